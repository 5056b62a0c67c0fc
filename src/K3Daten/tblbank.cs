using DevExpress.Xpo;

namespace K3Daten
{
    public class tblbank : XPLiteObject
    {
        public tblbank()
            : base(XpoDefault.Session)
        {
        }

        public tblbank(Session session)
            : base(session)
        {
        }
    }
}
