/*
 * Lists the contracts that are neither expired nor quit by the customer and have no invoice entry.
 * It shows person, course number, name and period.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>Lists the contracts (not cancelled, not expired) that have no invoice entry.</summary>
    public class FehlendeAbrechnungen : XtraForm
    {
        public FehlendeAbrechnungen()
        {
            Text = "Verträge ohne Rechnung";
            Size = new System.Drawing.Size(820, 500);
            StartPosition = FormStartPosition.CenterParent;
            // Only the expiry and quit flags are checked in the database. The empty-collection
            // test runs in memory on each loaded contract.
            var vertraege = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session)
                .Where(t => !t.Expired && !t.QuitByCustomer)
                .ToList()
                .Where(t => t.gebuchteTarifeDesTeilnehmerCashTermine.Count == 0)
                .Select(t => new
                {
                    Person = t.RefToTeilnehmer?.DisplayName,
                    t.Kursnummer,
                    Bezeichnung = t.GuidIDFromCourse?.DisplayedKursName ?? t.RefIDToTarif?.Description,
                    Von = t.FromDate,
                    Bis = t.ToDate
                })
                .ToList();
            Controls.Add(Tabellen.Neu(vertraege));
        }
    }
}
