/*
 * Holds one flat row of course details per course and language. It stores the course number and
 * name, start and end, price, maximum and current participant count, and the course pool type it
 * came from, by ID and by repGuid. Unlike the other records here, it holds no packed text.
 */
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

        /// <summary>The course (tblKursTimelineMainEntry.GuidKursID as text); one entry per language.</summary>
        public string GuidKursID { get; set; }

        public string language { get; set; }

        public string Kursnummer { get; set; }

        public string Kursname { get; set; }

        public System.DateTime Beginn { get; set; }

        public System.DateTime Ende { get; set; }

        public decimal Preis { get; set; }

        public int MaxTeilnehmer { get; set; }

        public int TeilnehmerAnzahl { get; set; }

        public int unscheduledCourseIDFromKursPool { get; set; }

        public string unscheduledCourseRepGuidFromKursPool { get; set; }
    }
}
