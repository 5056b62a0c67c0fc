/*
 * Tests that drive the administration screens opened from tiles, together with the contract lists
 * and the bookings calendar, the way a user would. Each test saves its own records through the
 * default session and then opens a screen. It sets that screen's controls by field name, triggers
 * buttons or tool-strip items, and then checks the screen's grids or a fresh session from
 * start.AusDerDatenbank(). A random suffix in every name lets the queries skip rows left by other
 * runs in the shared database. Global settings in globaleWerte are set before a screen opens and,
 * where another test could see them, are restored in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Xpo;
using K3Daten;
using MITETOR.classes;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>
    /// The screens the administration's tiles open that belong to no part: course planning,
    /// birthday list, database profiles, document store, entrance terminals, timetable; and the
    /// lists the contracts page's tiles open, and the calendar page of the bookings workspace.
    /// </summary>
    [Collection("Programm")]
    public class VerwaltungsmoduleTests
    {
        /// <summary>
        /// Shared fixture of the "Programm" collection. It supplies fresh database sessions, the
        /// connection and the logged-in user. Because of the collection, these tests do not run in
        /// parallel with the others in it.
        /// </summary>
        readonly Programmstart start;

        public VerwaltungsmoduleTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>
        /// Single throws when no button or more than one button carries the caption, so a renamed
        /// or duplicated caption fails here instead of clicking the wrong button.
        /// </summary>
        static Button Knopf(Control screen, string text)
        {
            return Alle(screen).OfType<Button>().Single(b => b.Text == text);
        }

        static void Werkzeug(Control screen, string text)
        {
            // Searches the items of every tool strip on the screen by text. Single fails on a
            // missing or duplicated item. DoEvents then lets the messages queued by the click run
            // before the test reads the result.
            Alle(screen).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Text == text).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Nachname and DisplayName get the same text, so tests can filter on either one. Without a
        /// birthday, default(DateTime), which is DateTime.MinValue, is stored.
        /// </summary>
        static tblTeilnehmer Person(string name, DateTime geboren = default(DateTime))
        {
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = name, Nachname = name, Birthday = geboren };
            person.Save();
            return person;
        }

        [Fact]
        public void CoursePlanningMakesASeriesOfDatesAndBooksTheCoursesRunningContractsOnThem()
        {
            // Six hex characters of a new Guid make the name unique per run, so the later queries
            // by name find only this test's rows.
            string name = "Planung " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = name, DisplayedKursName = name, Kursnummer = name };
            kurs.Save();
            var person = Person(name);
            // A contract of the person on the course, valid from today. It is what lets the
            // planning book the person onto every generated date.
            new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, GuidIDFromCourse = kurs, RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = name }, FromDate = DateTime.Today }.Save();
            // Set before the tile is opened, so the planning screen starts with this course as its
            // selection.
            globaleWerte.Instance().MainTimelineAuswahl = kurs;

            var planung = (SchedulerGenerateEvents)Verwaltung("tileItemKursPlanung");
            Feld<DevExpress.XtraEditors.DateEdit>(planung, "dateErster").DateTime = new DateTime(2030, 3, 4);
            Feld<Control>(planung, "txtUhrzeit").Text = "18:30";
            Feld<DevExpress.XtraEditors.SpinEdit>(planung, "spinAnzahl").Value = 2;
            // Asks for two dates, starting with the first date at 18:30.
            MitDialogen(() => KlickAuf(Knopf(planung, "Termine erzeugen")));

            var session = start.AusDerDatenbank();
            var termine = new XPQuery<tblKursTimeline>(session).Where(t => t.Kursname == name).OrderBy(t => t.StartTime).ToList();
            // Two dates requested from the first date give that date and the same weekday seven
            // days later, both at the typed time.
            Assert.Equal(new[] { new DateTime(2030, 3, 4, 18, 30, 0), new DateTime(2030, 3, 11, 18, 30, 0) }, termine.Select(t => t.StartTime));
            // The end lies 90 minutes after the 18:30 start. That duration is not set anywhere in
            // this test.
            Assert.Equal(new DateTime(2030, 3, 4, 20, 0, 0), termine[0].EndTime);
            // One booking per generated date for the one contract: 2 dates × 1 person = 2 rows.
            Assert.Equal(2, new XPQuery<tblNMKurseTeilnehmer>(session).Count(b => b.RefIDtblTeilnehmer.Nachname == name && b.RefIDtblKursTimeline.Kursname == name));
        }

        [Fact]
        public void TheBirthdayListShowsWhoseBirthdayFallsInThePeriodWithTheAgeTheyTurn()
        {
            string name = "Geburtstag " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // One birthday five days ahead, turning 40. The other is 60 days ahead and turning 30,
            // and it must not be listed.
            DateTime bald = DateTime.Today.AddDays(5);
            Person(name + " bald", bald.AddYears(-40));
            Person(name + " spaeter", DateTime.Today.AddDays(60).AddYears(-30));

            var liste = (Geburtstagsliste)Verwaltung("tileItemGeburtstagsliste");
            try
            {
                // Rows are filtered by the run's prefix, because the grid also lists people from
                // other tests.
                var zeilen = Feld<DataGridView>(liste, "grid").Rows.Cast<DataGridViewRow>()
                    .Where(z => z.Cells["Name"].Value.ToString().StartsWith(name)).ToList();
                // Both saved names start with the prefix, so Single also proves that the birthday
                // 60 days away is left out.
                var zeile = Assert.Single(zeilen);
                Assert.Equal(name + " bald", zeile.Cells["Name"].Value);
                // The person was born 40 years before a day five days from now, so today they are
                // 39. The column shows 40, the age reached on the coming birthday.
                Assert.Equal(40, zeile.Cells["Alter"].Value);
                // The column holds the birthday in the listed period, not the birth date 40 years
                // earlier.
                Assert.Equal(bald, zeile.Cells["Geburtstag"].Value);
            }
            finally
            {
                // Closed in finally, so a failed assertion does not leave the list open for the
                // following tests.
                liste.Close();
            }
        }

        [Fact]
        public void TheDatabaseProfileOfALoginIsKeptWithTheLogin()
        {
            string name = "profil" + Guid.NewGuid().ToString("N").Substring(0, 6);
            new tbl_login(XpoDefault.Session) { Loginname = name, Passwort = "x" }.Save();

            var profile = (MITETOR.Einstellungen.ProfileChooser)Verwaltung("tileItemDBProfil");
            var logins = Feld<DevExpress.XtraEditors.ListBoxControl>(profile, "lstLogins");
            // The entry is chosen by selecting the bound tbl_login object from the list's
            // DataSource, not by an index, so other logins in the database do not matter.
            logins.SelectedItem = ((System.Collections.IEnumerable)logins.DataSource).Cast<tbl_login>().Single(l => l.Loginname == name);
            Feld<Control>(profile, "txtServer").Text = "localhost";
            Feld<Control>(profile, "txtDatenbank").Text = "filiale";
            Feld<Control>(profile, "txtBenutzer").Text = "kasse";
            var meldungen = MitDialogen(() => KlickAuf(Knopf(profile, "Profil speichern")));

            // Exactly one message appears on saving, and it names the login.
            Assert.Contains(name, Assert.Single(meldungen));
            // Read through a new session, so the bytes come from the database rather than from the
            // object saved above.
            byte[] gespeichert = new XPQuery<tbl_login>(start.AusDerDatenbank()).Single(l => l.Loginname == name).DBVerbindung;
            // The profile is stored in DBVerbindung as a BinaryFormatter-serialized
            // CBenutzerkonto. All three typed values must come back from it.
            var profil = (CBenutzerkonto)new BinaryFormatter().Deserialize(new MemoryStream(gespeichert));
            Assert.Equal(new[] { "localhost", "filiale", "kasse" }, new[] { profil.ServerAdresse, profil.Datenbankname, profil.Benutzername });
        }

        [Fact]
        public void TheDocumentStoreSavesAStoredDocumentToAFileAndDeletesItAfterConfirmation()
        {
            // The name ends in .txt and serves as both the document name and the target file name.
            string name = "Rechnung " + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt";
            var dokument = new centralGeneratedDocuments(XpoDefault.Session)
            {
                DocName = name,
                docExt = ".txt",
                docDate = DateTime.Now.AddYears(5),
                doc = HelperClassStreamHelper.convertToCompressedByte(new MemoryStream(System.Text.Encoding.UTF8.GetBytes("Betrag: 42,00 EUR")))
            };
            dokument.Save();
            string datei = Path.Combine(Path.GetTempPath(), name);
            // Any file left by an earlier run is removed, so the read below proves that this run
            // wrote it.
            File.Delete(datei);

            var dateien = (K3FileManager.FileManager)Verwaltung("tileItemOpenDocuments");
            var tabelle = Feld<DataGridView>(dateien, "grid");
            // Making a cell of the document's row current selects the document that the tool-strip
            // commands act on.
            tabelle.CurrentCell = tabelle.Rows.Cast<DataGridViewRow>().Single(z => (string)z.Cells["Name"].Value == name).Cells[0];
            // The save dialog is answered with OK and the temp path. The file must then hold the
            // original text.
            MitDialogen(() => Werkzeug(dateien, "Speichern unter..."), DialogResult.OK, datei);
            Assert.Equal("Betrag: 42,00 EUR", File.ReadAllText(datei));

            // The delete confirmation is answered with Yes. The record must then be gone from the
            // database and the row gone from the grid.
            MitDialogen(() => Werkzeug(dateien, "Löschen"), DialogResult.Yes);
            Assert.Null(start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(dokument.centralStorageID));
            Assert.DoesNotContain(tabelle.Rows.Cast<DataGridViewRow>(), z => (string)z.Cells["Name"].Value == name);
        }

        [Fact]
        public void TheEntranceTerminalsLetInOnAValidCardOrTicketAndUseAVisitOfATenVisitCard()
        {
            // Eight upper-case hex characters serve as the card's UID.
            string uid = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var person = Person("Einlass " + uid);
            // A ten-visit card tariff with three visits left, valid since yesterday and bound to
            // the card UID. Its contract id is what the barcode terminal is given below.
            var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session)
            {
                RefToTeilnehmer = person,
                RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Zehnerkarte", PaymentForSingleEvents = true },
                FromDate = DateTime.Today.AddDays(-1),
                CountDatesLeft = 3,
                MiFareCardUID = uid
            };
            vertrag.Save();

            // Opens the terminal behind the given tile and types the code. It raises the Enter key
            // on the input box and returns the result label's text, so each call counts as one
            // entry.
            string Einlass(string kachel, string code)
            {
                var terminal = Verwaltung(kachel);
                var eingabe = Feld<DevExpress.XtraEditors.TextEdit>(terminal, "txtCode");
                eingabe.Text = code;
                // OnKeyDown is protected on Control, so it is invoked through reflection with
                // NonPublic. This runs the KeyDown handlers as a real Enter press would.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(eingabe, new object[] { new KeyEventArgs(Keys.Enter) });
                return Feld<Control>(terminal, "lblErgebnis").Text;
            }

            // A code that matches no contract is refused, and no visit is used.
            Assert.StartsWith("Kein gültiger Vertrag", Einlass("tileItemTerminTerminal", "UNBEKANNT"));
            // The UID given in lower case still matches the upper-case one. One visit is used, 3
            // to 2, and the message shows the name and the count left.
            Assert.Equal(person.DisplayName + ": willkommen – noch 2 Eintritte", Einlass("tileItemTerminTerminal", uid.ToLower()));
            // The barcode terminal takes the contract id with leading zeros ("000" followed by the
            // id) and still finds the contract. The count goes from 2 to 1.
            Assert.Contains("noch 1 Eintritte", Einlass("tileItemTerminTerminalBarcode", "000" + vertrag.AutoIDNMTeilnehmerTarife));
            // The decrement is saved: a new session reads 1 visit left.
            Assert.Equal(1, start.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife).CountDatesLeft);
        }

        [Fact]
        public void TheTimetableShowsTheWeeksDatesUnderTheirWeekdayButNotCancelledOnes()
        {
            string name = "Stundenplan " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Monday of next week. (DayOfWeek + 6) % 7 counts the days since Monday: Sunday 0
            // gives 6, Monday 1 gives 0, Thursday 4 gives 3. Subtracting that reaches this week's
            // Monday, and 7 more days reach next week's.
            DateTime montag = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7)).AddDays(7);
            // A date on Wednesday of that week, from 9 to 10.
            new tblKursTimeline(XpoDefault.Session) { Kursname = name, StartTime = montag.AddDays(2).AddHours(9), EndTime = montag.AddDays(2).AddHours(10) }.Save();
            // A cancelled date on Thursday. Its name contains the run's name, so the Single below
            // also proves it is not shown.
            new tblKursTimeline(XpoDefault.Session) { Kursname = name + " fällt aus", StartTime = montag.AddDays(3).AddHours(9), EndTime = montag.AddDays(3).AddHours(10), KursGestrichen = true }.Save();

            var plan = (TimeTableModul.TimeTableMainForm)Verwaltung("tileItemTimeTable");
            // Steps the plan forward one week, to the week of the created dates.
            Werkzeug(plan, ">");
            var eintraege = Feld<DataGridView>(plan, "grid").Rows.Cast<DataGridViewRow>()
                .SelectMany(z => z.Cells.Cast<DataGridViewCell>()).Where(c => c.Value != null && c.Value.ToString().Contains(name)).ToList();
            var eintrag = Assert.Single(eintraege);
            // Wednesday is two days after Monday and lands in column 2, so the columns start with
            // Monday at index 0.
            Assert.Equal(2, eintrag.ColumnIndex);
            Assert.Contains("09:00-10:00 " + name, eintrag.Value.ToString());
            // Steps back to the week the plan opened on.
            Werkzeug(plan, "<");
        }
    
        [Fact]
        public void TheContractListsShowEachContractAndEachProductSoldWithItsTotal()
        {
            string name = "Vertragsliste " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var person = Person(name);
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = name, DisplayedKursName = "Kurs " + name };
            // A contract on the course with no tariff, ended by the customer with a reason.
            var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, GuidIDFromCourse = kurs, FromDate = new DateTime(2031, 1, 1), QuitByCustomer = true, ContractQuitReason = "Umzug" };
            vertrag.Save();
            // An order line of 2 at 10 with 5 off, billed to that contract.
            new tblOrders(XpoDefault.Session) { Product = new tblProducts(XpoDefault.Session) { ProductName = "Trinkflasche " + name }, ReferenceToTarif = vertrag, Quantity = 2, UnitPrice = 10m, DiscountInCurrency = 5m }.Save();

            var vertraege = Vertraege("tileItemAllContracts");
            var zeile = Feld<DataGridView>(vertraege, "grid").Rows.Cast<DataGridViewRow>().Single(z => (string)z.Cells["Person"].Value == name);
            // The contract column shows the course's displayed name, and the cancellation flag and
            // reason are taken from the contract.
            Assert.Equal(new object[] { "Kurs " + name, true, "Umzug" }, new[] { zeile.Cells["Vertrag"].Value, zeile.Cells["Gekuendigt"].Value, zeile.Cells["Grund"].Value });

            var produkte = Vertraege("ItemProducts");
            zeile = Feld<DataGridView>(produkte, "grid").Rows.Cast<DataGridViewRow>().Single(z => (string)z.Cells["Produkt"].Value == "Trinkflasche " + name);
            Assert.Equal(name, zeile.Cells["Person"].Value);
            // Total = Quantity × UnitPrice − DiscountInCurrency = 2 × 10 − 5 = 15.
            Assert.Equal(15m, zeile.Cells["Gesamt"].Value);
        }

        [Fact]
        public void TheExportOfCourseContractsWritesTheParticipationsAndCancellationsOfThePeriod()
        {
            string name = "Export" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // A one-day course on the first of June this year, 9:00 to 17:00, and a second course
            // under the same name one year later.
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = name, DisplayedKursName = "Seminar " + name, StartTime = new DateTime(DateTime.Today.Year, 6, 1, 9, 0, 0), EndTime = new DateTime(DateTime.Today.Year, 6, 1, 17, 0, 0) };
            var spaeter = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = name, DisplayedKursName = "Später " + name, StartTime = new DateTime(DateTime.Today.Year + 1, 6, 1, 9, 0, 0) };
            // One participant stays on the course, one is cancelled and one is on next year's
            // course. All three share the run's name as last name.
            new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = new tblTeilnehmer(XpoDefault.Session) { Vorname = "Anna", Nachname = name }, GuidIDFromCourse = kurs }.Save();
            new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = new tblTeilnehmer(XpoDefault.Session) { Vorname = "Bert", Nachname = name }, GuidIDFromCourse = kurs, QuitByCustomer = true }.Save();
            new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = new tblTeilnehmer(XpoDefault.Session) { Vorname = "Carl", Nachname = name }, GuidIDFromCourse = spaeter }.Save();
            string datei = Path.Combine(Path.GetTempPath(), name + ".csv");

            var export = Vertraege("tileItemExportContractsSpecial");
            // The file dialog is answered with OK and the CSV path in the temp folder.
            MitDialogen(() => KlickAuf(Knopf(export, "Exportieren")), DialogResult.OK, datei);

            var zeilen = File.ReadAllLines(datei).Where(z => z.Contains(name)).ToList();
            // All three lines would contain the run's name, so a count of two proves that the
            // contract on next year's course is not written.
            Assert.Equal(2, zeilen.Count);
            // The lines are semicolon-separated and start with their kind. A participation carries
            // first name, last name, the course's displayed name and the times joined by an en
            // dash.
            Assert.Contains(zeilen, z => z.StartsWith("Teilnahme;") && z.Contains(";Anna;" + name + ";Seminar " + name + ";") && z.Contains("09:00–17:00"));
            Assert.Contains(zeilen, z => z.StartsWith("Storno;") && z.Contains(";Bert;"));
        }
    
        [Fact]
        public void TheCalendarShowsTheDatesThePersonChosenInTheAddressBookIsBookedOnInTimeOrder()
        {
            string name = "Kalender " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var person = Person(name);
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = name };
            // Each tuple is (day, cancelled, course leader). The cancelled date on the 9th is
            // created before the date on the 2nd, so the ascending order asserted below comes from
            // sorting.
            foreach (var (tag, gestrichen, leitung) in new[] { (9, true, false), (2, false, true) })
            {
                var termin = new tblKursTimeline(XpoDefault.Session) { GuidKursID = kurs, Kursname = name, StartTime = new DateTime(2031, 5, tag, 18, 0, 0), EndTime = new DateTime(2031, 5, tag, 19, 0, 0), KursGestrichen = gestrichen };
                // The leader booking sets Teamleiter and clears Teilnehmer, and the other booking
                // does the reverse. This drives the role column.
                new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, Teilnehmer = !leitung, Teamleiter = leitung }.Save();
            }
            // The calendar follows the person last chosen in the address book, so this is set
            // before the workspace is opened.
            globaleWerte.Instance().lastTeilnehmerAdressbuch = person;

            Buchungen("Adressbuch");
            // Finds the booking document manager among the hub's page panel controls and takes the
            // first tab control inside it.
            var seiten = Alle(Feld<Panel>(Hub(), "panelSeiten").Controls.OfType<MITETOR.Booking.Navigation.BookingDocumentManager>().Single()).OfType<TabControl>().First();
            // The tab is picked by "alender", so the match works whether the first letter is upper
            // or lower case. Switching runs inside MitDialogen, which absorbs any dialog the page
            // raises on loading.
            MitDialogen(() => seiten.SelectedTab = seiten.TabPages.Cast<TabPage>().Single(p => p.Text.Contains("alender")));
            var kalender = (MITETOR.Booking.BookingCalender)seiten.SelectedTab.Controls.Cast<Control>().Single();

            var zeilen = Feld<DataGridView>(kalender, "gridTermine").Rows.Cast<DataGridViewRow>().ToList();
            // Sorted by start: the 2nd comes before the 9th, although it was created second.
            Assert.Equal(new object[] { new DateTime(2031, 5, 2, 18, 0, 0), new DateTime(2031, 5, 9, 18, 0, 0) }, zeilen.Select(z => z.Cells["Beginn"].Value));
            Assert.Equal(new object[] { "Kursleitung", "Teilnehmer" }, zeilen.Select(z => z.Cells["Rolle"].Value));
            // Unlike the timetable, the calendar keeps the cancelled date and marks it in the
            // Gestrichen column.
            Assert.Equal(new object[] { false, true }, zeilen.Select(z => z.Cells["Gestrichen"].Value));
        }

        [Fact]
        public void TheDashboardShowsEachMonthsRevenueLessCreditNotesAnewEachTimeItIsShown()
        {
            // Opens the dashboard, answering its prompt with Yes, and reads March from the grid
            // whose first column is "Monat". Row 2 is March when the rows start with January at 0.
            string Maerz()
            {
                var seite = Verwaltung("tileItemStatistikUndGraphik", DialogResult.Yes);
                return (string)Alle(seite).OfType<DataGridView>().Single(g => g.Columns[0].Name == "Monat").Rows[2].Cells[1].Value;
            }
            // A baseline, because other tests may already have posted March payments this year.
            decimal vorher = decimal.Parse(Maerz());
            var kunde = Person("Umsatz " + Guid.NewGuid().ToString("N").Substring(0, 6));
            var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = kunde, RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Tarif" } };
            // A payment of 123.45 and a credit note of 23.45, both on 15 March of this year:
            // 123.45 − 23.45 = 100 net.
            foreach (var (betrag, gutschrift) in new[] { (123.45m, false), (23.45m, true) })
                new tblCashTermine(XpoDefault.Session) { CashBetrag = betrag, IsGutschrift = gutschrift, Ausfuehrungstermin = new DateTime(DateTime.Today.Year, 3, 15), ReferenzTeilnehmerTarif = vertrag }.Save();

            // The tile is opened again and shows the baseline plus 100, so the figures are worked
            // out each time the page is shown.
            Assert.Equal(vorher + 100m, decimal.Parse(Maerz()));
        }

        /// <summary>The web shop's database is this machine's test database here.</summary>
        [Fact]
        public void TheCmsSavesANewContentPageInTheWebShopsDatabase()
        {
            string ueberschrift = "Über uns " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var werte = globaleWerte.Instance();
            // The web-shop switch and connection are kept, so the finally block can restore them
            // for the other tests that share globaleWerte.
            bool webShop = werte.NutzeWebShop;
            var verbindung = werte.WebConnect;
            werte.NutzeWebShop = true;
            // The web connection points to the test database, so the page saved by the CMS can be
            // read back through start.AusDerDatenbank().
            werte.WebConnect = start.Verbindung;
            try
            {
                var cms = Verwaltung("tileItemCMS");
                Werkzeug(cms, "Neue Seite");
                Feld<TextBox>(cms, "txtUeberschrift").Text = ueberschrift;
                Feld<TextBox>(cms, "txtText").Text = "Seit 1990 im Ort.";
                // Saving takes the heading and text typed into the page added by "Neue Seite".
                Werkzeug(cms, "Speichern");

                var seite = new XPQuery<tblCMS>(start.AusDerDatenbank()).Single(c => c.Ueberschrift == ueberschrift);
                Assert.Equal("Seit 1990 im Ort.", seite.Text);
            }
            finally
            {
                werte.NutzeWebShop = webShop;
                werte.WebConnect = verbindung;
            }
        }
    }
}
