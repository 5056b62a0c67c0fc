/*
 * Stores the German message, prompt and caption texts used by frmMitgliedschaft as static string
 * fields, and a private enum that tells a new record apart from one being edited. The fields are
 * static and not readonly, so all instances of the control share one copy, and an assignment at
 * runtime changes the text for every instance.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using K3Daten;

using DevExpress.XtraBars;
using System.Linq.Expressions;

namespace MITETOR
{
    public partial class frmMitgliedschaft : XtraUserControl
    {
        #region Variablen
        /// <summary>
        /// Displayed text, so its wording, including the missing space before Voucher, appears to
        /// the user exactly as written here.
        /// </summary>
        private static string TLS_VOucherDefinition_AfterSave = "Speichern Sie bitte erst die Grundlage. Wählen Sie diese in der Liste aus und definieren Sie dann dieVoucher Gültigkeit.";
        private static string TLS_Speichern = "Speichern";
        private static string TLS_Gruppendatenaufbereiten = "Gruppendaten aufbereiten";
        private static string TLS_NurRabattkartenmoeglich = "Derzeit sind nur Rabattkarten möglich";
        private static string TLS_Rabattkarteneigenschaft = "ACHTUNG SIE VERÄNDERN GERADE DIE RABATTKARTENEIGENSCHAFT";
        private static string TLS_Rabattkarteneigenschaften = "ACHTUNG SIE VERÄNDERN GERADE DIE RABATTKARTENEIGENSCHAFTEN";
        private static string TLS_Personalabrechnungseigenschaften = "ACHTUNG SIE VERÄNDERN GERADE DIE PERSONALABRECHNUNGSEIGENSCHAFTEN";
        private static string TLS_Rabattkarteneigenschaftendeaktivieren = "ACHTUNG SIE DEAKTIVEREN BEI DIESEM EINTRAG GERADE DIE RABATTKARTENEIGENSCHAFTEN";
        private static string TLS_FalscherWert = "Falscher Wert - Nur Zahlen erlaubt";
        private static string TLS_FunktionohneWebshopnutzen = "Sie können diese Funktion ohne Webshop nicht nutzen";
        private static string TLS_ProdukteimInternetaktualisieren = "Möchten Sie die Produkte im Internet aktualisieren?";
        private static string TLS_VATWerteveraendern = "Möchten Sie die VAT Werte bei der Selektion verändern?";
        /// <summary>
        /// The text names slash and colon as the forbidden characters, so changing which characters
        /// are rejected means changing this wording as well.
        /// </summary>
        private static string TLS_UngueltigeZeichen = "Im Kursnamen sind ungültige Zeichen, die nicht benutzt werden dürfen. / oder : sind nicht erlaubt";
        private static string TLS_AufnahemeinerneuenMethodestarten = "Bitte starten Sie die Aufnahme einer neuen Methode durch das Klicken auf NEU";
        /// <summary>
        /// States the rule that a negative amount counts as a credit note and that credit notes
        /// allow no automatic renewal.
        /// </summary>
        private static string TLS_EintragwirdalsGutschriftgewertet = "Dieser Eintrag wird wegen des negativen Betrages als Gutschrift gewertet. Bei Gutschriften sind automatische Verlängerungen nicht erlaubt. Bitte Ändern Sie Ihre Vorgaben und Speichern Sie den Datensatz erneut";
        private static string TLS_BezeichnungmitmindestenszweiBuchstaben = "Bitte geben Sie mindestens eine Bezeichnung mit 2 Buchstaben ein!";
        private static string TLS_ShortURLvergeben = "Die ShortURL ist schon vergeben.";
        private static string TLS_Veranstalterdefinieren = "Sie haben unter den Programmeigenschaften angegeben, dass Sie Veranstalter definieren möchten. Bitte markieren Sie im Adressbuch vor dem anlegen der Mitgliedschafts- oder Tarifdaten mindestens einen Datensatz als Veranstalter Adresse";
        /// <summary>
        /// Holds two placeholders, {0} after "von" for the old total and {1} after "auf" for the
        /// new one; if it is filled with string.Format, fewer than two arguments throw a
        /// FormatException.
        /// </summary>
        private static string TLS_Gesamtpreisveraendert = "Der Gesamtpreis aller ausgewählten Produkte hat sich verändert. Möchten Sie den Preis von: {0} auf: {1} geändert. Möchten Sie Werte übernehmen?";
        /// <summary>
        /// Same text as TLS_Veranstalterdefinieren plus a final sentence saying the data will not
        /// be saved, so it suits the case where saving is abandoned.
        /// </summary>
        private static string TLS_Veranstalterdefinieren2 = "Sie haben unter den Programmeigenschaften angegeben, dass Sie Veranstalter definieren möchten. Bitte markieren Sie im Adressbuch vor dem anlegen der Mitgliedschafts- oder Tarifdaten mindestens einen Datensatz als Veranstalter Adresse. Die Daten werden nicht gespeichert ";
        /// <summary>
        /// {0} takes the name of the entry that the user is asked to confirm deleting.
        /// </summary>
        private static string TLS_Eintragloeschen = "Möchten Sie den Eintrag: {0} wirklich löschen?";
        private static string TLS_Eintragbereitsverwendet = "Dieser Eintrag kann nicht gelöscht werden, weil er bereits verwendet wird";
        private static string TLS_LAUFZEIT_ANPASSUNG_LAUFEN_LASSEN = "Möchten Sie die Laufzeiten aktueller Verträge dieser Konfiguration anpassen?";

        private static string TLS_VERARBEITUNG_NICHT_MOEGLICH = "Verarbeitung dieser Daten ist nicht vorgesehen";

        /// <summary>
        /// Private, so it can be used only inside frmMitgliedschaft, across all of its partial
        /// files.
        /// </summary>
        private enum DataStatus
        {
            newMode,
            editMode
        }
        #endregion
    }

}
