/*
 * Drives the web inbox screens against two databases and checks what they write. Each test saves
 * records through start.WebVerbindung sessions into the web database, and through
 * XpoDefault.Session into the local one. It then opens a screen, such as the booking document
 * manager's web tab, ProcessRegistration or a helper form, and works its grids, buttons and menus
 * through the Bedienung helpers. Finally it reads the records back through fresh sessions or
 * start.AusDerDatenbank(). Tests that switch the process-wide WebDatenInterface, the contract
 * frame file or the product default tariff put the previous value back in a finally block. The
 * class is in the "Programm" collection, so it does not run in parallel with the other classes
 * there and receives the same Programmstart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using K3Daten;
using K3Daten.Data;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The web registrations and web-shop orders (tile "Webanmeldungen" of the booking document manager).</summary>
    [Collection("Programm")]
    public class WebAnmeldungenTests
    {
        /// <summary>
        /// The start-up object passed in by xUnit. It provides the web database connection, the
        /// logged-in user whose login name the lock checks expect, and the AusDerDatenbank sessions
        /// used to read back local records.
        /// </summary>
        readonly Programmstart start;

        public WebAnmeldungenTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>A web-shop order in the web database.</summary>
        tblShoppingBasket Warenkorb(string notiz, bool verarbeitet = false, string genehmigungDurch = null)
        {
            // Each basket gets a random KnownUserID, so it is bound to no address-book person. The
            // inbox filter test varies only IsProcessedByBooking and ApprovalTo; everything else
            // stays fixed.
            var korb = new tblShoppingBasket(start.WebVerbindung.GetNewSession()) { OrderNote = notiz, KnownUserID = Guid.NewGuid().ToString(), AGBAccepted = true, IsProcessedByBooking = verarbeitet, ApprovalTo = genehmigungDurch, OrderDate = DateTime.Now };
            // Saved straight away, so the inbox finds the basket in the web database when it is
            // opened.
            korb.Save();
            return korb;
        }

        /// <summary>The booking document manager in a window, its tab "Webanmeldungen" chosen.</summary>
        static Control Webanmeldungen(Form fenster)
        {
            // The manager fills the window and is added before the window is shown. Its document
            // is activated only after that.
            var manager = new MITETOR.Booking.Navigation.BookingDocumentManager { Dock = DockStyle.Fill };
            fenster.Controls.Add(manager);
            Zeige(fenster);
            manager.windowsUIView1.ActivateDocument(manager.bookingFormWebAnmeldungenDocument);
            // Processes pending window messages after the activation and before the document's
            // control is read and returned.
            Application.DoEvents();
            return manager.bookingFormWebAnmeldungenDocument.Control;
        }

        /// <summary>
        /// Reads the OrderNote of every row in the view's current order. Every row is cast to
        /// tblShoppingBasket, so a view bound to another row type throws here. For that reason the
        /// pre-order check further down casts its rows itself.
        /// </summary>
        static List<string> Notizen(ColumnView sicht) => Enumerable.Range(0, sicht.RowCount).Select(i => ((tblShoppingBasket)sicht.GetRow(i)).OrderNote).ToList();

        /// <summary>A web-shop order of a known invoice receiver in the web database, with the given lines.</summary>
        tblShoppingBasket Bestellung(tblTeilnehmer empfaenger, BookingFormatXML.bookingsBookinbgItem[] posten, BookingFormatXML.bookingsPaymentInformation zahlung = null)
        {
            // The receiver is marked as known, with Tnid set to the person's repGuid, and is given
            // one eMail contact. PaymentInformation stays null unless a payment is passed in.
            var bestellung = new BookingFormatXML.bookings
            {
                InvoiceReceiverData = new BookingFormatXML.bookingsInvoiceReceiverData { Anrede = empfaenger.Anrede, Vorname = empfaenger.Vorname, Nachname = empfaenger.Nachname, KnownUser = true, Tnid = empfaenger.repGuid, ContactCollection = new[] { new BookingFormatXML.bookingsInvoiceReceiverDataContact { type = "eMail", content = "kundin@example.org" } } },
                PaymentInformation = zahlung,
                BookingItems = posten,
            };
            // The inbox row is found by its OrderNote, "Bestellung " plus the surname. IndexOf
            // returns the first match, so two open orders for the same surname would be confused.
            // KnownUserID is the receiver's repGuid, and isProcessed is set to true.
            var korb = new tblShoppingBasket(start.WebVerbindung.GetNewSession()) { OrderNote = "Bestellung " + empfaenger.Nachname, KnownUserID = empfaenger.repGuid, isProcessed = true, AGBAccepted = true, OrderDate = DateTime.Now, OrderXML = HelperClassStreamHelper.SerializeWithoutNameSpaces(bestellung) };
            korb.Save();
            return korb;
        }

        /// <summary>A participant of an order line who is known in the address book.</summary>
        static BookingFormatXML.bookingsBookinbgItemParticipant Bekannt(tblTeilnehmer person, string itemID = "1") =>
            new BookingFormatXML.bookingsBookinbgItemParticipant { ItemID = itemID, Anrede = person.Anrede, Vorname = person.Vorname, Nachname = person.Nachname, Tnid = person.repGuid, KnownUser = true };

        /// <summary>Opens the order from the inbox as the user does (web interface MoodleV2) and works its basket screen.</summary>
        void Oeffne(tblShoppingBasket korb, Action<MITETOR.Booking.BookingFormShoppingBasket> job)
        {
            // The property object is a process-wide singleton. The old interface value is kept so
            // that the finally block can put it back, even when the job throws.
            var eigenschaften = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = eigenschaften.WebDatenInterface;
            eigenschaften.WebDatenInterface = KursOrganizer.CProperties.webInterface.MoodleV2;
            // The using statement wraps the try statement. The finally block therefore restores
            // the interface before the window is disposed.
            using (var fenster = new Form { Width = 1400, Height = 900 })
            try
            {
                var eingang = Webanmeldungen(fenster);
                // IndexOf gives -1 when the basket's note is not in the default inbox view. The
                // double-click runs inside MitDialogen because opening the order may raise
                // dialogs.
                MitDialogen(() => DoppelKlick(Feld<GridControl>(eingang, "gridControl1"), Notizen(Feld<ColumnView>(eingang, "gridView1")).IndexOf(korb.OrderNote)));
                // The job receives the basket screen held in the inbox's
                // bookingFormShoppingBasket2 field, which is filled only after the double-click
                // opens the order.
                job(Feld<MITETOR.Booking.BookingFormShoppingBasket>(eingang, "bookingFormShoppingBasket2"));
            }
            finally
            {
                eigenschaften.WebDatenInterface = vorher;
            }
        }

        [Fact]
        public void TheOrderInboxShowsSubmittedOrdersNotBookedAndAnApprovalReleasesAHeldOrder()
        {
            // Six hex characters from a fresh GUID are added to every note, so the EndsWith
            // filters below ignore rows left by other tests or earlier runs.
            string lauf = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Five web records follow: an open basket, a basket already booked, a basket waiting
            // for approval by a named address, a pre-order reservation, and a reservation carrying
            // the registration note.
            Warenkorb("offen " + lauf);
            Warenkorb("gebucht " + lauf, verarbeitet: true);
            var gehalten = Warenkorb("genehmigen " + lauf, genehmigungDurch: "chefin@example.org");
            new tblShoppingBasketReservations(start.WebVerbindung.GetNewSession()) { OrderNote = "vorbestellt " + lauf, KnownUserID = Guid.NewGuid().ToString() }.Save();
            new tblShoppingBasketReservations(start.WebVerbindung.GetNewSession()) { OrderNote = "Teilnehmerregistrierungsdaten " + lauf, KnownUserID = Guid.NewGuid().ToString() }.Save();
            var eigenschaften = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = eigenschaften.WebDatenInterface;
            eigenschaften.WebDatenInterface = KursOrganizer.CProperties.webInterface.MoodleV2;
            using (var fenster = new Form { Width = 1400, Height = 900 })
            try
            {
                // With MoodleV2 set, the web tab's control is cast to BookinkFormXMLStruktur. The
                // registration-form tests, which leave the interface unchanged, cast the same
                // helper's result to BookingFormWebAnmeldungen.
                var eingang = (MITETOR.Booking.BookinkFormXMLStruktur)Webanmeldungen(fenster);
                var sicht = Feld<ColumnView>(eingang, "gridView1");
                // In the default filter only the open basket of this run is listed. The booked
                // basket, the held basket and both reservations are absent.
                Assert.Equal(new[] { "offen " + lauf }, Notizen(sicht).Where(n => n.EndsWith(lauf)));

                // Setting SelectedIndex directly changes the pre-filter. DoEvents then lets the
                // grid refresh before it is read.
                Feld<DevExpress.XtraEditors.RadioGroup>(eingang, "radioGroupPreFilter").SelectedIndex = 4;
                Application.DoEvents();
                // The row index is taken under the new filter, because the click below has to hit
                // the held basket in this view.
                int zeile = Notizen(sicht).IndexOf("genehmigen " + lauf);
                // Under pre-filter 4 the held basket is the only row of this run.
                Assert.Equal(new[] { "genehmigen " + lauf }, Notizen(sicht).Where(n => n.EndsWith(lauf)));
                KlickeZeile(Feld<GridControl>(eingang, "gridControl1"), zeile);
                // The approval release acts on the row just clicked, through the inbox's context
                // menu item.
                Menue(eingang, "freigabeApprovalToolStripMenuItem");

                // Read through a new web session, the release leaves ApprovalTo as an empty
                // string, not null.
                Assert.Equal("", new XPQuery<tblShoppingBasket>(start.WebVerbindung.GetNewSession()).Single(k => k.OrderID == gehalten.OrderID).ApprovalTo);
                Feld<DevExpress.XtraEditors.RadioGroup>(eingang, "radioGroupPreFilter").SelectedIndex = 0;
                Application.DoEvents();
                // Back in the default filter, the released basket now appears after the open one,
                // in that order.
                Assert.Equal(new[] { "offen " + lauf, "genehmigen " + lauf }, Notizen(sicht).Where(n => n.EndsWith(lauf)));

                // Pre-orders are listed apart, without the account registrations.
                Feld<DevExpress.XtraEditors.RadioGroup>(eingang, "radioGroupPreFilter").SelectedIndex = 5;
                Application.DoEvents();
                // This view holds reservations, so its rows are cast to
                // tblShoppingBasketReservations here; Notizen would fail on them. The reservation
                // with the registration note must not be listed.
                Assert.Equal(new[] { "vorbestellt " + lauf }, Enumerable.Range(0, sicht.RowCount).Select(i => ((tblShoppingBasketReservations)sicht.GetRow(i)).OrderNote).Where(n => n.EndsWith(lauf)));
            }
            finally
            {
                eigenschaften.WebDatenInterface = vorher;
            }
        }

        [Fact]
        public void AWebAccountRegistrationIsLockedWhenOpenedShowsItsDuplicatesAndCanBeDeclined()
        {
            // Two address-book persons are created. The known one differs from the registration's
            // surname "Kunzman" by one letter; the other shares neither name. The duplicate list
            // must find the first and not the second.
            var bekannt = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Frau", Vorname = "Klara", Nachname = "Kunzmann", DisplayName = "Kunzmann, Klara", ZusatzID = "K-7001", repGuid = streamHelper.getGuid() };
            bekannt.Save();
            var fremd = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Herr", Vorname = "Xaver", Nachname = "Yilmaz", DisplayName = "Yilmaz, Xaver", ZusatzID = "K-7002", repGuid = streamHelper.getGuid() };
            fremd.Save();
            // Called after both saves, as every test does before opening a screen that lists the
            // address book.
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            var registrierung = new IndependentClassLibrary.Registrierung
            {
                Teilnehmer = new IndependentClassLibrary.RegistrierungTeilnehmer
                {
                    Anrede = "Frau", Vorname = "Klara", Nachname = "Kunzman", Benutzername = "ckunzmann", Passwort = "geheim",
                    Address = new IndependentClassLibrary.RegistrierungAdresse { Strasse = "Lindenweg", Hausnummer = "3", PLZ = "79098", Ort = "Freiburg" },
                    contact = new IndependentClassLibrary.RegistrierungKontakt { Email = "ckunzmann@example.org" },
                },
            };
            // An account registration is a basket with the note "Teilnehmerregistrierungsdaten"
            // and the serialized Registrierung as OrderXML. No KnownUserID is set.
            var korb = new tblShoppingBasket(start.WebVerbindung.GetNewSession()) { OrderNote = "Teilnehmerregistrierungsdaten", OrderDate = DateTime.Now, OrderXML = HelperClassStreamHelper.SerializeWithoutNameSpaces(registrierung) };
            korb.Save();
            // Each call reads the basket through a new session, so it sees what the screen wrote
            // and not the values cached in korb.
            Func<tblShoppingBasket> imWeb = () => new XPQuery<tblShoppingBasket>(start.WebVerbindung.GetNewSession()).Single(k => k.OrderID == korb.OrderID);

            using (var maske = new MITETOR.Booking.ProcessRegistration())
            {
                MitDialogen(() => Zeige(maske));
                var liste = Feld<ColumnView>(maske, "gridView1");
                // Single throws if the registration is missing from the list or appears twice. The
                // row is found by its user name.
                int zeile = Enumerable.Range(0, liste.RowCount).Single(i => ((MITETOR.Booking.RegistrationWrapper)liste.GetRow(i)).UserName == "ckunzmann");
                DoppelKlickAufGrid(Feld<GridControl>(maske, "gridControl1"), zeile);

                // Opening a registration locks it in the web database, marking it as loaded by the
                // current login.
                Assert.Equal((true, start.Benutzer.Loginname), (imWeb().AlreadyLoaded, imWeb().AlreadyLoadedBy));
                Menue(maske, "freigebenToolStripMenuItem");
                // The release menu item clears the lock again while the registration stays open in
                // the screen.
                Assert.False(imWeb().AlreadyLoaded);
                var adressbuch = Feld<MITETOR.ParticipantsExtensions.CustomerListUserControl>(maske, "customerListUserControl1").gridViewTeilnehmerListe;
                // TNIDs of the rows the address-book grid shows for the opened registration.
                var treffer = Enumerable.Range(0, adressbuch.RowCount).Select(i => ((tblTeilnehmer)adressbuch.GetRow(i)).TNID).ToList();
                Assert.Contains(bekannt.TNID, treffer);
                Assert.DoesNotContain(fremd.TNID, treffer);

                // The decline asks exactly one question, and it is answered Yes.
                var fragen = MitDialogen(() => Klick(maske, "btnDecline"), DialogResult.Yes);
                Assert.Single(fragen);
                // Declining marks the basket as processed by booking, with the declined process
                // kind.
                Assert.Equal((true, tblShoppingBasket.processKind.declined_proccess), (imWeb().IsProcessedByBooking, imWeb().KindOfChoosenProcess));
                Klick(maske, "btnReloadWebData");
                // After a reload from the web data, the declined registration is no longer listed.
                Assert.DoesNotContain(Enumerable.Range(0, liste.RowCount), i => ((MITETOR.Booking.RegistrationWrapper)liste.GetRow(i)).UserName == "ckunzmann");
            }
        }

        [Fact]
        public void AWebAccountRegistrationAppliedToAnExistingCustomerGivesHimTheLoginHereAndOnTheWeb()
        {
            // The local customer and the web copy saved below share one repGuid. That shared value
            // is how the web copy is found again after the merge.
            var kunde = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Herr", Vorname = "Otto", Nachname = "Obermaier", DisplayName = "Obermaier, Otto", ZusatzID = "K-7101", repGuid = streamHelper.getGuid() };
            kunde.Save();
            // The replicator's copy of the customer in the web database.
            new tblTeilnehmer(start.WebVerbindung.GetNewSession()) { Anrede = "Herr", Vorname = "Otto", Nachname = "Obermaier", DisplayName = "Obermaier, Otto", repGuid = kunde.repGuid }.Save();
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            var registrierung = new IndependentClassLibrary.Registrierung
            {
                Teilnehmer = new IndependentClassLibrary.RegistrierungTeilnehmer
                {
                    Anrede = "Herr", Vorname = "Otto", Nachname = "Obermaier", Benutzername = "oobermaier", Passwort = "geheim7",
                    Address = new IndependentClassLibrary.RegistrierungAdresse { Strasse = "Bahnhofstr.", Hausnummer = "8", PLZ = "80335", Ort = "München" },
                    contact = new IndependentClassLibrary.RegistrierungKontakt { Email = "otto@example.org" },
                },
            };
            var korb = new tblShoppingBasket(start.WebVerbindung.GetNewSession()) { OrderNote = "Teilnehmerregistrierungsdaten", OrderDate = DateTime.Now, OrderXML = HelperClassStreamHelper.SerializeWithoutNameSpaces(registrierung) };
            korb.Save();

            using (var maske = new MITETOR.Booking.ProcessRegistration())
            {
                MitDialogen(() => Zeige(maske));
                var liste = Feld<ColumnView>(maske, "gridView1");
                DoppelKlickAufGrid(Feld<GridControl>(maske, "gridControl1"), Enumerable.Range(0, liste.RowCount).Single(i => ((MITETOR.Booking.RegistrationWrapper)liste.GetRow(i)).UserName == "oobermaier"));
                var adressbuch = Feld<MITETOR.ParticipantsExtensions.CustomerListUserControl>(maske, "customerListUserControl1").gridViewTeilnehmerListe;
                // Focusing the customer's row chooses the address-book entry the merge goes into.
                // Single throws if the customer is not listed.
                adressbuch.FocusedRowHandle = Enumerable.Range(0, adressbuch.RowCount).Single(i => ((tblTeilnehmer)adressbuch.GetRow(i)).TNID == kunde.TNID);
                // The merge asks two questions, both answered Yes, and the count is checked below.
                var fragen = MitDialogen(() => Klick(maske, "btnMerge"), DialogResult.Yes);

                Assert.Equal(2, fragen.Count);
                // The customer is read through start.AusDerDatenbank(), so the values come from
                // the database and not from the object kunde.
                var hier = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(kunde.TNID);
                var imWeb = new XPQuery<tblTeilnehmer>(start.WebVerbindung.GetNewSession()).Single(t => t.repGuid == kunde.repGuid);
                foreach (var person in new[] { hier, imWeb })
                {
                    // Both the local and the web record carry the registration's user name and
                    // password, the password_pcExtern authentication method, and the Booking
                    // right.
                    Assert.Equal(("oobermaier", "geheim7", tblTeilnehmer.authenticationType.password_pcExtern), (person.UserName, person.Pwd, person.AuthMethod));
                    Assert.True(person.getRightsManagement().Booking);
                }
                var verarbeitet = new XPQuery<tblShoppingBasket>(start.WebVerbindung.GetNewSession()).Single(k => k.OrderID == korb.OrderID);
                // The basket records how it was processed and which member repGuid it was applied
                // to.
                Assert.Equal((true, tblShoppingBasket.processKind.change_existing_proccess, kunde.repGuid), (verarbeitet.IsProcessedByBooking, verarbeitet.KindOfChoosenProcess, verarbeitet.PatchedToExistingMemberRepGuid));
            }
        }

        [Fact]
        public void AWebAccountRegistrationAddedAsEmployeeOfACustomerLeavesTheCustomersWebLoginAsItWas()
        {
            // The company is a payer with an eMail contact of its own. Its web copy has its own
            // login, obstbau/firmenpw, which must survive adding the employee.
            var firma = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Firma", OrganisationName = "Obstbau Ortmann", DisplayName = "Obstbau Ortmann", ZusatzID = "K-7151", Payer = true, repGuid = streamHelper.getGuid() };
            firma.Save();
            new tblContactDetails(XpoDefault.Session) { methodName = "eMail", itemContent = "info@obstbau.example.org", RefTotblTeilnehmerCD = firma }.Save();
            // The replicator's copy of the company in the web database, with the company's own login.
            new tblTeilnehmer(start.WebVerbindung.GetNewSession()) { Anrede = "Firma", OrganisationName = "Obstbau Ortmann", DisplayName = "Obstbau Ortmann", UserName = "obstbau", Pwd = "firmenpw", repGuid = firma.repGuid }.Save();
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            var registrierung = new IndependentClassLibrary.Registrierung
            {
                Teilnehmer = new IndependentClassLibrary.RegistrierungTeilnehmer
                {
                    Anrede = "Herr", Vorname = "Emil", Nachname = "Erntehelfer", Arbeitetbei = "Obstbau Ortmann", Benutzername = "eerntehelfer", Passwort = "geheim8",
                    Address = new IndependentClassLibrary.RegistrierungAdresse { Strasse = "Apfelweg", Hausnummer = "2", PLZ = "21635", Ort = "Jork" },
                    contact = new IndependentClassLibrary.RegistrierungKontakt { Email = "emil@example.org" },
                },
            };
            new tblShoppingBasket(start.WebVerbindung.GetNewSession()) { OrderNote = "Teilnehmerregistrierungsdaten", OrderDate = DateTime.Now, OrderXML = HelperClassStreamHelper.SerializeWithoutNameSpaces(registrierung) }.Save();

            using (var maske = new MITETOR.Booking.ProcessRegistration())
            {
                MitDialogen(() => Zeige(maske));
                var liste = Feld<ColumnView>(maske, "gridView1");
                DoppelKlickAufGrid(Feld<GridControl>(maske, "gridControl1"), Enumerable.Range(0, liste.RowCount).Single(i => ((MITETOR.Booking.RegistrationWrapper)liste.GetRow(i)).UserName == "eerntehelfer"));
                var adressbuch = Feld<MITETOR.ParticipantsExtensions.CustomerListUserControl>(maske, "customerListUserControl1").gridViewTeilnehmerListe;
                // Focusing the company's row makes it the employer the registration is processed
                // under.
                adressbuch.FocusedRowHandle = Enumerable.Range(0, adressbuch.RowCount).Single(i => ((tblTeilnehmer)adressbuch.GetRow(i)).TNID == firma.TNID);
                MitDialogen(() => Klick(maske, "btnProcessAsEmployeeForSelectedAdressbookData"), DialogResult.Yes);
            }

            // The new employee is found by the registration's user name. GroupIndex is the
            // company's TNID, and the password comes from the registration.
            var mitarbeiter = new XPQuery<tblTeilnehmer>(start.AusDerDatenbank()).Single(t => t.UserName == "eerntehelfer");
            Assert.Equal((firma.TNID, "geheim8"), (mitarbeiter.GroupIndex, mitarbeiter.Pwd));
            var firmaImWeb = new XPQuery<tblTeilnehmer>(start.WebVerbindung.GetNewSession()).Single(t => t.repGuid == firma.repGuid);
            // The company's web record, read through a new session, still has its own user name
            // and password.
            Assert.Equal(("obstbau", "firmenpw"), (firmaImWeb.UserName, firmaImWeb.Pwd));
        }

        [Fact]
        public void AWebAccountRegistrationTakenAsANewEntryKeepsItsEMailAddressUnderEMail()
        {
            var registrierung = new IndependentClassLibrary.Registrierung
            {
                Teilnehmer = new IndependentClassLibrary.RegistrierungTeilnehmer
                {
                    Anrede = "Frau", Vorname = "Nora", Nachname = "Neumeier", Benutzername = "nneumeier", Passwort = "geheim",
                    Address = new IndependentClassLibrary.RegistrierungAdresse { Strasse = "Ulmenweg", Hausnummer = "5", PLZ = "79098", Ort = "Freiburg" },
                    contact = new IndependentClassLibrary.RegistrierungKontakt { Email = "nora@example.org", Telefon = "0761 1234", Fax = "0761 5678" },
                },
            };
            new tblShoppingBasket(start.WebVerbindung.GetNewSession()) { OrderNote = "Teilnehmerregistrierungsdaten", OrderDate = DateTime.Now, OrderXML = HelperClassStreamHelper.SerializeWithoutNameSpaces(registrierung) }.Save();

            using (var maske = new MITETOR.Booking.ProcessRegistration())
            {
                MitDialogen(() => Zeige(maske));
                var liste = Feld<ColumnView>(maske, "gridView1");
                DoppelKlickAufGrid(Feld<GridControl>(maske, "gridControl1"), Enumerable.Range(0, liste.RowCount).Single(i => ((MITETOR.Booking.RegistrationWrapper)liste.GetRow(i)).UserName == "nneumeier"));
                // The registration is taken as a new customer, and the question that follows is
                // answered No.
                MitDialogen(() => Klick(maske, "btnNewCustomer"), DialogResult.No);
            }

            var kontakte = new XPQuery<tblContactDetails>(start.AusDerDatenbank()).Where(k => k.RefTotblTeilnehmerCD.Nachname == "Neumeier").ToList();
            // Single requires exactly one contact stored under the method name "eMail", and it
            // must hold the registration's address.
            Assert.Equal("nora@example.org", kontakte.Single(k => k.methodName == "eMail").itemContent);
        }

        [Fact]
        public void AWebAccountRegistrationOfAPrivatePersonTakenAsANewEntryGetsTheLowerBoundOfThePrivateRangeBelow10000()
        {
            // The random suffix makes the surname unique, so the final query finds exactly this
            // person. The same string serves as the user name the row is found by.
            string nachname = "Privat" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var registrierung = new IndependentClassLibrary.Registrierung
            {
                Teilnehmer = new IndependentClassLibrary.RegistrierungTeilnehmer
                {
                    Anrede = "Frau", Vorname = "Paula", Nachname = nachname, Benutzername = nachname, Passwort = "geheim",
                    Address = new IndependentClassLibrary.RegistrierungAdresse { Strasse = "Ulmenweg", Hausnummer = "7", PLZ = "79098", Ort = "Freiburg" },
                    contact = new IndependentClassLibrary.RegistrierungKontakt { Email = "paula@example.org" },
                },
            };
            new tblShoppingBasket(start.WebVerbindung.GetNewSession()) { OrderNote = "Teilnehmerregistrierungsdaten", OrderDate = DateTime.Now, OrderXML = HelperClassStreamHelper.SerializeWithoutNameSpaces(registrierung) }.Save();
            // The contract frame file sits in the assembly's xml folder. Its old bytes, or null if
            // there is none, are kept for the finally block.
            string datei = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml", "Kontenrahmen.Standard");
            byte[] vorher = System.IO.File.Exists(datei) ? System.IO.File.ReadAllBytes(datei) : null;
            using (var strom = System.IO.File.Create(datei))
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(strom, new KursOrganizer.CKontenRahmen { nutzeAutomatischesDebitorenSetzen = true, DebitorenKontenUntergrenzePrivatExtern = 9000, DebitorenKontenObergrenzePrivatExtern = 9999 });
            try
            {
                using (var maske = new MITETOR.Booking.ProcessRegistration())
                {
                    MitDialogen(() => Zeige(maske));
                    var liste = Feld<ColumnView>(maske, "gridView1");
                    DoppelKlickAufGrid(Feld<GridControl>(maske, "gridControl1"), Enumerable.Range(0, liste.RowCount).Single(i => ((MITETOR.Booking.RegistrationWrapper)liste.GetRow(i)).UserName == nachname));
                    MitDialogen(() => Klick(maske, "btnNewCustomer"), DialogResult.No);
                }
            }
            finally
            {
                // A file that did not exist before is deleted; otherwise the old bytes are written
                // back. This happens even if the screen throws.
                if (vorher == null) System.IO.File.Delete(datei);
                else System.IO.File.WriteAllBytes(datei, vorher);
            }

            // Exactly one debtor/creditor entry must exist, and its first debtor number must be
            // the range's lower bound, the string "9000".
            Assert.Equal("9000", new XPQuery<tblTeilnehmer>(start.AusDerDatenbank()).Single(t => t.Nachname == nachname).DebitorenKreditoren.Single().Debitorennummer1);
        }

        [Fact]
        public void AWebRegistrationFormIsTakenIntoWorkWithItsCourseAndARefusalMarksItProcessed()
        {
            var kurs = BuchungTests.Kurs("Aquafit", 4, 11);
            // The form points to its course both by the GUID as a string and by the course number.
            var formular = new tblAnmeldeformular(start.WebVerbindung.GetNewSession())
            {
                Anrede = "Frau", Vorname = "Greta", Nachname = "Webmann", Strasse = "Hafenstraße", Hausnummer = "7", PLZ = "20457", Ort = "Hamburg", Email = "greta.webmann@example.org",
                AGB = true, GuidKurs = kurs.GuidKursID.ToString(), Kursnummer = kurs.Kursnummer, DisplayedKursName = kurs.Kursname, Geburtsdatum = new DateTime(1990, 5, 4),
            };
            formular.Save();
            // Each call reads the form through a new session by its AutoID, so changes made by the
            // screen are visible.
            Func<tblAnmeldeformular> imWeb = () => new XPQuery<tblAnmeldeformular>(start.WebVerbindung.GetNewSession()).Single(f => f.AutoID == formular.AutoID);

            using (var fenster = new Form { Width = 1400, Height = 900 })
            {
                // Without the MoodleV2 switch, the web tab's control is cast to
                // BookingFormWebAnmeldungen, and the form inbox is its
                // webAnmeldungBuchenNewInterfaceNeu field.
                var anmeldungen = (MITETOR.Booking.BookingFormWebAnmeldungen)Webanmeldungen(fenster);
                var eingang = Feld<MITETOR.Booking.WebAnmeldungBuchenNewInterface>(anmeldungen, "webAnmeldungBuchenNewInterfaceNeu");
                var liste = Feld<ColumnView>(eingang, "gridAnmeldungen");
                int zeile = Enumerable.Range(0, liste.RowCount).Single(i => ((tblAnmeldeformular)liste.GetRow(i)).AutoID == formular.AutoID);
                MitDialogen(() => DoppelKlick(Feld<GridControl>(eingang, "dGVAnmeldungen"), zeile));

                // Opening the form locks it for the current login.
                Assert.Equal((true, start.Benutzer.Loginname), (imWeb().anmeldungGeladen, imWeb().anmeldungGeladenVon));
                // The course of the form is held as a tblKursTimelineMainEntry in the Tag of
                // txtKurs.
                Assert.Equal(kurs.GuidKursID, ((tblKursTimelineMainEntry)eingang.txtKurs.Tag).GuidKursID);

                var fragen = MitDialogen(() => Klick(eingang, "btnBuchungKomplettAblehnen"));
                Assert.Single(fragen);
                // The refusal marks the form as processed. The processed-by text is the login
                // followed by " MANUELLE ABLEHNUNG".
                Assert.Equal((true, start.Benutzer.Loginname + " MANUELLE ABLEHNUNG"), (imWeb().anmeldungVerarbeitet, imWeb().AnmeldungverarbeitetVon));

                // The refusal taken back: the form is open and unlocked again.
                zeile = Enumerable.Range(0, liste.RowCount).Single(i => ((tblAnmeldeformular)liste.GetRow(i)).AutoID == formular.AutoID);
                // The row is looked up again by AutoID before the click, since the index from
                // before the refusal need not still point to this form.
                KlickeZeile(Feld<GridControl>(eingang, "dGVAnmeldungen"), zeile);
                // Taking the refusal back asks one question, answered Yes.
                Assert.Single(MitDialogen(() => Menue(eingang, "ablehnungZurücknehmenToolStripMenuItem"), DialogResult.Yes));
                // Both flags are cleared, and the processed-by text is an empty string, not null.
                Assert.Equal((false, false, ""), (imWeb().anmeldungVerarbeitet, imWeb().anmeldungGeladen, imWeb().AnmeldungverarbeitetVon));
            }
        }

        [Fact]
        public void AWebRegistrationForATariffWithAChosenPriceIsTakenIntoWorkWithItsTariff()
        {
            // The tariff is linked from the form by its repGuid, not by a course GUID.
            var tarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Webtarif", repGuid = streamHelper.getGuid() };
            tarif.Save();
            // isTarifBuchung together with tarifGuidID makes this a tariff form, with a chosen
            // price of 30 and a price description.
            var formular = new tblAnmeldeformular(start.WebVerbindung.GetNewSession()) { Anrede = "Herr", Vorname = "Tom", Nachname = "Tarifmann", AGB = true, isTarifBuchung = true, tarifGuidID = tarif.repGuid, ChoosenAmount = 30, ChoosenAmountDescription = "Normalpreis" };
            formular.Save();

            using (var fenster = new Form { Width = 1400, Height = 900 })
            {
                var eingang = Feld<MITETOR.Booking.WebAnmeldungBuchenNewInterface>(Webanmeldungen(fenster), "webAnmeldungBuchenNewInterfaceNeu");
                var liste = Feld<ColumnView>(eingang, "gridAnmeldungen");
                MitDialogen(() => DoppelKlick(Feld<GridControl>(eingang, "dGVAnmeldungen"), Enumerable.Range(0, liste.RowCount).Single(i => ((tblAnmeldeformular)liste.GetRow(i)).AutoID == formular.AutoID)));

                // For a tariff form, the Tag of txtKurs holds the tblMitgliedschaft instead of a
                // course entry.
                Assert.Equal(tarif.repGuid, ((tblMitgliedschaft)eingang.txtKurs.Tag).repGuid);
            }
        }

        [Fact]
        public void ThePriceChosenInOneWebRegistrationIsNotKeptForTheNextRegistrationWithoutAChosenPrice()
        {
            var kurs = BuchungTests.Kurs("Yoga am Abend", 4);
            // Both forms are for the same course. Only the first carries a chosen price.
            var mitPreis = new tblAnmeldeformular(start.WebVerbindung.GetNewSession()) { Anrede = "Frau", Vorname = "Pia", Nachname = "Preiswahl", AGB = true, GuidKurs = kurs.GuidKursID.ToString(), ChoosenAmount = 30, ChoosenAmountDescription = "Normalpreis" };
            mitPreis.Save();
            var ohnePreis = new tblAnmeldeformular(start.WebVerbindung.GetNewSession()) { Anrede = "Frau", Vorname = "Ola", Nachname = "Ohnepreis", AGB = true, GuidKurs = kurs.GuidKursID.ToString() };
            ohnePreis.Save();

            using (var fenster = new Form { Width = 1400, Height = 900 })
            {
                var eingang = Feld<MITETOR.Booking.WebAnmeldungBuchenNewInterface>(Webanmeldungen(fenster), "webAnmeldungBuchenNewInterfaceNeu");
                var liste = Feld<ColumnView>(eingang, "gridAnmeldungen");
                // Both forms are opened one after the other in the same screen, the form with the
                // price first.
                foreach (var formular in new[] { mitPreis, ohnePreis })
                    MitDialogen(() => DoppelKlick(Feld<GridControl>(eingang, "dGVAnmeldungen"), Enumerable.Range(0, liste.RowCount).Single(i => ((tblAnmeldeformular)liste.GetRow(i)).AutoID == formular.AutoID)));

                // The form opened last is the selected one.
                Assert.Equal(ohnePreis.Nachname, eingang.SelectedWebanmeldung.Nachname);
                // The static overWritePriceDetails must be null after the form without a price, so
                // the first form's price is not carried over.
                Assert.Null(BookingMethods.overWritePriceDetails);
            }
        }

        [Fact]
        public void ACourseOfAWebRegistrationForSeveralCoursesIsTakenIntoWork()
        {
            var kurse = new[] { BuchungTests.Kurs("Pilates", 5), BuchungTests.Kurs("Zirkeltraining", 6) };
            // Both courses go into one CWebanmeldung. Its serialized form is stored in
            // MultCourseDetails, and the form itself has no GuidKurs.
            var daten = new CWebanmeldung();
            foreach (var k in kurse)
                daten.Data.Add(new webanmeldung { Anrede = "Frau", Vorname = "Mia", Nachname = "Mehrkurs", AGB = true, GuidKurs = k.GuidKursID.ToString(), Kursnummer = k.Kursnummer, DisplayedKursName = k.Kursname });
            var formular = new tblAnmeldeformular(start.WebVerbindung.GetNewSession()) { Anrede = "Frau", Vorname = "Mia", Nachname = "Mehrkurs", AGB = true, MultCourseDetails = HelperClassStreamHelper.SerializeWithoutNameSpaces(daten) };
            formular.Save();

            using (var fenster = new Form { Width = 1400, Height = 900 })
            {
                var eingang = Feld<MITETOR.Booking.WebAnmeldungBuchenNewInterface>(Webanmeldungen(fenster), "webAnmeldungBuchenNewInterfaceNeu");
                var liste = Feld<ColumnView>(eingang, "gridAnmeldungen");
                MitDialogen(() => DoppelKlick(Feld<GridControl>(eingang, "dGVAnmeldungen"), Enumerable.Range(0, liste.RowCount).Single(i => ((tblAnmeldeformular)liste.GetRow(i)).AutoID == formular.AutoID)));
                var eintraege = Feld<DevExpress.XtraEditors.ListBoxControl>(eingang, "lstWebAnmeldungsliste");
                // Index 1 selects the entry of the second course in the form's list.
                eintraege.SelectedIndex = 1;
                // OnDoubleClick is protected on Control, so it is called through reflection to
                // raise the list's DoubleClick as a user would.
                MitDialogen(() => typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(eintraege, new object[] { EventArgs.Empty }));

                // The form is locked once the course entry is opened.
                Assert.True(new XPQuery<tblAnmeldeformular>(start.WebVerbindung.GetNewSession()).Single(f => f.AutoID == formular.AutoID).anmeldungGeladen);
                // The course held in txtKurs must be the second course.
                Assert.Equal(kurse[1].GuidKursID, ((tblKursTimelineMainEntry)eingang.txtKurs.Tag).GuidKursID);
            }
        }

        [Fact]
        public void ACancellationRequestFromTheWebIsShownWithItsDateAndCancellingItEndsTheContract()
        {
            var kurs = BuchungTests.Kurs("Spinning", 3, 10);
            var person = BuchungTests.Person("Webstorno");
            // The booking as the booking workspace leaves it: the contract and the person's dates.
            var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session)
            {
                RefToTeilnehmer = person, Besteller = person, RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Kursgebühr Spinning", AsDefinedByCourse = true, aktiv = true },
                GuidIDFromCourse = kurs, FromDate = kurs.StartTime.Date, ToDate = kurs.EndTime.Date, Buchungsvermerk = "Kursbuchung " + kurs.Kursnummer, dateCreate = DateTime.Today, repGuid = streamHelper.getGuid(),
            };
            vertrag.Save();
            // One attendance row is added for each date of the course. The test later requires all
            // of them to be gone.
            foreach (var termin in kurs.KursTimeLine)
                new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, Teilnehmer = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID, BookingDate = DateTime.Today }.Save();
            // The request is dated two hours back, so its time is not the current minute when it
            // is compared in "g" format below.
            var gestellt = DateTime.Now.AddHours(-2);
            // The web request names the contract by its AutoID and the person by repGuid.
            var anfrage = new tblParticipantCancellation(start.WebVerbindung.GetNewSession()) { IDNMTeilnehmerTarife = vertrag.AutoIDNMTeilnehmerTarife, ParticipantRepguid = person.repGuid, TimeStamp = gestellt };
            anfrage.Save();
            var gruende = globaleWerte.Instance().dsLegacy.Tables["Kuendigungsgruende"];
            // "Umzug" is added to the legacy reason table only if it is missing, so repeated runs
            // do not add it twice.
            if (gruende.Select("KuendigungsgruendeText = 'Umzug'").Length == 0)
                gruende.Rows.Add("Umzug");
            var eigenschaften = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = eigenschaften.WebDatenInterface;
            eigenschaften.WebDatenInterface = KursOrganizer.CProperties.webInterface.MoodleV2;
            using (var fenster = new Form { Width = 1400, Height = 900 })
            try
            {
                var eingang = Webanmeldungen(fenster);
                // The Stornos view is chosen by its radio button text. Single throws if there is
                // no such button or more than one.
                KlickAuf(Alle(eingang).OfType<RadioButton>().Single(b => b.Text == "Stornos"));
                var stornos = Feld<MITETOR.Booking.StornoAnfragen>(eingang, "stornoAnfragen1");
                var liste = Feld<ColumnView>(stornos, "gridView_StornoAnfragen");
                // The row is found by the contract's AutoID. Single throws if the contract is not
                // listed or listed twice.
                int zeile = Enumerable.Range(0, liste.RowCount).Single(i => ((tblTarifeTeilnehmer)liste.GetRow(i)).AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife);
                // After the list is loaded, the local contract carries the request's time as its
                // cancellation date. The "g" format compares to the minute only.
                Assert.Equal(gestellt.ToString("g"), new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Single(v => v.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife).DateToCancelTheContract?.ToString("g"));

                KlickeZeile(Feld<GridControl>(stornos, "gridControl_StornoAnfragen"), zeile);
                // The callback sees each form that comes up. For StornoProviderMenu it picks
                // cancellation without a cancelled invoice and returns true. For the reason
                // dropdown it selects "Umzug" and returns false.
                MitBestaetigung(() => Klick(stornos, "simpleButton1"), f =>
                {
                    if (f is MITETOR.helperForms.StornoProviderMenu)
                        KlickeKnopf(f, "Ohne Rechnungsstorno abmelden");
                    else if (f is MITETOR.helperForms.DropDownDecision grund)
                        grund.selectedIndex = grund.comboList.IndexOf("Umzug");
                    return f is MITETOR.helperForms.StornoProviderMenu;
                });

                Session db = start.AusDerDatenbank();
                var beendet = new XPQuery<tblTarifeTeilnehmer>(db).Single(v => v.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife);
                // The contract is expired and carries the chosen reason.
                Assert.Equal((true, "Umzug"), (beendet.Expired, beendet.ContractQuitReason));
                // Every attendance row of the person is removed.
                Assert.Empty(new XPQuery<tblNMKurseTeilnehmer>(db).Where(t => t.RefIDtblTeilnehmer.TNID == person.TNID));
                // The web request is marked as processed.
                Assert.True(new XPQuery<tblParticipantCancellation>(start.WebVerbindung.GetNewSession()).Single(a => a.Oid == anfrage.Oid).IsProcessed);
                // The list of requests is empty after the cancellation.
                Assert.Equal(0, liste.RowCount);
            }
            finally
            {
                eigenschaften.WebDatenInterface = vorher;
            }
        }

        [Fact]
        public void ARegistrationWithoutDuplicateIsTakenOverAsANewPersonWithAddressContactAccountAndMessage()
        {
            var kurs = BuchungTests.Kurs("Rudern", 6);
            // The form carries an address, an email, an IBAN with account holder and a message,
            // each of which must arrive in its own local table.
            var formular = new tblAnmeldeformular(start.WebVerbindung.GetNewSession())
            {
                Anrede = "Herr", Vorname = "Quirin", Nachname = "Zwetschgenbaum", Strasse = "Am Kanal", Hausnummer = "12", PLZ = "14467", Ort = "Potsdam", Wohnort = "Potsdam",
                Email = "quirin@example.org", IBAN = "DE02120300000000202051", KontoInhaber = "Quirin Zwetschgenbaum", Mitteilung = "Bitte Platz am Fenster",
                AGB = true, GuidKurs = kurs.GuidKursID.ToString(), Kursnummer = kurs.Kursnummer, DisplayedKursName = kurs.Kursname, Geburtsdatum = new DateTime(1985, 2, 1),
            };
            formular.Save();

            using (var fenster = new Form { Width = 1400, Height = 900 })
            {
                var eingang = Feld<MITETOR.Booking.WebAnmeldungBuchenNewInterface>(Webanmeldungen(fenster), "webAnmeldungBuchenNewInterfaceNeu");
                var liste = Feld<ColumnView>(eingang, "gridAnmeldungen");
                int zeile = Enumerable.Range(0, liste.RowCount).Single(i => ((tblAnmeldeformular)liste.GetRow(i)).AutoID == formular.AutoID);
                MitDialogen(() => DoppelKlick(Feld<GridControl>(eingang, "dGVAnmeldungen"), zeile));
                // The duplicate grid is empty, so committing takes the form over as a new person.
                Assert.Equal(0, Feld<ColumnView>(eingang, "gridViewTeilnehmerDoubletten").RowCount);
                var meldungen = MitDialogen(() => Klick(eingang, "btnCommitPersons"));

                Session db = start.AusDerDatenbank();
                var person = new XPQuery<tblTeilnehmer>(db).Single(t => t.Nachname == "Zwetschgenbaum");
                // The new person is a payer and is its own group head: GroupIndex equals its TNID.
                Assert.Equal(("Quirin", true, person.TNID), (person.Vorname, person.Payer, person.GroupIndex));
                var adresse = new XPQuery<tblAdresse>(db).Single(a => a.RefToTblTeilnehmerAd.TNID == person.TNID);
                Assert.Equal(("Am Kanal", "12", "14467", "Potsdam"), (adresse.Strasse, adresse.Hausnummer, adresse.PLZ, adresse.Ort));
                Assert.Contains(new XPQuery<tblContactDetails>(db).Where(k => k.RefTotblTeilnehmerCD.TNID == person.TNID).ToList(), k => k.itemContent == "quirin@example.org");
                // Single requires exactly one bank account for the person. It must have the form's
                // IBAN and a non-empty SEPA mandate reference.
                var konto = new XPQuery<tblKonto>(db).Single(k => k.RefTotblTeilnehmerKTO.TNID == person.TNID);
                Assert.Equal(("DE02120300000000202051", true), (konto.IBANCode, !string.IsNullOrEmpty(konto.SEPAMandatsReferenz)));
                // The form's message becomes a note whose datensatzID is the person's TNID.
                var notiz = new XPQuery<tblNotizen>(db).Single(n => n.datensatzID == person.TNID);
                Assert.Equal("Bitte Platz am Fenster", notiz.Notiz);
            }
        }

        [Fact]
        public void ARegistrationTakenOverIntoItsDuplicateWithoutBankAccountGivesHimTheRegistrationsAccount()
        {
            var kurs = BuchungTests.Kurs("Kajak", 6);
            // The person matches the form in name, birthday and address but has no bank account,
            // so the only account found later comes from the form.
            var person = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Herr", Vorname = "Kurt", Nachname = "Kontolos", DisplayName = "Kontolos, Kurt", Birthday = new DateTime(1979, 6, 7), repGuid = streamHelper.getGuid() };
            person.Save();
            new tblAdresse(XpoDefault.Session) { Strasse = "Flussweg", Hausnummer = "4", PLZ = "94032", Ort = "Passau", RefToTblTeilnehmerAd = person }.Save();
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            var formular = new tblAnmeldeformular(start.WebVerbindung.GetNewSession())
            {
                Anrede = "Herr", Vorname = "Kurt", Nachname = "Kontolos", Strasse = "Flussweg", Hausnummer = "4", PLZ = "94032", Ort = "Passau", Wohnort = "Passau",
                Email = "kurt@example.org", IBAN = "DE89370400440532013000", Konto = "532013000", Blz = "37040044", KontoInhaber = "Kurt Kontolos",
                AGB = true, GuidKurs = kurs.GuidKursID.ToString(), Kursnummer = kurs.Kursnummer, DisplayedKursName = kurs.Kursname, Geburtsdatum = new DateTime(1979, 6, 7),
            };
            formular.Save();

            using (var fenster = new Form { Width = 1400, Height = 900 })
            {
                var eingang = Feld<MITETOR.Booking.WebAnmeldungBuchenNewInterface>(Webanmeldungen(fenster), "webAnmeldungBuchenNewInterfaceNeu");
                var liste = Feld<ColumnView>(eingang, "gridAnmeldungen");
                MitDialogen(() => DoppelKlick(Feld<GridControl>(eingang, "dGVAnmeldungen"), Enumerable.Range(0, liste.RowCount).Single(i => ((tblAnmeldeformular)liste.GetRow(i)).AutoID == formular.AutoID)));
                var doubletten = Feld<ColumnView>(eingang, "gridViewTeilnehmerDoubletten");
                // Focusing the duplicate's row chooses the person the form is taken over into.
                doubletten.FocusedRowHandle = Enumerable.Range(0, doubletten.RowCount).Single(i => ((tblTeilnehmer)doubletten.GetRow(i)).TNID == person.TNID);
                // The generic overload handles AnmeldungDoublettenProvider by clicking the button
                // that takes the data over. Other dialogs are answered Yes.
                MitDialogen<MITETOR.helperForms.AnmeldungDoublettenProvider>(() => Klick(eingang, "btnCommitPersons"), d => KlickeKnopf(d, "Es ist diese Person (Daten übernehmen)"), DialogResult.Yes);
            }

            var konto = new XPQuery<tblKonto>(start.AusDerDatenbank()).Single(k => k.RefTotblTeilnehmerKTO.TNID == person.TNID);
            // The one account now has the form's IBAN and account holder, and a SEPA mandate
            // reference.
            Assert.Equal(("DE89370400440532013000", "Kurt Kontolos", true), (konto.IBANCode, konto.KontoInhaber, !string.IsNullOrEmpty(konto.SEPAMandatsReferenz)));
        }

        [Fact]
        public void AnOrderOfANewCustomerIsOpenedFromTheInboxAndItsInvoiceReceiverIsCreatedAsContact()
        {
            var kurs = BuchungTests.Kurs("Segeln", 8);
            // The local function builds a new address object on each call, so the receiver and the
            // participant do not share one instance in the XML.
            BookingFormatXML.bookingsAddress adresse() => new BookingFormatXML.bookingsAddress { Strasse = "Rheinufer", Hausnummer = "5", PLZ = "53111", Wohnort = "Bonn", Landeskennzeichen = "D" };
            var bestellung = new BookingFormatXML.bookings
            {
                InvoiceReceiverData = new BookingFormatXML.bookingsInvoiceReceiverData { Anrede = "Frau", Vorname = "Hanna", Nachname = "Neukundin", Geburtsdatum = "12.03.1980", address = adresse(), ContactCollection = new[] { new BookingFormatXML.bookingsInvoiceReceiverDataContact { type = "eMail", content = "hanna@example.org" } } },
                BookingItems = new[]
                {
                    new BookingFormatXML.bookingsBookinbgItem
                    {
                        Guid = kurs.GuidKursID.ToString(), isKursItem = true,
                        Participants = new[] { new BookingFormatXML.bookingsBookinbgItemParticipant { ItemID = "1", Anrede = "Frau", Vorname = "Hanna", Nachname = "Neukundin", Geburtsdatum = "12.03.1980", address = adresse(), Email = "hanna@example.org" } },
                    },
                },
            };
            // TempUserID instead of KnownUserID, and no Tnid in the receiver data, make this an
            // order of a customer not yet in the address book.
            var korb = new tblShoppingBasket(start.WebVerbindung.GetNewSession()) { OrderNote = "Segeln " + kurs.Kursnummer, TempUserID = Guid.NewGuid().ToString(), isProcessed = true, AGBAccepted = true, OrderDate = DateTime.Now, OrderXML = HelperClassStreamHelper.SerializeWithoutNameSpaces(bestellung) };
            korb.Save();
            Func<tblShoppingBasket> imWeb = () => new XPQuery<tblShoppingBasket>(start.WebVerbindung.GetNewSession()).Single(k => k.OrderID == korb.OrderID);
            var eigenschaften = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = eigenschaften.WebDatenInterface;
            eigenschaften.WebDatenInterface = KursOrganizer.CProperties.webInterface.MoodleV2;
            using (var fenster = new Form { Width = 1400, Height = 900 })
            try
            {
                var eingang = Webanmeldungen(fenster);
                var liste = Feld<ColumnView>(eingang, "gridView1");
                // The note is the course name plus the course number.
                int zeile = Notizen(liste).IndexOf(korb.OrderNote);
                MitDialogen(() => DoppelKlick(Feld<GridControl>(eingang, "gridControl1"), zeile));

                // Opening the order locks the basket for the current login.
                Assert.Equal((true, start.Benutzer.Loginname), (imWeb().AlreadyLoaded, imWeb().AlreadyLoadedBy));
                var warenkorb = Feld<MITETOR.Booking.BookingFormShoppingBasket>(eingang, "bookingFormShoppingBasket2");
                var posten = Feld<ColumnView>(warenkorb, "gridViewOrderItems");
                // The basket must show exactly one order line, and its Guid must be the course's.
                Assert.Equal(kurs.GuidKursID.ToString(), ((BookingFormatXML.bookingsBookinbgItem)posten.GetRow(Assert.Single(Enumerable.Range(0, posten.RowCount)))).Guid);

                // Going on asks one question, answered Yes, and creates the receiver locally.
                Assert.Single(MitDialogen(() => Klick(warenkorb, "btnWeiter"), DialogResult.Yes));
                Session db = start.AusDerDatenbank();
                var kunde = new XPQuery<tblTeilnehmer>(db).Single(t => t.Nachname == "Neukundin");
                // The new contact is its own group head and has an additional ID that is not
                // empty.
                Assert.Equal(("Hanna", kunde.TNID, false), (kunde.Vorname, kunde.GroupIndex, string.IsNullOrEmpty(kunde.ZusatzID)));
                Assert.Equal("Bonn", new XPQuery<tblAdresse>(db).Single(a => a.RefToTblTeilnehmerAd.TNID == kunde.TNID).Ort);
                var empfaenger = imWeb().getOrderClass.InvoiceReceiverData;
                // The order XML in the web database is updated: its receiver now carries the new
                // contact's repGuid and is marked as known.
                Assert.Equal((kunde.repGuid, true), (empfaenger.Tnid, empfaenger.KnownUser));
            }
            finally
            {
                eigenschaften.WebDatenInterface = vorher;
            }
        }

        [Fact]
        public void AnOrderWithALineWithoutParticipantsIsOpenedWithAllItsLinesAndItsCourseLineBooked()
        {
            var kurs = BuchungTests.Kurs("Surfen", 8);
            var kunde = BuchungTests.Person("Surfkundin");
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            // The product line comes from the shop without a participant list.
            var korb = Bestellung(kunde, new[]
            {
                new BookingFormatXML.bookingsBookinbgItem { Guid = kurs.GuidKursID.ToString(), isKursItem = true, Participants = new[] { Bekannt(kunde) } },
                new BookingFormatXML.bookingsBookinbgItem { Guid = Guid.NewGuid().ToString(), isProductItem = true },
            });

            // The product line has no participants. The course line has the customer as its one
            // known participant.
            Oeffne(korb, warenkorb =>
            {
                // Both order lines are listed, even the one without participants.
                Assert.Equal(2, Feld<ColumnView>(warenkorb, "gridViewOrderItems").RowCount);
                var teilnehmer = Feld<ColumnView>(warenkorb, "gridViewParticipantsProcessor");
                // Assert.Single requires exactly one participant row in the participant grid, and
                // it must be the customer.
                Assert.Equal("Surfkundin", ((BookingFormatXML.bookingsBookinbgItemParticipant)teilnehmer.GetRow(Assert.Single(Enumerable.Range(0, teilnehmer.RowCount)))).Nachname);

                var posten = Feld<ColumnView>(warenkorb, "gridViewOrderItems");
                // The course line is selected by its isKursItem flag, not by its position.
                KlickeZeile(Feld<GridControl>(warenkorb, "gridControlOrderItems"), Enumerable.Range(0, posten.RowCount).Single(i => ((BookingFormatXML.bookingsBookinbgItem)posten.GetRow(i)).isKursItem));
                // The batch booking runs for the selected course line, and the question it raises
                // is answered No.
                MitDialogen(() => Klick(warenkorb, "btnBookBatch"), DialogResult.No);
            });
            // Exactly one contract exists for the customer, and it is for the course.
            Assert.Equal(kurs.GuidKursID, new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Single(v => v.RefToTeilnehmer.TNID == kunde.TNID).GuidIDFromCourse.GuidKursID);
        }

        [Fact]
        public void TheAddressButtonOfAnOrdersKnownReceiverWithoutStoredAddressOpensNoAddressDialog()
        {
            var kurs = BuchungTests.Kurs("Rudern", 8);
            var kunde = BuchungTests.Person("Adresslose");
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            // The customer comes from BuchungTests.Person, and the test's name says the customer
            // has no stored address.
            var korb = Bestellung(kunde, new[] { new BookingFormatXML.bookingsBookinbgItem { Guid = kurs.GuidKursID.ToString(), isKursItem = true, Participants = new[] { Bekannt(kunde) } } });

            Oeffne(korb, warenkorb =>
            {
                // The first tab page is selected before the group header is read.
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(warenkorb, "tabbedControlGroup1").SelectedTabPageIndex = 0;
                // Header is a non-public property of BaseLayoutItem, read through reflection. The
                // button is found by its text among the header panel's controls.
                var kopf = (Panel)typeof(DevExpress.XtraLayout.BaseLayoutItem).GetProperty("Header", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Feld<DevExpress.XtraLayout.LayoutControlGroup>(warenkorb, "layoutControlGroup1"));
                // Clicking the button raises no dialog at all.
                Assert.Empty(MitDialogen(() => KlickAuf(kopf.Controls.OfType<Button>().Single(b => b.Text == "Adresse überarbeiten"))));
            });
        }

        [Fact]
        public void AParticipantOfAnOrderEnteredAsNewTakesTheReceiversContactsOnceEach()
        {
            var kurs = BuchungTests.Kurs("Tauchen", 8);
            var mutter = BuchungTests.Person("Tauchkundin");
            // The mother's eMail contact is what the child is expected to take over, once only.
            new tblContactDetails(XpoDefault.Session) { methodName = "eMail", itemContent = "tauchen@example.org", RefTotblTeilnehmerCD = mutter }.Save();
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            // A child without address or contacts of its own.
            var kind = new BookingFormatXML.bookingsBookinbgItemParticipant { ItemID = "1", Anrede = "Herr", Vorname = "Tim", Nachname = "Tauchneuling", Geburtsdatum = "03.04.2012" };
            // The child is a participant without Tnid and not marked as known, so it has to be
            // entered as new.
            var korb = Bestellung(mutter, new[] { new BookingFormatXML.bookingsBookinbgItem { Guid = kurs.GuidKursID.ToString(), isKursItem = true, Participants = new[] { kind } } });

            Oeffne(korb, warenkorb =>
            {
                // Row 0 is the only participant row.
                MitDialogen(() => DoppelKlick(Feld<GridControl>(warenkorb, "gridParticipantsProcessor"), 0));
                MitDialogen(() => Klick(warenkorb, "btnNewParticipant"));
            });

            Session db = start.AusDerDatenbank();
            var neu = new XPQuery<tblTeilnehmer>(db).Single(t => t.Nachname == "Tauchneuling");
            // The new child is grouped under the mother's TNID.
            Assert.Equal(mutter.TNID, neu.GroupIndex);
            var kontakte = new XPQuery<tblContactDetails>(db).Where(k => k.RefTotblTeilnehmerCD.TNID == neu.TNID).ToList();
            // There are as many contacts as distinct method names, so no method is stored twice.
            Assert.Equal(kontakte.Select(k => k.methodName).Distinct().Count(), kontakte.Count);
            // The one eMail contact holds the mother's address.
            Assert.Equal("tauchen@example.org", kontakte.Single(k => k.methodName == "eMail").itemContent);
        }

        [Fact]
        public void BatchBookingAnOrderLineBooksItsKnownParticipantsIntoTheCourseBilledToTheKnownReceiver()
        {
            var kurs = BuchungTests.Kurs("Kanufahren", 8, 15);
            var mutter = BuchungTests.Person("Stammkundin");
            var kind = BuchungTests.Person("Stammkind");
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            var bestellung = new BookingFormatXML.bookings
            {
                InvoiceReceiverData = new BookingFormatXML.bookingsInvoiceReceiverData { Anrede = "Frau", Vorname = "Berta", Nachname = "Stammkundin", KnownUser = true, Tnid = mutter.repGuid, ContactCollection = new[] { new BookingFormatXML.bookingsInvoiceReceiverDataContact { type = "eMail", content = "berta@example.org" } } },
                BookingItems = new[]
                {
                    new BookingFormatXML.bookingsBookinbgItem
                    {
                        Guid = kurs.GuidKursID.ToString(), isKursItem = true,
                        Participants = new[] { new BookingFormatXML.bookingsBookinbgItemParticipant { ItemID = "1", Anrede = "Frau", Vorname = "Berta", Nachname = "Stammkind", Tnid = kind.repGuid, KnownUser = true } },
                    },
                },
            };
            var korb = new tblShoppingBasket(start.WebVerbindung.GetNewSession()) { OrderNote = "Kanu " + kurs.Kursnummer, KnownUserID = mutter.repGuid, isProcessed = true, AGBAccepted = true, OrderDate = DateTime.Now, OrderXML = HelperClassStreamHelper.SerializeWithoutNameSpaces(bestellung) };
            korb.Save();
            Oeffne(korb, warenkorb =>
            {
                // Row 0 is the order's only line.
                KlickeZeile(Feld<GridControl>(warenkorb, "gridControlOrderItems"), 0);
                MitDialogen(() => Klick(warenkorb, "btnBookBatch"), DialogResult.No);
            });

            Session db = start.AusDerDatenbank();
            var vertrag = new XPQuery<tblTarifeTeilnehmer>(db).Single(v => v.RefToTeilnehmer.TNID == kind.TNID);
            // The child's single contract is for the course and is ordered by the mother.
            Assert.Equal((kurs.GuidKursID, mutter.TNID), (vertrag.GuidIDFromCourse.GuidKursID, vertrag.Besteller.TNID));
            // Exactly two attendance rows flagged as participating exist for the child.
            Assert.Equal(2, new XPQuery<tblNMKurseTeilnehmer>(db).Count(t => t.RefIDtblTeilnehmer.TNID == kind.TNID && t.Teilnehmer));
        }

        [Fact]
        public void ABatchBookingStoppedForAParticipantNotYetInTheAddressBookBooksAllParticipantsOnceHeIsThere()
        {
            var kurs = BuchungTests.Kurs("Wildwasser", 8, 15);
            var mutter = BuchungTests.Person("Wildkundin");
            var kind = BuchungTests.Person("Wildkind");
            // The second child has a repGuid but is not saved yet, so the address book does not
            // know it at the first batch booking.
            var zweitkind = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Frau", Vorname = "Berta", Nachname = "Wildzweitkind", DisplayName = "Wildzweitkind, Berta", repGuid = streamHelper.getGuid() };
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            // The second child is known to the web shop, but not yet in the address book here.
            var korb = Bestellung(mutter, new[] { new BookingFormatXML.bookingsBookinbgItem { Guid = kurs.GuidKursID.ToString(), isKursItem = true, Participants = new[] { Bekannt(kind), Bekannt(zweitkind, "2") } } });

            Oeffne(korb, warenkorb =>
            {
                KlickeZeile(Feld<GridControl>(warenkorb, "gridControlOrderItems"), 0);
                // The first batch booking stops with exactly one dialog.
                Assert.Single(MitDialogen(() => Klick(warenkorb, "btnBookBatch"), DialogResult.No));
                // Saving the second child now puts it into the address book before the batch
                // booking is repeated.
                zweitkind.Save();
                MitDialogen(() => Klick(warenkorb, "btnBookBatch"), DialogResult.No);
            });

            Session db = start.AusDerDatenbank();
            // Single also requires that the first child ends up with only one contract after two
            // batch runs.
            foreach (var person in new[] { kind, zweitkind })
                Assert.Equal(kurs.GuidKursID, new XPQuery<tblTarifeTeilnehmer>(db).Single(v => v.RefToTeilnehmer.TNID == person.TNID).GuidIDFromCourse.GuidKursID);
        }

        [Fact]
        public void BatchBookingTheProductLinesOfAnOrderGivesThePersonOneContractWithAllProductsAndOneInvoice()
        {
            var mutter = BuchungTests.Person("Produktkundin");
            var kind = BuchungTests.Person("Produktkind");
            // This tariff is made the default for product bookings through
            // StandardTarifRepGuidProduktBuchungen below.
            var standard = new tblMitgliedschaft(XpoDefault.Session) { Description = "Produkte aus dem Webshop", aktiv = true, repGuid = streamHelper.getGuid() };
            standard.Save();
            // Two products are created, each with a sales price of 20 and a VAT of 19.
            var produkte = new[] { "Neoprenanzug", "Schwimmbrille" }.Select(n => new tblProducts(XpoDefault.Session) { ID = Guid.NewGuid(), ProductName = n, Available = true, SalesPrice = 20m, VAT = 19 }).ToList();
            produkte.ForEach(p => p.Save());
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            // Paid in the shop by a method the installation does not know.
            var korb = Bestellung(mutter, produkte.Select(p => new BookingFormatXML.bookingsBookinbgItem { Guid = p.ID.ToString(), isProductItem = true, Participants = new[] { Bekannt(kind) } }).ToArray(),
                new BookingFormatXML.bookingsPaymentInformation { PaymentMethod = "PayPal" });
            // The only payment method configured is "Bar", with one payment, so the order's
            // "PayPal" is not among them.
            var zahlverfahren = new KursOrganizer.PaymentMethodList();
            zahlverfahren.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar", anzahlZahlungen = 1 });
            var eigenschaften = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = eigenschaften.StandardTarifRepGuidProduktBuchungen;
            eigenschaften.StandardTarifRepGuidProduktBuchungen = standard.repGuid;
            try
            {
                // MitZahlverfahren wraps the whole opening of the order, so the payment method
                // list set here is in effect during the batch booking.
                ModuleTests.MitZahlverfahren(zahlverfahren, () => Oeffne(korb, warenkorb =>
                {
                    KlickeZeile(Feld<GridControl>(warenkorb, "gridControlOrderItems"), 0);
                    MitDialogen(() => Klick(warenkorb, "btnBookBatch"));
                }));
            }
            finally
            {
                // The default product tariff is put back even when the booking throws.
                eigenschaften.StandardTarifRepGuidProduktBuchungen = vorher;
            }

            Session db = start.AusDerDatenbank();
            var vertrag = new XPQuery<tblTarifeTeilnehmer>(db).Single(v => v.RefToTeilnehmer.TNID == kind.TNID);
            // The contract uses the default tariff and "Bar", not the order's payment method.
            Assert.Equal((standard.AutoIDMitgliedschaft, "Bar"), (vertrag.RefIDToTarif.AutoIDMitgliedschaft, vertrag.paymentMethod));
            // The contract's order references hold both products, compared as sorted name lists.
            Assert.Equal(produkte.Select(p => p.ProductName).OrderBy(n => n), vertrag.ReferenceOrderToTarif.Select(o => o.Product.ProductName).OrderBy(n => n));
            var rechnung = new XPQuery<tblCashTermine>(db).Single(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife);
            // One invoice for the contract is billed to the mother. Its amount is 2 × 20 × 1.19 =
            // 47.60.
            Assert.Equal((mutter.TNID, 47.6m), (rechnung.Besteller.TNID, rechnung.CashBetrag));
        }

        [Fact]
        public void TheRegistrationOverviewListsTheFormsFindsTheirBookingsAndExportsThem()
        {
            var kurs = BuchungTests.Kurs("Klettern", 9);
            var person = BuchungTests.Person("Kletterer");
            // The contract links the person to the course, which is what the overview has to find
            // for the form.
            var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, Besteller = person, GuidIDFromCourse = kurs, FromDate = kurs.StartTime.Date, ToDate = kurs.EndTime.Date, dateCreate = DateTime.Today, repGuid = streamHelper.getGuid() };
            vertrag.Save();
            // The form's surname carries a trailing space, unlike the person's. The assertion
            // below still expects this person as the match.
            new tblAnmeldeformular(start.WebVerbindung.GetNewSession()) { Anrede = "Frau", Vorname = "Berta", Nachname = "Kletterer ", Email = "berta@example.org", AGB = true, GuidKurs = kurs.GuidKursID.ToString(), Kursnummer = kurs.Kursnummer, DisplayedKursName = kurs.Kursname }.Save();
            // The export goes to a unique file name in the temp folder, and the file is deleted
            // after the size check.
            string datei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Webanmeldungen-" + Guid.NewGuid().ToString("N") + ".xls");

            using (var uebersicht = new MITETOR.helperForms.WebAnmeldungenAnzeigen(start.WebVerbindung.GetNewSession()))
            {
                MitDialogen(() => Zeige(uebersicht));
                // Single requires exactly one overview row for this course's GUID.
                var zeile = uebersicht.webanmeldungenList.Single(a => a.GuidKurs == kurs.GuidKursID.ToString());
                Klick(uebersicht, "simpleButton2");
                // The row is checked after the click on simpleButton2, and it holds the contract's
                // AutoID and the person's display name.
                Assert.Equal((vertrag.AutoIDNMTeilnehmerTarife, person.DisplayName), (zeile.tarifID, zeile.bookedPerson));

                // The file path is passed to MitDialogen together with OK for the dialogs that the
                // click on simpleButton1 raises. The file must then exist and not be empty.
                MitDialogen(() => Klick(uebersicht, "simpleButton1"), DialogResult.OK, datei);
                Assert.True(new System.IO.FileInfo(datei).Length > 0);
                System.IO.File.Delete(datei);
            }
        }

        [Fact]
        public void TheContactChoiceTakesTheStoredEMailOverTheRegistrationsAndKeepsThePhoneWithoutStoredOne()
        {
            var person = BuchungTests.Person("Kontaktwahl");
            // The stored contact uses the first entry of vergleichsListeEmails as its method name.
            // No phone is stored.
            new tblContactDetails(XpoDefault.Session) { methodName = globaleWerte.Instance().vergleichsListeEmails.First(), itemContent = "alt@example.org", RefTotblTeilnehmerCD = person }.Save();
            using (var wahl = new MITETOR.helperForms.webAnmeldungKontaktDetails())
            {
                // The registration offers a new email and a phone; the third argument is null.
                wahl.loadForm("neu@example.org", "0301234", null, person);
                MitDialogen(() => Zeige(wahl));
                // Without a stored phone, the button that takes the old phone is disabled.
                Assert.False(Feld<DevExpress.XtraEditors.SimpleButton>(wahl, "simpleButtonTakeOldTelefon").Enabled);
                Klick(wahl, "simpleButtonTakeOldEMail");
                Klick(wahl, "btnOK");
                // The stored email wins over the new one, while the registration's phone is kept.
                Assert.Equal(("alt@example.org", "0301234"), (wahl.eMailAdresse, wahl.Telefonnummer));
            }
        }
    }
}
