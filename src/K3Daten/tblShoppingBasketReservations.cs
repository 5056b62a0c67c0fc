/*
 * Keeps an order's XML, note and known user with an IsProcessedByBooking flag; here OrderID is a
 * plain stored int, not a generated key, because XPObject supplies the key.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblShoppingBasketReservations : XPObject
    {
        public tblShoppingBasketReservations()
            : base(XpoDefault.Session)
        {
        }

        public tblShoppingBasketReservations(Session session)
            : base(session)
        {
        }

        public bool IsProcessedByBooking { get; set; }

        public string KnownUserID { get; set; }

        public int OrderID { get; set; }

        public string OrderNote { get; set; }

        public string OrderXML { get; set; }
    }
}
