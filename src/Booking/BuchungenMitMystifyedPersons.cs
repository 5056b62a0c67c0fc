/*
 * Lists the bookings of participants flagged as mystified whose course starts today or later,
 * shows each person's decrypted name, and cancels one chosen booking. The constructor reads shared
 * settings, opens a web session when a web connection exists, and fills the grid through LoadDAta.
 * GridView1_CustomUnboundColumnData decrypts surname and first name for the unbound name column.
 * BtnStorno_Click confirms the choice, may ask for an exit date and credit, runs the cancellation
 * dialog through static Stornierungsprovider settings, lowers the web course's participant count,
 * may close the contract, deletes the remaining attendance records and reloads the list.
 */
using DevExpress.Xpo;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WaitForm1 = MITETOR.WaitForm1;

namespace MITETOR.Booking
{
    public partial class BuchungenMitMystifyedPersons : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// globale SESSIONVARAIABLE FÜR DIE PRODUKTIV DIVERSEN ZUGRIFFE
        /// </summary>
        Session webSession;

        /// <summary>
        /// Programmdatenbank für Webseite
        /// </summary>
        public Datenbank.DBAL.CDBAL dbConnectWeb { get; set; }


        /// <summary>
        /// Flag um die Nutzung des WEbshops nachhalten zu können. 
        /// Wenn der Benutzer auf den Webshop zugreifen darf, wird es auf TRUE gesetzt
        /// </summary>
        public bool UseWebShop { get { return _UseWebShop; } set { _UseWebShop = value; } }

        /// <summary>
        /// Backing field for UseWebShop; it starts false until the constructor copies the global
        /// setting into it.
        /// </summary>
        private bool _UseWebShop = false;

        /// <summary>
        /// The order matters: controls must exist before localization, and dbConnectWeb must be set
        /// before the web session is built from it. LoadDAta runs last, so the grid is filled only
        /// once the form is fully set up.
        /// </summary>
        public BuchungenMitMystifyedPersons()
        {
            InitializeComponent();
            // Runs once the designer controls exist, so it can reach the form's texts.
            K3Daten.LocalizeExtension.LocalizeNow(this);
            // Copies the global web connection and web shop flag, so this form uses whatever was
            // configured when it was opened.
            dbConnectWeb = K3Daten.globaleWerte.Instance().WebConnect;
            UseWebShop = K3Daten.globaleWerte.Instance().NutzeWebShop;
            // webSession is only created when a web connection is configured; otherwise it stays
            // null and the web participant-count update in BtnStorno_Click runs inside its
            // catch-all block.
            if (webSession == null && K3Daten.globaleWerte.Instance().WebConnect != null)
            {
                webSession = new Session(dbConnectWeb.dbSessionDL(false));
            }
            LoadDAta();
        }

        private void LoadDAta()
        {

            // Queries the default XPO session, not webSession, so the grid shows bookings from the
            // program database.
            XPQuery<tblTarifeTeilnehmer> tblTarifeTeilnehmers = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
            // Keeps only bookings that have a course, whose participant is mystified, and whose
            // course starts at or after midnight today. A course that started yesterday drops out,
            // while one starting later today stays.
            var data1 = from c in tblTarifeTeilnehmers where c.RefToTeilnehmer.IsMystified == true  && c.GuidIDFromCourse != null && c.GuidIDFromCourse.StartTime >= DateTime.Today select c;

            // Replaces the designer's xpCollection1 source with a materialized list. The grid
            // therefore does not follow later database changes, which is why BtnStorno_Click calls
            // LoadDAta again at its end.
            gridControl1.DataSource = data1.ToList();


        }

