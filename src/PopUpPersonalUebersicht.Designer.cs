namespace MITETOR
{
    partial class PopUpPersonalUebersicht
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopUpPersonalUebersicht));
            this.lstTeilnehmer = new DevExpress.XtraEditors.ListBoxControl();
            this.layoutControlRoot = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lcgRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcibtnClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgTermindetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcimemoEdit2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcimemoEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilabelControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgTeilnehmerliste = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcilstTeilnehmer = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.lstTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRoot)).BeginInit();
            this.layoutControlRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTermindetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTeilnehmerliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilstTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lstTeilnehmer
            // 
            this.lstTeilnehmer.Location = new System.Drawing.Point(24, 384);
            this.lstTeilnehmer.Name = "lstTeilnehmer";
            this.lstTeilnehmer.Size = new System.Drawing.Size(374, 163);
            this.lstTeilnehmer.StyleController = this.layoutControlRoot;
            this.lstTeilnehmer.TabIndex = 0;
            // 
            // layoutControlRoot
            // 
            this.layoutControlRoot.Controls.Add(this.memoEdit2);
            this.layoutControlRoot.Controls.Add(this.memoEdit1);
            this.layoutControlRoot.Controls.Add(this.labelControl1);
            this.layoutControlRoot.Controls.Add(this.btnClose);
            this.layoutControlRoot.Controls.Add(this.lstTeilnehmer);
            this.layoutControlRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlRoot.Name = "layoutControlRoot";
            this.layoutControlRoot.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(761, 336, 250, 350);
            this.layoutControlRoot.Root = this.lcgRoot;
            this.layoutControlRoot.Size = new System.Drawing.Size(422, 597);
            this.layoutControlRoot.TabIndex = 1;
            this.layoutControlRoot.Text = "layoutControl1";
            // 
            // memoEdit2
            // 
            this.memoEdit2.Location = new System.Drawing.Point(24, 205);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(374, 119);
            this.memoEdit2.StyleController = this.layoutControlRoot;
            this.memoEdit2.TabIndex = 7;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Enabled = false;
            this.memoEdit1.Location = new System.Drawing.Point(24, 80);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(374, 105);
            this.memoEdit1.StyleController = this.layoutControlRoot;
            this.memoEdit1.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(24, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 16);
            this.labelControl1.StyleController = this.layoutControlRoot;
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Details";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(12, 563);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(398, 22);
            this.btnClose.StyleController = this.layoutControlRoot;
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Schließen";
            // 
            // lcgRoot
            // 
            this.lcgRoot.CustomizationFormText = "layoutControlGroup1";
            this.lcgRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgRoot.GroupBordersVisible = false;
            this.lcgRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcibtnClose,
            this.lcgTermindetails,
            this.lcgTeilnehmerliste,
            this.splitterItem1});
            this.lcgRoot.Name = "lcgRoot";
            this.lcgRoot.Size = new System.Drawing.Size(422, 597);
            this.lcgRoot.TextVisible = false;
            // 
            // lcibtnClose
            // 
            this.lcibtnClose.Control = this.btnClose;
            this.lcibtnClose.CustomizationFormText = "layoutControlItem2";
            this.lcibtnClose.Location = new System.Drawing.Point(0, 551);
            this.lcibtnClose.Name = "lcibtnClose";
            this.lcibtnClose.Size = new System.Drawing.Size(402, 26);
            this.lcibtnClose.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnClose.TextVisible = false;
            // 
            // lcgTermindetails
            // 
            this.lcgTermindetails.CustomizationFormText = "Termindetails";
            this.lcgTermindetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcimemoEdit2,
            this.lcimemoEdit1,
            this.lcilabelControl1});
            this.lcgTermindetails.Location = new System.Drawing.Point(0, 0);
            this.lcgTermindetails.Name = "lcgTermindetails";
            this.lcgTermindetails.Size = new System.Drawing.Size(402, 328);
            this.lcgTermindetails.Text = "Termindetails";
            // 
            // lcimemoEdit2
            // 
            this.lcimemoEdit2.Control = this.memoEdit2;
            this.lcimemoEdit2.CustomizationFormText = "Stundendetails - Lernziele";
            this.lcimemoEdit2.Location = new System.Drawing.Point(0, 145);
            this.lcimemoEdit2.Name = "lcimemoEdit2";
            this.lcimemoEdit2.Size = new System.Drawing.Size(378, 139);
            this.lcimemoEdit2.Text = "Stundendetails - Lernziele";
            this.lcimemoEdit2.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcimemoEdit2.TextSize = new System.Drawing.Size(133, 13);
            // 
            // lcimemoEdit1
            // 
            this.lcimemoEdit1.Control = this.memoEdit1;
            this.lcimemoEdit1.CustomizationFormText = "Beschreibung";
            this.lcimemoEdit1.Location = new System.Drawing.Point(0, 20);
            this.lcimemoEdit1.Name = "lcimemoEdit1";
            this.lcimemoEdit1.Size = new System.Drawing.Size(378, 125);
            this.lcimemoEdit1.Text = "Beschreibung";
            this.lcimemoEdit1.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcimemoEdit1.TextSize = new System.Drawing.Size(133, 13);
            // 
            // lcilabelControl1
            // 
            this.lcilabelControl1.Control = this.labelControl1;
            this.lcilabelControl1.CustomizationFormText = "layoutControlItem3";
            this.lcilabelControl1.Location = new System.Drawing.Point(0, 0);
            this.lcilabelControl1.Name = "lcilabelControl1";
            this.lcilabelControl1.Size = new System.Drawing.Size(378, 20);
            this.lcilabelControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcilabelControl1.TextVisible = false;
            // 
            // lcgTeilnehmerliste
            // 
            this.lcgTeilnehmerliste.CustomizationFormText = "Teilnehmerliste";
            this.lcgTeilnehmerliste.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilstTeilnehmer});
            this.lcgTeilnehmerliste.Location = new System.Drawing.Point(0, 340);
            this.lcgTeilnehmerliste.Name = "lcgTeilnehmerliste";
            this.lcgTeilnehmerliste.Size = new System.Drawing.Size(402, 211);
            this.lcgTeilnehmerliste.Text = "Teilnehmerliste";
            // 
            // lcilstTeilnehmer
            // 
            this.lcilstTeilnehmer.Control = this.lstTeilnehmer;
            this.lcilstTeilnehmer.CustomizationFormText = "layoutControlItem1";
            this.lcilstTeilnehmer.Location = new System.Drawing.Point(0, 0);
            this.lcilstTeilnehmer.Name = "lcilstTeilnehmer";
            this.lcilstTeilnehmer.Size = new System.Drawing.Size(378, 167);
            this.lcilstTeilnehmer.TextSize = new System.Drawing.Size(0, 0);
            this.lcilstTeilnehmer.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 328);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(402, 12);
            // 
            // PopUpPersonalUebersicht
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(422, 597);
            this.Controls.Add(this.layoutControlRoot);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PopUpPersonalUebersicht.IconOptions.Icon")));
            this.Name = "PopUpPersonalUebersicht";
            this.Text = "Kursübersicht - Termin";
            ((System.ComponentModel.ISupportInitialize)(this.lstTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRoot)).EndInit();
            this.layoutControlRoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTermindetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTeilnehmerliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilstTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl lstTeilnehmer;
        private DevExpress.XtraLayout.LayoutControl layoutControlRoot;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRoot;
        private DevExpress.XtraLayout.LayoutControlItem lcilstTeilnehmer;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnClose;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcilabelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcimemoEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTermindetails;
        private DevExpress.XtraLayout.LayoutControlItem lcimemoEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTeilnehmerliste;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
    }
}
