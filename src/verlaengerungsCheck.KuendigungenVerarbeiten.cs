/*
 * Cancels the contract focused in the cancellation grid. After a confirmation it asks for a quit
 * reason and a cancellation timing, appends a history entry, and works out the effective
 * cancellation date from recent course attendance dates of the linked course tariffs. Open invoice
 * entries due after that date can then be reversed, either by writing a credit note here when ESR
 * is used or through the cancellation provider otherwise. Unexpired tariffs billed through this
 * contract are ended at that date, their future unattended and unbilled appointments are deleted,
 * and the contract is flagged as finally accounted where nothing is left open. Queries and saves
 * go through the default XPO session, and changes are mirrored as replication entries when
 * replication is enabled.
 */
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MITETOR.helperForms;
using K3Daten;
using K3Daten.Data;
using KontactInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
    {
        /// <summary>
        /// Works only on the focused row. If the reason dialog or the date dialog is cancelled, the
        /// method returns before the first save and before the grids are rebound. A tariff that
        /// already has a reason gets no confirmation prompt and is not processed.
        /// </summary>
        private void kuendigungenVerarbeiten()
        {
            // Effective cancellation date, which starts as today. Only the three timing options
            // below change it. If the dialog returns none of them, it stays today and is still
            // used for the invoice, tariff and appointment steps.
            DateTime dateToLookFor = DateTime.Today;

            // IDs of contracts cancelled immediately while course dates exist. They are loaded
            // again and expired after the main block.
            List<int> liste2 = new List<int>();

            // Stays 0 when no row is focused, the reason is already set or the user declines, and
            // the hint at the end is then shown. The early returns on cancel skip that hint.
            int anzahlZuverarbeitend = 0;

            // Linked tariffs ended in the loop below, so the later discount reset leaves them
            // untouched.
            List<tblTarifeTeilnehmer> verarbeitet = new List<tblTarifeTeilnehmer>();

            tblTarifeTeilnehmer currentTT = (tblTarifeTeilnehmer)gridViewKuendigung.GetFocusedRow();

            tblTarifeTeilnehmer tTt = currentTT;


            // The cancellation list holds the contracts marked by "Kündigen"; one already
            // processed is skipped by its reason below.
            if (tTt != null)
            {

                // An empty reason is what marks the contract as not yet processed.
                if (String.IsNullOrEmpty(tTt.ContractQuitReason))
                {

                    // The prompt shows the contract ID and the participant's display name. Any
                    // answer other than OK leaves everything unchanged.
                    if (XtraMessageBox.Show(this, string.Format(TLS_Kuendigungfreigeben, tTt.AutoIDNMTeilnehmerTarife, tTt.RefToTeilnehmer.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        anzahlZuverarbeitend++;
                        using (helperForms.DropDownDecision f = new helperForms.DropDownDecision())
                        {

                            // The reason choices are the first column of each row in the legacy
                            // Kuendigungsgruende table, in table order.
                            foreach (DataRow ld in globaleWerte.Instance().dsLegacy.Tables["Kuendigungsgruende"].Rows)
                            {
                                f.comboList.Add(ld[0].ToString());

                            }

                            f.loadForm();

                            // The reason is only set in memory here; it is first persisted by the
                            // Save after the history entry.
                            if (f.ShowDialog(this) == DialogResult.Cancel) return;
                            tTt.ContractQuitReason = f.selectedValue;
                        }



                        XPQuery<tblTarifeTeilnehmer> CheckSessionQuery3 = new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);



                        // Tariffs billed through this contract that came from a course. The course
                        // appointments of these tariffs supply the dates offered in the timing
                        // dialog.
                        IQueryable<tblTarifeTeilnehmer> query3 = CheckSessionQuery3.Where(c => c.VerrechnungsID == tTt && c.GuidIDFromCourse != null);

                        List<DateTime> DateList = new List<DateTime>();



                        if (query3.Count() > 0)
                        {


                            foreach (tblTarifeTeilnehmer verkneupfteTarife in query3)
                            {

                                XPQuery<tblNMKurseTeilnehmer> seminarQuery = new XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

                                // Only appointments starting after this day count. For example, on
                                // 1 June the window begins after 3 March, 90 days earlier.
                                DateTime timeFrameStart = DateTime.Today.AddDays(-90).Date;

                                // The appointments are ordered by start time, so each linked
                                // tariff adds its dates in ascending order. With several linked
                                // tariffs the runs are appended one after another, not merged.
                                IOrderedQueryable<tblNMKurseTeilnehmer> queryAdditional = seminarQuery.Where(c => c.GuidIDKurs == verkneupfteTarife.GuidIDFromCourse.GuidKursID && timeFrameStart < c.RefIDtblKursTimeline.StartTime.Date && c.RefIDtblTeilnehmer == tTt.RefToTeilnehmer).OrderBy(c => c.RefIDtblKursTimeline.StartTime);

                                foreach (tblNMKurseTeilnehmer i7 in queryAdditional)
                                {
                                    DateList.Add(i7.RefIDtblKursTimeline.StartTime.Date);
                                }

                            }


                        }



                        // The dialog gets the collected dates. Its Selection chooses one of the
                        // three branches below, and RueckgabeDatum carries the specific date.
                        helperForms.frmVertragsVerlaengerungsZeitpunkt frmVertragsVerlaengerungsZeitpunkt = new helperForms.frmVertragsVerlaengerungsZeitpunkt();
                        ((System.Windows.Forms.Form)frmVertragsVerlaengerungsZeitpunkt).StartPosition = FormStartPosition.CenterParent;
                        frmVertragsVerlaengerungsZeitpunkt.Datumsliste.AddRange(DateList);
                        frmVertragsVerlaengerungsZeitpunkt.loadDatumsliste();
                        if (frmVertragsVerlaengerungsZeitpunkt.ShowDialog(this) == DialogResult.Cancel)
                        {
                            // Clearing the reason returns the contract to the unprocessed state.
                            // Nothing has been saved at this point.
                            tTt.ContractQuitReason = string.Empty;
                            return;
                        }



                        // Stamped with the current time.
                        tTt.dateQuitedOutOfConract = DateTime.Now;
                        // The user name is followed by a fixed text naming this screen as the
                        // source.
                        tTt.ContractQuitDocumentedBy = Datenbank.Login.frm_login.Instance().User + " Vertragsverlängerungsmaske";



                        // The history is read, gets one entry with the current term, the quit flag
                        // and a text line, and is written back before saving. The text line joins
                        // the by-customer flag, the reason, the booking note and the documenting
                        // user.
                        var vertragsHistorie = tTt.getContractHistory(tTt.ContractHistory);

                        Contracthistory contr1 = null;
                        contr1 = new Contracthistory();

                        contr1.vertragStart = tTt.FromDate;
                        contr1.vertragEnde = tTt.ToDate;
                        contr1.isKuendigung = true;
                        contr1.letzteKuendigungDurch = tTt.QuitByCustomer + " - " + tTt.ContractQuitReason + " - " + tTt.Buchungsvermerk + " durch: " + tTt.ContractQuitDocumentedBy + "\r\n";

                        vertragsHistorie.Data.Add(contr1);


                        tTt.setContractHistory(vertragsHistorie);



                        // This first save stores the reason, the timestamp and the history before
                        // any date is applied. The date fields are saved again further down.
                        tTt.Save();



                        // When cancelling at expiry, ToDate is used if there are no dates or if
                        // any date falls on or before ToDate. A date from the list is taken only
                        // when every collected date lies after ToDate.
                        if (frmVertragsVerlaengerungsZeitpunkt.Selection == helperForms.frmVertragsVerlaengerungsZeitpunkt.Kuendigungszeitpunkt.ZumAblaufKuendigen)
                        {

                            if (DateList.Count > 0)
                            {
                                int llc = DateList.Where(c => c <= tTt.ToDate).Count();
                                if (llc < 1)
                                {
                                    // When exactly one date exists, index 1 throws and the catch
                                    // falls back to that single date. With two or more dates the
                                    // second one is used. For example, with ToDate 30 April and
                                    // dates 5 May and 12 May, the result is 12 May.
                                    if (DateList.Count <= 1 && DateList.Count != 0)
                                    {
                                        try
                                        {
                                            dateToLookFor = DateList[1];
                                        }
                                        catch (Exception e)
                                        {
                                            dateToLookFor = DateList[0];
                                        }
                                    }
                                    else
                                    {
                                        dateToLookFor = DateList[1];
                                    }

                                }
                                else dateToLookFor = tTt.ToDate;
                            }
                            else dateToLookFor = tTt.ToDate;
                        }

                        // In both branches for immediate cancellation the contract is marked
                        // expired and its ToDate is moved to the effective date.
                        if (frmVertragsVerlaengerungsZeitpunkt.Selection == helperForms.frmVertragsVerlaengerungsZeitpunkt.Kuendigungszeitpunkt.SofortKuendigen)
                        {

                            if (DateList.Count > 0)
                            {
                                // This rule applies only when the configured customer name
                                // contains the given text. If more than one date falls on or
                                // before today, the second date in the list is used; otherwise
                                // today is used. For example, with dates 2, 9 and 16 and today the
                                // 10th, two dates qualify and the 9th is used.
                                if (!String.IsNullOrEmpty(PropertiesClass.NameDesKunden) && PropertiesClass.NameDesKunden.ToLower().Contains("musterkunde"))
                                {

                                    int llc = DateList.Where(c => c <= DateTime.Today).Count();
                                    if (llc > 1) dateToLookFor = DateList[1];
                                    else dateToLookFor = DateTime.Today;


                                }
                                else
                                {
                                    dateToLookFor = DateTime.Today;
                                }



                                // Only this branch, where course dates exist, queues the contract
                                // for the re-expiry pass at the end.
                                liste2.Add(tTt.AutoIDNMTeilnehmerTarife);


                                tTt.Expired = true;
                                tTt.ToDate = dateToLookFor;
                            }
                            else
                            {
                                dateToLookFor = DateTime.Today;


                                tTt.Expired = true;



                                tTt.ToDate = dateToLookFor;
                            }
                        }

                        // A specific date only sets the effective date; Expired and ToDate are
                        // left as they are.
                        if (frmVertragsVerlaengerungsZeitpunkt.Selection == helperForms.frmVertragsVerlaengerungsZeitpunkt.Kuendigungszeitpunkt.speziellesDatum)
                        {

                            dateToLookFor = frmVertragsVerlaengerungsZeitpunkt.RueckgabeDatum;

                        }

                        // The effective date is stored for every timing option and saved right
                        // after.
                        tTt.DateToCancelTheContract = dateToLookFor;


                        tTt.Save();

                        // Each payment entry due strictly after the effective date that is neither
                        // processed nor ESR-processed gets its own prompt asking whether to
                        // reverse it.
                        foreach (tblCashTermine cash in tTt.gebuchteTarifeDesTeilnehmerCashTermine)
                        {

                            if (cash.Ausfuehrungstermin > dateToLookFor && cash.isProcessedCashTermine == false && cash.processedSpecialESR == false)
                            {
                                if (XtraMessageBox.Show(this, string.Format(TLS_Rechnungstornieren, cash.Ausfuehrungstermin.ToShortDateString()), TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {


                                    if (PropertiesClass.nutzeESR == true)
                                    {
                                        if (cash.processedSpecialESR == false && cash.isProcessedCashTermine == false)
                                        {
                                            if (globaleWerte.Instance().nutzeReplikation)
                                            {
                                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.CashTermine, replikationsStatus.repStatus.EDIT_STOP, cash.repGuid, null);
                                            }


                                            // The original is marked as devalued here but saved
                                            // only after its credit note has been saved.
                                            cash.entwertet = true;


                                            // The reversal entry is built from the original
                                            // through dbMaps in the original's session and is then
                                            // turned into a credit note.
                                            tblCashTermine newCashTerminStorno = dbMaps.tblCashTermineWriteNew(cash, cash.Session, cash.Session, true);

                                            // The credit note group number comes from the helper,
                                            // using the option of one credit note per customer per
                                            // year.
                                            newCashTerminStorno.GroupForGutschrift = HelperClassStreamHelper.CashGutschriftsnummernCheck(DevExpress.Xpo.XpoDefault.Session, gutschriftsChooser.nurEineGutschriftBeliebigerKursePaarProKundePerJahr);
                                            newCashTerminStorno.ReferenzTeilnehmerTarif = cash.ReferenzTeilnehmerTarif;
                                            newCashTerminStorno.GroupForSummaryInt = -1;
                                            newCashTerminStorno.IsGutschrift = true;

                                            // Receipt and document references are reset, so the
                                            // credit note carries none of the original's
                                            // documents. DateTime.MinValue stands for no date.
                                            newCashTerminStorno.receiptDocID = 0;
                                            newCashTerminStorno.lastCreatedReceiptDate = DateTime.MinValue;
                                            newCashTerminStorno.docID = 0;
                                            newCashTerminStorno.dokErstelltAm = DateTime.MinValue;

                                            if (cash.isProcessedCashTermine) newCashTerminStorno.Auszahlung = true;
                                            else newCashTerminStorno.Auszahlung = false;
                                            newCashTerminStorno.inBuchhaltungUebertragen = false;


                                            // The booking note gets the user, the time and the
                                            // original invoice ID, which ties the reversal to its
                                            // source.
                                            newCashTerminStorno.BuchungsvermerkLong = newCashTerminStorno.BuchungsvermerkLong + " Kursstorno durch: " + Datenbank.Login.frm_login.Instance().User + " um " + DateTime.Now.ToShortTimeString() + " von Buchungsnummer: " + cash.AutoIDCashTermin.ToString();

                                            newCashTerminStorno.AnzeigeString = newCashTerminStorno.AnzeigeString + "\r\nStornoAbwicklung für die Buchhaltung" + DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                                            if (globaleWerte.Instance().nutzeReplikation)
                                            {
                                                // With replication on, the credit note gets a new
                                                // GUID and a NEW_INSERT entry, and the original gets
                                                // an EDIT_STOP entry.
                                                newCashTerminStorno.repGuid = streamHelper.getGuid();
                                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.CashTermine, replikationsStatus.repStatus.NEW_INSERT, newCashTerminStorno.repGuid, null);
                                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.CashTermine, replikationsStatus.repStatus.EDIT_STOP, cash.repGuid, null);
                                            }

                                            newCashTerminStorno.Save();
                                            cash.Save();

                                            // FirstOrDefault can return null if the invoice is not
                                            // in the loaded cache. The wrapper is only marked when
                                            // it is present.
                                            cashTermineWrapper entwerteCashwrapper = CashLoaders.Instance().cashWrapperList.Where(cc => cc.AutoIDCashTermin == cash.AutoIDCashTermin).FirstOrDefault();


                                            // The in-memory wrapper cache is updated so that
                                            // open-item views reflect the change without
                                            // reloading.
                                            if (entwerteCashwrapper != null) entwerteCashwrapper.entwertet = true;
                                            // The new ID is added to the open-items list only when
                                            // that list already holds IDs, so an empty list stays
                                            // empty.
                                            if (CashLoaders.Instance().listOffenePostenIDs.Count > 0) CashLoaders.Instance().listOffenePostenIDs.Add(newCashTerminStorno.AutoIDCashTermin);

                                            // A wrapper for the credit note is filled from the
                                            // saved entity and added to the cache.
                                            cashTermineWrapper stornoCashwrapper = new cashTermineWrapper();
                                            CashLoaders.copyCashTerminToWrapper(stornoCashwrapper, newCashTerminStorno);
                                            CashLoaders.Instance().cashWrapperList.Add(stornoCashwrapper);

                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(this, TLS_Gutschriftwirdangelegt);

                                            tblCashTermine newCashTerminStorno = dbMaps.tblCashTermineWriteNew(cash, cash.Session, cash.Session, true);
                                            newCashTerminStorno.GroupForGutschrift = HelperClassStreamHelper.CashGutschriftsnummernCheck(DevExpress.Xpo.XpoDefault.Session, gutschriftsChooser.nurEineGutschriftBeliebigerKursePaarProKundePerJahr);
                                            newCashTerminStorno.GroupForSummaryInt = -1;
                                            newCashTerminStorno.IsGutschrift = true;
                                            newCashTerminStorno.Auszahlung = true;
                                            newCashTerminStorno.inBuchhaltungUebertragen = false;
                                            newCashTerminStorno.processedSpecialESR = false;
                                            newCashTerminStorno.BuchungsvermerkLong = newCashTerminStorno.BuchungsvermerkLong + " Kursstorno durch: " + Datenbank.Login.frm_login.Instance().User + " um " + DateTime.Now.ToShortTimeString() + " von Buchungsnummer: " + cash.AutoIDCashTermin.ToString();

                                            newCashTerminStorno.AnzeigeString = newCashTerminStorno.AnzeigeString + "\r\nStornoAbwicklung für die Buchhaltung" + DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();

                                            newCashTerminStorno.receiptDocID = 0;
                                            newCashTerminStorno.lastCreatedReceiptDate = DateTime.MinValue;
                                            newCashTerminStorno.docID = 0;
                                            newCashTerminStorno.dokErstelltAm = DateTime.MinValue;
                                            if (globaleWerte.Instance().nutzeReplikation)
                                            {
                                                newCashTerminStorno.repGuid = streamHelper.getGuid();
                                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.CashTermine, replikationsStatus.repStatus.NEW_INSERT, newCashTerminStorno.repGuid, null);
                                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.CashTermine, replikationsStatus.repStatus.EDIT_STOP, cash.repGuid, null);
                                            }
                                            newCashTerminStorno.Save();

                                            cash.forDeletion = true;

                                            cash.entwertet = true;
                                            cash.Save();

                                            cashTermineWrapper entwerteCashwrapper = CashLoaders.Instance().cashWrapperList.Where(cc => cc.AutoIDCashTermin == cash.AutoIDCashTermin).FirstOrDefault();


                                            if (entwerteCashwrapper != null) entwerteCashwrapper.entwertet = true;
                                            if (CashLoaders.Instance().listOffenePostenIDs.Count > 0) CashLoaders.Instance().listOffenePostenIDs.Add(newCashTerminStorno.AutoIDCashTermin);

                                            cashTermineWrapper stornoCashwrapper = new cashTermineWrapper();
                                            CashLoaders.copyCashTerminToWrapper(stornoCashwrapper, newCashTerminStorno);
                                            CashLoaders.Instance().cashWrapperList.Add(stornoCashwrapper);

                                        }
                                    }
                                    else
                                    {
                                        // Without ESR, reversal is passed to the cancellation
                                        // provider. It matches the wrapper's invoice ID
                                        // against the invoice ID, and nothing happens when no
                                        // wrapper matches.
                                        cashTermineWrapper zielTermin = CashLoaders.Instance().cashWrapperList.Where(c => c.AutoIDCashTermin == cash.AutoIDCashTermin).FirstOrDefault();
                                        if (zielTermin != null) Stornierungsprovider.loadForm(zielTermin, StornoProviderMenu.stornoMethode.RechnungKomplettStornieren, this);

                                    }
                                }
                            }

                        }


                        // The session is queried again, so the results include the saves made
                        // above.
                        XPQuery<tblTarifeTeilnehmer> xpQueryTarifeBeendet = new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                        XPQuery<tblNMKurseTeilnehmer> seminarQuery2 = new XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);



                        // The linked tariffs billed through this contract that are still
                        // unexpired; each one is ended below.
                        IQueryable<tblTarifeTeilnehmer> query_2 = xpQueryTarifeBeendet.Where(c => c.VerrechnungsID == tTt && c.Expired == false);

                        verarbeitet.Clear();
                        foreach (tblTarifeTeilnehmer sss in query_2)
                        {
                            verarbeitet.Add(sss);
                            // A linked tariff expires now only if the effective date is today or
                            // earlier. A future date leaves it active until then.
                            if (dateToLookFor.Date <= DateTime.Today.Date) sss.Expired = true;
                            else sss.Expired = false;


                            sss.Buchungsvermerk = sss.Buchungsvermerk + " Entwertung Durch Tarifvertrag: + " + tTt.AutoIDNMTeilnehmerTarife.ToString() + " " + DateTime.Now.ToString();

                            sss.QuitByCustomer = true;
                            sss.ContractQuitDocumentedBy = Datenbank.Login.frm_login.Instance().User;
                            sss.ContractQuitReason = "Mitgliedschaftskündigung von Vertragsnummer: " + tTt.AutoIDNMTeilnehmerTarife.ToString();
                            // ToDate is set to 23:00 on the effective day, so 15 March becomes 15
                            // March 23:00, keeping that day's appointments inside the term.
                            sss.CountDatesLeft = 0;
                            sss.dateQuitedOutOfConract = DateTime.Today;
                            sss.ToDate = dateToLookFor.Date.AddHours(23);


                            sss.Save();

                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.EDIT_STOP, sss.repGuid, null);
                            }

                            // Appointments to delete are those billed through this contract that
                            // start later than one day after the effective date, were not
                            // attended, have no absence reason, and whose invoice ID is empty or
                            // "0". This deferred query runs again each time it is enumerated or
                            // counted below.
                            IQueryable<tblNMKurseTeilnehmer> zuLoschendeTermine = seminarQuery2.Where(c => c.VerrechnungsID == tTt && c.RefIDtblKursTimeline.StartTime > dateToLookFor.AddDays(1) && c.Anwesend == false && string.IsNullOrEmpty(c.AbwesenheitsGrund) == true && string.IsNullOrEmpty(c.AbrechnungsIDRechnung) | c.AbrechnungsIDRechnung == "0");


                            foreach (tblNMKurseTeilnehmer i66 in zuLoschendeTermine)
                            {
                                // Under replication, each appointment about to be deleted gets an
                                // EDIT_DELETE entry first.
                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.EDIT_DELETE, i66.repGuid, null);
                                }


                            }

                            // When nothing is left to delete, the user is asked whether to mark
                            // the contract as finally accounted.
                            if (zuLoschendeTermine.Count() == 0)
                            {
                                if (XtraMessageBox.Show(this, TLS_VertragalsFinal, TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    tTt.isFinalAccounted = true;
                                    tTt.Save();
                                }

                            }


                            // The message lists the start times of the appointments being removed.
                            // It is shown even when that list is empty.
                            string nachricht = "";

                            foreach (tblNMKurseTeilnehmer i6 in zuLoschendeTermine)
                            {
                                nachricht = nachricht + i6.RefIDtblKursTimeline.StartTime.ToString() + System.Environment.NewLine;
                            }

                            XtraMessageBox.Show(this, TLS_Terminewerdenentfernt + Environment.NewLine + nachricht);

                            // The collection has loading disabled and only serves as a container
                            // for the query results passed to Session.Delete.
                            var queryDeleteTermine = new XPCollection<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                            queryDeleteTermine.LoadingEnabled = false;
                            queryDeleteTermine.AddRange(zuLoschendeTermine);
                            DevExpress.Xpo.XpoDefault.Session.Delete(queryDeleteTermine);

                            // The window covers 60 days up to the effective date. For 31 March in
                            // a non-leap year it starts on 30 January.
                            DateTime timeFrameStart = dateToLookFor.AddDays(-60);


                            IQueryable<tblNMKurseTeilnehmer> nurSeminareBisKundenKuendigung = seminarQuery2.Where(c => c.VerrechnungsID == tTt && c.RefIDtblKursTimeline.StartTime <= dateToLookFor && c.RefIDtblKursTimeline.StartTime >= timeFrameStart && string.IsNullOrEmpty(c.AbwesenheitsGrund) == true);

                            // If fewer than three appointments without an absence reason fall in
                            // the window, each one is marked as settled today for course leader
                            // payment by the current user.
                            if (nurSeminareBisKundenKuendigung.Count() < 3)
                            {
                                foreach (tblNMKurseTeilnehmer iii in nurSeminareBisKundenKuendigung)
                                {
                                    iii.abgerechnetAm = DateTime.Today;
                                    iii.abgerechnetDurch = Datenbank.Login.frm_login.Instance().User;
                                    iii.isProcessedCourseLeaderPayment = true;
                                    iii.Save();

                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.EDIT_STOP, iii.repGuid, null);
                                    }

                                }


                            }



                        }


                        // If no unexpired linked tariffs remain, the contract is flagged as
                        // finally accounted, but only when none of its appointments is missing
                        // from billing outside the excluded timeline status.
                        if (query_2.Count() == 0)
                        {
                            IQueryable<tblNMKurseTeilnehmer> queryFinaleAbrechnung = seminarQuery2.Where(c => c.VerrechnungsID == tTt && c.InAbrechnungEingetragen == false && (int)c.RefIDtblKursTimeline.Status != 4);
                            if (queryFinaleAbrechnung.Count() == 0)
                            {
                                tTt.isFinalAccounted = true;
                                tTt.Save();
                            }
                        }

                        // This covers every appointment of the participant after the effective
                        // date, across all contracts, and they are listed only as information.
                        var queryTermineNachKuendigung = seminarQuery2.Where(c => c.RefIDtblTeilnehmer.TNID == tTt.RefToTeilnehmer.TNID && c.RefIDtblKursTimeline.StartTime > dateToLookFor);

                        string messageFinal = string.Empty;
                        foreach (tblNMKurseTeilnehmer i35 in queryTermineNachKuendigung)
                        {
                            messageFinal = messageFinal + i35.RefIDtblKursTimeline.Kursnummer + " " + i35.RefIDtblKursTimeline.DisplayedKursName + " am " + i35.RefIDtblKursTimeline.StartTime.ToShortDateString() + System.Environment.NewLine;
                        }

                        if (!String.IsNullOrEmpty(messageFinal))
                        {
                            XtraMessageBox.Show(this, TLS_GebuchteKursangeboteliegenvor + System.Environment.NewLine + messageFinal);
                        }


                        //Geschwister Range Tarife Prüfen
                        if (!String.IsNullOrEmpty(PropertiesClass.NameDesKunden) && PropertiesClass.NameDesKunden.ToLower().Contains("beispielkunde"))
                        {

                            // The participant's unexpired tariffs that did not come from a course
                            // are loaded, and the filter then narrows them in memory to the same
                            // membership, excluding this contract.
                            using (XPCollection<tblTarifeTeilnehmer> queryGeschwister = new XPCollection<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session))
                            {

                                CriteriaOperator crit = CriteriaOperator.Parse("RefToTeilnehmer.TNID = " + tTt.RefToTeilnehmer.TNID.ToString() + " AND ( Expired = false AND (GuidIDFromCourse = '" + string.Empty + "' OR GuidIDFromCourse is null))");
                                queryGeschwister.Criteria = crit;
                                queryGeschwister.Load();
                                queryGeschwister.Filter = CriteriaOperator.Parse("RefIDToTarif.AutoIDMitgliedschaft = " + tTt.RefIDToTarif.AutoIDMitgliedschaft.ToString() + " AND AutoIDNMTeilnehmerTarife != " + tTt.AutoIDNMTeilnehmerTarife.ToString());


                                // With more than one such sibling, the user reviews them in a
                                // dialog. With none or one, the discounted-price flag is removed
                                // from any sibling not ended above.
                                if (queryGeschwister.Count > 1)
                                {
                                    frmCheckVerguenstigteTarifeBeiKuendigung frm = new frmCheckVerguenstigteTarifeBeiKuendigung();
                                    frm.loadForm(queryGeschwister, DevExpress.Xpo.XpoDefault.Session);
                                    frm.ShowDialog(this);

                                }
                                else
                                {
                                    foreach (tblTarifeTeilnehmer v in queryGeschwister)
                                    {
                                        if (!verarbeitet.Contains(v))
                                        {
                                            v.verguenstigterPreis = false;
                                            v.Save();

                                            if (globaleWerte.Instance().nutzeReplikation)
                                            {
                                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.EDIT_STOP, v.repGuid, null);
                                            }
                                        }

                                    }
                                }





                            }
                        }




                    }
                }


            }

            // This hint appears when no cancellation was confirmed in this call.
            if (anzahlZuverarbeitend == 0)
            {
                XtraMessageBox.Show(this, TLS_Kuendigungverarbeiten);
            }


            foreach (int l in liste2)
            {
                // Each immediately cancelled contract is reloaded by ID, marked expired again and
                // saved, with an EDIT_STOP entry when replication is on.
                tblTarifeTeilnehmer zielTermin = dbLookUp.getTarifByID(l, DevExpress.Xpo.XpoDefault.Session);
                zielTermin.Expired = true;
                zielTermin.Save();

                if (globaleWerte.Instance().nutzeReplikation)
                {
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.EDIT_STOP, zielTermin.repGuid, null);
                }

            }



            // The three grids are rebound to their data-list properties. This also happens when
            // nothing was processed.
            dGVVerlaengerung.DataSource = getDataList;
            dGV_Beendet.DataSource = getDataExpiredList;
            dGV_Kuendigung.DataSource = getDataQuitByCustomerList;
        }
    }
}
