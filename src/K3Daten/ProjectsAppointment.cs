using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class ProjectsAppointment : XPLiteObject
    {
        public ProjectsAppointment()
            : base(XpoDefault.Session)
        {
        }

        public ProjectsAppointment(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public Guid BaseID { get; set; }
    }
}
