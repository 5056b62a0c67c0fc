using DevExpress.Xpo;

namespace K3NewSerialService
{
    public class Serials : XPLiteObject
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
