/*
 * Extends or closes a participant's contract whose membership renews automatically and bills
 * course dates retroactively. It then bills the contract's open course bookings as one new cash
 * entry. The method first reloads related contracts and reserves a summary number. It then
 * decides, from the cancellation date or the current month end, whether the contract expires or
 * gets a new end date, and records that step in the contract history. Next it sums unbilled
 * booking prices, merges selected extras, applies a payment method fee and discount cards, and
 * fills bank, due date, VAT and ESR data. Finally it marks the bookings as billed, adds the entry
 * to the shared cash list and can reactivate expired contracts with new bookings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using MITETOR;
using MITETOR.classes;
using K3Daten;
using K3Daten.Data;
using KursOrganizer;
using KursOrganizer.classes;
using Datenbank.Login;

namespace MITETOR
{
	public partial class verlaengerungsCheck : XtraUserControl, IUpdateVertragsverwaltung
	{
		private void verlaengernMitGrundlagenDatenGeKuendigteVertraege(tblTarifeTeilnehmer tT1, bool special)
		{
			// The membership behind the contract's tariff drives every later decision: whether the
			// method runs at all, how the new term is computed, and which pricing rules apply.
			tblMitgliedschaft mitgliedschaft = dbLookUp.getMitgliedschaftByID(tT1.RefIDToTarif.AutoIDMitgliedschaft, XpoDefault.Session);
			// Memberships whose terms follow the course are left untouched; nothing is reloaded,
			// saved or billed for them.
			if (mitgliedschaft.AsDefinedByCourse)
			{
				return;
			}

			// Both flags must be set. A membership that does not renew automatically, or does not
			// bill retroactively, ends the method here, before any state changes.
			if (!mitgliedschaft.AutomaticProlongue ||
			    !mitgliedschaft.isRueckwirkendeKursAbrechnung)
			{
				return;
			}

			bool multipleBooksEnabledWithDiscount = false;

            // All contracts ordered by the same Besteller, or held by the same participant, are
            // reloaded from the database so that the checks below read current values rather than
            // objects cached in the session.
            XPQuery<tblTarifeTeilnehmer> queryTeilnehmerTarifeContract = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
            var query0 = from c in queryTeilnehmerTarifeContract
                         where (tT1.Besteller != null && c.Besteller == tT1.Besteller) || c.RefToTeilnehmer.TNID == tT1.RefToTeilnehmer.TNID
                         select c;

            foreach (var getContracts in query0)
            {
                XpoDefault.Session.Reload(getContracts);
            }

            List<tblTarifeTeilnehmer> updatedTarifList = new List<tblTarifeTeilnehmer>();
            int AutoRef = 0;
            // AutoRef becomes GroupForSummaryInt of the new cash entry and the
            // AbrechnungsIDRechnung of each billed booking, which ties them together. With
            // extended numbering, the two-digit year of the contract start and the tariff's
            // organizer address are passed; otherwise zeros.
            if (!(publicProperties.Instance().PropertiesClass.NutzeErweiterteRechnungsnummerGenerierung))
            {
                AutoRef = HelperClassStreamHelper.CashNummernCheck(0, 0, null);
            }
            else
            {
                AutoRef = HelperClassStreamHelper.CashNummernCheck(Convert.ToInt32(tT1.FromDate.ToString("yy")), tT1.RefIDToTarif.VeranstalterAdresseID, null);
            }
            // The list holds only tT1, so the loop body runs once per call. The two flags below
            // still guard the fee so it is added at most once to the extra cost table and once to
            // the price list.
            updatedTarifList.Add(tT1);
            bool KontenZuweisungslauf = false;
            bool zahlartZuweisungslauf = false;
            foreach (var tt in updatedTarifList)
            {
                #region vertrag ist neu

                // Reloaded again so the term and cancellation fields are current before they are
                // changed and saved.
                XpoDefault.Session.Reload(tt);
                // The ID goes into the shared inVerlangerungEnthalten collection before the check
                // below, so a contract is listed there even when it is skipped for lack of a
                // matching contract.
                inVerlangerungEnthalten.Add(tt.AutoIDNMTeilnehmerTarife);

                var queryTJ = from c in queryTeilnehmerTarifeContract
                              where c.VerrechnungsID == tt.VerrechnungsID
                              select c;
                
                // The first contract with the same VerrechnungsID supplies the course whose
                // organizer address goes on the cash entry. Without any match the contract is
                // skipped entirely: no term change, no history entry and no billing.
                tblTarifeTeilnehmer TarifeVorThisone = queryTJ.FirstOrDefault();
                if (TarifeVorThisone == null)
                {
                    continue;
                }
                // newEnd is the last day of the month in which the current term ends. ddFilterTTT
                // adds 23 hours 59 minutes to it so that course dates starting later on that last
                // day still count as billable.
                DateTime newEnd = HelperClassStreamHelper.GetTheLastDayOfMonth(tt.ToDate);
                DateTime ddFilterTTT = newEnd.AddHours(23).AddMinutes(59);
                DateTime newStart = HelperClassStreamHelper.GetTheLastDayOfMonth(newEnd.AddDays(1));

                // Only course timeline dates in the states wartend, uebergeben or bestaetigt are
                // billed.
                List<buchungsStatus> filterStatus = new List<buchungsStatus>();
                filterStatus.Add(buchungsStatus.wartend);
                filterStatus.Add(buchungsStatus.uebergeben);
                filterStatus.Add(buchungsStatus.bestaetigt);


                XPQuery<tblNMKurseTeilnehmer> queryKurseTeilnehmer = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                // Open bookings have the same participant and billing ID, no invoice ID yet, a
                // timeline start no later than ddFilterTTT and an accepted status. The query runs
                // again each time it is counted or enumerated; setting AbrechnungsIDRechnung at
                // the end keeps these bookings out of later runs.
                var query = from c in queryKurseTeilnehmer
                            where c.RefIDtblTeilnehmer == tt.RefToTeilnehmer &&
                                  c.VerrechnungsID == tt.VerrechnungsID &&
                                  string.IsNullOrEmpty(c.AbrechnungsIDRechnung) &&
                                  c.RefIDtblKursTimeline.StartTime <= ddFilterTTT && //Buchung ist für etwaige Verlänerungen vorhanden (StartTime liegt zeitlich vor einer potenziellen Verlängerung
                                  filterStatus.Contains(c.RefIDtblKursTimeline.Status)
                            select c;

                if (mitgliedschaft.isMehrfachBuchbar == true && mitgliedschaft.RabattkarteGet == false && mitgliedschaft.BasePrice > 0)
                {
                    int countValidTarifs = 0;
                    countValidTarifs = procHelper.countgetValideTarifeDesTeilnehmers(tt.RefToTeilnehmer.TNID, mitgliedschaft.AutoIDMitgliedschaft);

                    if (countValidTarifs > 0 && tt.verguenstigterPreis == true)
                    {
                        multipleBooksEnabledWithDiscount = true;
                    }
                }

                int number = 0;
                int zweiterParam = 0;

                DateTime newTerm2 = DateTime.Today;

                if (mitgliedschaft.PaymentForDuration == true || mitgliedschaft.isRueckwirkendeKursAbrechnung == true)
                {
                    // PaymentDuration is read as a number of days; a multiple of 30 is turned into
                    // whole months.
                    number = Convert.ToInt32(mitgliedschaft.PaymentDuration);

                    // Example: PaymentDuration 60 gives 60 / 30 = 2. Start from the first day of
                    // the month of ToDate, or of today for an expired contract, add 1 + 2 months
                    // and subtract one day. The result is the last day of the second month after
                    // that month. Other values are added as plain days to ToDate.
                    if (number % 30 == 0)
                    {
                        if (tt.Expired == true)
                            newTerm2 = FirstDateOfTheMonth(DateTime.Today).AddMonths(1 + Convert.ToInt32(number) / 30).AddDays(-1);
                        else
                            newTerm2 = FirstDateOfTheMonth(tt.ToDate).AddMonths(1 + Convert.ToInt32(number) / 30).AddDays(-1);
                    }
                    else
                    {
                        newTerm2 = (tt.ToDate).AddDays(number);
                    }
                }
                else
                {
                    zweiterParam = mitgliedschaft.CountSingleEvents;
                    newTerm2 = DateTime.Today.AddDays(mitgliedschaft.daysUntilExpires);
                }

                //Neuer Endtermin ist...
                DateTime newEndDate = newEnd.AddDays(1);
                newEndDate = HelperClassStreamHelper.GetTheLastDayOfMonth(newEndDate);

                // newDate2, the last day of the current month, is the threshold used when no
                // cancellation date is set.
                var newDate2  = HelperClassStreamHelper.GetTheLastDayOfMonth(DateTime.Today);

                // A cancellation date counts only when it is set above DateTime.MinValue. If it
                // falls on or before the current end, the contract expires and is flagged as
                // finally accounted. A later cancellation date extends the term to newTerm2
                // instead.
                if (tt.DateToCancelTheContract != null && tt.DateToCancelTheContract > DateTime.MinValue)
                {
                    if (tt.DateToCancelTheContract <= tt.ToDate)
                    {
                        tt.Expired = true;
                        tt.isFinalAccounted = true;
                    }
                    else
                    {
                        tt.Expired = false;
                        tt.ToDate = newTerm2;
                    }
                }
                else
                {
                    // Without a cancellation date, a term that already reaches the end of the
                    // current month is marked expired and finally accounted. A term ending before
                    // that is extended to newTerm2.
                    if (newDate2 <= tt.ToDate)
                    {
                        tt.Expired = true;
                        tt.isFinalAccounted = true;
                    }
                    else
                    {
                        tt.Expired = false;
                        tt.ToDate = newTerm2;
                    }

                }


                tt.CountDatesLeft += zweiterParam;

                //Buchungsverlauf
                ContracthistoryList Data = tt.getContractHistory(tt.ContractHistory);
                Contracthistory litem = null;
                // With an empty history a first entry is created and flagged as a cancellation.
                // Otherwise a new entry is appended and flagged as not a cancellation.
                if (Data.Data.Count == 0)
                {
                    litem = new Contracthistory();
                    litem.vertragStart = tt.FromDate;
                    litem.vertragEnde = tt.ToDate;
                    litem.isKuendigung = true;
                    // The note combines a fixed text, the current time and the logged-in user.
                    litem.letzteKuendigungDurch = "Verlängerung Zur Kündigung Freigegeben - Automatisch + " + DateTime.Now.ToString() + "   durch: " + frm_login.Instance().User;
                    Data.Data.Add(litem);
                    tt.setContractHistory(Data);
                }
                else
                {
                    // A new entry for the extended term is appended to the history.
                    litem = new Contracthistory();
                    litem.vertragStart = tt.FromDate;
                    litem.vertragEnde = tt.ToDate;
                    litem.isKuendigung = false;
                    litem.letzteKuendigungDurch = "Verlängerung zur Kündigung Freigegeben - Automatisch + " + DateTime.Now.ToString() + "   durch: " + frm_login.Instance().User;
                    Data.Data.Add(litem);
                    tt.setContractHistory(Data);
                }
                                 
                //in Bestand
                if (globaleWerte.Instance().nutzeReplikation == true)
                {
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.abgleich_noetig, tt.repGuid, null);
                }

                tt.Save();

                #endregion

                #region Abrechnung

                // A payment method with a positive handling fee turns on the fee row, the fee VAT
                // row and the fee price entry further down. When no payment method item is found
                // for the name, no fee is added.
                string paymentMethod = tt.paymentMethod;
                KursOrganizer.paymentItem paymentMethodItem = CHelperClasses.getZahlungsmethode(paymentMethod);
                bool hasZahlungsMethodeCashCosts = false;
                if (paymentMethodItem != null)
                {
                    if (paymentMethodItem.BearbeitungskostenZahlungsmethode > 0)
                    {
                        hasZahlungsMethodeCashCosts = true;
                    }
                }
                
                // Among the contract's existing cash entries, the one with the highest ID is taken
                // as the previous one; highestIDCash stays 0 if there are none. The previous entry
                // supplies the next installment number, bank data, the third booking note and the
                // discount value.
                int highestIDCash = 0;
                foreach (var hh in tt.gebuchteTarifeDesTeilnehmerCashTermine)
                {
                    if (hh.AutoIDCashTermin > highestIDCash)
                    {
                        highestIDCash = hh.AutoIDCashTermin;
                    }
                }

                tblCashTermine termin = dbLookUp.getCashTerminByID(highestIDCash, XpoDefault.Session);
                // A cash entry is created only when there is at least one open booking; otherwise
                // the contract is just extended or closed and nothing is billed.
                if (query.Count() != 0)
                {
                    //CASH OBJEKT (mit Teilnehmerdaten) _____________________________________________
                    tblCashTermine CashNew = new tblCashTermine(XpoDefault.Session);
                    // dtUmsatztsteuerListe gathers net amounts with their VAT rates and ends up as
                    // UmsatzsteuerDetailBetraege of the entry.
                    DataTable dtUmsatztsteuerListe = HelperClassStreamHelper.createdtUmsatzsteuer();

                    // Anzahl der Teilzahlungen
                    if (publicProperties.Instance().PropertiesClass.VertragsverlaengerungBeiEigentlichemVertragTeilzahungsoptionNutzen == CProperties.boolVal.ja)
                    {
                        CashNew.AnzahlZahlungen = 1;
                        if (termin != null)
                        {
                            CashNew.zahlungsNummerTeilzahlung = termin.zahlungsNummerTeilzahlung + 1;
                        }
                        else
                        {
                            CashNew.zahlungsNummerTeilzahlung = 1;
                        }
                    }
                    else
                    {
                        CashNew.AnzahlZahlungen = 1;
                        CashNew.zahlungsNummerTeilzahlung = 1;
                    }

                    //Betrag
                    decimal BetragBrutto = 0m;
                    decimal BetragNetto = 0m;
                    decimal BetragNettoOhneRabatt = 0m;
                    // s collects the extras, fee and total lines and s3 the VAT line;
                    // grundpreisText and rabattText are set in the price loop.
                    string s = string.Empty, s3 = string.Empty, rabattText = string.Empty, grundpreisText = string.Empty;
                    decimal UmsatzsteurBetrag = 0m;

                    // dtExtraKosten collects the merged extras and the fee and is stored as
                    // ExtraKostenTabelle of the entry.
                    DataTable dtExtraKosten = HelperClassStreamHelper.createExtraKostenTabelle(true);

                    List<basePriceCourseUnit> basePriceCourseUnitExtra = new List<basePriceCourseUnit>();

                    foreach (tblNMKurseTeilnehmer nMKT in query)
                    {
                        // The booking's price information is read from its serialized
                        // PriceInformation into a list of price positions.
                        CBasePriceCourseUnit c = nMKT.getPriceInformation(nMKT.PriceInformation);

                        int position = 0;
                        // In each booking's price list, position 0 is the base price. Later
                        // positions count as extra costs, and only when they are selected. Every
                        // position, base or extra, adds to the gross and the net. Selected extras
                        // reach the VAT table later, together with the merged extras.
                        foreach (basePriceCourseUnit bp in c.Data)
                        {
                            BetragBrutto += bp.basePriceBrutto;
                            BetragNetto += bp.basePriceNetto;
                            if (position == 0 || !bp.selectedExtrakosten)
                            {
                                dtUmsatztsteuerListe = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatztsteuerListe, bp.basePriceNetto, bp.basePriceVAT);
                            }
                            if (position > 0)
                            {
                                if (bp.selectedExtrakosten)
                                {
                                    basePriceCourseUnitExtra.Add(bp);
                                }
                            }
                            else
                            {
                                // The base text is rebuilt for each booking from the running sum,
                                // so after the loop it shows the total base of all bookings.
                                // UmsatzsteurBetrag keeps the VAT rate of the last booking's base
                                // price, and the discount line always shows zero.
                                BetragNettoOhneRabatt += bp.basePriceBrutto;
                                grundpreisText = getFormattedPreisLabel("Grundpreis", getCurVal(BetragNettoOhneRabatt), "+") + Environment.NewLine;


                                UmsatzsteurBetrag = bp.basePriceVAT;
                                rabattText = getFormattedPreisLabel(" (Rabatt)", getCurVal(0), "-") + Environment.NewLine;
                            }

                            position += 1;
                        }
                    }

                    //Homogenisieren der Extrakosten-Tabelle (Summenbildung bei mehrpersonenbuchungen)
                    //Endausgabe in: dtExtraKosten
                    List<basePriceCourseUnit> test = new List<basePriceCourseUnit>();
                    if (basePriceCourseUnitExtra.Count > 0)
                    {
                        foreach (basePriceCourseUnit item in basePriceCourseUnitExtra)
                        {
                            bool gefunden = false;
                            foreach (basePriceCourseUnit it in test)
                            {
                                if (it.BasePriceDescription == item.BasePriceDescription && !gefunden)
                                {
                                    gefunden = true;
                                    it.baseUnits += 1;
                                    break;
                                }
                            }

                            if (!gefunden)
                            {
                                item.baseUnits = 1;
                                test.Add(item);
                            }
                        }
                    }

                    // Each merged extra becomes one row of the extra cost table and one '+' line
                    // in the price text. The row total is the gross unit price times the unit
                    // count.
                    foreach (basePriceCourseUnit c in test)
                    {
                        DataRow d = dtExtraKosten.NewRow();

                        d["Beschreibung"] = c.BasePriceDescription;
                        d["KostenJeEinheit"] = c.basePriceNetto;
                        d["BruttoKosten"] = c.basePriceBrutto;
                        d["Umsatzsteuer"] = c.basePriceVAT;
                        d["Gesamtkosten"] = c.basePriceBrutto * c.baseUnits;
                        d["AnzahlEinheiten"] = c.baseUnits;
                        d["Selected"] = c.selectedExtrakosten;
                        d["anzahlMinus1"] = c.isMinusOne;

                        dtExtraKosten.Rows.Add(d);

                        s += getFormattedPreisLabel(c.BasePriceDescription, getCurVal(c.basePriceBrutto * c.baseUnits), "+") + Environment.NewLine;
                    }
                    decimal nettoHelper = 0m;
                    decimal bruttoHelper = 0m;

                    // The fee row is added once. Its net value is derived from the gross fee and
                    // the fee's VAT rate, it gets its own VAT table row, and both totals rise by
                    // it.
                    if (hasZahlungsMethodeCashCosts && !KontenZuweisungslauf)
                    {
                        DataRow r = dtExtraKosten.NewRow();
                        r["Beschreibung"] = paymentMethodItem.NameDesZahlverfahrens;
                        r["KostenJeEinheit"] = BruttoNetto.getCalculatedNettoValue(paymentMethodItem.BearbeitungskostenZahlungsmethode, paymentMethodItem.UmsatzsteuerBearbeitungskosten, publicProperties.Instance().PropertiesClass);
                        r["BruttoKosten"] = paymentMethodItem.BearbeitungskostenZahlungsmethode;
                        r["Umsatzsteuer"] = paymentMethodItem.UmsatzsteuerBearbeitungskosten;
                        r["Gesamtkosten"] = paymentMethodItem.BearbeitungskostenZahlungsmethode;
                        r["AnzahlEinheiten"] = 1;
                        r["Selected"] = true;
                        r["anzahlMinus1"] = false;
                        dtExtraKosten.Rows.Add(r);
                        nettoHelper = BruttoNetto.getCalculatedNettoValue(paymentMethodItem.BearbeitungskostenZahlungsmethode, paymentMethodItem.UmsatzsteuerBearbeitungskosten, publicProperties.Instance().PropertiesClass);
                        bruttoHelper = paymentMethodItem.BearbeitungskostenZahlungsmethode;
                        dtUmsatztsteuerListe = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatztsteuerListe, nettoHelper, paymentMethodItem.UmsatzsteuerBearbeitungskosten);
                        s += getFormattedPreisLabel(paymentMethodItem.NameDesZahlverfahrens, getCurVal(paymentMethodItem.BearbeitungskostenZahlungsmethode), "+") + Environment.NewLine;
                        BetragBrutto += bruttoHelper;
                        BetragNetto += nettoHelper;
                        KontenZuweisungslauf = true;
                    }


                    #region Rabattkarten

                    string rabattkarten = string.Empty;
                    // The rows of this table are stored as RabattkartenSpeicher on the cash entry.
                    DataTable dtRabattkarten = new DataTable();
                    if (!dtRabattkarten.Columns.Contains("RabattkartenText"))
                    {
                      dtRabattkarten.Columns.Add("RabattkartenText", typeof(string));
                      dtRabattkarten.Columns.Add("RabattBetrag", typeof(decimal));
                    }

                    dtRabattkarten.TableName = "RabattkartenTabelle";

                    // Active discount cards of the participant are applied against the summed base
                    // price (BetragNettoOhneRabatt, which holds gross values despite its name).
                    // Each card used loses one remaining use and is saved, and a card that reaches
                    // 0 uses is also expired.
                    if (PropertiesClass.nutzeVorhandeRabatteBeiVertragsverlaengerung == CProperties.boolVal.ja)
                    {
                      XPQuery<tblTarifeTeilnehmer> queryRabattkarten = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);

                      var queryResultRabattkarten = from c in queryRabattkarten
                                                    where (c.Expired == false &&
                                                           c.RefIDToTarif.RabattkarteGet == true &&
                                                           c.RefToTeilnehmer == tT1.RefToTeilnehmer
                                                    )
                                                    select c;

                      // Each active card is reloaded before use so that its remaining count
                      // reflects the database.
                      foreach (tblTarifeTeilnehmer tarifeRabattkarte in queryResultRabattkarten)
                      {
                        tarifeRabattkarte.Reload();
                        if (tarifeRabattkarte.RefIDToTarif.RabattkarteProzent)
                        {
                          //Rabattkartendaten erheben
                          DataRow rabattkarteDT = dtRabattkarten.NewRow();
                          rabattkarteDT["RabattkartenText"] = tarifeRabattkarte.RefIDToTarif.Description;

                          // A percentage card applies RabattInProzent as a factor to the base: a
                          // base of 100 with a factor of 0.1 gives a discount of 10. The net total
                          // falls by exactly the net value of the discount, because net(base)
                          // minus moneyDiff equals net(discount). All net conversions use the VAT
                          // rate of tT1's tariff.
                          decimal currentRabatt = (BetragNettoOhneRabatt * tarifeRabattkarte.RefIDToTarif.RabattInProzent);
                          decimal nettoValue = BruttoNetto.getCalculatedNettoValue(currentRabatt, tT1.RefIDToTarif.UmsatzsteuerWert,
                            publicProperties.Instance().PropertiesClass);
                          decimal moneyDiff = ((BruttoNetto.getCalculatedNettoValue(BetragNettoOhneRabatt, tT1.RefIDToTarif.UmsatzsteuerWert,
                            publicProperties.Instance().PropertiesClass)) - nettoValue);
                          BetragNetto -= BruttoNetto.getCalculatedNettoValue(BetragNettoOhneRabatt, tT1.RefIDToTarif.UmsatzsteuerWert,
                            publicProperties.Instance().PropertiesClass) - moneyDiff;

                          // When the discount reaches or exceeds the base, the base is removed
                          // from the gross total and set to 0. A smaller discount lowers the
                          // gross total by the discount.
                          if ((BetragNettoOhneRabatt - currentRabatt) <= 0)
                          {
                            // BetragNettoOhneRabatt changes only in this branch, so a later card
                            // still works on the original base unless an earlier card used it up.
                            BetragBrutto = BetragBrutto - BetragNettoOhneRabatt;
                            BetragNettoOhneRabatt = 0;
                          }
                          else
                          {
                            BetragBrutto = BetragBrutto - BetragNettoOhneRabatt + (BetragNettoOhneRabatt - currentRabatt);
                          }

                          rabattkarteDT["RabattBetrag"] = currentRabatt;

                          dtRabattkarten.Rows.Add(rabattkarteDT);

                          tarifeRabattkarte.CountDatesLeft = tarifeRabattkarte.CountDatesLeft - 1;
                          if (tarifeRabattkarte.CountDatesLeft == 0)
                          {
                            tarifeRabattkarte.Expired = true;
                            tarifeRabattkarte.Buchungsvermerk = tarifeRabattkarte.Buchungsvermerk + " genutzt bei Vertrag: " + tT1.AutoIDNMTeilnehmerTarife.ToString() + " am: " +
                                                                DateTime.Now.ToString();
                            tarifeRabattkarte.Save();
                          }
                          tarifeRabattkarte.Save();
                        }
                        else
                        {
                          DataRow rabattkarteDT = dtRabattkarten.NewRow();
                          rabattkarteDT["RabattkartenText"] = tarifeRabattkarte.RefIDToTarif.Description;
                          decimal helpMaxCount = 0;
                          // A fixed-value card uses the contract's abweichenderRabattkartenwert
                          // when it is positive, otherwise the tariff's RabattInWaehrung. Example:
                          // a base of 30 and a card value of 50 use up the base. Gross falls by
                          // 30, the stored RabattBetrag is 50, and the net total falls by the net
                          // value of 50.
                          if (tarifeRabattkarte.abweichenderRabattkartenwert > 0)
                          {
                            helpMaxCount = tarifeRabattkarte.abweichenderRabattkartenwert;
                          }
                          else
                          {
                            helpMaxCount = tarifeRabattkarte.RefIDToTarif.RabattInWaehrung;
                          }

                          decimal nettoValue = BruttoNetto.getCalculatedNettoValue(helpMaxCount, tT1.RefIDToTarif.UmsatzsteuerWert,
                            publicProperties.Instance().PropertiesClass);
                          decimal moneyDiff = ((BruttoNetto.getCalculatedNettoValue(BetragNettoOhneRabatt, tT1.RefIDToTarif.UmsatzsteuerWert,
                            publicProperties.Instance().PropertiesClass)) - nettoValue);
                          BetragNetto -= BruttoNetto.getCalculatedNettoValue(BetragNettoOhneRabatt, tT1.RefIDToTarif.UmsatzsteuerWert, publicProperties.Instance().PropertiesClass) - moneyDiff;

                          if ((BetragNettoOhneRabatt - helpMaxCount) <= 0)
                          {
                            BetragBrutto = BetragBrutto - BetragNettoOhneRabatt;
                            BetragNettoOhneRabatt = 0;
                          }
                          else
                          {
                            BetragBrutto = BetragBrutto - BetragNettoOhneRabatt + (BetragNettoOhneRabatt - helpMaxCount);
                          }

                          rabattkarteDT["RabattBetrag"] = helpMaxCount;

                          dtRabattkarten.Rows.Add(rabattkarteDT);

                          tarifeRabattkarte.CountDatesLeft = tarifeRabattkarte.CountDatesLeft - 1;
                          if (tarifeRabattkarte.CountDatesLeft == 0)
                          {
                            tarifeRabattkarte.Expired = true;
                            tarifeRabattkarte.Buchungsvermerk = tarifeRabattkarte.Buchungsvermerk + " genutzt bei Vertrag: " + tT1.AutoIDNMTeilnehmerTarife.ToString() + " am: " +
                                                                DateTime.Now.ToString();
                            tarifeRabattkarte.Save();
                          }
                          tarifeRabattkarte.Save();
                        }
                      }

                      // Each card row with a positive amount adds a VAT table row, holding the
                      // card's net value at the tariff's VAT rate and passing false as the last
                      // argument. It also adds a '-' line to the card text.
                      if (dtRabattkarten.Rows.Count > 0)
                      {
                        rabattkarten += "Rabattkarten:              " + Environment.NewLine;
                        decimal sum = 0m;
                        foreach (DataRow r in dtRabattkarten.Rows)
                        {
                          if (queryResultRabattkarten.Where(x => x.RefIDToTarif.Description.ToString() == r["RabattkartenText"].ToString()) != null)
                          {
                            if (!string.IsNullOrEmpty(r["RabattBetrag"].ToString()) &&
                                Convert.ToDecimal(r["RabattBetrag"].ToString()) > 0)
                            {
                              // The amount goes through an invariant-culture string, so the
                              // decimal separator does not depend on the user's culture.
                              string cleanValue = Convert.ToString(r["RabattBetrag"], CultureInfo.InvariantCulture);
                              sum = Convert.ToDecimal(cleanValue, CultureInfo.InvariantCulture);
                              dtUmsatztsteuerListe = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatztsteuerListe,
                                BruttoNetto.getCalculatedNettoValue(sum,
                                  tT1.RefIDToTarif.UmsatzsteuerWert, publicProperties.Instance().PropertiesClass),
                                tT1.RefIDToTarif.UmsatzsteuerWert, false);
                              rabattkarten += getFormattedPreisLabel(r["RabattkartenText"].ToString(), getCurVal(sum), "-") +
                                              Environment.NewLine;
                            }
                          }
                        }
                      }
                    }

                    #endregion

                    // The price text ends with the gross total and the VAT included, computed as
                    // gross minus net after the discount cards.
                    s += getFormattedPreisLabel("Gesamtbetrag", getCurVal(BetragBrutto).ToString(), "=") + Environment.NewLine;
                    s3 = getFormattedPreisLabel("enthaltene USt.", getCurVal(BetragBrutto - BetragNetto), " ");

                    // The display text is built in a fixed order: base price, discount, discount
                    // cards, then extras, fee and total, then the VAT line.
                    CashNew.AnzeigeString = grundpreisText + rabattText + rabattkarten + s + s3;

                    CashNew.Auszahlung = false;

                    bool isOldTarif = true;

                    // A bank account changed for this contract, kept in changedBankAccounts under
                    // the contract ID, takes precedence. It is copied only when the payment method
                    // requires an account.
                    if (changedBankAccounts.ContainsKey(tT1.AutoIDNMTeilnehmerTarife))
                    {
                        if (paymentMethodItem?.KontoRequired == true)
                        {
                            tblKonto k2 = changedBankAccounts[tT1.AutoIDNMTeilnehmerTarife];
                            CashNew.Bank = k2.Bank;
                            CashNew.Blz = k2.Blz;
                            CashNew.Konto = k2.Konto;
                            CashNew.KontoInhaber = k2.KontoInhaber; 
                            CashNew.IBANKunde = k2.IBANCode;
                            CashNew.BICKunde = k2.BICCode;
                        }
                    }
                    else
                    {
                        #region Kontenalte
                        // Without a previous entry, methods that need an account copy the first
                        // account of the Besteller, or of the participant when there is no
                        // Besteller. Any exception while doing so marks the entry as cash payment;
                        // the Barzahlung decision further down then sets the flag anew.
                        if (termin == null)
                        {
                            try
                            {
                                if (paymentMethodItem?.KontoRequired == true)
                                {
                                    if (tT1.Besteller != null)
                                    {
                                        if (tT1.Besteller.TeilnehmerBank.Count > 0)
                                        {
                                            tblKonto k2 = tT1.Besteller.TeilnehmerBank[0];
                                            CashNew.Bank = k2.Bank;
                                            CashNew.Blz = k2.Blz;
                                            CashNew.Konto = k2.Konto;
                                            CashNew.KontoInhaber = k2.KontoInhaber;
                                            CashNew.IBANKunde = k2.IBANCode;
                                            CashNew.BICKunde = k2.BICCode;
                                        }
                                    }
                                    else
                                    {
                                        tblKonto k2 = tT1.RefToTeilnehmer.TeilnehmerBank[0];
                                        CashNew.Bank = k2.Bank;
                                        CashNew.Blz = k2.Blz;
                                        CashNew.Konto = k2.Konto;
                                        CashNew.KontoInhaber = k2.KontoInhaber;
                                        CashNew.IBANKunde = k2.IBANCode;
                                        CashNew.BICKunde = k2.BICCode;
                                    }
                                }
                            }
                            catch
                            {
                                CashNew.Barzahlung = true;
                            }
                        }
                        else
                        {
                            // With a previous entry, methods that need an account read it from the
                            // Besteller or the participant in the same way. A failure here shows a
                            // message naming the participant and the contract ID instead. Other
                            // methods copy the bank fields of the previous entry.
                            if (paymentMethodItem?.KontoRequired == true)
                            {
                                try
                                {
                                    if (tT1.Besteller != null)
                                    {
                                        if (tT1.Besteller.TeilnehmerBank.Count > 0)
                                        {
                                            tblKonto k2 = tT1.Besteller.TeilnehmerBank[0];
                                            CashNew.Bank = k2.Bank;
                                            CashNew.Blz = k2.Blz;
                                            CashNew.Konto = k2.Konto;
                                            CashNew.KontoInhaber = k2.KontoInhaber;
                                            CashNew.IBANKunde = k2.IBANCode;
                                            CashNew.BICKunde = k2.BICCode;
                                        }
                                    }
                                    else
                                    {
                                        tblKonto k2 = tT1.RefToTeilnehmer.TeilnehmerBank[0];
                                        CashNew.Bank = k2.Bank;
                                        CashNew.Blz = k2.Blz;
                                        CashNew.Konto = k2.Konto;
                                        CashNew.KontoInhaber = k2.KontoInhaber;
                                        CashNew.IBANKunde = k2.IBANCode;
                                        CashNew.BICKunde = k2.BICCode;
                                    }
                                }
                                catch
                                {
                                    // TLS_Eintragueberpruefen is used as a format string taking
                                    // the participant's display name and the contract ID.
                                    XtraMessageBox.Show(this, string.Format(TLS_Eintragueberpruefen, tT1.RefToTeilnehmer.DisplayName, tT1.AutoIDNMTeilnehmerTarife));
                                }
                            }
                            else
                            {
                                CashNew.Bank = termin.Bank;
                                CashNew.Blz = termin.Blz;
                                CashNew.Konto = termin.Konto;
                                CashNew.KontoInhaber = termin.KontoInhaber;
                                CashNew.IBANKunde = termin.IBANKunde;
                                CashNew.BICKunde = termin.BICKunde;
                            }
                        }
                        #endregion
                    }


                    // This sets Barzahlung regardless of the branches above. It is false only when
                    // a Besteller exists with at least one account and the payment method is
                    // unknown or needs an account. A contract without a Besteller is always marked
                    // as cash payment.
                    if (tT1.Besteller != null && tT1.Besteller.TeilnehmerBank.Count > 0)
                    {
                        if (paymentMethodItem == null)
                        {
                            CashNew.Barzahlung = false;
                        }
                        else
                        {
                            if (paymentMethodItem.KontoRequired)
                            {
                                CashNew.Barzahlung = false;
                            }
                            else
                            {
                                CashNew.Barzahlung = true;
                            }
                        }
                    }
                    else
                    {
                        CashNew.Barzahlung = true;
                    }

                    // Dots and colons are removed from the month-end date, so with a German short
                    // date format the result is just eight digits.
                    string faelligatDate = newEnd.ToShortDateString();
                    faelligatDate = faelligatDate.Replace(".", "");
                    faelligatDate = faelligatDate.Replace(":", "");

                    // The first note names the contract ID, the month number of newEnd and the due
                    // date digits. The second note shows the installment number plus one and
                    // today's date digits in brackets.
                    CashNew.Buchungsvermerk1 = "VNr.: " + tt.AutoIDNMTeilnehmerTarife.ToString() + "Monat: " + newEnd.Month.ToString() +
                                               "  bis: " + faelligatDate;
                    string dates = DateTime.Today.ToShortDateString();
                    dates = dates.Replace(".", "");
                    dates = dates.Replace(":", "");
                    CashNew.Buchungsvermerk2 = "BNr " + tt.AutoIDNMTeilnehmerTarife.ToString() + " (" + (CashNew.zahlungsNummerTeilzahlung + 1) + "/" + dates + ")";
                    if (termin != null)
                    {
                        CashNew.Buchungsvermerk3 = termin.Buchungsvermerk3;
                    }

                    //Ausfuehrungstermin
                    int tageImvorraus = 0;
                    // Example: with FaelligkeitSofort off and 5 days in advance, today minus 5
                    // days is passed to validateAusfuehrungstermin; otherwise the entry is due
                    // today. A set nutzeAbweichendesVerlaengerungsdatum overrides either result
                    // with abweichendesZahlungsdatumVerlaengerung.
                    if (PropertiesClass.FaelligkeitSofort == false && PropertiesClass.BankeinzugEinmalzahlungTageImVorraus != 0)
                    {
                        tageImvorraus = Convert.ToInt32(PropertiesClass.BankeinzugEinmalzahlungTageImVorraus);
                    }

                    if (tageImvorraus != 0)
                    {
                        CashNew.Ausfuehrungstermin = CHelperClasses.validateAusfuehrungstermin(DateTime.Today.AddDays(-1 * tageImvorraus));
                    }
                    else
                    {
                        CashNew.Ausfuehrungstermin = DateTime.Today;
                    }


                    if (nutzeAbweichendesVerlaengerungsdatum)
                    {
                        CashNew.Ausfuehrungstermin = abweichendesZahlungsdatumVerlaengerung;
                    }


                    decimal sum_Additional = 0m;
                    // The contract's additional price list is extended with the merged extras and
                    // with the payment fee. Each extra is priced as net per unit times units and
                    // also adds a VAT table row here; the fee goes in only once, guarded by
                    // zahlartZuweisungslauf.
                    AdditionalPricesPerProducts myAdditionalPricesPerProducts = tT1.GetAdditionalPricesPerProduct();
                    AdditionalPricesPerProducts myAdditionalPricesPerProductsCompare = tT1.RefIDToTarif.GetAdditionalPricesPerProduct();

                    if (test.Count > 0)
                    {
                        foreach (basePriceCourseUnit a in test)
                        {
                            PreisDetailsOnTarifsAndProducts item = new PreisDetailsOnTarifsAndProducts();
                            item.VAT = a.basePriceVAT;
                            item.Selected = true;
                            item.PreisNetto = (a.basePriceNetto * a.baseUnits);
                            item.Description = a.BasePriceDescription;
                            myAdditionalPricesPerProducts.PricesList.Add(item);
                            dtUmsatztsteuerListe = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatztsteuerListe, item.PreisNetto, item.VAT);
                        }
                    }


                    if (hasZahlungsMethodeCashCosts)
                    {
                        if (!zahlartZuweisungslauf)
                        {
                            PreisDetailsOnTarifsAndProducts item = new PreisDetailsOnTarifsAndProducts();
                            item.VAT = paymentMethodItem.UmsatzsteuerBearbeitungskosten;
                            item.Selected = true;
                            item.PreisNetto = (BruttoNetto.getCalculatedNettoValue(paymentMethodItem.BearbeitungskostenZahlungsmethode, paymentMethodItem.UmsatzsteuerBearbeitungskosten, publicProperties.Instance().PropertiesClass));
                            item.Description = paymentMethodItem.NameDesZahlverfahrens;

                            myAdditionalPricesPerProducts.PricesList.Add(item);
                            zahlartZuweisungslauf = true;
                        }
                    }

                    // The amounts on the entry come from the running totals, so the discount cards
                    // are already included. UmsatzsteuerWertWaehrung is the VAT amount, gross
                    // minus net.
                    CashNew.CashBetrag = BetragBrutto;
                    CashNew.UmsatzsteuerWertWaehrung = BetragBrutto - BetragNetto;
                    CashNew.CreatorCashTermin = frm_login.Instance().User;
                    CashNew.dateCreateCashTermine = DateTime.Now;

                    // The entry keeps the extra costs built above (merged extras and the fee).
                    CashNew.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(dtExtraKosten);
                    //Wenn ein Termin im System bereits vorhanden ist, wird zusätzlich auf relevante Zusatzeigenschaften zugegriffen (Status neu anlegen überschreiben)
                    if (termin != null)
                    {
                        CashNew.Rabatt = termin.Rabatt;
                        CashNew.RabattkartenSpeicher = termin.RabattkartenSpeicher;
                    }
                    CashNew.SerializeAdditionalPricesPerProduct(myAdditionalPricesPerProducts);

                    CashNew.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(dtUmsatztsteuerListe);
                    // The new entry starts as not for deletion, unprocessed and at dunning level
                    // 0. OriginalNetto keeps the net total after the discount cards.
                    CashNew.forDeletion = false;
                    CashNew.isProcessedCashTermine = false;

                    CashNew.Mahnstufe = 0;
                    CashNew.OriginalNetto = BetragNetto;
                    CashNew.processedSpecialESR = false;
                    // The discount cards used in this run are stored as serialized table text.
                    CashNew.RabattkartenSpeicher = getStringFromDataTable(dtRabattkarten);
                    CashNew.RabattText = string.Empty;
                    CashNew.ReferenzTeilnehmerTarif = tt;
                    CashNew.SockelBetragNetto = 0m;
                    CashNew.SockelBetragText = string.Empty;
                    CashNew.UmsatzSteuerHauptbetrag = UmsatzsteurBetrag;
                    CashNew.UmsatzSteuerSockelBetrag = 0m;

                    // Waehrung stores the integer value of the configured billing currency enum as
                    // text.
                    if (PropertiesClass.AbrechnungInWaehrung == CProperties.Waehrung.EUR)
                    {
                        CashNew.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                    }
                    else
                    {
                        CashNew.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                    }

                    // The organizer address comes from the course of the contract found by
                    // VerrechnungsID; it stays unset when that contract has no course.
                    tblKursTimelineMainEntry t = TarifeVorThisone.GuidIDFromCourse;
                    if (t != null)
                    {
                        CashNew.VeranstalterAdresse = t.VeranstalterAdresse;
                    }

                    CashNew.GroupForGutschrift = -1;
                    CashNew.IsGutschrift = false;
                    // GroupForSummaryInt carries the AutoRef number reserved at the start; the
                    // billed bookings below get the same number as their invoice ID.
                    CashNew.GroupForSummaryInt = AutoRef;

                    CashNew.Besteller = tt.Besteller;
                    CashNew.inBuchhaltungUebertragen = false;
                    if (paymentMethodItem != null)
                    {
                        CashNew.Zahlart = paymentMethodItem.NameDesZahlverfahrens;
                    }

                    // The ESR lines below read AutoIDCashTermin, so they are built only after this
                    // first save.
                    CashNew.Save();

                    // For ESR, a missing customer number (ZusatzID) is generated and saved on the
                    // participant first. The coding lines then combine due date, customer number,
                    // entry ID, amount and summary number with an account number.
                    if (PropertiesClass.nutzeESR)
                    {
                        try
                        {
                            if (string.IsNullOrEmpty(tt.RefToTeilnehmer.ZusatzID))
                            {
                                tt.RefToTeilnehmer.ZusatzID = CHelperClasses.Kundennummer(tt.RefToTeilnehmer,
                                    publicProperties.Instance().PropertiesClass.PKundennummererzeugung,
                                    publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                                tt.RefToTeilnehmer.Save();
                            }

                            // The account is the first bank account of the participant record
                            // found under the membership's VeranstalterAdresseID, used only when
                            // multiple company accounts, organizer addresses and organizer
                            // accounts from the address book are all enabled. If that record has
                            // no account, or the options differ, the company's account number is
                            // used instead.
                            if (PropertiesClass.BWLErlaubeMehrereFirmenKonten == CProperties.mehrereKonten.ja &&
                                PropertiesClass.BWLMandantenVeranstalterAdressen ==
                                CProperties.mehrerVeranstalterAdressen.ja &&
                                PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch ==
                                CProperties.nutzeVeranstalterKonto.ja)
                            {
                                tblTeilnehmer teilnehmerFromVClub = dbLookUp.getTeilnehmerByID(mitgliedschaft.VeranstalterAdresseID);
                                if (teilnehmerFromVClub.TeilnehmerBank.Count > 0)
                                {
                                    CashNew.ESRCodierZeileKurz = streamHelperESR.ESRKurz(CashNew.Ausfuehrungstermin,
                                        BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(
                                            tt.RefToTeilnehmer.ZusatzID, tt.RefToTeilnehmer.ZusatzID),
                                        CashNew.AutoIDCashTermin.ToString(), CashNew.GroupForSummaryInt.ToString());
                                    CashNew.ESRCodierZeileLang = streamHelperESR.ESRLang(CashNew.Ausfuehrungstermin,
                                        BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(
                                            tt.RefToTeilnehmer.ZusatzID, tt.RefToTeilnehmer.ZusatzID),
                                        CashNew.AutoIDCashTermin.ToString(), CashNew.CashBetrag.ToString(),
                                        PropertiesClass.AbrechnungInWaehrung,
                                        teilnehmerFromVClub.TeilnehmerBank[0].Konto.ToString(),
                                        CashNew.GroupForSummaryInt.ToString());
                                    CashNew.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(
                                        teilnehmerFromVClub.TeilnehmerBank[0].Konto.ToString(),
                                        PropertiesClass.AbrechnungInWaehrung, true);
                                    CashNew.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                    CashNew.processedSpecialESR = false;
                                }
                                else
                                {
                                    CashNew.ESRCodierZeileKurz = streamHelperESR.ESRKurz(CashNew.Ausfuehrungstermin,
                                        BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(
                                            tt.RefToTeilnehmer.ZusatzID, tt.RefToTeilnehmer.ZusatzID),
                                        CashNew.AutoIDCashTermin.ToString(), CashNew.GroupForSummaryInt.ToString());
                                    CashNew.ESRCodierZeileLang = streamHelperESR.ESRLang(CashNew.Ausfuehrungstermin,
                                        BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(
                                            tt.RefToTeilnehmer.ZusatzID, tt.RefToTeilnehmer.ZusatzID),
                                        CashNew.AutoIDCashTermin.ToString(), CashNew.CashBetrag.ToString(),
                                        PropertiesClass.AbrechnungInWaehrung,
                                        PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                        CashNew.GroupForSummaryInt.ToString());
                                    CashNew.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(
                                        PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                        PropertiesClass.AbrechnungInWaehrung, true);
                                    CashNew.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                    CashNew.processedSpecialESR = false;
                                }
                            }
                            else
                            {
                                CashNew.ESRCodierZeileKurz = streamHelperESR.ESRKurz(CashNew.Ausfuehrungstermin,
                                    BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(
                                        tt.RefToTeilnehmer.ZusatzID, tt.RefToTeilnehmer.ZusatzID),
                                    CashNew.AutoIDCashTermin.ToString(), CashNew.GroupForSummaryInt.ToString());
                                CashNew.ESRCodierZeileLang = streamHelperESR.ESRLang(CashNew.Ausfuehrungstermin,
                                    BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(
                                        tt.RefToTeilnehmer.ZusatzID, tt.RefToTeilnehmer.ZusatzID),
                                    CashNew.AutoIDCashTermin.ToString(), CashNew.CashBetrag.ToString(),
                                    PropertiesClass.AbrechnungInWaehrung,
                                    PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                    CashNew.GroupForSummaryInt.ToString());
                                CashNew.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(
                                    PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                    PropertiesClass.AbrechnungInWaehrung, true);
                                CashNew.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                CashNew.processedSpecialESR = false;
                            }
                        }
                        catch
                        {
                            XtraMessageBox.Show(this, TLS_SpeichernESRCodesFehler);
                        }
                    }

                    // With replication on, the entry gets a new replication GUID, is flagged as in
                    // progress and is saved again.
                    if (globaleWerte.Instance().nutzeReplikation == true)
                    {
                        //Repguid generation

                        CashNew.repGuid = streamHelper.getGuid();

                        //Repguid abgleich einrichten;
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine,
                            replikationsStatus.repStatus.bearbeitung, CashNew.repGuid, null);
                        CashNew.Save();
                    }

                    // SEPA dates are set once the amount, due date and bank data on the entry are
                    // final.
                    BookingMethods.setSEPADates(CashNew);

                    // When the entry has an ID, it is fetched from the session, copied into a
                    // wrapper and added to the shared cash list of CashLoaders.
                    if (CashNew.AutoIDCashTermin != 0)
                    {
                      cashTermineWrapper cashTermineWrapper = new cashTermineWrapper();
                      var cashTermin = XpoDefault.Session.GetObjectByKey<tblCashTermine>(CashNew.AutoIDCashTermin);
                      CashLoaders.copyCashTerminToWrapper(cashTermineWrapper, cashTermin);
                      CashLoaders.Instance().cashWrapperList.Add(cashTermineWrapper);
                    }
                                                   //Kurse markieren
                    foreach (tblNMKurseTeilnehmer o in query)
                    {
                        o.Reload();
                        o.abgerechnetAm = DateTime.Now;
                        o.abgerechnetDurch = frm_login.Instance().User;
                        o.AbrechnungsIDRechnung = CashNew.GroupForSummaryInt.ToString();
                        o.InAbrechnungEingetragen = true;
                        o.Save();
                    }

                    // When reactivation is enabled, each expired contract sharing tT1's
                    // VerrechnungsID is set back to active with a note, and its course is
                    // collected in guidList. The list keeps growing across iterations, so later
                    // passes search all courses collected so far.
                    if (kursreaktivierungBeiAnzahlTarifen)
                    {
                        XPQuery<tblTarifeTeilnehmer> queryTeilnehmerTarifeL2 = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                        var query2 = from c in queryTeilnehmerTarifeL2
                                     where (c.VerrechnungsID == tT1.VerrechnungsID && c.Expired == true)
                                     select c;

                        List<Guid> guidList = new List<Guid>();

                        foreach (tblTarifeTeilnehmer tarif in query2)
                        {
                            tarif.Reload();
                            if (!guidList.Contains(tarif.GuidIDFromCourse.GuidKursID))
                            {
                                guidList.Add(tarif.GuidIDFromCourse.GuidKursID);
                            }

                            tarif.Expired = false;
                            tarif.Buchungsvermerk = tarif.Buchungsvermerk + " Reaktivierung durch Vertragsverlängerung: " + tT1.AutoIDNMTeilnehmerTarife.ToString() + " durch " + frm_login.Instance().User + " am: " + DateTime.Now.ToString();
                            tarif.Save();

                            XPQuery<tblNMKurseTeilnehmer> nmKurseDTemp1 = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                            DateTime aktuellerMonatsEnde = HelperClassStreamHelper.GetTheLastDayOfMonth(DateTime.Today);

                            // The participant's bookings in any collected course are searched. The
                            // one whose timeline date starts latest provides the course, billing
                            // ID, tariff and participant for new bookings.
                            var nmKurseD = from c in nmKurseDTemp1
                                           where guidList.Contains(c.GuidIDKurs) &&
                                                 c.RefIDtblTeilnehmer.TNID == tT1.RefToTeilnehmer.TNID
                                           select c;

                            if (nmKurseD.Count() > 0)
                            {
                                tblNMKurseTeilnehmer highestValue = nmKurseD.MaxBy(x => x.RefIDtblKursTimeline.StartTime);

                                XPQuery<tblKursTimeline> KTLquery = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                                var query3 = from c in KTLquery
                                             where c.GuidKursID.GuidKursID == highestValue.GuidIDKurs
                                             select c;

                                // Each timeline date of that course from today on that the
                                // participant is not yet booked on gets a new attending booking.
                                // Example: with dates today, next week and the week after, and an
                                // existing booking only for today, two new bookings are created.
                                foreach (tblKursTimeline ZeitstrahlTag in query3)
                                {
                                    if (ZeitstrahlTag.StartTime.Date >= DateTime.Today)
                                    {
                                        bool k1 = true;
                                        foreach (tblNMKurseTeilnehmer tLTest in nmKurseD)
                                        {
                                            if (tLTest.RefIDtblKursTimeline == ZeitstrahlTag)
                                            {
                                                k1 = false;
                                                break;
                                            }
                                        }

                                        if (k1)
                                        {
                                            tblNMKurseTeilnehmer T = new tblNMKurseTeilnehmer(XpoDefault.Session);
                                            T.Anwesend = false;
                                            T.Assistent = false;
                                            T.GuidIDKurs = highestValue.GuidIDKurs;
                                            T.RefIDtblKursTimeline = ZeitstrahlTag;
                                            T.VerrechnungsID = highestValue.VerrechnungsID;
                                            T.VerrechnungstarifTeilnahme = highestValue.VerrechnungstarifTeilnahme;
                                            T.RefIDtblTeilnehmer = highestValue.RefIDtblTeilnehmer;
                                            T.Teamleiter = false;
                                            T.Teilnehmer = true;
                                            T.Unentschlossen = false;
                                            T.WarteListe = false;
                                            T.BookingDate = System.DateTime.Now;
                                            T.ClosedCase = false;
                                            // With replication on, each new booking gets its own
                                            // GUID and is flagged as in progress before it is
                                            // saved.
                                            if (globaleWerte.Instance().nutzeReplikation == true)
                                            {
                                                T.repGuid = streamHelper.getGuid();
                                                streamHelper.setReplikationsEintraege(
                                                    replikationsStatus.propClass.tblNMKurseTeilnehmer,
                                                    replikationsStatus.repStatus.bearbeitung, T.repGuid,
                                                    null);
                                            }

                                            T.Save();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion
            }
        }
	}
}
