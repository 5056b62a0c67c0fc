/*
 * Drives the locations screen, the settings centre, the statistics pivots, the certificate list,
 * the internal calendar and the course-date editor through their controls, as a user would, and
 * then checks what reached the database through a fresh connection from
 * Programmstart.AusDerDatenbank. Test data is arranged through XpoDefault.Session. Screens are
 * opened by DevExpress navigation or hosted in a plain Form, and their fields are reached by name
 * through Feld. Messages, questions and file dialogs go through MitDialogen, whose returned list
 * holds the message texts shown, in order. Tests that change global settings, files or
 * dictionaries keep the old values and put them back in finally blocks, since all tests share one
 * fixture, one database and one process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using K3Daten;
using KursOrganizer;
using MITETOR.classes;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>Locations, settings, statistics, certificates, SMS and other screens.</summary>
    [Collection("Programm")]
    public class StandorteEinstellungenTests
    {
        /// <summary>
        /// The shared fixture. Its AusDerDatenbank opens a session on a connection of its own, so
        /// assertions read what the screens stored, not objects held by XpoDefault.Session.
        /// </summary>
        readonly Programmstart start;

        /// <summary>
        /// xUnit passes the single Programmstart instance of the collection "Programm" to this
        /// class. The database, login and global connection are therefore set up once, and data
        /// written by one test stays visible to later tests in the run.
        /// </summary>
        public StandorteEinstellungenTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>The locations screen as the administration tile opens it (with the countries the start lists).</summary>
        static frmKursstandorte Standorte()
        {
            // The country list is filled before navigating, because the screen offers the
            // countries the start lists; the tests later set cboLandeskennzeichen to "D" and "CH".
            nations.fillNationsList();
            // Navigation can raise messages while the screen loads, so it runs inside MitDialogen.
            // The new screen is taken as the last open frmKursstandorte, which is the one just
            // opened because each test disposes its screen in a using.
            MitDialogen(() => DevExpress.Metro.Navigation.Navigation.GoTo<frmKursstandorte>(null));
            return Application.OpenForms.OfType<frmKursstandorte>().Last();
        }

        /// <summary>Picks a location in the list as the user clicks it.</summary>
        static List<string> Waehle(frmKursstandorte orte, tblKursstandorte standort)
        {
            // Focuses the grid row whose location has the ID of the given one. Single throws if
            // the location is missing from the list or listed twice, so a test fails at once
            // instead of acting on the wrong row.
            var liste = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(orte, "gridStandorte");
            liste.FocusedRowHandle = Enumerable.Range(0, liste.RowCount).Single(i => ((tblKursstandorte)liste.GetRow(i)).KursStandortID == standort.KursStandortID);
            // Clicking the grid control loads the focused location into the edit fields. The
            // returned texts are the messages this raises, for example the refusal shown for the
            // placeholder location.
            return MitDialogen(() => Klick(orte, "dGVStandorte"));
        }

        /// <summary>Brings the tab pages (of tab controls or of layout groups) holding a control to the front, as the user does before using it.</summary>
        static void Reiter(object bildschirm, string feld)
        {
            // A layout item is not a control, so it is not in the target's parent chain. The
            // screen's fields are scanned by reflection for the LayoutControlItem whose Control is
            // the target.
            Control ziel = Feld<Control>(bildschirm, feld);
            var element = bildschirm.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                .Select(f => f.GetValue(bildschirm)).OfType<DevExpress.XtraLayout.LayoutControlItem>().FirstOrDefault(i => i.Control == ziel);
            // Every group from the item up to the root is marked selected, which brings each
            // enclosing page of a tabbed group to the front. When no layout item holds the
            // control, element is null and the loop does nothing.
            for (var gruppe = element?.Parent; gruppe != null; gruppe = gruppe.Parent)
                gruppe.Selected = true;
            // For plain WinForms tab controls the parent chain of the control is walked, and every
            // TabPage met becomes its TabControl's selected tab, so nested tab controls are
            // covered too.
            for (Control c = ziel; c != null; c = c.Parent)
                if (c is TabPage seite && seite.Parent is TabControl reiter)
                    reiter.SelectedTab = seite;
            // Processes pending window messages so the page switch and its layout are finished
            // before the caller clicks or types.
            Application.DoEvents();
        }

        /// <summary>
        /// Brings the control's page to the front, then clicks it; used for buttons of the settings
        /// centre that sit on pages not shown by default.
        /// </summary>
        internal static void KlickImReiter(object bildschirm, string feld)
        {
            Reiter(bildschirm, feld);
            Klick(bildschirm, feld);
        }

        /// <summary>
        /// Sets EditValue the way typed input ends up, so the screen's value-changed handlers run.
        /// The value has to fit the editor, for example a room ID for the lookup editor leDetails
        /// or a country code for cboLandeskennzeichen.
        /// </summary>
        static void Tippe(object bildschirm, string feld, object wert)
        {
            Feld<DevExpress.XtraEditors.BaseEdit>(bildschirm, feld).EditValue = wert;
        }

        /// <summary>
        /// Creates a location through the screen and then a room for it, checking each in the
        /// database right after its own save.
        /// </summary>
        [Fact]
        public void ANewLocationIsSavedWithItsAddressAndThenANewRoomWithItsLimitRentAndOpeningHours()
        {
            // The using disposes the screen at the end, so a later test, which takes the last open
            // instance, does not get this one.
            using (var orte = Standorte())
            {
                Klick(orte, "lblNeuerStandort");
                Tippe(orte, "txtStandortname", "Studio Mitte");
                Tippe(orte, "txtKurzBezeichnung", "SM");
                Tippe(orte, "cboLandeskennzeichen", "D");
                Tippe(orte, "txtPLZ", "10115");
                Tippe(orte, "txtOrt", "Berlin");
                Tippe(orte, "txtStrasse", "Invalidenstraße");
                Tippe(orte, "txtHausnummer", "12");
                Tippe(orte, "txtTelefon", "030 123456");
                // Saving a location that has no rooms yet shows exactly one hint: rooms must still
                // be added. Comparing the whole list also fails if any other message appears.
                var texte = MitDialogen(() => Klick(orte, "lblSaveStandort"));
                Assert.Equal(new[] { "Bitte beachten Sie, dass Sie noch Räume zu dem Standort anlegen müssen, sonst kann dieser Standort nicht weiter verwendet werden." }, texte);

                Session db = start.AusDerDatenbank();
                var standort = db.FindObject<tblKursstandorte>(new DevExpress.Data.Filtering.BinaryOperator("Standortname", "Studio Mitte"));
                // One tuple compares all stored address fields at once. Aktiv is expected true
                // although no control for it is touched, so a new location is stored active.
                Assert.Equal(("SM", "D", "10115", "Berlin", "Invalidenstraße", "12", "030 123456", true), (standort.Standortkuerzel, standort.Landeskennzeichen, standort.PLZ, standort.Standort, standort.Strasse, standort.STHausnummer, standort.TelefonZentrale, standort.Aktiv));

                Klick(orte, "lblNewRoom");
                Tippe(orte, "txtStandortDetailName", "Saal 1");
                Tippe(orte, "txtTeilnehmerLimit", "12");
                Tippe(orte, "txtMietpreis", "40");
                // The default-hours button lies on a page not in front, so that page is brought
                // forward first.
                Reiter(orte, "btnBasiskalenderNormaleZeiten");
                Klick(orte, "btnBasiskalenderNormaleZeiten");
                // An empty list means saving the room raised no message at all.
                Assert.Empty(MitDialogen(() => Klick(orte, "lblSaveRaum")));

                var raum = start.AusDerDatenbank().FindObject<tblKursortDetails>(new DevExpress.Data.Filtering.BinaryOperator("Raum", "Saal 1"));
                Assert.Equal((standort.KursStandortID, 12, 40m, true), (raum.refTotblKurstandorte.KursStandortID, raum.TeilnehmerLimit, raum.Mietpreis, raum.Aktiv));
                // Every day of the room's week table carries the times set by
                // btnBasiskalenderNormaleZeiten: start 09:00, afternoon end 17:00.
                Assert.All(raum.getWeekTimeTable().Data, t => Assert.Equal(("09:00", "17:00"), (t.startTimeDayString, t.endTimeAfternoonString)));
            }
        }

        /// <summary>The default office hours a new room is saved with hold all four times of each day in UTC, not only the first.</summary>
        [Fact]
        public void TheDefaultOfficeHoursOfANewRoomAreStoredAllInUtc()
        {
            // The location is stored through XpoDefault.Session before the screen opens, so the
            // screen's list already contains it.
            var standort = Standort("Studio Ost");
            using (var orte = Standorte())
            {
                Waehle(orte, standort);
                Klick(orte, "lblNewRoom");
                Tippe(orte, "txtStandortDetailName", "Saal Ost");
                // The room is saved without touching the office hours, so it is stored with the
                // defaults the screen fills in.
                Assert.Empty(MitDialogen(() => Klick(orte, "lblSaveRaum")));
            }
            var raum = new XPQuery<tblKursortDetails>(start.AusDerDatenbank()).Single(r => r.Raum == "Saal Ost" && r.refTotblKurstandorte.KursStandortID == standort.KursStandortID);
            // Columns 1 to 4 of each day's row hold the four times of that day; every one must end
            // in "Z", the UTC marker of ISO 8601 text, not only the first.
            Assert.All(raum.getTimeSheetFromString().Rows.Cast<System.Data.DataRow>(), tag => Assert.All(new[] { 1, 2, 3, 4 }, i => Assert.EndsWith("Z", tag[i].ToString())));
        }

        /// <summary>A location as the screen saves it, with rooms.</summary>
        static tblKursstandorte Standort(string name, params string[] raeume)
        {
            // Standortkuerzel takes the first two characters of the name, so the name needs at
            // least two characters or Substring throws. Address and country are fixed, Köln and
            // "D".
            var standort = new tblKursstandorte(XpoDefault.Session) { Standortname = name, Standort = "Köln", Standortkuerzel = name.Substring(0, 2), Strasse = "Ring", STHausnummer = "1", PLZ = "50667", Landeskennzeichen = "D", Aktiv = true };
            standort.Save();
            foreach (string raum in raeume)
                new tblKursortDetails(XpoDefault.Session) { Raum = raum, refTotblKurstandorte = standort, tblKursstandorte = standort, TeilnehmerLimit = 10, Aktiv = true }.Save();
            return standort;
        }

        /// <summary>
        /// Finds a room by name within one location. Single throws if the location has no room of
        /// that name or several.
        /// </summary>
        static tblKursortDetails Raum(tblKursstandorte standort, string name) =>
            new XPQuery<tblKursortDetails>(XpoDefault.Session).Single(r => r.Raum == name && r.refTotblKurstandorte.KursStandortID == standort.KursStandortID);

        /// <summary>
        /// A room the course planning uses is not deleted, an unused one is after the question;
        /// a location is deleted only once it has no rooms.
        /// </summary>
        [Fact]
        public void ARoomInUseAndALocationWithRoomsAreNotDeletedUnusedOnesAre()
        {
            var standort = Standort("Halle Nord", "Halle A", "Halle B");
            var leer = Standort("Altbau");
            // A course main entry pointing at Halle A marks that room as used by the course
            // planning; Halle B stays unused.
            new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Turnen", KursRaumID = Raum(standort, "Halle A") }.Save();

            using (var orte = Standorte())
            {
                Waehle(orte, standort);
                // leDetails selects the room to delete by its ID.
                Tippe(orte, "leDetails", Raum(standort, "Halle A").IDtblStandortDetails);
                // The question is answered Yes and the refusal follows, so exactly these two texts
                // come back, in this order.
                Assert.Equal(new[] { "Möchten Sie den Raum wirklich löschen?", "Dieser Raum ist in der Kursplanung bereits verwendet worden und kann deshalb nicht gelöscht werden." }, MitDialogen(() => Klick(orte, "lblDeleteRaum"), DialogResult.Yes));
                Tippe(orte, "leDetails", Raum(standort, "Halle B").IDtblStandortDetails);
                // Halle B is unused, so after Yes it is deleted.
                MitDialogen(() => Klick(orte, "lblDeleteRaum"), DialogResult.Yes);
                // Halle A still belongs to the location, so trying to delete the location yields a
                // single message and the location stays.
                Assert.Single(MitDialogen(() => Klick(orte, "lblDeleteStandort"), DialogResult.Yes));

                Waehle(orte, leer);
                // Altbau has no rooms: only the question appears and, answered Yes, the location
                // is deleted.
                Assert.Equal(new[] { "Möchten Sie den Standort wirklich löschen?" }, MitDialogen(() => Klick(orte, "lblDeleteStandort"), DialogResult.Yes));
            }
            Session db = start.AusDerDatenbank();
            // Only Halle A is left at Halle Nord. The query runs on a fresh session, so it sees
            // what was stored, not cached objects.
            Assert.Equal(new[] { "Halle A" }, new XPQuery<tblKursortDetails>(db).Where(r => r.refTotblKurstandorte.KursStandortID == standort.KursStandortID).Select(r => r.Raum).ToList());
            Assert.NotNull(db.GetObjectByKey<tblKursstandorte>(standort.KursStandortID));
            Assert.Null(db.GetObjectByKey<tblKursstandorte>(leer.KursStandortID));
        }

        static void TasteLos(object bildschirm, string feld, Keys taste)
        {
            // OnKeyUp is protected, so it is invoked through reflection to raise KeyUp with the
            // given key, as releasing that key in the field would.
            typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Feld<Control>(bildschirm, feld), new object[] { new KeyEventArgs(taste) });
            Application.DoEvents();
        }

        /// <summary>A complete postal code brings the towns it has in that country; an unknown one is reported.</summary>
        [Fact]
        public void APostalCodeTypedForALocationBringsItsTown()
        {
            // Three postal-code records: one German town, and two Swiss towns sharing 1700, so one
            // code can bring several towns.
            foreach (var (land, plz, ort) in new[] { ("D", "79098", "Freiburg im Breisgau"), ("CH", "1700", "Fribourg"), ("CH", "1700", "Granges-Paccot") })
                new tblPostalCodes(XpoDefault.Session) { countryCode = land, postalCode = plz, city = ort }.Save();
            using (var orte = Standorte())
            {
                Klick(orte, "lblNeuerStandort");
                Tippe(orte, "cboLandeskennzeichen", "CH");
                // The text is set directly and KeyUp raised after it, as if the last digit had
                // just been typed; the lookup reads the field's text at that moment.
                Feld<Control>(orte, "txtPLZ").Text = "1700";
                TasteLos(orte, "txtPLZ", Keys.D0);
                var stadt = Feld<DevExpress.XtraEditors.MRUEdit>(orte, "txtOrt");
                // Both Swiss towns for 1700 are offered in the town editor's list. They are sorted
                // first because the order is not part of the check.
                Assert.Equal(new[] { "Fribourg", "Granges-Paccot" }, stadt.Properties.Items.Cast<object>().Select(o => o.ToString()).OrderBy(o => o));

                Tippe(orte, "cboLandeskennzeichen", "D");
                // The German code is entered in two steps, four digits and then all five, as a
                // user types digit by digit; only the complete code brings its town.
                Feld<Control>(orte, "txtPLZ").Text = "7909";
                TasteLos(orte, "txtPLZ", Keys.D9);
                Feld<Control>(orte, "txtPLZ").Text = "79098";
                TasteLos(orte, "txtPLZ", Keys.D8);
                // With only one town for 79098, the town field is filled directly instead of just
                // offering a list.
                Assert.Equal("Freiburg im Breisgau", stadt.Text);

                Feld<Control>(orte, "txtPLZ").Text = "79099";
                // 79099 has no record in the table, so releasing the last key reports it in
                // exactly one message.
                Assert.Single(MitDialogen(() => TasteLos(orte, "txtPLZ", Keys.D9)));
            }
        }

        /// <summary>A contact person is linked to the location picked and shown with it; the menu removes the link.</summary>
        [Fact]
        public void AContactPersonIsLinkedToTheLocationAndRemovedAgain()
        {
            var standort = Standort("Haus am See", "Seeraum");
            // The contact person is an ordinary participant record; MultiplikatorBeschreibung
            // carries the role shown with it.
            var hausmeister = new tblTeilnehmer(XpoDefault.Session) { Vorname = "Hans", Nachname = "Wart", Anrede = "Herr", DisplayName = "Wart, Hans", MultiplikatorBeschreibung = "Hausmeister" };
            hausmeister.Save();
            using (var orte = Standorte())
            {
                Waehle(orte, standort);
                // leListOfNames selects the person by TNID before the add button links that person
                // to the location.
                Tippe(orte, "leListOfNames", hausmeister.TNID);
                Reiter(orte, "btnAddAnsprechpartner");
                Klick(orte, "btnAddAnsprechpartner");

                var verknuepft = new XPQuery<tblNMStandortTeilnehmer>(start.AusDerDatenbank()).Where(n => n.RefIDtblStandort.KursStandortID == standort.KursStandortID).ToList();
                // RefIDtblTeilnehmer holds the TNID, and exactly one link exists for the location.
                Assert.Equal(new[] { hausmeister.TNID }, verknuepft.Select(n => n.RefIDtblTeilnehmer));
                var liste = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(orte, "gridAnsprechpartner");
                Assert.Equal("Wart", liste.GetDataRow(0)["Nachname"]);

                // The context menu acts on the focused row, so row 0, the only contact, is focused
                // first.
                liste.FocusedRowHandle = 0;
                // PerformClick runs the menu item's handler without opening the context menu.
                Feld<ToolStripMenuItem>(orte, "löschenToolStripMenuItem").PerformClick();
                Assert.Empty(new XPQuery<tblNMStandortTeilnehmer>(start.AusDerDatenbank()).Where(n => n.RefIDtblStandort.KursStandortID == standort.KursStandortID));
            }
        }

        static string Preise(decimal pauschale)
        {
            // Builds the price information of a date: a course fee of 80 and a room flat fee
            // marked as a selected extra cost.
            var preise = new CBasePriceCourseUnit();
            preise.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Kursgebühr", basePriceNetto = 80m });
            preise.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Raumpauschale", basePriceNetto = pauschale, isExtrakostenData = true, selectedExtrakosten = true });
            var termin = new tblKursTimeline();
            termin.setPriceInformation(preise);
            // setPriceInformation turns the price list into the PriceInformation text that dates
            // and bookings store.
            return termin.PriceInformation;
        }

        /// <summary>
        /// Reads the flat fee back out of such a text: Data[1] is the second item, the
        /// Raumpauschale that Preise adds.
        /// </summary>
        static decimal Pauschale(string preise) => new tblKursTimeline().getPriceInformation(preise).Data[1].basePriceNetto;

        /// <summary>
        /// The price adjustment puts the room's new flat fee on its course dates from the day chosen
        /// on, and on their bookings not yet billed.
        /// </summary>
        [Fact]
        public void ThePriceAdjustmentPutsTheNewFlatFeeOnTheRoomsDatesFromTheChosenDayAndOnUnbilledBookings()
        {
            var standort = Standort("Tanzschule", "Spiegelsaal");
            var raum = Raum(standort, "Spiegelsaal");
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Salsa", KursRaumID = raum };
            kurs.Save();
            // Two dates of the room, a week ago and a week ahead, both with a flat fee of 10. The
            // chosen day later is today, so only the date a week ahead lies from that day on.
            var termine = new[] { -7, 7 }.Select(t => new tblKursTimeline(XpoDefault.Session) { GuidKursID = kurs, KursRaumID = raum, StartTime = DateTime.Today.AddDays(t).AddHours(19), EndTime = DateTime.Today.AddDays(t).AddHours(20), PriceInformation = Preise(10m) }).ToList();
            termine.ForEach(t => t.Save());
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Tänzerin" };
            person.Save();
            // Two bookings of the future date. offen is not yet billed; abgerechnet has
            // InAbrechnungEingetragen set, so only offen may take the new fee.
            var offen = new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termine[1], RefIDtblTeilnehmer = person, GuidIDKurs = kurs.GuidKursID, Teilnehmer = true, PriceInformation = Preise(10m) };
            var abgerechnet = new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termine[1], RefIDtblTeilnehmer = person, GuidIDKurs = kurs.GuidKursID, Teilnehmer = true, InAbrechnungEingetragen = true, PriceInformation = Preise(10m) };
            offen.Save();
            abgerechnet.Save();

            using (var orte = Standorte())
            {
                Waehle(orte, standort);
                Tippe(orte, "leDetails", raum.IDtblStandortDetails);
                // The start sets the de-DE culture, where the comma is the decimal separator, so
                // "12,50" means 12.5.
                Tippe(orte, "txtKundenumlageJeEintritt", "12,50");
                Reiter(orte, "btnPreisanpassung");
                Form datum = null;
                // The date dialog is given today and confirmed; the question that follows is
                // answered Yes, and fragen collects the message texts.
                var fragen = MitDialogen<helperForms.frmGetDateDialog>(() => Klick(orte, "btnPreisanpassung"), tag =>
                {
                    datum = tag;
                    Feld<DevExpress.XtraEditors.DateEdit>(tag, "dateEdit1").DateTime = DateTime.Today;
                    Klick(tag, "btnOK");
                }, DialogResult.Yes);
                // The screen leaves the dialog to the garbage collector; disposed here, on the screens' thread.
                datum?.Dispose();
                // The adjustment shows exactly one message text.
                Assert.Single(fragen);
            }
            Session db = start.AusDerDatenbank();
            // Worked values: the date a week ago keeps 10; the date a week ahead, on or after
            // today, gets 12.5.
            Assert.Equal((10m, 12.5m), (Pauschale(db.GetObjectByKey<tblKursTimeline>(termine[0].AutoIDKursDates).PriceInformation), Pauschale(db.GetObjectByKey<tblKursTimeline>(termine[1].AutoIDKursDates).PriceInformation)));
            // The unbilled booking gets 12.5, the billed one keeps 10.
            Assert.Equal((12.5m, 10m), (Pauschale(db.GetObjectByKey<tblNMKurseTeilnehmer>(offen.AutoIDNMKursTeilnehmer).PriceInformation), Pauschale(db.GetObjectByKey<tblNMKurseTeilnehmer>(abgerechnet.AutoIDNMKursTeilnehmer).PriceInformation)));
        }

        /// <summary>With regions in use, the region chosen for a location colours its rooms and all its course dates.</summary>
        [Fact]
        public void TheRegionOfALocationColoursItsRoomsAndCourseDates()
        {
            var einstellungen = publicProperties.Instance().PropertiesClass;
            // The region switch and the region list are global settings; they are kept here and
            // put back in finally so later tests run without regions.
            var vorher = (einstellungen.nutzeLocationGebietserweiterung, einstellungen.LocationsGebietsErweiterung);
            // sued is kept in a variable so its colour can be compared with what is stored.
            var sued = new gebietsLocations { Bundesland = "Bayern", Code = "BY", colorCode = System.Drawing.Color.SeaGreen };
            var standort = Standort("Alpenblick", "Gipfel", "Tal");
            // A date in room Tal, to show the region colour reaches the course dates of the
            // location's rooms as well as the rooms.
            var termin = new tblKursTimeline(XpoDefault.Session) { KursRaumID = Raum(standort, "Tal"), StartTime = DateTime.Today.AddHours(10), EndTime = DateTime.Today.AddHours(11) };
            termin.Save();
            try
            {
                einstellungen.nutzeLocationGebietserweiterung = true;
                einstellungen.LocationsGebietsErweiterung = new System.ComponentModel.BindingList<gebietsLocations> { new gebietsLocations { Bundesland = "Hessen", Code = "HE", colorCode = System.Drawing.Color.Orange }, sued };
                using (var orte = Standorte())
                {
                    Waehle(orte, standort);
                    // leGebiete takes the region code; choosing BY should colour the location's
                    // rooms and dates SeaGreen.
                    Tippe(orte, "leGebiete", "BY");
                }
            }
            finally
            {
                (einstellungen.nutzeLocationGebietserweiterung, einstellungen.LocationsGebietsErweiterung) = vorher;
            }
            Session db = start.AusDerDatenbank();
            // Colours are stored as ARGB integers, so Color.ToArgb gives the value compared. Both
            // rooms, Gipfel and Tal, must carry it.
            Assert.All(new XPQuery<tblKursortDetails>(db).Where(r => r.refTotblKurstandorte.KursStandortID == standort.KursStandortID), r => Assert.Equal(sued.colorCode.ToArgb(), r.RaumFarbe));
            Assert.Equal(sued.colorCode.ToArgb(), db.GetObjectByKey<tblKursTimeline>(termin.AutoIDKursDates).KursFarbe);
        }

        /// <summary>Without any placeholder the screen makes the "**temp" location with a room, which cannot be opened for editing.</summary>
        [Fact]
        public void TheScreenKeepsAPlaceholderLocationThatCannotBeEdited()
        {
            // Every location whose name contains "**" is deleted, so the screen finds no
            // placeholder and has to make one.
            foreach (var platzhalter in new XPQuery<tblKursstandorte>(XpoDefault.Session).Where(s => s.Standortname.Contains("**")).ToList())
                platzhalter.Delete();
            using (var orte = Standorte())
            {
                // Single fails if the screen made no placeholder or more than one.
                var platzhalter = new XPQuery<tblKursstandorte>(start.AusDerDatenbank()).Single(s => s.Standortname == "**temp");
                // The placeholder comes with exactly one room, "**noch zu definieren".
                Assert.Equal(new[] { "**noch zu definieren" }, new XPQuery<tblKursortDetails>(start.AusDerDatenbank()).Where(r => r.refTotblKurstandorte.KursStandortID == platzhalter.KursStandortID).Select(r => r.Raum));
                // Picking the placeholder gives a single refusal message and loads nothing.
                Assert.Equal(new[] { "Dieser Standort kann nicht bearbeitet werden" }, Waehle(orte, platzhalter));
                // The name field stays empty, which shows the placeholder was not loaded for
                // editing.
                Assert.Equal("", Feld<Control>(orte, "txtStandortname").Text);
            }
        }

        /// <summary>The description of a location, written in the text editor, is shown and stored with the location when the screen is closed.</summary>
        [Fact]
        public void TheDescriptionOfALocationWrittenInTheEditorIsStoredWithIt()
        {
            var standort = Standort("Villa Sonne", "Salon");
            using (var orte = Standorte())
            {
                Waehle(orte, standort);
                // The editor button sits on a page not in front, so that page is selected first.
                Reiter(orte, "btnEditRTFText");
                MitDialogen<MITETOR.Word.K3WordEdit>(() => Klick(orte, "btnEditRTFText"), editor =>
                {
                    // RTF with the escape \'fc inside; the stored text is later read through a
                    // RichEditDocumentServer, and the check there expects "über".
                    editor.TextEditString = @"{\rtf1\ansi Barrierefreier Zugang \'fcber den Hof.}";
                    Klick(editor, "btnOK");
                });
                // The edit already reaches the screen's rich edit control before anything is
                // stored.
                Assert.Contains("Barrierefreier Zugang", Feld<DevExpress.XtraRichEdit.RichEditControl>(orte, "RTFTextControl").Text);
                // The description is checked in the database only after this close, since it is
                // stored when the screen is closed.
                orte.Close();
                // The screen keeps its editor and leaves it to the garbage collector; disposed here.
                Feld<Form>(orte, "edi").Dispose();
            }
            // RtfText makes the document server parse the stored RTF, so the plain text can be
            // compared; Trim removes the trailing line break.
            using (var text = new DevExpress.XtraRichEdit.RichEditDocumentServer { RtfText = start.AusDerDatenbank().GetObjectByKey<tblKursstandorte>(standort.KursStandortID).RTFBeschreibung })
                Assert.Equal("Barrierefreier Zugang über den Hof.", text.Text.Trim());
        }

        /// <summary>The two text blocks of a location, typed and saved, are each stored in their own field.</summary>
        [Fact]
        public void TheTwoTextBlocksOfALocationAreStoredEachInItsField()
        {
            var standort = Standort("Haus Linde", "Lindensaal");
            using (var orte = Standorte())
            {
                Waehle(orte, standort);
                // Two different texts, so swapped fields would fail the tuple check below.
                Tippe(orte, "txtBausteineLocation", "Parkplätze im Hof");
                Tippe(orte, "txtBausteinLocation2", "Eingang über die Gartenseite");
                // Messages from saving are taken so they do not block, but they are not checked.
                MitDialogen(() => Klick(orte, "lblSaveStandort"));
            }
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblKursstandorte>(standort.KursStandortID);
            Assert.Equal(("Parkplätze im Hof", "Eingang über die Gartenseite"), (gespeichert.Zusatzbeschreibung, gespeichert.Textbaustein2));
        }

        /// <summary>
        /// A new text document of a location is written in the editor and stored bound to the
        /// location; opened again from the list, the edit is stored in the same document.
        /// </summary>
        [Fact]
        public void ATextDocumentOfALocationIsWrittenStoredAndEditedAgain()
        {
            var standort = Standort("Gutshof", "Scheune");
            // The document manager is a user control, so it is hosted in a plain form to be shown
            // and clicked.
            using (var fenster = new Form())
            {
                var dokumente = new userControls.docManager { Dock = DockStyle.Fill };
                fenster.Controls.Add(dokumente);
                // loadForm with the locations caller and the location's ID makes new documents
                // bound to that location.
                dokumente.loadForm(userControls.docManager.docManagerCaller.Standortverwaltung, standort.KursStandortID);
                Zeige(fenster);
                MitDialogen<MITETOR.Word.K3WordEdit>(() => Klick(dokumente, "btnNeuesWordDoc"), editor =>
                {
                    editor.TextEditString = @"{\rtf1\ansi Hausordnung: Schuhe aus.}";
                    Klick(editor, "btnOK");
                });
                var liste = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(dokumente, "gridViewDocs");
                // One row, the new document.
                Assert.Equal(1, liste.RowCount);
                // The row's centralStorageID is the key of the stored document; it is used to read
                // it back and to check that the later edit lands in the same record.
                int id = ((centralGeneratedDocuments)liste.GetRow(0)).centralStorageID;
                var neu = start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(id);
                // A new document of a location is stored with LocationID, the location flag set
                // and the .docx extension.
                Assert.Equal((standort.KursStandortID, true, ".docx"), (neu.LocationID, neu.isBoundToLocation, neu.docExt));

                liste.FocusedRowHandle = 0;
                // Opens the focused document in the editor; the handler checks the earlier text is
                // loaded and replaces it.
                MitDialogen<MITETOR.Word.K3WordEdit>(() => Klick(dokumente, "btnOpenDoc"), editor =>
                {
                    Assert.Contains("Schuhe aus.", editor.TextEditString);
                    editor.TextEditString = @"{\rtf1\ansi Hausordnung: Schuhe aus, Licht aus.}";
                    Klick(editor, "btnOK");
                });
                // Still one row: editing did not add a second document.
                Assert.Equal(1, liste.RowCount);
                Assert.Contains("Licht aus.", start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(id).RtfText);
            }
        }

        /// <summary>A picture uploaded for a location (e.g. a route sketch) is saved with it.</summary>
        [Fact]
        public void APictureUploadedForALocationIsSavedWithIt()
        {
            var standort = Standort("Seehaus", "Bootshaus");
            // A unique temp file name, so repeated runs do not collide.
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            // A blank 40 by 30 bitmap written as PNG; its size is what is checked after storing.
            using (var skizze = new System.Drawing.Bitmap(40, 30))
                skizze.Save(datei, System.Drawing.Imaging.ImageFormat.Png);
            using (var orte = Standorte())
            {
                Waehle(orte, standort);
                Reiter(orte, "btnAddPic");
                // The file dialog of the upload button is answered with the picture's path.
                MitDialogen(() => Klick(orte, "btnAddPic"), datei: datei);
                Assert.Empty(MitDialogen(() => Klick(orte, "lblSaveStandort")));
            }
            var bild = start.AusDerDatenbank().GetObjectByKey<tblKursstandorte>(standort.KursStandortID).allgemeinesBild;
            // The stored picture keeps its 40 by 30 pixels.
            Assert.Equal(new System.Drawing.Size(40, 30), bild.Size);
        }

        /// <summary>The settings centre as the administration tile shows it: a page that loads what is stored each time it becomes visible.</summary>
        internal static void Einstellungen(Action<propertyKO> job)
        {
            // A fixed 1200 by 800 form gives the settings page room to lay out its controls.
            using (var fenster = new Form { Size = new System.Drawing.Size(1200, 800) })
            {
                var einstellungen = new propertyKO { Dock = DockStyle.Fill };
                fenster.Controls.Add(einstellungen);
                // Showing the form makes the page visible, which loads what is stored; messages
                // raised during loading are taken by MitDialogen.
                MitDialogen(() => Zeige(fenster));
                // The job runs while the form is shown. Disposing the form afterwards ends the
                // page, so every call works on a fresh page that loads anew.
                job(einstellungen);
            }
        }

        /// <summary>
        /// Reads the BarItem field by name, then its private links list, and clicks the first link,
        /// as clicking the menu entry does; the item needs at least one link or the index throws.
        /// </summary>
        static void Menue(object bildschirm, string eintrag) => KlickAuf(Feld<List<DevExpress.XtraBars.BarItemLink>>(Feld<DevExpress.XtraBars.BarItem>(bildschirm, eintrag), "links")[0]);

        /// <summary>
        /// Saving the settings writes them to the settings file and puts them in force; where the
        /// licence is the Light edition, the module switches follow the licence and the user is told.
        /// </summary>
        [Fact]
        public void SavingTheSettingsWritesTheFileAndInTheLightEditionTheModulesFollowTheLicence()
        {
            // pro.pop is the file the save writes. Its bytes are kept, or null when absent, so
            // finally can restore or delete it.
            string datei = Path.Combine(streamHelper.AssemblyDirectory, "xml", "pro.pop");
            byte[] vorher = File.Exists(datei) ? File.ReadAllBytes(datei) : null;
            // The licence data object is changed below, so its light flag is kept for finally.
            var lizenz = SerialServiceData.SerialDataInternal;
            var licht = lizenz.hasLightVersion;
            var inKraft = publicProperties.Instance().PropertiesClass;
            var gutschein = inKraft.nutzeGutscheinModul;
            try
            {
                Einstellungen(ko =>
                {
                    // The page edits its own CProperties instance, the one shown in the property
                    // grid.
                    var werte = (CProperties)Feld<DevExpress.XtraVerticalGrid.PropertyGridControl>(ko, "propertyGridControlEinstellungen").SelectedObject;
                    werte.nutzeGutscheinModul = CProperties.boolVal.ja;
                    Assert.Empty(MitDialogen(() => Menue(ko, "barButtonItemSaveProps")));
                    // The written file is read back with BinaryFormatter, the format it holds, to
                    // check the new value reached it.
                    using (var gespeichert = File.OpenRead(datei))
                        Assert.Equal(CProperties.boolVal.ja, ((CProperties)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(gespeichert)).nutzeGutscheinModul);

                    // With the light licence, saving again tells the user, and the voucher module
                    // follows the licence.
                    lizenz.hasLightVersion = true;
                    Assert.Equal(new[] { "Durch die Ausgestaltung des gewählten Lizenzmodells können evtl. nicht alle Eingabe übernommen werden." }, MitDialogen(() => Menue(ko, "barButtonItemSaveProps")));
                    // The settings in force, not just the page's copy, now have the voucher module
                    // off.
                    Assert.Equal(CProperties.boolVal.nein, publicProperties.Instance().PropertiesClass.nutzeGutscheinModul);
                });
            }
            finally
            {
                // Restores the licence flag, the voucher setting, the settings object in force and
                // the file; a file that did not exist before is deleted.
                lizenz.hasLightVersion = licht;
                inKraft.nutzeGutscheinModul = gutschein;
                publicProperties.Instance().PropertiesClass = inKraft;
                if (vorher == null) File.Delete(datei);
                else File.WriteAllBytes(datei, vorher);
            }
        }

        /// <summary>
        /// The settings kept in the database (payment methods, regions, duty groups) are stored
        /// by their pages' save buttons and shown again the next time the settings centre opens.
        /// </summary>
        [Fact]
        public void SettingsKeptInTheDatabaseAreStoredAndShownAgain()
        {
            Einstellungen(ko =>
            {
                ((PaymentMethodList)Feld<object>(ko, "pList")).ClientConfiguration.Add(new paymentItem { NameDesZahlverfahrens = "Quartalsweise", anzahlZahlungen = 4 });
                // Each list is edited in the page's own field and stored by its own save button,
                // whose page is brought to the front first.
                KlickImReiter(ko, "btnSavePaymentMethods");
                ((GebieteBindiglist)Feld<object>(ko, "GebieteClient")).ClientConfiguration.Add(new gebietsEintraege { Gebietsname = "Tirol" });
                KlickImReiter(ko, "btnSaveGebietsliste");
                // Duty groups are a BindingList field of the page; the new entry carries the
                // cost-centre ending 07.
                Feld<System.ComponentModel.BindingList<K3Daten.Data.Dienstgruppen>>(ko, "dienstgruppen_liste").Add(new K3Daten.Data.Dienstgruppen { Dienstgruppe = "Nachtdienst", KstEndung = "07" });
                KlickImReiter(ko, "simpleButton_dienstgruppen");
            });
            // A second, fresh page loads what is stored, so finding all three entries shows they
            // came from the database.
            Einstellungen(ko =>
            {
                Assert.Contains(Feld<PaymentMethodList>(ko, "pList").ClientConfiguration, p => p.NameDesZahlverfahrens == "Quartalsweise" && p.anzahlZahlungen == 4);
                Assert.Contains(Feld<GebieteBindiglist>(ko, "GebieteClient").ClientConfiguration, g => g.Gebietsname == "Tirol");
                Assert.Contains(Feld<System.ComponentModel.BindingList<K3Daten.Data.Dienstgruppen>>(ko, "dienstgruppen_liste"), d => d.Dienstgruppe == "Nachtdienst" && d.KstEndung == "07");
            });
        }

        /// <summary>
        /// The SEPA tool gives every running booking paid from an account the mandate reference
        /// of that account (made once per account); expired bookings, discount cards and
        /// cancellation tariffs stay without.
        /// </summary>
        [Fact]
        public void TheSepaToolGivesRunningBookingsTheMandateReferenceOfTheirAccount()
        {
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Zahlerin" };
            person.Save();
            // The person's account; the tool makes its mandate reference.
            new tblKonto(XpoDefault.Session) { RefTotblTeilnehmerKTO = person, IBANCode = "DE02120300000000202051" }.Save();
            var tarif = new tblMitgliedschaft(XpoDefault.Session) { tarifDefinition = tblMitgliedschaft.tarifArt.Mitgliedschaft };
            var karte = new tblMitgliedschaft(XpoDefault.Session) { Rabattkarte = true };
            tarif.Save();
            karte.Save();
            // Four bookings: two running of the membership, one expired of it, one of the discount
            // card. Only the first two should get the reference.
            var buchungen = new[] { (tarif, false), (tarif, false), (tarif, true), (karte, false) }
                .Select(b => new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = b.Item1, Expired = b.Item2 }).ToList();
            buchungen.ForEach(b => b.Save());

            // One click of the tool's button, on its page.
            Einstellungen(ko => KlickImReiter(ko, "btnSEPAMandatsreferenzenerstellen"));

            Session db = start.AusDerDatenbank();
            var referenzen = buchungen.Select(b => db.GetObjectByKey<tblTarifeTeilnehmer>(b.AutoIDNMTeilnehmerTarife).SEPAMandatsReference).ToList();
            string konto = new XPQuery<tblKonto>(db).Single(k => k.RefTotblTeilnehmerKTO.TNID == person.TNID).SEPAMandatsReferenz;
            // The account's reference starts with the person's TNID and a hyphen.
            Assert.StartsWith(person.TNID + "-", konto);
            // Empty strings and null both count as no reference. Expected: the account's reference
            // twice, then none twice; both running bookings sharing one value shows it is made
            // once per account.
            Assert.Equal(new[] { konto, konto, null, null }, referenzen.Select(r => string.IsNullOrEmpty(r) ? null : r));
        }

        /// <summary>A saved view is deleted after the question, a document view together with its layout partner.</summary>
        [Fact]
        public void ASavedViewIsDeletedWithItsLayoutPartner()
        {
            // Three stored views: a list view .kopktl, its layout partner .xmlRes of the same
            // name, and a chart view .koChartMoney.
            var ansichten = new[] { ("Teilnehmer.kopktl", ".kopktl"), ("Teilnehmer.xmlRes", ".xmlRes"), ("Umsatz.koChartMoney", ".koChartMoney") }
                .Select(a => new centralStorageEngine(XpoDefault.Session) { DocName = a.Item1, docExt = a.Item2 }).ToList();
            ansichten.ForEach(a => a.Save());
            Einstellungen(ko =>
            {
                var liste = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(ko, "gridAnsichten");
                foreach (string name in new[] { "Teilnehmer.kopktl", "Umsatz.koChartMoney" })
                {
                    // Focuses the view's row by name; Single fails if the name is missing or
                    // doubled.
                    liste.FocusedRowHandle = Enumerable.Range(0, liste.RowCount).Single(i => ((centralStorageEngine)liste.GetRow(i)).DocName == name);
                    // One question naming the view, answered Yes. Only two views are deleted by
                    // name; the .xmlRes partner must go together with Teilnehmer.kopktl.
                    Assert.Equal(new[] { "Möchten Sie: " + name + " wirklich löschen?" }, MitDialogen(() => KlickImReiter(ko, "btnDeleteAnsicht"), DialogResult.Yes));
                }
            });
            Session db = start.AusDerDatenbank();
            // All three records are gone, the layout partner included.
            Assert.All(ansichten, a => Assert.Null(db.GetObjectByKey<centralStorageEngine>(a.Oid)));
        }

        /// <summary>
        /// Ordering the contact details gives each kind named in the ordering settings its number
        /// and every other kind of the basic texts the number 100.
        /// </summary>
        [Fact]
        public void OrderingTheContactDetailsNumbersTheKindsAsSetAndTheOthersLast()
        {
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Kontaktreich" };
            person.Save();
            // Three contact details of the kinds Mobil, eMail and Fax, in that order.
            var details = new[] { "Mobil", "eMail", "Fax" }.Select(art => new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = art, itemContent = art + "-Wert" }).ToList();
            details.ForEach(d => d.Save());
            var reihenfolge = publicProperties.Instance().ContactsOrdering;
            // eMail is put first and Mobil second; Fax is not named in the ordering.
            publicProperties.Instance().ContactsOrdering = new KursOrganizer.classes.ContactsOrderingCollection { Configuration = { new KursOrganizer.classes.ContactOrdering { MethodName = "eMail", OrderNumber = 1 }, new KursOrganizer.classes.ContactOrdering { MethodName = "Mobil", OrderNumber = 2 } } };
            try
            {
                // The question is answered Yes, and exactly one message text comes back.
                Einstellungen(ko => Assert.Single(MitDialogen(() => KlickImReiter(ko, "btnOrderContactDetails"), DialogResult.Yes)));
            }
            finally
            {
                // The ordering is a global setting, so the old one is put back.
                publicProperties.Instance().ContactsOrdering = reihenfolge;
            }
            Session db = start.AusDerDatenbank();
            // Worked values in the order of the details: Mobil gets 2, eMail 1, and Fax, not
            // named, gets 100.
            Assert.Equal(new[] { 2, 1, 100 }, details.Select(d => db.GetObjectByKey<tblContactDetails>(d.AutoIDCD).Order));
        }

        /// <summary>
        /// The bank directory shipped with the program is loaded for a look and then replaces the
        /// banks: one bank per bank code (the first row), none without a BIC.
        /// </summary>
        [Fact]
        public void TheBankDirectoryReplacesTheBanksWithOnePerBankCode()
        {
            // The loader reads the directory from externalResources beside the assembly under this
            // fixed file name. The folder is made if missing and removed afterwards only if it was
            // made here.
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "externalResources");
            string datei = Path.Combine(ordner, "blz_2017_03_06_xls.xlsx");
            bool neuerOrdner = !Directory.Exists(ordner);
            Directory.CreateDirectory(ordner);
            using (var mappe = new ClosedXML.Excel.XLWorkbook())
            {
                var blatt = mappe.AddWorksheet("Daten");
                // A header row and four banks: code 10070000 twice with different branches, one
                // Hamburg bank, and one bank without a BIC.
                var zeilen = new[]
                {
                    new[] { "Bank-leitzahl", "Merkmal", "Bezeichnung", "PLZ", "Ort", "Kurzbezeichnung", "PAN", "BIC" },
                    new[] { "10070000", "1", "Deutsche Bank Berlin", "10883", "Berlin", "Deutsche Bank", "10000", "DEUTDEBBXXX" },
                    new[] { "10070000", "2", "Deutsche Bank Filiale", "10117", "Berlin", "Deutsche Bank", "10000", "DEUTDEBB101" },
                    new[] { "20050550", "1", "Hamburger Sparkasse", "20454", "Hamburg", "Haspa", "20000", "HASPDEHHXXX" },
                    new[] { "30020900", "1", "Bank ohne BIC", "40212", "Düsseldorf", "ohne BIC", "30000", null },
                };
                // ClosedXML rows and columns count from 1. Null values are skipped, so the last
                // row's BIC cell stays empty.
                for (int z = 0; z < zeilen.Length; z++)
                    for (int sp = 0; sp < zeilen[z].Length; sp++)
                        if (zeilen[z][sp] != null) blatt.Cell(z + 1, sp + 1).Value = zeilen[z][sp];
                mappe.SaveAs(datei);
            }
            // A bank missing from the directory, to show the directory replaces the banks rather
            // than adding to them.
            new tblbank(XpoDefault.Session) { BLZ = "99999999", Bank = "Altbank", bicCode = "ALTBDEXXXXX" }.Save();
            try
            {
                Einstellungen(ko =>
                {
                    // Loading the directory for a look raises no message.
                    Assert.Empty(MitDialogen(() => Menue(ko, "barButtonItemBankdatenverzeichnisladen")));
                    // The grid shows all four data rows of the sheet, the duplicate code and the
                    // missing BIC included; nothing is filtered yet.
                    Assert.Equal(4, ((DevExpress.XtraGrid.Views.Base.ColumnView)Feld<DevExpress.XtraGrid.GridControl>(ko, "gridControl1").MainView).RowCount);
                    // Replacing asks a question, answered Yes, and reports in one message.
                    Assert.Single(MitDialogen(() => Menue(ko, "barButtonItemBankVerzeichnis"), DialogResult.Yes));
                });
            }
            finally
            {
                File.Delete(datei);
                if (neuerOrdner) Directory.Delete(ordner);
            }
            // Worked: 10070000 keeps its first row, Deutsche Bank Berlin; 20050550 stays; 30020900
            // has no BIC and is dropped; Altbank 99999999 is gone.
            Assert.Equal(new[] { ("10070000", "Deutsche Bank Berlin", "DEUTDEBBXXX"), ("20050550", "Hamburger Sparkasse", "HASPDEHHXXX") },
                new XPQuery<tblbank>(start.AusDerDatenbank()).ToList().Select(b => (b.BLZ, b.Bank, b.bicCode)).OrderBy(b => b.BLZ));
        }

        /// <summary>
        /// A bank directory that cannot be read (no workbook, no driver) leaves the banks as they were.
        /// </summary>
        [Fact]
        public void TheBankDirectoryKeepsTheBanksWhenItsWorkbookCannotBeRead()
        {
            // A bank that must survive the failed load.
            new tblbank(XpoDefault.Session) { BLZ = "88888888", Bank = "Bleibebank", bicCode = "BLEIDEXXXXX" }.Save();
            // This test creates no workbook, so reading the directory fails and the click throws;
            // any exception type is accepted.
            Einstellungen(ko => Assert.ThrowsAny<Exception>(() => MitDialogen(() => Menue(ko, "barButtonItemBankVerzeichnis"), DialogResult.Yes)));
            // The bank saved before is still there, so the banks were not removed before the
            // failure.
            Assert.Contains(new XPQuery<tblbank>(start.AusDerDatenbank()).ToList(), b => b.BLZ == "88888888");
        }

        /// <summary>
        /// The language files of the basic texts are generated from the dictionary: each German
        /// text it knows is put in English, French and Italian, the others stay German.
        /// </summary>
        [Fact]
        public void TheLanguageFilesOfTheBasicTextsTakeTheTranslationsOfTheDictionary()
        {
            // The dictionary is global; it is kept and put back in finally.
            var woerterbuch = languageChoise.languageDictionary;
            var uebersetzt = new KursOrganizer.classes.multiLingualDictionary();
            // One translated contact kind: Mobil in English, French and Italian.
            uebersetzt.data.Add(new KursOrganizer.classes.multiLingualDictionaryItem { itemSource = KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.KontaktArt, descriptionDE = "Mobil", descriptionEN = "Mobile", descriptionFR = "Portable", descriptionIT = "Cellulare" });
            languageChoise.languageDictionary = uebersetzt;
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "xml");
            try
            {
                // Generates LegacyEN.xml, LegacyFR.xml and LegacyIT.xml in the xml folder from the
                // basic texts and the dictionary.
                Einstellungen(ko => KlickImReiter(ko, "btnGenerateLegacyFiles"));
                foreach (var (sprache, mobil) in new[] { ("EN", "Mobile"), ("FR", "Portable"), ("IT", "Cellulare") })
                {
                    var texte = new System.Data.DataSet();
                    texte.ReadXml(Path.Combine(ordner, "Legacy" + sprache + ".xml"));
                    // The first three rows of KontaktArt are Telefon, Mobil and eMail. Only Mobil
                    // is in the dictionary, so only it is translated, for example Cellulare in
                    // Italian.
                    Assert.Equal(new[] { "Telefon", mobil, "eMail" }, texte.Tables["KontaktArt"].Rows.Cast<System.Data.DataRow>().Take(3).Select(z => z[0]));
                }
            }
            finally
            {
                languageChoise.languageDictionary = woerterbuch;
                // The generated files are removed so later tests do not read them.
                foreach (string sprache in new[] { "EN", "FR", "IT" })
                    File.Delete(Path.Combine(ordner, "Legacy" + sprache + ".xml"));
            }
        }

        /// <summary>
        /// A questionnaire made with the navigator's append button is stored with its name and
        /// questions; a double click opens it again and saving keeps the edit.
        /// </summary>
        [Fact]
        public void AQuestionnaireIsStoredWithItsQuestionsAndEditedAgain()
        {
            // A random six-character suffix keeps the name unique in the shared database, so the
            // Single lookups below find only this questionnaire.
            string name = "Gesundheitsfragen " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The screen leaves its dialogs to the garbage collector; a form finalized with its
            // owner on the finalizer thread takes Mono's windowing down, so the test disposes them.
            var dialoge = new List<Form>();
            Einstellungen(ko =>
            {
                // The navigator's Append button opens the questionnaire dialog.
                var navigator = Feld<DevExpress.XtraEditors.ControlNavigator>(ko, "controlNavigator10");
                MitDialogen<helperForms.EditCustomDataExtension>(() => navigator.PerformClick(navigator.Buttons.Append), bogen =>
                {
                    dialoge.Add(bogen);
                    bogen.txtNameDesFrageBogens.Text = name;
                    // One required yes/no question.
                    bogen.customDataExtension.data.Add(new CustomDataExtensionsWithWorkflow { Description = "Haben Sie Allergien?", valueType = CustomDataExtensions.datatypes.yesNo, isRequired = true });
                    Klick(bogen, "btnSave");
                });
            });
            // The questionnaire is stored as a common storage record under its name.
            var gespeichert = new XPQuery<tblCommonStorages>(start.AusDerDatenbank()).Single(c => c.Description == name);
            // getClassStorage rebuilds the question list from ClassStorage; JsonClassString is
            // checked as well, since the record keeps both forms.
            var fragen = gespeichert.getClassStorage(gespeichert.ClassStorage).data;
            Assert.Equal(new[] { ("Haben Sie Allergien?", true) }, fragen.Select(f => (f.Description, f.isRequired)));
            Assert.Contains("Haben Sie Allergien?", gespeichert.JsonClassString);

            Einstellungen(ko =>
            {
                var liste = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(ko, "gridViewCommonData");
                // Focuses the questionnaire's row, because the double click opens the focused one.
                liste.FocusedRowHandle = Enumerable.Range(0, liste.RowCount).Single(i => ((tblCommonStorages)liste.GetRow(i)).Description == name);
                MitDialogen<helperForms.EditCustomDataExtension>(() => KlickImDoppel(ko, "gridControlCommonData"), bogen =>
                {
                    dialoge.Add(bogen);
                    // The reopened dialog holds the single stored question.
                    Assert.Single(bogen.customDataExtension.data);
                    bogen.txtNameDesFrageBogens.Text = name + " (neu)";
                    Klick(bogen, "btnSave");
                });
            });
            // Both dialogs are disposed here, after their pages have been closed.
            dialoge.ForEach(d => d.Dispose());
            // The new name was saved onto the same record, found again by its Oid.
            Assert.Equal(name + " (neu)", start.AusDerDatenbank().GetObjectByKey<tblCommonStorages>(gespeichert.Oid).Description);
        }

        static void KlickImDoppel(object bildschirm, string feld)
        {
            Reiter(bildschirm, feld);
            // OnDoubleClick is protected, so it is invoked by reflection on the named control.
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Feld<Control>(bildschirm, feld), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Distributing the basic data puts the basic texts file (xml\legacy.xml) into the
        /// database for the other workplaces: one record, its version counted up at each go.
        /// </summary>
        [Fact]
        public void DistributingTheBasicDataStoresTheBasicTextsOnceWithANewVersionEachTime()
        {
            // The current version of the legacy record, or 0 if there is none; SingleOrDefault
            // throws if several legacy records exist.
            int vorher = new XPQuery<centralStorageEngine>(start.AusDerDatenbank()).Where(c => c.docExt == "legacy").Select(c => (int?)c.VersionsID).SingleOrDefault() ?? 0;
            Einstellungen(ko =>
            {
                // Clicked twice, to show the second go updates the same record instead of adding
                // one.
                Menue(ko, "barButtonItemGrundlagendatenverteilen");
                Menue(ko, "barButtonItemGrundlagendatenverteilen");
            });
            var gespeichert = new XPQuery<centralStorageEngine>(start.AusDerDatenbank()).Where(c => c.docExt == "legacy").ToList();
            // Worked: one record named legacy.xml with version before plus 2, for example from 0
            // to 2.
            Assert.Equal(new[] { ("legacy.xml", vorher + 2) }, gespeichert.Select(c => (c.DocName, c.VersionsID)));
            // The stored doc is compressed; decompressed, it holds a BinaryFormatter-serialised
            // MemoryStream whose bytes are the file.
            var inhalt = (MemoryStream)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(new MemoryStream(gespeichert[0].doc))));
            // Those bytes equal xml\Legacy.xml as it lies on disk.
            Assert.Equal(File.ReadAllBytes(Path.Combine(streamHelper.AssemblyDirectory, "xml", "Legacy.xml")), inhalt.ToArray());
        }

        /// <summary>
        /// Resetting the ticket reconciliation from a day on marks the bookings of the dates from
        /// that day as not yet passed to the ticket interface; earlier ones stay passed.
        /// </summary>
        [Fact]
        public void ResettingTheTicketReconciliationSendsTheBookingsFromTheChosenDayAgain()
        {
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Ticketkundin" };
            person.Save();
            // Two dates, a week ago and a week ahead, each with one booking already passed to the
            // ticket interface.
            var buchungen = new[] { -7, 7 }.Select(t =>
            {
                var termin = new tblKursTimeline(XpoDefault.Session) { StartTime = DateTime.Today.AddDays(t).AddHours(9), EndTime = DateTime.Today.AddDays(t).AddHours(10) };
                termin.Save();
                var buchung = new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, Teilnehmer = true, isProcessedTicketInterface = true };
                buchung.Save();
                return buchung;
            }).ToList();
            var texte = new List<string>();
            // The dialog's single date editor is set to today, so the reset reaches only the
            // booking a week ahead.
            Einstellungen(ko => texte = MitDialogen<helperForms.ClearTicketabgleich>(() => KlickImReiter(ko, "btnSpecialTicketabgleich"), dialog =>
            {
                Alle(dialog).OfType<DevExpress.XtraEditors.DateEdit>().Single().DateTime = DateTime.Today;
                // Clicked after the dialog handler returns: OK shows a message box of its own.
                dialog.BeginInvoke(new Action(((Button)dialog.AcceptButton).PerformClick));
            }));
            // The message counts the bookings reset: 1.
            Assert.Contains(texte, t => t.StartsWith("1 Buchungen"));
            Session db = start.AusDerDatenbank();
            // Worked: the booking a week ago stays passed (true), the one ahead is reset (false).
            Assert.Equal(new[] { true, false }, buchungen.Select(b => db.GetObjectByKey<tblNMKurseTeilnehmer>(b.AutoIDNMKursTeilnehmer).isProcessedTicketInterface));
        }

        /// <summary>
        /// The BIC check lists the German accounts whose BIC differs from the bank directory's for
        /// the bank code of their IBAN and, on request, gives them the directory's BIC.
        /// </summary>
        [Fact]
        public void TheBicCheckGivesAccountsTheBicOfTheBankDirectory()
        {
            // The directory's BIC for bank code 50010517.
            new tblbank(XpoDefault.Session) { BLZ = "50010517", Bank = "ING-DiBa", bicCode = "INGDDEFFXXX" }.Save();
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Kontoinhaber" };
            person.Save();
            // A German IBAN with a differing BIC, the same bank's IBAN in groups of four with the
            // right BIC, and a Swiss account. Characters 5 to 12 of a German IBAN are the bank
            // code, here 50010517.
            var konten = new[] { ("DE12500105170648489890", "INGDDEFF999"), ("DE12 5001 0517 0648 4898 91", "INGDDEFFXXX"), ("CH9300762011623852957", "UBSWCHZH80A") }
                .Select(k => new tblKonto(XpoDefault.Session) { RefTotblTeilnehmerKTO = person, KontoInhaber = "Kontoinhaber", IBANCode = k.Item1, BICCode = k.Item2 }).ToList();
            konten.ForEach(k => k.Save());
            int zeilen = -1;
            var texte = new List<string>();
            // The screen leaves the dialog to the garbage collector (see the questionnaire test).
            var dialoge = new List<Form>();
            Einstellungen(ko => texte = MitDialogen<MITETOR.ParticipantsExtensions.frmBICChecker>(() => KlickImReiter(ko, "btnBICSEPAProbleme"), pruefung =>
            {
                dialoge.Add(pruefung);
                // Counts the rows of the IBAN with the wrong BIC; one row means it is listed once.
                zeilen = Alle(pruefung).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Count(z => Equals(z.Cells["IBAN"].Value, "DE12500105170648489890"));
                // Clicked after the dialog handler returns: the button shows a message box of its own.
                pruefung.BeginInvoke(new Action(() =>
                {
                    // The dialog's single button corrects the listed accounts, then the dialog
                    // closes.
                    Alle(pruefung).OfType<DevExpress.XtraEditors.SimpleButton>().Single().PerformClick();
                    pruefung.Close();
                }));
            }));
            dialoge.ForEach(d => d.Dispose());
            Assert.Equal(1, zeilen);
            // The texts taken include the message ending in the correction notice.
            Assert.Contains(texte, t => t.EndsWith("Bankverbindungen wurden berichtigt."));
            Session db = start.AusDerDatenbank();
            // Worked: the first account gets INGDDEFFXXX, the second keeps it, and the Swiss
            // account keeps its own BIC.
            Assert.Equal(new[] { "INGDDEFFXXX", "INGDDEFFXXX", "UBSWCHZH80A" }, konten.Select(k => db.GetObjectByKey<tblKonto>(k.Oid).BICCode));
        }

        /// <summary>The dictionary of translations is exported to its file and imported from it again.</summary>
        [Fact]
        public void TheDictionaryIsExportedAndImportedAgain()
        {
            // The export file beside the assembly; its bytes are kept and restored in finally.
            string datei = Path.Combine(streamHelper.AssemblyDirectory, "xml", "MultiLanguageDict.pop");
            byte[] vorher = File.Exists(datei) ? File.ReadAllBytes(datei) : null;
            var woerterbuch = languageChoise.languageDictionary;
            var eigenes = new KursOrganizer.classes.multiLingualDictionary();
            // A single entry, so the import can be compared exactly.
            eigenes.data.Add(new KursOrganizer.classes.multiLingualDictionaryItem { itemSource = KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.Relation, descriptionDE = "Mutter", descriptionEN = "Mother", descriptionFR = "Mère", descriptionIT = "Madre" });
            languageChoise.languageDictionary = eigenes;
            try
            {
                Einstellungen(ko =>
                {
                    KlickImReiter(ko, "btnExportMultiLanguageDictionary");
                    // The dictionary is emptied before importing, so whatever is found afterwards
                    // came from the file.
                    languageChoise.languageDictionary = new KursOrganizer.classes.multiLingualDictionary();
                    KlickImReiter(ko, "btnImportMultiLanguageDictionary");
                    Assert.Equal(new[] { ("Mutter", "Mother", "Mère", "Madre") }, languageChoise.languageDictionary.data.Select(w => (w.descriptionDE, w.descriptionEN, w.descriptionFR, w.descriptionIT)));
                    // The page's grid shows the one imported entry.
                    Assert.Equal(1, ((DevExpress.XtraGrid.Views.Base.ColumnView)Feld<DevExpress.XtraGrid.GridControl>(ko, "dGVMultiLingualDict").MainView).RowCount);
                });
            }
            finally
            {
                languageChoise.languageDictionary = woerterbuch;
                if (vorher == null) File.Delete(datei);
                else File.WriteAllBytes(datei, vorher);
            }
        }

        /// <summary>
        /// The weekday surcharges are put into the database for the other workplaces only once
        /// their file is saved (else the user is told to save first); the chart of accounts is
        /// saved to its file and the database at once.
        /// </summary>
        [Fact]
        public void SurchargesAndTheChartOfAccountsArePutIntoTheDatabaseFromTheirFiles()
        {
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "xml");
            // Both files are removed first, so the surcharges have not been saved when
            // distributing is tried.
            var dateien = new[] { "Wochentage.zuschlaege", "Kontenrahmen.Standard" }.Select(d => Path.Combine(ordner, d)).ToList();
            var vorher = dateien.Select(d => File.Exists(d) ? File.ReadAllBytes(d) : null).ToList();
            dateien.ForEach(File.Delete);
            try
            {
                Einstellungen(ko =>
                {
                    // Without the file, distributing is refused with one message.
                    Assert.Equal(new[] { "Sie müssen erst eine Datei speichern, bevor Sie diese durch die DB verteilen" }, MitDialogen(() => Menue(ko, "barButtonItemZuschlaegeInDB")));
                    ((KursOrganizer.CZuschlaegeWochentage)Feld<DevExpress.XtraVerticalGrid.PropertyGridControl>(ko, "propertyGridZuschlaegeWochentage").SelectedObject).LohnHoeheImKrankheitsFallInProzent = 80m;
                    // Saving writes the surcharges file with sick pay set to 80 percent.
                    Menue(ko, "barButtonItemSaveEntgeltzuschlaege");
                    // With the file saved, distributing raises no message.
                    Assert.Empty(MitDialogen(() => Menue(ko, "barButtonItemZuschlaegeInDB")));
                    ((KursOrganizer.CKontenRahmen)Feld<DevExpress.XtraVerticalGrid.PropertyGridControl>(ko, "propertyGridControlDatev").SelectedObject).DebitorenKontenUntergrenze = 20000;
                    // Saving the chart of accounts writes its file and puts it into the database
                    // at once, with no distribute step.
                    Menue(ko, "barButtonItemKontenrahmenSpeichern");
                });
            }
            finally
            {
                // Each file is restored from its kept bytes, or deleted if it did not exist
                // before.
                for (int i = 0; i < dateien.Count; i++)
                    if (vorher[i] == null) File.Delete(dateien[i]);
                    else File.WriteAllBytes(dateien[i], vorher[i]);
            }
            Session db = start.AusDerDatenbank();
            var zuschlaege = new XPQuery<centralStorageEngine>(db).Single(c => c.docExt == "zuschlaege");
            // The surcharges are stored as JSON; sick pay comes back as 80.
            Assert.Equal(80m, Newtonsoft.Json.JsonConvert.DeserializeObject<KursOrganizer.CZuschlaegeWochentage>(zuschlaege.JsonValuesFromClasses).LohnHoeheImKrankheitsFallInProzent);
            var konten = new XPQuery<centralStorageEngine>(db).Single(c => c.docExt == "Kontenrahmen");
            // The chart of accounts is stored compressed. Decompressed, it holds a serialised
            // MemoryStream, which in turn holds the serialised CKontenRahmen, hence two
            // deserialisations.
            var inhalt = (MemoryStream)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(new MemoryStream(konten.doc))));
            // The lower bound of the debtor accounts comes back as 20000.
            Assert.Equal(20000, ((KursOrganizer.CKontenRahmen)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(inhalt)).DebitorenKontenUntergrenze);
        }

        /// <summary>
        /// Settings of another installation are read from its file, region colours included, into
        /// the page for review; those in force stay until saved. A file that holds another kind of
        /// object is refused before it is built.
        /// </summary>
        [Fact]
        public void SettingsOfAnotherInstallationAreReadIntoThePageButNotPutInForce()
        {
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pop");
            var eigenschaften = new CProperties { NameDesKunden = "Musterschule Nord" };
            // A region with a set colour, to show colours survive reading the file.
            eigenschaften.LocationsGebietsErweiterung.Add(new gebietsLocations { Code = "N", colorCode = System.Drawing.Color.FromArgb(255, 200, 100, 50) });
            using (var fs = File.Create(datei))
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, eigenschaften);
            // The customer name in force, to show reading changes nothing in force.
            string inKraft = publicProperties.Instance().PropertiesClass.NameDesKunden;
            try
            {
                Einstellungen(ko =>
                {
                    Reiter(ko, "btnGetExternProperties");
                    // The file dialog is answered with the temp file.
                    MitDialogen(() => Klick(ko, "btnGetExternProperties"), datei: datei);
                    var gelesen = (CProperties)Feld<DevExpress.XtraVerticalGrid.PropertyGridControl>(ko, "propertyGridControlEinstellungen").SelectedObject;
                    // The page shows the file's values, name and region colour.
                    Assert.Equal(("Musterschule Nord", System.Drawing.Color.FromArgb(255, 200, 100, 50)), (gelesen.NameDesKunden, gelesen.LocationsGebietsErweiterung.Single().colorCode));
                    // The settings in force keep their old name.
                    Assert.Equal(inKraft, publicProperties.Instance().PropertiesClass.NameDesKunden);

                    // The same file is overwritten with a serialised DataSet, another kind of
                    // object.
                    using (var fs = File.Create(datei))
                        new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, new System.Data.DataSet("Fremd"));
                    // Reading it now throws SerializationException out of the click.
                    Assert.Throws<System.Runtime.Serialization.SerializationException>(() => MitDialogen(() => Klick(ko, "btnGetExternProperties"), datei: datei));
                });
            }
            finally
            {
                // The temp file is removed whatever the outcome.
                File.Delete(datei);
            }
        }

        static frmPivotTeilnehmerlisten Statistik()
        {
            // Opens the statistics screen by navigation and takes the last open instance, as
            // Standorte does.
            MitDialogen(() => DevExpress.Metro.Navigation.Navigation.GoTo<frmPivotTeilnehmerlisten>(null));
            return Application.OpenForms.OfType<frmPivotTeilnehmerlisten>().Last();
        }

        /// <summary>Exports a pivot through its label (answering the file dialog and "open it?" with no) and gives the rows of the sheet.</summary>
        static List<object[]> Export(Form statistik, string knopf)
        {
            // A unique temp .xls path for the save dialog.
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            Reiter(statistik, knopf);
            // No answers the question whether to open the file; the save dialog gets datei.
            MitDialogen(() => Klick(statistik, knopf), DialogResult.No, datei);
            var zeilen = new List<object[]>();
            // ExcelDataReader's binary reader reads the .xls format. Each row becomes an array of
            // its FieldCount cell values, with the header row first in the list.
            using (var datenstrom = File.OpenRead(datei))
            using (var mappe = ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(datenstrom))
                while (mappe.Read())
                    zeilen.Add(Enumerable.Range(0, mappe.FieldCount).Select(mappe.GetValue).ToArray());
            return zeilen;
        }

        /// <summary>
        /// The discount-card evaluation lists the active cards with their value under the location
        /// of the course they were used for; the export shows it.
        /// </summary>
        [Fact]
        public void TheDiscountCardEvaluationShowsTheCardsValueUnderTheLocationOfItsCourse()
        {
            var standort = Standort("Studio Süd", "Raum Süd");
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Pilates", KursRaumID = Raum(standort, "Raum Süd") };
            kurs.Save();
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Karteninhaberin", Nachname = "Kartenfrau" };
            person.Save();
            // The course booking whose ID the card booking names.
            var kursbuchung = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, GuidIDFromCourse = kurs };
            kursbuchung.Save();
            var karte = new tblMitgliedschaft(XpoDefault.Session) { Description = "Zehnerkarte Süd", Rabattkarte = true, RabattInWaehrung = 45m };
            karte.Save();
            // The card booking names the course booking it was used with, which ties the card to
            // the location of that course.
            new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = karte, RabattCard = true, RabattCardUsedWithCourseTarif = kursbuchung.AutoIDNMTeilnehmerTarife }.Save();

            using (var statistik = Statistik())
            {
                Reiter(statistik, "lblLoadData");
                // The data is loaded before exporting.
                Klick(statistik, "lblLoadData");
                var blatt = Export(statistik, "lblExportRabatteNachExcel");
                // The column header joins the location and Wert; its index is looked up in the
                // first row.
                int spalte = Array.FindIndex(blatt[0], w => w?.ToString() == "Studio Süd | Wert");
                // Worked: the card's row holds its value 45 in the Studio Süd column.
                Assert.Equal(45m, Convert.ToDecimal(blatt.Single(z => Equals(z[0], "Zehnerkarte Süd"))[spalte]));
            }
        }

        /// <summary>
        /// The utilisation evaluation counts the participants present on the past dates of a
        /// course against the places of each date (waiting list and absent not counted); the
        /// export shows participants, places and utilisation.
        /// </summary>
        [Fact]
        public void TheUtilisationEvaluationCountsThePresentAgainstThePlacesOfEachPastDate()
        {
            var standort = Standort("Hallenbad Ost", "Becken");
            // MaxPlaetze 10 is the number of places counted for each date.
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Aquafit", DisplayedKursNameLong = "Aquafit Ost", MaxPlaetze = 10 };
            kurs.Save();
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Schwimmer" };
            person.Save();
            // Per date: day offset, present and absent participants. Two past dates, 4 present
            // plus 1 absent and 2 present, and one future date with 9 present.
            foreach (var (tage, anwesend, abwesend) in new[] { (-14, 4, 1), (-7, 2, 0), (7, 9, 0) })
            {
                var termin = new tblKursTimeline(XpoDefault.Session) { GuidKursID = kurs, KursOrtID = standort, StartTime = DateTime.Today.AddDays(tage).AddHours(18), EndTime = DateTime.Today.AddDays(tage).AddHours(19) };
                termin.Save();
                // The first anwesend bookings are present, the remaining ones absent.
                for (int i = 0; i < anwesend + abwesend; i++)
                    new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, GuidIDKurs = kurs.GuidKursID, Teilnehmer = true, Anwesend = i < anwesend }.Save();
                // A waiting-list booking marked present on every date, which must not be counted.
                new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, GuidIDKurs = kurs.GuidKursID, WarteListe = true, Anwesend = true }.Save();
            }

            using (var statistik = Statistik())
            {
                Reiter(statistik, "lblRefreshAuslastung");
                Klick(statistik, "lblRefreshAuslastung");
                var blatt = Export(statistik, "lblExportAuslastung");
                var zeile = blatt.Single(z => z.Contains("Aquafit Ost"));
                // The values follow the course name in its row: participants, places, utilisation.
                var werte = zeile.Skip(Array.IndexOf(zeile, "Aquafit Ost") + 1).ToList();
                // Worked: present on past dates 4 + 2 = 6; places 10 for each of the two past
                // dates = 20; the future date is left out.
                Assert.Equal((6m, 20m), (Convert.ToDecimal(werte[0]), Convert.ToDecimal(werte[1])));
                // Utilisation 6 / 20 = 0.3. A text cell such as "30 %" is stripped and divided by
                // 100; a numeric cell is taken as it is.
                Assert.Equal(0.3m, Convert.ToDecimal(werte[2].ToString().Replace("%", "").Trim()) / (werte[2] is string ? 100m : 1m));
            }
        }

        /// <summary>
        /// The revenue evaluation sums the invoice entries of the financial data loaded by course,
        /// without the voided ones; the export shows it.
        /// </summary>
        [Fact]
        public void TheRevenueEvaluationSumsTheEntriesOfEachCourseWithoutTheVoidedOnes()
        {
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Bauchtanz Nord", Kursnummer = "BT-1" };
            kurs.Save();
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Tanz, Tina", Nachname = "Tanz" };
            person.Save();
            // The contract ties the cash entries to the course.
            var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, GuidIDFromCourse = kurs };
            vertrag.Save();
            // Three entries: 120 and 80 valid, 50 voided.
            foreach (var (betrag, entwertet) in new[] { (120m, false), (80m, false), (50m, true) })
                new tblCashTermine(XpoDefault.Session) { ReferenzTeilnehmerTarif = vertrag, CashBetrag = betrag, entwertet = entwertet, Ausfuehrungstermin = DateTime.Today }.Save();
            // The financial data from a month before to a month after today is loaded into the
            // shared store the evaluation reads; the entries dated today fall inside.
            K3Daten.Data.CashLoaders.Instance().loadCashTermine(DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(1), true);

            using (var statistik = Statistik())
            {
                var blatt = Export(statistik, "lblExportUmsatzNachExcel");
                var zeile = blatt.Single(z => z.Contains("Bauchtanz Nord"));
                // Worked: 120 + 80 = 200; the voided 50 is left out.
                Assert.Equal(200m, Convert.ToDecimal(zeile[Array.IndexOf(zeile, "Bauchtanz Nord") + 1]));
            }
        }

        /// <summary>The print preview of the revenue evaluation shows the pivot's rows.</summary>
        [Fact]
        public void ThePrintPreviewOfTheRevenueEvaluationShowsItsRows()
        {
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Druckkurs" };
            kurs.Save();
            // The person is created inline and saved before the contract that refers to it.
            var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Druck, Dora" }, GuidIDFromCourse = kurs };
            vertrag.RefToTeilnehmer.Save();
            vertrag.Save();
            new tblCashTermine(XpoDefault.Session) { ReferenzTeilnehmerTarif = vertrag, CashBetrag = 75m, Ausfuehrungstermin = DateTime.Today }.Save();
            K3Daten.Data.CashLoaders.Instance().loadCashTermine(DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(1), true);

            var zeilen = new List<string>();
            // The handler reads the preview's grid, joining each row's cell values with " | ", and
            // returns false.
            using (var statistik = Statistik())
                MitDialogen(() => Klick(statistik, "lblPrintPreview"), f =>
                {
                    zeilen.AddRange(Alle(f).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(z => string.Join(" | ", z.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
                    return false;
                });
            // The course's row starts with its name and 75.
            Assert.Contains(zeilen, z => z.StartsWith("Druckkurs | 75"));
        }

        /// <summary>The map of the revenue evaluation lists each customer of the entries once, with the address.</summary>
        [Fact]
        public void TheMapOfTheRevenueEvaluationListsEachCustomerOnceWithTheAddress()
        {
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Kartenkurs" };
            kurs.Save();
            // Two customers in Ulm: Kai with two entries, Pia with one.
            var kunden = new[] { ("Karte, Kai", "Hauptstraße", "Ulm", 2), ("Plan, Pia", "Marktplatz", "Ulm", 1) }.Select(k =>
            {
                var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = k.Item1 };
                person.Save();
                // House number 1 is shown joined to the street in the map list.
                new tblAdresse(XpoDefault.Session) { RefToTblTeilnehmerAd = person, Strasse = k.Item2, Hausnummer = "1", PLZ = "89073", Ort = k.Item3 }.Save();
                var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, GuidIDFromCourse = kurs };
                vertrag.Save();
                for (int i = 0; i < k.Item4; i++)
                    new tblCashTermine(XpoDefault.Session) { ReferenzTeilnehmerTarif = vertrag, CashBetrag = 30m, Ausfuehrungstermin = DateTime.Today }.Save();
                return person;
            }).ToList();
            K3Daten.Data.CashLoaders.Instance().loadCashTermine(DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(1), true);

            using (var statistik = Statistik())
            {
                Reiter(statistik, "lblShowInMap");
                MitDialogen(() => Klick(statistik, "lblShowInMap"));
                // Assert.Single with an expected value checks each TNID appears exactly once among
                // the map addresses, so Kai's two entries give one address.
                Assert.All(kunden, k => Assert.Single(K3Daten.Data.centralTempDataStore.Instance().KartenAdressen, k.TNID));
                // The map module can sit in any open form, so every form and all its controls are
                // searched, and the last one found is taken.
                var karte = Application.OpenForms.Cast<Form>().SelectMany(f => new Control[] { f }.Concat(Alle(f))).OfType<MITETOR.Modules.centralMappingModul>().Last();
                var zeilen = Alle(karte).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(z => (z.Cells["Name"].Value, z.Cells["Anschrift"].Value)).ToList();
                // Anschrift joins street and house number.
                Assert.Contains(("Karte, Kai", "Hauptstraße 1"), zeilen.Select(z => ((string)z.Item1, (string)z.Item2)));
                Assert.Contains(("Plan, Pia", "Marktplatz 1"), zeilen.Select(z => ((string)z.Item1, (string)z.Item2)));
                // A window of its own (no hub shown yet) is closed; a page of the hub stays.
                if (karte.Parent is Form fenster) fenster.Dispose();
            }
        }

        /// <summary>A pivot layout saved under a name is kept in the database, offered in the list of views and restored by a double click.</summary>
        [Fact]
        public void APivotLayoutSavedUnderANameIsKeptAndOffered()
        {
            using (var statistik = Statistik())
            {
                // The file name carries the .koChartMoney extension and a random suffix; the save
                // dialog is answered with it.
                string datei = Path.Combine(Path.GetTempPath(), "Umsatz je Kurs " + Guid.NewGuid().ToString("N").Substring(0, 6) + ".koChartMoney");
                Reiter(statistik, "lblSave");
                MitDialogen(() => Klick(statistik, "lblSave"), datei: datei);

                var gespeichert = new XPQuery<centralStorageEngine>(start.AusDerDatenbank()).Single(c => c.DocName == Path.GetFileName(datei));
                Assert.Equal(".koChartMoney", gespeichert.docExt);
                Assert.NotEmpty(gespeichert.doc);
                // The temp file is gone after saving, so the layout is kept only in the database.
                Assert.False(File.Exists(datei));
                var ansichten = Feld<DevExpress.XtraEditors.ListBoxControl>(statistik, "listBoxControl1");
                // The list offers the view under its name without extension.
                Assert.Contains(Path.GetFileNameWithoutExtension(datei), ansichten.Items.Cast<object>().Select(o => o.ToString()));

                var kunde = Feld<DevExpress.XtraPivotGrid.PivotGridField>(statistik, "fieldDisplayNameKunde");
                // Moving the customer field to the row area changes the layout, so the restore is
                // visible.
                kunde.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                ansichten.SelectedItem = Path.GetFileNameWithoutExtension(datei);
                // OnDoubleClick is invoked on the list, as a double click on the selected view
                // would.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(ansichten, new object[] { EventArgs.Empty });
                // The saved layout has the customer field in the filter area, and restoring brings
                // it back there.
                Assert.Equal(DevExpress.XtraPivotGrid.PivotArea.FilterArea, kunde.Area);
            }
        }

        /// <summary>
        /// The certificates list gives each participant of a course the days present against the
        /// days of the course and whether the days the course type asks for are reached; printing
        /// the selected rows stores the certificate from the template for the person, prints it
        /// directly and then marks the person's bookings of the course certified (without a
        /// printer they stay open for another go).
        /// </summary>
        [Fact]
        public void CertificatesArePrintedFromTheTemplateForTheSelectedParticipantsAndMarkTheirBookings()
        {
            var kursart = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Yoga", BenoetigteZertifikatsTage = 2 };
            kursart.Save();
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Yoga am Abend", DisplayedKursName = "Yoga am Abend", KursIDReftblKursPool = kursart };
            kurs.Save();
            // Three past dates one week apart.
            var termine = new[] { -21, -14, -7 }.Select(t => new tblKursTimeline(XpoDefault.Session) { GuidKursID = kurs, StartTime = DateTime.Today.AddDays(t).AddHours(18), EndTime = DateTime.Today.AddDays(t).AddHours(19) }).ToList();
            termine.ForEach(t => t.Save());
            var buchungen = new Dictionary<tblTeilnehmer, List<tblNMKurseTeilnehmer>>();
            foreach (var (vorname, tage) in new[] { ("Lena", 2), ("Paul", 1) })
            {
                var person = new tblTeilnehmer(XpoDefault.Session) { Vorname = vorname, Nachname = "Lernt", DisplayName = "Lernt, " + vorname };
                person.Save();
                var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, GuidIDFromCourse = kurs };
                vertrag.Save();
                // Bookings of all three dates; the first tage of them are present, 2 for Lena and
                // 1 for Paul.
                buchungen[person] = termine.Select((t, i) => new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = t, RefIDtblTeilnehmer = person, GuidIDKurs = kurs.GuidKursID, VerrechnungsID = vertrag, Teilnehmer = true, Anwesend = i < tage }).ToList();
                buchungen[person].ForEach(b => b.Save());
            }
            var lena = buchungen.Keys.First();
            // The template, with placeholders in brackets, under the name set below as the
            // certificate template.
            new centralGeneratedDocuments(XpoDefault.Session) { topic = "Vorlage", DocName = "Kurszertifikat", docExt = ".rtf", RtfText = @"{\rtf1\ansi [Vorname] [Nachname] war an [Anwesend] von [Gesamtstunden] Tagen da.}" }.Save();
            var texte = K3Daten.globaleWerteTextEditor.Instance();
            string vorlage = texte.TeilnahmeZertifikatsVorlage;
            texte.TeilnahmeZertifikatsVorlage = "Kurszertifikat";
            // Whether any printer is installed decides which of the two paths below is checked.
            bool gedruckt = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0;
            try
            {
                MitDialogen(() => DevExpress.Metro.Navigation.Navigation.GoTo<frmTeilnahmeBescheinigung>(null));
                // The last open instance, disposed at the end of the using.
                using (var liste = Application.OpenForms.OfType<frmTeilnahmeBescheinigung>().Last())
                {
                    var zeilen = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(liste, "gridBescheinigung");
                    // Finds a person's grid row by TNID; Single fails if it is missing or doubled.
                    var zeile = new Func<tblTeilnehmer, int>(p => Enumerable.Range(0, zeilen.RowCount).Single(i => Equals(zeilen.GetDataRow(i)["RefIDtblTeilnehmer"], p.TNID)));
                    var paul = buchungen.Keys.Last();
                    // Worked: Lena was present 2 of 3 days; with 2 days required, the quota is
                    // reached.
                    Assert.Equal((2, 3, true), ((int)zeilen.GetDataRow(zeile(lena))["Anwesenheitstage"], (int)zeilen.GetDataRow(zeile(lena))["Gesamttage"], (bool)zeilen.GetDataRow(zeile(lena))["QuoteErreicht"]));
                    // Paul has 1 of the 2 required days.
                    Assert.False((bool)zeilen.GetDataRow(zeile(paul))["QuoteErreicht"]);

                    zeilen.ClearSelection();
                    // Only Lena's row is selected.
                    zeilen.SelectRow(zeile(lena));
                    if (gedruckt)
                    {
                        // With a printer, printing raises no message and marks her row as done.
                        Assert.Empty(MitDialogen(() => Klick(liste, "lblPrintMulti")));
                        Assert.True((bool)zeilen.GetDataRow(zeile(lena))["Abgerechnet"]);
                    }
                    else
                    {
                        // Printed directly: without a printer the job stops after storing the certificate.
                        MitDialogen(() => Assert.IsType<System.Drawing.Printing.InvalidPrinterException>(Assert.Throws<System.Reflection.TargetInvocationException>(() => Klick(liste, "lblPrintMulti")).InnerException));
                        // The wait form left open by the failed print is closed.
                        Feld<DevExpress.XtraSplashScreen.SplashScreenManager>(liste, "splashScreenManager1").CloseWaitForm();
                    }
                }
            }
            finally
            {
                texte.TeilnahmeZertifikatsVorlage = vorlage;
            }
            Session db = start.AusDerDatenbank();
            // One stored certificate for Lena on both paths.
            var bescheinigung = new XPQuery<centralGeneratedDocuments>(db).Single(d => d.RefTotblTeilnehmerGD.TNID == lena.TNID);
            Assert.Equal(centralGeneratedDocuments.documentType.TrainingDocument, bescheinigung.DocumentType);
            // Worked: the placeholders are filled with Lena, Lernt, 2 and 3.
            Assert.Contains("Lena Lernt war an 2 von 3 Tagen da.", bescheinigung.RtfText);
            // A booking is marked certified only when printing worked and only for Lena; Paul's
            // never are.
            Assert.All(buchungen.SelectMany(b => b.Value), b => Assert.Equal(gedruckt && b.RefIDtblTeilnehmer == lena, db.GetObjectByKey<tblNMKurseTeilnehmer>(b.AutoIDNMKursTeilnehmer).mitZertifikatAbgerechnet));
        }

        /// <summary>Printing the selected rows gives no certificate to a participant below the days the course type asks for.</summary>
        [Fact]
        public void PrintingTheSelectionLeavesOutAParticipantBelowTheRequiredDays()
        {
            var kursart = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Pilates", BenoetigteZertifikatsTage = 2 };
            kursart.Save();
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Pilates am Morgen", DisplayedKursName = "Pilates am Morgen", KursIDReftblKursPool = kursart };
            kurs.Save();
            var person = new tblTeilnehmer(XpoDefault.Session) { Vorname = "Tom", Nachname = "Selten", DisplayName = "Selten, Tom" };
            person.Save();
            var vertrag = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, GuidIDFromCourse = kurs };
            vertrag.Save();
            foreach (int tag in new[] { -14, -7 })
            {
                var termin = new tblKursTimeline(XpoDefault.Session) { GuidKursID = kurs, StartTime = DateTime.Today.AddDays(tag).AddHours(8), EndTime = DateTime.Today.AddDays(tag).AddHours(9) };
                termin.Save();
                // Present only on the date two weeks ago: 1 of the 2 required days.
                new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, GuidIDKurs = kurs.GuidKursID, VerrechnungsID = vertrag, Teilnehmer = true, Anwesend = tag == -14 }.Save();
            }
            new centralGeneratedDocuments(XpoDefault.Session) { topic = "Vorlage", DocName = "Pilateszertifikat", docExt = ".rtf", RtfText = @"{\rtf1\ansi [Vorname] war da.}" }.Save();
            var texte = K3Daten.globaleWerteTextEditor.Instance();
            string vorlage = texte.TeilnahmeZertifikatsVorlage;
            texte.TeilnahmeZertifikatsVorlage = "Pilateszertifikat";
            try
            {
                MitDialogen(() => DevExpress.Metro.Navigation.Navigation.GoTo<frmTeilnahmeBescheinigung>(null));
                using (var liste = Application.OpenForms.OfType<frmTeilnahmeBescheinigung>().Last())
                {
                    var zeilen = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(liste, "gridBescheinigung");
                    zeilen.ClearSelection();
                    zeilen.SelectRow(Enumerable.Range(0, zeilen.RowCount).Single(i => Equals(zeilen.GetDataRow(i)["RefIDtblTeilnehmer"], person.TNID)));
                    // Prints the selection, in which only Tom is selected.
                    MitDialogen(() => Klick(liste, "lblPrintMulti"));
                }
            }
            finally
            {
                texte.TeilnahmeZertifikatsVorlage = vorlage;
            }
            // No certificate is stored for Tom, and none of his bookings is marked.
            Assert.Empty(new XPQuery<centralGeneratedDocuments>(start.AusDerDatenbank()).Where(d => d.RefTotblTeilnehmerGD.TNID == person.TNID));
            Assert.All(new XPQuery<tblNMKurseTeilnehmer>(start.AusDerDatenbank()).Where(b => b.RefIDtblTeilnehmer.TNID == person.TNID), b => Assert.False(b.mitZertifikatAbgerechnet));
        }

        /// <summary>The internal calendar saves the dates it shows as an iCalendar file.</summary>
        [Fact]
        public void TheCalendarSavesItsDatesAsAnICalendarFile()
        {
            // A course main entry named intern, for the calendar's internal date.
            var intern = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "intern" };
            intern.Save();
            var beginn = DateTime.Today.AddDays(3).AddHours(14);
            new tblKursTimeline(XpoDefault.Session) { GuidKursID = intern, Kursname = "Teamsitzung Q4", Kurskurz = "intern", Kursnummer = "intern", StartTime = beginn, EndTime = beginn.AddHours(2), SchedulerMemo = "Raum 2" }.Save();
            // Reloads the dates the calendar reads from the shared store.
            K3Daten.Data.centralTempDataStore.Instance().xpKursTermineLoad();
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ics");
            using (var fenster = new Form())
            {
                var kalender = new dorraRex.Calendar { Dock = DockStyle.Fill };
                fenster.Controls.Add(kalender);
                Zeige(fenster);
                Assert.True(ZeigtErsteZeile(Feld<ListView>(Feld<DevExpress.XtraScheduler.SchedulerControl>(kalender, "schedulerControl1"), "list")));
                // ButtonClick of the calendar's base module is non-public, so it is invoked by
                // reflection with the SaveCalendar command; the save dialog gets datei.
                MitDialogen(() => typeof(dorraRex.BaseModule).GetMethod("ButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(kalender, new object[] { "SaveCalendar" }), datei: datei);
            }
            string ics = File.ReadAllText(datei);
            Assert.StartsWith("BEGIN:VCALENDAR", ics);
            // Worked: a date three days ahead at 14:00 gives DTSTART and DTEND two hours apart as
            // local times with no zone, the lines joined by CRLF.
            Assert.Contains("DTSTART:" + beginn.ToString("yyyyMMdd'T'HHmmss") + "\r\nDTEND:" + beginn.AddHours(2).ToString("yyyyMMdd'T'HHmmss") + "\r\nSUMMARY:Teamsitzung Q4\r\n", ics);
            // The file is removed after the check.
            File.Delete(datei);
        }

        /// <summary>
        /// Editing a course date from the planning: a room busy at that time with another course
        /// is refused; a new start moves the end by the date's duration, and saving stores time,
        /// room, title and note of the date.
        /// </summary>
        [Fact]
        public void EditingACourseDateRefusesABusyRoomAndSavesTheNewTimeAndTitle()
        {
            var standort = Standort("Kurshaus West", "West A", "West B");
            var (a, b) = (Raum(standort, "West A"), Raum(standort, "West B"));
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Pilates West" };
            kurs.Save();
            var beginn = DateTime.Today.AddDays(2).AddHours(10);
            // A one-hour date in room West A, two days ahead at 10:00.
            var termin = new tblKursTimeline(XpoDefault.Session) { GuidKursID = kurs, KursRaumID = a, KursOrtID = standort, Kursname = "Pilates West", DisplayedKursName = "Pilates West", StartTime = beginn, EndTime = beginn.AddHours(1), Duration = 60 };
            termin.Save();

            // A scheduler storage whose resources are the two rooms, mapped by room ID and room
            // name.
            var speicher = new DevExpress.XtraScheduler.SchedulerStorage();
            speicher.Resources.Mappings.Id = "IDtblStandortDetails";
            speicher.Resources.Mappings.Caption = "Raum";
            speicher.Resources.DataSource = new List<tblKursortDetails> { a, b };
            speicher.RefreshData();
            DevExpress.XtraScheduler.Appointment Termin(tblKursortDetails raum, Guid kursGuid, string titel)
            {
                var t = speicher.CreateAppointment(DevExpress.XtraScheduler.AppointmentType.Normal);
                (t.Start, t.End, t.Subject, t.ResourceId) = (beginn, beginn.AddHours(1), titel, raum.IDtblStandortDetails);
                // Custom field 8 carries the course GUID as text. Zumba gets a new GUID, so it
                // counts as another course.
                t.CustomFields[8] = kursGuid.ToString();
                speicher.Appointments.Items.Add(t);
                return t;
            }
            var bearbeitet = Termin(a, kurs.GuidKursID, "Pilates West");
            // West B is busy with Zumba at the same time.
            Termin(b, Guid.NewGuid(), "Zumba");
            using (var plan = new DevExpress.XtraScheduler.SchedulerControl { Storage = speicher })
            using (var maske = new MyAppEdit(plan, bearbeitet, speicher))
            {
                // loadForm gets the appointment, no course leaders, the stored date and no
                // assistants.
                maske.loadForm(bearbeitet, new System.ComponentModel.BindingList<K3Daten.Data.courseLeader>(), termin, new System.ComponentModel.BindingList<K3Daten.Data.courseLeader>(), false);
                MitDialogen(() => Zeige(maske));
                // Layout check: no visible control lies outside the client area or overlaps
                // another visible control.
                Assert.DoesNotContain(maske.Controls.Cast<Control>().Where(c => c.Visible), c => !maske.ClientRectangle.Contains(c.Bounds) || maske.Controls.Cast<Control>().Any(d => d != c && d.Visible && d.Bounds.IntersectsWith(c.Bounds)));
                var raum = Feld<DevExpress.XtraEditors.BaseEdit>(maske, "edtResource");
                // Choosing West B, busy with Zumba, is refused with one message.
                Assert.Equal(new[] { "Die Location ist zu dieser Zeit noch belegt" }, MitDialogen(() => raum.EditValue = b.IDtblStandortDetails));
                // The room stays West A.
                Assert.Equal(a.IDtblStandortDetails, raum.EditValue);

                Feld<Control>(maske, "tbSubject").Text = "Pilates West (Ersatz)";
                Feld<Control>(maske, "tbDescription").Text = "Matten mitbringen";
                Feld<DevExpress.XtraEditors.TimeEdit>(maske, "edtStartTime").Time = beginn.AddHours(3);
                // Worked: the start moves 3 hours to 13:00; with the one-hour duration the end
                // becomes 14:00.
                Assert.Equal(beginn.AddHours(4).TimeOfDay, Feld<DevExpress.XtraEditors.TimeEdit>(maske, "edtEndTime").Time.TimeOfDay);
                MitDialogen(() => Klick(maske, "btnSave"));
            }
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblKursTimeline>(termin.AutoIDKursDates);
            // Stored: the new times, room West A, the new title as DisplayedKursName and the note
            // as SchedulerMemo.
            Assert.Equal((beginn.AddHours(3), beginn.AddHours(4), a.IDtblStandortDetails, "Pilates West (Ersatz)", "Matten mitbringen"),
                (gespeichert.StartTime, gespeichert.EndTime, gespeichert.KursRaumID.IDtblStandortDetails, gespeichert.DisplayedKursName, gespeichert.SchedulerMemo));
        }

        /// <summary>Unticking the booked assistant of a course date deletes the assistant's booking of that date.</summary>
        [Fact]
        public void UntickingTheBookedAssistantOfACourseDateDeletesTheBooking()
        {
            var standort = Standort("Kurshaus Ost", "Ost A");
            var raum = Raum(standort, "Ost A");
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Yoga Ost" };
            kurs.Save();
            var beginn = DateTime.Today.AddDays(3).AddHours(9);
            var termin = new tblKursTimeline(XpoDefault.Session) { GuidKursID = kurs, KursRaumID = raum, KursOrtID = standort, Kursname = "Yoga Ost", DisplayedKursName = "Yoga Ost", StartTime = beginn, EndTime = beginn.AddHours(1), Duration = 60 };
            termin.Save();
            var assistentin = new tblTeilnehmer(XpoDefault.Session) { Vorname = "Anna", Nachname = "Assist", DisplayName = "Assist, Anna", CourseLeader = true };
            assistentin.Save();
            // The assistant's booking of this date.
            var buchung = new tblNMKurseTeilnehmer(XpoDefault.Session) { GuidIDKurs = kurs.GuidKursID, RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = assistentin, Assistent = true };
            buchung.Save();
            // The booking is added to the shared store's list of internal leader bookings, where
            // the edit form looks for it.
            K3Daten.Data.centralTempDataStore.Instance().xpKursTermineLeiterIntern.Add(buchung);

            var speicher = new DevExpress.XtraScheduler.SchedulerStorage();
            speicher.Resources.Mappings.Id = "IDtblStandortDetails";
            speicher.Resources.DataSource = new List<tblKursortDetails> { raum };
            speicher.RefreshData();
            var bearbeitet = speicher.CreateAppointment(DevExpress.XtraScheduler.AppointmentType.Normal);
            (bearbeitet.Start, bearbeitet.End, bearbeitet.Subject, bearbeitet.ResourceId) = (beginn, beginn.AddHours(1), "Yoga Ost", raum.IDtblStandortDetails);
            speicher.Appointments.Items.Add(bearbeitet);
            using (var plan = new DevExpress.XtraScheduler.SchedulerControl { Storage = speicher })
            using (var maske = new MyAppEdit(plan, bearbeitet, speicher))
            {
                // The assistant is listed as assigned.
                var assistenten = new System.ComponentModel.BindingList<K3Daten.Data.courseLeader> { new K3Daten.Data.courseLeader { Datensatz = assistentin, TNID = assistentin.TNID, Zugeordnet = true } };
                maske.loadForm(bearbeitet, new System.ComponentModel.BindingList<K3Daten.Data.courseLeader>(), termin, assistenten, false);
                MitDialogen(() => Zeige(maske));
                // Unticks Zugeordnet in row 0, the assistant's row.
                Ankreuzen(Feld<DevExpress.XtraGrid.GridControl>(maske, "dGVAssistenten"), 0, "Zugeordnet");
            }
            // The booking is gone from the database.
            Assert.Null(start.AusDerDatenbank().GetObjectByKey<tblNMKurseTeilnehmer>(buchung.AutoIDNMKursTeilnehmer));
        }

        /// <summary>
        /// Every control below c, depth first, each before its children; c itself is not included.
        /// </summary>
        static IEnumerable<Control> Alle(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));
    }
}
