using System.Collections.Generic;

namespace MITETOR.Word
{
    /// <summary>What the document makers share: the kinds of form, and the PDF copies of a run.</summary>
    public static class documentsProcessorInterchange
    {
        /// <summary>The kind of document a template is filled for.</summary>
        public enum Rechnungsformular
        {
            Abrechnung,
            Anmeldebestätigung,
            AnmeldebestätigungEMail,
            AutoPDFAnhangAnschreiben,
            AutoPDFAnhangAnschreibenEMail,
            BestätigungPDFAnhang,
            Booking,
            ESR,
            ESRAssistentRechnung,
            ESRAssistentRechnungAbTarif,
            ESRAssistentRechnungAbTarif_Sondervorlage,
            ESRREchnungsVorlage,
            ESRREchnungsVorlageTarifSondervorlage,
            ESRREchnungsVorlageTarife,
            ESRRechnung,
            ESRRechnungAlternative,
            ESRRechnungReport,
            ESRRechnungTarifSondervorlage,
            ESRRechnungTarife,
            Einzelrechnung,
            EinzelrechnungTarif,
            Gehaltsabrechnung,
            Gutschrift,
            Gutschrift_PAct,
            GutschriftsInvoiceEMailFormEmpty,
            KursRechnung,
            Mahnung,
            MahnungErsteMahnstufe,
            MahnungInkassoTarif,
            Mahung,
            MahungInkasso,
            MailBuilderPDFAnhang,
            ManuelleKurszuweisung,
            Normal,
            NormaleAssistentRechnung,
            NormaleKurszuweisung,
            Normalformular,
            Quittung,
            Rechnung,
            RechnungNachDatum,
            Rechnung_ESR_Normal,
            Rechnung_ESR_Tarife,
            Rechnung_KursBuchung,
            Rechnung_Kursbuchungen,
            Rechnung_TarifBuchung,
            Rechnung_Tarifbuchungen,
            Rechnung_normal,
            Rechnung_with_own_ESR,
            RechnungsInvoiceEMailFormEmpty,
            RechnungsVersandListe,
            RechnungsformularNormal,
            StandardFormular,
            Storno,
            StornoEMail,
            Stornorechnung,
            Tarif,
            TarifMitESR,
            TarifMitESRSondervorlage,
            Tarifbestaetigung,
            TarifbestaetigungESR,
            Tarifrechnung,
            VerlaengerungZeitKarte,
            Warteliste,
            autoanschreiben_pdfanhang,
            eMailVersand,
            esrRechnung,
            esrRechnungTarif,
            normaleRechnung,
            normaleRechnungESR,
            normaleRechnungESRTarif,
            normaleRechnungESRTarifSondervorlage,
            normaleRechnungFaelligbuchung,
            normaleRechnungGutschrift,
            normaleRechnungTarifbuchung,
            personalAbrechnungInvoiceEMailFormEmpty,
            rechnungKurs,
            rechnungTarif,
            rechnungsformularFuerDozent,
            rechungMitVorlage,
            rechungOhneVorlage,
            reglog_bestätigung,
            reminder,
            storno_bestätigung,
            tarifeReport,
            wartelisten_bestätigung,
            zertifikat,
            // The receipt checks spell it small; it is the same form the receipt run passes.
            quittung = Quittung,
            // Each name below is the same form as the one it is set to: the finance screen's
            // mail and print runs pass the one, the letter maker checks the other.
            ErsteMahnung = Mahnung,
            RegularFormular = Normal,
            normalReminder = Mahnung,
            Gutschriftsformular = Gutschrift,
            personalAbrechnungsFormular = Gehaltsabrechnung,
            // The booking screens' confirmation runs pass these; the document maker handles them
            // under the names they are set to.
            Kursbestätigung = Anmeldebestätigung,
            Kursanmeldung = Anmeldebestätigung,
            KursstornoBestaetigung = Storno,
            Wartelistenbestätigung = Warteliste,
            BenachrichtigungWarteliste = Warteliste
        }

        /// <summary>True while documents are made inside the WinForms program (with wait forms and dialogs).</summary>
        public static bool winformsUsage = true;

        /// <summary>The PDF files written in the current run, by the id of their stored document.</summary>
        public static Dictionary<int, string> dictPdfDocs1 = new Dictionary<int, string>();
    }
}
