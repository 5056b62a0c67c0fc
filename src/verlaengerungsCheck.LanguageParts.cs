/*
 * Holds a user-rights field, a four-value filter enum and a set of German message, prompt and
 * progress texts for the verlaengerungsCheck user control, which is declared partial and
 * implements IUpdateVertragsverwaltung. Every text is a static, non-readonly string. Each one is
 * therefore shared by all instances of the control and can be reassigned at runtime, which changes
 * the wording everywhere it is read. Texts with numbered placeholders are format patterns and need
 * matching arguments. Texts without placeholders are shown as they stand or have a value appended.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Subsembly.Sepa;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using MITETOR;
using DevExpress.Metro.Navigation;

using System.Security.Cryptography;

using System.Linq.Expressions;
using DevExpress.XtraEditors.Repository;
using MITETOR.classes;
using DevExpress.XtraGrid.Localization;
using System.Data.Common;
using System.IO.Packaging;
using System.Security.Policy;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using DevExpress.XtraEditors.Controls;
using System.Web.UI.WebControls;

namespace MITETOR
{
    public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, IUpdateVertragsverwaltung
    {
        /// <summary>
        /// Holds a MITETOR.classes.Benutzerrechte instance. As a reference-type field it starts as
        /// null, so any read before assignment sees null.
        /// </summary>
        private MITETOR.classes.Benutzerrechte Rechte;

        #region Language parts
        /// <summary>
        /// The explicit values run from 0 (expired) to 3 (all). Casting an int to this enum
        /// compiles for any value, but only 0 to 3 match a named member.
        /// </summary>
        private enum filterProLongue { expired = 0, nearlyExpired = 1, allActive = 2, all = 3 }
        /// <summary>
        /// Takes two arguments, for example 17 and a name giving "Datensatz: 17 - name wird
        /// verarbeitet". With String.Format, passing fewer than two arguments throws a
        /// FormatException, which is the difference from the one-placeholder variant
        /// TLS_Datensatzwirdverarbeitet2.
        /// </summary>
        private static string TLS_Datensatzwirdverarbeitet = "Datensatz: {0} - {1} wird verarbeitet";
        /// <summary>
        /// Placeholder {0} is the current position and {1} is the total. Arguments 3 and 10 read
        /// "aktueller Vertrag: 3 von: 10".
        /// </summary>
        private static string TLS_AktualisierungderVertraege = "Aktualisierung der Vertäge - aktueller Vertrag: {0} von: {1}";
        private static string TLS_Finanzdatenwerdenaufbereitet = "Finanzdaten der Verträge werden aufbereitet";
        private static string TLS_Stammdatenmodulwirdgeladen = "Stammdatenmodul wird geladen";
        private static string TLS_Editorwirdvorbereitet = "Editor wird vorbereitet";
        /// <summary>
        /// Has a single placeholder {0}, unlike TLS_Datensatzwirdverarbeitet, so it needs only one
        /// format argument.
        /// </summary>
        private static string TLS_Datensatzwirdverarbeitet2 = "Datensatz: {0} wird verarbeitet";

        /// <summary>
        /// Contains no placeholder and ends in a colon and a space, so a value appended directly
        /// reads right after the label.
        /// </summary>
        private static string TLS_ErzeugeGutscheinnummer = "Erzeuge Gutscheinnummer: ";
        /// <summary>
        /// Has the same current-of-total pattern as TLS_AktualisierungderVertraege, with {0} as the
        /// current record and {1} as the count.
        /// </summary>
        private static string TLS_AktualisiereDatensatz = "Aktualisiere Datensatz: {0} von: {1}";
        private static string TLS_Datensatznochmalsbearbeiten = "Möchten Sie den bereits verarbeiteten Datensatz nochmals bearbeiten?";

        private static string TLS_Mitgliedschafteinbeziehen = "Möchten Sie diese Mitgliedschaft / diesen Tarif in die Verlängerungsverarbeitung einbeziehen?";
        /// <summary>
        /// Its wording differs from TLS_Funktionnichtverfuegbar2 only by also naming Rabattkarten
        /// among the allowed kinds.
        /// </summary>
        private static string TLS_Funktionnichtverfuegbar = "Diese Funktion steht nur bei Tarifen und Mitgliedschaften und Rabattkarten zur Verfügung";
        private static string TLS_DatumeingebenfuerzentralenFaelligkeitstermin = "Möchten Sie ein Datum für die Berechnung des zentralen Fälligkeitstermins eingeben?";
        private static string TLS_Eintraegenichtzulaessig = "Einträge in der Vergangenheit sind nicht zulässig. Buchungen, die das SEPA Verfahren betreffen sind sonst nicht valide";
        private static string TLS_Funkionwirdueberarbeitet = "Diese Funktion wird überarbeitet. Bei Bedarf melden";
        private static string TLS_Datumeingeben = "Geben Sie ein Datum ein";
        private static string TLS_Funktionmussnochprorammiertwerden = "Diese Funktion muss noch Programmiert werden";
        private static string TLS_Funktionnichtverfuegbar2 = "Diese Funktion steht nur bei Tarifen und Mitgliedschaften zur Verfügung";
        /// <summary>
        /// The \r\n pairs around {0} put the inserted bank-data list on its own lines between the
        /// intro sentence and the closing question.
        /// </summary>
        private static string TLS_VeraenderungenanDatenbanken = "Es liegen Veränderungen an folgenden Bankdaten vor, die in die Vertragsverlängerung einbezogen werden:\r\n {0} \r\nMöchten Sie fortfahren?";
        private static string TLS_SpeichernESRCodesFehler = "Das Speichern der ESR Codes hat leider nicht geklappt. Am wahrscheinlichsten ist es, dass die Kundennummer alphanummerisch ist. Dies ist nicht erlaubt!";
        /// <summary>
        /// Placeholder {0} is the date that the text offers to enter as the new contract end.
        /// </summary>
        private static string TLS_VertragschoninVergangenheitbeendet = "Sie bearbeiten einen Vertrag, der schon in der Vergangenheit beendet wurde. Sie können die Verlängerung jetzt vornehmen und den: {0} als neues Ende eintragen lassen. Bestätigen Sie mit JA";
        /// <summary>
        /// Placeholder {0} is the entry's name and {1} is the contract number, in that order as the
        /// sentence reads.
        /// </summary>
        private static string TLS_Eintragueberpruefen = "Bitte überprüfen Sie den Eintrag von: {0} mit der Vertragsnummer: {1}. Hier ist als Zahlmethode eine Zahlart hinterlegt, für die Kontodaten vorhanden sein müssen. Bitte notieren Sie sich die Daten jetzt und bearbeiten Sie die Rechnung und evtl. die Kontodaten nach";
        /// <summary>
        /// Placeholder {1} is a subset of {0} ("Davon sind"). For example, 5 and 2 read as five
        /// expired memberships of which two markings come from pure course registrations.
        /// </summary>
        private static string TLS_Mitgliedschaftenabegelaufen = "Es sind {0} Mitgliedschaft(en) seit dem letzen Check abgelaufen. Davon sind: {1} Markierung(en) aus den reinen Kursanmeldungen.";
        private static string TLS_Reiteraktivieren = "Bitte aktivieren Sie den richtigen Reiter";
        private static string TLS_Tage = "Tage";
        private static string TLS_AnzahlTageeintragen = "Bitte tragen Sie die Anzahl Tage ein, die der Vertrag verlängert werden soll.";
        /// <summary>
        /// Placeholder {0} is the contract number and {1} is the party it belongs to, matching
        /// "Vertrag Nr: {0} von: {1}".
        /// </summary>
        private static string TLS_Kuendigungfreigeben = "Sind Sie sicher, dass Sie den Vertrag Nr: {0} von: {1} wirklich zur Kündigung freigeben möchten?";
        /// <summary>
        /// Placeholder {0} appears inside parentheses after the sentence about a future-dated
        /// invoice.
        /// </summary>
        private static string TLS_Rechnungstornieren = "Zu diesem Vertrag liegt eine Rechnung vor, die für die Zukunft terminiert ist. ({0}). Soll diese storniert werden?";
        private static string TLS_Gutschriftwirdangelegt = "Es wurde schon ein Dokument zu dieser Buchung erzeugt oder der Betrag wurde in der Kasse verbucht. Bitte beachten Sie dass Sie eine Gutschrift erzeugen müssen. Diese wird jetzt angelegt.";
        private static string TLS_VertragalsFinal = "Zu diesem Vertrag liegen in der Kursbuchung keine Termine nach dem Kündigungsdatum vor. Möchten Sie den Vertrag als Final abgerechnet markieren?";
        private static string TLS_Terminewerdenentfernt = "Folgende Termine des Kunden wurden durch die Kündigung aus der Datenbank entfernt: ";
        private static string TLS_GebuchteKursangeboteliegenvor = "Folgende gebuchte Kursangebote liegen nach Vertragsende vor (Bitte Screenshot erstellen): ";
        private static string TLS_Kuendigungverarbeiten = "Bitte treffen Sie eine Auswahl, durch anklicken der Kündigungsspalte, bei welchen Verträgen Sie eine Kündigung verarbeiten möchten. Derzeit liegt keine Markierung vor.";
        private static string TLS_Vertragnochmalbearbeiten = "Möchten Sie den bereits gekündigten Vertrag nochmal bearbeiten??";
        private static string TLS_Verguenstigungaendern = "Möchten Sie bei diesem Datensatz wirklich den Zusatz der Vergünstigung ändern??";
        private static string TLS_EingeschraenkteRechte = "Sie haben eingeschränkte Rechte und dürfen diese Funktion nicht nutzen";
        private static string TLS_Auswahltreffen = "Bitte treffen Sie erst eine Auswahl";
        private static string TLS_Eintragauswaehlen = "Bitte wählen sie erst einen Eintrag aus.";
        /// <summary>
        /// Its text matches TLS_FunktionindiesemKontextnichtverfuegbar except that this one has no
        /// closing period.
        /// </summary>
        private static string TLS_FunktionstehtnichtzurVerfuegung = "Diese Funktion steht in diesem Kontext nicht zur Verfügung";
        private static string TLS_Datenabstimmten = "Bitte beachten Sie, dass in den anderen Reitern ebenfalls Daten gefiltert wurden, die abgestimmt werden müssen";
        private static string TLS_FunkionkannnurmitWebshop = "Diese Funktion kann nur in Verbindung mit einem Webshop genutzt werden";
        private static string TLS_GutscheineAnzahl = "Wieviele Gutscheine sollen erzeugt werden?";
        private static string TLS_Zahlencodeerzeugen = "Möchten Sie einen eigenen Zahlencode für die Gutscheine erzeugen?";

        private static string TLS_Eintragerzeugenneustarten = "Achtung in der Datenbank muss noch ein Eintrag für einen unbestimmten Kunden erzeugt werden. Starten Sie neu.";
        private static string TLS_ErgebnisseListe = "Im documents Ordner sind die Ergebnisse gespeichert. Hier die Liste: ";

        private static string TLS_KeineVertraegeselektiert = "Es wurde keine Verträge selektiert";
        /// <summary>
        /// Placeholder {0} is the contract number that the text names as not reversible.
        /// </summary>
        private static string TLS_Kannnichtrueckabgewickeltwerden = "Der Vertag Nr.: {0} kann nicht rückabgewickelt werden, weil die Rechnung entweder an die Buchhaltung übergeben worden ist oder die Rechnung bezahlt ist oder bereits eine Rechnung gedruckt wurde.";
        private static string TLS_Vertraegewurdenrueckabgewickelt = "Die Vertäge wurde rückabgewickelt.";
        private static string TLS_VertragnichtfuerPausierungkonfiguriert = "Dieser Vertrag wurde nicht für die Pausierung konfiguriert.";
        private static string TLS_FunktionindiesemKontextnichtverfuegbar = "Diese Funktion steht in diesem Kontext nicht zur Verfügung.";
        private static string TLS_ListefehlgeschlageneErgebnisse = "Im documents Ordner sind die Ergebnisse der fehlgeschlagenen  gespeichert. Hier die Liste: ";
        private static string TLS_AuswahltreffenTeilnehmerliste = "Bitte treffen Sie eine Auswahl aus der Teilnehmerliste";
        private static string TLS_Vertragkannnichtbearbeitetwerden = "Dieser Vertrag kann in dieser Form nicht bearbeitet werden.";
        private static string TLS_FunktionnurmitausgewaehltemDatensatz = "Sie können diese Funtkion nur mit genau einem ausgewählten Datensatz ausführen";
        private static string TLS_RechnungseintrageerzeugenFehler = "Sie können keinen weiteren Rechnungseintrag erzeugen!";
        private static string TLS_AlleselektiertenDatensaetzekennzeichnen = "Möchten Sie alle selektierten Datensätze mit der Eigenschaft: Bestätigung versandt kennzeichnen?";
        private static string TLS_BuchungisteineKursbuchung = "Diese Buchung ist keine Kursbuchung";
        /// <summary>
        /// Placeholder {0} is the contract and {1} is the party, the same order as
        /// TLS_Kuendigungfreigeben.
        /// </summary>
        private static string TLS_Vertragreaktivieren = "Möchten Sie wirklich den Vertag: {0} - von : {1} reaktivieren?";
        private static string TLS_NurzukuenftigeTerminereaktivieren = "Möchten Sie nur zukünftige Termine, inkl. heute reaktivieren?";
        private static string TLS_Rechnungslegungspaeterdurchfuehren = "Möchten Sie die Rechnungslegung später durchführen?";
        /// <summary>
        /// The text itself ties OK to immediate effect and Cancel to the natural contract end. A
        /// dialog showing it must map its buttons the same way for the wording to hold.
        /// </summary>
        private static string TLS_WannsollKuendigunginKrafttreteten = "Soll die Kündigung mit sofortiger Wirkung in Kraft treten (OK) oder zum natürlichen Vertragsende (Cancel)";
        private static string TLS_SelektiertenVertragreaktivieren = "Möchten Sie den selektierten Vertrag reaktivieren?";
        private static string TLS_NeuenStarttaganlegene = "Möchten Sie einen neuen Starttag anlegen?";
        private static string TLS_Systemnichtkonfiguriert = "Das System ist derzeit nicht für die Funktionalität des Einlasskontrollsystems konfiguriert.";
        private static string TLS_Vertragausgelaufenodergekuendigt = "Dieser Vertrag ist entweder ausgelaufen oder gekündigt. In diesem Fall steht Ihnen die Funktion nicht zur Verfügung";
        private static string TLS_KannTarifnichtueberarbeiten = "Sie können keinen Tarif, der nicht auf eine Anzahl von Eintritten basiert überarbeiten";
        private static string TLS_Vertragwurdeschongekuendigt = "Dieser Vertrag wurde schon richtig gekündigt. Eine Wiederaufnahme des Vertrages ist in dieser Programmversion noch nicht vorgesehen";
        private static string TLS_Kuendigungwiederzuruecknehmen = "Möchten Sie die vorläufige Kündigung wieder zurücknehmen?";
        private static string TLS_FunktionstehtnurinaktuelleTarife = "Diese Funktion steht nur im Reiter aktuelle Tarife zur Verfügung";
        private static string TLS_EintragausAdressbuchwaehlen = "Bitte wählen sie erst einen Eintrag aus dem Adressbuch";
        private static string TLS_FunktionstehtnurfuerbeendeteVertraege = "Diese Funktion steht nur für bereits beendete Verträge zur Verfügung.";
        private static string TLS_Kurszuordnungenwiederherstellen = "Möchten Sie bei abgelaufenen Tarifen evtl. vorhandene feste Kurszuordnungen wieder herstellen?";
        private static string TLS_Vertragjetztwiederaktiviert = "Bitte beachten Sie, dass der Vertrag jetzt wieder aktiviert wurde. Bitte buchen Sie anschließend einen Kurs für die Vertragsabrechnung. Die Abrechnung erfolgt aber erst regulär zum nächsten Zeitpunkt. Der Vertrag wird jetzt wieder unter den laufenden Verträgen geführt";
        private static string TLS_FunktionstehthiernichtzurVerfuegung = "Diese Funktion steht nur bei Verträgen aus Tarifen und Mitgliedschaften zur Verfügung";
        private static string TLS_Reiterauswaehlen = "Bitte wählen Sie erst den entsprechenden Reiter aus.";
        /// <summary>
        /// Warns that answering JA deletes a validated SEPA mandate reference, and that the
        /// contract is still marked as not present.
        /// </summary>
        private static string TLS_SEPAMandatsreferenzliegtvor = "ACHTUNG: Es liegt eine SEPA Mandatsreferenz mit validiertem Datum vor! Dies wird gelöscht, wenn Sie jetzt mit JA bestätigen! Der Vertrag wird dennoch als NICHT vorliegend gekennzeichnet!";
        private static string TLS_Datenwerdenaufbereitet = "Daten werden aufbereitet";

        /// <summary>
        /// Tells the user the process stops because the contract's payment method needs an account.
        /// The user must either add one or change the payment method first.
        /// </summary>
        private static string TLS_VorgangwirdabgebrochenZahlarthinterlegen = "Der Vorgang wird abgebrochen. Dieser Vertrag benötigt ein Konto zum abbuchen. Bitte hinterlegen Sie dieses oder verändern Sie vorher die Zahlart";
        private static string TLS_Fertig = "FERTIG!";
        

        /// <summary>
        /// Is a plain prompt with no placeholder, asking the user to pick the orderer.
        /// </summary>
        private static string TLS_Bestellerwaehlen = "Bitte wählen Sie den Besteller aus";
        /// <summary>
        /// Is a plain prompt with no placeholder, asking for the start number of the voucher code.
        /// </summary>
        private static string TLS_Startzahleingeben = "Geben Sie die Startzahl für Ihren Gutscheincode ein.";
        #endregion
    }
}
