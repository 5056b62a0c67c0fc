/*
 * Collects the web registrations that book or use a tariff, from the web connection's session or
 * from the default session when there is none. Each registration becomes two file rows, main and
 * additional, and rows without content are dropped before binding to the selection grid. Open and
 * Save as both act on the current row. Open writes the bytes into the temp folder under the file's
 * own name and starts that path; Save as writes where the user picks.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// The files customers sent with their discount card orders in the web shop (the web
    /// registrations of tariffs that carry a file): a chosen file is opened, or saved elsewhere.
    /// </summary>
    public class FileMAnagerForRabattCardsFromWEb : XtraForm
    {
        readonly DataGridView grid = Tabellen.Auswahl();

        public FileMAnagerForRabattCardsFromWEb()
        {
            Text = "Dokumente zu Rabattkarten aus dem Web";
            Size = new System.Drawing.Size(760, 440);
            // Without a WebConnect, the local default session is queried instead.
            Session session = globaleWerte.Instance().WebConnect?.GetNewSession() ?? XpoDefault.Session;
            // Each registration yields up to two rows. One with only a main file shows a single
            // row, and one with neither shows none.
            var dateien = new XPQuery<tblAnmeldeformular>(session).Where(a => a.isTarifBuchung || a.nutzeTarifBuchung).ToList()
                .SelectMany(a => new[] { new Datei(a, a.Dateiname, a.Datei), new Datei(a, a.DateinameZusatz, a.DateiZusatz) })
                .Where(d => d.Inhalt != null && d.Inhalt.Length > 0).ToList();
            grid.DataSource = dateien;
            var leiste = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            var btnOeffnen = new SimpleButton { Text = "Öffnen", AutoSize = true };
            var btnSpeichern = new SimpleButton { Text = "Speichern unter", AutoSize = true };
            btnOeffnen.Click += (s, e) => Oeffnen();
            btnSpeichern.Click += (s, e) => Speichern();
            grid.CellDoubleClick += (s, e) => Oeffnen();
            leiste.Controls.Add(btnOeffnen);
            leiste.Controls.Add(btnSpeichern);
            Controls.Add(grid);
            Controls.Add(leiste);
        }

        /// <summary>
        /// Null when no row is current or the bound item is no Datei; both actions then do nothing.
        /// </summary>
        private Datei Gewaehlt => grid.CurrentRow?.DataBoundItem as Datei;

        private void Oeffnen()
        {
            Datei datei = Gewaehlt;
            if (datei == null) return;
            // GetFileName drops any directory part of the stored name, so the file lands directly
            // in the temp folder. A null name becomes "dokument", and an existing temp file of
            // that name is overwritten.
            string pfad = Path.Combine(Path.GetTempPath(), Path.GetFileName(datei.Dateiname ?? "dokument"));
            File.WriteAllBytes(pfad, datei.Inhalt);
            // Starting a file path opens it with the program registered for its extension.
            Process.Start(pfad);
        }

        private void Speichern()
        {
            Datei datei = Gewaehlt;
            if (datei == null) return;
            using (var dialog = new SaveFileDialog { FileName = Path.GetFileName(datei.Dateiname ?? "dokument") })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) File.WriteAllBytes(dialog.FileName, datei.Inhalt);
            }
        }

        /// <summary>A file of a web order as the table shows it.</summary>
        private class Datei
        {
            public Datei(tblAnmeldeformular anmeldung, string dateiname, byte[] inhalt)
            {
                // Trim removes the space when first or last name is empty.
                Anmelder = (anmeldung.Vorname + " " + anmeldung.Nachname).Trim();
                Tarif = anmeldung.DisplayedKursName;
                Dateiname = dateiname;
                Inhalt = inhalt;
            }

            public string Anmelder { get; }
            public string Tarif { get; }
            public string Dateiname { get; }
            /// <summary>
            /// Data binding sees only public properties, so no column is offered for the bytes.
            /// </summary>
            internal byte[] Inhalt { get; }
        }
    }
}
