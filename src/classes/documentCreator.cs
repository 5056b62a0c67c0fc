/*
 * Creates registration confirmations for a list of tariff bookings and sends each one by e-mail.
 * First it reloads every booking and collects a valid address per participant in data.mailingList.
 * If any participant has no usable address, it names them and stops before any document is made.
 * Next, createCertificate builds and stores one confirmation per booking and queues its document
 * id in MassenVersandList. A second loop then loads each queued document from the database, can
 * add a PDF copy as an attachment record, builds an HTML body and sends the mail (or prints when
 * no address is found). The run uses shared static state: PropertiesClass, splashScreenManager1,
 * MassenVersandList, dictPdfDocs and the globText settings, whose template choice is restored at
 * the end.
 */
using KursOrganizer;
using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using K3Daten;
using DevExpress.Xpo;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Datenbank.Login;
using System.IO;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using MITETOR.helperForms;
using MITETOR.Word;
using System.Runtime.Serialization;
using static K3Daten.globaleWerteTextEditor;
using DevExpress.XtraReports.UI;
using static MITETOR.Word.documentsProcessorInterchange;
using static K3Daten.centralGeneratedDocuments;
using static MITETOR.Word.documentsProcessorInterchange.Rechnungsformular;
using DevExpress.Spreadsheet;
using K3ReportManager;
using DevExpress.XtraPrinting;
using System.Reflection.Emit;
using DevExpress.XtraEditors.Controls;
using static K3Daten.globaleWerte;
using K3Daten.Data;
using K3FileExchange;
using System.Threading;
using static DevExpress.XtraPrinting.BrickExporter;
using DevExpress.XtraGrid.Columns;
using System.IO.Compression;
using System.ServiceModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;

namespace MITETOR.classes
{
    public partial class documentCreator
    {
        /// <summary>
        /// Set at the start of every createCertificateAndEMail call. The sending loop reads its
        /// PDF-attachment switch and e-mail template from here.
        /// </summary>
        public static CProperties PropertiesClass;
        /// <summary>
        /// Wait form taken from the caller. It is shown again before each long step if it is not
        /// visible, and closed only after all mails are done.
        /// </summary>
        public static SplashScreenManager splashScreenManager1 = null;

        /// <summary>
        /// Waiting-list template text. When OverwriteWartelistenVorlage is true, it is copied into
        /// globText.WartelistenBestaetigung at the start of each run.
        /// </summary>
        static string wartelistenVorlage;
        static bool overwriteWartelistenVorlage = false;
        public static bool OverwriteWartelistenVorlage
        {
            get { return overwriteWartelistenVorlage; }
            set { overwriteWartelistenVorlage = value; }
        }
        public static string WartelistenVorlage
        {
            get { return wartelistenVorlage; }
            set { wartelistenVorlage = value; }
        }

#pragma warning restore  IDISP004,IDISP008

