/*
 * Holds the German message texts of the participants control, many of them composite format
 * strings. Also here are enums for the record's edit status, its data-collection state and the
 * context the control was opened from, plus a postal-code match predicate. The texts are static
 * fields that are neither const nor readonly, so any code in the class can replace them at run
 * time. Placeholders must be matched by the arguments given to string.Format: a text using {4}
 * needs at least five arguments, otherwise the call throws FormatException.
 */
using DevExpress.Metro.Navigation;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants : XtraUserControl, IUpdateStateOnActivateStammaten, K3Daten.IObserver
    {
        #region TextConstants

        /// <summary>
        /// Takes one argument, {0}, which is inserted after "für:" and names what the location is
        /// created for from the company data.
        /// </summary>
        private static string TLS_STANTORT_ANLEGEN = "Möchten Sie wirklich einen Standort aus den Firmendaten für: {0} erstellen?";
        private static string TLS_WEBACCOUNT_CLEAR = "Möchten Sie die Logindaten auf Standard zurücksetzen (kein Login)?";
        private static string TLS_Speichern = "Speichern";
        /// <summary>
        /// Asks whether invoices stay with the previous employer and warns that documents are
        /// reassigned irreversibly while certificates are kept; it takes no format arguments.
        /// </summary>
        private static string TLS_MOVE_DOCS_TO_NEW_PARENT = "Möchten Sie die Rechnungen beim alten Arbeitgeber belassen? Die Dokumente werden dadurch unwiderbringlich neu zugeordnet! Zertifikate und ähnliches bleiben erhalten.";
        private static string TLS_Editorladen = "Editor laden";
        private static string TLS_Kartewirdvirtualisiert = "Die Karte wird virtualisiert";
        private static string TLS_Stammdatenmodulwirdgeladen = "Stammdatenmodul wird geladen";
        private static string TLS_Zahlartaufbereiten = "Zahlarten aufbereiten";
        private static string TLS_Bankdatennichthinterlegt = "Achtung: Für dieses Zahlverfahren müssen Bankdaten hinterlegt sein. Der Vorgang wird abgebrochen!";
        private static string TLS_Veraenderunguebernehmen = "Möchten Sie die Veränderung übernehmen?";
        /// <summary>
        /// Needs five arguments: {0} is the subject of the sentence, {1} and {2} are the two values
        /// listed before "geboren am:", {3} follows that label, and {4} is placed between the
        /// refusal and the birth-date workaround advice.
        /// </summary>
        private static string TLS_DoppelterEintrag = "Der {0} hat einen doppelten Eintrag mit: {1}, {2}, geboren am: {3} festgestellt. Daher kann dieser Datensatz nicht gespeichert werden!{4}Sollten Sie diesen Datensatz dennoch übernehmen wollen, dann verändern Sie das Geburtsdatum vor dem ersten Speichern und verändern Sie dieses im Anschluss und speichern nochmals mit dem richtigen Geburtsdatum";
        /// <summary>
        /// Two arguments: {0} is the list of possible duplicates and {1} sits between that list and
        /// the closing question, so it supplies the separator.
        /// </summary>
        private static string TLS_MoeglicheDoubletten = "Bei folgenden Einträgen sind mögliche Doubletten vorhanden: {0}{1}Möchten Sie dennoch speichern?";
        /// <summary>
        /// Four arguments with no literal separators around {0}, {1} and {3}, so any spacing or
        /// line breaks must come from the arguments themselves; {2} follows the literal "geboren
        /// am:".
        /// </summary>
        private static string TLS_Geborenam = "{0}{1} geboren am: {2}{3}";
        /// <summary>
        /// Starts with a space so it can be appended directly after a preceding sentence without
        /// extra joining.
        /// </summary>
        private static string TLS_Eintraegeueberpruefen = " Bitte überprüfen Sie Ihre Einträge. Der Datensatz wird nicht gespeichert";
        private static string TLS_NeuenDatensatzstarten = "Bitte starten Sie einen neuen Datensatz immer mit dem Klick auf: 'Neuer Adresseintrag'";
        private static string TLS_Datensatzkannnichtgenutztwerden = "Dieser Datensatz kann aufgrund von Gebietsbeschränkungen nicht genutzt werden.";
        private static string TLS_Steuernummerneintragen = "Sie müssen die beiden Steuernummern des Kursleiters eintragen. Ohne diese Information kann kein Vorsteuerabzug eingetragen werden. Der Vorsteuerabzug wird zurückgesetzt";
        /// <summary>
        /// {0} receives the error to report; the text asks to reload the record and to contact
        /// support if the error recurs.
        /// </summary>
        private static string TLS_DatensatzFehler = "Beim laden des Datensatzes ist ein Problem aufgetreten. Bitte laden Sie den Datensatz nochmals. Falls dieser Fehler: {0} häufiger auftritt, melden Sie das bitte an den Support";
        private static string TLS_Eintraegeentfernen = "Sie können diesen Eintrag erst löschen, wenn die untergeordneten oder verknüpften Einträge entfernt wurden oder der Beziehungsstatus der untergeordneten Einträge keinen Verweis mehr auf diesen Eintrag enthält";
        private static string TLS_Erstnummerentfernen = "Sie können diesen Eintrag erst löschen, wenn die Kreditoren oder Debitorennummer entfernt wurde.";
        /// <summary>
        /// {0} names the entry shown in the delete confirmation.
        /// </summary>
        private static string TLS_Eintragwirklichloeschen = "Möchten Sie den Eintrag: {0} wirklich löschen?";
        private static string TLS_Funktionnichtverfuegbar = "Diese Funktion steht Ihnen derzeit nicht zur Verfügung";
        private static string TLS_Loeschennichtmoeglich = "Löschen nicht möglich - zu diesem Eintrag liegen Buchungsdaten vor.";
        private static string TLS_Loeschennichtmoeglich2 = "Löschen nicht möglich - Es liegen Dokumente in der Historie vor.";
        private static string TLS_Grundeintragspeichern = "Bitte speichern Sie erst Ihren Grundeintrag - Die Adresse können Sie gleich eingeben";
        /// <summary>
        /// {0} is the subject that will ask for the bank details once the record has been saved.
        /// </summary>
        private static string TLS_Dateneintragspeichern = "Bitte speichern Sie erst Ihren Dateneintrag, dann wird der {0} Sie automatisch nach den Bankdaten fragen";
        /// <summary>
        /// {0} names the dependent entry that would also get the bank details as its default
        /// account; TLS_Bankdatenaendern uses the same shape for changing instead of storing.
        /// </summary>
        private static string TLS_Bankdatenhinterlegen = "Möchten Sie die Bankdaten ebenfalls beim abhängigen Eintrag: {0} als Standardkonto hinterlegen?";
        private static string TLS_Bankdatenaendern = "Möchten Sie die Bankdaten ebenfalls beim abhängigen Eintrag: {0} als Standardkonto ändern?";
        private static string TLS_NureineBankverbindungmoeglich = "Derzeit ist nur eine Bankverbindung je Person möglich. Sie können die Bankverbindung direkt im Fenster überschreiben";
        /// <summary>
        /// Three arguments: {0} is the entry, then {1} and {2} follow "in:" separated by a single
        /// space.
        /// </summary>
        private static string TLS_Eintragloeschen = "Möchten Sie den Eintrag: {0} in: {1} {2} wirklich löschen?";
        private static string TLS_Adressewaehlen = "Bitte Adresse auswählen";
        private static string TLS_Befehlnichtgestattet = "Dieser Befehl ist nicht gestattet!";
        private static string TLS_Eintragloeschen2 = "Möchten Sie den ausgewählten Eintrag wirklich löschen?";
        private static string TLS_Datenwerdenaufbereitet = "Daten werden aufbereitet";
        private static string TLS_ErstEintragwaehlen = "Bitte wählen sie erst einen Eintrag aus dem Adressbuch";
        private static string TLS_Rechtfehlt = "Ihnen fehlt das entsprechende Recht";
        private static string TLS_Kontoinformationenaendern = "Soll bei allen untergeordneten Konten, die auf den gleichen Namen lauten die Kontoinformation geändert werden?";
        private static string TLS_KeineBankdaten = "Es sind noch keine Bankdaten zur Bearbeitung hinterlegt.";
        private static string TLS_KeineBankdaten2 = "Es liegen noch keine Bankdaten vor. Zum anlegen nutzen Sie bitte die entsprechende Funktion unter Aufgaben Bankdaten";
        private static string TLS_ErsteeineAuswahltreffen = "Bitte treffen Sie erst ein Auswahl";
        /// <summary>
        /// Asks the user to confirm deleting bank details with the keyboard; it takes no arguments.
        /// </summary>
        private static string TLS_Bankdatenloeschenbestaetigen = "Möchten Sie die Bankdaten wirklich löschen? Bitte mit der Tastatur bestätigen";
        private static string TLS_Adressart = "Adressart";
        private static string TLS_Debitorennummerexistiertbereits = "Die Debitorennummer existiert bereits. Möchten Sie die Nummer dennoch speichern?";
        private static string TLS_Speichernabgebrochen = "Speichern abgebrochen. Die Debitorennummer existiert bereits";
        private static string TLS_EmailsloeschenFehler = "eMails können nicht gelöscht werden.";
        /// <summary>
        /// {0} names the document whose deletion is being confirmed.
        /// </summary>
        private static string TLS_Dokumentwirklichloeschen = "Möchten Sie das Dokument: {0} wirklich löschen?";
        private static string TLS_KeinDatensatzgewaehlt = "Kein Datensatz ausgewählt";
        private static string TLS_ErsteinenWerteintragen = "Bitte tragen Sie erst einen Wert ein. Oder drücken Sie ESC um den neuen Datensatz zu verlassen.";
        private static string TLS_Kontaktartaendern = "Möchten Sie die Kontaktart wirklich ändern?";
        private static string TLS_AuswahltreffenAdressbuch = "Bitte treffen Sie erst eine Auswahl im Adressbuch";
        private static string TLS_EintragausListewaehlen = "Bitte wählen Sie erst einen Eintrag aus der Liste, um eine Notiz zu hinterlegen";
        private static string TLS_FiBuDatenEintragloeschen = "Möchten Sie den Eintrag der FiBu Daten wirklich vollständig löschen?";
        private static string TLS_ErstEintragwaehlenMergeFunktion = "Bitte wählen Sie erst einen Eintrag aus der Liste, um die Merge Funktion durchzuführen";
        private static string TLS_FunktionsehtnichtzurVerfuegung = "Die Funktion steht für diese Art von Eintrag nicht zur Verfügung";
        /// <summary>
        /// Two arguments: {0} is the record merged from and {1} the record merged into. The
        /// embedded \r\n breaks the text before the note that only bookings, documents and
        /// appointments move, while address and contact details must be handled by hand.
        /// </summary>
        private static string TLS_Aktehinterlegen = "Möchten Sie wirklich die Akte von: {0} in die Akte von: {1} integrieren?\r\nDabei werden nur evtl. Buchungen, Dokumente und Termine in die Akte integriert. Adresse, Kontaktdetails u.ä. werden dabei nicht berücksichtigt. Diese müssen händisch verarbeitet werden.";
        private static string TLS_Mergingwirddurchgefuehrt = "Merging wird durchgeführt";
        private static string TLS_Datenwerdenausgelesen = "Die gefilterten Daten werden ausgelesen";
        private static string TLS_Geraetangeschlossen = "Bitte überprüfen Sie, ob ein Gerät angeschlossen ist.";

        /// <summary>
        /// {0} is followed directly by {1}, and {1} directly precedes "Einträgen", so any spacing
        /// must come from the arguments.
        /// </summary>
        private static string TLS_Eintraegeueberschreiben = "Möchten Sie bei diesen: {0}{1}Einträgen die Kontodaten überschreiben oder hinzufügen?";
        /// <summary>
        /// {0} is the language value that would be entered everywhere the customer's contracts use
        /// a different language.
        /// </summary>
        private static string TLS_AndereSprache = "Die Verträge oder Teile der Verträge des Kunden lauten auf eine anders lautende Sprache. Möchten Sie überall: {0} eintragen lassen?";
        private static string TLS_Veraenderungendurchgefuehrt = "Die Veränderungen wurden durchgeführt";
        private static string TLS_SeparateKontodaten = "Möchten Sie für diesen Kontakt separate Kontodaten erfassen?";
        private static string TLS_Datenuebernahme = "Datenübernahme";
        /// <summary>
        /// The 5000 is literal text, not a formatted value, so it only changes if this string is
        /// edited.
        /// </summary>
        private static string TLS_Maximal5000Eintraege = "Bitte nutzen Sie maximal 5000 Einträge, damit die Performance bestehen bleibt.";
        private static string TLS_Bildhinterlegen = "Bitte hinterlegen Sie erst ein Bild.";
        private static string TLS_PositivBericht = "Positiv Bericht?";
        private static string TLS_Nichtmoeglich = "Nicht möglich!";

        private static string TLS_NeueTANSbestellen = "Bitte bestellen Sie neue TANs. Alle TANs scheinen verbraucht zu sein.";
        private static string TLS_Angabenstimmennicht = "Die Angaben stimmen nicht. Bitte starten Sie diese Prozedur erneut.";
        private static string TLS_AnVerfahrenteilnehmen = "Sie nehmen noch nicht an dem Verfahren teil. Bitte kontaktieren Sie den Support.";
        private static string TLS_RechtnuraufnatuerlichePersonanwenden = "Sie können das Recht auf Vergessen derzeit nur auf natürliche Personen anwenden.";
        /// <summary>
        /// Confirmation for applying the right to be forgotten, warning that it cannot be undone;
        /// TLS_RechtaufVergessenrueckabwickeln is the separate question for reversing it.
        /// </summary>
        private static string TLS_RechtaufVergessenanwenden = "Möchten Sie das Recht auf Vergessen anwenden? Dieser Vorgang kann nicht mehr rückgängig gemacht werden.";
        private static string TLS_Personnochvorhanden = "Diese Person ist noch im Klartext vorhanden.";
        private static string TLS_RechtaufVergessenrueckabwickeln = "Möchten Sie das Recht auf Vergessen rückabwickeln?";
        /// <summary>
        /// IMAP is requested in the program settings, whereas the SMTP text below points to the
        /// user settings.
        /// </summary>
        private static string TLS_IMAPkonfigurieren = "Bitte konfigurieren Sie einen IMAP Dienst in den Programmeinstellungen.";
        private static string TLS_SMTPkonfigurieren = "Bitte konfigurieren Sie einen SMTP Dienst in den Benutzereinstellungen.";
        private static string TLS_KontakthatkeineEmailAdresse = "Dieser Kontakt hat keine eMail Adresse. Ein Versand ist nicht möglich.";
        private static string TLS_FunktionstehtnichtzurVerfuegung = "Diese Funktion steht nur Veranstaltern zur Verfügung.";
        private static string TLS_NurSonderverkaufstarife = "Es können nur Sonderverkaufstarife kopiert werden";
        private static string TLS_Vorgangabgeschlossen = "Vorgang abgeschlossen";

        private static string TLS_Beziehungsgruppierung = "Möchten Sie die Beziehungsgruppierung wirklich restlos entfernen?";
        private static string TLS_Jahrwaehlen = "Wählen Sie das Jahr";
        /// <summary>
        /// Uses \n line breaks rather than the \r\n of TLS_Aktehinterlegen; the literal [KEIN
        /// EINTRAG] is the marker for an entry without a course.
        /// </summary>
        private static string TLS_Kurszuordnen = "Bitte ordnen Sie im Kursbedarf bei allen Einträgen einen Kurs zu.\nMindestens ein Eintrag ist ohne Kurs ([KEIN EINTRAG]).";
        /// <summary>
        /// Together with TLS_NureinenKursmarkieren and TLS_Schuleeintragen, covers the cases of the
        /// course demand having no standard course, more than one, or a standard course without a
        /// school.
        /// </summary>
        private static string TLS_Kursbedarfmarkieren = "Bitte markieren Sie im Kursbedarf einen der Kurse als Ihren STANDARD.\nIn diesem Eintrag muss die aktuelle Schule korrekt eingetragen sein.";
        private static string TLS_NureinenKursmarkieren = "Bitte markieren Sie im Kursbedarf NUR EINEN der Kurse als Ihren STANDARD.";
        /// <summary>
        /// Reports that a course type was selected more than once in the course demand; each type
        /// may appear only once.
        /// </summary>
        private static string TLS_JedeKursartnureinmalwaehlen = "Bitte wählen Sie im Kursbedarf jede Kursart nur einmal aus.\nMindestens ein Kurs wurde mehrfach ausgewählt.";
        private static string TLS_Schuleeintragen = "Bitte tragen Sie im Standard-Kurs des Kursbedarfs die SCHULE ein.";
        private static string TLS_KursbedarfAngaben = "Kursbedarf-Angaben";

        private static string TLS_Adressehinterlegen = "Möchten Sie wirklich keine Adresse hinterlegen";
        private static string TLS_Kontaktdetailskopieren = "Möchten sie alle Kontaktdetails des Übergeordneten Eintrages kopieren?";
        private static string TLS_KeineBankverbindunghinterlegen = "Möchten Sie wirklich keine Bankverbindung hinterlegen?";
        /// <summary>
        /// {0} is the preceding person whose account data would be copied to this contact.
        /// </summary>
        private static string TLS_Kontodatenuebernehmen = "Möchten Sie die Kontodaten der vorangestellten Person {0} übernehmen?";
        private static string TLS_Eintraghinterlegt = "Dieser Eintrag ist als Rechnungsempfänger einer Buchung hinterlegt und kann deshalb nicht gelöscht werden";
        /// <summary>
        /// Explains that deletion is refused while the entry is still referenced as contact person
        /// or health insurer by another master-data entry.
        /// </summary>
        private static string TLS_Eintraghinterlegt2 = "Dieser Eintrag ist als Ansprechpartner oder Krankenkasse mit bei mindestens einem anderen Eintrag der Stammdaten hinterlegt und kann deshalb nicht gelöscht werden";
        private static string TLS_Firmenname = "Sie müssen einen Firmennamen eingeben";
        private static string TLS_Vorname = "Der Vorname ist zu kurz";
        private static string TLS_Nachname = "Der Nachname ist zu kurz";
        private static string TLS_SchraegstricheFehler = "Sie benutzen nicht erlaubte Schrägstriche im Namen";
        private static string TLS_Geburtstag = "Bitte überprüfen Sie den Geburtstag";
        /// <summary>
        /// The pipe characters are literal text listing the roles; string.Format parses only
        /// braces, so they need no escaping.
        /// </summary>
        private static string TLS_Status = "Bitte geben Sie mindestens einen Status an - Interessent | Teilnehmer | Kursleiter | Assistent | keine Rolle";
        private static string TLS_Selbstzahler = "Wenn dieser Eintrag kein Selbstzahler ist, dann müssen Sie eine Referenzadresse auswählen und/oder den Beziehungsstatus definieren";
        private static string TLS_Anrede = "Bitte wählen Sie eine Anrede aus";
        #endregion
        /// <summary>
        /// Explicit values 0 to 2 keep the numeric meaning of each status stable for int casts even
        /// if members are reordered.
        /// </summary>
        public enum DataStatus
        {
            newMode = 0,
            editMode = 1,
            undisclosed = 2,
        }
        /// <summary>
        /// Private two-state flag; notComplete is 0 and therefore the default of an unassigned
        /// field of this type.
        /// </summary>
        private enum DataCollectComplete
        {
            notComplete = 0,
            Complete = 1,
        }
        /// <summary>
        /// Members carry implicit values 0 to 5 in declaration order, so inserting a member shifts
        /// the numbers of every member after it.
        /// </summary>
        public enum FormCaller
        {
            DirectCall,
            BookingCall,
            StandortCall,
            PlanningCall,
            ListenCall,
            TeilnehmerListe,
        }

        /// <summary>
        /// Matches by containment rather than equality on the candidate's PLZ; when
        /// selectedParticipant is null, the ?. passes null to Contains.
        /// </summary>
        private bool IsPlzOfSelectedParticipant(K3Daten.ImportClasses.IcasPlz c) => c.PLZ.Contains(selectedParticipant?.getPLZ);
    }
}
