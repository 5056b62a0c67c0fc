/*
 * German message texts for this form's user prompts, held as private static fields that all
 * instances share.
 */
using System.Windows.Forms;

namespace MITETOR.ParticipantsExtensions
{
    public partial class DebitorenKreditorenManagement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These fields are static but not readonly, so code in this class can replace a text at
        /// run time for every instance.
        /// </summary>
        private static string TLS_Kontonummerhinterlegen = "Sie müssen eine Kontonummer hinterlegen";
        private static string TLS_Debitorennummerexistiertbereits = "Die Debitorennummer existiert bereits. Möchten Sie die Nummer dennoch speichern?";
        private static string TLS_Kreditorennummerexistiertbereits = "Die Kreditorennummer existiert bereits. Möchten Sie die Nummer dennoch speichern?";
        /// <summary>
        /// The text names a settings option by its identifier as written.
        /// </summary>
        private static string TLS_FunktionnichtnutzbarDebitoren = "Diese Funktion ist nur nutzbar, wenn Sie in den Programmeinstellungen Kontenrahmen nutzeAutomatischeDebitorenNummernsetzen aktiviert haben und in den Kontenrahmen Einstellungen ebenfalls valide Werte hinterlegt sind.";
        private static string TLS_Datenloeschen = "Möchten Sie diese Daten wirklich löschen?";
    }
}
