using DevExpress.XtraLayout.Helpers;
using K3Daten;
using K3Daten.classes.Salesbooking;
using K3MifareExtension;
using K3ToPortals;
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
        /// Copies one stored tariff into every control of the edit form. The `dont` flag stays true
        /// until the basic fields are filled, and is cleared before the brutto/netto handling and
        /// the grid, product, course and channel selections.
        /// </summary>
        private void getValuesFromDB(K3Daten.tblMitgliedschaft mit)
        {
            // Raised first so that handlers which check `dont` can skip their work while controls
            // are filled in bulk.
            this.dont = true;
            // The radio group stores 1 for payment per single event and 0 otherwise; setRadioGroup
            // then reads this value.
            if (mit.PaymentForSingleEvents)
                this.radioGroup1.EditValue = 1;
            else 
                this.radioGroup1.EditValue = 0;

            this.setRadioGroup();
            this.spinCountEvents.EditValue = mit.CountSingleEvents;
            this.spinTage.EditValue = mit.PaymentDuration;
            this.txtDescription.Text = mit.Description;
            this.chkAutomaticProlongue.Checked = mit.AutomaticProlongue;
            this.chkBasedOnCourse.Checked = mit.AsDefinedByCourse;
            this.chkMehrfachBuchung.Checked = mit.isMehrfachBuchbar;

            this.chkAktiv.Checked = mit.aktiv;

            // Both percentage controls start disabled and are enabled again only inside the Storno
            // branch below.
            this.chkIsStronoInPercentage.Enabled = false;
            this.txtStornoPercentage.Enabled = false;
            // The tariff type is assigned several times in a row, and the last assignment that
            // applies wins. Reordering these blocks changes which type is shown when several flags
            // are set on the same record.
            this.lookUpEdittarifArt.EditValue = mit.tarifDefinition;

            // The flag checks that follow override the stored tarifDefinition, so a set flag takes
            // precedence over the stored type.
            if (mit.RabattkarteGet)
                this.lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.Rabattkarte;

            if (mit.isPersonalabrechnung)
                this.lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.Personalabrechnung;

            // A Storno tariff is priced either by percentage or by fixed amounts, never both. The
            // price fields and the percentage field are enabled the opposite way round.
            if (mit.isStornoTarif)
            {
                lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.Storno;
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
                // After either branch the percentage checkbox ends up enabled for every Storno
                // tariff.
                this.chkIsStronoInPercentage.Enabled = true;
            }

            // An invoice-capable tariff also turns on extended invoicing. The voucher,
            // special-admission, invoice and course-document blocks further down clear that
            // checkbox again.
            if (mit.IsInvoiceCapable)
            {
                lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.Rechnung;

                this.chkExtendedInvoicing.Checked = true;
            }

            if (mit.isRueckwirkendeKursAbrechnung)
                this.lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.RueckwirkendeKursabrechnung;

            // Checked after the other flags, so a course-defined tariff shows as KursDefiniert
            // even when other flags are set.
            if (mit.AsDefinedByCourse)
                this.lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.KursDefiniert;

            // Resets the type to none when none of these five flags is set. IsInvoiceCapable is
            // not among them, so an invoice-only tariff ends up shown as none here unless the
            // Rechnung block below applies.
            if (!mit.AsDefinedByCourse && !mit.isPersonalabrechnung && !mit.isStornoTarif && !mit.isRueckwirkendeKursAbrechnung && !mit.RabattkarteGet)
                this.lookUpEdittarifArt.EditValue = K3Daten.tblMitgliedschaft.tarifArt.none;

            // For these stored types the type-specific checkboxes are cleared and disabled, and
            // the stored type is restored, overriding whatever the flag checks above chose. The
            // non-short-circuit `|` evaluates both comparisons, which has no side effects here.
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

            // Same lock-down as above, for invoice tariffs defined by their stored type.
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

            // Same lock-down as above, for course-document tariffs.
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

            // The payment list is kept in a field because the grid binds to its
            // ClientConfiguration collection rather than to a copy.
            this.pList = mit.getPaymentMethods(mit.paymentMethods);
            this.dGVZahlungsplan.DataSource = pList.ClientConfiguration;

            this.chkRabatt.Checked = mit.Rabattierbar;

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


            // Runs after the discount checkboxes are set, because these helpers derive control
            // state from them.
            this.handleRabattItems();
            this.handleRabattType();

            // The VAT rates must be in their dropdowns before the gross prices below are
            // calculated, because conv2Dec reads the rate from the dropdown, not from the record.
            // Moving these lines after the price lines would calculate gross from the previous
            // rate.
            this.ddUSt3rdParty.EditValue = mit.UmsatzsteuerWert3rdParty;
            this.ddUStBasisPreis.EditValue = mit.UmsatzsteuerWert;
            this.ddUStReduzierterBasisPreis.EditValue = mit.UmsatzsteuerWertReduzierterHauptBetrag;
            this.ddUstSonderBeitrag.EditValue = mit.UmsatzsteuerWertSonderbeitrag;

            this.txtBasePriceNEtto.EditValue = mit.BasePrice;
            // Gross is always recalculated from the stored net and rate, not loaded. For example,
            // net 100 at a 19 rate gives 119, with the rounding done by BruttoNetto and the
            // settings it receives.
            this.txtBruttoPreis.EditValue = BruttoNetto.getCalculatedBruttoValue(mit.BasePrice,conv2Dec(this.ddUStBasisPreis),PropertiesClass);
            this.txtSonderbeitragNetto.EditValue = mit.EinmalBetragNetto;
            this.txtSonderBetragBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(mit.EinmalBetragNetto, conv2Dec(this.ddUstSonderBeitrag), PropertiesClass);

            this.txtReduzierterPreisNetto.EditValue = mit.BasePriceReduziert;
            this.txtReduzierterPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(mit.BasePriceReduziert,conv2Dec(this.ddUStReduzierterBasisPreis), PropertiesClass);

            this.txt3rdPartyPreisNetto.EditValue = mit.Betrag3rdPartyNetto;
            this.txt3rdPartyPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(mit.Betrag3rdPartyNetto, conv2Dec(this.ddUSt3rdParty), PropertiesClass);




            // Cost centres are shown only when the settings enable them for all tariffs. Otherwise
            // the fields are emptied so that values from a previously loaded tariff do not remain.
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

            // Revenue accounts follow the same rule as cost centres above.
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

            // An organiser is selectable only in multi-organiser mode. Otherwise the lookup is
            // cleared.
            if (PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.mehrerVeranstalter)
            {
                this.leVeranstalter.EditValue = mit.VeranstalterAdresseID;
            }
            else
            {
                this.leVeranstalter.EditValue = null;
            }

            this.additionalPricesPerProducts = mit.GetAdditionalPricesPerProduct();
            this.dGVEinzelPreise.DataSource = additionalPricesPerProducts.PricesList;

            this.chkNutzePreisSplitting.Checked = mit.usePreisDetails;
            this.chkStrikteEinsZuEinsVerrechnung.Checked = mit.StrikteEinmalNutzung;

            // Group names of two characters or fewer, or none, are shown as "n.A.".
            if (mit.TarifGruppe != null && mit.TarifGruppe.Length > 2)
                this.cboTarifGruppe.Text = mit.TarifGruppe;
            else
                this.cboTarifGruppe.Text = "n.A.";

            this.checkEditPersonalAbrechnung.Checked = mit.isPersonalabrechnung;
            this.chkRueckwirkendeAbrechnung.Checked = mit.isRueckwirkendeKursAbrechnung;
            this.chkStornoTarif.Checked = mit.isStornoTarif;
            this.memoBeschriebungSonderbeitrag.Text = mit.EinmalBetragText;
            this.txtStornoPercentage.EditValue = mit.StornoAmountInPercent;
            this.chkIsStronoInPercentage.Checked = mit.isProcentualStornoTarif;
            this.txtMaxAmountOfPercentageUsageThirdParty.EditValue = mitglied.MaxAmountForThirdPartyAmountOnRabattcard;
            this.txtPercentageOfThirdPartyAccountingOnRabattCard.EditValue = mitglied.PercentageForThirdPartyAmountOnRabattcard;
            this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting.Checked = mitglied.usePercentageForThirdPartyAmountOnRabattCard;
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

            // The custom-value option is visible only for voucher tariffs, and only when the
            // payout mechanism by tariff ID is switched on in the settings.
            if (mitglied.tarifDefinition == K3Daten.tblMitgliedschaft.tarifArt.Gutschein && MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeTarifIDAuszahlungsmechanismus == true)
                this.layoutControlItemUseCustomValueForGutschriftstarif.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                this.layoutControlItemUseCustomValueForGutschriftstarif.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            // Cleared before handleBruttoNettoFields so that this call and the control changes
            // after it take effect normally.
            this.dont = false;

            this.handleBruttoNettoFields();


            chkUseAscourseUnitCreditMesurement.Checked = mitglied.useGeneralCourseUnitCredits;
            txtCourseUnitsForCredits.EditValue = mitglied.courseUnitCredits;
            lookUpEditcourseCreditMeasurementUnits.EditValue = mitglied.courseUnitCreditMeasurement;
            chkCanPause.Checked = mitglied.canPause;
            txtSonderkontierung.Text = mitglied.Buchhaltungssondernummer;

            this.chkWxlkudiereVonBuchhaltungsschnittstelle.Checked = mit.ExkludiereVonBuchhaltungsschnittstelle;
            // The billing day is written into the lookup as text, so it has to match the lookup's
            // display text.
            lookupeditStandardAbrechnungsDatum.Text = mit.DateInMonthToSetForProlongue.ToString();
            chkHasPredefinedProducts.Checked = mit.HasPredifinedProducts;

            // Selects the rows of follow-up tariffs whose repGuid appears in the stored list. Rows
            // that do not appear are actively unselected, so a previous selection is not carried
            // over.
            List<string> prList = K3Daten.Helpers.convertToList(mit.AutomaticCreationTarifesAfterBookingThis);
            // The XPQuery is deferred, so each loop iteration below runs its own query against the
            // default session.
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

            // lstProd collects the selected products but is not read later in this method.
            List<K3Daten.tblProducts> lstProd = new List<tblProducts>();
            List<string> productList = K3Daten.HelperClassStreamHelper.convertToList(mit.PredefinedProductListFromrepGuid);
            // Product IDs are stored as strings, so both sides are compared as strings.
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

            this.setMultiSelectablePrimary(K3Daten.HelperClassStreamHelper.convertToList(this.mitglied.multiSelectableItemsPrimary));
            this.setMultiSelectableSecondary(K3Daten.HelperClassStreamHelper.convertToList(this.mitglied.multiSelectableItemsSecondary));
            this.setMultiSelectableTertiary(K3Daten.HelperClassStreamHelper.convertToList(this.mitglied.multiSelectableItemsTertiary));
            this.setMultiSelectableQuaternary(K3Daten.HelperClassStreamHelper.convertToList(this.mitglied.multiSelectableItemsQuaternary));

            this.spinCountBookableProducts.EditValue = mitglied.LimitProductsToThisAmountOfProducts;
            this.chkLimitAmountOfBookableProducts.Checked = mitglied.LimitProductsOnShoppingBasket;
            this.chkOverwriteDetailedPricing.Checked = mit.OnAutomaticTarifCreationUseThisPricing;

            // All channels are unchecked first and then the stored ones are checked by comparing
            // each item value's string form. An empty stored list therefore leaves every channel
            // unchecked.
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

            this.txtCommonVoucherCode.Text = mitglied.VoucherCode;
            this.lookupeditVoucherUsageRules.Text = mitglied.VoucherValidation.ToString();
            this.txtShortCode.Text = mitglied.InternalShortCode;
            this.txtShortURL.Text = mitglied.ShortURLName;

            // A missing date is shown as DateTime.MinValue instead of leaving the editor's
            // previous value.
            this.dateEditPredefienedStartDate.DateTime = mitglied.DefienedStartDate.HasValue ? (DateTime)Convert.ToDateTime(mitglied.DefienedStartDate) : DateTime.MinValue;

            txtExternalWebLinkToProduct.Text = mitglied.ExternalPageForProductLinking;
            chkUseExternalWebLink.Checked = mitglied.UseExternalPageForProductLinking;
            txtExternalProductID.Text = mitglied.ExternalProductID;
            txtMindestlaufzeit.EditValue = mitglied.MindestLaufzeitInTagen;

            // The voucher validity dates use the same MinValue fallback as the start date.
            this.dateEditVoucherUseValidTill.DateTime = mitglied.VoucherValidTill.HasValue ? (DateTime)Convert.ToDateTime(mitglied.VoucherValidTill) : DateTime.MinValue;
            this.dateEditVoucherValidFrom.DateTime = mitglied.VoucherValidFrom.HasValue ? (DateTime)Convert.ToDateTime(mitglied.VoucherValidFrom) : DateTime.MinValue;
        }

        /// <summary>
        /// Unchecks every target group, then checks the items whose text equals an entry in the
        /// list. The outer loop stops at Count - 1, so the last list entry is never compared, and
        /// an empty list never enters the loop.
        /// </summary>
        private void setZielgruppenValues(List<string> _list)
        {
            for (int i = 0; i < this.chklstZielgruppen.Items.Count; i++)
            {
                this.chklstZielgruppen.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }

            for (int i = 0; i < (_list.Count - 1); i++)
            {
                for (int k = 0; k < this.chklstZielgruppen.Items.Count; k++)
                {
                    if (_list[i].ToString() == chklstZielgruppen.Items[k].ToString())
                    {
                        this.chklstZielgruppen.Items[k].CheckState = System.Windows.Forms.CheckState.Checked;
                    }
                }
            }
        }
    }
}
