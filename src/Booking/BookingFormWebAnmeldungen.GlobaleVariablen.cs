/*
 * Holds the shared text and small enumerations for a booking user control built on the DevExpress
 * XtraUserControl base and the IUpdateStateOnActivateStammaten interface. Nearly all of it is
 * static German message text: progress captions, error notices, confirmation questions and e-mail
 * recipient labels. Some texts carry composite-format placeholders and must go through
 * string.Format with enough arguments. The strings are static but neither const nor readonly, so
 * every instance of the control shares one copy and any code in the class can replace a value at
 * runtime. The enums give fixed choices for document forms and for where a drag started.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CLokalisierung;
using K3Daten;
using K3Daten.Data;
using MITETOR.classes;
using K3ReportManager;
using k3Projects;
using KursOrganizer;
using Login;
using System.Drawing.Printing;
using KontactInterface;
using DevExpress.XtraReports.UI;
using DevExpress.Metro.Navigation;

namespace MITETOR.Booking
{
    public partial class BookingFormWebAnmeldungen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {
        #region globale Variablen
        /// <summary>
        /// Per-instance user-rights object of type Benutzerrechte. Nothing here assigns it, so it
        /// stays null until some code of the class sets it, and any permission check that reads it
        /// depends on that assignment having run first.
        /// </summary>
        private MITETOR.classes.Benutzerrechte Rechte;

        /// <summary>
        /// Begins with a space and a dash, so it is meant to be appended to another caption rather
        /// than shown on its own.
        /// </summary>
        private static string TLS_Datenaufbereitung = " - Datenaufbereitung";
        /// <summary>
        /// Progress text shown while course data, status updates and participant contracts are
        /// refreshed. The trailing ellipsis marks a running step rather than a finished result.
        /// </summary>
        private static string TLS_UpdatederKursdaten = "Update der Kursdaten, Statusupdates und Teilnehmerverträge...";
        private static string TLS_Stammdatenmodulwirdgeladen = "Stammdatenmodul wird geladen";
        private static string TLS_Annulierungdurchfuehren = "Anullierung durchführen...";
        private static string TLS_ListenneuladenundUpdatesdurchfuehren = "Listen neu laden und Stauts Updates durchführen";
        private static string TLS_Umbuchungwirdvorgenommen = "Umbuchung wird vorgenommen";
        private static string TLS_Editorladen = "Editor laden...";
        private static string TLS_Finanzdatenwerdenaufbereitet = "Finanzdaten werden aufbereitet";
        private static string TLS_Ticketserzeugen = "Tickets erzeugen";
        private static string TLS_Ticketserzeugenfuer = "Tickets erzeugen für: ";
        private static string TLS_Dokumentwirdgeladen = "Das Dokument wird geladen";
        /// <summary>
        /// Has one placeholder, {0}, so string.Format needs at least one argument; with none it
        /// throws a FormatException. For example, a name value "N" yields "Der Eintrag für N wird
        /// verarbeitet".
        /// </summary>
        private static string TLS_Eintragwirdverarbeitet = "Der Eintrag für {0} wird verarbeitet";
        private static string TLS_Dokumentwirderzeugt = "Das Dokument wird erzeugt";
        /// <summary>
        /// Shown when a course has reached its limit: new participants are refused, while the
        /// interested-party and waiting-list statuses stay allowed.
        /// </summary>
        private static string TLS_Kurstistvoll = "Der Kurs ist voll und darf nicht überbucht werden. Interessentenstatus und Wartelistenstatus ist erlaubt. Sollten Sie eine Person aus dem Kurs ausgebucht haben, ist diese Mitteilung nur wichtig, falls noch Personen in der Warteliste sind.";
        /// <summary>
        /// Alternative full-course notice for the case where the course has been placed in the
        /// planning task container for splitting because the maximum participant count is reached.
        /// </summary>
        private static string TLS_KurszumSplittenhinterlegt = "Im Aufgabencontainer in der Kursplanung ist der Kurs zum Splitten hinterlegt, weil die max Teilnehmerzahl erreicht ist. Bitte nutzen Sie den Interessenten- oder Wartelistenstatus. Wenn Sie eine Person aus dem Kurs ausgebucht haben entsteht kein weiterer Eintrag";
        /// <summary>
        /// The texts from here through TLS_EmailEmpfaengerauswaehlen are labels for choosing e-mail
        /// recipients: everyone, all participants, the waiting list, interested parties, and
        /// trainers with assistants.
        /// </summary>
        private static string TLS_AnAlle = "an Alle";
        private static string TLS_AlleTeilnehmer = "alle Teilnehmer";
        private static string TLS_Warteliste = "Warteliste";
        private static string TLS_Interessenten = "Interessenten";
        private static string TLS_TrainerundAssistenten = "Trainer und Assistenten";
        private static string TLS_EmailEmpfaengerauswaehlen = "eMail Empfänger auswählen";
        /// <summary>
        /// The texts from here to TLS_ErstenKurstagimneuenKurswaehlen ask the user for two dates
        /// when moving a booking: the last day in the old course and the first day in the new one.
        /// </summary>
        private static string TLS_LetztenKurstagwaehlen = "Bitte wählen Sie den letzten Kurstag im alten Kurs";
        private static string TLS_ErstenKurstagimneuenKurswaehlen = "Bitte wählen Sie den ersten Kurstag im neuen Kurs";
        /// <summary>
        /// Title used when several identical links to contracts exist and the user has to pick one.
        /// </summary>
        private static string TLS_Vertragwaehlen = "Vertrag wählen (mehrere identische Verknüpfungen)";
        private static string TLS_KeineKursauswahlgetroffen = "FEHLER: Sie haben keine Kursauswahl in der Umbuchungsmaske getroffen.";
        private static string TLS_Kurswaehlen = "Bitte wählen Sie erst einen Kurs";
        /// <summary>
        /// Blocks adding a person to a course whose status is planned, cancelled or completed.
        /// </summary>
        private static string TLS_PersonhinzubuchenFehler = "Sie können bei geplanten, gestrichenen oder erledigten Kursen keine Person hinzubuchen";
        /// <summary>
        /// Says the running action stops because no person was stored or found.
        /// </summary>
        private static string TLS_KeinePersonhinterlegt = "Keine Person hinterlegt | gefunden - Der Vorgang wird abgebrochen";
        private static string TLS_Bestaetigungsmailversenden = "Möchten Sie eine Bestätigungsemail versenden?";
        private static string TLS_Personnichtaufzufinden = "Die Person ist nicht mehr aufzufinden!";
        private static string TLS_GenaueinenDatensatzwaehlen = "Bitte treffen Sie eine Auswahl bei der genau ein Datensatz ausgewählt ist.";
        private static string TLS_ErsteinePersonwaehlen = "Bitte wählen Sie erst eine Person (oder einen Kurs aus)";
        private static string TLS_Austrittsdatumwaehlen = "Wählen Sie das Austrittsdatum";
        private static string TLS_Stornierungabgebrochen = "Die Stornierung wurde abgebrochen";
        private static string TLS_EsliegtkeineKursauswahlvor = "Es liegt keine Kursauswahl vor";
        private static string TLS_Wirdnichtunterstuetzt = "Wird derzeit nicht unterstützt";
        private static string TLS_KeinKursdefiniert = "Es ist kein Kurs definiert - interner Fehler";
        private static string TLS_NuranTeilnehmersenden = "Nur an Teilnehmer senden?";
        private static string TLS_KeineDatengefunden = "Es wurden keine Daten gefunden.";
        /// <summary>
        /// Explains that rebooking is refused when no comparable course is on offer, and directs
        /// the user to cancel the booking and then book again.
        /// </summary>
        private static string TLS_KeinvergleichbarerKursimAngebot = "Es gibt derzeit keinen vergleichbaren Kurs im Angebot. Ein Umbuchen ist daher nicht möglich. Wenn der Teilnehmer an einem anderen Kurs teilnehmen möchte stornieren Sie diese Buchung und führen Sie anschließend eine neue Buchung durch.";
        private static string TLS_Teilnehmerschonzukuenftiggebucht = "Der Teilnehmer ist in diesem Kurs in einem der zukünftigen Termine verbucht - das Umbuchen ist daher nicht möglich";
        private static string TLS_EingeschraenkteRechte = "Sie haben eingeschränkte Rechte und dürfen diese Funktion nicht nutzen";
        private static string TLS_FunktionstehtnichtzurVerfuegung = "Diese Funktion steht nur zur Verfügung, wenn ein geeignetes Formular hinterlegt ist. (Anmeldebestaetigungsformular)";
        private static string TLS_KeineRechnungenvorhanden = "Zu diesem Tarif sind keine Rechnungen vorhanden.";
        private static string TLS_Mahnungsformularnutzen = "Dies ist eine Mahnung. Bitte nutzen Sie das Mahnungsformular";
        private static string TLS_Dokumentkannnichterstelltwerden = "Dieser Eintrag wurde entwertet. Wahrscheinlich durch eine Kursannulierung. Ein Dokument kann nicht erstellt werden.";
        private static string TLS_Gutschriftmussseparaterstelltwerden = "Bei diesem Eintrag handelt es sich um eine Gutschrift, die Sie separat erstellen müssen";
        private static string TLS_Rechnungenschreiben = "Rechnungen schreiben";
        private static string TLS_AnmeldungFehler = "Mehr als eine Anmeldung wird beim Druck nicht unterstützt.";
        private static string TLS_Personwaehlendiegeloeschtwerdensoll = "Bitte wählen Sie erst eine Person, die aus dem Kurs gelöscht werden soll";
        private static string TLS_KursleiterloeschenFehler = "Kursleiter oder Assistenten können nicht gelöscht werden";
        /// <summary>
        /// Needs two arguments, inserted as "{0}, {1}" with a comma and a space between them.
        /// Passing the values "A" and "B" gives "Möchten Sie: A, B wirklich aus dem Kurs löschen?".
        /// </summary>
        private static string TLS_WirklichKursloeschen = "Möchten Sie: {0}, {1} wirklich aus dem Kurs löschen?";
        /// <summary>
        /// Contains \r\n, so the dialog shows it on two lines. It warns that the contract overview
        /// already shows the booking as cancelled while the dates up to the chosen last course day
        /// remain in place.
        /// </summary>
        private static string TLS_Buchungwirdbereitsalsstorniertangezeigt = "Bitte beachten Sie das die Buchung jetzt schon in der Vertragsübersicht als Storniert angezeigt wird.\r\nDie restlichen Termine, die sich evtl. bis zum ausgewählten letzten Kurstermin ergeben, sind aber weiterhin vorhanden";
        /// <summary>
        /// The texts from here to TLS_NurKursdatenwerdengeloescht tell the user that deleting
        /// removes only dates or course data, and that a linked billing contract is left untouched.
        /// </summary>
        private static string TLS_NurTerminewerdengeloescht = "Bitte beachten Sie, dass nur die Termine gelöscht werden. Ein Vertrag liegt nicht vor.";
        private static string TLS_NurKursdatenwerdengeloescht = "Bitte beachten Sie, dass nur die Kursdaten gelöscht werden. Dies hat keine Auswirkungen auf den genutzen Verrechnungsvertrag. Dieser muss ggf. in der Vertragsverwaltung bearbeitet werden.";
        private static string TLS_PersonzumUmbuchenwaehlen = "Bitte wählen Sie erst eine Person, die Sie umbuchen möchten";
        private static string TLS_Umbuchennichtmoeglich = "Kursleiter oder Assistenten verwalten Sie bitte in der Planung des Kurses. Ein Umbuchen ist hier nicht möglich";
        private static string TLS_TeilnehmerschoninKursgebucht = "Der Teilnehmer ist in diesem Kurs schon gebucht - das Umbuchen ist daher nicht möglich";
        private static string TLS_FunktionnichtzurVerfuegung = "Diese Funktion steht weder für Teamleiter noch für Assistenten zur Verfügung";
        private static string TLS_FunktionfuerbestehendeTeilnehmernichtverfuegbar = "Für bestehende Teilnehmer steht diese Funktion nicht zur Verfügung";
        private static string TLS_TeilnehmerhatkeineEmailAdresse = "Dieser Teilnehmer hat keine eMail Adresse, deshalb steht diese Funktion nicht zur Verfügung";
        /// <summary>
        /// Uses \r\n to split the text into several lines. It asks the user to reload a course and
        /// pick the person again, and to report a UnitOfWork exception if the problem keeps coming
        /// back.
        /// </summary>
        private static string TLS_AktualisierungFehler = "Es gibt ein Problem bei der Aktualisierung der Daten. \r\nBitte beheben Sie das Problem indem Sie einen Kurs laden und anschließend die Person nochmals auswählen. \r\nSollte dieser Fehler häufiger vorkommen: Kontaktieren Sie den Support und melden Sie ihm bitte eine UnitOfWork Exception in der Buchungsmaske";
        private static string TLS_Dokumentschonerzeugt = "Das Dokument wurde schon erzeugt. Möchten Sie ein neues anlegen?";
        private static string TLS_Produktladen = "Die Rechnung beruht auf einem Mitgliedschafts- oder Tarif Produkt. Möchten Sie dieses laden?";
        /// <summary>
        /// Has the same two-placeholder pattern as TLS_WirklichKursloeschen and asks whether a
        /// person should move from the waiting list to participant status.
        /// </summary>
        private static string TLS_VonWartelisteuebernehmen = "Möchten Sie {0}, {1} von der Warteliste als Teilnehmer übernehmen?";
        private static string TLS_Personwaehlenzumumbuchen = "Bitte wählen Sie erst eine Person, die Sie umbuchen möchten";
        private static string TLS_PlanungKursUmbuchenhiernichtmoeglich = "Kursleiter oder Assistenten verwalten Sie bitte in der Planung des Kurses. Ein Umbuchen ist hier nicht möglich";
        /// <summary>
        /// Has one placeholder for the person being moved. The text warns that any different costs
        /// are not taken into account when rebooking.
        /// </summary>
        private static string TLS_WirklichinanderenKursumbuchen = "Möchten Sie wirklich: {0} in einen anderen Kurs umbuchen? Evtl. Anderskosten werden nicht berücksichtigt";
        private static string TLS_AuchlaufendeKurseanzeigen = "Möchten Sie auch laufende Kurse anzeigen lassen?";
        private static string TLS_Kursistausgelaufen = "Dieser Kurs ist ausgelaufen. Das Umbuchen ist eigentlich nicht möglich. Möchten Sie dennoch das umbuchen versuchen?";
        private static string TLS_Kurshistoriepruefen = "Bitte überprüfen Sie die Kurshistorie - es wurden keine neuen Termine (0) angelegt.";
        private static string TLS_Erinnerungsvertraganlegen = "Möchten Sie einen Erinnerungsvertrag für diese Buchung anlegen?";
        private static string TLS_Erinnerungsvertragwirdangelegt = "Es wird ein Erinnerungsvertrag angelegt.";
        /// <summary>
        /// Needs three arguments for {0}, {1} and {2}. The placeholders sit with no spaces between
        /// them, so string.Format joins the values directly, with the list of adjustments filling
        /// the last slot.
        /// </summary>
        private static string TLS_Umbuchenhatfunktioniert = "Das umbuchen hat funktioniert. Bitte aktualisieren Sie ggf. Ihre Maske{0}Dokumentation der Anpassungen:{1}{2}";
        private static string TLS_KursleiteroderAssistentenverwalten = "Kursleiter oder Assistenten verwalten Sie bitte in der Planung des Kurses. Ein Umbuchen ist hier nicht möglich";
        private static string TLS_InanderenKursumbuchen = "Möchten Sie wirklich: {0} in einen anderen Kurs umbuchen? Evtl. Anderskosten werden nicht berücksichtigt";
        private static string TLS_LaufendenKursanzeigenlassen = "Möchten Sie auch laufende Kurse anzeigen lassen?";
        private static string TLS_UmbuchendesTeilnehmersFehler = "Der Teilnehmer ist in diesem Kurs in einem der zukünfitgen Termine verbucht - das Umbuchen ist daher nicht möglich";
        private static string TLS_UmbuchenhatfunktioniertMaskeaktualisieren = "Das umbuchen hat funktioniert. Bitte aktualisieren Sie ggf. Ihre Maske";
        /// <summary>
        /// Refuses to send registration confirmations and waiting-list confirmations in the same
        /// run, so the user must select only one of the two kinds.
        /// </summary>
        private static string TLS_Mischversandnichterlaubt = "Der Mischversand von Anmeldebestätigungen und Wartelistenplatz Bestätigungen ist nicht erlaubt. \r\nBitte treffen Sie Ihre Auswahl ausschließlich auf dieser Grundlage";
        private static string TLS_DokumentkannnichterstelltwerdenFehler = "Bitte überprüfen Sie. ob Sie eine Vorlage eingerichtet haben. Das Dokument kann nicht erstellt werden";
        private static string TLS_Direktdrucken = "Möchten Sie direkt drucken?";
        /// <summary>
        /// General error text for a failure while processing a PDF document.
        /// </summary>
        private static string TLS_PDFDokumentFehler = "Ein Fehler in der Verarbeitung des pdf Dokumentes ist aufgetreten";

        /// <summary>
        /// Public choice of form, with default underlying values StandardFormular = 0, TarifESR = 1
        /// and SpezielleESRTarife = 2. Reordering the members changes these numbers for any code
        /// that stores or casts them.
        /// </summary>
        public enum ESRFormulare { StandardFormular, TarifESR, SpezielleESRTarife }

        /// <summary>
        /// Private marker for the list a drag-and-drop started from, with TNListe = 0 and KursListe
        /// = 1. It lets the drop handling tell the two sources apart.
        /// </summary>
        private enum dragNDropFrom { TNListe, KursListe };

        #region Formulare
        /// <summary>
        /// Public list of ten document kinds numbered 0 to 9 in declaration order, from
        /// StandardRechnung = 0 up to einfachesDokumentGutschriftVersand = 9. Gutschrift and
        /// einfachesDokumentGutschriftVersand are separate members, so credit notes can be told
        /// apart from ordinary invoice layouts.
        /// </summary>
        public enum Rechnungsformular { StandardRechnung, spezielleKursRechnung, spezielleTarifRechnung, StandardESR, TarifESR, Gutschrift, speziellerESRTarif, Personalabrechnung, einfachesDokument, einfachesDokumentGutschriftVersand };

        #endregion


        #endregion

    }
}
