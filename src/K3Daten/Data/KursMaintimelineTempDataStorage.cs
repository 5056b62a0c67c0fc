/*
 * Keeps per-course counts of participants, waiting-list persons and make-up persons, keyed by
 * GuidKursID. UpdateTimelineDataToDictionarys recounts one course from its dates and overwrites
 * that course's entries. Courses that were never updated have no key in any of the dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace K3Daten.Data
{
    /// <summary>The number of participants of each course (by GuidKursID), counted once per person over all dates.</summary>
    public static class KursMaintimelineTempDataStorage
    {
        public static Dictionary<Guid, int> ParticipantsInCourse = new Dictionary<Guid, int>();

        public static Dictionary<Guid, int> ParticipantsInCourseFromToday = new Dictionary<Guid, int>();

        public static Dictionary<Guid, int> WaitingslistInCourse = new Dictionary<Guid, int>();

        public static Dictionary<Guid, int> NachholerlistInCourse = new Dictionary<Guid, int>();

        public static Dictionary<Guid, int> ParticipantsPlusNachholerlistInCourse = new Dictionary<Guid, int>();

        /// <summary>Counts the participants of the course again from its dates.</summary>
        public static void UpdateTimelineDataToDictionarys(tblKursTimelineMainEntry kurs)
        {
            if (kurs == null) return;
            // Only bookings linked to a person count, and team leaders and assistants are left
            // out.
            List<tblNMKurseTeilnehmer> buchungen = kurs.KursTimeLine.SelectMany(t => t.TeilnehmerDesKurses).Where(n => n.RefIDtblTeilnehmer != null && !n.Teamleiter && !n.Assistent).ToList();
            // Counts distinct TNIDs, so a person booked on three dates counts once.
            Func<IEnumerable<tblNMKurseTeilnehmer>, int> personen = liste => liste.Select(n => n.RefIDtblTeilnehmer.TNID).Distinct().Count();
            ParticipantsInCourse[kurs.GuidKursID] = personen(buchungen.Where(n => n.Teilnehmer && !n.WarteListe && !n.Nachholer));
            // Only dates that start today or later count; a date earlier today is already left
            // out.
            ParticipantsInCourseFromToday[kurs.GuidKursID] = personen(buchungen.Where(n => n.Teilnehmer && !n.WarteListe && !n.Nachholer && n.RefIDtblKursTimeline.StartTime >= DateTime.Today));
            WaitingslistInCourse[kurs.GuidKursID] = personen(buchungen.Where(n => n.WarteListe));
            NachholerlistInCourse[kurs.GuidKursID] = personen(buchungen.Where(n => n.Nachholer));
            // Participants and make-up persons count together, but a waiting-list booking never
            // counts.
            ParticipantsPlusNachholerlistInCourse[kurs.GuidKursID] = personen(buchungen.Where(n => (n.Teilnehmer || n.Nachholer) && !n.WarteListe));
        }
    }
}
