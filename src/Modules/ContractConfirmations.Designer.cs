namespace MITETOR.Modules
{
    partial class ContractConfirmations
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
            this.txtZahlart = new DevExpress.XtraEditors.TextEdit();
            this.txtBic = new DevExpress.XtraEditors.TextEdit();
            this.txtIBan = new DevExpress.XtraEditors.TextEdit();
            this.txtBLZ = new DevExpress.XtraEditors.TextEdit();
            this.txtKto = new DevExpress.XtraEditors.TextEdit();
            this.txteMail = new DevExpress.XtraEditors.TextEdit();
            this.txtMobil = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefon1 = new DevExpress.XtraEditors.TextEdit();
            this.txtOrt = new DevExpress.XtraEditors.TextEdit();
            this.txtPLZ = new DevExpress.XtraEditors.TextEdit();
            this.txtHausnummer = new DevExpress.XtraEditors.TextEdit();
            this.txtStrasse = new DevExpress.XtraEditors.TextEdit();
            this.dateEditGeburtstag = new DevExpress.XtraEditors.DateEdit();
            this.txtFirmenname = new DevExpress.XtraEditors.TextEdit();
            this.txtVorname = new DevExpress.XtraEditors.TextEdit();
            this.txtNachname = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNachname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVorname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFirmenname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGeburtstag = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStrasse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHausnummer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPLZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOrt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTelefon = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMobil = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKonto = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtBLZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtIBan = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtBic = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtZahlart = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZahlart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBLZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHausnummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGeburtstag.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGeburtstag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmenname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNachname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNachname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirmenname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGeburtstag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHausnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMobil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtBLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtIBan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtBic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtZahlart)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtZahlart);
            this.layoutControl1.Controls.Add(this.txtBic);
            this.layoutControl1.Controls.Add(this.txtIBan);
            this.layoutControl1.Controls.Add(this.txtBLZ);
            this.layoutControl1.Controls.Add(this.txtKto);
            this.layoutControl1.Controls.Add(this.txteMail);
            this.layoutControl1.Controls.Add(this.txtMobil);
            this.layoutControl1.Controls.Add(this.txtTelefon1);
            this.layoutControl1.Controls.Add(this.txtOrt);
            this.layoutControl1.Controls.Add(this.txtPLZ);
            this.layoutControl1.Controls.Add(this.txtHausnummer);
            this.layoutControl1.Controls.Add(this.txtStrasse);
            this.layoutControl1.Controls.Add(this.dateEditGeburtstag);
            this.layoutControl1.Controls.Add(this.txtFirmenname);
            this.layoutControl1.Controls.Add(this.txtVorname);
            this.layoutControl1.Controls.Add(this.txtNachname);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(684, 677);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtZahlart
            // 
            this.txtZahlart.Location = new System.Drawing.Point(110, 400);
            this.txtZahlart.Name = "txtZahlart";
            this.txtZahlart.Size = new System.Drawing.Size(562, 20);
            this.txtZahlart.StyleController = this.layoutControl1;
            this.txtZahlart.TabIndex = 19;
            // 
            // txtBic
            // 
            this.txtBic.Location = new System.Drawing.Point(110, 376);
            this.txtBic.Name = "txtBic";
            this.txtBic.Size = new System.Drawing.Size(562, 20);
            this.txtBic.StyleController = this.layoutControl1;
            this.txtBic.TabIndex = 18;
            // 
            // txtIBan
            // 
            this.txtIBan.Location = new System.Drawing.Point(110, 352);
            this.txtIBan.Name = "txtIBan";
            this.txtIBan.Size = new System.Drawing.Size(562, 20);
            this.txtIBan.StyleController = this.layoutControl1;
            this.txtIBan.TabIndex = 17;
            // 
            // txtBLZ
            // 
            this.txtBLZ.Location = new System.Drawing.Point(110, 326);
            this.txtBLZ.Name = "txtBLZ";
            this.txtBLZ.Size = new System.Drawing.Size(562, 20);
            this.txtBLZ.StyleController = this.layoutControl1;
            this.txtBLZ.TabIndex = 16;
            // 
            // txtKto
            // 
            this.txtKto.Location = new System.Drawing.Point(110, 300);
            this.txtKto.Name = "txtKto";
            this.txtKto.Size = new System.Drawing.Size(562, 20);
            this.txtKto.StyleController = this.layoutControl1;
            this.txtKto.TabIndex = 15;
            // 
            // txteMail
            // 
            this.txteMail.Location = new System.Drawing.Point(110, 274);
            this.txteMail.Name = "txteMail";
            this.txteMail.Size = new System.Drawing.Size(562, 20);
            this.txteMail.StyleController = this.layoutControl1;
            this.txteMail.TabIndex = 14;
            // 
            // txtMobil
            // 
            this.txtMobil.Location = new System.Drawing.Point(110, 248);
            this.txtMobil.Name = "txtMobil";
            this.txtMobil.Size = new System.Drawing.Size(562, 20);
            this.txtMobil.StyleController = this.layoutControl1;
            this.txtMobil.TabIndex = 13;
            // 
            // txtTelefon1
            // 
            this.txtTelefon1.Location = new System.Drawing.Point(110, 222);
            this.txtTelefon1.Name = "txtTelefon1";
            this.txtTelefon1.Size = new System.Drawing.Size(562, 20);
            this.txtTelefon1.StyleController = this.layoutControl1;
            this.txtTelefon1.TabIndex = 12;
            // 
            // txtOrt
            // 
            this.txtOrt.Location = new System.Drawing.Point(110, 196);
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Size = new System.Drawing.Size(562, 20);
            this.txtOrt.StyleController = this.layoutControl1;
            this.txtOrt.TabIndex = 11;
            // 
            // txtPLZ
            // 
            this.txtPLZ.Location = new System.Drawing.Point(110, 170);
            this.txtPLZ.Name = "txtPLZ";
            this.txtPLZ.Size = new System.Drawing.Size(562, 20);
            this.txtPLZ.StyleController = this.layoutControl1;
            this.txtPLZ.TabIndex = 10;
            // 
            // txtHausnummer
            // 
            this.txtHausnummer.Location = new System.Drawing.Point(110, 144);
            this.txtHausnummer.Name = "txtHausnummer";
            this.txtHausnummer.Size = new System.Drawing.Size(562, 20);
            this.txtHausnummer.StyleController = this.layoutControl1;
            this.txtHausnummer.TabIndex = 9;
            // 
            // txtStrasse
            // 
            this.txtStrasse.Location = new System.Drawing.Point(110, 118);
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.Size = new System.Drawing.Size(562, 20);
            this.txtStrasse.StyleController = this.layoutControl1;
            this.txtStrasse.TabIndex = 8;
            // 
            // dateEditGeburtstag
            // 
            this.dateEditGeburtstag.EditValue = null;
            this.dateEditGeburtstag.Location = new System.Drawing.Point(110, 92);
            this.dateEditGeburtstag.Name = "dateEditGeburtstag";
            this.dateEditGeburtstag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditGeburtstag.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditGeburtstag.Size = new System.Drawing.Size(562, 20);
            this.dateEditGeburtstag.StyleController = this.layoutControl1;
            this.dateEditGeburtstag.TabIndex = 7;
            // 
            // txtFirmenname
            // 
            this.txtFirmenname.Location = new System.Drawing.Point(110, 66);
            this.txtFirmenname.Name = "txtFirmenname";
            this.txtFirmenname.Size = new System.Drawing.Size(562, 20);
            this.txtFirmenname.StyleController = this.layoutControl1;
            this.txtFirmenname.TabIndex = 6;
            // 
            // txtVorname
            // 
            this.txtVorname.Location = new System.Drawing.Point(110, 40);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(562, 20);
            this.txtVorname.StyleController = this.layoutControl1;
            this.txtVorname.TabIndex = 5;
            // 
            // txtNachname
            // 
            this.txtNachname.Location = new System.Drawing.Point(110, 14);
            this.txtNachname.Name = "txtNachname";
            this.txtNachname.Size = new System.Drawing.Size(562, 20);
            this.txtNachname.StyleController = this.layoutControl1;
            this.txtNachname.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNachname,
            this.layoutControlItemVorname,
            this.layoutControlItemFirmenname,
            this.layoutControlItemGeburtstag,
            this.layoutControlItemStrasse,
            this.layoutControlItemHausnummer,
            this.layoutControlItemPLZ,
            this.layoutControlItemOrt,
            this.layoutControlItemTelefon,
            this.layoutControlItemMobil,
            this.layoutControlItemEMail,
            this.layoutControlItemKonto,
            this.lcitxtBLZ,
            this.lcitxtIBan,
            this.lcitxtBic,
            this.lcitxtZahlart});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(684, 677);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemNachname
            // 
            this.layoutControlItemNachname.Control = this.txtNachname;
            this.layoutControlItemNachname.CustomizationFormText = "Nachname";
            this.layoutControlItemNachname.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNachname.Name = "layoutControlItemNachname";
            this.layoutControlItemNachname.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemNachname.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemNachname.Text = "Nachname";
            this.layoutControlItemNachname.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemVorname
            // 
            this.layoutControlItemVorname.Control = this.txtVorname;
            this.layoutControlItemVorname.CustomizationFormText = "Vorname";
            this.layoutControlItemVorname.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemVorname.Name = "layoutControlItemVorname";
            this.layoutControlItemVorname.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemVorname.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemVorname.Text = "Vorname";
            this.layoutControlItemVorname.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemFirmenname
            // 
            this.layoutControlItemFirmenname.Control = this.txtFirmenname;
            this.layoutControlItemFirmenname.CustomizationFormText = "Firmenname";
            this.layoutControlItemFirmenname.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemFirmenname.Name = "layoutControlItemFirmenname";
            this.layoutControlItemFirmenname.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemFirmenname.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemFirmenname.Text = "Firmenname";
            this.layoutControlItemFirmenname.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemGeburtstag
            // 
            this.layoutControlItemGeburtstag.Control = this.dateEditGeburtstag;
            this.layoutControlItemGeburtstag.CustomizationFormText = "Gebnurtstag";
            this.layoutControlItemGeburtstag.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemGeburtstag.Name = "layoutControlItemGeburtstag";
            this.layoutControlItemGeburtstag.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemGeburtstag.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemGeburtstag.Text = "Gebnurtstag";
            this.layoutControlItemGeburtstag.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemStrasse
            // 
            this.layoutControlItemStrasse.Control = this.txtStrasse;
            this.layoutControlItemStrasse.CustomizationFormText = "Strasse";
            this.layoutControlItemStrasse.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemStrasse.Name = "layoutControlItemStrasse";
            this.layoutControlItemStrasse.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemStrasse.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemStrasse.Text = "Strasse";
            this.layoutControlItemStrasse.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemHausnummer
            // 
            this.layoutControlItemHausnummer.Control = this.txtHausnummer;
            this.layoutControlItemHausnummer.CustomizationFormText = "Hausnummer";
            this.layoutControlItemHausnummer.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemHausnummer.Name = "layoutControlItemHausnummer";
            this.layoutControlItemHausnummer.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemHausnummer.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemHausnummer.Text = "Hausnummer";
            this.layoutControlItemHausnummer.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemPLZ
            // 
            this.layoutControlItemPLZ.Control = this.txtPLZ;
            this.layoutControlItemPLZ.CustomizationFormText = "PLZ";
            this.layoutControlItemPLZ.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemPLZ.Name = "layoutControlItemPLZ";
            this.layoutControlItemPLZ.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemPLZ.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemPLZ.Text = "PLZ";
            this.layoutControlItemPLZ.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemOrt
            // 
            this.layoutControlItemOrt.Control = this.txtOrt;
            this.layoutControlItemOrt.CustomizationFormText = "Ort";
            this.layoutControlItemOrt.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemOrt.Name = "layoutControlItemOrt";
            this.layoutControlItemOrt.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemOrt.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemOrt.Text = "Ort";
            this.layoutControlItemOrt.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemTelefon
            // 
            this.layoutControlItemTelefon.Control = this.txtTelefon1;
            this.layoutControlItemTelefon.CustomizationFormText = "Telefon";
            this.layoutControlItemTelefon.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemTelefon.Name = "layoutControlItemTelefon";
            this.layoutControlItemTelefon.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemTelefon.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemTelefon.Text = "Telefon";
            this.layoutControlItemTelefon.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemMobil
            // 
            this.layoutControlItemMobil.Control = this.txtMobil;
            this.layoutControlItemMobil.CustomizationFormText = "Mobil";
            this.layoutControlItemMobil.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemMobil.Name = "layoutControlItemMobil";
            this.layoutControlItemMobil.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemMobil.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemMobil.Text = "Mobil";
            this.layoutControlItemMobil.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemEMail
            // 
            this.layoutControlItemEMail.Control = this.txteMail;
            this.layoutControlItemEMail.CustomizationFormText = "eMail";
            this.layoutControlItemEMail.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemEMail.Name = "layoutControlItemEMail";
            this.layoutControlItemEMail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemEMail.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemEMail.Text = "eMail";
            this.layoutControlItemEMail.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItemKonto
            // 
            this.layoutControlItemKonto.Control = this.txtKto;
            this.layoutControlItemKonto.CustomizationFormText = "Konto";
            this.layoutControlItemKonto.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemKonto.Name = "layoutControlItemKonto";
            this.layoutControlItemKonto.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemKonto.Size = new System.Drawing.Size(664, 26);
            this.layoutControlItemKonto.Text = "Konto";
            this.layoutControlItemKonto.TextSize = new System.Drawing.Size(94, 13);
            // 
            // lcitxtBLZ
            // 
            this.lcitxtBLZ.Control = this.txtBLZ;
            this.lcitxtBLZ.CustomizationFormText = "BLZ";
            this.lcitxtBLZ.Location = new System.Drawing.Point(0, 312);
            this.lcitxtBLZ.Name = "lcitxtBLZ";
            this.lcitxtBLZ.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.lcitxtBLZ.Size = new System.Drawing.Size(664, 26);
            this.lcitxtBLZ.Text = "BLZ";
            this.lcitxtBLZ.TextSize = new System.Drawing.Size(94, 13);
            // 
            // lcitxtIBan
            // 
            this.lcitxtIBan.Control = this.txtIBan;
            this.lcitxtIBan.CustomizationFormText = "IBAN";
            this.lcitxtIBan.Location = new System.Drawing.Point(0, 338);
            this.lcitxtIBan.Name = "lcitxtIBan";
            this.lcitxtIBan.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.lcitxtIBan.Size = new System.Drawing.Size(664, 26);
            this.lcitxtIBan.Text = "IBAN";
            this.lcitxtIBan.TextSize = new System.Drawing.Size(94, 13);
            // 
            // lcitxtBic
            // 
            this.lcitxtBic.Control = this.txtBic;
            this.lcitxtBic.CustomizationFormText = "BIC";
            this.lcitxtBic.Location = new System.Drawing.Point(0, 364);
            this.lcitxtBic.Name = "lcitxtBic";
            this.lcitxtBic.Size = new System.Drawing.Size(664, 24);
            this.lcitxtBic.Text = "BIC";
            this.lcitxtBic.TextSize = new System.Drawing.Size(94, 13);
            // 
            // lcitxtZahlart
            // 
            this.lcitxtZahlart.Control = this.txtZahlart;
            this.lcitxtZahlart.CustomizationFormText = "Zahlungsmethode";
            this.lcitxtZahlart.Location = new System.Drawing.Point(0, 388);
            this.lcitxtZahlart.Name = "lcitxtZahlart";
            this.lcitxtZahlart.Size = new System.Drawing.Size(664, 269);
            this.lcitxtZahlart.Text = "Zahlungsmethode";
            this.lcitxtZahlart.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ContractConfirmations
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ContractConfirmations";
            this.Size = new System.Drawing.Size(684, 677);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtZahlart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBLZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHausnummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGeburtstag.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGeburtstag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmenname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNachname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNachname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVorname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirmenname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGeburtstag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHausnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMobil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtBLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtIBan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtBic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtZahlart)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNachname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVorname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFirmenname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGeburtstag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStrasse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHausnummer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPLZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTelefon;
        public DevExpress.XtraEditors.TextEdit txtTelefon1;
        public DevExpress.XtraEditors.TextEdit txtOrt;
        public DevExpress.XtraEditors.TextEdit txtPLZ;
        public DevExpress.XtraEditors.TextEdit txtHausnummer;
        public DevExpress.XtraEditors.TextEdit txtStrasse;
        public DevExpress.XtraEditors.DateEdit dateEditGeburtstag;
        public DevExpress.XtraEditors.TextEdit txtFirmenname;
        public DevExpress.XtraEditors.TextEdit txtVorname;
        public DevExpress.XtraEditors.TextEdit txtNachname;
        public DevExpress.XtraEditors.TextEdit txtBic;
        public DevExpress.XtraEditors.TextEdit txtIBan;
        public DevExpress.XtraEditors.TextEdit txtBLZ;
        public DevExpress.XtraEditors.TextEdit txtKto;
        public DevExpress.XtraEditors.TextEdit txteMail;
        public DevExpress.XtraEditors.TextEdit txtMobil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMobil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEMail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKonto;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtBLZ;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtIBan;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtBic;
        private DevExpress.XtraEditors.TextEdit txtZahlart;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtZahlart;
    }
}