        /// <summary>
        /// Only the reglog_bestätigung form creates and queues documents here, because both the
        /// creation switch and the queuing condition test for it. window is the owner of every
        /// dialog and message box shown. skipLoadingProps lets a caller that has already loaded the
        /// text-editor settings skip setPropsTextEdit.
        /// </summary>
        public static void createCertificateAndEMail(List<tblTarifeTeilnehmer> dataList, SplashScreenManager splash, CProperties properties, MITETOR.Word.documentsProcessorInterchange.Rechnungsformular formular, IWin32Window window, bool skipLoadingProps, List<tblNMKurseTeilnehmer> dataListWL = null)
        {
            List<Int32> docIDs;
            PropertiesClass = properties;
            splashScreenManager1 = splash;
            // List-changed events are switched off while the queue is cleared and refilled, and
            // switched back on after all bookings are queued. This way bound views refresh once
            // rather than once per item.
            MassenVersandList.RaiseListChangedEvents = false;
            MassenVersandList.Clear();
            if (!skipLoadingProps) CHelperClasses.setPropsTextEdit();
            // The override must be in place before any document is generated, because the
            // generation reads the template from globText.
            if (OverwriteWartelistenVorlage) globText.WartelistenBestaetigung = wartelistenVorlage;
            List<int> idCertsMail = new List<int>();
            List<tblTeilnehmer> lstTeilnehmerFlt = new List<tblTeilnehmer>();
            List<tblTarifeTeilnehmer> lstTeli = new List<tblTarifeTeilnehmer>();
            List<tblNMKurseTeilnehmer> lstWli = new List<tblNMKurseTeilnehmer>();
            foreach (tblTarifeTeilnehmer tarif in dataList)
            {
                // The booking is reloaded from the session so names and addresses come from the
                // database rather than from a cached object.
                DevExpress.Xpo.XpoDefault.Session.Reload(tarif);
                lstTeli.Add(tarif);
                // mailingList is keyed by participant and is not cleared in this method. The
                // ContainsKey check stops a second booking of the same participant from adding a
                // duplicate key. An address that Validator.EmailIsValid rejects is never added.
                if (!(data.mailingList.ContainsKey(tarif.RefToTeilnehmer)) && !string.IsNullOrEmpty(tarif.RefToTeilnehmer.getEMail))
                {
                    if (Validator.EmailIsValid(tarif.RefToTeilnehmer.getEMail))
                        data.mailingList.Add(tarif.RefToTeilnehmer, tarif.RefToTeilnehmer.getEMail);
                }
                // A participant still without an entry, whether the address is empty or invalid,
                // is collected for the error message below.
                if (!(data.mailingList.ContainsKey(tarif.RefToTeilnehmer)))
                {
                    lstTeilnehmerFlt.Add(tarif.RefToTeilnehmer);
                }
            }

            // For example, if one of five participants lacks an address, the user sees that one
            // name and the method returns. No confirmation is generated for the other four either.
            if (lstTeilnehmerFlt.Count > 0)
            {
                string strNoAddress = $"Bitte tragen Sie bei folgenden Kontakten die eMail Adressen nach:{Environment.NewLine}";
                foreach (tblTeilnehmer flt in lstTeilnehmerFlt)
                {
                    strNoAddress += flt.DisplayName + Environment.NewLine;
                }
                strNoAddress += "Die Dokumenterstellung wurde gestoppt";
                XtraMessageBox.Show(strNoAddress);
                return;
            }
            else
            {
                lstTeilnehmerFlt.Clear();
            }

            string defAnmeldeformular = string.Empty;
            string formularAnmeldung = string.Empty;
            documentType docType = documentType.none;
            // The abort flag is reset here and set only when the user cancels the template choice.
            // A caller can read it after the method returns to tell a cancel from a normal end.
            globText.interneKommunikationAbbruch = false;

            switch (formular)
            {
                case Rechnungsformular.reglog_bestätigung:
                    defAnmeldeformular = globText.Anmeldebestaetigungsformular;
                    // A semicolon in the stored value means several templates are configured, so
                    // the user must pick one. Without a semicolon the stored template is used as
                    // it stands.
                    if (!string.IsNullOrEmpty(globText.Anmeldebestaetigungsformular) && globText.Anmeldebestaetigungsformular.Contains(";"))
                    {
                        using (MITETOR.helperForms.DropDownDecision dld = new MITETOR.helperForms.DropDownDecision())
                        {
                            dld.comboList = getFormulare(globText.Anmeldebestaetigungsformular);
                            dld.loadForm();
                            if (dld.ShowDialog(window) == DialogResult.OK)
                            {
                                formularAnmeldung = dld.selectedValue;
                            }
                            else
                            {
                                // Cancelling the choice ends the run before anything is created;
                                // the flag records the cancel.
                                globText.interneKommunikationAbbruch = true;
                                return;
                            }
                        }
                        // The chosen template temporarily replaces the list in globText, because
                        // createCertificate reads its template from there. defAnmeldeformular
                        // keeps the original so it can be restored at the end.
                        globText.Anmeldebestaetigungsformular = formularAnmeldung;
                    }
                    docType = documentType.bestaetigungAnmeldung;
                    break;
            }
            // Marks the text-editor state as driven by this creator before the per-booking
            // generation starts.
            globText.formCaller = globaleWerteTextEditor.FormCaller.creator;
            docIDs = new List<Int32>() { };

            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            foreach (tblTarifeTeilnehmer tarif in lstTeli)
            {
                if (!splashScreenManager1.IsSplashFormVisible)  splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(string.Format(K3Daten.TranslationStrings.TLS_Eintragwirdverarbeitet, tarif.RefToTeilnehmer.DisplayName));
                using (RichEditDocumentServer rch = new RichEditDocumentServer())
                {
                    switch (formular)
                    {
                        case Rechnungsformular.reglog_bestätigung:
                            // createCertificate sets tarif.CertificateDocID, which the queuing
                            // step and the later document query depend on. If it returns false (no
                            // template), the whole run stops at this booking; the user has already
                            // been told.
                            bool res = createCertificate(Rechnungsformular.reglog_bestätigung, tarif, false, rch, window, documentType.bestaetigungAnmeldung);
                            if (!res) return;
                            break;
                    }
                    rch.CreateNewDocument();
                    // docIDs removes duplicates. For example, if two bookings end up with the same
                    // CertificateDocID 42, only the first is queued, so one mail is sent for
                    // document 42.
                    if (!docIDs.Contains(tarif.CertificateDocID) && formular == Rechnungsformular.reglog_bestätigung)
                    {
                        docIDs.Add(tarif.CertificateDocID);
                        massenVersandDatensaetze versand = new massenVersandDatensaetze();
                        versand.tarifObject = tarif;
                        switch (formular)
                        {
                            case Rechnungsformular.zertifikat:
                            case Rechnungsformular.reglog_bestätigung:
                                versand.docID = tarif.CertificateDocID;
                                break;
                        }
                        MassenVersandList.Add(versand);
                    }
                }
                // Lets the UI process pending messages so the wait form text updates between
                // bookings.
                Application.DoEvents();
            }
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            MassenVersandList.RaiseListChangedEvents = true;

            #region    sende mails

#pragma warning disable IDE0063

            var query = new XPQuery<centralGeneratedDocuments>(XpoDefault.Session);
            // The query is deferred and restricted to the document ids created in this run; each
            // queued item is then looked up in it by its docID.
            var query2 = from c in query where docIDs.Contains(c.centralStorageID) select c;


            foreach (massenVersandDatensaetze dataE in MassenVersandList)
            {
                // Every branch leaves dictPdfDocsFromKursPool empty, so course-pool PDFs never
                // carry over from one queued item to the next.
                if (dataE.tarifObject != null && dataE.tarifObject.GuidIDFromCourse != null)
                {
                    dictPdfDocsFromKursPool.Clear();
                    switch (formular)
                    {
                        case Rechnungsformular.reglog_bestätigung:
                            break;
                        default:
                            dictPdfDocsFromKursPool.Clear();
                            break;
                    }
                }
                else 
                    dictPdfDocsFromKursPool.Clear();

                using (RichEditDocumentServer rch = new RichEditDocumentServer())
                {
                    using (RichEditDocumentServer rchAttachment = new RichEditDocumentServer())
                    {
                        // FirstOrDefault gives null when the id is not found. In that case no
                        // document is loaded, no PDF is built and no mail is sent for this item.
                        centralGeneratedDocuments doc = query2.Where(c => c.centralStorageID == dataE.docID).FirstOrDefault();
                        string filenameNoExt = string.Empty;
                        // Holds this item's PDF attachment records, keyed by storage id, with
                        // their temporary file paths. The paths are deleted after the item is
                        // handled.
                        dictPdfDocs.Clear();
                        
#pragma warning restore 

                        if (doc != null)
                        {
                            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                            splashScreenManager1.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_SendenBestaetigung + doc.RefTotblTeilnehmerGD.DisplayName);
                            
                            // Stored document bytes are a compressed, binary-serialized
                            // MemoryStream. They are decompressed, then deserialized with
                            // MemoryStreamOnlyBinder, and the result holds the OpenXml document.
                            IFormatter formater = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter { Binder = new MemoryStreamOnlyBinder() };
                            using (MemoryStream stream = new MemoryStream(doc.doc))
                            {
                                using (MemoryStream ms = (MemoryStream)formater.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(stream))))
                                {
                                    // A copy is written under the documents folder beside the
                                    // assembly. After a 550 ms pause it is deleted, and any
                                    // failure to delete is ignored.
                                    string fileNameDoc = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), doc.DocName);
                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream(ms, fileNameDoc);
                                    ms.Position = 0;
                                    // Used later as the mail's file name argument. For example,
                                    // DocName "Anmeldung.docx" with docExt ".docx" gives
                                    // "Anmeldung"; every occurrence of the extension text is
                                    // removed.
                                    filenameNoExt = doc.DocName.Replace(doc.docExt, "");
                                    rch.LoadDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);

                                    
                                    try
                                    {
                                        Thread.Sleep(550);
                                        File.Delete(fileNameDoc);
                                    }
                                    catch { }

                                    // Counts failed PDF exports. The loop exports, writes the file
                                    // and then checks that both the file and the stream have
                                    // content. After three failed checks renderTries is 3 and the
                                    // loop ends after at most four exports.
                                    int renderTries = 0;
                                    
                                    if (PropertiesClass.nutzePDFAnhangFuerRechnungsversand == CProperties.boolVal.TRUE)
                                    {
                                        string filePath;
                                        MemoryStream msPDF;
                                        while (true)
                                        {
                                            // The PDF path is the stored name with its extension
                                            // replaced by ".pdf", in the same documents folder,
                                            // passed through StringAndMiscExtensions.Umlaute.
                                            string content = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), doc.DocName.Replace(doc.docExt, ".pdf"));
                                            filePath = K3Daten.StringAndMiscExtensions.Umlaute(content);
                                            msPDF = new MemoryStream();
                                            ms.Position = 0;
                                            rch.ExportToPdf(msPDF);
                                            msPDF.Position = 0;
                                            
                                            SaveStreamToFile(filePath, msPDF);
                                            bool fileOnFileSystem = filePath.PdfHasContent();
                                            bool contentInStream = msPDF.PdfHasContent();
                                            if ((fileOnFileSystem && contentInStream) || renderTries >= 3) break;
                                            renderTries++;
                                        }
                                        
