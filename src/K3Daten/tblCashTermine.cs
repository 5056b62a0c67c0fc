using DevExpress.Xpo;

namespace K3Daten
{
    public class tblCashTermine : XPLiteObject
    {
        public tblCashTermine()
            : base(XpoDefault.Session)
        {
        }

        public tblCashTermine(Session session)
            : base(session)
        {
        }
    }
}
