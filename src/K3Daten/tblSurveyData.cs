using DevExpress.Xpo;

namespace K3Daten
{
    public class tblSurveyData : XPObject
    {
        public tblSurveyData()
            : base(XpoDefault.Session)
        {
        }

        public tblSurveyData(Session session)
            : base(session)
        {
        }

        public string ClassStorage { get; set; }

        public tblKursTimelineMainEntry CourseGuid { get; set; }

        public string ParticipantGuid { get; set; }
    }
}
