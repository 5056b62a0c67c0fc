/*
 * Extends contracts that bill in advance and turns their not yet billed course attendances into a
 * new payment record. For the given contract it works on that contract alone or, with collective
 * invoicing, on all open contracts of the same orderer that start within the chosen number of
 * days. Each one is reloaded, gets a new end date unless it is cancelled, gets a contract history
 * entry, and has its attendances stamped with one invoice number drawn per call. The payment's
 * gross, net and VAT breakdown comes from the attendances' price units, grouped extras, a payment
 * method fee taken once per call, and any discount cards, which are used up as they apply. Bank
 * data, execution date, ESR codes and replication entries are then set, the payment is saved and
 * added to the in-memory cash list, and expired tariffs billed through the contract can be
 * reactivated with new future attendances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

using K3Daten;

using KursOrganizer;

using MITETOR;
using MITETOR.classes;

using DevExpress.Xpo;

using Datenbank.Login;

using KursOrganizer.classes;

// 2.10.2024: Using für ESR Helper dazugekommen. 
using System.Globalization;
using K3Daten.Data;
using static K3Daten.replikationsStatus;
using static MITETOR.classes.CHelperClasses;
using static K3Daten.PlausiFunktionalitaet.valuesToCheck;
// 2.10.2024: Using für Emailversand dazugekommen. 
using System.Security.Cryptography;
using K3Daten.PriceClasses;

namespace MITETOR
{
	public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
	{
		/// <summary>
		/// Handles tT1 and, with collective invoicing, the orderer's other contracts. A contract
		/// whose ID is already in inVerlangerungEnthalten is excluded by both selection queries, so
		/// calling this again for it does nothing.
		/// </summary>
		private void verlaengernMitGrundlagenDatenVorrausschauendeVertragsabrechnung(tblTarifeTeilnehmer tT1, Boolean special)
		{
			// Returns before changing anything unless the membership of tT1's tariff is not
			// course-defined, prolongs automatically and bills in advance. All three conditions
			// must hold.
			tblMitgliedschaft curM = dbLookUp.getMitgliedschaftByID(tT1.RefIDToTarif.AutoIDMitgliedschaft, DevExpress.Xpo.XpoDefault.Session);
			if (curM.AsDefinedByCourse) return;
			if (!curM.AutomaticProlongue) return;
			if (!curM.IsVorrausschauendeAbrechnung) return;

			Boolean time = false;
			// Reloads every contract that shares tT1's orderer or participant, so the checks below
			// see current database values instead of cached session state. The same query object
			// is also the source for the contract selection and the xTer lookup further down.
			XPQuery<tblTarifeTeilnehmer> qDeleteLocking = new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
			var xpqDeleteLocking = (from c in qDeleteLocking where c.Besteller.TNID == tT1.Besteller.TNID || c.RefToTeilnehmer == tT1.RefToTeilnehmer select c).ToList();
			foreach (tblTarifeTeilnehmer tarif in xpqDeleteLocking)
			{
				DevExpress.Xpo.XpoDefault.Session.Reload(tarif);
			}


			IEnumerable<tblTarifeTeilnehmer> listTeilnehmerTarife = null;
			int nextRechnungsnummer = 0;
			// With extended numbering the helper also gets the two-digit year of tT1's start and
			// the tariff's organizer address ID. "yy" formatting keeps the last two digits of the
			// year, so a year ending in 07 becomes 7 after Convert.ToInt32.
			if (!(MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeErweiterteRechnungsnummerGenerierung)) nextRechnungsnummer = HelperClassStreamHelper.CashNummernCheck(0, 0, null);
			else nextRechnungsnummer = HelperClassStreamHelper.CashNummernCheck(Convert.ToInt32(tT1.FromDate.ToString("yy")), tT1.RefIDToTarif.VeranstalterAdresseID, null);

			// With collective invoicing on and VertraegeNurEinzelnAbrechnen off, every
			// non-expired, not yet handled, course-independent contract of the same orderer is
			// extended if it starts no later than today plus the spin edit's days. With 14 days, a
			// contract starting 10 days ahead qualifies and one starting 20 days ahead does not.
			if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeSammelRechnungsoptionBasierendAufRechnungsempfaengerVertragsverwaltung == CProperties.boolVal.Yes & !VertraegeNurEinzelnAbrechnen)
			{
				int tagAngabe = Convert.ToInt32(spinEditTageBisEnde.EditValue);
				// The query is deferred. It runs each time it is enumerated or counted, and each
				// run reads the current contents of inVerlangerungEnthalten.
				listTeilnehmerTarife = from c in qDeleteLocking where c.Besteller == tT1.Besteller && c.Expired == false && !inVerlangerungEnthalten.Contains(c.AutoIDNMTeilnehmerTarife) && c.GuidIDFromCourse == null && c.FromDate <= DateTime.Today.AddDays(tagAngabe) select c;
			}
			else
			{
				// Otherwise only tT1 itself is selected, and only if it has not been handled yet.
				listTeilnehmerTarife = from c in qDeleteLocking where c.AutoIDNMTeilnehmerTarife == tT1.AutoIDNMTeilnehmerTarife && !inVerlangerungEnthalten.Contains(c.AutoIDNMTeilnehmerTarife) select c;
			}

			// These flags and the counter span all contracts of this call. The payment method fee
			// goes only into the first payment that reaches it, and the counter decides whether a
			// contract is priced at normal or reduced rates.
			Boolean containsClosedTeilnahmer = false;
			Boolean cashTerminsuccessfullyCreated = false;
			Boolean rabattierbar = false;
			Int32 verlaengerteVertraege = 0;

			foreach (tblTarifeTeilnehmer tT in listTeilnehmerTarife)
			{
				// Each contract is reloaded and recorded as handled before any other work. Because
				// of this, it is not picked up again by this or a later call, even if it is
				// skipped below.
				DevExpress.Xpo.XpoDefault.Session.Reload(tT);
				inVerlangerungEnthalten.Add(tT.AutoIDNMTeilnehmerTarife);

				// xTer is a contract whose VerrechnungsID points at tT. Without one, tT is neither
				// extended nor billed. xTer's course later supplies the payment's organizer
				// address.
				tblTarifeTeilnehmer xTer = (from c in qDeleteLocking where c.VerrechnungsID == tT select c).FirstOrDefault();
				if (xTer == null) continue;

				tblCashTermine zahlung = null;

				// The default window is the month after the month of ToDate. When ToDate falls in
				// a 31-day month followed by a 30-day month, dd is day 31 of that month.
				// AddMonths(1) clamps it to day 30 of the next month, plus 23:59, and
				// StartSearchFrom is day 1 of that next month.
				DateTime dd = HelperClassStreamHelper.GetTheLastDayOfMonth(tT.ToDate);
				DateTime ddFilterTTT = dd.AddMonths(1).AddHours(23).AddMinutes(59);
				DateTime ddSearchUntil = HelperClassStreamHelper.GetTheLastDayOfMonth(dd.AddDays(1));

				DateTime StartSearchFrom = HelperClassStreamHelper.GetFirstDayOfMonth(ddFilterTTT);
				// A contract that starts and ends in the same month searches from FromDate to the
				// end of ToDate's day instead. This assumes ToDate carries no time of day.
				if (tT.FromDate.Month == tT.ToDate.Month)
				{
					dd = tT.ToDate;
					ddFilterTTT = dd.AddHours(23).AddMinutes(59);
					ddSearchUntil = HelperClassStreamHelper.GetTheLastDayOfMonth(dd.AddDays(1));
					StartSearchFrom = tT.FromDate;
				}


				// Only attendances whose course date has one of these statuses are billed.
				List<buchungsStatus> filterStatus = new List<buchungsStatus>();
				filterStatus.Add(buchungsStatus.Angemeldet);
				filterStatus.Add(buchungsStatus.ReservierungBeiKursen);
				filterStatus.Add(buchungsStatus.WL);
				filterStatus.Add(buchungsStatus.Unentschlossen);

				Boolean NoTeilnahmeFound = true;

				XPQuery<tblNMKurseTeilnehmer> tTer = new XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
				// Open attendances are those of this participant that are charged to tT, have an
				// empty or null invoice ID, and fall on a course date inside the window.
				var tterlist = from c in tTer where c.RefIDtblTeilnehmer == tT.RefToTeilnehmer && c.VerrechnungsID == tT && (c.AbrechnungsIDRechnung == "" || c.AbrechnungsIDRechnung == null) && c.RefIDtblKursTimeline.StartTime <= ddFilterTTT && c.RefIDtblKursTimeline.StartTime >= StartSearchFrom && filterStatus.Contains(c.RefIDtblKursTimeline.Status) select c;
				// If nothing is found, the window falls back to the month after the end month and
				// the query is rebuilt. NoTeilnahmeFound stays true, so the new end date below
				// comes from the payment period rather than the window.
				if (tterlist.Count() == 0)
				{

					dd = HelperClassStreamHelper.GetTheLastDayOfMonth(tT.ToDate);
					ddFilterTTT = dd.AddMonths(1).AddHours(23).AddMinutes(59);
					ddSearchUntil = HelperClassStreamHelper.GetTheLastDayOfMonth(dd.AddDays(1));
					StartSearchFrom = HelperClassStreamHelper.GetFirstDayOfMonth(ddFilterTTT);

					tTer = new XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
					tterlist = from c in tTer where c.RefIDtblTeilnehmer == tT.RefToTeilnehmer && c.VerrechnungsID == tT && (c.AbrechnungsIDRechnung == "" || c.AbrechnungsIDRechnung == null) && c.RefIDtblKursTimeline.StartTime <= ddFilterTTT && c.RefIDtblKursTimeline.StartTime >= StartSearchFrom && filterStatus.Contains(c.RefIDtblKursTimeline.Status) select c;

				}
				else
				{
					NoTeilnahmeFound = false;
				}

				// For multi-bookable memberships without a discount card and with a positive base
				// price, the participant's valid tariffs are counted. time is set when at least
				// one exists and this contract has a reduced price.
				if (curM.isMehrfachBuchbar)
				{
					int anzTarife = 0;
					if (!curM.RabattkarteGet & (curM.BasePrice > 0))
					{
						anzTarife = procHelper.countgetValideTarifeDesTeilnehmers(tT.RefToTeilnehmer.TNID, curM.AutoIDMitgliedschaft);
					}
					if (anzTarife > 0 && tT.verguenstigterPreis)
					{
						time = true;
					}
				}

				int Periode = 0;
				int anzahlBuchungen = 0;
				DateTime abrechnungBis = DateTime.Today;
				if (curM.PaymentForDuration | curM.IsVorrausschauendeAbrechnung)
				{
					Periode = Convert.ToInt32(curM.PaymentDuration);
					// A period divisible by 30 counts in months and ends on a month's last day.
					// For Periode 90 and a non-expired contract ending in month m, the first of
					// month m plus 4 months minus one day gives the last day of month m+3. An
					// expired contract counts from today's month instead. Periode 0 gives the end
					// of the base month.
					if ((Periode % 30 == 0))
					{
						if (tT.Expired)
						{
							abrechnungBis = FirstDateOfTheMonth(DateTime.Today).AddMonths(1 + Convert.ToInt32(Periode) / 30).AddDays(-1);
						}
						else
						{
							abrechnungBis = FirstDateOfTheMonth(tT.ToDate).AddMonths(1 + Convert.ToInt32(Periode) / 30).AddDays(-1);
						}
					}
					else
					{
						// Other periods count in days: Periode 14 moves the end 14 days past
						// ToDate.
						abrechnungBis = tT.ToDate.AddDays(Periode);
					}
				}
				else
				{
					anzahlBuchungen = curM.CountSingleEvents;
					abrechnungBis = DateTime.Today.AddDays(curM.daysUntilExpires);
				}
				// When open attendances were found in the first window, the new end is that
				// window's end instead, so the contract runs up to the billed dates.
				if (!NoTeilnahmeFound) abrechnungBis = ddFilterTTT;

				DateTime ddLastDayOfMonth = HelperClassStreamHelper.GetTheLastDayOfMonth(dd.AddDays(1));


				// A cancellation date on or before the current end keeps ToDate unchanged. An
				// unset date at DateTime.MinValue does not count as a cancellation.
				if (tT.DateToCancelTheContract > DateTime.MinValue && (DateTime)tT.DateToCancelTheContract <= tT.ToDate)
				{
					// do nothing
				}
				else
				{
					// A contract that already ended in the past prompts the user. With Periode 30
					// the proposed date is the last day of the current month; with Periode 0 it is
					// the last day of the previous month.
					if (tT.ToDate < DateTime.Today)
					{
						if (XtraMessageBox.Show(this, string.Format(TLS_VertragschoninVergangenheitbeendet, FirstDateOfTheMonth(DateTime.Today).AddMonths(Convert.ToInt32(Periode) / 30).AddDays(-1).ToShortDateString()), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							tT.ToDate = FirstDateOfTheMonth(DateTime.Today).AddMonths(Convert.ToInt32(Periode) / 30).AddDays(-1);
						}
					}

					tT.ToDate = abrechnungBis;
				}
				// Expired is cleared for cancelled contracts too, and CountDatesLeft grows by
				// anzahlBuchungen.
				tT.Expired = false;
				tT.CountDatesLeft = tT.CountDatesLeft + anzahlBuchungen;

				ContracthistoryList cList = tT.getContractHistory(tT.ContractHistory);
				Contracthistory historyEntry = null;
				// An empty history gets a first entry for the current term. Otherwise the last
				// entry is updated with the new start and end, marked as not a cancellation, and
				// appended. The list is then written back to the contract.
				if (cList.Data.Count == 0)
				{
					historyEntry = new Contracthistory();
					historyEntry.vertragStart = tT.FromDate;
					historyEntry.vertragEnde = tT.ToDate;
					historyEntry.isKuendigung = true;
					historyEntry.letzteKuendigungDurch = "Verlängerung - Automatisch + " + DateTime.Now.ToString() + "   durch: " + frm_login.Instance().User;
					cList.Data.Add(historyEntry);
					tT.setContractHistory(cList);
				}
				else
				{
					historyEntry = cList.Data[cList.Data.Count - 1];
					historyEntry.vertragStart = tT.FromDate;
					historyEntry.vertragEnde = tT.ToDate;
					historyEntry.isKuendigung = false;
					historyEntry.letzteKuendigungDurch = "Verlängerung - Automatisch + " + DateTime.Now.ToString() + "   durch: " + frm_login.Instance().User;
					cList.Data.Add(historyEntry);
					tT.setContractHistory(cList);
				}

				// Nach Vertragsverlängerung ist die Rechnung noch nicht erfolgt. Die Replikation muss entsprechend angestoßen werden. 
				if (K3Daten.globaleWerte.Instance().nutzeReplikation)
				{
					streamHelper.setReplikationsEintraege(propClass.TARIFTEILNEHMER, repStatus.UPDATE, tT.repGuid);
				}

				// A contract quit by the customer is flagged as finally accounted, while it is
				// still extended and billed below.
				if (tT.QuitByCustomer)
				{
					tT.isFinalAccounted = true;
				}

				// The contract is saved and counted before any payment is built. A contract
				// without open attendances therefore stays extended when the loop moves on at the
				// check further down.
				tT.Save();
				verlaengerteVertraege = verlaengerteVertraege + 1;

				Boolean countNumberLocked = false;

				// A payment method with a processing fee above 0 adds a fee line to the first
				// payment of this call.
				String curID = tT.paymentMethod;
				paymentItem curPI = MITETOR.classes.CHelperClasses.getZahlungsmethode(curID);

				Boolean includeBearbeitungsentgeltTextZahlungsart = false;
				if (curPI != null)
				{
					if (curPI.BearbeitungskostenZahlungsmethode > 0)
					{
						includeBearbeitungsentgeltTextZahlungsart = true;
					}
				}

				// rabattierbar is overwritten for each contract and only affects contracts after
				// the first one.
				rabattierbar = tT.RefIDToTarif.Rabattierbar;
				// The newest earlier payment is the one with the highest AutoIDCashTermin. It
				// supplies the part-payment number, bank data, booking note 3 and discount for the
				// new payment.
				int NewestZahlungsID = 0;
				foreach (tblCashTermine t in tT.gebuchteTarifeDesTeilnehmerCashTermine)
				{
					if (t.AutoIDCashTermin > NewestZahlungsID)
					{
						NewestZahlungsID = t.AutoIDCashTermin;
					}
				}
				tblCashTermine lastCashTermin = dbLookUp.getCashTerminByID(NewestZahlungsID, DevExpress.Xpo.XpoDefault.Session);

				// If neither window had open attendances, the contract keeps its new end but gets
				// no payment. Count() runs the query again.
				if (tterlist.Count() == 0)
				{
					continue;
				}

				zahlung = new tblCashTermine(DevExpress.Xpo.XpoDefault.Session);

				// 29.12.23: Umsatzsteuertabelle für Sammelrechnung pflegen
				DataTable dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer();
				// With the part-payment option, numbering continues from the last payment, so a
				// last payment numbered 3 makes this one 4. Without a last payment, or without the
				// option, the number is 1.
				if (MITETOR.classes.publicProperties.Instance().PropertiesClass.VertragsverlaengerungBeiEigentlichemVertragTeilzahungsoptionNutzen == CProperties.boolVal.Yes)
				{
					zahlung.AnzahlZahlungen = 1;
					if (lastCashTermin != null)
						zahlung.zahlungsNummerTeilzahlung = lastCashTermin.zahlungsNummerTeilzahlung + 1;
					else
						zahlung.zahlungsNummerTeilzahlung = 1;
				}
				else
				{
					zahlung.AnzahlZahlungen = 1;
					zahlung.zahlungsNummerTeilzahlung = 1;
				}

				// tempCashbetrag sums gross amounts and tempOriginalNetto sums net amounts. Their
				// difference becomes the stored and displayed VAT. dtUmsatzsteuer gets one row per
				// net amount and rate.
				decimal tempCashbetrag = 0;

				decimal OriginalBruttoEntgelt = 0;
				decimal lastTax = 0;
				string anzeigeString1 = string.Empty;
				string anzeigeString2 = String.Empty;
				string anzeigeString3 = string.Empty;

				decimal tempOriginalNetto = 0;

				DataTable tempdtTabelle = HelperClassStreamHelper.createExtraKostenTabelle(true);


				List<basePriceCourseUnit> addinfos = new List<basePriceCourseUnit>();
				foreach (tblNMKurseTeilnehmer nmTt in tterlist)
				{
					anzPerLoc localAnzPerLoc = null;
					// Every price unit of an attendance adds to the totals. The first unit of each
					// attendance is the base price; later units flagged selectedExtrakosten are
					// also collected as extras.
					CBasePriceCourseUnit prices = nmTt.getPriceInformation(nmTt.PriceInformation);
					Int32 counterCheck = 0;
					foreach (basePriceCourseUnit cour in prices.Data)
					{
						// Only the first contract of this call is priced at normal rates. A unit
						// with per-location prices uses the entry matching the course date's
						// location, and derives its gross value from that net price and the unit's
						// VAT. Otherwise the unit's stored gross and net prices apply.
						if (verlaengerteVertraege == 1)
						{

							if (cour.PricesPerLocationsList.Count > 0)
							{
							localAnzPerLoc = cour.PricesPerLocationsList.Where(x => ((x.LocationID == nmTt.RefIDtblKursTimeline.GuidIDFromLocation.LocationsGuid))).FirstOrDefault();
							if (localAnzPerLoc != null)
							{
								tempCashbetrag += KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(localAnzPerLoc.NormalPrice, cour.basePriceVAT, MITETOR.classes.publicProperties.Instance().PropertiesClass);
       							tempOriginalNetto += localAnzPerLoc.NormalPrice;
								dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, localAnzPerLoc.NormalPrice, cour.basePriceVAT, true);
							}
							else
							{
       							tempCashbetrag += cour.basePriceBrutto;
       							tempOriginalNetto += cour.basePriceNetto;
       							dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, cour.basePriceNetto, cour.basePriceVAT, true);
							}
							}
       						else
       						{
       							tempCashbetrag += cour.basePriceBrutto;
       							tempOriginalNetto += cour.basePriceNetto;
       							dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, cour.basePriceNetto, cour.basePriceVAT, true);
       						}
       
       
							if (counterCheck > 0)
							{
								if (cour.selectedExtrakosten)
								{
									addinfos.Add(cour);
								}
       						}
       						else
							{
								// The Grundpreis line shows the running gross total at this
								// moment. counterCheck restarts at 0 for each attendance, so the
								// first unit of the last attendance sets the final text. lastTax
								// keeps the base unit's VAT rate as the main tax.
								anzeigeString1 = getFormattedPreisLabel("Grundpreis", getCurVal((tempCashbetrag)), "+") + System.Environment.NewLine;
       							lastTax = cour.basePriceVAT;
       							anzeigeString3 = getFormattedPreisLabel(" (Rabatt)", getCurVal(0), "-") + System.Environment.NewLine;
       						}
       
						    counterCheck = counterCheck + 1;
       					}
       					else
						if (rabattierbar && verlaengerteVertraege > 1)
						{
       						tempCashbetrag += cour.basePriceBruttoReduced;
       						tempOriginalNetto += cour.basePriceNettoReduced;
       						dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, cour.basePriceNettoReduced, cour.basePriceVAT, true);

							if (cour.PricesPerLocationsList.Count > 0)
							{
							localAnzPerLoc = cour.PricesPerLocationsList.Where(x => x.LocationID == nmTt.RefIDtblKursTimeline.GuidIDFromLocation.LocationsGuid).FirstOrDefault();
							if (localAnzPerLoc != null)
							{
								tempCashbetrag += KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(localAnzPerLoc.ReducedPrice, cour.basePriceVAT, MITETOR.classes.publicProperties.Instance().PropertiesClass);
								tempOriginalNetto += localAnzPerLoc.NormalPrice;
								dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, localAnzPerLoc.ReducedPrice, cour.basePriceVAT, true);
							}
							}
       
       						if (counterCheck > 0)
							{
								if (cour.selectedExtrakosten)
								{
									addinfos.Add(cour);
								}
       						}
       						else
							{
								anzeigeString1 = getFormattedPreisLabel("Grundpreis", getCurVal((tempCashbetrag)), "+") + System.Environment.NewLine;
       							lastTax = cour.basePriceVAT;
       							anzeigeString3 = getFormattedPreisLabel(" (Rabatt)", getCurVal(0), "-") + System.Environment.NewLine;
       						}
       						counterCheck = counterCheck + 1;
       					}
   
					}
					// Each attendance is stamped with the invoice number and saved as soon as its
					// units are summed, before the payment is saved.
					nmTt.AbrechnungsIDRechnung = nextRechnungsnummer.ToString();
					nmTt.abgerechnetAm = DateTime.Now;
					nmTt.abgerechnetDurch = frm_login.Instance().User;
					nmTt.Save();
				}

				// Extras are merged by description, and baseUnits counts the occurrences. Three
				// units described the same way become one entry with baseUnits 3. The merged
				// objects are the unit objects themselves, whose baseUnits is overwritten.
				List<basePriceCourseUnit> selPricesList = new List<basePriceCourseUnit>();
				if (addinfos.Count > 0)
				{
					foreach (basePriceCourseUnit add in addinfos)
					{
						Boolean fountInInfoList = false;
						foreach (basePriceCourseUnit locAdd in selPricesList)
						{
							if ((locAdd.BasePriceDescription == add.BasePriceDescription) && !fountInInfoList)
							{
								fountInInfoList = true;
								locAdd.baseUnits = locAdd.baseUnits + 1;
								break;
							}
						}
						if (!fountInInfoList)
						{
							add.baseUnits = 1;
							selPricesList.Add(add);
						}
					}
				}
				anzeigeString2 = String.Empty;

				// Each merged extra becomes one extra-cost row and one display line. A gross price
				// of 5 with baseUnits 3 shows and stores 15 as Gesamtkosten.
				foreach(basePriceCourseUnit det in selPricesList)
				{
					DataRow newdtRow = tempdtTabelle.NewRow();

					newdtRow["Beschreibung"] = det.BasePriceDescription;
					newdtRow["KostenJeEinheit"] = det.basePriceNetto;
					newdtRow["BruttoKosten"] = det.basePriceBrutto;
					newdtRow["Umsatzsteuer"] = det.basePriceVAT;
					newdtRow["Gesamtkosten"] = det.basePriceBrutto * det.baseUnits;
					newdtRow["AnzahlEinheiten"] = det.baseUnits;
					newdtRow["Selected"] = det.selectedExtrakosten;
					newdtRow["anzahlMinus1"] = det.isMinusOne;

					tempdtTabelle.Rows.Add(newdtRow);

					anzeigeString2 = anzeigeString2 + getFormattedPreisLabel(det.BasePriceDescription, getCurVal((det.basePriceBrutto * det.baseUnits)), "+") + System.Environment.NewLine;
				}

				decimal lastTaxValueZ = 0;
				decimal tempBruttoBearbeitung = 0;
				// The fee row is added only once per call, to the first contract that reaches this
				// point. Its net value is derived from the gross fee and its VAT rate, and both
				// values are added to the totals.
				if (includeBearbeitungsentgeltTextZahlungsart)
				{
					if (!containsClosedTeilnahmer)
					{
						DataRow newdtRow = tempdtTabelle.NewRow();

						newdtRow["Beschreibung"] = curPI.NameDesZahlverfahrens;
						newdtRow["KostenJeEinheit"] = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(curPI.BearbeitungskostenZahlungsmethode, curPI.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
						newdtRow["BruttoKosten"] = curPI.BearbeitungskostenZahlungsmethode;
						newdtRow["Umsatzsteuer"] = curPI.UmsatzsteuerBearbeitungskosten;
						newdtRow["Gesamtkosten"] = curPI.BearbeitungskostenZahlungsmethode;
						newdtRow["AnzahlEinheiten"] = 1;
						newdtRow["Selected"] = true;
						newdtRow["anzahlMinus1"] = false;
						tempdtTabelle.Rows.Add(newdtRow);

						lastTaxValueZ = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(curPI.BearbeitungskostenZahlungsmethode, curPI.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
						tempBruttoBearbeitung = curPI.BearbeitungskostenZahlungsmethode;
						dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, lastTaxValueZ, curPI.UmsatzsteuerBearbeitungskosten, true);

						anzeigeString2 = anzeigeString2 + getFormattedPreisLabel(curPI.NameDesZahlverfahrens, getCurVal(curPI.BearbeitungskostenZahlungsmethode), "+") + System.Environment.NewLine;
						tempCashbetrag += tempBruttoBearbeitung;
						tempOriginalNetto += lastTaxValueZ;
						containsClosedTeilnahmer = true;
					}
				}

				string anzRabStr = string.Empty;
				// The discount card table is stored with the payment under the table name set
				// here.
				DataTable dtRabatt = new DataTable();
				if (!(dtRabatt.Columns.Contains("RabattkartenText")))
				{
					dtRabatt.Columns.Add("RabattkartenText", typeof(string));
					dtRabatt.Columns.Add("RabattBetrag", typeof(decimal));
				}
				dtRabatt.TableName = "RabattkartenTabelle";
				// Every active discount-card tariff of the participant is applied to this payment,
				// and each card uses up one count.
				if (PropertiesClass.nutzeVorhandeRabatteBeiVertragsverlaengerung == CProperties.boolVal.Yes)
				{
					XPQuery<tblTarifeTeilnehmer> qRabattTarf = new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
					var vRabattTarf = from c in qRabattTarf where c.Expired == false && c.RefIDToTarif.RabattkarteGet == true && tT.RefToTeilnehmer == c.RefToTeilnehmer select c;
					decimal rabButtX = 0;
					decimal rabButtXI = 0;
					decimal tempCashBetrag = tempCashbetrag;
					decimal tempRabatt = 0;
					foreach (tblTarifeTeilnehmer tarf in vRabattTarf)
					{
						tarf.Reload();
						// A percentage card's amount is OriginalBruttoEntgelt times
						// RabattInProzent. When that amount is below OriginalBruttoEntgelt,
						// rabButtXI is the net of what remains, and the net total swaps the net of
						// OriginalBruttoEntgelt for it.
						if (tarf.RefIDToTarif.RabattkarteProzent)
						{
							DataRow dtRabattetemp1 = dtRabatt.NewRow();
							dtRabattetemp1["RabattkartenText"] = tarf.RefIDToTarif.Description;

							decimal rabattProzent = OriginalBruttoEntgelt * tarf.RefIDToTarif.RabattInProzent;
							if (rabattProzent < OriginalBruttoEntgelt)
							{
								rabButtX = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(rabattProzent, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass);
								rabButtXI = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(OriginalBruttoEntgelt, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) - rabButtX;
							}
							tempOriginalNetto = tempOriginalNetto - KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(OriginalBruttoEntgelt, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) + rabButtXI;

							// If the discount leaves nothing, OriginalBruttoEntgelt is set to 0
							// and the gross total is not touched. Otherwise the two
							// OriginalBruttoEntgelt terms cancel and the gross total drops by
							// rabattProzent.
							if ((OriginalBruttoEntgelt - rabattProzent) <= 0)
							{
								OriginalBruttoEntgelt = 0;
							}
							else
							{
								tempCashbetrag = tempCashbetrag - OriginalBruttoEntgelt + (OriginalBruttoEntgelt - rabattProzent);
							}
							dtRabattetemp1["RabattBetrag"] = rabattProzent;
							dtRabatt.Rows.Add(dtRabattetemp1);

							// Each use takes one count off the card. At 0 the card expires and its
							// booking note records the contract and the time.
							tarf.CountDatesLeft = tarf.CountDatesLeft - 1;
							if (tarf.CountDatesLeft == 0)
							{
								tarf.Expired = true;
								tarf.Buchungsvermerk = tarf.Buchungsvermerk + " genutzt bei Vertrag: " + tT.AutoIDNMTeilnehmerTarife + " am: " + DateTime.Now.ToString();
								tarf.Save();
							}
							tarf.Save();
						}
						else
						{
							DataRow dtRabattetemp1 = dtRabatt.NewRow();
							dtRabattetemp1["RabattkartenText"] = tarf.RefIDToTarif.Description;
							decimal rabattEuro = 0;
							// A contract-specific card value above 0 takes precedence over the
							// tariff's currency amount.
							if (tarf.abweichenderRabattkartenwert > 0)
							{
								rabattEuro = tarf.abweichenderRabattkartenwert;
							}
							else
							{
								rabattEuro = tarf.RefIDToTarif.RabattInWaehrung;
							}
							// tempRabatt sums the fixed amounts of all cards and is compared with
							// the gross total taken before the loop. With 30 gross and cards of 20
							// and 15, the second card reaches 35, sets countNumberLocked, and the
							// payment is zeroed below. Otherwise the gross total drops by
							// rabattEuro.
							tempRabatt = tempRabatt + rabattEuro;

							rabButtX = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(rabattEuro, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass);
							rabButtXI = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(OriginalBruttoEntgelt, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) - rabButtX;
							tempOriginalNetto = tempOriginalNetto - KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(OriginalBruttoEntgelt, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) + rabButtXI;
							if ((tempCashBetrag - tempRabatt) <= 0)
							{
								countNumberLocked = true;
							}
							else
							{
								tempCashbetrag = tempCashbetrag - OriginalBruttoEntgelt + (OriginalBruttoEntgelt - rabattEuro);
							}
							dtRabattetemp1["RabattBetrag"] = rabattEuro;
							dtRabatt.Rows.Add(dtRabattetemp1);

							tarf.CountDatesLeft = tarf.CountDatesLeft - 1;
							if (tarf.CountDatesLeft == 0)
							{
								tarf.Expired = true;
								tarf.Buchungsvermerk = tarf.Buchungsvermerk + " genutzt bei Vertrag: " + tT.AutoIDNMTeilnehmerTarife + " am: " + DateTime.Now.ToString();
								tarf.Save();
							}
							tarf.Save();
						}
						// Adds discount lines to the display text and a VAT row flagged false for
						// every card row with a positive amount. The amount's text is parsed after
						// replacing a comma with a point under invariant culture, so "12,50"
						// becomes 12.50.
						if (dtRabatt.Rows.Count > 0)
						{
							anzRabStr = anzRabStr + "Rabattkarten:              " + Environment.NewLine;
							decimal RabattBetrag = 0;
							foreach (DataRow dr in dtRabatt.Rows)
							{
								var t1 = from x in vRabattTarf select x.RefIDToTarif.Description == dr["RabattkartenText"].ToString();
								if (t1 != null)
								{
									if (!(String.IsNullOrEmpty(dr["RabattBetrag"].ToString())))
									{
										if (Convert.ToDecimal(dr["RabattBetrag"].ToString()) > 0)
										{
											string val = dr["RabattBetrag"].ToString();
											val = val.Replace(",", ".");
											RabattBetrag = Convert.ToDecimal(val, CultureInfo.InvariantCulture);
											dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(RabattBetrag, tT.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass), tT.RefIDToTarif.UmsatzsteuerWert, false);
											anzRabStr = anzRabStr + getFormattedPreisLabel(dr["RabattkartenText"].ToString(), getCurVal(RabattBetrag), "-") + System.Environment.NewLine;
										}
									}
								}
							}
						}
					}
					// When fixed discounts reach or exceed the gross total, the payment's gross
					// and net become 0. The VAT breakdown is replaced by a single zero row at the
					// base price's rate.
					if (countNumberLocked)
					{
						tempCashbetrag = 0;
						tempOriginalNetto = 0;
						dtUmsatzsteuer.Rows.Clear();
						DataRow newdtRow = dtUmsatzsteuer.NewRow();
						newdtRow["UST"] = lastTax;
						newdtRow["NettoBetrag"] = tempOriginalNetto;
						newdtRow["USTBetrag"] = 0;
						newdtRow["BruttoBetrag"] = tempCashbetrag;
						dtUmsatzsteuer.Rows.Add(newdtRow);
					}
				}

				// The display text lists base price, discount, cards, extras and total. The VAT
				// line is gross minus net, so 119 gross with 100 net shows 19.
				String anzeigeString4 = getFormattedPreisLabel("Gesamtbetrag", getCurVal(tempCashbetrag).ToString(), "=") + System.Environment.NewLine;
				String anzeigeString5 = getFormattedPreisLabel("enthaltene USt.", getCurVal((tempCashbetrag - tempOriginalNetto)), " ");

				String anzeigeString = anzeigeString1 + anzeigeString3 + anzRabStr + anzeigeString2 + anzeigeString4 + anzeigeString5;


				zahlung.AnzeigeString = anzeigeString;
				zahlung.Auszahlung = false;
				Boolean todoCheckUpBeforeInserting = true;

				// Bank data entered for this contract in changedBankAccounts takes precedence, but
				// only for payment methods that require an account.
				if (changedBankAccounts.ContainsKey(tT.AutoIDNMTeilnehmerTarife))
				{
					if (curPI != null)
					{
						if (curPI.KontoRequired == true)
						{
							tblKonto k = changedBankAccounts[tT.AutoIDNMTeilnehmerTarife];
							zahlung.Bank = k.Bank;
							zahlung.Blz = k.Blz;
							zahlung.Konto = k.Konto;
							zahlung.KontoInhaber = k.KontoInhaber;
							zahlung.IBANKunde = k.IBANCode;
							zahlung.BICKunde = k.BICCode;
						}
					}
				}
				else
				{
					// Without an earlier payment, the first account of the orderer is used, or the
					// participant's first account when there is no orderer. Any exception while
					// reading the account marks the payment as a cash payment.
					if (lastCashTermin == null)
					{
						try
						{
							if (curPI != null)
							{
								if (curPI.KontoRequired == true)
								{
									if (tT.Besteller != null)
									{
										if (tT.Besteller.TeilnehmerBank.Count > 0)
										{
											tblKonto k = tT.Besteller.TeilnehmerBank[0];
											zahlung.Bank = k.Bank;
											zahlung.Blz = k.Blz;
											zahlung.Konto = k.Konto;
											zahlung.KontoInhaber = k.KontoInhaber;
											zahlung.IBANKunde = k.IBANCode;
											zahlung.BICKunde = k.BICCode;
										}
									}
									else
									{
										tblKonto ka = tT.RefToTeilnehmer.TeilnehmerBank[0];
										zahlung.Bank = ka.Bank;
										zahlung.Blz = ka.Blz;
										zahlung.Konto = ka.Konto;
										zahlung.KontoInhaber = ka.KontoInhaber;
										zahlung.IBANKunde = ka.IBANCode;
										zahlung.BICKunde = ka.BICCode;
									}
								}
							}
						}
						catch
						{
							zahlung.Barzahlung = true;
						}
					}
					else
					{
						// With an earlier payment and an account-based method, the same lookup
						// runs, and a failure shows a message naming the participant and the
						// contract.
						if (curPI != null && curPI.KontoRequired == true)
						{
							try
							{
								if (tT.Besteller != null)
								{
									if (tT.Besteller.TeilnehmerBank.Count > 0)
									{
										tblKonto k = tT.Besteller.TeilnehmerBank[0];
										zahlung.Bank = k.Bank;
										zahlung.Blz = k.Blz;
										zahlung.Konto = k.Konto;
										zahlung.KontoInhaber = k.KontoInhaber;
										zahlung.IBANKunde = k.IBANCode;
										zahlung.BICKunde = k.BICCode;
									}
								}
								else
								{
									tblKonto k = tT.RefToTeilnehmer.TeilnehmerBank[0];
									zahlung.Bank = k.Bank;
									zahlung.Blz = k.Blz;
									zahlung.Konto = k.Konto;
									zahlung.KontoInhaber = k.KontoInhaber;
									zahlung.IBANKunde = k.IBANCode;
									zahlung.BICKunde = k.BICCode;
								}
							}
							catch
							{
								DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format(TLS_Eintragueberpruefen, tT.RefToTeilnehmer.DisplayName, tT.AutoIDNMTeilnehmerTarife));
							}
						}
						else
						{
							// For methods that need no account, bank data is copied from the last
							// payment unless the method name contains "Überweisung". A missing
							// method copies as well.
							if (curPI == null || !curPI.NameDesZahlverfahrens.Contains("Überweisung"))
							{
								zahlung.Bank = lastCashTermin.Bank;
								zahlung.Blz = lastCashTermin.Blz;
								zahlung.Konto = lastCashTermin.Konto;
								zahlung.KontoInhaber = lastCashTermin.KontoInhaber;
								zahlung.IBANKunde = lastCashTermin.IBANKunde;
								zahlung.BICKunde = lastCashTermin.BICKunde;
							}
						}
					}
				}
				// The final cash flag depends only on the orderer's accounts. An orderer with
				// accounts pays by account when the method needs one or is unknown. Without an
				// orderer, or without accounts, the flag is true, even when the participant's
				// account was copied above.
				if (tT.Besteller != null && tT.Besteller.TeilnehmerBank.Count > 0)
				{
					if (curPI == null)
					{
						zahlung.Barzahlung = false;
					}
					else
					{
						if (curPI.KontoRequired)
						{
							zahlung.Barzahlung = false;
						}
						else
						{
							zahlung.Barzahlung = true;
						}
					}
				}
				else
				{
					zahlung.Barzahlung = true;
				}

				// The short date has its dots and colons removed, so a dd.MM.yyyy date becomes
				// eight digits in booking note 1.
				string ddend = dd.ToShortDateString();
				ddend = ddend.Replace(".", "");
				ddend = ddend.Replace(":", "");
				zahlung.Buchungsvermerk1 = "VNr.: " + tT.AutoIDNMTeilnehmerTarife + "Monat: " + dd.Month + "  bis: " + ddend;

				string ddstart = DateTime.Today.ToShortDateString();
				ddstart = ddstart.Replace(".", "");
				ddstart = ddstart.Replace(":", "");
				// Booking note 2 shows the part-payment number plus one, so part 4 appears as 5,
				// followed by today's date with separators removed.
				zahlung.Buchungsvermerk2 = "BNr " + tT.AutoIDNMTeilnehmerTarife + " (" + (zahlung.zahlungsNummerTeilzahlung + 1) + "/" + ddstart + ")";

				if (lastCashTermin != null)
				{
					zahlung.Buchungsvermerk3 = lastCashTermin.Buchungsvermerk3;
				}

				// Unless payment is due immediately, a configured lead time moves the execution
				// date back from today. With 5 days, today minus 5 is passed to
				// validateAusfuehrungstermin. A deviating extension date set in the control
				// overrides both cases.
				int einzahlVorraus = 0;
				if (!PropertiesClass.FaelligkeitSofort && PropertiesClass.BankeinzugEinmalzahlungTageImVorraus != 0)
				{
					einzahlVorraus = Convert.ToInt32(PropertiesClass.BankeinzugEinmalzahlungTageImVorraus);
				}
				if (einzahlVorraus != 0)
				{
					zahlung.Ausfuehrungstermin = CHelperClasses.validateAusfuehrungstermin(DateTime.Today.AddDays(-1 * einzahlVorraus));
				}
				else
				{
					zahlung.Ausfuehrungstermin = DateTime.Today;
				}
				if (nutzeAbweichendesVerlaengerungsdatum)
				{
					zahlung.Ausfuehrungstermin = abweichendesZahlungsdatumVerlaengerung;
				}

				decimal betrgSockelBetraege = 0;
				AdditionalPricesPerProducts pricesExtras = tT.GetAdditionalPricesPerProduct();
				AdditionalPricesPerProducts pricesText = curM.GetAdditionalPricesPerProduct();
				// The merged extras are added to the price details loaded from the contract, with
				// the net price multiplied by baseUnits, and each one also adds a VAT row.
				if (selPricesList.Count > 0)
				{
					foreach (basePriceCourseUnit tempItem in selPricesList)
					{
						PreisDetailsOnTarifsAndProducts newOb = new PreisDetailsOnTarifsAndProducts();
						newOb.VAT = tempItem.basePriceVAT;
						newOb.Selected = true;
						newOb.PreisNetto = tempItem.basePriceNetto * tempItem.baseUnits;
						newOb.Description = tempItem.BasePriceDescription;
						pricesExtras.PricesList.Add(newOb);
						dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, newOb.PreisNetto, newOb.VAT, true);
					}
				}

				// The fee enters the price details only once per call, tracked separately from the
				// fee row in the extra-cost table.
				if (includeBearbeitungsentgeltTextZahlungsart)
				{
					if (!cashTerminsuccessfullyCreated)
					{
						// Zusätzlich zu den Grundpreisen werden auch besondere Preise der Tarife (wie zB Bearbeitungsentgelt, Anmeldungskosten usw.) in die Rechnung übernommen. 
						PreisDetailsOnTarifsAndProducts newOb = new PreisDetailsOnTarifsAndProducts();
						newOb.VAT = curPI.UmsatzsteuerBearbeitungskosten;
						newOb.Selected = true;
						newOb.PreisNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(curPI.BearbeitungskostenZahlungsmethode, curPI.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
						newOb.Description = curPI.NameDesZahlverfahrens;
						pricesExtras.PricesList.Add(newOb);
						dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, newOb.PreisNetto, newOb.VAT, true);
						cashTerminsuccessfullyCreated = true;
					}
				}

				decimal preisBetragOri = tempCashbetrag;
				// Stored VAT is gross minus net, the same value shown in the display text.
				zahlung.CashBetrag = tempCashbetrag;
				zahlung.UmsatzsteuerWertWaehrung = (tempCashbetrag - tempOriginalNetto);
				zahlung.CreatorCashTermin = frm_login.Instance().User;
				zahlung.dateCreateCashTermine = DateTime.Now;

				// The payment keeps the extra costs built above (chosen extras and the fee).
				zahlung.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(tempdtTabelle);
				if (lastCashTermin != null)
				{
					zahlung.Rabatt = lastCashTermin.Rabatt;
				}

				zahlung.SerializeAdditionalPricesPerProduct(pricesExtras);
				zahlung.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(dtUmsatzsteuer);
				zahlung.forDeletion = false;
				zahlung.isProcessedCashTermine = false;
				zahlung.Mahnstufe = 0;
				zahlung.OriginalNetto = tempOriginalNetto;
				zahlung.processedSpecialESR = false;
				zahlung.RabattkartenSpeicher = getStringFromDataTable(dtRabatt);
				zahlung.RabattText = String.Empty;
				zahlung.ReferenzTeilnehmerTarif = tT;
				zahlung.SockelBetragNetto = 0;
				zahlung.SockelBetragText = "";
				zahlung.UmsatzSteuerHauptbetrag = lastTax;
				zahlung.UmsatzSteuerSockelBetrag = 0;

				if (PropertiesClass.AbrechnungInWaehrung == CProperties.Waehrung.EURO)
					zahlung.Waehrung = ((int)(PropertiesClass.AbrechnungInWaehrung)).ToString();
				else
					zahlung.Waehrung = ((int)(PropertiesClass.AbrechnungInWaehrung)).ToString();



				tblKursTimelineMainEntry curTNMT = null;
				curTNMT = xTer.GuidIDFromCourse;
				if (curTNMT != null)
				{
				zahlung.VeranstalterAdresse = curTNMT.VeranstalterAdresse;
				}
				// GroupForSummaryInt carries the invoice number drawn at the start, so all
				// payments created in one call share the same value.
				zahlung.GroupForGutschrift = -1;
				zahlung.IsGutschrift = false;
				zahlung.GroupForSummaryInt = nextRechnungsnummer;
				zahlung.Besteller = tT.Besteller;
				zahlung.inBuchhaltungUebertragen = false;
				if (curPI != null)
				{
					zahlung.Zahlart = curPI.NameDesZahlverfahrens;
				}

				// Saving here lets XPO assign AutoIDCashTermin, which the ESR codes below embed.
				if (zahlung.CashBetrag != Convert.ToDecimal(0))
				{
					zahlung.Save();
				}

				if (zahlung.CashBetrag == Convert.ToDecimal(0))
				{
					if (listTeilnehmerTarife.Count() > 1)
						zahlung.Save();
				}

				if (PropertiesClass.nutzeESR)
				{
					try
					{
						// A participant without ZusatzID first gets a customer number generated
						// from the configured scheme and saved, because the ESR lines are built
						// from it.
						if (string.IsNullOrEmpty(tT.RefToTeilnehmer.ZusatzID))
						{
							tT.RefToTeilnehmer.ZusatzID = CHelperClasses.Kundennummer(tT.RefToTeilnehmer, MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung, MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
							tT.RefToTeilnehmer.Save();
						}
						// Sicht als bWl
						if (PropertiesClass.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.Yes && PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.Yes && PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == KursOrganizer.CProperties.nutzeVeranstalterKonto.Yes)
						{
							tblTeilnehmer tNehVA = dbLookUp.getTeilnehmerByID(curM.VeranstalterAdresseID);
							if (tNehVA.TeilnehmerBank.Count > 0)
							{
								zahlung.ESRCodierZeileKurz = streamHelperESR.ESRKurz(zahlung.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), zahlung.AutoIDCashTermin.ToString(), zahlung.GroupForSummaryInt.ToString());
								zahlung.ESRCodierZeileLang = streamHelperESR.ESRLang(zahlung.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), zahlung.AutoIDCashTermin.ToString(), zahlung.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, tNehVA.TeilnehmerBank[0].Konto.ToString(), zahlung.GroupForSummaryInt.ToString());
								zahlung.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(tNehVA.TeilnehmerBank[0].Konto.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
								zahlung.Waehrung = ((int)(PropertiesClass.AbrechnungInWaehrung)).ToString();
								zahlung.processedSpecialESR = false;
							}
							else
							{
								zahlung.ESRCodierZeileKurz = streamHelperESR.ESRKurz(zahlung.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), zahlung.AutoIDCashTermin.ToString(), zahlung.GroupForSummaryInt.ToString());
								zahlung.ESRCodierZeileLang = streamHelperESR.ESRLang(zahlung.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), zahlung.AutoIDCashTermin.ToString(), zahlung.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), zahlung.GroupForSummaryInt.ToString());
								zahlung.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
								zahlung.Waehrung = ((int)(PropertiesClass.AbrechnungInWaehrung)).ToString();
								zahlung.processedSpecialESR = false;
							}
						}
						else
						{
							zahlung.ESRCodierZeileKurz = streamHelperESR.ESRKurz(zahlung.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), zahlung.AutoIDCashTermin.ToString(), zahlung.GroupForSummaryInt.ToString());
							zahlung.ESRCodierZeileLang = streamHelperESR.ESRLang(zahlung.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), zahlung.AutoIDCashTermin.ToString(), zahlung.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), zahlung.GroupForSummaryInt.ToString());
							zahlung.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
							zahlung.Waehrung = ((int)(PropertiesClass.AbrechnungInWaehrung)).ToString();
							zahlung.processedSpecialESR = false;
						}
					}
					catch
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_SpeichernESRCodesFehler);
					}
				}

				// 18.1.24: Wenn die Replikation Stufe 1 aktiv ist, soll auf die Cashtermine eine replikation angestoßen werden. Update
				if (K3Daten.globaleWerte.Instance().nutzeReplikation)
				{
					// Noch in den Outbox Ordner für Offline-Nutzer, per default soll ein neuer Eintrag angestoßen werden. 
					zahlung.repGuid = streamHelper.getGuid();
					streamHelper.setReplikationsEintraege(propClass.ZAHLUNGSTERMINE, repStatus.CREATE, zahlung.repGuid);
					zahlung.Save();
				}

				// The payment is saved here in every case, after the ESR fields and the
				// replication GUID have been set.
				zahlung.Save();

				// SEPA-based methods get their SEPA dates only after the payment has been saved.
				if (curPI != null && curPI.isSEPABased)
				{
					BookingMethods.setSEPADates(zahlung);
				}

				// A payment with a database ID is reloaded, fetched again by key, and copied into
				// a wrapper in the shared CashLoaders list, so in-memory lists include it.
				if (zahlung.AutoIDCashTermin != 0)
				{
					cashTermineWrapper zahlWrapper = new cashTermineWrapper();
					zahlung.Reload();
					tblCashTermine SessionzahlungNew = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<tblCashTermine>(zahlung.AutoIDCashTermin);
					CashLoaders.copyCashTerminToWrapper(zahlWrapper, SessionzahlungNew);
					CashLoaders.Instance().cashWrapperList.Add(zahlWrapper);
				}

				// Each billed attendance is reloaded, stamped again with the payment's invoice
				// number and flagged as entered in billing.
				foreach (tblNMKurseTeilnehmer nmTt in tterlist)
				{
					HelperClassStreamHelper.reloadTeilnehmerTermin(nmTt);
					nmTt.abgerechnetAm = DateTime.Now;
					nmTt.abgerechnetDurch = frm_login.Instance().User;
					nmTt.AbrechnungsIDRechnung = zahlung.GroupForSummaryInt.ToString();
					nmTt.InAbrechnungEingetragen = true;
					nmTt.Save();

				}

				// With this option on, expired tariffs billed through tT are reactivated, and each
				// one's booking note records who did it and when.
				if (kursreaktivierungBeiAnzahlTarifen)
				{
					XPQuery<tblTarifeTeilnehmer> qDeleteBack = new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
					var xpqBack = from c in qDeleteBack where c.VerrechnungsID == tT && c.Expired == true select c;
					List<Guid> guidList = new List<Guid>();

					foreach (tblTarifeTeilnehmer tarif in xpqBack)
					{
						tarif.Reload();
						// guidList grows across the loop, so each pass searches the participant's
						// attendances in every course collected so far.
						if (!guidList.Contains(tarif.GuidIDFromCourse.GuidKursID))
						{
							guidList.Add(tarif.GuidIDFromCourse.GuidKursID);
						}

						tarif.Expired = false;
						tarif.Buchungsvermerk = tarif.Buchungsvermerk + " Reaktivierung durch Vertragsverlängerung: " + tT.AutoIDNMTeilnehmerTarife + " durch " + frm_login.Instance().User + " am: " + DateTime.Now.ToString();
						tarif.Save();

						XPQuery<tblNMKurseTeilnehmer> qBack = new XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
						DateTime ddEnd = HelperClassStreamHelper.GetTheLastDayOfMonth(DateTime.Today);
						var Back = from c in qBack where guidList.Contains(c.GuidIDKurs) && c.RefIDtblTeilnehmer.TNID == tT.RefToTeilnehmer.TNID select c;

						if (Back.Count() > 0)
						{
							// The participant's latest attendance across those courses is the
							// template. Every date of its course from today on that has no
							// attendance yet gets a new one, which copies the template's billing
							// references and participant.
							tblNMKurseTeilnehmer con = Back.MaxBy(x => x.RefIDtblKursTimeline.StartTime);
							XPQuery<tblKursTimeline> qSearch = new XPQuery<tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session);
							var Test = from c in qSearch where c.GuidKursID.GuidKursID == con.GuidIDKurs select c;

							foreach (tblKursTimeline a in Test)
							{
								if (a.StartTime.Date >= DateTime.Today)
								{
									Boolean enterNew = true;
									foreach (tblNMKurseTeilnehmer t in Back)
									{
										if (t.RefIDtblKursTimeline == a)
										{
											enterNew = false;
											break;
										}
									}
									if (enterNew)
									{
										tblNMKurseTeilnehmer newNMT = new tblNMKurseTeilnehmer(DevExpress.Xpo.XpoDefault.Session);
										newNMT.Anwesend = false;
										newNMT.Assistent = false;
										newNMT.GuidIDKurs = con.GuidIDKurs;
										newNMT.RefIDtblKursTimeline = a;
										newNMT.VerrechnungsID = con.VerrechnungsID;
										newNMT.VerrechnungstarifTeilnahme = con.VerrechnungstarifTeilnahme;
										newNMT.RefIDtblTeilnehmer = con.RefIDtblTeilnehmer;
										newNMT.Teamleiter = false;
										newNMT.Teilnehmer = true;
										newNMT.Unentschlossen = false;
										newNMT.WarteListe = false;
										newNMT.BookingDate = DateTime.Now;
										newNMT.ClosedCase = false;

										// With replication on, each new attendance gets a GUID and
										// a create entry before it is saved.
										if (K3Daten.globaleWerte.Instance().nutzeReplikation)
										{
											newNMT.repGuid = streamHelper.getGuid();
											streamHelper.setReplikationsEintraege(propClass.NMKURSETEILNEHMER, repStatus.CREATE, newNMT.repGuid);
										}
										newNMT.Save();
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
