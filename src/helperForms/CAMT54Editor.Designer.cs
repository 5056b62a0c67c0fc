namespace MITETOR.helperForms;

partial class CAMT54Editor {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing) {
        if(disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(CAMT54Editor));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridControlAlle = new DevExpress.XtraGrid.GridControl();
            camt52ToClassConverterBindingSource = new System.Windows.Forms.BindingSource(components);
            gridViewAlle = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridControlDoppelt = new DevExpress.XtraGrid.GridControl();
            gridViewDoppelt = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridControlBereitsbezahlt = new DevExpress.XtraGrid.GridControl();
            gridViewBereitsbezahlt = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnBetragÜberweisung = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnEndToEnd2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            zugeordnetRENr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnbereitsbezahlt = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnOffenerBetrag3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumnbezahltam = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnRechnungsbetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnEndToEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDebitorName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnzugeordneterKundenname = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnzugeordnetRENr = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnOffenerBetrag2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnRechnungsbetrag2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            btn = new DevExpress.XtraEditors.SimpleButton();
            gridAssignedInvoices = new DevExpress.XtraGrid.GridControl();
            gridViewAssignedInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            colkind = new DevExpress.XtraGrid.Columns.GridColumn();
            colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            colstate = new DevExpress.XtraGrid.Columns.GridColumn();
            colendToEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditorIBAN = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            colDebitorName = new DevExpress.XtraGrid.Columns.GridColumn();
            colibanDebtor = new DevExpress.XtraGrid.Columns.GridColumn();
            colreferenz = new DevExpress.XtraGrid.Columns.GridColumn();
            colnotificationState = new DevExpress.XtraGrid.Columns.GridColumn();
            colvalutaDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssignedCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssignedInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnAlreadyPayed = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnOffenerBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            colvalutaDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colValutaDateGeneral = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutControlGroupCamtZuordnenBar = new DevExpress.XtraLayout.LayoutControlGroup();
            lcigridAssignedInvoices = new DevExpress.XtraLayout.LayoutControlItem();
            lcibtn = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupNichtgefundeneEinträge = new DevExpress.XtraLayout.LayoutControlGroup();
            lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupUnClear = new DevExpress.XtraLayout.LayoutControlGroup();
            lcigridControl2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupDoubled = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupAlreadyPaid = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupAll = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            lcibtnAbbrechen = new DevExpress.XtraLayout.LayoutControlItem();
            lcisimpleButtonExport = new DevExpress.XtraLayout.LayoutControlItem();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlAlle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(camt52ToClassConverterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewAlle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlDoppelt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewDoppelt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlBereitsbezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewBereitsbezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridAssignedInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewAssignedInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupCamtZuordnenBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcigridAssignedInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcibtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupNichtgefundeneEinträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupUnClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcigridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupDoubled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupAlreadyPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcibtnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcisimpleButtonExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(simpleButton1);
            layoutControl1.Controls.Add(gridControlAlle);
            layoutControl1.Controls.Add(gridControlDoppelt);
            layoutControl1.Controls.Add(gridControlBereitsbezahlt);
            layoutControl1.Controls.Add(gridControl2);
            layoutControl1.Controls.Add(simpleButtonExport);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Controls.Add(btnAbbrechen);
            layoutControl1.Controls.Add(btn);
            layoutControl1.Controls.Add(gridAssignedInvoices);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1061, 497);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControlAlle
            // 
            gridControlAlle.DataSource = camt52ToClassConverterBindingSource;
            gridControlAlle.Location = new System.Drawing.Point(24, 90);
            gridControlAlle.MainView = gridViewAlle;
            gridControlAlle.Name = "gridControlAlle";
            gridControlAlle.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCalcEdit16, repositoryItemCalcEdit17, repositoryItemCalcEdit18 });
            gridControlAlle.Size = new System.Drawing.Size(1013, 357);
            gridControlAlle.TabIndex = 14;
            gridControlAlle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAlle });
            // 
            // camt52ToClassConverterBindingSource
            // 
            camt52ToClassConverterBindingSource.DataSource = typeof(MITETOR.CAMTclasses.camt54ToClassConverter);
            // 
            // gridViewAlle
            // 
            gridViewAlle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn57, gridColumn58, gridColumn59, gridColumn60, gridColumn61, gridColumn62, gridColumn63, gridColumn64, gridColumn65, gridColumn66, gridColumn67, gridColumn68, gridColumn69, gridColumn70, gridColumn71, gridColumn72, gridColumn73 });
            gridViewAlle.GridControl = gridControlAlle;
            gridViewAlle.Name = "gridViewAlle";
            // 
            // gridColumn57
            // 
            gridColumn57.FieldName = "kind";
            gridColumn57.Name = "gridColumn57";
            gridColumn57.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn58
            // 
            gridColumn58.Caption = "Betrag Überweisung";
            gridColumn58.ColumnEdit = repositoryItemCalcEdit16;
            gridColumn58.FieldName = "amount";
            gridColumn58.Name = "gridColumn58";
            gridColumn58.OptionsColumn.AllowEdit = false;
            gridColumn58.Visible = true;
            gridColumn58.VisibleIndex = 1;
            gridColumn58.Width = 112;
            // 
            // repositoryItemCalcEdit16
            // 
            repositoryItemCalcEdit16.AutoHeight = false;
            repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit16.Mask.EditMask = "c";
            repositoryItemCalcEdit16.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
            // 
            // gridColumn59
            // 
            gridColumn59.Caption = "Status";
            gridColumn59.FieldName = "state";
            gridColumn59.Name = "gridColumn59";
            gridColumn59.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn60
            // 
            gridColumn60.Caption = "End To End";
            gridColumn60.FieldName = "endToEnd";
            gridColumn60.Name = "gridColumn60";
            gridColumn60.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn61
            // 
            gridColumn61.FieldName = "CreditorIBAN";
            gridColumn61.Name = "gridColumn61";
            gridColumn61.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn62
            // 
            gridColumn62.FieldName = "CreditorName";
            gridColumn62.Name = "gridColumn62";
            gridColumn62.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn63
            // 
            gridColumn63.FieldName = "DebitorName";
            gridColumn63.Name = "gridColumn63";
            gridColumn63.OptionsColumn.AllowEdit = false;
            gridColumn63.Visible = true;
            gridColumn63.VisibleIndex = 4;
            gridColumn63.Width = 112;
            // 
            // gridColumn64
            // 
            gridColumn64.FieldName = "ibanDebtor";
            gridColumn64.Name = "gridColumn64";
            gridColumn64.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn65
            // 
            gridColumn65.FieldName = "referenz";
            gridColumn65.Name = "gridColumn65";
            gridColumn65.OptionsColumn.AllowEdit = false;
            gridColumn65.Visible = true;
            gridColumn65.VisibleIndex = 9;
            gridColumn65.Width = 191;
            // 
            // gridColumn66
            // 
            gridColumn66.FieldName = "notificationState";
            gridColumn66.Name = "gridColumn66";
            gridColumn66.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn67
            // 
            gridColumn67.FieldName = "valutaDate";
            gridColumn67.Name = "gridColumn67";
            gridColumn67.OptionsColumn.AllowEdit = false;
            gridColumn67.Visible = true;
            gridColumn67.VisibleIndex = 6;
            gridColumn67.Width = 92;
            // 
            // gridColumn68
            // 
            gridColumn68.Caption = "zugeordneter Kundenname";
            gridColumn68.FieldName = "OriginalCustomerName";
            gridColumn68.Name = "gridColumn68";
            gridColumn68.OptionsColumn.AllowEdit = false;
            gridColumn68.Visible = true;
            gridColumn68.VisibleIndex = 5;
            gridColumn68.Width = 112;
            // 
            // gridColumn69
            // 
            gridColumn69.Caption = "zugeordnet RE Nr";
            gridColumn69.FieldName = "assignedInvoiceNumber";
            gridColumn69.Name = "gridColumn69";
            gridColumn69.OptionsColumn.AllowEdit = false;
            gridColumn69.Visible = true;
            gridColumn69.VisibleIndex = 7;
            gridColumn69.Width = 92;
            // 
            // gridColumn70
            // 
            gridColumn70.Caption = "bereits bezahlt";
            gridColumn70.FieldName = "AlreadyPayed";
            gridColumn70.Name = "gridColumn70";
            gridColumn70.Visible = true;
            gridColumn70.VisibleIndex = 0;
            gridColumn70.Width = 88;
            // 
            // gridColumn71
            // 
            gridColumn71.Caption = "Offener Betrag";
            gridColumn71.ColumnEdit = repositoryItemCalcEdit17;
            gridColumn71.FieldName = "AmountDifference";
            gridColumn71.Name = "gridColumn71";
            gridColumn71.Visible = true;
            gridColumn71.VisibleIndex = 3;
            gridColumn71.Width = 92;
            // 
            // repositoryItemCalcEdit17
            // 
            repositoryItemCalcEdit17.AutoHeight = false;
            repositoryItemCalcEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit17.Mask.EditMask = "c";
            repositoryItemCalcEdit17.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit17.Name = "repositoryItemCalcEdit17";
            // 
            // gridColumn72
            // 
            gridColumn72.Caption = "bezahlt am";
            gridColumn72.FieldName = "AlreadyPayedOn";
            gridColumn72.Name = "gridColumn72";
            gridColumn72.Visible = true;
            gridColumn72.VisibleIndex = 8;
            gridColumn72.Width = 104;
            // 
            // gridColumn73
            // 
            gridColumn73.Caption = "Rechnungsbetrag";
            gridColumn73.ColumnEdit = repositoryItemCalcEdit18;
            gridColumn73.FieldName = "AmountOnInvoice";
            gridColumn73.Name = "gridColumn73";
            gridColumn73.Visible = true;
            gridColumn73.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit18
            // 
            repositoryItemCalcEdit18.AutoHeight = false;
            repositoryItemCalcEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit18.Mask.EditMask = "c";
            repositoryItemCalcEdit18.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit18.Name = "repositoryItemCalcEdit18";
            // 
            // gridControlDoppelt
            // 
            gridControlDoppelt.DataSource = camt52ToClassConverterBindingSource;
            gridControlDoppelt.Location = new System.Drawing.Point(24, 90);
            gridControlDoppelt.MainView = gridViewDoppelt;
            gridControlDoppelt.Name = "gridControlDoppelt";
            gridControlDoppelt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCalcEdit13, repositoryItemCalcEdit14, repositoryItemCalcEdit15 });
            gridControlDoppelt.Size = new System.Drawing.Size(1013, 357);
            gridControlDoppelt.TabIndex = 13;
            gridControlDoppelt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewDoppelt });
            // 
            // gridViewDoppelt
            // 
            gridViewDoppelt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn40, gridColumn41, gridColumn42, gridColumn43, gridColumn44, gridColumn45, gridColumn46, gridColumn47, gridColumn48, gridColumn49, gridColumn50, gridColumn51, gridColumn52, gridColumn53, gridColumn54, gridColumn55, gridColumn56 });
            gridViewDoppelt.GridControl = gridControlDoppelt;
            gridViewDoppelt.Name = "gridViewDoppelt";
            // 
            // gridColumn40
            // 
            gridColumn40.FieldName = "kind";
            gridColumn40.Name = "gridColumn40";
            gridColumn40.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn41
            // 
            gridColumn41.Caption = "Betrag Überweisung";
            gridColumn41.ColumnEdit = repositoryItemCalcEdit13;
            gridColumn41.FieldName = "amount";
            gridColumn41.Name = "gridColumn41";
            gridColumn41.OptionsColumn.AllowEdit = false;
            gridColumn41.Visible = true;
            gridColumn41.VisibleIndex = 1;
            gridColumn41.Width = 112;
            // 
            // repositoryItemCalcEdit13
            // 
            repositoryItemCalcEdit13.AutoHeight = false;
            repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit13.Mask.EditMask = "c";
            repositoryItemCalcEdit13.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
            // 
            // gridColumn42
            // 
            gridColumn42.Caption = "Status";
            gridColumn42.FieldName = "state";
            gridColumn42.Name = "gridColumn42";
            gridColumn42.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn43
            // 
            gridColumn43.Caption = "End To End";
            gridColumn43.FieldName = "endToEnd";
            gridColumn43.Name = "gridColumn43";
            gridColumn43.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn44
            // 
            gridColumn44.FieldName = "CreditorIBAN";
            gridColumn44.Name = "gridColumn44";
            gridColumn44.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn45
            // 
            gridColumn45.FieldName = "CreditorName";
            gridColumn45.Name = "gridColumn45";
            gridColumn45.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn46
            // 
            gridColumn46.FieldName = "DebitorName";
            gridColumn46.Name = "gridColumn46";
            gridColumn46.OptionsColumn.AllowEdit = false;
            gridColumn46.Visible = true;
            gridColumn46.VisibleIndex = 4;
            gridColumn46.Width = 112;
            // 
            // gridColumn47
            // 
            gridColumn47.FieldName = "ibanDebtor";
            gridColumn47.Name = "gridColumn47";
            gridColumn47.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn48
            // 
            gridColumn48.FieldName = "referenz";
            gridColumn48.Name = "gridColumn48";
            gridColumn48.OptionsColumn.AllowEdit = false;
            gridColumn48.Visible = true;
            gridColumn48.VisibleIndex = 9;
            gridColumn48.Width = 191;
            // 
            // gridColumn49
            // 
            gridColumn49.FieldName = "notificationState";
            gridColumn49.Name = "gridColumn49";
            gridColumn49.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn50
            // 
            gridColumn50.FieldName = "valutaDate";
            gridColumn50.Name = "gridColumn50";
            gridColumn50.OptionsColumn.AllowEdit = false;
            gridColumn50.Visible = true;
            gridColumn50.VisibleIndex = 6;
            gridColumn50.Width = 92;
            // 
            // gridColumn51
            // 
            gridColumn51.Caption = "zugeordneter Kundenname";
            gridColumn51.FieldName = "OriginalCustomerName";
            gridColumn51.Name = "gridColumn51";
            gridColumn51.OptionsColumn.AllowEdit = false;
            gridColumn51.Visible = true;
            gridColumn51.VisibleIndex = 5;
            gridColumn51.Width = 112;
            // 
            // gridColumn52
            // 
            gridColumn52.Caption = "zugeordnet RE Nr";
            gridColumn52.FieldName = "assignedInvoiceNumber";
            gridColumn52.Name = "gridColumn52";
            gridColumn52.OptionsColumn.AllowEdit = false;
            gridColumn52.Visible = true;
            gridColumn52.VisibleIndex = 7;
            gridColumn52.Width = 92;
            // 
            // gridColumn53
            // 
            gridColumn53.Caption = "bereits bezahlt";
            gridColumn53.FieldName = "AlreadyPayed";
            gridColumn53.Name = "gridColumn53";
            gridColumn53.Visible = true;
            gridColumn53.VisibleIndex = 0;
            gridColumn53.Width = 88;
            // 
            // gridColumn54
            // 
            gridColumn54.Caption = "Offener Betrag";
            gridColumn54.ColumnEdit = repositoryItemCalcEdit14;
            gridColumn54.FieldName = "AmountDifference";
            gridColumn54.Name = "gridColumn54";
            gridColumn54.Visible = true;
            gridColumn54.VisibleIndex = 3;
            gridColumn54.Width = 92;
            // 
            // repositoryItemCalcEdit14
            // 
            repositoryItemCalcEdit14.AutoHeight = false;
            repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit14.Mask.EditMask = "c";
            repositoryItemCalcEdit14.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
            // 
            // gridColumn55
            // 
            gridColumn55.Caption = "bezahlt am";
            gridColumn55.FieldName = "AlreadyPayedOn";
            gridColumn55.Name = "gridColumn55";
            gridColumn55.Visible = true;
            gridColumn55.VisibleIndex = 8;
            gridColumn55.Width = 104;
            // 
            // gridColumn56
            // 
            gridColumn56.Caption = "Rechnungsbetrag";
            gridColumn56.ColumnEdit = repositoryItemCalcEdit15;
            gridColumn56.FieldName = "AmountOnInvoice";
            gridColumn56.Name = "gridColumn56";
            gridColumn56.Visible = true;
            gridColumn56.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit15
            // 
            repositoryItemCalcEdit15.AutoHeight = false;
            repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit15.Mask.EditMask = "c";
            repositoryItemCalcEdit15.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // gridControlBereitsbezahlt
            // 
            gridControlBereitsbezahlt.DataSource = camt52ToClassConverterBindingSource;
            gridControlBereitsbezahlt.Location = new System.Drawing.Point(24, 90);
            gridControlBereitsbezahlt.MainView = gridViewBereitsbezahlt;
            gridControlBereitsbezahlt.Name = "gridControlBereitsbezahlt";
            gridControlBereitsbezahlt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCalcEdit10, repositoryItemCalcEdit11, repositoryItemCalcEdit12 });
            gridControlBereitsbezahlt.Size = new System.Drawing.Size(1013, 357);
            gridControlBereitsbezahlt.TabIndex = 12;
            gridControlBereitsbezahlt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewBereitsbezahlt });
            // 
            // gridViewBereitsbezahlt
            // 
            gridViewBereitsbezahlt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn6, gridColumn9, gridColumn14, gridColumn15, gridColumn17, gridColumn20, gridColumn22, gridColumn23, gridColumn24, gridColumn33, gridColumn34, gridColumn35, gridColumn36, gridColumn37, gridColumn38, gridColumn39 });
            gridViewBereitsbezahlt.GridControl = gridControlBereitsbezahlt;
            gridViewBereitsbezahlt.Name = "gridViewBereitsbezahlt";
            // 
            // gridColumn1
            // 
            gridColumn1.FieldName = "kind";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Betrag Überweisung";
            gridColumn6.ColumnEdit = repositoryItemCalcEdit10;
            gridColumn6.FieldName = "amount";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 1;
            gridColumn6.Width = 112;
            // 
            // repositoryItemCalcEdit10
            // 
            repositoryItemCalcEdit10.AutoHeight = false;
            repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit10.Mask.EditMask = "c";
            repositoryItemCalcEdit10.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Status";
            gridColumn9.FieldName = "state";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "End To End";
            gridColumn14.FieldName = "endToEnd";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn15
            // 
            gridColumn15.FieldName = "CreditorIBAN";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn17
            // 
            gridColumn17.FieldName = "CreditorName";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn20
            // 
            gridColumn20.FieldName = "DebitorName";
            gridColumn20.Name = "gridColumn20";
            gridColumn20.OptionsColumn.AllowEdit = false;
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 4;
            gridColumn20.Width = 112;
            // 
            // gridColumn22
            // 
            gridColumn22.FieldName = "ibanDebtor";
            gridColumn22.Name = "gridColumn22";
            gridColumn22.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn23
            // 
            gridColumn23.FieldName = "referenz";
            gridColumn23.Name = "gridColumn23";
            gridColumn23.OptionsColumn.AllowEdit = false;
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 9;
            gridColumn23.Width = 191;
            // 
            // gridColumn24
            // 
            gridColumn24.FieldName = "notificationState";
            gridColumn24.Name = "gridColumn24";
            gridColumn24.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn33
            // 
            gridColumn33.FieldName = "valutaDate";
            gridColumn33.Name = "gridColumn33";
            gridColumn33.OptionsColumn.AllowEdit = false;
            gridColumn33.Visible = true;
            gridColumn33.VisibleIndex = 6;
            gridColumn33.Width = 92;
            // 
            // gridColumn34
            // 
            gridColumn34.Caption = "zugeordneter Kundenname";
            gridColumn34.FieldName = "OriginalCustomerName";
            gridColumn34.Name = "gridColumn34";
            gridColumn34.OptionsColumn.AllowEdit = false;
            gridColumn34.Visible = true;
            gridColumn34.VisibleIndex = 5;
            gridColumn34.Width = 112;
            // 
            // gridColumn35
            // 
            gridColumn35.Caption = "zugeordnet RE Nr";
            gridColumn35.FieldName = "assignedInvoiceNumber";
            gridColumn35.Name = "gridColumn35";
            gridColumn35.OptionsColumn.AllowEdit = false;
            gridColumn35.Visible = true;
            gridColumn35.VisibleIndex = 7;
            gridColumn35.Width = 92;
            // 
            // gridColumn36
            // 
            gridColumn36.Caption = "bereits bezahlt";
            gridColumn36.FieldName = "AlreadyPayed";
            gridColumn36.Name = "gridColumn36";
            gridColumn36.Visible = true;
            gridColumn36.VisibleIndex = 0;
            gridColumn36.Width = 88;
            // 
            // gridColumn37
            // 
            gridColumn37.Caption = "Offener Betrag";
            gridColumn37.ColumnEdit = repositoryItemCalcEdit11;
            gridColumn37.FieldName = "AmountDifference";
            gridColumn37.Name = "gridColumn37";
            gridColumn37.Visible = true;
            gridColumn37.VisibleIndex = 3;
            gridColumn37.Width = 92;
            // 
            // repositoryItemCalcEdit11
            // 
            repositoryItemCalcEdit11.AutoHeight = false;
            repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit11.Mask.EditMask = "c";
            repositoryItemCalcEdit11.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
            // 
            // gridColumn38
            // 
            gridColumn38.Caption = "bezahlt am";
            gridColumn38.FieldName = "AlreadyPayedOn";
            gridColumn38.Name = "gridColumn38";
            gridColumn38.Visible = true;
            gridColumn38.VisibleIndex = 8;
            gridColumn38.Width = 104;
            // 
            // gridColumn39
            // 
            gridColumn39.Caption = "Rechnungsbetrag";
            gridColumn39.ColumnEdit = repositoryItemCalcEdit12;
            gridColumn39.FieldName = "AmountOnInvoice";
            gridColumn39.Name = "gridColumn39";
            gridColumn39.Visible = true;
            gridColumn39.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit12
            // 
            repositoryItemCalcEdit12.AutoHeight = false;
            repositoryItemCalcEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit12.Mask.EditMask = "c";
            repositoryItemCalcEdit12.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit12.Name = "repositoryItemCalcEdit12";
            // 
            // gridControl2
            // 
            gridControl2.DataSource = camt52ToClassConverterBindingSource;
            gridControl2.Location = new System.Drawing.Point(24, 90);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCalcEdit7, repositoryItemCalcEdit8, repositoryItemCalcEdit9 });
            gridControl2.Size = new System.Drawing.Size(1013, 357);
            gridControl2.TabIndex = 11;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn21, gridColumnBetragÜberweisung, gridColumnStatus, gridColumnEndToEnd2, gridColumn25, gridColumn26, gridColumn27, gridColumn28, gridColumn29, gridColumn30, gridColumn31, gridColumn32, zugeordnetRENr2, gridColumnbereitsbezahlt, gridColumnOffenerBetrag3, gridColumnbezahltam, gridColumnRechnungsbetrag });
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            // 
            // gridColumn21
            // 
            gridColumn21.FieldName = "kind";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnBetragÜberweisung
            // 
            gridColumnBetragÜberweisung.Caption = "Betrag Überweisung";
            gridColumnBetragÜberweisung.ColumnEdit = repositoryItemCalcEdit7;
            gridColumnBetragÜberweisung.FieldName = "amount";
            gridColumnBetragÜberweisung.Name = "gridColumnBetragÜberweisung";
            gridColumnBetragÜberweisung.OptionsColumn.AllowEdit = false;
            gridColumnBetragÜberweisung.Visible = true;
            gridColumnBetragÜberweisung.VisibleIndex = 1;
            gridColumnBetragÜberweisung.Width = 112;
            // 
            // repositoryItemCalcEdit7
            // 
            repositoryItemCalcEdit7.AutoHeight = false;
            repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit7.Mask.EditMask = "c";
            repositoryItemCalcEdit7.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // gridColumnStatus
            // 
            gridColumnStatus.Caption = "Status";
            gridColumnStatus.FieldName = "state";
            gridColumnStatus.Name = "gridColumnStatus";
            gridColumnStatus.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnEndToEnd2
            // 
            gridColumnEndToEnd2.Caption = "End To End";
            gridColumnEndToEnd2.FieldName = "endToEnd";
            gridColumnEndToEnd2.Name = "gridColumnEndToEnd2";
            gridColumnEndToEnd2.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn25
            // 
            gridColumn25.FieldName = "CreditorIBAN";
            gridColumn25.Name = "gridColumn25";
            gridColumn25.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn26
            // 
            gridColumn26.FieldName = "CreditorName";
            gridColumn26.Name = "gridColumn26";
            gridColumn26.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn27
            // 
            gridColumn27.FieldName = "DebitorName";
            gridColumn27.Name = "gridColumn27";
            gridColumn27.OptionsColumn.AllowEdit = false;
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 4;
            gridColumn27.Width = 112;
            // 
            // gridColumn28
            // 
            gridColumn28.FieldName = "ibanDebtor";
            gridColumn28.Name = "gridColumn28";
            gridColumn28.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn29
            // 
            gridColumn29.FieldName = "referenz";
            gridColumn29.Name = "gridColumn29";
            gridColumn29.OptionsColumn.AllowEdit = false;
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 9;
            gridColumn29.Width = 191;
            // 
            // gridColumn30
            // 
            gridColumn30.FieldName = "notificationState";
            gridColumn30.Name = "gridColumn30";
            gridColumn30.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn31
            // 
            gridColumn31.FieldName = "valutaDate";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.OptionsColumn.AllowEdit = false;
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 6;
            gridColumn31.Width = 92;
            // 
            // gridColumn32
            // 
            gridColumn32.Caption = "zugeordneter Kundenname";
            gridColumn32.FieldName = "OriginalCustomerName";
            gridColumn32.Name = "gridColumn32";
            gridColumn32.OptionsColumn.AllowEdit = false;
            gridColumn32.Visible = true;
            gridColumn32.VisibleIndex = 5;
            gridColumn32.Width = 112;
            // 
            // zugeordnetRENr2
            // 
            zugeordnetRENr2.Caption = "zugeordnet RE Nr";
            zugeordnetRENr2.FieldName = "assignedInvoiceNumber";
            zugeordnetRENr2.Name = "zugeordnetRENr2";
            zugeordnetRENr2.OptionsColumn.AllowEdit = false;
            zugeordnetRENr2.Visible = true;
            zugeordnetRENr2.VisibleIndex = 7;
            zugeordnetRENr2.Width = 92;
            // 
            // gridColumnbereitsbezahlt
            // 
            gridColumnbereitsbezahlt.Caption = "bereits bezahlt";
            gridColumnbereitsbezahlt.FieldName = "AlreadyPayed";
            gridColumnbereitsbezahlt.Name = "gridColumnbereitsbezahlt";
            gridColumnbereitsbezahlt.Visible = true;
            gridColumnbereitsbezahlt.VisibleIndex = 0;
            gridColumnbereitsbezahlt.Width = 88;
            // 
            // gridColumnOffenerBetrag3
            // 
            gridColumnOffenerBetrag3.Caption = "Offener Betrag";
            gridColumnOffenerBetrag3.ColumnEdit = repositoryItemCalcEdit8;
            gridColumnOffenerBetrag3.FieldName = "AmountDifference";
            gridColumnOffenerBetrag3.Name = "gridColumnOffenerBetrag3";
            gridColumnOffenerBetrag3.Visible = true;
            gridColumnOffenerBetrag3.VisibleIndex = 3;
            gridColumnOffenerBetrag3.Width = 92;
            // 
            // repositoryItemCalcEdit8
            // 
            repositoryItemCalcEdit8.AutoHeight = false;
            repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit8.Mask.EditMask = "c";
            repositoryItemCalcEdit8.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // gridColumnbezahltam
            // 
            gridColumnbezahltam.Caption = "bezahlt am";
            gridColumnbezahltam.FieldName = "AlreadyPayedOn";
            gridColumnbezahltam.Name = "gridColumnbezahltam";
            gridColumnbezahltam.Visible = true;
            gridColumnbezahltam.VisibleIndex = 8;
            gridColumnbezahltam.Width = 104;
            // 
            // gridColumnRechnungsbetrag
            // 
            gridColumnRechnungsbetrag.Caption = "Rechnungsbetrag";
            gridColumnRechnungsbetrag.ColumnEdit = repositoryItemCalcEdit9;
            gridColumnRechnungsbetrag.FieldName = "AmountOnInvoice";
            gridColumnRechnungsbetrag.Name = "gridColumnRechnungsbetrag";
            gridColumnRechnungsbetrag.Visible = true;
            gridColumnRechnungsbetrag.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit9
            // 
            repositoryItemCalcEdit9.AutoHeight = false;
            repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit9.Mask.EditMask = "c";
            repositoryItemCalcEdit9.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // simpleButtonExport
            // 
            simpleButtonExport.Location = new System.Drawing.Point(12, 12);
            simpleButtonExport.Name = "simpleButtonExport";
            simpleButtonExport.Size = new System.Drawing.Size(950, 22);
            simpleButtonExport.StyleController = layoutControl1;
            simpleButtonExport.TabIndex = 10;
            simpleButtonExport.Text = "Export";
            simpleButtonExport.Click += simpleButtonExport_Click;
            // 
            // gridControl1
            // 
            gridControl1.DataSource = camt52ToClassConverterBindingSource;
            gridControl1.Location = new System.Drawing.Point(24, 90);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCalcEdit3, repositoryItemCalcEdit4, repositoryItemCalcEdit6 });
            gridControl1.Size = new System.Drawing.Size(1013, 357);
            gridControl1.TabIndex = 9;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn3, gridColumn4, gridColumn5, gridColumnEndToEnd, gridColumn7, gridColumn8, gridColumnDebitorName, gridColumn10, gridColumn11, gridColumn12, gridColumn13, gridColumnzugeordneterKundenname, gridColumnzugeordnetRENr, gridColumn16, gridColumnOffenerBetrag2, gridColumn18, gridColumnRechnungsbetrag2 });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            // 
            // gridColumn3
            // 
            gridColumn3.FieldName = "kind";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Betrag Überweisung";
            gridColumn4.ColumnEdit = repositoryItemCalcEdit3;
            gridColumn4.FieldName = "amount";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            gridColumn4.Width = 112;
            // 
            // repositoryItemCalcEdit3
            // 
            repositoryItemCalcEdit3.AutoHeight = false;
            repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit3.Mask.EditMask = "c";
            repositoryItemCalcEdit3.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Status";
            gridColumn5.FieldName = "state";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnEndToEnd
            // 
            gridColumnEndToEnd.Caption = "End To End";
            gridColumnEndToEnd.FieldName = "endToEnd";
            gridColumnEndToEnd.Name = "gridColumnEndToEnd";
            gridColumnEndToEnd.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn7
            // 
            gridColumn7.FieldName = "CreditorIBAN";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn8
            // 
            gridColumn8.FieldName = "CreditorName";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnDebitorName
            // 
            gridColumnDebitorName.FieldName = "DebitorName";
            gridColumnDebitorName.Name = "gridColumnDebitorName";
            gridColumnDebitorName.OptionsColumn.AllowEdit = false;
            gridColumnDebitorName.Visible = true;
            gridColumnDebitorName.VisibleIndex = 4;
            gridColumnDebitorName.Width = 112;
            // 
            // gridColumn10
            // 
            gridColumn10.FieldName = "ibanDebtor";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn11
            // 
            gridColumn11.FieldName = "referenz";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 9;
            gridColumn11.Width = 191;
            // 
            // gridColumn12
            // 
            gridColumn12.FieldName = "notificationState";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn13
            // 
            gridColumn13.FieldName = "valutaDate";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowEdit = false;
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 6;
            gridColumn13.Width = 92;
            // 
            // gridColumnzugeordneterKundenname
            // 
            gridColumnzugeordneterKundenname.Caption = "zugeordneter Kundenname";
            gridColumnzugeordneterKundenname.FieldName = "OriginalCustomerName";
            gridColumnzugeordneterKundenname.Name = "gridColumnzugeordneterKundenname";
            gridColumnzugeordneterKundenname.OptionsColumn.AllowEdit = false;
            gridColumnzugeordneterKundenname.Visible = true;
            gridColumnzugeordneterKundenname.VisibleIndex = 5;
            gridColumnzugeordneterKundenname.Width = 112;
            // 
            // gridColumnzugeordnetRENr
            // 
            gridColumnzugeordnetRENr.Caption = "zugeordnet RE Nr";
            gridColumnzugeordnetRENr.FieldName = "assignedInvoiceNumber";
            gridColumnzugeordnetRENr.Name = "gridColumnzugeordnetRENr";
            gridColumnzugeordnetRENr.OptionsColumn.AllowEdit = false;
            gridColumnzugeordnetRENr.Visible = true;
            gridColumnzugeordnetRENr.VisibleIndex = 7;
            gridColumnzugeordnetRENr.Width = 92;
            // 
            // gridColumn16
            // 
            gridColumn16.Caption = "bereits bezahlt";
            gridColumn16.FieldName = "AlreadyPayed";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 0;
            gridColumn16.Width = 88;
            // 
            // gridColumnOffenerBetrag2
            // 
            gridColumnOffenerBetrag2.Caption = "Offener Betrag";
            gridColumnOffenerBetrag2.ColumnEdit = repositoryItemCalcEdit4;
            gridColumnOffenerBetrag2.FieldName = "AmountDifference";
            gridColumnOffenerBetrag2.Name = "gridColumnOffenerBetrag2";
            gridColumnOffenerBetrag2.Visible = true;
            gridColumnOffenerBetrag2.VisibleIndex = 3;
            gridColumnOffenerBetrag2.Width = 92;
            // 
            // repositoryItemCalcEdit4
            // 
            repositoryItemCalcEdit4.AutoHeight = false;
            repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit4.Mask.EditMask = "c";
            repositoryItemCalcEdit4.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // gridColumn18
            // 
            gridColumn18.Caption = "bezahlt am";
            gridColumn18.FieldName = "AlreadyPayedOn";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 8;
            gridColumn18.Width = 104;
            // 
            // gridColumnRechnungsbetrag2
            // 
            gridColumnRechnungsbetrag2.Caption = "Rechnungsbetrag";
            gridColumnRechnungsbetrag2.ColumnEdit = repositoryItemCalcEdit6;
            gridColumnRechnungsbetrag2.FieldName = "AmountOnInvoice";
            gridColumnRechnungsbetrag2.Name = "gridColumnRechnungsbetrag2";
            gridColumnRechnungsbetrag2.Visible = true;
            gridColumnRechnungsbetrag2.VisibleIndex = 2;
            // 
            // repositoryItemCalcEdit6
            // 
            repositoryItemCalcEdit6.AutoHeight = false;
            repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit6.Mask.EditMask = "c";
            repositoryItemCalcEdit6.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // btnAbbrechen
            // 
            btnAbbrechen.Location = new System.Drawing.Point(12, 463);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new System.Drawing.Size(1037, 22);
            btnAbbrechen.StyleController = layoutControl1;
            btnAbbrechen.TabIndex = 8;
            btnAbbrechen.Text = "Abbrechen";
            // 
            // btn
            // 
            btn.Location = new System.Drawing.Point(24, 425);
            btn.Name = "btn";
            btn.Size = new System.Drawing.Size(1013, 22);
            btn.StyleController = layoutControl1;
            btn.TabIndex = 7;
            btn.Text = "Übernehmen";
            btn.Click += btn_Click;
            // 
            // gridAssignedInvoices
            // 
            gridAssignedInvoices.DataSource = camt52ToClassConverterBindingSource;
            gridAssignedInvoices.Location = new System.Drawing.Point(24, 90);
            gridAssignedInvoices.MainView = gridViewAssignedInvoices;
            gridAssignedInvoices.Name = "gridAssignedInvoices";
            gridAssignedInvoices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCalcEdit1, repositoryItemCalcEdit2, repositoryItemCalcEdit5, repositoryItemDateEdit1 });
            gridAssignedInvoices.Size = new System.Drawing.Size(1013, 331);
            gridAssignedInvoices.TabIndex = 6;
            gridAssignedInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAssignedInvoices });
            // 
            // gridViewAssignedInvoices
            // 
            gridViewAssignedInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colkind, colamount, colstate, colendToEnd, colCreditorIBAN, colCreditorName, colDebitorName, colibanDebtor, colreferenz, colnotificationState, colvalutaDate, colAssignedCustomer, colAssignedInvoiceNumber, gridColumnAlreadyPayed, gridColumnOffenerBetrag, gridColumn2, gridColumn19, colvalutaDate1, colValutaDateGeneral });
            gridViewAssignedInvoices.GridControl = gridAssignedInvoices;
            gridViewAssignedInvoices.GroupCount = 1;
            gridViewAssignedInvoices.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amount", null, "(Betrag Überweisung: ∑={0:#.##})"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "assignedInvoiceNumber", null, "(zugeordnet RE Nr: Anzahl={0})") });
            gridViewAssignedInvoices.Name = "gridViewAssignedInvoices";
            gridViewAssignedInvoices.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            gridViewAssignedInvoices.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            gridViewAssignedInvoices.OptionsView.ShowChildrenInGroupPanel = true;
            gridViewAssignedInvoices.OptionsView.ShowFooter = true;
            gridViewAssignedInvoices.OptionsView.ShowGroupedColumns = true;
            gridViewAssignedInvoices.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colamount, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colkind
            // 
            colkind.FieldName = "kind";
            colkind.Name = "colkind";
            colkind.OptionsColumn.AllowEdit = false;
            // 
            // colamount
            // 
            colamount.Caption = "Betrag Überweisung";
            colamount.ColumnEdit = repositoryItemCalcEdit1;
            colamount.FieldName = "amount";
            colamount.Name = "colamount";
            colamount.OptionsColumn.AllowEdit = false;
            colamount.Visible = true;
            colamount.VisibleIndex = 2;
            colamount.Width = 91;
            // 
            // repositoryItemCalcEdit1
            // 
            repositoryItemCalcEdit1.AutoHeight = false;
            repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit1.Mask.EditMask = "c";
            repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // colstate
            // 
            colstate.Caption = "Status";
            colstate.FieldName = "state";
            colstate.Name = "colstate";
            colstate.OptionsColumn.AllowEdit = false;
            // 
            // colendToEnd
            // 
            colendToEnd.Caption = "End To End";
            colendToEnd.FieldName = "endToEnd";
            colendToEnd.Name = "colendToEnd";
            colendToEnd.OptionsColumn.AllowEdit = false;
            // 
            // colCreditorIBAN
            // 
            colCreditorIBAN.FieldName = "CreditorIBAN";
            colCreditorIBAN.Name = "colCreditorIBAN";
            colCreditorIBAN.OptionsColumn.AllowEdit = false;
            // 
            // colCreditorName
            // 
            colCreditorName.FieldName = "CreditorName";
            colCreditorName.Name = "colCreditorName";
            colCreditorName.OptionsColumn.AllowEdit = false;
            // 
            // colDebitorName
            // 
            colDebitorName.FieldName = "DebitorName";
            colDebitorName.Name = "colDebitorName";
            colDebitorName.OptionsColumn.AllowEdit = false;
            colDebitorName.Visible = true;
            colDebitorName.VisibleIndex = 4;
            colDebitorName.Width = 91;
            // 
            // colibanDebtor
            // 
            colibanDebtor.FieldName = "ibanDebtor";
            colibanDebtor.Name = "colibanDebtor";
            colibanDebtor.OptionsColumn.AllowEdit = false;
            // 
            // colreferenz
            // 
            colreferenz.FieldName = "referenz";
            colreferenz.Name = "colreferenz";
            colreferenz.OptionsColumn.AllowEdit = false;
            colreferenz.Visible = true;
            colreferenz.VisibleIndex = 11;
            colreferenz.Width = 145;
            // 
            // colnotificationState
            // 
            colnotificationState.FieldName = "notificationState";
            colnotificationState.Name = "colnotificationState";
            colnotificationState.OptionsColumn.AllowEdit = false;
            // 
            // colvalutaDate
            // 
            colvalutaDate.FieldName = "ValutaDateGeneral";
            colvalutaDate.Name = "colvalutaDate";
            colvalutaDate.OptionsColumn.AllowEdit = false;
            colvalutaDate.Visible = true;
            colvalutaDate.VisibleIndex = 7;
            colvalutaDate.Width = 74;
            // 
            // colAssignedCustomer
            // 
            colAssignedCustomer.Caption = "zugeordneter Kundenname";
            colAssignedCustomer.FieldName = "OriginalCustomerName";
            colAssignedCustomer.Name = "colAssignedCustomer";
            colAssignedCustomer.OptionsColumn.AllowEdit = false;
            colAssignedCustomer.Visible = true;
            colAssignedCustomer.VisibleIndex = 5;
            colAssignedCustomer.Width = 91;
            // 
            // colAssignedInvoiceNumber
            // 
            colAssignedInvoiceNumber.Caption = "zugeordnet RE Nr";
            colAssignedInvoiceNumber.FieldName = "assignedInvoiceNumber";
            colAssignedInvoiceNumber.Name = "colAssignedInvoiceNumber";
            colAssignedInvoiceNumber.OptionsColumn.AllowEdit = false;
            colAssignedInvoiceNumber.Visible = true;
            colAssignedInvoiceNumber.VisibleIndex = 9;
            colAssignedInvoiceNumber.Width = 69;
            // 
            // gridColumnAlreadyPayed
            // 
            gridColumnAlreadyPayed.Caption = "bereits bezahlt";
            gridColumnAlreadyPayed.FieldName = "AlreadyPayed";
            gridColumnAlreadyPayed.Name = "gridColumnAlreadyPayed";
            gridColumnAlreadyPayed.Visible = true;
            gridColumnAlreadyPayed.VisibleIndex = 0;
            gridColumnAlreadyPayed.Width = 71;
            // 
            // gridColumnOffenerBetrag
            // 
            gridColumnOffenerBetrag.Caption = "Offener Betrag";
            gridColumnOffenerBetrag.ColumnEdit = repositoryItemCalcEdit2;
            gridColumnOffenerBetrag.FieldName = "AmountDifference";
            gridColumnOffenerBetrag.Name = "gridColumnOffenerBetrag";
            gridColumnOffenerBetrag.Visible = true;
            gridColumnOffenerBetrag.VisibleIndex = 3;
            gridColumnOffenerBetrag.Width = 74;
            // 
            // repositoryItemCalcEdit2
            // 
            repositoryItemCalcEdit2.AutoHeight = false;
            repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit2.Mask.EditMask = "c";
            repositoryItemCalcEdit2.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "bezahlt am";
            gridColumn2.FieldName = "AlreadyPayedOn";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 10;
            gridColumn2.Width = 78;
            // 
            // gridColumn19
            // 
            gridColumn19.Caption = "Rechnungsbetrag";
            gridColumn19.ColumnEdit = repositoryItemCalcEdit5;
            gridColumn19.FieldName = "AmountOnInvoice";
            gridColumn19.Name = "gridColumn19";
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 1;
            gridColumn19.Width = 61;
            // 
            // repositoryItemCalcEdit5
            // 
            repositoryItemCalcEdit5.AutoHeight = false;
            repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit5.Mask.EditMask = "c";
            repositoryItemCalcEdit5.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // colvalutaDate1
            // 
            colvalutaDate1.Caption = "valuta Buchung";
            colvalutaDate1.FieldName = "valutaDate";
            colvalutaDate1.Name = "colvalutaDate1";
            colvalutaDate1.OptionsColumn.AllowEdit = false;
            colvalutaDate1.OptionsColumn.ReadOnly = true;
            colvalutaDate1.Visible = true;
            colvalutaDate1.VisibleIndex = 8;
            colvalutaDate1.Width = 84;
            // 
            // colValutaDateGeneral
            // 
            colValutaDateGeneral.Caption = "Buchungstag";
            colValutaDateGeneral.ColumnEdit = repositoryItemDateEdit1;
            colValutaDateGeneral.FieldName = "BookingDateGeneral";
            colValutaDateGeneral.Name = "colValutaDateGeneral";
            colValutaDateGeneral.OptionsColumn.AllowEdit = false;
            colValutaDateGeneral.OptionsColumn.ReadOnly = true;
            colValutaDateGeneral.Visible = true;
            colValutaDateGeneral.VisibleIndex = 6;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabbedControlGroup1, lcibtnAbbrechen, lcisimpleButtonExport, layoutControlItem4 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1061, 497);
            layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            tabbedControlGroup1.Location = new System.Drawing.Point(0, 26);
            tabbedControlGroup1.Name = "tabbedControlGroup1";
            tabbedControlGroup1.SelectedTabPage = layoutControlGroupCamtZuordnenBar;
            tabbedControlGroup1.Size = new System.Drawing.Size(1041, 425);
            tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupCamtZuordnenBar, layoutControlGroupNichtgefundeneEinträge, layoutControlGroupUnClear, layoutControlGroupDoubled, layoutControlGroupAlreadyPaid, layoutControlGroupAll });
            // 
            // layoutControlGroupCamtZuordnenBar
            // 
            layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image = (System.Drawing.Image)resources.GetObject("layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image");
            layoutControlGroupCamtZuordnenBar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcigridAssignedInvoices, lcibtn });
            layoutControlGroupCamtZuordnenBar.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupCamtZuordnenBar.Name = "layoutControlGroupCamtZuordnenBar";
            layoutControlGroupCamtZuordnenBar.Size = new System.Drawing.Size(1017, 361);
            layoutControlGroupCamtZuordnenBar.Text = "Gefundene Rechnungen";
            // 
            // lcigridAssignedInvoices
            // 
            lcigridAssignedInvoices.Control = gridAssignedInvoices;
            lcigridAssignedInvoices.Location = new System.Drawing.Point(0, 0);
            lcigridAssignedInvoices.Name = "lcigridAssignedInvoices";
            lcigridAssignedInvoices.Size = new System.Drawing.Size(1017, 335);
            lcigridAssignedInvoices.TextSize = new System.Drawing.Size(0, 0);
            lcigridAssignedInvoices.TextVisible = false;
            // 
            // lcibtn
            // 
            lcibtn.Control = btn;
            lcibtn.Location = new System.Drawing.Point(0, 335);
            lcibtn.Name = "lcibtn";
            lcibtn.Size = new System.Drawing.Size(1017, 26);
            lcibtn.TextSize = new System.Drawing.Size(0, 0);
            lcibtn.TextVisible = false;
            // 
            // layoutControlGroupNichtgefundeneEinträge
            // 
            layoutControlGroupNichtgefundeneEinträge.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcigridControl1 });
            layoutControlGroupNichtgefundeneEinträge.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupNichtgefundeneEinträge.Name = "layoutControlGroupNichtgefundeneEinträge";
            layoutControlGroupNichtgefundeneEinträge.Size = new System.Drawing.Size(1017, 361);
            layoutControlGroupNichtgefundeneEinträge.Text = "Nicht gefundene Einträge";
            // 
            // lcigridControl1
            // 
            lcigridControl1.Control = gridControl1;
            lcigridControl1.Location = new System.Drawing.Point(0, 0);
            lcigridControl1.Name = "lcigridControl1";
            lcigridControl1.Size = new System.Drawing.Size(1017, 361);
            lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            lcigridControl1.TextVisible = false;
            // 
            // layoutControlGroupUnClear
            // 
            layoutControlGroupUnClear.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcigridControl2 });
            layoutControlGroupUnClear.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupUnClear.Name = "layoutControlGroupUnClear";
            layoutControlGroupUnClear.Size = new System.Drawing.Size(1017, 361);
            layoutControlGroupUnClear.Text = "Unklare Zuordnung";
            // 
            // lcigridControl2
            // 
            lcigridControl2.Control = gridControl2;
            lcigridControl2.Location = new System.Drawing.Point(0, 0);
            lcigridControl2.Name = "lcigridControl2";
            lcigridControl2.Size = new System.Drawing.Size(1017, 361);
            lcigridControl2.TextSize = new System.Drawing.Size(0, 0);
            lcigridControl2.TextVisible = false;
            // 
            // layoutControlGroupDoubled
            // 
            layoutControlGroupDoubled.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            layoutControlGroupDoubled.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupDoubled.Name = "layoutControlGroupDoubled";
            layoutControlGroupDoubled.Size = new System.Drawing.Size(1017, 361);
            layoutControlGroupDoubled.Text = "Doppelt";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridControlDoppelt;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1017, 361);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroupAlreadyPaid
            // 
            layoutControlGroupAlreadyPaid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroupAlreadyPaid.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupAlreadyPaid.Name = "layoutControlGroupAlreadyPaid";
            layoutControlGroupAlreadyPaid.Size = new System.Drawing.Size(1017, 361);
            layoutControlGroupAlreadyPaid.Text = "Bereits bezahlt";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControlBereitsbezahlt;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1017, 361);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupAll
            // 
            layoutControlGroupAll.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            layoutControlGroupAll.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupAll.Name = "layoutControlGroupAll";
            layoutControlGroupAll.Size = new System.Drawing.Size(1017, 361);
            layoutControlGroupAll.Text = "Alle Daten";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gridControlAlle;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(1017, 361);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // lcibtnAbbrechen
            // 
            lcibtnAbbrechen.Control = btnAbbrechen;
            lcibtnAbbrechen.Location = new System.Drawing.Point(0, 451);
            lcibtnAbbrechen.Name = "lcibtnAbbrechen";
            lcibtnAbbrechen.Size = new System.Drawing.Size(1041, 26);
            lcibtnAbbrechen.TextSize = new System.Drawing.Size(0, 0);
            lcibtnAbbrechen.TextVisible = false;
            // 
            // lcisimpleButtonExport
            // 
            lcisimpleButtonExport.Control = simpleButtonExport;
            lcisimpleButtonExport.Location = new System.Drawing.Point(0, 0);
            lcisimpleButtonExport.Name = "lcisimpleButtonExport";
            lcisimpleButtonExport.Size = new System.Drawing.Size(954, 26);
            lcisimpleButtonExport.TextSize = new System.Drawing.Size(0, 0);
            lcisimpleButtonExport.TextVisible = false;
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new System.Drawing.Point(966, 12);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(83, 22);
            simpleButton1.StyleController = layoutControl1;
            simpleButton1.TabIndex = 15;
            simpleButton1.Text = "Datei Laden";
            Visible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = simpleButton1;
            layoutControlItem4.Location = new System.Drawing.Point(954, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(87, 26);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // CAMT54Editor
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1061, 497);
            Controls.Add(layoutControl1);
            Name = "CAMT54Editor";
            Text = "CAMT52Editor";
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControlAlle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(camt52ToClassConverterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewAlle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlDoppelt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewDoppelt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlBereitsbezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewBereitsbezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridAssignedInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewAssignedInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupCamtZuordnenBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcigridAssignedInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcibtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupNichtgefundeneEinträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupUnClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcigridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupDoubled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupAlreadyPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcibtnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcisimpleButtonExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ResumeLayout(false);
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
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUnClear;
    private DevExpress.XtraLayout.LayoutControlItem lcigridControl2;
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
    private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
    private DevExpress.XtraEditors.SimpleButton simpleButtonExport;
    private DevExpress.XtraLayout.LayoutControlItem lcisimpleButtonExport;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
}
