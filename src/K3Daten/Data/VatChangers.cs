/*
 * Moves stored VAT rates from an old value to a new one across payment records, course pool items,
 * memberships and products. Each method takes an entity with the old and new rate, replaces rate
 * fields or nested entries that equal the old rate, and re-serializes nested XML it edited. It
 * then returns the same object. The cash methods also recalculate amounts, re-run booking through
 * the payment post-editing form and save linked orders. changeVatInMainTimeline instead rebuilds a
 * timeline entry's gross price from its course pool item.
 */
using MITETOR.classes;
using KursOrganizer.classes;
using System;
using System.Data;
using System.Linq;

namespace K3Daten.Data
{
    public class VatChangers
    {
        /// <summary>
        /// Switches the rate on one payment record. Without flat-rate taxation (keine), a record on
        /// the old main rate keeps its gross base, gets net and tax re-derived at the new rate, and
        /// is saved. It is then re-booked through the form. Under flat-rate taxation, the work goes
        /// to calculatePreisVATChanger, and only when the main rate is above zero.
        /// </summary>
        public static tblCashTermine changeVatInCashTermine(tblCashTermine cash, decimal vatValueOriginal, decimal vatValueNew, bool keepBruttoValue)
        {
            var propsClass = publicProperties.Instance().PropertiesClass;
            if (propsClass.NutzePauschaleVersteuerungsberechnung == KursOrganizer.CProperties.pauschalVersteuerung.keine)
            {
                decimal grBetrag = 0;
                // Only records still on the old main rate get their amounts rewritten. The form
                // step and order updates below run in either case.
                if (cash.UmsatzSteuerHauptbetrag == vatValueOriginal)
                {
                    // The base amount comes from the display string unless that string is empty or
                    // starts with "KNr" or "0"; in those cases CashBetrag is used.
                    if (!string.IsNullOrEmpty(cash.AnzeigeString) && !cash.AnzeigeString.StartsWith("KNr") && !cash.AnzeigeString.StartsWith("0"))
                    {
                        grBetrag = HelperClassStreamHelper.getGrundbetragVomAnzeigeString(cash);
                    }
                    else
                    {
                        grBetrag = cash.CashBetrag;
                    }
                    // Tariffs not defined by a course always fall back to CashBetrag, replacing
                    // the display-string result.
                    if (!cash.ReferenzTeilnehmerTarif.RefIDToTarif.AsDefinedByCourse)
                        grBetrag = cash.CashBetrag;
                    // The gross base stays fixed and the net is recalculated at the new rate.
                    // OriginalNetto later takes this value.
                    decimal nettoBetrag = BruttoNetto.getCalculatedNettoValue(grBetrag, vatValueNew, propsClass);
                    var extkosten = HelperClassStreamHelper.getExtrakostenFromSTring(cash.ExtraKostenTabelle);
                    if (extkosten.ExtraKostenTabelle != null)
                    {
                        foreach (DocumentElementExtraKostenExtraKostenTabelle entry in extkosten.ExtraKostenTabelle)
                        {
                            if (entry.Umsatzsteuer == vatValueOriginal)
                            {
                                // Extra-cost lines on the old rate keep BruttoKosten and get a new
                                // per-unit net derived from it.
                                entry.KostenJeEinheit = BruttoNetto.getCalculatedNettoValue(entry.BruttoKosten, vatValueNew, propsClass);
                                entry.Umsatzsteuer = vatValueNew;
                            }
                        }
                        // The extra-cost XML is written back only when the stored string produced
                        // a table.
                        cash.ExtraKostenTabelle = HelperClassStreamHelper.SerializeWithoutNameSpaces(extkosten);
                    }
                    cash.UmsatzSteuerHauptbetrag = vatValueNew;
                    // The tax detail string is parsed into entries, edited in place below, then
                    // rebuilt as a table.
                    DocumentElementUST dt = HelperClassStreamHelper.getUSTDetailsFromSTring(cash.UmsatzsteuerDetailBetraege);
                    cash.OriginalNetto = nettoBetrag;
                    foreach (DocumentElementUSTUmsatzsteuerDetails entry in dt.UmsatzsteuerDetails)
                    {
                        if (entry.UST == vatValueOriginal)
                        {
                            entry.NettoBetrag = BruttoNetto.getCalculatedNettoValue(entry.BruttoBetrag, vatValueNew, propsClass);
                            // Tax is gross minus the new net. A line with BruttoBetrag 119 whose
                            // net comes back as 100 gets USTBetrag 19.
                            entry.USTBetrag = entry.BruttoBetrag - entry.NettoBetrag;
                            entry.UST = vatValueNew;
                        }
                    }

                    // Copies every detail line, edited or not, into a fresh four-column table and
                    // serializes it, replacing the old detail string.
                    DataTable dtt = K3Daten.HelperClassStreamHelper.createdtUmsatzsteuer();
                    foreach (var entry in dt.UmsatzsteuerDetails)
                    {
                        var row = dtt.NewRow();
                        row["UST"] = entry.UST;
                        row["NettoBetrag"] = entry.NettoBetrag;
                        row["USTBetrag"] = entry.USTBetrag;
                        row["BruttoBetrag"] = entry.BruttoBetrag;
                        dtt.Rows.Add(row);
                    }
                    cash.UmsatzsteuerDetailBetraege = K3Daten.HelperClassStreamHelper.getStringFromTabelle(dtt);
                    // This is the method's only Save of the record, so the form below receives the
                    // already-saved record.
                    cash.Save();
                }
                //Neuverbuchen

                using (MITETOR.helperForms.frmZahlungNachbearbeiten newCash = new MITETOR.helperForms.frmZahlungNachbearbeiten())
                {
                    // The form gets its own copy of the legacy Steuersatz table rather than the
                    // shared dataset table.
                    newCash.dtUmsatzsteuer1 = globaleWerte.Instance().dsLegacy.Tables["Steuersatz"].Copy();
                    // The booking kind follows the tariff: not course-defined means a tariff
                    // booking, otherwise a course booking. Both rate arguments are vatValueNew.
                    if (!cash.ReferenzTeilnehmerTarif.RefIDToTarif.AsDefinedByCourse)
                    {
                        newCash.loadForm(cash, MITETOR.helperForms.frmZahlungNachbearbeiten.ladenFuerBuchungsart.TarifBuchung,vatValueNew, vatValueNew);
                    }
                    else
                        newCash.loadForm(cash, MITETOR.helperForms.frmZahlungNachbearbeiten.ladenFuerBuchungsart.KursBuchung, vatValueNew, vatValueNew);
                }
                // Orders under a TarifMitBENode tariff are written with VAT as a fraction. The
                // match accepts either form: with an old rate of 19, both 19 and 0.19 match, and a
                // new rate of 7 stores 0.07.
                if (cash.ReferenzTeilnehmerTarif.RefIDToTarif.tarifDefinition == tblMitgliedschaft.tarifArt.TarifMitBENode)
                {
                    foreach (var order in cash.ReferenzTeilnehmerTarif.ReferenceOrderToTarif)
                    {
                        if (order.VAT == vatValueOriginal || order.VAT == (vatValueOriginal/100))
                        order.VAT = vatValueNew/100;
                        // Save runs for every order, whether or not its VAT changed.
                        order.Save();
                    }
                }

            }
            else
            {
                // On the flat-rate path, records with a main rate of zero or less come back
                // unchanged.
                if (cash.UmsatzSteuerHauptbetrag > 0)
                {
                     streamHelperCalculations.calculatePreisVATChanger(cash, vatValueOriginal, vatValueNew);
                }            
            }
            return cash;
        }

