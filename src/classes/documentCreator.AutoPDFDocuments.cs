/*
 * Builds the automatic document for a participant's tariff contract from a configured template, or
 * reopens a document already stored for it. For cancellation and booking forms whose contract
 * already holds a stored document ID, a dialog lets the user reprint that document or create a new
 * one. Creating a new one fills two shared state holders, globText and the globaleWerteTextEditor
 * instance, with the contract, participant and course entry. It then loads the template for the
 * form type, replaces its placeholders and stores the result through the K3WordEdit singleton.
 * Finally the contract is reloaded from the database, flagged for bookings, saved and, with
 * replication on, queued for upload.
 */
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using KursOrganizer;
using K3Daten;
using MITETOR.Word;
using System;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using CLokalisierung;
using MITETOR.helperForms;
using static MITETOR.Word.documentsProcessorInterchange;

namespace MITETOR.classes
{
    public partial class documentCreator
    {
        /// <summary>
        /// formular selects the template and the save path, print is read only on the reprint path,
        /// _edit may be null and is then created, and window owns the dialogs and messages. The
        /// method returns early without saving the contract when the dialog is cancelled, a reprint
        /// is chosen, no template matches, the template has no readable text, or saving sets
        /// interneKommunikationAbbruch.
        /// </summary>
        public static void createAutoPDFDocuments(Rechnungsformular formular, tblTarifeTeilnehmer tarifVertrag, bool print, RichEditDocumentServer _edit, IWin32Window window)
        {
            // The shared instance keeps values from earlier calls, so each path below overwrites
            // the fields it depends on before the editor reads them.
            globaleWerteTextEditor gText = globaleWerteTextEditor.Instance();
            // Template document type; it keeps its default unless a template block below matches,
            // and is then passed to the save call.
            centralGeneratedDocuments.documentType dType = default(centralGeneratedDocuments.documentType);

            if (formular == Rechnungsformular.Storno)
            {
                // A value above zero means a cancellation document is already stored for this
                // contract; zero or less goes straight to creating a new one.
                decimal storniert = tarifVertrag.docIDStornoDoc;

                if (storniert > 0)
                {
                    bool abbruch = false;
                    bool noprint = false;

                    InvoiceRePrintOrNew.printAuswahl toDo = InvoiceRePrintOrNew.printAuswahl.New;

                    using (InvoiceRePrintOrNew print1 = new InvoiceRePrintOrNew())
                    {
                        // The wait form is closed while the modal choice is open and shown again
                        // once the dialog is dismissed.
                        if (splashScreenManager1.IsSplashFormVisible == true) splashScreenManager1.CloseWaitForm();
                        // The caption identifies the contract by its AutoID as the V-Nr.
                        print1.Text = "Auswahl für V-Nr. " + tarifVertrag.AutoIDNMTeilnehmerTarife.ToString();
                        // Cancel ends the whole method: nothing is loaded, created or saved, and
                        // the wait form stays closed.
                        if (print1.ShowDialog(window) == DialogResult.Cancel) return;
                        // Only a reprint choice takes the stored-document branch below; any other
                        // selection falls through to creating a new document.
                        if (print1.Selection == InvoiceRePrintOrNew.printAuswahl.Reprint) noprint = true;
                        else toDo = InvoiceRePrintOrNew.printAuswahl.New;
                        if (splashScreenManager1.IsSplashFormVisible == false) splashScreenManager1.ShowWaitForm();
                    }
                    // Reprint path: the editor state points at the stored document ID instead of a
                    // template, with no cash, timeline, tariff, offer or orderer records, and the
                    // contract's participant as the only entry in the participant list.
                    if (abbruch || noprint)
                    {
                        gText.CashRecord = null;
                        gText.ladeDokumentenID = true;
                        gText.CashTermineIDListe.Clear();
                        gText.docIDZumLaden = tarifVertrag.docIDStornoDoc;
                        gText.formCaller = globaleWerteTextEditor.FormCaller.MitgliedschaftsInformationsKomponente;
                        gText.guidKurs = Guid.Empty;
                        gText.interneKommunikationAbbruch = false;
                        gText.MainTimelineRecord = null;
                        gText.nutzeCashRecord = false;
                        gText.nutzeTarifRecord = true;
                        gText.TarifRecord = null;
                        gText.teilnehmerIDListe.Clear();
                        gText.teilnehmerIDListe.Add(tarifVertrag.RefToTeilnehmer.TNID);
                        gText.TeilnehmerRecord = tarifVertrag.RefToTeilnehmer;
                        gText.InhouseOfferData = null;
                        gText.BestellerRecordImAngebotsWesen = null;
                        gText.AnsprechpartnerRecordImAngebotswesen = null;
                        // Loads the stored cancellation document into the editor; globText gets
                        // the same ID so both state holders refer to the same document.
                        K3WordEdit.Instance().loadDocID(tarifVertrag.docIDStornoDoc);
                        globText.docIDZumLaden = tarifVertrag.docIDStornoDoc;

                        
                        // The print flag is used only here and in the booking reprint branch; the
                        // new-document path does not print.
                        if (print == true) K3WordEdit.Instance().printLoadedDocumentDirect();

                        // Returning here skips the reload and save at the end, so a reprint leaves
                        // documentGenerated and the replication entry untouched.
                        return;
                    }
                }

            }
            // Same reprint-or-new choice as for cancellations, keyed on the stored booking
            // document ID instead.
            if (formular == Rechnungsformular.Booking)
            {
                decimal booking = tarifVertrag.docIDBooking;

                if (booking > 0)
                {
                    bool abbruch = false;
                    bool noprint = false;

                    InvoiceRePrintOrNew.printAuswahl toDo = InvoiceRePrintOrNew.printAuswahl.New;

                    using (InvoiceRePrintOrNew print1 = new InvoiceRePrintOrNew())
                    {
                        if (splashScreenManager1.IsSplashFormVisible == true) splashScreenManager1.CloseWaitForm();
                        print1.Text = "Auswahl für V-Nr. " + tarifVertrag.AutoIDNMTeilnehmerTarife.ToString();
                        if (print1.ShowDialog(window) == DialogResult.Cancel) return;
                        if (print1.Selection == InvoiceRePrintOrNew.printAuswahl.Reprint) noprint = true;
                        else toDo = InvoiceRePrintOrNew.printAuswahl.New;
                        if (splashScreenManager1.IsSplashFormVisible == false) splashScreenManager1.ShowWaitForm();
                    }
                    if (abbruch || noprint)
                    {
                        gText.CashRecord = null;
                        gText.ladeDokumentenID = true;
                        gText.CashTermineIDListe.Clear();
                        // From here the branch differs from the cancellation branch only in the
                        // document ID that is loaded and printed.
                        gText.docIDZumLaden = tarifVertrag.docIDBooking;
                        gText.formCaller = globaleWerteTextEditor.FormCaller.MitgliedschaftsInformationsKomponente;
                        gText.guidKurs = Guid.Empty;
                        gText.interneKommunikationAbbruch = false;
                        gText.MainTimelineRecord = null;
                        gText.nutzeCashRecord = false;
                        gText.nutzeTarifRecord = true;
                        gText.TarifRecord = null;
                        gText.teilnehmerIDListe.Clear();
                        gText.teilnehmerIDListe.Add(tarifVertrag.RefToTeilnehmer.TNID);
                        gText.TeilnehmerRecord = tarifVertrag.RefToTeilnehmer;
                        gText.InhouseOfferData = null;
                        gText.BestellerRecordImAngebotsWesen = null;
                        gText.AnsprechpartnerRecordImAngebotswesen = null;
                        K3WordEdit.Instance().loadDocID(tarifVertrag.docIDBooking);
                        globText.docIDZumLaden = tarifVertrag.docIDBooking;

                        
                        if (print == true) K3WordEdit.Instance().printLoadedDocumentDirect();

                        return;
                    }
                }

            }
            tblTeilnehmer toLook2 = dbLookUp.getTeilnehmerByID(tarifVertrag.RefToTeilnehmer.TNID);
            // The default course entry is the contract's own course link, which may be null.
            tblKursTimelineMainEntry mainEntry = tarifVertrag.GuidIDFromCourse;

            // For every tariff kind except time blocks, a related contract may supply the course:
            // one of the same participant that has a course link and whose VerrechnungsID is this
            // contract. Example: contract 57 has no course link, contract 58 has VerrechnungsID 57
            // and a course link, so 58's course entry is used.
            if (tarifVertrag.RefIDToTarif.tarifDefinition != tblMitgliedschaft.tarifArt.zeitBlock)
            {
                var toLook3 = dbLookUp.getTarifByID(tarifVertrag.AutoIDNMTeilnehmerTarife.ToString(), XpoDefault.Session);
                // No ordering is applied, so when several related contracts qualify,
                // FirstOrDefault takes whichever the query returns first.
                var getTarifIdFromRelated = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(x => x.RefToTeilnehmer.TNID == toLook3.RefToTeilnehmer.TNID && x.GuidIDFromCourse != null && x.VerrechnungsID == toLook3).FirstOrDefault();

                // Without a qualifying related contract, the contract's own course link stays in
                // place.
                if (getTarifIdFromRelated != null && getTarifIdFromRelated.GuidIDFromCourse != null) mainEntry = getTarifIdFromRelated.GuidIDFromCourse;
            }

            // globText receives Guid.Empty as course key when no course entry exists, and the
            // document is marked as not being a credit note.
            globText.CashRecord = null;
            globText.guidKurs = mainEntry == null ? Guid.Empty : mainEntry.GuidKursID;
            globText.nutzeCashRecord = false;
            globText.TarifRecord = tarifVertrag;
            globText.MainTimelineRecord = mainEntry;
            globText.isGutschrift = false;

            // Editor state for a new document: no stored ID to load, unspecified caller, and the
            // contract as tariff source. guidKurs here is assigned only when a course entry
            // exists.
            gText.CashRecord = null;
            gText.ladeDokumentenID = false;
            gText.formCaller = globaleWerteTextEditor.FormCaller.notSpecifiedFormCaller;
            if (mainEntry != null) gText.guidKurs = mainEntry.GuidKursID;
            gText.interneKommunikationAbbruch = false;
            gText.MainTimelineRecord = mainEntry;
            gText.nutzeTarifRecord = true;
            gText.TarifRecord = tarifVertrag;
            gText.teilnehmerIDListe.Clear();
            gText.teilnehmerIDListe.Add(tarifVertrag.RefToTeilnehmer.TNID);
            gText.TeilnehmerRecord = tarifVertrag.RefToTeilnehmer;
            gText.InhouseOfferData = null;
            gText.BestellerRecordImAngebotsWesen = null;
            gText.AnsprechpartnerRecordImAngebotswesen = null;



            string sendInhalt = "";
            // Set only when the single-language path has already replaced placeholders and saved;
            // otherwise saving happens in the block after the loop.
            bool documentSaved = false;

            // A template that loads without text, or whose text cannot be read, ends with the
            // template message and nothing is created.
            while (true)
            {
                // A new document server is created when the caller passes none, so the rest of the
                // method can rely on _edit being set.
                if (_edit == null) _edit = new RichEditDocumentServer();

                K3WordEdit.Instance().itemChanged = K3WordEdit.ItemChanged.itemChanged;

                  // Single-language setups load templates without a language argument and finish
                  // the document inside the loop. Multilingual setups load the customer's language
                  // variant and leave placeholder replacement and saving to the block after the
                  // loop.
                  if (publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == CProperties.boolVal.nein)
                 {
                     bool noNeedChangeLanguages = false;
                     // Each form type reads its template path from globText, and an empty path
                     // leaves noNeedChangeLanguages false. Each block tests a different form
                     // value, so at most one matches.
                     if (formular == Rechnungsformular.KursRechnung && !String.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                     {
                         K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung, _edit);
                         noNeedChangeLanguages = true;
                         dType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);
                     }
                     if (formular == Rechnungsformular.Rechnung && !String.IsNullOrEmpty(globText.RechnungsFormularNormal))
                     {
                         K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal, _edit);
                         noNeedChangeLanguages = true;
                         dType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);
                     }
                     if (formular == Rechnungsformular.Tarifbestaetigung && !String.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                     {
                         K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung, _edit);
                         noNeedChangeLanguages = true;
                         dType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);
                     }
                     if (formular == Rechnungsformular.ESRRechnung && !String.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                     {
                         K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage, _edit);
                         noNeedChangeLanguages = true;
                         dType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);
                     }
                     if (formular == Rechnungsformular.TarifbestaetigungESR && !String.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                     {
                         K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife, _edit);
                         noNeedChangeLanguages = true;
                         dType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);
                     }
                     if (formular == Rechnungsformular.VerlaengerungZeitKarte && !String.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                     {
                         K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage, _edit);
                         noNeedChangeLanguages = true;
                         dType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
                     }
                     if (formular == Rechnungsformular.Booking && !String.IsNullOrEmpty(globText.Anmeldebestaetigungsformular))
                     {
                         // Booking, cancellation and mail attachment templates load through the
                         // NoItemChange variant, unlike the invoice and tariff forms above.
                         K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.Anmeldebestaetigungsformular, _edit);
                         noNeedChangeLanguages = true;
                         dType = K3WordEdit.Instance().VorlagenTypLaden(globText.Anmeldebestaetigungsformular);
                     }
                     if (formular == Rechnungsformular.Storno && !String.IsNullOrEmpty(globText.StornoFormular))
                     {
                         K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.StornoFormular, _edit);
                         noNeedChangeLanguages = true;
                         dType = K3WordEdit.Instance().VorlagenTypLaden(globText.StornoFormular);
                     }
                     if (formular == Rechnungsformular.MailBuilderPDFAnhang && !String.IsNullOrEmpty(globText.AutoAnschreibenPDFAnhang))
                     {
                         K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.AutoAnschreibenPDFAnhang, _edit);
                         noNeedChangeLanguages = true;
                         dType = K3WordEdit.Instance().VorlagenTypLaden(globText.AutoAnschreibenPDFAnhang);
                     }

                   

                  

                    // Also reached for form types without a template block above; they end here
                    // with the check-template message.
                    if (noNeedChangeLanguages == false)
                    {
                        XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                        return;
                    }

                    try
                    {
                        // RtfText and Text are read inside try so that a template that cannot be
                        // read ends with the same message as an empty one instead of an exception.
                        sendInhalt = _edit.RtfText;
                        if (String.IsNullOrEmpty(_edit.Text))
                        {
                            XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                            return;
                        }
                    }
                    catch
                    {
                        XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                        return;
                    }

                    // Placeholders are filled from the state prepared above the loop, so those
                    // assignments have to come before this call.
                    K3WordEdit.Instance().itemChanged = K3WordEdit.ItemChanged.itemChanged;
                    K3WordEdit.Instance().platzhalterErsetzen(false, _edit);

                    // Only these three form types are stored; other form types get no save call,
                    // but the contract below is still reloaded and saved.
                    switch (formular)
                    {
                        case Rechnungsformular.Booking:
                            K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.Booking, dType);
                            break;

                        case Rechnungsformular.Storno:
                            K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.Storno, dType);
                            break;

                        case Rechnungsformular.MailBuilderPDFAnhang:
                            K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.MailBuilderPDFAnhang, dType);
                            break;
                    }

                    // An abort flag set during saving ends the method before the contract is
                    // reloaded or saved.
                    if (globText.interneKommunikationAbbruch == true )
                    {
                        return;
                    }

                    documentSaved = true;
                    // The loop body runs once: this break and the returns are its only exits.
                    break;
                } else
                 {
                    bool noNeedChangeLanguages = false;
                    languageChoise.languages langChoise;


                    // Both settings take the contract's customer language as the template
                    // language.
                    if (publicProperties.Instance().PropertiesClass.NutzeKundenSprachQuelle == CProperties.customerLanguageChooseFrom.OK)
                        langChoise = tarifVertrag.CustomerLanguage;
                    else
                        langChoise = tarifVertrag.CustomerLanguage;
                    
                     
                    if (formular == Rechnungsformular.KursRechnung && !String.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung, _edit, langChoise);
                        noNeedChangeLanguages = true;
                        dType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);
                    }
                    if (formular == Rechnungsformular.Rechnung && !String.IsNullOrEmpty(globText.RechnungsFormularNormal))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal, _edit, langChoise);
                        noNeedChangeLanguages = true;
                        dType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);
                    }
                    if (formular == Rechnungsformular.Tarifbestaetigung && !String.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung, _edit, langChoise);
                        noNeedChangeLanguages = true;
                        dType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);
                    }
                    if (formular == Rechnungsformular.ESRRechnung && !String.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage, _edit, langChoise);
                        noNeedChangeLanguages = true;
                        dType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);
                    }
                    if (formular == Rechnungsformular.TarifbestaetigungESR && !String.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife, _edit, langChoise);
                        noNeedChangeLanguages = true;
                        dType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);
                    }
                    if (formular == Rechnungsformular.VerlaengerungZeitKarte && !String.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage, _edit, langChoise);
                        noNeedChangeLanguages = true;
                        dType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
                    }
                    if (formular == Rechnungsformular.Booking && !String.IsNullOrEmpty(globText.Anmeldebestaetigungsformular))
                    {
                        K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.Anmeldebestaetigungsformular, _edit, langChoise);
                        noNeedChangeLanguages = true;
                        dType = K3WordEdit.Instance().VorlagenTypLaden(globText.Anmeldebestaetigungsformular);
                    }
                    if (formular == Rechnungsformular.Storno && !String.IsNullOrEmpty(globText.StornoFormular))
                    {
                        K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.StornoFormular, _edit, langChoise);
                        noNeedChangeLanguages = true;
                        dType = K3WordEdit.Instance().VorlagenTypLaden(globText.StornoFormular);
                    }
                    if (formular == Rechnungsformular.MailBuilderPDFAnhang && !String.IsNullOrEmpty(globText.AutoAnschreibenPDFAnhang))
                    {
                        K3WordEdit.Instance().VorlagenLadenNoItemChange(globText.AutoAnschreibenPDFAnhang, _edit, langChoise);
                        noNeedChangeLanguages = true;
                        dType = K3WordEdit.Instance().VorlagenTypLaden(globText.AutoAnschreibenPDFAnhang);
                    }



                    if (noNeedChangeLanguages == false)
                    {
                        XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                        return;
                    }

                    // Same empty-or-unreadable template check as the single-language path; the RTF
                    // read here serves only that check.
                    try
                    {
                        string text = _edit.RtfText;
                        if (String.IsNullOrEmpty(_edit.Text))
                        {
                            XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                            return;
                        }
                    }
                    catch
                    {
                        XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                        return;
                    }
                    // Leaves documentSaved false, so the block below performs the replacement and
                    // the save.
                    break;
                }
            }

            if (!documentSaved)
            {
                // Language items are switched to the customer's language for the placeholder
                // replacement and set back to German right after, so later code sees German again.
                languageChoise.setAllLanguageItems(tarifVertrag.CustomerLanguage);
                K3WordEdit.Instance().platzhalterErsetzen(false, _edit);
                languageChoise.setAllLanguageItems(languageChoise.languages.Deutsch);

                switch (formular)
                {
                    case Rechnungsformular.Booking:
                        K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.Booking, dType);
                        break;

                    case Rechnungsformular.Storno:
                        K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.Storno, dType);
                        break;

                    case Rechnungsformular.MailBuilderPDFAnhang:
                        K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, Rechnungsformular.MailBuilderPDFAnhang, dType);
                        break;
                }



                // As in the single-language path, an abort during saving returns before the
                // contract is changed.
                if (globText.interneKommunikationAbbruch == true )
                {
                    return;
                }
            }
            
            // Session.Reload refreshes the contract from the database and discards unsaved
            // in-memory changes, so the save below writes the stored state plus the booking flag.
            XpoDefault.Session.Reload(tarifVertrag);
            // Only bookings mark the contract as having its document generated.
            if (formular == Rechnungsformular.Booking) tarifVertrag.documentGenerated = true;
            tarifVertrag.Save();

            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                // With replication on, the contract row is queued as prepared for upload and
                // identified by its repGuid.
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.DatenZumUploadVonLokalVorbereitet, tarifVertrag.repGuid, null);
            }
        }

    }
}
