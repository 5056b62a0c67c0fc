/*
 * Holds the German user-facing message texts of the course location form as static string fields,
 * along with two private enums. One enum marks whether entered data is complete, and the other
 * marks whether the form is creating, editing or in neither state. The class is partial, so these
 * members belong to the same form class as its other parts. The strings are static and not
 * readonly, so reassigning one changes that text for every instance of the form.
 */
namespace MITETOR
{
    using DevExpress.XtraEditors;

    public partial class frmKursstandorte : XtraForm
    {
        /// <summary>
        /// Each text is a plain literal. The ones containing {0} are composite-format templates and
        /// need one argument supplied before display, otherwise the braces appear literally.
        /// </summary>
        private static string TLS_Stammdatenladen = "Stammdaten laden";
        private static string TLS_Speichern = "Speichern";
        private static string TLS_Ortauswaehlen = "Bitte wählen Sie erst einen Ort aus!";
        private static string TLS_EingabeStandortabbrechen = "Möchten Sie die Eingabe eines neuen Standortes abbrechen?";
        private static string TLS_StandortbearbeitenFehler = "Dieser Standort kann nicht bearbeitet werden";
        private static string TLS_Dateneingabebeenden = "Möchten Sie die neue Dateneingabe beenden?";
        private static string TLS_EingabeneuerDaten = "Bitte starten Sie die Eingabe neuer Daten mit dem Klicken auf: Neuer Standort! Es werden keine Daten gespeichert.";
        private static string TLS_Rauemeanlegen = "Bitte beachten Sie, dass Sie noch Räume zu dem Standort anlegen müssen, sonst kann dieser Standort nicht weiter verwendet werden.";
        private static string TLS_Standortnamenpruefen = "Bitte überprüfen Sie den Standortnamen";
        private static string TLS_Postleitzahlpruefen = "Bitte überprüfen Sie die Postleitzahl";
        private static string TLS_Landeskennzeichenhinterlegen = "Achtung: Sie hinterlegen ein Landeskennzeichen, dass im k:3 nicht als Standard verwendet wird";
        private static string TLS_Ortsnamepruefen = "Bitte überprüfen Sie den Ortsnamen";
        private static string TLS_Detailname = "Bitte überprüfen Sie den Detailname";
        private static string TLS_Strassennamepruefen = "Bitte überprüfen Sie den Straßenname";
        private static string TLS_Mietpreisfalsch = "Der Mietpreis hat ein falsches Format";
        private static string TLS_Standortkuerzel = "Bitte geben Sie einen Standort Kürzel ein!";
        private static string TLS_Detailnamepruefen = "Bitte überprüfen Sie den Detailname (Der Name kann auch zu lang sein)";
        /// <summary>
        /// {0} is the only placeholder, and the sentence's subject goes there.
        /// </summary>
        private static string TLS_LoeschenvonKursorten = "Im Augenblick unterstützt der {0} nicht das löschen von Kursorten, zu denen Raum Informationen vorliegen. Bitte löschen Sie erst alle Räume dieses Standortes bevor Sie den Standort löschen!";
        private static string TLS_Standortloeschen = "Möchten Sie den Standort wirklich löschen?";
        /// <summary>
        /// The literal begins with a space character, which appears as-is wherever this text is
        /// shown on its own.
        /// </summary>
        private static string TLS_DatensatzloeschenFehler = " Dieser Datensatz kann leider nicht gelöscht werden, da an diesem Ort Kurs stattfinden oder stattgefunden haben oder es sind noch Ansprechpartner zugeordnet";
        private static string TLS_PostleitzahlfindenFehler = "Information: {0} konnte die angegebene Postleitzahl nicht finden. Bitte Überprüfen Sie Ihre Eingabe. Postfach Adressen werden nicht automatisch unterstützt.";
        private static string TLS_Loeschennichtgestattet = "Während des neu Anlegens eines Raumes ist das Löschen nicht gestattet";
        private static string TLS_Raumloeschen = "Möchten Sie den Raum wirklich löschen?";
        private static string TLS_KannRaumnichtloeschen = "Dieser Raum ist in der Kursplanung bereits verwendet worden und kann deshalb nicht gelöscht werden.";
        private static string TLS_KannDatensatznichtloeschen = "Dieser Datensatz kann leider nicht gelöscht werden, da an diesem Ort Kurse stattfinden oder stattgefunden haben";
        private static string TLS_KannStandortnichtloeschen = "Während des Neu Anlegens von Standorten können diese nicht gelöscht werden";
        /// <summary>
        /// Besides the {0} value, the text contains two \r\n pairs, so it displays as three lines.
        /// </summary>
        private static string TLS_Kundenumlageerhoehen = "Möchten Sie an diesem Standort wirklich die Kundenumlage auf: {0} erhöhen? \r\nBitte beachten Sie, dass dies nur Termine betreffen kann, bei denen noch keine Abrechnung erfolgt ist!\r\nBitte vergessen Sie nicht den Datensatz zu speichern";

        /// <summary>
        /// Explicit values 0 and 1. Because notComplete is the zero value, it is what an unassigned
        /// field of this type holds.
        /// </summary>
        private enum DataCollectComplete
        {
            notComplete = 0,
            Complete = 1,
        }

        /// <summary>
        /// Three states with explicit values. default(DataStatus) is newMode because it is 0, so an
        /// unassigned field of this type reads as new mode rather than undisclosed.
        /// </summary>
        private enum DataStatus
        {
            newMode = 0,
            editMode = 1,
            undisclosed = 2,
        }
    }
}
