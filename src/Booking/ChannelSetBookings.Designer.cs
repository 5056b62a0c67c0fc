namespace MITETOR.Booking
{
    partial class ChannelSetBookings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dGV_Beendet = new DevExpress.XtraGrid.GridControl();
            this.gridViewBeendet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnGültigseit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnGültigbis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDurchKundegekündigt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnTarifMitgliedschaftsname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKunde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVerlängern = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colKuendigungsgrundBeendeteVertraege = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colKuendigenZumDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditKündigungZumBeendeteListe = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnKündigungseingang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnRabatt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnVNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnreduziert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnKartenzuordnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnSonderkostenKurse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSonderkostenTarife = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursgruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAnzahlEintritt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalAccounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVertragLiegtVorBeendeteTarife = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditVertragLiegtVorBeendet = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBeendetCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colBeendetCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEPAMandatsreferenzQuitedContracts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMandatsDateBeendet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRabattkarteProzentBeendet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnRabattkarteWertBeendet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnREEmpfaengerBeendet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursnummer1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLanguageEndedContracts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStorno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnBeendetPauseStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnBeendetPauseEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnBeendetPauseReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalNoteObsolete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.coldateCreate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnvorgemerkteVoucher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanmeldungGenerated1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.coldocIDBooking1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemPopupContainerEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemCheckEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Beendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBeendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditKündigungZumBeendeteListe.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditKündigungZumBeendeteListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditVertragLiegtVorBeendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit15.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit19.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit11.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.dGV_Beendet);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(889, 526);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(12, 492);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(865, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "Auswahl eintragen";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dGV_Beendet
            // 
            this.dGV_Beendet.Location = new System.Drawing.Point(12, 12);
            this.dGV_Beendet.MainView = this.gridViewBeendet;
            this.dGV_Beendet.Name = "dGV_Beendet";
            this.dGV_Beendet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit8,
            this.repositoryItemDateEdit9,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12,
            this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege,
            this.repositoryItemDateEdit10,
            this.repositoryItemDateEdit11,
            this.repositoryItemPopupContainerEdit3,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14,
            this.repositoryItemCheckEdit15,
            this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege,
            this.repositoryItemCheckEditVertragLiegtVorBeendet,
            this.repositoryItemDateEditKündigungZumBeendeteListe,
            this.repositoryItemDateEdit15,
            this.repositoryItemSpinEdit4,
            this.repositoryItemSpinEdit5,
            this.repositoryItemCheckEdit18,
            this.repositoryItemDateEdit16,
            this.repositoryItemDateEdit17,
            this.repositoryItemMemoEdit3,
            this.repositoryItemDateEdit19,
            this.repositoryItemCheckEdit21,
            this.repositoryItemCheckEdit22});
            this.dGV_Beendet.Size = new System.Drawing.Size(865, 476);
            this.dGV_Beendet.TabIndex = 6;
            this.dGV_Beendet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBeendet,
            this.gridView7,
            this.gridView8});
            // 
            // gridViewBeendet
            // 
            this.gridViewBeendet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnGültigseit,
            this.gridColumnGültigbis,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumnDurchKundegekündigt,
            this.gridColumnTarifMitgliedschaftsname,
            this.gridColumnKunde,
            this.gridColumnVerlängern,
            this.colKuendigungsgrundBeendeteVertraege,
            this.colKuendigenZumDatum,
            this.gridColumnKündigungseingang,
            this.gridColumnRabatt,
            this.gridColumnVNr,
            this.gridColumnreduziert,
            this.gridColumnKartenzuordnung,
            this.gridColumnSonderkostenKurse,
            this.gridColumnSonderkostenTarife,
            this.gridColumnKursname,
            this.gridColumnKursgruppe,
            this.gridColumnAnzahlEintritt,
            this.colFinalAccounted,
            this.colVertragLiegtVorBeendeteTarife,
            this.colBeendetCreateDate,
            this.colBeendetCreator,
            this.colSEPAMandatsreferenzQuitedContracts,
            this.gridColumnMandatsDateBeendet,
            this.gridColumnRabattkarteProzentBeendet,
            this.gridColumnRabattkarteWertBeendet,
            this.gridColumnREEmpfaengerBeendet,
            this.colKursnummer1,
            this.gridColumnLanguageEndedContracts,
            this.gridColumnStorno,
            this.gridColumnBeendetPauseStart,
            this.gridColumnBeendetPauseEnd,
            this.gridColumnBeendetPauseReason,
            this.colInternalNoteObsolete,
            this.coldateCreate1,
            this.gridColumnvorgemerkteVoucher,
            this.colanmeldungGenerated1,
            this.coldocIDBooking1});
            this.gridViewBeendet.GridControl = this.dGV_Beendet;
            this.gridViewBeendet.GroupCount = 1;
            this.gridViewBeendet.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AbweichenderRabattbetrag", null, "\"Rabatte:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "AbweichenderRabattbetrag", null, "\"Anzahl:\"{0:c}")});
            this.gridViewBeendet.Name = "gridViewBeendet";
            this.gridViewBeendet.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBeendet.OptionsClipboard.AllowCsvFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBeendet.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBeendet.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBeendet.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.gridViewBeendet.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBeendet.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewBeendet.OptionsDetail.ShowDetailTabs = false;
            this.gridViewBeendet.OptionsFind.AlwaysVisible = true;
            this.gridViewBeendet.OptionsSelection.MultiSelect = true;
            this.gridViewBeendet.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewBeendet.OptionsView.ShowDetailButtons = false;
            this.gridViewBeendet.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
            this.gridViewBeendet.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnTarifMitgliedschaftsname, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnGültigseit
            // 
            this.gridColumnGültigseit.Caption = "Gültig seit";
            this.gridColumnGültigseit.ColumnEdit = this.repositoryItemDateEdit8;
            this.gridColumnGültigseit.FieldName = "FromDate";
            this.gridColumnGültigseit.Name = "gridColumnGültigseit";
            this.gridColumnGültigseit.OptionsColumn.ReadOnly = true;
            this.gridColumnGültigseit.Visible = true;
            this.gridColumnGültigseit.VisibleIndex = 4;
            this.gridColumnGültigseit.Width = 71;
            // 
            // repositoryItemDateEdit8
            // 
            this.repositoryItemDateEdit8.AutoHeight = false;
            this.repositoryItemDateEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit8.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit8.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit8.Name = "repositoryItemDateEdit8";
            // 
            // gridColumnGültigbis
            // 
            this.gridColumnGültigbis.Caption = "Gültig bis";
            this.gridColumnGültigbis.ColumnEdit = this.repositoryItemDateEdit9;
            this.gridColumnGültigbis.FieldName = "ToDate";
            this.gridColumnGültigbis.Name = "gridColumnGültigbis";
            this.gridColumnGültigbis.OptionsColumn.ReadOnly = true;
            this.gridColumnGültigbis.Visible = true;
            this.gridColumnGültigbis.VisibleIndex = 5;
            this.gridColumnGültigbis.Width = 86;
            // 
            // repositoryItemDateEdit9
            // 
            this.repositoryItemDateEdit9.AutoHeight = false;
            this.repositoryItemDateEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit9.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit9.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit9.Name = "repositoryItemDateEdit9";
            // 
            // gridColumn30
            // 
            this.gridColumn30.ColumnEdit = this.repositoryItemCheckEdit10;
            this.gridColumn30.FieldName = "Expired";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 9;
            this.gridColumn30.Width = 64;
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // gridColumn31
            // 
            this.gridColumn31.FieldName = "Buchungsvermerk";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 6;
            this.gridColumn31.Width = 64;
            // 
            // gridColumn32
            // 
            this.gridColumn32.FieldName = "Anmeldeart";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.OptionsColumn.ReadOnly = true;
            this.gridColumn32.Width = 95;
            // 
            // gridColumnDurchKundegekündigt
            // 
            this.gridColumnDurchKundegekündigt.Caption = "Durch Kunde gekündigt";
            this.gridColumnDurchKundegekündigt.ColumnEdit = this.repositoryItemCheckEdit11;
            this.gridColumnDurchKundegekündigt.FieldName = "QuitByCustomer";
            this.gridColumnDurchKundegekündigt.Name = "gridColumnDurchKundegekündigt";
            this.gridColumnDurchKundegekündigt.Visible = true;
            this.gridColumnDurchKundegekündigt.VisibleIndex = 7;
            this.gridColumnDurchKundegekündigt.Width = 64;
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            // 
            // gridColumnTarifMitgliedschaftsname
            // 
            this.gridColumnTarifMitgliedschaftsname.Caption = "Tarif- | Mitgliedschaftsname";
            this.gridColumnTarifMitgliedschaftsname.FieldName = "Description";
            this.gridColumnTarifMitgliedschaftsname.Name = "gridColumnTarifMitgliedschaftsname";
            this.gridColumnTarifMitgliedschaftsname.OptionsColumn.AllowEdit = false;
            this.gridColumnTarifMitgliedschaftsname.OptionsColumn.ReadOnly = true;
            this.gridColumnTarifMitgliedschaftsname.Visible = true;
            this.gridColumnTarifMitgliedschaftsname.VisibleIndex = 7;
            this.gridColumnTarifMitgliedschaftsname.Width = 71;
            // 
            // gridColumnKunde
            // 
            this.gridColumnKunde.Caption = "Kunde";
            this.gridColumnKunde.FieldName = "participantName";
            this.gridColumnKunde.Name = "gridColumnKunde";
            this.gridColumnKunde.OptionsColumn.AllowEdit = false;
            this.gridColumnKunde.OptionsColumn.ReadOnly = true;
            this.gridColumnKunde.Visible = true;
            this.gridColumnKunde.VisibleIndex = 2;
            this.gridColumnKunde.Width = 119;
            // 
            // gridColumnVerlängern
            // 
            this.gridColumnVerlängern.Caption = "Verlängern";
            this.gridColumnVerlängern.ColumnEdit = this.repositoryItemCheckEdit12;
            this.gridColumnVerlängern.FieldName = "Selected";
            this.gridColumnVerlängern.Name = "gridColumnVerlängern";
            this.gridColumnVerlängern.Width = 60;
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // colKuendigungsgrundBeendeteVertraege
            // 
            this.colKuendigungsgrundBeendeteVertraege.Caption = "Kündigungsgrund";
            this.colKuendigungsgrundBeendeteVertraege.ColumnEdit = this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege;
            this.colKuendigungsgrundBeendeteVertraege.FieldName = "ContractQuitReason";
            this.colKuendigungsgrundBeendeteVertraege.Name = "colKuendigungsgrundBeendeteVertraege";
            this.colKuendigungsgrundBeendeteVertraege.Width = 67;
            // 
            // repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege
            // 
            this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege.AutoHeight = false;
            this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege.Name = "repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege";
            // 
            // colKuendigenZumDatum
            // 
            this.colKuendigenZumDatum.Caption = "Kündigung zum";
            this.colKuendigenZumDatum.ColumnEdit = this.repositoryItemDateEditKündigungZumBeendeteListe;
            this.colKuendigenZumDatum.FieldName = "DateToCancelTheContract";
            this.colKuendigenZumDatum.Name = "colKuendigenZumDatum";
            this.colKuendigenZumDatum.OptionsColumn.AllowEdit = false;
            this.colKuendigenZumDatum.OptionsColumn.ReadOnly = true;
            this.colKuendigenZumDatum.Visible = true;
            this.colKuendigenZumDatum.VisibleIndex = 8;
            // 
            // repositoryItemDateEditKündigungZumBeendeteListe
            // 
            this.repositoryItemDateEditKündigungZumBeendeteListe.AutoHeight = false;
            this.repositoryItemDateEditKündigungZumBeendeteListe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditKündigungZumBeendeteListe.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditKündigungZumBeendeteListe.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditKündigungZumBeendeteListe.Name = "repositoryItemDateEditKündigungZumBeendeteListe";
            // 
            // gridColumnKündigungseingang
            // 
            this.gridColumnKündigungseingang.Caption = "Kündigungseingang";
            this.gridColumnKündigungseingang.ColumnEdit = this.repositoryItemDateEdit10;
            this.gridColumnKündigungseingang.FieldName = "dateQuitedOutOfConract";
            this.gridColumnKündigungseingang.Name = "gridColumnKündigungseingang";
            this.gridColumnKündigungseingang.Width = 67;
            // 
            // repositoryItemDateEdit10
            // 
            this.repositoryItemDateEdit10.AutoHeight = false;
            this.repositoryItemDateEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit10.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit10.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit10.Name = "repositoryItemDateEdit10";
            // 
            // gridColumnRabatt
            // 
            this.gridColumnRabatt.Caption = "Rabatt";
            this.gridColumnRabatt.ColumnEdit = this.repositoryItemCheckEdit13;
            this.gridColumnRabatt.FieldName = "RabattCard";
            this.gridColumnRabatt.Name = "gridColumnRabatt";
            this.gridColumnRabatt.OptionsColumn.AllowEdit = false;
            this.gridColumnRabatt.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            // 
            // gridColumnVNr
            // 
            this.gridColumnVNr.Caption = "V-Nr";
            this.gridColumnVNr.FieldName = "AutoIDNMTeilnehmerTarife";
            this.gridColumnVNr.Name = "gridColumnVNr";
            this.gridColumnVNr.OptionsColumn.AllowEdit = false;
            this.gridColumnVNr.OptionsColumn.ReadOnly = true;
            this.gridColumnVNr.Visible = true;
            this.gridColumnVNr.VisibleIndex = 1;
            this.gridColumnVNr.Width = 47;
            // 
            // gridColumnreduziert
            // 
            this.gridColumnreduziert.Caption = "reduziert";
            this.gridColumnreduziert.ColumnEdit = this.repositoryItemCheckEdit14;
            this.gridColumnreduziert.FieldName = "verguenstigterPreis";
            this.gridColumnreduziert.Name = "gridColumnreduziert";
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            // 
            // gridColumnKartenzuordnung
            // 
            this.gridColumnKartenzuordnung.Caption = "Kartenzuordnung";
            this.gridColumnKartenzuordnung.ColumnEdit = this.repositoryItemCheckEdit15;
            this.gridColumnKartenzuordnung.FieldName = "isMifareWired";
            this.gridColumnKartenzuordnung.Name = "gridColumnKartenzuordnung";
            // 
            // repositoryItemCheckEdit15
            // 
            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.Caption = "Check";
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            // 
            // gridColumnSonderkostenKurse
            // 
            this.gridColumnSonderkostenKurse.Caption = "Sonderkosten Kurse";
            this.gridColumnSonderkostenKurse.FieldName = "getGebuchteKursExtras";
            this.gridColumnSonderkostenKurse.Name = "gridColumnSonderkostenKurse";
            this.gridColumnSonderkostenKurse.OptionsColumn.AllowEdit = false;
            this.gridColumnSonderkostenKurse.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnSonderkostenTarife
            // 
            this.gridColumnSonderkostenTarife.Caption = "Sonderkosten Tarife";
            this.gridColumnSonderkostenTarife.FieldName = "getGebuchteTarifExtras";
            this.gridColumnSonderkostenTarife.Name = "gridColumnSonderkostenTarife";
            this.gridColumnSonderkostenTarife.OptionsColumn.AllowEdit = false;
            this.gridColumnSonderkostenTarife.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKursname
            // 
            this.gridColumnKursname.Caption = "Kursname";
            this.gridColumnKursname.FieldName = "DisplayedKursName";
            this.gridColumnKursname.Name = "gridColumnKursname";
            this.gridColumnKursname.OptionsColumn.AllowEdit = false;
            this.gridColumnKursname.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKursgruppe
            // 
            this.gridColumnKursgruppe.Caption = "Kursgruppe";
            this.gridColumnKursgruppe.FieldName = "CourseGrouping";
            this.gridColumnKursgruppe.Name = "gridColumnKursgruppe";
            this.gridColumnKursgruppe.OptionsColumn.AllowEdit = false;
            this.gridColumnKursgruppe.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAnzahlEintritt
            // 
            this.gridColumnAnzahlEintritt.Caption = "Anzahl Eintritt";
            this.gridColumnAnzahlEintritt.FieldName = "CountDatesLeft";
            this.gridColumnAnzahlEintritt.Name = "gridColumnAnzahlEintritt";
            // 
            // colFinalAccounted
            // 
            this.colFinalAccounted.Caption = "Final abgerechnet";
            this.colFinalAccounted.ColumnEdit = this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege;
            this.colFinalAccounted.FieldName = "isFinalAccounted";
            this.colFinalAccounted.Name = "colFinalAccounted";
            this.colFinalAccounted.OptionsColumn.AllowEdit = false;
            this.colFinalAccounted.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege
            // 
            this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege.AutoHeight = false;
            this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege.Caption = "Check";
            this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege.Name = "repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege";
            // 
            // colVertragLiegtVorBeendeteTarife
            // 
            this.colVertragLiegtVorBeendeteTarife.Caption = "Vertrag liegt vor";
            this.colVertragLiegtVorBeendeteTarife.ColumnEdit = this.repositoryItemCheckEditVertragLiegtVorBeendet;
            this.colVertragLiegtVorBeendeteTarife.FieldName = "hasConfirmedContract";
            this.colVertragLiegtVorBeendeteTarife.Name = "colVertragLiegtVorBeendeteTarife";
            // 
            // repositoryItemCheckEditVertragLiegtVorBeendet
            // 
            this.repositoryItemCheckEditVertragLiegtVorBeendet.AutoHeight = false;
            this.repositoryItemCheckEditVertragLiegtVorBeendet.Caption = "Check";
            this.repositoryItemCheckEditVertragLiegtVorBeendet.Name = "repositoryItemCheckEditVertragLiegtVorBeendet";
            // 
            // colBeendetCreateDate
            // 
            this.colBeendetCreateDate.Caption = "Aufgenommen am";
            this.colBeendetCreateDate.ColumnEdit = this.repositoryItemDateEdit15;
            this.colBeendetCreateDate.FieldName = "dateCreate";
            this.colBeendetCreateDate.Name = "colBeendetCreateDate";
            this.colBeendetCreateDate.OptionsColumn.AllowEdit = false;
            this.colBeendetCreateDate.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit15
            // 
            this.repositoryItemDateEdit15.AutoHeight = false;
            this.repositoryItemDateEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit15.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit15.Name = "repositoryItemDateEdit15";
            // 
            // colBeendetCreator
            // 
            this.colBeendetCreator.Caption = "Aufgenommen von";
            this.colBeendetCreator.FieldName = "Creator";
            this.colBeendetCreator.Name = "colBeendetCreator";
            this.colBeendetCreator.OptionsColumn.AllowEdit = false;
            this.colBeendetCreator.OptionsColumn.ReadOnly = true;
            // 
            // colSEPAMandatsreferenzQuitedContracts
            // 
            this.colSEPAMandatsreferenzQuitedContracts.Caption = "SEPA Mandatsreferenz";
            this.colSEPAMandatsreferenzQuitedContracts.FieldName = "SEPAMandatsReference";
            this.colSEPAMandatsreferenzQuitedContracts.Name = "colSEPAMandatsreferenzQuitedContracts";
            this.colSEPAMandatsreferenzQuitedContracts.OptionsColumn.AllowEdit = false;
            this.colSEPAMandatsreferenzQuitedContracts.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnMandatsDateBeendet
            // 
            this.gridColumnMandatsDateBeendet.Caption = "SEPA Mandatsdatum";
            this.gridColumnMandatsDateBeendet.FieldName = "contractAndSepaConfirmedDate";
            this.gridColumnMandatsDateBeendet.Name = "gridColumnMandatsDateBeendet";
            this.gridColumnMandatsDateBeendet.OptionsColumn.AllowEdit = false;
            this.gridColumnMandatsDateBeendet.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnRabattkarteProzentBeendet
            // 
            this.gridColumnRabattkarteProzentBeendet.Caption = "Rabattkarte Prozent";
            this.gridColumnRabattkarteProzentBeendet.ColumnEdit = this.repositoryItemSpinEdit5;
            this.gridColumnRabattkarteProzentBeendet.FieldName = "AbweichenderProzentWert";
            this.gridColumnRabattkarteProzentBeendet.Name = "gridColumnRabattkarteProzentBeendet";
            this.gridColumnRabattkarteProzentBeendet.OptionsColumn.AllowEdit = false;
            this.gridColumnRabattkarteProzentBeendet.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // gridColumnRabattkarteWertBeendet
            // 
            this.gridColumnRabattkarteWertBeendet.Caption = "Rabattkarte Wert";
            this.gridColumnRabattkarteWertBeendet.ColumnEdit = this.repositoryItemSpinEdit4;
            this.gridColumnRabattkarteWertBeendet.FieldName = "abweichenderRabattkartenwert";
            this.gridColumnRabattkarteWertBeendet.Name = "gridColumnRabattkarteWertBeendet";
            this.gridColumnRabattkarteWertBeendet.OptionsColumn.AllowEdit = false;
            this.gridColumnRabattkarteWertBeendet.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit4.Mask.EditMask = "c2";
            this.repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // gridColumnREEmpfaengerBeendet
            // 
            this.gridColumnREEmpfaengerBeendet.Caption = "RE-Empfänger";
            this.gridColumnREEmpfaengerBeendet.FieldName = "invoiceReceiver";
            this.gridColumnREEmpfaengerBeendet.Name = "gridColumnREEmpfaengerBeendet";
            this.gridColumnREEmpfaengerBeendet.OptionsColumn.AllowEdit = false;
            this.gridColumnREEmpfaengerBeendet.OptionsColumn.ReadOnly = true;
            this.gridColumnREEmpfaengerBeendet.Visible = true;
            this.gridColumnREEmpfaengerBeendet.VisibleIndex = 3;
            // 
            // colKursnummer1
            // 
            this.colKursnummer1.Caption = "Kursnummer";
            this.colKursnummer1.FieldName = "Kursnummer";
            this.colKursnummer1.Name = "colKursnummer1";
            this.colKursnummer1.OptionsColumn.AllowEdit = false;
            this.colKursnummer1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLanguageEndedContracts
            // 
            this.gridColumnLanguageEndedContracts.Caption = "Sprache";
            this.gridColumnLanguageEndedContracts.FieldName = "CustomerLanguage";
            this.gridColumnLanguageEndedContracts.Name = "gridColumnLanguageEndedContracts";
            this.gridColumnLanguageEndedContracts.OptionsColumn.AllowEdit = false;
            this.gridColumnLanguageEndedContracts.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnStorno
            // 
            this.gridColumnStorno.Caption = "Storno";
            this.gridColumnStorno.ColumnEdit = this.repositoryItemCheckEdit18;
            this.gridColumnStorno.FieldName = "isStorno";
            this.gridColumnStorno.Name = "gridColumnStorno";
            this.gridColumnStorno.OptionsColumn.AllowEdit = false;
            this.gridColumnStorno.OptionsColumn.ReadOnly = true;
            this.gridColumnStorno.Visible = true;
            this.gridColumnStorno.VisibleIndex = 10;
            // 
            // repositoryItemCheckEdit18
            // 
            this.repositoryItemCheckEdit18.AutoHeight = false;
            this.repositoryItemCheckEdit18.Name = "repositoryItemCheckEdit18";
            // 
            // gridColumnBeendetPauseStart
            // 
            this.gridColumnBeendetPauseStart.Caption = "Beginn Pause";
            this.gridColumnBeendetPauseStart.ColumnEdit = this.repositoryItemDateEdit16;
            this.gridColumnBeendetPauseStart.FieldName = "gridColumnPauseStart";
            this.gridColumnBeendetPauseStart.Name = "gridColumnBeendetPauseStart";
            this.gridColumnBeendetPauseStart.OptionsColumn.AllowEdit = false;
            this.gridColumnBeendetPauseStart.OptionsColumn.ReadOnly = true;
            this.gridColumnBeendetPauseStart.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // repositoryItemDateEdit16
            // 
            this.repositoryItemDateEdit16.AutoHeight = false;
            this.repositoryItemDateEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit16.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit16.Name = "repositoryItemDateEdit16";
            // 
            // gridColumnBeendetPauseEnd
            // 
            this.gridColumnBeendetPauseEnd.Caption = "Ende Pause";
            this.gridColumnBeendetPauseEnd.ColumnEdit = this.repositoryItemDateEdit17;
            this.gridColumnBeendetPauseEnd.FieldName = "gridColumnPauseEnd";
            this.gridColumnBeendetPauseEnd.Name = "gridColumnBeendetPauseEnd";
            this.gridColumnBeendetPauseEnd.OptionsColumn.AllowEdit = false;
            this.gridColumnBeendetPauseEnd.OptionsColumn.ReadOnly = true;
            this.gridColumnBeendetPauseEnd.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // repositoryItemDateEdit17
            // 
            this.repositoryItemDateEdit17.AutoHeight = false;
            this.repositoryItemDateEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit17.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit17.Name = "repositoryItemDateEdit17";
            // 
            // gridColumnBeendetPauseReason
            // 
            this.gridColumnBeendetPauseReason.Caption = "Pausierungsgrund";
            this.gridColumnBeendetPauseReason.FieldName = "pauseReason";
            this.gridColumnBeendetPauseReason.Name = "gridColumnBeendetPauseReason";
            this.gridColumnBeendetPauseReason.OptionsColumn.AllowEdit = false;
            this.gridColumnBeendetPauseReason.OptionsColumn.ReadOnly = true;
            this.gridColumnBeendetPauseReason.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colInternalNoteObsolete
            // 
            this.colInternalNoteObsolete.Caption = "interner Vermerk";
            this.colInternalNoteObsolete.ColumnEdit = this.repositoryItemMemoEdit3;
            this.colInternalNoteObsolete.FieldName = "InternalNote";
            this.colInternalNoteObsolete.Name = "colInternalNoteObsolete";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // coldateCreate1
            // 
            this.coldateCreate1.Caption = "Buchungsdatum";
            this.coldateCreate1.ColumnEdit = this.repositoryItemDateEdit19;
            this.coldateCreate1.FieldName = "dateCreate";
            this.coldateCreate1.Name = "coldateCreate1";
            // 
            // repositoryItemDateEdit19
            // 
            this.repositoryItemDateEdit19.AutoHeight = false;
            this.repositoryItemDateEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit19.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit19.Name = "repositoryItemDateEdit19";
            // 
            // gridColumnvorgemerkteVoucher
            // 
            this.gridColumnvorgemerkteVoucher.Caption = "vorgemerkte Voucher";
            this.gridColumnvorgemerkteVoucher.FieldName = "PreDocumentedVoucherCodes";
            this.gridColumnvorgemerkteVoucher.Name = "gridColumnvorgemerkteVoucher";
            this.gridColumnvorgemerkteVoucher.OptionsColumn.AllowEdit = false;
            this.gridColumnvorgemerkteVoucher.OptionsColumn.ReadOnly = true;
            // 
            // colanmeldungGenerated1
            // 
            this.colanmeldungGenerated1.Caption = "An-Bestätig.";
            this.colanmeldungGenerated1.ColumnEdit = this.repositoryItemCheckEdit22;
            this.colanmeldungGenerated1.FieldName = "anmeldungGenerated";
            this.colanmeldungGenerated1.Name = "colanmeldungGenerated1";
            this.colanmeldungGenerated1.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit22
            // 
            this.repositoryItemCheckEdit22.AutoHeight = false;
            this.repositoryItemCheckEdit22.Name = "repositoryItemCheckEdit22";
            // 
            // coldocIDBooking1
            // 
            this.coldocIDBooking1.Caption = "Doc ID";
            this.coldocIDBooking1.FieldName = "docIDBooking";
            this.coldocIDBooking1.Name = "coldocIDBooking1";
            this.coldocIDBooking1.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemDateEdit11
            // 
            this.repositoryItemDateEdit11.AutoHeight = false;
            this.repositoryItemDateEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit11.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit11.Name = "repositoryItemDateEdit11";
            // 
            // repositoryItemPopupContainerEdit3
            // 
            this.repositoryItemPopupContainerEdit3.AutoHeight = false;
            this.repositoryItemPopupContainerEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit3.Name = "repositoryItemPopupContainerEdit3";
            // 
            // repositoryItemCheckEdit21
            // 
            this.repositoryItemCheckEdit21.AutoHeight = false;
            this.repositoryItemCheckEdit21.Name = "repositoryItemCheckEdit21";
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.dGV_Beendet;
            this.gridView7.Name = "gridView7";
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnBetrag});
            this.gridView8.GridControl = this.dGV_Beendet;
            this.gridView8.Name = "gridView8";
            // 
            // gridColumnBetrag
            // 
            this.gridColumnBetrag.Caption = "Betrag";
            this.gridColumnBetrag.Name = "gridColumnBetrag";
            this.gridColumnBetrag.Visible = true;
            this.gridColumnBetrag.VisibleIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(889, 526);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dGV_Beendet;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(869, 480);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButton1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 480);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(869, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ChannelSetBookings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(889, 526);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ChannelSetBookings";
            this.Text = "Abo Buchungen umwandeln";
            this.Load += new System.EventHandler(this.ChannelSetBookings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Beendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBeendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditKündigungZumBeendeteListe.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditKündigungZumBeendeteListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditVertragLiegtVorBeendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit15.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit19.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit11.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl dGV_Beendet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBeendet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGültigseit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGültigbis;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDurchKundegekündigt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTarifMitgliedschaftsname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKunde;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVerlängern;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn colKuendigungsgrundBeendeteVertraege;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege;
        private DevExpress.XtraGrid.Columns.GridColumn colKuendigenZumDatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditKündigungZumBeendeteListe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKündigungseingang;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabatt;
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
        private DevExpress.XtraGrid.Columns.GridColumn colFinalAccounted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege;
        private DevExpress.XtraGrid.Columns.GridColumn colVertragLiegtVorBeendeteTarife;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditVertragLiegtVorBeendet;
        private DevExpress.XtraGrid.Columns.GridColumn colBeendetCreateDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn colBeendetCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colSEPAMandatsreferenzQuitedContracts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMandatsDateBeendet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabattkarteProzentBeendet;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabattkarteWertBeendet;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnREEmpfaengerBeendet;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLanguageEndedContracts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStorno;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeendetPauseStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeendetPauseEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeendetPauseReason;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalNoteObsolete;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn coldateCreate1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnvorgemerkteVoucher;
        private DevExpress.XtraGrid.Columns.GridColumn colanmeldungGenerated1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn coldocIDBooking1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit21;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBetrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
