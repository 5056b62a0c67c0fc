/*
 * Lists a customer's web shop orders, newest first, and shows the stored order XML of the selected
 * row in a read-only memo below. Orders match the customer through KnownUserID = repGuid. A
 * customer with no repGuid gets an empty list and no query is run.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Booking
{
    /// <summary>The web shop orders (shopping baskets) of a customer; the chosen order's content is shown below.</summary>
    public class ShoppingBasketsForCustomers : XtraForm
    {
        /// <summary>
        /// Bound to a projection of the orders, not to the tblShoppingBasket objects themselves.
        /// </summary>
        readonly DataGridView grid = Tabellen.Auswahl();

        readonly MemoEdit memoInhalt = new MemoEdit { Dock = DockStyle.Fill };

        public ShoppingBasketsForCustomers(tblTeilnehmer kunde)
        {
            Text = "Bestellungen " + kunde.DisplayName;
            Size = new System.Drawing.Size(860, 560);
            StartPosition = FormStartPosition.CenterParent;
            memoInhalt.Properties.ReadOnly = true;
            grid.Dock = DockStyle.Top;
            grid.Height = 240;
            // An empty or null repGuid would otherwise match orders with no known user, so it is
            // turned into an empty list instead.
            string guid = kunde.repGuid;
            var bestellungen = string.IsNullOrEmpty(guid) ? new System.Collections.Generic.List<tblShoppingBasket>()
                : new XPQuery<tblShoppingBasket>(XpoDefault.Session).Where(b => b.KnownUserID == guid).OrderByDescending(b => b.OrderDate).ToList();
            // Verarbeitet is true when either the booking flag or isProcessed is set.
            grid.DataSource = bestellungen.Select(b => new
            {
                Bestellung = b.OrderID,
                Datum = b.OrderDate,
                AGB = b.AGBAccepted,
                Verarbeitet = b.IsProcessedByBooking || b.isProcessed,
                VerarbeitetDurch = b.ProcessedBy,
                Bemerkung = b.OrderNote
            }).ToList();
            // The row index is looked up in bestellungen, so the grid rows must keep the list's
            // order for the memo to show the right order's XML.
            grid.SelectionChanged += (s, e) => memoInhalt.Text = grid.CurrentRow == null ? string.Empty : bestellungen[grid.CurrentRow.Index].OrderXML;
            // The Fill memo is added before the Top grid, so the grid docks first and the memo
            // takes the remaining space.
            Controls.Add(memoInhalt);
            Controls.Add(grid);
        }
    }
}
