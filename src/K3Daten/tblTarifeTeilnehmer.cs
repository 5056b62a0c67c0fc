using System;
using System.Linq;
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

        public bool CertificateGenerated { get; set; }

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

        public ContractState ContractsState { get; set; }

        public int CountDatesLeft { get; set; }

        public string Creator { get; set; }

        public languageChoise.languages CustomerLanguage { get; set; }

        public DateTime dateCreate { get; set; }

        public DateTime? dateQuitedOutOfConract { get; set; }

        public DateTime? DateToCancelTheContract { get; set; }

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

        /// <summary>The credit-note entries (AutoIDCashTermin) settled against this contract, each followed by ';'.</summary>
        public string GutschriftstarifVerrechnungsIDs { get; set; }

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

        public DateTime PauseStart { get; set; }

        public DateTime PauseEnde { get; set; }

        public string PauseGrund { get; set; }

        public string PreDocumentedVoucherCodes { get; set; }

        public string PriceCategory { get; set; }

        public bool QuitByCustomer { get; set; }

        public bool RabattCard { get; set; }

        /// <summary>The course booking (AutoIDNMTeilnehmerTarife) the discount card was used with.</summary>
        public int RabattCardUsedWithCourseTarif { get; set; }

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

        /// <summary>Whether a pause of the contract (PauseStart to PauseEnde) overlaps the period von to bis.</summary>
        public bool willPauseInPeriod(DateTime von, DateTime bis)
        {
            return PauseStart > DateTime.MinValue && PauseStart.Date <= bis.Date && PauseEnde.Date >= von.Date;
        }

        /// <summary>
        /// The kind of the booked tariff: its stored type, else the type its flags stand for
        /// (discount card, personal billing, cancellation, retroactive billing, course-defined).
        /// </summary>
        [NonPersistent]
        public tblMitgliedschaft.tarifArt tarifKind
        {
            get
            {
                tblMitgliedschaft tarif = RefIDToTarif;
                if (tarif == null) return tblMitgliedschaft.tarifArt.none;
                if (tarif.tarifDefinition != tblMitgliedschaft.tarifArt.none) return tarif.tarifDefinition;
                if (tarif.Rabattkarte) return tblMitgliedschaft.tarifArt.Rabattkarte;
                if (tarif.isPersonalabrechnung) return tblMitgliedschaft.tarifArt.Personalabrechnung;
                if (tarif.isStornoTarif) return tblMitgliedschaft.tarifArt.Storno;
                if (tarif.isRueckwirkendeKursAbrechnung) return tblMitgliedschaft.tarifArt.RueckwirkendeKursabrechnung;
                if (tarif.AsDefinedByCourse) return tblMitgliedschaft.tarifArt.KursDefiniert;
                return tblMitgliedschaft.tarifArt.none;
            }
        }

        /// <summary>Whether the booked tariff is paid per single event (a number of dates) rather than for a duration.</summary>
        [NonPersistent]
        public bool PaymentForSingleEvents
        {
            get { return RefIDToTarif != null && RefIDToTarif.PaymentForSingleEvents; }
        }

        /// <summary>The name of who receives the invoices: the orderer, else the participant.</summary>
        [NonPersistent]
        public string invoiceReceiver
        {
            get { return (Besteller ?? RefToTeilnehmer)?.DisplayName; }
        }

        /// <summary>The invoice (tblRechnungsbetrag Oid) the contract was billed with last; 0 when none.</summary>
        [NonPersistent]
        public int refToBill
        {
            get { return gebuchteTarifeDesTeilnehmerRechnung.Count == 0 ? 0 : gebuchteTarifeDesTeilnehmerRechnung.Max(r => r.Oid); }
        }

        /// <summary>Whether the booking was cancelled: its course booking annulled, or a course cancellation ended it.</summary>
        public bool IsStorno()
        {
            string vermerk = Buchungsvermerk ?? string.Empty;
            return vermerk.Contains(" Kursbuchung annuliert") || (vermerk.Contains("Kursstorno") && Expired);
        }

        private string gebuchteTarifExtras;

        /// <summary>The selected extras of the booking (from AdditionalPricesPerProduct) as one text.</summary>
        [NonPersistent]
        public string getGebuchteTarifExtras
        {
            get
            {
                if (gebuchteTarifExtras == null) reloadGebuchteTarifExtras();
                return gebuchteTarifExtras;
            }
        }

        /// <summary>Builds the text of the booked extras anew from the stored prices.</summary>
        public void reloadGebuchteTarifExtras()
        {
            gebuchteTarifExtras = string.Join("; ", GetAdditionalPricesPerProduct().PricesList.Where(p => p.Selected).Select(p => p.Display));
        }

        /// <summary>The tickets printed for the booking by the EWV ticket interface (EWVInformation); null when none.</summary>
        [NonPersistent]
        public EWVTicketInformation getEWVInformation
        {
            get { return string.IsNullOrEmpty(EWVInformation) ? null : HelperClassStreamHelper.Deserialize<EWVTicketInformation>(EWVInformation); }
        }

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
