/*
 * Holds the German user-facing texts for the teamleiterAbrechnung control, plus one date-range
 * check on billing entries. The texts are static fields, so every instance of the control shares
 * one copy. They cover progress notices, confirmation questions before billing or attendance
 * changes, and refusals for cancelled appointments, already-billed entries, booked trainers and
 * restricted rights.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using K3Daten;
using K3Daten.Data;
using DevExpress.Xpo;
using MITETOR.helperForms;
using DevExpress.Utils;

namespace MITETOR
{
    public partial class teamleiterAbrechnung : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Progress text announcing that people who worked in the month are being loaded.
        /// </summary>
        static string TLS_Personenwerdengeladen = "Personen, die in diesem Monat gearbeitet haben, werden geladen";
        static string TLS_Datenwerdenaufbereitet = "Daten werden aufbereitet...";
        static string TLS_Abrechnungerstellen = "Möchten Sie die Abrechnung wirklich jetzt erstellen?";
        static string TLS_Eintragalsanwesendhinterlegen = "Möchten Sie das der Eintrag an diesem Tag als Anwesend hinterlegt wird?";
        static string TLS_GueltigenTarifschaffen = "Bitte schaffen Sie mit einem gültigen Tarif in der Tarifverwaltung erst die nötigen Grundlagen";
        static string TLS_Datenladen = "Bitte laden Sie erst Daten, die verarbeitet werden sollen";
        /// <summary>
        /// Tells the user that saving ESR codes failed and that an alphanumeric customer number is
        /// the likely cause.
        /// </summary>
        static string TLS_SpeichernESRCodesFEhler = "Das Speichern der ESR Codes hat leider nicht geklappt. Am wahrscheinlichsten ist es, dass die Kundennummer alphanummerisch ist. Dies ist nicht erlaubt!";
        static string TLS_Personwaehlen = "Bitte wählen Sie eine Person";
        /// <summary>
        /// Format string with two placeholders: {0} is who is billed and {1} the month, so it needs
        /// string.Format with both arguments.
        /// </summary>
        static string TLS_Abrechnungstarten = "Möchten Sie die Abrechnung für: {0} im Monat {1} starten?\r\nBitte beachten Sie das Nachberechnungen durch wiederholte Monatsabrechnungen evtl. mehrfach erzeugt werden!";
        /// <summary>
        /// Same question for a date range: {0} is who is billed, {1} the start and {2} the end of
        /// the period.
        /// </summary>
        static string TLS_Abrechnungstarte2 = "Möchten Sie die Abrechnung für: {0} im Zeitraum von: {1} - {2} starten?\r\nBitte beachten Sie das Nachberechnungen durch wiederholte Monatsabrechnungen evtl. mehrfach erzeugt werden!";
        static string TLS_Termialsgestrichenmarkiert = "Dieser Termin ist als gestrichen markiert. Einen anderen Kursleiter zu hinterlegen ergibt wenig Sinn";
        static string TLS_Kursleiterschongebucht = "Dieser Kursleiter ist zu der gewählten Zeit schon gebucht. Bitte wiederholen Sie den Vorgang mit einer anderen Auswahl.";
        static string TLS_DatensatzverarbeitenFehler = "Dieser Datensatz kann nicht nochmal verarbeitet werden. Eine Bearbeitung ist daher ausgeschlossen";
        static string TLS_Terminalsgestichenmarkiert = "Dieser Termin ist als gestrichen markiert. Eine Veränderung der Anwesenheit ist daher nich möglich";
        static string TLS_EingeschraenkteRechte = "Sie haben eingeschränkte Rechte und dürfen diese Funktion nicht nutzen";
        static string TLS_Finanzdatenwerdenaufbereitet = "Finanzdaten werden aufbereitet";
        static string TLS_KeineneuenAbrechnungsdaten = "Es liegen keine neuen Abrechnungsdaten vor. Falls noch Daten aus den Vormonaten vorliegen, dann können diese mit der nächsten Abrechnung verarbeitet werden.";
        static string TLS_Eintragbereitsabgerechnet = "Dieser Eintrag wurde bereits abgerechnet und kann nicht verändert werden.";
        static string TLS_Ersatztrainerauswaehlen = "Bitte Ersatztrainer auswählen";
                
        /// <summary>
        /// Both bounds are inclusive, so a StartTime exactly equal to StartdtGebietsleiter or
        /// EnddtGebietsleiter counts as inside; the bounds are read on each call, so later changes
        /// to them take effect.
        /// </summary>
        bool istImZeitraumGebietsleiter (abrechnungsWrapper c) => c.StartTime >= StartdtGebietsleiter && c.StartTime <= EnddtGebietsleiter;
    }
}
