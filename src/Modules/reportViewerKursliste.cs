/*
 * Shows a read-only grid of rows built from the bookings of the course currently held in
 * globaleWerte.Instance().MainTimelineAuswahl, and reloads it in the constructor and on every
 * UpdateStateOnActivate call. The base class loads the matching participant bookings and sets the
 * caption. Each subclass supplies only a title and a projection of those bookings into anonymous
 * row objects. Personen is the shared helper that reduces bookings to one person each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;
using MITETOR.classes;

namespace MITETOR.Modules
{
    /// <summary>
    /// Base of the course lists opened from the booking screen: a list about the course in
    /// globaleWerte.MainTimelineAuswahl, made anew each time the list is shown.
    /// </summary>
    public abstract class reportViewerKursliste : XtraUserControl, IUpdateStateOnActivate
    {
        /// <summary>
        /// The only grid; its DataSource is replaced wholesale on each refresh rather than updated
        /// row by row.
        /// </summary>
        readonly DataGridView grid = Tabellen.Neu();

        protected reportViewerKursliste()
        {
            Controls.Add(grid);
            // Titel and Zeilen overrides run here, before any subclass constructor body, so they
            // must not depend on subclass fields.
            UpdateStateOnActivate();
        }

        /// <summary>The list's title (before the course's name).</summary>
        protected abstract string Titel { get; }

        /// <summary>The rows of the list from the course's participant bookings (tblNMKurseTeilnehmer).</summary>
        protected abstract object Zeilen(List<tblNMKurseTeilnehmer> buchungen, tblKursTimelineMainEntry kurs);

        public void UpdateStateOnActivate()
        {
            tblKursTimelineMainEntry kurs = globaleWerte.Instance().MainTimelineAuswahl;
            // Title "Teilnehmerliste", Kursnummer "K12" and name "Yoga" give "Teilnehmerliste K12
            // Yoga"; with no course the caption is just the title.
            Text = Titel + (kurs == null ? string.Empty : " " + kurs.Kursnummer + " " + kurs.DisplayedKursName);
            if (kurs == null)
            {
                // Clearing the grid keeps the previous course's rows from staying visible.
                grid.DataSource = null;
                return;
            }
            Guid guid = kurs.GuidKursID;
            // The first filter runs as a database query and drops waiting-list and non-participant
            // bookings. Its null checks let the in-memory filter dereference RefIDtblKursTimeline
            // safely. A booking matches if either its own GuidIDKurs or its timeline entry's
            // course equals the selected course.
            var buchungen = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session)
                .Where(n => n.Teilnehmer && !n.WarteListe && n.RefIDtblTeilnehmer != null && n.RefIDtblKursTimeline != null)
                .ToList()
                .Where(n => n.GuidIDKurs == guid || n.RefIDtblKursTimeline.GuidKursID?.GuidKursID == guid)
                .ToList();
            grid.DataSource = Zeilen(buchungen, kurs);
        }

        protected static IEnumerable<tblTeilnehmer> Personen(List<tblNMKurseTeilnehmer> buchungen)
        {
            // Keeps one participant per TNID, so a person booked on three dates appears once,
            // sorted by DisplayNameReverse or else DisplayName.
            return buchungen.Select(b => b.RefIDtblTeilnehmer).GroupBy(p => p.TNID).Select(g => g.First()).OrderBy(p => p.DisplayNameReverse ?? p.DisplayName);
        }
    }

    /// <summary>The further participant list of a course: one row per participant.</summary>
    public class reportViewerWeitereTeilnehmerliste : reportViewerKursliste
    {
        protected override string Titel
        {
            get
            {
                string titel = publicProperties.Instance().PropertiesClass.WeitereTeilnehmerlisteBeschriftung;
                // A null or empty configured caption falls back to the default.
                return string.IsNullOrEmpty(titel) ? "Teilnehmerliste" : titel;
            }
        }

        protected override object Zeilen(List<tblNMKurseTeilnehmer> buchungen, tblKursTimelineMainEntry kurs)
        {
            // Only the first stored address is shown, empty when none exists; Unterschrift stays
            // blank as a signature column.
            return Personen(buchungen).Select(p => new
            {
                Name = p.DisplayName,
                Anschrift = p.TeilnehmerAdresse.Count == 0 ? string.Empty : p.TeilnehmerAdresse[0].Strasse + " " + p.TeilnehmerAdresse[0].Hausnummer + ", " + p.TeilnehmerAdresse[0].PLZ + " " + p.TeilnehmerAdresse[0].Ort,
                EMail = p.getEMail,
                Unterschrift = string.Empty
            }).ToList();
        }
    }

    /// <summary>The further attendance list of a course: one row per participant and date.</summary>
    public class reportViewerWeitereAnwesenheiten : reportViewerKursliste
    {
        protected override string Titel
        {
            get
            {
                string titel = publicProperties.Instance().PropertiesClass.WeitereAnwesenheitsListeBeschriftung;
                return string.IsNullOrEmpty(titel) ? "Anwesenheitsliste" : titel;
            }
        }

        protected override object Zeilen(List<tblNMKurseTeilnehmer> buchungen, tblKursTimelineMainEntry kurs)
        {
            // One row per booking, so per participant and date, ordered by date and then name.
            return buchungen.OrderBy(b => b.RefIDtblKursTimeline.StartTime).ThenBy(b => b.RefIDtblTeilnehmer.DisplayName).Select(b => new
            {
                Termin = b.RefIDtblKursTimeline.StartTime,
                Name = b.RefIDtblTeilnehmer.DisplayName,
                b.Anwesend,
                Grund = b.AbwesenheitsGrund
            }).ToList();
        }
    }

    /// <summary>The exam list of a course: each participant with the result recorded in their contract.</summary>
    public class reportViewerPruefungsliste : reportViewerKursliste
    {
        protected override string Titel
        {
            get { return "Prüfungsliste"; }
        }

        protected override object Zeilen(List<tblNMKurseTeilnehmer> buchungen, tblKursTimelineMainEntry kurs)
        {
            Guid guid = kurs.GuidKursID;
            var vertraege = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session)
                .Where(t => t.GuidIDFromCourse != null && t.GuidIDFromCourse.GuidKursID == guid && t.RefToTeilnehmer != null).ToList();
            // With five bookings, three marked Anwesend, a person gets Anwesenheiten 3 and Termine
            // 5; Bestanden is true if any of their contracts for this course has passFailTest set.
            return Personen(buchungen).Select(p => new
            {
                Name = p.DisplayName,
                Anwesenheiten = buchungen.Count(b => b.RefIDtblTeilnehmer.TNID == p.TNID && b.Anwesend),
                Termine = buchungen.Count(b => b.RefIDtblTeilnehmer.TNID == p.TNID),
                Bestanden = vertraege.Any(t => t.RefToTeilnehmer.TNID == p.TNID && t.passFailTest)
            }).ToList();
        }
    }
}
