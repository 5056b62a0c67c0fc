/*
 * Checks account BICs against the bank table. Pruefen maps each bank code to a BIC, derives the
 * bank code from every German IBAN, and keeps the accounts whose stored BIC differs. Those
 * accounts are kept in abweichungen and shown in the grid. Uebernehmen writes the table's BIC into
 * exactly those accounts and then runs Pruefen again, so the grid only shows what is still
 * different.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.ParticipantsExtensions
{
    /// <summary>
    /// Checks the BICs of the stored German bank accounts against the bank directory: lists the
    /// accounts whose BIC is missing or differs from the directory's for the bank code of the
    /// IBAN, and sets the directory's BIC on request.
    /// </summary>
    public class frmBICChecker : XtraForm
    {
        readonly DataGridView grid = Tabellen.Neu();

        /// <summary>
        /// Each pair holds an account and the BIC the bank table gives for its bank code. Pruefen
        /// replaces the whole list, so Uebernehmen always works on what the grid last showed.
        /// </summary>
        List<KeyValuePair<tblKonto, string>> abweichungen = new List<KeyValuePair<tblKonto, string>>();

        public frmBICChecker()
        {
            Text = "BIC-Prüfung der Bankverbindungen";
            Size = new System.Drawing.Size(860, 480);
            StartPosition = FormStartPosition.CenterParent;
            var btnUebernehmen = new SimpleButton { Text = "BIC aus dem Bankenverzeichnis übernehmen", Dock = DockStyle.Bottom, Height = 28 };
            btnUebernehmen.Click += (s, e) => Uebernehmen();
            Controls.Add(grid);
            Controls.Add(btnUebernehmen);
            Pruefen();
        }

        private void Pruefen()
        {
            // Rows with an empty bank code or BIC are dropped. When several rows share a bank
            // code, the first row of its group supplies the BIC.
            Dictionary<string, string> verzeichnis = new XPQuery<tblbank>(XpoDefault.Session).ToList()
                .Where(b => !string.IsNullOrEmpty(b.BLZ) && !string.IsNullOrEmpty(b.bicCode))
                .GroupBy(b => b.BLZ).ToDictionary(g => g.Key, g => g.First().bicCode);
            // Spaces are removed and letters upper-cased first. A German IBAN is 22 characters:
            // "DE", two check digits, the 8-digit bank code (Substring(4, 8)) and 10 account
            // digits. The stored BIC is trimmed and compared ignoring case, and a null BIC counts
            // as empty, so it is always listed.
            abweichungen = new XPQuery<tblKonto>(XpoDefault.Session).ToList()
                .Select(k => new { Konto = k, Iban = (k.IBANCode ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant() })
                .Where(k => k.Iban.Length == 22 && k.Iban.StartsWith("DE") && verzeichnis.ContainsKey(k.Iban.Substring(4, 8)))
                .Select(k => new KeyValuePair<tblKonto, string>(k.Konto, verzeichnis[k.Iban.Substring(4, 8)]))
                .Where(k => !string.Equals((k.Key.BICCode ?? string.Empty).Trim(), k.Value, System.StringComparison.OrdinalIgnoreCase))
                .ToList();
            // The grid gets an anonymous copy of the values, so editing cells does not change any
            // account.
            grid.DataSource = abweichungen.Select(a => new
            {
                Inhaber = a.Key.KontoInhaber,
                IBAN = a.Key.IBANCode,
                BIC = a.Key.BICCode,
                BICVerzeichnis = a.Value
            }).ToList();
        }

        private void Uebernehmen()
        {
            foreach (var abweichung in abweichungen)
            {
                // Each account is saved on its own. The message counts the list entries, not the
                // saves.
                abweichung.Key.BICCode = abweichung.Value;
                abweichung.Key.Save();
            }
            XtraMessageBox.Show(this, abweichungen.Count + " Bankverbindungen wurden berichtigt.");
            Pruefen();
        }
    }
}
