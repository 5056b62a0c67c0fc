/*
 * A persisted login session record keyed by a generated Guid, with login and logoff times, a last
 * activity stamp and the TNID last touched, kept as text.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class loginStates : XPLiteObject
    {
        public loginStates()
            : base(XpoDefault.Session)
        {
        }

        public loginStates(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public Guid UserSession { get; set; }

        public string LoginName { get; set; }

        public DateTime LoginTime { get; set; }

        public DateTime LogOffTime { get; set; }

        public DateTime TimeStamp { get; set; }

        public string TouchedTNID { get; set; }
    }
}
