using DevExpress.Xpo;

namespace K3Daten
{
    public class tblTeilnehmer : XPLiteObject
    {
        public tblTeilnehmer()
            : base(XpoDefault.Session)
        {
        }

        public tblTeilnehmer(Session session)
            : base(session)
        {
        }
    }
}
