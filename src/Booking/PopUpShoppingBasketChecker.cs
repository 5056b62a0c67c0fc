using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Booking
{
    /// <summary>
    /// Shows the chosen web shop orders or reservations side by side for checking them, e.g. to
    /// mark them processed; what was changed is saved when the window closes.
    /// </summary>
    public class PopUpShoppingBasketChecker : XtraForm
    {
        public PopUpShoppingBasketChecker(List<tblShoppingBasket> bestellungen, Session session, Session sessionOriginal)
            : this(bestellungen, "Bestellungen prüfen")
        {
        }

        public PopUpShoppingBasketChecker(List<tblShoppingBasketReservations> reservierungen, Session session, Session sessionOriginal)
            : this(reservierungen, "Reservierungen prüfen")
        {
        }

        private PopUpShoppingBasketChecker(IEnumerable<XPBaseObject> daten, string titel)
        {
            Text = titel;
            Size = new System.Drawing.Size(900, 420);
            StartPosition = FormStartPosition.CenterParent;
            var eintraege = new List<XPBaseObject>(daten);
            DataGridView grid = Tabellen.Neu(daten, nurLesen: false);
            Controls.Add(grid);
            FormClosing += (s, e) =>
            {
                grid.EndEdit();
                foreach (XPBaseObject eintrag in eintraege)
                    eintrag.Save();
            };
        }
    }
}
