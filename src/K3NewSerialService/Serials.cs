/*
 * A persistent XPO record holding one KundenSerial. It uses the default session unless a session
 * is given.
 */
using DevExpress.Xpo;

namespace K3NewSerialService
{
    public class Serials : XPObject
    {
        public Serials()
            : base(XpoDefault.Session)
        {
        }

        public Serials(Session session)
            : base(session)
        {
        }

        public string KundenSerial { get; set; }
    }
}
