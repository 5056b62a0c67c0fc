/*
 * Builds, saves and registers one cash appointment (tblCashTermine) for an amount that is billed
 * to a third party through a discount card. The loop runs once, because the record count is fixed
 * at 1. Each pass works in a set order. It sets the due date, then copies the orderer's bank
 * details or marks the entry as cash. It then computes the net and VAT figures, builds the display
 * text and saves. After saving, it may add ESR coding lines and a replication entry, sets the SEPA
 * dates, and adds the entry to the in-memory cash lists. Much of its input comes from shared
 * static state in K3Daten.BookingMethods and PropertiesKO.
 */
using System;
using System.Collections.Generic;
using System.Data;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;

using K3Daten;
using CLokalisierung;
using KursOrganizer.classes;

using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;


namespace MITETOR.Booking
{
    public partial class frmBookingSpecificationsNewPriceModel : DevExpress.XtraEditors.XtraForm
    {
        #region Private Unterprogramme und Funktionen

        #region Kapitel - Reversebuchung

        /// <summary>
        /// Stellt den Zahlungsstrom für einen Betrag dar, der über eine Rabattkarte an eine dritte Partei abgerechnet wird.
        /// Es werden die DIREKTEN Raten der Einmalzahlung zugeordnet.
        /// </summary>
        /// <param name="tarifReferenz"></param>
        /// <param name="KursBuchungsVertrag"></param>
        /// <param name="eintrag"></param>
        /// <param name="specs"></param>
        private void ZahlungsstromBuchenBeiAbrechnungRabattkarteDrittePartei(tblTarifeTeilnehmer tarifReferenz,
            tblTarifeTeilnehmer KursBuchungsVertrag,
            AbrechnungAnDritteParteiRabattkarte eintrag,
            frmBookingSpecificationsNewPriceModel specs)
        {

            #region Code Einstellungen

            // Days before the tariff start date on which the payment falls due. It is recomputed
            // in each due-date branch, and 0 means the payment is due today.
            int inTageImVorraus;

            DataTable tblZahlungsPlan = K3Daten.globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Copy();
            DataTable tblZahlungsPlanLeer = K3Daten.globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Clone();

            int anzahldatasetsOriginal;

            // The count is fixed at 1, so the loop below creates exactly one cash appointment, and
            // the first due-date branch is the one taken.
            anzahldatasetsOriginal = 1;
            // Resets the form-level flag barGeldAbgewickelt before the entry is built. Nothing
            // below sets it again.
            barGeldAbgewickelt = false;


            // Zero-based index of the entry being built. It is stored as zahlungsNummerTeilzahlung
            // and incremented at the end of the pass, which ends the loop.
            int geleisteteZahlung = 0;

            #endregion

            #region Tabelle erzeugen
            while (geleisteteZahlung < anzahldatasetsOriginal)
            {
                // The new persistent entry is not written until the first Save call further down.
                tblCashTermine eintragNeu = new tblCashTermine();
                eintragNeu.AnzahlZahlungen = anzahldatasetsOriginal;
                eintragNeu.zahlungsNummerTeilzahlung = geleisteteZahlung;
                eintragNeu.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                eintragNeu.Auszahlung = false;
                eintragNeu.isProcessedCashTermine = false;
                // The summary group number comes from CashNummernCheck and is later passed into
                // the ESR coding lines.
                eintragNeu.GroupForSummaryInt = CashNummernCheck();
                eintragNeu.dateCreateCashTermine = DateTime.Now;

                #region Aktuelle Buchung eintragen
                if (anzahldatasetsOriginal == 1)
                {
                    inTageImVorraus = 0;
                    // Advance days apply only when immediate due is off and a nonzero value is
                    // configured. For example, 5 days with a tariff starting on the 10th gives the
                    // 5th, which validateAusfuehrungstermin then checks.
                    if (!PropertiesKO.FaelligkeitSofort && PropertiesKO.BankeinzugEinmalzahlungTageImVorraus != 0)
                    {
                        inTageImVorraus = Convert.ToInt32(PropertiesKO.BankeinzugEinmalzahlungTageImVorraus);
                    }

                    if (inTageImVorraus != 0)
                    {
                        eintragNeu.Ausfuehrungstermin = MITETOR.classes.CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * inTageImVorraus));
                    }
                    else
                    {
                        eintragNeu.Ausfuehrungstermin = System.DateTime.Today;
                    }
                }
                else
                {
                    // Same due-date rule as above, but wrapped so that a failure shows a message
                    // and returns before anything is saved.
                    try
                    {
                        DateTime ausfuehrungstermin = DateTime.MinValue;
                        inTageImVorraus = 0;
                        if (!PropertiesKO.FaelligkeitSofort && PropertiesKO.BankeinzugEinmalzahlungTageImVorraus != 0)
                        {
                            inTageImVorraus = Convert.ToInt32(PropertiesKO.BankeinzugEinmalzahlungTageImVorraus);
                        }

                        if (inTageImVorraus != 0)
                        {
                            ausfuehrungstermin = MITETOR.classes.CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * inTageImVorraus));
                        }
                        else
                        {
                            ausfuehrungstermin = System.DateTime.Today;
                        }
                        eintragNeu.Ausfuehrungstermin = ausfuehrungstermin;
                    }
                    catch
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Termineabgleichen);
                        return;
                    }
                }

                // The booked gross amount is the third-party amount, taken unchanged.
                eintragNeu.CashBetrag = eintrag.Amount;

                eintragNeu.VoucherCodeUsedForThatInvoice = eintrag.Datensatz.PreDocumentedVoucherCodes;


                #region Ab hier: Datenübernahme - Besonderheiten!
                // For a non-cash receipt, bank details and the note are set only when an orderer
                // exists and differs from the participant (BookingMethods.teil). Otherwise this
                // block leaves Barzahlung and Buchungsvermerk1 untouched.
                if (K3Daten.BookingMethods.Bareinnahme == false)
                {
                    if (tarifReferenz.Besteller != null && tarifReferenz.Besteller != K3Daten.BookingMethods.teil)
                    {
                        try
                        {
                            // Loads the orderer's accounts and uses the first one. If loading
                            // fails or there is no account, the empty catch leaves the bank fields
                            // unset, but the note and Barzahlung = false are still applied.
                            tarifReferenz.Besteller.TeilnehmerBank.Load();
                            tblKonto tk = tarifReferenz.Besteller.TeilnehmerBank[0];
                            eintragNeu.Bank = tk.Bank;
                            eintragNeu.Blz = tk.Blz;
                            eintragNeu.Konto = tk.Konto;
                            eintragNeu.KontoInhaber = tk.KontoInhaber;
                            eintragNeu.Ort = tk.Ort;
                            eintragNeu.IBANKunde = tk.IBANCode;
                            eintragNeu.BICKunde = tk.BICCode;
                        }
                        catch { }
                        // The note links this entry to the course-booking contract by that
                        // contract's AutoIDNMTeilnehmerTarife.
                        eintragNeu.Buchungsvermerk1 = "Nutzung als Verrechnung mit VNr: " + (KursBuchungsVertrag.AutoIDNMTeilnehmerTarife).ToString();
                        eintragNeu.Barzahlung = false;
                    }
                }
                else
                {
                    eintragNeu.Barzahlung = true;
                    eintragNeu.Buchungsvermerk1 = "Nutzung als Verrechnung mit VNr: " + (KursBuchungsVertrag.AutoIDNMTeilnehmerTarife).ToString() ;
                }

                #endregion

                #region Beträge

                // The net value is derived from the gross amount with the current VAT rate and the
                // global properties.
                eintragNeu.OriginalNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(eintrag.Amount, K3Daten.BookingMethods.UmsatzSteuerSatz, MITETOR.classes.publicProperties.Instance().PropertiesClass);

                eintragNeu.ReferenzTeilnehmerTarif = tarifReferenz;


                #endregion





                //Anzeige zusammenstellen 
                string anzeigeString = string.Empty;

                // The display text lists the amount as the base price, a zero discount and the
                // same amount as the total.
                anzeigeString += K3Daten.BookingMethods.getFormattedPreisLabel("Grundpreis", K3Daten.BookingMethods.getCurVal(eintrag.Amount), "+") + Environment.NewLine;
                anzeigeString += K3Daten.BookingMethods.getFormattedPreisLabel("(Rabatt)", K3Daten.BookingMethods.getCurVal(decimal.Zero), "-") + Environment.NewLine;
                anzeigeString += K3Daten.BookingMethods.getFormattedPreisLabel("Gesamtbetrag", K3Daten.BookingMethods.getCurVal(eintrag.Amount), "=") + Environment.NewLine;


                #region Ab hier: Umsatzsteuer neue Meldungen ausgeben
                decimal nettoBetrag;
                decimal prozentUstKurs;
                DataTable dtUmsatzsteuer = K3Daten.HelperClassStreamHelper.createdtUmsatzsteuer();
                // With a positive VAT rate the net is computed from the gross. Otherwise net
                // equals gross and the VAT rate is recorded as 0.
                if (K3Daten.BookingMethods.UmsatzSteuerSatz > Convert.ToDecimal(0))
                {
                    nettoBetrag = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(eintrag.Amount, K3Daten.BookingMethods.UmsatzSteuerSatz, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                    prozentUstKurs = Convert.ToDecimal(K3Daten.BookingMethods.UmsatzSteuerSatz);
                    // One row goes into the VAT detail table, which is serialized into
                    // UmsatzsteuerDetailBetraege further down.
                    K3Daten.HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, nettoBetrag, prozentUstKurs, true, null);
                }
                else
                {
                    nettoBetrag = eintrag.Amount;
                    prozentUstKurs = Convert.ToDecimal(0);
                    K3Daten.HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, nettoBetrag, prozentUstKurs, true, null);
                }


                // VAT is the difference between gross and net. A net of 100 from an amount of 119
                // gives 19, and with a zero rate it is 0.
                decimal umsatzsteuerBetrag = eintrag.Amount - nettoBetrag;


                anzeigeString += K3Daten.BookingMethods.getFormattedPreisLabel("enthaltene USt.", K3Daten.BookingMethods.getCurVal(umsatzsteuerBetrag), "");
                eintragNeu.AnzeigeString = anzeigeString;

                eintragNeu.Mahnstufe = 0;


                // An empty copy of the shared discount-card table keeps its columns but no rows,
                // so no discount cards are stored with this entry.
                DataTable rabattKarten = K3Daten.BookingMethods.dtRabattkartenTabelle.Copy();
                rabattKarten.Rows.Clear();
                eintragNeu.RabattkartenSpeicher = getStringFromDataTable(rabattKarten);


                eintragNeu.RabattText = string.Empty;
                // No base amount (Sockelbetrag) is booked, while the special-contribution VAT rate
                // is still copied below.
                eintragNeu.SockelBetragNetto = 0;
                eintragNeu.SockelBetragText = string.Empty;


                eintragNeu.UmsatzSteuerHauptbetrag = K3Daten.BookingMethods.UmsatzSteuerSatz;
                eintragNeu.UmsatzSteuerSockelBetrag = K3Daten.BookingMethods.UmsatzSteuerSatzSonderBeitrag;
                eintragNeu.UmsatzsteuerWertWaehrung = umsatzsteuerBetrag;

                // The extra-cost table is stored the same way, as an empty copy of the shared
                // table's structure.
                DataTable trabe = K3Daten.BookingMethods.dtExtraKosten.Copy();
                trabe.Rows.Clear();
                eintragNeu.ExtraKostenTabelle = K3Daten.HelperClassStreamHelper.getStringFromTabelle(trabe);
                // After serialization, every dot in the stored string is replaced by a comma.
                eintragNeu.ExtraKostenTabelle = eintragNeu.ExtraKostenTabelle.Replace(".", ",");
                #endregion

                // In every branch the result is the main booking's organizer address when one is
                // set, otherwise null.
                if (PropertiesKO.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.invoice || K3Daten.BookingMethods.main.VeranstalterAdresse != null)
                {
                    if (K3Daten.BookingMethods.main.VeranstalterAdresse != null)
                        eintragNeu.VeranstalterAdresse = K3Daten.BookingMethods.main.VeranstalterAdresse;
                    else
                        eintragNeu.VeranstalterAdresse = null;
                }
                else
                {
                    eintragNeu.VeranstalterAdresse = null;
                }

                eintragNeu.UmsatzsteuerDetailBetraege = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dtUmsatzsteuer);


                eintragNeu.IsGutschrift = false;
                eintragNeu.inBuchhaltungUebertragen = false;

                eintragNeu.entwertet = false;
                eintragNeu.forDeletion = false;

                // The payment method falls back to "Bar" when no payment method is selected in
                // BookingMethods.
                eintragNeu.Besteller = tarifReferenz.Besteller;
                if (K3Daten.BookingMethods.selectedZahlart != null)
                {
                    eintragNeu.Zahlart = K3Daten.BookingMethods.selectedZahlart.NameDesZahlverfahrens;
                }
                else
                {
                    eintragNeu.Zahlart = "Bar";
                }

                // The entry is saved here, before the ESR step, because the ESR coding lines below
                // read AutoIDCashTermin.
                eintragNeu.Save();


                if (PropertiesKO.nutzeESR)
                {
                    // ESR lines need the customer's ZusatzID, so a customer number is generated
                    // and saved on the participant when it is empty.
                    if (String.IsNullOrEmpty(tarifReferenz.RefToTeilnehmer.ZusatzID))
                    {
                        tarifReferenz.RefToTeilnehmer.ZusatzID = MITETOR.classes.CHelperClasses.Kundennummer(tarifReferenz.RefToTeilnehmer, MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung, MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                        tarifReferenz.RefToTeilnehmer.Save();
                    }

                    try
                    {

                        // Only when all three multi-company settings are in invoice mode is the
                        // organizer's address-book entry used for the account number. If that
                        // entry is missing or has no bank account, the company account number is
                        // used, as in the outer else branch.
                        if (PropertiesKO.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.invoice && PropertiesKO.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.invoice && PropertiesKO.BWLNutzeVeranstalterKontoAusAdressbuch == KursOrganizer.CProperties.nutzeVeranstalterKonto.invoice)
                        {
                            tblTeilnehmer vA = K3Daten.dbLookUp.getTeilnehmerByID(K3Daten.BookingMethods.main.VeranstalterAdresseID);
                            if (vA != null && vA.TeilnehmerBank.Count > 0)
                            {
                                // The short line is built from the due date, the customer number
                                // after kundennummerErsetzung, the entry ID and the summary group.
                                // The long line adds the amount, the currency and the account
                                // number.
                                eintragNeu.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(eintragNeu.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), eintragNeu.AutoIDCashTermin.ToString(), eintragNeu.GroupForSummaryInt.ToString());
                                eintragNeu.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(eintragNeu.Ausfuehrungstermin,
                                    MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), eintragNeu.AutoIDCashTermin.ToString(),
                                    eintragNeu.CashBetrag.ToString(),
                                    PropertiesKO.AbrechnungInWaehrung,
                                    vA.TeilnehmerBank[0].Konto.ToString(), eintragNeu.GroupForSummaryInt.ToString());
                                eintragNeu.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(vA.TeilnehmerBank[0].Konto.ToString(), PropertiesKO.AbrechnungInWaehrung, true);
                                // Stores the currency as the integer value of
                                // AbrechnungInWaehrung, and resets processedSpecialESR before
                                // saving again.
                                eintragNeu.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
                                eintragNeu.processedSpecialESR = false;
                                eintragNeu.Save();

                            }
                            else
                            {
                                eintragNeu.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(eintragNeu.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), eintragNeu.AutoIDCashTermin.ToString(), eintragNeu.GroupForSummaryInt.ToString());
                                eintragNeu.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(eintragNeu.Ausfuehrungstermin,
                                    MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), eintragNeu.AutoIDCashTermin.ToString(),
                                    eintragNeu.CashBetrag.ToString(),
                                    PropertiesKO.AbrechnungInWaehrung,
                                    PropertiesKO.KontonummerDesUnternehmens.ToString(), eintragNeu.GroupForSummaryInt.ToString());
                                eintragNeu.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesKO.KontonummerDesUnternehmens.ToString(), PropertiesKO.AbrechnungInWaehrung, true);
                                eintragNeu.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
                                eintragNeu.processedSpecialESR = false;
                                eintragNeu.Save();

                            }

                        }
                        else
                        {
                            eintragNeu.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(eintragNeu.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), eintragNeu.AutoIDCashTermin.ToString(), eintragNeu.GroupForSummaryInt.ToString());
                            eintragNeu.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(
                                eintragNeu.Ausfuehrungstermin,
                                MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), eintragNeu.AutoIDCashTermin.ToString(), eintragNeu.CashBetrag.ToString(), PropertiesKO.AbrechnungInWaehrung,
                                PropertiesKO.KontonummerDesUnternehmens.ToString(), eintragNeu.GroupForSummaryInt.ToString());
                            eintragNeu.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesKO.KontonummerDesUnternehmens.ToString(), PropertiesKO.AbrechnungInWaehrung, true);
                            eintragNeu.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
                            eintragNeu.processedSpecialESR = false;
                            eintragNeu.Save();
                        }


                    }
                    catch
                    {
                        // If any ESR step throws, a message is shown. The entry keeps its earlier
                        // saved state, and the ESR fields may be partly set.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Speichernhatnichtgeklappt);
                    }
                }


                // With replication enabled, the entry gets a new GUID, is registered with status
                // Neu and is saved again.
                if (K3Daten.globaleWerte.Instance().nutzeReplikation == true)
                {
                    eintragNeu.repGuid = K3Daten.streamHelper.getGuid();
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.Neu, eintragNeu.repGuid, null);
                    eintragNeu.Save();
                }

                // SEPA dates are set after the last save in this method, and the shown code does
                // not save afterwards.
                K3Daten.BookingMethods.setSEPADates(eintragNeu);
                // Adds the entry to the shared in-memory cash collection.
                K3Daten.Data.CashLoaders.Instance().xpCashTermine.Add(eintragNeu);


                K3Daten.Data.cashTermineWrapper foo4 = new K3Daten.Data.cashTermineWrapper();
                // The wrapper is filled from the fully built entry and appended to cashWrapperList
                // next to the entry itself.
                K3Daten.Data.CashLoaders.copyCashTerminToWrapper(foo4, eintragNeu);

                K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(foo4);


                // Advancing the index to 1 meets the fixed count, so the loop ends after this
                // single pass.
                geleisteteZahlung++;

                #endregion
            }
            #endregion
            
        }

        #endregion


        #endregion

    }

}
