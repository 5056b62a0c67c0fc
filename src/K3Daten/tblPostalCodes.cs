using DevExpress.Xpo;

namespace K3Daten
{
    public class tblPostalCodes : XPLiteObject
    {
        public tblPostalCodes()
            : base(XpoDefault.Session)
        {
        }

        public tblPostalCodes(Session session)
            : base(session)
        {
        }
    }
}
