using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>Who leads a course.</summary>
    public static class CourseleaderHelpers
    {
        /// <summary>The names of the course leaders of the course (each once, in the order of the dates); nurErsterTermin takes only those of its first date.</summary>
        public static List<string> getCourseleaderNamesOfOneCourse(Guid kursGuid, bool nurErsterTermin)
        {
            List<tblKursTimeline> termine = new XPQuery<tblKursTimeline>(XpoDefault.Session)
                .Where(t => t.GuidKursID != null && t.GuidKursID.GuidKursID == kursGuid).ToList()
                .OrderBy(t => t.StartTime).ToList();
            if (nurErsterTermin) termine = termine.Take(1).ToList();
            return termine.SelectMany(t => t.TeilnehmerDesKurses)
                .Where(n => n.Teamleiter && n.RefIDtblTeilnehmer != null)
                .Select(n => n.RefIDtblTeilnehmer.DisplayName)
                .Distinct()
                .ToList();
        }
    }
}
