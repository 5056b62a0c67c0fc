/*
 * Opens the address book's helper forms one at a time on data each test creates itself, works
 * their controls and checks either the values the form hands back or what reached the database.
 * People are stored through XpoDefault.Session by Person and read back through
 * start.AusDerDatenbank(). Tests that write xml\Legacy.xml keep its bytes first and write them
 * back in a finally block. The export test runs in a fresh temporary current directory. Rows that
 * Liste adds to the in-memory basic texts are never removed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using K3Daten;
using K3Daten.Data;
using MITETOR.helperForms;
using MITETOR.ParticipantsExtensions;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The address book's helper dialogs: choosing, merging, contact details, history.</summary>
    [Collection("Programm")]
    public class AdressenTests
    {
        /// <summary>
        /// The started program shared by the Programm collection; AusDerDatenbank() is where saved
        /// objects are read back.
        /// </summary>
        readonly Programmstart start;

        public AdressenTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>Entries the user added to a list of the shipped basic texts (xml\Legacy.xml).</summary>
        static void Liste(string tabelle, params string[] eintraege)
        {
            // Each entry becomes one row whose first column holds the text. The table must already
            // exist in dsLegacy: for an unknown name the DataTableCollection indexer gives null
            // and Rows throws.
            foreach (string eintrag in eintraege)
                globaleWerte.Instance().dsLegacy.Tables[tabelle].Rows.Add(eintrag);
        }

        static tblTeilnehmer Person(string name, Action<tblTeilnehmer> mehr = null)
        {
            // DisplayName and Nachname get the same text, so a person can be picked by display
            // name in lookups and found by surname in queries.
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = name, Nachname = name };
            // Runs before Save, so the extra fields are stored in the same save.
            mehr?.Invoke(person);
            person.Save();
            return person;
        }

        [Fact]
        public void PeopleHelperOffersOnlyPayersWhoAreNoCourseLeadersAndReturnsTheChosenOne()
        {
            // The GUID in each name keeps these people apart from those of other tests and earlier
            // runs.
            var zahler = Person("Zahler " + Guid.NewGuid(), p => p.Payer = true);
            var leiter = Person("Leiter " + Guid.NewGuid(), p => { p.Payer = true; p.CourseLeader = true; });
            // Called only after both people are saved and before the helper form is created, so
            // the list the form draws on already contains them.
            centralTempDataStore.Instance().xpTeilnehmerLoad();

            using (var auswahl = Zeige(new frmPeopleHelper(true)))
            {
                var liste = Feld<LookUpEdit>(auswahl, "leAdress");
                // With nothing chosen, OK raises exactly one dialog and leaves the dialog result
                // other than OK.
                Assert.Single(MitDialogen(() => Klick(auswahl, "btnOK")));
                Assert.NotEqual(DialogResult.OK, auswahl.DialogResult);

                liste.Text = leiter.DisplayName;
                // Course leaders are not offered, so typing the leader's name selects nothing and
                // EditValue stays null, even though the leader is also a payer.
                Assert.Null(liste.EditValue);
                liste.Text = zahler.DisplayName;
                Klick(auswahl, "btnOK");

                Assert.Equal(DialogResult.OK, auswahl.DialogResult);
                // The chosen person comes back through teilnehmerAuswahl, compared by TNID.
                Assert.Equal(zahler.TNID, auswahl.teilnehmerAuswahl.TNID);
            }
        }

        [Fact]
        public void MergingKeepsTheChosenAddressAndCanTakeOverTheLoginOfTheDuplicate()
        {
            var bestand = new tblAdresse(XpoDefault.Session) { htmlAdress = "<b>Hauptstr. 1</b>" };
            var doppelt = new tblAdresse(XpoDefault.Session) { htmlAdress = "<b>Nebenweg 2</b>" };
            using (var merge = Zeige(new MergeAdress(bestand, doppelt)))
            {
                // The dialog shows the address that is to be deleted, the duplicate passed second.
                Assert.Equal(doppelt.htmlAdress, Feld<Control>(merge, "labelControlZuLoeschendeAdresse").Text);
                Klick(merge, "btnAuszulöschendemEintragübernehmen");
                // Taking over the entry to be deleted makes AdressSelection the very same
                // instance, not a copy.
                Assert.Same(doppelt, merge.AdressSelection);
            }

            var behalten = Person("Behalten", p => { p.UserName = "alt"; p.Pwd = "a"; });
            // The duplicate differs in all four login fields, so the assertion below shows that
            // each of them was taken over.
            var loeschen = Person("Löschen", p => { p.UserName = "neu"; p.Pwd = "n"; p.SNUsername = "sn"; p.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern; });
            using (var merger = Zeige(new UserAccountMerger(behalten, loeschen)))
            {
                Klick(merger, "btnzuLöschendeDatenübernehmen");
            }
            // Read back from the database, which shows that the merger saved the kept person with
            // the duplicate's login.
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(behalten.TNID);
            Assert.Equal(("neu", "n", "sn", tblTeilnehmer.authenticationType.password_pcExtern), (gespeichert.UserName, gespeichert.Pwd, gespeichert.SNUsername, gespeichert.AuthMethod));
        }

        [Fact]
        public void ContactDetailsOfferTheConfiguredKindsAndSaveANewDetailWithThePerson()
        {
            DataSet legacy = globaleWerte.Instance().dsLegacy;
            var person = Person("Kontakt");
            using (var details = new frm_ContactDetails())
            {
                details.loadForm(person, legacy);
                Zeige(details);
                var art = Feld<ComboBoxEdit>(details, "cboContactMethod");
                // The offered kinds and their order come from the basic texts passed to loadForm.
                Assert.Equal(new object[] { "Telefon", "Mobil", "eMail", "Fax" }, art.Properties.Items.Cast<object>());
                art.Text = "Telefon";
                Feld<Control>(details, "textEdit1").Text = "+41 44 123 45 67";
                Klick(details, "btnSaveContactDetails");
                // After a save the kind box is cleared, ready for the next detail.
                Assert.Equal("", art.Text);
                Assert.True(ZeigtErsteZeile(Feld<DataGridView>(Feld<GridControl>(details, "dGVContactDetails"), "Grid")));
            }
            // Single expects exactly one contact detail, so the save must not create a second one
            // for the same person.
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).TeilnehmerKontaktDetails.Single();
            Assert.Equal(("Telefon", "+41 44 123 45 67"), (gespeichert.methodName, gespeichert.itemContent));
        }

        [Fact]
        public void HistoryListsEachCourseOnceWithItsFirstDateAndTheRolesTaken()
        {
            Session session = XpoDefault.Session;
            var person = Person("Historie");
            // One course with two sessions booked as participant and one course with a single
            // session taken as course leader.
            foreach (var (name, tage, leiter) in new[] { ("Yoga", new[] { 3, 10 }, false), ("Pilates", new[] { 20 }, true) })
            {
                var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = name, DisplayedKursName = name };
                kurs.Save();
                foreach (int tag in tage)
                {
                    var termin = new tblKursTimeline(session) { GuidKursID = kurs, StartTime = new DateTime(2024, 1, tag) };
                    termin.Save();
                    // Participant bookings carry a tariff booking that AsDefinedByCourse marks as
                    // priced by the course; leader bookings have no VerrechnungsID.
                    new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, Teilnehmer = !leiter, Teamleiter = leiter, VerrechnungsID = leiter ? null : new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Kursbuchung", AsDefinedByCourse = true } } }.Save();
                }
            }

            using (var historie = new TeilnehmerHistorie())
            {
                historie.loadForm(procHelper.dtMapDistinctTeilnehmerHistory(person.TNID));
                Zeige(historie);
                var zeilen = (ColumnView)Feld<GridControl>(historie, "dGVHistorie").MainView;
                Assert.True(ZeigtErsteZeile(Feld<DataGridView>(Feld<GridControl>(historie, "dGVHistorie"), "Grid")));
                // Two sessions of the same course must collapse into one row, so two courses give
                // two rows.
                Assert.Equal(2, zeilen.RowCount);
                // Finds Yoga's row whatever the grid's sort order is; with exactly two rows, 1 -
                // yoga is the Pilates row.
                var yoga = Enumerable.Range(0, 2).Single(i => (string)zeilen.GetRowCellValue(i, "DisplayedKursName") == "Yoga");
                // The earlier of Yoga's two sessions, day 3 rather than day 10, is the date shown.
                Assert.Equal(new DateTime(2024, 1, 3), zeilen.GetRowCellValue(yoga, "StartTime"));
                Assert.Equal(false, zeilen.GetRowCellValue(yoga, "Teamleiter"));
                Assert.Equal(true, zeilen.GetRowCellValue(1 - yoga, "Teamleiter"));
            }
        }
    

        [Fact]
        public void ABasicTextTypedIntoTheNewRowIsSavedAndPutInForce()
        {
            string datei = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml", "Legacy.xml");
            // The shipped file is kept byte for byte and written back in finally, so later tests
            // and runs start from the same basic texts even when an assertion fails.
            byte[] ausgeliefert = System.IO.File.ReadAllBytes(datei);
            try
            {
                using (var texte = Zeige(new MITETOR.dsBearbeiten1()))
                {
                    bool geaendert = false;
                    texte.dsLegacyChanged += (s, e) => geaendert = true;
                    Feld<ComboBoxEdit>(texte, "cmbTabelle").SelectedItem = "Kuendigungsgruende";
                    var liste = Feld<GridControl>(texte, "grid");
                    // Types into row 0 of the grid's Kuendigungsgruende column.
                    Tippe(liste, 0, "KuendigungsgruendeText", "Umzug");
                    // The save button has no field name to look up, so it is found by its caption.
                    KlickAuf(texte.Controls.OfType<SimpleButton>().Single(b => b.Text == "Speichern"));
                    Assert.True(geaendert);
                }
                // Both in memory and in the file the table must hold exactly this one entry. The
                // table is therefore expected to be empty beforehand, which holds only as long as
                // no other test adds to it.
                Assert.Equal(new object[] { "Umzug" }, globaleWerte.Instance().dsLegacy.Tables["Kuendigungsgruende"].Rows.Cast<DataRow>().Select(r => r[0]));
                var gelesen = new DataSet();
                gelesen.ReadXml(datei);
                Assert.Equal(new object[] { "Umzug" }, gelesen.Tables["Kuendigungsgruende"].Rows.Cast<DataRow>().Select(r => r[0]));
            }
            finally
            {
                System.IO.File.WriteAllBytes(datei, ausgeliefert);
            }
        }

        [Fact]
        public void ANewNewsletterIsAddedToTheGeneralListStoredCentrallyAndCanBeChosen()
        {
            // An entry is put in beforehand, so the new one is added next to an existing entry
            // rather than into an empty list.
            Liste("Newsletter", "Monatlich");
            string datei = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml", "Legacy.xml");
            byte[] ausgeliefert = System.IO.File.ReadAllBytes(datei);
            try
            {
                using (var eintrag = new frmZusatzEintrag())
                {
                    eintrag.loadForm(frmZusatzEintrag.zielEintrag.Newsletter, frmZusatzEintrag.funktion.Eintragen);
                    Zeige(eintrag);
                    Feld<Control>(eintrag, "textEdit1").Text = "Wöchentlich";
                    // The save raises two dialogs, and both are answered with Yes.
                    Assert.Equal(2, MitDialogen(() => Klick(eintrag, "btnneuenEintragspeichern"), DialogResult.Yes).Count);

                    var liste = Feld<CheckedListBoxControl>(eintrag, "lstMultiplikatoren");
                    liste.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Single(i => (string)i.Value == "Wöchentlich").CheckState = CheckState.Checked;
                    Klick(eintrag, "btnAuswahlfüralleübernehmen");
                    // The chosen entries come back as one string, each entry followed by a
                    // semicolon.
                    Assert.Equal("Wöchentlich;", eintrag.AuswahlString);
                }
                var geschrieben = new DataSet();
                geschrieben.ReadXml(datei);
                Assert.Contains(geschrieben.Tables["Newsletter"].Rows.Cast<DataRow>(), r => Equals(r[0], "Wöchentlich"));
                // The lists without entries yet stay in the file.
                Assert.NotNull(geschrieben.Tables["Zielgruppen"]);
                // Exactly one central record with docExt legacy is expected; a second one makes
                // Single throw.
                var zentral = new XPQuery<centralStorageEngine>(start.AusDerDatenbank()).Single(c => c.docExt == "legacy");
                var gelesen = new DataSet();
                // The stored copy is read by undoing how it is held: the doc bytes are
                // decompressed, BinaryFormatter turns the result into a MemoryStream, and that
                // stream is read as DataSet XML.
                gelesen.ReadXml((System.IO.MemoryStream)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(new System.IO.MemoryStream(HelperClassStreamHelper.Decompress(new System.IO.MemoryStream(zentral.doc)))));
                Assert.Contains(gelesen.Tables["Newsletter"].Rows.Cast<DataRow>(), r => Equals(r[0], "Wöchentlich"));
            }
            finally
            {
                System.IO.File.WriteAllBytes(datei, ausgeliefert);
            }
        }
    

        [Fact]
        public void WebRegistrationContactsAreComparedWithTheStoredOnesWhichCanBeTakenOver()
        {
            var person = Person("Web");
            // Only an e-mail and a business phone are stored; the person has no mobile number.
            foreach (var (art, inhalt) in new[] { ("eMail", "alt@example.org"), ("Telefon geschäftlich", "0711 1234") })
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = art, itemContent = inhalt }.Save();

            using (var vergleich = new webAnmeldungKontaktDetails())
            {
                vergleich.loadForm("neu@example.org", "0711 9999", "0171 5555", person);
                Zeige(vergleich);
                Assert.Equal(("alt@example.org", "0711 1234", ""), (Feld<Control>(vergleich, "textEditOldEmail").Text, Feld<Control>(vergleich, "textEditOldTelefon").Text, Feld<Control>(vergleich, "textEditOldHandy").Text));
                // With no stored mobile the old value is empty and the button to take it over is
                // disabled.
                Assert.False(Feld<Control>(vergleich, "simpleButtonTakeOldHandy").Enabled);
                Klick(vergleich, "simpleButtonTakeOldEMail");
                Klick(vergleich, "btnOK");
                // Only the e-mail was taken over from the stored data; phone and mobile keep the
                // values from the web registration.
                Assert.Equal(("alt@example.org", "0711 9999", "0171 5555"), (vergleich.eMailAdresse, vergleich.Telefonnummer, vergleich.HandyNummer));
            }
        }
    

        [Fact]
        public void NewslettersAndCharacteristicsOfAPersonAreShownCheckedAndSavedAsChanged()
        {
            Liste("Newsletter", "Kursprogramm", "Sommerakademie");
            Liste("Berufsgruppen", "Lehrkraft", "Pflege");
            // The person already subscribes to the first newsletter, stored with its trailing
            // semicolon.
            var person = Person("Qualifiziert", p => p.NewsletterEintraege = "Kursprogramm;");
            using (var auswahl = new qualifyingProvider())
            {
                auswahl.loadForm(person);
                Zeige(auswahl);
                var newsletter = Feld<CheckedListBoxControl>(auswahl, "lstNewsletter").Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().ToList();
                Assert.Equal(CheckState.Checked, newsletter.Single(i => (string)i.Value == "Kursprogramm").CheckState);
                newsletter.Single(i => (string)i.Value == "Sommerakademie").CheckState = CheckState.Checked;
                Feld<CheckedListBoxControl>(auswahl, "lstZusatzKategorien").Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Single(i => (string)i.Value == "Pflege").CheckState = CheckState.Checked;
                Klick(auswahl, "btnSave");
            }
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID);
            // Both lists are stored as semicolon-terminated strings in list order, and choosing a
            // professional group turns Multiplikator on.
            Assert.Equal(("Kursprogramm;Sommerakademie;", "Pflege;", true), (gespeichert.NewsletterEintraege, gespeichert.MultiplikatorBeschreibung, gespeichert.Multiplikator));
        }
    

        [Fact]
        public void AddressBookExportWritesPersonsWithAddressOrContactsAndTheirBankAccountAndMandate()
        {
            Session session = XpoDefault.Session;
            // Four people cover the cases: two addresses with a bank account and a mandate, only a
            // fax contact, anonymised with an address, and nothing at all.
            var mitBank = Person("Grün", p => p.Vorname = "Greta");
            new tblAdresse(session) { RefToTblTeilnehmerAd = mitBank, Adressart = "Hauptadresse", Strasse = "Hauptstr.", Hausnummer = "1", PLZ = "70173", Ort = "Stuttgart" }.Save();
            new tblAdresse(session) { RefToTblTeilnehmerAd = mitBank, Adressart = "Rechnungsadresse", Strasse = "Postfach", Hausnummer = "9", PLZ = "70001", Ort = "Stuttgart" }.Save();
            new tblKonto(session) { RefTotblTeilnehmerKTO = mitBank, IBANCode = "DE89370400440532013000", KontoInhaber = "Greta Grün", SEPAMandatsReferenz = "M-7", SEPAMandatsReferenzCreatedOn = new DateTime(2020, 1, 15) }.Save();
            var nurKontakt = Person("Kontaktlich");
            new tblContactDetails(session) { RefTotblTeilnehmerCD = nurKontakt, methodName = "Fax", itemContent = "0711 42" }.Save();
            var anonym = Person("Anonym", p => p.IsMystified = true);
            new tblAdresse(session) { RefToTblTeilnehmerAd = anonym, Strasse = "Geheim" }.Save();
            var leer = Person("Leer");

            string vorher = Environment.CurrentDirectory;
            // The export's CSV files are read by bare name, so the current directory is switched
            // to a new temporary folder and restored in finally; the folder itself is left in
            // place.
            Environment.CurrentDirectory = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                // Nothing is clicked: creating the export mask alone must produce the files read
                // below.
                using (var export = new grunerexportmaske(new DevExpress.XtraSplashScreen.SplashScreenManager()))
                {
                    var has = Csv("HAS.csv");
                    // Address numbers are TNID plus one billion, so TNID 42 gives 1000000042.
                    string Nummer(tblTeilnehmer t) => (1_000_000_000 + t.TNID).ToString();
                    // Anonymised people and people with neither an address nor a contact detail
                    // must not be exported.
                    Assert.DoesNotContain(has, z => z["Adressnummer"] == Nummer(anonym) || z["Adressnummer"] == Nummer(leer));
                    var gruen = has.Single(z => z["Adressnummer"] == Nummer(mitBank));
                    // Street and house number are joined by a space. The billing address goes to
                    // the A2 columns and is marked A2, while a person with no second address is
                    // marked A1.
                    Assert.Equal(("Hauptstr. 1", "Postfach 9", "A2"), (gruen["Straße"], gruen["A2Straße"], gruen["Rechnungsadr"]));
                    Assert.Equal(("0711 42", "A1"), (has.Single(z => z["Adressnummer"] == Nummer(nurKontakt))["Telefax"], has.Single(z => z["Adressnummer"] == Nummer(nurKontakt))["Rechnungsadr"]));
                    var bank = Csv("BAD.csv").Single(z => z["Adressnr"] == Nummer(mitBank));
                    var mandat = Csv("MAN.csv").Single(z => z["HAS_ID"] == gruen["ID"]);
                    // The bank row points to the address row through HAS_ID and is valid from the
                    // mandate's creation date until six years later, both written as dd.MM.yyyy.
                    Assert.Equal(("DE89370400440532013000", gruen["ID"], "15.01.2020", "15.01.2026"), (bank["IBAN"], bank["HAS_ID"], bank["Gültig_von"], bank["Gültig_bis"]));
                    // The mandate row is found by HAS_ID and must carry the same BAD_NR as the
                    // bank row.
                    Assert.Equal(("M-7", bank["BAD_NR"]), (mandat["Mandatsreferenznummer"], mandat["BAD_NR"]));
                }
            }
            finally
            {
                Environment.CurrentDirectory = vorher;
            }
        }

        /// <summary>The rows of a ';'-separated file with a header line, by column name.</summary>
        static System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> Csv(string datei)
        {
            // A file without lines makes zeilen[0] throw.
            var zeilen = System.IO.File.ReadAllLines(datei);
            var kopf = zeilen[0].Split(';');
            // Fields are split on every ';' with no quoting. A line with more fields than the
            // header throws in kopf[i], a repeated header name throws in ToDictionary, and a short
            // line simply lacks the later keys.
            return zeilen.Skip(1).Select(z => z.Split(';').Select((w, i) => (kopf[i], w)).ToDictionary(t => t.Item1, t => t.w)).ToList();
        }
    

        [Fact]
        public void ContractConfirmationShowsThePersonsStoredAddressBankAndContacts()
        {
            Session session = XpoDefault.Session;
            // An organisation name makes the form show the company field instead of the surname
            // field.
            var firma = Person("Muster", p => p.OrganisationName = "Muster GmbH");
            new tblAdresse(session) { RefToTblTeilnehmerAd = firma, Strasse = "Weg", Hausnummer = "3", PLZ = "8001", Ort = "Zürich" }.Save();
            new tblKonto(session) { RefTotblTeilnehmerKTO = firma, IBANCode = "CH9300762011623852957", BICCode = "POFICHBEXXX" }.Save();
            // The contact kinds Email and Handy must land in the e-mail and mobile boxes; no
            // landline is stored, so txtTelefon1 stays empty.
            foreach (var (art, inhalt) in new[] { ("Email", "info@muster.example"), ("Handy", "079 555") })
                new tblContactDetails(session) { RefTotblTeilnehmerCD = firma, methodName = art, itemContent = inhalt }.Save();

            using (var fenster = new Form())
            {
                // ContractConfirmations is placed on a plain Form so that it can be shown.
                var bestaetigung = new MITETOR.Modules.ContractConfirmations();
                fenster.Controls.Add(bestaetigung);
                bestaetigung.loadForm(firma);
                Zeige(fenster);
                string Text(string feld) => Feld<Control>(bestaetigung, feld).Text;
                Assert.Equal(("Muster GmbH", "Weg", "8001", "Zürich", "CH9300762011623852957", "info@muster.example", "079 555", ""),
                    (Text("txtFirmenname"), Text("txtStrasse"), Text("txtPLZ"), Text("txtOrt"), Text("txtIBan"), Text("txteMail"), Text("txtMobil"), Text("txtTelefon1")));
                Assert.False(Feld<Control>(bestaetigung, "txtNachname").Visible);
            }
        }
    

        [Fact]
        public void HistoryOfAPersonShowsItsContractsNewestFirstAndItsNotes()
        {
            Session session = XpoDefault.Session;
            var person = Person("Verlauf");
            var tarif = new tblMitgliedschaft(session) { Description = "Zehnerkarte" };
            tarif.Save();
            new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, RefIDToTarif = tarif, FromDate = new DateTime(2023, 1, 1) }.Save();
            // Two contracts for the same tariff that differ only in start date, so the order of
            // the rows shows the sort.
            new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, RefIDToTarif = tarif, FromDate = new DateTime(2024, 1, 1) }.Save();
            // The note is tied to the person by datensatzID together with the Teilnehmer source.
            new tblNotizen(session) { datensatzID = person.TNID, notizQuelle = tblNotizen.notizGrund.Teilnehmer, Notiz = "Ruft zurück", notizZeit = DateTime.Now }.Save();

            using (var historie = Zeige(new HistoryViewer(person.TNID)))
            {
                var vertraege = (ColumnView)Feld<GridControl>(historie, "dGVBookedMembership").MainView;
                Assert.Equal(2, vertraege.RowCount);
                // Row 0 must be the contract that starts later, which is how newest-first is
                // checked.
                Assert.Equal(new DateTime(2024, 1, 1), ((BookingHistory)vertraege.GetRow(0)).FromDate);
                Assert.Equal("Zehnerkarte", ((BookingHistory)vertraege.GetRow(0)).Beschriftung_neu);
                var notizen = (ColumnView)Feld<GridControl>(historie, "gridControl1").MainView;
                Assert.Equal("Ruft zurück", ((tblNotizen)notizen.GetRow(0)).Notiz);
            }
        }
    }
}
