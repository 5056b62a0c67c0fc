/*
 * Dialog form that collects an amount, document number, customer number and account number, builds
 * two ESR strings from them through K3Daten.streamHelperESR, and shows them. State passes through
 * public properties in this order: the caller sets the input properties, calls loadForm to copy
 * them into the text boxes, and shows the form. After a result of OK, the caller reads EsrLang and
 * EsrKurz. Edits typed into the text boxes are not written back, except the amount, which is
 * copied on convert.
 */
namespace MITETOR.helperForms
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;

  public class ESRCoder : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    private static string TLS_Betragkorrigieren = "Bitte Betrag korrigieren";
    private string _Kundennummer = String.Empty;
    private string _Kontonummer = String.Empty;
    private string _Belegnummer = String.Empty;
    private string _Betrag = String.Empty;
    private string _EsrLang = String.Empty;
    private string _EsrKurz = String.Empty;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private TextEdit txtESRLang;
    private TextEdit txtESRKurz;
    private SimpleButton btnConvert;
    private TextEdit txtKontonummer;
    private TextEdit txtKundennummer;
    private TextEdit txtBetrag;
    private DevExpress.XtraLayout.LayoutControlItem lcitxtBetrag;
    private DevExpress.XtraLayout.LayoutControlItem lcitxtKundennummer;
    private DevExpress.XtraLayout.LayoutControlItem lcitxtKontonummer;
    private DevExpress.XtraLayout.LayoutControlItem lcibtnConvert;
    private DevExpress.XtraLayout.LayoutControlItem lcitxtESRKurz;
    private DevExpress.XtraLayout.LayoutControlItem lcitxtESRLang;
    private TextEdit txtBelegnummer;
    private DevExpress.XtraLayout.LayoutControlItem lcitxtBelegnummer;
    private SimpleButton btnClose;
    private DevExpress.XtraLayout.LayoutControlItem lcibtnClose;
    private SimpleButton btnSave;
    private DevExpress.XtraLayout.LayoutControlItem lcibtnSave;

    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public ESRCoder()
    {
      // Must run before LocalizeNow, because the controls it works on are created here.
      InitializeComponent();
      K3Daten.LocalizeExtension.LocalizeNow(this);

    }

    /// <summary>
    /// Both strings are computed from the current text box contents and stored in the properties
    /// before the amount is copied. If that copy throws, a message is shown and the result boxes
    /// keep their old text, even though EsrLang and EsrKurz already hold the new values.
    /// </summary>
    private void btnConvert_Click(object sender, EventArgs e)
    {
      // The long form uses amount, currency and account as well; the short form below uses only
      // customer and document number.
      EsrLang = K3Daten.streamHelperESR.ESRLang(txtKundennummer.Text,txtBelegnummer.Text,txtBetrag.Text,K3Daten.Waehrung.Schweiz,txtKontonummer.Text);
      EsrKurz = K3Daten.streamHelperESR.ESRKurz(txtKundennummer.Text,txtBelegnummer.Text);
      try
      {
        Betrag = txtBetrag.Text;
      }
      catch
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(TLS_Betragkorrigieren);
        return;
      }
      txtESRLang.Text = EsrLang;
      txtESRKurz.Text = EsrKurz;
    }

    /// <summary>
    /// Overwrites whatever is in the four input boxes with the property values. The ESR result
    /// boxes are left untouched.
    /// </summary>
    public void loadForm()
    {
      txtBelegnummer.Text = Belegnummer;
      txtBetrag.Text = Betrag;
      txtKontonummer.Text = Kontonummer;
      txtKundennummer.Text = Kundennummer;
    }

    public String Kundennummer
    {
      get { return _Kundennummer; }
      set { _Kundennummer = value; }
    }

    public String Kontonummer
    {
      get { return _Kontonummer; }
      set { _Kontonummer = value; }
    }

    public String Belegnummer
    {
      get { return _Belegnummer; }
      set { _Belegnummer = value; }
    }

    public String Betrag
    {
      get { return _Betrag; }
      set { _Betrag = value; }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      // On a modal dialog, setting DialogResult closes the form.
      DialogResult = DialogResult.Cancel;
    }

    public String EsrLang
    {
      get { return _EsrLang; }
      set { _EsrLang = value; }
    }

    public String EsrKurz
    {
      get { return _EsrKurz; }
      set { _EsrKurz = value; }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      // EsrLang and EsrKurz hold the values from the last convert, or stay empty if convert was
      // never pressed.
      DialogResult = DialogResult.OK;
    }

