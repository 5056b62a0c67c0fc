/*
 * Lists cancellation requests from the web database whose participant tariffs still have to be
 * cancelled in the local database, and lets the user cancel selected ones.
 * ladeStornoAnfragenInGrid opens one session per database and collects the tariff ids of
 * unprocessed requests. It loads the matching local tariffs into the grid and copies each
 * request's timestamp onto its tariff. stornieren passes each selected row to
 * deletePersonFromKurs, which asks for confirmation, may show the storno and reason dialogs,
 * closes the tariff, deletes the remaining appointments and refreshes the course data; a request
 * is flagged as processed only when that run reaches its end. The static Stornierungsprovider
 * values and the deleteFinished flag carry state between these steps, so the order of the calls
 * matters.
 */
namespace MITETOR.Booking
{
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors;
    using DevExpress.XtraSplashScreen;
    using MITETOR.classes;
    using MITETOR.helperForms;
    using static MITETOR.Word.documentsProcessorInterchange;
    using K3Daten;
    using KursOrganizer;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.Xpo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;

    /// <summary>
    /// ladeStornoAnfragenInGrid has to run before stornieren or the header reload button is used,
    /// because both read stornoAnfragen and the sessions it creates, and stornoAnfragen is null
    /// until then.
    /// </summary>
    public class StornoAnfragen : DevExpress.XtraEditors.XtraUserControl
    {
        IContainer components = null;
        System.Collections.Generic.List<tblKursTimeline> xpTLDates = new System.Collections.Generic.List<tblKursTimeline>();
        /// <summary>
        /// Static German UI texts for the message boxes and dialogs; texts with {0}-style
        /// placeholders are filled through string.Format, as with TLS_Wirklichloeschen and
        /// TLS_Kursbuchungannuliert.
        /// </summary>
        static string TLS_WARTELISTENPLÄTZE_LiegenVor = "Es liegen Wartelisteneinträge zu diesem Kurs vor. Bitte bearbeiten Sie diese. Die Kursnummer wurde in den Zwischenspeicher übertragen";
        static string TLS_Stammdatenmodulwirdgeladen = "Stammdatenmodul wird geladen";
        static string TLS_Annulierungdurchfuehren = "Anullierung durchführen...";
        static string TLS_Datenwerdenueberarbeitet = "Daten werden überarbeitet";
        static string TLS_Kursdatenaufbereiten = "Kursdaten aufbereiten";
        static string TLS_Kursnochmalswaehlen = "Bitte wählen Sie nochmals den Kurs aus der Liste. Der Datenzeiger scheint verrutscht zu sein.";
        static string TLS_Kursdarfnichtueberbuchtsein = "Der Kurs ist voll und darf nicht überbucht werden. Interessentenstatus und Wartelistenstatus ist erlaubt. Sollten Sie eine Person aus dem Kurs ausgebucht haben, ist diese Mitteilung nur wichtig, falls noch Personen in der Warteliste sind.";
        static string TLS_MaxTeilnehmerZahlerreicht = "Im Aufgabencontainer in der Kursplanung ist der Kurs zum Splitten hinterlegt, weil die max Teilnehmerzahl erreicht ist. Bitte nutzen Sie den Interessenten- oder Wartelistenstatus. Wenn Sie eine Person aus dem Kurs ausgebucht haben entsteht kein weiterer Eintrag";
        static string TLS_GeschlossenerKurs = "Dieser Kurs ist nicht bebuchbar! Dies ist ein geschlossener Kurs";
        static string TLS_VorgaengerModuleverlangt = "Zu diesem Kurs werden Vorgänger Module verlangt. Der Kunde scheint Neukunde zu sein oder hat an anderen, nicht verknüpften Angeboten teilgenommen. Möchten Sie dennoch buchen?";
        static string TLS_Pruefungnichterfuellt = "Der Teilnehmer hat beim Vorgängermodul die Prüfung nicht abgelegt oder geschafft. Möchten Sie dennoch buchen?";
        static string TLS_Personnichtaufzufinden = "Die Person ist nicht mehr aufzufinden!";
        static string TLS_Kurswaehlen = "Bitte wählen Sie erst einen Kurs";
        static string TLS_GenaueinenDatensatzwaehlen = "Bitte treffen Sie eine Auswahl bei der genau ein Datensatz ausgewählt ist.";
        static string TLS_PersonoderKurswaehlen = "Bitte wählen Sie erst eine Person (oder einen Kurs aus)";
        static string TLS_Personloeschen = "Bitte wählen Sie erst eine Person, die aus dem Kurs gelöscht werden soll";
        static string TLS_LoeschenFehler = "Kursleiter, Assistenten oder vorgemerkte Webanmeldungen können nicht gelöscht werden";
        static string TLS_Wirklichloeschen = "Möchten Sie: {0}, {1} wirklich aus dem Kurs löschen?";
        static string TLS_Buchungschonstorniert = "Bitte beachten Sie das die Buchung jetzt schon in der Vertragsübersicht als Storniert angezeigt wird.\r\nDie restlichen Termine, die sich evtl. bis zum ausgewählten letzten Kurstermin ergeben, sind aber weiterhin vorhanden";
        static string TLS_NurTermineloeschen = "Bitte beachten Sie, dass nur die Termine gelöscht werden. Ein Vertrag liegt nicht vor.";
        static string TLS_NurKursdatenloeschen = "Bitte beachten Sie, dass nur die Kursdaten gelöscht werden. Dies hat keine Auswirkungen auf den genutzen Verrechnungsvertrag. Dieser muss ggf. in der Vertragsverwaltung bearbeitet werden.";
        static string TLS_Stornierungliegtbereitsvor = "Bitte beachten Sie, dass nur die Kursdaten gelöscht werden. Eine Stornierung liegt bereits vor oder der Kurs ist abgelaufen. Rechnungsdaten werden nicht berührt.";
        static string TLS_Stornierunabgebrochen = "Die Stornierung wurde abgebrochen";
        static string TLS_Bestaetigungversenden = "Möchten Sie jetzt eine Stornierungs- oder Absagebestätigung versenden?";
        static string TLS_UEsgutschreiben = "Möchten Sie die UEs wieder gut schreiben?";
        static string TLS_Teilnehmervorhanden = "Es sind mögliche Teilnehmer auf der Warteliste vorhanden. \r\nMöchten Sie den ersten möglichen Nachrücker ({0}, {1}) auswählen, um diesen in den Kurs zu buchen oder anzuschreiben.";
        static string TLS_Kursbuchungannuliert = "{0} Kursbuchung annuliert. {1} {2}";
        static string TLS_Kuendigungsgrund = "Kündigungsgrund";
        static string TLS_Statusupdatedurchfuehren = "Listen neu laden und Status Updates durchführen";
        static string TLS_KeineKursauswahlinUmbuchungsmaske = "FEHLER: Sie haben keine Kursauswahl in der Umbuchungsmaske getroffen.";
        static string TLS_KurstagimaltenKurswaehlen = "Bitte wählen Sie den letzten Kurstag im alten Kurs";
        static string TLS_ErstenKurstagwaehlen = "Bitte wählen Sie den ersten Kurstag im neuen Kurs";
        static string TLS_Vertragwaehlen = "Vertrag wählen (mehrere identische Verknüpfungen)";
        static string TLS_Funktionistobsolet = "Diese Funktion ist obsolet - bitte nutzen Sie Vertragsverwaltung oder die Stornierung in der Teilnehmerliste";
        static string TLS_ErsteAuswahltreffen = "Bitte treffen Sie erste eine Auswahl.";
        static string TLS_Auswahltreffen = "Bitte treffen Sie eine Auswahl aus der Teilnehmerliste";
        static string TLS_VorgemerkteWebanmeldungen = "Vorgemerkte Webanmeldungen können in diesem Kontext nicht bearbeitet werden";
        static string TLS_Personwaehlen = "Bitte wählen Sie erst eine Person, die Sie umbuchen möchten";
        static string TLS_InKursplanungverwalten = "Kursleiter, Assistenten und vorgemerkte Webanmeldungen verwalten Sie bitte in der Planung des Kurses, bzw. führen das Einlesen der Webamneldung durch. Ein Umbuchen ist hier nicht möglich";
        static string TLS_KeinKursdefiniert = "Es ist kein Kurs definiert - interner Fehler";
        static string TLS_LaufendeKurseanzeigen = "Möchten Sie auch laufende Kurse anzeigen lassen?";
        static string TLS_KeinvergleichbarerKursimAngebot = "Es gibt derzeit keinen vergleichbaren Kurs im Angebot. Ein Umbuchen ist daher nicht möglich. Wenn der Teilnehmer an einem anderen Kurs teilnehmen möchte stornieren Sie diese Buchung und führen Sie anschließend eine neue Buchung durch.";
        static string TLS_TeilnehmerinzukuenftigemTerminverbucht = "Der Teilnehmer ist in diesem Kurs in einem der zukünftigen Termine verbucht - das Umbuchen ist daher nicht möglich";
        static string TLS_TeilnehmerschongebuchtindiesemKurs = "Der Teilnehmer ist in diesem Kurs schon gebucht - das Umbuchen ist daher nicht möglich";
        static string TLS_TeilnehmerhatkeineMailAdresse = "Dieser Teilnehmer hat keine eMail Adresse, deshalb steht diese Funktion nicht zur Verfügung";
        static string TLS_AuswahltreffenMitgliedschaft = "Bitte treffen Sie erst eine Auswahl der Mitgliedschaft";
        static string TLS_Kursnochmalsauswaehlen = "Bitte wählen Sie nochmals den Kurs aus. Der Datenzeiger scheint verrutscht zu sein.";
        static string TLS_Umbuchennichtmoeglich = "Kursleiter oder Assistenten verwalten Sie bitte in der Planung des Kurses. Ein Umbuchen ist hier nicht möglich";
        static string TLS_Webanmeldungenzuerstverarbeiten = "Bitte verarbeiten Sie erst die Webanmeldungen. Anschließend können Sie die Umbuchung vornehmen.";
        static string TLS_Wirklichumbuchen = "Möchten Sie wirklich: {0} in einen anderen Kurs umbuchen? Evtl. Anderskosten werden nicht berücksichtigt";
        static string TLS_Kursistausgelaufen = "Dieser Kurs ist ausgelaufen. Das Umbuchen ist eigentlich nicht möglich. Möchten Sie dennoch das umbuchen versuchen?";
        static string TLS_Umbuchungwirdvorgenommen = "Umbuchung wird vorgenommen";
        static string TLS_Datenfreigeben = "Möchten Sie die Daten zur späteren Rechnungslegung freigeben?";
        static string TLS_Kurshistorieueberpruefen = "Bitte überprüfen Sie die Kurshistorie - es wurden keine neuen Termine (0) angelegt.";
        static string TLS_Erinnerungsvertraganlegen = "Möchten Sie einen Erinnerungsvertrag für diese Buchung anlegen?";
        static string TLS_Operationabgebrochen = "Entweder wurde noch kein Fragebogen angelegt oder es ist keiner konfiguriert. Die Operation wird abgebrochen!";
        static string TLS_Erinnerungsvertragangelegt = "Es wird ein Erinnerungsvertrag angelegt.";
        static string TLS_Umbuchenhatfunktioniert = "Das umbuchen hat funktioniert. Bitte aktualisieren Sie ggf. Ihre Maske{0}Dokumentation der Anpassungen:{1}{2}";
        static string TLS_BuchungistkeineKursbuchung = "Diese Buchung ist keine Kursbuchung";
        static string TLS_Vertragreaktivieren = "Möchten Sie wirklich den Vertag: {0} - von : {1} reaktivieren?";
        static string TLS_ZukuenftigeTerminereaktivieren = "Möchten Sie nur zukünftige Termine, inkl. heute reaktivieren?";
        static string TLS_Rechnungslegungspaeterdurchfuehren = "Möchten Sie die Rechnungslegung später durchführen?";
        static string TLS_NachladenarchivierteKurse = "Nachladen von archivierten Kursen";
        static string TLS_UpdateKursdatenStatusupdatesVertraege = "Update der Kursdaten, Statusupdates und Teilnehmerverträge...";
        static string TLS_AnAlle = "an Alle";
        static string TLS_AlleTeilnehmer = "alle Teilnehmer";
        static string TLS_Warteliste = "Warteliste";
        static string TLS_Interessenten = "Interessenten";
        static string TLS_TrainerundAssistenten = "Trainer und Assistenten";
        static string TLS_EmailEmpfaengerauswaehlen = "eMail Empfänger auswählen";
        static string TLS_Bestellerauswaehlen = "Bitte wählen Sie den Besteller aus";
        static string TLS_Rechnungsempfaengerauswaehlen = "Bitte wählen Sie den Rechnungsempfänger | Besteller aus";
        static string TLS_Personwaehlen2 = "Bitte wählen Sie erst eine Person.";
        static string TLS_ErstKurswaehlen = "Bitte wählen Sie erst einen Kurs.";
        static string TLS_PersonwaehlenundKonfigurationpruefen = "Bitte wählen Sie links eine Person und überprüfen Sie die Quickmenue Konfiguration";
        static string TLS_KursverfuegtnurueberVerrechnungstarife = "Der Kurs: {0} - {1} verfügt nur über Verrechnungstarife, aber keine direkte Kursbuchung. Dieser Vorgang ist derzeit nicht erlaubt. Bitte lösen Sie den Konflikt manuell vor der Buchung.";
        static string TLS_TeilnehmeristdoppeltinListeoderimKurs = "Der Teilnehmer: {0} ist doppelt in der Liste oder schon im Kurs vorhanden. Bitte lösen Sie diesen Konflikt vor der Buchung";
        static string TLS_Konfliktmanuelloesen = "Der Teilnehmer ist schon mindestens in einem Kurs, z.B. nämlich: {0} verbucht. Bitte lösen Sie den Konflikt manuell vor der Buchung";
        static string TLS_Buchungwirdabgbrochen = "Die Buchung wird abgebrochen, da nicht genügend Plätze im Kurs: {0} - {1} verfügbar sind. Bitte lösen Sie diesen Konflikt manuell vor der Buchung.";
        static string TLS_DarfFunktionnichtnutzen = "Sie haben eingeschränkte Rechte und dürfen diese Funktion nicht nutzen";
        static string TLS_Mischversandistnichterlaubt = "Der Mischversand von Anmeldebestätigungen und Wartelistenplatz Bestätigungen ist nicht erlaubt. \r\nBitte treffen Sie Ihre Auswahl ausschließlich auf dieser Grundlage";
        static string TLS_TeilnehmerschongebuchtinKurs = "Der Teilnehmer ist in diesem Kurs schon gebucht - das Umbuchen ist daher nicht möglich";
        static string TLS_Datensindungueltig = "Die Daten sind ungültig";
        static string TLS_Auswahl = "AUSWAHL";
        static string TLS_Webanmeldungen = "Webanmeldungen müssen vorher verarbeitet werden.";
        static string TLS_DatenAktualisierungProblem = " dGV - Main: Es gibt ein Problem bei der Aktualisierung der Daten. \r\nBitte beheben Sie das Problem indem Sie einen Kurs laden und anschließend die Person nochmals auswählen. \r\nSollte dieser Fehler häufiger vorkommen: Kontaktieren Sie den Support und melden Sie ihm bitte eine UnitOfWork Exception in der Buchungsmaske\r\n";
        static string TLS_Dokumentschonerzeugt = "Das Dokument wurde schon erzeugt. Möchten Sie ein neues anlegen?";
        static string TLS_KeinTarifoderMitglieschaftsprodukt = "Dies ist kein Tarif oder Mitgliedschaftsprodukt. Möchten Sie das entsprechende Kursprodukt laden?";
        static string TLS_KeineAnmedlunggefunden = "Es wurden keine Anmeldung gefunden. Wahrscheinlich hat der Eintrag den Status: Kursleiter, Warteliste oder Interessent";
        static string TLS_DokumentwurdeschonerzeugtNeuanlegen = "Das Dokument wurde schon erzeugt. Möchten Sie ein neues anlegen?";
        static string TLS_MehrfachbuchungenFehler = "Mehrfachbuchungen sind nur über die dafür vorgesehene Funktion möglich";
        static string TLS_BuchungabgebrochenKonflikt = "Die Buchung wird abgebrochen, da nicht genügend Plätze in diesem Kurs verfügbar sind. Bitte lösen Sie diesen Konflikt zu erst.";
        static string TLS_Kontozahlungmoeglich = "Es ist eine Kontozahlung möglich. Möchten Sie folgende Daten für die Buchung verwenden:\r\n KTO: {0}\r\nBLZ: {1}\r\nInhaber: '{2}'";
        static string TLS_Hauptverantwortlichenbenennen = "Sie müssen einen Hauptverantwortlichen Besteller dieses Vorgangs benennen";
        static string TLS_Verrechnungstarife2 = "Der Kurs: {0} - {1} verfügt nur über Verrechnungstarife, aber keine direkte Kursbuchung. Dieser Vorgang ist derzeit nicht erlaubt. Bitte lösen Sie den Konfikt manuell vor der Buchung.";
        static string TLS_Nochnichtimplementiert = "Noch nicht implementiert";
        static string TLS_TeilnehmerinzukuenftigemKursverbucht = "Der Teilnehmer {0} ist in dem Zielkurs in einem der zukünfitgen Termine verbucht - das Umbuchen ist daher nicht möglich";
        static string TLS_KeineEintraegeinTeilnehmerliste = "Es sind keine Einträge in der Teilnehmerliste";
        static string TLS_ZielkursauswaehlenfuerWartelistenbuchung = "Bitte wählen Sie den Zielkurs für die Wartelistenbuchung aus";
        static string TLS_KeineKursauswahlinUmbuchungsmaskeFehler = "FEHLER: Sie haben keine Kursauswahl in der Umbuchungsmaske getroffen.";
        static string TLS_QuellundZielkursidentisch = "Der Quell- und der Zielkurs sind identisch. Dies ist nicht erlaubt";
        static string TLS_WelchenWorkspacespeichern = "Welchen Workspace möchten Sie speichern? Standard = ja, Anderes = nein";
        static string TLS_AktionnichtfuerTarif = "Die Aktion kann für diese Art von Tarif nicht durchgeführt werden!";
        static string TLS_FehlerAnmeldebestaetigungsformular = "Diese Funktion steht nur zur Verfügung, wenn ein geeignetes Formular hinterlegt ist. (Anmeldebestaetigungsformular)";
        static string TLS_FehlerAutoAnschreibenPDFAnhang = "Diese Funktion steht nur zur Verfügung, wenn ein geeignetes Formular hinterlegt ist. (AutoAnschreibenPDFAnhang)";
        static string TLS_Datenanzeigerverrutscht = "Bitte wählen Sie nochmals den Kurs aus. Der Datenzeiger scheint verrutscht zu sein.";
        static string TLS_KeinegebuchtenPersonengefunden = "Es wurden keine gebuchten Personen gefunden, die eine Bestätigung erhalten könnten";
        static string TLS_Anhaengehinzufuegen = "Möchten Sie Anhänge hinzufügen?";
        static string TLS_FehlerStorno = "Diese Funktion steht nur zur Verfügung, wenn ein geeignetes Formular hinterlegt ist. (Stornobestätigung)";
        static string TLS_Systemnichtkonfiguriert = "Das System ist derzeit nicht für die Funktionalität des Einlasskontrollsystems konfiguriert.";
        static string TLS_Vertragabgelaufen = "Dieser Vertrag ist abgelaufen und kann nicht für eine Kartenaufladung genutzt werden";