        /// <summary>
        /// Three-argument variant with no flat-rate check. It relabels extra-cost lines and the
        /// Sockel rate but leaves UmsatzSteuerHauptbetrag and the stored amounts as they are. It
        /// calls no Save on the record. loadForm then gets the old and new rate separately.
        /// </summary>
        public static tblCashTermine changeVatInCashTermine(tblCashTermine cash, decimal vatValueOriginal, decimal vatValueNew)
        {
            var propsClass = publicProperties.Instance().PropertiesClass;
            decimal grBetrag = 0;
            if (cash.UmsatzSteuerHauptbetrag == vatValueOriginal)
            {
                if (!string.IsNullOrEmpty(cash.AnzeigeString) && !cash.AnzeigeString.StartsWith("KNr") && !cash.AnzeigeString.StartsWith("0"))
                {
                    grBetrag = HelperClassStreamHelper.getGrundbetragVomAnzeigeString(cash);
                }
                else
                {
                    grBetrag = cash.CashBetrag;
                }
                decimal nettoBetrag = BruttoNetto.getCalculatedNettoValue(grBetrag, cash.UmsatzSteuerHauptbetrag, propsClass);
                var extkosten = HelperClassStreamHelper.getExtrakostenFromSTring(cash.ExtraKostenTabelle);
                if (extkosten.ExtraKostenTabelle != null)
                {
                    foreach (DocumentElementExtraKostenExtraKostenTabelle entry in extkosten.ExtraKostenTabelle)
                    {
                        if (entry.Umsatzsteuer == vatValueOriginal)
                        {
                            // Only the rate label changes here; KostenJeEinheit keeps its value,
                            // unlike in the four-argument overload.
                            entry.Umsatzsteuer = vatValueNew;

                        }
                    }
                    cash.ExtraKostenTabelle = HelperClassStreamHelper.SerializeWithoutNameSpaces(extkosten);
                }
            }
            // The Sockel rate is checked on its own, whether or not the main rate matched.
            if (cash.UmsatzSteuerSockelBetrag == vatValueOriginal)
            {
                cash.UmsatzSteuerSockelBetrag = vatValueNew;
            }
            //Neuverbuchen

            using (MITETOR.helperForms.frmZahlungNachbearbeiten ZahlungNachbearbeiten = new MITETOR.helperForms.frmZahlungNachbearbeiten())
            {
                ZahlungNachbearbeiten.dtUmsatzsteuer1 = globaleWerte.Instance().dsLegacy.Tables["Steuersatz"].Copy();
                // This is always a course booking, passing vatValueOriginal and vatValueNew as
                // distinct rates.
                ZahlungNachbearbeiten.loadForm(cash, MITETOR.helperForms.frmZahlungNachbearbeiten.ladenFuerBuchungsart.KursBuchung,vatValueOriginal, vatValueNew);
            }
            if (cash.ReferenzTeilnehmerTarif.RefIDToTarif.tarifDefinition == tblMitgliedschaft.tarifArt.TarifMitBENode)
            {
                foreach (var order in cash.ReferenzTeilnehmerTarif.ReferenceOrderToTarif)
                {
                    // Uses the same percent-or-fraction match as the other overload, and every
                    // linked order is saved.
                    if (order.VAT == vatValueOriginal || order.VAT == (vatValueOriginal / 100))
                        order.VAT = vatValueNew / 100;
                    order.Save();
                }
            }

            return cash;
        }

