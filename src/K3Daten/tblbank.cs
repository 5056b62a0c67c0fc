/*
 * Lists a bank by name with its BLZ and bicCode; the key comes from XPObject.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblbank : XPObject
    {
        public tblbank()
            : base(XpoDefault.Session)
        {
        }

        public tblbank(Session session)
            : base(session)
        {
        }

        public string Bank { get; set; }

        public string bicCode { get; set; }

        public string BLZ { get; set; }
    }
}
