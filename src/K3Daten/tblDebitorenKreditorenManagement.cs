using DevExpress.Xpo;

namespace K3Daten
{
    public class tblDebitorenKreditorenManagement : XPLiteObject
    {
        public tblDebitorenKreditorenManagement()
            : base(XpoDefault.Session)
        {
        }

        public tblDebitorenKreditorenManagement(Session session)
            : base(session)
        {
        }
    }
}
