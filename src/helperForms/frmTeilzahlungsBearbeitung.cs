/*
 * Shows the part payments of an invoice entry in a grid. On OK it hands the edited items to the
 * caller through paymentAmountList. The entry itself is neither changed nor saved here.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>Edits the part payments booked against an invoice entry.</summary>
    public class frmTeilzahlungsBearbeitung : PlainDialog
    {
        readonly DataGridView grid;
        BindingList<paymentAmountStatus> zahlungen = new BindingList<paymentAmountStatus>();

        public frmTeilzahlungsBearbeitung()
            : base("Teilzahlungen bearbeiten", 700)
        {
            grid = AddRow(new DataGridView { AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill }, 300);
            AddButtons();
        }

        /// <summary>The edited part payments (after OK).</summary>
        public CPaymentAmountStatusList paymentAmountList { get; } = new CPaymentAmountStatusList();

        public void loadForm(tblCashTermine cash)
        {
            Text = "Teilzahlungen zu RE-Nr. " + cash.GroupForSummaryInt;
            // A copy of the decoded list is bound, so rows can be edited before anything is handed
            // back.
            zahlungen = new BindingList<paymentAmountStatus>(cash.getPaymentAmountStatusList(cash.paymentAmountStatus).Data.ToList());
            grid.DataSource = zahlungen;
        }

        protected override bool Accept()
        {
            // Commits a cell still being edited, so its value is in the list before the list is
            // copied.
            grid.EndEdit();
            // Cleared first, so accepting more than once leaves one copy of each item.
            paymentAmountList.Data.Clear();
            paymentAmountList.Data.AddRange(zahlungen);
            return true;
        }
    }
}
