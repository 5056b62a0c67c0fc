namespace MITETOR.helperForms
{
    partial class UnscheduledCoursesEditor
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnDeleteRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnReloadFromKursPool = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayedKursName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBruttoPreis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeilnehmerLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeilnehmerMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeilnehmerUnlimited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZielgruppen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursBezeichung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnmeldungErfoderlich = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetKursStunden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStundenEinzelbeschreibungen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeranstalterAdresse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursgruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuchungsstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeSting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUhrzeiten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxTeilnehmer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayedName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzeigePreisKursliste = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisWebPublished = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisNotBookable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPricePerUnitForDisplayOneLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPricePerUnitForDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTimeForDifferentCourseTypes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseUnitTranslation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwebMultiBookingMechanism = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcourseBookingOptionsGeneral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcourseCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuidKursPool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseGroupingDetailCapitalized = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseGroupingDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBaustein1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBaustein2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBaustein3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBaustein4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colextendedPriceInformation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colspecialCoursnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisUnscheduledCourse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunscheduledCourseIDFromKursPool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunscheduledCourseRepGuidFromKursPool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptiontblKursPoolRTF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colDescriptionTblKursgruppenRTF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionTblCourseCategoryRTF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionTblCourseDetailedGroupingRTF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportTextBaustein = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunderTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalternativePriceInformation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluseAlternativePriceInformation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnReloadFromKursPool = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnDeleteRow = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnReloadFromKursPool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDeleteRow)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnDeleteRow);
            this.layoutControl1.Controls.Add(this.btnReloadFromKursPool);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1050, 635);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Location = new System.Drawing.Point(960, 12);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(78, 22);
            this.btnDeleteRow.StyleController = this.layoutControl1;
            this.btnDeleteRow.TabIndex = 6;
            this.btnDeleteRow.Text = "Zeile Löschen";
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnReloadFromKursPool
            // 
            this.btnReloadFromKursPool.Location = new System.Drawing.Point(12, 12);
            this.btnReloadFromKursPool.Name = "btnReloadFromKursPool";
            this.btnReloadFromKursPool.Size = new System.Drawing.Size(944, 22);
            this.btnReloadFromKursPool.StyleController = this.layoutControl1;
            this.btnReloadFromKursPool.TabIndex = 5;
            this.btnReloadFromKursPool.Text = "Von Kursgrundlagen neu erstellen";
            this.btnReloadFromKursPool.Click += new System.EventHandler(this.btnReloadFromKursPool_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollection1;
            this.gridControl1.Location = new System.Drawing.Point(12, 38);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEdit1});
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(1026, 585);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // xpCollection1
            // 
            this.xpCollection1.CriteriaString = "[isUnscheduledCourse] = True";
            this.xpCollection1.LoadingEnabled = false;
            this.xpCollection1.ObjectType = typeof(K3Daten.tblKursDetailsProc);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayedKursName,
            this.colKursnummer,
            this.colBruttoPreis,
            this.colTeilnehmerLimit,
            this.colTeilnehmerMin,
            this.colTeilnehmerUnlimited,
            this.colZielgruppen,
            this.colKursBezeichung,
            this.colAnmeldungErfoderlich,
            this.colgetKursStunden,
            this.colStundenEinzelbeschreibungen,
            this.colVeranstalterAdresse,
            this.colKursgruppe,
            this.colBuchungsstatus,
            this.colTimeSting,
            this.colUhrzeiten,
            this.colMaxTeilnehmer,
            this.colStatusName,
            this.colToDisplay,
            this.colDatum,
            this.colDisplayedName,
            this.colAnzeigePreisKursliste,
            this.colisWebPublished,
            this.colWebBemerkung,
            this.colisNotBookable,
            this.colPricePerUnitForDisplayOneLine,
            this.colPricePerUnitForDisplay,
            this.colStartTimeForDifferentCourseTypes,
            this.colCourseUnitTranslation,
            this.colwebMultiBookingMechanism,
            this.colcourseBookingOptionsGeneral,
            this.colcourseCategory,
            this.colGuidKursPool,
            this.colCourseGroupingDetailCapitalized,
            this.colCourseGroupingDetail,
            this.colTextBaustein1,
            this.colTextBaustein2,
            this.colTextBaustein3,
            this.colTextBaustein4,
            this.colextendedPriceInformation,
            this.colspecialCoursnumber,
            this.colisUnscheduledCourse,
            this.colunscheduledCourseIDFromKursPool,
            this.colunscheduledCourseRepGuidFromKursPool,
            this.colDescriptiontblKursPoolRTF,
            this.colDescriptionTblKursgruppenRTF,
            this.colDescriptionTblCourseCategoryRTF,
            this.colDescriptionTblCourseDetailedGroupingRTF,
            this.colReportTextBaustein,
            this.colunderTitel,
            this.colalternativePriceInformation,
            this.coluseAlternativePriceInformation});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colDisplayedKursName
            // 
            this.colDisplayedKursName.FieldName = "DisplayedKursName";
            this.colDisplayedKursName.Name = "colDisplayedKursName";
            this.colDisplayedKursName.Visible = true;
            this.colDisplayedKursName.VisibleIndex = 0;
            // 
            // colKursnummer
            // 
            this.colKursnummer.FieldName = "Kursnummer";
            this.colKursnummer.Name = "colKursnummer";
            this.colKursnummer.Visible = true;
            this.colKursnummer.VisibleIndex = 1;
            // 
            // colBruttoPreis
            // 
            this.colBruttoPreis.FieldName = "BruttoPreis";
            this.colBruttoPreis.Name = "colBruttoPreis";
            this.colBruttoPreis.Visible = true;
            this.colBruttoPreis.VisibleIndex = 2;
            // 
            // colTeilnehmerLimit
            // 
            this.colTeilnehmerLimit.FieldName = "TeilnehmerLimit";
            this.colTeilnehmerLimit.Name = "colTeilnehmerLimit";
            this.colTeilnehmerLimit.Visible = true;
            this.colTeilnehmerLimit.VisibleIndex = 3;
            // 
            // colTeilnehmerMin
            // 
            this.colTeilnehmerMin.FieldName = "TeilnehmerMin";
            this.colTeilnehmerMin.Name = "colTeilnehmerMin";
            this.colTeilnehmerMin.Visible = true;
            this.colTeilnehmerMin.VisibleIndex = 4;
            // 
            // colTeilnehmerUnlimited
            // 
            this.colTeilnehmerUnlimited.FieldName = "TeilnehmerUnlimited";
            this.colTeilnehmerUnlimited.Name = "colTeilnehmerUnlimited";
            this.colTeilnehmerUnlimited.Visible = true;
            this.colTeilnehmerUnlimited.VisibleIndex = 5;
            // 
            // colZielgruppen
            // 
            this.colZielgruppen.FieldName = "Zielgruppen";
            this.colZielgruppen.Name = "colZielgruppen";
            this.colZielgruppen.Visible = true;
            this.colZielgruppen.VisibleIndex = 6;
            // 
            // colKursBezeichung
            // 
            this.colKursBezeichung.FieldName = "KursBezeichung";
            this.colKursBezeichung.Name = "colKursBezeichung";
            this.colKursBezeichung.Visible = true;
            this.colKursBezeichung.VisibleIndex = 7;
            // 
            // colAnmeldungErfoderlich
            // 
            this.colAnmeldungErfoderlich.FieldName = "AnmeldungErfoderlich";
            this.colAnmeldungErfoderlich.Name = "colAnmeldungErfoderlich";
            this.colAnmeldungErfoderlich.Visible = true;
            this.colAnmeldungErfoderlich.VisibleIndex = 8;
            // 
            // colgetKursStunden
            // 
            this.colgetKursStunden.FieldName = "getKursStunden";
            this.colgetKursStunden.Name = "colgetKursStunden";
            this.colgetKursStunden.Visible = true;
            this.colgetKursStunden.VisibleIndex = 9;
            // 
            // colStundenEinzelbeschreibungen
            // 
            this.colStundenEinzelbeschreibungen.FieldName = "StundenEinzelbeschreibungen";
            this.colStundenEinzelbeschreibungen.Name = "colStundenEinzelbeschreibungen";
            this.colStundenEinzelbeschreibungen.Visible = true;
            this.colStundenEinzelbeschreibungen.VisibleIndex = 10;
            // 
            // colVeranstalterAdresse
            // 
            this.colVeranstalterAdresse.FieldName = "VeranstalterAdresse";
            this.colVeranstalterAdresse.Name = "colVeranstalterAdresse";
            // 
            // colKursgruppe
            // 
            this.colKursgruppe.FieldName = "Kursgruppe";
            this.colKursgruppe.Name = "colKursgruppe";
            this.colKursgruppe.Visible = true;
            this.colKursgruppe.VisibleIndex = 11;
            // 
            // colBuchungsstatus
            // 
            this.colBuchungsstatus.FieldName = "Buchungsstatus";
            this.colBuchungsstatus.Name = "colBuchungsstatus";
            // 
            // colTimeSting
            // 
            this.colTimeSting.FieldName = "TimeSting";
            this.colTimeSting.Name = "colTimeSting";
            // 
            // colUhrzeiten
            // 
            this.colUhrzeiten.FieldName = "Uhrzeiten";
            this.colUhrzeiten.Name = "colUhrzeiten";
            // 
            // colMaxTeilnehmer
            // 
            this.colMaxTeilnehmer.FieldName = "MaxTeilnehmer";
            this.colMaxTeilnehmer.Name = "colMaxTeilnehmer";
            this.colMaxTeilnehmer.Visible = true;
            this.colMaxTeilnehmer.VisibleIndex = 12;
            // 
            // colStatusName
            // 
            this.colStatusName.FieldName = "StatusName";
            this.colStatusName.Name = "colStatusName";
            // 
            // colToDisplay
            // 
            this.colToDisplay.FieldName = "ToDisplay";
            this.colToDisplay.Name = "colToDisplay";
            this.colToDisplay.Visible = true;
            this.colToDisplay.VisibleIndex = 13;
            // 
            // colDatum
            // 
            this.colDatum.FieldName = "Datum";
            this.colDatum.Name = "colDatum";
            // 
            // colDisplayedName
            // 
            this.colDisplayedName.FieldName = "DisplayedName";
            this.colDisplayedName.Name = "colDisplayedName";
            // 
            // colAnzeigePreisKursliste
            // 
            this.colAnzeigePreisKursliste.FieldName = "AnzeigePreisKursliste";
            this.colAnzeigePreisKursliste.Name = "colAnzeigePreisKursliste";
            // 
            // colisWebPublished
            // 
            this.colisWebPublished.FieldName = "isWebPublished";
            this.colisWebPublished.Name = "colisWebPublished";
            // 
            // colWebBemerkung
            // 
            this.colWebBemerkung.FieldName = "WebBemerkung";
            this.colWebBemerkung.Name = "colWebBemerkung";
            // 
            // colisNotBookable
            // 
            this.colisNotBookable.FieldName = "isNotBookable";
            this.colisNotBookable.Name = "colisNotBookable";
            // 
            // colPricePerUnitForDisplayOneLine
            // 
            this.colPricePerUnitForDisplayOneLine.FieldName = "PricePerUnitForDisplayOneLine";
            this.colPricePerUnitForDisplayOneLine.Name = "colPricePerUnitForDisplayOneLine";
            // 
            // colPricePerUnitForDisplay
            // 
            this.colPricePerUnitForDisplay.FieldName = "PricePerUnitForDisplay";
            this.colPricePerUnitForDisplay.Name = "colPricePerUnitForDisplay";
            // 
            // colStartTimeForDifferentCourseTypes
            // 
            this.colStartTimeForDifferentCourseTypes.FieldName = "StartTimeForDifferentCourseTypes";
            this.colStartTimeForDifferentCourseTypes.Name = "colStartTimeForDifferentCourseTypes";
            // 
            // colCourseUnitTranslation
            // 
            this.colCourseUnitTranslation.FieldName = "CourseUnitTranslation";
            this.colCourseUnitTranslation.Name = "colCourseUnitTranslation";
            // 
            // colwebMultiBookingMechanism
            // 
            this.colwebMultiBookingMechanism.FieldName = "webMultiBookingMechanism";
            this.colwebMultiBookingMechanism.Name = "colwebMultiBookingMechanism";
            // 
            // colcourseBookingOptionsGeneral
            // 
            this.colcourseBookingOptionsGeneral.FieldName = "courseBookingOptionsGeneral";
            this.colcourseBookingOptionsGeneral.Name = "colcourseBookingOptionsGeneral";
            // 
            // colcourseCategory
            // 
            this.colcourseCategory.FieldName = "courseCategory";
            this.colcourseCategory.Name = "colcourseCategory";
            // 
            // colGuidKursPool
            // 
            this.colGuidKursPool.FieldName = "GuidKursPool";
            this.colGuidKursPool.Name = "colGuidKursPool";
            // 
            // colCourseGroupingDetailCapitalized
            // 
            this.colCourseGroupingDetailCapitalized.FieldName = "CourseGroupingDetailCapitalized";
            this.colCourseGroupingDetailCapitalized.Name = "colCourseGroupingDetailCapitalized";
            // 
            // colCourseGroupingDetail
            // 
            this.colCourseGroupingDetail.FieldName = "CourseGroupingDetail";
            this.colCourseGroupingDetail.Name = "colCourseGroupingDetail";
            // 
            // colTextBaustein1
            // 
            this.colTextBaustein1.FieldName = "TextBaustein1";
            this.colTextBaustein1.Name = "colTextBaustein1";
            this.colTextBaustein1.Visible = true;
            this.colTextBaustein1.VisibleIndex = 14;
            // 
            // colTextBaustein2
            // 
            this.colTextBaustein2.FieldName = "TextBaustein2";
            this.colTextBaustein2.Name = "colTextBaustein2";
            this.colTextBaustein2.Visible = true;
            this.colTextBaustein2.VisibleIndex = 15;
            // 
            // colTextBaustein3
            // 
            this.colTextBaustein3.FieldName = "TextBaustein3";
            this.colTextBaustein3.Name = "colTextBaustein3";
            this.colTextBaustein3.Visible = true;
            this.colTextBaustein3.VisibleIndex = 16;
            // 
            // colTextBaustein4
            // 
            this.colTextBaustein4.FieldName = "TextBaustein4";
            this.colTextBaustein4.Name = "colTextBaustein4";
            this.colTextBaustein4.Visible = true;
            this.colTextBaustein4.VisibleIndex = 17;
            // 
            // colextendedPriceInformation
            // 
            this.colextendedPriceInformation.FieldName = "extendedPriceInformation";
            this.colextendedPriceInformation.Name = "colextendedPriceInformation";
            this.colextendedPriceInformation.Visible = true;
            this.colextendedPriceInformation.VisibleIndex = 18;
            // 
            // colspecialCoursnumber
            // 
            this.colspecialCoursnumber.FieldName = "specialCoursnumber";
            this.colspecialCoursnumber.Name = "colspecialCoursnumber";
            // 
            // colisUnscheduledCourse
            // 
            this.colisUnscheduledCourse.FieldName = "isUnscheduledCourse";
            this.colisUnscheduledCourse.Name = "colisUnscheduledCourse";
            // 
            // colunscheduledCourseIDFromKursPool
            // 
            this.colunscheduledCourseIDFromKursPool.FieldName = "unscheduledCourseIDFromKursPool";
            this.colunscheduledCourseIDFromKursPool.Name = "colunscheduledCourseIDFromKursPool";
            // 
            // colunscheduledCourseRepGuidFromKursPool
            // 
            this.colunscheduledCourseRepGuidFromKursPool.FieldName = "unscheduledCourseRepGuidFromKursPool";
            this.colunscheduledCourseRepGuidFromKursPool.Name = "colunscheduledCourseRepGuidFromKursPool";
            // 
            // colDescriptiontblKursPoolRTF
            // 
            this.colDescriptiontblKursPoolRTF.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.colDescriptiontblKursPoolRTF.FieldName = "DescriptiontblKursPoolRTF";
            this.colDescriptiontblKursPoolRTF.Name = "colDescriptiontblKursPoolRTF";
            this.colDescriptiontblKursPoolRTF.Visible = true;
            this.colDescriptiontblKursPoolRTF.VisibleIndex = 19;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // colDescriptionTblKursgruppenRTF
            // 
            this.colDescriptionTblKursgruppenRTF.FieldName = "DescriptionTblKursgruppenRTF";
            this.colDescriptionTblKursgruppenRTF.Name = "colDescriptionTblKursgruppenRTF";
            // 
            // colDescriptionTblCourseCategoryRTF
            // 
            this.colDescriptionTblCourseCategoryRTF.FieldName = "DescriptionTblCourseCategoryRTF";
            this.colDescriptionTblCourseCategoryRTF.Name = "colDescriptionTblCourseCategoryRTF";
            // 
            // colDescriptionTblCourseDetailedGroupingRTF
            // 
            this.colDescriptionTblCourseDetailedGroupingRTF.FieldName = "DescriptionTblCourseDetailedGroupingRTF";
            this.colDescriptionTblCourseDetailedGroupingRTF.Name = "colDescriptionTblCourseDetailedGroupingRTF";
            // 
            // colReportTextBaustein
            // 
            this.colReportTextBaustein.FieldName = "ReportTextBaustein";
            this.colReportTextBaustein.Name = "colReportTextBaustein";
            this.colReportTextBaustein.Visible = true;
            this.colReportTextBaustein.VisibleIndex = 20;
            // 
            // colunderTitel
            // 
            this.colunderTitel.FieldName = "underTitel";
            this.colunderTitel.Name = "colunderTitel";
            // 
            // colalternativePriceInformation
            // 
            this.colalternativePriceInformation.FieldName = "alternativePriceInformation";
            this.colalternativePriceInformation.Name = "colalternativePriceInformation";
            // 
            // coluseAlternativePriceInformation
            // 
            this.coluseAlternativePriceInformation.FieldName = "useAlternativePriceInformation";
            this.coluseAlternativePriceInformation.Name = "coluseAlternativePriceInformation";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1,
            this.lcibtnReloadFromKursPool,
            this.lcibtnDeleteRow});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1050, 635);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.Location = new System.Drawing.Point(0, 26);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(1030, 589);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcibtnReloadFromKursPool
            // 
            this.lcibtnReloadFromKursPool.Control = this.btnReloadFromKursPool;
            this.lcibtnReloadFromKursPool.Location = new System.Drawing.Point(0, 0);
            this.lcibtnReloadFromKursPool.Name = "lcibtnReloadFromKursPool";
            this.lcibtnReloadFromKursPool.Size = new System.Drawing.Size(948, 26);
            this.lcibtnReloadFromKursPool.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnReloadFromKursPool.TextVisible = false;
            // 
            // lcibtnDeleteRow
            // 
            this.lcibtnDeleteRow.Control = this.btnDeleteRow;
            this.lcibtnDeleteRow.Location = new System.Drawing.Point(948, 0);
            this.lcibtnDeleteRow.Name = "lcibtnDeleteRow";
            this.lcibtnDeleteRow.Size = new System.Drawing.Size(82, 26);
            this.lcibtnDeleteRow.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnDeleteRow.TextVisible = false;
            // 
            // UnscheduledCoursesEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1050, 635);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UnscheduledCoursesEditor";
            this.Text = "Editor für ungebundene Kurse";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnReloadFromKursPool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDeleteRow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Xpo.Session webSession;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraEditors.SimpleButton btnDeleteRow;
        private DevExpress.XtraEditors.SimpleButton btnReloadFromKursPool;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayedKursName;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colBruttoPreis;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmerLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmerMin;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmerUnlimited;
        private DevExpress.XtraGrid.Columns.GridColumn colZielgruppen;
        private DevExpress.XtraGrid.Columns.GridColumn colKursBezeichung;
        private DevExpress.XtraGrid.Columns.GridColumn colAnmeldungErfoderlich;
        private DevExpress.XtraGrid.Columns.GridColumn colgetKursStunden;
        private DevExpress.XtraGrid.Columns.GridColumn colStundenEinzelbeschreibungen;
        private DevExpress.XtraGrid.Columns.GridColumn colVeranstalterAdresse;
        private DevExpress.XtraGrid.Columns.GridColumn colKursgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsstatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeSting;
        private DevExpress.XtraGrid.Columns.GridColumn colUhrzeiten;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxTeilnehmer;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusName;
        private DevExpress.XtraGrid.Columns.GridColumn colToDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayedName;
        private DevExpress.XtraGrid.Columns.GridColumn colAnzeigePreisKursliste;
        private DevExpress.XtraGrid.Columns.GridColumn colisWebPublished;
        private DevExpress.XtraGrid.Columns.GridColumn colWebBemerkung;
        private DevExpress.XtraGrid.Columns.GridColumn colisNotBookable;
        private DevExpress.XtraGrid.Columns.GridColumn colPricePerUnitForDisplayOneLine;
        private DevExpress.XtraGrid.Columns.GridColumn colPricePerUnitForDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTimeForDifferentCourseTypes;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseUnitTranslation;
        private DevExpress.XtraGrid.Columns.GridColumn colwebMultiBookingMechanism;
        private DevExpress.XtraGrid.Columns.GridColumn colcourseBookingOptionsGeneral;
        private DevExpress.XtraGrid.Columns.GridColumn colcourseCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colGuidKursPool;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseGroupingDetailCapitalized;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseGroupingDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBaustein1;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBaustein2;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBaustein3;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBaustein4;
        private DevExpress.XtraGrid.Columns.GridColumn colextendedPriceInformation;
        private DevExpress.XtraGrid.Columns.GridColumn colspecialCoursnumber;
        private DevExpress.XtraGrid.Columns.GridColumn colisUnscheduledCourse;
        private DevExpress.XtraGrid.Columns.GridColumn colunscheduledCourseIDFromKursPool;
        private DevExpress.XtraGrid.Columns.GridColumn colunscheduledCourseRepGuidFromKursPool;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptiontblKursPoolRTF;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionTblKursgruppenRTF;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionTblCourseCategoryRTF;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionTblCourseDetailedGroupingRTF;
        private DevExpress.XtraGrid.Columns.GridColumn colReportTextBaustein;
        private DevExpress.XtraGrid.Columns.GridColumn colunderTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colalternativePriceInformation;
        private DevExpress.XtraGrid.Columns.GridColumn coluseAlternativePriceInformation;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnReloadFromKursPool;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnDeleteRow;
    }
}
