/*
 * Generates credit-note documents for the rows selected in the credit notes list and e-mails each
 * one. createGutschriftenDocumentsAndEMail first picks the form template and checks that every
 * recipient has an address in the e-invoice mailing list. It then creates one document per
 * credit-note group through createGutschriften, stamps that document's id and date onto every
 * record of the group, and queues each document id once in MassenVersandList. A second pass loads
 * each queued document, can export and store a PDF attachment, builds an HTML mail body and calls
 * Send. globText.GutschriftsFormularNormal is overwritten with the chosen template during the run
 * and put back at the end and on the missing-address exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSplashScreen;
using DevExpress.Xpo;
using KursOrganizer;
using K3Daten;
using K3Daten.Data;
using MITETOR.Word;
using DevExpress.XtraEditors;
using MITETOR.helperForms;
using MITETOR.classes;

#pragma warning disable CS1591

namespace MITETOR.Modules
{
    /// <summary>
    /// Offene Posten Buchen..
    /// </summary>
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        /// <summary>
        /// Erstellt Gutschriften aus den ausgewählten Zeilen der Gutschriftenliste und versendet sie per E-Mail
        /// </summary>
        public void createGutschriftenDocumentsAndEMail()
        {

            // The list is shared with the sending loop below and is emptied at the start of each
            // run, so entries from an earlier run are not sent again.
            MassenVersandList.Clear();

            // Tab index 1 of the list group must be active; on any other tab the run stops with a
            // message before anything is read or changed.
            if (((DevExpress.XtraLayout.TabbedGroup)tabbedControlGroupAlleListen).SelectedTabPageIndex != 1)
            {
                XtraMessageBox.Show(this, TLS_Rechnungslistewaehlen2);
                return;
            }
            int[] rows = gridViewGutschriften.GetSelectedRows();
            List<K3Daten.tblCashTermine> fme = new List<K3Daten.tblCashTermine>();
            string sOld = string.Empty;
            string sNew = string.Empty;

            // The configured template string is kept here because the template choice below
            // overwrites the shared global value.
            sOld = globText.GutschriftsFormularNormal;

            K3Daten.Data.cashTermineWrapper row;

            // With no selected row, rows[0] throws and the catch ends the method without a
            // message, so an empty selection does nothing.
            try
            {
                row = (K3Daten.Data.cashTermineWrapper)gridViewGutschriften.GetRow(rows[0]);
            }
            catch
            {
                return;
            }


            List<K3Daten.Data.cashTermineWrapper> updaterows = new List<K3Daten.Data.cashTermineWrapper>();





            // Only the first selected row decides between the normal and the personal-billing
            // template, and every other row of this run uses the same template.
            if (!row.Datensatz.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung)
            {
                // A value containing a semicolon lists several templates, which getFormulare
                // supplies to the dialog, and the user must pick one. A value without a semicolon
                // is used as it stands.
                if (!string.IsNullOrEmpty(globText.GutschriftsFormularNormal) && globText.GutschriftsFormularNormal.Contains(";"))
                {
                    using (MITETOR.helperForms.DropDownDecision dlg = new MITETOR.helperForms.DropDownDecision())
                    {
                        dlg.comboList = getFormulare(globText.GutschriftsFormularNormal);
                        dlg.loadForm();

                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            sNew = dlg.selectedValue;
                        }
                        else
                        {
                            // Cancelling raises the shared abort flag and returns before the
                            // global template value has been changed, so nothing needs restoring
                            // on this exit.
                            globText.interneKommunikationAbbruch = true;
                            return;
                        }
                    }
                    globText.GutschriftsFormularNormal = sNew;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(globText.PersonalAbrechnung) && globText.PersonalAbrechnung.Contains(";"))
                {
                    using (MITETOR.helperForms.DropDownDecision dlg = new MITETOR.helperForms.DropDownDecision())
                    {
                        dlg.comboList = getFormulare(globText.PersonalAbrechnung);
                        dlg.loadForm();

                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            sNew = dlg.selectedValue;
                        }
                        else
                        {
                            globText.interneKommunikationAbbruch = true;
                            return;
                        }
                    }
                    // Both branches leave the choice in GutschriftsFormularNormal, so personal
                    // billing is also carried through that one setting.
                    globText.GutschriftsFormularNormal = sNew;
                }
                else
                {
                    // Without a semicolon, the personal-billing value is copied over unchanged.
                    globText.GutschriftsFormularNormal = globText.PersonalAbrechnung;
                }
            }

            globText.formCaller = globaleWerteTextEditor.FormCaller.ctlOpenPosten;

            MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();

            // liAutoIDGD records which credit-note groups already have a representative in fme,
            // and liEMailFehlt collects recipients without a usable address.
            List<int> liAutoIDGD = new List<int>();
            List<tblTeilnehmer> liEMailFehlt = new List<tblTeilnehmer>();

            for (int i = 0; i < rows.Length; i++)
            {
                

                K3Daten.Data.cashTermineWrapper _Csh = (cashTermineWrapper)gridViewGutschriften.GetRow(rows[i]);
                // Each row is reloaded from the session so the checks and the document work on
                // stored values, and its wrapper is refreshed to match.
                XpoDefault.Session.Reload(_Csh.Datensatz);
                CashLoaders.updateCashTerminToWrapper(_Csh, _Csh.Datensatz);

                // Every selected row is kept for the final grid refresh, even when its group
                // already has a representative.
                updaterows.Add(_Csh);
                // Only the first row of each GroupForGutschrift value goes into fme, so each group
                // yields one document. Rows with group 0 also count as one group here. For
                // example, selected rows with groups 0, 7 and 7 put two records into fme.
                if (!liAutoIDGD.Contains(_Csh.Datensatz.GroupForGutschrift))
                {
                    fme.Add(_Csh.Datensatz);
                    liAutoIDGD.Add(_Csh.Datensatz.GroupForGutschrift);

                    // In participant mode the address comes from the participant on the tariff.
                    // The other modes use the orderer of the record.
                    if (publicProperties.Instance().PropertiesClass.eMailEmpfängerBeiRechnungsversandPerEmail == CProperties.rechnungsversandEmpfaenger.teilnehmer)
                    {
                        // The participant's e-mail is added only if no entry exists yet, the
                        // e-mail is non-empty and it passes validation. An existing entry is left
                        // as it is.
                        if (!data.mailingListE_Invoice.ContainsKey(_Csh.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer)
                          && !string.IsNullOrEmpty(_Csh.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer.getEMail))
                        {
                            bool EmailIstKorrekt = K3Daten.Validator.EmailIsValid(_Csh.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer.getEMail);
                            if (EmailIstKorrekt)
                                data.mailingListE_Invoice.Add(_Csh.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer, _Csh.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer.getEMail);
                        }

                        // A participant still absent from the e-invoice list after this step is
                        // reported and blocks the run.
                        if (!data.mailingListE_Invoice.ContainsKey(_Csh.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer))
                            liEMailFehlt.Add(_Csh.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer);

                    }
                    else
                    {
                        // && binds tighter than ||. This branch therefore runs when the orderer is
                        // not in the general mailing list but has an e-mail, or whenever the
                        // central store already holds an e-invoice address for them.
                        if (!data.mailingList.ContainsKey(_Csh.Datensatz.Besteller)
                            && !string.IsNullOrEmpty(_Csh.Datensatz.Besteller.getEMail)
                            || K3Daten.Data.centralTempDataStore.Instance().mailingListE_Invoice.ContainsKey(_Csh.Datensatz.Besteller))
                        {
                            // With a contact-detail indicator configured, an e-invoice address
                            // already in the central store takes precedence. Only when none is
                            // there is the orderer's own e-mail validated and stored, or the
                            // orderer reported as missing.
                            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.E_RechnungsIndikatorKontaktDetails))
                            {
                                string sBesteller = string.Empty;
                                if (K3Daten.Data.centralTempDataStore.Instance().mailingListE_Invoice.ContainsKey(_Csh.Datensatz.Besteller))
                                {
                                    sBesteller = K3Daten.Data.centralTempDataStore.Instance().mailingListE_Invoice[_Csh.Datensatz.Besteller];
                                }

                                if (sBesteller == string.Empty)
                                {
                                    bool EmailIstKorrekt = K3Daten.Validator.EmailIsValid(_Csh.Datensatz.Besteller.getEMail);
                                    if (EmailIstKorrekt)
                                    {
                                        // An existing entry for the orderer is overwritten with
                                        // the orderer's e-mail rather than added a second time.
                                        if (!data.mailingListE_Invoice.ContainsKey(_Csh.Datensatz.Besteller))
                                            data.mailingListE_Invoice.Add(_Csh.Datensatz.Besteller, _Csh.Datensatz.Besteller.getEMail);
                                        else
                                            data.mailingListE_Invoice[_Csh.Datensatz.Besteller] = _Csh.Datensatz.Besteller.getEMail;
                                    }
                                    else
                                        liEMailFehlt.Add(_Csh.Datensatz.Besteller);
                                }
                            }
                            else
                            {
                                // Without an indicator, a valid orderer e-mail is written into the
                                // e-invoice list. An invalid one is left for the check below to
                                // report.
                                bool EmailIstKorrekt = K3Daten.Validator.EmailIsValid(_Csh.Datensatz.Besteller.getEMail);
                                if (EmailIstKorrekt)
                                    data.mailingListE_Invoice[_Csh.Datensatz.Besteller] = _Csh.Datensatz.Besteller.getEMail;
                            }
                        }
                        // The final test uses the e-invoice list in data, whichever path was taken
                        // above.
                        if (!data.mailingListE_Invoice.ContainsKey(_Csh.Datensatz.Besteller))
                            liEMailFehlt.Add(_Csh.Datensatz.Besteller);

                    }

                }
            }

            // Any missing address stops the run before a document is created. The names are listed
            // and the template value is restored. Addresses added above stay in the mailing lists.
            if (liEMailFehlt.Count > 0)
            {
                string s = TLS_EmailAdressennachtragen + Environment.NewLine;

                foreach (tblTeilnehmer dg in liEMailFehlt)
                {
                    s = s + dg.DisplayName + Environment.NewLine;
                }
                s += TLS_Dokumenterstellungwurdegestoppt;
                XtraMessageBox.Show(this, s);
                globText.GutschriftsFormularNormal = sOld;
                return;
            }
            else
            {
                liEMailFehlt.Clear();
            }

            // fmeSep holds records already stamped as members of a processed group. liDocIDs holds
            // each document id queued for sending, so each document is mailed once.
            List<tblCashTermine> fmeSep = new List<tblCashTermine>();
            List<int> liDocIDs = new List<int>();

            // Several groups are handled in a loop under the wait form. A single group takes the
            // else branch, which creates the document without passing a document server.
            if (fme.Count > 1)
            {
                if (!this.splashScreenManager1.IsSplashFormVisible)
                    this.splashScreenManager1.ShowWaitForm();

                foreach (tblCashTermine t in fme)
                {
                    if (fmeSep.Contains(t))
                        continue;

                    splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Eintragwirdverarbeitet, t.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName));
                    // A new document server is used for each record and disposed afterwards.
                    // CreateNewDocument clears it once createGutschriften has used it.
                    using (RichEditDocumentServer docServer = new RichEditDocumentServer())
                    {
                        createGutschriften(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Gutschrift, t, false, docServer);

                        docServer.CreateNewDocument(false);

                        // SingleOrDefault expects at most one loaded wrapper per AutoIDCashTermin
                        // and throws if there are more.
                        cashTermineWrapper gg = CashLoaders.Instance().cashWrapperList.Where(c => (t.AutoIDCashTermin == c.AutoIDCashTermin)).SingleOrDefault();

                        // This collects the wrappers that share the record's credit-note group.
                        // Because of the group > 0 test, a record without a group matches nothing.
                        IEnumerable<cashTermineWrapper> gggg = CashLoaders.Instance().cashWrapperList.Where(c => (c.GroupForGutschrift == t.GroupForGutschrift && t.GroupForGutschrift > 0));

                        // In a group of two or more, every member is reloaded. Its wrapper and
                        // record then get the processed flag and the document date and docID that
                        // t holds after createGutschriften, so the whole group points at one
                        // document.
                        if (gggg.Count() > 1)
                        {
                            foreach (cashTermineWrapper c in gggg)
                            {
                                procHelper.reloadCashtermin(c);
                                fmeSep.Add(c.Datensatz);
                                updaterows.Add(c);
                                c.processedSpecialESR = true;
                                c.docErstelltAm = t.docErstelltAm;
                                c.docID = t.docID;
                                c.Datensatz.processedSpecialESR = true;
                                c.Datensatz.dokErstelltAm = t.dokErstelltAm;
                                c.Datensatz.docID = t.docID;


                                // With replication on, a replication entry is written for each
                                // stamped record before it is saved.
                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.Kursbezeichnung, K3Daten.replikationsStatus.repStatus.kursNr_changedTN, c.Datensatz.repGuid, null);
                                }

                                c.Datensatz.Save();

                                // The document id is queued once, however many group members share
                                // it. For example, a group of three records that all carry docID
                                // 12 adds a single entry.
                                if (!liDocIDs.Contains(t.docID))
                                {
                                    liDocIDs.Add(t.docID);
                                    massenVersandDatensaetze mv = new massenVersandDatensaetze();
                                    mv.cashT = t;
                                    mv.docID = t.docID;
                                    MassenVersandList.Add(mv);
                                }
                            }
                        }
                        else
                        {
                            // A record without group siblings only has its wrapper updated from t,
                            // and nothing is saved here.
                            CashLoaders.copyCashTerminToWrapper(gg, t);

                            if (!liDocIDs.Contains(t.docID))
                            {
                                liDocIDs.Add(t.docID);
                                massenVersandDatensaetze mv = new massenVersandDatensaetze();
                                mv.cashT = t;
                                mv.docID = t.docID;
                                MassenVersandList.Add(mv);
                            }
                        }

                    }

                }
            }
            else
            {
                // fme holds at least one record here, because the first selected row is always
                // added.
                tblCashTermine t = fme[0];

                createGutschriften(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Gutschrift, t, false);

                // t is reloaded after createGutschriften, so the document id and date copied below
                // come from the stored record.
                XpoDefault.Session.Reload(t);

                // Wrappers for the same record receive the flag, date and id from the reloaded t.
                // Only the wrappers are changed in this step.
                IEnumerable<cashTermineWrapper> mm = CashLoaders.Instance().cashWrapperList.Where(c2 => (t.AutoIDCashTermin == c2.AutoIDCashTermin));

                foreach (var x in mm)
                {
                    x.processedSpecialESR = true;
                    x.docErstelltAm = t.docErstelltAm;
                    x.docID = t.docID;
                }

                IEnumerable<cashTermineWrapper> gg = CashLoaders.Instance().cashWrapperList.Where(c => (c.GroupForGutschrift == t.GroupForGutschrift && t.GroupForGutschrift > 0));

                if (gg.Count() > 1)
                {
                    foreach (cashTermineWrapper c in gg)
                    {
                        procHelper.reloadCashtermin(c);
                        fmeSep.Add(c.Datensatz);
                        updaterows.Add(c);
                        c.processedSpecialESR = true;
                        c.docErstelltAm = t.docErstelltAm;
                        c.docID = t.docID;
                        c.Datensatz.processedSpecialESR = true;
                        c.Datensatz.dokErstelltAm = t.dokErstelltAm;
                        c.Datensatz.docID = t.docID;
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.Kursbezeichnung, K3Daten.replikationsStatus.repStatus.kursNr_changedTN, c.Datensatz.repGuid, null);
                        }

                        c.Datensatz.Save();
                    }
                }

                if (fme.Count == 1)
                {
                    liDocIDs.Add(t.docID);
                    massenVersandDatensaetze mv = new massenVersandDatensaetze();
                    mv.cashT = t;
                    mv.docID = t.docID;
                    MassenVersandList.Add(mv);
                }

            }

            // The wait form is also opened here for the single-record path, which did not open it
            // earlier.
            if (!this.splashScreenManager1.IsSplashFormVisible)
                this.splashScreenManager1.ShowWaitForm();

            // The query is only defined here. It runs again, narrowed to one id, for each queued
            // entry below.
            XPQuery<centralGeneratedDocuments> xpQuery = new XPQuery<centralGeneratedDocuments>(XpoDefault.Session);
            var query = xpQuery.Where(c => (liDocIDs.Contains(c.centralStorageID)));

            foreach (massenVersandDatensaetze dataE in MassenVersandList)
            {
                using (RichEditDocumentServer re = new RichEditDocumentServer())
                {
                    using (RichEditDocumentServer reFooterHeader = new RichEditDocumentServer())
                    {
                        // If no stored document exists for a queued id, currentDoc is null and
                        // that entry is not sent.
                        centralGeneratedDocuments currentDoc = query.Where(c => (c.centralStorageID == dataE.docID)).FirstOrDefault();
                        string filename = string.Empty;
                        // dictPdfDocs maps attachment ids to temporary PDF paths for the current
                        // entry only, so it is cleared before each one.
                        dictPdfDocs.Clear();

                        if (currentDoc != null)
                        {
                            splashScreenManager1.SetWaitFormDescription(TLS_SendenderGutschriftan + currentDoc.RefTotblTeilnehmerGD.DisplayName);
                            System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                            // The stored bytes are decompressed and then deserialized with
                            // BinaryFormatter into a MemoryStream holding the OpenXml content.
                            using (MemoryStream compressedBuffer = new MemoryStream(currentDoc.doc))
                            {
                                using (MemoryStream xo = (MemoryStream)formatter.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(compressedBuffer))))
                                {
                                    // The content is written to a file under the documents folder
                                    // beside the assembly, and that file is deleted once the
                                    // document server has loaded the stream.
                                    string fileNamePath = System.IO.Path.Combine(System.IO.Path.Combine(streamHelper.AssemblyDirectory, @"documents"), currentDoc.DocName);
                                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream(xo, fileNamePath);

                                    xo.Position = 0;

                                    // String.Replace removes the extension text wherever it
                                    // appears in the name. For DocName "Gutschrift.docx" with
                                    // docExt ".docx", the mail gets "Gutschrift".
                                    filename = currentDoc.DocName.Replace(currentDoc.docExt, "");


                                    re.LoadDocument(xo, DocumentFormat.OpenXml);
                                    File.Delete(fileNamePath);

                                    // When PDF attachments are enabled, the loaded document is
                                    // exported to a PDF file. That file is stored as a new
                                    // generated-document record flagged as an attachment of the
                                    // source document.
                                    if (PropertiesClass.nutzePDFAnhangFuerRechnungsversand == CProperties.boolVal.J)
                                    {
                                        // The PDF path reuses the document name with its extension
                                        // replaced by .pdf and is then passed through Umlaute.
                                        string PDFFilenamePath = System.IO.Path.Combine(System.IO.Path.Combine(streamHelper.AssemblyDirectory, @"documents"), currentDoc.DocName.Replace(currentDoc.docExt, ".pdf"));

                                        string sNewFileName = PDFFilenamePath.Umlaute();

                                        MemoryStream pdfStream = new MemoryStream();

                                        xo.Position = 0;

                                        re.ExportToPdf(pdfStream);

                                        pdfStream.Position = 0;

                                        SaveStreamToFile(sNewFileName, pdfStream);

                                        centralGeneratedDocuments gd = new centralGeneratedDocuments();

                                        FileInfo fPDF = new FileInfo(sNewFileName);

                                        pdfStream.Close();
                                        pdfStream.Dispose();

                                        gd.topic = fPDF.Name;
                                        gd.DocName = fPDF.Name;
                                        gd.docExt = fPDF.Extension;


                                        // The PDF file written above is read back and stored
                                        // compressed in the attachment record.
                                        using (MemoryStream ms = HelperClassStreamHelper.CreateMemoryStream(sNewFileName))
                                        {
                                            gd.doc = HelperClassStreamHelper.convertToCompressedByte(ms);
                                            ms.Close();
                                            ms.Dispose();
                                        }

                                        gd.RefTotblTeilnehmerGD = currentDoc.RefTotblTeilnehmerGD;
                                        gd.docDate = DateTime.Today;
                                        gd.Creator = Datenbank.Login.frm_login.Instance().User;
                                        gd.isAttachment = true;
                                        gd.isAttachedToDocId = currentDoc.centralStorageID;

                                        gd.Save();
                                        // The path is recorded so the temporary PDF can be deleted
                                        // after sending. The attachment record itself stays in the
                                        // database.
                                        dictPdfDocs.Add(gd.centralStorageID, sNewFileName);
                                    }
                                    xo.Close();
                                    xo.Dispose();
                                }
                                compressedBuffer.Close();
                                compressedBuffer.Dispose();
                            }


                        }

                        string email = string.Empty;
                        string subject = string.Empty;
                        string body = string.Empty;

                        // In PDF mode the mail body comes from the e-mail template if one is
                        // configured. Without a template, the body is the HTML of the still empty
                        // reFooterHeader.
                        if (PropertiesClass.nutzePDFAnhangFuerRechnungsversand == CProperties.boolVal.J)
                        {
                            //mit pdf deckblatt
                            if (!string.IsNullOrEmpty(PropertiesClass.eMailVersandVorlageGutschriften))
                            {
                                // createDocument is given reFooterHeader and this entry's record.
                                // The generated document is then read by the id in
                                // globText.docIDZumLaden and loaded into reFooterHeader.
                                MITETOR.Word.documentsProcessor.createDocument(documentsProcessorInterchange.Rechnungsformular.eMailVersand, dataE.cashT, false, false, reFooterHeader, this, centralGeneratedDocuments.documentType.Email);
                                centralGeneratedDocuments gdGD = XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(globText.docIDZumLaden);
                                System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                                using (MemoryStream compressedBuffer = new MemoryStream(gdGD.doc))
                                {
                                    using (MemoryStream yo = (MemoryStream)formatter.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(compressedBuffer))))
                                    {
                                        string fileNamePath = System.IO.Path.Combine(System.IO.Path.Combine(streamHelper.AssemblyDirectory, @"documents"), gdGD.DocName);
                                        HelperClassStreamHelper.ConvertMemoryStreamToFileStream(yo, fileNamePath);

                                        yo.Position = 0;
                                        reFooterHeader.LoadDocument(yo, DocumentFormat.OpenXml);
                                        File.Delete(fileNamePath);
                                        yo.Close();
                                        yo.Dispose();
                                    }
                                    compressedBuffer.Close();
                                    compressedBuffer.Dispose();
                                }
                                // The first section's header and footer are read as RTF, and their
                                // fields are updated, before they are merged into the body.
                                Section gd_1 = reFooterHeader.Document.Sections[0];
                                SubDocument gd_1_Header = gd_1.BeginUpdateHeader();
                                string headerTextGD = gd_1_Header.GetRtfText(gd_1_Header.Range);
                                gd_1_Header.Fields.Update();
                                gd_1.EndUpdateHeader(gd_1_Header);

                                Section gd_1_2 = reFooterHeader.Document.Sections[0];
                                SubDocument gd_1_2_3 = gd_1_2.BeginUpdateFooter();
                                string footerTextRE = gd_1_2_3.GetRtfText(gd_1_2_3.Range);
                                gd_1_2_3.Fields.Update();
                                gd_1_2.EndUpdateFooter(gd_1_2_3);

                                // The two inserts at the start give the order header, line break,
                                // template text, and the footer is appended at the end. This puts
                                // the header and footer into the main text that GetHtmlText
                                // exports.
                                reFooterHeader.BeginUpdate();
                                string pagebreak = " " + Environment.NewLine;
                                reFooterHeader.Document.InsertText(reFooterHeader.Document.Range.Start, pagebreak);
                                reFooterHeader.Document.InsertRtfText(reFooterHeader.Document.Range.Start, headerTextGD);
                                reFooterHeader.Document.AppendRtfText(footerTextRE);
                                reFooterHeader.EndUpdate();
                            }

                            body = reFooterHeader.Document.GetHtmlText(reFooterHeader.Document.Range, null);
                        }
                        else
                        {
                            // Without PDF mode, the body is built from a new, empty
                            // RichEditControl through the same header and footer steps. It
                            // therefore holds little beyond the inserted line break.
                            RichEditControl xx = new RichEditControl();

                            Section s = xx.Document.Sections[0];

                            SubDocument headerDocument = s.BeginUpdateHeader();

                            string headerText = headerDocument.GetRtfText(headerDocument.Range);

                            headerDocument.Fields.Update();
                            s.EndUpdateHeader(headerDocument);

                            Section s_1 = xx.Document.Sections[0];
                            SubDocument footer = s_1.BeginUpdateFooter();
                            string footerText = footer.GetRtfText(footer.Range);
                            footer.Fields.Update();
                            s_1.EndUpdateFooter(footer);
                            xx.BeginUpdate();
                            string pagebreak = " " + Environment.NewLine;
                            xx.Document.InsertText(xx.Document.Range.Start, pagebreak);
                            xx.Document.InsertRtfText(xx.Document.Range.Start, headerText);
                            xx.Document.AppendRtfText(footerText);
                            xx.Update();
                            xx.EndUpdate();

                            body = xx.Document.GetHtmlText(xx.Document.Range, null);

                        }


                        if (currentDoc != null)
                        {
                            // The recipient follows the same setting as the address check: either
                            // the document's participant or the record's orderer.
                            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.eMailEmpfängerBeiRechnungsversandPerEmail == CProperties.rechnungsversandEmpfaenger.teilnehmer)
                            {
                                if (data.mailingListE_Invoice.ContainsKey(currentDoc.RefTotblTeilnehmerGD))
                                    email = data.mailingListE_Invoice[currentDoc.RefTotblTeilnehmerGD];

                            }
                            else if (MITETOR.classes.publicProperties.Instance().PropertiesClass.eMailEmpfängerBeiRechnungsversandPerEmail == CProperties.rechnungsversandEmpfaenger.besteller)
                            {
                                int istteilnehmer = currentDoc.RefTotblTeilnehmerGD.Reference;
                                tblTeilnehmer k3DatenBesteller = dataE.cashT.Besteller;
                                tblTeilnehmer k3DatenTeilnehmer = XpoDefault.Session.GetObjectByKey<tblTeilnehmer>(istteilnehmer);
                                // For an orderer, the e-invoice address is tried first and the
                                // general mailing list second. Without an orderer, the document's
                                // participant is looked up in the e-invoice list. In any other
                                // mode, or with no match, the address stays empty.
                                if (k3DatenBesteller != null)
                                {
                                    if (data.mailingListE_Invoice.ContainsKey(k3DatenBesteller))
                                        email = data.mailingListE_Invoice[k3DatenBesteller];
                                    else
                                    {
                                        if (data.mailingList.ContainsKey(k3DatenBesteller))
                                            email = data.mailingList[k3DatenBesteller];
                                    }
                                }
                                else
                                {
                                    if (data.mailingListE_Invoice.ContainsKey(currentDoc.RefTotblTeilnehmerGD))
                                        email = data.mailingListE_Invoice[currentDoc.RefTotblTeilnehmerGD];

                                }
                            }

                            // reFooterHeader is passed to Send only when it has text; otherwise an
                            // empty RichEditControl is passed in its place.
                            if (!string.IsNullOrEmpty(reFooterHeader.Text))
                                Send(K3Daten.globaleWerte.Instance().MailAccount.UserName, K3Daten.globaleWerte.Instance().MailAccount.DisplayName, email.Trim(), filename, body, reFooterHeader);
                            else
                                Send(K3Daten.globaleWerte.Instance().MailAccount.UserName, K3Daten.globaleWerte.Instance().MailAccount.DisplayName, email.Trim(), filename, body, new RichEditControl());

                        }
                        Console.WriteLine(globText.TeilnehmerRecord.DisplayName);
                        // Temporary PDF files are removed after sending, while their attachment
                        // records remain.
                        foreach (KeyValuePair<int, string> item in dictPdfDocs)
                        {
                            FileInfo fItem = new FileInfo(item.Value);
                            if (fItem.Exists)
                                fItem.Delete();
                        }

                        re.Dispose();
                        reFooterHeader.Dispose();
                    }
                }
            }
            
            if (this.splashScreenManager1.IsSplashFormVisible)
                this.splashScreenManager1.CloseWaitForm();




            // Every touched row, including the group members stamped above, is reloaded. If it
            // appears in the open items grid, that row is refreshed; LocateByValue returns
            // int.MinValue when no row matches.
            foreach (K3Daten.Data.cashTermineWrapper x in updaterows)
            {
                XpoDefault.Session.Reload(x.Datensatz);
                CashLoaders.updateCashTerminToWrapper(x, x.Datensatz);

                int ixj = gridOP.LocateByValue("AutoIDCashTermin", x.AutoIDCashTermin);
                if (ixj != int.MinValue)
                    gridOP.RefreshRow(ixj);
            }

            int anzahl = fme.Count;

            dGVGutschriften.RefreshDataSource();

            // The configured template value is put back in place of the one chosen for this run.
            globText.GutschriftsFormularNormal = sOld;
        }

        public void SaveStreamToFile(string fileFullPath, Stream stream)
        {
            // An empty stream creates no file.
            if (stream.Length == 0) return;
            // Create a FileStream object to write a stream to a file
            using (FileStream fileStream = System.IO.File.Create(fileFullPath, (int)stream.Length))
            {
                // Fill the bytes[] array with the stream data
                byte[] bytesInStream = new byte[stream.Length];
                // Reading starts at position 0 wherever the caller left the stream. The whole
                // content is read with one Read call into a buffer sized from Length.
                stream.Position = 0;
                stream.Read(bytesInStream, 0, bytesInStream.Length);
                // Use FileStream object to write to the specified file
                fileStream.Write(bytesInStream, 0, bytesInStream.Length);
            }
        }


    }
}
