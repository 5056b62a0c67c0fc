using DevExpress.Xpo;

namespace K3Daten
{
    public class tblShoppingBasket : XPLiteObject
    {
        public tblShoppingBasket()
            : base(XpoDefault.Session)
        {
        }

        public tblShoppingBasket(Session session)
            : base(session)
        {
        }
    }
}
