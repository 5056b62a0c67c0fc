using System;
using DevExpress.XtraEditors;

namespace MITETOR.Navigation
{
    using DevExpress.Metro.Navigation;

    /// <summary>
    /// The start page of the main form: its tiles open the booking workspace, the contract
    /// management and the administration; every screen opened from there is shown in its place.
    /// </summary>
    public partial class frmMetroMain : XtraUserControl
    {
        public bool useWebShop;
        public Datenbank.DBAL.CDBAL dbConnectWeb;

        public frmMetroMain()
        {
            InitializeComponent();
            // The screens need the data that the main form loads after the login, so the tiles
            // stay locked until startMetroMain.
            tileControl1.Enabled = false;
        }

        /// <summary>
        /// Called by the main form once the login has passed and the data is loaded: the page
        /// panel becomes the place where Navigation.GoTo shows the screens, and the tiles open.
        /// </summary>
        public void startMetroMain()
        {
            Navigation.Host = panelSeiten;
            tileControl1.Enabled = true;
        }

        private void tileItemBuchungen_ItemClick(object sender, TileItemEventArgs e)
        {
            Navigation.GoTo<MITETOR.Booking.Navigation.BookingDocumentManager>(this);
        }

        private void tileItemVertraege_ItemClick(object sender, TileItemEventArgs e)
        {
            Navigation.GoTo<frmVertagsNavigation>(this);
        }

        private void tileItemAdministration_ItemClick(object sender, TileItemEventArgs e)
        {
            Navigation.GoTo<frmMetroAdmin>(this);
        }

        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            Navigation.GoHome();
            panelSeiten.Text = "Start";
        }

        private void panelSeiten_TextChanged(object sender, EventArgs e)
        {
            labelControlTitel.Text = panelSeiten.Text;
        }
    }
}
