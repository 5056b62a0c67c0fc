using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace CommonFormatsAndInterfaces
{
    /// <summary>
    /// The screen of an accounting interface: it lists the invoices and payments to hand over and
    /// writes them as a booking batch (semicolon separated text) in the columns of the accounting
    /// program. Without a given list it takes every entry not yet handed over.
    /// </summary>
    public abstract class Buchungsexport : XtraUserControl
    {
        private readonly List<tblCashTermine> buchungen;
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        protected Buchungsexport(string titel, IEnumerable<tblCashTermine> buchungen)
        {
            Text = titel;
            this.buchungen = (buchungen ?? new XPQuery<tblCashTermine>(XpoDefault.Session).Where(c => !c.inBuchhaltungUebertragen && !c.forDeletion)).ToList();

            foreach (string spalte in Spalten)
                grid.Columns.Add(spalte, spalte);
            foreach (tblCashTermine buchung in this.buchungen)
                grid.Rows.Add(Zeile(buchung));

            var bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add(new ToolStripLabel(titel + ": " + this.buchungen.Count + " Buchungen"));
            bar.Items.Add("Buchungsstapel exportieren...", null, (s, e) => Exportieren());
            Controls.Add(grid);
            Controls.Add(bar);
        }

        /// <summary>The column names of the accounting program.</summary>
        protected abstract string[] Spalten { get; }

        /// <summary>The values of one entry, in the order of Spalten.</summary>
        protected abstract string[] Zeile(tblCashTermine buchung);

        /// <summary>Whether the entries count as handed over once written.</summary>
        protected virtual bool AlsUebertragenMarkieren => true;

        protected static string Betrag(decimal betrag)
        {
            return Math.Abs(betrag).ToString("0.00", CultureInfo.GetCultureInfo("de-DE"));
        }

        protected static string Kunde(tblCashTermine buchung)
        {
            return buchung.Besteller?.DisplayName ?? string.Empty;
        }

        private void Exportieren()
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV|*.csv", FileName = Text + "_" + DateTime.Today.ToString("yyyyMMdd") + ".csv" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                Schreiben(dialog.FileName);
            }
            XtraMessageBox.Show(this, buchungen.Count + " Buchungen exportiert.");
        }

        /// <summary>Writes the booking batch to the file and marks the entries as handed over.</summary>
        public void Schreiben(string dateiName)
        {
            var text = new StringBuilder();
            text.AppendLine(string.Join(";", Spalten));
            foreach (tblCashTermine buchung in buchungen)
                text.AppendLine(string.Join(";", Zeile(buchung).Select(Feld)));
            File.WriteAllText(dateiName, text.ToString(), Encoding.GetEncoding(1252));

            if (!AlsUebertragenMarkieren)
                return;
            foreach (tblCashTermine buchung in buchungen)
            {
                buchung.inBuchhaltungUebertragen = true;
                buchung.Save();
            }
        }

        private static string Feld(string wert)
        {
            wert = wert ?? string.Empty;
            return wert.IndexOfAny(new[] { ';', '"', '\n' }) >= 0 ? "\"" + wert.Replace("\"", "\"\"") + "\"" : wert;
        }
    }
}
