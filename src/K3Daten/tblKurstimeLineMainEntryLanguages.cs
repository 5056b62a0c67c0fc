using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKurstimeLineMainEntryLanguages : XPLiteObject
    {
        public tblKurstimeLineMainEntryLanguages()
            : base(XpoDefault.Session)
        {
        }

        public tblKurstimeLineMainEntryLanguages(Session session)
            : base(session)
        {
        }
    }
}
