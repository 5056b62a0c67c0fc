/*
 * Lists a bank by name and BLZ, like tblbank but without a BIC field; XPObject supplies the key.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblbankSchweiz : XPObject
    {
        public tblbankSchweiz()
            : base(XpoDefault.Session)
        {
        }

        public tblbankSchweiz(Session session)
            : base(session)
        {
        }

        public string Bank { get; set; }

        public string BLZ { get; set; }
    }
}
