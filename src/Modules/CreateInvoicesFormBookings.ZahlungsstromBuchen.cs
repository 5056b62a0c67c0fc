/*
 * Turns one booking into saved payment entries of type tblCashTermine, one per instalment, and
 * registers each in the in-memory cash lists. ZahlungsstromBuchen first takes the instalment count
 * from the payment method and, for several instalments, divides the shared discount and extra-cost
 * tables of K3Daten.BookingMethods in place and collects per-instalment tables in extraKostenList
 * and the form's rabattkartenList. Each loop pass then fills one entry in a fixed order: date,
 * amount, bank or cash data, VAT, serialized extras, save, optional credit tariff, ESR lines,
 * replication, protocol, price text. The entry is saved before the ESR lines are built because
 * they read AutoIDCashTermin. prepareTextSettings must run before calculatePreis, since it fills
 * the form fields that calculatePreis turns into the price text.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.Modules
{
    public partial class CreateInvoicesFormBookings : DevExpress.XtraEditors.XtraForm
    {
        #region Zahlungsstrombuchen
        /// <summary>
        /// Reads the booking from tarifReferenz, the fallback execution dates from column 0 of
        /// dtAusfuehrung, and the organizer address from main. CalculatedPrice becomes the amount
        /// of each entry, and GroupCashID is stored on each entry as GroupForSummaryInt. A null
        /// selectedZahlart means a single cash payment.
        /// </summary>
        private void ZahlungsstromBuchen(K3Daten.tblTarifeTeilnehmer tarifReferenz, System.Data.DataTable dtAusfuehrung, K3Daten.tblKursTimelineMainEntry main, KursOrganizer.paymentItem selectedZahlart, decimal CalculatedPrice, int GroupCashID)
        {
            // With contract management switched off, no tariff may be passed in, so the one stored
            // by the booking form is used instead; almost every later step dereferences
            // tarifReferenz.
            if (K3Daten.BookingMethods.keineVertragsverwaltungErstellen && tarifReferenz == null)
                tarifReferenz = K3Daten.BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract;

            System.Data.DataTable dtTerminListe = K3Daten.globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Copy();

            System.Data.DataTable dtFinalZahlungstermine = K3Daten.globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Clone();

            int month = System.DateTime.Today.Month;
            int currentCount = dtFinalZahlungstermine.Rows.Count;

            int anzahlTermine;

            // A missing payment method or any exception while reading anzahlZahlungen gives one
            // instalment. A count of zero or below makes the main loop run no pass, so no entry is
            // created and nothing is divided.
            if (selectedZahlart == null)
                anzahlTermine = 1;
            else
            {
                try
                {
                    anzahlTermine = selectedZahlart.anzahlZahlungen;
                }
                catch
                {
                    anzahlTermine = 1;
                }
            }

            bool Einzahlung = false;
            bool Auszahlung = false;

            // Snapshots taken before the splitting below changes the shared tables in place; the
            // single-instalment and mehrereRechnungsnummern cases serialize these untouched
            // copies.
            System.Data.DataTable dtExtraKostenOriginal = K3Daten.BookingMethods.dtExtraKosten.Copy();
            System.Data.DataTable dtRabattkartenOriginal = K3Daten.BookingMethods.dtRabattkartenTabelle.Copy();

            List<System.Data.DataTable> extraKostenList = new List<System.Data.DataTable>();

            decimal ExtraKostenArtikel = 0;

            // Splitting happens only for more than one instalment and when at least one extra-cost
            // or discount row exists; the non-short-circuit | evaluates both row counts. Every
            // other case goes to the else branch, which keeps the tables whole.
            if (anzahlTermine > 1 && (K3Daten.BookingMethods.dtExtraKosten.Rows.Count > 0 | K3Daten.BookingMethods.dtRabattkartenTabelle.Rows.Count > 0))
            {
                // Each discount amount is divided in the shared table itself, read back through
                // its invariant-culture text; 30 over 3 instalments gives 10 per row.
                foreach (System.Data.DataRow row in K3Daten.BookingMethods.dtRabattkartenTabelle.Rows)
                {
                    var s2 = row["RabattBetrag"].ToString();
                    var SK2 = Convert.ToDecimal(s2, CultureInfo.InvariantCulture);
                    row["RabattBetrag"] = SK2 / anzahlTermine;
                }

                // Every instalment gets its own copy of the already divided discount table,
                // appended to rabattkartenList in instalment order.
                for (int i = 0; i < anzahlTermine; i++)
                {
                    rabattkartenList.Add(K3Daten.BookingMethods.dtRabattkartenTabelle.Copy());
                }

                // Even distribution charges all extra costs with the first instalment: index 0
                // gets a full copy, and each later index gets a copy whose rows have zero units,
                // recalculated by getCalculatedDataRowExtrakosten.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.RegelZurVerteilungDerExtrakostenBeiTeilzahlung == KursOrganizer.CProperties.teilZahlungsRegelExtrakosten.Gleichverteilung)
                {
                    // Gross extra-cost sum per instalment, for example 90 over 3 gives 30.
                    ExtraKostenArtikel = K3Daten.HelperClassStreamHelper.getExtraKostenBruttoSumme(K3Daten.BookingMethods.dtExtraKosten) / anzahlTermine;

                    for (int i = 0; i < anzahlTermine; i++)
                    {
                        if (i == 0)
                        {
                            extraKostenList.Add(K3Daten.BookingMethods.dtExtraKosten.Copy());
                        }
                        else
                        {
                            // Zeroing writes into the shared dtExtraKosten, so after this branch
                            // that table holds zero units and only the copy at index 0 keeps the
                            // original counts; repeating the zeroing for later i gives the same
                            // result.
                            foreach (System.Data.DataRow row in K3Daten.BookingMethods.dtExtraKosten.Rows)
                            {
                                row["AnzahlEinheiten"] = 0;
                                K3Daten.HelperClassStreamHelper.getCalculatedDataRowExtrakosten(row);
                            }
                            extraKostenList.Add(K3Daten.BookingMethods.dtExtraKosten.Copy());
                        }
                    }
                }
                else if (MITETOR.classes.publicProperties.Instance().PropertiesClass.RegelZurVerteilungDerExtrakostenBeiTeilzahlung == KursOrganizer.CProperties.teilZahlungsRegelExtrakosten.Teilverteilung)
                {
                    // Partial distribution takes the unit count of each extra cost row and divides
                    // it by the number of instalments.
                    // For example, 6 units over 3 instalments gives 2 units per row per
                    // instalment.
                    ExtraKostenArtikel = K3Daten.HelperClassStreamHelper.getExtraKostenBruttoSumme(K3Daten.BookingMethods.dtExtraKosten) / anzahlTermine;

                    // Units are divided in place and each row is recalculated, so fractions can
                    // arise: 5 units over 2 instalments gives 2.5.
                    foreach (System.Data.DataRow row in K3Daten.BookingMethods.dtExtraKosten.Rows)
                    {
                        var s = row["AnzahlEinheiten"].ToString();
                        var SK = Convert.ToDecimal(s, CultureInfo.InvariantCulture);
                        row["AnzahlEinheiten"] = SK / anzahlTermine;
                        K3Daten.HelperClassStreamHelper.getCalculatedDataRowExtrakosten(row);
                    }

                    // Every list position refers to the same table object rather than to a copy,
                    // so each instalment serializes identical divided rows.
                    for (int i = 0; i < anzahlTermine; i++)
                    {
                        extraKostenList.Add(K3Daten.BookingMethods.dtExtraKosten);
                    }
                }
            }
            else
            {
                // One instalment, or nothing to split: the shared extra-cost table itself and a
                // copy of the discount table go into the lists unchanged.
                extraKostenList.Add(K3Daten.BookingMethods.dtExtraKosten);
                rabattkartenList.Add(K3Daten.BookingMethods.dtRabattkartenTabelle.Copy());
            }

            bool normalraten = false;
            for (int i = 0; i < anzahlTermine; i++)
            {
                // One new entry per pass; the pass creates, saves and registers it before the next
                // instalment starts.
                K3Daten.tblCashTermine cashTermin = new K3Daten.tblCashTermine();

                // zahlungsNummerTeilzahlung is zero-based, so three instalments are numbered 0, 1
                // and 2 next to AnzahlZahlungen 3.
                cashTermin.AnzahlZahlungen = anzahlTermine;
                cashTermin.zahlungsNummerTeilzahlung = i;

                cashTermin.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                // Auszahlung stays false here, so every entry this loop creates is an incoming
                // payment.
                cashTermin.Auszahlung = Auszahlung;
                cashTermin.isProcessedCashTermine = false;
                cashTermin.GroupForSummaryInt = GroupCashID;
                cashTermin.dateCreateCashTermine = System.DateTime.Now;

                #region Ausführungstermine
                // For a single payment, lead days apply only when immediate due is off and the
                // lead-day setting is nonzero. Five lead days move the date five days before the
                // tariff's FromDate before validateAusfuehrungstermin checks it; otherwise the
                // entry is due today.
                if (anzahlTermine == 1)
                {
                    int VorabBuchungstage = 0;
                    if (!MITETOR.classes.publicProperties.Instance().PropertiesClass.FaelligkeitSofort && MITETOR.classes.publicProperties.Instance().PropertiesClass.BankeinzugEinmalzahlungTageImVorraus != 0)
                    {
                        VorabBuchungstage = Convert.ToInt32(MITETOR.classes.publicProperties.Instance().PropertiesClass.BankeinzugEinmalzahlungTageImVorraus);
                    }

                    if (VorabBuchungstage != 0)
                    {
                        cashTermin.Ausfuehrungstermin = MITETOR.classes.CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * VorabBuchungstage));
                    }
                    else
                    {
                        cashTermin.Ausfuehrungstermin = System.DateTime.Today;
                    }
                }
                else
                {
                    // Any exception in this block, such as a missing row i in dtAusfuehrung or
                    // unparsable date text, shows a message and leaves the loop with break.
                    // Entries of earlier passes stay saved, and this and later instalments are not
                    // created.
                    try
                    {
                        System.DateTime Filler = System.DateTime.MinValue;

                        int VorabBuchungstage = 0;
                        if (!MITETOR.classes.publicProperties.Instance().PropertiesClass.FaelligkeitSofort && MITETOR.classes.publicProperties.Instance().PropertiesClass.BankeinzugEinmalzahlungTageImVorraus != 0)
                        {
                            VorabBuchungstage = Convert.ToInt32(MITETOR.classes.publicProperties.Instance().PropertiesClass.BankeinzugEinmalzahlungTageImVorraus);
                        }

                        if (VorabBuchungstage != 0)
                        {
                            // With lead days, instalment i falls at FromDate minus the lead days
                            // plus 30 times i; with 5 lead days, i = 0 gives FromDate - 5 and i =
                            // 2 gives FromDate + 55. The i == 0 case gives the same as the general
                            // formula.
                            if (i == 0)
                            {
                                Filler = MITETOR.classes.CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * VorabBuchungstage));
                            }
                            else
                            {
                                Filler = MITETOR.classes.CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * VorabBuchungstage + (i * 30)));
                            }
                            cashTermin.Ausfuehrungstermin = Filler;

                        }
                        else
                        {
                            Filler = DateTime.Today;
                            // Without lead days, the date is read as text from row i, column 0, so
                            // dtAusfuehrung needs at least as many rows as there are instalments.
                            cashTermin.Ausfuehrungstermin = System.Convert.ToDateTime(dtAusfuehrung.Rows[i][0].ToString());

                            // A date in an earlier year than today gets the current year by
                            // replacing the year digits in its text. The corrected text is also
                            // written back into dtAusfuehrung before it is parsed again.
                            if ((cashTermin.Ausfuehrungstermin.Year < Filler.Year))
                            {
                                dtAusfuehrung.Rows[i][0] = dtAusfuehrung.Rows[i][0].ToString().Replace(cashTermin.Ausfuehrungstermin.Year.ToString(), Filler.Year.ToString());
                                cashTermin.Ausfuehrungstermin = System.Convert.ToDateTime(dtAusfuehrung.Rows[i][0].ToString());
                            }
                        }
                    }
                    catch
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Zahlungsterminepruefen);
                        break;
                    }
                }

                // Where CashBetrag is not positive it becomes CalculatedPrice. The price is not
                // divided by the instalment count, while the discount on the next line is: a
                // discount of 12 over 4 instalments gives 3 per entry.
                if (cashTermin.CashBetrag <= 0)
                {
                    cashTermin.CashBetrag = CalculatedPrice;
                }

                cashTermin.Rabatt = K3Daten.BookingMethods.Rabatt / anzahlTermine;
                #endregion


                #region Kontodaten
                // Bank data is filled only for SEPA-based methods when the booking is not a cash
                // receipt; every other case goes to the cash branch further down.
                if (!K3Daten.BookingMethods.Bareinnahme && selectedZahlart != null && selectedZahlart.isSEPABased)
                {
                    // Bank details come from one of three sources, in this order: the orderer's
                    // first stored account, the external account chosen in the booking, or the
                    // participant's first account. Where the first or third has none, a message asks
                    // to check the account data.
                    if (tarifReferenz.Besteller != null)
                    {
                        try
                        {
                            // The orderer's account list is loaded before index 0 is read. An
                            // empty list throws, the catch shows the check-account message, and
                            // the entry continues without bank fields.
                            tarifReferenz.Besteller.TeilnehmerBank.Load();
                            K3Daten.tblKonto CashKonto = tarifReferenz.Besteller.TeilnehmerBank[0];
                            cashTermin.Bank = CashKonto.Bank;
                            cashTermin.Blz = CashKonto.Blz;
                            cashTermin.Konto = CashKonto.Konto;
                            cashTermin.KontoInhaber = CashKonto.KontoInhaber;
                            cashTermin.Ort = CashKonto.Ort;
                            cashTermin.IBANKunde = CashKonto.IBANCode;
                            cashTermin.BICKunde = CashKonto.BICCode;
                        }
                        catch { DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_Kontodatenpruefen, tarifReferenz.Besteller.DisplayName)); }

                        // The booking note carries the orderer's number, either ZusatzID or TNID
                        // depending on the customer-number setting; the two other branches use the
                        // participant's number instead.
                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.SetzenDerKundennummer == KursOrganizer.CProperties.Kundennummersetzen.Kundennummer)
                            cashTermin.Buchungsvermerk1 = "KDNR " + tarifReferenz.Besteller.ZusatzID;
                        else
                            cashTermin.Buchungsvermerk1 = "KDNR " + tarifReferenz.Besteller.TNID;

                        // The second note holds the tariff id and the zero-based instalment
                        // position; the second of three instalments gives "BNr <id> (1/3)".
                        cashTermin.Buchungsvermerk2 = "BNr " + tarifReferenz.AutoIDNMTeilnehmerTarife + " (" + i + "/" + anzahlTermine + ")";
                        cashTermin.Barzahlung = false;
                    }
                    else if (K3Daten.BookingMethods.boolNutzeExternesKonto)
                    {
                        // The external account is used as it stands, with no try block and no
                        // message around it, unlike the other two sources.
                        K3Daten.tblKonto CashKonto = K3Daten.BookingMethods.externesKonto;
                        cashTermin.Bank = CashKonto.Bank;
                        cashTermin.Blz = CashKonto.Blz;
                        cashTermin.Konto = CashKonto.Konto;
                        cashTermin.KontoInhaber = CashKonto.KontoInhaber;
                        cashTermin.Ort = CashKonto.Ort;
                        cashTermin.BICKunde = CashKonto.BICCode;
                        cashTermin.IBANKunde = CashKonto.IBANCode;

                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.SetzenDerKundennummer == KursOrganizer.CProperties.Kundennummersetzen.Kundennummer)
                            cashTermin.Buchungsvermerk1 = "KDNR " + tarifReferenz.RefToTeilnehmer.ZusatzID;
                        else
                            cashTermin.Buchungsvermerk1 = "KDNR " + tarifReferenz.RefToTeilnehmer.TNID;

                        cashTermin.Buchungsvermerk2 = "BNr " + tarifReferenz.AutoIDNMTeilnehmerTarife + " (" + i + "/" + anzahlTermine + ")";
                        cashTermin.Barzahlung = false;
                    }
                    else
                    {
                        try
                        {
                            // Unlike the orderer branch, the participant's account list is indexed
                            // without calling Load first; an empty list ends in the same message
                            // and leaves the bank fields empty.
                            K3Daten.tblKonto CashKonto = tarifReferenz.RefToTeilnehmer.TeilnehmerBank[0];
                            cashTermin.Bank = CashKonto.Bank;
                            cashTermin.Blz = CashKonto.Blz;
                            cashTermin.Konto = CashKonto.Konto;
                            cashTermin.KontoInhaber = CashKonto.KontoInhaber;
                            cashTermin.Ort = CashKonto.Ort;
                            cashTermin.IBANKunde = CashKonto.IBANCode;
                            cashTermin.BICKunde = CashKonto.BICCode;
                        }
                        catch { DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_Kontodatenpruefen, tarifReferenz.RefToTeilnehmer.DisplayName)); }

                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.SetzenDerKundennummer == KursOrganizer.CProperties.Kundennummersetzen.Kundennummer)
                            cashTermin.Buchungsvermerk1 = "KDNR " + tarifReferenz.RefToTeilnehmer.ZusatzID;
                        else
                            cashTermin.Buchungsvermerk1 = "KDNR " + tarifReferenz.RefToTeilnehmer.TNID;

                        cashTermin.Buchungsvermerk2 = "BNr " + tarifReferenz.AutoIDNMTeilnehmerTarife + " (" + i + "/" + anzahlTermine + ")";
                        cashTermin.Barzahlung = false;
                    }
                }
                else
                {
                    // Cash or non-SEPA payment: no bank fields are set, and the first note holds
                    // the payment method name, or "Bar" when there is none.
                    cashTermin.Barzahlung = true;
                    cashTermin.Buchungsvermerk1 = selectedZahlart != null ? selectedZahlart.NameDesZahlverfahrens : "Bar";
                }
                #endregion

                #region ...

                // Net value of the full CalculatedPrice, at the course's VAT rate as vatTranslator
                // derives it from the course value and the organizer address.
                cashTermin.OriginalNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(CalculatedPrice, K3Daten.StringAndMiscExtensions.vatTranslator(tarifReferenz.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert, tarifReferenz.GuidIDFromCourse.VeranstalterAdresse), MITETOR.classes.publicProperties.Instance().PropertiesClass);
                cashTermin.ReferenzTeilnehmerTarif = tarifReferenz;

                if (cashTermin.Rabatt != 0)
                {
                    cashTermin.RabattText = K3Daten.BookingMethods.addRabattText;
                }
                // Placeholder text; calculatePreis replaces it with the built price text at the
                // end of the pass.
                cashTermin.AnzeigeString = "0";
                cashTermin.Mahnstufe = 0;
                cashTermin.RabattText = K3Daten.BookingMethods.addRabattText;

                // The one-off amount is attached only to the first instalment, as net from the
                // selected gross amount at the special-contribution VAT rate; later instalments
                // leave these fields unset.
                if (i == 0)
                {
                    cashTermin.SockelBetragNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(K3Daten.BookingMethods.PreisSockelBetragBruttoNachAuswahl, K3Daten.BookingMethods.UmsatzSteuerSatzSonderBeitrag, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                    cashTermin.SockelBetragText = K3Daten.BookingMethods.PreisSockelBetragBeschreibung;
                }

                // Main VAT rate, one-off VAT rate, and the VAT amount contained in OriginalNetto
                // at the main rate.
                cashTermin.UmsatzSteuerHauptbetrag = K3Daten.StringAndMiscExtensions.vatTranslator(tarifReferenz.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert, tarifReferenz.GuidIDFromCourse.VeranstalterAdresse);
                cashTermin.UmsatzSteuerSockelBetrag = K3Daten.StringAndMiscExtensions.vatTranslator(tarifReferenz.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWertSonderbeitrag, tarifReferenz.GuidIDFromCourse.VeranstalterAdresse);
                cashTermin.UmsatzsteuerWertWaehrung = KursOrganizer.classes.BruttoNetto.getCalculatedUmsatzsteuerValue(cashTermin.OriginalNetto, K3Daten.StringAndMiscExtensions.vatTranslator(tarifReferenz.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert, tarifReferenz.GuidIDFromCourse.VeranstalterAdresse), MITETOR.classes.publicProperties.Instance().PropertiesClass);
                #endregion

                #region EXTRAKOSTEN

                // Three of the four rule and count combinations store the unsplit snapshots. Only
                // eineRechnungArtikelAufSplitVerteilen with more than one instalment uses the
                // per-instalment tables, falling back to index 0 when the list is shorter than i.
                // Any other rule value leaves both fields unset.
                if(MITETOR.classes.publicProperties.Instance().PropertiesClass.RegelZurTeilzahlungsErzeugung == KursOrganizer.CProperties.teilzahlungsRegelRechnungsnummerErzeugung.mehrereRechnungsnummern && anzahlTermine == 1)
                {
                    cashTermin.ExtraKostenTabelle = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dtExtraKostenOriginal);
                    cashTermin.RabattkartenSpeicher = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dtRabattkartenOriginal);
                }
                else if (MITETOR.classes.publicProperties.Instance().PropertiesClass.RegelZurTeilzahlungsErzeugung == KursOrganizer.CProperties.teilzahlungsRegelRechnungsnummerErzeugung.mehrereRechnungsnummern && anzahlTermine > 1)
                {
                    cashTermin.ExtraKostenTabelle = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dtExtraKostenOriginal);
                    cashTermin.RabattkartenSpeicher = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dtRabattkartenOriginal);
                }
                else if (MITETOR.classes.publicProperties.Instance().PropertiesClass.RegelZurTeilzahlungsErzeugung == KursOrganizer.CProperties.teilzahlungsRegelRechnungsnummerErzeugung.eineRechnungArtikelAufSplitVerteilen && anzahlTermine == 1)
                {
                    cashTermin.ExtraKostenTabelle = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dtExtraKostenOriginal);
                    cashTermin.RabattkartenSpeicher = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dtRabattkartenOriginal);
                }
                else if (MITETOR.classes.publicProperties.Instance().PropertiesClass.RegelZurTeilzahlungsErzeugung == KursOrganizer.CProperties.teilzahlungsRegelRechnungsnummerErzeugung.eineRechnungArtikelAufSplitVerteilen && anzahlTermine > 1)
                {
                    if (i >= extraKostenList.Count)
                    {
                        cashTermin.ExtraKostenTabelle = K3Daten.HelperClassStreamHelper.getStringFromTabelle(extraKostenList[0]);
                        cashTermin.RabattkartenSpeicher = K3Daten.HelperClassStreamHelper.getStringFromTabelle(rabattkartenList[0]);
                    }
                    else
                    {
                        cashTermin.ExtraKostenTabelle = K3Daten.HelperClassStreamHelper.getStringFromTabelle(extraKostenList[i]);
                        cashTermin.RabattkartenSpeicher = K3Daten.HelperClassStreamHelper.getStringFromTabelle(rabattkartenList[i]);
                    }
                }

                if (cashTermin.ExtraKostenTabelle != null)
                {
                    // Decimal points are stored as commas, so "12.50" becomes "12,50";
                    // prepareTextSettings turns them back into points before parsing. Every point
                    // in the serialized text is replaced, not only decimal ones.
                    cashTermin.ExtraKostenTabelle = cashTermin.ExtraKostenTabelle.Replace(".", ",");
                }
                #endregion

                normalraten = true;

                // In each branch the result equals main.VeranstalterAdresse, which is null when
                // main has no organizer address.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.abGeprueft || main.VeranstalterAdresse != null)
                {
                    if (main.VeranstalterAdresse != null)
                    {
                        cashTermin.VeranstalterAdresse = main.VeranstalterAdresse;
                    }
                    else
                    {
                        cashTermin.VeranstalterAdresse = null;
                    }
                }
                else
                {
                    cashTermin.VeranstalterAdresse = null;
                }

                // The VAT detail comes from the shared dtUmsatzsteuer as it stands, so every
                // instalment stores the same breakdown.
                cashTermin.UmsatzsteuerDetailBetraege = K3Daten.HelperClassStreamHelper.getStringFromTabelle(K3Daten.BookingMethods.dtUmsatzsteuer);

                cashTermin.IsGutschrift = false;
                cashTermin.inBuchhaltungUebertragen = false;
                cashTermin.entwertet = false;
                cashTermin.forDeletion = false;

                // Besteller may be null here; the debtor-account check after the SEPA dates
                // accepts that case.
                cashTermin.Besteller = tarifReferenz.Besteller;

                if (selectedZahlart != null)
                    cashTermin.Zahlart = selectedZahlart.NameDesZahlverfahrens;
                else
                    cashTermin.Zahlart = "Bar";

                // First save. The ESR lines below read AutoIDCashTermin, so they run only after
                // this point, and each ESR branch saves again.
                cashTermin.Save();

                #region Wertguthaben
                // Because non-positive amounts were replaced by CalculatedPrice above, this branch
                // is reached only when that price is negative and the credit mechanism has a
                // configured tariff id above zero.
                if (cashTermin.CashBetrag < 0 && MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeWertguthabenMechanismus == true && MITETOR.classes.publicProperties.Instance().PropertiesClass.TarifIDWertguthabenMechanismus > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Rabattkarteerstellen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // A configured id with no matching membership creates nothing, without any
                        // message.
                        K3Daten.tblMitgliedschaft membership = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<K3Daten.tblMitgliedschaft>(MITETOR.classes.publicProperties.Instance().PropertiesClass.TarifIDWertguthabenMechanismus);
                        if (membership != null)
                        {
                            K3Daten.tblTarifeTeilnehmer tarifNew = new K3Daten.tblTarifeTeilnehmer();
                            // The credit value is the positive amount: an entry of -25 gives a
                            // card worth 25, valid for three years from today and owned by the
                            // participant, who is also set as orderer.
                            tarifNew.abweichenderRabattkartenwert = cashTermin.CashBetrag * -1;
                            tarifNew.Anmeldeart = "automatische Erzeugung";
                            tarifNew.Besteller = tarifReferenz.RefToTeilnehmer;
                            tarifNew.Buchungsvermerk = "Wertguthaben Store";
                            tarifNew.CountDatesLeft = 1;
                            tarifNew.CustomerLanguage = tarifReferenz.CustomerLanguage;
                            tarifNew.dateCreate = System.DateTime.Now;
                            tarifNew.Expired = false;
                            tarifNew.FromDate = System.DateTime.Today;
                            tarifNew.GutscheinCode = K3Daten.streamHelper.getGuid();
                            tarifNew.RabattCard = true;
                            tarifNew.RabattKartentext = "wertguthaben";
                            tarifNew.RabattText = "wertguthaben";
                            tarifNew.RefIDToTarif = membership;
                            tarifNew.RefToTeilnehmer = tarifReferenz.RefToTeilnehmer;
                            tarifNew.repGuid = K3Daten.streamHelper.getGuid();
                            tarifNew.ToDate = System.DateTime.Today.AddYears(3);

                            tarifNew.Save();

                            // The replication entry is written after the save, keyed by the new
                            // tariff's repGuid.
                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer, K3Daten.replikationsStatus.repStatus.hinzu, tarifNew.repGuid);
                            }
                        }
                    }
                }
                #endregion

                #region ESR

                // ESR lines need a customer number, so a participant without ZusatzID gets one
                // generated and saved first.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeESR)
                {
                    if (string.IsNullOrEmpty(tarifReferenz.RefToTeilnehmer.ZusatzID))
                    {
                        tarifReferenz.RefToTeilnehmer.ZusatzID = MITETOR.classes.CHelperClasses.Kundennummer(tarifReferenz.RefToTeilnehmer, MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung, MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                        tarifReferenz.RefToTeilnehmer.Save();
                    }

                    try
                    {
                        // The three branches differ only in the account number fed into ESRLang
                        // and ESREigeneReferenznummer. The organizer's first address-book account
                        // is used only when all three settings allow it and the address has an
                        // account; otherwise the company account number from the settings is used.
                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.abGeprueft && MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.MandantenAbIstGeprueft && MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == KursOrganizer.CProperties.nutzeVeranstalterKonto.ja)
                        {
                            // The organizer record is looked up by main.VeranstalterAdresseID and
                            // may be null, which leads to the company account.
                            K3Daten.tblTeilnehmer DatenbankAdresse = K3Daten.dbLookUp.getTeilnehmerByID(main.VeranstalterAdresseID);

                            if (DatenbankAdresse != null && DatenbankAdresse.TeilnehmerBank.Count > 0)
                            {
                                cashTermin.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin,
                                                                        MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID,
                                                                            tarifReferenz.RefToTeilnehmer.DisplayName),
                                                                        cashTermin.AutoIDCashTermin.ToString(),
                                                                        cashTermin.GroupForSummaryInt.ToString());

                                cashTermin.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin,
                                                                        MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID,
                                                                            tarifReferenz.RefToTeilnehmer.DisplayName),
                                                                        cashTermin.AutoIDCashTermin.ToString(),
                                                                        cashTermin.CashBetrag.ToString(),
                                                                        MITETOR.classes.publicProperties.Instance().PropertiesClass.AbrechnungInWaehrung,
                                                                        DatenbankAdresse.TeilnehmerBank[0].Konto.ToString(),
                                                                        cashTermin.GroupForSummaryInt.ToString());

                                cashTermin.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(DatenbankAdresse.TeilnehmerBank[0].Konto.ToString(), MITETOR.classes.publicProperties.Instance().PropertiesClass.AbrechnungInWaehrung, true);
                                // The currency is stored as the integer value of the
                                // AbrechnungInWaehrung setting, in text form.
                                cashTermin.Waehrung = ((int)MITETOR.classes.publicProperties.Instance().PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashTermin.processedSpecialESR = false;
                                cashTermin.Save();
                            }
                            else
                            {
                                cashTermin.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin,
                                                                        MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID,
                                                                            tarifReferenz.RefToTeilnehmer.DisplayName),
                                                                        cashTermin.AutoIDCashTermin.ToString(),
                                                                        cashTermin.GroupForSummaryInt.ToString());

                                cashTermin.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin,
                                                                        MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID,
                                                                            tarifReferenz.RefToTeilnehmer.DisplayName),
                                                                        cashTermin.AutoIDCashTermin.ToString(),
                                                                        cashTermin.CashBetrag.ToString(),
                                                                        MITETOR.classes.publicProperties.Instance().PropertiesClass.AbrechnungInWaehrung,
                                                                        MITETOR.classes.publicProperties.Instance().PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                                                        cashTermin.GroupForSummaryInt.ToString());

                                cashTermin.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(MITETOR.classes.publicProperties.Instance().PropertiesClass.KontonummerDesUnternehmens.ToString(), MITETOR.classes.publicProperties.Instance().PropertiesClass.AbrechnungInWaehrung, true);
                                cashTermin.Waehrung = ((int)MITETOR.classes.publicProperties.Instance().PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashTermin.processedSpecialESR = false;
                                cashTermin.Save();
                            }
                        }
                        else
                        {
                            cashTermin.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin,
                                                                    MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID,
                                                                        tarifReferenz.RefToTeilnehmer.DisplayName),
                                                                    cashTermin.AutoIDCashTermin.ToString(),
                                                                    cashTermin.GroupForSummaryInt.ToString());

                            cashTermin.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin,
                                                                    MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID,
                                                                        tarifReferenz.RefToTeilnehmer.DisplayName),
                                                                    cashTermin.AutoIDCashTermin.ToString(),
                                                                    cashTermin.CashBetrag.ToString(),
                                                                    MITETOR.classes.publicProperties.Instance().PropertiesClass.AbrechnungInWaehrung,
                                                                    MITETOR.classes.publicProperties.Instance().PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                                                    cashTermin.GroupForSummaryInt.ToString());

                            cashTermin.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(MITETOR.classes.publicProperties.Instance().PropertiesClass.KontonummerDesUnternehmens.ToString(), MITETOR.classes.publicProperties.Instance().PropertiesClass.AbrechnungInWaehrung, true);
                            cashTermin.Waehrung = ((int)MITETOR.classes.publicProperties.Instance().PropertiesClass.AbrechnungInWaehrung).ToString();
                            cashTermin.processedSpecialESR = false;
                            cashTermin.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the ESR steps shows its stack trace and the pass
                        // continues; fields set before the failure stay on the entry in memory.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.StackTrace + "Error");
                    }
                }

                #endregion

                // With replication on, the entry gets a new repGuid and a replication record, and
                // is saved again so the guid is stored.
                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                    cashTermin.repGuid = K3Daten.streamHelper.getGuid();
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.hinzu, cashTermin.repGuid);
                    cashTermin.Save();
                }

                //Die SEPA-Mandatidee
                K3Daten.BookingMethods.setSEPADates(cashTermin);

                /*
                 * Konto zum Teilnehmer anlegen, falls das bisher noch nicht geschehen ist UND Ersteller des Kontos = Besteller des Tarifes ist
                 */
                if (cashTermin.Besteller == null || cashTermin.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == cashTermin.Besteller.TNID)
                    K3Daten.Data.DebitorenKontenCheck.checkDebitorenKontoAndCreateBasedOnRules(tarifReferenz.RefToTeilnehmer);

                #region allgemeine Protokoll-Eintrage

                // Two protocol lines per entry: amount with course number, then a separator.
                WriteProtocolFile("", cashTermin.CashBetrag + " € " + cashTermin.ReferenzTeilnehmerTarif.GuidIDFromCourse.Kursnummer);
                WriteProtocolFile("", "_________________________________________________________");

                #endregion

                // Fills the form fields from this entry; calculatePreis depends on them, so the
                // two calls must stay in this order.
                prepareTextSettings(cashTermin);

                cashTermin.AnzeigeString = calculatePreis(cashTermin);
                cashTermin.Save();

                // After the final save the entry goes into xpCashTermine, and a wrapper copy of it
                // goes into cashWrapperList.
                K3Daten.Data.CashLoaders.Instance().xpCashTermine.Add(cashTermin);

                K3Daten.Data.cashTermineWrapper cashTerminWrapper = new K3Daten.Data.cashTermineWrapper();
                K3Daten.Data.CashLoaders.copyCashTerminToWrapper(cashTerminWrapper, cashTermin);
                K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(cashTerminWrapper);
            }
        }
        #endregion

        /// <summary>
        /// Takes the amounts of the finished payment entry into the fields its price text is built
        /// from: the main amount before the discounts, the discounts, the one-off amount, the extra
        /// costs and the VAT.
        /// </summary>
        private void prepareTextSettings(K3Daten.tblCashTermine cashTermin)
        {
            // Reused for each gross/net conversion below.
            KursOrganizer.CProperties props = MITETOR.classes.publicProperties.Instance().PropertiesClass;

            _UmsatzSteuerSatz = cashTermin.UmsatzSteuerHauptbetrag;
            _UmsatzSteuerSatzSonderBeitrag = cashTermin.UmsatzSteuerSockelBetrag;

            _PreisSockelBetragBeschreibung = cashTermin.SockelBetragText;
            _PreisSockelBetrag = cashTermin.SockelBetragNetto;
            // Gross one-off amount from the stored net at the special rate. The flag and the
            // selected gross follow from whether a one-off amount exists, so only the first
            // instalment shows one.
            _PreisSockelBetragBrutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(_PreisSockelBetrag, _UmsatzSteuerSatzSonderBeitrag, props);
            chkEinmalbetrag = _PreisSockelBetrag != 0;
            _PreisSockelBetragBruttoNachAuswahl = chkEinmalbetrag ? _PreisSockelBetragBrutto : 0;

            // The stored discount rows (text and amount) of this entry.
            dtRabattkartenTabelle = new DataTable("RabattkartenTabelle");
            dtRabattkartenTabelle.Columns.Add("RabattkartenText", typeof(string));
            dtRabattkartenTabelle.Columns.Add("RabattBetrag", typeof(decimal));
            _Rabatt = 0;
            // An entry without a RabattBetrag column adds no rows and leaves _Rabatt at 0. Amounts
            // are the per-instalment or original values, depending on the rule used when the entry
            // was filled.
            DataTable gespeicherteRabatte = K3Daten.HelperClassStreamHelper.getDataTableFromString(cashTermin.RabattkartenSpeicher);
            if (gespeicherteRabatte.Columns.Contains("RabattBetrag"))
            {
                foreach (DataRow row in gespeicherteRabatte.Rows)
                {
                    decimal betrag;
                    // An amount that does not parse becomes 0, and its row is still added with
                    // that value.
                    decimal.TryParse(row["RabattBetrag"].ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out betrag);
                    string text = gespeicherteRabatte.Columns.Contains("RabattkartenText") ? row["RabattkartenText"].ToString() : string.Empty;
                    dtRabattkartenTabelle.Rows.Add(text, betrag);
                    _Rabatt += betrag;
                }
            }

            // The entry keeps its extra costs with decimal commas; they are read back with points.
            string extraKosten = cashTermin.ExtraKostenTabelle;
            dtExtraKosten = K3Daten.HelperClassStreamHelper.getExtraKostenTabelleFromString(extraKosten == null ? null : extraKosten.Replace(",", "."));
            // Gross extra-cost total from the table as parsed back from the entry.
            ExtraKostenGesamtBrutto = K3Daten.HelperClassStreamHelper.getExtraKostenBruttoSumme(dtExtraKosten);

            _EndBetragBrutto = cashTermin.CashBetrag;
            // Main amount derived backwards from the entry total: 100 total, 10 discounts, 20
            // one-off and 15 extra costs give 100 + 10 - 20 - 15 = 75, so the text reads 75 - 10 +
            // 20 + 15 = 100.
            _PreisBrutto = _EndBetragBrutto + _Rabatt - _PreisSockelBetragBruttoNachAuswahl - ExtraKostenGesamtBrutto;

            // The contained VAT comes from the shared BookingMethods table, not from the entry, so
            // each instalment shows the same VAT total.
            dtUmsatzsteuer = K3Daten.BookingMethods.dtUmsatzsteuer.Copy();
            _EndBetragEnthalteneUST = K3Daten.HelperClassStreamHelper.getUmsatzsteuerComplete(dtUmsatzsteuer);
        }

        /// <summary>
        /// The price text of the entry from the fields prepareTextSettings filled: main amount,
        /// each discount, one-off amount, extra costs, total and the VAT it contains.
        /// </summary>
        private string calculatePreis(K3Daten.tblCashTermine cashTermin)
        {
            // The lines appear in a fixed order: main amount, discounts, one-off amount, extra
            // costs, total, contained VAT.
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.AppendLine(K3Daten.BookingMethods.getFormattedPreisLabel("Grundpreis", K3Daten.BookingMethods.getCurVal(_PreisBrutto), "+"));
            // The cast to decimal holds because prepareTextSettings creates RabattBetrag as a
            // decimal column.
            foreach (DataRow row in dtRabattkartenTabelle.Rows)
                text.AppendLine(K3Daten.BookingMethods.getFormattedPreisLabel(row["RabattkartenText"].ToString(), K3Daten.BookingMethods.getCurVal((decimal)row["RabattBetrag"]), "-"));
            // The one-off and extra-cost lines are left out when zero; an empty one-off
            // description falls back to "Einmalbetrag".
            if (_PreisSockelBetragBruttoNachAuswahl != 0)
                text.AppendLine(K3Daten.BookingMethods.getFormattedPreisLabel(string.IsNullOrEmpty(_PreisSockelBetragBeschreibung) ? "Einmalbetrag" : _PreisSockelBetragBeschreibung, K3Daten.BookingMethods.getCurVal(_PreisSockelBetragBruttoNachAuswahl), "+"));
            if (ExtraKostenGesamtBrutto != 0)
                text.AppendLine(K3Daten.BookingMethods.getFormattedPreisLabel("Extrakosten", K3Daten.BookingMethods.getCurVal(ExtraKostenGesamtBrutto), "+"));
            text.AppendLine(K3Daten.BookingMethods.getFormattedPreisLabel("Gesamtbetrag", K3Daten.BookingMethods.getCurVal(_EndBetragBrutto), "="));
            // The last line is appended without a line break, so the text does not end in a
            // newline.
            text.Append(K3Daten.BookingMethods.getFormattedPreisLabel("enthaltene USt.", K3Daten.BookingMethods.getCurVal(_EndBetragEnthalteneUST), ""));
            return text.ToString();
        }
    }
}
