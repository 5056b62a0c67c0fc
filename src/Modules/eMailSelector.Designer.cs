namespace MITETOR.Modules
{
    partial class eMailSelector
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
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.btnAssign = new DevExpress.XtraEditors.SimpleButton();
            this.btnTakeSelection = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.eMailsDisplayItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fieldDisplayName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldeMailValue1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMethodName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSelected1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTblTeilnehmerObject1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcipivotGridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicomboBoxEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnTakeSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnAssign = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnAbbrechen = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMailsDisplayItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicomboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnTakeSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAssign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAbbrechen)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnAbbrechen);
            this.layoutControl1.Controls.Add(this.btnAssign);
            this.layoutControl1.Controls.Add(this.btnTakeSelection);
            this.layoutControl1.Controls.Add(this.comboBoxEdit1);
            this.layoutControl1.Controls.Add(this.pivotGridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(821, 528);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(12, 494);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(83, 22);
            this.btnAbbrechen.StyleController = this.layoutControl1;
            this.btnAbbrechen.TabIndex = 8;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAssign
            // 
            this.btnAssign.Location = new System.Drawing.Point(733, 12);
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Size = new System.Drawing.Size(76, 22);
            this.btnAssign.StyleController = this.layoutControl1;
            this.btnAssign.TabIndex = 7;
            this.btnAssign.Text = "Anwenden";
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
            // 
            // btnTakeSelection
            // 
            this.btnTakeSelection.Location = new System.Drawing.Point(99, 494);
            this.btnTakeSelection.Name = "btnTakeSelection";
            this.btnTakeSelection.Size = new System.Drawing.Size(710, 22);
            this.btnTakeSelection.StyleController = this.layoutControl1;
            this.btnTakeSelection.TabIndex = 6;
            this.btnTakeSelection.Text = "Übernehmen";
            this.btnTakeSelection.Click += new System.EventHandler(this.btnTakeSelection_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(110, 12);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(619, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl1;
            this.comboBoxEdit1.TabIndex = 5;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.DataSource = this.eMailsDisplayItemsBindingSource;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldDisplayName1,
            this.fieldeMailValue1,
            this.fieldMethodName1,
            this.fieldSelected1,
            this.fieldTblTeilnehmerObject1});
            this.pivotGridControl1.Location = new System.Drawing.Point(12, 38);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotGridControl1.OptionsView.ShowColumnGrandTotalHeader = false;
            this.pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
            this.pivotGridControl1.OptionsView.ShowColumnHeaders = false;
            this.pivotGridControl1.OptionsView.ShowColumnTotals = false;
            this.pivotGridControl1.OptionsView.ShowDataHeaders = false;
            this.pivotGridControl1.OptionsView.ShowFilterHeaders = false;
            this.pivotGridControl1.OptionsView.ShowRowGrandTotalHeader = false;
            this.pivotGridControl1.OptionsView.ShowRowGrandTotals = false;
            this.pivotGridControl1.OptionsView.ShowRowHeaders = false;
            this.pivotGridControl1.OptionsView.ShowRowTotals = false;
            this.pivotGridControl1.Size = new System.Drawing.Size(797, 452);
            this.pivotGridControl1.TabIndex = 4;
            // 
            // fieldDisplayName1
            // 
            this.fieldDisplayName1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDisplayName1.AreaIndex = 0;
            this.fieldDisplayName1.FieldName = "DisplayName";
            this.fieldDisplayName1.Name = "fieldDisplayName1";
            // 
            // fieldeMailValue1
            // 
            this.fieldeMailValue1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldeMailValue1.AreaIndex = 0;
            this.fieldeMailValue1.Caption = "Adresse";
            this.fieldeMailValue1.EmptyCellText = "keine Adresse vorhanden";
            this.fieldeMailValue1.FieldEdit = this.repositoryItemTextEdit1;
            this.fieldeMailValue1.FieldName = "eMailValue";
            this.fieldeMailValue1.Name = "fieldeMailValue1";
            this.fieldeMailValue1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            // 
            // fieldMethodName1
            // 
            this.fieldMethodName1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMethodName1.AreaIndex = 0;
            this.fieldMethodName1.FieldName = "MethodName";
            this.fieldMethodName1.Name = "fieldMethodName1";
            // 
            // fieldSelected1
            // 
            this.fieldSelected1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSelected1.AreaIndex = 1;
            this.fieldSelected1.Caption = "Ausgewählt";
            this.fieldSelected1.FieldEdit = this.repositoryItemCheckEdit1;
            this.fieldSelected1.FieldName = "Selected";
            this.fieldSelected1.Name = "fieldSelected1";
            this.fieldSelected1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            // 
            // fieldTblTeilnehmerObject1
            // 
            this.fieldTblTeilnehmerObject1.AreaIndex = 0;
            this.fieldTblTeilnehmerObject1.FieldName = "TblTeilnehmerObject";
            this.fieldTblTeilnehmerObject1.Name = "fieldTblTeilnehmerObject1";
            this.fieldTblTeilnehmerObject1.Visible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcipivotGridControl1,
            this.lcicomboBoxEdit1,
            this.lcibtnTakeSelection,
            this.lcibtnAssign,
            this.lcibtnAbbrechen});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(821, 528);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcipivotGridControl1
            // 
            this.lcipivotGridControl1.Control = this.pivotGridControl1;
            this.lcipivotGridControl1.Location = new System.Drawing.Point(0, 26);
            this.lcipivotGridControl1.Name = "lcipivotGridControl1";
            this.lcipivotGridControl1.Size = new System.Drawing.Size(801, 456);
            this.lcipivotGridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcipivotGridControl1.TextVisible = false;
            // 
            // lcicomboBoxEdit1
            // 
            this.lcicomboBoxEdit1.Control = this.comboBoxEdit1;
            this.lcicomboBoxEdit1.Location = new System.Drawing.Point(0, 0);
            this.lcicomboBoxEdit1.Name = "lcicomboBoxEdit1";
            this.lcicomboBoxEdit1.Size = new System.Drawing.Size(721, 26);
            this.lcicomboBoxEdit1.Text = "Standard Auswahl";
            this.lcicomboBoxEdit1.TextSize = new System.Drawing.Size(94, 13);
            // 
            // lcibtnTakeSelection
            // 
            this.lcibtnTakeSelection.Control = this.btnTakeSelection;
            this.lcibtnTakeSelection.Location = new System.Drawing.Point(87, 482);
            this.lcibtnTakeSelection.Name = "lcibtnTakeSelection";
            this.lcibtnTakeSelection.Size = new System.Drawing.Size(714, 26);
            this.lcibtnTakeSelection.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnTakeSelection.TextVisible = false;
            // 
            // lcibtnAssign
            // 
            this.lcibtnAssign.Control = this.btnAssign;
            this.lcibtnAssign.Location = new System.Drawing.Point(721, 0);
            this.lcibtnAssign.Name = "lcibtnAssign";
            this.lcibtnAssign.Size = new System.Drawing.Size(80, 26);
            this.lcibtnAssign.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAssign.TextVisible = false;
            // 
            // lcibtnAbbrechen
            // 
            this.lcibtnAbbrechen.Control = this.btnAbbrechen;
            this.lcibtnAbbrechen.Location = new System.Drawing.Point(0, 482);
            this.lcibtnAbbrechen.Name = "lcibtnAbbrechen";
            this.lcibtnAbbrechen.Size = new System.Drawing.Size(87, 26);
            this.lcibtnAbbrechen.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAbbrechen.TextVisible = false;
            // 
            // eMailSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(821, 528);
            this.Controls.Add(this.layoutControl1);
            this.Name = "eMailSelector";
            this.Text = "eMailSelector";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMailsDisplayItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicomboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnTakeSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAssign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAbbrechen)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcipivotGridControl1;
        private DevExpress.XtraEditors.SimpleButton btnTakeSelection;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.BindingSource eMailsDisplayItemsBindingSource;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDisplayName1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldeMailValue1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMethodName1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSelected1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTblTeilnehmerObject1;
        private DevExpress.XtraLayout.LayoutControlItem lcicomboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnTakeSelection;
        private DevExpress.XtraEditors.SimpleButton btnAssign;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAssign;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAbbrechen;
    }
}
