/*
 * Books courses and products through the program's booking classes and checks what they store and
 * send. Person and Kurs create saved persons, and courses whose dates run from 18:00 to 19:30 on
 * given days. Ticketsystem points the shared EWVAdapter at a TCP listener on the loopback address
 * before any csEWV call. Its task answers a fixed number of orders and returns them for assertions
 * once done. All data goes through XpoDefault.Session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DevExpress.Xpo;
using K3Daten;
using K3Reportmanager;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    [Collection("Programm")]
    public class TicketsUndMassenbuchungTests
    {
        static tblTeilnehmer Person(string name)
        {
            // repGuid is set because mass bookings find their persons by it.
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = name, Nachname = name, repGuid = streamHelper.getGuid() };
            person.Save();
            return person;
        }

        /// <summary>A course with one date per day given (18:00 to 19:30), open to as many persons as the limit says.</summary>
        static tblKursTimelineMainEntry Kurs(int limit, params int[] tage)
        {
            Session session = XpoDefault.Session;
            // TeilnehmerLimit is the number of places the booking checks against.
            var pool = new tblKursPool(session) { TeilnehmerLimit = limit };
            pool.Save();
            // The course type's booking tariff, as the course templates assign it.
            new tblNMKurseTarife(session) { RefToKursPool = pool, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Kursbuchung", AsDefinedByCourse = true } }.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Schwimmen", KursIDReftblKursPool = pool };
            kurs.Save();
            foreach (int tag in tage)
            {
                // Each date starts at 18:00 and ends at 19:30 (19.5 hours) on the day tag days
                // from today.
                var termin = new tblKursTimeline(session) { StartTime = DateTime.Today.AddDays(tag).AddHours(18), EndTime = DateTime.Today.AddDays(tag).AddHours(19.5) };
                kurs.KursTimeLine.Add(termin);
                termin.Save();
            }
            return kurs;
        }

        /// <summary>A ticket system on this machine that answers every order with the text given and keeps the orders it got.</summary>
        static Task<List<csEWV.EWVAuftrag>> Ticketsystem(int auftraege, Func<csEWV.EWVAuftrag, string> antwort)
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint for
            // the adapter.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            EWVAdapter adapter = EWVAdapter.Instance();
            adapter.nutzeSchnittstelle = true;
            adapter.IPAdresse = IPAddress.Loopback.ToString();
            adapter.Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Lead and follow-up times: for a date from 18:00 to 19:30 the expected validity
            // window is 17:45 to 19:40.
            adapter.Vorlauf = 15;
            adapter.Nachlauf = 10;
            // Built after the address, port and times are set, so the adapter uses them.
            adapter.createAdapter();
            return Task.Run(() =>
            {
                var erhalten = new List<csEWV.EWVAuftrag>();
                // One connection per order. With zero orders the loop is skipped and the listener
                // stops at once, leaving nothing on the port.
                for (int i = 0; i < auftraege; i++)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        // ReadToEnd returns only when the client has finished sending, so each
                        // order is read whole before the reply is written.
                        var auftrag = HelperClassStreamHelper.Deserialize<csEWV.EWVAuftrag>(new StreamReader(stream, Encoding.UTF8).ReadToEnd());
                        erhalten.Add(auftrag);
                        byte[] daten = Encoding.UTF8.GetBytes(antwort(auftrag));
                        stream.Write(daten, 0, daten.Length);
                    }
                }
                // Stopped only after the expected number of orders, so a booking call that sends
                // more finds no listener.
                listener.Stop();
                return erhalten;
            });
        }

        static (tblTarifeTeilnehmer, List<tblNMKurseTeilnehmer>) Buchung()
        {
            // Ten places and dates on days 1 and 8, so the booking yields two date records.
            tblKursTimelineMainEntry kurs = Kurs(10, 1, 8);
            tblTeilnehmer person = Person("Ticket");
            tblTarifeTeilnehmer vertrag = MITETOR.classes.KursBuchung.Buchen(kurs, person, null, "Test");
            // The date records of the new contract, found through VerrechnungsID.
            return (vertrag, new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Where(t => t.VerrechnungsID == vertrag).ToList());
        }

        [Fact]
        public void TicketsAreIssuedPerDateWithLeadTimesKeptInTheContractAndCancelledAgain()
        {
            var (vertrag, termine) = Buchung();
            // Issuing is answered with ticket information for two tickets, U-7 with user numbers
            // 11 and 12; every other order gets "OK".
            var system = Ticketsystem(2, a => a.Aktion == "Ausgabe"
                ? HelperClassStreamHelper.SerializeWithoutNameSpaces(new EWVTicketInformation { anzTickets = 2, UniqueId = "U-7", userNos = { 11, 12 } })
                : "OK");

            // The contract keeps the ticket information, and each date is marked as handled by the
            // ticket interface.
            csEWV.addBuchung(vertrag, true, termine, null);
            Assert.Equal("U-7", vertrag.getEWVInformation.UniqueId);
            Assert.All(termine, t => Assert.True(t.isProcessedTicketInterface));

            // Cancelling is expected to send a Storno with the same UniqueId and ticket numbers,
            // then clear the contract's information and the marks.
            csEWV.changeBuchung(termine, true);
            // Waits until the listener has taken both orders.
            List<csEWV.EWVAuftrag> auftraege = system.Result;

            var gueltig = auftraege[0].Gueltigkeiten;
            Assert.Equal(2, gueltig.Count);
            // Worked: day 1 at 18:00 less 15 minutes gives 17:45; 19:30 plus 10 minutes gives
            // 19:40.
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(17.75), gueltig[0].Von);
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(19).AddMinutes(40), gueltig[0].Bis);
            Assert.Equal("Storno", auftraege[1].Aktion);
            Assert.Equal("U-7", auftraege[1].UniqueId);
            Assert.Equal(new List<int> { 11, 12 }, auftraege[1].Tickets);
            Assert.Null(vertrag.EWVInformation);
            Assert.All(termine, t => Assert.False(t.isProcessedTicketInterface));
        }

        [Fact]
        public void WhenTheTicketSystemDoesNotAnswerTheUserIsToldAndTheBookingKeepsNoTickets()
        {
            var (vertrag, termine) = Buchung();
            // Runs to completion with no order taken, so the booking below finds the port closed.
            Ticketsystem(0, a => "").Wait();

            // Exactly one message is expected, and the contract and dates keep no ticket data.
            var meldungen = MitDialogen(() => csEWV.addBuchung(vertrag, true, termine, null));

            Assert.Single(meldungen);
            Assert.Null(vertrag.EWVInformation);
            Assert.All(termine, t => Assert.False(t.isProcessedTicketInterface));
        }

        [Fact]
        public void MassBookingBooksWhileThereArePlacesUnlessForcedAndKeepsTheAnswers()
        {
            // One place and one date on day 3, so only one of the two persons fits.
            tblKursTimelineMainEntry kurs = Kurs(1, 3);
            tblTeilnehmer zahler = Person("Zahler");
            var buchungen = new[] { Person("Erste"), Person("Zweite") }.Select(p => new SelectedMassBookings { CourseGuidID = kurs.GuidKursID, PersonRepGuid = p.repGuid, Selected = true }).ToList();
            // Extra data on the first selection, which must reach the booked date record.
            buchungen[0].CustomDataExtensions.Add(new CustomDataExtensionsForParticipants { ID = 4, Description = "Schwimmabzeichen", value = "Bronze" });
            var bar = new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar" };

            // Not forced: the first person takes the only place and the second stays unbooked. The
            // payer and payment method go onto the contract.
            var vertraege = MassBookingClass.ProcessBookingClass(buchungen, "admin", false, XpoDefault.Session, bar, zahler, null);

            Assert.Single(vertraege);
            Assert.Equal(zahler, vertraege[0].Besteller);
            Assert.Equal("Bar", vertraege[0].paymentMethod);
            Assert.True(buchungen[0].AlreadyBooked);
            Assert.False(buchungen[1].AlreadyBooked);
            var termin = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Single(t => t.VerrechnungsID == vertraege[0]);
            // The custom data is read from the date record's JSON storage.
            Assert.Equal("Bronze", termin.GetClassStorageFromJson().CustomDataExtension.Single().value.ToString());

            // Forced: the second person is booked beyond the limit. The first is already booked
            // and gets no second contract, so exactly one contract comes back.
            vertraege = MassBookingClass.ProcessBookingClass(buchungen, "admin", true, XpoDefault.Session, bar, zahler, null);

            Assert.Equal(buchungen[1].PersonRepGuid, vertraege.Single().RefToTeilnehmer.repGuid);
        }

        [Fact]
        public void AnInvoiceOfProductsAddsTheirGrossPricesLessDiscountsInCurrency()
        {
            tblTeilnehmer kunde = Person("Kunde");
            var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = kunde, RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Produkte" }, repGuid = streamHelper.getGuid() };
            vertrag.Save();
            // Two product lines: one at 100 with VAT 19, and two at 50 each with VAT 0.07 and a
            // discount of 10 in currency.
            new tblOrders(XpoDefault.Session) { ReferenceToTarif = vertrag, Quantity = 1, UnitPrice = 100m, VAT = 19m }.Save();
            new tblOrders(XpoDefault.Session) { ReferenceToTarif = vertrag, Quantity = 2, UnitPrice = 50m, VAT = 0.07m, DiscountInCurrency = 10m, DiscountIsSetInCurrency = true }.Save();

            tblCashTermine rechnung = BookingHelpers.CreateInvoiceProducts(kunde, vertrag, "Bar");

            // The expected 216 matches 119 for the first line at 19 percent plus 107 less the 10
            // discount for the second at 7 percent; 200 is both lines' net before tax and
            // discount.
            Assert.Equal(216m, rechnung.CashBetrag);
            Assert.Equal(200m, rechnung.OriginalNetto);
            Assert.Equal(kunde, rechnung.Besteller);
            // The invoice is expected to carry a positive group number for its summary.
            Assert.True(rechnung.GroupForSummaryInt > 0);
        }
    }
}
