/*
 * Shows a two-grid calendar: the left grid lists all participants who are not mystified, sorted by
 * display name, and the right grid shows the chosen person's course dates in start-time order. The
 * constructor and refreshGridAndSelectTeilnehmer both rebuild the person list and then call
 * TermineZeigen. A selection change in the person grid calls it too, so the date grid always
 * follows the current person.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Booking
{
    /// <summary>The booking calendar: the persons, and the dates the chosen person is booked on (in time order).</summary>
    public class BookingCalender : XtraUserControl
    {
        readonly DataGridView gridPersonen = Tabellen.Auswahl();
        readonly DataGridView gridTermine = Tabellen.Neu();

        public BookingCalender()
        {
            Text = "Kalender";
            gridPersonen.Dock = DockStyle.Left;
            gridPersonen.Width = 320;
            // CurrentRow is null when the grid has no rows, and the date grid is then cleared.
            gridPersonen.SelectionChanged += (s, e) => TermineZeigen(gridPersonen.CurrentRow?.DataBoundItem as tblTeilnehmer);
            Controls.Add(gridTermine);
            Controls.Add(gridPersonen);
            refreshGridAndSelectTeilnehmer(null);
        }

        /// <summary>Reloads the persons and chooses the one given (when there is one).</summary>
        public void refreshGridAndSelectTeilnehmer(tblTeilnehmer teilnehmer)
        {
            // The whole table is loaded before filtering and sorting, so IsMystified and
            // DisplayName are evaluated in memory, not in the query.
            var personen = new XPQuery<tblTeilnehmer>(XpoDefault.Session).ToList().Where(t => !t.IsMystified).OrderBy(t => t.DisplayName).ToList();
            gridPersonen.DataSource = personen;
            foreach (DataGridViewColumn spalte in gridPersonen.Columns)
                spalte.Visible = spalte.DataPropertyName == nameof(tblTeilnehmer.DisplayName);
            // IndexOf matches by Equals. A person missing from the filtered list, such as a
            // mystified one, gives -1 and no row is chosen, yet that person's dates are still
            // shown below.
            int zeile = teilnehmer == null ? -1 : personen.IndexOf(teilnehmer);
            if (zeile >= 0) gridPersonen.CurrentCell = gridPersonen.Rows[zeile].Cells[nameof(tblTeilnehmer.DisplayName)];
            TermineZeigen(teilnehmer);
        }

        private void TermineZeigen(tblTeilnehmer person)
        {
            // Teamleiter takes precedence over Nachholer, so a booking with both flags shows
            // "Kursleitung". Gestrichen is true when either the booking or its timeline entry is
            // struck.
            gridTermine.DataSource = person == null ? null : new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session)
                .Where(b => b.RefIDtblTeilnehmer == person && b.RefIDtblKursTimeline != null).ToList()
                .OrderBy(b => b.RefIDtblKursTimeline.StartTime)
                .Select(b => new
                {
                    Beginn = b.RefIDtblKursTimeline.StartTime,
                    Ende = b.RefIDtblKursTimeline.EndTime,
                    b.RefIDtblKursTimeline.Kursnummer,
                    Kurs = b.RefIDtblKursTimeline.Kursname,
                    Rolle = b.Teamleiter ? "Kursleitung" : b.Nachholer ? "Nachholer" : "Teilnehmer",
                    b.Anwesend,
                    Gestrichen = b.KursGestrichen || b.RefIDtblKursTimeline.KursGestrichen
                }).ToList();
        }
    }
}
