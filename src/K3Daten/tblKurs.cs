using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKurs : XPLiteObject
    {
        public tblKurs()
            : base(XpoDefault.Session)
        {
        }

        public tblKurs(Session session)
            : base(session)
        {
        }
    }
}
