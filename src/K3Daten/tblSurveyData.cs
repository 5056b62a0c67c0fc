using DevExpress.Xpo;

namespace K3Daten
{
    public class tblSurveyData : XPLiteObject
    {
        public tblSurveyData()
            : base(XpoDefault.Session)
        {
        }

        public tblSurveyData(Session session)
            : base(session)
        {
        }
    }
}
