using DevExpress.Xpo;

namespace K3Daten
{
    public class tblShoppingBasketReservations : XPLiteObject
    {
        public tblShoppingBasketReservations()
            : base(XpoDefault.Session)
        {
        }

        public tblShoppingBasketReservations(Session session)
            : base(session)
        {
        }
    }
}
