/*
 * Books tariffs, courses, vouchers and discount cards through the real booking dialogs, then
 * checks what reached the database. Courses come from BuchungTests.Kurs, tariffs from Abo and
 * persons from Person, all saved in the default XPO session. Kursbuchung runs the course booking
 * workspace and hands each dialog it opens to a per-test handler; handlers queue later clicks with
 * BeginInvoke so they run once the current dialog is up. After each booking, the results are read
 * through a fresh session from the shared Programmstart fixture rather than through the objects
 * the test created. Kursbuchung resets the shared static state of BookingMethods and
 * frmBookingTarifSpecs, or sets it explicitly, so bookings do not leak into the next test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using MITETOR.Booking;
using MITETOR.classes;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The booking of tariffs and the other booking dialogs.</summary>
    [Collection("Programm")]
    public class BuchungstarifeTests
    {
        /// <summary>
        /// The collection fixture injected by xUnit; its AusDerDatenbank session reads back what
        /// the dialogs stored, independent of the objects held in XpoDefault.Session.
        /// </summary>
        readonly Programmstart start;

        public BuchungstarifeTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>
        /// Appends the first 8 hex digits of a new Guid, e.g. "Jahresabo 3f2a9c1b", so tariffs and
        /// courses from earlier runs in the same database never match a later test's lookups.
        /// </summary>
        static string Name(string text) => text + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        static tblTeilnehmer Person(string nachname)
        {
            // The repGuid is unique per person; the tests find their contracts by TNID, so reusing
            // a surname across tests (Vogt, Lang) is harmless.
            var person = new tblTeilnehmer(XpoDefault.Session) { Vorname = "Lena", Nachname = nachname, DisplayName = nachname + ", Lena", repGuid = Guid.NewGuid().ToString() };
            person.Save();
            return person;
        }

        /// <summary>A yearly membership (net price, 19 % VAT) paid by the one method given.</summary>
        internal static tblMitgliedschaft Abo(string name, decimal netto, KursOrganizer.paymentItem zahlart)
        {
            // A yearly tariff: PaymentDuration 365 with PaymentForDuration, and a 19 % VAT on the
            // net BasePrice, so a net 120 is charged 142.80 gross.
            var tarif = new tblMitgliedschaft(XpoDefault.Session) { Description = name, BasePrice = netto, UmsatzsteuerWert = 19, aktiv = true, PaymentForDuration = true, PaymentDuration = 365, repGuid = Guid.NewGuid().ToString() };
            var zahlarten = new KursOrganizer.PaymentMethodList();
            zahlarten.ClientConfiguration.Add(zahlart);
            tarif.setPaymentMethods(zahlarten);
            tarif.Save();
            return tarif;
        }

        /// <summary>The tariff dialog as the bookings workspace opens it for one product and a person.</summary>
        static frmBookingTarifSpecs Buchungsdialog(tblMitgliedschaft tarif, tblTeilnehmer person)
        {
            // The dialog comes from Instance(), so it keeps its state between tests;
            // mehrfachBuchung and the product list are set afresh each time before loadForm.
            var specs = frmBookingTarifSpecs.Instance();
            specs.mehrfachBuchung = false;
            specs.BestellerID = person;
            specs.specificProductList.Clear();
            specs.specificProductList.Add(tarif.AutoIDMitgliedschaft);
            // With the SpecificIDFilter, the grid is meant to show only the IDs placed in
            // specificProductList just above.
            specs.TariflistenFilter = frmBookingTarifSpecs.FilterTarifListe.SpecificIDFilter;
            specs.loadForm(person);
            Zeige(specs);
            var liste = Feld<GridView>(specs, "gridMitgliedschaften");
            // Single fails the test unless the tariff appears exactly once among the grid rows;
            // the row index found becomes the focused row.
            liste.FocusedRowHandle = Enumerable.Range(0, liste.DataRowCount).Single(i => ((tblMitgliedschaft)liste.GetRow(i)).AutoIDMitgliedschaft == tarif.AutoIDMitgliedschaft);
            // The click on the grid runs inside MitDialogen, so any message the selection raises
            // is caught instead of blocking the test.
            MitDialogen(() => KlickAuf(Feld<GridControl>(specs, "dGVMitgliedschaften")));
            return specs;
        }

        [Fact]
        public void BookingAMembershipMakesTheContractAndItsPayment()
        {
            var tarif = Abo(Name("Jahresabo"), 120m, new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar", anzahlZahlungen = 1 });
            var person = Person("Brandt");
            using (var specs = Buchungsdialog(tarif, person))
                Assert.Empty(MitDialogen(() => Klick(specs, "btnBuchungerstellen")));
            Session gelesen = start.AusDerDatenbank();
            // Single also proves the booking produced exactly one contract for this person.
            var vertrag = new XPQuery<tblTarifeTeilnehmer>(gelesen).Single(t => t.RefToTeilnehmer.TNID == person.TNID);
            Assert.Equal(tarif.AutoIDMitgliedschaft, vertrag.RefIDToTarif.AutoIDMitgliedschaft);
            // The contract history has exactly one entry, and that entry is not a cancellation.
            Assert.False(Assert.Single(vertrag.getContractHistory(vertrag.ContractHistory).Data).isKuendigung);
            Assert.NotEmpty(new XPQuery<tblCashTermine>(gelesen).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife));
        }

        /// <summary>
        /// A booking from a web request books by the payment method the request names (read anew,
        /// as the bookings workspace takes it from the installation's methods).
        /// </summary>
        [Fact]
        public void AWebBookingBooksByThePaymentMethodOfTheRequest()
        {
            var tarif = Abo(Name("Webabo"), 60m, new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar", anzahlZahlungen = 1 });
            var person = Person("Netz");
            // These are process-wide settings on the globaleWerte singleton; the finally block
            // switches the web-booking flag off again even if the booking throws.
            globaleWerte.Instance().setPaymentStatusFromWebBooking = true;
            globaleWerte.Instance().paymentItemFromWebBooking = new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar", anzahlZahlungen = 1 };
            try
            {
                using (var specs = Buchungsdialog(tarif, person))
                    Assert.Empty(MitDialogen(() => Klick(specs, "btnBuchungerstellen")));
            }
            finally
            {
                globaleWerte.Instance().setPaymentStatusFromWebBooking = false;
            }
            // Read from a fresh session, so the payment method is the one actually stored on the
            // contract.
            Assert.Equal("Bar", new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Single(t => t.RefToTeilnehmer.TNID == person.TNID).paymentMethod);
        }

        [Fact]
        public void BookingAPersonIntoACourseMakesTheCourseContractWithItsDatesAndPayment()
        {
            // No channel, 10 places, dates on days 1 and 8; the two course-participation rows
            // expected below are one per date.
            var kurs = Kurs(null, 10, 1, 8);
            var person = Person("Seidel");

            // ohneDialoge is true, and the handler declines every dialog it is offered, leaving
            // those to the default answer.
            Kursbuchung(kurs, person, true, f => false);

            Session gelesen = start.AusDerDatenbank();
            var vertrag = new XPQuery<tblTarifeTeilnehmer>(gelesen).Single(t => t.RefToTeilnehmer.TNID == person.TNID);
            Assert.Equal(kurs.GuidKursID, vertrag.GuidIDFromCourse.GuidKursID);
            Assert.Equal(2, new XPQuery<tblNMKurseTeilnehmer>(gelesen).Count(t => t.VerrechnungsID.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife));
            Assert.Equal("Bar", vertrag.paymentMethod);
            Assert.NotEmpty(new XPQuery<tblCashTermine>(gelesen).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife));
        }

        /// <summary>A course as the booking tests make it (cash, its booking tariff, its first and last day), its template with the channel set and places given.</summary>
        static tblKursTimelineMainEntry Kurs(string kanal, int plaetze, params int[] tage)
        {
            var kurs = BuchungTests.Kurs(Name("Aquajogging"), tage);
            // The template carries the channel and the place limit, so it is saved on its own
            // before the course.
            kurs.KursIDReftblKursPool.ChannelSet = kanal;
            kurs.KursIDReftblKursPool.TeilnehmerLimit = plaetze;
            kurs.KursIDReftblKursPool.Save();
            // Start and end are set from the persisted values before saving; later tests take
            // kurs.StartTime.Date and EndTime.Date as contract bounds.
            kurs.StartTime = kurs.StartTimePersistent;
            kurs.EndTime = kurs.EndTimePersistent;
            kurs.Save();
            return kurs;
        }

        [Fact]
        public void SubscribersOfTheCoursesChannelChosenAreBookedAsCatchUpsOnEveryDate()
        {
            // A fresh Guid as channel name means only this test's subscription can match the
            // course's channel.
            string kanal = Guid.NewGuid().ToString("N");
            // The subscription lists the channel followed by ";", while the course's ChannelSet is
            // the bare name.
            var abo = new tblMitgliedschaft(XpoDefault.Session) { Description = Name("Wasserabo"), aktiv = true, ChannelSet = kanal + ";" };
            abo.Save();
            // A tariff of type MitgliedschaftTerminplanung named "Nachholer"; the catch-up
            // contract checked below is expected to point to a tariff of that type.
            new tblMitgliedschaft(XpoDefault.Session) { Description = "Nachholer", aktiv = true, tarifDefinition = tblMitgliedschaft.tarifArt.MitgliedschaftTerminplanung }.Save();
            var person = Person("Vogt");
            // The subscription runs from a month ago to eleven months ahead, covering both course
            // dates on days 2 and 9.
            new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = abo, FromDate = DateTime.Today.AddMonths(-1), ToDate = DateTime.Today.AddMonths(11) }.Save();
            var kurs = Kurs(kanal, 10, 2, 9);

            using (var umwandeln = Zeige(new ChannelSetBookings(kurs.KursIDReftblKursPool.ChannelSet, kurs)))
            {
                var liste = Feld<GridView>(umwandeln, "gridViewBeendet");
                // Exactly one row is expected: this person, through the matching channel.
                Assert.Equal(1, liste.DataRowCount);
                liste.SelectRow(0);
                Assert.Empty(MitDialogen(() => Klick(umwandeln, "simpleButton1")));
            }
            Session gelesen = start.AusDerDatenbank();
            var nachholer = new XPQuery<tblTarifeTeilnehmer>(gelesen).Single(t => t.RefToTeilnehmer.TNID == person.TNID && t.GuidIDFromCourse.GuidKursID == kurs.GuidKursID);
            Assert.Equal(("Nachholer Buchung", tblMitgliedschaft.tarifArt.MitgliedschaftTerminplanung, "Bar"), (nachholer.Anmeldeart, nachholer.RefIDToTarif.tarifDefinition, nachholer.paymentMethod));
            // Two catch-up participations, one for each of the course's two dates.
            Assert.Equal(2, new XPQuery<tblNMKurseTeilnehmer>(gelesen).Count(t => t.RefIDtblTeilnehmer.TNID == person.TNID && t.Nachholer && t.RefIDtblKursTimeline.GuidKursID.GuidKursID == kurs.GuidKursID));
        }

        [Fact]
        public void TheSearchForFreePlacesShowsTheNextDateWithAPlaceAndADoubleClickTakesTheCourse()
        {
            // One place only, with dates on days 2 and 9.
            var kurs = Kurs(null, 1, 2, 9);
            kurs.Status = buchungsStatus.neuAnmeldung;
            kurs.Save();
            // The earliest date (day 2) gets one participant and is full, so the search must skip
            // to the day-9 date.
            var voll = kurs.KursTimeLine.OrderBy(t => t.StartTime).First();
            new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = voll, GuidIDKurs = kurs.GuidKursID, RefIDtblTeilnehmer = Person("Kraus"), Teilnehmer = true }.Save();

            using (var warten = new DevExpress.XtraSplashScreen.SplashScreenManager())
            using (var suche = Zeige(new NextFreeDateOnPermanentCourses(warten)))
            {
                var liste = Feld<GridView>(suche, "gridView1");
                // The row is located before the search runs; the same row index is read after it.
                int zeile = Enumerable.Range(0, liste.DataRowCount).Single(i => ((tblKursTimelineMainEntry)liste.GetRow(i)).GuidKursID == kurs.GuidKursID);
                Klick(suche, "btnSuchedurchführen");
                Assert.Equal("In Zukunft: True, Durchgehend: False", liste.GetRowCellValue(zeile, "Result"));
                // Course dates start at 18:00, so the next free date is day 9 at 18:00.
                Assert.Equal(DateTime.Today.AddDays(9).AddHours(18), liste.GetRowCellValue(zeile, "NextDate"));
                DoppelKlick(Feld<GridControl>(suche, "gridControl1"), zeile);
                // Double-clicking the row closes the search with OK and hands back the course
                // number.
                Assert.Equal((kurs.Kursnummer, DialogResult.OK), (suche.Kursnummer, suche.DialogResult));
            }
        }

        /// <summary>
        /// Books the person into the course as the booking workspace does (CHelperClasses.addPersonToCourse,
        /// the person paying for herself); the status dialog (as participant) and the date picker
        /// (every date ticked) are confirmed as the user does; the other dialogs are offered to
        /// bearbeite, else answered Yes.
        /// </summary>
        static void Kursbuchung(tblKursTimelineMainEntry kurs, tblTeilnehmer person, bool ohneDialoge, Func<Form, bool> bearbeite)
        {
            // The settings as the start's publicProperties.load hands them on.
            CHelperClasses.MainProps = publicProperties.Instance().PropertiesClass;
            // These statics make the booking treat the person as her own booker; the finally block
            // clears all three afterwards, even when the booking throws.
            BookingMethods.boolNutzeExterneBestellerID = true;
            BookingMethods.BestellerID = person;
            // An empty shown form serves as the owner window passed to addPersonToCourse; it is
            // disposed in the finally block.
            var fenster = Zeige(new Form());
            try
            {
                // The handler returns true when it dealt with a dialog itself; the dialogs it
                // declines are answered with DialogResult.Yes.
                MitDialogen(() => CHelperClasses.addPersonToCourse(kurs.KursTimeLine, person, kurs, publicProperties.Instance().PropertiesClass, ohneDialoge, false, 0, Guid.Empty, new System.Collections.Generic.List<DataRepresentationParticipantslist>(), null, fenster), f =>
                {
                    if (f is frmCheckForTeilnehmerStatus status)
                    {
                        // The status dialog is accepted with its default choice, which books the
                        // person as a participant.
                        KlickAuf(status.AcceptButton);
                        return true;
                    }
                    if (!(f is MITETOR.helperForms.TerminierungTarifeMitgliedschaften termine))
                        return bearbeite(f);
                    // The date picker must hold exactly one CheckedListBox; every date in it is
                    // ticked before accepting.
                    var liste = Alle(termine).OfType<CheckedListBox>().Single();
                    for (int i = 0; i < liste.Items.Count; i++)
                        liste.SetItemChecked(i, true);
                    KlickAuf(termine.AcceptButton);
                    return true;
                }, DialogResult.Yes);
            }
            finally
            {
                fenster.Dispose();
                // A reload of the dialog (after a voucher or a new discount card) leaves these shared lists unable to load; the next booking starts afresh.
                foreach (var liste in new DevExpress.Xpo.XPBaseCollection[] { BookingMethods.xpRabattKarte, BookingMethods.xpAktuelleTarifeTeilnehmer, BookingMethods.xpAktuelleTarife })
                    if (liste != null) liste.LoadingEnabled = true;
                BookingMethods.boolNutzeExterneBestellerID = false;
                BookingMethods.BestellerID = null;
                BookingMethods.Zahlungsmethode = null;
            }
        }

        [Fact]
        public void CancellingTheCourseBookingExpiresThePersonsDiscountCardsOnceAskedAndBooksNothing()
        {
            var kurs = Kurs(null, 10, 1, 8);
            var person = Person("Lang");
            // A discount card tariff and a valid contract for it with 7 dates left; the
            // cancellation is expected to expire that contract.
            var karte = new tblMitgliedschaft(XpoDefault.Session) { Description = Name("Zehnerkarte"), aktiv = true, Rabattkarte = true };
            karte.Save();
            var rabattkarte = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = karte, RabattCard = true, CountDatesLeft = 7, FromDate = DateTime.Today.AddMonths(-1), ToDate = DateTime.Today.AddMonths(5) };
            rabattkarte.Save();

            bool abgebrochen = false;
            Kursbuchung(kurs, person, false, f =>
            {
                // Only the first details dialog is cancelled; abgebrochen keeps a reopened one
                // from being cancelled twice and proves afterwards that the dialog was reached.
                if (!(f is frmBookingSpecificationsNewPriceModel details) || abgebrochen)
                    return false;
                abgebrochen = true;
                // Clicked after this tick, so the question it asks is answered by the next one.
                details.BeginInvoke(new Action(() => KlickAuf(Feld<DevExpress.XtraEditors.SimpleButton>(details, "btnAbbrechen"))));
                return true;
            });

            Assert.True(abgebrochen);
            Session gelesen = start.AusDerDatenbank();
            Assert.True(gelesen.GetObjectByKey<tblTarifeTeilnehmer>(rabattkarte.AutoIDNMTeilnehmerTarife).Expired);
            // No contract tied to a course may exist for the person, so cancelling booked nothing.
            Assert.Empty(new XPQuery<tblTarifeTeilnehmer>(gelesen).Where(t => t.RefToTeilnehmer.TNID == person.TNID && t.GuidIDFromCourse != null));
        }

        [Fact]
        public void TheForgottenPersonsWithComingCourseBookingsAreListedUnderTheirRealName()
        {
            var kurs = Kurs(null, 10, 3);
            var person = Person("Schubert");
            // Mystify changes the stored name, so DisplayName no longer shows "Schubert, Lena";
            // IsMystified marks the person.
            person.Mystify();
            person.IsMystified = true;
            person.Save();
            // The contract uses the first tariff linked to the course's template and spans the
            // course's own dates.
            var buchung = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, Besteller = person, GuidIDFromCourse = kurs, RefIDToTarif = new XPQuery<tblNMKurseTarife>(XpoDefault.Session).First(n => n.RefToKursPool.IDKursPool == kurs.KursIDReftblKursPool.IDKursPool).RefIDToTarif, FromDate = kurs.StartTime.Date, ToDate = kurs.EndTime.Date };
            buchung.Save();

            using (var liste = Zeige(new BuchungenMitMystifyedPersons()))
            {
                var ansicht = Feld<GridView>(liste, "gridView1");
                int zeile = Enumerable.Range(0, ansicht.DataRowCount).Single(i => ((tblTarifeTeilnehmer)ansicht.GetRow(i)).AutoIDNMTeilnehmerTarife == buchung.AutoIDNMTeilnehmerTarife);
                Assert.NotEqual("Schubert, Lena", person.DisplayName);
                // gridColumn8 must still show the real name, although the person's DisplayName no
                // longer does.
                Assert.Equal("Schubert, Lena", ansicht.GetRowCellValue(zeile, "gridColumn8"));
            }
        }

        [Fact]
        public void CancellingTheBookingOfAForgottenPersonExpiresTheContractAndDeletesItsComingDates()
        {
            var kurs = Kurs(null, 10, 3, 10);
            var person = Person("Vogt");
            person.Mystify();
            person.IsMystified = true;
            person.Save();
            // CountDatesLeft 2 matches the two course dates (days 3 and 10); the cancellation must
            // bring it to 0.
            var buchung = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, Besteller = person, GuidIDFromCourse = kurs, RefIDToTarif = new XPQuery<tblNMKurseTarife>(XpoDefault.Session).First(n => n.RefToKursPool.IDKursPool == kurs.KursIDReftblKursPool.IDKursPool).RefIDToTarif, FromDate = kurs.StartTime.Date, ToDate = kurs.EndTime.Date, CountDatesLeft = 2 };
            buchung.Save();
            // One participation per course date, each booked on this contract; all of them must be
            // gone after the cancellation.
            foreach (var termin in kurs.KursTimeLine)
                new tblNMKurseTeilnehmer(XpoDefault.Session) { GuidIDKurs = kurs.GuidKursID, RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, Teilnehmer = true, VerrechnungsID = buchung }.Save();

            using (var liste = Zeige(new BuchungenMitMystifyedPersons()))
            {
                var ansicht = Feld<GridView>(liste, "gridView1");
                ansicht.FocusedRowHandle = Enumerable.Range(0, ansicht.DataRowCount).Single(i => ((tblTarifeTeilnehmer)ansicht.GetRow(i)).AutoIDNMTeilnehmerTarife == buchung.AutoIDNMTeilnehmerTarife);
                // Only the contract's row stays selected, so the cancellation acts on this booking
                // alone.
                ansicht.ClearSelection();
                ansicht.SelectRow(ansicht.FocusedRowHandle);
                // The first message must be the confirmation that names the real name; MitDialogen
                // answers it, and the deletion proceeds.
                Assert.Contains("Vogt, Lena wirklich aus dem Kurs löschen?", MitDialogen(() => Klick(liste, "btnStorno")).First());
            }
            Session gelesen = start.AusDerDatenbank();
            var storniert = gelesen.GetObjectByKey<tblTarifeTeilnehmer>(buchung.AutoIDNMTeilnehmerTarife);
            Assert.Equal((true, 0), (storniert.Expired, storniert.CountDatesLeft));
            Assert.Empty(new XPQuery<tblNMKurseTeilnehmer>(gelesen).Where(t => t.RefIDtblTeilnehmer.TNID == person.TNID));
        }

        [Fact]
        public void AVoucherCodeEnteredInTheCourseBookingPassesTheVoucherToThePerson()
        {
            var kurs = Kurs(null, 10, 1, 8);
            var person = Person("Winter");
            var schenker = Person("Sommer");
            // "GS-" plus six uppercase hex digits keeps the code unique per run.
            string code = "GS-" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            var gutscheinTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = Name("Geschenkgutschein"), BasePrice = 50m, aktiv = true, isUsedAsGutscheinTarif = true };
            gutscheinTarif.Save();
            // The voucher belongs to another person first; the final check asserts it now belongs
            // to the one being booked.
            var gutschein = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = schenker, Besteller = schenker, RefIDToTarif = gutscheinTarif, GutscheinCode = code, FromDate = DateTime.Today, ToDate = DateTime.Today.AddYears(1) };
            gutschein.Save();

            frmBookingSpecificationsNewPriceModel details = null;
            Kursbuchung(kurs, person, false, f =>
            {
                // Only the first details dialog is used; it opens the voucher entry by a click
                // queued to run after the dialog is shown.
                if (f is frmBookingSpecificationsNewPriceModel dialog && details == null)
                {
                    details = dialog;
                    dialog.BeginInvoke(new Action(() => Klick(dialog, "lblGutscheinCode")));
                    return true;
                }
                if (!(f is MITETOR.helperForms.getGutscheinCode eingabe))
                    return false;
                // The entry dialog must hold exactly one TextEdit, which takes the code.
                Alle(eingabe).OfType<DevExpress.XtraEditors.TextEdit>().Single().Text = code;
                KlickAuf(eingabe.AcceptButton);
                // Once the voucher is taken, the booking itself is left.
                details.BeginInvoke(new Action(() => KlickAuf(Feld<DevExpress.XtraEditors.SimpleButton>(details, "btnAbbrechen"))));
                return true;
            });

            Assert.Equal(person.TNID, start.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(gutschein.AutoIDNMTeilnehmerTarife).RefToTeilnehmer.TNID);
        }

        [Fact]
        public void ExtraCostsChangedInTheCourseBookingAreShownWithTheirNewTotal()
        {
            var kurs = Kurs(null, 10, 1, 8);
            var kosten = HelperClassStreamHelper.createExtraKostenTabelle(true);
            // One cost row: 1 unit of 10 net at 19 %, 11.90 gross; raising the units to 2 makes
            // 23.80.
            kosten.Rows.Add("Skriptgebühr", 1m, false, 10m, 19m, 11.9m, 11.9m, 10m, true);
            kurs.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromExtraKostenTabelle(kosten);
            // Without this flag set on the course, the extra-cost table would not be offered in
            // the booking.
            kurs.useExtrakostenTabelleBeiBuchung = true;
            kurs.Save();
            var person = Person("Krüger");

            frmBookingSpecificationsNewPriceModel details = null;
            string[] angezeigt = null;
            Kursbuchung(kurs, person, false, f =>
            {
                if (f is frmBookingSpecificationsNewPriceModel dialog && details == null)
                {
                    details = dialog;
                    // OnDoubleClick is protected on Control, so reflection raises the double-click
                    // that opens the cost editor, queued until the dialog is shown.
                    dialog.BeginInvoke(new Action(() => typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(Feld<Control>(dialog, "lstExtraKosten"), new object[] { EventArgs.Empty })));
                    return true;
                }
                if (!(f is MITETOR.helperForms.frmExtraKostenBearbeiten bearbeiten))
                    return false;
                // The editor must hold exactly one DataGridView; its first row's AnzahlEinheiten
                // cell is edited like a user would, so the editor sees a committed value.
                var tabelle = Alle(bearbeiten).OfType<DataGridView>().Single();
                tabelle.CurrentCell = tabelle.Rows[0].Cells["AnzahlEinheiten"];
                tabelle.BeginEdit(true);
                tabelle.EditingControl.Text = "2";
                tabelle.EndEdit();
                KlickAuf(bearbeiten.AcceptButton);
                // Once the dialog has handed its costs back (the list is filled again), the booking itself is left.
                var warten = new Timer { Interval = 50 };
                int runden = 0;
                warten.Tick += (o, e) =>
                {
                    var liste = Feld<DevExpress.XtraEditors.CheckedListBoxControl>(details, "lstExtraKosten");
                    // It waits while the editor is visible; once hidden, an empty list is retried
                    // for up to 40 ticks (about 2 s) before the items are read anyway.
                    if (bearbeiten.Visible || (liste.Items.Count == 0 && ++runden < 40))
                        return;
                    warten.Dispose();
                    angezeigt = liste.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => i.Value.ToString()).ToArray();
                    KlickAuf(Feld<DevExpress.XtraEditors.SimpleButton>(details, "btnAbbrechen"));
                };
                warten.Start();
                return true;
            });

            // Exactly one item is expected, its amount the 2 × 11.90 = 23.80 total, formatted by
            // getCurVal as the dialog formats it.
            Assert.Equal(new[] { "Skriptgebühr " + BookingMethods.getCurVal(23.8m) }, angezeigt);
        }

        [Fact]
        public void ADiscountCardBookedFromTheCourseBookingIsTheNewContractOfThePerson()
        {
            var kurs = Kurs(null, 10, 1, 8);
            var person = Person("Hahn");
            // An Abo with Rabattkarte set, so the card is a yearly tariff booked like any other.
            var karte = Abo(Name("Zehnerkarte Aqua"), 90m, new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar", anzahlZahlungen = 1 });
            karte.Rabattkarte = true;
            karte.Save();

            frmBookingSpecificationsNewPriceModel details = null;
            bool gebucht = false;
            Kursbuchung(kurs, person, false, f =>
            {
                if (f is frmBookingSpecificationsNewPriceModel dialog && details == null)
                {
                    details = dialog;
                    // The label opens the tariff dialog for a new card; the click is queued to run
                    // once the details dialog is up.
                    dialog.BeginInvoke(new Action(() => Klick(dialog, "lblNeueRabattkarte")));
                    return true;
                }
                // gebucht ensures the card is booked from only the first tariff dialog offered.
                if (f is frmBookingTarifSpecs specs && !gebucht)
                {
                    gebucht = true;
                    var liste = Feld<GridView>(specs, "gridMitgliedschaften");
                    liste.FocusedRowHandle = Enumerable.Range(0, liste.DataRowCount).Single(i => ((tblMitgliedschaft)liste.GetRow(i)).AutoIDMitgliedschaft == karte.AutoIDMitgliedschaft);
                    KlickAuf(Feld<GridControl>(specs, "dGVMitgliedschaften"));
                    // The booking click is queued so it runs after the grid selection; the doubly
                    // queued cancel on the details dialog is meant to run only after that.
                    specs.BeginInvoke(new Action(() => Klick(specs, "btnBuchungerstellen")));
                    // Back in the course booking, it is left; the new card stays valid.
                    details.BeginInvoke(new Action(() => details.BeginInvoke(new Action(() => KlickAuf(Feld<DevExpress.XtraEditors.SimpleButton>(details, "btnAbbrechen"))))));
                    return true;
                }
                // Any form with a private msgbox_text field is treated as a message box; once the
                // card is booked, such questions are answered No.
                if (f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null && gebucht)
                {
                    f.DialogResult = DialogResult.No;
                    return true;
                }
                return false;
            });

            var vertrag = new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Single(t => t.RefToTeilnehmer.TNID == person.TNID);
            // Single proves the card is the person's only contract, as the course booking was
            // cancelled, and it must not be expired.
            Assert.Equal((karte.AutoIDMitgliedschaft, false), (vertrag.RefIDToTarif.AutoIDMitgliedschaft, vertrag.Expired));
        }

        [Fact]
        public void ADiscountCardBookedInTheTariffDialogTakesItsShareOffTheNextCourse()
        {
            var karte = Abo(Name("10er Rabattkarte"), 30m, new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar", anzahlZahlungen = 1 });
            karte.Rabattkarte = true;
            karte.RabattkarteProzent = true;
            // A percentage card: 0.1 stands for 10 % off the next course.
            karte.RabattInProzent = 0.1m;
            karte.Save();
            var person = Person("Vogt");
            using (var specs = Buchungsdialog(karte, person))
                Assert.Empty(MitDialogen(() => Klick(specs, "btnBuchungerstellen")));
            var kurs = Kurs(null, 10, 1, 8);
            // Net 150 at 19 % VAT, with discounts allowed on the template; the card's 10 % off
            // makes 150 × 1.19 × 0.9 = 160.65.
            kurs.KursIDReftblKursPool.GesamtPreis = 150m;
            kurs.KursIDReftblKursPool.UmsatzsteuerWert = 19m;
            kurs.KursIDReftblKursPool.Rabatt = true;
            kurs.KursIDReftblKursPool.Save();

            Kursbuchung(kurs, person, true, f => false);

            Session gelesen = start.AusDerDatenbank();
            // The course contract is the one with a course reference; the card contract has none.
            var vertrag = new XPQuery<tblTarifeTeilnehmer>(gelesen).Single(t => t.RefToTeilnehmer.TNID == person.TNID && t.GuidIDFromCourse != null);
            Assert.Equal(160.65m, new XPQuery<tblCashTermine>(gelesen).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife).Sum(c => c.CashBetrag));
        }

        [Fact]
        public void BankDataEnteredInTheTariffBookingAreStoredAndOfferTheDirectDebit()
        {
            // A direct-debit method with KontoRequired and isSEPABased, so the dialog asks for
            // bank data before the person has any.
            var tarif = Abo(Name("Monatsabo"), 30m, new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Lastschrift", anzahlZahlungen = 1, KontoRequired = true, isSEPABased = true });
            var person = Person("Roth");
            using (var specs = Buchungsdialog(tarif, person))
            {
                var zahlart = Feld<DevExpress.XtraEditors.ComboBoxEdit>(specs, "cboZahlart");
                // With no account stored, the payment box shows the prompt for bank data instead
                // of the method.
                Assert.StartsWith("Bitte hinterlegen Sie Kontodaten", zahlart.Text);
                MitDialogen(() => Klick(specs, "btnBankData"), f =>
                {
                    if (!(f is MITETOR.helperForms.bankAccount dialog)) return false;
                    Feld<Control>(dialog, "txtInhaber").Text = "Lena Roth";
                    // Entered with spaces; the stored IBAN checked below has them removed.
                    Feld<Control>(dialog, "txtIBAN").Text = "DE89 3704 0044 0532 0130 00";
                    ((Button)dialog.AcceptButton).PerformClick();
                    return true;
                });
                // After the account is entered, "Lastschrift" is among the payment choices.
                Assert.Contains("Lastschrift", zahlart.Properties.Items.Cast<object>().Select(o => o.ToString()));
            }
            // The person must end up with exactly one bank account.
            var konto = Assert.Single(start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).TeilnehmerBank);
            Assert.Equal(("Lena Roth", "DE89370400440532013000"), (konto.KontoInhaber, konto.IBANCode));
        }

        [Fact]
        public void ADiscountCardUncheckedStaysUncheckedWhenThePriceModelChanges()
        {
            var tarif = Abo(Name("Kursabo"), 100m, new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar", anzahlZahlungen = 1 });
            tarif.tarifDefinition = tblMitgliedschaft.tarifArt.KursTarif;
            // A course tariff with a reduced price, so cboPriceModell offers "reduzierter Preis".
            tarif.BasePriceReduziert = 80m;
            tarif.Save();
            var person = Person("Lang");
            // The person's existing card contract carries a voucher code and a value of 10; it
            // should be the only entry in chkLstRabattkarten.
            new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = tarif, RabattCard = true, GutscheinCode = Name("G"), abweichenderRabattkartenwert = 10m, Description = "Gutschein" }.Save();
            using (var specs = Buchungsdialog(tarif, person))
            {
                var karten = Feld<DevExpress.XtraEditors.CheckedListBoxControl>(specs, "chkLstRabattkarten");
                // The item is unchecked through the inner CheckedListBox, and DoEvents lets the
                // control process the change before the price model is switched.
                Alle(karten).OfType<CheckedListBox>().Single().SetItemChecked(0, false);
                Application.DoEvents();
                Feld<DevExpress.XtraEditors.BaseEdit>(specs, "cboPriceModell").EditValue = "reduzierter Preis";
                Assert.Equal(CheckState.Unchecked, Assert.Single(karten.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()).CheckState);
            }
        }

        [Fact]
        public void ANegativeFixedDiscountIsTakenAsDiscountAndLowersTheGrossPayment()
        {
            var tarif = Abo(Name("Halbjahresabo"), 100m, new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar", anzahlZahlungen = 1 });
            var person = Person("Kuhn");
            using (var specs = Buchungsdialog(tarif, person))
            {
                // Enables the fixed discount, so its spin editor is used.
                Feld<DevExpress.XtraEditors.CheckEdit>(specs, "chkRabattFix").Checked = true;
                var rabatt = Feld<DevExpress.XtraEditors.BaseEdit>(specs, "spinRabattFix");
                rabatt.EditValue = -20m;
                // Validation is run inside MitDialogen so any message it raises is answered; it is
                // expected to turn −20 into 20.
                MitDialogen(() => rabatt.DoValidate());
                Assert.Equal(20m, Convert.ToDecimal(rabatt.EditValue));
                Assert.Empty(MitDialogen(() => Klick(specs, "btnBuchungerstellen")));
            }
            Session gelesen = start.AusDerDatenbank();
            var vertrag = new XPQuery<tblTarifeTeilnehmer>(gelesen).Single(t => t.RefToTeilnehmer.TNID == person.TNID);
            var zahlungen = new XPQuery<tblCashTermine>(gelesen).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife).ToList();
            // The payments total the 100 net plus 19 % VAT, less the 20 discount: 119 − 20 = 99.
            Assert.Equal(100m * 1.19m - 20m, zahlungen.Sum(z => z.CashBetrag));
        }
    }
}
