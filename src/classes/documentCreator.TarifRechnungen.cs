/*
 * Builds course and tariff documents (invoices, cancellations, booking and waiting-list
 * confirmations) from configured Word templates, for either a tariff contract or a waiting-list
 * entry. For a cancellation, a booking confirmation or a waiting-list confirmation that already
 * has a stored document ID, a dialog first offers to reprint that stored document instead of
 * generating a new one. Otherwise both overloads write the record's context into the shared editor
 * state (globText and the globaleWerteTextEditor instance). They then load the template chosen by
 * the form kind into the RichEditDocumentServer, check it, replace placeholders, and print or
 * save. The tariff overload then reloads and saves the contract and, when replication is on,
 * writes a replication entry.
 */
using DevExpress.Xpo;
using K3Daten;
using KursOrganizer;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using static K3Daten.centralGeneratedDocuments;
using static MITETOR.Word.documentsProcessorInterchange;

namespace MITETOR.classes
{
    public partial class documentCreator
    {

        /// <summary>
        /// Erstellt ein Formular für einen Tarifvertrag
        /// </summary>
        public static bool createRechnungen(Rechnungsformular formular, tblTarifeTeilnehmer tarifVertrag, bool print, RichEditDocumentServer _edit
         , IWin32Window window, documentType documentType)
        {

            // Default document type. Each template branch below overwrites it with the type read
            // by VorlagenTypLaden, and the save calls pass it on. If no template matches, the
            // method returns before the value is used.
            centralGeneratedDocuments.documentType _documentType = centralGeneratedDocuments.documentType.Analyse;

            // Local reference to the editor's shared state object. The template path below fills
            // it field by field, and both the reprint blocks and this path write to the same set
            // of fields.
            globaleWerteTextEditor item = globaleWerteTextEditor.Instance();
            MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl printAuswahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;

            // Only a cancellation and a booking confirmation get the reprint check. Every other
            // form kind goes straight to template generation after the switch.
            switch (formular)
            {
                case Rechnungsformular.Stornorechnung:

                    // A value above zero means a cancellation document was already stored for this
                    // contract. For 0 or a negative value the dialog is skipped and a new document
                    // is generated.
                    int docIDStornorechnung = tarifVertrag.docIDStornoDoc;

                    if (docIDStornorechnung > 0)
                    {

                        bool loadStornoDocument = false;
                        bool reloadPrintStornoDocument = false;

                        // The choice dialog is disposed by the using block once its Selection has
                        // been read.
                        using (MITETOR.helperForms.InvoiceRePrintOrNew formularWorker = new MITETOR.helperForms.InvoiceRePrintOrNew())
                        {
                            // The wait form is closed before the modal dialog opens and is shown
                            // again once a choice is made. On Cancel it is not reopened, because
                            // the method returns first.
                            if (splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();

                            // The dialog title carries the contract number, e.g. contract 1234
                            // gives "Auswahl für V-Nr. 1234".
                            formularWorker.Text = "Auswahl für V-Nr. " + tarifVertrag.AutoIDNMTeilnehmerTarife.ToString();

                            // Cancel ends the method with false before any shared state, document
                            // or record is touched.
                            if (formularWorker.ShowDialog(window) == DialogResult.Cancel)
                                return false;
                            else
                            {

                                // Only Reprint sets the reload flag. Any other selection leaves it
                                // false, so the code falls through to building a fresh document
                                // from the template.
                                if (formularWorker.Selection == MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.Reprint)
                                    reloadPrintStornoDocument = true;
                                else
                                    printAuswahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;
                            }

                            if (!splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.ShowWaitForm();

                        }


                        // Reprint path: the editor is switched to loading a stored document by ID
                        // instead of filling a template.
                        if (loadStornoDocument || reloadPrintStornoDocument)
                        {

                            // Every context field is reset or set explicitly, so values left over
                            // from an earlier document run do not carry into this one.
                            // ladeDokumentenID plus docIDZumLaden select the stored document. The
                            // participant list ends up holding exactly this contract's
                            // participant.
                            globaleWerteTextEditor.Instance().CashRecord = null;
                            globaleWerteTextEditor.Instance().ladeDokumentenID = true;
                            globaleWerteTextEditor.Instance().CashTermineIDListe.Clear();
                            globaleWerteTextEditor.Instance().docIDZumLaden = tarifVertrag.docIDStornoDoc;
                            globaleWerteTextEditor.Instance().formCaller = globaleWerteTextEditor.FormCaller.BookingCancel;
                            globaleWerteTextEditor.Instance().guidKurs = System.Guid.Empty;
                            globaleWerteTextEditor.Instance().interneKommunikationAbbruch = false;
                            globaleWerteTextEditor.Instance().MainTimelineRecord = null;
                            globaleWerteTextEditor.Instance().nutzeCashRecord = false;
                            globaleWerteTextEditor.Instance().nutzeTarifRecord = true;
                            globaleWerteTextEditor.Instance().TarifRecord = null;
                            globaleWerteTextEditor.Instance().teilnehmerIDListe.Clear();
                            globaleWerteTextEditor.Instance().teilnehmerIDListe.Add(tarifVertrag.RefToTeilnehmer.TNID);
                            globaleWerteTextEditor.Instance().TeilnehmerRecord = tarifVertrag.RefToTeilnehmer;
                            item.InhouseOfferData = null;
                            globaleWerteTextEditor.Instance().BestellerRecordImAngebotsWesen = null;
                            globaleWerteTextEditor.Instance().AnsprechpartnerRecordImAngebotswesen = null;

                            // The stored document is loaded by its ID, and the same ID is mirrored
                            // into globText.docIDZumLaden.
                            MITETOR.Word.K3WordEdit.Instance().loadDocID(tarifVertrag.docIDStornoDoc);
                            globText.docIDZumLaden = tarifVertrag.docIDStornoDoc;

                            // When print is true, the loaded document goes straight to the
                            // printer. No placeholders are replaced here.
                            if (print)
                                MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();


                            // The reprint path returns here, so the contract reload, save and
                            // replication entry at the end of the method do not run for it.
                            return true;

                        }

                    }

                    // Reached when no stored document exists or Reprint was not chosen; generation
                    // continues below the switch.
                    break;

                // Same reprint handling as the cancellation case, but keyed on the stored booking
                // document docIDBooking.
                case Rechnungsformular.Anmeldebestätigung:

                    // A value above zero means a booking document already exists for this
                    // contract.
                    int docIDBooking = tarifVertrag.docIDBooking;

                    if (docIDBooking > 0)
                    {

                        bool loadBookingDocument = false;
                        bool reloadPrintBookingDocument = false;

                        using (MITETOR.helperForms.InvoiceRePrintOrNew formularWorker = new MITETOR.helperForms.InvoiceRePrintOrNew())
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();

                            // Same dialog title as the cancellation case, built from the contract
                            // number.
                            formularWorker.Text = "Auswahl für V-Nr. " + tarifVertrag.AutoIDNMTeilnehmerTarife.ToString();

                            // Cancel returns false with nothing changed, and the wait form stays
                            // closed.
                            if (formularWorker.ShowDialog(window) == DialogResult.Cancel)
                                return false;
                            else
                            {

                                // Only Reprint leads to reloading the stored booking document.
                                if (formularWorker.Selection == MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.Reprint)
                                    reloadPrintBookingDocument = true;
                                else
                                    printAuswahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;
                            }

                            if (!splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.ShowWaitForm();

                        }


                        // Reprint path for the booking document; the context reset mirrors the
                        // cancellation case, including formCaller BookingCancel.
                        if (loadBookingDocument || reloadPrintBookingDocument)
                        {

                            // Shared state is reset and pointed at the stored booking document
                            // through ladeDokumentenID and docIDZumLaden.
                            globaleWerteTextEditor.Instance().CashRecord = null;
                            globaleWerteTextEditor.Instance().ladeDokumentenID = true;
                            globaleWerteTextEditor.Instance().CashTermineIDListe.Clear();
                            globaleWerteTextEditor.Instance().docIDZumLaden = tarifVertrag.docIDBooking;
                            globaleWerteTextEditor.Instance().formCaller = globaleWerteTextEditor.FormCaller.BookingCancel;
                            globaleWerteTextEditor.Instance().guidKurs = System.Guid.Empty;
                            globaleWerteTextEditor.Instance().interneKommunikationAbbruch = false;
                            globaleWerteTextEditor.Instance().MainTimelineRecord = null;
                            globaleWerteTextEditor.Instance().nutzeCashRecord = false;
                            globaleWerteTextEditor.Instance().nutzeTarifRecord = true;
                            globaleWerteTextEditor.Instance().TarifRecord = null;
                            globaleWerteTextEditor.Instance().teilnehmerIDListe.Clear();
                            globaleWerteTextEditor.Instance().teilnehmerIDListe.Add(tarifVertrag.RefToTeilnehmer.TNID);
                            globaleWerteTextEditor.Instance().TeilnehmerRecord = tarifVertrag.RefToTeilnehmer;
                            item.InhouseOfferData = null;
                            globaleWerteTextEditor.Instance().BestellerRecordImAngebotsWesen = null;
                            globaleWerteTextEditor.Instance().AnsprechpartnerRecordImAngebotswesen = null;

                            // The booking document is loaded by ID, and the ID is mirrored into
                            // globText.
                            MITETOR.Word.K3WordEdit.Instance().loadDocID(tarifVertrag.docIDBooking);
                            globText.docIDZumLaden = tarifVertrag.docIDBooking;

                            // Direct print of the loaded booking document when print is true.
                            if (print)
                                MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();

                            // Returns true without touching the contract record.
                            return true;

                        }

                    }

                    // No stored booking document, or Reprint not chosen: fall through to
                    // generation.
                    break;

            }


            K3Daten.tblTeilnehmer teilnehmer = dbLookUp.getTeilnehmerByID(tarifVertrag.RefToTeilnehmer.TNID);
            // Course timeline entry for the contract's course, obtained through
            // UpdateTimelineComplete. It supplies the course GUID and timeline record for the
            // placeholders.
            tblKursTimelineMainEntry mainEntry = tarifVertrag.GuidIDFromCourse.UpdateTimelineComplete();


            // For contracts whose tariff kind is not Tarif, the course entry is taken instead from
            // another contract of the same participant whose VerrechnungsID points at this
            // contract and which has a course. If none is found, the entry from the line above
            // stays.
            if (tarifVertrag.RefIDToTarif.tarifDefinition != K3Daten.tblMitgliedschaft.tarifArt.Tarif)
            {

                // The contract is fetched again by its number, as a string, from the default XPO
                // session. The query below compares VerrechnungsID against this instance.
                tblTarifeTeilnehmer toLook = dbLookUp.getTarifByID(tarifVertrag.AutoIDNMTeilnehmerTarife.ToString(), DevExpress.Xpo.XpoDefault.Session);

                // The LINQ query runs against XpoDefault.Session. FirstOrDefault yields the first
                // matching contract, or null when none match; with several matches only the first
                // is used.
                XPQuery<tblTarifeTeilnehmer> query = new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                tblTarifeTeilnehmer records = query.Where(c => c.RefToTeilnehmer.TNID == toLook.RefToTeilnehmer.TNID
                && c.GuidIDFromCourse != null
                && c.VerrechnungsID == toLook).FirstOrDefault();

                if (records != null)
                {

                    // Repeats the course check already in the query's filter before dereferencing
                    // the course reference.
                    if (records.GuidIDFromCourse != null)
                        mainEntry = records.GuidIDFromCourse.UpdateTimelineComplete();

                }
                
            }

            // globText receives the contract, its timeline entry and the course GUID. The GUID is
            // Guid.Empty when no timeline entry was found. isGutschrift is false for every form
            // built here.
            globText.CashRecord = null;
            globText.guidKurs = (mainEntry != null ? mainEntry.GuidKursID : System.Guid.Empty);
            globText.nutzeCashRecord = false;
            globText.TarifRecord = tarifVertrag;
            globText.MainTimelineRecord = mainEntry;
            globText.isGutschrift = false;


            // ladeDokumentenID false makes the editor fill a template rather than load a stored
            // document, and formCaller is CourseBooking.
            item.CashRecord = null;
            item.ladeDokumentenID = false;
            item.formCaller = globaleWerteTextEditor.FormCaller.CourseBooking;
            // guidKurs is written only when a timeline entry exists; otherwise it keeps whatever
            // value the shared object held before.
            if (mainEntry != null) item.guidKurs = mainEntry.GuidKursID;
            item.interneKommunikationAbbruch = false;
            item.MainTimelineRecord = mainEntry;
            item.nutzeTarifRecord = true;
            item.TarifRecord = tarifVertrag;
            // The list is cleared before the single participant ID is added, so it holds exactly
            // one entry.
            item.teilnehmerIDListe.Clear();
            item.teilnehmerIDListe.Add(tarifVertrag.RefToTeilnehmer.TNID);
            item.TeilnehmerRecord = tarifVertrag.RefToTeilnehmer;
            item.InhouseOfferData = null;
            item.BestellerRecordImAngebotsWesen = null;
            item.AnsprechpartnerRecordImAngebotswesen = null;


            // Every path leaves this loop through break or return; a template that loads empty
            // or throws ends with the template message.
            while (true)
            {


                // A null server passed in is replaced with a new empty one.
                if (_edit == null)
                    _edit = new RichEditDocumentServer();


                // The boolean setting picks the single-language template load. Any other value of
                // the setting takes the multilingual branch in the else part.
                if (publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == CProperties.boolVal.False)
                {

                    bool documentFound = false;
                    // itemChanged is held at noItems while the template loads and set to allItems
                    // afterwards; only this branch changes it.
                    MITETOR.Word.K3WordEdit.Instance().itemChanged = MITETOR.Word.K3WordEdit.ItemChanged.noItems;

                    // Each block tests one form kind and requires a non-empty template name. Since
                    // formular has a single value, at most one block runs. A form kind whose
                    // template name is empty, or that has no block here, leaves documentFound
                    // false.
                    if (formular == Rechnungsformular.Rechnung && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung, _edit);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.GutschriftsFormularNormal);

                    }

                    // Credit note: loads the template named by RechnungsFormularNormal.
                    if (formular == Rechnungsformular.Gutschrift && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal, _edit);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);

                    }

                    // Tariff invoice: uses RechnungsvorlageTarifBuchung for both the template and
                    // its document type.
                    if (formular == Rechnungsformular.Tarifrechnung && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung, _edit);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);

                    }

