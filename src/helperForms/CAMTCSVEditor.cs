/*
 * Imports a semicolon-separated bank statement, matches incoming payments to open invoices and
 * books the chosen ones. Opening a file turns its lines into Zahlung rows that carry the open
 * items of their invoice. Buchen later walks that same list and marks those items processed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using K3Daten.Data;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Reads a bank statement exported as CAMT CSV (semicolon-separated, one booking a line, a
    /// header line naming the columns) and finds for each incoming payment the open invoice whose
    /// number or end-to-end reference its purpose names. The ticked payments are booked: the
    /// invoice's open items are marked paid on the booking day.
    /// </summary>
    public class CAMTCSVEditor : XtraForm
    {
        readonly DataGridView grid = Tabellen.Neu(nurLesen: false);
        List<Zahlung> zahlungen = new List<Zahlung>();

        public CAMTCSVEditor()
        {
            Text = "Kontoauszug (CAMT CSV) einlesen";
            Size = new System.Drawing.Size(1000, 560);
            var leiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var btnDatei = new SimpleButton { Text = "CSV-Datei öffnen", AutoSize = true };
            var btnBuchen = new SimpleButton { Text = "Zugeordnete Zahlungen buchen", AutoSize = true };
            btnDatei.Click += (s, e) => DateiOeffnen();
            btnBuchen.Click += (s, e) => Buchen();
            leiste.Controls.Add(btnDatei);
            leiste.Controls.Add(btnBuchen);
            Controls.Add(grid);
            Controls.Add(leiste);
        }

        private void DateiOeffnen()
        {
            using (var dialog = new OpenFileDialog { Filter = "CSV (*.csv)|*.csv|Alle Dateien (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                zahlungen = Einlesen(File.ReadAllLines(dialog.FileName, Encoding.Default));
                grid.DataSource = zahlungen;
                // After binding, every column except the Buchen tick is locked, so users can only
                // choose which payments to book.
                foreach (DataGridViewColumn spalte in grid.Columns)
                    spalte.ReadOnly = spalte.DataPropertyName != nameof(Zahlung.Buchen);
            }
        }

        private static List<Zahlung> Einlesen(string[] zeilen)
        {
            var ergebnis = new List<Zahlung>();
            if (zeilen.Length == 0) return ergebnis;
            string[] kopf = Felder(zeilen[0]);
            // Gives the index of the first header that contains any of the names, ignoring case.
            // It is -1 when none does, and Feld below turns that into an empty field.
            int Spalte(params string[] namen) => Array.FindIndex(kopf, k => namen.Any(n => k.IndexOf(n, StringComparison.OrdinalIgnoreCase) >= 0));
            int buchungstag = Spalte("Buchungstag"), zweck = Spalte("Verwendungszweck"), zahler = Spalte("Beguenstigter", "Begünstigter", "Zahlungspflichtiger");
            int betrag = Spalte("Betrag"), referenz = Spalte("End-to-End", "Kundenreferenz");
            // Candidate items are fetched once per file. They must be not yet processed, not
            // credit notes, not voided, and have an invoice number above zero.
            var offen = CashLoaders.Instance().cashWrapperList.Where(c => !c.isProcessedCashTermine && !c.IsGutschrift && !c.entwertet && c.GroupForSummaryInt > 0).ToList();
            var deutsch = CultureInfo.GetCultureInfo("de-DE");
            foreach (string zeile in zeilen.Skip(1).Where(z => z.Trim().Length > 0))
            {
                string[] f = Felder(zeile);
                string Feld(int i) => i >= 0 && i < f.Length ? f[i] : string.Empty;
                // Uses German number format, so "1.234,56" is 1234.56. Empty, unreadable, zero and
                // negative amounts are skipped, which drops outgoing payments, and drops every
                // line when no amount column exists.
                if (!decimal.TryParse(Feld(betrag), NumberStyles.Number, deutsch, out decimal wert) || wert <= 0) continue;
                // A failed parse leaves tag at DateTime.MinValue, which Buchen later replaces with
                // today.
                DateTime.TryParse(Feld(buchungstag), deutsch, DateTimeStyles.None, out DateTime tag);
                var zahlung = new Zahlung { Buchungstag = tag, Zahler = Feld(zahler), Verwendungszweck = Feld(zweck), Betrag = wert };
                string e2e = Feld(referenz);
                // The end-to-end reference is tried first, and the purpose text decides only when
                // that fails. The lookarounds require the invoice number to stand apart from other
                // digits: "Rg 1234." matches invoice 1234, while "12345" does not.
                cashTermineWrapper treffer = offen.FirstOrDefault(c => !string.IsNullOrEmpty(e2e) && c.EndToEndReference == e2e)
                    ?? offen.FirstOrDefault(c => Regex.IsMatch(zahlung.Verwendungszweck, @"(?<!\d)" + c.GroupForSummaryInt + @"(?!\d)"));
                if (treffer != null)
                {
                    // All open items of the invoice are collected, not just the matched one, so
                    // booking settles the whole invoice.
                    zahlung.Posten = offen.Where(c => c.GroupForSummaryInt == treffer.GroupForSummaryInt).ToList();
                    zahlung.Rechnungsnummer = treffer.GroupForSummaryInt;
                    zahlung.Offen = zahlung.Posten.Sum(c => c.CashBetrag - c.payedAmount);
                    // The payment is pre-ticked only when it covers the open sum: 100.00 against
                    // 120.00 open stays unticked for the user to decide.
                    zahlung.Buchen = wert >= zahlung.Offen;
                }
                ergebnis.Add(zahlung);
            }
            return ergebnis;
        }

        /// <summary>The fields of a CSV line; quoted fields may hold semicolons.</summary>
        private static string[] Felder(string zeile)
        {
            var felder = new List<string>();
            var feld = new StringBuilder();
            bool inAnfuehrung = false;
            foreach (char z in zeile)
            {
                // Quote characters toggle the quoted state and are dropped, so a;"b;c";d gives a,
                // b;c and d. Fields are trimmed, and an empty line yields one empty field.
                if (z == '"') inAnfuehrung = !inAnfuehrung;
                else if (z == ';' && !inAnfuehrung)
                {
                    felder.Add(feld.ToString().Trim());
                    feld.Clear();
                }
                else feld.Append(z);
            }
            felder.Add(feld.ToString().Trim());
            return felder.ToArray();
        }

        private void Buchen()
        {
            // Commits a pending tick in the grid so the loop sees it in Zahlung.Buchen.
            grid.EndEdit();
            int gebucht = 0;
            foreach (Zahlung zahlung in zahlungen.Where(z => z.Buchen && z.Posten.Count > 0))
            {
                foreach (cashTermineWrapper posten in zahlung.Posten)
                {
                    tblCashTermine datensatz = posten.Datensatz;
                    datensatz.isProcessedCashTermine = true;
                    datensatz.bezahltAm = zahlung.Buchungstag == DateTime.MinValue ? DateTime.Today : zahlung.Buchungstag;
                    datensatz.ProcessIDCashTermine = "CAMT CSV eingelesen";
                    datensatz.Save();
                    CashLoaders.updateCashTerminToWrapper(posten, datensatz);
                }
                // Unticking stops a second click from booking the same payment again. Refresh
                // shows the change, since Zahlung raises no change events.
                zahlung.Buchen = false;
                gebucht++;
            }
            grid.Refresh();
            XtraMessageBox.Show(this, gebucht + " Zahlungen gebucht.");
        }

        /// <summary>An incoming payment of the statement and the invoice found for it.</summary>
        private class Zahlung
        {
            /// <summary>
            /// This is a field, not a property, so grid binding does not show it as a column.
            /// </summary>
            internal List<cashTermineWrapper> Posten = new List<cashTermineWrapper>();

            public bool Buchen { get; set; }
            public DateTime Buchungstag { get; set; }
            public string Zahler { get; set; }
            public string Verwendungszweck { get; set; }
            public decimal Betrag { get; set; }
            public int Rechnungsnummer { get; set; }
            public decimal Offen { get; set; }
        }
    }
}
