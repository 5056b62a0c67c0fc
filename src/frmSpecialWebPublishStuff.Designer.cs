namespace MITETOR {
    partial class frmSpecialWebPublishStuff {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkWebPreisAnzeigeAnders = new DevExpress.XtraEditors.CheckEdit();
            this.calcEditBruttoPreis = new DevExpress.XtraEditors.CalcEdit();
            this.cboTrainer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkWebPublish = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcimemoEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkWebPublish = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicboTrainer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicalcEditBruttoPreis = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkWebPreisAnzeigeAnders = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebPreisAnzeigeAnders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditBruttoPreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTrainer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebPublish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkWebPublish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboTrainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicalcEditBruttoPreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkWebPreisAnzeigeAnders)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(12, 28);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(402, 102);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkWebPreisAnzeigeAnders);
            this.layoutControl1.Controls.Add(this.calcEditBruttoPreis);
            this.layoutControl1.Controls.Add(this.cboTrainer);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.chkWebPublish);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(426, 262);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkWebPreisAnzeigeAnders
            // 
            this.chkWebPreisAnzeigeAnders.Location = new System.Drawing.Point(12, 181);
            this.chkWebPreisAnzeigeAnders.Name = "chkWebPreisAnzeigeAnders";
            this.chkWebPreisAnzeigeAnders.Properties.Caption = "Zeige Überarbeiteten Preis bei Tarifanzeigen";
            this.chkWebPreisAnzeigeAnders.Size = new System.Drawing.Size(402, 19);
            this.chkWebPreisAnzeigeAnders.StyleController = this.layoutControl1;
            this.chkWebPreisAnzeigeAnders.TabIndex = 9;
            // 
            // calcEditBruttoPreis
            // 
            this.calcEditBruttoPreis.Location = new System.Drawing.Point(205, 204);
            this.calcEditBruttoPreis.Name = "calcEditBruttoPreis";
            this.calcEditBruttoPreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditBruttoPreis.Size = new System.Drawing.Size(209, 20);
            this.calcEditBruttoPreis.StyleController = this.layoutControl1;
            this.calcEditBruttoPreis.TabIndex = 8;
            // 
            // cboTrainer
            // 
            this.cboTrainer.Location = new System.Drawing.Point(205, 157);
            this.cboTrainer.Name = "cboTrainer";
            this.cboTrainer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTrainer.Size = new System.Drawing.Size(209, 20);
            this.cboTrainer.StyleController = this.layoutControl1;
            this.cboTrainer.TabIndex = 7;
            this.cboTrainer.SelectedIndexChanged += new System.EventHandler(this.cboTrainer_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Abbrechen";
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(94, 228);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(320, 22);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkWebPublish
            // 
            this.chkWebPublish.Location = new System.Drawing.Point(12, 134);
            this.chkWebPublish.Name = "chkWebPublish";
            this.chkWebPublish.Properties.Caption = "Veröffentlichen";
            this.chkWebPublish.Size = new System.Drawing.Size(402, 19);
            this.chkWebPublish.StyleController = this.layoutControl1;
            this.chkWebPublish.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcimemoEdit1,
            this.lcichkWebPublish,
            this.lcibtnSave,
            this.lcibtnCancel,
            this.lcicboTrainer,
            this.lcicalcEditBruttoPreis,
            this.lcichkWebPreisAnzeigeAnders});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(426, 262);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcimemoEdit1
            // 
            this.lcimemoEdit1.Control = this.memoEdit1;
            this.lcimemoEdit1.CustomizationFormText = "Spezielle Bemerkung";
            this.lcimemoEdit1.Location = new System.Drawing.Point(0, 0);
            this.lcimemoEdit1.Name = "lcimemoEdit1";
            this.lcimemoEdit1.Size = new System.Drawing.Size(406, 122);
            this.lcimemoEdit1.Text = "Spezielle Bemerkung";
            this.lcimemoEdit1.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcimemoEdit1.TextSize = new System.Drawing.Size(189, 13);
            // 
            // lcichkWebPublish
            // 
            this.lcichkWebPublish.Control = this.chkWebPublish;
            this.lcichkWebPublish.CustomizationFormText = "layoutControlItem2";
            this.lcichkWebPublish.Location = new System.Drawing.Point(0, 122);
            this.lcichkWebPublish.Name = "lcichkWebPublish";
            this.lcichkWebPublish.Size = new System.Drawing.Size(406, 23);
            this.lcichkWebPublish.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkWebPublish.TextVisible = false;
            // 
            // lcibtnSave
            // 
            this.lcibtnSave.Control = this.btnSave;
            this.lcibtnSave.CustomizationFormText = "layoutControlItem3";
            this.lcibtnSave.Location = new System.Drawing.Point(82, 216);
            this.lcibtnSave.Name = "lcibtnSave";
            this.lcibtnSave.Size = new System.Drawing.Size(324, 26);
            this.lcibtnSave.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSave.TextVisible = false;
            // 
            // lcibtnCancel
            // 
            this.lcibtnCancel.Control = this.btnCancel;
            this.lcibtnCancel.CustomizationFormText = "layoutControlItem4";
            this.lcibtnCancel.Location = new System.Drawing.Point(0, 216);
            this.lcibtnCancel.Name = "lcibtnCancel";
            this.lcibtnCancel.Size = new System.Drawing.Size(82, 26);
            this.lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCancel.TextVisible = false;
            // 
            // lcicboTrainer
            // 
            this.lcicboTrainer.Control = this.cboTrainer;
            this.lcicboTrainer.CustomizationFormText = "1. Trainer verändern";
            this.lcicboTrainer.Location = new System.Drawing.Point(0, 145);
            this.lcicboTrainer.Name = "lcicboTrainer";
            this.lcicboTrainer.Size = new System.Drawing.Size(406, 24);
            this.lcicboTrainer.Text = "1. Trainer verändern";
            this.lcicboTrainer.TextSize = new System.Drawing.Size(189, 13);
            // 
            // lcicalcEditBruttoPreis
            // 
            this.lcicalcEditBruttoPreis.Control = this.calcEditBruttoPreis;
            this.lcicalcEditBruttoPreis.CustomizationFormText = "Preis überarbeiten (Nur Webanzeige)";
            this.lcicalcEditBruttoPreis.Location = new System.Drawing.Point(0, 192);
            this.lcicalcEditBruttoPreis.Name = "lcicalcEditBruttoPreis";
            this.lcicalcEditBruttoPreis.Size = new System.Drawing.Size(406, 24);
            this.lcicalcEditBruttoPreis.Text = "Preis überarbeiten (Nur Webanzeige)";
            this.lcicalcEditBruttoPreis.TextSize = new System.Drawing.Size(189, 13);
            // 
            // lcichkWebPreisAnzeigeAnders
            // 
            this.lcichkWebPreisAnzeigeAnders.Control = this.chkWebPreisAnzeigeAnders;
            this.lcichkWebPreisAnzeigeAnders.CustomizationFormText = "layoutControlItemAndererWebpreis";
            this.lcichkWebPreisAnzeigeAnders.Location = new System.Drawing.Point(0, 169);
            this.lcichkWebPreisAnzeigeAnders.Name = "lcichkWebPreisAnzeigeAnders";
            this.lcichkWebPreisAnzeigeAnders.Size = new System.Drawing.Size(406, 23);
            this.lcichkWebPreisAnzeigeAnders.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkWebPreisAnzeigeAnders.TextVisible = false;
            // 
            // frmSpecialWebPublishStuff
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(426, 262);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmSpecialWebPublishStuff";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Spezielle Webpublikationsanpassungen";
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWebPreisAnzeigeAnders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditBruttoPreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTrainer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebPublish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkWebPublish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboTrainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicalcEditBruttoPreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkWebPreisAnzeigeAnders)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcimemoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcichkWebPublish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSave;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cboTrainer;
        private DevExpress.XtraLayout.LayoutControlItem lcicboTrainer;
        private DevExpress.XtraLayout.LayoutControlItem lcicalcEditBruttoPreis;
        private DevExpress.XtraLayout.LayoutControlItem lcichkWebPreisAnzeigeAnders;
        public DevExpress.XtraEditors.CheckEdit chkWebPublish;
        public DevExpress.XtraEditors.CalcEdit calcEditBruttoPreis;
        public DevExpress.XtraEditors.CheckEdit chkWebPreisAnzeigeAnders;
    }
}
