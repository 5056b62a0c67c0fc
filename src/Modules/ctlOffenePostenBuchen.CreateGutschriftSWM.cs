/*
 * Runs the credit note (Gutschrift) and reminder (Mahnung) document workflows of the open-items
 * control. The bulk handlers collect the selected grid rows, reload each record from the XPO
 * session, refresh its wrapper and hand the list to documentCreator for e-mail or print output.
 * createGutschrift builds one credit note from the focused row. It either reopens the existing
 * document or fills the shared globText and globWerte state, loads a template, replaces
 * placeholders and saves. It then gives the new docID to the other credit notes of the same
 * GroupForGutschrift and copies the document for other participants. fixInvoiceNumbers repairs
 * stored cash records in three separate passes.
 */
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.LookAndFeel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using MITETOR.userControls;
using MITETOR.classes;
using MITETOR.helperForms;
using K3Daten;
using K3Daten.Data;
using DevExpress.Xpo;
using KontactInterface;
using DevExpress.Persistent.BaseImpl;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSplashScreen;
using System.Diagnostics.Eventing.Reader;
using Microsoft.Win32;
using System.Data;
using DevExpress.Metro.Navigation;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
#region "unfix" Rechnungsnummern"
        /// <summary>
        /// Repairs stored cash records in three passes, each of which saves every changed record:
        /// missing group numbers, negative amounts and an empty Besteller.
        /// </summary>
        private void fixInvoiceNumbers()
        {
            // Picks wrappers that have no group number yet, are not credit notes and were created
            // after a fixed cutoff date.
            var newList = CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == 0 && c.IsGutschrift == false && c.dateCreateCashTermine > DateTime.Parse("01.01.2014"));
            foreach (var fix in newList)
            {
                // Only records at reminder level 0 get a new number; reminder records receive
                // theirs through the inner loop below.
                if (fix.Mahnstufe == 0)
                {
                    // Assigns the number returned by CashNummernCheck and saves it before it is
                    // copied anywhere else.
                    fix.Datensatz.GroupForSummaryInt = HelperClassStreamHelper.CashNummernCheck(0, 0, null);
                    fix.Datensatz.Save();
                    // Keeps the wrapper in step with the saved record, so the grid and later
                    // filters see the new number.
                    fix.GroupForSummaryInt = fix.Datensatz.GroupForSummaryInt;
                    // Records whose UrsprungsIDMahnung points to this record take over the same
                    // group number.
                    var newList2 = CashLoaders.Instance().cashWrapperList.Where(c => c.UrsprungsIDMahnung == fix.AutoIDCashTermin);
                    foreach (cashTermineWrapper ctw in newList2)
                    {
                        ctw.Datensatz.GroupForSummaryInt = fix.Datensatz.GroupForSummaryInt;
                        ctw.Datensatz.Save();
                    }
                }
            }

            // Turns every negative amount positive, for example -25 becomes 25, and saves each
            // record.
            var revertButler = CashLoaders.Instance().cashWrapperList.Where(c => c.CashBetrag < 0);
            foreach(cashTermineWrapper ctw in revertButler)
            {
                ctw.Datensatz.CashBetrag = ctw.Datensatz.CashBetrag * -1;
                ctw.Datensatz.Save();
            }

            // Records with BestellerTNID 0 get the participant of their referenced tariff as
            // Besteller.
            var newBester = CashLoaders.Instance().cashWrapperList.Where(c => c.BestellerTNID == 0);
            foreach (cashTermineWrapper ctw in newBester)
            {
                ctw.Datensatz.Besteller = ctw.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer;
                ctw.Datensatz.Save();
            }
        }
