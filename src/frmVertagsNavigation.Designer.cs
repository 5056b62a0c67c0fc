namespace MITETOR
{
    partial class frmVertagsNavigation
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileGroup5 = new DevExpress.XtraEditors.TileGroup();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            this.tileGroupKursVerwaltung = new DevExpress.XtraEditors.TileGroup();
            this.tileItemMitgliedschaften = new DevExpress.XtraEditors.TileItem();
            this.tileItemKursVertraege = new DevExpress.XtraEditors.TileItem();
            this.tileItemVertraegeAusRabattkarten = new DevExpress.XtraEditors.TileItem();
            this.ItemProducts = new DevExpress.XtraEditors.TileItem();
            this.tileItemAllContracts = new DevExpress.XtraEditors.TileItem();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileItemExportContractsSpecial = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileGroup1
            // 
            this.tileGroup1.Name = "tileGroup1";
            this.tileGroup1.Text = null;
            // 
            // tileGroup5
            // 
            this.tileGroup5.Name = "tileGroup5";
            this.tileGroup5.Text = null;
            // 
            // tileGroupKursVerwaltung
            // 
            this.tileGroupKursVerwaltung.Items.Add(this.tileItemMitgliedschaften);
            this.tileGroupKursVerwaltung.Items.Add(this.tileItemKursVertraege);
            this.tileGroupKursVerwaltung.Items.Add(this.tileItemVertraegeAusRabattkarten);
            this.tileGroupKursVerwaltung.Items.Add(this.ItemProducts);
            this.tileGroupKursVerwaltung.Items.Add(this.tileItemAllContracts);
            this.tileGroupKursVerwaltung.Items.Add(this.tileItemExportContractsSpecial);
            this.tileGroupKursVerwaltung.Name = "tileGroupKursVerwaltung";
            this.tileGroupKursVerwaltung.Text = "Vertragsverwaltung";
            // 
            // tileItemMitgliedschaften
            // 
            this.tileItemMitgliedschaften.AppearanceItem.Normal.BackColor = System.Drawing.Color.Crimson;
            this.tileItemMitgliedschaften.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemMitgliedschaften.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemMitgliedschaften.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement1.Text = "Verträge aus Mitgliedschaften und Tarifen";
            this.tileItemMitgliedschaften.Elements.Add(tileItemElement1);
            this.tileItemMitgliedschaften.Id = 14;
            this.tileItemMitgliedschaften.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItemMitgliedschaften.Name = "tileItemMitgliedschaften";
            this.tileItemMitgliedschaften.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemMitgliedschaften_ItemClick);
            // 
            // tileItemKursVertraege
            // 
            this.tileItemKursVertraege.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemKursVertraege.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement2.Text = "Verträge aus Kursbuchungen";
            this.tileItemKursVertraege.Elements.Add(tileItemElement2);
            this.tileItemKursVertraege.Id = 15;
            this.tileItemKursVertraege.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItemKursVertraege.Name = "tileItemKursVertraege";
            this.tileItemKursVertraege.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemKursVertraege_ItemClick);
            // 
            // tileItemVertraegeAusRabattkarten
            // 
            this.tileItemVertraegeAusRabattkarten.AppearanceItem.Normal.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tileItemVertraegeAusRabattkarten.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemVertraegeAusRabattkarten.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemVertraegeAusRabattkarten.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement3.Text = "Verträge aus Rabattkarten";
            this.tileItemVertraegeAusRabattkarten.Elements.Add(tileItemElement3);
            this.tileItemVertraegeAusRabattkarten.Id = 16;
            this.tileItemVertraegeAusRabattkarten.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItemVertraegeAusRabattkarten.Name = "tileItemVertraegeAusRabattkarten";
            this.tileItemVertraegeAusRabattkarten.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemVertraegeAusRabattkarten_ItemClick);
            // 
            // ItemProducts
            // 
            this.ItemProducts.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemProducts.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement4.Text = "Produktverkäufe";
            this.ItemProducts.Elements.Add(tileItemElement4);
            this.ItemProducts.Id = 17;
            this.ItemProducts.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.ItemProducts.Name = "ItemProducts";
            this.ItemProducts.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.ItemProducts_ItemClick);
            // 
            // tileItemAllContracts
            // 
            tileItemElement5.Text = "Alle Verträge (View Only)";
            this.tileItemAllContracts.Elements.Add(tileItemElement5);
            this.tileItemAllContracts.Id = 18;
            this.tileItemAllContracts.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAllContracts.Name = "tileItemAllContracts";
            this.tileItemAllContracts.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAllContracts_ItemClick);
            // 
            // tileControl1
            // 
            this.tileControl1.AppearanceGroupText.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileControl1.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tileControl1.AppearanceGroupText.Options.UseFont = true;
            this.tileControl1.AppearanceGroupText.Options.UseForeColor = true;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroupKursVerwaltung);
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 20;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.ShowGroupText = true;
            this.tileControl1.Size = new System.Drawing.Size(974, 633);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileItemExportContractsSpecial
            // 
            tileItemElement6.Text = "Special Export";
            this.tileItemExportContractsSpecial.Elements.Add(tileItemElement6);
            this.tileItemExportContractsSpecial.Id = 19;
            this.tileItemExportContractsSpecial.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemExportContractsSpecial.Name = "tileItemExportContractsSpecial";
            this.tileItemExportContractsSpecial.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemExportContractsSpecial_ItemClick);
            // 
            // frmVertagsNavigation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tileControl1);
            this.Name = "frmVertagsNavigation";
            this.Size = new System.Drawing.Size(974, 633);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileGroup tileGroup5;
        private DevExpress.XtraEditors.TileGroup tileGroupKursVerwaltung;
        private DevExpress.XtraEditors.TileItem tileItemMitgliedschaften;
        private DevExpress.XtraEditors.TileItem tileItemKursVertraege;
        private DevExpress.XtraEditors.TileItem tileItemVertraegeAusRabattkarten;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.TileItem ItemProducts;
        private DevExpress.XtraEditors.TileItem tileItemAllContracts;
        private DevExpress.XtraEditors.TileItem tileItemExportContractsSpecial;
    }
}
