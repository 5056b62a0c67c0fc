using DevExpress.Xpo;

namespace K3Daten
{
    public class tblNotizen : XPLiteObject
    {
        public tblNotizen()
            : base(XpoDefault.Session)
        {
        }

        public tblNotizen(Session session)
            : base(session)
        {
        }
    }
}
