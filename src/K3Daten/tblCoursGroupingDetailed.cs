using DevExpress.Xpo;

namespace K3Daten
{
    public class tblCoursGroupingDetailed : XPLiteObject
    {
        public tblCoursGroupingDetailed()
            : base(XpoDefault.Session)
        {
        }

        public tblCoursGroupingDetailed(Session session)
            : base(session)
        {
        }

        public string repGuid { get; set; }
    }
}
