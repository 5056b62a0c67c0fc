/*
 * Moves one tariff (a tblMitgliedschaft) between the database object and the edit controls of this
 * user control, in both directions. getValuesFromDB fills the controls from a tariff. It picks the
 * type the type lookup shows from the stored type and the tariff's flags, and it restores grid and
 * list selections from ';'-separated key lists; setZielgruppenValues restores the target-group
 * checks. setDBValues runs the input checks, writes the controls back into the tariff held in the
 * mitglied field, turns the selections back into the same ';' lists through getCheckedItemsText
 * and getSelectedRowsText, saves, and refreshes the tariff grid. The payment plan pList and the
 * price lists are shared by both directions: the load binds them to grids, and the save serializes
 * what the grids changed. The two tariff-type helpers decide when the type shown in the lookup may
 * replace the stored one.
 */
using K3Daten;
using KursOrganizer.classes;
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Fills the edit controls from a tariff in a fixed order. The radio group is set before
        /// setRadioGroup runs, the type lookup is settled before its dependent boxes, the VAT
        /// dropdowns are set before the gross prices computed from them, and the flag checkboxes
        /// are written again after the type blocks have cleared them.
        /// </summary>
        private void getValuesFromDB(K3Daten.tblMitgliedschaft mit)
        {
            // dont stays true while most controls are filled and is set back to false just before
            // handleBruttoNettoFields runs.
            this.dont = true;
            // Radio value 1 stands for payment per single event and 0 for payment per duration;
            // setDBValues reads back "1" the same way.
            if (mit.PaymentForSingleEvents)
                this.radioGroup1.EditValue = 1;
            else 
                this.radioGroup1.EditValue = 0;

            this.setRadioGroup();
            // The event count and the day count are both filled whichever payment mode is chosen.
            this.spinCountEvents.EditValue = mit.CountSingleEvents;
            this.spinTage.EditValue = mit.PaymentDuration;
            this.txtDescription.Text = mit.Description;
            this.chkAutomaticProlongue.Checked = mit.AutomaticProlongue;
            this.chkBasedOnCourse.Checked = mit.AsDefinedByCourse;
            this.chkMehrfachBuchung.Checked = mit.isMehrfachBuchbar;

            this.chkAktiv.Checked = mit.aktiv;

            // Both storno percentage controls start disabled; only the storno branch below enables
            // them.
            this.chkIsStronoInPercentage.Enabled = false;
            this.txtStornoPercentage.Enabled = false;
            // The stored type is shown first, then the flag checks below overwrite it in turn, so
            // the last matching check wins: a tariff with both RabattkarteGet and
            // AsDefinedByCourse ends up showing KursDefiniert.
            this.lookUpEdittarifArt.EditValue = mit.tarifDefinition;

            if (mit.RabattkarteGet)
                this.lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.Rabattkarte;

            if (mit.isPersonalabrechnung)
                this.lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.Personalabrechnung;

            if (mit.isStornoTarif)
            {
                lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.Storno;
                // A percentage storno tariff is priced by its percentage, so the four price boxes
                // are locked and the percentage box is opened; a fixed storno tariff gets the
                // reverse.
                if (mit.isProcentualStornoTarif)
                {
                    this.txtBasePriceNEtto.Enabled = false;
                    this.txtBruttoPreis.Enabled = false;
                    this.txtReduzierterPreisBrutto.Enabled = false;
                    this.txtReduzierterPreisNetto.Enabled = false;
                    this.txtStornoPercentage.Enabled = true;
                    this.chkIsStronoInPercentage.Enabled = true;
                }
                else
                {
                    this.txtBasePriceNEtto.Enabled = true;
                    this.txtBruttoPreis.Enabled = true;
                    this.txtReduzierterPreisBrutto.Enabled = true;
                    this.txtReduzierterPreisNetto.Enabled = true;
                    this.txtStornoPercentage.Enabled = false;
                    this.chkIsStronoInPercentage.Enabled = false;
                }
                // Whichever branch ran, the percentage checkbox ends up enabled for every storno
                // tariff, so the kind of storno can still be switched.
                this.chkIsStronoInPercentage.Enabled = true;
            }

            // An invoice-capable tariff shows Rechnung and ticks extended invoicing; the checks
            // after this one can still replace the shown type.
            if (mit.IsInvoiceCapable)
            {
                lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.Rechnung;

                this.chkExtendedInvoicing.Checked = true;
            }

            if (mit.isRueckwirkendeKursAbrechnung)
                this.lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.RueckwirkendeKursabrechnung;

            if (mit.AsDefinedByCourse)
                this.lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.KursDefiniert;

            // IsInvoiceCapable is not among these five flags, so an invoice-capable tariff without
            // any of them shows none at this point, as does any tariff whose stored type was shown
            // so far.
            if (!mit.AsDefinedByCourse && !mit.isPersonalabrechnung && !mit.isStornoTarif && !mit.isRueckwirkendeKursAbrechnung && !mit.RabattkarteGet)
                this.lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.none;

            // For voucher and special-admission tariffs the stored type is shown again whatever
            // the flags said, and the boxes for the flag-based types are cleared and locked; the
            // Rechnung and Kursdokument blocks below do the same, and setDBValues relies on this
            // through isTarifArtWithoutFlags. Personal billing, retroactive billing, storno and
            // discount card get their checked state from the tariff again further down, so of the
            // cleared states only those of the course-based and invoicing boxes last.
            if (mit.tarifDefinition == tblMitgliedschaft.tarifArt.Gutschein | mit.tarifDefinition == tblMitgliedschaft.tarifArt.Sondereintrittspreis)
            {
                this.chkBasedOnCourse.Checked = false;
                this.chkBasedOnCourse.Enabled = false;
                this.checkEditPersonalAbrechnung.Enabled = false;
                this.checkEditPersonalAbrechnung.Checked = false;
                this.chkRueckwirkendeAbrechnung.Enabled = false;
                this.chkRueckwirkendeAbrechnung.Checked = false;
                this.chkExtendedInvoicing.Checked = false;
                this.chkExtendedInvoicing.Enabled = false;
                this.chkStornoTarif.Enabled = false;
                this.chkStornoTarif.Checked = false;
                this.chkRabattkarte.Enabled = false;
                this.chkRabattkarte.Checked = false;
                this.chkExtendedInvoicing.Enabled = false;
                this.chkExtendedInvoicing.Checked = false;
                this.lookUpEdittarifArt.EditValue = mit.tarifDefinition;
            }

            // The same treatment for tariffs stored as Rechnung.
            if (mit.tarifDefinition == K3Daten.tblMitgliedschaft.tarifArt.Rechnung)
            {
                this.chkBasedOnCourse.Checked = false;
                this.chkBasedOnCourse.Enabled = false;
                this.checkEditPersonalAbrechnung.Enabled = false;
                this.checkEditPersonalAbrechnung.Checked = false;
                this.chkRueckwirkendeAbrechnung.Enabled = false;
                this.chkRueckwirkendeAbrechnung.Checked = false;
                this.chkExtendedInvoicing.Checked = false;
                this.chkExtendedInvoicing.Enabled = false;
                this.chkStornoTarif.Enabled = false;
                this.chkStornoTarif.Checked = false;
                this.chkRabattkarte.Enabled = false;
                this.chkRabattkarte.Checked = false;
                this.chkExtendedInvoicing.Enabled = false;
                this.chkExtendedInvoicing.Checked = false;
                this.lookUpEdittarifArt.EditValue = mit.tarifDefinition;
            }

            // The same treatment for tariffs stored as Kursdokument.
            if (mit.tarifDefinition == K3Daten.tblMitgliedschaft.tarifArt.Kursdokument)
            {
                this.chkBasedOnCourse.Checked = false;
                this.chkBasedOnCourse.Enabled = false;
                this.checkEditPersonalAbrechnung.Enabled = false;
                this.checkEditPersonalAbrechnung.Checked = false;
                this.chkRueckwirkendeAbrechnung.Enabled = false;
                this.chkRueckwirkendeAbrechnung.Checked = false;
                this.chkExtendedInvoicing.Checked = false;
                this.chkExtendedInvoicing.Enabled = false;
                this.chkStornoTarif.Enabled = false;
                this.chkStornoTarif.Checked = false;
                this.chkRabattkarte.Enabled = false;
                this.chkRabattkarte.Checked = false;
                this.chkExtendedInvoicing.Enabled = false;
                this.chkExtendedInvoicing.Checked = false;
                this.lookUpEdittarifArt.EditValue = mit.tarifDefinition;
            }

            this.spinExpireDays.EditValue = mit.daysUntilExpires;
            this.memoEdit1.Text = mit.Details;

            // The payment-plan grid is bound to pList's ClientConfiguration, and setDBValues later
            // hands pList back to setPaymentMethods, so the plan as edited in the grid is what
            // gets saved.
            this.pList = mit.getPaymentMethods(mit.paymentMethods);
            this.dGVZahlungsplan.DataSource = pList.ClientConfiguration;

            this.chkRabatt.Checked = mit.Rabattierbar;

            // The target groups are matched by text against the items of the target-group list.
            this.setZielgruppenValues(mit.getZielgruppenList());

            this.chkMonitorForCertificate.Checked = mit.MonitorTeilnahmeAnzahl;
            this.spinZertifikatAnzahl.EditValue = mit.BenoetigteZertifikatsTage;
            this.spinRabattProzent.EditValue = mit.RabattInProzent;
            this.calcRabattWaehrung.EditValue = mit.RabattInWaehrung;
            this.chkRabattkarte.Checked = mit.Rabattkarte;
            this.chkRabattMitProzentbetragNutzen.Checked = mit.RabattkarteProzent;
            this.chkRabattFreiDefinieren.Checked = mit.RabattkarteFreieBetragsEingabe;
            this.chkNutzeSonderBeitrag.Checked = mit.nutzeSonderBeitrag;
            this.chkNutze3rdParty.Checked = mit.nutze3rdParty;
            this.txt3rdPartyPreisNetto.EditValue = mit.Betrag3rdPartyNetto;


            // Both handlers run only after all discount and discount-card values are in their
            // controls, so they work on this tariff's settings.
            this.handleRabattItems();
            this.handleRabattType();

            // The VAT dropdowns must be set before the gross boxes below, because each gross price
            // is computed from its net price and the rate conv2Dec reads from the matching
            // dropdown.
            this.ddUSt3rdParty.EditValue = mit.UmsatzsteuerWert3rdParty;
            this.ddUStBasisPreis.EditValue = mit.UmsatzsteuerWert;
            this.ddUStReduzierterBasisPreis.EditValue = mit.UmsatzsteuerWertReduzierterHauptBetrag;
            this.ddUstSonderBeitrag.EditValue = mit.UmsatzsteuerWertSonderbeitrag;

            // Only net prices are stored; each of the four gross boxes is derived here, and
            // setDBValues does the reverse when gross entry is on.
            this.txtBasePriceNEtto.EditValue = mit.BasePrice;
            this.txtBruttoPreis.EditValue = BruttoNetto.getCalculatedBruttoValue(mit.BasePrice,conv2Dec(this.ddUStBasisPreis),PropertiesClass);
            this.txtSonderbeitragNetto.EditValue = mit.EinmalBetragNetto;
            this.txtSonderBetragBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(mit.EinmalBetragNetto, conv2Dec(this.ddUstSonderBeitrag), PropertiesClass);

            this.txtReduzierterPreisNetto.EditValue = mit.BasePriceReduziert;
            this.txtReduzierterPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(mit.BasePriceReduziert,conv2Dec(this.ddUStReduzierterBasisPreis), PropertiesClass);

            this.txt3rdPartyPreisNetto.EditValue = mit.Betrag3rdPartyNetto;
            this.txt3rdPartyPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(mit.Betrag3rdPartyNetto, conv2Dec(this.ddUSt3rdParty), PropertiesClass);




            // Cost centres are shown only when the setting turns them on for all tariffs;
            // otherwise the boxes are blanked, and setDBValues then leaves the stored values
            // alone.
            if (PropertiesClass.BWLKostenstellen == KursOrganizer.CProperties.kostenstellenAnzeige.allenTarifenEin)
            {
                this.txtDatevKostenstelleBasisbetrag.Text = mit.KostenstelleGrundumsatz;
                this.txtDatevKostenstelleSonderbetrag.Text = mit.KostenstelleEinmalbetrag;
            }
            else
            {
                this.txtDatevKostenstelleBasisbetrag.Text = string.Empty;
                this.txtDatevKostenstelleSonderbetrag.Text = string.Empty;
            }

            // The same rule applies to the revenue accounts.
            if (PropertiesClass.BWLErloeskonten == KursOrganizer.CProperties.erloeskontenAnzeige.alleTarifeEin)
            {
                this.txtDatevErloesKontoSonderbetrag.Text = mit.ErloeskontoEinmalbetrag;
                this.txtDatevErloesKonto.Text = mit.ErloeskontoGrundumsatz;
            }
            else
            {
                this.txtDatevErloesKonto.Text = string.Empty;
                this.txtDatevErloesKontoSonderbetrag.Text = string.Empty;
            }

            // The organiser lookup gets the address ID only when several organiser addresses are
            // in use, and null otherwise.
            if (PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.mehrerVeranstalter)
            {
                this.leVeranstalter.EditValue = mit.VeranstalterAdresseID;
            }
            else
            {
                this.leVeranstalter.EditValue = null;
            }

            // Like pList, the per-product price list is kept in a field and bound to its grid, so
            // setDBValues can serialize the edited list back.
            this.additionalPricesPerProducts = mit.GetAdditionalPricesPerProduct();
            this.dGVEinzelPreise.DataSource = additionalPricesPerProducts.PricesList;

            this.chkNutzePreisSplitting.Checked = mit.usePreisDetails;
            this.chkStrikteEinsZuEinsVerrechnung.Checked = mit.StrikteEinmalNutzung;

            // A tariff group is shown only when it is longer than two characters; null, empty or a
            // two-letter group such as "AB" shows "n.A.".
            if (mit.TarifGruppe != null && mit.TarifGruppe.Length > 2)
                this.cboTarifGruppe.Text = mit.TarifGruppe;
            else
                this.cboTarifGruppe.Text = "n.A.";

            // These checkboxes take their checked state from the flags again here, after the type
            // blocks above may have cleared them.
            this.checkEditPersonalAbrechnung.Checked = mit.isPersonalabrechnung;
            this.chkRueckwirkendeAbrechnung.Checked = mit.isRueckwirkendeKursAbrechnung;
            this.chkStornoTarif.Checked = mit.isStornoTarif;
            this.memoBeschriebungSonderbeitrag.Text = mit.EinmalBetragText;
            // The storno percentage and its checkbox are filled whatever the type, even when the
            // storno controls stay disabled.
            this.txtStornoPercentage.EditValue = mit.StornoAmountInPercent;
            this.chkIsStronoInPercentage.Checked = mit.isProcentualStornoTarif;
            // From here on most values are read from the mitglied field rather than from the
            // parameter mit.
            this.txtMaxAmountOfPercentageUsageThirdParty.EditValue = mitglied.MaxAmountForThirdPartyAmountOnRabattcard;
            this.txtPercentageOfThirdPartyAccountingOnRabattCard.EditValue = mitglied.PercentageForThirdPartyAmountOnRabattcard;
            this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting.Checked = mitglied.usePercentageForThirdPartyAmountOnRabattCard;
            // additionalPrices is kept for setDBValues, which writes it into the tariff before the
            // other texts.
            this.additionalPrices = mitglied.getAdditionalPrices(mitglied.additionalPriceInformation);
            chkUseAsGutschein.Checked = mitglied.isUsedAsGutscheinTarif;
            txtTextbaustein1.Text = mitglied.TextBaustein1;
            txtTextbaustein2.Text = mitglied.TextBaustein2;
            txtTextbaustein3.Text = mitglied.TextBaustein3;
            txtTextbaustein4.Text = mitglied.TextBaustein4;
            txtMetaTexteWeb.Text = mitglied.MetaDescription;
            txtKeywordsWeb.Text = mitglied.Keywords;
            richEditControl1.RtfText = mitglied.Bemerkung;
            pictureEditHeader.Image = mitglied.TarifIconForHeader;
            pictureEditIconImage.Image = mitglied.TarifIcon;
            chkImWebVisible.Checked = mitglied.isVisibleOnWebSelection;
            chkUseCustomValueOnGutschriftsTarif.Checked = mitglied.useCustomValueOnGutschriftstarif;
            chkGutscheinBoundToSpecificProduct.Checked = mitglied.isBoundToSpecificGutscheinProduct;

            // The option for a custom value on credit tariffs is visible only for voucher tariffs,
            // and only while the tariff-ID payout setting is on.
            if (mitglied.tarifDefinition == K3Daten.tblMitgliedschaft.tarifArt.Gutschein && MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeTarifIDAuszahlungsmechanismus == true)
                this.layoutControlItemUseCustomValueForGutschriftstarif.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                this.layoutControlItemUseCustomValueForGutschriftstarif.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            this.dont = false;

            // This runs once dont is false again and all price and VAT controls hold this tariff's
            // values.
            this.handleBruttoNettoFields();


            // These values are filled after dont has been reset.
            chkUseAscourseUnitCreditMesurement.Checked = mitglied.useGeneralCourseUnitCredits;
            txtCourseUnitsForCredits.EditValue = mitglied.courseUnitCredits;
            lookUpEditcourseCreditMeasurementUnits.EditValue = mitglied.courseUnitCreditMeasurement;
            chkCanPause.Checked = mitglied.canPause;
            txtSonderkontierung.Text = mitglied.Buchhaltungssondernummer;

            this.chkWxlkudiereVonBuchhaltungsschnittstelle.Checked = mit.ExkludiereVonBuchhaltungsschnittstelle;
            // The billing day is put in as text here; setDBValues reads it back as the enum from
            // EditValue.
            lookupeditStandardAbrechnungsDatum.Text = mit.DateInMonthToSetForProlongue.ToString();
            chkHasPredefinedProducts.Checked = mit.HasPredifinedProducts;

            // Follow-up tariffs are stored as a ';' list of repGuids. The query is deferred, so
            // each row's FirstOrDefault below sends its own lookup filtered to that row's repGuid.
            // A row ends up selected exactly when its tariff is in the list and found in the
            // default session; every other row is unselected, which clears any selection left from
            // the tariff shown before.
            List<string> prList = K3Daten.Helpers.convertToList(mit.AutomaticCreationTarifesAfterBookingThis);
            IQueryable<K3Daten.tblMitgliedschaft> query = new DevExpress.Xpo.XPQuery<K3Daten.tblMitgliedschaft>(DevExpress.Xpo.XpoDefault.Session).Where(c => prList.Contains(c.repGuid));

            for (int i = 0; i < this.gridViewSubBookingProducts.RowCount; i++)
            {
                K3Daten.tblMitgliedschaft item = (K3Daten.tblMitgliedschaft)this.gridViewSubBookingProducts.GetRow(i);
                K3Daten.tblMitgliedschaft ii = query.Where(c => c.repGuid == item.repGuid).FirstOrDefault();
                if (ii != null)
                    gridViewSubBookingProducts.SelectRow(i);
                else
                    gridViewSubBookingProducts.UnselectRow(i);
            }

            // lstProd collects the product rows that end up selected.
            List<K3Daten.tblProducts> lstProd = new List<tblProducts>();
            // Predefined products are stored by ID, so the stored entries and each row's ID are
            // compared as strings, for example "42".
            List<string> productList = K3Daten.HelperClassStreamHelper.convertToList(mit.PredefinedProductListFromrepGuid);
            IQueryable<K3Daten.tblProducts> queryProduct = new DevExpress.Xpo.XPQuery<K3Daten.tblProducts>(DevExpress.Xpo.XpoDefault.Session).Where(c => productList.Contains(c.ID.ToString()));
            for (int i = 0; i < this.gridViewProducts.RowCount; i++)
            {
                K3Daten.tblProducts item = (K3Daten.tblProducts)this.gridViewProducts.GetRow(i);

                K3Daten.tblProducts ii = queryProduct.Where(c => c.ID.ToString() == item.ID.ToString()).FirstOrDefault();
                if (ii != null)
                {
                    gridViewProducts.SelectRow(i);
                    lstProd.Add(item);
                }
                else
                    gridViewProducts.UnselectRow(i);
            }

            // Predefined courses are matched by repGuid, like the follow-up tariffs.
            List<string> coursesList = K3Daten.HelperClassStreamHelper.convertToList(mit.PredefinedCourses);
            IQueryable<K3Daten.tblKursPool> queryCourses = new DevExpress.Xpo.XPQuery<K3Daten.tblKursPool>(DevExpress.Xpo.XpoDefault.Session).Where(c => coursesList.Contains(c.repGuid));
            for (int i = 0; i < this.gridViewCourses.RowCount; i++)
            {
                K3Daten.tblKursPool item = (K3Daten.tblKursPool)this.gridViewCourses.GetRow(i);

                K3Daten.tblKursPool ii = queryCourses.Where(c => c.repGuid == item.repGuid).FirstOrDefault();
                if (ii != null)
                    gridViewCourses.SelectRow(i);
                else
                    gridViewCourses.UnselectRow(i);
            }

            // Each of the four multi-select lists gets its own ';' list from mitglied; setDBValues
            // writes them back with getCheckedItemsText.
            this.setMultiSelectablePrimary(K3Daten.HelperClassStreamHelper.convertToList(this.mitglied.multiSelectableItemsPrimary));
            this.setMultiSelectableSecondary(K3Daten.HelperClassStreamHelper.convertToList(this.mitglied.multiSelectableItemsSecondary));
            this.setMultiSelectableTertiary(K3Daten.HelperClassStreamHelper.convertToList(this.mitglied.multiSelectableItemsTertiary));
            this.setMultiSelectableQuaternary(K3Daten.HelperClassStreamHelper.convertToList(this.mitglied.multiSelectableItemsQuaternary));

            this.spinCountBookableProducts.EditValue = mitglied.LimitProductsToThisAmountOfProducts;
            this.chkLimitAmountOfBookableProducts.Checked = mitglied.LimitProductsOnShoppingBasket;
            this.chkOverwriteDetailedPricing.Checked = mit.OnAutomaticTarifCreationUseThisPricing;

            // All channels are unchecked first, so none stays checked from the previous tariff.
            // Then each stored entry checks the items whose value text equals it; an entry with no
            // matching item changes nothing, and a repeated entry just checks the same item again.
            List<string> strList = K3Daten.HelperClassStreamHelper.convertToList(mitglied.ChannelSet);
            for (int i = 0; i < this.checkedListBoxControlChannels.ItemCount; i++)
            {
                this.checkedListBoxControlChannels.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
            }
            foreach (string s in strList)
            {
                for (int i = 0; i < this.checkedListBoxControlChannels.ItemCount; i++)
                {
                    object o = this.checkedListBoxControlChannels.GetItemValue(i);
                    if (o.ToString() == s)
                        this.checkedListBoxControlChannels.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
                }
            }

            // The voucher rule is shown as text; setDBValues writes it back only when the lookup
            // holds the enum.
            this.txtCommonVoucherCode.Text = mitglied.VoucherCode;
            this.lookupeditVoucherUsageRules.Text = mitglied.VoucherValidation.ToString();
            this.txtShortCode.Text = mitglied.InternalShortCode;
            this.txtShortURL.Text = mitglied.ShortURLName;

            // A missing date is shown as DateTime.MinValue, which setDBValues turns back into
            // null.
            this.dateEditPredefienedStartDate.DateTime = mitglied.DefienedStartDate.HasValue ? Convert.ToDateTime(mitglied.DefienedStartDate) : DateTime.MinValue;

            txtExternalWebLinkToProduct.Text = mitglied.ExternalPageForProductLinking;
            chkUseExternalWebLink.Checked = mitglied.UseExternalPageForProductLinking;
            txtExternalProductID.Text = mitglied.ExternalProductID;
            txtMindestlaufzeit.EditValue = mitglied.MindestLaufzeitInTagen;

            // The voucher validity dates follow the same MinValue rule.
            this.dateEditVoucherUseValidTill.DateTime = mitglied.VoucherValidTill.HasValue ? Convert.ToDateTime(mitglied.VoucherValidTill) : DateTime.MinValue;
            this.dateEditVoucherValidFrom.DateTime = mitglied.VoucherValidFrom.HasValue ? Convert.ToDateTime(mitglied.VoucherValidFrom) : DateTime.MinValue;
        }

        /// <summary>
        /// Unchecks every target group, then checks the items whose text equals an entry in the
        /// list. An empty list never enters the outer loop.
        /// </summary>
        private void setZielgruppenValues(List<string> _list)
        {
            // Clearing first means that checks from a previously shown tariff don't stay on items
            // that are not in this list.
            for (int i = 0; i < this.chklstZielgruppen.Items.Count; i++)
            {
                this.chklstZielgruppen.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }

            for (int i = 0; i < _list.Count; i++)
            {
                for (int k = 0; k < this.chklstZielgruppen.Items.Count; k++)
                {
                    // Matching is by exact, case-sensitive text. A list entry that fits no item is
                    // ignored, and a duplicate entry checks the same item again.
                    if (_list[i].ToString() == chklstZielgruppen.Items[k].ToString())
                    {
                        this.chklstZielgruppen.Items[k].CheckState = System.Windows.Forms.CheckState.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the edit form into the tariff being edited, the reverse of getValuesFromDB, and
        /// saves it. Returns false when a check fails; the form then keeps its values so they can
        /// be corrected.
        /// </summary>
        private bool setDBValues()
        {
            // mit is the tariff from the mitglied field. neu is true in new mode; it later picks
            // insert or update for replication, decides whether the language entries are created,
            // and lets the shown type replace the stored one in every case.
            K3Daten.tblMitgliedschaft mit = this.mitglied;
            bool neu = this.dataStatus == DataStatus.newMode;

            // The checks run before anything is written to mit or the wait form is shown, so a
            // rejected save leaves the tariff unchanged. For example, a description of " A " trims
            // to one character and is refused.
            if (mit == null || mit.IsDeleted)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_AufnahemeinerneuenMethodestarten);
                return false;
            }
            if (this.txtDescription.Text.Trim().Length < 2)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_BezeichnungmitmindestenszweiBuchstaben);
                return false;
            }
            // The character and organiser checks run only once the description is long enough; the
            // first failing check decides the message.
            if (this.hasInvalidDescriptionCharacters())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_UngueltigeZeichen);
                return false;
            }
            if (this.isVeranstalterMissing())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Veranstalterdefinieren2);
                return false;
            }

            // Only net prices are stored. In gross entry the net values are taken from the gross
            // boxes with each price's own VAT rate, as the gross boxes are the ones edited then.
            decimal basisNetto, reduziertNetto, sonderNetto, drittNetto;
            if (this.chkBruttoNetto.Checked)
            {
                basisNetto = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(this.txtBruttoPreis.EditValue), conv2Dec(this.ddUStBasisPreis), PropertiesClass);
                reduziertNetto = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(this.txtReduzierterPreisBrutto.EditValue), conv2Dec(this.ddUStReduzierterBasisPreis), PropertiesClass);
                sonderNetto = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(this.txtSonderBetragBrutto.EditValue), conv2Dec(this.ddUstSonderBeitrag), PropertiesClass);
                drittNetto = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(this.txt3rdPartyPreisBrutto.EditValue), conv2Dec(this.ddUSt3rdParty), PropertiesClass);
            }
            else
            {
                // In net entry the net boxes are read directly; Convert.ToDecimal turns a null
                // EditValue into 0.
                basisNetto = Convert.ToDecimal(this.txtBasePriceNEtto.EditValue);
                reduziertNetto = Convert.ToDecimal(this.txtReduzierterPreisNetto.EditValue);
                sonderNetto = Convert.ToDecimal(this.txtSonderbeitragNetto.EditValue);
                drittNetto = Convert.ToDecimal(this.txt3rdPartyPreisNetto.EditValue);
            }

            // A negative net base price is refused only together with automatic prolongation: -10
            // with prolongation returns false, while -10 without it is saved.
            if (basisNetto < 0 && this.chkAutomaticProlongue.Checked)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_EintragwirdalsGutschriftgewertet);
                return false;
            }

            // The short URL must be unique among tariffs. The query looks in mit's session for
            // another tariff with the same name, leaving out this tariff by its
            // AutoIDMitgliedschaft; an empty URL skips the check.
            string shortUrl = this.txtShortURL.Text;
            int eigeneID = mit.AutoIDMitgliedschaft;
            if (!string.IsNullOrEmpty(shortUrl) && new DevExpress.Xpo.XPQuery<K3Daten.tblMitgliedschaft>(mit.Session).Any(c => c.ShortURLName == shortUrl && c.AutoIDMitgliedschaft != eigeneID))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_ShortURLvergeben);
                return false;
            }

            // Changes to the discount card or personal billing of a tariff in use are pointed out
            // before they are saved.
            if (!neu)
            {
                // These messages only inform, and the save goes on. At most one discount-card
                // message appears: switched off, switched on, or, when the card stays on, a change
                // to percentage use, free amount entry, the percent discount or the currency
                // discount. The personal-billing message is independent and can follow it.
                if (mit.Rabattkarte && !this.chkRabattkarte.Checked)
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Rabattkarteneigenschaftendeaktivieren);
                else if (!mit.Rabattkarte && this.chkRabattkarte.Checked)
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Rabattkarteneigenschaft);
                else if (mit.Rabattkarte && (mit.RabattkarteProzent != this.chkRabattMitProzentbetragNutzen.Checked || mit.RabattkarteFreieBetragsEingabe != this.chkRabattFreiDefinieren.Checked
                    || mit.RabattInProzent != Convert.ToDecimal(this.spinRabattProzent.EditValue) || mit.RabattInWaehrung != Convert.ToDecimal(this.calcRabattWaehrung.EditValue)))
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Rabattkarteneigenschaften);

                if (mit.isPersonalabrechnung != this.checkEditPersonalAbrechnung.Checked)
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Personalabrechnungseigenschaften);
            }

            // The wait form is opened only if it is not already visible, and it is closed again
            // after the grid refresh.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Speichern);

            // The further price categories go first, so that the texts below are written on top of
            // the stored set.
            if (this.additionalPrices != null) mit.setAdditionalPrices(this.additionalPrices);

            // Radio value "1" means payment per single event; 0 or a null value means payment per
            // duration, and the two flags are always opposite.
            mit.PaymentForSingleEvents = this.radioGroup1.EditValue != null && this.radioGroup1.EditValue.ToString() == "1";
            mit.PaymentForDuration = !mit.PaymentForSingleEvents;
            mit.CountSingleEvents = Convert.ToInt32(this.spinCountEvents.EditValue);
            mit.PaymentDuration = Convert.ToInt32(this.spinTage.EditValue);
            mit.Description = this.txtDescription.Text;
            mit.AutomaticProlongue = this.chkAutomaticProlongue.Checked;
            mit.AsDefinedByCourse = this.chkBasedOnCourse.Checked;
            mit.isMehrfachBuchbar = this.chkMehrfachBuchung.Checked;
            mit.aktiv = this.chkAktiv.Checked;

            // getValuesFromDB shows a stored type only for vouchers, special admissions, invoices
            // and course documents; other tariffs show the type their flags stand for, or none.
            // So a shown flag type or none replaces the stored type only where the stored type was
            // shown (or the tariff is new), and the flags themselves are stored below.
            if (this.lookUpEdittarifArt.EditValue is K3Daten.tblMitgliedschaft.tarifArt art
                && (neu || !isTarifArtFromFlags(art) || isTarifArtWithoutFlags(mit.tarifDefinition)))
                mit.tarifDefinition = art;

            // In the type decision just made, a stored Rabattkarte tariff that also has
            // AsDefinedByCourse shows KursDefiniert. That is a flag type and Rabattkarte is not a
            // type without flags, so the stored Rabattkarte is kept. A stored Rechnung tariff
            // whose lookup was changed to Storno is replaced. A null lookup value keeps the stored
            // type in any case. The flags themselves always follow their checkboxes.
            mit.Rabattkarte = this.chkRabattkarte.Checked;
            mit.isPersonalabrechnung = this.checkEditPersonalAbrechnung.Checked;
            mit.isStornoTarif = this.chkStornoTarif.Checked;
            mit.isProcentualStornoTarif = this.chkIsStronoInPercentage.Checked;
            mit.IsInvoiceCapable = this.chkExtendedInvoicing.Checked;
            mit.isRueckwirkendeKursAbrechnung = this.chkRueckwirkendeAbrechnung.Checked;

            mit.daysUntilExpires = Convert.ToDouble(this.spinExpireDays.EditValue);
            mit.Details = this.memoEdit1.Text;

            // The payment methods are checked before pList is handed to the tariff.
            this.checkZahlungsmethodeBeforeSave();
            mit.setPaymentMethods(this.pList);

            mit.Rabattierbar = this.chkRabatt.Checked;
            // Target groups go back as the ';' list of checked item texts that
            // setZielgruppenValues matches on load.
            mit.Zielgruppen = getCheckedItemsText(this.chklstZielgruppen);

            mit.MonitorTeilnahmeAnzahl = this.chkMonitorForCertificate.Checked;
            // Without certificate monitoring the needed day count is stored as 0, whatever the
            // spin box shows.
            mit.BenoetigteZertifikatsTage = this.chkMonitorForCertificate.Checked ? Convert.ToInt32(this.spinZertifikatAnzahl.EditValue) : 0;
            mit.RabattInProzent = Convert.ToDecimal(this.spinRabattProzent.EditValue);
            mit.RabattInWaehrung = Convert.ToDecimal(this.calcRabattWaehrung.EditValue);
            mit.RabattkarteProzent = this.chkRabattMitProzentbetragNutzen.Checked;
            mit.RabattkarteFreieBetragsEingabe = this.chkRabattFreiDefinieren.Checked;
            mit.nutzeSonderBeitrag = this.chkNutzeSonderBeitrag.Checked;
            mit.nutze3rdParty = this.chkNutze3rdParty.Checked;

            // The VAT rates are stored from the same dropdowns the net values were computed with
            // in gross entry.
            mit.UmsatzsteuerWert3rdParty = conv2Dec(this.ddUSt3rdParty);
            mit.UmsatzsteuerWert = conv2Dec(this.ddUStBasisPreis);
            mit.UmsatzsteuerWertReduzierterHauptBetrag = conv2Dec(this.ddUStReduzierterBasisPreis);
            mit.UmsatzsteuerWertSonderbeitrag = conv2Dec(this.ddUstSonderBeitrag);
            // The net prices come from the values worked out before the checks, so gross and net
            // entry fill the same fields.
            mit.BasePrice = basisNetto;
            mit.EinmalBetragNetto = sonderNetto;
            mit.BasePriceReduziert = reduziertNetto;
            mit.Betrag3rdPartyNetto = drittNetto;

            // Cost centres, revenue accounts and the organiser are shown only in these settings, so
            // only then do the boxes hold the tariff's values; otherwise the stored ones stay.
            if (PropertiesClass.BWLKostenstellen == KursOrganizer.CProperties.kostenstellenAnzeige.allenTarifenEin)
            {
                mit.KostenstelleGrundumsatz = this.txtDatevKostenstelleBasisbetrag.Text;
                mit.KostenstelleEinmalbetrag = this.txtDatevKostenstelleSonderbetrag.Text;
            }
            if (PropertiesClass.BWLErloeskonten == KursOrganizer.CProperties.erloeskontenAnzeige.alleTarifeEin)
            {
                mit.ErloeskontoEinmalbetrag = this.txtDatevErloesKontoSonderbetrag.Text;
                mit.ErloeskontoGrundumsatz = this.txtDatevErloesKonto.Text;
            }
            if (PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.mehrerVeranstalter)
            {
                // A null lookup value clears the organiser; otherwise the address record is loaded
                // by its integer key in mit's session, so the stored reference belongs to the same
                // session as the tariff.
                mit.VeranstalterAdresse = this.leVeranstalter.EditValue == null ? null : mit.Session.GetObjectByKey<K3Daten.tblTeilnehmer>(Convert.ToInt32(this.leVeranstalter.EditValue));
            }

            // The open cell editor and the current row are posted first, so a value still being
            // typed in the per-product price grid is in the list before it is serialized.
            this.gridEinzelPreise.PostEditor();
            this.gridEinzelPreise.UpdateCurrentRow();
            // A null per-product list, like a null additionalPrices, leaves the stored list as it
            // is.
            if (this.additionalPricesPerProducts != null) mit.SerializeAdditionalPricesPerProduct(this.additionalPricesPerProducts);

            mit.usePreisDetails = this.chkNutzePreisSplitting.Checked;
            mit.StrikteEinmalNutzung = this.chkStrikteEinsZuEinsVerrechnung.Checked;
            mit.TarifGruppe = this.cboTarifGruppe.Text;
            mit.EinmalBetragText = this.memoBeschriebungSonderbeitrag.Text;
            mit.StornoAmountInPercent = Convert.ToDecimal(this.txtStornoPercentage.EditValue);
            mit.MaxAmountForThirdPartyAmountOnRabattcard = Convert.ToDecimal(this.txtMaxAmountOfPercentageUsageThirdParty.EditValue);
            mit.PercentageForThirdPartyAmountOnRabattcard = Convert.ToDecimal(this.txtPercentageOfThirdPartyAccountingOnRabattCard.EditValue);
            mit.usePercentageForThirdPartyAmountOnRabattCard = this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting.Checked;
            mit.isUsedAsGutscheinTarif = this.chkUseAsGutschein.Checked;
            mit.TextBaustein1 = this.txtTextbaustein1.Text;
            mit.TextBaustein2 = this.txtTextbaustein2.Text;
            mit.TextBaustein3 = this.txtTextbaustein3.Text;
            mit.TextBaustein4 = this.txtTextbaustein4.Text;
            mit.MetaDescription = this.txtMetaTexteWeb.Text;
            mit.Keywords = this.txtKeywordsWeb.Text;
            // The remark is stored as RTF, as the load reads it.
            mit.Bemerkung = this.richEditControl1.RtfText;
            mit.TarifIconForHeader = this.pictureEditHeader.Image;
            mit.TarifIcon = this.pictureEditIconImage.Image;
            mit.isVisibleOnWebSelection = this.chkImWebVisible.Checked;
            mit.useCustomValueOnGutschriftstarif = this.chkUseCustomValueOnGutschriftsTarif.Checked;
            mit.isBoundToSpecificGutscheinProduct = this.chkGutscheinBoundToSpecificProduct.Checked;

            mit.useGeneralCourseUnitCredits = this.chkUseAscourseUnitCreditMesurement.Checked;
            mit.courseUnitCredits = Convert.ToDecimal(this.txtCourseUnitsForCredits.EditValue);
            // The enum is written only when the lookup holds a value of that type; anything else,
            // null included, keeps the stored unit. The billing day and the voucher rule below
            // follow the same pattern.
            if (this.lookUpEditcourseCreditMeasurementUnits.EditValue is K3Daten.tblMitgliedschaft.courseCreditMeasurementUnits einheit)
                mit.courseUnitCreditMeasurement = einheit;
            mit.canPause = this.chkCanPause.Checked;
            mit.Buchhaltungssondernummer = this.txtSonderkontierung.Text;
            mit.ExkludiereVonBuchhaltungsschnittstelle = this.chkWxlkudiereVonBuchhaltungsschnittstelle.Checked;
            if (this.lookupeditStandardAbrechnungsDatum.EditValue is K3Daten.tblMitgliedschaft.prolongueOnDateInMonth abrechnungsTag)
                mit.DateInMonthToSetForProlongue = abrechnungsTag;
            mit.HasPredifinedProducts = this.chkHasPredefinedProducts.Checked;

            // The selections are stored in the ';' lists getValuesFromDB reads: follow-up tariffs
            // and courses by repGuid, products by ID.
            mit.AutomaticCreationTarifesAfterBookingThis = getSelectedRowsText<K3Daten.tblMitgliedschaft>(this.gridViewSubBookingProducts, c => c.repGuid);
            mit.PredefinedProductListFromrepGuid = getSelectedRowsText<K3Daten.tblProducts>(this.gridViewProducts, c => c.ID.ToString());
            mit.PredefinedCourses = getSelectedRowsText<K3Daten.tblKursPool>(this.gridViewCourses, c => c.repGuid);

            // The four multi-select lists are stored as ';' lists of checked item texts, which the
            // load passes to the setMultiSelectable methods.
            mit.multiSelectableItemsPrimary = getCheckedItemsText(this.chkMultiSelectableItemsPrimary);
            mit.multiSelectableItemsSecondary = getCheckedItemsText(this.chkMultiSelectableItemsSecondary);
            mit.multiSelectableItemsTertiary = getCheckedItemsText(this.chkMultiSelectableItemsTertiary);
            mit.multiSelectableItemsQuaternary = getCheckedItemsText(this.chkMultiSelectableItemsQuaternary);

            mit.LimitProductsToThisAmountOfProducts = Convert.ToInt32(this.spinCountBookableProducts.EditValue);
            mit.LimitProductsOnShoppingBasket = this.chkLimitAmountOfBookableProducts.Checked;
            mit.OnAutomaticTarifCreationUseThisPricing = this.chkOverwriteDetailedPricing.Checked;

            // Channels are stored by their ID, the item value.
            string channels = string.Empty;
            for (int i = 0; i < this.checkedListBoxControlChannels.ItemCount; i++)
            {
                if (this.checkedListBoxControlChannels.GetItemCheckState(i) == System.Windows.Forms.CheckState.Checked)
                    channels = channels + this.checkedListBoxControlChannels.GetItemValue(i).ToString() + ";";
            }
            mit.ChannelSet = channels;

            mit.VoucherCode = this.txtCommonVoucherCode.Text;
            if (this.lookupeditVoucherUsageRules.EditValue is K3Daten.tblMitgliedschaft.specialVoucherValidation voucherRegel)
                mit.VoucherValidation = voucherRegel;
            mit.InternalShortCode = this.txtShortCode.Text;
            // shortUrl is the text that was checked for uniqueness above.
            mit.ShortURLName = shortUrl;

            // DateTime.MinValue is what getValuesFromDB shows for a missing date.
            mit.DefienedStartDate = this.dateEditPredefienedStartDate.DateTime == DateTime.MinValue ? (DateTime?)null : this.dateEditPredefienedStartDate.DateTime;
            mit.ExternalPageForProductLinking = this.txtExternalWebLinkToProduct.Text;
            mit.UseExternalPageForProductLinking = this.chkUseExternalWebLink.Checked;
            mit.ExternalProductID = this.txtExternalProductID.Text;
            mit.MindestLaufzeitInTagen = Convert.ToInt32(this.txtMindestlaufzeit.EditValue);
            mit.VoucherValidTill = this.dateEditVoucherUseValidTill.DateTime == DateTime.MinValue ? (DateTime?)null : this.dateEditVoucherUseValidTill.DateTime;
            mit.VoucherValidFrom = this.dateEditVoucherValidFrom.DateTime == DateTime.MinValue ? (DateTime?)null : this.dateEditVoucherValidFrom.DateTime;

            // A tariff without a repGuid gets one before the replication entry, which is keyed by
            // it.
            if (string.IsNullOrEmpty(mit.repGuid)) mit.repGuid = K3Daten.streamHelper.getGuid();
            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                // The entry is an insert for a new tariff and an update otherwise.
                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.CMitgliedschaft, neu ? K3Daten.replikationsStatus.repStatus.insert : K3Daten.replikationsStatus.repStatus.update, mit.repGuid, null);
            }
            mit.Save();

            // A new tariff gets its entries per language once it is stored.
            if (neu && K3Daten.languageChoise.useMultiLanguageSupport)
                MITETOR.classes.CHelperClasses.setInitLanguageSingleMitgliedschaftsItem(mit);

            // After saving, the tariff list is reloaded, the grid redrawn and the saved tariff
            // focused again.
            this.xpAboBasics.Reload();
            this.dGVMitgliedschaften.RefreshDataSource();
            this.refreshFocusedGridRow(mit);

            // The wait form is closed only on this path; all earlier returns happen before it is
            // opened.
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            return true;
        }

        /// <summary>
        /// The types getValuesFromDB derives from the tariff's flags, and none, which it shows when
        /// no flag is set.
        /// </summary>
        private static bool isTarifArtFromFlags(K3Daten.tblMitgliedschaft.tarifArt art)
        {
            // The two helper sets share no type, so a type is never both one shown from flags and
            // one shown as stored.
            return art == K3Daten.tblMitgliedschaft.tarifArt.none || art == K3Daten.tblMitgliedschaft.tarifArt.Rabattkarte
                || art == K3Daten.tblMitgliedschaft.tarifArt.Personalabrechnung || art == K3Daten.tblMitgliedschaft.tarifArt.Storno
                || art == K3Daten.tblMitgliedschaft.tarifArt.RueckwirkendeKursabrechnung || art == K3Daten.tblMitgliedschaft.tarifArt.KursDefiniert;
        }

        /// <summary>
        /// The types that carry none of the type flags; getValuesFromDB shows them as stored.
        /// </summary>
        private static bool isTarifArtWithoutFlags(K3Daten.tblMitgliedschaft.tarifArt art)
        {
            return art == K3Daten.tblMitgliedschaft.tarifArt.Gutschein || art == K3Daten.tblMitgliedschaft.tarifArt.Sondereintrittspreis
                || art == K3Daten.tblMitgliedschaft.tarifArt.Rechnung || art == K3Daten.tblMitgliedschaft.tarifArt.Kursdokument;
        }

        /// <summary>
        /// The texts of the checked items, each followed by ';'.
        /// </summary>
        private static string getCheckedItemsText(DevExpress.XtraEditors.CheckedListBoxControl liste)
        {
            // For example, checked items A and C give "A;C;"; with none checked the result is an
            // empty string.
            string text = string.Empty;
            for (int i = 0; i < liste.Items.Count; i++)
            {
                if (liste.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                    text = text + liste.Items[i].ToString() + ";";
            }
            return text;
        }

        /// <summary>
        /// The keys of the selected rows, each followed by ';'.
        /// </summary>
        private static string getSelectedRowsText<T>(DevExpress.XtraGrid.Views.Grid.GridView view, Func<T, string> key) where T : class
        {
            string text = string.Empty;
            // GetSelectedRows returns row handles. A handle whose row is not a T gives null
            // through the as cast and is skipped. For example, selected tariffs with repGuids g1
            // and g2 give "g1;g2;".
            foreach (int handle in view.GetSelectedRows())
            {
                T row = view.GetRow(handle) as T;
                if (row != null)
                    text = text + key(row) + ";";
            }
            return text;
        }
    }
}
