/*
 * Shows participant, revenue, discount-card and course-utilisation figures in a three-tab
 * DevExpress form where each tab has its own pivot grid, and on the first two tabs a chart reads
 * its data from that grid. The constructors first fill two lookup dictionaries from the location
 * and room tables through XPO collections. loadForm then fetches one DataTable from
 * procHelper.dtMapViewAuswertung, binds it to the revenue pivot and switches the chart to bars.
 * Checkbox handlers only flip the pivot's chart-data options, so the chart follows the grid
 * without being rebound. Closing by the user hides the form rather than destroying it, so one
 * instance and its loaded data can be shown again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using DevExpress.Xpo;
using Datenbank.DBAL;
using System.Collections.Generic;
using K3Daten.Data;
using DevExpress.XtraBars;
namespace MITETOR
{
    public partial class frmPivotTeilnehmerlisten : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Database access object; it is set only by loadForm(CDBAL), just before the data load.
        /// </summary>
        Datenbank.DBAL.CDBAL dbconnect;
        /// <summary>
        /// Created in InitializeComponent inside the components container, so it is tied to the
        /// form's component lifetime.
        /// </summary>
        UnitOfWork unitOfWork1;
        XPCollection<centralStorageEngine> cent;
        XPCollection<centralStorageEngine> centRabatt;
        XPCollection<centralStorageEngine> centAuslastung;
        /// <summary>
        /// Pivot on the Umsätze tab; loadForm binds dtOP to it, and chartControl1, whose DataSource
        /// is this grid, draws from its cells.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRoot;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl2;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcilistBoxControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOriginalNetto1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAnzahlZahlungen1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCashBetrag1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNettoCashBetrag1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAusfuerungstermin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldisProcessedCashTermine1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldprocessedSpecialESR1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBarzahlung1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCreatorCashTermin1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMahnstufe1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRabatt1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNettoRabattBetrag1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVATBetrag1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAnmeldeart;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExpired;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProlongued;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTarifNAme;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDisplayNameKunde;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldKursname;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldRabattText2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAusfuehrungsterminMonat;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAusfuehrungsterminQuartal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldKursnummer;
        /// <summary>
        /// On the Umsätze tab; when checked, the chart receives only the selected pivot cells (see
        /// chkSelctionMode_CheckedChanged).
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSelctionMode;
        /// <summary>
        /// On the Umsätze tab; switches whether chart series come from the pivot's columns or its
        /// rows; loadForm turns it on.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkChangeAxis;
        private DevExpress.XtraPivotGrid.PivotGridField filedAusfuehurngsterminWoche;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldStandort;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldRaum;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraPivotGrid.PivotGridField Kursart;
        private DevExpress.XtraPivotGrid.PivotGridField Kursgruppen;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBezahltAmJahr;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBezahltAmQuartal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBezahltAmMonat;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBezahltAmWoche;
        /// <summary>
        /// Its DataSource is pivotGridControl2, so it always mirrors the Rabattkarten pivot.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldRabattbezeichnung;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRabattauswertung;
        private DevExpress.XtraLayout.LayoutControlItem lcipivotGridControl2;
        private DevExpress.XtraLayout.LayoutControlItem lcichartControl2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgUmsätze;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPivots;
        private DevExpress.XtraLayout.LayoutControlItem lcipivotGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcichkChangeAxis;
        private DevExpress.XtraLayout.LayoutControlItem lcichkSelctionMode;
        private DevExpress.XtraLayout.LayoutControlItem lcilistBoxControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgGraphik;
        private DevExpress.XtraLayout.LayoutControlItem lcichartControl1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgKursauslastung;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldKursname2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldKursgruppe;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldbereitsVerrechnet;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldnochoffen;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAbgelaufenohneEinlösung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldBruttowert;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldNettowert;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldUST;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField16;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField17;
        private DevExpress.XtraEditors.ListBoxControl listBoxRabattAnsichten;
        private DevExpress.XtraLayout.LayoutControlItem lcilistBoxRabattAnsichten;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldStandort2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldColumnArea;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldKunde;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAnzahlEinträge;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldJahrNutzung;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldQuartalNutzung;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldMonatNutzung;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldTagNutzung;
        private DevExpress.XtraEditors.CheckEdit chkAuswahlAlsGraphik;
        private DevExpress.XtraLayout.LayoutControlItem lcichkAuswahlAlsGraphik;
        private DevExpress.XtraEditors.CheckEdit chkAchsenVertauschen;
        private DevExpress.XtraLayout.LayoutControlItem lcichkAchsenVertauschen;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraPivotGrid.PivotGridField FieldRechnungErstelltAmWoche;
        private DevExpress.XtraPivotGrid.PivotGridField FieldRechnungErstelltAmMonat;
        private DevExpress.XtraPivotGrid.PivotGridField FieldRechnungErstelltAmQuartal;
        private DevExpress.XtraPivotGrid.PivotGridField FieldRechnungErstelltAmJahr;
        private DevExpress.XtraPivotGrid.PivotGridField FieldKundenVorname;
        private DevExpress.XtraPivotGrid.PivotGridField FieldNachname;
        private DevExpress.XtraPivotGrid.PivotGridField FieldInterneID;
        private DevExpress.XtraPivotGrid.PivotGridField FieldExterneID;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldGutschriften2;
        private DevExpress.XtraPivotGrid.PivotGridField FieldStornos;
        private DevExpress.XtraEditors.LabelControl lblLoadData;
        private DevExpress.XtraEditors.LabelControl lblSaveRabattkartenAnsicht;
        private DevExpress.XtraEditors.LabelControl lblSave;
        private DevExpress.XtraLayout.LayoutControlItem lcilblSave;
        private DevExpress.XtraLayout.LayoutControlItem lcilblSaveRabattkartenAnsicht;
        private DevExpress.XtraLayout.LayoutControlItem lcilblLoadData;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldVeranstalter2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldRechnungsempfänger2;
        private DevExpress.XtraEditors.LabelControl lblExportRabatteNachExcel;
        private DevExpress.XtraEditors.LabelControl lblExportUmsatzNachExcel;
        private DevExpress.XtraLayout.LayoutControlItem lcilblExportRabatteNachExcel;
        private DevExpress.XtraLayout.LayoutControlItem lcilblExportUmsatzNachExcel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldEntwertet;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldisGutschrift;
        /// <summary>
        /// Pivot on the Kursauslastung tab; it has no chart, and its CustomSummary and
        /// CustomUnboundFieldData events are wired to handlers in InitializeComponent.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControlKursauslastung;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCashBetrag;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAusfuehrungsterminJahr;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldQuartal;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldMonat;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldWoche;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldisProcessedCashTermine;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldprocessedSpecialESR;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldBarzahlung;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCreatorCashTermin;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldMahnstufe;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldRabatt;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldVATBetrag;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAnmeldeart;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAbgelaufen;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldVerlängert;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldTarifbezeichnung;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldKundenname;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldKursname3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldRabattText;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldKursnummer;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldStandortOrtsname;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldRaum2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldKursart;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldKursgruppe2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldBezahltamJahr;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldBezahltamQuartal;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldBezahltamMonat;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldBezahltamWoche;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldWocheRE;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldMonatRE;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldQuartalRE;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldJahrRE;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldVorname;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldNachname;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldinterneID;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldexterneID;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldGutschriften;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldgelöschteBuchungen;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldVeranstalter;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldRechnungsempfänger;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldEntwertet2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldistGutschrift;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAnwesend;
        private DevExpress.XtraLayout.LayoutControlItem lcipivotGridControlKursauslastung;
        private DevExpress.XtraEditors.LabelControl lblRefreshAuslastung;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAnwesenheitsstatus;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldPreis;
        private DevExpress.XtraLayout.LayoutControlItem lcilblRefreshAuslastung;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAnwesend2;
        private DevExpress.XtraEditors.CheckEdit chkAchsenAuslastung;
        private DevExpress.XtraEditors.ListBoxControl lstAuslastungAnsichten;
        private DevExpress.XtraEditors.CheckEdit chkNurAuswahlAuslastung;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldTag;
        private DevExpress.XtraLayout.LayoutControlItem lcilstAuslastungAnsichten;
        private DevExpress.XtraLayout.LayoutControlItem lcichkNurAuswahlAuslastung;
        private DevExpress.XtraLayout.LayoutControlItem lcichkAchsenAuslastung;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcicomboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl lblSaveAuslastungAnsicht;
        private DevExpress.XtraLayout.LayoutControlGroup lcgMenü;
        private DevExpress.XtraLayout.LayoutControlItem lcilblSaveAuslastungAnsicht;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldWochenTag;
        private DevExpress.XtraEditors.LabelControl lblExportAuslastung;
        private DevExpress.XtraLayout.LayoutControlItem lcilblExportAuslastung;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldNetto0;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldNetto7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldNetto8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldNetto19;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldUST7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldUST8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldUST19;
        private DevExpress.XtraEditors.LabelControl lblShowInMap;
        private DevExpress.XtraLayout.LayoutControlItem lcilblShowInMap;
        private DevExpress.XtraEditors.LabelControl lblPrintPreview;
        private DevExpress.XtraLayout.LayoutControlItem lcilblPrintPreview;
        /// <summary>
        /// Bound to MaxPlaetze like fieldCalculatedMaxTN, but kept hidden in the filter area, so it
        /// can be dragged in as a filter without adding a second data column.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField minTN;
        private DevExpress.XtraPivotGrid.PivotGridField maxTN;
        private DevExpress.XtraPivotGrid.PivotGridField tnTotal;
        /// <summary>
        /// Bound to the Teilnehmer column with Sum, like tnTotal, but its cells use format p0, so a
        /// value such as 0.75 is shown as 75 percent.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField fieldAuslastung;
        /// <summary>
        /// Sums MaxPlaetze per pivot cell; for example, three dates with 10 places each give 30
        /// places.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField fieldCalculatedMaxTN;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTimelineID;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldbasePrice;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldadditinalBasePrice;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldStatus;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldStandortName;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldTicketInterface;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldEventID;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldBegleitperson;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFielddocumentationInfo;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldTaguhrzeit;
        /// <summary>
        /// Wait-form manager built in InitializeComponent with WaitForm1 as the wait form and this
        /// form as its parent.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraPivotGrid.PivotGridField invoiceCity;
        private DevExpress.XtraPivotGrid.PivotGridField invoicePostalCode;
        private DevExpress.XtraPivotGrid.PivotGridField invoiceStreet;
        DataTable dtTeilnehmerlisten = new DataTable();

        /// <summary>
        /// Holds the revenue rows. loadForm replaces the whole table on each call, and
        /// PivotVorbereiten builds one pivot field per column of it.
        /// </summary>
        DataTable dtOP = new DataTable();
        DataTable dtOPToShow = new DataTable();
        /// <summary>
        /// Maps a location ID, as a string, to its Standortname. It is filled by the constructors,
        /// and only the first row with a given ID is kept.
        /// </summary>
        Dictionary<string, string> dictKursorte = new Dictionary<string, string>();
        /// <summary>
        /// Maps a room-detail ID, as a string, to the text of its Raum value, with the same
        /// first-one-wins rule as dictKursorte.
        /// </summary>
        Dictionary<string, string> dictKursOrtDetails = new Dictionary<string, string>();
        DataTable dtRabattkarten = new DataTable();

        /// <summary>
        /// Field initializers run before either constructor body, so this reference is in place
        /// before InitializeComponent is called.
        /// </summary>
        centralTempDataStore data = centralTempDataStore.Instance();
        /// <summary>
        /// Container that owns non-visual components such as unitOfWork1, which InitializeComponent
        /// creates inside it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region constructor
        /// <summary>
        /// When GlobalizationMode is true, the form is built and localized but no location or room
        /// rows are read, so it can be opened without querying the data tables. A call with no
        /// arguments binds to the parameterless constructor below and not to this one, because C#
        /// prefers the overload that needs no default values filled in.
        /// </summary>
        public frmPivotTeilnehmerlisten(bool GlobalizationMode = false)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the labels, captions and tab texts it
            // localizes exist only after that call.
            K3Daten.LocalizeExtension.LocalizeNow(this);
            if (!GlobalizationMode)
            {
                // Both collections are created without an explicit session and are read when the
                // loops below enumerate them.
                XPCollection<tblKursstandorte> dtkursstandorte = new XPCollection<tblKursstandorte>();
                XPCollection<tblKursortDetails> dtkursortDetails = new XPCollection<tblKursortDetails>();

                dictKursOrtDetails.Clear();
                dictKursorte.Clear();

                // The ContainsKey guard makes a repeated ID keep its first name instead of
                // throwing; for example, two rows with ID 5 leave key "5" mapped to the first
                // row's Standortname.
                foreach (tblKursstandorte st in dtkursstandorte)
                {
                    if (!dictKursorte.ContainsKey(st.KursStandortID.ToString()))
                        dictKursorte.Add(st.KursStandortID.ToString(), st.Standortname);

                }

                // Same guard for rooms: each distinct IDtblStandortDetails string is added once,
                // holding Raum converted to text.
                foreach (tblKursortDetails kod in dtkursortDetails)
                {
                    if (!dictKursOrtDetails.ContainsKey(kod.IDtblStandortDetails.ToString()))
                        dictKursOrtDetails.Add(kod.IDtblStandortDetails.ToString(), kod.Raum.ToString());

                }
            }

        }
        /// <summary>
        /// Chosen for new frmPivotTeilnehmerlisten() with no arguments. It always loads the
        /// location and room lookups, which is the same work the other constructor does when
        /// GlobalizationMode is false.
        /// </summary>
        public frmPivotTeilnehmerlisten()
        {

            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            XPCollection<tblKursstandorte> dtkursstandorte = new XPCollection<tblKursstandorte>();
            XPCollection<tblKursortDetails> dtkursortDetails = new XPCollection<tblKursortDetails>();

            dictKursOrtDetails.Clear();
            dictKursorte.Clear();

            foreach (tblKursstandorte st in dtkursstandorte)
            {
                if (!dictKursorte.ContainsKey(st.KursStandortID.ToString()))
                    dictKursorte.Add(st.KursStandortID.ToString(), st.Standortname);

            }

            foreach (tblKursortDetails kod in dtkursortDetails)
            {
                if (!dictKursOrtDetails.ContainsKey(kod.IDtblStandortDetails.ToString()))
                    dictKursOrtDetails.Add(kod.IDtblStandortDetails.ToString(), kod.Raum.ToString());

            }
        }
        #endregion

        /// <summary>
        /// Stores the connection and then runs the shared load, so later code in the class can use
        /// dbconnect.
        /// </summary>
        public void loadForm(Datenbank.DBAL.CDBAL _dbconnect)
        {
            dbconnect = _dbconnect;

            loadForm();

        }
        /// <summary>
        /// Load path for the revenue tab. It sets the chart options, then replaces dtOP with fresh
        /// data, binds it, sets the bar view and finally calls refreshListView. Calling it again
        /// reloads the data without touching the pivot's field layout.
        /// </summary>
        public void loadForm()
        {


            // This change raises CheckedChanged, which sets ProvideDataByColumns to true before
            // any data is bound.
            chkChangeAxis.Checked = true;
            // If the box is already unchecked, no CheckedChanged event fires, and SelectionOnly
            // keeps whatever value the pivot already has.
            chkSelctionMode.Checked = false;
            // Replaces the table reference, so anything still holding the previous dtOP keeps the
            // old rows.
            dtOP = K3Daten.procHelper.dtMapViewAuswertung();




            // The designer fields bind by FieldName; for example, fieldCashBetrag1 reads the
            // CashBetrag column. A field whose column is missing from the new table shows no data.
            pivotGridControl1.DataSource = dtOP;
            // Only the series template changes, so every series the chart builds from the pivot is
            // drawn as bars.
            chartControl1.SeriesTemplate.ChangeView(DevExpress.XtraCharts.ViewType.Bar);
            refreshListView();




        }


        /// <summary>
        /// Wired to the click of lblPrintPreview. It previews only the revenue pivot grid, not its
        /// chart or the other tabs.
        /// </summary>
        private void btnPRintPreview_Click(object sender, EventArgs e)
        {

            pivotGridControl1.ShowPrintPreview();

        }


        /// <summary>
        /// On a user close the form cancels the close and hides itself, so the instance, its dtOP
        /// and its pivot layout survive for the next Show. Other close reasons, such as application
        /// exit, let the form close normally.
        /// </summary>
        private void frmPivotTeilnehmerlisten_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Adds one hidden pivot field per dtOP column, so a user can drag any column in from the
        /// field list. The date column Ausfuehrungstermin is grouped by date, other columns are
        /// summed with running totals, and name checks then override the format and summary type
        /// for particular columns.
        /// </summary>
        private void PivotVorbereiten()
        {
            foreach (DataColumn col in dtOP.Columns)
            {
                // A new field is created for each column. For a column named Rabatt the field is
                // named "Rabatt1", since 1.ToString() appends "1".
                DevExpress.XtraPivotGrid.PivotGridField p = new DevExpress.XtraPivotGrid.PivotGridField();
                // An exact, case-sensitive match. This branch sets no SummaryType and turns
                // RunningTotal off, so each date value is grouped as its own calendar day.
                if (col.ColumnName.ToString() == "Ausfuehrungstermin")
                {

                    p.Caption = col.ColumnName.ToString();
                    p.FieldName = col.ColumnName.ToString();
                    p.Name = col.ColumnName.ToString() + 1.ToString();
                    p.Visible = false;
                    p.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    p.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    p.RunningTotal = false;

                    p.ValueFormat.FormatString = "dd.MM.yyyy";
                    p.CellFormat.FormatString = "dd.MM.yyyy";
                    // The Date interval drops the time part, so 01.03.2024 08:00 and 01.03.2024
                    // 17:00 fall into one row or column.
                    p.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;


                }
                else
                {
                    p.Caption = col.ColumnName.ToString();
                    p.FieldName = col.ColumnName.ToString();
                    p.Name = col.ColumnName.ToString() + 1.ToString();
                    p.Visible = false;
                    p.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
                    p.RunningTotal = true;
                    p.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.AutomaticTotals;
                }



                // Birthday is also handled by the else branch above, so it only gains a date
                // format here and stays a Sum field with a running total.
                if (col.ColumnName.ToString() == "Birthday")
                {
                    p.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    p.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;

                    p.ValueFormat.FormatString = "dd.MM.yyyy";
                    p.CellFormat.FormatString = "dd.MM.yyyy";
                }
                // This check lowercases the name, so it is case-insensitive; for example,
                // "Zeitspanne" and "ZEITSPANNE_X" both take the Max summary with two decimals.
                if (col.ColumnName.ToString().ToLower().Contains("zeitspanne"))
                {
                    p.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    p.CellFormat.FormatString = "f2";
                    p.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    p.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;

                    p.ValueFormat.FormatString = "f2";
                }

                // Unlike the zeitspanne check, this match is case-sensitive and matches the text
                // anywhere in the name, for example "NumericValue2".
                if (col.ColumnName.ToString().Contains("NumericValue"))
                {
                    p.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    p.CellFormat.FormatString = "f2";
                    p.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    p.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;

                    p.ValueFormat.FormatString = "f2";
                }

                // A case-sensitive match on any column name containing "Alter"; the field gets the
                // same Max summary and two-decimal format as the checks above.
                if (col.ColumnName.ToString().Contains("Alter"))
                {
                    p.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    p.CellFormat.FormatString = "f2";
                    p.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    p.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;

                    p.ValueFormat.FormatString = "f2";
                }
                // The new fields are appended after the fields created in the designer, which stay
                // in their configured areas.
                pivotGridControl1.Fields.Add(p);
            }

        }


        private void lstVorlagen_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// SelectionOnly limits chartControl1 to the cells selected in the pivot; when it is
        /// unchecked, the chart uses all visible cells.
        /// </summary>
        private void chkSelctionMode_CheckedChanged(object sender, EventArgs e)
        {
            //umschalten zwischen ausgewählten und allen Feldern

            pivotGridControl1.OptionsChartDataSource.SelectionOnly = chkSelctionMode.Checked;

        }

        private void chkChangeAxis_CheckedChanged(object sender, EventArgs e)
        {
            // When this is true, chart series are built from the pivot's columns; when it is
            // false, they are built from its rows, which swaps the chart's axes without rebinding
            // any data.
            pivotGridControl1.OptionsChartDataSource.ProvideDataByColumns = chkChangeAxis.Checked;

        }

        private void chkChangeDiagrammTyp_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toolbar entry point that forwards to btnSaveGridLayout_Click, passing it no arguments.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnSaveGridLayout_Click();
        }
    

    

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the three tab pages Umsätze, Rabattkarten and Kursauslastung inside one layout
        /// control. Each page has action labels, checkboxes, a list box and a pivot grid, and on
        /// the first two pages a chart bound to the page's pivot. The labels act as buttons through
        /// their Click handlers; for example, lblRefreshAuslastung calls labelControl1_Click.
        /// Designer fields are assigned to row, column, filter or data areas here, so the grids
        /// show a default layout before any data is bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.unitOfWork1 = new DevExpress.Xpo.UnitOfWork(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::MITETOR.WaitForm1), true, true);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblSave = new DevExpress.XtraEditors.LabelControl();
            this.lblExportUmsatzNachExcel = new DevExpress.XtraEditors.LabelControl();
            this.lblShowInMap = new DevExpress.XtraEditors.LabelControl();
            this.lblPrintPreview = new DevExpress.XtraEditors.LabelControl();
            this.chkChangeAxis = new DevExpress.XtraEditors.CheckEdit();
            this.chkSelctionMode = new DevExpress.XtraEditors.CheckEdit();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.lblLoadData = new DevExpress.XtraEditors.LabelControl();
            this.lblSaveRabattkartenAnsicht = new DevExpress.XtraEditors.LabelControl();
            this.lblExportRabatteNachExcel = new DevExpress.XtraEditors.LabelControl();
            this.chkAchsenVertauschen = new DevExpress.XtraEditors.CheckEdit();
            this.chkAuswahlAlsGraphik = new DevExpress.XtraEditors.CheckEdit();
            this.listBoxRabattAnsichten = new DevExpress.XtraEditors.ListBoxControl();
            this.pivotGridControl2 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.lblRefreshAuslastung = new DevExpress.XtraEditors.LabelControl();
            this.lblSaveAuslastungAnsicht = new DevExpress.XtraEditors.LabelControl();
            this.lblExportAuslastung = new DevExpress.XtraEditors.LabelControl();
            this.chkAchsenAuslastung = new DevExpress.XtraEditors.CheckEdit();
            this.chkNurAuswahlAuslastung = new DevExpress.XtraEditors.CheckEdit();
            this.lstAuslastungAnsichten = new DevExpress.XtraEditors.ListBoxControl();
            this.pivotGridControlKursauslastung = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.lcgRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcgUmsätze = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcilblSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblExportUmsatzNachExcel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblShowInMap = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblPrintPreview = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkChangeAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkSelctionMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilistBoxControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcipivotGridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichartControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgRabattauswertung = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcilblLoadData = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblSaveRabattkartenAnsicht = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblExportRabatteNachExcel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkAchsenVertauschen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkAuswahlAlsGraphik = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilistBoxRabattAnsichten = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcipivotGridControl2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichartControl2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgKursauslastung = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcilblRefreshAuslastung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblSaveAuslastungAnsicht = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblExportAuslastung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkAchsenAuslastung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkNurAuswahlAuslastung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilstAuslastungAnsichten = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcipivotGridControlKursauslastung = new DevExpress.XtraLayout.LayoutControlItem();
            this.pivotGridFieldKursname = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldKursnummer = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDisplayNameKunde = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldNachname = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldInterneID = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAusfuerungstermin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMahnstufe1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBarzahlung1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldisProcessedCashTermine1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCashBetrag1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRabatt1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVATBetrag1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldRabattbezeichnung = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldStandort2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldRaum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldKunde = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldAnzahlEinträge = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldBruttowert = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldStandortName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldKursname2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldTag = new DevExpress.XtraPivotGrid.PivotGridField();
            this.maxTN = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTimelineID = new DevExpress.XtraPivotGrid.PivotGridField();
            this.tnTotal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCalculatedMaxTN = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAuslastung = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChangeAxis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelctionMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAchsenVertauschen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuswahlAlsGraphik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRabattAnsichten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAchsenAuslastung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNurAuswahlAuslastung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAuslastungAnsichten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControlKursauslastung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUmsätze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExportUmsatzNachExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblShowInMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblPrintPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkChangeAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkSelctionMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilistBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRabattauswertung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblLoadData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveRabattkartenAnsicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExportRabatteNachExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkAchsenVertauschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkAuswahlAlsGraphik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilistBoxRabattAnsichten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipivotGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgKursauslastung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblRefreshAuslastung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveAuslastungAnsicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExportAuslastung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkAchsenAuslastung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkNurAuswahlAuslastung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilstAuslastungAnsichten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipivotGridControlKursauslastung)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblSave);
            this.layoutControl1.Controls.Add(this.lblExportUmsatzNachExcel);
            this.layoutControl1.Controls.Add(this.lblShowInMap);
            this.layoutControl1.Controls.Add(this.lblPrintPreview);
            this.layoutControl1.Controls.Add(this.chkChangeAxis);
            this.layoutControl1.Controls.Add(this.chkSelctionMode);
            this.layoutControl1.Controls.Add(this.listBoxControl1);
            this.layoutControl1.Controls.Add(this.pivotGridControl1);
            this.layoutControl1.Controls.Add(this.chartControl1);
            this.layoutControl1.Controls.Add(this.lblLoadData);
            this.layoutControl1.Controls.Add(this.lblSaveRabattkartenAnsicht);
            this.layoutControl1.Controls.Add(this.lblExportRabatteNachExcel);
            this.layoutControl1.Controls.Add(this.chkAchsenVertauschen);
            this.layoutControl1.Controls.Add(this.chkAuswahlAlsGraphik);
            this.layoutControl1.Controls.Add(this.listBoxRabattAnsichten);
            this.layoutControl1.Controls.Add(this.pivotGridControl2);
            this.layoutControl1.Controls.Add(this.chartControl2);
            this.layoutControl1.Controls.Add(this.lblRefreshAuslastung);
            this.layoutControl1.Controls.Add(this.lblSaveAuslastungAnsicht);
            this.layoutControl1.Controls.Add(this.lblExportAuslastung);
            this.layoutControl1.Controls.Add(this.chkAchsenAuslastung);
            this.layoutControl1.Controls.Add(this.chkNurAuswahlAuslastung);
            this.layoutControl1.Controls.Add(this.lstAuslastungAnsichten);
            this.layoutControl1.Controls.Add(this.pivotGridControlKursauslastung);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lcgRoot;
            this.layoutControl1.Size = new System.Drawing.Size(1200, 760);
            this.layoutControl1.TabIndex = 0;
            // 
            // lblSave
            // 
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.Location = new System.Drawing.Point(12, 44);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(200, 20);
            this.lblSave.TabIndex = 0;
            this.lblSave.Text = "Ansicht speichern";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblExportUmsatzNachExcel
            // 
            this.lblExportUmsatzNachExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExportUmsatzNachExcel.Location = new System.Drawing.Point(12, 70);
            this.lblExportUmsatzNachExcel.Name = "lblExportUmsatzNachExcel";
            this.lblExportUmsatzNachExcel.Size = new System.Drawing.Size(200, 20);
            this.lblExportUmsatzNachExcel.TabIndex = 1;
            this.lblExportUmsatzNachExcel.Text = "Nach Excel exportieren";
            this.lblExportUmsatzNachExcel.Click += new System.EventHandler(this.lblExportUmsatzNachExcel_Click);
            // 
            // lblShowInMap
            // 
            this.lblShowInMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowInMap.Location = new System.Drawing.Point(12, 96);
            this.lblShowInMap.Name = "lblShowInMap";
            this.lblShowInMap.Size = new System.Drawing.Size(200, 20);
            this.lblShowInMap.TabIndex = 2;
            this.lblShowInMap.Text = "Teilnehmer auf der Karte zeigen";
            this.lblShowInMap.Click += new System.EventHandler(this.lblShowInMap_Click);
            // 
            // lblPrintPreview
            // 
            this.lblPrintPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintPreview.Location = new System.Drawing.Point(12, 122);
            this.lblPrintPreview.Name = "lblPrintPreview";
            this.lblPrintPreview.Size = new System.Drawing.Size(200, 20);
            this.lblPrintPreview.TabIndex = 23;
            this.lblPrintPreview.Text = "Druckvorschau";
            this.lblPrintPreview.Click += new System.EventHandler(this.btnPRintPreview_Click);
            // 
            // chkChangeAxis
            // 
            this.chkChangeAxis.Location = new System.Drawing.Point(12, 148);
            this.chkChangeAxis.Name = "chkChangeAxis";
            this.chkChangeAxis.Properties.Caption = "Achsen vertauschen";
            this.chkChangeAxis.Size = new System.Drawing.Size(200, 20);
            this.chkChangeAxis.TabIndex = 3;
            this.chkChangeAxis.CheckedChanged += new System.EventHandler(this.chkChangeAxis_CheckedChanged);
            // 
            // chkSelctionMode
            // 
            this.chkSelctionMode.Location = new System.Drawing.Point(12, 174);
            this.chkSelctionMode.Name = "chkSelctionMode";
            this.chkSelctionMode.Properties.Caption = "Nur Auswahl als Graphik";
            this.chkSelctionMode.Size = new System.Drawing.Size(200, 20);
            this.chkSelctionMode.TabIndex = 4;
            this.chkSelctionMode.CheckedChanged += new System.EventHandler(this.chkSelctionMode_CheckedChanged);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Location = new System.Drawing.Point(12, 206);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(200, 500);
            this.listBoxControl1.TabIndex = 5;
            this.listBoxControl1.DoubleClick += new System.EventHandler(this.listBoxControl1_DoubleClick);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Location = new System.Drawing.Point(224, 44);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(960, 400);
            this.pivotGridControl1.TabIndex = 6;
            // 
            // chartControl1
            // 
            this.chartControl1.DataSource = this.pivotGridControl1;
            this.chartControl1.Location = new System.Drawing.Point(224, 452);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Size = new System.Drawing.Size(960, 248);
            this.chartControl1.TabIndex = 7;
            // 
            // lblLoadData
            // 
            this.lblLoadData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLoadData.Location = new System.Drawing.Point(12, 44);
            this.lblLoadData.Name = "lblLoadData";
            this.lblLoadData.Size = new System.Drawing.Size(200, 20);
            this.lblLoadData.TabIndex = 8;
            this.lblLoadData.Text = "Rabattkarten laden";
            this.lblLoadData.Click += new System.EventHandler(this.lblLoadData_Click);
            // 
            // lblSaveRabattkartenAnsicht
            // 
            this.lblSaveRabattkartenAnsicht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveRabattkartenAnsicht.Location = new System.Drawing.Point(12, 70);
            this.lblSaveRabattkartenAnsicht.Name = "lblSaveRabattkartenAnsicht";
            this.lblSaveRabattkartenAnsicht.Size = new System.Drawing.Size(200, 20);
            this.lblSaveRabattkartenAnsicht.TabIndex = 9;
            this.lblSaveRabattkartenAnsicht.Text = "Ansicht speichern";
            this.lblSaveRabattkartenAnsicht.Click += new System.EventHandler(this.lblSaveRabattkartenAnsicht_Click);
            // 
            // lblExportRabatteNachExcel
            // 
            this.lblExportRabatteNachExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExportRabatteNachExcel.Location = new System.Drawing.Point(12, 96);
            this.lblExportRabatteNachExcel.Name = "lblExportRabatteNachExcel";
            this.lblExportRabatteNachExcel.Size = new System.Drawing.Size(200, 20);
            this.lblExportRabatteNachExcel.TabIndex = 10;
            this.lblExportRabatteNachExcel.Text = "Nach Excel exportieren";
            this.lblExportRabatteNachExcel.Click += new System.EventHandler(this.lblExportRabatteNachExcel_Click);
            // 
            // chkAchsenVertauschen
            // 
            this.chkAchsenVertauschen.Location = new System.Drawing.Point(12, 122);
            this.chkAchsenVertauschen.Name = "chkAchsenVertauschen";
            this.chkAchsenVertauschen.Properties.Caption = "Achsen vertauschen";
            this.chkAchsenVertauschen.Size = new System.Drawing.Size(200, 20);
            this.chkAchsenVertauschen.TabIndex = 11;
            this.chkAchsenVertauschen.CheckedChanged += new System.EventHandler(this.chkAchsenVertauschen_CheckedChanged);
            // 
            // chkAuswahlAlsGraphik
            // 
            this.chkAuswahlAlsGraphik.Location = new System.Drawing.Point(12, 148);
            this.chkAuswahlAlsGraphik.Name = "chkAuswahlAlsGraphik";
            this.chkAuswahlAlsGraphik.Properties.Caption = "Nur Auswahl als Graphik";
            this.chkAuswahlAlsGraphik.Size = new System.Drawing.Size(200, 20);
            this.chkAuswahlAlsGraphik.TabIndex = 12;
            this.chkAuswahlAlsGraphik.CheckedChanged += new System.EventHandler(this.chkAuswahlAlsGraphik_CheckedChanged);
            // 
            // listBoxRabattAnsichten
            // 
            this.listBoxRabattAnsichten.Location = new System.Drawing.Point(12, 180);
            this.listBoxRabattAnsichten.Name = "listBoxRabattAnsichten";
            this.listBoxRabattAnsichten.Size = new System.Drawing.Size(200, 526);
            this.listBoxRabattAnsichten.TabIndex = 13;
            this.listBoxRabattAnsichten.DoubleClick += new System.EventHandler(this.listBoxRabattAnsichten_DoubleClick);
            // 
            // pivotGridControl2
            // 
            this.pivotGridControl2.Location = new System.Drawing.Point(224, 44);
            this.pivotGridControl2.Name = "pivotGridControl2";
            this.pivotGridControl2.Size = new System.Drawing.Size(960, 400);
            this.pivotGridControl2.TabIndex = 14;
            // 
            // chartControl2
            // 
            this.chartControl2.DataSource = this.pivotGridControl2;
            this.chartControl2.Location = new System.Drawing.Point(224, 452);
            this.chartControl2.Name = "chartControl2";
            this.chartControl2.Size = new System.Drawing.Size(960, 248);
            this.chartControl2.TabIndex = 15;
            // 
            // lblRefreshAuslastung
            // 
            this.lblRefreshAuslastung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRefreshAuslastung.Location = new System.Drawing.Point(12, 44);
            this.lblRefreshAuslastung.Name = "lblRefreshAuslastung";
            this.lblRefreshAuslastung.Size = new System.Drawing.Size(200, 20);
            this.lblRefreshAuslastung.TabIndex = 16;
            this.lblRefreshAuslastung.Text = "Auslastung laden";
            this.lblRefreshAuslastung.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // lblSaveAuslastungAnsicht
            // 
            this.lblSaveAuslastungAnsicht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveAuslastungAnsicht.Location = new System.Drawing.Point(12, 70);
            this.lblSaveAuslastungAnsicht.Name = "lblSaveAuslastungAnsicht";
            this.lblSaveAuslastungAnsicht.Size = new System.Drawing.Size(200, 20);
            this.lblSaveAuslastungAnsicht.TabIndex = 17;
            this.lblSaveAuslastungAnsicht.Text = "Ansicht speichern";
            this.lblSaveAuslastungAnsicht.Click += new System.EventHandler(this.lblSaveAuslastungAnsicht_Click);
            // 
            // lblExportAuslastung
            // 
            this.lblExportAuslastung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExportAuslastung.Location = new System.Drawing.Point(12, 96);
            this.lblExportAuslastung.Name = "lblExportAuslastung";
            this.lblExportAuslastung.Size = new System.Drawing.Size(200, 20);
            this.lblExportAuslastung.TabIndex = 18;
            this.lblExportAuslastung.Text = "Nach Excel exportieren";
            this.lblExportAuslastung.Click += new System.EventHandler(this.lblExportAuslastung_Click);
            // 
            // chkAchsenAuslastung
            // 
            this.chkAchsenAuslastung.Location = new System.Drawing.Point(12, 122);
            this.chkAchsenAuslastung.Name = "chkAchsenAuslastung";
            this.chkAchsenAuslastung.Properties.Caption = "Achsen vertauschen";
            this.chkAchsenAuslastung.Size = new System.Drawing.Size(200, 20);
            this.chkAchsenAuslastung.TabIndex = 19;
            this.chkAchsenAuslastung.CheckedChanged += new System.EventHandler(this.chkAchsenAuslastung_CheckedChanged);
            // 
            // chkNurAuswahlAuslastung
            // 
            this.chkNurAuswahlAuslastung.Location = new System.Drawing.Point(12, 148);
            this.chkNurAuswahlAuslastung.Name = "chkNurAuswahlAuslastung";
            this.chkNurAuswahlAuslastung.Properties.Caption = "Nur Auswahl als Graphik";
            this.chkNurAuswahlAuslastung.Size = new System.Drawing.Size(200, 20);
            this.chkNurAuswahlAuslastung.TabIndex = 20;
            this.chkNurAuswahlAuslastung.CheckedChanged += new System.EventHandler(this.chkNurAuswahlAuslastung_CheckedChanged);
            // 
            // lstAuslastungAnsichten
            // 
            this.lstAuslastungAnsichten.Location = new System.Drawing.Point(12, 180);
            this.lstAuslastungAnsichten.Name = "lstAuslastungAnsichten";
            this.lstAuslastungAnsichten.Size = new System.Drawing.Size(200, 526);
            this.lstAuslastungAnsichten.TabIndex = 21;
            this.lstAuslastungAnsichten.DoubleClick += new System.EventHandler(this.lstAuslastungAnsichten_DoubleClick);
            // 
            // pivotGridControlKursauslastung
            // 
            this.pivotGridControlKursauslastung.Location = new System.Drawing.Point(224, 44);
            this.pivotGridControlKursauslastung.Name = "pivotGridControlKursauslastung";
            this.pivotGridControlKursauslastung.Size = new System.Drawing.Size(960, 656);
            this.pivotGridControlKursauslastung.TabIndex = 22;
            this.pivotGridControlKursauslastung.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridControlKursauslastung_CustomSummary);
            this.pivotGridControlKursauslastung.CustomUnboundFieldData += new DevExpress.XtraPivotGrid.CustomFieldDataEventHandler(this.pivotGridControlKursauslastung_CustomUnboundFieldData);
            // 
            // pivotGridControl1.Fields
            // 
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridFieldKursname,
            this.fieldKursnummer,
            this.fieldDisplayNameKunde,
            this.FieldNachname,
            this.FieldInterneID,
            this.fieldAusfuerungstermin,
            this.fieldMahnstufe1,
            this.fieldBarzahlung1,
            this.fieldisProcessedCashTermine1,
            this.fieldCashBetrag1,
            this.fieldRabatt1,
            this.fieldVATBetrag1});
            // 
            // pivotGridFieldKursname
            // 
            this.pivotGridFieldKursname.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldKursname.AreaIndex = 0;
            this.pivotGridFieldKursname.Caption = "Kurs";
            this.pivotGridFieldKursname.FieldName = "KursBezeichung";
            this.pivotGridFieldKursname.Name = "pivotGridFieldKursname";
            // 
            // fieldKursnummer
            // 
            this.fieldKursnummer.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldKursnummer.AreaIndex = 0;
            this.fieldKursnummer.Caption = "Kursnummer";
            this.fieldKursnummer.FieldName = "Kursnummer";
            this.fieldKursnummer.Name = "fieldKursnummer";
            // 
            // fieldDisplayNameKunde
            // 
            this.fieldDisplayNameKunde.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldDisplayNameKunde.AreaIndex = 1;
            this.fieldDisplayNameKunde.Caption = "Kunde";
            this.fieldDisplayNameKunde.FieldName = "DislplayNameKunde";
            this.fieldDisplayNameKunde.Name = "fieldDisplayNameKunde";
            // 
            // FieldNachname
            // 
            this.FieldNachname.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.FieldNachname.AreaIndex = 2;
            this.FieldNachname.Caption = "Nachname";
            this.FieldNachname.FieldName = "Nachname";
            this.FieldNachname.Name = "FieldNachname";
            // 
            // FieldInterneID
            // 
            this.FieldInterneID.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.FieldInterneID.AreaIndex = 3;
            this.FieldInterneID.Caption = "Interne ID";
            this.FieldInterneID.FieldName = "TNID";
            this.FieldInterneID.Name = "FieldInterneID";
            // 
            // fieldAusfuerungstermin
            // 
            this.fieldAusfuerungstermin.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldAusfuerungstermin.AreaIndex = 4;
            this.fieldAusfuerungstermin.Caption = "Ausführungstermin";
            this.fieldAusfuerungstermin.FieldName = "Ausfuerungstermin";
            this.fieldAusfuerungstermin.Name = "fieldAusfuerungstermin";
            this.fieldAusfuerungstermin.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldAusfuerungstermin.ValueFormat.FormatString = "dd.MM.yyyy";
            // 
            // fieldMahnstufe1
            // 
            this.fieldMahnstufe1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldMahnstufe1.AreaIndex = 5;
            this.fieldMahnstufe1.Caption = "Mahnstufe";
            this.fieldMahnstufe1.FieldName = "Mahnstufe";
            this.fieldMahnstufe1.Name = "fieldMahnstufe1";
            // 
            // fieldBarzahlung1
            // 
            this.fieldBarzahlung1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldBarzahlung1.AreaIndex = 6;
            this.fieldBarzahlung1.Caption = "Barzahlung";
            this.fieldBarzahlung1.FieldName = "Barzahlung";
            this.fieldBarzahlung1.Name = "fieldBarzahlung1";
            // 
            // fieldisProcessedCashTermine1
            // 
            this.fieldisProcessedCashTermine1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldisProcessedCashTermine1.AreaIndex = 7;
            this.fieldisProcessedCashTermine1.Caption = "Verarbeitet";
            this.fieldisProcessedCashTermine1.FieldName = "isProcessedCashTermine";
            this.fieldisProcessedCashTermine1.Name = "fieldisProcessedCashTermine1";
            // 
            // fieldCashBetrag1
            // 
            this.fieldCashBetrag1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCashBetrag1.AreaIndex = 0;
            this.fieldCashBetrag1.Caption = "Betrag";
            this.fieldCashBetrag1.FieldName = "CashBetrag";
            this.fieldCashBetrag1.Name = "fieldCashBetrag1";
            this.fieldCashBetrag1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // fieldRabatt1
            // 
            this.fieldRabatt1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldRabatt1.AreaIndex = 1;
            this.fieldRabatt1.Caption = "Rabatt";
            this.fieldRabatt1.FieldName = "Rabatt";
            this.fieldRabatt1.Name = "fieldRabatt1";
            this.fieldRabatt1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // fieldVATBetrag1
            // 
            this.fieldVATBetrag1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldVATBetrag1.AreaIndex = 2;
            this.fieldVATBetrag1.Caption = "USt.";
            this.fieldVATBetrag1.FieldName = "UmsatzsteuerWertWaehrung";
            this.fieldVATBetrag1.Name = "fieldVATBetrag1";
            this.fieldVATBetrag1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // pivotGridControl2.Fields
            // 
            this.pivotGridControl2.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridFieldRabattbezeichnung,
            this.pivotGridFieldStandort2,
            this.pivotGridFieldRaum,
            this.pivotGridFieldKunde,
            this.pivotGridFieldAnzahlEinträge,
            this.pivotGridFieldBruttowert});
            // 
            // pivotGridFieldRabattbezeichnung
            // 
            this.pivotGridFieldRabattbezeichnung.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldRabattbezeichnung.AreaIndex = 0;
            this.pivotGridFieldRabattbezeichnung.Caption = "Rabattkarte";
            this.pivotGridFieldRabattbezeichnung.FieldName = "Rabattkarte";
            this.pivotGridFieldRabattbezeichnung.Name = "pivotGridFieldRabattbezeichnung";
            // 
            // pivotGridFieldStandort2
            // 
            this.pivotGridFieldStandort2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridFieldStandort2.AreaIndex = 0;
            this.pivotGridFieldStandort2.Caption = "Kursort";
            this.pivotGridFieldStandort2.FieldName = "Kursort";
            this.pivotGridFieldStandort2.Name = "pivotGridFieldStandort2";
            // 
            // pivotGridFieldRaum
            // 
            this.pivotGridFieldRaum.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldRaum.AreaIndex = 0;
            this.pivotGridFieldRaum.Caption = "Kursraum";
            this.pivotGridFieldRaum.FieldName = "Kursraum";
            this.pivotGridFieldRaum.Name = "pivotGridFieldRaum";
            // 
            // pivotGridFieldKunde
            // 
            this.pivotGridFieldKunde.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldKunde.AreaIndex = 1;
            this.pivotGridFieldKunde.Caption = "Kunde";
            this.pivotGridFieldKunde.FieldName = "Nachname";
            this.pivotGridFieldKunde.Name = "pivotGridFieldKunde";
            // 
            // pivotGridFieldAnzahlEinträge
            // 
            this.pivotGridFieldAnzahlEinträge.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldAnzahlEinträge.AreaIndex = 0;
            this.pivotGridFieldAnzahlEinträge.Caption = "Anzahl";
            this.pivotGridFieldAnzahlEinträge.FieldName = "AutoIDNMTeilnehmerTarife";
            this.pivotGridFieldAnzahlEinträge.Name = "pivotGridFieldAnzahlEinträge";
            this.pivotGridFieldAnzahlEinträge.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // pivotGridFieldBruttowert
            // 
            this.pivotGridFieldBruttowert.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldBruttowert.AreaIndex = 1;
            this.pivotGridFieldBruttowert.Caption = "Wert";
            this.pivotGridFieldBruttowert.FieldName = "Wert";
            this.pivotGridFieldBruttowert.Name = "pivotGridFieldBruttowert";
            this.pivotGridFieldBruttowert.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // pivotGridControlKursauslastung.Fields
            // 
            this.pivotGridControlKursauslastung.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridFieldStandortName,
            this.pivotGridFieldKursname2,
            this.pivotGridFieldTag,
            this.maxTN,
            this.fieldTimelineID,
            this.tnTotal,
            this.fieldCalculatedMaxTN,
            this.fieldAuslastung});
            // 
            // pivotGridFieldStandortName
            // 
            this.pivotGridFieldStandortName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldStandortName.AreaIndex = 0;
            this.pivotGridFieldStandortName.Caption = "Standort";
            this.pivotGridFieldStandortName.FieldName = "Standort";
            this.pivotGridFieldStandortName.Name = "pivotGridFieldStandortName";
            // 
            // pivotGridFieldKursname2
            // 
            this.pivotGridFieldKursname2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldKursname2.AreaIndex = 1;
            this.pivotGridFieldKursname2.Caption = "Kurs";
            this.pivotGridFieldKursname2.FieldName = "KursnameLang";
            this.pivotGridFieldKursname2.Name = "pivotGridFieldKursname2";
            // 
            // pivotGridFieldTag
            // 
            this.pivotGridFieldTag.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldTag.AreaIndex = 0;
            this.pivotGridFieldTag.Caption = "Tag";
            this.pivotGridFieldTag.FieldName = "DatumOhneZeit";
            this.pivotGridFieldTag.Name = "pivotGridFieldTag";
            this.pivotGridFieldTag.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pivotGridFieldTag.ValueFormat.FormatString = "dd.MM.yyyy";
            // 
            // maxTN
            // 
            this.maxTN.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.maxTN.AreaIndex = 1;
            this.maxTN.Caption = "Plätze je Termin";
            this.maxTN.FieldName = "MaxPlaetze";
            this.maxTN.Name = "maxTN";
            this.maxTN.Visible = false;
            // 
            // fieldTimelineID
            // 
            this.fieldTimelineID.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldTimelineID.AreaIndex = 2;
            this.fieldTimelineID.Caption = "Termin";
            this.fieldTimelineID.FieldName = "AutoIDKursdates";
            this.fieldTimelineID.Name = "fieldTimelineID";
            this.fieldTimelineID.Visible = false;
            // 
            // tnTotal
            // 
            this.tnTotal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.tnTotal.AreaIndex = 0;
            this.tnTotal.Caption = "Teilnehmer";
            this.tnTotal.FieldName = "Teilnehmer";
            this.tnTotal.Name = "tnTotal";
            this.tnTotal.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // fieldCalculatedMaxTN
            // 
            this.fieldCalculatedMaxTN.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCalculatedMaxTN.AreaIndex = 1;
            this.fieldCalculatedMaxTN.Caption = "Plätze";
            this.fieldCalculatedMaxTN.FieldName = "MaxPlaetze";
            this.fieldCalculatedMaxTN.Name = "fieldCalculatedMaxTN";
            this.fieldCalculatedMaxTN.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            // 
            // fieldAuslastung
            // 
            this.fieldAuslastung.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAuslastung.AreaIndex = 2;
            this.fieldAuslastung.Caption = "Auslastung";
            this.fieldAuslastung.FieldName = "Teilnehmer";
            this.fieldAuslastung.Name = "fieldAuslastung";
            this.fieldAuslastung.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
            this.fieldAuslastung.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldAuslastung.CellFormat.FormatString = "p0";
            // 
            // lcgRoot
            // 
            this.lcgRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgRoot.GroupBordersVisible = false;
            this.lcgRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.lcgRoot.Name = "lcgRoot";
            this.lcgRoot.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.lcgUmsätze;
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgUmsätze,
            this.lcgRabattauswertung,
            this.lcgKursauslastung});
            // 
            // lcgUmsätze
            // 
            this.lcgUmsätze.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilblSave,
            this.lcilblExportUmsatzNachExcel,
            this.lcilblShowInMap,
            this.lcilblPrintPreview,
            this.lcichkChangeAxis,
            this.lcichkSelctionMode,
            this.lcilistBoxControl1,
            this.lcipivotGridControl1,
            this.lcichartControl1});
            this.lcgUmsätze.Name = "lcgUmsätze";
            this.lcgUmsätze.Text = "Umsätze";
            // 
            // lcilblSave
            // 
            this.lcilblSave.Control = this.lblSave;
            this.lcilblSave.Name = "lcilblSave";
            this.lcilblSave.TextVisible = false;
            // 
            // lcilblExportUmsatzNachExcel
            // 
            this.lcilblExportUmsatzNachExcel.Control = this.lblExportUmsatzNachExcel;
            this.lcilblExportUmsatzNachExcel.Name = "lcilblExportUmsatzNachExcel";
            this.lcilblExportUmsatzNachExcel.TextVisible = false;
            // 
            // lcilblShowInMap
            // 
            this.lcilblShowInMap.Control = this.lblShowInMap;
            this.lcilblShowInMap.Name = "lcilblShowInMap";
            this.lcilblShowInMap.TextVisible = false;
            // 
            // lcilblPrintPreview
            // 
            this.lcilblPrintPreview.Control = this.lblPrintPreview;
            this.lcilblPrintPreview.Name = "lcilblPrintPreview";
            this.lcilblPrintPreview.TextVisible = false;
            // 
            // lcichkChangeAxis
            // 
            this.lcichkChangeAxis.Control = this.chkChangeAxis;
            this.lcichkChangeAxis.Name = "lcichkChangeAxis";
            this.lcichkChangeAxis.TextVisible = false;
            // 
            // lcichkSelctionMode
            // 
            this.lcichkSelctionMode.Control = this.chkSelctionMode;
            this.lcichkSelctionMode.Name = "lcichkSelctionMode";
            this.lcichkSelctionMode.TextVisible = false;
            // 
            // lcilistBoxControl1
            // 
            this.lcilistBoxControl1.Control = this.listBoxControl1;
            this.lcilistBoxControl1.Name = "lcilistBoxControl1";
            this.lcilistBoxControl1.TextVisible = false;
            // 
            // lcipivotGridControl1
            // 
            this.lcipivotGridControl1.Control = this.pivotGridControl1;
            this.lcipivotGridControl1.Name = "lcipivotGridControl1";
            this.lcipivotGridControl1.TextVisible = false;
            // 
            // lcichartControl1
            // 
            this.lcichartControl1.Control = this.chartControl1;
            this.lcichartControl1.Name = "lcichartControl1";
            this.lcichartControl1.TextVisible = false;
            // 
            // lcgRabattauswertung
            // 
            this.lcgRabattauswertung.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilblLoadData,
            this.lcilblSaveRabattkartenAnsicht,
            this.lcilblExportRabatteNachExcel,
            this.lcichkAchsenVertauschen,
            this.lcichkAuswahlAlsGraphik,
            this.lcilistBoxRabattAnsichten,
            this.lcipivotGridControl2,
            this.lcichartControl2});
            this.lcgRabattauswertung.Name = "lcgRabattauswertung";
            this.lcgRabattauswertung.Text = "Rabattkarten";
            // 
            // lcilblLoadData
            // 
            this.lcilblLoadData.Control = this.lblLoadData;
            this.lcilblLoadData.Name = "lcilblLoadData";
            this.lcilblLoadData.TextVisible = false;
            // 
            // lcilblSaveRabattkartenAnsicht
            // 
            this.lcilblSaveRabattkartenAnsicht.Control = this.lblSaveRabattkartenAnsicht;
            this.lcilblSaveRabattkartenAnsicht.Name = "lcilblSaveRabattkartenAnsicht";
            this.lcilblSaveRabattkartenAnsicht.TextVisible = false;
            // 
            // lcilblExportRabatteNachExcel
            // 
            this.lcilblExportRabatteNachExcel.Control = this.lblExportRabatteNachExcel;
            this.lcilblExportRabatteNachExcel.Name = "lcilblExportRabatteNachExcel";
            this.lcilblExportRabatteNachExcel.TextVisible = false;
            // 
            // lcichkAchsenVertauschen
            // 
            this.lcichkAchsenVertauschen.Control = this.chkAchsenVertauschen;
            this.lcichkAchsenVertauschen.Name = "lcichkAchsenVertauschen";
            this.lcichkAchsenVertauschen.TextVisible = false;
            // 
            // lcichkAuswahlAlsGraphik
            // 
            this.lcichkAuswahlAlsGraphik.Control = this.chkAuswahlAlsGraphik;
            this.lcichkAuswahlAlsGraphik.Name = "lcichkAuswahlAlsGraphik";
            this.lcichkAuswahlAlsGraphik.TextVisible = false;
            // 
            // lcilistBoxRabattAnsichten
            // 
            this.lcilistBoxRabattAnsichten.Control = this.listBoxRabattAnsichten;
            this.lcilistBoxRabattAnsichten.Name = "lcilistBoxRabattAnsichten";
            this.lcilistBoxRabattAnsichten.TextVisible = false;
            // 
            // lcipivotGridControl2
            // 
            this.lcipivotGridControl2.Control = this.pivotGridControl2;
            this.lcipivotGridControl2.Name = "lcipivotGridControl2";
            this.lcipivotGridControl2.TextVisible = false;
            // 
            // lcichartControl2
            // 
            this.lcichartControl2.Control = this.chartControl2;
            this.lcichartControl2.Name = "lcichartControl2";
            this.lcichartControl2.TextVisible = false;
            // 
            // lcgKursauslastung
            // 
            this.lcgKursauslastung.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilblRefreshAuslastung,
            this.lcilblSaveAuslastungAnsicht,
            this.lcilblExportAuslastung,
            this.lcichkAchsenAuslastung,
            this.lcichkNurAuswahlAuslastung,
            this.lcilstAuslastungAnsichten,
            this.lcipivotGridControlKursauslastung});
            this.lcgKursauslastung.Name = "lcgKursauslastung";
            this.lcgKursauslastung.Text = "Kursauslastung";
            // 
            // lcilblRefreshAuslastung
            // 
            this.lcilblRefreshAuslastung.Control = this.lblRefreshAuslastung;
            this.lcilblRefreshAuslastung.Name = "lcilblRefreshAuslastung";
            this.lcilblRefreshAuslastung.TextVisible = false;
            // 
            // lcilblSaveAuslastungAnsicht
            // 
            this.lcilblSaveAuslastungAnsicht.Control = this.lblSaveAuslastungAnsicht;
            this.lcilblSaveAuslastungAnsicht.Name = "lcilblSaveAuslastungAnsicht";
            this.lcilblSaveAuslastungAnsicht.TextVisible = false;
            // 
            // lcilblExportAuslastung
            // 
            this.lcilblExportAuslastung.Control = this.lblExportAuslastung;
            this.lcilblExportAuslastung.Name = "lcilblExportAuslastung";
            this.lcilblExportAuslastung.TextVisible = false;
            // 
            // lcichkAchsenAuslastung
            // 
            this.lcichkAchsenAuslastung.Control = this.chkAchsenAuslastung;
            this.lcichkAchsenAuslastung.Name = "lcichkAchsenAuslastung";
            this.lcichkAchsenAuslastung.TextVisible = false;
            // 
            // lcichkNurAuswahlAuslastung
            // 
            this.lcichkNurAuswahlAuslastung.Control = this.chkNurAuswahlAuslastung;
            this.lcichkNurAuswahlAuslastung.Name = "lcichkNurAuswahlAuslastung";
            this.lcichkNurAuswahlAuslastung.TextVisible = false;
            // 
            // lcilstAuslastungAnsichten
            // 
            this.lcilstAuslastungAnsichten.Control = this.lstAuslastungAnsichten;
            this.lcilstAuslastungAnsichten.Name = "lcilstAuslastungAnsichten";
            this.lcilstAuslastungAnsichten.TextVisible = false;
            // 
            // lcipivotGridControlKursauslastung
            // 
            this.lcipivotGridControlKursauslastung.Control = this.pivotGridControlKursauslastung;
            this.lcipivotGridControlKursauslastung.Name = "lcipivotGridControlKursauslastung";
            this.lcipivotGridControlKursauslastung.TextVisible = false;
            // 
            // frmPivotTeilnehmerlisten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmPivotTeilnehmerlisten";
            this.Text = "Statistik und Graphik";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPivotTeilnehmerlisten_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.frmPivotTeilnehmerlisten_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.lcipivotGridControlKursauslastung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilstAuslastungAnsichten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkNurAuswahlAuslastung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkAchsenAuslastung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExportAuslastung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveAuslastungAnsicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblRefreshAuslastung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgKursauslastung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichartControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipivotGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilistBoxRabattAnsichten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkAuswahlAlsGraphik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkAchsenVertauschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExportRabatteNachExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveRabattkartenAnsicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblLoadData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRabattauswertung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilistBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkSelctionMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkChangeAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblPrintPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblShowInMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExportUmsatzNachExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUmsätze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControlKursauslastung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAuslastungAnsichten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNurAuswahlAuslastung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAchsenAuslastung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRabattAnsichten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuswahlAlsGraphik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAchsenVertauschen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelctionMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChangeAxis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
