/*
 * Holds the German user-interface texts of the Booking control as static string fields: notices
 * for missing selections, refusals with reasons, questions, progress captions and short labels.
 * All are static and none is readonly, so every Booking instance and every part of the partial
 * class share one value per field, and an assignment at runtime changes that text everywhere. Some
 * texts are composite format strings with numbered placeholders such as {0}. string.Format fills
 * these and throws a FormatException if fewer arguments are passed than the highest index plus
 * one. Others end in a colon and a space and read as prefixes.
 */
using DevExpress.XtraPrinting;

using Login;

using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraScheduler;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.ServiceModel;
using DevExpress.Utils.Menu;
using System.Xml.Serialization;
using System.Reflection;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using KursOrganizer;
using MoodleWrapper;
using System.Web;
using System.Linq.Expressions;
using DevExpress.Xpo.DB;
using DevExpress.Schedule;
using DevExpress.XtraPivotGrid;
using Microsoft.Win32;
using System.Web.Services.Protocols;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using DevExpress.DataAccess.Excel;
using DevExpress.XtraGrid.Views.Grid;
using DevExColumnStyle = DevExpress.Utils.DefaultBoolean;

namespace MITETOR.Booking
{
	public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
	{

		/// <summary>
		/// With no access modifier, each field is private to Booking. Only the class's own partial
		/// files can read or reassign it, so renaming one means checking all of them.
		/// </summary>
		static string TLS_Stammdatenmodulwirdgeladen			= "Stammdatenmodul wird geladen";
		static string TLS_Annulierungdurchfuehren				= "Anullierung durchführen...";
		static string TLS_Datenwerdenueberarbeitet				= "Daten werden überarbeitet";
		static string TLS_Kursdatenaufbereiten					= "Kursdaten aufbereiten";
		/// <summary>
		/// Differs from TLS_Kursnochmalsauswaehlen only by naming the list. Each field is its own
		/// string, so editing one leaves the other unchanged.
		/// </summary>
		static string TLS_Kursnochmalswaehlen					= "Bitte wählen Sie nochmals den Kurs aus der Liste. Der Datenzeiger scheint verrutscht zu sein.";
		/// <summary>
		/// Has no placeholders. The text tells the user that interested-party and waiting-list
		/// status stay allowed when the course is full, and that the notice matters mainly while
		/// people are still on the waiting list.
		/// </summary>
		static string TLS_Kursdarfnichtueberbuchtsein			= "Der Kurs ist voll und darf nicht überbucht werden. Interessentenstatus und Wartelistenstatus ist erlaubt. Sollten Sie eine Person aus dem Kurs ausgebucht haben, ist diese Mitteilung nur wichtig, falls noch Personen in der Warteliste sind.";
		static string TLS_MaxTeilnehmerZahlerreicht				= "Im Aufgabencontainer in der Kursplanung ist der Kurs zum Splitten hinterlegt, weil die max Teilnehmerzahl erreicht ist. Bitte nutzen Sie den Interessenten- oder Wartelistenstatus. Wenn Sie eine Person aus dem Kurs ausgebucht haben entsteht kein weiterer Eintrag";
		static string TLS_GeschlossenerKurs						= "Dieser Kurs ist nicht bebuchbar! Dies ist ein geschlossener Kurs";
		/// <summary>
		/// Ends in a question asking whether to book anyway, unlike the neighbouring refusal texts
		/// that end in a statement.
		/// </summary>
		static string TLS_VorgaengerModuleverlangt				= "Zu diesem Kurs werden Vorgänger Module verlangt. Der Kunde scheint Neukunde zu sein oder hat an anderen, nicht verknüpften Angeboten teilgenommen. Möchten Sie dennoch buchen?";
		static string TLS_Pruefungnichterfuellt					= "Der Teilnehmer hat beim Vorgängermodul die Prüfung nicht abgelegt oder geschafft. Möchten Sie dennoch buchen?";
		static string TLS_Personnichtaufzufinden				= "Die Person ist nicht mehr aufzufinden!";
		static string TLS_Kurswaehlen							= "Bitte wählen Sie erst einen Kurs";
		static string TLS_GenaueinenDatensatzwaehlen			= "Bitte treffen Sie eine Auswahl bei der genau ein Datensatz ausgewählt ist.";
		static string TLS_PersonoderKurswaehlen					= "Bitte wählen Sie erst eine Person (oder einen Kurs aus)";
		static string TLS_Personloeschen						= "Bitte wählen Sie erst eine Person, die aus dem Kurs gelöscht werden soll";
		/// <summary>
		/// Names the three entry kinds that cannot be deleted: course leaders, assistants and
		/// pre-registered web sign-ups. The same kinds recur in the rebooking texts further down.
		/// </summary>
		static string TLS_LoeschenFehler						= "Kursleiter, Assistenten oder vorgemerkte Webanmeldungen können nicht gelöscht werden";
		/// <summary>
		/// Format string with two placeholders. For example, string.Format with the arguments
		/// "Name" and "Vorname" yields "Möchten Sie: Name, Vorname wirklich aus dem Kurs löschen?",
		/// so the argument order decides which value comes first.
		/// </summary>
		static string TLS_Wirklichloeschen						= "Möchten Sie: {0}, {1} wirklich aus dem Kurs löschen?";
		/// <summary>
		/// The escaped \r\n is a carriage return plus line feed, the Windows line break. The notice
		/// therefore shows as two lines: the cancelled status first, the remaining appointments
		/// second.
		/// </summary>
		static string TLS_Buchungschonstorniert					= "Bitte beachten Sie das die Buchung jetzt schon in der Vertragsübersicht als Storniert angezeigt wird.\r\nDie restlichen Termine, die sich evtl. bis zum ausgewählten letzten Kurstermin ergeben, sind aber weiterhin vorhanden";
		/// <summary>
		/// This and the next two notices cover three cases: no contract exists, a settlement
		/// contract is left untouched, or a cancellation already exists or the course has expired.
		/// Each states that only appointments or course data are removed.
		/// </summary>
		static string TLS_NurTermineloeschen					= "Bitte beachten Sie, dass nur die Termine gelöscht werden. Ein Vertrag liegt nicht vor.";
		static string TLS_NurKursdatenloeschen					= "Bitte beachten Sie, dass nur die Kursdaten gelöscht werden. Dies hat keine Auswirkungen auf den genutzen Verrechnungsvertrag. Dieser muss ggf. in der Vertragsverwaltung bearbeitet werden.";
		static string TLS_Stornierungliegtbereitsvor			= "Bitte beachten Sie, dass nur die Kursdaten gelöscht werden. Eine Stornierung liegt bereits vor oder der Kurs ist abgelaufen. Rechnungsdaten werden nicht berührt.";
		static string TLS_Stornierunabgebrochen					= "Die Stornierung wurde abgebrochen";
		static string TLS_Bestaetigungversenden					= "Möchten Sie jetzt eine Stornierungs- oder Absagebestätigung versenden?";
		static string TLS_UEsgutschreiben						= "Möchten Sie die UEs wieder gut schreiben?";
		/// <summary>
		/// Combines a line break with two placeholders for the first person on the waiting list.
		/// Formatting it with "A" and "B" puts "(A, B)" into the second line.
		/// </summary>
		static string TLS_Teilnehmervorhanden					= "Es sind mögliche Teilnehmer auf der Warteliste vorhanden. \r\nMöchten Sie den ersten möglichen Nachrücker ({0}, {1}) auswählen, um diesen in den Kurs zu buchen oder anzuschreiben.";
		/// <summary>
		/// Has three placeholders, with {0} at the very start, so the first argument opens the
		/// message. For example, arguments "1", "X", "Y" give "1 Kursbuchung annuliert. X Y".
		/// </summary>
		static string TLS_Kursbuchungannuliert					= "{0} Kursbuchung annuliert. {1} {2}";
		static string TLS_Kuendigungsgrund						= "Kündigungsgrund";
		static string TLS_Statusupdatedurchfuehren				= "Listen neu laden und Status Updates durchführen";
		/// <summary>
		/// TLS_KeineKursauswahlinUmbuchungsmaskeFehler holds the identical text. The leading
		/// "FEHLER:" is part of the string itself.
		/// </summary>
		static string TLS_KeineKursauswahlinUmbuchungsmaske		= "FEHLER: Sie haben keine Kursauswahl in der Umbuchungsmaske getroffen.";
		static string TLS_KurstagimaltenKurswaehlen				= "Bitte wählen Sie den letzten Kurstag im alten Kurs";
		static string TLS_ErstenKurstagwaehlen					= "Bitte wählen Sie den ersten Kurstag im neuen Kurs";
		static string TLS_Vertragwaehlen						= "Vertrag wählen (mehrere identische Verknüpfungen)";
		static string TLS_Funktionistobsolet					= "Diese Funktion ist obsolet - bitte nutzen Sie Vertragsverwaltung oder die Stornierung in der Teilnehmerliste";
		static string TLS_ErsteAuswahltreffen					= "Bitte treffen Sie erste eine Auswahl.";
		static string TLS_Auswahltreffen						= "Bitte treffen Sie eine Auswahl aus der Teilnehmerliste";
		static string TLS_VorgemerkteWebanmeldungen				= "Vorgemerkte Webanmeldungen können in diesem Kontext nicht bearbeitet werden";
		static string TLS_Personwaehlen							= "Bitte wählen Sie erst eine Person, die Sie umbuchen möchten";
		static string TLS_InKursplanungverwalten				= "Kursleiter, Assistenten und vorgemerkte Webanmeldungen verwalten Sie bitte in der Planung des Kurses, bzw. führen das Einlesen der Webamneldung durch. Ein Umbuchen ist hier nicht möglich";
		static string TLS_KeinKursdefiniert						= "Es ist kein Kurs definiert - interner Fehler";
		static string TLS_LaufendeKurseanzeigen					= "Möchten Sie auch laufende Kurse anzeigen lassen?";
		static string TLS_KeinvergleichbarerKursimAngebot		= "Es gibt derzeit keinen vergleichbaren Kurs im Angebot. Ein Umbuchen ist daher nicht möglich. Wenn der Teilnehmer an einem anderen Kurs teilnehmen möchte stornieren Sie diese Buchung und führen Sie anschließend eine neue Buchung durch.";
		static string TLS_TeilnehmerinzukuenftigemTerminverbucht= "Der Teilnehmer ist in diesem Kurs in einem der zukünftigen Termine verbucht - das Umbuchen ist daher nicht möglich";
		/// <summary>
		/// TLS_TeilnehmerschongebuchtinKurs and TLS_UmbuchenFehler2 carry this exact text, and
		/// TLS_TeilnehmerzukuenftigverbuchtFehler repeats the one above. A consistent wording
		/// change means editing each of these fields.
		/// </summary>
		static string TLS_TeilnehmerschongebuchtindiesemKurs	= "Der Teilnehmer ist in diesem Kurs schon gebucht - das Umbuchen ist daher nicht möglich";
		static string TLS_TeilnehmerhatkeineMailAdresse			= "Dieser Teilnehmer hat keine eMail Adresse, deshalb steht diese Funktion nicht zur Verfügung";
		static string TLS_AuswahltreffenMitgliedschaft			= "Bitte treffen Sie erst eine Auswahl der Mitgliedschaft";
		/// <summary>
		/// TLS_Datenanzeigerverrutscht, TLS_Kursnochmalswaehlen2 and TLS_Kursnochmalwaehlen hold
		/// the same text. Each can be reassigned on its own.
		/// </summary>
		static string TLS_Kursnochmalsauswaehlen				= "Bitte wählen Sie nochmals den Kurs aus. Der Datenzeiger scheint verrutscht zu sein.";
		static string TLS_Umbuchennichtmoeglich					= "Kursleiter oder Assistenten verwalten Sie bitte in der Planung des Kurses. Ein Umbuchen ist hier nicht möglich";
		static string TLS_Webanmeldungenzuerstverarbeiten		= "Bitte verarbeiten Sie erst die Webanmeldungen. Anschließend können Sie die Umbuchung vornehmen.";
		/// <summary>
		/// One placeholder for the person to be rebooked. The sentence also warns that differing
		/// costs are not taken into account.
		/// </summary>
		static string TLS_Wirklichumbuchen						= "Möchten Sie wirklich: {0} in einen anderen Kurs umbuchen? Evtl. Anderskosten werden nicht berücksichtigt";
		static string TLS_Kursistausgelaufen					= "Dieser Kurs ist ausgelaufen. Das Umbuchen ist eigentlich nicht möglich. Möchten Sie dennoch das umbuchen versuchen?";
		static string TLS_Umbuchungwirdvorgenommen				= "Umbuchung wird vorgenommen";
		static string TLS_Datenfreigeben						= "Möchten Sie die Daten zur späteren Rechnungslegung freigeben?";
		/// <summary>
		/// The "(0)" in parentheses is literal text, not a format item, because format items use
		/// braces. string.Format leaves it as it is.
		/// </summary>
		static string TLS_Kurshistorieueberpruefen				= "Bitte überprüfen Sie die Kurshistorie - es wurden keine neuen Termine (0) angelegt.";
		static string TLS_Erinnerungsvertraganlegen				= "Möchten Sie einen Erinnerungsvertrag für diese Buchung anlegen?";
		static string TLS_Operationabgebrochen					= "Entweder wurde noch kein Fragebogen angelegt oder es ist keiner konfiguriert. Die Operation wird abgebrochen!";
		static string TLS_Erinnerungsvertragangelegt			= "Es wird ein Erinnerungsvertrag angelegt.";
		/// <summary>
		/// The three placeholders are separated only by the words "Dokumentation der Anpassungen:",
		/// so any line breaks must come from the arguments. For example, passing
		/// Environment.NewLine twice and then a change list puts the heading and the list on their
		/// own lines.
		/// </summary>
		static string TLS_Umbuchenhatfunktioniert				= "Das umbuchen hat funktioniert. Bitte aktualisieren Sie ggf. Ihre Maske{0}Dokumentation der Anpassungen:{1}{2}";
		static string TLS_BuchungistkeineKursbuchung			= "Diese Buchung ist keine Kursbuchung";
		/// <summary>
		/// Two placeholders: {0} for the contract and {1} after "von:" for a second value. The text
		/// is a question, as is the next one about reactivating only future appointments including
		/// today.
		/// </summary>
		static string TLS_Vertragreaktivieren					= "Möchten Sie wirklich den Vertag: {0} - von : {1} reaktivieren?";
		static string TLS_ZukuenftigeTerminereaktivieren		= "Möchten Sie nur zukünftige Termine, inkl. heute reaktivieren?";
		static string TLS_Rechnungslegungspaeterdurchfuehren	= "Möchten Sie die Rechnungslegung später durchführen?";
		/// <summary>
		/// This group reads as progress captions: short phrases without placeholders, some ending
		/// in three dots.
		/// </summary>
		static string TLS_NachladenarchivierteKurse				= "Nachladen von archivierten Kursen";
		static string TLS_UpdateKursdatenStatusupdatesVertraege = "Update der Kursdaten, Statusupdates und Teilnehmerverträge...";
		static string TLS_Umfragedatenwerdenaufbereitet			= "Umfragedaten werden aufbereitet - Bitte einen kleinen Augenblick Geduld";
		static string TLS_Kursdatennochmalsaufbereiten			= "Kursdaten nochmals aufbereiten";
		static string TLS_Finanzmodulladen						= "Laden des Finanzmoduls";
		static string TLS_Buchungshistorieladen					= "Buchungshistorie laden";
		/// <summary>
		/// Ends in a colon and a space, so a name concatenated after it appears after the space,
		/// e.g. "Buchungshistorie von: " followed by the name.
		/// </summary>
		static string TLS_Buchungshistorievon					= "Buchungshistorie von: ";
		/// <summary>
		/// Ends with "Interne Fehlermeldung: ", so an appended error text lands after the colon.
		/// The \r\n before it starts that part on a new line.
		/// </summary>
		static string TLS_FehlerbeimLadenMitgliedschaftsdaten	= "Beim laden der Mitglieschaftsdaten ist ein Fehler aufgetreten. Bitte laden Sie die Daten erneut. \r\nInterne Fehlermeldung: ";
		static string TLS_KursausListewaehlen					= "Bitte wählen Sie erst einen Kurs aus der Liste aus";
		static string TLS_Teilnehmerwaehlen						= "Bitte wählen Sie erst einen Teilnehmer - oder legen Sie einen neuen an.";
		static string TLS_Kursnochmalauswaehlen					= "Bitte wählen Sie nochmals den Kurs aus der Liste aus. Der Datenzeiger scheint verrutscht zu sein.";
		/// <summary>
		/// Asks for two selections at once, a person on the left and an entry on the right, as the
		/// text itself puts it.
		/// </summary>
		static string TLS_PersonundEintragwaehlen				= "Bitte wählen Sie sowohl links eine Person, als auch rechts einen Eintrag aus.";
		static string TLS_Wirdnichtunterstuetzt					= "Wird derzeit nicht unterstützt";
		static string TLS_ErstAuswahltreffen					= "Bitte treffen Sie erst eine Auswahl.";
		static string TLS_FuntionstehtnichtzurVerfuegung		= "Diese Funktion steht weder für Teamleiter noch für Assistenten zur Verfügung";
		static string TLS_Webanmeldungenverarbeiten				= "Bitte verarbeiten Sie die Webanmeldungen.";
		static string TLS_FuerbestehendeTeilnehmernichtzurVerfuegung = "Für bestehende Teilnehmer steht diese Funktion nicht zur Verfügung";
		/// <summary>
		/// This run of short phrases names recipient groups: all, all participants, waiting list,
		/// interested parties, and trainers and assistants. A caption for choosing e-mail
		/// recipients follows. Being labels, they carry no closing punctuation.
		/// </summary>
		static string TLS_AnAlle								= "an Alle";
		static string TLS_AlleTeilnehmer						= "alle Teilnehmer";
		static string TLS_Warteliste							= "Warteliste";
		static string TLS_Interessenten							= "Interessenten";
		static string TLS_TrainerundAssistenten					= "Trainer und Assistenten";
		static string TLS_EmailEmpfaengerauswaehlen				= "eMail Empfänger auswählen";
		static string TLS_Bestellerauswaehlen					= "Bitte wählen Sie den Besteller aus";
		static string TLS_Rechnungsempfaengerauswaehlen			= "Bitte wählen Sie den Rechnungsempfänger | Besteller aus";
		static string TLS_Personwaehlen2						= "Bitte wählen Sie erst eine Person.";
		static string TLS_ErstKurswaehlen						= "Bitte wählen Sie erst einen Kurs.";
		static string TLS_PersonwaehlenundKonfigurationpruefen	= "Bitte wählen Sie links eine Person und überprüfen Sie die Quickmenue Konfiguration";
		/// <summary>
		/// Two placeholders joined by " - ". For example, arguments "K1" and "Yoga" give "Der Kurs:
		/// K1 - Yoga verfügt nur über ...". TLS_Verrechnungstarife2 holds nearly the same sentence.
		/// </summary>
		static string TLS_KursverfuegtnurueberVerrechnungstarife= "Der Kurs: {0} - {1} verfügt nur über Verrechnungstarife, aber keine direkte Kursbuchung. Dieser Vorgang ist derzeit nicht erlaubt. Bitte lösen Sie den Konflikt manuell vor der Buchung.";
		/// <summary>
		/// One placeholder for the participant who appears twice in the list or is already in the
		/// course.
		/// </summary>
		static string TLS_TeilnehmeristdoppeltinListeoderimKurs = "Der Teilnehmer: {0} ist doppelt in der Liste oder schon im Kurs vorhanden. Bitte lösen Sie diesen Konflikt vor der Buchung";
		/// <summary>
		/// {0} takes one course, introduced in the text as an example of the courses the
		/// participant is already booked into.
		/// </summary>
		static string TLS_Konfliktmanuelloesen					= "Der Teilnehmer ist schon mindestens in einem Kurs, z.B. nämlich: {0} verbucht. Bitte lösen Sie den Konflikt manuell vor der Buchung";
		/// <summary>
		/// Two placeholders in the same " - " form as the settlement-tariff text.
		/// TLS_BuchungabgebrochenKonflikt says the same without naming the course.
		/// </summary>
		static string TLS_Buchungwirdabgbrochen					= "Die Buchung wird abgebrochen, da nicht genügend Plätze im Kurs: {0} - {1} verfügbar sind. Bitte lösen Sie diesen Konflikt manuell vor der Buchung.";
		static string TLS_DarfFunktionnichtnutzen				= "Sie haben eingeschränkte Rechte und dürfen diese Funktion nicht nutzen";
		/// <summary>
		/// Contains \r\n before the instruction. TLS_Mischversandnichterlaubt and
		/// TLS_MischversandvonAnmeldungennichterlaubt state the same rule in different words.
		/// </summary>
		static string TLS_Mischversandistnichterlaubt			= "Der Mischversand von Anmeldebestätigungen und Wartelistenplatz Bestätigungen ist nicht erlaubt. \r\nBitte treffen Sie Ihre Auswahl ausschließlich auf dieser Grundlage";
		static string TLS_TeilnehmerschongebuchtinKurs			= "Der Teilnehmer ist in diesem Kurs schon gebucht - das Umbuchen ist daher nicht möglich";
		static string TLS_Datensindungueltig					= "Die Daten sind ungültig";
		/// <summary>
		/// Written in capitals as a label, with no punctuation or placeholder.
		/// </summary>
		static string TLS_Auswahl								= "AUSWAHL";
		static string TLS_Webanmeldungen						= "Webanmeldungen müssen vorher verarbeitet werden.";
		/// <summary>
		/// Starts with a space and ends with \r\n. Text concatenated before it stays separated by
		/// the space, and text concatenated after it begins on a fresh line.
		/// </summary>
		static string TLS_DatenAktualisierungProblem			= " dGV - Main: Es gibt ein Problem bei der Aktualisierung der Daten. \r\nBitte beheben Sie das Problem indem Sie einen Kurs laden und anschließend die Person nochmals auswählen. \r\nSollte dieser Fehler häufiger vorkommen: Kontaktieren Sie den Support und melden Sie ihm bitte eine UnitOfWork Exception in der Buchungsmaske\r\n";
		/// <summary>
		/// TLS_DokumentwurdeschonerzeugtNeuanlegen holds the identical question.
		/// </summary>
		static string TLS_Dokumentschonerzeugt					= "Das Dokument wurde schon erzeugt. Möchten Sie ein neues anlegen?";
		static string TLS_KeinTarifoderMitglieschaftsprodukt	= "Dies ist kein Tarif oder Mitgliedschaftsprodukt. Möchten Sie das entsprechende Kursprodukt laden?";
		static string TLS_KeineAnmedlunggefunden				= "Es wurden keine Anmeldung gefunden. Wahrscheinlich hat der Eintrag den Status: Kursleiter, Warteliste oder Interessent";
		static string TLS_DokumentwurdeschonerzeugtNeuanlegen	= "Das Dokument wurde schon erzeugt. Möchten Sie ein neues anlegen?";
		static string TLS_MehrfachbuchungenFehler				= "Mehrfachbuchungen sind nur über die dafür vorgesehene Funktion möglich";
		static string TLS_BuchungabgebrochenKonflikt			= "Die Buchung wird abgebrochen, da nicht genügend Plätze in diesem Kurs verfügbar sind. Bitte lösen Sie diesen Konflikt zu erst.";
		/// <summary>
		/// Three placeholders on separate lines. {2} sits inside single quotes, so the third
		/// argument appears quoted. Quotes need no escaping in a format string; only literal braces
		/// would have to be doubled.
		/// </summary>
		static string TLS_Kontozahlungmoeglich					= "Es ist eine Kontozahlung möglich. Möchten Sie folgende Daten für die Buchung verwenden:\r\n KTO: {0}\r\nBLZ: {1}\r\nInhaber: '{2}'";
		static string TLS_Hauptverantwortlichenbenennen			= "Sie müssen einen Hauptverantwortlichen Besteller dieses Vorgangs benennen";
		static string TLS_Verrechnungstarife2					= "Der Kurs: {0} - {1} verfügt nur über Verrechnungstarife, aber keine direkte Kursbuchung. Dieser Vorgang ist derzeit nicht erlaubt. Bitte lösen Sie den Konfikt manuell vor der Buchung.";
		static string TLS_Nochnichtimplementiert				= "Noch nicht implementiert";
		/// <summary>
		/// One placeholder for the participant, unlike the similar rebooking texts above, which
		/// name no one.
		/// </summary>
		static string TLS_TeilnehmerinzukuenftigemKursverbucht		= "Der Teilnehmer {0} ist in dem Zielkurs in einem der zukünfitgen Termine verbucht - das Umbuchen ist daher nicht möglich";
		static string TLS_KeineEintraegeinTeilnehmerliste		= "Es sind keine Einträge in der Teilnehmerliste";
		static string TLS_ZielkursauswaehlenfuerWartelistenbuchung	= "Bitte wählen Sie den Zielkurs für die Wartelistenbuchung aus";
		static string TLS_KeineKursauswahlinUmbuchungsmaskeFehler	= "FEHLER: Sie haben keine Kursauswahl in der Umbuchungsmaske getroffen.";
		static string TLS_QuellundZielkursidentisch				= "Der Quell- und der Zielkurs sind identisch. Dies ist nicht erlaubt";
		/// <summary>
		/// The text itself maps the answer: yes saves the standard workspace, no saves another one.
		/// Wherever the answer is evaluated, it has to follow this mapping.
		/// </summary>
		static string TLS_WelchenWorkspacespeichern				= "Welchen Workspace möchten Sie speichern? Standard = ja, Anderes = nein";
		static string TLS_AktionnichtfuerTarif					= "Die Aktion kann für diese Art von Tarif nicht durchgeführt werden!";
		/// <summary>
		/// This text, the next one, TLS_FehlerStorno and TLS_Anmeldebestaetigungsformular each end
		/// with the required form's name in parentheses, as literal text.
		/// </summary>
		static string TLS_FehlerAnmeldebestaetigungsformular	= "Diese Funktion steht nur zur Verfügung, wenn ein geeignetes Formular hinterlegt ist. (Anmeldebestaetigungsformular)";
		static string TLS_FehlerAutoAnschreibenPDFAnhang		= "Diese Funktion steht nur zur Verfügung, wenn ein geeignetes Formular hinterlegt ist. (AutoAnschreibenPDFAnhang)";
		static string TLS_Datenanzeigerverrutscht				= "Bitte wählen Sie nochmals den Kurs aus. Der Datenzeiger scheint verrutscht zu sein.";
		static string TLS_KeinegebuchtenPersonengefunden		= "Es wurden keine gebuchten Personen gefunden, die eine Bestätigung erhalten könnten";
		static string TLS_Anhaengehinzufuegen					= "Möchten Sie Anhänge hinzufügen?";
		static string TLS_FehlerStorno							= "Diese Funktion steht nur zur Verfügung, wenn ein geeignetes Formular hinterlegt ist. (Stornobestätigung)";
		static string TLS_Systemnichtkonfiguriert				= "Das System ist derzeit nicht für die Funktionalität des Einlasskontrollsystems konfiguriert.";
		static string TLS_Vertragabgelaufen						= "Dieser Vertrag ist abgelaufen und kann nicht für eine Kartenaufladung genutzt werden";
		static string TLS_Finanzdatenwerdenaufbereitet			= "Finanzdaten werden aufbereitet";
		static string TLS_Ticketserzeugen						= "Tickets erzeugen";
		static string TLS_Vertragsverwaltungwirdgeladen			= "Vertragsverwaltung wird geladen - \r\nTarif- und Mitgliedschaftsdaten werden aufbereitet";
		static string TLS_Kartewirdvirtualisiert				= "Karte wird virtualisiert";
		static string TLS_Teilnehmerlistenladen					= "Teilnehmerlisten laden.";
		static string TLS_Verarbeitet							= "Verarbeitet: ";
		static string TLS_Spreadsheetmodulwirdgeladen			= "Spreadsheet Modul wird geladen";
		/// <summary>
		/// Same text as TLS_Umfragedatenwerdenaufbereitet.
		/// </summary>
		static string TLS_Umfragedatenwerdenaufbreitet			= "Umfragedaten werden aufbereitet - Bitte einen kleinen Augenblick Geduld";
		static string TLS_Planungsmodulladen					= "Planungsmodul laden";
		static string TLS_LadenderToDoListe						= "Laden der To Do Liste";
		/// <summary>
		/// Same text as TLS_Rechnungsempfaengerauswaehlen. The "|" is a literal character inside
		/// the text.
		/// </summary>
		static string TLS_Raechnungsempfaengerauswaehlen		= "Bitte wählen Sie den Rechnungsempfänger | Besteller aus";
		static string TLS_Teilnehmerauswaehlen					= "Bitte wählen Sie den neuen Teilnehmer aus";
		static string TLS_EingeschraenkteRechte					= "Sie haben eingeschränkte Rechte und dürfen diese Funktion nicht nutzen";
		/// <summary>
		/// One placeholder naming whose tickets were already printed, followed by a question
		/// whether to void the old tickets and create new ones.
		/// </summary>
		static string TLS_Ticketsschongedruckt					= "Diese Tickets für {0}  wurden schon gedruckt. Möchten Sie die alten Tickets entwerten und neue Tickets erzeugen?";
		static string TLS_FunktionnichtfuerVertragsart 			= "Diese Funktion steht bei dieser Vertragsart nicht zur Verfügung";
		static string TLS_KeineDatumsauswahlgetroffen 			= "Sie haben keine Datumsauswahl getroffen. Die Funktion wird abgebrochen";
		static string TLS_Teilnehmerlistendrucken				= "Möchten Sie jetzt Teilnehmerlisten für alle gefilterten Kurse drucken?";
		static string TLS_ZertifikatModulladen					= "Bestätigung | Zertifikat Modul laden";
		static string TLS_Kursauswaehlen						= "Bitte wählen Sie erst einen Kurs aus";
		static string TLS_Fragebogenjetztanlegen				= "Möchten Sie den Fragebogen jetzt anlegen?";
		static string TLS_KeineInformationenvorliegend			= "Es liegen keine Informationen vor";
		static string TLS_HauptverantwortlichenBestellerbenennen = "Sie müssen einen Hauptverantwortlichen Besteller dieses Vorgangs benennen";
		static string TLS_InternerFehler						= "Es ist kein Kurs definiert - interner Fehler";
		static string TLS_Funktiondeaktiviert					= "Diese Funktion ist in Ihrem System derzeit deaktiviert";
		static string TLS_AbgelaufeneVertraege					= "abgelaufene Verträge können nicht bearbeitet werden.";
		/// <summary>
		/// Same prefix form as TLS_Verarbeitet, ending in a colon and a space, here for
		/// appointments being written.
		/// </summary>
		static string TLS_Terminegeschrieben					= "Termine werden geschrieben: ";
		static string TLS_EintragausAdressbuchwaehlen			= "Bitte wählen sie erst einen Eintrag aus dem Adressbuch";
		static string TLS_Geraetnichtangeschlossenpruefen		= "Bitte überprüfen Sie, ob ein Gerät angeschlossen ist.";
		static string TLS_GutscheinmodulvorNutzungkonfigurieren	= "Bitte konfigurieren Sie das Gutscheinmodul vor der Nutzung";
		static string TLS_KeinentsprechenderTarif				= "Es ist kein entsprechender Tarif vorhanden. Sie können dies unter Mitgliedschaften und Tarife nachholen";
		/// <summary>
		/// Two placeholders: {0} for the person and {1} for the course. For example, "A" and "K1 "
		/// give "Möchten Sie A als Nachholer in den Kurs: K1 buchen?", because the text after {1}
		/// starts directly with "buchen".
		/// </summary>
		static string TLS_AlsNachholerinKursbuchen				= "Möchten Sie {0} als Nachholer in den Kurs: {1}buchen?";
		static string TLS_Personbereitsgebucht					= "Die Person ist bereits im Kurs gebucht. Möchten Sie fortfahren, um ggf. weitere Termine zu belegen?";
		static string TLS_FunktionnichtzurVerfuegung			= "Diese Funktion steht für Sie derzeit nicht zur Verfügung.";
		/// <summary>
		/// Same two-placeholder form as the make-up booking question, here for booking someone as
		/// course leader or speaker.
		/// </summary>
		static string TLS_KursleiterReferentbuchen				= "Möchten Sie {0} als Kursleiter / Referent in den Kurs: {1}buchen?";
		static string TLS_KursausListeladen						= "Bitte laden sie erst einen Kurs aus der Liste";
		static string TLS_Datenwerdenaufbereitet				= "Daten werden aufbereitet";
		static string TLS_TarifbasierteKartendruckevorgesehen	= "Derzeit sind nur Tarif basierte Kartendrucke vorgesehen.";
		static string TLS_KeinGutscheinmitCode					= "Dies ist kein Gutschein mit Gutscheincode.";
		/// <summary>
		/// Same text as TLS_Operationabgebrochen.
		/// </summary>
		static string TLS_KeinFragebogenangelegtoderkonfiguriert= "Entweder wurde noch kein Fragebogen angelegt oder es ist keiner konfiguriert. Die Operation wird abgebrochen!";
		static string TLS_FunktionstehtnichtzurVerfuegung		= "Diese Funktion steht Ihnen nicht zur Verfügung.";
		/// <summary>
		/// This and the next three fields end with the same suffix, stating that the precheck is
		/// aborted and nothing is created. TLS_ErstPersonwaehlen, TLS_Rechnungbereitserzeugt2,
		/// TLS_Webanmeldungen2 and TLS_UmbuchenFehler hold the same messages without that suffix.
		/// </summary>
		static string TLS_ErstPersonwaehlenzumUmbuchen			= "Bitte wählen Sie erst eine Person, die Sie umbuchen möchten - Der Precheck wird abgerochen. Es erfolgt KEINE Erstellung!";
		static string TLS_Rechnungwurdebereitserzeugt			= "Zu diesem Eintrag wurde bereits eine Rechnung erzeugt.  - Der Precheck wird abgerochen. Es erfolgt KEINE Erstellung!";
		static string TLS_VorgemerkteWebanmeldungenFehler		= "Vorgemerkte Webanmeldungen können in diesem Kontext nicht bearbeitet werden  - Der Precheck wird abgerochen. Es erfolgt KEINE Erstellung!";
		static string TLS_KursleiterAssistentverwalten			= "Kursleiter oder Assistenten verwalten Sie bitte in der Planung des Kurses. Ein Umbuchen ist hier nicht möglich  - Der Precheck wird abgerochen. Es erfolgt KEINE Erstellung!";
		static string TLS_ErstPersonwaehlen						= "Bitte wählen Sie erst eine Person, die Sie umbuchen möchten";
		static string TLS_Rechnungbereitserzeugt2				= "Zu diesem Eintrag wurde bereits eine Rechnung erzeugt.";
		static string TLS_Webanmeldungen2						= "Vorgemerkte Webanmeldungen können in diesem Kontext nicht bearbeitet werden";
		static string TLS_UmbuchenFehler						= "Kursleiter oder Assistenten verwalten Sie bitte in der Planung des Kurses. Ein Umbuchen ist hier nicht möglich";
		/// <summary>
		/// Asks whether to create the invoice batch for a person booked both as course leader and
		/// as participant. The text notes that this does not affect the entry of points.
		/// </summary>
		static string TLS_Persondoppeltgebucht					= "Die ausgewählte Person ist sowohl als Kursleiter, als auch mit dem Teilnehmerstatus gebucht. Möchten Sie die Erzeugung des Rechnungsstapels ausführen? Dies beeinflußt nicht die Eintragung von Punkten";
		static string TLS_Anmeldebestaetigungsformular			= "Diese Funktion steht nur zur Verfügung, wenn ein geeignetes Formular hinterlegt ist. (Anmeldebestaetigungsformular)";
		static string TLS_Mischversandnichterlaubt				= "Der Mischversand von Anmeldungen und Wartelisten Einträgen ist nicht erlaubt. \r\nBitte treffen Sie Ihre Auswahl ausschließlich auf dieser Grundlage";
		static string TLS_Funktionnichtaktiviert				= "Diese Funktion ist bei Ihnen nicht aktiviert!";
		static string TLS_TeilnehmerzukuenftigverbuchtFehler	= "Der Teilnehmer ist in diesem Kurs in einem der zukünftigen Termine verbucht - das Umbuchen ist daher nicht möglich";
		static string TLS_UmbuchenFehler2						= "Der Teilnehmer ist in diesem Kurs schon gebucht - das Umbuchen ist daher nicht möglich";
		static string TLS_Kursnochmalswaehlen2					= "Bitte wählen Sie nochmals den Kurs aus. Der Datenzeiger scheint verrutscht zu sein.";
		static string TLS_Umbuchennichtmoeglich3				= "Es gibt derzeit keinen vergleichbaren Kurs im Angebot. Ein Umbuchen ist daher nicht möglich. Wenn der Teilnehmer an einem anderen Kurs teilnehmen möchte stornieren Sie diese Buchung und führen Sie anschließend eine neue Buchung durch.";
		static string TLS_AdminRechtebenoetigt					= "Sie benötigen Admin Rechte";
		static string TLS_Nichtmoeglich							= "Nicht möglich -> Kursbuchung in der Teilnehmerliste!";
		static string TLS_Rechnunngslegungrueckabwickeln		= "Möchten Sie die Rechnungslegung für den ausgewählten Kurs rückabwickeln?";
		/// <summary>
		/// Three placeholders: the tariff first, then two course values joined by " - ", following
		/// the course form used in the other texts.
		/// </summary>
		static string TLS_Tarifverknuepfen						= "Möchten Sie den Tarif: {0} wirklich mit dem Kurs: {1} - {2} verknüpfen?";
		static string TLS_NichtalleKursterminegeblockt			= "Bei dieser Kursbuchung wurden nicht alle Kurstermine für den Teilnehmer geblockt - soll dies nachgetragen werden";
		/// <summary>
		/// Prefix ending in a colon and a space, ready for a course name appended after it.
		/// </summary>
		static string TLS_Kurs									= "Kurs: ";
		static string TLS_Funktionnichtverfuegbar				= "Diese Funktion steht in diesem Kontext nicht zur Verfügung. Es wurde kein gebuchter Eintrag ausgewählt";
		static string TLS_StornierteTeilnehmerinListe			= "Möchten Sie auch stornierte Teilnehmer in die Liste aufnehmen?";
		static string TLS_Editorladen							= "Editor laden";
		/// <summary>
		/// These four step captions share the prefix "Vorbereitung Kurse-Mailversand: ". Each ends
		/// with three dots and a trailing space, so appended progress text follows after the space.
		/// </summary>
		static string TLS_ZuordnungBuchungenjeKurs				= "Vorbereitung Kurse-Mailversand: Zuordnung Buchungen je Kurs... ";
		static string TLS_LadeausgewaehlteBuchungen				= "Vorbereitung Kurse-Mailversand: Lade ausgewählte Buchungen... ";
		static string TLS_FuegeReferenzenhinzu					= "Vorbereitung Kurse-Mailversand: Füge Referenzen hinzu... ";
		static string TLS_FormularDaten							= "Vorbereitung Kurse-Mailversand: Generiere und lade Formular-Daten... ";
		static string TLS_Editorwirdvorbereitet					= "Editor wird vorbereitet...";
		static string TLS_KeineMailEmpfaengergefunden			= "Keine Mail-Empfänger gefunden in der aktuellen Kursauwahl.";
		static string TLS_EingeschraenkteRechte2				= "Sie haben eingeschränkte Rechte und dürfen diese Funktion nicht nutzen";
		static string TLS_Kursnochmalwaehlen					= "Bitte wählen Sie nochmals den Kurs aus. Der Datenzeiger scheint verrutscht zu sein.";
		static string TLS_EinigeTeilnehmerwaehlen				= "Bitte wählen Sie einige Teilnehmer des Kurs aus.";
		static string TLS_FuerEmailgueltigeTeilnehmerwaehlen	= "Bitte wählen Sie einige für die E-Mail-Auswahl gültige Teilnehmer des Kurs aus.";
		static string TLS_MischversandvonAnmeldungennichterlaubt= "Der Mischversand von Anmeldungen und Wartelisten Einträgen ist nicht erlaubt. \r\nBitte treffen Sie Ihre Auswahl ausschließlich auf dieser Grundlage";
		/// <summary>
		/// Asks whether to book the person into every selected course at once.
		/// TLS_MehrfachbuchungenFehler, by contrast, says multiple bookings are possible only
		/// through a dedicated function.
		/// </summary>
		static string TLS_AusgewahlteKurseBuchen				= "Möchten Sie die Person jetzt in alle ausgewählten Kurse buchen?";
		static string TLS_Ansichtspeichern						= "Aktuelle Ansicht speichern";
		/// <summary>
		/// Asks about resetting the final settlement of all contracts of the course. The last field
		/// asks about the opposite step: recording the final settlement for the selected contracts.
		/// </summary>
		static string TLS_Abrechnungsstatuszuruecksetzen		= "Möchten Sie die Endabrechnung aller Verträge dieses Kurses zurücksetzen?";
		/// <summary>
		/// Asks before deleting a contract's questionnaire. There is no placeholder, so the
		/// question does not name the contract.
		/// </summary>
		static string TLS_Fragebogenloeschen					= "Möchten Sie den Fragebogen dieses Vertrages wirklich löschen?";
		static string TLS_Endabrechnungfesthalten				= "Möchten Sie die Endabrechnung für die ausgewählten Verträge festhalten?";
	}
}
