/*
 * Drives the program's forms and controls in xUnit tests and checks what they store. The forms
 * cover later invoicing of course bookings, in-house offers, the course creator, notes,
 * availability plans, customer requests, survey statistics, the organisation chart and contract
 * confirmations. Each test builds its records on XpoDefault.Session, opens a form through the
 * Bedienung helpers (Zeige, Feld, Klick, Leiste, Menue, MitDialogen) and presses its buttons. It
 * then reads the results back through the Session that the shared Programmstart fixture's
 * AusDerDatenbank returns. The class joins the "Programm" collection, so its tests share that
 * fixture. MitZahlverfahren swaps a stored settings entry for the length of one job and restores
 * it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using MITETOR.Modules;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The modules: invoicing of course bookings, offers, the course creator, notes and more.</summary>
    [Collection("Programm")]
    public class ModuleTests
    {
        /// <summary>
        /// The shared program fixture from the "Programm" collection; the tests use it only to get
        /// a Session for reading back what the forms stored.
        /// </summary>
        readonly Programmstart programm;

        /// <summary>
        /// xUnit passes in the collection's Programmstart instance, so every test in the class
        /// works against the same running program.
        /// </summary>
        public ModuleTests(Programmstart programm)
        {
            this.programm = programm;
        }

        /// <summary>
        /// The installation's payment methods as the settings screen stores them ("Paymentmethods",
        /// binary), in place of those stored before until the job is done.
        /// </summary>
        internal static void MitZahlverfahren(KursOrganizer.PaymentMethodList zahlverfahren, Action job)
        {
            // The payment method list is written with BinaryFormatter into memory, and its byte
            // array becomes the entry's doc.
            var ablage = new System.IO.MemoryStream();
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(ablage, zahlverfahren);
            // Looks up the single centralStorageEngine entry named "Paymentmethods" and creates
            // one on the default session if none exists. A new entry starts with a null doc, just
            // as an existing entry without content does.
            var eintrag = new XPQuery<centralStorageEngine>(XpoDefault.Session).FirstOrDefault(c => c.DocName == "Paymentmethods") ?? new centralStorageEngine(XpoDefault.Session) { DocName = "Paymentmethods" };
            // The previous bytes are kept so the finally block can put them back. A null here
            // marks an entry that had no content before the job.
            var vorher = eintrag.doc;
            eintrag.doc = ablage.ToArray();
            // Saved before the job runs, so any form the job opens finds these payment methods in
            // the store.
            eintrag.Save();
            // The finally block restores the store even when an assertion inside the job throws.
            // Otherwise later tests would see this test's payment methods.
            try
            {
                job();
            }
            finally
            {
                // With no earlier content the entry is removed, not left holding this test's
                // bytes. This also applies to an existing entry whose doc was null.
                if (vorher == null)
                    eintrag.Delete();
                else
                {
                    // Otherwise the original bytes go back and are saved again.
                    eintrag.doc = vorher;
                    eintrag.Save();
                }
            }
        }

        /// <summary>
        /// Two customers each book a course with two dates that ended before today, and every date
        /// is marked for later invoicing. One run of the invoicing form must give each booking its
        /// own invoice, clear the marks and write the log.
        /// </summary>
        [Fact]
        public void LaterInvoicingBillsTheEndedCourseBookingsWaitingForTheirInvoiceOnceEachCustomer()
        {
            Session session = XpoDefault.Session;
            // One payment method named "Rechnung" with one payment; the course kind gets it here,
            // and MitZahlverfahren stores it globally during the form run.
            var zahlverfahren = new KursOrganizer.PaymentMethodList();
            zahlverfahren.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Rechnung", anzahlZahlungen = 1 });
            // A gross price check: net 100 with 19 % VAT gives 100 × 1.19 = 119, which is the
            // amount the invoice assertions expect.
            var kursart = new tblKursPool(session) { KursBezeichung = "Erste Hilfe", repGuid = Guid.NewGuid().ToString(), GesamtPreis = 100m, UmsatzsteuerWert = 19m, Aktiv = true };
            kursart.setPaymentMethods(zahlverfahren);
            // Day 0 is 20 days ago at 9:00 and the second date is 7 days after it, at 13 days ago.
            // Both lie inside the form's range of 30 days ago to today, and both have ended.
            var start = DateTime.Today.AddDays(-20).AddHours(9);
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), KursIDReftblKursPool = kursart, Kursname = "Erste Hilfe", DisplayedKursName = "Erste Hilfe", Kursnummer = "EH-7", Status = buchungsStatus.Kurs, ApprovalStatusByAdmin = courseStatus.approved };
            var daten = new[] { 0, 7 }.Select(tag => new tblKursTimeline(session) { GuidKursID = kurs, KursIDReftblKursPool = kursart, Kursname = kurs.Kursname, Kursnummer = kurs.Kursnummer, StartTime = start.AddDays(tag), EndTime = start.AddDays(tag).AddHours(3) }).ToList();
            // The dates are saved before updateCalculatedFields, so that call works on both dates
            // of the course.
            daten.ForEach(d => d.Save());
            // The course's start and end as the course screens keep them: from its dates.
            kurs.updateCalculatedFields();
            // Builds one booking per first name, Karl then Klara. This order matches the grid rows
            // once they are sorted by Vorname in the first assertion.
            var buchungen = new[] { "Karl", "Klara" }.Select(vorname =>
            {
                var person = new tblTeilnehmer(session) { DisplayName = "Kunde, " + vorname, Nachname = "Kunde", Vorname = vorname, repGuid = Guid.NewGuid().ToString() };
                // The booking covers the first to the last date, and dateCreate lies 10 days
                // before the start. The same person is participant and Besteller, so each invoice
                // is expected to go to that person.
                return new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Kursbuchung", AsDefinedByCourse = true }, GuidIDFromCourse = kurs, FromDate = start.Date, ToDate = start.AddDays(7).Date, Buchungsvermerk = "Kursbuchung EH-7", dateCreate = start.Date.AddDays(-10) };
            }).ToList();
            // The booking screen with "invoice later" marks the participants' dates.
            var termine = buchungen.SelectMany(buchung => daten.Select(datum => new tblNMKurseTeilnehmer(session)
            {
                RefIDtblKursTimeline = datum, RefIDtblTeilnehmer = buchung.RefToTeilnehmer, Teilnehmer = true, VerrechnungsID = buchung, GuidIDKurs = kurs.GuidKursID, NachtraeglicheRechnungslegung = true, BookingDate = buchung.dateCreate,
            })).ToList();
            // Two bookings times two dates give four participant entries, all with
            // NachtraeglicheRechnungslegung set and linked to their booking through
            // VerrechnungsID.
            termine.ForEach(t => t.Save());

            // The log is read from the desktop after the run. It is deleted first, so the checked
            // text can only come from this run; File.Delete does not throw when the file is
            // missing.
            string protokoll = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Abrechnungsprotokoll.txt");
            System.IO.File.Delete(protokoll);
            MitZahlverfahren(zahlverfahren, () =>
            {
                // The form runs inside MitZahlverfahren, so the "Rechnung" payment method is in
                // the store while it loads and processes.
                using (var form = Zeige(new CreateInvoicesFormBookings()))
                {
                    // The date range runs from 30 days ago to today and covers both course dates,
                    // 20 and 13 days ago.
                    Feld<DateEdit>(form, "dateEdit1").DateTime = DateTime.Today.AddDays(-30);
                    Feld<DateEdit>(form, "dateEdit2").DateTime = DateTime.Today;
                    // btnCreateData fills gridControl1. The rows are expected to be exactly the
                    // two bookings, one per customer, even though each booking has two marked
                    // dates.
                    Klick(form, "btnCreateData");
                    var liste = (GridView)Feld<GridControl>(form, "gridControl1").MainView;
                    Assert.Equal(buchungen, Enumerable.Range(0, liste.RowCount).Select(liste.GetRow).Cast<tblTarifeTeilnehmer>().OrderBy(b => b.RefToTeilnehmer.Vorname));
                    // Processing asks one question, answered Yes. Afterwards the grid must be
                    // empty, because no booking is left waiting.
                    Assert.Single(MitDialogen(() => Klick(form, "btnProcessInvoices"), DialogResult.Yes));
                    Assert.Equal(0, liste.RowCount);
                }
            });

            // From here on the results are read through the fixture's session, not through the
            // objects built above.
            Session db = programm.AusDerDatenbank();
            // Single per booking: each booking must have exactly one tblCashTermine row, so a
            // second invoice for the same booking would fail here.
            var rechnungen = buchungen.Select(b => new XPQuery<tblCashTermine>(db).Single(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == b.AutoIDNMTeilnehmerTarife)).ToList();
            // Each invoice is 119 (100 net plus 19 % VAT), uses the payment method "Rechnung" and
            // goes to the booking's own participant as Besteller.
            Assert.Equal(buchungen.Select(b => (119m, "Rechnung", b.RefToTeilnehmer.TNID)), rechnungen.Select(r => (r.CashBetrag, r.Zahlart, r.Besteller.TNID)));
            // Different GroupForSummaryInt values mean the two customers' invoices are not grouped
            // together.
            Assert.NotEqual(rechnungen[0].GroupForSummaryInt, rechnungen[1].GroupForSummaryInt);
            // Every one of the four participant entries must have its later-invoicing mark cleared
            // after processing.
            Assert.All(termine, t => Assert.False(db.GetObjectByKey<tblNMKurseTeilnehmer>(t.AutoIDNMKursTeilnehmer).NachtraeglicheRechnungslegung));
            // Invoicing moves the course's approval status from approved to Angefordert.
            Assert.Equal(courseStatus.Angefordert, db.GetObjectByKey<tblKursTimelineMainEntry>(kurs.GuidKursID).ApprovalStatusByAdmin);
            // The log line joins the gross amount with comma decimals, the course number and name,
            // and the customer's display name.
            Assert.Contains("119,00 € EH-7 - Erste Hilfe | Kunde, Klara", System.IO.File.ReadAllText(protokoll));
        }

        /// <summary>Later invoicing of a course whose kind has an additional price also bills a booking made without a booking note.</summary>
        [Fact]
        public void LaterInvoicingOfACourseWithAnAdditionalPriceAlsoBillsABookingWithoutANote()
        {
            Session session = XpoDefault.Session;
            var zahlverfahren = new KursOrganizer.PaymentMethodList();
            zahlverfahren.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Rechnung", anzahlZahlungen = 1 });
            // Net 100 with 19 % VAT again gives the expected 119 per booking.
            var kursart = new tblKursPool(session) { KursBezeichung = "Sanitätskurs", repGuid = Guid.NewGuid().ToString(), GesamtPreis = 100m, UmsatzsteuerWert = 19m, Aktiv = true };
            kursart.setPaymentMethods(zahlverfahren);
            var preise = new AdditionalPrices();
            // An additional price named "Mitglied" with net 80 and 19 % VAT, which would be 95.20
            // gross. The assertion at the end still expects 119 for both bookings.
            preise.ClientConfiguration.Add(new additionalPrice { Description = "Mitglied", MappingToCharacteristikaExtension = "Mitglied", nettoValue = 80m, VAT = 19m });
            kursart.setAdditionalPrices(preise);
            var start = DateTime.Today.AddDays(-20).AddHours(9);
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), KursIDReftblKursPool = kursart, Kursname = "Sanitätskurs", DisplayedKursName = "Sanitätskurs", Kursnummer = "SK-1", Status = buchungsStatus.Kurs, ApprovalStatusByAdmin = courseStatus.approved };
            var datum = new tblKursTimeline(session) { GuidKursID = kurs, KursIDReftblKursPool = kursart, Kursname = kurs.Kursname, Kursnummer = kurs.Kursnummer, StartTime = start, EndTime = start.AddHours(3) };
            datum.Save();
            kurs.updateCalculatedFields();
            // Paul's booking has a note and Paula's has none (null). Both must be invoiced.
            var buchungen = new[] { ("Paul", "Kursbuchung SK-1"), ("Paula", null) }.Select(b =>
            {
                var person = new tblTeilnehmer(session) { DisplayName = "Kunde, " + b.Item1, Nachname = "Kunde", Vorname = b.Item1, repGuid = Guid.NewGuid().ToString() };
                var buchung = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Kursbuchung", AsDefinedByCourse = true }, GuidIDFromCourse = kurs, FromDate = start.Date, ToDate = start.Date, Buchungsvermerk = b.Item2, dateCreate = start.Date.AddDays(-10) };
                // Each booking gets one participant entry on the single date, marked for later
                // invoicing and saved right away.
                new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = datum, RefIDtblTeilnehmer = person, Teilnehmer = true, VerrechnungsID = buchung, GuidIDKurs = kurs.GuidKursID, NachtraeglicheRechnungslegung = true, BookingDate = buchung.dateCreate }.Save();
                return buchung;
            }).ToList();

            MitZahlverfahren(zahlverfahren, () =>
            {
                using (var form = Zeige(new CreateInvoicesFormBookings()))
                {
                    Feld<DateEdit>(form, "dateEdit1").DateTime = DateTime.Today.AddDays(-30);
                    Feld<DateEdit>(form, "dateEdit2").DateTime = DateTime.Today;
                    Klick(form, "btnCreateData");
                    // One confirmation question, answered Yes, is expected before the invoices are
                    // created.
                    Assert.Single(MitDialogen(() => Klick(form, "btnProcessInvoices"), DialogResult.Yes));
                }
            });

            Session db = programm.AusDerDatenbank();
            // Exactly one invoice per booking, each at 119. The booking without a note is billed
            // just like the one with a note.
            Assert.All(buchungen, b => Assert.Equal(119m, new XPQuery<tblCashTermine>(db).Single(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == b.AutoIDNMTeilnehmerTarife).CashBetrag));
        }

        /// <summary>
        /// An in-house offer as createOfferForCourse makes it (invoice receiver a company, its
        /// contact person chosen), opened in the offer screen as the booking screen's "Angebot
        /// bearbeiten" does.
        /// </summary>
        static Offers Angebot(string kursnummer, out tblTarifeTeilnehmer angebot, out tblTeilnehmer firma, out tblTeilnehmer kontakt, out tblKursTimelineMainEntry kurs)
        {
            // Builds a planned two-day course 30 days ahead, a company with a contact person and
            // an offer on the course. It then navigates the hub to the Offers page and returns
            // that page on its second tab.
            Session session = XpoDefault.Session;
            var kursart = new tblKursPool(session) { KursBezeichung = "Teamtraining", repGuid = Guid.NewGuid().ToString(), GesamtPreis = 500m, UmsatzsteuerWert = 19m, Aktiv = true };
            var start = DateTime.Today.AddDays(30).AddHours(9);
            // The main entry's start and end span both dates: day 0 from 9:00 and day 1 until
            // 17:00, which is start plus 1 day and 8 hours.
            kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), KursIDReftblKursPool = kursart, Kursname = "Teamtraining", DisplayedKursName = "Teamtraining", Kursnummer = kursnummer, StartTime = start, EndTime = start.AddDays(1).AddHours(8), Status = buchungsStatus.geplant };
            foreach (int tag in new[] { 0, 1 })
                new tblKursTimeline(session) { GuidKursID = kurs, KursIDReftblKursPool = kursart, Kursname = kurs.Kursname, StartTime = start.AddDays(tag), EndTime = start.AddDays(tag).AddHours(8), Status = buchungsStatus.geplant }.Save();
            firma = new tblTeilnehmer(session) { DisplayName = "Muster AG", Nachname = "Muster AG", repGuid = Guid.NewGuid().ToString() };
            // The first save comes before GroupIndex is set, because GroupIndex takes the
            // company's own TNID as read after that save.
            firma.Save();
            // The company heads its group of persons.
            firma.GroupIndex = firma.TNID;
            firma.Save();
            // The contact person joins the company's group through GroupIndex = firma.TNID.
            kontakt = new tblTeilnehmer(session) { DisplayName = "Meier, Mia", Nachname = "Meier", Vorname = "Mia", GroupIndex = firma.TNID, repGuid = Guid.NewGuid().ToString() };
            // The offer as createOfferForCourse makes it: invoice receiver and contact person chosen.
            angebot = new tblTarifeTeilnehmer(session) { GuidIDFromCourse = kurs, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Standard", aktiv = true }, Besteller = firma, RefToTeilnehmer = kontakt, FromDate = kurs.StartTime, ToDate = kurs.EndTime, CountDatesLeft = 1, dateCreate = DateTime.Now, repGuid = Guid.NewGuid().ToString() };
            // The offer information links the course and both persons by repGuid. The company is
            // the invoice receiver, the contact is the Ansprechpartner, and the main VAT is 19.
            angebot.setOfferInformation(new InhouseOffer { courseGuidID = kurs.GuidKursID.ToString(), VATMain = 19m, InvoiceReceiverRepGuid = firma.repGuid, AnsprechpartnerrRepGuid = kontakt.repGuid });
            angebot.Save();
            // The course points back to the offer through its repGuid, so the offer needs its
            // repGuid set before this line.
            kurs.repGuidIDFromOffer = angebot.repGuid;
            kurs.Save();

            // The offer goes into the shared global values before navigation. The page is then
            // taken as the single visible Offers control in the hub's panelSeiten.
            globaleWerte.Instance().OfferTarif = angebot;
            var hub = Hub();
            DevExpress.Metro.Navigation.Navigation.GoTo<Offers>(hub);
            var seite = Feld<Panel>(hub, "panelSeiten").Controls.OfType<Offers>().Single(o => o.Visible);
            // Selects layoutControlGroup2 in tabbedControlGroup1, and DoEvents lets the tab switch
            // be processed before the page is handed back.
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroup2");
            Application.DoEvents();
            return seite;
        }

        /// <summary>
        /// Two placeholder persons are added and saved with the offer. Confirming the offer turns
        /// the planned course into a booked one with three persons on each date.
        /// </summary>
        [Fact]
        public void AnOfferWithTwoPlaceholderPersonsIsSavedAndConfirmedIntoABookedCourse()
        {
            var seite = Angebot("TT-1", out var angebot, out var firma, out var kontakt, out var kurs);
            Klick(seite, "btnAddPlacholderPerson");
            Klick(seite, "btnAddPlacholderPerson");
            Leiste(seite, "barButtonItemSaveOffer");
            // After saving, the stored offer information holds both placeholders.
            Assert.Equal(2, programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(angebot.AutoIDNMTeilnehmerTarife).getOfferInformation.inhouseOfferPersonsList.Count);

            // Confirming asks one question naming the "2 Platzhalter"; the test answers Yes.
            Assert.Contains("2 Platzhalter", Assert.Single(MitDialogen(() => Leiste(seite, "barButtonIConfirm"), DialogResult.Yes)));
            Session db = programm.AusDerDatenbank();
            // Confirmation sets the course status from geplant to Kurs and marks the offer
            // information as confirmed.
            Assert.Equal(buchungsStatus.Kurs, db.GetObjectByKey<tblKursTimelineMainEntry>(kurs.GuidKursID).Status);
            Assert.True(db.GetObjectByKey<tblTarifeTeilnehmer>(angebot.AutoIDNMTeilnehmerTarife).getOfferInformation.isConfirmedOffer);
            // The contact person and the two persons made from the placeholders are booked on both dates.
            var gebucht = new XPQuery<tblNMKurseTeilnehmer>(db).Where(t => t.GuidIDKurs == kurs.GuidKursID).ToList().GroupBy(t => t.RefIDtblTeilnehmer.TNID).ToList();
            Assert.Equal(3, gebucht.Count);
            Assert.All(gebucht, g => Assert.Equal(2, g.Count()));
            Assert.Contains(gebucht, g => g.Key == kontakt.TNID);
        }

        [Fact]
        public void DecliningThePlaceholderPersonsLeavesTheOfferUnconfirmedAndTheCoursePlanned()
        {
            // Same set-up as above, with two placeholders that are never saved before confirming.
            var seite = Angebot("TT-2", out var angebot, out _, out _, out var kurs);
            Klick(seite, "btnAddPlacholderPerson");
            Klick(seite, "btnAddPlacholderPerson");

            // Answering No to the confirmation ends with the message that the action was
            // cancelled, which is the last of the collected texts.
            Assert.Equal("Der Vorgang wurde abgebrochen.", MitDialogen(() => Leiste(seite, "barButtonIConfirm"), DialogResult.No).Last());
            Session db = programm.AusDerDatenbank();
            // After cancelling, the course is still geplant and the offer is not confirmed.
            Assert.Equal(buchungsStatus.geplant, db.GetObjectByKey<tblKursTimelineMainEntry>(kurs.GuidKursID).Status);
            Assert.False(db.GetObjectByKey<tblTarifeTeilnehmer>(angebot.AutoIDNMTeilnehmerTarife).getOfferInformation.isConfirmedOffer);
        }

        /// <summary>The course request for a customer, as the booking screen's "Anfrage erstellen" opens it.</summary>
        [Fact]
        public void ACourseRequestForACustomerIsStoredOnlyWhenCreatedWithTemplateRoomAndNumber()
        {
            Session session = XpoDefault.Session;
            // The customer is saved before the course creator opens, because the form is built for
            // that stored customer.
            var kunde = new tblTeilnehmer(session) { DisplayName = "Firma Kursfreund", Nachname = "Kursfreund" };
            kunde.Save();
            // The template's unit length is 90 minutes. The created date is expected from 8:00 to
            // 9:30 today, that is 8 hours plus 90 minutes.
            var vorlage = new tblKursPool(session) { KursBezeichung = "Inhouse Excel", KursShort = "XL", DauerDerEinheit = 90, Aktiv = true, repGuid = Guid.NewGuid().ToString() };
            vorlage.Save();
            var raum = new tblKursortDetails(session) { DisplayName = "Seminarraum 3", Raum = "Seminarraum 3", Aktiv = true, repGuid = Guid.NewGuid().ToString() };
            raum.Save();

            using (var form = Zeige(new CourseCreator(kunde)))
            {
                // Template, room and course number are set in the form's editors before creating.
                Feld<SearchLookUpEdit>(form, "searchLookUpEditKurse").EditValue = vorlage.IDKursPool;
                Feld<SearchLookUpEdit>(form, "searchLookUpEditLocation").EditValue = raum.IDtblStandortDetails;
                Feld<TextEdit>(form, "txtKursnummer").Text = "XL-2";
                // Before "Anlegen" no course exists in this room in the database. This shows the
                // course below is stored by the button, not when the form opens.
                Assert.False(new XPQuery<tblKursTimelineMainEntry>(programm.AusDerDatenbank()).Any(k => k.KursRaumID.IDtblStandortDetails == raum.IDtblStandortDetails));
                // The "Anlegen" button sits in the header panel of layoutControlGroup1. That panel
                // is reached through the non-public Header property of BaseLayoutItem using
                // reflection.
                var kopf = (Panel)typeof(DevExpress.XtraLayout.BaseLayoutItem).GetProperty("Header", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Feld<DevExpress.XtraLayout.LayoutControlGroup>(form, "layoutControlGroup1"));
                // Creating must raise no dialog and must close the form with DialogResult.OK.
                Assert.Empty(MitDialogen(() => KlickAuf(kopf.Controls.OfType<Button>().Single(b => b.Text == "Anlegen"))));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // The new course is found by its room, which only this test uses.
            var kurs = new XPQuery<tblKursTimelineMainEntry>(programm.AusDerDatenbank()).Single(k => k.KursRaumID.IDtblStandortDetails == raum.IDtblStandortDetails);
            // Number, name and short name come from the input and the template, and the customer
            // is attached as AttachedCustomer.
            Assert.Equal(("XL-2", "Inhouse Excel", "XL", kunde.TNID, vorlage.IDKursPool), (kurs.Kursnummer, kurs.Kursname, kurs.Kurskurz, kurs.AttachedCustomer.TNID, kurs.KursIDReftblKursPool.IDKursPool));
            var termin = Assert.Single(kurs.KursTimeLine);
            // The single date carries the course number and room and runs 8:00 to 9:30 today.
            Assert.Equal(("XL-2", raum.IDtblStandortDetails, DateTime.Today.AddHours(8), DateTime.Today.AddHours(9.5)), (termin.Kursnummer, termin.KursRaumID.IDtblStandortDetails, termin.StartTime, termin.EndTime));
        }

        /// <summary>The notes of a participant, as the address book opens them (all, done ones too).</summary>
        [Fact]
        public void TickingANoteOfTheParticipantDoneStoresWhoAndWhen()
        {
            Session session = XpoDefault.Session;
            var person = new tblTeilnehmer(session) { DisplayName = "Notiz, Nina", Nachname = "Notiz" };
            person.Save();
            // A note on the person, recorded by "admin", that is not yet done.
            var notiz = new tblNotizen(session) { datensatzID = person.TNID, notizQuelle = tblNotizen.notizGrund.participants, Headline = "Rückruf", Notiz = "Bitte zurückrufen", notizZeit = DateTime.Now, notizAufgenommenVon = "admin", repGuid = Guid.NewGuid().ToString() };
            notiz.Save();
            // A second note whose datensatzID differs from the person's. It must not show in this
            // person's list.
            new tblNotizen(session) { datensatzID = person.TNID + 100000, notizQuelle = tblNotizen.notizGrund.participants, Headline = "Andere Person", notizZeit = DateTime.Now }.Save();

            // The last argument is true here, and the list shows just the one note of this person.
            using (var form = Zeige(new centralNotizen(centralNotizen.aufrufendeMaske.Participants, true, person.TNID, true)))
            {
                var grid = Feld<GridControl>(form, "gridControl1");
                var karten = (DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView;
                Assert.Equal(notiz, karten.GetRow(Assert.Single(Enumerable.Range(0, karten.RowCount))));
                // Ticking notizErledigt in row 0 must store the done flag at once, with who ticked
                // it and today's date, as read after the form is disposed.
                Ankreuzen(grid, 0, "notizErledigt");
            }
            var gespeichert = programm.AusDerDatenbank().GetObjectByKey<tblNotizen>(notiz.ID);
            // Only the date part of notizErledigtAm is compared, so the time of the click does not
            // matter.
            Assert.Equal((true, "admin", DateTime.Today), (gespeichert.notizErledigt, gespeichert.notizErledigtVon, gespeichert.notizErledigtAm.Date));
        }

        /// <summary>The availability planner of a course leader: saving checks the plans and merges overlapping slots of a weekday.</summary>
        [Fact]
        public void SavingAvailabilityPlansMergesOverlapsAndRefusesAnUnnamedPlan()
        {
            // Every slot time lies on the same fixed day, so only the time of day counts.
            DateTime Uhr(double stunde) => new DateTime(2000, 1, 1).AddHours(stunde);
            var plaene = new K3Daten.AvailabilityHandling.SeriesOfAvailabilityPeriods();
            var plan = new K3Daten.AvailabilityHandling.AvailabilityPeriod { Description = "Sommer" };
            // The Monday slots 10–12 and 9–11 overlap and are added out of order. They are
            // expected to merge into one slot from 9 to 12.
            plan.WeekdayTimeSlots.Add(new K3Daten.AvailabilityHandling.WeekdayAvailTimeSlot { DayOfWeek = DayOfWeek.Monday, StartTime = Uhr(10), EndTime = Uhr(12) });
            plan.WeekdayTimeSlots.Add(new K3Daten.AvailabilityHandling.WeekdayAvailTimeSlot { DayOfWeek = DayOfWeek.Tuesday, StartTime = Uhr(9), EndTime = Uhr(10) });
            plan.WeekdayTimeSlots.Add(new K3Daten.AvailabilityHandling.WeekdayAvailTimeSlot { DayOfWeek = DayOfWeek.Monday, StartTime = Uhr(9), EndTime = Uhr(11) });
            plaene.AvailabilityPeriods.Add(plan);

            // The planner gets the series with one named plan, "Sommer".
            using (var planer = Zeige(new TimeSlotPlanner(plaene)))
            {
                // The added plan is the series' second plan and has no name yet.
                Klick(planer, "addNewPlanSimpleButton");
                // Saving with an unnamed plan shows one warning naming plan #2 and leaves
                // DialogResult at None, so the form stays open.
                var warnung = Assert.Single(MitDialogen(() => Klick(planer, "btnSave")));
                Assert.Contains("Der Verfügbarkeits-Plan #2 hat keinen Namen", warnung);
                Assert.Equal(DialogResult.None, planer.DialogResult);

                Feld<TextEdit>(planer, "txtPlanName").Text = "Winter";
                // Once the new plan is named "Winter", saving shows no dialog and closes with OK.
                Assert.Empty(MitDialogen(() => Klick(planer, "btnSave")));
                Assert.Equal(DialogResult.OK, planer.DialogResult);
            }
            // After saving, the first plan holds Monday 9–12, merged from 9–11 and 10–12, followed
            // by Tuesday 9–10, which it overlaps with nothing.
            Assert.Equal(new[] { (DayOfWeek.Monday, Uhr(9), Uhr(12)), (DayOfWeek.Tuesday, Uhr(9), Uhr(10)) }, plan.WeekdayTimeSlots.Select(t => (t.DayOfWeek, t.StartTime, t.EndTime)));
            // The name typed into txtPlanName is stored on the second plan.
            Assert.Equal("Winter", plaene.AvailabilityPeriods[1].Description);
        }

        /// <summary>The course requests of a customer, as the booking screen's "Anfragen einsehen" shows them; a double-click edits one.</summary>
        [Fact]
        public void ACustomersRequestsListOnlyHisCoursesAndADoubleClickEditsOneInTheCourseCreator()
        {
            Session session = XpoDefault.Session;
            var vorlage = new tblKursPool(session) { KursBezeichung = "Inhouse Word", KursShort = "WD", DauerDerEinheit = 60, Aktiv = true, repGuid = Guid.NewGuid().ToString() };
            var raum = new tblKursortDetails(session) { DisplayName = "Raum 5", Raum = "Raum 5", Aktiv = true, repGuid = Guid.NewGuid().ToString() };
            // Builds a planned one-hour request 14 days ahead at 9:00 for a customer, with its
            // single date in the shared room.
            tblKursTimelineMainEntry Anfrage(tblTeilnehmer kunde, string nummer)
            {
                var start = DateTime.Today.AddDays(14).AddHours(9);
                var k = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), KursIDReftblKursPool = vorlage, KursRaumID = raum, AttachedCustomer = kunde, Kursname = vorlage.KursBezeichung, DisplayedKursName = vorlage.KursBezeichung, Kursnummer = nummer, StartTime = start, EndTime = start.AddHours(1), Status = buchungsStatus.geplant };
                new tblKursTimeline(session) { GuidKursID = k, KursIDReftblKursPool = vorlage, KursRaumID = raum, Kursname = k.Kursname, Kursnummer = nummer, StartTime = start, EndTime = start.AddHours(1), Status = buchungsStatus.geplant }.Save();
                k.Save();
                return k;
            }
            var kunde = new tblTeilnehmer(session) { DisplayName = "Firma Anfrage", Nachname = "Anfrage" };
            var anfrage = Anfrage(kunde, "WD-1");
            // A request of a different customer, which must not appear in the first customer's
            // list.
            Anfrage(new tblTeilnehmer(session) { DisplayName = "Firma Andere", Nachname = "Andere" }, "WD-2");
            // The calendar's rooms and appointments, as MainFrm sets them up at start.
            if (K3Daten.Data.SchedulerInitialzer.schedulerData == null)
                K3Daten.Data.SchedulerInitialzer.InitSchedulerData();

            using (var form = Zeige(new CustomerCourses(kunde)))
            {
                var grid = Feld<GridControl>(form, "dGVKursListeAlsListe");
                var liste = (GridView)grid.MainView;
                // Exactly one row, the customer's own request WD-1.
                Assert.Equal(anfrage, liste.GetRow(Assert.Single(Enumerable.Range(0, liste.RowCount))));
                // The handler deals only with the CourseCreator. For any other form it returns
                // false; for the creator it changes the number to WD-1a, clicks the header button
                // "Anlegen" and returns true.
                var dialoge = MitDialogen(() => DoppelKlick(grid, 0), f =>
                {
                    if (!(f is CourseCreator)) return false;
                    Feld<TextEdit>(f, "txtKursnummer").Text = "WD-1a";
                    var kopf = (Panel)typeof(DevExpress.XtraLayout.BaseLayoutItem).GetProperty("Header", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Feld<DevExpress.XtraLayout.LayoutControlGroup>(f, "layoutControlGroup1"));
                    KlickAuf(kopf.Controls.OfType<Button>().Single(b => b.Text == "Anlegen"));
                    return true;
                });
                // Only the course creator dialog appears during the double-click.
                Assert.Single(dialoge);
                // The row shows the course as stored by the editor.
                Assert.Equal("WD-1a", liste.GetRowCellDisplayText(0, liste.Columns["Kursnummer"]));
            }
            // The stored course has the new number too, not just the grid row.
            Assert.Equal("WD-1a", programm.AusDerDatenbank().GetObjectByKey<tblKursTimelineMainEntry>(anfrage.GuidKursID).Kursnummer);
        }

        /// <summary>A course request opened again in the course creator keeps the lengths of its dates; closing gives the shared calendar its own dates back.</summary>
        [Fact]
        public void ACourseRequestEditedAgainKeepsTheLengthOfItsDatesAndTheCalendarItsOwnDates()
        {
            Session session = XpoDefault.Session;
            // The template's unit length is 60 minutes, while the request's date lasts 3 hours.
            var vorlage = new tblKursPool(session) { KursBezeichung = "Inhouse Access", KursShort = "AC", DauerDerEinheit = 60, Aktiv = true, repGuid = Guid.NewGuid().ToString() };
            var raum = new tblKursortDetails(session) { DisplayName = "Raum 6", Raum = "Raum 6", Aktiv = true, repGuid = Guid.NewGuid().ToString() };
            var start = DateTime.Today.AddDays(21).AddHours(9);
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), KursIDReftblKursPool = vorlage, KursRaumID = raum, AttachedCustomer = new tblTeilnehmer(session) { DisplayName = "Firma Lang", Nachname = "Lang" }, Kursname = vorlage.KursBezeichung, DisplayedKursName = vorlage.KursBezeichung, Kursnummer = "AC-1", StartTime = start, EndTime = start.AddHours(3), Status = buchungsStatus.geplant };
            var termin = new tblKursTimeline(session) { GuidKursID = kurs, KursIDReftblKursPool = vorlage, KursRaumID = raum, Kursname = kurs.Kursname, Kursnummer = "AC-1", StartTime = start, EndTime = start.AddHours(3), Status = buchungsStatus.geplant };
            termin.Save();
            kurs.Save();
            // The calendar data is needed by the course creator; it is initialised only if still
            // missing.
            if (K3Daten.Data.SchedulerInitialzer.schedulerData == null)
                K3Daten.Data.SchedulerInitialzer.InitSchedulerData();
            // The appointment data source before the form opens. After closing, the very same
            // object must be in place again.
            object kalendertermine = K3Daten.Data.SchedulerInitialzer.schedulerData.Appointments.DataSource;

            using (var form = Zeige(new CourseCreator(kurs)))
            {
                var kopf = (Panel)typeof(DevExpress.XtraLayout.BaseLayoutItem).GetProperty("Header", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Feld<DevExpress.XtraLayout.LayoutControlGroup>(form, "layoutControlGroup1"));
                // Saving the request again without changes raises no dialog. Then the form is
                // closed explicitly.
                Assert.Empty(MitDialogen(() => KlickAuf(kopf.Controls.OfType<Button>().Single(b => b.Text == "Anlegen"))));
                form.Close();
            }
            // The date's end is still start plus 3 hours, not start plus the template's 60
            // minutes.
            Assert.Equal(start.AddHours(3), programm.AusDerDatenbank().GetObjectByKey<tblKursTimeline>(termin.AutoIDKursDates).EndTime);
            // Assert.Same checks reference identity: the calendar's appointments are bound to the
            // original source again.
            Assert.Same(kalendertermine, K3Daten.Data.SchedulerInitialzer.schedulerData.Appointments.DataSource);
        }

        /// <summary>The survey answers of chosen courses, each with the course's leaders, and their Excel export.</summary>
        [Fact]
        public void SurveyStatisticsListTheAnswersOfTheChosenCourseWithItsLeadersAndExportThem()
        {
            Session session = XpoDefault.Session;
            // Builds a Yoga course a week ago with one date, one team leader and one stored
            // survey. The survey has a yes/no answer "Ja" and a scale answer "4", serialised as
            // JSON.
            tblKursTimelineMainEntry Kurs(string nummer, string leitung)
            {
                var k = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Yoga", DisplayedKursName = "Yoga", Kursnummer = nummer, StartTime = DateTime.Today.AddDays(-7).AddHours(18) };
                var termin = new tblKursTimeline(session) { GuidKursID = k, Kursname = "Yoga", Kursnummer = nummer, StartTime = k.StartTime, EndTime = k.StartTime.AddHours(1) };
                // The leader is linked to the course through a participant entry with Teamleiter
                // set, not through a field on the course.
                new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = new tblTeilnehmer(session) { DisplayName = leitung, CourseLeader = true }, GuidIDKurs = k.GuidKursID, Teamleiter = true }.Save();
                var antworten = new SurveyDataStorage();
                antworten.CustomerSurveyData.Add(new CustomDataExtensions { Description = "Zufrieden?", valueType = CustomDataExtensions.datatypes.boolean, value = "Ja" });
                antworten.CustomerSurveyData.Add(new CustomDataExtensions { Description = "Note", valueType = CustomDataExtensions.datatypes.scale, value = "4" });
                new tblSurveyData(session) { CourseGuid = k, ParticipantGuid = Guid.NewGuid().ToString(), SurveyData = Newtonsoft.Json.JsonConvert.SerializeObject(antworten) }.Save();
                return k;
            }
            var kurs = Kurs("Y-1", "Lehrer, Lea");
            // A second course whose answers must not appear, because only Y-1's GUID is passed to
            // the statistics.
            Kurs("Y-2", "Anders, Alf");
            // A new GUID file name in the temp folder keeps the export apart from other runs.
            string datei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");

            using (var statistik = Zeige(new SurveyStatistics(new List<string> { kurs.GuidKursID.ToString() })))
            {
                var liste = (GridView)Feld<GridControl>(statistik, "gridControl1").MainView;
                var zeilen = Enumerable.Range(0, liste.RowCount).Select(i => (surveyDataStatistics)liste.GetRow(i)).ToList();
                // Each answer is one row. The yes/no answer gives boolValues true with number 0,
                // the scale answer gives boolValues false with number 4. Each row carries the
                // leader name as "Lehrer, Lea - ".
                Assert.Equal(new[] { ("Zufrieden?", "Y-1", "Lehrer, Lea - ", true, 0m), ("Note", "Y-1", "Lehrer, Lea - ", false, 4m) }, zeilen.Select(z => (z.Description, z.Kursnummer, z.CourseleaderName, z.boolValues, z.numberValues)));
                // Clicking the export label raises one question, answered No, and the export is
                // written to the given file.
                Assert.Single(MitDialogen(() => Klick(statistik, "lblExportExcel"), DialogResult.No, datei));
            }
            // The file is read back as a binary workbook, and every cell of every row is collected
            // as a string.
            using (var datenstrom = System.IO.File.OpenRead(datei))
            using (var mappe = ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(datenstrom))
            {
                var zellen = new List<string>();
                while (mappe.Read())
                    zellen.AddRange(Enumerable.Range(0, mappe.FieldCount).Select(i => Convert.ToString(mappe.GetValue(i))));
                Assert.Contains("Zufrieden?", zellen);
                Assert.Contains("Lehrer, Lea - ", zellen);
            }
        }

        /// <summary>The survey statistics also list a card whose date question was left unanswered.</summary>
        [Fact]
        public void SurveyStatisticsListACardWithAnUnansweredDateQuestion()
        {
            Session session = XpoDefault.Session;
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Pilates", DisplayedKursName = "Pilates", Kursnummer = "P-1", StartTime = DateTime.Today.AddDays(-7).AddHours(18) };
            var antworten = new SurveyDataStorage();
            // The date question has no value, which is the case the statistics must still list.
            antworten.CustomerSurveyData.Add(new CustomDataExtensions { Description = "Wunschtermin", valueType = CustomDataExtensions.datatypes.date });
            new tblSurveyData(session) { CourseGuid = kurs, ParticipantGuid = Guid.NewGuid().ToString(), SurveyData = Newtonsoft.Json.JsonConvert.SerializeObject(antworten) }.Save();

            using (var statistik = Zeige(new SurveyStatistics(new List<string> { kurs.GuidKursID.ToString() })))
            {
                var liste = (GridView)Feld<GridControl>(statistik, "gridControl1").MainView;
                // The unanswered question still yields exactly one row, with its description.
                Assert.Equal("Wunschtermin", ((surveyDataStatistics)liste.GetRow(Assert.Single(Enumerable.Range(0, liste.RowCount)))).Description);
            }
        }

        /// <summary>The organisation chart of a company: department and superior are saved; the filters show the chain above and below.</summary>
        [Fact]
        public void TheOrgChartSavesDepartmentAndSuperiorAndItsFiltersFollowThatSuperior()
        {
            Session session = XpoDefault.Session;
            string firmaGuid = Guid.NewGuid().ToString();
            // The company record and both employees share one GroupIndexRepGuid; the company is
            // marked isFirmenEintrag.
            var firma = new tblTeilnehmer(session) { DisplayName = "Orga GmbH", Nachname = "Orga GmbH", isFirmenEintrag = true, GroupIndexRepGuid = firmaGuid };
            var chefin = new tblTeilnehmer(session) { DisplayName = "Chef, Clara", Nachname = "Chef", GroupIndexRepGuid = firmaGuid };
            var mitarbeiter = new tblTeilnehmer(session) { DisplayName = "Team, Tom", Nachname = "Team", GroupIndexRepGuid = firmaGuid };
            new[] { firma, chefin, mitarbeiter }.ToList().ForEach(t => t.Save());
            // A person of another group, who must not appear in the chart.
            new tblTeilnehmer(session) { DisplayName = "Fremd, Fritz", GroupIndexRepGuid = Guid.NewGuid().ToString() }.Save();
            // The participant data store is reloaded after all saves and before the chart loads a
            // company.
            K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerLoad();

            using (var fenster = new Form())
            {
                var chart = new comanyOrganigrammControl { Dock = DockStyle.Fill };
                fenster.Controls.Add(chart);
                Zeige(fenster);
                // Loading by an employee shows the company's people: the diagram holds the boss
                // and the employee, but not the company record and not the outside person.
                chart.loadCompany(mitarbeiter);
                var diagramm = Feld<DevExpress.XtraDiagram.DiagramControl>(chart, "diagramControl1");
                Assert.Equal(new[] { chefin, mitarbeiter }, diagramm.Items.Select(i => i.DataContext).OrderBy(t => ((tblTeilnehmer)t).TNID));

                // The employee is chosen for editing. Then department "Vertrieb" and the boss as
                // superior are set, and simpleButton2 saves.
                Feld<LookUpEdit>(chart, "lookUpEditBearbeitungvon").EditValue = mitarbeiter.TNID;
                Klick(chart, "simpleButton1");
                Feld<TextEdit>(chart, "textEdit_Abteilung").Text = "Vertrieb";
                Feld<LookUpEdit>(chart, "lookUpEdituebergeordnet").EditValue = chefin.TNID;
                Klick(chart, "simpleButton2");
                var gespeichert = programm.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(mitarbeiter.TNID);
                // The stored record shows the department and the superior's TNID; the
                // null-conditional keeps a missing superior from throwing.
                Assert.Equal(("Vertrieb", chefin.TNID), (gespeichert.Abteilung, gespeichert.ParentInOrganisation?.TNID));

                Feld<CheckBox>(chart, "checkBox_nurVorgesetzte").Checked = true;
                // With only superiors shown, the items follow the chain upward from the employee
                // to the boss, in that order.
                Assert.Equal(new object[] { mitarbeiter, chefin }, diagramm.Items.Select(i => i.DataContext));
                Feld<CheckBox>(chart, "checkBox_nurVorgesetzte").Checked = false;
                // Unticking the filter brings back both people.
                Assert.Equal(2, diagramm.Items.Count);
            }
        }

        /// <summary>The organisation chart: the department of the person it was opened for, saved straight away, keeps their superior.</summary>
        [Fact]
        public void TheOrgChartSavesTheDepartmentOfThePersonItOpenedForAndKeepsTheSuperior()
        {
            Session session = XpoDefault.Session;
            string firmaGuid = Guid.NewGuid().ToString();
            var chefin = new tblTeilnehmer(session) { DisplayName = "Leiter, Lisa", Nachname = "Leiter", GroupIndexRepGuid = firmaGuid };
            chefin.Save();
            // The employee already has the boss as superior before the chart opens.
            var mitarbeiter = new tblTeilnehmer(session) { DisplayName = "Kraft, Karl", Nachname = "Kraft", GroupIndexRepGuid = firmaGuid, ParentInOrganisation = chefin };
            mitarbeiter.Save();
            K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerLoad();

            using (var fenster = new Form())
            {
                var chart = new comanyOrganigrammControl { Dock = DockStyle.Fill };
                fenster.Controls.Add(chart);
                Zeige(fenster);
                // Loaded for the employee, the department is typed in and saved at once, without
                // picking anyone for editing first.
                chart.loadCompany(mitarbeiter);
                Feld<TextEdit>(chart, "textEdit_Abteilung").Text = "Einkauf";
                Klick(chart, "simpleButton2");
            }
            var gespeichert = programm.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(mitarbeiter.TNID);
            // The superior stored before must survive this save together with the new department.
            Assert.Equal(("Einkauf", chefin.TNID), (gespeichert.Abteilung, gespeichert.ParentInOrganisation?.TNID));
        }

        /// <summary>The dates pane of a course request: a date is added a week after the first, the first deleted; the course is stored with what is left.</summary>
        [Fact]
        public void ADateOfACourseRequestIsAddedAWeekLaterAndTheFirstDeletedBeforeItIsCreated()
        {
            Session session = XpoDefault.Session;
            var kunde = new tblTeilnehmer(session) { DisplayName = "Firma Wochenkurs", Nachname = "Wochenkurs" };
            kunde.Save();
            var vorlage = new tblKursPool(session) { KursBezeichung = "Inhouse Outlook", KursShort = "OL", DauerDerEinheit = 90, Aktiv = true, repGuid = Guid.NewGuid().ToString() };
            vorlage.Save();
            var raum = new tblKursortDetails(session) { DisplayName = "Seminarraum 9", Raum = "Seminarraum 9", Aktiv = true, repGuid = Guid.NewGuid().ToString() };
            raum.Save();
            // Finds a header button of a layout group by its text, reading the non-public Header
            // panel through reflection as the other course creator tests do.
            Button Knopf(Form form, string gruppe, string text) => ((Panel)typeof(DevExpress.XtraLayout.BaseLayoutItem).GetProperty("Header", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Feld<DevExpress.XtraLayout.LayoutControlGroup>(form, gruppe))).Controls.OfType<Button>().Single(b => b.Text == text);

            using (var form = Zeige(new CourseCreator(kunde)))
            {
                Feld<SearchLookUpEdit>(form, "searchLookUpEditKurse").EditValue = vorlage.IDKursPool;
                Feld<SearchLookUpEdit>(form, "searchLookUpEditLocation").EditValue = raum.IDtblStandortDetails;
                Feld<TextEdit>(form, "txtKursnummer").Text = "OL-1";
                // AddAppointment adds a second date with no dialog. As the assertions below show,
                // it falls a week after today's first date.
                Assert.Empty(MitDialogen(() => KlickAuf(Knopf(form, "layoutControlGroupDetailsPane", "AddAppointment"))));
                var termine = (GridView)Feld<GridControl>(form, "dGVTimelineDetails").MainView;
                Assert.Equal(2, termine.RowCount);
                // Focuses the row whose date is today, which is the first date.
                termine.FocusedRowHandle = Enumerable.Range(0, 2).Single(i => ((tblKursTimeline)termine.GetRow(i)).StartTime.Date == DateTime.Today);
                // Deleting the first date raises no dialog, which leaves one date.
                Assert.Empty(MitDialogen(() => Menue(form, "löschenToolStripMenuItem")));
                // A second delete is refused with the message that the last date cannot be
                // deleted, so a course keeps at least one date.
                Assert.Equal(new[] { "Letzter Termin nicht löschbar" }, MitDialogen(() => Menue(form, "löschenToolStripMenuItem")));
                Assert.Empty(MitDialogen(() => KlickAuf(Knopf(form, "layoutControlGroup1", "Anlegen"))));
            }

            // The stored course has only the remaining date, 7 days ahead from 8:00 to 9:30, that
            // is 8 hours plus the template's 90 minutes.
            var kurs = new XPQuery<tblKursTimelineMainEntry>(programm.AusDerDatenbank()).Single(k => k.KursRaumID.IDtblStandortDetails == raum.IDtblStandortDetails);
            var termin = Assert.Single(kurs.KursTimeLine);
            Assert.Equal((DateTime.Today.AddDays(7).AddHours(8), DateTime.Today.AddDays(7).AddHours(9.5), "OL-1"), (termin.StartTime, termin.EndTime, termin.Kursnummer));
        }

        /// <summary>The notes of a participant: only the open ones on request, newest first, and a double-click hands the noted record back.</summary>
        [Fact]
        public void TheNotesListShowsOnlyOpenOnesOnRequestAndADoubleClickReturnsTheNotedRecord()
        {
            Session session = XpoDefault.Session;
            var person = new tblTeilnehmer(session) { DisplayName = "Notiz, Norbert", Nachname = "Notiz" };
            person.Save();
            // The open note is two days old and the done one is one day old, which gives the order
            // checked after sorting.
            var offen = new tblNotizen(session) { datensatzID = person.TNID, notizQuelle = tblNotizen.notizGrund.participants, Headline = "Anruf", notizZeit = DateTime.Now.AddDays(-2), repGuid = Guid.NewGuid().ToString() };
            var erledigt = new tblNotizen(session) { datensatzID = person.TNID, notizQuelle = tblNotizen.notizGrund.participants, Headline = "Brief", notizZeit = DateTime.Now.AddDays(-1), notizErledigt = true, repGuid = Guid.NewGuid().ToString() };
            offen.Save();
            erledigt.Save();

            // Opened with the last argument false. Both notes show once the filter is cleared
            // again.
            using (var form = Zeige(new centralNotizen(centralNotizen.aufrufendeMaske.Participants, true, person.TNID, false)))
            {
                var grid = Feld<GridControl>(form, "gridControl1");
                var karten = (DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView;
                List<object> Gezeigt() => Enumerable.Range(0, karten.RowCount).Select(i => karten.GetRow(i)).ToList();
                // The first click on lblFilterAktive hides the done note, and the second click
                // shows both again.
                Klick(form, "lblFilterAktive");
                Assert.Equal(new object[] { offen }, Gezeigt());
                Klick(form, "lblFilterAktive");
                // Sorting descending puts the newer done note before the older open one.
                Klick(form, "lblSortDESC");
                Assert.Equal(new object[] { erledigt, offen }, Gezeigt());

                // Double-clicking row 1, the open note, closes with OK and hands back the noted
                // record: the person's TNID and the kind participants.
                DoppelKlick(grid, 1);
                Assert.Equal((DialogResult.OK, person.TNID, tblNotizen.notizGrund.participants), (form.DialogResult, form.DatensatzRueckgabe, form.DatensatzArt));
            }
        }

        [Fact]
        public void AnOfferKeepsAColleagueOfTheCompanyDropsARemovedPlaceholderAndStoresItsFixedTotal()
        {
            // The colleague is created before the offer page opens, but joins the company's group
            // only afterwards, because it needs firma.TNID from Angebot.
            var kollege = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Kollege, Kurt", Nachname = "Kollege", repGuid = Guid.NewGuid().ToString() };
            var seite = Angebot("TT-2", out var angebot, out var firma, out var kontakt, out var kurs);
            kollege.GroupIndex = firma.TNID;
            kollege.Save();
            // The data store is reloaded and the page refreshed so that the colleague, saved only
            // now, is known to the page.
            K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerLoad();
            Leiste(seite, "barButtonItemRefresh");

            // The address book lookup is filled once the user chooses which persons it offers.
            Feld<CheckEdit>(seite, "chkShowAllTeilnehmerItems").Checked = true;
            Feld<LookUpEdit>(seite, "lePersons").EditValue = kollege.TNID;
            // Adding the chosen colleague must raise no dialog.
            Assert.Empty(MitDialogen(() => Klick(seite, "btnAddSelectedPersonToCollection")));
            Klick(seite, "btnAddPlacholderPerson");
            var personen = Feld<ListBoxControl>(seite, "lstAssignedPersons");
            // Selecting index 1 and removing it leaves, as asserted below, only the colleague in
            // the stored persons list; the placeholder added just before is dropped.
            personen.SelectedIndex = 1;
            Menue(seite, "personEntfernenToolStripMenuItem");
            // A fixed total of 1200 is entered and must be stored as fixedTotalAmount with the
            // offer.
            Feld<CalcEdit>(seite, "calcEditTotalCostsOverall").EditValue = 1200m;
            Leiste(seite, "barButtonItemSaveOffer");

            var gespeichert = programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(angebot.AutoIDNMTeilnehmerTarife).getOfferInformation;
            // The stored persons list holds exactly the colleague's repGuid.
            Assert.Equal(new[] { kollege.repGuid }, gespeichert.inhouseOfferPersonsList.Select(p => p.personRepGuid));
            Assert.Equal(1200m, gespeichert.fixedTotalAmount);
        }

        [Fact]
        public void ASignedContractOfAChildGivesTheChildsAndTheParentsRecordAndTheParentsIsShown()
        {
            // A web contract for a child: Mia is the person, Paul is the registering parent, with
            // relation "Kind", and both share address and account.
            var vertrag = new tblVertragsabschluss(XpoDefault.Session)
            {
                Anrede = "Frau", Vorname = "Mia", Nachname = "Klein", Geburtsdatum = new DateTime(2015, 3, 4), Beziehungsfeld = "Kind",
                AnmelderAnrede = "Herr", AnmelderVorname = "Paul", AnmelderNachname = "Klein", AnmelderGeburtsdatum = new DateTime(1980, 6, 7),
                Strasse = "Weg", Hausnummer = "5", PLZ = "12345", Wohnort = "Neustadt", Email = "klein@example.org", Konto = "202051", Zahlart = "Lastschrift",
            };
            vertrag.Save();
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            // The customer name is kept so the finally block can restore it for later tests.
            string kunde = einstellungen.NameDesKunden;
            // A customer whose name holds "neue" records a child's or partner's contract as signed by the parent.
            einstellungen.NameDesKunden = "Die neue Schule";
            try
            {
                using (var form = Zeige(new Form()))
                {
                    // The panel is put on a shown form before it converts the contract.
                    var panel = new ContractConfirmations();
                    form.Controls.Add(panel);
                    panel.Anmeldungskonverter(vertrag);
                    // The converted records are read from the panel's webanmeldungenList.
                    var datensaetze = Feld<System.ComponentModel.BindingList<webanmeldungBestaetigung>>(panel, "webanmeldungenList");
                    // The conversion gives two records. The child comes first, marked
                    // hasBeenSignedAsParent, with an empty relation; the parent follows, not
                    // marked, and carries "Kind".
                    Assert.Equal(new[] { ("Mia", new DateTime(2015, 3, 4), true, ""), ("Paul", new DateTime(1980, 6, 7), false, "Kind") },
                        datensaetze.Select(d => (d.Vorname, d.Geburtsdatum, d.hasBeenSignedAsParent, d.Beziehungsfeld)));

                    // Loading the parent's record fills the form with his name plus the shared
                    // place, account and payment method from the contract.
                    panel.loadForm(datensaetze[1]);
                    Assert.Equal(("Paul", "Klein", "Neustadt", "202051", "Lastschrift"),
                        (Feld<TextEdit>(panel, "txtVorname").Text, Feld<TextEdit>(panel, "txtNachname").Text, Feld<TextEdit>(panel, "txtOrt").Text, Feld<TextEdit>(panel, "txtKto").Text, Feld<TextEdit>(panel, "txtZahlart").Text));
                }
            }
            finally
            {
                // Restores the customer name even when an assertion above failed.
                einstellungen.NameDesKunden = kunde;
            }
        }

        [Fact]
        public void EditingANoteFromItsMenuStoresTheNewHeadlineAndText()
        {
            Session session = XpoDefault.Session;
            var person = new tblTeilnehmer(session) { DisplayName = "Notiert, Nora", Nachname = "Notiert" };
            person.Save();
            var notiz = new tblNotizen(session) { datensatzID = person.TNID, notizQuelle = tblNotizen.notizGrund.participants, Headline = "Anruf", Notiz = "Rückruf erbeten", notizZeit = DateTime.Now.AddDays(-1), notizAufgenommenVon = "admin" };
            notiz.Save();

            using (var form = Zeige(new centralNotizen(centralNotizen.aufrufendeMaske.Participants, true, person.TNID, false)))
            {
                var karten = (DevExpress.XtraGrid.Views.Base.ColumnView)Feld<GridControl>(form, "gridControl1").MainView;
                // Focuses the only note, which the edit menu item acts on.
                karten.FocusedRowHandle = 0;
                // The handler fills the edit dialog: the single MemoEdit gets the new text and the
                // first editor of exactly type TextEdit gets the new headline. The exact type
                // check skips editors derived from TextEdit, such as the MemoEdit. Then the
                // dialog's accept button is clicked.
                MitDialogen<centralNotizenAdd>(() => Menue(form, "bearbeitenToolStripMenuItem"), dialog =>
                {
                    Alle(dialog).OfType<DevExpress.XtraEditors.MemoEdit>().Single().Text = "Zurückgerufen, Termin vereinbart";
                    Alle(dialog).OfType<DevExpress.XtraEditors.TextEdit>().First(t => t.GetType() == typeof(DevExpress.XtraEditors.TextEdit)).Text = "Anruf erledigt";
                    KlickAuf(dialog.AcceptButton);
                });
            }

            var gespeichert = programm.AusDerDatenbank().GetObjectByKey<tblNotizen>(notiz.ID);
            // Headline and text change, while the recorder and the note's date stay as they were.
            Assert.Equal(("Anruf erledigt", "Zurückgerufen, Termin vereinbart", "admin", notiz.notizZeit.Date), (gespeichert.Headline, gespeichert.Notiz, gespeichert.notizAufgenommenVon, gespeichert.notizZeit.Date));
        }
    }
}
