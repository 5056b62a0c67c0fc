/*
 * Exercises the Participants address book page through its own controls, as a user would, and
 * checks what ends up stored. Each test saves its records through XpoDefault.Session, opens the
 * page through the navigation, and loads or marks entries in the customer list. It then clicks
 * labels, buttons, menu items or bar items with the Bedienung helpers, and answers the dialogs
 * that open through MitDialogen. Results are read back through the session from
 * start.AusDerDatenbank() or from the page's controls. Tests that change shared settings, files,
 * legacy tables or in-memory lists put the old state back in finally blocks. Surnames from Name()
 * keep each test's records apart in the shared database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.ParticipantsExtensions;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The address book (Participants): the jobs of its label buttons and menus.</summary>
    [Collection("Programm")]
    public class ParticipantsTests : IDisposable
    {
        /// <summary>
        /// Shared program fixture of the "Programm" collection. The assertions query its
        /// AusDerDatenbank() session, while the records a test sets up are written through
        /// XpoDefault.Session.
        /// </summary>
        readonly Programmstart start;

        /// <summary>
        /// xUnit passes in the collection fixture, so every test class in "Programm" shares one
        /// started program.
        /// </summary>
        public ParticipantsTests(Programmstart start)
        {
            this.start = start;
            // What MainFrm does at start, after the login.
            K3Daten.nations.fillNationsList();
            // Loads the participants into the central temp store before any page opens. That store
            // is the one later tests read, for example its mailingList.
            K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerLoad();
        }

        public void Dispose()
        {
            // ToList takes a snapshot first, because disposing a form removes it from
            // Application.OpenForms and the live collection would change while it is being walked.
            // Only windows that host a Participants page are closed; other forms a test opened are
            // disposed by that test.
            foreach (Form fenster in Application.OpenForms.Cast<Form>().Where(f => f.Controls.OfType<Participants>().Any()).ToList())
                fenster.Dispose();
        }

        /// <summary>The address book as the navigation opens it: a page in a window of its own.</summary>
        static Participants Adressbuch()
        {
            // With no host set, GoTo shows the page in a new window of its own rather than inside
            // a container.
            DevExpress.Metro.Navigation.Navigation.Host = null;
            DevExpress.Metro.Navigation.Navigation.GoTo<Participants>(null);
            // Lets the new window process its creation messages before it is looked up.
            Application.DoEvents();
            // Takes the most recently opened form. Single throws unless exactly one Participants
            // control sits directly in it.
            return Application.OpenForms.Cast<Form>().Last().Controls.OfType<Participants>().Single();
        }

        /// <summary>A stored person as the address book makes one: salutation, role, payer.</summary>
        static tblTeilnehmer Person(string nachname, Action<tblTeilnehmer> mehr = null)
        {
            // Participant and Payer start true, so a plain Person is a self-paying participant;
            // DisplayName follows the "surname, first name" pattern.
            var person = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Herr", Vorname = "Hans", Nachname = nachname, DisplayName = nachname + ", Hans", Participant = true, Payer = true };
            // The optional callback runs before Save, so its changes go out with the first save
            // and no second save is needed.
            mehr?.Invoke(person);
            // Saving on XpoDefault.Session commits the record, so the page and the AusDerDatenbank
            // session can see it.
            person.Save();
            return person;
        }

        static tblAdresse Adresse(tblTeilnehmer person, string strasse, string art = "Hauptadresse")
        {
            // The address uses the person's own session, so the reference and the address belong
            // to one unit of work. Every field except street and kind is fixed: house number "1",
            // postcode "70173", town "Stuttgart", country "D". Later tests compare against these
            // values.
            var adresse = new tblAdresse(person.Session) { RefToTblTeilnehmerAd = person, Adressart = art, Strasse = strasse, Hausnummer = "1", PLZ = "70173", Ort = "Stuttgart", Landeskennzeichen = "D" };
            adresse.Save();
            return adresse;
        }

        /// <summary>
        /// Returns "N" followed by the first eight hex digits of a new GUID, nine characters in
        /// all. This makes surnames that a query by Nachname finds exactly once.
        /// </summary>
        static string Name() => "N" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Refreshes the list (its context menu) and clicks the person's row, which loads it into the form.</summary>
        static void Lade(Participants adressbuch, tblTeilnehmer person)
        {
            // Refreshing first makes records saved after the page opened show up in the list.
            Waehle(adressbuch, "refreshToolStripMenuItem1");
            var liste = Feld<CustomerListUserControl>(adressbuch, "customerListUserControl2");
            var zeilen = liste.gridViewTeilnehmerListe;
            // Single throws if the person is missing from the list or shown twice. Matching is by
            // TNID, not by row position.
            zeilen.FocusedRowHandle = Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblTeilnehmer)zeilen.GetRow(i)).TNID == person.TNID);
            // Clicking the grid loads the focused row into the form fields. The focus must be set
            // before the click.
            KlickAuf(liste.dGVTeilnehmerliste);
        }

        /// <summary>Refreshes the list and selects the rows of the given persons (the first one focused), as the user marks them.</summary>
        static void Markiere(Participants adressbuch, params tblTeilnehmer[] personen)
        {
            // Lade refreshes and loads the first person, so that person ends up focused and shown
            // in the form.
            Lade(adressbuch, personen[0]);
            var zeilen = Feld<CustomerListUserControl>(adressbuch, "customerListUserControl2").gridViewTeilnehmerListe;
            // Clears the selection left by the click, so only the given persons end up marked.
            zeilen.ClearSelection();
            foreach (var person in personen)
                zeilen.SelectRow(Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblTeilnehmer)zeilen.GetRow(i)).TNID == person.TNID));
        }

        /// <summary>Fills the address dialog with a street and saves it.</summary>
        static Func<Form, bool> AdressDialog(string strasse)
        {
            // Returns false for any form that is not the address dialog. For the address dialog it
            // fills street, number "5", postcode and town, saves, and returns true.
            return f =>
            {
                if (!(f is frmAdress dialog)) return false;
                Feld<Control>(dialog, "txtStreet").Text = strasse;
                Feld<Control>(dialog, "txtNr").Text = "5";
                Feld<Control>(dialog, "txtPostal").Text = "70173";
                Feld<Control>(dialog, "mruEdit1").Text = "Stuttgart";
                Klick(dialog, "btnSaveAdress");
                return true;
            };
        }

        /// <summary>
        /// Ticks each item whose value text equals the role. Items already ticked stay ticked, so
        /// adding a role never removes another one. An unknown role ticks nothing.
        /// </summary>
        static void Rolle(Participants adressbuch, string rolle)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem i in Feld<CheckedComboBoxEdit>(adressbuch, "cbRoles").Properties.GetItems())
                if (i.Value.ToString() == rolle) i.CheckState = CheckState.Checked;
        }

        [Fact]
        public void ANewContactIsSavedWithItsAddressAndTheContactKinds()
        {
            var adressbuch = Adressbuch();
            Klick(adressbuch, "lblNeuerEintrag");
            Feld<ComboBoxEdit>(adressbuch, "cboAnrede").EditValue = "Frau";
            Feld<Control>(adressbuch, "txtForename").Text = "Erika";
            string nachname = "Muster" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Feld<Control>(adressbuch, "txtSurename").Text = nachname;
            Rolle(adressbuch, "Participant");
            // Saving a new entry opens the address dialog. The only text collected is that
            // dialog's title, so no message box came up on the way.
            var texte = MitDialogen(() => Klick(adressbuch, "lblSave"), AdressDialog("Hauptstraße"));
            Assert.Equal(new[] { "Adress Editor" }, texte);
            var gespeichert = new XPQuery<tblTeilnehmer>(start.AusDerDatenbank()).Single(t => t.Nachname == nachname);
            // The letter salutation and the gender come from the chosen salutation "Frau". Payer
            // is true although only the participant role was ticked. The creator is the logged-in
            // user "admin".
            Assert.Equal(("Erika", "Sehr geehrte Frau", "weiblich", true, true, "admin"), (gespeichert.Vorname, gespeichert.BriefAnrede, gespeichert.Gender, gespeichert.Participant, gespeichert.Payer, gespeichert.Creator));
            // Exactly one address exists: the one entered in the dialog, stored as the main
            // address.
            var adresse = Assert.Single(gespeichert.TeilnehmerAdresse);
            Assert.Equal(("Hauptadresse", "Hauptstraße", "5", "70173", "Stuttgart", "D"), (adresse.Adressart, adresse.Strasse, adresse.Hausnummer, adresse.PLZ, adresse.Ort, adresse.Landeskennzeichen));
            // A new entry gets four empty contact kinds, checked here in their Order sequence.
            Assert.Equal(new[] { "Telefon", "Mobil", "eMail", "Fax" }, gespeichert.TeilnehmerKontaktDetails.OrderBy(k => k.Order).Select(k => k.methodName));
        }

        [Fact]
        public void ANewContactWhoseStandardPaymentNeedsAnAccountIsChangedByTheNextSave()
        {
            // A client payment list whose standard and fallback payment is SEPA based and requires
            // an account. This is the case where a save could turn into something other than a
            // plain update.
            var zahlverfahren = new KursOrganizer.PaymentMethodList();
            zahlverfahren.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Lastschrift", isSEPABased = true, KontoRequired = true, SetAsStandardAndFallbackPayment = true });
            // The body runs through ModuleTests.MitZahlverfahren with this payment list passed in.
            ModuleTests.MitZahlverfahren(zahlverfahren, () =>
            {
                var adressbuch = Adressbuch();
                Klick(adressbuch, "lblNeuerEintrag");
                Feld<ComboBoxEdit>(adressbuch, "cboAnrede").EditValue = "Frau";
                Feld<Control>(adressbuch, "txtForename").Text = "Erika";
                string nachname = Name();
                Feld<Control>(adressbuch, "txtSurename").Text = nachname;
                Rolle(adressbuch, "Participant");
                MitDialogen(() => Klick(adressbuch, "lblSave"), AdressDialog("Hauptstraße"));
                Feld<Control>(adressbuch, "txtForename").Text = "Erna";
                // The second save answers the address dialog again, as it did on the first save.
                MitDialogen(() => Klick(adressbuch, "lblSave"), AdressDialog("Hauptstraße"));

                // Single proves the second save changed the stored record instead of adding a
                // second entry with the same surname.
                Assert.Equal("Erna", Assert.Single(new XPQuery<tblTeilnehmer>(start.AusDerDatenbank()).Where(t => t.Nachname == nachname)).Vorname);
            });
        }

        [Fact]
        public void AStoredContactChosenInTheListIsShownAndSavedWithTheChanges()
        {
            var person = Person(Name());
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);
            // Loading puts the stored surname and first name into the form's text boxes.
            Assert.Equal((person.Nachname, "Hans"), (Feld<Control>(adressbuch, "txtSurename").Text, Feld<Control>(adressbuch, "txtForename").Text));

            Feld<Control>(adressbuch, "txtForename").Text = "Johann";
            // Course leader is ticked on top of the existing participant role. Rolle never
            // unticks, so both must be stored.
            Rolle(adressbuch, "Courseleader");
            // Saving the basic data of a stored entry must not open any dialog or message box.
            Assert.Empty(MitDialogen(() => Klick(adressbuch, "btnSaveGrunddaten")));

            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID);
            // Participant stays true beside the new CourseLeader flag, so the roles combo added a
            // role rather than replacing one.
            Assert.Equal(("Johann", true, true), (gespeichert.Vorname, gespeichert.CourseLeader, gespeichert.Participant));
        }

        [Fact]
        public void ANewPrivateContactWhoseRangeStartsBelow10000GetsTheLowerBoundOfItsOwnRange()
        {
            // The chart of accounts settings file read from the xml folder next to the assembly.
            string datei = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml", "Kontenrahmen.Standard");
            // Any existing file is kept as bytes, so the finally block can put it back exactly.
            byte[] vorher = System.IO.File.Exists(datei) ? System.IO.File.ReadAllBytes(datei) : null;
            // Writes a chart with automatic debtor numbering and a private/external range of 9000
            // to 9999.
            using (var strom = System.IO.File.Create(datei))
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(strom, new KursOrganizer.CKontenRahmen { nutzeAutomatischesDebitorenSetzen = true, DebitorenKontenUntergrenzePrivatExtern = 9000, DebitorenKontenObergrenzePrivatExtern = 9999 });
            try
            {
                var adressbuch = Adressbuch();
                Klick(adressbuch, "lblNeuerEintrag");
                Feld<ComboBoxEdit>(adressbuch, "cboAnrede").EditValue = "Frau";
                Feld<Control>(adressbuch, "txtForename").Text = "Greta";
                string nachname = Name();
                Feld<Control>(adressbuch, "txtSurename").Text = nachname;
                Rolle(adressbuch, "Participant");
                MitDialogen(() => Klick(adressbuch, "lblSave"), AdressDialog("Hauptstraße"));
                // The first debtor number handed out is the range's lower bound, 9000, stored as
                // text.
                Assert.Equal("9000", new XPQuery<tblTeilnehmer>(start.AusDerDatenbank()).Single(t => t.Nachname == nachname).DebitorenKreditoren.Single().Debitorennummer1);
            }
            finally
            {
                // Removes the file if the test created it; otherwise the saved bytes are restored.
                if (vorher == null) System.IO.File.Delete(datei);
                else System.IO.File.WriteAllBytes(datei, vorher);
            }
        }

        [Fact]
        public void AContactSavedOrEditedGetsTheDisplayNamesOfItsName()
        {
            var adressbuch = Adressbuch();
            Klick(adressbuch, "lblNeuerEintrag");
            Feld<ComboBoxEdit>(adressbuch, "cboAnrede").EditValue = "Frau";
            Feld<Control>(adressbuch, "cboVorgestellterTitel").Text = "Dr.";
            Feld<Control>(adressbuch, "txtForename").Text = "Greta";
            string nachname = Name();
            Feld<Control>(adressbuch, "txtSurename").Text = nachname;
            Rolle(adressbuch, "Participant");
            MitDialogen(() => Klick(adressbuch, "lblSave"), AdressDialog("Hauptstraße"));
            var gespeichert = new XPQuery<tblTeilnehmer>(start.AusDerDatenbank()).Single(t => t.Nachname == nachname);
            // Four display names are derived from salutation, title, first name and surname:
            // "first surname", "surname, first", "title first surname" and "surname, title first".
            // The titled forms carry "Dr." from the title combo.
            Assert.Equal(("Greta " + nachname, nachname + ", Greta", "Dr. Greta " + nachname, nachname + ", Dr. Greta"), (gespeichert.DisplayName, gespeichert.DisplayNameReverse, gespeichert.DisplayNameFullTitels, gespeichert.DisplayNameFullTitelsReverse));

            // Reloading and saving only the basic data must rebuild the derived names too.
            Lade(adressbuch, gespeichert);
            Feld<Control>(adressbuch, "txtForename").Text = "Grete";
            MitDialogen(() => Klick(adressbuch, "btnSaveGrunddaten"));
            // After the first name changes, the reverse display name follows it.
            Assert.Equal(nachname + ", Grete", start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(gespeichert.TNID).DisplayNameReverse);
        }

        [Fact]
        public void AContactSavedAsACompanyIsNamedByItsCompanyAndCannotBeForgotten()
        {
            var adressbuch = Adressbuch();
            Klick(adressbuch, "lblNeuerEintrag");
            Feld<ComboBoxEdit>(adressbuch, "cboAnrede").EditValue = "Herr";
            // The business switch makes this a company entry. No surname is typed, so the saved
            // record is found by its organisation name.
            Feld<CheckEdit>(adressbuch, "chkPrivatOrBusiness").Checked = true;
            string firma = "Zahler GmbH " + Name();
            Feld<Control>(adressbuch, "txtCompanyName").Text = firma;
            Rolle(adressbuch, "Participant");
            MitDialogen(() => Klick(adressbuch, "lblSave"), AdressDialog("Zahlerweg"));
            var gespeichert = new XPQuery<tblTeilnehmer>(start.AusDerDatenbank()).Single(t => t.OrganisationName == firma);

            Lade(adressbuch, gespeichert);
            // Forgetting a company asks one question. Answering Yes still leaves the company
            // unencrypted.
            Assert.Single(MitDialogen(() => Waehle(adressbuch, "anwendenToolStripMenuItem"), DialogResult.Yes));

            gespeichert = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(gespeichert.TNID);
            // The company is not marked as mystified, and its display name is still the plain
            // company name.
            Assert.Equal((false, firma), (gespeichert.IsMystified, gespeichert.DisplayName));
        }

        [Fact]
        public void ASubEntryBelongsToItsPayerAndStartsWithThePayersAddress()
        {
            var zahler = Person(Name());
            Adresse(zahler, "Zahlerweg");
            var adressbuch = Adressbuch();
            Lade(adressbuch, zahler);
            // A sub entry is created under the loaded payer.
            Klick(adressbuch, "lblNeuerUntereintrag");
            // A new sub entry starts as not paying for itself.
            Assert.False(Feld<CheckEdit>(adressbuch, "chkSelfpayer").Checked);
            Feld<ComboBoxEdit>(adressbuch, "cboAnrede").EditValue = "Frau";
            Feld<Control>(adressbuch, "txtForename").Text = "Tina";
            string nachname = Name();
            Feld<Control>(adressbuch, "txtSurename").Text = nachname;
            Rolle(adressbuch, "Participant");
            string vorgeschlagen = null;
            // This answer only reads the street the dialog suggests and saves unchanged. It shows
            // that the address dialog opens prefilled with the payer's address.
            MitDialogen(() => Klick(adressbuch, "lblSave"), f =>
            {
                if (!(f is frmAdress dialog)) return false;
                vorgeschlagen = Feld<Control>(dialog, "txtStreet").Text;
                Klick(dialog, "btnSaveAdress");
                return true;
            });

            Assert.Equal("Zahlerweg", vorgeschlagen);
            Session db = start.AusDerDatenbank();
            var kind = new XPQuery<tblTeilnehmer>(db).Single(t => t.Nachname == nachname);
            // The sub entry is no payer. Both Reference and GroupIndex point to the payer's TNID.
            Assert.Equal((false, zahler.TNID, zahler.TNID), (kind.Payer, kind.Reference, kind.GroupIndex));
            Assert.Equal("Zahlerweg", Assert.Single(kind.TeilnehmerAdresse).Strasse);
            // Creating the sub entry also sets the payer's own GroupIndex to its TNID, so both
            // records share one group key.
            Assert.Equal(zahler.TNID, db.GetObjectByKey<tblTeilnehmer>(zahler.TNID).GroupIndex);
        }

        [Fact]
        public void AddressesAreAddedChangedAndDeletedFromTheirContextMenu()
        {
            var person = Person(Name());
            var erste = Adresse(person, "Erstweg");
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);

            // A second address is added through the address context menu; the address label then
            // lists it.
            MitDialogen(() => Waehle(adressbuch, "neuToolStripMenuItem"), AdressDialog("Zweitweg"));
            Assert.Contains("Zweitweg", Feld<Control>(adressbuch, "lblAdresses").Text);

            // With two addresses the user first picks the one to change.
            MitDialogen(() => Waehle(adressbuch, "ändernToolStripMenuItem1"), f =>
            {
                if (f is MITETOR.helperForms.LookupEditSelector auswahl)
                {
                    auswahl.leAdressSelector.EditValue = erste.Oid;
                    auswahl.DialogResult = DialogResult.OK;
                    return true;
                }
                // Any other form gets the address dialog answer, which renames the first street.
                return AdressDialog("Erstallee")(f);
            });
            // Sorting the streets makes the check independent of storage order.
            Assert.Equal(new[] { "Erstallee", "Zweitweg" }, new XPQuery<tblAdresse>(start.AusDerDatenbank()).Where(a => a.RefToTblTeilnehmerAd.TNID == person.TNID).Select(a => a.Strasse).OrderBy(a => a).ToArray());

            // Deleting goes through the same selector and then a Yes confirmation.
            var texte = MitDialogen(() => Waehle(adressbuch, "löschenToolStripMenuItem4"), f =>
            {
                if (!(f is MITETOR.helperForms.LookupEditSelector auswahl)) return false;
                auswahl.leAdressSelector.EditValue = erste.Oid;
                auswahl.DialogResult = DialogResult.OK;
                return true;
            }, DialogResult.Yes);
            // Two texts are collected: the selector step and the confirmation question.
            Assert.Equal(2, texte.Count);
            Assert.Equal("Zweitweg", new XPQuery<tblAdresse>(start.AusDerDatenbank()).Single(a => a.RefToTblTeilnehmerAd.TNID == person.TNID).Strasse);
            // The label no longer shows the deleted address, so the form is refreshed after the
            // delete.
            Assert.DoesNotContain("Erstallee", Feld<Control>(adressbuch, "lblAdresses").Text);
        }

        /// <summary>Enters an account into the bank dialog and confirms it.</summary>
        static Func<Form, bool> BankDialog(string inhaber, string iban)
        {
            // Returns false for any other form. The dialog is confirmed through its AcceptButton,
            // the same as pressing Enter.
            return f =>
            {
                if (!(f is MITETOR.helperForms.bankAccount dialog)) return false;
                Feld<Control>(dialog, "txtInhaber").Text = inhaber;
                Feld<Control>(dialog, "txtIBAN").Text = iban;
                ((Button)dialog.AcceptButton).PerformClick();
                return true;
            };
        }

        [Fact]
        public void ANewAccountOfAPayerIsSavedAndCopiedToItsSubEntriesOnRequest()
        {
            var zahler = Person(Name());
            // A sub entry tied to the payer only by Reference; GroupIndex is left unset.
            var kind = Person(Name(), p => { p.Payer = false; p.Reference = zahler.TNID; });
            var adressbuch = Adressbuch();
            Lade(adressbuch, zahler);

            // Yes answers the question whether the new account should be copied to the sub
            // entries.
            var texte = MitDialogen(() => Waehle(adressbuch, "neuToolStripMenuItem1"), BankDialog("Hans Zahler", "DE89 3704 0044 0532 0130 00"), DialogResult.Yes);

            // Two texts are collected for this step, the copy question among them.
            Assert.Equal(2, texte.Count);
            Session db = start.AusDerDatenbank();
            var konto = Assert.Single(db.GetObjectByKey<tblTeilnehmer>(zahler.TNID).TeilnehmerBank);
            // The IBAN is stored without spaces. The expected bank code is the eight digits after
            // the country code and the two check digits.
            Assert.Equal(("Hans Zahler", "DE89370400440532013000", "37040044"), (konto.KontoInhaber, konto.IBANCode, konto.Blz));
            // The sub entry received its own account record with the same IBAN.
            Assert.Equal("DE89370400440532013000", Assert.Single(db.GetObjectByKey<tblTeilnehmer>(kind.TNID).TeilnehmerBank).IBANCode);
        }

        [Fact]
        public void AChangedAccountIsHandedOnToTheSameAccountOfSubEntriesAndTheAccountCanBeDeleted()
        {
            var zahler = Person(Name());
            var kind = Person(Name(), p => { p.Payer = false; p.Reference = zahler.TNID; });
            var andere = Person(Name(), p => { p.Payer = false; p.Reference = zahler.TNID; });
            // All three accounts share one IBAN. The second sub entry differs from the first only
            // in the account holder.
            foreach (var (person, inhaber) in new[] { (zahler, "Hans Zahler"), (kind, "Hans Zahler"), (andere, "Eigenes Konto") })
                new tblKonto(XpoDefault.Session) { RefTotblTeilnehmerKTO = person, KontoInhaber = inhaber, IBANCode = "DE89370400440532013000", Blz = "37040044", Konto = "0532013000" }.Save();
            var adressbuch = Adressbuch();
            Lade(adressbuch, zahler);

            // Changing the payer's account and answering Yes hands the change on to sub entry
            // accounts.
            MitDialogen(() => Waehle(adressbuch, "ändernToolStripMenuItem"), BankDialog("Hans Zahler", "DE02120300000000202051"), DialogResult.Yes);

            Session db = start.AusDerDatenbank();
            Assert.Equal("DE02120300000000202051", db.GetObjectByKey<tblTeilnehmer>(zahler.TNID).TeilnehmerBank.Single().IBANCode);
            // The first sub entry's IBAN changed, and its bank code was derived again from the new
            // IBAN: digits five to twelve.
            Assert.Equal(("DE02120300000000202051", "12030000"), (db.GetObjectByKey<tblTeilnehmer>(kind.TNID).TeilnehmerBank.Single().IBANCode, db.GetObjectByKey<tblTeilnehmer>(kind.TNID).TeilnehmerBank.Single().Blz));
            // The account with a different holder keeps the old IBAN, so only matching accounts
            // are changed.
            Assert.Equal("DE89370400440532013000", db.GetObjectByKey<tblTeilnehmer>(andere.TNID).TeilnehmerBank.Single().IBANCode);

            // Deleting the payer's account asks one question. Yes removes it from the database.
            Assert.Single(MitDialogen(() => Waehle(adressbuch, "löschenToolStripMenuItem2"), DialogResult.Yes));
            Assert.Empty(start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(zahler.TNID).TeilnehmerBank);
        }

        [Fact]
        public void AnEMailTypedIntoTheContactDetailsIsSavedAndJoinsTheMailingList()
        {
            var person = Person(Name());
            // Empty phone and e-mail rows, so the grid has exactly one e-mail row to type into.
            foreach (var art in new[] { "Telefon", "eMail" })
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = art, itemContent = string.Empty }.Save();
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);

            var details = Feld<DevExpress.XtraGrid.GridControl>(adressbuch, "dGVContactDetails");
            var zeilen = (DevExpress.XtraGrid.Views.Base.ColumnView)details.MainView;
            // The e-mail row is found by its method name, not by position, because the grid order
            // is not fixed here.
            int email = Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblContactDetails)zeilen.GetRow(i)).methodName == "eMail");
            // Typing into the content cell is enough to save it. No save button is clicked.
            Tippe(details, email, "itemContent", "erika@example.org");

            Assert.Equal("erika@example.org", start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).TeilnehmerKontaktDetails.Single(k => k.methodName == "eMail").itemContent);
            // The central mailing list is keyed by the participant object and gets the new address
            // at once.
            Assert.Equal("erika@example.org", K3Daten.Data.centralTempDataStore.Instance().mailingList[person]);
        }

        [Fact]
        public void ADateContactDetailIsShownInItsOwnRowWhenTheContactDetailsAreSorted()
        {
            // A contact kind mapped to the Date function, added to the shared contact mapper for
            // this test only.
            var geburtstag = new KursOrganizer.classes.detailsToFunction { methodName = "Geburtstag", function = KursOrganizer.classes.detailsToFunction.functionsEnum.Date };
            // contactMapper belongs to a process-wide instance, so the entry is removed again in
            // finally.
            MITETOR.classes.publicProperties.Instance().contactMapper.data.Add(geburtstag);
            try
            {
                var person = Person(Name());
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = "Telefon", itemContent = "0711 1" }.Save();
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = "Geburtstag", itemContent = "1980-02-01" }.Save();
                var adressbuch = Adressbuch();
                Lade(adressbuch, person);
                var zeilen = (DevExpress.XtraGrid.Views.Base.ColumnView)Feld<DevExpress.XtraGrid.GridControl>(adressbuch, "dGVContactDetails").MainView;
                // Sorting by method name moves the rows after they have been bound. The phone row
                // must still show its own text and not the date formatting of the birthday row.
                zeilen.Columns.ColumnByFieldName("methodName").SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                int telefon = Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblContactDetails)zeilen.GetRow(i)).methodName == "Telefon");
                Assert.Equal("0711 1", zeilen.GetRowCellDisplayText(telefon, "itemContent"));
            }
            finally
            {
                MITETOR.classes.publicProperties.Instance().contactMapper.data.Remove(geburtstag);
            }
        }

        [Fact]
        public void AContactDetailIsDeletedFromItsMenu()
        {
            var person = Person(Name());
            foreach (var art in new[] { "Telefon", "Fax" })
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = art, itemContent = "0711 1" }.Save();
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);
            var zeilen = (DevExpress.XtraGrid.Views.Base.ColumnView)Feld<DevExpress.XtraGrid.GridControl>(adressbuch, "dGVContactDetails").MainView;
            // The Fax row is focused, so the menu deletes that detail.
            zeilen.FocusedRowHandle = Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblContactDetails)zeilen.GetRow(i)).methodName == "Fax");

            // This delete runs without a confirmation dialog.
            Waehle(adressbuch, "löschenToolStripMenuItem1");

            Assert.Equal("Telefon", start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).TeilnehmerKontaktDetails.Single().methodName);
            // The grid drops the row at once, without reloading the entry.
            Assert.Equal(1, zeilen.RowCount);
        }

        [Fact]
        public void TheAccountingButtonOpensTheAccountingRecordOfTheChosenEntry()
        {
            var leiter = Person(Name(), p => p.CourseLeader = true);
            var adressbuch = Adressbuch();
            Lade(adressbuch, leiter);
            // The user opens the folded tab group and its accounting tab.
            Feld<DevExpress.XtraLayout.LayoutControlGroup>(adressbuch, "layoutControlGroupTabs").Expanded = true;
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(adressbuch, "tabbedControlGroupTabGroup").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(adressbuch, "layoutControlGroupDebitorenKreditoren");

            MitDialogen(() => Klick(adressbuch, "btnBuchhaltungsundAbrechnungsdatenbearbeiten"), f =>
            {
                if (!(f is DebitorenKreditorenManagement konten)) return false;
                // Index 1 of the radio group chooses the mode in which the creditor account field
                // is saved.
                Feld<RadioGroup>(konten, "radioGroup1").SelectedIndex = 1;
                Feld<Control>(konten, "txtKreditorenAccount1").Text = "70011";
                Klick(konten, "btnSpeichern");
                // Closing the management form ends its modal run, so the button's call returns.
                konten.Close();
                return true;
            });

            // The creditor number entered in the management form is stored on the entry's single
            // debtor/creditor record.
            Assert.Equal("70011", start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(leiter.TNID).DebitorenKreditoren.Single().Kreditorennummer1);
        }

        [Fact]
        public void TheAccountingTabSavesTheDebtorNumberOfAContactThatIsNoHealthInsurer()
        {
            var person = Person(Name());
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);
            // The user opens the accounting tab and brings its folded fields in through the layout's customization.
            Feld<DevExpress.XtraLayout.LayoutControlGroup>(adressbuch, "layoutControlGroupTabs").Expanded = true;
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(adressbuch, "tabbedControlGroupTabGroup").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(adressbuch, "layoutControlGroupDebitorenKreditoren");
            // The field group is hidden by default. Visibility and Expanded are set so the debtor
            // field takes part in the layout.
            var felder = Feld<DevExpress.XtraLayout.LayoutControlGroup>(adressbuch, "layoutControlGroup3");
            felder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            felder.Expanded = true;
            // The surname is used as the debtor number because it is unique per test.
            Feld<Control>(adressbuch, "txtDebt1").Text = person.Nachname;

            // Saving the accounting data of a non-health-insurer entry shows no message.
            Assert.Empty(MitDialogen(() => Klick(adressbuch, "btnSaveFibu")));

            Assert.Equal(person.Nachname, start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).DebitorenKreditoren.Single().Debitorennummer1);
        }

        [Fact]
        public void TheExcelImportAddsThePersonsOfTheListNotInTheAddressBookYet()
        {
            var vorhanden = Person(Name());
            string neu = Name();
            // A uniquely named workbook in the temp folder; the finally block deletes it.
            string datei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var mappe = new ClosedXML.Excel.XLWorkbook())
            {
                var blatt = mappe.Worksheets.Add("Personen");
                // A header row, one row for a person already in the address book, and one new
                // person with e-mail and address.
                string[][] zeilen = { new[] { "Vorname", "Nachname", "E-Mail", "Straße", "PLZ", "Ort" }, new[] { "Hans", vorhanden.Nachname, "", "", "", "" }, new[] { "Ida", neu, "ida@example.org", "Hauptstr. 1", "70173", "Stuttgart" } };
                // ClosedXML cells are 1-based, so row z and column s go to z + 1 and s + 1.
                for (int z = 0; z < zeilen.Length; z++)
                    for (int s = 0; s < zeilen[z].Length; s++)
                        blatt.Cell(z + 1, s + 1).Value = zeilen[z][s];
                mappe.SaveAs(datei);
            }

            var adressbuch = Adressbuch();
            try
            {
                MitDialogen(() => Leiste(adressbuch, "barButtonItemImportFromExcel"), f =>
                {
                    if (f is MITETOR.Import.frmImport import)
                    {
                        // The buttons are collected before the form starts its modal loop. They
                        // are found by caption because they are not reached by field name.
                        var knoepfe = Alle(import).OfType<SimpleButton>().ToList();
                        import.BeginInvoke(new Action(() =>
                        {
                            KlickAuf(knoepfe.Single(k => k.Text == "Excel-Liste öffnen"));
                            KlickAuf(knoepfe.Single(k => k.Text == "Neue Personen anlegen"));
                            import.DialogResult = DialogResult.OK;
                        }));
                        return true;
                    }
                    // Any other form goes to DateiDialog with the workbook path, which answers the
                    // file dialog.
                    return DateiDialog(f, datei);
                });
            }
            finally
            {
                System.IO.File.Delete(datei);
            }

            var db = start.AusDerDatenbank();
            // The person already present is not imported a second time.
            Assert.Equal(1, new XPQuery<tblTeilnehmer>(db).Count(t => t.Nachname == vorhanden.Nachname));
            var person = new XPQuery<tblTeilnehmer>(db).Single(t => t.Nachname == neu);
            // The imported person becomes a participant with the listed e-mail as contact and the
            // listed town in a single address.
            Assert.Equal(("Ida", true, "ida@example.org", "Stuttgart"), (person.Vorname, person.Participant, person.GetContactMethodByNameOfGivenTeilnehmer("eMail"), person.TeilnehmerAdresse.Single().Ort));
        }

        [Fact]
        public void TheNewsletterManagerPutsTheChosenNewsletterOnEveryoneWithAnEMail()
        {
            // The newsletter kinds come from the shared legacy data set. Only missing rows are
            // added, so repeated runs do not create duplicates.
            var tabelle = globaleWerte.Instance().dsLegacy.Tables["Newsletter"];
            foreach (string art in new[] { "Monatlich", "Sonderaktion" })
                if (!tabelle.Rows.Cast<System.Data.DataRow>().Any(r => Equals(r[0], art))) tabelle.Rows.Add(art);
            var mitMail = Person(Name(), p => p.NewsletterEintraege = "Monatlich;");
            var ohneMail = Person(Name(), p => p.NewsletterEintraege = "Monatlich;");
            new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = mitMail, methodName = "eMail", itemContent = "hans@kursschule.example" }.Save();
            new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = ohneMail, methodName = "Telefon", itemContent = "0711 1" }.Save();
            var adressbuch = Adressbuch();

            // The manager selects the second newsletter kind, then enters it as the standard
            // newsletter once this answer has returned.
            var texte = MitDialogen(() => Leiste(adressbuch, "barButtonItemNewsletterVerwalten"), f =>
            {
                if (!(f is NewsletterVerwalten verteiler)) return false;
                Feld<ComboBoxEdit>(verteiler, "cboNewsletterarten").EditValue = "Sonderaktion";
                // Clicked once this answer is done, so its question is answered like any other.
                verteiler.BeginInvoke(new Action(() =>
                {
                    Leiste(verteiler, "barButtonItemStandardNewsletterEintragen");
                    verteiler.DialogResult = DialogResult.OK;
                }));
                return true;
            });

            // Two texts come up during the run, the entry question among them.
            Assert.Equal(2, texte.Count);
            Session db = start.AusDerDatenbank();
            // The entry with an e-mail gets "Sonderaktion;" in place of "Monatlich;", so the
            // newsletter list is replaced, not appended. The entry without an e-mail keeps
            // "Monatlich;".
            Assert.Equal(("Sonderaktion;", "Monatlich;"), (db.GetObjectByKey<tblTeilnehmer>(mitMail.TNID).NewsletterEintraege, db.GetObjectByKey<tblTeilnehmer>(ohneMail.TNID).NewsletterEintraege));
        }

        [Fact]
        public void TheCustomersWebViewSavesAFreeUserNameWithTheEncryptedPasswordRefusesATakenOneAndSavesTheRights()
        {
            string vergeben = Name();
            // Another entry already holds this user name, so saving it for the customer must be
            // refused.
            Person(Name(), p => p.UserName = vergeben);
            // A customer who may add online accounts and change rights (stored with the record).
            var kunde = Person(Name(), p => p.SerializeRightsManagement(new RightsManagementForCustomers { AddOnlineAccounts = true, HasModificationRights = true }));
            var adressbuch = Adressbuch();
            Lade(adressbuch, kunde);
            string frei = Name();
            // Exceptions thrown inside the BeginInvoke callback do not reach the test, so they are
            // kept here and thrown again after the dialog run.
            Exception fehler = null;

            var texte = MitDialogen(() => Waehle(adressbuch, "webAccountsKundensichtToolStripMenuItem"), f =>
            {
                if (!(f is CustomersBackendView ansicht)) return false;
                // Typed and clicked once this answer is done, so the refusal is answered like any other message.
                ansicht.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        // The taken name is tried first; the refusal message is answered like any
                        // other dialog.
                        Feld<Control>(ansicht, "txtUserName").Text = vergeben;
                        Feld<Control>(ansicht, "txtPassword").Text = "Geheim1";
                        Klick(ansicht, "btnSaveLogin");
                        // The second save uses the free name with the same password still typed
                        // in.
                        Feld<Control>(ansicht, "txtUserName").Text = frei;
                        Klick(ansicht, "btnSaveLogin");
                        ((RightsManagementForCustomers)Feld<DevExpress.XtraVerticalGrid.PropertyGridControl>(ansicht, "propertyGridControlRightsManagement").SelectedObject).Booking = true;
                        Klick(ansicht, "btnSaveRights");
                    }
                    catch (Exception e)
                    {
                        fehler = e;
                    }
                    ansicht.DialogResult = DialogResult.OK;
                }));
                return true;
            });
            // Rethrows a failure from the callback, so a broken step fails the test and is not
            // hidden by the closing dialog.
            if (fehler != null) throw fehler;

            // Two texts come up in this run, the refusal among them.
            Assert.Equal(2, texte.Count);
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(kunde.TNID);
            // The password is stored encrypted and comes back as typed when decrypted with AES and
            // tblTeilnehmer.cryptPWD.
            Assert.Equal((frei, "Geheim1"), (gespeichert.UserName, Crypto.DecryptStringAES(gespeichert.Pwd, tblTeilnehmer.cryptPWD)));
            Assert.True(gespeichert.getRightsManagement().Booking);
        }

        [Fact]
        public void TheAddressDialogLooksUpTheTownOfAGermanPostcode()
        {
            // A postcode table row the address dialog can look the town up in.
            new tblPostalCodes(XpoDefault.Session) { postalCode = "72070", countryCode = "D", city = "Tübingen" }.Save();
            var person = Person(Name());
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);

            MitDialogen(() => Waehle(adressbuch, "neuToolStripMenuItem"), f =>
            {
                if (!(f is frmAdress dialog)) return false;
                Feld<Control>(dialog, "txtStreet").Text = "Neckarhalde";
                Feld<Control>(dialog, "txtNr").Text = "3";
                var plz = Feld<Control>(dialog, "txtPostal");
                plz.Text = "72070";
                // Calls the protected OnKeyUp through reflection, because setting Text does not
                // raise key events. The town is never typed, so it can only come from the lookup.
                typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(plz, new object[] { new KeyEventArgs(Keys.D0) });
                Klick(dialog, "btnSaveAdress");
                return true;
            });

            var adresse = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).TeilnehmerAdresse.Single();
            Assert.Equal(("72070", "Tübingen"), (adresse.PLZ, adresse.Ort));
        }

        [Fact]
        public void TheMarkedEntriesAreExcludedFromTheWebLoginAndIncludedAgain()
        {
            var erste = Person(Name());
            var zweite = Person(Name());
            var adressbuch = Adressbuch();

            // Both entries are marked and excluded in one step.
            Markiere(adressbuch, erste, zweite);
            Waehle(adressbuch, "exkludiereAuswahlVomWebloginToolStripMenuItem");
            Session db = start.AusDerDatenbank();
            // Both records now carry CanNotLogin.
            Assert.Equal((true, true), (db.GetObjectByKey<tblTeilnehmer>(erste.TNID).CanNotLogin, db.GetObjectByKey<tblTeilnehmer>(zweite.TNID).CanNotLogin));

            // Only the second entry is marked this time, so including it again must leave the
            // first one excluded.
            Markiere(adressbuch, zweite);
            Waehle(adressbuch, "inkludiereAuswahlZumWebloginToolStripMenuItem");
            db = start.AusDerDatenbank();
            Assert.Equal((true, false), (db.GetObjectByKey<tblTeilnehmer>(erste.TNID).CanNotLogin, db.GetObjectByKey<tblTeilnehmer>(zweite.TNID).CanNotLogin));
        }

        [Fact]
        public void ForgettingAPersonEncryptsItsNameStreetAndContactsButNotACompany()
        {
            string nachname = Name();
            var person = Person(nachname);
            Adresse(person, "Vergessenweg");
            new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = "eMail", itemContent = "vergessen@kursschule.example" }.Save();
            // A company entry, used to show that forgetting does not touch companies.
            var firma = Person(Name(), p => p.isFirmenEintrag = true);
            var adressbuch = Adressbuch();

            Lade(adressbuch, firma);
            // Each forget asks one question, answered Yes, first for the company and then for the
            // person.
            Assert.Single(MitDialogen(() => Waehle(adressbuch, "anwendenToolStripMenuItem"), DialogResult.Yes));
            Lade(adressbuch, person);
            Assert.Single(MitDialogen(() => Waehle(adressbuch, "anwendenToolStripMenuItem"), DialogResult.Yes));

            Session db = start.AusDerDatenbank();
            Assert.False(db.GetObjectByKey<tblTeilnehmer>(firma.TNID).IsMystified);
            var vergessen = db.GetObjectByKey<tblTeilnehmer>(person.TNID);
            Assert.True(vergessen.IsMystified);
            // Neither the stored surname nor the display name still contains the original surname.
            Assert.DoesNotContain(nachname, vergessen.Nachname + vergessen.DisplayName);
            // The street and the e-mail content are changed too, while the single address and the
            // single contact record are kept.
            Assert.NotEqual("Vergessenweg", vergessen.TeilnehmerAdresse.Single().Strasse);
            Assert.NotEqual("vergessen@kursschule.example", vergessen.TeilnehmerKontaktDetails.Single().itemContent);
        }

        [Fact]
        public void DissolvingTheRelationMakesTheMarkedSubEntryAPayerOfItsOwn()
        {
            // GroupIndex 0 on the payer and a sub entry with Reference, GroupIndex and a relation
            // text pointing at it.
            var zahler = Person(Name(), p => p.GroupIndex = 0);
            var kind = Person(Name(), p => { p.Payer = false; p.Reference = zahler.TNID; p.GroupIndex = zahler.TNID; p.RelationToParent = "Kind"; });
            var adressbuch = Adressbuch();
            Markiere(adressbuch, kind);

            // Dissolving asks two questions here; both are answered Yes.
            Assert.Equal(2, MitDialogen(() => Waehle(adressbuch, "beziehungsgruppierungAuflösenToolStripMenuItem"), DialogResult.Yes).Count);

            var gelöst = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(kind.TNID);
            // Reference and GroupIndex drop to 0, the relation text is emptied, and the entry
            // becomes its own payer.
            Assert.Equal((0, 0, "", true), (gelöst.Reference, gelöst.GroupIndex, gelöst.RelationToParent, gelöst.Payer));
        }

        /// <summary>Checks the given entries in the check list of the category or newsletter dialog and takes them over.</summary>
        static Func<Form, bool> Auswahl(params string[] eintraege)
        {
            // Returns false for any other form. Ticks every list item whose value is among the
            // given entries and applies the choice to all marked entries.
            return f =>
            {
                if (!(f is frmZusatzEintrag dialog)) return false;
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem i in Feld<CheckedListBoxControl>(dialog, "lstMultiplikatoren").Items)
                    if (eintraege.Contains((string)i.Value)) i.CheckState = CheckState.Checked;
                Klick(dialog, "btnAuswahlfüralleübernehmen");
                return true;
            };
        }

        [Fact]
        public void CategoriesAreAddedToTheMarkedEntriesAndRemovedAgain()
        {
            // The categories come from the shared legacy table; only missing ones are added.
            var tabelle = globaleWerte.Instance().dsLegacy.Tables["Berufsgruppen"];
            foreach (string art in new[] { "Trainer", "Ärzte" })
                if (!tabelle.Rows.Cast<System.Data.DataRow>().Any(r => Equals(r[0], art))) tabelle.Rows.Add(art);
            var neu = Person(Name());
            var trainer = Person(Name(), p => { p.Multiplikator = true; p.MultiplikatorBeschreibung = "Trainer;"; });
            var adressbuch = Adressbuch();

            Markiere(adressbuch, neu, trainer);
            // Adding "Ärzte" sets it on the entry without categories and turns on its
            // Multiplikator flag. For the entry that already has "Trainer;" it is appended:
            // "Trainer;Ärzte;".
            MitDialogen(() => Waehle(adressbuch, "auswahlGruppierenToolStripMenuItem"), Auswahl("Ärzte"));
            Session db = start.AusDerDatenbank();
            Assert.Equal(("Ärzte;", true), (db.GetObjectByKey<tblTeilnehmer>(neu.TNID).MultiplikatorBeschreibung, db.GetObjectByKey<tblTeilnehmer>(neu.TNID).Multiplikator));
            Assert.Equal("Trainer;Ärzte;", db.GetObjectByKey<tblTeilnehmer>(trainer.TNID).MultiplikatorBeschreibung);

            // Marking again is needed because the list may have changed after the first step.
            Markiere(adressbuch, neu, trainer);
            MitDialogen(() => Waehle(adressbuch, "gruppierungseintragEntfernenToolStripMenuItem"), Auswahl("Ärzte"));
            db = start.AusDerDatenbank();
            // Removing the only category leaves an empty text and turns Multiplikator off. The
            // other entry drops back to "Trainer;" and stays flagged.
            Assert.Equal(("", false), (db.GetObjectByKey<tblTeilnehmer>(neu.TNID).MultiplikatorBeschreibung, db.GetObjectByKey<tblTeilnehmer>(neu.TNID).Multiplikator));
            Assert.Equal(("Trainer;", true), (db.GetObjectByKey<tblTeilnehmer>(trainer.TNID).MultiplikatorBeschreibung, db.GetObjectByKey<tblTeilnehmer>(trainer.TNID).Multiplikator));
        }

        [Fact]
        public void AListViewIsStoredCentrallyAndRestoredFromTheViewsMenu()
        {
            var adressbuch = Adressbuch();
            var zeilen = Feld<CustomerListUserControl>(adressbuch, "customerListUserControl2").gridViewTeilnehmerListe;
            // Hiding the first visible column makes the saved view differ from the default.
            var spalte = zeilen.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(c => c.Visible);
            spalte.Visible = false;
            string ansicht = Name();
            // The path where a file-based view would land next to the assembly; it is handed to
            // the save dialog.
            string datei = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml", ansicht + ".TLAnsichten");

            MitDialogen(() => Leiste(adressbuch, "barButtonItemAnsichtSpeichern"), datei: datei);

            // No file is written. The view is stored in centralStorageEngine under the file name
            // and extension instead.
            Assert.False(System.IO.File.Exists(datei));
            Assert.Single(new XPQuery<centralStorageEngine>(start.AusDerDatenbank()).Where(c => c.DocName == ansicht + ".TLAnsichten" && c.docExt == ".TLAnsichten"));
            // The column is shown again, so restoring the view has something to undo.
            spalte.Visible = true;
            Klick(adressbuch, "lblAnsichtenLaden");
            // The view is chosen from the popup menu by its caption, which is the name without
            // extension.
            KlickAuf(Feld<DevExpress.XtraBars.PopupMenu>(adressbuch, "popupMenu1").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Caption == ansicht));
            Assert.False(spalte.Visible);
        }

        [Fact]
        public void AFileIsStoredCompressedWithTheEntryAndDeletedFromTheDocumentsMenu()
        {
            var person = Person(Name());
            string datei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Name() + ".pdf");
            // A small text file with a PDF header line stands in as the attachment.
            System.IO.File.WriteAllText(datei, "%PDF-1.4 Teilnahmebestätigung");
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);

            // The file dialog is answered with this path.
            MitDialogen(() => Klick(adressbuch, "lblAddAdobe"), datei: datei);

            var dokument = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).TeilnehmerGeneratedDocuments.Single();
            // The document keeps the file name, the ".pdf" extension and today's date.
            Assert.Equal((System.IO.Path.GetFileName(datei), ".pdf", DateTime.Today), (dokument.DocName, dokument.docExt, dokument.docDate));
            // Reading it back undoes both layers. The stored bytes are decompressed, the result is
            // deserialized with BinaryFormatter into a MemoryStream, and that stream holds the
            // original file bytes.
            var inhalt = (System.IO.MemoryStream)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(new System.IO.MemoryStream(dokument.doc))));
            Assert.Equal(System.IO.File.ReadAllBytes(datei), inhalt.ToArray());

            var dokumente = (DevExpress.XtraGrid.Views.Base.ColumnView)Feld<DevExpress.XtraGrid.GridControl>(adressbuch, "dGVDocs").MainView;
            // The single document row is focused, so the menu deletes that document.
            dokumente.FocusedRowHandle = 0;
            // Deleting asks one question; Yes removes the stored document and its grid row.
            Assert.Single(MitDialogen(() => Waehle(adressbuch, "löschenToolStripMenuItem3"), DialogResult.Yes));
            Assert.Empty(start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).TeilnehmerGeneratedDocuments);
            Assert.Equal(0, dokumente.RowCount);
            System.IO.File.Delete(datei);
        }

        [Fact]
        public void AContractIsDeletedFromTheBookingHistoryAfterConfirmation()
        {
            var person = Person(Name());
            var tarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Jahresabo" };
            // Two contracts of one tariff that differ only in start date. The earlier one is
            // deleted.
            var alt = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = tarif, FromDate = new DateTime(2023, 1, 1) };
            alt.Save();
            var neu = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = tarif, FromDate = new DateTime(2024, 1, 1) };
            neu.Save();
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);
            var vertraege = (DevExpress.XtraGrid.Views.Base.ColumnView)Feld<DevExpress.XtraGrid.GridControl>(adressbuch, "dGVKursHistorie").MainView;
            // The history row is found through its contract ID, not by position.
            vertraege.FocusedRowHandle = Enumerable.Range(0, vertraege.RowCount).Single(i => ((BookingHistory)vertraege.GetRow(i)).Contract.AutoIDNMTeilnehmerTarife == alt.AutoIDNMTeilnehmerTarife);

            Assert.Single(MitDialogen(() => Waehle(adressbuch, "löschenVertragToolStripMenuItem"), DialogResult.Yes));

            // Only the later contract is left in the database.
            Assert.Equal(new[] { neu.AutoIDNMTeilnehmerTarife }, new XPQuery<tblTarifeTeilnehmer>(start.AusDerDatenbank()).Where(t => t.RefToTeilnehmer.TNID == person.TNID).Select(t => t.AutoIDNMTeilnehmerTarife).ToArray());
            Assert.Equal(1, vertraege.RowCount);
        }

        [Fact]
        public void ThePaymentHistoryOpensTheFinanceScreenWithTheEntrysInvoicesOnly()
        {
            var person = Person(Name());
            var andere = Person(Name());
            // An active seminar tariff, so its cash dates count as invoices.
            var tarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Kursgebühr", tarifDefinition = tblMitgliedschaft.tarifArt.Seminar, aktiv = true };
            // Makes one cash date for the customer, due in two weeks, through a new contract where
            // the customer is also the orderer.
            tblCashTermine Rechnung(tblTeilnehmer kunde, decimal betrag)
            {
                var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = kunde, Besteller = kunde, RefIDToTarif = tarif };
                var termin = new tblCashTermine(XpoDefault.Session) { CashBetrag = betrag, Ausfuehrungstermin = DateTime.Today.AddDays(14), Besteller = kunde, AnzeigeString = "Kurs", ReferenzTeilnehmerTarif = vertrag };
                termin.Save();
                return termin;
            }
            var eigene = new[] { Rechnung(person, 80m), Rechnung(person, 120m) };
            // An invoice of another entry, which the finance screen must leave out.
            Rechnung(andere, 50m);
            // What the program does at start: the finance data are loaded.
            K3Daten.Data.CashLoaders.Instance().loadCashTermine(finanzdatenLadenMitJahresverhalten.ohne, finanzdatenEntwertungenLaden.ohne, 0, null, true);
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);

            // Opening the payment history shows no message.
            Assert.Empty(MitDialogen(() => Waehle(adressbuch, "zahlungshistorieToolStripMenuItem")));

            // The finance control is searched among all open forms, and the last one found is
            // taken.
            var finanzen = Application.OpenForms.Cast<Form>().Select(f => f.Controls.OfType<MITETOR.Modules.ctlOffenePostenBuchen>().FirstOrDefault()).Last(c => c != null);
            try
            {
                var zeilen = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(finanzen, "gridOP");
                // The grid shows exactly the two invoices of the loaded entry, compared by ID
                // regardless of order.
                Assert.Equal(eigene.Select(t => t.AutoIDCashTermin).OrderBy(i => i), Enumerable.Range(0, zeilen.RowCount).Select(i => ((K3Daten.Data.cashTermineWrapper)zeilen.GetRow(i)).AutoIDCashTermin).OrderBy(i => i));
            }
            finally
            {
                finanzen.FindForm().Dispose();
                // The loader keeps a list of open item IDs; clearing it stops this filter from
                // carrying over into later tests.
                K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Clear();
            }
        }

        [Fact]
        public void DuplicateNamesFilterTheListToTheEntriesWithTheSameFirstAndLastName()
        {
            string nachname = Name();
            var erster = Person(nachname);
            var zweiter = Person(nachname);
            // Same surname but a different first name, so it is not a duplicate.
            var andere = Person(nachname, p => p.Vorname = "Grete");
            var adressbuch = Adressbuch();
            // Refreshing first makes the three new records part of the list the filter works on.
            Waehle(adressbuch, "refreshToolStripMenuItem1");

            Waehle(adressbuch, "doppelteNameneineindeutigToolStripMenuItem");

            var zeilen = Feld<CustomerListUserControl>(adressbuch, "customerListUserControl2").gridViewTeilnehmerListe;
            var gezeigt = Enumerable.Range(0, zeilen.RowCount).Select(i => ((tblTeilnehmer)zeilen.GetRow(i)).TNID).ToList();
            Assert.Contains(erster.TNID, gezeigt);
            Assert.Contains(zweiter.TNID, gezeigt);
            // The list keeps both entries with the same first and last name and leaves out the one
            // that shares only the surname.
            Assert.DoesNotContain(andere.TNID, gezeigt);
        }

        [Fact]
        public void TheMarkedEntriesGetTheCustomerNumberAsSurnameAndCompaniesANumberedName()
        {
            var person = Person(Name(), p => p.ZusatzID = "K-4711");
            var firma = Person(Name(), p => { p.ZusatzID = "K-4712"; p.isFirmenEintrag = true; p.OrganisationName = "Muster GmbH"; });
            var adressbuch = Adressbuch();
            Markiere(adressbuch, person, firma);

            Waehle(adressbuch, "alleMArkierungenNAchnamenÄndernToolStripMenuItem");

            Session db = start.AusDerDatenbank();
            // The surname becomes "MA" followed by the customer number: "K-4711" gives "MAK-4711".
            Assert.Equal("MAK-4711", db.GetObjectByKey<tblTeilnehmer>(person.TNID).Nachname);
            // The company gets the same kind of surname, and its organisation name is replaced by
            // a numbered one.
            Assert.Equal(("MAK-4712", "Firma mit der Nummer 0"), (db.GetObjectByKey<tblTeilnehmer>(firma.TNID).Nachname, db.GetObjectByKey<tblTeilnehmer>(firma.TNID).OrganisationName));
        }

        [Fact]
        public void TheEMailBecomesTheUserNameOfMarkedEntriesWithoutLoginAndTheChangeIsLoggedOnTheDesktop()
        {
            var ohneLogin = Person(Name(), p => p.UserName = "alt");
            // An entry that already has a password login, which the transfer must leave alone.
            var mitLogin = Person(Name(), p => { p.UserName = "bleibt"; p.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern; });
            foreach (var person in new[] { ohneLogin, mitLogin })
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = "eMail", itemContent = "hans. " + person.Nachname + "@kursschule.example" }.Save();
            // The account's desktop, where the program logs the change.
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // Makes sure the desktop folder exists, so the log file can be written.
            System.IO.Directory.CreateDirectory(desktop);
            var adressbuch = Adressbuch();
            Markiere(adressbuch, ohneLogin, mitLogin);

            // One question comes up, answered Yes.
            Assert.Single(MitDialogen(() => Waehle(adressbuch, "eMailAdresseAlsBenutzernameÜbertragennurAuthMethodParticipantTableToolStripMenuItem"), DialogResult.Yes));

            Session db = start.AusDerDatenbank();
            Assert.Equal(("hans." + ohneLogin.Nachname + "@kursschule.example", "bleibt"), (db.GetObjectByKey<tblTeilnehmer>(ohneLogin.TNID).UserName, db.GetObjectByKey<tblTeilnehmer>(mitLogin.TNID).UserName));
            // The log line joins the ID and the old user name, with no separator before "Old:".
            Assert.Contains("ID: " + ohneLogin.TNID + "Old: alt", System.IO.File.ReadAllText(System.IO.Path.Combine(desktop, "UserNameMutationen.txt")));
        }

        [Fact]
        public void TheCustomerNumberButtonGivesTheChosenEntryItsNumberWhenTheSettingsAskForIt()
        {
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            // Keeps the three settings as a tuple, so the finally block restores all of them with
            // one assignment.
            var vorher = (einstellungen.ManuellerKundenNummerErzeugungsButton, einstellungen.SetzenDerKundennummer, einstellungen.PKundennummererzeugung);
            einstellungen.ManuellerKundenNummerErzeugungsButton = true;
            einstellungen.SetzenDerKundennummer = KursOrganizer.CProperties.Kundennummersetzen.beimNeuanlegenAusButtonSetzen;
            // The number is generated from the entry's ID, so the expected value is its TNID as
            // text.
            einstellungen.PKundennummererzeugung = KursOrganizer.CProperties.Kundennummererzeugung.ID;
            try
            {
                var person = Person(Name());
                var adressbuch = Adressbuch();
                Lade(adressbuch, person);

                Klick(adressbuch, "btnGenerateKundenNummer");

                // The generated number is shown in the form and is stored at once, without a
                // separate save.
                Assert.Equal(person.TNID.ToString(), Feld<Control>(adressbuch, "txtZusatzID").Text);
                Assert.Equal(person.TNID.ToString(), start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).ZusatzID);
            }
            finally
            {
                (einstellungen.ManuellerKundenNummerErzeugungsButton, einstellungen.SetzenDerKundennummer, einstellungen.PKundennummererzeugung) = vorher;
            }
        }

        [Fact]
        public void MarkedSubEntriesWithoutAddressTakeTheFirstAddressOfTheirSuperior()
        {
            var zahler = Person(Name());
            Adresse(zahler, "Firmenweg");
            // One sub entry without an address and one with an address of its own.
            var ohne = Person(Name(), p => { p.Payer = false; p.Reference = zahler.TNID; });
            var mit = Person(Name(), p => { p.Payer = false; p.Reference = zahler.TNID; });
            Adresse(mit, "Eigenweg");
            var adressbuch = Adressbuch();
            Markiere(adressbuch, ohne, mit);

            // Copying runs without a question.
            Waehle(adressbuch, "adressenVomHaupeintragÜbernehmenToolStripMenuItem");

            Session db = start.AusDerDatenbank();
            var kopie = db.GetObjectByKey<tblTeilnehmer>(ohne.TNID).TeilnehmerAdresse.Single();
            // The copy takes kind, street, number, postcode and town of the superior's first
            // address.
            Assert.Equal(("Hauptadresse", "Firmenweg", "1", "70173", "Stuttgart"), (kopie.Adressart, kopie.Strasse, kopie.Hausnummer, kopie.PLZ, kopie.Ort));
            // An entry that already has an address keeps it and gets no second one. The superior's
            // address stays in place as well.
            Assert.Equal("Eigenweg", db.GetObjectByKey<tblTeilnehmer>(mit.TNID).TeilnehmerAdresse.Single().Strasse);
            Assert.Equal("Firmenweg", db.GetObjectByKey<tblTeilnehmer>(zahler.TNID).TeilnehmerAdresse.Single().Strasse);
        }

        [Fact]
        public void ACompanyIsTurnedIntoACourseLocationWithItsAddressButAPersonIsNot()
        {
            var person = Person(Name());
            // The company's organisation name is what the course location will be named after.
            var firma = Person(Name(), p => { p.isFirmenEintrag = true; p.OrganisationName = "Tagungshaus " + p.Nachname; });
            Adresse(firma, "Seestraße");
            var adressbuch = Adressbuch();

            Lade(adressbuch, person);
            // The person is tried first and the company second; each step shows one message
            // answered Yes.
            Assert.Single(MitDialogen(() => Waehle(adressbuch, "inDieStandortverwaltungÜberführenToolStripMenuItem"), DialogResult.Yes));
            Lade(adressbuch, firma);
            Assert.Single(MitDialogen(() => Waehle(adressbuch, "inDieStandortverwaltungÜberführenToolStripMenuItem"), DialogResult.Yes));

            var standorte = new XPQuery<tblKursstandorte>(start.AusDerDatenbank()).Where(s => s.VeranstalterTNID == firma.TNID || s.VeranstalterTNID == person.TNID).ToList();
            var standort = Assert.Single(standorte);
            // Only the company produced a location. It takes the organisation name, the address,
            // the company as organiser, and is active.
            Assert.Equal(("Tagungshaus " + firma.Nachname, "Seestraße", "70173", "Stuttgart", firma.TNID, true), (standort.Standortname, standort.Strasse, standort.PLZ, standort.Standort, standort.VeranstalterTNID, standort.Aktiv));
        }

        [Fact]
        public void WebAccountsAreMadeForMarkedEntriesWithAnEMailAndReplaceExistingLoginsOnlyWhenAsked()
        {
            var neu = Person(Name());
            var vorhanden = Person(Name(), p => { p.UserName = "vorhanden"; p.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern; });
            var ohneMail = Person(Name());
            foreach (var person in new[] { neu, vorhanden })
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = "eMail", itemContent = person.Nachname + "@kursschule.example" }.Save();
            var adressbuch = Adressbuch();

            // Three entries are marked; the third has no e-mail.
            Markiere(adressbuch, neu, vorhanden, ohneMail);
            // Creating the accounts shows two texts.
            Assert.Equal(2, MitDialogen(() => Waehle(adressbuch, "webAccountsErzeugenToolStripMenuItem")).Count);
            Session db = start.AusDerDatenbank();
            var konto = db.GetObjectByKey<tblTeilnehmer>(neu.TNID);
            Assert.Equal((neu.Nachname + "@kursschule.example", tblTeilnehmer.authenticationType.password_pcExtern), (konto.UserName, konto.AuthMethod));
            // A new account gets the e-mail as user name, password login, and a generated password
            // that decrypts to ten characters.
            Assert.Equal(10, Crypto.DecryptStringAES(konto.Pwd, tblTeilnehmer.cryptPWD).Length);
            // An entry with an existing login keeps its user name unless overwriting is chosen.
            Assert.Equal("vorhanden", db.GetObjectByKey<tblTeilnehmer>(vorhanden.TNID).UserName);
            // Without an e-mail no user name is set at all.
            Assert.Null(db.GetObjectByKey<tblTeilnehmer>(ohneMail.TNID).UserName);

            Markiere(adressbuch, vorhanden);
            // Overwriting the one marked entry shows one text and replaces the user name with its
            // e-mail.
            Assert.Single(MitDialogen(() => Waehle(adressbuch, "webAccountMitNeuenDatenÜberschreibenToolStripMenuItem")));
            Assert.Equal(vorhanden.Nachname + "@kursschule.example", start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(vorhanden.TNID).UserName);
        }

        [Fact]
        public void TheCourseLeadersAreExportedToAnXmlFileForTheNewsletter()
        {
            var leiter = Person(Name(), p => { p.CourseLeader = true; p.ZusatzID = "KL-7"; p.NewsletterEintraege = "Monatlich;"; });
            new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = leiter, methodName = "eMail", itemContent = "leiter@kursschule.example" }.Save();
            var kunde = Person(Name());
            // The export path handed to the save file dialog.
            string datei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Name() + ".xml");
            var adressbuch = Adressbuch();
            // Refreshing first makes the new course leader part of what the export reads.
            Waehle(adressbuch, "refreshToolStripMenuItem1");

            MitDialogen(() => Waehle(adressbuch, "exportKursleiterXMLFürNewsletterToolStripMenuItem"), datei: datei);

            // Each course leader becomes one "Kursleiter" element under the root. The file is
            // deleted once it has been read.
            var eintraege = System.Xml.Linq.XDocument.Load(datei).Root.Elements("Kursleiter").ToList();
            System.IO.File.Delete(datei);
            var eintrag = eintraege.Single(k => (string)k.Element("Nachname") == leiter.Nachname);
            // Customer number, salutation, first name, e-mail and the newsletter text are written
            // as child elements.
            Assert.Equal(("KL-7", "Herr", "Hans", "leiter@kursschule.example", "Monatlich;"), ((string)eintrag.Element("Kundennummer"), (string)eintrag.Element("Anrede"), (string)eintrag.Element("Vorname"), (string)eintrag.Element("eMail"), (string)eintrag.Element("Newsletter")));
            // An entry that is not a course leader is not exported.
            Assert.DoesNotContain(eintraege, k => (string)k.Element("Nachname") == kunde.Nachname);
        }

        [Fact]
        public void AllCourseTypesOfTheChosenGroupAreAssociatedWithTheCourseLeader()
        {
            string gruppe = Name();
            // Two course types in the chosen group and one in another group, each with its own
            // replication GUID.
            var kurse = new[] { gruppe, gruppe, "Andere" + gruppe }.Select(g => new tblKursPool(XpoDefault.Session) { Kursgruppe = g, repGuid = streamHelper.getGuid() }).ToList();
            kurse.ForEach(k => k.Save());
            var leiter = Person(Name(), p => p.CourseLeader = true);
            var adressbuch = Adressbuch();
            Lade(adressbuch, leiter);

            // The user opens the folded tab group and its course types tab.
            Feld<DevExpress.XtraLayout.LayoutControlGroup>(adressbuch, "layoutControlGroupTabs").Expanded = true;
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(adressbuch, "tabbedControlGroupTabGroup").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(adressbuch, "layoutControlGroupCourseLeadersCoursTypes");
            Feld<ComboBoxEdit>(adressbuch, "cboCourseGroupChooserForCourseleadersCourseTypes").Text = gruppe;
            Klick(adressbuch, "btnAddAllFromOneCoursgroup");

            var zuordnungen = new XPQuery<tblAssociatedCourseTypes>(start.AusDerDatenbank()).Where(a => a.RefTotblAssociatedTeilnehmer.TNID == leiter.TNID).ToList();
            // Only the two course types of the chosen group are linked, compared by GUID
            // regardless of order.
            Assert.Equal(kurse.Take(2).Select(k => k.repGuid).OrderBy(g => g), zuordnungen.Select(a => a.RepGuidFromtblKursPool).OrderBy(g => g));
            // Every link records the course management import as its source.
            Assert.All(zuordnungen, a => Assert.Equal(tblAssociatedCourseTypes.SourceOfConnection.CourseManagementImport, a.ConnectionForAssociation));
        }

        [Fact]
        public void TheHourReportOfACourseLeaderSumsTheDatesHeLedPerMonthOfTheChosenYear()
        {
            var leiter = Person(Name(), p => p.CourseLeader = true);
            int jahr = DateTime.Today.Year;
            // Two dates in January (2 h and 1.5 h) and two in March, one of them struck (1 h, and
            // 3 h struck).
            foreach (var (beginn, stunden, gestrichen) in new[] { (new DateTime(jahr, 1, 10, 10, 0, 0), 2.0, false), (new DateTime(jahr, 1, 17, 14, 0, 0), 1.5, false), (new DateTime(jahr, 3, 5, 9, 0, 0), 1.0, false), (new DateTime(jahr, 3, 12, 9, 0, 0), 3.0, true) })
            {
                var termin = new tblKursTimeline(XpoDefault.Session) { StartTime = beginn, EndTime = beginn.AddHours(stunden) };
                // Each date is booked for the leader as team leader; the struck flag sits on the
                // booking.
                new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = leiter, Teamleiter = true, KursGestrichen = gestrichen }.Save();
            }
            var adressbuch = Adressbuch();
            Lade(adressbuch, leiter);
            var bericht = new List<string>();

            // The year offered first (this year) is taken; the report is read from its list.
            MitDialogen(() => Waehle(adressbuch, "stundenreportToolStripMenuItem"), f =>
            {
                var liste = Alle(f).OfType<DataGridView>().FirstOrDefault();
                if (liste != null)
                    bericht.AddRange(liste.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))));
                return false;
            });

            // January gives 2 dates and 2 + 1.5 = 3.5 hours; March counts only the date that was
            // not struck, 1 date and 1 hour. Commas are turned into points, so a culture with a
            // decimal comma gives the same text.
            Assert.Equal(new[] { new DateTime(jahr, 1, 1).ToString("MMMM") + "|2|3.5", new DateTime(jahr, 3, 1).ToString("MMMM") + "|1|1" }, bericht.Select(z => z.Replace(",", ".")));
        }

        [Fact]
        public void TheNoteTextIsWrittenInTheEditorAndSavedWithTheEntry()
        {
            var person = Person(Name());
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);
            // The user opens the folded tab group on its first tab, the notes.
            Feld<DevExpress.XtraLayout.LayoutControlGroup>(adressbuch, "layoutControlGroupTabs").Expanded = true;
            // The notes are on the first tab of the group.
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(adressbuch, "tabbedControlGroupTabGroup").SelectedTabPageIndex = 0;

            MitDialogen(() => Klick(adressbuch, "btnStartRichTextEdit"), f =>
            {
                if (!(f is MITETOR.Word.K3WordEdit editor)) return false;
                // The editor's text is set directly and confirmed with OK.
                editor.TextEditor.Text = "Bitte am Montag anrufen";
                Klick(editor, "btnOK");
                return true;
            });

            string notiz = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).NotizSonstiges;
            // The note is stored as RTF that contains the plain text.
            Assert.StartsWith("{\\rtf", notiz);
            Assert.Contains("Bitte am Montag anrufen", notiz);
            // The form's rich edit control shows the note at once after the editor closes.
            Assert.Equal("Bitte am Montag anrufen", Feld<DevExpress.XtraRichEdit.RichEditControl>(adressbuch, "reBemerkung").Text.Trim());
        }

        [Fact]
        public void TheNewsletterManagerClearsTheNewslettersOfTheAddressesOnABlacklist()
        {
            var gesperrt = Person(Name(), p => p.NewsletterEintraege = "Monatlich;");
            var bleibt = Person(Name(), p => p.NewsletterEintraege = "Monatlich;");
            foreach (var person in new[] { gesperrt, bleibt })
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = "eMail", itemContent = person.Nachname + "@kursschule.example" }.Save();
            // The file is named .xls although ClosedXML writes xlsx content, because the dialog
            // offers .xls files.
            string datei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Name() + ".xls");
            using (var mappe = new ClosedXML.Excel.XLWorkbook())
            {
                var blatt = mappe.AddWorksheet("Sperrliste");
                blatt.Cell(1, 1).Value = "Name";
                blatt.Cell(1, 2).Value = "Adresse";
                blatt.Cell(2, 1).Value = "Gesperrt";
                // Only the first entry's e-mail is on the blacklist, in the column headed
                // "Adresse".
                blatt.Cell(2, 2).Value = gesperrt.Nachname + "@kursschule.example";
                // The dialog offers .xls files; the reader takes the workbook by its content.
                using (var strom = System.IO.File.Create(datei))
                    mappe.SaveAs(strom);
            }
            var tabelle = globaleWerte.Instance().dsLegacy.Tables["Newsletter"];
            // The newsletter kind the two entries carry must exist in the shared table.
            if (!tabelle.Rows.Cast<System.Data.DataRow>().Any(r => Equals(r[0], "Monatlich"))) tabelle.Rows.Add("Monatlich");
            var adressbuch = Adressbuch();
            Exception fehler = null;

            MitDialogen(() => Leiste(adressbuch, "barButtonItemNewsletterVerwalten"), f =>
            {
                // The file dialog of the blacklist is left to the run that opens it.
                if (f.GetType().Name == "DialogForm") return true;
                if (!(f is NewsletterVerwalten verteiler)) return false;
                // Worked once this answer is done, so its own file dialog is answered in turn.
                verteiler.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        // The manager's list must show its first row before the blacklist is
                        // loaded.
                        Assert.True(ZeigtErsteZeile(Feld<DataGridView>(Feld<DevExpress.XtraGrid.GridControl>(verteiler, "gridControl1"), "Grid")));
                        MitDialogen(() => Leiste(verteiler, "barButtonItemBlacklist"), datei: datei);
                        // Opening the file dialog once more and cancelling it keeps the loaded blacklist.
                        MitDialogen(() => Leiste(verteiler, "barButtonItemBlacklist"), DialogResult.Cancel);
                        // Points the removal at the column that holds the addresses.
                        Feld<ComboBoxEdit>(verteiler, "cboSpalteDerBlacklistAdressen").EditValue = "Adresse";
                        // Removes the newsletters of every entry whose e-mail appears in the
                        // chosen column.
                        Leiste(verteiler, "barButtonItemAuswahlentfernen");
                    }
                    catch (Exception e)
                    {
                        fehler = e;
                    }
                    verteiler.DialogResult = DialogResult.OK;
                }));
                return true;
            });
            System.IO.File.Delete(datei);
            // Rethrows a failure from the callback only after the temp file has been deleted.
            if (fehler != null) throw fehler;

            Session db = start.AusDerDatenbank();
            // The blacklisted entry loses all newsletters; the other keeps "Monatlich;".
            Assert.Equal(("", "Monatlich;"), (db.GetObjectByKey<tblTeilnehmer>(gesperrt.TNID).NewsletterEintraege, db.GetObjectByKey<tblTeilnehmer>(bleibt.TNID).NewsletterEintraege));
        }

        [Fact]
        public void AnIncompleteAddressIsSavedWithPlaceholdersOnlyWhenTheUserAgrees()
        {
            var person = Person(Name());
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);
            Func<Form, bool> unvollstaendig = f =>
            {
                if (!(f is frmAdress dialog)) return false;
                // A street of two letters, no house number and a three-digit postcode make the
                // address incomplete.
                Feld<Control>(dialog, "txtStreet").Text = "Li";
                Feld<Control>(dialog, "txtPostal").Text = "701";
                Feld<Control>(dialog, "mruEdit1").Text = "Stuttgart";
                // Clicked once this answer is done, so the question is answered like any other message.
                dialog.BeginInvoke(new Action(() => Klick(dialog, "btnSaveAdress")));
                return true;
            };

            // Answering No to the question stores nothing; two texts were collected.
            Assert.Equal(2, MitDialogen(() => Waehle(adressbuch, "neuToolStripMenuItem"), unvollstaendig, DialogResult.No).Count);
            Assert.Empty(start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).TeilnehmerAdresse);

            Assert.Equal(2, MitDialogen(() => Waehle(adressbuch, "neuToolStripMenuItem"), unvollstaendig, DialogResult.Yes).Count);
            var adresse = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).TeilnehmerAdresse.Single();
            // Answering Yes stores placeholders: "xxx" for the street, "0" for the number and
            // "00000" for the postcode. The typed town stays.
            Assert.Equal(("xxx", "0", "00000", "Stuttgart"), (adresse.Strasse, adresse.Hausnummer, adresse.PLZ, adresse.Ort));
        }

        [Fact]
        public void TheMarkedCustomersGetTheStandardRightsOfTheChosenAccountType()
        {
            // An administrative account with extra rights, which the update must take away again.
            var verwalter = Person(Name(), p => p.SerializeRightsManagement(new RightsManagementForCustomers { AccountType = RightsManagementForCustomers.CustomerAccounts.Verwaltungskonto, AddPersons = true, HasModificationRights = true, Booking = true }));
            var neu = Person(Name());
            var adressbuch = Adressbuch();
            Markiere(adressbuch, verwalter, neu);

            MitDialogen(() => Waehle(adressbuch, "rightsmanagementMassenupdateToolStripMenuItem"), f =>
            {
                if (!(f is K3Daten.helperForms.DropDownDecision auswahl)) return false;
                // The account type is chosen by its name in the drop-down list.
                auswahl.selectedIndex = auswahl.comboList.IndexOf("Selbstbucher");
                auswahl.DialogResult = DialogResult.OK;
                return true;
            });

            Session db = start.AusDerDatenbank();
            foreach (var kunde in new[] { verwalter, neu })
            {
                var rechte = db.GetObjectByKey<tblTeilnehmer>(kunde.TNID).getRightsManagement();
                // Both entries get the self-booker defaults: booking for themselves allowed, no
                // adding persons, no modification rights. The earlier rights are overwritten.
                Assert.Equal((RightsManagementForCustomers.CustomerAccounts.Selbstbucher, true, true, false, false), (rechte.AccountType, rechte.Booking, rechte.BookingForSelfUsage, rechte.AddPersons, rechte.HasModificationRights));
            }
        }

        [Fact]
        public void TheChosenEntryIsUncoupledFromItsDirectoryAccount()
        {
            var person = Person(Name(), p => p.SNUsername = "SCHULE\\hans");
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);

            // The only text shown is the confirmation "Entkoppelt!".
            Assert.Equal(new[] { "Entkoppelt!" }, MitDialogen(() => Waehle(adressbuch, "aDEntkoppelungToolStripMenuItem")));

            // The directory user name is emptied, not set to null.
            Assert.Equal(string.Empty, start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).SNUsername);
        }

        [Fact]
        public void ALetterToASubEntryWithoutEMailOpensTheEditorWithTheEMailOfItsSuperior()
        {
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            bool vorher = einstellungen.EMailUebernahmeVonBestellerOderVorgesetztem;
            // The setting that lets an entry take over its orderer's or superior's e-mail is
            // turned on here and put back in finally.
            einstellungen.EMailUebernahmeVonBestellerOderVorgesetztem = true;
            var zahler = Person(Name());
            new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = zahler, methodName = "eMail", itemContent = "zahler@kursschule.example" }.Save();
            var kind = Person(Name(), p => { p.Payer = false; p.Reference = zahler.TNID; });
            var adressbuch = Adressbuch();
            Lade(adressbuch, kind);
            try
            {
                // Starting a new document shows no message box.
                Assert.Empty(MitDialogen(() => Klick(adressbuch, "lblNewDoc")));

                var liste = K3Daten.Data.centralTempDataStore.Instance().mailingList;
                // The mailing list holds the sub entry paired with its payer's e-mail, because the
                // sub entry has none of its own.
                Assert.Equal("zahler@kursschule.example", liste.Single(e => e.Key.TNID == kind.TNID).Value);
                // The text editor is set up for exactly the sub entry.
                Assert.Equal(new[] { kind.TNID }, globaleWerteTextEditor.Instance().teilnehmerIDListe);
                Assert.True(MITETOR.Word.K3WordEdit.Instance().Visible);
            }
            finally
            {
                einstellungen.EMailUebernahmeVonBestellerOderVorgesetztem = vorher;
                // The editor is a shared instance. It and any wrapper windows are disposed, so
                // they do not stay open for later tests.
                MITETOR.Word.K3WordEdit.Instance().Dispose();
                foreach (var editor in Application.OpenForms.Cast<Form>().Where(f => f.Controls.OfType<MITETOR.userControls.K3WordEditorWrapper>().Any()).ToList())
                    editor.Dispose();
            }
        }

        [Fact]
        public void TheAttendanceHistoryListsTheDatesOfTheEntryAndSavesATickedAttendance()
        {
            var person = Person(Name());
            var andere = Person(Name());
            // The second date is earlier than the first, so the list must sort them.
            var daten = new[] { new DateTime(2024, 3, 12, 18, 0, 0), new DateTime(2024, 3, 5, 18, 0, 0) };
            var buchungen = daten.Select(d => new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = new tblKursTimeline(XpoDefault.Session) { StartTime = d, EndTime = d.AddHours(1), Kursname = "Yoga" }, RefIDtblTeilnehmer = person, Teilnehmer = true }).ToList();
            // Another entry is booked on the first date; its booking must not appear in the list.
            buchungen.Add(new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = buchungen[0].RefIDtblKursTimeline, RefIDtblTeilnehmer = andere, Teilnehmer = true });
            buchungen.ForEach(b => b.Save());
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);

            Assert.Empty(MitDialogen(() => Waehle(adressbuch, "teilnahmeToolStripMenuItem")));

            var liste = Application.OpenForms.OfType<MITETOR.AnwesenheitsListe>().Last();
            try
            {
                var zeilen = Alle(liste).OfType<DataGridView>().Single();
                // The list holds only this entry's two dates, in ascending order.
                Assert.Equal(daten.OrderBy(d => d), zeilen.Rows.Cast<DataGridViewRow>().Select(r => (DateTime)r.Cells["Datum"].Value));
                // Ticking row 0 marks the earlier date, which belongs to buchungen[1]. The tick is
                // saved with no save click.
                zeilen.Rows[0].Cells["Anwesend"].Value = true;
            }
            finally
            {
                liste.Dispose();
            }
            Session db = start.AusDerDatenbank();
            // Only buchungen[1] is marked as attended; buchungen[0] stays unmarked.
            Assert.Equal((true, false), (db.GetObjectByKey<tblNMKurseTeilnehmer>(buchungen[1].AutoIDNMKursTeilnehmer).Anwesend, db.GetObjectByKey<tblNMKurseTeilnehmer>(buchungen[0].AutoIDNMKursTeilnehmer).Anwesend));
        }

        [Fact]
        public void TheListShowsTheEMailAddressRightsAndLastContractEndOfEachEntry()
        {
            var person = Person(Name(), p => p.SerializeRightsManagement(new RightsManagementForCustomers { AccountType = RightsManagementForCustomers.CustomerAccounts.MitFreigabe }));
            Adresse(person, "Listenweg");
            new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = "eMail", itemContent = "liste@kursschule.example" }.Save();
            var tarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Jahresabo" };
            // Two yearly contracts, so the list has to pick the latest end date.
            foreach (int jahr in new[] { 2023, 2024 })
                new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = tarif, FromDate = new DateTime(jahr, 1, 1), ToDate = new DateTime(jahr, 12, 31) }.Save();
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);

            var zeilen = Feld<CustomerListUserControl>(adressbuch, "customerListUserControl2").gridViewTeilnehmerListe;
            // Lade focused the entry's row, so the checks read that row.
            int zeile = zeilen.FocusedRowHandle;
            // The row shows the e-mail, postcode, town and country of the address, the account
            // type name, and the end of the later contract.
            Assert.Equal(("liste@kursschule.example", "70173", "Stuttgart", "D", "MitFreigabe", new DateTime(2024, 12, 31)),
                ((string)zeilen.GetRowCellValue(zeile, "eMail"), (string)zeilen.GetRowCellValue(zeile, "plz"), (string)zeilen.GetRowCellValue(zeile, "city"), (string)zeilen.GetRowCellValue(zeile, "colCountryCode"), (string)zeilen.GetRowCellValue(zeile, "CustomerRights"), (DateTime)zeilen.GetRowCellValue(zeile, "LastContractDate")));
        }

        [Fact]
        public void ForgottenEntriesAreHiddenByTheToggleAndListedAloneByTheirView()
        {
            // Mystify changes the record's data, and IsMystified marks it as forgotten.
            var vergessen = Person(Name(), p => { p.Mystify(); p.IsMystified = true; });
            var person = Person(Name());
            var adressbuch = Adressbuch();
            Waehle(adressbuch, "refreshToolStripMenuItem1");
            var zeilen = Feld<CustomerListUserControl>(adressbuch, "customerListUserControl2").gridViewTeilnehmerListe;
            Func<List<int>> gezeigt = () => Enumerable.Range(0, zeilen.RowCount).Select(i => ((tblTeilnehmer)zeilen.GetRow(i)).TNID).ToList();

            // With the toggle on, forgotten entries are filtered out of the list.
            Feld<ToggleSwitch>(adressbuch, "toggleSwitchMystify").IsOn = true;
            Assert.Contains(person.TNID, gezeigt());
            Assert.DoesNotContain(vergessen.TNID, gezeigt());

            // The forgotten entries view turns the toggle off and lists only forgotten entries.
            Waehle(adressbuch, "ansichtVergesseneEinträgeToolStripMenuItem");
            Assert.False(Feld<ToggleSwitch>(adressbuch, "toggleSwitchMystify").IsOn);
            Assert.Contains(vergessen.TNID, gezeigt());
            Assert.DoesNotContain(person.TNID, gezeigt());
        }

        [Fact]
        public void AnIndustryCodeIsGivenToTheChosenEntryOnceAndHandedOnToItsSubEntries()
        {
            // The industry code list the program loads at start.
            var codes = MITETOR.classes.naceHandler.publicNaceList;
            // The old list is kept, because the finally block puts it back into the shared
            // handler.
            var vorher = codes.data;
            // Two codes; index 1 in the choice dialog picks the second one.
            codes.data = new List<MITETOR.classes.naceClass> { new MITETOR.classes.naceClass { baseCode = "85.51", Name = "Sport- und Freizeitunterricht" }, new MITETOR.classes.naceClass { baseCode = "85.59", Name = "Sonstiger Unterricht" } };
            try
            {
                var firma = Person(Name(), p => p.isFirmenEintrag = true);
                var kind = Person(Name(), p => { p.Payer = false; p.Reference = firma.TNID; });
                var adressbuch = Adressbuch();
                Lade(adressbuch, firma);
                Func<Form, bool> zweiterCode = f =>
                {
                    if (!(f is MITETOR.helperForms.DropDownDecision wahl)) return false;
                    wahl.selectedIndex = 1;
                    wahl.DialogResult = DialogResult.OK;
                    return true;
                };

                // Choosing the same code twice must not store it twice.
                MitDialogen(() => Waehle(adressbuch, "toolStripMenuItemNewNaceCode"), zweiterCode);
                MitDialogen(() => Waehle(adressbuch, "toolStripMenuItemNewNaceCode"), zweiterCode);
                // The label shows the code followed by its name.
                Assert.Equal("85.59 Sonstiger Unterricht", Feld<Control>(adressbuch, "lblNaceCode").Text);
                Assert.Equal(new[] { "85.59" }, start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(firma.TNID).getSelectedNaceValues().data.Select(n => n.baseCode));

                // Handing the code on asks one question; Yes copies it to the sub entries.
                Assert.Single(MitDialogen(() => Waehle(adressbuch, "übertragenToolStripMenuItem"), DialogResult.Yes));
                Assert.Equal(new[] { "85.59" }, start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(kind.TNID).getSelectedNaceValues().data.Select(n => n.baseCode));
            }
            finally
            {
                codes.data = vorher;
            }
        }

        [Fact]
        public void ThePriceListOfACustomerShowsTheContractsItPaysWithTheirPriceCategory()
        {
            var kunde = Person(Name());
            var kind = Person(Name());
            // A contract of another entry that the customer orders and pays for, with a price
            // category.
            new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = kind, Besteller = kunde, RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Schwimmkurs" }, PriceCategory = "reduzierter Preis", FromDate = DateTime.Today }.Save();
            // A contract the other entry orders itself, which the customer's price list must leave
            // out.
            new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = kind, Besteller = kind, RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Fremder Vertrag" }, FromDate = DateTime.Today }.Save();
            var adressbuch = Adressbuch();
            Lade(adressbuch, kunde);
            var zeilen = new List<string>();
            // The generic MitDialogen answers the PricesPerCustomer form; the handler reads its
            // grid and then closes it with OK.
            MitDialogen<MITETOR.helperForms.PricesPerCustomer>(() => Menue(adressbuch, "kundenpreislisteKonfigurierenKursartenToolStripMenuItem"), liste =>
            {
                zeilen.AddRange(Alle(liste).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(z => z.Cells["Vertrag"].Value + " / " + z.Cells["Preiskategorie"].Value));
                liste.DialogResult = DialogResult.OK;
            });

            // Only the contract ordered by the customer is listed, shown with its price category.
            Assert.Equal(new[] { "Schwimmkurs / reduzierter Preis" }, zeilen);
        }
    }
}
