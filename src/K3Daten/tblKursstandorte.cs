using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursstandorte : XPLiteObject
    {
        public tblKursstandorte()
            : base(XpoDefault.Session)
        {
        }

        public tblKursstandorte(Session session)
            : base(session)
        {
        }
    }
}
