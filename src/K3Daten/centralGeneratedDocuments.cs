using DevExpress.Xpo;

namespace K3Daten
{
    public class centralGeneratedDocuments : XPLiteObject
    {
        public centralGeneratedDocuments()
            : base(XpoDefault.Session)
        {
        }

        public centralGeneratedDocuments(Session session)
            : base(session)
        {
        }
    }
}
