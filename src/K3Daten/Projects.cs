using System;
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

        public bool ClosedProject { get; set; }

        public string Description { get; set; }

        public string Headline { get; set; }

        public Guid ProjectID { get; set; }
    }
}