                    // ESR invoice for courses, loaded from ESRRechnungsvorlage.
                    if (formular == Rechnungsformular.ESRRechnung && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage, _edit);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);

                    }

                    // ESR invoice for tariffs, loaded from ESRREchnungsVorlageTarife.
                    if (formular == Rechnungsformular.ESRRechnungTarife && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife, _edit);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);

                    }

                    // Special ESR tariff template, loaded from
                    // ESRRechnungsvorlageTarifSondervorlage.
                    if (formular == Rechnungsformular.ESRRechnungTarifSondervorlage && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage, _edit);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);

                    }

                    // Booking confirmations and cancellations load through
                    // VorlagenLadenNoItemChange instead of VorlagenLaden.
                    if (formular == Rechnungsformular.Anmeldebestätigung && !string.IsNullOrEmpty(globText.Anmeldebestaetigungsformular))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.Anmeldebestaetigungsformular, _edit);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.Anmeldebestaetigungsformular);

                    }


                    // Cancellation template, loaded with the same NoItemChange variant.
                    if (formular == Rechnungsformular.Stornorechnung && !string.IsNullOrEmpty(globText.StornoFormular))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.StornoFormular, _edit);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.StornoFormular);

                    }


                    // Set after every template branch and before the documentFound check, so it is
                    // also allItems when nothing was found.
                    MITETOR.Word.K3WordEdit.Instance().itemChanged = MITETOR.Word.K3WordEdit.ItemChanged.allItems;

                    // No template matched: the template message is shown and the method returns
                    // false before any state is saved.
                    if (documentFound == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Vorlageuberpruefen);
                        return false;
                    }

                    // Prüfung ob Vorlage korrekt geladen
                    try
                    {

                        // Reading RtfText and Text happens inside the try. Any exception either
                        // property throws lands in the catch, which shows the same template
                        // message.
                        string rtfText = _edit.RtfText;

                        // Nothing gets filled, printed or saved from an empty document.
                        if (string.IsNullOrEmpty(_edit.Text))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Vorlageuberpruefen);
                            return false;
                        }

                    }
                    catch
                    {

                        DevExpress.XtraEditors.XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Vorlageuberpruefen);
                        return false;

                    }



                    // Placeholders are replaced only after the shared state above has been written
                    // and the template has passed its checks.
                    MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, _edit);

                    // Printing happens only when print is true, and before any save.
                    if (print)
                        MITETOR.Word.K3WordEdit.Instance().printDoc(_edit);

                    // Only booking confirmations and cancellations are stored via
                    // saveAnmeldebestaetigung, together with the template's document type.
                    // Invoices and credit notes are not saved in this method.
                    if (formular == Rechnungsformular.Anmeldebestätigung)
                    {
                        MITETOR.Word.K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.Anmeldebestätigung, _documentType);
                    }

                    if (formular == Rechnungsformular.Stornorechnung)
                    {
                        MITETOR.Word.K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.Stornorechnung, _documentType);
                    }

                    // The flag was set to false before loading. If it reads true here, the method
                    // returns false and skips the contract reload, save and replication entry.
                    if (globText.interneKommunikationAbbruch)
                    {
                        return false;
                    }

                    // Leaves the loop and continues to the contract update.
                    break;

                }
                else
                {


                    bool documentFound = false;
                    // German is only the initial value; both branches below replace it with the
                    // contract's CustomerLanguage.
                    K3Daten.languageChoise.languages languageWork = languageChoise.languages.German;

                    if (publicProperties.Instance().PropertiesClass.NutzeKundenSprachQuelle == CProperties.customerLanguageChooseFrom.Ansprechpartner)
                        languageWork = tarifVertrag.CustomerLanguage;
                    else
                        languageWork = tarifVertrag.CustomerLanguage;


                    // Same selection as the single-language branch, but every load also receives
                    // languageWork so the language-specific template is used.
                    if (formular == Rechnungsformular.Rechnung && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung, _edit, languageWork);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);

                    }

                    // Credit note template in the customer language.
                    if (formular == Rechnungsformular.Gutschrift && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal, _edit, languageWork);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);

                    }

                    // Tariff invoice template in the customer language.
                    if (formular == Rechnungsformular.Tarifrechnung && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung, _edit, languageWork);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);

                    }

                    // ESR course invoice in the customer language.
                    if (formular == Rechnungsformular.ESRRechnung && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage, _edit, languageWork);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);

                    }

                    // ESR tariff invoice in the customer language.
                    if (formular == Rechnungsformular.ESRRechnungTarife && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife, _edit, languageWork);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);

                    }

                    // Special ESR tariff template in the customer language.
                    if (formular == Rechnungsformular.ESRRechnungTarifSondervorlage && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage, _edit, languageWork);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);

                    }

                    // Booking confirmation, loaded through the NoItemChange variant with the
                    // language.
                    if (formular == Rechnungsformular.Anmeldebestätigung && !string.IsNullOrEmpty(globText.Anmeldebestaetigungsformular))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.Anmeldebestaetigungsformular, _edit, languageWork);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.Anmeldebestaetigungsformular);

                    }


                    // Cancellation, loaded through the NoItemChange variant with the language.
                    if (formular == Rechnungsformular.Stornorechnung && !string.IsNullOrEmpty(globText.StornoFormular))
                    {

                        MITETOR.Word.K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.StornoFormular, _edit, languageWork);
                        documentFound = true;

                        _documentType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.StornoFormular);

                    }


                    // No matching template: message shown and false returned.
                    if (documentFound == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Vorlageuberpruefen);
                        return false;
                    }

                    // Prüfung ob Vorlage korrekt geladen
                    try
                    {

                        // Same check as the single-language path.
                        string rtfText = _edit.RtfText;

                        if (string.IsNullOrEmpty(_edit.Text))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Vorlageuberpruefen);
                            return false;
                        }

                    }
                    catch
                    {

                        DevExpress.XtraEditors.XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Vorlageuberpruefen);
                        return false;

                    }


                    //Platzhalter in der Kundensprache auffüllen
                    languageChoise.setAllLanguageItems(languageWork);
                    // Placeholders are filled while the global language items are set to the
                    // customer language.
                    MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, _edit);
                    // The language items are reset to Undefined right after the call. There is no
                    // finally around it, so the reset runs only when replacement returns normally.
                    languageChoise.setAllLanguageItems(languageChoise.languages.Undefined);

                    
                    // As in the single-language branch, only booking confirmations and
                    // cancellations are saved.
                    if (formular == Rechnungsformular.Anmeldebestätigung)
                    {
                        MITETOR.Word.K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.Anmeldebestätigung, _documentType);
                    }

                    if (formular == Rechnungsformular.Stornorechnung)
                    {
                        MITETOR.Word.K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.Stornorechnung, _documentType);
                    }

                    // A set abort flag returns false and skips the contract update below.
                    if (globText.interneKommunikationAbbruch)
                    {
                        return false;
                    }

                    break;


                }


            }


            // Session.Reload refreshes the contract's properties from the database before the flag
            // and save below, so the saved state is the stored one plus those changes.
            DevExpress.Xpo.XpoDefault.Session.Reload(tarifVertrag);

            // documentGenerated is set only for booking confirmations; other forms save the
            // contract unchanged.
            if (formular == Rechnungsformular.Anmeldebestätigung)
            {
                tarifVertrag.documentGenerated = true;
            }


            // Persists the contract; with the reload above, the only field this method changes is
            // documentGenerated.
            tarifVertrag.Save();


            // With replication enabled, an Update entry for the tblTarifeTeilnehmer table is
            // recorded, keyed by the contract's repGuid.
            if (globaleWerte.Instance().nutzeReplikation)
            {

                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer,
                replikationsStatus.repStatus.Update, tarifVertrag.repGuid, null);

            }


            // true means a template was loaded, checked and filled and the contract was saved.
            return true;


        }

        /// <summary>
        /// Erstellt ein Formular für einen Wartelisteneintrag
        /// </summary>
        public static void createRechnungen(Rechnungsformular formular, K3Daten.tblNMKurseTeilnehmer WLItem, bool print, RichEditDocumentServer _edit
        , IWin32Window window, documentType documentType = documentType.Analyse)
        {


            // Same shared editor state object as in the tariff overload, filled here from a
            // waiting-list entry.
            globaleWerteTextEditor item = globaleWerteTextEditor.Instance();
            MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl printAuswahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;

            // A booking confirmation breaks out at once with no reprint check. Only the
            // waiting-list confirmation can reprint a stored document.
            switch (formular)
            {
                case Rechnungsformular.Anmeldebestätigung:
                    break;
                case Rechnungsformular.Wartelistenbestätigung:

                    // A docID above zero marks an already stored waiting-list confirmation.
                    int docID = WLItem.docID;

                    if (docID > 0)
                    {

                        bool loadDocument = false;
                        bool reloadPrintDocument = false;

                        using (MITETOR.helperForms.InvoiceRePrintOrNew formularWorker = new MITETOR.helperForms.InvoiceRePrintOrNew())
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();

                            // Title shows the waiting-list entry number, e.g. entry 57 gives
                            // "Auswahl für Wartelistenplatz-Nr. 57".
                            formularWorker.Text = "Auswahl für Wartelistenplatz-Nr. " + WLItem.AutoIDNMKursTeilnehmer.ToString();

                            // Cancel returns at once; the method has no result, so the caller
                            // cannot tell this apart from success.
                            if (formularWorker.ShowDialog(window) == DialogResult.Cancel)
                                return;
                            else
                            {

                                // Only Reprint leads to reloading the stored document.
                                if (formularWorker.Selection == MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.Reprint)
                                    reloadPrintDocument = true;
                                else
                                    printAuswahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;
                            }

                            if (!splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.ShowWaitForm();

                        }


                        if (loadDocument || reloadPrintDocument)
                        {

                            // The shared state is pointed at the stored waiting-list document and
                            // at this entry's participant.
                            globaleWerteTextEditor.Instance().CashRecord = null;
                            globaleWerteTextEditor.Instance().ladeDokumentenID = true;
                            globaleWerteTextEditor.Instance().CashTermineIDListe.Clear();
                            globaleWerteTextEditor.Instance().docIDZumLaden = WLItem.docID;
                            globaleWerteTextEditor.Instance().formCaller = globaleWerteTextEditor.FormCaller.BookingCancel;
                            globaleWerteTextEditor.Instance().guidKurs = System.Guid.Empty;
                            globaleWerteTextEditor.Instance().interneKommunikationAbbruch = false;
                            globaleWerteTextEditor.Instance().MainTimelineRecord = null;
                            globaleWerteTextEditor.Instance().nutzeCashRecord = false;
                            globaleWerteTextEditor.Instance().nutzeTarifRecord = true;
                            globaleWerteTextEditor.Instance().TarifRecord = null;
                            globaleWerteTextEditor.Instance().teilnehmerIDListe.Clear();
                            globaleWerteTextEditor.Instance().teilnehmerIDListe.Add(WLItem.RefIDtblTeilnehmer.TNID);
                            globaleWerteTextEditor.Instance().TeilnehmerRecord = WLItem.RefIDtblTeilnehmer;

                            // The stored document is loaded by ID, and the ID is mirrored into
                            // globText.
                            MITETOR.Word.K3WordEdit.Instance().loadDocID(WLItem.docID);
                            globText.docIDZumLaden = WLItem.docID;

                            // Printed directly when print is true, then the method returns.
                            if (print)
                                MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();

                            return;

                        }

                    }

                    // No stored document, or Reprint not chosen: continue with template
                    // generation.
                    break;
            }


            K3Daten.tblTeilnehmer teilnehmer = WLItem.RefIDtblTeilnehmer;
            // The waiting-list entry's timeline reference supplies the course timeline entry.
            tblKursTimelineMainEntry mainEntry = WLItem.RefIDtblKursTimeline.GuidKursID;




            globText.CashRecord = null;
            // Course GUID from the timeline entry, or Guid.Empty when the entry has none.
            globText.guidKurs = (WLItem.RefIDtblKursTimeline.GuidKursID) != null ? WLItem.RefIDtblKursTimeline.GuidKursID.GuidKursID : System.Guid.Empty;
            globText.nutzeCashRecord = false;
            // A waiting-list entry has no tariff contract, so TarifRecord is null here and
            // nutzeTarifRecord is false below.
            globText.TarifRecord = null;
            globText.MainTimelineRecord = mainEntry;
            globText.isGutschrift = false;

            item.InhouseOfferData = null;
            item.BestellerRecordImAngebotsWesen = null;
            item.AnsprechpartnerRecordImAngebotswesen = null;

            item.CashRecord = null;
            item.ladeDokumentenID = false;
            item.formCaller = globaleWerteTextEditor.FormCaller.CourseBooking;
            // guidKurs is written only when a timeline entry exists; otherwise the previous value
            // stays.
            if (mainEntry != null) item.guidKurs = mainEntry.GuidKursID;
            item.interneKommunikationAbbruch = false;
            item.MainTimelineRecord = mainEntry;
            item.nutzeTarifRecord = false;
            item.TarifRecord = null;
            item.teilnehmerIDListe.Clear();
            item.teilnehmerIDListe.Add(WLItem.RefIDtblTeilnehmer.TNID);
            item.TeilnehmerRecord = WLItem.RefIDtblTeilnehmer;
            // The waiting-list entry is exposed through NMKurseTeilnehmerInfo until it is cleared
            // after saving. The early template-message returns below leave it set.
            item.NMKurseTeilnehmerInfo = WLItem;




            // Single pass: every path inside ends with return or break.
            while (true)
            {

                // A null server is replaced with a new empty one.
                if (_edit == null)
                    _edit = new RichEditDocumentServer();

                bool documentFound = false;
                // Per-pass document type, defaulting to Analyse and overwritten by the matching
                // template branch.
                documentType documentTypenceAusgabe = centralGeneratedDocuments.documentType.Analyse;


                // Course invoice template, loaded with VorlagenLaden.
                if (formular == Rechnungsformular.Rechnung && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                {

                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung, _edit);
                    documentFound = true;

                    documentTypenceAusgabe = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);

                }

                // Credit note template.
                if (formular == Rechnungsformular.Gutschrift && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
                {

                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal, _edit);
                    documentFound = true;

                    documentTypenceAusgabe = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);
                }

                // Tariff invoice template.
                if (formular == Rechnungsformular.Tarifrechnung && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                {

                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung, _edit);
                    documentFound = true;

                    documentTypenceAusgabe = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);

                }

                // ESR course invoice template.
                if (formular == Rechnungsformular.ESRRechnung && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                {

                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage, _edit);
                    documentFound = true;

                    documentTypenceAusgabe = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);

                }

                // ESR tariff invoice template.
                if (formular == Rechnungsformular.ESRRechnungTarife && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                {

                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife, _edit);
                    documentFound = true;

                    documentTypenceAusgabe = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);

                }

                // Special ESR tariff template.
                if (formular == Rechnungsformular.ESRRechnungTarifSondervorlage && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                {

                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage, _edit);
                    documentFound = true;

                    documentTypenceAusgabe = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);

                }

                // Booking confirmation via the NoItemChange variant.
                if (formular == Rechnungsformular.Anmeldebestätigung && !string.IsNullOrEmpty(globText.Anmeldebestaetigungsformular))
                {

                    MITETOR.Word.K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.Anmeldebestaetigungsformular, _edit);
                    documentFound = true;

                    documentTypenceAusgabe = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.Anmeldebestaetigungsformular);

                }


                // Cancellation via the NoItemChange variant.
                if (formular == Rechnungsformular.Stornorechnung && !string.IsNullOrEmpty(globText.StornoFormular))
                {

                    MITETOR.Word.K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.StornoFormular, _edit);
                    documentFound = true;

                    documentTypenceAusgabe = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.StornoFormular);
                    
                }

                // This overload also handles the PDF-attachment confirmation, loaded from
                // AutoAnschreibenPDFAnhang.
                if (formular == Rechnungsformular.BestätigungPDFAnhang && !string.IsNullOrEmpty(globText.AutoAnschreibenPDFAnhang))
                {

                    MITETOR.Word.K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.AutoAnschreibenPDFAnhang, _edit);
                    documentFound = true;

                    documentTypenceAusgabe = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.AutoAnschreibenPDFAnhang);

                }


                // Waiting-list confirmation, loaded from WartelistenBestaetigung.
                if (formular == Rechnungsformular.Wartelistenbestätigung && !string.IsNullOrEmpty(globText.WartelistenBestaetigung))
                {

                    MITETOR.Word.K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.WartelistenBestaetigung, _edit);
                    documentFound = true;

                    documentTypenceAusgabe = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.WartelistenBestaetigung);

                }


                // No matching template: message shown and the method ends.
                if (documentFound == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Vorlageuberpruefen);
                    return;
                }


                // Prüfung ob Vorlage korrekt geladen
                try
                {

                    // Reading RtfText and Text happens inside the try; an exception from either
                    // goes to the catch.
                    string rtfText = _edit.RtfText;

                    // An empty document is neither filled nor saved.
                    if (string.IsNullOrEmpty(_edit.Text))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Vorlageuberpruefen);
                        return;
                    }

                }
                catch
                {

                    // Any exception during the check ends the method with the template message.
                    DevExpress.XtraEditors.XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Vorlageuberpruefen);
                    return;

                }



                // Placeholders are replaced after the waiting-list context above has been written.
                MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, _edit);


                // Four form kinds are stored: booking confirmation, PDF-attachment confirmation,
                // cancellation and waiting-list confirmation, each with the type read from its
                // template.
                if (formular == Rechnungsformular.Anmeldebestätigung)
                {
                    MITETOR.Word.K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.Anmeldebestätigung, documentTypenceAusgabe);
                }

                if (formular == Rechnungsformular.BestätigungPDFAnhang)
                {
                    MITETOR.Word.K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.BestätigungPDFAnhang, documentTypenceAusgabe);
                }

                if (formular == Rechnungsformular.Stornorechnung)
                {
                    MITETOR.Word.K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.Stornorechnung, documentTypenceAusgabe);
                }

                if (formular == Rechnungsformular.Wartelistenbestätigung)
                {
                    MITETOR.Word.K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.Wartelistenbestätigung, documentTypenceAusgabe);
                }


                // Clears the waiting-list reference so later document runs do not pick up this
                // entry.
                item.NMKurseTeilnehmerInfo = null;
                
                // If the abort flag was set after its reset above, the method returns here; the
                // break below ends it the same way.
                if (globText.interneKommunikationAbbruch)
                {
                    return;
                }



                break;

            }



        }

    }
}
