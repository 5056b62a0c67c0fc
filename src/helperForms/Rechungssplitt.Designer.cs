using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MITETOR.helperForms
{
    public class Rechungssplitt : XtraForm
    {
        private int _NeuerDSID;
        bool _GutschriftsModus;
        decimal _AlterOriginalBetrag;
        decimal _NeuerKopieBetrag;
        decimal _NeuerUrsprungsbetrag;
        private static string TLS_Wertzugross = "Der Wert kann nicht größer sein, als der bisherige";
        private static string TLS_Wertnegativ = "Der Wert kann nicht negativ sein";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Rechungssplitt()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

        }

        public decimal alterOriginalBetrag { get => _AlterOriginalBetrag; set => _AlterOriginalBetrag = value; }
        public decimal neuerKopieBetrag { get => _NeuerKopieBetrag; set => _NeuerKopieBetrag = value; }
        public decimal neuerUrsprungsbetrag { get => _NeuerUrsprungsbetrag; set => _NeuerUrsprungsbetrag = value; }
        public bool gutschriftsModus { get => _GutschriftsModus; set => _GutschriftsModus = value; }
        decimal getGrundbetragVomAnzeigeString(string anzeige)
        {
            char[] delimiterChars = { ':' };
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Text", typeof(string));
            dt.Columns.Add("Preis", typeof(string));
            string[] lines = anzeige.Split(new string[] { System.Environment.NewLine }, System.StringSplitOptions.None); // zeilenweise auslesen
            foreach (string line in lines)
            {
                int laufIndex = 0;
                var NewRow = dt.NewRow();
                string[] words = line.Split(delimiterChars);
                foreach (string word in words)
                {
                    string myWord = word;
                    myWord = myWord.Replace(" +", "");
                    if (myWord.Contains(" -"))
                    {
                        myWord = myWord.Replace(" -", "");
                        myWord = myWord.Remove(0, 1);
                        myWord = "-" + myWord;
                    }
                    myWord = myWord.Replace(" =", "");
                    NewRow[laufIndex] = myWord;
                    laufIndex++;
                }
                dt.Rows.Add(NewRow);
            }

            return getCurrencyFromString(dt.Rows[0][1].ToString());
        }
        decimal getCurrencyFromString(string s)
        {
            s = s.Trim();

            string myNewString = string.Join(null, System.Text.RegularExpressions.Regex.Split(s, "[^\\d]"));
            return Convert.ToDecimal(Convert.ToDecimal(myNewString) / Convert.ToDecimal(100));
        }
        public void loadForm(K3Daten.Data.cashTermineWrapper WrapperToSplit, bool gutschriftsmodus, IWin32Window window)
        {
            if (String.IsNullOrEmpty(WrapperToSplit.Datensatz.AnzeigeString) || WrapperToSplit.Datensatz.AnzeigeString == "0")
            {
                alterOriginalBetrag = WrapperToSplit.CashBetrag;
            }
            else
            {
                //biege den Anzeigestring der cashTermine auf

                alterOriginalBetrag = getGrundbetragVomAnzeigeString(WrapperToSplit.Datensatz.AnzeigeString);
            }
            frmBetragseingabe frm = new frmBetragseingabe();
            gutschriftsModus = gutschriftsmodus;
            if (gutschriftsModus)
                frm.Text = "Betrag für Gutschrift";
            else
                frm.Text = "Betrag für die Splitrechnung:";
            frm.OriginalBetrag = alterOriginalBetrag;
            if (gutschriftsmodus)
                frm.loadFormGutschrift();
            else
                frm.loadForm();
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog(window) == DialogResult.Cancel)
                return;
            if (frm.NeuerBetrag > alterOriginalBetrag)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Wertzugross);
                return;
            }
            if (frm.NeuerBetrag < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Wertnegativ);
                return;
            }

            neuerUrsprungsbetrag = gutschriftsModus ? alterOriginalBetrag : alterOriginalBetrag - frm.NeuerBetrag;
            neuerKopieBetrag = frm.NeuerBetrag;

            ucZahlungBearbeiten1.IsGutschrift = false;
            ucZahlungBearbeitenKopie.IsGutschrift = gutschriftsModus;
            ucZahlungBearbeiten.ladenFuerBuchungsart spalte;
            if (WrapperToSplit.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse == null)
                spalte = ucZahlungBearbeiten.ladenFuerBuchungsart.TarifBuchung;
            else
                spalte = ucZahlungBearbeiten.ladenFuerBuchungsart.KursBuchung;
            ucZahlungBearbeiten1.loadForm(WrapperToSplit.Datensatz, spalte, ucZahlungBearbeiten.callKopie.Original, neuerUrsprungsbetrag);
            ucZahlungBearbeitenKopie.loadForm(WrapperToSplit.Datensatz, spalte, ucZahlungBearbeiten.callKopie.Kopie, neuerKopieBetrag);
            neuerDSID = ucZahlungBearbeitenKopie.DSID;


        }

        public int neuerDSID
        {
            get => _NeuerDSID;
            set => _NeuerDSID = value;
        }

        private void Rechungssplitt_FormClosing(object sender, FormClosingEventArgs e)
        {
            neuerDSID = ucZahlungBearbeitenKopie.DSID;
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ucZahlungBearbeitenKopie = new MITETOR.helperForms.ucZahlungBearbeiten();
            this.ucZahlungBearbeiten1 = new MITETOR.helperForms.ucZahlungBearbeiten();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgUrsprünglicherRechnungsempfänger = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciucZahlungBearbeiten1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgzusätzlicherRechnungsempfänger = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciucZahlungBearbeitenKopie = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUrsprünglicherRechnungsempfänger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciucZahlungBearbeiten1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgzusätzlicherRechnungsempfänger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciucZahlungBearbeitenKopie)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ucZahlungBearbeitenKopie);
            this.layoutControl1.Controls.Add(this.ucZahlungBearbeiten1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1002, 626);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ucZahlungBearbeitenKopie
            // 
            this.ucZahlungBearbeitenKopie.addRabattText = null;
            this.ucZahlungBearbeitenKopie.cashTermin = null;
            this.ucZahlungBearbeitenKopie.DSID = 0;
            this.ucZahlungBearbeitenKopie.dtUmsatzsteuer1 = null;
            this.ucZahlungBearbeitenKopie.EndBetragBrutto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeitenKopie.EndBetragEnthalteneUST = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeitenKopie.EndBetragNetto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeitenKopie.IsGutschrift = false;
            this.ucZahlungBearbeitenKopie.Location = new System.Drawing.Point(510, 44);
            this.ucZahlungBearbeitenKopie.Name = "ucZahlungBearbeitenKopie";
            this.ucZahlungBearbeitenKopie.PreisBrutto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeitenKopie.PreisNetto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeitenKopie.PreisSockelBetrag = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeitenKopie.PreisSockelBetragBeschreibung = null;
            this.ucZahlungBearbeitenKopie.PreisSockelBetragBrutto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeitenKopie.PreisSockelBetragBruttoNachAuswahl = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeitenKopie.PreisSockelBetragNettoNachAuswahl = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeitenKopie.Rabatt = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeitenKopie.Size = new System.Drawing.Size(451, 635);
            this.ucZahlungBearbeitenKopie.TabIndex = 5;
            this.ucZahlungBearbeitenKopie.UmsatzSteuerSatz = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeitenKopie.UmsatzSteuerSatzSockelBeitrag = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ucZahlungBearbeiten1
            // 
            this.ucZahlungBearbeiten1.addRabattText = null;
            this.ucZahlungBearbeiten1.cashTermin = null;
            this.ucZahlungBearbeiten1.DSID = 0;
            this.ucZahlungBearbeiten1.dtUmsatzsteuer1 = null;
            this.ucZahlungBearbeiten1.EndBetragBrutto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeiten1.EndBetragEnthalteneUST = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeiten1.EndBetragNetto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeiten1.IsGutschrift = false;
            this.ucZahlungBearbeiten1.Location = new System.Drawing.Point(24, 44);
            this.ucZahlungBearbeiten1.Name = "ucZahlungBearbeiten1";
            this.ucZahlungBearbeiten1.PreisBrutto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeiten1.PreisNetto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeiten1.PreisSockelBetrag = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeiten1.PreisSockelBetragBeschreibung = null;
            this.ucZahlungBearbeiten1.PreisSockelBetragBrutto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeiten1.PreisSockelBetragBruttoNachAuswahl = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeiten1.PreisSockelBetragNettoNachAuswahl = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeiten1.Rabatt = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeiten1.Size = new System.Drawing.Size(458, 635);
            this.ucZahlungBearbeiten1.TabIndex = 4;
            this.ucZahlungBearbeiten1.UmsatzSteuerSatz = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucZahlungBearbeiten1.UmsatzSteuerSatzSockelBeitrag = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgUrsprünglicherRechnungsempfänger,
            this.lcgzusätzlicherRechnungsempfänger});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(985, 703);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgUrsprünglicherRechnungsempfänger
            // 
            this.lcgUrsprünglicherRechnungsempfänger.CustomizationFormText = "Ursprünglicher Rechnungsempfänger";
            this.lcgUrsprünglicherRechnungsempfänger.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciucZahlungBearbeiten1});
            this.lcgUrsprünglicherRechnungsempfänger.Location = new System.Drawing.Point(0, 0);
            this.lcgUrsprünglicherRechnungsempfänger.Name = "lcgUrsprünglicherRechnungsempfänger";
            this.lcgUrsprünglicherRechnungsempfänger.Size = new System.Drawing.Size(486, 683);
            this.lcgUrsprünglicherRechnungsempfänger.Text = "Ursprünglicher Rechnungsempfänger";
            // 
            // lciucZahlungBearbeiten1
            // 
            this.lciucZahlungBearbeiten1.Control = this.ucZahlungBearbeiten1;
            this.lciucZahlungBearbeiten1.CustomizationFormText = "layoutControlItem1";
            this.lciucZahlungBearbeiten1.Location = new System.Drawing.Point(0, 0);
            this.lciucZahlungBearbeiten1.Name = "lciucZahlungBearbeiten1";
            this.lciucZahlungBearbeiten1.Size = new System.Drawing.Size(462, 639);
            this.lciucZahlungBearbeiten1.TextSize = new System.Drawing.Size(0, 0);
            this.lciucZahlungBearbeiten1.TextVisible = false;
            // 
            // lcgzusätzlicherRechnungsempfänger
            // 
            this.lcgzusätzlicherRechnungsempfänger.CustomizationFormText = "zusätzlicher Rechnungsempfänger";
            this.lcgzusätzlicherRechnungsempfänger.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciucZahlungBearbeitenKopie});
            this.lcgzusätzlicherRechnungsempfänger.Location = new System.Drawing.Point(486, 0);
            this.lcgzusätzlicherRechnungsempfänger.Name = "lcgzusätzlicherRechnungsempfänger";
            this.lcgzusätzlicherRechnungsempfänger.Size = new System.Drawing.Size(479, 683);
            this.lcgzusätzlicherRechnungsempfänger.Text = "zusätzlicher Rechnungsempfänger";
            // 
            // lciucZahlungBearbeitenKopie
            // 
            this.lciucZahlungBearbeitenKopie.Control = this.ucZahlungBearbeitenKopie;
            this.lciucZahlungBearbeitenKopie.CustomizationFormText = "layoutControlItem2";
            this.lciucZahlungBearbeitenKopie.Location = new System.Drawing.Point(0, 0);
            this.lciucZahlungBearbeitenKopie.Name = "lciucZahlungBearbeitenKopie";
            this.lciucZahlungBearbeitenKopie.Size = new System.Drawing.Size(455, 639);
            this.lciucZahlungBearbeitenKopie.TextSize = new System.Drawing.Size(0, 0);
            this.lciucZahlungBearbeitenKopie.TextVisible = false;
            // 
            // Rechungssplitt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1002, 626);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Rechungssplitt";
            this.Text = "Rechungssplitt";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Rechungssplitt_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUrsprünglicherRechnungsempfänger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciucZahlungBearbeiten1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgzusätzlicherRechnungsempfänger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciucZahlungBearbeitenKopie)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private ucZahlungBearbeiten ucZahlungBearbeitenKopie;
        private ucZahlungBearbeiten ucZahlungBearbeiten1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgUrsprünglicherRechnungsempfänger;
        private DevExpress.XtraLayout.LayoutControlItem lciucZahlungBearbeiten1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgzusätzlicherRechnungsempfänger;
        private DevExpress.XtraLayout.LayoutControlItem lciucZahlungBearbeitenKopie;
    }
}
