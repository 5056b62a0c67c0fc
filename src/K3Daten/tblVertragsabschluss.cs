using DevExpress.Xpo;

namespace K3Daten
{
    public class tblVertragsabschluss : XPLiteObject
    {
        public tblVertragsabschluss()
            : base(XpoDefault.Session)
        {
        }

        public tblVertragsabschluss(Session session)
            : base(session)
        {
        }
    }
}
