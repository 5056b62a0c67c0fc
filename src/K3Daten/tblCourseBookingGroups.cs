using DevExpress.Xpo;

namespace K3Daten
{
    public class tblCourseBookingGroups : XPObject
    {
        public tblCourseBookingGroups()
            : base(XpoDefault.Session)
        {
        }

        public tblCourseBookingGroups(Session session)
            : base(session)
        {
        }

        public string GroupDescription { get; set; }

        public string groupGuidCollection { get; set; }

        public string repGuid { get; set; }
    }
}
