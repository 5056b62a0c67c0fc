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

        public string DisplayedKursName { get; set; }

        public string ExtraKostenTabelle { get; set; }

        public string Kursname { get; set; }

        public string spezielleWebBemerkung { get; set; }
    }
}
