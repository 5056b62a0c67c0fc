namespace MITETOR.helperForms
{
    partial class CAMT52Editor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.btn = new DevExpress.XtraEditors.SimpleButton();
            this.gridAssignedInvoices = new DevExpress.XtraGrid.GridControl();
            this.camt52ToClassConverterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewAssignedInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colendToEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditorIBAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colibanDebtor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferenz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnotificationState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalutaDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignedCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignedInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupCamtZuordnenBar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridAssignedInvoices = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtn = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgNichtgefundeneEinträge = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnAbbrechen = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssignedInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.camt52ToClassConverterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCamtZuordnenBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridAssignedInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgNichtgefundeneEinträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAbbrechen)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnAbbrechen);
            this.layoutControl1.Controls.Add(this.btn);
            this.layoutControl1.Controls.Add(this.gridAssignedInvoices);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1061, 497);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(12, 463);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(1037, 22);
            this.btnAbbrechen.StyleController = this.layoutControl1;
            this.btnAbbrechen.TabIndex = 8;
            this.btnAbbrechen.Text = "Abbrechen";
            // 
            // btn
            // 
            this.btn.Location = new System.Drawing.Point(24, 425);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(1013, 22);
            this.btn.StyleController = this.layoutControl1;
            this.btn.TabIndex = 7;
            this.btn.Text = "Übernehmen";
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // gridAssignedInvoices
            // 
            this.gridAssignedInvoices.DataSource = this.camt52ToClassConverterBindingSource;
            this.gridAssignedInvoices.Location = new System.Drawing.Point(24, 45);
            this.gridAssignedInvoices.MainView = this.gridViewAssignedInvoices;
            this.gridAssignedInvoices.Name = "gridAssignedInvoices";
            this.gridAssignedInvoices.Size = new System.Drawing.Size(1013, 376);
            this.gridAssignedInvoices.TabIndex = 6;
            this.gridAssignedInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssignedInvoices});
            // 
            // camt52ToClassConverterBindingSource
            // 
            this.camt52ToClassConverterBindingSource.DataSource = typeof(MITETOR.CAMTclasses.camt52ToClassConverter);
            // 
            // gridViewAssignedInvoices
            // 
            this.gridViewAssignedInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkind,
            this.colamount,
            this.colstate,
            this.colendToEnd,
            this.colCreditorIBAN,
            this.colCreditorName,
            this.colDebitorName,
            this.colibanDebtor,
            this.colreferenz,
            this.colnotificationState,
            this.colvalutaDate,
            this.colAssignedCustomer,
            this.colAssignedInvoiceNumber});
            this.gridViewAssignedInvoices.GridControl = this.gridAssignedInvoices;
            this.gridViewAssignedInvoices.Name = "gridViewAssignedInvoices";
            // 
            // colkind
            // 
            this.colkind.FieldName = "kind";
            this.colkind.Name = "colkind";
            this.colkind.OptionsColumn.AllowEdit = false;
            // 
            // colamount
            // 
            this.colamount.Caption = "Betrag";
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.OptionsColumn.AllowEdit = false;
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 0;
            // 
            // colstate
            // 
            this.colstate.Caption = "Status";
            this.colstate.FieldName = "state";
            this.colstate.Name = "colstate";
            this.colstate.OptionsColumn.AllowEdit = false;
            this.colstate.Visible = true;
            this.colstate.VisibleIndex = 1;
            // 
            // colendToEnd
            // 
            this.colendToEnd.Caption = "End To End";
            this.colendToEnd.FieldName = "endToEnd";
            this.colendToEnd.Name = "colendToEnd";
            this.colendToEnd.OptionsColumn.AllowEdit = false;
            this.colendToEnd.Visible = true;
            this.colendToEnd.VisibleIndex = 2;
            // 
            // colCreditorIBAN
            // 
            this.colCreditorIBAN.FieldName = "CreditorIBAN";
            this.colCreditorIBAN.Name = "colCreditorIBAN";
            this.colCreditorIBAN.OptionsColumn.AllowEdit = false;
            // 
            // colCreditorName
            // 
            this.colCreditorName.FieldName = "CreditorName";
            this.colCreditorName.Name = "colCreditorName";
            this.colCreditorName.OptionsColumn.AllowEdit = false;
            // 
            // colDebitorName
            // 
            this.colDebitorName.FieldName = "DebitorName";
            this.colDebitorName.Name = "colDebitorName";
            this.colDebitorName.OptionsColumn.AllowEdit = false;
            this.colDebitorName.Visible = true;
            this.colDebitorName.VisibleIndex = 3;
            // 
            // colibanDebtor
            // 
            this.colibanDebtor.FieldName = "ibanDebtor";
            this.colibanDebtor.Name = "colibanDebtor";
            this.colibanDebtor.OptionsColumn.AllowEdit = false;
            this.colibanDebtor.Visible = true;
            this.colibanDebtor.VisibleIndex = 4;
            // 
            // colreferenz
            // 
            this.colreferenz.FieldName = "referenz";
            this.colreferenz.Name = "colreferenz";
            this.colreferenz.OptionsColumn.AllowEdit = false;
            // 
            // colnotificationState
            // 
            this.colnotificationState.FieldName = "notificationState";
            this.colnotificationState.Name = "colnotificationState";
            this.colnotificationState.OptionsColumn.AllowEdit = false;
            this.colnotificationState.Visible = true;
            this.colnotificationState.VisibleIndex = 5;
            // 
            // colvalutaDate
            // 
            this.colvalutaDate.FieldName = "valutaDate";
            this.colvalutaDate.Name = "colvalutaDate";
            this.colvalutaDate.OptionsColumn.AllowEdit = false;
            this.colvalutaDate.Visible = true;
            this.colvalutaDate.VisibleIndex = 6;
            // 
            // colAssignedCustomer
            // 
            this.colAssignedCustomer.Caption = "zugeordneter Kundenname";
            this.colAssignedCustomer.Name = "colAssignedCustomer";
            this.colAssignedCustomer.OptionsColumn.AllowEdit = false;
            this.colAssignedCustomer.Visible = true;
            this.colAssignedCustomer.VisibleIndex = 7;
            // 
            // colAssignedInvoiceNumber
            // 
            this.colAssignedInvoiceNumber.Caption = "zugeordnet RE Nr";
            this.colAssignedInvoiceNumber.Name = "colAssignedInvoiceNumber";
            this.colAssignedInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.colAssignedInvoiceNumber.Visible = true;
            this.colAssignedInvoiceNumber.VisibleIndex = 8;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(105, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(932, 402);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.lcibtnAbbrechen});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1061, 497);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupCamtZuordnenBar;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1041, 451);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupCamtZuordnenBar,
            this.lcgNichtgefundeneEinträge});
            // 
            // layoutControlGroupCamtZuordnenBar
            // 
            this.layoutControlGroupCamtZuordnenBar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridAssignedInvoices,
            this.lcibtn});
            this.layoutControlGroupCamtZuordnenBar.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCamtZuordnenBar.Name = "layoutControlGroupCamtZuordnenBar";
            this.layoutControlGroupCamtZuordnenBar.Size = new System.Drawing.Size(1017, 406);
            this.layoutControlGroupCamtZuordnenBar.Text = "Gefundene Rechnungen";
            // 
            // lcigridAssignedInvoices
            // 
            this.lcigridAssignedInvoices.Control = this.gridAssignedInvoices;
            this.lcigridAssignedInvoices.Location = new System.Drawing.Point(0, 0);
            this.lcigridAssignedInvoices.Name = "lcigridAssignedInvoices";
            this.lcigridAssignedInvoices.Size = new System.Drawing.Size(1017, 380);
            this.lcigridAssignedInvoices.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridAssignedInvoices.TextVisible = false;
            // 
            // lcibtn
            // 
            this.lcibtn.Control = this.btn;
            this.lcibtn.Location = new System.Drawing.Point(0, 380);
            this.lcibtn.Name = "lcibtn";
            this.lcibtn.Size = new System.Drawing.Size(1017, 26);
            this.lcibtn.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtn.TextVisible = false;
            // 
            // lcgNichtgefundeneEinträge
            // 
            this.lcgNichtgefundeneEinträge.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1});
            this.lcgNichtgefundeneEinträge.Location = new System.Drawing.Point(0, 0);
            this.lcgNichtgefundeneEinträge.Name = "lcgNichtgefundeneEinträge";
            this.lcgNichtgefundeneEinträge.Size = new System.Drawing.Size(1017, 406);
            this.lcgNichtgefundeneEinträge.Text = "Nicht gefundene Einträge";
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.Location = new System.Drawing.Point(0, 0);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(1017, 406);
            this.lcigridControl1.TextSize = new System.Drawing.Size(77, 13);
            // 
            // lcibtnAbbrechen
            // 
            this.lcibtnAbbrechen.Control = this.btnAbbrechen;
            this.lcibtnAbbrechen.Location = new System.Drawing.Point(0, 451);
            this.lcibtnAbbrechen.Name = "lcibtnAbbrechen";
            this.lcibtnAbbrechen.Size = new System.Drawing.Size(1041, 26);
            this.lcibtnAbbrechen.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAbbrechen.TextVisible = false;
            // 
            // CAMT52Editor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1061, 497);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CAMT52Editor";
            this.Text = "CAMT52Editor";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAssignedInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camt52ToClassConverterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCamtZuordnenBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridAssignedInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgNichtgefundeneEinträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAbbrechen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCamtZuordnenBar;
        private DevExpress.XtraLayout.LayoutControlGroup lcgNichtgefundeneEinträge;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraGrid.GridControl gridAssignedInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignedInvoices;
        private DevExpress.XtraLayout.LayoutControlItem lcigridAssignedInvoices;
        private System.Windows.Forms.BindingSource camt52ToClassConverterBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colkind;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn colstate;
        private DevExpress.XtraGrid.Columns.GridColumn colendToEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditorIBAN;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitorName;
        private DevExpress.XtraGrid.Columns.GridColumn colibanDebtor;
        private DevExpress.XtraGrid.Columns.GridColumn colreferenz;
        private DevExpress.XtraGrid.Columns.GridColumn colnotificationState;
        private DevExpress.XtraGrid.Columns.GridColumn colvalutaDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignedCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignedInvoiceNumber;
        private DevExpress.XtraEditors.SimpleButton btn;
        private DevExpress.XtraLayout.LayoutControlItem lcibtn;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAbbrechen;
    }
}