        /// <summary>
        /// Cancellation requests read through the web session; ladeStornoAnfragenInGrid fills it,
        /// and stornieren searches it in memory to flag a request as processed.
        /// </summary>
        DevExpress.Xpo.XPCollection<tblParticipantCancellation> stornoAnfragen;
        /// <summary>
        /// Local tariffs whose ids appear among the unprocessed requests; this is the grid's data
        /// source, so the rows selected in stornieren are objects from this collection.
        /// </summary>
        DevExpress.Xpo.XPCollection<tblTarifeTeilnehmer> gefiltert;
        /// <summary>
        /// Web database session, replaced by a new one on every ladeStornoAnfragenInGrid call; the
        /// StornoAheadCourseStart column also queries request timestamps through it.
        /// </summary>
        public DevExpress.Xpo.Session session;
        /// <summary>
        /// Local database session in which tariffs are loaded, appointments are queried and
        /// deleted, and course entries are looked up during a cancellation.
        /// </summary>
        public DevExpress.Xpo.Session sessionLokal;
        CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;
        MITETOR.classes.Benutzerrechte Rechte = MITETOR.classes.Benutzerrechte.Instance();
        /// <summary>
        /// First course entry that getKursTimelineMainEntry sees; it is only set while still null,
        /// so later calls for other tariffs do not replace it.
        /// </summary>
        tblKursTimelineMainEntry lastSelectedMainTimeline = null;
        int lastSelectedFocusRowMainTimeline = 0;
        /// <summary>
        /// Tariff history of the participant, rebuilt at the end of each cancellation, with or
        /// without the last used price depending on TarifBuchungBuchungsmaskeAnzeigeLetzterPreis.
        /// </summary>
        List<BookingHistory> dtTarifeTeilnehmer = null;
        DateTime startDate = System.DateTime.Today;
        /// <summary>
        /// Tariff of the current cancellation, set by deletePersonFromKurs after its confirmation
        /// and optional date dialogs; the storno checks, the closing of the contract and the course
        /// unit refund all read it.
        /// </summary>
        tblTarifeTeilnehmer te = null;
        DateTime endDate = System.DateTime.Today;
        /// <summary>
        /// Timeline of the course of the last cancelled tariff; a copy of it is used to recalculate
        /// the course status.
        /// </summary>
        XPCollection<tblKursTimeline> xpSelectedTimeLine;
        /// <summary>
        /// Outcome of the last deletePersonFromKurs run: reset to false when the run starts and set
        /// to true only as its last step, so every early return leaves it false and stornieren
        /// keeps the request open.
        /// </summary>
        bool deleteFinished = false;
        /// <summary>
        /// Its count is taken before the refresh loop in deletePersonFromKurs and compared on each
        /// pass to decide when the loop stops.
        /// </summary>
        System.Collections.Generic.List<DataRepresentationParticipantslist> dtDistinctTeilnehmer = new System.Collections.Generic.List<DataRepresentationParticipantslist>();
        /// <summary>
        /// When true, deletePersonFromKurs also adjusts the course in the web portal after a
        /// cancellation; false by default.
        /// </summary>
        public bool UseWebShop { get; set; } = false;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private GridControl gridControl_StornoAnfragen;
        private GridView gridView_StornoAnfragen;
        private LayoutControlItem layoutControlItem1;
        DevExpress.Xpo.XPCollection xpCollection1;
        private GridColumn gridColumn1;
        private GridColumn colKursBezeichung;
        private GridColumn colKursnummer;
        private LayoutControlGroup layoutControlGroup1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem auswhlStornierenToolStripMenuItem;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem2;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private bool noTrackUpdate = true;

