/*
 * Turns the open items selected on the first grid tab into invoice documents and sends each one by
 * email, optionally as a PDF with embedded ZUGFeRD data. createInvoiceDocumentsAndEMail first
 * reloads every selected record and resolves one recipient address per summary group into the
 * shared mailing dictionaries. If any address is missing or invalid, it stops and lists the names.
 * It then generates one invoice per group, stamps the resulting document ID onto every record of
 * that group, and queues one MassenVersandList entry per document. A second pass loads each queued
 * document, builds the PDF attachment and the HTML mail body, looks the address up again in the
 * same dictionaries and hands everything to Send. At the end the grid rows are reloaded and the
 * invoice form setting in globText is set back to its value from before the run.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSplashScreen;
using DevExpress.Xpo;

using MITETOR;
using MITETOR.classes;
using MITETOR.helperForms;
using MITETOR.Word;
using static MITETOR.Word.documentsProcessorInterchange;
using MITETOR.Word.ZUGFeRD;
using K3Daten;
using K3Daten.Data;
using K3Daten.PriceClasses;
using KursOrganizer;
using Datenbank.Login;
using Subsembly.Sepa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CLokalisierung;
using DevExpress.Metro.Navigation;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        /// <summary>
        /// Takes no parameters and returns nothing. It reads and changes the grid selection, the
        /// mailing dictionaries on data and centralTempDataStore, the static globText settings and
        /// MassenVersandList. Errors while adding addresses are shown in message boxes and the loop
        /// goes on. The run stops early on a wrong tab, on missing addresses, or when the form
        /// choice is cancelled.
        /// </summary>
        public void createInvoiceDocumentsAndEMail()
        {
            // MassenVersandList is rebuilt on every run: the generation pass below fills it and
            // the sending pass reads it.
            MassenVersandList.Clear();
            // Only the first tab holds the invoice list whose rows are cashTermineWrapper objects;
            // on any other tab the method stops before touching data.
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                XtraMessageBox.Show(this, TLS_Rechnungslistewaehlen2);
                return;
            }

            // gruppenIDs and ersteEintraege keep one representative record per GroupForSummaryInt,
            // since a whole group is billed on one invoice. mailingListItems collects contacts
            // without a usable address, and cashW collects every wrapper whose grid row is
            // refreshed at the end.
            int[] selectedRows = gridOP.GetSelectedRows();
            List<int> gruppenIDs = new List<int>();
            List<tblTeilnehmer> mailingListItems = new List<tblTeilnehmer>();
            List<tblCashTermine> ersteEintraege = new List<tblCashTermine>();
            List<cashTermineWrapper> cashW = new List<cashTermineWrapper>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                cashTermineWrapper cashTermineWrapper = (cashTermineWrapper)gridOP.GetRow(selectedRows[i]);
                // Reloading from the default session before copying into the wrapper makes the
                // checks below see the stored state instead of what the grid loaded earlier.
                DevExpress.Xpo.XpoDefault.Session.Reload(cashTermineWrapper.Datensatz);
                CashLoaders.updateCashTerminToWrapper(cashTermineWrapper, cashTermineWrapper.Datensatz);
                cashW.Add(cashTermineWrapper);
                // Example: selected rows with group IDs 7, 7 and 9 yield two entries in
                // ersteEintraege, the first row of 7 and the row of 9. The second row of 7 only
                // lands in cashW and is handled later through its group.
                if (!gruppenIDs.Contains(cashTermineWrapper.Datensatz.GroupForSummaryInt))
                {
                    ersteEintraege.Add(cashTermineWrapper.Datensatz);
                    gruppenIDs.Add(cashTermineWrapper.Datensatz.GroupForSummaryInt);
                    // The address check runs once per group, for its first record only. The
                    // configured recipient decides whose address is checked: the participant of
                    // the tariff, or otherwise the ordering party (Besteller).
                    if (publicProperties.Instance().PropertiesClass.eMailEmpfängerBeiRechnungsversandPerEmail == KursOrganizer.CProperties.rechnungsversandEmpfaenger.teilnehmer)
                    {
                        try
                        {
                            // An address is stored only when the participant has no entry yet in
                            // the invoice list, and its email is non-empty and passes
                            // Validator.EmailIsValid.
                            if (!data.mailingListE_Invoice.ContainsKey(cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer) && !string.IsNullOrEmpty(cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer.getEMail))
                            {

                                bool emailCheck = Validator.EmailIsValid(cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer.getEMail);
                                if (emailCheck)
                                    data.mailingListE_Invoice.Add(cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer, cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer.getEMail);
                            }
                        }
                        catch
                        {
                            XtraMessageBox.Show(this, "Doppelter Eintrag beim hinzufügen einer Rechnungsemail Adresse " + (cashTermineWrapper.Datensatz.GroupForSummaryInt).ToString());
                        }

                        try
                        {
                            // Checked after the attempt above: a participant still absent from the
                            // invoice list had an empty or invalid address, so it is reported as
                            // missing.
                            if (!data.mailingListE_Invoice.ContainsKey(cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer))
                                mailingListItems.Add(cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer);

                        }
                        catch (Exception ex3)
                        {
                            XtraMessageBox.Show(this, "Nicht vorhandene email Adresse in Negativliste aufnehmen klappt nicht. " + (cashTermineWrapper.Datensatz.GroupForSummaryInt).ToString());
                        }
                    }
                    else
                    {

                        // Entered when the Besteller has an email but no ordinary mailing entry,
                        // or when centralTempDataStore already holds an invoice address for it. A
                        // Besteller that is already in data.mailingList and has no stored invoice
                        // address skips this block and is not reported missing.
                        if ((!data.mailingList.ContainsKey(cashTermineWrapper.Datensatz.Besteller) && !string.IsNullOrEmpty(cashTermineWrapper.Datensatz.Besteller.getEMail)) || centralTempDataStore.Instance().mailingListE_Invoice.ContainsKey(cashTermineWrapper.Datensatz.Besteller))
                        {
                            // With a non-empty E_RechnungsIndikatorKontaktDetails setting, an
                            // invoice address already kept in centralTempDataStore takes priority.
                            // The Besteller's own email is validated only if no such address is
                            // found.
                            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.E_RechnungsIndikatorKontaktDetails))
                            {
                                string einfuegemail = string.Empty;
                                if (centralTempDataStore.Instance().mailingListE_Invoice.ContainsKey(cashTermineWrapper.Datensatz.Besteller))
                                {
                                    einfuegemail = centralTempDataStore.Instance().mailingListE_Invoice[cashTermineWrapper.Datensatz.Besteller];
                                }
                                // einfuegemail stays empty when the store has no entry or an empty
                                // one. A non-empty stored address leaves data.mailingListE_Invoice
                                // untouched here.
                                if (einfuegemail == string.Empty)
                                {
                                    bool emailCheck = Validator.EmailIsValid(cashTermineWrapper.Datensatz.Besteller.getEMail);
                                    if (emailCheck)
                                    {
                                        try
                                        {
                                            // Adds or overwrites, so a changed Besteller address
                                            // replaces the earlier value instead of failing on a
                                            // duplicate key.
                                            if (!data.mailingListE_Invoice.ContainsKey(cashTermineWrapper.Datensatz.Besteller))
                                                data.mailingListE_Invoice.Add(cashTermineWrapper.Datensatz.Besteller, cashTermineWrapper.Datensatz.Besteller.getEMail);
                                            else 
                                                data.mailingListE_Invoice[cashTermineWrapper.Datensatz.Besteller] = cashTermineWrapper.Datensatz.Besteller.getEMail;
                                        }
                                        catch
                                        {
                                            XtraMessageBox.Show(this, "Doppelter Eintrag beim hinzufügen einer Rechnungsemail Adresse " + (cashTermineWrapper.Datensatz.GroupForSummaryInt).ToString());
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // An invalid Besteller address goes to the missing
                                            // list, which later stops the whole run.
                                            mailingListItems.Add(cashTermineWrapper.Datensatz.Besteller);
                                        }
                                        catch (Exception ex3)
                                        {
                                            XtraMessageBox.Show(this, "Nicht vorhandene email Adresse in Negativliste aufnehmen klappt nicht. " + (cashTermineWrapper.Datensatz.GroupForSummaryInt).ToString());
                                        }
                                    }
                                }       
                            }
                            else
                            {
                                try
                                {
                                    // Without the indicator setting, the indexer writes the
                                    // address whether or not an entry exists, and only a valid
                                    // address is written.
                                    bool emailCheck = Validator.EmailIsValid(cashTermineWrapper.Datensatz.Besteller.getEMail);
                                    if (emailCheck)
                                        data.mailingListE_Invoice[cashTermineWrapper.Datensatz.Besteller] = cashTermineWrapper.Datensatz.Besteller.getEMail;
                                }
                                catch
                                {
                                    XtraMessageBox.Show(this, "Doppelter Eintrag beim hinzufügen einer Rechnungsemail Adresse " + (cashTermineWrapper.Datensatz.GroupForSummaryInt).ToString());
                                }
                            }
                        }
                        else if (!data.mailingList.ContainsKey(cashTermineWrapper.Datensatz.Besteller))
                            mailingListItems.Add(cashTermineWrapper.Datensatz.Besteller);
                    }
                }
            }
            // Any missing contact aborts the run before a form is chosen or a document is created.
            // The dialog lists each display name between the two localized texts. Addresses
            // already added to data.mailingListE_Invoice during this run stay there.
            if (mailingListItems.Count > 0)
            {
                string messagebox = TLS_EmailAdressennachtragen + Environment.NewLine;
                foreach (tblTeilnehmer t in mailingListItems)
                {
                    messagebox = messagebox + t.DisplayName + Environment.NewLine;
                }
                messagebox += TLS_Dokumenterstellungwurdegestoppt;
                XtraMessageBox.Show(this, messagebox);
                return;
            }
            mailingListItems.Clear();
            // bisherigerB keeps the configured form list so it can be put back at the end, because
            // a single chosen form is written into the same global setting for document
            // generation.
            string bisherigerB = string.Empty;
            string einB = string.Empty;
            bisherigerB = globText.RechnungsFormularNormal;
            // The abort flag is cleared here and set again only if the form choice below is
            // cancelled.
            globText.interneKommunikationAbbruch = false;
            // A semicolon means several invoice forms are configured, and the user picks one from
            // the list built by getFormulare. Cancelling returns before the global setting is
            // changed, so nothing needs restoring.
            if (!string.IsNullOrEmpty(globText.RechnungsFormularNormal) && globText.RechnungsFormularNormal.Contains(";"))
            {
                using (DropDownDecision frm = new helperForms.DropDownDecision())
                {
                    frm.comboList = getFormulare(globText.RechnungsFormularNormal);
                    frm.loadForm();
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        einB = frm.selectedValue;
                    }
                    else
                    {
                        globText.interneKommunikationAbbruch = true;
                        return;
                    }
                }
                globText.RechnungsFormularNormal = einB;
            }
            // Marks the cash grid as caller in globText before the Word component loads its
            // configuration for open items.
            globText.formCaller = globaleWerteTextEditor.FormCaller.GridcashTermine;

            MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
            // erledigteEintraege holds records already covered by a group invoice.
            // generatedDocuments holds each document ID once, so no document is queued twice.
            List<tblCashTermine> erledigteEintraege = new List<tblCashTermine>();
            List<int> generatedDocuments = new List<int>();
            if (ersteEintraege.Count > 0)
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                }
                foreach (tblCashTermine ct in ersteEintraege)
                {
                    if (!erledigteEintraege.Contains(ct))
                    {
                      
                        // Wait-form visibility is checked on every pass instead of assumed, since
                        // the same manager is also handed to createRechnungen.
                        if (!splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.ShowWaitForm();
                        }
                        splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Eintragwirdverarbeitet, ct.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName));
                        using (DevExpress.XtraRichEdit.RichEditDocumentServer _reG = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                        {
                            // Generates the invoice for the group's first record. The code below
                            // copies ct.docID and the creation date from ct to the other group
                            // members and queues ct.docID for sending. The server is then reset to
                            // an empty document.
                            documentsProcessor.createRechnungen(Rechnungsformular.Normalformular, ct, false, _reG, splashScreenManager1, this, centralGeneratedDocuments.documentType.Rechnung,false);
                            _reG.CreateNewDocument();

                            // cvw is the wrapper in the global cash list for this exact record.
                            // SingleOrDefault gives null if it is absent and throws if the ID
                            // occurs more than once.
                            cashTermineWrapper cvw = CashLoaders.Instance().cashWrapperList.Where((cashTermineWrapper c11) => ct.AutoIDCashTermin == c11.AutoIDCashTermin).SingleOrDefault();
                            // Takes every wrapper in the global list with the same group ID, not
                            // only the selected ones, so all of them receive the same document
                            // data.
                            IEnumerable<cashTermineWrapper> gleicheZeitiges = from c12 in CashLoaders.Instance().cashWrapperList
                                                                              where c12.GroupForSummaryInt == ct.GroupForSummaryInt
                                                                              select c12;
                            // With more than one member, each one is reloaded, marked as
                            // processed, given ct's document ID and date, and saved. With a single
                            // member, ct's values are only copied to its wrapper.
                            if (gleicheZeitiges.Count() > 1)
                            {
                                foreach (cashTermineWrapper ctCopy in gleicheZeitiges)
                                {
                                    // Each member goes into erledigteEintraege so a later first
                                    // entry of the same record is skipped. It also goes into cashW
                                    // so its grid row is refreshed at the end, even if it was not
                                    // selected.
                                    procHelper.reloadCashtermin(ctCopy);
                                    erledigteEintraege.Add(ctCopy.Datensatz);
                                    cashW.Add(ctCopy);
                                    ctCopy.processedSpecialESR = true;
                                    // Wrapper and stored record are updated side by side: the
                                    // wrapper from ct.docErstelltAm, the record from
                                    // ct.dokErstelltAm, and both with ct.docID.
                                    ctCopy.docErstelltAm = ct.docErstelltAm;
                                    ctCopy.docID = ct.docID;
                                    ctCopy.Datensatz.processedSpecialESR = true;
                                    ctCopy.Datensatz.dokErstelltAm = ct.dokErstelltAm;
                                    ctCopy.Datensatz.docID = ct.docID;
                                    // With replication on, each record's change is logged as
                                    // geaendert under its repGuid before the save.
                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(
                                                               replikationsStatus.propClass.tblCashTermine,
                                                               replikationsStatus.repStatus.geaendert,
                                                               ctCopy.Datensatz.repGuid);
                                    }
                                    ctCopy.Datensatz.Save();
                                    // Queued only once per document: for a group of three records
                                    // this check runs three times but adds one MassenVersandList
                                    // entry.
                                    if (!generatedDocuments.Contains(ct.docID))
                                    {
                                        generatedDocuments.Add(ct.docID);
                                        massenVersandDatensaetze VS = new massenVersandDatensaetze();
                                        VS.cashT = ct;
                                        VS.docID = ct.docID;
                                        MassenVersandList.Add(VS);
                                    }
                                } // iff es nur 1x vorkommt direkt in betrachtung ziehen
                            }
                            else
                            {
                                // For a single record only the wrapper is updated from ct; no Save
                                // is issued in this branch.
                                CashLoaders.copyCashTerminToWrapper(cvw, ct);
                                if (!generatedDocuments.Contains(ct.docID))
                                {
                                    generatedDocuments.Add(ct.docID);
                                    massenVersandDatensaetze VS = new massenVersandDatensaetze();
                                    VS.cashT = ct;
                                    VS.docID = ct.docID;
                                    MassenVersandList.Add(VS);
                                }
                            }
                        }
                        // Lets the UI process pending messages so the wait form text updates
                        // between invoices.
                        Application.DoEvents();
                       

                    }
                }
            }
            if (!splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.ShowWaitForm();
            }
            // The query is deferred, so each Where and FirstOrDefault below runs against the
            // session again, filtered by the IDs generated in this run.
            XPQuery<centralGeneratedDocuments> cgd = new XPQuery<centralGeneratedDocuments>(DevExpress.Xpo.XpoDefault.Session);
            var docs = cgd.Where(c => generatedDocuments.Contains(c.centralStorageID));
            // Second pass: one mail per generated document, in the order the documents were
            // queued.
            foreach (massenVersandDatensaetze dataE in this.MassenVersandList)
            {
                // Course-linked entries collect the course's documents through
                // courseDocumentObserver and addDocsToMailAttachement. Otherwise dictPdfDocs1 is
                // emptied so nothing from an earlier entry carries over.
                if (dataE.cashT.ReferenzTeilnehmerTarif.GuidIDFromCourse != null)
                {
                    courseDocumentObserver(dataE.cashT.ReferenzTeilnehmerTarif.GuidIDFromCourse.GuidKursID, globText.RechnungsFormularNormal);
                    addDocsToMailAttachement();
                }
                else
                    documentsProcessorInterchange.dictPdfDocs1.Clear();
                string email = string.Empty;
                // _reG holds the invoice and _reMD the optional mail template. Both are created
                // per entry, so no content from one mail remains in the next.
                using (DevExpress.XtraRichEdit.RichEditDocumentServer _reG = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                using (DevExpress.XtraRichEdit.RichEditDocumentServer _reMD = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                {
                    // If no stored document matches, no invoice is loaded and no mail is sent for
                    // this entry, though the body text is still built.
                    centralGeneratedDocuments cgdForGeneratedDocumentSingle = docs.Where(c => c.centralStorageID == dataE.docID).FirstOrDefault();
                    string dateinameAnhang = string.Empty;
                    // dictPdfDocs maps the ID of each PDF created for this entry to its temporary
                    // file path, and it drives the file deletion after sending.
                    dictPdfDocs.Clear();
                    if (cgdForGeneratedDocumentSingle != null)
                    {
                        if (!splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.ShowWaitForm();
                        }
                        splashScreenManager1.SetWaitFormDescription(TLS_SendenderRechnungan + cgdForGeneratedDocumentSingle.RefTotblTeilnehmerGD.DisplayName);
                        IFormatter formatter = new BinaryFormatter();
                        using (var emerg_stream = new MemoryStream(cgdForGeneratedDocumentSingle.doc))
                        {
                            // The stored bytes are decompressed and then deserialized with
                            // BinaryFormatter into a MemoryStream that holds the Word file.
                            using (var docStream = (MemoryStream)formatter.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(emerg_stream))))
                            {
                                string destinationDirectoryFilename = Path.Combine(Path.Combine(streamHelper.AssemblyDirectory, "documents"), cgdForGeneratedDocumentSingle.DocName);
                                // The stream is also written to a file in the documents folder.
                                // Its position is reset to 0 because that write leaves it at the
                                // end, and LoadDocument must read from the start. The file is
                                // deleted once loaded.
                                HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(docStream, destinationDirectoryFilename);
                                docStream.Position = 0;
                                // Example: DocName "Rechnung_12.docx" with docExt ".docx" gives
                                // "Rechnung_12" as the attachment name. Replace removes every
                                // occurrence of the extension text, not only the trailing one.
                                dateinameAnhang = cgdForGeneratedDocumentSingle.DocName.Replace(cgdForGeneratedDocumentSingle.docExt, "");
                                _reG.LoadDocument(docStream, DocumentFormat.OpenXml);
                                System.IO.File.Delete(destinationDirectoryFilename);
                                if (this.PropertiesClass.nutzePDFAnhangFuerRechnungsversand == KursOrganizer.CProperties.boolVal.jaOption)
                                {
                                    // The PDF path swaps the extension for .pdf, for example
                                    // documents\Rechnung_12.pdf, and is then passed through
                                    // Umlaute. That result is the path used for writing, reading
                                    // back and deleting.
                                    string destinationDirectoryFilename2 = Path.Combine(Path.Combine(streamHelper.AssemblyDirectory, "documents"), cgdForGeneratedDocumentSingle.DocName.Replace(cgdForGeneratedDocumentSingle.docExt, ".pdf"));
                                    string destinationDirectoryFilename2Umlaute = destinationDirectoryFilename2.Umlaute();
                                    MemoryStream msPDF = new MemoryStream();
                                    docStream.Position = 0;
                                    // When the record yields ZUGFeRD data, the XML is embedded as
                                    // a PDF attachment and the export uses PDF/A-3a, the PDF/A
                                    // level that permits embedded files. The metadata declares the
                                    // Factur-X extension schema with file name factur-x.xml, type
                                    // INVOICE, version 1.0 and conformance level EN 16931. Without
                                    // ZUGFeRD data, a plain PDF is exported.
                                    ZUGFeRDDocument zugferd = dataE.cashT.getZugferdDocument();
                                    ZUGFeRDGenerator generator = new ZUGFeRDGenerator();
                                    PdfAttachment[] attachements = null;
                                    if (zugferd != null)
                                    {
                                        attachements = new PdfAttachment[] { generator.GetPdfAttachment(zugferd) };

                                        PdfExportOptions options = new PdfExportOptions
                                        {
                                            PdfACompatibility = PdfACompatibility.PdfA3a,
                                            AdditionalMetadata = "<rdf:Description xmlns:pdfaExtension=\"http://www.aiim.org/pdfa/ns/extension/\" xmlns:pdfaSchema=\"http://www.aiim.org/pdfa/ns/schema#\" xmlns:pdfaProperty=\"http://www.aiim.org/pdfa/ns/property#\" rdf:about=\"\"><pdfaExtension:schemas><rdf:Bag><rdf:li rdf:parseType=\"Resource\"><pdfaSchema:schema>Factur-X PDFA Extension Schema</pdfaSchema:schema><pdfaSchema:namespaceURI>urn:factur-x:pdfa:CrossIndustryDocument:invoice:1p0#</pdfaSchema:namespaceURI><pdfaSchema:prefix>fx</pdfaSchema:prefix><pdfaSchema:property><rdf:Seq><rdf:li rdf:parseType=\"Resource\"><pdfaProperty:name>DocumentFileName</pdfaProperty:name><pdfaProperty:valueType>Text</pdfaProperty:valueType><pdfaProperty:category>external</pdfaProperty:category><pdfaProperty:description>name of the embedded XML invoice file</pdfaProperty:description></rdf:li><rdf:li rdf:parseType=\"Resource\"><pdfaProperty:name>DocumentType</pdfaProperty:name><pdfaProperty:valueType>Text</pdfaProperty:valueType><pdfaProperty:category>external</pdfaProperty:category><pdfaProperty:description>INVOICE</pdfaProperty:description></rdf:li><rdf:li rdf:parseType=\"Resource\"><pdfaProperty:name>Version</pdfaProperty:name><pdfaProperty:valueType>Text</pdfaProperty:valueType><pdfaProperty:category>external</pdfaProperty:category><pdfaProperty:description>The actual version of the Factur-X XML schema</pdfaProperty:description></rdf:li><rdf:li rdf:parseType=\"Resource\"><pdfaProperty:name>ConformanceLevel</pdfaProperty:name><pdfaProperty:valueType>Text</pdfaProperty:valueType><pdfaProperty:category>external</pdfaProperty:category><pdfaProperty:description>The conformance level of the embedded Factur-X data</pdfaProperty:description></rdf:li></rdf:Seq></pdfaSchema:property></rdf:li></rdf:Bag></pdfaExtension:schemas></rdf:Description><rdf:Description xmlns:fx=\"urn:factur-x:pdfa:CrossIndustryDocument:invoice:1p0#\" rdf:about=\"\" fx:ConformanceLevel=\"EN 16931\" fx:DocumentFileName=\"factur-x.xml\" fx:DocumentType=\"INVOICE\" fx:Version=\"1.0\"/>"
                                        };

                                        foreach (PdfAttachment pA in attachements)
                                        {
                                            options.Attachments.Add(pA);
                                        }

                                        _reG.ExportToPdf(msPDF, options);
                                    }
                                    else
                                    {
                                        _reG.ExportToPdf(msPDF); // PDF für Anhang
                                    }                                    
                                    // Rewound before SaveStreamToFile so the whole PDF is written.
                                    msPDF.Position = 0;
                                    SaveStreamToFile(destinationDirectoryFilename2Umlaute, msPDF);
                                    
                                    // The PDF is also archived as its own
                                    // centralGeneratedDocuments record. Its content is read back
                                    // from the file and compressed, and the record is flagged
                                    // isAttachment and linked to the invoice through
                                    // isAttachedToDocId.
                                    centralGeneratedDocuments singlePdfEntry = new centralGeneratedDocuments();
                                    FileInfo fi = new FileInfo(destinationDirectoryFilename2Umlaute);
                                    msPDF.Close();
                                    msPDF.Dispose();
                                    singlePdfEntry.topic = fi.Name;
                                    singlePdfEntry.DocName = fi.Name;
                                    singlePdfEntry.docExt = fi.Extension;
                                    singlePdfEntry.DocumentType = centralGeneratedDocuments.documentType.Rechnung;
                                    using (MemoryStream msConvert = HelperClassStreamHelper.CreateMemoryStream(destinationDirectoryFilename2Umlaute))
                                    {
                                        singlePdfEntry.doc = HelperClassStreamHelper.convertToCompressedByte(msConvert);
                                        msConvert.Close();
                                        msConvert.Dispose();
                                    }
                                    singlePdfEntry.RefTotblTeilnehmerGD = cgdForGeneratedDocumentSingle.RefTotblTeilnehmerGD;
                                    singlePdfEntry.docDate = DateTime.Today;
                                    singlePdfEntry.Creator = frm_login.Instance().User;
                                    singlePdfEntry.isAttachment = true;
                                    singlePdfEntry.isAttachedToDocId = cgdForGeneratedDocumentSingle.centralStorageID;
                                    singlePdfEntry.Save();
                                    // The key is the new record's centralStorageID, read after
                                    // Save; ContainsKey avoids adding the same ID twice.
                                    if (!dictPdfDocs.ContainsKey(singlePdfEntry.centralStorageID))
                                        dictPdfDocs.Add(singlePdfEntry.centralStorageID, destinationDirectoryFilename2Umlaute);
                                    // Documents whose type is in DocTypesToCopy are also passed to
                                    // SaveDocToSuperior.
                                    if (HelperClassStreamHelper.DocTypesToCopy.Contains(singlePdfEntry.DocumentType))
                                    {
                                        singlePdfEntry.SaveDocToSuperior();
                                    }
                                }
                                docStream.Close();
                                docStream.Dispose();
                            }
                            emerg_stream.Close();
                            emerg_stream.Dispose();
                        }
                    }

                    // The mail body is HTML: taken from the template document when PDFs are
                    // attached, otherwise from the invoice itself.
                    string emailableText = string.Empty;
                    if (this.PropertiesClass.nutzePDFAnhangFuerRechnungsversand == KursOrganizer.CProperties.boolVal.jaOption)
                    {
                        // With no template configured, _reMD stays empty, its empty HTML becomes
                        // the body, and Send gets a fresh RichEditControl instead of _reMD.
                        if (!string.IsNullOrEmpty(PropertiesClass.eMailVersandVorlageRechnungen))
                        {
                            // createDocument builds the mail text for this record. The record then
                            // loaded is the one whose key is in globText.docIDZumLaden, decoded
                            // the same way as the invoice.
                            MITETOR.Word.documentsProcessor.createDocument(Rechnungsformular.RechnungsVersandListe, dataE.cashT, false, false, _reMD, this, centralGeneratedDocuments.documentType.hilfsDokumenteMail);
                            centralGeneratedDocuments cgd1 = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(globText.docIDZumLaden);
                            IFormatter formatter1 = new BinaryFormatter();
                            using (var emerg_stream1 = new MemoryStream(cgd1.doc))
                            {
                                using (var docStream2 = (MemoryStream)formatter1.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(emerg_stream1))))
                                {
                                    string destinationDirectoryFilename1 = Path.Combine(Path.Combine(streamHelper.AssemblyDirectory, "documents"), cgd1.DocName);
                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(docStream2, destinationDirectoryFilename1);
                                    docStream2.Position = 0;
                                    _reMD.LoadDocument(docStream2, DocumentFormat.OpenXml);
                                    System.IO.File.Delete(destinationDirectoryFilename1);
                                    docStream2.Close();
                                    docStream2.Dispose();
                                }
                                emerg_stream1.Close();
                                emerg_stream1.Dispose();
                            }

                            SubDocument sd;
                            SubDocument sd2;
                            // Header and footer are separate subdocuments that GetHtmlText on the
                            // main range does not cover. Their RTF is read out first, and their
                            // fields are updated between the begin and end update calls.
                            Section section = _reMD.Document.Sections[0];
                            sd = section.BeginUpdateHeader();
                            string dateinameKunde = sd.GetRtfText(sd.Range);
                            sd.Fields.Update();
                            section.EndUpdateHeader(sd);

                            Section section2 = _reMD.Document.Sections[0];
                            sd2 = section2.BeginUpdateFooter();
                            string dateinameKundeFuß = sd2.GetRtfText(sd2.Range);
                            sd2.Fields.Update();
                            section2.EndUpdateFooter(sd2);


                            // Inserts at the start twice, first a line holding a space and then
                            // the header RTF before it. The result reads header, empty line, body,
                            // then the appended footer.
                            _reMD.BeginUpdate();
                            string emptyLine = " " + Environment.NewLine;
                            _reMD.Document.InsertText(_reMD.Document.Range.Start, emptyLine);
                            _reMD.Document.InsertRtfText(_reMD.Document.Range.Start, dateinameKunde);
                            _reMD.Document.AppendRtfText(dateinameKundeFuß);
                            _reMD.EndUpdate();
                        }
                        emailableText = _reMD.Document.GetHtmlText(_reMD.Document.Range);
                    }
                    else
                    {
                        // Without PDF attachments, the invoice's RTF is copied into a
                        // RichEditControl and gets the same header and footer inlining, so the
                        // invoice itself becomes the mail body.
                        RichEditControl _ree = new RichEditControl();
                        _ree.RtfText = _reG.RtfText;
                        Section section = _ree.Document.Sections[0];
                        SubDocument sd = section.BeginUpdateHeader();
                        string dateinameKunde = sd.GetRtfText(sd.Range);
                        sd.Fields.Update();
                        section.EndUpdateHeader(sd);

                        Section section2 = _ree.Document.Sections[0];
                        SubDocument sd2 = section2.BeginUpdateFooter();
                        string dateinameKundeFuß = sd2.GetRtfText(sd2.Range);
                        sd2.Fields.Update();
                        section2.EndUpdateFooter(sd2);

                        _ree.BeginUpdate();
                        string emptyLine = " " + Environment.NewLine;
                        _ree.Document.InsertText(_ree.Document.Range.Start, emptyLine);
                        _ree.Document.InsertRtfText(_ree.Document.Range.Start, dateinameKunde);
                        _ree.Document.AppendRtfText(dateinameKundeFuß);
                        _ree.Update();
                        _ree.EndUpdate();
                        emailableText = _ree.Document.GetHtmlText(_ree.Document.Range);
                    }
                    // The address is looked up again in the dictionaries filled in the first pass.
                    // If no lookup applies, email stays empty and Send receives an empty
                    // recipient.
                    if (cgdForGeneratedDocumentSingle != null)
                    {
                        if (publicProperties.Instance().PropertiesClass.eMailEmpfängerBeiRechnungsversandPerEmail == KursOrganizer.CProperties.rechnungsversandEmpfaenger.teilnehmer)
                        {
                            if(data.mailingListE_Invoice.ContainsKey(cgdForGeneratedDocumentSingle.RefTotblTeilnehmerGD))
                                email = data.mailingListE_Invoice[cgdForGeneratedDocumentSingle.RefTotblTeilnehmerGD];
                        }
                        else if (publicProperties.Instance().PropertiesClass.eMailEmpfängerBeiRechnungsversandPerEmail == KursOrganizer.CProperties.rechnungsversandEmpfaenger.rechnungsempfaenger)
                        {
                            // In recipient mode the queued record's Besteller wins: first its
                            // invoice address, then its ordinary mailing address. Without a
                            // Besteller, the participant stored on the document is used.
                            int getRef = cgdForGeneratedDocumentSingle.RefTotblTeilnehmerGD.Reference;
                            
                            tblTeilnehmer besteller = dataE.cashT.Besteller;
                            
                            tblTeilnehmer c = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<tblTeilnehmer>(getRef);
                            if (besteller is object)
                            {
                                if (data.mailingListE_Invoice.ContainsKey(besteller))
                                    email = data.mailingListE_Invoice[besteller];
                                else
                                if (data.mailingList.ContainsKey(besteller))
                                    email = data.mailingList[besteller];
                            }
                            else
                            {
                                if(data.mailingListE_Invoice.ContainsKey(cgdForGeneratedDocumentSingle.RefTotblTeilnehmerGD))
                                    email = data.mailingListE_Invoice[cgdForGeneratedDocumentSingle.RefTotblTeilnehmerGD];
                            }
                        }
                        // Send gets the mail account's user and display name, the trimmed address,
                        // the attachment base name and the HTML body. The template editor is
                        // passed only when it holds text.
                        if (!string.IsNullOrEmpty(_reMD.Text))
                            Send(globaleWerte.Instance().MailAccount.UserName, globaleWerte.Instance().MailAccount.DisplayName, email.Trim(), dateinameAnhang, emailableText, _reMD);
                        else
                            Send(globaleWerte.Instance().MailAccount.UserName, globaleWerte.Instance().MailAccount.DisplayName, email.Trim(), dateinameAnhang, emailableText, new RichEditControl());
                    }
                    Console.WriteLine(globText.TeilnehmerRecord.DisplayName);
                    // Temporary PDFs are deleted after sending, with a 500 ms pause per file.
                    // Delete errors are swallowed, so a file that cannot be removed stays in the
                    // documents folder and the loop goes on.
                    foreach (KeyValuePair<int, string> dataID in dictPdfDocs)
                    {
                        FileInfo fi = new FileInfo(dataID.Value);

                        Thread.Sleep(500);
                        try
                        {
                            if (fi.Exists)
                                fi.Delete();
                        }
                        catch { }
                    }

                    _reG.Dispose();
                    _reMD.Dispose();
                }
            }
            // Every touched wrapper, whether selected or a group member, is reloaded and its row
            // redrawn. A record listed twice in cashW is refreshed twice.
            foreach (cashTermineWrapper singleCTW in cashW)
            {
                DevExpress.Xpo.XpoDefault.Session.Reload(singleCTW.Datensatz);
                CashLoaders.updateCashTerminToWrapper(singleCTW, singleCTW.Datensatz);
                // LocateByValue returns int.MinValue, the grid's invalid row handle, when no row
                // has this ID, so only rows found in the grid are refreshed.
                int rowtoUpdate = gridOP.LocateByValue("AutoIDCashTermin", singleCTW.AutoIDCashTermin);
                if (rowtoUpdate != int.MinValue)
                    gridOP.RefreshRow(rowtoUpdate);
            }


            // The wait form is closed only here; the early returns above all happen before it is
            // first shown.
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            genewr.RefreshDataSource();
            // Puts back the configured form list that a single chosen form may have replaced.
            globText.RechnungsFormularNormal = bisherigerB;
        }
    }
}
