using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using MITETOR.classes;
using Newtonsoft.Json;

namespace K3Daten
{
    /// <summary>Books many persons on courses at once (web orders, lottery winners), without invoices.</summary>
    public static class MassBookingClass
    {
        /// <summary>
        /// Books every selected entry not booked yet: a contract over the course's dates, billed to
        /// the invoice receiver and paid by the payment method, with the entry's voucher code,
        /// note and answers. Without forcebooking a course with no free place is left out. Booked
        /// entries are marked AlreadyBooked; gives the new contracts.
        /// </summary>
        public static List<tblTarifeTeilnehmer> ProcessBookingClass(List<SelectedMassBookings> buchungen, string benutzer, bool forcebooking, Session session,
            KursOrganizer.paymentItem zahlverfahren, tblTeilnehmer rechnungsempfaenger, tblTeilnehmer antragsteller)
        {
            var vertraege = new List<tblTarifeTeilnehmer>();
            foreach (SelectedMassBookings buchung in buchungen.Where(b => b.Selected && !b.AlreadyBooked))
            {
                tblTeilnehmer person = dbLookUp.getTeilnehmerByRepID(buchung.PersonRepGuid, session);
                tblKursTimelineMainEntry kurs = dbLookUp.getMaintimelineByGuid(buchung.CourseGuidID, session);
                if (person == null || kurs == null) continue;
                if (!forcebooking)
                {
                    kurs.updateCalculatedFields();
                    if (kurs.isFull) continue;
                }
                tblTarifeTeilnehmer vertrag = KursBuchung.Buchen(kurs, person, rechnungsempfaenger, "Massenbuchung");
                if (vertrag == null) continue;
                vertrag.Creator = benutzer;
                vertrag.Applicant = antragsteller ?? dbLookUp.getTeilnehmerByRepID(buchung.ApplicantRepGuid, session);
                vertrag.paymentMethod = zahlverfahren?.NameDesZahlverfahrens;
                vertrag.GutscheinCode = buchung.VoucherCode;
                vertrag.InternalNote = buchung.NoteToSet;
                vertrag.Save();
                if (buchung.CustomDataExtensions.Count > 0)
                {
                    var antworten = new ClassStorage();
                    foreach (CustomDataExtensionsForParticipants antwort in buchung.CustomDataExtensions) antworten.CustomDataExtension.Add(antwort);
                    string text = JsonConvert.SerializeObject(antworten);
                    foreach (tblNMKurseTeilnehmer termin in new XPQuery<tblNMKurseTeilnehmer>(session).Where(t => t.VerrechnungsID == vertrag).ToList())
                    {
                        termin.CustomDataExtensionStorage = text;
                        termin.Save();
                    }
                }
                buchung.AlreadyBooked = true;
                vertraege.Add(vertrag);
            }
            return vertraege;
        }
    }
}
