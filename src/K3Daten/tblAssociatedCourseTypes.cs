using DevExpress.Xpo;

namespace K3Daten
{
    public class tblAssociatedCourseTypes : XPObject
    {
        public tblAssociatedCourseTypes()
            : base(XpoDefault.Session)
        {
        }

        public tblAssociatedCourseTypes(Session session)
            : base(session)
        {
        }

        public tblAssociatedCourseTypes.SourceOfConnection ConnectionForAssociation { get; set; }

        public tblTeilnehmer RefTotblAssociatedTeilnehmer { get; set; }

        public string repGuid { get; set; }

        public string RepGuidFromtblKursPool { get; set; }

        public enum SourceOfConnection
        {
            CourseManagementImport
        }
    }
}