        public StornoAnfragen()
        {
            // Builds the grid, button, context menu and wait form; no data is loaded until
            // ladeStornoAnfragenInGrid is called.
            InitializeComponent();
        }

        public void ladeStornoAnfragenInGrid()
        {
            // Requests live in the web database and tariffs in the local one, so two sessions are
            // needed; each call creates fresh sessions and does not reuse objects loaded through
            // earlier ones.
            session = K3Daten.globaleWerte.Instance().WebConnect.GetNewSession();
            sessionLokal = K3Daten.globaleWerte.Instance().dbConnect.GetNewSession();

            stornoAnfragen = new DevExpress.Xpo.XPCollection<tblParticipantCancellation>(session);
            // Only unprocessed requests with a nonempty ParticipantRepguid count; their tariff ids
            // become an IN criterion, so requests for ids 17 and 42 load exactly the local tariffs
            // 17 and 42.
            var AllCancellationsToFilter = stornoAnfragen.Where(x => !x.IsProcessed && !string.IsNullOrEmpty(x.ParticipantRepguid)).Select(x => x.IDNMTeilnehmerTarife).ToList();
            var CriteriaForCanellations = new InOperator("AutoIDNMTeilnehmerTarife", AllCancellationsToFilter);
            gefiltert = new DevExpress.Xpo.XPCollection<tblTarifeTeilnehmer>(sessionLokal);
            gefiltert.Criteria = CriteriaForCanellations;

            // Enumerating gefiltert is what loads it with the criterion above.
            foreach (var item in gefiltert)
            {
                // If several unprocessed requests share a tariff id, the first one in the
                // collection supplies the cancellation date.
                var filteredCancellation = stornoAnfragen.Where(x => x.IsProcessed == false).Where(x => x.IDNMTeilnehmerTarife == item.AutoIDNMTeilnehmerTarife).FirstOrDefault();
                if (filteredCancellation != null)
                {
                    // The request timestamp becomes the tariff's DateToCancelTheContract, and the
                    // tariff is saved through the local session it was loaded from.
                    item.DateToCancelTheContract = filteredCancellation.TimeStamp;
                    item.Save();
                }
            }

            // Binds the freshly filtered collection, replacing whatever the grid showed before.
            gridControl_StornoAnfragen.DataSource = gefiltert;
        }

