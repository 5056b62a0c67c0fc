using DevExpress.Xpo;

namespace K3Daten
{
    public class Projects : XPLiteObject
    {
        public Projects()
            : base(XpoDefault.Session)
        {
        }

        public Projects(Session session)
            : base(session)
        {
        }
    }
}
