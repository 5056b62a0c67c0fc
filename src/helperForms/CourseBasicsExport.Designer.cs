namespace MITETOR.helperForms
{
    partial class CourseBasicsExport
    {
      

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
                     base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MITETOR.helperForms.CourseBasicsExport));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblExport = new DevExpress.XtraEditors.LabelControl();
            this.lblAnsichtSpeichern = new DevExpress.XtraEditors.LabelControl();
            this.lblAnsichtLaden = new DevExpress.XtraEditors.LabelControl();
            this.dgvKursgrundlagen = new DevExpress.XtraGrid.GridControl();
            this.xpKurspool = new DevExpress.Xpo.XPCollection(this.components);
            this.gridViewExportKursgrundlagen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbamfIntegrationKursabschnitt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbamfIntegrationKursart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbookingFormType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetNameIntegrationsKursart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetNameIntegrationsKurabschnitt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzahlEinheiten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBasispreisEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBasispreisBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetBruttoPreis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGesamtPreis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGesamtPreisBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colBemerkungLang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colDauerDerEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDKursPool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursBezeichung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursShort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabatt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeilnehmerLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeilnehmerMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeilnehmerUnlimited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetMaxTeilnehmer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartialBooking = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreisBasiertAufEinzelstunden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeamleaderHonorarJeStunde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeamleiterHonorarJeStundeReduziert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistentenHonorarJeStunde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnCourseFilled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtraKostenTabelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStundenEinzelbeschreibungen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZielgruppen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEinmalBetragText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEinmalBetragNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetEinmalBetragBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReduzierterSonderBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReduzierterBetragNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReduzierterBetragEinzelstunden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUmsatzsteuerWert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUmsatzsteuerWertSonderbeitrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnutzeZusatzbeitrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursIconForHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrepGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErloeskontoGrundumsatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErloeskontoEinmalbetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKostenstelleGrundumsatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKostenstelleEinmalbetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportTextBaustein = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeranstalterAdresseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursgruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colerlaubePsychologischePreise = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsortierung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKeywords = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetaDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisSpontanNutzbar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisVerlaengerbar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPraeventionNachGKV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpaltenUeberschriftenTestate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhasLocationBasedParticipants = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisGroupable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwebMultiBookingMechanism = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcourseBookingOptionsGeneral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZulassungsvoraussetzung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDifferentCourseUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreditPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBaustein1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBaustein2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBaustein3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBaustein4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladdParticipantsForStatistics = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetLanguages = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisShadowItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalidFromDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalidToDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshadowDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvideoHeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvideoDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvideoLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseGroupingDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromoteThatKindOfCourse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collastBookingDateCalculationHelper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLessonDurationForOneUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisUsedForFinalAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhasTeammodus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colteamMaxParticipants = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colteamMinParticipants = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreVisitedCourses = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsemigatorDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoursePredecessors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunderTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluseEducationsHelpVoucher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmultiSelectableItemsPrimary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmultiSelectableItemsSecondary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmultiSelectableItemsTertiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmultiSelectableItemsQuaternary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltblKursPoolSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalternativePriceInformation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluseAlternativePriceInformation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlternativelink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnisSchulstunde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWeiterePreise = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnWeitereDaten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnEvaluationsfragen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnnutzeexternenLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnexternerLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnnutzeeignenQualitfikationstext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQualitfikationenFreitext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnmaxKursleiterpl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTagesEvent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnisWebinar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPreviewVideoLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnproductline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidgvKursgrundlagen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblAnsichtSpeichern = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblAnsichtLaden = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKursgrundlagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpKurspool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExportKursgrundlagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvKursgrundlagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAnsichtSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAnsichtLaden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblExport);
            this.layoutControl1.Controls.Add(this.lblAnsichtSpeichern);
            this.layoutControl1.Controls.Add(this.lblAnsichtLaden);
            this.layoutControl1.Controls.Add(this.dgvKursgrundlagen);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(931, 591);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblExport
            // 
            this.lblExport.AllowHtmlString = true;
            this.lblExport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExport.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblExport.ImageOptions.SvgImage")));
            this.lblExport.Location = new System.Drawing.Point(116, 12);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(803, 28);
            this.lblExport.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Export";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Exportieren Sie die selektierten Daten\r\n";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblExport.SuperTip = superToolTip1;
            this.lblExport.TabIndex = 80;
            this.lblExport.Click += new System.EventHandler(this.lblExport_Click);
            // 
            // lblAnsichtSpeichern
            // 
            this.lblAnsichtSpeichern.AllowHtmlString = true;
            this.lblAnsichtSpeichern.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAnsichtSpeichern.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnsichtSpeichern.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAnsichtSpeichern.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAnsichtSpeichern.ImageOptions.SvgImage")));
            this.lblAnsichtSpeichern.Location = new System.Drawing.Point(64, 12);
            this.lblAnsichtSpeichern.Name = "lblAnsichtSpeichern";
            this.lblAnsichtSpeichern.Size = new System.Drawing.Size(48, 28);
            this.lblAnsichtSpeichern.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Ansichten";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Laden Sie Ihre gespeicherten Ansichten\r\n";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.lblAnsichtSpeichern.SuperTip = superToolTip2;
            this.lblAnsichtSpeichern.TabIndex = 79;
            this.lblAnsichtSpeichern.Click += new System.EventHandler(this.lblAnsichtSpeichern_Click);
            // 
            // lblAnsichtLaden
            // 
            this.lblAnsichtLaden.AllowHtmlString = true;
            this.lblAnsichtLaden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAnsichtLaden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnsichtLaden.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAnsichtLaden.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAnsichtLaden.ImageOptions.SvgImage")));
            this.lblAnsichtLaden.Location = new System.Drawing.Point(12, 12);
            this.lblAnsichtLaden.Name = "lblAnsichtLaden";
            this.lblAnsichtLaden.Size = new System.Drawing.Size(48, 28);
            this.lblAnsichtLaden.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Ansichten";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Laden Sie Ihre gespeicherten Ansichten\r\n";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.lblAnsichtLaden.SuperTip = superToolTip3;
            this.lblAnsichtLaden.TabIndex = 78;
            this.lblAnsichtLaden.Click += new System.EventHandler(this.lblAnsichtLaden_Click);
            // 
            // dgvKursgrundlagen
            // 
            this.dgvKursgrundlagen.DataSource = this.xpKurspool;
            gridLevelNode1.RelationName = "ShadowParent";
            gridLevelNode2.RelationName = "ExtraCostKursPool";
            this.dgvKursgrundlagen.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.dgvKursgrundlagen.Location = new System.Drawing.Point(12, 44);
            this.dgvKursgrundlagen.MainView = this.gridViewExportKursgrundlagen;
            this.dgvKursgrundlagen.Name = "dgvKursgrundlagen";
            this.dgvKursgrundlagen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEdit1,
            this.repositoryItemRichTextEdit2,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemMemoEdit3});
            this.dgvKursgrundlagen.ShowOnlyPredefinedDetails = true;
            this.dgvKursgrundlagen.Size = new System.Drawing.Size(907, 535);
            this.dgvKursgrundlagen.TabIndex = 4;
            this.dgvKursgrundlagen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExportKursgrundlagen,
            this.gridView1,
            this.gridView2,
            this.gridView3});
            // 
            // xpKurspool
            // 
            this.xpKurspool.BindingBehavior = DevExpress.Xpo.CollectionBindingBehavior.AllowNone;
            this.xpKurspool.ObjectType = typeof(K3Daten.tblKursPool);
            // 
            // gridViewExportKursgrundlagen
            // 
            this.gridViewExportKursgrundlagen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbamfIntegrationKursabschnitt,
            this.colbamfIntegrationKursart,
            this.colbookingFormType,
            this.colgetNameIntegrationsKursart,
            this.colgetNameIntegrationsKurabschnitt,
            this.colAnzahlEinheiten,
            this.colBasispreisEinheit,
            this.colBasispreisBrutto,
            this.colgetBruttoPreis,
            this.colGesamtPreis,
            this.colGesamtPreisBrutto,
            this.colBemerkung,
            this.colBemerkungLang,
            this.colDauerDerEinheit,
            this.colIDKursPool,
            this.colKursBezeichung,
            this.colKursShort,
            this.colRabatt,
            this.colTeilnehmerLimit,
            this.colTeilnehmerMin,
            this.colTeilnehmerUnlimited,
            this.colgetMaxTeilnehmer,
            this.colPartialBooking,
            this.colAktiv,
            this.colPreisBasiertAufEinzelstunden,
            this.colTeamleaderHonorarJeStunde,
            this.colTeamleiterHonorarJeStundeReduziert,
            this.colAssistentenHonorarJeStunde,
            this.colOnCourseFilled,
            this.colExtraKostenTabelle,
            this.colStundenEinzelbeschreibungen,
            this.colZielgruppen,
            this.colEinmalBetragText,
            this.colEinmalBetragNetto,
            this.colgetEinmalBetragBrutto,
            this.colReduzierterSonderBetrag,
            this.colReduzierterBetragNetto,
            this.colReduzierterBetragEinzelstunden,
            this.colUmsatzsteuerWert,
            this.colUmsatzsteuerWertSonderbeitrag,
            this.colnutzeZusatzbeitrag,
            this.colKursIcon,
            this.colKursIconForHeader,
            this.colrepGuid,
            this.colErloeskontoGrundumsatz,
            this.colErloeskontoEinmalbetrag,
            this.colKostenstelleGrundumsatz,
            this.colKostenstelleEinmalbetrag,
            this.colReportTextBaustein,
            this.gridColumn1,
            this.gridColumn2,
            this.colVeranstalterAdresseID,
            this.colKursgruppe,
            this.colerlaubePsychologischePreise,
            this.colsortierung,
            this.colKeywords,
            this.colMetaDescription,
            this.colisSpontanNutzbar,
            this.colisVerlaengerbar,
            this.colPraeventionNachGKV,
            this.colSpaltenUeberschriftenTestate,
            this.colhasLocationBasedParticipants,
            this.colisGroupable,
            this.colwebMultiBookingMechanism,
            this.colcourseBookingOptionsGeneral,
            this.colZulassungsvoraussetzung,
            this.colDifferentCourseUnits,
            this.colcreditPoints,
            this.colTextBaustein1,
            this.colTextBaustein2,
            this.colTextBaustein3,
            this.colTextBaustein4,
            this.coladdParticipantsForStatistics,
            this.colCourseCategory,
            this.colgetLanguages,
            this.colisShadowItem,
            this.gridColumn3,
            this.gridColumn4,
            this.colvalidFromDate,
            this.colvalidToDate,
            this.colshadowDescription,
            this.colvideoHeadline,
            this.colvideoDescription,
            this.colvideoLink,
            this.colCourseGroupingDetail,
            this.colPromoteThatKindOfCourse,
            this.collastBookingDateCalculationHelper,
            this.colLessonDurationForOneUnit,
            this.colisUsedForFinalAccount,
            this.colhasTeammodus,
            this.colteamMaxParticipants,
            this.colteamMinParticipants,
            this.colpreVisitedCourses,
            this.colsemigatorDescription,
            this.colCoursePredecessors,
            this.colunderTitel,
            this.coluseEducationsHelpVoucher,
            this.colmultiSelectableItemsPrimary,
            this.colmultiSelectableItemsSecondary,
            this.colmultiSelectableItemsTertiary,
            this.colmultiSelectableItemsQuaternary,
            this.coltblKursPoolSelected,
            this.colalternativePriceInformation,
            this.coluseAlternativePriceInformation,
            this.colAlternativelink,
            this.gridColumnisSchulstunde,
            this.gridColumnWeiterePreise,
            this.gridColumnWeitereDaten,
            this.gridColumnEvaluationsfragen,
            this.gridColumnnutzeexternenLink,
            this.gridColumnexternerLink,
            this.gridColumnnutzeeignenQualitfikationstext,
            this.gridColumnQualitfikationenFreitext,
            this.gridColumnmaxKursleiterpl,
            this.gridColumnTagesEvent,
            this.gridColumnisWebinar,
            this.gridColumnPreviewVideoLink,
            this.gridColumnproductline});
            this.gridViewExportKursgrundlagen.GridControl = this.dgvKursgrundlagen;
            this.gridViewExportKursgrundlagen.Name = "gridViewExportKursgrundlagen";
            this.gridViewExportKursgrundlagen.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewExportKursgrundlagen.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewExportKursgrundlagen.OptionsBehavior.Editable = false;
            this.gridViewExportKursgrundlagen.OptionsView.RowAutoHeight = true;
            // 
            // colbamfIntegrationKursabschnitt
            // 
            this.colbamfIntegrationKursabschnitt.FieldName = "bamfIntegrationKursabschnitt";
            this.colbamfIntegrationKursabschnitt.Name = "colbamfIntegrationKursabschnitt";
            // 
            // colbamfIntegrationKursart
            // 
            this.colbamfIntegrationKursart.FieldName = "bamfIntegrationKursart";
            this.colbamfIntegrationKursart.Name = "colbamfIntegrationKursart";
            // 
            // colbookingFormType
            // 
            this.colbookingFormType.FieldName = "bookingFormType";
            this.colbookingFormType.Name = "colbookingFormType";
            // 
            // colgetNameIntegrationsKursart
            // 
            this.colgetNameIntegrationsKursart.FieldName = "getNameIntegrationsKursart";
            this.colgetNameIntegrationsKursart.Name = "colgetNameIntegrationsKursart";
            // 
            // colgetNameIntegrationsKurabschnitt
            // 
            this.colgetNameIntegrationsKurabschnitt.FieldName = "getNameIntegrationsKurabschnitt";
            this.colgetNameIntegrationsKurabschnitt.Name = "colgetNameIntegrationsKurabschnitt";
            // 
            // colAnzahlEinheiten
            // 
            this.colAnzahlEinheiten.FieldName = "AnzahlEinheiten";
            this.colAnzahlEinheiten.Name = "colAnzahlEinheiten";
            this.colAnzahlEinheiten.Visible = true;
            this.colAnzahlEinheiten.VisibleIndex = 0;
            // 
            // colBasispreisEinheit
            // 
            this.colBasispreisEinheit.FieldName = "BasispreisEinheit";
            this.colBasispreisEinheit.Name = "colBasispreisEinheit";
            // 
            // colBasispreisBrutto
            // 
            this.colBasispreisBrutto.FieldName = "BasispreisBrutto";
            this.colBasispreisBrutto.Name = "colBasispreisBrutto";
            this.colBasispreisBrutto.Visible = true;
            this.colBasispreisBrutto.VisibleIndex = 1;
            // 
            // colgetBruttoPreis
            // 
            this.colgetBruttoPreis.FieldName = "getBruttoPreis";
            this.colgetBruttoPreis.Name = "colgetBruttoPreis";
            this.colgetBruttoPreis.Visible = true;
            this.colgetBruttoPreis.VisibleIndex = 2;
            // 
            // colGesamtPreis
            // 
            this.colGesamtPreis.FieldName = "GesamtPreis";
            this.colGesamtPreis.Name = "colGesamtPreis";
            this.colGesamtPreis.Visible = true;
            this.colGesamtPreis.VisibleIndex = 3;
            // 
            // colGesamtPreisBrutto
            // 
            this.colGesamtPreisBrutto.FieldName = "GesamtPreisBrutto";
            this.colGesamtPreisBrutto.Name = "colGesamtPreisBrutto";
            this.colGesamtPreisBrutto.Visible = true;
            this.colGesamtPreisBrutto.VisibleIndex = 4;
            // 
            // colBemerkung
            // 
            this.colBemerkung.ColumnEdit = this.repositoryItemRichTextEdit2;
            this.colBemerkung.FieldName = "BemerkungPlainText";
            this.colBemerkung.Name = "colBemerkung";
            this.colBemerkung.Visible = true;
            this.colBemerkung.VisibleIndex = 5;
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // colBemerkungLang
            // 
            this.colBemerkungLang.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.colBemerkungLang.FieldName = "BemerkungLang";
            this.colBemerkungLang.Name = "colBemerkungLang";
            this.colBemerkungLang.Visible = true;
            this.colBemerkungLang.VisibleIndex = 6;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // colDauerDerEinheit
            // 
            this.colDauerDerEinheit.FieldName = "DauerDerEinheit";
            this.colDauerDerEinheit.Name = "colDauerDerEinheit";
            this.colDauerDerEinheit.Visible = true;
            this.colDauerDerEinheit.VisibleIndex = 7;
            // 
            // colIDKursPool
            // 
            this.colIDKursPool.FieldName = "IDKursPool";
            this.colIDKursPool.Name = "colIDKursPool";
            this.colIDKursPool.Visible = true;
            this.colIDKursPool.VisibleIndex = 8;
            // 
            // colKursBezeichung
            // 
            this.colKursBezeichung.FieldName = "KursBezeichung";
            this.colKursBezeichung.Name = "colKursBezeichung";
            this.colKursBezeichung.Visible = true;
            this.colKursBezeichung.VisibleIndex = 9;
            // 
            // colKursShort
            // 
            this.colKursShort.Caption = "Kürzel";
            this.colKursShort.FieldName = "KursShort";
            this.colKursShort.Name = "colKursShort";
            // 
            // colRabatt
            // 
            this.colRabatt.FieldName = "Rabatt";
            this.colRabatt.Name = "colRabatt";
            // 
            // colTeilnehmerLimit
            // 
            this.colTeilnehmerLimit.FieldName = "TeilnehmerLimit";
            this.colTeilnehmerLimit.Name = "colTeilnehmerLimit";
            this.colTeilnehmerLimit.Visible = true;
            this.colTeilnehmerLimit.VisibleIndex = 10;
            // 
            // colTeilnehmerMin
            // 
            this.colTeilnehmerMin.FieldName = "TeilnehmerMin";
            this.colTeilnehmerMin.Name = "colTeilnehmerMin";
            this.colTeilnehmerMin.Visible = true;
            this.colTeilnehmerMin.VisibleIndex = 11;
            // 
            // colTeilnehmerUnlimited
            // 
            this.colTeilnehmerUnlimited.FieldName = "TeilnehmerUnlimited";
            this.colTeilnehmerUnlimited.Name = "colTeilnehmerUnlimited";
            this.colTeilnehmerUnlimited.Visible = true;
            this.colTeilnehmerUnlimited.VisibleIndex = 12;
            // 
            // colgetMaxTeilnehmer
            // 
            this.colgetMaxTeilnehmer.FieldName = "getMaxTeilnehmer";
            this.colgetMaxTeilnehmer.Name = "colgetMaxTeilnehmer";
            // 
            // colPartialBooking
            // 
            this.colPartialBooking.FieldName = "PartialBooking";
            this.colPartialBooking.Name = "colPartialBooking";
            // 
            // colAktiv
            // 
            this.colAktiv.FieldName = "Aktiv";
            this.colAktiv.Name = "colAktiv";
            this.colAktiv.Visible = true;
            this.colAktiv.VisibleIndex = 13;
            // 
            // colPreisBasiertAufEinzelstunden
            // 
            this.colPreisBasiertAufEinzelstunden.FieldName = "PreisBasiertAufEinzelstunden";
            this.colPreisBasiertAufEinzelstunden.Name = "colPreisBasiertAufEinzelstunden";
            this.colPreisBasiertAufEinzelstunden.Visible = true;
            this.colPreisBasiertAufEinzelstunden.VisibleIndex = 14;
            // 
            // colTeamleaderHonorarJeStunde
            // 
            this.colTeamleaderHonorarJeStunde.FieldName = "TeamleaderHonorarJeStunde";
            this.colTeamleaderHonorarJeStunde.Name = "colTeamleaderHonorarJeStunde";
            // 
            // colTeamleiterHonorarJeStundeReduziert
            // 
            this.colTeamleiterHonorarJeStundeReduziert.FieldName = "TeamleiterHonorarJeStundeReduziert";
            this.colTeamleiterHonorarJeStundeReduziert.Name = "colTeamleiterHonorarJeStundeReduziert";
            // 
            // colAssistentenHonorarJeStunde
            // 
            this.colAssistentenHonorarJeStunde.FieldName = "AssistentenHonorarJeStunde";
            this.colAssistentenHonorarJeStunde.Name = "colAssistentenHonorarJeStunde";
            // 
            // colOnCourseFilled
            // 
            this.colOnCourseFilled.FieldName = "OnCourseFilled";
            this.colOnCourseFilled.Name = "colOnCourseFilled";
            // 
            // colExtraKostenTabelle
            // 
            this.colExtraKostenTabelle.FieldName = "ExtraKostenTabelle";
            this.colExtraKostenTabelle.Name = "colExtraKostenTabelle";
            // 
            // colStundenEinzelbeschreibungen
            // 
            this.colStundenEinzelbeschreibungen.FieldName = "StundenEinzelbeschreibungen";
            this.colStundenEinzelbeschreibungen.Name = "colStundenEinzelbeschreibungen";
            // 
            // colZielgruppen
            // 
            this.colZielgruppen.FieldName = "Zielgruppen";
            this.colZielgruppen.Name = "colZielgruppen";
            // 
            // colEinmalBetragText
            // 
            this.colEinmalBetragText.FieldName = "EinmalBetragText";
            this.colEinmalBetragText.Name = "colEinmalBetragText";
            // 
            // colEinmalBetragNetto
            // 
            this.colEinmalBetragNetto.FieldName = "EinmalBetragNetto";
            this.colEinmalBetragNetto.Name = "colEinmalBetragNetto";
            // 
            // colgetEinmalBetragBrutto
            // 
            this.colgetEinmalBetragBrutto.FieldName = "getEinmalBetragBrutto";
            this.colgetEinmalBetragBrutto.Name = "colgetEinmalBetragBrutto";
            // 
            // colReduzierterSonderBetrag
            // 
            this.colReduzierterSonderBetrag.FieldName = "ReduzierterSonderBetrag";
            this.colReduzierterSonderBetrag.Name = "colReduzierterSonderBetrag";
            // 
            // colReduzierterBetragNetto
            // 
            this.colReduzierterBetragNetto.FieldName = "ReduzierterBetragNetto";
            this.colReduzierterBetragNetto.Name = "colReduzierterBetragNetto";
            // 
            // colReduzierterBetragEinzelstunden
            // 
            this.colReduzierterBetragEinzelstunden.FieldName = "ReduzierterBetragEinzelstunden";
            this.colReduzierterBetragEinzelstunden.Name = "colReduzierterBetragEinzelstunden";
            // 
            // colUmsatzsteuerWert
            // 
            this.colUmsatzsteuerWert.FieldName = "UmsatzsteuerWert";
            this.colUmsatzsteuerWert.Name = "colUmsatzsteuerWert";
            this.colUmsatzsteuerWert.Visible = true;
            this.colUmsatzsteuerWert.VisibleIndex = 15;
            // 
            // colUmsatzsteuerWertSonderbeitrag
            // 
            this.colUmsatzsteuerWertSonderbeitrag.FieldName = "UmsatzsteuerWertSonderbeitrag";
            this.colUmsatzsteuerWertSonderbeitrag.Name = "colUmsatzsteuerWertSonderbeitrag";
            // 
            // colnutzeZusatzbeitrag
            // 
            this.colnutzeZusatzbeitrag.FieldName = "nutzeZusatzbeitrag";
            this.colnutzeZusatzbeitrag.Name = "colnutzeZusatzbeitrag";
            // 
            // colKursIcon
            // 
            this.colKursIcon.FieldName = "KursIcon";
            this.colKursIcon.Name = "colKursIcon";
            // 
            // colKursIconForHeader
            // 
            this.colKursIconForHeader.FieldName = "KursIconForHeader";
            this.colKursIconForHeader.Name = "colKursIconForHeader";
            // 
            // colrepGuid
            // 
            this.colrepGuid.FieldName = "repGuid";
            this.colrepGuid.Name = "colrepGuid";
            // 
            // colErloeskontoGrundumsatz
            // 
            this.colErloeskontoGrundumsatz.FieldName = "ErloeskontoGrundumsatz";
            this.colErloeskontoGrundumsatz.Name = "colErloeskontoGrundumsatz";
            // 
            // colErloeskontoEinmalbetrag
            // 
            this.colErloeskontoEinmalbetrag.FieldName = "ErloeskontoEinmalbetrag";
            this.colErloeskontoEinmalbetrag.Name = "colErloeskontoEinmalbetrag";
            // 
            // colKostenstelleGrundumsatz
            // 
            this.colKostenstelleGrundumsatz.FieldName = "KostenstelleGrundumsatz";
            this.colKostenstelleGrundumsatz.Name = "colKostenstelleGrundumsatz";
            // 
            // colKostenstelleEinmalbetrag
            // 
            this.colKostenstelleEinmalbetrag.FieldName = "KostenstelleEinmalbetrag";
            this.colKostenstelleEinmalbetrag.Name = "colKostenstelleEinmalbetrag";
            // 
            // colReportTextBaustein
            // 
            this.colReportTextBaustein.FieldName = "ReportTextBaustein";
            this.colReportTextBaustein.Name = "colReportTextBaustein";
            this.colReportTextBaustein.Visible = true;
            this.colReportTextBaustein.VisibleIndex = 16;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "VeranstalterAdresse!";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "VeranstalterAdresse!Key";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colVeranstalterAdresseID
            // 
            this.colVeranstalterAdresseID.FieldName = "VeranstalterAdresseID";
            this.colVeranstalterAdresseID.Name = "colVeranstalterAdresseID";
            // 
            // colKursgruppe
            // 
            this.colKursgruppe.FieldName = "Kursgruppe";
            this.colKursgruppe.Name = "colKursgruppe";
            this.colKursgruppe.Visible = true;
            this.colKursgruppe.VisibleIndex = 17;
            // 
            // colerlaubePsychologischePreise
            // 
            this.colerlaubePsychologischePreise.FieldName = "erlaubePsychologischePreise";
            this.colerlaubePsychologischePreise.Name = "colerlaubePsychologischePreise";
            // 
            // colsortierung
            // 
            this.colsortierung.FieldName = "sortierung";
            this.colsortierung.Name = "colsortierung";
            // 
            // colKeywords
            // 
            this.colKeywords.FieldName = "Keywords";
            this.colKeywords.Name = "colKeywords";
            // 
            // colMetaDescription
            // 
            this.colMetaDescription.FieldName = "MetaDescription";
            this.colMetaDescription.Name = "colMetaDescription";
            // 
            // colisSpontanNutzbar
            // 
            this.colisSpontanNutzbar.FieldName = "isSpontanNutzbar";
            this.colisSpontanNutzbar.Name = "colisSpontanNutzbar";
            // 
            // colisVerlaengerbar
            // 
            this.colisVerlaengerbar.FieldName = "isVerlaengerbar";
            this.colisVerlaengerbar.Name = "colisVerlaengerbar";
            this.colisVerlaengerbar.Visible = true;
            this.colisVerlaengerbar.VisibleIndex = 18;
            // 
            // colPraeventionNachGKV
            // 
            this.colPraeventionNachGKV.FieldName = "PraeventionNachGKV";
            this.colPraeventionNachGKV.Name = "colPraeventionNachGKV";
            // 
            // colSpaltenUeberschriftenTestate
            // 
            this.colSpaltenUeberschriftenTestate.FieldName = "SpaltenUeberschriftenTestate";
            this.colSpaltenUeberschriftenTestate.Name = "colSpaltenUeberschriftenTestate";
            // 
            // colhasLocationBasedParticipants
            // 
            this.colhasLocationBasedParticipants.FieldName = "hasLocationBasedParticipants";
            this.colhasLocationBasedParticipants.Name = "colhasLocationBasedParticipants";
            // 
            // colisGroupable
            // 
            this.colisGroupable.FieldName = "isGroupable";
            this.colisGroupable.Name = "colisGroupable";
            // 
            // colwebMultiBookingMechanism
            // 
            this.colwebMultiBookingMechanism.FieldName = "webMultiBookingMechanism";
            this.colwebMultiBookingMechanism.Name = "colwebMultiBookingMechanism";
            this.colwebMultiBookingMechanism.Visible = true;
            this.colwebMultiBookingMechanism.VisibleIndex = 19;
            // 
            // colcourseBookingOptionsGeneral
            // 
            this.colcourseBookingOptionsGeneral.FieldName = "courseBookingOptionsGeneral";
            this.colcourseBookingOptionsGeneral.Name = "colcourseBookingOptionsGeneral";
            this.colcourseBookingOptionsGeneral.Visible = true;
            this.colcourseBookingOptionsGeneral.VisibleIndex = 20;
            // 
            // colZulassungsvoraussetzung
            // 
            this.colZulassungsvoraussetzung.FieldName = "Zulassungsvoraussetzung";
            this.colZulassungsvoraussetzung.Name = "colZulassungsvoraussetzung";
            // 
            // colDifferentCourseUnits
            // 
            this.colDifferentCourseUnits.FieldName = "DifferentCourseUnits";
            this.colDifferentCourseUnits.Name = "colDifferentCourseUnits";
            // 
            // colcreditPoints
            // 
            this.colcreditPoints.FieldName = "creditPoints";
            this.colcreditPoints.Name = "colcreditPoints";
            // 
            // colTextBaustein1
            // 
            this.colTextBaustein1.FieldName = "TextBaustein1";
            this.colTextBaustein1.Name = "colTextBaustein1";
            this.colTextBaustein1.Visible = true;
            this.colTextBaustein1.VisibleIndex = 21;
            // 
            // colTextBaustein2
            // 
            this.colTextBaustein2.FieldName = "TextBaustein2";
            this.colTextBaustein2.Name = "colTextBaustein2";
            this.colTextBaustein2.Visible = true;
            this.colTextBaustein2.VisibleIndex = 22;
            // 
            // colTextBaustein3
            // 
            this.colTextBaustein3.FieldName = "TextBaustein3";
            this.colTextBaustein3.Name = "colTextBaustein3";
            this.colTextBaustein3.Visible = true;
            this.colTextBaustein3.VisibleIndex = 23;
            // 
            // colTextBaustein4
            // 
            this.colTextBaustein4.FieldName = "TextBaustein4";
            this.colTextBaustein4.Name = "colTextBaustein4";
            this.colTextBaustein4.Visible = true;
            this.colTextBaustein4.VisibleIndex = 24;
            // 
            // coladdParticipantsForStatistics
            // 
            this.coladdParticipantsForStatistics.FieldName = "addParticipantsForStatistics";
            this.coladdParticipantsForStatistics.Name = "coladdParticipantsForStatistics";
            // 
            // colCourseCategory
            // 
            this.colCourseCategory.FieldName = "CourseCategory";
            this.colCourseCategory.Name = "colCourseCategory";
            this.colCourseCategory.Visible = true;
            this.colCourseCategory.VisibleIndex = 25;
            // 
            // colgetLanguages
            // 
            this.colgetLanguages.FieldName = "getLanguages";
            this.colgetLanguages.Name = "colgetLanguages";
            // 
            // colisShadowItem
            // 
            this.colisShadowItem.FieldName = "isShadowItem";
            this.colisShadowItem.Name = "colisShadowItem";
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "ShadowParent!";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "ShadowParent!Key";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // colvalidFromDate
            // 
            this.colvalidFromDate.FieldName = "validFromDate";
            this.colvalidFromDate.Name = "colvalidFromDate";
            // 
            // colvalidToDate
            // 
            this.colvalidToDate.FieldName = "validToDate";
            this.colvalidToDate.Name = "colvalidToDate";
            // 
            // colshadowDescription
            // 
            this.colshadowDescription.FieldName = "shadowDescription";
            this.colshadowDescription.Name = "colshadowDescription";
            // 
            // colvideoHeadline
            // 
            this.colvideoHeadline.FieldName = "videoHeadline";
            this.colvideoHeadline.Name = "colvideoHeadline";
            // 
            // colvideoDescription
            // 
            this.colvideoDescription.FieldName = "videoDescription";
            this.colvideoDescription.Name = "colvideoDescription";
            // 
            // colvideoLink
            // 
            this.colvideoLink.FieldName = "videoLink";
            this.colvideoLink.Name = "colvideoLink";
            // 
            // colCourseGroupingDetail
            // 
            this.colCourseGroupingDetail.FieldName = "CourseGroupingDetail";
            this.colCourseGroupingDetail.Name = "colCourseGroupingDetail";
            this.colCourseGroupingDetail.Visible = true;
            this.colCourseGroupingDetail.VisibleIndex = 26;
            // 
            // colPromoteThatKindOfCourse
            // 
            this.colPromoteThatKindOfCourse.FieldName = "PromoteThatKindOfCourse";
            this.colPromoteThatKindOfCourse.Name = "colPromoteThatKindOfCourse";
            // 
            // collastBookingDateCalculationHelper
            // 
            this.collastBookingDateCalculationHelper.FieldName = "lastBookingDateCalculationHelper";
            this.collastBookingDateCalculationHelper.Name = "collastBookingDateCalculationHelper";
            this.collastBookingDateCalculationHelper.Visible = true;
            this.collastBookingDateCalculationHelper.VisibleIndex = 27;
            // 
            // colLessonDurationForOneUnit
            // 
            this.colLessonDurationForOneUnit.FieldName = "LessonDurationForOneUnit";
            this.colLessonDurationForOneUnit.Name = "colLessonDurationForOneUnit";
            this.colLessonDurationForOneUnit.Visible = true;
            this.colLessonDurationForOneUnit.VisibleIndex = 28;
            // 
            // colisUsedForFinalAccount
            // 
            this.colisUsedForFinalAccount.FieldName = "isUsedForFinalAccount";
            this.colisUsedForFinalAccount.Name = "colisUsedForFinalAccount";
            // 
            // colhasTeammodus
            // 
            this.colhasTeammodus.FieldName = "hasTeammodus";
            this.colhasTeammodus.Name = "colhasTeammodus";
            this.colhasTeammodus.Visible = true;
            this.colhasTeammodus.VisibleIndex = 29;
            // 
            // colteamMaxParticipants
            // 
            this.colteamMaxParticipants.FieldName = "teamMaxParticipants";
            this.colteamMaxParticipants.Name = "colteamMaxParticipants";
            this.colteamMaxParticipants.Visible = true;
            this.colteamMaxParticipants.VisibleIndex = 30;
            // 
            // colteamMinParticipants
            // 
            this.colteamMinParticipants.FieldName = "teamMinParticipants";
            this.colteamMinParticipants.Name = "colteamMinParticipants";
            this.colteamMinParticipants.Visible = true;
            this.colteamMinParticipants.VisibleIndex = 31;
            // 
            // colpreVisitedCourses
            // 
            this.colpreVisitedCourses.FieldName = "preVisitedCourses";
            this.colpreVisitedCourses.Name = "colpreVisitedCourses";
            // 
            // colsemigatorDescription
            // 
            this.colsemigatorDescription.FieldName = "semigatorDescription";
            this.colsemigatorDescription.Name = "colsemigatorDescription";
            // 
            // colCoursePredecessors
            // 
            this.colCoursePredecessors.FieldName = "CoursePredecessors";
            this.colCoursePredecessors.Name = "colCoursePredecessors";
            // 
            // colunderTitel
            // 
            this.colunderTitel.FieldName = "underTitel";
            this.colunderTitel.Name = "colunderTitel";
            this.colunderTitel.Visible = true;
            this.colunderTitel.VisibleIndex = 32;
            // 
            // coluseEducationsHelpVoucher
            // 
            this.coluseEducationsHelpVoucher.FieldName = "useEducationsHelpVoucher";
            this.coluseEducationsHelpVoucher.Name = "coluseEducationsHelpVoucher";
            // 
            // colmultiSelectableItemsPrimary
            // 
            this.colmultiSelectableItemsPrimary.FieldName = "multiSelectableItemsPrimary";
            this.colmultiSelectableItemsPrimary.Name = "colmultiSelectableItemsPrimary";
            // 
            // colmultiSelectableItemsSecondary
            // 
            this.colmultiSelectableItemsSecondary.FieldName = "multiSelectableItemsSecondary";
            this.colmultiSelectableItemsSecondary.Name = "colmultiSelectableItemsSecondary";
            // 
            // colmultiSelectableItemsTertiary
            // 
            this.colmultiSelectableItemsTertiary.FieldName = "multiSelectableItemsTertiary";
            this.colmultiSelectableItemsTertiary.Name = "colmultiSelectableItemsTertiary";
            // 
            // colmultiSelectableItemsQuaternary
            // 
            this.colmultiSelectableItemsQuaternary.FieldName = "multiSelectableItemsQuaternary";
            this.colmultiSelectableItemsQuaternary.Name = "colmultiSelectableItemsQuaternary";
            // 
            // coltblKursPoolSelected
            // 
            this.coltblKursPoolSelected.FieldName = "tblKursPoolSelected";
            this.coltblKursPoolSelected.Name = "coltblKursPoolSelected";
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
            // colAlternativelink
            // 
            this.colAlternativelink.FieldName = "Alternativelink";
            this.colAlternativelink.Name = "colAlternativelink";
            // 
            // gridColumnisSchulstunde
            // 
            this.gridColumnisSchulstunde.Caption = "is Schulstunde";
            this.gridColumnisSchulstunde.FieldName = "IsScholarCourse";
            this.gridColumnisSchulstunde.Name = "gridColumnisSchulstunde";
            this.gridColumnisSchulstunde.OptionsColumn.AllowEdit = false;
            this.gridColumnisSchulstunde.OptionsColumn.ReadOnly = true;
            this.gridColumnisSchulstunde.Visible = true;
            this.gridColumnisSchulstunde.VisibleIndex = 33;
            // 
            // gridColumnWeiterePreise
            // 
            this.gridColumnWeiterePreise.Caption = "Weitere Preise";
            this.gridColumnWeiterePreise.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnWeiterePreise.FieldName = "AdditionalPricesString";
            this.gridColumnWeiterePreise.Name = "gridColumnWeiterePreise";
            this.gridColumnWeiterePreise.OptionsColumn.AllowEdit = false;
            this.gridColumnWeiterePreise.Visible = true;
            this.gridColumnWeiterePreise.VisibleIndex = 34;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumnWeitereDaten
            // 
            this.gridColumnWeitereDaten.Caption = "Weitere Daten";
            this.gridColumnWeitereDaten.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumnWeitereDaten.FieldName = "CustomDataString";
            this.gridColumnWeitereDaten.Name = "gridColumnWeitereDaten";
            this.gridColumnWeitereDaten.OptionsColumn.AllowEdit = false;
            this.gridColumnWeitereDaten.Visible = true;
            this.gridColumnWeitereDaten.VisibleIndex = 35;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // gridColumnEvaluationsfragen
            // 
            this.gridColumnEvaluationsfragen.Caption = "Evaluationsfragen";
            this.gridColumnEvaluationsfragen.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumnEvaluationsfragen.FieldName = "OnlineSurveyString";
            this.gridColumnEvaluationsfragen.Name = "gridColumnEvaluationsfragen";
            this.gridColumnEvaluationsfragen.OptionsColumn.AllowEdit = false;
            this.gridColumnEvaluationsfragen.Visible = true;
            this.gridColumnEvaluationsfragen.VisibleIndex = 36;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // gridColumnnutzeexternenLink
            // 
            this.gridColumnnutzeexternenLink.Caption = "nutze externen Link";
            this.gridColumnnutzeexternenLink.FieldName = "UseExternalLinkForBooking";
            this.gridColumnnutzeexternenLink.Name = "gridColumnnutzeexternenLink";
            this.gridColumnnutzeexternenLink.OptionsColumn.AllowEdit = false;
            this.gridColumnnutzeexternenLink.OptionsColumn.ReadOnly = true;
            this.gridColumnnutzeexternenLink.Visible = true;
            this.gridColumnnutzeexternenLink.VisibleIndex = 37;
            // 
            // gridColumnexternerLink
            // 
            this.gridColumnexternerLink.Caption = "externer Link";
            this.gridColumnexternerLink.FieldName = "ExternalLinkForBooking";
            this.gridColumnexternerLink.Name = "gridColumnexternerLink";
            this.gridColumnexternerLink.OptionsColumn.AllowEdit = false;
            this.gridColumnexternerLink.OptionsColumn.ReadOnly = true;
            this.gridColumnexternerLink.Visible = true;
            this.gridColumnexternerLink.VisibleIndex = 38;
            // 
            // gridColumnnutzeeignenQualitfikationstext
            // 
            this.gridColumnnutzeeignenQualitfikationstext.Caption = "nutze eignen Qualitfikationstext";
            this.gridColumnnutzeeignenQualitfikationstext.FieldName = "UseParticpantQualificationOverride";
            this.gridColumnnutzeeignenQualitfikationstext.Name = "gridColumnnutzeeignenQualitfikationstext";
            this.gridColumnnutzeeignenQualitfikationstext.OptionsColumn.AllowEdit = false;
            this.gridColumnnutzeeignenQualitfikationstext.OptionsColumn.ReadOnly = true;
            this.gridColumnnutzeeignenQualitfikationstext.Visible = true;
            this.gridColumnnutzeeignenQualitfikationstext.VisibleIndex = 39;
            // 
            // gridColumnQualitfikationenFreitext
            // 
            this.gridColumnQualitfikationenFreitext.Caption = "Qualitfikationen Freitext";
            this.gridColumnQualitfikationenFreitext.FieldName = "ParticipantQualificationOverrideText";
            this.gridColumnQualitfikationenFreitext.Name = "gridColumnQualitfikationenFreitext";
            this.gridColumnQualitfikationenFreitext.OptionsColumn.AllowEdit = false;
            this.gridColumnQualitfikationenFreitext.OptionsColumn.ReadOnly = true;
            this.gridColumnQualitfikationenFreitext.Visible = true;
            this.gridColumnQualitfikationenFreitext.VisibleIndex = 40;
            // 
            // gridColumnmaxKursleiterpl
            // 
            this.gridColumnmaxKursleiterpl.Caption = "max Kursleiter p|l";
            this.gridColumnmaxKursleiterpl.FieldName = "MaxCourseLeaderPerLesson";
            this.gridColumnmaxKursleiterpl.Name = "gridColumnmaxKursleiterpl";
            this.gridColumnmaxKursleiterpl.OptionsColumn.AllowEdit = false;
            this.gridColumnmaxKursleiterpl.OptionsColumn.ReadOnly = true;
            this.gridColumnmaxKursleiterpl.Visible = true;
            this.gridColumnmaxKursleiterpl.VisibleIndex = 41;
            // 
            // gridColumnTagesEvent
            // 
            this.gridColumnTagesEvent.Caption = "TagesEvent";
            this.gridColumnTagesEvent.FieldName = "IsSpecialOneDayEvent";
            this.gridColumnTagesEvent.Name = "gridColumnTagesEvent";
            this.gridColumnTagesEvent.OptionsColumn.AllowEdit = false;
            this.gridColumnTagesEvent.OptionsColumn.ReadOnly = true;
            this.gridColumnTagesEvent.Visible = true;
            this.gridColumnTagesEvent.VisibleIndex = 42;
            // 
            // gridColumnisWebinar
            // 
            this.gridColumnisWebinar.Caption = "is Webinar";
            this.gridColumnisWebinar.FieldName = "IsWebinar";
            this.gridColumnisWebinar.Name = "gridColumnisWebinar";
            this.gridColumnisWebinar.OptionsColumn.AllowEdit = false;
            this.gridColumnisWebinar.OptionsColumn.ReadOnly = true;
            this.gridColumnisWebinar.Visible = true;
            this.gridColumnisWebinar.VisibleIndex = 43;
            // 
            // gridColumnPreviewVideoLink
            // 
            this.gridColumnPreviewVideoLink.Caption = "PreviewVideoLink";
            this.gridColumnPreviewVideoLink.FieldName = "PreviewVideoLink";
            this.gridColumnPreviewVideoLink.Name = "gridColumnPreviewVideoLink";
            this.gridColumnPreviewVideoLink.OptionsColumn.AllowEdit = false;
            this.gridColumnPreviewVideoLink.OptionsColumn.ReadOnly = true;
            this.gridColumnPreviewVideoLink.Visible = true;
            this.gridColumnPreviewVideoLink.VisibleIndex = 44;
            // 
            // gridColumnproductline
            // 
            this.gridColumnproductline.Caption = "product line";
            this.gridColumnproductline.FieldName = "SameProductGroup";
            this.gridColumnproductline.Name = "gridColumnproductline";
            this.gridColumnproductline.OptionsColumn.AllowEdit = false;
            this.gridColumnproductline.OptionsColumn.ReadOnly = true;
            this.gridColumnproductline.Visible = true;
            this.gridColumnproductline.VisibleIndex = 45;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgvKursgrundlagen;
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgvKursgrundlagen;
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dgvKursgrundlagen;
            this.gridView3.Name = "gridView3";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidgvKursgrundlagen,
            this.lcilblAnsichtSpeichern,
            this.lcilblAnsichtLaden,
            this.lcilblExport});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(931, 591);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcidgvKursgrundlagen
            // 
            this.lcidgvKursgrundlagen.Control = this.dgvKursgrundlagen;
            this.lcidgvKursgrundlagen.Location = new System.Drawing.Point(0, 32);
            this.lcidgvKursgrundlagen.Name = "lcidgvKursgrundlagen";
            this.lcidgvKursgrundlagen.Size = new System.Drawing.Size(911, 539);
            this.lcidgvKursgrundlagen.TextSize = new System.Drawing.Size(0, 0);
            this.lcidgvKursgrundlagen.TextVisible = false;
            // 
            // lcilblAnsichtSpeichern
            // 
            this.lcilblAnsichtSpeichern.Control = this.lblAnsichtSpeichern;
            this.lcilblAnsichtSpeichern.Location = new System.Drawing.Point(52, 0);
            this.lcilblAnsichtSpeichern.Name = "lcilblAnsichtSpeichern";
            this.lcilblAnsichtSpeichern.Size = new System.Drawing.Size(52, 32);
            this.lcilblAnsichtSpeichern.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblAnsichtSpeichern.TextVisible = false;
            // 
            // lcilblAnsichtLaden
            // 
            this.lcilblAnsichtLaden.Control = this.lblAnsichtLaden;
            this.lcilblAnsichtLaden.Location = new System.Drawing.Point(0, 0);
            this.lcilblAnsichtLaden.Name = "lcilblAnsichtLaden";
            this.lcilblAnsichtLaden.Size = new System.Drawing.Size(52, 32);
            this.lcilblAnsichtLaden.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblAnsichtLaden.TextVisible = false;
            // 
            // lcilblExport
            // 
            this.lcilblExport.Control = this.lblExport;
            this.lcilblExport.Location = new System.Drawing.Point(104, 0);
            this.lcilblExport.Name = "lcilblExport";
            this.lcilblExport.Size = new System.Drawing.Size(807, 32);
            this.lcilblExport.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblExport.TextVisible = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(931, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 591);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(931, 21);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 591);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(931, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 591);
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // CourseBasicsExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(931, 612);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CourseBasicsExport";
            this.Text = "Gesamtübersicht Kursgrundlagen";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKursgrundlagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpKurspool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExportKursgrundlagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvKursgrundlagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAnsichtSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAnsichtLaden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine> cent1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl dgvKursgrundlagen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExportKursgrundlagen;
        private DevExpress.XtraLayout.LayoutControlItem lcidgvKursgrundlagen;
        private DevExpress.XtraEditors.LabelControl lblExport;
        private DevExpress.XtraEditors.LabelControl lblAnsichtSpeichern;
        private DevExpress.XtraEditors.LabelControl lblAnsichtLaden;

        private DevExpress.XtraLayout.LayoutControlItem lcilblAnsichtSpeichern;
        private DevExpress.XtraLayout.LayoutControlItem lcilblAnsichtLaden;
        private DevExpress.XtraLayout.LayoutControlItem lcilblExport;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.Xpo.XPCollection xpKurspool;
        private DevExpress.XtraGrid.Columns.GridColumn colbamfIntegrationKursabschnitt;
        private DevExpress.XtraGrid.Columns.GridColumn colbamfIntegrationKursart;
        private DevExpress.XtraGrid.Columns.GridColumn colbookingFormType;
        private DevExpress.XtraGrid.Columns.GridColumn colgetNameIntegrationsKursart;
        private DevExpress.XtraGrid.Columns.GridColumn colgetNameIntegrationsKurabschnitt;
        private DevExpress.XtraGrid.Columns.GridColumn colAnzahlEinheiten;
        private DevExpress.XtraGrid.Columns.GridColumn colBasispreisEinheit;
        private DevExpress.XtraGrid.Columns.GridColumn colBasispreisBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colgetBruttoPreis;
        private DevExpress.XtraGrid.Columns.GridColumn colGesamtPreis;
        private DevExpress.XtraGrid.Columns.GridColumn colGesamtPreisBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkungLang;
        private DevExpress.XtraGrid.Columns.GridColumn colDauerDerEinheit;
        private DevExpress.XtraGrid.Columns.GridColumn colIDKursPool;
        private DevExpress.XtraGrid.Columns.GridColumn colKursBezeichung;
        private DevExpress.XtraGrid.Columns.GridColumn colKursShort;
        private DevExpress.XtraGrid.Columns.GridColumn colRabatt;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmerLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmerMin;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmerUnlimited;
        private DevExpress.XtraGrid.Columns.GridColumn colgetMaxTeilnehmer;
        private DevExpress.XtraGrid.Columns.GridColumn colPartialBooking;
        private DevExpress.XtraGrid.Columns.GridColumn colAktiv;
        private DevExpress.XtraGrid.Columns.GridColumn colPreisBasiertAufEinzelstunden;
        private DevExpress.XtraGrid.Columns.GridColumn colTeamleaderHonorarJeStunde;
        private DevExpress.XtraGrid.Columns.GridColumn colTeamleiterHonorarJeStundeReduziert;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistentenHonorarJeStunde;
        private DevExpress.XtraGrid.Columns.GridColumn colOnCourseFilled;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraKostenTabelle;
        private DevExpress.XtraGrid.Columns.GridColumn colStundenEinzelbeschreibungen;
        private DevExpress.XtraGrid.Columns.GridColumn colZielgruppen;
        private DevExpress.XtraGrid.Columns.GridColumn colEinmalBetragText;
        private DevExpress.XtraGrid.Columns.GridColumn colEinmalBetragNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colgetEinmalBetragBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colReduzierterSonderBetrag;
        private DevExpress.XtraGrid.Columns.GridColumn colReduzierterBetragNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colReduzierterBetragEinzelstunden;
        private DevExpress.XtraGrid.Columns.GridColumn colUmsatzsteuerWert;
        private DevExpress.XtraGrid.Columns.GridColumn colUmsatzsteuerWertSonderbeitrag;
        private DevExpress.XtraGrid.Columns.GridColumn colnutzeZusatzbeitrag;
        private DevExpress.XtraGrid.Columns.GridColumn colKursIcon;
        private DevExpress.XtraGrid.Columns.GridColumn colKursIconForHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colrepGuid;
        private DevExpress.XtraGrid.Columns.GridColumn colErloeskontoGrundumsatz;
        private DevExpress.XtraGrid.Columns.GridColumn colErloeskontoEinmalbetrag;
        private DevExpress.XtraGrid.Columns.GridColumn colKostenstelleGrundumsatz;
        private DevExpress.XtraGrid.Columns.GridColumn colKostenstelleEinmalbetrag;
        private DevExpress.XtraGrid.Columns.GridColumn colReportTextBaustein;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colVeranstalterAdresseID;
        private DevExpress.XtraGrid.Columns.GridColumn colKursgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn colerlaubePsychologischePreise;
        private DevExpress.XtraGrid.Columns.GridColumn colsortierung;
        private DevExpress.XtraGrid.Columns.GridColumn colKeywords;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colisSpontanNutzbar;
        private DevExpress.XtraGrid.Columns.GridColumn colisVerlaengerbar;
        private DevExpress.XtraGrid.Columns.GridColumn colPraeventionNachGKV;
        private DevExpress.XtraGrid.Columns.GridColumn colSpaltenUeberschriftenTestate;
        private DevExpress.XtraGrid.Columns.GridColumn colhasLocationBasedParticipants;
        private DevExpress.XtraGrid.Columns.GridColumn colisGroupable;
        private DevExpress.XtraGrid.Columns.GridColumn colwebMultiBookingMechanism;
        private DevExpress.XtraGrid.Columns.GridColumn colcourseBookingOptionsGeneral;
        private DevExpress.XtraGrid.Columns.GridColumn colZulassungsvoraussetzung;
        private DevExpress.XtraGrid.Columns.GridColumn colDifferentCourseUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colcreditPoints;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBaustein1;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBaustein2;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBaustein3;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBaustein4;
        private DevExpress.XtraGrid.Columns.GridColumn coladdParticipantsForStatistics;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colgetLanguages;
        private DevExpress.XtraGrid.Columns.GridColumn colisShadowItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colvalidFromDate;
        private DevExpress.XtraGrid.Columns.GridColumn colvalidToDate;
        private DevExpress.XtraGrid.Columns.GridColumn colshadowDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colvideoHeadline;
        private DevExpress.XtraGrid.Columns.GridColumn colvideoDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colvideoLink;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseGroupingDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colPromoteThatKindOfCourse;
        private DevExpress.XtraGrid.Columns.GridColumn collastBookingDateCalculationHelper;
        private DevExpress.XtraGrid.Columns.GridColumn colLessonDurationForOneUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colisUsedForFinalAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colhasTeammodus;
        private DevExpress.XtraGrid.Columns.GridColumn colteamMaxParticipants;
        private DevExpress.XtraGrid.Columns.GridColumn colteamMinParticipants;
        private DevExpress.XtraGrid.Columns.GridColumn colpreVisitedCourses;
        private DevExpress.XtraGrid.Columns.GridColumn colsemigatorDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCoursePredecessors;
        private DevExpress.XtraGrid.Columns.GridColumn colunderTitel;
        private DevExpress.XtraGrid.Columns.GridColumn coluseEducationsHelpVoucher;
        private DevExpress.XtraGrid.Columns.GridColumn colmultiSelectableItemsPrimary;
        private DevExpress.XtraGrid.Columns.GridColumn colmultiSelectableItemsSecondary;
        private DevExpress.XtraGrid.Columns.GridColumn colmultiSelectableItemsTertiary;
        private DevExpress.XtraGrid.Columns.GridColumn colmultiSelectableItemsQuaternary;
        private DevExpress.XtraGrid.Columns.GridColumn coltblKursPoolSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colalternativePriceInformation;
        private DevExpress.XtraGrid.Columns.GridColumn coluseAlternativePriceInformation;
        private DevExpress.XtraGrid.Columns.GridColumn colAlternativelink;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnisSchulstunde;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWeiterePreise;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWeitereDaten;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEvaluationsfragen;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnnutzeexternenLink;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnexternerLink;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnnutzeeignenQualitfikationstext;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQualitfikationenFreitext;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnmaxKursleiterpl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTagesEvent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnisWebinar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPreviewVideoLink;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnproductline;
    }
}
