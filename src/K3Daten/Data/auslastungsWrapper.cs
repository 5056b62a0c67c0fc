/*
 * Describes the occupancy of one course date, built from a timeline date and a given number of
 * participants.
 */
using System;

namespace K3Daten.Data
{
    /// <summary>The occupancy of one course date: how many take part, where and when.</summary>
    public class auslastungsWrapper
    {
        public int AutoIDKursdates { get; set; }

        public Guid guid { get; set; }

        public DateTime Datum { get; set; }

        /// <summary>
        /// The date without the time, for grouping dates by day.
        /// </summary>
        public DateTime DatumOhneZeit
        {
            get { return Datum.Date; }
        }

        public int Teilnehmer { get; set; }

        public int Warteliste { get; set; }

        public int Abwesend { get; set; }

        public int MaxPlaetze { get; set; }

        public bool freiPlaetzeVorhanden
        {
            // A limit of 0 or less means no limit. For example, 12 participants with 12 places
            // gives false, while a limit of 0 gives true.
            get { return MaxPlaetze <= 0 || Teilnehmer < MaxPlaetze; }
        }

        public string Stadt { get; set; }

        public string Standort { get; set; }

        public string KursnameLang { get; set; }

        /// <summary>
        /// Warteliste and Abwesend stay 0. Without a course the Guid is empty and MaxPlaetze is 0,
        /// so free places are always shown; Stadt takes the location's Standort and Standort takes
        /// Standortname.
        /// </summary>
        internal static auslastungsWrapper ausTermin(tblKursTimeline termin, int teilnehmer)
        {
            tblKursTimelineMainEntry kurs = termin.GuidKursID;
            return new auslastungsWrapper
            {
                AutoIDKursdates = termin.AutoIDKursDates,
                guid = kurs?.GuidKursID ?? Guid.Empty,
                Datum = termin.StartTime,
                Teilnehmer = teilnehmer,
                MaxPlaetze = kurs?.MaxPlaetze ?? 0,
                Stadt = termin.KursOrtID?.Standort,
                Standort = termin.KursOrtID?.Standortname,
                KursnameLang = kurs?.DisplayedKursNameLong ?? termin.Kursname
            };
        }
    }
}
