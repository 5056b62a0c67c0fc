using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using KursOrganizer;
using K3Daten;
using MITETOR.classes;
using Datenbank;
using Datenbank.Login;
using KursOrganizer.classes;
using MITETOR.Properties;
using DevExpress.Xpo;
using K3Daten.Data;
using DevExpress.Metro.Navigation;

namespace MITETOR
{
    public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
    {

        /// <summary>
        /// Extends tT in place and persists it. newStartTime is read only when useNewStartTime is
        /// true, and then only for the 182- and 365-day durations further down, where the end date
        /// is counted from it instead of from tT.ToDate. Nothing is returned, so callers see the
        /// outcome only through the saved records, the shared cash wrapper list and any message
        /// shown when ESR generation fails.
        /// </summary>
        private void verlaengernMitGrundlagenDaten(tblTarifeTeilnehmer tT, DateTime newStartTime = default, bool useNewStartTime = false)
        {
            // The membership settings come from the tariff referenced by tT; every branch below
            // reads this record's flags, durations and prices.
            tblMitgliedschaft bx = dbLookUp.getMitgliedschaftByID(tT.RefIDToTarif
                            .AutoIDMitgliedschaft, XpoDefault.Session);

            // This first end-date calculation only feeds the pause check below; the extension path
            // recomputes the date separately, adding the mid-month and 182/365-day rules.
            int countSingleEvents = 0;
            DateTime toDate = DateTime.Today;
            int laufzeitInUnits = 0;
            if (bx.PaymentForDuration)
            {
                laufzeitInUnits = Convert.ToInt32(bx.PaymentDuration);

                // Durations that are a multiple of 30 are treated as whole months: the month count
                // is 1 + duration/30, added to the FirstDateOfTheMonth value, then one day is
                // taken off. A PaymentDuration of 60 adds 3 months; expired tariffs count from
                // today, running ones from their current ToDate.
                if (laufzeitInUnits % 30 == 0)
                {
                    toDate = (tT.Expired) ? FirstDateOfTheMonth(DateTime.Today).AddMonths(1 + Convert.ToInt32(laufzeitInUnits) / 30).AddDays(-1) : FirstDateOfTheMonth(tT.ToDate).AddMonths(1 + Convert.ToInt32(laufzeitInUnits) / 30).AddDays(-1);
                }
                else
                {
                    // Other durations are plain day counts added to the current ToDate, so 45 adds
                    // exactly 45 days.
                    toDate = tT.ToDate.AddDays(laufzeitInUnits);
                }
            }
            else
            {
                // Tariffs not paid per duration grant CountSingleEvents more sessions and run
                // daysUntilExpires days from today, whatever the old ToDate was.
                countSingleEvents = bx.CountSingleEvents;
                toDate = DateTime.Today.AddDays(bx.daysUntilExpires);


            }

            // When tT reports a pause within this window, the tariff is extended without the
            // automatic-prolongation and price checks: no contract-history entry, no course-unit
            // credit and no cash entry are created, and the method ends after saving.
            if(tT.willPauseInPeriod(FirstDateOfTheMonth(toDate), toDate))
            {
                tT.ToDate = toDate;
                tT.Expired = false;

                tT.CountDatesLeft = tT.CountDatesLeft + countSingleEvents;
                tT.Save();
                return;
            }

            // For a membership defined by the course, the pause branch above is the only place
            // this method changes tT; past it nothing further happens.
            if (!bx.AsDefinedByCourse)
            {
                // Without automatic prolongation the tariff is left exactly as it was.
                if (!bx.AutomaticProlongue) return;

                // Decides whether BasePriceReduziert applies instead of BasePrice; the result is
                // used twice below, for the zero-price exit and for the amount billed.
                bool mehrfachBuchungUsed = false;
                // set Price - relevant für check vergünstigter Preis/Tarif
                if (bx.isMehrfachBuchbar)
                {
                    int countTarife = 0;
                    // Other valid tariffs of the participant are counted only for a priced
                    // membership that is not a discount card; otherwise countTarife stays 0 and
                    // the reduced price cannot apply. Both another valid tariff and the
                    // verguenstigterPreis flag on tT are required.
                    if (!bx.RabattkarteGet && bx.BasePrice > (decimal)0)
                    {
                        countTarife = procHelper.countgetValideTarifeDesTeilnehmers(tT.RefToTeilnehmer.TNID, bx.AutoIDMitgliedschaft);
                    }

                    if (countTarife > 0 && tT.verguenstigterPreis)
                    {
                        mehrfachBuchungUsed = true;
                    }
                }


                // These locals repeat the first calculation for the extension itself;
                // laufzeitInUnit is reused later to move the debit date back.
                int laufzeitInUnit = 0;
                int countSingleEvent = 0;
                DateTime date = DateTime.Today;
                if (bx.PaymentForDuration)
                {
                    laufzeitInUnit = Convert.ToInt32(bx.PaymentDuration);

                    if (laufzeitInUnit % 30 == 0)
                    {
                        if (tT.Expired)
                        {
                            // wenn ich reaktiviere muss ich vom heutigen Tag reaktivieren
                            date = FirstDateOfTheMonth(DateTime.Today).AddMonths(1 + Convert.ToInt32(laufzeitInUnit) / 30).AddDays(-1);
                            // wenn ich einen "laufenden Vertrag" bezahlen lasse brauche ich ein anderes ToDate als wie wenn ich noch einen neuen Vertrag starte
                        }
                        else
                        {
                            // For a running contract ending in March with PaymentDuration 30, two
                            // months are added to FirstDateOfTheMonth(tT.ToDate) and one day is
                            // taken off.
                            date = FirstDateOfTheMonth(tT.ToDate).AddMonths(1 + Convert.ToInt32(laufzeitInUnit) / 30).AddDays(-1);

                            // With the mid-month prolongation setting, the end keeps the year and
                            // month just computed but moves to day 14; this applies only to
                            // running contracts, not to reactivated ones.
                            if (bx.DateInMonthToSetForProlongue == tblMitgliedschaft.prolongueOnDateInMonth.prolongueDateInMonthInMonth)
                            {
                                int toDateMonth = date.Month;
                                int toDateYear = date.Year;
                                date = new DateTime(toDateYear, toDateMonth, 14);
                            }
                        }
                    }
                    else
                    {
                        date = tT.ToDate.AddDays(laufzeitInUnit);
                    }
                }
                else
                {
                    countSingleEvent = bx.CountSingleEvents;
                    date = DateTime.Today.AddDays(bx.daysUntilExpires);
                }

                // 365 is not a multiple of 30, so the branch above set ToDate plus 365 days; this
                // replaces it with one calendar year minus one day, so leap years are handled.
                // Counting from a newStartTime on the 1st of a month ends on the last day of the
                // previous month one year later.
                if (bx.PaymentForDuration && bx.PaymentDuration == 365)
                {
                    if (useNewStartTime)
                    {
                        date = newStartTime.AddYears(1).AddDays(-1);
                    }
                    else
                    {
                        date = tT.ToDate.AddYears(1).AddDays(-1);
                    }
                }

                // 182 days is likewise replaced by calendar months: from newStartTime it is six
                // months minus a day, from the old ToDate the two cases below keep month-end
                // alignment.
                if (bx.PaymentForDuration && bx.PaymentDuration == 182)
                {
                    if (useNewStartTime)
                    {
                        date = newStartTime.AddMonths(6).AddDays(-1);
                    }
                    else
                    {
                        // A ToDate on the last day of its month stays on a month end. AddMonths
                        // clamps the day, so a ToDate on the 30th of a 30-day month would land on
                        // the 30th six months on even when that month has 31 days; instead seven
                        // months go onto the month start and one day is removed.
                        if (DateTime.DaysInMonth(tT.ToDate.Year, tT.ToDate.Month) == tT.ToDate.Day)
                        {
                            date = FirstDateOfTheMonth(tT.ToDate).AddMonths(7).AddDays(-1);
                        }
                        else
                        {
                            // Mid-month end dates move by exactly six calendar months and keep
                            // their day number, so the 15th stays the 15th.
                            date = tT.ToDate.AddMonths(6);
                        }
                    }
                }

                // From here tT is active again with its new end; single-event credits add to what
                // is left, and duration tariffs add 0.
                tT.ToDate = date;
                tT.Expired = false;

                tT.CountDatesLeft = tT.CountDatesLeft + countSingleEvent;

                // The existing history is read, one entry for this extension is appended and the
                // list is written back; the entry holds the unchanged FromDate, the new ToDate,
                // and the logged-in user joined with the current time as text.
                ContracthistoryList chgs = tT.getContractHistory(tT.ContractHistory);

                Contracthistory chg = null;
                chg = new Contracthistory();
                chg.vertragStart = tT.FromDate;
                chg.vertragEnde = tT.ToDate;
                chg.isKuendigung = false;
                chg.letzteKuendigungDurch = string.Empty;
                chg.letzteWiederaufnahmeDurch = string.Empty;
                chg.verlaengertDurch = frm_login.Instance().User + " + " + DateTime.Now.ToString();
                chgs.Data.Add(chg);
                tT.setContractHistory(chgs);

                // Memberships with general course-unit credits add one counter entry to the
                // participant, dated today and marked as created by reactivation. courseUnits is
                // set only when the setting forbidding a negative counter is off;
                // UsedCourseUnitsForDiscount always receives the credit. The participant is saved
                // on its own, before tT.
                if (bx.useGeneralCourseUnitCredits)
                {
                    var ccs = tT.RefToTeilnehmer.getCourseUnitCounters();
                    CourseUnitCounterItems courseUnitCounter = new CourseUnitCounterItems();

                    courseUnitCounter.AdditionalDescription = bx.Description;
                    if (!MITETOR.classes.publicProperties.Instance().PropertiesClass.KurseinheitenZählerDarfNichtNegativWerden)
                        courseUnitCounter.courseUnits = bx.courseUnitCredits;

                    courseUnitCounter.UsedCourseUnitsForDiscount = bx.courseUnitCredits;
                    courseUnitCounter.createdBy = frm_login.Instance().User;
                    courseUnitCounter.createdOn = DateTime.Now;
                    courseUnitCounter.firstCourseDate = DateTime.Today.Date;
                    courseUnitCounter.CreationSource = CourseUnitCounterItems.creationSource.AddedByReactivateTarif;
                    courseUnitCounter.Selector = CourseUnitCounterItems.AddOrSubtractChooser.AddOrSubtractAllActivated;

                    ccs.data.Add(courseUnitCounter);

                    tT.RefToTeilnehmer.setCourseUnitCounters(ccs);

                    tT.RefToTeilnehmer.Save();
                }


                // With replication on, the change is registered under the tariff's existing
                // repGuid before tT is saved.
                if (globaleWerte.Instance().nutzeReplikation)
                {
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.NMTeilnehmerTarife_Ver, replikationsStatus.repStatus.aktiv, tT.repGuid, null);
                }
                tT.Save();

                // Same reduced-or-normal choice as tarReducedOrNormal below; a zero or negative
                // price ends the method here, so the extension is saved but no cash entry is
                // created.
                decimal paymentAmount = 0;
                if (mehrfachBuchungUsed)
                {
                    paymentAmount = bx.BasePriceReduziert;
                }
                else
                {
                    paymentAmount = bx.BasePrice;
                }
                if (paymentAmount <= 0) return;

                // getting originalCash
                string currPaymentMethod = tT.paymentMethod;
                // The payment method decides whether a handling fee is billed
                // (BearbeitungskostenZahlungsmethode above 0) and, further down, whether SEPA
                // dates are set; a null result skips both.
                paymentItem currZM = CHelperClasses.getZahlungsmethode(currPaymentMethod);

                bool hasBearbeitungskosten = false;
                if ((currZM != null) && currZM.BearbeitungskostenZahlungsmethode > 0)
                {
                    hasBearbeitungskosten = true;
                }


                // The template entry is the one with the highest AutoIDCashTermin among tT's cash
                // entries. With no entries the ID stays 0, and when the lookup finds nothing the
                // method returns with tT already extended and saved.
                int autoIDMaxCashTermin = 0;
                foreach (tblCashTermine c in tT.gebuchteTarifeDesTeilnehmerCashTermine)
                {
                    if (c.AutoIDCashTermin > autoIDMaxCashTermin)
                    {
                        autoIDMaxCashTermin = c.AutoIDCashTermin;
                    }
                }

                tblCashTermine originalCashTermin = dbLookUp.getCashTerminByID(autoIDMaxCashTermin, XpoDefault.Session);

                if (originalCashTermin == null) return;
                // The new entry is created in the default session and filled field by field,
                // mostly copying originalCashTermin.
                tblCashTermine cashTermin = new tblCashTermine(XpoDefault.Session);

                // taxTable collects one row per net amount and VAT rate for every price part; it
                // becomes the UmsatzsteuerDetailBetraege string and, with discount cards, the VAT
                // total.
                DataTable taxTable = HelperClassStreamHelper.createdtUmsatzsteuer();
                // With the instalment setting on, the new entry continues the original's
                // numbering, so an original with zahlungsNummerTeilzahlung 3 gives 4; otherwise
                // numbering starts again at 1.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.VertragsverlaengerungBeiEigentlichemVertragTeilzahungsoptionNutzen == KursOrganizer.CProperties.boolVal.bvTrue)
                {
                    cashTermin.AnzahlZahlungen = originalCashTermin.AnzahlZahlungen + 1;
                    cashTermin.zahlungsNummerTeilzahlung = originalCashTermin.zahlungsNummerTeilzahlung + 1;
                }
                else
                {
                    cashTermin.AnzahlZahlungen = 1;
                    cashTermin.zahlungsNummerTeilzahlung = 1;
                }

                cashTermin.AnzeigeString = originalCashTermin.AnzeigeString;
                cashTermin.Auszahlung = false;

                // A bank account entered for this tariff in changedBankAccounts, keyed by
                // AutoIDNMTeilnehmerTarife, replaces the bank data of the previous entry.
                if (changedBankAccounts.ContainsKey(tT.AutoIDNMTeilnehmerTarife))
                {
                    tblKonto k = changedBankAccounts[tT.AutoIDNMTeilnehmerTarife];
                    cashTermin.Bank = k.Bank;
                    cashTermin.Blz = k.Blz;
                    cashTermin.Konto = k.Konto;
                    cashTermin.KontoInhaber = k.KontoInhaber;
                    cashTermin.BICKunde = k.BICCode;
                    cashTermin.IBANKunde = k.IBANCode;
                }
                else
                {
                    cashTermin.Bank = originalCashTermin.Bank;
                    cashTermin.Blz = originalCashTermin.Blz;
                    cashTermin.Konto = originalCashTermin.Konto;
                    cashTermin.KontoInhaber = originalCashTermin.KontoInhaber;
                    cashTermin.IBANKunde = originalCashTermin.IBANKunde;
                    cashTermin.BICKunde = originalCashTermin.BICKunde;
                }

                cashTermin.Barzahlung = originalCashTermin.Barzahlung;
                cashTermin.Buchungsvermerk1 = originalCashTermin.Buchungsvermerk1;

                // The culture's short date has its dot and colon separators removed, so a
                // dd.MM.yyyy culture yields eight digits. Buchungsvermerk2 then reads BNr, the
                // tariff ID and, in brackets, the original instalment number plus one, a slash and
                // those digits, whatever the instalment setting.
                string dateNow = DateTime.Today.ToShortDateString();
                dateNow = dateNow.Replace(".", "");
                dateNow = dateNow.Replace(":", "");
                cashTermin.Buchungsvermerk2 = "BNr " + tT.AutoIDNMTeilnehmerTarife.ToString() + " (" + (originalCashTermin.zahlungsNummerTeilzahlung + 1).ToString() + "/" + dateNow + ")";
                cashTermin.Buchungsvermerk3 = originalCashTermin.Buchungsvermerk3;


                // Advance debit days apply only when payment is not due immediately and the
                // configured number is positive; otherwise the entry is due today.
                int vorzugsLastschriftTage = 0;
                if ((!PropertiesClass.FaelligkeitSofort) && PropertiesClass.BankeinzugEinmalzahlungTageImVorraus > 0)
                {
                    vorzugsLastschriftTage = Convert.ToInt32(PropertiesClass.BankeinzugEinmalzahlungTageImVorraus);
                }

                if (vorzugsLastschriftTage > 0)
                {
                    // Single-event tariffs are debited today regardless of advance days.
                    if (tT.RefIDToTarif.PaymentForSingleEvents)
                    {
                        cashTermin.Ausfuehrungstermin = DateTime.Today;
                    }
                    else
                    {
                        // Duration tariffs are debited at the new ToDate minus advance days minus
                        // laufzeitInUnit, passed through validateAusfuehrungstermin; 5 advance
                        // days with a 30-day duration give ToDate minus 35 days. For 182 and 365
                        // the raw day count is subtracted.
                        cashTermin.Ausfuehrungstermin =
                            CHelperClasses.validateAusfuehrungstermin(tT.ToDate.AddDays((-1 *
                                                                                          (vorzugsLastschriftTage +
                                                                                           laufzeitInUnit))));
                    }
                }
                else
                {
                    cashTermin.Ausfuehrungstermin = DateTime.Today;
                }

                // A differing payment date set on this control overrides every due date computed
                // above.
                if (nutzeAbweichendesVerlaengerungsdatum)
                {
                    cashTermin.Ausfuehrungstermin = abweichendesZahlungsdatumVerlaengerung;
                }

                decimal totalCashNetto = 0;
                decimal totalCashBrutto = 0;

                //zusätzlich
                AdditionalPricesPerProducts additionals =
                    tT.GetAdditionalPricesPerProduct();

                // Additional prices stored on the tariff are summed and taxed only when the
                // membership uses price details; the list itself is serialized into the entry
                // either way.
                if (bx.usePreisDetails)
                {
                    foreach (PreisDetailsOnTarifsAndProducts p in additionals.PricesList)
                    {
                        totalCashNetto = totalCashNetto + p.PreisNetto;
                        totalCashBrutto = totalCashBrutto + p.PreisBrutto;
                        // Each part adds a tax row for its net price and VAT rate with the flag
                        // true; the discount-card rows below pass false.
                        taxTable = HelperClassStreamHelper.addRowdtUmsatzsteuer(taxTable, p.PreisNetto, p.VAT, true).Copy();
                    }
                }

                // A handling fee is added both as a line in the serialized additional prices and
                // to the totals; its stored value is gross, so the net is derived from it with the
                // fee's own VAT rate.
                if (hasBearbeitungskosten)
                {
                    PreisDetailsOnTarifsAndProducts pdD = new PreisDetailsOnTarifsAndProducts();
                    pdD.VAT = currZM.UmsatzsteuerBearbeitungskosten;
                    pdD.Selected = true;
                    pdD.PreisNetto = BruttoNetto.getCalculatedNettoValue(currZM.BearbeitungskostenZahlungsmethode,
                        currZM.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                    pdD.Description = currZM.NameDesZahlverfahrens;
                    additionals.PricesList.Add(pdD);


                    decimal zahlungsmittelPreisNetto = BruttoNetto.getCalculatedNettoValue(currZM.BearbeitungskostenZahlungsmethode,
                        currZM.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                    decimal zahlungsmittelPreisBrutto = currZM.BearbeitungskostenZahlungsmethode;


                    totalCashNetto = totalCashNetto + zahlungsmittelPreisNetto;
                    taxTable = HelperClassStreamHelper.addRowdtUmsatzsteuer(taxTable, zahlungsmittelPreisNetto, currZM.UmsatzsteuerBearbeitungskosten, true);
                    totalCashBrutto = totalCashBrutto + zahlungsmittelPreisBrutto;
                }

                // Same reduced-or-normal choice as paymentAmount, kept for the amount and VAT
                // calculation.
                decimal tarReducedOrNormal = 0;
                if (mehrfachBuchungUsed)
                {
                    tarReducedOrNormal = bx.BasePriceReduziert;
                }
                else
                {
                    tarReducedOrNormal = bx.BasePrice;
                }

                // The amount depends on the original entry's discount: with a positive Rabatt
                // whose text contains rabatt frei in any letter case, nothing is deducted; with
                // any other positive Rabatt it is subtracted from the gross base price. Extras are
                // added in both cases.
                if (originalCashTermin.Rabatt > 0 && originalCashTermin.RabattText.ToLower().Contains("rabatt frei"))
                {
                    cashTermin.CashBetrag = BruttoNetto.getCalculatedBruttoValue(tarReducedOrNormal,
                        bx.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) + totalCashBrutto;
                }

                if (originalCashTermin.Rabatt > 0 && !originalCashTermin.RabattText.ToLower().Contains("rabatt frei"))
                {
                    cashTermin.CashBetrag = BruttoNetto.getCalculatedBruttoValue(tarReducedOrNormal,
                        bx.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) - originalCashTermin.Rabatt + totalCashBrutto;
                }

                // A still-zero amount means no positive discount applied or the result was exactly
                // 0; the amount is then gross base plus extras and the VAT is what remains after
                // both net parts, so a gross base of 119 on a net 100 with no extras gives 19.
                // Otherwise the original's VAT amount is copied.
                if (cashTermin.CashBetrag == 0)
                {
                    cashTermin.CashBetrag = BruttoNetto.getCalculatedBruttoValue(tarReducedOrNormal,
                        bx.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) + totalCashBrutto;
                    cashTermin.UmsatzsteuerWertWaehrung = cashTermin.CashBetrag - tarReducedOrNormal - totalCashNetto;
                }
                else
                {
                    cashTermin.UmsatzsteuerWertWaehrung = originalCashTermin.UmsatzsteuerWertWaehrung;
                }

                // The base price row is added last, after extras and the fee, with the
                // membership's VAT rate.
                taxTable = HelperClassStreamHelper.addRowdtUmsatzsteuer(taxTable, tarReducedOrNormal, bx.UmsatzsteuerWert, true);

                cashTermin.CreatorCashTermin = frm_login.Instance().User;
                cashTermin.dateCreateCashTermine = DateTime.Now;
                cashTermin.ExtraKostenTabelle = originalCashTermin.ExtraKostenTabelle;
                cashTermin.SerializeAdditionalPricesPerProduct(additionals);
                cashTermin.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(taxTable); ;
                cashTermin.forDeletion = false;
                cashTermin.isProcessedCashTermine = false;
                cashTermin.Mahnstufe = 0;
                cashTermin.OriginalNetto = originalCashTermin.OriginalNetto;
                cashTermin.Ort = originalCashTermin.Ort;
                cashTermin.processedSpecialESR = false;

                // Discount amount and card storage are carried over unchanged from the original
                // entry.
                cashTermin.Rabatt = originalCashTermin.Rabatt;
                cashTermin.RabattkartenSpeicher = originalCashTermin.RabattkartenSpeicher;

                // With the setting to reuse existing discounts, the display text is rebuilt line
                // by line: each line of the copied AnzeigeString is kept, and a line containing
                // (Rabatt triggers a check of the discount cards stored on the original entry.
                if (PropertiesClass.nutzeVorhandeRabatteBeiVertragsverlaengerung == KursOrganizer.CProperties.boolVal.bvTrue)
                {
                    List<string> cashDescr = cashTermin.AnzeigeString.Split(new string[] { Environment.NewLine },
                                StringSplitOptions.None).ToList();

                    List<string> newCashDescr = new List<string>();

                    foreach (string cashD in cashDescr)
                    {
                        newCashDescr.Add(cashD);

                        if (cashD.Contains("(Rabatt"))
                        {
                            // reading rabattkarten
                            DataTable dtR = HelperClassStreamHelper.getRabattkartenFromString(originalCashTermin.RabattkartenSpeicher);

                            if (dtR.Rows.Count > 0)
                            {
                                List<string> karten = new List<string>();
                                foreach (DataRow dr in dtR.Rows)
                                {
                                    karten.Add(dr["RabattkartenText"].ToString());
                                }

                                // Only cards the participant still holds count: non-expired
                                // tariffs of the same TNID whose tariff Description equals one of
                                // the stored card texts.
                                XPQuery<tblTarifeTeilnehmer> tTlnr = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);

                                IQueryable<tblTarifeTeilnehmer> col = from c in tTlnr
                                                                      where karten.Contains(c.RefIDToTarif.Description) && c.RefToTeilnehmer.TNID == tT.RefToTeilnehmer.TNID && c.Expired == false
                                                                      select c;

                                // With no such card the loop stops, newCashDescr is dropped, and
                                // AnzeigeString and the amount stay as already set.
                                if (col.Count() == 0)
                                {
                                    // keine Teilnehmerkarte gefunden, wird dann uebernommen als anolog

                                    break;
                                }
                                else
                                {
                                    // neuer Text mit vorhandenen Karten
                                    newCashDescr.Add("Rabattkarten:              ");
                                    // For each stored card the participant still holds, a positive
                                    // RabattBetrag is subtracted from CashBetrag, added to
                                    // taxTable with the flag false and listed with a minus sign;
                                    // empty or non-positive amounts are skipped.
                                    decimal rabattValue = 0;

                                    foreach (DataRow dr in dtR.Rows)
                                    {
                                        string kartenText = dr["RabattkartenText"].ToString();
                                        bool acc = col.Any(x => x.RefIDToTarif.Description == kartenText);

                                        if (acc)
                                        {
                                            if ((!string.IsNullOrEmpty(dr["RabattBetrag"].ToString())) &&
                                                    Convert.ToDecimal(dr["RabattBetrag"].ToString()) > 0)
                                            {
                                                rabattValue = Convert.ToDecimal(dr["RabattBetrag"].ToString());
                                                cashTermin.CashBetrag = cashTermin.CashBetrag - rabattValue;
                                                taxTable = HelperClassStreamHelper.addRowdtUmsatzsteuer(taxTable, rabattValue, bx.UmsatzsteuerWert, false); ;
                                                newCashDescr.Add(getFormattedPreisLabel(dr["RabattkartenText"].ToString(), getCurVal(rabattValue), "-"));
                                            }
                                        }
                                    }

                                    // The text is assembled from the lines gathered so far, each
                                    // followed by a line break, plus a closing line for the VAT
                                    // contained; that VAT total from taxTable also replaces
                                    // UmsatzsteuerWertWaehrung.
                                    newCashDescr.Add(getFormattedPreisLabel("Gesamtbetrag", getCurVal(cashTermin.CashBetrag).ToString(), "="));

                                    string text = string.Empty;

                                    foreach (var anz in newCashDescr)
                                    {
                                        text = text + anz + Environment.NewLine;
                                    }

                                    text = text + getFormattedPreisLabel("enthaltene USt.", getCurVal(HelperClassStreamHelper.getUmsatzsteuerComplete(taxTable)), " ");

                                    cashTermin.UmsatzsteuerWertWaehrung = HelperClassStreamHelper.getUmsatzsteuerComplete(taxTable);

                                    cashTermin.AnzeigeString = text;
                                }
                            }
                        }
                    }
                }


                cashTermin.RabattText = originalCashTermin.RabattText;
                cashTermin.ReferenzTeilnehmerTarif = originalCashTermin.ReferenzTeilnehmerTarif;

                // No base amount is carried into the new entry.
                cashTermin.SockelBetragNetto = 0;
                cashTermin.SockelBetragText = string.Empty;
                cashTermin.UmsatzSteuerHauptbetrag = originalCashTermin.UmsatzSteuerHauptbetrag;
                cashTermin.UmsatzSteuerSockelBetrag = originalCashTermin.UmsatzSteuerSockelBetrag;
                cashTermin.Zahlart = tT.paymentMethod;
                cashTermin.Waehrung = originalCashTermin.Waehrung;
                // This sets the instalment number to the previous number plus one only when the
                // instalment option is on.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.VertragsverlaengerungBeiEigentlichemVertragTeilzahungsoptionNutzen == KursOrganizer.CProperties.boolVal.bvTrue)
                    cashTermin.zahlungsNummerTeilzahlung = originalCashTermin.zahlungsNummerTeilzahlung + 1;
                cashTermin.VeranstalterAdresse = originalCashTermin.VeranstalterAdresse;
                // The new entry is a normal charge, not a credit note, and belongs to no credit
                // group (-1).
                cashTermin.GroupForGutschrift = -1;
                cashTermin.IsGutschrift = false;

                // The grouping number comes from CashNummernCheck: with extended invoice numbering
                // it gets the last two digits of FromDate's year (0 to 99) and the original's
                // organizer address ID, otherwise 0 and 0.
                if (!MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeErweiterteRechnungsnummerGenerierung)
                {
                    cashTermin.GroupForSummaryInt = HelperClassStreamHelper.CashNummernCheck(0, 0);
                }
                else
                {
                    cashTermin.GroupForSummaryInt = HelperClassStreamHelper.CashNummernCheck(Convert.ToInt32(tT.FromDate.ToString("yy")), originalCashTermin.VeranstalterAdresseID);
                }

                // as the last anmelder himself has to pay we use his AutoID to save him as the Besteller.
                // otherwise VIP Contracts wouldn't be representeable (pays himself)
                if (originalCashTermin.Besteller != null && ((originalCashTermin.Besteller).ToString().Length > 1))
                {
                    // The original's Besteller is kept when its text form is longer than one
                    // character; otherwise the participant of tT becomes the Besteller.
                    cashTermin.Besteller = originalCashTermin.Besteller;
                }
                else
                {
                    cashTermin.Besteller = tT.RefToTeilnehmer;
                }

                cashTermin.inBuchhaltungUebertragen = false;

                // The entry is saved here, before the ESR, replication and lookup steps below,
                // which read its AutoIDCashTermin and save it again.
                cashTermin.Save();

                // ESR lines need a customer number, so one is generated and saved when the
                // participant has none. Any exception in this block is caught and reported with a
                // message box, and the entry saved above remains.
                if (PropertiesClass.nutzeESR)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(tT.RefToTeilnehmer.ZusatzID))
                        {
                            tT.RefToTeilnehmer.ZusatzID =
                                CHelperClasses.Kundennummer(tT.RefToTeilnehmer,
                                    MITETOR.classes.publicProperties.Instance().PropertiesClass
                                        .PKundennummererzeugung,
                                    MITETOR.classes.publicProperties.Instance().PropertiesClass
                                        .TextBeiKundennummer);
                            tT.RefToTeilnehmer.Save();
                        }


                        // Only when multiple company accounts, multiple organizer addresses and
                        // the organizer account from the address book are all enabled is the
                        // account taken from the record bx.VeranstalterAdresseID; its first bank
                        // entry is used if it has one, else the company account number as in the
                        // other branch.
                        if ((PropertiesClass.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.meKaktiv) && (PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.Veranstalteradressenaktiv) && (PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == KursOrganizer.CProperties.nutzeVeranstalterKonto.nutzeVeranstalteradresseKonto))
                        {
                            tblTeilnehmer t = dbLookUp.getTeilnehmerByID(bx.VeranstalterAdresseID);
                            if (t.TeilnehmerBank.Count > 0)
                            {
                                // Short and long ESR lines are built from the due date, the
                                // customer number passed through kundennummerErsetzung, the
                                // entry's ID and grouping number; the long line also takes the
                                // amount, billing currency and account.
                                cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.GroupForSummaryInt.ToString()); ;
                                cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin,
                                    MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.CashBetrag.ToString(),
                                    PropertiesClass.AbrechnungInWaehrung,
                                    t.TeilnehmerBank[0].Konto.ToString(), cashTermin.GroupForSummaryInt.ToString());

                                cashTermin.ESRKontoInformation =
                                    streamHelperESR.ESREigeneReferenznummer(
                                        t.TeilnehmerBank[0].Konto.ToString(),
                                        PropertiesClass.AbrechnungInWaehrung, true);
                                // Currency is stored as the numeric value of the billing currency,
                                // replacing the value copied from the original.
                                cashTermin.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashTermin.processedSpecialESR = false;

                                cashTermin.Save();
                            }
                            else
                            {
                                cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.GroupForSummaryInt.ToString()); ;
                                cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin,
                                    MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.CashBetrag.ToString(),
                                    PropertiesClass.AbrechnungInWaehrung,
                                    PropertiesClass.KontonummerDesUnternehmens.ToString(), cashTermin.GroupForSummaryInt.ToString());

