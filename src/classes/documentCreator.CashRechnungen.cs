/*
 * Builds invoices, credit notes, reminders and booking e-mails from configured Word templates, and
 * sends the resulting text as an HTML mail. Each generating method first copies the cash entry,
 * tariff booking, participant and course into the shared editor state (globText and the
 * globaleWerteTextEditor instance). Only then does it load a template into the
 * RichEditDocumentServer, replace its placeholders and save through K3WordEdit, so the state must
 * be complete before these steps. createRechnungen can instead reopen a document already stored
 * for the entry, and links a newly saved invoice to every cash entry of the same group and
 * reminder level. Send turns the editor's current content into the mail body and attaches the file
 * paths collected in the static dictionaries or in FileSelector. courseDocumentObserver collects
 * the course-bound documents that are flagged as e-mail attachments.
 */
using DevExpress.Xpo;
using MITETOR.helperForms;
using MITETOR.Word;
using static MITETOR.Word.documentsProcessorInterchange;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using static MITETOR.helperForms.InvoiceRePrintOrNew;

namespace MITETOR.classes
{
    public partial class documentCreator
    {
        /// <summary>
        /// PDF file paths keyed by an int id. Send attaches every value in it to each mail,
        /// whatever attachment mode is configured, and does not clear it afterwards, so entries
        /// remain for later sends.
        /// </summary>
        public static Dictionary<int, String> dictPdfDocs = new Dictionary<int, string>();

        /// <summary>
        /// PDF paths from the course pool, keyed by an int id. Send attaches them only when
        /// MethodeFürEmailAnhänge is not Neuzusammenbau; in that mode FileSelector's dictionaries
        /// are used instead and this one is ignored.
        /// </summary>
        public static Dictionary<int, String> dictPdfDocsFromKursPool = new Dictionary<int, string>();

        /// <summary>
        /// Erstellt Rechnungsdokumente
        /// Und zwar anhand der zur Verfügung gestellten Formulare.
        /// Das ausgewählte Formular wird aufgerufen und mit den Daten des Anmeldeeintrags gefüllt.
        /// </summary>
        public static void createDocument(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular formular, tblCashTermine cash, bool print, bool docIDErsetzen, DevExpress.XtraRichEdit.RichEditDocumentServer _edit, KursOrganizer.CProperties PropertiesClass1, IWin32Window window, centralGeneratedDocuments.documentType documentType)
        {
            // The instance is shared, so every value written below replaces the values left by the
            // previous document.
            K3Daten.globaleWerteTextEditor globTextEditor = K3Daten.globaleWerteTextEditor.Instance();
            // Reloading from the default session makes the tariff reference and the other fields
            // copied below match the database rather than a stale cached object.
            XpoDefault.Session.Reload(cash);

            K3Daten.tblTarifeTeilnehmer teilTarif = cash.ReferenzTeilnehmerTarif;
            K3Daten.tblTeilnehmer teilnehmer = K3Daten.dbLookUp.getTeilnehmerByID(teilTarif.RefToTeilnehmer.TNID);
            // Can be null when the tariff has no course; the editor state below only takes its
            // GuidKursID after a null check.
            K3Daten.tblKursTimelineMainEntry maintimeline = teilTarif.GuidIDFromCourse;

            K3WordProcessor wordProcessor = K3WordProcessor.Instance();

            //Daten an globText übergeben / Rechnungsdaten
            globText.CashRecord = cash;
            // When the tariff has no course, GuidIDFromCourse is null and the exception is
            // swallowed, so globText.guidKurs keeps whatever value the previous document left in
            // it.
            try
            {
                globText.guidKurs = teilTarif.GuidIDFromCourse.GuidKursID;
            }
            catch
            {
            }
            globText.nutzeCashRecord = true;
            globText.TarifRecord = teilTarif;
            globText.MainTimelineRecord = maintimeline;

            // Reset to false for every form handled here, including
            // GutschriftsInvoiceEMailFormEmpty; nothing later in this method changes it.
            globText.isGutschrift = false; //hängt von der auswahl weiter unten ab aber den flag müssen wir erst einmal sichern


            //Daten an globText übergeben.. / Formulardaten
            globTextEditor.CashRecord = cash;
            // False means a new document is generated from a template, unlike the reprint path in
            // createRechnungen, which sets it to true together with docIDZumLaden.
            globTextEditor.ladeDokumentenID = false;
            globTextEditor.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.MainTimelineCourseDocuments;
            if (maintimeline != null)
                globTextEditor.guidKurs = maintimeline.GuidKursID;
            globTextEditor.interneKommunikationAbbruch = false;
            globTextEditor.MainTimelineRecord = maintimeline;
            globTextEditor.nutzeTarifRecord = true;
            globTextEditor.TarifRecord = teilTarif;
            // Cleared before the single Add, so the list holds exactly one participant id for this
            // document.
            globTextEditor.teilnehmerIDListe.Clear();
            globTextEditor.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
            globTextEditor.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

            //Formulare anhand der einstellungen vorbereiten...

            bool valideVorlage = false;

            // Each of the four e-mail form kinds maps to its own template setting, and only the
            // block matching formular can run. Any other form kind, or an empty setting, leaves
            // valideVorlage false. Example: reminder with an empty eMailVersandvorlageMahnung
            // shows the template message and returns before anything is saved.
            if (formular == Rechnungsformular.RechnungsInvoiceEMailFormEmpty && !string.IsNullOrEmpty(PropertiesClass1.eMailVersandVorlageRechnungen))
            {
                K3WordEdit.Instance().VorlagenLaden(PropertiesClass1.eMailVersandVorlageRechnungen, _edit);
                valideVorlage = true;
            }

            if (formular == Rechnungsformular.GutschriftsInvoiceEMailFormEmpty && !string.IsNullOrEmpty(PropertiesClass1.eMailVersandVorlageGutschriften))
            {
                K3WordEdit.Instance().VorlagenLaden(PropertiesClass1.eMailVersandVorlageGutschriften, _edit);
                valideVorlage = true;
            }
            if (formular == Rechnungsformular.reminder && !string.IsNullOrEmpty(PropertiesClass1.eMailVersandvorlageMahnung))
            {
                K3WordEdit.Instance().VorlagenLaden(PropertiesClass1.eMailVersandvorlageMahnung, _edit);
                valideVorlage = true;
            }

            if (formular == Rechnungsformular.personalAbrechnungInvoiceEMailFormEmpty && !string.IsNullOrEmpty(PropertiesClass1.eMailVersandVorlagePersonalAbrechnung))
            {
                K3WordEdit.Instance().VorlagenLaden(PropertiesClass1.eMailVersandVorlagePersonalAbrechnung, _edit);
                valideVorlage = true;
            }

            // No template was loaded, so the method stops here and the editor content is neither
            // filled nor saved.
            if (!valideVorlage)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                return;
            }

