/*
 * Creates a receipt (createQuittungen) or an invoice or credit document (createGutschriften) for
 * one cash entry of the open items, using the Word editor singleton K3WordEdit. Both methods
 * reload the entry and reject entries with a reminder level. If a document already exists, they
 * reload and optionally print it, either when the entry has been transferred to accounting or when
 * the user picks reprint in a dialog. Otherwise they fill the shared globaleWerteTextEditor state
 * with the cash, tariff, course timeline and participant records, load the matching template,
 * replace placeholders and save. The ID read back from docIDZumLaden is then written to every
 * entry of the same group, participants other than the originating one get a copy of the stored
 * document, and the entry is flagged, with replication entries written when replication is on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using static MITETOR.Word.documentsProcessorInterchange;
using K3Daten;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {

        #region " Einrichtung Quittungen "

        /// <summary>
        /// Builds a receipt for one cash entry. A new receipt is produced only when formular is
        /// Rechnungsformular.quittung and QuittungFormularNormal is non-empty; otherwise the
        /// template error is shown and nothing is saved. print only decides whether the loaded
        /// document is printed directly, and saving happens either way. The method returns silently
        /// for credit entries and when the reprint dialog is cancelled.
        /// </summary>
        private void createQuittungen(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular formular, K3Daten.tblCashTermine cash, bool print)
        {
            // The K3WordEdit calls below take no records as arguments: cash, tariff, timeline and
            // participant reach the editor only through the fields set on this shared object, so
            // every branch must reset them before calling the editor.
            K3Daten.globaleWerteTextEditor globText = K3Daten.globaleWerteTextEditor.Instance();
            MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl wahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;
            // Reloads the entry so that Mahnstufe, receiptDocID and the accounting flag are
            // checked against their stored values rather than values held in memory.
            K3Daten.procHelper.reloadCashtermin(cash);

            // Entries with a reminder level above zero must go through the reminder form, so the
            // method shows a message and stops.
            if (cash.Mahnstufe > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Mahnungsformularnutzen);
                return;
            }

            // A receiptDocID above zero means a receipt is already stored. If the entry was
            // transferred to the cash accounting, the stored receipt is always reloaded without
            // asking, so it cannot be replaced; otherwise the user chooses between reprint and
            // new.
            if (cash.receiptDocID > 0)
            {
                bool print_in = false, reprint = false;
                if (cash.inBuchhaltungUebertragenKasse) print_in = true;
                else
                {
                    using (MITETOR.helperForms.InvoiceRePrintOrNew xfrm = new MITETOR.helperForms.InvoiceRePrintOrNew())
                    {
                        xfrm.Text = "Auswahl für RE-Nr. " + cash.GroupForSummaryInt;
                        if (xfrm.ShowDialog(this) == DialogResult.Cancel)
                            return;

                        // Any selection other than Reprint leaves reprint false, so control falls
                        // through to building a new receipt, whose ID later overwrites
                        // receiptDocID.
                        if (xfrm.Selection == MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.Reprint)
                            reprint = true;
                        else
                            wahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;
                    }
                }

                // Setting ladeDokumentenID with docIDZumLaden makes the editor load the stored
                // document. CashRecord, TarifRecord and the timeline are cleared and
                // nutzeCashRecord is set false so that no records from an earlier call stay in the
                // shared state. This path returns without changing any flags.
                if (print_in || reprint)
                {
                    globText.CashRecord = null;
                    globText.ladeDokumentenID = true;
                    globText.CashTermineIDListe.Clear();
                    globText.docIDZumLaden = cash.receiptDocID;
                    globText.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.fmRechnungPrint;
                    globText.guidKurs = Guid.Empty;
                    globText.interneKommunikationAbbruch = false;
                    globText.MainTimelineRecord = null;
                    globText.nutzeCashRecord = false;
                    globText.nutzeTarifRecord = true;
                    globText.TarifRecord = null;

                    globText.teilnehmerIDListe.Clear();
                    globText.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                    globText.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

                    // The form is configured before loadDocID, and the same order is kept on the
                    // new-document path before a template is loaded.
                    MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
                    MITETOR.Word.K3WordEdit.Instance().loadDocID(cash.receiptDocID);
                    if (print) MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();
                    return;
                }
            }

            // This check comes after the reprint branch, so an existing receipt of a devalued
            // entry can still be reloaded and printed, but no new one is created.
            if (cash.entwertet)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_EintragentwertetKursannulierung);
                return;
            }

            // Credit entries never get a receipt; the method returns without a message.
            if (cash.IsGutschrift)
            {
                return;
            }

            K3Daten.tblTarifeTeilnehmer tarifFromCash = cash.ReferenzTeilnehmerTarif;

            K3Daten.tblTeilnehmer tnRecord = K3Daten.dbLookUp.getTeilnehmerByID(tarifFromCash.RefToTeilnehmer.TNID);

            // The course timeline defaults to the one on the tariff itself and may be null.
            K3Daten.tblKursTimelineMainEntry tlRecord = tarifFromCash.GuidIDFromCourse;

            // For tariffs other than memberships, the code looks for a tariff record of the same
            // participant that has a course and whose VerrechnungsID points to the record found by
            // this tariff's AutoID. If one exists, its course replaces tlRecord. Membership
            // tariffs keep their own course.
            if (tarifFromCash.RefIDToTarif.tarifDefinition != K3Daten.tblMitgliedschaft.tarifArt.MemberShipTarif)
            {
                K3Daten.tblTarifeTeilnehmer verrechnungRecord = K3Daten.dbLookUp.getTarifByID(tarifFromCash.AutoIDNMTeilnehmerTarife.ToString(), DevExpress.Xpo.XpoDefault.Session);

                XPQuery<K3Daten.tblTarifeTeilnehmer> queryTarif = new XPQuery<K3Daten.tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

                // FirstOrDefault takes one match when several exist; with no match, tlRecord stays
                // as it was taken from the tariff.
                K3Daten.tblTarifeTeilnehmer tfrecord = queryTarif.Where(c => c.RefToTeilnehmer.TNID == verrechnungRecord.RefToTeilnehmer.TNID && c.GuidIDFromCourse != null && c.VerrechnungsID == verrechnungRecord).FirstOrDefault();


                if (tfrecord != null && tfrecord.GuidIDFromCourse != null) tlRecord = tfrecord.GuidIDFromCourse;
            }

            MITETOR.Word.K3WordProcessor processor = MITETOR.Word.K3WordProcessor.Instance();

            this.globText.CashRecord = cash;
            if (tarifFromCash.GuidIDFromCourse == null) this.globText.guidKurs = Guid.Empty;
            else this.globText.guidKurs = tlRecord == null ? Guid.Empty : tlRecord.GuidKursID;
            this.globText.nutzeCashRecord = true;
            this.globText.TarifRecord = tarifFromCash;
            // UpdateTimelineComplete is called on the timeline and its result is stored; with no
            // timeline, MainTimelineRecord is null.
            this.globText.MainTimelineRecord = tlRecord == null ? null : tlRecord.UpdateTimelineComplete();
            this.globText.isGutschrift = false;

            globText.InhouseOfferData = null;
            globText.BestellerRecordImAngebotsWesen = null;
            globText.AnsprechpartnerRecordImAngebotswesen = null;

            globText.CashRecord = cash;
            // ladeDokumentenID false tells the editor to build the document from the records set
            // here instead of loading a stored ID.
            globText.ladeDokumentenID = false;

            globText.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.fmRechnungPrint;

            if (tlRecord != null) globText.guidKurs = tlRecord.GuidKursID;
            // The abort flag is reset here so that only an abort raised during placeholder
            // replacement or saving stops the method below.
            globText.interneKommunikationAbbruch = false;
            globText.MainTimelineRecord = tlRecord == null ? null : tlRecord.UpdateTimelineComplete();
            globText.nutzeTarifRecord = true;
            globText.TarifRecord = tarifFromCash;

            globText.teilnehmerIDListe.Clear();
            globText.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
            globText.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

            globText.InhouseOfferData = null;
            globText.BestellerRecordImAngebotsWesen = null;
            globText.AnsprechpartnerRecordImAngebotswesen = null;

            MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
            bool templateLoaded = false;

            // With the multilingual interface off, the template is loaded in the default way;
            // otherwise it is loaded into the editor control in the customer's language.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == KursOrganizer.CProperties.boolVal.False)
            {
                if (formular == Rechnungsformular.quittung && !string.IsNullOrEmpty(this.globText.QuittungFormularNormal))
                {
                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(this.globText.QuittungFormularNormal);
                    templateLoaded = true;
                }

                if (templateLoaded == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                    return;
                }

                // Placeholders are filled from the shared state before saveQuittung stores the
                // document.
                MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, true);
                MITETOR.Word.K3WordEdit.Instance().saveQuittung();

                // An abort raised during replacement or saving leaves the document unprinted, and
                // no group entry or flag below is updated.
                if (this.globText.interneKommunikationAbbruch)
                {
                    return;
                }

                if (print) MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();
            }
            else
            {
                DevExpress.XtraRichEdit.RichEditControl rtedit;
                K3Daten.languageChoise.languages language;

                // Multilingual mode loads the receipt template in the document language.
                // NutzeKundenSprachQuelle decides whether that language comes from the participant
                // or from the tariff record. The loop retries once if the control does not return
                // RTF without an exception and non-empty text; after that the template error is shown.
                bool editorRetried = false;
                while (true)
                {
                    rtedit = MITETOR.Word.K3WordEdit.Instance().TextEditor;
                    // The language comes from the participant when the customer language source is
                    // set to tlnehmer; otherwise it comes from the tariff record.
                    language = MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeKundenSprachQuelle == KursOrganizer.CProperties.customerLanguageChooseFrom.tlnehmer ? cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.CustomerLanguage : cash.ReferenzTeilnehmerTarif.CustomerLanguage;

                    if (formular == Rechnungsformular.quittung && !string.IsNullOrEmpty(this.globText.QuittungFormularNormal))
                    {
                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(this.globText.QuittungFormularNormal, rtedit, language);
                        templateLoaded = true;
                    }

                    if (templateLoaded == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                        return;
                    }

                    bool editorReady;
                    try
                    {
                        // The RTF text is read only so that an unusable control throws here; the
                        // value itself is discarded.
                        string temp = rtedit.RtfText;
                        editorReady = !string.IsNullOrEmpty(rtedit.Text);
                    }
                    catch
                    {
                        // Setting rtedit to null makes the retry take TextEditor from the editor
                        // singleton again.
                        rtedit = null;
                        editorReady = false;
                    }

                    if (!editorReady)
                    {
                        if (editorRetried)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                            return;
                        }
                        editorRetried = true;
                        continue;
                    }

                    break;
                }

                // All language items are switched to the document language for placeholder
                // replacement and saving. They are then set to deDE, not to whatever language was
                // active before the call.
                K3Daten.languageChoise.setAllLanguageItems(language);

                MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, true);
                MITETOR.Word.K3WordEdit.Instance().saveQuittung();
                K3Daten.languageChoise.setAllLanguageItems(K3Daten.languageChoise.languages.deDE);

                if (this.globText.interneKommunikationAbbruch)
                {
                    return;
                }

                if (print) MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();
            }

            // Reloading the entry makes the group check below use the stored group number.
            DevExpress.Xpo.XpoDefault.Session.Reload(cash);

            _ = cash.GroupForSummaryInt;

            // For a group number above zero, every entry with the same group and the same
            // Mahnstufe is updated, including the entry itself. Mahnstufe is zero here, because
            // higher levels returned earlier.
            if (cash.GroupForSummaryInt > 0)
            {
                // The entries come from the default session, while document copies are created in
                // this unit of work; CommitChanges persists what the unit holds.
                using var unit = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                XPQuery<K3Daten.tblCashTermine> queryCash = new XPQuery<K3Daten.tblCashTermine>(DevExpress.Xpo.XpoDefault.Session);
                var cashRecord = queryCash.Where(c => c.GroupForSummaryInt == cash.GroupForSummaryInt && c.Mahnstufe == cash.Mahnstufe);
                // Looks up the stored receipt by its central storage ID; it is the source of all
                // copies made in the loop.
                K3Daten.centralGeneratedDocuments docGeneral = unit.FindObject<K3Daten.centralGeneratedDocuments>(new BinaryOperator("centralStorageID", this.globText.docIDZumLaden));

                foreach (var item in cashRecord)
                {
                    K3Daten.procHelper.reloadCashtermin(item);

                    // Each group member points to the same stored receipt ID.
                    item.receiptDocID = this.globText.docIDZumLaden;

                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    {
                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.Change, item.repGuid, null);
                    }


                    item.Save();
                    unit.CommitChanges();

                    // Copies are made only for entries of other participants. Example: a group
                    // with entries for A (the originator), A and B gets the ID on all three, but
                    // only B receives a copy.
                    if (tnRecord.TNID != item.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID)
                    {
                        K3Daten.centralGeneratedDocuments doc = new K3Daten.centralGeneratedDocuments(unit);
                        doc.boundToCourse = docGeneral.boundToCourse;
                        doc.boundToSingleCourseGuid = docGeneral.boundToSingleCourseGuid;
                        doc.Creator = docGeneral.Creator;
                        doc.doc = docGeneral.doc;
                        doc.docDate = docGeneral.docDate;
                        doc.docExt = docGeneral.docExt;
                        // The name gets the suffix, every ".docx" is removed, and one ".docx" is
                        // appended. Example: "Quittung.docx" becomes "Quittung.docx Kopie für B",
                        // then "Quittung Kopie für B", then "Quittung Kopie für B.docx".
                        doc.DocName = docGeneral.DocName + " Kopie für " + item.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName;
                        doc.DocName = doc.DocName.Replace(".docx", "");
                        doc.DocName = doc.DocName + ".docx";
                        doc.isBoundToCourse = docGeneral.isBoundToCourse;
                        // The participant is fetched in the same unit of work as the new document
                        // so that the reference belongs to that session.
                        K3Daten.tblTeilnehmer curTN = unit.GetObjectByKey<K3Daten.tblTeilnehmer>(item.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                        doc.RefTotblTeilnehmerGD = curTN;
                        doc.topic = docGeneral.topic;
                        doc.Save();

                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            // A replication GUID is assigned only when replication is on, and the
                            // document is saved a second time to store it.
                            doc.repGuid = K3Daten.streamHelper.getGuid();
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.centralGeneralisedDocuments, K3Daten.replikationsStatus.repStatus.New, doc.repGuid, null);
                            doc.Save();
                        }

                        // This block is reached only for entries of other participants, so other
                        // entries of the originating participant get the receipt ID but not the
                        // flag or the ESR coding lines in this loop.
                        if (cash.GroupForSummaryInt == item.GroupForSummaryInt)
                        {
                            // The receipt flag is set and the ESR coding lines are copied from the
                            // originating entry so the other members show the same state.
                            item.isReceiptCreated = true;
                            item.ESRCodierZeileKurz = cash.ESRCodierZeileKurz;
                            item.ESRCodierZeileLang = cash.ESRCodierZeileLang;

                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.Change, item.repGuid, null);
                            }

                            item.Save();
                        }

                        unit.CommitChanges();
                    }
                }
            }

            // The originating entry is flagged whether or not it belongs to a group.
            cash.isReceiptCreated = true;

            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.Change, cash.repGuid, null);
            }

            cash.Save();
        }
        #endregion


        #region " Einrichtung Gutschriften "

        /// <summary>
        /// Builds an invoice or credit document for one cash entry. It follows the same sequence as
        /// the receipt but uses docID, inBuchhaltungUebertragen and GroupForGutschrift instead of
        /// the receipt fields. Each of seven formular values maps to its own template setting, and
        /// a value without a matching non-empty template shows the template error. Credit entries
        /// are not skipped here.
        /// </summary>
        private void createGutschriften(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular formular, K3Daten.tblCashTermine cash, bool print)
        {

            K3Daten.globaleWerteTextEditor globText = K3Daten.globaleWerteTextEditor.Instance();
            MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl wahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;
            K3Daten.procHelper.reloadCashtermin(cash);

            if (cash.Mahnstufe > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Mahnungsformularnutzen);
                return;
            }

            // A docID above zero means a document is stored. Entries transferred to accounting are
            // always reloaded, and the others go through the reprint-or-new dialog, where
            // cancelling aborts.
            if (cash.docID > 0)
            {
                bool print_in = false, reprint = false;
                if (cash.inBuchhaltungUebertragen) print_in = true;
                else
                {
                    using (MITETOR.helperForms.InvoiceRePrintOrNew xfrm = new MITETOR.helperForms.InvoiceRePrintOrNew())
                    {
                        xfrm.Text = "Auswahl für RE-Nr. " + cash.GroupForGutschrift;
                        if (xfrm.ShowDialog(this) == DialogResult.Cancel)
                            return;

                        if (xfrm.Selection == MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.Reprint)
                            reprint = true;
                        else
                            wahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;
                    }
                }

                // The reprint path loads the stored document by docID with the shared state
                // cleared, optionally prints it, and returns without changing any flags.
                if (print_in || reprint)
                {
                    globText.CashRecord = null;
                    globText.ladeDokumentenID = true;
                    globText.CashTermineIDListe.Clear();
                    globText.docIDZumLaden = cash.docID;
                    globText.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.fmRechnungPrint;
                    globText.guidKurs = Guid.Empty;
                    globText.interneKommunikationAbbruch = false;
                    globText.MainTimelineRecord = null;
                    globText.nutzeCashRecord = false;
                    globText.nutzeTarifRecord = true;
                    globText.TarifRecord = null;

                    globText.teilnehmerIDListe.Clear();
                    globText.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                    globText.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

                    MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
                    MITETOR.Word.K3WordEdit.Instance().loadDocID(cash.docID);
                    if (print) MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();
                    return;
                }
            }


            // As with receipts, a devalued entry can still reload an existing document but gets no
            // new one.
            if (cash.entwertet)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_EintragentwertetKursannulierung);
                return;
            }

            K3Daten.tblTarifeTeilnehmer tarifFromCash = cash.ReferenzTeilnehmerTarif;

            K3Daten.tblTeilnehmer tnRecord = K3Daten.dbLookUp.getTeilnehmerByID(tarifFromCash.RefToTeilnehmer.TNID);

            K3Daten.tblKursTimelineMainEntry tlRecord = tarifFromCash.GuidIDFromCourse;

            // The course lookup is the same as for receipts: a linked tariff record of the same
            // participant with a course replaces the tariff's own course, except for membership
            // tariffs.
            if (tarifFromCash.RefIDToTarif.tarifDefinition != K3Daten.tblMitgliedschaft.tarifArt.MemberShipTarif)
            {
                K3Daten.tblTarifeTeilnehmer verrechnungRecord = K3Daten.dbLookUp.getTarifByID(tarifFromCash.AutoIDNMTeilnehmerTarife.ToString(), DevExpress.Xpo.XpoDefault.Session);

                XPQuery<K3Daten.tblTarifeTeilnehmer> queryTarif = new XPQuery<K3Daten.tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

                K3Daten.tblTarifeTeilnehmer tfrecord = queryTarif.Where(c => c.RefToTeilnehmer.TNID == verrechnungRecord.RefToTeilnehmer.TNID && c.GuidIDFromCourse != null && c.VerrechnungsID == verrechnungRecord).FirstOrDefault();


                if (tfrecord != null && tfrecord.GuidIDFromCourse != null) tlRecord = tfrecord.GuidIDFromCourse;
            }

            MITETOR.Word.K3WordProcessor processor = MITETOR.Word.K3WordProcessor.Instance();

            this.globText.CashRecord = cash;
            // Here guidKurs comes directly from tlRecord, so a course found through the linked
            // record is used even when the tariff itself has none.
            this.globText.guidKurs = tlRecord == null ? Guid.Empty : tlRecord.GuidKursID;
            this.globText.nutzeCashRecord = true;
            this.globText.TarifRecord = tarifFromCash;
            this.globText.MainTimelineRecord = tlRecord == null ? null : tlRecord.UpdateTimelineComplete();
            this.globText.isGutschrift = false;

            globText.InhouseOfferData = null;
            globText.BestellerRecordImAngebotsWesen = null;
            globText.AnsprechpartnerRecordImAngebotswesen = null;

            globText.CashRecord = cash;
            globText.ladeDokumentenID = false;

            globText.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.fmRechnungPrint;

            if (tlRecord != null) globText.guidKurs = tlRecord.GuidKursID;
            globText.interneKommunikationAbbruch = false;
            globText.MainTimelineRecord = tlRecord == null ? null : tlRecord.UpdateTimelineComplete();
            globText.nutzeTarifRecord = true;
            globText.TarifRecord = tarifFromCash;

            globText.teilnehmerIDListe.Clear();
            globText.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
            globText.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

            // The document type defaults to a Word document and is replaced by the type of
            // whichever template is loaded; saveRechnung stores the document with this type.
            K3Daten.centralGeneratedDocuments.documentType type = K3Daten.centralGeneratedDocuments.documentType.worddokument;

            MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
            bool templateLoaded = false;

            // The formular values are distinct, so at most one of these seven blocks loads a
            // template. Example: normaleRechnungESR with an empty ESRRechnungsvorlage loads
            // nothing, and the template error follows.
            if (formular == Rechnungsformular.normaleRechnung && !string.IsNullOrEmpty(this.globText.RechnungsvorlageKursBuchung))
            {
                MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(this.globText.RechnungsvorlageKursBuchung);
                templateLoaded = true;

                type = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(this.globText.RechnungsvorlageKursBuchung);
            }

            if (formular == Rechnungsformular.normaleRechnungFaelligbuchung && !string.IsNullOrEmpty(this.globText.RechnungsFormularNormal))
            {
                MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(this.globText.RechnungsFormularNormal);
                templateLoaded = true;
                type = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(this.globText.RechnungsFormularNormal);
            }

            if (formular == Rechnungsformular.normaleRechnungTarifbuchung && !string.IsNullOrEmpty(this.globText.RechnungsvorlageTarifBuchung))
            {
                MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(this.globText.RechnungsvorlageTarifBuchung);
                templateLoaded = true;
                type = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(this.globText.RechnungsvorlageTarifBuchung);
            }

            if (formular == Rechnungsformular.normaleRechnungESR && !string.IsNullOrEmpty(this.globText.ESRRechnungsvorlage))
            {
                MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(this.globText.ESRRechnungsvorlage);
                templateLoaded = true;
                type = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(this.globText.ESRRechnungsvorlage);
            }

            if (formular == Rechnungsformular.normaleRechnungESRTarif && !string.IsNullOrEmpty(this.globText.ESRREchnungsVorlageTarife))
            {
                MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(this.globText.ESRREchnungsVorlageTarife);
                templateLoaded = true;
                type = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(this.globText.ESRREchnungsVorlageTarife);
            }


            if (formular == Rechnungsformular.normaleRechnungESRTarifSondervorlage && !string.IsNullOrEmpty(this.globText.ESRRechnungsvorlageTarifSondervorlage))
            {
                MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(this.globText.ESRRechnungsvorlageTarifSondervorlage);
                templateLoaded = true;
                type = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(this.globText.ESRRechnungsvorlageTarifSondervorlage);
            }


            if (formular == Rechnungsformular.normaleRechnungGutschrift && !string.IsNullOrEmpty(this.globText.GutschriftsFormularNormal))
            {
                MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(this.globText.GutschriftsFormularNormal);
                templateLoaded = true;
                type = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(this.globText.GutschriftsFormularNormal);
            }

            if (!templateLoaded)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                return;
            }


            // Placeholders are replaced before saving. An abort raised during either step stops
            // the method before printing and before any entry is updated.
            MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, true);
            MITETOR.Word.K3WordEdit.Instance().saveRechnung(type);

            if (this.globText.interneKommunikationAbbruch)
            {
                return;
            }

            if (print) MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();

            DevExpress.Xpo.XpoDefault.Session.Reload(cash);

            _ = cash.GroupForSummaryInt;

            // Entries are grouped by GroupForGutschrift without a Mahnstufe filter; every member,
            // including this entry, gets the new docID.
            if (cash.GroupForGutschrift > 0)
            {
                using var unit = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                XPQuery<K3Daten.tblCashTermine> queryCash = new XPQuery<K3Daten.tblCashTermine>(DevExpress.Xpo.XpoDefault.Session);
                var cashRecord = queryCash.Where(c => c.GroupForGutschrift == cash.GroupForGutschrift);
                // The stored document is found by the ID read back from docIDZumLaden and is the
                // source of the copies for other participants.
                K3Daten.centralGeneratedDocuments docGeneral = unit.FindObject<K3Daten.centralGeneratedDocuments>(new BinaryOperator("centralStorageID", this.globText.docIDZumLaden));

                foreach (var item in cashRecord)
                {
                    K3Daten.procHelper.reloadCashtermin(item);

                    item.docID = this.globText.docIDZumLaden;

                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    {
                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.Change, item.repGuid, null);
                    }

                    item.Save();
                    unit.CommitChanges();

                    if (tnRecord.TNID != item.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID)
                    {
                        K3Daten.centralGeneratedDocuments doc = new K3Daten.centralGeneratedDocuments(unit);
                        doc.boundToCourse = docGeneral.boundToCourse;
                        doc.boundToSingleCourseGuid = docGeneral.boundToSingleCourseGuid;
                        doc.Creator = docGeneral.Creator;
                        doc.doc = docGeneral.doc;
                        doc.docDate = docGeneral.docDate;
                        doc.docExt = docGeneral.docExt;
                        doc.DocName = docGeneral.DocName + " Kopie für " + item.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName;
                        doc.DocName = doc.DocName.Replace(".docx", "");
                        doc.DocName = doc.DocName + ".docx";
                        doc.isBoundToCourse = docGeneral.isBoundToCourse;
                        // Unlike the receipt copies, these copies also take over the document type
                        // of the original.
                        doc.DocumentType = docGeneral.DocumentType;
                        K3Daten.tblTeilnehmer curTN = unit.GetObjectByKey<K3Daten.tblTeilnehmer>(item.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                        doc.RefTotblTeilnehmerGD = curTN;
                        doc.topic = docGeneral.topic;
                        doc.Save();

                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            doc.repGuid = K3Daten.streamHelper.getGuid();
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.centralGeneralisedDocuments, K3Daten.replikationsStatus.repStatus.New, doc.repGuid, null);
                            doc.Save();
                        }

                        if (cash.GroupForGutschrift == item.GroupForGutschrift)
                        {
                            // In this path the processedSpecialESR flag marks other participants'
                            // entries, and the ESR coding lines are copied from the originating
                            // entry.
                            item.processedSpecialESR = true;
                            item.ESRCodierZeileKurz = cash.ESRCodierZeileKurz;
                            item.ESRCodierZeileLang = cash.ESRCodierZeileLang;

                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.Change, item.repGuid, null);
                            }

                            item.Save();
                        }

                        unit.CommitChanges();
                    }
                }

            }

            // The originating entry is always flagged and saved, with a replication change entry
            // when replication is on.
            cash.processedSpecialESR = true;

            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.Change, cash.repGuid, null);
            }

            cash.Save();
        }


        #endregion




    }
}
