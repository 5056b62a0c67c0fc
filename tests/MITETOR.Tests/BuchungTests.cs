/*
 * Drives the booking workspace through its own controls against the database and checks what each
 * action stores. Kurs and Person write a course (with its course type, tariff, room and dates) and
 * a person through the default XPO session. Maske then opens the booking document manager, and its
 * constructor loads the caches the screens read, so every course and person a test uses is created
 * before its Maske. Each test picks a course and a person with Waehle, triggers buttons or menu
 * items through the Bedienung helpers, answers the dialogs they open in callbacks, and reads the
 * results back through a session from the Programmstart fixture. Program settings that a test
 * changes are shared through publicProperties.Instance(), so each is saved first and restored in a
 * finally block. Mailserver runs a minimal SMTP listener on the loopback address that the mail
 * tests send to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using K3Daten;
using K3Daten.Data;
using MITETOR.Booking.Navigation;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The booking workspace (tile "Normale Buchung" of the booking document manager).</summary>
    [Collection("Programm")]
    public class BuchungTests
    {
        /// <summary>
        /// Handed in by xUnit for the "Programm" collection; the tests read stored results back
        /// through its AusDerDatenbank session and some call MitRechten on it.
        /// </summary>
        readonly Programmstart start;

        public BuchungTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>
        /// A course in a room, of a course type costing 120 paid in cash and settled by its course
        /// tariff, with a date (18:00 to 19:00) on each day given from today.
        /// </summary>
        internal static tblKursTimelineMainEntry Kurs(string name, params int[] tage)
        {
            // Everything is created in the default session, the same one the screens work on, so
            // each object is saved before a Maske loads the caches.
            Session session = XpoDefault.Session;
            var standort = new tblKursstandorte(session) { Standortname = "Zentrum" };
            standort.Save();
            var raum = new tblKursortDetails(session) { Aktiv = true, DisplayName = "Saal", Raum = "Saal", refTotblKurstandorte = standort };
            raum.Save();
            // The short code takes the first two letters of the name, so the name needs at least
            // two characters; "Pilates" gives "PI". GesamtPreis 120 is the amount the first test
            // expects on the cash invoice.
            var art = new tblKursPool(session) { KursBezeichung = name, KursShort = name.Substring(0, 2).ToUpper(), TeilnehmerLimit = 10, Aktiv = true, GesamtPreis = 120m };
            // A single payment method "Bar" is stored on the course type; the booking tests expect
            // it again as the contract's paymentMethod and as the invoice's Zahlart.
            var zahlarten = new KursOrganizer.PaymentMethodList();
            zahlarten.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar" });
            art.setPaymentMethods(zahlarten);
            art.Save();
            // AsDefinedByCourse marks the tariff as priced by the course. The link in
            // tblNMKurseTarife below ties it to the course type, and its description "Kursgebühr "
            // + name is what a booked contract shows, for example "Kursgebühr Pilates".
            var tarif = new tblMitgliedschaft(session) { Description = "Kursgebühr " + name, AsDefinedByCourse = true, aktiv = true };
            tarif.Save();
            new tblNMKurseTarife(session) { RefIDToTarif = tarif, RefToKursPool = art }.Save();
            // The course number adds six hex digits of a fresh Guid to the short code, for example
            // "PI-3fa2c1". The tests find the course's row in dialog grids by this number, so two
            // courses of the same name stay apart.
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = name, Kursnummer = art.KursShort + "-" + Guid.NewGuid().ToString("N").Substring(0, 6), KursIDReftblKursPool = art, KursRaumID = raum };
            kurs.Save();
            // Each value is a day offset from today and may be negative for a date already past.
            // For example, Kurs("Zumba", 3, 10) gives dates at 18:00 to 19:00 three days and ten
            // days from today.
            foreach (int tag in tage)
            {
                var termin = new tblKursTimeline(session) { StartTime = DateTime.Today.AddDays(tag).AddHours(18), EndTime = DateTime.Today.AddDays(tag).AddHours(19), KursRaumID = raum };
                kurs.KursTimeLine.Add(termin);
                termin.Save();
            }
            // Called only after all dates are attached and saved, so the calculated fields are
            // worked out from the full list of dates; the course is then saved a second time to
            // store them.
            kurs.updateCalculatedFields();
            kurs.Save();
            return kurs;
        }

        internal static tblTeilnehmer Person(string nachname)
        {
            // Every person is "Frau Berta" with the given surname, and DisplayName is "surname,
            // Berta". The address export test relies on the salutation "Frau".
            var person = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Frau", Vorname = "Berta", Nachname = nachname, DisplayName = nachname + ", Berta", repGuid = streamHelper.getGuid() };
            // The first save is needed so that TNID holds the stored key before it is copied into
            // GroupIndex below.
            person.Save();
            // As the address book files a new contact: heading a group of its own.
            person.GroupIndex = person.TNID;
            person.GroupIndexRepGuid = person.repGuid;
            person.Save();
            return person;
        }

        /// <summary>The booking document manager in a window; the booking tile opened as the user opens it.</summary>
        sealed class Maske : IDisposable
        {
            /// <summary>
            /// A fixed size of 1400 by 900, so the grids lay out their rows; the tooltip test works
            /// out a cell rectangle from this layout.
            /// </summary>
            public readonly Form Fenster = new Form { Width = 1400, Height = 900 };
            /// <summary>
            /// Docked to fill the window, so the booking control gets the whole client area.
            /// </summary>
            public readonly BookingDocumentManager Manager = new BookingDocumentManager { Dock = DockStyle.Fill };
            /// <summary>
            /// The control hosted in the manager's booking document. It is read on each access, so
            /// it reflects whatever document the manager holds at that moment.
            /// </summary>
            public MITETOR.Booking.Booking Buchung => (MITETOR.Booking.Booking)Manager.bookingDocument.Control;

            /// <summary>
            /// The order matters: the caches are loaded first, then the manager is shown, then the
            /// booking document is activated as a click on its tile does. DoEvents lets the
            /// controls handle the queued load and layout messages before the test goes on.
            /// </summary>
            public Maske()
            {
                // What the main form loads at start for the screens: persons, course dates, courses.
                centralTempDataStore.Instance().xpTeilnehmerLoad();
                // The course dates and the course list are loaded after the persons; the course
                // list view in Waehle only knows courses that exist when these run.
                centralTempDataStore.Instance().xpKursTermineLoad();
                centralTempDataStore.Instance().loadInitialCourses(null, false, false);
                Fenster.Controls.Add(Manager);
                Zeige(Fenster);
                Manager.windowsUIView1.ActivateDocument(Manager.bookingDocument);
                Application.DoEvents();
            }

            /// <summary>
            /// Looks up a view of the booking control by its member name; the tests use it to read
            /// grid rows and to focus them.
            /// </summary>
            public ColumnView Sicht(string name) => Feld<ColumnView>(Buchung, name);

            /// <summary>Clicks the course in the course list and focuses the person in the address book.</summary>
            public void Waehle(tblKursTimelineMainEntry kurs, tblTeilnehmer person)
            {
                // Single throws unless the course appears exactly once in the current course list,
                // so a course missing from the caches fails the test here.
                var kurse = Sicht("advBandedGridaktuelleKurse");
                int zeile = Enumerable.Range(0, kurse.RowCount).Single(i => ((tblKursTimelineMainEntry)kurse.GetRow(i)).GuidKursID == kurs.GuidKursID);
                // The row is clicked in the grid control instead of having the view's focus set,
                // so the same handlers run as when a user picks the course.
                KlickeZeile(Feld<GridControl>(Buchung, "gridControl1"), zeile);
                // The address-book focus is set through the booking control's own method, which
                // refreshes that grid and selects the person there.
                Buchung.refreshGridAndSelectTeilnehmer(person);
            }

            /// <summary>Focuses the person's row in the registrations of the course shown.</summary>
            public void WaehleAnmeldung(tblTeilnehmer person)
            {
                // Rows of this view are DataRepresentationParticipantslist objects and are matched
                // by TNID. Single requires the person to be registered exactly once in the course
                // shown, so Waehle must have chosen that course before.
                var anmeldungen = Sicht("gridAktuelleAnmeldungen");
                int zeile = Enumerable.Range(0, anmeldungen.RowCount).Single(i => ((DataRepresentationParticipantslist)anmeldungen.GetRow(i)).TNID == person.TNID);
                KlickeZeile(Feld<GridControl>(Buchung, "dGVAktuelleAnmeldungen"), zeile);
            }

            /// <summary>Books the chosen person into the chosen course, taking all dates and answering yes.</summary>
            public List<string> Buche() => MitBestaetigung(() => Klick(Buchung, "btnBookCourse"), f => false);

            public void Dispose()
            {
                // Disposing the window also disposes the manager and the booking control it
                // contains.
                Fenster.Dispose();
            }
        }

        [Fact]
        public void ABookedPersonGetsAContractForAllDatesAndTheCourseFeeAsCashInvoice()
        {
            // Two dates, three and ten days from today, so the booking must create two date
            // registrations under one contract.
            var kurs = Kurs("Pilates", 3, 10);
            var person = Person("Bucher");
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                maske.Buche();

                // Results are read back through the fixture's session, not through the default
                // session the screen writes to.
                Session db = start.AusDerDatenbank();
                var vertrag = new XPQuery<tblTarifeTeilnehmer>(db).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
                // The contract must point at the course, carry the course tariff's description and
                // the course type's payment method "Bar", and be running (Expired false).
                Assert.Equal((kurs.GuidKursID, "Kursgebühr Pilates", "Bar", false), (vertrag.GuidIDFromCourse.GuidKursID, vertrag.RefIDToTarif.Description, vertrag.paymentMethod, vertrag.Expired));
                var termine = new XPQuery<tblNMKurseTeilnehmer>(db).Where(t => t.RefIDtblTeilnehmer.TNID == person.TNID).ToList();
                Assert.Equal(2, termine.Count);
                // Each registration must be a participant (not a waiting-list entry) and be billed
                // on the contract just found.
                Assert.All(termine, t => Assert.True(t.Teilnehmer && t.VerrechnungsID.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife));
                // Exactly one cash entry is expected for the contract: 120 from the course type's
                // GesamtPreis, paid "Bar" and ordered by the person.
                var rechnung = new XPQuery<tblCashTermine>(db).Single(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife);
                Assert.Equal((120m, "Bar", person.TNID), (rechnung.CashBetrag, rechnung.Zahlart, rechnung.Besteller.TNID));
                // The registrations grid must hold just this one row once the booking is done, so
                // the screen refreshes its list without a new Maske.
                var anmeldung = (DataRepresentationParticipantslist)Assert.Single(Enumerable.Range(0, maske.Sicht("gridAktuelleAnmeldungen").RowCount).Select(i => maske.Sicht("gridAktuelleAnmeldungen").GetRow(i)));
                Assert.Equal((person.TNID, true), (anmeldung.TNID, anmeldung.Teilnehmer));
            }
        }

        [Fact]
        public void WithLeadersAllowedAsParticipantsABookedPersonIsNotBookedIntoTheCourseAgain()
        {
            var kurs = Kurs("Rueckenfit", 3, 10);
            var person = Person("Doppelt");
            // The settings object is shared by every screen and every test, so the old value is
            // kept and put back in finally.
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = einstellungen.NutzeKursleiterTeilnehmerDoppelBelegungInDerTeilnehmerListe;
            einstellungen.NutzeKursleiterTeilnehmerDoppelBelegungInDerTeilnehmerListe = true;
            try
            {
                using (var maske = new Maske())
                {
                    maske.Waehle(kurs, person);
                    // The first booking succeeds; the second one, for the same person and course,
                    // must be refused with the duplicate-entries message.
                    maske.Buche();
                    maske.Waehle(kurs, person);
                    // The expected text is built from TranslationStrings, so the test follows the
                    // translation of the message and not a fixed German string.
                    Assert.Contains("XtraMessageBox: " + TranslationStrings.TLS_DoppelteEintraege, maske.Buche());
                }
            }
            finally
            {
                einstellungen.NutzeKursleiterTeilnehmerDoppelBelegungInDerTeilnehmerListe = vorher;
            }

            Session db = start.AusDerDatenbank();
            // After the refused second booking there is still one contract and two date
            // registrations, the ones from the first booking.
            Assert.Single(new XPQuery<tblTarifeTeilnehmer>(db).Where(v => v.RefToTeilnehmer.TNID == person.TNID));
            Assert.Equal(2, new XPQuery<tblNMKurseTeilnehmer>(db).Count(t => t.RefIDtblTeilnehmer.TNID == person.TNID));
        }

        [Fact]
        public void TheContactOfABookingIsChosenFromThePersonsOfTheBookersGroup()
        {
            var kurs = Kurs("Aquafit", 3, 10);
            var person = Person("Gruppe");
            // Kurt is put into Berta's group by GroupIndex = person.TNID. Fremd is a separate
            // person heading a group of its own, made by Person.
            var kontakt = new tblTeilnehmer(XpoDefault.Session) { Vorname = "Kurt", Nachname = "Gruppe", DisplayName = "Gruppe, Kurt", GroupIndex = person.TNID };
            kontakt.Save();
            var fremd = Person("Fremd");
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                maske.Buche();
                maske.WaehleAnmeldung(person);
                // Starts as 0 and not as null, so a null afterwards can only come from the lookup
                // editor refusing Fremd's name.
                object fremdGewaehlt = 0;
                // The contact menu works on the focused registration, which WaehleAnmeldung set
                // just before.
                MitDialogen<MITETOR.helperForms.frmPeopleHelper>(() => Menue(maske.Buchung, "ansprechpartnerEditierenToolStripMenuItem"), auswahl =>
                {
                    var liste = Feld<DevExpress.XtraEditors.LookUpEdit>(auswahl, "leAdress");
                    // Typing the outside person's name must leave EditValue null, since the lookup
                    // offers only the persons of the booker's group.
                    liste.Text = fremd.DisplayName;
                    fremdGewaehlt = liste.EditValue;
                    liste.Text = kontakt.DisplayName;
                    Klick(auswahl, "btnOK");
                });
                Assert.Null(fremdGewaehlt);
            }
            var vertrag = new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
            // Applicant is the contact stored on the contract; it must be Kurt, chosen from the
            // group.
            Assert.Equal(kontakt.TNID, vertrag.Applicant.TNID);
        }

        [Fact]
        public void ACancelledBookingEndsTheContractWithItsReasonAndFreesTheComingDates()
        {
            var kurs = Kurs("Yoga", 3, 10);
            var person = Person("Storno");
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                maske.Buche();
                maske.WaehleAnmeldung(person);
                // The cancellation reason dialog offers the rows of this legacy table. "Umzug" is
                // added only when it is missing, so running the test again does not add a second
                // row.
                var gruende = globaleWerte.Instance().dsLegacy.Tables["Kuendigungsgruende"];
                if (gruende.Select("KuendigungsgruendeText = 'Umzug'").Length == 0)
                    gruende.Rows.Add("Umzug");
                // Two dialogs are answered. In the Storno menu the option to cancel without
                // cancelling the invoice is clicked, and in the reason drop-down "Umzug" is chosen
                // by its index in the list.
                var dialoge = MitBestaetigung(() => Klick(maske.Buchung, "lblAuswahlStornieren"), f =>
                {
                    if (f is MITETOR.helperForms.StornoProviderMenu)
                        KlickeKnopf(f, "Ohne Rechnungsstorno abmelden");
                    else if (f is MITETOR.helperForms.DropDownDecision grund)
                        grund.selectedIndex = grund.comboList.IndexOf("Umzug");
                    // True only for the Storno menu, which is answered by its button click; the
                    // reason dialog returns false after its index is set.
                    return f is MITETOR.helperForms.StornoProviderMenu;
                });

                Session db = start.AusDerDatenbank();
                var vertrag = new XPQuery<tblTarifeTeilnehmer>(db).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
                // A cancellation must leave the contract expired with the chosen reason, a note
                // that the course booking was annulled, and a last history entry marked as a
                // cancellation.
                Assert.True(vertrag.Expired);
                Assert.Equal("Umzug", vertrag.ContractQuitReason);
                Assert.Contains("Kursbuchung annuliert", vertrag.Buchungsvermerk);
                Assert.True(vertrag.getContractHistory(vertrag.ContractHistory).Data.Last().isKuendigung);
                // Both date registrations of the person are removed, and the registrations grid on
                // the screen is empty.
                Assert.Empty(new XPQuery<tblNMKurseTeilnehmer>(db).Where(t => t.RefIDtblTeilnehmer.TNID == person.TNID));
                Assert.Equal(0, maske.Sicht("gridAktuelleAnmeldungen").RowCount);
            }
        }

        [Fact]
        public void RemovingAPersonWithoutContractAfterACancellationLeavesTheCancelledContractAndItsCourseUnitsAsTheyAre()
        {
            var kurs = Kurs("Qigong", 3, 10);
            var person = Person("Erststorno");
            var ohneVertrag = Person("Ohnevertrag");
            // Ohnevertrag is registered on every date with no VerrechnungsID, so this registration
            // has no contract behind it.
            foreach (var termin in kurs.KursTimeLine)
                new tblNMKurseTeilnehmer(XpoDefault.Session) { GuidIDKurs = kurs.GuidKursID, RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = ohneVertrag, Teilnehmer = true }.Save();
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            // Both settings are kept as a tuple and restored together in finally. Turning both on
            // makes cancellations write course-unit entries for the person.
            var vorher = (einstellungen.nutzeCourseUnitCounterOnBookingForm, einstellungen.nutzeGutschriftsgewährungAufVerrechnungsstunden);
            einstellungen.nutzeCourseUnitCounterOnBookingForm = einstellungen.nutzeGutschriftsgewährungAufVerrechnungsstunden = true;
            try
            {
                using (var maske = new Maske())
                {
                    maske.Waehle(kurs, person);
                    maske.Buche();
                    maske.WaehleAnmeldung(person);
                    MitBestaetigung(() => Klick(maske.Buchung, "lblAuswahlStornieren"), f =>
                    {
                        if (f is MITETOR.helperForms.StornoProviderMenu)
                            KlickeKnopf(f, "Ohne Rechnungsstorno abmelden");
                        return f is MITETOR.helperForms.StornoProviderMenu;
                    });
                    // After Berta's cancellation, Ohnevertrag's registration is removed the same
                    // way; all its dialogs are left to the default answer.
                    maske.WaehleAnmeldung(ohneVertrag);
                    MitBestaetigung(() => Klick(maske.Buchung, "lblAuswahlStornieren"), f => false);
                }
            }
            finally
            {
                (einstellungen.nutzeCourseUnitCounterOnBookingForm, einstellungen.nutzeGutschriftsgewährungAufVerrechnungsstunden) = vorher;
            }

            Session db = start.AusDerDatenbank();
            var vertrag = new XPQuery<tblTarifeTeilnehmer>(db).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
            // Still a single cancellation entry in Berta's history: removing the person without a
            // contract must not write to her contract.
            Assert.Single(vertrag.getContractHistory(vertrag.ContractHistory).Data.Where(h => h.isKuendigung));
            Assert.Empty(new XPQuery<tblNMKurseTeilnehmer>(db).Where(t => t.RefIDtblTeilnehmer.TNID == ohneVertrag.TNID));
            // Berta's unit account must hold a negative entry, and all its entries must add up to
            // 0: the units of the cancellation entries are not booked a second time.
            var konto = db.GetObjectByKey<tblTeilnehmer>(person.TNID).getCourseUnitCounters().data;
            Assert.Contains(konto, e => e.courseUnits < 0);
            Assert.Equal(0m, konto.Sum(e => e.courseUnits));
        }

        [Fact]
        public void AMoveTakesTheContractIntoTheRunningCourseFromTheChosenDateAndFreesTheOldDates()
        {
            var alt = Kurs("Zumba", 3, 10);
            // The target course has dates two days ago, in five days and in twelve days, and it is
            // set running, so the move offers a choice of start date.
            var neu = Kurs("Zirkel", -2, 5, 12);
            neu.Status = buchungsStatus.laufend;
            neu.Save();
            var person = Person("Umbucher");
            using (var maske = new Maske())
            {
                maske.Waehle(alt, person);
                maske.Buche();
                maske.WaehleAnmeldung(person);
                // The move runs through two dialogs: a course list, where the row with the new
                // course number is made current, and a date helper, where the date five days from
                // today is focused and taken over.
                var dialoge = MitBestaetigung(() => Klick(maske.Buchung, "lblUmbuchenSpezial"), f =>
                {
                    if (f is MITETOR.helperForms.changeCourseK3HelperForms)
                    {
                        var liste = Feld<DataGridView>(f, "grid");
                        // The course is chosen by setting CurrentCell to a cell of its row,
                        // matching the Kursnummer column against the number made in Kurs.
                        liste.CurrentCell = liste.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Kursnummer"].Value == neu.Kursnummer).Cells[0];
                    }
                    if (f is MITETOR.helperForms.TerminBuchungshelfer)
                    {
                        var termine = Feld<ColumnView>(f, "gridView1");
                        termine.FocusedRowHandle = Enumerable.Range(0, termine.RowCount).Single(i => ((tblKursTimeline)termine.GetRow(i)).StartTime.Date == DateTime.Today.AddDays(5));
                        Klick(f, "btnübernehmen");
                    }
                    // True only for the date helper, which is closed by its own button; the course
                    // list returns false.
                    return f is MITETOR.helperForms.TerminBuchungshelfer;
                });

                // Success is checked through the message text shown by the screen, collected by
                // MitBestaetigung.
                Assert.Contains(dialoge, d => d.StartsWith("XtraMessageBox: Das umbuchen hat funktioniert"));
                Session db = start.AusDerDatenbank();
                var vertrag = new XPQuery<tblTarifeTeilnehmer>(db).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
                // The same contract now points at the new course and is still running.
                Assert.Equal((neu.GuidKursID, false), (vertrag.GuidIDFromCourse.GuidKursID, vertrag.Expired));
                // The last history entry names the move as from one course Guid "in" another, so
                // it must end with " in " and the new course's Guid.
                Assert.EndsWith(" in " + neu.GuidKursID, vertrag.getContractHistory(vertrag.ContractHistory).Data.Last().umbuchungKursVonGuidPlusInGuid);
                var termine = new XPQuery<tblNMKurseTeilnehmer>(db).Where(t => t.RefIDtblTeilnehmer.TNID == person.TNID).ToList();
                // From day five on, the new course's dates are days 5 and 12, so two registrations
                // at 18:00 are expected; the date two days ago and the old course's dates are
                // gone.
                Assert.Equal(new[] { DateTime.Today.AddDays(5).AddHours(18), DateTime.Today.AddDays(12).AddHours(18) }, termine.Select(t => t.RefIDtblKursTimeline.StartTime).OrderBy(t => t));
                Assert.All(termine, t => Assert.True(t.Teilnehmer && t.GuidIDKurs == neu.GuidKursID));
            }
        }

        [Fact]
        public void AMoveOfARegistrationBilledByAMembershipLetsTheUserChooseAmongTheCoursesContracts()
        {
            var alt = Kurs("Tanz", 3, 10);
            var neu = Kurs("Ballett", 4, 11);
            // The target course is full with a waiting list; the move still puts the registrations
            // into it.
            neu.Status = buchungsStatus.ausgebuchtMitWarteliste;
            neu.Save();
            var person = Person("Mehrvertrag");
            // A membership contract with no course, which the registrations below are billed on.
            var mitgliedschaft = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Mitgliedschaft" }, FromDate = DateTime.Today };
            mitgliedschaft.Save();
            // An expired contract for the old course beside the running one, so the dialog must
            // offer the course's contracts and the test picks the running one by its ID.
            var frueher = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, GuidIDFromCourse = alt, FromDate = DateTime.Today, Expired = true };
            frueher.Save();
            var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, GuidIDFromCourse = alt, FromDate = DateTime.Today };
            vertrag.Save();
            foreach (var termin in alt.KursTimeLine)
                new tblNMKurseTeilnehmer(XpoDefault.Session) { GuidIDKurs = alt.GuidKursID, RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, Teilnehmer = true, VerrechnungsID = mitgliedschaft, mitTarifVerrechnet = true }.Save();
            using (var maske = new Maske())
            {
                maske.Waehle(alt, person);
                maske.WaehleAnmeldung(person);
                var dialoge = MitBestaetigung(() => Klick(maske.Buchung, "lblUmbuchenSpezial"), f =>
                {
                    if (f is MITETOR.helperForms.changeCourseK3HelperForms)
                    {
                        var liste = Feld<DataGridView>(f, "grid");
                        liste.CurrentCell = liste.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Kursnummer"].Value == neu.Kursnummer).Cells[0];
                    }
                    if (f is MITETOR.helperForms.DropDownDecision wahl)
                        wahl.selectedIndex = wahl.comboList.IndexOf(vertrag.AutoIDNMTeilnehmerTarife.ToString());
                    return false;
                });

                Assert.Contains(dialoge, d => d.StartsWith("XtraMessageBox: Das umbuchen hat funktioniert"));
                var termine = new XPQuery<tblNMKurseTeilnehmer>(start.AusDerDatenbank()).Where(t => t.RefIDtblTeilnehmer.TNID == person.TNID).ToList();
                // Both registrations must end up in the new course, one for each of its dates four
                // and eleven days from today.
                Assert.Equal(2, termine.Count);
                Assert.All(termine, t => Assert.Equal(neu.GuidKursID, t.GuidIDKurs));
            }
        }

        [Fact]
        public void AnExtraCourseBookingForTheMarkedRegistrationsSkipsOnlyThePersonAlreadyInTheChosenCourse()
        {
            var kurs = Kurs("Pilates", 3, 10);
            var zusatz = Kurs("Rueckenfit", 4, 11);
            // The extra course is set Anstehend, and Schonda already sits on both of its dates
            // without a contract.
            zusatz.Status = buchungsStatus.Anstehend;
            zusatz.Save();
            var schonDa = Person("Schonda");
            var neu = Person("Neuzugang");
            foreach (var termin in zusatz.KursTimeLine)
                new tblNMKurseTeilnehmer(XpoDefault.Session) { GuidIDKurs = zusatz.GuidKursID, RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = schonDa, Teilnehmer = true }.Save();
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, schonDa);
                maske.Buche();
                maske.Waehle(kurs, neu);
                maske.Buche();
                ((DevExpress.XtraGrid.Views.Grid.GridView)maske.Sicht("gridAktuelleAnmeldungen")).SelectAll();
                MitBestaetigung(() => Menue(maske.Buchung, "zusatzKursbuchungFürAlleSelektiertenTNsToolStripMenuItem"), f =>
                {
                    if (f is MITETOR.helperForms.changeCourseK3HelperForms)
                    {
                        var liste = Feld<DataGridView>(f, "grid");
                        // The extra course is picked in the course list by its number; every other
                        // dialog is left to the default answer.
                        liste.CurrentCell = liste.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Kursnummer"].Value == zusatz.Kursnummer).Cells[0];
                    }
                    return false;
                });
            }

            Session db = start.AusDerDatenbank();
            // Schonda, already in the extra course, gets no contract for it, while Neuzugang gets
            // one contract and two registrations, one for each of its dates.
            Assert.Empty(new XPQuery<tblTarifeTeilnehmer>(db).Where(v => v.RefToTeilnehmer.TNID == schonDa.TNID && v.GuidIDFromCourse.GuidKursID == zusatz.GuidKursID));
            Assert.Single(new XPQuery<tblTarifeTeilnehmer>(db).Where(v => v.RefToTeilnehmer.TNID == neu.TNID && v.GuidIDFromCourse.GuidKursID == zusatz.GuidKursID));
            Assert.Equal(2, new XPQuery<tblNMKurseTeilnehmer>(db).Count(t => t.RefIDtblTeilnehmer.TNID == neu.TNID && t.GuidIDKurs == zusatz.GuidKursID));
        }

        [Fact]
        public void ALateEntryIntoARunningCourseBooksFromThePickedDateOnAndTheCourseKeepsRunning()
        {
            // The dates lie one week before and 3, 10 and 17 days after today, so the course has
            // started already.
            var kurs = Kurs("Spaetstart", -7, 3, 10, 17);
            // As the course editor sets a status: on the course and on each of its dates.
            kurs.Status = buchungsStatus.running;
            kurs.Save();
            foreach (var termin in kurs.KursTimeLine)
            {
                termin.Status = buchungsStatus.running;
                termin.Save();
            }
            var person = Person("Spaet");
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = einstellungen.KursBuchungsOptionSpaeteinstiegTermineBelegen;
            // Erstausgewaehlter makes a late booking start at the date the user picks in the date
            // helper.
            einstellungen.KursBuchungsOptionSpaeteinstiegTermineBelegen = KursOrganizer.CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.Erstausgewaehlter;
            try
            {
                using (var maske = new Maske())
                {
                    maske.Waehle(kurs, person);
                    // The booking button is clicked directly, not through Buche, so the date
                    // helper can be answered; in it the date ten days from today is focused and
                    // taken over.
                    MitBestaetigung(() => Klick(maske.Buchung, "btnBookCourse"), f =>
                    {
                        if (!(f is MITETOR.helperForms.TerminBuchungshelfer))
                            return false;
                        var termine = Feld<ColumnView>(f, "gridView1");
                        termine.FocusedRowHandle = Enumerable.Range(0, termine.RowCount).Single(i => ((tblKursTimeline)termine.GetRow(i)).StartTime.Date == DateTime.Today.AddDays(10));
                        Klick(f, "btnübernehmen");
                        return true;
                    });
                }
            }
            finally
            {
                einstellungen.KursBuchungsOptionSpaeteinstiegTermineBelegen = vorher;
            }

            Session db = start.AusDerDatenbank();
            var gebucht = new XPQuery<tblNMKurseTeilnehmer>(db).Where(t => t.RefIDtblTeilnehmer.TNID == person.TNID).Select(t => t.RefIDtblKursTimeline.StartTime).ToList();
            // Taking day 10 gives days 10 and 17, so two registrations at 18:00 are expected. The
            // date already past and day 3 are left out.
            Assert.Equal(new[] { DateTime.Today.AddDays(10).AddHours(18), DateTime.Today.AddDays(17).AddHours(18) }, gebucht.OrderBy(t => t));
            // Booking late must not change the course status, read back from the database.
            Assert.Equal(buchungsStatus.running, db.GetObjectByKey<tblKursTimelineMainEntry>(kurs.GuidKursID).Status);
        }

        [Fact]
        public void APlannedCourseWhoseMinimumIsReachedByABookingTakesPlace()
        {
            var kurs = Kurs("Mindestzahl", 4, 11);
            // With a minimum of one participant, the first booking reaches it.
            kurs.KursIDReftblKursPool.TeilnehmerMin = 1;
            kurs.KursIDReftblKursPool.Save();
            kurs.Status = buchungsStatus.geplant;
            kurs.Save();
            foreach (var termin in kurs.KursTimeLine)
            {
                // The dates are set to geplant as well, like the course.
                termin.Status = buchungsStatus.geplant;
                termin.Save();
            }
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, Person("Mindest"));
                maske.Buche();
            }

            // The course that was geplant must now be findetStatt after one booking.
            Assert.Equal(buchungsStatus.findetStatt, start.AusDerDatenbank().GetObjectByKey<tblKursTimelineMainEntry>(kurs.GuidKursID).Status);
        }

        [Fact]
        public void AnInternalNoteWrittenOnABookingOfTheHistoryIsStoredOnItsContract()
        {
            var kurs = Kurs("Tango", 5);
            var person = Person("Vermerk");
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                maske.Buche();
                // The contract's ID is used to find its row in the booking history grid.
                var vertrag = new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
                var historie = maske.Sicht("gridBookedMembership");
                int zeile = Enumerable.Range(0, historie.RowCount).Single(i => ((BookingHistory)historie.GetRow(i)).AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife);
                // The history row is clicked in the grid control, so the context menu below works
                // on that booking.
                KlickeZeile(Feld<GridControl>(maske.Buchung, "dGVBookedMembership"), zeile);
                MitBestaetigung(() => Menue(maske.Buchung, "internerBuchungsvermerkToolStripMenuItem"), f =>
                {
                    // Only the memo editor is answered: the note is typed and OK is clicked; other
                    // dialogs keep the default answer.
                    if (!(f is MITETOR.helperForms.frmMemoTextEdit))
                        return false;
                    Feld<DevExpress.XtraEditors.MemoEdit>(f, "memoEdit1").Text = "Zahlt bar vor Ort";
                    Klick(f, "btnOK");
                    return true;
                });

                // The note is read back through the fixture's session on the same contract ID.
                Assert.Equal("Zahlt bar vor Ort", start.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife).InternalNote);
            }
        }

        [Fact]
        public void TheTooltipOfABookingOfTheHistoryShowsTheInternalNoteOfTheHoveredBooking()
        {
            var tango = Kurs("Tango", 5);
            var salsa = Kurs("Salsa", 6);
            var person = Person("Tooltip");
            using (var maske = new Maske())
            {
                maske.Waehle(tango, person);
                maske.Buche();
                maske.Waehle(salsa, person);
                maske.Buche();
                // Each of the two contracts gets a note carrying its own ID, so the tooltip text
                // shows which booking it belongs to.
                foreach (var vertrag in new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(v => v.RefToTeilnehmer.TNID == person.TNID).ToList())
                {
                    vertrag.InternalNote = "Vermerk " + vertrag.AutoIDNMTeilnehmerTarife;
                    vertrag.Save();
                }
                // The salsa course is chosen again so the screen reloads the history with the
                // notes just saved.
                maske.Waehle(salsa, person);
                // The mouse rests on the second booking of the history, below the single registration of the course.
                string gezeigt = null;
                // The handler keeps the text of the tooltip the controller is about to show; it
                // stays null if no tooltip info is produced.
                Feld<DevExpress.Utils.ToolTipController>(maske.Buchung, "toolTipControllerBuchungshistorie").GetActiveObjectInfo += (s, e) => gezeigt = e.Info?.SuperTip?.ToString();
                var tabelle = Feld<DataGridView>(Feld<GridControl>(maske.Buchung, "dGVBookedMembership"), "Grid");
                // The rectangle of the first visible column in row index 1, the second booking of
                // the history.
                var zelle = tabelle.GetCellDisplayRectangle(tabelle.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 1, false);
                // OnMouseMove is protected, so it is called through reflection with a point two
                // pixels inside that cell, as if the mouse rested there.
                typeof(Control).GetMethod("OnMouseMove", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(tabelle, new object[] { new MouseEventArgs(MouseButtons.None, 0, zelle.X + 2, zelle.Y + 2, 0) });

                // The tooltip must contain the note of the history view's row 1, whichever of the
                // two contracts sorts there.
                Assert.Contains(((BookingHistory)maske.Sicht("gridBookedMembership").GetRow(1)).InternalNote, gezeigt);
            }
        }

        [Fact]
        public void MarkingTheCertificatesOfACourseDoneMarksTheContractsOfItsParticipantsUntilReleased()
        {
            // A single date two days from today.
            var kurs = Kurs("Erste Hilfe am Kind", 2);
            var person = Person("Zertifikat");
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                maske.Buche();
                // Every dialog is answered Yes; Single below checks that marking asks exactly one
                // question.
                var fragen = MitBestaetigung(() => Menue(maske.Buchung, "toolStripMenuItemMarkAsDoneCertificates"), f =>
                {
                    f.DialogResult = DialogResult.Yes;
                    return true;
                });

                Assert.Single(fragen);
                Assert.True(new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Single(v => v.RefToTeilnehmer.TNID == person.TNID).CertificateGenerated);

                // Released again, the certificates can be made anew.
                MitBestaetigung(() => Menue(maske.Buchung, "toolStripMenuItemRedoCertificates"), f =>
                {
                    f.DialogResult = DialogResult.Yes;
                    return true;
                });
                // The release menu item resets CertificateGenerated to false on the contract.
                Assert.False(new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Single(v => v.RefToTeilnehmer.TNID == person.TNID).CertificateGenerated);
            }
        }

        [Fact]
        public void TheInvoiceReceiverOfABookingIsChangedToTheLinkedPerson()
        {
            var kurs = Kurs("Kinderturnen", 6);
            var mutter = Person("Elternteil");
            // The child points at the mother by Reference and sits in her group, so both appear in
            // the invoice receiver list.
            var kind = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Frau", Vorname = "Lina", Nachname = "Elternteil", DisplayName = "Elternteil, Lina", Reference = mutter.TNID, GroupIndex = mutter.TNID, GroupIndexRepGuid = mutter.repGuid, repGuid = streamHelper.getGuid() };
            kind.Save();
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, kind);
                // At booking the child itself is named as invoice receiver.
                MitBestaetigung(() => Klick(maske.Buchung, "btnBookCourse"), f =>
                {
                    if (f is MITETOR.helperForms.DropDownDecision wahl)
                        wahl.selectedIndex = wahl.comboList.IndexOf(kind.DisplayName);
                    return false;
                });
                // Besteller is the invoice receiver stored on the contract; first it is the child.
                Assert.Equal(kind.TNID, new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Single(v => v.RefToTeilnehmer.TNID == kind.TNID).Besteller.TNID);
                maske.WaehleAnmeldung(kind);
                // The change works on the focused registration; this time the mother's name is
                // picked.
                MitBestaetigung(() => Menue(maske.Buchung, "rechnungsempfängerÄndernToolStripMenuItem"), f =>
                {
                    if (f is MITETOR.helperForms.DropDownDecision wahl)
                        wahl.selectedIndex = wahl.comboList.IndexOf(mutter.DisplayName);
                    return false;
                });

                Assert.Equal(mutter.TNID, new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Single(v => v.RefToTeilnehmer.TNID == kind.TNID).Besteller.TNID);
            }
        }

        [Fact]
        public void TheAddressExportOfTheMarkedRegistrationsListsTheirAddressesSortedBySurname()
        {
            var kurs = Kurs("Zumba", 3);
            // The persons are created in reverse alphabetical order and booked in that order, so
            // the export only shows Adler first if it sorts by surname.
            var zweite = Person("Zeller");
            var erste = Person("Adler");
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var sortierung = einstellungen.SortiermechanismusExportVonStammdaten;
            // Sorting by Nachname is set for the export and the earlier value is restored in
            // finally.
            einstellungen.SortiermechanismusExportVonStammdaten = KursOrganizer.CProperties.Teilnehmerlistensortierung.Nachname;
            var namen = new List<string>();
            try
            {
                using (var maske = new Maske())
                {
                    maske.Waehle(kurs, zweite);
                    maske.Buche();
                    maske.Waehle(kurs, erste);
                    maske.Buche();
                    var anmeldungen = (DevExpress.XtraGrid.Views.Grid.GridView)maske.Sicht("gridAktuelleAnmeldungen");
                    anmeldungen.SelectAll();
                    // The export dialog's grid is read inside the callback, while the dialog is
                    // still open, and then closed with OK.
                    MitDialogen<MITETOR.helperForms.AdressExport>(() => Menue(maske.Buchung, "exportTeilnehmerlisteToolStripMenuItem"), export =>
                    {
                        var tabelle = Alle(export).OfType<DataGridView>().Single();
                        // Each row gives salutation and surname, such as "Frau Adler".
                        namen.AddRange(tabelle.Rows.Cast<DataGridViewRow>().Select(z => z.Cells["Anrede"].Value + " " + z.Cells["Nachname"].Value));
                        export.DialogResult = DialogResult.OK;
                    });
                }
            }
            finally
            {
                einstellungen.SortiermechanismusExportVonStammdaten = sortierung;
            }

            Assert.Equal(new[] { "Frau Adler", "Frau Zeller" }, namen);
        }

        [Fact]
        public void TheListOfContractsWithoutInvoiceShowsTheUnbilledContractButNotABookedOne()
        {
            var kurs = Kurs("Boxen", 3);
            // Random suffixes keep these names apart from persons left by other tests in the same
            // database.
            var gebucht = Person("Gebucht " + Guid.NewGuid().ToString("N").Substring(0, 6));
            var offen = Person("Offen " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // This contract for the course has no cash entry, so it counts as a contract without
            // an invoice.
            new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = offen, Besteller = offen, GuidIDFromCourse = kurs, RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Kursgebühr Boxen" }, FromDate = DateTime.Today }.Save();
            var personen = new List<string>();
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, gebucht);
                maske.Buche();
                MitDialogen<MITETOR.helperForms.FehlendeAbrechnungen>(() => Menue(maske.Buchung, "verträgeOhneRechnungToolStripMenuItem"), liste =>
                {
                    // Person cells are converted with Convert.ToString, so a null cell becomes an
                    // empty string.
                    personen.AddRange(Alle(liste).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(z => Convert.ToString(z.Cells["Person"].Value)));
                    liste.DialogResult = DialogResult.OK;
                });
            }

            // The contract without an invoice is listed, while the contract booked on the screen,
            // which got its cash invoice, is not.
            Assert.Contains(offen.DisplayName, personen);
            Assert.DoesNotContain(gebucht.DisplayName, personen);
        }

        [Fact]
        public void TheMassBookingBooksTheTickedPersonsOnTheChosenCourseWithoutAnInvoice()
        {
            var kurs = Kurs("Aqua", 3, 10);
            var person = Person("Masse " + Guid.NewGuid().ToString("N").Substring(0, 6));
            List<string> meldungen;
            using (var maske = new Maske())
            {
                // The mass booking form is filled in its callback: the course is picked from the
                // combo box items by its Guid and the person is ticked in the checked list.
                meldungen = MitDialogen<MITETOR.helperForms.MassBookingForm>(() => Menue(maske.Buchung, "massenBuchungOhneREErzeugungToolStripMenuItem"), form =>
                {
                    var auswahl = Alle(form).OfType<DevExpress.XtraEditors.ComboBoxEdit>().Single();
                    auswahl.EditValue = auswahl.Properties.Items.Cast<MITETOR.helperForms.Auswahl<tblKursTimelineMainEntry>>().Single(k => k.Wert.GuidKursID == kurs.GuidKursID);
                    var personen = Alle(form).OfType<CheckedListBox>().Single();
                    // FindIndex gives the position of the person among the list items, the index
                    // SetItemChecked needs.
                    personen.SetItemChecked(personen.Items.Cast<MITETOR.helperForms.Auswahl<tblTeilnehmer>>().ToList().FindIndex(p => p.Wert.TNID == person.TNID), true);
                    // The button click is queued with BeginInvoke, so it runs from the message
                    // loop after the callback has returned.
                    form.BeginInvoke(new Action(() => KlickAuf(Alle(form).OfType<DevExpress.XtraEditors.SimpleButton>().Single())));
                });
            }

            // The only message is the result count, one person.
            Assert.Equal(new[] { "1 Personen gebucht." }, meldungen);
            Session db = start.AusDerDatenbank();
            var vertrag = new XPQuery<tblTarifeTeilnehmer>(db).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
            // The contract is marked with Anmeldeart "Massenbuchung" and, as the menu item says,
            // gets no cash invoice.
            Assert.Equal((kurs.GuidKursID, "Massenbuchung"), (vertrag.GuidIDFromCourse.GuidKursID, vertrag.Anmeldeart));
            // Two registrations, one for each date of the course.
            Assert.Equal(2, new XPQuery<tblNMKurseTeilnehmer>(db).Count(t => t.RefIDtblTeilnehmer.TNID == person.TNID));
            Assert.False(new XPQuery<tblCashTermine>(db).Any(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife));
        }

        [Fact]
        public void TheExcelListOfACourseBooksItsPersonsAndAddsThoseNotInTheAddressBook()
        {
            var kurs = Kurs("Spinning", 3, 10);
            var bekannt = Person("Bekannt " + Guid.NewGuid().ToString("N").Substring(0, 6));
            string neu = "Neu " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // A file with a unique name in the temp folder; it is deleted in finally.
            string datei = Path.Combine(Path.GetTempPath(), "kursliste-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var mappe = new ClosedXML.Excel.XLWorkbook())
            {
                var blatt = mappe.Worksheets.Add("Teilnehmer");
                // A header row "Vorname", "Nachname", then one row for the known person and one
                // for a name not in the address book.
                string[][] zeilen = { new[] { "Vorname", "Nachname" }, new[] { "Berta", bekannt.Nachname }, new[] { "Ida", neu } };
                for (int z = 0; z < zeilen.Length; z++)
                    for (int s = 0; s < zeilen[z].Length; s++)
                        blatt.Cell(z + 1, s + 1).Value = zeilen[z][s];
                mappe.SaveAs(datei);
            }

            try
            {
                using (var maske = new Maske())
                {
                    maske.Waehle(kurs, bekannt);
                    MitDialogen(() => Menue(maske.Buchung, "KursteilnehmerAusExcelListeImportierenToolStripMenuItem"), f =>
                    {
                        if (f is MITETOR.helperForms.ImportParticipantsToCourse import)
                        {
                            // The buttons are found by their captions. Both clicks and the close
                            // are queued with BeginInvoke so they run once the dialog is showing:
                            // open the Excel list, book into the course, then close with OK.
                            var knoepfe = Alle(import).OfType<DevExpress.XtraEditors.SimpleButton>().ToList();
                            import.BeginInvoke(new Action(() =>
                            {
                                KlickAuf(knoepfe.Single(k => k.Text == "Excel-Liste öffnen"));
                                KlickAuf(knoepfe.Single(k => k.Text == "In den Kurs buchen"));
                                import.DialogResult = DialogResult.OK;
                            }));
                            return true;
                        }
                        // Any other dialog, such as the file dialog that "Excel-Liste öffnen"
                        // opens, is handed to DateiDialog with the workbook's path.
                        return DateiDialog(f, datei);
                    });
                }
            }
            finally
            {
                File.Delete(datei);
            }

            Session db = start.AusDerDatenbank();
            var gebucht = new XPQuery<tblTarifeTeilnehmer>(db).Where(v => v.GuidIDFromCourse.GuidKursID == kurs.GuidKursID).Select(v => v.RefToTeilnehmer.Nachname).ToList();
            // Both rows of the list got a contract for the course, matched by surname and sorted
            // on both sides.
            Assert.Equal(new[] { bekannt.Nachname, neu }.OrderBy(n => n), gebucht.OrderBy(n => n));
            // The known person is booked, not added again: one person with that surname.
            Assert.Equal(1, new XPQuery<tblTeilnehmer>(db).Count(t => t.Nachname == bekannt.Nachname));
            // Two persons on two dates give four registrations for the course.
            Assert.Equal(4, new XPQuery<tblNMKurseTeilnehmer>(db).Count(t => t.RefIDtblKursTimeline.GuidKursID.GuidKursID == kurs.GuidKursID));
        }

        [Fact]
        public void TheSingleLessonBillingRunBillsTheLessonsBookedForLaterInvoicingAtTheCoursePricePerDate()
        {
            Session session = XpoDefault.Session;
            var person = Person("Einzel " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // The course has a gross price of 90 and no course type; its dates lie in March 2011,
            // far from today.
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Einzelstunden", DisplayedKursName = "Einzelstunden", Kursnummer = "ES-" + person.TNID, BruttoPreis = 90m };
            // Three dates, on the 1st, 8th and 15th of March 2011 at 18:00.
            var tage = new[] { 1, 8, 15 }.Select(tag => new DateTime(2011, 3, tag, 18, 0, 0)).ToList();
            var termine = tage.Select(t => new tblKursTimeline(session) { GuidKursID = kurs, Kursname = kurs.Kursname, StartTime = t, EndTime = t.AddHours(1) }).ToList();
            termine.ForEach(t => kurs.KursTimeLine.Add(t));
            var vertrag = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, Besteller = person, GuidIDFromCourse = kurs, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Einzelstunden" }, FromDate = tage[0] };
            // Only the first two dates are booked for this person, on the contract and marked for
            // later invoicing, so only they are billed by the run.
            var stunden = termine.Take(2).Select(t => new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = t, RefIDtblTeilnehmer = person, Teilnehmer = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID, NachtraeglicheRechnungslegung = true }).ToList();
            stunden.ForEach(s => s.Save());
            // Booked normally, invoiced when booked: his lessons are not billed again.
            var carl = Person("Normal " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // Carl is on all three dates but has no contract and no later-invoicing mark.
            termine.ForEach(t => new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = t, RefIDtblTeilnehmer = carl, Teilnehmer = true, GuidIDKurs = kurs.GuidKursID }.Save());
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var abrechnung = einstellungen.NachträglicheAbrechnungDurchStundenpreisOderGesamtpreisdesKurses;
            // Gesamtpreis takes the course's total price as the base for later invoicing.
            einstellungen.NachträglicheAbrechnungDurchStundenpreisOderGesamtpreisdesKurses = KursOrganizer.CProperties.preisAuswahlREOffen.Gesamtpreis;
            List<string> meldungen;
            try
            {
                using (var maske = new Maske())
                {
                    // DialogResult.Yes is handed to MitDialogen alongside the callback.
                    meldungen = MitDialogen(() => Menue(maske.Buchung, "rechnungslegungohneIndividualRabatteToolStripMenuItem"), f =>
                    {
                        if (!(f is MITETOR.Modules.CreateInvoicesFormBookingsBasedOnSingleLesson lauf))
                            return false;
                        // The billing window covers all of March 2011, so all three dates fall
                        // inside it.
                        Feld<DevExpress.XtraEditors.DateEdit>(lauf, "dateVon").DateTime = new DateTime(2011, 3, 1);
                        Feld<DevExpress.XtraEditors.DateEdit>(lauf, "dateBis").DateTime = new DateTime(2011, 3, 31);
                        var knoepfe = Alle(lauf).OfType<DevExpress.XtraEditors.SimpleButton>().ToList();
                        // The clicks are queued with BeginInvoke: first the data is collected,
                        // then billed, then the window is closed with OK.
                        lauf.BeginInvoke(new Action(() =>
                        {
                            KlickAuf(knoepfe.Single(k => k.Text == "Daten ermitteln"));
                            KlickAuf(knoepfe.Single(k => k.Text == "Abrechnen"));
                            lauf.DialogResult = DialogResult.OK;
                        }));
                        return true;
                    }, DialogResult.Yes);
                }
            }
            finally
            {
                einstellungen.NachträglicheAbrechnungDurchStundenpreisOderGesamtpreisdesKurses = abrechnung;
            }

            // One invoice, for the person; Carl gets none.
            Assert.Equal("1 Rechnungen erstellt.", meldungen.Last());
            Session db = start.AusDerDatenbank();
            var rechnung = new XPQuery<tblCashTermine>(db).Single(c => c.Besteller.TNID == person.TNID);
            // 90 over three dates is 30 per date; two booked lessons give 60, linked to the
            // contract.
            Assert.Equal((60m, vertrag.AutoIDNMTeilnehmerTarife), (rechnung.CashBetrag, rechnung.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife));
            // Each billed lesson stores the invoice's group number, as a string, in
            // AbrechnungsIDRechnung.
            Assert.All(stunden, s => Assert.Equal(rechnung.GroupForSummaryInt.ToString(), db.GetObjectByKey<tblNMKurseTeilnehmer>(s.AutoIDNMKursTeilnehmer).AbrechnungsIDRechnung));
        }

        [Fact]
        public void CustomFieldsEnteredInTheRegistrationsListAreStoredOnTheContractsOfTheirPersonsAndShownAgain()
        {
            // Three custom fields of the booking registrations list: a yes/no field, a list with
            // "S;M;L" and a number. The list items are given to every field but only matter for
            // the list type.
            var felder = new[] { ("Foto", tblPublicEnums.datatypes.true_false), ("Shirt", tblPublicEnums.datatypes.list), ("Geschwister", tblPublicEnums.datatypes.some_number) }
                .Select(f => new tblPublicEnums(XpoDefault.Session) { Description = f.Item1, valueType = f.Item2, listItems = "S;M;L", visible = true, UsageContext = tblPublicEnums.formAndControlUsage.BookingParticipantslistOrContactDetails }).ToList();
            felder.ForEach(f => f.Save());
            var kurs = Kurs("Ferienlager", 5);
            var personen = new[] { Person("Feld " + Guid.NewGuid().ToString("N").Substring(0, 6)), Person("Feld " + Guid.NewGuid().ToString("N").Substring(0, 6)) };
            // One row of input per person, in the order of the fields, such as "true", "S", "1"
            // for the first person.
            var eingaben = new[] { new[] { "true", "S", "1" }, new[] { "false", "L", "2" } };
            try
            {
                using (var maske = new Maske())
                {
                    foreach (var person in personen)
                    {
                        maske.Waehle(kurs, person);
                        maske.Buche();
                    }
                    var anmeldungen = maske.Sicht("gridAktuelleAnmeldungen");
                    for (int p = 0; p < personen.Length; p++)
                    {
                        int zeile = Enumerable.Range(0, anmeldungen.RowCount).Single(i => ((DataRepresentationParticipantslist)anmeldungen.GetRow(i)).TNID == personen[p].TNID);
                        for (int f = 0; f < felder.Count; f++)
                            Tippe(Feld<GridControl>(maske.Buchung, "dGVAktuelleAnmeldungen"), zeile, "f" + felder[f].Description, eingaben[p][f]);
                    }
                }
                // After a new start the registrations list and the history show them again.
                using (var maske = new Maske())
                    for (int p = 0; p < personen.Length; p++)
                    {
                        maske.Waehle(kurs, personen[p]);
                        var anmeldungen = maske.Sicht("gridAktuelleAnmeldungen");
                        int zeile = Enumerable.Range(0, anmeldungen.RowCount).Single(i => ((DataRepresentationParticipantslist)anmeldungen.GetRow(i)).TNID == personen[p].TNID);
                        Assert.Equal(eingaben[p], felder.Select(f => Convert.ToString(anmeldungen.GetRowCellValue(zeile, "f" + f.Description))));
                        // Row 0 of the booking history is read; each person has only the one
                        // contract of this course.
                        Assert.Equal(eingaben[p], felder.Select(f => Convert.ToString(maske.Sicht("gridBookedMembership").GetRowCellValue(0, "f" + f.Description))));
                    }
            }
            finally
            {
                // The fields are deleted in finally so they do not appear on screens of later
                // tests; the values already stored on the contracts are checked after this.
                felder.ForEach(f => f.Delete());
            }

            Session db = start.AusDerDatenbank();
            for (int p = 0; p < personen.Length; p++)
            {
                var vertrag = new XPQuery<tblTarifeTeilnehmer>(db).Single(v => v.RefToTeilnehmer.TNID == personen[p].TNID);
                var werte = vertrag.getFieldExtensions(vertrag.fieldExtensions).CustomDataExtension;
                // The stored extension values are matched to the fields by description and
                // compared as strings.
                Assert.Equal(eingaben[p], felder.Select(f => Convert.ToString(werte.Single(w => w.Description == f.Description).value)));
            }
        }

        [Fact]
        public void ATariffBookedAfterACourseBookingIsPaidByItsOwnMethodInItsInstalments()
        {
            var kurs = Kurs("Rudern", 3);
            var person = Person("Abo " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // A tariff paid by transfer in six payments, made through BuchungstarifeTests.Abo.
            var abo = BuchungstarifeTests.Abo("Jahresabo " + person.Nachname, 300m, new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Überweisung", anzahlZahlungen = 6 });
            var angeboten = new List<string>();
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                maske.Buche();
                var tarife = maske.Sicht("gridMitgliedschaften");
                // The tariff row is focused by its ID before the book-membership button is
                // clicked.
                tarife.FocusedRowHandle = Enumerable.Range(0, tarife.RowCount).Single(i => ((tblMitgliedschaft)tarife.GetRow(i)).AutoIDMitgliedschaft == abo.AutoIDMitgliedschaft);
                MitBestaetigung(() => Klick(maske.Buchung, "btnBookMembership"), f =>
                {
                    if (!(f is MITETOR.Booking.frmBookingTarifSpecs specs))
                        return false;
                    // Clicking the specs dialog's grid may open dialogs of its own, which
                    // MitDialogen answers.
                    MitDialogen(() => KlickAuf(Feld<GridControl>(specs, "dGVMitgliedschaften")));
                    // The payment methods offered in the combo box are read after the tariff row
                    // is clicked.
                    angeboten.AddRange(Feld<DevExpress.XtraEditors.ComboBoxEdit>(specs, "cboZahlart").Properties.Items.Cast<object>().Select(Convert.ToString));
                    MitDialogen(() => Klick(specs, "btnBuchungerstellen"));
                    return true;
                });
            }

            // Only the tariff's own method is offered, not "Bar" from the course booking made
            // before.
            Assert.Equal(new[] { "Überweisung" }, angeboten);
            var zahlungen = new XPQuery<tblCashTermine>(start.AusDerDatenbank()).Where(c => c.ReferenzTeilnehmerTarif.RefIDToTarif.AutoIDMitgliedschaft == abo.AutoIDMitgliedschaft);
            // Six cash entries of 59.50 each are expected, one for each instalment.
            Assert.Equal(Enumerable.Repeat(59.50m, 6), zahlungen.Select(c => c.CashBetrag));
        }

        [Fact]
        public void TheToDoListOfACourseShowsItsTemplatesToDosDueBeforeItsStartAndStoresOneTickedAsDone()
        {
            // The course has one date, ten days from today.
            var kurs = Kurs("Kanu", 10);
            var liste = new toDoList();
            // A to-do that falls due three days before the course starts.
            liste.ToDoList.Add(new CustomDataExtensions { Description = "Boote prüfen", valueType = CustomDataExtensions.datatypes.text, ToDoListDaysBeforeCourseStart = 3 });
            // The course types screen saves the template's list in a unit of work of its own.
            using (UnitOfWork uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
            {
                var vorlage = uow.GetObjectByKey<tblKursPool>(kurs.KursIDReftblKursPool.IDKursPool);
                vorlage.setToDoListInformation(liste);
                vorlage.Save();
                uow.CommitChanges();
            }
            // Applied to the template's courses from its to-do list (all courses: no).
            using (var editor = Zeige(new MITETOR.helperForms.EditCustomDataExtension(liste, kurs.KursIDReftblKursPool.IDKursPool)))
            {
                int frage = 0;
                // The counter answers the first question Yes and every later one No.
                MitDialogen(() => Klick(editor, "btnCopyToAllCourses"), f => { f.DialogResult = frage++ == 0 ? DialogResult.Yes : DialogResult.No; return true; });
            }
            var faellig = new List<object>();
            bool abhakbar = false;
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, Person("Kanute"));
                // The to-do list opens from the tile item of the booking control.
                MitDialogen<MITETOR.Modules.ToDoListItemsLister>(() => Waehle(maske.Buchung, "tileItemKursToDoListe"), aufgaben =>
                {
                    var tabelle = Alle(aufgaben).OfType<DataGridView>().Single();
                    // The due dates are taken while the dialog is open.
                    faellig.AddRange(tabelle.Rows.Cast<DataGridViewRow>().Select(z => z.Cells["Faellig"].Value));
                    // The first row's "Erledigt" cell is edited like a click in a check box: begin
                    // edit, set the value, mark the cell dirty, commit.
                    tabelle.CurrentCell = tabelle.Rows[0].Cells["Erledigt"];
                    abhakbar = tabelle.BeginEdit(true);
                    ((IDataGridViewEditingCell)tabelle.CurrentCell).EditingCellFormattedValue = true;
                    tabelle.NotifyCurrentCellDirty(true);
                    tabelle.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    aufgaben.DialogResult = DialogResult.OK;
                });
            }

            // Course day 10 minus 3 days before start gives a due date seven days from today.
            Assert.Equal(new object[] { DateTime.Today.AddDays(7) }, faellig);
            Assert.True(abhakbar);
            var todo = new XPQuery<ToDoListsForCourses>(start.AusDerDatenbank()).Single(t => t.CourseReference.GuidKursID == kurs.GuidKursID);
            // The to-do stored for the course carries the template's description and is marked
            // closed.
            Assert.Equal(("Boote prüfen", true), (todo.Description, todo.ClosedCase));
        }

        [Fact]
        public void ReactivatingACancelledContractClearsTheCancellationAndRunsItToTheChosenEnd()
        {
            var kurs = Kurs("Ballett", 3, 10);
            var person = Person("Zurueck " + Guid.NewGuid().ToString("N").Substring(0, 6));
            DateTime ende = DateTime.Today.AddMonths(6);
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                maske.Buche();
                // The contract is edited in the default session as a cancellation by the customer
                // leaves it.
                var vertrag = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
                vertrag.QuitByCustomer = true;
                vertrag.ContractQuitReason = "Umzug";
                vertrag.dateQuitedOutOfConract = DateTime.Today;
                vertrag.Save();
                // The course is chosen again so the screen shows the changed contract.
                maske.Waehle(kurs, person);
                maske.WaehleAnmeldung(person);
                MitDialogen<MITETOR.userControls.reactivateContractsWithDate>(() => Menue(maske.Buchung, "toolStripMenuItemContractReaktivieren"), dialog =>
                {
                    Alle(dialog).OfType<DevExpress.XtraEditors.DateEdit>().Single().DateTime = ende;
                    // AcceptButton of the dialog is clicked after the end date is set.
                    KlickAuf(dialog.AcceptButton);
                });
            }

            var gespeichert = new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
            // Reactivation clears the customer cancellation, its reason (to an empty string) and
            // the expired mark, and sets the end to the date entered.
            Assert.Equal((false, false, "", ende), (gespeichert.QuitByCustomer, gespeichert.Expired, gespeichert.ContractQuitReason, gespeichert.ToDate));
            // The last history entry is no longer a cancellation.
            Assert.False(gespeichert.getContractHistory(gespeichert.ContractHistory).Data.Last().isKuendigung);
        }

        [Fact]
        public void TheHistoryOfABookedContractShowsItsBookingEntry()
        {
            var kurs = Kurs("Tango", 3, 10);
            var person = Person("Historie " + Guid.NewGuid().ToString("N").Substring(0, 6));
            var eintraege = new List<Contracthistory>();
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                maske.Buche();
                // The course is chosen a second time so the history grid holds the new contract.
                maske.Waehle(kurs, person);
                var vertrag = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
                var historie = maske.Sicht("gridBookedMembership");
                historie.FocusedRowHandle = Enumerable.Range(0, historie.RowCount).Single(i => ((BookingHistory)historie.GetRow(i)).AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife);
                MitDialogen<MITETOR.helperForms.ContractHistoryViewer>(() => Menue(maske.Buchung, "toolStripMenuItem2"), viewer =>
                {
                    // The viewer's grid is bound to a sequence of Contracthistory entries, which
                    // is copied out before the viewer closes.
                    eintraege.AddRange((IEnumerable<Contracthistory>)Alle(viewer).OfType<DataGridView>().Single().DataSource);
                    viewer.DialogResult = DialogResult.OK;
                });
            }

            var eintrag = Assert.Single(eintraege);
            // The entry spans the first and the last date of the course, days three and ten, and
            // is not a cancellation.
            Assert.Equal((DateTime.Today.AddDays(3), DateTime.Today.AddDays(10), false), (eintrag.vertragStart, eintrag.vertragEnde, eintrag.isKuendigung));
            // The entry names the logged-in user as the one who made it.
            Assert.StartsWith(Datenbank.Login.frm_login.Instance().User, eintrag.angelegtDurch);
        }

        [Fact]
        public void AUnitOfThePersonsCourseUnitAccountCorrectedInItsEditorIsStoredWithThePerson()
        {
            var kurs = Kurs("Karate", 3);
            var person = Person("Einheiten " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // The account starts with a single entry of 10 units.
            person.setCourseUnitCounters(new CourseUnitCounterList { data = new List<CourseUnitCounterItems> { new CourseUnitCounterItems { courseUnits = 10m, createdOn = DateTime.Today, createdBy = "admin" } } });
            person.Save();
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            bool vorher = einstellungen.nutzeCourseUnitCounterOnBookingForm;
            // The menu item is used with the unit counter setting on; the old value comes back in
            // finally.
            einstellungen.nutzeCourseUnitCounterOnBookingForm = true;
            try
            {
                using (var maske = new Maske())
                {
                    maske.Waehle(kurs, person);
                    MitDialogen<MITETOR.helperForms.CourseUnitCounterForm>(() => Menue(maske.Buchung, "verbrauchseinheitenBearbeitenToolStripMenuItem"), konto =>
                    {
                        var tabelle = Alle(konto).OfType<DataGridView>().Single();
                        tabelle.CurrentCell = tabelle.Rows[0].Cells["courseUnits"];
                        tabelle.BeginEdit(true);
                        // The edit control's text is set to "8", then the dialog's accept button
                        // is clicked to take the edit.
                        tabelle.EditingControl.Text = "8";
                        KlickAuf(konto.AcceptButton);
                    });
                }
            }
            finally
            {
                einstellungen.nutzeCourseUnitCounterOnBookingForm = vorher;
            }

            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID);
            // Still a single entry, now with 8 units.
            Assert.Equal(8m, Assert.Single(gespeichert.getCourseUnitCounters().data).courseUnits);
        }

        [Fact]
        public void AVoucherCodeEnteredForThePersonAssignsTheVoucherToThem()
        {
            var kurs = Kurs("Yoga", 3);
            var person = Person("Gutschein " + Guid.NewGuid().ToString("N").Substring(0, 6));
            string code = "GS-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A voucher contract with a code and no person yet.
            var gutschein = new tblTarifeTeilnehmer(XpoDefault.Session) { GutscheinCode = code, RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Gutschein 50 EUR" }, FromDate = DateTime.Today };
            gutschein.Save();
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = einstellungen.nutzeGutscheinModul;
            // The voucher module setting is set to yes for this test.
            einstellungen.nutzeGutscheinModul = KursOrganizer.CProperties.boolVal.ja;
            try
            {
                using (var maske = new Maske())
                {
                    maske.Waehle(kurs, person);
                    MitDialogen<MITETOR.helperForms.getGutscheinCode>(() => Klick(maske.Buchung, "lblGetGutscheinCode"), dialog =>
                    {
                        Alle(dialog).OfType<DevExpress.XtraEditors.TextEdit>().Single().Text = code;
                        KlickAuf(dialog.AcceptButton);
                    });
                }
            }
            finally
            {
                einstellungen.nutzeGutscheinModul = vorher;
            }

            // After the code is entered, the voucher contract belongs to the person.
            Assert.Equal(person.TNID, start.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(gutschein.AutoIDNMTeilnehmerTarife).RefToTeilnehmer.TNID);
        }

        [Fact]
        public void AMultiBookingBooksThePersonIntoEveryListedCourseAndEmptiesTheList()
        {
            // One course with a single date and one with two dates, so the person must get three
            // registrations in all.
            var kurs1 = Kurs("Aquafit", 4);
            var kurs2 = Kurs("Rueckenschule", 5, 12);
            var person = Person("Mehrfach");
            Mehrfachbuchung(person, maske =>
            {
                Session db = start.AusDerDatenbank();
                var vertraege = new XPQuery<tblTarifeTeilnehmer>(db).Where(v => v.RefToTeilnehmer.TNID == person.TNID).ToList();
                // One contract for each listed course.
                Assert.Equal(new[] { kurs1.GuidKursID, kurs2.GuidKursID }.OrderBy(g => g), vertraege.Select(v => v.GuidIDFromCourse.GuidKursID).OrderBy(g => g));
                Assert.Equal(3, new XPQuery<tblNMKurseTeilnehmer>(db).Count(t => t.RefIDtblTeilnehmer.TNID == person.TNID && t.Teilnehmer));
                // The list of courses is emptied after the booking.
                Assert.Empty(Feld<DevExpress.XtraEditors.ListBoxControl>(maske.Buchung, "lstMultiKurse").Items);
            }, kurs1, kurs2);
        }

        [Fact]
        public void AMultiBookingCancelledByAFullCourseLeavesNoExternalPayerForLaterBookings()
        {
            var kurs1 = Kurs("Pilates", 4);
            var voll = Kurs("Zumba", 5);
            // A limit of 0 makes this course full from the start; OnCourseFilled is set to 1.
            voll.KursIDReftblKursPool.TeilnehmerLimit = 0;
            voll.KursIDReftblKursPool.OnCourseFilled = 1;
            voll.KursIDReftblKursPool.Save();
            var person = Person("Vollkurs");
            try
            {
                // The check runs after the booking attempt: no external payer is left in
                // BookingMethods and no contract is stored for the person.
                Mehrfachbuchung(person, maske =>
                {
                    Assert.False(BookingMethods.boolNutzeExterneBestellerID);
                    Assert.Empty(new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Where(v => v.RefToTeilnehmer.TNID == person.TNID));
                }, kurs1, voll);
            }
            finally
            {
                // Restores the booking configuration shared through BookingMethods for later
                // tests, whatever the test did.
                MITETOR.classes.CHelperClasses.configureBookingForSingleBooking();
            }
        }

        [Fact]
        public void AMultiBookingWithNoPersonLeftInTheAddressBookAsksForAPersonAndBooksNobody()
        {
            var kurs = Kurs("Aquajogging", 4);
            var person = Person("Ohnefokus");
            var eigenschaften = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = eigenschaften.kursBuchungMehrfachBuchungsOptionen;
            // The multi-booking options are set to all, and the old value is restored in finally.
            eigenschaften.kursBuchungMehrfachBuchungsOptionen = KursOrganizer.CProperties.kursbuchungsOptionen.all;
            using (var maske = new Maske())
            try
            {
                // The multi-course tab is selected before the course is added, and DoEvents lets
                // the tab switch take effect.
                var reiter = Feld<DevExpress.XtraLayout.TabbedControlGroup>(maske.Buchung, "tabbedControlGroup1");
                reiter.SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(maske.Buchung, "layoutControlGroupMehrereKurse");
                Application.DoEvents();
                maske.Waehle(kurs, person);
                Klick(maske.Buchung, "btnAddKursToMultiList");
                // A search in the address book that finds nobody leaves no row focused.
                maske.Sicht("gridViewTeilnehmerListe").ApplyFindFilter("Niemand" + Guid.NewGuid().ToString("N"));
                Application.DoEvents();

                var texte = MitBestaetigung(() => Klick(maske.Buchung, "btnBookMultiKurseOhneEinzelEingabe"), f => false);

                // The last message asks for a person first.
                Assert.Equal("XtraMessageBox: Bitte wählen Sie erst eine Person.", texte.Last());
                // No contract is stored for the person chosen earlier.
                Assert.Empty(new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Where(v => v.RefToTeilnehmer.TNID == person.TNID));
            }
            finally
            {
                eigenschaften.kursBuchungMehrfachBuchungsOptionen = vorher;
            }
        }

        /// <summary>Lists the courses for the person on the multi-booking tab and books them all at once.</summary>
        static void Mehrfachbuchung(tblTeilnehmer person, Action<Maske> pruefen, params tblKursTimelineMainEntry[] kurse)
        {
            var eigenschaften = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = eigenschaften.kursBuchungMehrfachBuchungsOptionen;
            // The multi-booking options are set to all before the screen opens; the earlier value
            // is restored in finally.
            eigenschaften.kursBuchungMehrfachBuchungsOptionen = KursOrganizer.CProperties.kursbuchungsOptionen.all;
            // The Maske is disposed even when an assertion in pruefen fails.
            using (var maske = new Maske())
            try
            {
                var reiter = Feld<DevExpress.XtraLayout.TabbedControlGroup>(maske.Buchung, "tabbedControlGroup1");
                reiter.SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(maske.Buchung, "layoutControlGroupMehrereKurse");
                Application.DoEvents();
                foreach (var kurs in kurse)
                {
                    // Each course is chosen with the same person and added to the list.
                    maske.Waehle(kurs, person);
                    Klick(maske.Buchung, "btnAddKursToMultiList");
                }
                // The list must hold one entry per course handed in.
                Assert.Equal(kurse.Length, Feld<DevExpress.XtraEditors.ListBoxControl>(maske.Buchung, "lstMultiKurse").Items.Count);
                MitBestaetigung(() => Klick(maske.Buchung, "btnBookMultiKurseOhneEinzelEingabe"), f => false);
                // The caller's checks run while the screen is still open.
                pruefen(maske);
            }
            finally
            {
                eigenschaften.kursBuchungMehrfachBuchungsOptionen = vorher;
            }
        }

        [Fact]
        public void TicketInfoForARegistrationWithoutContractShowsNothing()
        {
            var kurs = Kurs("Feldenkrais", 3);
            var person = Person("Ticketlos");
            // The person is registered on the course's date without a contract.
            foreach (var termin in kurs.KursTimeLine)
                new tblNMKurseTeilnehmer(XpoDefault.Session) { GuidIDKurs = kurs.GuidKursID, RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, Teilnehmer = true }.Save();
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                maske.WaehleAnmeldung(person);
                // No dialog at all is shown for a registration without a contract.
                Assert.Empty(MitBestaetigung(() => Menue(maske.Buchung, "ticketInfoToolStripMenuItem"), f => false));
            }
        }

        [Fact]
        public void TheLotteryBooksAsManyApplicantsFromTheWaitingListAsPlacesAreFreeAndTakesTheWinnersOffIt()
        {
            var kurs = Kurs("Tanzkurs", 4, 11);
            // One free place for two applicants.
            kurs.KursIDReftblKursPool.TeilnehmerLimit = 1;
            kurs.KursIDReftblKursPool.Save();
            var bewerber = new[] { Person("Losglueck"), Person("Lospech") };
            foreach (var person in bewerber)
                foreach (var termin in kurs.KursTimeLine)
                    new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, WarteListe = true, GuidIDKurs = kurs.GuidKursID, BookingDate = DateTime.Today }.Save();
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, bewerber[0]);
                // The lottery picks among the waiting list; which applicant wins is not fixed.
                MitBestaetigung(() => Menue(maske.Buchung, "losverfahrenAnwendenToolStripMenuItem"), f => false);

                Session db = start.AusDerDatenbank();
                var vertrag = new XPQuery<tblTarifeTeilnehmer>(db).Single(v => v.GuidIDFromCourse.GuidKursID == kurs.GuidKursID);
                // The winner is read from the one contract made for the course.
                var gewinner = vertrag.RefToTeilnehmer.TNID;
                Assert.Contains(gewinner, bewerber.Select(b => b.TNID));
                // The winner is a participant on both dates.
                Assert.Equal(2, new XPQuery<tblNMKurseTeilnehmer>(db).Count(t => t.RefIDtblTeilnehmer.TNID == gewinner && t.Teilnehmer));
                var warteliste = new XPQuery<tblNMKurseTeilnehmer>(db).Where(t => t.GuidIDKurs == kurs.GuidKursID && t.WarteListe).ToList();
                // The two entries left on the waiting list belong to the loser; none of the
                // winner's remain.
                Assert.Equal(2, warteliste.Count);
                Assert.All(warteliste, t => Assert.NotEqual(gewinner, t.RefIDtblTeilnehmer.TNID));
            }
        }

        [Fact]
        public void ACancelledCourseBookingIsReactivatedFromTheHistoryOnItsDatesUntilTheEnteredEnd()
        {
            // Dates on days 7, 14, 21 and 90 from today; only the first three lie before the end
            // entered below.
            var kurs = Kurs("Bauchtanz", 7, 14, 21, 90);
            var person = Person("Wiederkehr");
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                maske.Buche();
                // As the cancellation leaves it: ended by the customer, with its reason, off the coming dates.
                var vertrag = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
                // The registrations are deleted and the contract marked expired, cancelled by the
                // customer and with a reason, as a cancellation leaves them.
                XpoDefault.Session.Delete(new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Where(t => t.RefIDtblTeilnehmer.TNID == person.TNID).ToList());
                vertrag.Expired = true;
                vertrag.QuitByCustomer = true;
                vertrag.ContractQuitReason = "Umzug";
                vertrag.Save();
                // The course is chosen again so the history grid shows the changed contract.
                maske.Waehle(kurs, person);
                var historie = maske.Sicht("gridBookedMembership");
                int zeile = Enumerable.Range(0, historie.RowCount).Single(i => ((BookingHistory)historie.GetRow(i)).AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife);
                KlickeZeile(Feld<GridControl>(maske.Buchung, "dGVBookedMembership"), zeile);
                DateTime ende = DateTime.Today.AddDays(60);
                // The reactivation dialog gets an end date 60 days from today and keeps the
                // default answer; any other dialog is answered Yes.
                var dialoge = MitBestaetigung(() => Menue(maske.Buchung, "toolStripBuchungReaktivieren"), f =>
                {
                    if (f is MITETOR.userControls.reactivateContractsWithDate)
                    {
                        Alle(f).OfType<DevExpress.XtraEditors.DateEdit>().Single().DateTime = ende;
                        return false;
                    }
                    f.DialogResult = DialogResult.Yes;
                    return true;
                });

                // Exactly two dialogs were shown.
                Assert.Equal(2, dialoge.Count);
                var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife);
                // A null reason is compared as an empty string, and only the date part of ToDate
                // is compared with the end entered.
                Assert.Equal((false, false, "", ende), (gespeichert.Expired, gespeichert.QuitByCustomer, gespeichert.ContractQuitReason ?? "", gespeichert.ToDate.Date));
                Assert.False(gespeichert.getContractHistory(gespeichert.ContractHistory).Data.Last().isKuendigung);
                var termine = new XPQuery<tblNMKurseTeilnehmer>(start.AusDerDatenbank()).Where(t => t.RefIDtblTeilnehmer.TNID == person.TNID && t.Teilnehmer && t.VerrechnungsID.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife).ToList();
                // The dates up to day 60 are booked again (days 7, 14 and 21), each on the same
                // contract; day 90 is left out.
                Assert.Equal(new[] { 7, 14, 21 }.Select(tag => DateTime.Today.AddDays(tag).AddHours(18)), termine.Select(t => t.RefIDtblKursTimeline.StartTime).OrderBy(t => t));
                // Single inside WaehleAnmeldung throws unless the person is in the registrations
                // grid again exactly once.
                maske.WaehleAnmeldung(person);
            }
        }
    
        [Fact]
        public void AnEntryPickedFromTheGlobalWaitingListChoosesItsPersonAndFindsItsCourse()
        {
            var kurs = Kurs("Salsa fuer Paare", 9);
            // A second course on the same day, so the list must narrow to the course of the
            // waiting-list entry.
            Kurs("Hip Hop", 9);
            var person = Person("Wartend");
            // The entry names the person and the specific course.
            new tblGlobalWaitingList(XpoDefault.Session) { Headline = "Salsa gewuenscht", idTeilnehmer = person.TNID, GuidSpeziellerKurs = kurs.GuidKursID, TerminFindenZum = DateTime.Today.AddDays(1) }.Save();
            using (var maske = new Maske())
            {
                MitBestaetigung(() => Klick(maske.Buchung, "lblOpenGlobaleWarteliste"), f =>
                {
                    var zeilen = Feld<ColumnView>(f, "gridViewWarteliste");
                    // A double-click on the entry's row is what takes the entry over into the
                    // booking screen.
                    DoppelKlick(Feld<GridControl>(f, "dGVWarteliste"), Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblGlobalWaitingList)zeilen.GetRow(i)).idTeilnehmer == person.TNID));
                    return true;
                });

                // The selected person's name field holds the entry's person.
                Assert.Equal(person.DisplayName, Feld<DevExpress.XtraEditors.TextEdit>(maske.Buchung, "txtSelectedPerson").Text);
                var kurse = maske.Sicht("advBandedGridaktuelleKurse");
                // The course list shows only the entry's course, not the other course on that day.
                Assert.Equal(new[] { kurs.GuidKursID }, Enumerable.Range(0, kurse.RowCount).Select(i => ((tblKursTimelineMainEntry)kurse.GetRow(i)).GuidKursID));
            }
        }
    
        [Fact]
        public void AWaitingListEntryForThePersonAndCourseIsStoredWithTheLocationOfTheCoursesRoom()
        {
            // The room stands at its location as the locations screen saves it.
            var kurs = Kurs("Kletterkurs", 9);
            var person = Person("Warteliste");
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                MitDialogen<MITETOR.helperForms.GlobalWaitingListInput>(() => Menue(maske.Buchung, "teilnehmereintragZurGlobalenWartelisteMitDiesemKursHinzufügenToolStripMenuItem"), eingabe =>
                {
                    Feld<DevExpress.XtraEditors.TextEdit>(eingabe, "txtHeadline").Text = "Kletterkurs gewuenscht";
                    Klick(eingabe, "btnSave");
                });
            }

            var eintrag = new XPQuery<tblGlobalWaitingList>(start.AusDerDatenbank()).Single(w => w.idTeilnehmer == person.TNID);
            // The headline typed in and the location of the course's room are stored on the entry.
            Assert.Equal(("Kletterkurs gewuenscht", kurs.KursRaumID.refTotblKurstandorte.KursStandortID), (eintrag.Headline, eintrag.idLocation));
        }

        [Fact]
        public void AMailToAllOfTheCourseOpensTheLetterEditorForItsParticipantsAndTheirContracts()
        {
            var kurs = Kurs("Nordic Walking", 6);
            var person = Person("Empfaenger");
            // MitRechten is called on the fixture before the screen opens.
            start.MitRechten();
            using (var maske = new Maske())
            {
                maske.Waehle(kurs, person);
                maske.Buche();
                var vertrag = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Single(v => v.RefToTeilnehmer.TNID == person.TNID);
                // The menu item opens the letter editor as a separate form, found below among the
                // open forms.
                MitBestaetigung(() => Menue(maske.Buchung, "eMailAnAlleSendenToolStripMenuItem"), f => false);

                var editor = Application.OpenForms.OfType<MITETOR.userControls.K3WordEditorWrapperCentralKursListe>().Single();
                // The editor is closed before the values it was handed are checked.
                editor.Close();
                var werte = globaleWerteTextEditor.Instance();
                Assert.Equal(kurs.GuidKursID, werte.guidKurs);
                // The editor is given the course's Guid, the IDs of its participants and the
                // contracts from the booking form.
                Assert.Equal(new[] { person.TNID }, werte.teilnehmerIDListe);
                Assert.Equal(new[] { vertrag.AutoIDNMTeilnehmerTarife }, CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Select(t => t.AutoIDNMTeilnehmerTarife));
            }
        }
    

        /// <summary>
        /// A mail server on this machine that takes the given number of mails and hands them back;
        /// the user's mail account is pointed at it.
        /// </summary>
        static Task<List<MimeKit.MimeMessage>> Mailserver(int mails)
        {
            // Port 0 lets the system choose a free port, which is then read back from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            globaleWerte.Instance().MailAccount = new eMailAccount { UserName = "kasse@kursschule.example", DisplayName = "Kursschule", Smtp = "127.0.0.1", Port = ((IPEndPoint)listener.LocalEndpoint).Port };
            return Task.Run(() =>
            {
                var erhalten = new List<MimeKit.MimeMessage>();
                // Connections are accepted until the given number of messages has come in; a
                // connection may carry more than one.
                while (erhalten.Count < mails)
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        var leser = new StreamReader(client.GetStream());
                        var schreiber = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                        // Each connection is greeted, then every command line up to QUIT gets "250
                        // ok".
                        schreiber.WriteLine("220 kursschule.example");
                        for (string zeile = leser.ReadLine(); zeile != null && !zeile.StartsWith("QUIT"); zeile = leser.ReadLine())
                        {
                            // After DATA, lines are collected until the single "." that ends the
                            // message, then parsed with MimeKit; the "250 ok" after the loop body
                            // answers the end of the data.
                            if (zeile.StartsWith("DATA"))
                            {
                                schreiber.WriteLine("354 weiter");
                                var daten = new StringBuilder();
                                for (zeile = leser.ReadLine(); zeile != "."; zeile = leser.ReadLine())
                                    daten.Append(zeile).Append("\r\n");
                                erhalten.Add(MimeKit.MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(daten.ToString()))));
                            }
                            schreiber.WriteLine("250 ok");
                        }
                        schreiber.WriteLine("221 bye");
                    }
                // The listener stops once enough mails have arrived, and the task's result hands
                // them back.
                listener.Stop();
                return erhalten;
            });
        }

        /// <summary>
        /// The letter of a mail to all of the course is sent from the editor: the address dialog
        /// takes the participants' addresses, each address gets the letter as PDF over the user's
        /// mail account and its person keeps it, a participant without an address is reported.
        /// </summary>
        [Fact]
        public void TheLetterToAllOfTheCourseIsMailedAsPdfToEachParticipantWithAnAddress()
        {
            var kurs = Kurs("Aquafit", 6);
            // Anna and Bert get mail addresses; Ohne has none.
            var personen = new[] { Person("Anna"), Person("Bert"), Person("Ohne") };
            foreach (var person in personen.Take(2))
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = "eMail", itemContent = person.Nachname + "@kunde.example" }.Save();
            // The mail addresses are loaded into the caches after they are stored.
            centralTempDataStore.Instance().loadMailsForDifferentEMailMethodNames();
            // The server waits for two mails, one for each person with an address.
            var postfach = Mailserver(2);
            start.MitRechten();
            List<string> meldungen;
            using (var maske = new Maske())
            {
                foreach (var person in personen)
                {
                    maske.Waehle(kurs, person);
                    maske.Buche();
                }
                MitBestaetigung(() => Menue(maske.Buchung, "eMailAnAlleSendenToolStripMenuItem"), f => false);
                var editor = Application.OpenForms.OfType<MITETOR.userControls.K3WordEditorWrapperCentralKursListe>().Single();
                // The letter text is set in the shared editor before sending.
                MITETOR.Word.K3WordEdit.Instance().TextEditor.Text = "Der Kurs beginnt im Hallenbad.";
                // Sending opens the address selection, which is taken over as it stands; the
                // messages shown are collected.
                meldungen = MitDialogen<MITETOR.Modules.eMailSelector>(() => KlickeKnopf(MITETOR.Word.K3WordEdit.Instance(), "Per E-Mail senden"), auswahl => Klick(auswahl, "btnTakeSelection"));
                editor.Close();
            }

            // The only message reports the invalid address of the person without one.
            Assert.Equal(new[] { "Die E-Mail-Adresse  des Empfängers " + personen[2].DisplayName + " ist nicht gültig." }, meldungen);
            // Both mails must arrive within ten seconds.
            Assert.True(postfach.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(new[] { "Anna@kunde.example", "Bert@kunde.example" }, postfach.Result.Select(m => m.To.Mailboxes.Single().Address).OrderBy(a => a));
            // Each mail carries a single PDF attachment.
            Assert.All(postfach.Result, m => Assert.Equal("application/pdf", m.Attachments.Single().ContentType.MimeType));
            var briefe = new XPQuery<centralGeneratedDocuments>(start.AusDerDatenbank()).Where(c => c.DocumentType == centralGeneratedDocuments.documentType.worddokument && c.RefTotblTeilnehmerGD != null).ToList();
            // Anna and Bert each keep one stored Word document, and Ohne keeps none.
            Assert.Equal(new[] { 1, 1, 0 }, personen.Select(p => briefe.Count(c => c.RefTotblTeilnehmerGD.TNID == p.TNID)));
        }
    }
}