                                cashTermin.ESRKontoInformation =
                                    streamHelperESR.ESREigeneReferenznummer(
                                        PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                        PropertiesClass.AbrechnungInWaehrung, true);
                                cashTermin.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashTermin.processedSpecialESR = false;

                                cashTermin.Save();
                            }
                        }
                        else
                        {
                            cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.GroupForSummaryInt.ToString()); ;
                            cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin,
                                MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.CashBetrag.ToString(),
                                PropertiesClass.AbrechnungInWaehrung,
                                PropertiesClass.KontonummerDesUnternehmens.ToString(), cashTermin.GroupForSummaryInt.ToString());

                            cashTermin.ESRKontoInformation =
                                streamHelperESR.ESREigeneReferenznummer(
                                    PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                    PropertiesClass.AbrechnungInWaehrung, true);
                            cashTermin.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                            cashTermin.processedSpecialESR = false;

                            cashTermin.Save();
                        }
                    }
                    catch
                    {
                        XtraMessageBox.Show(this, TLS_SpeichernESRCodesFehler);
                    }
                }

                // A replicated entry gets a fresh repGuid registered as new and is saved again to
                // store it.
                if (globaleWerte.Instance().nutzeReplikation)
                {
                    cashTermin.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine_Reg, replikationsStatus.repStatus.neu, cashTermin.repGuid, null);
                    cashTermin.Save();
                }


                // SEPA-based payment methods get their SEPA dates set on the entry; a null payment
                // method skips this.
                if (currZM != null && currZM.isSEPABased)
                {
                    BookingMethods.setSEPADates(cashTermin);
                }

                // The entry is read back by ID and copied into a wrapper added to the shared
                // CashLoaders list.
                cashTermineWrapper wrapper2 = new cashTermineWrapper();

                var curCash = dbLookUp.getCashTerminByID(cashTermin.AutoIDCashTermin);

                CashLoaders.copyCashTerminToWrapper(wrapper2, curCash);
                CashLoaders.Instance().cashWrapperList.Add(wrapper2);

                // Expired single-session bookings billed through this contract are reactivated
                // together with it.
                if (kursreaktivierungBeiAnzahlTarifen)
                {
                    // Bookings are matched by VerrechnungsID pointing to this tariff, Expired set
                    // and a tariff paid per single event.
                    XPQuery<tblTarifeTeilnehmer> collectionTt = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                    IQueryable<tblTarifeTeilnehmer> col = from c in collectionTt
                                                          where c.VerrechnungsID == tT
                                                && c.Expired == true && c.RefIDToTarif.PaymentForSingleEvents == true
                                                          select c;

                    // guidList gathers course IDs without duplicates; because it grows across
                    // iterations, the course rows below are searched for every course seen up to
                    // the current booking.
                    List<System.Guid> guidList = new List<System.Guid>();
                    foreach (tblTarifeTeilnehmer tTx in col)
                    {
                        if (!guidList.Contains(tTx.GuidIDFromCourse.GuidKursID))
                        {
                            guidList.Add(tTx.GuidIDFromCourse.GuidKursID);
                        }


                        tTx.Expired = false;
                        // The note appends the extending tariff's ID, the user and the current
                        // time to the existing Buchungsvermerk.
                        tTx.Buchungsvermerk = tTx.Buchungsvermerk + " Reaktivierung durch Vertragsverlängerung: " + tT.AutoIDNMTeilnehmerTarife + " durch " + frm_login.Instance().User +
                                              " am: " + DateTime.Now.ToString();
                        tTx.Save();

                        XPQuery<tblNMKurseTeilnehmer> collectionKt = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                        IQueryable<tblNMKurseTeilnehmer> col2 = from c in collectionKt
                                                                where guidList.Contains(c.GuidIDKurs) &&
                                                c.RefIDtblTeilnehmer.TNID == tT.RefToTeilnehmer.TNID
                                                                select c;

                        // Among the participant's rows in those courses, the one whose timeline
                        // entry starts latest serves as the template for new rows.
                        if (col2.Count() > 0)
                        {
                            tblNMKurseTeilnehmer newestKt =
                                col2.MaxBy(x => x.RefIDtblKursTimeline.StartTime);

                            XPQuery<tblKursTimeline> collectionKtl = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                            IQueryable<tblKursTimeline> colKtl = from c in collectionKtl
                                                                 where c.GuidKursID.GuidKursID == newestKt.GuidIDKurs
                                                                 select c;

                            // Every timeline entry of the template's course starting today or
                            // later gets a row unless one of the rows in col2 already points to
                            // it; doesTeilnehmerExist stays true only in that missing case.
                            foreach (tblKursTimeline ktl in colKtl)
                            {
                                if (ktl.StartTime.Date >= DateTime.Today)
                                {
                                    bool doesTeilnehmerExist = true;
                                    foreach (tblNMKurseTeilnehmer ntn in col2)
                                    {
                                        if (ntn.RefIDtblKursTimeline == ktl)
                                        {
                                            doesTeilnehmerExist = false;
                                            break;
                                        }
                                    }
                                    // only if we need a copy
                                    if (doesTeilnehmerExist)
                                    {
                                        // The copy takes course, billing and participant from the
                                        // template and is set up as a plain attendee: not present,
                                        // not waiting, not a team leader or assistant, booked now.
                                        tblNMKurseTeilnehmer newKt = new tblNMKurseTeilnehmer(XpoDefault.Session);
                                        newKt.Anwesend = false;
                                        newKt.Assistent = false;
                                        newKt.GuidIDKurs = newestKt.GuidIDKurs;
                                        newKt.RefIDtblKursTimeline = ktl;
                                        newKt.VerrechnungsID = newestKt.VerrechnungsID;
                                        newKt.VerrechnungstarifTeilnahme = newestKt.VerrechnungstarifTeilnahme;
                                        newKt.RefIDtblTeilnehmer = newestKt.RefIDtblTeilnehmer;

                                        newKt.Teamleiter = false;
                                        newKt.Teilnehmer = true;
                                        newKt.Unentschlossen = false;
                                        newKt.WarteListe = false;

                                        newKt.BookingDate = DateTime.Now;
                                        newKt.ClosedCase = false;

                                        // With replication on, each new row is registered as new
                                        // under its own repGuid before it is saved.
                                        if (globaleWerte.Instance().nutzeReplikation)
                                        {
                                            newKt.repGuid = streamHelper.getGuid();
                                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.NMKurseTeilnehmer_Reg, replikationsStatus.repStatus.neu, newKt.repGuid, null);
                                        }

                                        newKt.Save();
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
