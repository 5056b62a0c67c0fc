/*
 * Builds an address table for given person IDs and saves it as CSV on request. loadForm fills the
 * grid, and the export button writes whatever the grid holds at the moment it is clicked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>The addresses of the persons handed over (in their order, each once), written as a CSV file on request.</summary>
    public class AdressExport : XtraForm
    {
        readonly DataGridView grid = Tabellen.Neu();

        public AdressExport()
        {
            Text = "Adressexport";
            Size = new System.Drawing.Size(900, 480);
            StartPosition = FormStartPosition.CenterParent;
            var btnExport = new SimpleButton { Text = "Als CSV-Datei speichern", Dock = DockStyle.Bottom };
            btnExport.Click += (s, e) => Tabellen.AlsCsvSpeichern(grid, this, "Adressen.csv");
            Controls.Add(grid);
            Controls.Add(btnExport);
        }

        /// <summary>Shows the persons with these TNIDs.</summary>
        public void loadForm(List<int> tnids)
        {
            // Fetches all requested persons in one query, keyed by TNID for the ordered lookup
            // below.
            var personen = new XPQuery<tblTeilnehmer>(XpoDefault.Session).Where(t => tnids.Contains(t.TNID)).ToDictionary(t => t.TNID);
            // Walking tnids keeps the caller's order, so [5, 3, 5, 9] with no person 9 gives rows
            // 5, then 3. Address columns come from the first address and stay empty when there is
            // none.
            grid.DataSource = tnids.Distinct().Where(personen.ContainsKey).Select(id => personen[id]).Select(t => new
            {
                t.Anrede,
                t.Vorname,
                t.Nachname,
                Strasse = t.TeilnehmerAdresse.FirstOrDefault()?.Strasse,
                Hausnummer = t.TeilnehmerAdresse.FirstOrDefault()?.Hausnummer,
                PLZ = t.TeilnehmerAdresse.FirstOrDefault()?.PLZ,
                Ort = t.TeilnehmerAdresse.FirstOrDefault()?.Ort,
                EMail = t.getEMail,
                Telefon = t.getPhone
            }).ToList();
        }
    }
}
