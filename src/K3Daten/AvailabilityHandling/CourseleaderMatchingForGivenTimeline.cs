/*
 * Proposes course leaders for a list of course dates. The constructor loads everything in one pass
 * over the first date's session: each team-leader or assistant assignment that has both a person
 * and a date, and each person flagged as course leader. For every date it then narrows and ranks
 * those people and adds one FindResults per candidate to findResults. A null or empty list leaves
 * findResults empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten.AvailabilityHandling
{
    /// <summary>One course leader for one course date: already on it, only asked, or free to be booked.</summary>
    public class FindResults
    {
        public tblKursTimeline TimelineData { get; set; }

        public tblTeilnehmer CourseLeaders { get; set; }

        public bool IsBookable { get; set; }

        public bool AlreadyAssigned { get; set; }

        /// <summary>Asked for the date, without an answer yet.</summary>
        public bool AlreadyAssignedButOpen { get; set; }
    }

    /// <summary>
    /// Finds course leaders for the dates of a course: those who already led courses of the
    /// course type (COURSETIMELINE) or all course leaders, each with the dates they are free
    /// for (no other date at that time, when availability is checked).
    /// </summary>
    public class CourseleaderMatchingForGivenTimeline
    {
        public enum FindUsage
        {
            COURSETIMELINE,
            ALLCOURSELEADERS
        }

        public BindingList<FindResults> findResults { get; } = new BindingList<FindResults>();

        public CourseleaderMatchingForGivenTimeline(List<tblKursTimeline> termine, FindUsage usage, bool checkAvailability, int maxKandidatenJeTermin)
        {
            if (termine == null || termine.Count == 0) return;
            // All dates are expected to belong to this session, since every query runs on it.
            Session session = termine[0].Session;
            List<tblNMKurseTeilnehmer> leiterBuchungen = new XPQuery<tblNMKurseTeilnehmer>(session)
                .Where(n => (n.Teamleiter || n.Assistent) && n.RefIDtblTeilnehmer != null && n.RefIDtblKursTimeline != null)
                .ToList();
            List<tblTeilnehmer> alleLeiter = new XPQuery<tblTeilnehmer>(session).Where(t => t.CourseLeader).ToList();

            foreach (tblKursTimeline termin in termine)
            {
                IEnumerable<tblTeilnehmer> kandidaten = alleLeiter;
                // A date without a course type falls back to all course leaders, even in
                // COURSETIMELINE mode.
                if (usage == FindUsage.COURSETIMELINE && termin.KursIDReftblKursPool != null)
                {
                    // TNIDs of people assigned to any date of the same course type, this date
                    // included.
                    HashSet<int> erfahren = new HashSet<int>(leiterBuchungen
                        .Where(n => n.RefIDtblKursTimeline.KursIDReftblKursPool == termin.KursIDReftblKursPool)
                        .Select(n => n.RefIDtblTeilnehmer.TNID));
                    kandidaten = kandidaten.Where(t => erfahren.Contains(t.TNID));
                }
                // Candidates are ranked by their total assignments across all course types. A
                // limit of 0 or less keeps everyone; a limit of 3 out of 10 keeps the 3 busiest.
                List<tblTeilnehmer> auswahl = kandidaten
                    .OrderByDescending(t => leiterBuchungen.Count(n => n.RefIDtblTeilnehmer == t))
                    .Take(maxKandidatenJeTermin > 0 ? maxKandidatenJeTermin : int.MaxValue)
                    .ToList();
                foreach (tblTeilnehmer leiter in auswahl)
                {
                    List<tblNMKurseTeilnehmer> eigene = leiterBuchungen.Where(n => n.RefIDtblTeilnehmer == leiter).ToList();
                    tblNMKurseTeilnehmer aufDemTermin = eigene.FirstOrDefault(n => n.RefIDtblKursTimeline == termin);
                    // Another date clashes only if it starts before this one ends and ends after
                    // this one starts. A date ending at 10:00 does not clash with one starting at
                    // 10:00.
                    bool belegt = checkAvailability && eigene.Any(n => n.RefIDtblKursTimeline != termin
                        && n.RefIDtblKursTimeline.StartTime < termin.EndTime && termin.StartTime < n.RefIDtblKursTimeline.EndTime);
                    // A leader already on the date, answered or not, is never bookable.
                    findResults.Add(new FindResults
                    {
                        TimelineData = termin,
                        CourseLeaders = leiter,
                        AlreadyAssigned = aufDemTermin != null && !aufDemTermin.Unentschlossen,
                        AlreadyAssignedButOpen = aufDemTermin != null && aufDemTermin.Unentschlossen,
                        IsBookable = aufDemTermin == null && !belegt
                    });
                }
            }
        }
    }
}
