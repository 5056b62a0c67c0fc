using DevExpress.Xpo;

namespace K3Daten
{
    public class tblMitgliedschaft : XPLiteObject
    {
        public tblMitgliedschaft()
            : base(XpoDefault.Session)
        {
        }

        public tblMitgliedschaft(Session session)
            : base(session)
        {
        }
    }
}
