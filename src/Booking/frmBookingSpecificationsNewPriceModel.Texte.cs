/*
 * Holds the German user-facing message texts of frmBookingSpecificationsNewPriceModel as static
 * string fields, along with a static window reference, a booking-source enum and two predicates
 * over rabattItems. Because this is a partial class, these members belong to the same class as the
 * rest of the form's code. The strings are static and not readonly, so code anywhere in the class
 * can reassign them, and the new text then applies to every instance.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KursOrganizer;
using K3Daten;

namespace MITETOR.Booking
{
    public partial class frmBookingSpecificationsNewPriceModel : XtraForm
    {
        /// <summary>
        /// Several of these messages, starting with this one, tell the user that the window will
        /// close and the booking must be made again.
        /// </summary>
        static string TLS_Zahlungsmethodeangeben =
            "Bitte geben Sie eine Zahlungsmethode an. Das Fenster wird nun geschlossen. Bitte nehmen Sie die Buchung erneut vor.";

        static string TLS_Eintragwaehlen =
            "Bitte wählen Sie einen Eintrag aus der oberen Liste. Das Fenster wird nun geschlossen. Bitte nehmen Sie die Buchung erneut vor.";

        static string TLS_EmpfangdesGeldesbestaetigen = "Möchten Sie direkt den Empfang des Geldes bestätigen?";

        static string TLS_Tarifkannnichtverrechnetwerden =
            "Dieser Tarif kann nicht zur Verrechnung genutzt werden, da er außerhalb der Gültigkeit liegt. Buchen Sie bitte erst einen adäquaten Tarif.";

        static string TLS_Rabattkarteerstellen =
            "Möchten Sie eine Rabattkarte über das Restguthaben erstellen lassen?";

        static string TLS_Verrechnungstarifwaehlen =
            "Bitte buchen Sie erst einen Verrechnungstarif über die dafür vorgesehene Funktion und wählen Sie diese anschließend per Doppelklick aus.";

        static string TLS_Tarifhatfunktioniert =
            "Sie lesen dies, weil der gebuchte Tarif noch aktuell ist, oder als Bestätigung, dass die Verrechnung des Kurses mit einem bestehenden Tarif funktioniert hat.";

        static string TLS_Produktaktuell = "Dieses Produkt ist noch aktuell";

        static string TLS_TarifausListewaehlen =
            "Sie müssen einen Tarif aus der Liste auswählen! Wenn kein Tarif aufgelistet ist, müssen Sie in der grundlegenden Kursdefinition mind einen Tarif auswählen";

        static string TLS_Termineabgleichen =
            "Bitte überprüfen Sie die Anzahl Zahlungstermine mit der Anzahl möglicher Abbuchungstermine";

        /// <summary>
        /// The text names an alphanumeric customer number as the most likely reason the ESR codes
        /// could not be saved.
        /// </summary>
        static string TLS_Speichernhatnichtgeklappt =
            "Das Speichern der ESR Codes hat leider nicht geklappt. Am wahrscheinlichsten ist es, dass die Kundennummer alphanummerisch ist. Dies ist nicht erlaubt!";

        static string TLS_Kontodatenpruefen = "Bitte überprüfen sie nochmal die Kontodaten des Rechungsempfängers";
        static string TLS_UnbekannterFehler = "Unbekannter Fehler - Rechnungsdaten können nicht erstellt werden";

        static string TLS_TarifzurVerrechnungnutzen =
            "Möchten Sie den vorhandenen oder gerade gebuchten Tarif zur Verrechnung nutzen?";

        static string TLS_AktiveRabattkartenentwerten = "Möchten Sie alle aktiven Rabattkarten entwerten?";

        static string TLS_UmbuchungWertguthabenspeicher =
            "Möchten Sie den Betrag mit dem Wertguthabenspeicher verrechnen (Umbuchung vom Wertguthaben)?";
        /// <summary>
        /// Starts as null; because the field is static, any value assigned to it is shared by all
        /// instances of the form.
        /// </summary>
        private static IWin32Window UnderLyingWindow = null;
        
        /// <summary>
        /// The values are fixed explicitly, so casting to int gives 0 for fromTarif and 1 for
        /// fromKurs.
        /// </summary>
        enum bookingType
        {
            fromTarif = 0,
            fromKurs = 1
        }
        
        /// <summary>
        /// String == compares ordinally and is case-sensitive, and a null Description matches only
        /// when relationsRabattDescription is also null.
        /// </summary>
        bool IsRelationsRabattItem(rabattItems c) => c.Description == relationsRabattDescription;
        /// <summary>
        /// Gives the same result as IsRelationsRabattItem for every rabattItems value.
        /// </summary>
        bool MatchesRelationsRabattDescription(rabattItems c) => c.Description == relationsRabattDescription;
    }
}
