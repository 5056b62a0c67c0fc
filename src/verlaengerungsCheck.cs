/*
 * Marks running contracts whose end date has passed as expired, and hosts three grid controls with
 * their editors, menus and navigation items for working through contract lists. Construction
 * builds the designer controls and localizes them. It then takes the global value and rights
 * singletons and copies the first column of every row of the legacy Kuendigungsgruende table into
 * three combo editors, all before any list is loaded. loadForm queries the tblTarifeTeilnehmer
 * rows that are not yet expired and whose end date lies before today through the default XPO
 * session. It flags and saves each one while updating the wait form, optionally reports the count,
 * and, when asked, calls reloadData after the loop. The connection passed to loadForm is kept in
 * dbconnect, and the renewal flags and per-run collections beside it are state of each control
 * instance.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Datenbank.DBAL;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Design;
using System.Drawing.Printing;
using System.Globalization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraScheduler.Native;
using KontactInterface;
using Login;
using Microsoft.Win32;
using System.Security.Policy;

namespace MITETOR
{
    public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl,  DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
    {
        private DateTime _AbweichendesZahlungsdatumVerlaengerung;

        /// <summary>
        /// Starts false, the default of a bool field, so abweichendesZahlungsdatumVerlaengerung
        /// takes no part in a renewal until something sets this flag.
        /// </summary>
        private bool _NutzeAbweichendesVerlaengerungsdatum;
    
        private ladenVerlaengerung _anzeige;

        /// <summary>
        /// loadForm stores its connection argument here. The parameterless constructor reaches that
        /// call with globalW.dbConnect; with nurStatusPruefung the field stays unassigned until the
        /// caller runs loadForm.
        /// </summary>
        Datenbank.DBAL.CDBAL dbconnect;

        private XPCollection<K3Daten.tblTarifeTeilnehmer> xpToProlongue;
 
        private XPCollection<K3Daten.tblMitgliedschaft> toProLongueTarife;

        BinaryFormatter bformatter = new BinaryFormatter();

        /// <summary>
        /// Static, so one reference is shared by every instance of this control rather than held
        /// per control; it starts null.
        /// </summary>
        public static verlaengerungsCheck _instance = null;

        /// <summary>
        /// Built once per control instance for the region code DE.
        /// </summary>
        RegionInfo ri = new RegionInfo("DE");

        private string val1 = null;
		
        private CriteriaOperator crit = null;

        filterProLongue selectedFilter = filterProLongue.all;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Field initializers run before the constructor body, so this store is fetched before
        /// InitializeComponent and before any list is loaded.
        /// </summary>
        K3Daten.Data.centralTempDataStore data = K3Daten.Data.centralTempDataStore.Instance();
        /// <summary>
        /// Holds the PropertiesClass reference read when the control is created; if
        /// publicProperties later hands out a different object, this field keeps the old one.
        /// </summary>
        CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;

        /// <summary>
        /// IDs of the contracts already renewed or billed in the current run; every run clears it
        /// first.
        /// </summary>
        private List<int> inVerlangerungEnthalten = new List<int>();

        /// <summary>
        /// The payer's account by contract ID, where it differs from the account of the contract's
        /// last payment; filled by checkChangedBankAccounts for the next renewal.
        /// </summary>
        private Dictionary<int, K3Daten.tblKonto> changedBankAccounts = new Dictionary<int, K3Daten.tblKonto>();

        /// <summary>
        /// While set, a renewal also re-books the expired course bookings billed through the
        /// contract.
        /// </summary>
        private bool kursreaktivierungBeiAnzahlTarifen;

        /// <summary>
        /// While set, billing handles only the given contract and not every contract of the same
        /// invoice recipient.
        /// </summary>
        private bool VertraegeNurEinzelnAbrechnen;

        /// <summary>
        /// While set, new payments of a renewal fall due on abweichendesZahlungsdatumVerlaengerung.
        /// </summary>
        private bool nutzeAbweichendesVerlaengerungsdatum
        {
            // Plain pass-through to the backing field with no checks; both accessors are private,
            // so only members of this class can read or change the flag.
            get { return _NutzeAbweichendesVerlaengerungsdatum; }
            set { _NutzeAbweichendesVerlaengerungsdatum = value; }
        }

        /// <summary>
        /// Due date for new payments of a renewal, used while nutzeAbweichendesVerlaengerungsdatum
        /// is set. Until assigned it is DateTime.MinValue, the default of its backing field, and
        /// the setter accepts any value unchecked.
        /// </summary>
        private DateTime abweichendesZahlungsdatumVerlaengerung
        {
            get { return _AbweichendesZahlungsdatumVerlaengerung; }
            set { _AbweichendesZahlungsdatumVerlaengerung = value; }
        }

        /// <summary>
        /// Chains to the full path with nurStatusPruefung false: the cancellation reasons are
        /// filled, then loadForm runs with the global connection and the lists are loaded.
        /// </summary>
        public verlaengerungsCheck() : this(false)
        {
        }

        /// <summary>
        /// With nurStatusPruefung the lists are not loaded; the caller runs loadForm itself, as the
        /// contract status check at program start does.
        /// </summary>
        public verlaengerungsCheck(bool nurStatusPruefung)
        {
            // The editors used below are declared without initializers, so the combo editors and
            // the wait-form manager must be created here before anything else touches them; adding
            // reasons first would hit null editors.
            InitializeComponent();
            // Applied after InitializeComponent so that the controls it works on already exist.
            K3Daten.LocalizeExtension.LocalizeNow(this);
            // globalW and globalWerte are set to the same object; later code may use either name.
            globalW = K3Daten.globaleWerte.Instance();
            globalWerte = globalW;
            // Fetched before any list is loaded, so the rights object is ready for whatever
            // loadForm and reloadData do.
            Rechte = MITETOR.classes.Benutzerrechte.Instance();
            // The DataTableCollection indexer returns null when no table of that name exists, so a
            // dataset without cancellation reasons just leaves the three combo editors as the
            // designer built them.
            System.Data.DataTable gruende = globalW.dsLegacy.Tables["Kuendigungsgruende"];
            if (gruende != null)
            {
                // Rows are taken in table order and only column 0 is read. Duplicate reasons are
                // added as often as they occur, and items are appended after any already present.
                foreach (System.Data.DataRow grund in gruende.Rows)
                {
                    // The same text goes into all three combo editors in the same order. With a
                    // table of two rows, each editor gains exactly those two items in that order.
                    repQuitReason.Items.Add(grund[0].ToString());
                    repositoryItemComboBox1.Items.Add(grund[0].ToString());
                    repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege.Items.Add(grund[0].ToString());
                }
            }
            // The full path passes anzeigeAbgelaufene as false, so opening the control this way
            // never shows the expired-count message; it only marks the contracts and loads the
            // lists.
            if (!nurStatusPruefung)
                loadForm(globalW.dbConnect, false, true);
        }

        /// <summary>
        /// Marks the running contracts whose end date has passed as expired. With
        /// anzeigeAbgelaufene the number of them is reported; with listenLaden the three lists are
        /// filled.
        /// </summary>
        public void loadForm(Datenbank.DBAL.CDBAL dbconnect, bool anzeigeAbgelaufene, bool listenLaden)
        {
            // The expiry query below goes through XpoDefault.Session and not through this
            // connection; storing it here only makes it available to other members.
            this.dbconnect = dbconnect;
            // Three conditions select a contract. It must not be flagged yet, so a rerun skips
            // rows already handled. Its ToDate must be above DateTime.MinValue, so rows whose end
            // date is still the unset default are left alone. Its ToDate must be before
            // DateTime.Today, which is midnight of the local date. A contract whose ToDate is
            // today at any time of day is not picked until tomorrow, while one ending yesterday
            // is. ToList materializes the result, so saving rows inside the loop cannot change
            // what is being iterated.
            List<K3Daten.tblTarifeTeilnehmer> abgelaufen = new XPQuery<K3Daten.tblTarifeTeilnehmer>(XpoDefault.Session)
                .Where(c => c.Expired == false && c.ToDate > DateTime.MinValue && c.ToDate < DateTime.Today).ToList();
            // Counts only the selected rows that have a GuidIDFromCourse, so it is always at most
            // abgelaufen.Count.
            int ausKursanmeldungen = 0;
            // The loop index feeds the progress text as i + 1 of Count. With three contracts, the
            // wait form shows 1, 2 and 3 of 3; with none, the loop body never runs and nothing is
            // saved.
            for (int i = 0; i < abgelaufen.Count; i++)
            {
                // The description is set only while the wait form is shown; without it the loop
                // marks and saves silently.
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.SetWaitFormDescription(string.Format(TLS_AktualisierungderVertraege, i + 1, abgelaufen.Count));
                // Contracts of a course booking only mark the booking; they are counted apart.
                if (abgelaufen[i].GuidIDFromCourse != null)
                    ausKursanmeldungen++;
                // Each row is saved on its own. If a save fails partway, the earlier rows stay
                // expired and the rest remain unflagged; they still match the query, so the next
                // call picks them up.
                abgelaufen[i].Expired = true;
                abgelaufen[i].Save();
            }
            // Both conditions must hold, so an empty result never produces a message. With five
            // contracts flagged, two of them from course bookings, the format receives 5 and 2.
            if (anzeigeAbgelaufene && abgelaufen.Count > 0)
                XtraMessageBox.Show(string.Format(TLS_Mitgliedschaftenabegelaufen, abgelaufen.Count, ausKursanmeldungen));
            // Runs after the marking loop, so anything reloadData reads already sees the rows
            // saved as expired in this call.
            if (listenLaden)
                reloadData();
        }

        private XPCollection<K3Daten.centralStorageEngine> cent ;

        private XPCollection<K3Daten.centralStorageEngine> cent1;

        /// <summary>
        /// Like every designer field below, this one has no initializer and stays null until
        /// assigned; the constructor relies on InitializeComponent to do that before any of them is
        /// used.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVVerlaengerung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVerlaengerung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colFromDate;
        private DevExpress.XtraGrid.Columns.GridColumn colToDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExpired;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsvermerk;
        private DevExpress.XtraGrid.Columns.GridColumn colAnmeldeart;
        private DevExpress.XtraGrid.Columns.GridColumn colQuitByCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTarifMitgliedschaftsname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKunde;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditGueltigBisLaufendeVertraege;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repQuitContract;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repProlongue;
        private DevExpress.XtraGrid.Columns.GridColumn colQuitContractReaspn;
        /// <summary>
        /// One of the three combo editors the constructor fills from the Kuendigungsgruende table.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repQuitReason;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKündigungseingang2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repQuitDate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemaktuelleArbeitsliste;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBeendeteVerträge;
        private DevExpress.XtraBars.BarButtonItem barButtonItemlaufendeVerträge;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAuswahlverarbeitenmitEinzeldateneingabe;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbbrechen;
        private DevExpress.XtraBars.BarSubItem barSubItemDaten;
        private DevExpress.XtraBars.BarEditItem barEditItemTagebisEnde;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinDays;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageMitgliedschaftenverlängern;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDatenfiltern;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlleAuswaehlen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupVerarbeitung;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlleEintraegeDeselektieren;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVerarbeiten;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAllContracts;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZeitraum;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKuendigungenVerarbeiten;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupKündigungen;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabatt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarCheckItem barCheckItemmitRabattkarten;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveLAyout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAnsichten;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAdministration;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAdministration;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBetrag2;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnreduziert2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditGuenstigerPreis;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripLFDVertraege;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWeitereInfos;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemKuendigen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrintPdf;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupAnsichten;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupFiltern;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAktuelleArbeitsliste;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem lcinavBarControl1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemBeendeteVertraege;
        private DevExpress.XtraNavBar.NavBarItem navBarItemLaufendeVertraege;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAlleVertraege;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupVerarbeiten;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMitEinzeldatenEingabe;
        private DevExpress.XtraNavBar.NavBarItem navBarItemOhneEinzeldaten;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSelektieren;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAlleEintraegeAbwaehlen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKuendigungen;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupZeitraum;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerWeiteres;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SpinEdit spinEditTageBisEnde;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lcispinEditTageBisEnde;
        private DevExpress.XtraEditors.SimpleButton btnSaveAnsicht;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKarteLaden;
        private DevExpress.XtraGrid.Columns.GridColumn colMifareCardWired;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colKursExtras;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifExtras;
        private System.Windows.Forms.ToolStripMenuItem alleSelektierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alleDeselektierenToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupKuendigung;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.RadioGroup radioFilterData;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colKursGruppe;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupKartenVerarbeiten;
        private System.Windows.Forms.ToolStripMenuItem finanzenDesVertragesToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupFinanzen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFinanzenAnzeigen;
        private DevExpress.XtraGrid.Columns.GridColumn colAnzahlUebrig;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPersonLaden;
        private DevExpress.XtraNavBar.NavBarItem navBarItemEMailSchreiben;
        private DevExpress.XtraNavBar.NavBarItem navBarItemVerlaengernMitNeuanlegen;
        private DevExpress.XtraEditors.LabelControl lblKommunikation;
        private DevExpress.XtraLayout.LayoutControlItem lcilblKommunikation;
        private DevExpress.XtraEditors.LabelControl lblShowFinanzen;
        private DevExpress.XtraLayout.LayoutControlItem lcilblShowFinanzen;
        private DevExpress.XtraEditors.LabelControl lblOpenPerson;
        private DevExpress.XtraLayout.LayoutControlItem lcilblOpenPerson;
        private DevExpress.XtraEditors.LabelControl lblNotizenVorhanden;
        private DevExpress.XtraLayout.LayoutControlItem lcilblNotizenVorhanden;
        private DevExpress.XtraEditors.LabelControl lblAddNotiz;
        private DevExpress.XtraLayout.LayoutControlItem lcilblAddNotiz;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.ToolStripMenuItem anzahlEintritteÜberarbeitenToolStripMenuItem;
        /// <summary>
        /// One of the three GridControls of this control, together with dGVVerlaengerung and
        /// dGV_Kuendigung.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGV_Beendet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBeendet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGültigseit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGültigbis2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExpired2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBuchungsvermerk2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnmeldeart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDurchKundegekündigt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTarifMitgliedschaftsname2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKunde2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVerlängern;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn colKuendigungsgrundBeendeteVertraege;
        /// <summary>
        /// Filled by the constructor with the same cancellation reasons, in the same order, as
        /// repQuitReason and repositoryItemComboBox1.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKündigungseingang;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabatt2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVNr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnreduziert;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKartenzuordnung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSonderkostenKurse;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSonderkostenTarife;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnzahlEintritt;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBetrag;
        /// <summary>
        /// Third GridControl, beside dGVVerlaengerung and dGV_Beendet.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGV_Kuendigung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKuendigung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGültigseit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGültigbis;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExpired;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBuchungsvermerk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnmeldeart2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDurchKundegekündigt2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTarifMitgliedschaftsname3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKunde3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVerlängern2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelectedZurKuendigung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKündigungsgrund2;
        /// <summary>
        /// Third combo editor the constructor fills with the cancellation reasons; its items match
        /// repQuitReason one for one.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKündigungseingang3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabatt3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVNr2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnreduziert3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKartenzuordnung2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSonderkostenKurse2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSonderkostenTarife2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursname2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursgruppe2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnzahlEintritt2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBetrag3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBeendet;
        private DevExpress.XtraLayout.LayoutControlItem lcidGV_Beendet;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLaufendeVertraege;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVVerlaengerung;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKuendigung;
        private DevExpress.XtraLayout.LayoutControlItem lcidGV_Kuendigung;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGeKuendigt;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemKündigungdurchführen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemKündigungrückgängigmachen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemalleselektieren;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemalledeselektieren2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFinanzendesVertrages2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAnzahlEintritteüberarbeiten;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTerminBereinigung;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVertragReaktivieren;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemalleselektieren2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemalledeselektieren;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFinanzendesVertrages;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDetailsBeendeteVertraege;
        private DevExpress.XtraNavBar.NavBarItem navBarItemNichtVerknuepfteTarife;
        private DevExpress.XtraNavBar.NavBarItem navBarItemBeendeteTarifeMitRestTerminen;
        private System.Windows.Forms.ToolStripMenuItem terminhistorieDesKundenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem terminhistorieDesKundenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem vertragWiederaufnehmenToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripBeendet;
        private System.Windows.Forms.ToolStripMenuItem finanzenAnzeigenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailsAnzeigenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem termineBereinigenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vertragReaktivierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem terminhistorieToolStripMenuItem;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemZahlungsartAnpassen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZahlart;
        private DevExpress.XtraGrid.Columns.GridColumn colVertragsbestaetigung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditVertragBestaetigt;
        private DevExpress.XtraNavBar.NavBarItem navBarItemEndAbrechnung;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalAccounted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege;
        private DevExpress.XtraGrid.Columns.GridColumn colVertragLiegtVorBeendeteTarife;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditVertragLiegtVorBeendet;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRechnungsempfängerAnpassen;
        private DevExpress.XtraGrid.Columns.GridColumn colREEmpfaenger;
        private DevExpress.XtraNavBar.NavBarItem navBarItemVerlängernMitKursTerminErneuerung;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAbrechnungZurKündigungFreigegeben;
        private DevExpress.XtraGrid.Columns.GridColumn colKuendigungZum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit12;
        private System.Windows.Forms.ToolStripMenuItem terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem termineDesKundenToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colKuendigenZumDatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditKündigungZumBeendeteListe;
        private System.Windows.Forms.ToolStripMenuItem terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem überarbeitungsmodusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem überarbeitungsmodusBeendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem überarbeitungsmodusToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem überarbeitungsmodusBeendenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCheckZahlungsmethodenKonsistenz;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalAccountedZurKündigungFreigegeben;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditFinalFuerKuendigung;
        private DevExpress.XtraGrid.Columns.GridColumn colLaufendDateCreated;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn colLaufendCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colBeendetCreateDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn colBeendetCreator;
        private System.Windows.Forms.ToolStripMenuItem exportDerLsiteToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarItem navBarItemVerlängernOhneErweitertenRelationsbezug;
        private DevExpress.XtraGrid.Columns.GridColumn colEWVTicket;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colSEPAMandat;
        private DevExpress.XtraGrid.Columns.GridColumn colSEPAMandatsreferenzQuitedContracts;
        private DevExpress.XtraGrid.Columns.GridColumn colSEPAMandatsreferenzPreCanceled;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPMandateDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMandatsDateBeendet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCanceledMandateDay;
        private System.Windows.Forms.ToolStripMenuItem überarbeitungsmodusToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem überarbeitungsmodusBeendenToolStripMenuItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditAnzahlEintritt;
        private DevExpress.XtraNavBar.NavBarItem navBarItemVertraegeZuruecklesen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabattWertLaufendeVertraege;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabattkarteProzentLaufendeVertraege;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabattkarteProzentBeendet;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabattkarteWertBeendet;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAbweichenderProzentWertZurKuendigungVertraege;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAbweichenderRabattbetragZurKuendigung;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemGutscheineErzeugen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemGutscheinCodesExportieren;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnREEmpfaengerBeendet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnREEmpfaengerKeundigung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVertragLiegtVorKuendigung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditVertragLiegtVorKuendigung;
        private DevExpress.XtraNavBar.NavBarItem navBarItemShowAllTNData;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKonstistenzKonten;
        private System.Windows.Forms.ToolStripMenuItem erweiterteÜberarbeitungToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDateToCancel;
        private DevExpress.XtraNavBar.NavBarItem navBarItemUndoVertragsVerlaengerung;
        private System.Windows.Forms.ToolStripMenuItem erweiterteÜberarbeitungToolStripMenuItem1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer1;
        /// <summary>
        /// loadForm writes its per-contract progress through this manager, but only while its wait
        /// form is visible.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLanguageRunningContract;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLanguageEndedContracts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLanguagePreCanceled;
        private DevExpress.XtraNavBar.NavBarItem navBarItemChangeDateValues;
        private DevExpress.XtraNavBar.NavBarItem navBarItemChangeKindOfTarif;
        private System.Windows.Forms.ToolStripMenuItem gutscheincodeKopierenToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colGutscheincode;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPauseTimes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsPaused;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPauseStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPauseEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit13;
        private DevExpress.XtraEditors.LabelControl lblAnsichtenLaden;
        private DevExpress.XtraLayout.LayoutControlItem lcilblAnsichtenLaden;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStorno2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStorno;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMassenPausierung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPauseReason;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRactivateKuendigungen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeendetPauseStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeendetPauseEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeendetPauseReason;
        private DevExpress.XtraNavBar.NavBarItem navBarItemUndoVerlängerungWithoutInvoices;
        private System.Windows.Forms.ToolStripMenuItem bemerkungÜberarbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionshistorieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionshistorieToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem versionshistorieToolStripMenuItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colInternaloteCurrent;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalNoteObsolete;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalNoteCanceled;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private System.Windows.Forms.ToolStripMenuItem buchungsvermerkÜberarbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buchungsvermerkÜberarbeitenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem buchungsvermerkÜberarbeitenToolStripMenuItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFortschreibungen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFortschreibungenKandidaten;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHasInvoice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvoiceCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastUnpaidInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastPaidInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn coldateCreate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn coldateCreate1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnvorgemerkteVoucher2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnvorgemerkteVoucher;
        private System.Windows.Forms.ToolStripMenuItem rechnungErzeugenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rechnungErzeugenToolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colanmeldungGenerated;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit20;
        private DevExpress.XtraGrid.Columns.GridColumn coldocIDBooking;
        private DevExpress.XtraGrid.Columns.GridColumn colanmeldungGenerated1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn coldocIDBooking1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit21;
        private System.Windows.Forms.ToolStripMenuItem alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnzTermine;
        private System.Windows.Forms.ToolStripMenuItem kursbuchungReaktivierenDatusangabenToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDatumsanalyseAktivieren;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCreateInvoice;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKonsistenzVertraegeTermine;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceCount;
        private DevExpress.XtraGrid.Columns.GridColumn colpaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colhasInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPaidInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colLastUnpaidInvoice;
        private System.Windows.Forms.ToolStripMenuItem einfacheKursverträgeReaktivierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eineRabattkartenReaktivierungToolStripMenuItem;
    }
}
