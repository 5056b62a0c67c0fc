using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using K3Daten;
using K3Daten.Data;
using static MITETOR.Word.documentsProcessorInterchange;

namespace MITETOR.Word
{
    /// <summary>
    /// Templates and stored documents. A template is a centralGeneratedDocuments row with topic
    /// "Vorlage", named by DocName (a language variant is named "Name_Sprache"); its DocumentType
    /// is the type of the documents made from it. A document is stored for its person as docx
    /// (doc: the packed, serialized stream) and as RTF.
    /// </summary>
    public partial class K3WordEdit
    {
        const string VorlagenTopic = "Vorlage";

        private static IQueryable<centralGeneratedDocuments> Vorlagen()
        {
            return new XPQuery<centralGeneratedDocuments>(XpoDefault.Session).Where(c => c.topic == VorlagenTopic);
        }

        private static IEnumerable<centralGeneratedDocuments> Dokumente(int TNID)
        {
            if (TNID == 0) return Enumerable.Empty<centralGeneratedDocuments>();
            return new XPQuery<centralGeneratedDocuments>(XpoDefault.Session)
                .Where(c => c.topic != VorlagenTopic && c.RefTotblTeilnehmerGD != null && c.RefTotblTeilnehmerGD.TNID == TNID).ToList();
        }

        /// <summary>
        /// The template of that name (of a ';' list the first), in the language if there is a
        /// variant for it; null when there is none.
        /// </summary>
        private static centralGeneratedDocuments VorlageSuchen(string vorlage, languageChoise.languages sprache)
        {
            string name = (vorlage ?? string.Empty).Split(';')[0].Trim();
            if (name.Length == 0) return null;
            string variante = name + "_" + sprache;
            return Vorlagen().FirstOrDefault(c => c.DocName == variante) ?? Vorlagen().FirstOrDefault(c => c.DocName == name);
        }

        private static string VorlagenText(string vorlage, languageChoise.languages sprache)
        {
            return VorlageSuchen(vorlage, sprache)?.RtfText ?? string.Empty;
        }

        /// <summary>The type of the documents made from the template (none if there is no such template).</summary>
        public centralGeneratedDocuments.documentType VorlagenTypLaden(string vorlage)
        {
            return VorlageSuchen(vorlage, languageChoise.languages.original)?.DocumentType ?? centralGeneratedDocuments.documentType.none;
        }

        /// <summary>Loads the template into the editor; the placeholders are then filled from all listed records.</summary>
        public void VorlagenLaden(string vorlage)
        {
            VorlagenLaden(vorlage, TextEditor);
        }

        public void VorlagenLaden(string vorlage, RichEditControl editor, languageChoise.languages sprache = languageChoise.languages.original)
        {
            editor.RtfText = VorlagenText(vorlage, sprache);
            GeladenesKundendokumentID = 0;
            itemChanged = ItemChanged.allItems;
        }

        public void VorlagenLaden(string vorlage, RichEditDocumentServer server, languageChoise.languages sprache = languageChoise.languages.original)
        {
            server.RtfText = VorlagenText(vorlage, sprache);
            itemChanged = ItemChanged.allItems;
        }

        /// <summary>Loads the template into the document server and leaves the editor state as it is.</summary>
        public void VorlagenLadenNoItemChange(string vorlage, RichEditDocumentServer server, languageChoise.languages sprache = languageChoise.languages.original)
        {
            server.RtfText = VorlagenText(vorlage, sprache);
        }

        /// <summary>Loads a stored document into the editor.</summary>
        public void loadDocID(int docID)
        {
            var document = XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(docID);
            if (document == null) return;
            if (!string.IsNullOrEmpty(document.RtfText))
                TextEditor.RtfText = document.RtfText;
            else if (document.doc != null && (document.docExt ?? string.Empty).Contains("doc"))
                TextEditor.RtfText = DocxLesen(document.doc);
            GeladenesKundendokumentID = docID;
        }

        #region Platzhalter

