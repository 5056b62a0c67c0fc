/*
 * Integration tests for the course screens. Each test stores records through XpoDefault.Session,
 * opens a form, and drives it with the Bedienung helpers (show, click, type, answer dialogs). It
 * then checks the grid contents or re-reads the stored rows through start.AusDerDatenbank(), so
 * assertions see what reached the database rather than objects cached in the writing session. The
 * tests share the "Programm" collection, so xUnit runs them one after another against one shared
 * database. Course names and room names are made unique with new GUIDs so that queries and lookups
 * find only the rows each test created.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using K3Daten.Data;
using MITETOR.helperForms;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The course screens: course basics export and views, occupancy preview.</summary>
    [Collection("Programm")]
    public class KursTests
    {
        /// <summary>
        /// The shared program fixture. xUnit injects it through the constructor because of the
        /// collection attribute. Its AusDerDatenbank() supplies a separate session for reading back
        /// saved data.
        /// </summary>
        readonly Programmstart start;

        /// <summary>A participant's booking always belongs to a person and a contract, as the booking screens make it.</summary>
        static tblTeilnehmer Person(Session session)
        {
            var person = new tblTeilnehmer(session) { DisplayName = "Kursteilnehmer", Nachname = "Kursteilnehmer" };
            // The person is saved before it is returned, so callers can link bookings and
            // contracts to a stored row.
            person.Save();
            return person;
        }

        /// <summary>
        /// Each call creates a new contract with its own new person and its own new course-defined
        /// tariff, so two calls never share a participant.
        /// </summary>
        static tblTarifeTeilnehmer Vertrag(Session session)
        {
            var vertrag = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = Person(session), RefIDToTarif = new tblMitgliedschaft(session) { Description = "Kursbuchung", AsDefinedByCourse = true } };
            vertrag.Save();
            return vertrag;
        }

        public KursTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>
        /// Builds a path in the temp folder prefixed by a 32-character GUID without dashes.
        /// Repeated runs therefore never reuse a file. The file is left in place after the test.
        /// </summary>
        static string Datei(string name) => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + name);

        [Fact]
        public void CourseBasicsAreExportedToAWorkbook()
        {
            // The GUID suffix makes the name unique, so the workbook check below can only match
            // the course created here.
            string kurs = "Aquafit " + Guid.NewGuid().ToString("N");
            new tblKursPool(XpoDefault.Session) { KursBezeichung = kurs, KursShort = "AQ", Aktiv = true }.Save();
            string datei = Datei("Kursgrundlagen.xlsx");

            // The export link opens a file dialog. MitDialogen answers it with datei, so the
            // workbook is written to the known temp path.
            using (var export = Zeige(new CourseBasicsExport()))
                MitDialogen(() => Klick(export, "lblExport"), datei: datei);

            // Passes if any used cell of the first worksheet holds exactly the course name,
            // wherever the export puts the column.
            using (var mappe = new XLWorkbook(datei))
                Assert.Contains(mappe.Worksheet(1).CellsUsed(), z => z.GetString() == kurs);
        }

        [Fact]
        public void ASavedViewIsOfferedAgainAndRestoresItsColumns()
        {
            // A unique view name is needed because saved views are offered by name and earlier
            // runs leave their files behind.
            string ansicht = "Kompakt" + Guid.NewGuid().ToString("N");
            using (var export = Zeige(new CourseBasicsExport()))
            {
                var spalte = Feld<GridView>(export, "gridViewExportKursgrundlagen").Columns["KursShort"];
                spalte.Visible = false;
                // The view is saved while KursShort is hidden, using a file whose name without
                // extension is the view name. The popup entry below is matched by that same
                // caption.
                MitDialogen(() => Klick(export, "lblAnsichtSpeichern"), datei: Path.Combine(Path.GetTempPath(), ansicht + ".KursPoolExportAnsichten"));
                // The column is shown again before loading, so the final assertion can only pass
                // if loading the view hides it once more.
                spalte.Visible = true;

                Klick(export, "lblAnsichtLaden");
                var menue = Feld<PopupMenu>(export, "popupMenu1");
                // Single() also fails if the saved view appears twice in the popup menu.
                KlickAuf(menue.ItemLinks.Single(l => l.Caption == ansicht));
                Assert.False(spalte.Visible);
            }
        }

        [Fact]
        public void OccupancyPreviewShowsTheDatesFromTodayWithTheirParticipants()
        {
            Session session = XpoDefault.Session;
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Auslastung" };
            kurs.Save();
            // Two dates at 9:00, one two days ago and one tomorrow. Each date gets two real
            // participants and one waiting-list entry.
            foreach (int tag in new[] { -2, 1 })
            {
                var termin = new tblKursTimeline(session) { GuidKursID = kurs, StartTime = DateTime.Today.AddDays(tag).AddHours(9) };
                termin.Save();
                new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = termin, Teilnehmer = true, RefIDtblTeilnehmer = Person(session), VerrechnungsID = Vertrag(session) }.Save();
                new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = termin, Teilnehmer = true, RefIDtblTeilnehmer = Person(session), VerrechnungsID = Vertrag(session) }.Save();
                new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = termin, WarteListe = true }.Save();
            }
            // The occupancy list is rebuilt before the preview opens, so the preview's data source
            // includes the dates just stored.
            centralTempDataStore.Instance().loadAuslastungslist(true, 30);

            using (var vorschau = Zeige(new Auslastungsvorschau()))
            {
                // The pivot grid's data source is read directly, filtered to this course's GUID so
                // rows from other tests are ignored.
                var zeilen = ((System.Collections.Generic.IEnumerable<auslastungsWrapper>)Feld<DevExpress.XtraPivotGrid.PivotGridControl>(vorschau, "pivotGridControl1").DataSource).Where(z => z.guid == kurs.GuidKursID).ToList();
                // Only tomorrow's date is expected: the date two days back lies before today and
                // is not listed.
                var zeile = Assert.Single(zeilen);
                Assert.Equal(DateTime.Today.AddDays(1), zeile.DatumOhneZeit);
                // Two, not three, because the waiting-list entry is not counted as a participant.
                Assert.Equal(2, zeile.Teilnehmer);
            }
        }
    

        [Fact]
        public void ParticipantNumbersAndRoomLimitsAreSetForAllChosenCourses()
        {
            Session session = XpoDefault.Session;
            var standort = new tblKursstandorte(session) { Standortname = "Zentrum" };
            standort.Save();
            var raum = new tblKursortDetails(session) { Aktiv = true, DisplayName = "Saal " + Guid.NewGuid().ToString("N"), Raum = "Saal", refTotblKurstandorte = standort };
            raum.Save();
            // Both courses start with a minimum of 3 and the unlimited flag set, so the dialog has
            // to clear the flag and set a limit.
            var kurse = Enumerable.Range(0, 2).Select(i => new tblKursPool(session) { KursBezeichung = "Limit " + i, TeilnehmerMin = 3, TeilnehmerUnlimited = true }).ToList();
            kurse.ForEach(k => k.Save());

            using (var dialog = Zeige(new KursStoreParticipantsNumberEdit(kurse)))
            {
                // The room is picked by its key in the lookup editor and added as a room with its
                // own participant limit.
                Feld<DevExpress.XtraEditors.BaseEdit>(dialog, "leAbweichendeTNRaeume").EditValue = raum.IDtblStandortDetails;
                Klick(dialog, "btnRaumhinzufügen");
                Feld<DevExpress.XtraEditors.SpinEdit>(dialog, "spinEdit2").Value = 20;
                // The save button asks a question; answering Yes lets the values be written to
                // every course passed in.
                MitDialogen(() => Klick(dialog, "simpleButton1"), System.Windows.Forms.DialogResult.Yes);
            }

            var gelesen = start.AusDerDatenbank();
            // Each chosen course must have received the same values: the minimum kept at 3, the
            // limit set to 20, and the unlimited flag cleared.
            foreach (var kurs in kurse)
            {
                var gespeichert = gelesen.GetObjectByKey<tblKursPool>(kurs.IDKursPool);
                Assert.Equal((3, 20, false), (gespeichert.TeilnehmerMin, gespeichert.TeilnehmerLimit, gespeichert.TeilnehmerUnlimited));
                // The stored room exceptions are decoded; exactly one entry is expected, for the
                // added room and its location, with a count of 1 rather than the spin value.
                var raumLimit = Assert.Single(KursOrganizer.globaleWerteZentral.Instance().AbweichendeMaxTNLocations(gespeichert.AbweichendeMaxTeilnehmer).ClientConfiguration);
                Assert.Equal((raum.IDtblStandortDetails, standort.KursStandortID, 1), (raumLimit.locID, raumLimit.locOrtID, raumLimit.anzahlTeilnehmer));
            }
        }
    

        [Fact]
        public void AreaAssignmentOfACourseDateShowsTheStoredAreasAndReturnsTheNewChoice()
        {
            var gebiete = new KursOrganizer.GebieteBindiglist();
            // Three areas are stored in this order, which fixes the order of the items in the
            // check list.
            foreach (string name in new[] { "Nord", "Süd", "West" })
                gebiete.ClientConfiguration.Add(new KursOrganizer.gebietsEintraege { Gebietsname = name });
            var speicher = new MemoryStream();
            // The area settings are stored as a BinaryFormatter-serialized list in the central
            // storage row named GebietsSettings, where the form reads them.
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(speicher, gebiete);
            new centralStorageEngine(XpoDefault.Session) { DocName = "GebietsSettings", doc = speicher.ToArray() }.Save();

            using (var zuordnung = new changeGebietszuordnung())
            {
                // The current assignment is passed as a semicolon-terminated list before the form
                // is shown, so it is applied when the list is filled.
                zuordnung.loadForm(HelperClassStreamHelper.convertToList("Nord;Süd;"));
                Zeige(zuordnung);
                var liste = Feld<DevExpress.XtraEditors.CheckedListBoxControl>(zuordnung, "checkedListBoxControl1");
                // Nord and Süd come from the passed list and are checked; West is unchecked.
                Assert.Equal(new[] { CheckState.Checked, CheckState.Checked, CheckState.Unchecked }, liste.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => i.CheckState).ToArray());
                liste.Items[0].CheckState = CheckState.Unchecked;
                liste.Items[2].CheckState = CheckState.Checked;
                Klick(zuordnung, "btnOK");
                // The result keeps the list order and ends every area name with a semicolon.
                Assert.Equal("Süd;West;", zuordnung.rueckgabeWert);
            }
        }

        [Fact]
        public void BillingStateOfABookingIsEditedAndSaved()
        {
            var buchung = new tblNMKurseTeilnehmer(XpoDefault.Session) { Teilnehmer = true, RefIDtblTeilnehmer = Person(XpoDefault.Session), VerrechnungsID = Vertrag(XpoDefault.Session) };
            buchung.Save();
            using (var dialog = new changeNMTeilnehmerKurse())
            {
                // The booking is loaded before the form is shown, so its fields are filled on
                // display.
                dialog.loadForm(buchung);
                Zeige(dialog);
                Feld<DevExpress.XtraEditors.CheckEdit>(dialog, "chkAbgerechnet").Checked = true;
                Feld<Control>(dialog, "txtRENummer").Text = "RE-2024-17";
                Klick(dialog, "btnOK");
            }
            // Read through a fresh session after the dialog is disposed, so OK must have saved
            // both the billed flag and the invoice number.
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblNMKurseTeilnehmer>(buchung.AutoIDNMKursTeilnehmer);
            Assert.Equal((true, "RE-2024-17"), (gespeichert.InAbrechnungEingetragen, gespeichert.AbrechnungsIDRechnung));
        }

        [Fact]
        public void CourseGroupsOfACourseAreOfferedInTurnWithTheirCourses()
        {
            Session session = XpoDefault.Session;
            var kurse = Enumerable.Range(1, 3).Select(i => new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), DisplayedKursName = "Modul " + i }).ToList();
            kurse.ForEach(k => k.Save());
            // Two groups: "Paket 0" holds the first two courses and "Paket 1" holds all three.
            // Each is stored as GUIDs each followed by a semicolon, and both contain the first
            // course.
            var gruppen = new[] { new[] { 0, 1 }, new[] { 0, 1, 2 } }.Select((g, n) => new tblCourseBookingGroups(session) { GroupDescription = "Paket " + n, groupGuidCollection = string.Concat(g.Select(i => kurse[i].GuidKursID + ";")) }).ToList();
            gruppen.ForEach(g => g.Save());

            using (var auswahl = new frmCourseGroupingSelection())
            {
                // Opening for the first course offers the groups that contain it, starting with
                // the first group.
                auswahl.loadForm(kurse[0].GuidKursID, 0);
                Zeige(auswahl);
                // The names are sorted before comparison, so the order in which the form lists a
                // group's courses does not matter.
                Assert.Equal(new[] { "Modul 1", "Modul 2" }, auswahl.courses.Data.Select(c => c.Kursname).OrderBy(n => n));
                // Moving to the next item switches to the second group, and with it to all three
                // courses.
                Klick(auswahl, "btnNextItem");
                Assert.Same(gruppen[1], auswahl.selectedGroup);
                Assert.Equal(3, auswahl.courses.Data.Count);
                Klick(auswahl, "btnohneEinzeldatenbestätigung");
                // This button closes with OK and records that the booking should go ahead without
                // confirming each date.
                Assert.Equal((DialogResult.OK, frmCourseGroupingSelection.bookingMechanism.withoutConfirmation), (auswahl.DialogResult, auswahl.Mechanism));
            }
            var ohneGruppe = new frmCourseGroupingSelection();
            // A course GUID that belongs to no group leaves nothing to offer, so the form marks
            // itself to be skipped.
            ohneGruppe.loadForm(Guid.NewGuid(), 0);
            Assert.True(ohneGruppe.skip);
        }
    

        [Fact]
        public void PartnerListGroupNumbersTypedInTheGridAreSavedForTheActiveBookings()
        {
            Session session = XpoDefault.Session;
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Tanzkurs" };
            kurs.Save();
            // Three bookings for the course; the third one is expired. Each booking gets its own
            // participant and course-defined tariff.
            var buchungen = new[] { false, false, true }.Select((abgelaufen, i) => new tblTarifeTeilnehmer(session) { GuidIDFromCourse = kurs, Expired = abgelaufen, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Kursbuchung", AsDefinedByCourse = true }, RefToTeilnehmer = new tblTeilnehmer(session) { DisplayName = "Tänzer " + i } }).ToList();
            // The participant is saved before the booking that refers to it.
            buchungen.ForEach(b => { b.RefToTeilnehmer.Save(); b.Save(); });

            using (var partner = new ctlPartnerlisten())
            {
                partner.loadForm(kurs.GuidKursID);
                Zeige(partner);
                var grid = Feld<DevExpress.XtraGrid.GridControl>(partner, "dGVPartnerlisten");
                var liste = (DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView;
                // Only the two bookings that are not expired are listed.
                Assert.Equal(2, liste.RowCount);
                // The row is located by booking key, because the grid's row order is not fixed
                // here.
                int zeile = Enumerable.Range(0, 2).Single(i => ((tblTarifeTeilnehmer)liste.GetRow(i)).AutoIDNMTeilnehmerTarife == buchungen[1].AutoIDNMTeilnehmerTarife);
                Tippe(grid, zeile, "KursGruppenBildung", "4");
            }
            // The typed group number must be stored on that booking once the control is disposed.
            Assert.Equal(4, start.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(buchungen[1].AutoIDNMTeilnehmerTarife).KursGruppenBildung);
        }
    

        [Fact]
        public void RotatingCourseListsEveryUnitWithItsAreaRoomAndLessonContent()
        {
            var gebiete = new KursOrganizer.GebietKursZuordnung();
            // Two area assignments for a course with three units leave the third unit without an
            // area.
            gebiete.ClientConfiguration.Add(new KursOrganizer.GebietsZuordnungKurseinheiten { NameDerGebietszuordnung = "Theorie", RaumName = "Saal" });
            gebiete.ClientConfiguration.Add(new KursOrganizer.GebietsZuordnungKurseinheiten { NameDerGebietszuordnung = "Praxis", RaumName = "Halle" });
            var stunden = tblKursTimeline.createStundenbeschreibung();
            // Only the first unit gets a lesson content; the other rows of the table stay empty.
            stunden.Rows[0]["Lerninhalt"] = "Einführung";
            // The course type is only built in memory and is never saved; the form reads
            // everything from the object passed in.
            var kurs = new tblKursPool(XpoDefault.Session)
            {
                AnzahlEinheiten = 3,
                StundenZuordnungFachgebiete = KursOrganizer.globaleWerteZentralGebiete.Instance().convertGebietsKursZuordnung(gebiete),
                StundenEinzelbeschreibungen = tblKursPool.getStringFromStundenbeschreibungen(stunden),
            };

            using (var auswahl = new frmRoulierendeErsteEinheitWaehlen())
            {
                auswahl.loadForm(kurs);
                Zeige(auswahl);
                var zeilen = (DevExpress.XtraGrid.Views.Base.ColumnView)Feld<DevExpress.XtraGrid.GridControl>(auswahl, "dGVGebietsZuordnung").MainView;
                // One row per unit, taken from AnzahlEinheiten, even though fewer areas are
                // assigned.
                Assert.Equal(3, zeilen.RowCount);
                // A unit without an area shows an empty name.
                Assert.Equal(new object[] { "Theorie", "Praxis", "" }, Enumerable.Range(0, 3).Select(i => zeilen.GetRowCellValue(i, "NameDerGebietszuordnung")));
                // Units without lesson content show "n.A.".
                Assert.Equal(new object[] { "Einführung", "n.A.", "n.A." }, Enumerable.Range(0, 3).Select(i => zeilen.GetRowCellValue(i, "Lerninhalt")));
                Assert.Equal("Halle", zeilen.GetRowCellValue(1, "RaumName"));
            }
        }
    

        [Fact]
        public void DateCostsShowTheBaseAmountAndFlatFeeAndChangedValuesGoToTheDateAndItsParticipants()
        {
            Session session = XpoDefault.Session;
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Kosten" };
            kurs.Save();
            var termin = new tblKursTimeline(session) { GuidKursID = kurs, Kursname = "Kosten", StartTime = DateTime.Today };
            var preise = new CBasePriceCourseUnit();
            preise.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Kursgebühr", basePriceNetto = 40m });
            // The second price is flagged as selected extra cost, so the grid reports it as the
            // levy and not as part of the base amount.
            preise.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Raumpauschale", basePriceNetto = 5m, selectedExtrakosten = true, isExtrakostenData = true });
            termin.setPriceInformation(preise);
            termin.Save();
            var teilnehmer = new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = termin, Teilnehmer = true, RefIDtblTeilnehmer = Person(session), VerrechnungsID = Vertrag(session) };
            // A team leader entry has no contract; the assertions below expect no price to be
            // written to it.
            var leiter = new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = termin, Teamleiter = true };
            teilnehmer.Save();
            leiter.Save();

            using (var kosten = Zeige(new CheckDateCosts()))
            {
                var grid = Feld<DevExpress.XtraGrid.GridControl>(kosten, "gridControl1");
                var zeilen = (DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView;
                // The row is found by its date ID, because other tests' dates may appear in the
                // same grid.
                int zeile = Enumerable.Range(0, zeilen.RowCount).Single(i => (int)zeilen.GetRowCellValue(i, "id") == termin.AutoIDKursDates);
                Assert.Equal((40m, 5m), ((decimal)zeilen.GetRowCellValue(zeile, "Basisbetrag"), (decimal)zeilen.GetRowCellValue(zeile, "Umlage")));
                // The double click loads the row into the editors, which the next assertion checks
                // with the base amount.
                DoppelKlick(grid, zeile);
                Assert.Equal(40m, Feld<DevExpress.XtraEditors.CalcEdit>(kosten, "calcEditBasisbetrag").Value);
                Feld<DevExpress.XtraEditors.CalcEdit>(kosten, "calcEditKundenumlage").Value = 7.5m;
                // Taking the values writes the levy of 7.5 into the date's price list, replacing
                // 5.
                Klick(kosten, "btnTakeValues");
            }

            Session gelesen = start.AusDerDatenbank();
            var gespeichert = gelesen.GetObjectByKey<tblKursTimeline>(termin.AutoIDKursDates);
            // The stored price list now holds the unchanged base amount of 40 followed by the new
            // levy of 7.5.
            Assert.Equal(new[] { 40m, 7.5m }, gespeichert.getPriceInformation(gespeichert.PriceInformation).Data.Select(p => p.basePriceNetto));
            // The participant's booking receives the very same price string as the date.
            Assert.Equal(gespeichert.PriceInformation, gelesen.GetObjectByKey<tblNMKurseTeilnehmer>(teilnehmer.AutoIDNMKursTeilnehmer).PriceInformation);
            Assert.Null(gelesen.GetObjectByKey<tblNMKurseTeilnehmer>(leiter.AutoIDNMKursTeilnehmer).PriceInformation);
        }

        [Fact]
        public void ChangingTheCourseTypeOfATenDateSeriesSharesTheCoursePriceOverItsTenDates()
        {
            Session session = XpoDefault.Session;
            var standort = new tblKursstandorte(session) { Standortname = "Zentrum" };
            standort.Save();
            var raum = new tblKursortDetails(session) { Aktiv = true, DisplayName = "Saal " + Guid.NewGuid().ToString("N"), Raum = "Saal", refTotblKurstandorte = standort };
            raum.Save();
            // Total price 100 over a ten-date series is expected to give 100 / 10 = 10 per date.
            var kursart = new tblKursPool(session) { KursBezeichung = "Aquafit", GesamtPreis = 100m };
            kursart.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Aquafit", KursIDReftblKursPool = kursart, KursRaumID = raum };
            kurs.Save();
            // A weekly pattern of ten occurrences starting a week from today, from 10:00 to 11:00,
            // booked to the room by its key.
            var serie = new DevExpress.XtraScheduler.SchedulerStorage().CreateAppointment(DevExpress.XtraScheduler.AppointmentType.Pattern);
            (serie.Start, serie.End, serie.ResourceId) = (DateTime.Today.AddDays(7).AddHours(10), DateTime.Today.AddDays(7).AddHours(11), raum.IDtblStandortDetails);
            // The course GUID is passed to the handler through this custom field of the
            // appointment.
            serie.CustomFields[7] = kurs.GuidKursID.ToString();
            (serie.RecurrenceInfo.Start, serie.RecurrenceInfo.Type, serie.RecurrenceInfo.Range, serie.RecurrenceInfo.OccurrenceCount) = (serie.Start, DevExpress.XtraScheduler.RecurrenceType.Weekly, DevExpress.XtraScheduler.RecurrenceRange.OccurrenceCount, 10);

            using (var plan = new DevExpress.XtraScheduler.SchedulerControl())
                Assert.True(MITETOR.classes.CHelperClasses.processKursartVeraenderung(serie, kurs, plan, null));

            // The dates are queried through a fresh session, selecting those linked to this course
            // by GUID.
            var termine = new XPQuery<tblKursTimeline>(start.AusDerDatenbank()).Where(t => t.GuidKursID.GuidKursID == kurs.GuidKursID).ToList();
            Assert.Equal(10, termine.Count);
            // Every date's first price entry carries its share of the course price.
            Assert.All(termine, t => Assert.Equal(10m, t.getPriceInformation(t.PriceInformation).Data[0].basePriceNetto));
        }
    

        [Fact]
        public void TariffWindowsListTheIncludedActiveCoursesAndTheCoursesOffsetAgainstAContract()
        {
            Session session = XpoDefault.Session;
            var tarif = new tblMitgliedschaft(session) { Description = "Fitness-Abo" };
            tarif.Save();
            // One active and one inactive course type are both attached to the tariff; only the
            // active one is expected in the window.
            foreach (var (name, aktiv) in new[] { ("Spinning", true), ("Alt", false) })
            {
                var kursart = new tblKursPool(session) { KursBezeichung = name, Aktiv = aktiv };
                kursart.Save();
                new tblNMKurseTarife(session) { RefIDToTarif = tarif, RefToKursPool = kursart }.Save();
            }
            using (var details = new MITETOR.frmTarifDetailsWithKursITems())
            {
                details.loadForm(tarif.AutoIDMitgliedschaft);
                Zeige(details);
                // The grid has no columns of its own: it shows the collection's displayable properties.
                var tabelle = Feld<DataGridView>(Feld<DevExpress.XtraGrid.GridControl>(details, "dGVAssigendKurse"), "Grid");
                // The first cell of each row gives the course name; the inactive course produces
                // no row.
                Assert.Equal(new object[] { "Spinning" }, tabelle.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue));
                // The first cell must lie inside the visible area of the grid, so the listed
                // course can actually be seen.
                Assert.True(tabelle.ClientRectangle.Contains(tabelle.GetCellDisplayRectangle(0, 0, false)));
            }

            var person = new tblTeilnehmer(session) { DisplayName = "Vertragsnehmer" };
            person.Save();
            var vertrag = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, RefIDToTarif = tarif };
            vertrag.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursnummer = "K-12", Kursname = "Spinning am Abend" };
            kurs.Save();
            // A course booking offset against the contract through VerrechnungsID, with a start
            // and an end date.
            new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, RefIDToTarif = tarif, GuidIDFromCourse = kurs, VerrechnungsID = vertrag, FromDate = new DateTime(2024, 1, 8), ToDate = new DateTime(2024, 3, 25) }.Save();
            using (var historie = new MITETOR.frmVerrechnungsHistorie())
            {
                // The history is loaded for the contract's key on a new unit of work.
                historie.loadForm(vertrag.AutoIDNMTeilnehmerTarife, globaleWerte.Instance().dbConnect.GetNewUnitOfWork());
                Zeige(historie);
                // Each offset booking becomes tab-separated label lines, course number and name,
                // then both dates as day.month.year, followed by a blank line.
                Assert.Equal("Verrechnung mit:\tK-12 - Spinning am Abend\r\nGültig:\t08.01.2024 - 25.03.2024\r\n\r\n", Feld<Control>(historie, "memoEdit1").Text);
                // The window title ends with the tariff description and the contract holder's
                // name.
                Assert.EndsWith("Tarif: Fitness-Abo von: Vertragsnehmer", historie.Text);
            }
        }
    

        [Fact]
        public void CourseGroupsAreAddedAndRenamedOnOkAndADeletedOneIsRemovedAtOnce()
        {
            var yoga = new tblKursGruppen(XpoDefault.Session) { Beschreibung = "Yoga-Gruppe" };
            var alt = new tblKursGruppen(XpoDefault.Session) { Beschreibung = "Alt-Gruppe" };
            yoga.Save();
            alt.Save();
            using (var gruppen = Zeige(new frmKursGruppenVerwaltung(frmKursGruppenVerwaltung.tarifOderKurs.Kursgruppen)))
            {
                var liste = Feld<GridControl>(gruppen, "grid");
                var ansicht = (ColumnView)liste.MainView;
                // Focus is set on the group to delete, so the Delete key acts on that row.
                ansicht.FocusedRowHandle = ansicht.FindRow(alt);
                // OnKeyDown is protected, so it is called by reflection on the inner grid to
                // simulate the Delete key.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Feld<DataGridView>(liste, "Grid"), new object[] { new KeyEventArgs(Keys.Delete) });
                // Checked before OK: the deletion has already reached the database.
                Assert.Null(start.AusDerDatenbank().GetObjectByKey<tblKursGruppen>(alt.Oid));

                // Typing into row DataRowCount, the row after the last data row, creates a new
                // group.
                Tippe(liste, ansicht.DataRowCount, "Beschreibung", "Rücken-Gruppe");
                Tippe(liste, ansicht.FindRow(yoga), "Beschreibung", "Yoga & Pilates");
                // Only the accept button stores the new and the renamed group.
                KlickAuf(gruppen.AcceptButton);
                Assert.Equal(DialogResult.OK, gruppen.DialogResult);
            }
            var gelesen = new XPQuery<tblKursGruppen>(start.AusDerDatenbank());
            Assert.Equal("Yoga & Pilates", gelesen.Single(g => g.Oid == yoga.Oid).Beschreibung);
            // Exactly one group carries the new name, so OK did not store it twice.
            Assert.Single(gelesen, g => g.Beschreibung == "Rücken-Gruppe");
        }
    }
}
