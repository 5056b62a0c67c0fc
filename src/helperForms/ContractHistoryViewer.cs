/*
 * Shows a contract's history entries, oldest first, titled with the contract holder's name.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>Shows the history of a contract (bookings, renewals, cancellations, resumptions).</summary>
    public class ContractHistoryViewer : XtraForm
    {
        readonly DataGridView grid = Tabellen.Neu();

        public ContractHistoryViewer()
        {
            Text = "Vertragshistorie";
            Size = new System.Drawing.Size(900, 420);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(grid);
        }

        public void loadForm(tblTarifeTeilnehmer vertrag)
        {
            // Without a linked person the title is just the plain caption.
            Text = "Vertragshistorie " + (vertrag.RefToTeilnehmer?.DisplayName ?? string.Empty);
            // The history is read from the contract's own ContractHistory value and sorted by
            // TimeStamp, ascending.
            grid.DataSource = vertrag.getContractHistory(vertrag.ContractHistory).Data.OrderBy(h => h.TimeStamp).ToList();
        }
    }
}
