/*
 * Imports persons from an Excel file. Opening a file reads the rows with PersonenListe.Lesen and
 * shows them. The import button passes each row with status "neu" to PersonenListe.PersonOderNeu
 * together with nutzeTrainerEintrag. The rows stay in zeilen between the two button clicks, so
 * importing before a file is opened does nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MITETOR.helperForms;

namespace MITETOR.Import
{
    /// <summary>
    /// Adds the persons of an Excel list (see <see cref="PersonenListe"/>) to the address book,
    /// those not there yet; with <see cref="nutzeTrainerEintrag"/> as course leaders.
    /// </summary>
    public class frmImport : XtraForm
    {
        readonly DataGridView grid = Tabellen.Neu();
        List<PersonenZeile> zeilen = new List<PersonenZeile>();

        public frmImport()
        {
            Text = "Adressen importieren";
            Size = new System.Drawing.Size(900, 460);
            StartPosition = FormStartPosition.CenterParent;
            var leiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var btnDatei = new SimpleButton { Text = "Excel-Liste öffnen", AutoSize = true };
            var btnImport = new SimpleButton { Text = "Neue Personen anlegen", AutoSize = true };
            btnDatei.Click += (s, e) =>
            {
                using (var dialog = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" })
                {
                    // A cancelled dialog keeps the previous rows.
                    if (dialog.ShowDialog(this) != DialogResult.OK) return;
                    zeilen = PersonenListe.Lesen(dialog.FileName);
                    grid.DataSource = zeilen;
                }
            };
            btnImport.Click += (s, e) =>
            {
                // Only rows marked "neu" are passed on; the flag is read at click time, so it must
                // be set before the button is pressed.
                foreach (PersonenZeile zeile in zeilen.Where(z => z.Status == "neu"))
                    PersonenListe.PersonOderNeu(zeile, nutzeTrainerEintrag);
                // Refresh repaints the grid over the same row objects; the data source is not
                // rebound.
                grid.Refresh();
            };
            leiste.Controls.Add(btnDatei);
            leiste.Controls.Add(btnImport);
            Controls.Add(grid);
            Controls.Add(leiste);
        }

        /// <summary>The persons added are course leaders (else participants).</summary>
        public bool nutzeTrainerEintrag { get; set; }
    }
}
