using DevExpress.Xpo;

namespace K3Daten
{
    public class tblContactDetails : XPLiteObject
    {
        public tblContactDetails()
            : base(XpoDefault.Session)
        {
        }

        public tblContactDetails(Session session)
            : base(session)
        {
        }
    }
}
