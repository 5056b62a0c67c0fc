namespace MITETOR.helperForms
{
    partial class CreditPointEditorCoursePool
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
            this.dgvCreditpointEditor = new DevExpress.XtraGrid.GridControl();
            this.creditPointsPerUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnitNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnDeactivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbort = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidgvCreditpointEditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSaveAndExit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnDeactivate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditpointEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditPointsPerUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvCreditpointEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSaveAndExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDeactivate)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCreditpointEditor
            // 
            this.dgvCreditpointEditor.DataSource = this.creditPointsPerUnitBindingSource;
            this.dgvCreditpointEditor.Location = new System.Drawing.Point(12, 12);
            this.dgvCreditpointEditor.MainView = this.gridView1;
            this.dgvCreditpointEditor.Name = "dgvCreditpointEditor";
            this.dgvCreditpointEditor.Size = new System.Drawing.Size(524, 228);
            this.dgvCreditpointEditor.TabIndex = 0;
            this.dgvCreditpointEditor.UseEmbeddedNavigator = true;
            this.dgvCreditpointEditor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // creditPointsPerUnitBindingSource
            // 
            this.creditPointsPerUnitBindingSource.DataSource = typeof(K3Daten.creditPointsPerUnit);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnitNumber,
            this.colCreditPoints});
            this.gridView1.GridControl = this.dgvCreditpointEditor;
            this.gridView1.Name = "gridView1";
            // 
            // colUnitNumber
            // 
            this.colUnitNumber.FieldName = "UnitNumber";
            this.colUnitNumber.Name = "colUnitNumber";
            this.colUnitNumber.OptionsColumn.AllowEdit = false;
            this.colUnitNumber.OptionsColumn.ReadOnly = true;
            this.colUnitNumber.Visible = true;
            this.colUnitNumber.VisibleIndex = 0;
            this.colUnitNumber.Width = 157;
            // 
            // colCreditPoints
            // 
            this.colCreditPoints.FieldName = "CreditPoints";
            this.colCreditPoints.Name = "colCreditPoints";
            this.colCreditPoints.Visible = true;
            this.colCreditPoints.VisibleIndex = 1;
            this.colCreditPoints.Width = 373;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnDeactivate);
            this.layoutControl1.Controls.Add(this.btnAbort);
            this.layoutControl1.Controls.Add(this.btnSaveAndExit);
            this.layoutControl1.Controls.Add(this.dgvCreditpointEditor);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(548, 278);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnDeactivate
            // 
            this.btnDeactivate.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnDeactivate.Location = new System.Drawing.Point(92, 244);
            this.btnDeactivate.Name = "btnDeactivate";
            this.btnDeactivate.Size = new System.Drawing.Size(77, 22);
            this.btnDeactivate.StyleController = this.layoutControl1;
            this.btnDeactivate.TabIndex = 6;
            this.btnDeactivate.Text = "Zurücksetzen";
            this.btnDeactivate.ToolTip = "Hiermit werden alle Einträge gelöscht und wieder der Verweis auf den Haupteintrag hergestellt";
            // 
            // btnAbort
            // 
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.Location = new System.Drawing.Point(12, 244);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(76, 22);
            this.btnAbort.StyleController = this.layoutControl1;
            this.btnAbort.TabIndex = 5;
            this.btnAbort.Text = "Abbrechen";
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSaveAndExit.Location = new System.Drawing.Point(173, 244);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(363, 22);
            this.btnSaveAndExit.StyleController = this.layoutControl1;
            this.btnSaveAndExit.TabIndex = 4;
            this.btnSaveAndExit.Text = "Speichern und Schliessen";
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidgvCreditpointEditor,
            this.lcibtnSaveAndExit,
            this.lcibtnAbort,
            this.lcibtnDeactivate});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(548, 278);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcidgvCreditpointEditor
            // 
            this.lcidgvCreditpointEditor.Control = this.dgvCreditpointEditor;
            this.lcidgvCreditpointEditor.Location = new System.Drawing.Point(0, 0);
            this.lcidgvCreditpointEditor.Name = "lcidgvCreditpointEditor";
            this.lcidgvCreditpointEditor.Size = new System.Drawing.Size(528, 232);
            this.lcidgvCreditpointEditor.TextSize = new System.Drawing.Size(0, 0);
            this.lcidgvCreditpointEditor.TextVisible = false;
            // 
            // lcibtnSaveAndExit
            // 
            this.lcibtnSaveAndExit.Control = this.btnSaveAndExit;
            this.lcibtnSaveAndExit.Location = new System.Drawing.Point(161, 232);
            this.lcibtnSaveAndExit.Name = "lcibtnSaveAndExit";
            this.lcibtnSaveAndExit.Size = new System.Drawing.Size(367, 26);
            this.lcibtnSaveAndExit.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSaveAndExit.TextVisible = false;
            // 
            // lcibtnAbort
            // 
            this.lcibtnAbort.Control = this.btnAbort;
            this.lcibtnAbort.Location = new System.Drawing.Point(0, 232);
            this.lcibtnAbort.Name = "lcibtnAbort";
            this.lcibtnAbort.Size = new System.Drawing.Size(80, 26);
            this.lcibtnAbort.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAbort.TextVisible = false;
            // 
            // lcibtnDeactivate
            // 
            this.lcibtnDeactivate.Control = this.btnDeactivate;
            this.lcibtnDeactivate.Location = new System.Drawing.Point(80, 232);
            this.lcibtnDeactivate.Name = "lcibtnDeactivate";
            this.lcibtnDeactivate.Size = new System.Drawing.Size(81, 26);
            this.lcibtnDeactivate.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnDeactivate.TextVisible = false;
            // 
            // CreditPointEditorCoursePool
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(548, 278);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CreditPointEditorCoursePool";
            this.Text = "Detaillierte Credit Point Erfassung";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditpointEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditPointsPerUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgvCreditpointEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSaveAndExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDeactivate)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl dgvCreditpointEditor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource creditPointsPerUnitBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditPoints;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnDeactivate;
        private DevExpress.XtraEditors.SimpleButton btnAbort;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcidgvCreditpointEditor;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSaveAndExit;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAbort;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnDeactivate;
    }
}
