/*
 * Opening a file reads its rows through PersonenListe.Lesen and binds them to the grid. Import
 * resolves or creates each person with PersonOderNeu and books them on the course through
 * KursBuchung.Buchen. The outcome is written back into the row's Status.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.classes;

namespace MITETOR.helperForms
{
    /// <summary>Books the persons of an Excel list (see <see cref="PersonenListe"/>) on a course; persons not in the address book are added.</summary>
    public class ImportParticipantsToCourse : XtraForm
    {
        readonly tblKursTimelineMainEntry kurs;
        readonly DataGridView grid = Tabellen.Neu();
        /// <summary>
        /// Replaced on every file opened. It stays empty until then, so importing first does
        /// nothing.
        /// </summary>
        List<PersonenZeile> zeilen = new List<PersonenZeile>();

        public ImportParticipantsToCourse(tblKursTimelineMainEntry kurs)
        {
            this.kurs = kurs;
            // A null course still opens the form, but importing then returns at once.
            Text = "Teilnehmer importieren: " + kurs?.DisplayedKursName;
            Size = new System.Drawing.Size(900, 460);
            StartPosition = FormStartPosition.CenterParent;
            var leiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var btnDatei = new SimpleButton { Text = "Excel-Liste öffnen", AutoSize = true };
            var btnImport = new SimpleButton { Text = "In den Kurs buchen", AutoSize = true };
            btnDatei.Click += (s, e) => DateiOeffnen();
            btnImport.Click += (s, e) => Importieren();
            leiste.Controls.Add(btnDatei);
            leiste.Controls.Add(btnImport);
            Controls.Add(grid);
            Controls.Add(leiste);
        }

        private void DateiOeffnen()
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                zeilen = PersonenListe.Lesen(dialog.FileName);
                grid.DataSource = zeilen;
            }
        }

        private void Importieren()
        {
            if (kurs == null) return;
            // Rows marked "gebucht" are skipped, so a second click only retries the others.
            foreach (PersonenZeile zeile in zeilen.Where(z => z.Status != "gebucht"))
                zeile.Status = KursBuchung.Buchen(kurs, PersonenListe.PersonOderNeu(zeile, false), null, "Import aus Excel") == null ? "schon gebucht" : "gebucht";
            // Repaints the grid so the new Status texts appear.
            grid.Refresh();
        }
    }
}