        /// <summary>
        /// Fills the placeholders of the editor's text. With <paramref name="anzeigen"/> the editor
        /// is shown afterwards for the user to check and change the text. The first argument is
        /// kept for the callers; the placeholders are filled the same way either way.
        /// </summary>
        public void platzhalterErsetzen(bool mitAuswahl, bool anzeigen)
        {
            TextEditor.RtfText = Platzhalter.Ersetzen(TextEditor.RtfText, Platzhalter.Werte(globText, _Teilnahmedaten ?? K3WordProcessor.Instance()._Teilnahmedaten));
            if (anzeigen && !Visible && TopLevel) Show();
        }

        public void platzhalterErsetzen(bool mitAuswahl, RichEditDocumentServer server)
        {
            server.RtfText = Platzhalter.Ersetzen(server.RtfText, Platzhalter.Werte(globText, _Teilnahmedaten ?? K3WordProcessor.Instance()._Teilnahmedaten));
        }

        #endregion

        #region Speichern

        /// <summary>Stores the editor's text as the invoice document of the listed invoice entries.</summary>
        public void saveRechnung(centralGeneratedDocuments.documentType documentType)
        {
            RechnungSpeichern(true, TextEditor.RtfText, documentType);
        }

        public void saveRechnung(RichEditDocumentServer server, centralGeneratedDocuments.documentType documentType)
        {
            RechnungSpeichern(true, server.RtfText, documentType);
        }

        /// <summary>
        /// Stores the document; only with <paramref name="docIDErsetzen"/> the invoice entries are
        /// pointed at it. globText.docIDZumLaden is the new document's id afterwards.
        /// </summary>
        public void saveRechnung(bool docIDErsetzen, RichEditDocumentServer server, centralGeneratedDocuments.documentType documentType)
        {
            RechnungSpeichern(docIDErsetzen, server.RtfText, documentType);
        }

        private void RechnungSpeichern(bool docIDErsetzen, string rtf, centralGeneratedDocuments.documentType documentType)
        {
            List<tblCashTermine> eintraege = CashEintraege();
            var document = DokumentAnlegen(rtf, documentType, eintraege.FirstOrDefault()?.Besteller ?? Person(), globText.isGutschrift ? "Gutschrift" : "Rechnung");
            if (!docIDErsetzen) return;
            foreach (tblCashTermine cash in eintraege)
            {
                cash.docID = document.centralStorageID;
                cash.docErstelltAm = DateTime.Now;
                cash.Save();
            }
        }

        /// <summary>
        /// Stores the document of a booking (confirmation, cancellation, waiting list) for the
        /// person; the contract in the editor state (TarifRecord) keeps a confirmation's id in
        /// docIDBooking, a cancellation's in docIDStornoDoc.
        /// </summary>
        public void saveAnmeldebestaetigung(RichEditDocumentServer server, Rechnungsformular formular, centralGeneratedDocuments.documentType documentType)
        {
            tblTarifeTeilnehmer vertrag = globText.TarifRecord;
            var document = DokumentAnlegen(server.RtfText, documentType, vertrag?.RefToTeilnehmer ?? Person(), formular.ToString());
            if (vertrag == null) return;
            switch (formular)
            {
                case Rechnungsformular.Booking:
                case Rechnungsformular.Anmeldebestätigung:
                case Rechnungsformular.Tarifbestaetigung:
                case Rechnungsformular.TarifbestaetigungESR:
                    vertrag.docIDBooking = document.centralStorageID;
                    break;
                case Rechnungsformular.Storno:
                case Rechnungsformular.Stornorechnung:
                    vertrag.docIDStornoDoc = document.centralStorageID;
                    break;
                default:
                    return;
            }
            vertrag.Save();
        }

        /// <summary>Stores the editor's text as the receipt of the listed invoice entries.</summary>
        public void saveQuittung()
        {
            List<tblCashTermine> eintraege = CashEintraege();
            var document = DokumentAnlegen(TextEditor.RtfText, centralGeneratedDocuments.documentType.DRUCKSACHEN_ANDERE, eintraege.FirstOrDefault()?.Besteller ?? Person(), "Quittung");
            foreach (tblCashTermine cash in eintraege)
            {
                cash.receiptDocID = document.centralStorageID;
                cash.isReceiptCreated = true;
                cash.lastCreatedReceiptDate = DateTime.Now;
                cash.Save();
            }
        }

        /// <summary>Stores the editor's text as the person's certificate of attendance.</summary>
        public void saveBescheinigung()
        {
            DokumentAnlegen(TextEditor.RtfText, centralGeneratedDocuments.documentType.TrainingDocument, Person(), "Teilnahmebescheinigung");
        }

