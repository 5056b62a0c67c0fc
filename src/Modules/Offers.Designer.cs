namespace MITETOR.Modules {
    partial class Offers {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.skinRibbonGalleryBarItem = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barSubItemNavigation = new DevExpress.XtraBars.BarSubItem();
            this.employeesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.customersBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveOffer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonMiniToolbar1 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(this.components);
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupNavigation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribGroupOperations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditKalkulationsmethode = new DevExpress.XtraEditors.LookUpEdit();
            this.lblExport = new DevExpress.XtraEditors.LabelControl();
            this.calcEditTotal = new DevExpress.XtraEditors.CalcEdit();
            this.btnDocument = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditCourseUnitsPerPerson = new DevExpress.XtraEditors.CalcEdit();
            this.btnAssignCalculationMethod = new DevExpress.XtraEditors.SimpleButton();
            this.controlNavigator4 = new DevExpress.XtraEditors.ControlNavigator();
            this.dGVDiscountsPerPerson = new DevExpress.XtraGrid.GridControl();
            this.discountItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDiscountPerPerson = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.controlNavigator3 = new DevExpress.XtraEditors.ControlNavigator();
            this.dGVGeneralDiscountItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewGeneralDiscountITems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldiscountDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dGVDescriptionTexts = new DevExpress.XtraGrid.GridControl();
            this.inhouseOfferDescriptionTextBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDescriptionTexts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalternateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.calcTotalPersonAmount = new DevExpress.XtraEditors.CalcEdit();
            this.btnAddPlacholderPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddSelectedPersonToCollection = new DevExpress.XtraEditors.SimpleButton();
            this.chkShowAllTeilnehmerItems = new DevExpress.XtraEditors.CheckEdit();
            this.lePersons = new DevExpress.XtraEditors.LookUpEdit();
            this.calcBaseAmountPerPerson = new DevExpress.XtraEditors.CalcEdit();
            this.lstAssignedPersons = new DevExpress.XtraEditors.ListBoxControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.personEntfernenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inhouseOfferPersonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controlNavigator2 = new DevExpress.XtraEditors.ControlNavigator();
            this.dGVExtraCostsPersons = new DevExpress.XtraGrid.GridControl();
            this.extraKostenTabelleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewExtraCostsPersons = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSelectedPerPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescriptionPerPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKostenJeEinheitPerPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnBruttoKostenJeEinheitPerPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnUnitPerPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVATPerPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxUSTPerPerson = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnTotalCostPerPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnNettoPricePerPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnHotelPerPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.controlNavigator1 = new DevExpress.XtraEditors.ControlNavigator();
            this.dGVGeneralExtraCosts = new DevExpress.XtraGrid.GridControl();
            this.gridViewGeneralExtraCosts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKostenJeEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colBruttoKosten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colAnzahlEinheiten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUmsatzsteuer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxUSTGeneral = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colGesamtkosten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colNettoGesamtPreis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colanzahlMinus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.calcRabattInFixedAmount = new DevExpress.XtraEditors.CalcEdit();
            this.calcRabattInPercent = new DevExpress.XtraEditors.CalcEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseGeneralDiscountForAllItems = new DevExpress.XtraEditors.CheckEdit();
            this.calcEditTotalCostsOverall = new DevExpress.XtraEditors.CalcEdit();
            this.lblCoursename = new DevExpress.XtraEditors.LabelControl();
            this.leContactPerson = new DevExpress.XtraEditors.LookUpEdit();
            this.leInvoiceReciever = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemlblCoursename = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupBasisdaten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupExtrakosten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGeneralExtraCosts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcontrolNavigator1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDiscountGeneralGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcontrolNavigator3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRabattInFixedAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcheckEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRabattInPercent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkUseGeneralDiscountForAllItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInvoiceReceiver = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCustomersContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTotalPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnAssignCalculationMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcalcEditTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAssignedPersons = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAdressbookLookupEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnAddPlacholderPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnAddSelectedPersonToCollection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkShowAllTeilnehmerItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPreisInfoPerPerson = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTotalPersonAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBAsePricePerPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCourseUnits = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemdGVExtraCostsPersons = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcontrolNavigator2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcontrolNavigator4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemdGVDiscountsPerPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemdGVDescriptionTexts = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKalkulationsmethode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditCourseUnitsPerPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDiscountsPerPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDiscountPerPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVGeneralDiscountItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGeneralDiscountITems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDescriptionTexts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inhouseOfferDescriptionTextBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDescriptionTexts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcTotalPersonAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllTeilnehmerItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePersons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcBaseAmountPerPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAssignedPersons)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inhouseOfferPersonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVExtraCostsPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraKostenTabelleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExtraCostsPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxUSTPerPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVGeneralExtraCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGeneralExtraCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxUSTGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRabattInFixedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRabattInPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseGeneralDiscountForAllItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTotalCostsOverall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leContactPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leInvoiceReciever.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblCoursename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBasisdaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExtrakosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGeneralExtraCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiscountGeneralGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattInFixedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattInPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkUseGeneralDiscountForAllItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomersContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAssignCalculationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcalcEditTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAssignedPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdressbookLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAddPlacholderPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAddSelectedPersonToCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkShowAllTeilnehmerItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPreisInfoPerPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalPersonAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBAsePricePerPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourseUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVExtraCostsPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVDiscountsPerPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVDescriptionTexts)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.AutoHideEmptyItems = true;
            this.ribbonControl.AutoSizeItems = true;
            this.ribbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Purple;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.skinRibbonGalleryBarItem,
            this.barSubItemNavigation,
            this.employeesBarButtonItem,
            this.customersBarButtonItem,
            this.barButtonItemSaveOffer,
            this.barButtonItemRefresh,
            this.barButtonIConfirm});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 51;
            this.ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl.MiniToolbars.Add(this.ribbonMiniToolbar1);
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage,
            this.ribbonPage1});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl.Size = new System.Drawing.Size(1182, 53);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // skinRibbonGalleryBarItem
            // 
            this.skinRibbonGalleryBarItem.Id = 14;
            this.skinRibbonGalleryBarItem.Name = "skinRibbonGalleryBarItem";
            // 
            // barSubItemNavigation
            // 
            this.barSubItemNavigation.Caption = "Navigation";
            this.barSubItemNavigation.Id = 15;
            this.barSubItemNavigation.ImageOptions.ImageUri.Uri = "NavigationBar";
            this.barSubItemNavigation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.employeesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.customersBarButtonItem)});
            this.barSubItemNavigation.Name = "barSubItemNavigation";
            // 
            // employeesBarButtonItem
            // 
            this.employeesBarButtonItem.Id = 47;
            this.employeesBarButtonItem.Name = "employeesBarButtonItem";
            // 
            // customersBarButtonItem
            // 
            this.customersBarButtonItem.Id = 48;
            this.customersBarButtonItem.Name = "customersBarButtonItem";
            // 
            // barButtonItemSaveOffer
            // 
            this.barButtonItemSaveOffer.Caption = "Speichern";
            this.barButtonItemSaveOffer.Id = 46;
            this.barButtonItemSaveOffer.Name = "barButtonItemSaveOffer";
            this.barButtonItemSaveOffer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveOffer_ItemClick);
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "Aktualisieren | Kalkulieren";
            this.barButtonItemRefresh.Id = 49;
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barButtonIConfirm
            // 
            this.barButtonIConfirm.Caption = "Bestätigen";
            this.barButtonIConfirm.Id = 50;
            this.barButtonIConfirm.Name = "barButtonIConfirm";
            this.barButtonIConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonIConfirm_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupNavigation,
            this.ribbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            this.ribbonPage.Text = "View";
            this.ribbonPage.Visible = false;
            // 
            // ribbonPageGroupNavigation
            // 
            this.ribbonPageGroupNavigation.ItemLinks.Add(this.barSubItemNavigation);
            this.ribbonPageGroupNavigation.Name = "ribbonPageGroupNavigation";
            this.ribbonPageGroupNavigation.Text = "Module";
            // 
            // ribbonPageGroup
            // 
            this.ribbonPageGroup.AllowTextClipping = false;
            this.ribbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup.ItemLinks.Add(this.skinRibbonGalleryBarItem);
            this.ribbonPageGroup.Name = "ribbonPageGroup";
            this.ribbonPageGroup.Text = "Appearance";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribGroupOperations,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Administration";
            // 
            // ribGroupOperations
            // 
            this.ribGroupOperations.ItemLinks.Add(this.barButtonItemRefresh);
            this.ribGroupOperations.ItemLinks.Add(this.barButtonItemSaveOffer);
            this.ribGroupOperations.Name = "ribGroupOperations";
            this.ribGroupOperations.Text = "Operations";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonIConfirm);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lookUpEditKalkulationsmethode);
            this.layoutControl1.Controls.Add(this.lblExport);
            this.layoutControl1.Controls.Add(this.calcEditTotal);
            this.layoutControl1.Controls.Add(this.btnDocument);
            this.layoutControl1.Controls.Add(this.calcEditCourseUnitsPerPerson);
            this.layoutControl1.Controls.Add(this.btnAssignCalculationMethod);
            this.layoutControl1.Controls.Add(this.controlNavigator4);
            this.layoutControl1.Controls.Add(this.dGVDiscountsPerPerson);
            this.layoutControl1.Controls.Add(this.controlNavigator3);
            this.layoutControl1.Controls.Add(this.dGVGeneralDiscountItems);
            this.layoutControl1.Controls.Add(this.dGVDescriptionTexts);
            this.layoutControl1.Controls.Add(this.calcTotalPersonAmount);
            this.layoutControl1.Controls.Add(this.btnAddPlacholderPerson);
            this.layoutControl1.Controls.Add(this.btnAddSelectedPersonToCollection);
            this.layoutControl1.Controls.Add(this.chkShowAllTeilnehmerItems);
            this.layoutControl1.Controls.Add(this.lePersons);
            this.layoutControl1.Controls.Add(this.calcBaseAmountPerPerson);
            this.layoutControl1.Controls.Add(this.lstAssignedPersons);
            this.layoutControl1.Controls.Add(this.controlNavigator2);
            this.layoutControl1.Controls.Add(this.dGVExtraCostsPersons);
            this.layoutControl1.Controls.Add(this.controlNavigator1);
            this.layoutControl1.Controls.Add(this.dGVGeneralExtraCosts);
            this.layoutControl1.Controls.Add(this.calcRabattInFixedAmount);
            this.layoutControl1.Controls.Add(this.calcRabattInPercent);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.chkUseGeneralDiscountForAllItems);
            this.layoutControl1.Controls.Add(this.calcEditTotalCostsOverall);
            this.layoutControl1.Controls.Add(this.lblCoursename);
            this.layoutControl1.Controls.Add(this.leContactPerson);
            this.layoutControl1.Controls.Add(this.leInvoiceReciever);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 53);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1182, 542);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lookUpEditKalkulationsmethode
            // 
            this.lookUpEditKalkulationsmethode.Location = new System.Drawing.Point(164, 196);
            this.lookUpEditKalkulationsmethode.MenuManager = this.ribbonControl;
            this.lookUpEditKalkulationsmethode.Name = "lookUpEditKalkulationsmethode";
            this.lookUpEditKalkulationsmethode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditKalkulationsmethode.Properties.NullText = "";
            this.lookUpEditKalkulationsmethode.Size = new System.Drawing.Size(713, 20);
            this.lookUpEditKalkulationsmethode.StyleController = this.layoutControl1;
            this.lookUpEditKalkulationsmethode.TabIndex = 87;
            // 
            // lblExport
            // 
            this.lblExport.AllowHtmlString = true;
            this.lblExport.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.actions_add;
            this.lblExport.Appearance.Options.UseImage = true;
            this.lblExport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExport.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblExport.Location = new System.Drawing.Point(1106, 104);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(40, 28);
            this.lblExport.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Zum Adressbuch";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = " ";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblExport.SuperTip = superToolTip1;
            this.lblExport.TabIndex = 86;
            this.lblExport.Click += new System.EventHandler(this.lblExport_Click);
            // 
            // calcEditTotal
            // 
            this.calcEditTotal.Location = new System.Drawing.Point(164, 246);
            this.calcEditTotal.MenuManager = this.ribbonControl;
            this.calcEditTotal.Name = "calcEditTotal";
            this.calcEditTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditTotal.Size = new System.Drawing.Size(982, 20);
            this.calcEditTotal.StyleController = this.layoutControl1;
            this.calcEditTotal.TabIndex = 31;
            // 
            // btnDocument
            // 
            this.btnDocument.Location = new System.Drawing.Point(24, 282);
            this.btnDocument.Name = "btnDocument";
            this.btnDocument.Size = new System.Drawing.Size(1134, 22);
            this.btnDocument.StyleController = this.layoutControl1;
            this.btnDocument.TabIndex = 30;
            this.btnDocument.Text = "Dokument erzeugen";
            this.btnDocument.Click += new System.EventHandler(this.btnDocument_Click);
            // 
            // calcEditCourseUnitsPerPerson
            // 
            this.calcEditCourseUnitsPerPerson.Location = new System.Drawing.Point(407, 222);
            this.calcEditCourseUnitsPerPerson.MenuManager = this.ribbonControl;
            this.calcEditCourseUnitsPerPerson.Name = "calcEditCourseUnitsPerPerson";
            this.calcEditCourseUnitsPerPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditCourseUnitsPerPerson.Size = new System.Drawing.Size(739, 20);
            this.calcEditCourseUnitsPerPerson.StyleController = this.layoutControl1;
            this.calcEditCourseUnitsPerPerson.TabIndex = 29;
            this.calcEditCourseUnitsPerPerson.EditValueChanged += new System.EventHandler(this.calcEditCourseUnitsPerPerson_EditValueChanged);
            // 
            // btnAssignCalculationMethod
            // 
            this.btnAssignCalculationMethod.Location = new System.Drawing.Point(881, 196);
            this.btnAssignCalculationMethod.Name = "btnAssignCalculationMethod";
            this.btnAssignCalculationMethod.Size = new System.Drawing.Size(265, 22);
            this.btnAssignCalculationMethod.StyleController = this.layoutControl1;
            this.btnAssignCalculationMethod.TabIndex = 28;
            this.btnAssignCalculationMethod.Text = "Zuweisen";
            this.btnAssignCalculationMethod.Click += new System.EventHandler(this.btnAssignCalculationMethod_Click);
            // 
            // controlNavigator4
            // 
            this.controlNavigator4.Location = new System.Drawing.Point(863, 487);
            this.controlNavigator4.Name = "controlNavigator4";
            this.controlNavigator4.NavigatableControl = this.dGVDiscountsPerPerson;
            this.controlNavigator4.Size = new System.Drawing.Size(283, 19);
            this.controlNavigator4.StyleController = this.layoutControl1;
            this.controlNavigator4.TabIndex = 27;
            this.controlNavigator4.Text = "controlNavigator4";
            // 
            // dGVDiscountsPerPerson
            // 
            this.dGVDiscountsPerPerson.DataSource = this.discountItemsBindingSource;
            this.dGVDiscountsPerPerson.Location = new System.Drawing.Point(863, 330);
            this.dGVDiscountsPerPerson.MainView = this.gridViewDiscountPerPerson;
            this.dGVDiscountsPerPerson.MenuManager = this.ribbonControl;
            this.dGVDiscountsPerPerson.Name = "dGVDiscountsPerPerson";
            this.dGVDiscountsPerPerson.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit9});
            this.dGVDiscountsPerPerson.Size = new System.Drawing.Size(283, 153);
            this.dGVDiscountsPerPerson.TabIndex = 26;
            this.dGVDiscountsPerPerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDiscountPerPerson});
            // 
            // discountItemsBindingSource
            // 
            this.discountItemsBindingSource.DataSource = typeof(K3Daten.DiscountItems);
            // 
            // gridViewDiscountPerPerson
            // 
            this.gridViewDiscountPerPerson.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnBeschreibung,
            this.colBetrag});
            this.gridViewDiscountPerPerson.GridControl = this.dGVDiscountsPerPerson;
            this.gridViewDiscountPerPerson.Name = "gridViewDiscountPerPerson";
            this.gridViewDiscountPerPerson.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnBeschreibung
            // 
            this.gridColumnBeschreibung.Caption = "Beschreibung";
            this.gridColumnBeschreibung.FieldName = "discountDescription";
            this.gridColumnBeschreibung.Name = "gridColumnBeschreibung";
            this.gridColumnBeschreibung.Visible = true;
            this.gridColumnBeschreibung.VisibleIndex = 0;
            // 
            // colBetrag
            // 
            this.colBetrag.Caption = "Betrag";
            this.colBetrag.ColumnEdit = this.repositoryItemCalcEdit9;
            this.colBetrag.FieldName = "discountAmount";
            this.colBetrag.Name = "colBetrag";
            this.colBetrag.Visible = true;
            this.colBetrag.VisibleIndex = 1;
            // 
            // repositoryItemCalcEdit9
            // 
            this.repositoryItemCalcEdit9.AutoHeight = false;
            this.repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit9.Mask.EditMask = "c";
            this.repositoryItemCalcEdit9.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // controlNavigator3
            // 
            this.controlNavigator3.Location = new System.Drawing.Point(36, 487);
            this.controlNavigator3.Name = "controlNavigator3";
            this.controlNavigator3.NavigatableControl = this.dGVGeneralDiscountItems;
            this.controlNavigator3.Size = new System.Drawing.Size(553, 19);
            this.controlNavigator3.StyleController = this.layoutControl1;
            this.controlNavigator3.TabIndex = 25;
            this.controlNavigator3.Text = "controlNavigator3";
            // 
            // dGVGeneralDiscountItems
            // 
            this.dGVGeneralDiscountItems.DataSource = this.discountItemsBindingSource;
            this.dGVGeneralDiscountItems.Location = new System.Drawing.Point(36, 357);
            this.dGVGeneralDiscountItems.MainView = this.gridViewGeneralDiscountITems;
            this.dGVGeneralDiscountItems.MenuManager = this.ribbonControl;
            this.dGVGeneralDiscountItems.Name = "dGVGeneralDiscountItems";
            this.dGVGeneralDiscountItems.Size = new System.Drawing.Size(553, 126);
            this.dGVGeneralDiscountItems.TabIndex = 24;
            this.dGVGeneralDiscountItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGeneralDiscountITems});
            // 
            // gridViewGeneralDiscountITems
            // 
            this.gridViewGeneralDiscountITems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldiscountDescription,
            this.coldiscountAmount});
            this.gridViewGeneralDiscountITems.GridControl = this.dGVGeneralDiscountItems;
            this.gridViewGeneralDiscountITems.Name = "gridViewGeneralDiscountITems";
            this.gridViewGeneralDiscountITems.OptionsView.ShowGroupPanel = false;
            // 
            // coldiscountDescription
            // 
            this.coldiscountDescription.FieldName = "discountDescription";
            this.coldiscountDescription.Name = "coldiscountDescription";
            this.coldiscountDescription.Visible = true;
            this.coldiscountDescription.VisibleIndex = 0;
            // 
            // coldiscountAmount
            // 
            this.coldiscountAmount.FieldName = "discountAmount";
            this.coldiscountAmount.Name = "coldiscountAmount";
            this.coldiscountAmount.Visible = true;
            this.coldiscountAmount.VisibleIndex = 1;
            // 
            // dGVDescriptionTexts
            // 
            this.dGVDescriptionTexts.DataSource = this.inhouseOfferDescriptionTextBindingSource;
            this.dGVDescriptionTexts.Location = new System.Drawing.Point(24, 72);
            this.dGVDescriptionTexts.MainView = this.gridViewDescriptionTexts;
            this.dGVDescriptionTexts.MenuManager = this.ribbonControl;
            this.dGVDescriptionTexts.Name = "dGVDescriptionTexts";
            this.dGVDescriptionTexts.Size = new System.Drawing.Size(1134, 446);
            this.dGVDescriptionTexts.TabIndex = 23;
            this.dGVDescriptionTexts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDescriptionTexts});
            // 
            // inhouseOfferDescriptionTextBindingSource
            // 
            this.inhouseOfferDescriptionTextBindingSource.DataSource = typeof(K3Daten.InhouseOfferDescriptionText);
            // 
            // gridViewDescriptionTexts
            // 
            this.gridViewDescriptionTexts.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewDescriptionTexts.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewDescriptionTexts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colfieldName,
            this.colalternateText});
            this.gridViewDescriptionTexts.GridControl = this.dGVDescriptionTexts;
            this.gridViewDescriptionTexts.Name = "gridViewDescriptionTexts";
            this.gridViewDescriptionTexts.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditFormInplaceHideCurrentRow;
            this.gridViewDescriptionTexts.OptionsView.RowAutoHeight = true;
            this.gridViewDescriptionTexts.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewDescriptionTexts_CustomRowCellEdit);
            // 
            // colfieldName
            // 
            this.colfieldName.FieldName = "fieldName";
            this.colfieldName.Name = "colfieldName";
            this.colfieldName.Visible = true;
            this.colfieldName.VisibleIndex = 0;
            this.colfieldName.Width = 248;
            // 
            // colalternateText
            // 
            this.colalternateText.AppearanceCell.Options.UseTextOptions = true;
            this.colalternateText.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colalternateText.FieldName = "alternateText";
            this.colalternateText.Name = "colalternateText";
            this.colalternateText.Visible = true;
            this.colalternateText.VisibleIndex = 1;
            this.colalternateText.Width = 631;
            // 
            // calcTotalPersonAmount
            // 
            this.calcTotalPersonAmount.Location = new System.Drawing.Point(407, 246);
            this.calcTotalPersonAmount.MenuManager = this.ribbonControl;
            this.calcTotalPersonAmount.Name = "calcTotalPersonAmount";
            this.calcTotalPersonAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcTotalPersonAmount.Size = new System.Drawing.Size(739, 20);
            this.calcTotalPersonAmount.StyleController = this.layoutControl1;
            this.calcTotalPersonAmount.TabIndex = 22;
            // 
            // btnAddPlacholderPerson
            // 
            this.btnAddPlacholderPerson.Location = new System.Drawing.Point(279, 128);
            this.btnAddPlacholderPerson.Name = "btnAddPlacholderPerson";
            this.btnAddPlacholderPerson.Size = new System.Drawing.Size(481, 22);
            this.btnAddPlacholderPerson.StyleController = this.layoutControl1;
            this.btnAddPlacholderPerson.TabIndex = 21;
            this.btnAddPlacholderPerson.Text = "Platzhalter Person hinzufügen";
            this.btnAddPlacholderPerson.Click += new System.EventHandler(this.btnAddPlacholderPerson_Click);
            // 
            // btnAddSelectedPersonToCollection
            // 
            this.btnAddSelectedPersonToCollection.Location = new System.Drawing.Point(764, 128);
            this.btnAddSelectedPersonToCollection.Name = "btnAddSelectedPersonToCollection";
            this.btnAddSelectedPersonToCollection.Size = new System.Drawing.Size(201, 22);
            this.btnAddSelectedPersonToCollection.StyleController = this.layoutControl1;
            this.btnAddSelectedPersonToCollection.TabIndex = 20;
            this.btnAddSelectedPersonToCollection.Text = "ausgewählte Person hinzufügen";
            this.btnAddSelectedPersonToCollection.Click += new System.EventHandler(this.btnAddSelectedPersonToCollection_Click);
            // 
            // chkShowAllTeilnehmerItems
            // 
            this.chkShowAllTeilnehmerItems.Location = new System.Drawing.Point(969, 104);
            this.chkShowAllTeilnehmerItems.MenuManager = this.ribbonControl;
            this.chkShowAllTeilnehmerItems.Name = "chkShowAllTeilnehmerItems";
            this.chkShowAllTeilnehmerItems.Properties.Caption = "Gesamtes Adressbuch";
            this.chkShowAllTeilnehmerItems.Size = new System.Drawing.Size(133, 19);
            this.chkShowAllTeilnehmerItems.StyleController = this.layoutControl1;
            this.chkShowAllTeilnehmerItems.TabIndex = 19;
            this.chkShowAllTeilnehmerItems.CheckedChanged += new System.EventHandler(this.chkShowAllTeilnehmerItems_CheckedChanged);
            // 
            // lePersons
            // 
            this.lePersons.Location = new System.Drawing.Point(407, 104);
            this.lePersons.Name = "lePersons";
            this.lePersons.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lePersons.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Referenz Eintrag", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TNID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZusatzID", "KDNR"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MultiplikatorBeschreibung", "Charakteristika"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RelationToParent", "Beziehung")});
            this.lePersons.Properties.DisplayMember = "DisplayName";
            this.lePersons.Properties.NullText = "--------";
            this.lePersons.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.lePersons.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lePersons.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lePersons.Properties.ValueMember = "TNID";
            this.lePersons.Size = new System.Drawing.Size(558, 20);
            this.lePersons.StyleController = this.layoutControl1;
            this.lePersons.TabIndex = 12;
            // 
            // calcBaseAmountPerPerson
            // 
            this.calcBaseAmountPerPerson.Location = new System.Drawing.Point(407, 198);
            this.calcBaseAmountPerPerson.MenuManager = this.ribbonControl;
            this.calcBaseAmountPerPerson.Name = "calcBaseAmountPerPerson";
            this.calcBaseAmountPerPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcBaseAmountPerPerson.Size = new System.Drawing.Size(739, 20);
            this.calcBaseAmountPerPerson.StyleController = this.layoutControl1;
            this.calcBaseAmountPerPerson.TabIndex = 18;
            // 
            // lstAssignedPersons
            // 
            this.lstAssignedPersons.ContextMenuStrip = this.contextMenuStrip1;
            this.lstAssignedPersons.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstAssignedPersons.DataSource = this.inhouseOfferPersonBindingSource;
            this.lstAssignedPersons.DisplayMember = "tblTeilnehmerObject.DisplayName";
            this.lstAssignedPersons.Location = new System.Drawing.Point(24, 88);
            this.lstAssignedPersons.Name = "lstAssignedPersons";
            this.lstAssignedPersons.Size = new System.Drawing.Size(239, 430);
            this.lstAssignedPersons.StyleController = this.layoutControl1;
            this.lstAssignedPersons.TabIndex = 17;
            this.lstAssignedPersons.ValueMember = "tblTeilnehmerObject.TNID";
            this.lstAssignedPersons.DoubleClick += new System.EventHandler(this.lstAssignedPersons_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personEntfernenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(165, 26);
            // 
            // personEntfernenToolStripMenuItem
            // 
            this.personEntfernenToolStripMenuItem.Name = "personEntfernenToolStripMenuItem";
            this.personEntfernenToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.personEntfernenToolStripMenuItem.Text = "Person entfernen";
            this.personEntfernenToolStripMenuItem.Click += new System.EventHandler(this.personEntfernenToolStripMenuItem_Click);
            // 
            // inhouseOfferPersonBindingSource
            // 
            this.inhouseOfferPersonBindingSource.DataSource = typeof(K3Daten.InhouseOfferPerson);
            // 
            // controlNavigator2
            // 
            this.controlNavigator2.Location = new System.Drawing.Point(279, 487);
            this.controlNavigator2.Name = "controlNavigator2";
            this.controlNavigator2.NavigatableControl = this.dGVExtraCostsPersons;
            this.controlNavigator2.Size = new System.Drawing.Size(580, 19);
            this.controlNavigator2.StyleController = this.layoutControl1;
            this.controlNavigator2.TabIndex = 16;
            this.controlNavigator2.Text = "controlNavigator2";
            // 
            // dGVExtraCostsPersons
            // 
            this.dGVExtraCostsPersons.DataSource = this.extraKostenTabelleBindingSource;
            this.dGVExtraCostsPersons.Location = new System.Drawing.Point(279, 330);
            this.dGVExtraCostsPersons.MainView = this.gridViewExtraCostsPersons;
            this.dGVExtraCostsPersons.MenuManager = this.ribbonControl;
            this.dGVExtraCostsPersons.Name = "dGVExtraCostsPersons";
            this.dGVExtraCostsPersons.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemComboBoxUSTPerPerson,
            this.repositoryItemCalcEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4});
            this.dGVExtraCostsPersons.Size = new System.Drawing.Size(580, 153);
            this.dGVExtraCostsPersons.TabIndex = 15;
            this.dGVExtraCostsPersons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExtraCostsPersons});
            // 
            // extraKostenTabelleBindingSource
            // 
            this.extraKostenTabelleBindingSource.DataSource = typeof(K3Daten.ExtraKostenTabelle);
            // 
            // gridViewExtraCostsPersons
            // 
            this.gridViewExtraCostsPersons.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSelectedPerPerson,
            this.gridColumnDescriptionPerPerson,
            this.gridColumnKostenJeEinheitPerPerson,
            this.gridColumnBruttoKostenJeEinheitPerPerson,
            this.gridColumnUnitPerPerson,
            this.gridColumnVATPerPerson,
            this.gridColumnTotalCostPerPerson,
            this.gridColumnNettoPricePerPerson,
            this.gridColumnHotelPerPerson});
            this.gridViewExtraCostsPersons.GridControl = this.dGVExtraCostsPersons;
            this.gridViewExtraCostsPersons.Name = "gridViewExtraCostsPersons";
            this.gridViewExtraCostsPersons.OptionsView.ShowGroupPanel = false;
            this.gridViewExtraCostsPersons.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewExtraCostsPersons_InitNewRow);
            // 
            // gridColumnSelectedPerPerson
            // 
            this.gridColumnSelectedPerPerson.FieldName = "Selected";
            this.gridColumnSelectedPerPerson.Name = "gridColumnSelectedPerPerson";
            this.gridColumnSelectedPerPerson.Visible = true;
            this.gridColumnSelectedPerPerson.VisibleIndex = 0;
            this.gridColumnSelectedPerPerson.Width = 47;
            // 
            // gridColumnDescriptionPerPerson
            // 
            this.gridColumnDescriptionPerPerson.Caption = "Beschreibung";
            this.gridColumnDescriptionPerPerson.FieldName = "Beschreibung";
            this.gridColumnDescriptionPerPerson.Name = "gridColumnDescriptionPerPerson";
            this.gridColumnDescriptionPerPerson.Visible = true;
            this.gridColumnDescriptionPerPerson.VisibleIndex = 1;
            this.gridColumnDescriptionPerPerson.Width = 76;
            // 
            // gridColumnKostenJeEinheitPerPerson
            // 
            this.gridColumnKostenJeEinheitPerPerson.ColumnEdit = this.repositoryItemCalcEdit1;
            this.gridColumnKostenJeEinheitPerPerson.FieldName = "KostenJeEinheit";
            this.gridColumnKostenJeEinheitPerPerson.Name = "gridColumnKostenJeEinheitPerPerson";
            this.gridColumnKostenJeEinheitPerPerson.Visible = true;
            this.gridColumnKostenJeEinheitPerPerson.VisibleIndex = 2;
            this.gridColumnKostenJeEinheitPerPerson.Width = 76;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Mask.EditMask = "c";
            this.repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // gridColumnBruttoKostenJeEinheitPerPerson
            // 
            this.gridColumnBruttoKostenJeEinheitPerPerson.Caption = "Brutto je Einheit";
            this.gridColumnBruttoKostenJeEinheitPerPerson.ColumnEdit = this.repositoryItemCalcEdit2;
            this.gridColumnBruttoKostenJeEinheitPerPerson.FieldName = "BruttoKosten";
            this.gridColumnBruttoKostenJeEinheitPerPerson.Name = "gridColumnBruttoKostenJeEinheitPerPerson";
            this.gridColumnBruttoKostenJeEinheitPerPerson.OptionsColumn.AllowEdit = false;
            this.gridColumnBruttoKostenJeEinheitPerPerson.OptionsColumn.ReadOnly = true;
            this.gridColumnBruttoKostenJeEinheitPerPerson.Visible = true;
            this.gridColumnBruttoKostenJeEinheitPerPerson.VisibleIndex = 3;
            this.gridColumnBruttoKostenJeEinheitPerPerson.Width = 76;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Mask.EditMask = "c";
            this.repositoryItemCalcEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // gridColumnUnitPerPerson
            // 
            this.gridColumnUnitPerPerson.FieldName = "AnzahlEinheiten";
            this.gridColumnUnitPerPerson.Name = "gridColumnUnitPerPerson";
            this.gridColumnUnitPerPerson.Visible = true;
            this.gridColumnUnitPerPerson.VisibleIndex = 4;
            this.gridColumnUnitPerPerson.Width = 76;
            // 
            // gridColumnVATPerPerson
            // 
            this.gridColumnVATPerPerson.Caption = "Umsatzsteuer";
            this.gridColumnVATPerPerson.ColumnEdit = this.repositoryItemComboBoxUSTPerPerson;
            this.gridColumnVATPerPerson.FieldName = "Umsatzsteuer";
            this.gridColumnVATPerPerson.Name = "gridColumnVATPerPerson";
            this.gridColumnVATPerPerson.Visible = true;
            this.gridColumnVATPerPerson.VisibleIndex = 5;
            this.gridColumnVATPerPerson.Width = 76;
            // 
            // repositoryItemComboBoxUSTPerPerson
            // 
            this.repositoryItemComboBoxUSTPerPerson.AutoHeight = false;
            this.repositoryItemComboBoxUSTPerPerson.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxUSTPerPerson.Name = "repositoryItemComboBoxUSTPerPerson";
            // 
            // gridColumnTotalCostPerPerson
            // 
            this.gridColumnTotalCostPerPerson.ColumnEdit = this.repositoryItemCalcEdit3;
            this.gridColumnTotalCostPerPerson.FieldName = "Gesamtkosten";
            this.gridColumnTotalCostPerPerson.Name = "gridColumnTotalCostPerPerson";
            this.gridColumnTotalCostPerPerson.OptionsColumn.ReadOnly = true;
            this.gridColumnTotalCostPerPerson.Visible = true;
            this.gridColumnTotalCostPerPerson.VisibleIndex = 6;
            this.gridColumnTotalCostPerPerson.Width = 76;
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Mask.EditMask = "c";
            this.repositoryItemCalcEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // gridColumnNettoPricePerPerson
            // 
            this.gridColumnNettoPricePerPerson.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumnNettoPricePerPerson.FieldName = "NettoGesamtPreis";
            this.gridColumnNettoPricePerPerson.Name = "gridColumnNettoPricePerPerson";
            this.gridColumnNettoPricePerPerson.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Mask.EditMask = "c";
            this.repositoryItemCalcEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // gridColumnHotelPerPerson
            // 
            this.gridColumnHotelPerPerson.Caption = "Minus 1";
            this.gridColumnHotelPerPerson.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumnHotelPerPerson.FieldName = "anzahlMinus1";
            this.gridColumnHotelPerPerson.Name = "gridColumnHotelPerPerson";
            this.gridColumnHotelPerPerson.Visible = true;
            this.gridColumnHotelPerPerson.VisibleIndex = 7;
            this.gridColumnHotelPerPerson.Width = 82;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // controlNavigator1
            // 
            this.controlNavigator1.Location = new System.Drawing.Point(36, 487);
            this.controlNavigator1.Name = "controlNavigator1";
            this.controlNavigator1.NavigatableControl = this.dGVGeneralExtraCosts;
            this.controlNavigator1.Size = new System.Drawing.Size(234, 19);
            this.controlNavigator1.StyleController = this.layoutControl1;
            this.controlNavigator1.TabIndex = 14;
            this.controlNavigator1.Text = "controlNavigator1";
            // 
            // dGVGeneralExtraCosts
            // 
            this.dGVGeneralExtraCosts.DataSource = this.extraKostenTabelleBindingSource;
            this.dGVGeneralExtraCosts.Location = new System.Drawing.Point(36, 341);
            this.dGVGeneralExtraCosts.MainView = this.gridViewGeneralExtraCosts;
            this.dGVGeneralExtraCosts.MenuManager = this.ribbonControl;
            this.dGVGeneralExtraCosts.Name = "dGVGeneralExtraCosts";
            this.dGVGeneralExtraCosts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBoxUSTGeneral,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8});
            this.dGVGeneralExtraCosts.Size = new System.Drawing.Size(1110, 142);
            this.dGVGeneralExtraCosts.TabIndex = 13;
            this.dGVGeneralExtraCosts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGeneralExtraCosts});
            // 
            // gridViewGeneralExtraCosts
            // 
            this.gridViewGeneralExtraCosts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colBeschreibung,
            this.colKostenJeEinheit,
            this.colBruttoKosten,
            this.colAnzahlEinheiten,
            this.colUmsatzsteuer,
            this.colGesamtkosten,
            this.colNettoGesamtPreis,
            this.colanzahlMinus1});
            this.gridViewGeneralExtraCosts.GridControl = this.dGVGeneralExtraCosts;
            this.gridViewGeneralExtraCosts.Name = "gridViewGeneralExtraCosts";
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // colBeschreibung
            // 
            this.colBeschreibung.Caption = "Beschreibung";
            this.colBeschreibung.FieldName = "Beschreibung";
            this.colBeschreibung.Name = "colBeschreibung";
            this.colBeschreibung.Visible = true;
            this.colBeschreibung.VisibleIndex = 1;
            // 
            // colKostenJeEinheit
            // 
            this.colKostenJeEinheit.ColumnEdit = this.repositoryItemCalcEdit5;
            this.colKostenJeEinheit.FieldName = "KostenJeEinheit";
            this.colKostenJeEinheit.Name = "colKostenJeEinheit";
            this.colKostenJeEinheit.Visible = true;
            this.colKostenJeEinheit.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit5.Mask.EditMask = "c";
            this.repositoryItemCalcEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // colBruttoKosten
            // 
            this.colBruttoKosten.ColumnEdit = this.repositoryItemCalcEdit6;
            this.colBruttoKosten.FieldName = "BruttoKosten";
            this.colBruttoKosten.Name = "colBruttoKosten";
            this.colBruttoKosten.OptionsColumn.AllowEdit = false;
            this.colBruttoKosten.OptionsColumn.ReadOnly = true;
            this.colBruttoKosten.Visible = true;
            this.colBruttoKosten.VisibleIndex = 3;
            // 
            // repositoryItemCalcEdit6
            // 
            this.repositoryItemCalcEdit6.AutoHeight = false;
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit6.Mask.EditMask = "c";
            this.repositoryItemCalcEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // colAnzahlEinheiten
            // 
            this.colAnzahlEinheiten.FieldName = "AnzahlEinheiten";
            this.colAnzahlEinheiten.Name = "colAnzahlEinheiten";
            this.colAnzahlEinheiten.Visible = true;
            this.colAnzahlEinheiten.VisibleIndex = 4;
            // 
            // colUmsatzsteuer
            // 
            this.colUmsatzsteuer.Caption = "Umsatzsteuer";
            this.colUmsatzsteuer.ColumnEdit = this.repositoryItemComboBoxUSTGeneral;
            this.colUmsatzsteuer.FieldName = "Umsatzsteuer";
            this.colUmsatzsteuer.Name = "colUmsatzsteuer";
            this.colUmsatzsteuer.Visible = true;
            this.colUmsatzsteuer.VisibleIndex = 5;
            // 
            // repositoryItemComboBoxUSTGeneral
            // 
            this.repositoryItemComboBoxUSTGeneral.AutoHeight = false;
            this.repositoryItemComboBoxUSTGeneral.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxUSTGeneral.Name = "repositoryItemComboBoxUSTGeneral";
            // 
            // colGesamtkosten
            // 
            this.colGesamtkosten.ColumnEdit = this.repositoryItemCalcEdit7;
            this.colGesamtkosten.FieldName = "Gesamtkosten";
            this.colGesamtkosten.Name = "colGesamtkosten";
            this.colGesamtkosten.OptionsColumn.ReadOnly = true;
            this.colGesamtkosten.Visible = true;
            this.colGesamtkosten.VisibleIndex = 6;
            // 
            // repositoryItemCalcEdit7
            // 
            this.repositoryItemCalcEdit7.AutoHeight = false;
            this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit7.Mask.EditMask = "c";
            this.repositoryItemCalcEdit7.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // colNettoGesamtPreis
            // 
            this.colNettoGesamtPreis.ColumnEdit = this.repositoryItemCalcEdit8;
            this.colNettoGesamtPreis.FieldName = "NettoGesamtPreis";
            this.colNettoGesamtPreis.Name = "colNettoGesamtPreis";
            this.colNettoGesamtPreis.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit8
            // 
            this.repositoryItemCalcEdit8.AutoHeight = false;
            this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit8.Mask.EditMask = "c";
            this.repositoryItemCalcEdit8.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // colanzahlMinus1
            // 
            this.colanzahlMinus1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colanzahlMinus1.FieldName = "anzahlMinus1";
            this.colanzahlMinus1.Name = "colanzahlMinus1";
            this.colanzahlMinus1.Visible = true;
            this.colanzahlMinus1.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // calcRabattInFixedAmount
            // 
            this.calcRabattInFixedAmount.Location = new System.Drawing.Point(733, 443);
            this.calcRabattInFixedAmount.MenuManager = this.ribbonControl;
            this.calcRabattInFixedAmount.Name = "calcRabattInFixedAmount";
            this.calcRabattInFixedAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRabattInFixedAmount.Size = new System.Drawing.Size(401, 20);
            this.calcRabattInFixedAmount.StyleController = this.layoutControl1;
            this.calcRabattInFixedAmount.TabIndex = 11;
            // 
            // calcRabattInPercent
            // 
            this.calcRabattInPercent.Location = new System.Drawing.Point(733, 419);
            this.calcRabattInPercent.MenuManager = this.ribbonControl;
            this.calcRabattInPercent.Name = "calcRabattInPercent";
            this.calcRabattInPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRabattInPercent.Size = new System.Drawing.Size(401, 20);
            this.calcRabattInPercent.StyleController = this.layoutControl1;
            this.calcRabattInPercent.TabIndex = 10;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(605, 396);
            this.checkEdit1.MenuManager = this.ribbonControl;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Rabatt wird in Prozent angegeben";
            this.checkEdit1.Size = new System.Drawing.Size(529, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 9;
            // 
            // chkUseGeneralDiscountForAllItems
            // 
            this.chkUseGeneralDiscountForAllItems.Location = new System.Drawing.Point(605, 373);
            this.chkUseGeneralDiscountForAllItems.MenuManager = this.ribbonControl;
            this.chkUseGeneralDiscountForAllItems.Name = "chkUseGeneralDiscountForAllItems";
            this.chkUseGeneralDiscountForAllItems.Properties.Caption = "Rabatt für alle Einträge gleichermaßen nutzen";
            this.chkUseGeneralDiscountForAllItems.Size = new System.Drawing.Size(529, 19);
            this.chkUseGeneralDiscountForAllItems.StyleController = this.layoutControl1;
            this.chkUseGeneralDiscountForAllItems.TabIndex = 8;
            // 
            // calcEditTotalCostsOverall
            // 
            this.calcEditTotalCostsOverall.Location = new System.Drawing.Point(164, 222);
            this.calcEditTotalCostsOverall.MenuManager = this.ribbonControl;
            this.calcEditTotalCostsOverall.Name = "calcEditTotalCostsOverall";
            this.calcEditTotalCostsOverall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditTotalCostsOverall.Size = new System.Drawing.Size(982, 20);
            this.calcEditTotalCostsOverall.StyleController = this.layoutControl1;
            this.calcEditTotalCostsOverall.TabIndex = 7;
            this.calcEditTotalCostsOverall.EditValueChanged += new System.EventHandler(this.calcEditTotalCostsOverall_EditValueChanged);
            // 
            // lblCoursename
            // 
            this.lblCoursename.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoursename.Appearance.Options.UseFont = true;
            this.lblCoursename.Location = new System.Drawing.Point(12, 12);
            this.lblCoursename.Name = "lblCoursename";
            this.lblCoursename.Size = new System.Drawing.Size(108, 23);
            this.lblCoursename.StyleController = this.layoutControl1;
            this.lblCoursename.TabIndex = 6;
            this.lblCoursename.Text = "Kursname: ";
            // 
            // leContactPerson
            // 
            this.leContactPerson.Location = new System.Drawing.Point(164, 128);
            this.leContactPerson.MenuManager = this.ribbonControl;
            this.leContactPerson.Name = "leContactPerson";
            this.leContactPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leContactPerson.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name")});
            this.leContactPerson.Properties.DisplayMember = "DisplayName";
            this.leContactPerson.Properties.NullText = "";
            this.leContactPerson.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.leContactPerson.Properties.ValueMember = "TNID";
            this.leContactPerson.Size = new System.Drawing.Size(982, 20);
            this.leContactPerson.StyleController = this.layoutControl1;
            this.leContactPerson.TabIndex = 4;
            // 
            // leInvoiceReciever
            // 
            this.leInvoiceReciever.Location = new System.Drawing.Point(164, 104);
            this.leInvoiceReciever.MenuManager = this.ribbonControl;
            this.leInvoiceReciever.Name = "leInvoiceReciever";
            this.leInvoiceReciever.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leInvoiceReciever.Properties.DisplayMember = "DisplayName";
            this.leInvoiceReciever.Properties.NullText = "";
            this.leInvoiceReciever.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.leInvoiceReciever.Properties.ValueMember = "TNID";
            this.leInvoiceReciever.Size = new System.Drawing.Size(982, 20);
            this.leInvoiceReciever.StyleController = this.layoutControl1;
            this.leInvoiceReciever.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemlblCoursename,
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1182, 542);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemlblCoursename
            // 
            this.layoutControlItemlblCoursename.Control = this.lblCoursename;
            this.layoutControlItemlblCoursename.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlblCoursename.Name = "layoutControlItemlblCoursename";
            this.layoutControlItemlblCoursename.Size = new System.Drawing.Size(1162, 27);
            this.layoutControlItemlblCoursename.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblCoursename.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 27);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupBasisdaten;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1162, 495);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupBasisdaten,
            this.layoutControlGroup2,
            this.layoutControlGroup4});
            // 
            // layoutControlGroupBasisdaten
            // 
            this.layoutControlGroupBasisdaten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup2,
            this.layoutControlGroup9,
            this.layoutControlGroup10,
            this.layoutControlItembtnDocument});
            this.layoutControlGroupBasisdaten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBasisdaten.Name = "layoutControlGroupBasisdaten";
            this.layoutControlGroupBasisdaten.Size = new System.Drawing.Size(1138, 450);
            this.layoutControlGroupBasisdaten.Text = "Basisdaten";
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 236);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroupExtrakosten;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(1138, 214);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupExtrakosten,
            this.layoutControlGroup3});
            // 
            // layoutControlGroupExtrakosten
            // 
            this.layoutControlGroupExtrakosten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGeneralExtraCosts,
            this.layoutControlItemcontrolNavigator1});
            this.layoutControlGroupExtrakosten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupExtrakosten.Name = "layoutControlGroupExtrakosten";
            this.layoutControlGroupExtrakosten.Size = new System.Drawing.Size(1114, 169);
            this.layoutControlGroupExtrakosten.Text = "Extrakosten";
            // 
            // layoutControlItemGeneralExtraCosts
            // 
            this.layoutControlItemGeneralExtraCosts.Control = this.dGVGeneralExtraCosts;
            this.layoutControlItemGeneralExtraCosts.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGeneralExtraCosts.Name = "layoutControlItemGeneralExtraCosts";
            this.layoutControlItemGeneralExtraCosts.Size = new System.Drawing.Size(1114, 146);
            this.layoutControlItemGeneralExtraCosts.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGeneralExtraCosts.TextVisible = false;
            // 
            // layoutControlItemcontrolNavigator1
            // 
            this.layoutControlItemcontrolNavigator1.Control = this.controlNavigator1;
            this.layoutControlItemcontrolNavigator1.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItemcontrolNavigator1.Name = "layoutControlItemcontrolNavigator1";
            this.layoutControlItemcontrolNavigator1.Size = new System.Drawing.Size(1114, 23);
            this.layoutControlItemcontrolNavigator1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcontrolNavigator1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDiscountGeneralGrid,
            this.layoutControlItemcontrolNavigator3,
            this.layoutControlGroup8});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1114, 169);
            this.layoutControlGroup3.Text = "Rabattierung";
            // 
            // layoutControlItemDiscountGeneralGrid
            // 
            this.layoutControlItemDiscountGeneralGrid.Control = this.dGVGeneralDiscountItems;
            this.layoutControlItemDiscountGeneralGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDiscountGeneralGrid.Name = "layoutControlItemDiscountGeneralGrid";
            this.layoutControlItemDiscountGeneralGrid.Size = new System.Drawing.Size(557, 146);
            this.layoutControlItemDiscountGeneralGrid.Text = "Genereller Rabatt";
            this.layoutControlItemDiscountGeneralGrid.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemDiscountGeneralGrid.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItemcontrolNavigator3
            // 
            this.layoutControlItemcontrolNavigator3.Control = this.controlNavigator3;
            this.layoutControlItemcontrolNavigator3.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItemcontrolNavigator3.Name = "layoutControlItemcontrolNavigator3";
            this.layoutControlItemcontrolNavigator3.Size = new System.Drawing.Size(557, 23);
            this.layoutControlItemcontrolNavigator3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemcontrolNavigator3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcontrolNavigator3.TextVisible = false;
            this.layoutControlItemcontrolNavigator3.TrimClientAreaToControl = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRabattInFixedAmount,
            this.layoutControlItemcheckEdit1,
            this.layoutControlItemRabattInPercent,
            this.layoutControlItemchkUseGeneralDiscountForAllItems});
            this.layoutControlGroup8.Location = new System.Drawing.Point(557, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(557, 169);
            this.layoutControlGroup8.Text = "Rabattierungsoptionen";
            this.layoutControlGroup8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemRabattInFixedAmount
            // 
            this.layoutControlItemRabattInFixedAmount.Control = this.calcRabattInFixedAmount;
            this.layoutControlItemRabattInFixedAmount.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItemRabattInFixedAmount.Name = "layoutControlItemRabattInFixedAmount";
            this.layoutControlItemRabattInFixedAmount.Size = new System.Drawing.Size(533, 55);
            this.layoutControlItemRabattInFixedAmount.Text = "Rabatt in Währung";
            this.layoutControlItemRabattInFixedAmount.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItemcheckEdit1
            // 
            this.layoutControlItemcheckEdit1.Control = this.checkEdit1;
            this.layoutControlItemcheckEdit1.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemcheckEdit1.Name = "layoutControlItemcheckEdit1";
            this.layoutControlItemcheckEdit1.Size = new System.Drawing.Size(533, 23);
            this.layoutControlItemcheckEdit1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcheckEdit1.TextVisible = false;
            // 
            // layoutControlItemRabattInPercent
            // 
            this.layoutControlItemRabattInPercent.Control = this.calcRabattInPercent;
            this.layoutControlItemRabattInPercent.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemRabattInPercent.Name = "layoutControlItemRabattInPercent";
            this.layoutControlItemRabattInPercent.Size = new System.Drawing.Size(533, 24);
            this.layoutControlItemRabattInPercent.Text = "Rabatt in Prozent";
            this.layoutControlItemRabattInPercent.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItemchkUseGeneralDiscountForAllItems
            // 
            this.layoutControlItemchkUseGeneralDiscountForAllItems.Control = this.chkUseGeneralDiscountForAllItems;
            this.layoutControlItemchkUseGeneralDiscountForAllItems.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkUseGeneralDiscountForAllItems.Name = "layoutControlItemchkUseGeneralDiscountForAllItems";
            this.layoutControlItemchkUseGeneralDiscountForAllItems.Size = new System.Drawing.Size(533, 23);
            this.layoutControlItemchkUseGeneralDiscountForAllItems.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkUseGeneralDiscountForAllItems.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInvoiceReceiver,
            this.layoutControlItemCustomersContact});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(1138, 92);
            this.layoutControlGroup9.Text = "Kontaktdaten";
            // 
            // layoutControlItemInvoiceReceiver
            // 
            this.layoutControlItemInvoiceReceiver.Control = this.leInvoiceReciever;
            this.layoutControlItemInvoiceReceiver.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInvoiceReceiver.Name = "layoutControlItemInvoiceReceiver";
            this.layoutControlItemInvoiceReceiver.Size = new System.Drawing.Size(1114, 24);
            this.layoutControlItemInvoiceReceiver.Text = "Rechnungsempfänger";
            this.layoutControlItemInvoiceReceiver.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItemCustomersContact
            // 
            this.layoutControlItemCustomersContact.Control = this.leContactPerson;
            this.layoutControlItemCustomersContact.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemCustomersContact.Name = "layoutControlItemCustomersContact";
            this.layoutControlItemCustomersContact.Size = new System.Drawing.Size(1114, 24);
            this.layoutControlItemCustomersContact.Text = "Ansprechpartner";
            this.layoutControlItemCustomersContact.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTotalPrice,
            this.layoutControlItembtnAssignCalculationMethod,
            this.layoutControlItemcalcEditTotal,
            this.layoutControlItem1});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 92);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(1138, 118);
            this.layoutControlGroup10.Text = "Preis Informationen";
            // 
            // layoutControlItemTotalPrice
            // 
            this.layoutControlItemTotalPrice.Control = this.calcEditTotalCostsOverall;
            this.layoutControlItemTotalPrice.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemTotalPrice.Name = "layoutControlItemTotalPrice";
            this.layoutControlItemTotalPrice.Size = new System.Drawing.Size(1114, 24);
            this.layoutControlItemTotalPrice.Text = "Gesamtpreis";
            this.layoutControlItemTotalPrice.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItembtnAssignCalculationMethod
            // 
            this.layoutControlItembtnAssignCalculationMethod.Control = this.btnAssignCalculationMethod;
            this.layoutControlItembtnAssignCalculationMethod.Location = new System.Drawing.Point(845, 0);
            this.layoutControlItembtnAssignCalculationMethod.Name = "layoutControlItembtnAssignCalculationMethod";
            this.layoutControlItembtnAssignCalculationMethod.Size = new System.Drawing.Size(269, 26);
            this.layoutControlItembtnAssignCalculationMethod.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAssignCalculationMethod.TextVisible = false;
            // 
            // layoutControlItemcalcEditTotal
            // 
            this.layoutControlItemcalcEditTotal.Control = this.calcEditTotal;
            this.layoutControlItemcalcEditTotal.Enabled = false;
            this.layoutControlItemcalcEditTotal.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemcalcEditTotal.Name = "layoutControlItemcalcEditTotal";
            this.layoutControlItemcalcEditTotal.Size = new System.Drawing.Size(1114, 24);
            this.layoutControlItemcalcEditTotal.Text = "Total:";
            this.layoutControlItemcalcEditTotal.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lookUpEditKalkulationsmethode;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(845, 26);
            this.layoutControlItem1.Text = "Kalkulationsmethode";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItembtnDocument
            // 
            this.layoutControlItembtnDocument.Control = this.btnDocument;
            this.layoutControlItembtnDocument.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItembtnDocument.Name = "layoutControlItembtnDocument";
            this.layoutControlItembtnDocument.Size = new System.Drawing.Size(1138, 26);
            this.layoutControlItembtnDocument.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnDocument.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAssignedPersons,
            this.layoutControlGroup5,
            this.layoutControlGroupPreisInfoPerPerson,
            this.layoutControlGroup7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1138, 450);
            this.layoutControlGroup2.Text = "Personen";
            // 
            // layoutControlItemAssignedPersons
            // 
            this.layoutControlItemAssignedPersons.Control = this.lstAssignedPersons;
            this.layoutControlItemAssignedPersons.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAssignedPersons.Name = "layoutControlItemAssignedPersons";
            this.layoutControlItemAssignedPersons.Size = new System.Drawing.Size(243, 450);
            this.layoutControlItemAssignedPersons.Text = "gebuchte Personen";
            this.layoutControlItemAssignedPersons.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemAssignedPersons.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAdressbookLookupEdit,
            this.layoutControlItembtnAddPlacholderPerson,
            this.layoutControlItembtnAddSelectedPersonToCollection,
            this.layoutControlItemchkShowAllTeilnehmerItems,
            this.layoutControlItemlblExport});
            this.layoutControlGroup5.Location = new System.Drawing.Point(243, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(895, 94);
            this.layoutControlGroup5.Text = "Neuer Teilnehmer";
            // 
            // layoutControlItemAdressbookLookupEdit
            // 
            this.layoutControlItemAdressbookLookupEdit.Control = this.lePersons;
            this.layoutControlItemAdressbookLookupEdit.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAdressbookLookupEdit.Name = "layoutControlItemAdressbookLookupEdit";
            this.layoutControlItemAdressbookLookupEdit.Size = new System.Drawing.Size(690, 24);
            this.layoutControlItemAdressbookLookupEdit.Text = "Adressbuch";
            this.layoutControlItemAdressbookLookupEdit.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItembtnAddPlacholderPerson
            // 
            this.layoutControlItembtnAddPlacholderPerson.Control = this.btnAddPlacholderPerson;
            this.layoutControlItembtnAddPlacholderPerson.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItembtnAddPlacholderPerson.Name = "layoutControlItembtnAddPlacholderPerson";
            this.layoutControlItembtnAddPlacholderPerson.Size = new System.Drawing.Size(485, 26);
            this.layoutControlItembtnAddPlacholderPerson.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAddPlacholderPerson.TextVisible = false;
            // 
            // layoutControlItembtnAddSelectedPersonToCollection
            // 
            this.layoutControlItembtnAddSelectedPersonToCollection.Control = this.btnAddSelectedPersonToCollection;
            this.layoutControlItembtnAddSelectedPersonToCollection.Location = new System.Drawing.Point(485, 24);
            this.layoutControlItembtnAddSelectedPersonToCollection.Name = "layoutControlItembtnAddSelectedPersonToCollection";
            this.layoutControlItembtnAddSelectedPersonToCollection.Size = new System.Drawing.Size(205, 26);
            this.layoutControlItembtnAddSelectedPersonToCollection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAddSelectedPersonToCollection.TextVisible = false;
            // 
            // layoutControlItemchkShowAllTeilnehmerItems
            // 
            this.layoutControlItemchkShowAllTeilnehmerItems.Control = this.chkShowAllTeilnehmerItems;
            this.layoutControlItemchkShowAllTeilnehmerItems.Location = new System.Drawing.Point(690, 0);
            this.layoutControlItemchkShowAllTeilnehmerItems.Name = "layoutControlItemchkShowAllTeilnehmerItems";
            this.layoutControlItemchkShowAllTeilnehmerItems.Size = new System.Drawing.Size(137, 50);
            this.layoutControlItemchkShowAllTeilnehmerItems.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkShowAllTeilnehmerItems.TextVisible = false;
            // 
            // layoutControlItemlblExport
            // 
            this.layoutControlItemlblExport.Control = this.lblExport;
            this.layoutControlItemlblExport.Location = new System.Drawing.Point(827, 0);
            this.layoutControlItemlblExport.Name = "layoutControlItemlblExport";
            this.layoutControlItemlblExport.Size = new System.Drawing.Size(44, 50);
            this.layoutControlItemlblExport.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblExport.TextVisible = false;
            // 
            // layoutControlGroupPreisInfoPerPerson
            // 
            this.layoutControlGroupPreisInfoPerPerson.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTotalPersonAmount,
            this.layoutControlItemBAsePricePerPerson,
            this.layoutControlItemCourseUnits});
            this.layoutControlGroupPreisInfoPerPerson.Location = new System.Drawing.Point(243, 94);
            this.layoutControlGroupPreisInfoPerPerson.Name = "layoutControlGroupPreisInfoPerPerson";
            this.layoutControlGroupPreisInfoPerPerson.Size = new System.Drawing.Size(895, 116);
            this.layoutControlGroupPreisInfoPerPerson.Text = "Preisinfo";
            // 
            // layoutControlItemTotalPersonAmount
            // 
            this.layoutControlItemTotalPersonAmount.Control = this.calcTotalPersonAmount;
            this.layoutControlItemTotalPersonAmount.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemTotalPersonAmount.Name = "layoutControlItemTotalPersonAmount";
            this.layoutControlItemTotalPersonAmount.Size = new System.Drawing.Size(871, 24);
            this.layoutControlItemTotalPersonAmount.Text = "Total - inkl. Extrakosten:";
            this.layoutControlItemTotalPersonAmount.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItemBAsePricePerPerson
            // 
            this.layoutControlItemBAsePricePerPerson.Control = this.calcBaseAmountPerPerson;
            this.layoutControlItemBAsePricePerPerson.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBAsePricePerPerson.Name = "layoutControlItemBAsePricePerPerson";
            this.layoutControlItemBAsePricePerPerson.Size = new System.Drawing.Size(871, 24);
            this.layoutControlItemBAsePricePerPerson.Text = "Kurspreis";
            this.layoutControlItemBAsePricePerPerson.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItemCourseUnits
            // 
            this.layoutControlItemCourseUnits.Control = this.calcEditCourseUnitsPerPerson;
            this.layoutControlItemCourseUnits.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemCourseUnits.Name = "layoutControlItemCourseUnits";
            this.layoutControlItemCourseUnits.Size = new System.Drawing.Size(871, 24);
            this.layoutControlItemCourseUnits.Text = "geplante Kurseinheiten";
            this.layoutControlItemCourseUnits.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdGVExtraCostsPersons,
            this.layoutControlItemcontrolNavigator2,
            this.layoutControlItemcontrolNavigator4,
            this.layoutControlItemdGVDiscountsPerPerson});
            this.layoutControlGroup7.Location = new System.Drawing.Point(243, 210);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(895, 240);
            this.layoutControlGroup7.Text = "Extrakosten | Individual Rabatte";
            // 
            // layoutControlItemdGVExtraCostsPersons
            // 
            this.layoutControlItemdGVExtraCostsPersons.Control = this.dGVExtraCostsPersons;
            this.layoutControlItemdGVExtraCostsPersons.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdGVExtraCostsPersons.Name = "layoutControlItemdGVExtraCostsPersons";
            this.layoutControlItemdGVExtraCostsPersons.Size = new System.Drawing.Size(584, 173);
            this.layoutControlItemdGVExtraCostsPersons.Text = "Extrakosten";
            this.layoutControlItemdGVExtraCostsPersons.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemdGVExtraCostsPersons.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItemcontrolNavigator2
            // 
            this.layoutControlItemcontrolNavigator2.Control = this.controlNavigator2;
            this.layoutControlItemcontrolNavigator2.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItemcontrolNavigator2.Name = "layoutControlItemcontrolNavigator2";
            this.layoutControlItemcontrolNavigator2.Size = new System.Drawing.Size(584, 23);
            this.layoutControlItemcontrolNavigator2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemcontrolNavigator2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcontrolNavigator2.TextVisible = false;
            // 
            // layoutControlItemcontrolNavigator4
            // 
            this.layoutControlItemcontrolNavigator4.Control = this.controlNavigator4;
            this.layoutControlItemcontrolNavigator4.Location = new System.Drawing.Point(584, 173);
            this.layoutControlItemcontrolNavigator4.Name = "layoutControlItemcontrolNavigator4";
            this.layoutControlItemcontrolNavigator4.Size = new System.Drawing.Size(287, 23);
            this.layoutControlItemcontrolNavigator4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemcontrolNavigator4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcontrolNavigator4.TextVisible = false;
            // 
            // layoutControlItemdGVDiscountsPerPerson
            // 
            this.layoutControlItemdGVDiscountsPerPerson.Control = this.dGVDiscountsPerPerson;
            this.layoutControlItemdGVDiscountsPerPerson.Location = new System.Drawing.Point(584, 0);
            this.layoutControlItemdGVDiscountsPerPerson.Name = "layoutControlItemdGVDiscountsPerPerson";
            this.layoutControlItemdGVDiscountsPerPerson.Size = new System.Drawing.Size(287, 173);
            this.layoutControlItemdGVDiscountsPerPerson.Text = "Individual Rabatte";
            this.layoutControlItemdGVDiscountsPerPerson.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemdGVDiscountsPerPerson.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdGVDescriptionTexts});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1138, 450);
            this.layoutControlGroup4.Text = "Beschreibungstexte";
            // 
            // layoutControlItemdGVDescriptionTexts
            // 
            this.layoutControlItemdGVDescriptionTexts.Control = this.dGVDescriptionTexts;
            this.layoutControlItemdGVDescriptionTexts.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdGVDescriptionTexts.Name = "layoutControlItemdGVDescriptionTexts";
            this.layoutControlItemdGVDescriptionTexts.Size = new System.Drawing.Size(1138, 450);
            this.layoutControlItemdGVDescriptionTexts.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdGVDescriptionTexts.TextVisible = false;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // Offers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl);
            this.Name = "Offers";
            this.Size = new System.Drawing.Size(1182, 595);
            this.VisibleChanged += new System.EventHandler(this.Offers_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKalkulationsmethode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditCourseUnitsPerPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDiscountsPerPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDiscountPerPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVGeneralDiscountItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGeneralDiscountITems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDescriptionTexts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inhouseOfferDescriptionTextBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDescriptionTexts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcTotalPersonAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllTeilnehmerItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePersons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcBaseAmountPerPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAssignedPersons)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inhouseOfferPersonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVExtraCostsPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraKostenTabelleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExtraCostsPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxUSTPerPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVGeneralExtraCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGeneralExtraCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxUSTGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRabattInFixedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRabattInPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseGeneralDiscountForAllItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTotalCostsOverall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leInvoiceReciever.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblCoursename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBasisdaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExtrakosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGeneralExtraCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiscountGeneralGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattInFixedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattInPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkUseGeneralDiscountForAllItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomersContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAssignCalculationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcalcEditTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAssignedPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdressbookLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAddPlacholderPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAddSelectedPersonToCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkShowAllTeilnehmerItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPreisInfoPerPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalPersonAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBAsePricePerPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourseUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVExtraCostsPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVDiscountsPerPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVDescriptionTexts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupNavigation;
        private DevExpress.XtraBars.BarSubItem barSubItemNavigation;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem;
        private DevExpress.XtraBars.BarButtonItem employeesBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem customersBarButtonItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit leContactPerson;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CalcEdit calcEditTotalCostsOverall;
        private DevExpress.XtraEditors.LabelControl lblCoursename;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblCoursename;
        private DevExpress.XtraEditors.CalcEdit calcRabattInFixedAmount;
        private DevExpress.XtraEditors.CalcEdit calcRabattInPercent;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit chkUseGeneralDiscountForAllItems;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBasisdaten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInvoiceReceiver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomersContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTotalPrice;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
        private DevExpress.XtraGrid.GridControl dGVGeneralExtraCosts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGeneralExtraCosts;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkUseGeneralDiscountForAllItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcheckEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRabattInPercent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRabattInFixedAmount;
        private System.Windows.Forms.BindingSource extraKostenTabelleBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn colKostenJeEinheit;
        private DevExpress.XtraGrid.Columns.GridColumn colBruttoKosten;
        private DevExpress.XtraGrid.Columns.GridColumn colUmsatzsteuer;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxUSTGeneral;
        private DevExpress.XtraGrid.Columns.GridColumn colGesamtkosten;
        private DevExpress.XtraGrid.Columns.GridColumn colAnzahlEinheiten;
        private DevExpress.XtraGrid.Columns.GridColumn colNettoGesamtPreis;
        private DevExpress.XtraGrid.Columns.GridColumn colanzahlMinus1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator2;
        private DevExpress.XtraGrid.GridControl dGVExtraCostsPersons;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExtraCostsPersons;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSelectedPerPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescriptionPerPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKostenJeEinheitPerPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBruttoKostenJeEinheitPerPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVATPerPerson;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxUSTPerPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalCostPerPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnitPerPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNettoPricePerPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHotelPerPerson;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVExtraCostsPersons;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator2;
        private DevExpress.XtraEditors.CalcEdit calcBaseAmountPerPerson;
        private DevExpress.XtraEditors.ListBoxControl lstAssignedPersons;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAssignedPersons;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBAsePricePerPerson;
        private DevExpress.XtraEditors.SimpleButton btnAddPlacholderPerson;
        private DevExpress.XtraEditors.SimpleButton btnAddSelectedPersonToCollection;
        private DevExpress.XtraEditors.CheckEdit chkShowAllTeilnehmerItems;
        private DevExpress.XtraEditors.LookUpEdit lePersons;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdressbookLookupEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkShowAllTeilnehmerItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnAddSelectedPersonToCollection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnAddPlacholderPerson;
        private DevExpress.XtraEditors.CalcEdit calcTotalPersonAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTotalPersonAmount;
        private DevExpress.XtraGrid.GridControl dGVDescriptionTexts;
        private System.Windows.Forms.BindingSource inhouseOfferDescriptionTextBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDescriptionTexts;
        private DevExpress.XtraGrid.Columns.GridColumn colfieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colalternateText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVDescriptionTexts;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveOffer;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribGroupOperations;
        private System.Windows.Forms.BindingSource inhouseOfferPersonBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator3;
        private DevExpress.XtraGrid.GridControl dGVGeneralDiscountItems;
        private System.Windows.Forms.BindingSource discountItemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGeneralDiscountITems;
        private DevExpress.XtraGrid.Columns.GridColumn coldiscountDescription;
        private DevExpress.XtraGrid.Columns.GridColumn coldiscountAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDiscountGeneralGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator3;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator4;
        private DevExpress.XtraGrid.GridControl dGVDiscountsPerPerson;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDiscountPerPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn colBetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPreisInfoPerPerson;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVDiscountsPerPerson;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraEditors.SimpleButton btnAssignCalculationMethod;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupExtrakosten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGeneralExtraCosts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnAssignCalculationMethod;
        private DevExpress.XtraEditors.CalcEdit calcEditCourseUnitsPerPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourseUnits;
        private DevExpress.XtraEditors.SimpleButton btnDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnDocument;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonIConfirm;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.CalcEdit calcEditTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcalcEditTotal;
        private DevExpress.XtraEditors.LabelControl lblExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblExport;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem personEntfernenToolStripMenuItem;
        private DevExpress.XtraEditors.LookUpEdit leInvoiceReciever;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKalkulationsmethode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
