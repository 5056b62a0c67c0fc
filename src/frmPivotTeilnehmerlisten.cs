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
        Datenbank.DBAL.CDBAL dbconnect;
        UnitOfWork unitOfWork1;
        XPCollection<centralStorageEngine> cent;
        XPCollection<centralStorageEngine> centRabatt;
        XPCollection<centralStorageEngine> centAuslastung;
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
        private DevExpress.XtraEditors.CheckEdit chkSelctionMode;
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
        private DevExpress.XtraPivotGrid.PivotGridField minTN;
        private DevExpress.XtraPivotGrid.PivotGridField maxTN;
        private DevExpress.XtraPivotGrid.PivotGridField tnTotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAuslastung;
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
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraPivotGrid.PivotGridField invoiceCity;
        private DevExpress.XtraPivotGrid.PivotGridField invoicePostalCode;
        private DevExpress.XtraPivotGrid.PivotGridField invoiceStreet;
        DataTable dtTeilnehmerlisten = new DataTable();

        DataTable dtOP = new DataTable();
        DataTable dtOPToShow = new DataTable();
        Dictionary<string, string> dictKursorte = new Dictionary<string, string>();
        Dictionary<string, string> dictKursOrtDetails = new Dictionary<string, string>();
        DataTable dtRabattkarten = new DataTable();

        /// <summary>
        /// Shared instance from Instance(). It is not created per form.
        /// </summary>
        centralTempDataStore data = centralTempDataStore.Instance();
        private System.ComponentModel.IContainer components = null;


        #region constructor
        /// <summary>
        /// When GlobalizationMode is true, only the UI is built and localized, and no location or
        /// room data is read. A call with no arguments binds to the parameterless constructor
        /// below, not to this one, because C# prefers the overload without optional parameters.
        /// </summary>
        public frmPivotTeilnehmerlisten(bool GlobalizationMode = false)
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            if (!GlobalizationMode)
            {
                XPCollection<tblKursstandorte> dtkursstandorte = new XPCollection<tblKursstandorte>();
                XPCollection<tblKursortDetails> dtkursortDetails = new XPCollection<tblKursortDetails>();

                // The dictionaries are already empty at this point. Clearing them keeps the fill
                // idempotent.
                dictKursOrtDetails.Clear();
                dictKursorte.Clear();

                foreach (tblKursstandorte st in dtkursstandorte)
                {
                    // Keys are IDs turned into strings. If an ID appears twice, the first location
                    // name is kept and later ones are ignored instead of throwing.
                    if (!dictKursorte.ContainsKey(st.KursStandortID.ToString()))
                        dictKursorte.Add(st.KursStandortID.ToString(), st.Standortname);

                }

                foreach (tblKursortDetails kod in dtkursortDetails)
                {
                    // As with locations, the first room seen for a detail ID is kept. The value is
                    // stored as a string.
                    if (!dictKursOrtDetails.ContainsKey(kod.IDtblStandortDetails.ToString()))
                        dictKursOrtDetails.Add(kod.IDtblStandortDetails.ToString(), kod.Raum.ToString());

                }
            }

        }
        /// <summary>
        /// This does the same lookup fill as the constructor above with GlobalizationMode false.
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
        /// Stores the database connection and then performs the normal load.
        /// </summary>
        public void loadForm(Datenbank.DBAL.CDBAL _dbconnect)
        {
            dbconnect = _dbconnect;

            loadForm();

        }
        /// <summary>
        /// Can be called again on a hidden instance, because closing only hides the form. Each call
        /// fetches a fresh table and rebinds it.
        /// </summary>
        public void loadForm()
        {


            // Setting these options before binding the data means the linked chart starts with
            // data by columns and covers all cells, not only the selection. The CheckedChanged
            // handlers apply these values to the grid only if they actually change.
            chkChangeAxis.Checked = true;
            chkSelctionMode.Checked = false;
            // The table is replaced rather than refilled. Anything still holding the old dtOP
            // keeps the old data.
            dtOP = K3Daten.procHelper.dtMapViewAuswertung();




            // The pivot grid's field list is not rebuilt here. Columns show up only through fields
            // that already exist.
            pivotGridControl1.DataSource = dtOP;
            // Series generated from the pivot data use this template, so they are drawn as bars.
            chartControl1.SeriesTemplate.ChangeView(DevExpress.XtraCharts.ViewType.Bar);
            // Refreshes the saved-view list after every load.
            refreshListView();




        }


        private void btnPRintPreview_Click(object sender, EventArgs e)
        {

            // Prints the pivot table only, not the chart.
            pivotGridControl1.ShowPrintPreview();

        }


        /// <summary>
        /// Only a close by the user is turned into a hide, so the same instance and its loaded data
        /// can be shown again. Application exit, Windows shutdown and closes from code still close
        /// and dispose the form.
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
        /// Builds one hidden pivot field per column of dtOP, so the user can drag in any column. It
        /// reads dtOP's columns, so it only makes sense after loadForm has filled dtOP.
        /// </summary>
        private void PivotVorbereiten()
        {
            foreach (DataColumn col in dtOP.Columns)
            {
                DevExpress.XtraPivotGrid.PivotGridField p = new DevExpress.XtraPivotGrid.PivotGridField();
                if (col.ColumnName.ToString() == "Ausfuehrungstermin")
                {

                    p.Caption = col.ColumnName.ToString();
                    p.FieldName = col.ColumnName.ToString();
                    // 1.ToString() is "1", so the column "Kursname" gives a field named
                    // "Kursname1".
                    p.Name = col.ColumnName.ToString() + 1.ToString();
                    p.Visible = false;
                    // Ausfuehrungstermin is grouped by calendar date and shown as dd.MM.yyyy. Its
                    // summary type is never set here, so it keeps the grid's default.
                    p.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    p.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    p.RunningTotal = false;

                    p.ValueFormat.FormatString = "dd.MM.yyyy";
                    p.CellFormat.FormatString = "dd.MM.yyyy";
                    p.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;


                }
                else
                {
                    // Every other column starts as a summed field with running totals. The name
                    // checks below can then change its format or summary.
                    p.Caption = col.ColumnName.ToString();
                    p.FieldName = col.ColumnName.ToString();
                    p.Name = col.ColumnName.ToString() + 1.ToString();
                    p.Visible = false;
                    p.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
                    p.RunningTotal = true;
                    p.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.AutomaticTotals;
                }



                // Birthday gets only a date format. Its summary stays Sum with running totals from
                // the branch above.
                if (col.ColumnName.ToString() == "Birthday")
                {
                    p.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    p.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;

                    p.ValueFormat.FormatString = "dd.MM.yyyy";
                    p.CellFormat.FormatString = "dd.MM.yyyy";
                }
                // This match ignores case, so "Zeitspanne" and "zeitspanne" both match. The
                // NumericValue and Alter checks below are case-sensitive substring matches.
                if (col.ColumnName.ToString().ToLower().Contains("zeitspanne"))
                {
                    p.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    p.CellFormat.FormatString = "f2";
                    p.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Max replaces the Sum set above. Summing durations, measured values or ages
                    // across rows would give meaningless totals.
                    p.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;

                    p.ValueFormat.FormatString = "f2";
                }

                if (col.ColumnName.ToString().Contains("NumericValue"))
                {
                    p.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    p.CellFormat.FormatString = "f2";
                    p.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    p.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;

                    p.ValueFormat.FormatString = "f2";
                }

                // Any column whose name contains "Alter" as a substring is treated as an age. If a
                // column also matched an earlier check, this later one runs after it.
                if (col.ColumnName.ToString().Contains("Alter"))
                {
                    p.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    p.CellFormat.FormatString = "f2";
                    p.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    p.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;

                    p.ValueFormat.FormatString = "f2";
                }
                pivotGridControl1.Fields.Add(p);
            }

        }


        private void lstVorlagen_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When checked, the chart shows only the selected pivot cells. When unchecked, it shows
        /// the whole grid.
        /// </summary>
        private void chkSelctionMode_CheckedChanged(object sender, EventArgs e)
        {
            //umschalten zwischen ausgewählten und allen Feldern

            pivotGridControl1.OptionsChartDataSource.SelectionOnly = chkSelctionMode.Checked;

        }

        private void chkChangeAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Controls whether chart series are built from pivot columns or from rows, which swaps
            // the chart's axes.
            pivotGridControl1.OptionsChartDataSource.ProvideDataByColumns = chkChangeAxis.Checked;

        }

        private void chkChangeDiagrammTyp_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The bar button reuses the same layout save routine as the save button.
            btnSaveGridLayout_Click();
        }
    }
}
