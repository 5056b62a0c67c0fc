namespace MITETOR.helperForms
{
    partial class MergeAdress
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
            this.simpleButtonBestehendeAdresse = new DevExpress.XtraEditors.SimpleButton();
            this.btnAuszulöschendemEintragübernehmen = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlZuLoeschendeAdresse = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcilabelControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilabelControlZuLoeschendeAdresse = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnbtnAuszulöschendemEintragübernehmen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcisimpleButtonBestehendeAdresse = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControlZuLoeschendeAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnbtnAuszulöschendemEintragübernehmen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonBestehendeAdresse)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonBestehendeAdresse);
            this.layoutControl1.Controls.Add(this.btnAuszulöschendemEintragübernehmen);
            this.layoutControl1.Controls.Add(this.labelControlZuLoeschendeAdresse);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(648, 261);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButtonBestehendeAdresse
            // 
            this.simpleButtonBestehendeAdresse.Location = new System.Drawing.Point(12, 29);
            this.simpleButtonBestehendeAdresse.Name = "simpleButtonBestehendeAdresse";
            this.simpleButtonBestehendeAdresse.Size = new System.Drawing.Size(181, 22);
            this.simpleButtonBestehendeAdresse.StyleController = this.layoutControl1;
            this.simpleButtonBestehendeAdresse.TabIndex = 7;
            this.simpleButtonBestehendeAdresse.Text = "Bestehende Adresse übernehmen";
            this.simpleButtonBestehendeAdresse.Click += new System.EventHandler(this.simpleButtonBestehendeAdresse_Click);
            // 
            // btnAuszulöschendemEintragübernehmen
            // 
            this.btnAuszulöschendemEintragübernehmen.Location = new System.Drawing.Point(197, 29);
            this.btnAuszulöschendemEintragübernehmen.Name = "btnAuszulöschendemEintragübernehmen";
            this.btnAuszulöschendemEintragübernehmen.Size = new System.Drawing.Size(439, 22);
            this.btnAuszulöschendemEintragübernehmen.StyleController = this.layoutControl1;
            this.btnAuszulöschendemEintragübernehmen.TabIndex = 6;
            this.btnAuszulöschendemEintragübernehmen.Text = "Aus zu löschendem Eintrag übernehmen";
            this.btnAuszulöschendemEintragübernehmen.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControlZuLoeschendeAdresse
            // 
            this.labelControlZuLoeschendeAdresse.AllowHtmlString = true;
            this.labelControlZuLoeschendeAdresse.Appearance.Options.UseTextOptions = true;
            this.labelControlZuLoeschendeAdresse.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlZuLoeschendeAdresse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlZuLoeschendeAdresse.Location = new System.Drawing.Point(197, 12);
            this.labelControlZuLoeschendeAdresse.Name = "labelControlZuLoeschendeAdresse";
            this.labelControlZuLoeschendeAdresse.Size = new System.Drawing.Size(439, 13);
            this.labelControlZuLoeschendeAdresse.StyleController = this.layoutControl1;
            this.labelControlZuLoeschendeAdresse.TabIndex = 5;
            this.labelControlZuLoeschendeAdresse.Text = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(181, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "labelControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilabelControl1,
            this.lcilabelControlZuLoeschendeAdresse,
            this.btnbtnAuszulöschendemEintragübernehmen,
            this.lcisimpleButtonBestehendeAdresse});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(648, 261);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcilabelControl1
            // 
            this.lcilabelControl1.Control = this.labelControl1;
            this.lcilabelControl1.Location = new System.Drawing.Point(0, 0);
            this.lcilabelControl1.Name = "lcilabelControl1";
            this.lcilabelControl1.Size = new System.Drawing.Size(185, 17);
            this.lcilabelControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcilabelControl1.TextVisible = false;
            // 
            // lcilabelControlZuLoeschendeAdresse
            // 
            this.lcilabelControlZuLoeschendeAdresse.Control = this.labelControlZuLoeschendeAdresse;
            this.lcilabelControlZuLoeschendeAdresse.Location = new System.Drawing.Point(185, 0);
            this.lcilabelControlZuLoeschendeAdresse.Name = "lcilabelControlZuLoeschendeAdresse";
            this.lcilabelControlZuLoeschendeAdresse.Size = new System.Drawing.Size(443, 17);
            this.lcilabelControlZuLoeschendeAdresse.TextSize = new System.Drawing.Size(0, 0);
            this.lcilabelControlZuLoeschendeAdresse.TextVisible = false;
            // 
            // btnbtnAuszulöschendemEintragübernehmen
            // 
            this.btnbtnAuszulöschendemEintragübernehmen.Control = this.btnAuszulöschendemEintragübernehmen;
            this.btnbtnAuszulöschendemEintragübernehmen.Location = new System.Drawing.Point(185, 17);
            this.btnbtnAuszulöschendemEintragübernehmen.Name = "btnbtnAuszulöschendemEintragübernehmen";
            this.btnbtnAuszulöschendemEintragübernehmen.Size = new System.Drawing.Size(443, 224);
            this.btnbtnAuszulöschendemEintragübernehmen.TextSize = new System.Drawing.Size(0, 0);
            this.btnbtnAuszulöschendemEintragübernehmen.TextVisible = false;
            // 
            // lcisimpleButtonBestehendeAdresse
            // 
            this.lcisimpleButtonBestehendeAdresse.Control = this.simpleButtonBestehendeAdresse;
            this.lcisimpleButtonBestehendeAdresse.Location = new System.Drawing.Point(0, 17);
            this.lcisimpleButtonBestehendeAdresse.Name = "lcisimpleButtonBestehendeAdresse";
            this.lcisimpleButtonBestehendeAdresse.Size = new System.Drawing.Size(185, 224);
            this.lcisimpleButtonBestehendeAdresse.TextSize = new System.Drawing.Size(0, 0);
            this.lcisimpleButtonBestehendeAdresse.TextVisible = false;
            // 
            // MergeAdress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(648, 261);
            this.Controls.Add(this.layoutControl1);
            this.Name = "MergeAdress";
            this.Text = "MergeAdress";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControlZuLoeschendeAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnbtnAuszulöschendemEintragübernehmen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonBestehendeAdresse)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBestehendeAdresse;
        private DevExpress.XtraEditors.SimpleButton btnAuszulöschendemEintragübernehmen;
        private DevExpress.XtraEditors.LabelControl labelControlZuLoeschendeAdresse;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcilabelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcilabelControlZuLoeschendeAdresse;
        private DevExpress.XtraLayout.LayoutControlItem btnbtnAuszulöschendemEintragübernehmen;
        private DevExpress.XtraLayout.LayoutControlItem lcisimpleButtonBestehendeAdresse;
    }
}
