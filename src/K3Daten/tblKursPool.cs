using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursPool : XPLiteObject
    {
        public tblKursPool()
            : base(XpoDefault.Session)
        {
        }

        public tblKursPool(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int IDKursPool { get; set; }

        public string AbweichendeHonorareJeLocation { get; set; }

        public string AbweichendeMaxTeilnehmer { get; set; }

        public string additionalPriceInformation { get; set; }

        public string PricesPerLocationsInformation { get; set; }

        public int addParticipantsForStatistics { get; set; }

        [Association("AgendaEditorKurspoolReferences")]
        public XPCollection<AgendaEditorKurspool> AgendaEditorKurspoolReferences
        {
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

        public string Bemerkung { get; set; }

        public string BemerkungCertificate { get; set; }

        public string BemerkungLang { get; set; }

        public int BenoetigteZertifikatsTage { get; set; }

        public tblKursPool.bookingFrmType bookingFormType { get; set; }

        public string ChannelSet { get; set; }

        public tblKursPool.webSchnittstelleBuchungsmechanismus courseBookingOptionsGeneral { get; set; }

        public string CourseCategory { get; set; }

        public string CourseGroupingDetail { get; set; }

        public string CoursePredecessors { get; set; }

        public string CourseProductsAdvices { get; set; }

        public bool createDetailedData { get; set; }

        public string CreditPointInformationPerLesson { get; set; }

        public string creditPoints { get; set; }

        public int DauerDerEinheit { get; set; }

        public string DifferentCourseUnits { get; set; }

        public decimal EinmalBetragNetto { get; set; }

        public string EinmalBetragText { get; set; }

        public bool erlaubePsychologischePreise { get; set; }

        public string ErloeskontoEinmalbetrag { get; set; }

        public string ErloeskontoGrundumsatz { get; set; }

        public string EWVAlternateProductID { get; set; }

        public string ExcelDocID { get; set; }

        public string ExternalLinkForBooking { get; set; }

        public string ExtraKostenTabelle { get; set; }

        public decimal GesamtPreis { get; set; }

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

        public string Keywords { get; set; }

        public string KostenstelleEinmalbetrag { get; set; }

        public string KostenstelleGrundumsatz { get; set; }

        public string KursBezeichung { get; set; }

        public int KursFarbe { get; set; }

        public string Kursgruppe { get; set; }

        public Image KursIcon { get; set; }

        public Image KursIconForHeader { get; set; }

        public string KursShort { get; set; }

        public int lastBookingDateCalculationHelper { get; set; }

        public int LessonDurationForOneUnit { get; set; }

        public int LowerAgeRestriction { get; set; }

        public string MasterWebinarLink { get; set; }

        public int MaxCourseLeaderPerLesson { get; set; }

        public string MetaDescription { get; set; }

        public bool MonitorTeilnahmeAnzahl { get; set; }

        public string multiSelectableItemsPrimary { get; set; }

        public string multiSelectableItemsQuaternary { get; set; }

        public string multiSelectableItemsSecondary { get; set; }

        public string multiSelectableItemsTertiary { get; set; }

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

        public string ReportTextBaustein { get; set; }

        public bool roulierendeUnterrichtseinheiten { get; set; }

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

        public string TextBaustein1 { get; set; }

        public string TextBaustein2 { get; set; }

        public string TextBaustein3 { get; set; }

        public string TextBaustein4 { get; set; }

        public int TimingBookingPossibleInDaysBeforeCourseStart { get; set; }

        public int TimingBookingPossibleInMinutesBeforeCoursestart { get; set; }

        public int TimingPublishBeforeCourseStartInDays { get; set; }

        public string ToDoListInformation { get; set; }

        public decimal UmsatzsteuerWert { get; set; }

        public decimal UmsatzsteuerWertSonderbeitrag { get; set; }

        public string underTitel { get; set; }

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

        public int VeranstalterAdresseID { get; set; }

        public string videoDescription { get; set; }

        public string videoHeadline { get; set; }

        public string videoLink { get; set; }

        public tblKursPool.webSchnittstelleMultiBookingOption webMultiBookingMechanism { get; set; }

        public string WebResourcesAdvices { get; set; }

        public string Zielgruppen { get; set; }

        public string Zulassungsvoraussetzung { get; set; }

        public enum gkvPraeventionsListe
        {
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
            return HelperClassStreamHelper.getExtraKostenTabelleFromString(ExtraKostenTabelle);
        }

        public static string getStringFromExtraKostenTabelle(DataTable dt)
        {
            return HelperClassStreamHelper.getStringFromExtraKostenTabelle(dt);
        }

        /// <summary>The descriptions of the single lessons, kept as table text in StundenEinzelbeschreibungen.</summary>
        public DataTable getStundenbeschreibungenFromString()
        {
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
            return KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(GesamtPreis, UmsatzsteuerWert, MITETOR.classes.publicProperties.Instance().PropertiesClass);
        }

        /// <summary>
        /// The payment methods the course type offers, kept as XML text (paymentMethods); with
        /// none of its own, those of the installation.
        /// </summary>
        public KursOrganizer.PaymentMethodList getPaymentMethods(string text)
        {
            return HelperClassStreamHelper.getPaymentMethodList(text);
        }

        public void setPaymentMethods(KursOrganizer.PaymentMethodList list)
        {
            paymentMethods = HelperClassStreamHelper.SerializeWithoutNameSpaces(list);
        }

        public List<string> getZielgruppenList()
        {
            return HelperClassStreamHelper.convertToList(Zielgruppen);
        }

        /// <summary>The credit points per lesson kept as XML text (CreditPointInformationPerLesson); empty when none.</summary>
        public CreditPointDetailsList getCreditPointInformationPerLesson(string text)
        {
            return string.IsNullOrEmpty(text) ? new CreditPointDetailsList() : HelperClassStreamHelper.Deserialize<CreditPointDetailsList>(text);
        }

        public void setCreditPointInformationPerLesson(CreditPointDetailsList list)
        {
            CreditPointInformationPerLesson = HelperClassStreamHelper.SerializeWithoutNameSpaces(list);
        }

        public void SetCreditPointDetailsListJson(CreditPointDetailsList list)
        {
            setCreditPointInformationPerLesson(list);
        }

        /// <summary>The prices for persons with a characteristic, extra questions and texts per language, kept as XML text (additionalPriceInformation); empty when none, also where a null record was stored.</summary>
        public AdditionalPrices getAdditionalPrices(string text)
        {
            return (string.IsNullOrEmpty(text) ? null : HelperClassStreamHelper.Deserialize<AdditionalPrices>(text)) ?? new AdditionalPrices();
        }

        public void setAdditionalPrices(AdditionalPrices prices)
        {
            additionalPriceInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(prices);
        }

        public void SetPriceJsonSettings(AdditionalPrices prices)
        {
            setAdditionalPrices(prices);
        }

        /// <summary>The texts per language, kept with the additional prices.</summary>
        [NonPersistent]
        public AdditionalPrices getLanguages
        {
            get { return getAdditionalPrices(additionalPriceInformation); }
        }

        public void setINITLanguage(AdditionalPrices prices)
        {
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
            setUnitsLengthListPerLesson(list);
        }

        public void SetToDoListJson(toDoList list)
        {
            setToDoListInformation(list);
        }

        /// <summary>The length of each lesson, kept as XML text (UnitLengthPerLessonField); empty when none.</summary>
        public UnitLengthDetailsList getUnitsLengthListPerLesson(string UnitLengthPerLessonField)
        {
            return string.IsNullOrEmpty(UnitLengthPerLessonField) ? new UnitLengthDetailsList() : HelperClassStreamHelper.Deserialize<UnitLengthDetailsList>(UnitLengthPerLessonField);
        }

        public void setUnitsLengthListPerLesson(UnitLengthDetailsList value)
        {
            UnitLengthPerLessonField = HelperClassStreamHelper.SerializeWithoutNameSpaces(value);
        }

        /// <summary>The prices that differ by location, kept as XML text (PricesPerLocationsInformation); empty when none.</summary>
        public PriceClasses.PricesPerLocations GetPricesPerLocations()
        {
            return string.IsNullOrEmpty(PricesPerLocationsInformation) ? new PriceClasses.PricesPerLocations() : HelperClassStreamHelper.Deserialize<PriceClasses.PricesPerLocations>(PricesPerLocationsInformation);
        }

        public void SerializePricesPerLocations(PriceClasses.PricesPerLocations value)
        {
            PricesPerLocationsInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(value);
        }
    }
}
