namespace MITETOR.helperForms
{
    partial class CAMT53Editor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CAMT53Editor));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlAlle = new DevExpress.XtraGrid.GridControl();
            this.camt52ToClassConverterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewAlle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridControlDoppelt = new DevExpress.XtraGrid.GridControl();
            this.gridViewDoppelt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridControlBereitsbezahlt = new DevExpress.XtraGrid.GridControl();
            this.gridViewBereitsbezahlt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBetragÜberweisung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEndToEnd2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zugeordnetRENr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnbereitsbezahlt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOffenerBetrag3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnbezahltam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRechnungsbetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEndToEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDebitorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnzugeordneterKundenname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnzugeordnetRENr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOffenerBetrag2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRechnungsbetrag2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.btn = new DevExpress.XtraEditors.SimpleButton();
            this.gridAssignedInvoices = new DevExpress.XtraGrid.GridControl();
            this.gridViewAssignedInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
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
            this.gridColumnAlreadyPayed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOffenerBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colvalutaDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValutaDateGeneral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupCamtZuordnenBar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridAssignedInvoices = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNichtgefundeneEinträge = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupUnClear = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDoubled = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAlreadyPaid = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAll = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnAbbrechen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcisimpleButtonExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.camt52ToClassConverterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDoppelt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDoppelt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBereitsbezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBereitsbezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssignedInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCamtZuordnenBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridAssignedInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNichtgefundeneEinträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUnClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDoubled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAlreadyPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonExport)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlAlle);
            this.layoutControl1.Controls.Add(this.gridControlDoppelt);
            this.layoutControl1.Controls.Add(this.gridControlBereitsbezahlt);
            this.layoutControl1.Controls.Add(this.gridControl2);
            this.layoutControl1.Controls.Add(this.simpleButtonExport);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.btnAbbrechen);
            this.layoutControl1.Controls.Add(this.btn);
            this.layoutControl1.Controls.Add(this.gridAssignedInvoices);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1061, 497);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlAlle
            // 
            this.gridControlAlle.DataSource = this.camt52ToClassConverterBindingSource;
            this.gridControlAlle.Location = new System.Drawing.Point(24, 92);
            this.gridControlAlle.MainView = this.gridViewAlle;
            this.gridControlAlle.Name = "gridControlAlle";
            this.gridControlAlle.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit16,
            this.repositoryItemCalcEdit17,
            this.repositoryItemCalcEdit18});
            this.gridControlAlle.Size = new System.Drawing.Size(1013, 355);
            this.gridControlAlle.TabIndex = 14;
            this.gridControlAlle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAlle});
            // 
            // camt52ToClassConverterBindingSource
            // 
            this.camt52ToClassConverterBindingSource.DataSource = typeof(MITETOR.CAMTclasses.camt54ToClassConverter);
            // 
            // gridViewAlle
            // 
            this.gridViewAlle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn75});
            this.gridViewAlle.GridControl = this.gridControlAlle;
            this.gridViewAlle.Name = "gridViewAlle";
            // 
            // gridColumn57
            // 
            this.gridColumn57.FieldName = "kind";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "Betrag Überweisung";
            this.gridColumn58.ColumnEdit = this.repositoryItemCalcEdit16;
            this.gridColumn58.FieldName = "amount";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowEdit = false;
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 1;
            this.gridColumn58.Width = 112;
            // 
            // repositoryItemCalcEdit16
            // 
            this.repositoryItemCalcEdit16.AutoHeight = false;
            this.repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit16.Mask.EditMask = "c";
            this.repositoryItemCalcEdit16.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "Status";
            this.gridColumn59.FieldName = "state";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "End To End";
            this.gridColumn60.FieldName = "endToEnd";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn61
            // 
            this.gridColumn61.FieldName = "CreditorIBAN";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn62
            // 
            this.gridColumn62.FieldName = "CreditorName";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn63
            // 
            this.gridColumn63.FieldName = "DebitorName";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowEdit = false;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 4;
            this.gridColumn63.Width = 112;
            // 
            // gridColumn64
            // 
            this.gridColumn64.FieldName = "ibanDebtor";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn65
            // 
            this.gridColumn65.FieldName = "referenz";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.OptionsColumn.AllowEdit = false;
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 9;
            this.gridColumn65.Width = 191;
            // 
            // gridColumn66
            // 
            this.gridColumn66.FieldName = "notificationState";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn67
            // 
            this.gridColumn67.FieldName = "valutaDate";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowEdit = false;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 6;
            this.gridColumn67.Width = 92;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "zugeordneter Kundenname";
            this.gridColumn68.FieldName = "OriginalCustomerName";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.OptionsColumn.AllowEdit = false;
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 5;
            this.gridColumn68.Width = 112;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "zugeordnet RE Nr";
            this.gridColumn69.FieldName = "assignedInvoiceNumber";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.OptionsColumn.AllowEdit = false;
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 7;
            this.gridColumn69.Width = 92;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "bereits bezahlt";
            this.gridColumn70.FieldName = "AlreadyPayed";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 0;
            this.gridColumn70.Width = 88;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "Offener Betrag";
            this.gridColumn71.ColumnEdit = this.repositoryItemCalcEdit17;
            this.gridColumn71.FieldName = "AmountDifference";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 3;
            this.gridColumn71.Width = 92;
            // 
            // repositoryItemCalcEdit17
            // 
            this.repositoryItemCalcEdit17.AutoHeight = false;
            this.repositoryItemCalcEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit17.Mask.EditMask = "c";
            this.repositoryItemCalcEdit17.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit17.Name = "repositoryItemCalcEdit17";
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "bezahlt am";
            this.gridColumn72.FieldName = "AlreadyPayedOn";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 8;
            this.gridColumn72.Width = 104;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "Rechnungsbetrag";
            this.gridColumn73.ColumnEdit = this.repositoryItemCalcEdit18;
            this.gridColumn73.FieldName = "AmountOnInvoice";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit18
            // 
            this.repositoryItemCalcEdit18.AutoHeight = false;
            this.repositoryItemCalcEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit18.Mask.EditMask = "c";
            this.repositoryItemCalcEdit18.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit18.Name = "repositoryItemCalcEdit18";
            // 
            // gridControlDoppelt
            // 
            this.gridControlDoppelt.DataSource = this.camt52ToClassConverterBindingSource;
            this.gridControlDoppelt.Location = new System.Drawing.Point(24, 92);
            this.gridControlDoppelt.MainView = this.gridViewDoppelt;
            this.gridControlDoppelt.Name = "gridControlDoppelt";
            this.gridControlDoppelt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit13,
            this.repositoryItemCalcEdit14,
            this.repositoryItemCalcEdit15});
            this.gridControlDoppelt.Size = new System.Drawing.Size(1013, 355);
            this.gridControlDoppelt.TabIndex = 13;
            this.gridControlDoppelt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDoppelt});
            // 
            // gridViewDoppelt
            // 
            this.gridViewDoppelt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56});
            this.gridViewDoppelt.GridControl = this.gridControlDoppelt;
            this.gridViewDoppelt.Name = "gridViewDoppelt";
            // 
            // gridColumn40
            // 
            this.gridColumn40.FieldName = "kind";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Betrag Überweisung";
            this.gridColumn41.ColumnEdit = this.repositoryItemCalcEdit13;
            this.gridColumn41.FieldName = "amount";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 1;
            this.gridColumn41.Width = 112;
            // 
            // repositoryItemCalcEdit13
            // 
            this.repositoryItemCalcEdit13.AutoHeight = false;
            this.repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit13.Mask.EditMask = "c";
            this.repositoryItemCalcEdit13.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Status";
            this.gridColumn42.FieldName = "state";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "End To End";
            this.gridColumn43.FieldName = "endToEnd";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn44
            // 
            this.gridColumn44.FieldName = "CreditorIBAN";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn45
            // 
            this.gridColumn45.FieldName = "CreditorName";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn46
            // 
            this.gridColumn46.FieldName = "DebitorName";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 4;
            this.gridColumn46.Width = 112;
            // 
            // gridColumn47
            // 
            this.gridColumn47.FieldName = "ibanDebtor";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn48
            // 
            this.gridColumn48.FieldName = "referenz";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 9;
            this.gridColumn48.Width = 191;
            // 
            // gridColumn49
            // 
            this.gridColumn49.FieldName = "notificationState";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn50
            // 
            this.gridColumn50.FieldName = "valutaDate";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowEdit = false;
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 6;
            this.gridColumn50.Width = 92;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "zugeordneter Kundenname";
            this.gridColumn51.FieldName = "OriginalCustomerName";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 5;
            this.gridColumn51.Width = 112;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "zugeordnet RE Nr";
            this.gridColumn52.FieldName = "assignedInvoiceNumber";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowEdit = false;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 7;
            this.gridColumn52.Width = 92;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "bereits bezahlt";
            this.gridColumn53.FieldName = "AlreadyPayed";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 0;
            this.gridColumn53.Width = 88;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "Offener Betrag";
            this.gridColumn54.ColumnEdit = this.repositoryItemCalcEdit14;
            this.gridColumn54.FieldName = "AmountDifference";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 3;
            this.gridColumn54.Width = 92;
            // 
            // repositoryItemCalcEdit14
            // 
            this.repositoryItemCalcEdit14.AutoHeight = false;
            this.repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit14.Mask.EditMask = "c";
            this.repositoryItemCalcEdit14.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "bezahlt am";
            this.gridColumn55.FieldName = "AlreadyPayedOn";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 8;
            this.gridColumn55.Width = 104;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "Rechnungsbetrag";
            this.gridColumn56.ColumnEdit = this.repositoryItemCalcEdit15;
            this.gridColumn56.FieldName = "AmountOnInvoice";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit15
            // 
            this.repositoryItemCalcEdit15.AutoHeight = false;
            this.repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit15.Mask.EditMask = "c";
            this.repositoryItemCalcEdit15.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // gridControlBereitsbezahlt
            // 
            this.gridControlBereitsbezahlt.DataSource = this.camt52ToClassConverterBindingSource;
            this.gridControlBereitsbezahlt.Location = new System.Drawing.Point(24, 92);
            this.gridControlBereitsbezahlt.MainView = this.gridViewBereitsbezahlt;
            this.gridControlBereitsbezahlt.Name = "gridControlBereitsbezahlt";
            this.gridControlBereitsbezahlt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit10,
            this.repositoryItemCalcEdit11,
            this.repositoryItemCalcEdit12});
            this.gridControlBereitsbezahlt.Size = new System.Drawing.Size(1013, 355);
            this.gridControlBereitsbezahlt.TabIndex = 12;
            this.gridControlBereitsbezahlt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBereitsbezahlt});
            // 
            // gridViewBereitsbezahlt
            // 
            this.gridViewBereitsbezahlt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn9,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn17,
            this.gridColumn20,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39});
            this.gridViewBereitsbezahlt.GridControl = this.gridControlBereitsbezahlt;
            this.gridViewBereitsbezahlt.Name = "gridViewBereitsbezahlt";
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "kind";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Betrag Überweisung";
            this.gridColumn6.ColumnEdit = this.repositoryItemCalcEdit10;
            this.gridColumn6.FieldName = "amount";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 112;
            // 
            // repositoryItemCalcEdit10
            // 
            this.repositoryItemCalcEdit10.AutoHeight = false;
            this.repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit10.Mask.EditMask = "c";
            this.repositoryItemCalcEdit10.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Status";
            this.gridColumn9.FieldName = "state";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "End To End";
            this.gridColumn14.FieldName = "endToEnd";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "CreditorIBAN";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn17
            // 
            this.gridColumn17.FieldName = "CreditorName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn20
            // 
            this.gridColumn20.FieldName = "DebitorName";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 4;
            this.gridColumn20.Width = 112;
            // 
            // gridColumn22
            // 
            this.gridColumn22.FieldName = "ibanDebtor";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn23
            // 
            this.gridColumn23.FieldName = "referenz";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 9;
            this.gridColumn23.Width = 191;
            // 
            // gridColumn24
            // 
            this.gridColumn24.FieldName = "notificationState";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn33
            // 
            this.gridColumn33.FieldName = "valutaDate";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 6;
            this.gridColumn33.Width = 92;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "zugeordneter Kundenname";
            this.gridColumn34.FieldName = "OriginalCustomerName";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 5;
            this.gridColumn34.Width = 112;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "zugeordnet RE Nr";
            this.gridColumn35.FieldName = "assignedInvoiceNumber";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 7;
            this.gridColumn35.Width = 92;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "bereits bezahlt";
            this.gridColumn36.FieldName = "AlreadyPayed";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 0;
            this.gridColumn36.Width = 88;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Offener Betrag";
            this.gridColumn37.ColumnEdit = this.repositoryItemCalcEdit11;
            this.gridColumn37.FieldName = "AmountDifference";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 3;
            this.gridColumn37.Width = 92;
            // 
            // repositoryItemCalcEdit11
            // 
            this.repositoryItemCalcEdit11.AutoHeight = false;
            this.repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit11.Mask.EditMask = "c";
            this.repositoryItemCalcEdit11.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "bezahlt am";
            this.gridColumn38.FieldName = "AlreadyPayedOn";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 8;
            this.gridColumn38.Width = 104;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Rechnungsbetrag";
            this.gridColumn39.ColumnEdit = this.repositoryItemCalcEdit12;
            this.gridColumn39.FieldName = "AmountOnInvoice";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit12
            // 
            this.repositoryItemCalcEdit12.AutoHeight = false;
            this.repositoryItemCalcEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit12.Mask.EditMask = "c";
            this.repositoryItemCalcEdit12.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit12.Name = "repositoryItemCalcEdit12";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.camt52ToClassConverterBindingSource;
            this.gridControl2.Location = new System.Drawing.Point(24, 92);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8,
            this.repositoryItemCalcEdit9});
            this.gridControl2.Size = new System.Drawing.Size(1013, 355);
            this.gridControl2.TabIndex = 11;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumnBetragÜberweisung,
            this.gridColumnStatus,
            this.gridColumnEndToEnd2,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.zugeordnetRENr2,
            this.gridColumnbereitsbezahlt,
            this.gridColumnOffenerBetrag3,
            this.gridColumnbezahltam,
            this.gridColumnRechnungsbetrag,
            this.gridColumn76});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            // 
            // gridColumn21
            // 
            this.gridColumn21.FieldName = "kind";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnBetragÜberweisung
            // 
            this.gridColumnBetragÜberweisung.Caption = "Betrag Überweisung";
            this.gridColumnBetragÜberweisung.ColumnEdit = this.repositoryItemCalcEdit7;
            this.gridColumnBetragÜberweisung.FieldName = "amount";
            this.gridColumnBetragÜberweisung.Name = "gridColumnBetragÜberweisung";
            this.gridColumnBetragÜberweisung.OptionsColumn.AllowEdit = false;
            this.gridColumnBetragÜberweisung.Visible = true;
            this.gridColumnBetragÜberweisung.VisibleIndex = 1;
            this.gridColumnBetragÜberweisung.Width = 112;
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
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.FieldName = "state";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnEndToEnd2
            // 
            this.gridColumnEndToEnd2.Caption = "End To End";
            this.gridColumnEndToEnd2.FieldName = "endToEnd";
            this.gridColumnEndToEnd2.Name = "gridColumnEndToEnd2";
            this.gridColumnEndToEnd2.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn25
            // 
            this.gridColumn25.FieldName = "CreditorIBAN";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.FieldName = "CreditorName";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.FieldName = "DebitorName";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 4;
            this.gridColumn27.Width = 112;
            // 
            // gridColumn28
            // 
            this.gridColumn28.FieldName = "ibanDebtor";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn29
            // 
            this.gridColumn29.FieldName = "referenz";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 9;
            this.gridColumn29.Width = 191;
            // 
            // gridColumn30
            // 
            this.gridColumn30.FieldName = "notificationState";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn31
            // 
            this.gridColumn31.FieldName = "valutaDate";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 6;
            this.gridColumn31.Width = 92;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "zugeordneter Kundenname";
            this.gridColumn32.FieldName = "OriginalCustomerName";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 5;
            this.gridColumn32.Width = 112;
            // 
            // zugeordnetRENr2
            // 
            this.zugeordnetRENr2.Caption = "zugeordnet RE Nr";
            this.zugeordnetRENr2.FieldName = "assignedInvoiceNumber";
            this.zugeordnetRENr2.Name = "zugeordnetRENr2";
            this.zugeordnetRENr2.OptionsColumn.AllowEdit = false;
            this.zugeordnetRENr2.Visible = true;
            this.zugeordnetRENr2.VisibleIndex = 7;
            this.zugeordnetRENr2.Width = 92;
            // 
            // gridColumnbereitsbezahlt
            // 
            this.gridColumnbereitsbezahlt.Caption = "bereits bezahlt";
            this.gridColumnbereitsbezahlt.FieldName = "AlreadyPayed";
            this.gridColumnbereitsbezahlt.Name = "gridColumnbereitsbezahlt";
            this.gridColumnbereitsbezahlt.Visible = true;
            this.gridColumnbereitsbezahlt.VisibleIndex = 0;
            this.gridColumnbereitsbezahlt.Width = 88;
            // 
            // gridColumnOffenerBetrag3
            // 
            this.gridColumnOffenerBetrag3.Caption = "Offener Betrag";
            this.gridColumnOffenerBetrag3.ColumnEdit = this.repositoryItemCalcEdit8;
            this.gridColumnOffenerBetrag3.FieldName = "AmountDifference";
            this.gridColumnOffenerBetrag3.Name = "gridColumnOffenerBetrag3";
            this.gridColumnOffenerBetrag3.Visible = true;
            this.gridColumnOffenerBetrag3.VisibleIndex = 3;
            this.gridColumnOffenerBetrag3.Width = 92;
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
            // gridColumnbezahltam
            // 
            this.gridColumnbezahltam.Caption = "bezahlt am";
            this.gridColumnbezahltam.FieldName = "AlreadyPayedOn";
            this.gridColumnbezahltam.Name = "gridColumnbezahltam";
            this.gridColumnbezahltam.Visible = true;
            this.gridColumnbezahltam.VisibleIndex = 8;
            this.gridColumnbezahltam.Width = 104;
            // 
            // gridColumnRechnungsbetrag
            // 
            this.gridColumnRechnungsbetrag.Caption = "Rechnungsbetrag";
            this.gridColumnRechnungsbetrag.ColumnEdit = this.repositoryItemCalcEdit9;
            this.gridColumnRechnungsbetrag.FieldName = "AmountOnInvoice";
            this.gridColumnRechnungsbetrag.Name = "gridColumnRechnungsbetrag";
            this.gridColumnRechnungsbetrag.Visible = true;
            this.gridColumnRechnungsbetrag.VisibleIndex = 2;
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
            // simpleButtonExport
            // 
            this.simpleButtonExport.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonExport.Name = "simpleButtonExport";
            this.simpleButtonExport.Size = new System.Drawing.Size(1037, 22);
            this.simpleButtonExport.StyleController = this.layoutControl1;
            this.simpleButtonExport.TabIndex = 10;
            this.simpleButtonExport.Text = "Export";
            this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonExport_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.camt52ToClassConverterBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(24, 92);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit6});
            this.gridControl1.Size = new System.Drawing.Size(1013, 355);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumnEndToEnd,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumnDebitorName,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumnzugeordneterKundenname,
            this.gridColumnzugeordnetRENr,
            this.gridColumn16,
            this.gridColumnOffenerBetrag2,
            this.gridColumn18,
            this.gridColumnRechnungsbetrag2,
            this.gridColumn77});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "kind";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Betrag Überweisung";
            this.gridColumn4.ColumnEdit = this.repositoryItemCalcEdit3;
            this.gridColumn4.FieldName = "amount";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 112;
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
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Status";
            this.gridColumn5.FieldName = "state";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnEndToEnd
            // 
            this.gridColumnEndToEnd.Caption = "End To End";
            this.gridColumnEndToEnd.FieldName = "endToEnd";
            this.gridColumnEndToEnd.Name = "gridColumnEndToEnd";
            this.gridColumnEndToEnd.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "CreditorIBAN";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "CreditorName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnDebitorName
            // 
            this.gridColumnDebitorName.FieldName = "DebitorName";
            this.gridColumnDebitorName.Name = "gridColumnDebitorName";
            this.gridColumnDebitorName.OptionsColumn.AllowEdit = false;
            this.gridColumnDebitorName.Visible = true;
            this.gridColumnDebitorName.VisibleIndex = 4;
            this.gridColumnDebitorName.Width = 112;
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "ibanDebtor";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "referenz";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            this.gridColumn11.Width = 191;
            // 
            // gridColumn12
            // 
            this.gridColumn12.FieldName = "notificationState";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.FieldName = "valutaDate";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            this.gridColumn13.Width = 92;
            // 
            // gridColumnzugeordneterKundenname
            // 
            this.gridColumnzugeordneterKundenname.Caption = "zugeordneter Kundenname";
            this.gridColumnzugeordneterKundenname.FieldName = "OriginalCustomerName";
            this.gridColumnzugeordneterKundenname.Name = "gridColumnzugeordneterKundenname";
            this.gridColumnzugeordneterKundenname.OptionsColumn.AllowEdit = false;
            this.gridColumnzugeordneterKundenname.Visible = true;
            this.gridColumnzugeordneterKundenname.VisibleIndex = 5;
            this.gridColumnzugeordneterKundenname.Width = 112;
            // 
            // gridColumnzugeordnetRENr
            // 
            this.gridColumnzugeordnetRENr.Caption = "zugeordnet RE Nr";
            this.gridColumnzugeordnetRENr.FieldName = "assignedInvoiceNumber";
            this.gridColumnzugeordnetRENr.Name = "gridColumnzugeordnetRENr";
            this.gridColumnzugeordnetRENr.OptionsColumn.AllowEdit = false;
            this.gridColumnzugeordnetRENr.Visible = true;
            this.gridColumnzugeordnetRENr.VisibleIndex = 7;
            this.gridColumnzugeordnetRENr.Width = 92;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "bereits bezahlt";
            this.gridColumn16.FieldName = "AlreadyPayed";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 88;
            // 
            // gridColumnOffenerBetrag2
            // 
            this.gridColumnOffenerBetrag2.Caption = "Offener Betrag";
            this.gridColumnOffenerBetrag2.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumnOffenerBetrag2.FieldName = "AmountDifference";
            this.gridColumnOffenerBetrag2.Name = "gridColumnOffenerBetrag2";
            this.gridColumnOffenerBetrag2.Visible = true;
            this.gridColumnOffenerBetrag2.VisibleIndex = 3;
            this.gridColumnOffenerBetrag2.Width = 92;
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
            // gridColumn18
            // 
            this.gridColumn18.Caption = "bezahlt am";
            this.gridColumn18.FieldName = "AlreadyPayedOn";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 8;
            this.gridColumn18.Width = 104;
            // 
            // gridColumnRechnungsbetrag2
            // 
            this.gridColumnRechnungsbetrag2.Caption = "Rechnungsbetrag";
            this.gridColumnRechnungsbetrag2.ColumnEdit = this.repositoryItemCalcEdit6;
            this.gridColumnRechnungsbetrag2.FieldName = "AmountOnInvoice";
            this.gridColumnRechnungsbetrag2.Name = "gridColumnRechnungsbetrag2";
            this.gridColumnRechnungsbetrag2.Visible = true;
            this.gridColumnRechnungsbetrag2.VisibleIndex = 2;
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
            this.gridAssignedInvoices.Location = new System.Drawing.Point(24, 92);
            this.gridAssignedInvoices.MainView = this.gridViewAssignedInvoices;
            this.gridAssignedInvoices.Name = "gridAssignedInvoices";
            this.gridAssignedInvoices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit5,
            this.repositoryItemDateEdit1});
            this.gridAssignedInvoices.Size = new System.Drawing.Size(1013, 329);
            this.gridAssignedInvoices.TabIndex = 6;
            this.gridAssignedInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssignedInvoices});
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
            this.colAssignedInvoiceNumber,
            this.gridColumnAlreadyPayed,
            this.gridColumnOffenerBetrag,
            this.gridColumn2,
            this.gridColumn19,
            this.colvalutaDate1,
            this.colValutaDateGeneral,
            this.gridColumn74});
            this.gridViewAssignedInvoices.GridControl = this.gridAssignedInvoices;
            this.gridViewAssignedInvoices.GroupCount = 1;
            this.gridViewAssignedInvoices.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amount", null, "(Betrag Überweisung: ∑={0:#.##})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "assignedInvoiceNumber", null, "(zugeordnet RE Nr: Anzahl={0})")});
            this.gridViewAssignedInvoices.Name = "gridViewAssignedInvoices";
            this.gridViewAssignedInvoices.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAssignedInvoices.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.gridViewAssignedInvoices.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridViewAssignedInvoices.OptionsView.ShowFooter = true;
            this.gridViewAssignedInvoices.OptionsView.ShowGroupedColumns = true;
            this.gridViewAssignedInvoices.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colamount, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colkind
            // 
            this.colkind.FieldName = "kind";
            this.colkind.Name = "colkind";
            this.colkind.OptionsColumn.AllowEdit = false;
            // 
            // colamount
            // 
            this.colamount.Caption = "Betrag Überweisung";
            this.colamount.ColumnEdit = this.repositoryItemCalcEdit1;
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.OptionsColumn.AllowEdit = false;
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 2;
            this.colamount.Width = 91;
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
            // colstate
            // 
            this.colstate.Caption = "Status";
            this.colstate.FieldName = "state";
            this.colstate.Name = "colstate";
            this.colstate.OptionsColumn.AllowEdit = false;
            // 
            // colendToEnd
            // 
            this.colendToEnd.Caption = "End To End";
            this.colendToEnd.FieldName = "endToEnd";
            this.colendToEnd.Name = "colendToEnd";
            this.colendToEnd.OptionsColumn.AllowEdit = false;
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
            this.colDebitorName.VisibleIndex = 4;
            this.colDebitorName.Width = 91;
            // 
            // colibanDebtor
            // 
            this.colibanDebtor.FieldName = "ibanDebtor";
            this.colibanDebtor.Name = "colibanDebtor";
            this.colibanDebtor.OptionsColumn.AllowEdit = false;
            // 
            // colreferenz
            // 
            this.colreferenz.FieldName = "referenz";
            this.colreferenz.Name = "colreferenz";
            this.colreferenz.OptionsColumn.AllowEdit = false;
            this.colreferenz.Visible = true;
            this.colreferenz.VisibleIndex = 11;
            this.colreferenz.Width = 145;
            // 
            // colnotificationState
            // 
            this.colnotificationState.FieldName = "notificationState";
            this.colnotificationState.Name = "colnotificationState";
            this.colnotificationState.OptionsColumn.AllowEdit = false;
            // 
            // colvalutaDate
            // 
            this.colvalutaDate.FieldName = "ValutaDateGeneral";
            this.colvalutaDate.Name = "colvalutaDate";
            this.colvalutaDate.OptionsColumn.AllowEdit = false;
            this.colvalutaDate.Visible = true;
            this.colvalutaDate.VisibleIndex = 7;
            this.colvalutaDate.Width = 74;
            // 
            // colAssignedCustomer
            // 
            this.colAssignedCustomer.Caption = "zugeordneter Kundenname";
            this.colAssignedCustomer.FieldName = "OriginalCustomerName";
            this.colAssignedCustomer.Name = "colAssignedCustomer";
            this.colAssignedCustomer.OptionsColumn.AllowEdit = false;
            this.colAssignedCustomer.Visible = true;
            this.colAssignedCustomer.VisibleIndex = 5;
            this.colAssignedCustomer.Width = 91;
            // 
            // colAssignedInvoiceNumber
            // 
            this.colAssignedInvoiceNumber.Caption = "zugeordnet RE Nr";
            this.colAssignedInvoiceNumber.FieldName = "assignedInvoiceNumber";
            this.colAssignedInvoiceNumber.Name = "colAssignedInvoiceNumber";
            this.colAssignedInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.colAssignedInvoiceNumber.Visible = true;
            this.colAssignedInvoiceNumber.VisibleIndex = 9;
            this.colAssignedInvoiceNumber.Width = 69;
            // 
            // gridColumnAlreadyPayed
            // 
            this.gridColumnAlreadyPayed.Caption = "bereits bezahlt";
            this.gridColumnAlreadyPayed.FieldName = "AlreadyPayed";
            this.gridColumnAlreadyPayed.Name = "gridColumnAlreadyPayed";
            this.gridColumnAlreadyPayed.Visible = true;
            this.gridColumnAlreadyPayed.VisibleIndex = 0;
            this.gridColumnAlreadyPayed.Width = 71;
            // 
            // gridColumnOffenerBetrag
            // 
            this.gridColumnOffenerBetrag.Caption = "Offener Betrag";
            this.gridColumnOffenerBetrag.ColumnEdit = this.repositoryItemCalcEdit2;
            this.gridColumnOffenerBetrag.FieldName = "AmountDifference";
            this.gridColumnOffenerBetrag.Name = "gridColumnOffenerBetrag";
            this.gridColumnOffenerBetrag.Visible = true;
            this.gridColumnOffenerBetrag.VisibleIndex = 3;
            this.gridColumnOffenerBetrag.Width = 74;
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
            // gridColumn2
            // 
            this.gridColumn2.Caption = "bezahlt am";
            this.gridColumn2.FieldName = "AlreadyPayedOn";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 10;
            this.gridColumn2.Width = 78;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Rechnungsbetrag";
            this.gridColumn19.ColumnEdit = this.repositoryItemCalcEdit5;
            this.gridColumn19.FieldName = "AmountOnInvoice";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 61;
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
            // colvalutaDate1
            // 
            this.colvalutaDate1.Caption = "valuta Buchung";
            this.colvalutaDate1.FieldName = "valutaDate";
            this.colvalutaDate1.Name = "colvalutaDate1";
            this.colvalutaDate1.OptionsColumn.AllowEdit = false;
            this.colvalutaDate1.OptionsColumn.ReadOnly = true;
            this.colvalutaDate1.Visible = true;
            this.colvalutaDate1.VisibleIndex = 8;
            this.colvalutaDate1.Width = 84;
            // 
            // colValutaDateGeneral
            // 
            this.colValutaDateGeneral.Caption = "Buchungstag";
            this.colValutaDateGeneral.ColumnEdit = this.repositoryItemDateEdit1;
            this.colValutaDateGeneral.FieldName = "BookingDateGeneral";
            this.colValutaDateGeneral.Name = "colValutaDateGeneral";
            this.colValutaDateGeneral.OptionsColumn.AllowEdit = false;
            this.colValutaDateGeneral.OptionsColumn.ReadOnly = true;
            this.colValutaDateGeneral.Visible = true;
            this.colValutaDateGeneral.VisibleIndex = 6;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.lcibtnAbbrechen,
            this.lcisimpleButtonExport});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1061, 497);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 26);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupCamtZuordnenBar;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1041, 425);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupCamtZuordnenBar,
            this.layoutControlGroupNichtgefundeneEinträge,
            this.layoutControlGroupUnClear,
            this.layoutControlGroupDoubled,
            this.layoutControlGroupAlreadyPaid,
            this.layoutControlGroupAll});
            // 
            // layoutControlGroupCamtZuordnenBar
            // 
            this.layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image")));
            this.layoutControlGroupCamtZuordnenBar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridAssignedInvoices,
            this.lcibtn});
            this.layoutControlGroupCamtZuordnenBar.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCamtZuordnenBar.Name = "layoutControlGroupCamtZuordnenBar";
            this.layoutControlGroupCamtZuordnenBar.Size = new System.Drawing.Size(1017, 359);
            this.layoutControlGroupCamtZuordnenBar.Text = "Gefundene Rechnungen";
            // 
            // lcigridAssignedInvoices
            // 
            this.lcigridAssignedInvoices.Control = this.gridAssignedInvoices;
            this.lcigridAssignedInvoices.Location = new System.Drawing.Point(0, 0);
            this.lcigridAssignedInvoices.Name = "lcigridAssignedInvoices";
            this.lcigridAssignedInvoices.Size = new System.Drawing.Size(1017, 333);
            this.lcigridAssignedInvoices.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridAssignedInvoices.TextVisible = false;
            // 
            // lcibtn
            // 
            this.lcibtn.Control = this.btn;
            this.lcibtn.Location = new System.Drawing.Point(0, 333);
            this.lcibtn.Name = "lcibtn";
            this.lcibtn.Size = new System.Drawing.Size(1017, 26);
            this.lcibtn.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtn.TextVisible = false;
            // 
            // layoutControlGroupNichtgefundeneEinträge
            // 
            this.layoutControlGroupNichtgefundeneEinträge.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1});
            this.layoutControlGroupNichtgefundeneEinträge.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupNichtgefundeneEinträge.Name = "layoutControlGroupNichtgefundeneEinträge";
            this.layoutControlGroupNichtgefundeneEinträge.Size = new System.Drawing.Size(1017, 359);
            this.layoutControlGroupNichtgefundeneEinträge.Text = "Nicht gefundene Einträge";
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.Location = new System.Drawing.Point(0, 0);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(1017, 359);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // layoutControlGroupUnClear
            // 
            this.layoutControlGroupUnClear.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl2});
            this.layoutControlGroupUnClear.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupUnClear.Name = "layoutControlGroupUnClear";
            this.layoutControlGroupUnClear.Size = new System.Drawing.Size(1017, 359);
            this.layoutControlGroupUnClear.Text = "Unklare Zuordnung";
            // 
            // lcigridControl2
            // 
            this.lcigridControl2.Control = this.gridControl2;
            this.lcigridControl2.Location = new System.Drawing.Point(0, 0);
            this.lcigridControl2.Name = "lcigridControl2";
            this.lcigridControl2.Size = new System.Drawing.Size(1017, 359);
            this.lcigridControl2.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl2.TextVisible = false;
            // 
            // layoutControlGroupDoubled
            // 
            this.layoutControlGroupDoubled.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroupDoubled.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDoubled.Name = "layoutControlGroupDoubled";
            this.layoutControlGroupDoubled.Size = new System.Drawing.Size(1017, 359);
            this.layoutControlGroupDoubled.Text = "Doppelt";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlDoppelt;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1017, 359);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroupAlreadyPaid
            // 
            this.layoutControlGroupAlreadyPaid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupAlreadyPaid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAlreadyPaid.Name = "layoutControlGroupAlreadyPaid";
            this.layoutControlGroupAlreadyPaid.Size = new System.Drawing.Size(1017, 359);
            this.layoutControlGroupAlreadyPaid.Text = "Bereits bezahlt";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlBereitsbezahlt;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1017, 359);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupAll
            // 
            this.layoutControlGroupAll.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroupAll.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAll.Name = "layoutControlGroupAll";
            this.layoutControlGroupAll.Size = new System.Drawing.Size(1017, 359);
            this.layoutControlGroupAll.Text = "Alle Daten";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlAlle;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1017, 359);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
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
            // lcisimpleButtonExport
            // 
            this.lcisimpleButtonExport.Control = this.simpleButtonExport;
            this.lcisimpleButtonExport.Location = new System.Drawing.Point(0, 0);
            this.lcisimpleButtonExport.Name = "lcisimpleButtonExport";
            this.lcisimpleButtonExport.Size = new System.Drawing.Size(1041, 26);
            this.lcisimpleButtonExport.TextSize = new System.Drawing.Size(0, 0);
            this.lcisimpleButtonExport.TextVisible = false;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "gridColumn74";
            this.gridColumn74.FieldName = "RmtInf";
            this.gridColumn74.Name = "gridColumn74";
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "gridColumn75";
            this.gridColumn75.FieldName = "RmtInf";
            this.gridColumn75.Name = "gridColumn75";
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "gridColumn76";
            this.gridColumn76.FieldName = "RmtInf";
            this.gridColumn76.Name = "gridColumn76";
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "gridColumn77";
            this.gridColumn77.FieldName = "RmtInf";
            this.gridColumn77.Name = "gridColumn77";
            // 
            // CAMT53Editor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1061, 497);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CAMT53Editor";
            this.Text = "CAMT52Editor";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camt52ToClassConverterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDoppelt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDoppelt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBereitsbezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBereitsbezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssignedInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCamtZuordnenBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridAssignedInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNichtgefundeneEinträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUnClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDoubled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAlreadyPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonExport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCamtZuordnenBar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNichtgefundeneEinträge;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlreadyPayed;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOffenerBetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEndToEnd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDebitorName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnzugeordneterKundenname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnzugeordnetRENr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOffenerBetrag2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRechnungsbetrag2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExport;
        private DevExpress.XtraLayout.LayoutControlItem lcisimpleButtonExport;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBetragÜberweisung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEndToEnd2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn zugeordnetRENr2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnbereitsbezahlt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOffenerBetrag3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnbezahltam;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRechnungsbetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUnClear;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colvalutaDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colValutaDateGeneral;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.GridControl gridControlBereitsbezahlt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBereitsbezahlt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAlreadyPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gridControlDoppelt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDoppelt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDoubled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gridControlAlle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
    }
}
