using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.MiFareReader
{
    /// <summary>
    /// An entrance terminal: the reader types the code of a card or ticket into the entry field
    /// (ending with Enter); the contract it belongs to is checked and the result shown. A valid
    /// entry on a tariff paid per visit uses one of its visits.
    /// </summary>
    public abstract class Einlassterminal : XtraUserControl, IUpdateStateOnActivate
    {
        readonly TextEdit txtCode = new TextEdit { Dock = DockStyle.Top };
        readonly LabelControl lblErgebnis = new LabelControl { Dock = DockStyle.Fill, AutoSize = false };

        protected Einlassterminal(string titel)
        {
            Text = titel;
            lblErgebnis.Appearance.Font = new Font(FontFamily.GenericSansSerif, 20f);
            txtCode.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                Pruefen((txtCode.Text ?? string.Empty).Trim());
                txtCode.Text = string.Empty;
            };
            Controls.Add(lblErgebnis);
            Controls.Add(txtCode);
        }

        /// <summary>Whether the code stands for this contract.</summary>
        protected abstract bool Passt(tblTarifeTeilnehmer vertrag, string code);

        public void UpdateStateOnActivate()
        {
            lblErgebnis.Text = "Bitte Karte vorhalten.";
            txtCode.Focus();
        }

        private void Pruefen(string code)
        {
            if (code.Length == 0) return;
            DateTime heute = DateTime.Today;
            tblTarifeTeilnehmer vertrag = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session)
                .Where(t => !t.Expired && !t.QuitByCustomer && t.RefToTeilnehmer != null)
                .ToList()
                .FirstOrDefault(t => Passt(t, code) && t.FromDate.Date <= heute && (t.ToDate == DateTime.MinValue || t.ToDate.Date >= heute));
            if (vertrag == null)
            {
                Zeigen(Color.Firebrick, "Kein gültiger Vertrag zu " + code);
                return;
            }
            string name = vertrag.RefToTeilnehmer.DisplayName;
            if (vertrag.RefIDToTarif != null && vertrag.RefIDToTarif.PaymentForSingleEvents)
            {
                if (vertrag.CountDatesLeft <= 0)
                {
                    Zeigen(Color.Firebrick, name + ": keine Eintritte mehr");
                    return;
                }
                vertrag.CountDatesLeft--;
                vertrag.Save();
                Zeigen(Color.ForestGreen, name + ": willkommen – noch " + vertrag.CountDatesLeft + " Eintritte");
                return;
            }
            Zeigen(Color.ForestGreen, name + ": willkommen");
        }

        private void Zeigen(Color farbe, string text)
        {
            lblErgebnis.Appearance.ForeColor = farbe;
            lblErgebnis.Text = text;
        }
    }

    /// <summary>The entrance terminal for contactless (MIFARE) cards: the code is the card's UID stored with the contract.</summary>
    public class TerminalMiFareCardReader : Einlassterminal
    {
        public TerminalMiFareCardReader()
            : base("Einlass: Kartenleser")
        {
        }

        protected override bool Passt(tblTarifeTeilnehmer vertrag, string code)
        {
            return string.Equals(vertrag.MiFareCardUID, code, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>The entrance terminal for printed tickets: the barcode is the contract's number (or its card UID).</summary>
    public class TerminalBarCodeReader : Einlassterminal
    {
        public TerminalBarCodeReader()
            : base("Einlass: Barcodeleser")
        {
        }

        protected override bool Passt(tblTarifeTeilnehmer vertrag, string code)
        {
            return vertrag.AutoIDNMTeilnehmerTarife.ToString() == code.TrimStart('0') || string.Equals(vertrag.MiFareCardUID, code, StringComparison.OrdinalIgnoreCase);
        }
    }
}
