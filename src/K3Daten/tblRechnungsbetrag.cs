using DevExpress.Xpo;

namespace K3Daten
{
    public class tblRechnungsbetrag : XPLiteObject
    {
        public tblRechnungsbetrag()
            : base(XpoDefault.Session)
        {
        }

        public tblRechnungsbetrag(Session session)
            : base(session)
        {
        }
    }
}
