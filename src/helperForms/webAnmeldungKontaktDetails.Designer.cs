namespace MITETOR.helperForms
{
    partial class webAnmeldungKontaktDetails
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTakeOldEMail = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonTakeOldTelefon = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonTakeOldHandy = new DevExpress.XtraEditors.SimpleButton();
            this.textEditOldHandy = new DevExpress.XtraEditors.TextEdit();
            this.textEditOldTelefon = new DevExpress.XtraEditors.TextEdit();
            this.textEditOldEmail = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.textEditHandy = new DevExpress.XtraEditors.TextEdit();
            this.textEditTelefon = new DevExpress.XtraEditors.TextEdit();
            this.textEditEMail = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcieMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditTelefon = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditHandy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditOldEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditOldTelefon = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditOldHandy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcisimpleButtonTakeOldHandy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcisimpleButtonTakeOldTelefon = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcisimpleButtonTakeOldEMail = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOldHandy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOldTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOldEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHandy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcieMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditHandy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditOldEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditOldTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditOldHandy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonTakeOldHandy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonTakeOldTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonTakeOldEMail)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonTakeOldEMail);
            this.layoutControl1.Controls.Add(this.simpleButtonTakeOldTelefon);
            this.layoutControl1.Controls.Add(this.simpleButtonTakeOldHandy);
            this.layoutControl1.Controls.Add(this.textEditOldHandy);
            this.layoutControl1.Controls.Add(this.textEditOldTelefon);
            this.layoutControl1.Controls.Add(this.textEditOldEmail);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.textEditHandy);
            this.layoutControl1.Controls.Add(this.textEditTelefon);
            this.layoutControl1.Controls.Add(this.textEditEMail);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(614, 125);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButtonTakeOldEMail
            // 
            this.simpleButtonTakeOldEMail.Location = new System.Drawing.Point(342, 12);
            this.simpleButtonTakeOldEMail.Name = "simpleButtonTakeOldEMail";
            this.simpleButtonTakeOldEMail.Size = new System.Drawing.Size(23, 22);
            this.simpleButtonTakeOldEMail.StyleController = this.layoutControl1;
            this.simpleButtonTakeOldEMail.TabIndex = 13;
            this.simpleButtonTakeOldEMail.Text = "<-";
            this.simpleButtonTakeOldEMail.Click += new System.EventHandler(this.simpleButtonTakeOldEMail_Click);
            // 
            // simpleButtonTakeOldTelefon
            // 
            this.simpleButtonTakeOldTelefon.Location = new System.Drawing.Point(342, 38);
            this.simpleButtonTakeOldTelefon.Name = "simpleButtonTakeOldTelefon";
            this.simpleButtonTakeOldTelefon.Size = new System.Drawing.Size(23, 22);
            this.simpleButtonTakeOldTelefon.StyleController = this.layoutControl1;
            this.simpleButtonTakeOldTelefon.TabIndex = 13;
            this.simpleButtonTakeOldTelefon.Text = "<-";
            this.simpleButtonTakeOldTelefon.Click += new System.EventHandler(this.simpleButtonTakeOldTelefon_Click);
            // 
            // simpleButtonTakeOldHandy
            // 
            this.simpleButtonTakeOldHandy.Location = new System.Drawing.Point(342, 64);
            this.simpleButtonTakeOldHandy.Name = "simpleButtonTakeOldHandy";
            this.simpleButtonTakeOldHandy.Size = new System.Drawing.Size(24, 22);
            this.simpleButtonTakeOldHandy.StyleController = this.layoutControl1;
            this.simpleButtonTakeOldHandy.TabIndex = 12;
            this.simpleButtonTakeOldHandy.Text = "<-";
            this.simpleButtonTakeOldHandy.Click += new System.EventHandler(this.simpleButtonTakeOldHandy_Click);
            // 
            // textEditOldHandy
            // 
            this.textEditOldHandy.Location = new System.Drawing.Point(483, 64);
            this.textEditOldHandy.Name = "textEditOldHandy";
            this.textEditOldHandy.Size = new System.Drawing.Size(119, 20);
            this.textEditOldHandy.StyleController = this.layoutControl1;
            this.textEditOldHandy.TabIndex = 11;
            // 
            // textEditOldTelefon
            // 
            this.textEditOldTelefon.Location = new System.Drawing.Point(482, 38);
            this.textEditOldTelefon.Name = "textEditOldTelefon";
            this.textEditOldTelefon.Size = new System.Drawing.Size(120, 20);
            this.textEditOldTelefon.StyleController = this.layoutControl1;
            this.textEditOldTelefon.TabIndex = 10;
            // 
            // textEditOldEmail
            // 
            this.textEditOldEmail.Location = new System.Drawing.Point(482, 12);
            this.textEditOldEmail.Name = "textEditOldEmail";
            this.textEditOldEmail.Size = new System.Drawing.Size(120, 20);
            this.textEditOldEmail.StyleController = this.layoutControl1;
            this.textEditOldEmail.TabIndex = 9;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(180, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(196, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(406, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "Übernehmen";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // textEditHandy
            // 
            this.textEditHandy.Location = new System.Drawing.Point(125, 64);
            this.textEditHandy.Name = "textEditHandy";
            this.textEditHandy.Size = new System.Drawing.Size(213, 20);
            this.textEditHandy.StyleController = this.layoutControl1;
            this.textEditHandy.TabIndex = 6;
            // 
            // textEditTelefon
            // 
            this.textEditTelefon.Location = new System.Drawing.Point(125, 38);
            this.textEditTelefon.Name = "textEditTelefon";
            this.textEditTelefon.Size = new System.Drawing.Size(213, 20);
            this.textEditTelefon.StyleController = this.layoutControl1;
            this.textEditTelefon.TabIndex = 5;
            // 
            // textEditEMail
            // 
            this.textEditEMail.Location = new System.Drawing.Point(125, 12);
            this.textEditEMail.Name = "textEditEMail";
            this.textEditEMail.Size = new System.Drawing.Size(213, 20);
            this.textEditEMail.StyleController = this.layoutControl1;
            this.textEditEMail.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcieMail,
            this.lcitextEditTelefon,
            this.lcitextEditHandy,
            this.lcibtnOK,
            this.lcibtnCancel,
            this.lcitextEditOldEmail,
            this.lcitextEditOldTelefon,
            this.lcitextEditOldHandy,
            this.lcisimpleButtonTakeOldHandy,
            this.lcisimpleButtonTakeOldTelefon,
            this.lcisimpleButtonTakeOldEMail});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(614, 125);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcieMail
            // 
            this.lcieMail.Control = this.textEditEMail;
            this.lcieMail.CustomizationFormText = "eMail";
            this.lcieMail.Location = new System.Drawing.Point(0, 0);
            this.lcieMail.Name = "lcieMail";
            this.lcieMail.Size = new System.Drawing.Size(330, 26);
            this.lcieMail.Text = "eMail";
            this.lcieMail.TextSize = new System.Drawing.Size(109, 13);
            // 
            // lcitextEditTelefon
            // 
            this.lcitextEditTelefon.Control = this.textEditTelefon;
            this.lcitextEditTelefon.CustomizationFormText = "Telefon";
            this.lcitextEditTelefon.Location = new System.Drawing.Point(0, 26);
            this.lcitextEditTelefon.Name = "lcitextEditTelefon";
            this.lcitextEditTelefon.Size = new System.Drawing.Size(330, 26);
            this.lcitextEditTelefon.Text = "Telefon";
            this.lcitextEditTelefon.TextSize = new System.Drawing.Size(109, 13);
            // 
            // lcitextEditHandy
            // 
            this.lcitextEditHandy.Control = this.textEditHandy;
            this.lcitextEditHandy.CustomizationFormText = "Handy";
            this.lcitextEditHandy.Location = new System.Drawing.Point(0, 52);
            this.lcitextEditHandy.Name = "lcitextEditHandy";
            this.lcitextEditHandy.Size = new System.Drawing.Size(330, 26);
            this.lcitextEditHandy.Text = "Handy";
            this.lcitextEditHandy.TextSize = new System.Drawing.Size(109, 13);
            // 
            // lcibtnOK
            // 
            this.lcibtnOK.Control = this.btnOK;
            this.lcibtnOK.CustomizationFormText = "layoutControlItem4";
            this.lcibtnOK.Location = new System.Drawing.Point(184, 78);
            this.lcibtnOK.Name = "lcibtnOK";
            this.lcibtnOK.Size = new System.Drawing.Size(410, 27);
            this.lcibtnOK.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnOK.TextVisible = false;
            // 
            // lcibtnCancel
            // 
            this.lcibtnCancel.Control = this.btnCancel;
            this.lcibtnCancel.CustomizationFormText = "layoutControlItem5";
            this.lcibtnCancel.Location = new System.Drawing.Point(0, 78);
            this.lcibtnCancel.Name = "lcibtnCancel";
            this.lcibtnCancel.Size = new System.Drawing.Size(184, 27);
            this.lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCancel.TextVisible = false;
            // 
            // lcitextEditOldEmail
            // 
            this.lcitextEditOldEmail.Control = this.textEditOldEmail;
            this.lcitextEditOldEmail.CustomizationFormText = "vorhandene eMail";
            this.lcitextEditOldEmail.Location = new System.Drawing.Point(357, 0);
            this.lcitextEditOldEmail.Name = "lcitextEditOldEmail";
            this.lcitextEditOldEmail.Size = new System.Drawing.Size(237, 26);
            this.lcitextEditOldEmail.Text = "vorhandene eMail";
            this.lcitextEditOldEmail.TextSize = new System.Drawing.Size(109, 13);
            // 
            // lcitextEditOldTelefon
            // 
            this.lcitextEditOldTelefon.Control = this.textEditOldTelefon;
            this.lcitextEditOldTelefon.CustomizationFormText = "vorhandenes Telefon";
            this.lcitextEditOldTelefon.Location = new System.Drawing.Point(357, 26);
            this.lcitextEditOldTelefon.Name = "lcitextEditOldTelefon";
            this.lcitextEditOldTelefon.Size = new System.Drawing.Size(237, 26);
            this.lcitextEditOldTelefon.Text = "vorhandenes Telefon";
            this.lcitextEditOldTelefon.TextSize = new System.Drawing.Size(109, 13);
            // 
            // lcitextEditOldHandy
            // 
            this.lcitextEditOldHandy.Control = this.textEditOldHandy;
            this.lcitextEditOldHandy.CustomizationFormText = "vorhandenes Handy";
            this.lcitextEditOldHandy.Location = new System.Drawing.Point(358, 52);
            this.lcitextEditOldHandy.Name = "lcitextEditOldHandy";
            this.lcitextEditOldHandy.Size = new System.Drawing.Size(236, 26);
            this.lcitextEditOldHandy.Text = "vorhandenes Handy";
            this.lcitextEditOldHandy.TextSize = new System.Drawing.Size(109, 13);
            // 
            // lcisimpleButtonTakeOldHandy
            // 
            this.lcisimpleButtonTakeOldHandy.Control = this.simpleButtonTakeOldHandy;
            this.lcisimpleButtonTakeOldHandy.CustomizationFormText = "layoutControlItem9";
            this.lcisimpleButtonTakeOldHandy.Location = new System.Drawing.Point(330, 52);
            this.lcisimpleButtonTakeOldHandy.Name = "lcisimpleButtonTakeOldHandy";
            this.lcisimpleButtonTakeOldHandy.Size = new System.Drawing.Size(28, 26);
            this.lcisimpleButtonTakeOldHandy.TextSize = new System.Drawing.Size(0, 0);
            this.lcisimpleButtonTakeOldHandy.TextVisible = false;
            // 
            // lcisimpleButtonTakeOldTelefon
            // 
            this.lcisimpleButtonTakeOldTelefon.Control = this.simpleButtonTakeOldTelefon;
            this.lcisimpleButtonTakeOldTelefon.CustomizationFormText = "layoutControlItem10";
            this.lcisimpleButtonTakeOldTelefon.Location = new System.Drawing.Point(330, 26);
            this.lcisimpleButtonTakeOldTelefon.Name = "lcisimpleButtonTakeOldTelefon";
            this.lcisimpleButtonTakeOldTelefon.Size = new System.Drawing.Size(27, 26);
            this.lcisimpleButtonTakeOldTelefon.TextSize = new System.Drawing.Size(0, 0);
            this.lcisimpleButtonTakeOldTelefon.TextVisible = false;
            // 
            // lcisimpleButtonTakeOldEMail
            // 
            this.lcisimpleButtonTakeOldEMail.Control = this.simpleButtonTakeOldEMail;
            this.lcisimpleButtonTakeOldEMail.CustomizationFormText = "layoutControlItem11";
            this.lcisimpleButtonTakeOldEMail.Location = new System.Drawing.Point(330, 0);
            this.lcisimpleButtonTakeOldEMail.Name = "lcisimpleButtonTakeOldEMail";
            this.lcisimpleButtonTakeOldEMail.Size = new System.Drawing.Size(27, 26);
            this.lcisimpleButtonTakeOldEMail.TextSize = new System.Drawing.Size(0, 0);
            this.lcisimpleButtonTakeOldEMail.TextVisible = false;
            // 
            // webAnmeldungKontaktDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(614, 125);
            this.Controls.Add(this.layoutControl1);
            this.Name = "webAnmeldungKontaktDetails";
            this.Text = "Konktadaten verarbeiten";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditOldHandy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOldTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOldEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHandy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcieMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditHandy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditOldEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditOldTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEditOldHandy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonTakeOldHandy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonTakeOldTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonTakeOldEMail)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.TextEdit textEditHandy;
        private DevExpress.XtraEditors.TextEdit textEditTelefon;
        private DevExpress.XtraEditors.TextEdit textEditEMail;
        private DevExpress.XtraLayout.LayoutControlItem lcieMail;
        private DevExpress.XtraLayout.LayoutControlItem lcitextEditTelefon;
        private DevExpress.XtraLayout.LayoutControlItem lcitextEditHandy;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnOK;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTakeOldEMail;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTakeOldTelefon;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTakeOldHandy;
        private DevExpress.XtraEditors.TextEdit textEditOldHandy;
        private DevExpress.XtraEditors.TextEdit textEditOldTelefon;
        private DevExpress.XtraEditors.TextEdit textEditOldEmail;
        private DevExpress.XtraLayout.LayoutControlItem lcitextEditOldEmail;
        private DevExpress.XtraLayout.LayoutControlItem lcitextEditOldTelefon;
        private DevExpress.XtraLayout.LayoutControlItem lcitextEditOldHandy;
        private DevExpress.XtraLayout.LayoutControlItem lcisimpleButtonTakeOldHandy;
        private DevExpress.XtraLayout.LayoutControlItem lcisimpleButtonTakeOldTelefon;
        private DevExpress.XtraLayout.LayoutControlItem lcisimpleButtonTakeOldEMail;
    }
}
