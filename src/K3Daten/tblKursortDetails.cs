using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursortDetails : XPLiteObject
    {
        public tblKursortDetails()
            : base(XpoDefault.Session)
        {
        }

        public tblKursortDetails(Session session)
            : base(session)
        {
        }
    }
}