        /// <summary>Stores the editor's text as a template under a name the user gives.</summary>
        private void VorlageSpeichern()
        {
            string name = XtraInputBox.Show(this, "Name der Vorlage", "Vorlage speichern", lstVorlagen.SelectedItem?.ToString() ?? string.Empty);
            if (string.IsNullOrWhiteSpace(name)) return;
            var vorlage = Vorlagen().FirstOrDefault(c => c.DocName == name) ?? new centralGeneratedDocuments(XpoDefault.Session) { DocName = name, topic = VorlagenTopic, docExt = ".rtf" };
            vorlage.RtfText = TextEditor.RtfText;
            vorlage.docDate = DateTime.Now;
            vorlage.Creator = Datenbank.Login.frm_login.Instance().User;
            vorlage.Save();
            LadenFuer(null);
        }

        /// <summary>Stores the editor's text as a document of the first listed person.</summary>
        private void DokumentSpeichern()
        {
            tblTeilnehmer person = Person();
            if (person == null)
            {
                XtraMessageBox.Show(this, "Es ist keine Person gewählt, für die das Dokument gespeichert werden kann.");
                return;
            }
            DokumentAnlegen(TextEditor.RtfText, centralGeneratedDocuments.documentType.worddokument, person, "Dokument");
            reloadDocList(person.TNID);
        }

        /// <summary>The docManager dialog: updates the edited document or stores a new one, and gives its id.</summary>
        private int DokumentFuerDocManagerSpeichern()
        {
            var document = isNewDocForDocManager ? null : XpoDefault.Session.GetObjectByKey<centralGeneratedDocuments>(docIDToStore);
            if (document == null)
                return DokumentAnlegen(TextEditor.RtfText, centralGeneratedDocuments.documentType.worddokument, null, string.IsNullOrEmpty(DocName) ? "Dokument" : DocName).centralStorageID;
            DokumentInhalt(document, TextEditor.RtfText);
            document.Save();
            return document.centralStorageID;
        }

        private centralGeneratedDocuments DokumentAnlegen(string rtf, centralGeneratedDocuments.documentType documentType, tblTeilnehmer person, string bezeichnung)
        {
            var document = new centralGeneratedDocuments(XpoDefault.Session)
            {
                DocName = bezeichnung + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".docx",
                docExt = ".docx",
                DocumentType = documentType,
                docDate = DateTime.Now,
                Creator = Datenbank.Login.frm_login.Instance().User,
                RefTotblTeilnehmerGD = person,
                boundToSingleCourseGuid = globText.guidKurs != Guid.Empty ? globText.guidKurs.ToString() : globText.MainTimelineRecord?.GuidKursID.ToString()
            };
            DokumentInhalt(document, rtf);
            document.Save();
            globText.docIDZumLaden = document.centralStorageID;
            GeladenesKundendokumentID = document.centralStorageID;
            return document;
        }

        private static void DokumentInhalt(centralGeneratedDocuments document, string rtf)
        {
            document.RtfText = rtf;
            string datei = Path.GetTempFileName();
            try
            {
                using (var server = new RichEditDocumentServer())
                {
                    server.RtfText = rtf;
                    server.SaveDocument(datei, DocumentFormat.OpenXml);
                }
                using (var docx = new MemoryStream(File.ReadAllBytes(datei)))
                using (var serialized = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(serialized, docx);
                    serialized.Position = 0;
                    document.doc = HelperClassStreamHelper.convertToCompressedByte(serialized);
                }
            }
            finally
            {
                File.Delete(datei);
            }
        }

