namespace MITETOR.helperForms
{
	partial class frmSEPAKontenabgleich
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSEPAKontenabgleich));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.btnÜbernehmen = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cbAbbuchungsdatum = new DevExpress.XtraEditors.ComboBoxEdit();
			this.chkRechnungen = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.dateEditZahlungseingangAm = new DevExpress.XtraEditors.DateEdit();
			this.cbKontoAbgleich = new DevExpress.XtraEditors.ComboBoxEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lciKontoAbgleich = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcidateEditZahlungseingangAm = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcichkRechnungen = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcicbAbbuchungsdatum = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcilabelControl1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcibtnÜbernehmen = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbAbbuchungsdatum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRechnungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditZahlungseingangAm.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditZahlungseingangAm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbKontoAbgleich.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciKontoAbgleich)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcidateEditZahlungseingangAm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcichkRechnungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcicbAbbuchungsdatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcilabelControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnÜbernehmen)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.btnÜbernehmen);
			this.layoutControl1.Controls.Add(this.labelControl1);
			this.layoutControl1.Controls.Add(this.cbAbbuchungsdatum);
			this.layoutControl1.Controls.Add(this.chkRechnungen);
			this.layoutControl1.Controls.Add(this.dateEditZahlungseingangAm);
			this.layoutControl1.Controls.Add(this.cbKontoAbgleich);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(519, 467);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// btnÜbernehmen
			// 
			this.btnÜbernehmen.Location = new System.Drawing.Point(12, 433);
			this.btnÜbernehmen.Name = "btnÜbernehmen";
			this.btnÜbernehmen.Size = new System.Drawing.Size(495, 22);
			this.btnÜbernehmen.StyleController = this.layoutControl1;
			this.btnÜbernehmen.TabIndex = 9;
			this.btnÜbernehmen.Text = "Übernehmen";
			this.btnÜbernehmen.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl1.Location = new System.Drawing.Point(12, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(495, 65);
			this.labelControl1.StyleController = this.layoutControl1;
			this.labelControl1.TabIndex = 8;
			this.labelControl1.Text = resources.GetString("labelControl1.Text");
			// 
			// cbAbbuchungsdatum
			// 
			this.cbAbbuchungsdatum.Location = new System.Drawing.Point(140, 81);
			this.cbAbbuchungsdatum.Name = "cbAbbuchungsdatum";
			this.cbAbbuchungsdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbAbbuchungsdatum.Size = new System.Drawing.Size(367, 20);
			this.cbAbbuchungsdatum.StyleController = this.layoutControl1;
			this.cbAbbuchungsdatum.TabIndex = 7;
			this.cbAbbuchungsdatum.SelectedIndexChanged += new System.EventHandler(this.cbAbbuchungsdatum_SelectedIndexChanged);
			// 
			// chkRechnungen
			// 
			this.chkRechnungen.Location = new System.Drawing.Point(12, 153);
			this.chkRechnungen.Name = "chkRechnungen";
			this.chkRechnungen.Size = new System.Drawing.Size(495, 276);
			this.chkRechnungen.StyleController = this.layoutControl1;
			this.chkRechnungen.TabIndex = 6;
			// 
			// dateEditZahlungseingangAm
			// 
			this.dateEditZahlungseingangAm.EditValue = null;
			this.dateEditZahlungseingangAm.Location = new System.Drawing.Point(140, 129);
			this.dateEditZahlungseingangAm.Name = "dateEditZahlungseingangAm";
			this.dateEditZahlungseingangAm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditZahlungseingangAm.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditZahlungseingangAm.Size = new System.Drawing.Size(367, 20);
			this.dateEditZahlungseingangAm.StyleController = this.layoutControl1;
			this.dateEditZahlungseingangAm.TabIndex = 5;
			// 
			// cbKontoAbgleich
			// 
			this.cbKontoAbgleich.Location = new System.Drawing.Point(140, 105);
			this.cbKontoAbgleich.Name = "cbKontoAbgleich";
			this.cbKontoAbgleich.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbKontoAbgleich.Size = new System.Drawing.Size(367, 20);
			this.cbKontoAbgleich.StyleController = this.layoutControl1;
			this.cbKontoAbgleich.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lciKontoAbgleich,
			this.lcidateEditZahlungseingangAm,
			this.lcichkRechnungen,
			this.lcicbAbbuchungsdatum,
			this.lcilabelControl1,
			this.lcibtnÜbernehmen});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(519, 467);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// lciKontoAbgleich
			// 
			this.lciKontoAbgleich.Control = this.cbKontoAbgleich;
			this.lciKontoAbgleich.CustomizationFormText = "Konto Abgleich";
			this.lciKontoAbgleich.Location = new System.Drawing.Point(0, 93);
			this.lciKontoAbgleich.Name = "lciKontoAbgleich";
			this.lciKontoAbgleich.Size = new System.Drawing.Size(499, 24);
			this.lciKontoAbgleich.Text = "Konto Abgleich";
			this.lciKontoAbgleich.TextSize = new System.Drawing.Size(124, 13);
			// 
			// lcidateEditZahlungseingangAm
			// 
			this.lcidateEditZahlungseingangAm.Control = this.dateEditZahlungseingangAm;
			this.lcidateEditZahlungseingangAm.CustomizationFormText = "Zahlungseingang";
			this.lcidateEditZahlungseingangAm.Location = new System.Drawing.Point(0, 117);
			this.lcidateEditZahlungseingangAm.Name = "lcidateEditZahlungseingangAm";
			this.lcidateEditZahlungseingangAm.Size = new System.Drawing.Size(499, 24);
			this.lcidateEditZahlungseingangAm.Text = "Zahlungseingang";
			this.lcidateEditZahlungseingangAm.TextSize = new System.Drawing.Size(124, 13);
			// 
			// lcichkRechnungen
			// 
			this.lcichkRechnungen.Control = this.chkRechnungen;
			this.lcichkRechnungen.CustomizationFormText = "layoutControlItem3";
			this.lcichkRechnungen.Location = new System.Drawing.Point(0, 141);
			this.lcichkRechnungen.Name = "lcichkRechnungen";
			this.lcichkRechnungen.Size = new System.Drawing.Size(499, 280);
			this.lcichkRechnungen.TextSize = new System.Drawing.Size(0, 0);
			this.lcichkRechnungen.TextVisible = false;
			// 
			// lcicbAbbuchungsdatum
			// 
			this.lcicbAbbuchungsdatum.Control = this.cbAbbuchungsdatum;
			this.lcicbAbbuchungsdatum.CustomizationFormText = "Abbuchungstag wählen";
			this.lcicbAbbuchungsdatum.Location = new System.Drawing.Point(0, 69);
			this.lcicbAbbuchungsdatum.Name = "lcicbAbbuchungsdatum";
			this.lcicbAbbuchungsdatum.Size = new System.Drawing.Size(499, 24);
			this.lcicbAbbuchungsdatum.Text = "Abbuchungstag wählen";
			this.lcicbAbbuchungsdatum.TextSize = new System.Drawing.Size(124, 13);
			// 
			// lcilabelControl1
			// 
			this.lcilabelControl1.Control = this.labelControl1;
			this.lcilabelControl1.CustomizationFormText = "layoutControlItem5";
			this.lcilabelControl1.Location = new System.Drawing.Point(0, 0);
			this.lcilabelControl1.Name = "lcilabelControl1";
			this.lcilabelControl1.Size = new System.Drawing.Size(499, 69);
			this.lcilabelControl1.TextSize = new System.Drawing.Size(0, 0);
			this.lcilabelControl1.TextVisible = false;
			// 
			// lcibtnÜbernehmen
			// 
			this.lcibtnÜbernehmen.Control = this.btnÜbernehmen;
			this.lcibtnÜbernehmen.CustomizationFormText = "layoutControlItem6";
			this.lcibtnÜbernehmen.Location = new System.Drawing.Point(0, 421);
			this.lcibtnÜbernehmen.Name = "lcibtnÜbernehmen";
			this.lcibtnÜbernehmen.Size = new System.Drawing.Size(499, 26);
			this.lcibtnÜbernehmen.TextSize = new System.Drawing.Size(0, 0);
			this.lcibtnÜbernehmen.TextVisible = false;
			// 
			// frmSEPAKontenabgleich
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(519, 467);
			this.Controls.Add(this.layoutControl1);
			this.Name = "frmSEPAKontenabgleich";
			this.Text = "Kontenabgleich SEPA Zahlungen";
			this.Load += new System.EventHandler(this.frmSEPAKontenabgleich_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbAbbuchungsdatum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRechnungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditZahlungseingangAm.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditZahlungseingangAm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbKontoAbgleich.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciKontoAbgleich)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcidateEditZahlungseingangAm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcichkRechnungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcicbAbbuchungsdatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcilabelControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnÜbernehmen)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.ComboBoxEdit cbAbbuchungsdatum;
		private DevExpress.XtraEditors.CheckedListBoxControl chkRechnungen;
		private DevExpress.XtraEditors.DateEdit dateEditZahlungseingangAm;
		private DevExpress.XtraEditors.ComboBoxEdit cbKontoAbgleich;
		private DevExpress.XtraLayout.LayoutControlItem lciKontoAbgleich;
		private DevExpress.XtraLayout.LayoutControlItem lcidateEditZahlungseingangAm;
		private DevExpress.XtraLayout.LayoutControlItem lcichkRechnungen;
		private DevExpress.XtraLayout.LayoutControlItem lcicbAbbuchungsdatum;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlItem lcilabelControl1;
		private DevExpress.XtraEditors.SimpleButton btnÜbernehmen;
		private DevExpress.XtraLayout.LayoutControlItem lcibtnÜbernehmen;
	}
}
