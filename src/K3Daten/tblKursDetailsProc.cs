using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursDetailsProc : XPObject
    {
        public tblKursDetailsProc()
            : base(XpoDefault.Session)
        {
        }

        public tblKursDetailsProc(Session session)
            : base(session)
        {
        }

        public int TeilnehmerAnzahl { get; set; }

        public int unscheduledCourseIDFromKursPool { get; set; }

        public string unscheduledCourseRepGuidFromKursPool { get; set; }
    }
}
