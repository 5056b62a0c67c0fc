/*
 * Holds the German user-interface texts of the booking control as static string fields, along with
 * a small enum of drag sources. The rest of the partial class reads these fields when it builds
 * captions, progress labels and message prompts. The fields are static and not readonly, so
 * reassigning one changes the text for every instance of the control.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using MITETOR;
using MITETOR.classes;
using K3Daten;
using K3Excel;
using KursOrganizer;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace MITETOR.Booking
{
    public partial class BookingFormWebKontaktForm : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {
        /// <summary>
        /// Starts with a dash separator, so it is appended to another caption rather than shown on
        /// its own.
        /// </summary>
        private static string TLS_Datenaufbereitung = " - Datenaufbereitung";

        private static string TLS_Stammdatenmodulwirdgeladen = "Stammdatenmodul wird geladen";

        private static string TLS_Editorladen = "Editor laden...";

        private static string TLS_Ticketserzeugen = "Tickets erzeugen";

        /// <summary>
        /// Ends with a colon and a space so a target name can be concatenated directly after it.
        /// </summary>
        private static string TLS_Ticketserzeugenfuer = "Tickets erzeugen für: ";

        private static string TLS_Kursistvoll = "Der Kurs ist voll und darf nicht überbucht werden. Interessentenstatus und Wartelistenstatus ist erlaubt. Sollten Sie eine Person aus dem Kurs ausgebucht haben, ist diese Mitteilung nur wichtig, falls noch Personen in der Warteliste sind.";

        private static string TLS_Kurszumsplittenhinterlegt = "Im Aufgabencontainer in der Kursplanung ist der Kurs zum Splitten hinterlegt, weil die max Teilnehmerzahl erreicht ist. Bitte nutzen Sie den Interessenten- oder Wartelistenstatus. Wenn Sie eine Person aus dem Kurs ausgebucht haben entsteht kein weiterer Eintrag";

        private static string TLS_Personnichtaufzufinden = "Die Person ist nicht mehr aufzufinden!";

        private static string TLS_Funktionnichtverfuegbar = "obsolet - diese Funktion steht hier nicht mehr zur Verfügung";

        private static string TLS_Produktnochaktuell = "Dieses Produkt ist noch aktuell";

        private static string TLS_Vertragbesteht = "Es besteht ein aktueller Vertrag - möchten Sie einen zweiten buchen?";

        /// <summary>
        /// Composite format string that needs three arguments for string.Format, filling the
        /// account, bank code and holder lines in that order. Passing fewer than three throws a
        /// FormatException. The \r\n sequences put each value on its own line.
        /// </summary>
        private static string TLS_Kontozahlungmoeglich = "Es ist eine Kontozahlung möglich. Möchten Sie folgende Daten für die Buchung verwenden:\r\n KTO: {0} \r\nBLZ: {1} \r\nInhaber: \'{2}\'";

        private static string TLS_Wirdnichtunterstuezt = "Wird derzeit nicht unterstützt";

        private static string TLS_TeilnehmerhatkeineAdresse = "Dieser Teilnehmer hat keine eMail Adresse, deshalb steht diese Funktion nicht zur Verfügung";

        /// <summary>
        /// The \r\n breaks split the text into three lines, so a message box shows the problem, the
        /// workaround and the escalation hint separately.
        /// </summary>
        private static string TLS_ProblembeiDatenaktualisierung = "Es gibt ein Problem bei der Aktualisierung der Daten. \r\nBitte beheben Sie das Problem indem Sie einen Kurs laden und anschließend die Person nochmals auswählen. \r\nSollte dieser Fehler häufiger vorkommen: Kontaktieren Sie den Support und melden Sie ihm bitte eine UnitOfWork Exception in der Buchungsmaske";

        private static string TLS_KeineAnmeldunggefunden = "Es wurden keine Anmeldung gefunden. Wahrscheinlich hat der Eintrag den Status: Kursleiter, Warteliste oder Interessent";

        private static string TLS_Dokumentschonerzeugt = "Das Dokument wurde schon erzeugt. Möchten Sie ein neues anlegen?";

        private static string TLS_KeineDatengefunden = "Es wurden keine Daten gefunden.";

        private static string TLS_Produktladen = "Die Rechnung beruht auf einem Mitgliedschafts- oder Tarif Produkt. Möchten Sie dieses laden?";

        private static string TLS_EingeschraenkteRechte = "Sie haben eingeschränkte Rechte und dürfen diese Funktion nicht nutzen";

        private static string TLS_GeeignetesFormularhinterlegen = "Diese Funktion steht nur zur Verfügung, wenn ein geeignetes Formular hinterlegt ist. (Anmeldebestaetigungsformular)";

        private static string TLS_Bestellerauswaehlen = "Bitte wählen Sie den Besteller aus";

        /// <summary>
        /// The two values distinguish whether a drag operation began in the participant list or the
        /// course list. Without an access modifier, this nested enum is private to the class.
        /// </summary>
        enum dragNDropFrom { TNListe, KursListe }
    }
}