        private void GridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // "gridColumn8" is the FieldName of the designer's unbound Klarname column; IsGetData
            // restricts this to reading cell values, not writing them back.
            if (e.Column.FieldName == "gridColumn8" && e.IsGetData)
            {
                // Rows are tblTarifeTeilnehmer objects because LoadDAta binds a list of that type.
                tblTarifeTeilnehmer tt = (tblTarifeTeilnehmer)e.Row;
                try
                {
                    string nachname = K3Daten.Crypto.DecryptStringAES(tt.RefToTeilnehmer.Nachname, tblTeilnehmer.cryptPWD);
                    string vorname = K3Daten.Crypto.DecryptStringAES(tt.RefToTeilnehmer.Vorname, tblTeilnehmer.cryptPWD);
                    // Builds "Nachname, Vorname"; if either decryption throws, the catch leaves
                    // the cell empty instead of interrupting grid painting.
                    e.Value = nachname + ", " + vorname;
                }
                catch (Exception)
                {
                }
            }
        }

        private void BtnStorno_Click(object sender, EventArgs e)
        {

            // Exactly one selected row is required, but the booking itself is taken from the
            // focused row further down.
            int[] selectedRow1 = this.gridView1.GetSelectedRows();
            if (selectedRow1.Length > 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_GenaueinenDatensatzwaehlen);
            }
            else if (selectedRow1.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_PersonoderKurswaehlen);
            }
            else
            {
                bool UEberbucher = false;
                // UEberbucher is never read afterwards.
                tblTarifeTeilnehmer einTarif = (tblTarifeTeilnehmer)gridView1.GetRow(gridView1.FocusedRowHandle);

                if (einTarif == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_PersonausKursloeschen);
                    return;
                }

                var nn = Crypto.DecryptStringAES(einTarif.RefToTeilnehmer.Nachname, tblTeilnehmer.cryptPWD);
                var vn = Crypto.DecryptStringAES(einTarif.RefToTeilnehmer.Vorname, tblTeilnehmer.cryptPWD);

                // The confirmation fills {0} with the surname and {1} with the first name. Cancel
                // returns before anything is changed.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_Wirklichloeschen,nn.ToString(), vn.ToString()), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
          
                XPQuery<tblNMKurseTeilnehmer> nmKTs = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                var tN = einTarif.RefToTeilnehmer.TNID;
                // kG is the course GUID, rebuilt from its string form; it is only used to find the
                // web course record.
                Guid kG = new Guid(einTarif.GuidIDFromCourse.GuidKursID.ToString());
                tblKursTimelineMainEntry main = einTarif.GuidIDFromCourse;
                IEnumerable<tblNMKurseTeilnehmer> nmkt = null;
                // KursTag defaults to today. Unless the date dialog picks another day, attendance
                // records from today onward are the ones removed below.
                DateTime KursTag = DateTime.Today;

                decimal dcRestGuthaben=new decimal();
                decimal dcRestGuthabenMitExtrakosten = new decimal();

                // Only courses in one of these two states ask for an exit date and credit amounts.
                if (main.Status == buchungsStatus.tNichtMoeglicheBuchung || main.Status == buchungsStatus.tNichtStattfindend)
                {
                
                    using (MITETOR.helperForms.TerminBuchungshelfer thf = new MITETOR.helperForms.TerminBuchungshelfer())
                    {

                        ueberBuchung ot = ueberBuchung.tThemaVerfehlt;
                        // The course and the value tThemaVerfehlt are handed to the helper dialog
                        // before it is shown.
                        thf.loadForm(main, ot);

                    
                        thf.Text = "Wählen Sie das Austrittsdatum";
                        // Cancelling here returns before the static Stornierungsprovider values
                        // are set, so nothing has to be reset.
                        if (thf.ShowDialog(this) == DialogResult.Cancel)
                            return;

                        KursTag = thf.selDate;
                        dcRestGuthaben = thf.Restgeld;
                        dcRestGuthabenMitExtrakosten = thf.RestgeldMitExtrakosten;

                        /// Hier wurde das Guthaben ermittelt. Bevor der Storno aufgerufen wird, soll hier alles vorbereitet werden
                        /// 
                        Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = true;
                        // These static settings on Stornierungsprovider carry the credit from the
                        // dialog into the later loadForm call. Every path that reaches loadForm
                        // resets them to false and zero afterwards. If kB is null, or the contract
                        // is billed or expired, loadForm is never called and the values are reset
                        // after the contract checks.
                        Stornierungsprovider.Rabattkartenbetrag = thf.Restgeld;
                        Stornierungsprovider.RabattkartenbetragMitExtrakosten = thf.RestgeldMitExtrakosten;


                        // A chosen exit date after today triggers a notice that the booking
                        // already shows as cancelled while the later dates remain.
                        if (KursTag > DateTime.Today)
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Buchungwirdalsstorniertangezeigt);
                    }
                
                }

                tblTarifeTeilnehmer selectedTarif = einTarif;
                bool zeigeStorno = false;

                if (selectedTarif == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Vertragliegtnichtvor);
                    zeigeStorno = true;
                }
                else if (selectedTarif.VerrechnungsID != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_NurKursdatengeloescht); 
                }
                else if (selectedTarif.Expired == true)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_KursdatengeloeschtStornierungliegtvor);
                }
                else
                {

                    // This must run before the next line, because it fills the shared
                    // cashWrapperList that the filter reads.
                    K3Daten.Data.CashLoaders.Instance().loadTarifAssociatedCashTermine(selectedTarif);

                    // Keeps only the cash entries whose record refers to this exact booking
                    // object.
                    var myCash = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => c.Datensatz.ReferenzTeilnehmerTarif == selectedTarif);

                    var anzahlNichtGS = myCash.Where(x => x.IsGutschrift == false).Count();
                    var anzahlGS = myCash.Where(x => x.IsGutschrift == true).Count();
                    var Gutschriften = myCash.Where(c => c.IsGutschrift == true);

                    List<int> betroffeneRechnungen = new List<int>();
                    foreach (var gs in Gutschriften)
                        betroffeneRechnungen.Add(gs.Datensatz.UrsprungsrechungsID);

                    var NichtGutschriften = myCash.Where(c => !betroffeneRechnungen.Contains(c.AutoIDCashTermin));

                    // kB is the first matching cash entry, whether it is a credit note or not.
                    // With no entries at all, the cancellation dialog is skipped.
                    var kB = myCash.FirstOrDefault();
                        if (kB != null)
                    {
                        List<int> optionalRules = new List<int>();
                        // Days from course start to today, rounded to an int. A course starting
                        // three days from now at midnight gives -3, and Math.Abs below turns that
                        // into 3.
                        var ableitung = Convert.ToInt32((DateTime.Today - main.StartTime).TotalDays);
                        bool BereitsBegonnen;

                        // Relies on the enum order: any status at or beyond tNichtMoeglicheBuchung
                        // counts as already started.
                        if (main.Status >= buchungsStatus.tNichtMoeglicheBuchung)
                            BereitsBegonnen = true;
                        else
                            BereitsBegonnen = false;

                        bool istAnbietbar;
                        // With a limit of 5 days and a start 3 days away, 5 >= 3 makes the option
                        // available; a limit of 0 allows it at any distance.
                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.AnzahlTageVorKursstartStornoTarifeAnbieten >= Math.Abs(ableitung)
                            || MITETOR.classes.publicProperties.Instance().PropertiesClass.AnzahlTageVorKursstartStornoTarifeAnbieten == 0)
                            istAnbietbar = true;
                        else
                            istAnbietbar = false;


                        /// ist eine Stornotarifoption im Tarif enthalten?
                        XPQuery<tblMitgliedschaft> mms = new XPQuery<tblMitgliedschaft>(XpoDefault.Session);
                        // Counts every membership flagged as a cancellation tariff in the
                        // database, not only this booking's; with none, the option is dropped even
                        // when the day check allowed it.
                        var anzahl = mms.Where(c => c.isStornoTarif == true).Count();
                        if (anzahl > 0 && istAnbietbar)
                            istAnbietbar = true;
                        else
                            istAnbietbar = false;

                        // Rule list passed to the dialog: not started and offerable gives [0, 1,
                        // 2]; started and not offerable gives [0, 3, 5, 1].
                        optionalRules.Add(0);
                        if (BereitsBegonnen) optionalRules.Add(3);
                        if (BereitsBegonnen) optionalRules.Add(5);
                        optionalRules.Add(1);
                        if (istAnbietbar) optionalRules.Add(2);

                        Stornierungsprovider.loadForm(kB, optionalRules, this, false);


                        // Abbruch is static, so it is cleared before returning; otherwise the next
                        // cancellation would look aborted. The credit settings are cleared the
                        // same way.
                        if (Stornierungsprovider.Abbruch)
                        {
                            Stornierungsprovider.Abbruch = false;
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Stornierungabgebrochen);

                            Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = false;
                            Stornierungsprovider.Rabattkartenbetrag = 0.0m;
                            Stornierungsprovider.RabattkartenbetragMitExtrakosten = 0.0m;
                            return;
                        }
                        Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = false;
                        Stornierungsprovider.Rabattkartenbetrag = 0.0m;
                        Stornierungsprovider.RabattkartenbetragMitExtrakosten = 0.0m;
                    }
                }

                // Reached on every path that did not return, so the static credit settings never
                // carry over into the next cancellation.
                Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = false;
                Stornierungsprovider.Rabattkartenbetrag = 0.0m;
                Stornierungsprovider.RabattkartenbetragMitExtrakosten = 0.0m;

                List<tblNMKurseTeilnehmer> relatedNMKTs = new List<tblNMKurseTeilnehmer>();
                // Selects this participant's unattended sessions of the course from KursTag on.
                // The query is deferred and runs again at each enumeration below, including the
                // delete at the end.
                nmkt = from c in nmKTs where c.GuidIDKurs.ToString() == main.GuidKursID.ToString() && c.RefIDtblTeilnehmer.TNID == tN && c.Anwesend == false && c.RefIDtblKursTimeline.StartTime >= KursTag select c;

                relatedNMKTs = nmkt.ToList();

                // Replication delete entries are written for each matching session before the
                // records themselves are deleted further down.
                if(K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                    foreach (var du in nmkt)
                    { 
                        K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.NMKurseTamria,replikationsStatus.repStatus.delete, du.repGuid);
                    }
                }

                // The wait form is only shown if it is not already visible, since showing it twice
                // is avoided throughout.
                if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
                this.splashScreenManager1.SetWaitFormDescription(TLS_Annulierungdurchfuehren);

                #region Replikation
                // Any exception in the web update is swallowed, so a failing web database never
                // stops the local cancellation.
                try
                {
                    // With several organizer addresses, more than one web connection and organizer
                    // web profiles switched on, the web session is chosen by the course's
                    // organizer address; otherwise the default webSession is used.
                    if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.ja
                            && MITETOR.classes.webConnectionStore.webConnetionDictWithSession.Count > 1 && MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLVeranstalterWebprofileNutzen)
                    {
                        Session webProfileSession;

                        MITETOR.classes.webConnectionStore.webConnetionDictWithSession.TryGetValue(main.VeranstalterAdresse, out webProfileSession);
                        if (!K3Daten.languageChoise.useMultiLanguageSupport)
                        {
                            tblKursDetailsProc kd = K3Daten.dbLookUp.getWebKursByGuid(kG.ToString(), webProfileSession);
                            // The course record is reloaded right before the count is lowered by
                            // one for the removed participant.
                            webProfileSession.Reload(kd);
                            kd.TeilnehmerAnzahl = kd.TeilnehmerAnzahl - 1;
                            kd.Save();
                        }
                        else
                        {
                            // In multi-language mode the course update goes through this helper
                            // instead of a direct count change.
                            K3Daten.dbLookUp.updateMultiLingualWebKursGuids(kG.ToString(), webProfileSession, false);
                        }
                    }
                    else
                    {
                        if (!K3Daten.languageChoise.useMultiLanguageSupport)
                        {
                            tblKursDetailsProc kd = K3Daten.dbLookUp.getWebKursByGuid(kG.ToString(), webSession);
                            webSession.Reload(kd);
                            kd.TeilnehmerAnzahl = kd.TeilnehmerAnzahl - 1;
                            kd.Save();
                        }
                        else
                        {
                            K3Daten.dbLookUp.updateMultiLingualWebKursGuids(kG.ToString(), webSession, false);
                        }
                    }
                }
                catch { } 
                #endregion

                if (this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.CloseWaitForm();

                #region Stornotarif Daten
                // Same conditions as the branch that opened the cancellation dialog, and checked
                // before Expired is set below, so billed or already expired contracts are left
                // untouched.
                if (selectedTarif != null && selectedTarif.VerrechnungsID == null && !selectedTarif.Expired)
                {
                    // Called before the booking's fields are changed and saved below.
                    HelperClassStreamHelper.reloadTarif(selectedTarif);

                    using (MITETOR.helperForms.DropDownDecision wf = new MITETOR.helperForms.DropDownDecision())
                    {
                        foreach(System.Data.DataRow aG in K3Daten.globaleWerte.Instance().dsLegacy.Tables["Kuendigungsgruende"].Rows)
                        {
                            // The first column of each row in the legacy "Kuendigungsgruende"
                            // table becomes one choice in the list.
                            wf.comboList.Add(aG[0].ToString());
                        }

                        wf.loadForm();


                        wf.Text = TLS_Kuendigungsgrund;
                        // The dialog result is not checked; selectedValue is stored as the quit
                        // reason however the dialog was closed.
                        wf.ShowDialog(this);
                        selectedTarif.ContractQuitReason = wf.selectedValue;

                    }

                    if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();

                    selectedTarif.Expired = true;
                    // Appends a cancellation note with today's long date and the current short
                    // time to the existing note.
                    selectedTarif.Buchungsvermerk = string.Format("{0} Kursbuchung annuliert. {1} {2}", selectedTarif.Buchungsvermerk, DateTime.Today.ToLongDateString(), DateTime.Now.ToShortTimeString());
                    selectedTarif.CountDatesLeft = 0;

                    // The history is read, extended by one termination entry built from the
                    // contract dates and the quit reason, then written back as a whole.
                    var list = selectedTarif.getContractHistory(selectedTarif.ContractHistory);
                    Contracthistory ct = new Contracthistory()
                    {
                        vertragStart = selectedTarif.FromDate,
                        vertragEnde = selectedTarif.ToDate,
                        isKuendigung = true,
                        letzteKuendigungDurch = string.Format("{0} - {1} - {2}\r\n", selectedTarif.QuitByCustomer, selectedTarif.ContractQuitReason, selectedTarif.Buchungsvermerk),
                        letzteWiederaufnahmeDurch = string.Empty,
                        verlaengertDurch = string.Empty

                    };
                    list.Data.Add(ct);
                    selectedTarif.setContractHistory(list);

                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    {
                        // The contract is queued for replication as updated before it is saved.
                        K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Verträge, replikationsStatus.repStatus.upd, selectedTarif.repGuid);
                    }

                    selectedTarif.Save();


                }
                #endregion

                // Runs the deferred query again and deletes the sessions it finds in the default
                // session.
                XpoDefault.Session.Delete(nmkt.ToList());

                int tolikeanerror = 0;
                if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
                this.splashScreenManager1.SetWaitFormDescription(TLS_Listenneuladen);

                // The wait form is closed right after its text is set, before the list is
                // reloaded.
                if (this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.CloseWaitForm();
                // Rebuilds the grid so the cancelled booking's current state is shown.
                LoadDAta();
            }
        }

        /// <summary>
        /// User-facing message texts for the cancellation steps; TLS_Wirklichloeschen expects the
        /// surname as {0} and the first name as {1}.
        /// </summary>
        private static string TLS_Annulierungdurchfuehren = "Anullierung durchführen...";
        private static string TLS_Listenneuladen = "Listen neu laden und Stauts Updates durchführen";
        private static string TLS_GenaueinenDatensatzwaehlen = "Bitte treffen Sie eine Auswahl bei der genau ein Datensatz ausgewählt ist.";
        private static string TLS_PersonoderKurswaehlen = "Bitte wählen Sie erst eine Person (oder einen Kurs aus)";
        private static string TLS_PersonausKursloeschen = "Bitte wählen Sie erst eine Person, die aus dem Kurs gelöscht werden soll";
        private static string TLS_Wirklichloeschen = "Möchten Sie: {0}, {1} wirklich aus dem Kurs löschen?";
        private static string TLS_Buchungwirdalsstorniertangezeigt = "Bitte beachten Sie das die Buchung jetzt schon in der Vertragsübersicht als Storniert angezeigt wird.\r\nDie restlichen Termine, die sich evtl. bis zum ausgewählten letzten Kurstermin ergeben, sind aber weiterhin vorhanden";
        private static string TLS_Vertragliegtnichtvor = "Bitte beachten Sie, dass nur die Termine gelöscht werden. Ein Vertrag liegt nicht vor.";
        private static string TLS_NurKursdatengeloescht = "Bitte beachten Sie, dass nur die Kursdaten gelöscht werden. Dies hat keine Auswirkungen auf den genutzen Verrechnungsvertrag. Dieser muss ggf. in der Vertragsverwaltung bearbeitet werden.";
        private static string TLS_KursdatengeloeschtStornierungliegtvor = "Bitte beachten Sie, dass nur die Kursdaten gelöscht werden. Eine Stornierung liegt bereits vor oder der Kurs ist abgelaufen. Rechnungsdaten werden nicht berührt.";
        private static string TLS_Stornierungabgebrochen = "Die Stornierung wurde abgebrochen";
        private static string TLS_Kuendigungsgrund = "Kündigungsgrund";
    }
}
