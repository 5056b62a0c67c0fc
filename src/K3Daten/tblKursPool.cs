/*
 * Describes one course type of the course pool, stored through XPO under the explicit key
 * IDKursPool: prices and VAT, fee rates, booking and timing rules, participant limits, web options
 * and many texts. Texts that differ by language go through sprachText. A public property reads and
 * writes the entry for the language chosen for editing inside an AdditionalPrices object, and
 * falls back to a private ...Original property stored under the public name. That object is parsed
 * once from additionalPriceInformation, cached in sprachen, and written back by
 * setAdditionalPrices after every change. Other lists are packed as XML or table text with paired
 * get and set methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursPool : XPLiteObject
    {
        /// <summary>
        /// Binds the record to XpoDefault.Session. The other constructor puts it into the session
        /// given.
        /// </summary>
        public tblKursPool()
            : base(XpoDefault.Session)
        {
        }

        public tblKursPool(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Key(true) lets XPO generate IDKursPool when the record is first saved. Until then it
        /// holds the int default 0.
        /// </summary>
        [Key(true)]
        public int IDKursPool { get; set; }

        public string AbweichendeHonorareJeLocation { get; set; }

        public string AbweichendeMaxTeilnehmer { get; set; }

        /// <summary>Setting the text drops the entries read from it before (getLanguages).</summary>
        public string additionalPriceInformation { get { return preisText; } set { preisText = value; sprachen = null; } }

        string preisText;

        /// <summary>
        /// sprachen caches the AdditionalPrices parsed from additionalPriceInformation; null means
        /// the next getLanguages read parses the text again. Only the setter of
        /// additionalPriceInformation clears it, and only setAdditionalPrices and getLanguages fill
        /// it.
        /// </summary>
        AdditionalPrices sprachen;

        /// <summary>
        /// Location prices are packed here and read and written in this class only through
        /// GetPricesPerLocations and SerializePricesPerLocations.
        /// </summary>
        public string PricesPerLocationsInformation { get; set; }

        public int addParticipantsForStatistics { get; set; }

        [Association("AgendaEditorKurspoolReferences")]
        public XPCollection<AgendaEditorKurspool> AgendaEditorKurspoolReferences
        {
            // XPO fills this collection from the AgendaEditorKurspool records on the other end of
            // the association with the same name. The name passed must equal the property's own
            // name, which nameof ensures.
            get { return GetCollection<AgendaEditorKurspool>(nameof(AgendaEditorKurspoolReferences)); }
        }

        public bool Aktiv { get; set; }

        public string Alternativelink { get; set; }

        public string alternativePriceInformation { get; set; }

        public bool AnmeldungErfoderlich { get; set; }

        public int AnzahlEinheiten { get; set; }

        public decimal AssistentenHonorarJeStunde { get; set; }

        public string AutomaticProductBookings { get; set; }

        public tblKursPool.bamfIntegrationskursabschnitt bamfIntegrationKursabschnitt { get; set; }

        public tblKursPool.bamfIntegrationskurseKursart bamfIntegrationKursart { get; set; }

        public decimal BasispreisBrutto { get; set; }

        public decimal BasispreisEinheit { get; set; }

        [NonPersistent]
        public string Bemerkung { get { return sprachText(BemerkungOriginal, e => e.Bemerkung); } set { BemerkungOriginal = sprachText(BemerkungOriginal, value, (e, v) => e.Bemerkung = v); } }

        [Persistent("Bemerkung")]
        string BemerkungOriginal { get; set; }

        public string BemerkungCertificate { get; set; }

        public string BemerkungLang { get; set; }

        public int BenoetigteZertifikatsTage { get; set; }

        public tblKursPool.bookingFrmType bookingFormType { get; set; }

        public string ChannelSet { get; set; }

        public tblKursPool.webSchnittstelleBuchungsmechanismus courseBookingOptionsGeneral { get; set; }

        [NonPersistent]
        public string CourseCategory { get { return sprachText(CourseCategoryOriginal, e => e.CourseCategory); } set { CourseCategoryOriginal = sprachText(CourseCategoryOriginal, value, (e, v) => e.CourseCategory = v); } }

        [Persistent("CourseCategory")]
        string CourseCategoryOriginal { get; set; }

        [NonPersistent]
        public string CourseGroupingDetail { get { return sprachText(CourseGroupingDetailOriginal, e => e.CourseGroupingDetail); } set { CourseGroupingDetailOriginal = sprachText(CourseGroupingDetailOriginal, value, (e, v) => e.CourseGroupingDetail = v); } }

        [Persistent("CourseGroupingDetail")]
        string CourseGroupingDetailOriginal { get; set; }

        public string CoursePredecessors { get; set; }

        public string CourseProductsAdvices { get; set; }

        public bool createDetailedData { get; set; }

        public string CreditPointInformationPerLesson { get; set; }

        [NonPersistent]
        public string creditPoints { get { return sprachText(creditPointsOriginal, e => e.creditPoints); } set { creditPointsOriginal = sprachText(creditPointsOriginal, value, (e, v) => e.creditPoints = v); } }

        [Persistent("creditPoints")]
        string creditPointsOriginal { get; set; }

        public int DauerDerEinheit { get; set; }

        [NonPersistent]
        public string DifferentCourseUnits { get { return sprachText(DifferentCourseUnitsOriginal, e => e.DifferentCourseUnits); } set { DifferentCourseUnitsOriginal = sprachText(DifferentCourseUnitsOriginal, value, (e, v) => e.DifferentCourseUnits = v); } }

        [Persistent("DifferentCourseUnits")]
        string DifferentCourseUnitsOriginal { get; set; }

        public decimal EinmalBetragNetto { get; set; }

        public string EinmalBetragText { get; set; }

        public bool erlaubePsychologischePreise { get; set; }

        public string ErloeskontoEinmalbetrag { get; set; }

        public string ErloeskontoGrundumsatz { get; set; }

        public string EWVAlternateProductID { get; set; }

        public string ExcelDocID { get; set; }

        public string ExternalLinkForBooking { get; set; }

        [NonPersistent]
        public string ExtraKostenTabelle { get { return sprachText(ExtraKostenTabelleOriginal, e => e.ExtraKostenTabelle); } set { ExtraKostenTabelleOriginal = sprachText(ExtraKostenTabelleOriginal, value, (e, v) => e.ExtraKostenTabelle = v); } }

        [Persistent("ExtraKostenTabelle")]
        string ExtraKostenTabelleOriginal { get; set; }

        public decimal GesamtPreis { get; set; }

        /// <summary>
        /// getEinmalBetragBrutto and getMaxTeilnehmer are stored values like the others. Nothing in
        /// this class computes them from EinmalBetragNetto or TeilnehmerLimit.
        /// </summary>
        public decimal getEinmalBetragBrutto { get; set; }

        public int getMaxTeilnehmer { get; set; }

        public bool hasExtendetTemplateBase { get; set; }

        public bool HasInnerSeparator { get; set; }

        public bool hasMultiTicketCapabilities { get; set; }

        public bool hasParentChildInternetRegistration { get; set; }

        public bool hasTeammodus { get; set; }

        public string HiddenField1 { get; set; }

        public string IcasClassSchoolSelectionDetails { get; set; }

        public string InnerSeperator { get; set; }

        public bool isGroupable { get; set; }

        public bool IsScholarCourse { get; set; }

        public bool isShadowItem { get; set; }

        public bool IsSpecialOneDayEvent { get; set; }

        public bool IsSpeziellerKurstyp { get; set; }

        public bool isSpontanNutzbar { get; set; }

        public bool isUsedForFinalAccount { get; set; }

        public bool isVerlaengerbar { get; set; }

        public bool IsWebinar { get; set; }

        [NonPersistent]
        public string Keywords { get { return sprachText(KeywordsOriginal, e => e.Keywords); } set { KeywordsOriginal = sprachText(KeywordsOriginal, value, (e, v) => e.Keywords = v); } }

        [Persistent("Keywords")]
        string KeywordsOriginal { get; set; }

        public string KostenstelleEinmalbetrag { get; set; }

        public string KostenstelleGrundumsatz { get; set; }

        [NonPersistent]
        public string KursBezeichung { get { return sprachText(KursBezeichungOriginal, e => e.Kursbezeichung); } set { KursBezeichungOriginal = sprachText(KursBezeichungOriginal, value, (e, v) => e.Kursbezeichung = v); } }

        [Persistent("KursBezeichung")]
        string KursBezeichungOriginal { get; set; }

        public int KursFarbe { get; set; }

        [NonPersistent]
        public string Kursgruppe { get { return sprachText(KursgruppeOriginal, e => e.Kursgruppe); } set { KursgruppeOriginal = sprachText(KursgruppeOriginal, value, (e, v) => e.Kursgruppe = v); } }

        [Persistent("Kursgruppe")]
        string KursgruppeOriginal { get; set; }

        public Image KursIcon { get; set; }

        public Image KursIconForHeader { get; set; }

        public string KursShort { get; set; }

        public int lastBookingDateCalculationHelper { get; set; }

        public int LessonDurationForOneUnit { get; set; }

        public int LowerAgeRestriction { get; set; }

        public string MasterWebinarLink { get; set; }

        public int MaxCourseLeaderPerLesson { get; set; }

        [NonPersistent]
        public string MetaDescription { get { return sprachText(MetaDescriptionOriginal, e => e.MetaDescription); } set { MetaDescriptionOriginal = sprachText(MetaDescriptionOriginal, value, (e, v) => e.MetaDescription = v); } }

        [Persistent("MetaDescription")]
        string MetaDescriptionOriginal { get; set; }

        public bool MonitorTeilnahmeAnzahl { get; set; }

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

        public int MultiTicketPostTicketTime { get; set; }

        public int MultiTicketPreEntryTime { get; set; }

        public string MultiTicketProductID { get; set; }

        public bool nutzePauschalierteMWST { get; set; }

        public bool nutzeZusatzbeitrag { get; set; }

        public int OnCourseFilled { get; set; }

        public bool OverwriteLoanFromPersonalData { get; set; }

        public bool PartialBooking { get; set; }

        public string ParticipantQualificationOverrideText { get; set; }

        public decimal pauseTimeOneDay { get; set; }

        public string paymentMethods { get; set; }

        public decimal PercentualTotalAmountValue { get; set; }

        public tblKursPool.gkvPraeventionsListe PraeventionNachGKV { get; set; }

        public bool PreisBasiertAufEinzelstunden { get; set; }

        public string PreviewVideoLink { get; set; }

        public bool Rabatt { get; set; }

        public decimal ReduzierterBetragEinzelstunden { get; set; }

        public decimal ReduzierterBetragNetto { get; set; }

        public string repGuid { get; set; }

        /// <summary>A course type stands for its repGuid where a list of them is stored as text (the course recommendations).</summary>
        public override string ToString() => repGuid;

        [NonPersistent]
        public string ReportTextBaustein { get { return sprachText(ReportTextBausteinOriginal, e => e.ReportTextBaustein); } set { ReportTextBausteinOriginal = sprachText(ReportTextBausteinOriginal, value, (e, v) => e.ReportTextBaustein = v); } }

        [Persistent("ReportTextBaustein")]
        string ReportTextBausteinOriginal { get; set; }

        public bool roulierendeUnterrichtseinheiten { get; set; }

        /// <summary>
        /// SameProductGroup refers to another course type in this same table. XPO stores it as that
        /// record's key, as it does for ShadowParent.
        /// </summary>
        public tblKursPool SameProductGroup { get; set; }

        public string semigatorDescription { get; set; }

        public string shadowDescription { get; set; }

        public tblKursPool ShadowParent { get; set; }

        public string ShortURLName { get; set; }

        public int sortierung { get; set; }

        public string SpaltenUeberschriftenTestate { get; set; }

        public string StundenEinzelbeschreibungen { get; set; }

        public string StundenZuordnungFachgebiete { get; set; }

        public bool tblKursPoolSelected { get; set; }

        public decimal TeamleaderHonorarJeStunde { get; set; }

        public decimal TeamleiterHonorarJeStundeReduziert { get; set; }

        public int teamMaxParticipants { get; set; }

        public int teamMinParticipants { get; set; }

        public int TeilnehmerLimit { get; set; }

        public int TeilnehmerMin { get; set; }

        public bool TeilnehmerUnlimited { get; set; }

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

        public int TimingBookingPossibleInDaysBeforeCourseStart { get; set; }

        public int TimingBookingPossibleInMinutesBeforeCoursestart { get; set; }

        public int TimingPublishBeforeCourseStartInDays { get; set; }

        public string ToDoListInformation { get; set; }

        public decimal UmsatzsteuerWert { get; set; }

        public decimal UmsatzsteuerWertSonderbeitrag { get; set; }

        [NonPersistent]
        public string underTitel { get { return sprachText(underTitelOriginal, e => e.underTitel); } set { underTitelOriginal = sprachText(underTitelOriginal, value, (e, v) => e.underTitel = v); } }

        [Persistent("underTitel")]
        string underTitelOriginal { get; set; }

        public string UnitLengthPerLessonField { get; set; }

        public int UpperAgeRestriction { get; set; }

        public bool useAlternativePriceInformation { get; set; }

        public bool UseAsUnScheduled { get; set; }

        public bool UseDetailCreditPointsList { get; set; }

        public bool useEducationsHelpVoucher { get; set; }

        public bool UseExternalLinkForBooking { get; set; }

        public bool UseParticpantQualificationOverride { get; set; }

        public bool UseTimings { get; set; }

        public bool UseUnitLengthPerLesson { get; set; }

        public DateTime validFromDate { get; set; }

        public DateTime validToDate { get; set; }

        public tblTeilnehmer VeranstalterAdresse { get; set; }

        /// <summary>
        /// VeranstalterAdresseID is kept apart from VeranstalterAdresse, and nothing in this class
        /// keeps the two in step.
        /// </summary>
        public int VeranstalterAdresseID { get; set; }

        public string videoDescription { get; set; }

        public string videoHeadline { get; set; }

        public string videoLink { get; set; }

        public tblKursPool.webSchnittstelleMultiBookingOption webMultiBookingMechanism { get; set; }

        public string WebResourcesAdvices { get; set; }

        public string Zielgruppen { get; set; }

        [NonPersistent]
        public string Zulassungsvoraussetzung { get { return sprachText(ZulassungsvoraussetzungOriginal, e => e.Zulassungsvoraussetzung); } set { ZulassungsvoraussetzungOriginal = sprachText(ZulassungsvoraussetzungOriginal, value, (e, v) => e.Zulassungsvoraussetzung = v); } }

        [Persistent("Zulassungsvoraussetzung")]
        string ZulassungsvoraussetzungOriginal { get; set; }

        public enum gkvPraeventionsListe
        {
            /// <summary>
            /// NichtDefiniert is 0, the value a new record starts with. Likewise keine and keiner
            /// are the starting values of the two BAMF enums.
            /// </summary>
            NichtDefiniert,
            ohne,
            Preaventionsprinzip
        }

        public enum bookingFrmType
        {
            bfFormDefault
        }

        public enum webSchnittstelleBuchungsmechanismus
        {
            AllowBookingOfPersonStandard,
            AllowBookingOfPersonWaitingList
        }

        public enum webSchnittstelleMultiBookingOption
        {
            Standard
        }

        public enum bamfIntegrationskurseKursart
        {
            keine,
            Allgemein,
            Alphabetisierung,
            Jugend,
            Eltern,
            Frauen,
            Foerderkurs,
            Intensivkurs,
            Zweitschriftlerner
        }

        public enum bamfIntegrationskursabschnitt
        {
            keiner,
            Basissprachkurs,
            Aufbausprachkurs,
            Orientierungskurs
        }

        public DataTable getExtraKostenTabelleFromString()
        {
            // This goes through the ExtraKostenTabelle property, so the table comes from the
            // chosen language's entry when that entry has text, and otherwise from the record's
            // own text.
            return HelperClassStreamHelper.getExtraKostenTabelleFromString(ExtraKostenTabelle);
        }

        public static string getStringFromExtraKostenTabelle(DataTable dt)
        {
            // The method is static and needs no record. Storing its result in ExtraKostenTabelle
            // is left to the caller.
            return HelperClassStreamHelper.getStringFromExtraKostenTabelle(dt);
        }

        /// <summary>The descriptions of the single lessons, kept as table text in StundenEinzelbeschreibungen.</summary>
        public DataTable getStundenbeschreibungenFromString()
        {
            // Unlike the extra cost table, this reads the column directly, so it does not depend
            // on the language chosen for editing.
            return HelperClassStreamHelper.getDataTableFromString(StundenEinzelbeschreibungen);
        }

        public static string getStringFromStundenbeschreibungen(DataTable dt)
        {
            return HelperClassStreamHelper.getStringFromTabelle(dt);
        }

        /// <summary>
        /// The gross price of the course type: GesamtPreis with its VAT (UmsatzsteuerWert), rounded
        /// as the invoices are. The organizer the price is billed for does not change it.
        /// </summary>
        public decimal getBruttoPreis(tblTeilnehmer veranstalter = null)
        {
            // Besides this record's two values, the result depends on the installation-wide
            // properties from publicProperties.Instance(). A change there changes the gross price
            // of every course type.
            return KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(GesamtPreis, UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass);
        }

        /// <summary>
        /// The payment methods the course type offers, kept as XML text (paymentMethods); with
        /// none of its own, those of the installation.
        /// </summary>
        public KursOrganizer.PaymentMethodList getPaymentMethods(string text)
        {
            // Reads only the argument, never the paymentMethods field. Pass paymentMethods to see
            // what setPaymentMethods stored.
            return HelperClassStreamHelper.getPaymentMethodList(text);
        }

        public void setPaymentMethods(KursOrganizer.PaymentMethodList list)
        {
            // Replaces the whole stored list at once.
            paymentMethods = HelperClassStreamHelper.SerializeWithoutNameSpaces(list);
        }

        public List<string> getZielgruppenList()
        {
            // Zielgruppen is one text split into entries by convertToList, the same split that
            // getGroupList of the booking groups uses.
            return HelperClassStreamHelper.convertToList(Zielgruppen);
        }

        /// <summary>The credit points per lesson kept as XML text (CreditPointInformationPerLesson); empty when none.</summary>
        public CreditPointDetailsList getCreditPointInformationPerLesson(string text)
        {
            // Reads only the argument. Pass CreditPointInformationPerLesson to see what
            // setCreditPointInformationPerLesson stored.
            return string.IsNullOrEmpty(text) ? new CreditPointDetailsList() : HelperClassStreamHelper.Deserialize<CreditPointDetailsList>(text);
        }

        public void setCreditPointInformationPerLesson(CreditPointDetailsList list)
        {
            CreditPointInformationPerLesson = HelperClassStreamHelper.SerializeWithoutNameSpaces(list);
        }

        public void SetCreditPointDetailsListJson(CreditPointDetailsList list)
        {
            // Stores the same XML text as setCreditPointInformationPerLesson.
            setCreditPointInformationPerLesson(list);
        }

        /// <summary>The prices for persons with a characteristic, extra questions and texts per language, kept as XML text (additionalPriceInformation); empty when none, also where a null record was stored.</summary>
        public AdditionalPrices getAdditionalPrices(string text)
        {
            // Reads only the argument. getLanguages passes additionalPriceInformation and caches
            // the result; a direct call bypasses the sprachen cache.
            return (string.IsNullOrEmpty(text) ? null : HelperClassStreamHelper.Deserialize<AdditionalPrices>(text)) ?? new AdditionalPrices();
        }

        public void setAdditionalPrices(AdditionalPrices prices)
        {
            // Order matters here, because the property setter clears sprachen. The cache is
            // therefore set only afterwards, to the object just stored. Swapped, the cache would
            // stay null, getLanguages would parse a new object, and later edits made through
            // sprachText to the object passed here would no longer be stored.
            additionalPriceInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(prices);
            sprachen = prices;
        }

        public void SetPriceJsonSettings(AdditionalPrices prices)
        {
            // Another name for setAdditionalPrices, with the same stored text and the same cache
            // update.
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
            // Example: with an empty additionalPriceInformation, the first read caches a new
            // AdditionalPrices. An entry added to it reaches the text only at the next
            // setAdditionalPrices, which is what sprachText calls.
            get { return sprachen ?? (sprachen = getAdditionalPrices(additionalPriceInformation)); }
        }

        /// <summary>
        /// The entry of the language chosen for editing (languageChoise.ChoosenLanguageForEditingKursPool) that the
        /// texts kept per language act on; null where they act on the record's own values. The
        /// own values are the private ...Original properties, stored under the texts' names.
        /// </summary>
        kursPoolLanguageItems sprachEintrag()
        {
            // The choice is read on every access. Switching ChoosenLanguageForEditingKursPool
            // therefore switches at once which entry every text property reads and writes.
            var sprache = languageChoise.ChoosenLanguageForEditingKursPool;
            // FirstOrDefault takes the first entry of that language, so through these methods a
            // second entry for the same language is never read or written.
            return languageChoise.nutztSprachEintrag(sprache) ? getLanguages.LanguageData.FirstOrDefault(e => e.language == sprache) : null;
        }

        /// <summary>The entry's text, or the record's own where the entry has none.</summary>
        string sprachText(string eigenerText, Func<kursPoolLanguageItems, string> text)
        {
            var eintrag = sprachEintrag();
            // Example: if the entry's Keywords is "" and KeywordsOriginal is "kurs", the result is
            // "kurs". If the entry's Keywords is "course", the result is "course".
            return eintrag == null || string.IsNullOrEmpty(text(eintrag)) ? eigenerText : text(eintrag);
        }

        /// <summary>Writes the value into the entry (made where the record keeps entries, but none for the chosen language other than the screen's German) and gives the record's own text, or gives the value where there is no entry.</summary>
        string sprachText(string eigenerText, string wert, Action<kursPoolLanguageItems, string> setze)
        {
            var eintrag = sprachEintrag();
            // A new entry is made only when the record already keeps at least one entry, the
            // chosen language uses entries, and it is not Deutsch. For a record with no entries at
            // all, the first value typed in any language goes into the record's own column.
            if (eintrag == null && getLanguages.LanguageData.Count > 0 && languageChoise.nutztSprachEintrag(languageChoise.ChoosenLanguageForEditingKursPool) && languageChoise.ChoosenLanguageForEditingKursPool != languageChoise.languages.Deutsch)
                getLanguages.LanguageData.Add(eintrag = new kursPoolLanguageItems { language = languageChoise.ChoosenLanguageForEditingKursPool });
            if (eintrag == null)
                return wert;
            // The entry is changed in place inside the cached object. Writing that same object
            // back with setAdditionalPrices stores the change in additionalPriceInformation and
            // keeps the cache.
            setze(eintrag, wert);
            setAdditionalPrices(getLanguages);
            // The caller assigns this result to its ...Original property. Returning eigenerText
            // therefore leaves that column unchanged, while the language entry holds the new
            // value.
            return eigenerText;
        }

        public void setINITLanguage(AdditionalPrices prices)
        {
            // Another name for setAdditionalPrices. It replaces all language entries and prices at
            // once and caches the object given.
            setAdditionalPrices(prices);
        }

        /// <summary>The to-do items of the course type, kept as XML text (ToDoListInformation); empty when none.</summary>
        public toDoList getToDoListInformation(string text)
        {
            return string.IsNullOrEmpty(text) ? new toDoList() : HelperClassStreamHelper.Deserialize<toDoList>(text);
        }

        public void setToDoListInformation(toDoList list)
        {
            ToDoListInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(list);
        }

        public void SetUnitLengthDetailsListJson(UnitLengthDetailsList list)
        {
            // Stores the same XML text as setUnitsLengthListPerLesson. SetToDoListJson below
            // likewise stores what setToDoListInformation does.
            setUnitsLengthListPerLesson(list);
        }

        public void SetToDoListJson(toDoList list)
        {
            setToDoListInformation(list);
        }

        /// <summary>The length of each lesson, kept as XML text (UnitLengthPerLessonField); empty when none.</summary>
        public UnitLengthDetailsList getUnitsLengthListPerLesson(string UnitLengthPerLessonField)
        {
            // The parameter hides the property of the same name, so this reads only the text
            // passed in. Pass the UnitLengthPerLessonField property to get the stored list.
            return string.IsNullOrEmpty(UnitLengthPerLessonField) ? new UnitLengthDetailsList() : HelperClassStreamHelper.Deserialize<UnitLengthDetailsList>(UnitLengthPerLessonField);
        }

        public void setUnitsLengthListPerLesson(UnitLengthDetailsList value)
        {
            // No parameter here has that name, so this assigns the stored property.
            UnitLengthPerLessonField = HelperClassStreamHelper.SerializeWithoutNameSpaces(value);
        }

        /// <summary>The prices that differ by location, kept as XML text (PricesPerLocationsInformation); empty when none.</summary>
        public PriceClasses.PricesPerLocations GetPricesPerLocations()
        {
            // Unlike most getters here, this reads the field itself, which is why it takes no
            // argument.
            return string.IsNullOrEmpty(PricesPerLocationsInformation) ? new PriceClasses.PricesPerLocations() : HelperClassStreamHelper.Deserialize<PriceClasses.PricesPerLocations>(PricesPerLocationsInformation);
        }

        public void SerializePricesPerLocations(PriceClasses.PricesPerLocations value)
        {
            PricesPerLocationsInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(value);
        }
    }
}
