namespace MITETOR
{
    partial class frmSMSSender
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewReceiver = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lblBalance = new DevExpress.XtraEditors.LabelControl();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddVar = new DevExpress.XtraEditors.SimpleButton();
            this.cboVariable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcimemoEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicboVariable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBTNVar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSend = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblBalance = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVariable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboVariable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBTNVar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            this.layoutControlMain.Controls.Add(this.checkEdit1);
            this.layoutControlMain.Controls.Add(this.gridControl1);
            this.layoutControlMain.Controls.Add(this.lblBalance);
            this.layoutControlMain.Controls.Add(this.btnSend);
            this.layoutControlMain.Controls.Add(this.btnAddVar);
            this.layoutControlMain.Controls.Add(this.cboVariable);
            this.layoutControlMain.Controls.Add(this.memoEdit1);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(627, 262);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            this.gridControl1.Location = new System.Drawing.Point(12, 45);
            this.gridControl1.MainView = this.gridViewReceiver;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControl1.Size = new System.Drawing.Size(239, 205);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReceiver});
            this.gridViewReceiver.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSel,
            this.colName,
            this.colNumber,
            this.gridColumn1});
            this.gridViewReceiver.GridControl = this.gridControl1;
            this.gridViewReceiver.Name = "gridViewReceiver";
            this.colSel.Caption = "X";
            this.colSel.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSel.FieldName = "Selected";
            this.colSel.Name = "colSel";
            this.colSel.Visible = true;
            this.colSel.VisibleIndex = 0;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.colName.Caption = "Name";
            this.colName.FieldName = "DisplayName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colNumber.Caption = "Nummer";
            this.colNumber.FieldName = "Nummer";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 2;
            this.gridColumn1.Caption = "gesendet";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn1.FieldName = "gesendet";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.lblBalance.Location = new System.Drawing.Point(12, 12);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(55, 13);
            this.lblBalance.StyleController = this.layoutControlMain;
            this.lblBalance.TabIndex = 9;
            this.lblBalance.Text = "Guthaben:";
            this.btnSend.Location = new System.Drawing.Point(255, 228);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(360, 22);
            this.btnSend.StyleController = this.layoutControlMain;
            this.btnSend.TabIndex = 8;
            this.btnSend.Text = "Senden";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnAddVar.Location = new System.Drawing.Point(486, 29);
            this.btnAddVar.Name = "btnAddVar";
            this.btnAddVar.Size = new System.Drawing.Size(129, 22);
            this.btnAddVar.StyleController = this.layoutControlMain;
            this.btnAddVar.TabIndex = 7;
            this.btnAddVar.Text = "Einfügen";
            this.btnAddVar.Click += new System.EventHandler(this.btnAddVar_Click);
            this.cboVariable.EditValue = "<Nachname>";
            this.cboVariable.Location = new System.Drawing.Point(255, 45);
            this.cboVariable.Name = "cboVariable";
            this.cboVariable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVariable.Properties.Items.AddRange(new object[] {
            "<Anrede>",
            "<Vorname>",
            "<Nachname>"});
            this.cboVariable.Size = new System.Drawing.Size(227, 20);
            this.cboVariable.StyleController = this.layoutControlMain;
            this.cboVariable.TabIndex = 6;
            this.memoEdit1.Location = new System.Drawing.Point(255, 94);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.MaxLength = 160;
            this.memoEdit1.Size = new System.Drawing.Size(360, 130);
            this.memoEdit1.StyleController = this.layoutControlMain;
            this.memoEdit1.TabIndex = 5;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcimemoEdit1,
            this.lcicboVariable,
            this.lciBTNVar,
            this.lcibtnSend,
            this.lcilblBalance,
            this.lcigridControl1,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(627, 262);
            this.layoutControlGroup1.TextVisible = false;
            this.lcimemoEdit1.Control = this.memoEdit1;
            this.lcimemoEdit1.CustomizationFormText = "SMS Text";
            this.lcimemoEdit1.Location = new System.Drawing.Point(243, 66);
            this.lcimemoEdit1.Name = "lcimemoEdit1";
            this.lcimemoEdit1.Size = new System.Drawing.Size(364, 150);
            this.lcimemoEdit1.Text = "SMS Text";
            this.lcimemoEdit1.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcimemoEdit1.TextSize = new System.Drawing.Size(83, 13);
            this.lcicboVariable.Control = this.cboVariable;
            this.lcicboVariable.CustomizationFormText = "Variable wählen";
            this.lcicboVariable.Location = new System.Drawing.Point(243, 17);
            this.lcicboVariable.Name = "lcicboVariable";
            this.lcicboVariable.Size = new System.Drawing.Size(231, 49);
            this.lcicboVariable.Text = "Variable wählen";
            this.lcicboVariable.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcicboVariable.TextSize = new System.Drawing.Size(83, 13);
            this.lciBTNVar.Control = this.btnAddVar;
            this.lciBTNVar.CustomizationFormText = "layoutControlItem1";
            this.lciBTNVar.Location = new System.Drawing.Point(474, 17);
            this.lciBTNVar.Name = "lciBTNVar";
            this.lciBTNVar.Size = new System.Drawing.Size(133, 26);
            this.lciBTNVar.TextSize = new System.Drawing.Size(0, 0);
            this.lciBTNVar.TextVisible = false;
            this.lcibtnSend.Control = this.btnSend;
            this.lcibtnSend.CustomizationFormText = "layoutControlItem2";
            this.lcibtnSend.Location = new System.Drawing.Point(243, 216);
            this.lcibtnSend.Name = "lcibtnSend";
            this.lcibtnSend.Size = new System.Drawing.Size(364, 26);
            this.lcibtnSend.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSend.TextVisible = false;
            this.lcilblBalance.Control = this.lblBalance;
            this.lcilblBalance.CustomizationFormText = "layoutControlItem1";
            this.lcilblBalance.Location = new System.Drawing.Point(0, 0);
            this.lcilblBalance.Name = "lcilblBalance";
            this.lcilblBalance.Size = new System.Drawing.Size(607, 17);
            this.lcilblBalance.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblBalance.TextVisible = false;
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.CustomizationFormText = "Empfänger";
            this.lcigridControl1.Location = new System.Drawing.Point(0, 17);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(243, 225);
            this.lcigridControl1.Text = "Empfänger";
            this.lcigridControl1.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcigridControl1.TextSize = new System.Drawing.Size(83, 13);
            this.checkEdit1.Location = new System.Drawing.Point(486, 55);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Long SMS versenden";
            this.checkEdit1.Size = new System.Drawing.Size(129, 19);
            this.checkEdit1.StyleController = this.layoutControlMain;
            this.checkEdit1.TabIndex = 11;
            this.checkEdit1.ToolTip = "Für SMS Texte mit mehr als 160 Zeichen";
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.layoutControlItem1.Control = this.checkEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(474, 43);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(133, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(627, 262);
            this.Controls.Add(this.layoutControlMain);
            this.Name = "frmSMSSender";
            this.Text = "SMS Server";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSMSSender_FormClosing);
            this.Load += new System.EventHandler(this.frmSMSSender_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            this.layoutControlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVariable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboVariable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBTNVar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit cboVariable;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcimemoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcicboVariable;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.SimpleButton btnAddVar;
        private DevExpress.XtraLayout.LayoutControlItem lciBTNVar;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSend;
        private DevExpress.XtraEditors.LabelControl lblBalance;
        private DevExpress.XtraLayout.LayoutControlItem lcilblBalance;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReceiver;
        private DevExpress.XtraGrid.Columns.GridColumn colSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
