/*
 * Books one chosen person onto one course date of a chosen day and saves the booking at once,
 * marked as attended. Changing the day reloads that day's dates into the grid. The person list is
 * filled once, when the control is built. Buchen reads the grid's current row and the combo's
 * value, refuses a second booking of the same person on the same date, and writes a new
 * tblNMKurseTeilnehmer through the default XPO session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Booking
{
    /// <summary>
    /// The spontaneous booking: a person comes to one course date of the chosen day (drop-in).
    /// The booking is made on that date alone, as attended; it is billed as a single lesson.
    /// </summary>
    public class BookingSpontan : XtraUserControl
    {
        /// <summary>
        /// The day whose dates are listed; it starts at today, and only its date part is used for
        /// filtering.
        /// </summary>
        readonly DateEdit dateTag = new DateEdit { DateTime = DateTime.Today, Dock = DockStyle.Top };
        readonly DataGridView gridTermine = Tabellen.Auswahl();
        readonly ComboBoxEdit cmbPerson = new ComboBoxEdit { Dock = DockStyle.Top };

        /// <summary>
        /// Controls docked to the top are added in reverse order, because the last one added docks
        /// topmost: the form reads Tag label, day, dates, Person label, person, button.
        /// </summary>
        public BookingSpontan()
        {
            Text = "Spontanbuchung";
            gridTermine.Dock = DockStyle.Top;
            gridTermine.Height = 260;
            dateTag.EditValueChanged += (s, e) => TermineLaden();
            // All participants are loaded before the IsMystified filter runs, so this filter is
            // applied in memory; each one is wrapped with its DisplayName, and Buchen reads it
            // back through Wert.
            cmbPerson.Properties.Items.AddRange(new XPQuery<tblTeilnehmer>(XpoDefault.Session).ToList().Where(t => !t.IsMystified)
                .OrderBy(t => t.DisplayName).Select(t => new Auswahl<tblTeilnehmer>(t, t.DisplayName)).ToArray());
            var btnBuchen = new SimpleButton { Text = "Auf den gewählten Termin buchen", Dock = DockStyle.Top };
            btnBuchen.Click += (s, e) => Buchen();
            Controls.Add(btnBuchen);
            Controls.Add(cmbPerson);
            Controls.Add(new LabelControl { Text = "Person", Dock = DockStyle.Top });
            Controls.Add(gridTermine);
            Controls.Add(dateTag);
            Controls.Add(new LabelControl { Text = "Tag", Dock = DockStyle.Top });
            // Fills the grid for today on opening; after that, only a change of the day reloads
            // it.
            TermineLaden();
        }

        private void TermineLaden()
        {
            DateTime tag = dateTag.DateTime.Date;
            // The whole timeline is loaded first and then filtered in memory to entries starting
            // on the chosen day that are not cancelled (KursGestrichen), sorted by start time.
            gridTermine.DataSource = new XPQuery<tblKursTimeline>(XpoDefault.Session).ToList()
                .Where(t => t.StartTime.Date == tag && !t.KursGestrichen).OrderBy(t => t.StartTime).ToList();
            // Of the bound columns, only start, end, course number and course name stay visible.
            foreach (DataGridViewColumn spalte in gridTermine.Columns)
                spalte.Visible = new[] { nameof(tblKursTimeline.StartTime), nameof(tblKursTimeline.EndTime), nameof(tblKursTimeline.Kursnummer), nameof(tblKursTimeline.Kursname) }.Contains(spalte.DataPropertyName);
        }

        private void Buchen()
        {
            // CurrentRow is null when the day has no dates, which also ends in the message below.
            var termin = gridTermine.CurrentRow?.DataBoundItem as tblKursTimeline;
            var person = (cmbPerson.EditValue as Auswahl<tblTeilnehmer>)?.Wert;
            if (termin == null || person == null)
            {
                XtraMessageBox.Show(this, TranslationStrings.TLS_AuswahltreffenweninKursBuchen);
                return;
            }
            // Checked in the database, so a person already booked on this exact date is not booked
            // twice, whatever course the booking came from.
            if (new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Any(b => b.RefIDtblKursTimeline == termin && b.RefIDtblTeilnehmer == person))
            {
                XtraMessageBox.Show(this, person.DisplayName + " ist auf diesen Termin schon gebucht.");
                return;
            }
            // GuidIDKurs comes from the date's main course entry, or Guid.Empty when the date has
            // none.
            new tblNMKurseTeilnehmer(XpoDefault.Session)
            {
                Teilnehmer = true,
                Anwesend = true,
                BookingDate = DateTime.Now,
                GuidIDKurs = termin.GuidKursID?.GuidKursID ?? Guid.Empty,
                RefIDtblKursTimeline = termin,
                RefIDtblTeilnehmer = person,
                repGuid = streamHelper.getGuid()
            }.Save();
            XtraMessageBox.Show(this, person.DisplayName + " ist gebucht.");
        }
    }
}
