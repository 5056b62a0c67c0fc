/*
 * Plans the dates of one course. UpdateStateOnActivate picks the course from globaleWerte and
 * TermineLaden lists its dates. TermineErzeugen adds a series of dates and books every running
 * contract of the course on each one. StreichenOderAufnehmen toggles the cancellation of the
 * selected date. All three share the kurs field and do nothing while it is null.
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
    /// The planning of a course's dates: the course chosen before opening (globaleWerte
    /// MainTimelineAuswahl, or the course of the date in DatensatzZwischenSpeicher when opened for a
    /// date) with its dates. New dates are made in a series (first date and time, length, number,
    /// days between); the course's running contracts are booked on them. A date can be cancelled
    /// or taken up again.
    /// </summary>
    public class SchedulerGenerateEvents : XtraUserControl, IUpdateStateOnActivate
    {
        readonly LabelControl lblKurs = new LabelControl { Dock = DockStyle.Top, AutoSize = false, Height = 22 };
        readonly DataGridView grid = Tabellen.Auswahl();
        readonly DateEdit dateErster = new DateEdit { Width = 110 };
        readonly TextEdit txtUhrzeit = new TextEdit { Text = "18:00", Width = 60 };
        readonly SpinEdit spinDauer = new SpinEdit { Value = 90, Width = 60 };
        readonly SpinEdit spinAnzahl = new SpinEdit { Value = 10, Width = 60 };
        readonly SpinEdit spinAbstand = new SpinEdit { Value = 7, Width = 60 };
        /// <summary>
        /// This is the course all actions work on; it is only set in UpdateStateOnActivate.
        /// </summary>
        tblKursTimelineMainEntry kurs;

        public SchedulerGenerateEvents()
        {
            Text = "Kursplanung";
            var leiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var btnErzeugen = new SimpleButton { Text = "Termine erzeugen", AutoSize = true };
            var btnStreichen = new SimpleButton { Text = "Termin streichen / wieder aufnehmen", AutoSize = true };
            btnErzeugen.Click += (s, e) => TermineErzeugen();
            btnStreichen.Click += (s, e) => StreichenOderAufnehmen();
            leiste.Controls.AddRange(new Control[]
            {
                new LabelControl { Text = "Erster Termin" }, dateErster, new LabelControl { Text = "Uhrzeit" }, txtUhrzeit,
                new LabelControl { Text = "Minuten" }, spinDauer, new LabelControl { Text = "Anzahl" }, spinAnzahl,
                new LabelControl { Text = "Tage Abstand" }, spinAbstand, btnErzeugen, btnStreichen
            });
            Controls.Add(grid);
            Controls.Add(leiste);
            Controls.Add(lblKurs);
            UpdateStateOnActivate();
        }

        public void UpdateStateOnActivate()
        {
            globaleWerte werte = globaleWerte.Instance();
            // In the extended mode with a positive stored key, the course comes from the date with
            // that key. A key with no matching date gives null. Otherwise the course chosen in the
            // main timeline is used.
            kurs = werte.KursPlanungsmaskenCaller == globaleWerte.KursplanungsCaller.Erweitert && werte.DatensatzZwischenSpeicher > 0
                ? XpoDefault.Session.GetObjectByKey<tblKursTimeline>(werte.DatensatzZwischenSpeicher)?.GuidKursID
                : werte.MainTimelineAuswahl;
            TermineLaden();
        }

        private void TermineLaden()
        {
            lblKurs.Text = kurs == null ? "Kein Kurs gewählt" : kurs.Kursnummer + " - " + kurs.DisplayedKursName;
            // Without a course an empty list is bound, so the grid is cleared.
            var termine = kurs == null ? new System.Collections.Generic.List<tblKursTimeline>() : kurs.KursTimeLine.OrderBy(t => t.StartTime).ToList();
            grid.DataSource = termine;
            // Columns are matched by bound property name, and only start, end, the cancelled flag
            // and its reason stay visible.
            foreach (DataGridViewColumn spalte in grid.Columns)
                spalte.Visible = new[] { nameof(tblKursTimeline.StartTime), nameof(tblKursTimeline.EndTime), nameof(tblKursTimeline.KursGestrichen), nameof(tblKursTimeline.StreichungsGrund) }.Contains(spalte.DataPropertyName);
            // The next series is proposed after the latest date, cancelled or not. For example, a
            // last date on the 3rd with a gap of 7 gives the 10th; the time comes from txtUhrzeit.
            dateErster.DateTime = termine.Count > 0 ? termine.Last().StartTime.Date.AddDays((int)spinAbstand.Value) : DateTime.Today;
        }

        private void TermineErzeugen()
        {
            if (kurs == null) return;
            // TimeSpan.TryParse reads "18:00" as 18 hours and is added to each date below.
            if (!TimeSpan.TryParse(txtUhrzeit.Text, out TimeSpan uhrzeit))
            {
                XtraMessageBox.Show(this, "Bitte geben Sie die Uhrzeit als hh:mm an.");
                return;
            }
            // The latest existing date supplies room, place and organizer. Room and organizer fall
            // back to the course's values; the place stays null when the course has no dates yet.
            tblKursTimeline vorlage = kurs.KursTimeLine.OrderBy(t => t.StartTime).LastOrDefault();
            // Only contracts that were neither quit nor expired are booked. They are read once, so
            // every new date gets the same set.
            var vertraege = new XPQuery<tblTarifeTeilnehmer>(kurs.Session).Where(v => v.GuidIDFromCourse == kurs && !v.QuitByCustomer && !v.Expired).ToList();
            // The i-th date is the first day plus i times the gap. For example, a first day on the
            // 10th, gap 7, count 3 and 18:00 with 90 minutes gives the 10th, 17th and 24th, each
            // 18:00 to 19:30. A gap of 0 puts every date on the same day.
            for (int i = 0; i < (int)spinAnzahl.Value; i++)
            {
                DateTime beginn = dateErster.DateTime.Date.AddDays(i * (int)spinAbstand.Value).Add(uhrzeit);
                var termin = new tblKursTimeline(kurs.Session)
                {
                    GuidKursID = kurs,
                    StartTime = beginn,
                    EndTime = beginn.AddMinutes((double)spinDauer.Value),
                    Duration = (double)spinDauer.Value,
                    Kursname = kurs.Kursname,
                    Kursnummer = kurs.Kursnummer,
                    DisplayedKursName = kurs.DisplayedKursName,
                    KursIDReftblKursPool = kurs.KursIDReftblKursPool,
                    KursRaumID = vorlage?.KursRaumID ?? kurs.KursRaumID,
                    KursOrtID = vorlage?.KursOrtID,
                    VeranstalterAdresse = vorlage?.VeranstalterAdresse ?? kurs.VeranstalterAdresse,
                    repGuid = streamHelper.getGuid()
                };
                // The date is saved before the bookings that refer to it.
                termin.Save();
                foreach (tblTarifeTeilnehmer vertrag in vertraege)
                {
                    // One booking per contract and new date, marked as a participant and dated
                    // now.
                    new tblNMKurseTeilnehmer(kurs.Session)
                    {
                        Teilnehmer = true,
                        BookingDate = DateTime.Now,
                        GuidIDKurs = kurs.GuidKursID,
                        RefIDtblKursTimeline = termin,
                        RefIDtblTeilnehmer = vertrag.RefToTeilnehmer,
                        VerrechnungsID = vertrag,
                        repGuid = streamHelper.getGuid()
                    }.Save();
                }
            }
            // Runs after all dates are added, even when the count was 0 and nothing was made.
            kurs.updateCalculatedFields();
            kurs.Save();
            TermineLaden();
        }

        private void StreichenOderAufnehmen()
        {
            // Only acts on a selected row that is bound to a course date.
            if (!(grid.CurrentRow?.DataBoundItem is tblKursTimeline termin)) return;
            termin.KursGestrichen = !termin.KursGestrichen;
            // Cancelling stamps today. Taking a date up again resets the stamp to
            // DateTime.MinValue; the reason is kept.
            termin.DateKursstreichung = termin.KursGestrichen ? DateTime.Today : DateTime.MinValue;
            termin.Save();
            TermineLaden();
        }
    }
}
