namespace MITETOR.Navigation
{
    partial class frmMetroMain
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            this.panelKopf = new System.Windows.Forms.Panel();
            this.labelControlTitel = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.panelSeiten = new System.Windows.Forms.Panel();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroupStart = new DevExpress.XtraEditors.TileGroup();
            this.tileItemBuchungen = new DevExpress.XtraEditors.TileItem();
            this.tileItemVertraege = new DevExpress.XtraEditors.TileItem();
            this.tileItemAdministration = new DevExpress.XtraEditors.TileItem();
            this.panelKopf.SuspendLayout();
            this.panelSeiten.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelKopf
            // 
            this.panelKopf.Controls.Add(this.labelControlTitel);
            this.panelKopf.Controls.Add(this.simpleButtonStart);
            this.panelKopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKopf.Location = new System.Drawing.Point(0, 0);
            this.panelKopf.Name = "panelKopf";
            this.panelKopf.Size = new System.Drawing.Size(1311, 34);
            this.panelKopf.TabIndex = 0;
            // 
            // labelControlTitel
            // 
            this.labelControlTitel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelControlTitel.Location = new System.Drawing.Point(94, 7);
            this.labelControlTitel.Name = "labelControlTitel";
            this.labelControlTitel.Size = new System.Drawing.Size(600, 21);
            this.labelControlTitel.TabIndex = 1;
            this.labelControlTitel.Text = "Start";
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.Location = new System.Drawing.Point(6, 5);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonStart.TabIndex = 0;
            this.simpleButtonStart.Text = "Start";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // panelSeiten
            // 
            this.panelSeiten.Controls.Add(this.tileControl1);
            this.panelSeiten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSeiten.Location = new System.Drawing.Point(0, 34);
            this.panelSeiten.Name = "panelSeiten";
            this.panelSeiten.Size = new System.Drawing.Size(1311, 599);
            this.panelSeiten.TabIndex = 1;
            this.panelSeiten.Text = "Start";
            this.panelSeiten.TextChanged += new System.EventHandler(this.panelSeiten_TextChanged);
            // 
            // tileControl1
            // 
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroupStart);
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 3;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.ShowGroupText = true;
            this.tileControl1.Size = new System.Drawing.Size(1311, 599);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroupStart
            // 
            this.tileGroupStart.Items.Add(this.tileItemBuchungen);
            this.tileGroupStart.Items.Add(this.tileItemVertraege);
            this.tileGroupStart.Items.Add(this.tileItemAdministration);
            this.tileGroupStart.Name = "tileGroupStart";
            this.tileGroupStart.Text = "Start";
            // 
            // tileItemBuchungen
            // 
            tileItemElement1.Text = "Kurse und Buchungen";
            this.tileItemBuchungen.Elements.Add(tileItemElement1);
            this.tileItemBuchungen.Id = 0;
            this.tileItemBuchungen.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemBuchungen.Name = "tileItemBuchungen";
            this.tileItemBuchungen.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemBuchungen_ItemClick);
            // 
            // tileItemVertraege
            // 
            tileItemElement2.Text = "Vertragsverwaltung";
            this.tileItemVertraege.Elements.Add(tileItemElement2);
            this.tileItemVertraege.Id = 1;
            this.tileItemVertraege.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemVertraege.Name = "tileItemVertraege";
            this.tileItemVertraege.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemVertraege_ItemClick);
            // 
            // tileItemAdministration
            // 
            tileItemElement3.Text = "Administration";
            this.tileItemAdministration.Elements.Add(tileItemElement3);
            this.tileItemAdministration.Id = 2;
            this.tileItemAdministration.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAdministration.Name = "tileItemAdministration";
            this.tileItemAdministration.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAdministration_ItemClick);
            // 
            // frmMetroMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelSeiten);
            this.Controls.Add(this.panelKopf);
            this.Name = "frmMetroMain";
            this.Size = new System.Drawing.Size(1311, 633);
            this.panelKopf.ResumeLayout(false);
            this.panelSeiten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelKopf;
        private DevExpress.XtraEditors.LabelControl labelControlTitel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private System.Windows.Forms.Panel panelSeiten;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroupStart;
        private DevExpress.XtraEditors.TileItem tileItemBuchungen;
        private DevExpress.XtraEditors.TileItem tileItemVertraege;
        private DevExpress.XtraEditors.TileItem tileItemAdministration;
    }
}
