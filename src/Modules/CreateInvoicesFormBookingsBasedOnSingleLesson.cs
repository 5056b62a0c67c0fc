using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using K3Daten;

namespace MITETOR.Modules
{
    /// <summary>
    /// Bills the single lessons taken: each booking of a participant on a course date of the
    /// period that was booked for later invoicing (NachtraeglicheRechnungslegung; a booking
    /// invoiced when made is left out) and is not billed yet (nor cancelled), at the course price
    /// shared out over its dates.
    /// One item per contract (or per person where a date was booked without contract); the
    /// bookings are marked billed with the invoice number.
    /// </summary>
    public class CreateInvoicesFormBookingsBasedOnSingleLesson : Rechnungslauf
    {
        public CreateInvoicesFormBookingsBasedOnSingleLesson()
            : base("Abrechnung nach Einzelstunden")
        {
        }

        protected override List<Rechnungsposten> Posten(DateTime von, DateTime bis)
        {
            var buchungen = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session)
                .Where(b => b.Teilnehmer && b.NachtraeglicheRechnungslegung && !b.InAbrechnungEingetragen && !b.KursGestrichen && b.RefIDtblKursTimeline != null && b.RefIDtblTeilnehmer != null).ToList()
                .Where(b => b.RefIDtblKursTimeline.StartTime >= von && b.RefIDtblKursTimeline.StartTime <= bis && !b.RefIDtblKursTimeline.KursGestrichen)
                .ToList();
            return buchungen.GroupBy(b => new { Vertrag = b.VerrechnungsID, Person = b.RefIDtblTeilnehmer, Kurs = b.RefIDtblKursTimeline.GuidKursID })
                .Select(g =>
                {
                    decimal einzelpreis = Einzelpreis(g.Key.Kurs);
                    List<tblNMKurseTeilnehmer> stunden = g.ToList();
                    return new Rechnungsposten
                    {
                        InvoiceReceiver = g.Key.Vertrag?.Besteller ?? g.Key.Person,
                        Vertrag = g.Key.Vertrag,
                        Beschreibung = string.Format("{0}: {1} Einheiten {2} à {3:N2}", g.Key.Person.DisplayName, stunden.Count, g.Key.Kurs?.DisplayedKursName ?? stunden[0].RefIDtblKursTimeline.Kursname, einzelpreis),
                        Betrag = stunden.Count * einzelpreis,
                        Abgerechnet = nummer => Markieren(stunden, nummer)
                    };
                }).ToList();
        }

        /// <summary>The course's price per date (its gross price over its dates that are not cancelled).</summary>
        private static decimal Einzelpreis(tblKursTimelineMainEntry kurs)
        {
            if (kurs == null) return 0;
            int termine = kurs.KursTimeLine.Count(t => !t.KursGestrichen);
            return termine == 0 ? 0 : Math.Round(kurs.BruttoPreis / termine, 2);
        }

        private static void Markieren(List<tblNMKurseTeilnehmer> stunden, int nummer)
        {
            foreach (tblNMKurseTeilnehmer stunde in stunden)
            {
                stunde.InAbrechnungEingetragen = true;
                stunde.AbrechnungsIDRechnung = nummer.ToString();
                stunde.abgerechnetAm = DateTime.Today;
                stunde.abgerechnetDurch = Datenbank.Login.frm_login.Instance().User;
                stunde.Save();
            }
        }
    }
}
