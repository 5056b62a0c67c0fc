/*
 * Builds a signature sheet entirely in code. The constructor lays out three bands: a title, a
 * header row with the four column names, and a detail band with one bound label per column.
 * loadForm then collects one Zeile per participant and course and assigns the list to DataSource.
 * The detail labels find their values by property name. Call loadForm before the report is shown
 * or printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using K3Daten;

namespace KursOrganizer
{
    /// <summary>
    /// A participant list with a column for each participant's signature, one line per booked
    /// participant of the chosen courses.
    /// </summary>
    public class TeilnehmerListeMitUnterschriftQuabetec : XtraReport
    {
        /// <summary>One line of the list.</summary>
        public class Zeile
        {
            public string Kurs { get; set; }
            public string Nachname { get; set; }
            public string Vorname { get; set; }
            public string Unterschrift { get; set; }
        }

        public TeilnehmerListeMitUnterschriftQuabetec()
        {
            ReportHeaderBand kopf = new ReportHeaderBand();
            kopf.Controls.Add(new XRLabel { Text = "Teilnehmerliste" });
            PageHeaderBand spalten = new PageHeaderBand();
            DetailBand zeile = new DetailBand();
            // Each column name serves as both the header text and the bound data member. These
            // four strings must therefore stay equal to the property names of Zeile.
            foreach (string spalte in new[] { "Kurs", "Nachname", "Vorname", "Unterschrift" })
            {
                spalten.Controls.Add(new XRLabel { Text = spalte });
                XRLabel feld = new XRLabel();
                feld.DataBindings.Add("Text", null, spalte);
                zeile.Controls.Add(feld);
            }
            Bands.Add(kopf);
            Bands.Add(spalten);
            Bands.Add(zeile);
        }

        /// <summary>
        /// Lists the participants booked on the courses, without course leaders, waiting list
        /// entries and cancelled bookings, sorted by course and name.
        /// </summary>
        public void loadForm(List<Guid> kurse)
        {
            List<Zeile> zeilen = new List<Zeile>();
            foreach (Guid kursID in kurse)
            {
                // Takes the displayed name of the first timeline entry carrying this course GUID.
                // If there is none, the name is an empty text, and the course's lines still appear
                // without a name.
                string kursName = new XPQuery<tblKursTimelineMainEntry>(XpoDefault.Session)
                    .Where(k => k.GuidKursID == kursID).Select(k => k.DisplayedKursName).FirstOrDefault() ?? string.Empty;
                // ToList ends the database query, so the null check and Distinct run in memory.
                // Distinct drops repeated references to the same participant object, for example
                // one person with two matching bookings on the course.
                IEnumerable<tblTeilnehmer> personen = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session)
                    .Where(b => b.GuidIDKurs == kursID && b.Teilnehmer && !b.Teamleiter && !b.WarteListe && !b.KursGestrichen)
                    .Select(b => b.RefIDtblTeilnehmer)
                    .ToList()
                    .Where(p => p != null)
                    .Distinct();
                // Sorting happens within each course only. The lines of the courses are appended
                // in the order the list kurse gives. For kurse = [B, A], all lines of B come
                // before those of A, whatever the course names are.
                zeilen.AddRange(personen
                    .OrderBy(p => p.Nachname).ThenBy(p => p.Vorname)
                    .Select(p => new Zeile { Kurs = kursName, Nachname = p.Nachname, Vorname = p.Vorname, Unterschrift = "____________________" }));
            }
            DataSource = zeilen;
        }
    }
}
