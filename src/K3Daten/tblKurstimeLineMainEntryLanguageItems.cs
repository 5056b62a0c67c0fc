using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKurstimeLineMainEntryLanguageItems : XPLiteObject
    {
        public tblKurstimeLineMainEntryLanguageItems()
            : base(XpoDefault.Session)
        {
        }

        public tblKurstimeLineMainEntryLanguageItems(Session session)
            : base(session)
        {
        }
    }
}
