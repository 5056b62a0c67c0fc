using System;
using K3Daten;

namespace MITETOR.classes
{
    /// <summary>A course leader of a course date, kept while the dates of a course are scheduled anew.</summary>
    public class reterminationServiceCourseleaderHolder
    {
        public tblTeilnehmer teilnehmerData { get; set; }

        public DateTime origninalDate { get; set; }

        /// <summary>The day of the week of the original date (as DayOfWeek).</summary>
        public int originalDAyOFWeek { get; set; }
    }

    /// <summary>The room of a course date, kept while the dates of a course are scheduled anew.</summary>
    public class reterminationServiceLocationsHolder
    {
        public tblKursortDetails teilnehmerData { get; set; }

        public DateTime origninalDate { get; set; }

        /// <summary>The day of the week of the original date (as DayOfWeek).</summary>
        public int originalDAyOFWeek { get; set; }
    }
}
