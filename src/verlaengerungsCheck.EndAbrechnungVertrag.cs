/*
 * Bills, at a contract's end, the course attendances still unbilled up to the end of the
 * contract's month as one new cash entry. After guards on the membership, the contract row is
 * reloaded, marked finally accounted and given a history entry. Its attendances are then priced
 * from their stored price lines, extras are merged, a payment-method fee and discount cards are
 * applied, and totals, tax rows, bank data and notes go into the entry. The saved entry may get
 * ESR codes and replication records, joins the cash wrapper cache, and its group number marks each
 * billed attendance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Metro.Navigation;
using K3Daten;
using K3Daten.Data;
using KursOrganizer.classes;

namespace MITETOR
{
    public partial class verlaengerungsCheck : XtraUserControl, IUpdateVertragsverwaltung
    {
        /// <summary>
        /// Besides tT1 this reads the class fields inVerlangerungEnthalten, changedBankAccounts,
        /// nutzeAbweichendesVerlaengerungsdatum, abweichendesZahlungsdatumVerlaengerung and
        /// kursreaktivierungBeiAnzahlTarifen. Its results are only saved objects and the ID added
        /// to inVerlangerungEnthalten. Each return ends the whole call, including the returns
        /// inside the contract loop.
        /// </summary>
        private void EndAbrechnungVertrag(tblTarifeTeilnehmer tT1, bool special)
        {
            // The membership is read through the tariff of tT1 in the default XPO session; all
            // later checks and the ESR organizer lookup use this one object.
            tblMitgliedschaft mit = dbLookUp.getMitgliedschaftByID(tT1.RefIDToTarif.AutoIDMitgliedschaft, XpoDefault.Session);

            // Only memberships that are not set by the course, are prolonged automatically and are
            // billed retroactively go further; any other membership returns before anything is
            // read or written.
            if (mit.AsDefinedByCourse) return;

            if (!mit.AutomaticProlongue) return;

            if (!mit.isRueckwirkendeKursAbrechnung) return;

            bool einErmaessigterTarifEnthalten = false;

            // One query root serves both the contract rows and, inside the loop, their linked
            // course tariffs.
            XPQuery<tblTarifeTeilnehmer> ttutt = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
            IEnumerable<tblTarifeTeilnehmer> EL = null;
            // FilterID becomes the group number of the new cash entry (GroupForSummaryInt) and the
            // billing ID written into every billed attendance. With extended numbering the helper
            // gets the two-digit year of the contract start as an integer, such as 23 for a year
            // ending in 23, together with the tariff's organizer address; otherwise it gets zeros
            // and null.
            int FilterID = 0;
            if (!MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeErweiterteRechnungsnummerGenerierung)
            {
                FilterID = HelperClassStreamHelper.CashNummernCheck(0, 0, null);
            }
            else
            {
                FilterID = HelperClassStreamHelper.CashNummernCheck(Convert.ToInt32(tT1.FromDate.ToString("yy")), tT1.RefIDToTarif.VeranstalterAdresseID, null);
            }

            // Selects the contract rows whose ID equals that of tT1, so the loop normally runs
            // over tT1's own record, read fresh through the query.
            EL = ttutt.Where(c => c.AutoIDNMTeilnehmerTarife == tT1.AutoIDNMTeilnehmerTarife);
            // Both flags live outside the loop, so the fee row and the fee product price are each
            // added at most once per call, even when several rows match.
            bool additionalAmountAttached = false;
            bool addintionaleZahlungIncludedInMonthGecheckt = false;

            //alle direkt zu verlängernden tblTarifTeilnehmer holen und hier absetzen
            foreach (tblTarifeTeilnehmer tT in EL)
            {
                tT.Reload();
                tblTarifeTeilnehmer tTT = null;
                // The ID is recorded before any early return, so the contract counts as part of
                // the extension even when no cash entry is created for it.
                inVerlangerungEnthalten.Add(tT.AutoIDNMTeilnehmerTarife);

                // Linked course tariffs are those whose VerrechnungsID points at this contract;
                // their course GUIDs decide which attendances get billed.
                IQueryable<tblTarifeTeilnehmer> tTTs = ttutt.Where(c => c.VerrechnungsID == tT);
                List<Guid> guidToLookUp = new List<Guid>();
                // With several linked rows only the expired ones supply course GUIDs, while a
                // single row supplies its GUID whether expired or not; tTT is the first row in
                // both cases. Example: three linked rows, two of them expired, yield two GUIDs; if
                // none is expired, the list stays empty and no attendance matches.
                if (tTTs.Count() > 1)
                {
                    tTT = tTTs.FirstOrDefault();
                    foreach (tblTarifeTeilnehmer ta in tTTs)
                    {
                        if (ta.Expired)
                            guidToLookUp.Add(ta.GuidIDFromCourse.GuidKursID);
                    }
                }
                else
                {
                    tTT = tTTs.FirstOrDefault();
                    if (tTT != null)
                        guidToLookUp.Add(tTT.GuidIDFromCourse.GuidKursID);
                }

                // Without any linked course tariff the method ends here, before the contract is
                // marked or saved.
                if (tTT == null)
                    return;

                // firstDateOfBuchung holds the last day of the month in which the contract ends;
                // it is the billing cutoff and also appears in the booking note. Adding 23 h 59
                // min lets attendances that start late on that day pass the filter, provided the
                // helper returns the day at midnight.
                var firstDateOfBuchung = HelperClassStreamHelper.GetTheLastDayOfMonth(tT.ToDate);
                var ddFilterTTT = firstDateOfBuchung.AddHours(23).AddMinutes(59);
                var maxDate = HelperClassStreamHelper.GetTheLastDayOfMonth(firstDateOfBuchung.AddDays(1));

                // The representative linked tariff is reloaded, so its course reference, read near
                // the end for the organizer address, reflects the database.
                tTT.Reload();
                // Only attendances whose timeline is in one of these three states are billed.
                var filterStatus = new List<buchungsStatus>();
                filterStatus.Add(buchungsStatus.Gebucht);
                filterStatus.Add(buchungsStatus.Warteliste_buchung_verlaengerung);
                filterStatus.Add(buchungsStatus.Teilaufenthalt);

                //Kursteilnehmer holen, welche abgerechnet werden können -> umwandeln in finale
                XPQuery<tblNMKurseTeilnehmer> tTXP = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                // Conditions: a course from guidToLookUp, the contract's participant, no billing
                // ID yet, a timeline start at or before the cutoff, and an allowed status. Billed
                // attendances get AbrechnungsIDRechnung set at the end of the pass, so a later run
                // skips them. The query is deferred, so it runs again at each Count and foreach
                // below.
                IQueryable<tblNMKurseTeilnehmer> tTX = tTXP.Where(c => guidToLookUp.Contains(c.GuidIDKurs) && c.RefIDtblTeilnehmer == tT.RefToTeilnehmer
                    && string.IsNullOrEmpty(c.AbrechnungsIDRechnung) && c.RefIDtblKursTimeline.StartTime <= ddFilterTTT && filterStatus.Contains(c.RefIDtblKursTimeline.Status));

                //Bei Mehrfachbuchbaren Tarifen prüfen, ob verbilligter Preis vorhanden ist.
                if (mit.isMehrfachBuchbar)
                {
                    // The count is only taken for non-discount-card memberships with a positive
                    // base price; otherwise it stays 0, and the reduced-price flag is not set even
                    // if the contract carries verguenstigterPreis.
                    int countPriceRelevantRecords = 0;

                    if (!mit.RabattkarteGet && mit.BasePrice > 0)
                    {
                        countPriceRelevantRecords = procHelper.countgetValideTarifeDesTeilnehmers(tT.RefToTeilnehmer.TNID, mit.AutoIDMitgliedschaft);
                    }

                    if (countPriceRelevantRecords > 0 ? tT.verguenstigterPreis : false)
                    {
                        einErmaessigterTarifEnthalten = true;
                    }
                }

                int PaymentNumber = 0;
                int Payment30 = 0;
                var dueNextDate = DateTime.Today;

                if (mit.PaymentForDuration || mit.isRueckwirkendeKursAbrechnung)
                {
                    PaymentNumber = Convert.ToInt32(mit.PaymentDuration);

                    if (PaymentNumber % 30 == 0)
                    {
                        if (tT.Expired)
                        {
                            dueNextDate = FirstDateOfTheMonth(DateTime.Today);
                            dueNextDate = dueNextDate.AddMonths(1 + (Convert.ToInt32(PaymentNumber) / 30));
                            dueNextDate = dueNextDate.AddDays(-1);
                        }
                        else
                        {
                            dueNextDate = FirstDateOfTheMonth(tT.ToDate);
                            dueNextDate = dueNextDate.AddMonths(1 + (Convert.ToInt32(PaymentNumber) / 30));
                            dueNextDate = dueNextDate.AddDays(-1);
                        }
                    }
                    else		//wenn kei Monats vorauszahlung gegeben ist
                    {
                        dueNextDate = tT.ToDate;
                        dueNextDate = dueNextDate.AddDays(PaymentNumber);
                    }
                }
                else
                {
                    Payment30 = mit.CountSingleEvents;
                    dueNextDate = DateTime.Today;
                    dueNextDate = dueNextDate.AddDays(mit.daysUntilExpires);
                }

                var baseNextDate = firstDateOfBuchung.AddDays(1);

                baseNextDate = HelperClassStreamHelper.GetTheLastDayOfMonth(baseNextDate);

                // The contract is marked final and saved before the check for billable
                // attendances, so it is closed even when the return further down creates no cash
                // entry.
                tT.isFinalAccounted = true;
                tT.CountDatesLeft = tT.CountDatesLeft + Payment30;

                // The history is kept serialized on the contract. It is read into a list, one
                // entry with the current start and end is appended, and the whole list is written
                // back before the save below.
                ContracthistoryList chList = tT.getContractHistory(tT.ContractHistory);
                Contracthistory ch = null;
                // The first history entry is marked as a cancellation; later runs append a new
                // entry with the current dates and mark it as no cancellation.
                if (chList.Data.Count == 0)
                {
                    ch = new Contracthistory();
                    ch.vertragStart = tT.FromDate;
                    ch.vertragEnde = tT.ToDate;
                    ch.isKuendigung = true;
                    // The note holds the current local time and the logged-in user, in the same
                    // form in both branches.
                    ch.letzteKuendigungDurch = "Endabrechnung - Automatisch + " + DateTime.Now.ToString() + "   durch: " + Datenbank.Login.frm_login.Instance().User;

                    chList.Data.Add(ch);
                    tT.setContractHistory(chList);
                }
                else
                {
                    ch = new Contracthistory();
                    ch.vertragStart = tT.FromDate;
                    ch.vertragEnde = tT.ToDate;
                    ch.isKuendigung = false;
                    ch.letzteKuendigungDurch = "Endabrechnung - Automatisch + " + DateTime.Now.ToString() + "   durch: " + Datenbank.Login.frm_login.Instance().User;

                    // The new entry is appended after the earlier ones.
                    chList.Data.Add(ch);
                    tT.setContractHistory(chList);
                }

                // With replication on, an update record keyed by the contract's replication GUID
                // is registered before the save.
                if (globaleWerte.Instance().nutzeReplikation)
                {
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.Update, tT.repGuid, null);
                }

                tT.Save();

                // The fee applies only when the contract's payment method is found and has a
                // processing cost above zero; an unknown method means no fee and, further down, no
                // account requirement from the method.
                string paymentmethod = tT.paymentMethod;
                KursOrganizer.paymentItem pI = MITETOR.classes.CHelperClasses.getZahlungsmethode(paymentmethod);
                bool isAdditionalAmountNeeded = false;
                if (pI != null ? pI.BearbeitungskostenZahlungsmethode > 0 : false)
                {
                    isAdditionalAmountNeeded = true;
                }

                // Finds the highest ID among the contract's existing cash entries, for example 40
                // out of 12, 40 and 17, and stays 0 when there are none. The entry loaded with
                // that ID serves as the latest earlier entry; later code treats null as having
                // none.
                int TermineNr = 0;
                foreach (tblCashTermine tbtT in tT.gebuchteTarifeDesTeilnehmerCashTermine)
                {
                    if (tbtT.AutoIDCashTermin > TermineNr)
                        TermineNr = tbtT.AutoIDCashTermin;
                }

                tblCashTermine EckDatenCashTermin = dbLookUp.getCashTerminByID(TermineNr, XpoDefault.Session);
                // Without a billable attendance the whole call ends here; the contract is already
                // saved as final, but no cash entry is created.
                if (tTX.Count() == 0)
                {
                    return;
                }

                // The new entry lives only in the session until its first Save further down.
                tblCashTermine cashTermin = new tblCashTermine(XpoDefault.Session);
                // The tax table gathers a net amount and VAT rate for each price line, the fee and
                // each discount; it is serialized into UmsatzsteuerDetailBetraege.
                DataTable TaxValueTable = HelperClassStreamHelper.createdtUmsatzsteuer();

                // With the partial-payment option the entry continues the numbering of the latest
                // earlier entry (3 becomes 4), or starts at 1 when there is none; without the
                // option the number is 1. The number plus one appears in Buchungsvermerk2.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.VertragsverlaengerungBeiEigentlichemVertragTeilzahungsoptionNutzen == KursOrganizer.CProperties.boolVal.Ja)
                {
                    cashTermin.AnzahlZahlungen = 1;
                    if (EckDatenCashTermin != null)
                        cashTermin.zahlungsNummerTeilzahlung = EckDatenCashTermin.zahlungsNummerTeilzahlung + 1;
                    else
                        cashTermin.zahlungsNummerTeilzahlung = 1;
                }
                else
                {
                    cashTermin.AnzahlZahlungen = 1; //immer 1 bei verlaengerungscheck
                    cashTermin.zahlungsNummerTeilzahlung = 1;
                }

                // gesamtbetrag and orignalNetto are the gross and net totals of all lines.
                // Grundpreis sums the gross base prices, which discount cards later reduce.
                // grundstzValue keeps the VAT rate of the last base line seen.
                decimal gesamtbetrag = 0;
                decimal orignalNetto = 0;
                decimal Grundpreis = 0;
                string strGrundpreis = string.Empty;
                string anzahlExtraKosten = string.Empty;
                string anzahlRabatte = string.Empty;
                decimal grundstzValue = 0;

                DataTable extraKostenTabelle = HelperClassStreamHelper.createExtraKostenTabelle(true);
                List<basePriceCourseUnit> priceModifiers = new List<basePriceCourseUnit>();
                // Every price line counts toward the totals and the tax table whether selected or
                // not; only selected lines after the first become extras. The counter a restarts
                // for each attendance, so each attendance adds its first line to Grundpreis. Two
                // attendances with a base of 20 each give 40, and strGrundpreis, rewritten each
                // time, ends up showing 40.
                foreach (tblNMKurseTeilnehmer item in tTX)
                {
                    CBasePriceCourseUnit cBase = item.getPriceInformation(item.PriceInformation);
                    int a = 0;
                    foreach (basePriceCourseUnit bas in cBase.Data)
                    {
                        gesamtbetrag += bas.basePriceBrutto;
                        orignalNetto += bas.basePriceNetto;
                        // The true flag adds this line as a positive tax row; discounts later use
                        // false.
                        TaxValueTable = HelperClassStreamHelper.addRowdtUmsatzsteuer(TaxValueTable, bas.basePriceNetto, bas.basePriceVAT, true, null);

                        //der erste Eintrag wird immer als Grundpreis behandelt
                        if (a > 0)
                        {
                            if (bas.selectedExtrakosten)
                            {
                                priceModifiers.Add(bas);
                            }
                        }
                        else
                        {
                            Grundpreis += bas.basePriceBrutto;
                            strGrundpreis = getFormattedPreisLabel("Grundpreis", getCurVal(Grundpreis), "+") + Environment.NewLine;
                            grundstzValue = bas.basePriceVAT;
                            // The discount label is always built with an amount of zero.
                            anzahlRabatte = getFormattedPreisLabel(" (Rabatt)", getCurVal(0), "-") + Environment.NewLine;
                        }

                        a++;
                    }
                }

                List<basePriceCourseUnit> priceModifierDistinct = new List<basePriceCourseUnit>();

                // Extras with equal descriptions are merged into one entry that counts units, so
                // three lines named Material become one with baseUnits 3. The first occurrence
                // itself is kept and its baseUnits is set to 1, so the objects from the price
                // information are changed in place.
                if (priceModifiers.Count > 0)
                {
                    foreach (basePriceCourseUnit selected in priceModifiers)
                    {
                        bool inOrdneingefuegt = false;
                        foreach (basePriceCourseUnit selectedDistinct in priceModifierDistinct)
                        {
                            if (selectedDistinct.BasePriceDescription == selected.BasePriceDescription && !inOrdneingefuegt)
                            {
                                inOrdneingefuegt = true;
                                selectedDistinct.baseUnits = selectedDistinct.baseUnits + 1;
                                break;
                            }
                        }

                        if (!inOrdneingefuegt)
                        {
                            selected.baseUnits = 1;
                            priceModifierDistinct.Add(selected);
                        }
                    }
                }

                // Each merged extra becomes one row whose total is gross times units, e.g. 5 × 3 =
                // 15. The totals are not raised here, because every line was already summed in the
                // price loop.
                foreach (basePriceCourseUnit add in priceModifierDistinct)
                {
                    DataRow dr = extraKostenTabelle.NewRow();
                    dr["Beschreibung"] = add.BasePriceDescription;
                    dr["KostenJeEinheit"] = add.basePriceNetto;
                    dr["BruttoKosten"] = add.basePriceBrutto;
                    dr["Umsatzsteuer"] = add.basePriceVAT;
                    dr["Gesamtkosten"] = add.basePriceBrutto * add.baseUnits;
                    dr["AnzahlEinheiten"] = add.baseUnits;
                    dr["Selected"] = add.selectedExtrakosten;
                    dr["anzahlMinus1"] = add.isMinusOne;
                    extraKostenTabelle.Rows.Add(dr);
                    anzahlExtraKosten += getFormattedPreisLabel(add.BasePriceDescription, getCurVal(add.basePriceBrutto * add.baseUnits), "+") + Environment.NewLine;
                }

                decimal AufschlagZahlungsweiseNetto = 0;
                decimal AufschlagZahlungsweiseBrutto = 0;

                // The fee goes into the extra-cost table, the tax table, the label and both
                // totals, with its net value derived from the gross fee and its VAT rate.
                if (isAdditionalAmountNeeded)
                {
                    if (!additionalAmountAttached)
                    {
                        var dr = extraKostenTabelle.NewRow();
                        dr["Beschreibung"] = pI.NameDesZahlverfahrens;
                        dr["KostenJeEinheit"] = BruttoNetto.getCalculatedNettoValue(pI.BearbeitungskostenZahlungsmethode, pI.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                        dr["BruttoKosten"] = pI.BearbeitungskostenZahlungsmethode;
                        dr["Umsatzsteuer"] = pI.UmsatzsteuerBearbeitungskosten;
                        dr["Gesamtkosten"] = pI.BearbeitungskostenZahlungsmethode;
                        dr["AnzahlEinheiten"] = 1;
                        dr["Selected"] = true;
                        dr["anzahlMinus1"] = false;
                        extraKostenTabelle.Rows.Add(dr);

                        AufschlagZahlungsweiseNetto = BruttoNetto.getCalculatedNettoValue(pI.BearbeitungskostenZahlungsmethode, pI.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                        AufschlagZahlungsweiseBrutto = pI.BearbeitungskostenZahlungsmethode;
                        TaxValueTable = HelperClassStreamHelper.addRowdtUmsatzsteuer(TaxValueTable, AufschlagZahlungsweiseNetto, pI.UmsatzsteuerBearbeitungskosten, true, null);
                        anzahlExtraKosten += getFormattedPreisLabel(pI.NameDesZahlverfahrens, getCurVal(pI.BearbeitungskostenZahlungsmethode), "+") + Environment.NewLine;
                        gesamtbetrag += AufschlagZahlungsweiseBrutto;
                        orignalNetto += AufschlagZahlungsweiseNetto;
                        additionalAmountAttached = true;
                    }
                }

                //Datatable praeparatieren
                string anzahlRabatteKarte = string.Empty;
                // The discount-card table has a text column and an amount column and is serialized
                // into the entry's RabattkartenSpeicher.
                DataTable dtInformationRabatt = new DataTable();
                if (!dtInformationRabatt.Columns.Contains("RabattkartenText"))
                {
                    dtInformationRabatt.Columns.Add("RabattkartenText", typeof(string));
                    dtInformationRabatt.Columns.Add("RabattBetrag", typeof(decimal));
                }
                dtInformationRabatt.TableName = "RabattkartenTabelle";

                // Active discount cards of the participant reduce only the base price. Each card
                // takes one use and is saved; a card whose counter reaches 0 is also marked
                // expired and noted.
                if (PropertiesClass.nutzeVorhandeRabatteBeiVertragsverlaengerung == KursOrganizer.CProperties.boolVal.Ja)
                {
                    // Every active discount-card contract of tT1's participant is used, whatever
                    // tariff it belongs to.
                    XPQuery<tblTarifeTeilnehmer> cTeilnehmerTarifsMitRabattkarte = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                    IQueryable<tblTarifeTeilnehmer> airteilnehmerTarifMitRabattkarteCount = cTeilnehmerTarifsMitRabattkarte.Where(c => (c.Expired == false && c.RefIDToTarif.RabattkarteGet == true) && tT1.RefToTeilnehmer == c.RefToTeilnehmer);
                    foreach (tblTarifeTeilnehmer tTRabattkartenVorhanden in airteilnehmerTarifMitRabattkarteCount)
                    {
                        // Percentage cards multiply Grundpreis by RabattInProzent directly, so the
                        // stored value acts as a factor: 0.1 on a base of 40 gives 4.
                        if (tTRabattkartenVorhanden.RefIDToTarif.RabattkarteProzent)
                        {
                            DataRow dr = dtInformationRabatt.NewRow();
                            dr["RabattkartenText"] = tTRabattkartenVorhanden.RefIDToTarif.Description;
                            decimal RabattToCalculate = Grundpreis * tTRabattkartenVorhanden.RefIDToTarif.RabattInProzent;
                            // The net total drops by exactly the net of the discount, because
                            // net(40) − net(4) replaces net(40). Both use the VAT rate of tT1's
                            // tariff, not the rates of the price lines.
                            decimal UmsatzSteuerRabattOld = BruttoNetto.getCalculatedNettoValue(RabattToCalculate, tT1.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                            decimal UmsatzSteuerRabattNew = BruttoNetto.getCalculatedNettoValue(Grundpreis, tT1.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) - UmsatzSteuerRabattOld;
                            orignalNetto = orignalNetto - BruttoNetto.getCalculatedNettoValue(Grundpreis, tT1.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) + UmsatzSteuerRabattNew;

                            // If the discount would take the base price to 0 or below, the base
                            // price is removed from the gross total and set to 0.
                            if (Grundpreis - RabattToCalculate <= 0)
                            {
                                gesamtbetrag = gesamtbetrag - Grundpreis;
                                Grundpreis = 0;
                            }
                            else
                            {
                                // Otherwise the gross total falls by the discount only, e.g. 44 −
                                // 40 + 36 = 40. Grundpreis stays unchanged here, so a further card
                                // again works on the full base price.
                                gesamtbetrag = gesamtbetrag - Grundpreis + (Grundpreis - RabattToCalculate);
                            }

                            dr["RabattBetrag"] = RabattToCalculate;
                            dtInformationRabatt.Rows.Add(dr);

                            // Each use takes one from the card's counter. At zero the card is
                            // marked expired, with a note naming this contract and the time; it is
                            // saved in either case.
                            tTRabattkartenVorhanden.CountDatesLeft = tTRabattkartenVorhanden.CountDatesLeft - 1;
                            if (tTRabattkartenVorhanden.CountDatesLeft == 0)
                            {
                                tTRabattkartenVorhanden.Expired = true;
                                tTRabattkartenVorhanden.Buchungsvermerk = tTRabattkartenVorhanden.Buchungsvermerk + " genutzt bei Vertrag: " + tT1.AutoIDNMTeilnehmerTarife.ToString() + " am: " + DateTime.Now.ToString();
                                tTRabattkartenVorhanden.Save();
                            }
                            tTRabattkartenVorhanden.Save();
                        }
                        else
                        {
                            DataRow dr = dtInformationRabatt.NewRow();
                            dr["RabattkartenText"] = tTRabattkartenVorhanden.RefIDToTarif.Description;
                            decimal Rabatt = 0;
                            // A fixed-amount card uses the participant's deviating card value when
                            // that is above zero, else the currency amount of the card tariff.
                            if (tTRabattkartenVorhanden.abweichenderRabattkartenwert > 0)
                                Rabatt = tTRabattkartenVorhanden.abweichenderRabattkartenwert;
                            else
                                Rabatt = tTRabattkartenVorhanden.RefIDToTarif.RabattInWaehrung;

                            decimal UmsatzSteuerRabattOld = BruttoNetto.getCalculatedNettoValue(Rabatt, tT1.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass);   //Umsatzsteuer des alten Wertes

                            decimal UmsatzSteuerRabattNew = BruttoNetto.getCalculatedNettoValue(Grundpreis, tT1.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) - UmsatzSteuerRabattOld;  //Umsatzsteuer des neuen Wertes
                            orignalNetto = orignalNetto - BruttoNetto.getCalculatedNettoValue(Grundpreis, tT1.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass) + UmsatzSteuerRabattNew;

                            // The cap works as for percentage cards: a discount of 50 on a base of
                            // 40 removes only the 40 from the gross total and sets Grundpreis to
                            // 0, after which later cards leave the gross total unchanged.
                            if (Grundpreis - Rabatt <= 0)
                            {
                                gesamtbetrag = gesamtbetrag - Grundpreis;
                                Grundpreis = 0;
                            }
                            else
                                gesamtbetrag = gesamtbetrag - Grundpreis + (Grundpreis - Rabatt);

                            dr["RabattBetrag"] = Rabatt;
                            dtInformationRabatt.Rows.Add(dr);
                            tTRabattkartenVorhanden.CountDatesLeft = tTRabattkartenVorhanden.CountDatesLeft - 1;
                            if (tTRabattkartenVorhanden.CountDatesLeft == 0)
                            {
                                tTRabattkartenVorhanden.Expired = true;
                                tTRabattkartenVorhanden.Buchungsvermerk = tTRabattkartenVorhanden.Buchungsvermerk + " genutzt bei Vertrag: " + tT1.AutoIDNMTeilnehmerTarife.ToString() + " am: " + DateTime.Now.ToString();
                                tTRabattkartenVorhanden.Save();
                            }
                            tTRabattkartenVorhanden.Save();
                        }

                    }

                    // After all cards are taken, the collected rows are listed once and added to
                    // the tax table as negative entries.
                    if (dtInformationRabatt.Rows.Count > 0)
                    {
                        anzahlRabatteKarte += "Rabattkarten:              " + Environment.NewLine;
                        decimal rabattWert = 0;
                        foreach (DataRow dr in dtInformationRabatt.Rows)
                        {
                            if (airteilnehmerTarifMitRabattkarteCount.Select(x => x.RefIDToTarif.Description == dr["RabattkartenText"].ToString()) != null)
                            {
                                // Empty or zero amounts are skipped. A percentage card computed
                                // after Grundpreis reached 0 therefore adds no tax row and no
                                // label.
                                if (!string.IsNullOrEmpty(dr["RabattBetrag"].ToString()) ? Convert.ToDecimal(dr["RabattBetrag"].ToString()) > 0 : false)
                                {
                                    string value = dr["RabattBetrag"].ToString();
                                    // The amount was turned into text with the current culture, so
                                    // parsing with the same culture gets the decimal back; its net
                                    // at tT1's VAT rate goes into the tax table.
                                    rabattWert = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                                    TaxValueTable = HelperClassStreamHelper.addRowdtUmsatzsteuer(TaxValueTable, BruttoNetto.getCalculatedNettoValue(rabattWert, tT1.RefIDToTarif.UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass), tT1.RefIDToTarif.UmsatzsteuerWert, false, null);
                                    anzahlRabatteKarte += getFormattedPreisLabel(dr["RabattkartenText"].ToString(), getCurVal(rabattWert), "-") + Environment.NewLine;
                                }
                            }
                        }
                    }
                }

                // The display text joins the base price, the zero discount label, the extras, the
                // gross total and the VAT it contains, which is gross minus net: 119 gross with
                // 100 net shows 19.
                string Anzeigestring = getFormattedPreisLabel("Gesamtbetrag", getCurVal(gesamtbetrag).ToString(), "=") + Environment.NewLine;
                string enthaltUstText = getFormattedPreisLabel("enthaltene USt.", getCurVal(gesamtbetrag - orignalNetto), " ");

                string all = strGrundpreis + anzahlRabatte + anzahlExtraKosten + Anzeigestring + enthaltUstText;

                cashTermin.AnzeigeString = all;

                // The entry is a charge, not a payout.
                cashTermin.Auszahlung = false;

                // Bank data changed during this extension for the contract takes precedence, but
                // only when the method needs an account. Otherwise, when the method needs an
                // account, the participant's first stored bank record is copied. If that fails,
                // cash payment is set when there is no earlier entry, or a message naming
                // participant and contract is shown when there is one.
                if (changedBankAccounts.ContainsKey(tT.AutoIDNMTeilnehmerTarife))
                {
                    if (pI != null ? pI.KontoRequired : false)
                    {
                        var dKontoData = changedBankAccounts[tT.AutoIDNMTeilnehmerTarife];
                        cashTermin.Bank = dKontoData.Bank;
                        cashTermin.Blz = dKontoData.Blz;
                        cashTermin.Konto = dKontoData.Konto;
                        cashTermin.KontoInhaber = dKontoData.KontoInhaber;
                        cashTermin.IBANKunde = dKontoData.IBANCode;
                        cashTermin.BICKunde = dKontoData.BICCode;
                    }
                }
                else
                {
                    if (EckDatenCashTermin == null)
                    {
                        try
                        {
                            if (pI != null ? pI.KontoRequired : false)
                            {
                                var dKontoData = tT.RefToTeilnehmer.TeilnehmerBank.get_Object(0);
                                cashTermin.Bank = dKontoData.Bank;
                                cashTermin.Blz = dKontoData.Blz;
                                cashTermin.Konto = dKontoData.Konto;
                                cashTermin.KontoInhaber = dKontoData.KontoInhaber;
                                cashTermin.IBANKunde = dKontoData.IBANCode;
                                cashTermin.BICKunde = dKontoData.BICCode;
                            }
                        }
                        catch
                        {
                            cashTermin.Barzahlung = true;
                        }
                    }
                    else
                    {
                        if (pI != null ? pI.KontoRequired : false)
                        {
                            try
                            {
                                var dKontoData = tT.RefToTeilnehmer.TeilnehmerBank.get_Object(0);
                                cashTermin.Bank = dKontoData.Bank;
                                cashTermin.Blz = dKontoData.Blz;
                                cashTermin.Konto = dKontoData.Konto;
                                cashTermin.KontoInhaber = dKontoData.KontoInhaber;
                                cashTermin.IBANKunde = dKontoData.IBANCode;
                                cashTermin.BICKunde = dKontoData.BICCode;
                            }
                            catch
                            {
                                XtraMessageBox.Show(this, string.Format(TLS_Eintragueberpruefen, tT.RefToTeilnehmer.DisplayName, tT.AutoIDNMTeilnehmerTarife));
                            }
                        }
                    }
                }

                // The payment kind is settled here whatever happened above: bank when the
                // participant has any bank record and the method is unknown or needs an account,
                // cash in every other case.
                if (tT.RefToTeilnehmer.TeilnehmerBank.Count > 0)
                {
                    if (pI == null)
                    {
                        cashTermin.Barzahlung = false;
                    }
                    else
                    {
                        if (pI.KontoRequired)
                        {
                            cashTermin.Barzahlung = false;
                        }
                        else
                        {
                            cashTermin.Barzahlung = true;
                        }
                    }
                }
                else
                {
                    cashTermin.Barzahlung = true;
                }

                // The cutoff date is cut down to digits by removing dots and colons, so a
                // dd.MM.yyyy text becomes ddMMyyyy; the note holds the contract ID, the month
                // number and that text.
                String sDueDate = firstDateOfBuchung.ToShortDateString();
                sDueDate = sDueDate.Replace(".", "");
                sDueDate = sDueDate.Replace(":", "");

                cashTermin.Buchungsvermerk1 = "VNr.: " + tT.AutoIDNMTeilnehmerTarife.ToString() + "Monat: " + firstDateOfBuchung.Month + "  bis: " + sDueDate;

                DateTime ddWerte = DateTime.Today;

                // Today's date gets the same treatment. Buchungsvermerk2 shows the contract ID and
                // the payment number plus one, e.g. (5/ for number 4.
                String funDDString = ddWerte.ToShortDateString();
                funDDString = funDDString.Replace(".", "");
                funDDString = funDDString.Replace(":", "");
                cashTermin.Buchungsvermerk2 = "BNr " + tT.AutoIDNMTeilnehmerTarife.ToString() + " (" + (cashTermin.zahlungsNummerTeilzahlung + 1).ToString() + "/" + funDDString + ")";

                // The third note is carried over from the latest earlier entry and stays unset
                // when there is none.
                if (EckDatenCashTermin != null)
                    cashTermin.Buchungsvermerk3 = EckDatenCashTermin.Buchungsvermerk3;

                // When payment is not due at once and a lead time is set, the execution date is
                // that many days before today, checked by validateAusfuehrungstermin; a lead of 5
                // gives today minus 5 days. Otherwise the date is today.
                int addDays = 0;
                if (!PropertiesClass.FaelligkeitSofort && PropertiesClass.BankeinzugEinmalzahlungTageImVorraus != 0)
                {
                    addDays = Convert.ToInt32(PropertiesClass.BankeinzugEinmalzahlungTageImVorraus);
                }

                if (addDays != 0)
                {
                    cashTermin.Ausfuehrungstermin = MITETOR.classes.CHelperClasses.validateAusfuehrungstermin(DateTime.Today.AddDays((-1) * addDays));
                }
                else
                {
                    cashTermin.Ausfuehrungstermin = DateTime.Today;
                }

                //Abweichendes Zahlungsdatum für automatische Vertragsverlängerung
                if (nutzeAbweichendesVerlaengerungsdatum)
                {
                    // This overrides both execution dates set above.
                    cashTermin.Ausfuehrungstermin = abweichendesZahlungsdatumVerlaengerung;
                }

                decimal ChargesWaehrung = 0;
                // The product price list read from the contract receives the extras and the fee
                // and is then serialized into the entry.
                AdditionalPricesPerProducts APropItems = tT.GetAdditionalPricesPerProduct();
                AdditionalPricesPerProducts APropItemsMitgliedschaft = mit.GetAdditionalPricesPerProduct();

                // The merged extras and the fee are also stored as product prices; the tax table
                // already holds them.
                if (priceModifierDistinct.Count > 0)
                {
                    foreach (basePriceCourseUnit d in priceModifierDistinct)
                    {
                        PreisDetailsOnTarifsAndProducts additional = new PreisDetailsOnTarifsAndProducts();
                        additional.VAT = d.basePriceVAT;
                        additional.Selected = true;
                        // The net price covers all merged units, e.g. 4.20 × 3 = 12.60.
                        additional.PreisNetto = d.basePriceNetto * d.baseUnits;
                        additional.Description = d.BasePriceDescription;
                        APropItems.PricesList.Add(additional);
                    }
                }

                if (isAdditionalAmountNeeded)
                {
                    // This flag keeps the fee to a single product price per call, as the other
                    // flag does for the fee row.
                    if (!addintionaleZahlungIncludedInMonthGecheckt)
                    {
                        PreisDetailsOnTarifsAndProducts additional = new PreisDetailsOnTarifsAndProducts();
                        additional.VAT = pI.UmsatzsteuerBearbeitungskosten;
                        additional.Selected = true;
                        additional.PreisNetto = BruttoNetto.getCalculatedNettoValue(pI.BearbeitungskostenZahlungsmethode, pI.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                        additional.Description = pI.NameDesZahlverfahrens;
                        APropItems.PricesList.Add(additional);
                        addintionaleZahlungIncludedInMonthGecheckt = true;
                    }
                }

                ChargesWaehrung = gesamtbetrag;

                // The entry carries the gross total after discounts, and its VAT amount is gross
                // minus net.
                cashTermin.CashBetrag = gesamtbetrag;

                cashTermin.UmsatzsteuerWertWaehrung = cashTermin.CashBetrag - orignalNetto;
                cashTermin.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                cashTermin.dateCreateCashTermine = DateTime.Now;
                // The entry keeps the extra costs built above (merged extras and the fee).
                cashTermin.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(extraKostenTabelle);
                if (EckDatenCashTermin != null)
                {
                    // The discount is copied from the latest earlier entry; the card storage
                    // copied here is overwritten two lines below.
                    cashTermin.Rabatt = EckDatenCashTermin.Rabatt;
                    cashTermin.RabattkartenSpeicher = EckDatenCashTermin.RabattkartenSpeicher;
                }
                cashTermin.SerializeAdditionalPricesPerProduct(APropItems);
                cashTermin.RabattkartenSpeicher = getStringFromDataTable(dtInformationRabatt);
                cashTermin.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(TaxValueTable);
                // A new entry starts unprocessed, not marked for deletion, at dunning level 0 and
                // with no base amount or discount text. UmsatzSteuerHauptbetrag takes the VAT rate
                // of the last base line read.
                cashTermin.forDeletion = false;
                cashTermin.isProcessedCashTermine = false;
                cashTermin.Mahnstufe = 0;
                cashTermin.OriginalNetto = orignalNetto;
                cashTermin.processedSpecialESR = false;
                cashTermin.RabattText = string.Empty;
                cashTermin.ReferenzTeilnehmerTarif = tT;
                cashTermin.SockelBetragNetto = 0;
                cashTermin.SockelBetragText = string.Empty;
                cashTermin.UmsatzSteuerHauptbetrag = grundstzValue;
                cashTermin.UmsatzSteuerSockelBetrag = 0;

                // The billing currency is stored as its numeric enum value in text form.
                if (PropertiesClass.AbrechnungInWaehrung == KursOrganizer.CProperties.Waehrung.Schweiz)
                {
                    cashTermin.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                }
                else
                {
                    cashTermin.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                }

                // The organizer address comes from the course main entry of the representative
                // linked tariff, when it has one.
                tblKursTimelineMainEntry tblkTE = tTT.GuidIDFromCourse;
                if (tblkTE != null)
                {
                    cashTermin.VeranstalterAdresse = tblkTE.VeranstalterAdresse;
                }

                cashTermin.GroupForGutschrift = -1;
                // IsGutschrift false marks a normal charge, and GroupForSummaryInt takes the
                // FilterID computed at the start.
                cashTermin.IsGutschrift = false;
                cashTermin.GroupForSummaryInt = FilterID;
                cashTermin.Besteller = tT.Besteller;
                cashTermin.inBuchhaltungUebertragen = false;
                if (pI != null)
                {
                    cashTermin.Zahlart = pI.NameDesZahlverfahrens;
                }

                // The entry is saved before the ESR codes are built, because those codes, the
                // replication record and the cache lookup below all read AutoIDCashTermin.
                cashTermin.Save();
                if (PropertiesClass.nutzeESR)
                {
                    try
                    {
                        // A participant without a customer number gets one generated from the
                        // configured scheme and text, and it is saved before it goes into the
                        // codes.
                        if (string.IsNullOrEmpty(tT.RefToTeilnehmer.ZusatzID))
                        {
                            tT.RefToTeilnehmer.ZusatzID = MITETOR.classes.CHelperClasses.Kundennummer(tT.RefToTeilnehmer, MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung, MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                            tT.RefToTeilnehmer.Save();
                        }

                        // Only when all three multi-account settings are on does the organizer's
                        // own record decide the account: its first bank record if there is one,
                        // otherwise the company account number. The company number is also used
                        // when any of the settings is off. The short line takes date, customer
                        // number, entry ID and group; the long line adds amount, currency and
                        // account.
                        if (PropertiesClass.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.AbKursOrganizerDefaultEinschalten && PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.Ja && PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == KursOrganizer.CProperties.nutzeVeranstalterKonto.Ja)
                        {
                            tblTeilnehmer cData = dbLookUp.getTeilnehmerByID(mit.VeranstalterAdresseID);
                            if (cData.TeilnehmerBank.Count > 0)
                            {
                                cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.GroupForSummaryInt.ToString());
                                cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, cData.TeilnehmerBank.get_Object(0).Konto.ToString(), cashTermin.GroupForSummaryInt.ToString());
                                cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(cData.TeilnehmerBank.get_Object(0).Konto.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
                                cashTermin.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashTermin.processedSpecialESR = false;
                                cashTermin.Save();
                            }
                            else
                            {
                                cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.GroupForSummaryInt.ToString());
                                cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), cashTermin.GroupForSummaryInt.ToString());
                                cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
                                cashTermin.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashTermin.processedSpecialESR = false;
                                cashTermin.Save();
                            }
                        }
                        else
                        {
                            cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.GroupForSummaryInt.ToString());
                            cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tT.RefToTeilnehmer.ZusatzID, tT.RefToTeilnehmer.ZusatzID), cashTermin.AutoIDCashTermin.ToString(), cashTermin.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), cashTermin.GroupForSummaryInt.ToString());
                            cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
                            cashTermin.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                            cashTermin.processedSpecialESR = false;
                            cashTermin.Save();
                        }
                    }
                    catch
                    {
                        // Any exception while building the codes shows one message, and the entry
                        // keeps whatever was saved last.
                        XtraMessageBox.Show(this, TLS_SpeichernESRCodesFehler);
                    }
                }

                // With replication on, the entry gets a new replication GUID and an insert record
                // and is saved again to keep the GUID.
                if (globaleWerte.Instance().nutzeReplikation)
                {
                    cashTermin.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Insert, cashTermin.repGuid, null);
                    cashTermin.Save();
                }

                // setSEPADates runs on the saved entry after all amounts and dates are set.
                BookingMethods.setSEPADates(cashTermin);

                #region Cache Invalidieren

                // The entry is fetched by key from the default session, copied into a wrapper and
                // appended to the shared CashLoaders list, so the cached cash list shows it
                // without a reload.
                var TerminWrapper = new cashTermineWrapper();
                var originalCashTermin = XpoDefault.Session.GetObjectByKey<tblCashTermine>(cashTermin.AutoIDCashTermin);
                CashLoaders.copyCashTerminToWrapper(TerminWrapper, originalCashTermin);
                CashLoaders.Instance().cashWrapperList.Add(TerminWrapper);

                #endregion

                // Each billed attendance is reloaded and stamped with time, user and the entry's
                // group number as billing ID; the non-empty billing ID keeps it out of the filter
                // in later runs. The deferred query runs again here and normally returns the same
                // rows, since none has changed yet.
                foreach (tblNMKurseTeilnehmer tTT1 in tTX)
                {
                    tTT1.Reload();
                    tTT1.abgerechnetAm = DateTime.Now;
                    tTT1.abgerechnetDurch = Datenbank.Login.frm_login.Instance().User;
                    tTT1.AbrechnungsIDRechnung = cashTermin.GroupForSummaryInt.ToString();
                    tTT1.InAbrechnungEingetragen = true;
                    tTT1.Save();
                }

                // With reactivation on, expired course tariffs linked to this contract are made
                // active again, with a note naming contract, user and time.
                if (kursreaktivierungBeiAnzahlTarifen)
                {
                    XPQuery<tblTarifeTeilnehmer> nTTutt = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                    IQueryable<tblTarifeTeilnehmer> nTTutts = nTTutt.Where(c => c.VerrechnungsID == tT && c.Expired == true);
                    List<System.Guid> guidList = new List<System.Guid>();
                    foreach (tblTarifeTeilnehmer zwg in nTTutts)
                    {
                        zwg.Reload();
                        // guidList keeps growing across passes, so each later tariff also searches
                        // the courses collected before it.
                        if (!guidList.Contains(zwg.GuidIDFromCourse.GuidKursID))
                            guidList.Add(zwg.GuidIDFromCourse.GuidKursID);

                        zwg.Expired = false;
                        zwg.Buchungsvermerk = zwg.Buchungsvermerk + " Reaktivierung durch Vertragsverlängerung: " + tT.AutoIDNMTeilnehmerTarife.ToString() + " durch " + Datenbank.Login.frm_login.Instance().User + " am: " + DateTime.Now.ToString();
                        zwg.Save();

                        XPQuery<tblNMKurseTeilnehmer> tTXP1 = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                        DateTime cDate = HelperClassStreamHelper.GetTheLastDayOfMonth(DateTime.Today);

                        IQueryable<tblNMKurseTeilnehmer> tTX1 = tTXP1.Where(c => guidList.Contains(c.GuidIDKurs) && c.RefIDtblTeilnehmer.TNID == tT.RefToTeilnehmer.TNID);
                        if (tTX1.Count() > 0)
                        {
                            // Among the participant's attendances in the collected courses, the
                            // one with the latest timeline start serves as the template, and the
                            // timelines of its course are listed.
                            var box = tTX1.MaxBy(x => x.RefIDtblKursTimeline.StartTime);
                            XPQuery<tblKursTimeline> timeLinesNoES = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                            var timelines = timeLinesNoES.Where(c => c.GuidKursID.GuidKursID == box.GuidIDKurs);

                            foreach (var timeline in timelines)
                            {
                                // Only timelines from today on are considered, and a timeline that
                                // already holds one of the participant's attendances is skipped;
                                // two future timelines without an attendance thus get two new
                                // ones.
                                if (timeline.StartTime.Date >= DateTime.Today)
                                {
                                    bool addingForMissingTimeline = true;
                                    foreach (tblNMKurseTeilnehmer bek in tTX1)
                                    {
                                        if (bek.RefIDtblKursTimeline == timeline)
                                        {
                                            addingForMissingTimeline = false;
                                            break;
                                        }
                                    }

                                    if (addingForMissingTimeline)
                                    {
                                        // The new attendance copies course, settlement references
                                        // and participant from the template, is booked now as a
                                        // regular participant with an open case, and gets a
                                        // replication insert record when replication is on.
                                        tblNMKurseTeilnehmer nmMu = new tblNMKurseTeilnehmer(XpoDefault.Session);
                                        nmMu.Anwesend = false;
                                        nmMu.Assistent = false;
                                        nmMu.GuidIDKurs = box.GuidIDKurs;
                                        nmMu.RefIDtblKursTimeline = timeline;
                                        nmMu.VerrechnungsID = box.VerrechnungsID;
                                        nmMu.VerrechnungstarifTeilnahme = box.VerrechnungstarifTeilnahme;
                                        nmMu.RefIDtblTeilnehmer = box.RefIDtblTeilnehmer;
                                        nmMu.Teamleiter = false;
                                        nmMu.Teilnehmer = true;
                                        nmMu.Unentschlossen = false;
                                        nmMu.WarteListe = false;
                                        nmMu.BookingDate = DateTime.Now;
                                        nmMu.ClosedCase = false;
                                        if (globaleWerte.Instance().nutzeReplikation)
                                        {
                                            nmMu.repGuid = streamHelper.getGuid();
                                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.Insert, nmMu.repGuid, null);
                                        }

                                        nmMu.Save();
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
