/*
 * Creates documents for a set of tariff entries and optional waiting-list entries, then mails each
 * one, or prints it when no address is known. A first pass gathers a valid address per participant
 * into the shared data.mailingList. If any participant lacks one, the run stops before anything is
 * created. A second pass creates one document per entry and queues a massenVersandDatensaetze with
 * its document ID in MassenVersandList. A third pass loads each queued stored document, optionally
 * exports a PDF attachment, builds the mail body from the document or a mail template, and sends
 * it. State is shared through static fields and globText, above all globText.docIDZumLaden, which
 * is read right after each create call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSplashScreen;
using MITETOR.helperForms;
using K3Daten;
using K3FileExchange;
using KursOrganizer;
using Application = System.Windows.Forms.Application;
namespace MITETOR.classes
{
    public partial class documentCreator
    {
        /// <summary>
        /// Runs the whole collect, create and send cycle for one formular kind. skipLoadingProps
        /// skips reloading the property text edits. dataListWL adds waiting-list entries. When
        /// applicant is non-null and UseApplicantVAlue is true, addresses come from each entry's
        /// own applicant rather than the participant, though applicant itself is only null-checked.
        /// The run can end early at several points: missing addresses, a cancelled template dialog,
        /// a failed booking document, or a PDF that stays empty.
        /// </summary>
        public static void createDocumentsAndEMail(List<tblTarifeTeilnehmer> dataList, SplashScreenManager splash, CProperties properties, Word.documentsProcessorInterchange.Rechnungsformular formular, IWin32Window window, bool skipLoadingProps = false, List<tblNMKurseTeilnehmer> dataListWL = null, tblTeilnehmer applicant = null, bool UseApplicantVAlue=false)
        {
            // Stored in the static field because the PDF-attachment switch is read from
            // PropertiesClass throughout the send pass.
            PropertiesClass = properties;

            // Kept in a shared field so the whole run reports progress through one wait form.
            splashScreenManager1 = splash;
            // List change events stay off while the list is cleared and filled, and are switched
            // back on after both creation passes and before sending begins.
            MassenVersandList.RaiseListChangedEvents = false;
            // Cleared first, so items queued by an earlier call are not sent again in this run.
            MassenVersandList.Clear();
            // Property text edits are reloaded unless the caller has already done so.
            if (!skipLoadingProps)
                CHelperClasses.setPropsTextEdit();
            // With the override flag set, WartelistenVorlage replaces the global waiting-list
            // template. It is then what the Warteliste case backs up and writes back at the end.
            if (OverwriteWartelistenVorlage)
                globText.WartelistenBestaetigung = WartelistenVorlage;

            // Collects participants whose entries did not yield a usable address. A single entry
            // here stops the whole run before any document is created.
            var failedProcessing = new List<tblTeilnehmer>();
            // The reloaded tariff entries are collected here, and the creation pass iterates this
            // list rather than dataList.
            var validateTarifeList = new List<tblTarifeTeilnehmer>();
            // The same holds for waiting-list entries, which the second creation pass iterates.
            var validateWLList = new List<tblNMKurseTeilnehmer>();
            foreach (var tarifEntry in dataList)
            {
                // Reloading from the default session means docIDBooking and docIDStornoDoc, read
                // later, reflect the database rather than a stale in-memory copy.
                XpoDefault.Session.Reload(tarifEntry);
                validateTarifeList.Add(tarifEntry);
                // Applicant mode stores the applicant's address under the participant key, so the
                // later lookup by the document's participant finds the applicant's address. In
                // this branch no participant is added to failedProcessing.
                if (applicant != null && UseApplicantVAlue)
                {
                    // The ContainsKey guard keeps the first address found for a participant. A
                    // later entry for the same participant neither replaces nor duplicates it.
                    if (!data.mailingList.ContainsKey(tarifEntry.RefToTeilnehmer) &&
                        !string.IsNullOrEmpty(tarifEntry.Applicant?.getEMail))
                    {
                        // An address that fails validation is simply not stored, so the
                        // participant stays without a key.
                        var emailIsValid = Validator.EmailIsValid(tarifEntry.Applicant.getEMail);
                        if (emailIsValid)
                            data.mailingList.Add(tarifEntry.RefToTeilnehmer, tarifEntry.Applicant.getEMail);
                    }
                }
                else
                {
                    //check if eMail exists
                    if (!data.mailingList.ContainsKey(tarifEntry.RefToTeilnehmer) &&
                        !string.IsNullOrEmpty(tarifEntry.RefToTeilnehmer.getEMail))
                    {
                        // In participant mode the participant's own address is validated and
                        // stored under the participant key.
                        var emailIsValid = Validator.EmailIsValid(tarifEntry.RefToTeilnehmer.getEMail);
                        if (emailIsValid)
                            data.mailingList.Add(tarifEntry.RefToTeilnehmer, tarifEntry.RefToTeilnehmer.getEMail);
                    }

                    //check if eMail gather was successful
                    if (!data.mailingList.ContainsKey(tarifEntry.RefToTeilnehmer))
                    {
                        failedProcessing.Add(tarifEntry.RefToTeilnehmer);
                    }
                }
            }
            if (dataListWL != null)
            {
                foreach (var wlEntry in dataListWL)
                {
                    // Waiting-list entries are reloaded for the same reason as tariff entries and
                    // queued for the second creation pass.
                    XpoDefault.Session.Reload(wlEntry);
                    validateWLList.Add(wlEntry);
                    if (applicant != null && UseApplicantVAlue)
                    {
                        // The applicant is resolved from the entry's ApplicantRepGuid within the
                        // entry's own session, not taken from the applicant parameter.
                        var nApplicant = dbLookUp.getTeilnehmerByRepID(wlEntry.ApplicantRepGuid, wlEntry.Session);
                        // Only an applicant with a valid address is stored, again keyed by the
                        // waiting-list participant.
                        if (!data.mailingList.ContainsKey(wlEntry.RefIDtblTeilnehmer) &&
                            !string.IsNullOrEmpty(nApplicant?.getEMail))
                        {
                            var emailIsValid = Validator.EmailIsValid(nApplicant.getEMail);
                            if (emailIsValid)
                                data.mailingList.Add(wlEntry.RefIDtblTeilnehmer, nApplicant.getEMail);
                        }

                        // When the lookup finds no applicant, the participant's own address is
                        // tried instead. An applicant that exists but has no valid address gets no
                        // fallback.
                        if (nApplicant == null)
                        {
                            if (!data.mailingList.ContainsKey(wlEntry.RefIDtblTeilnehmer) &&
                                !string.IsNullOrEmpty(wlEntry.RefIDtblTeilnehmer.getEMail))
                            {
                                var emailIsValid = Validator.EmailIsValid(wlEntry.RefIDtblTeilnehmer.getEMail);
                                if (emailIsValid)
                                    data.mailingList.Add(wlEntry.RefIDtblTeilnehmer, wlEntry.RefIDtblTeilnehmer.getEMail);
                            }
                        }
                    }
                    else
                    {
                        //check if eMail exists
                        if (!data.mailingList.ContainsKey(wlEntry.RefIDtblTeilnehmer) &&
                            !string.IsNullOrEmpty(wlEntry.RefIDtblTeilnehmer.getEMail))
                        {
                            // Participant mode for waiting-list entries mirrors the tariff branch:
                            // a valid address is stored once per participant.
                            var emailIsValid = Validator.EmailIsValid(wlEntry.RefIDtblTeilnehmer.getEMail);
                            if (emailIsValid)
                                data.mailingList.Add(wlEntry.RefIDtblTeilnehmer, wlEntry.RefIDtblTeilnehmer.getEMail);
                        }

                        //check if eMail gather was successful
                        if (!data.mailingList.ContainsKey(wlEntry.RefIDtblTeilnehmer))
                        {
                            // Waiting-list participants without a stored key join the same failure
                            // list as tariff participants.
                            failedProcessing.Add(wlEntry.RefIDtblTeilnehmer);
                        }
                    }
                }
            }

            // The message names each failing participant's DisplayName on its own line. After it
            // is shown the method returns, so no document is created for anyone in the batch.
            if (failedProcessing.Count > 0)
            {
                var msg = "Bitte tragen Sie bei folgenden Kontakten die eMail Adressen nach:" + Environment.NewLine;
                foreach (var failedTeilnehmer in failedProcessing)
                {
                    msg += (failedTeilnehmer.DisplayName + Environment.NewLine);
                }

                msg += "Die Dokumenterstellung wurde gestoppt";
                XtraMessageBox.Show(msg);
                return;
            }
            // The failure list is emptied and not used again in this method.
            failedProcessing.Clear();

            //create the documents
            var formularBackup = string.Empty;
            // Receives the single template the user picks when the configured setting offers
            // several.
            var securityDialogResult = string.Empty;
            // Reset per run; it is set to true only when the user cancels the template choice, so
            // callers can tell a cancel from a finished run.
            globText.interneKommunikationAbbruch = false;


            // For each of the four formular kinds, a template setting containing ';' is treated as
            // a set of choices. The user picks one in a drop-down, and that value replaces the
            // global setting for this run. For example, with a setting of "A;B" and "B" chosen,
            // the global holds "B" until it is restored. Other formular values get no dialog, and
            // their backup stays empty.
            switch (formular)
            {
                case Word.documentsProcessorInterchange.Rechnungsformular.Anmeldebestätigung:
                    formularBackup = globText.Anmeldebestaetigungsformular;
                    if (!string.IsNullOrEmpty(globText.Anmeldebestaetigungsformular) &&
                        globText.Anmeldebestaetigungsformular.Contains(";"))
                    {
                        // The dialog is disposed by the using block whether it ends in OK or
                        // cancel.
                        using (var dialogForm = new DropDownDecision())
                        {
                            // getFormulare turns the semicolon-containing setting into the combo
                            // entries offered to the user.
                            dialogForm.comboList =
                                getFormulare(globText.Anmeldebestaetigungsformular);
                            dialogForm.loadForm();
                            // Only OK continues. Any other result sets the cancel flag and ends
                            // the run before any document is created.
                            if (dialogForm.ShowDialog(window) == DialogResult.OK)
                            {
                                securityDialogResult = dialogForm.selectedValue;
                            }
                            else
                            {
                                globText.interneKommunikationAbbruch = true;
                                return;
                            }
                        }

                        // The single chosen template overwrites the global until the restore step
                        // at the end of the method.
                        globText.Anmeldebestaetigungsformular = securityDialogResult;
                    }

                    break;

                case Word.documentsProcessorInterchange.Rechnungsformular.Storno:
                    // The Storno template setting is backed up and, if it holds several choices,
                    // narrowed to one in the same way.
                    formularBackup = globText.StornoFormular;
                    if (!string.IsNullOrEmpty(globText.StornoFormular) && globText.StornoFormular.Contains(";"))
                    {
                        using (var dialogForm = new DropDownDecision())
                        {
                            dialogForm.comboList =
                                getFormulare(globText.StornoFormular);
                            dialogForm.loadForm();
                            if (dialogForm.ShowDialog(window) == DialogResult.OK)
                            {
                                securityDialogResult = dialogForm.selectedValue;
                            }
                            else
                            {
                                globText.interneKommunikationAbbruch = true;
                                return;
                            }
                        }

                        globText.StornoFormular = securityDialogResult;
                    }

                    break;

                case Word.documentsProcessorInterchange.Rechnungsformular.Warteliste:
                    // The waiting-list setting backed up here may already be WartelistenVorlage if
                    // the override flag was set above.
                    formularBackup = globText.WartelistenBestaetigung;
                    if (!string.IsNullOrEmpty(globText.WartelistenBestaetigung) &&
                        globText.WartelistenBestaetigung.Contains(";"))
                    {
                        using (var dialogForm = new DropDownDecision())
                        {
                            dialogForm.comboList =
                                getFormulare(globText.WartelistenBestaetigung);
                            dialogForm.loadForm();
                            if (dialogForm.ShowDialog(window) == DialogResult.OK)
                            {
                                securityDialogResult = dialogForm.selectedValue;
                            }
                            else
                            {
                                globText.interneKommunikationAbbruch = true;
                                return;
                            }
                        }

                        globText.WartelistenBestaetigung = securityDialogResult;
                    }

                    break;

                case Word.documentsProcessorInterchange.Rechnungsformular.AutoPDFAnhangAnschreiben:
                    // The automatic PDF cover-letter setting follows the same backup, choose and
                    // overwrite pattern as the other three kinds.
                    formularBackup = globText.AutoAnschreibenPDFAnhang;
                    if (!string.IsNullOrEmpty(globText.AutoAnschreibenPDFAnhang) &&
                        globText.AutoAnschreibenPDFAnhang.Contains(";"))
                    {
                        using (var dialogForm = new DropDownDecision())
                        {
                            dialogForm.comboList =
                                getFormulare(globText.AutoAnschreibenPDFAnhang);
                            dialogForm.loadForm();
                            if (dialogForm.ShowDialog(window) == DialogResult.OK)
                            {
                                securityDialogResult = dialogForm.selectedValue;
                            }
                            else
                            {
                                globText.interneKommunikationAbbruch = true;
                                return;
                            }
                        }

                        globText.AutoAnschreibenPDFAnhang = securityDialogResult;
                    }

                    break;
            }

            // The form caller is set to Teilnehmer before any create call runs.
            globText.formCaller = globaleWerteTextEditor.FormCaller.Teilnehmer;

            // Collects the document IDs to be queried in the send pass. It also stops the same
            // document from being queued twice.
            var docIDs = new List<int>();

            // The wait form is shown once before the creation passes.
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();

            // Each tariff entry gets its own document server. The create call for the formular
            // kind runs, and a mass-mail item is queued with the resulting document ID.
            foreach (var data in validateTarifeList)
            {
                // Visibility is checked on every pass, so progress reappears if the wait form was
                // closed while the previous entry was processed.
                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(
                    string.Format(TranslationStrings.TLS_Eintragwirdverarbeitet, data.RefToTeilnehmer.DisplayName));

                //document creation
                using (var parentRichEditDocumentServer = new RichEditDocumentServer())
                {
                    switch (formular)
                    {
                        case Word.documentsProcessorInterchange.Rechnungsformular.Anmeldebestätigung:
                            // For booking confirmations, createRechnungen reports success. A false
                            // result ends the whole run, and no mail is sent for any entry.
                            var versendeMailMitAnhangList = createRechnungen(
                                Word.documentsProcessorInterchange.Rechnungsformular.Anmeldebestätigung, data, false,
                                parentRichEditDocumentServer, window,
                                centralGeneratedDocuments.documentType.ConfirmationOfEnrollment);

                            if (!versendeMailMitAnhangList)
                                return;

                            break;
                        case Word.documentsProcessorInterchange.Rechnungsformular.Storno:
                            // A Storno document is only created when both the storno mail template
                            // and the storno template are configured. Otherwise the entry is
                            // skipped here.
                            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.eMailVersandvorlageStornoOderAbsageBestaetigung) &&
                                !string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.VorlageStornoOderAbsage))
                                createRechnungen(Word.documentsProcessorInterchange.Rechnungsformular.Storno, data, false,
                                    parentRichEditDocumentServer, window,
                                    centralGeneratedDocuments.documentType.CancellationOfEnrollment);

                            break;
                        case Word.documentsProcessorInterchange.Rechnungsformular.Warteliste:
                            createRechnungen(Word.documentsProcessorInterchange.Rechnungsformular.Warteliste, data, false,
                                parentRichEditDocumentServer, window,
                                centralGeneratedDocuments.documentType.WaitingListConfirmation);
                            break;
                        case Word.documentsProcessorInterchange.Rechnungsformular.AutoPDFAnhangAnschreiben:
                            // After createAutoPDFDocuments, the new document's ID is taken from
                            // globText.docIDZumLaden. The call must therefore leave the created
                            // record's key there.
                            createAutoPDFDocuments(
                                Word.documentsProcessorInterchange.Rechnungsformular.AutoPDFAnhangAnschreiben, data, false,
                                parentRichEditDocumentServer, window);
                            var mvDet = new massenVersandDatensaetze();
                            mvDet.tarifObject = data;
                            mvDet.docID = globText.docIDZumLaden;
                            MassenVersandList.Add(mvDet);
                            docIDs.Add(mvDet.docID);
                            break;
                    }

                    // Replaces the server's content with an empty document before the server is
                    // disposed.
                    parentRichEditDocumentServer.CreateNewDocument(false);

                    // Booking confirmations are queued by the entry's docIDBooking. Entries
                    // sharing one booking document are queued once, under the first entry. For
                    // example, two entries with docIDBooking 42 yield one mass-mail item. Under
                    // the outer condition only the Anmeldebestätigung case of the inner switch
                    // applies.
                    if (!docIDs.Contains(data.docIDBooking) &&
                        formular == Word.documentsProcessorInterchange.Rechnungsformular.Anmeldebestätigung)
                    {
                        docIDs.Add(data.docIDBooking);
                        var mvList = new massenVersandDatensaetze();
                        mvList.tarifObject = data;
                        switch (formular)
                        {
                            case Word.documentsProcessorInterchange.Rechnungsformular.Anmeldebestätigung:
                                mvList.docID = data.docIDBooking;
                                break;
                            case Word.documentsProcessorInterchange.Rechnungsformular.Storno:
                                if (!string.IsNullOrEmpty(
                                        publicProperties.Instance().PropertiesClass
                                            .eMailVersandvorlageStornoOderAbsageBestaetigung) &&
                                    !string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.VorlageStornoOderAbsage))
                                    mvList.docID = data.docIDStornoDoc;
                                break;
                            case Word.documentsProcessorInterchange.Rechnungsformular.Warteliste:
                                break;
                        }

                        MassenVersandList.Add(mvList);
                    }

                    // Storno items are queued by docIDStornoDoc with the same duplicate check. The
                    // item's docID is set only when both storno settings are non-empty; otherwise
                    // it keeps its default value.
                    if (!docIDs.Contains(data.docIDStornoDoc) &&
                        formular == Word.documentsProcessorInterchange.Rechnungsformular.Storno)
                    {
                        docIDs.Add(data.docIDStornoDoc);
                        var mvList = new massenVersandDatensaetze();
                        mvList.tarifObject = data;
                        switch (formular)
                        {
                            case Word.documentsProcessorInterchange.Rechnungsformular.Anmeldebestätigung:
                                mvList.docID = data.docIDBooking;
                                break;
                            case Word.documentsProcessorInterchange.Rechnungsformular.Storno:
                                if (!string.IsNullOrEmpty(
                                        publicProperties.Instance().PropertiesClass
                                            .eMailVersandvorlageStornoOderAbsageBestaetigung) &&
                                    !string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.VorlageStornoOderAbsage))
                                    mvList.docID = data.docIDStornoDoc;
                                break;
                            case Word.documentsProcessorInterchange.Rechnungsformular.Warteliste:
                                break;
                            case Word.documentsProcessorInterchange.Rechnungsformular.AutoPDFAnhangAnschreiben:
                                mvList.docID = data.docIDBooking;
                                break;
                        }

                        MassenVersandList.Add(mvList);
                    }
                }

                Application.DoEvents();
            }

            // The waiting-list pass works like the tariff pass. The queued item carries the
            // NMKurseTeilnehmer entry instead of a tariff object.
            foreach (var data in validateWLList)
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(
                    string.Format(TranslationStrings.TLS_Eintragwirdverarbeitet,
                        data.RefIDtblTeilnehmer.DisplayName));
                using (var parentRichEditDocumentServer = new RichEditDocumentServer())
                {
                    switch (formular)
                    {
                        // For waiting-list entries, the automatic PDF kind goes through
                        // createRechnungen without a document-type argument.
                        case Word.documentsProcessorInterchange.Rechnungsformular.AutoPDFAnhangAnschreiben:
                            createRechnungen(
                                Word.documentsProcessorInterchange.Rechnungsformular.AutoPDFAnhangAnschreiben, data, false,
                                parentRichEditDocumentServer, window);
                            break;
                        case Word.documentsProcessorInterchange.Rechnungsformular.Storno:
                            createRechnungen(Word.documentsProcessorInterchange.Rechnungsformular.Storno, data, false,
                                parentRichEditDocumentServer, window,
                                centralGeneratedDocuments.documentType.CancellationOfEnrollment);
                            break;
                        case Word.documentsProcessorInterchange.Rechnungsformular.Warteliste:
                            createRechnungen(Word.documentsProcessorInterchange.Rechnungsformular.Warteliste, data, false,
                                parentRichEditDocumentServer, window,
                                centralGeneratedDocuments.documentType.WaitingListConfirmation);
                            break;
                        // A waiting-list entry with a booking confirmation formular creates no
                        // document here and is not queued below.
                        default:
                            break;
                    }

                    parentRichEditDocumentServer.CreateNewDocument(false);

                    // The duplicate check uses the entry's own docID, but the ID added to docIDs,
                    // and so queried later, is globText.docIDZumLaden as left by the create call.
                    // For Warteliste the queued item still carries data.docID, so that ID is only
                    // found later if it is also in docIDs.
                    if (!docIDs.Contains(data.docID) && (
                            formular ==
                            Word.documentsProcessorInterchange.Rechnungsformular.Warteliste
                            || formular ==
                            Word.documentsProcessorInterchange.Rechnungsformular.AutoPDFAnhangAnschreiben ||
                            formular ==
                            Word.documentsProcessorInterchange.Rechnungsformular.Storno))
                    {
                        // The ID taken from globText.docIDZumLaden is the one the send pass
                        // queries for.
                        docIDs.Add(globText.docIDZumLaden);
                        var mvList = new massenVersandDatensaetze();
                        mvList.NMKurseTeilnehmer = data;
                        switch (formular)
                        {
                            case Word.documentsProcessorInterchange.Rechnungsformular.Storno:
                                mvList.docID = globText.docIDZumLaden;
                                break;
                            case Word.documentsProcessorInterchange.Rechnungsformular.AutoPDFAnhangAnschreiben:
                                mvList.docID = globText.docIDZumLaden;
                                break;
                            case Word.documentsProcessorInterchange.Rechnungsformular.Warteliste:
                                mvList.docID = data.docID;
                                break;
                        }

                        MassenVersandList.Add(mvList);
                    }
                }

                Application.DoEvents();
            }

            // The wait form is shown again before sending in case creation closed it.
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            // List change events are switched back on now that the list is complete.
            MassenVersandList.RaiseListChangedEvents = true;
            // Queries generated documents in the default session, the same session the entries
            // were reloaded in.
            XPQuery<centralGeneratedDocuments> documentListXpo = new XPQuery<centralGeneratedDocuments>(XpoDefault
                .Session);

            // The query is deferred. Each FirstOrDefault below runs it against the current docIDs,
            // restricted to the queued IDs.
            var documentListQueryable = from c in documentListXpo
                where
                    docIDs.Contains(c.centralStorageID)
                select c;

            // Each queued item is sent in turn. Within an item, the steps are: resolve course
            // attachments, load the stored document, optionally make a PDF, build the body, then
            // send or print.
            foreach (var dataE in MassenVersandList)
            {
                // Course pool documents are gathered only for booking confirmations of entries
                // linked to a course. In every other case the pool is cleared, so documents
                // gathered for an earlier item do not stay in it for this one.
                if (dataE.tarifObject != null && dataE.tarifObject.GuidIDFromCourse != null)
                {
                    if (Word.documentsProcessorInterchange.Rechnungsformular.Anmeldebestätigung == formular)
                    {
                        courseDocumentObserver(dataE.tarifObject.GuidIDFromCourse.GuidKursID,
                            globText.Anmeldebestaetigungsformular);
                        addDocsToMailAttachement();
                    }
                    else
                    {
                        dictPdfDocsFromKursPool.Clear();
                    }
                }
                else
                    dictPdfDocsFromKursPool.Clear();

                // Two servers are used. The parent server holds the stored document for PDF export
                // or printing, and the email server holds the mail body.
                using (var theParentRichEditDocumentServer = new RichEditDocumentServer())
                {
                    using (var theEMailRichEditDocumentServer = new RichEditDocumentServer())
                    {
                        // The item's stored document is looked up by its docID. A missing record
                        // leaves documentToSend null, which skips loading and PDF creation for
                        // this item.
                        var documentToSend = documentListQueryable.FirstOrDefault(t =>
                            t.centralStorageID == dataE.docID);
                        var sendeDateiName = string.Empty;
                        // Holds the PDF attachments created for this item, keyed by record ID and
                        // mapped to the temporary path. The paths are deleted at the end of the
                        // item.
                        dictPdfDocs.Clear();
                        if (documentToSend != null)
                        {
                            if (!splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.ShowWaitForm();

                            splashScreenManager1.SetWaitFormDescription(
                                TranslationStrings.TLS_SendenBestaetigung + documentToSend.RefTotblTeilnehmerGD
                                    .DisplayName);
                            // The formatter's binder admits only MemoryStream, so the stored
                            // payload must be a serialized MemoryStream.
                            IFormatter formatter = new BinaryFormatter { Binder = new MemoryStreamOnlyBinder() };
                            // Stored bytes are a compressed, binary-serialized MemoryStream. They
                            // are decompressed first and then deserialized back into the document
                            // stream.
                            using (var stream = new MemoryStream(documentToSend.doc))
                            {
                                using (var stream2 =
                                       (MemoryStream) formatter.Deserialize(
                                           new MemoryStream(HelperClassStreamHelper.Decompress(stream))))
                                {
                                    // A copy of the document is written under the application's
                                    // "documents" folder with the record's DocName, and deleted
                                    // again once loaded.
                                    var output = Path.Combine(
                                        Path.Combine(streamHelper.AssemblyDirectory, "documents"),
                                        documentToSend.DocName);
                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream(stream2, output);
                                    stream2.Position = 0;
                                    // The send name is DocName with every occurrence of docExt
                                    // removed. For example, "Invoice.docx" with ".docx" becomes
                                    // "Invoice".
                                    sendeDateiName = documentToSend.DocName.Replace(documentToSend.docExt, "");


                                    // The document is loaded as OpenXml whatever docExt says.
                                    theParentRichEditDocumentServer.LoadDocument(stream2,
                                        DocumentFormat.OpenXml);
                                    try
                                    {
                                        // Waits 550 ms before deleting the temporary copy. Any
                                        // delete failure is swallowed, so the file may be left
                                        // behind.
                                        Thread.Sleep(550);
                                        File.Delete(output);
                                    }
                                    catch (Exception efe)
                                    {
                                    }

                                    // PDF export is retried until both the saved file and the
                                    // in-memory PDF report content. Tracing the counter: failures
                                    // move it from 0 to 1, 2 and 3. Once it is 3, the next export
                                    // ends the loop whatever its result, so at most four exports
                                    // run. The check after the loop treats a counter of 3 as
                                    // failure.
                                    var tryToGeneratePdfMailAttachement = 0;
                                    var finalPdfFileName = string.Empty;
                                    MemoryStream memoryStreamPdf = null;
                                    while (true)
                                    {
                                        if (PropertiesClass.nutzePDFAnhangFuerRechnungsversand ==
                                            CProperties.boolVal.Ja)
                                        {
                                            var pdfFileName =
                                                Path.Combine(
                                                    Path.Combine(streamHelper.AssemblyDirectory, "documents"),
                                                    documentToSend.DocName.Replace(documentToSend.docExt, ".pdf"));
                                            // The target path is passed through Umlaute() before
                                            // it is used for both the file and the later record.
                                            finalPdfFileName = pdfFileName.Umlaute();
                                            memoryStreamPdf = new MemoryStream();
                                            stream2.Position = 0;
                                            // The PDF is rendered from the document loaded into
                                            // the parent server, not from the raw stream.
                                            theParentRichEditDocumentServer.ExportToPdf(memoryStreamPdf);
                                            memoryStreamPdf.Position = 0;
                                            SaveStreamToFile(finalPdfFileName, memoryStreamPdf);
                                            var sendeHatInhalt =
                                                DocumentExtensions.PdfHasContent(finalPdfFileName);
                                            var sendeHatInhalt2 = DocumentExtensions.PdfHasContent(memoryStreamPdf);
                                            if (sendeHatInhalt2 && sendeHatInhalt ||
                                                tryToGeneratePdfMailAttachement >= 3)
                                                break;

                                            tryToGeneratePdfMailAttachement++;
                                        }
                                        else
                                            break;
                                    }

                                    if (PropertiesClass.nutzePDFAnhangFuerRechnungsversand ==
                                        CProperties.boolVal.Ja)
                                    {
                                        // After the retries are exhausted, the user is told which
                                        // participant's PDF failed. The name comes from the tariff
                                        // entry or, failing that, the waiting-list entry. The
                                        // return ends the whole run, so later items are neither
                                        // sent nor printed, and the templates are not written
                                        // back.
                                        if (tryToGeneratePdfMailAttachement >= 3)
                                        {
                                            XtraMessageBox.Show(string.Format(
                                                    TranslationStrings.TLS_VersandPDFFehler,
                                                    (dataE.tarifObject != null
                                                        ? dataE.tarifObject.RefToTeilnehmer
                                                        : dataE.NMKurseTeilnehmer.RefIDtblTeilnehmer).DisplayNameFullTitelsReverse),
                                                TranslationStrings.TLS_Abbruch);
                                            return;
                                        }

                                        //create DB document
                                        var newDbRecord2 = new centralGeneratedDocuments();
                                        var openFileInfo =
                                            new FileInfo(finalPdfFileName);
                                        // The in-memory PDF is released before the saved file is
                                        // read back into the record.
                                        memoryStreamPdf.Close();
                                        memoryStreamPdf.Dispose();
                                        newDbRecord2.topic = openFileInfo.Name;
                                        newDbRecord2.DocName = openFileInfo.Name;
                                        newDbRecord2.docExt = openFileInfo.Extension;
                                        newDbRecord2.DocumentType = documentToSend.DocumentType;
                                        using (var pdfMemory =
                                               HelperClassStreamHelper.CreateMemoryStream(finalPdfFileName))
                                        {
                                            // The record's bytes are built from the file on disk,
                                            // compressed by the same helper family that
                                            // decompresses stored documents.
                                            newDbRecord2.doc = HelperClassStreamHelper.convertToCompressedByte(
                                                pdfMemory);
                                            pdfMemory.Close();
                                            pdfMemory.Dispose();
                                        }

                                        newDbRecord2.RefTotblTeilnehmerGD =
                                        documentToSend.RefTotblTeilnehmerGD;
                                        newDbRecord2.docDate = DateTime.Today;
                                        // The record's creator is the currently logged-in user.
                                        newDbRecord2.Creator = Datenbank.Login.frm_login.Instance().User;

                                        newDbRecord2.isAttachment = true;
                                        newDbRecord2.isAttachedToDocId =
                                            documentToSend.centralStorageID;
                                        newDbRecord2.Save();

                                        // The record's centralStorageID, read after Save, keys the
                                        // attachment, and its temporary path is deleted after
                                        // sending.
                                        dictPdfDocs.Add(newDbRecord2.centralStorageID, finalPdfFileName);
                                    }
                                    stream2.Close();
                                    stream2.Dispose();
                                }

                                stream.Close();
                                stream.Dispose();
                            }
                        }

                        // Filled from data.mailingList once the document's participant is known.
                        // It stays empty when no address was stored.
                        var contactMail = string.Empty;

                        // Despite its name, this ends up holding the HTML rendering of the mail
                        // body, which is passed to Send.
                        var rtfDocument = string.Empty;
                        // In PDF mode the mail body comes from a separate mail template created
                        // per item, and the document itself travels as the PDF attachment.
                        // Otherwise the body is built from the stored document's own content.
                        if (PropertiesClass.nutzePDFAnhangFuerRechnungsversand == CProperties.boolVal.Ja)
                        {
                            switch (formular)
                            {
                                case Word.documentsProcessorInterchange.Rechnungsformular.Anmeldebestätigung:
                                case Word.documentsProcessorInterchange.Rechnungsformular.Warteliste:
                                    // Booking and waiting-list confirmations share the same mail
                                    // template setting. The tariff object is used for bookings and
                                    // the waiting-list entry for Warteliste.
                                    if (!string.IsNullOrEmpty(PropertiesClass.VorlageEMailAnmeldebestaetigung))
                                    {
                                        if (formular !=
                                            Word.documentsProcessorInterchange.Rechnungsformular.Warteliste)
                                            createDocument(
                                                Word.documentsProcessorInterchange.Rechnungsformular.AnmeldebestätigungEMail,
                                                dataE.tarifObject, false, false,
                                                theEMailRichEditDocumentServer, window,
                                                centralGeneratedDocuments.documentType.ConfirmationOfEnrollmentEMail);
                                        else
                                            createDocument(
                                                Word.documentsProcessorInterchange.Rechnungsformular.AnmeldebestätigungEMail,
                                                dataE.NMKurseTeilnehmer, false, false,
                                                theEMailRichEditDocumentServer, window,
                                                centralGeneratedDocuments.documentType.ConfirmationOfEnrollmentEMail);
                                        // The mail template just created is found through the key
                                        // createDocument left in globText.docIDZumLaden.
                                        var rtfRecord =
                                            XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(
                                                globText.docIDZumLaden);
                                        IFormatter formatter = new BinaryFormatter { Binder = new MemoryStreamOnlyBinder() };
                                        using (var stream = new MemoryStream(rtfRecord.doc))
                                        {
                                            using (var stream2 =
                                                   (MemoryStream) formatter.Deserialize(
                                                       new MemoryStream(
                                                           HelperClassStreamHelper.Decompress(stream))))
                                            {
                                                var output = Path.Combine(
                                                    Path.Combine(streamHelper.AssemblyDirectory, "documents"),
                                                    rtfRecord.DocName);
                                                HelperClassStreamHelper.ConvertMemoryStreamToFileStream(stream2,
                                                    output);
                                                stream2.Position = 0;


                                                theEMailRichEditDocumentServer.LoadDocument(stream2,
                                                    DocumentFormat.OpenXml);
                                                try
                                                {
                                                    Thread.Sleep(550);
                                                    File.Delete(output);
                                                }
                                                catch (Exception efe)
                                                {
                                                }

                                                stream2.Close();
                                                stream2.Dispose();
                                            }

                                            stream.Close();
                                            stream.Dispose();
                                        }

                                        // The header's RTF is captured before its fields are
                                        // updated, so the text moved into the body is the header
                                        // as stored.
                                        var section = theEMailRichEditDocumentServer.Document.Sections[0];
                                        var subDocument = section.BeginUpdateHeader();
                                        var rtfui = subDocument.GetRtfText(subDocument.Range);
                                        subDocument.Fields.Update();
                                        section.EndUpdateHeader(subDocument);


                                        // The footer is captured the same way, before its fields
                                        // are updated.
                                        var section1 = theEMailRichEditDocumentServer.Document.Sections[0];
                                        var subDocument1 = section1.BeginUpdateFooter();
                                        var rtfui1 = subDocument1.GetRtfText(subDocument1.Range);
                                        subDocument1.Fields.Update();
                                        section1.EndUpdateFooter(subDocument1);

                                        //create the eMail
                                        theEMailRichEditDocumentServer.BeginUpdate();


                                        // Insert order matters. The text " " plus a newline goes
                                        // in at the start, then the header RTF is inserted at the
                                        // start ahead of it, then the footer is appended. The
                                        // result is header, line break, body, footer, since a mail
                                        // body has no page header or footer.
                                        var replaceWith = " " + Environment.NewLine;

                                        theEMailRichEditDocumentServer.Document.InsertText(
                                            theEMailRichEditDocumentServer.Document.Range.Start,
                                            replaceWith);
                                        theEMailRichEditDocumentServer.Document.InsertRtfText(
                                            theEMailRichEditDocumentServer.Document.Range.Start,
                                            rtfui);
                                        theEMailRichEditDocumentServer.Document.AppendRtfText(rtfui1);
                                        theEMailRichEditDocumentServer.EndUpdate();
                                    }

                                    break;
                                case Word.documentsProcessorInterchange.Rechnungsformular.Storno:
                                    // Storno mail creation needs only one of the two storno
                                    // settings, whereas document creation above needed both.
                                    if (!string.IsNullOrEmpty(PropertiesClass.VorlageStornoOderAbsage) ||
                                        !string.IsNullOrEmpty(PropertiesClass
                                            .eMailVersandvorlageStornoOderAbsageBestaetigung))
                                    {
                                        // The StornoEMail template is filled from the tariff entry
                                        // when there is one, otherwise from the waiting-list
                                        // entry.
                                        if (dataE.tarifObject != null)
                                            createDocument(
                                                Word.documentsProcessorInterchange.Rechnungsformular.StornoEMail,
                                                dataE.tarifObject, false, false,
                                                theEMailRichEditDocumentServer, window,
                                                centralGeneratedDocuments.documentType.ConfirmationOfEnrollmentEMail);
                                        else
                                            createDocument(
                                                Word.documentsProcessorInterchange.Rechnungsformular.StornoEMail,
                                                dataE.NMKurseTeilnehmer, false, false,
                                                theEMailRichEditDocumentServer, window,
                                                centralGeneratedDocuments.documentType.ConfirmationOfEnrollmentEMail);
                                        var rtfRecord =
                                            XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(
                                                globText.docIDZumLaden);

                                        // With no storno template but a mail template configured,
                                        // the mail record itself becomes the document to send, and
                                        // the item's docID is repointed to it. This lets the send
                                        // step run even though no stored document was found
                                        // earlier.
                                        if (string.IsNullOrEmpty(PropertiesClass.VorlageStornoOderAbsage) &&
                                            !string.IsNullOrEmpty(PropertiesClass
                                                .eMailVersandvorlageStornoOderAbsageBestaetigung))
                                        {
                                            documentToSend = rtfRecord;
                                            dataE.docID = documentToSend.centralStorageID;
                                        }

                                        IFormatter formatter = new BinaryFormatter { Binder = new MemoryStreamOnlyBinder() };
                                        using (var stream = new MemoryStream(rtfRecord.doc))
                                        {
                                            using (var stream2 =
                                                   (MemoryStream) formatter.Deserialize(
                                                       new MemoryStream(
                                                           HelperClassStreamHelper.Decompress(stream))))
                                            {
                                                var output = Path.Combine(
                                                    Path.Combine(streamHelper.AssemblyDirectory, "documents"),
                                                    rtfRecord.DocName);
                                                HelperClassStreamHelper.ConvertMemoryStreamToFileStream(stream2,
                                                    output);
                                                stream2.Position = 0;


                                                // The storno mail record is loaded into the email
                                                // server the same way as the booking mail template.
                                                theEMailRichEditDocumentServer.LoadDocument(stream2,
                                                    DocumentFormat.OpenXml);
                                                try
                                                {
                                                    Thread.Sleep(550);
                                                    File.Delete(output);
                                                }
                                                catch (Exception efe)
                                                {
                                                }

                                                stream2.Close();
                                                stream2.Dispose();
                                            }

                                            stream.Close();
                                            stream.Dispose();
                                        }

                                        // Header and footer are moved into the body exactly as in
                                        // the booking case, yielding header, line break, body,
                                        // footer.
                                        var section = theEMailRichEditDocumentServer.Document.Sections[0];
                                        var subDocument = section.BeginUpdateHeader();
                                        var rtfui = subDocument.GetRtfText(subDocument.Range);
                                        subDocument.Fields.Update();
                                        section.EndUpdateHeader(subDocument);


                                        var section1 = theEMailRichEditDocumentServer.Document.Sections[0];
                                        var subDocument1 = section1.BeginUpdateFooter();
                                        var rtfui1 = subDocument1.GetRtfText(subDocument1.Range);
                                        subDocument1.Fields.Update();
                                        section1.EndUpdateFooter(subDocument1);

                                        //create the eMail
                                        theEMailRichEditDocumentServer.BeginUpdate();


                                        var replaceWith = " " + Environment.NewLine;

                                        theEMailRichEditDocumentServer.Document.InsertText(
                                            theEMailRichEditDocumentServer.Document.Range.Start,
                                            replaceWith);
                                        theEMailRichEditDocumentServer.Document.InsertRtfText(
                                            theEMailRichEditDocumentServer.Document.Range.Start,
                                            rtfui);
                                        theEMailRichEditDocumentServer.Document.AppendRtfText(rtfui1);
                                        theEMailRichEditDocumentServer.EndUpdate();
                                    }

                                    break;
                                case Word.documentsProcessorInterchange.Rechnungsformular.AutoPDFAnhangAnschreiben:
                                    // The automatic PDF cover letter uses its own mail template
                                    // setting. It is filled from the waiting-list entry when the
                                    // item has one, otherwise from the tariff entry.
                                    if (!string.IsNullOrEmpty(PropertiesClass.eMAilAnschreibenAutoPDFAnhang))
                                    {
                                        if (formular !=
                                            Word.documentsProcessorInterchange.Rechnungsformular.Warteliste)
                                        {
                                            if (formular ==
                                                Word.documentsProcessorInterchange.Rechnungsformular
                                                    .AutoPDFAnhangAnschreiben && dataE.NMKurseTeilnehmer != null)
                                                createDocument(
                                                    Word.documentsProcessorInterchange.Rechnungsformular
                                                        .AutoPDFAnhangAnschreibenEMail, dataE.NMKurseTeilnehmer, false,
                                                    false,
                                                    theEMailRichEditDocumentServer, window,
                                                    centralGeneratedDocuments.documentType.ConfirmationOfEnrollmentEMail);
                                            else
                                                createDocument(
                                                    Word.documentsProcessorInterchange.Rechnungsformular
                                                        .AutoPDFAnhangAnschreibenEMail, dataE.tarifObject, false,
                                                    false,
                                                    theEMailRichEditDocumentServer, window,
                                                    centralGeneratedDocuments.documentType.ConfirmationOfEnrollmentEMail);
                                        }
                                        else
                                            createDocument(
                                                Word.documentsProcessorInterchange.Rechnungsformular
                                                    .AnmeldebestätigungEMail, dataE.NMKurseTeilnehmer, false, false,
                                                theEMailRichEditDocumentServer, window,
                                                centralGeneratedDocuments.documentType.ConfirmationOfEnrollmentEMail);
                                        // The cover letter record is again found through the key
                                        // left in globText.docIDZumLaden.
                                        var rtfRecord =
                                            XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(
                                                globText.docIDZumLaden);
                                        IFormatter formatter = new BinaryFormatter { Binder = new MemoryStreamOnlyBinder() };
                                        using (var stream = new MemoryStream(rtfRecord.doc))
                                        {
                                            using (var stream2 =
                                                   (MemoryStream) formatter.Deserialize(
                                                       new MemoryStream(
                                                           HelperClassStreamHelper.Decompress(stream))))
                                            {
                                                var output = Path.Combine(
                                                    Path.Combine(streamHelper.AssemblyDirectory, "documents"),
                                                    rtfRecord.DocName);
                                                HelperClassStreamHelper.ConvertMemoryStreamToFileStream(stream2,
                                                    output);
                                                stream2.Position = 0;

                                                theEMailRichEditDocumentServer.LoadDocument(stream2,
                                                    DocumentFormat.OpenXml);
                                                try
                                                {
                                                    // Unlike the other template loads, the temporary
                                                    // copy is deleted here without the 550 ms wait, and
                                                    // a failure is swallowed.
                                                    File.Delete(output);
                                                }
                                                catch (Exception efe)
                                                {
                                                }

                                                stream2.Close();
                                                stream2.Dispose();
                                            }

                                            stream.Close();
                                            stream.Dispose();
                                        }

                                        // Header and footer are moved into the body exactly as in
                                        // the other cases.
                                        var section = theEMailRichEditDocumentServer.Document.Sections[0];
                                        var subDocument = section.BeginUpdateHeader();
                                        var rtfui = subDocument.GetRtfText(subDocument.Range);
                                        subDocument.Fields.Update();
                                        section.EndUpdateHeader(subDocument);


                                        var section1 = theEMailRichEditDocumentServer.Document.Sections[0];
                                        var subDocument1 = section1.BeginUpdateFooter();
                                        var rtfui1 = subDocument1.GetRtfText(subDocument1.Range);
                                        subDocument1.Fields.Update();
                                        section1.EndUpdateFooter(subDocument1);

                                        //create the eMail
                                        theEMailRichEditDocumentServer.BeginUpdate();


                                        var replaceWith = " " + Environment.NewLine;

                                        theEMailRichEditDocumentServer.Document.InsertText(
                                            theEMailRichEditDocumentServer.Document.Range.Start,
                                            replaceWith);
                                        theEMailRichEditDocumentServer.Document.InsertRtfText(
                                            theEMailRichEditDocumentServer.Document.Range.Start,
                                            rtfui);
                                        theEMailRichEditDocumentServer.Document.AppendRtfText(rtfui1);
                                        theEMailRichEditDocumentServer.EndUpdate();
                                    }

                                    break;
                            }

                            // The finished mail body is rendered to HTML over the whole document
                            // range.
                            rtfDocument = theEMailRichEditDocumentServer.Document.GetHtmlText(
                                theEMailRichEditDocumentServer.Document.Range, null);
                        }
                        else
                        {
                            // In non-PDF mode a RichEditControl takes the parent document's RTF,
                            // and its header and footer are moved into the body in the same order
                            // as above. When no stored document was found, the parent server is
                            // empty and so is the resulting body.
                            var doc = new RichEditControl();
                            doc.RtfText = theParentRichEditDocumentServer.RtfText;
                            var section = doc.Document.Sections[0];
                            var subDocument = section.BeginUpdateHeader();
                            var rtfui = subDocument.GetRtfText(subDocument.Range);
                            subDocument.Fields.Update();
                            section.EndUpdateHeader(subDocument);


                            var section1 = doc.Document.Sections[0];
                            var subDocument1 = section1.BeginUpdateFooter();
                            var rtfui1 = subDocument1.GetRtfText(subDocument1.Range);
                            subDocument1.Fields.Update();
                            section1.EndUpdateFooter(subDocument1);

                            //create the eMail
                            doc.BeginUpdate();


                            var replaceWith = " " + Environment.NewLine;

                            doc.Document.InsertText(doc.Document.Range.Start, replaceWith);
                            doc.Document.InsertRtfText(doc.Document.Range.Start, rtfui);
                            doc.Document.AppendRtfText(rtfui1);
                            // The control is updated before the batch edit ends, so the inserted
                            // header and footer are applied before the HTML is read.
                            doc.Update();
                            doc.EndUpdate();

                            // The body is rendered to HTML for rtfDocument.
                            rtfDocument = doc.Document.GetHtmlText(doc.Document.Range, null);
                            // The finished RTF is copied into the email server, the object Send
                            // receives, so both modes hand the body over the same way.
                            theEMailRichEditDocumentServer.RtfText = doc.RtfText;
                        }


                        // Nothing is sent or printed for an item whose document could not be
                        // found, unless the Storno branch substituted the mail record.
                        if (documentToSend != null)
                        {
                            // The recipient is looked up by the document's participant, which is
                            // the key the address-gathering pass used.
                            if (data.mailingList.ContainsKey(documentToSend.RefTotblTeilnehmerGD))
                                contactMail = data.mailingList[documentToSend.RefTotblTeilnehmerGD];
                            // Without an address, the stored document is fetched again, loaded
                            // into the parent server and printed instead of mailed. The temporary
                            // copy is deleted without a wait, and errors are swallowed.
                            if (string.IsNullOrEmpty(contactMail))
                            {
                                var documentToSendStream =
                                    documentListQueryable.FirstOrDefault(t => t.centralStorageID == dataE.docID);
                                if (documentToSendStream != null)
                                {
                                    if (!splashScreenManager1.IsSplashFormVisible)
                                        splashScreenManager1.ShowWaitForm();

                                    splashScreenManager1.SetWaitFormDescription(
                                        TranslationStrings.TLS_SendenBestaetigung + documentToSendStream
                                            .RefTotblTeilnehmerGD.DisplayName);
                                    IFormatter formatter = new BinaryFormatter { Binder = new MemoryStreamOnlyBinder() };
                                    using (var stream = new MemoryStream(documentToSendStream.doc))
                                    {
                                        using (var stream2 =
                                               (MemoryStream) formatter.Deserialize(
                                                   new MemoryStream(HelperClassStreamHelper.Decompress(stream))))
                                        {
                                            var output = Path.Combine(
                                                Path.Combine(streamHelper.AssemblyDirectory, "documents"),
                                                documentToSendStream.DocName);
                                            HelperClassStreamHelper.ConvertMemoryStreamToFileStream(stream2, output);
                                            stream2.Position = 0;
                                            sendeDateiName = documentToSendStream.DocName.Replace(documentToSendStream.docExt, "");


                                            theParentRichEditDocumentServer.LoadDocument(stream2,
                                                DocumentFormat.OpenXml);
                                            theParentRichEditDocumentServer.Print();
                                            try
                                            {
                                                File.Delete(output);
                                            }
                                            catch (Exception ff)
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The attachment usage setting decides whether vCalendar data is
                                // built from the participant record alone or together with the
                                // main timeline record. When the timeline record is null, the
                                // participant-only form is used.
                                FileSelector.Instance().SetAttachmentUsage();
                                switch (FileSelector.Instance().AttachmentUsage)
                                {
                                    case FileSelector.vCardAttachment.TeilnehmerDaten:
                                        FileSelector.Instance().CreateVCalendarData(globText.TeilnehmerRecord);
                                        break;
                                    case FileSelector.vCardAttachment.TeilnehmerDatenMitKursdaten:
                                        if (globText.MainTimelineRecord != null)
                                            FileSelector.Instance().CreateVCalendarData(globText.MainTimelineRecord,
                                                globText.TeilnehmerRecord);
                                        else
                                            FileSelector.Instance().CreateVCalendarData(globText.TeilnehmerRecord);
                                        break;
                                }
                                // The send name is empty only when the document was substituted in
                                // the Storno branch. It is then built from that record, with a
                                // Storno prefix. For example, a DocName of "X.docx" gives
                                // "Stornobestätigung X".
                                if (string.IsNullOrEmpty(sendeDateiName))
                                {
                                    sendeDateiName = documentToSend.DocName.Replace(documentToSend.docExt, "");
                                    if (formular == Word.documentsProcessorInterchange.Rechnungsformular.Storno)
                                        sendeDateiName = "Stornobestätigung " + sendeDateiName;
                                }

                                // A mail is sent only when the body has text. It goes from the
                                // global mail account to the trimmed address, with the body as
                                // both HTML and the email server's document.
                                if (!string.IsNullOrEmpty(theEMailRichEditDocumentServer.Text))
                                    Send(globaleWerte.Instance().MailAccount.UserName, globaleWerte.Instance().MailAccount.DisplayName,
                                        contactMail.Trim(),
                                        sendeDateiName, rtfDocument, theEMailRichEditDocumentServer,
                                        properties, window);
                            }
                        }

                        // Writes the current participant record's display name to the console.
                        Console.WriteLine(globText.TeilnehmerRecord.DisplayName);

                        // Removes the temporary PDF files for this item. Their database records
                        // stay. Files that cannot be deleted are left without notice.
                        foreach (var pdfDoc in dictPdfDocs)
                        {
                            var openpdfFileInfo = new FileInfo(pdfDoc.Value);
                            if (openpdfFileInfo.Exists)
                                try
                                {
                                    openpdfFileInfo.Delete();
                                }
                                catch
                                {
                                }
                        }

                        // Removes the temporary vCalendar files named in the file selector's
                        // attachment dictionary, again ignoring delete failures.
                        foreach (var vCalAttachment in FileSelector.Instance().dictVCalenderAttachment)
                        {
                            var openpdfFileInfo = new FileInfo(vCalAttachment.Value);
                            if (openpdfFileInfo.Exists)
                                try
                                {
                                    openpdfFileInfo.Delete();
                                }
                                catch
                                {
                                }
                        }

                        theParentRichEditDocumentServer.Dispose();
                        theEMailRichEditDocumentServer.Dispose();
                    }
                }
            }

            // The wait form is closed only on the path that reaches the end. The early returns
            // above leave it as it was.
            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();

            // Writes back the template setting saved before the dialog, so a choice made for this
            // run does not persist. For other formular values nothing is restored.
            switch (formular)
            {
                case Word.documentsProcessorInterchange.Rechnungsformular.Anmeldebestätigung:
                    globText.Anmeldebestaetigungsformular = formularBackup;
                    break;

                case Word.documentsProcessorInterchange.Rechnungsformular.Storno:
                    globText.StornoFormular = formularBackup;
                    break;

                case Word.documentsProcessorInterchange.Rechnungsformular.Warteliste:
                    globText.WartelistenBestaetigung = formularBackup;
                    break;

                case Word.documentsProcessorInterchange.Rechnungsformular.AutoPDFAnhangAnschreiben:
                    globText.AutoAnschreibenPDFAnhang = formularBackup;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Binder for the stored-document formatter. Only the MemoryStream type name is accepted.
        /// Any other type throws SerializationException, which is not caught in the send pass and
        /// so leaves the method.
        /// </summary>
        private sealed class MemoryStreamOnlyBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The match is on the type's full name only; the assembly name is not checked.
                if (typeName == typeof(MemoryStream).FullName)
                    return typeof(MemoryStream);
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }
    }
}
