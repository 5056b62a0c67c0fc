using DevExpress.Xpo;

namespace K3Daten
{
    public class tblPublicEnums : XPLiteObject
    {
        public tblPublicEnums()
            : base(XpoDefault.Session)
        {
        }

        public tblPublicEnums(Session session)
            : base(session)
        {
        }
    }
}
