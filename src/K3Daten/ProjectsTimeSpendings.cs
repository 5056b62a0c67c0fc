using DevExpress.Xpo;

namespace K3Daten
{
    public class ProjectsTimeSpendings : XPLiteObject
    {
        public ProjectsTimeSpendings()
            : base(XpoDefault.Session)
        {
        }

        public ProjectsTimeSpendings(Session session)
            : base(session)
        {
        }
    }
}
