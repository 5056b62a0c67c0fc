/*
 * Stores a tariff or membership product with XPO: prices, tax values, accounting codes, voucher
 * and discount settings, and a tarifArt kind. Many display texts are language-aware. Each one
 * reads and writes through sprachText, which looks up the entry for the language chosen for
 * editing memberships inside the AdditionalPrices object parsed from additionalPriceInformation.
 * getLanguages caches that parsed object in sprachen. setAdditionalPrices writes it back as XML
 * and refreshes the cache, while assigning additionalPriceInformation directly drops the cache.
 * Payment methods, extra-product prices and target groups are further text columns converted
 * through HelperClassStreamHelper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblMitgliedschaft : XPLiteObject
    {
        public tblMitgliedschaft()
            : base(XpoDefault.Session)
        {
        }

        public tblMitgliedschaft(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The database generates the number; a new record holds 0 until saved.
        /// </summary>
        [Key(true)]
        public int AutoIDMitgliedschaft { get; set; }

        /// <summary>Setting the text drops the entries read from it before (getLanguages).</summary>
        public string additionalPriceInformation { get { return preisText; } set { preisText = value; sprachen = null; } }

        /// <summary>
        /// Backing store of additionalPriceInformation. Loading a record goes through the public
        /// setter, so a loaded record starts with an empty cache.
        /// </summary>
        string preisText;

        /// <summary>
        /// Cached parse of preisText; null means not parsed yet. Entries edited through the
        /// language-aware setters live here and are written back to preisText right after each
        /// change.
        /// </summary>
        AdditionalPrices sprachen;

        public bool aktiv { get; set; }

        public bool AsDefinedByCourse { get; set; }

        public string AutomaticCreationTarifesAfterBookingThis { get; set; }

        public bool AutomaticProlongue { get; set; }

        public decimal BasePrice { get; set; }

        public decimal BasePriceReduziert { get; set; }

        /// <summary>
        /// This works like every language-aware text below. The getter returns the chosen
        /// language's entry text, or BemerkungOriginal. The setter stores value in the entry when
        /// there is one, leaving BemerkungOriginal as it was, and otherwise stores it in
        /// BemerkungOriginal.
        /// </summary>
        [NonPersistent]
        public string Bemerkung { get { return sprachText(BemerkungOriginal, e => e.Bemerkung); } set { BemerkungOriginal = sprachText(BemerkungOriginal, value, (e, v) => e.Bemerkung = v); } }

        [Persistent("Bemerkung")]
        string BemerkungOriginal { get; set; }

        public int BenoetigteZertifikatsTage { get; set; }

        public decimal Betrag3rdPartyNetto { get; set; }

        public string Buchhaltungssondernummer { get; set; }

        public bool canPause { get; set; }

        public string ChannelSet { get; set; }

        public int CountSingleEvents { get; set; }

        public courseCreditMeasurementUnits courseUnitCreditMeasurement { get; set; }

        public decimal courseUnitCredits { get; set; }

        public tblMitgliedschaft.prolongueOnDateInMonth DateInMonthToSetForProlongue { get; set; }

        public double daysUntilExpires { get; set; }

        public DateTime? DefienedStartDate { get; set; }

        /// <summary>
        /// Example: English is chosen and an English entry exists. Setting "X" writes e.Description
        /// = "X", reserializes additionalPriceInformation and assigns DescriptionOriginal its own
        /// old value.
        /// </summary>
        [NonPersistent]
        public string Description { get { return sprachText(DescriptionOriginal, e => e.Description); } set { DescriptionOriginal = sprachText(DescriptionOriginal, value, (e, v) => e.Description = v); } }

        [Persistent("Description")]
        string DescriptionOriginal { get; set; }

        public string Details { get; set; }

        public decimal EinmalBetragNetto { get; set; }

        public string EinmalBetragText { get; set; }

        public string ErloeskontoEinmalbetrag { get; set; }

        public string ErloeskontoGrundumsatz { get; set; }

        public bool ExkludiereVonBuchhaltungsschnittstelle { get; set; }

        public string ExternalPageForProductLinking { get; set; }

        public string ExternalProductID { get; set; }

        public bool HasPredifinedProducts { get; set; }

        public string InternalShortCode { get; set; }

        public bool isBoundToSpecificGutscheinProduct { get; set; }

        public bool IsInvoiceCapable { get; set; }

        public bool isMehrfachBuchbar { get; set; }

        public bool isPersonalabrechnung { get; set; }

        public bool isProcentualStornoTarif { get; set; }

        public bool isRueckwirkendeKursAbrechnung { get; set; }

        public bool isStornoTarif { get; set; }

        public bool isUsedAsGutscheinTarif { get; set; }

        public bool isVisibleOnWebSelection { get; set; }

        public bool IsVorrausschauendeAbrechnung { get; set; }

        /// <summary>
        /// If the record keeps no entries at all, a value set while English is chosen lands in
        /// KeywordsOriginal, because the writer only adds an entry when at least one already
        /// exists.
        /// </summary>
        [NonPersistent]
        public string Keywords { get { return sprachText(KeywordsOriginal, e => e.Keywords); } set { KeywordsOriginal = sprachText(KeywordsOriginal, value, (e, v) => e.Keywords = v); } }

        [Persistent("Keywords")]
        string KeywordsOriginal { get; set; }

        public string KostenstelleEinmalbetrag { get; set; }

        public string KostenstelleGrundumsatz { get; set; }

        public bool LimitProductsOnShoppingBasket { get; set; }

        public int LimitProductsToThisAmountOfProducts { get; set; }

        public decimal MaxAmountForThirdPartyAmountOnRabattcard { get; set; }

        /// <summary>
        /// With German chosen, the writer never creates an entry. The value reaches
        /// MetaDescriptionOriginal unless a German entry is found, in which case that entry is
        /// written.
        /// </summary>
        [NonPersistent]
        public string MetaDescription { get { return sprachText(MetaDescriptionOriginal, e => e.MetaDescription); } set { MetaDescriptionOriginal = sprachText(MetaDescriptionOriginal, value, (e, v) => e.MetaDescription = v); } }

        [Persistent("MetaDescription")]
        string MetaDescriptionOriginal { get; set; }

        public int MindestLaufzeitInTagen { get; set; }

        public bool MonitorTeilnahmeAnzahl { get; set; }

        /// <summary>
        /// The four multiSelectableItems texts are translated independently. An entry may carry
        /// some of them and fall back to the own value for the rest, since an empty entry text
        /// always falls back.
        /// </summary>
        [NonPersistent]
        public string multiSelectableItemsPrimary { get { return sprachText(multiSelectableItemsPrimaryOriginal, e => e.multiSelectableItemsPrimary); } set { multiSelectableItemsPrimaryOriginal = sprachText(multiSelectableItemsPrimaryOriginal, value, (e, v) => e.multiSelectableItemsPrimary = v); } }

        [Persistent("multiSelectableItemsPrimary")]
        string multiSelectableItemsPrimaryOriginal { get; set; }

        [NonPersistent]
        public string multiSelectableItemsQuaternary { get { return sprachText(multiSelectableItemsQuaternaryOriginal, e => e.multiSelectableItemsQuaternary); } set { multiSelectableItemsQuaternaryOriginal = sprachText(multiSelectableItemsQuaternaryOriginal, value, (e, v) => e.multiSelectableItemsQuaternary = v); } }

        [Persistent("multiSelectableItemsQuaternary")]
        string multiSelectableItemsQuaternaryOriginal { get; set; }

        [NonPersistent]
        public string multiSelectableItemsSecondary { get { return sprachText(multiSelectableItemsSecondaryOriginal, e => e.multiSelectableItemsSecondary); } set { multiSelectableItemsSecondaryOriginal = sprachText(multiSelectableItemsSecondaryOriginal, value, (e, v) => e.multiSelectableItemsSecondary = v); } }

        [Persistent("multiSelectableItemsSecondary")]
        string multiSelectableItemsSecondaryOriginal { get; set; }

        [NonPersistent]
        public string multiSelectableItemsTertiary { get { return sprachText(multiSelectableItemsTertiaryOriginal, e => e.multiSelectableItemsTertiary); } set { multiSelectableItemsTertiaryOriginal = sprachText(multiSelectableItemsTertiaryOriginal, value, (e, v) => e.multiSelectableItemsTertiary = v); } }

        [Persistent("multiSelectableItemsTertiary")]
        string multiSelectableItemsTertiaryOriginal { get; set; }

        public bool nutze3rdParty { get; set; }

        public bool nutzeSonderBeitrag { get; set; }

        public bool OnAutomaticTarifCreationUseThisPricing { get; set; }

        public int PaymentDuration { get; set; }

        public bool PaymentForDuration { get; set; }

        public bool PaymentForSingleEvents { get; set; }

        public string paymentMethods { get; set; }

        public decimal PercentageForThirdPartyAmountOnRabattcard { get; set; }

        public string PredefinedCourses { get; set; }

        public string PredefinedProductListFromrepGuid { get; set; }

        public string preisDetails { get; set; }

        public bool Rabattierbar { get; set; }

        public decimal RabattInProzent { get; set; }

        public decimal RabattInWaehrung { get; set; }

        public bool Rabattkarte { get; set; }

        public bool RabattkarteFreieBetragsEingabe { get; set; }

        /// <summary>The discount-card flag under the name the booking dialogs read.</summary>
        public bool RabattkarteGet => Rabattkarte;

        public bool RabattkarteProzent { get; set; }

        public string repGuid { get; set; }

        [NonPersistent]
        public string ReportTextBaustein { get { return sprachText(ReportTextBausteinOriginal, e => e.ReportTextBaustein); } set { ReportTextBausteinOriginal = sprachText(ReportTextBausteinOriginal, value, (e, v) => e.ReportTextBaustein = v); } }

        [Persistent("ReportTextBaustein")]
        string ReportTextBausteinOriginal { get; set; }

        public string ShortURLName { get; set; }

        public decimal StornoAmountInPercent { get; set; }

        public bool StrikteEinmalNutzung { get; set; }

        [NonPersistent]
        public string TarifCategory { get { return sprachText(TarifCategoryOriginal, e => e.TarifCategory); } set { TarifCategoryOriginal = sprachText(TarifCategoryOriginal, value, (e, v) => e.TarifCategory = v); } }

        [Persistent("TarifCategory")]
        string TarifCategoryOriginal { get; set; }

        /// <summary>
        /// A new record starts at none, the tarifArt member numbered 0.
        /// </summary>
        public tblMitgliedschaft.tarifArt tarifDefinition { get; set; }

        [NonPersistent]
        public string TarifGruppe { get { return sprachText(TarifGruppeOriginal, e => e.TarifGruppe); } set { TarifGruppeOriginal = sprachText(TarifGruppeOriginal, value, (e, v) => e.TarifGruppe = v); } }

        [Persistent("TarifGruppe")]
        string TarifGruppeOriginal { get; set; }

        public Image TarifIcon { get; set; }

        public Image TarifIconForHeader { get; set; }

        /// <summary>
        /// TextBaustein1 to 4 map to the entry members Textbaustein1 to 4, spelled with a
        /// lower-case b on the entry side.
        /// </summary>
        [NonPersistent]
        public string TextBaustein1 { get { return sprachText(TextBaustein1Original, e => e.Textbaustein1); } set { TextBaustein1Original = sprachText(TextBaustein1Original, value, (e, v) => e.Textbaustein1 = v); } }

        [Persistent("TextBaustein1")]
        string TextBaustein1Original { get; set; }

        [NonPersistent]
        public string TextBaustein2 { get { return sprachText(TextBaustein2Original, e => e.Textbaustein2); } set { TextBaustein2Original = sprachText(TextBaustein2Original, value, (e, v) => e.Textbaustein2 = v); } }

        [Persistent("TextBaustein2")]
        string TextBaustein2Original { get; set; }

        [NonPersistent]
        public string TextBaustein3 { get { return sprachText(TextBaustein3Original, e => e.Textbaustein3); } set { TextBaustein3Original = sprachText(TextBaustein3Original, value, (e, v) => e.Textbaustein3 = v); } }

        [Persistent("TextBaustein3")]
        string TextBaustein3Original { get; set; }

        [NonPersistent]
        public string TextBaustein4 { get { return sprachText(TextBaustein4Original, e => e.Textbaustein4); } set { TextBaustein4Original = sprachText(TextBaustein4Original, value, (e, v) => e.Textbaustein4 = v); } }

        [Persistent("TextBaustein4")]
        string TextBaustein4Original { get; set; }

        public decimal UmsatzsteuerWert { get; set; }

        public decimal UmsatzsteuerWert3rdParty { get; set; }

        public decimal UmsatzsteuerWertReduzierterHauptBetrag { get; set; }

        public decimal UmsatzsteuerWertSonderbeitrag { get; set; }

        public bool useCustomValueOnGutschriftstarif { get; set; }

        public bool UseExternalPageForProductLinking { get; set; }

        public bool useGeneralCourseUnitCredits { get; set; }

        public bool usePercentageForThirdPartyAmountOnRabattCard { get; set; }

        public bool usePreisDetails { get; set; }

        public tblTeilnehmer VeranstalterAdresse { get; set; }

        public int VeranstalterAdresseID { get; set; }

        public string VoucherCode { get; set; }

        /// <summary>The target groups of the tariff, each followed by ';' ("a;b;").</summary>
        public string Zielgruppen { get; set; }

        /// <summary>The single prices of the tariff's extra products, kept as XML text.</summary>
        public string AdditionalPricesPerProduct { get; set; }

        public specialVoucherValidation VoucherValidation { get; set; }

        public DateTime? VoucherValidFrom { get; set; }

        public DateTime? VoucherValidTill { get; set; }

        /// <summary>
        /// Records store the member's number, so new members belong at the end. Inserting or moving
        /// one would change what stored tariffs mean.
        /// </summary>
        public enum tarifArt
        {
            none,
            normal,
            Tarif,
            KursTarif,
            MemberShipTarif,
            Mitgliedschaft,
            DauerMitgliedschaft,
            MonatlichUnbegrenzt,
            jahresTarif,
            RatenTarif,
            zeitBlock,
            Seminar,
            Rabattkarte,
            Gutschein,
            Gutschein_genau_definierter_Kursbesuch,
            Sondereintrittspreis,
            Storno,
            Rechnung,
            Produkt,
            ProduktVerkauf,
            Personalabrechnung,
            KursleiterHonorar,
            Auszahlungstarif,
            Auszahlungswert,
            AbJahrcodeAnAbsolut,
            RueckwirkendeKursabrechnung,
            definierterKursausfall,
            KursDefiniert,
            Kursdokument,
            TarifMitBENode,
            SepaCsvAustausch,
            Fitwaagensystem_EMS_Training,
            oeffnungszeiten,
            tarif_Einrichtung,
            allgemeineBelegung,
            erlaubteInDerKategorie,
            nichtErlaubt,
            nurBeiKursbuchung,
            nurFuerDiesenKurs,
            festenStichtagWählen,
            Probekurs,
            Veranstaltung,
            MitgliedschaftTerminplanung,
            Nachholer
        }

        /// <summary>The tariff types of events and trial courses (names the product lists use for tarifArt values).</summary>
        public static class EnumTarifDefinition
        {
            /// <summary>
            /// Each name here is only another name for the tarifArt member on the right, so
            /// comparing with it is the same as comparing with that member.
            /// </summary>
            public const tarifArt Sonderpreis = tarifArt.Sondereintrittspreis;

            public const tarifArt probekurs = tarifArt.Probekurs;

            public const tarifArt Veranstal = tarifArt.Veranstaltung;
        }

        /// <summary>The tariff type of memberships booked through date planning.</summary>
        public static class TarifDefinition
        {
            /// <summary>
            /// An alias of tarifArt.MitgliedschaftTerminplanung; it holds the same number.
            /// </summary>
            public const tarifArt MitgliedschaftTerminplanung = tarifArt.MitgliedschaftTerminplanung;
        }

        /// <summary>The tariff type that make-up dates (Nachholer) are booked with.</summary>
        public static class tariftyp
        {
            /// <summary>
            /// An alias of tarifArt.Nachholer; it holds the same number.
            /// </summary>
            public const tarifArt Nachholer = tarifArt.Nachholer;
        }

        /// <summary>How the course-unit credit of a tariff is counted.</summary>
        public enum courseCreditMeasurementUnits
        {
            /// <summary>
            /// Stored by number: Einheiten 0, Minuten 1, Stunden 2. Einheiten is therefore the
            /// default of a new record.
            /// </summary>
            Einheiten,
            Minuten,
            Stunden
        }

        /// <summary>Extra rules for when a voucher may be redeemed.</summary>
        public enum specialVoucherValidation
        {
            /// <summary>
            /// keineEinschraenkung is 0 and so the default of a new record.
            /// </summary>
            keineEinschraenkung,
            nurImGueltigkeitszeitraum,
            nurEinmalig
        }

        public enum prolongueOnDateInMonth
        {
            /// <summary>
            /// None is 0 and so the default of a new record.
            /// </summary>
            None,
            first_Day_of_month,
            The_15_th,
            prolongueDateInMonthInMonth
        }

        /// <summary>
        /// The payment methods the tariff offers, kept as XML text (paymentMethods); with none of
        /// its own, those of the installation.
        /// </summary>
        public KursOrganizer.PaymentMethodList getPaymentMethods(string text)
        {
            // Reads the argument, not paymentMethods; getPaymentMethodsSheetFromString is what
            // passes the stored column.
            return HelperClassStreamHelper.getPaymentMethodList(text);
        }

        public void setPaymentMethods(KursOrganizer.PaymentMethodList list)
        {
            // Replaces the whole stored list.
            paymentMethods = HelperClassStreamHelper.SerializeWithoutNameSpaces(list);
        }

        /// <summary>The payment methods the tariff offers as a table, one row per method.</summary>
        public System.Data.DataTable getPaymentMethodsSheetFromString()
        {
            // Always works from the stored paymentMethods column, then builds the table from the
            // parsed list.
            return HelperClassStreamHelper.getPaymentMethodsTable(getPaymentMethods(paymentMethods));
        }

        public List<string> getZielgruppenList()
        {
            // The returned list is built from the text, so changing it does not change
            // Zielgruppen; write the text back to store changes.
            return HelperClassStreamHelper.convertToList(Zielgruppen);
        }

        /// <summary>The single prices of the extra products kept as XML text (AdditionalPricesPerProduct); empty when none.</summary>
        public AdditionalPricesPerProducts GetAdditionalPricesPerProduct()
        {
            // Always reads the stored column. Edits to the returned object are kept only after
            // SerializeAdditionalPricesPerProduct.
            return HelperClassStreamHelper.GetAdditionalPricesPerProduct(AdditionalPricesPerProduct);
        }

        public void SerializeAdditionalPricesPerProduct(AdditionalPricesPerProducts prices)
        {
            // Replaces the whole stored text with the serialized prices.
            AdditionalPricesPerProduct = HelperClassStreamHelper.SerializeWithoutNameSpaces(prices);
        }

        /// <summary>The prices for persons with a characteristic, extra questions and texts per language, kept as XML text (additionalPriceInformation); empty when none.</summary>
        public AdditionalPrices getAdditionalPrices(string text)
        {
            // Reads the argument. Null or "" gives a fresh AdditionalPrices, which is how
            // getLanguages starts for a record with no stored text.
            return string.IsNullOrEmpty(text) ? new AdditionalPrices() : HelperClassStreamHelper.Deserialize<AdditionalPrices>(text);
        }

        public void setAdditionalPrices(AdditionalPrices prices)
        {
            // Order matters: assigning the text clears sprachen, so the cache must be set
            // afterwards. Swapped, getLanguages would parse a new object, and entries held
            // elsewhere would no longer be the ones stored.
            additionalPriceInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(prices);
            sprachen = prices;
        }

        public void SetPriceJsonSettings(AdditionalPrices prices)
        {
            // Same effect as setAdditionalPrices, including replacing the cache with prices.
            setAdditionalPrices(prices);
        }

        /// <summary>
        /// The texts per language, kept with the additional prices: the same object until the
        /// text is set again, so that changes to its entries are stored with the next
        /// setAdditionalPrices.
        /// </summary>
        [NonPersistent]
        public AdditionalPrices getLanguages
        {
            // Parses at most once per stored text and returns the same instance until
            // additionalPriceInformation is assigned again.
            get { return sprachen ?? (sprachen = getAdditionalPrices(additionalPriceInformation)); }
        }

        /// <summary>
        /// The entry of the language chosen for editing (languageChoise.ChoosenLanguageForEditingMitgliedschaften) that the
        /// texts kept per language act on; null where they act on the record's own values. The
        /// own values are the private ...Original properties, stored under the texts' names.
        /// </summary>
        tblMitgliedschaftLanguageItems sprachEintrag()
        {
            // The process-wide choice is read on every call, so the language-aware getters and
            // setters follow it at once.
            var sprache = languageChoise.ChoosenLanguageForEditingMitgliedschaften;
            // When the language uses no entry, getLanguages is not touched, so nothing is parsed.
            // With duplicate entries for one language, the first in the list wins.
            return languageChoise.nutztSprachEintrag(sprache) ? getLanguages.LanguageDataMitgliedschaften.FirstOrDefault(e => e.language == sprache) : null;
        }

        /// <summary>The entry's text, or the record's own where the entry has none.</summary>
        string sprachText(string eigenerText, Func<tblMitgliedschaftLanguageItems, string> text)
        {
            var eintrag = sprachEintrag();
            // An entry whose text is null or "" falls back to the own text, so a partly translated
            // entry shows own values for its missing fields.
            return eintrag == null || string.IsNullOrEmpty(text(eintrag)) ? eigenerText : text(eintrag);
        }

        /// <summary>Writes the value into the entry (made where the record keeps entries, but none for the chosen language other than the screen's German) and gives the record's own text, or gives the value where there is no entry.</summary>
        string sprachText(string eigenerText, string wert, Action<tblMitgliedschaftLanguageItems, string> setze)
        {
            var eintrag = sprachEintrag();
            // An entry is added only when all four hold: the list already has entries, the chosen
            // language uses entries, the language is not German, and no entry was found.
            if (eintrag == null && getLanguages.LanguageDataMitgliedschaften.Count > 0 && languageChoise.nutztSprachEintrag(languageChoise.ChoosenLanguageForEditingMitgliedschaften) && languageChoise.ChoosenLanguageForEditingMitgliedschaften != languageChoise.languages.german)
                getLanguages.LanguageDataMitgliedschaften.Add(eintrag = new tblMitgliedschaftLanguageItems { language = languageChoise.ChoosenLanguageForEditingMitgliedschaften });
            // With no entry, the caller stores the returned value as its own text.
            if (eintrag == null)
                return wert;
            // The entry is an element of the cached object, so serializing getLanguages right
            // after the write stores the change in additionalPriceInformation.
            setze(eintrag, wert);
            setAdditionalPrices(getLanguages);
            // Returning the unchanged own text makes the caller's assignment to its ...Original
            // property leave that value as it was.
            return eigenerText;
        }

        public void setINITLanguage(AdditionalPrices prices)
        {
            // Same effect as setAdditionalPrices, including replacing the cache with prices.
            setAdditionalPrices(prices);
        }
    }
}
