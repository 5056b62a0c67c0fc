/*
 * Lists the running contracts of one membership tariff: loadForm queries the contracts through the
 * default XPO session, fills TNListe with the distinct persons behind them and shows one grid row
 * per contract. The dialog has to be loaded with loadForm before it is shown, and each call
 * replaces both the list and the grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Datenbank.DBAL;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Booking
{
    /// <summary>The current members of a membership tariff: the persons with a running contract of it.</summary>
    public class aktMitgliedsliste : XtraForm
    {
        readonly DataGridView grid = Tabellen.Neu();

        public aktMitgliedsliste()
        {
            Text = "Aktuelle Mitglieder";
            Size = new System.Drawing.Size(760, 480);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(grid);
        }

        /// <summary>The persons (TNID) with a running contract of the tariff, after loadForm.</summary>
        public List<int> TNListe { get; } = new List<int>();

        public void loadForm(int MitgliedschaftID, CDBAL dbconnect)
        {
            var vertraege = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session)
                .Where(t => !t.Expired && !t.QuitByCustomer && t.RefToTeilnehmer != null && t.RefIDToTarif != null && t.RefIDToTarif.AutoIDMitgliedschaft == MitgliedschaftID)
                .ToList();
            TNListe.Clear();
            // Distinct keeps a person with two matching contracts in TNListe once, while the grid
            // below still shows both contracts.
            TNListe.AddRange(vertraege.Select(t => t.RefToTeilnehmer.TNID).Distinct());
            grid.DataSource = vertraege.Select(t => new
            {
                Name = t.RefToTeilnehmer.DisplayName,
                Von = t.FromDate,
                Bis = t.ToDate
            }).ToList();
        }
    }
}
