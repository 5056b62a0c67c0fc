/*
 * Lets a user pick a month and a regional leader, loads the billing records of that leader and the
 * course leaders in their group for the month, and turns the attended, not yet billed records into
 * a payout credit note. Choosing a month refills the leader list and clears the selection.
 * Choosing a leader computes the month's date range into StartdtGebietsleiter and
 * EnddtGebietsleiter and fills the grid from data.AbrechnungsListGebietsleiter. The create action
 * reads those same fields and that list, so the month and leader must be chosen before it runs. It
 * writes a tariff record and one or two cash entries, adds them to the shared CashLoaders lists,
 * and optionally writes ESR coding lines and replication entries.
 */
using System;
using System.Windows.Forms;
using K3Daten.Data;
using System.Xml.Schema;
using DevExpress.XtraGrid;
using MITETOR.classes;
using System.Linq;
using System.Collections;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MITETOR.helperForms;
using System.Collections.Generic;
using K3Daten;
using Datenbank.Login;
using DevExpress.XtraRichEdit;

namespace MITETOR
{
    public partial class teamleiterAbrechnung : DevExpress.XtraEditors.XtraUserControl
    {
        //--------------------------------------------------------------------------------------------------
        private void lblShowRestbetraege_Click(object sender, EventArgs e)
        {
            // Opens the follow-up charge dialog modally over this control, loaded with course
            // leader data instead of the regional leader data used by the other dialog button.
            NachberechnungenKursleiter n = new NachberechnungenKursleiter();
            n.StartPosition = FormStartPosition.CenterParent;
            n.loadData(NachberechnungenKursleiter.dataToShow.Kursleiterdaten);
            n.ShowDialog(this);
        }
        private void lookUpEditMonatGebietsleiter_EditValueChanged(object sender, EventArgs e)
        {
            // Leader candidates are course leaders whose GroupIndex equals their own TNID, so each
            // one heads its own group.
            DevExpress.Xpo.XPQuery<tblTeilnehmer> kl = new DevExpress.Xpo.XPQuery<tblTeilnehmer>(XpoDefault.Session);
            var kl_ = from c in kl
                      where c.GroupIndex == c.TNID && c.CourseLeader == true
                      select c;
            // The lookup shows DisplayName but stores TNID as its value; the create step later
            // converts that value back to an int to load the participant.
            lookUpEditGebietsleiter.Properties.DisplayMember = "DisplayName";
            lookUpEditGebietsleiter.Properties.ValueMember = "TNID";
            lookUpEditGebietsleiter.Properties.DataSource = kl_.ToList();
            // Clearing the selection fires the leader EditValueChanged handler, which finds no
            // selected row and does nothing, so the grid keeps its old content until a new leader
            // is picked.
            lookUpEditGebietsleiter.EditValue = null;            
        }
        private void lblCreateGebietsleiterAbrechnung_Click(object sender, EventArgs e)
        {
            // The argument is passed through to the main billing routine.
            createAbrechnungMonatGebietsleiter(true);
        }
        private void lookUpEditGebietsleiter_EditValueChanged(object sender, EventArgs e)
        {
            // GetSelectedDataRow returns null after the selection is cleared, so the whole mapping
            // is skipped in that case.
            tblTeilnehmer datarow  = (tblTeilnehmer)lookUpEditGebietsleiter.GetSelectedDataRow();
            if (datarow != null)
            {
                // EditValue of the month lookup is split by getDatum; element 1 is matched against
                // column 2 of the month table and element 0 is appended as the last part of both
                // dates.
                string n = lookUpEditMonatGebietsleiter.EditValue.ToString();
                // The month table is rebuilt on each leader change and stored in the Monate field.
                Monate = createdtMonate();
                foreach (System.Data.DataRow rws in Monate.Rows)
                {
                    // Only the row whose column 2 matches the selected month sets the range; if no
                    // row matches, the range keeps the values from an earlier selection.
                    if (rws[2].ToString() == getDatum(n)[1].ToString())
                    {
                        string m = rws[3].ToString();
                        string t = rws[4].ToString();
                        // Columns 3 and 4 hold the leading date parts of the month's first and
                        // last day; joined with a dot and the getDatum(n)[0] part, they are parsed
                        // as dates in the current culture.
                        StartdtGebietsleiter = DateTime.Parse(m + "." + getDatum(n)[0].ToString());
                        // 23 hours and 59 minutes are added so records starting on the last day up
                        // to 23:59:00 still pass the range filter used when the credit note is
                        // created.
                        EnddtGebietsleiter = DateTime.Parse(t + "." + getDatum(n)[0].ToString()).AddHours(23).AddMinutes(59);


                    }
                }
                DevExpress.Xpo.XPQuery<tblTeilnehmer> kl = new DevExpress.Xpo.XPQuery<tblTeilnehmer>(XpoDefault.Session);
                // Collects the other course leaders in the selected leader's group; the selected
                // row itself is excluded by the c != datarow condition.
                var kl_ = from c in kl
                          where c.GroupIndex == datarow.TNID && c != datarow && c.CourseLeader == true

                          select c;
                // The query results are copied into a list because the mapping helper takes a List
                // of participants.
                List<tblTeilnehmer> list = new List<tblTeilnehmer>();
                foreach (tblTeilnehmer kleiter in kl_)
                {
                    list.Add(kleiter);
                }

                // The mapping helper receives the leader, the group members and the range (end
                // date first, then start date) and fills the list that is bound to the grid on the
                // next line.
                procHelper.MapGebietsleiterAbrechnung(XpoDefault.Session, datarow , EnddtGebietsleiter, StartdtGebietsleiter, list);
                dGVMonatGebietsleiter.DataSource = data.AbrechnungsListGebietsleiter;
            }
        }
        /// <summary>
        /// Läd die Daten der Nachberechnungen der Gebietleiter
        /// </summary>
        private void lblNachAbrechnungGebietsleiter_Click(object sender, EventArgs e)
        {
            // Same dialog as for the remaining amounts, but loaded with regional leader data.
            NachberechnungenKursleiter n = new NachberechnungenKursleiter();
            n.StartPosition = FormStartPosition.CenterParent;
            n.loadData(NachberechnungenKursleiter.dataToShow.Gebietsleiterdaten);
            n.ShowDialog(this);
        }
        /// <summary>
        /// Monatsabrechnung Hauptfunktion
        /// Es wird eine Gutschrift erzeugt
        /// </summary>
        private void createAbrechnungMonatGebietsleiter(bool del)
        {
            // Holds the VAT detail table that is serialised into each cash entry; it is rebuilt
            // for the second entry.
            System.Data.DataTable ust = new System.Data.DataTable();
            DevExpress.Xpo.XPQuery<tblMitgliedschaft> mitgliedschaft = new DevExpress.Xpo.XPQuery<tblMitgliedschaft>(XpoDefault.Session);
            // The credit note needs exactly one membership tariff marked for personal billing; it
            // becomes RefIDToTarif of the tariff record.
            var Tarif_ = from c in mitgliedschaft // Finde den Teilnehmertarif der eine Abrechung hat
                         where c.isPersonalabrechnung == true
                         select c;

            // With no such tariff a message is shown and nothing is written.
            if (Tarif_.Count() == 0)
            {
                XtraMessageBox.Show(this, TLS_GueltigenTarifschaffen);
            }
            else if (gridViewGebietsleiter.RowCount == 0 || lookUpEditGebietsleiter.EditValue == null)
            {
                XtraMessageBox.Show(this, TLS_Datenladen);
            }
            else
            {
                string TNID = lookUpEditGebietsleiter.EditValue.ToString();
                int iTNID = Convert.ToInt32(TNID);
                // Filters the mapped list by the range set when the leader was chosen; the query
                // is lazy, so it is enumerated again when bound to the grid at the end.
                IEnumerable<abrechnungsWrapper> matches = data.AbrechnungsListGebietsleiter.Where(c => c.StartTime >= StartdtGebietsleiter && c.StartTime <= EnddtGebietsleiter);
                tblTeilnehmer allteilnehmer = dbLookUp.getTeilnehmerByID(iTNID);
                // SingleOrDefault throws if two or more memberships are marked for personal
                // billing.
                tblMitgliedschaft sub = Tarif_.SingleOrDefault();
                string KursUebersichtText = string.Empty;
                decimal dummyNetto = 0;
                // One credit note number is drawn for all records billed in this run and for the
                // first cash entry.
                int GutschriftNummer = HelperClassStreamHelper.CashGutschriftsnummernCheck(XpoDefault.Session, gutschriftsChooser.KasseGutschrift);
                decimal PlusGutschrfitBetrag = 0;
                var count = 0;
                foreach (abrechnungsWrapper rows in matches)
                {
                    // Only attended records not yet processed are billed; setting
                    // isProcessedWithBroker below keeps the same record out of later runs for the
                    // same month.
                    if (rows.Anwesend == true && rows.Datensatz.isProcessedWithBroker == false)
                    {
                        // The wrapper gets the credit note number so the grid shown at the end
                        // displays it.
                        rows.AbrechnungsnummerGebietsleiter = GutschriftNummer;
                        dummyNetto += rows.Datensatz.ProvisionsGebuehr;
                        // PlusGutschrfitBetrag is the net sum that becomes OriginalNetto and the
                        // base of the gross calculation; for two records with 30 and 45 it is 75.
                        PlusGutschrfitBetrag += rows.Provisionsbetrag;

                        tblNMKurseTeilnehmer dataRow = rows.Datensatz;
                        // The stored record is reloaded before the flags are set, so values
                        // changed in the database since the list was mapped are not overwritten
                        // with stale ones.
                        dataRow.Reload();
                        dataRow.AbrechnungsIDBroker = GutschriftNummer;
                        dataRow.isProcessedWithBroker = true;
                        // Each billed record adds one line with course number, start time and used
                        // amount plus surcharge; the text is stored as AnzeigeString of the cash
                        // entries.
                        KursUebersichtText += "KNr: " + rows.Kursnummer + " Date: " + rows.StartTime.ToString() + " Betrag: " + (rows.genutzerBetrag + rows.Zuschlag).ToString() + "\r\n";
                        if (globaleWerte.Instance().nutzeReplikation == true)
                        {
                            // With replication on, the changed course-participant row is queued
                            // under its existing repGuid.
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.anmeldeDaten, rows.Datensatz.repGuid, null);
                        }
                        count = count + 1;
                        dataRow.Save();
                        rows.Datensatz = dataRow;
                    }
                }
                // The message does not stop the run; the tariff record and the cash entry are
                // still created, with a net sum of 0.
                if (count == 0) XtraMessageBox.Show(this, TLS_KeineneuenAbrechnungsdaten);

                // The tariff record ties the credit note to the leader and the personal billing
                // tariff; both cash entries point to it through ReferenzTeilnehmerTarif.
                tblTarifeTeilnehmer f = new tblTarifeTeilnehmer(XpoDefault.Session);
                f.Anmeldeart = "Abrechung";
                f.anmeldungGenerated = false;
                f.Buchungsvermerk = "Personalabrechung Gebietsleiter";
                f.Creator = frm_login.Instance().User;
                f.dateCreate = DateTime.Today;
                f.DurchMitgliedschaftAbgerechnet = false;
                // The tariff record is stored as already expired and not used for settlement.
                f.Expired = true;
                f.FromDate = Startdt;
                f.RabattCard = false;
                f.RefToTeilnehmer = allteilnehmer;
                f.ToDate = Enddt;
                f.VerrechnungsID = null;
                f.ZurVerrechnungGenutzt = false;
                f.RefIDToTarif = sub;
                // The VAT rate stays 0 unless the leader's first debtor/creditor record has input
                // tax deduction and billing is in CHF.
                decimal UmsatzsteuerwertPlus = 0;
                // The related collection is loaded before Count and the index access read it.
                allteilnehmer.DebitorenKreditoren.Load();
                if (allteilnehmer.DebitorenKreditoren.Count > 0)
                {
                    tblDebitorenKreditorenManagement d = allteilnehmer.DebitorenKreditoren[0];
                    if (d.Vorsteuerabzug == true && PropertiesK3.PropertiesClass.AbrechnungInWaehrung == KursOrganizer.CProperties.Waehrung.CHF)
                        UmsatzsteuerwertPlus = d.VATCourseleader;
                }

                // Gross is derived from the net sum and the rate; the difference is stored further
                // down as the VAT amount, so a net of 100 with a gross of 107.70 stores 7.70.
                decimal brutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(PlusGutschrfitBetrag, UmsatzsteuerwertPlus, publicProperties.Instance().PropertiesClass);
                // Clone copies only the column layout of the VAT table, so the next call adds the
                // single row for this net sum and rate to an empty table.
                ust = HelperClassStreamHelper.createdtUmsatzsteuer().Clone();
                ust = HelperClassStreamHelper.addRowdtUmsatzsteuer(ust, PlusGutschrfitBetrag, UmsatzsteuerwertPlus, true, null);



                // The replication GUID is set before the first Save so the tariff record is stored
                // with it.
                if (globaleWerte.Instance().nutzeReplikation == true)
                {
                    f.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmerTarif, replikationsStatus.repStatus.teilnehmerDaten, f.repGuid, null);
                }
                // Saving the tariff record first lets the cash entry below reference a persisted
                // record.
                f.Save();

