namespace MITETOR.helperForms
{
    partial class frmReducedHTMLEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReducedHTMLEdit));
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCreateP = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateBR = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateOL = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateUL = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarkStrong = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadBaseText = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcimemoEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnLoadBaseText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnMarkStrong = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCreateUL = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCreateOL = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCreateBR = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCreateP = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnLoadBaseText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnMarkStrong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCreateUL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCreateOL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCreateBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCreateP)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(12, 12);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(441, 402);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnCreateP);
            this.layoutControl1.Controls.Add(this.btnCreateBR);
            this.layoutControl1.Controls.Add(this.btnCreateOL);
            this.layoutControl1.Controls.Add(this.btnCreateUL);
            this.layoutControl1.Controls.Add(this.btnMarkStrong);
            this.layoutControl1.Controls.Add(this.btnLoadBaseText);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(661, 452);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnCreateP
            // 
            this.btnCreateP.Location = new System.Drawing.Point(457, 142);
            this.btnCreateP.Name = "btnCreateP";
            this.btnCreateP.Size = new System.Drawing.Size(192, 22);
            this.btnCreateP.StyleController = this.layoutControl1;
            this.btnCreateP.TabIndex = 9;
            this.btnCreateP.Text = "Paragraf erstellen";
            this.btnCreateP.Click += new System.EventHandler(this.btnCreateP_Click);
            // 
            // btnCreateBR
            // 
            this.btnCreateBR.Location = new System.Drawing.Point(457, 116);
            this.btnCreateBR.Name = "btnCreateBR";
            this.btnCreateBR.Size = new System.Drawing.Size(192, 22);
            this.btnCreateBR.StyleController = this.layoutControl1;
            this.btnCreateBR.TabIndex = 8;
            this.btnCreateBR.Text = "Zeilenumbruch erstellen";
            this.btnCreateBR.Click += new System.EventHandler(this.btnCreateBR_Click);
            // 
            // btnCreateOL
            // 
            this.btnCreateOL.Location = new System.Drawing.Point(457, 90);
            this.btnCreateOL.Name = "btnCreateOL";
            this.btnCreateOL.Size = new System.Drawing.Size(192, 22);
            this.btnCreateOL.StyleController = this.layoutControl1;
            this.btnCreateOL.TabIndex = 7;
            this.btnCreateOL.Text = "List erstellen (Ordered)";
            this.btnCreateOL.Click += new System.EventHandler(this.btnCreateOL_Click);
            // 
            // btnCreateUL
            // 
            this.btnCreateUL.Location = new System.Drawing.Point(457, 64);
            this.btnCreateUL.Name = "btnCreateUL";
            this.btnCreateUL.Size = new System.Drawing.Size(192, 22);
            this.btnCreateUL.StyleController = this.layoutControl1;
            this.btnCreateUL.TabIndex = 6;
            this.btnCreateUL.Text = "List erstellen (Unordered)";
            this.btnCreateUL.Click += new System.EventHandler(this.btnCreateUL_Click);
            // 
            // btnMarkStrong
            // 
            this.btnMarkStrong.Location = new System.Drawing.Point(457, 38);
            this.btnMarkStrong.Name = "btnMarkStrong";
            this.btnMarkStrong.Size = new System.Drawing.Size(192, 22);
            this.btnMarkStrong.StyleController = this.layoutControl1;
            this.btnMarkStrong.TabIndex = 5;
            this.btnMarkStrong.Text = "Strong | Fett";
            this.btnMarkStrong.Click += new System.EventHandler(this.btnMarkStrong_Click);
            // 
            // btnLoadBaseText
            // 
            this.btnLoadBaseText.Location = new System.Drawing.Point(457, 12);
            this.btnLoadBaseText.Name = "btnLoadBaseText";
            this.btnLoadBaseText.Size = new System.Drawing.Size(192, 22);
            this.btnLoadBaseText.StyleController = this.layoutControl1;
            this.btnLoadBaseText.TabIndex = 4;
            this.btnLoadBaseText.Text = "Ursprungstext laden";
            this.btnLoadBaseText.Click += new System.EventHandler(this.btnLoadBaseText_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 418);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(276, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(292, 418);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(161, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcimemoEdit1,
            this.layoutControlItem3,
            this.lcibtnOK,
            this.lcibtnLoadBaseText,
            this.lcibtnMarkStrong,
            this.lcibtnCreateUL,
            this.lcibtnCreateOL,
            this.lcibtnCreateBR,
            this.lcibtnCreateP});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(661, 452);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcimemoEdit1
            // 
            this.lcimemoEdit1.Control = this.memoEdit1;
            this.lcimemoEdit1.CustomizationFormText = "layoutControlItem1";
            this.lcimemoEdit1.Location = new System.Drawing.Point(0, 0);
            this.lcimemoEdit1.Name = "lcimemoEdit1";
            this.lcimemoEdit1.Size = new System.Drawing.Size(445, 406);
            this.lcimemoEdit1.TextSize = new System.Drawing.Size(0, 0);
            this.lcimemoEdit1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnCancel;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 406);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(280, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lcibtnOK
            // 
            this.lcibtnOK.Control = this.btnOK;
            this.lcibtnOK.CustomizationFormText = "layoutControlItem2";
            this.lcibtnOK.Location = new System.Drawing.Point(280, 406);
            this.lcibtnOK.Name = "lcibtnOK";
            this.lcibtnOK.Size = new System.Drawing.Size(165, 26);
            this.lcibtnOK.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnOK.TextVisible = false;
            // 
            // lcibtnLoadBaseText
            // 
            this.lcibtnLoadBaseText.Control = this.btnLoadBaseText;
            this.lcibtnLoadBaseText.Location = new System.Drawing.Point(445, 0);
            this.lcibtnLoadBaseText.Name = "lcibtnLoadBaseText";
            this.lcibtnLoadBaseText.Size = new System.Drawing.Size(196, 26);
            this.lcibtnLoadBaseText.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnLoadBaseText.TextVisible = false;
            // 
            // lcibtnMarkStrong
            // 
            this.lcibtnMarkStrong.Control = this.btnMarkStrong;
            this.lcibtnMarkStrong.Location = new System.Drawing.Point(445, 26);
            this.lcibtnMarkStrong.Name = "lcibtnMarkStrong";
            this.lcibtnMarkStrong.Size = new System.Drawing.Size(196, 26);
            this.lcibtnMarkStrong.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnMarkStrong.TextVisible = false;
            // 
            // lcibtnCreateUL
            // 
            this.lcibtnCreateUL.Control = this.btnCreateUL;
            this.lcibtnCreateUL.Location = new System.Drawing.Point(445, 52);
            this.lcibtnCreateUL.Name = "lcibtnCreateUL";
            this.lcibtnCreateUL.Size = new System.Drawing.Size(196, 26);
            this.lcibtnCreateUL.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCreateUL.TextVisible = false;
            // 
            // lcibtnCreateOL
            // 
            this.lcibtnCreateOL.Control = this.btnCreateOL;
            this.lcibtnCreateOL.Location = new System.Drawing.Point(445, 78);
            this.lcibtnCreateOL.Name = "lcibtnCreateOL";
            this.lcibtnCreateOL.Size = new System.Drawing.Size(196, 26);
            this.lcibtnCreateOL.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCreateOL.TextVisible = false;
            // 
            // lcibtnCreateBR
            // 
            this.lcibtnCreateBR.Control = this.btnCreateBR;
            this.lcibtnCreateBR.Location = new System.Drawing.Point(445, 104);
            this.lcibtnCreateBR.Name = "lcibtnCreateBR";
            this.lcibtnCreateBR.Size = new System.Drawing.Size(196, 26);
            this.lcibtnCreateBR.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCreateBR.TextVisible = false;
            // 
            // lcibtnCreateP
            // 
            this.lcibtnCreateP.Control = this.btnCreateP;
            this.lcibtnCreateP.Location = new System.Drawing.Point(445, 130);
            this.lcibtnCreateP.Name = "lcibtnCreateP";
            this.lcibtnCreateP.Size = new System.Drawing.Size(196, 302);
            this.lcibtnCreateP.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCreateP.TextVisible = false;
            // 
            // frmReducedHTMLEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(661, 452);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmReducedHTMLEdit.IconOptions.Icon")));
            this.Name = "frmReducedHTMLEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Text bearbeiten";
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnLoadBaseText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnMarkStrong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCreateUL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCreateOL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCreateBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCreateP)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcimemoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnOK;
        private DevExpress.XtraEditors.SimpleButton btnCreateP;
        private DevExpress.XtraEditors.SimpleButton btnCreateBR;
        private DevExpress.XtraEditors.SimpleButton btnCreateOL;
        private DevExpress.XtraEditors.SimpleButton btnCreateUL;
        private DevExpress.XtraEditors.SimpleButton btnMarkStrong;
        private DevExpress.XtraEditors.SimpleButton btnLoadBaseText;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnLoadBaseText;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnMarkStrong;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCreateUL;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCreateOL;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCreateBR;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCreateP;
    }
}