            //Dokument generieren

            //Wenn das Feld die DokumentenID ersetzen entfernt werden soll
            K3WordEdit.Instance().platzhalterErsetzen(false, _edit);

            // True calls the two-argument saveRechnung overload; false calls the overload that
            // takes the flag first, which therefore always receives false. The print parameter is
            // not used on either path.
            if (docIDErsetzen)
                K3WordEdit.Instance().saveRechnung(_edit, documentType);
            else
                K3WordEdit.Instance().saveRechnung(docIDErsetzen, _edit, documentType);
        }

        /// <summary>
        /// Builds the e-mail text of a booking (confirmation, cancellation, letter with PDF
        /// attachment, registration confirmation) from its configured e-mail template, filled
        /// with the data of the tariff booking, and stores it for the participant;
        /// globText.docIDZumLaden holds the stored document afterwards. Without a template the
        /// user is told to check the templates and nothing is stored.
        /// </summary>
        public static void createDocument(Rechnungsformular formular, tblTarifeTeilnehmer tarif, bool print, bool docIDErsetzen, DevExpress.XtraRichEdit.RichEditDocumentServer _edit, IWin32Window window, centralGeneratedDocuments.documentType documentType)
        {
            // The booking must be copied into globText first, because buchungsDokumentSpeichern
            // replaces the placeholders from that state.
            tarifAnTextEditor(tarif, globaleWerteTextEditor.FormCaller.CourseBooking);
            buchungsDokumentSpeichern(formular, print, _edit, window, documentType);
        }

        /// <summary>
        /// Hands the tariff booking, its participant and its course to the text editor as the
        /// data of the next document; records of an earlier document are cleared.
        /// </summary>
        private static void tarifAnTextEditor(tblTarifeTeilnehmer tarif, globaleWerteTextEditor.FormCaller caller)
        {
            // Reloading makes the course and participant references read below current.
            XpoDefault.Session.Reload(tarif);
            tblKursTimelineMainEntry maintimeline = tarif.GuidIDFromCourse;

            globText.ResetBookingValues(caller, false);
            // A tariff without a course yields Guid.Empty here instead of throwing, unlike the
            // try/catch in the cash overload.
            globText.guidKurs = maintimeline != null ? maintimeline.GuidKursID : Guid.Empty;
            globText.MainTimelineRecord = maintimeline;
            globText.nutzeTarifRecord = true;
            globText.TarifRecord = tarif;
            globText.TeilnehmerRecord = tarif.RefToTeilnehmer;
            // Added after ResetBookingValues, so this participant is the list's only entry when
            // the reset has emptied it.
            globText.teilnehmerIDListe.Add(tarif.RefToTeilnehmer.TNID);
        }

