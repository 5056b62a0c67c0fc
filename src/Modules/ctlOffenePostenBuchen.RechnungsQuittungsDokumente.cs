/*
 * Creates invoices, receipts and special course and tariff invoices for the open-item rows
 * selected in gridOP, and keeps the cached cashTermineWrapper objects and the grid in step with
 * the saved tblCashTermine records. Each entry point except the tariff handler first checks that
 * the first list tab is active. When the relevant globText form setting lists several forms
 * separated by ';', the user picks one, and the setting is restored on the normal return paths.
 * Selected records are reloaded from the XPO session and copied into their wrappers before
 * anything is generated. Where several cached wrappers share a GroupForSummaryInt, the document is
 * produced once, its ID, date and flags are copied to every member of the group, and those members
 * are then skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using K3Daten;

namespace MITETOR.Modules {
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl,
                                                 DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware {

        #region createInvoice

        /// <summary>
        /// Generates invoices for the selected open items. With more than one summary group
        /// selected, it calls createRechnungen once per group representative and spreads the
        /// resulting document to the whole group. With one group or none, it falls back to
        /// createRechnung for the selection, after an optional choice of e-mail recipients.
        /// Afterwards every touched wrapper is reloaded and its grid row refreshed.
        /// </summary>
        public void createInvoiceDocuments()
        {
            K3Daten.Data.CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();
            // check tabbedControlGroupAlleListen
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                // Only tab index 0 holds the list this method works on; any other tab shows a hint
                // and ends without changes.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Rechnungslistewaehlen2);
                return;
            }

            int[]                                   selectedRows = gridOP.GetSelectedRows();
            List<K3Daten.tblCashTermine>            termineListe = new List<tblCashTermine>();
            // sicheremerker keeps the configured form setting so it can be restored after the run;
            // sicheremerker1 receives the single form the user picks.
            string                                  sicheremerker = string.Empty;
            string                                  sicheremerker1 = string.Empty;
            sicheremerker = globText.RechnungsFormularNormal;


            // Start and end times go to the console in 12-hour format, with the first letter of
            // the AM/PM designator and the hour offset.
            System.Console.WriteLine("Start " + DateTime.Now.ToString("hh:mm:ss t z"));


            // When the setting lists several forms separated by ';', getFormulare turns it into
            // the choices of a drop-down dialog; a single form is used as configured.
            if (!string.IsNullOrEmpty(globText.RechnungsFormularNormal) &&
                globText.RechnungsFormularNormal.Contains(";"))
            {
                // 26.10.2017
                // habe hier anstelle des SimpleDecision UserControl das neuere DropDownDecision-UserControl implementiert
                using (var decis = new helperForms.DropDownDecision())
                {
                    decis.comboList = getFormulare(globText.RechnungsFormularNormal);
                    decis.loadForm();
                    if (decis.ShowDialog(this) == DialogResult.OK)
                        sicheremerker1 = decis.selectedValue;
                    else
                    {
                        // Cancel sets interneKommunikationAbbruch and leaves before the setting is
                        // touched, so nothing needs restoring.
                        globText.interneKommunikationAbbruch = true;
                        return;
                    }
                }

                // The chosen form replaces the setting for the rest of this call and is set back
                // to sicheremerker at the end and on the e-mail cancel path.
                globText.RechnungsFormularNormal = sicheremerker1;
            }

            // tmpGroupIDs keeps one record per GroupForSummaryInt; processWrapperList collects
            // every wrapper whose grid row must be refreshed at the end and may hold the same
            // wrapper more than once.
            List<int>                               tmpGroupIDs = new List<int>();
            List<K3Daten.Data.cashTermineWrapper>   processWrapperList = new List<K3Daten.Data.cashTermineWrapper>();
            for (int i2 = 0; i2 < selectedRows.Length; i2++)
            {
                K3Daten.Data.cashTermineWrapper wrap = (K3Daten.Data.cashTermineWrapper)gridOP.GetRow(selectedRows[i2]);
                processWrapperList.Add(wrap);

                // Reloading from the session and copying into the wrapper makes the wrapper
                // reflect the stored record before anything is generated.
                DevExpress.Xpo.XpoDefault.Session.Reload(wrap.Datensatz);
                K3Daten.Data.CashLoaders.updateCashTerminToWrapper(wrap, wrap.Datensatz);


                // 07.07.2021 nehme erst nach den Updates einen GroupForSummaryInt an
                if (!tmpGroupIDs.Contains(wrap.Datensatz.GroupForSummaryInt))
                {
                    // Only the first selected record of each group is kept. Rows in groups 5, 5
                    // and 7 give termineListe two records, so the batch path below runs; rows in
                    // groups 5 and 5 give one record and take the single-document path.
                    termineListe.Add(wrap.Datensatz);
                    tmpGroupIDs.Add(wrap.Datensatz.GroupForSummaryInt);
                }
            }

            var termineListeProcessed = new List<tblCashTermine>();
            // A shared RichEditControl is created once and kept on the K3WordEdit singleton for
            // later runs.
            if (MITETOR.Word.K3WordEdit.Instance().TextEditor == null)
                MITETOR.Word.K3WordEdit.Instance().TextEditor = new DevExpress.XtraRichEdit.RichEditControl();

            if (termineListe.Count > 1)
            {
                // 12.07.2021 erlange das Splash-Screen, das zuvor geschlossen wurde
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                foreach (tblCashTermine tmpDatensatz in termineListe)
                {
                    // A record already covered by an earlier group member's document is skipped.
                    if (termineListeProcessed.Contains(tmpDatensatz))
                        continue;
                    if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                    // Any exception while building the progress text, such as a missing tariff or
                    // participant reference, is ignored, so the record is still processed.
                    try { splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Eintragwirdverarbeitet, tmpDatensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName)); }
                    catch { }
                    // Creates the invoice for this one record.
                    createRechnungen(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Rechnung, tmpDatensatz);

                    // create PDF-Copy
                    if (PropertiesClass.NutzePDFWandlungBeiRechnungserstellung == KursOrganizer.CProperties.boolVal.ja)
                    {
                        // The record is reloaded so that docID reflects the document just created;
                        // that ID selects the stored document for the PDF copy.
                        DevExpress.Xpo.XpoDefault.Session.Reload(tmpDatensatz);
                        int     tmpDocID = tmpDatensatz.docID;
                        K3Daten.centralGeneratedDocuments tmpDoc = K3Daten.dbLookUp.getDocumentByID(tmpDocID);
                        // When the record yields a ZUGFeRD document, the generated attachment is
                        // embedded in the PDF; otherwise the PDF is saved with a null attachment
                        // array.
                        var zUGFeRDDocument = tmpDatensatz.getZugferdDocument();
                        var zUGFeRDGenerator = new MITETOR.Word.ZUGFeRD.ZUGFeRDGenerator();
                        DevExpress.XtraPrinting.PdfAttachment[] pdfAttachments = null;
                        if (zUGFeRDDocument != null)
                            pdfAttachments = new DevExpress.XtraPrinting.PdfAttachment[] { zUGFeRDGenerator.GetPdfAttachment(zUGFeRDDocument) };
                        savePdfCopy(tmpDoc, pdfAttachments);
                    }
                    // SingleOrDefault expects at most one cached wrapper per AutoIDCashTermin and
                    // throws if there are more; the result is null when the record is not cached.
                    K3Daten.Data.cashTermineWrapper foundWrapper = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => tmpDatensatz.AutoIDCashTermin == c.AutoIDCashTermin).SingleOrDefault();

                    // The cache is searched by group, not by the selection, so group members that
                    // were not selected also receive the invoice data.
                    var updatingTeilnehmer = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == tmpDatensatz.GroupForSummaryInt);
                    // With more than one wrapper in the group, each member is reloaded and marked
                    // as handled, so later entries of the same group are skipped. Each also
                    // receives the representative's document ID, date and ESR flag.
                    if (updatingTeilnehmer.Count() > 1)
                    {
                        // ggf. muss der Wrapper wieder gesucht werden
                        foreach (K3Daten.Data.cashTermineWrapper wrap in updatingTeilnehmer)
                        {
                            // Added so the final loop refreshes this member's grid row too.
                            processWrapperList.Add(wrap);

                            K3Daten.procHelper.reloadCashtermin(wrap);
                            termineListeProcessed.Add(wrap.Datensatz);
                            wrap.processedSpecialESR = true;

                            // The wrapper takes docErstelltAm and the record takes dokErstelltAm,
                            // both copied from the representative record.
                            wrap.docErstelltAm = tmpDatensatz.docErstelltAm;
                            wrap.docID = tmpDatensatz.docID;

                            wrap.Datensatz.processedSpecialESR = true;
                            wrap.Datensatz.dokErstelltAm = tmpDatensatz.dokErstelltAm;
                            wrap.Datensatz.docID = tmpDatensatz.docID;

                            // With replication on, each changed record is flagged as changed under
                            // its repGuid before it is saved.
                            if(K3Daten.globaleWerte.Instance().nutzeReplikation)
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashtermine,
                                    K3Daten.replikationsStatus.repStatus.g_Geaendert, wrap.Datensatz.repGuid);

                            wrap.Datensatz.Save();
                        }
                    }
                    else
                        K3Daten.Data.CashLoaders.copyCashTerminToWrapper(foundWrapper, tmpDatensatz);
                }
                // Erfolg ist vorprogrammiert 
                if(splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
            else
            {
                // Single-record path. With the flexible e-mail option, the participant of the
                // record's tariff is passed to an interactive recipient choice; an empty list is
                // passed when no record was selected.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeFlexibleEmailAuswahlBeiVersand)
                {
                    List<tblTarifeTeilnehmer> personen = new List<tblTarifeTeilnehmer>();
                    if (termineListe.Count > 0)
                        personen.Add(termineListe.FirstOrDefault().ReferenzTeilnehmerTarif);

                    var mail_liste = MITETOR.Booking.Booking.GetBestellerAndTeilnehmerIdListeInteractively(personen.Count > 0 ? personen : personen,this,splashScreenManager1);
                    if (mail_liste != null && mail_liste.Any())
                    {
                        // Each returned entry stores the chosen address for its participant in the
                        // shared mailing list, with null stored as an empty string, and adds the
                        // participant's TNID to the course person list. A null or empty result
                        // records nothing, and generation still goes on.
                        foreach (var tmpTef in mail_liste.Keys)
                        {
                            var tmpTn = tmpTef.Participant;
                            string mail = mail_liste[tmpTef] ?? "";
                            K3Daten.Data.centralTempDataStore.Instance().mailingList[tmpTn] = mail;
                            K3Daten.Data.CashLoaders.Instance().personenDesKursesPublic.Add(tmpTn.TNID);
                        }
                    }
                } else if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeErweiterteEmailAuswahlBeiVersand) {
                    
                    // With the extended option, the orderer (Besteller) of the first record is
                    // offered in the e-mail selector.
                    List<tblTeilnehmer> personen = new List<tblTeilnehmer>();
                    personen.Add(termineListe.FirstOrDefault().Besteller);
                    
                    // The wait form is closed before the modal selector opens and is shown again
                    // after it is confirmed.
                    if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm(); // 12.07.2021
                    eMailSelector emailSel = new eMailSelector(personen);
                    if (emailSel.ShowDialog(this) == DialogResult.Cancel)
                    {
                        // Cancel restores the form setting before leaving, since it may already
                        // hold the user's choice.
                        globText.RechnungsFormularNormal = sicheremerker;
                        return;
                    }
                    
                    if(!splashScreenManager1.IsSplashFormVisible) 
                        splashScreenManager1.ShowWaitForm();
                }
                // createRechnung receives only the form type and true, not the record.
                createRechnung(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Rechnung, true);
            }

            // Every touched wrapper, whether selected or a group member, is reloaded and copied
            // again. LocateByValue finds its row by AutoIDCashTermin, and only rows still present
            // in the grid are refreshed.
            foreach (K3Daten.Data.cashTermineWrapper wrap in processWrapperList)
            {
                DevExpress.Xpo.XpoDefault.Session.Reload(wrap.Datensatz);
                K3Daten.Data.CashLoaders.updateCashTerminToWrapper(wrap, wrap.Datensatz);
                int tmpintRowHandle = gridOP.LocateByValue("AutoIDCashTermin", wrap.AutoIDCashTermin);
                if (tmpintRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    gridOP.RefreshRow(tmpintRowHandle);
            }
            // genewr's data source is refreshed once, after all rows are updated.
            genewr.RefreshDataSource();
            globText.RechnungsFormularNormal = sicheremerker;

            System.Console.WriteLine("Ende " + DateTime.Now.ToString("hh:mm:ss t z"));
            // The wait form may still be open from the single path; any failure while closing it
            // is ignored.
            try { if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm(); }
            catch { }
        }
        #endregion

        #region Quittung

        /// <summary>
        /// Creates receipts for the selected open items, one per summary group. For each group the
        /// payment is settled first: existing partial payments are handled, or the user is asked
        /// whether the full amount arrived and which payment method was used. The receipt and an
        /// optional PDF are then created, and paid and invoice fields are adjusted according to
        /// settings. Finally the receipt data is spread to every cached wrapper of the group.
        /// </summary>
        public void createReiceptDocuments()
        {
            K3Daten.Data.CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();
            if (this.tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                // Same tab check as for invoices.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Rechnungslistewaehlen2);
                return;
            }


            int[] tmpselectedRows;
            tmpselectedRows = this.gridOP.GetSelectedRows();
            List<K3Daten.Data.cashTermineWrapper> tmpselectedData;
            tmpselectedData = new List<K3Daten.Data.cashTermineWrapper>();

            string sicheremerker = string.Empty;
            string sicheremerker1 = string.Empty;
            sicheremerker = globText.QuittungFormularNormal;

            // Form choice works as for invoices, on the QuittungFormularNormal setting, which is
            // restored at the end.
            if (!string.IsNullOrEmpty(globText.QuittungFormularNormal) &&
                globText.QuittungFormularNormal.Contains(";"))
            {
                // 26.10.2017
                // habe hier anstelle des SimpleDecision UserControl das neuere DropDownDecision-UserControl implementiert
                using (var decis = new helperForms.DropDownDecision())
                {
                    decis.comboList = getFormulare(globText.QuittungFormularNormal);
                    decis.loadForm();
                    if (decis.ShowDialog(this) == DialogResult.OK)
                        sicheremerker1 = decis.selectedValue;
                    else
                    {
                        globText.interneKommunikationAbbruch = true;
                        return;
                    }
                }

                globText.QuittungFormularNormal = sicheremerker1;
            }


            // Unlike the invoice path, the kept entries are wrappers, and receipts go through the
            // same loop even when only one group is selected.
            var tmpGroupIDs = new List<int>();
            for (int i2 = 0; i2 < tmpselectedRows.Length; i2++)
            {
                K3Daten.Data.cashTermineWrapper wrap = (K3Daten.Data.cashTermineWrapper)this.gridOP.GetRow(tmpselectedRows[i2]);
                DevExpress.Xpo.XpoDefault.Session.Reload(wrap.Datensatz);
                K3Daten.Data.CashLoaders.updateCashTerminToWrapper(wrap, wrap.Datensatz);

                // 07.07.2021 nehme erst nach den Updates einen GroupForSummaryInt an
                if (!tmpGroupIDs.Contains(wrap.Datensatz.GroupForSummaryInt))
                {
                    tmpselectedData.Add(wrap);
                    tmpGroupIDs.Add(wrap.Datensatz.GroupForSummaryInt);
                }
            }

            // termineListeProcessed gathers the records of groups already handled.
            var termineListeProcessed = new List<tblCashTermine>();
            if (MITETOR.Word.K3WordEdit.Instance().TextEditor == null)
                MITETOR.Word.K3WordEdit.Instance().TextEditor = new DevExpress.XtraRichEdit.RichEditControl();

            // The wait form is shown on every run, including runs with a single record.
            if(!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            foreach (K3Daten.Data.cashTermineWrapper tmpDatensatzWrap in tmpselectedData)
            {
                K3Daten.tblCashTermine tmpDatensatz = tmpDatensatzWrap.Datensatz;
                // The ESR flag is captured before any processing, so it can be put back when the
                // record has no invoice yet.
                bool specWrap = tmpDatensatzWrap.processedSpecialESR;
                if (termineListeProcessed.Contains(tmpDatensatz))
                    continue;

                // 01.08.2021 :
                // description : stelle sicher, dass nach einer Teilzahlung, der Betrag auch vollständig überwiesen wurde,wenn Vollzahlung ausgeföhrt wird
                bool zahlungBereitsErfasst = false;
                // A non-empty payment list means partial payments exist. If createTeilzahlung
                // returns null, the payment counts as already recorded; otherwise the record is
                // reloaded and its total is checked.
                K3Daten.CPaymentAmountStatusList lst = tmpDatensatz.getPaymentAmountStatusList(tmpDatensatz.paymentAmountStatus);
                if (lst.Data.Count > 0)//count als check, ob es sich um eine partielle Zahlung handelt.
                {
                    if (createTeilzahlung(tmpDatensatzWrap) is null)
                        zahlungBereitsErfasst = true;
                    else
                    {
                        DevExpress.Xpo.XpoDefault.Session.Reload(tmpDatensatzWrap.Datensatz);
                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(tmpDatensatzWrap, tmpDatensatzWrap.Datensatz);
                        K3Daten.CPaymentAmountStatusList newLst = tmpDatensatzWrap.Datensatz.getPaymentAmountStatusList(tmpDatensatzWrap.Datensatz.paymentAmountStatus);
                        // 05.08.2021 nur hier ist das richtig
                        if (newLst.totalPayedAmount >= tmpDatensatzWrap.CashBetrag)
                        {
                            // Example: a CashBetrag of 100 with partial payments of 60 and 40
                            // gives a totalPayedAmount of 100. The item is then marked paid today
                            // in both record and wrapper, and no full-payment question follows.
                            // With only 60 paid, the question is asked.
                            tmpDatensatzWrap.isProcessedCashTermine = true;

                            tmpDatensatzWrap.Datensatz.isProcessedCashTermine = true;
                            tmpDatensatzWrap.Datensatz.bezahltAm = DateTime.Today;
                            tmpDatensatzWrap.bezahltAm = DateTime.Today;
                            tmpDatensatzWrap.Datensatz.Save();

                            // Copies the saved state back into the wrapper.
                            K3Daten.Data.CashLoaders.updateCashTerminToWrapper(tmpDatensatzWrap, tmpDatensatzWrap.Datensatz);
                            zahlungBereitsErfasst = true;
                        }
                    }
                }

                // Because of the short circuit, the full-payment question only appears when
                // payment is not yet recorded. Yes sets the paid flag and today's date on the
                // record, which is not yet saved.
                if (!zahlungBereitsErfasst && DevExpress.XtraEditors.XtraMessageBox.Show(this,
                        TLS_GesamtenBeitragerhalten, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    tmpDatensatz.isProcessedCashTermine = true;
                    tmpDatensatz.bezahltAm = DateTime.Today;

                    KursOrganizer.IndiviualPaymentMethodsClassMapper foundClass = null;
                    List<string> PaymentPerTermin = new List<string>();
                    // The payment methods offered come from the global payment client
                    // configuration when extended documentation is on, and from the user-defined
                    // methods otherwise.
                    if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeErweiterteZahlungsEingangsDokumentation == KursOrganizer.CProperties.paymentMethodDocumentaionOnPayedClick.Yes)
                    {

                        var clientList = KursOrganizer.globalPaymentMethods.Instance().PaymentClient;
                        foreach (var paymethod in clientList.ClientConfiguration)
                        {
                            PaymentPerTermin.Add(paymethod.NameDesZahlverfahrens);
                        }

                    }
                    else
                    {
                        foreach (var item in MITETOR.classes.publicProperties.Instance().PropertiesClass.EigeneZahlartenDefinierenFuerDieDokumentationDesZahlungseingangs)
                        {
                            PaymentPerTermin.Add(item.PaymentMethod);
                        }
                    }
                    string selectedManuallyChoosenPaymentMethod = string.Empty;
                    string ppp = string.Empty;
                    using (var decis = new K3Daten.helperForms.DropDownDecision())
                    {
                        decis.comboList.AddRange(PaymentPerTermin);
                        decis.loadForm();
                        decis.Text = TLS_Zahlungsmethode;
                        if (decis.ShowDialog(this) == DialogResult.OK)
                        {
                            selectedManuallyChoosenPaymentMethod = ppp = decis.selectedValue;
                            // The bank IBAN is looked up only among the user-defined methods; a
                            // name from the client configuration without a match there leaves
                            // KontonummerBankabgleich unchanged.
                            foundClass = MITETOR.classes.publicProperties.Instance().PropertiesClass.EigeneZahlartenDefinierenFuerDieDokumentationDesZahlungseingangs
                             .Where(val => val.PaymentMethod == selectedManuallyChoosenPaymentMethod).FirstOrDefault();

                            tmpDatensatz.PaymentMethodChoosenByUser = ppp;
                            if (foundClass != null)
                            {
                                tmpDatensatz.KontonummerBankabgleich = foundClass.BankIBAN;
                            }
                            tmpDatensatzWrap.isProcessedCashTermine = true;
                            // This Save also persists the paid flag and date set before the
                            // dialog. Cancelling the dialog ends the processing without saving them.
                            tmpDatensatz.Save();
                            K3Daten.Data.CashLoaders.updateCashTerminToWrapper(tmpDatensatzWrap, tmpDatensatz);
                        }
                        else
                            break;
                    }
                }
                else if (!zahlungBereitsErfasst)
                {
                    // No to the question records a partial payment instead. The item counts as
                    // processed only when the reloaded total reaches CashBetrag, and this branch
                    // does not set bezahltAm.
                    createTeilzahlung(tmpDatensatzWrap);
                    DevExpress.Xpo.XpoDefault.Session.Reload(tmpDatensatzWrap.Datensatz);
                    K3Daten.Data.CashLoaders.updateCashTerminToWrapper(tmpDatensatzWrap, tmpDatensatzWrap.Datensatz);
                    K3Daten.CPaymentAmountStatusList lst1 = tmpDatensatzWrap.Datensatz.getPaymentAmountStatusList(tmpDatensatzWrap.Datensatz.paymentAmountStatus);
                    // 05.08.2021 nur hier ist das richtig
                    if (lst1.totalPayedAmount >= tmpDatensatzWrap.CashBetrag)
                    {
                        tmpDatensatzWrap.isProcessedCashTermine = true;
                        tmpDatensatzWrap.Datensatz.isProcessedCashTermine = true;
                        tmpDatensatzWrap.Datensatz.Save();
                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(tmpDatensatzWrap, tmpDatensatzWrap.Datensatz);
                    }

                }


                splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Eintragwirdverarbeitet, tmpDatensatzWrap.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName));
                // The receipt is created from the wrapper's reloaded record.
                createQuittungen(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Quittung, tmpDatensatzWrap.Datensatz, true);

                // create PDF-Copy
                if (PropertiesClass.NutzePDFWandlungBeiRechnungserstellung == KursOrganizer.CProperties.boolVal.ja)
                {
                    // The record is reloaded so that receiptDocID points to the receipt just
                    // created; the receipt PDF gets no attachments.
                    DevExpress.Xpo.XpoDefault.Session.Reload(tmpDatensatzWrap.Datensatz);
                    int tmpDocID = tmpDatensatzWrap.Datensatz.receiptDocID;
                    K3Daten.centralGeneratedDocuments tmpDoc = K3Daten.dbLookUp.getDocumentByID(tmpDocID);
                    savePdfCopy(tmpDoc, null);
                }

                // When the wrapper has no invoice document and the record has no invoice date, the
                // ESR flag is put back to its value from before this record was processed, and the
                // record is saved.
                if (tmpDatensatzWrap.docID == 0 && tmpDatensatzWrap.Datensatz.dokErstelltAm == DateTime.MinValue)
                {
                    tmpDatensatzWrap.Datensatz.processedSpecialESR = specWrap;
                    tmpDatensatzWrap.Datensatz.Save();
                }
                // When either receipt-print setting is on and the item is paid, the paid date is
                // overwritten with the current date and time, the process ID is set to Quittung,
                // and the payment is marked as documented by hand.
                if ((MITETOR.classes.publicProperties.Instance().PropertiesClass.setzeBezahltStatusBeiQuittungsdruck ||
                    MITETOR.classes.publicProperties.Instance().PropertiesClass.QuittungsdruckTriggertBezahltStatus) && tmpDatensatzWrap.isProcessedCashTermine)
                {
                    tmpDatensatzWrap.Datensatz.bezahltAm = DateTime.Now;
                    tmpDatensatzWrap.Datensatz.isProcessedCashTermine = true;
                    tmpDatensatzWrap.Datensatz.ProcessIDCashTermine = "Quittung";
                    tmpDatensatzWrap.Datensatz.paymentManuallyDocumented = true;
                    tmpDatensatzWrap.Datensatz.Save();
                }

                // If the item is paid and the wrapper has no invoice document, the receipt's
                // document ID and date also serve as invoice ID and date, and the ESR flag is set.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.setzteRechnungsIDGleichQuittungsIDFallsNichtVorhanden && tmpDatensatzWrap.Datensatz.isProcessedCashTermine)
                {
                    if (tmpDatensatzWrap.docID == 0)
                    {
                        tmpDatensatzWrap.Datensatz.docID = tmpDatensatzWrap.Datensatz.receiptDocID;
                        tmpDatensatzWrap.Datensatz.dokErstelltAm = tmpDatensatzWrap.Datensatz.lastCreatedReceiptDate;
                        tmpDatensatzWrap.Datensatz.processedSpecialESR = true;
                        tmpDatensatzWrap.Datensatz.Save();
                    }
                }

                K3Daten.Data.cashTermineWrapper foundWrapper = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => tmpDatensatz.AutoIDCashTermin == c.AutoIDCashTermin).SingleOrDefault();

                // As for invoices, every cached wrapper of the group receives the receipt flag,
                // date and document ID and is skipped later; a group with a single wrapper only
                // gets the record copied.
                var updatingTeilnehmer = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == tmpDatensatz.GroupForSummaryInt);
                if (updatingTeilnehmer.Count() > 1)
                {
                    // ggf. muss der Wrapper wieder gesucht werden
                    foreach (K3Daten.Data.cashTermineWrapper wrap in updatingTeilnehmer)
                    {
                        K3Daten.procHelper.reloadCashtermin(wrap);
                        termineListeProcessed.Add(wrap.Datensatz);
                        wrap.isReceiptCreated = true;
                        wrap.lastReceiptCreationDate = tmpDatensatzWrap.Datensatz.lastCreatedReceiptDate;
                        wrap.receiptDocID = tmpDatensatzWrap.Datensatz.receiptDocID;

                        wrap.Datensatz.isReceiptCreated = true;
                        wrap.Datensatz.lastCreatedReceiptDate = tmpDatensatzWrap.Datensatz.lastCreatedReceiptDate;// checked
                        wrap.Datensatz.receiptDocID = tmpDatensatzWrap.Datensatz.receiptDocID;// checked

                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashtermine,
                                K3Daten.replikationsStatus.repStatus.g_Geaendert, wrap.Datensatz.repGuid);

                        wrap.Datensatz.Save();
                    }
                }
                else
                    K3Daten.Data.CashLoaders.copyCashTerminToWrapper(foundWrapper, tmpDatensatzWrap.Datensatz);
            }
            // Erfolg ist vorprogrammiert 
            splashScreenManager1.CloseWaitForm();

            // The grid data is refreshed and the form setting restored; this also runs when
            // payment-method selection was cancelled and the loop ended early.
            genewr.RefreshDataSource();

            // reset
            globText.QuittungFormularNormal = sicheremerker;
        }

        #endregion

        #region createRechnungNachDatum

        // 02.08.2024 : wird genutzt unter Hauptmenü-Button "Spezielle Kursrechnung" (navBarItemspezielleKursrechnungErstellen)
        private void navBarItemspezielleKursrechnungErstellen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Creates date-based course invoices (RechnungNachDatum) for the selected rows. Unlike
            // the normal invoice, selected records are not reduced to one per summary group
            // beforehand; members of a group already handled are skipped during the loop.
            List<K3Daten.tblCashTermine> processList;
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Rechnungslistewaehlen2);
                return;
            }

            int[] tmpselectedRows;
            tmpselectedRows = gridOP.GetSelectedRows();
            processList = new List<tblCashTermine>();

            string sicheremerker = string.Empty;
            string sicheremerker1 = string.Empty;
            // The course template setting is saved, possibly replaced by the user's choice, and
            // restored at the end.
            sicheremerker = globText.RechnungsvorlageKursBuchung;

            if (!string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung) &&
                globText.RechnungsvorlageKursBuchung.Contains(";"))
            {
                // 26.10.2017 :
                // habe hier anstelle des SimpleDecision UserControl das neuere DropDownDecision-UserControl implementiert
                using (var decis = new helperForms.DropDownDecision())
                {
                    decis.comboList = getFormulare(globText.RechnungsvorlageKursBuchung);
                    decis.loadForm();
                    if (decis.ShowDialog(this) == DialogResult.OK)
                        sicheremerker1 = decis.selectedValue;
                    else
                    {
                        globText.interneKommunikationAbbruch = true;
                        return;
                    }
                }
                globText.RechnungsvorlageKursBuchung = sicheremerker1;
            }

            var tmpCashTermine = new List<tblCashTermine>();
            for (int i2 = 0; i2 < tmpselectedRows.Length; i2++)
            {
                K3Daten.Data.cashTermineWrapper wrap = (K3Daten.Data.cashTermineWrapper)gridOP.GetRow(tmpselectedRows[i2]);
                // The record is fetched fresh by AutoIDCashTermin rather than taken from the
                // wrapper, then reloaded and copied into the wrapper.
                tblCashTermine termin = K3Daten.dbLookUp.getCashTerminByID(wrap.AutoIDCashTermin);

                DevExpress.Xpo.XpoDefault.Session.Reload(termin);
                K3Daten.Data.CashLoaders.updateCashTerminToWrapper(wrap, termin);

                processList.Add(termin);
            }

            // Two or more selected rows take the batch path, even when they belong to the same
            // group.
            if (processList.Count > 1)
            {
                // 12.07.2021 erlange das Splash-Screen, das zuvor geschlossen wurde
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

                foreach (K3Daten.tblCashTermine tmpDatensatz in processList)
                {
                    // tmpCashTermine holds the records of groups already handled.
                    if (tmpCashTermine.Contains(tmpDatensatz))
                        continue;
                    splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Eintragwirdverarbeitet, tmpDatensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName));
                    createRechnungen(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.RechnungNachDatum, tmpDatensatz);
                    K3Daten.Data.cashTermineWrapper foundWrapper = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => tmpDatensatz.AutoIDCashTermin == c.AutoIDCashTermin).SingleOrDefault();

                    var updatingTeilnehmer = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == tmpDatensatz.GroupForSummaryInt);
                    if (updatingTeilnehmer.Count() > 1)
                    {
                        // ggf. muss der Wrapper wieder gesucht werden
                        foreach (K3Daten.Data.cashTermineWrapper wrap in updatingTeilnehmer)
                        {
                            K3Daten.procHelper.reloadCashtermin(wrap);
                            tmpCashTermine.Add(wrap.Datensatz);
                            wrap.processedSpecialESR = true;

                            wrap.docErstelltAm = tmpDatensatz.docErstelltAm;
                            wrap.docID = tmpDatensatz.docID;

                            wrap.Datensatz.processedSpecialESR = true;
                            wrap.Datensatz.dokErstelltAm = tmpDatensatz.dokErstelltAm;
                            wrap.Datensatz.docID = tmpDatensatz.docID;

                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashtermine,
                                    K3Daten.replikationsStatus.repStatus.g_Geaendert, wrap.Datensatz.repGuid);

                            wrap.Datensatz.Save();
                        }
                    }
                    else
                        K3Daten.Data.CashLoaders.copyCashTerminToWrapper(foundWrapper, tmpDatensatz);
                    // The grid data is refreshed after every record, not only at the end.
                    gridOP.RefreshData();
                }
                // Erfolg ist vorprogrammiert
                splashScreenManager1.CloseWaitForm();
            }
            else
            {
                // With one row or none, createRechnung is called for the selection, and the one
                // record is then copied into its cached wrapper. Single here requires exactly one
                // cached wrapper with that AutoIDCashTermin.
                createRechnung(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.RechnungNachDatum, true);
                if (processList.Count > 0)
                {
                    K3Daten.Data.cashTermineWrapper foundWrapper = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => c.AutoIDCashTermin == processList.FirstOrDefault().AutoIDCashTermin).Single();
                    K3Daten.Data.CashLoaders.copyCashTerminToWrapper(foundWrapper, processList.FirstOrDefault());
                }
            }

            // reset
            globText.RechnungsvorlageKursBuchung = sicheremerker;
        }

        /// <summary>
        /// Creates tariff invoices (template RechnungsvorlageTarifBuchung) for the selected rows of
        /// the first list tab. As for the special course invoice, a setting with several templates
        /// separated by ';' offers them for choice, and the setting is restored afterwards.
        /// </summary>
        private void navBarItemSpezielleTarifrechnungErstellen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The original setting is kept so it can be restored after creation.
            string vorlagen = globText.RechnungsvorlageTarifBuchung;
            if (!string.IsNullOrEmpty(vorlagen) && vorlagen.Contains(";"))
            {
                using (var decis = new helperForms.DropDownDecision())
                {
                    decis.comboList = getFormulare(vorlagen);
                    decis.loadForm();
                    // Cancel returns before the setting is changed.
                    if (decis.ShowDialog(this) != DialogResult.OK)
                    {
                        globText.interneKommunikationAbbruch = true;
                        return;
                    }
                    globText.RechnungsvorlageTarifBuchung = decis.selectedValue;
                }
            }

            // Every row is mapped to the Tarif form type, and generation for the selection is left
            // to dokumenteFuerAuswahlErzeugen.
            dokumenteFuerAuswahlErzeugen(c => MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Tarif, false);

            // The setting is restored here; when no choice was offered, it was never changed.
            globText.RechnungsvorlageTarifBuchung = vorlagen;
        }
        #endregion
    }
}