                                        // When the counter has reached 3, the user is shown the
                                        // participant's name and the whole run returns. Queued
                                        // items after this one are not sent, and the wait form is
                                        // not closed by this method.
                                        if (renderTries >= 3)
                                        {
                                            XtraMessageBox.Show(string.Format(K3Daten.TranslationStrings.TLS_VersandPDFFehler, dataE.tarifObject.RefToTeilnehmer.DisplayNameFullTitelsReverse), K3Daten.TranslationStrings.TLS_Abbruch);
                                            return;
                                        }

                                        // The PDF is stored as its own compressed document record.
                                        // It has the source document's type and participant,
                                        // today's date and the logged-in user as creator.
                                        // isAttachedToDocId links it to the source confirmation.
                                        centralGeneratedDocuments certAsPdfFileDoc = new centralGeneratedDocuments();

                                        FileInfo fiAttDoc = new FileInfo(filePath);
                                        msPDF.Close();
                                        msPDF.Dispose();
                                        certAsPdfFileDoc.topic = fiAttDoc.Name;
                                        certAsPdfFileDoc.DocName = fiAttDoc.Name;
                                        certAsPdfFileDoc.docExt = fiAttDoc.Extension;
                                        certAsPdfFileDoc.DocumentType = doc.DocumentType;
                                        using (MemoryStream ms2 = HelperClassStreamHelper.CreateMemoryStream(filePath))
                                        {
                                            certAsPdfFileDoc.doc = HelperClassStreamHelper.convertToCompressedByte(ms2);
                                            ms2.Close();
                                            ms2.Dispose();
                                        }
                                        certAsPdfFileDoc.RefTotblTeilnehmerGD = doc.RefTotblTeilnehmerGD;
                                        certAsPdfFileDoc.docDate = DateTime.Today;
                                        certAsPdfFileDoc.Creator = frm_login.Instance().User;
                                        certAsPdfFileDoc.isAttachment = true;
                                        certAsPdfFileDoc.isAttachedToDocId = doc.centralStorageID;
                                        certAsPdfFileDoc.Save();
                                        // After Save the record has its storage id, which keys the
                                        // temporary PDF path for later deletion.
                                        dictPdfDocs.Add(certAsPdfFileDoc.centralStorageID, filePath);
                                    }
                                    ms.Close();
                                    ms.Dispose();
                                }
                                stream.Close();
                                stream.Dispose();
                            }
                        }
                        string subject = string.Empty;
                        string eMailadresse = string.Empty;
                        string sendHtml = string.Empty;
                        // With PDF attachments on, the mail body comes from the e-mail template.
                        // Without it, the body is the confirmation itself.
                        if (PropertiesClass.nutzePDFAnhangFuerRechnungsversand == CProperties.boolVal.TRUE)
                        {
                            switch (formular)
                            {
                                case Rechnungsformular.wartelisten_bestätigung:
                                case Rechnungsformular.reglog_bestätigung:
                                    if (!string.IsNullOrEmpty(PropertiesClass.VorlageEMailZertifikat))
                                    {
                                        // Generates the e-mail text for this booking from
                                        // VorlageEMailZertifikat. The new document is then read
                                        // back by the id left in globText.docIDZumLaden, the same
                                        // field createCertificate reads after saving.
                                        createDocument(Rechnungsformular.reglog_bestätigung, dataE.tarifObject, false, false, rchAttachment, window, documentType.gdGenerateAnmeldebestaetigungT10MailAttachment);
                                        centralGeneratedDocuments cgd = XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(globText.docIDZumLaden);
                                        IFormatter formatterCGD = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter { Binder = new MemoryStreamOnlyBinder() };
                                        using (MemoryStream stream = new MemoryStream(cgd.doc))
                                        {
                                            using (MemoryStream ms = (MemoryStream)formatterCGD.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(stream))))
                                            {
                                                string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), cgd.DocName);
                                                HelperClassStreamHelper.ConvertMemoryStreamToFileStream(ms, fileName);
                                                ms.Position = 0;
                                                rchAttachment.LoadDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                                                
                                                try
                                                {
                                                    Thread.Sleep(550);
                                                    File.Delete(fileName);
                                                }
                                                catch { }

                                                ms.Close();
                                                ms.Dispose();
                                            }
                                            stream.Close();
                                            stream.Dispose();
                                        }

                                        // Header and footer are read as RTF, and their fields are
                                        // updated before the update is closed. GetHtmlText on
                                        // Document.Range covers only the main body, so header and
                                        // footer would otherwise be missing from the mail.
                                        Section headerSection = rchAttachment.Document.Sections[0];
                                        SubDocument headerSubDoc = headerSection.BeginUpdateHeader();
                                        string tableheader = headerSubDoc.GetRtfText(headerSubDoc.Range);
                                        headerSubDoc.Fields.Update();
                                        headerSection.EndUpdateHeader(headerSubDoc);

                                        Section footerSection = rchAttachment.Document.Sections[0];
                                        SubDocument footerSubDoc = footerSection.BeginUpdateFooter();
                                        string tablefooter = footerSubDoc.GetRtfText(footerSubDoc.Range);
                                        footerSubDoc.Fields.Update();
                                        footerSection.EndUpdateFooter(footerSubDoc);

                                        // copy header and footer into the document body
                                        rchAttachment.BeginUpdate();
                                        // The blank line is inserted at the start first and the
                                        // header RTF is then inserted before it. The result is
                                        // header, blank line, body, then footer.
                                        string textr = " " + Environment.NewLine;
                                        rchAttachment.Document.InsertText(rchAttachment.Document.Range.Start, textr);
                                        rchAttachment.Document.InsertRtfText(rchAttachment.Document.Range.Start, tableheader);
                                        rchAttachment.Document.AppendRtfText(tablefooter);
                                        rchAttachment.EndUpdate();
                                    }
                                    break;
                            }
                            // If VorlageEMailZertifikat is empty, rchAttachment was never loaded.
                            // The HTML then comes from an empty document, and the Text check
                            // before Send decides whether a mail goes out.
                            sendHtml = rchAttachment.Document.GetHtmlText(rchAttachment.Document.Range, null);
                        }
                        else
                        {
                            // Without PDF attachments, a RichEditControl takes a copy of the
                            // loaded confirmation, gets the same header/footer treatment and
                            // provides the HTML body.
                            RichEditControl rtfControl = new RichEditControl();
                            rtfControl.RtfText = rch.RtfText;

                            Section headerSection = rtfControl.Document.Sections[0];
                            SubDocument headerSubDoc = headerSection.BeginUpdateHeader();
                            string tableheader = headerSubDoc.GetRtfText(headerSubDoc.Range);
                            headerSubDoc.Fields.Update();
                            headerSection.EndUpdateHeader(headerSubDoc);

                            Section footerSection = rtfControl.Document.Sections[0];
                            SubDocument footerSubDoc = footerSection.BeginUpdateFooter();
                            string tablefooter = footerSubDoc.GetRtfText(footerSubDoc.Range);
                            footerSubDoc.Fields.Update();
                            footerSection.EndUpdateFooter(footerSubDoc);

                            // copy header and footer into the document body
                            rtfControl.BeginUpdate();
                            string textr = " " + Environment.NewLine;
                            rtfControl.Document.InsertText(rtfControl.Document.Range.Start, textr);
                            rtfControl.Document.InsertRtfText(rtfControl.Document.Range.Start, tableheader);
                            rtfControl.Document.AppendRtfText(tablefooter);
                            rtfControl.Update();
                            rtfControl.EndUpdate();
                            sendHtml = rtfControl.Document.GetHtmlText(rtfControl.Document.Range, null);
                            // The processed copy also becomes the attachment document passed to
                            // Send, so the Text check before sending sees the confirmation's text.
                            rchAttachment.RtfText = rtfControl.RtfText;
                        }

                        if (doc != null)
                        {
                            // The address is looked up by the document's participant in the list
                            // filled at the start of the run.
                            if (data.mailingList.ContainsKey(doc.RefTotblTeilnehmerGD))
                                eMailadresse = data.mailingList[doc.RefTotblTeilnehmerGD];
                            if (string.IsNullOrEmpty(eMailadresse))
                            {
                                // When no address is found, the confirmation is loaded again from
                                // the store and sent to the printer instead of being mailed.
                                centralGeneratedDocuments cgd = query2.Where(c => c.centralStorageID == dataE.docID).FirstOrDefault();
                                if (cgd != null)
                                {
                                    if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                                    splashScreenManager1.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_SendenBestaetigung + cgd.RefTotblTeilnehmerGD.DisplayName);
                    
                                    IFormatter formater2 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter { Binder = new MemoryStreamOnlyBinder() };
                                    using (MemoryStream stream = new MemoryStream(cgd.doc))
                                    {
                                        using (MemoryStream ms = (MemoryStream)formater2.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(stream))))
                                        {
                                            string fileName = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"), cgd.DocName);
                                            HelperClassStreamHelper.ConvertMemoryStreamToFileStream(ms, fileName);
                                            ms.Position = 0;
                                            filenameNoExt = cgd.DocName.Replace(cgd.docExt, "");
                                            rch.LoadDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);

#pragma warning disable S6966

                                            // Prints with the document server's print settings.
                                            // The temporary file is removed afterwards, and any
                                            // failure to delete it is ignored.
                                            rch.Print();
#pragma warning restore S6966
                                            
                                            try
                                            {
                                                File.Delete(fileName);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }

                                }
                            }
                            else
                            {
                                /* logic for attachments in schedules 
                                 * we suppose, that an attachment is a tempfilename linked to every dateentry
                                 */
                                FileSelector.Instance().SetAttachmentUsage();
                                // Adds a calendar file when the attachment setting asks for one.
                                // For VERANSTALTER_TEILNEHMER without a main timeline record, it
                                // falls back to the participant-only data.
                                switch (FileSelector.Instance().AttachmentUsage)
                                {
                                    case FileSelector.vCardAttachment.TEILNEHMER_GAST:
                                        FileSelector.Instance().CreateVCalendarData(globText.TeilnehmerRecord);
                                        break;
                                    case FileSelector.vCardAttachment.VERANSTALTER_TEILNEHMER:
                                        if (globText.MainTimelineRecord != null)
                                            FileSelector.Instance().CreateVCalendarData(globText.MainTimelineRecord, globText.TeilnehmerRecord);
                                        else
                                            FileSelector.Instance().CreateVCalendarData(globText.TeilnehmerRecord);
                                        break;
                                }
                                // The mail goes from the configured mail account's user and
                                // display name to the trimmed address, with the stored file name,
                                // the HTML body and the attachment document.
                                if (!string.IsNullOrEmpty(rchAttachment.Text))
                                    Send(globaleWerte.Instance().MailAccount.UserName, globaleWerte.Instance().MailAccount.DisplayName, eMailadresse.Trim(), filenameNoExt, sendHtml, rchAttachment, properties, window);
                            }
                        }
                        // Writes the display name of globText.TeilnehmerRecord to the console
                        // output.
                        Console.WriteLine(globText.TeilnehmerRecord.DisplayName);

                        // remove temporary pdf files
                        foreach (KeyValuePair<int, string> e in dictPdfDocs)
                        {
#pragma warning disable IDISP017
                            // Only the temporary PDF files are removed; the attachment records
                            // saved in the database stay.
                            FileInfo fi = new FileInfo(e.Value);
                            if (fi.Exists)
                            {
                                try
                                {
                                    fi.Delete();
                                }
                                catch { }
                            }
                        }
                        // attachments cleanup
                        foreach (KeyValuePair<tblTeilnehmer, string> a in FileSelector.Instance().dictVCalenderAttachment)
                        {
                            // Deletes the calendar files listed by FileSelector for every
                            // participant in its dictionary; the dictionary itself is not cleared
                            // here.
                            FileInfo fi = new FileInfo(a.Value);
                            if (fi.Exists)
                            {
                                try
                                {
                                    fi.Delete();
                                }
                                catch { }
                            }
                        }
                        rch.Dispose();
                        rchAttachment.Dispose();
                    }
                }
            }
            #endregion

            // The wait form is closed once, after every queued item is handled.
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

            int cnt = lstTeli.Count;
            // Restores the full template list from the start of the run. The next call therefore
            // offers the choice again instead of reusing the template picked this time. Only
            // reglog_bestätigung fills defAnmeldeformular in this method.
            if (!string.IsNullOrEmpty(defAnmeldeformular))
            switch (formular)
            {
                case Rechnungsformular.zertifikat:
                case Rechnungsformular.reglog_bestätigung:
                    globText.Anmeldebestaetigungsformular = defAnmeldeformular;
                    break;
                case Rechnungsformular.wartelisten_bestätigung:
                    globText.WartelistenBestaetigung = defAnmeldeformular;
                    break;
                case Rechnungsformular.storno_bestätigung:
                    globText.StornoFormular = defAnmeldeformular;
                    break;
                case Rechnungsformular.autoanschreiben_pdfanhang:
                    globText.AutoAnschreibenPDFAnhang = defAnmeldeformular;
                    break;
            }
        }

        /// <summary>
        /// Builds the registration confirmation (or, for zertifikat, the certificate) of one
        /// tariff booking from the template chosen in globText, stores it for the participant and
        /// notes it on the booking as its certificate document. False, after telling the user,
        /// when no template is set.
        /// </summary>
        private static bool createCertificate(Rechnungsformular formular, tblTarifeTeilnehmer tarif, bool print, RichEditDocumentServer _edit, IWin32Window window, documentType documentType)
        {
            // zertifikat takes the participation-certificate template. Every other form,
            // reglog_bestätigung included, takes globText.Anmeldebestaetigungsformular, which
            // during a run may be the single template the user picked.
            string vorlage = formular == Rechnungsformular.zertifikat ? globText.TeilnahmeZertifikatsVorlage : globText.Anmeldebestaetigungsformular;
            if (string.IsNullOrEmpty(vorlage))
            {
                XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                return false;
            }

            // The booking is handed to tarifAnTextEditor before the template is loaded and its
            // placeholders are replaced, and the document is saved only after that replacement.
            tarifAnTextEditor(tarif, FormCaller.creator);
            K3WordEdit.Instance().VorlagenLaden(vorlage, _edit);
            K3WordEdit.Instance().platzhalterErsetzen(false, _edit);
            K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, formular, documentType);
            // Reads the id left in globText.docIDZumLaden right after saving, and stores it on the
            // booking. Saving the booking persists it, so the mailing step can find the document
            // through CertificateDocID.
            tarif.CertificateDocID = globText.docIDZumLaden;
            tarif.Save();
            // Printing is optional; createCertificateAndEMail passes false, so it only creates and
            // stores.
            if (print)
                K3WordEdit.Instance().printDoc(_edit);
            return true;
        }
    }
}
