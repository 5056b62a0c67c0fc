using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursPool : XPLiteObject
    {
        public tblKursPool()
            : base(XpoDefault.Session)
        {
        }

        public tblKursPool(Session session)
            : base(session)
        {
        }
    }
}