#endregion

        // OP -> Gutschriften buchen
        private void repositoryItemDateEditGutschrift_Validating(object sender, CancelEventArgs e)
        {
            // Writes the date picked in the editor as the payment date of the focused credit note
            // row.
            DateEdit edit = (DateEdit)sender;
            var focused = (cashTermineWrapper)gridViewGutschriften.GetFocusedRow();
            // Nothing is saved while no row has focus.
            if (focused == null) return;

            focused.Datensatz.bezahltAm = edit.DateTime;
            focused.Datensatz.Save();
            // Copies the saved record back into the wrapper so the grid shows the stored payment
            // date.
            CashLoaders.updateCashTerminToWrapper(focused, focused.Datensatz);
        }

        //Entwurf als pdf oder per Mail senden  
        private void navBarItemMahnungenMassenBearbeitung_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Reminders are only processed while the reminder tab is selected; otherwise the
            // TLS_Mahnungenwaehlen message is shown.
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupMahnungen)
            {
                // The shared MassenVersandList is emptied before each new bulk run.
                MassenVersandList.Clear();

                int[] rows = gridViewMahnungen.GetSelectedRows();
                List<cashTermineWrapper> cwList = new List<cashTermineWrapper>();

                List<int> ids_extra = new List<int>();
                List<tblTeilnehmer> besteller_extra = new List<tblTeilnehmer>();
                List<tblCashTermine> btList1 = new List<tblCashTermine>();

                for (int i = 0; i < rows.Length; i++)
                {
                    cashTermineWrapper ctw = (cashTermineWrapper)gridViewMahnungen.GetRow(rows[i]);
                    // Reload discards the cached state of the record and reads the current
                    // database values, so the documents use fresh data.
                    XpoDefault.Session.Reload(ctw.Datensatz);

                    // The wrapper has to be refreshed after the reload, because the document
                    // creator receives the wrappers and not the bare records.
                    CashLoaders.updateCashTerminToWrapper(ctw, ctw.Datensatz);

                    cwList.Add(ctw);
                }
                // Passes the reloaded rows with the ErsteMahnung and Mahung formulars and asks for
                // e-mail output.
                documentCreator.createInvoiceDocumentsAndEMail(cwList, Word.documentsProcessorInterchange.Rechnungsformular.ErsteMahnung, Word.documentsProcessorInterchange.Rechnungsformular.Mahung, splashScreenManager1, PropertiesClass, 
                    documentCreator.documentOutput.eMAil, this);
            } else
            {
                XtraMessageBox.Show(this, TLS_Mahnungenwaehlen);
            }
        }

        //Entwurf als pdf oder per Mail senden  
        private void navBarItemGutschriftenerstellenUndEMail_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Credit notes are only processed while the credit note tab is selected.
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupGutschriften)
            {
                MassenVersandList.Clear();

                int[] rows = gridViewGutschriften.GetSelectedRows();
                List<cashTermineWrapper> cwList = new List<cashTermineWrapper>();

                List<int> ids_extra = new List<int>();
                List<tblTeilnehmer> besteller_extra = new List<tblTeilnehmer>();
                List<tblCashTermine> btList1 = new List<tblCashTermine>();

                List<cashTermineWrapper> classicList = new List<cashTermineWrapper>();
                List<cashTermineWrapper> pactList = new List<cashTermineWrapper>();

                for (int i = 0; i < rows.Length; i++)                {
                    cashTermineWrapper ctw = (cashTermineWrapper)gridViewGutschriften.GetRow(rows[i]);
                    // Splits the selection by the isPersonalabrechnung flag of the tariff, because
                    // the two kinds use different forms.
                    if (ctw.Datensatz.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung)
                        pactList.Add(ctw);
                    else
                        classicList.Add(ctw);

                    XpoDefault.Session.Reload(ctw.Datensatz);

                    CashLoaders.updateCashTerminToWrapper(ctw, ctw.Datensatz);

                    cwList.Add(ctw);
                }

                // Goes on only when the selection holds just one kind. With 3 classic and 0 pact
                // rows the Gutschrift form is used. With 0 classic and 2 pact rows Gutschrift_PAct
                // is used. With one of each the TLS_ErstellungDokumentenurinnerhalbTypen message
                // is shown and the method returns. With no selected rows both counts are zero, so
                // the Gutschrift_PAct call runs with an empty list.
                if (pactList.Count == 0 || classicList.Count == 0)
                {
                    if(classicList.Count > 0)
                        documentCreator.createInvoiceDocumentsAndEMail(cwList, Word.documentsProcessorInterchange.Rechnungsformular.Gutschrift, Word.documentsProcessorInterchange.Rechnungsformular.Abrechnung,
                            splashScreenManager1, PropertiesClass, documentCreator.documentOutput.eMAil, this);
                    else
                        documentCreator.createInvoiceDocumentsAndEMail(cwList, Word.documentsProcessorInterchange.Rechnungsformular.Gutschrift_PAct, Word.documentsProcessorInterchange.Rechnungsformular.Abrechnung,
                            splashScreenManager1, PropertiesClass, documentCreator.documentOutput.eMAil, this);

                }
                else
                {
                    XtraMessageBox.Show(this, TLS_ErstellungDokumentenurinnerhalbTypen);
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show(this, TLS_Gutschriftenwaehlen);
            }

            // This tab index check runs after either outer branch, unless the mixed-type case
            // returned first.
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 1)
                XtraMessageBox.Show(this, TLS_GutschriftenListewaehlen);
        }
       
        private void navBarItemGutschriftenErzeugenUndDrucken_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Empties the shared tarifeDerKundenVonBuchungsForm list before the print run starts.
            CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupGutschriften)
            {
                MassenVersandList.Clear();

                int[] rows = gridViewGutschriften.GetSelectedRows();
                List<cashTermineWrapper> cwList = new List<cashTermineWrapper>();

                List<int> ids_extra = new List<int>();
                List<tblTeilnehmer> besteller_extra = new List<tblTeilnehmer>();
                List<tblCashTermine> btList1 = new List<tblCashTermine>();
                List<cashTermineWrapper> classicList = new List<cashTermineWrapper>();
                List<cashTermineWrapper> pactList = new List<cashTermineWrapper>();

                for (int i = 0; i < rows.Length; i++)
                {
                    cashTermineWrapper ctw = (cashTermineWrapper)gridViewGutschriften.GetRow(rows[i]);

                    // Splits the rows into classic and pact the same way as the e-mail handler, so
                    // a mixed selection is refused here as well.
                    if (ctw.Datensatz.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung)
                        pactList.Add(ctw);
                    else
                        classicList.Add(ctw);

                    XpoDefault.Session.Reload(ctw.Datensatz);

                    CashLoaders.updateCashTerminToWrapper(ctw, ctw.Datensatz);

                    cwList.Add(ctw);                    
                }

                if (pactList.Count == 0 || classicList.Count == 0)
                {
                    // Same choice of form as the e-mail handler, but the output is Print and the
                    // control is passed a second time.
                    if (classicList.Count > 0)
                        documentCreator.createInvoiceDocumentsAndEMail(cwList, Word.documentsProcessorInterchange.Rechnungsformular.Gutschrift, Word.documentsProcessorInterchange.Rechnungsformular.Abrechnung,
                            splashScreenManager1, PropertiesClass, documentCreator.documentOutput.Print, this, this);
                    else
                        documentCreator.createInvoiceDocumentsAndEMail(cwList, Word.documentsProcessorInterchange.Rechnungsformular.Gutschrift_PAct, Word.documentsProcessorInterchange.Rechnungsformular.Abrechnung,
            splashScreenManager1, PropertiesClass, documentCreator.documentOutput.Print, this, this);
            }
            else
                {
                    XtraMessageBox.Show(this, TLS_ErstellungDokumentenurinnerhalbTypen);
                }
            }
            else
            {
                XtraMessageBox.Show(this, TLS_Gutschriftenwaehlen);
            }
        }

        //Gutschrift Einzeln Neu erzeugen und anzeigen
        private void createGutschrift(Word.documentsProcessorInterchange.Rechnungsformular formular, bool checkBuchhaltung = true)
        {
            // globWerte is the shared editor state singleton; the document editor reads these
            // fields after they have been set.
            globaleWerteTextEditor globWerte = globaleWerteTextEditor.Instance();
            // pg starts as New; the dialog further down only ever sets it to New again.
            InvoiceRePrintOrNew.printAuswahl pg = InvoiceRePrintOrNew.printAuswahl.New;
            // oldDocID stays 0 unless the user chooses to replace the existing document.
            int oldDocID = 0;

            // Callers must make sure a row has focus; the menu handler below checks this before it
            // calls.
            cashTermineWrapper toUse = (cashTermineWrapper)gridViewGutschriften.GetRow(gridViewGutschriften.FocusedRowHandle);
            
            // Fetches the record by ID and reloads it, so the checks below work on database values
            // and not on cached ones.
            tblCashTermine cash = dbLookUp.getCashTerminByID(toUse.AutoIDCashTermin);
            XpoDefault.Session.Reload(cash);

            CashLoaders.updateCashTerminToWrapper(toUse, cash);

            // Records that are already at a reminder level are refused; they need the reminder
            // form.
            if (cash.Mahnstufe > 0)
            {
                XtraMessageBox.Show(this, TLS_Mahnungsfromularnutzen);
                return;
            }

            // A record that already has a document either reopens it or lets the user choose what
            // to do.
            if (cash.docID > 0)
            {
                bool dontAsk = false;
                bool selReprint = false;
                // Records already transferred to accounting skip the dialog and reopen their
                // existing document.
                if (cash.inBuchhaltungUebertragen)
                    dontAsk = true;
                else
                {
                    using (InvoiceRePrintOrNew irpon = new InvoiceRePrintOrNew())
                    {
                        // Cancelling the dialog leaves everything unchanged.
                        if (irpon.ShowDialog(this) == DialogResult.Cancel)
                            return;

                        if (irpon.Selection == InvoiceRePrintOrNew.printAuswahl.Reprint)
                            selReprint = true;
                        else
                        {
                            pg = InvoiceRePrintOrNew.printAuswahl.New;
                        }

                        // The old document is deleted once the new one has been saved.
                        if (irpon.Selection == InvoiceRePrintOrNew.printAuswahl.NewAndDeleteOldOne)
                        {
                             // The id is only remembered here; the deletion happens after the new
                             // document has been saved.
                             oldDocID = cash.docID;
                        }
                    }
               
                }

                // When checkBuchhaltung is false, a transferred record no longer forces a reopen.
                // For example, with inBuchhaltungUebertragen true and no reprint chosen, the code
                // goes on to create a new document.
                if (!checkBuchhaltung)
                    dontAsk = false;

                // Reopen path: the shared state is reset to load by document id before the editor
                // is configured.
                if (dontAsk || selReprint)
                {
                    if (Word.documentsProcessorInterchange.winformsUsage && !splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();

                    if (Word.documentsProcessorInterchange.winformsUsage)
                        splashScreenManager1.SetWaitFormDescription(TLS_Dokumentwirdgeladen);

                    globWerte.CashRecord = null;
                    // ladeDokumentenID together with docIDZumLaden tells the editor to load a
                    // stored document instead of building one from a record.
                    globWerte.ladeDokumentenID = true;
                    globWerte.CashTermineIDListe.Clear();
                    globWerte.docIDZumLaden = cash.docID;
                    globWerte.formCaller = globaleWerteTextEditor.FormCaller.FinanzForm;
                    globWerte.guidKurs = Guid.Empty;
                    globWerte.interneKommunikationAbbruch = false;
                    globWerte.MainTimelineRecord = null;
                    globWerte.nutzeCashRecord = false;
                    globWerte.nutzeTarifRecord = true;
                    globWerte.TarifRecord = null;
                    globWerte.teilnehmerIDListe.Clear();
                    // The participant list is cleared before the single participant is added, so
                    // no ids from an earlier run remain.
                    globWerte.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                    globWerte.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

                    // The editor is configured for the open-items context before the document is
                    // loaded into it.
                    Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();

                    Word.K3WordEdit.Instance().loadDocID(cash.docID);

                    if (Word.documentsProcessorInterchange.winformsUsage)
                        DevExpress.Metro.Navigation.Navigation.GoTo<userControls.K3WordEditorWrapperFinanzen>(this);
                    // The wait form is closed and the method returns, so none of the creation
                    // steps below run.
                    splashScreenManager1.CloseWaitForm();
                    return;
                }
            }

            if (pg != InvoiceRePrintOrNew.printAuswahl.New)
                return;

            tblTarifeTeilnehmer tt = cash.ReferenzTeilnehmerTarif;
            // The participant is fetched again by its TNID; the copy loop below compares against
            // it.
            tblTeilnehmer tn = dbLookUp.getTeilnehmerByID(tt.RefToTeilnehmer.TNID);

            tblKursTimelineMainEntry GuidForSet = tt.GuidIDFromCourse;           

            // Unlimited monthly tariffs keep the course reference of their own tariff record.
            if (!(tt.RefIDToTarif.tarifDefinition == tblMitgliedschaft.tarifArt.MonatlichUnbegrenzt))
            {
                //on tarif level there are sometimes both variants with and without guid... so being sure to get the right one!
                tblTarifeTeilnehmer ltnf = dbLookUp.getTarifByID(tt.AutoIDNMTeilnehmerTarife.ToString(), XpoDefault.Session);
                // Searches for a tariff of the same participant that has a course Guid and whose
                // VerrechnungsID points to this tariff; FirstOrDefault takes the first one found.
                var tm = new DevExpress.Xpo.XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                var tarifefromKurs2 = tm.Where(c => c.RefToTeilnehmer.TNID == ltnf.RefToTeilnehmer.TNID && c.GuidIDFromCourse != null && c.VerrechnungsID == ltnf).FirstOrDefault();

                // GuidForSet is only replaced when such a tariff with a course Guid exists.
                if (tarifefromKurs2 != null && tarifefromKurs2.GuidIDFromCourse != null)
                    GuidForSet = tarifefromKurs2.GuidIDFromCourse;
            }

            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Dokumentwirderzeugt);

            Word.K3WordProcessor wPrint = Word.K3WordProcessor.Instance();

            //immer da das editor Interface zur Verfuegung stellen
            globText.CashRecord = cash;
            // The editor reads values from the cash record because nutzeCashRecord is set to true.
            globText.nutzeCashRecord = true;

            globText.TarifRecord = tt;
            // Only classic tariffs are bound to a course; for personal billing the course Guid and
            // timeline are cleared in both shared states.
            if (!tt.RefIDToTarif.isPersonalabrechnung)
            { 
                // UpdateTimelineComplete is only called when a course reference exists; otherwise
                // the timeline stays null.
                globText.MainTimelineRecord = GuidForSet == null ? null : GuidForSet.UpdateTimelineComplete();
                globText.guidKurs = GuidForSet == null ? Guid.Empty : GuidForSet.GuidKursID;

                if (GuidForSet != null)
                {
                    globWerte.guidKurs = GuidForSet.GuidKursID;
                }
                else globWerte.guidKurs = Guid.Empty;
                globWerte.MainTimelineRecord = GuidForSet == null ? null : GuidForSet.UpdateTimelineComplete();
            } else
            {
                globText.MainTimelineRecord = null;
                globText.guidKurs = Guid.Empty;
                globWerte.guidKurs = Guid.Empty;
                globWerte.MainTimelineRecord = null;

            }

            // Marks the document being built as a credit note for the editor.
            globText.isGutschrift = true;

            splashScreenManager1.SetWaitFormDescription(TLS_Dokumentwirdgeladen);

            globWerte.CashRecord = cash;
            // ladeDokumentenID is false, so the editor builds a new document from the records set
            // here instead of loading a stored one.
            globWerte.ladeDokumentenID = false;
            globWerte.formCaller = globaleWerteTextEditor.FormCaller.FinanzForm;
            globWerte.interneKommunikationAbbruch = false;
            globWerte.nutzeTarifRecord = true;

            globWerte.TarifRecord = tt;
            globWerte.teilnehmerIDListe.Clear();
            globWerte.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
            globWerte.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;
            // The offer-related references are cleared so that values from an earlier offer
            // document do not end up in the credit note.
            globWerte.InhouseOfferData = null;
            globWerte.BestellerRecordImAngebotsWesen = null;
            globWerte.AnsprechpartnerRecordImAngebotswesen = null;

            // gType stays none until a template matches.
            centralGeneratedDocuments.documentType gType = centralGeneratedDocuments.documentType.none;

            // The editor must be configured before a template is loaded into it.
            Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();

            //choose template depending on tarif / course / etc. Settings
            bool hadTemplate = false;

            // formular holds a single value, so at most one of the template branches below runs. A
            // branch only runs when its template setting is not empty.
            if (formular == Word.documentsProcessorInterchange.Rechnungsformular.Einzelrechnung && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
            {
                Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung);
                hadTemplate = true;
                gType = Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);                
            }

            if (formular == Word.documentsProcessorInterchange.Rechnungsformular.Rechnung && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
            {
                Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal);
                hadTemplate = true;
                gType = Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);
            }

            if (formular == Word.documentsProcessorInterchange.Rechnungsformular.EinzelrechnungTarif && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
            {
                Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung);
                hadTemplate = true;
                gType= Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);
            }

            if (formular == Word.documentsProcessorInterchange.Rechnungsformular.MahungInkasso && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
            {
                Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage);
                hadTemplate = true;
                gType = Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);
            }

            if (formular == Word.documentsProcessorInterchange.Rechnungsformular.MahnungInkassoTarif && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
            {
                Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife);
                hadTemplate = true;
                gType = Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);
            }

            // The credit note menu action always passes Gutschrift, so in that case only this
            // branch can match.
            if (formular == Word.documentsProcessorInterchange.Rechnungsformular.Gutschrift && !string.IsNullOrEmpty(globText.GutschriftsFormularNormal))
            {
                Word.K3WordEdit.Instance().VorlagenLaden(globText.GutschriftsFormularNormal);
                hadTemplate = true;
                gType = Word.K3WordEdit.Instance().VorlagenTypLaden(globText.GutschriftsFormularNormal);
            }

            // Without a matching template nothing is saved: a message is shown when running under
            // WinForms, and the wait form is closed.
            if (!hadTemplate)
            {
                if (Word.documentsProcessorInterchange.winformsUsage)
                    XtraMessageBox.Show(this, TLS_KannDokumentnichterstellen);
                splashScreenManager1.CloseWaitForm();
                return;
            }

            // Placeholders are replaced before saving, so the stored document holds the filled-in
            // values.
            Word.K3WordEdit.Instance().platzhalterErsetzen(false, true);

            Word.K3WordEdit.Instance().saveRechnung(gType);
            // Refreshes the document list of the participant so the new document shows up.
            Word.K3WordEdit.Instance().reloadDocList(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);

            // If the editor signals an abort, the method returns before the old document is
            // deleted, so the old document is kept.
            if (globText.interneKommunikationAbbruch)
            {
                if (Word.documentsProcessorInterchange.winformsUsage)
                    splashScreenManager1.CloseWaitForm();
                return;
            }
            // The old document is deleted only after the new one has been saved without an abort.
            if (oldDocID > 0)
                XpoDefault.Session.Delete(dbLookUp.getDocumentByID(oldDocID));

            if (Word.documentsProcessorInterchange.winformsUsage)
            {
                DevExpress.Metro.Navigation.Navigation.GoTo<userControls.K3WordEditorWrapperFinanzen>(this);
                splashScreenManager1.CloseWaitForm();
                // After switching to the editor view, the user is asked whether to print the
                // loaded document right away.
                if (XtraMessageBox.Show(this, TLS_Direktdrucken, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    Word.K3WordEdit.Instance().printLoadedDocumentDirect();

            }

            // Re-reads the record so that the group check below uses the stored values.
            XpoDefault.Session.Reload(cash);

            // Group propagation only happens when both the summary group and the credit note group
            // are set.
            if (cash.GroupForSummaryInt > 0 && cash.GroupForGutschrift > 0)
            {
                // The unit of work holds the document copies and the participants they refer to.
                using (UnitOfWork locale_session = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
                {                    
                    var tm = new DevExpress.Xpo.XPQuery<tblCashTermine>(XpoDefault.Session);
                    // The query also returns the current record, because it belongs to its own
                    // credit note group.
                    var toProcess = tm.Where(c => c.GroupForGutschrift == cash.GroupForGutschrift && c.IsGutschrift == true);
                    // Looks up the saved document in the unit of work by its storage id, which is
                    // the docIDZumLaden value set by the editor.
                    centralGeneratedDocuments ctgGenDoc = locale_session.FindObject<centralGeneratedDocuments>(new DevExpress.Data.Filtering.BinaryOperator("centralStorageID",globText.docIDZumLaden));

                    foreach (tblCashTermine ctm in toProcess)
                    {
                        procHelper.reloadCashtermin(ctm);
                        // Every credit note of the group points to the same new document.
                        ctm.docID = globText.docIDZumLaden;
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            // With replication enabled, each change is registered as an update
                            // entry before the record is saved.
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, ctm.repGuid);
                        }
                        ctm.Save();

                        // Records of other participants also get their own copy of the document,
                        // filed under that participant.
                        if (tn.TNID != ctm.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID)
                        {
                            centralGeneratedDocuments ctgNew = new centralGeneratedDocuments(locale_session);
                            ctgNew.boundToCourse = ctgGenDoc.boundToCourse;
                            ctgNew.boundToSingleCourseGuid = ctgGenDoc.boundToSingleCourseGuid;
                            ctgNew.Creator = ctgGenDoc.Creator;
                            ctgNew.doc = ctgGenDoc.doc;
                            ctgNew.docDate = ctgGenDoc.docDate;
                            ctgNew.docExt = ctgGenDoc.docExt;
                            ctgNew.DocName = ctgGenDoc.DocName + " Kopie für " + ctm.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName;
                            // All .docx parts are removed and one is appended, so "Gutschrift.docx
                            // Kopie für A" becomes "Gutschrift Kopie für A.docx".
                            ctgNew.DocName = ctgNew.DocName.Replace(".docx", "");
                            ctgNew.DocName = ctgNew.DocName + ".docx";
                            ctgNew.isBoundToCourse = ctgGenDoc.isBoundToCourse;
                            // The participant is loaded through the unit of work, so the reference
                            // belongs to the same session as the new document.
                            var tnLocal = locale_session.GetObjectByKey<tblTeilnehmer>(ctm.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                            ctgNew.RefTotblTeilnehmerGD = tnLocal;
                            ctgNew.topic = ctgGenDoc.topic;
                            ctgNew.DocumentType = ctgGenDoc.DocumentType;
                            ctgNew.Save();

                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                // The replication Guid is assigned after the first save,
                                // registered as an insert and then saved again.
                                ctgNew.repGuid = streamHelper.getGuid();
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.centralGeneratedDocuments, replikationsStatus.repStatus.insert, ctgNew.repGuid);
                                ctgNew.Save();
                            }

                            // Only records in the same summary group take over the ESR fields of
                            // the current record.
                            if (cash.GroupForSummaryInt == ctm.GroupForSummaryInt)
                            {

                                ctm.processedSpecialESR = cash.processedSpecialESR;
                                ctm.ESRCodierZeileKurz = cash.ESRCodierZeileKurz;
                                ctm.ESRCodierZeileLang = cash.ESRCodierZeileLang;

                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, ctm.repGuid);
                                }

                                ctm.Save();
                            }

                            // Commits the unit of work once for each other participant's record;
                            // records of the same participant are only saved through ctm.Save.
                            locale_session.CommitChanges();
                        }
                    }
                }
            }

            // The current record is marked as processed, registered for replication if enabled,
            // saved and then refreshed in the grid.
            cash.processedSpecialESR = true;
            if (globaleWerte.Instance().nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, cash.repGuid);
            }
            cash.Save();
            gridOP.RefreshRow(gridOP.FocusedRowHandle);
        }
        
        private void navBarItemGutschriftErstellen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // A single credit note is made from the focused row of the credit note tab.
            if (tabbedControlGroupAlleListen.SelectedTabPage != layoutControlGroupGutschriften || gridViewGutschriften.GetFocusedRow() == null)
            {
                XtraMessageBox.Show(this, TLS_FunktionstehtnurfuerGutschriftenzurVerfuegung);
                return;
            }
            // checkBuchhaltung keeps its default of true here.
            createGutschrift(Word.documentsProcessorInterchange.Rechnungsformular.Gutschrift);
        }

        private void navBarItemMassenRechnungErzeugen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The shared tariff list is emptied before the bulk invoice creation starts.
            CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();
            createInvoiceDocuments();
        }
    }

}