                // First cash entry: a single payout credit for the gross amount of the records
                // billed in this run.
                tblCashTermine cashTermin = new tblCashTermine();
                cashTermin.AnzahlZahlungen = 1;
                cashTermin.zahlungsNummerTeilzahlung = 0;
                cashTermin.CreatorCashTermin = frm_login.Instance().User;
                cashTermin.Auszahlung = true;
                cashTermin.isProcessedCashTermine = false;
                cashTermin.GroupForSummaryInt = 0;
                cashTermin.dateCreateCashTermine = DateTime.Now;
                cashTermin.Ausfuehrungstermin = DateTime.Today;
                cashTermin.CashBetrag = brutto;
                allteilnehmer.TeilnehmerBank.Load();
                // Without a bank account only a booking note with the leader's id is stored;
                // otherwise the first account's bank data is copied onto the entry.
                if (allteilnehmer.TeilnehmerBank.Count == 0)
                {
                    cashTermin.Buchungsvermerk1 = "Personalabrechung " + lookUpEditGebietsleiter.EditValue.ToString();
                }
                else
                {
                    tblKonto k = allteilnehmer.TeilnehmerBank[0];
                    cashTermin.Bank = k.Bank;
                    cashTermin.Blz = k.Blz;
                    cashTermin.Konto = k.Konto;
                    cashTermin.KontoInhaber = k.KontoInhaber;
                    cashTermin.Ort = k.Ort;
                    cashTermin.IBANKunde = k.IBANCode;
                    cashTermin.BICKunde = k.BICCode;
                    cashTermin.Buchungsvermerk1 = "Personalabrechnung " + lookUpEditGebietsleiter.EditValue.ToString();
                }

