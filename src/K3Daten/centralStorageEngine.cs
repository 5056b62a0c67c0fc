using DevExpress.Xpo;

namespace K3Daten
{
    public class centralStorageEngine : XPLiteObject
    {
        public centralStorageEngine()
            : base(XpoDefault.Session)
        {
        }

        public centralStorageEngine(Session session)
            : base(session)
        {
        }
    }
}
