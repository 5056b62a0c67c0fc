namespace MITETOR.ParticipantsExtensions {
    partial class NewsletterVerwalten {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewsletterVerwalten));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemeMailsListen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStandardNewsletterEintragen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAuswahlentfernen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBlacklist = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xpCollectionAdressenMitEmails = new DevExpress.Xpo.XPCollection(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAutoIDCD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmethodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitemContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrepGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewsletterart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgeMailsansehen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicboNewsletterarten = new DevExpress.XtraLayout.LayoutControlItem();
            this.dGVBlacklist = new DevExpress.XtraGrid.GridControl();
            this.gridBlacklist = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboNewsletterarten = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcgBlacklistansehen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cboSpalteDerBlacklistAdressen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboAusgewaehlteExcelTabelle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcidGVBlacklist = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicboAusgewaehlteExcelTabelle = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicboSpalteDerBlacklistAdressen = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionAdressenMitEmails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgeMailsansehen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboNewsletterarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVBlacklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBlacklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewsletterarten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBlacklistansehen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpalteDerBlacklistAdressen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAusgewaehlteExcelTabelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVBlacklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboAusgewaehlteExcelTabelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboSpalteDerBlacklistAdressen)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Teal;
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.ImageOptions.ImageIndex = ((int)(resources.GetObject("ribbon.ExpandCollapseItem.ImageOptions.ImageIndex")));
            this.ribbon.ExpandCollapseItem.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ribbon.ExpandCollapseItem.ImageOptions.LargeImageIndex")));
            this.ribbon.ExpandCollapseItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ribbon.ExpandCollapseItem.ImageOptions.SvgImage")));
            this.ribbon.ExpandCollapseItem.SearchTags = resources.GetString("ribbon.ExpandCollapseItem.SearchTags");
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemeMailsListen,
            this.barButtonItemStandardNewsletterEintragen,
            this.barButtonItemAuswahlentfernen,
            this.barButtonItemBlacklist,
            this.ribbon.SearchEditItem});
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonItemeMailsListen
            // 
            this.barButtonItemeMailsListen.Id = 1;
            this.barButtonItemeMailsListen.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemeMailsListen.ImageOptions.ImageIndex")));
            this.barButtonItemeMailsListen.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemeMailsListen.ImageOptions.LargeImageIndex")));
            this.barButtonItemeMailsListen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemeMailsListen.ImageOptions.SvgImage")));
            this.barButtonItemeMailsListen.Name = "barButtonItemeMailsListen";
            resources.ApplyResources(this.barButtonItemeMailsListen, "barButtonItemeMailsListen");
            // 
            // barButtonItemStandardNewsletterEintragen
            // 
            this.barButtonItemStandardNewsletterEintragen.Id = 2;
            this.barButtonItemStandardNewsletterEintragen.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemStandardNewsletterEintragen.ImageOptions.ImageIndex")));
            this.barButtonItemStandardNewsletterEintragen.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemStandardNewsletterEintragen.ImageOptions.LargeImageIndex")));
            this.barButtonItemStandardNewsletterEintragen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemStandardNewsletterEintragen.ImageOptions.SvgImage")));
            this.barButtonItemStandardNewsletterEintragen.Name = "barButtonItemStandardNewsletterEintragen";
            resources.ApplyResources(this.barButtonItemStandardNewsletterEintragen, "barButtonItemStandardNewsletterEintragen");
            this.barButtonItemStandardNewsletterEintragen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStandardNewsletterEintragen_ItemClick);
            // 
            // barButtonItemAuswahlentfernen
            // 
            this.barButtonItemAuswahlentfernen.Id = 3;
            this.barButtonItemAuswahlentfernen.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemAuswahlentfernen.ImageOptions.ImageIndex")));
            this.barButtonItemAuswahlentfernen.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemAuswahlentfernen.ImageOptions.LargeImageIndex")));
            this.barButtonItemAuswahlentfernen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAuswahlentfernen.ImageOptions.SvgImage")));
            this.barButtonItemAuswahlentfernen.Name = "barButtonItemAuswahlentfernen";
            resources.ApplyResources(this.barButtonItemAuswahlentfernen, "barButtonItemAuswahlentfernen");
            this.barButtonItemAuswahlentfernen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAuswahlentfernen_ItemClick);
            // 
            // barButtonItemBlacklist
            // 
            this.barButtonItemBlacklist.Id = 4;
            this.barButtonItemBlacklist.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemBlacklist.ImageOptions.ImageIndex")));
            this.barButtonItemBlacklist.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemBlacklist.ImageOptions.LargeImageIndex")));
            this.barButtonItemBlacklist.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBlacklist.ImageOptions.SvgImage")));
            this.barButtonItemBlacklist.Name = "barButtonItemBlacklist";
            resources.ApplyResources(this.barButtonItemBlacklist, "barButtonItemBlacklist");
            this.barButtonItemBlacklist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBlacklist_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            resources.ApplyResources(this.ribbonPage1, "ribbonPage1");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemeMailsListen);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemStandardNewsletterEintragen);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemBlacklist);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAuswahlentfernen);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // ribbonStatusBar
            // 
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // xpCollectionAdressenMitEmails
            // 
            this.xpCollectionAdressenMitEmails.CriteriaString = "Contains([methodName], \'eMail\') And [itemContent] Is Not Null And [itemContent] No" +
    "t Like \'\'\'\'\'\'";
            this.xpCollectionAdressenMitEmails.DisplayableProperties = "This;AutoIDCD;RefTotblTeilnehmerCD!;RefTotblTeilnehmerCD!Key;RefTotblTeilnehmerCD" +
    ";methodName;itemContent;repGuid;RefTotblTeilnehmerCD.DisplayName;RefTotblTeilnehm" +
    "erCD.NewsletterEintraege";
            this.xpCollectionAdressenMitEmails.ObjectType = typeof(K3Daten.tblContactDetails);
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.DataSource = this.xpCollectionAdressenMitEmails;
            this.gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            this.gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl1.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize")));
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAutoIDCD,
            this.gridColumn1,
            this.gridColumn2,
            this.colmethodName,
            this.colitemContent,
            this.colrepGuid,
            this.colName,
            this.colNewsletterart});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colAutoIDCD
            // 
            resources.ApplyResources(this.colAutoIDCD, "colAutoIDCD");
            this.colAutoIDCD.FieldName = "AutoIDCD";
            this.colAutoIDCD.Name = "colAutoIDCD";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "RefTotblTeilnehmerCD!";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "RefTotblTeilnehmerCD!Key";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colmethodName
            // 
            resources.ApplyResources(this.colmethodName, "colmethodName");
            this.colmethodName.FieldName = "methodName";
            this.colmethodName.Name = "colmethodName";
            // 
            // colitemContent
            // 
            resources.ApplyResources(this.colitemContent, "colitemContent");
            this.colitemContent.FieldName = "itemContent";
            this.colitemContent.Name = "colitemContent";
            // 
            // colrepGuid
            // 
            resources.ApplyResources(this.colrepGuid, "colrepGuid");
            this.colrepGuid.FieldName = "repGuid";
            this.colrepGuid.Name = "colrepGuid";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "RefTotblTeilnehmerCD.DisplayName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colNewsletterart
            // 
            resources.ApplyResources(this.colNewsletterart, "colNewsletterart");
            this.colNewsletterart.FieldName = "RefTotblTeilnehmerCD.NewsletterEintraege";
            this.colNewsletterart.Name = "colNewsletterart";
            this.colNewsletterart.OptionsColumn.ReadOnly = true;
            this.colNewsletterart.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.cboSpalteDerBlacklistAdressen);
            this.layoutControl1.Controls.Add(this.cboAusgewaehlteExcelTabelle);
            this.layoutControl1.Controls.Add(this.dGVBlacklist);
            this.layoutControl1.Controls.Add(this.cboNewsletterarten);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(626, 368);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgeMailsansehen
            // 
            this.lcgeMailsansehen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1,
            this.lcicboNewsletterarten});
            this.lcgeMailsansehen.Location = new System.Drawing.Point(0, 0);
            this.lcgeMailsansehen.Name = "lcgeMailsansehen";
            this.lcgeMailsansehen.Size = new System.Drawing.Size(582, 303);
            resources.ApplyResources(this.lcgeMailsansehen, "lcgeMailsansehen");
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.Location = new System.Drawing.Point(0, 24);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(582, 279);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            resources.ApplyResources(this.lcigridControl1, "lcigridControl1");
            // 
            // lcicboNewsletterarten
            // 
            this.lcicboNewsletterarten.Control = this.cboNewsletterarten;
            this.lcicboNewsletterarten.Location = new System.Drawing.Point(0, 0);
            this.lcicboNewsletterarten.Name = "lcicboNewsletterarten";
            this.lcicboNewsletterarten.Size = new System.Drawing.Size(582, 24);
            this.lcicboNewsletterarten.TextSize = new System.Drawing.Size(133, 13);
            resources.ApplyResources(this.lcicboNewsletterarten, "lcicboNewsletterarten");
            // 
            // dGVBlacklist
            // 
            resources.ApplyResources(this.dGVBlacklist, "dGVBlacklist");
            this.dGVBlacklist.EmbeddedNavigator.AccessibleDescription = resources.GetString("dGVBlacklist.EmbeddedNavigator.AccessibleDescription");
            this.dGVBlacklist.EmbeddedNavigator.AccessibleName = resources.GetString("dGVBlacklist.EmbeddedNavigator.AccessibleName");
            this.dGVBlacklist.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dGVBlacklist.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.dGVBlacklist.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dGVBlacklist.EmbeddedNavigator.Anchor")));
            this.dGVBlacklist.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dGVBlacklist.EmbeddedNavigator.BackgroundImage")));
            this.dGVBlacklist.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("dGVBlacklist.EmbeddedNavigator.BackgroundImageLayout")));
            this.dGVBlacklist.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dGVBlacklist.EmbeddedNavigator.ImeMode")));
            this.dGVBlacklist.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("dGVBlacklist.EmbeddedNavigator.MaximumSize")));
            this.dGVBlacklist.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("dGVBlacklist.EmbeddedNavigator.TextLocation")));
            this.dGVBlacklist.EmbeddedNavigator.ToolTip = resources.GetString("dGVBlacklist.EmbeddedNavigator.ToolTip");
            this.dGVBlacklist.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dGVBlacklist.EmbeddedNavigator.ToolTipIconType")));
            this.dGVBlacklist.EmbeddedNavigator.ToolTipTitle = resources.GetString("dGVBlacklist.EmbeddedNavigator.ToolTipTitle");
            this.dGVBlacklist.MainView = this.gridBlacklist;
            this.dGVBlacklist.MenuManager = this.ribbon;
            this.dGVBlacklist.Name = "dGVBlacklist";
            this.dGVBlacklist.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBlacklist});
            // 
            // gridBlacklist
            // 
            this.gridBlacklist.GridControl = this.dGVBlacklist;
            this.gridBlacklist.Name = "gridBlacklist";
            resources.ApplyResources(this.gridBlacklist, "gridBlacklist");
            // 
            // cboNewsletterarten
            // 
            resources.ApplyResources(this.cboNewsletterarten, "cboNewsletterarten");
            this.cboNewsletterarten.MenuManager = this.ribbon;
            this.cboNewsletterarten.Name = "cboNewsletterarten";
            this.cboNewsletterarten.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboNewsletterarten.Properties.Buttons"))))});
            this.cboNewsletterarten.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.cboNewsletterarten.StyleController = this.layoutControl1;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgeMailsansehen,
            this.lcgBlacklistansehen});
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.lcgeMailsansehen;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(606, 348);
            resources.ApplyResources(this.tabbedControlGroup1, "tabbedControlGroup1");
            // 
            // lcgBlacklistansehen
            // 
            this.lcgBlacklistansehen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVBlacklist,
            this.lcicboAusgewaehlteExcelTabelle,
            this.lcicboSpalteDerBlacklistAdressen});
            this.lcgBlacklistansehen.Location = new System.Drawing.Point(0, 0);
            this.lcgBlacklistansehen.Name = "lcgBlacklistansehen";
            this.lcgBlacklistansehen.Size = new System.Drawing.Size(582, 303);
            resources.ApplyResources(this.lcgBlacklistansehen, "lcgBlacklistansehen");
            // 
            // cboSpalteDerBlacklistAdressen
            // 
            resources.ApplyResources(this.cboSpalteDerBlacklistAdressen, "cboSpalteDerBlacklistAdressen");
            this.cboSpalteDerBlacklistAdressen.MenuManager = this.ribbon;
            this.cboSpalteDerBlacklistAdressen.Name = "cboSpalteDerBlacklistAdressen";
            this.cboSpalteDerBlacklistAdressen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboSpalteDerBlacklistAdressen.Properties.Buttons"))))});
            this.cboSpalteDerBlacklistAdressen.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.cboSpalteDerBlacklistAdressen.StyleController = this.layoutControl1;
            // 
            // cboAusgewaehlteExcelTabelle
            // 
            resources.ApplyResources(this.cboAusgewaehlteExcelTabelle, "cboAusgewaehlteExcelTabelle");
            this.cboAusgewaehlteExcelTabelle.MenuManager = this.ribbon;
            this.cboAusgewaehlteExcelTabelle.Name = "cboAusgewaehlteExcelTabelle";
            this.cboAusgewaehlteExcelTabelle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboAusgewaehlteExcelTabelle.Properties.Buttons"))))});
            this.cboAusgewaehlteExcelTabelle.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.cboAusgewaehlteExcelTabelle.StyleController = this.layoutControl1;
            this.cboAusgewaehlteExcelTabelle.SelectedIndexChanged += new System.EventHandler(this.cboAusgewaehlteExcelTabelle_SelectedIndexChanged);
            // 
            // lcidGVBlacklist
            // 
            this.lcidGVBlacklist.Control = this.dGVBlacklist;
            this.lcidGVBlacklist.Location = new System.Drawing.Point(0, 48);
            this.lcidGVBlacklist.Name = "lcidGVBlacklist";
            this.lcidGVBlacklist.Size = new System.Drawing.Size(582, 255);
            this.lcidGVBlacklist.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVBlacklist.TextVisible = false;
            resources.ApplyResources(this.lcidGVBlacklist, "lcidGVBlacklist");
            // 
            // lcicboAusgewaehlteExcelTabelle
            // 
            this.lcicboAusgewaehlteExcelTabelle.Control = this.cboAusgewaehlteExcelTabelle;
            this.lcicboAusgewaehlteExcelTabelle.Location = new System.Drawing.Point(0, 0);
            this.lcicboAusgewaehlteExcelTabelle.Name = "lcicboAusgewaehlteExcelTabelle";
            this.lcicboAusgewaehlteExcelTabelle.Size = new System.Drawing.Size(582, 24);
            this.lcicboAusgewaehlteExcelTabelle.TextSize = new System.Drawing.Size(133, 13);
            resources.ApplyResources(this.lcicboAusgewaehlteExcelTabelle, "lcicboAusgewaehlteExcelTabelle");
            // 
            // lcicboSpalteDerBlacklistAdressen
            // 
            this.lcicboSpalteDerBlacklistAdressen.Control = this.cboSpalteDerBlacklistAdressen;
            this.lcicboSpalteDerBlacklistAdressen.Location = new System.Drawing.Point(0, 24);
            this.lcicboSpalteDerBlacklistAdressen.Name = "lcicboSpalteDerBlacklistAdressen";
            this.lcicboSpalteDerBlacklistAdressen.Size = new System.Drawing.Size(582, 24);
            this.lcicboSpalteDerBlacklistAdressen.TextSize = new System.Drawing.Size(133, 13);
            resources.ApplyResources(this.lcicboSpalteDerBlacklistAdressen, "lcicboSpalteDerBlacklistAdressen");
            // 
            // NewsletterVerwalten
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "NewsletterVerwalten";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionAdressenMitEmails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgeMailsansehen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboNewsletterarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVBlacklist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBlacklist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewsletterarten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBlacklistansehen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpalteDerBlacklistAdressen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAusgewaehlteExcelTabelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVBlacklist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboAusgewaehlteExcelTabelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboSpalteDerBlacklistAdressen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemeMailsListen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStandardNewsletterEintragen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAuswahlentfernen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBlacklist;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.Xpo.XPCollection xpCollectionAdressenMitEmails;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgeMailsansehen;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBlacklistansehen;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoIDCD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colmethodName;
        private DevExpress.XtraGrid.Columns.GridColumn colitemContent;
        private DevExpress.XtraGrid.Columns.GridColumn colrepGuid;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNewsletterart;
        private DevExpress.XtraGrid.GridControl dGVBlacklist;
        private DevExpress.XtraGrid.Views.Grid.GridView gridBlacklist;
        private DevExpress.XtraEditors.ComboBoxEdit cboNewsletterarten;
        private DevExpress.XtraLayout.LayoutControlItem lcicboNewsletterarten;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVBlacklist;
        private DevExpress.XtraEditors.ComboBoxEdit cboSpalteDerBlacklistAdressen;
        private DevExpress.XtraEditors.ComboBoxEdit cboAusgewaehlteExcelTabelle;
        private DevExpress.XtraLayout.LayoutControlItem lcicboAusgewaehlteExcelTabelle;
        private DevExpress.XtraLayout.LayoutControlItem lcicboSpalteDerBlacklistAdressen;
    }
}
