/*
 * Drives the date picker TerminBuchungshelfer and the participant status dialog through their
 * controls, on courses created in the default XPO session. Each test builds a course with Kurs,
 * loads the form with one booking rule, and shows it with the Bedienung helpers. It then moves the
 * grid focus or clicks controls found by name, and checks the public results the form leaves
 * behind. The "Programm" collection keeps these tests from running in parallel with the others
 * that share the session and singletons.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using K3Daten.Data;
using MITETOR.helperForms;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    [Collection("Programm")]
    public class BuchungshelferTests
    {
        /// <summary>A course with dates yesterday, in 2 and in 5 days; each date costs 40 plus 5 extra costs.</summary>
        static tblKursTimelineMainEntry Kurs(bool zweiterTerminVoll)
        {
            Session session = XpoDefault.Session;
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Yoga", StartTime = DateTime.Today.AddDays(-1), KursIDReftblKursPool = new tblKursPool(session) };
            foreach (int tag in new[] { -1, 2, 5 })
            {
                // Only the day-2 date can be marked full, and only when zweiterTerminVoll is set;
                // every date reports 3 participants, which TeilnehmerAnDemTag returns.
                var termin = new tblKursTimeline(session) { StartTime = DateTime.Today.AddDays(tag).AddHours(18), DateIsFull = zweiterTerminVoll && tag == 2, countParticipants = 3 };
                var preise = new CBasePriceCourseUnit();
                preise.Data.Add(new basePriceCourseUnit { basePriceBrutto = 40m });
                preise.Data.Add(new basePriceCourseUnit { basePriceBrutto = 5m, isExtrakostenData = true });
                termin.setPriceInformation(preise);
                kurs.KursTimeLine.Add(termin);
            }
            // The pool, the course and each date are saved before the central store reloads its
            // course dates, so the forms opened afterwards can find them.
            kurs.KursIDReftblKursPool.Save();
            kurs.Save();
            foreach (var t in kurs.KursTimeLine) t.Save();
            centralTempDataStore.Instance().xpKursTermineLoad();
            return kurs;
        }

        [Fact]
        public void PickingACourseDateGivesTheDateAndTheRemainingDatesAndFeesFromToday()
        {
            var kurs = Kurs(false);
            using (var helfer = new TerminBuchungshelfer(true))
            {
                helfer.loadForm(kurs, ueberBuchung.teilnehmerAustrittOderStorno);
                Zeige(helfer);
                GridView termine = Feld<GridView>(helfer, "gridView1");
                // Yesterday's date is left out under the default settings, leaving the dates on
                // days 2 and 5; unchecking checkEdit1 in the exit test brings it back as a third
                // row.
                Assert.Equal(2, termine.RowCount);
                // Row 1 is the day-2 date, as the selDate check below shows, so the grid lists the
                // later date first.
                termine.FocusedRowHandle = 1;
                Klick(helfer, "btnübernehmen");

                Assert.Equal(DialogResult.OK, helfer.DialogResult);
                Assert.Equal(DateTime.Today.AddDays(2), helfer.selDate);
                // From day 2, the dates on days 2 and 5 remain, giving 2 × 40 = 80 without extras
                // and 2 × 45 = 90 with them.
                Assert.Equal(3, helfer.TeilnehmerAnDemTag);
                Assert.Equal(2, helfer.RestTage);
                Assert.Equal(80m, helfer.Restgeld);
                Assert.Equal(90m, helfer.RestgeldMitExtrakosten);
            }
        }

        [Fact]
        public void DoubleClickingALaterCourseDateCountsTheRemainingDatesAndFeesFromThatDate()
        {
            var kurs = Kurs(false);
            using (var helfer = new TerminBuchungshelfer(true))
            {
                helfer.loadForm(kurs, ueberBuchung.teilnehmerAustrittOderStorno);
                Zeige(helfer);
                // Row 0 is the day-5 date, so one date remains: 40 without extras and 45 with
                // them.
                DoppelKlick(Feld<DevExpress.XtraGrid.GridControl>(helfer, "gridControl1"), 0);
                Assert.Equal((DialogResult.OK, DateTime.Today.AddDays(5), 1, 40m, 45m), (helfer.DialogResult, helfer.selDate, helfer.RestTage, helfer.Restgeld, helfer.RestgeldMitExtrakosten));
            }
        }

        [Fact]
        public void AnExitCanShowThePastDatesAndTakeTheWholeCourseFromItsStart()
        {
            var kurs = Kurs(false);
            // As leaving a finished course opens it (Booking deletePersonFromKurs).
            using (var helfer = new TerminBuchungshelfer(true))
            {
                helfer.loadForm(kurs, ueberBuchung.teilnehmerAustrittOderStorno);
                Zeige(helfer);
                // Unchecking shows the past date as well, so the grid holds all three dates.
                Feld<DevExpress.XtraEditors.CheckEdit>(helfer, "checkEdit1").Checked = false;
                Assert.Equal(3, Feld<GridView>(helfer, "gridView1").RowCount);
                // Taking the full timeline selects the course's first date, yesterday, even though
                // a past row exists.
                Klick(helfer, "btnUseFullTimeline");
                Assert.Equal((DialogResult.OK, DateTime.Today.AddDays(-1)), (helfer.DialogResult, helfer.selDate));
            }
        }

        [Fact]
        public void AFullDateIsRefusedWithAMessageOnlyToUsersNotAllowedToOverbook()
        {
            var kurs = Kurs(true);
            // The same full course is tried once with each rule; the form is built without the
            // true argument used in the other tests.
            foreach (var regel in new[] { ueberBuchung.nichtBerechtigtZumBuchenVonUeberbuchbarenKurse, ueberBuchung.berechtigtZumBuchenVonUeberbuchbarenKurse })
            {
                using (var helfer = new TerminBuchungshelfer())
                {
                    helfer.loadForm(kurs, regel);
                    Zeige(helfer);
                    Feld<GridView>(helfer, "gridView1").FocusedRowHandle = 1;
                    var meldungen = MitDialogen(() => Klick(helfer, "btnübernehmen"));

                    bool erlaubt = regel == ueberBuchung.berechtigtZumBuchenVonUeberbuchbarenKurse;
                    // Only the user not allowed to overbook gets a message, and only that user's
                    // dialog fails to close with OK; when allowed, plaetzeVorhanden must still be
                    // false for the full date.
                    Assert.Equal(erlaubt ? 0 : 1, meldungen.Count);
                    Assert.Equal(erlaubt, helfer.DialogResult == DialogResult.OK);
                    Assert.False(helfer.plaetzeVorhanden && erlaubt);
                }
            }
        }
    

        [Fact]
        public void BookingStatusChoiceOffersTheWaitingListForAFullCourseAndPartialBookingWhereAllowed()
        {
            // The course is never saved; the status dialog only needs it as main.
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid() };
            foreach (bool voll in new[] { true, false })
                using (var status = new MITETOR.Booking.frmCheckForTeilnehmerStatus { main = kurs, ZeigeTeilBuchung = !voll })
                {
                    // ZeigeTeilBuchung is set only for the non-full case, so partial booking is
                    // offered only where places remain.
                    status.setTeilBuchungsstatusAktiv();
                    status.enableStatus(!voll);
                    Zeige(status);
                    var auswahl = Feld<DevExpress.XtraEditors.RadioGroup>(status, "radioBuchenAls");
                    // A full course must preselect status 2 and disable items 0 and 3; a course
                    // with places starts at status 0 with both items enabled.
                    Assert.Equal((voll ? 2 : 0, !voll, !voll), (status.getStatus, auswahl.Properties.Items[0].Enabled, auswahl.Properties.Items[3].Enabled));
                    if (voll)
                        continue;
                    // Item 3 is the partial booking; confirming returns OK with status 3 and
                    // TeilBuchungAusgewaehlt set.
                    auswahl.SelectedIndex = 3;
                    Klick(status, "btnAddToKurs");
                    Assert.Equal((DialogResult.OK, 3, true), (status.DialogResult, status.getStatus, status.TeilBuchungAusgewaehlt));
                }
        }
    }
}
