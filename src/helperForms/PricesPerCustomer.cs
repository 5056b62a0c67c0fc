/*
 * Lists, newest first, every contract in which the person is participant or orderer. It shows the
 * course or tariff name, period, price category, reduced flag and net invoice sum.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>The prices a customer books at: each contract with its tariff or course, price category and the net amount billed for it.</summary>
    public class PricesPerCustomer : XtraForm
    {
        public PricesPerCustomer(tblTeilnehmer kunde)
        {
            Text = "Preise von " + kunde.DisplayName;
            Size = new System.Drawing.Size(820, 420);
            StartPosition = FormStartPosition.CenterParent;
            // A single query with "or" lists a contract once even when the person is both. Netto
            // sums the contract's invoices in memory and is 0 when there are none.
            Controls.Add(Tabellen.Neu(new DevExpress.Xpo.XPQuery<tblTarifeTeilnehmer>(kunde.Session).Where(t => t.RefToTeilnehmer == kunde || t.Besteller == kunde).ToList()
                .OrderByDescending(t => t.FromDate)
                .Select(t => new
                {
                    Vertrag = t.GuidIDFromCourse?.DisplayedKursName ?? t.RefIDToTarif?.Description,
                    Von = t.FromDate,
                    Bis = t.ToDate,
                    Preiskategorie = t.PriceCategory,
                    Verguenstigt = t.verguenstigterPreis,
                    Netto = t.gebuchteTarifeDesTeilnehmerRechnung.Sum(r => r.NettoBetrag)
                }).ToList()));
        }
    }
}
