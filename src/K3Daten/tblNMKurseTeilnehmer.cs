using DevExpress.Xpo;

namespace K3Daten
{
    public class tblNMKurseTeilnehmer : XPLiteObject
    {
        public tblNMKurseTeilnehmer()
            : base(XpoDefault.Session)
        {
        }

        public tblNMKurseTeilnehmer(Session session)
            : base(session)
        {
        }
    }
}
