/*
 * Bills the selected course's leaders and opens the finance view for one billed row.
 * createAbrechnungKurs groups the course's billing rows by leader and marks each unbilled attended
 * row, plus sick-day rows when the sick-pay setting allows it. It writes the amounts back to the
 * stored record and, if any row was billed, creates a tariff record and a payout credit note in
 * tblCashTermine. It can also create a second commission credit note for the leader's referenced
 * person. The credit-note number written to the rows is later used by
 * lblGotoFinanzenKursAbrechnung_Click to find the matching cash entries.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using K3Daten.Data;
using MITETOR.classes;
using KursOrganizer;
using KursOrganizer.classes;
using DevExpress.Spreadsheet;
using DevExpress.XtraCharts;
using System.Timers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using DevExpress.XtraNavBar;
using System.Media;
using DevExpress.XtraPrinting;

namespace MITETOR
{
    public partial class teamleiterAbrechnung : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Runs a billing pass over the rows of data.AbrechnungsList for the course chosen in
        /// lookUpEditKurse. It aborts before changing anything when no membership is flagged for
        /// staff billing or the grid is empty. Rows already flagged inAbrechnungEingetragen are
        /// skipped, so a second run bills only rows that are new since the last one.
        /// </summary>
        private void createAbrechnungKurs()
        {
            string IDKurs;
            System.Data.DataTable dt = new DataTable();
         
            // The query is deferred. Count() below runs it once, and SingleOrDefault runs it again
            // to get the tariff that every tariff record of this pass points to through
            // RefIDToTarif.
            XPQuery<tblMitgliedschaft> m_q = new XPQuery<tblMitgliedschaft>(DevExpress.Xpo.XpoDefault.Session);
            var m_mitgliedschaft = from m in m_q
                                   where m.isPersonalabrechnung == true
                                   select m;

          

            // With no flagged membership there is no tariff to reference, so the run stops with a
            // message and nothing is saved.
            if (m_mitgliedschaft.Count() == 0)
            {
                XtraMessageBox.Show(this, TLS_GueltigenTarifschaffen);
                return;
            }
            // SingleOrDefault throws when more than one membership has isPersonalabrechnung
            // set. It is resolved here, before any row of the run is saved.
            var meintarif = m_mitgliedschaft.SingleOrDefault();

            // RowCount is that of the grid view, not of data.AbrechnungsList, so the run also
            // stops when the grid has not been loaded yet.
            if (gridViewKursAbrechnung.RowCount == 0)
            {
                XtraMessageBox.Show(this,TLS_Datenladen);
                return;
            }
            // The course key is compared as a string with each row's GuidIDKurs, so the lookup's
            // edit value must turn into the same text form as the stored key.
            IDKurs = lookUpEditKurse.EditValue.ToString();
            // Deferred query over the in-memory list. Each later use re-filters it, so flag
            // changes made in the loop show up in later passes.
            var abrechnungsliste = from c in data.AbrechnungsList where c.GuidIDKurs == IDKurs select c;
            int abrechnungsNr = 0;
           

            // Distinct gives one pass per leader. Rows for leaders A, A, B lead to two passes,
            // first A and then B.
            var myAbrechnungTnList = from x in abrechnungsliste select x.TNIDTeilnehmer;
            myAbrechnungTnList = myAbrechnungTnList.Distinct();
            int i = 0;
            foreach (var tn in myAbrechnungTnList)
            {
                // Counts the rows billed for this leader, attendance and sick days alike. A credit
                // note is written only when at least one row was billed.
                i = 0;
                // One line per billed row is collected here. The text becomes AnzeigeString of the
                // payout note and of the commission note.
                string description = string.Empty;

                // Sum of provisionsBetrag over the rows billed for this leader. It is the net
                // amount of the optional commission credit note.
                decimal provision2 = 0;

                // A new credit-note number is drawn for every leader before anyone knows whether a
                // note will be written. When i stays 0 no row carries the number.
                abrechnungsNr = K3Daten.HelperClassStreamHelper.CashGutschriftsnummernCheck(DevExpress.Xpo.XpoDefault.Session,gutschriftsChooser.teilnehmerGutschriften);
              
                // Net payout for this leader: the sum of genutzerBetrag + Zuschlag over the billed
                // rows. It is passed to the brutto calculation and stored as OriginalNetto.
                decimal sumAbrechnungsbetrag = 0;
                var meintn = from c in abrechnungsliste where c.TNIDTeilnehmer == tn select c;
                var teilnehmer = K3Daten.dbLookUp.getTeilnehmerByID(tn);
                // The period spans all rows of the leader, billed or not. Rows dated the 3rd, 10th
                // and 17th give FromDate the 3rd and ToDate the 17th, even if only the 17th is
                // new.
                Startdt = meintn.Min(x => x.StartTime);
                Enddt = meintn.Max(x => x.StartTime);
                foreach (var m in meintn)
                {
                    // Attended rows that were not billed before are billed here.
                    if (m.Anwesend && !m.inAbrechnungEingetragen)
                    {
                        i++;
                      
                        // The in-memory flag is set first, so the sick-day check below skips this
                        // row. A row that is both attended and a sick day is billed once, not
                        // twice.
                        m.inAbrechnungEingetragen = true;
                        m.Abrechnungsnummer = abrechnungsNr;

                        provision2 = provision2 + m.provisionsBetrag;
                        sumAbrechnungsbetrag = sumAbrechnungsbetrag + m.genutzerBetrag + m.Zuschlag;
                        // Reload re-reads the stored record before the billing fields are set. The
                        // values written here then apply to the current state of that record
                        // rather than to a copy loaded with the grid.
                        var l = m.Datensatz;
                        l.Reload();
                        l.AbrechnungsbetragKursleiter = m.genutzerBetrag;
                        l.AbrechnungsBetragKursleiterZuschlag = m.Zuschlag;
                        l.InAbrechnungEingetragen = true;
                        // Only the date is stored, with no time of day.
                        l.abgerechnetAm = DateTime.Today;
                        l.abgerechnetDurch = Datenbank.Login.frm_login.Instance().User;
                        l.AbrechnungsID = abrechnungsNr;
                        // Example: genutzerBetrag 40 and Zuschlag 5 add a line ending in "Betrag:
                        // 45", and sumAbrechnungsbetrag grows by 45.
                        description = description + "KNr: " + m.Kursnummer + " Date: " + m.StartTime.ToString() + " Betrag: " + (m.genutzerBetrag + m.Zuschlag).ToString() + "\r\n";
                        // With replication on, the record is registered as changed before it is
                        // saved, keyed by its existing repGuid.
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.NMKursTn, K3Daten.replikationsStatus.repStatus.geaendert, l.repGuid, null);
                        }
                        l.Save();
                        // The wrapper keeps the saved record, so later reads through m.Datensatz
                        // see the billed state.
                        m.Datensatz = l;




                    }

                    // Sick days are paid only when the weekday surcharge settings choose sick pay.
                    // Otherwise sick-day rows stay unbilled and can be billed in a later run once
                    // the setting changes.
                    if (ZuschlaegeWochentage.LohnFortZahlungKrankheitsFall == CZuschlaegeWochentage.krankheitsAbschlag.mitLohnfortzahlung)
                    {
                        // Same steps as for attended rows, with the same number and the same sums.
                        // Only the condition that picks the row differs.
                        if (m.isKrankheitstag && !m.inAbrechnungEingetragen)
                        {
                            i++;
                            
                            m.inAbrechnungEingetragen = true;
                            m.Abrechnungsnummer = abrechnungsNr;
                           
                            provision2 = provision2 + m.provisionsBetrag;
                            sumAbrechnungsbetrag = sumAbrechnungsbetrag + m.genutzerBetrag + m.Zuschlag;
                            var l = m.Datensatz;
                            l.Reload();
                            l.AbrechnungsbetragKursleiter = m.genutzerBetrag;
                            l.AbrechnungsBetragKursleiterZuschlag = m.Zuschlag;
                            l.InAbrechnungEingetragen = true;
                            l.abgerechnetAm = DateTime.Today;
                            l.abgerechnetDurch = Datenbank.Login.frm_login.Instance().User;
                            l.AbrechnungsID = abrechnungsNr;
                            description = description + "KNr: " + m.Kursnummer + " Date: " + m.StartTime.ToString() + " Betrag: " + (m.genutzerBetrag + m.Zuschlag).ToString() + "\r\n";
                            if(globaleWerte.Instance().nutzeReplikation)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.NMKursTn, K3Daten.replikationsStatus.repStatus.geaendert, l.repGuid, null);
                            }
                            l.Save();
                            m.Datensatz = l;




                        }



                    }
                }

                // With no newly billed row, no tariff record or cash entry is written for this
                // leader. Only the grid is rebound below.
                if (i > 0)
                {
                    // The tariff record is marked expired and points at the leader and the flagged
                    // membership tariff. It serves as the ReferenzTeilnehmerTarif of the payout
                    // note.
                    tblTarifeTeilnehmer tart = new tblTarifeTeilnehmer(DevExpress.Xpo.XpoDefault.Session);
                    tart.Anmeldeart = "Abrechung";
                    tart.anmeldungGenerated = false;
                    tart.Buchungsvermerk = "Personalabrechung";
                    tart.Creator = Datenbank.Login.frm_login.Instance().User;
                    tart.dateCreate = DateTime.Today;
                    tart.DurchMitgliedschaftAbgerechnet = false;
                    tart.Expired = true;
                    tart.FromDate = Startdt;
                    tart.RabattCard = false;
                    tart.RefToTeilnehmer = teilnehmer;

                    tart.ToDate = Enddt;
                    tart.VerrechnungsID = null;
                    tart.ZurVerrechnungGenutzt = false;
                    tart.RefIDToTarif = meintarif;
                    // Load brings in the leader's debtor and creditor entries. Only the first
                    // entry is looked at.
                    teilnehmer.DebitorenKreditoren.Load();
                    // VAT stays 0 unless that first entry allows input tax and billing is in CHF.
                    // In every other case the brutto amount is computed with a rate of 0.
                    decimal mwst = 0;
                    if (teilnehmer.DebitorenKreditoren.Count > 0)
                    {
                        tblDebitorenKreditorenManagement dkf = teilnehmer.DebitorenKreditoren[0];
                        if (dkf.Vorsteuerabzug && PropertiesK3.PropertiesClass.AbrechnungInWaehrung == CProperties.Waehrung.CHF)
                        {
                            mwst = dkf.VATCourseleader;
                        }
                    }

                    var mybrutto = BruttoNetto.getCalculatedBruttoValue(sumAbrechnungsbetrag, mwst, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                    // Clone copies only the structure of the VAT table. Exactly one row is then
                    // added for the net sum and rate, and the table is stored as text in
                    // UmsatzsteuerDetailBetraege.
                    dt = K3Daten.HelperClassStreamHelper.createdtUmsatzsteuer().Clone();
                    dt = K3Daten.HelperClassStreamHelper.addRowdtUmsatzsteuer(dt, sumAbrechnungsbetrag, mwst, true, null);
                    // The replication GUID is assigned and registered as created before the first
                    // Save, so the record is stored with its GUID.
                    if(globaleWerte.Instance().nutzeReplikation)
                    {
                        tart.repGuid = K3Daten.streamHelper.getGuid();
                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.TeilnehmerTarif, K3Daten.replikationsStatus.repStatus.erzeugt, tart.repGuid);
                    }
                    tart.Save();
                 
                    // The entry is a payout (Auszahlung) and a credit note (IsGutschrift), with a
                    // single payment due today and the brutto amount as CashBetrag.
                    tblCashTermine cs = new tblCashTermine();
                    cs.AnzahlZahlungen = 1;
                    cs.zahlungsNummerTeilzahlung = 0;
                    cs.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                    cs.Auszahlung = true;
                    cs.isProcessedCashTermine = false;
                    cs.GroupForSummaryInt = 0;
                    cs.dateCreateCashTermine = DateTime.Now;
                    cs.Ausfuehrungstermin = DateTime.Today;
                    cs.CashBetrag = mybrutto;

                    // Without a stored bank account only the booking text is set. Otherwise the
                    // first account's bank, account, IBAN and BIC details are copied onto the
                    // entry.
                    teilnehmer.TeilnehmerBank.Load();
                    if (teilnehmer.TeilnehmerBank.Count == 0)
                    {
                       
                        cs.Buchungsvermerk1 = "Personalabrechung KNR - " + lookUpEditKurse.Text;
                    }
                    else
                    {
                        tblKonto tk = teilnehmer.TeilnehmerBank[0];
                        cs.Bank = tk.Bank;
                        cs.Blz = tk.Blz;
                        cs.Konto = tk.Konto;
                        cs.KontoInhaber = tk.KontoInhaber;
                        cs.Ort = tk.Ort;
                        cs.IBANKunde = tk.IBANCode;
                        cs.BICKunde = tk.BICCode;
                        cs.Buchungsvermerk1 = "Personalabrechnung KNR - " + lookUpEditKurse.Text;
                    }

                    cs.Barzahlung = false;
                    cs.isProcessedCashTermine = false;
               
                    cs.processedSpecialESR = false;
                    // Net and brutto are both kept. UmsatzSteuerHauptbetrag below is their
                    // difference.
                    cs.OriginalNetto = sumAbrechnungsbetrag;
                    cs.ReferenzTeilnehmerTarif = tart;
                    cs.AnzeigeString = description;
                    cs.Mahnstufe = 0;
                    cs.UmsatzsteuerDetailBetraege = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dt);
                    cs.IsGutschrift = true;
                    cs.inBuchhaltungUebertragen = false;
                    cs.entwertet = false;
                    cs.forDeletion = false;
                    cs.Besteller = teilnehmer;
                    // GroupForGutschrift carries the same number as the billed rows'
                    // Abrechnungsnummer. lblGotoFinanzenKursAbrechnung_Click finds the entry by
                    // matching these two.
                    cs.GroupForGutschrift = abrechnungsNr;
                    
                    cs.inBuchhaltungUebertragenKasse = false;
                    // Example: if the brutto helper returns 107.70 for a net of 100, the tax
                    // amount stored is 7.70. With mwst 0 it is brutto minus net for a rate of 0.
                    cs.UmsatzSteuerHauptbetrag = (mybrutto - sumAbrechnungsbetrag);

                  



                 
                    // The entry is saved before the ESR lines are built, because they read
                    // cs.AutoIDCashTermin.
                    cs.Save();

                    // ESR data is added only when ESR is enabled. Without it the entry keeps no
                    // coding lines.
                    if (PropertiesK3.PropertiesClass.nutzeESR)
                    {
                        try
                        {
                            // The ESR lines include the person's ZusatzID. A missing one is
                            // generated from the customer-number settings and saved on the person
                            // first.
                            if (string.IsNullOrEmpty(tart.RefToTeilnehmer.ZusatzID))
                            {
                                tart.RefToTeilnehmer.ZusatzID = CHelperClasses.Kundennummer(tart.RefToTeilnehmer,MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung,MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                                tart.RefToTeilnehmer.Save();
                            }


                            // Each branch builds the short and long coding lines from the
                            // execution date, ZusatzID, cash entry ID, amount and an account
                            // number, sets the currency code and saves cs again.
                            if (PropertiesK3.PropertiesClass.BWLErlaubeMehrereFirmenKonten == CProperties.mehrereKonten.mehrereKonten && PropertiesK3.PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.mehrereVeranstalter && PropertiesK3.PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == CProperties.nutzeVeranstalterKonto.ja)
                            {
                                tblTeilnehmer t = null;
                                if (t != null)
                                {

                                    if (t.TeilnehmerBank.Count > 0)
                                    {
                                        cs.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), "");
                                        cs.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), cs.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, t.TeilnehmerBank[0].Konto.ToString(), "");
                                        cs.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(t.TeilnehmerBank[0].Konto.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                        cs.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                        cs.processedSpecialESR = false;
                                        cs.Save();
                                    }
                                    else
                                    {
                                        cs.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), "");
                                        cs.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), cs.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                        cs.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                        cs.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                        cs.processedSpecialESR = false;
                                        cs.Save();
                                    }
                                }
                                else
                                {
                                    cs.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), "");
                                    cs.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), cs.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                    cs.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                    cs.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                    cs.processedSpecialESR = false;
                                    cs.Save();

                                }
                            }
                            else
                            {
                                // With these settings the company's own account number
                                // (KontonummerDesUnternehmens) is put into the coding lines.
                                cs.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), "");
                                cs.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), cs.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                cs.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                cs.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();

                                cs.processedSpecialESR = false;
                                cs.Save();
                            }

                        }
                        catch
                        {
                            // Any exception in the ESR block only shows this message. The entry
                            // stays saved without complete ESR data, and replication and the cache
                            // updates below still run.
                            XtraMessageBox.Show(this, TLS_SpeichernESRCodesFEhler);
                        }
                    }
                    // Unlike the tariff record, the cash entry receives its replication GUID after
                    // it has been saved, so it is saved once more here.
                    if(globaleWerte.Instance().nutzeReplikation )
                    {
                        cs.repGuid = K3Daten.streamHelper.getGuid();
                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.LNCashTermine, K3Daten.replikationsStatus.repStatus.erzeugt, cs.repGuid);
                        cs.Save();
                    }
                    // The new entry is added to the loaded cash collections and the wrapper list,
                    // so views built on them include it without a reload.
                    K3Daten.Data.CashLoaders.Instance().xpCashTermine.Add(cs);
                    cashTermineWrapper p = new cashTermineWrapper();
                    CashLoaders.copyCashTerminToWrapper(p, cs);
                    CashLoaders.Instance().cashWrapperList.Add(p);


                    int gothere = 0;
                    // A commission credit note is written only when the commission setting for
                    // staff billing is on.
                    if (PropertiesK3.PropertiesClass.PersonalAbrechnungProvisionsregeln == CProperties.provisionsEintragBeiPersonalAbrechnung.mitProvision)
                    {
                        // A second credit-note number is drawn before the referenced person is
                        // looked up. When that lookup returns null, the number is not used on any
                        // entry.
                        gothere = K3Daten.HelperClassStreamHelper.CashGutschriftsnummernCheck(DevExpress.Xpo.XpoDefault.Session, gutschriftsChooser.teilnehmerGutschriften);
                        // The commission goes to the person stored in the leader's Reference
                        // field, not to the leader.
                        var mydepot = K3Daten.dbLookUp.getTeilnehmerByID(teilnehmer.Reference);
                        if (mydepot != null)
                        {
                       
                        tart = new tblTarifeTeilnehmer(DevExpress.Xpo.XpoDefault.Session);
                        tart.Anmeldeart = "Abrechung Provision";
                        tart.anmeldungGenerated = false;
                        tart.Buchungsvermerk = "Personalabrechung Provision";
                        tart.Creator = Datenbank.Login.frm_login.Instance().User;
                        tart.dateCreate = DateTime.Today;
                        tart.DurchMitgliedschaftAbgerechnet = false;
                        tart.Expired = true;
                        tart.FromDate = Startdt;
                        tart.RabattCard = false;
                        // This second tariff record belongs to the referenced person and covers
                        // the same period as the payout note.
                        tart.RefToTeilnehmer = mydepot;
                        tart.ToDate = Enddt;
                        tart.VerrechnungsID = null;
                        tart.ZurVerrechnungGenutzt = false;
                        tart.RefIDToTarif = meintarif;
                        mydepot.DebitorenKreditoren.Load();


                        // VAT is worked out again from the referenced person's first debtor and
                        // creditor entry, under the same CHF and input-tax rule.
                        mwst = 0;
                        if (mydepot.DebitorenKreditoren.Count > 0)
                        {
                            tblDebitorenKreditorenManagement dkf = mydepot.DebitorenKreditoren[0];
                            if (dkf.Vorsteuerabzug && PropertiesK3.PropertiesClass.AbrechnungInWaehrung == CProperties.Waehrung.CHF)
                            {
                                mwst = dkf.VATCourseleader;
                            }
                        }
                          // The brutto commission is based on provision2. It is computed even when
                          // provision2 is 0, which then gives a note with amount 0.
                          mybrutto = BruttoNetto.getCalculatedBruttoValue(provision2, mwst, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                        dt = K3Daten.HelperClassStreamHelper.createdtUmsatzsteuer().Clone();
                        dt = K3Daten.HelperClassStreamHelper.addRowdtUmsatzsteuer(dt, provision2, mwst, true, null);

                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            tart.repGuid = K3Daten.streamHelper.getGuid();
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.TeilnehmerTarif, K3Daten.replikationsStatus.repStatus.erzeugt, tart.repGuid);
                        }
                        tart.Save();
                        // A new cash entry replaces cs. The payout note is already saved and
                        // cached, so only the variable is reused.
                        cs = new tblCashTermine();
                        cs.AnzahlZahlungen = 1;
                        cs.zahlungsNummerTeilzahlung = 0;
                        cs.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                        cs.Auszahlung = true;
                        cs.isProcessedCashTermine = false;
                        cs.GroupForSummaryInt = 0;
                        cs.dateCreateCashTermine = DateTime.Now;
                        cs.Ausfuehrungstermin = DateTime.Today;
                        cs.CashBetrag = mybrutto;
                        teilnehmer.TeilnehmerBank.Load();
                        // Bank details for the commission note come from the referenced person's
                        // first account.
                        if (mydepot.TeilnehmerBank.Count == 0)
                        {
                        
                            cs.Buchungsvermerk1 = "Personalabrechung Provision KNR - " + lookUpEditKurse.Text;
                        }
                        else
                        {
                            tblKonto tk = mydepot.TeilnehmerBank[0];
                            cs.Bank = tk.Bank;
                            cs.Blz = tk.Blz;
                            cs.Konto = tk.Konto;
                            cs.KontoInhaber = tk.KontoInhaber;
                            cs.Ort = tk.Ort;
                            cs.IBANKunde = tk.IBANCode;
                            cs.BICKunde = tk.BICCode;

                            cs.Buchungsvermerk1 = "Personalabrechung Provision KNR - " + lookUpEditKurse.Text;
                        }
                        cs.Barzahlung = false;
                        cs.isProcessedCashTermine = false;
                  
                        cs.processedSpecialESR = false;
                        // The net amount is the commission, while AnzeigeString still lists the
                        // rows and payout amounts of the billed sessions.
                        cs.OriginalNetto = provision2;
                        cs.ReferenzTeilnehmerTarif = tart;
                        cs.AnzeigeString = description;
                        cs.Mahnstufe = 0;
                        cs.UmsatzsteuerDetailBetraege = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dt);
                        cs.IsGutschrift = true;
                        cs.inBuchhaltungUebertragen = false;
                        cs.entwertet = false;
                        cs.forDeletion = false;
                        // Besteller stays the leader, while the tariff record and the bank details
                        // belong to the referenced person.
                        cs.Besteller = teilnehmer;
                        // The commission note has its own group number, so the lookup by
                        // GroupForGutschrift in lblGotoFinanzenKursAbrechnung_Click does not
                        // return it.
                        cs.GroupForGutschrift = gothere;
                        // GutschriftsVorgaenger links the commission note to the leader's payout
                        // note number.
                        cs.GutschriftsVorgaenger = abrechnungsNr;
                       
                        cs.inBuchhaltungUebertragenKasse = false;
                        // The tax amount is brutto minus the net commission, in the same way as
                        // for the payout note.
                        cs.UmsatzSteuerHauptbetrag = (mybrutto - provision2);

                        cs.Save();

                        // ESR handling matches the payout note, here for the referenced person's
                        // ZusatzID and this entry's ID and amount.
                        if (PropertiesK3.PropertiesClass.nutzeESR)
                        {
                            try
                            {
                                if (string.IsNullOrEmpty(tart.RefToTeilnehmer.ZusatzID))
                                {
                                    tart.RefToTeilnehmer.ZusatzID = CHelperClasses.Kundennummer(tart.RefToTeilnehmer,MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung,MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                                    tart.RefToTeilnehmer.Save();
                                }


                                if (PropertiesK3.PropertiesClass.BWLErlaubeMehrereFirmenKonten == CProperties.mehrereKonten.mehrereKonten && PropertiesK3.PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.mehrereVeranstalter && PropertiesK3.PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == CProperties.nutzeVeranstalterKonto.ja)
                                {
                                    tblTeilnehmer t = null;
                                    if (t != null)
                                    {

                                        if (t.TeilnehmerBank.Count > 0)
                                        {
                                            cs.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), "");
                                            cs.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), cs.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, t.TeilnehmerBank[0].Konto.ToString(), "");
                                            cs.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(t.TeilnehmerBank[0].Konto.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                            cs.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();

                                            cs.processedSpecialESR = false;
                                            cs.Save();
                                        }
                                        else
                                        {
                                            cs.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), "");
                                            cs.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), cs.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                            cs.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                            cs.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                           
                                            cs.processedSpecialESR = false;
                                            cs.Save();
                                        }
                                    }
                                    else
                                    {
                                        cs.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), "");
                                        cs.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), cs.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                        cs.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung,true);
                                        cs.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();

                                        cs.processedSpecialESR = false;
                                        cs.Save();

                                    }
                                }
                                else
                                {
                                    // The company account number is used in the coding lines, as
                                    // in the payout note's matching branch.
                                    cs.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), "");
                                    cs.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cs.Ausfuehrungstermin, tart.RefToTeilnehmer.ZusatzID, cs.AutoIDCashTermin.ToString(), cs.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                    cs.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                    cs.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();

                                    cs.processedSpecialESR = false;
                                    cs.Save();
                                }

                            }
                            catch
                            {
                                // As above, a failure leaves the commission note saved without
                                // complete ESR data.
                                XtraMessageBox.Show(this, TLS_SpeichernESRCodesFEhler);
                            }
                        }
                        // The GUID is set after the save and stored by a second Save, as for the
                        // payout note.
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            cs.repGuid = K3Daten.streamHelper.getGuid();
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.LNCashTermine, K3Daten.replikationsStatus.repStatus.erzeugt, cs.repGuid);
                            cs.Save();
                        }
                        // The commission note is cached in the same way as the payout note.
                        K3Daten.Data.CashLoaders.Instance().xpCashTermine.Add(cs);
                        p = new cashTermineWrapper();
                        CashLoaders.copyCashTerminToWrapper(p, cs);
                        CashLoaders.Instance().cashWrapperList.Add(p);
                        }

                    }
                }
                // Rebound after every leader, so the grid shows the updated flags and numbers as
                // the loop goes on.
                var myabrechnungsList = from c in data.AbrechnungsList where c.GuidIDKurs == IDKurs select c;
                gridControlKursAbrechnung.DataSource = myabrechnungsList;
            }








        }

        /// <summary>
        /// Opens the open-items finance module for the credit note behind the focused billing row.
        /// </summary>
        private void lblGotoFinanzenKursAbrechnung_Click(object sender, EventArgs e)
        {
            // The focused row must be an abrechnungsWrapper. With no focused row nothing happens.
            var mySel = (K3Daten.Data.abrechnungsWrapper)gridViewKursAbrechnung.GetFocusedRow();
            if (mySel == null) return;
            // The query is deferred and runs at the foreach below. It finds cash entries whose
            // GroupForGutschrift equals the row's Abrechnungsnummer, which is the payout note of
            // the pass that billed the row.
            XPQuery<tblCashTermine> m1 = new XPQuery<tblCashTermine>(DevExpress.Xpo.XpoDefault.Session);
            var m3 = from c in m1
                     where c.GroupForGutschrift == mySel.Abrechnungsnummer
                     select c;
            
            // If either the open-items right or the general finance right is set to Aufrufen, a
            // message is shown and the shared lists are left unchanged.
            if (Rechte.UserPropertiesFile.BWLOffenePosten == UserProperties.Rechte.Aufrufen || Rechte.UserPropertiesFile.BWLAllgemein == UserProperties.Rechte.Aufrufen)
            {
                XtraMessageBox.Show(this,TLS_EingeschraenkteRechte);
                return;
            }
            // The shared lists in CashLoaders are cleared and refilled, not added to, before
            // navigation.
            CashLoaders.Instance().listOffenePostenIDs.Clear();
            foreach (var l in m3)
                CashLoaders.Instance().listOffenePostenIDs.Add(l.AutoIDCashTermin);
            // Only the billed person of the focused row is passed on, in place of any earlier
            // selection.
            CashLoaders.Instance().personenDesKursesPublic.Clear();
            CashLoaders.Instance().personenDesKursesPublic.Add(mySel.TNIDTeilnehmer);
            // The wait form is opened only if it is not already visible, and it is closed once
            // GoTo returns.
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Finanzdatenwerdenaufbereitet);
            // The caller is set before navigating, so the target module is opened with
            // kursorganizerUebersicht as its caller.
            globaleWerte.Instance().CallerCashTermine = globaleWerte.cashTermineCaller.kursorganizerUebersicht;
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.ctlOffenePostenBuchen>(this);
            splashScreenManager1.CloseWaitForm();


        }
    }
}
