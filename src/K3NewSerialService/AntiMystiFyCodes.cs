/*
 * A persistent XPO record pairing a Key with a KundenSerial. The parameterless constructor binds
 * it to the default session.
 */
using DevExpress.Xpo;

namespace K3NewSerialService
{
    public class AntiMystiFyCodes : XPObject
    {
        public AntiMystiFyCodes()
            : base(XpoDefault.Session)
        {
        }

        public AntiMystiFyCodes(Session session)
            : base(session)
        {
        }

        public string Key { get; set; }

        public string KundenSerial { get; set; }
    }
}
