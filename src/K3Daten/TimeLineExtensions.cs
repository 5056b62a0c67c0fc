using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using K3Daten.Data;

namespace K3Daten
{
    /// <summary>What keeps a course and the courses it is split into in step.</summary>
    public static class TimeLineExtensions
    {
        /// <summary>Works out the course's kept values and its participant counts anew; returns the course.</summary>
        public static tblKursTimelineMainEntry UpdateTimelineComplete(this tblKursTimelineMainEntry kurs)
        {
            if (kurs == null) return null;
            kurs.updateCalculatedFields();
            KursMaintimelineTempDataStorage.UpdateTimelineDataToDictionarys(kurs);
            return kurs;
        }

        /// <summary>The sections of the main course the booking is for; none when its course is not split.</summary>
        private static List<tblKursTimelineMainEntry> abschnitte(tblTarifeTeilnehmer tarif)
        {
            tblKursTimelineMainEntry kurs = tarif?.GuidIDFromCourse;
            if (kurs == null || tarif.RefToTeilnehmer == null || kurs.SplitMarkerForSegmentedCourses != SplitStatusCourse.Hauptkurs || string.IsNullOrEmpty(kurs.CourseGrouping))
                return new List<tblKursTimelineMainEntry>();
            return new XPQuery<tblKursTimelineMainEntry>(tarif.Session).ToList()
                .Where(k => k.CourseGrouping == kurs.CourseGrouping && k.SplitMarkerForSegmentedCourses == SplitStatusCourse.Kursabschnitt && k.GuidKursID != kurs.GuidKursID)
                .ToList();
        }

        /// <summary>
        /// Books the participant of a booking on a split main course onto the dates of its
        /// sections as well (dates already booked stay as they are), billed with the same booking.
        /// </summary>
        public static void SynchronizeBookingToSplitCourse(this tblTarifeTeilnehmer tarif)
        {
            foreach (tblKursTimelineMainEntry abschnitt in abschnitte(tarif))
            {
                foreach (tblKursTimeline termin in abschnitt.KursTimeLine.Where(t => !t.KursGestrichen))
                {
                    if (termin.TeilnehmerDesKurses.Any(n => n.RefIDtblTeilnehmer == tarif.RefToTeilnehmer && n.Teilnehmer)) continue;
                    tblNMKurseTeilnehmer buchung = new tblNMKurseTeilnehmer(tarif.Session)
                    {
                        RefIDtblKursTimeline = termin,
                        RefIDtblTeilnehmer = tarif.RefToTeilnehmer,
                        Teilnehmer = true,
                        VerrechnungsID = tarif,
                        GuidIDKurs = abschnitt.GuidKursID,
                        BookingDate = DateTime.Today,
                        repGuid = streamHelper.getGuid()
                    };
                    buchung.Save();
                }
                abschnitt.UpdateTimelineComplete();
            }
        }

        /// <summary>
        /// Takes a cancelled booking on a split main course off the sections too: the participant's
        /// coming dates there that were not attended are deleted.
        /// </summary>
        public static void SynchronizeStornoToSplitCourse(this tblTarifeTeilnehmer tarif)
        {
            foreach (tblKursTimelineMainEntry abschnitt in abschnitte(tarif))
            {
                List<tblNMKurseTeilnehmer> offene = abschnitt.KursTimeLine.Where(t => t.StartTime >= DateTime.Today)
                    .SelectMany(t => t.TeilnehmerDesKurses)
                    .Where(n => n.RefIDtblTeilnehmer == tarif.RefToTeilnehmer && !n.Anwesend && !n.Teamleiter && !n.Assistent)
                    .ToList();
                foreach (tblNMKurseTeilnehmer buchung in offene) buchung.Delete();
                abschnitt.UpdateTimelineComplete();
            }
        }
    }
}
