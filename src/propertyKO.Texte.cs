/*
 * Holds German user-facing messages and captions as private static strings shared by every
 * instance of the control. They are not readonly, so code inside the class can replace them at
 * runtime.
 */
namespace MITETOR {
    public partial class propertyKO : DevExpress.XtraEditors.XtraUserControl {


        private static string TLS_EvaluiereEmailAdressPrioritaeten = "Evaluiere Email-Adress-Prioritäten...";
        private static string TLS_Bankenverzeichnis = "Haben Sie das aktuelle Bankenverzeichnis vor der Anwendung geladen? Wenn nicht, dann führen Sie diesen Schritt bitte vorher aus.";
        private static string TLS_Eingabennichtuebernommen = "Durch die Ausgestaltung des gewählten Lizenzmodells können evtl. nicht alle Eingabe übernommen werden.";
        /// <summary>
        /// The embedded \r\n splits the message into two lines when shown.
        /// </summary>
        private static string TLS_FehlermeldungkeinTreiber = "Falls Sie hier eine Fehlermeldung erhalten, die besagt, dass Sie keinen entsprechenden Treiber installiert haben, dann gehen Sie bitte in das Stammverzeichnis und wählen den Unterordner: externalResources\r\nHier befindet sich die Datei: AccessDatabaseEngine.exe. Führen Sie diese aus, um die notwendigen Window Komponenten zu intallieren";
        private static string TLS_ErstDateispeichern = "Sie müssen erst eine Datei speichern, bevor Sie diese durch die DB verteilen";
        /// <summary>
        /// The {0} placeholder must be filled by formatting. For example, formatting with
        /// "Datei.txt" gives "Möchten Sie: Datei.txt wirklich löschen?".
        /// </summary>
        private static string TLS_Wirklichloeschen = "Möchten Sie: {0} wirklich löschen?";
        /// <summary>
        /// Ends with ": " so that a name or detail can be appended directly.
        /// </summary>
        private static string TLS_Fehlerbei = "Fehler bei: ";
        private static string TLS_Datenentfernen = "Möchten Sie die gelöschten Daten endgültig entfernen?";
        /// <summary>
        /// Also ends with ": ", ready for a count of records to be appended.
        /// </summary>
        private static string TLS_BetroffeneDatensaetze = "Betroffene Datensätze: ";
        private static string TLS_Kostenstelleneinheitlicheintragen = "Möchten Sie Kostenstellen einheitlich eintragen ";
        private static string TLS_Kostenstelleinheitlichuebertragen = "Kostenstelle einheitlich übertragen";
        private static string TLS_Kostenstelle = "Kostenstelle";

	}
}
