/*
 * Drives a group of the program's helper dialogs through their controls, then checks what they
 * store in the database or show on screen. Each test builds its own rows in XpoDefault.Session,
 * using Raum for a room and GewaehlterKurs for a course preselected for the date list. It opens
 * the form with Zeige, reaches private controls by field name with Feld, and lets MitDialogen
 * answer or collect the message boxes and dialogs. Results are read back through a session from
 * start.AusDerDatenbank. Global settings such as the area filter, the web connection and the user
 * rights are changed only inside try blocks and restored in finally, because every test of the
 * Programm collection runs against the same program and database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using K3Daten;
using K3Daten.Data;
using MITETOR.classes;
using MITETOR.helperForms;
using MITETOR.ParticipantsExtensions;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>Further helper dialogs: the date list of a course, room order, web rows of unscheduled courses, the rich text edit form.</summary>
    [Collection("Programm")]
    public class HelferdialogeBTests
    {
        /// <summary>
        /// The shared fixture of the Programm collection; the tests use it for sessions that read
        /// the database, for the connection string of the web rows and for setting the current
        /// user's rights.
        /// </summary>
        readonly Programmstart start;

        /// <summary>
        /// xUnit hands the same fixture instance to every test class of the collection, so anything
        /// changed on it or on the singletons lasts beyond one test.
        /// </summary>
        public HelferdialogeBTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>An active room of a new location.</summary>
        static tblKursortDetails Raum(string standortName, string raumName)
        {
            Session session = XpoDefault.Session;
            // The location is saved before the room that refers to it, so the room's reference
            // points at a stored object.
            var standort = new tblKursstandorte(session) { Standort = standortName, Standortname = standortName, Aktiv = true };
            standort.Save();
            // Both location references of the room are set to the same object; the move test later
            // compares raum.tblKursstandorte with the location stored on the date.
            var raum = new tblKursortDetails(session) { Raum = raumName, Aktiv = true, tblKursstandorte = standort, refTotblKurstandorte = standort };
            raum.Save();
            return raum;
        }

        /// <summary>
        /// A course with dates yesterday, in 1 and in 8 days in the given room, a participant booked
        /// on each, chosen in the booking screen as terminlisteToolStripMenuItem_Click does before
        /// it opens the date list.
        /// </summary>
        static (tblKursTimelineMainEntry, tblTeilnehmer) GewaehlterKurs(string name, tblKursortDetails raum)
        {
            Session session = XpoDefault.Session;
            var person = new tblTeilnehmer(session) { Vorname = "Jan", Nachname = name, DisplayName = name + ", Jan", Participant = true };
            person.Save();
            // A new GuidKursID per call is what the date list and the later queries use to find
            // this course among those of other tests.
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = name, DisplayedKursName = name, KursRaumID = raum, Status = buchungsStatus.Frei };
            // Offsets -1, 1 and 8 give one past date and two future ones, each from 18:00 to
            // 19:00, so the from-today filter should hide exactly one of them.
            foreach (int tag in new[] { -1, 1, 8 })
                kurs.KursTimeLine.Add(new tblKursTimeline(session) { StartTime = DateTime.Today.AddDays(tag).AddHours(18), EndTime = DateTime.Today.AddDays(tag).AddHours(19), DisplayedKursName = name, KursRaumID = raum, KursOrtID = raum.tblKursstandorte });
            // The course is saved first, then each date, and only then each booking, because a
            // booking refers to both the course GUID and a saved date.
            kurs.Save();
            foreach (var termin in kurs.KursTimeLine)
            {
                termin.Save();
                // One booking per date for the same person, so a cancelled date can be checked
                // against exactly three bookings.
                new tblNMKurseTeilnehmer(session) { GuidIDKurs = kurs.GuidKursID, RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, Teilnehmer = true }.Save();
            }
            // Every test here sets this before it creates a KursTerminProvider; the date list gets
            // no course passed in.
            centralTempDataStore.Instance().guidVonBookingForm = kurs.GuidKursID;
            return (kurs, person);
        }

        /// <summary>
        /// Casts each row of the card view to its date in view order; calling it again after a
        /// filter change returns the new set.
        /// </summary>
        static List<tblKursTimeline> Karten(KursTerminProvider termine)
        {
            var karten = Feld<ColumnView>(termine, "cardViewTerminliste");
            return Enumerable.Range(0, karten.RowCount).Select(i => (tblKursTimeline)karten.GetRow(i)).ToList();
        }

        static void WaehleKarte(KursTerminProvider termine, DateTime tag)
        {
            var karten = Feld<ColumnView>(termine, "cardViewTerminliste");
            // The list index is used as the row handle, and FindIndex gives -1 if no card starts
            // on that day, so the day must be one that is shown.
            karten.FocusedRowHandle = Karten(termine).FindIndex(t => t.StartTime.Date == tag);
        }

        [Fact]
        public void TheDateListShowsTheDatesFromTodayAndAllOfThemOnceTheBoxIsCleared()
        {
            var (kurs, _) = GewaehlterKurs("Salsa", Raum("Tanzhaus", "Saal A"));
            using (var termine = Zeige(new KursTerminProvider()))
            {
                // The from-today box is checked when the list opens, so only the day-1 and day-8
                // dates appear; sorting makes the check independent of card order.
                Assert.Equal(new[] { DateTime.Today.AddDays(1), DateTime.Today.AddDays(8) }, Karten(termine).Select(t => t.StartTime.Date).OrderBy(d => d));
                // Clearing the box brings the past date back as well, giving all three.
                Feld<CheckEdit>(termine, "chkTermineAbHeute").Checked = false;
                Assert.Equal(3, Karten(termine).Count);
            }
        }

        [Fact]
        public void CancellingADateWithAReasonCancelsItsBookingsToo()
        {
            var (kurs, person) = GewaehlterKurs("Zumba", Raum("Fitnesswerk", "Raum 1"));
            using (var termine = Zeige(new KursTerminProvider()))
            {
                // Day 1 is the middle of the three dates, so its booking is the second when the
                // bookings are ordered by start.
                WaehleKarte(termine, DateTime.Today.AddDays(1));
                // The navigation item opens the reason dialog changeText; the handler enters the
                // reason and confirms with OK.
                MitDialogen<changeText>(() => Waehle(termine, "navBarItemTerminStreichen"), grund =>
                {
                    Feld<TextEdit>(grund, "textEdit1").Text = "Trainerin krank";
                    Klick(grund, "btnOK");
                });
            }
            using (Session db = start.AusDerDatenbank())
            {
                // The cancelled date is found by course GUID and by its exact start at 18:00, the
                // time GewaehlterKurs gives every date.
                var termin = new XPQuery<tblKursTimeline>(db).Single(t => t.GuidKursID.GuidKursID == kurs.GuidKursID && t.StartTime == DateTime.Today.AddDays(1).AddHours(18));
                // A reason given marks the date cancelled, keeps the reason text and sets the
                // status to abgebrochen.
                Assert.Equal((true, "Trainerin krank", buchungsStatus.abgebrochen), (termin.KursGestrichen, termin.StreichungsGrund, termin.Status));
                var buchungen = new XPQuery<tblNMKurseTeilnehmer>(db).Where(b => b.RefIDtblTeilnehmer.TNID == person.TNID).ToList();
                // Only the booking on the day-1 date is marked cancelled; the past date and the
                // day-8 date keep false.
                Assert.Equal(new[] { false, true, false }, buchungen.OrderBy(b => b.RefIDtblKursTimeline.StartTime).Select(b => b.KursGestrichen));
            }
        }

        [Fact]
        public void ADateIsMovedToTheRoomPickedFromTheActiveRooms()
        {
            // The two rooms lie at different locations, so moving a date has to change its
            // location as well as its room.
            var alt = Raum("Yogaloft", "Klein");
            var neu = Raum("Yogaloft Süd", "Groß");
            var (kurs, _) = GewaehlterKurs("Vinyasa", alt);
            using (var termine = Zeige(new KursTerminProvider()))
            {
                WaehleKarte(termine, DateTime.Today.AddDays(8));
                MitDialogen<DropDownDecision>(() => Waehle(termine, "navBarItemLocation"), auswahl =>
                {
                    // The combo entries read "location - room"; the index is set directly and the
                    // dialog is confirmed through DialogResult rather than a click.
                    auswahl.selectedIndex = auswahl.comboList.IndexOf("Yogaloft Süd - Groß");
                    auswahl.DialogResult = DialogResult.OK;
                });
            }
            using (Session db = start.AusDerDatenbank())
            {
                // ToList before OrderBy sorts in memory after the XPO query has run.
                var termine = new XPQuery<tblKursTimeline>(db).Where(t => t.GuidKursID.GuidKursID == kurs.GuidKursID).ToList().OrderBy(t => t.StartTime).ToList();
                // Only the day-8 date, third by start, is in the new room; the other two stay in
                // the old one.
                Assert.Equal(new[] { alt.IDtblStandortDetails, alt.IDtblStandortDetails, neu.IDtblStandortDetails }, termine.Select(t => t.KursRaumID.IDtblStandortDetails));
                // The moved date's location follows the location of its new room.
                Assert.Equal(neu.tblKursstandorte.KursStandortID, termine[2].KursOrtID.KursStandortID);
            }
        }

        [Fact]
        public void AreaAndTrainerChangesAreRefusedWithAMessageWhileTheyAreNotAvailable()
        {
            GewaehlterKurs("Boxen", Raum("Boxclub", "Ring"));
            // The current setting is kept so the finally block can restore it for the other tests
            // of the collection.
            var filter = publicProperties.Instance().PropertiesClass.GebietsFilterAktiv;
            publicProperties.Instance().PropertiesClass.GebietsFilterAktiv = KursOrganizer.CProperties.gebietsFunktion.aus;
            try
            {
                using (var termine = Zeige(new KursTerminProvider()))
                {
                    WaehleKarte(termine, DateTime.Today.AddDays(1));
                    // With the area function off, the area item only shows this message and opens
                    // no dialog.
                    Assert.Equal(new List<string> { "Diese Funktion steht in Ihrer Konfiguration nicht zur Verfügung" }, MitDialogen(() => Waehle(termine, "navBarItemGebiet")));
                    // Under the same settings the trainer item also answers with a single message.
                    Assert.Equal(new List<string> { "Wird implementiert" }, MitDialogen(() => Waehle(termine, "navBarItemTrainer")));
                }
            }
            finally
            {
                publicProperties.Instance().PropertiesClass.GebietsFilterAktiv = filter;
            }
        }

        [Fact]
        public void TheOrderOfTheRoomsIsEditedInTheGridAndStored()
        {
            var raum = Raum("Musikschule", "Probenraum");
            // As the locations screen opens it (lblSortierung_Click).
            using (var sortieren = Zeige(new OrteVorSortieren()))
            {
                var grid = Feld<DevExpress.XtraGrid.GridControl>(sortieren, "dGVOrte");
                var zeilen = Feld<ColumnView>(sortieren, "gridSortierung");
                // The row of the new room is found by its key, because other tests add rooms too
                // and the row order is not fixed.
                int zeile = Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblKursortDetails)zeilen.GetRow(i)).IDtblStandortDetails == raum.IDtblStandortDetails);
                // Types 7 into the Reihenfolge cell of that row; the value is checked only after
                // the form is closed.
                Tippe(grid, zeile, "Reihenfolge", "7");
            }
            // Read after the using block has disposed the dialog, so the value must already be in
            // the database.
            Assert.Equal(7, start.AusDerDatenbank().GetObjectByKey<tblKursortDetails>(raum.IDtblStandortDetails).Reihenfolge);
        }

        [Fact]
        public void AWebRowOfAnUnscheduledCourseIsRebuiltFromItsCourseTypeOrDeleted()
        {
            // The web row refers to this course type by both its ID and repGuid; TeilnehmerLimit
            // 12 is the value the reload has to carry into MaxTeilnehmer.
            var pool = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Online-Kurs Excel", repGuid = Guid.NewGuid().ToString(), TeilnehmerLimit = 12 };
            pool.Save();
            // The old web settings are kept so the finally block can put them back.
            var web = globaleWerte.Instance().WebConnect;
            bool shop = globaleWerte.Instance().NutzeWebShop;
            // The web shop database: a setting points it at this machine.
            globaleWerte.Instance().WebConnect = start.Verbindung;
            globaleWerte.Instance().NutzeWebShop = true;
            try
            {
                // The web row is written through a session on the same connection, so it lands in
                // the database the editor reads.
                Session webDb = start.Verbindung.GetNewSession();
                // The name "alt" differs from the course type's name, so the reload visibly
                // replaces it.
                var zeile = new tblKursDetailsProc(webDb) { Kursname = "alt", unscheduledCourseIDFromKursPool = pool.IDKursPool, unscheduledCourseRepGuidFromKursPool = pool.repGuid };
                zeile.Save();
                using (var editor = Zeige(new UnscheduledCoursesEditor()))
                {
                    var zeilen = Feld<ColumnView>(editor, "gridView1");
                    // The row is focused by its Oid, since the web table may also hold rows from
                    // other tests.
                    zeilen.FocusedRowHandle = Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblKursDetailsProc)zeilen.GetRow(i)).Oid == zeile.Oid);
                    Klick(editor, "btnReloadFromKursPool");
                    var gelesen = start.AusDerDatenbank().GetObjectByKey<tblKursDetailsProc>(zeile.Oid);
                    // After the reload the name comes from KursBezeichung and MaxTeilnehmer from
                    // TeilnehmerLimit, here 12.
                    Assert.Equal(("Online-Kurs Excel", 12), (gelesen.Kursname, gelesen.MaxTeilnehmer));

                    Klick(editor, "btnDeleteRow");
                    // Deleting removes the row from the view and, as the next check shows, from
                    // the database too.
                    Assert.DoesNotContain(Enumerable.Range(0, zeilen.RowCount), i => ((tblKursDetailsProc)zeilen.GetRow(i)).Oid == zeile.Oid);
                    Assert.Null(start.AusDerDatenbank().GetObjectByKey<tblKursDetailsProc>(zeile.Oid));
                }
            }
            finally
            {
                globaleWerte.Instance().WebConnect = web;
                globaleWerte.Instance().NutzeWebShop = shop;
            }
        }

        [Fact]
        public void TheRichTextEditFormOfOffersInsertsAWebTagAtTheCaretAndAppliesASavedStyle()
        {
            // A style saved as the settings screen saves one (fonthelper.addFormat).
            using (var vorlage = new DevExpress.XtraRichEdit.RichEditControl { Text = "Muster" })
            {
                // Bold and Courier New are applied to the whole template text inside one update
                // block, which EndUpdateCharacters commits.
                var zeichen = vorlage.Document.BeginUpdateCharacters(vorlage.Document.Range);
                zeichen.Bold = true;
                zeichen.FontName = "Courier New";
                vorlage.Document.EndUpdateCharacters(zeichen);
                // The known formats are loaded first, so addFormat adds "Code" to the stored list
                // instead of starting from an empty one.
                MITETOR.Word.fonthelper.styles = new MITETOR.Word.FormatStyles { knownFormats = MITETOR.Word.fonthelper.getAllFormats(XpoDefault.Session) };
                // The format is stored under the name "Code", the caption the formats menu of the
                // edit form later shows.
                MITETOR.Word.fonthelper.addFormat(zeichen, "Code", XpoDefault.Session);
            }
            // As the offers screen sets it as the edit form of its description grid.
            using (var fenster = new Form())
            {
                // RTFEditForm is a control, so it is docked in a host form, and that form is shown
                // so its controls have handles.
                var form = new RTFEditForm { Dock = DockStyle.Fill };
                fenster.Controls.Add(form);
                Zeige(fenster);
                var text = Feld<DevExpress.XtraRichEdit.RichEditControl>(form, "richEditControl1");
                text.Text = "Hallo Welt";
                // The RichTextBox held in the field "box" is used to set the caret and to read the
                // selection font.
                var eingabe = Feld<RichTextBox>(text, "box");

                // The caret is placed at index 6, just before "Welt", with nothing selected.
                eingabe.Select(6, 0);
                Klick(form, "lblShowJSMarkupTags");
                var tags = Feld<DevExpress.XtraBars.PopupMenu>(form, "popupMenuJSMarkupTags");
                // Choosing the "<b></b>" entry inserts the tag at the caret, which turns "Hallo
                // Welt" into "Hallo <b></b>Welt".
                KlickAufEintrag(tags.ItemLinks.Select(l => l.Item).Single(i => i.Caption == "<b></b>"));
                Assert.Equal("Hallo <b></b>Welt", text.Text);

                // The first five characters, "Hallo", are selected before the formats menu is
                // opened through labelControl2.
                eingabe.Select(0, 5);
                Klick(form, "labelControl2");
                var stile = Feld<DevExpress.XtraBars.PopupMenu>(form, "popupMenuFormats");
                KlickAufEintrag(stile.ItemLinks.Select(l => l.Item).Single(i => i.Caption == "Code"));
                // The same five characters are selected again before their font is read.
                eingabe.Select(0, 5);
                // The font as this machine has it (it may stand in another for Courier New).
                Assert.Equal((true, new System.Drawing.Font("Courier New", 10).Name), (eingabe.SelectionFont.Bold, eingabe.SelectionFont.Name));
                // Indexes 6 to 8 hold "<b>", outside the styled range, so they must stay not bold.
                eingabe.Select(6, 3);
                Assert.False(eingabe.SelectionFont.Bold);
            }
        }

        [Fact]
        public void AnAreaChosenForADateIsAddedToItsAreasWhenTheAreaFilterIsOn()
        {
            // The areas as the settings page keeps them (btnSaveGebietsliste_Click), unless another test stored them first.
            if (KursOrganizer.globaleWerteZentralGebiete.Instance().GebieteClient.ClientConfiguration.Count == 0)
            {
                // The area list is serialized with BinaryFormatter and stored as the document
                // GebietsSettings; the singleton below is then expected to offer these names.
                var gebiete = new KursOrganizer.GebieteBindiglist();
                foreach (string name in new[] { "Nord", "Süd", "West" })
                    gebiete.ClientConfiguration.Add(new KursOrganizer.gebietsEintraege { Gebietsname = name });
                var speicher = new System.IO.MemoryStream();
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(speicher, gebiete);
                new centralStorageEngine(XpoDefault.Session) { DocName = "GebietsSettings", doc = speicher.ToArray() }.Save();
            }
            // The names come from whatever list is in effect, so the test holds whether it stored
            // them itself or another test did.
            var namen = KursOrganizer.globaleWerteZentralGebiete.Instance().GebieteClient.ClientConfiguration.Select(g => g.Gebietsname).ToList();
            var (kurs, _) = GewaehlterKurs("Judo", Raum("Dojo", "Matte"));
            var termin = kurs.KursTimeLine.Single(t => t.StartTime.Date == DateTime.Today.AddDays(1));
            // The day-1 date starts assigned to the first area; each name in the assignment ends
            // with ";".
            termin.GebietsZuordnung = namen[0] + ";";
            termin.Save();
            var filter = publicProperties.Instance().PropertiesClass.GebietsFilterAktiv;
            // The area filter is switched on, so the area item opens the assignment dialog instead
            // of a message.
            publicProperties.Instance().PropertiesClass.GebietsFilterAktiv = KursOrganizer.CProperties.gebietsFunktion.ein;
            try
            {
                using (var termine = Zeige(new KursTerminProvider()))
                {
                    WaehleKarte(termine, DateTime.Today.AddDays(1));
                    MitDialogen<changeGebietszuordnung>(() => Waehle(termine, "navBarItemGebiet"), auswahl =>
                    {
                        var liste = Feld<CheckedListBoxControl>(auswahl, "checkedListBoxControl1");
                        // The dialog opens with the first area ticked, taken from the stored
                        // assignment.
                        Assert.Equal(CheckState.Checked, liste.GetItemCheckState(0));
                        // Ticking the second area and confirming should add it after the first.
                        liste.SetItemCheckState(1, CheckState.Checked);
                        Klick(auswahl, "btnOK");
                    });
                }
            }
            finally
            {
                publicProperties.Instance().PropertiesClass.GebietsFilterAktiv = filter;
            }
            // The stored assignment is the first and the second name, each followed by ";", for
            // example "Nord;Süd;" when this test's list is in use.
            Assert.Equal(namen[0] + ";" + namen[1] + ";", start.AusDerDatenbank().GetObjectByKey<tblKursTimeline>(termin.AutoIDKursDates).GebietsZuordnung);
        }

        [Fact]
        public void CommunicationOpensTheLetterEditorForTheParticipantsOfTheDateOnlyForUsersWithTheRight()
        {
            var (kurs, person) = GewaehlterKurs("Karate", Raum("Budohalle", "Halle 3"));
            try
            {
                // Rights to emails and letters are removed for the first attempt; MitRechten
                // without an argument restores full rights, here and again in finally.
                start.MitRechten(r => r.KommunikationsrechteEmailUndBriefe = KursOrganizer.UserProperties.Rechte.nein);
                using (var termine = Zeige(new KursTerminProvider()))
                {
                    WaehleKarte(termine, DateTime.Today.AddDays(8));
                    // Without the right, the communication item shows only the no-rights message.
                    Assert.Equal(new List<string> { TranslationStrings.TLS_SiehabenKeineRechte }, MitDialogen(() => Waehle(termine, "navBarItemKommunikation")));

                    start.MitRechten();
                    // With full rights no message appears, and the letter editor form is left
                    // open.
                    Assert.Empty(MitDialogen(() => Waehle(termine, "navBarItemKommunikation")));
                    var editor = Application.OpenForms.OfType<MITETOR.userControls.K3WordEditorWrapperCentralKursListe>().Single();
                    var werte = globaleWerteTextEditor.Instance();
                    // The editor receives the course GUID and the caller CentralTermineWordList
                    // through the text editor singleton.
                    Assert.Equal((kurs.GuidKursID, globaleWerteTextEditor.FormCaller.CentralTermineWordList), (werte.guidKurs, werte.formCaller));
                    // Only the participant booked on the day-8 date is passed on.
                    Assert.Equal(new[] { person.TNID }, werte.teilnehmerIDListe);
                    // The editor is closed so it does not stay among the open forms for later
                    // tests.
                    editor.Close();
                }
            }
            finally
            {
                start.MitRechten();
            }
        }

        [Fact]
        public void TheSeminarPortalTextOfACourseTypeIsEditedFromItsStoredTextAndSavedAtOnce()
        {
            // A unique name keeps this course type apart from those of other tests;
            // semigatorDescription holds the portal text the editor should start from.
            var pool = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Excel " + Guid.NewGuid().ToString("N").Substring(0, 8), Aktiv = true, UmsatzsteuerWert = 19, repGuid = Guid.NewGuid().ToString(), semigatorDescription = "Tabellen für Einsteiger" };
            pool.Save();
            // The screen saves a course type only with a tariff ticked.
            new tblNMKurseTarife(XpoDefault.Session) { RefToKursPool = pool, RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Tarif " + pool.KursBezeichung, BasePrice = 50m, UmsatzsteuerWert = 19, aktiv = true, tarifDefinition = tblMitgliedschaft.tarifArt.nurBeiKursbuchung, repGuid = Guid.NewGuid().ToString() } }.Save();
            // Opens the course types screen through navigation; MitDialogen answers any message
            // shown while it opens.
            MitDialogen(() => DevExpress.Metro.Navigation.Navigation.GoTo<frmKursStore>(null));
            using (var grundlagen = Application.OpenForms.OfType<frmKursStore>().Last())
            {
                var liste = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(grundlagen, "gridKursStore");
                // The row is found by IDKursPool among the data rows; the as-cast gives null for
                // rows that are not course types, so they never match.
                MitDialogen(() => KlickeZeile(Feld<DevExpress.XtraGrid.GridControl>(grundlagen, "dGVKursStore"), Enumerable.Range(0, liste.DataRowCount).Single(i => (liste.GetRow(i) as tblKursPool)?.IDKursPool == pool.IDKursPool)));
                // Switches to the tab that holds the portal text button.
                Reiter(grundlagen, "xtraTabOptikUndInhalt");
                // "No" to taking the description as the base: the editor starts from the stored portal text.
                string vorher = null;
                // DialogResult.No is the answer given to the question asked before the editor
                // opens; the handler then edits inside the reduced HTML editor.
                var fragen = MitDialogen<frmReducedHTMLEdit>(() => Klick(grundlagen, "btnSemigatorText"), editor =>
                {
                    var text = Feld<MemoEdit>(editor, "memoEdit1");
                    vorher = text.Text;
                    text.SelectionStart = 0;
                    // The first 8 characters, "Tabellen", are selected and wrapped in strong tags.
                    text.SelectionLength = 8;
                    Klick(editor, "btnMarkStrong");
                    Klick(editor, "btnOK");
                }, DialogResult.No);
                // Exactly one question was asked, and the editor started with the stored portal
                // text rather than the description.
                Assert.Equal((1, "Tabellen für Einsteiger"), (fragen.Count, vorher));
                // Saving the course type raises no message.
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
            // The stored text now has the first word wrapped in strong tags.
            Assert.Equal("<strong>Tabellen</strong> für Einsteiger", start.AusDerDatenbank().GetObjectByKey<tblKursPool>(pool.IDKursPool).semigatorDescription);
        }

        [Fact]
        public void AStoredSmsOfAPersonIsShownReadOnlyWithItsDateAndSender()
        {
            // A random suffix on the surname keeps the person unique in the address book list.
            var person = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Frau", Vorname = "Ute", Nachname = "Sms" + Guid.NewGuid().ToString("N").Substring(0, 6), Participant = true, Payer = true };
            person.DisplayName = person.Nachname + ", Ute";
            person.Save();
            // A fixed time, so the text shown can be compared exactly with the expected string.
            var tag = new DateTime(2026, 11, 3, 10, 15, 0);
            // The .sms extension is what later picks this document out of the person's document
            // list.
            new centralGeneratedDocuments(XpoDefault.Session) { RefTotblTeilnehmerGD = person, docExt = ".sms", DocName = "SMS", topic = "Terminerinnerung", RtfText = "Ihr Kurs beginnt morgen", docDate = tag, Creator = "admin" }.Save();
            // What MainFrm does at start, after the login; then the address book as the navigation opens it, the person is loaded from its list and the document opened.
            K3Daten.nations.fillNationsList();
            // Loads the participant list that the address book's list control shows.
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            // With no navigation host, the next lines expect the address book to open in a form of
            // its own that is then the last open form.
            DevExpress.Metro.Navigation.Navigation.Host = null;
            DevExpress.Metro.Navigation.Navigation.GoTo<Participants>(null);
            Application.DoEvents();
            using (var fenster = Application.OpenForms.Cast<Form>().Last())
            {
                var adressbuch = fenster.Controls.OfType<Participants>().Single();
                // Refreshing makes the address book show the person added by this test.
                Waehle(adressbuch, "refreshToolStripMenuItem1");
                var liste = Feld<CustomerListUserControl>(adressbuch, "customerListUserControl2");
                liste.gridViewTeilnehmerListe.FocusedRowHandle = Enumerable.Range(0, liste.gridViewTeilnehmerListe.RowCount).Single(i => ((tblTeilnehmer)liste.gridViewTeilnehmerListe.GetRow(i)).TNID == person.TNID);
                // Clicking the list loads the focused person, including their documents.
                KlickAuf(liste.dGVTeilnehmerliste);
                var dokumente = Feld<ColumnView>(adressbuch, "gridDocs");
                // The SMS document is picked by its extension.
                dokumente.FocusedRowHandle = Enumerable.Range(0, dokumente.RowCount).Single(i => ((customerDocumentsRepresentation)dokumente.GetRow(i)).docExt == ".sms");
                (string, string, bool) gezeigt = default;
                MitDialogen<frmMemoTextEdit>(() => Klick(adressbuch, "lblOpenDok"), sms =>
                {
                    gezeigt = (sms.Text, Feld<MemoEdit>(sms, "memoEdit1").Text, Feld<MemoEdit>(sms, "memoEdit1").Enabled);
                    sms.DialogResult = DialogResult.Cancel;
                });
                // The caption is "SMS Text", and the memo shows the text, " vom: ", the date
                // formatted by the current culture, " von: " and the creator; the memo is
                // disabled, so the text cannot be edited.
                Assert.Equal(("SMS Text", "Ihr Kurs beginnt morgen vom: " + tag + " von: admin", false), gezeigt);
            }
        }

        [Fact]
        public void AllActiveRoomsAddedToOneCourseTypeAreCopiedAndPastedIntoTheRoomLimitsOfAnother()
        {
            // A unique location name keeps this room apart from the rooms of other tests.
            var raum = Raum("Halle " + Guid.NewGuid().ToString("N").Substring(0, 6), "Gymnastikraum");
            var erste = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Zumba" };
            var zweite = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Step" };
            erste.Save();
            zweite.Save();
            // As the course types screen opens it (teilnehmerzahlÜberarbeitenToolStripMenuItem_Click), once a chosen course type.
            using (var dialog = Zeige(new KursStoreParticipantsNumberEdit(new List<tblKursPool> { erste })))
            {
                // Adding all rooms fills the first course type's limits with every active room;
                // the copy menu then keeps them for the next dialog.
                Klick(dialog, "btnAddAllRooms");
                Menue(dialog, "kopiereDatenToolStripMenuItem");
            }
            using (var dialog = Zeige(new KursStoreParticipantsNumberEdit(new List<tblKursPool> { zweite })))
            {
                // Pasting fills the second course type's dialog with the copied limits.
                Menue(dialog, "einfügenDerDatenToolStripMenuItem");
                // Saving asks exactly one question, which is answered Yes.
                Assert.Single(MitDialogen(() => Klick(dialog, "simpleButton1"), DialogResult.Yes));
            }
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblKursPool>(zweite.IDKursPool);
            // The stored AbweichendeMaxTeilnehmer value is converted back into the list of
            // per-room limits.
            var limits = KursOrganizer.globaleWerteZentral.Instance().AbweichendeMaxTNLocations(gespeichert.AbweichendeMaxTeilnehmer).ClientConfiguration;
            // There is one limit per active room in the whole database, not only per room of this
            // test.
            Assert.Equal(new XPQuery<tblKursortDetails>(XpoDefault.Session).Count(r => r.Aktiv), limits.Count);
            var eigener = Assert.Single(limits, l => l.locID == raum.IDtblStandortDetails);
            // The limit of this test's room carries its location ID and a participant count of 1.
            Assert.Equal((raum.tblKursstandorte.KursStandortID, 1), (eigener.locOrtID, eigener.anzahlTeilnehmer));
        }

        [Fact]
        public void ARollingStartFromAChosenUnitRotatesTheAreasAndLessonContentsToBeginThere()
        {
            var gebiete = new KursOrganizer.GebietKursZuordnung();
            foreach (string name in new[] { "Theorie", "Praxis", "Prüfung" })
                gebiete.ClientConfiguration.Add(new KursOrganizer.GebietsZuordnungKurseinheiten { NameDerGebietszuordnung = name });
            // The table from createStundenbeschreibung begins with one row, whose Lerninhalt is
            // set; rows 2 and 3 are added with their unit numbers.
            var stunden = tblKursTimeline.createStundenbeschreibung();
            stunden.Rows[0]["Lerninhalt"] = "Grundlagen";
            stunden.Rows.Add(2, "Übungen", "", "");
            stunden.Rows.Add(3, "Test", "", "");
            // AnzahlEinheiten 3 matches the three areas and the three lesson rows, stored in the
            // string forms the course type keeps.
            var kurs = new tblKursPool(XpoDefault.Session)
            {
                AnzahlEinheiten = 3,
                StundenZuordnungFachgebiete = KursOrganizer.globaleWerteZentralGebiete.Instance().convertGebietsKursZuordnung(gebiete),
                StundenEinzelbeschreibungen = tblKursPool.getStringFromStundenbeschreibungen(stunden),
            };
            using (var auswahl = new frmRoulierendeErsteEinheitWaehlen())
            {
                // The form is loaded with the course type before it is shown.
                auswahl.loadForm(kurs);
                Zeige(auswahl);
                // Row 1 is the second unit, "Praxis", chosen as the new first unit.
                KlickeZeile(Feld<DevExpress.XtraGrid.GridControl>(auswahl, "dGVGebietsZuordnung"), 1);
                Klick(auswahl, "btnAccept");
                Assert.Equal(DialogResult.OK, auswahl.DialogResult);
                // Starting at "Praxis", the areas rotate to "Praxis", "Prüfung", "Theorie" and are
                // renumbered 1 to 3.
                Assert.Equal(new[] { ("Praxis", 1), ("Prüfung", 2), ("Theorie", 3) }, auswahl.gebietsListCopy.ClientConfiguration.Select(g => (g.NameDerGebietszuordnung, g.nummerDerKursEinheit)));
                // The lesson contents rotate the same way, so the content of unit 2 comes first.
                Assert.Equal(new object[] { "Übungen", "Test", "Grundlagen" }, auswahl.dtRoulierend.Rows.Cast<System.Data.DataRow>().Select(r => r["Lerninhalt"]));
            }
        }
    }
}
