using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using KursOrganizer;

namespace K3Daten
{
    public partial class HelperClassStreamHelper
    {
        /// <summary>
        /// Whether the time lies in the opening times of the room on that weekday (morning or
        /// afternoon); a room without opening times is always open. Otherwise tells the user.
        /// </summary>
        public static bool isInRessourceTime(CWeeklyTimeTableList oeffnungszeiten, DateTime start, DateTime ende, IWin32Window fenster)
        {
            return isInRessourceTime(oeffnungszeiten, start, ende, true, fenster);
        }

        /// <summary>As above; with meldung false the user is not told.</summary>
        public static bool isInRessourceTime(CWeeklyTimeTableList oeffnungszeiten, DateTime start, DateTime ende, bool meldung, IWin32Window fenster)
        {
            if (oeffnungszeiten == null || oeffnungszeiten.Data.Count == 0) return true;
            string[] namen = { CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(start.DayOfWeek), new CultureInfo("de-DE").DateTimeFormat.GetDayName(start.DayOfWeek), start.DayOfWeek.ToString() };
            WeekTimeSheet tag = oeffnungszeiten.Data.FirstOrDefault(d => namen.Any(n => string.Equals(n, d.day, StringComparison.OrdinalIgnoreCase)));
            bool offen = tag != null && (imFenster(tag.startTimeDayString, tag.endTimeDayString, start, ende) || imFenster(tag.startTimeAfternoonString, tag.endTimeAfternoonString, start, ende));
            if (!offen && meldung) XtraMessageBox.Show(fenster, string.Format("Der Raum ist am {0:dddd, dd.MM.yyyy} von {0:HH:mm} bis {1:HH:mm} nicht geöffnet.", start, ende), TranslationStrings.TLS_MessageBoxTitleH);
            return offen;
        }

        private static bool imFenster(string von, string bis, DateTime start, DateTime ende)
        {
            TimeSpan anfang, schluss;
            if (!TimeSpan.TryParse(von, out anfang) || !TimeSpan.TryParse(bis, out schluss)) return false;
            return start.TimeOfDay >= anfang && ende.TimeOfDay <= schluss && start.Date == ende.Date;
        }

        /// <summary>The indices of the times (starts[i] to ends[i]) at which the person is already on another course date.</summary>
        public static List<int> checkTeilnehmerDate(tblTeilnehmer person, List<DateTime> starts, List<DateTime> enden)
        {
            List<int> belegt = new List<int>();
            if (person == null) return belegt;
            List<tblKursTimeline> termine = new XPQuery<tblNMKurseTeilnehmer>(person.Session)
                .Where(n => n.RefIDtblTeilnehmer == person && n.RefIDtblKursTimeline != null && !n.WarteListe)
                .Select(n => n.RefIDtblKursTimeline)
                .ToList();
            return ueberschneidungen(termine, starts, enden);
        }

        /// <summary>
        /// The indices of the times (starts[i] to ends[i]) at which the room is taken by another
        /// date (the date being edited and dates at exactly the same time, the course's own,
        /// do not count).
        /// </summary>
        public static List<int> checkLocationsDate(tblKursortDetails raum, List<DateTime> starts, List<DateTime> enden, tblKursTimeline bearbeiteterTermin = null)
        {
            if (raum == null) return new List<int>();
            List<tblKursTimeline> termine = new XPQuery<tblKursTimeline>(raum.Session)
                .Where(t => t.KursRaumID == raum && !t.KursGestrichen)
                .ToList()
                .Where(t => t != bearbeiteterTermin)
                .ToList();
            return ueberschneidungen(termine, starts, enden);
        }

        private static List<int> ueberschneidungen(List<tblKursTimeline> termine, List<DateTime> starts, List<DateTime> enden)
        {
            List<int> belegt = new List<int>();
            for (int i = 0; i < starts.Count && i < enden.Count; i++)
            {
                DateTime s = starts[i], e = enden[i];
                if (termine.Any(t => t.StartTime < e && s < t.EndTime && !(t.StartTime == s && t.EndTime == e))) belegt.Add(i);
            }
            return belegt;
        }
    }
}