        private void auswhlStornierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu entry and the button below both start the same cancellation of the
            // selected rows.
            stornieren();
        }

        /// <summary>
        /// Storniert Buchungen anhand der Ausgewählten Zeilen
        /// </summary>
        public void stornieren()
        {
            // GetSelectedRows returns row handles; the view allows multi-select, so several
            // requests are handled in one run, one after another.
            int[] selectedRows = gridView_StornoAnfragen.GetSelectedRows();

            var list = new List<object>();

            foreach (var row in selectedRows)
            {
                list.Add(gridView_StornoAnfragen.GetRow(row));
            }

            var secondList = new List<tblTarifeTeilnehmer>();
            // Rows are cast with as, so each entry is the tariff object that is bound to that grid
            // row.
            secondList.AddRange(list.Select(x => x as tblTarifeTeilnehmer));

            foreach (var item in secondList)
            {
                // Each tariff goes through the full cancellation with its own dialogs; cancelling
                // a dialog for one tariff skips only that tariff, and the loop moves on to the
                // next.
                deletePersonFromKurs(item, item.RefToTeilnehmer, item.Kursnummer);

                // Only the first unprocessed request for this tariff is flagged; a second
                // unprocessed request for the same tariff stays open, so the tariff shows up again
                // on the next load.
                var linq = stornoAnfragen.Where(x => !x.IsProcessed && x.IDNMTeilnehmerTarife == item.AutoIDNMTeilnehmerTarife).FirstOrDefault();
                if (linq != null)
                {
                    // deleteFinished is true only if deletePersonFromKurs reached its end, so a
                    // refused confirmation or an aborted storno form leaves the request
                    // unprocessed.
                    if (deleteFinished)
                    {
                        linq.IsProcessed = true;
                        linq.Save();
                    }
                }
            }

            // The reload creates new sessions and collections; inside BeginUpdate/EndUpdate the
            // data source is set to null and back so the grid rebinds to the new collection and
            // repaints once, without the processed requests.
            ladeStornoAnfragenInGrid();
            gridControl_StornoAnfragen.BeginUpdate();
            gridControl_StornoAnfragen.DataSource = null;
            gridControl_StornoAnfragen.DataSource = gefiltert;
            gridControl_StornoAnfragen.RefreshDataSource();
            gridControl_StornoAnfragen.EndUpdate();
        }

        /// <summary>
        /// Aktualisiert ein Kurstimeline Hauptmobjekt
        /// </summary>
        tblKursTimelineMainEntry getKursTimelineMainEntry(bool update, tblTarifeTeilnehmer tarifeteilnehmer)
        {
            // The course entry comes from the tariff's GuidIDFromCourse reference; every call in
            // this file passes update as false, so only this lookup and the one-time caching in
            // lastSelectedMainTimeline take place.
            tblKursTimelineMainEntry kursTLMainEntry = tarifeteilnehmer.GuidIDFromCourse;
            if (kursTLMainEntry == null) return null;
            if (lastSelectedMainTimeline == null) lastSelectedMainTimeline = kursTLMainEntry;

            if (update)
            {
                // When update is set, the calculated fields are refreshed first, then the object
                // is reloaded through XpoDefault.Session, and then the cached timeline
                // dictionaries are updated, in that order.
                kursTLMainEntry.updateCalculatedFields();
                DevExpress.Xpo.XpoDefault.Session.Reload(kursTLMainEntry);
                K3Daten.Data.KursMaintimelineTempDataStorage.UpdateTimelineDataToDictionarys(kursTLMainEntry);
            }
            return kursTLMainEntry;
        }