        /// <summary>
        /// Relabels the pool item's main and special-contribution rates, each per-client price
        /// entry and each extra-cost line that is on the old rate. No amount is recalculated and no
        /// Save is called.
        /// </summary>
        public static tblKursPool changeVatInKursPool(tblKursPool poolItem, decimal vatValueOriginal, decimal vatValueNew)
        {
            if (poolItem.UmsatzsteuerWert == vatValueOriginal)
                poolItem.UmsatzsteuerWert = vatValueNew;
            if (poolItem.UmsatzsteuerWertSonderbeitrag == vatValueOriginal)
                poolItem.UmsatzsteuerWertSonderbeitrag = vatValueNew;
            // Prices are parsed from additionalPriceInformation, edited in place and written back
            // through setAdditionalPrices, so the write-back must come after the loop.
            var prices = poolItem.getAdditionalPrices(poolItem.additionalPriceInformation);

            foreach (var entry in prices.ClientConfiguration)
            {
                if (entry.VAT == vatValueOriginal)
                    entry.VAT = vatValueNew;
            }
            poolItem.setAdditionalPrices(prices);
            var extkosten = HelperClassStreamHelper.getExtrakostenFromSTring(poolItem.ExtraKostenTabelle);
            // When the stored string yields no table, ExtraKostenTabelle keeps its previous value.
            if (extkosten.ExtraKostenTabelle != null)
            {
                foreach (DocumentElementExtraKostenExtraKostenTabelle entry in extkosten.ExtraKostenTabelle)
                {
                    if (entry.Umsatzsteuer == vatValueOriginal)
                    {
                        entry.Umsatzsteuer = vatValueNew;
                    }
                }
                poolItem.ExtraKostenTabelle = HelperClassStreamHelper.SerializeWithoutNameSpaces(extkosten);
            }
            return poolItem;
        }

