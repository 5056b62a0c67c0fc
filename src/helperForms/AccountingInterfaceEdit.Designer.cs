namespace MITETOR.helperForms
{
    partial class AccountingInterfaceEdit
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkInBuchhaltungUebertragenVerrechnungen = new DevExpress.XtraEditors.CheckEdit();
            this.btnDOKIDReset = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.chkInvoiceCreated = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSEPAAbweicklung = new DevExpress.XtraEditors.CheckEdit();
            this.dtDocDate = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.chkInBuchhaltungKasse = new DevExpress.XtraEditors.CheckEdit();
            this.chkInBuchhaltung = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcichkInBuchhaltung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkInBuchhaltungKasse = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcisimpleButtonOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidtDocDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicheckEditSEPAAbweicklung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnDOKIDReset = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkInvoiceCreated = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkInBuchhaltungUebertragenVerrechnungen = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInBuchhaltungUebertragenVerrechnungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceCreated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSEPAAbweicklung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInBuchhaltungKasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInBuchhaltung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkInBuchhaltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkInBuchhaltungKasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidtDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEditSEPAAbweicklung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDOKIDReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkInvoiceCreated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkInBuchhaltungUebertragenVerrechnungen)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkInBuchhaltungUebertragenVerrechnungen);
            this.layoutControl1.Controls.Add(this.btnDOKIDReset);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.chkInvoiceCreated);
            this.layoutControl1.Controls.Add(this.checkEditSEPAAbweicklung);
            this.layoutControl1.Controls.Add(this.dtDocDate);
            this.layoutControl1.Controls.Add(this.simpleButtonOK);
            this.layoutControl1.Controls.Add(this.chkInBuchhaltungKasse);
            this.layoutControl1.Controls.Add(this.chkInBuchhaltung);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(287, 239);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkInBuchhaltungUebertragenVerrechnungen
            // 
            this.chkInBuchhaltungUebertragenVerrechnungen.Location = new System.Drawing.Point(12, 35);
            this.chkInBuchhaltungUebertragenVerrechnungen.Name = "chkInBuchhaltungUebertragenVerrechnungen";
            this.chkInBuchhaltungUebertragenVerrechnungen.Properties.Caption = "in Buchhaltung übertragen Verrechnungen";
            this.chkInBuchhaltungUebertragenVerrechnungen.Size = new System.Drawing.Size(263, 19);
            this.chkInBuchhaltungUebertragenVerrechnungen.StyleController = this.layoutControl1;
            this.chkInBuchhaltungUebertragenVerrechnungen.TabIndex = 12;
            // 
            // btnDOKIDReset
            // 
            this.btnDOKIDReset.Location = new System.Drawing.Point(193, 151);
            this.btnDOKIDReset.Name = "btnDOKIDReset";
            this.btnDOKIDReset.Size = new System.Drawing.Size(82, 22);
            this.btnDOKIDReset.StyleController = this.layoutControl1;
            this.btnDOKIDReset.TabIndex = 11;
            this.btnDOKIDReset.Text = "DOK ID Reset";
            this.btnDOKIDReset.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(77, 151);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(112, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 10;
            // 
            // chkInvoiceCreated
            // 
            this.chkInvoiceCreated.Location = new System.Drawing.Point(12, 104);
            this.chkInvoiceCreated.Name = "chkInvoiceCreated";
            this.chkInvoiceCreated.Properties.Caption = "Dokument erzeugt";
            this.chkInvoiceCreated.Size = new System.Drawing.Size(263, 19);
            this.chkInvoiceCreated.StyleController = this.layoutControl1;
            this.chkInvoiceCreated.TabIndex = 9;
            // 
            // checkEditSEPAAbweicklung
            // 
            this.checkEditSEPAAbweicklung.Location = new System.Drawing.Point(12, 81);
            this.checkEditSEPAAbweicklung.Name = "checkEditSEPAAbweicklung";
            this.checkEditSEPAAbweicklung.Properties.Caption = "SEPA Abwicklung";
            this.checkEditSEPAAbweicklung.Size = new System.Drawing.Size(263, 19);
            this.checkEditSEPAAbweicklung.StyleController = this.layoutControl1;
            this.checkEditSEPAAbweicklung.TabIndex = 8;
            // 
            // dtDocDate
            // 
            this.dtDocDate.EditValue = null;
            this.dtDocDate.Location = new System.Drawing.Point(77, 127);
            this.dtDocDate.Name = "dtDocDate";
            this.dtDocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDocDate.Size = new System.Drawing.Size(198, 20);
            this.dtDocDate.StyleController = this.layoutControl1;
            this.dtDocDate.TabIndex = 7;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 177);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(263, 22);
            this.simpleButtonOK.StyleController = this.layoutControl1;
            this.simpleButtonOK.TabIndex = 6;
            this.simpleButtonOK.Text = "übernehmen";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // chkInBuchhaltungKasse
            // 
            this.chkInBuchhaltungKasse.Location = new System.Drawing.Point(12, 58);
            this.chkInBuchhaltungKasse.Name = "chkInBuchhaltungKasse";
            this.chkInBuchhaltungKasse.Properties.Caption = "Bank- | Kassendaten übertragen";
            this.chkInBuchhaltungKasse.Size = new System.Drawing.Size(263, 19);
            this.chkInBuchhaltungKasse.StyleController = this.layoutControl1;
            this.chkInBuchhaltungKasse.TabIndex = 5;
            // 
            // chkInBuchhaltung
            // 
            this.chkInBuchhaltung.Location = new System.Drawing.Point(12, 12);
            this.chkInBuchhaltung.Name = "chkInBuchhaltung";
            this.chkInBuchhaltung.Properties.Caption = "in Buchhaltung übertragen";
            this.chkInBuchhaltung.Size = new System.Drawing.Size(263, 19);
            this.chkInBuchhaltung.StyleController = this.layoutControl1;
            this.chkInBuchhaltung.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcichkInBuchhaltung,
            this.lcichkInBuchhaltungKasse,
            this.lcisimpleButtonOK,
            this.lcidtDocDate,
            this.lcicheckEditSEPAAbweicklung,
            this.lcitextEdit1,
            this.lcibtnDOKIDReset,
            this.lcichkInvoiceCreated,
            this.lcichkInBuchhaltungUebertragenVerrechnungen});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(287, 239);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcichkInBuchhaltung
            // 
            this.lcichkInBuchhaltung.Control = this.chkInBuchhaltung;
            this.lcichkInBuchhaltung.CustomizationFormText = "layoutControlItem1";
            this.lcichkInBuchhaltung.Location = new System.Drawing.Point(0, 0);
            this.lcichkInBuchhaltung.Name = "lcichkInBuchhaltung";
            this.lcichkInBuchhaltung.Size = new System.Drawing.Size(267, 23);
            this.lcichkInBuchhaltung.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkInBuchhaltung.TextVisible = false;
            // 
            // lcichkInBuchhaltungKasse
            // 
            this.lcichkInBuchhaltungKasse.Control = this.chkInBuchhaltungKasse;
            this.lcichkInBuchhaltungKasse.CustomizationFormText = "layoutControlItem2";
            this.lcichkInBuchhaltungKasse.Location = new System.Drawing.Point(0, 46);
            this.lcichkInBuchhaltungKasse.Name = "lcichkInBuchhaltungKasse";
            this.lcichkInBuchhaltungKasse.Size = new System.Drawing.Size(267, 23);
            this.lcichkInBuchhaltungKasse.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkInBuchhaltungKasse.TextVisible = false;
            // 
            // lcisimpleButtonOK
            // 
            this.lcisimpleButtonOK.Control = this.simpleButtonOK;
            this.lcisimpleButtonOK.CustomizationFormText = "layoutControlItem3";
            this.lcisimpleButtonOK.Location = new System.Drawing.Point(0, 165);
            this.lcisimpleButtonOK.Name = "lcisimpleButtonOK";
            this.lcisimpleButtonOK.Size = new System.Drawing.Size(267, 54);
            this.lcisimpleButtonOK.TextSize = new System.Drawing.Size(0, 0);
            this.lcisimpleButtonOK.TextVisible = false;
            // 
            // lcidtDocDate
            // 
            this.lcidtDocDate.Control = this.dtDocDate;
            this.lcidtDocDate.Location = new System.Drawing.Point(0, 115);
            this.lcidtDocDate.Name = "lcidtDocDate";
            this.lcidtDocDate.Size = new System.Drawing.Size(267, 24);
            this.lcidtDocDate.Text = "Dok. Datum";
            this.lcidtDocDate.TextSize = new System.Drawing.Size(61, 13);
            // 
            // lcicheckEditSEPAAbweicklung
            // 
            this.lcicheckEditSEPAAbweicklung.Control = this.checkEditSEPAAbweicklung;
            this.lcicheckEditSEPAAbweicklung.Location = new System.Drawing.Point(0, 69);
            this.lcicheckEditSEPAAbweicklung.Name = "lcicheckEditSEPAAbweicklung";
            this.lcicheckEditSEPAAbweicklung.Size = new System.Drawing.Size(267, 23);
            this.lcicheckEditSEPAAbweicklung.TextSize = new System.Drawing.Size(0, 0);
            this.lcicheckEditSEPAAbweicklung.TextVisible = false;
            // 
            // lcitextEdit1
            // 
            this.lcitextEdit1.Control = this.textEdit1;
            this.lcitextEdit1.Location = new System.Drawing.Point(0, 139);
            this.lcitextEdit1.Name = "lcitextEdit1";
            this.lcitextEdit1.Size = new System.Drawing.Size(181, 26);
            this.lcitextEdit1.Text = "Dok ID";
            this.lcitextEdit1.TextSize = new System.Drawing.Size(61, 13);
            // 
            // lcibtnDOKIDReset
            // 
            this.lcibtnDOKIDReset.Control = this.btnDOKIDReset;
            this.lcibtnDOKIDReset.Location = new System.Drawing.Point(181, 139);
            this.lcibtnDOKIDReset.Name = "lcibtnDOKIDReset";
            this.lcibtnDOKIDReset.Size = new System.Drawing.Size(86, 26);
            this.lcibtnDOKIDReset.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnDOKIDReset.TextVisible = false;
            // 
            // lcichkInvoiceCreated
            // 
            this.lcichkInvoiceCreated.Control = this.chkInvoiceCreated;
            this.lcichkInvoiceCreated.Location = new System.Drawing.Point(0, 92);
            this.lcichkInvoiceCreated.Name = "lcichkInvoiceCreated";
            this.lcichkInvoiceCreated.Size = new System.Drawing.Size(267, 23);
            this.lcichkInvoiceCreated.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkInvoiceCreated.TextVisible = false;
            // 
            // lcichkInBuchhaltungUebertragenVerrechnungen
            // 
            this.lcichkInBuchhaltungUebertragenVerrechnungen.Control = this.chkInBuchhaltungUebertragenVerrechnungen;
            this.lcichkInBuchhaltungUebertragenVerrechnungen.Location = new System.Drawing.Point(0, 23);
            this.lcichkInBuchhaltungUebertragenVerrechnungen.Name = "lcichkInBuchhaltungUebertragenVerrechnungen";
            this.lcichkInBuchhaltungUebertragenVerrechnungen.Size = new System.Drawing.Size(267, 23);
            this.lcichkInBuchhaltungUebertragenVerrechnungen.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkInBuchhaltungUebertragenVerrechnungen.TextVisible = false;
            // 
            // AccountingInterfaceEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(287, 239);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccountingInterfaceEdit";
            this.Text = "Buchhaltungsschnittstelle überarbeiten";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkInBuchhaltungUebertragenVerrechnungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceCreated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSEPAAbweicklung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInBuchhaltungKasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInBuchhaltung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkInBuchhaltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkInBuchhaltungKasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidtDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEditSEPAAbweicklung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDOKIDReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkInvoiceCreated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkInBuchhaltungUebertragenVerrechnungen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.CheckEdit chkInBuchhaltungKasse;
        private DevExpress.XtraEditors.CheckEdit chkInBuchhaltung;
        private DevExpress.XtraLayout.LayoutControlItem lcichkInBuchhaltung;
        private DevExpress.XtraLayout.LayoutControlItem lcichkInBuchhaltungKasse;
        private DevExpress.XtraLayout.LayoutControlItem lcisimpleButtonOK;
        private DevExpress.XtraEditors.DateEdit dtDocDate;
        private DevExpress.XtraLayout.LayoutControlItem lcidtDocDate;
        private DevExpress.XtraEditors.CheckEdit checkEditSEPAAbweicklung;
        private DevExpress.XtraLayout.LayoutControlItem lcicheckEditSEPAAbweicklung;
        private DevExpress.XtraEditors.CheckEdit chkInvoiceCreated;
        private DevExpress.XtraLayout.LayoutControlItem lcichkInvoiceCreated;
        private DevExpress.XtraEditors.SimpleButton btnDOKIDReset;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcitextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnDOKIDReset;
        private DevExpress.XtraEditors.CheckEdit chkInBuchhaltungUebertragenVerrechnungen;
        private DevExpress.XtraLayout.LayoutControlItem lcichkInBuchhaltungUebertragenVerrechnungen;
    }
}
