using DevExpress.Xpo;

namespace K3Daten
{
    public class loginStates : XPLiteObject
    {
        public loginStates()
            : base(XpoDefault.Session)
        {
        }

        public loginStates(Session session)
            : base(session)
        {
        }
    }
}
