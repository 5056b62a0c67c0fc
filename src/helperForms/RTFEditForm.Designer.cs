namespace MITETOR.helperForms
{
    partial class RTFEditForm
    {
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private System.Windows.Forms.Panel panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblShowJSMarkupTags;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.PopupMenu popupMenuFormats;
        private DevExpress.XtraBars.PopupMenu popupMenuJSMarkupTags;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblShowJSMarkupTags = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenuFormats = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuJSMarkupTags = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // richEditControl1
            // 
            this.richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControl1.Location = new System.Drawing.Point(0, 28);
            this.richEditControl1.Name = "richEditControl1";
            this.richEditControl1.Size = new System.Drawing.Size(600, 372);
            this.richEditControl1.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblShowJSMarkupTags);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(600, 28);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl2.Location = new System.Drawing.Point(8, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Formatvorlagen";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // lblShowJSMarkupTags
            // 
            this.lblShowJSMarkupTags.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowJSMarkupTags.Location = new System.Drawing.Point(140, 7);
            this.lblShowJSMarkupTags.Name = "lblShowJSMarkupTags";
            this.lblShowJSMarkupTags.Size = new System.Drawing.Size(120, 14);
            this.lblShowJSMarkupTags.TabIndex = 1;
            this.lblShowJSMarkupTags.Text = "Markup-Tags";
            this.lblShowJSMarkupTags.Click += new System.EventHandler(this.lblShowJSMarkupTags_Click);
            // 
            // barManager1
            // 
            this.barManager1.Form = this;
            // 
            // popupMenuFormats
            // 
            this.popupMenuFormats.Manager = this.barManager1;
            this.popupMenuFormats.Name = "popupMenuFormats";
            // 
            // popupMenuJSMarkupTags
            // 
            this.popupMenuJSMarkupTags.Manager = this.barManager1;
            this.popupMenuJSMarkupTags.Name = "popupMenuJSMarkupTags";
            // 
            // RTFEditForm
            // 
            this.Controls.Add(this.richEditControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "RTFEditForm";
            this.Size = new System.Drawing.Size(600, 400);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
