/*
 * Books web registrations into courses and manages the participant list of the course that the
 * current registration points to. On load it opens a session on the web database, or on the local
 * one if that fails, fills the address book and the organiser picker, and hands the session to the
 * embedded registration control. When that control marks an entry as processed, the person is
 * booked into the course held in the control's txtKurs.Tag, and gridControl1_Click then reloads
 * that course's dates and participant rows. The rows live in dtDistinctTeilnehmer, which
 * getTeilnehmerlisten replaces and teilnehmerlisteNeuLaden binds to the grid. xpSelectedTimeLine
 * holds the course dates that the date tracker walks through. Menu and label handlers work on the
 * focused or selected rows to rebook, cancel, confirm, invoice, issue tickets, show open items and
 * write letters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Web.Services.Configuration;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Data.SqlClient;
using K3Daten;
using K3Daten.Data;
using DevExpress.Metro.Navigation;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Docking2010.Views;
using System.Data.Common;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Runtime.InteropServices;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Columns;
using MITETOR.classes;

namespace MITETOR.Booking
{
    public partial class BookingFormWebAnmeldungen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {



        /// <summary>
        /// Moves the focused participant from the loaded course to another course of the same
        /// course pool entry. The person's future date rows in the old course are deleted, and one
        /// new date row is created for each date of the target course, carrying the same
        /// participant, undecided or waiting-list flag. Contracts tied to the old course, and their
        /// invoice amounts, are then pointed at the target. Every refusal, and a dialog that is not
        /// confirmed, returns before anything is changed.
        /// </summary>
        public void umbuchen()
        {
            // The cast expects the participant-list row type that the grid is bound to. With no
            // row focused the result is null, which the check below turns into a message.
            DataRepresentationParticipantslist selectedRow = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            List<buchungsStatus> filter;

            if (selectedRow == null) { XtraMessageBox.Show(this, TLS_PersonzumUmbuchenwaehlen); return; }

            int kpID; bool kp; bool d; bool e;
            // Leaders and assistants are refused here, before any database query runs.
            if (selectedRow.Leiter.Equals(true) | selectedRow.Assi.Equals(true)) { XtraMessageBox.Show(this, TLS_Umbuchennichtmoeglich); return; }
            // The three flags copy the row's status onto the new date rows. A participant row sets
            // kp. A non-participant on the waiting list sets e. Any other non-participant sets d.
            // Exactly one of the three ends up true.
            kp = false; d = false; e = false;
            int aID; int tn;
            if (!selectedRow.Teil)
            {
                if (!selectedRow.Warten) d = true;
                else e = true;
            }
            else kp = true;


            // The course comes from the embedded control without recalculating its figures,
            // because only its ids and dates are needed here.
            tblKursTimelineMainEntry main = getMain(false);
            if (main == null) { XtraMessageBox.Show(this, TLS_KeinKursdefiniert); return; }
            // Only courses in reserved, info-mail or booking status are offered as targets.
            filter = new List<buchungsStatus>();
            filter.Add(buchungsStatus.Reserviert);
            filter.Add(buchungsStatus.InfoMail);
            filter.Add(buchungsStatus.Buchung);
            kpID = main.KursIDReftblKursPool.IDKursPool;

            // tn is the person id of the row. It is used for the duplicate check, the deletion and
            // the lookup of the person record.
            aID = main.AutoIDKursDates; tn = Convert.ToInt32(selectedRow.TNID);

            // Candidates share the pool id of the current course, and the GuidKursID inequality
            // keeps the current course itself out of the list.
            XPQuery<tblKursTimelineMainEntry> q = new XPQuery<tblKursTimelineMainEntry>(XpoDefault.Session);
            var query = from c in q
                        where (filter.Contains(c.Status) && (c.KursIDReftblKursPool.IDKursPool == kpID && c.GuidKursID != main.GuidKursID))
                        select c;

            if (query.Count() == 0) { XtraMessageBox.Show(this, TLS_KeinvergleichbarerKursimAngebot); return; }

            // The dialog receives the candidate list and exposes the user's choice as toBook once
            // it closes with OK.
            helperForms.changeCourseK3HelperForms kisprief = new helperForms.changeCourseK3HelperForms();
            kisprief.loadForm(query.ToList());

            if (kisprief.ShowDialog(this) == DialogResult.OK)
            {
                tblKursTimelineMainEntry toBook = kisprief.toBook;

                // This query root is reused below for both duplicate checks and for selecting the
                // rows to delete.
                XPQuery<tblNMKurseTeilnehmer> qDel = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);

                tblTeilnehmer teil = dbLookUp.getTeilnehmerByID(tn);

                // For a target in booking status, only date rows starting today or later count as
                // an existing booking. For any other status, any date row of the target blocks the
                // move. Example: a booked target whose last date with this person was yesterday
                // does not block it.
                if (toBook.Status == buchungsStatus.Buchung)
                {
                    DateTime heute = DateTime.Today.Date;
                    var queryDel2 = from c in qDel
                                    where (c.RefIDtblTeilnehmer == teil && c.GuidIDKurs == toBook.GuidKursID && c.RefIDtblKursTimeline.StartTime.Date >= heute)
                                    select c;
                    if (queryDel2.Count() > 0)
                    {
                        XtraMessageBox.Show(this, TLS_Teilnehmerschonzukuenftiggebucht);
                        return;
                    }
                }
                else
                {
                    var queryDel2 = from c in qDel
                                    where (c.RefIDtblTeilnehmer == teil && c.GuidIDKurs == toBook.GuidKursID)
                                    select c;
                    if (queryDel2.Count() > 0)
                    {
                        XtraMessageBox.Show(this, TLS_TeilnehmerschoninKursgebucht);
                        return;
                    }
                }

                // The rows removed are those whose date starts after midnight today, so a date
                // later today counts as future. Example: today is the 8th, with dates on the 1st,
                // on the 8th at 18:00 and on the 15th. The 8th and the 15th are removed and the
                // 1st stays.
                DateTime dtTo = DateTime.Today.Date;
                var queryDel = from c in qDel where (c.GuidIDKurs == main.GuidKursID && c.RefIDtblTeilnehmer.TNID == tn && c.RefIDtblKursTimeline.StartTime > dtTo) select c;

                // Replication entries are written while the rows still exist, because each entry
                // needs the row's repGuid.
                if (globaleWerte.Instance().nutzeReplikation)
                {
                    foreach (tblNMKurseTeilnehmer delete in queryDel)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.Geloescht, delete.repGuid, null);
                    }
                }

                // When the EWV interface is enabled, it receives the rows that are about to be
                // deleted.
                if (PropertiesClass.NutzeEWVSchnittstelle == KursOrganizer.CProperties.nutzeEWVSchnittstelle.ja)
                {
                    csEWV.changeBuchung(queryDel.ToList(), true);
                }

                // ToList runs the query again, so it removes exactly the rows the two loops above
                // saw, unless the data changed in between.
                XpoDefault.Session.Delete(queryDel.ToList());

                // Keeps the id of the course the person leaves, so the list reloaded at the end
                // shows that course.
                umbuchenGuid = new Guid(selectedRow.GuidKursID);

                Guid targetGuid = toBook.GuidKursID;
                XPQuery<tblKursTimeline> q2 = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                // Every date of the target course becomes one new date row for the person.
                var taList = from c in q2 where (c.GuidKursID == toBook) select c;

                List<tblNMKurseTeilnehmer> newList = new List<tblNMKurseTeilnehmer>();
                foreach (tblKursTimeline ta in taList)
                {
                    // New rows are never leader or assistant rows and start as not present. They
                    // are booked today and copy the price information of their target date.
                    tblNMKurseTeilnehmer nm = new tblNMKurseTeilnehmer();
                    nm.Anwesend = false;
                    nm.Assistent = false;
                    nm.GuidIDKurs = targetGuid;
                    nm.RefIDtblKursTimeline = ta;
                    nm.RefIDtblTeilnehmer = teil;
                    nm.Teamleiter = false;
                    nm.Teilnehmer = kp;
                    nm.Unentschlossen = d;
                    nm.WarteListe = e;
                    nm.BookingDate = DateTime.Today;
                    nm.ClosedCase = false;
                    nm.PriceInformation = ta.PriceInformation;

                    // With replication on, each new row gets a fresh repGuid and a matching "new"
                    // entry before it is saved.
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        nm.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.Neu, nm.repGuid, null);
                    }

                    nm.Save();
                    newList.Add(nm);
                }
                // The old course's status is recalculated from its dates, which no longer include
                // this person's future rows.
                List<tblKursTimeline> taListList = new List<tblKursTimeline>(main.KursTimeLine);
                CHelperClasses.changeKursStatus(main, taListList);

                // Reloads the person's contracts so the comparison below sees their current course
                // references.
                teil.TarifeTeilnehmer.Reload();
                foreach (tblTarifeTeilnehmer tt in teil.TarifeTeilnehmer)
                {
                    // Only contracts whose course reference is the old course are moved. Other
                    // contracts of the person are left as they are.
                    if (tt.GuidIDFromCourse == main)
                    {
                        // The web side is told about the move through the session and webshop flag
                        // set on load. This call runs once for each matching contract.
                        CHelperClasses.internetUpdateTeilnehmerBeiUmbuchung(main.GuidKursID, toBook.GuidKursID, webSession, UseWebShop, false);
                        tt.GuidIDFromCourse = toBook;
                        // The contract period becomes the target course's first and last real
                        // date.
                        tt.FromDate = toBook.getRealFirstDate;
                        tt.ToDate = toBook.getRealLastDate;


                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.Aendern, tt.repGuid, null);
                        }

                        tt.Save();


                        // umbuchen von rechnungsbeträgen
                        foreach (tblRechnungsbetrag tr in tt.gebuchteTarifeDesTeilnehmerRechnung)
                        {
                            // Invoice amounts take the target course id as a string. Their booking
                            // text is rebuilt from tt after its dates were changed above, so the
                            // text shows the new period.
                            tr.GuidDesKurses = toBook.GuidKursID.ToString();
                            tr.Buchungstextbasal = buchungstext(toBook.DisplayedKursName, tt);

                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblrechnungsbetrag, replikationsStatus.repStatus.Aendern, tr.repGuid, null);
                            }

                            tr.Save();

                        }

                        // vom ewv

                        if (PropertiesClass.NutzeEWVSchnittstelle == KursOrganizer.CProperties.nutzeEWVSchnittstelle.ja)
                        {
                            // The EWV interface receives the moved contract together with the new
                            // date rows created above.
                            csEWV.addBuchung(tt, true, newList, this);
                        }
                    }
                }
                // Reloads the whole list of the course the person left, so the moved person no
                // longer appears among its future bookings.
                dtDistinctTeilnehmer = loadDistinctTeilnehmer(umbuchenGuid, false);
                dGVAktuelleAnmeldungen.DataSource = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
                dGVAktuelleAnmeldungen.Refresh();
            }
        }

        /// <summary>
        /// Ticks the check box that is never placed on the form; see the field comment.
        /// </summary>
        private void barButtonItemAlleKurseAnzeigen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            chkAllDistinctKurse.Checked = true;
        }

        /// <summary>
        /// Turns a waiting-list or interested row into a participant row, but only after the
        /// free-place check passes.
        /// </summary>
        private void alsTeilnehmerBuchenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<DataRepresentationParticipantslist> dtDistinctTeilnehmerConvert = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
            DataRepresentationParticipantslist selectedRow = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            tblKursTimelineMainEntry main = getMain(false);

            // Nothing happens without rows, a loaded course or a focused row. All three conditions
            // are evaluated, because the operator does not short-circuit.
            if (dtDistinctTeilnehmerConvert.Count == 0 | main == null | selectedRow == null) return;

            if (selectedRow.Leiter | selectedRow.Assi) { XtraMessageBox.Show(this, TLS_FunktionnichtzurVerfuegung); return; }
            if (selectedRow.Teil) { XtraMessageBox.Show(this, TLS_FunktionfuerbestehendeTeilnehmernichtverfuegbar); return; }

            if (validateFreiePlaetze(main))
            {
                // The flag makes changePersonCourseStatus ask the user first. That method resets
                // the flag itself.
                boolUmbuchenInteressentTeilnehmer = true;
                changePersonCourseStatus(selectedRow.TNID);
            }
        }

        private void advBandedGridaktuelleKurse_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }




        private void advBandedGridaktuelleKurse_Click(object sender, EventArgs e)
        {

        }


        private void advBandedGridaktuelleKurse_DoubleClick(object sender, EventArgs e)
        {
            showKursDetails();
        }


        /// <summary>
        /// Rebuilds xpSelectedTimeLine for the given course. The dates come from the cache when it
        /// has any for this course and from the database otherwise, ordered by start time in both
        /// cases. LoadingEnabled false keeps the collection from loading on its own, so it holds
        /// only the dates added here. The method always returns true.
        /// </summary>
        bool selectedTimeLineLoaded(Guid guid)
        {
            xpSelectedTimeLine = new XPCollection<tblKursTimeline>();
            xpSelectedTimeLine.LoadingEnabled = false;

            // zugriffszeit auf DB verbessern Datenbankkarten zuerst im cache suchen 
            var sortKursTermine = from c in centralTempDataStore.Instance().xpKursTermineIntern
                                  where (c.GuidKursID.GuidKursID == guid)
                                  orderby c.StartTime ascending
                                  select c;
            // An empty cache result means this course's dates are not cached, so they are read
            // through XPO instead.
            if (sortKursTermine.Count() == 0)
            {
                XPQuery<tblKursTimeline> q = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                var query = from c in q where (c.GuidKursID.GuidKursID == guid) orderby c.StartTime ascending select c;

                xpSelectedTimeLine.AddRange(query);
            }
            else xpSelectedTimeLine.AddRange(sortKursTermine);


            return true;
        }

        /// <summary>
        /// Reloads the screen for the course held by the embedded control. It resets the load
        /// counter, rebuilds the date list, shows or hides the date tracker by course status and by
        /// the late-entry setting, reads the whole-course participant list and binds it. Booking,
        /// cancelling and sending a confirmation all end by calling it.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            tblKursTimelineMainEntry main = null;
            occCountLoadTeilnehmerlisten = 0;

            // The course is taken from the embedded control only while that control is visible.
            // Otherwise main stays null and nothing is reloaded.
            if (webAnmeldungBuchenNewInterfaceNeu.Visible) main = (tblKursTimelineMainEntry)webAnmeldungBuchenNewInterfaceNeu.txtKurs.Tag;

            if (main == null) return; //  keine entsprechenden Kurse gefunden

            // Recalculates the course's figures before its caption and status are read.
            main.updateCalculatedFields();

            Guid guid = main.GuidKursID;
            // Same cache-then-database lookup as selectedTimeLineLoaded, repeated inline here.
            xpSelectedTimeLine = new XPCollection<tblKursTimeline>();
            xpSelectedTimeLine.LoadingEnabled = false;


            layoutControlItemKursliste.Text = $@"Aktuelle Auswahl: {main.Kursnummer} - {main.DisplayedKursName}";

            var kt = from c in centralTempDataStore.Instance().xpKursTermineIntern
                     where (c.GuidKursID == null)
                     select c;
            var sortKursTermine = from c in centralTempDataStore.Instance().xpKursTermineIntern
                                  where (c.GuidKursID.GuidKursID == guid)
                                  orderby c.StartTime ascending
                                  select c;
            if (sortKursTermine.Count() == 0)
            {
                XPQuery<tblKursTimeline> q = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                var query = from c in q where (c.GuidKursID.GuidKursID == guid) orderby c.StartTime ascending select c;

                xpSelectedTimeLine.AddRange(query);
            }
            else xpSelectedTimeLine.AddRange(sortKursTermine);



            // The date tracker is offered only for courses in booking status and is hidden for all
            // other statuses.
            if (main.Status == buchungsStatus.Buchung)
            {
                layoutControlRootOben.BeginUpdate();
                layoutControlGroupDateTracker.Visibility = LayoutVisibility.Always;
                layoutControlTrackDates.ContentVisible = true;
                layoutControlGroupDateTracker.Expanded = true;
                layoutControlRootOben.Refresh();
                layoutControlRootOben.EndUpdate();

            }
            else
            {
                layoutControlRootOben.BeginUpdate();
                layoutControlGroupDateTracker.Visibility = LayoutVisibility.Never;
                layoutControlTrackDates.ContentVisible = false;
                layoutControlGroupDateTracker.Expanded = false;
                layoutControlRootOben.Refresh();
                layoutControlRootOben.Update();
                layoutControlRootOben.EndUpdate();
                layoutControlGroupAnmeldeliste.BeginUpdate();
                layoutControlGroupDateTracker.Visibility = LayoutVisibility.Never;
                layoutControlGroupAnmeldeliste.Update();
                layoutControlGroupAnmeldeliste.EndUpdate();
            }



            // From here until the grid is bound, the date-tracker and group-expand handlers return
            // at once, so filling the list does not trigger a reload by date.
            bolNoEvent = true;
            // Without a start date the whole course is read, and the tracker range is reset to the
            // number of dates.
            getTeilnehmerlisten(PropertiesClass, main.GuidKursID, main, null);



            // When late entries book their dates, the tracker is hidden again, even for a course
            // in booking status.
            if (PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen != KursOrganizer.CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.Ja)
            {
            }
            else
            {
                layoutControlRootOben.BeginUpdate();
                layoutControlGroupDateTracker.Visibility = LayoutVisibility.Never;
                layoutControlTrackDates.ContentVisible = false;
                layoutControlGroupDateTracker.Expanded = false;
                layoutControlRootOben.Refresh();
                layoutControlRootOben.Update();
                layoutControlRootOben.EndUpdate();
            }


            // Binds a converted copy of the rows. Handlers that need the data read
            // dtDistinctTeilnehmer, not the grid's data source.
            dGVAktuelleAnmeldungen.DataSource = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
            dGVAktuelleAnmeldungen.Visible = true;
            bolNoEvent = false;
        }


        #region Laden und Zustand

        /// <summary>
        /// The settings object is read once, when the control is created, and is consulted by the
        /// booking, list and ticket steps.
        /// </summary>
        private readonly KursOrganizer.CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;
        private globaleWerte globalWerte = globaleWerte.Instance();
        private centralTempDataStore data = centralTempDataStore.Instance();

        /// <summary>
        /// Session of the web database the registrations come from (the local database when the
        /// web server does not answer).
        /// </summary>
        private Session webSession;
        /// <summary>
        /// Copied from the global values on load and passed to the web update when a person is
        /// rebooked.
        /// </summary>
        private bool UseWebShop;
        /// <summary>
        /// Participant rows of the current course. getTeilnehmerlisten and umbuchen replace the
        /// list. It starts empty, so counts taken before the first load are zero.
        /// </summary>
        private List<DataRepresentationParticipantslist> dtDistinctTeilnehmer = new List<DataRepresentationParticipantslist>();
        /// <summary>
        /// Dates of the current course. Tracker position n maps to index n - 1.
        /// </summary>
        private XPCollection<tblKursTimeline> xpSelectedTimeLine;
        /// <summary>
        /// Id of the course a person was last rebooked out of. The list reload after rebooking uses
        /// it.
        /// </summary>
        private Guid umbuchenGuid;
        /// <summary>
        /// While true, the tracker and group-expand handlers do nothing.
        /// </summary>
        private bool bolNoEvent;
        /// <summary>
        /// Set only while getTeilnehmerlisten resets the tracker range and value, so that value
        /// change does not start a reload by date.
        /// </summary>
        private bool noTrackUpdate;
        /// <summary>
        /// Counts calls to getTeilnehmerlisten since gridControl1_Click last reset it.
        /// </summary>
        private int occCountLoadTeilnehmerlisten;
        /// <summary>
        /// One-shot request for a confirmation question in changePersonCourseStatus, which clears
        /// it on every call.
        /// </summary>
        private bool boolUmbuchenInteressentTeilnehmer;
        /// <summary>
        /// Organisers in the same order as the picker's items, so the picker's SelectedIndex is an
        /// index into this list.
        /// </summary>
        private List<tblTeilnehmer> veranstalterListe = new List<tblTeilnehmer>();

        /// <summary>
        /// "Alle Kurse anzeigen" of the booking screen; this screen has no course list, so the
        /// check box is not placed on the form.
        /// </summary>
        private CheckEdit chkAllDistinctKurse = new CheckEdit();

        /// <summary>
        /// Localisation runs after InitializeComponent because it works on the controls that
        /// InitializeComponent creates.
        /// </summary>
        public BookingFormWebAnmeldungen()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Opens the web database (falling back to the local one when the web server does not
        /// answer), fills the address book and the organiser choice, and hands the registrations
        /// to the embedded registration control.
        /// </summary>
        private void BookingFormWebAnmeldungen_Load(object sender, EventArgs e)
        {
            // Rights object used by the rights checks of this screen, such as free places,
            // confirmations and open items.
            Rechte = MITETOR.classes.Benutzerrechte.Instance();
            UseWebShop = globalWerte.NutzeWebShop;
            // Any exception while opening the web connection switches to the local database
            // without showing a message.
            try
            {
                webSession = globalWerte.WebConnect.GetNewSession();
            }
            catch
            {
                webSession = globalWerte.dbConnect.GetNewSession();
            }

            // The address book shows the cached persons except those marked IsMystified.
            dGVTeilnehmerliste.DataSource = data.xpTeilnehmerIntern.Where(x => !x.IsMystified);

            veranstalterListe.Clear();
            cbVeranstalterAuswahl.Properties.Items.Clear();
            // Organisers are the keys of the shared connection dictionary. The picker is shown
            // only when there is more than one of them.
            foreach (tblTeilnehmer veranstalter in MITETOR.classes.webConnectionStore.webConnetionDictWithSession.Keys)
            {
                veranstalterListe.Add(veranstalter);
                cbVeranstalterAuswahl.Properties.Items.Add(veranstalter.DisplayName);
            }
            layoutControlItemVeranstalterAuswahl.Visibility = veranstalterListe.Count > 1 ? LayoutVisibility.Always : LayoutVisibility.Never;

            webAnmeldungBuchenNewInterfaceNeu.WebSession = webSession;
            webAnmeldungBuchenNewInterfaceNeu.verarbeitet.CheckedChanged += anmeldungVerarbeitet_CheckedChanged;
            // An error while loading the registrations is shown as a message. The session and the
            // event subscription set above stay in place.
            try
            {
                webAnmeldungBuchenNewInterfaceNeu.loadForm(webSession);
                webAnmeldungBuchenNewInterfaceNeu.reloadAnmeldeListe();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The embedded control toggles its "verarbeitet" box when an entry is done; an entry
        /// released for booking is booked here into its course.
        /// </summary>
        private void anmeldungVerarbeitet_CheckedChanged(object sender, EventArgs e)
        {
            WebAnmeldungBuchenNewInterface anmeldung = webAnmeldungBuchenNewInterfaceNeu;
            // Only entries that the embedded control releases for booking are processed here.
            if (!anmeldung.bookingAllowed) return;
            // Registrations for a membership instead of a course are refused.
            if (anmeldung.txtKurs.Tag is tblMitgliedschaft)
            {
                XtraMessageBox.Show(this, TLS_Wirdnichtunterstuetzt);
                return;
            }
            tblTeilnehmer teil = anmeldung.zuVerarbeitendePerson;
            if (teil == null)
            {
                XtraMessageBox.Show(this, TLS_KeinePersonhinterlegt);
                return;
            }
            // Passing true recalculates and reloads the course first, so the booking works with
            // current place counts.
            tblKursTimelineMainEntry main = getMain(true);
            if (main == null)
            {
                XtraMessageBox.Show(this, TLS_Kurswaehlen);
                return;
            }

            // With the collective invoice the registrant pays for the persons filed under it.
            tblTeilnehmer besteller = anmeldung.anmelderDatenDatenbankSatz;
            // BookingMethods keeps these as static fields, so they stay set for later bookings
            // until the next assignment. Example: with the collective invoice ticked, registrant A
            // and person B, A becomes the external orderer. If the box is not ticked, or A is B,
            // the flag is false and the orderer is null.
            BookingMethods.boolNutzeExterneBestellerID = anmeldung.chkSammelrechnung.Checked && besteller != null && besteller != teil;
            BookingMethods.BestellerID = BookingMethods.boolNutzeExterneBestellerID ? besteller : null;

            // The dates are taken directly from the course object, not from the cache.
            xpSelectedTimeLine = main.KursTimeLine;
            // The whole-course list is read first, because addPersonToCourse receives it.
            getTeilnehmerlisten(PropertiesClass, main.GuidKursID, main, null);
            CHelperClasses.addPersonToCourse(xpSelectedTimeLine, teil, main, PropertiesClass, false, FromWarteListe, IDFromWarteListe, IDGuidFromWarteListe, dtDistinctTeilnehmer, splashScreenManager1, this, false, besteller);
            CHelperClasses.changeKursStatus(main, new List<tblKursTimeline>(main.KursTimeLine));
            // The wait form opened during the booking may still be showing and is closed here.
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

            // The confirmation mail is offered only when the booking step left a contract in
            // BookingMethods.lastContract.
            if (BookingMethods.lastContract != null && XtraMessageBox.Show(this, TLS_Bestaetigungsmailversenden, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                bestaetigungSenden(new List<tblTarifeTeilnehmer> { BookingMethods.lastContract }, new List<tblNMKurseTeilnehmer>());
            // Reloads dates and participant list so the new booking shows.
            gridControl1_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Coming back from another screen shows the current address book.
        /// </summary>
        private void Booking_VisibleChanged(object sender, EventArgs e)
        {
            // The DataSource check skips the reload until the address book has been bound on load.
            if (Visible && dGVTeilnehmerliste.DataSource != null)
                UpdateStateOnActivateStammdaten();
        }

        /// <summary>
        /// Reloads the address book after master data changed elsewhere and focuses the person
        /// selected before.
        /// </summary>
        public void UpdateStateOnActivateStammdaten()
        {
            // Keeps the focused person, or else the person last chosen in the address book, so it
            // can be focused again after the reload.
            tblTeilnehmer teilnehmer = gridViewTeilnehmerListe.GetFocusedRow() as tblTeilnehmer ?? globalWerte.lastTeilnehmerAdressbuch;
            data.xpTeilnehmerIntern.Reload();
            dGVTeilnehmerliste.DataSource = data.xpTeilnehmerIntern.Where(x => !x.IsMystified);
            if (teilnehmer != null) refreshGridAndSelectTeilnehmer(teilnehmer);
        }

        /// <summary>
        /// Another organiser: its web database is shown in the registration list.
        /// </summary>
        private void cbVeranstalterAuswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes outside the organiser list, such as -1 for no selection, are ignored.
            int index = cbVeranstalterAuswahl.SelectedIndex;
            if (index < 0 || index >= veranstalterListe.Count) return;
            // Replaces webSession for the whole screen, so later rebookings also update this
            // organiser's web data.
            webSession = MITETOR.classes.webConnectionStore.webConnetionDictWithSession[veranstalterListe[index]];
            webAnmeldungBuchenNewInterfaceNeu.WebSession = webSession;
            webAnmeldungBuchenNewInterfaceNeu.reloadAnmeldeListeWithOtherSession();
        }

        /// <summary>
        /// The course of the registration loaded in the embedded control; with update its
        /// figures are recalculated and read again first.
        /// </summary>
        private tblKursTimelineMainEntry getMain(bool update)
        {
            // The tag may hold another type, such as a membership. The as cast then yields null,
            // and callers treat that as no course chosen.
            tblKursTimelineMainEntry main = webAnmeldungBuchenNewInterfaceNeu.txtKurs.Tag as tblKursTimelineMainEntry;
            if (main != null && update)
            {
                main.updateCalculatedFields();
                // The figures are recalculated first, then the object is reread from the session,
                // and then the course dictionaries are updated from the reread values.
                XpoDefault.Session.Reload(main);
                KursMaintimelineTempDataStorage.UpdateTimelineDataToDictionarys(main);
            }
            return main;
        }

        /// <summary>
        /// Reads the participant list of the course; from a date on (date tracker) or, without a
        /// date, the whole course, which also resets the date tracker to the course's dates.
        /// </summary>
        private void getTeilnehmerlisten(KursOrganizer.CProperties properties, Guid kursGuid, tblKursTimelineMainEntry mainEntry, DateTime? abDatum)
        {
            // The counter is only incremented here. gridControl1_Click sets it back to zero.
            occCountLoadTeilnehmerlisten++;
            if (abDatum.HasValue)
            {
                // With a date, the rows cover that date through DateTime.MaxValue, and the tracker
                // is left untouched.
                dtDistinctTeilnehmer = procHelper.dtMapDistinctTeilnehmerDatumBookingMaske(kursGuid, abDatum.Value, DateTime.MaxValue);
                return;
            }
            // For a course whose end lies before today, the contract data of the rows is read
            // again in loadDistinctTeilnehmer.
            dtDistinctTeilnehmer = loadDistinctTeilnehmer(kursGuid, mainEntry != null && mainEntry.EndTime < DateTime.Today);
            // Guards the tracker's ValueChanged while its range and value are reset.
            noTrackUpdate = true;
            trackDates.Properties.Minimum = 1;
            // The maximum is at least 1. Example: no dates gives a range of 1 to 1, and 12 dates
            // give 1 to 12.
            trackDates.Properties.Maximum = Math.Max(1, xpSelectedTimeLine == null ? 0 : xpSelectedTimeLine.Count);
            trackDates.Value = 1;
            noTrackUpdate = false;
        }

        /// <summary>
        /// One row per person of the course; cancelled bookings are added when the settings ask
        /// for them. For a course already over, the note and contract of every row are read again.
        /// </summary>
        private List<DataRepresentationParticipantslist> loadDistinctTeilnehmer(Guid guid, bool schonAbgelaufen)
        {
            List<DataRepresentationParticipantslist> liste = procHelper.dtMapDistinctTeilnehmer(guid);
            // Cancelled contracts are added only for a real course id and when the settings ask
            // for them. The case-sensitive match on "storno" also finds the " Kursstorno" note
            // that lblAuswahlStornieren appends to the contracts it ends.
            if (guid != Guid.Empty && PropertiesClass.TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen == KursOrganizer.CProperties.TeilnehmerlistenMitStornosAnzeigen.YES)
            {
                foreach (tblTarifeTeilnehmer storno in new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(c => c.GuidIDFromCourse.GuidKursID == guid && c.Expired && c.Buchungsvermerk.Contains("storno")))
                {
                    // Each cancelled contract becomes a row flagged storno, with sort number
                    // 999999 and the contract attached.
                    liste.Add(new DataRepresentationParticipantslist { GuidKursID = guid.ToString(), TNID = storno.RefToTeilnehmer.TNID, Anrede = storno.RefToTeilnehmer.Anrede, Nachname = storno.RefToTeilnehmer.Nachname, Vorname = storno.RefToTeilnehmer.Vorname, SortNR = 999999, storno = true, Buchungsvermerk = storno.Buchungsvermerk, AutoIDNMTeilnehmerTarife = storno.AutoIDNMTeilnehmerTarife, Contract = storno });
                }
            }
            if (schonAbgelaufen)
            {
                // Cancelled rows already carry their contract. For the others, rows with no
                // contract found keep the values they had.
                foreach (DataRepresentationParticipantslist zeile in liste.Where(z => !z.storno))
                {
                    tblTarifeTeilnehmer vertrag = dbLookUp.getTarifByIDAndTNID(guid, zeile.TNID.ToString());
                    if (vertrag == null) continue;
                    zeile.Buchungsvermerk = vertrag.Buchungsvermerk;
                    zeile.AutoIDNMTeilnehmerTarife = vertrag.AutoIDNMTeilnehmerTarife;
                    zeile.Contract = vertrag;
                }
            }
            return liste;
        }

        /// <summary>
        /// Rebinds a fresh conversion of dtDistinctTeilnehmer and refreshes the grid's data.
        /// </summary>
        private void teilnehmerlisteNeuLaden()
        {
            dGVAktuelleAnmeldungen.DataSource = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
            dGVAktuelleAnmeldungen.RefreshDataSource();
        }

        /// <summary>
        /// True while the course takes one more participant; otherwise tells why not. Courses
        /// that may be overbooked, or users with the overbooking right, always get true.
        /// </summary>
        private bool validateFreiePlaetze(tblKursTimelineMainEntry main)
        {
            // The limit is int.MaxValue for an unlimited pool. A per-course override then replaces
            // it with the course's own persistent maximum.
            tblKursPool pool = main.KursIDReftblKursPool;
            int maxTeilnehmer = pool.TeilnehmerUnlimited ? int.MaxValue : pool.TeilnehmerLimit;
            if (main.OverrideModeParticipants) maxTeilnehmer = main.MaxParticipantPersistent;
            // Only participant rows that are not cancelled count. Leaders, assistants,
            // waiting-list entries and interested persons do not.
            int teilnehmer = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer).Count(x => x.Teilnehmer && !x.storno);
            // Example: with a limit of 20, 19 participants pass. With 20, the pool's
            // OnCourseFilled mode decides. Mode 0 refuses unless the user has the overbooking
            // right, mode 1 refuses and points to splitting, and any other case returns true.
            if (teilnehmer < maxTeilnehmer) return true;
            if (pool.OnCourseFilled == 0 && !Rechte.UserPropertiesFile.SonderrechtÜberbuchenVonNichtÜberbuchbarenKursen)
            {
                XtraMessageBox.Show(this, TLS_Kurstistvoll);
                return false;
            }
            if (pool.OnCourseFilled == 1)
            {
                XtraMessageBox.Show(this, TLS_KurszumSplittenhinterlegt);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Makes the person a participant of the course on all its dates (from waiting list or
        /// interested status). Returns false when nothing was changed.
        /// </summary>
        private bool changePersonCourseStatus(int TNID)
        {
            // The person is looked up by id. A missing person and a missing course both return
            // false; only the missing person shows a message.
            tblTeilnehmer teilnehmer = dbLookUp.getTeilnehmerByID(TNID);
            tblKursTimelineMainEntry main = getMain(false);
            if (teilnehmer == null)
            {
                XtraMessageBox.Show(this, TLS_Personnichtaufzufinden);
                return false;
            }
            if (main == null) return false;
            // The flag is read and cleared before the question, so it is gone even if the user
            // says no.
            bool nachfragen = boolUmbuchenInteressentTeilnehmer;
            boolUmbuchenInteressentTeilnehmer = false;
            if (nachfragen && XtraMessageBox.Show(this, string.Format(TLS_VonWartelisteuebernehmen, teilnehmer.Nachname, teilnehmer.Vorname), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;

            Guid kurs = main.GuidKursID;
            // Every date row of the person in this course, past and future, becomes a participant
            // row.
            foreach (tblNMKurseTeilnehmer zeile in new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Where(c => c.GuidIDKurs == kurs && c.RefIDtblTeilnehmer.TNID == TNID).ToList())
            {
                zeile.Teilnehmer = true;
                zeile.WarteListe = false;
                zeile.Unentschlossen = false;
                zeile.Save();
                if (globalWerte.nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.Aendern, zeile.repGuid, null);
            }
            // After the status change, the course status is recalculated and the list reloaded and
            // rebound.
            CHelperClasses.changeKursStatus(main, new List<tblKursTimeline>(main.KursTimeLine));
            getTeilnehmerlisten(PropertiesClass, kurs, main, null);
            teilnehmerlisteNeuLaden();
            return true;
        }

        private void showKursDetails()
        {
            tblKursTimelineMainEntry main = getMain(false);
            if (main == null) return;
            // The details form receives the course id, its leader rows and both participant
            // maximums.
            List<DataRepresentationParticipantslist> leiter = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer).Where(x => x.Leiter).ToList();
            using (frmCourseLookup f = new frmCourseLookup())
            {
                f.loadForm(main.GuidKursID, leiter, main.maxParticipantsInCourse, main.KursIDReftblKursPool.getMaxTeilnehmer);
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// Gives the document of this screen its caption back after another screen was opened
        /// from it.
        /// </summary>
        private void setGroupCaption()
        {
            // The caption change is wrapped in BeginUpdate and EndUpdate on the page group.
            MITETOR.Booking.Navigation.HelperUtils.MainForm.pageGroup1.BeginUpdate();
            MITETOR.Booking.Navigation.HelperUtils.MainForm.bookingFormWebAnmeldungenDocument.Caption = "Webanmeldungen";
            MITETOR.Booking.Navigation.HelperUtils.MainForm.pageGroup1.EndUpdate();
        }

        public void refreshGridAndSelectTeilnehmer(tblTeilnehmer teil)
        {
            // The filter is cleared first so the person can be found. The loop stops at the first
            // row with the same TNID. Without a match, the focus stays where it was.
            gridViewTeilnehmerListe.ActiveFilterString = string.Empty;
            for (int i = 0; i < gridViewTeilnehmerListe.RowCount; i++)
            {
                if (gridViewTeilnehmerListe.GetRow(i) is tblTeilnehmer zeile && zeile.TNID == teil.TNID)
                {
                    gridViewTeilnehmerListe.FocusedRowHandle = i;
                    return;
                }
            }
        }

        /// <summary>
        /// The booking text of an invoice amount: course name and contract period.
        /// </summary>
        private string buchungstext(string kursname, tblTarifeTeilnehmer tarifReferenz)
        {
            // Dates are formatted with ToShortDateString, so they follow the current culture.
            return "Kursname: " + kursname + " - Zeitraum: " + tarifReferenz.FromDate.ToShortDateString() + " - " + tarifReferenz.ToDate.ToShortDateString();
        }

        #endregion

        #region Adressbuch

        private void dGVTeilnehmerliste_Click(object sender, EventArgs e)
        {
            tblTeilnehmer teilnehmer = gridViewTeilnehmerListe.GetFocusedRow() as tblTeilnehmer;
            if (teilnehmer == null) return;
            globalWerte.lastTeilnehmerAdressbuch = teilnehmer;
            // Choosing a different person than the one carried over from the waiting list drops
            // that carry-over, so the next booking is not treated as coming from the waiting list.
            if (teilnehmer.TNID != IDFromWarteListe)
            {
                FromWarteListe = false;
                IDFromWarteListe = -1;
            }
        }

        /// <summary>
        /// Entries of the address-book menu that have no click handler of their own.
        /// </summary>
        private void contextPersonenListe_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            contextPersonenListe.Close();
            tblTeilnehmer teilnehmer = gridViewTeilnehmerListe.GetFocusedRow() as tblTeilnehmer;
            // personInKursBuchen handles a null person itself. Details need a person, and a new
            // entry is opened with id 0.
            if (e.ClickedItem == inDenKursBuchenToolStripMenuItem)
                personInKursBuchen(teilnehmer);
            else if (e.ClickedItem == detailsAnseheToolStripMenuItem && teilnehmer != null)
                stammdatenAnzeigen(teilnehmer.TNID, false);
            else if (e.ClickedItem == personHinzufügenToolStripMenuItem)
                stammdatenAnzeigen(0, true);
        }

        /// <summary>
        /// Books a person of the address book into the course of the loaded registration.
        /// </summary>
        private void personInKursBuchen(tblTeilnehmer teilnehmer)
        {
            // Same steps as anmeldungVerarbeitet_CheckedChanged, but without an external orderer
            // and without offering a confirmation mail.
            tblKursTimelineMainEntry main = getMain(true);
            if (main == null)
            {
                XtraMessageBox.Show(this, TLS_Kurswaehlen);
                return;
            }
            if (teilnehmer == null)
            {
                XtraMessageBox.Show(this, TLS_ErsteinePersonwaehlen);
                return;
            }
            xpSelectedTimeLine = main.KursTimeLine;
            getTeilnehmerlisten(PropertiesClass, main.GuidKursID, main, null);
            CHelperClasses.addPersonToCourse(xpSelectedTimeLine, teilnehmer, main, PropertiesClass, false, FromWarteListe, IDFromWarteListe, IDGuidFromWarteListe, dtDistinctTeilnehmer, splashScreenManager1, this);
            CHelperClasses.changeKursStatus(main, new List<tblKursTimeline>(main.KursTimeLine));
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            gridControl1_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows a person (or a new, empty entry) in the address book.
        /// </summary>
        private void stammdatenAnzeigen(int tnid, bool neuerTeilnehmer)
        {
            // The wait form is opened only if it is not already showing, and it is closed after
            // the address book has been activated.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Stammdatenmodulwirdgeladen);
            adressbuchOeffnen(tnid, neuerTeilnehmer);
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            setGroupCaption();
        }

        private void toolStripMenuItemHistorie_Click(object sender, EventArgs e)
        {
            tblTeilnehmer teilnehmer = gridViewTeilnehmerListe.GetFocusedRow() as tblTeilnehmer;
            if (teilnehmer == null)
            {
                XtraMessageBox.Show(this, TLS_ErsteinePersonwaehlen);
                return;
            }
            // The history dialog is opened for the person's TNID and disposed after it closes.
            using (MITETOR.helperForms.HistoryViewer historie = new MITETOR.helperForms.HistoryViewer(teilnehmer.TNID))
            {
                historie.ShowDialog(this);
            }
        }

        private void briefFormularSchreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            eMailSchreiben();
        }

        private void briefFormularErzeugenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            eMailSchreiben();
        }

        private void eMailSchreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            eMailSchreiben();
        }

        /// <summary>
        /// Group rows of the address book show the name of the group's head.
        /// </summary>
        private void gridViewTeilnehmerListe_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            // Only grouping by GroupIndex is relabelled. Other group rows keep their default text.
            if (info == null || info.Column == null || info.Column.FieldName != "GroupIndex") return;
            tblTeilnehmer teil = gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.GetDataRowHandleByGroupRowHandle(e.RowHandle)) as tblTeilnehmer;
            if (teil == null) return;
            // GroupIndex 0 means no head. A head id that is not found also shows "ohne Beziehung".
            tblTeilnehmer kopf = teil.GroupIndex == 0 ? null : dbLookUp.getTeilnehmerByID(teil.GroupIndex);
            info.GroupText = kopf == null ? "ohne Beziehung" : kopf.DisplayName;
        }

        private void gridViewTeilnehmerListe_EndGrouping(object sender, EventArgs e)
        {
            gridViewTeilnehmerListe.ExpandAllGroups();
        }

        private void alleEinträgeImAdressbuchFilternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Filters the address book to all persons of the current participant list.
            adressbuchFiltern(gridViewTeilnehmerListe, procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer));
        }

        private void toolStripMenuItemAlleEintraegeImAdressbuchFiltern_Click(object sender, EventArgs e)
        {
            adressbuchFiltern(gridViewTeilnehmerListe, procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer));
        }

        private void toolStripMenuItemAlleImAdressbuchFiltern_Click(object sender, EventArgs e)
        {
            // Same filter without leaders and assistants.
            adressbuchFiltern(gridViewTeilnehmerListe, procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer).Where(x => !x.Leiter && !x.Assi));
        }

        #endregion

        #region Anmeldeliste

        /// <summary>
        /// Reloads dates and participant list of the course of the loaded registration.
        /// </summary>
        private void layoutControlGroupAnmeldeliste_DoubleClick(object sender, EventArgs e)
        {
            gridControl1_Click(sender, e);
        }

        /// <summary>
        /// Collapsing the date tracker shows the whole course again; expanding it applies the
        /// chosen date.
        /// </summary>
        private void layoutControlRootOben_GroupExpandChanged(object sender, DevExpress.XtraLayout.Utils.LayoutGroupEventArgs e)
        {
            // Reacts only to the date-tracker group and not while the screen is loading.
            if (bolNoEvent || e.Group != layoutControlGroupDateTracker) return;
            tblKursTimelineMainEntry main = getMain(false);
            if (main == null) return;
            // Expanding the group reapplies the tracker's current date through the value handler.
            if (layoutControlGroupDateTracker.Expanded)
            {
                trackDates_ValueChanged(trackDates, EventArgs.Empty);
                return;
            }
            getTeilnehmerlisten(PropertiesClass, main.GuidKursID, main, null);
            teilnehmerlisteNeuLaden();
        }

        /// <summary>
        /// Shows the participants from the chosen course date on.
        /// </summary>
        private void trackDates_ValueChanged(object sender, EventArgs e)
        {
            tblKursTimelineMainEntry main = getMain(false);
            if (bolNoEvent || noTrackUpdate || main == null || xpSelectedTimeLine == null || xpSelectedTimeLine.Count == 0) return;
            // The tracker value is clamped to the number of dates and turned into a zero-based
            // index. Example: with 5 dates, value 3 gives index 2 (the third date) and value 9
            // gives index 4. Only the date part is passed, so the chosen day is included in full.
            int index = Math.Max(1, Math.Min(trackDates.Value, xpSelectedTimeLine.Count)) - 1;
            getTeilnehmerlisten(PropertiesClass, main.GuidKursID, main, xpSelectedTimeLine[index].StartTime.Date);
            teilnehmerlisteNeuLaden();
        }

        private void trackDates_BeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e)
        {
            // Shows the date that belongs to the tracker's current value.
            terminTooltip(e, trackDates.Value, xpSelectedTimeLine);
        }

        /// <summary>
        /// Entries of the registration-list menu that have no click handler of their own.
        /// </summary>
        private void AnmeldungenKontext_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            AnmeldungenKontext.Close();
        }

        private void toolStripMenuItemListeneditor_Click(object sender, EventArgs e)
        {
            gridAktuelleAnmeldungen.ShowCustomization();
        }

        private void contextKursDetails_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only the course-details entry of this menu is handled; clicks on other entries are
            // ignored.
            if (e.ClickedItem != stripKursDetailsPopup) return;
            contextKursDetails.Close();
            showKursDetails();
        }

        /// <summary>
        /// Prints the participant list of the course.
        /// </summary>
        private void teilnehmerlisteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing needs a loaded course. The grid is then printed as it stands.
            if (getMain(false) == null)
            {
                XtraMessageBox.Show(this, TLS_EsliegtkeineKursauswahlvor);
                return;
            }
            listeDrucken(dGVAktuelleAnmeldungen);
        }

        private void toolStripMenuItemBemerkung_Click(object sender, EventArgs e)
        {
            lblBemerkungTeilnehmer_Click(sender, e);
        }

        /// <summary>
        /// Edits the note of the focused booking's contract.
        /// </summary>
        private void lblBemerkungTeilnehmer_Click(object sender, EventArgs e)
        {
            // bemerkungAendern returns false only when the focused row has no contract.
            if (!bemerkungAendern(this, gridAktuelleAnmeldungen))
                XtraMessageBox.Show(this, TLS_ErsteinePersonwaehlen);
        }

        private void lblUmbuchen_MouseClick(object sender, MouseEventArgs e)
        {
            umbuchen();
        }

        private void lblUmbuchenSpezial_Click(object sender, EventArgs e)
        {
            umbuchenSpezial();
        }

        private void lblKommunikation_Click(object sender, EventArgs e)
        {
            eMailAnAlleSendenToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Sends the registration confirmation for the selected bookings, or the waiting-list
        /// notice for selected waiting-list entries; both at once is refused.
        /// </summary>
        private void lblBestaetigung_Click(object sender, EventArgs e)
        {
            // Users without e-mail and letter rights are refused, and so is the case where no
            // confirmation template is set.
            if (Rechte.UserPropertiesFile.KommunikationsrechteEmailUndBriefe == KursOrganizer.UserProperties.Rechte.Kein)
            {
                XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
                return;
            }
            if (string.IsNullOrEmpty(globaleWerteTextEditor.Instance().Anmeldebestaetigungsformular))
            {
                XtraMessageBox.Show(this, TLS_FunktionstehtnichtzurVerfuegung);
                return;
            }
            List<tblTarifeTeilnehmer> vertraege = new List<tblTarifeTeilnehmer>();
            List<tblNMKurseTeilnehmer> wartende = new List<tblNMKurseTeilnehmer>();
            // Leaders, assistants and cancelled rows are skipped. A row with a contract goes into
            // the confirmation list. A waiting-list row without a contract, but with a date-row
            // id, goes into the waiting-list notice list.
            foreach (int index in gridAktuelleAnmeldungen.GetSelectedRows())
            {
                DataRepresentationParticipantslist zeile = gridAktuelleAnmeldungen.GetRow(index) as DataRepresentationParticipantslist;
                if (zeile == null || zeile.Leiter || zeile.Assi || zeile.storno) continue;
                tblTarifeTeilnehmer vertrag = vertragDerZeile(zeile);
                if (vertrag != null)
                    vertraege.Add(vertrag);
                else if (zeile.WarteListe && zeile.IDNMTable > 0)
                    wartende.Add(XpoDefault.Session.GetObjectByKey<tblNMKurseTeilnehmer>(zeile.IDNMTable));
            }
            // Example: two contracts and one waiting entry are refused together. An empty
            // selection gives the no-data message.
            if (vertraege.Count > 0 && wartende.Count > 0)
            {
                XtraMessageBox.Show(this, TLS_Mischversandnichterlaubt);
                return;
            }
            if (vertraege.Count == 0 && wartende.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_KeineDatengefunden);
                return;
            }
            bestaetigungSenden(vertraege, wartende);
            gridControl1_Click(this, EventArgs.Empty);
        }

        private void bestaetigungSenden(List<tblTarifeTeilnehmer> vertraege, List<tblNMKurseTeilnehmer> wartende)
        {
            // Contracts take precedence. Each one is flagged anmeldungGenerated after the
            // documents are created. Otherwise the waiting-list form is created with an empty
            // contract list and the waiting rows.
            if (vertraege.Count > 0)
            {
                documentCreator.createDocumentsAndEMail(vertraege, splashScreenManager1, PropertiesClass, MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Anmeldebestätigung, this, false);
                foreach (tblTarifeTeilnehmer vertrag in vertraege)
                {
                    vertrag.anmeldungGenerated = true;
                    vertrag.Save();
                }
            }
            else
                documentCreator.createDocumentsAndEMail(new List<tblTarifeTeilnehmer>(), splashScreenManager1, PropertiesClass, MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Wartelistenbestätigung, this, false, wartende);
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        private void toolStripBestaetigung_Click(object sender, EventArgs e)
        {
            lblBestaetigung_Click(sender, e);
        }

        /// <summary>
        /// Prints the invoice of exactly one selected course booking (not of leaders, assistants or
        /// bookings settled through a membership).
        /// </summary>
        private void lblPrintInvoice_Click(object sender, EventArgs e)
        {
            int[] zeilen = gridAktuelleAnmeldungen.GetSelectedRows();
            // More than one selected row is refused. Otherwise the focused row, not the selection,
            // provides the contract.
            if (zeilen.Length > 1)
            {
                XtraMessageBox.Show(this, TLS_AnmeldungFehler);
                return;
            }
            DataRepresentationParticipantslist zeile = gridAktuelleAnmeldungen.GetFocusedRow() as DataRepresentationParticipantslist;
            if (zeile == null || zeile.Leiter || zeile.Assi)
            {
                XtraMessageBox.Show(this, TLS_GenaueinenDatensatzwaehlen);
                return;
            }
            rechnungsformularErzeugen(vertragDerZeile(zeile));
        }

        private void toolStripRechnungMitgliedschaft_Click(object sender, EventArgs e)
        {
            rechnungsformularErzeugen(vertragDerZeile(gridAktuelleAnmeldungen.GetFocusedRow() as DataRepresentationParticipantslist));
        }

        private void rechnungsformularErzeugen(tblTarifeTeilnehmer vertrag)
        {
            // Invoices are refused for rows without a contract and for contracts settled through a
            // membership. A contract that already has a document is recreated only after the user
            // confirms.
            if (vertrag == null)
            {
                XtraMessageBox.Show(this, TLS_KeineRechnungenvorhanden);
                return;
            }
            if (vertrag.DurchMitgliedschaftAbgerechnet)
            {
                XtraMessageBox.Show(this, TLS_NurKursdatenwerdengeloescht);
                return;
            }
            if (vertrag.documentGenerated && XtraMessageBox.Show(this, TLS_Dokumentschonerzeugt, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Rechnungenschreiben);
            // A contract without a course reference gets the tariff invoice form, and one with a
            // course gets the course invoice.
            MITETOR.Word.documentsProcessorInterchange.Rechnungsformular formular = vertrag.GuidIDFromCourse == null ? MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Tarifrechnung : MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.KursRechnung;
            documentCreator.createDocumentsAndEMail(new List<tblTarifeTeilnehmer> { vertrag }, splashScreenManager1, PropertiesClass, formular, this, false);
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            // The flag is set after the document step, so the question above appears the next
            // time.
            vertrag.documentGenerated = true;
            vertrag.Save();
        }

        /// <summary>
        /// Hands the selected bookings to the ticket interface.
        /// </summary>
        private void lblPrintEWVTickets_Click(object sender, EventArgs e)
        {
            tblKursTimelineMainEntry main = getMain(false);
            // Tickets need the EWV interface and a loaded course. The message names whichever of
            // the two is missing, checking for a course first.
            if (PropertiesClass.NutzeEWVSchnittstelle == KursOrganizer.CProperties.nutzeEWVSchnittstelle.nein || main == null)
            {
                XtraMessageBox.Show(this, main == null ? TLS_EsliegtkeineKursauswahlvor : TLS_Wirdnichtunterstuetzt);
                return;
            }
            ticketsErzeugen(this, gridAktuelleAnmeldungen, main.GuidKursID, splashScreenManager1, TLS_Ticketserzeugen, TLS_Ticketserzeugenfuer);
        }

        /// <summary>
        /// Opens the open items of the selected bookings' contracts.
        /// </summary>
        private void lblKursFinanzen_Click(object sender, EventArgs e)
        {
            // Users with the open-items right set to "verboten" are refused.
            if (Rechte.UserPropertiesFile.BWLOffenePosten == KursOrganizer.UserProperties.Rechte.verboten)
            {
                XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
                return;
            }
            // On success the caption is restored, because the open-items screen has been opened
            // from here.
            if (finanzenAnzeigen(this, gridAktuelleAnmeldungen, splashScreenManager1, TLS_Finanzdatenwerdenaufbereitet))
                setGroupCaption();
            else
                XtraMessageBox.Show(this, TLS_KeineRechnungenvorhanden);
        }

        /// <summary>
        /// Cancels the focused booking: its dates from the exit day on are removed and its contract
        /// ends there.
        /// </summary>
        private void lblAuswahlStornieren_MouseClick(object sender, MouseEventArgs e)
        {
            // Cancelled rows, leaders and assistants cannot be cancelled. The user must confirm
            // with OK.
            DataRepresentationParticipantslist zeile = gridAktuelleAnmeldungen.GetFocusedRow() as DataRepresentationParticipantslist;
            tblKursTimelineMainEntry main = getMain(false);
            if (zeile == null || zeile.storno)
            {
                XtraMessageBox.Show(this, TLS_Personwaehlendiegeloeschtwerdensoll);
                return;
            }
            if (zeile.Leiter || zeile.Assi)
            {
                XtraMessageBox.Show(this, TLS_KursleiterloeschenFehler);
                return;
            }
            if (main == null)
            {
                XtraMessageBox.Show(this, TLS_EsliegtkeineKursauswahlvor);
                return;
            }
            if (XtraMessageBox.Show(this, string.Format(TLS_WirklichKursloeschen, zeile.Nachname, zeile.Vorname), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // The exit day is today, unless the course has already started. In that case the user
            // picks it in a dialog, and cancelling the dialog stops the whole cancellation.
            DateTime austritt = DateTime.Today;
            if (main.StartTime < DateTime.Today)
            {
                using (MITETOR.helperForms.TerminBuchungshelfer termin = new MITETOR.helperForms.TerminBuchungshelfer(true))
                {
                    termin.loadForm(main, ueberBuchung.teilnehmerAustrittOderStorno);
                    termin.Text = TLS_Austrittsdatumwaehlen;
                    if (termin.ShowDialog(this) != DialogResult.OK)
                    {
                        XtraMessageBox.Show(this, TLS_Stornierungabgebrochen);
                        return;
                    }
                    austritt = termin.selDate.Date;
                }
            }

            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Annulierungdurchfuehren);
            Guid kurs = main.GuidKursID;
            int tnid = zeile.TNID;
            // Rows from the exit day on are removed, including the exit day itself, because
            // austritt is a date at midnight. Example: exit day the 10th and dates on the 3rd,
            // 10th and 17th, so the 10th and the 17th are deleted.
            foreach (tblNMKurseTeilnehmer termin in new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Where(c => c.GuidIDKurs == kurs && c.RefIDtblTeilnehmer.TNID == tnid && c.RefIDtblKursTimeline.StartTime >= austritt).ToList())
            {
                // Replication entries are written before each row is deleted, while its repGuid is
                // still readable.
                if (globalWerte.nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.Geloescht, termin.repGuid, null);
                termin.Delete();
            }

            string hinweis = TLS_NurTerminewerdengeloescht;
            tblTarifeTeilnehmer vertrag = vertragDerZeile(zeile);
            // Contracts settled through a membership keep their terms, and only the note differs.
            // An open contract, with no settlement id and not expired, is ended on the exit day.
            if (vertrag != null && vertrag.DurchMitgliedschaftAbgerechnet)
                hinweis = TLS_NurKursdatenwerdengeloescht;
            else if (vertrag != null && vertrag.VerrechnungsID == null && !vertrag.Expired)
            {
                ContracthistoryList historie = vertrag.getContractHistory(vertrag.ContractHistory);
                // The contract history gets a termination entry from the contract start to the
                // exit day, recorded with the logged-in user.
                historie.Data.Add(new Contracthistory { vertragStart = vertrag.FromDate, vertragEnde = austritt, isKuendigung = true, letzteKuendigungDurch = Datenbank.Login.frm_login.Instance().User });
                vertrag.setContractHistory(historie);
                vertrag.ToDate = austritt;
                vertrag.Expired = true;
                vertrag.QuitByCustomer = true;
                // The appended " Kursstorno" is what makes loadDistinctTeilnehmer list this
                // contract as a cancelled row.
                vertrag.Buchungsvermerk = vertrag.Buchungsvermerk + " Kursstorno";
                vertrag.Save();
                if (globalWerte.nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.Aendern, vertrag.repGuid, null);
                hinweis = TLS_Buchungwirdbereitsalsstorniertangezeigt;
            }
            // The course status is recalculated after the rows are removed. The message then tells
            // what was done, and the screen reloads.
            CHelperClasses.changeKursStatus(main, new List<tblKursTimeline>(main.KursTimeLine));
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            XtraMessageBox.Show(this, hinweis);
            gridControl1_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Accepts the registration loaded in the embedded control at once, without waiting for
        /// the superior.
        /// </summary>
        private void eintragSofortFreigebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webanmeldung anmeldung = webAnmeldungBuchenNewInterfaceNeu.SelectedWebanmeldung;
            // Returns without change when there is no entry or when it is already accepted.
            if (anmeldung == null || anmeldung.Datensatz == null || anmeldung.Datensatz.IsAcceptedFromSuperior) return;
            anmeldung.Datensatz.IsAcceptedFromSuperior = true;
            anmeldung.Datensatz.Save();
            webAnmeldungBuchenNewInterfaceNeu.reloadAnmeldeListe();
        }

        private void dockPanel1_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Gemeinsame Schritte der Webbuchungsmasken

        // The contact form screen (BookingFormWebKontaktForm) shows the same address book and
        // registration list and uses these steps too.

        /// <summary>
        /// The contract of a registration row; null for none or an unprocessed web registration.
        /// </summary>
        internal static tblTarifeTeilnehmer vertragDerZeile(DataRepresentationParticipantslist zeile)
        {
            // Unprocessed web registrations never yield a contract. Otherwise the contract
            // attached to the row is used, and failing that, the one looked up by its id.
            if (zeile == null || zeile.IsWebAnmeldungUnprocessed) return null;
            return zeile.Contract ?? dbLookUp.getTarifByID(zeile.AutoIDNMTeilnehmerTarife);
        }

        internal static IEnumerable<DataRepresentationParticipantslist> ausgewaehlteZeilen(GridView anmeldungen)
        {
            // Selected row handles are turned into participant rows. Handles that yield no such
            // row are dropped.
            return anmeldungen.GetSelectedRows().Select(i => anmeldungen.GetRow(i) as DataRepresentationParticipantslist).Where(z => z != null);
        }

        /// <summary>
        /// Shows only the persons of the given rows in the address book.
        /// </summary>
        internal static void adressbuchFiltern(GridView adressbuch, IEnumerable<DataRepresentationParticipantslist> zeilen)
        {
            // Example: rows for persons 5, 9 and 5 give the filter "[TNID] = 5 OR [TNID] = 9".
            // With no rows the current filter is left unchanged.
            List<int> tnids = zeilen.Select(x => x.TNID).Distinct().ToList();
            if (tnids.Count == 0) return;
            adressbuch.ActiveFilterString = string.Join(" OR ", tnids.Select(tn => "[TNID] = " + tn));
        }

        /// <summary>
        /// Shows a person (or a new, empty entry) in the address book screen.
        /// </summary>
        internal static void adressbuchOeffnen(int tnid, bool neuerTeilnehmer)
        {
            // The global caller, id and new-entry flag are set only around ActivateDocument and
            // reset right after, so later activations see 0, false and Nein.
            globaleWerte werte = globaleWerte.Instance();
            werte.ParticipantsCaller = globaleWerte.ParticipamtsCallerEnum.Buchung;
            werte.ParticipantsTNID = tnid;
            werte.ParticipantsNeuerTeilnehmer = neuerTeilnehmer;
            MITETOR.Booking.Navigation.HelperUtils.MainForm.windowsUIView1.ActivateDocument(MITETOR.Booking.Navigation.HelperUtils.MainForm.participantsDocument);
            werte.ParticipantsTNID = 0;
            werte.ParticipantsNeuerTeilnehmer = false;
            werte.ParticipantsCaller = globaleWerte.ParticipamtsCallerEnum.Nein;
        }

        /// <summary>
        /// Edits the note of the focused registration's contract. False when the row has no
        /// contract.
        /// </summary>
        internal static bool bemerkungAendern(IWin32Window fenster, GridView anmeldungen)
        {
            DataRepresentationParticipantslist zeile = anmeldungen.GetFocusedRow() as DataRepresentationParticipantslist;
            // Without a contract the method returns false. When the editor is cancelled it returns
            // true and saves nothing.
            tblTarifeTeilnehmer vertrag = vertragDerZeile(zeile);
            if (vertrag == null) return false;
            using (MITETOR.helperForms.frmMemoTextEdit frm = new MITETOR.helperForms.frmMemoTextEdit())
            {
                frm.loadForm(vertrag.Buchungsvermerk);
                if (frm.ShowDialog(fenster) != DialogResult.OK) return true;
                vertrag.Buchungsvermerk = frm.TextEdit;
                // The new note is saved, a replication entry is written when replication is on,
                // and the row is updated and redrawn so the grid shows the note at once.
                vertrag.Save();
                if (globaleWerte.Instance().nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.Aendern, vertrag.repGuid, null);
                zeile.Buchungsvermerk = frm.TextEdit;
                anmeldungen.RefreshRow(anmeldungen.FocusedRowHandle);
            }
            return true;
        }

        internal static void listeDrucken(DevExpress.XtraGrid.GridControl liste)
        {
            // Prints the grid in landscape through a preview dialog. The link is disposed
            // afterwards.
            using (DevExpress.XtraPrinting.PrintableComponentLink druck = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()))
            {
                druck.Component = liste;
                druck.Landscape = true;
                druck.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Hands the selected bookings of the course to the ticket interface.
        /// </summary>
        internal static void ticketsErzeugen(IWin32Window fenster, GridView anmeldungen, Guid kurs, DevExpress.XtraSplashScreen.SplashScreenManager splash, string text, string textFuer)
        {
            if (!splash.IsSplashFormVisible) splash.ShowWaitForm();
            splash.SetWaitFormDescription(text);
            // Each selected row that is not cancelled and has a contract is passed to the EWV
            // interface, together with all of that person's date rows in the course.
            foreach (DataRepresentationParticipantslist zeile in ausgewaehlteZeilen(anmeldungen).Where(z => !z.storno))
            {
                tblTarifeTeilnehmer vertrag = vertragDerZeile(zeile);
                if (vertrag == null) continue;
                splash.SetWaitFormDescription(textFuer + vertrag.RefToTeilnehmer.DisplayName);
                int tnid = zeile.TNID;
                csEWV.addBuchung(vertrag, true, new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Where(c => c.GuidIDKurs == kurs && c.RefIDtblTeilnehmer.TNID == tnid).ToList(), fenster);
            }
            if (splash.IsSplashFormVisible) splash.CloseWaitForm();
        }

        /// <summary>
        /// Opens the open items of the selected registrations' contracts. False when none of them
        /// has a contract.
        /// </summary>
        internal static bool finanzenAnzeigen(Control fenster, GridView anmeldungen, DevExpress.XtraSplashScreen.SplashScreenManager splash, string text)
        {
            // The open-items id list is a shared object. It is cleared even when the method then
            // returns false.
            List<int> postenIDs = CashLoaders.Instance().listOffenePostenIDs;
            postenIDs.Clear();
            List<tblTarifeTeilnehmer> vertraege = ausgewaehlteZeilen(anmeldungen).Select(vertragDerZeile).Where(v => v != null).ToList();
            if (vertraege.Count == 0) return false;
            // Ids are added once each, even when several contracts share a cash date.
            foreach (tblCashTermine termin in vertraege.SelectMany(v => v.gebuchteTarifeDesTeilnehmerCashTermine))
                if (!postenIDs.Contains(termin.AutoIDCashTermin)) postenIDs.Add(termin.AutoIDCashTermin);
            if (!splash.IsSplashFormVisible) splash.ShowWaitForm();
            splash.SetWaitFormDescription(text);
            // The open-items module is opened while the wait form is showing, and the wait form is
            // closed afterwards.
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.ctlOffenePostenBuchen>(fenster);
            if (splash.IsSplashFormVisible) splash.CloseWaitForm();
            return true;
        }

        /// <summary>
        /// One list line per course date of the tracker: "n. Termin: start".
        /// </summary>
        internal static void terminTooltip(DevExpress.XtraEditors.TrackBarValueToolTipEventArgs e, int wert, IList<tblKursTimeline> termine)
        {
            if (termine == null || termine.Count == 0) return;
            // Same clamping as trackDates_ValueChanged. Example: value 3 gives "3. Termin:" with
            // the third date's start in the general short date-time format.
            int index = Math.Max(1, Math.Min(wert, termine.Count)) - 1;
            e.ShowArgs.Text = string.Format("{0}. Termin: {1:g}", index + 1, termine[index].StartTime);
        }
        #endregion

        #region Helper Functions 

        private void refreshKursAnsicht()
        {
            // Recalculates and rereads the course stored as the global timeline selection. Without
            // one, nothing happens.
            tblKursTimelineMainEntry act = globaleWerte.Instance().MainTimelineAuswahl;
            if (act == null) return;
            act.updateCalculatedFields();
            XpoDefault.Session.Reload(act);
        }

        private void refreshKursAnsicht(Guid guid)
        {
            // Same as above for the course found by id.
            tblKursTimelineMainEntry act = dbLookUp.getMaintimelineByGuid(guid);
            if (act == null) return;
            act.updateCalculatedFields();
            XpoDefault.Session.Reload(act);
        }



        #endregion


        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Waiting-list carry-over passed to addPersonToCourse. Clicking a different person in the
        /// address book resets it.
        /// </summary>
        bool FromWarteListe { get; set; }
        int IDFromWarteListe { get; set; }
        Guid IDGuidFromWarteListe { get; set; }


        private void gridWarteliste_DoubleClick(object sender, EventArgs e)
        {

        }



        private void spontanNotizToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The focused address-book person is cast directly. With no person focused, nothing
            // happens.
            tblTeilnehmer trecord = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            if (trecord == null) return;
            using (Modules.centralNotizenAdd xofff = new Modules.centralNotizenAdd(tblNotizen.notizGrund.Landingpage, trecord.TNID))
            {
                if (xofff.ShowDialog(this) == DialogResult.OK)
                {

                }
            }

        }


        /// <summary>
        /// Prepares the text editor's global values for a letter to the focused address-book person
        /// about the loaded course, then navigates to the editor. The person must be in the mailing
        /// list. The values reset before the course check stay reset when no course is loaded.
        /// </summary>
        void eMailSchreiben()
        {


            globaleWerteTextEditor glWerte = globaleWerteTextEditor.Instance();

            tblTeilnehmer teil = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            if (teil == null) return;
            if (!centralTempDataStore.Instance().mailingList.ContainsKey(teil))
            {
                XtraMessageBox.Show(this, TLS_TeilnehmerhatkeineEmailAdresse);
                return;
            }

            glWerte.CashRecord = null;
            glWerte.ladeDokumentenID = false;
            glWerte.CashTermineIDListe.Clear();
            glWerte.docIDZumLaden = 0;
            glWerte.formCaller = globaleWerteTextEditor.FormCaller.Interessentenliste;
            tblKursTimelineMainEntry main = getMain(false);
            if (main == null) { XtraMessageBox.Show(this, TLS_KeinKursdefiniert); return; }
            glWerte.guidKurs = main.GuidKursID;
            glWerte.interneKommunikationAbbruch = false;
            glWerte.MainTimelineRecord = globaleWerte.Instance().MainTimelineAuswahl;
            glWerte.nutzeCashRecord = false;
            glWerte.nutzeTarifRecord = true;
            // The person's contract for this course is looked up by course id and TNID.
            glWerte.TarifRecord = dbLookUp.getTarifByIDAndTNID(glWerte.guidKurs, teil.TNID.ToString());
            glWerte.teilnehmerIDListe.Clear();
            glWerte.teilnehmerIDListe.Add(teil.TNID);
            glWerte.TeilnehmerRecord = teil;
            glWerte.InhouseOfferData = null;
            glWerte.BestellerRecordImAngebotsWesen = null;
            glWerte.AnsprechpartnerRecordImAngebotswesen = null;

            DevExpress.Metro.Navigation.Navigation.GoTo<Word.K3WordEdit>(this);

            setGroupCaption();

        }

        private void eMailSendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            eMailSchreiben();
        }


        /// <summary>
        /// Collects recipients from the current list. Answering Yes takes only participant rows,
        /// and No takes every row, including leaders and assistants. A focused address-book person
        /// is needed as the main record.
        /// </summary>
        private void eMailAnAlleSendenToolStripMenuItem_Click(object sender, EventArgs e)
        {


            List<string> newList = new List<string>();
            List<int> teilIDList = new List<int>();
            if (dtDistinctTeilnehmer.Count == 0) return;

            if (XtraMessageBox.Show(this, TLS_NuranTeilnehmersenden, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (DataRepresentationParticipantslist selectedRow in procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer).ToList())
                {
                    if (selectedRow.Teil) newList.Add(selectedRow.TNID.ToString());
                }
            }
            else
            {
                foreach (DataRepresentationParticipantslist selectedRow in dtDistinctTeilnehmer) newList.Add(selectedRow.TNID.ToString());
            }


            // The ids go through strings and back to integers before they fill the editor's
            // recipient list.
            foreach (string s in newList) teilIDList.Add(Convert.ToInt32(s));


            globaleWerteTextEditor glWerte = globaleWerteTextEditor.Instance();
            tblTeilnehmer teil = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            if (teil == null) return;
            glWerte.CashRecord = null;
            glWerte.ladeDokumentenID = false;
            glWerte.CashTermineIDListe.Clear();
            glWerte.docIDZumLaden = 0;
            glWerte.formCaller = globaleWerteTextEditor.FormCaller.Interessentenliste;
            glWerte.guidKurs = getMain(false).GuidKursID;
            glWerte.interneKommunikationAbbruch = false;
            glWerte.MainTimelineRecord = getMain(false);
            glWerte.nutzeCashRecord = false;
            glWerte.nutzeTarifRecord = true;
            // No single contract is set, because several persons can be addressed.
            glWerte.TarifRecord = null;
            glWerte.teilnehmerIDListe.Clear();
            glWerte.teilnehmerIDListe.AddRange(teilIDList);
            glWerte.TeilnehmerRecord = teil;
            glWerte.InhouseOfferData = null;
            glWerte.BestellerRecordImAngebotsWesen = null;
            glWerte.AnsprechpartnerRecordImAngebotswesen = null;

            DevExpress.Metro.Navigation.Navigation.GoTo<Word.K3WordEdit>(this);

            setGroupCaption();
        }

        private void buchungAnnulierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void imAdressbuchFilternToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Focuses the row's person in the address book after clearing its filter. Despite the
            // handler's name, no filter is set.
            DataRepresentationParticipantslist selectedRow = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            if (selectedRow == null) return;

            tblTeilnehmer dataSelect = dbLookUp.getTeilnehmerByID(selectedRow.TNID);
            refreshGridAndSelectTeilnehmer(dataSelect);
        }

        private void filterAufhebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the address-book filter.
            gridViewTeilnehmerListe.ActiveFilterString = string.Empty;
        }

        private void teilneherImAdressbuchFilternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same filter as the entry for all persons of the list.
            alleEinträgeImAdressbuchFilternToolStripMenuItem_Click(this, EventArgs.Empty);

        }

        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar button clears the address-book filter as well.
            filterAufhebenToolStripMenuItem_Click(this, EventArgs.Empty);
        }
    }
}