        /// <summary>
        /// The same for a waiting-list entry, filled with the data of the entry and its course.
        /// </summary>
        public static void createDocument(Rechnungsformular formular, tblNMKurseTeilnehmer wartelistenEintrag, bool print, bool docIDErsetzen, DevExpress.XtraRichEdit.RichEditDocumentServer _edit, IWin32Window window, centralGeneratedDocuments.documentType documentType)
        {
            // Reloaded so that the timeline, course and participant references are current before
            // they are copied.
            XpoDefault.Session.Reload(wartelistenEintrag);
            // The null-conditional gives a null maintimeline when the entry has no timeline
            // reference, rather than throwing.
            tblKursTimelineMainEntry maintimeline = wartelistenEintrag.RefIDtblKursTimeline?.GuidKursID;

            globText.ResetBookingValues(globaleWerteTextEditor.FormCaller.CourseBooking, false);
            // The course guid comes from the entry's own GuidIDKurs and not from the timeline, so
            // it is set even when maintimeline is null.
            globText.guidKurs = wartelistenEintrag.GuidIDKurs;
            globText.MainTimelineRecord = maintimeline;
            // The waiting-list entry is handed over through NMKurseTeilnehmerInfo instead of
            // TarifRecord, and nutzeTarifRecord is not set on this path.
            globText.NMKurseTeilnehmerInfo = wartelistenEintrag;
            globText.TeilnehmerRecord = wartelistenEintrag.RefIDtblTeilnehmer;
            globText.teilnehmerIDListe.Add(wartelistenEintrag.RefIDtblTeilnehmer.TNID);

            buchungsDokumentSpeichern(formular, print, _edit, window, documentType);
        }

        /// <summary>
        /// Shared tail of the two booking overloads: it picks the template setting for the form
        /// kind, loads that template, replaces its placeholders, saves the result as a booking
        /// document and can print it. The caller must have filled globText beforehand.
        /// </summary>
        private static void buchungsDokumentSpeichern(Rechnungsformular formular, bool print, DevExpress.XtraRichEdit.RichEditDocumentServer _edit, IWin32Window window, centralGeneratedDocuments.documentType documentType)
        {
            KursOrganizer.CProperties einstellungen = publicProperties.Instance().PropertiesClass;
            string vorlage = string.Empty;
            // Only these four form kinds have a template here; any other value leaves vorlage
            // empty and ends in the template message below.
            switch (formular)
            {
                case Rechnungsformular.AnmeldebestätigungEMail:
                    vorlage = einstellungen.VorlageEMailAnmeldebestaetigung;
                    break;
                case Rechnungsformular.reglog_bestätigung:
                    vorlage = einstellungen.VorlageEMailZertifikat;
                    break;
                case Rechnungsformular.StornoEMail:
                    // The e-mail-specific cancellation template wins when it is set. Only when it
                    // is empty does VorlageStornoOderAbsage apply. Example: both are set, so the
                    // e-mail template is used.
                    vorlage = string.IsNullOrEmpty(einstellungen.eMailVersandvorlageStornoOderAbsageBestaetigung) ? einstellungen.VorlageStornoOderAbsage : einstellungen.eMailVersandvorlageStornoOderAbsageBestaetigung;
                    break;
                case Rechnungsformular.AutoPDFAnhangAnschreibenEMail:
                    vorlage = einstellungen.eMAilAnschreibenAutoPDFAnhang;
                    break;
            }

            // An empty or missing template setting shows the message and returns, so nothing is
            // loaded, saved or printed.
            if (string.IsNullOrEmpty(vorlage))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                return;
            }