                cashTermin.Barzahlung = false;
                cashTermin.isProcessedCashTermine = false;
                cashTermin.processedSpecialESR = false;
                cashTermin.OriginalNetto = PlusGutschrfitBetrag;
                // Links the payout to the tariff record saved above.
                cashTermin.ReferenzTeilnehmerTarif = f;
                cashTermin.AnzeigeString = KursUebersichtText;
                cashTermin.Mahnstufe = 0;
                cashTermin.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(ust);
                cashTermin.IsGutschrift = true;
                cashTermin.inBuchhaltungUebertragen = false;
                cashTermin.entwertet = false;
                cashTermin.forDeletion = false;
                cashTermin.Besteller = allteilnehmer;
                // GroupForGutschrift carries the same number that was written into each billed
                // record, which links the records to this entry.
                cashTermin.GroupForGutschrift = GutschriftNummer;
                cashTermin.inBuchhaltungUebertragenKasse = false;
                cashTermin.UmsatzSteuerHauptbetrag = UmsatzsteuerwertPlus;
                cashTermin.UmsatzsteuerWertWaehrung = brutto - PlusGutschrfitBetrag;
                cashTermin.Zahlart = "personal Abrechnungsmethode";
                // The entry is saved before the ESR block because the ESR lines are built from
                // AutoIDCashTermin.
                cashTermin.Save();

