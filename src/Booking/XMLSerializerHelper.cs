using System.Linq;
using BookingFormatXML;
using DevExpress.Xpo;
using K3Daten;

namespace MITETOR.Booking
{
    /// <summary>Keeps a web shop order (BookingFormatXML) as XML text in its order row.</summary>
    public static class XMLSerializerHelper
    {
        /// <summary>The order as XML text, as the order rows keep it; null for no order.</summary>
        public static string GetDataFromBooking(bookings order)
        {
            return order == null ? null : HelperClassStreamHelper.SerializeWithoutNameSpaces(order);
        }

        /// <summary>
        /// Writes the order (with what was processed of it) back into its row: the web order with
        /// the number, or the reservation with it. Nothing is written when there is no such row.
        /// </summary>
        public static void WriteKursCartItems(bookings order, string orderID, Session session, bool reservation)
        {
            if (order == null || session == null || !int.TryParse(orderID, out int nummer)) return;
            string xml = GetDataFromBooking(order);
            if (reservation)
            {
                tblShoppingBasketReservations zeile = new XPQuery<tblShoppingBasketReservations>(session).FirstOrDefault(c => c.OrderID == nummer);
                if (zeile == null) return;
                zeile.OrderXML = xml;
                zeile.Save();
            }
            else
            {
                tblShoppingBasket zeile = session.GetObjectByKey<tblShoppingBasket>(nummer);
                if (zeile == null) return;
                zeile.OrderXML = xml;
                zeile.Save();
            }
        }
    }
}
