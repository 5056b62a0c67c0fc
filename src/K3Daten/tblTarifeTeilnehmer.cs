using DevExpress.Xpo;

namespace K3Daten
{
    public class tblTarifeTeilnehmer : XPLiteObject
    {
        public tblTarifeTeilnehmer()
            : base(XpoDefault.Session)
        {
        }

        public tblTarifeTeilnehmer(Session session)
            : base(session)
        {
        }
    }
}