                // The try statement is the whole body of this if; any exception in it only shows a
                // message, and the entry stays saved without ESR lines.
                if (PropertiesK3.PropertiesClass.nutzeESR == true)
                    try
                    {
                        #region KdNr erzeugen und speichern
                        // A customer number is generated and saved once if the leader has none,
                        // because the ESR lines are built from ZusatzID.
                        if (string.IsNullOrEmpty(f.RefToTeilnehmer.ZusatzID))
                        {
                            f.RefToTeilnehmer.ZusatzID = CHelperClasses.Kundennummer(f.RefToTeilnehmer,
                                                      publicProperties.Instance().PropertiesClass.PKundennummererzeugung,
                                                      publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                            f.RefToTeilnehmer.Save();
                        }
                        #endregion
                        // Only when all three multi-account settings are JA is an organiser
                        // account considered; with any other combination the company account is
                        // used.
                        if (PropertiesK3.PropertiesClass.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.JA &&
                        PropertiesK3.PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.JA &&
                        PropertiesK3.PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == KursOrganizer.CProperties.nutzeVeranstalterKonto.JA)
                        {
                            tblTeilnehmer dataInstitut = null;
                            // Falls eine zweite Bank eingetragen ist : 
                            if (dataInstitut != null && dataInstitut.TeilnehmerBank.Count > 0)
                            {
                                cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(), "");
                                cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(),
                                                                                        cashTermin.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung,
                                                                                        dataInstitut.TeilnehmerBank[0].Konto.ToString(), "");
                                cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(dataInstitut.TeilnehmerBank[0].Konto.ToString(),
                                                                                                         PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                cashTermin.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashTermin.processedSpecialESR = false;
                                cashTermin.Save();
                            }
                            // Wenn keine zweite Bank eingetragen ist, dann nehme die Daten aus dem Hauptkonto :
                            else
                            {
                                // Uses the company account number for the long line and the own
                                // reference number.
                                cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(), "");
                                cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(),
                                                                                        cashTermin.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung,
                                                                                        PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                                                                                         PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                cashTermin.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashTermin.processedSpecialESR = false;
                                cashTermin.Save();
                            }
                        }
                        else
                        {
                            // Same ESR data as the branch above, built from the company account
                            // number.
                            cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(), "");
                            cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(),
                                                                                    cashTermin.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung,
                                                                                    PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                            cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                                                                                     PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                            cashTermin.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                            cashTermin.processedSpecialESR = false;
                            cashTermin.Save();
                        }
                    }
                    catch
                    {
                        XtraMessageBox.Show(this, TLS_SpeichernESRCodesFEhler);
                    }
                // With replication on, the entry gets a GUID and is saved a second time so the
                // GUID is stored.
                if (globaleWerte.Instance().nutzeReplikation == true)
                {
                    cashTermin.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermin,
                     replikationsStatus.repStatus.teilnehmerDaten, cashTermin.repGuid, null);
                    cashTermin.Save();
                }
                // The entry and a wrapper copy are added to the shared in-memory cash lists, so
                // other views using CashLoaders see it without reloading.
                CashLoaders.Instance().xpCashTermine.Add(cashTermin);
                cashTermineWrapper w = new cashTermineWrapper();
                CashLoaders.copyCashTerminToWrapper(w, cashTermin);
                CashLoaders.Instance().cashWrapperList.Add(w);

                // A second payout is written only in customer/course-leader billing mode and only
                // when follow-up charges for regional leaders are pending.
                if (PropertiesK3.PropertiesClass.KursleiterAbrechnungsmodus == KursOrganizer.CProperties.KundenKursleiterAbrechnung.Ja &&
                    procHelper.nachberechnungenGebietsleiter.Data.Count > 0 && f != null)
                {
                    // The variable is reused for the second entry; the first one is already saved
                    // and in the shared lists.
                    cashTermin = new tblCashTermine();
                    cashTermin.AnzahlZahlungen = 1;
                    cashTermin.zahlungsNummerTeilzahlung = 0;
                    cashTermin.CreatorCashTermin = frm_login.Instance().User;
                    cashTermin.Auszahlung = true;
                    cashTermin.isProcessedCashTermine = false;
                    cashTermin.GroupForSummaryInt = 0;
                    cashTermin.dateCreateCashTermine = DateTime.Now;
                    cashTermin.Ausfuehrungstermin = DateTime.Today;
                    // The follow-up amounts are summed as net; for two pending rows of 40 and 25
                    // the net is 65, and gross and the VAT table are recomputed from that sum with
                    // the same rate.
                    decimal restBetraege = 0;
                    foreach (sonderTermineAbrechnung row in procHelper.nachberechnungenGebietsleiter.Data)
                    {
                        restBetraege = row.Data.ProvisionsGebuehr + restBetraege;
                    }
                    brutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(restBetraege, UmsatzsteuerwertPlus, publicProperties.Instance().PropertiesClass);
                    ust = HelperClassStreamHelper.createdtUmsatzsteuer().Clone();
                    ust = HelperClassStreamHelper.addRowdtUmsatzsteuer(ust, restBetraege, UmsatzsteuerwertPlus, true, null);
                    cashTermin.CashBetrag = brutto;
                    allteilnehmer.TeilnehmerBank.Load();
                    // The booking note here carries the month lookup value, appended directly
                    // after the word Resttermine without a separator.
                    if (allteilnehmer.TeilnehmerBank.Count == 0)
                    {
                        cashTermin.Buchungsvermerk1 = "Personalabrechung Resttermine" + lookUpEditMonatGebietsleiter.EditValue.ToString();
                    }
                    else
                    {
                        tblKonto k = allteilnehmer.TeilnehmerBank[0];
                        cashTermin.Bank = k.Bank;
                        cashTermin.Blz = k.Blz;
                        cashTermin.Konto = k.Konto;
                        cashTermin.KontoInhaber = k.KontoInhaber;
                        cashTermin.Ort = k.Ort;
                        cashTermin.IBANKunde = k.IBANCode;
                        cashTermin.BICKunde = k.BICCode;
                        cashTermin.Buchungsvermerk1 = "Personalabrechnung Resttermine" + lookUpEditMonatGebietsleiter.EditValue.ToString();
                    }
                    cashTermin.Barzahlung = false;
                    cashTermin.isProcessedCashTermine = false;
                    cashTermin.processedSpecialESR = false;
                    cashTermin.OriginalNetto = restBetraege;
                    cashTermin.ReferenzTeilnehmerTarif = f;
                    // AnzeigeString repeats the course overview of the first entry, not a list of
                    // the follow-up rows.
                    cashTermin.AnzeigeString = KursUebersichtText;
                    cashTermin.Mahnstufe = 0;
                    cashTermin.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(ust);
                    cashTermin.IsGutschrift = true;
                    cashTermin.inBuchhaltungUebertragen = false;
                    cashTermin.entwertet = false;
                    cashTermin.forDeletion = false;
                    cashTermin.Besteller = allteilnehmer;
                    // A separate credit note number is drawn for this entry, so it does not share
                    // GroupForGutschrift with the first one.
                    cashTermin.GroupForGutschrift = HelperClassStreamHelper.CashGutschriftsnummernCheck(XpoDefault.Session, gutschriftsChooser.KasseGutschrift);
                    cashTermin.inBuchhaltungUebertragenKasse = false;
                    // As in the first entry, the main VAT field gets the VAT rate and the stored
                    // VAT amount is gross minus net.
                    cashTermin.UmsatzSteuerHauptbetrag = UmsatzsteuerwertPlus;
                    cashTermin.UmsatzsteuerWertWaehrung = brutto - restBetraege;
                    cashTermin.Zahlart = "personal Abrechnungsmethode";
                    // The pending follow-up set is handed to the entry before saving.
                    cashTermin.setRestTermineKundenabrechnung(procHelper.nachberechnungenGebietsleiter);
                    cashTermin.Save();
                    // Same ESR handling as for the first entry: a failure shows a message and
                    // leaves this entry saved without ESR lines.
                    if (PropertiesK3.PropertiesClass.nutzeESR == true)
                        try
                        {
                            #region KdNr erzeugen und speichern
                            // The first block may already have set ZusatzID, in which case no new
                            // customer number is generated here.
                            if (string.IsNullOrEmpty(f.RefToTeilnehmer.ZusatzID))
                            {
                                f.RefToTeilnehmer.ZusatzID = CHelperClasses.Kundennummer(f.RefToTeilnehmer,
                                                          publicProperties.Instance().PropertiesClass.PKundennummererzeugung,
                                                          publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                                f.RefToTeilnehmer.Save();
                            }
                            #endregion
                            if (PropertiesK3.PropertiesClass.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.JA &&
                              PropertiesK3.PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.JA &&
                              PropertiesK3.PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == KursOrganizer.CProperties.nutzeVeranstalterKonto.JA)
                            {
                                tblTeilnehmer dataInstitut = null;
                                // Falls eine zweite Bank eingetragen ist : 
                                if (dataInstitut != null && dataInstitut.TeilnehmerBank.Count > 0)
                                {
                                    cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(), "");
                                    cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(),
                                                                                            cashTermin.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung,
                                                                                            dataInstitut.TeilnehmerBank[0].Konto.ToString(), "");
                                    cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(dataInstitut.TeilnehmerBank[0].Konto.ToString(),
                                                                                                             PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                    cashTermin.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                    cashTermin.processedSpecialESR = false;
                                    cashTermin.Save();
                                }
                                // Wenn keine zweite Bank eingetragen ist, dann nehme die Daten aus dem Hauptkonto :
                                else
                                {
                                    // Uses the company account number for both ESR lines of this
                                    // entry.
                                    cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(), "");
                                    cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(),
                                                                                            cashTermin.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung,
                                                                                            PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                    cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                                                                                             PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                    cashTermin.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                    cashTermin.processedSpecialESR = false;
                                    cashTermin.Save();
                                }
                            }
                            else
                            {
                                // Same ESR data as above, used when any of the three multi-account
                                // settings is not JA.
                                cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(), "");
                                cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, f.RefToTeilnehmer.ZusatzID, cashTermin.AutoIDCashTermin.ToString(),
                                                                                        cashTermin.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung,
                                                                                        PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                                                                                         PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                cashTermin.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashTermin.processedSpecialESR = false;
                                cashTermin.Save();
                            }
                        }
                        catch
                        {
                            XtraMessageBox.Show(this, TLS_SpeichernESRCodesFEhler);
                        }
                    // Here the entry goes into the shared lists before the replication GUID is
                    // set, so the wrapper copy is made without that GUID.
                    CashLoaders.Instance().xpCashTermine.Add(cashTermin);
                    cashTermineWrapper w2 = new cashTermineWrapper();
                    CashLoaders.copyCashTerminToWrapper(w2, cashTermin);
                    CashLoaders.Instance().cashWrapperList.Add(w2);
                    if (globaleWerte.Instance().nutzeReplikation == true)
                    {
                        cashTermin.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermin, replikationsStatus.repStatus.teilnehmerDaten, cashTermin.repGuid, null);
                        cashTermin.Save();
                    }
                    // Each follow-up row points to an existing cash entry; that entry is reloaded,
                    // marked isRestAbrechnungProcessed and saved so the row is not billed again.
                    foreach (sonderTermineAbrechnung row in procHelper.nachberechnungenGebietsleiter.Data)
                    {
                        int tnid = row.cashTerminGebietsleiterAbrechnung;
                        tblCashTermine termin = CashLoaders.Instance()._xpCashTermine.Lookup(tnid);                      
                        termin.Reload();
                        termin.isRestAbrechnungProcessed = true;
                        termin.Save();
                    }
                }


                // Binds the lazy filtered list, so the grid shows the month's records with the
                // credit note numbers and flags set above.
                gridControlMonatsAbrechnung.DataSource = matches;
            }
        }
        
    }
}
