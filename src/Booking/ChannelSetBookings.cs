/*
 * Lists the non-expired tariff bookings whose membership channel set matches any id in a
 * semicolon-separated guid string, then books the owners of the checked rows into one course as
 * make-up participants. The constructor loads every membership, filters them in memory and binds
 * the matching bookings to the grid. The click handler uses the course kept by the second
 * constructor. For each checked participant not yet in that course, it saves a new tariff booking
 * covering the course's first to last session, and then one attendance record per session.
 */
using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using Datenbank.Login;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.Booking
{
    public partial class ChannelSetBookings : XtraForm
    {
        private char[] sk = new char[] { ';' };

        /// <summary>
        /// Set only by the second constructor. The click handler reads it for the course number,
        /// name, id, time range and sessions.
        /// </summary>
        tblKursTimelineMainEntry InternalSelectedCourse = null;

        /// <summary>
        /// Shown, and the click aborted, when no membership has the scheduling tariff definition.
        /// </summary>
        private static string TLS_KeinTarifvorhanden = "Es ist kein entsprechender Tarif vorhanden. Sie können dies unter Mitgliedschaften und Tarife nachholen";

        public ChannelSetBookings()
        {
            InitializeComponent();
            this.LocalizeNow();
        }

        public ChannelSetBookings(string ChannelSetGuid, tblKursTimelineMainEntry SelectedCourse)
        {
            this.InitializeComponent();
            this.LocalizeNow();

            InternalSelectedCourse = SelectedCourse;

            List<string> ChannelIds = ChannelSetGuid.convertToList();
            var ChannelRows = ChannelSetGuid.Split(';').ToHashSet();

            var session = DevExpress.Xpo.XpoDefault.Session;
            var mitgliedschaften = new DevExpress.Xpo.XPQuery<tblMitgliedschaft>(session);


            var cc = mitgliedschaften.ToList();
            // Filtering runs in memory over all memberships. string.Contains is a substring test,
            // so id "12" also matches a ChannelSet of "112;5".
            var sel = cc.Where(c => !String.IsNullOrEmpty(c.ChannelSet) &&
                                                 ChannelIds
                                                 .Any(x =>
                                                          c.ChannelSet.Contains(x)
                                                 )
                                   );

            // Keeps bookings whose tariff is one of the matched memberships and whose Expired flag
            // is false. The query runs when ToList binds it below.
            var tarifTeilnehmer = new DevExpress.Xpo.XPQuery<tblTarifeTeilnehmer>(session)
                .Where(c => sel.Contains(c.RefIDToTarif) && c.Expired == false);


            this.dGV_Beendet.DataSource = tarifTeilnehmer.ToList();
        }

        private void ChannelSetBookings_Load(object sender, EventArgs e)
        {

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var selectedCourse = InternalSelectedCourse;

            // Returns the row handles ticked through the grid's checkbox row selection.
            int[] selectedRows = this.gridViewBeendet.GetSelectedRows();

            foreach (var row in selectedRows)
            {

                tblTarifeTeilnehmer teilnehmerTarif = (tblTarifeTeilnehmer)this.gridViewBeendet.GetRow(row);

                var nameOfCourse = selectedCourse.Kursnummer + " - " + selectedCourse.DisplayedKursName;

                var teilnehmer = teilnehmerTarif.RefToTeilnehmer;

                // Picks the first membership marked for schedule planning. The same lookup is
                // repeated for every selected row.
                var mitgliedschaft = new DevExpress.Xpo.XPQuery<tblMitgliedschaft>(DevExpress.Xpo.XpoDefault.Session
).FirstOrDefault(c => c.tarifDefinition == tblMitgliedschaft.TarifDefinition.MitgliedschaftTerminplanung);

                // The return leaves the whole handler, so no remaining selected row is processed.
                if (mitgliedschaft == null) { XtraMessageBox.Show(this, TLS_KeinTarifvorhanden); return; }

                // Gets the participants already in the course between the start date and the end
                // time. A match on TNID means the participant is skipped without a message.
                var tnAlsDatumListe = procHelper.dtMapDistinctTeilnehmerDatumBookingMaske(InternalSelectedCourse.GuidKursID, InternalSelectedCourse.StartTime.Date, InternalSelectedCourse.EndTime);

                var teilnehmerIstImKurs = tnAlsDatumListe.Where(c => c.TNID == teilnehmer.TNID);

                if (teilnehmerIstImKurs.Count() == 0)
                {
                    var _neededCourseStates = new List<buchungsStatus>();
                    _neededCourseStates.Add(buchungsStatus.inKurs); _neededCourseStates.Add(buchungsStatus.interessant); _neededCourseStates.Add(buchungsStatus.warteliste);


                    var kursStunden = new XPCollection<tblKursTimeline>();

                    kursStunden.LoadingEnabled = false;

                    // LoadingEnabled is false, so the collection holds only the course's own
                    // sessions added here. Max and Min throw InvalidOperationException if the
                    // course has no sessions.
                    var tempKurse = new XPCollection<tblKursTimeline>();
                    tempKurse.LoadingEnabled = false;
                    tempKurse.AddRange(InternalSelectedCourse.KursTimeLine);

                    var lastDate = tempKurse.Max(x => x.StartTime);
                    var firstDate = tempKurse.Min(x => x.StartTime);

                    // Sessions starting on the 3rd, 10th and 17th give FromDate = 3rd, ToDate =
                    // 17th and CountDatesLeft = 3. The booking is paid in cash and counts as a
                    // confirmed contract.
                    var newMitgliedschaft = new tblTarifeTeilnehmer()
                    {
                        abweichenderRabattkartenwert = 0,
                        Anmeldeart = "Nachholer Buchung",
                        Buchungsvermerk = string.Empty,
                        anmeldungGenerated = false,

                        Besteller = teilnehmerTarif.Besteller,
                        CountDatesLeft = tempKurse.Count,
                        Creator = frm_login.Instance().User,
                        dateCreate = DateTime.Now,
                        DurchMitgliedschaftAbgerechnet = false,
                        Expired = false,
                        FromDate = firstDate,
                        GuidIDFromCourse = selectedCourse,
                        hasConfirmedContract = true,
                        isFinalAccounted = false,
                        paymentMethod = "Bar",
                        RefIDToTarif = mitgliedschaft,
                        RefToTeilnehmer = teilnehmer,
                        ToDate = lastDate,
                        ZurVerrechnungGenutzt = false
                    };

                    // Reads the new booking's history, appends one start entry spanning FromDate
                    // to ToDate, and writes it back with setContractHistory before Save.
                    var newMitgliedschaftFirstHistory = newMitgliedschaft.getContractHistory(newMitgliedschaft.ContractHistory);

                    Contracthistory vertragStart = null;
                    vertragStart = new Contracthistory();
                    vertragStart.vertragStart = newMitgliedschaft.FromDate;
                    vertragStart.vertragEnde = newMitgliedschaft.ToDate;
                    vertragStart.isKuendigung = false;
                    vertragStart.letzteKuendigungDurch = "";
                    vertragStart.letzteWiederaufnahmeDurch = "";
                    vertragStart.angelegtDurch = frm_login.Instance().User;
                    vertragStart.TimeStamp = DateTime.Now;
                    vertragStart.verlaengertDurch = "";
                    newMitgliedschaftFirstHistory.Data.Add(vertragStart);

                    newMitgliedschaft.setContractHistory(newMitgliedschaftFirstHistory);

                    // Only with replication on does the booking get a repGuid and an insert
                    // replication entry.
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        newMitgliedschaft.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.insert, newMitgliedschaft.repGuid, null);
                    }

                    newMitgliedschaft.Save();

                    // One attendance record per session, marked as a make-up (Nachholer) and
                    // charged against the membership found above rather than the selected
                    // booking's own tariff.
                    foreach (var tblKursTimeline in tempKurse)
                    {

                        //Teilnehmer in den Datum Kurs Projektiert
                        var nmTeilnehmer = new tblNMKurseTeilnehmer();

                        nmTeilnehmer.Nachholer = true;
                        nmTeilnehmer.Anwesend = false;
                        nmTeilnehmer.Assistent = false;
                        nmTeilnehmer.BookingDate = DateTime.Now;
                        nmTeilnehmer.GuidIDKurs = tblKursTimeline.GuidKursID.GuidKursID;
                        nmTeilnehmer.RefIDtblKursTimeline = tblKursTimeline;
                        nmTeilnehmer.RefIDtblTeilnehmer = teilnehmer;
                        // A repGuid is always assigned here. With replication on it is replaced,
                        // and the new one is registered with update status.
                        nmTeilnehmer.repGuid = streamHelper.getGuid();
                        nmTeilnehmer.Teamleiter = false;
                        nmTeilnehmer.Teilnehmer = false;
                        nmTeilnehmer.Unentschlossen = false;
                        nmTeilnehmer.VerrechnungstarifTeilnahme = mitgliedschaft;

                        nmTeilnehmer.WarteListe = false;



                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            nmTeilnehmer.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.update, nmTeilnehmer.repGuid, null);
                        }

                        // Each record is saved on its own, so a failure partway leaves the booking
                        // and the earlier sessions already saved.
                        nmTeilnehmer.Save();
                    }
                }
            }

        }
    }
}