        /// <summary>
        /// Nutzt man hauptsächlich bei falschen buchungen, um diese wieder aus dem kurs zu löschen.
        /// Löschung aus Buchungsmaske.
        /// </summary>
        void deletePersonFromKurs(tblTarifeTeilnehmer tarifeteilnehmer, tblTeilnehmer teilnehmer, string kursguid)
        {
            deleteFinished = false;

            // The confirmation shows the last name, then the first name; Cancel ends the run with
            // deleteFinished still false.
            if (XtraMessageBox.Show(this, string.Format(TLS_Wirklichloeschen, tarifeteilnehmer.RefToTeilnehmer.Nachname, tarifeteilnehmer.RefToTeilnehmer.Vorname), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // The query is only defined here; it is filtered and run after the storno decisions,
            // once KursTag is known.
            var tnkurseTeilnehmer = new DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer>(sessionLokal);
            var tn = teilnehmer.TNID;
            // Without a linked course entry there is nothing to cancel, so the run ends here
            // without changing any data.
            if (tarifeteilnehmer.GuidIDFromCourse == null) return;
            var selKurs = tarifeteilnehmer.GuidIDFromCourse.GuidKursID;
            IEnumerable<tblNMKurseTeilnehmer> linqTn = null;

            // KursTag is the first day from which appointments are removed; it stays today unless
            // the exit date dialog below picks another day.
            var KursTag = System.DateTime.Today;

            // Only courses with status ausgelaufen or ausgelaufenImmer ask for an exit date; the
            // dialog, opened in storno mode, also supplies the remaining amounts that go to the
            // storno form.
            if (tarifeteilnehmer.GuidIDFromCourse?.Status == buchungsStatus.ausgelaufen || tarifeteilnehmer.GuidIDFromCourse?.Status == buchungsStatus.ausgelaufenImmer)
            {
                using (TerminBuchungshelfer tbh = new TerminBuchungshelfer(true))
                {
                    ueberBuchung bg = ueberBuchung.stornierung;
                    tbh.loadForm(tarifeteilnehmer.GuidIDFromCourse, bg);
                    tbh.Text = "Wählen Sie das Austrittsdatum";
                    if (tbh.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        KursTag = tbh.selDate;

                        // Stornierungsprovider holds static state that its loadForm reads later.
                        // These values are set here and reset after the storno form has been
                        // shown or skipped.
                        Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = true;
                        Stornierungsprovider.Rabattkartenbetrag = tbh.Restgeld;
                        Stornierungsprovider.RabattkartenbetragMitExtrakosten = tbh.RestgeldMitExtrakosten;

                        // A future exit date only triggers a note; appointments before that date
                        // stay, because the deletion query below starts at KursTag.
                        if (KursTag > System.DateTime.Today) XtraMessageBox.Show(this, TLS_Buchungschonstorniert);
                    }
                }
            }

            // te is set only after the dialogs above, so a run that ended earlier leaves te
            // pointing to the tariff of the previous run.
            te = tarifeteilnehmer;

            // There are three cases. A tariff with a VerrechnungsID and an expired tariff only get
            // a note, and their contract data is not touched later. Any other tariff is checked
            // for billed appointments to decide whether the storno form is shown.
            if (tarifeteilnehmer.VerrechnungsID != null)
            {
                XtraMessageBox.Show(this, TLS_NurKursdatenloeschen);
            }
            else if (tarifeteilnehmer.Expired)
            {
                XtraMessageBox.Show(this, TLS_Stornierungliegtbereitsvor);
            }
            else
            {
                // Loads the cash appointments tied to this tariff into the shared cashWrapperList,
                // which the next statement filters by tariff id.
                K3Daten.Data.CashLoaders.Instance().loadTarifAssociatedCashTermine(te);

                //-------------------------------------------------------------
                // Termine, die gerade verarbeitet werden
                //-------------------------------------------------------------
                var termineAktuellerTarif = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => c.Datensatz.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == te.AutoIDNMTeilnehmerTarife);
                var erstesMitgliedschaftsTerminAktuellerTarif = termineAktuellerTarif.FirstOrDefault();
                var wurdeNachgebucht = false;

                // Without cash appointments, this participant's bookings in the course are
                // searched for one flagged NachtraeglicheRechnungslegung; the first match sets
                // wurdeNachgebucht and ends the search.
                if(erstesMitgliedschaftsTerminAktuellerTarif is null)
                {
                    var beteiligteBuchungen = new DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer>(sessionLokal).Where(c => c.RefIDtblKursTimeline.GuidKursID.GuidKursID.ToString() == tarifeteilnehmer.GuidIDFromCourse.GuidKursID.ToString()
                                                                                            && c.RefIDtblTeilnehmer.TNID == tarifeteilnehmer.RefToTeilnehmer.TNID
                                                                                            && c.Teilnehmer == true);

                    foreach (var entry in beteiligteBuchungen)
                    {
                        if(entry.NachtraeglicheRechnungslegung)
                        {
                            wurdeNachgebucht = true;
                            break;
                        }
                    }
                }

                // The storno form is shown only if a cash appointment or a later-billed booking
                // exists; otherwise the run goes straight to deleting appointments.
                if (erstesMitgliedschaftsTerminAktuellerTarif != null || wurdeNachgebucht)
                {
                    List<int> abzubuchendeRechnungsTypen = new List<int>();

                    // Days from course start to today, so a course starting in ten days gives -10;
                    // Convert.ToInt32 rounds fractional days to the nearest whole number.
                    int days = System.Convert
                        .ToInt32((System.DateTime.Today - 
                            getKursTimelineMainEntry(false, tarifeteilnehmer).StartTime)
                            .TotalDays);
                    bool showDelete;
                    bool StornoGrundMitgliedschaftNichtMoeglichAnzeigen;
                    // Courses whose status is at or past ausgelaufen in the enum order add types 3
                    // and 5 below.
                    if (getKursTimelineMainEntry(false,tarifeteilnehmer).Status >= buchungsStatus.ausgelaufen) showDelete = true; else showDelete = false;

                    if (PropertiesClass.AnzahlTageVorKursstartStornoTarifeAnbieten >= System.Math.Abs(days) | PropertiesClass.AnzahlTageVorKursstartStornoTarifeAnbieten == 0) StornoGrundMitgliedschaftNichtMoeglichAnzeigen = true;
                    else StornoGrundMitgliedschaftNichtMoeglichAnzeigen = true;

                    var linqIsMitgliedschaft = new DevExpress.Xpo.XPQuery<tblMitgliedschaft>(sessionLokal);
                    var lqCount = linqIsMitgliedschaft.Where(c => c.isStornoTarif == true).Count();
                    // After this check the flag is true exactly when at least one
                    // tblMitgliedschaft has isStornoTarif set.
                    if (lqCount > 0 && StornoGrundMitgliedschaftNichtMoeglichAnzeigen) StornoGrundMitgliedschaftNichtMoeglichAnzeigen = true;
                    else StornoGrundMitgliedschaftNichtMoeglichAnzeigen = false;

                    // Types handed to the storno form: 0 always, 3 and 5 with showDelete, 1 unless
                    // the booking was billed later, and 2 with the storno tariff flag. For
                    // example, an expired course with no later billing and existing storno tariffs
                    // gives 0, 3, 5, 1, 2.
                    abzubuchendeRechnungsTypen.Add(0);
                    if (showDelete) abzubuchendeRechnungsTypen.Add(3);
                    if (showDelete) abzubuchendeRechnungsTypen.Add(5);
                    if (!wurdeNachgebucht) abzubuchendeRechnungsTypen.Add(1);
                    if (StornoGrundMitgliedschaftNichtMoeglichAnzeigen) abzubuchendeRechnungsTypen.Add(2);

                    // A later-billed booking has no cash appointment to pass, so the tariff itself
                    // goes to the form; otherwise the first cash appointment does.
                    if (wurdeNachgebucht)
                    {
                        Stornierungsprovider.loadForm(tarifeteilnehmer, abzubuchendeRechnungsTypen, this, false);
                        // Abbruch is static state, so it is cleared here, together with the
                        // discount card values, before the run stops with deleteFinished false.
                        if (Stornierungsprovider.Abbruch == true)
                        {
                            Stornierungsprovider.Abbruch = false;
                            XtraMessageBox.Show(this, TLS_Stornierunabgebrochen);
                            // Der Benutzer hat sich anders entschieden - also
                            // Reset der Parameter für das Storno Formular

                            Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = false;
                            Stornierungsprovider.Rabattkartenbetrag = 0;
                            Stornierungsprovider.RabattkartenbetragMitExtrakosten = 0;

                            return;
                        }
                        else
                        {
                            // Reset der Parameter für das Storno Formular

                            Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = false;
                            Stornierungsprovider.Rabattkartenbetrag = 0;
                            Stornierungsprovider.RabattkartenbetragMitExtrakosten = 0;
                        }
                    }
                    else
                    {
                        // Same handling as the branch above, with the first cash appointment of
                        // this tariff as the form's input.
                        Stornierungsprovider.loadForm(erstesMitgliedschaftsTerminAktuellerTarif, abzubuchendeRechnungsTypen, this, false);
                        if (Stornierungsprovider.Abbruch == true)
                        {
                            Stornierungsprovider.Abbruch = false;
                            XtraMessageBox.Show(this, TLS_Stornierunabgebrochen);
                            // Der Benutzer hat sich anders entschieden - also
                            // Reset der Parameter für das Storno Formular

                            Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = false;
                            Stornierungsprovider.Rabattkartenbetrag = 0;
                            Stornierungsprovider.RabattkartenbetragMitExtrakosten = 0;

                            return;
                        }
                        else
                        {
                            // Reset der Parameter für das Storno Formular

                            Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = false;
                            Stornierungsprovider.Rabattkartenbetrag = 0;
                            Stornierungsprovider.RabattkartenbetragMitExtrakosten = 0;
                        }
                    }
                }
            }

            // This reset runs on every path, including those that showed no storno form, so values
            // set by the exit date dialog do not carry over to the next cancellation.
            Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = false;
            Stornierungsprovider.Rabattkartenbetrag = 0;
            Stornierungsprovider.RabattkartenbetragMitExtrakosten = 0;

            List<tblNMKurseTeilnehmer> tnkurs = new List<tblNMKurseTeilnehmer>();
            // Appointments to remove are in the same course (GUIDs compared as strings), belong to
            // the same participant, are not attended and start on or after KursTag; with KursTag
            // today, an attended date and any earlier unattended date both stay.
            linqTn = tnkurseTeilnehmer.Where(c => c.GuidIDKurs.ToString() == tarifeteilnehmer.GuidIDFromCourse.GuidKursID.ToString() && c.RefIDtblTeilnehmer.TNID == tn && c.Anwesend == false && c.RefIDtblKursTimeline.StartTime >= KursTag);

            // The list is built before the deletion so the EWV update below still receives the
            // appointments that were removed.
            tnkurs = linqTn.ToList();

            // With replication on, each appointment is registered as a deletion by its repGuid
            // before the objects themselves are deleted.
            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                foreach (var item in linqTn)
                {
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblNMKurseTeilnehmer, K3Daten.replikationsStatus.repStatus.Löschung, item.repGuid);
                }

            }

