using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKonto : XPLiteObject
    {
        public tblKonto()
            : base(XpoDefault.Session)
        {
        }

        public tblKonto(Session session)
            : base(session)
        {
        }
    }
}
