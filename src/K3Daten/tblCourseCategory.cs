using DevExpress.Xpo;

namespace K3Daten
{
    public class tblCourseCategory : XPLiteObject
    {
        public tblCourseCategory()
            : base(XpoDefault.Session)
        {
        }

        public tblCourseCategory(Session session)
            : base(session)
        {
        }

        public string repGuid { get; set; }
    }
}