        /// <summary>
        /// Rebuilds the timeline entry's BruttoPreis from its course pool item: the pool's gross
        /// price, plus the extra-costs sum and the one-time amount when the entry uses them. The
        /// flat-rate setting picks between two branches that run the same three steps.
        /// </summary>
        public static tblKursTimelineMainEntry changeVatInMainTimeline(tblKursTimelineMainEntry poolItem, decimal vatValueOriginal, decimal vatValueNew)
        {
            bool AlteKosten = false;
            if ( MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzePauschaleVersteuerungsberechnung == KursOrganizer.CProperties.pauschalVersteuerung.keine)
            {
                // Step 1: when the entry books extra costs, it takes a fresh copy of the pool's
                // extra-cost table with every row marked selected.
                if (poolItem.useExtrakostenTabelleBeiBuchung)
                {
                    DataTable exkosten = poolItem.KursIDReftblKursPool.getExtraKostenTabelleFromString();
                    // The pool table may lack the Selected column, so it is added before rows are
                    // marked.
                    if (!exkosten.Columns.Contains("Selected"))
                    {
                        exkosten.Columns.Add("Selected", typeof(bool));
                    }
                    foreach (DataRow dr in exkosten.Rows)
                    {
                        dr["Selected"] = true;
                    }
                    poolItem.ExtraKostenTabelle = tblKursTimelineMainEntry.getStringFromExtraKostenTabelle(exkosten);
                    poolItem.useExtrakostenTabelleBeiBuchung = true;
                    decimal EinmalBetrag = 0;
                    // The one-time amount counts only when the entry books it; otherwise it stays
                    // 0.
                    if (poolItem.useEinmalkostenBeiBuchung) EinmalBetrag = poolItem.KursIDReftblKursPool.getEinmalBetragBrutto;
                    decimal ExkostenBetraginBrutto = HelperClassStreamHelper.getExtraKostenBruttoSumme(exkosten);
                    // Pools priced by single hours leave BruttoPreis as it was.
                    if (poolItem.KursIDReftblKursPool.PreisBasiertAufEinzelstunden)
                    {
                    }
                    else
                    {
                        // For example, pool gross 100, extra costs 20 and one-time amount 15 give
                        // a BruttoPreis of 135.
                        poolItem.BruttoPreis = poolItem.KursIDReftblKursPool.getBruttoPreis(null) + ExkostenBetraginBrutto + EinmalBetrag;
                    }
                    AlteKosten = true;
                }
                // Step 2: an entry whose extra-cost string is empty or an empty DocumentElement is
                // filled from the pool when the pool has a string. This also turns
                // useExtrakostenTabelleBeiBuchung on. It tests the string that step 1 may have
                // just written.
                if ((string.IsNullOrEmpty(poolItem.ExtraKostenTabelle) || poolItem.ExtraKostenTabelle.Contains("<DocumentElement />")) && !string.IsNullOrEmpty(poolItem.KursIDReftblKursPool.ExtraKostenTabelle))
                {
                    DataTable exkosten = poolItem.KursIDReftblKursPool.getExtraKostenTabelleFromString();
                    if (!exkosten.Columns.Contains("Selected"))
                    {
                        exkosten.Columns.Add("Selected", typeof(bool));
                    }
                    foreach (DataRow dr in exkosten.Rows)
                    {
                        dr["Selected"] = true;
                    }
                    poolItem.ExtraKostenTabelle = tblKursTimelineMainEntry.getStringFromExtraKostenTabelle(exkosten);
                    poolItem.useExtrakostenTabelleBeiBuchung = true;
                    decimal EinmalBetrag = 0;
                    if (poolItem.useEinmalkostenBeiBuchung) EinmalBetrag = poolItem.KursIDReftblKursPool.getEinmalBetragBrutto;
                    decimal ExkostenBetraginBrutto = HelperClassStreamHelper.getExtraKostenBruttoSumme(exkosten);
                    if (poolItem.KursIDReftblKursPool.PreisBasiertAufEinzelstunden)
                    {
                    }
                    else
                    {
                        poolItem.BruttoPreis = poolItem.KursIDReftblKursPool.getBruttoPreis(null) + ExkostenBetraginBrutto + EinmalBetrag;
                    }
                    AlteKosten = true;
                }
                // Step 3: if neither step set a price, extras are left out, and the price is pool
                // gross plus the one-time amount.
                if (!AlteKosten)
                {
                    if (poolItem.KursIDReftblKursPool.PreisBasiertAufEinzelstunden)
                    {
                    }
                    else
                    {
                        decimal EinmalBetrag = 0;
                        if (poolItem.useEinmalkostenBeiBuchung) EinmalBetrag = poolItem.KursIDReftblKursPool.getEinmalBetragBrutto;
                        poolItem.BruttoPreis = poolItem.KursIDReftblKursPool.getBruttoPreis(null) + EinmalBetrag;
                    }
                }
            }
            else{
                if (poolItem.useExtrakostenTabelleBeiBuchung)
                {
                    DataTable exkosten = poolItem.KursIDReftblKursPool.getExtraKostenTabelleFromString();
                    if (!exkosten.Columns.Contains("Selected"))
                    {
                        exkosten.Columns.Add("Selected", typeof(bool));
                    }
                    foreach (DataRow dr in exkosten.Rows)
                    {
                        dr["Selected"] = true;
                    }
                    poolItem.ExtraKostenTabelle = tblKursTimelineMainEntry.getStringFromExtraKostenTabelle(exkosten);
                    poolItem.useExtrakostenTabelleBeiBuchung = true;
                    decimal EinmalBetrag = 0;
                    if (poolItem.useEinmalkostenBeiBuchung) EinmalBetrag = poolItem.KursIDReftblKursPool.getEinmalBetragBrutto;
                    decimal ExkostenBetraginBrutto = HelperClassStreamHelper.getExtraKostenBruttoSumme(exkosten);
                    if (poolItem.KursIDReftblKursPool.PreisBasiertAufEinzelstunden)
                    {
                    }
                    else
                    {
                        poolItem.BruttoPreis = poolItem.KursIDReftblKursPool.getBruttoPreis(null) + ExkostenBetraginBrutto + EinmalBetrag;
                    }
                    AlteKosten = true;
                }
                // Same fill-from-pool check as step 2 of the other branch.
                if ((string.IsNullOrEmpty(poolItem.ExtraKostenTabelle) || poolItem.ExtraKostenTabelle.Contains("<DocumentElement />")) && !string.IsNullOrEmpty(poolItem.KursIDReftblKursPool.ExtraKostenTabelle))
                {
                    DataTable exkosten = poolItem.KursIDReftblKursPool.getExtraKostenTabelleFromString();
                    if (!exkosten.Columns.Contains("Selected"))
                    {
                        exkosten.Columns.Add("Selected", typeof(bool));
                    }
                    foreach (DataRow dr in exkosten.Rows)
                    {
                        dr["Selected"] = true;
                    }
                    poolItem.ExtraKostenTabelle = tblKursTimelineMainEntry.getStringFromExtraKostenTabelle(exkosten);
                    poolItem.useExtrakostenTabelleBeiBuchung = true;
                    decimal EinmalBetrag = 0;
                    if (poolItem.useEinmalkostenBeiBuchung) EinmalBetrag = poolItem.KursIDReftblKursPool.getEinmalBetragBrutto;
                    decimal ExkostenBetraginBrutto = HelperClassStreamHelper.getExtraKostenBruttoSumme(exkosten);
                    if (poolItem.KursIDReftblKursPool.PreisBasiertAufEinzelstunden)
                    {
                    }
                    else
                    {
                        poolItem.BruttoPreis = poolItem.KursIDReftblKursPool.getBruttoPreis(null) + ExkostenBetraginBrutto + EinmalBetrag;
                    }
                    AlteKosten = true;
                }
                // Same fallback as step 3: pool gross plus the one-time amount only.
                if (!AlteKosten)
                {
                    if (poolItem.KursIDReftblKursPool.PreisBasiertAufEinzelstunden)
                    {
                    }
                    else
                    {
                        decimal EinmalBetrag = 0;
                        if (poolItem.useEinmalkostenBeiBuchung) EinmalBetrag = poolItem.KursIDReftblKursPool.getEinmalBetragBrutto;
                        poolItem.BruttoPreis = poolItem.KursIDReftblKursPool.getBruttoPreis(null) + EinmalBetrag;
                    }
                }
            }
            return poolItem;
        }

