/*
 * A tile menu that sends the user to contract-related views. Every tile click follows the same
 * order: show the wait form if none is visible, set its description, navigate with the Metro
 * navigation helper, then close the wait form. The three contract tiles also write a loading flag
 * and a display mode into the shared global values singleton before they open the same
 * verlaengerungsCheck view. That shared state, not a parameter, carries the user's choice to that
 * view.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using K3Daten;
using DevExpress.XtraSplashScreen;
using DevExpress.Metro.Navigation;
using MITETOR.classes;

using MITETOR.Modules;
using MITETOR.helperForms;

namespace MITETOR

{
	public partial class frmVertagsNavigation : DevExpress.XtraEditors.XtraUserControl
	{

		/// <summary>
		/// Kept for the click handlers, which write the contract display mode through it.
		/// </summary>
		K3Daten.globaleWerte werte = K3Daten.globaleWerte.Instance();
		/// <summary>
		/// Wait-form descriptions, one per destination; the embedded line break splits each into
		/// two lines.
		/// </summary>
		private static string TLS_TarifMitgliedschaftsdaten = "Vertragsverwaltung wird geladen - \r\nTarif- und Mitgliedschaftsdaten werden aufbereitet";
		private static string TLS_Kursdaten = "Vertragsverwaltung wird geladen - \r\nKursdaten werden aufbereitet";
		private static string TLS_Rabattkarten = "Vertragsverwaltung wird geladen - \r\nRabattkarten werden aufbereitet";
		private static string TLS_Produktverkaeufe = "Vertragsverwaltung wird geladen - \r\nProduktverkäufe werden aufbereitet";

		public frmVertagsNavigation()
		{
			// Must run first, because the localization and license changes below touch the tiles
			// it creates.
			InitializeComponent();            
			K3Daten.LocalizeExtension.LocalizeNow(this);


            // A light license without extended membership access greys out the membership and
            // discount-card tiles and hides the all-contracts tile; the click handlers stay
            // attached.
            var licConf = SerialServiceData.SerialDataInternal;
            if (licConf.hasLightVersion == true && licConf.hasExtendedMembershipAccess == false)
            {

                tileItemMitgliedschaften.AppearanceItem.Normal.ForeColor = Color.LightGray;

                tileItemVertraegeAusRabattkarten.AppearanceItem.Normal.BackColor = Color.Transparent;
                tileItemVertraegeAusRabattkarten.AppearanceItem.Normal.ForeColor = Color.LightGray;
                tileItemMitgliedschaften.AppearanceItem.Normal.BackColor = Color.Transparent;
                tileItemAllContracts.Visible = false;
            }
        }

        private void tileItemMitgliedschaften_ItemClick(object sender, TileItemEventArgs e)
		{
			// The guard skips ShowWaitForm when a wait form is already showing.
			if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

			// Set on the global instance before navigating, together with the mode below.
			K3Daten.globaleWerte.Instance().vertragsMaskenLaden = true;
			splashScreenManager1.SetWaitFormDescription(TLS_TarifMitgliedschaftsdaten);
			werte.VertragsMaskenFunktion = K3Daten.globaleWerte.vertragsMaskenDarstellung.Mitgliedschaften;
			// Three tiles lead to this same view, and only the mode set just above tells them
			// apart.
			DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.verlaengerungsCheck>(this);
			// Runs after GoTo returns, so the wait form stays visible while the navigation call
			// works.
			splashScreenManager1.CloseWaitForm();
		}

		private void tileItemKursVertraege_ItemClick(object sender, TileItemEventArgs e)
		{
			if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

			K3Daten.globaleWerte.Instance().vertragsMaskenLaden = true;
			splashScreenManager1.SetWaitFormDescription(TLS_Kursdaten);
			werte.VertragsMaskenFunktion = K3Daten.globaleWerte.vertragsMaskenDarstellung.Kursvertraege;
			DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.verlaengerungsCheck>(this);
			splashScreenManager1.CloseWaitForm();
		}

		private void tileItemVertraegeAusRabattkarten_ItemClick(object sender, TileItemEventArgs e)
		{
			if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

			K3Daten.globaleWerte.Instance().vertragsMaskenLaden = true;
			splashScreenManager1.SetWaitFormDescription(TLS_Rabattkarten);
			werte.VertragsMaskenFunktion = K3Daten.globaleWerte.vertragsMaskenDarstellung.Rabattkarten;
			DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.verlaengerungsCheck>(this);
			splashScreenManager1.CloseWaitForm();
		}
		/// <summary>
		/// This tile and the two below open their own views and set neither the loading flag nor
		/// the display mode.
		/// </summary>
		private void ItemProducts_ItemClick(object sender, TileItemEventArgs e)
		{
			if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

			splashScreenManager1.SetWaitFormDescription(TLS_Produktverkaeufe);
			DevExpress.Metro.Navigation.Navigation.GoTo<ProductsView>(this);
			splashScreenManager1.CloseWaitForm();
		}

		private void tileItemAllContracts_ItemClick(object sender, TileItemEventArgs e)
		{

			if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

			splashScreenManager1.SetWaitFormDescription(TLS_Produktverkaeufe);
			DevExpress.Metro.Navigation.Navigation.GoTo<ContractsOverview>(this);
			splashScreenManager1.CloseWaitForm();
		}

		private void tileItemExportContractsSpecial_ItemClick(object sender, TileItemEventArgs e)
		{

			if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

			splashScreenManager1.SetWaitFormDescription(TLS_Produktverkaeufe);
			DevExpress.Metro.Navigation.Navigation.GoTo<ExportContractsForCourses>(this);
			splashScreenManager1.CloseWaitForm();
		}
	}
}
