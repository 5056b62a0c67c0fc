/*
 * Sets up the course-template editing form: the constructor localizes the designer layout, and the
 * Load handler reads the account chart from a binary file next to the assembly, sets up the
 * organizer lookup and optional fields from application properties, locks the editing area and
 * then calls loadForm. One shared instance is reused, and every time it becomes visible the
 * editing area is locked again until unlockForm enables it and refreshes the gross/net fields.
 * loadCategoryItems fills three classification combo boxes from the database, and
 * showKontenrahmenFelder switches revenue-account and cost-centre editors on or off according to
 * the accounting properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Datenbank.DBAL;
using DevExpress.Data.Filtering;
using DevExpress.Office.Utils;
using DevExpress.Xpo;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraRichEdit.API.Native;
using K3Daten;
using MITETOR.classes;
using KursOrganizer;
using MITETOR.userControls;
using Word = MITETOR.Word;

namespace MITETOR
{
    public partial class frmKursStore : XtraForm
    {

        System.Data.DataTable dtAnrede = new System.Data.DataTable();
        System.Data.DataTable dtRelationShipText = new System.Data.DataTable();
        System.Data.DataTable dtExtraKosten = new System.Data.DataTable();

        int MinTNZahl = 0;
        int MaxTNZahl = 0;
        
        System.Data.DataTable dtZahlungsmethoden = new System.Data.DataTable();
        /// <summary>
        /// Resolved against the assembly directory rather than the working directory, so the chart
        /// file is found next to the program however it is started.
        /// </summary>
        string fileKontenrahmen = Path.Combine(streamHelper.AssemblyDirectory, @"xml\Kontenrahmen.Standard");
        public bool UseWebShop
        {
            get { return _globWerte.NutzeWebShop; }
        }
        CProperties PropertiesClass = publicProperties.Instance().PropertiesClass;
        bool FormLoadEvent = false;

        List<decimal> USt = new List<decimal>();
        toDoList ToDoListObject = null;
        docManager manager = docManager.Instance();

        BindingList<leistungsmerkmalliste> Leistungsmerkmale = new BindingList<leistungsmerkmalliste>();

        Word.K3WordEdit edi = null;
        bool noListBoxReload = false;
        K3Daten.Data.centralTempDataStore data = K3Daten.Data.centralTempDataStore.Instance();
        List<productBookings> automaticProductBookingsList = new List<productBookings>();

        private System.ComponentModel.IContainer components = null;

        public frmKursStore()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Runs after InitializeComponent so that every designer-created control already exists
            // when its texts are localized.
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        private void frmKursStore_Load(object sender, EventArgs e)
        {
            // FormLoadEvent stays true from here until loadForm has returned, covering all setup
            // done during the load.
            FormLoadEvent = true;
            _globWerte = globaleWerte.Instance();
            _globeWerteZentral = KursOrganizer.globaleWerteZentral.Instance();
            FileInfo fileInfoKontenrahmen = new FileInfo(fileKontenrahmen);
            // When the chart file is missing, an empty CKontenRahmen is used instead. When the
            // file is present, the whole object is read back with BinaryFormatter.
            if (fileInfoKontenrahmen.Exists)
            {
                // Laden des Kontenrahmen-Objektes:
                using (Stream streamRead = System.IO.File.Open(fileKontenrahmen, FileMode.Open, FileAccess.Read))
                {
                    bformatter = new BinaryFormatter();
                    this.Kontenrahmen = (CKontenRahmen)bformatter.Deserialize(streamRead);
                    streamRead.Close();
                }
            }
            else this.Kontenrahmen = new CKontenRahmen();

            // Only with the multiple-organizer-addresses setting is the organizer lookup bound to
            // participants flagged isVeranstalter and the organizer info group shown. Otherwise
            // the lookup has no data source and the group stays hidden.
            if (PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.ja)
            {
                xpVeranstalter = new XPCollection<tblTeilnehmer>();
                CriteriaOperator crit = CriteriaOperator.Parse("isVeranstalter = true");
                xpVeranstalter.Criteria = crit;
                leVeranstalter.Properties.DataSource = xpVeranstalter;
                layoutControlGroupVeranstalterInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                leVeranstalter.Properties.DataSource = null;
                layoutControlGroupVeranstalterInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // The editing area is disabled before loadForm fills it, so nothing can be edited
            // until unlockForm is called.
            lockForm();
            // The shared document manager instance is placed on the documents tab page.
            this.xtraTabPageDocuments.Controls.Add(manager);
            this.xtraTabControlTarifeUndMitgliedschaften.SelectedTabPage = this.xtraTabKursdefinition;
            // The total break-time field is shown only when break times are enabled for course
            // basics.
            if (PropertiesClass.nutzePausenzeitenInKursgrundlagen)
                this.layoutControlItemPausenzeitenGesamt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                this.layoutControlItemPausenzeitenGesamt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            loadForm();
            FormLoadEvent = false;
        }

        /// <summary>
        /// Creates the form on the first call and returns that same object on every later call,
        /// which is why VisibleChanged has to lock it again on each showing.
        /// </summary>
        public static frmKursStore Instance() { return _instance ?? (_instance = new frmKursStore()); }

        private void lockForm()
        {
            this.layoutControlGroupMain.Enabled = false;
            this.xtraTabControlTarifeUndMitgliedschaften.Enabled = false;
        }

        private void frmKursStore_VisibleChanged(object sender, EventArgs e)
        {
            // Closing only hides the form. Each time it is shown the editing area is locked again
            // until a template is chosen or a new one is started, as after the first load.
            if (Visible)
                lockForm();
        }

        /// <summary>
        /// Reverses lockForm and then recalculates the gross/net fields, so those fields are
        /// correct as soon as editing is possible.
        /// </summary>
        private void unlockForm()
        {
            this.layoutControlGroupMain.Enabled = true;
            this.xtraTabControlTarifeUndMitgliedschaften.Enabled = true;
            handleBruttoNettoFields();
        }

        private void loadCategoryItems()
        {
            // A wait form is opened only if none is showing yet. At the end it is closed whenever
            // it is visible, including one a caller had opened.
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Gruppendatenaufbereiten);
            this.cboKursGruppe.Properties.Items.Clear();
            // After Clear the count is always zero, so each list starts with the placeholder
            // "n.A." at index 0. The later SelectedIndex = 0 therefore selects the placeholder.
            if (this.cboKursGruppe.Properties.Items.Count == 0)
                this.cboKursGruppe.Properties.Items.Add("n.A.");
            this.cboCourseCategory.Properties.Items.Clear();
            if (this.cboCourseCategory.Properties.Items.Count == 0)
                this.cboCourseCategory.Properties.Items.Add("n.A.");
            // The gross/net checkbox is reset to checked whenever the category lists are rebuilt.
            this.chkBruttoNetto.Checked = true;
            this.cboCoursGroupDetails.Properties.Items.Clear();
            if (this.cboCoursGroupDetails.Properties.Items.Count == 0)
                this.cboCoursGroupDetails.Properties.Items.Add("n.A.");
            // A fresh session from the global connection is used for all three collections below.
            Session session = K3Daten.globaleWerte.Instance().dbConnect.GetNewSession();
            XPCollection<tblCoursGroupingDetailed> xpCourseGroupingDetailed = new XPCollection<tblCoursGroupingDetailed>(session);
            foreach (tblCoursGroupingDetailed coursDetail in xpCourseGroupingDetailed)
            {
                // With multi-language support on, each record is reloaded before its description
                // is read. Records with a null description are skipped.
                if (K3Daten.languageChoise.useMultiLanguageSupport)
                    coursDetail.Reload();
                if (coursDetail.Beschreibung != null)
                    this.cboCoursGroupDetails.Properties.Items.Add(coursDetail.Beschreibung);
            }
            this.cboCoursGroupDetails.SelectedIndex = 0;
            XPCollection<tblKursGruppen> xpCourseGroups = new XPCollection<tblKursGruppen>(session);
            foreach (tblKursGruppen coursDetail in xpCourseGroups)
            {
                if (K3Daten.languageChoise.useMultiLanguageSupport)
                    coursDetail.Reload();
                if (coursDetail.Beschreibung != null)
                    this.cboKursGruppe.Properties.Items.Add(coursDetail.Beschreibung);
            }
            this.cboKursGruppe.SelectedIndex = 0;
            XPCollection<tblCourseCategory> xpCourseCategory = new XPCollection<tblCourseCategory>(session);
            foreach (tblCourseCategory coursDetail in xpCourseCategory)
            {
                if (K3Daten.languageChoise.useMultiLanguageSupport)
                    coursDetail.Reload();
                if (coursDetail.Beschreibung != null)
                    this.cboCourseCategory.Properties.Items.Add(coursDetail.Beschreibung);
            }
            this.cboCourseCategory.SelectedIndex = 0;

            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();
            // wenn vorhanden, Klassifizierungsfelder füllen
            if (selectedKursPoolItem != null)
            {
                // A stored value is applied only if it is longer than two characters. For example,
                // "AB" or null fall back to "n.A.", while "Yoga" is set as the text.
                if (selectedKursPoolItem.Kursgruppe != null
                    && selectedKursPoolItem.Kursgruppe.Length > 2)
                    this.cboKursGruppe.Text = selectedKursPoolItem.Kursgruppe;
                else
                    this.cboKursGruppe.Text = "n.A.";
                if (selectedKursPoolItem.CourseCategory != null
                    && selectedKursPoolItem.CourseCategory.Length > 2)
                    this.cboCourseCategory.Text = selectedKursPoolItem.CourseCategory;
                else
                    this.cboCourseCategory.Text = "n.A.";
                if (selectedKursPoolItem.CourseGroupingDetail != null
                    && selectedKursPoolItem.CourseGroupingDetail.Length > 2)
                    this.cboCoursGroupDetails.Text = selectedKursPoolItem.CourseGroupingDetail;
                else
                    this.cboCoursGroupDetails.Text = "n.A.";
            }

        }

        /// <summary>
        /// Turns the revenue-account and cost-centre editors, and the matching grid columns, on or
        /// off according to the accounting properties.
        /// </summary>
        private void showKontenrahmenFelder()
        {

            if (PropertiesClass.BWLErloeskonten == CProperties.erloeskontenAnzeige.ja)
            {
                txtDatevErloeskonteEinmalbetrag.Enabled = true;
                txtDatevErloesKontoBasisGesamt.Enabled = true;
                // Length and mask are changed only for a configured account length above 5. With
                // 8, each revenue field accepts at most 8 characters under the mask \d{4,8},
                // meaning 4 to 8 digits. With 5 or less, the designer settings remain.
                if (classes.publicProperties.Instance().PropertiesClass.BWLErloeskontenLaenge > 5)
                {
                    this.txtDatevErloesKontoBasisGesamt.Properties.MaxLength = MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLErloeskontenLaenge;
                    this.txtDatevErloeskonteEinmalbetrag.Properties.MaxLength = MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLErloeskontenLaenge;
                    this.txtDatevErloeskontoEinzel.Properties.MaxLength = MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLErloeskontenLaenge;
                    this.txtDatevErloesKontoBasisGesamt.Properties.Mask.EditMask = "\\d{4," + MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLErloeskontenLaenge.ToString() + "}";
                    this.txtDatevErloeskonteEinmalbetrag.Properties.Mask.EditMask = "\\d{4," + MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLErloeskontenLaenge.ToString() + "}";
                    this.txtDatevErloeskontoEinzel.Properties.Mask.EditMask = "\\d{4," + MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLErloeskontenLaenge.ToString() + "}";
                }
                txtDatevErloeskontoEinzel.Enabled = true;
                colErloeskonto.Visible = true;
            }
            else
            {
                this.txtDatevErloeskonteEinmalbetrag.Enabled = false;
                this.txtDatevErloesKontoBasisGesamt.Enabled = false;
                this.txtDatevErloeskontoEinzel.Enabled = false;
                colErloeskonto.Visible = false;
            }
            // Cost-centre fields follow their own setting, independently of the revenue-account
            // fields above.
            if (PropertiesClass.BWLKostenstellen == CProperties.kostenstellenAnzeige.ja)
            {
                this.txtDatevKostenstelleBasisGesamt.Enabled = true;
                this.txtDatevKostenstelleEinmalbetrag.Enabled = true;
                this.txtDatevKostenstelleEinzel.Enabled = true;
                colKostenstelle.Visible = true;
            }
            else
            {
                this.txtDatevKostenstelleBasisGesamt.Enabled = false;
                this.txtDatevKostenstelleEinmalbetrag.Enabled = false;
                this.txtDatevKostenstelleEinzel.Enabled = false;
                colKostenstelle.Visible = false;
            }
        }

        /// <summary>
        /// Stores the connection from the global values in dbconnect and then hands it to the
        /// overload that takes a connection.
        /// </summary>
        public void loadForm()
        {
            dbconnect = _globWerte.dbConnect;
            loadForm(dbconnect);
        }

    }
}
