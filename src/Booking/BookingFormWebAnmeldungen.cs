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



        public void umbuchen()
        {
            DataRepresentationParticipantslist selectedRow = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            List<buchungsStatus> filter;

            if (selectedRow == null) { XtraMessageBox.Show(this, TLS_PersonzumUmbuchenwaehlen); return; }

            int kpID; bool kp; bool d; bool e;
            // Course leaders and assistants cannot be moved this way; only participants, undecided
            // persons and waiting-list entries are rebooked.
            if (selectedRow.Leiter.Equals(true) | selectedRow.Assi.Equals(true)) { XtraMessageBox.Show(this, TLS_Umbuchennichtmoeglich); return; }
            kp = false; d = false; e = false;
            int aID; int tn;
            // Exactly one of kp, d and e becomes true: Teil gives participant, not Teil and not
            // Warten gives undecided, otherwise waiting list. The new rows copy this status.
            if (!selectedRow.Teil)
            {
                if (!selectedRow.Warten) d = true;
                else e = true;
            }
            else kp = true;


            tblKursTimelineMainEntry main = getMain(false);
            if (main == null) { XtraMessageBox.Show(this, TLS_KeinKursdefiniert); return; }
            filter = new List<buchungsStatus>();
            filter.Add(buchungsStatus.Reserviert);
            filter.Add(buchungsStatus.InfoMail);
            filter.Add(buchungsStatus.Buchung);
            kpID = main.KursIDReftblKursPool.IDKursPool;

            aID = main.AutoIDKursDates; tn = Convert.ToInt32(selectedRow.TNID);

            XPQuery<tblKursTimelineMainEntry> q = new XPQuery<tblKursTimelineMainEntry>(XpoDefault.Session);
            // Candidate courses share the same course pool ID as the current one, exclude the
            // current course itself, and must be Reserviert, InfoMail or Buchung.
            var query = from c in q
                        where (filter.Contains(c.Status) && (c.KursIDReftblKursPool.IDKursPool == kpID && c.GuidKursID != main.GuidKursID))
                        select c;

            // Returns with a message when no comparable course exists, so the selection dialog
            // never opens with an empty list.
            if (query.Count() == 0) { XtraMessageBox.Show(this, TLS_KeinvergleichbarerKursimAngebot); return; }

            helperForms.changeCourseK3HelperForms kisprief = new helperForms.changeCourseK3HelperForms();
            kisprief.loadForm(query.ToList());

            if (kisprief.ShowDialog(this) == DialogResult.OK)
            {
                tblKursTimelineMainEntry toBook = kisprief.toBook;

                XPQuery<tblNMKurseTeilnehmer> qDel = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);

                tblTeilnehmer teil = dbLookUp.getTeilnehmerByID(tn);

                // For a target course with status Buchung only bookings on dates from today onward
                // count as a conflict; for other statuses any existing booking in the target
                // course blocks the move.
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

                DateTime dtTo = DateTime.Today.Date;
                // Only future-dated rows of the current course are removed; dates that already
                // started stay recorded for the old course, so attendance and past booking history
                // remain intact.
                var queryDel = from c in qDel where (c.GuidIDKurs == main.GuidKursID && c.RefIDtblTeilnehmer.TNID == tn && c.RefIDtblKursTimeline.StartTime > dtTo) select c;

                if (globaleWerte.Instance().nutzeReplikation)
                {
                    // Replication deletion entries must be written while the rows still exist,
                    // because the repGuid of each row is read here and is gone once the session
                    // deletes it.
                    foreach (tblNMKurseTeilnehmer delete in queryDel)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.Geloescht, delete.repGuid, null);
                    }
                }

                if (PropertiesClass.NutzeEWVSchnittstelle == KursOrganizer.CProperties.nutzeEWVSchnittstelle.ja)
                {
                    // The EWV interface is told about the cancelled bookings before deletion,
                    // since it receives the same rows that are deleted right after.
                    csEWV.changeBuchung(queryDel.ToList(), true);
                }

                XpoDefault.Session.Delete(queryDel.ToList());

                // The grid is reloaded below for the course the person came from, so its GUID is
                // kept before the target course is used.
                umbuchenGuid = new Guid(selectedRow.GuidKursID);

                Guid targetGuid = toBook.GuidKursID;
                XPQuery<tblKursTimeline> q2 = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                var taList = from c in q2 where (c.GuidKursID == toBook) select c;

                List<tblNMKurseTeilnehmer> newList = new List<tblNMKurseTeilnehmer>();
                // One link row is created per date of the target course, each taking the price
                // information of that date; a course with no dates leaves the person without any
                // new booking rows.
                foreach (tblKursTimeline ta in taList)
                {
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

                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        nm.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.Neu, nm.repGuid, null);
                    }

                    nm.Save();
                    newList.Add(nm);
                }
                List<tblKursTimeline> taListList = new List<tblKursTimeline>(taList.ToList());
                // The status of the old course is recalculated after the person's future rows are
                // removed and the new rows are saved.
                CHelperClasses.changeKursStatus(main, taListList);

                // Reloaded so that the tariff list shows the current database state before the
                // tariffs tied to the old course are moved.
                teil.TarifeTeilnehmer.Reload();
                foreach (tblTarifeTeilnehmer tt in teil.TarifeTeilnehmer)
                {
                    // Only tariffs booked for the old course are moved; their date range is set to
                    // the first and last real date of the target course.
                    if (tt.GuidIDFromCourse == main)
                    {
                        CHelperClasses.internetUpdateTeilnehmerBeiUmbuchung(main.GuidKursID, toBook.GuidKursID, webSession, UseWebShop, false);
                        tt.GuidIDFromCourse = toBook;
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
                            // The EWV booking is added only after the tariff is saved and newList
                            // holds the saved link rows.
                            csEWV.addBuchung(tt, true, newList, this);
                        }
                    }
                }
                dtDistinctTeilnehmer = loadDistinctTeilnehmer(umbuchenGuid, false);
                dGVAktuelleAnmeldungen.DataSource = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
                dGVAktuelleAnmeldungen.Refresh();
            }
        }

        private void barButtonItemAlleKurseAnzeigen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            chkAllDistinctKurse.Checked = true;
        }

        private void alsTeilnehmerBuchenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<DataRepresentationParticipantslist> dtDistinctTeilnehmerConvert = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
            DataRepresentationParticipantslist selectedRow = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            tblKursTimelineMainEntry main = getMain(false);

            // Nothing happens when the list is empty, no course is selected or no row has focus;
            // the non-short-circuit | still evaluates every operand, which works only because each
            // operand is already evaluated here.
            if (dtDistinctTeilnehmerConvert.Count == 0 | main == null | selectedRow == null) return;

            if (selectedRow.Leiter | selectedRow.Assi) { XtraMessageBox.Show(this, TLS_FunktionnichtzurVerfuegung); return; }
            if (selectedRow.Teil) { XtraMessageBox.Show(this, TLS_FunktionfuerbestehendeTeilnehmernichtverfuegbar); return; }

            // Converting an interested person is allowed only while the course has free places.
            if (validateFreiePlaetze(main))
            {
                // This flag tells changePersonCourseStatus that the call comes from converting an
                // interested person into a participant.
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


        bool selectedTimeLineLoaded(Guid guid)
        {
            xpSelectedTimeLine = new XPCollection<tblKursTimeline>();
            // Loading is disabled so the collection holds only the dates added here and does not
            // query all timeline rows by itself.
            xpSelectedTimeLine.LoadingEnabled = false;

            // zugriffszeit auf DB verbessern Datenbankkarten zuerst im cache suchen 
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


            // Always returns true; the loaded dates end up in xpSelectedTimeLine.
            return true;
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
            tblKursTimelineMainEntry main = null;
            // The counter is reset for each new course selection before the attendee lists are
            // loaded.
            occCountLoadTeilnehmerlisten = 0;

            // The selected course comes from the Tag of the course text box and is read only while
            // that interface is visible.
            if (webAnmeldungBuchenNewInterfaceNeu.Visible) main = (tblKursTimelineMainEntry)webAnmeldungBuchenNewInterfaceNeu.txtKurs.Tag;

            if (main == null) return; //  keine entsprechenden Kurse gefunden

            main.updateCalculatedFields();

            Guid guid = main.GuidKursID;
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



            // The date tracker is shown only for courses with status Buchung.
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



            // bolNoEvent suppresses grid events while the attendee lists and data source are
            // rebuilt; it is reset at the end.
            bolNoEvent = true;
            getTeilnehmerlisten(PropertiesClass, main.GuidKursID, main, null);



            // When the late-entry option for booking dates is Ja, the date tracker is hidden again
            // even for Buchung courses.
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


            dGVAktuelleAnmeldungen.DataSource = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
            dGVAktuelleAnmeldungen.Visible = true;
            bolNoEvent = false;
        }


        #region Helper Functions 

        private void refreshKursAnsicht()
        {
            tblKursTimelineMainEntry act = globaleWerte.Instance().MainTimelineAuswahl;
            if (act == null) return;
            act.updateCalculatedFields();
            // Reloading after the calculated fields are updated brings the object back to the
            // database state.
            XpoDefault.Session.Reload(act);
        }

        private void refreshKursAnsicht(Guid guid)
        {
            tblKursTimelineMainEntry act = dbLookUp.getMaintimelineByGuid(guid);
            if (act == null) return;
            act.updateCalculatedFields();
            XpoDefault.Session.Reload(act);
        }



        #endregion


        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        bool FromWarteListe { get; set; }
        int IDFromWarteListe { get; set; }
        Guid IDGuidFromWarteListe { get; set; }


        private void gridWarteliste_DoubleClick(object sender, EventArgs e)
        {

        }



        private void spontanNotizToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer trecord = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            if (trecord == null) return;
            using (Modules.centralNotizenAdd xofff = new Modules.centralNotizenAdd(tblNotizen.notizGrund.Landingpage, trecord.TNID))
            {
                if (xofff.ShowDialog(this) == DialogResult.OK)
                {

                }
            }

        }


        void eMailSchreiben()
        {


            globaleWerteTextEditor glWerte = globaleWerteTextEditor.Instance();

            tblTeilnehmer teil = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            if (teil == null) return;
            // Only people with an entry in the mailing list can receive an e-mail.
            if (!centralTempDataStore.Instance().mailingList.ContainsKey(teil))
            {
                XtraMessageBox.Show(this, TLS_TeilnehmerhatkeineEmailAdresse);
                return;
            }

            // The shared editor state is a singleton, so every field is reset here; values from an
            // earlier call would otherwise carry over into this document.
            glWerte.CashRecord = null;
            glWerte.ladeDokumentenID = false;
            glWerte.CashTermineIDListe.Clear();
            glWerte.docIDZumLaden = 0;
            glWerte.formCaller = globaleWerteTextEditor.FormCaller.Interessentenliste;
            glWerte.guidKurs = getMain(false).GuidKursID;
            glWerte.interneKommunikationAbbruch = false;
            glWerte.MainTimelineRecord = globaleWerte.Instance().MainTimelineAuswahl;
            glWerte.nutzeCashRecord = false;
            glWerte.nutzeTarifRecord = true;
            // The tariff is looked up by course GUID and participant ID so the editor can fill
            // tariff fields for this one person.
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


        private void eMailAnAlleSendenToolStripMenuItem_Click(object sender, EventArgs e)
        {


            List<string> newList = new List<string>();
            List<int> teilIDList = new List<int>();
            if (dtDistinctTeilnehmer.Count == 0) return;

            // Yes sends only to participants; No sends to everyone in the distinct attendee list,
            // including interested and waiting-list people.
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


            foreach (string s in newList) teilIDList.Add(Convert.ToInt32(s));


            globaleWerteTextEditor glWerte = globaleWerteTextEditor.Instance();
            tblTeilnehmer teil = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            // The focused address book row is still required; without one no e-mail is started
            // even if recipients were collected.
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
            // No single tariff applies when writing to several recipients.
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

            DataRepresentationParticipantslist selectedRow = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            if (selectedRow == null) return;

            tblTeilnehmer dataSelect = dbLookUp.getTeilnehmerByID(selectedRow.TNID);
            refreshGridAndSelectTeilnehmer(dataSelect);
        }

        private void filterAufhebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty filter string shows all address book entries again.
            gridViewTeilnehmerListe.ActiveFilterString = string.Empty;
        }

        private void teilneherImAdressbuchFilternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alleEinträgeImAdressbuchFilternToolStripMenuItem_Click(this, EventArgs.Empty);

        }

        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            filterAufhebenToolStripMenuItem_Click(this, EventArgs.Empty);
        }
    }
}
