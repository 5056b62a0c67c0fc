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

        [Key(true)]
        public Guid ProjectID { get; set; }

        public bool ClosedProject { get; set; }

        public string Description { get; set; }

        public string Headline { get; set; }
    }
}
