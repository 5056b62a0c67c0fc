namespace MITETOR.helperForms
{
    partial class EditCustomDataExtension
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
            this.txtNameDesFrageBogens = new DevExpress.XtraEditors.TextEdit();
            this.btnCopyToAllCourses = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopySurveyToAllKursPoolItems = new DevExpress.XtraEditors.SimpleButton();
            this.btnPaste = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.controlNavigator1 = new DevExpress.XtraEditors.ControlNavigator();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionEN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionIT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionFR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalueType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repValueTypeSelection = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colvalue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisRequired1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisMutliSelectable1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItems1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.collistItemsEN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.collistItemsIT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.collistItemsFR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnWorkflowPrefetch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxWorkFlowPrefetch = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnWorkflowOnSave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxWorkflowOnSave = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnVorgabewerteAuswertung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaysBEforeCourseStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnAttachedUserGroups = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colToDoListDaysBeforeCourseEnds = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWorkflows = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repWorkflows = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCalcEditNetto = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEditBrutto = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxVAT = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicontrolNavigator1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilabelControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCopy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnPaste = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCopySurveyToAllKursPoolItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBtnCopyToAllCourses = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCustomDataDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.customDataExtensionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalueType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisMutliSelectable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItemsEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItemsIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItemsFR = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameDesFrageBogens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repValueTypeSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxWorkFlowPrefetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxWorkflowOnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repWorkflows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicontrolNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCopySurveyToAllKursPoolItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnCopyToAllCourses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomDataDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customDataExtensionsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtNameDesFrageBogens);
            this.layoutControl1.Controls.Add(this.btnCopyToAllCourses);
            this.layoutControl1.Controls.Add(this.btnCopySurveyToAllKursPoolItems);
            this.layoutControl1.Controls.Add(this.btnPaste);
            this.layoutControl1.Controls.Add(this.btnCopy);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.controlNavigator1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(809, 505);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtNameDesFrageBogens
            // 
            this.txtNameDesFrageBogens.Location = new System.Drawing.Point(137, 55);
            this.txtNameDesFrageBogens.Name = "txtNameDesFrageBogens";
            this.txtNameDesFrageBogens.Size = new System.Drawing.Size(660, 20);
            this.txtNameDesFrageBogens.StyleController = this.layoutControl1;
            this.txtNameDesFrageBogens.TabIndex = 8;
            // 
            // btnCopyToAllCourses
            // 
            this.btnCopyToAllCourses.Location = new System.Drawing.Point(12, 445);
            this.btnCopyToAllCourses.Name = "btnCopyToAllCourses";
            this.btnCopyToAllCourses.Size = new System.Drawing.Size(785, 22);
            this.btnCopyToAllCourses.StyleController = this.layoutControl1;
            this.btnCopyToAllCourses.TabIndex = 7;
            this.btnCopyToAllCourses.Text = "Auf alle bestehenden Kurse kopieren";
            this.btnCopyToAllCourses.Click += new System.EventHandler(this.btnCopyToAllCourses_Click);
            // 
            // btnCopySurveyToAllKursPoolItems
            // 
            this.btnCopySurveyToAllKursPoolItems.Location = new System.Drawing.Point(12, 419);
            this.btnCopySurveyToAllKursPoolItems.Name = "btnCopySurveyToAllKursPoolItems";
            this.btnCopySurveyToAllKursPoolItems.Size = new System.Drawing.Size(785, 22);
            this.btnCopySurveyToAllKursPoolItems.StyleController = this.layoutControl1;
            this.btnCopySurveyToAllKursPoolItems.TabIndex = 6;
            this.btnCopySurveyToAllKursPoolItems.Text = "Diesen Fragebogen auf ALLE Kursgrundlagen anwenden";
            this.btnCopySurveyToAllKursPoolItems.Click += new System.EventHandler(this.btnCopySurveyToAllKursPoolItems_Click);
            // 
            // btnPaste
            // 
            this.btnPaste.Location = new System.Drawing.Point(406, 79);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(391, 22);
            this.btnPaste.StyleController = this.layoutControl1;
            this.btnPaste.TabIndex = 5;
            this.btnPaste.Text = "Paste";
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(12, 79);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(390, 22);
            this.btnCopy.StyleController = this.layoutControl1;
            this.btnCopy.TabIndex = 4;
            this.btnCopy.Text = "Copy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(785, 39);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Achtung: EXPERTENMODUS</br></br>Bitte achten Sie auf eine valide Konfiguration";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 471);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(785, 22);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // controlNavigator1
            // 
            this.controlNavigator1.Location = new System.Drawing.Point(12, 396);
            this.controlNavigator1.Name = "controlNavigator1";
            this.controlNavigator1.NavigatableControl = this.gridControl1;
            this.controlNavigator1.Size = new System.Drawing.Size(234, 19);
            this.controlNavigator1.StyleController = this.layoutControl1;
            this.controlNavigator1.TabIndex = 1;
            this.controlNavigator1.Text = "controlNavigator1";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 105);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEditNetto,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEditBrutto,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBoxVAT,
            this.repValueTypeSelection,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemComboBoxWorkFlowPrefetch,
            this.repositoryItemComboBoxWorkflowOnSave,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemSpinEdit3,
            this.repWorkflows});
            this.gridControl1.Size = new System.Drawing.Size(785, 287);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription1,
            this.colDescriptionEN1,
            this.colDescriptionIT1,
            this.colDescriptionFR1,
            this.colvalueType1,
            this.colvalue1,
            this.colisRequired1,
            this.colisMutliSelectable1,
            this.collistItems1,
            this.collistItemsEN1,
            this.collistItemsIT1,
            this.collistItemsFR1,
            this.gridColumnWorkflowPrefetch,
            this.gridColumnWorkflowOnSave,
            this.gridColumn1,
            this.gridColumnVorgabewerteAuswertung,
            this.colDaysBEforeCourseStart,
            this.gridColumnAttachedUserGroups,
            this.colToDoListDaysBeforeCourseEnds,
            this.colWorkflows});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colDescription1
            // 
            this.colDescription1.Caption = "Beschreibung";
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 0;
            // 
            // colDescriptionEN1
            // 
            this.colDescriptionEN1.FieldName = "DescriptionEN";
            this.colDescriptionEN1.Name = "colDescriptionEN1";
            this.colDescriptionEN1.Visible = true;
            this.colDescriptionEN1.VisibleIndex = 1;
            // 
            // colDescriptionIT1
            // 
            this.colDescriptionIT1.FieldName = "DescriptionIT";
            this.colDescriptionIT1.Name = "colDescriptionIT1";
            this.colDescriptionIT1.Visible = true;
            this.colDescriptionIT1.VisibleIndex = 2;
            // 
            // colDescriptionFR1
            // 
            this.colDescriptionFR1.FieldName = "DescriptionFR";
            this.colDescriptionFR1.Name = "colDescriptionFR1";
            this.colDescriptionFR1.Visible = true;
            this.colDescriptionFR1.VisibleIndex = 3;
            // 
            // colvalueType1
            // 
            this.colvalueType1.Caption = "Wertetyp";
            this.colvalueType1.ColumnEdit = this.repValueTypeSelection;
            this.colvalueType1.FieldName = "valueType";
            this.colvalueType1.Name = "colvalueType1";
            this.colvalueType1.Visible = true;
            this.colvalueType1.VisibleIndex = 4;
            // 
            // repValueTypeSelection
            // 
            this.repValueTypeSelection.AutoHeight = false;
            this.repValueTypeSelection.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repValueTypeSelection.Name = "repValueTypeSelection";
            // 
            // colvalue1
            // 
            this.colvalue1.FieldName = "value";
            this.colvalue1.Name = "colvalue1";
            // 
            // colisRequired1
            // 
            this.colisRequired1.Caption = "Eingabe erforderlich";
            this.colisRequired1.FieldName = "isRequired";
            this.colisRequired1.Name = "colisRequired1";
            this.colisRequired1.Visible = true;
            this.colisRequired1.VisibleIndex = 5;
            // 
            // colisMutliSelectable1
            // 
            this.colisMutliSelectable1.Caption = "Mehrfachauswahl";
            this.colisMutliSelectable1.FieldName = "isMutliSelectable";
            this.colisMutliSelectable1.Name = "colisMutliSelectable1";
            this.colisMutliSelectable1.Visible = true;
            this.colisMutliSelectable1.VisibleIndex = 6;
            // 
            // collistItems1
            // 
            this.collistItems1.Caption = "Listeneinträge";
            this.collistItems1.ColumnEdit = this.repositoryItemTextEdit1;
            this.collistItems1.FieldName = "listItems";
            this.collistItems1.Name = "collistItems1";
            this.collistItems1.Visible = true;
            this.collistItems1.VisibleIndex = 7;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // collistItemsEN1
            // 
            this.collistItemsEN1.ColumnEdit = this.repositoryItemTextEdit2;
            this.collistItemsEN1.FieldName = "listItemsEN";
            this.collistItemsEN1.Name = "collistItemsEN1";
            this.collistItemsEN1.Visible = true;
            this.collistItemsEN1.VisibleIndex = 8;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // collistItemsIT1
            // 
            this.collistItemsIT1.ColumnEdit = this.repositoryItemTextEdit3;
            this.collistItemsIT1.FieldName = "listItemsIT";
            this.collistItemsIT1.Name = "collistItemsIT1";
            this.collistItemsIT1.Visible = true;
            this.collistItemsIT1.VisibleIndex = 9;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // collistItemsFR1
            // 
            this.collistItemsFR1.ColumnEdit = this.repositoryItemTextEdit4;
            this.collistItemsFR1.FieldName = "listItemsFR";
            this.collistItemsFR1.Name = "collistItemsFR1";
            this.collistItemsFR1.Visible = true;
            this.collistItemsFR1.VisibleIndex = 10;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // gridColumnWorkflowPrefetch
            // 
            this.gridColumnWorkflowPrefetch.Caption = "Workflow Prefetch";
            this.gridColumnWorkflowPrefetch.ColumnEdit = this.repositoryItemComboBoxWorkFlowPrefetch;
            this.gridColumnWorkflowPrefetch.FieldName = "WorkflowGeneratorPreFetch";
            this.gridColumnWorkflowPrefetch.Name = "gridColumnWorkflowPrefetch";
            // 
            // repositoryItemComboBoxWorkFlowPrefetch
            // 
            this.repositoryItemComboBoxWorkFlowPrefetch.AutoHeight = false;
            this.repositoryItemComboBoxWorkFlowPrefetch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxWorkFlowPrefetch.Name = "repositoryItemComboBoxWorkFlowPrefetch";
            // 
            // gridColumnWorkflowOnSave
            // 
            this.gridColumnWorkflowOnSave.Caption = "Workflow OnSave";
            this.gridColumnWorkflowOnSave.ColumnEdit = this.repositoryItemComboBoxWorkflowOnSave;
            this.gridColumnWorkflowOnSave.FieldName = "WorkflowGeneratorOnSave";
            this.gridColumnWorkflowOnSave.Name = "gridColumnWorkflowOnSave";
            // 
            // repositoryItemComboBoxWorkflowOnSave
            // 
            this.repositoryItemComboBoxWorkflowOnSave.AutoHeight = false;
            this.repositoryItemComboBoxWorkflowOnSave.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxWorkflowOnSave.Name = "repositoryItemComboBoxWorkflowOnSave";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "order";
            this.gridColumn1.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn1.FieldName = "orderID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridColumnVorgabewerteAuswertung
            // 
            this.gridColumnVorgabewerteAuswertung.Caption = "Vorgabewerte Auswertung";
            this.gridColumnVorgabewerteAuswertung.FieldName = "correctValues";
            this.gridColumnVorgabewerteAuswertung.Name = "gridColumnVorgabewerteAuswertung";
            this.gridColumnVorgabewerteAuswertung.Visible = true;
            this.gridColumnVorgabewerteAuswertung.VisibleIndex = 11;
            // 
            // colDaysBEforeCourseStart
            // 
            this.colDaysBEforeCourseStart.Caption = "Tage vor Kursstart";
            this.colDaysBEforeCourseStart.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colDaysBEforeCourseStart.FieldName = "ToDoListDaysBeforeCourseStart";
            this.colDaysBEforeCourseStart.Name = "colDaysBEforeCourseStart";
            this.colDaysBEforeCourseStart.Visible = true;
            this.colDaysBEforeCourseStart.VisibleIndex = 12;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // gridColumnAttachedUserGroups
            // 
            this.gridColumnAttachedUserGroups.Caption = "Gruppenzuordnung";
            this.gridColumnAttachedUserGroups.ColumnEdit = this.repositoryItemCheckedComboBoxEdit1;
            this.gridColumnAttachedUserGroups.FieldName = "AttachedUserGroups";
            this.gridColumnAttachedUserGroups.Name = "gridColumnAttachedUserGroups";
            this.gridColumnAttachedUserGroups.Visible = true;
            this.gridColumnAttachedUserGroups.VisibleIndex = 14;
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // colToDoListDaysBeforeCourseEnds
            // 
            this.colToDoListDaysBeforeCourseEnds.Caption = "Tage vor Kursende";
            this.colToDoListDaysBeforeCourseEnds.ColumnEdit = this.repositoryItemSpinEdit3;
            this.colToDoListDaysBeforeCourseEnds.FieldName = "ToDoListDaysBeforeCourseEnds";
            this.colToDoListDaysBeforeCourseEnds.Name = "colToDoListDaysBeforeCourseEnds";
            this.colToDoListDaysBeforeCourseEnds.Visible = true;
            this.colToDoListDaysBeforeCourseEnds.VisibleIndex = 13;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // colWorkflows
            // 
            this.colWorkflows.Caption = "Workflows";
            this.colWorkflows.ColumnEdit = this.repWorkflows;
            this.colWorkflows.FieldName = "WorkflowGeneratorOnSaveForToDoList";
            this.colWorkflows.Name = "colWorkflows";
            // 
            // repWorkflows
            // 
            this.repWorkflows.AutoHeight = false;
            this.repWorkflows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repWorkflows.Name = "repWorkflows";
            // 
            // repositoryItemCalcEditNetto
            // 
            this.repositoryItemCalcEditNetto.AutoHeight = false;
            this.repositoryItemCalcEditNetto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditNetto.Mask.EditMask = "c4";
            this.repositoryItemCalcEditNetto.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEditNetto.Name = "repositoryItemCalcEditNetto";
            this.repositoryItemCalcEditNetto.Precision = 8;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemCalcEditBrutto
            // 
            this.repositoryItemCalcEditBrutto.AutoHeight = false;
            this.repositoryItemCalcEditBrutto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditBrutto.Mask.EditMask = "c4";
            this.repositoryItemCalcEditBrutto.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEditBrutto.Name = "repositoryItemCalcEditBrutto";
            this.repositoryItemCalcEditBrutto.ReadOnly = true;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBoxVAT
            // 
            this.repositoryItemComboBoxVAT.AutoHeight = false;
            this.repositoryItemComboBoxVAT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBoxVAT.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBoxVAT.Name = "repositoryItemComboBoxVAT";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1,
            this.lcicontrolNavigator1,
            this.lcibtnSave,
            this.lcilabelControl1,
            this.lcibtnCopy,
            this.lcibtnPaste,
            this.lcibtnCopySurveyToAllKursPoolItems,
            this.layoutControlItemBtnCopyToAllCourses,
            this.layoutControlItemCustomDataDescription});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(809, 505);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.CustomizationFormText = "layoutControlItem1";
            this.lcigridControl1.Location = new System.Drawing.Point(0, 93);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(789, 291);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcicontrolNavigator1
            // 
            this.lcicontrolNavigator1.Control = this.controlNavigator1;
            this.lcicontrolNavigator1.CustomizationFormText = "layoutControlItem2";
            this.lcicontrolNavigator1.Location = new System.Drawing.Point(0, 384);
            this.lcicontrolNavigator1.Name = "lcicontrolNavigator1";
            this.lcicontrolNavigator1.Size = new System.Drawing.Size(789, 23);
            this.lcicontrolNavigator1.TextSize = new System.Drawing.Size(0, 0);
            this.lcicontrolNavigator1.TextVisible = false;
            // 
            // lcibtnSave
            // 
            this.lcibtnSave.Control = this.btnSave;
            this.lcibtnSave.CustomizationFormText = "layoutControlItem3";
            this.lcibtnSave.Location = new System.Drawing.Point(0, 459);
            this.lcibtnSave.Name = "lcibtnSave";
            this.lcibtnSave.Size = new System.Drawing.Size(789, 26);
            this.lcibtnSave.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSave.TextVisible = false;
            // 
            // lcilabelControl1
            // 
            this.lcilabelControl1.Control = this.labelControl1;
            this.lcilabelControl1.CustomizationFormText = "layoutControlItem4";
            this.lcilabelControl1.Location = new System.Drawing.Point(0, 0);
            this.lcilabelControl1.Name = "lcilabelControl1";
            this.lcilabelControl1.Size = new System.Drawing.Size(789, 43);
            this.lcilabelControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcilabelControl1.TextVisible = false;
            // 
            // lcibtnCopy
            // 
            this.lcibtnCopy.Control = this.btnCopy;
            this.lcibtnCopy.Location = new System.Drawing.Point(0, 67);
            this.lcibtnCopy.Name = "lcibtnCopy";
            this.lcibtnCopy.Size = new System.Drawing.Size(394, 26);
            this.lcibtnCopy.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCopy.TextVisible = false;
            // 
            // lcibtnPaste
            // 
            this.lcibtnPaste.Control = this.btnPaste;
            this.lcibtnPaste.Location = new System.Drawing.Point(394, 67);
            this.lcibtnPaste.Name = "lcibtnPaste";
            this.lcibtnPaste.Size = new System.Drawing.Size(395, 26);
            this.lcibtnPaste.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnPaste.TextVisible = false;
            // 
            // lcibtnCopySurveyToAllKursPoolItems
            // 
            this.lcibtnCopySurveyToAllKursPoolItems.Control = this.btnCopySurveyToAllKursPoolItems;
            this.lcibtnCopySurveyToAllKursPoolItems.Location = new System.Drawing.Point(0, 407);
            this.lcibtnCopySurveyToAllKursPoolItems.Name = "lcibtnCopySurveyToAllKursPoolItems";
            this.lcibtnCopySurveyToAllKursPoolItems.Size = new System.Drawing.Size(789, 26);
            this.lcibtnCopySurveyToAllKursPoolItems.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCopySurveyToAllKursPoolItems.TextVisible = false;
            // 
            // layoutControlItemBtnCopyToAllCourses
            // 
            this.layoutControlItemBtnCopyToAllCourses.Control = this.btnCopyToAllCourses;
            this.layoutControlItemBtnCopyToAllCourses.Location = new System.Drawing.Point(0, 433);
            this.layoutControlItemBtnCopyToAllCourses.Name = "layoutControlItemBtnCopyToAllCourses";
            this.layoutControlItemBtnCopyToAllCourses.Size = new System.Drawing.Size(789, 26);
            this.layoutControlItemBtnCopyToAllCourses.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBtnCopyToAllCourses.TextVisible = false;
            this.layoutControlItemBtnCopyToAllCourses.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemCustomDataDescription
            // 
            this.layoutControlItemCustomDataDescription.Control = this.txtNameDesFrageBogens;
            this.layoutControlItemCustomDataDescription.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItemCustomDataDescription.Name = "layoutControlItemCustomDataDescription";
            this.layoutControlItemCustomDataDescription.Size = new System.Drawing.Size(789, 24);
            this.layoutControlItemCustomDataDescription.Text = "Name des Fragebogens";
            this.layoutControlItemCustomDataDescription.TextSize = new System.Drawing.Size(121, 13);
            // 
            // customDataExtensionsBindingSource
            // 
            this.customDataExtensionsBindingSource.DataSource = typeof(K3Daten.CustomDataExtensions);
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // colDescriptionEN
            // 
            this.colDescriptionEN.FieldName = "DescriptionEN";
            this.colDescriptionEN.Name = "colDescriptionEN";
            this.colDescriptionEN.Visible = true;
            this.colDescriptionEN.VisibleIndex = 1;
            // 
            // colDescriptionIT
            // 
            this.colDescriptionIT.FieldName = "DescriptionIT";
            this.colDescriptionIT.Name = "colDescriptionIT";
            this.colDescriptionIT.Visible = true;
            this.colDescriptionIT.VisibleIndex = 2;
            // 
            // colDescriptionFR
            // 
            this.colDescriptionFR.FieldName = "DescriptionFR";
            this.colDescriptionFR.Name = "colDescriptionFR";
            this.colDescriptionFR.Visible = true;
            this.colDescriptionFR.VisibleIndex = 3;
            // 
            // colvalueType
            // 
            this.colvalueType.FieldName = "valueType";
            this.colvalueType.Name = "colvalueType";
            this.colvalueType.Visible = true;
            this.colvalueType.VisibleIndex = 4;
            // 
            // colvalue
            // 
            this.colvalue.FieldName = "value";
            this.colvalue.Name = "colvalue";
            this.colvalue.Visible = true;
            this.colvalue.VisibleIndex = 5;
            // 
            // colisRequired
            // 
            this.colisRequired.FieldName = "isRequired";
            this.colisRequired.Name = "colisRequired";
            this.colisRequired.Visible = true;
            this.colisRequired.VisibleIndex = 6;
            // 
            // colisMutliSelectable
            // 
            this.colisMutliSelectable.FieldName = "isMutliSelectable";
            this.colisMutliSelectable.Name = "colisMutliSelectable";
            this.colisMutliSelectable.Visible = true;
            this.colisMutliSelectable.VisibleIndex = 7;
            // 
            // collistItems
            // 
            this.collistItems.FieldName = "listItems";
            this.collistItems.Name = "collistItems";
            this.collistItems.Visible = true;
            this.collistItems.VisibleIndex = 8;
            // 
            // collistItemsEN
            // 
            this.collistItemsEN.FieldName = "listItemsEN";
            this.collistItemsEN.Name = "collistItemsEN";
            this.collistItemsEN.Visible = true;
            this.collistItemsEN.VisibleIndex = 9;
            // 
            // collistItemsIT
            // 
            this.collistItemsIT.FieldName = "listItemsIT";
            this.collistItemsIT.Name = "collistItemsIT";
            this.collistItemsIT.Visible = true;
            this.collistItemsIT.VisibleIndex = 10;
            // 
            // collistItemsFR
            // 
            this.collistItemsFR.FieldName = "listItemsFR";
            this.collistItemsFR.Name = "collistItemsFR";
            this.collistItemsFR.Visible = true;
            this.collistItemsFR.VisibleIndex = 11;
            // 
            // EditCustomDataExtension
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(809, 505);
            this.Controls.Add(this.layoutControl1);
            this.Name = "EditCustomDataExtension";
            this.Text = "CustomDataExtension";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNameDesFrageBogens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repValueTypeSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxWorkFlowPrefetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxWorkflowOnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repWorkflows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicontrolNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCopySurveyToAllKursPoolItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnCopyToAllCourses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomDataDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customDataExtensionsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
        private DevExpress.XtraLayout.LayoutControlItem lcicontrolNavigator1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcilabelControl1;
        private System.Windows.Forms.BindingSource customDataExtensionsBindingSource;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditNetto;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditBrutto;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxVAT;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repValueTypeSelection;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionEN;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionIT;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionFR;
        private DevExpress.XtraGrid.Columns.GridColumn colvalueType;
        private DevExpress.XtraGrid.Columns.GridColumn colvalue;
        private DevExpress.XtraGrid.Columns.GridColumn colisRequired;
        private DevExpress.XtraGrid.Columns.GridColumn colisMutliSelectable;
        private DevExpress.XtraGrid.Columns.GridColumn collistItems;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsEN;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsIT;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsFR;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionEN1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionIT1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionFR1;
        private DevExpress.XtraGrid.Columns.GridColumn colvalueType1;
        private DevExpress.XtraGrid.Columns.GridColumn colvalue1;
        private DevExpress.XtraGrid.Columns.GridColumn colisRequired1;
        private DevExpress.XtraGrid.Columns.GridColumn colisMutliSelectable1;
        private DevExpress.XtraGrid.Columns.GridColumn collistItems1;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsEN1;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsIT1;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsFR1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.SimpleButton btnPaste;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCopy;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnPaste;
        private DevExpress.XtraEditors.SimpleButton btnCopySurveyToAllKursPoolItems;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCopySurveyToAllKursPoolItems;
        private DevExpress.XtraEditors.SimpleButton btnCopyToAllCourses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnCopyToAllCourses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomDataDescription;
        public DevExpress.XtraEditors.TextEdit txtNameDesFrageBogens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWorkflowPrefetch;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxWorkFlowPrefetch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWorkflowOnSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxWorkflowOnSave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVorgabewerteAuswertung;
        private DevExpress.XtraGrid.Columns.GridColumn colDaysBEforeCourseStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAttachedUserGroups;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colToDoListDaysBeforeCourseEnds;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkflows;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repWorkflows;
    }
}
