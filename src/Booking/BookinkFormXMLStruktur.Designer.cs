namespace MITETOR.Booking
{
    partial class BookinkFormXMLStruktur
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.stornoAnfragen1 = new StornoAnfragen();
            this.btnProcessedCheck = new DevExpress.XtraEditors.SimpleButton();
            this.bookingFormShoppingBasket2 = new BookingFormShoppingBasket();
            this.radioGroupPreFilter = new DevExpress.XtraEditors.RadioGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.versionshistorieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.freigabeApprovalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xpCollectionShoppingBasket = new DevExpress.Xpo.XPCollection(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderXML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderLog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnownUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsProcessedByBooking = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKindOfChoosenProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatchedToExistingMemberRepGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlreadyLoaded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlreadyLoadedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrivacyPolicyAccepted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAGBAccepted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsuranceNotificationAccepted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApprovalTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApprovalDone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPreFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPreFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionShoppingBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.stornoAnfragen1);
            this.layoutControl1.Controls.Add(this.btnProcessedCheck);
            this.layoutControl1.Controls.Add(this.bookingFormShoppingBasket2);
            this.layoutControl1.Controls.Add(this.radioGroupPreFilter);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1211, 296, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1189, 589);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // stornoAnfragen1
            // 
            this.stornoAnfragen1.Location = new System.Drawing.Point(24, 47);
            this.stornoAnfragen1.Name = "stornoAnfragen1";
            this.stornoAnfragen1.Size = new System.Drawing.Size(1141, 518);
            this.stornoAnfragen1.TabIndex = 9;
            this.stornoAnfragen1.UseWebShop = false;
            // 
            // btnProcessedCheck
            // 
            this.btnProcessedCheck.Location = new System.Drawing.Point(24, 543);
            this.btnProcessedCheck.Name = "btnProcessedCheck";
            this.btnProcessedCheck.Size = new System.Drawing.Size(300, 22);
            this.btnProcessedCheck.StyleController = this.layoutControl1;
            this.btnProcessedCheck.TabIndex = 8;
            this.btnProcessedCheck.Text = "Process Check";
            this.btnProcessedCheck.Click += new System.EventHandler(this.btnProcessedCheck_Click);
            // 
            // bookingFormShoppingBasket2
            // 
            this.bookingFormShoppingBasket2.ausgewaehlteDoublette = null;
            this.bookingFormShoppingBasket2.Location = new System.Drawing.Point(338, 47);
            this.bookingFormShoppingBasket2.Name = "bookingFormShoppingBasket2";
            this.bookingFormShoppingBasket2.Size = new System.Drawing.Size(827, 518);
            this.bookingFormShoppingBasket2.TabIndex = 7;
            this.bookingFormShoppingBasket2.zuVerarbeitendePerson = null;
            // 
            // radioGroupPreFilter
            // 
            this.radioGroupPreFilter.EditValue = 0;
            this.radioGroupPreFilter.Location = new System.Drawing.Point(60, 47);
            this.radioGroupPreFilter.MinimumSize = new System.Drawing.Size(0, 70);
            this.radioGroupPreFilter.Name = "radioGroupPreFilter";
            this.radioGroupPreFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nicht verarbeitet"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Warenkörbe nicht abgeschickt"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Alle Warenkörbe"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Warenkörbe nicht registrierter Benutzer"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Noch nicht genehmigt"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Vorbestellungen")});
            this.radioGroupPreFilter.Size = new System.Drawing.Size(264, 171);
            this.radioGroupPreFilter.StyleController = this.layoutControl1;
            this.radioGroupPreFilter.TabIndex = 6;
            this.radioGroupPreFilter.SelectedIndexChanged += new System.EventHandler(this.RadioGroupPreFilter_SelectedIndexChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.xpCollectionShoppingBasket;
            this.gridControl1.Location = new System.Drawing.Point(24, 222);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(300, 317);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionshistorieToolStripMenuItem,
            this.freigabeApprovalToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(171, 48);
            // 
            // versionshistorieToolStripMenuItem
            // 
            this.versionshistorieToolStripMenuItem.Name = "versionshistorieToolStripMenuItem";
            this.versionshistorieToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.versionshistorieToolStripMenuItem.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem_Click);
            // 
            // freigabeApprovalToolStripMenuItem
            // 
            this.freigabeApprovalToolStripMenuItem.Name = "freigabeApprovalToolStripMenuItem";
            this.freigabeApprovalToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.freigabeApprovalToolStripMenuItem.Text = "Freigabe Approval";
            this.freigabeApprovalToolStripMenuItem.Click += new System.EventHandler(this.freigabeApprovalToolStripMenuItem_Click);
            // 
            // xpCollectionShoppingBasket
            // 
            this.xpCollectionShoppingBasket.LoadingEnabled = false;
            this.xpCollectionShoppingBasket.ObjectType = typeof(K3Daten.tblShoppingBasket);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderID,
            this.colOrderXML,
            this.colOrderNote,
            this.colOrderLog,
            this.colOrderDate,
            this.colKnownUserID,
            this.colTempUserID,
            this.colisProcessed,
            this.colisCompleted,
            this.colIsProcessedByBooking,
            this.colProcessedBy,
            this.colKindOfChoosenProcess,
            this.colPatchedToExistingMemberRepGuid,
            this.colAlreadyLoaded,
            this.colAlreadyLoadedBy,
            this.colCustomerName,
            this.colPrivacyPolicyAccepted,
            this.colAGBAccepted,
            this.colInsuranceNotificationAccepted,
            this.colApprovalTo,
            this.colApprovalDone});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridView1.OptionsMenu.ShowFooterItem = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GridView1_CustomUnboundColumnData);
            this.gridView1.DoubleClick += new System.EventHandler(this.GridView1_DoubleClick);
            // 
            // colOrderID
            // 
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.Name = "colOrderID";
            // 
            // colOrderXML
            // 
            this.colOrderXML.FieldName = "OrderXML";
            this.colOrderXML.Name = "colOrderXML";
            // 
            // colOrderNote
            // 
            this.colOrderNote.FieldName = "OrderNote";
            this.colOrderNote.Name = "colOrderNote";
            // 
            // colOrderLog
            // 
            this.colOrderLog.FieldName = "OrderLog";
            this.colOrderLog.Name = "colOrderLog";
            // 
            // colOrderDate
            // 
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 0;
            // 
            // colKnownUserID
            // 
            this.colKnownUserID.FieldName = "KnownUserID";
            this.colKnownUserID.Name = "colKnownUserID";
            // 
            // colTempUserID
            // 
            this.colTempUserID.FieldName = "TempUserID";
            this.colTempUserID.Name = "colTempUserID";
            // 
            // colisProcessed
            // 
            this.colisProcessed.FieldName = "isProcessed";
            this.colisProcessed.Name = "colisProcessed";
            // 
            // colisCompleted
            // 
            this.colisCompleted.FieldName = "isCompleted";
            this.colisCompleted.Name = "colisCompleted";
            // 
            // colIsProcessedByBooking
            // 
            this.colIsProcessedByBooking.FieldName = "IsProcessedByBooking";
            this.colIsProcessedByBooking.Name = "colIsProcessedByBooking";
            // 
            // colProcessedBy
            // 
            this.colProcessedBy.FieldName = "ProcessedBy";
            this.colProcessedBy.Name = "colProcessedBy";
            // 
            // colKindOfChoosenProcess
            // 
            this.colKindOfChoosenProcess.FieldName = "KindOfChoosenProcess";
            this.colKindOfChoosenProcess.Name = "colKindOfChoosenProcess";
            // 
            // colPatchedToExistingMemberRepGuid
            // 
            this.colPatchedToExistingMemberRepGuid.FieldName = "PatchedToExistingMemberRepGuid";
            this.colPatchedToExistingMemberRepGuid.Name = "colPatchedToExistingMemberRepGuid";
            // 
            // colAlreadyLoaded
            // 
            this.colAlreadyLoaded.FieldName = "AlreadyLoaded";
            this.colAlreadyLoaded.Name = "colAlreadyLoaded";
            this.colAlreadyLoaded.Visible = true;
            this.colAlreadyLoaded.VisibleIndex = 1;
            // 
            // colAlreadyLoadedBy
            // 
            this.colAlreadyLoadedBy.FieldName = "AlreadyLoadedBy";
            this.colAlreadyLoadedBy.Name = "colAlreadyLoadedBy";
            this.colAlreadyLoadedBy.Visible = true;
            this.colAlreadyLoadedBy.VisibleIndex = 2;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Kunde";
            this.colCustomerName.FieldName = "InvoiceReceiverClearName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "InvoiceReceiverClearName", "{0}")});
            this.colCustomerName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 3;
            // 
            // colPrivacyPolicyAccepted
            // 
            this.colPrivacyPolicyAccepted.FieldName = "PrivacyPolicyAccepted";
            this.colPrivacyPolicyAccepted.Name = "colPrivacyPolicyAccepted";
            // 
            // colAGBAccepted
            // 
            this.colAGBAccepted.FieldName = "AGBAccepted";
            this.colAGBAccepted.Name = "colAGBAccepted";
            // 
            // colInsuranceNotificationAccepted
            // 
            this.colInsuranceNotificationAccepted.FieldName = "InsuranceNotificationAccepted";
            this.colInsuranceNotificationAccepted.Name = "colInsuranceNotificationAccepted";
            // 
            // colApprovalTo
            // 
            this.colApprovalTo.FieldName = "ApprovalTo";
            this.colApprovalTo.Name = "colApprovalTo";
            // 
            // colApprovalDone
            // 
            this.colApprovalDone.FieldName = "ApprovalDone";
            this.colApprovalDone.Name = "colApprovalDone";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1189, 589);
            this.Root.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup1;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1169, 569);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2});
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemgridControl1,
            this.layoutControlItemPreFilter,
            this.layoutControlItem2,
            this.splitterItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1145, 522);
            this.layoutControlGroup1.Text = "Buchungen";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.bookingFormShoppingBasket2;
            this.layoutControlItem1.Location = new System.Drawing.Point(314, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(831, 522);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemgridControl1
            // 
            this.layoutControlItemgridControl1.Control = this.gridControl1;
            this.layoutControlItemgridControl1.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItemgridControl1.Name = "layoutControlItemgridControl1";
            this.layoutControlItemgridControl1.Size = new System.Drawing.Size(304, 321);
            this.layoutControlItemgridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemgridControl1.TextVisible = false;
            // 
            // layoutControlItemPreFilter
            // 
            this.layoutControlItemPreFilter.Control = this.radioGroupPreFilter;
            this.layoutControlItemPreFilter.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPreFilter.MinSize = new System.Drawing.Size(200, 175);
            this.layoutControlItemPreFilter.Name = "layoutControlItemPreFilter";
            this.layoutControlItemPreFilter.Size = new System.Drawing.Size(304, 175);
            this.layoutControlItemPreFilter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPreFilter.Text = "Filter";
            this.layoutControlItemPreFilter.TextSize = new System.Drawing.Size(24, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnProcessedCheck;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 496);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(304, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(304, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 522);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1145, 522);
            this.layoutControlGroup2.Text = "Stornos";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.stornoAnfragen1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1145, 522);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // BookinkFormXMLStruktur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BookinkFormXMLStruktur";
            this.Size = new System.Drawing.Size(1189, 589);
            this.Load += new System.EventHandler(this.BookinkFormXMLStruktur_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPreFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionShoppingBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridControl1;
        private BookingFormShoppingBasket bookingFormShoppingBasket1;
        private DevExpress.Xpo.XPCollection xpCollectionShoppingBasket;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderXML;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNote;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderLog;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colKnownUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colTempUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colisProcessed;
        private DevExpress.XtraGrid.Columns.GridColumn colisCompleted;
        private DevExpress.XtraGrid.Columns.GridColumn colIsProcessedByBooking;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colKindOfChoosenProcess;
        private DevExpress.XtraGrid.Columns.GridColumn colPatchedToExistingMemberRepGuid;
        private DevExpress.XtraGrid.Columns.GridColumn colAlreadyLoaded;
        private DevExpress.XtraGrid.Columns.GridColumn colAlreadyLoadedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.RadioGroup radioGroupPreFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPreFilter;
        private BookingFormShoppingBasket bookingFormShoppingBasket2;
        private DevExpress.XtraEditors.SimpleButton btnProcessedCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem versionshistorieToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colPrivacyPolicyAccepted;
        private DevExpress.XtraGrid.Columns.GridColumn colAGBAccepted;
        private DevExpress.XtraGrid.Columns.GridColumn colInsuranceNotificationAccepted;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovalTo;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovalDone;
        private System.Windows.Forms.ToolStripMenuItem freigabeApprovalToolStripMenuItem;
        private StornoAnfragen stornoAnfragen1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
