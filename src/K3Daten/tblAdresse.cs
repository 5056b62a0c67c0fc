using DevExpress.Xpo;

namespace K3Daten
{
    public class tblAdresse : XPLiteObject
    {
        public tblAdresse()
            : base(XpoDefault.Session)
        {
        }

        public tblAdresse(Session session)
            : base(session)
        {
        }
    }
}
