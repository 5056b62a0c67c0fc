#pragma warning disable CA1416 // Plattformkompatibilität überprüfen


namespace MITETOR.Booking {
    public partial class BookingFormShoppingBasket : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// These fields are static but not readonly, so all instances of the control share one copy
        /// of each text, and any code in the class can reassign it at runtime.
        /// </summary>
        private static string TLS_Teilnehmernichtgeprueft = "Mindestens ein Teilnehmer wurde noch nicht geprüft, bitte bearbeiten Sie zuerst den TAB 'Doublettencheck Teilnehmer', bevor sie eine Buchung abschließen.";
        private static string TLS_UpdatederKursdaten = "Update der Kursdaten, Statusupdates und Teilnehmerverträge...";
        private static string TLS_KeineBestelldaten = "Diese Bestellung enthält keine Bestelldaten. Der Vorgang wird abgebrochen.";
        private static string TLS_Bestellungwirdverarbeitet = "Diese Bestellung wird gerade verarbeitet.";
        private static string TLS_Produktwaehlen = "Bitte wählen Sie erst ein Produkt!";
        private static string TLS_Tarifhinterlegen = "Sie müssen einen Standard Tarif in den Programmeinstellungen hinterlegen, um diese Buchung vorzunehmen.";
        private static string TLS_ZueinerBuchungzusammenfassen = "Alle Produkte und Abos aus dieser Bestellung werden zu einer Buchung zusammengefasst.";
        private static string TLS_Doubletteauswaehlen = "Bitte wählen Sie die Doublette aus!";
        private static string TLS_Kontaktneuanlegen = "Möchten Sie den Kontakt neu anlegen?";
        private static string TLS_Datensatzbereitsbekannt = "Dieser Datensatz ist bereits bekannt und muss nicht verarbeitet werden.";
        private static string TLS_BitteKurswaehlen = "Bitte wählen Sie erst einen Kurs";
        /// <summary>
        /// This text and the next end with a question, unlike the plain notices above them.
        /// </summary>
        private static string TLS_Moduleverlangt = "Zu diesem Kurs werden Vorgänger Module verlangt. Der Kunde scheint Neukunde zu sein oder hat an anderen, nicht verknüpften Angeboten teilgenommen. Möchten Sie dennoch buchen?";
        private static string TLS_Pruefungnichtbestanden = "Der Teilnehmer hat beim Vorgängermodul die Prüfung nicht abgelegt oder geschafft. Möchten Sie dennoch buchen?";
        /// <summary>
        /// These last two texts are also questions, expecting a yes or no answer.
        /// </summary>
        private static string TLS_Anhaengehinzufuegen = "Möchten Sie Anhänge hinzufügen?";
        private static string TLS_Sent_ConfirmationMail = "Möchten Sie eine Bestätigungsemail versenden?";
    }
}
