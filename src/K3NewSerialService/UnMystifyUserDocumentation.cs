/*
 * A persistent XPO record holding a serialGuid string. It uses the default session unless another
 * session is passed.
 */
using DevExpress.Xpo;

namespace K3NewSerialService
{
    public class UnMystifyUserDocumentation : XPObject
    {
        public UnMystifyUserDocumentation()
            : base(XpoDefault.Session)
        {
        }

        public UnMystifyUserDocumentation(Session session)
            : base(session)
        {
        }

        public string serialGuid { get; set; }
    }
}
