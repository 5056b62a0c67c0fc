namespace MITETOR
{
    partial class ctlPartnerlisten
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
            this.dGVPartnerlisten = new DevExpress.XtraGrid.GridControl();
            this.gridPartnerlisten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGruppierungsnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colGeschlecht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVPartnerlisten = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSpeichern = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicheckButton1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dGVPartnerlisten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPartnerlisten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVPartnerlisten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // dGVPartnerlisten
            // 
            this.dGVPartnerlisten.Location = new System.Drawing.Point(12, 38);
            this.dGVPartnerlisten.MainView = this.gridPartnerlisten;
            this.dGVPartnerlisten.Name = "dGVPartnerlisten";
            this.dGVPartnerlisten.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.dGVPartnerlisten.Size = new System.Drawing.Size(673, 238);
            this.dGVPartnerlisten.TabIndex = 0;
            this.dGVPartnerlisten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridPartnerlisten});
            // 
            // gridPartnerlisten
            // 
            this.gridPartnerlisten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colGruppierungsnummer,
            this.colGeschlecht});
            this.gridPartnerlisten.GridControl = this.dGVPartnerlisten;
            this.gridPartnerlisten.Name = "gridPartnerlisten";
            this.gridPartnerlisten.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridPartnerlisten_RowUpdated);
            // 
            // colName
            // 
            this.colName.Caption = "Kundenname";
            this.colName.FieldName = "RefToTeilnehmer.DisplayName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 493;
            // 
            // colGruppierungsnummer
            // 
            this.colGruppierungsnummer.Caption = "Gruppierung";
            this.colGruppierungsnummer.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colGruppierungsnummer.FieldName = "KursGruppenBildung";
            this.colGruppierungsnummer.Name = "colGruppierungsnummer";
            this.colGruppierungsnummer.Visible = true;
            this.colGruppierungsnummer.VisibleIndex = 2;
            this.colGruppierungsnummer.Width = 103;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colGeschlecht
            // 
            this.colGeschlecht.Caption = "Geschlecht";
            this.colGeschlecht.FieldName = "RefToTeilnehmer.Gender";
            this.colGeschlecht.Name = "colGeschlecht";
            this.colGeschlecht.OptionsColumn.AllowEdit = false;
            this.colGeschlecht.OptionsColumn.ReadOnly = true;
            this.colGeschlecht.Visible = true;
            this.colGeschlecht.VisibleIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkButton1);
            this.layoutControl1.Controls.Add(this.btnSpeichern);
            this.layoutControl1.Controls.Add(this.dGVPartnerlisten);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(697, 314);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkButton1
            // 
            this.checkButton1.Location = new System.Drawing.Point(12, 12);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(673, 22);
            this.checkButton1.StyleController = this.layoutControl1;
            this.checkButton1.TabIndex = 6;
            this.checkButton1.Text = "Sortierung deaktivieren";
            this.checkButton1.CheckedChanged += new System.EventHandler(this.checkButton1_CheckedChanged);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(12, 280);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(673, 22);
            this.btnSpeichern.StyleController = this.layoutControl1;
            this.btnSpeichern.TabIndex = 5;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVPartnerlisten,
            this.lcibtnSpeichern,
            this.lcicheckButton1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(697, 314);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcidGVPartnerlisten
            // 
            this.lcidGVPartnerlisten.Control = this.dGVPartnerlisten;
            this.lcidGVPartnerlisten.CustomizationFormText = "layoutControlItem1";
            this.lcidGVPartnerlisten.Location = new System.Drawing.Point(0, 26);
            this.lcidGVPartnerlisten.Name = "lcidGVPartnerlisten";
            this.lcidGVPartnerlisten.Size = new System.Drawing.Size(677, 242);
            this.lcidGVPartnerlisten.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVPartnerlisten.TextVisible = false;
            // 
            // lcibtnSpeichern
            // 
            this.lcibtnSpeichern.Control = this.btnSpeichern;
            this.lcibtnSpeichern.CustomizationFormText = "layoutControlItem3";
            this.lcibtnSpeichern.Location = new System.Drawing.Point(0, 268);
            this.lcibtnSpeichern.Name = "lcibtnSpeichern";
            this.lcibtnSpeichern.Size = new System.Drawing.Size(677, 26);
            this.lcibtnSpeichern.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSpeichern.TextVisible = false;
            // 
            // lcicheckButton1
            // 
            this.lcicheckButton1.Control = this.checkButton1;
            this.lcicheckButton1.CustomizationFormText = "layoutControlItem4";
            this.lcicheckButton1.Location = new System.Drawing.Point(0, 0);
            this.lcicheckButton1.Name = "lcicheckButton1";
            this.lcicheckButton1.Size = new System.Drawing.Size(677, 26);
            this.lcicheckButton1.TextSize = new System.Drawing.Size(0, 0);
            this.lcicheckButton1.TextVisible = false;
            // 
            // ctlPartnerlisten
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(697, 314);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ctlPartnerlisten";
            ((System.ComponentModel.ISupportInitialize)(this.dGVPartnerlisten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPartnerlisten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVPartnerlisten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckButton1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl dGVPartnerlisten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridPartnerlisten;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colGruppierungsnummer;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVPartnerlisten;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSpeichern;
        private DevExpress.XtraGrid.Columns.GridColumn colGeschlecht;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private DevExpress.XtraLayout.LayoutControlItem lcicheckButton1;
    }
}
