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

        /// <summary>The answers as the web survey sent them (JSON).</summary>
        public string SurveyData { get; set; }
    
        /// <summary>The answers of the survey card, kept as XML text (ClassStorage); empty when none.</summary>
        public SurveyDataStorage getClassStorage(string text)
        {
            return string.IsNullOrEmpty(text) ? new SurveyDataStorage() : HelperClassStreamHelper.Deserialize<SurveyDataStorage>(text);
        }

        /// <summary>The answers as the web survey sent them (SurveyData, JSON); empty when none.</summary>
        public SurveyDataStorage getSurveyData()
        {
            return string.IsNullOrEmpty(SurveyData) ? new SurveyDataStorage() : Newtonsoft.Json.JsonConvert.DeserializeObject<SurveyDataStorage>(SurveyData) ?? new SurveyDataStorage();
        }
    }
}