            // The confirmation document is offered only when the setting asks for it, and it is
            // created before the tariff is closed.
            if (PropertiesClass.DokumentVersandBeiStornoEinesKurses == CProperties.kursstornoDokumentenErzeugung.BestätigungErzeugen)
            {
                if (XtraMessageBox.Show(this, TLS_Bestaetigungversenden, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    stornoBestaetigungErzeugen(tarifeteilnehmer);
                }
            }

            // The wait form is opened only if it is not already visible, because several steps
            // below open and close it.
            if (splashScreenManager1.IsSplashFormVisible == false) splashScreenManager1.ShowWaitForm();

            splashScreenManager1.SetWaitFormDescription(TLS_Annulierungdurchfuehren);

            // Teilnehmeranzahl im Web Portal anpassen - wenn man eine Anbindung hat.
            if (UseWebShop)
            {
                // Errors while updating the portal are caught, so the local cancellation continues
                // either way.
                try
                {
                    // With several organiser addresses, more than one web connection and organiser
                    // web profiles in use, the web session is picked by the course's
                    // VeranstalterAdresse.
                    if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.beruecksichtigen &&
                        MITETOR.classes.webConnectionStore.webConnetionDictWithSession.Count > 1 && MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLVeranstalterWebprofileNutzen == true)
                    {
                        DevExpress.Xpo.Session webSession = null;
                        MITETOR.classes.webConnectionStore.webConnetionDictWithSession.TryGetValue(getKursTimelineMainEntry(false, tarifeteilnehmer).VeranstalterAdresse, out webSession);

                        // Single-language portals reload the web course and lower its
                        // TeilnehmerAnzahl by one; multi-language portals go through
                        // updateMultiLingualWebKursGuids instead.
                        if (!K3Daten.languageChoise.useMultiLanguageSupport)
                        {
                            var kursToUpdate = K3Daten.dbLookUp.getWebKursByGuid(selKurs.ToString(), webSession);
                            webSession.Reload(kursToUpdate);
                            kursToUpdate.TeilnehmerAnzahl = kursToUpdate.TeilnehmerAnzahl - 1;
                            kursToUpdate.Save();
                        }
                        else
                        {
                            K3Daten.dbLookUp.updateMultiLingualWebKursGuids(selKurs.ToString(), webSession);
                        }

                    }
                    else
                    {
                        if (!K3Daten.languageChoise.useMultiLanguageSupport)
                        {
                        }
                        else
                        {
                            K3Daten.dbLookUp.updateMultiLingualWebKursGuids(selKurs.ToString(), K3Daten.globaleWerte.Instance().WebConnect.GetNewSession());
                        }
                    }
                }
                catch
                {
                }
            }

            // Participant count before the refresh loop; each pass of the loop compares against
            // it.
            var timeBefore = dtDistinctTeilnehmer.Count;

            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

