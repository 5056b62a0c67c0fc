using DevExpress.Xpo;
using DevExpress.XtraEditors;
using MITETOR.classes;
using K3Daten;
using KursOrganizer;
using KursOrganizer.classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace MITETOR
{
	public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
	{
        /// <summary>
        /// Reads and writes through XpoDefault.Session, may show message boxes owned by this
        /// control, and relies on several fields of the control: inVerlangerungEnthalten,
        /// changedBankAccounts, spinEditTageBisEnde, VertraegeNurEinzelnAbrechnen, the deviating
        /// payment date settings and kursreaktivierungBeiAnzahlTarifen.
        /// </summary>
        void verlaengernMitGrundlagenDaten (tblTarifeTeilnehmer tT1, bool isRueckwirkend)
        {
            // tT1.RefIDToTarif is dereferenced without a null check, so tT1 must have a tariff.
            // The membership found here (tTM) drives duration, fee context and ESR account choice
            // for every contract handled below, including other contracts of the same orderer in
            // collective mode.
            tblMitgliedschaft tTM = dbLookUp.getMitgliedschaftByID(tT1.RefIDToTarif.AutoIDMitgliedschaft, XpoDefault.Session);
            if (tTM.AsDefinedByCourse)
            {
                return;
            }
            // Automatic prolongation and retroactive course billing must both be on; if either is
            // off, the method ends before anything is reloaded or written.
            if (!tTM.AutomaticProlongue || !tTM.isRueckwirkendeKursAbrechnung)
            {
                return;
            }
            // Sicherheitshalber müssen die Objekte nach der vorhergehenden Änderung nochmals neu eingelesen werden.
            bool openSuperKursFromBookings = false;
            // When tT1 has an orderer (Besteller), contracts of that orderer and of the
            // participant are reloaded; without one, only the participant's contracts match.
            foreach (tblTarifeTeilnehmer oneT in new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(c => (tT1.Besteller != null && c.Besteller == tT1.Besteller) || c.RefToTeilnehmer == tT1.RefToTeilnehmer))
            {
                XpoDefault.Session.Reload(oneT);
            }

            // cashNr becomes GroupForSummaryInt of every payment entry created in this call, so
            // all entries of one run share one collective number, and the billed bookings are
            // stamped with it at the end.
            int cashNr = 0;
            IEnumerable<tblTarifeTeilnehmer> allToBeProlongedContracts = null;
            if (!MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeErweiterteRechnungsnummerGenerierung)
            {
                // Without the extended numbering, the helper is called with zero for both the year
                // and the organizer.
                cashNr = HelperClassStreamHelper.CashNummernCheck(0, 0);
            }
            else
            {
                // The year is formatted as two digits and converted to int, so a FromDate year
                // ending in 07 passes 7; the organizer address of tT1's tariff is the second
                // argument.
                cashNr = HelperClassStreamHelper.CashNummernCheck(Convert.ToInt32(tT1.FromDate.ToString("yy")), tT1.RefIDToTarif.VeranstalterAdresseID);
            }
            // Collective mode applies when the collective invoicing property is ja and the control
            // is not limited to single billing; then every matching contract of the same orderer
            // is handled in this call, otherwise only tT1.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeSammelRechnungsoptionBasierendAufRechnungsempfaengerVertragsverwaltung == CProperties.boolVal.ja && !VertraegeNurEinzelnAbrechnen)
            {
                // tagAngabe comes from spinEditTageBisEnde; with 7, contracts whose FromDate lies
                // up to seven days after today are still included.
                int tagAngabe = Convert.ToInt32(spinEditTageBisEnde.EditValue);
                // Matches contracts of tT1's orderer that are either not expired or not finally
                // accounted, are not yet listed in inVerlangerungEnthalten and are not tied to a
                // course (GuidIDFromCourse null).
                allToBeProlongedContracts = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(c => c.Besteller == tT1.Besteller && (c.Expired == false || c.isFinalAccounted == false) && !inVerlangerungEnthalten.Contains(c.AutoIDNMTeilnehmerTarife) && (c.GuidIDFromCourse == null) && c.FromDate <= DateTime.Today.AddDays(tagAngabe));
            }
            else
            {
                // Single mode yields tT1 alone. If its ID is already in inVerlangerungEnthalten,
                // the query returns nothing and the method ends after the reload without changes.
                allToBeProlongedContracts = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(c => c.AutoIDNMTeilnehmerTarife == tT1.AutoIDNMTeilnehmerTarife && (!inVerlangerungEnthalten.Contains(c.AutoIDNMTeilnehmerTarife)));
            }
                // Both flags live outside the contract loop: once the payment method fee has been
                // added for one contract, neither the fee's extra-cost row nor its product price
                // is added again for later contracts of this call.
                bool special2Level = false;
                bool special2LevelHelper = false;
                foreach (tblTarifeTeilnehmer tT in allToBeProlongedContracts)
                {
                    XpoDefault.Session.Reload(tT);
                    // The ID is recorded before any check, so a contract picked here is excluded
                    // from both queries on later calls even when it is skipped below.
                    this.inVerlangerungEnthalten.Add(tT.AutoIDNMTeilnehmerTarife);
                    // A contract is only extended when some other contract names it as its
                    // VerrechnungsID; when none does, the rest of this pass is skipped and the
                    // contract stays unchanged. The match is also used at the end as the source of
                    // the organizer address.
                    tblTarifeTeilnehmer matchSameCashTermine = (from c in new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session) where (c.VerrechnungsID == tT) select c).FirstOrDefault();
                    if (matchSameCashTermine != null)
                    {
                        // The billing cutoff is the value GetTheLastDayOfMonth returns for the
                        // ToDate before it is moved, advanced by 23 hours 59 minutes; sessions
                        // starting up to that moment are billed, and the same date appears in
                        // Buchungsvermerk1.
                        DateTime myCustomDate = HelperClassStreamHelper.GetTheLastDayOfMonth(tT.ToDate);
                        DateTime ddFilterTTT = myCustomDate.AddHours(23).AddMinutes(59);
                        // Only sessions whose timeline status is BESUCH, ANWESEND or BUCHUNG are
                        // billed.
                        List<buchungsStatus> filterStatus = new List<buchungsStatus>();
                        filterStatus.Add(buchungsStatus.BESUCH);
                        filterStatus.Add(buchungsStatus.ANWESEND);
                        filterStatus.Add(buchungsStatus.BUCHUNG);
                        // Selects this participant's bookings charged through tT that have no
                        // invoice ID yet and started by the cutoff. The query is deferred and runs
                        // again at the count check, in the price loop and in the final stamping
                        // loop.
                        var verlaengerung = (from c in new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session) where c.RefIDtblTeilnehmer == tT.RefToTeilnehmer && c.VerrechnungsID == tT && string.IsNullOrEmpty(c.AbrechnungsIDRechnung) && c.RefIDtblKursTimeline.StartTime <= ddFilterTTT && filterStatus.Contains(c.RefIDtblKursTimeline.Status) select c);
                        // Kursreaktivierung bei Anzahl Tarifen
                        int multiCard = 0;

                        if (tTM.isMehrfachBuchbar)
                        {
                            multiCard = 0;
                            if (!tTM.RabattkarteGet && tTM.BasePrice > 0)
                            {
                                multiCard = procHelper.countgetValideTarifeDesTeilnehmers(tT.RefToTeilnehmer.TNID, tTM.AutoIDMitgliedschaft);
                            }
                            if (multiCard > 0 && tT.verguenstigterPreis)
                            {
                                openSuperKursFromBookings = true;
                            }
                        }
                        

                        int countDatesToAdd = 0;
                        int countDatesLeftToAdd = 0;
                        DateTime NewToDate = DateTime.Today;
                        // Because of the early return above, isRueckwirkendeKursAbrechnung is true
                        // here, so the new end is derived from PaymentDuration, counted in days.
                        if (tTM.PaymentForDuration || tTM.isRueckwirkendeKursAbrechnung)
                        {
                            countDatesToAdd = Convert.ToInt32(tTM.PaymentDuration);
                            // A duration that is a multiple of 30 is treated as whole months. It
                            // adds 1 + PaymentDuration/30 months to FirstDateOfTheMonth of the
                            // base date and then steps back one day, so 30 adds two months and 90
                            // adds four before the step back.
                            if (countDatesToAdd % 30 == 0)
                            {
                                // An expired contract is counted from today, a running one from
                                // its current ToDate.
                                if (tT.Expired)
                                {
                                    NewToDate = FirstDateOfTheMonth(DateTime.Today).AddMonths((1 + (Convert.ToInt32(countDatesToAdd) / 30))).AddDays(-1);
                                }
                                else
                                {
                                    NewToDate = FirstDateOfTheMonth (tT.ToDate).AddMonths((1 + (Convert.ToInt32(countDatesToAdd) / 30))).AddDays(-1);
                                }
                            }
                            else
                            {
                                // Other durations are plain days after the current ToDate, so 45
                                // gives ToDate + 45 days.
                                NewToDate = tT.ToDate.AddDays(countDatesToAdd);
                            }
                        }
                        else
                        {
                            countDatesLeftToAdd = tTM.CountSingleEvents;
                            NewToDate = DateTime.Today.AddDays(tTM.daysUntilExpires);
                        }

                        // If a cancellation date is set and is not after ToDate, ToDate stays as
                        // it is. The contract is still marked not expired, gets a history entry
                        // and is billed below.
                        if (tT.DateToCancelTheContract != null && tT.DateToCancelTheContract > DateTime.MinValue && tT.DateToCancelTheContract <= tT.ToDate)
                        {
                        }
                        else
                        {
                            // aus "Kontrolle bei Ende" heraus programmgestartete Verlängerungen
                            if (tT.ToDate < DateTime.Today)
                            {
                                // When ToDate lies in the past, the user is offered an end
                                // computed from today with PaymentDuration/30 months and no extra
                                // month, then one day back; 45 gives one month by integer
                                // division. Yes takes that end, and No keeps the end computed
                                // above.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_VertragschoninVergangenheitbeendet, FirstDateOfTheMonth(DateTime.Today).AddMonths(Convert.ToInt32(countDatesToAdd) / 30).AddDays(-1).ToShortDateString()), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    NewToDate = FirstDateOfTheMonth(DateTime.Today).AddMonths(Convert.ToInt32(countDatesToAdd) / 30).AddDays(-1);
                                }
                            }
                        tT.ToDate = NewToDate;
                        }
                        // Expired is cleared for every handled contract, whether cancelled or not.
                        tT.Expired = false;
                        tT.CountDatesLeft = tT.CountDatesLeft + countDatesLeftToAdd;
                        // The history is read, an entry for the updated period is appended, and
                        // the list is written back with setContractHistory.
                        ContracthistoryList list = tT.getContractHistory(tT.ContractHistory);
                        Contracthistory one = null;
                        if (list.Data.Count == 0)
                        {
                            // When the history is empty, the new entry is flagged isKuendigung =
                            // true; entries added to an existing history use false.
                            one = new Contracthistory();
                            one.vertragStart = tT.FromDate;
                            one.vertragEnde = tT.ToDate;
                            one.isKuendigung = true;
                            // The note records the current time and the logged-in user.
                            one.letzteKuendigungDurch = "Verlängerung - Automatisch + " + DateTime.Now.ToString() + "   durch: " + Datenbank.Login.frm_login.Instance().User;
                            list.Data.Add(one);
                            tT.setContractHistory(list);
                        }
                        else
                        {
                            // A new entry is appended, so the latest period and editor are at the
                            // end of the list.
                            one = new Contracthistory();
                            one.vertragStart = tT.FromDate;
                            one.vertragEnde = tT.ToDate;
                            one.isKuendigung = false;
                            one.letzteKuendigungDurch = "Verlängerung - Automatisch + " + DateTime.Now.ToString() + "   durch: " + Datenbank.Login.frm_login.Instance().User;
                            list.Data.Add(one);
                            tT.setContractHistory(list);
                        }
                        // With replication on, the change of the contract is registered under its
                        // repGuid.
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.TarifeTeilnehmer, K3Daten.replikationsStatus.repStatus.geändert, tT.repGuid);
                        }

                        // A contract quit by the customer is marked as finally accounted while it
                        // is extended.
                        if (tT.QuitByCustomer) { tT.isFinalAccounted = true; }
                        // The extension is saved here, before billing, so it persists even when no
                        // bookings are found and the pass ends at the count check.
                        tT.Save();

                        // A payment method with a processing fee greater than zero makes this pass
                        // add that fee as an extra cost, subject to the once-per-call flags.
                        bool shortCashOneCase = false;
                        string cashZahlweise = tT.paymentMethod;
                        var paymentmethod = MITETOR.classes.CHelperClasses.getZahlungsmethode(cashZahlweise);

                        if ((paymentmethod != null && paymentmethod.BearbeitungskostenZahlungsmethode > 0))
                        {
                                shortCashOneCase = true;
                        }

                        // The existing payment entry with the highest AutoIDCashTermin is taken as
                        // the previous instalment; with no entries, the lookup receives 0.
                        int aktTeilzahlungszahler = 0;
                        foreach (tblCashTermine deleteCashTermin in tT.gebuchteTarifeDesTeilnehmerCashTermine)
                        {
                            if (deleteCashTermin.AutoIDCashTermin > aktTeilzahlungszahler)
                            {
                                aktTeilzahlungszahler = deleteCashTermin.AutoIDCashTermin;
                            }
                        }
                        tblCashTermine oldCashTeilzahlung = dbLookUp.getCashTerminByID(aktTeilzahlungszahler, XpoDefault.Session);
                        // Without unbilled bookings, no payment entry is created and the contract
                        // keeps its new end date.
                        if (verlaengerung.Count() == 0)
                        {
                            continue;
                        }
                        // The new entry is created in the session here and written by the Save
                        // calls further down.
                        tblCashTermine tblcashAppend = new tblCashTermine(XpoDefault.Session);
                        // dt collects one VAT row per amount and is serialized into
                        // UmsatzsteuerDetailBetraege.
                        DataTable dt = HelperClassStreamHelper.createdtUmsatzsteuer();

                        // With the instalment option, the entry continues the previous
                        // instalment's numbering, so 3 becomes 4; without a previous entry, or
                        // without the option, it is number 1. AnzahlZahlungen is 1 in both cases.
                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.VertragsverlaengerungBeiEigentlichemVertragTeilzahungsoptionNutzen == CProperties.boolVal.ja)
                        {
                            tblcashAppend.AnzahlZahlungen = 1;
                            if (oldCashTeilzahlung != null)
                            {
                                tblcashAppend.zahlungsNummerTeilzahlung = oldCashTeilzahlung.zahlungsNummerTeilzahlung + 1; ;
                            }
                            else
                            {
                                tblcashAppend.zahlungsNummerTeilzahlung = 1;
                            }
                        }
                        else
                        {
                            tblcashAppend.AnzahlZahlungen = 1;
                            tblcashAppend.zahlungsNummerTeilzahlung = 1;
                        }
                        // sumcash is the gross total and baseCash the net total of the entry.
                        // countVAT is the gross of the base prices, which the discount cards work
                        // on, and sumVAT takes basePriceVAT of a base item.
                        decimal sumcash = new decimal();
                        decimal baseCash = new decimal();
                        decimal sumVAT = new decimal();
                        string betragsZusammenstellung = string.Empty;
                        string sockelzusammenstellung = string.Empty;
                        string discountZusammenstellung = string.Empty;
                        decimal countVAT = new decimal();
                        bool sockelrabattUeberschritten = false;

                        // extraKosten becomes ExtraKostenTabelle of the entry and receives the
                        // merged extras and the payment fee.
                        DataTable extraKosten = HelperClassStreamHelper.createExtraKostenTabelle(true);

                        List<basePriceCourseUnit> mixExtras = new List<basePriceCourseUnit>();
                        // Each booking's PriceInformation is a list; its first item is treated as
                        // the base price and any further items as extras.
                        foreach (tblNMKurseTeilnehmer itemPreis in verlaengerung)
                        {
                            CBasePriceCourseUnit cbasePrice = itemPreis.getPriceInformation(itemPreis.PriceInformation);
                            int counterBasePrices = 0;
                            foreach (basePriceCourseUnit itemSingleBaseInfo in cbasePrice.Data)
                            {
                                // Every item, base or extra, adds its gross to sumcash, its net to
                                // baseCash and a row to dt.
                                sumcash = sumcash + itemSingleBaseInfo.basePriceBrutto;
                                baseCash = baseCash + itemSingleBaseInfo.basePriceNetto;
                                dt = HelperClassStreamHelper.addRowdtUmsatzsteuer(dt, itemSingleBaseInfo.basePriceNetto, itemSingleBaseInfo.basePriceVAT);
                                if (counterBasePrices > 0)
                                {
                                    // Only extras flagged selectedExtrakosten are collected for
                                    // merging.
                                    if (itemSingleBaseInfo.selectedExtrakosten)
                                    {
                                        mixExtras.Add(itemSingleBaseInfo);
                                    }
                                }
                                else
                                {
                                    // countVAT sums the base gross over all bookings. The base
                                    // label is rebuilt on each booking, so it ends up showing the
                                    // total; three bookings at 20 give Grundpreis 60.
                                    countVAT = countVAT + itemSingleBaseInfo.basePriceBrutto;
                                    sockelzusammenstellung = getFormattedPreisLabel("Grundpreis", getCurVal(countVAT), "+") + Environment.NewLine;
                                    // sumVAT ends with the VAT of the last booking's base item,
                                    // and the discount line is a placeholder showing 0.
                                    sumVAT = itemSingleBaseInfo.basePriceVAT;
                                    discountZusammenstellung = getFormattedPreisLabel(" (Rabatt)", getCurVal(0), "-") + Environment.NewLine;
                                }
                                counterBasePrices++;
                            }

                        }
                        // bereinigte zusammenstellung

                        List<basePriceCourseUnit> combinedExtrasList = new List<basePriceCourseUnit>();
                        // Extras are merged by BasePriceDescription. The first occurrence is kept
                        // with baseUnits 1, and each later duplicate only adds a unit to it, so
                        // the first occurrence's prices stand for all. The kept objects are
                        // changed in place.
                        if (mixExtras.Count > 0)
                        {
                            foreach (basePriceCourseUnit itemCombinationCheck in mixExtras)
                            {
                                bool matched = false;
                                foreach (basePriceCourseUnit itemInsideSearch in combinedExtrasList)
                                {
                                    if ((itemInsideSearch.BasePriceDescription == itemCombinationCheck.BasePriceDescription) && !matched)
                                    {
                                        matched = true;
                                        itemInsideSearch.baseUnits = itemInsideSearch.baseUnits + 1;
                                        break;
                                    }
                                }
                                if (!matched)
                                {
                                    itemCombinationCheck.baseUnits = 1;
                                    combinedExtrasList.Add(itemCombinationCheck);

                                }
                            }
                        }

                        // extrakosten berechnen
                        foreach (basePriceCourseUnit itemExtraCosts in combinedExtrasList)
                        {
                            DataRow dr = extraKosten.NewRow();
                            dr["Beschreibung"] = itemExtraCosts.BasePriceDescription;
                            dr["KostenJeEinheit"] = itemExtraCosts.basePriceNetto;
                            dr["BruttoKosten"] = itemExtraCosts.basePriceBrutto;
                            dr["Umsatzsteuer"] = itemExtraCosts.basePriceVAT;
                            // Gesamtkosten is the unit gross times the unit count, so 2.50 for
                            // three units gives 7.50; the same amount goes into the summary text.
                            dr["Gesamtkosten"] = itemExtraCosts.basePriceBrutto * itemExtraCosts.baseUnits;
                            dr["AnzahlEinheiten"] = itemExtraCosts.baseUnits;
                            dr["Selected"] = itemExtraCosts.selectedExtrakosten;
                            dr["anzahlMinus1"] = itemExtraCosts.isMinusOne;
                            extraKosten.Rows.Add(dr);
                            betragsZusammenstellung = betragsZusammenstellung + getFormattedPreisLabel(itemExtraCosts.BasePriceDescription, getCurVal(itemExtraCosts.basePriceBrutto * itemExtraCosts.baseUnits), "+") + Environment.NewLine;
                        }
                        decimal paymentMethodBrutto = 0;
                        decimal paymentMethodNetto = 0;
                        // The fee row is added for the first contract of the call that has a fee;
                        // special2Level then blocks it for the rest of the loop.
                        if (shortCashOneCase)
                        {
                            if (!special2Level)
                            {
                                {
                                    DataRow dr = extraKosten.NewRow();
                                    dr["Beschreibung"] = paymentmethod.NameDesZahlverfahrens;
                                    // KostenJeEinheit holds the net computed from the gross fee
                                    // and its VAT rate, while BruttoKosten and Gesamtkosten hold
                                    // the fee itself.
                                    dr["KostenJeEinheit"] = BruttoNetto.getCalculatedNettoValue(paymentmethod.BearbeitungskostenZahlungsmethode, paymentmethod.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                                    dr["BruttoKosten"] = paymentmethod.BearbeitungskostenZahlungsmethode;
                                    dr["Umsatzsteuer"] = paymentmethod.UmsatzsteuerBearbeitungskosten;
                                    dr["Gesamtkosten"] = paymentmethod.BearbeitungskostenZahlungsmethode;
                                    dr["AnzahlEinheiten"] = 1;
                                    dr["Selected"] = true;
                                    dr["anzahlMinus1"] = false;
                                    extraKosten.Rows.Add(dr);
                                    // In the code, paymentMethodBrutto holds the net value and
                                    // goes into baseCash and the VAT table, while
                                    // paymentMethodNetto holds the gross fee and goes into
                                    // sumcash. This keeps sumcash gross and baseCash net.
                                    paymentMethodBrutto = BruttoNetto.getCalculatedNettoValue(paymentmethod.BearbeitungskostenZahlungsmethode, paymentmethod.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                                    paymentMethodNetto = paymentmethod.BearbeitungskostenZahlungsmethode;
                                    dt = HelperClassStreamHelper.addRowdtUmsatzsteuer(dt, paymentMethodBrutto, paymentmethod.UmsatzsteuerBearbeitungskosten);
                                    betragsZusammenstellung = betragsZusammenstellung + getFormattedPreisLabel(paymentmethod.NameDesZahlverfahrens, getCurVal(paymentmethod.BearbeitungskostenZahlungsmethode), "+") + Environment.NewLine;
                                    sumcash = sumcash + paymentMethodNetto;
                                    baseCash = baseCash + paymentMethodBrutto;
                                    special2Level = true;
                                }
                            }
                            
                        }
                        


                        // Rabattkarteneintrag erzeugen.
                        string betragsZusammenstellung2 = string.Empty;
                        // dtRabattkarten lists each card used with its amount and is stored in
                        // RabattkartenSpeicher; it stays empty when cards are not applied.
                        DataTable dtRabattkarten = new DataTable();
                        if (!dtRabattkarten.Columns.Contains("RabattkartenText"))
                        {
                            dtRabattkarten.Columns.Add("RabattkartenText", typeof(string));
                            dtRabattkarten.Columns.Add("RabattBetrag", typeof(decimal));
                        }
                        dtRabattkarten.TableName = "RabattkartenTabelle";
                        // Discount cards are only applied when
                        // nutzeVorhandeRabatteBeiVertragsverlaengerung is ja.
                        if (PropertiesClass.nutzeVorhandeRabatteBeiVertragsverlaengerung == CProperties.boolVal.ja)
                        {
                            // The cards are the participant's non-expired contracts whose tariff
                            // has RabattkarteGet, and each card found is used once for this
                            // contract.
                            var set = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(c => c.Expired == false && c.RefIDToTarif.RabattkarteGet == true && tT.RefToTeilnehmer == c.RefToTeilnehmer);

                            decimal variableSummieBrutto = 0;
                            decimal variableSummieNetto = 0;
                            // localVariableSUmme keeps the gross total before any card;
                            // fixed-amount cards are checked against it.
                            decimal localVariableSUmme = sumcash;
                            decimal subtrahieren = 0;
                            foreach (tblTarifeTeilnehmer rabattKarte in set)
                            {
                                // The card is reloaded so that its remaining credit is current
                                // before it is decreased.
                                rabattKarte.Reload();
                                if (rabattKarte.RefIDToTarif.RabattkarteProzent)
                                {
                                    DataRow dr = dtRabattkarten.NewRow();
                                    dr["RabattkartenText"] = rabattKarte.RefIDToTarif.Description;
                                    // RabattInProzent is multiplied directly, so it acts as a
                                    // fraction: with countVAT 100 and 0.2 the discount is 20, and
                                    // a value above 1 is capped at 100.
                                    decimal berechneteSumme = Math.Min(countVAT, (countVAT * rabattKarte.RefIDToTarif.RabattInProzent));
                                    
                                    // The discount is capped at the base, and the net split is
                                    // recomputed from it for every card.
                                    if (berechneteSumme <= countVAT)
                                    {
                                        variableSummieBrutto = BruttoNetto.getCalculatedNettoValue(berechneteSumme, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                                        variableSummieNetto = BruttoNetto.getCalculatedNettoValue(countVAT, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) - variableSummieBrutto;
                                    }
                                    // Together with the two lines above, this subtracts the net of
                                    // the discount from baseCash, because net(base) -
                                    // net(discount) replaces net(base).
                                    baseCash = baseCash - BruttoNetto.getCalculatedNettoValue(countVAT, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) + variableSummieNetto;
                                    // A discount that reaches the whole base removes the base from
                                    // sumcash and sets it to zero. A smaller one lowers sumcash
                                    // by the discount, for example 100 - 80 + 60 = 80.
                                    if ((countVAT - berechneteSumme) <= 0)
                                    {
                                        sumcash = sumcash - countVAT;
                                        countVAT = 0;
                                    }
                                    else
                                    {
                                        // countVAT is only lowered for a full discount. So two 20
                                        // percent cards on a base of 100 each take 20, and sumcash
                                        // drops by 40.
                                        sumcash = sumcash - (countVAT) + (countVAT - berechneteSumme);
                                    }
                                    
                                    dr["RabattBetrag"] = berechneteSumme;
                                    dtRabattkarten.Rows.Add(dr);
                                    // Each use costs one credit and is saved. At exactly zero the
                                    // card is also expired and annotated.
                                    rabattKarte.CountDatesLeft = rabattKarte.CountDatesLeft - 1;
                                    rabattKarte.Save();
                                    if (rabattKarte.CountDatesLeft == 0)
                                    {
                                        rabattKarte.Expired = true; rabattKarte.Buchungsvermerk = rabattKarte.Buchungsvermerk + " genutzt bei Vertrag: " + tT.AutoIDNMTeilnehmerTarife.ToString() + " am: " + DateTime.Now.ToString();
                                        rabattKarte.Save();
                                    }
                                }
                                else
                                {
                                    // Fixed-amount cards subtract a currency value and are not
                                    // capped at the base.
                                    DataRow dr = dtRabattkarten.NewRow();
                                    dr["RabattkartenText"] = rabattKarte.RefIDToTarif.Description;
                                    decimal grundpreis = 0;
                                    // A positive abweichenderRabattkartenwert on the card
                                    // overrides the tariff's RabattInWaehrung.
                                    if (rabattKarte.abweichenderRabattkartenwert > 0)
                                    {
                                        grundpreis = rabattKarte.abweichenderRabattkartenwert;
                                    } else
                                    {
                                        grundpreis = rabattKarte.RefIDToTarif.RabattInWaehrung;
                                    }
                                    
                                    // subtrahieren sums all fixed amounts used so far for this
                                    // contract.
                                    subtrahieren = subtrahieren + grundpreis;

                                    variableSummieBrutto = BruttoNetto.getCalculatedNettoValue(grundpreis, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                                    variableSummieNetto = BruttoNetto.getCalculatedNettoValue(countVAT, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) - variableSummieBrutto;
                                    // As with percent cards, baseCash loses the net of the fixed
                                    // amount.
                                    baseCash = baseCash - BruttoNetto.getCalculatedNettoValue(countVAT, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) + variableSummieNetto;
                                    // Once the fixed amounts together reach the pre-card total,
                                    // sumcash is left as it is and the flag zeroes the entry after
                                    // the loop. With a total of 50, a first card of 30 lowers
                                    // sumcash to 20, and a second card of 30 brings the sum to 60
                                    // and sets the flag; that card's credit is still used.
                                    if ((localVariableSUmme - subtrahieren) <= 0)
                                    {
                                        sockelrabattUeberschritten = true;
                                    }
                                    else
                                    {
                                        sumcash = sumcash - (countVAT) + (countVAT - grundpreis);
                                    }
                                    dr["RabattBetrag"] = grundpreis;
                                    dtRabattkarten.Rows.Add(dr);
                                    rabattKarte.CountDatesLeft = rabattKarte.CountDatesLeft - 1;
                                    rabattKarte.Save();
                                    if (rabattKarte.CountDatesLeft == 0)
                                    {
                                        rabattKarte.Expired = true; rabattKarte.Buchungsvermerk = rabattKarte.Buchungsvermerk + " genutzt bei Vertrag: " + tT.AutoIDNMTeilnehmerTarife.ToString() + " am: " + DateTime.Now.ToString();
                                        rabattKarte.Save();
                                    }
                                }
                            }
                                // The summary text and VAT rows are built once from all card rows
                                // after the last card. Each stored discount is added as a
                                // negative VAT row at the contract's VAT rate.
                                if (dtRabattkarten.Rows.Count > 0)
                                {
                                    // The header is followed by one line per card with a positive
                                    // amount.
                                    betragsZusammenstellung2 = betragsZusammenstellung2 + "Rabattkarten:              " + Environment.NewLine;
                                    decimal dasDasDie = 0;
                                    foreach (DataRow dr in dtRabattkarten.Rows)
                                    {
                                        if (set.Select(x => x.RefIDToTarif.Description == dr["RabattkartenText"].ToString()) != null)
                                        {
                                            // The amount is read back from the row as text. Commas
                                            // are replaced by dots before it is parsed with the
                                            // invariant culture, so a value written as 12,50 under
                                            // a comma culture is read as 12.50.
                                            if (!string.IsNullOrEmpty(dr["RabattBetrag"].ToString()) && Convert.ToDecimal(dr["RabattBetrag"].ToString()) > 0)
                                            {
                                                var zahl = dr["RabattBetrag"].ToString();
                                                zahl = zahl.Replace(",", ".");
                                                dasDasDie = Convert.ToDecimal(zahl, System.Globalization.CultureInfo.InvariantCulture);
                                                dt = HelperClassStreamHelper.addRowdtUmsatzsteuer(dt, BruttoNetto.getCalculatedNettoValue(dasDasDie, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass), tT.RefIDToTarif.UmsatzsteuerWert, false);
                                                betragsZusammenstellung2 = betragsZusammenstellung2 + getFormattedPreisLabel(dr["RabattkartenText"].ToString(), getCurVal(dasDasDie), "-") + Environment.NewLine;
                                            }
                                        }
                                    }
                                }
                        }
                        // When fixed cards reach the total, the entry gets zero amounts and dt
                        // holds a single zero row at rate sumVAT; the card rows and credits used
                        // above remain.
                        if (sockelrabattUeberschritten)
                        {
                            sumcash = 0; baseCash = 0; dt.Rows.Clear();
                            DataRow drne = dt.NewRow();
                            drne["UST"] = sumVAT;
                            drne["NettoBetrag"] = baseCash;
                            drne["USTBetrag"] = 0;
                            drne["BruttoBetrag"] = sumcash;
                            dt.Rows.Add(drne);

                        }
                        // The summary runs base, discount placeholder, cards, extras with fee,
                        // total and contained VAT. The VAT is sumcash minus baseCash, so 119 - 100
                        // gives 19.
                        string betragsSumme = getFormattedPreisLabel("Gesamtbetrag", getCurVal(sumcash), "=") + Environment.NewLine;
                        string betragsSumme2 = getFormattedPreisLabel("enthaltene USt.", getCurVal((sumcash - baseCash)), " ");
                        string zusammenfassung = sockelzusammenstellung + discountZusammenstellung + betragsZusammenstellung2 + betragsZusammenstellung + betragsSumme + betragsSumme2;
                        tblcashAppend.AnzeigeString = zusammenfassung;
                        tblcashAppend.Auszahlung = false;
                        
                        // Bank data changed for this contract in changedBankAccounts takes
                        // precedence, but it is only copied when the payment method requires an
                        // account.
                        if (changedBankAccounts.ContainsKey(tT.AutoIDNMTeilnehmerTarife))
                        {
                            if (paymentmethod != null && paymentmethod.KontoRequired)
                            {
                                var teilnehmerBank2 = changedBankAccounts[tT.AutoIDNMTeilnehmerTarife];
                                tblcashAppend.Bank = teilnehmerBank2.Bank;
                                tblcashAppend.Blz = teilnehmerBank2.Blz;
                                tblcashAppend.Konto = teilnehmerBank2.Konto;
                                tblcashAppend.KontoInhaber = teilnehmerBank2.KontoInhaber;
                                tblcashAppend.IBANKunde = teilnehmerBank2.IBANCode;
                                tblcashAppend.BICKunde = teilnehmerBank2.BICCode;
                            }
                        }
                        else
                        {

                            // Without a previous entry, an account-based method takes the
                            // orderer's first bank entry when there is one, and otherwise the
                            // participant's first; an orderer without bank entries leaves the
                            // fields empty.
                            if (oldCashTeilzahlung == null)
                            {
                                try
                                {
                                    if (paymentmethod != null && paymentmethod.KontoRequired)
                                    {
                                        if (tT.Besteller != null)
                                        {
                                            if (tT.Besteller.TeilnehmerBank.Count > 0)
                                            {
                                                var teilnehmerBank2 = tT.Besteller.TeilnehmerBank[0];
                                                tblcashAppend.Bank = teilnehmerBank2.Bank;
                                                tblcashAppend.Blz = teilnehmerBank2.Blz;
                                                tblcashAppend.Konto = teilnehmerBank2.Konto;
                                                tblcashAppend.KontoInhaber = teilnehmerBank2.KontoInhaber;
                                                tblcashAppend.IBANKunde = teilnehmerBank2.IBANCode;
                                                tblcashAppend.BICKunde = teilnehmerBank2.BICCode;
                                            }
                                        }
                                        else
                                        {
                                            // Indexing [0] throws when the participant has no bank
                                            // entry; the catch below then marks the entry as cash.
                                            var teilnehmerBank2 = tT.RefToTeilnehmer.TeilnehmerBank[0];
                                            tblcashAppend.Bank = teilnehmerBank2.Bank;
                                            tblcashAppend.Blz = teilnehmerBank2.Blz;
                                            tblcashAppend.Konto = teilnehmerBank2.Konto;
                                            tblcashAppend.KontoInhaber = teilnehmerBank2.KontoInhaber;
                                            tblcashAppend.IBANKunde = teilnehmerBank2.IBANCode;
                                            tblcashAppend.BICKunde = teilnehmerBank2.BICCode;
                                        }
                                    }
                                }
                                catch
                                {
                                    tblcashAppend.Barzahlung = true;
                                }
                            }
                            else
                            {
                                // With a previous entry, an account-based method reads the bank
                                // data the same way, but a failure shows a message naming the
                                // participant and the contract.
                                if (paymentmethod != null && paymentmethod.KontoRequired)
                                {
                                    try
                                    {
                                        if (tT.Besteller != null)
                                        {
                                            if (tT.Besteller.TeilnehmerBank.Count > 0)
                                            {
                                                var teilnehmerBank2 = tT.Besteller.TeilnehmerBank[0];
                                                tblcashAppend.Bank = teilnehmerBank2.Bank;
                                                tblcashAppend.Blz = teilnehmerBank2.Blz;
                                                tblcashAppend.Konto = teilnehmerBank2.Konto;
                                                tblcashAppend.KontoInhaber = teilnehmerBank2.KontoInhaber;
                                                tblcashAppend.IBANKunde = teilnehmerBank2.IBANCode;
                                                tblcashAppend.BICKunde = teilnehmerBank2.BICCode;
                                            }
                                        }
                                        else
                                        {
                                            var teilnehmerBank2 = tT.RefToTeilnehmer.TeilnehmerBank[0];
                                            tblcashAppend.Bank = teilnehmerBank2.Bank;
                                            tblcashAppend.Blz = teilnehmerBank2.Blz;
                                            tblcashAppend.Konto = teilnehmerBank2.Konto;
                                            tblcashAppend.KontoInhaber = teilnehmerBank2.KontoInhaber;
                                            tblcashAppend.IBANKunde = teilnehmerBank2.IBANCode;
                                            tblcashAppend.BICKunde = teilnehmerBank2.BICCode;
                                        }
                                    }
                                    catch
                                    {
                                        XtraMessageBox.Show(this, string.Format(TLS_Eintragueberpruefen, tT.RefToTeilnehmer.DisplayName, tT.AutoIDNMTeilnehmerTarife));
                                    }
                                }
                                else
                                {
                                    // Other methods copy the previous entry's bank data, except
                                    // methods whose name contains Überweisung, which leave the
                                    // fields empty; with no known method, the data is copied too.
                                    if (paymentmethod != null && paymentmethod.NameDesZahlverfahrens.Contains("Überweisung"))
                                    {
                                    }
                                    else
                                    {
                                        tblcashAppend.Bank = oldCashTeilzahlung.Bank;
                                        tblcashAppend.Blz = oldCashTeilzahlung.Blz;
                                        tblcashAppend.Konto = oldCashTeilzahlung.Konto;
                                        tblcashAppend.KontoInhaber = oldCashTeilzahlung.KontoInhaber;
                                        tblcashAppend.IBANKunde = oldCashTeilzahlung.IBANKunde;
                                        tblcashAppend.BICKunde = oldCashTeilzahlung.BICKunde;
                                        
                                    }
                                }
                                
                            }
                        }

                        // Barzahlung is decided here, after the bank data. It is false only when
                        // the orderer exists, has a bank entry and the method is unknown or
                        // requires an account; a contract without an orderer is always cash.
                        if (tT.Besteller != null)
                        {
                            if (tT.Besteller.TeilnehmerBank.Count > 0)
                            {
                                if (paymentmethod == null)
                                {
                                    tblcashAppend.Barzahlung = false;
                                } else
                                {
                                    if (paymentmethod.KontoRequired)
                                    {
                                        tblcashAppend.Barzahlung = false;
                                    }
                                    else
                                    {
                                        tblcashAppend.Barzahlung = true;
                                    }
                                }
                                
                            }
                            else
                            {
                                tblcashAppend.Barzahlung = true;
                            }
                        }
                        else
                        {
                            tblcashAppend.Barzahlung = true;
                        }

                        // Dots and colons are stripped from the culture-dependent short date, so
                        // dd.mm.yyyy becomes ddmmyyyy; the month number comes from the billing
                        // cutoff date.
                        string Buchungsvermerk1 = myCustomDate.ToShortDateString();
                        Buchungsvermerk1 = Buchungsvermerk1.Replace(".", ""); Buchungsvermerk1 = Buchungsvermerk1.Replace(":", "");
                        tblcashAppend.Buchungsvermerk1 = "VNr.: " + tT.AutoIDNMTeilnehmerTarife + "Monat: " + myCustomDate.Month + "  bis: " + Buchungsvermerk1;
                        string Buchungsvermerk2 = DateTime.Today.ToShortDateString();
                        Buchungsvermerk2 = Buchungsvermerk2.Replace(".", ""); Buchungsvermerk2 = Buchungsvermerk2.Replace(":", "");
                        // Buchungsvermerk2 shows the instalment number plus one next to today's
                        // stripped date, so instalment 4 shows 5.
                        tblcashAppend.Buchungsvermerk2 = "BNr " + tT.AutoIDNMTeilnehmerTarife + " (" + (tblcashAppend.zahlungsNummerTeilzahlung + 1) + "/" + Buchungsvermerk2 + ")";
                        if (oldCashTeilzahlung != null)
                        {
                            // Buchungsvermerk3 is carried over from the previous instalment.
                            tblcashAppend.Buchungsvermerk3 = oldCashTeilzahlung.Buchungsvermerk3;
                        }


                        // A lead time applies only when FaelligkeitSofort is off and
                        // BankeinzugEinmalzahlungTageImVorraus is not zero.
                        int faelligkeit = 0;
                        if (!PropertiesClass.FaelligkeitSofort && PropertiesClass.BankeinzugEinmalzahlungTageImVorraus != 0)
                        {
                            faelligkeit = Convert.ToInt32(PropertiesClass.BankeinzugEinmalzahlungTageImVorraus);
                        }
                        if (faelligkeit != 0)
                        {
                            // The lead time is subtracted from today, so 5 gives a date five days
                            // before today, which then passes through validateAusfuehrungstermin.
                            tblcashAppend.Ausfuehrungstermin = MITETOR.classes.CHelperClasses.validateAusfuehrungstermin(DateTime.Today.AddDays(-1 * faelligkeit));
                        }
                        else
                        {
                            tblcashAppend.Ausfuehrungstermin = DateTime.Today;
                        }
                        // A deviating extension payment date set on the control replaces the date
                        // computed above.
                        if (nutzeAbweichendesVerlaengerungsdatum)
                        {
                            tblcashAppend.Ausfuehrungstermin = abweichendesZahlungsdatumVerlaengerung;
                        }

                        // Product prices start from the contract's own additional prices. Merged
                        // extras are appended with net unit price times units, and each one also
                        // adds a VAT row to dt.
                        AdditionalPricesPerProducts extraPreisFromTarifTeilnehmer = tT.GetAdditionalPricesPerProduct();
                        if (combinedExtrasList.Count > 0)
                        {
                            foreach (basePriceCourseUnit item in combinedExtrasList)
                            {
                                PreisDetailsOnTarifsAndProducts preis = new PreisDetailsOnTarifsAndProducts();
                                preis.Description = item.BasePriceDescription;
                                preis.PreisNetto = item.basePriceNetto * item.baseUnits;
                                preis.VAT = item.basePriceVAT;
                                preis.Selected = true;
                                extraPreisFromTarifTeilnehmer.PricesList.Add(preis);
                                dt = HelperClassStreamHelper.addRowdtUmsatzsteuer(dt, preis.PreisNetto, preis.VAT);
                            }
                        }
                        // The fee's product price follows the same once-per-call rule through
                        // special2LevelHelper.
                        if (shortCashOneCase)
                        {
                            if (!special2LevelHelper)
                            {
                                {
                                    PreisDetailsOnTarifsAndProducts preis = new PreisDetailsOnTarifsAndProducts();
                                    preis.Description = paymentmethod.NameDesZahlverfahrens;
                                    preis.PreisNetto = BruttoNetto.getCalculatedNettoValue(paymentmethod.BearbeitungskostenZahlungsmethode, paymentmethod.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                                    preis.VAT = paymentmethod.UmsatzsteuerBearbeitungskosten;
                                    preis.Selected = true;
                                    extraPreisFromTarifTeilnehmer.PricesList.Add(preis);
                                    dt = HelperClassStreamHelper.addRowdtUmsatzsteuer(dt, preis.PreisNetto, preis.VAT);
                                    special2LevelHelper = true;
                                }
                            }
                        }
                        // CashBetrag is the gross total and UmsatzsteuerWertWaehrung the VAT it
                        // contains.
                        tblcashAppend.CashBetrag = sumcash;
                        tblcashAppend.UmsatzsteuerWertWaehrung = sumcash - baseCash;
                        tblcashAppend.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                        tblcashAppend.dateCreateCashTermine = DateTime.Now;
                        // The entry keeps the extra costs built above (merged extras and the fee).
                        tblcashAppend.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(extraKosten);
                        if (oldCashTeilzahlung != null)
                        {
                            // The discount is copied from the previous entry.
                            tblcashAppend.Rabatt = oldCashTeilzahlung.Rabatt;
                        }
                        tblcashAppend.SerializeAdditionalPricesPerProduct(extraPreisFromTarifTeilnehmer);
                        tblcashAppend.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(dt);
                        tblcashAppend.forDeletion = false;
                        tblcashAppend.isProcessedCashTermine = false;
                        tblcashAppend.Mahnstufe = 0;
                        // OriginalNetto keeps the net total after discounts, and the base amount
                        // fields are left at zero.
                        tblcashAppend.OriginalNetto = baseCash;
                        tblcashAppend.processedSpecialESR = false;
                        // The cards used are serialized into the entry.
                        tblcashAppend.RabattkartenSpeicher = getStringFromDataTable(dtRabattkarten);
                        tblcashAppend.RabattText = string.Empty;
                        tblcashAppend.ReferenzTeilnehmerTarif = tT;
                        tblcashAppend.SockelBetragNetto = 0;
                        tblcashAppend.SockelBetragText = string.Empty;
                        // UmsatzSteuerHauptbetrag takes sumVAT, the VAT of the last booking's base
                        // item.
                        tblcashAppend.UmsatzSteuerHauptbetrag = sumVAT;
                        tblcashAppend.UmsatzSteuerSockelBetrag = 0;
                        if (PropertiesClass.AbrechnungInWaehrung == CProperties.Waehrung.EUR)
                        {
                            // Both branches store the integer value of the currency enum as text.
                            tblcashAppend.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                        }
                        else
                        {
                            tblcashAppend.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                        }

                        // The organizer address is taken from the course of the matching contract
                        // when that contract has one.
                        var tblKursTimelineMainEntry = matchSameCashTermine.GuidIDFromCourse;

                        if (tblKursTimelineMainEntry != null)
                        {
                            tblcashAppend.VeranstalterAdresse = tblKursTimelineMainEntry.VeranstalterAdresse;
                        }
                        // -1 marks that the entry is in no credit-note group, and
                        // GroupForSummaryInt ties it to this call's collective number.
                        tblcashAppend.GroupForGutschrift = -1;
                        tblcashAppend.IsGutschrift = false;
                        tblcashAppend.GroupForSummaryInt = cashNr;
                        tblcashAppend.Besteller = tT.Besteller; 
                        tblcashAppend.inBuchhaltungUebertragen = false;
                        if ((paymentmethod != null))
                        {
                            tblcashAppend.Zahlart = paymentmethod.NameDesZahlverfahrens;
                        }

                        // An entry with an amount is saved here, which assigns its
                        // AutoIDCashTermin before the ESR lines use it. A zero entry is saved here
                        // only when the contract query returns more than one contract.
                        if (tblcashAppend.CashBetrag != Convert.ToDecimal(0))
                        {
                            tblcashAppend.Save();
                        }
                        if (tblcashAppend.CashBetrag == Convert.ToDecimal(0) && allToBeProlongedContracts.Count() > 1)
                        {
                            tblcashAppend.Save();
                        }

                        // With ESR enabled, the participant first gets a customer number in
                        // ZusatzID when it is missing. That number, the entry ID, the amount, the
                        // due date and the collective number then feed the ESR lines.
                        if (PropertiesClass.nutzeESR)
                        {
                            try
                            {
                                if (string.IsNullOrEmpty(tT.RefToTeilnehmer.ZusatzID))
                                {
                                    tT.RefToTeilnehmer.ZusatzID = MITETOR.classes.CHelperClasses.Kundennummer(tT.RefToTeilnehmer, MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung, MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                                    tT.RefToTeilnehmer.Save();
                                }

                                // The organizer's account is used only when all three BWL settings
                                // are ja and the organizer has a bank entry; otherwise the company
                                // account number KontonummerDesUnternehmens is used.
                                if (PropertiesClass.BWLErlaubeMehrereFirmenKonten == CProperties.mehrereKonten.ja && PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.ja && PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == CProperties.nutzeVeranstalterKonto.ja)
                                {
                                    // The organizer comes from the membership tTM, not from the
                                    // contract's own tariff.
                                    tblTeilnehmer veranstalterAdressDaten = dbLookUp.getTeilnehmerByID(tTM.VeranstalterAdresseID);

                                    if (veranstalterAdressDaten.TeilnehmerBank.Count > 0)
                                    {

                                        tblcashAppend.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(tblcashAppend.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), tblcashAppend.AutoIDCashTermin.ToString(), tblcashAppend.GroupForSummaryInt.ToString());
                                        tblcashAppend.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(tblcashAppend.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), tblcashAppend.AutoIDCashTermin.ToString(), tblcashAppend.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, veranstalterAdressDaten.TeilnehmerBank[0].Konto.ToString(), tblcashAppend.GroupForSummaryInt.ToString());
                                        tblcashAppend.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(veranstalterAdressDaten.TeilnehmerBank[0].Konto.ToString(), PropertiesClass.AbrechnungInWaehrung);
                                        tblcashAppend.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                        tblcashAppend.processedSpecialESR = false;
                                    }
                                    else
                                    {
                                        tblcashAppend.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(tblcashAppend.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), tblcashAppend.AutoIDCashTermin.ToString(), tblcashAppend.GroupForSummaryInt.ToString());
                                        tblcashAppend.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(tblcashAppend.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), tblcashAppend.AutoIDCashTermin.ToString(), tblcashAppend.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), tblcashAppend.GroupForSummaryInt.ToString());
                                        tblcashAppend.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung);
                                        tblcashAppend.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                        tblcashAppend.processedSpecialESR = false;
                                    }
                                }
                                else
                                {
                                    tblcashAppend.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(tblcashAppend.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), tblcashAppend.AutoIDCashTermin.ToString(), tblcashAppend.GroupForSummaryInt.ToString());
                                    tblcashAppend.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(tblcashAppend.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), tblcashAppend.AutoIDCashTermin.ToString(), tblcashAppend.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), tblcashAppend.GroupForSummaryInt.ToString());
                                    tblcashAppend.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung);
                                    tblcashAppend.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                    tblcashAppend.processedSpecialESR = false;
                                }
                            }
                            catch
                            {
                                // Any failure in the ESR block is reported with a message, and the
                                // entry is still saved below.
                                XtraMessageBox.Show(this, TLS_SpeichernESRCodesFehler);
                            }
                        }
                        // With replication on, the new entry gets a fresh repGuid that is
                        // registered as new before saving.
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            tblcashAppend.repGuid = K3Daten.streamHelper.getGuid();
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.cash, K3Daten.replikationsStatus.repStatus.neu, tblcashAppend.repGuid);
                            tblcashAppend.Save();
                        }
                        // This save runs for every entry that reaches this point.
                        tblcashAppend.Save();
                        // SEPA dates are set after the save, and only for SEPA-based methods.
                        if (paymentmethod != null && paymentmethod.isSEPABased)
                        {
                            K3Daten.BookingMethods.setSEPADates(tblcashAppend);
                        }

                        // A saved entry is reloaded, fetched by key, copied into a
                        // cashTermineWrapper and added to the shared cashWrapperList of
                        // CashLoaders.
                        if (tblcashAppend.AutoIDCashTermin != 0)
                        {
                            K3Daten.Data.cashTermineWrapper tb = new K3Daten.Data.cashTermineWrapper();
                            tblcashAppend.Reload();

                            tblCashTermine ourCashTermins = XpoDefault.Session.GetObjectByKey<tblCashTermine>(tblcashAppend.AutoIDCashTermin);
                            K3Daten.Data.CashLoaders.copyCashTerminToWrapper(tb, ourCashTermins);

                            K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(tb);
                        }
                        // Each billed booking gets the time, the user and this call's collective
                        // number as AbrechnungsIDRechnung. Because that ID is no longer empty, the
                        // booking is left out of the billing query on later runs.
                        foreach (tblNMKurseTeilnehmer itemFalse in verlaengerung)
                        {

                            // Each booking is reloaded before it is changed.
                            K3Daten.HelperClassStreamHelper.reloadTeilnehmerTermin(itemFalse);
                            itemFalse.abgerechnetAm = DateTime.Now; itemFalse.abgerechnetDurch = Datenbank.Login.frm_login.Instance().User;
                            itemFalse.AbrechnungsIDRechnung = tblcashAppend.GroupForSummaryInt.ToString();
                            itemFalse.InAbrechnungEingetragen = true;
                            itemFalse.Save();
                        }
                        // With kursreaktivierungBeiAnzahlTarifen set, expired contracts charged
                        // through tT are reactivated with a note, and the participant is booked
                        // into the future sessions of their courses.
                        if (kursreaktivierungBeiAnzahlTarifen)
                        {
                            List<Guid> guidList = new List<Guid>();
                            foreach (tblTarifeTeilnehmer itemNonExpired in new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(c => c.VerrechnungsID == tT && c.Expired == true))
                            {
                                XpoDefault.Session.Reload(itemNonExpired);
                                if (!guidList.Contains(itemNonExpired.GuidIDFromCourse.GuidKursID))
                                {
                                    guidList.Add(itemNonExpired.GuidIDFromCourse.GuidKursID);
                                }
                                // The note names the extending contract, the user and the time.
                                itemNonExpired.Expired = false; itemNonExpired.Buchungsvermerk = itemNonExpired.Buchungsvermerk + " Reaktivierung durch Vertragsverlängerung: " + tT.AutoIDNMTeilnehmerTarife + " durch " + Datenbank.Login.frm_login.Instance().User + " am: " + DateTime.Now.ToString();
                                itemNonExpired.Save();
                                XPQuery<tblNMKurseTeilnehmer> theOther = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                                // The participant's latest booking in this booking's course serves
                                // as the template for the new session bookings.
                                var verlaengerungA = (from c in theOther where c.GuidIDKurs == itemNonExpired.GuidIDFromCourse.GuidKursID && c.RefIDtblTeilnehmer.TNID == tT.RefToTeilnehmer.TNID select c);
                                // With no booking of the participant in that course, nothing is
                                // added for it.
                                if (verlaengerungA.Count() > 0)
                                {
                                    var matchedOne = verlaengerungA.MaxBy(x => x.RefIDtblKursTimeline.StartTime);
                                    XPQuery<tblKursTimeline> allTimelines = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                                    // All timelines of the template's course are read, and only
                                    // those starting today or later are considered.
                                    var getAllTimelinesFromThisTimeline = (from c in allTimelines where c.GuidKursID.GuidKursID == matchedOne.GuidIDKurs select c);
                                    foreach (tblKursTimeline timelines in getAllTimelinesFromThisTimeline)
                                    {
                                        if (timelines.StartTime.Date >= DateTime.Today)
                                        {
                                            bool addIt = true;
                                            // A session the participant already has a booking for
                                            // is skipped. Because the query runs again for each
                                            // contract, bookings saved for an earlier contract of
                                            // the same course are seen too.
                                            foreach (tblNMKurseTeilnehmer exists in verlaengerungA)
                                            {
                                                if (exists.RefIDtblKursTimeline == timelines)
                                                {
                                                    addIt = false;
                                                    break;
                                                }
                                            }
                                            if (addIt)
                                            {
                                                // New bookings copy the course, charge contract,
                                                // tariff and participant from the template, and
                                                // start as plain participant bookings that are not
                                                // marked present, dated now.
                                                tblNMKurseTeilnehmer newPart = new tblNMKurseTeilnehmer(XpoDefault.Session);
                                                newPart.Anwesend = false; newPart.Assistent = false; newPart.GuidIDKurs = matchedOne.GuidIDKurs; newPart.RefIDtblKursTimeline = timelines;
                                                newPart.VerrechnungsID = matchedOne.VerrechnungsID; newPart.VerrechnungstarifTeilnahme = matchedOne.VerrechnungstarifTeilnahme; newPart.RefIDtblTeilnehmer = matchedOne.RefIDtblTeilnehmer;
                                                newPart.Teamleiter = false; newPart.Teilnehmer = true; newPart.Unentschlossen = false; newPart.WarteListe = false; newPart.BookingDate = DateTime.Now; newPart.ClosedCase = false;
                                                // With replication on, each new booking is
                                                // registered as new under a fresh repGuid.
                                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                                {
                                                    newPart.repGuid = K3Daten.streamHelper.getGuid();
                                                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.NMKurseTeilnehmer, K3Daten.replikationsStatus.repStatus.neu, newPart.repGuid);
                                                }
                                                newPart.Save();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
        }
    }

}
