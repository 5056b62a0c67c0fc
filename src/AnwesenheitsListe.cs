/*
 * Lists one person's course bookings with an editable attendance tick per row and writes each
 * change straight back to the booking. UpdateStateOnActivate reads the person and an optional
 * course from the shared globaleWerte holder, loads that person's bookings, wraps each one in a
 * Termin and locks every column except Anwesend. An edit goes through the commit handler to
 * CellValueChanged, then to Speichern, which copies the tick into the booking and saves it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR
{
    /// <summary>
    /// The dates a person is booked on, with attendance: the person handed over in
    /// globaleWerte.DatensatzzwischenspeicherTeilnehmer, limited to the course in
    /// DatensatzZwischenSpeicherKursDesTeilnehmers when one is given. The attendance can be
    /// ticked here; it is saved at once.
    /// </summary>
    public class AnwesenheitsListe : XtraForm, IUpdateStateOnActivate
    {
        readonly DataGridView grid = Tabellen.Neu(null, nurLesen: false);

        public AnwesenheitsListe()
        {
            Text = "Anwesenheiten";
            Size = new System.Drawing.Size(760, 480);
            grid.CellValueChanged += (s, e) => Speichern(e.RowIndex);
            // Commits a checkbox click at once; without this, CellValueChanged would fire only
            // when the cell loses focus, and the last tick could stay unsaved.
            grid.CurrentCellDirtyStateChanged += (s, e) => grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            Controls.Add(grid);
            UpdateStateOnActivate();
        }

        public void UpdateStateOnActivate()
        {
            tblTeilnehmer person = globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer;
            Guid kurs = globaleWerte.Instance().DatensatzZwischenSpeicherKursDesTeilnehmers;
            Text = "Anwesenheiten " + (person?.DisplayName ?? string.Empty);
            // With no person handed over, the previous list is cleared and nothing is queried.
            if (person == null)
            {
                grid.DataSource = null;
                return;
            }
            // The database query filters only by person. The course limit runs in memory after
            // ToList and accepts a match on either the booking's GuidIDKurs or its timeline's
            // course id. An empty Guid means every course is shown.
            grid.DataSource = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session)
                .Where(n => n.RefIDtblTeilnehmer != null && n.RefIDtblTeilnehmer.TNID == person.TNID && n.RefIDtblKursTimeline != null)
                .ToList()
                .Where(n => kurs == Guid.Empty || n.GuidIDKurs == kurs || n.RefIDtblKursTimeline.GuidKursID?.GuidKursID == kurs)
                .OrderBy(n => n.RefIDtblKursTimeline.StartTime)
                .Select(n => new Termin(n))
                .ToList();
            // Runs after each rebinding so that only the Anwesend column stays editable.
            foreach (DataGridViewColumn spalte in grid.Columns)
                spalte.ReadOnly = spalte.DataPropertyName != nameof(Termin.Anwesend);
        }

        private void Speichern(int zeile)
        {
            // Header cells report row -1 and are ignored, as are rows that are not bound to a
            // Termin.
            if (zeile < 0 || !(grid.Rows[zeile].DataBoundItem is Termin termin)) return;
            termin.Buchung.Anwesend = termin.Anwesend;
            termin.Buchung.Save();
        }

        /// <summary>One booked date as the list shows it.</summary>
        private class Termin
        {
            public Termin(tblNMKurseTeilnehmer buchung)
            {
                Buchung = buchung;
                // The tick is copied rather than bound to the booking, so the booking changes only
                // when Speichern writes it back.
                Anwesend = buchung.Anwesend;
            }

            internal tblNMKurseTeilnehmer Buchung { get; }

            public DateTime Datum => Buchung.RefIDtblKursTimeline.StartTime;

            public string Kursnummer => Buchung.RefIDtblKursTimeline.Kursnummer;

            public string Kurs => Buchung.RefIDtblKursTimeline.DisplayedKursName ?? Buchung.RefIDtblKursTimeline.Kursname;

            /// <summary>
            /// The first matching flag wins: a waiting-list booking shows Warteliste even if it is
            /// also marked Teamleiter.
            /// </summary>
            public string Status => Buchung.WarteListe ? "Warteliste" : Buchung.Unentschlossen ? "Interessent" : Buchung.Teamleiter ? "Kursleitung" : "Teilnehmer";

            /// <summary>
            /// True when either this single booking or the whole course date is cancelled.
            /// </summary>
            public bool Gestrichen => Buchung.KursGestrichen || Buchung.RefIDtblKursTimeline.KursGestrichen;

            public bool Anwesend { get; set; }

            public string Grund => Buchung.AbwesenheitsGrund;
        }
    }
}
