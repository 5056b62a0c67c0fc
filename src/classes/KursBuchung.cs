using System;
using System.Linq;
using DevExpress.Xpo;
using K3Daten;

namespace MITETOR.classes
{
    /// <summary>Books a person on a course: a contract over the course's dates and a booking on each date (no invoice is made).</summary>
    public static class KursBuchung
    {
        /// <summary>
        /// The new contract; null when the person is booked on the course already or the course
        /// has no dates. The contract takes the first tariff linked to the course's type.
        /// </summary>
        public static tblTarifeTeilnehmer Buchen(tblKursTimelineMainEntry kurs, tblTeilnehmer person, tblTeilnehmer besteller, string anmeldeart)
        {
            Session session = kurs.Session;
            var termine = kurs.KursTimeLine.Where(t => !t.KursGestrichen).OrderBy(t => t.StartTime).ToList();
            if (termine.Count == 0) return null;
            bool schonGebucht = new XPQuery<tblTarifeTeilnehmer>(session)
                .Any(v => v.GuidIDFromCourse == kurs && v.RefToTeilnehmer == person && !v.QuitByCustomer);
            if (schonGebucht) return null;
            string benutzer = Datenbank.Login.frm_login.Instance().User;
            tblMitgliedschaft tarif = new XPQuery<tblNMKurseTarife>(session)
                .Where(k => k.RefToKursPool == kurs.KursIDReftblKursPool && k.RefIDToTarif != null)
                .Select(k => k.RefIDToTarif).FirstOrDefault();
            var vertrag = new tblTarifeTeilnehmer(session)
            {
                Anmeldeart = anmeldeart,
                Buchungsvermerk = string.Empty,
                Besteller = besteller ?? person,
                RefToTeilnehmer = person,
                RefIDToTarif = tarif,
                GuidIDFromCourse = kurs,
                FromDate = termine.First().StartTime,
                ToDate = termine.Last().StartTime,
                CountDatesLeft = termine.Count,
                Creator = benutzer,
                dateCreate = DateTime.Now,
                hasConfirmedContract = true,
                repGuid = streamHelper.getGuid()
            };
            var historie = vertrag.getContractHistory(vertrag.ContractHistory);
            historie.Data.Add(new Contracthistory
            {
                vertragStart = vertrag.FromDate,
                vertragEnde = vertrag.ToDate,
                angelegtDurch = benutzer,
                TimeStamp = DateTime.Now
            });
            vertrag.setContractHistory(historie);
            vertrag.Save();
            foreach (tblKursTimeline termin in termine)
            {
                var buchung = new tblNMKurseTeilnehmer(session)
                {
                    Teilnehmer = true,
                    BookingDate = DateTime.Now,
                    GuidIDKurs = kurs.GuidKursID,
                    RefIDtblKursTimeline = termin,
                    RefIDtblTeilnehmer = person,
                    VerrechnungsID = vertrag,
                    repGuid = streamHelper.getGuid()
                };
                // Added through the date's list too, so a list loaded before counts the booking.
                termin.TeilnehmerDesKurses.Add(buchung);
                buchung.Save();
            }
            return vertrag;
        }
    }
}
