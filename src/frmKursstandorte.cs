/*
 * Manages course locations, their rooms and their contact persons in a single DevExpress form that
 * the whole program shares through Instance(). The Load handler sets up the language selector and
 * then calls loadForm. loadForm builds one unit of work for the location and room collections,
 * loads and binds the locations, and fills the room lookup and contact lists from the focused grid
 * row. If no location name contains "**", loadForm also creates a placeholder location with one
 * room. Closing the form by the user commits that unit of work and only hides the form, so later
 * calls to Instance() get the same object back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using K3Daten;
using DevExpress.Data.Filtering;
using KursOrganizer;
using DevExpress.XtraEditors.Controls;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Compression;
using System.Linq;

namespace MITETOR
{
    public partial class frmKursstandorte : DevExpress.XtraEditors.XtraForm
    {
        #region "Fields"

        /// <summary>
        /// Database access layer assigned near the end of loadForm(CDBAL). The parameterless
        /// loadForm overload takes it from globaleWerte first.
        /// </summary>
        Datenbank.DBAL.CDBAL dbconnect;
        DevExpress.Xpo.Session session;
        /// <summary>
        /// Unit of work shared by xpStandorte, xpAnsprechpartnerDetails and the placeholder
        /// location and room. It is created on the first loadForm call only, and it is committed
        /// when the user closes the form, so pending edits are written even though the form is
        /// merely hidden.
        /// </summary>
        DevExpress.Xpo.UnitOfWork uow;
        /// <summary>
        /// loadForm sets this to Complete during initial loading.
        /// </summary>
        DataCollectComplete collectStatus;
        /// <summary>
        /// loadForm sets this to editMode before its first clearFields call and to undisclosed
        /// before its second, so the two calls run under different states.
        /// </summary>
        DataStatus dataStatus;
        /// <summary>
        /// loadForm sets this to editMode during initial loading, next to dataStatus.
        /// </summary>
        DataStatus dataStatusDetail;

        private tblKursstandorte selectedStandort;
        tblKursortDetails selectedDetail;

        private DevExpress.Xpo.XPCollection<tblNMStandortTeilnehmer> xpAnsprechpartnerDetails;
        private DevExpress.Xpo.XPCollection<tblKursstandorte> xpStandorte;
        /// <summary>
        /// Substring used in the LIKE filter for candidate contacts, taken from the first column of
        /// the first Berufsgruppen row whose FilterMethodFor is "Kursort". If no row matches it
        /// stays null, and "%" + null + "%" becomes "%%", which matches every non-null description.
        /// </summary>
        private string strFilterMultiplikator;

        BinaryFormatter bformatter;
        centralStorageEngine cent;


        tblTeilnehmer tblTeilnehmer1 = new tblTeilnehmer();

        /// <summary>
        /// Replaced on each loadForm call by a copy of the shared Plz table, so later changes to
        /// this table do not reach the shared dataset.
        /// </summary>
        private System.Data.DataTable dtPLZ = new System.Data.DataTable();
        private System.Data.DataTable dtSelectedZeiten = new System.Data.DataTable();
        /// <summary>
        /// Candidate contacts shown in leListOfNames. The columns are added once, and the rows are
        /// rebuilt on every loadAnsprechpartner call.
        /// </summary>
        private System.Data.DataTable dtPossibleAnsprechpartner = new System.Data.DataTable();
        /// <summary>
        /// Contacts assigned to the focused location. Each loadAnsprechpartner call replaces this
        /// with the table returned by procHelper.
        /// </summary>
        private System.Data.DataTable dtAnsprechpartner = new System.Data.DataTable();
        /// <summary>
        /// Read from the publicProperties singleton when the form is constructed.
        /// </summary>
        KursOrganizer.CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;
        CWeeklyTimeTableList timeTableList = null;
        #endregion



        /// <summary>
        /// Shared instance handed out by Instance(). It stays usable after the user closes the
        /// window because FormClosing hides the form instead of disposing it.
        /// </summary>
        public static frmKursstandorte _instance;
        private DevExpress.Xpo.XPCollection<tblTeilnehmer> xpVeranstalter;
        private DevExpress.Xpo.XPCollection<tblTeilnehmer> xpAnsprechpartner;
        private int id;
        private DevExpress.XtraGrid.GridControl dGVStandorte;
        private DevExpress.XtraGrid.Views.Grid.GridView gridStandorte;
        private DevExpress.XtraGrid.Columns.GridColumn colStandortname;
        private DevExpress.XtraGrid.Columns.GridColumn colStandort;
        private DevExpress.XtraGrid.Columns.GridColumn colStandortkuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefonZentrale;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colStandort1;
        private DevExpress.XtraGrid.Columns.GridColumn colStandortkuerzel1;
        private DevExpress.XtraGrid.Columns.GridColumn colStandortname1;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefonZentrale1;
        private DevExpress.XtraEditors.TextEdit txtPLZ;
        private DevExpress.XtraEditors.TextEdit txtStrasse;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private DevExpress.XtraEditors.TextEdit txtStandortname;

        private DevExpress.XtraTab.XtraTabControl tabDetails;
        private DevExpress.XtraTab.XtraTabPage tabOrtAnsprechpartner;
        private DevExpress.XtraTab.XtraTabPage tabZeiten;
        private DevExpress.XtraTab.XtraTabPage tabMisc;
        private DevExpress.XtraEditors.SimpleButton btnAddAnsprechpartner;
        private DevExpress.XtraGrid.GridControl dGVZeiten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;

        private DevExpress.XtraGrid.Columns.GridColumn colDay;
        private DevExpress.XtraGrid.Columns.GridColumn colStart1;
        private DevExpress.XtraGrid.Columns.GridColumn colEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colStart2;
        private DevExpress.XtraGrid.Columns.GridColumn colEnd2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit4;
        private DevExpress.XtraEditors.SimpleButton btnNewOrt;
        private DevExpress.XtraEditors.SimpleButton btnSaveOrt;
        private DevExpress.XtraGrid.GridControl dGVAnsprechpartner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAnsprechpartner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridStandortDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colMietpreis;
        private DevExpress.XtraGrid.Columns.GridColumn colRaum;
        private DevExpress.XtraEditors.CheckEdit chkWebAktiv;
        private DevExpress.XtraEditors.TextEdit txtKurzBezeichnung;
        private DevExpress.XtraEditors.TextEdit txtMietpreis;
        private DevExpress.XtraEditors.TextEdit txtStandortDetailName;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton btnNewRoom;
        private DevExpress.XtraEditors.LabelControl lblMEmo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.LabelControl lblFax;
        private DevExpress.XtraEditors.LookUpEdit leListOfNames;
        private DevExpress.XtraEditors.SimpleButton btnSaveDetail;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colNachname;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colAnrede;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit5;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraEditors.SimpleButton btnNewContact;
        private DevExpress.XtraEditors.TextEdit txtHausnummer;
        private DevExpress.XtraEditors.TextEdit txtTeilnehmerLimit;
        private DevExpress.XtraEditors.PictureEdit picResource;
        private DevExpress.XtraEditors.ColorEdit colorEdit1;
        private DevExpress.XtraEditors.SimpleButton btnUploadPic;
        private DevExpress.XtraGrid.Columns.GridColumn colRaum2;
        private DevExpress.XtraGrid.Columns.GridColumn colMietpreis2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControlRoot;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRoot;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVStandorte;
        private DevExpress.XtraLayout.LayoutControl layoutControlBasicInfosRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;

        public frmKursstandorte()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls it localizes already exist.
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Creates the form on the first call and returns that same object on every later call.
        /// There is no locking around the null check, so two threads calling it at once could each
        /// create a form.
        /// </summary>
        public static frmKursstandorte Instance()
        {
            if (_instance == null)
                _instance = new frmKursstandorte();
            return _instance;
        }

        private void setProps() { }
        /// <summary>
        /// Sets up the room lookup with one "Raum" column. It shows the room name and returns
        /// IDtblStandortDetails, and its data source is the room collection of the location focused
        /// in gridStandorte.
        /// </summary>
        private void handleLE()
        {

            var lc = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
            lc.Caption = "Raum";
            lc.FieldName = "Raum";

            // The columns are cleared first because loadForm calls this method each time it runs,
            // and without clearing every call would add another "Raum" column.
            this.leDetails.Properties.Columns.Clear();
            leDetails.Properties.Columns.Add(lc);
            this.leDetails.Properties.DisplayMember = "Raum";
            this.leDetails.Properties.ValueMember = "IDtblStandortDetails";
            // st is null when no grid row is focused, for example on an empty grid. Reading
            // xpStandortDetails then throws, and the catch below ignores that, so leDetails keeps
            // whatever data source it had before.
            var st = (tblKursstandorte)this.gridStandorte.GetRow(this.gridStandorte.FocusedRowHandle);
            try
            {
                leDetails.Properties.DataSource = st.xpStandortDetails;

            }
            catch
            {

            }
        }
        /// <summary>
        /// Fills two contact lists. The candidates come from an XPO query filtered by
        /// strFilterMultiplikator. The contacts already assigned to the focused location come from
        /// an SQL helper through a separate session.
        /// </summary>
        private void loadAnsprechpartner()
        {
            // The collection is created once and reused. Its criteria are set again and reloaded
            // on every call, so a changed filter string takes effect.
            if (xpAnsprechpartner == null)
                xpAnsprechpartner = new DevExpress.Xpo.XPCollection<tblTeilnehmer>();
            // The filter is passed as a query parameter and wrapped in wildcards, so a filter of
            // "abc" becomes "%abc%" and matches any description that contains abc anywhere.
            CriteriaOperator cop = CriteriaOperator.Parse("MultiplikatorBeschreibung like ?", "%" + this.strFilterMultiplikator + "%");
            this.xpAnsprechpartner.Criteria = cop;
            this.xpAnsprechpartner.Load();
            //Adding Columns for Listboxes
            if (!dtPossibleAnsprechpartner.Columns.Contains("Anrede"))
            {
                // These columns are added only when "Anrede" is missing, so the schema is built
                // once. Their order must stay as it is because the loop below fills the rows by
                // index 0 to 5.
                dtPossibleAnsprechpartner.Columns.Add("Anrede", typeof(System.String));
                dtPossibleAnsprechpartner.Columns.Add("Vorname", typeof(System.String));
                dtPossibleAnsprechpartner.Columns.Add("Nachname", typeof(System.String));
                dtPossibleAnsprechpartner.Columns.Add("TNID", typeof(int));
                dtPossibleAnsprechpartner.Columns.Add("MultiplikatorBeschreibung", typeof(System.String));
                dtPossibleAnsprechpartner.Columns.Add("DisplayName", typeof(System.String));
            }
            // Clears the rows left from the previous call so the same contacts are not listed
            // twice.
            dtPossibleAnsprechpartner.Rows.Clear();
            foreach (tblTeilnehmer Teilnehmer in xpAnsprechpartner)
            {
                System.Data.DataRow row = dtPossibleAnsprechpartner.NewRow();
                row[0] = Teilnehmer.Anrede;
                row[1] = Teilnehmer.Vorname;
                row[2] = Teilnehmer.Nachname;
                row[3] = Teilnehmer.TNID;
                row[4] = Teilnehmer.MultiplikatorBeschreibung;
                // Builds the text shown in the lookup; for example, Anrede "Frau", Nachname
                // "Muster" and Vorname "Anna" give "Frau Muster, Anna".
                row[5] = Teilnehmer.Anrede + " " + Teilnehmer.Nachname + ", " + Teilnehmer.Vorname;
                dtPossibleAnsprechpartner.Rows.Add(row);

            }
            // The focused location decides whose assigned contacts are loaded. It is null when the
            // grid has no focused row.
            tblKursstandorte loc = ((tblKursstandorte)gridStandorte.GetRow(gridStandorte.FocusedRowHandle));
            // A new session from the global connection, separate from uow, is used for the SQL
            // query only.
            var sess = K3Daten.globaleWerte.Instance().dbConnect.GetNewSession();
            //Loaded through sql for simplificcation in situations of big number of rows in subtabels.
            if (loc != null)
            {
                // The helper is queried with the location's KursStandortID. The else branch below
                // passes 0 when no location is focused.
                dtAnsprechpartner = procHelper.dtMapQryAnsprechpartnerKursort(loc.KursStandortID, sess);
            }
            else
            {
                //just for formality
                dtAnsprechpartner = procHelper.dtMapQryAnsprechpartnerKursort(0, sess);
            }

            // The grid is bound to the new table object, because dtAnsprechpartner was replaced
            // rather than refilled.
            dGVAnsprechpartner.DataSource = dtAnsprechpartner;
            // The lookup shows DisplayName and returns TNID as its edit value, so code reading the
            // selection gets the contact's ID.
            leListOfNames.Properties.DataSource = dtPossibleAnsprechpartner;
            this.leListOfNames.Properties.DisplayMember = "DisplayName";
            this.leListOfNames.Properties.ValueMember = "TNID";
        }

        /// <summary>
        /// Disables the location fields group, the room lookup and the detail tabs. loadForm calls
        /// it before it loads any data.
        /// </summary>
        private void lockForm()
        {

            layoutGroupStandort.Enabled = false;
            leDetails.Enabled = false;
            tabDetails.Enabled = false;
        }

        /// <summary>
        /// Re-enables the same three controls that lockForm disables.
        /// </summary>
        private void unlockForm()
        {
            layoutGroupStandort.Enabled = true;
            leDetails.Enabled = true;
            tabDetails.Enabled = true;
        }
        ///Overload: Setting dbconnect
        public void loadForm()
        {
            // Uses the global connection and runs the full load with it.
            this.dbconnect = globaleWerte.Instance().dbConnect;
            loadForm(dbconnect);
        }
        /// <summary>
        /// Step order matters here: create the shared objects, read the filter string, lock the
        /// form, load and bind locations, fill the room lookup and contacts from the focused row,
        /// make sure the placeholder exists, and then fill the country list.
        /// </summary>
        public void loadForm(Datenbank.DBAL.CDBAL _dbconnect)
        {
            // Each object is created only when it is null, so calling this again reuses the same
            // unit of work and collections instead of making new ones.
            if (this.uow == null)
                this.uow = new DevExpress.Xpo.UnitOfWork();
            if (this.xpAnsprechpartnerDetails == null)
                this.xpAnsprechpartnerDetails = new DevExpress.Xpo.XPCollection<tblNMStandortTeilnehmer>(this.uow);
            if (this.xpStandorte == null)
                this.xpStandorte = new DevExpress.Xpo.XPCollection<tblKursstandorte>(this.uow);
            // Copy() duplicates both the structure and the rows, so dtPLZ is independent of the
            // Plz table held in dsLegacy.
            this.dtPLZ = globaleWerte.Instance().dsLegacy.Tables["Plz"].Copy();
            // The break keeps the first matching row, so later rows with FilterMethodFor "Kursort"
            // are ignored.
            foreach (System.Data.DataRow r in K3Daten.globaleWerte.Instance().dsLegacy.Tables["Berufsgruppen"].Rows)
            {
                if (r["FilterMethodFor"].ToString() == "Kursort")
                {
                    this.strFilterMultiplikator = r[0].ToString();
                    break;
                }
            }
            // The form is locked before any data is loaded, so the user cannot edit while the
            // collections are being filled.
            lockForm();
            dataStatus = DataStatus.editMode;
            dataStatusDetail = DataStatus.editMode;
            clearFields();

            collectStatus = DataCollectComplete.Complete;
            this.dbconnect = _dbconnect;
            // Loads the locations before the grid is bound, so the focused row read by handleLE
            // and loadAnsprechpartner comes from loaded data.
            this.xpStandorte.Load();
            dGVStandorte.DataSource = this.xpStandorte;
            // Must run after the grid is bound, because it reads the focused row of gridStandorte.
            handleLE();

            // Also depends on the focused grid row, to choose which location's assigned contacts
            // to load.
            loadAnsprechpartner();

            dataStatus = DataStatus.undisclosed;
            clearFields();


            // Checks whether any loaded location has "**" in its name. If none does, a placeholder
            // location and room are created below.
            bool exists = false;
            foreach (tblKursstandorte ks in xpStandorte)
            {
                // Standortname is used without a null check. A location whose Standortname is null
                // would throw here.
                if (ks.Standortname.Contains("**"))
                {
                    exists = true;
                }
            }

            if (!exists)
            {

                // Creates the placeholder location in the shared unit of work with fixed values.
                // It is saved, added to the bound collection so the grid shows it, and committed
                // before its room is created.
                tblKursstandorte st = new tblKursstandorte(this.uow);
                st.Aktiv = true;
                st.FaxZentrale = string.Empty;
                st.ImWebAktiv = true;
                st.Landeskennzeichen = "D";
                st.PLZ = "99999";
                st.Standort = "**temp";
                st.Standortkuerzel = "**tmp";
                st.Standortname = "**temp";
                st.STHausnummer = "1";
                st.Strasse = "**temp";
                st.Save();
                xpStandorte.Add(st);
                this.uow.CommitChanges();
                // Adds one room to the placeholder location. Its usage times come from the
                // always-open time sheet converted to a string, its participant limit is 1000, and
                // it is linked to st through refTotblKurstandorte. It is committed separately.
                tblKursortDetails detail = new tblKursortDetails(this.uow);
                detail.Aktiv = true;
                detail.Nutzungszeiten = getStringFromTimeSheetTable(newTimeSheetAlwaysOpen());
                detail.Raum = "**noch zu definieren";
                detail.refTotblKurstandorte = st;
                detail.TeilnehmerLimit = 1000;
                detail.Save();
                this.uow.CommitChanges();
            }


            // The country combo is cleared first so repeated loads do not duplicate entries, and
            // then it gets one item for each key of nations.nationsDict.
            cboLandeskennzeichen.Properties.Items.Clear();
            foreach (KeyValuePair<string, string> kvp in nations.nationsDict)
                cboLandeskennzeichen.Properties.Items.Add(kvp.Key);
        }



        /// <summary>
        /// When the user closes the window, this commits the shared unit of work, cancels the close
        /// and hides the form, so Instance() keeps returning a live form. For other close reasons
        /// the form closes normally and this handler does not commit.
        /// </summary>
        private void frmKursstandorte_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.uow.CommitChanges();
                e.Cancel = true;
                this.Hide();
            }
        }



        /// <summary>
        /// Sets up the language selector, runs loadForm, and then shows or hides optional layout
        /// items according to flags in PropertiesClass.
        /// </summary>
        private void frmKursstandorte_Load(object sender, EventArgs e)
        {

            #region "Set Props"

            setProps();

            // The language lookup lists the enum values and preselects EN. Only when
            // multi-language support is on is the selector shown and the global language for
            // editing locations also set to EN.
            this.lookUpEditSprache.Properties.DataSource = Enum.GetValues(typeof(K3Daten.languageChoise.languages));
            this.lookUpEditSprache.EditValue = K3Daten.languageChoise.languages.EN;
            if (K3Daten.languageChoise.useMultiLanguageSupport)
            {
                this.layoutControlItemSprachauswahl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                K3Daten.languageChoise.ChoosenLanguageForEditingLocations = K3Daten.languageChoise.languages.EN;
            }
            else
                this.layoutControlItemSprachauswahl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            loadForm();

            // The area assignment row is shown only when the location area extension is enabled.
            // In that case leGebiete is bound to the configured area list.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeLocationGebietserweiterung)
            {
                this.layoutControlItemGebietszuordnung.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.leGebiete.Properties.DataSource = MITETOR.classes.publicProperties.Instance().PropertiesClass.LocationsGebietsErweiterung;

            }
            else
                this.layoutControlItemGebietszuordnung.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The location kind lookup lists every value of tblKursstandorte.kindOfLocation.
            this.lookUpEditlocation.Properties.DataSource = Enum.GetValues(typeof(tblKursstandorte.kindOfLocation));

            // The organizer controls appear when either multiple organizer addresses are activated
            // or the multi-portal option is on. A new collection, filtered to participants with
            // isVeranstalter set, becomes the data source of leVeranstalter on each Load.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.activate || MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeMultiPortalOption)
            {
                this.layoutControlItemVeranstalterSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItemVeranstalterClear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.xpVeranstalter = new DevExpress.Xpo.XPCollection<tblTeilnehmer>();
                var cop = CriteriaOperator.Parse("isVeranstalter = true");
                this.xpVeranstalter.Criteria = cop;
                this.leVeranstalter.Properties.DataSource = this.xpVeranstalter;

            }
            else
            {
                this.layoutControlItemVeranstalterSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItemVeranstalterClear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }


            // The latitude and longitude editors are enabled only when the coordinate flag is set.
            // Otherwise they keep the state they were given at design time.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeFreigabeVonGEOKoordinatenInDerStandortVerwaltung)
            {
                this.calcEditLatitude.Enabled = true;
                this.calcEditLongitude.Enabled = true;
            }
            #endregion
        }

        #region Variables to Layout Controls
        private DevExpress.XtraLayout.LayoutControlItem lcitxtStandortDetailName;

        private DevExpress.XtraLayout.LayoutControlItem lcitxtMietpreis;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtTeilnehmerLimit;
        private DevExpress.XtraLayout.LayoutControlItem lcicolorEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcipicResource;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSaveDetail;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnNewRoom;
        private DevExpress.XtraLayout.LayoutControlItem lcitabDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupStandort;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtStandortname;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtKurzBezeichnung;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtHausnummer;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtStrasse;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtPLZ;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtTelefon;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtFax;
        private DevExpress.XtraLayout.LayoutControlItem lcichkWebAktiv;
        private DevExpress.XtraLayout.LayoutControl layoutControlAnsprechpartner;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem lcileListOfNames;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnNewContact;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAddAnsprechpartner;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVAnsprechpartner;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnUploadPic;

        private DevExpress.XtraGrid.Columns.GridColumn colAktiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonMemo;
        private DevExpress.XtraLayout.LayoutControlItem lcidropDownButtonMemo;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
        private DevExpress.XtraEditors.MemoEdit memoStandort;
        private DevExpress.XtraEditors.CheckEdit chkAktiv;
        private DevExpress.XtraLayout.LayoutControlItem lcichkAktiv;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraEditors.CheckEdit chkAktivRaum;
        private DevExpress.XtraLayout.LayoutControlItem lcichkAktivRaum;
        private DevExpress.XtraEditors.ComboBoxEdit cboLandeskennzeichen;
        private DevExpress.XtraLayout.LayoutControlItem lcicboLandeskennzeichen;
        private DevExpress.XtraEditors.LookUpEdit leDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutRaumauswahl;
        private DevExpress.XtraEditors.SimpleButton btnReloadAnsprechpartnerList;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnReloadAnsprechpartnerList;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private DevExpress.XtraLayout.LayoutControl layoutControlZeiten;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVZeiten;
        private DevExpress.XtraEditors.SimpleButton btnBasisKalenderImmerOffen;
        private DevExpress.XtraEditors.SimpleButton btnBasiskalenderNormaleZeiten;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnBasiskalenderNormaleZeiten;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnBasisKalenderImmerOffen;
        private DevExpress.XtraEditors.MRUEdit txtOrt;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtOrt;
        private DevExpress.XtraEditors.TextEdit txtZusatzInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRegion;
        private DevExpress.XtraEditors.SimpleButton btnAddPic;
        private DevExpress.XtraEditors.ImageEdit picStandort;
        private DevExpress.XtraLayout.LayoutControlItem lcipicStandort;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAddPic;
        private DevExpress.XtraEditors.MemoExEdit txtBausteineLocation;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtBausteineLocation;
        private DevExpress.XtraEditors.LabelControl lblSaveStandort;
        private DevExpress.XtraEditors.LabelControl lblNeuerStandort;
        private DevExpress.XtraLayout.LayoutControlItem lcilblNeuerStandort;
        private DevExpress.XtraLayout.LayoutControlItem lcilblSaveStandort;
        private DevExpress.XtraEditors.LabelControl lblNewRoom;
        private DevExpress.XtraEditors.LabelControl lblSaveRaum;
        private DevExpress.XtraLayout.LayoutControlItem lcilblSaveRaum;
        private DevExpress.XtraLayout.LayoutControlItem lcilblNewRoom;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lblDeleteRaum;
        private DevExpress.XtraLayout.LayoutControlItem lcilblDeleteRaum;
        private DevExpress.XtraEditors.LabelControl lblDeleteStandort;
        private DevExpress.XtraLayout.LayoutControlItem lcilblDeleteStandort;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRaumDetails;
        private DevExpress.XtraEditors.LabelControl lblSortierung;
        private DevExpress.XtraLayout.LayoutControlItem lcilblSortierung;
        private DevExpress.XtraEditors.SpinEdit spinReihenfolge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReihenfolge;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtKundenumlageJeEintritt;
        private DevExpress.XtraEditors.CalcEdit txtKundenumlageJeEintritt;
        private DevExpress.XtraEditors.SimpleButton btnPreisanpassung;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnPreisanpassung;
        private DevExpress.XtraEditors.MemoEdit memoAdditionelText;
        private DevExpress.XtraEditors.CheckEdit chkAdditionalWebInformation;
        private DevExpress.XtraLayout.LayoutControlItem lcichkAdditionalWebInformation;
        private DevExpress.XtraLayout.LayoutControlItem lcimemoAdditionelText;
        private DevExpress.XtraEditors.TextEdit txtKostenstelle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKostenstelle;
        private DevExpress.XtraEditors.CalcEdit calcEditLongitude;
        private DevExpress.XtraEditors.CalcEdit calcEditLatitude;
        private DevExpress.XtraLayout.LayoutControlItem lcicalcEditLatitude;
        private DevExpress.XtraLayout.LayoutControlItem lcicalcEditLongitude;
        private DevExpress.XtraEditors.LabelControl lblShowMap;
        private DevExpress.XtraLayout.LayoutControlItem lcilblShowMap;
        private KursOrganizer.GebietsLocationsList information = new KursOrganizer.GebietsLocationsList();
        private DevExpress.XtraEditors.LookUpEdit leGebiete;
        private System.Windows.Forms.BindingSource gebietsLocationsBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGebietszuordnung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumneMAil;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPhone;
        private DevExpress.XtraEditors.CheckEdit chkHasAccomodationServices;
        private DevExpress.XtraEditors.CheckEdit chkHasFoodService;
        private DevExpress.XtraEditors.TextEdit txteMailAdress;
        private DevExpress.XtraEditors.TextEdit txtWebPage;
        private bool colorReload = true;

        private DevExpress.XtraTab.XtraTabPage xtraTabPageDocuments;
        private MITETOR.userControls.docManager manager;

        private DevExpress.XtraTab.XtraTabPage xtraTabPageRTFText;

        MITETOR.Word.K3WordEdit edi = null;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlRTFEditor;
        private DevExpress.XtraRichEdit.RichEditControl RTFTextControl;
        private DevExpress.XtraEditors.SimpleButton btnEditRTFText;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem lciRTFTextControl;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnEditRTFText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWebPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemeMailSTandort;
        private DevExpress.XtraLayout.LayoutControlItem lcichkHasFoodService;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.LookUpEdit leVeranstalter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVeranstalterSettings;
        private DevExpress.XtraEditors.SimpleButton btnVeranstalterEintragen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVeranstalterClear;
        private DevExpress.XtraEditors.SpinEdit spinEditStornoInTageVorKursbeginn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStornofristInTagen;
        private DevExpress.XtraEditors.CheckEdit chkExtraStrongMarked;
        private DevExpress.XtraLayout.LayoutControlItem lcichkExtraStrongMarked;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSprache;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSprachauswahl;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditlocation;
        private DevExpress.XtraLayout.LayoutControlItem lcichkHasAccomodationServices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtKurzNotiz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKursNotizRaum;
        private DevExpress.XtraEditors.TextEdit txtURLRoom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemURLRoom;
        private DevExpress.XtraEditors.MemoExEdit txtBausteinLocation2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTxtBausteinLocation2;
        #endregion


    }
}
