/*
 * Declares part of a booking control. It holds the web registration being worked on, two private
 * choice enums, German message and prompt texts kept as static fields, and one LegacyData instance
 * shared across the type. Some texts carry format placeholders that must be filled before they are
 * shown.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Web.Services;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraPrinting;

using K3Daten;

using CLokalisierung;

using System.Text.Json;


namespace MITETOR.Booking
{
    /// <summary>
    /// Ansicht zur Buchung von an der Schule angemeldeten Personen/Unternehmen
    /// </summary>
    
    public partial class WebAnmeldungBuchenNewInterface : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// This field is public and mutable, so any code holding the control can swap the web
        /// registration it works on.
        /// </summary>
        public K3Daten.webanmeldung Anmeldung;
        /// <summary>
        /// Neither value is numbered explicitly, so fortfahren is 0 and nichtsNutzen is 1. An
        /// unassigned field of this type therefore reads as fortfahren.
        /// </summary>
        private enum mitDoublettenAuswahl
        {
            fortfahren,
            nichtsNutzen,
        }
        /// <summary>
        /// ElternEintragReferenzieren is 0 and NurEintragOhneRelation is 1, so the default value of
        /// this enum is ElternEintragReferenzieren.
        /// </summary>
        private enum mitObereintrag
        {
            ElternEintragReferenzieren,
            NurEintragOhneRelation
        }
        /// <summary>
        /// These texts are static but not readonly. Replacing one at run time changes it for every
        /// instance of the control at once.
        /// </summary>
        private static string TLS_Kursdatenwerdengeladen = "Kursdaten werden geladen - Suchen nach Doubletten";
        private static string TLS_Rabattkarteeintragen = "Bitte tragen Sie bei der Buchung jetzt die Rabattkarten ein.";
        private static string TLS_EintragausDoublettenliste = "Bitte wählen Sie erst einen Eintrag aus der Doublettenliste";
        private static string TLS_Buchungablehnen = "Soll diese Buchung wirklich deaktiviert und abgelehnt werden?";
        private static string TLS_KeinDatensatzgewaehlt = "Es wurde kein Datensatz ausgewählt";
        private static string TLS_Adressdatenstimmennicht = "Die Adressdaten der Webanmeldung stimmen nicht mit den Daten aus dem Adressbuch überein. Sollen die Daten aus der Webanmeldung übernommen werden?";
        private static string TLS_GeolokalisierungFehler = "Die Geolokalisierung hat nicht funktioniert. Möchten Sie die Adresse nochmals prüfen? Oft ist dies ein Hinweis auf Schreibfehler.";
        /// <summary>
        /// The text needs exactly two format arguments, first the web registration value and then
        /// the existing value. The embedded \r\n puts the comparison on its own line.
        /// </summary>
        private static string TLS_Geburtsdatumuebernehmen = "Möchten Sie das Geburtsdatum aus der Webanmeldung übernehmen? \r\nWebanmeldung: {0} - vorhanden: {1}";
        private static string TLS_AndereKontodatenhinterlegt = "Im Adressbuch sind andere Kontodaten hinterlegt. Möchten Sie diese überschreiben?";
        private static string TLS_KeinAdressdatenvorhanden = "Zu diesem Datensatz waren bisher keine Adressdaten vorhanden. Möchten Sie die Daten aus der Webanmeldung übernehmen?";
        private static string TLS_KeineKontodaten = "Zu diesem Eintrag waren bisher keine Kontodaten hinterlegt. Soll dies nachgeholt werden?";
        private static string TLS_Gutscheinmodul = "Bitte konfigurieren Sie das Gutscheinmodul vor der Nutzung";
        private static string TLS_IBANWandlungFehler = "Die IBAN Wandlung ist fehlgeschlagen. Bitte bearbeiten Sie die Kontodaten manuell im Adressbuch nach.";
        /// <summary>
        /// The single placeholder {0} takes whoever currently has the record loaded.
        /// </summary>
        private static string TLS_Datensatzverarbeitet = "Dieser Datensatz wurde mittlerweile verarbeitet - oder ist durch: {0} derzeit geladen";
        private static string TLS_Anmeldungbereitsverbucht = "Diese Anmeldung wurde bereits verbucht und kann nicht freigegeben werden.";
        private static string TLS_Eintragfreischalten = "Möchten Sie diesen Eintrag wirklich nochmals zur Buchung freischalten?";
        private static string TLS_EintragausListewaehlen = "Bitte wählen Sie erst einen Eintrag aus der Liste, um eine Notiz zu hinterlegen";
        private static string TLS_Sammelrechnungsoptionaktivieren = "Möchten Sie die Sammelrechnungsoption aktivieren?";
        private static string TLS_Personbearbeiten = "Bitte bearbeiten Sie erst die geladene Person";
        private static string TLS_Eintragverarbeiten = "Möchten Sie diesen Eintrag wirklich endgültig als verarbeitet kennzeichnen?";
        private static string TLS_Beziehungstypwaehlen = "Wählen Sie bitte den Beziehungstyp";
        /// <summary>
        /// Because this field is static, one LegacyData is created when the type initializes. Every
        /// instance of the control shares it, so a change made through one instance is visible in
        /// all the others.
        /// </summary>
        public static LegacyData dsLegacy = new LegacyData();
    }
}
