/*
 * Builds invoice-type documents (Normal, Mahnung, Gutschrift, Gehaltsabrechnung) for a list of
 * cash appointment wrappers, then either prints them or sends each one by e-mail. A first pass
 * reloads every wrapper from the XPO session, keeps only the first record of each group and
 * gathers recipient addresses in data.mailingList; in e-mail mode the run stops if any recipient
 * has no address. Next the user may pick one template when the configured setting lists several.
 * One document is then created per kept record, and its docID is stamped onto every wrapper of the
 * same group. One massenVersandDatensaetze entry per docID is queued in the shared
 * MassenVersandList. The stored documents are fetched by those IDs, decompressed and deserialized,
 * and then printed to the default printer or mailed with a generated HTML body and an optional PDF
 * attachment. A template chosen in the dialog replaces a globText setting for the run, and
 * formTemp1 writes it back at the end of either branch.
 */
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSplashScreen;
using Datenbank.Login;
using MITETOR.userControls;
using K3Daten;
using K3Daten.Data;
using K3FileExchange;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MITETOR.helperForms;


using DevExpress.Metro.Navigation;
using MITETOR.Modules;
using MITETOR.Word;
using DevExpress.XtraEditors;
// Binär serialisieren
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace MITETOR.classes
{
    public partial class documentCreator
    {
        /// <summary>
        /// Entry point for the whole run. formularMainDoc picks the grouping key, the template
        /// setting and the document types, and output chooses between the print branch and the mail
        /// branch. offenePosten is read only in the print branch, where a single queued document is
        /// opened in the editor instead of being printed. splashScreenManager1 and window serve the
        /// wait messages and dialogs, and PropertiesClass1 supplies the PDF and mail-template
        /// options.
        /// </summary>
        public static void createInvoiceDocumentsAndEMail(List<cashTermineWrapper> cashList,
                                                            documentsProcessorInterchange.Rechnungsformular formularMainDoc,
                                                            documentsProcessorInterchange.Rechnungsformular formularSendDoc,
                                                            SplashScreenManager splashScreenManager1,
                                                            KursOrganizer.CProperties PropertiesClass1,
                                                            documentOutput output,
                                                            IWin32Window window,
                                                            ctlOffenePostenBuchen offenePosten = null)
        {
            // MassenVersandList is shared state of the class. It is emptied first so the print or
            // mail loop at the end sees only the entries queued by this call, one per generated
            // document.
            MassenVersandList.Clear();
            CHelperClasses.setPropsTextEdit();
            // Group keys already taken. Only the first record per key enters cashTermineList:
            // wrappers with keys 7, 7 and 9 yield two records, the first 7 and the 9. The other
            // wrappers of a group get their docID later through the group update.
            List<int> grps = new List<int>();
            // Contacts that end the first pass without an entry in data.mailingList. The list is
            // filled in print mode too but acted on only in e-mail mode. A contact that orders in
            // several groups can appear more than once.
            List<tblTeilnehmer> err = new List<tblTeilnehmer>();
            // One tblCashTermine per group, in the order of cashList; each gets its own document
            // in the creation loop.
            List<tblCashTermine> cashTermineList = new List<tblCashTermine>();

            // Gutschrift and Gehaltsabrechnung group by GroupForGutschrift and also honour the
            // e-invoice addresses in mailingListE_Invoice. Every other form groups by
            // GroupForSummaryInt and uses only the contact's own address.
            if (formularMainDoc == documentsProcessorInterchange.Rechnungsformular.Gutschrift || formularMainDoc == documentsProcessorInterchange.Rechnungsformular.Gehaltsabrechnung)
            {
                //Rechnungsschreiben
                foreach (cashTermineWrapper cashT in cashList)
                {
                    // Reload discards cached field values, so the grouping key and Besteller come
                    // from the database. The wrapper is then refreshed from the reloaded record
                    // before it is inspected.
                    XpoDefault.Session.Reload(cashT.Datensatz);
                    CashLoaders.updateCashTerminToWrapper(cashT, cashT.Datensatz);

                    //Nur den ersten Datensatz in die Collection einfügen

                    if (!grps.Contains(cashT.Datensatz.GroupForGutschrift))
                    {
                        cashTermineList.Add(cashT.Datensatz);
                        grps.Add(cashT.Datensatz.GroupForGutschrift);

                        // The address step runs when the Besteller has no entry yet and owns a
                        // non-empty address. It also runs whenever the Besteller appears in the
                        // e-invoice list, even if it already has an entry.
                        if ((!data.mailingList.ContainsKey(cashT.Datensatz.Besteller) && !string.IsNullOrEmpty(cashT.Datensatz.Besteller.getEMail)) || (centralTempDataStore.Instance().mailingListE_Invoice.ContainsKey(cashT.Datensatz.Besteller)))
                        {
                            // Falls eine Rechnung an den Debitor geht, muss am Empfänger ein Häkchen gesetzt sein
                            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.E_RechnungsIndikatorKontaktDetails))
                            {
                                // When the indicator setting is filled in, an e-invoice address
                                // from mailingListE_Invoice takes precedence, and vr stays empty
                                // when none exists. The contact's own address is checked only in
                                // that empty case.
                                string vr = String.Empty;
                                //Falls der Besteller eine eRechnung angefordert hat
                                if (centralTempDataStore.Instance().mailingListE_Invoice.ContainsKey(cashT.Datensatz.Besteller))
                                {
                                    // The e-invoice address is added only when the contact has no
                                    // entry yet, so an address already in data.mailingList stays
                                    // in place.
                                    vr = centralTempDataStore.Instance().mailingListE_Invoice[cashT.Datensatz.Besteller];
                                    //evtl. nachträglich diesen Kontakt mit der Mail ergänzen.
                                    if(!data.mailingList.ContainsKey(cashT.Datensatz.Besteller))
                                    data.mailingList.Add(cashT.Datensatz.Besteller, vr);
                                }
                                if (vr == string.Empty)
                                {
                                    // Reached only when no e-invoice address was found. An address
                                    // rejected by Validator.EmailIsValid leaves the contact
                                    // without an entry, and the check after this block then
                                    // records it in err.
                                    bool valid = Validator.EmailIsValid(cashT.Datensatz.Besteller.getEMail);
                                    if (valid)
                                    {
                                        if (valid)
                                        {
                                            if (!data.mailingList.ContainsKey(cashT.Datensatz.Besteller))
                                                data.mailingList.Add(cashT.Datensatz.Besteller, cashT.Datensatz.Besteller.getEMail);
                                        }
                                        else
                                            err.Add(cashT.Datensatz.Besteller);
                                    }
                                }
                            }
                            else
                            {
                                // Without the indicator setting, the e-invoice list is not
                                // consulted. The contact's own address is validated and added if
                                // the contact is not yet present; an invalid address again leaves
                                // the contact for the err check.
                                bool valid = Validator.EmailIsValid(cashT.Datensatz.Besteller.getEMail);
                                if (valid)
                                {
                                    if (!data.mailingList.ContainsKey(cashT.Datensatz.Besteller))
                                        data.mailingList.Add(cashT.Datensatz.Besteller, cashT.Datensatz.Besteller.getEMail);
                                }
                            }
                        }

                        // Final check for this group, whichever branch ran. A Besteller still
                        // missing from data.mailingList, for example because its address is empty
                        // or invalid, is recorded as an error.
                        if (!data.mailingList.ContainsKey(cashT.Datensatz.Besteller))
                            err.Add(cashT.Datensatz.Besteller);

                    }
                }
            }
            else
            {
                //Rechnungsschreiben
                foreach (cashTermineWrapper cashT in cashList)
                {
                    // Same reload and wrapper refresh as in the first branch, so grouping here
                    // also uses current database values.
                    XpoDefault.Session.Reload(cashT.Datensatz);
                    CashLoaders.updateCashTerminToWrapper(cashT, cashT.Datensatz);

                    //Nur den ersten Datensatz in die Collection einfügen
                    if (!grps.Contains(cashT.Datensatz.GroupForSummaryInt))
                    {
                        // Here the first record per GroupForSummaryInt is kept; later wrappers
                        // with that key are handled only through the group update after document
                        // creation.
                        cashTermineList.Add(cashT.Datensatz);
                        grps.Add(cashT.Datensatz.GroupForSummaryInt);
                        //Hier werden die Debitoren berücksichtigt
                        if (!data.mailingList.ContainsKey(cashT.Datensatz.Besteller) && !string.IsNullOrEmpty(cashT.Datensatz.Besteller.getEMail))
                        {
                            // Only contacts with no entry yet and a non-empty address are
                            // validated. An existing entry is kept as it is, and
                            // mailingListE_Invoice plays no part for these forms.
                            bool valid = Validator.EmailIsValid(cashT.Datensatz.Besteller.getEMail);
                            if (valid)
                                data.mailingList.Add(cashT.Datensatz.Besteller, cashT.Datensatz.Besteller.getEMail);
                        }
                        // As in the other branch, a Besteller without a usable address is listed
                        // in err.
                        if (!data.mailingList.ContainsKey(cashT.Datensatz.Besteller))
                            err.Add(cashT.Datensatz.Besteller);

                    }
                }
            }

            

            // Wird im Falle eines unvollständigen Datenbestandes abgefangen
            if (output == documentOutput.eMAil)
            {
                // In e-mail mode a single missing address stops the run before any template prompt
                // or document is created. For example, two contacts without addresses produce the
                // request line, both DisplayNames on their own lines and the stop notice, all in
                // one message box. In print mode err is ignored and printing goes ahead.
                if (err.Count > 0)
                {
                    string msg = $"Bitte tragen Sie bei folgenden Kontakten die eMail Adressen nach:" + Environment.NewLine;
                    foreach (tblTeilnehmer err1 in err)
                    {
                        msg = msg + err1.DisplayName + Environment.NewLine;
                    }
                    msg += "Die Dokumenterstellung wurde gestoppt";
                    DevExpress.XtraEditors.XtraMessageBox.Show(msg);
                    return;
                }
                else
                    err.Clear();
            }

            // formTemp1 keeps the configured template setting so it can be written back at the end
            // of the print or mail branch. formTemp2 receives the single template picked in the
            // dialog.
            string formTemp1 = String.Empty;
            string formTemp2 = String.Empty;
            // The flag is reset first so it turns true only when the user cancels a template
            // dialog in this call. A cancel returns at once with nothing created.
            globText.interneKommunikationAbbruch = false;



            // Each case follows the same pattern for its own globText setting. An empty setting,
            // or one without ';', is used as it stands. A setting containing ';' lists several
            // templates, and the user must pick one in DropDownDecision.
            switch (formularMainDoc)
            {
                // Normal invoices read and, after a choice, overwrite RechnungsFormularNormal.
                case documentsProcessorInterchange.Rechnungsformular.Normal:
                    // Angabe mehrerer Formulare in PropertiesClass1
                    //93-23 Einstellungen
                    formTemp1 = globText.RechnungsFormularNormal;
                    if (!string.IsNullOrEmpty(globText.RechnungsFormularNormal))
                        if (globText.RechnungsFormularNormal.Contains(";"))
                        {
                            // The using block disposes the dialog whether the user confirms or
                            // cancels.
                            using (DropDownDecision userChoice = new DropDownDecision())
                            {
                                // The offered entries come from getFormulare applied to the full
                                // configured setting. The list is filled before loadForm and
                                // ShowDialog run, the same order used in every case below.
                                userChoice.comboList = getFormulare(globText.RechnungsFormularNormal);
                                userChoice.loadForm();
                                if (userChoice.ShowDialog(window) == DialogResult.OK)
                                {
                                    formTemp2 = userChoice.selectedValue;

                                }
                                else
                                {
                                    // Cancelling sets the abort flag and leaves before any global
                                    // setting has changed, so nothing needs restoring.
                                    globText.interneKommunikationAbbruch = true;
                                    return;
                                }
                            }
                            // From here on the global setting holds only the chosen template for
                            // the rest of the run, and the mail branch passes it to
                            // courseDocumentObserver. formTemp1 still holds the original value for
                            // the final restore.
                            globText.RechnungsFormularNormal = formTemp2;
                        }
                    break;
                // Mahnung uses Mahnung1 with the same selection, cancel and overwrite handling.
                case documentsProcessorInterchange.Rechnungsformular.Mahnung:
                    formTemp1 = globText.Mahnung1;

                    if (!string.IsNullOrEmpty(globText.Mahnung1))
                        if (globText.Mahnung1.Contains(";"))
                        {
                            using (DropDownDecision userChoice = new DropDownDecision())
                            {
                                userChoice.comboList = getFormulare(globText.Mahnung1);
                                userChoice.loadForm();
                                if (userChoice.ShowDialog(window) == DialogResult.OK)
                                {
                                    formTemp2 = userChoice.selectedValue;
                                }
                                else
                                {
                                    globText.interneKommunikationAbbruch = true;
                                    return;
                                }
                            }
                            globText.Mahnung1 = formTemp2;
                        }
                    break;
                // Gutschrift uses GutschriftsFormularNormal with the same selection and cancel
                // handling.
                case documentsProcessorInterchange.Rechnungsformular.Gutschrift:
                    //93-23 Einstellungen
                    formTemp1 = globText.GutschriftsFormularNormal;
                    if (!string.IsNullOrEmpty(globText.GutschriftsFormularNormal))
                        if (globText.GutschriftsFormularNormal.Contains(";"))
                        {
                            using (DropDownDecision userChoice = new DropDownDecision())
                            {
                                userChoice.comboList = getFormulare(globText.GutschriftsFormularNormal);
                                userChoice.loadForm();
                                if (userChoice.ShowDialog(window) == DialogResult.OK)
                                {
                                    formTemp2 = userChoice.selectedValue;

                                }
                                else
                                {
                                    globText.interneKommunikationAbbruch = true;
                                    return;
                                }
                            }
                            globText.GutschriftsFormularNormal = formTemp2;
                        }
                    break;
                // Gehaltsabrechnung uses PersonalAbrechnung with the same selection and cancel
                // handling.
                case documentsProcessorInterchange.Rechnungsformular.Gehaltsabrechnung:
                    //93-23 Einstellungen
                    formTemp1 = globText.PersonalAbrechnung;
                    if (!string.IsNullOrEmpty(globText.PersonalAbrechnung))
                        if (globText.PersonalAbrechnung.Contains(";"))
                        {
                            using (DropDownDecision userChoice = new DropDownDecision())
                            {
                                userChoice.comboList = getFormulare(globText.PersonalAbrechnung);
                                userChoice.loadForm();
                                if (userChoice.ShowDialog(window) == DialogResult.OK)
                                {
                                    formTemp2 = userChoice.selectedValue;

                                }
                                else
                                {
                                    globText.interneKommunikationAbbruch = true;
                                    return;
                                }
                            }
                            globText.PersonalAbrechnung = formTemp2;
                        }
                    break;
            }

            // The caller marker is set to Rechnung and the editor's configuration is loaded before
            // any document is created.
            globText.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.Rechnung;
            MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();

            // Records already stamped through a group update. The loop skips any record found
            // here, so that record never gets a second document.
            List<tblCashTermine> processed = new List<tblCashTermine>();


            // IDs of the generated documents already queued. This keeps MassenVersandList to one
            // entry per document and later filters the query for stored documents.
            List<int> docIDs = new List<int>();


            // With no kept records, no wait form opens and nothing is created. MassenVersandList
            // stays empty, so the print or mail loop does nothing and only the template settings
            // are restored.
            if (cashTermineList.Count > 0)
            {
                // 1. SplashScreen (existiert bereits im KO-OP)
                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    // öffne ihn also
                    splashScreenManager1.ShowWaitForm();
                }

                foreach (tblCashTermine cashT1 in cashTermineList)
                {
                    if (!processed.Contains(cashT1))
                    {
                        // Visibility is checked again on each pass, so the description below is
                        // set on a visible wait form even if the form was closed since the first
                        // check.
                        if (!splashScreenManager1.IsSplashFormVisible)
                        {
                            // öffne ihn also
                            splashScreenManager1.ShowWaitForm();
                        }
                        // The wait text names the participant reached through the record's tariff
                        // reference, so the user sees whom each document is being created for.
                        splashScreenManager1.SetWaitFormDescription(String.Format(TranslationStrings.TLS_Eintragwirdverarbeitet, cashT1.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName));
                        // Each record gets a fresh document server, handed to createRechnungen and
                        // released when the using block ends.
                        using (RichEditDocumentServer server = new RichEditDocumentServer())
                        {
                            // The third argument is false for e-mail and true for print. The
                            // document type depends on output only for Normal (RECHNUNG or
                            // DRUCKSACHEN_ANDERE) and Gutschrift (GUTSCHRIFT or
                            // GUTSCHRIFT_ANDERE); Mahnung and Gehaltsabrechnung use MAHNUNG and
                            // PERSONALABRECHNUNG either way. The docID and dates read from cashT1
                            // below are taken as they stand after this call.
                            switch (formularMainDoc)
                            {
                                //Dokumenttype nur für Gehaltsabrechnung wichtig
                                case documentsProcessorInterchange.Rechnungsformular.Normal:
                                    if (output == documentOutput.eMAil)
                                        createRechnungen(documentsProcessorInterchange.Rechnungsformular.Normal, cashT1, false, server, splashScreenManager1, window, centralGeneratedDocuments.documentType.RECHNUNG);
                                    else
                                        createRechnungen(documentsProcessorInterchange.Rechnungsformular.Normal, cashT1, true, server, splashScreenManager1, window, centralGeneratedDocuments.documentType.DRUCKSACHEN_ANDERE);
                                    break;
                                case documentsProcessorInterchange.Rechnungsformular.Mahnung:
                                    if (output == documentOutput.eMAil)
                                        createRechnungen(documentsProcessorInterchange.Rechnungsformular.Mahnung, cashT1, false, server, splashScreenManager1, window, centralGeneratedDocuments.documentType.MAHNUNG);
                                    else
                                        createRechnungen(documentsProcessorInterchange.Rechnungsformular.Mahnung, cashT1, true, server, splashScreenManager1, window, centralGeneratedDocuments.documentType.MAHNUNG);
                                    break;
                                case documentsProcessorInterchange.Rechnungsformular.Gutschrift:
                                    if (output == documentOutput.eMAil)
                                        createRechnungen(documentsProcessorInterchange.Rechnungsformular.Gutschrift, cashT1, false, server, splashScreenManager1, window, centralGeneratedDocuments.documentType.GUTSCHRIFT);
                                    else
                                        createRechnungen(documentsProcessorInterchange.Rechnungsformular.Gutschrift, cashT1, true, server, splashScreenManager1, window, centralGeneratedDocuments.documentType.GUTSCHRIFT_ANDERE);
                                    break;
                                case documentsProcessorInterchange.Rechnungsformular.Gehaltsabrechnung:
                                    if (output == documentOutput.eMAil)
                                        createRechnungen(documentsProcessorInterchange.Rechnungsformular.Gehaltsabrechnung, cashT1, false, server, splashScreenManager1, window, centralGeneratedDocuments.documentType.PERSONALABRECHNUNG);
                                    else
                                        createRechnungen(documentsProcessorInterchange.Rechnungsformular.Gehaltsabrechnung, cashT1, true, server, splashScreenManager1, window, centralGeneratedDocuments.documentType.PERSONALABRECHNUNG);
                                    break;
                            }


                            // Resets the server to a new empty document before the using block
                            // disposes it.
                            server.CreateNewDocument(false);

                            // The matching wrapper in the central cashWrapperList. SingleOrDefault
                            // returns null when no wrapper matches and throws when
                            // AutoIDCashTermin occurs twice. It is used only in the single-record
                            // paths below.
                            cashTermineWrapper ctx = CashLoaders.Instance().cashWrapperList.Where(c1 => cashT1.AutoIDCashTermin == c1.AutoIDCashTermin).SingleOrDefault();

                            // Nur für Rechnung und Mahnung werden hier Beträge verwaltet
                            // 20-7: Erste Mahnung
                            if (formularMainDoc != documentsProcessorInterchange.Rechnungsformular.Gutschrift && formularMainDoc != documentsProcessorInterchange.Rechnungsformular.Gehaltsabrechnung)
                            {
                                //Dadurch werden alle gleichen Beteiligten (Termine kumuliert für den Besteller) im Wrapper geändert
                                IEnumerable<cashTermineWrapper> temp = CashLoaders.Instance().cashWrapperList.Where(c1 => c1.GroupForSummaryInt == cashT1.GroupForSummaryInt && c1.Mahnstufe == cashT1.Mahnstufe);
                                //Update the whole groups
                                if (temp.Count() > 1)
                                {
                                    // For Normal and Mahnung, the group is every wrapper with the
                                    // same GroupForSummaryInt and the same Mahnstufe, so wrappers
                                    // at another reminder level are left alone. temp is evaluated
                                    // by Count() and again here. With more than one member, each
                                    // member is reloaded, marked as processed, given cashT1's
                                    // docID, creation date and flag, and saved. For example, three
                                    // wrappers with key 12 and Mahnstufe 1 all receive one docID.
                                    foreach (cashTermineWrapper ct1 in temp)
                                    {
                                        procHelper.reloadCashtermin(ct1);
                                        processed.Add(ct1.Datensatz);
                                        // The flag, date and docID are set on both the wrapper and
                                        // its record, so the displayed wrapper and the database
                                        // agree; only the record is saved.
                                        ct1.processedSpecialESR = true;
                                        ct1.docErstelltAm = cashT1.docErstelltAm;
                                        ct1.docID = cashT1.docID;
                                        ct1.Datensatz.processedSpecialESR = true;
                                        ct1.Datensatz.dokErstelltAm = cashT1.dokErstelltAm;
                                        ct1.Datensatz.docID = cashT1.docID;

                                        // Each member is saved before its replication entry is
                                        // written, and that entry is written only when replication
                                        // is switched on.
                                        ct1.Datensatz.Save();

                                        if(globaleWerte.Instance().nutzeReplikation)
                                        {
                                            streamHelper.setReplikationsEintraege(
                                                K3Daten.replikationsStatus.propClass.cashtermine,
                                                K3Daten.replikationsStatus.repStatus.modified,
                                                ct1.Datensatz.repGuid,
                                                null);
                                        }

                                        // The docID is the same for every member, so this test
                                        // passes only on the first pass and the group adds exactly
                                        // one entry, pointing at cashT1.
                                        if (!docIDs.Contains(cashT1.docID))
                                        {
                                            //Das verhindert, dass die Tasks immer den letzten Kunden aus der Liste lesen
                                            docIDs.Add(cashT1.docID);

                                            // Each entry gets its own object holding the record
                                            // and docID, so later processing reads the right
                                            // customer per document.
                                            massenVersandDatensaetze md1 = new massenVersandDatensaetze();
                                            md1.cashT = cashT1;
                                            md1.docID = cashT1.docID;
                                            MassenVersandList.Add(md1);
                                        }
                                    }
                                }
                                else
                                {
                                    //Doch nur einen aktualisieren
                                    //Damit man gleich im Anschluss etwas drucken kann
                                    CashLoaders.copyCashTerminToWrapper(ctx, cashT1);
                                    // In the single-record case, cashT1 was only copied into its
                                    // central wrapper ctx, with no Save or replication entry; its
                                    // document is queued if the docID is new.
                                    if (!docIDs.Contains(cashT1.docID))
                                    {
                                        docIDs.Add(cashT1.docID);
                                        massenVersandDatensaetze md1 = new massenVersandDatensaetze();
                                        md1.cashT = cashT1;
                                        md1.docID = cashT1.docID;
                                        MassenVersandList.Add(md1);
                                    }
                                }
                            }

                            // For Gutschrift and Gehaltsabrechnung, the group is every wrapper
                            // sharing GroupForGutschrift, but only when the key is above 0. A key
                            // of 0 makes temp empty, so such a record takes the single-record
                            // path. Mahnstufe plays no part here.
                            if (formularMainDoc == documentsProcessorInterchange.Rechnungsformular.Gutschrift || formularMainDoc == documentsProcessorInterchange.Rechnungsformular.Gehaltsabrechnung)
                            {
                                //Dadurch werden alle gleichen Beteiligten (Termine kumuliert für den Besteller) im Wrapper geändert
                                IEnumerable<cashTermineWrapper> temp = CashLoaders.Instance().cashWrapperList.Where(c1 => c1.GroupForGutschrift == cashT1.GroupForGutschrift && cashT1.GroupForGutschrift > 0);

                                //Update the whole groups
                                if (temp.Count() > 1)
                                {
                                    // Same group update as for invoices: reload, mark processed,
                                    // copy docID, dates and flag from cashT1, save, and log
                                    // replication when enabled.
                                    foreach (cashTermineWrapper ct1 in temp)
                                    {
                                        procHelper.reloadCashtermin(ct1);
                                        processed.Add(ct1.Datensatz);
                                        ct1.processedSpecialESR = true;
                                        ct1.docErstelltAm = cashT1.docErstelltAm;
                                        ct1.docID = cashT1.docID;
                                        ct1.Datensatz.processedSpecialESR = true;
                                        ct1.Datensatz.dokErstelltAm = cashT1.dokErstelltAm;
                                        ct1.Datensatz.docID = cashT1.docID;

                                        ct1.Datensatz.Save();

                                        if (globaleWerte.Instance().nutzeReplikation)
                                        {
                                            streamHelper.setReplikationsEintraege(
                                                K3Daten.replikationsStatus.propClass.cashtermine,
                                                K3Daten.replikationsStatus.repStatus.modified,
                                                ct1.Datensatz.repGuid,
                                                null);
                                        }

                                        // Again only the first member queues the shared document.
                                        if (!docIDs.Contains(cashT1.docID))
                                        {
                                            //Das verhindert, dass die Tasks immer den letzten Kunden aus der Liste lesen
                                            docIDs.Add(cashT1.docID);

                                            massenVersandDatensaetze md1 = new massenVersandDatensaetze();
                                            md1.cashT = cashT1;
                                            md1.docID = cashT1.docID;
                                            MassenVersandList.Add(md1);
                                        }
                                    }
                                }
                                else
                                {
                                    //Doch nur einen aktualisieren
                                    CashLoaders.copyCashTerminToWrapper(ctx, cashT1);
                                    // A single credit or payroll record is copied into ctx and
                                    // queued once per new docID.
                                    if (!docIDs.Contains(cashT1.docID))
                                    {
                                        docIDs.Add(cashT1.docID);
                                        massenVersandDatensaetze md1 = new massenVersandDatensaetze();

                                        md1.cashT = cashT1;
                                        md1.docID = cashT1.docID;
                                        MassenVersandList.Add(md1);
                                    }
                                }
                            }

                        }
                        // Lets the message loop run between records, so the wait form and the
                        // window keep repainting during a long batch.
                        Application.DoEvents();
                    }
                }
            }
            //End of for each loop

            XPQuery<centralGeneratedDocuments> fea = new XPQuery<centralGeneratedDocuments>(XpoDefault.Session);
            // Deferred query over all generated documents. Each Where(...).FirstOrDefault() below
            // runs it again, narrowed to one centralStorageID, once per queued entry.
            IQueryable<centralGeneratedDocuments> qrygrsgd = fea.Where(c => docIDs.Contains(c.centralStorageID));

            // Fall 1: Drucken
            if (output == documentOutput.Print)
            {
                // Wenn nur ein Datensatz bearbeitet wurde und versendet wurde, 
                //dann soll ip. der Formularaufruf vom offenen Posten aus verwendet werden
                // dh. bei mehreren Datensätzen, soll ip. der Word-Wrapper angezeigt werden

                if (MassenVersandList.Count == 1 && offenePosten != null)
                {
                    // When exactly one document was queued from the open-items control, it is
                    // opened in the finance editor wrapper instead of printed. The editor is
                    // configured, given the docID and navigated to, and the wait form is closed
                    // because no printing follows.
                    MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
                    MITETOR.Word.K3WordEdit.Instance().loadDocID(MassenVersandList[0].docID);
                    DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEditorWrapperFinanzen>(offenePosten);
                    // Mache die Statusbar und Ladeoberfläche unsichtbar
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                }
                else
                {
                    // Otherwise every queued document is printed straight to the default printer,
                    // each with its own document server.
                    foreach (massenVersandDatensaetze dataE in MassenVersandList)
                    {
                        using (RichEditDocumentServer serverE = new RichEditDocumentServer())
                        {

                            // An entry whose stored document is not found is skipped without
                            // printing.
                            centralGeneratedDocuments gd1 = qrygrsgd.Where(c => c.centralStorageID == dataE.docID).FirstOrDefault();
                            // dictPdfDocs is shared and emptied per entry; the print path adds
                            // nothing to it.
                            dictPdfDocs.Clear();
                            if (gd1 != null)
                            {
                                if (!splashScreenManager1.IsSplashFormVisible)
                                {
                                    // öffne ihn also
                                    splashScreenManager1.ShowWaitForm();
                                }

                                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_DruckendesDokuments + gd1.RefTotblTeilnehmerGD.DisplayName);

                                // The stored bytes are compressed data of a
                                // BinaryFormatter-serialized MemoryStream. They are decompressed
                                // first and then deserialized to obtain the OpenXml document
                                // stream.
                                IFormatter formatter = new BinaryFormatter();
                                using (MemoryStream decompressMem = new MemoryStream(gd1.doc))
                                {
                                    using (MemoryStream dokumentStream = (MemoryStream)formatter.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(decompressMem))))
                                    {
                                        //Diesen Code benötigen wir immer dann, wenn wir keinen MemoryStream verwenden
                                        string file1 = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), gd1.DocName);
                                        // A copy of the document is written to the documents
                                        // folder beside the assembly, under its DocName.
                                        HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(dokumentStream, file1);

                                        // Rewinds the stream so LoadDocument reads from the first
                                        // byte, whatever position the file copy left behind.
                                        dokumentStream.Position = 0;
                                        serverE.LoadDocument(dokumentStream, DocumentFormat.OpenXml);

                                        using (PrintingSystem pS = new PrintingSystem())
                                        {
                                            using (PrintableComponentLink pLink = new PrintableComponentLink(pS))
                                            {
                                                //Diese Paramter für PrintableComponentLink
                                                pLink.Margins.Bottom = 0;
                                                // All margins of the link and of the printing system
                                                // are set to 0, and MinMargins is made equal to
                                                // them, so the document's own page layout is printed
                                                // without an added border. The margins warning is
                                                // turned off so these zero margins raise no prompt.
                                                pLink.Margins.Left = 0;
                                                pLink.Margins.Right = 0;
                                                pLink.Margins.Top = 0;


                                                pLink.MinMargins = pLink.Margins;

                                                //Diese Paramter für PrintingSystem
                                                pS.PageMargins.Left = 0;
                                                pS.PageMargins.Right = 0;
                                                pS.PageMargins.Top = 0;
                                                pS.PageMargins.Bottom = 0;
                                                pS.ShowMarginsWarning = false;

                                                // The link renders the loaded document server,
                                                // builds its pages and prints, without a dialog, to
                                                // the printer named by GetDefaultPrinter.
                                                pLink.Component = serverE;
                                                pLink.CreateDocument();
                                                pLink.Print(HelperClassStreamHelper.GetDefaultPrinter);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Closes the wait form left open by the loop or the single-document path.
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }

                // Writes the original template setting back, undoing any choice made in the dialog
                // for this run.
                switch (formularMainDoc)
                {
                    case documentsProcessorInterchange.Rechnungsformular.Gutschrift:
                        globText.GutschriftsFormularNormal = formTemp1;
                        break;
                    case documentsProcessorInterchange.Rechnungsformular.Mahnung:
                        globText.Mahnung1 = formTemp1;
                        break;
                    case documentsProcessorInterchange.Rechnungsformular.Gehaltsabrechnung:
                        globText.PersonalAbrechnung = formTemp1;
                        break;
                    case documentsProcessorInterchange.Rechnungsformular.Normal:
                        globText.RechnungsFormularNormal = formTemp1;
                        break;
                }

            }
            //Fall 2: Versand
            else
            {
                // In the mail branch the wait form stays open across all sends and is closed after
                // the loop.
                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                }

                // One mail per queued document, addressed to the contact stored on that document.
                foreach (massenVersandDatensaetze dataE in MassenVersandList)
                {

                    //besonderer Hinweis nach FIBU bzw FIBU-LL zu senden
                    if (dataE.cashT.ReferenzTeilnehmerTarif.GuidIDFromCourse != null)
                    {
                        // Appointments tied to a course pass the course ID and the template
                        // currently in effect (the one picked in the dialog, if any) to
                        // courseDocumentObserver, and then addDocsToMailAttachement runs. For
                        // other appointments the course-pool dictionary is emptied, so entries
                        // from a previous mail are not carried over.
                        switch (formularMainDoc)
                        {
                            case documentsProcessorInterchange.Rechnungsformular.Normal:
                                courseDocumentObserver(dataE.cashT.ReferenzTeilnehmerTarif.GuidIDFromCourse.GuidKursID, globText.RechnungsFormularNormal);
                                break;
                            case documentsProcessorInterchange.Rechnungsformular.Mahnung:
                                courseDocumentObserver(dataE.cashT.ReferenzTeilnehmerTarif.GuidIDFromCourse.GuidKursID, globText.Mahnung1);
                                break;
                            case documentsProcessorInterchange.Rechnungsformular.Gutschrift:
                                courseDocumentObserver(dataE.cashT.ReferenzTeilnehmerTarif.GuidIDFromCourse.GuidKursID, globText.GutschriftsFormularNormal);
                                break;
                            case documentsProcessorInterchange.Rechnungsformular.Gehaltsabrechnung:
                                courseDocumentObserver(dataE.cashT.ReferenzTeilnehmerTarif.GuidIDFromCourse.GuidKursID, globText.PersonalAbrechnung);
                                break;

                        }



                        //Zuordnung eMail der Kopie = Inhalt von dictPdfDocsFromKursPool!
                        addDocsToMailAttachement();
                    }
                    else
                        dictPdfDocsFromKursPool.Clear();

                    // server receives the stored document and is the source of the PDF. serverE
                    // receives the mail template that becomes the body and is passed to Send.
                    using (RichEditDocumentServer server = new RichEditDocumentServer())
                    {
                        using (RichEditDocumentServer serverE = new RichEditDocumentServer())
                        {
                            // The stored document for this entry. When it is null, no mail is
                            // sent; only the body is built and the cleanup runs.
                            centralGeneratedDocuments gd1 = qrygrsgd.Where(c => c.centralStorageID == dataE.docID).FirstOrDefault();

                            string checkS = string.Empty;
                            dictPdfDocs.Clear();
                            if (gd1 != null)
                            {
                                if (!splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.ShowWaitForm();
                                }
                                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Dokumentsendenan + gd1.RefTotblTeilnehmerGD.DisplayName);

                                IFormatter formatter = new BinaryFormatter();
                                using (MemoryStream decompressMem = new MemoryStream(gd1.doc))
                                {
                                    // Same order as in the print branch: decompress, then
                                    // deserialize into the document stream.
                                    using (MemoryStream memoryStream = (MemoryStream)formatter.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(decompressMem))))
                                    {
                                        // The document is also written to the documents folder,
                                        // and this copy is removed right after loading.
                                        string file1 = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), gd1.DocName);
                                        HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(memoryStream, file1);

                                        memoryStream.Position = 0;
                                        // checkS becomes the mail subject: DocName with every
                                        // occurrence of docExt removed. For example, DocName
                                        // R-1001.docx with docExt .docx gives R-1001. checkS stays
                                        // empty when no document is found.
                                        checkS = gd1.DocName.Replace(gd1.docExt, "");
                                        server.LoadDocument(memoryStream, DocumentFormat.OpenXml);

                                        try
                                        {
                                            // A failed delete is ignored and leaves the temporary
                                            // file in place.
                                            File.Delete(file1);
                                        }
                                        catch
                                        {

                                        }

                                        //Seit K3 99-15 Anhang als PDF
                                        if (PropertiesClass1.nutzePDFAnhangFuerRechnungsversand == KursOrganizer.CProperties.boolVal.Yes)
                                        {
                                            // With the PDF option, server is exported to a PDF in
                                            // the documents folder. Its name replaces the
                                            // extension with .pdf, and the full path runs through
                                            // Umlaute. The file becomes a new
                                            // centralGeneratedDocuments record of type RECHNUNG,
                                            // flagged as an attachment of gd1, and is listed in
                                            // dictPdfDocs under its new key.
                                            string file2 = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), gd1.DocName.Replace(gd1.docExt, ".pdf"));
                                            string pdfFile = StringAndMiscExtensions.Umlaute(file2);
                                            MemoryStream pdfStream = new MemoryStream();
                                            memoryStream.Position = 0;
                                            server.ExportToPdf(pdfStream);
                                            pdfStream.Position = 0;
                                            SaveStreamToFile(pdfFile, pdfStream);
                                            centralGeneratedDocuments pdfDoc = new centralGeneratedDocuments();
                                            // FileInfo supplies the file name and extension used
                                            // for topic, DocName and docExt of the new record.
                                            FileInfo fileInfo = new FileInfo(pdfFile);
                                            pdfStream.Close();
                                            pdfStream.Dispose();
                                            pdfDoc.topic = fileInfo.Name;
                                            pdfDoc.DocName = fileInfo.Name;
                                            pdfDoc.docExt = fileInfo.Extension;
                                            pdfDoc.DocumentType = centralGeneratedDocuments.documentType.RECHNUNG;
                                            // The record's bytes are read back from the written
                                            // PDF file and compressed by convertToCompressedByte.
                                            using (MemoryStream mSpdf = HelperClassStreamHelper.CreateMemoryStream(pdfFile))
                                            {
                                                pdfDoc.doc = HelperClassStreamHelper.convertToCompressedByte(mSpdf);
                                            }
                                            pdfDoc.RefTotblTeilnehmerGD = gd1.RefTotblTeilnehmerGD;
                                            // The attachment is dated today and carries the user
                                            // logged in through frm_login as creator.
                                            pdfDoc.docDate = DateTime.Today;
                                            pdfDoc.Creator = Datenbank.Login.frm_login.Instance().User;
                                            pdfDoc.isAttachment = true;
                                            pdfDoc.isAttachedToDocId = gd1.centralStorageID;
                                            pdfDoc.Save();
                                            // centralStorageID is read after Save, once the record
                                            // is stored and its key is available; the loop after
                                            // sending deletes every file listed here.
                                            dictPdfDocs.Add(pdfDoc.centralStorageID, pdfFile);
                                        }
                                    }
                                }
                            }

                            string mailBody = string.Empty;
                            string mailtoAdress = string.Empty;

                            // The body is built from a configured mail template only when the PDF
                            // option is on. Without the option, an empty rich edit control
                            // supplies the body.
                            if (PropertiesClass1.nutzePDFAnhangFuerRechnungsversand == KursOrganizer.CProperties.boolVal.Yes)
                            {
                                //93-23 Überarbeitung Formular
                                switch (formularMainDoc)
                                {
                                    // Each case reads its own mail-template setting, calls
                                    // createDocument with the matching e-mail form variant into
                                    // serverE, and turns serverE into HTML.
                                    case documentsProcessorInterchange.Rechnungsformular.Normal:
                                        // Das ist die Vorlage!
                                        if (!string.IsNullOrEmpty(PropertiesClass1.eMailVersandVorlageRechnungen))
                                        {
                                            // Without a configured mail template, serverE stays
                                            // empty and the body below is the HTML of an empty
                                            // document. With one, createDocument is called with
                                            // serverE, and the record whose key is in
                                            // globText.docIDZumLaden is then fetched and retyped
                                            // as E_RECHNUNGSVERSAND.
                                            createDocument(documentsProcessorInterchange.Rechnungsformular.RechnungsInvoiceEMailFormEmpty, dataE.cashT, false, false, serverE, PropertiesClass1, window, centralGeneratedDocuments.documentType.E_RECHNUNGSVERSAND);
                                            //Overwrite documenttype
                                            //20-7: Erste Mahnung 
                                            centralGeneratedDocuments doc1EMailSend = XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(globText.docIDZumLaden);
                                            if (doc1EMailSend != null)
                                            {
                                                doc1EMailSend.DocumentType = centralGeneratedDocuments.documentType.E_RECHNUNGSVERSAND;
                                                doc1EMailSend.Save();
                                            }

                                            // If that record exists, it is decompressed,
                                            // deserialized and loaded into serverE the same way as
                                            // the main document, and its temporary file is removed
                                            // again.
                                            IFormatter formatter1 = new BinaryFormatter();
                                            if (doc1EMailSend != null)
                                            using (MemoryStream decompressMem1 = new MemoryStream(doc1EMailSend.doc))
                                            {

                                                using (MemoryStream dokumentStream = (MemoryStream)formatter1.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(decompressMem1))))
                                                {
                                                    string file11 = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), doc1EMailSend.DocName);
                                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(dokumentStream, file11);
                                                    dokumentStream.Position = 0;
                                                    serverE.LoadDocument(dokumentStream, DocumentFormat.OpenXml);

                                                    try
                                                    {
                                                        File.Delete(file11);
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }

                                            }
                                            // The RTF of the first section's header and footer is
                                            // captured and the fields in both are updated, because
                                            // the HTML taken from Document.Range covers only the
                                            // main body.
                                            Section sE = serverE.Document.Sections[0];
                                            SubDocument sDE = sE.BeginUpdateHeader();
                                            string s1E = sDE.GetRtfText(sDE.Range);
                                            sDE.Fields.Update();
                                            sE.EndUpdateHeader(sDE);

                                            Section sE1 = serverE.Document.Sections[0];
                                            SubDocument sDFootE = sE1.BeginUpdateFooter();
                                            string s2E = sDFootE.GetRtfText(sDFootE.Range);
                                            sDFootE.Fields.Update();
                                            sE1.EndUpdateFooter(sDFootE);

                                            // The blank line is inserted at the start and then the
                                            // header RTF at the start, giving header, blank line,
                                            // body, footer. BeginUpdate and EndUpdate bundle the
                                            // three edits.
                                            serverE.BeginUpdate();
                                            string newTerminBreak = " " + Environment.NewLine;
                                            serverE.Document.InsertText(serverE.Document.Range.Start, newTerminBreak);
                                            serverE.Document.InsertRtfText(serverE.Document.Range.Start, s1E);
                                            serverE.Document.AppendRtfText(s2E);
                                            serverE.EndUpdate();
                                        }
                                        // The mail body is the HTML of the whole main document;
                                        // with no template configured, this is the HTML of an
                                        // empty document.
                                        mailBody = serverE.Document.GetHtmlText(serverE.Document.Range, null);
                                        break;

                                    // Mahnung uses eMailVersandvorlageMahnung and the reminder
                                    // form variant, with the same retyping, loading, header and
                                    // footer handling.
                                    case documentsProcessorInterchange.Rechnungsformular.Mahnung:
                                        // Das ist die Vorlage!
                                        if (!string.IsNullOrEmpty(PropertiesClass1.eMailVersandvorlageMahnung))
                                        {
                                            createDocument(documentsProcessorInterchange.Rechnungsformular.reminder, dataE.cashT, false, false, serverE, PropertiesClass1, window, centralGeneratedDocuments.documentType.E_RECHNUNGSVERSAND);
                                            //Overwrite documenttype
                                            //20-7: Erste Mahnung 
                                            centralGeneratedDocuments doc1EMailSend = XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(globText.docIDZumLaden);
                                            if (doc1EMailSend != null)
                                            {
                                                doc1EMailSend.DocumentType = centralGeneratedDocuments.documentType.E_RECHNUNGSVERSAND;
                                                doc1EMailSend.Save();
                                            }

                                            IFormatter formatter1 = new BinaryFormatter();
                                            if (doc1EMailSend != null)
                                            using (MemoryStream decompressMem1 = new MemoryStream(doc1EMailSend.doc))
                                            {

                                                using (MemoryStream dokumentStream = (MemoryStream)formatter1.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(decompressMem1))))
                                                {
                                                    string file11 = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), doc1EMailSend.DocName);
                                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(dokumentStream, file11);
                                                    dokumentStream.Position = 0;
                                                    serverE.LoadDocument(dokumentStream, DocumentFormat.OpenXml);

                                                    try
                                                    {
                                                        File.Delete(file11);
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }

                                            }
                                            Section sE = serverE.Document.Sections[0];
                                            SubDocument sDE = sE.BeginUpdateHeader();
                                            string s1E = sDE.GetRtfText(sDE.Range);
                                            sDE.Fields.Update();
                                            sE.EndUpdateHeader(sDE);

                                            Section sE1 = serverE.Document.Sections[0];
                                            SubDocument sDFootE = sE1.BeginUpdateFooter();
                                            string s2E = sDFootE.GetRtfText(sDFootE.Range);
                                            sDFootE.Fields.Update();
                                            sE1.EndUpdateFooter(sDFootE);

                                            serverE.BeginUpdate();
                                            string newTerminBreak = " " + Environment.NewLine;
                                            serverE.Document.InsertText(serverE.Document.Range.Start, newTerminBreak);
                                            serverE.Document.InsertRtfText(serverE.Document.Range.Start, s1E);
                                            serverE.Document.AppendRtfText(s2E);
                                            serverE.EndUpdate();
                                        }
                                        mailBody = serverE.Document.GetHtmlText(serverE.Document.Range, null);
                                        break;
                                    // Gutschrift uses eMailVersandVorlageGutschriften and
                                    // GutschriftsInvoiceEMailFormEmpty, otherwise as for invoices.
                                    case documentsProcessorInterchange.Rechnungsformular.Gutschrift:
                                        // Das ist die Vorlage!
                                        if (!string.IsNullOrEmpty(PropertiesClass1.eMailVersandVorlageGutschriften))
                                        {
                                            createDocument(documentsProcessorInterchange.Rechnungsformular.GutschriftsInvoiceEMailFormEmpty, dataE.cashT, false, false, serverE, PropertiesClass1, window, centralGeneratedDocuments.documentType.E_RECHNUNGSVERSAND);
                                            //Overwrite documenttype
                                            //20-7: Erste Mahnung 
                                            centralGeneratedDocuments doc1EMailSend = XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(globText.docIDZumLaden);
                                            if (doc1EMailSend != null)
                                            {
                                                doc1EMailSend.DocumentType = centralGeneratedDocuments.documentType.E_RECHNUNGSVERSAND;
                                                doc1EMailSend.Save();
                                            }

                                            IFormatter formatter1 = new BinaryFormatter();
                                            if (doc1EMailSend != null)
                                            using (MemoryStream decompressMem1 = new MemoryStream(doc1EMailSend.doc))
                                            {

                                                using (MemoryStream dokumentStream = (MemoryStream)formatter1.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(decompressMem1))))
                                                {
                                                    string file11 = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), doc1EMailSend.DocName);
                                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(dokumentStream, file11);
                                                    dokumentStream.Position = 0;
                                                    serverE.LoadDocument(dokumentStream, DocumentFormat.OpenXml);

                                                    try
                                                    {
                                                        File.Delete(file11);
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }

                                            }
                                            Section sE = serverE.Document.Sections[0];
                                            SubDocument sDE = sE.BeginUpdateHeader();
                                            string s1E = sDE.GetRtfText(sDE.Range);
                                            sDE.Fields.Update();
                                            sE.EndUpdateHeader(sDE);

                                            Section sE1 = serverE.Document.Sections[0];
                                            SubDocument sDFootE = sE1.BeginUpdateFooter();
                                            string s2E = sDFootE.GetRtfText(sDFootE.Range);
                                            sDFootE.Fields.Update();
                                            sE1.EndUpdateFooter(sDFootE);

                                            serverE.BeginUpdate();
                                            string newTerminBreak = " " + Environment.NewLine;
                                            serverE.Document.InsertText(serverE.Document.Range.Start, newTerminBreak);
                                            serverE.Document.InsertRtfText(serverE.Document.Range.Start, s1E);
                                            serverE.Document.AppendRtfText(s2E);
                                            serverE.EndUpdate();
                                        }
                                        mailBody = serverE.Document.GetHtmlText(serverE.Document.Range, null);
                                        break;
                                    // Gehaltsabrechnung uses eMailVersandVorlagePersonalAbrechnung
                                    // and personalAbrechnungInvoiceEMailFormEmpty, and its record
                                    // is also retyped E_RECHNUNGSVERSAND.
                                    case documentsProcessorInterchange.Rechnungsformular.Gehaltsabrechnung:

                                        if (!string.IsNullOrEmpty(PropertiesClass1.eMailVersandVorlagePersonalAbrechnung))
                                        {
                                            createDocument(documentsProcessorInterchange.Rechnungsformular.personalAbrechnungInvoiceEMailFormEmpty, dataE.cashT, false, false, serverE, PropertiesClass1, window, centralGeneratedDocuments.documentType.E_RECHNUNGSVERSAND);
                                            //Overwrite documenttype
                                            //20-7: Erste Mahnung 
                                            centralGeneratedDocuments doc1EMailSend = XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(globText.docIDZumLaden);
                                            if (doc1EMailSend != null)
                                            {
                                                doc1EMailSend.DocumentType = centralGeneratedDocuments.documentType.E_RECHNUNGSVERSAND;
                                                doc1EMailSend.Save();
                                            }

                                            IFormatter formatter1 = new BinaryFormatter();
                                            if (doc1EMailSend != null)
                                            using (MemoryStream decompressMem1 = new MemoryStream(doc1EMailSend.doc))
                                            {

                                                using (MemoryStream dokumentStream = (MemoryStream)formatter1.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(decompressMem1))))
                                                {
                                                    string file11 = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), doc1EMailSend.DocName);
                                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(dokumentStream, file11);
                                                    dokumentStream.Position = 0;
                                                    serverE.LoadDocument(dokumentStream, DocumentFormat.OpenXml);

                                                    try
                                                    {
                                                        File.Delete(file11);
                                                    }
                                                    catch
                                                    {

                                                    }
                                                }

                                            }
                                            Section sE = serverE.Document.Sections[0];
                                            SubDocument sDE = sE.BeginUpdateHeader();
                                            string s1E = sDE.GetRtfText(sDE.Range);
                                            sDE.Fields.Update();
                                            sE.EndUpdateHeader(sDE);

                                            Section sE1 = serverE.Document.Sections[0];
                                            SubDocument sDFootE = sE1.BeginUpdateFooter();
                                            string s2E = sDFootE.GetRtfText(sDFootE.Range);
                                            sDFootE.Fields.Update();
                                            sE1.EndUpdateFooter(sDFootE);

                                            serverE.BeginUpdate();
                                            string newTerminBreak = " " + Environment.NewLine;
                                            serverE.Document.InsertText(serverE.Document.Range.Start, newTerminBreak);
                                            serverE.Document.InsertRtfText(serverE.Document.Range.Start, s1E);
                                            serverE.Document.AppendRtfText(s2E);
                                            serverE.EndUpdate();
                                        }

                                        mailBody = serverE.Document.GetHtmlText(serverE.Document.Range, null);
                                        break;
                                }

                            }
                            else
                            {
                                // Without the PDF option, a new RichEditControl gets the same
                                // header, blank line and footer treatment, and its HTML becomes
                                // the body; serverE stays empty in this case.
                                RichEditControl richEditMail = new RichEditControl();
                                Section sM = richEditMail.Document.Sections[0];
                                SubDocument sDM = sM.BeginUpdateHeader();
                                string s1M = sDM.GetRtfText(sDM.Range);
                                sDM.Fields.Update();
                                sM.EndUpdateHeader(sDM);

                                Section sM1 = richEditMail.Document.Sections[0];
                                SubDocument sDFootM = sM1.BeginUpdateFooter();
                                string s2M = sDFootM.GetRtfText(sDFootM.Range);
                                sDFootM.Fields.Update();
                                sM1.EndUpdateFooter(sDFootM);

                                richEditMail.BeginUpdate();
                                string newLineBreak = " " + Environment.NewLine;
                                richEditMail.Document.InsertText(richEditMail.Document.Range.Start, newLineBreak);
                                richEditMail.Document.InsertRtfText(richEditMail.Document.Range.Start, s1M);
                                richEditMail.Document.AppendRtfText(s2M);
                                richEditMail.Update();
                                richEditMail.EndUpdate();
                                mailBody = richEditMail.Document.GetHtmlText(richEditMail.Document.Range, null);
                            }

                            // Sending needs the stored document, whose contact is the key into
                            // data.mailingList.
                            if (gd1 != null)
                            {

                                // The address comes from data.mailingList as gathered in the first
                                // pass; a contact without an entry leaves mailtoAdress empty.
                                if (data.mailingList.ContainsKey(gd1.RefTotblTeilnehmerGD))
                                {
                                    //Debitor, sonst sind die Kontakte identisch
                                    mailtoAdress = data.mailingList[gd1.RefTotblTeilnehmerGD];
                                }

                                // vCalendar attachments follow AttachmentUsage. eMailOnly builds
                                // one entry for globText.TeilnehmerRecord. eMailAndTL builds
                                // entries from MainTimelineRecord when it is set, and otherwise
                                // the same single entry. Any other value builds none.
                                FileSelector.Instance().SetAttachmentUsage();
                                switch (FileSelector.Instance().AttachmentUsage)
                                {
                                    case FileSelector.vCardAttachment.eMailOnly:
                                        //Nur eine VCalender generieren, die den jeweiligen Kontakt als Besteller hat
                                        FileSelector.Instance().CreateVCalendarData(globText.TeilnehmerRecord);
                                        break;
                                    case FileSelector.vCardAttachment.eMailAndTL:
                                        //Je Kursteilnehmer einen vcalender Eintrag
                                        if (globText.MainTimelineRecord != null)
                                            FileSelector.Instance().CreateVCalendarData(globText.MainTimelineRecord, globText.TeilnehmerRecord);
                                        else
                                        {
                                            //Nur eine VCalender generieren, die den jeweiligen Kontakt als Besteller hat
                                            FileSelector.Instance().CreateVCalendarData(globText.TeilnehmerRecord);
                                        }
                                        break;
                                }

                                // serverE is passed when it holds text, that is, when a mail
                                // template was loaded; otherwise a new empty document server goes
                                // to Send. Both calls use the configured mail account as sender,
                                // the trimmed address as recipient and checkS as subject.
                                if (!string.IsNullOrEmpty(serverE.Text))
                                {
                                    Send(globaleWerte.Instance().MailAccount.UserName,
                                    globaleWerte.Instance().MailAccount.DisplayName,
                                    mailtoAdress.Trim(),
                                    checkS,
                                    mailBody,
                                    serverE, PropertiesClass1,window);
                                }
                                else
                                {
                                    Send(globaleWerte.Instance().MailAccount.UserName,
                                        globaleWerte.Instance().MailAccount.DisplayName,
                                        mailtoAdress.Trim(),
                                        checkS,
                                        mailBody,
                                        new RichEditDocumentServer(), PropertiesClass1,window);
                                }
                            }

                            Console.WriteLine(globText.TeilnehmerRecord.DisplayName);
                            //Delete Files after mail sendung
                            foreach (KeyValuePair<int, string> stamp in dictPdfDocs)
                            {
                                // The PDF files listed for this entry are removed from disk after
                                // the mail. Failed deletes are ignored, and the attachment records
                                // stay in the database.
                                FileInfo fi1p = new FileInfo(stamp.Value);
                                if (fi1p.Exists)
                                {
                                    try
                                    {
                                        fi1p.Delete();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }

                            //Nach E-Mail versandt die invite dateien von der Festplatte entfernen
                            foreach (KeyValuePair<tblTeilnehmer, string> fieldpair in FileSelector.Instance().dictVCalenderAttachment)
                            {
                                // The vCalendar files named in FileSelector's dictionary are
                                // removed from disk the same way, ignoring failures.
                                FileInfo fi1p1 = new FileInfo(fieldpair.Value);
                                if (fi1p1.Exists)
                                {
                                    try
                                    {
                                        fi1p1.Delete();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }

                            //Ressourcen wieder freigeben
                            server.Dispose();
                            serverE.Dispose();

                        }
                    }
                }
                // Mache die Statusbar und Ladeoberfläche unsichtbar
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    // Closes the wait form once every queued entry has been handled.
                    splashScreenManager1.CloseWaitForm();
                }

                // As in the print branch, the original template setting is written back, so a
                // dialog choice lasts only for this run.
                switch (formularMainDoc)
                {
                    case documentsProcessorInterchange.Rechnungsformular.Gutschrift:
                        globText.GutschriftsFormularNormal = formTemp1;
                        break;
                    case documentsProcessorInterchange.Rechnungsformular.Mahnung:
                        globText.Mahnung1 = formTemp1;
                        break;
                    case documentsProcessorInterchange.Rechnungsformular.Gehaltsabrechnung:
                        globText.PersonalAbrechnung = formTemp1;
                        break;
                    case documentsProcessorInterchange.Rechnungsformular.Normal:
                        globText.RechnungsFormularNormal = formTemp1;
                        break;
                }
            }
        }
    }
}
