using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblTarifeTeilnehmer : XPLiteObject
    {
        public tblTarifeTeilnehmer()
            : base(XpoDefault.Session)
        {
        }

        public tblTarifeTeilnehmer(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int AutoIDNMTeilnehmerTarife { get; set; }

        public decimal abweichenderRabattkartenwert { get; set; }

        public string AdditionalPricesPerProduct { get; set; }

        public string Anmeldeart { get; set; }

        public bool anmeldungGenerated { get; set; }

        public tblTeilnehmer Applicant { get; set; }

        public Projects AttachedProject { get; set; }

        public tblTeilnehmer Besteller { get; set; }

        public string Buchungsvermerk { get; set; }

        public string BuchungsvermerkHistorisch { get; set; }

        public string CardID { get; set; }

        public int CertificateDocID { get; set; }

        public string ClassStorage { get; set; }

        public DateTime contractAndSepaConfirmedDate { get; set; }

        public string ContractHistory { get; set; }

        public string ContractQuitDocumentedBy { get; set; }

        public string ContractQuitReason { get; set; }

        public int CountDatesLeft { get; set; }

        public string Creator { get; set; }

        public languageChoise.languages CustomerLanguage { get; set; }

        public DateTime dateCreate { get; set; }

        public DateTime dateQuitedOutOfConract { get; set; }

        public DateTime DateToCancelTheContract { get; set; }

        public string Description { get; set; }

        public string DisplayedKursName { get; set; }

        public int docIDBooking { get; set; }

        public int docIDStornoDoc { get; set; }

        public bool documentGenerated { get; set; }

        public bool DurchMitgliedschaftAbgerechnet { get; set; }

        public string EWVInformation { get; set; }

        public bool Expired { get; set; }

        public string ExtendedEWVTickets { get; set; }

        public string ExtraKostenTabelle { get; set; }

        public string fieldExtensions { get; set; }

        public DateTime FromDate { get; set; }

        [Association("TarifCashTermine")]
        public XPCollection<tblCashTermine> gebuchteTarifeDesTeilnehmerCashTermine
        {
            get { return GetCollection<tblCashTermine>(nameof(gebuchteTarifeDesTeilnehmerCashTermine)); }
        }

        [Association("TarifRechnung")]
        public XPCollection<tblRechnungsbetrag> gebuchteTarifeDesTeilnehmerRechnung
        {
            get { return GetCollection<tblRechnungsbetrag>(nameof(gebuchteTarifeDesTeilnehmerRechnung)); }
        }

        public int GroupIndex { get; set; }

        public tblKursTimelineMainEntry GuidIDFromCourse { get; set; }

        public string GutscheinCode { get; set; }

        public string GutscheinCodeUsedInOutputMedium { get; set; }

        public string gutscheinSendTo { get; set; }

        public bool hasConfirmedContract { get; set; }

        public string InternalNote { get; set; }

        public bool isFinalAccounted { get; set; }

        public int KursGruppenBildung { get; set; }

        public string Kursnummer { get; set; }

        public string MiFareCardUID { get; set; }

        public string participantName { get; set; }

        public bool passFailTest { get; set; }

        public string OfferInformation { get; set; }

        public string paymentMethod { get; set; }

        public string PreDocumentedVoucherCodes { get; set; }

        public string PriceCategory { get; set; }

        public bool QuitByCustomer { get; set; }

        public bool RabattCard { get; set; }

        public string RabattCardUsedWithCourseTarif { get; set; }

        public string RabattKartentext { get; set; }

        public string RabattText { get; set; }

        [Association("ReferenceOrderToTarif")]
        public XPCollection<tblOrders> ReferenceOrderToTarif
        {
            get { return GetCollection<tblOrders>(nameof(ReferenceOrderToTarif)); }
        }

        public tblMitgliedschaft RefIDToTarif { get; set; }

        [Association("TeilnehmerTarife")]
        public tblTeilnehmer RefToTeilnehmer { get; set; }

        public string repGuid { get; set; }

        public bool Selected { get; set; }

        public string SEPAAlteMandatsReferences { get; set; }

        public string SEPAMandatsReference { get; set; }

        public DateTime ToDate { get; set; }

        public bool verguenstigterPreis { get; set; }

        public tblTarifeTeilnehmer VerrechnungsID { get; set; }

        public string vorGemerkteVerbrauchteEinheiten { get; set; }

        public bool ZurVerrechnungGenutzt { get; set; }

        /// <summary>The history of the contract kept as XML text (ContractHistory); empty when none.</summary>
        public ContracthistoryList getContractHistory(string text)
        {
            return string.IsNullOrEmpty(text) ? new ContracthistoryList() : HelperClassStreamHelper.Deserialize<ContracthistoryList>(text);
        }

        public void setContractHistory(ContracthistoryList list)
        {
            ContractHistory = HelperClassStreamHelper.SerializeWithoutNameSpaces(list);
        }

        /// <summary>The single prices of the booked products kept as XML text (AdditionalPricesPerProduct); empty when none.</summary>
        public AdditionalPricesPerProducts GetAdditionalPricesPerProduct()
        {
            return string.IsNullOrEmpty(AdditionalPricesPerProduct) ? new AdditionalPricesPerProducts() : HelperClassStreamHelper.Deserialize<AdditionalPricesPerProducts>(AdditionalPricesPerProduct);
        }

        public void SerializeAdditionalPricesPerProduct(AdditionalPricesPerProducts prices)
        {
            AdditionalPricesPerProduct = HelperClassStreamHelper.SerializeWithoutNameSpaces(prices);
        }

        /// <summary>The configurable fields of the booking, kept as XML text (fieldExtensions); empty when none.</summary>
        public fieldExtension getFieldExtensions(string text)
        {
            return string.IsNullOrEmpty(text) ? new fieldExtension() : HelperClassStreamHelper.Deserialize<fieldExtension>(text);
        }

        public void setFieldExtensions(fieldExtension extension)
        {
            fieldExtensions = HelperClassStreamHelper.SerializeWithoutNameSpaces(extension);
        }

        /// <summary>The extra questions of the booking with their answers, kept as XML text (ClassStorage); empty when none.</summary>
        public ClassStorage getClassStorage(string text)
        {
            return string.IsNullOrEmpty(text) ? new ClassStorage() : HelperClassStreamHelper.Deserialize<ClassStorage>(text);
        }

        public void setClassStorages(ClassStorage storage)
        {
            ClassStorage = HelperClassStreamHelper.SerializeWithoutNameSpaces(storage);
        }

        /// <summary>The in-house offer written for this booking, kept as XML text (OfferInformation); null when none.</summary>
        [NonPersistent]
        public InhouseOffer getOfferInformation
        {
            get { return string.IsNullOrEmpty(OfferInformation) ? null : HelperClassStreamHelper.Deserialize<InhouseOffer>(OfferInformation); }
        }

        public void setOfferInformation(InhouseOffer offer)
        {
            OfferInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(offer);
        }
    }
}
