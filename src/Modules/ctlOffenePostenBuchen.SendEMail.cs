/*
 * Sends HTML e-mails built from rich-text documents, converts stored non-PDF documents into PDF
 * copies, and handles navigation and payment actions for the open-items lists. Both Send overloads
 * take the body from a rich-edit document and embed its images as linked resources. They attach
 * every file path in dictPdfDocs and deliver through the shared smtp field, using the configured
 * mail account. savePdfCopy unpacks a stored document, renders it to PDF (PDF/A-3a with embedded
 * files when attachments are supplied) and stores the result as a new document record linked back
 * to the source. The remaining handlers read the focused row of whichever of the four tab grids is
 * active. They open course or address-book views, or set the paid state of an entry in the
 * Gutschriften grid, reloading that entry first so changes by other users are detected.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Text;
using System.Windows.Forms;
using K3Daten;
using K3Daten.Data;
using K3Daten.helperForms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.Pdf;
using System.Collections.Generic;
using DevExpress.Office.Services;
using DevExpress.XtraReports.UI;
using DevExpress.XtraNavBar;
using MITETOR.classes;
using System.Security.Cryptography;
using DevExpress.XtraPrinting;
using DevExpress.Metro.Navigation;
//Controls
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Filtering;
namespace MITETOR.Modules {
    public partial class ctlOffenePostenBuchen : XtraUserControl, IUpdateBuchhaltungLexware
    {
        /// <summary>
        /// Builds and sends one HTML mail whose body is the whole content of the given
        /// RichEditControl. Validation failures show a message and return without sending. Any
        /// exception while building or sending is caught and shown, so the caller never sees a
        /// throw.
        /// </summary>
        private void Send(string fromAddress, string displayname, string receiverAddress, string emailSubject, string emailBody, RichEditControl TextEditor)
        {
            try
            {
                MailMessage Msg = new MailMessage();
                // Both user name and display name of the mail account must be set, because they
                // form the From address below.
                if (string.IsNullOrEmpty(globaleWerte.Instance().MailAccount.UserName) || string.IsNullOrEmpty(globaleWerte.Instance().MailAccount.DisplayName)) {
                    XtraMessageBox.Show(this, TLS_EmailDatennichtvalide);
                    return;
                }

                // Sender e-mail address.
                Msg.From = new MailAddress(globaleWerte.Instance().MailAccount.UserName, globaleWerte.Instance().MailAccount.DisplayName);
                Msg.To.Clear();
                // An empty receiver aborts with a message that includes the receiver and display
                // name. A malformed non-empty address makes MailAddress throw, which the outer
                // catch reports.
                if (string.IsNullOrEmpty(receiverAddress))
                { XtraMessageBox.Show(this, string.Format(TLS_EmpfaengerEmailistnichtvalide, receiverAddress, displayname)); return; }
                Msg.To.Add(new MailAddress(receiverAddress));
                // When an own copy address is configured it goes into Bcc, so the recipient does
                // not see it.
                if (!string.IsNullOrEmpty(MITETOR.classes.publicProperties.Instance().PropertiesClass.eigeneEmailCC))
                {
                    Msg.Bcc.Add(new MailAddress(MITETOR.classes.publicProperties.Instance().PropertiesClass.eigeneEmailCC));
                }
                Msg.IsBodyHtml = true;
                // Message subject
                Msg.Subject = emailSubject.replaceUnSupportedSignsForDocNames();

                // Filled by the URI provider below; it stays empty when the document has no
                // images.
                List<LinkedResource> messagePicts = new List<LinkedResource>();

                // EmailUriProvider collects each image of the document into messagePicts while
                // producing the HTML, so images are referenced inside the mail rather than as
                // outside files.
                string htmlBody = TextEditor.Document.GetHtmlText(TextEditor.Document.Range, new EmailUriProvider(messagePicts));
                AlternateView positionAlternate = AlternateView.CreateAlternateViewFromString(
                htmlBody,
                null,
                System.Net.Mime.MediaTypeNames.Text.Html);
                // The collected images are added to the same alternate view that holds the HTML,
                // so the references in the HTML resolve in the mail client.
                messagePicts.ForEach(resource => positionAlternate.LinkedResources.Add(resource));
                Msg.AlternateViews.Add(positionAlternate);

                // Each dictionary value is a file path that Attachment opens, so every path must
                // exist at send time. The int keys play no role here.
                foreach (KeyValuePair<int, string> kVp in dictPdfDocs)
                {
                    Msg.Attachments.Add(new Attachment(kVp.Value));
                }
                Msg.Priority = MailPriority.Normal;
                Msg.SubjectEncoding = System.Text.Encoding.UTF8;
                Msg.BodyEncoding = System.Text.Encoding.UTF8;
                Msg.HeadersEncoding = System.Text.Encoding.UTF8;
                // Port 25 or an unset port 0 uses the default SmtpClient port with only the host
                // set. Any other configured value connects on 587; for example, a configured 465
                // still uses 587. The single | evaluates both comparisons.
                if (globalWerte.MailAccount.Port == 25 | globalWerte.MailAccount.Port == 0)
                {
                    // smtp is a field, so each send replaces the client the control holds.
                    smtp = new SmtpClient();
                    smtp.Host = globalWerte.MailAccount.Smtp;
                }
                else smtp = new SmtpClient(globalWerte.MailAccount.Smtp, 587);

                NetworkCredential loginInfo = new NetworkCredential();
                // Sets the credentials to use to authenticate the sender
                if (!string.IsNullOrEmpty(globalWerte.MailAccount.abweichenerLoginName)) loginInfo.UserName = globalWerte.MailAccount.abweichenerLoginName; else loginInfo.UserName = globalWerte.MailAccount.UserName;
                loginInfo.Password = globalWerte.MailAccount.Password;
                // With useNetWorkCredentials the identity of the running process is used, and the
                // stored user name and password are not sent.
                if (!globalWerte.MailAccount.useNetWorkCredentials) smtp.Credentials = loginInfo;
                else smtp.Credentials = CredentialCache.DefaultNetworkCredentials;
                // SSL is only ever switched on here; a fresh client starts with it off.
                if (globalWerte.nutzeSSLBeiEmail) smtp.EnableSsl = true;
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                // Sends the e-mail;
                smtp.Send(Msg);
                Msg.Dispose();
            }
            catch (Exception e)
            {
                // The inner exception detail is shown only when the native-error setting is on.
                // Otherwise only the error message itself is shown.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.ZeigeNativeFehlerMeldungenEMAilVersand) XtraMessageBox.Show(e.Message + Environment.NewLine + e.InnerException?.Message);
                else XtraMessageBox.Show(this, e.Message);
            }
        }

        /// <summary>
        /// Follows the same flow as the overload above, but the body comes from a
        /// RichEditDocumentServer. There are two differences: the TLS setting can force TLS 1.2,
        /// and an address that MailAddress rejects falls back to a fixed address instead of
        /// aborting.
        /// </summary>
        private void Send(string fromAddress, string displayname, string receiverAddress, string emailSubject, string emailBody, RichEditDocumentServer TextEditor)
        {
            try
            {
                // ServicePointManager.SecurityProtocol is process-wide, so this also affects later
                // connections in the application. For any other setting the current protocol value
                // is left as it is.
                if (publicProperties.Instance().PropertiesClass.TLSSettings == KursOrganizer.CProperties.TLSUsage.TLS) ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                MailMessage Msg = new MailMessage();
                if (string.IsNullOrEmpty(globaleWerte.Instance().MailAccount.UserName) || string.IsNullOrEmpty(globaleWerte.Instance().MailAccount.DisplayName)) {
                    XtraMessageBox.Show(this, TLS_EmailDatennichtvalide);
                    return;
                }

                // Sender e-mail address.
                Msg.From = new MailAddress(globaleWerte.Instance().MailAccount.UserName, globaleWerte.Instance().MailAccount.DisplayName);
                Msg.To.Clear();
                if (string.IsNullOrEmpty(receiverAddress))
                { XtraMessageBox.Show(this, string.Format(TLS_EmpfaengerEmailistnichtvalide, receiverAddress, displayname)); return; }
                // Only a MailAddress constructor failure is caught here, since an empty address
                // was already rejected above.
                try { Msg.To.Add(new MailAddress(receiverAddress)); }
                catch { Msg.To.Add(new MailAddress("info@mailhost.example")); }
                if (!string.IsNullOrEmpty(MITETOR.classes.publicProperties.Instance().PropertiesClass.eigeneEmailCC))
                {
                    Msg.Bcc.Add(new MailAddress(MITETOR.classes.publicProperties.Instance().PropertiesClass.eigeneEmailCC));
                }

                Msg.IsBodyHtml = true;
                // Message subject
                Msg.Subject = emailSubject.replaceUnSupportedSignsForDocNames();

                List<LinkedResource> messagePicts = new List<LinkedResource>();

                // As in the other overload, images end up in messagePicts and are linked to the
                // HTML view below.
                string htmlBody = TextEditor.Document.GetHtmlText(TextEditor.Document.Range, new EmailUriProvider(messagePicts));
                AlternateView positionAlternate = AlternateView.CreateAlternateViewFromString(
                htmlBody,
                null,
                System.Net.Mime.MediaTypeNames.Text.Html);
                messagePicts.ForEach(resource => positionAlternate.LinkedResources.Add(resource));
                Msg.AlternateViews.Add(positionAlternate);

                foreach (KeyValuePair<int, string> kVp in dictPdfDocs) {
                    Msg.Attachments.Add(new Attachment(kVp.Value));
                }

                Msg.SubjectEncoding = System.Text.Encoding.UTF8;
                Msg.BodyEncoding = System.Text.Encoding.UTF8;
                Msg.HeadersEncoding = System.Text.Encoding.UTF8;
                Msg.Priority = MailPriority.Normal;
                // Same port rule: 25 or 0 uses the default client port, anything else uses 587.
                if (globalWerte.MailAccount.Port == 25 | globalWerte.MailAccount.Port == 0)
                {
                    smtp = new SmtpClient();
                    smtp.Host = globalWerte.MailAccount.Smtp;
                }
                else smtp = new SmtpClient(globalWerte.MailAccount.Smtp, 587);

                NetworkCredential loginInfo = new NetworkCredential();
                // Sets the credentials to use to authenticate the sender
                if (!string.IsNullOrEmpty(globalWerte.MailAccount.abweichenerLoginName)) loginInfo.UserName = globalWerte.MailAccount.abweichenerLoginName; else loginInfo.UserName = globalWerte.MailAccount.UserName;
                loginInfo.Password = globalWerte.MailAccount.Password;
                if (!globalWerte.MailAccount.useNetWorkCredentials) smtp.Credentials = loginInfo;
                else smtp.Credentials = CredentialCache.DefaultNetworkCredentials;
                if (globalWerte.nutzeSSLBeiEmail) smtp.EnableSsl = true;
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
       
                // Sends the e-mail;
                smtp.Send(Msg);
                Msg.Dispose();
            }
            catch (Exception e)
            {
                // The inner exception message is appended only when the native-error setting is
                // on. With no inner exception, ?. yields null and only a line break follows the
                // message.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.ZeigeNativeFehlerMeldungenEMAilVersand) XtraMessageBox.Show(e.Message + Environment.NewLine + e.InnerException?.Message);
                else XtraMessageBox.Show(this, e.Message);
            }

        }

        /// <summary>
        /// Converts a stored non-PDF document into a PDF file in the documents folder, then saves
        /// that PDF as a new attached document record pointing back to docToSave. Documents whose
        /// extension contains "pdf", in any case, are skipped entirely.
        /// </summary>
        private void savePdfCopy(centralGeneratedDocuments docToSave, ICollection<PdfAttachment> pdfAttachments) {
            if (!docToSave.docExt.ToLower().Contains("pdf"))
            {
                using (RichEditDocumentServer richEditDocumentServer = new RichEditDocumentServer())
                {
                    using (RichEditDocumentServer richEditDocumentServer2 = new RichEditDocumentServer())
                    {
                        // Deserialization is limited by MemoryStreamOnlyBinder. The stored bytes
                        // are a compressed, binary-serialized MemoryStream that holds the
                        // document.
                        IFormatter formatter = new BinaryFormatter { Binder = new MemoryStreamOnlyBinder() };
                        using (MemoryStream memoryStream = new MemoryStream(docToSave.doc))
                        {
                            using (MemoryStream dokumentStream = (MemoryStream)formatter.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(memoryStream))))
                            {
                                // The document is briefly written to disk under its own name, then
                                // loaded as OpenXml from the in-memory stream, after which the
                                // disk copy is deleted.
                                string path = System.IO.Path.Combine(System.IO.Path.Combine(streamHelper.AssemblyDirectory, @"documents"), docToSave.DocName);
                                HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(dokumentStream, path);
                                // Writing the file moved the stream position, so the stream is
                                // rewound before loading.
                                dokumentStream.Position = 0;
                                richEditDocumentServer.LoadDocument(dokumentStream, DocumentFormat.OpenXml);
                                System.IO.File.Delete(path);
                                // The PDF name replaces the extension inside DocName; for example,
                                // DocName "Rechnung.docx" with docExt ".docx" gives "Rechnung.pdf"
                                // in the same folder. Replace acts on every occurrence of the
                                // extension text.
                                string fileName = System.IO.Path.Combine(System.IO.Path.Combine(streamHelper.AssemblyDirectory, @"documents"), docToSave.DocName.Replace(docToSave.docExt, ".pdf"));

                                // Created in both branches and closed only after the new record
                                // has been filled.
                                MemoryStream memorysteam3 = new MemoryStream();
                                dokumentStream.Position = 0L;
                                // Without attachments, a plain PDF is exported to memory and then
                                // written to fileName.
                                if (pdfAttachments == null || pdfAttachments.Count == 0)
                                {
                                    richEditDocumentServer.ExportToPdf(memorysteam3);
                                    memorysteam3.Position = 0;
                                    SaveStreamToFile(fileName, memorysteam3);
                                }
                                else
                                {
                                    // With attachments the export is PDF/A-3a, which permits
                                    // embedded files. The XMP metadata declares a Factur-X invoice
                                    // extension schema and its property values.
                                    PdfExportOptions pdfOptions = new PdfExportOptions
                                    {
                                        PdfACompatibility = PdfACompatibility.PdfA3a,
                                        AdditionalMetadata = @"<rdf:Description xmlns:pdfaExtension=""http://www.aiim.org/pdfa/ns/extension/"" xmlns:pdfaSchema=""http://www.aiim.org/pdfa/ns/schema#"" xmlns:pdfaProperty=""http://www.aiim.org/pdfa/ns/property#"" rdf:about=""""><pdfaExtension:schemas><rdf:Bag><rdf:li rdf:parseType=""Resource""><pdfaSchema:schema>Factur-X PDFA Extension Schema</pdfaSchema:schema><pdfaSchema:namespaceURI>urn:factur-x:pdfa:CrossIndustryDocument:invoice:1p0#</pdfaSchema:namespaceURI><pdfaSchema:prefix>fx</pdfaSchema:prefix><pdfaSchema:property><rdf:Seq><rdf:li rdf:parseType=""Resource""><pdfaProperty:name>DocumentFileName</pdfaProperty:name><pdfaProperty:valueType>Text</pdfaProperty:valueType><pdfaProperty:category>external</pdfaProperty:category><pdfaProperty:description>name of the embedded XML invoice file</pdfaProperty:description></rdf:li><rdf:li rdf:parseType=""Resource""><pdfaProperty:name>DocumentType</pdfaProperty:name><pdfaProperty:valueType>Text</pdfaProperty:valueType><pdfaProperty:category>external</pdfaProperty:category><pdfaProperty:description>INVOICE</pdfaProperty:description></rdf:li><rdf:li rdf:parseType=""Resource""><pdfaProperty:name>Version</pdfaProperty:name><pdfaProperty:valueType>Text</pdfaProperty:valueType><pdfaProperty:category>external</pdfaProperty:category><pdfaProperty:description>The actual version of the Factur-X XML schema</pdfaProperty:description></rdf:li><rdf:li rdf:parseType=""Resource""><pdfaProperty:name>ConformanceLevel</pdfaProperty:name><pdfaProperty:valueType>Text</pdfaProperty:valueType><pdfaProperty:category>external</pdfaProperty:category><pdfaProperty:description>The conformance level of the embedded Factur-X data</pdfaProperty:description></rdf:li></rdf:Seq></pdfaSchema:property></rdf:li></rdf:Bag></pdfaExtension:schemas></rdf:Description><rdf:Description xmlns:fx=""urn:factur-x:pdfa:CrossIndustryDocument:invoice:1p0#"" rdf:about="""" fx:ConformanceLevel=""EN 16931"" fx:DocumentFileName=""factur-x.xml"" fx:DocumentType=""INVOICE"" fx:Version=""1.0""/>"
                                    };
                                    // Each supplied attachment is embedded in the exported PDF.
                                    foreach (PdfAttachment pdfpd in pdfAttachments)
                                    {
                                        pdfOptions.Attachments.Add(pdfpd);
                                    }
                                   
                                    PdfDocumentProcessor proc = new PdfDocumentProcessor();
                                    // This branch writes straight to fileName, so memorysteam3
                                    // stays empty here.
                                    richEditDocumentServer.ExportToPdf(fileName, pdfOptions);
                                }
                                // The new record is built from the PDF file on disk, whichever
                                // branch wrote it; that file is not deleted here.
                                centralGeneratedDocuments newdoc = new centralGeneratedDocuments();
                                FileInfo fi = new FileInfo(fileName);
                                memorysteam3.Close();
                                memorysteam3.Dispose();
                                MemoryStream sfr = null;
                                newdoc.topic = fi.Name;

                                newdoc.DocName = fi.Name;
                                newdoc.docExt = fi.Extension;
                                // The PDF is read back from disk and stored compressed in the
                                // record.
                                using (sfr = HelperClassStreamHelper.CreateMemoryStream(fileName)){
                                    newdoc.doc = HelperClassStreamHelper.convertToCompressedByte(sfr);
                                    sfr.Close();
                                    sfr.Dispose();
                                }
                                newdoc.RefTotblTeilnehmerGD = docToSave.RefTotblTeilnehmerGD;
                                newdoc.docDate = DateTime.Today;
                                newdoc.Creator = Datenbank.Login.frm_login.Instance().User;
                                // isAttachment and isAttachedToDocId tie the PDF to the source
                                // document. The participant reference and document type are copied
                                // from the source.
                                newdoc.isAttachment = true;
                                newdoc.DocumentType = docToSave.DocumentType;
                                newdoc.isAttachedToDocId = docToSave.centralStorageID;
                                newdoc.Save();

                                // Document types listed in DocTypesToCopy are additionally passed
                                // to SaveDocToSuperior after the record's own save.
                                if (HelperClassStreamHelper.DocTypesToCopy.Contains(newdoc.DocumentType))
                                {
                                    DocumentExtensions.SaveDocToSuperior(newdoc);
                                }
                                dokumentStream.Close();
                                dokumentStream.Dispose();
                            }
                            memoryStream.Close();
                            memoryStream.Dispose();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the course lookup for the course of the focused row in the active tab. Only one
        /// tab is selected at a time, so at most one of the four checks sets KursID. A non-empty
        /// GuidIDKurs that is not a valid Guid makes the Guid constructor throw.
        /// </summary>
        private void navBarItemShowKursDetails_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Guid KursID = Guid.Empty;
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupRechnungen)
            {
                cashTermineWrapper dataObject = (cashTermineWrapper)gridOP.GetFocusedRow();
                if (dataObject != null && !string.IsNullOrEmpty(dataObject.GuidIDKurs)) KursID = new Guid(dataObject.GuidIDKurs);
            }
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupGutschriften)
            {
                cashTermineWrapper dataObject = (cashTermineWrapper)gridViewGutschriften.GetFocusedRow();
                if (dataObject != null && !string.IsNullOrEmpty(dataObject.GuidIDKurs)) KursID = new Guid(dataObject.GuidIDKurs);
            }
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupMahnungen)
            {
                cashTermineWrapper dataObject = (cashTermineWrapper)gridViewMahnungen.GetFocusedRow();
                if (dataObject != null && !string.IsNullOrEmpty(dataObject.GuidIDKurs)) KursID = new Guid(dataObject.GuidIDKurs);
            }
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupEntwertet) {
                cashTermineWrapper dataObject = (cashTermineWrapper)gridEntwertet.GetFocusedRow();
                if (dataObject != null && !string.IsNullOrEmpty(dataObject.GuidIDKurs)) KursID = new Guid(dataObject.GuidIDKurs);
            }
            
            // An empty Guid here means the focused row of the active tab carried no course ID, or
            // there was no focused row.
            if(KursID==Guid.Empty) { XtraMessageBox.Show(this,TLS_FunktionnurfuerKursbuchungen); return; }
            else
            {
                frmCourseLookup frm = new frmCourseLookup();
                List<DataRepresentationParticipantslist> allParticipants = HelperClassStreamHelper.loadDistinctTeilnehmer(KursID, false);
                List<DataRepresentationParticipantslist> LeiterImKurs = new List<DataRepresentationParticipantslist>();
                tblKursTimelineMainEntry maintimelineObj = dbLookUp.getMaintimelineByGuid(KursID);
                // Only participants flagged Leiter are passed to the form.
                foreach (DataRepresentationParticipantslist distinctTeilnehmer in procHelper.dtDistinctTeilnehmerConvert(allParticipants))
                {
                    if (distinctTeilnehmer.Leiter) LeiterImKurs.Add(distinctTeilnehmer);
                }

                // The course maximum and the pool maximum are handed to the form separately, taken
                // from the timeline entry and from its pool.
                int selectedParticipantsCount = maintimelineObj.maxParticipantsInCourse;
                int poolParticipantsCount = maintimelineObj.KursIDReftblKursPool.getMaxTeilnehmer;

                frm.loadForm(maintimelineObj.GuidKursID, LeiterImKurs, selectedParticipantsCount, poolParticipantsCount);
                // The dialog result is not acted upon here.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Opens the customer of the focused entry of the active tab in the address book.
        /// </summary>
        private void navBarItemAdressbuchOeffnen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Users whose address-book right is verboten are stopped before anything is loaded.
            if (UserPropertiesFile.Adressbuch == KursOrganizer.UserProperties.Rechte.verboten)
            {
                XtraMessageBox.Show(this, TLS_NichtentsprechendeRechte);
                return;
            }

            // gridOP is the default and covers the Rechnungen tab and any tab not checked below.
            GridView ansicht = gridOP;
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupGutschriften) ansicht = gridViewGutschriften;
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupMahnungen) ansicht = gridViewMahnungen;
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupEntwertet) ansicht = gridEntwertet;
            cashTermineWrapper eintrag = (cashTermineWrapper)ansicht.GetFocusedRow();
            // A TNID of 0 means no person is linked to the entry, which is treated like having no
            // selection.
            if (eintrag == null || eintrag.TNID == 0)
            {
                XtraMessageBox.Show(this, TLS_Eintragwaehlen);
                return;
            }

            // The wait form is shown only if it is not already visible, and closed at the end only
            // if it is still visible.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Stammdatenmodulwirdgeladen);
            // Caller and person are set only for the navigation and reset right after, so later
            // openings of the address book behave as usual.
            globaleWerte.Instance().ParticipantsCaller = globaleWerte.ParticipamtsCallerEnum.adressbuch;
            globaleWerte.Instance().ParticipantsTNID = eintrag.TNID;
            // Navigation happens while the global caller and TNID are set, so the target view can
            // open this person.
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.ParticipantsExtensions.Participants>(this);
            globaleWerte.Instance().ParticipantsTNID = 0;
            globaleWerte.Instance().ParticipantsCaller = globaleWerte.ParticipamtsCallerEnum.byDefault;
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        private void lblOpenPerson_Click(object sender, EventArgs e)
        {
            // Reuses the nav bar handler. That handler does not read its event args, so null is
            // passed.
            navBarItemAdressbuchOeffnen_LinkClicked(sender, null);
        }

        private void navBarItemMahnungUeberarbeiten_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Works only on the Mahnungen tab; on any other tab a message is shown and nothing
            // changes.
            if (tabbedControlGroupAlleListen.SelectedTabPage != layoutControlGroupMahnungen) { XtraMessageBox.Show(this,TLS_FunktionnurfuerGutschriftenzurVerfuegung2); return; }
            belegart aArt = belegart.Mahnung;
            this.changeZahlungsdatensatz(aArt);
        } 

        private void gridOP_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focusing a group row toggles it. For example, moving onto a collapsed group expands
            // it, and moving onto an expanded one collapses it.
            if(gridOP.IsGroupRow(e.FocusedRowHandle)) {
                bool expanded = gridOP.GetRowExpanded(e.FocusedRowHandle);
                gridOP.SetRowExpanded(e.FocusedRowHandle, !expanded);
            }
        }

        private void gridViewGutschriften_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
           
            // Same group-row toggling as in the gridOP list.
            if (gridViewGutschriften.IsGroupRow(e.FocusedRowHandle))
            {
                bool expanded = gridViewGutschriften.GetRowExpanded(e.FocusedRowHandle);
                gridViewGutschriften.SetRowExpanded(e.FocusedRowHandle, !expanded);
            }
        }

        /// <summary>
        /// Marks or unmarks the focused Gutschriften entry as paid when its check box changes. If
        /// the entry is already transferred to accounting, or is already in the requested state,
        /// the handler only shows a message and saves nothing. Otherwise it applies the change,
        /// logs replication when enabled, saves, and copies the record back into the grid wrapper.
        /// </summary>
        private void repositoryItemCheckEditGutschriftBezahlt_CheckedChanged(object sender, EventArgs e) {
            CheckEdit edit = (CheckEdit)sender;
            string sender_i_d = "manual";
            var dataObject = (cashTermineWrapper)gridViewGutschriften.GetFocusedRow();

            if (dataObject == null) return;
            // Reloading makes the checks below use the current database state rather than the
            // grid's copy.
            procHelper.reloadCashtermin(dataObject);
            
            tblCashTermine cashTermin = dataObject.Datensatz;
            if (cashTermin == null) return;
            if (cashTermin.inBuchhaltungUebertragenKasse) { 
                XtraMessageBox.Show(this, TLS_Eintragbereitsuebertragen);
                gridOP.RefreshRow(gridOP.FocusedRowHandle);
            }
            else if(edit.Checked && cashTermin.isProcessedCashTermine) {
                XtraMessageBox.Show(this, TLS_AndererNutzerhatbereitsalsbezahltmarkiert);
            }
            else if (!edit.Checked && !cashTermin.isProcessedCashTermine) {
                XtraMessageBox.Show(this, TLS_AndererBenutzerhatDatensatzalsnichtbezahltmarkiert);
            }
            else {
                if (edit.Checked)
                {
                    cashTermin.bezahltAm = DateTime.Today;
                    cashTermin.isProcessedCashTermine = true;
                    // Cash payments may be assigned to one of the configured accounts, while
                    // non-cash payments always get the company account.
                    if (cashTermin.Barzahlung)
                    {
                        List<string> selectionList = HelperClassStreamHelper.convertToList(PropertiesClass.KontoNummernFuerOposListe);
                        // With no configured accounts, the account fields are left unchanged and
                        // only the process ID is set.
                        if (selectionList.Count > 0)
                        {
                            if (string.IsNullOrEmpty(dataObject.KontonummerKontoabgleich))
                            {
                                string entscheidung = string.Empty;
                                using (DropDownDecision frm = new DropDownDecision())
                                {
                                    frm.comboList.AddRange(selectionList);
                                    // The extra cash entry lets the user keep the payment as cash;
                                    // choosing it or cancelling leaves the account fields as they
                                    // were.
                                    frm.comboList.Add(TLS_Bargeld);
                                    frm.loadForm();
                                    frm.Text = TLS_Kontoauswaehlen;
                                    if (frm.ShowDialog(this) == DialogResult.OK)
                                    {
                                        entscheidung = frm.selectedValue;
                                        if (entscheidung == TLS_Bargeld) { }//Lassen wie sie ist!
                                        else
                                        {
                                            //Wenn Nicht Barzahlung: KontonummerBankabgleich
                                            cashTermin.KontonummerBankabgleich = entscheidung;
                                            dataObject.KontonummerKontoabgleich = entscheidung;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An entry whose wrapper already has an account is set to the
                                // company account without asking.
                                cashTermin.KontonummerBankabgleich = PropertiesClass.KontonummerDesUnternehmens;
                                dataObject.KontonummerKontoabgleich = PropertiesClass.KontonummerDesUnternehmens;
                            }
                        }
                        cashTermin.ProcessIDCashTermine = "manuell - Kasse";
                    }
                    else { 
                        cashTermin.ProcessIDCashTermine = "manuell - Abgleich Kontoauszug";
                        cashTermin.KontonummerBankabgleich = PropertiesClass.KontonummerDesUnternehmens;
                        dataObject.KontonummerKontoabgleich = PropertiesClass.KontonummerDesUnternehmens;
                    }
                }
                else
                {
                    // Unmarking asks for confirmation. Yes clears the paid date to
                    // DateTime.MinValue and resets the processed flag and the process ID.
                    DialogResult diagResult = XtraMessageBox.Show(this, TLS_Datensatzalsnichtbezahltmarkieren2, TranslationStrings.TLS_MessageBoxTitleA, MessageBoxButtons.YesNo);

                    if (diagResult == DialogResult.Yes)
                    {                       
                        cashTermin.bezahltAm = DateTime.MinValue;
                        cashTermin.isProcessedCashTermine = false;
                        cashTermin.ProcessIDCashTermine = string.Empty;
           
                    }
                    else {
                        // On No the record stays processed and the box is ticked again, which
                        // raises CheckedChanged once more. boolnoReload is raised only around that
                        // assignment, and the record is still saved below.
                        cashTermin.isProcessedCashTermine = true;
                        boolnoReload = true;
                        edit.Checked = true;
                        boolnoReload = false;
                    }
                }
                // With replication enabled, the change is registered as Modified under the
                // record's repGuid before saving.
                if (globaleWerte.Instance().nutzeReplikation)
                {
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tbltCashTermine, replikationsStatus.repStatus.Modified, cashTermin.repGuid, null);
                }
                cashTermin.Save();
                CashLoaders.copyCashTerminToWrapper(dataObject, cashTermin);

                // The paid-on column is editable only while the entry is processed.
                if (dataObject.isProcessedCashTermine) colGutschriftBezahltAm.OptionsColumn.AllowEdit = true; else colGutschriftBezahltAm.OptionsColumn.AllowEdit = false;
                gridViewGutschriften.RefreshRow(gridViewGutschriften.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Each row click reloads the focused entry from the default XPO session and copies it into
        /// its wrapper. This keeps the grid values, and whether the paid-on column can be edited,
        /// in step with the database.
        /// </summary>
        private void gridViewGutschriften_RowClick(object sender, RowClickEventArgs e)
        {
            cashTermineWrapper dataObject = (cashTermineWrapper)gridViewGutschriften.GetFocusedRow();
            if (dataObject == null) return;
            DevExpress.Xpo.XpoDefault.Session.Reload(dataObject.Datensatz);
            CashLoaders.updateCashTerminToWrapper(dataObject, dataObject.Datensatz);
            if (dataObject.isProcessedCashTermine) colGutschriftBezahltAm.OptionsColumn.AllowEdit = true; else colGutschriftBezahltAm.OptionsColumn.AllowEdit = false;
        }
    }
}
