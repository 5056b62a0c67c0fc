using DevExpress.Xpo;

namespace K3Daten
{
    public class tblProducts : XPLiteObject
    {
        public tblProducts()
            : base(XpoDefault.Session)
        {
        }

        public tblProducts(Session session)
            : base(session)
        {
        }
    }
}