        /// <summary>
        /// Relabels a membership's four rate fields, its per-client prices and its price-detail
        /// lines. Unlike the cash records, this holds the net fixed and recomputes the gross.
        /// </summary>
        public static tblMitgliedschaft changeVatInMitgliedschaft(tblMitgliedschaft Mitgliedschaftitem, decimal vatValueOriginal, decimal vatValueNew)
        {
            if (Mitgliedschaftitem.UmsatzsteuerWert == vatValueOriginal)
                Mitgliedschaftitem.UmsatzsteuerWert = vatValueNew;
            if (Mitgliedschaftitem.UmsatzsteuerWertSonderbeitrag == vatValueOriginal)
                Mitgliedschaftitem.UmsatzsteuerWertSonderbeitrag = vatValueNew;
            if (Mitgliedschaftitem.UmsatzsteuerWertReduzierterHauptBetrag == vatValueOriginal)
                Mitgliedschaftitem.UmsatzsteuerWertReduzierterHauptBetrag = vatValueNew;
            if (Mitgliedschaftitem.UmsatzsteuerWert3rdParty == vatValueOriginal)
                Mitgliedschaftitem.UmsatzsteuerWert3rdParty = vatValueNew;
            var prices = Mitgliedschaftitem.getAdditionalPrices(Mitgliedschaftitem.additionalPriceInformation);
            foreach (var entry in prices.ClientConfiguration)
            {
                if (entry.VAT == vatValueOriginal)
                    entry.VAT = vatValueNew;
            }
            Mitgliedschaftitem.setAdditionalPrices(prices);
            var extraTarife = HelperClassStreamHelper.getExtraTarifeFromSTring(Mitgliedschaftitem.preisDetails);
            if (extraTarife.PreisDetails != null)
            {
                foreach (DocumentElementPreisDetails entry in extraTarife.PreisDetails)
                {
                    if (entry.Umsatzsteuer == vatValueOriginal)
                    {
                        entry.Umsatzsteuer = vatValueNew;
                        // For example, PreisNetto 100 at a new rate of 7 gives PreisBrutto 100 *
                        // 1.07 = 107.
                        entry.PreisBrutto = entry.PreisNetto * (1 + (vatValueNew / 100));
                    }
                }
                // The price-detail string is rewritten only when parsing found PreisDetails.
                Mitgliedschaftitem.preisDetails = HelperClassStreamHelper.SerializeWithoutNameSpaces(extraTarife);
            }
            return Mitgliedschaftitem;
        }

        /// <summary>
        /// Only the product's single VAT field changes, and only when it equals the old rate.
        /// </summary>
        public static tblProducts changeVatInProducts(tblProducts ProductItem, decimal vatValueOriginal, decimal vatValueNew)
        {
            if (ProductItem.VAT == vatValueOriginal)
                ProductItem.VAT = vatValueNew;

            return ProductItem;
        }
    }
}
