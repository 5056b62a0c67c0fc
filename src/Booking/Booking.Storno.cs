/*
 * Cancels one participant's registration in the selected course from the booking screen.
 * deletePersonFromKurs checks the grid selection and, for completed courses, asks for an exit
 * date. It then finds the participant's tariff and runs the cancellation dialog in
 * Stornierungsprovider. After that it expires the tariff, adds a contract-history entry and a
 * credit entry, and removes or converts the participant's remaining unattended course dates. Last,
 * it refreshes the web shop, the grids, the course status and the course-unit counters.
 * getTeilnehmerlisten reloads the course and the distinct participant table that the grid is
 * rebuilt from. stornoBestaetigungErzeugen creates the confirmation document for the focused row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.XPath;

using Datenbank;
using Datenbank.Login;


using K3Daten;

using MITETOR;
using MITETOR.classes;
using KursOrganizer;
using K3Daten.Data;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;

using System.Linq;

namespace MITETOR.Booking
{
    using MITETOR.helperForms;
    using K3Excel;

    using DevExpress.XtraGrid.Views.Grid;

    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {


        /// <summary>
        /// Works only on the focused row of gridAktuelleAnmeldungen. It returns with no change on
        /// any refusal or cancelled prompt before the tariff checks. Past that point, every path
        /// ends in deleting course-date registrations and refreshing the views, even when the
        /// tariff itself is not cancelled.
        /// </summary>
        void deletePersonFromKurs()
        {
            int tn;
            List<int> betroffeneRechnungen;
            DataRepresentationParticipantslist dr;

            DateTime KursTag;

            int[] rows = gridAktuelleAnmeldungen.GetSelectedRows();

            // Exactly one selected row is required: two or more show one message and none shows
            // another, and both return at once.
            if (rows.Length > 1)
            {
                XtraMessageBox.Show(this, TLS_GenaueinenDatensatzwaehlen);
                return;
            }
            else if (rows.Length == 0)
            {
                XtraMessageBox.Show(this, TLS_PersonoderKurswaehlen);
                return;
            }
            else
            {
                // ensureSelectedCourse returning false ends the method without changes.
                if (!ensureSelectedCourse()) //if no course is selected
                {
                    return;
                }

                bool fly = false;
                // The row used is the focused one. If no row object can be read there, the user is
                // told and nothing happens.
                dr = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);

                if (dr == null)
                {
                    XtraMessageBox.Show(this, TLS_Personloeschen);
                    return;
                }

                // Team leaders, assistants and unprocessed web registrations cannot be removed
                // here.
                if (dr.Teamleiter || dr.Assistent || dr.IsWebAnmeldungUnprocessed)
                {
                    XtraMessageBox.Show(this, TLS_LoeschenFehler);
                    return;
                }



                // The prompt shows the participant's surname and first name. Cancel aborts before
                // any data is touched.
                if (XtraMessageBox.Show(this, String.Format(TLS_Wirklichloeschen, dr.Nachname, dr.Vorname), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                // The query is only built here. It is filtered and run later, once KursTag and the
                // waiting-list case are known.
                var teilnehmerliste = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);

                tn = dr.TNID; //Holst die Autoid der Person
                Guid thisKurs = new Guid(dr.GuidKursID);
                IEnumerable<tblNMKurseTeilnehmer> list = null;
                // KursTag defaults to today. Later, only unattended course dates starting on or
                // after it are removed, so a chosen exit date moves that cut-off.
                KursTag = DateTime.Today;

                decimal RestgeldInGruppe = 0;
                decimal RestgeldMitExtrakosten = 0;

                // For courses in status Abgeschlossen or UeberAbgeschlossen, the user picks an
                // exit date in TerminBuchungshelfer. Its remaining amounts, with and without extra
                // costs, are handed to Stornierungsprovider so the cancellation dialog can show
                // discount-card credit.
                if (getKursTimelineMainEntry(false).Status == buchungsStatus.Abgeschlossen || getKursTimelineMainEntry(false).Status == buchungsStatus.UeberAbgeschlossen)
                {
                    using (MITETOR.helperForms.TerminBuchungshelfer selTermin = new MITETOR.helperForms.TerminBuchungshelfer(true))
                    {
                        ueberBuchung ueberB = ueberBuchung.teilnehmerAustrittOderStorno;
                        selTermin.loadForm(this.getKursTimelineMainEntry(false), ueberB);

                        selTermin.Text = "Wählen Sie das Austrittsdatum";

                        if (selTermin.ShowDialog(this) == DialogResult.Cancel)
                        {
                            return;
                        }

                        KursTag = selTermin.selDate;
                        RestgeldInGruppe = selTermin.Restgeld;                   
                        RestgeldMitExtrakosten = selTermin.RestgeldMitExtrakosten;

                        Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = true;
                        Stornierungsprovider.Rabattkartenbetrag = selTermin.Restgeld;
                        Stornierungsprovider.RabattkartenbetragMitExtrakosten = selTermin.RestgeldMitExtrakosten;
                        // A future exit date only shows a message; processing continues with that
                        // date as the cut-off.
                        if (KursTag > DateTime.Today)
                        {
                            XtraMessageBox.Show(this, TLS_Buchungschonstorniert);
                        }
                    }

                }


                // Without a tariff reference on a non-waiting-list row, the booking is looked up
                // from the course tariffs. Only an entry already marked Expired is taken. If none
                // is found, te stays null.
                te = null;
                if (dr.AutoIDNMTeilnehmerTarife == 0 && !dr.WarteListe) //Alte Termine beim Status abgeschlossen
                {
                    
                    var currceU = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                    IEnumerable<tblTarifeTeilnehmer> part = currceU.Where(c => c.GuidIDFromCourse == getKursTimelineMainEntry(false) && c.RefToTeilnehmer.TNID == tn);

                    foreach(var p in part)
                    {
                        if (!p.Expired)
                        {
                            continue;
                        }
                        else
                        {
                            te = p;
                            break;
                        }
                    }

                }
                else if(!dr.WarteListe)
                {

                    // The assigned tariff is loaded by its ID as a string. Waiting-list rows skip
                    // both branches, so for them te stays null.
                    te = K3Daten.dbLookUp.getTarifByID(dr.AutoIDNMTeilnehmerTarife.ToString()); //lädt den zugeordneten Tarif
                }

               
                // anullation is true only when no tariff was found. At the end it suppresses the
                // offer to move up a waiting-list participant.
                bool anullation = false;

                // Four cases: no tariff means only dates are removed; a billed tariff
                // (VerrechnungsID set) and an already expired one only show a message. None of
                // these returns, so the date deletion below still runs. Only the last case opens
                // the cancellation dialog.
                if (te == null)
                {
                    XtraMessageBox.Show(this, TLS_NurTermineloeschen);
                    anullation = true;
                }
                else if (te.VerrechnungsID != null)
                {
                    XtraMessageBox.Show(this, TLS_NurKursdatenloeschen);
                }
                else if (te.Expired)
                {
                    XtraMessageBox.Show(this, TLS_Stornierungliegtbereitsvor);
                }
                else //hier wird storniert
                {
                    // The tariff's cash entries are loaded into the shared CashLoaders list, then
                    // narrowed to those that reference this tariff.
                    CashLoaders.Instance().loadTarifAssociatedCashTermine(te);
                    IEnumerable<cashTermineWrapper> specificTarifCash = CashLoaders.Instance().cashWrapperList.Where(c => c.Datensatz.ReferenzTeilnehmerTarif == te);

                    int CashTerminC = specificTarifCash.Where(x => !x.IsGutschrift).Count();
                    int CashTerminCGutschriften = specificTarifCash.Where(x => x.IsGutschrift).Count();

                    var cashsStatus = specificTarifCash.Where(x=>x.IsGutschrift);

                    betroffeneRechnungen = new List<int>();

                    // betroffeneRechnungen holds the original invoice IDs that credit notes point
                    // to. restCashCount then covers the entries whose own ID no credit note
                    // references.
                    foreach (var cashs in cashsStatus)
                    {
                        betroffeneRechnungen.Add(cashs.Datensatz.UrsprungsrechungsID);
                    }

                    var restCashCount = specificTarifCash.Where(c => !betroffeneRechnungen.Contains(c.AutoIDCashTermin));
                    // The dialog is opened on the first cash entry of the tariff, credit or not.
                    // Without any cash entry the dialog is skipped and the cancellation goes on
                    // directly.
                    var firstCashTermin = specificTarifCash.FirstOrDefault();

                    if (firstCashTermin!= null)
                    {
                        List<int> CancelOptions = new List<int>();

                        // Whole days from course start to today, negative before the start.
                        // Example: a start 10 days ahead at 18:00 gives TotalDays -10.75, and
                        // Convert.ToInt32 rounds that to -11.
                        int DaysOfCancel = Convert.ToInt32((DateTime.Today - this.getKursTimelineMainEntry(false).StartTime).TotalDays);

                        bool showTextBookOption;

                        // Status values of 5 and above add options 3 and 5 to the list.
                        if ((int)this.getKursTimelineMainEntry(false).Status < 5)
                            showTextBookOption = false;
                        else
                            showTextBookOption = true;

                        bool miscOptions = false;
                        // Cancellation tariffs are offered when the configured day limit is 0 (no
                        // limit) or at least the distance to the start in either direction.
                        // Example: limit 14 and a start 10 days away gives 14 >= 10, so true.
                        if ((PropertiesClass.AnzahlTageVorKursstartStornoTarifeAnbieten >= Math.Abs(DaysOfCancel)) || PropertiesClass.AnzahlTageVorKursstartStornoTarifeAnbieten == 0) { miscOptions = true; }

                        var TarifM = new XPQuery<tblMitgliedschaft>(XpoDefault.Session);
                        int stornoTarifExists = TarifM.Where(c => c.isStornoTarif == true).Count();

                        // The offer also needs at least one membership marked as a cancellation
                        // tariff. The non-short-circuit & evaluates both sides.
                        if (stornoTarifExists > 0 & miscOptions) { miscOptions = true; } else { miscOptions = false; }

                        // Option codes go in this order: 0, then 3 and 5, then 1, then 2. Example:
                        // status 5, day limit met and a cancellation tariff present give [0, 3, 5,
                        // 1, 2]; status 3 with no cancellation tariff gives [0, 1].
                        CancelOptions.Add(0);
                        if (showTextBookOption) CancelOptions.Add(3);
                        if (showTextBookOption) CancelOptions.Add(5);
                        CancelOptions.Add(1);
                        if (miscOptions) CancelOptions.Add(2);

                        // Abbruch reports that the user left the dialog. The flag is cleared again
                        // so the next cancellation starts unset, and the return happens before any
                        // registration is deleted.
                        Stornierungsprovider.loadForm(firstCashTermin, CancelOptions, this, false);                        

                        if (Stornierungsprovider.Abbruch == true)
                        {
                            Stornierungsprovider.Abbruch = false;
                            XtraMessageBox.Show(this, TLS_Stornierunabgebrochen);

                            Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = false;
                            Stornierungsprovider.Rabattkartenbetrag = 0;
                            Stornierungsprovider.RabattkartenbetragMitExtrakosten = 0;

                            return;
                        }

                        Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = false;
                        Stornierungsprovider.Rabattkartenbetrag = 0;
                        Stornierungsprovider.RabattkartenbetragMitExtrakosten = 0;

                    }

                }

                // These resets run on every path, including when no dialog was shown, so the
                // discount-card amounts set for the exit date never carry over into a later call.
                Stornierungsprovider.nutzeGuthabenAnzeigeRabattkarten = false;
                Stornierungsprovider.Rabattkartenbetrag = 0;
                Stornierungsprovider.RabattkartenbetragMitExtrakosten = 0;

                List<tblNMKurseTeilnehmer> deleteList = new List<tblNMKurseTeilnehmer>();

                if (!dr.WarteListe)
                {
                    // The course GUID is compared as a string. The matching registrations are
                    // marked deleted for replication first, and the deletion itself happens
                    // further down.
                    list = teilnehmerliste.Where(c => c.GuidIDKurs.ToString() == (dr.GuidKursID) && c.RefIDtblTeilnehmer.TNID == tn && (c.Anwesend == false) && (c.RefIDtblKursTimeline.StartTime >= KursTag));

                    deleteList = list.ToList();

                    if(globaleWerte.Instance().nutzeReplikation)
                    {
                        foreach (var teilnehmer in list)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.deleted, teilnehmer.repGuid);
                        }
                    }
                }
                else
                {
                    // Depending on the setting, waiting-list registrations are either turned into
                    // undecided, non-waiting-list entries and saved, or marked deleted for
                    // replication like normal ones.
                    if (MITETOR.classes.publicProperties.Instance().PropertiesClass.ChangeWaitinglistBookingToInteressentenOnStorno)
                    {
                        list = teilnehmerliste.Where(c => c.GuidIDKurs.ToString() == (dr.GuidKursID) && c.RefIDtblTeilnehmer.TNID == tn && c.WarteListe == true && (c.Anwesend == false) && (c.RefIDtblKursTimeline.StartTime >= KursTag));
                        deleteList = list.ToList();

                        // list stays a query, not a materialised list, so it is evaluated again
                        // when the delete call runs. deleteList keeps the objects found now for
                        // the EWV interface.
                        foreach (var waitElem in deleteList)
                        {
                            waitElem.Unentschlossen = true;
                            waitElem.WarteListe = false;
                            waitElem.Save();
                        }
                    }
                    else
                    {
                        list = teilnehmerliste.Where(c => c.GuidIDKurs.ToString() == (dr.GuidKursID) && c.RefIDtblTeilnehmer.TNID == tn && c.WarteListe == true && (c.Anwesend == false) && (c.RefIDtblKursTimeline.StartTime >= KursTag));
                        deleteList = list.ToList();

                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            foreach (var teilnehmer in list)
                            {
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.deleted, teilnehmer.repGuid);
                            }
                        }
                    }
                }

                // The confirmation is created before the tariff is expired. It reads the tariff of
                // the focused row.
                if (PropertiesClass.DokumentVersandBeiStornoEinesKurses == CProperties.kursstornoDokumentenErzeugung.bei_Kursstorno)
                {
                    if (XtraMessageBox.Show(this, TLS_Bestaetigungversenden, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        stornoBestaetigungErzeugen();
                    }
                }

                if (!splashScreenManager1.IsSplashFormVisible) { splashScreenManager1.ShowWaitForm(); }
                splashScreenManager1.SetWaitFormDescription(TLS_Annulierungdurchfuehren);

                //Storno-Vorgang allgemein für Webshop

                if (UseWebShop)
                {
                    // Web shop update: with several organizer addresses and web profiles in use
                    // and more than one connection, the session stored under the course's
                    // organizer address is used. In single-language mode the web course's
                    // participant count is reloaded and lowered by one; otherwise the multilingual
                    // web course entries are updated. Any exception in this block is caught and
                    // ignored, and processing continues.
                    try
                    {
                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.BWLNachVeranstalteradresse && webConnectionStore.webConnetionDictWithSession.Count > 1 && MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLVeranstalterWebprofileNutzen)
                        {
                            Session secsession;
                            webConnectionStore.webConnetionDictWithSession.TryGetValue(this.getKursTimelineMainEntry(false).VeranstalterAdresse, out secsession);

                            if (!languageChoise.useMultiLanguageSupport)
                            {
                                tblKursDetailsProc procWebKurs = K3Daten.dbLookUp.getWebKursByGuid(thisKurs.ToString(), secsession);
                                secsession.Reload(procWebKurs);
                                procWebKurs.TeilnehmerAnzahl--;
                                procWebKurs.Save();
                            }
                            else
                            {
                                K3Daten.dbLookUp.updateMultiLingualWebKursGuids(thisKurs.ToString(), secsession, false);
                            }
                        }
                        else
                        {
                            if (languageChoise.useMultiLanguageSupport)
                            {
                                K3Daten.dbLookUp.updateMultiLingualWebKursGuids(thisKurs.ToString(), webSession, false);
                            }
                        }
                    }
                    catch
                    {

                    }
                }


                // The participant count before the refresh. The reload loop below compares against
                // it to see whether the new list has arrived.
                int dtDistinctTeilnehmerC1 = dtDistinctTeilnehmer.Count;


                //Code wichtig, um nur einen Tarif pro Anmeldung aktiv (dh. nicht storniert) zu haben
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

                // Only an active, unbilled tariff that was found gets cancelled. Expired, a booking
                // note with a date stamp, zero remaining dates and a cancellation entry in the
                // contract history are all set here.
                if (te != null && te.VerrechnungsID == null && !te.Expired)
                {
                    // The tariff is reloaded from the database before the reason dialog and before
                    // the fields below are changed.
                    HelperClassStreamHelper.reloadTarif(te);

                    using (helperForms.DropDownDecision decForm = new helperForms.DropDownDecision())
                    {
                        // The reasons come from the first column of the Kuendigungsgruende table.
                        // Whatever the dialog returns as selectedValue is stored as the quit
                        // reason.
                        foreach (DataRow dRow in globaleWerte.Instance().dsLegacy.Tables["Kuendigungsgruende"].Rows)
                        {
                            decForm.comboList.Add(dRow[0].ToString());
                        }

                        decForm.loadForm();
                        decForm.Text = TLS_Kuendigungsgrund;
                        decForm.ShowDialog(this);
                        te.ContractQuitReason = decForm.selectedValue;
                    }

                    if (!splashScreenManager1.IsSplashFormVisible) { splashScreenManager1.ShowWaitForm(); }
                    te.Expired = true;                    
                    // The previous booking note is kept as the first format argument, followed by
                    // today's long date and the current time.
                    te.Buchungsvermerk = String.Format(TLS_Kursbuchungannuliert, te.Buchungsvermerk, DateTime.Today.ToLongDateString(), DateTime.Now.ToShortTimeString());
                    te.CountDatesLeft = 0;


                    // The history is read from its stored form, a cancellation entry spanning
                    // FromDate to ToDate is added, and the whole list is written back. Its text
                    // line is "QuitByCustomer - reason - booking note".
                    ContracthistoryList hList = te.getContractHistory(te.ContractHistory);

                    Contracthistory cHlist = new Contracthistory() { vertragStart = te.FromDate, vertragEnde = te.ToDate,
                        isKuendigung = true, letzteKuendigungDurch = String.Format("{0} - {1} - {2}\r\n", te.QuitByCustomer,te.ContractQuitReason,te.Buchungsvermerk), letzteWiederaufnahmeDurch = String.Empty, verlaengertDurch = String.Empty };

                    

                    hList.Data.Add(cHlist); 

                    te.setContractHistory(hList);

                    if (globaleWerte.Instance().nutzeReplikation)
                    {                        
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.modified, te.repGuid);
                    }

                    // The split-course synchronisation runs only after the tariff has been saved.
                    te.Save(); //statt verschieben


                    TimeLineExtensions.SynchronizeStornoToSplitCourse(te);

                    // The EWV interface gets the removed registrations only when the setting is on
                    // and the tariff carries EWV information.
                    if (PropertiesClass.NutzeEWVSchnittstelle == CProperties.nutzeEWVSchnittstelle.ja)
                    {
                        if (te.EWVInformation != null)
                        {
                            csEWV.changeBuchung(deleteList, true);
                        }
                    }


                    // A credit entry dated today copies the amounts, tax, discount, tariff and
                    // course of the first booked invoice entry, with Rechnung set to false. The
                    // break limits this to one entry even when several exist.
                    foreach (tblRechnungsbetrag rechnung in te.gebuchteTarifeDesTeilnehmerRechnung)
                    {
                        //Gutschrift zur Stornierung
                        tblRechnungsbetrag x = new tblRechnungsbetrag { Abrechnungstag = DateTime.Today, Bareinnahme = rechnung.Bareinnahme, Buchungstextbasal = rechnung.Buchungstextbasal, Einheiten = rechnung.Einheiten, NettoBetrag = rechnung.NettoBetrag, Rabatt = rechnung.Rabatt, Rechnung = false, ReferenzTeilnehmerTarif = rechnung.ReferenzTeilnehmerTarif, Steuer = rechnung.Steuer, CreatorRE = frm_login.Instance().User, dateCreateRE = DateTime.Today, GuidDesKurses = rechnung.GuidDesKurses };

                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            x.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblRechnungsbetrag, replikationsStatus.repStatus.created, x.repGuid);
                        }

                        x.Save();
                        break;
                    }

                }

                XpoDefault.Session.Delete(list.ToList());

                int updateAmount = 0;

                // Reload loop: the participant table is rebuilt until its count differs from the
                // earlier count, or until updateAmount reaches 4. Example: if the count never
                // changes, it runs with updateAmount 0, 1, 2, 3 and 4, which is five reloads, and
                // then stops.
                while (true)
                {
                    if (!splashScreenManager1.IsSplashFormVisible) { splashScreenManager1.ShowWaitForm(); }
                    splashScreenManager1.SetWaitFormDescription(TLS_Statusupdatedurchfuehren);

                    tblKursTimelineMainEntry mainEntry = XpoDefault.Session.FindObject<tblKursTimelineMainEntry>(new BinaryOperator("GuidKursID", thisKurs));

                    this.getTeilnehmerlisten(PropertiesClass, thisKurs, mainEntry);

                    // Loading is disabled so the collection holds only this course's main entry
                    // for the web publication call.
                    XPCollection<tblKursTimelineMainEntry> collectionKTME = new XPCollection<tblKursTimelineMainEntry>();
                    collectionKTME.LoadingEnabled = false;
                    collectionKTME.Add(mainEntry);

                    if(webSession != null)
                    webHelpers.EintragKursListeWebEinfachCoursesOnly(collectionKTME, webSession.DataLayer, null, this, true, true); //automatische Anzeige im Webshop für Veranstalter-Adress-Profil

                    int dtDistinctTeilnehmerC2 = dtDistinctTeilnehmer.Count;

                    if (!((dtDistinctTeilnehmerC1 == dtDistinctTeilnehmerC2) && (updateAmount < 4))) //schnelles doppeldowndload, wenn das event query on refresh nicht ausgeführt wurde
                    {
                        break;
                    }

                    updateAmount++;
                }
                           
                
                // The grid is rebound to the converted table from the last reload.
                dGVAktuelleAnmeldungen.DataSource = K3Daten.procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
                dGVAktuelleAnmeldungen.Refresh();

                tblTeilnehmer teilnehm = K3Daten.dbLookUp.getTeilnehmerByID(tn);

                // The tariff history is rebuilt for the participant, with or without the
                // last-price mapping depending on the setting.
                if (PropertiesClass.TarifBuchungBuchungsmaskeAnzeigeLetzterPreis == CProperties.boolVal.ja)
                    dtTarifeTeilnehmer = procHelper.dtMapTarifHistory(teilnehm.TNID, true, this.ToString());
                else
                    dtTarifeTeilnehmer = procHelper.dtMapTarifHistory(teilnehm.TNID, false, this.ToString());
                
                dGVBookedMembership.DataSource = dtTarifeTeilnehmer;

                // A copy of the selected timeline entries is handed to the course-status update.
                List<tblKursTimeline> allmk = new List<tblKursTimeline>(this.xpSelectedTimeLine);
                MITETOR.classes.CHelperClasses.changeKursStatus(this.getKursTimelineMainEntry(false), allmk);


                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

                // With the unit counter on, course units are reverted automatically when unit
                // credits are allowed. Otherwise the user is asked first before units are credited
                // back.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeCourseUnitCounterOnBookingForm == true && MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeGutschriftsgewährungAufVerrechnungsstunden == true) //if verrechnungsstunden nicht genutzt werden können Gutschriften auch ohne Nachfrage erfolgen
                {
                    BookingMethods.revertCourseUnitsDuringBookingOrCancelation(te);
                }

                else if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeCourseUnitCounterOnBookingForm == true && MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeGutschriftsgewährungAufVerrechnungsstunden == false) //if verrechnungsstunden genutzt werden können Gutschriften nur auf Anfrage erfolgen
                {
                    if(XtraMessageBox.Show(this, TLS_UEsgutschreiben, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes) BookingMethods.setCourseUnitsDuringCancelation(te);
                }

                 refreshKursAnsicht();

                // Only the first waiting-list row found is considered, and only when a tariff
                // existed. Yes selects and focuses that row, and either answer ends the loop.
                for (int i = 0; i < gridAktuelleAnmeldungen.RowCount; i++)
                {
                    DataRepresentationParticipantslist att = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(i);
                    if (att.WarteListe && !anullation)
                    {
                        if (XtraMessageBox.Show(this, String.Format(TLS_Teilnehmervorhanden, att.Nachname, att.Vorname), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            gridAktuelleAnmeldungen.SelectRow(i);
                            gridAktuelleAnmeldungen.FocusedRowHandle = i;
                            break;
                        }
                        break;
                    }
                }

                // The wait form may still be open from the status update. It is closed here.
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

                
            }
           

        }

        /// <summary>
        /// Reloads the participant list of the course after a change and recalculates the
        /// course's figures; the notes of the rows are read again from their contracts.
        /// </summary>
        private void getTeilnehmerlisten(CProperties properties, Guid kursGuid, tblKursTimelineMainEntry mainEntry)
        {
            if (mainEntry != null)
            {
                // Calculated fields are updated before the reload from the session, and the
                // timeline dictionaries are refreshed from the reloaded entry.
                mainEntry.updateCalculatedFields();
                XpoDefault.Session.Reload(mainEntry);
                KursMaintimelineTempDataStorage.UpdateTimelineDataToDictionarys(mainEntry);
            }
            // Whether cancelled registrations stay in the list depends on the participant-list
            // setting.
            bool mitStornos = properties.TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen == CProperties.TeilnehmerlistenMitStornosAnzeigen.zeigeStornosAn;
            dtDistinctTeilnehmer = loadDistinctTeilnehmer(kursGuid, mitStornos);
        }

        /// <summary>
        /// Creates the cancellation confirmation (letter and e-mail) for the focused
        /// registration's contract.
        /// </summary>
        void stornoBestaetigungErzeugen()
        {
            // Users with restricted mail and letter rights are refused before anything is looked
            // up.
            if (Rechte.UserPropertiesFile.KommunikationsrechteEmailUndBriefe == UserProperties.Rechte.Eingeschraenkt)
            {
                XtraMessageBox.Show(this, TLS_DarfFunktionnichtnutzen);
                return;
            }
            // A cancellation template must be set. An empty or null template stops with an error
            // message.
            if (string.IsNullOrEmpty(globaleWerteTextEditor.Instance().StornoFormular))
            {
                XtraMessageBox.Show(this, TLS_FehlerStorno);
                return;
            }
            var row = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
            if (row == null) return;
            // The contract comes from the focused row's tariff ID. A missing row or contract ends
            // the method silently.
            tblTarifeTeilnehmer vertrag = dbLookUp.getTarifByID(row.AutoIDNMTeilnehmerTarife);
            if (vertrag == null) return;

            // The shared PDF dictionary is cleared so no documents from a previous run go out with
            // this confirmation.
            documentCreator.dictPdfDocsFromKursPool.Clear();
            documentCreator.createDocumentsAndEMail(new List<tblTarifeTeilnehmer> { vertrag }, splashScreenManager1, PropertiesClass, MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.KursstornoBestaetigung, this, false, new List<tblNMKurseTeilnehmer>(), null);
            // The document run can leave the wait form open, so it is closed here.
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        private void lblAuswahlStornieren_Click(object sender, EventArgs e)
        {
            // The label click is the entry point for a cancellation from the participant list.
            deletePersonFromKurs();
        }

        /// <summary>
        /// Cancelling from the contract list is no longer offered: cancellations go through the
        /// participant list (or the contract management).
        /// </summary>
        private void buchungAnnulierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show(this, TLS_Funktionistobsolet);
        }
    }        
}
