/*
 * Moves one selected participant from a course to another course the user picks, and carries their
 * role, contract and invoice amounts along. umbuchenSpezial first runs a chain of checks and
 * dialogs: the selection, a confirmation, the course filter, the course picker, optional
 * first-date and last-date pickers, and the contract picker. Any cancel or failed check there
 * returns before anything is written. It then writes in a fixed order: replication marks for the
 * old rows, new participant rows for the new course's dates, the moved contract with its history
 * and an optional reminder copy, deletion of the old rows, and the recalculated status of both
 * courses. Each write goes straight through the default XPO session, so an error midway leaves
 * earlier saves in place. Finally it reloads the old course's participant list into the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using K3Daten;
using MITETOR.classes;
using MITETOR.helperForms;

namespace MITETOR.Booking
{
    public partial class BookingFormWebAnmeldungen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {
        /// <summary>
        /// Transfers the participant in the focused grid row to another course. Every early return
        /// before the wait form is shown leaves the database untouched.
        /// </summary>
        public void umbuchenSpezial()
        {
            // Zeilenauswahl von buchungsmatrix abholen
            int[] rowHandles = gridAktuelleAnmeldungen.GetSelectedRows();

            // Only a multi-row selection is rejected here. With no selection, the focused row is
            // still read below, and a missing row is caught by the null check.
            if (rowHandles.Length > 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_GenaueinenDatensatzwaehlen);
                return;
            }
            // The row comes from the focused handle, not from rowHandles, so with exactly one
            // selected row the focused row is the one transferred.
            DataRepresentationParticipantslist dr = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            if (dr == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Personwaehlenzumumbuchen);
                return;
            }

            // Leaders and assistants are refused, so only ordinary participant rows reach the
            // transfer. The non-short-circuit | evaluates both flags, and either one being true is
            // enough.
            if (dr.Leiter.Equals(true) | dr.Assi.Equals(true))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_PlanungKursUmbuchenhiernichtmoeglich);
                return;
            }

            // Exactly one of these three role flags ends up true, and each new row in the new
            // course copies them unchanged. A row with Teil set counts as a participant; otherwise
            // Warten decides between waiting list and undecided. For example, Teil=false and
            // Warten=true gives wartelisteBool only.
            bool teilnehmerBool = false;
            bool unentschlossenBool = false;
            bool wartelisteBool = false;

            if (!dr.Teil)
            {
                if (!dr.Warten)
                    unentschlossenBool = true;
                else
                    wartelisteBool = true;
            }
            else
            {
                teilnehmerBool = true;
            }


            // The participant entity is needed for the display name in the confirmation and as the
            // reference on every new row and contract.
            tblTeilnehmer teilToUSe = dbLookUp.getTeilnehmerByID(dr.TNID);

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_WirklichinanderenKursumbuchen, teilToUSe.DisplayName), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ,
            MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // Candidate courses must have one of these statuses. Online waiting-list courses are
            // added only if the user answers Yes to the next question.
            List<buchungsStatus> filter = new List<buchungsStatus>();

            // The course the participant is leaving comes from getMain(false). The course query
            // excludes it by GUID, so it can never be picked as the target.
            tblKursTimelineMainEntry mainAlterKurs = getMain(false);
            filter.Add(buchungsStatus.bestätigt);
            filter.Add(buchungsStatus.hatWarteliste);

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_AuchlaufendeKurseanzeigen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                filter.Add(buchungsStatus.OnlineKursWarteliste);


            // The integer participant id is used in the query for the old course rows further
            // down, next to the entity comparison used elsewhere.
            int tn = Convert.ToInt32(dr.TNID);

            XPQuery<tblKursTimelineMainEntry> list = new XPQuery<tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session);
            IQueryable<tblKursTimelineMainEntry> kurse = list.Where(c => filter.Contains(c.Status) && c.GuidKursID != mainAlterKurs.GuidKursID);

            // Count() runs the query once against the database. An empty result ends the method
            // before any dialog for picking a course is shown.
            if (kurse.Count() == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_KeinvergleichbarerKursimAngebot);
                return;
            }

            // Both dates default to today. A date picker below replaces one of them only when the
            // old or new course has the online waiting-list status; otherwise old dates after
            // midnight today are removed and new dates from midnight today on are booked.
            DateTime ersterKursTag = DateTime.Today.Date;
            DateTime letzterKursTagAlterKurs = DateTime.Today;

            // The old course's end is its latest non-cancelled date. If that lies before today,
            // the user must confirm moving someone out of a course that has already run.
            DateTime alterKursEnde = mainAlterKurs.KursTimeLine.Where(x => x.Status != buchungsStatus.abgebrochen).Max(x => x.StartTime);

            if (alterKursEnde < DateTime.Today)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Kursistausgelaufen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

            using (changeCourseK3HelperForms fom = new changeCourseK3HelperForms())
            {
                // The dialog receives the materialised candidate list. Its toBook result is null
                // when the user confirmed without choosing, which is handled just below.
                fom.loadForm(kurse.ToList());
                if (fom.ShowDialog(this) == DialogResult.OK)
                {
                    tblKursTimelineMainEntry mainNeuerKurs = fom.toBook;
                    if (mainNeuerKurs == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_KeineKursauswahlgetroffen);
                        return;
                    }

                    try
                    {
                        // For an online waiting-list course as source, the user picks the last
                        // date the participant keeps in the old course. Only dates after it are
                        // removed later.
                        if (mainAlterKurs.Status == buchungsStatus.OnlineKursWarteliste)
                        {
                            using (DropDownDecision dec = new DropDownDecision())
                            {
                                using (TerminBuchungshelfer tbh = new TerminBuchungshelfer())
                                {
                                    // The overbooking setting is taken from the new course's pool,
                                    // even though this dialog shows the old course.
                                    ueberBuchung ueberbuchung = (ueberBuchung)mainNeuerKurs.KursIDReftblKursPool.OnCourseFilled;

                                    // The global marker is true only while this dialog is open. It
                                    // is reset on both the cancel path and the OK path, so later
                                    // code sees it false again.
                                    K3Daten.globaleWerte.Instance().umbuchungsMarkerIstUrsprungskurs = true;

                                    tbh.loadForm(mainAlterKurs, ueberbuchung);
                                    tbh.Text = TLS_LetztenKurstagwaehlen;
                                    if (tbh.ShowDialog(this) == DialogResult.Cancel)
                                    {
                                        K3Daten.globaleWerte.Instance().umbuchungsMarkerIstUrsprungskurs = false;
                                        return;
                                    }

                                    K3Daten.globaleWerte.Instance().umbuchungsMarkerIstUrsprungskurs = false;
                                    // selDate keeps its time part here. The removal filter below
                                    // compares StartTime strictly greater than this value.
                                    letzterKursTagAlterKurs = tbh.selDate;
                                }
                            }
                        }

                        // For an online waiting-list course as target, the user picks the first
                        // date to book. Only the date part is kept, so every date on that day
                        // qualifies.
                        if (mainNeuerKurs.Status == buchungsStatus.OnlineKursWarteliste)
                        {
                            using (DropDownDecision dec = new DropDownDecision())
                            {
                                using (TerminBuchungshelfer tbh = new TerminBuchungshelfer())
                                {
                                    ueberBuchung ueberbuchung = (ueberBuchung)mainNeuerKurs.KursIDReftblKursPool.OnCourseFilled;

                                    tbh.loadForm(mainNeuerKurs, ueberbuchung);
                                    tbh.Text = TLS_ErstenKurstagimneuenKurswaehlen;
                                    if (tbh.ShowDialog(this) == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                    ersterKursTag = tbh.selDate.Date;
                                }
                            }
                        }



                        // The wait form stays up across the queries below and is closed before
                        // each later message box so the dialogs are not hidden behind it.
                        if (!splashScreenManager1.IsSplashFormVisible)
                            splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormDescription(TLS_Umbuchungwirdvorgenommen);

                        //Abfrage noch buchen ...
                        XPQuery<tblNMKurseTeilnehmer> kurszeilen = new XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                        // The duplicate check depends on the target type. For an online
                        // waiting-list course only dates from the chosen first date count, so
                        // earlier past bookings in the same course do not block. For any other
                        // course, any existing row there blocks the transfer.
                        if (mainNeuerKurs.Status == buchungsStatus.OnlineKursWarteliste)
                        {
                            IQueryable<tblNMKurseTeilnehmer> onlWarte = kurszeilen.Where(c => c.RefIDtblTeilnehmer == teilToUSe && c.RefIDtblKursTimeline.GuidKursID == mainNeuerKurs && c.RefIDtblKursTimeline.StartTime.Date >= ersterKursTag);
                            if (onlWarte.Count() > 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Teilnehmerschonzukuenftiggebucht);
                                return;
                            }
                        }
                        else
                        {
                            IQueryable<tblNMKurseTeilnehmer> schonGebucht = kurszeilen.Where(c => c.RefIDtblTeilnehmer == teilToUSe && c.RefIDtblKursTimeline.GuidKursID == mainNeuerKurs);
                            if (schonGebucht.Count() > 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_TeilnehmerschoninKursgebucht);
                                return;
                            }
                        }

                        //Teilnehmer nicht schon für den neuen Kurs gebucht ...

                        IQueryable<tblNMKurseTeilnehmer> Zeilen = kurszeilen.Where(c => c.RefIDtblKursTimeline.GuidKursID == mainAlterKurs &&
                                                                                       c.RefIDtblTeilnehmer.TNID == tn &&
                                                                                       c.RefIDtblKursTimeline.StartTime > letzterKursTagAlterKurs &&
                                                                                       String.IsNullOrEmpty(c.AbrechnungsIDRechnung)
                                                                                        && c.InAbrechnungEingetragen == false);




                        // Zeilen holds the old course's rows for this participant that lie after
                        // letzterKursTagAlterKurs and are not yet on an invoice or in billing. It
                        // is a deferred query and runs again at each later use. Its first row
                        // supplies the default billing link and flag, and a matching contract
                        // below overrides them.
                        tblNMKurseTeilnehmer tnKurs = Zeilen.FirstOrDefault();

                        bool withTarifVerrechnet = false;
                        tblTarifeTeilnehmer withTarifVerr = null;

                        if (tnKurs != null)
                        {
                            withTarifVerr = tnKurs.VerrechnungsID;
                            if (withTarifVerr != null)
                                withTarifVerrechnet = true;
                            else
                                withTarifVerrechnet = tnKurs.mitTarifVerrechnet;
                        }

                        List<tblNMKurseTeilnehmer> daten = new List<tblNMKurseTeilnehmer>();
                        List<tblTarifeTeilnehmer> daten2 = new List<tblTarifeTeilnehmer>();

                        // Replication delete entries are written for the old rows before they are
                        // deleted. daten is filled only here, so with replication off the list
                        // handed to the EWV calls stays empty.
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            foreach (tblNMKurseTeilnehmer itemR in Zeilen)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.deleted, itemR.repGuid);
                                daten.Add(itemR);
                            }
                        }

                        if (PropertiesClass.NutzeEWVSchnittstelle == KursOrganizer.CProperties.nutzeEWVSchnittstelle.mitClickU)
                        {
                            csEWV.changeBuchung(daten, true);
                        }

                        // umbuchenGuid keeps the old course's GUID for the status update and the
                        // grid reload at the end.
                        umbuchenGuid = mainAlterKurs.GuidKursID;

                        Guid toUse = mainNeuerKurs.GuidKursID;
                        XPQuery<tblKursTimeline> alleTermine = new XPQuery<tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session);

                        // The query over the new course's dates is deferred and runs when the
                        // booking loop enumerates it.
                        IQueryable<tblKursTimeline> selectTermine = alleTermine.Where(c => c.GuidKursID == mainNeuerKurs && c.StartTime >= ersterKursTag);

                        tblTarifeTeilnehmer verrtarifdummy = null;
                        tblMitgliedschaft verrMitgtarifdummy = null;

                        // A failed reload is ignored, and the contracts already loaded are used as
                        // they are.
                        try
                        {
                            teilToUSe.TarifeTeilnehmer.Reload();
                        }
                        catch
                        {
                            // wenn es abgelaufen ist
                        }


                        // Collects a readable log of used contracts, new dates and removed dates.
                        // The success message shows it at the end.
                        string dieVerwendetenBuchungen = string.Empty;


                        IEnumerable<tblTarifeTeilnehmer> teilTarife = teilToUSe.TarifeTeilnehmer.Where(c => c.GuidIDFromCourse == mainAlterKurs);


                        // With several contracts on the old course, only the one stored with the
                        // selected grid row counts; a stored id of 0, or one that matches none of
                        // them, offers all of them. The picker is shown only if more than one
                        // contract matches. If the picker is cancelled, the method leaves before
                        // any dates are booked.
                        if (teilTarife.Count() > 1)   // es kann ein Merker im Dataview ausgelesen werden, dann haben wir nur auf den einen Tarif zu booken
                        {
                            // The grid row may carry a contract id. 0 means none is stored, and
                            // then all contracts on the old course are candidates.
                            int tarifID = Convert.ToInt32(dr.AutoIDNMTeilnehmerTarife);

                            // If the stored id matches none of the contracts, the filter falls
                            // back to all of them. So with more than one contract, this list is
                            // never empty.
                            IEnumerable<tblTarifeTeilnehmer> auswertungsTermine = teilTarife.Where(c => tarifID == 0 || c.AutoIDNMTeilnehmerTarife == tarifID);
                            if (!auswertungsTermine.Any())
                                auswertungsTermine = teilTarife;

                            using (DropDownDecision dropd = new DropDownDecision())
                            {

                                // The ids go into the dropdown as strings and are parsed back to
                                // int after the choice.
                                foreach (tblTarifeTeilnehmer ittt in auswertungsTermine)
                                    dropd.comboList.Add(ittt.AutoIDNMTeilnehmerTarife.ToString());
                                dropd.Text = TLS_Vertragwaehlen;
                                dropd.loadForm();
                                if (auswertungsTermine.Count() > 1)
                                {

                                    if (dropd.ShowDialog(this) == DialogResult.OK)
                                    {
                                        int ansel = Convert.ToInt32(dropd.selectedValue);

                                        // The chosen id is looked up in the full list of
                                        // old-course contracts. The contract's billing link,
                                        // membership tariff and membership flag then become the
                                        // values for every new row.
                                        tblTarifeTeilnehmer alterTarif = teilTarife.Where(c => c.AutoIDNMTeilnehmerTarife == ansel).FirstOrDefault();

                                        K3Daten.HelperClassStreamHelper.reloadTarif(alterTarif);
                                        verrtarifdummy = alterTarif.VerrechnungsID;
                                        verrMitgtarifdummy = alterTarif.RefIDToTarif;
                                        withTarifVerrechnet = alterTarif.DurchMitgliedschaftAbgerechnet;
                                        daten2.Add(alterTarif);
                                        if (verrtarifdummy != null)
                                            dieVerwendetenBuchungen += string.Format("Alter Kursbuchungsvertrag: {0} Verknüpft mit: {1}{2}", alterTarif.AutoIDNMTeilnehmerTarife, verrtarifdummy, Environment.NewLine);
                                        else
                                            dieVerwendetenBuchungen += string.Format("Alter Kursbuchungsvertrag: {0}{1}", alterTarif.AutoIDNMTeilnehmerTarife, Environment.NewLine);
                                    }
                                    else
                                        return; // was auch immer, hat nix gebracht, raus
                                }
                                else // nur einer kann gefunden werden
                                {
                                    // This branch runs only when the stored id is non-zero and
                                    // matches exactly one contract, so the lookup by tarifID finds
                                    // that one.
                                    tblTarifeTeilnehmer alterTarif = teilTarife.Where(c => c.AutoIDNMTeilnehmerTarife == tarifID).FirstOrDefault();
                                    K3Daten.HelperClassStreamHelper.reloadTarif(alterTarif);
                                    verrtarifdummy = alterTarif.VerrechnungsID;
                                    verrMitgtarifdummy = alterTarif.RefIDToTarif;
                                    withTarifVerrechnet = alterTarif.DurchMitgliedschaftAbgerechnet;
                                    daten2.Add(alterTarif);
                                    if (verrtarifdummy != null)
                                        dieVerwendetenBuchungen += string.Format("Alter Kursbuchungsvertrag: {0} Verknüpft mit: {1}{2}", alterTarif.AutoIDNMTeilnehmerTarife, verrtarifdummy, Environment.NewLine);
                                    else
                                        dieVerwendetenBuchungen += string.Format("Alter Kursbuchungsvertrag: {0}{1}", alterTarif.AutoIDNMTeilnehmerTarife, Environment.NewLine);
                                }
                            }
                        }
                        else
                        {
                            // Here the old course has at most one contract, because the same
                            // course filter counted one or none. With none, the billing values
                            // from the first old row stay in force.
                            foreach (tblTarifeTeilnehmer itt in teilToUSe.TarifeTeilnehmer)
                            {
                                if (itt.GuidIDFromCourse == mainAlterKurs)
                                {
                                    K3Daten.HelperClassStreamHelper.reloadTarif(itt);
                                    verrtarifdummy = itt.VerrechnungsID;
                                    verrMitgtarifdummy = itt.RefIDToTarif;
                                    withTarifVerrechnet = itt.DurchMitgliedschaftAbgerechnet;
                                    daten2.Add(itt);
                                    if (verrtarifdummy != null)
                                        dieVerwendetenBuchungen = dieVerwendetenBuchungen + "Alter Kursbuchungsvertrag: " + itt.AutoIDNMTeilnehmerTarife.ToString() + " Verknüpft mit: " + verrtarifdummy.ToString() + Environment.NewLine;
                                    else
                                        dieVerwendetenBuchungen = dieVerwendetenBuchungen + "Alter Kursbuchungsvertrag: " + itt.AutoIDNMTeilnehmerTarife.ToString() + Environment.NewLine;
                                }
                            }
                        }



                        // darr collects the new rows for the EWV booking call, and retz counts
                        // them.
                        List<tblNMKurseTeilnehmer> darr = new List<tblNMKurseTeilnehmer>();
                        int retz = 0;
                        foreach (tblKursTimeline itbk in selectTermine)
                        {
                            // Repeats the query's lower date bound. Example: new course dates on
                            // the 1st, 8th and 15th with ersterKursTag on the 8th give two rows
                            // and retz = 2.
                            if (itbk.StartTime >= ersterKursTag)
                            {
                                tblNMKurseTeilnehmer zeil = new tblNMKurseTeilnehmer();
                                zeil.Anwesend = false;
                                zeil.Assistent = false;

                                zeil.GuidIDKurs = toUse;
                                zeil.RefIDtblKursTimeline = itbk;
                                zeil.VerrechnungsID = verrtarifdummy;
                                zeil.VerrechnungstarifTeilnahme = verrMitgtarifdummy;
                                zeil.mitTarifVerrechnet = withTarifVerrechnet;
                                zeil.mitZertifikatAbgerechnet = false;
                                zeil.RefIDtblTeilnehmer = teilToUSe;
                                zeil.Teamleiter = false;
                                zeil.Teilnehmer = teilnehmerBool;
                                zeil.Unentschlossen = unentschlossenBool;
                                zeil.WarteListe = wartelisteBool;

                                // Each new row is dated today and takes its price information from
                                // its own course date.
                                zeil.BookingDate = DateTime.Today;
                                zeil.ClosedCase = false;
                                zeil.PriceInformation = itbk.PriceInformation;

                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    zeil.repGuid = K3Daten.streamHelper.getGuid();
                                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.added, zeil.repGuid);
                                }

                                // Each row is saved on its own, so rows saved before an error stay
                                // in the database.
                                zeil.Save();
                                darr.Add(zeil);

                                if (verrtarifdummy != null)
                                    dieVerwendetenBuchungen = dieVerwendetenBuchungen + "Neuer Termin: " + itbk.StartTime.ToShortDateString() + " (" + itbk.Kursnummer + " - " + itbk.DisplayedKursName + " - VNr.: " + verrtarifdummy.ToString() + ")" + Environment.NewLine;
                                else
                                    dieVerwendetenBuchungen = dieVerwendetenBuchungen + "Neuer Termin: " + itbk.StartTime.ToShortDateString() + " (" + itbk.Kursnummer + " - " + itbk.DisplayedKursName + ")" + Environment.NewLine;
                                retz++;
                            }
                        }

                        // With no date booked, the user is warned, but the transfer continues: the
                        // contract is still moved and the old rows are still deleted. The wait
                        // form is reopened afterwards.
                        if (retz == 0)
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Kurshistoriepruefen);
                            if (!splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.ShowWaitForm();
                        }

                       
                        // Each contract of the participant is checked against two cases: still
                        // running or expired. Both require a link to the old course and a match
                        // with the stored grid id, where 0 matches any. The first case resets
                        // Expired and relinks the contract to the new course, so a contract that
                        // went through it no longer meets the second case's condition.
                        foreach (tblTarifeTeilnehmer itTarif in teilToUSe.TarifeTeilnehmer)
                        {

                            HelperClassStreamHelper.reloadTarif(itTarif);
                            int toCheckTarifAusMerker = Convert.ToInt32(dr.AutoIDNMTeilnehmerTarife);

                            if (itTarif.GuidIDFromCourse == mainAlterKurs && !itTarif.Expired && (toCheckTarifAusMerker == 0 || itTarif.AutoIDNMTeilnehmerTarife == toCheckTarifAusMerker))
                            {
                                if (PropertiesClass.NutzeEWVSchnittstelle == KursOrganizer.CProperties.nutzeEWVSchnittstelle.mitClickU)
                                {
                                    if (itTarif.EWVInformation != null)     // erst wenn etwas editiert wurde
                                        csEWV.changeBuchung(daten, true);
                                }

                                if (splashScreenManager1.IsSplashFormVisible)
                                    splashScreenManager1.CloseWaitForm();

                                // | binds tighter than &&, so this reads as (online waiting list
                                // or online free) and not expired. Inside this block the contract
                                // is already known to be unexpired.
                                if (mainAlterKurs.Status == buchungsStatus.OnlineKursWarteliste | mainAlterKurs.Status == buchungsStatus.OnlineKursFrei && !itTarif.Expired)
                                {
                                    DialogResult d1 = DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Erinnerungsvertraganlegen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
                                    if (d1 == DialogResult.Yes)
                                    {
                                        // The copy records the old contract as ended by the
                                        // customer on the new course's first booked date. The
                                        // original contract is then moved to the new course.
                                        tblTarifeTeilnehmer test = MITETOR.classes.CHelperClasses.copyTarif(itTarif);
                                        test.ToDate = ersterKursTag;
                                        test.Expired = true;
                                        test.QuitByCustomer = true;
                                        test.Buchungsvermerk = test.Buchungsvermerk + " Umbuchen Spezial";
                                        if (globaleWerte.Instance().nutzeReplikation)
                                        {
                                            test.repGuid = K3Daten.streamHelper.getGuid();
                                            K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmerTarife, replikationsStatus.repStatus.changed, test.repGuid);
                                        }
                                        test.Save();
                                    }
                                }

                                if (!splashScreenManager1.IsSplashFormVisible)
                                    splashScreenManager1.ShowWaitForm();

                                // The web-side participant data is updated from the old course
                                // GUID to the new one once for each contract that matches here.
                                MITETOR.classes.CHelperClasses.internetUpdateTeilnehmerBeiUmbuchung(mainAlterKurs.GuidKursID, mainNeuerKurs.GuidKursID, webSession, UseWebShop, false);

                                // The history entry is built before the contract's course and
                                // dates are overwritten below. It therefore records the old start,
                                // end and course GUID together with the new course GUID.
                                ContracthistoryList cl1 = itTarif.getContractHistory(itTarif.ContractHistory);
                                Contracthistory c11 = null;

                                c11 = new Contracthistory();
                                c11.vertragStart = itTarif.FromDate;
                                c11.vertragEnde = itTarif.ToDate;
                                c11.isKuendigung = false;
                                c11.letzteKuendigungDurch = String.Empty;
                                c11.letzteWiederaufnahmeDurch = String.Empty;
                                c11.verlaengertDurch = String.Empty;
                                c11.umbuchungKursVonGuidPlusInGuid = itTarif.GuidIDFromCourse.ToString() + " in " + mainNeuerKurs.GuidKursID.ToString();
                                cl1.Data.Add(c11);
                                itTarif.setContractHistory(cl1);


                                // The moved contract now runs from the new course's start to its
                                // real last date and is active again.
                                itTarif.GuidIDFromCourse = mainNeuerKurs;
                                itTarif.FromDate = mainNeuerKurs.StartTime;
                                itTarif.ToDate = mainNeuerKurs.getRealLastDate;
                                itTarif.Expired = false;

                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmerTarife, replikationsStatus.repStatus.changed, itTarif.repGuid);
                                }
                                itTarif.Save();

                                // und noch die neue Buchungstext anpassen, Bestehende Betragsinformationen anpassen, sollten nur 2 sein,
                                // wenn nicht, pech gehabt!
                                foreach (tblRechnungsbetrag bet in itTarif.gebuchteTarifeDesTeilnehmerRechnung)
                                {
                                    // Each invoice amount of the contract is pointed at the new
                                    // course, and its booking text is rebuilt from the new course
                                    // name.
                                    bet.GuidDesKurses = mainNeuerKurs.GuidKursID.ToString();
                                    bet.Buchungstextbasal = buchungstext(mainNeuerKurs.DisplayedKursName, itTarif);

                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblrechnungsbetrag, replikationsStatus.repStatus.changed, bet.repGuid);
                                    }
                                    bet.Save();
                                }
                            }

                            // Expired contracts on the old course are moved as well. Here the
                            // reminder copy is created without asking, with only an information
                            // message, and the contract's invoice amounts are left unchanged.
                            if (itTarif.GuidIDFromCourse == mainAlterKurs && itTarif.Expired && (toCheckTarifAusMerker == 0 || itTarif.AutoIDNMTeilnehmerTarife == toCheckTarifAusMerker))
                            {
                                if (PropertiesClass.NutzeEWVSchnittstelle == KursOrganizer.CProperties.nutzeEWVSchnittstelle.mitClickU)
                                {
                                    if (itTarif.EWVInformation != null)     // erst wenn etwas editiert wurde
                                        csEWV.changeBuchung(daten, true);
                                }

                                if (splashScreenManager1.IsSplashFormVisible)
                                    splashScreenManager1.CloseWaitForm();

                                if (mainAlterKurs.Status == buchungsStatus.OnlineKursWarteliste || mainAlterKurs.Status == buchungsStatus.OnlineKursFrei)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Erinnerungsvertragwirdangelegt);
                                    // The copy keeps the expired state, ending on the new course's
                                    // first booked date, while the original below is reactivated
                                    // in the new course.
                                    tblTarifeTeilnehmer test = MITETOR.classes.CHelperClasses.copyTarif(itTarif);
                                    test.ToDate = ersterKursTag;
                                    test.Expired = true;
                                    test.QuitByCustomer = true;
                                    test.Buchungsvermerk = test.Buchungsvermerk + " Umbuchen Spezial abgelaufener Kurs";
                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        test.repGuid = K3Daten.streamHelper.getGuid();
                                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.changed, test.repGuid);
                                    }

                                    test.Save();
                                }

                                if (!splashScreenManager1.IsSplashFormVisible)
                                    splashScreenManager1.ShowWaitForm();

                                MITETOR.classes.CHelperClasses.internetUpdateTeilnehmerBeiUmbuchung(mainAlterKurs.GuidKursID, mainNeuerKurs.GuidKursID, webSession, UseWebShop, false);

                                ContracthistoryList cl1 = itTarif.getContractHistory(itTarif.ContractHistory);
                                Contracthistory c11 = null;

                                c11 = new Contracthistory();
                                c11.vertragStart = itTarif.FromDate;
                                c11.vertragEnde = itTarif.ToDate;
                                c11.isKuendigung = false;
                                c11.letzteKuendigungDurch = String.Empty;
                                c11.letzteWiederaufnahmeDurch = String.Empty;
                                c11.verlaengertDurch = String.Empty;
                                // The history entry is built before the course and dates are
                                // overwritten below, so it keeps the old course GUID.
                                c11.umbuchungKursVonGuidPlusInGuid = string.Format("{0} in {1}", itTarif.GuidIDFromCourse, mainNeuerKurs.GuidKursID);
                                cl1.Data.Add(c11);
                                itTarif.setContractHistory(cl1);

                                itTarif.GuidIDFromCourse = mainNeuerKurs;
                                itTarif.FromDate = mainNeuerKurs.StartTime;
                                itTarif.ToDate = mainNeuerKurs.getRealLastDate;
                                itTarif.Expired = false;

                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmerTarife, replikationsStatus.repStatus.changed, itTarif.repGuid);
                                }
                                itTarif.Save();


                            }
                        }

                        // The removed dates are listed before the delete, because Zeilen is
                        // queried again here and finds no rows once they are gone.
                        dieVerwendetenBuchungen = dieVerwendetenBuchungen + "----------------------" + Environment.NewLine;
                        foreach (tblNMKurseTeilnehmer item in Zeilen)
                        {
                            dieVerwendetenBuchungen = dieVerwendetenBuchungen + "Gelöschter Termin: " + item.RefIDtblKursTimeline.StartTime.ToShortDateString() + " (" + item.RefIDtblKursTimeline.Kursnummer + " - " + item.RefIDtblKursTimeline.DisplayedKursName + ")" + Environment.NewLine;
                        }

                        // Only rows that are neither invoiced nor marked for billing are deleted.
                        // Billed rows after the cut-off date stay in the old course.
                        XpoDefault.Session.Delete(Zeilen.ToList());

                        if (PropertiesClass.NutzeEWVSchnittstelle == KursOrganizer.CProperties.nutzeEWVSchnittstelle.mitClickU)
                        {
                            if (daten2.Count > 0)
                            {
                                // The EWV booking uses the first contract collected above and all
                                // new rows. Without a collected contract, no booking is sent.
                                csEWV.addBuchung(daten2[0], true, darr, this);
                            }
                        }

                        // Update Kurs Status alter Kurs
                        XPCollection<tblKursTimeline> collT = mainAlterKurs.KursTimeLine;
                        // Both courses get their status recalculated from their full lists of
                        // dates. The participant count changed on both sides, and this may move a
                        // course into or out of a waiting-list status.
                        List<tblKursTimeline> tlistT = new List<tblKursTimeline>(collT.ToList<tblKursTimeline>());
                        MITETOR.classes.CHelperClasses.changeKursStatus(mainAlterKurs, tlistT);
                        tblKursTimelineMainEntry ret1 = K3Daten.dbLookUp.getMaintimelineByGuid(umbuchenGuid);

                        // Update Kurs Status neuer Kurs

                        XPCollection<tblKursTimeline> collT1 = mainNeuerKurs.KursTimeLine;
                        List<tblKursTimeline> tlistT1 = new List<tblKursTimeline>(collT1.ToList<tblKursTimeline>());
                        MITETOR.classes.CHelperClasses.changeKursStatus(mainNeuerKurs, tlistT1);

                        if (splashScreenManager1.IsSplashFormVisible)
                            splashScreenManager1.CloseWaitForm();

                        // The collected log is passed as the third format argument, after two line
                        // breaks.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_Umbuchenhatfunktioniert, Environment.NewLine, Environment.NewLine, dieVerwendetenBuchungen));

                        if (!splashScreenManager1.IsSplashFormVisible)
                            splashScreenManager1.ShowWaitForm();

                        // The participant list is reloaded for the old course, whose GUID is kept
                        // in umbuchenGuid, and bound to the grid through the conversion helper.
                        dtDistinctTeilnehmer = loadDistinctTeilnehmer(umbuchenGuid, false);

                        //refresh des Aktuellen Kurses
                        refreshKursAnsicht();

                        refreshKursAnsicht(umbuchenGuid);

                        dGVAktuelleAnmeldungen.DataSource = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
                        dGVAktuelleAnmeldungen.Refresh();
                    }
                    catch (Exception ex)
                    {
                        // Errors from any step inside the try end up here. The message text is
                        // shown, and nothing already saved is rolled back.
                        if (splashScreenManager1.IsSplashFormVisible)
                            splashScreenManager1.CloseWaitForm();
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    }
                    finally
                    {
                        // Errors inside the try are shown to the user; whatever was saved before
                        // the error stays saved. The wait form is always closed here.
                        if (splashScreenManager1.IsSplashFormVisible)
                            splashScreenManager1.CloseWaitForm();
                    }
                }
            }
        }
    }
}
