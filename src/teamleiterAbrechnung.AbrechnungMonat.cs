/*
 * Settles a course leader's work for one period. The billable rows of data.AbrechnungsList for the
 * person chosen in lookUpEditPersonenMonat are marked as billed and written back to their
 * tblNMKurseTeilnehmer records. Then one tblTarifeTeilnehmer row and one payout credit
 * (tblCashTermine) are created for the summed net amount, with VAT and optional ESR coding lines.
 * When the commission rule and the monthly mode are both set, a second tariff row and credit for
 * the summed commission go to the address in the person's Reference. The period comes from the
 * Startdt and Enddt fields. The flagged overload first adds open follow-up rows and widens Startdt
 * for one call, then restores it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Xpo;
using KursOrganizer;
using KursOrganizer.classes;
using MITETOR;
using Datenbank.Login;
using MITETOR.classes;

namespace MITETOR
{
    public partial class teamleiterAbrechnung : XtraUserControl
    {
        /// <summary>
        /// Three guards run first and only show a message: no personal tariff, an empty grid, or no
        /// unbilled row in the period. Only after they pass is a credit number drawn and data
        /// written, so a refused run uses no number. Each Save below writes at once and nothing
        /// groups them, so records reach the database in the order of the steps.
        /// </summary>
        private void createAbrechnungMonat()
        {
            // Numeric ID of the person being settled, parsed from the lookup; it filters the rows
            // and finds the person record.
            int tn;
            // VAT detail table. It is replaced by a fresh one-row table before each credit is
            // built.
            DataTable dtUmsatzsteuer = new DataTable();
            // Query over the default XPO session. The Where below is translated and run each time
            // Count or SingleOrDefault enumerates it.
            DevExpress.Xpo.XPQuery<K3Daten.tblMitgliedschaft> collection = new DevExpress.Xpo.XPQuery<K3Daten.tblMitgliedschaft>(DevExpress.Xpo.XpoDefault.Session);
            // Exactly one membership must carry isPersonalabrechnung; SingleOrDefault further down
            // throws if several match, before any session is saved as billed.
            IQueryable<K3Daten.tblMitgliedschaft> q = collection.Where(c => c.isPersonalabrechnung == true);

            // Without any membership flagged for personal billing there is no tariff to attach the
            // tariff row to, so nothing is done.
            if (q.Count() == 0)
            {
                XtraMessageBox.Show(this, TLS_GueltigenTarifschaffen);
            }
            else if (gridViewMonatsAbrechnung.RowCount == 0)
            {
                // The grid must already hold rows, meaning data was loaded for the period. The
                // rows billed below come from data.AbrechnungsList, not from the grid itself.
                XtraMessageBox.Show(this, TLS_Datenladen);
            }
            else
            {
                // EditValue is used without a null check, so a person must be selected.
                // Convert.ToInt32 throws on a value that is not a whole number.
                string strTNNummer = lookUpEditPersonenMonat.EditValue.ToString();
                tn = Convert.ToInt32(strTNNummer);

                // Deferred query: it is evaluated again by Any, by the foreach and by the grid
                // binding. Both bounds are inclusive, so a session starting exactly at Enddt is
                // included. The filter does not test inAbrechnungEingetragen, so rows billed
                // earlier stay in it and are skipped by the flag checks in the loop.
                System.Collections.Generic.IEnumerable<K3Daten.Data.abrechnungsWrapper> lstAbrechnung = from c in data.AbrechnungsList
                                                                                                         where c.StartTime >= Startdt && c.StartTime <= Enddt && c.TNIDTeilnehmer == tn
                                                                                                         select c;

                // Receives the tariff row and the first credit. Its DebitorenKreditoren entries
                // supply the VAT rate and its TeilnehmerBank entries the bank details.
                K3Daten.tblTeilnehmer refTn = K3Daten.dbLookUp.getTeilnehmerByID(tn);

                // Grows by one text line per billed row and becomes AnzeigeString of both credits.
                string Buchungshinweis = string.Empty;

                // Summed commission of all rows billed in this run; it is only used when the
                // commission credit is created.
                decimal sumproAnteil = 0M;
                // Summed base amount plus surcharge of all rows billed in this run. It is the net
                // amount of the first credit.
                decimal summeNetto = 0M;

                // Nothing left to settle in this period: no entry is written and no credit number is drawn.
                if (!lstAbrechnung.Any(c => c.inAbrechnungEingetragen == false && (c.Anwesend == true || (c.isKrankheitstag == true && ZuschlaegeWochentage.LohnFortZahlungKrankheitsFall == CZuschlaegeWochentage.krankheitsAbschlag.gutschriftMitAbrechnung))))
                {
                    // The grid is still bound before returning, so the period's already billed
                    // rows remain visible.
                    XtraMessageBox.Show(this, TLS_KeineneuenAbrechnungsdaten);
                    gridControlMonatsAbrechnung.DataSource = lstAbrechnung;
                    return;
                }

                // The guard above ensures at least one match, so personalTarif is not null here.
                K3Daten.tblMitgliedschaft personalTarif = q.SingleOrDefault();

                // One credit number for the whole run. It is written to every billed row
                // (AbrechnungsID) and to the credit's GroupForGutschrift, which links them.
                int abrechnungsNr = K3Daten.HelperClassStreamHelper.CashGutschriftsnummernCheck(DevExpress.Xpo.XpoDefault.Session, K3Daten.gutschriftsChooser.Personalabrechung);

                // Attended rows are always billed. Sick days are billed only under the
                // gutschriftMitAbrechnung setting.
                foreach (var tmp in lstAbrechnung)
                {
                    // Only unbilled attended rows count; a row already settled in an earlier run
                    // is left untouched.
                    if (tmp.Anwesend == true && tmp.inAbrechnungEingetragen == false)
                    {
                        // sumproAnteil collects the commission share for the optional second
                        // entry; summeNetto is the instructor's net amount, base plus surcharge.
                        sumproAnteil = sumproAnteil + tmp.provisionsBetrag;
                        summeNetto = summeNetto + tmp.genutzerBetrag + tmp.Zuschlag;
                        // Setting the flag here, before the sick-day check below, keeps a row that
                        // is both attended and a sick day from being added to the sums twice.
                        tmp.inAbrechnungEingetragen = true;
                        tmp.Abrechnungsnummer = abrechnungsNr;
                        K3Daten.tblNMKurseTeilnehmer kt = tmp.Datensatz;
                        // Reloads the record before writing, so the fields below are set on
                        // current database values rather than on the cached state.
                        kt.Reload();
                        // Base amount and surcharge are stored separately on the record; only
                        // their sum goes into the credit.
                        kt.AbrechnungsbetragKursleiter = tmp.genutzerBetrag;
                        kt.AbrechnungsBetragKursleiterZuschlag = tmp.Zuschlag;
                        kt.InAbrechnungEingetragen = true;
                        // Date only, without time of day.
                        kt.abgerechnetAm = System.DateTime.Today;
                        kt.abgerechnetDurch = frm_login.Instance().User;
                        kt.AbrechnungsID = abrechnungsNr;
                        kt.CostCentre = tmp.CostCentre;
                        // One line per row, for example genutzerBetrag 40 and Zuschlag 5.50 give
                        // "Betrag: 45.50". Date and amount are formatted with the current culture.
                        Buchungshinweis = Buchungshinweis + "KNr: " + tmp.Kursnummer + " Date: " + tmp.StartTime.ToString() + " Betrag: " + (tmp.genutzerBetrag + tmp.Zuschlag).ToString() + "\r\n";
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation == true)
                        {
                            // Registers the change for replication under the record's existing
                            // repGuid before it is saved.
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblNMKurseTeilnehmer, K3Daten.replikationsStatus.repStatus.geaendert, kt.repGuid, null);
                        }
                        kt.Save();
                        // Puts the reloaded and updated record back on the wrapper, so the grid
                        // and later runs see its new state.
                        tmp.Datensatz = kt;
                    }
                    // Under any other sick-pay setting, sick days are not billed and keep
                    // inAbrechnungEingetragen false.
                    if (ZuschlaegeWochentage.LohnFortZahlungKrankheitsFall == CZuschlaegeWochentage.krankheitsAbschlag.gutschriftMitAbrechnung)
                    {
                        // Sick-day rows are billed here whether or not they are marked attended;
                        // the flag check stops a double count.
                        if (tmp.isKrankheitstag == true && tmp.inAbrechnungEingetragen == false)
                        {
                            // Same sums and same record updates as for attended rows, so a billed
                            // sick day pays base amount plus surcharge.
                            sumproAnteil = sumproAnteil + tmp.provisionsBetrag;
                            summeNetto = summeNetto + tmp.genutzerBetrag + tmp.Zuschlag;
                            tmp.inAbrechnungEingetragen = true;
                            tmp.Abrechnungsnummer = abrechnungsNr;
                            K3Daten.tblNMKurseTeilnehmer kt = tmp.Datensatz;
                            // Reloaded for the same reason as in the attended branch.
                            kt.Reload();
                            kt.AbrechnungsbetragKursleiter = tmp.genutzerBetrag;
                            kt.AbrechnungsBetragKursleiterZuschlag = tmp.Zuschlag;
                            kt.InAbrechnungEingetragen = true;
                            kt.abgerechnetAm = System.DateTime.Today;
                            kt.abgerechnetDurch = frm_login.Instance().User;
                            kt.AbrechnungsID = abrechnungsNr;
                            kt.CostCentre = tmp.CostCentre;
                            // Sick days appear in the booking text in the same form as attended
                            // sessions, with nothing to tell them apart.
                            Buchungshinweis = Buchungshinweis + "KNr: " + tmp.Kursnummer + " Date: " + tmp.StartTime.ToString() + " Betrag: " + (tmp.genutzerBetrag + tmp.Zuschlag).ToString() + "\r\n";
                            if (K3Daten.globaleWerte.Instance().nutzeReplikation == true)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblNMKurseTeilnehmer, K3Daten.replikationsStatus.repStatus.geaendert, kt.repGuid, null);
                            }
                            // Each record is saved on its own, one at a time inside the loop.
                            kt.Save();
                            tmp.Datensatz = kt;
                        }
                    }
                }
                //Gutschrifft erstellen aber als!!!! Kursleitermonatsabrechnung und nicht als Gutschrift.



                K3Daten.tblTarifeTeilnehmer ograp = new K3Daten.tblTarifeTeilnehmer(DevExpress.Xpo.XpoDefault.Session);
                // Tariff row that documents the settlement for the person; both credits point to
                // their tariff row through ReferenzTeilnehmerTarif.
                ograp.Anmeldeart = "Abrechung";
                ograp.anmeldungGenerated = false;
                ograp.Buchungsvermerk = "Personalabrechung";
                ograp.Creator = frm_login.Instance().User;
                ograp.dateCreate = DateTime.Today;
                ograp.DurchMitgliedschaftAbgerechnet = false;
                // Marked expired from creation, so it does not act as a running tariff.
                ograp.Expired = true;
                // FromDate and ToDate copy the period; under the flagged overload FromDate is the
                // widened start.
                ograp.FromDate = Startdt;
                ograp.RabattCard = false;
                ograp.RefToTeilnehmer = refTn;
                ograp.ToDate = Enddt;
                ograp.VerrechnungsID = null;
                ograp.ZurVerrechnungGenutzt = false;
                // The membership found by the query at the top, the only one flagged for personal
                // billing.
                ograp.RefIDToTarif = personalTarif;

                // The association is loaded before Count and the index below read it.
                refTn.DebitorenKreditoren.Load();
                // Rate stays 0 unless the person's first debtor record allows input tax deduction
                // and the billing currency is CHF.
                decimal ust = 0M;
                if (refTn.DebitorenKreditoren.Count > 0)
                {
                    // Only the first debtor record is looked at.
                    K3Daten.tblDebitorenKreditorenManagement _dbTN = refTn.DebitorenKreditoren[0];
                    if (_dbTN.Vorsteuerabzug == true && PropertiesK3.PropertiesClass.AbrechnungInWaehrung == KursOrganizer.CProperties.Waehrung.CHF) ust = _dbTN.VATCourseleader;
                }
                // Gross payout computed from the net sum and the rate by the shared BruttoNetto
                // helper, using the current properties.
                decimal Brutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(summeNetto, ust, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                // DataTable.Clone copies only the columns of the template, so the table starts
                // empty.
                dtUmsatzsteuer = K3Daten.HelperClassStreamHelper.createdtUmsatzsteuer().Clone();
                // One row carrying the net sum and the rate; it is serialised into the credit
                // below.
                dtUmsatzsteuer = K3Daten.HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, summeNetto, ust, true);

                if (K3Daten.globaleWerte.Instance().nutzeReplikation == true)
                {
                    // The guid is set before the first Save, so the saved row and its replication
                    // entry carry the same value.
                    ograp.repGuid = K3Daten.streamHelper.getGuid();
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer, K3Daten.replikationsStatus.repStatus.neu, ograp.repGuid, null);
                }

                // Saved before the credit, which refers to it.
                ograp.Save();

                //CASH TERMIN--------
                K3Daten.tblCashTermine cashT = new K3Daten.tblCashTermine();
                // A single payment, no instalments.
                cashT.AnzahlZahlungen = 1;
                cashT.zahlungsNummerTeilzahlung = 0;
                cashT.CreatorCashTermin = frm_login.Instance().User;
                // Auszahlung together with IsGutschrift marks the entry as money paid out to the
                // person rather than collected.
                cashT.Auszahlung = true;
                cashT.isProcessedCashTermine = false;
                cashT.GroupForSummaryInt = 0;
                // Creation time includes the time of day; the execution date below is today's date
                // only.
                cashT.dateCreateCashTermine = System.DateTime.Now;
                cashT.Ausfuehrungstermin = System.DateTime.Today;
                // Gross amount. The net and the VAT part are stored separately further down.
                cashT.CashBetrag = Brutto;
                // Loaded before Count, as with DebitorenKreditoren.
                refTn.TeilnehmerBank.Load();
                // With no account on file only the booking text is set and the bank fields of the
                // credit stay empty.
                if (refTn.TeilnehmerBank.Count == 0)
                {
                    // Monthly mode uses the text of the month lookup; any other period setting
                    // writes the start and end dates, which under the flagged overload start at
                    // the widened Startdt.
                    if (PropertiesK3.PropertiesClass.AbrechnungsperiodeKursleiterAbrechnung == CProperties.kursleiterabrechungsperiode.monatsAbrechnung) cashT.Buchungsvermerk1 = "Personalabrechnung " + lookUpEditSelectMonat.EditValue.ToString();
                    else cashT.Buchungsvermerk1 = "Personalabrechnung vom: " + Startdt.ToShortDateString() + " bis: " + Enddt.ToShortDateString();
                }
                else
                {
                    // Only the person's first account is copied into the credit.
                    K3Daten.tblKonto _refAkonto = refTn.TeilnehmerBank[0];
                    cashT.Bank = _refAkonto.Bank;
                    cashT.Blz = _refAkonto.Blz;
                    cashT.Konto = _refAkonto.Konto;
                    cashT.KontoInhaber = _refAkonto.KontoInhaber;
                    cashT.Ort = _refAkonto.Ort;
                    cashT.IBANKunde = _refAkonto.IBANCode;
                    cashT.BICKunde = _refAkonto.BICCode;
                    if (PropertiesK3.PropertiesClass.AbrechnungsperiodeKursleiterAbrechnung == CProperties.kursleiterabrechungsperiode.monatsAbrechnung) cashT.Buchungsvermerk1 = "Personalabrechnung " + lookUpEditSelectMonat.EditValue.ToString();
                    else cashT.Buchungsvermerk1 = "Personalabrechnung vom: " + Startdt.ToShortDateString() + " bis: " + Enddt.ToShortDateString();
                }
                cashT.Barzahlung = false;
                cashT.isProcessedCashTermine = false;
                cashT.processedSpecialESR = false;
                // Net sum of the run; the VAT part is derived from it on the next lines.
                cashT.OriginalNetto = summeNetto;
                cashT.ReferenzTeilnehmerTarif = ograp;
                // The list of billed rows built in the loop, shown as the credit's display text.
                cashT.AnzeigeString = Buchungshinweis;
                cashT.Mahnstufe = 0;
                // The one-row VAT table turned into a string for storage on the credit.
                cashT.UmsatzsteuerDetailBetraege = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dtUmsatzsteuer);
                cashT.IsGutschrift = true;
                cashT.inBuchhaltungUebertragen = false;
                cashT.entwertet = false;
                cashT.forDeletion = false;
                cashT.Besteller = refTn;
                // Same number as the AbrechnungsID on the billed records, which ties the credit to
                // its rows.
                cashT.GroupForGutschrift = abrechnungsNr;
                cashT.inBuchhaltungUebertragenKasse = false;
                // Gross minus net, for example 107.70 - 100.00 = 7.70; it is 0 when gross equals
                // net.
                cashT.UmsatzSteuerHauptbetrag = Brutto - summeNetto;
                cashT.Zahlart = "personal Abrechnungsmethode";
                // Saved before the ESR step, which uses the saved entry's AutoIDCashTermin in its
                // coding lines.
                cashT.Save();



                // ESR coding lines are only built when the ESR property is on; otherwise the
                // credit has none.
                if (PropertiesK3.PropertiesClass.nutzeESR == true)
                {
                    try
                    {
                        // The ESR lines take the person's ZusatzID as customer reference, so one
                        // is generated and saved first when it is empty.
                        if (string.IsNullOrEmpty(ograp.RefToTeilnehmer.ZusatzID) == true)
                        {
                            ograp.RefToTeilnehmer.ZusatzID = CHelperClasses.Kundennummer(ograp.RefToTeilnehmer, MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung, MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                            ograp.RefToTeilnehmer.Save();
                        }

                        // The organiser-account path is entered only when all three settings are
                        // ja.
                        if (PropertiesK3.PropertiesClass.BWLErlaubeMehrereFirmenKonten == CProperties.mehrereKonten.ja && PropertiesK3.PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.ja && PropertiesK3.PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == CProperties.nutzeVeranstalterKonto.ja)
                        {
                            // The address is set to null at this point, so the condition below
                            // takes its else branch.
                            K3Daten.tblTeilnehmer veranderer = null;
                            if (veranderer != null && veranderer.TeilnehmerBank.Count > 0)
                            {
                                cashT.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), "");
                                cashT.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), cashT.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, veranderer.TeilnehmerBank[0].Konto.ToString(), "");
                                cashT.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(veranderer.TeilnehmerBank[0].Konto.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                cashT.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashT.processedSpecialESR = false;
                                cashT.Save();
                            }
                            else
                            {
                                // Coding lines built against the company's own account number from
                                // the properties.
                                cashT.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), "");
                                cashT.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), cashT.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                cashT.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                cashT.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashT.processedSpecialESR = false;
                                cashT.Save();
                            }
                        }
                        else
                        {
                            // Same coding lines as above, against the company account, used when
                            // the three settings are not all ja.
                            cashT.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), "");
                            cashT.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), cashT.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                            cashT.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                            cashT.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                            cashT.processedSpecialESR = false;
                            // Second Save of the credit, now with its ESR fields.
                            cashT.Save();
                        }
                    }
                    catch
                    {
                        // Any exception in the ESR step ends in this message and nothing more. The
                        // credit saved before, and a ZusatzID already saved, stay as they are, and
                        // the run goes on.
                        XtraMessageBox.Show(this, TLS_SpeichernESRCodesFEhler);
                    }
                   
                }
                
                // For replication the credit gets its guid only after its first Save(s), so a
                // third Save is needed to store it.
                if (K3Daten.globaleWerte.Instance().nutzeReplikation == true)
                {
                    cashT.repGuid = K3Daten.streamHelper.getGuid();
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.neu, cashT.repGuid, null);
                    cashT.Save();
                }


                // The new credit is added to the in-memory CashLoaders collections next to its
                // database row.
                K3Daten.Data.CashLoaders.Instance().xpCashTermine.Add(cashT);
                K3Daten.Data.cashTermineWrapper cW = new K3Daten.Data.cashTermineWrapper();
                // Fills a wrapper from the saved credit for the wrapper list.
                K3Daten.Data.CashLoaders.copyCashTerminToWrapper(cW, cashT);
                K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(cW);
                
                // The commission credit is created only when commission is to be entered as a
                // payment and the course-leader monthly billing mode is active.
                if (PropertiesK3.PropertiesClass.PersonalAbrechnungProvisionsregeln == KursOrganizer.CProperties.provisionsEintragBeiPersonalAbrechnung.ProvisionAlsZahlungEintragen && PropertiesK3.PropertiesClass.KursleiterAbrechnungsmodus == KursOrganizer.CProperties.KundenKursleiterAbrechnung.KursleiterMonatsabrechnungsmodus)
                {
                    // A fresh credit number, so the commission credit forms its own group apart
                    // from the billed rows. It is drawn before the address check, so it is used up
                    // even when no address is found.
                    abrechnungsNr = K3Daten.HelperClassStreamHelper.CashGutschriftsnummernCheck(DevExpress.Xpo.XpoDefault.Session, K3Daten.gutschriftsChooser.Personalabrechung);

                    // The person's Reference is read as the ID of the address that receives the
                    // commission. If no record is found, no commission tariff row or credit is
                    // written.
                    K3Daten.tblTeilnehmer veranstalteradresse = K3Daten.dbLookUp.getTeilnehmerByID(refTn.Reference);
                    if (veranstalteradresse != null)
                    {
                        // The variables of the first credit are reused; the first credit has
                        // already been saved and listed.
                        ograp = new K3Daten.tblTarifeTeilnehmer(DevExpress.Xpo.XpoDefault.Session);
                        ograp.Anmeldeart = "Abrechung Provision";
                        ograp.anmeldungGenerated = false;
                        ograp.Buchungsvermerk = "Personalabrechung Provision";
                        ograp.Creator = frm_login.Instance().User;
                        ograp.dateCreate = DateTime.Today;
                        ograp.DurchMitgliedschaftAbgerechnet = false;
                        ograp.Expired = true;
                        ograp.FromDate = Startdt;
                        ograp.RabattCard = false;
                        // This tariff row belongs to the organiser address, not to the person.
                        ograp.RefToTeilnehmer = veranstalteradresse;
                        ograp.ToDate = Enddt;
                        ograp.VerrechnungsID = null;
                        ograp.ZurVerrechnungGenutzt = false;
                        ograp.RefIDToTarif = personalTarif;

                        veranstalteradresse.DebitorenKreditoren.Load();
                        // Reset so that a rate from the person cannot carry over; only the
                        // organiser's first debtor record can set it.
                        ust = 0M;
                        if (veranstalteradresse.DebitorenKreditoren.Count > 0)
                        {
                            K3Daten.tblDebitorenKreditorenManagement _dbTN = veranstalteradresse.DebitorenKreditoren[0];
                            if (_dbTN.Vorsteuerabzug == true && PropertiesK3.PropertiesClass.AbrechnungInWaehrung == KursOrganizer.CProperties.Waehrung.CHF) ust = _dbTN.VATCourseleader;
                        }
                        // Gross computed from the commission sum instead of the net sessions sum.
                        Brutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(sumproAnteil, ust, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                        dtUmsatzsteuer = K3Daten.HelperClassStreamHelper.createdtUmsatzsteuer().Clone();
                        // New one-row VAT table for the commission amount.
                        dtUmsatzsteuer = K3Daten.HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, sumproAnteil, ust, true);

                        if (K3Daten.globaleWerte.Instance().nutzeReplikation == true)
                        {
                            ograp.repGuid = K3Daten.streamHelper.getGuid();
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer, K3Daten.replikationsStatus.repStatus.neu, ograp.repGuid, null);
                        }

                        // Saved before the commission credit, which refers to it.
                        ograp.Save();

                        //CASH TERMIN--------
                        cashT = new K3Daten.tblCashTermine();
                        cashT.AnzahlZahlungen = 1;
                        cashT.zahlungsNummerTeilzahlung = 0;
                        cashT.CreatorCashTermin = frm_login.Instance().User;
                        cashT.Auszahlung = true;
                        cashT.isProcessedCashTermine = false;
                        cashT.GroupForSummaryInt = 0;
                        cashT.dateCreateCashTermine = System.DateTime.Now;
                        cashT.Ausfuehrungstermin = System.DateTime.Today;
                        cashT.CashBetrag = Brutto;
                        // Bank details and Besteller are taken from the organiser address, like
                        // the tariff row.
                        veranstalteradresse.TeilnehmerBank.Load();
                        if (veranstalteradresse.TeilnehmerBank.Count == 0)
                        {
                            // Here the booking text is always built from the month lookup,
                            // whatever the period setting.
                            cashT.Buchungsvermerk1 = "Personalabrechung " + lookUpEditSelectMonat.EditValue.ToString();
                        }
                        else
                        {
                            // Only the organiser's first account is copied.
                            K3Daten.tblKonto _refAkonto = veranstalteradresse.TeilnehmerBank[0];
                            cashT.Bank = _refAkonto.Bank;
                            cashT.Blz = _refAkonto.Blz;
                            cashT.Konto = _refAkonto.Konto;
                            cashT.KontoInhaber = _refAkonto.KontoInhaber;
                            cashT.Ort = _refAkonto.Ort;
                            cashT.BICKunde = _refAkonto.BICCode;
                            cashT.IBANKunde = _refAkonto.IBANCode;
                            cashT.Buchungsvermerk1 = "Personalabrechnung " + lookUpEditSelectMonat.EditValue.ToString();
                        }
                        cashT.Barzahlung = false;
                        cashT.isProcessedCashTermine = false;
                        cashT.processedSpecialESR = false;
                        // Net of this credit is the commission sum.
                        cashT.OriginalNetto = sumproAnteil;
                        cashT.ReferenzTeilnehmerTarif = ograp;
                        // Same text as the first credit: it lists the sessions with their paid
                        // amounts, not the commission per row.
                        cashT.AnzeigeString = Buchungshinweis;
                        cashT.Mahnstufe = 0;
                        cashT.UmsatzsteuerDetailBetraege = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dtUmsatzsteuer);
                        cashT.IsGutschrift = true;
                        cashT.inBuchhaltungUebertragen = false;
                        cashT.entwertet = false;
                        cashT.forDeletion = false;
                        cashT.Besteller = veranstalteradresse;
                        // Group number drawn just before for this credit.
                        cashT.GroupForGutschrift = abrechnungsNr;
                        cashT.inBuchhaltungUebertragenKasse = false;
                        // VAT part of the commission credit, gross minus commission sum.
                        cashT.UmsatzSteuerHauptbetrag = Brutto - sumproAnteil;
                        cashT.Zahlart = "personal Abrechnungsmethode";
                        // Saved before the ESR step, as with the first credit.
                        cashT.Save();


                        // Same ESR steps as for the first credit, applied to the organiser
                        // address.
                        if (PropertiesK3.PropertiesClass.nutzeESR == true)
                        {
                            try
                            {
                                // ZusatzID is checked and created on the organiser address, since
                                // ograp now refers to it.
                                if (string.IsNullOrEmpty(ograp.RefToTeilnehmer.ZusatzID) == true)
                                {
                                    ograp.RefToTeilnehmer.ZusatzID = CHelperClasses.Kundennummer(ograp.RefToTeilnehmer, MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung, MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                                    ograp.RefToTeilnehmer.Save();
                                }

                                if (PropertiesK3.PropertiesClass.BWLErlaubeMehrereFirmenKonten == CProperties.mehrereKonten.ja && PropertiesK3.PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.ja && PropertiesK3.PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == CProperties.nutzeVeranstalterKonto.ja)
                                {
                                    // Set to null here as well, so the else branch below is the
                                    // one taken.
                                    K3Daten.tblTeilnehmer veranderer = null;
                                    if (veranderer != null && veranderer.TeilnehmerBank.Count > 0)
                                    {
                                        cashT.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), "");
                                        cashT.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), cashT.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, veranderer.TeilnehmerBank[0].Konto.ToString(), "");
                                        cashT.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(veranderer.TeilnehmerBank[0].Konto.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                        cashT.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                        cashT.processedSpecialESR = false;
                                        cashT.Save();
                                    }
                                    else
                                    {
                                        cashT.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), "");
                                        cashT.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), cashT.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                        cashT.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                        cashT.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                        cashT.processedSpecialESR = false;
                                        cashT.Save();
                                    }
                                }
                                else
                                {
                                    // Unlike the other calls, this one passes GroupForSummaryInt,
                                    // set to 0 above, as the last ESRKurz argument instead of an
                                    // empty string.
                                    cashT.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), cashT.GroupForSummaryInt.ToString());
                                    cashT.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cashT.Ausfuehrungstermin, ograp.RefToTeilnehmer.ZusatzID, cashT.AutoIDCashTermin.ToString(), cashT.CashBetrag.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), "");
                                    cashT.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesK3.PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesK3.PropertiesClass.AbrechnungInWaehrung, true);
                                    cashT.Waehrung = ((int)PropertiesK3.PropertiesClass.AbrechnungInWaehrung).ToString();
                                    cashT.processedSpecialESR = false;
                                    cashT.Save();
                                }
                            }
                            catch
                            {
                                // Same handling as above: message shown, saved state kept, run
                                // continues.
                                XtraMessageBox.Show(this, TLS_SpeichernESRCodesFEhler);
                            }
                        }
                        
                        // Guid and replication entry are added after the earlier saves, then
                        // stored by one more Save.
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation == true)
                        {
                            cashT.repGuid = K3Daten.streamHelper.getGuid();
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.neu, cashT.repGuid, null);
                            cashT.Save();
                        }


                        // The commission credit is added to the in-memory CashLoaders collections
                        // like the first one.
                        K3Daten.Data.CashLoaders.Instance().xpCashTermine.Add(cashT);
                        K3Daten.Data.cashTermineWrapper cW2 = new K3Daten.Data.cashTermineWrapper();
                        K3Daten.Data.CashLoaders.copyCashTerminToWrapper(cW2, cashT);
                        K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(cW2);
                    }
                }

                // Rebinds the grid to the deferred query; it runs again and now shows the rows
                // just billed with their new flags and numbers.
                gridControlMonatsAbrechnung.DataSource = lstAbrechnung;
            }
        }

        /// <summary>
        /// Settles the period like createAbrechnungMonat(); billed over invoice fees, the person's
        /// earlier dates still open (procHelper.nachberechnungen) are settled with it, so the
        /// payout's period then starts at the earliest of them.
        /// </summary>
        private void createAbrechnungMonat(bool mitNachberechnungen)
        {
            // Period start kept so it can be restored however the call ends.
            DateTime periodenBeginn = Startdt;
            if (mitNachberechnungen)
            {
                // Open follow-up entries whose record is not yet the Datensatz of any row in
                // data.AbrechnungsList (compared with ==), so no entry is listed twice.
                var offen = K3Daten.procHelper.nachberechnungen.Data.Select(c => c.Data).Where(nm => !data.AbrechnungsList.Any(z => z.Datensatz == nm));
                // abrechnungsZeilen turns the open records into billing rows.
                foreach (K3Daten.Data.abrechnungsWrapper zeile in abrechnungsZeilen(offen))
                {
                    // The rows are added to the shared list and stay in it after this call.
                    data.AbrechnungsList.Add(zeile);
                    // Example: Startdt on the 1st and a row dated the 20th of the previous month
                    // move Startdt to the 20th. The filter, FromDate and the booking text then
                    // include that earlier row.
                    if (zeile.StartTime < Startdt) Startdt = zeile.StartTime;
                }
            }

            try
            {
                // The parameterless method reads Startdt, so it sees the widened period during
                // this call.
                createAbrechnungMonat();
            }
            finally
            {
                // Runs even when settling throws, so Startdt is always back at its value from
                // before the call.
                Startdt = periodenBeginn;
            }
        }
    }
}
