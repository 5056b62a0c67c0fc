using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursTimelineMainEntry : XPLiteObject
    {
        public tblKursTimelineMainEntry()
            : base(XpoDefault.Session)
        {
        }

        public tblKursTimelineMainEntry(Session session)
            : base(session)
        {
        }
    }
}