#region Vom Windows Form-Designer generierter Code

    /// <summary> 
    /// Die Dispose-Methode bereinigt alle verwendeten Ressourcen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }


#region Windows Form Designer generated code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.btnSave = new DevExpress.XtraEditors.SimpleButton();
      this.btnClose = new DevExpress.XtraEditors.SimpleButton();
      this.txtBelegnummer = new DevExpress.XtraEditors.TextEdit();
      this.txtESRLang = new DevExpress.XtraEditors.TextEdit();
      this.txtESRKurz = new DevExpress.XtraEditors.TextEdit();
      this.btnConvert = new DevExpress.XtraEditors.SimpleButton();
      this.txtKontonummer = new DevExpress.XtraEditors.TextEdit();
      this.txtKundennummer = new DevExpress.XtraEditors.TextEdit();
      this.txtBetrag = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lcitxtBetrag = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcitxtKundennummer = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcitxtKontonummer = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcibtnConvert = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcitxtESRKurz = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcitxtESRLang = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcitxtBelegnummer = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcibtnClose = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcibtnSave = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtBelegnummer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtESRLang.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtESRKurz.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtKontonummer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtKundennummer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBetrag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtBetrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtKundennummer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtKontonummer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcibtnConvert)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtESRKurz)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtESRLang)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtBelegnummer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcibtnClose)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.btnSave);
      this.layoutControl1.Controls.Add(this.btnClose);
      this.layoutControl1.Controls.Add(this.txtBelegnummer);
      this.layoutControl1.Controls.Add(this.txtESRLang);
      this.layoutControl1.Controls.Add(this.txtESRKurz);
      this.layoutControl1.Controls.Add(this.btnConvert);
      this.layoutControl1.Controls.Add(this.txtKontonummer);
      this.layoutControl1.Controls.Add(this.txtKundennummer);
      this.layoutControl1.Controls.Add(this.txtBetrag);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(444, 262);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(12, 208);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(420, 22);
      this.btnSave.StyleController = this.layoutControl1;
      this.btnSave.TabIndex = 12;
      this.btnSave.Text = "übernehmen";
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnClose
      // 
      this.btnClose.Location = new System.Drawing.Point(12, 182);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(420, 22);
      this.btnClose.StyleController = this.layoutControl1;
      this.btnClose.TabIndex = 11;
      this.btnClose.Text = "schließen";
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // txtBelegnummer
      // 
      this.txtBelegnummer.Location = new System.Drawing.Point(98, 36);
      this.txtBelegnummer.Name = "txtBelegnummer";
      this.txtBelegnummer.Size = new System.Drawing.Size(334, 20);
      this.txtBelegnummer.StyleController = this.layoutControl1;
      this.txtBelegnummer.TabIndex = 10;
      // 
      // txtESRLang
      // 
      this.txtESRLang.Location = new System.Drawing.Point(98, 158);
      this.txtESRLang.Name = "txtESRLang";
      this.txtESRLang.Size = new System.Drawing.Size(334, 20);
      this.txtESRLang.StyleController = this.layoutControl1;
      this.txtESRLang.TabIndex = 9;
      // 
      // txtESRKurz
      // 
      this.txtESRKurz.Location = new System.Drawing.Point(98, 134);
      this.txtESRKurz.Name = "txtESRKurz";
      this.txtESRKurz.Size = new System.Drawing.Size(334, 20);
      this.txtESRKurz.StyleController = this.layoutControl1;
      this.txtESRKurz.TabIndex = 8;
      // 
      // btnConvert
      // 
      this.btnConvert.Location = new System.Drawing.Point(12, 108);
      this.btnConvert.Name = "btnConvert";
      this.btnConvert.Size = new System.Drawing.Size(420, 22);
      this.btnConvert.StyleController = this.layoutControl1;
      this.btnConvert.TabIndex = 7;
      this.btnConvert.Text = "Konvertieren";
      this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
      // 
      // txtKontonummer
      // 
      this.txtKontonummer.Location = new System.Drawing.Point(98, 84);
      this.txtKontonummer.Name = "txtKontonummer";
      this.txtKontonummer.Size = new System.Drawing.Size(334, 20);
      this.txtKontonummer.StyleController = this.layoutControl1;
      this.txtKontonummer.TabIndex = 6;
      // 
      // txtKundennummer
      // 
      this.txtKundennummer.Location = new System.Drawing.Point(98, 60);
      this.txtKundennummer.Name = "txtKundennummer";
      this.txtKundennummer.Size = new System.Drawing.Size(334, 20);
      this.txtKundennummer.StyleController = this.layoutControl1;
      this.txtKundennummer.TabIndex = 5;
      // 
      // txtBetrag
      // 
      this.txtBetrag.Location = new System.Drawing.Point(98, 12);
      this.txtBetrag.Name = "txtBetrag";
      this.txtBetrag.Size = new System.Drawing.Size(334, 20);
      this.txtBetrag.StyleController = this.layoutControl1;
      this.txtBetrag.TabIndex = 4;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcitxtBetrag,
            this.lcitxtKundennummer,
            this.lcitxtKontonummer,
            this.lcibtnConvert,
            this.lcitxtESRKurz,
            this.lcitxtESRLang,
            this.lcitxtBelegnummer,
            this.lcibtnClose,
            this.lcibtnSave});
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new System.Drawing.Size(444, 262);
      this.layoutControlGroup1.TextVisible = false;
      // 
      // lcitxtBetrag
      // 
      this.lcitxtBetrag.Control = this.txtBetrag;
      this.lcitxtBetrag.CustomizationFormText = "Betrag";
      this.lcitxtBetrag.Location = new System.Drawing.Point(0, 0);
      this.lcitxtBetrag.Name = "lcitxtBetrag";
      this.lcitxtBetrag.Size = new System.Drawing.Size(424, 24);
      this.lcitxtBetrag.Text = "Betrag";
      this.lcitxtBetrag.TextSize = new System.Drawing.Size(82, 13);
      // 
      // lcitxtKundennummer
      // 
      this.lcitxtKundennummer.Control = this.txtKundennummer;
      this.lcitxtKundennummer.CustomizationFormText = "Kundennummer";
      this.lcitxtKundennummer.Location = new System.Drawing.Point(0, 48);
      this.lcitxtKundennummer.Name = "lcitxtKundennummer";
      this.lcitxtKundennummer.Size = new System.Drawing.Size(424, 24);
      this.lcitxtKundennummer.Text = "Kundennummer";
      this.lcitxtKundennummer.TextSize = new System.Drawing.Size(82, 13);
      // 
      // lcitxtKontonummer
      // 
      this.lcitxtKontonummer.Control = this.txtKontonummer;
      this.lcitxtKontonummer.CustomizationFormText = "Kontonummer";
      this.lcitxtKontonummer.Location = new System.Drawing.Point(0, 72);
      this.lcitxtKontonummer.Name = "lcitxtKontonummer";
      this.lcitxtKontonummer.Size = new System.Drawing.Size(424, 24);
      this.lcitxtKontonummer.Text = "Kontonummer";
      this.lcitxtKontonummer.TextSize = new System.Drawing.Size(82, 13);
      // 
      // lcibtnConvert
      // 
      this.lcibtnConvert.Control = this.btnConvert;
      this.lcibtnConvert.CustomizationFormText = "layoutControlItem4";
      this.lcibtnConvert.Location = new System.Drawing.Point(0, 96);
      this.lcibtnConvert.Name = "lcibtnConvert";
      this.lcibtnConvert.Size = new System.Drawing.Size(424, 26);
      this.lcibtnConvert.TextSize = new System.Drawing.Size(0, 0);
      this.lcibtnConvert.TextVisible = false;
      // 
      // lcitxtESRKurz
      // 
      this.lcitxtESRKurz.Control = this.txtESRKurz;
      this.lcitxtESRKurz.CustomizationFormText = "ESR Kurz";
      this.lcitxtESRKurz.Location = new System.Drawing.Point(0, 122);
      this.lcitxtESRKurz.Name = "lcitxtESRKurz";
      this.lcitxtESRKurz.Size = new System.Drawing.Size(424, 24);
      this.lcitxtESRKurz.Text = "ESR Kurz";
      this.lcitxtESRKurz.TextSize = new System.Drawing.Size(82, 13);
      // 
      // lcitxtESRLang
      // 
      this.lcitxtESRLang.Control = this.txtESRLang;
      this.lcitxtESRLang.CustomizationFormText = "ESR Lang";
      this.lcitxtESRLang.Location = new System.Drawing.Point(0, 146);
      this.lcitxtESRLang.Name = "lcitxtESRLang";
      this.lcitxtESRLang.Size = new System.Drawing.Size(424, 24);
      this.lcitxtESRLang.Text = "ESR Lang";
      this.lcitxtESRLang.TextSize = new System.Drawing.Size(82, 13);
      // 
      // lcitxtBelegnummer
      // 
      this.lcitxtBelegnummer.Control = this.txtBelegnummer;
      this.lcitxtBelegnummer.CustomizationFormText = "Belegnummer";
      this.lcitxtBelegnummer.Location = new System.Drawing.Point(0, 24);
      this.lcitxtBelegnummer.Name = "lcitxtBelegnummer";
      this.lcitxtBelegnummer.Size = new System.Drawing.Size(424, 24);
      this.lcitxtBelegnummer.Text = "Belegnummer";
      this.lcitxtBelegnummer.TextSize = new System.Drawing.Size(82, 13);
      // 
      // lcibtnClose
      // 
      this.lcibtnClose.Control = this.btnClose;
      this.lcibtnClose.CustomizationFormText = "layoutControlItem8";
      this.lcibtnClose.Location = new System.Drawing.Point(0, 170);
      this.lcibtnClose.Name = "lcibtnClose";
      this.lcibtnClose.Size = new System.Drawing.Size(424, 26);
      this.lcibtnClose.TextSize = new System.Drawing.Size(0, 0);
      this.lcibtnClose.TextVisible = false;
      // 
      // lcibtnSave
      // 
      this.lcibtnSave.Control = this.btnSave;
      this.lcibtnSave.CustomizationFormText = "layoutControlItem9";
      this.lcibtnSave.Location = new System.Drawing.Point(0, 196);
      this.lcibtnSave.Name = "lcibtnSave";
      this.lcibtnSave.Size = new System.Drawing.Size(424, 46);
      this.lcibtnSave.TextSize = new System.Drawing.Size(0, 0);
      this.lcibtnSave.TextVisible = false;
      // 
      // ESRCoder
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(444, 262);
      this.Controls.Add(this.layoutControl1);
      this.Name = "ESRCoder";
      this.Text = "ESRCoder";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtBelegnummer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtESRLang.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtESRKurz.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtKontonummer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtKundennummer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBetrag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtBetrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtKundennummer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtKontonummer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcibtnConvert)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtESRKurz)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtESRLang)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcitxtBelegnummer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcibtnClose)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).EndInit();
      this.ResumeLayout(false);

    }
#endregion

#endregion

  }

}
