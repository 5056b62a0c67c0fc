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

        public tblTeilnehmer RefTotblAssociatedTeilnehmer { get; set; }

        public string RepGuidFromtblKursPool { get; set; }
    }
}
