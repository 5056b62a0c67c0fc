using DevExpress.Xpo;

namespace K3Daten
{
    public class tblAssociatedCourseTypes : XPLiteObject
    {
        public tblAssociatedCourseTypes()
            : base(XpoDefault.Session)
        {
        }

        public tblAssociatedCourseTypes(Session session)
            : base(session)
        {
        }

        public string ConnectionForAssociation { get; set; }

        public tblTeilnehmer RefTotblAssociatedTeilnehmer { get; set; }

        public string repGuid { get; set; }

        public string RepGuidFromtblKursPool { get; set; }

        public enum connectionSource
        {
            CourseManagementImport
        }
    }
}
