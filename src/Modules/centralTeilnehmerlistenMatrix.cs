/*
 * Turns a course's bookings into a DataTable with a Name column, one text column per distinct
 * course date in start order, and, when MitSummen is true, two count columns. It then fills one
 * row per participant from that participant's own bookings.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using K3Daten;

namespace MITETOR.Modules
{
    /// <summary>
    /// The participant list of a course as a matrix: one row per participant, one column per date
    /// ("x" attended, "o" booked and not (yet) attended, empty: not booked on that date).
    /// </summary>
    public class centralTeilnehmerlistenMatrix : reportViewerKursliste
    {
        protected override string Titel
        {
            get { return "Teilnehmerliste"; }
        }

        /// <summary>
        /// Switch for the Anwesend and Termine count columns; it is false here and true in
        /// TeilnehmerlistenMatrixExtended, and both the columns and their values depend on it.
        /// </summary>
        protected virtual bool MitSummen
        {
            get { return false; }
        }

        protected override object Zeilen(List<tblNMKurseTeilnehmer> buchungen, tblKursTimelineMainEntry kurs)
        {
            // Several bookings point at the same date, so dates are grouped by AutoIDKursDates and
            // the first of each group is kept; bookings on dates 5, 3 and 5 give two columns,
            // ordered by StartTime.
            var termine = buchungen.Select(b => b.RefIDtblKursTimeline).GroupBy(t => t.AutoIDKursDates).Select(g => g.First()).OrderBy(t => t.StartTime).ToList();
            var matrix = new DataTable("Teilnehmerliste");
            matrix.Columns.Add("Name");
            foreach (tblKursTimeline termin in termine)
                matrix.Columns.Add(termin.StartTime.ToString("dd.MM.yy HH:mm"));
            if (MitSummen)
            {
                matrix.Columns.Add("Anwesend", typeof(int));
                matrix.Columns.Add("Termine", typeof(int));
            }
            foreach (tblTeilnehmer person in Personen(buchungen))
            {
                var eigene = buchungen.Where(b => b.RefIDtblTeilnehmer.TNID == person.TNID).ToList();
                DataRow zeile = matrix.NewRow();
                zeile["Name"] = person.DisplayName;
                for (int i = 0; i < termine.Count; i++)
                {
                    var buchung = eigene.FirstOrDefault(b => b.RefIDtblKursTimeline.AutoIDKursDates == termine[i].AutoIDKursDates);
                    // Column 0 is Name, so date i fills column i + 1. A booking by this
                    // participant on that date gives x when attended and o otherwise, and no
                    // booking gives an empty cell.
                    zeile[i + 1] = buchung == null ? string.Empty : buchung.Anwesend ? "x" : "o";
                }
                if (MitSummen)
                {
                    // The counts cover all of the participant's bookings, so three booked dates
                    // with two attended give Anwesend 2 and Termine 3.
                    zeile["Anwesend"] = eigene.Count(b => b.Anwesend);
                    zeile["Termine"] = eigene.Count;
                }
                matrix.Rows.Add(zeile);
            }
            return matrix;
        }
    }

    /// <summary>The participant matrix with each participant's attended and booked dates counted.</summary>
    public class TeilnehmerlistenMatrixExtended : centralTeilnehmerlistenMatrix
    {
        protected override bool MitSummen
        {
            get { return true; }
        }
    }
}
