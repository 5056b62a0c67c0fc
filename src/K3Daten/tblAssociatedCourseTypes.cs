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

        /// <summary>Whether this is the course type marked as the person's main need.</summary>
        public bool IsStandardValue { get; set; }

        /// <summary>A note to the association (for the marked course need: the school).</summary>
        public string Note { get; set; }

        public tblTeilnehmer RefTotblAssociatedTeilnehmer { get; set; }

        public string repGuid { get; set; }

        public string RepGuidFromtblKursPool { get; set; }

        public enum SourceOfConnection
        {
            CourseManagementImport
        }
    }
}
