using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using K3Daten;
using MITETOR.classes;
using static MITETOR.Word.documentsProcessorInterchange;

namespace MITETOR.Word
{
    /// <summary>Makes the documents of invoice entries (invoices, e-mail texts, dispatch lists) from their templates.</summary>
    public static class documentsProcessor
    {
        /// <summary>
        /// Fills the template of the form for the invoice entry into <paramref name="server"/>,
        /// stores the result (globText.docIDZumLaden is its id afterwards; with
        /// <paramref name="docIDErsetzen"/> the entry is pointed at it) and prints it if asked. Without
        /// a template set for the form nothing is made and the user is told.
        /// </summary>
        public static void createDocument(Rechnungsformular formular, tblCashTermine cash, bool print, bool docIDErsetzen, RichEditDocumentServer server, IWin32Window window, centralGeneratedDocuments.documentType documentType)
        {
            Erzeugen(Vorlage(formular), cash, print, docIDErsetzen, server, window, documentType);
        }

        /// <summary>
        /// Makes the invoice (or credit note) document of the invoice entry from the template the
        /// editor state names for the form, and points the entry at it. The last argument is kept
        /// for the callers; the document is made the same way either way.
        /// </summary>
        public static void createRechnungen(Rechnungsformular formular, tblCashTermine cash, bool print, RichEditDocumentServer server, SplashScreenManager splashScreenManager, IWin32Window window, centralGeneratedDocuments.documentType documentType, bool mitAuswahl)
        {
            globaleWerteTextEditor globText = globaleWerteTextEditor.Instance();
            string vorlage = cash.IsGutschrift ? globText.GutschriftsFormularNormal : globText.RechnungsFormularNormal;
            Erzeugen(vorlage, cash, print, true, server, window, documentType);
        }

        private static void Erzeugen(string vorlage, tblCashTermine cash, bool print, bool docIDErsetzen, RichEditDocumentServer server, IWin32Window window, centralGeneratedDocuments.documentType documentType)
        {
            if (string.IsNullOrEmpty(vorlage))
            {
                XtraMessageBox.Show(window, TranslationStrings.TLS_Vorlageuberpruefen);
                return;
            }
            globaleWerteTextEditor globText = globaleWerteTextEditor.Instance();
            tblTeilnehmer person = cash.Besteller ?? cash.ReferenzTeilnehmerTarif?.RefToTeilnehmer;
            globText.teilnehmerIDListe.Clear();
            if (person != null) globText.teilnehmerIDListe.Add(person.TNID);
            globText.TeilnehmerRecord = person;
            globText.CashTermineIDListe.Clear();
            globText.CashTermineIDListe.Add(cash.AutoIDCashTermin);
            globText.CashRecord = cash;
            globText.nutzeCashRecord = true;
            globText.TarifRecord = cash.ReferenzTeilnehmerTarif;
            globText.MainTimelineRecord = cash.ReferenzTeilnehmerTarif?.GuidIDFromCourse;
            globText.guidKurs = cash.ReferenzTeilnehmerTarif?.GuidIDFromCourse?.GuidKursID ?? Guid.Empty;
            globText.isGutschrift = cash.IsGutschrift;
            globText.interneKommunikationAbbruch = false;

            K3WordEdit editor = K3WordEdit.Instance();
            editor.VorlagenLadenNoItemChange(vorlage, server);
            editor.platzhalterErsetzen(false, server);
            editor.saveRechnung(docIDErsetzen, server, documentType);
            if (print) editor.printDoc(server);
        }

        /// <summary>The template the settings name for the form.</summary>
        private static string Vorlage(Rechnungsformular formular)
        {
            var einstellungen = publicProperties.Instance().PropertiesClass;
            switch (formular)
            {
                case Rechnungsformular.RechnungsVersandListe:
                case Rechnungsformular.RechnungsInvoiceEMailFormEmpty:
                    return einstellungen.eMailVersandVorlageRechnungen;
                case Rechnungsformular.eMailVersand:
                case Rechnungsformular.GutschriftsInvoiceEMailFormEmpty:
                    return einstellungen.eMailVersandVorlageGutschriften;
                case Rechnungsformular.reminder:
                    return einstellungen.eMailVersandvorlageMahnung;
                case Rechnungsformular.personalAbrechnungInvoiceEMailFormEmpty:
                    return einstellungen.eMailVersandVorlagePersonalAbrechnung;
                default:
                    return null;
            }
        }
    }
}
