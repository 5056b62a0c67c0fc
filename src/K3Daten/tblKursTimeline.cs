using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursTimeline : XPLiteObject
    {
        public tblKursTimeline()
            : base(XpoDefault.Session)
        {
        }

        public tblKursTimeline(Session session)
            : base(session)
        {
        }
    }
}