            // The same condition as the contract case above, checked on te: only an active tariff
            // without a VerrechnungsID is closed here.
            if (te != null && te.VerrechnungsID == null && !te.Expired)
            {
                // The tariff is reloaded before it is changed, so the edits below start from the
                // stored state.
                K3Daten.HelperClassStreamHelper.reloadTarif(te);

                // Kündigungsgründe speichern
                using (DropDownDecision dd = new DropDownDecision())
                {
                    // The first column of each Kuendigungsgruende row becomes a choice; whatever
                    // value the dialog returns is stored as ContractQuitReason.
                    foreach (DataRow row in globaleWerte.Instance().dsLegacy.Tables["Kuendigungsgruende"].Rows)
                    {
                        dd.comboList.Add(row[0].ToString());
                    }
                    dd.loadForm();
                    dd.Text = TLS_Kuendigungsgrund;
                    dd.ShowDialog(this);
                    te.ContractQuitReason = dd.selectedValue;
                }

                if (splashScreenManager1.IsSplashFormVisible == false) splashScreenManager1.ShowWaitForm();
                //--------------------------------------------------------
                // Verlauf für den Vertrag
                //--------------------------------------------------------
                te.Expired = true;
                // The note becomes the previous note, then today's long date, then the current
                // short time, as laid out by TLS_Kursbuchungannuliert.
                te.Buchungsvermerk = String.Format(TLS_Kursbuchungannuliert, te.Buchungsvermerk, System.DateTime.Today.ToLongDateString(), DateTime.Now.ToShortTimeString());
                te.CountDatesLeft = 0;
                // The stored contract history is read, a cancellation entry with the tariff period
                // and the combined quit text is appended, and the history is written back to the
                // tariff.
                ContracthistoryList newContractHistory = te.getContractHistory(te.ContractHistory);
                Contracthistory cH = new Contracthistory()
                {
                    vertragStart = te.FromDate,
                    vertragEnde = te.ToDate,
                    isKuendigung = true,
                    letzteKuendigungDurch = te.QuitByCustomer + " - " + te.ContractQuitReason + " - " + te.Buchungsvermerk + "\r\n",
                    letzteWiederaufnahmeDurch = string.Empty,
                    verlaengertDurch = string.Empty
                };
                newContractHistory.Data.Add(cH);
                te.setContractHistory(newContractHistory);

                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                    // With replication on, the tariff is registered as updated before it is saved.
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer, K3Daten.replikationsStatus.repStatus.Aktualisierung, te.repGuid);
                }

                te.Save();
                // The tariff is saved first, and only then is the cancellation mirrored with
                // SynchronizeStornoToSplitCourse.
                te.SynchronizeStornoToSplitCourse();

                if (PropertiesClass.NutzeEWVSchnittstelle == CProperties.nutzeEWVSchnittstelle.ja)
                {
                    // The EWV interface is told about the change only for tariffs that carry
                    // EWVInformation, and it receives the appointments collected before the
                    // deletion.
                    if (te.EWVInformation != null) csEWV.changeBuchung(tnkurs, true);
                }
            }

            // The appointments are deleted from the local session only now, after the contract has
            // been closed.
            sessionLokal.Delete(linqTn.ToList());

            int runCounter = 0;
            bool forInifityRun = true;

            // Each pass reloads the course entry and, if a web session exists, pushes it to the
            // web course list. The loop stops once the participant count differs from timeBefore
            // or after the pass with runCounter 4, so at most five passes run.
            while (forInifityRun)
            {
                if (splashScreenManager1.IsSplashFormVisible == false) splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormDescription(TLS_Statusupdatedurchfuehren);

                //-----------------------------------
                // Kurs neu laden - Kurstimeline updaten
                //-----------------------------------
                tblKursTimelineMainEntry mainEntry = sessionLokal.FindObject<tblKursTimelineMainEntry>(new BinaryOperator("GuidKursID", selKurs));
                var mainEntriesCollection = new DevExpress.Xpo.XPCollection<tblKursTimelineMainEntry>(sessionLokal);
                mainEntriesCollection.LoadingEnabled = false;
                mainEntriesCollection.Add(mainEntry);

                if (K3Daten.globaleWerte.Instance().webSession != null)
                    webHelpers.EintragKursListeWebEinfachCoursesOnly(mainEntriesCollection, K3Daten.globaleWerte.Instance().webSession.DataLayer, null, this, true, true);

                var timeAfter = dtDistinctTeilnehmer.Count;

                if ((timeBefore != timeAfter) || (runCounter >= 4))
                {
                    break;
                }
                runCounter++;
            }

            // The participant is loaded again by TNID for the history lookup.
            var teilnehmerNeu = K3Daten.dbLookUp.getTeilnehmerByID(tn);

            //-------------------------------------------------------------
            // Anzeige letzter genutzter Preis im Selection Grid
            //-------------------------------------------------------------
            if (PropertiesClass.TarifBuchungBuchungsmaskeAnzeigeLetzterPreis == CProperties.boolVal.ja)
                dtTarifeTeilnehmer = K3Daten.procHelper.dtMapTarifHistory(teilnehmerNeu.TNID, true, this.ToString());
            else
                dtTarifeTeilnehmer = K3Daten.procHelper.dtMapTarifHistory(teilnehmerNeu.TNID, false, this.ToString());
            //-------------------------------------------------------------

            xpSelectedTimeLine = tarifeteilnehmer.GuidIDFromCourse.KursTimeLine;
            List<tblKursTimeline> tl = new List<tblKursTimeline>(xpSelectedTimeLine);
            // The course status is recalculated from a copy of the course timeline.
            CHelperClasses.changeKursStatus(getKursTimelineMainEntry(false, tarifeteilnehmer), tl);

            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            
            // BEGINN refund der genutzten UE
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeCourseUnitCounterOnBookingForm &&
                MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeGutschriftsgewährungAufVerrechnungsstunden)
            {
                // With course unit counting on, units are credited back automatically when
                // crediting on billing hours is enabled; otherwise this happens only after the
                // user agrees.
                K3Daten.BookingMethods.revertCourseUnitsDuringBookingOrCancelation(te);
            }
            else if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeCourseUnitCounterOnBookingForm &&
                !MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeGutschriftsgewährungAufVerrechnungsstunden)
            {
                if (XtraMessageBox.Show(this, TLS_UEsgutschreiben, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    K3Daten.BookingMethods.setCourseUnitsDuringCancelation(te);
            }
            // ENDE refund der genutzten UE
            
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

            //-------------------------------------------------------------
            // Kursplanung - Hinweiß warteliste!
            //-------------------------------------------------------------
            var mInfo = sessionLokal.GetObjectByKey<tblKursTimelineMainEntry>(selKurs);

            // The course is fetched by key selKurs; if maxWaitingListCandidatesInCourse is
            // positive, a note is shown and the course number is put on the clipboard for handling
            // the waiting list.
            if (mInfo.maxWaitingListCandidatesInCourse > 0)
            {
                XtraMessageBox.Show(this, TLS_WARTELISTENPLÄTZE_LiegenVor);
                System.Windows.Forms.Clipboard.SetDataObject(mInfo.Kursnummer); // -> KursNummer im Zwischenspeicher!
            }
            // Reached only when no step returned early; stornieren then marks the request as
            // processed.
            deleteFinished = true;
        }

        /// <summary>
        /// Erzeugt eine Word Datei mit anschließender Outlook/KOntact Email wo man die erzeugten Stornodaten verschicken kann.
        /// </summary>
        /// <param name="tarifeteilnehmer"></param>
        void stornoBestaetigungErzeugen(tblTarifeTeilnehmer tarifeteilnehmer)
        {
            // Prüfung der eingeschränkten Rechte
            if (Rechte.UserPropertiesFile.KommunikationsrechteEmailUndBriefe == KursOrganizer.UserProperties.Rechte.Eingeschraenkt)
            {
                // With restricted communication rights the method ends with a note, and no
                // document is created.
                XtraMessageBox.Show(this, TLS_DarfFunktionnichtnutzen);
            }
            else
            {
                globaleWerteTextEditor gwte = globaleWerteTextEditor.Instance();
                if ((string.IsNullOrEmpty(gwte.StornoFormular) == true))
                {
                    // Without a configured storno form no document can be created, so only a note
                    // is shown.
                    XtraMessageBox.Show(this, TLS_FehlerStorno);
                }
                else
                {
                    List<tblNMKurseTeilnehmer> tnkurs = new List<tblNMKurseTeilnehmer>();

                    var selectedBuchung = new List<tblTarifeTeilnehmer>();
                    // The tariff is fetched again by id; if it is not found, an empty list is
                    // passed on.
                    var buchung = K3Daten.dbLookUp.getTarifByID(tarifeteilnehmer.AutoIDNMTeilnehmerTarife);

                    if (buchung != null)
                    {
                        selectedBuchung.Add(buchung);
                    }

                    // The shared PDF pool is cleared first so documents from earlier runs are not
                    // mixed in; an empty appointment list is passed to the creator.
                    documentCreator.dictPdfDocsFromKursPool.Clear();
                    documentCreator.createDocumentsAndEMail(selectedBuchung, splashScreenManager1, PropertiesClass, Rechnungsformular.KursstornoBestaetigung, this, false, tnkurs, null);
                    // Closes the wait form if the document creation left it open.
                    if (splashScreenManager1.IsSplashFormVisible == true) splashScreenManager1.CloseWaitForm();
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Same entry point as the context menu item.
            stornieren();
        }

        private void layoutControlGroup1_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Reload for the header button. Unlike ladeStornoAnfragenInGrid, it keeps the existing
            // sessions, does not filter on the replication guid and does not copy timestamps.
            stornoAnfragen.Reload();
            var AllCancellationsToFilter = stornoAnfragen.Where(x => !x.IsProcessed).Select(x => x.IDNMTeilnehmerTarife).ToList();
            var CriteriaForCanellations = new InOperator("AutoIDNMTeilnehmerTarife", AllCancellationsToFilter);
            // A new collection is bound, so the grid shows the tariffs of the reloaded requests.
            gefiltert = new DevExpress.Xpo.XPCollection<tblTarifeTeilnehmer>(sessionLokal);
            gefiltert.Criteria = CriteriaForCanellations;
            gridControl_StornoAnfragen.DataSource = gefiltert;
        }

        private void gridView_StornoAnfragen_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Unbound column values are computed per row whenever the grid asks for them, which is
            // when IsGetData is set.
            if (e.Column.FieldName == "LastBookingDate" && e.IsGetData)
            {
                var tlQuery = (tblTarifeTeilnehmer)e.Row;
                try
                {
                    var tqAktuell = tlQuery.GuidIDFromCourse;

                    // Extendable courses have no registration deadline, so the cell stays empty.
                    if (tqAktuell.KursIDReftblKursPool.isVerlaengerbar)
                        e.Value = null;
                    else
                    {
                        //------------------------------------------------
                        // Anmeldeschluss berechnung direkt vor Ort
                        //------------------------------------------------                        
                        if (tqAktuell.KursIDReftblKursPool.lastBookingDateCalculationHelper == 0)
                        {
                            // The deadline is StartTimePersistent minus a number of days; a pool
                            // helper of 0 falls back to AnmeldeschlussBerechnungInTagen, so a
                            // start on the 20th with 7 days gives the 13th.
                            e.Value = tqAktuell.StartTimePersistent.AddDays(-1 * MITETOR.classes.publicProperties.Instance().PropertiesClass.AnmeldeschlussBerechnungInTagen);
                        }
                        else
                        {
                            e.Value = tqAktuell.StartTimePersistent.AddDays(-1 * tqAktuell.KursIDReftblKursPool.lastBookingDateCalculationHelper);
                        }
                    }
                }
                catch
                {
                    // Any exception while resolving the course or pool shows DateTime.MinValue in
                    // the cell.
                    e.Value = DateTime.MinValue;
                }
            }

            if (e.Column.FieldName == "DaysTillStart" && e.IsGetData)
            {
                var tQuery = (tblTarifeTeilnehmer)e.Row;
                try
                {
                    var tAktuell = tQuery.GuidIDFromCourse;

                    if (tAktuell.KursIDReftblKursPool.isVerlaengerbar)
                        e.Value = null;
                    else
                    {
                        //------------------------------------------------
                        // Anmeldeschluss berechnung direkt vor Ort
                        //------------------------------------------------
                        DateTime today = System.DateTime.Today;

                        if (tAktuell.KursIDReftblKursPool.lastBookingDateCalculationHelper == 0)
                        {
                            // Days from today to the deadline, negative once it has passed; a
                            // deadline on the 13th viewed on the 10th gives 3.
                            double Tage = (tAktuell.StartTimePersistent.AddDays(-1 * MITETOR.classes.publicProperties.Instance().PropertiesClass.AnmeldeschlussBerechnungInTagen) - today).TotalDays;
                            e.Value = Tage;
                        }
                        else
                        {
                            double Tage = (tAktuell.StartTimePersistent.AddDays(-1 * tAktuell.KursIDReftblKursPool.lastBookingDateCalculationHelper) - today).TotalDays;
                            e.Value = Tage;
                        }
                    }
                }
                catch
                {
                    // Any exception while resolving leaves the cell empty.
                    e.Value = null;
                }
            }

            if (e.Column.FieldName == "StornoAheadCourseStart" && e.IsGetData)
            {
                var _tblTarifToCancel = (tblTarifeTeilnehmer)e.Row;
                try
                {
                    var tqAktuell = _tblTarifToCancel.GuidIDFromCourse;

                    if (tqAktuell.KursIDReftblKursPool.isVerlaengerbar)
                        e.Value = null;
                    else
                    {

                        var tlQuery = new DevExpress.Xpo.XPQuery<tblParticipantCancellation>(session);
                        // The request is looked up in the web session by tariff id; without a
                        // request the cell stays empty.
                        var cancellation = tlQuery.Where(x => x.IDNMTeilnehmerTarife == _tblTarifToCancel.AutoIDNMTeilnehmerTarife).FirstOrDefault();

                        if (cancellation != null)
                        {
                            DateTime cancellationRequestDate = cancellation.TimeStamp;
                            if (tqAktuell.KursIDReftblKursPool.lastBookingDateCalculationHelper == 0)
                            {
                                // Days between the request timestamp and the course start, with
                                // fractions; a request at 18:00 three days before a 10:00 start
                                // gives about 2.67.
                                double Tage = (tqAktuell.StartTimePersistent - cancellationRequestDate).TotalDays;
                                e.Value = Tage;
                            }
                            else
                            {
                                double Tage = (tqAktuell.StartTimePersistent - cancellationRequestDate).TotalDays;
                                e.Value = Tage;
                            }
                        }
                        else e.Value = null;                        
                    }
                }
                catch
                {
                    // Any exception while resolving the course, pool or request leaves the cell
                    // empty.
                    e.Value = null;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the sessions and collections are not
            // disposed in this method.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with the grid above the button in one group. The grid starts bound to
        /// xpCollection1 of tblTarifeTeilnehmer until data is loaded, is read-only and allows
        /// multi-select. It has the unbound columns LastBookingDate (DateTime) and
        /// StornoAheadCourseStart (double), and the group's header button reloads the requests. The
        /// wait form is WaitForm1 with a 500 ms closing delay.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            layoutControl1 = new LayoutControl();
            simpleButton1 = new SimpleButton();
            gridControl_StornoAnfragen = new GridControl();
            contextMenuStrip1 = new ContextMenuStrip(components);
            auswhlStornierenToolStripMenuItem = new ToolStripMenuItem();
            xpCollection1 = new DevExpress.Xpo.XPCollection(components);
            gridView_StornoAnfragen = new GridView();
            gridColumn1 = new GridColumn();
            colKursBezeichung = new GridColumn();
            colKursnummer = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            Root = new LayoutControlGroup();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridControl_StornoAnfragen).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)xpCollection1).BeginInit();
            ((ISupportInitialize)gridView_StornoAnfragen).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(simpleButton1);
            layoutControl1.Controls.Add(gridControl_StornoAnfragen);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(810, 512);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(24, 466);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(762, 22);
            simpleButton1.StyleController = layoutControl1;
            simpleButton1.TabIndex = 5;
            simpleButton1.Text = "Auswahl stornieren";
            simpleButton1.Click += new EventHandler(simpleButton1_Click);
            // 
            // gridControl_StornoAnfragen
            // 
            gridControl_StornoAnfragen.ContextMenuStrip = contextMenuStrip1;
            gridControl_StornoAnfragen.DataSource = xpCollection1;
            gridControl_StornoAnfragen.Location = new Point(24, 65);
            gridControl_StornoAnfragen.MainView = gridView_StornoAnfragen;
            gridControl_StornoAnfragen.Name = "gridControl_StornoAnfragen";
            gridControl_StornoAnfragen.Size = new Size(762, 397);
            gridControl_StornoAnfragen.TabIndex = 4;
            gridControl_StornoAnfragen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_StornoAnfragen });
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { auswhlStornierenToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(181, 48);
            // 
            // auswhlStornierenToolStripMenuItem
            // 
            auswhlStornierenToolStripMenuItem.Name = "auswhlStornierenToolStripMenuItem";
            auswhlStornierenToolStripMenuItem.Size = new Size(180, 22);
            auswhlStornierenToolStripMenuItem.Text = "Auswahl stornieren";
            auswhlStornierenToolStripMenuItem.Click += new EventHandler(auswhlStornierenToolStripMenuItem_Click);
            // 
            // xpCollection1
            // 
            xpCollection1.ObjectType = typeof(tblTarifeTeilnehmer);
            // 
            // gridView_StornoAnfragen
            // 
            gridView_StornoAnfragen.Columns.AddRange(new GridColumn[] { gridColumn1, colKursBezeichung, colKursnummer, gridColumn2, gridColumn3, gridColumn4, gridColumn5 });
            gridView_StornoAnfragen.GridControl = gridControl_StornoAnfragen;
            gridView_StornoAnfragen.Name = "gridView_StornoAnfragen";
            gridView_StornoAnfragen.OptionsBehavior.Editable = false;
            gridView_StornoAnfragen.OptionsSelection.MultiSelect = true;
            gridView_StornoAnfragen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridView_StornoAnfragen_CustomUnboundColumnData);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Teilnehmer";
            gridColumn1.FieldName = "RefToTeilnehmer.DisplayNameFullTitelsReverse";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // colKursBezeichung
            // 
            colKursBezeichung.FieldName = "KursBezeichung";
            colKursBezeichung.Name = "colKursBezeichung";
            colKursBezeichung.Visible = true;
            colKursBezeichung.VisibleIndex = 1;
            // 
            // colKursnummer
            // 
            colKursnummer.FieldName = "Kursnummer";
            colKursnummer.Name = "colKursnummer";
            colKursnummer.Visible = true;
            colKursnummer.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "1. Contact Detail";
            gridColumn2.FieldName = "RefToTeilnehmer.getFirstCustomerContactDetails";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "2. Contact Detail";
            gridColumn3.FieldName = "RefToTeilnehmer.getSecondCustomerContactDetails";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 4;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Anmeldeschluss";
            gridColumn4.FieldName = "LastBookingDate";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.UnboundDataType = typeof(DateTime);
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 5;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Bis Start";
            gridColumn5.FieldName = "StornoAheadCourseStart";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.UnboundDataType = typeof(double);
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 6;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1 });
            Root.Name = "Root";
            Root.Size = new Size(810, 512);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            buttonImageOptions1.SvgImage = MITETOR.Properties.Resources.rotateclockwise;
            layoutControlGroup1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Neu Laden", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            layoutControlGroup1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(790, 492);
            layoutControlGroup1.Text = "Storno Anfragen";
            layoutControlGroup1.CustomButtonClick += new BaseButtonEventHandler(layoutControlGroup1_CustomButtonClick);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl_StornoAnfragen;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(766, 401);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = simpleButton1;
            layoutControlItem2.Location = new Point(0, 401);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(766, 26);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // StornoAnfragen
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "StornoAnfragen";
            Size = new Size(810, 512);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl_StornoAnfragen).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)xpCollection1).EndInit();
            ((ISupportInitialize)gridView_StornoAnfragen).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
        }
    }
}
