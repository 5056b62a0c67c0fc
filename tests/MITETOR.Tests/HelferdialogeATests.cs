/*
 * These are UI-level tests of the helper dialogs. They cover to-do entry, the course-type and
 * course-date agenda editors, the credit-point and unit-length grids, the custom data, survey and
 * to-do list editors, the global waiting list with its input dialog and stored views, and the
 * instalment list. Each test builds its records through XpoDefault.Session and opens a form
 * through the Bedienung helpers. It sets controls by their field names, clicks, and answers any
 * message boxes through MitDialogen. It then checks either the open form or the records read back
 * through the session that start.AusDerDatenbank returns. Records from other tests stay in the
 * same database, so every lookup filters by a fresh GUID, name or key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using K3Daten.Data;
using MITETOR.classes;
using MITETOR.helperForms;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>Helper dialogs: to-dos, agenda, credit points, custom data lists, the global waiting list.</summary>
    [Collection("Programm")]
    public class HelferdialogeATests
    {
        /// <summary>
        /// The program fixture shared by the "Programm" collection. Tests read stored data back
        /// through its AusDerDatenbank sessions and take the logged-in user from Benutzer.
        /// </summary>
        readonly Programmstart start;

        /// <summary>
        /// xUnit passes in the collection's shared Programmstart instance. Every test in the
        /// "Programm" collection gets the same object, and xUnit runs those tests one after
        /// another, not in parallel.
        /// </summary>
        public HelferdialogeATests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>A course type with the given units and a planned course of it with one date a unit, from tomorrow at 09:00.</summary>
        static tblKursTimelineMainEntry Kurs(int einheiten, string name = "Pilates")
        {
            // Every record here goes through the default session. The dialogs under test see them
            // there, and the checks read them back from the database.
            Session session = XpoDefault.Session;
            // The fresh repGuid makes each course type distinct even when two tests pick the same
            // name.
            var pool = new tblKursPool(session) { KursBezeichung = name, AnzahlEinheiten = einheiten, repGuid = Guid.NewGuid().ToString() };
            pool.Save();
            // The course starts as planned (geplant) and takes its number from the name plus "-1".
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = name, DisplayedKursName = name, Kursnummer = name + "-1", KursIDReftblKursPool = pool, Status = buchungsStatus.geplant };
            // One date per unit, a week apart. With einheiten = 2, the dates run tomorrow
            // 09:00–12:00 and tomorrow + 7 days 09:00–12:00.
            for (int i = 0; i < einheiten; i++)
            {
                var termin = new tblKursTimeline(session) { StartTime = DateTime.Today.AddDays(1 + 7 * i).AddHours(9), EndTime = DateTime.Today.AddDays(1 + 7 * i).AddHours(12), KursIDReftblKursPool = pool };
                kurs.KursTimeLine.Add(termin);
            }
            // The course's overall span is taken from its dates. In the two-unit example it starts
            // tomorrow at 09:00 and ends a week later at 12:00.
            kurs.StartTime = kurs.KursTimeLine.Min(t => t.StartTime);
            kurs.EndTime = kurs.KursTimeLine.Max(t => t.EndTime);
            kurs.Save();
            // The dates are saved after the course so each one refers to a stored course.
            foreach (var t in kurs.KursTimeLine) t.Save();
            return kurs;
        }

        [Fact]
        public void AnInternalToDoIsSavedForTheHiddenCourseOfInternalAppointmentsWithItsFixedDate()
        {
            // MainFrm sets the GUID of the internal appointments course at start.
            publicProperties.Instance().PropertiesClass.GuidInternalCourses = Guid.NewGuid().ToString();
            // With false, the dialog shows no course grid, and the to-do goes to the hidden course
            // of internal appointments.
            using (var dialog = Zeige(new AddToDoItem(false)))
            {
                Feld<TextEdit>(dialog, "DescriptionTextEdit").Text = "Beamer reparieren";
                // A fixed date, checked below as FixedScheduledDate with the matching output mode.
                Feld<DateEdit>(dialog, "dateEdit1").DateTime = new DateTime(2027, 3, 1);
                Klick(dialog, "btnSave");
                // OK shows that the save went through without a message box.
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            using (Session db = start.AusDerDatenbank())
            {
                // The GUID set above is the key of that hidden course, so finding it proves the
                // dialog created it under that GUID.
                var intern = db.GetObjectByKey<tblKursTimelineMainEntry>(Guid.Parse(publicProperties.Instance().PropertiesClass.GuidInternalCourses));
                // The hidden course carries exactly one date, named "Initial Eintrag"; Single
                // fails on zero or several.
                Assert.Equal(("internal Appointments", "Initial Eintrag"), (intern.Kursname, intern.KursTimeLine.Single().Kursname));
                var todo = new XPQuery<ToDoListsForCourses>(db).Single(t => t.Description == "Beamer reparieren");
                // A free-text to-do with a fixed date is stored with the text value type and the
                // FixedScheduledDate output mode.
                Assert.Equal((intern.GuidKursID, new DateTime(2027, 3, 1), ToDoListsForCourses.stateDateToShow.FixedScheduledDate, CustomDataExtensions.datatypes.text),
                    (todo.CourseReference.GuidKursID, todo.FixedScheduledDate, todo.UsedOutPut, todo.valueType));
            }
        }

        [Fact]
        public void ACourseToDoNeedsACoursePickedInTheGridAndKeepsItsDaysBeforeTheStart()
        {
            var kurs = Kurs(2, "Aquafit");
            // The central course cache is reloaded after the new course was saved, so the dialog's
            // grid can list it.
            centralTempDataStore.Instance().loadCourses(true);
            using (var dialog = Zeige(new AddToDoItem(true)))
            {
                Feld<TextEdit>(dialog, "DescriptionTextEdit").Text = "Schwimmhalle buchen";
                Feld<SpinEdit>(dialog, "spinDaysBeforeCourseStart").EditValue = 3;
                // Saving with no course picked produces exactly this one message and nothing else.
                Assert.Equal(new List<string> { "Bitte wählen Sie erst einen Kurs aus" }, MitDialogen(() => Klick(dialog, "btnSave")));

                var kurse = Feld<GridView>(dialog, "advBandedGridaktuelleKurse");
                // Searches the grid rows for the new course. Single fails if it is missing or
                // listed twice, so the index clicked is the new course's own row.
                KlickeZeile(Feld<DevExpress.XtraGrid.GridControl>(dialog, "gridControl1"), Enumerable.Range(0, kurse.RowCount).Single(i => ((tblKursTimelineMainEntry)kurse.GetRow(i)).GuidKursID == kurs.GuidKursID));
                // Once a course is picked, saving raises no message at all.
                Assert.Empty(MitDialogen(() => Klick(dialog, "btnSave")));
            }
            using (Session db = start.AusDerDatenbank())
            {
                var todo = new XPQuery<ToDoListsForCourses>(db).Single(t => t.Description == "Schwimmhalle buchen");
                // The spin value 3 is kept as days before the course start. The days before the
                // end stay 0, and the output mode is BeforeKursStart.
                Assert.Equal((kurs.GuidKursID, 3, 0, ToDoListsForCourses.stateDateToShow.BeforeKursStart),
                    (todo.CourseReference.GuidKursID, todo.ToDoListDaysBeforeCourseStart, todo.ToDoListDaysBeforeCourseEnds, todo.UsedOutPut));
            }
        }

        [Fact]
        public void TheAgendaOfACourseTypeGetsAnItemPerUnitThatCanBeReopenedAndDeleted()
        {
            // A three-unit course type, so units 1 to 3 can be picked in the editor.
            var pool = Kurs(3, "Rhetorik").KursIDReftblKursPool;
            using (var editor = Zeige(new AgendaEditor(pool)))
            {
                // Unit 2 of the three.
                Feld<LookUpEdit>(editor, "leCourseUnit").EditValue = 2;
                // The time editors are given a date of 1901-01-01. The check below expects only
                // the time of day to be kept.
                Feld<TimeEdit>(editor, "timeEditStartTime").EditValue = new DateTime(1901, 1, 1, 10, 0, 0);
                Feld<TimeEdit>(editor, "timeEditEndTime").EditValue = new DateTime(1901, 1, 1, 11, 30, 0);
                Feld<CheckEdit>(editor, "checkEditIsPauseTime").Checked = true;
                // Saving an item of the course type's agenda shows it as the only grid row.
                Klick(editor, "lblSave");

                var liste = Feld<GridView>(editor, "gridView1");
                Assert.Equal(1, liste.RowCount);
                var eintrag = new XPQuery<AgendaEditorKurspool>(start.AusDerDatenbank()).Single(a => a.PoolReference.IDKursPool == pool.IDKursPool);
                // The stored times sit on 1753-01-01, so 10:00 and 11:30 keep their time of day
                // whatever date the editor held. The pause flag and unit 2 are stored as given.
                Assert.Equal((2, new DateTime(1753, 1, 1, 10, 0, 0), new DateTime(1753, 1, 1, 11, 30, 0), true),
                    (eintrag.LessonNumber, eintrag.StartTimeAgenda, eintrag.EndTimeAgenda, eintrag.IsPauseTime));

                // After clearing the form for a new record, the double-click on row 0 has to load
                // the saved item back in, which shows as unit 2 reappearing.
                Klick(editor, "lblNeuerDatensatz");
                DoppelKlick(Feld<DevExpress.XtraGrid.GridControl>(editor, "gridControl1"), 0);
                Assert.Equal(2, Feld<LookUpEdit>(editor, "leCourseUnit").EditValue);

                // Deleting asks one question. Answering Yes removes the item from both the grid
                // and the database.
                var fragen = MitDialogen(() => Klick(editor, "lblDelete"), DialogResult.Yes);
                Assert.Single(fragen);
                Assert.Equal(0, liste.RowCount);
                Assert.Empty(new XPQuery<AgendaEditorKurspool>(start.AusDerDatenbank()).Where(a => a.PoolReference.IDKursPool == pool.IDKursPool));
            }
        }

        [Fact]
        public void TheCourseDatesGetTheAgendaOfTheirCourseTypeWithTheOffsetsWithinEachUnit()
        {
            var kurs = Kurs(2, "Erste Hilfe");
            var pool = kurs.KursIDReftblKursPool;
            var termine = kurs.KursTimeLine.OrderBy(t => t.StartTime).ToList();
            // An old agenda item already on the first date. It shows whether syncing keeps or
            // replaces what the dates have.
            var alt = new AgendaEditorKursTimeline(XpoDefault.Session) { TimelineReference = termine[0], LessonNumber = 1, StartTimeAgenda = termine[0].StartTime, Content = "alt" };
            alt.Save();
            using (var editor = Zeige(new AgendaEditor(termine)))
            {
                // Without an agenda of the course type nothing is rebuilt, and the dates keep theirs.
                Assert.Equal(2, MitDialogen(() => Klick(editor, "labelControlSyncAgenda"), DialogResult.Yes).Count);
                Assert.Equal(1, Feld<GridView>(editor, "gridView1").RowCount);
            }
            // The course type's agenda: unit 1 at 09:00 and 10:15, unit 2 at 09:00, each an hour
            // long and stored on the 1753 date.
            foreach (var (einheit, stunde, minute) in new[] { (1, 9, 0), (1, 10, 15), (2, 9, 0) })
                new AgendaEditorKurspool(XpoDefault.Session) { PoolReference = pool, LessonNumber = einheit, StartTimeAgenda = new DateTime(1753, 1, 1, stunde, minute, 0), EndTimeAgenda = new DateTime(1753, 1, 1, stunde + 1, minute, 0), Content = "Teil " + einheit }.Save();

            // Opened again once the course type has an agenda. Before syncing, only the old item
            // is listed.
            using (var editor = Zeige(new AgendaEditor(termine)))
            {
                Assert.Equal(1, Feld<GridView>(editor, "gridView1").RowCount);
                var fragen = MitDialogen(() => Klick(editor, "labelControlSyncAgenda"), DialogResult.Yes);
                Assert.Equal(2, fragen.Count);
                // After syncing, the grid has three rows, one per item of the course type's
                // agenda. The old item is no longer among them.
                Assert.Equal(3, Feld<GridView>(editor, "gridView1").RowCount);
            }
            // ToList brings the rows into memory first, so the ordering and the tuple projection
            // run on the loaded objects.
            var neu = new XPQuery<AgendaEditorKursTimeline>(start.AusDerDatenbank()).Where(a => a.TimelineReference.GuidKursID.GuidKursID == kurs.GuidKursID).ToList()
                .OrderBy(a => a.StartTimeAgenda).Select(a => (a.Content, a.StartTimeAgenda, a.TimelineReference.AutoIDKursDates)).ToList();
            // Each unit's items land on that unit's date, offset from its start. Unit 1's 10:15
            // item is 75 minutes after 09:00, so it lands on the first date at 10:15. "alt" is
            // gone.
            Assert.Equal(new[]
            {
                ("Teil 1", termine[0].StartTime, termine[0].AutoIDKursDates),
                ("Teil 1", termine[0].StartTime.AddMinutes(75), termine[0].AutoIDKursDates),
                ("Teil 2", termine[1].StartTime, termine[1].AutoIDKursDates),
            }, neu);
        }

        [Fact]
        public void CreditPointsPerLessonAreEnteredIntoTheCallersListOneRowAUnit()
        {
            var pool = Kurs(3, "Fortbildung").KursIDReftblKursPool;
            // As the course types screen opens it (txtDifferentCourseUnits_ButtonClick).
            CreditPointDetailsList punkte = pool.getCreditPointInformationPerLesson(pool.CreditPointInformationPerLesson);
            using (var editor = Zeige(new CreditPointEditorCoursePool(punkte, pool.AnzahlEinheiten)))
            {
                var grid = Feld<DevExpress.XtraGrid.GridControl>(editor, "dgvCreditpointEditor");
                // Row 1 is unit 2. The expected 2.5 shows that "2,5" is read with a comma as the
                // decimal separator.
                Tippe(grid, 1, "CreditPoints", "2,5");
                Klick(editor, "btnSaveAndExit");
                Assert.Equal(DialogResult.OK, editor.DialogResult);
            }
            // Each of the three units gets a row. The rows not typed into stay at 0.
            Assert.Equal(new[] { (1, 0m), (2, 2.5m), (3, 0m) }, punkte.CreditPointsList.Select(p => (p.UnitNumber, p.CreditPoints)));
        }

        /// <summary>
        /// Builds a to-do list of text items, each due two days before the course start.
        /// </summary>
        static toDoList ToDos(params string[] punkte)
        {
            var liste = new toDoList();
            foreach (string punkt in punkte)
                liste.ToDoList.Add(new CustomDataExtensions { Description = punkt, valueType = CustomDataExtensions.datatypes.text, ToDoListDaysBeforeCourseStart = 2 });
            return liste;
        }

        [Fact]
        public void TheToDoListOfACourseTypeIsCopiedToAllOtherCourseTypesButNotToItself()
        {
            // Two course types: eigene, whose editor is opened, and andere, which receives the
            // copy.
            var eigene = Kurs(1, "Kochen").KursIDReftblKursPool;
            var andere = Kurs(1, "Backen").KursIDReftblKursPool;
            // As the course types screen opens it (btnToDoList_Click).
            using (var editor = Zeige(new EditCustomDataExtension(ToDos("Zutaten bestellen"), eigene.IDKursPool)))
            {
                // The edit made in the grid before copying is what reaches the other course type.
                Tippe(Feld<DevExpress.XtraGrid.GridControl>(editor, "gridControl1"), 0, "Description", "Zutaten und Schürzen bestellen");
                // Copying to all course types asks one question, answered Yes.
                Assert.Single(MitDialogen(() => Klick(editor, "btnCopySurveyToAllKursPoolItems"), DialogResult.Yes));
            }
            using (Session db = start.AusDerDatenbank())
            {
                var gelesen = db.GetObjectByKey<tblKursPool>(andere.IDKursPool);
                Assert.Equal("Zutaten und Schürzen bestellen", gelesen.getToDoListInformation(gelesen.ToDoListInformation).ToDoList.Single().Description);
                // The copy leaves out the editor's own course type, whose to-do list field stays
                // empty because the editor never saved it there.
                Assert.True(string.IsNullOrEmpty(db.GetObjectByKey<tblKursPool>(eigene.IDKursPool).ToDoListInformation));
            }
        }

        [Fact]
        public void TheToDoListIsAppliedToTheCoursesOfThisCourseTypeWhenTheUserAnswersNo()
        {
            var eigener = Kurs(1, "Segeln");
            var fremder = Kurs(1, "Rudern");
            // Opened on the course type of eigener. fremder's course belongs to another type.
            using (var editor = Zeige(new EditCustomDataExtension(ToDos("Boote prüfen"), eigener.KursIDReftblKursPool.IDKursPool)))
            {
                int frage = 0;
                // The first question is answered Yes and every later one No. Exactly two come up,
                // and with this pair the list reaches only the courses of this course type.
                var fragen = MitDialogen(() => Klick(editor, "btnCopyToAllCourses"), f => { if (frage++ == 0) f.DialogResult = DialogResult.Yes; else f.DialogResult = DialogResult.No; return true; });
                Assert.Equal(2, fragen.Count);
            }
            using (Session db = start.AusDerDatenbank())
            {
                var kurs = db.GetObjectByKey<tblKursTimelineMainEntry>(eigener.GuidKursID);
                Assert.Equal("Boote prüfen", kurs.getToDoListInformation(kurs.ToDoListInformation).ToDoList.Single().Description);
                // The course of the other type gets no to-do list.
                Assert.True(string.IsNullOrEmpty(db.GetObjectByKey<tblKursTimelineMainEntry>(fremder.GuidKursID).ToDoListInformation));
            }
        }

        [Fact]
        public void TheSurveyOfOneCourseTypeIsCopiedAndPastedIntoTheExtraDataOfAnother()
        {
            var quelle = new AdditionalPrices();
            // The source holds a survey question (CustomDataSurvey), not an extra-data item.
            quelle.CustomDataSurvey.Add(new CustomDataExtensions { Description = "Wie zufrieden waren Sie?", valueType = CustomDataExtensions.datatypes.integerNumber });
            var ziel = new AdditionalPrices();
            // With true, this editor works on the survey list, and copying from it takes that
            // question along. The copied content outlives this dialog and is pasted into a second
            // one.
            using (var umfrage = Zeige(new EditCustomDataExtension(quelle, 1, true)))
                Klick(umfrage, "btnCopy");
            using (var zusatz = Zeige(new EditCustomDataExtension(ziel, 2)))
            {
                // Pasting into the target editor adds the one copied question as a grid row.
                Klick(zusatz, "btnPaste");
                Assert.Equal(1, Feld<GridView>(zusatz, "gridView1").RowCount);
                Klick(zusatz, "btnSave");
                Assert.Equal(DialogResult.OK, zusatz.DialogResult);
                // The pasted question ends up in the target's extra data (CustomDataExtension),
                // and saving returns OK.
                Assert.Equal("Wie zufrieden waren Sie?", zusatz.baseExtension.CustomDataExtension.Single().Description);
            }
        }

        /// <summary>A participant, and a course of a course type in a room of a location.</summary>
        static (tblTeilnehmer, tblKursTimelineMainEntry) TeilnehmerUndKurs(string name)
        {
            Session session = XpoDefault.Session;
            // A participant record (Participant = true) with the given surname.
            var person = new tblTeilnehmer(session) { Vorname = "Lena", Nachname = name, DisplayName = name + ", Lena", Participant = true };
            person.Save();
            var standort = new tblKursstandorte(session) { Standort = "Studio " + name, Standortname = "Studio " + name, Aktiv = true };
            standort.Save();
            // The room points to its location through both tblKursstandorte and
            // refTotblKurstandorte. The waiting list below reads the location through
            // tblKursstandorte.
            var raum = new tblKursortDetails(session) { Raum = "Tanzsaal " + name, Aktiv = true, tblKursstandorte = standort, refTotblKurstandorte = standort };
            raum.Save();
            var kurs = Kurs(2, "Tango " + name);
            kurs.KursRaumID = raum;
            // The two-unit course gets the room and the waiting-list status.
            kurs.Status = buchungsStatus.Warteliste;
            kurs.Save();
            return (person, kurs);
        }

        [Fact]
        public void AWaitingListEntryForAParticipantAndCourseIsSavedWithTheCourseTheBookingScreenLooksFor()
        {
            var (person, kurs) = TeilnehmerUndKurs("Brandt");
            // As the booking screen opens it (teilnehmereintragZurGlobalenWartelisteMitDiesemKursHinzufügen…).
            using (var eingabe = new GlobalWaitingListInput())
            {
                // loadForm with the participant and the course runs before the form is shown.
                eingabe.loadForm(person, kurs);
                Zeige(eingabe);
                Feld<TextEdit>(eingabe, "txtHeadline").Text = "Möchte in den Kurs";
                Feld<DateEdit>(eingabe, "dateEditWiedervorlage").DateTime = new DateTime(2027, 1, 15);
                Klick(eingabe, "btnSave");
                Assert.Equal(DialogResult.OK, eingabe.DialogResult);
            }
            using (Session db = start.AusDerDatenbank())
            {
                var eintrag = new XPQuery<tblGlobalWaitingList>(db).Single(w => w.idTeilnehmer == person.TNID);
                // The entry gets its course type from the course's pool and its location from the
                // course's room. AufgenommenVon is the login of the user the fixture logged in.
                Assert.Equal(("Möchte in den Kurs", kurs.KursIDReftblKursPool.IDKursPool, kurs.KursRaumID.tblKursstandorte.KursStandortID, new DateTime(2027, 1, 15), start.Benutzer.Loginname),
                    (eintrag.Headline, eintrag.idKursart, eintrag.idLocation, eintrag.TerminFindenZum, eintrag.AufgenommenVon));
                // The booking screen lists open entries of a course by this field (Booking.LoadForm.cs).
                Assert.Single(new XPQuery<tblGlobalWaitingList>(db).Where(w => w.Erledigt == false && w.GuidSpeziellerKurs == kurs.GuidKursID));
            }
        }

        [Fact]
        public void PickingACourseForAWaitingListEntryFillsItsCourseTypeAndLocationWhichStayWhenTheCourseIsCleared()
        {
            var (person, kurs) = TeilnehmerUndKurs("Weber");
            using (var eingabe = new GlobalWaitingListInput())
            {
                // Opened with the participant only, so the course, course type and location start
                // unset.
                eingabe.loadForm(person);
                Zeige(eingabe);
                // Setting the course lookup fills the course type and location lookups from that
                // course.
                Feld<LookUpEdit>(eingabe, "leSpeziellerKurs").EditValue = kurs.GuidKursID;
                Assert.Equal(kurs.KursIDReftblKursPool.IDKursPool, Feld<LookUpEdit>(eingabe, "leKursart").EditValue);
                Assert.Equal(kurs.KursRaumID.tblKursstandorte.KursStandortID, Feld<LookUpEdit>(eingabe, "leLocation").EditValue);
                // Clearing the course keeps its type and location for the wish.
                Klick(eingabe, "lblClearSpeziellenKurs");
                Klick(eingabe, "btnSave");
            }
            var eintrag = new XPQuery<tblGlobalWaitingList>(start.AusDerDatenbank()).Single(w => w.idTeilnehmer == person.TNID);
            // Stored with an empty course GUID but the course type and location of the course that
            // was cleared.
            Assert.Equal((Guid.Empty, kurs.KursIDReftblKursPool.IDKursPool, kurs.KursRaumID.tblKursstandorte.KursStandortID), (eintrag.GuidIDKurs, eintrag.idKursart, eintrag.idLocation));
        }

        [Fact]
        public void EditingAWaitingListEntryKeepsItsFollowUpDate()
        {
            var (person, _) = TeilnehmerUndKurs("Vogel");
            // A follow-up date set before the dialog is opened on the stored entry.
            var eintrag = new tblGlobalWaitingList(XpoDefault.Session) { Headline = "anrufen", idTeilnehmer = person.TNID, TerminFindenZum = new DateTime(2027, 3, 1) };
            eintrag.Save();
            // The central participant data is reloaded after the new person was saved.
            centralTempDataStore.Instance().xpTeilnehmerLoad();
            using (var eingabe = new GlobalWaitingListInput())
            {
                // Opened on the existing entry. Saving updates it, and the read-back below finds
                // it by its ID.
                eingabe.loadForm(eintrag);
                Zeige(eingabe);
                Feld<TextEdit>(eingabe, "txtHeadline").Text = "angerufen";
                Klick(eingabe, "btnSave");
            }
            var gelesen = start.AusDerDatenbank().GetObjectByKey<tblGlobalWaitingList>(eintrag.ID);
            // Only the headline was changed, so the follow-up date of 2027-03-01 must come back
            // untouched.
            Assert.Equal(("angerufen", new DateTime(2027, 3, 1)), (gelesen.Headline, gelesen.TerminFindenZum));
        }

        [Fact]
        public void TheGlobalWaitingListShowsOpenEntriesByFollowUpDateMarksOneDoneAndHandsBackTheChosenOne()
        {
            var (person, _) = TeilnehmerUndKurs("Krüger");
            // Three entries for one person, with follow-ups in 20 days, in 5 days, and one already
            // done.
            foreach (var (titel, tag, erledigt) in new[] { ("später", 20, false), ("bald", 5, false), ("erledigt", 1, true) })
                new tblGlobalWaitingList(XpoDefault.Session) { Headline = titel, idTeilnehmer = person.TNID, TerminFindenZum = DateTime.Today.AddDays(tag), Erledigt = erledigt, Notiz = "Notiz " + titel }.Save();
            centralTempDataStore.Instance().xpTeilnehmerLoad();

            // As the booking screen opens it (lblOpenGlobaleWarteliste_Click).
            using (var liste = new GlobalWaitingList())
            {
                liste.loadForm();
                Zeige(liste);
                var grid = Feld<DevExpress.XtraGrid.GridControl>(liste, "dGVWarteliste");
                var zeilen = Feld<GridView>(liste, "gridViewWarteliste");
                // Lists the headlines of this person's rows only, since the list also holds
                // entries from other tests.
                Func<List<string>> titel = () => Enumerable.Range(0, zeilen.RowCount).Select(i => (tblGlobalWaitingList)zeilen.GetRow(i)).Where(w => w.idTeilnehmer == person.TNID).Select(w => w.Headline).ToList();
                // Done entries are hidden. The open ones are ordered by follow-up date, so "bald"
                // (5 days) comes before "später" (20 days).
                Assert.Equal(new List<string> { "bald", "später" }, titel());

                int bald = Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblGlobalWaitingList)zeilen.GetRow(i)).Headline == "bald");
                KlickeZeile(grid, bald);
                // Selecting a row shows its note in the long-text box.
                Assert.Equal("Notiz bald", Feld<MemoEdit>(liste, "txtLongText").Text);
                // Ticking Erledigt marks "bald" done. Showing processed entries then lists all
                // three of this person's entries.
                Ankreuzen(grid, bald, "Erledigt");
                Feld<CheckEdit>(liste, "chkShowProcessedData").Checked = true;
                Assert.Equal(3, titel().Count);

                // Editing the entry through the menu opens the input dialog on it.
                zeilen.FocusedRowHandle = Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblGlobalWaitingList)zeilen.GetRow(i)).Headline == "später");
                // The edit menu item opens the input dialog on the focused entry. The callback
                // changes the headline and saves inside that dialog.
                MitDialogen<GlobalWaitingListInput>(() => Menue(liste, "bearbeitenToolStripMenuItem"), eingabe =>
                {
                    Feld<TextEdit>(eingabe, "txtHeadline").Text = "später, angerufen";
                    Klick(eingabe, "btnSave");
                });
                // The double-click closes the list with OK. _listentry hands back the chosen entry
                // with the headline just saved.
                DoppelKlick(grid, zeilen.FocusedRowHandle);
                Assert.Equal((DialogResult.OK, "später, angerufen"), (liste.DialogResult, liste._listentry.Headline));
            }
            using (Session db = start.AusDerDatenbank())
            {
                var bald = new XPQuery<tblGlobalWaitingList>(db).Single(w => w.Headline == "bald");
                // Marking done stores the user's login and today's date along with the flag.
                Assert.Equal((true, start.Benutzer.Loginname, DateTime.Today), (bald.Erledigt, bald.ErledigtVon, bald.ErledigtAm.Date));
                Assert.Single(new XPQuery<tblGlobalWaitingList>(db).Where(w => w.Headline == "später, angerufen"));
            }
        }

        [Fact]
        public void TheInstalmentListShowsTheLoadedInstalmentsByInvoiceGroupWithTheirTotal()
        {
            Session session = XpoDefault.Session;
            var kunde = new tblTeilnehmer(session) { DisplayName = "Roth, Ida", Vorname = "Ida", Nachname = "Roth" };
            kunde.Save();
            var tag = new DateTime(2031, 5, 2);
            // The instalments of the customer's booking, as the booking writes them.
            var buchung = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = kunde, Besteller = kunde, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Ratenvertrag" } };
            buchung.Save();
            // Two instalments in group 81002 and one in group 81001, all due on the same day.
            foreach (var (gruppe, betrag) in new[] { (81002, 30m), (81001, 20.5m), (81002, 30m) })
                new tblCashTermine(session) { GroupForSummaryInt = gruppe, CashBetrag = betrag, Besteller = kunde, ReferenzTeilnehmerTarif = buchung, Ausfuehrungstermin = tag, calculatedPaymentDay = tag }.Save();
            // Loads the instalments due from tag to tag, a one-day range. The list form shows what
            // this load holds.
            CashLoaders.Instance().loadCashTermine(tag, tag, false);
            using (var liste = Zeige(new Form1()))
            {
                var zeilen = Feld<GridView>(liste, "gridOP");
                // The rows come sorted by invoice group: 81001 first, then both 81002 rows.
                Assert.Equal(new[] { 81001, 81002, 81002 }, Enumerable.Range(0, zeilen.RowCount).Select(i => ((cashTermineWrapper)zeilen.GetRow(i)).GroupForSummaryInt));
                // The footer inside the grid shows the total 30 + 20.5 + 30 = 80.5, formatted as
                // currency.
                Assert.Contains("SUM=" + 80.5m.ToString("c"), Feld<Label>(Feld<DevExpress.XtraGrid.GridControl>(liste, "dGVOP"), "footer").Text);
            }
        }

        [Fact]
        public void TheInstalmentListShowsTheDateOfEachInstalmentInItsInvoiceDateColumn()
        {
            Session session = XpoDefault.Session;
            var kunde = new tblTeilnehmer(session) { DisplayName = "Kern, Lea", Vorname = "Lea", Nachname = "Kern" };
            kunde.Save();
            var tag = new DateTime(2031, 6, 3);
            var buchung = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = kunde, Besteller = kunde, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Ratenvertrag" } };
            buchung.Save();
            // The creation date differs from the due date, so the check can tell which one the
            // invoice date column shows.
            new tblCashTermine(session) { GroupForSummaryInt = 81003, CashBetrag = 25m, Besteller = kunde, ReferenzTeilnehmerTarif = buchung, Ausfuehrungstermin = tag, calculatedPaymentDay = tag, dateCreateCashTermine = new DateTime(2031, 4, 15) }.Save();
            CashLoaders.Instance().loadCashTermine(tag, tag, false);
            using (var liste = Zeige(new Form1()))
                Assert.Equal(new DateTime(2031, 4, 15), Feld<GridView>(liste, "gridOP").GetRowCellValue(0, Feld<DevExpress.XtraGrid.Columns.GridColumn>(liste, "gridColumnRechnungsdatumCashTermine")));
        }

        [Fact]
        public void AViewOfTheWaitingListIsStoredInTheDatabaseUnderItsFileNameAndRestoredFromTheMenu()
        {
            // Six hex characters of a new GUID keep the view name apart from views stored by
            // earlier runs.
            string name = "Warteliste" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The path given to the save step. Its file name, with the .WLAnsichten extension,
            // becomes the stored document name.
            string datei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name + ".WLAnsichten");
            using (var liste = new GlobalWaitingList())
            {
                liste.loadForm();
                Zeige(liste);
                var notiz = Feld<DevExpress.XtraGrid.Columns.GridColumn>(liste, "colNotiz");
                // Hiding the note column gives the saved view a visible difference to restore.
                notiz.Visible = false;
                Assert.Empty(MitDialogen(() => Klick(liste, "lblSaveAnsicht"), datei: datei));
                // The view is stored in the database as a centralStorageEngine record, and no file
                // is left at the chosen path.
                Assert.False(System.IO.File.Exists(datei));
                var gespeichert = new XPQuery<centralStorageEngine>(start.AusDerDatenbank()).Single(c => c.DocName == name + ".WLAnsichten");
                // Both the extension and the full file name are kept as docExt and topic.
                Assert.Equal((".WLAnsichten", name + ".WLAnsichten"), (gespeichert.docExt, gespeichert.topic));

                // The column is shown again first, so restoring the view has to hide it.
                notiz.Visible = true;
                Klick(liste, "lblLoadAnsicht");
                var menue = Feld<DevExpress.XtraBars.PopupMenu>(liste, "popupMenu1");
                // The load menu lists the stored view under its name without the extension.
                // Clicking it applies the view.
                KlickAufEintrag(menue.ItemLinks.Select(l => l.Item).Single(i => i.Caption == name));
                Assert.False(notiz.Visible);
            }
        }

        [Fact]
        public void AnAgendaItemOfACourseDateTakesTheDayOfTheChosenDate()
        {
            var kurs = Kurs(2, "Yoga Retreat");
            var termine = kurs.KursTimeLine.OrderBy(t => t.StartTime).ToList();
            using (var editor = Zeige(new AgendaEditor(termine)))
            {
                // Unit 2 on the course's dates refers to the second date.
                Feld<LookUpEdit>(editor, "leCourseUnit").EditValue = 2;
                Feld<TimeEdit>(editor, "timeEditStartTime").EditValue = new DateTime(1901, 1, 1, 9, 30, 0);
                Feld<TimeEdit>(editor, "timeEditEndTime").EditValue = new DateTime(1901, 1, 1, 10, 45, 0);
                // Saving raises no message and lists the one new item.
                Assert.Empty(MitDialogen(() => Klick(editor, "lblSave")));
                Assert.Equal(1, Feld<GridView>(editor, "gridView1").RowCount);
            }
            var eintrag = new XPQuery<AgendaEditorKursTimeline>(start.AusDerDatenbank()).Single(a => a.TimelineReference.AutoIDKursDates == termine[1].AutoIDKursDates);
            // The item takes the day of the second date with the entered times. 9.5 hours is 09:30
            // and 10.75 hours is 10:45.
            Assert.Equal((2, termine[1].StartTime.Date.AddHours(9.5), termine[1].StartTime.Date.AddHours(10.75)), (eintrag.LessonNumber, eintrag.StartTimeAgenda, eintrag.EndTimeAgenda));
        }

        [Fact]
        public void TheSurveyOfACourseTypeReplacesOnlyTheSurveyOfTheOtherCourseTypes()
        {
            var eigene = Kurs(1, "Malen").KursIDReftblKursPool;
            var andere = Kurs(1, "Zeichnen").KursIDReftblKursPool;
            var vorher = new AdditionalPrices();
            // The other course type already has an extra-data question that the survey copy must
            // leave alone.
            vorher.CustomDataExtension.Add(new CustomDataExtensions { Description = "Staffelei mitbringen?", valueType = CustomDataExtensions.datatypes.yesNo });
            andere.setAdditionalPrices(vorher);
            andere.Save();
            var umfrage = new AdditionalPrices();
            umfrage.CustomDataSurvey.Add(new CustomDataExtensions { Description = "Note für die Kursleitung", valueType = CustomDataExtensions.datatypes.integerNumber });
            // As the course types screen opens it (btnConfigureSurvey_Click).
            using (var editor = Zeige(new EditCustomDataExtension(umfrage, eigene.IDKursPool, true)))
                Assert.Single(MitDialogen(() => Klick(editor, "btnCopySurveyToAllKursPoolItems"), DialogResult.Yes));
            using (Session db = start.AusDerDatenbank())
            {
                var gelesen = db.GetObjectByKey<tblKursPool>(andere.IDKursPool);
                var preise = gelesen.getAdditionalPrices(gelesen.additionalPriceInformation);
                // The other type now has the copied survey question, and its extra-data question
                // is still there.
                Assert.Equal(("Note für die Kursleitung", "Staffelei mitbringen?"), (preise.CustomDataSurvey.Single().Description, preise.CustomDataExtension.Single().Description));
                // The editor's own course type gets no stored price information from the copy.
                Assert.True(string.IsNullOrEmpty(db.GetObjectByKey<tblKursPool>(eigene.IDKursPool).additionalPriceInformation));
            }
        }

        [Fact]
        public void LessonLengthsOfAOneDayEventAreStoredWithItsCourseTypeAndResetClearsThem()
        {
            // A one-day event of three units, with a random name so its row can be found in the
            // screen's list.
            var pool = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Workshop " + Guid.NewGuid().ToString("N").Substring(0, 8), Aktiv = true, AnzahlEinheiten = 3, IsSpecialOneDayEvent = true, UmsatzsteuerWert = 19, repGuid = Guid.NewGuid().ToString() };
            pool.Save();
            // The screen saves a course type only with a tariff ticked.
            new tblNMKurseTarife(XpoDefault.Session) { RefToKursPool = pool, RefIDToTarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Tarif " + pool.KursBezeichung, BasePrice = 50m, UmsatzsteuerWert = 19, aktiv = true, tarifDefinition = tblMitgliedschaft.tarifArt.nurBeiKursbuchung, repGuid = Guid.NewGuid().ToString() } }.Save();
            // As the admin tile opens the course types screen; the "..." beside the duration opens the editor.
            MitDialogen(() => DevExpress.Metro.Navigation.Navigation.GoTo<frmKursStore>(null));
            // The last frmKursStore among the open forms is the one just opened.
            using (var grundlagen = Application.OpenForms.OfType<frmKursStore>().Last())
            {
                var liste = Feld<GridView>(grundlagen, "gridKursStore");
                // Finds the row of the new course type among the data rows, where GetRow can also
                // return something other than a tblKursPool, and selects it.
                MitDialogen(() => KlickeZeile(Feld<DevExpress.XtraGrid.GridControl>(grundlagen, "dGVKursStore"), Enumerable.Range(0, liste.DataRowCount).Single(i => (liste.GetRow(i) as tblKursPool)?.IDKursPool == pool.IDKursPool)));
                string titel = null;
                // The unit-length editor reuses the credit-point editor form. The callback records
                // its title and enters 45 for unit 2, which is row 1.
                MitDialogen<CreditPointEditorCoursePool>(() => Klick(grundlagen, "openUnitLengthEditor"), editor =>
                {
                    titel = editor.Text;
                    Tippe(Feld<DevExpress.XtraGrid.GridControl>(editor, "dgvCreditpointEditor"), 1, "CreditPoints", "45");
                    Klick(editor, "btnSaveAndExit");
                });
                // While lesson lengths are set, the course duration spin is disabled.
                Assert.Equal(("Einzelstundenlänge Editieren", false), (titel, Feld<SpinEdit>(grundlagen, "txtKursDuration").Enabled));
                // Saving the course type raises no message.
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
                var gelesen = start.AusDerDatenbank().GetObjectByKey<tblKursPool>(pool.IDKursPool);
                // The lesson lengths are stored in the CreditPoints field of each unit row: 45 for
                // unit 2 and 0 for units 1 and 3.
                Assert.Equal(new[] { (1, 0m), (2, 45m), (3, 0m) }, gelesen.getUnitsLengthListPerLesson(gelesen.UnitLengthPerLessonField).UnitLengthList.Select(u => (u.UnitNumber, u.CreditPoints)));

                // Deactivating in the editor turns the duration spin back on. After saving, the
                // stored list is empty.
                MitDialogen<CreditPointEditorCoursePool>(() => Klick(grundlagen, "openUnitLengthEditor"), editor => Klick(editor, "btnDeactivate"));
                Assert.True(Feld<SpinEdit>(grundlagen, "txtKursDuration").Enabled);
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
            var geleert = start.AusDerDatenbank().GetObjectByKey<tblKursPool>(pool.IDKursPool);
            Assert.Empty(geleert.getUnitsLengthListPerLesson(geleert.UnitLengthPerLessonField).UnitLengthList);
        }

        [Fact]
        public void ChoicesCanBeEnteredOnlyForAListQuestionOfTheExtraData()
        {
            var zusatz = new AdditionalPrices();
            zusatz.CustomDataExtension.Add(new CustomDataExtensions { Description = "Allergien", valueType = CustomDataExtensions.datatypes.text });
            // Only the second question is a single-choice list.
            zusatz.CustomDataExtension.Add(new CustomDataExtensions { Description = "T-Shirt-Größe", valueType = CustomDataExtensions.datatypes.singleStringListBox });
            // As the course types screen opens it (btnEditCustomDataExtension_Click).
            using (var editor = Zeige(new EditCustomDataExtension(zusatz, Kurs(1, "Lauftreff").KursIDReftblKursPool.IDKursPool)))
            {
                var grid = Feld<DevExpress.XtraGrid.GridControl>(editor, "gridControl1");
                KlickeZeile(grid, 1);
                // Choices typed for the list question are kept as one semicolon-separated string.
                Tippe(grid, 1, "listItems", "S;M;L");
                KlickeZeile(grid, 0);
                // The text question's choices cell cannot be edited, and its listItems stays null.
                Assert.False(Bearbeitbar(grid, 0, "listItems"));
                Klick(editor, "btnSave");
                Assert.Equal(DialogResult.OK, editor.DialogResult);
            }
            Assert.Equal(new[] { null, "S;M;L" }, zusatz.CustomDataExtension.Select(c => c.listItems));
        }
    }
}