        private static string DocxLesen(byte[] doc)
        {
            using (var packed = new MemoryStream(doc))
            using (var docx = (MemoryStream)new BinaryFormatter { Binder = new MemoryStreamBinder() }.Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(packed))))
            using (var server = new RichEditDocumentServer())
            {
                docx.Position = 0;
                server.LoadDocument(docx, DocumentFormat.OpenXml);
                return server.RtfText;
            }
        }

        /// <summary>The listed invoice entries, and the one in the editor state (CashRecord) where it is to be used.</summary>
        private List<tblCashTermine> CashEintraege()
        {
            List<int> ids = globText.CashTermineIDListe;
            var eintraege = new XPQuery<tblCashTermine>(XpoDefault.Session).Where(c => ids.Contains(c.AutoIDCashTermin)).ToList();
            if (globText.nutzeCashRecord && globText.CashRecord != null && !eintraege.Contains(globText.CashRecord))
                eintraege.Insert(0, globText.CashRecord);
            return eintraege;
        }

        /// <summary>The person of the editor state (TeilnehmerRecord), else the first listed.</summary>
        private tblTeilnehmer Person()
        {
            if (globText.TeilnehmerRecord != null) return globText.TeilnehmerRecord;
            if (globText.teilnehmerIDListe.Count == 0) return null;
            int tnid = globText.teilnehmerIDListe[0];
            return new XPQuery<tblTeilnehmer>(XpoDefault.Session).FirstOrDefault(t => t.TNID == tnid);
        }

        #endregion

        #region E-Mail

        /// <summary>
        /// Sends the editor's text as PDF to the listed persons: the address dialog shows their
        /// addresses and writes the chosen ones into the mailing list; each person with an address
        /// gets the letter over the user's mail account and keeps it as a document, a person
        /// without one is reported.
        /// </summary>
        private void PerEMailSenden()
        {
            List<int> ids = globText.teilnehmerIDListe;
            List<tblTeilnehmer> personen = new XPQuery<tblTeilnehmer>(XpoDefault.Session).Where(t => ids.Contains(t.TNID)).ToList();
            using (var auswahl = new MITETOR.Modules.eMailSelector(personen))
            {
                if (auswahl.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
            }
            byte[] pdf;
            using (var server = new RichEditDocumentServer())
            using (var strom = new MemoryStream())
            {
                server.RtfText = TextEditor.RtfText;
                server.ExportToPdf(strom);
                pdf = strom.ToArray();
            }
            eMailAccount konto = globaleWerte.Instance().MailAccount;
            foreach (tblTeilnehmer person in personen)
            {
                centralTempDataStore.Instance().mailingList.TryGetValue(person, out string adresse);
                if (string.IsNullOrEmpty(adresse))
                {
                    XtraMessageBox.Show(this, string.Format(TranslationStrings.TLS_EmpfaengerEmailnichtvalide, adresse, person.DisplayName));
                    continue;
                }
                var document = DokumentAnlegen(TextEditor.RtfText, centralGeneratedDocuments.documentType.worddokument, person, "Dokument");
                try
                {
                    using (var mail = new MailMessage(new MailAddress(konto.UserName, konto.DisplayName), new MailAddress(adresse)))
                    using (var smtp = konto.Port == 0 ? new SmtpClient(konto.Smtp) : new SmtpClient(konto.Smtp, konto.Port))
                    {
                        mail.Subject = Path.GetFileNameWithoutExtension(document.DocName);
                        mail.Body = TextEditor.Text;
                        mail.Attachments.Add(new Attachment(new MemoryStream(pdf), Path.ChangeExtension(document.DocName, ".pdf"), "application/pdf"));
                        smtp.Credentials = konto.useNetWorkCredentials ? CredentialCache.DefaultNetworkCredentials : new NetworkCredential(string.IsNullOrEmpty(konto.abweichenerLoginName) ? konto.UserName : konto.abweichenerLoginName, konto.Password);
                        smtp.EnableSsl = globaleWerte.Instance().nutzeSSLBeiEmail;
                        smtp.Send(mail);
                    }
                }
                catch (Exception ex)
                {
                    if (MITETOR.classes.publicProperties.Instance().PropertiesClass.ZeigeNativeFehlerMeldungenEMAilVersand)
                        XtraMessageBox.Show(this, ex.Message);
                    else
                        XtraMessageBox.Show(this, "Die Nachricht konnte nicht gesendet werden.");
                }
            }
            if (personen.Count > 0) reloadDocList(personen[0].TNID);
        }

        #endregion

        #region Drucken

        /// <summary>Prints the editor's text on the default printer.</summary>
        public void printLoadedDocumentDirect()
        {
            using (var server = new RichEditDocumentServer())
            {
                server.RtfText = TextEditor.RtfText;
                server.Print();
            }
        }

        public void printDoc(RichEditDocumentServer server)
        {
            server.Print();
        }

        #endregion
    }
}