            K3WordEdit.Instance().VorlagenLaden(vorlage, _edit);
            K3WordEdit.Instance().platzhalterErsetzen(false, _edit);
            // All four form kinds are saved through saveAnmeldebestaetigung, which receives
            // formular to tell them apart.
            K3WordEdit.Instance().saveAnmeldebestaetigung(_edit, formular, documentType);
            // Printing happens only after saving, so a printed document always has a stored
            // counterpart.
            if (print)
                K3WordEdit.Instance().printDoc(_edit);
        }

        /// <summary>
        /// Either reopens the document already stored for a cash entry or generates a new invoice,
        /// credit note, reminder or personal accounting from the template chosen by formular,
        /// honouring the customer language when the multilingual interface is on. After a new save,
        /// the document id is written to every cash entry of the same group and reminder level.
        /// </summary>
        public static void createRechnungen(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular formular, tblCashTermine cash, bool print, DevExpress.XtraRichEdit.RichEditDocumentServer _edit, DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1, IWin32Window window, centralGeneratedDocuments.documentType documentType)
        {
            //Prüfung auf bereits gefertigte Dokumente

            K3Daten.globaleWerteTextEditor globTextEditor = K3Daten.globaleWerteTextEditor.Instance();

            printAuswahl printChoise = printAuswahl.New;
            // Reloaded so that docID, entwertet and the accounting flag are current before the
            // branches below decide the path.
            K3Daten.procHelper.reloadCashtermin(cash);
            // A docID above zero means a document is already stored for this entry, so the user
            // may reopen it instead of generating a new one.
            if (cash.docID > 0)
            {
                bool openMahngruppeStammdokument = false;
                bool rePrint = false;

                // Entries already transferred to accounting skip the dialog entirely and always
                // open the stored document.
                if (cash.inBuchhaltungUebertragen)
                    openMahngruppeStammdokument = true; // wenn im buchhaltungsmodus nur ein aufruf des dokumentstamms vorgesehen, kein reprint / wieder ausdrucken
                else
                {
                    // The wait form is closed before the modal dialog is shown and reopened
                    // afterwards, on cancel as well as on a choice, so the caller gets the splash
                    // screen back in the state it expects.
                    using (InvoiceRePrintOrNew froms = new InvoiceRePrintOrNew())
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                            splashScreenManager1.CloseWaitForm();
                        // The dialog title shows the group number of the cash entry.
                        froms.Text = "Auswahl für RE-Nr. " + cash.GroupForSummaryInt.ToString();
                        // Cancel returns without generating or opening anything.
                        if (froms.ShowDialog(window) == DialogResult.Cancel)
                        {
                            if (!splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.ShowWaitForm();
                            return;
                        }

                        // Any choice other than Reprint falls through to generating a new
                        // document, which afterwards replaces docID on the grouped entries.
                        if (froms.Selection == printAuswahl.Reprint)
                            rePrint = true;
                        else
                            printChoise = printAuswahl.New;
                        if (!splashScreenManager1.IsSplashFormVisible)
                            splashScreenManager1.ShowWaitForm();
                    }
                }
                if (openMahngruppeStammdokument || rePrint)
                {
                    // The editor is switched to loading mode: there is no cash record,
                    // ladeDokumentenID is true and docIDZumLaden holds the stored id. Course and
                    // tariff are cleared and only the participant stays.
                    globTextEditor.CashRecord = null;
                    globTextEditor.ladeDokumentenID = true;
                    globTextEditor.CashTermineIDListe.Clear();
                    globTextEditor.docIDZumLaden = cash.docID;
                    globTextEditor.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.MainTimelineCourseDocuments;
                    globTextEditor.guidKurs = Guid.Empty;
                    globTextEditor.interneKommunikationAbbruch = false;
                    globTextEditor.MainTimelineRecord = null;
                    globTextEditor.nutzeCashRecord = false;
                    globTextEditor.nutzeTarifRecord = true;
                    globTextEditor.TarifRecord = null;
                    globTextEditor.teilnehmerIDListe.Clear();

                    //Tarif benötigen wir auch...


                    globTextEditor.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                    globTextEditor.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

                    // The configuration form is loaded before the document id is loaded into it.
                    K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
                    K3WordEdit.Instance().loadDocID(cash.docID);

                    // With print set, the user is asked to confirm before the loaded document is
                    // printed directly; otherwise it is only opened.
                    if (print)
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(window, TranslationStrings.TLS_Drucken, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            K3WordEdit.Instance().printLoadedDocumentDirect();

                    // Returning here keeps the generation below from running for a reopened
                    // document.
                    return;


                }
            }


            // This check comes after the reopen branch, so a devalued entry that already has a
            // document can still be reopened. Only new generation is refused. Example: entwertet
            // with docID 5 and Reprint chosen opens document 5, while choosing New shows this
            // message.
            if (cash.entwertet == true)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Eintragentwertet);
                return;
            }

            K3Daten.tblTarifeTeilnehmer teilTarif = cash.ReferenzTeilnehmerTarif;
            K3Daten.tblTeilnehmer teilnehmer = K3Daten.dbLookUp.getTeilnehmerByID(teilTarif.RefToTeilnehmer.TNID);
            K3Daten.tblKursTimelineMainEntry maintimeline = teilTarif.GuidIDFromCourse;

            //Daten an globText übergeben / Rechnungsdaten
            globText.CashRecord = cash;
            try
            {
                globText.guidKurs = teilTarif.GuidIDFromCourse.GuidKursID;
            }
            catch
            {
            }
            globText.nutzeCashRecord = true;
            globText.TarifRecord = teilTarif;
            globText.MainTimelineRecord = maintimeline;
            // isGutschrift is true only for the personal accounting and credit-note forms; every
            // other invoice or reminder form sets it to false.
            if (formular == MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.personalAbrechnungsFormular || MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Gutschriftsformular == formular)
                globText.isGutschrift = true;
            else
                globText.isGutschrift = false;

            //Daten an globText übergeben.. / Formulardaten
            globTextEditor.CashRecord = cash;
            globTextEditor.ladeDokumentenID = false;
            globTextEditor.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.MainTimelineCourseDocuments;
            if (maintimeline != null)
                globTextEditor.guidKurs = maintimeline.GuidKursID;
            globTextEditor.interneKommunikationAbbruch = false;
            globTextEditor.MainTimelineRecord = maintimeline;
            globTextEditor.nutzeTarifRecord = true;
            globTextEditor.TarifRecord = teilTarif;
            globTextEditor.teilnehmerIDListe.Clear();
            globTextEditor.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
            globTextEditor.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

            // This runs after the course values were set, so a personal-accounting tariff always
            // ends with no course and an empty guid in both editor states.
            if (teilTarif.RefIDToTarif.isPersonalabrechnung)
            {
                globText.MainTimelineRecord = null;
                globText.guidKurs = Guid.Empty;
                globTextEditor.guidKurs = Guid.Empty;
                globTextEditor.MainTimelineRecord = null;
            }

            // Set to Rechnung before the template checks and replaced by the type that
            // VorlagenTypLaden reports for whichever template was loaded.
            centralGeneratedDocuments.documentType reDocType;

            // The loop only ends once the loaded template yields non-empty text; a missing,
            // empty or unreadable template exits with the template message.
            while (true)
            {
                // When the caller passes no document server, a new one is created; it exists only
                // for this call.
                if (_edit == null)
                    _edit = new DevExpress.XtraRichEdit.RichEditDocumentServer();

                //Formulare anhand der einstellungen vorbereiten...
                reDocType = centralGeneratedDocuments.documentType.Rechnung;

                bool valide = false;
                // With the multilingual interface off, templates are loaded without a language.
                // Otherwise the same form-to-template mapping is applied with the customer's
                // language.
                if (publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == KursOrganizer.CProperties.boolVal.false_)
                {
                    // Each form kind maps to one template name in globText, and the conditions
                    // test different formular values, so at most one block runs. An empty template
                    // name counts as no match.
                    if (formular == Rechnungsformular.Rechnung_KursBuchung && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung, _edit);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);
                    }
                    if (formular == Rechnungsformular.RegularFormular && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal, _edit);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);

                    }
                    if (formular == Rechnungsformular.Rechnung_TarifBuchung && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung, _edit);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);

                    }
                    if (formular == Rechnungsformular.ESRREchnungsVorlage && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage, _edit);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);

                    }
                    if (formular == Rechnungsformular.ESRREchnungsVorlageTarife && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife, _edit);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);

                    }
                    if (formular == Rechnungsformular.ESRREchnungsVorlageTarifSondervorlage && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage, _edit);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);


                    }
                    if (formular == Rechnungsformular.normalReminder && !string.IsNullOrEmpty(globText.Mahnung1))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.Mahnung1, _edit);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.Mahnung1);


                    }
                    if (formular == Rechnungsformular.Gutschriftsformular && !string.IsNullOrEmpty(globText.GutschriftsFormularNormal))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.GutschriftsFormularNormal, _edit);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.GutschriftsFormularNormal);
                    }
                    if (formular == Rechnungsformular.personalAbrechnungsFormular && !string.IsNullOrEmpty(globText.PersonalAbrechnung))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.PersonalAbrechnung, _edit);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.PersonalAbrechnung);
                    }
                }
                else
                {
                    // The language comes from the participant or from the tariff booking,
                    // depending on NutzeKundenSprachQuelle.
                    K3Daten.languageChoise.languages customerLanguage = publicProperties.Instance().PropertiesClass.NutzeKundenSprachQuelle == KursOrganizer.CProperties.customerLanguageChooseFrom.Teilnehmer ? cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.CustomerLanguage : cash.ReferenzTeilnehmerTarif.CustomerLanguage;


                    if (formular == Rechnungsformular.Rechnung_KursBuchung && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung, _edit, customerLanguage);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);
                    }
                    if (formular == Rechnungsformular.RegularFormular && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal, _edit, customerLanguage);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);

                    }
                    if (formular == Rechnungsformular.Rechnung_TarifBuchung && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung, _edit, customerLanguage);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);

                    }
                    if (formular == Rechnungsformular.ESRREchnungsVorlage && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage, _edit, customerLanguage);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);

                    }
                    if (formular == Rechnungsformular.ESRREchnungsVorlageTarife && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife, _edit, customerLanguage);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);

                    }
                    if (formular == Rechnungsformular.ESRREchnungsVorlageTarifSondervorlage && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage, _edit, customerLanguage);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);


                    }
                    if (formular == Rechnungsformular.normalReminder && !string.IsNullOrEmpty(globText.Mahnung1))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.Mahnung1, _edit, customerLanguage);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.Mahnung1);


                    }
                    if (formular == Rechnungsformular.Gutschriftsformular && !string.IsNullOrEmpty(globText.GutschriftsFormularNormal))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.GutschriftsFormularNormal, _edit, customerLanguage);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.GutschriftsFormularNormal);
                    }
                    if (formular == Rechnungsformular.personalAbrechnungsFormular && !string.IsNullOrEmpty(globText.PersonalAbrechnung))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.PersonalAbrechnung, _edit, customerLanguage);
                        valide = true;
                        reDocType = K3WordEdit.Instance().VorlagenTypLaden(globText.PersonalAbrechnung);
                    }
                }

                //Dokument generieren. Wenn das Feld die DokumentenID ersetzen entfernt werden soll
                if (!valide)
                {
                    // No template matched the form kind, or its name was empty; nothing is saved.
                    DevExpress.XtraEditors.XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                    return;
                }

                try
                {
                    // Reading RtfText forces the document server to materialise the loaded
                    // template; if it throws, the template is unusable.
                    string haltDocObjektNichtFunktioniert = _edit.RtfText;
                    // A template that loads but has no text is rejected the same way as a missing
                    // one.
                    if (string.IsNullOrEmpty(_edit.Text))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                        return;
                    }
                }
                catch
                {
                    // Any exception while reading the document is treated as an unusable template
                    // and reported with the same message.
                    DevExpress.XtraEditors.XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                    return;
                }
                // Reached only with a loaded, non-empty template; every other path has returned,
                // so the loop body runs once.
                break;
            }
            K3WordEdit.Instance().platzhalterErsetzen(false, _edit);
            // The invoice is saved with the document type of the template that was actually
            // loaded, not the documentType parameter, which this method does not use.
            K3WordEdit.Instance().saveRechnung(_edit, reDocType);
            // When globText.interneKommunikationAbbruch is set after saving, the group linking,
            // the processedSpecialESR flag, the replication entry and the save of cash are all
            // skipped.
            if (globText.interneKommunikationAbbruch)
            {
                return;
            }
            // Reloaded so that the group number and reminder level read below reflect the database
            // after the document was saved.
            XpoDefault.Session.Reload(cash);
            // Only grouped entries (GroupForSummaryInt above zero) are linked to the new document;
            // an ungrouped entry keeps its docID unchanged here.
            if (cash.GroupForSummaryInt > 0)
            {
                using (UnitOfWork unitOfWork = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
                {


                    XPQuery<K3Daten.tblCashTermine> mahngruppe = new XPQuery<tblCashTermine>(XpoDefault.Session);
                    // Selects every cash entry with the same group number and the same reminder
                    // level, which includes cash itself.
                    var listQ = from a in mahngruppe where a.GroupForSummaryInt == cash.GroupForSummaryInt && a.Mahnstufe == cash.Mahnstufe select a;

                    // The stored document whose centralStorageID equals globText.docIDZumLaden
                    // receives the template's document type, and the change is committed before
                    // the entries are updated.
                    K3Daten.centralGeneratedDocuments qRe = unitOfWork.FindObject<K3Daten.centralGeneratedDocuments>(new DevExpress.Data.Filtering.BinaryOperator("centralStorageID", globText.docIDZumLaden));
                    if (qRe != null)
                    {
                        qRe.DocumentType = reDocType;
                        qRe.Save();
                        unitOfWork.CommitChanges();
                    }

                    // Every entry of the group gets the same docID, except for the personal
                    // accounting e-mail form, and each change is committed on its own. Example:
                    // three entries in group 17 at level 1 all end up pointing to one document, so
                    // the next call with any of them takes the reopen branch.
                    foreach (K3Daten.tblCashTermine zzzCash in listQ)
                    {
                        K3Daten.procHelper.reloadCashtermin(zzzCash);
                        if (!(formular == MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.personalAbrechnungInvoiceEMailFormEmpty))
                            zzzCash.docID = globText.docIDZumLaden;
                        zzzCash.Save();
                        unitOfWork.CommitChanges();
                    }
                }


            }

            // Set on cash even when the entry has no group.
            cash.processedSpecialESR = true;

            // With replication on, the entry is recorded as changed under its repGuid before it is
            // saved.
            if (globaleWerte.Instance().nutzeReplikation == true)
            {
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geändert, cash.repGuid, null);
            }

            cash.Save();
        }


        /// <summary>
        /// Sends the current content of TextEditor as an HTML mail from the configured account to
        /// one receiver, attaching the collected PDF and calendar files. Any exception is caught
        /// and reported in a message box instead of being thrown, and the fromAddress parameter is
        /// used only for the read-receipt header.
        /// </summary>
        static public void Send(string fromAddress, string displayname, string receiverAddress, string emailSubject, string emailBody, DevExpress.XtraRichEdit.RichEditDocumentServer TextEditor, KursOrganizer.CProperties PropertiesClass1, IWin32Window window)
        {
            try
            {
                // ServicePointManager is process-wide, so TLS 1.2 then applies to every later
                // connection in the process, not only to this mail.
                if (publicProperties.Instance().PropertiesClass.TLSSettings == KursOrganizer.CProperties.TLSUsage.Aktiv)
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                MailMessage mail = new MailMessage();

                // A missing account user or display name stops the send before any recipient or
                // attachment is processed.
                if (string.IsNullOrEmpty(globaleWerte.Instance().MailAccount.UserName) || string.IsNullOrEmpty(globaleWerte.Instance().MailAccount.DisplayName))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(window, TranslationStrings.TLS_BenutzerEmailnichtvalide);
                    return;
                }

                mail.From = new MailAddress(globaleWerte.Instance().MailAccount.UserName,
                   globaleWerte.Instance().MailAccount.DisplayName);
                mail.To.Clear();

                // The priority comes from the FileSelector combo box. An empty selection cannot be
                // unboxed to MailPriority, and the resulting exception is caught by the outer
                // handler.
                mail.Priority = (MailPriority)K3FileExchange.FileSelector.Instance().cbMailPriority.SelectedItem;



                // Only High adds the X-Priority header; Normal and Low only set mail.Priority.
                switch ((MailPriority)K3FileExchange.FileSelector.Instance().cbMailPriority.SelectedItem)
                {
                    case MailPriority.High:
                        mail.Headers.Add("X-Priority", "<Urgent>");
                        break;
                }

                // An empty receiver shows the message, formatted with the receiver and display
                // name, and nothing is sent.
                if (string.IsNullOrEmpty(receiverAddress))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(window, String.Format(TranslationStrings.TLS_EmpfaengerEmailnichtvalide, receiverAddress, displayname));
                    return;
                }

                // MailAddress throws on a malformed address. The user is told, a fixed fallback
                // recipient is added instead, and sending continues.
                try
                {
                    mail.To.Add(new MailAddress(receiverAddress));
                }
                catch (Exception zze)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(window, "Die Nachricht wird nicht an den Empfänger gesendet. Die Meldung lautet: " + zze.Message);

                    mail.To.Add(new MailAddress("info@mailservice.example"));
                }

                // The own copy address is added as a blind copy, so the receiver does not see it.
                if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.eigeneEmailCC))
                {
                    mail.Bcc.Add(new MailAddress(publicProperties.Instance().PropertiesClass.eigeneEmailCC));
                }

                // A read receipt is requested only when both the setting and the checkbox are on.
                // The setting chooses which address goes into the Disposition-Notification-To
                // header.
                if (publicProperties.Instance().PropertiesClass.NutzeImmerAnforderungEinerEmailBestätigung == true)
                {
                    if (K3FileExchange.FileSelector.Instance().chkLesebestätigung.Checked == true)
                    {
                        switch (publicProperties.Instance().PropertiesClass.EMailAdresseFürDenErhaltDerLeseBestätigung)
                        {
                            case KursOrganizer.CProperties.returnAdresseEmailConfirmation.fromEMail:
                                mail.Headers.Add("Disposition-Notification-To", "<" + fromAddress + ">");
                                break;
                            case KursOrganizer.CProperties.returnAdresseEmailConfirmation.eMailAddressForKopiesAndBlindCopies:
                                mail.Headers.Add("Disposition-Notification-To", "<" + publicProperties.Instance().PropertiesClass.eigeneEmailCC + ">");
                                break;
                            case KursOrganizer.CProperties.returnAdresseEmailConfirmation.fixedAddress:
                                mail.Headers.Add("Disposition-Notification-To", "<" + publicProperties.Instance().PropertiesClass.EMailAdresseFürDenErhaltDerLeseBestätigung.ToString() + ">");
                                break;
                        }
                    }
                }
                mail.IsBodyHtml = true;

                // The subject is passed through replaceUnSupportedSignsForDocNames before it is
                // used.
                mail.Subject = emailSubject.replaceUnSupportedSignsForDocNames();
                List<LinkedResource> resources = new List<LinkedResource>(); //Containered für Inline images erstellen

                // While the HTML is exported, EmailUriProvider collects the inline images into
                // resources. The export must therefore run before the list is copied into the
                // view's LinkedResources, so that the image references in the body can be
                // resolved.
                string body = TextEditor.Document.GetHtmlText(TextEditor.Document.Range, new EmailUriProvider(resources)); //content_ID ersetzen!!
                var av = AlternateView.CreateAlternateViewFromString(body, null, "text/html");
                resources.ForEach(av.LinkedResources.Add); //Links ersetzen

                // The HTML is attached only as an alternate view, and mail.Body stays unset.
                mail.AlternateViews.Add(av);

                // These PDFs are attached in both attachment modes.
                foreach (KeyValuePair<int, string> kV in dictPdfDocs)
                {
                    mail.Attachments.Add(new Attachment(kV.Value));
                }

                //Falls wir auf die Kurspool-Anhänge angewiesen sind, holen wir uns die auch noch..
                if (publicProperties.Instance().PropertiesClass.MethodeFürEmailAnhänge == KursOrganizer.CProperties.systemFürEmailAnhänge.Neuzusammenbau)
                {
                    // In Neuzusammenbau mode the attachments come from FileSelector's course pool,
                    // ad-hoc and per-participant calendar collections, and dictPdfDocsFromKursPool
                    // is ignored.
                    foreach (KeyValuePair<int, string> kV in K3FileExchange.FileSelector.Instance().dictPdfDocsKursPoolDefinedDocs)
                    {
                        mail.Attachments.Add(new Attachment(kV.Value));
                    }

                    foreach (KeyValuePair<int, string> kV in K3FileExchange.FileSelector.Instance().dictPdfDocsAdHocAttachments)
                    {
                        mail.Attachments.Add(new Attachment(kV.Value));
                    }

                    foreach (KeyValuePair<K3Daten.tblTeilnehmer, string> zze in K3FileExchange.FileSelector.Instance().dictVCalenderAttachment)
                    {
                        mail.Attachments.Add(new Attachment(zze.Value));
                    }
                }
                else
                {
                    // In every other mode the static course pool dictionary supplies the remaining
                    // attachments.
                    foreach (KeyValuePair<int, string> kV in dictPdfDocsFromKursPool)
                    {
                        mail.Attachments.Add(new Attachment(kV.Value));
                    }
                }

                // Subject, body and headers are all encoded as UTF-8, so umlauts survive
                // transport.
                mail.SubjectEncoding = System.Text.Encoding.UTF8;
                mail.BodyEncoding = System.Text.Encoding.UTF8;
                mail.HeadersEncoding = System.Text.Encoding.UTF8;

                // With port 25 or 0, the client gets only the host and keeps the SmtpClient
                // default port.
                if (globalWerte.MailAccount.Port == 25 | globalWerte.MailAccount.Port == 0)
                {
                    smtp = new SmtpClient();
                    smtp.Host = globalWerte.MailAccount.Smtp;
                }
                else
                    smtp = new SmtpClient(globalWerte.MailAccount.Smtp, 587);

                System.Net.NetworkCredential smtpUserInfo = new System.Net.NetworkCredential();

                // A separate login name takes precedence over the account user name when it is
                // set.
                if (!string.IsNullOrEmpty(globalWerte.MailAccount.abweichenerLoginName))
                    smtpUserInfo.UserName = globalWerte.MailAccount.abweichenerLoginName;
                else
                    smtpUserInfo.UserName = globalWerte.MailAccount.UserName;

                smtpUserInfo.Password = globalWerte.MailAccount.Password;

                // With useNetWorkCredentials the current Windows credentials are sent and the
                // stored password is not used.
                if (!globalWerte.MailAccount.useNetWorkCredentials)
                    smtp.Credentials = smtpUserInfo;
                else
                    smtp.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;

                // SSL is enabled only when nutzeSSLBeiEmail is set.
                if (globalWerte.nutzeSSLBeiEmail)
                    smtp.EnableSsl = true;

                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                // Sending is synchronous; an SmtpException goes to the catch below, which shows a
                // message instead.
                smtp.Send(mail);
                // Disposing the message also disposes its attachments and releases their open file
                // handles; this line is reached only after a successful send.
                mail.Dispose(); //Meinten die hängt und lässt sich nicht mehr manuell löschen

            }
            catch (Exception ex)
            {
                // With ZeigeNativeFehlerMeldungenEMAilVersand on, the exception message and any
                // inner message are shown; otherwise a generic failure text is shown.
                if (publicProperties.Instance().PropertiesClass.ZeigeNativeFehlerMeldungenEMAilVersand)
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message + System.Environment.NewLine + (ex.InnerException != null ? ex.InnerException.Message : string.Empty));
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(window, "Die Nachricht konnte nicht gesendet werden.");
            }
        }

        /// <summary>
        /// Collects into dictAttachmentsFromCourseBasics the stored documents that are bound to the
        /// course's pool and marked as e-mail attachments, keyed by storage id with the document
        /// name as value.
        /// </summary>
        public static void courseDocumentObserver(Guid guid, string Formular)
        {
            // Cleared first, so every early return below leaves the dictionary empty rather than
            // holding the previous course's documents.
            dictAttachmentsFromCourseBasics.Clear();
            bool keyValid = true;
            bool valid = false;
            //Prüfung auf Excel oder Sondervorlage bzw. Koopregelung/Gegenseitige Abrechnung
            if (globText.VersandRegelDateiAnhaengeAusKursPool == K3Daten.globaleWerteTextEditor.DateiAnhaengeAusKursPool.IMMER) valid = true;

            // With the registration-confirmation rule, documents are collected only when Formular
            // is among the registration-confirmation forms.
            if (globText.VersandRegelDateiAnhaengeAusKursPool == K3Daten.globaleWerteTextEditor.DateiAnhaengeAusKursPool.NURBeiAnmeldebestätigung)
            {
                if (globText.Anmeldebestaetigungsformular.Contains(Formular))
                    valid = true;
            }

            // Any other dispatch rule, or a non-matching form, returns with nothing collected.
            if (!valid) return;


            // An empty course guid or an unknown timeline also ends with nothing collected.
            if (guid == Guid.Empty) return;
            K3Daten.tblKursTimelineMainEntry mainTimeline = K3Daten.dbLookUp.getMaintimelineByGuid(guid);
            if (mainTimeline != null)
            {
                K3Daten.tblKursPool kursPool = mainTimeline.KursIDReftblKursPool;
                // A course without a pool has no bound documents, so the method returns with the
                // dictionary empty.
                if (kursPool == null) return;
                // The pool id is compared as a string, because boundToCourse is matched against
                // its text form in the query.
                string poolID = kursPool.IDKursPool.ToString();
                XPQuery<K3Daten.centralGeneratedDocuments> zz = new XPQuery<K3Daten.centralGeneratedDocuments>(XpoDefault.Session);
                var listQ = from a in zz where a.isBoundToCourse == true && a.useScriptAsEMailAttachement == true && a.boundToCourse == poolID select a;
                foreach (var re in listQ)
                {
                    // A storage id already present is skipped, so the first DocName found for it
                    // is the one kept.
                    if (dictAttachmentsFromCourseBasics.ContainsKey(re.centralStorageID) == false)
                    {
                        dictAttachmentsFromCourseBasics.Add(re.centralStorageID, re.DocName);
                    }
                }
            }

        }
    }
}
