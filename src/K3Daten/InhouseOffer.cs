using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>
    /// An offer for an in-house course (kept as XML text with its booking): the course, who is
    /// billed and who is the contact, the persons taking part with their prices, extra costs,
    /// discounts and the texts of the offer.
    /// </summary>
    public class InhouseOffer
    {
        public enum calucluationBase
        {
            /// <summary>One fixed total for the whole course (fixedTotalAmount).</summary>
            Gesamtpreis7,
            /// <summary>The sum of the prices of the persons.</summary>
            fixedCalculation
        }

        public calucluationBase CalculationMethod { get; set; }

        public string courseGuidID { get; set; }

        public decimal VATMain { get; set; }

        public string InvoiceReceiverRepGuid { get; set; }

        public string AnsprechpartnerrRepGuid { get; set; }

        public bool isConfirmedOffer { get; set; }

        /// <summary>The total agreed for the whole course (net), used with Gesamtpreis7.</summary>
        public decimal fixedTotalAmount { get; set; }

        public BindingList<InhouseOfferPerson> inhouseOfferPersonsList { get; set; } = new BindingList<InhouseOfferPerson>();

        public BindingList<ExtraKostenTabelle> baseExtraCosts { get; set; } = new BindingList<ExtraKostenTabelle>();

        public BindingList<DiscountItems> generalDiscountItems { get; set; } = new BindingList<DiscountItems>();

        public BindingList<InhouseOfferDescriptionText> InternalInhouseOfferDescriptionText { get; set; } = new BindingList<InhouseOfferDescriptionText>();

        [XmlIgnore]
        public tblKursTimelineMainEntry courseObject
        {
            get { return dbLookUp.getMaintimelineByGuid(courseGuidID); }
        }

        [XmlIgnore]
        public tblTeilnehmer InvoiceReceiverTblTeilnehmer
        {
            get { return dbLookUp.getTeilnehmerByRepID(InvoiceReceiverRepGuid); }
        }

        /// <summary>The contact person; null when none is chosen.</summary>
        [XmlIgnore]
        public tblTeilnehmer ansprechpartnerTblTeilnehmer
        {
            get { return dbLookUp.getTeilnehmerByRepID(AnsprechpartnerrRepGuid); }
        }

        private decimal allgemeinerZuschlag
        {
            get
            {
                return baseExtraCosts.Where(x => x.Selected).Sum(x => x.KostenJeEinheit * x.AnzahlEinheiten)
                    - generalDiscountItems.Sum(x => x.discountAmount);
            }
        }

        /// <summary>
        /// The overall price (net): with Gesamtpreis7 the fixed total, else the sum of the persons'
        /// amounts with the general extra costs chosen, less the general discounts.
        /// </summary>
        [XmlIgnore]
        public decimal totalAmount
        {
            get { return CalculationMethod == calucluationBase.Gesamtpreis7 ? fixedTotalAmount : inhouseOfferPersonsList.Sum(p => p.AmountReturnValue) + allgemeinerZuschlag; }
        }

        /// <summary>The fixed total with the general extra costs chosen and the persons' own extras, less the discounts (net).</summary>
        [XmlIgnore]
        public decimal totalTotalAmount
        {
            get { return fixedTotalAmount + inhouseOfferPersonsList.Sum(p => p.AmountReturnValue) + allgemeinerZuschlag; }
        }
    }

    /// <summary>A person (or a placeholder, with an empty guid) taking part in an in-house course, with the price for them.</summary>
    public class InhouseOfferPerson
    {
        public InhouseOfferPerson()
        {
        }

        public InhouseOfferPerson(string repGuid, decimal baseAmount, decimal lessons, bool priceBasedOnLessons, decimal vat, bool isBooked)
            : this(repGuid, baseAmount, lessons, priceBasedOnLessons, new BindingList<ExtraKostenTabelle>(), vat, isBooked)
        {
        }

        public InhouseOfferPerson(string repGuid, decimal baseAmount, decimal lessons, bool priceBasedOnLessons, BindingList<ExtraKostenTabelle> extraCosts, decimal vat, bool isBooked)
        {
            personRepGuid = repGuid;
            choosenBaseAmount = baseAmount;
            lessonsCount = lessons;
            this.priceBasedOnLessons = priceBasedOnLessons;
            personsExtraKostenTabelle = extraCosts ?? new BindingList<ExtraKostenTabelle>();
            VAT = vat;
            this.isBooked = isBooked;
        }

        public string personRepGuid { get; set; }

        /// <summary>The net price: per lesson when priceBasedOnLessons, else for the course.</summary>
        public decimal choosenBaseAmount { get; set; }

        public decimal lessonsCount { get; set; }

        public bool priceBasedOnLessons { get; set; }

        public decimal VAT { get; set; }

        public bool isBooked { get; set; }

        public BindingList<ExtraKostenTabelle> personsExtraKostenTabelle { get; set; } = new BindingList<ExtraKostenTabelle>();

        public BindingList<DiscountItems> personsDiscountItems { get; set; } = new BindingList<DiscountItems>();

        /// <summary>The person in the address book; null for a placeholder.</summary>
        [XmlIgnore]
        public tblTeilnehmer tblTeilnehmerObject
        {
            get { return string.IsNullOrEmpty(personRepGuid) || personRepGuid == Guid.Empty.ToString() ? null : dbLookUp.getTeilnehmerByRepID(personRepGuid); }
        }

        /// <summary>The net amount for the person: price, chosen extra costs, less discounts.</summary>
        [XmlIgnore]
        public decimal AmountReturnValue
        {
            get
            {
                decimal grund = priceBasedOnLessons ? choosenBaseAmount * lessonsCount : choosenBaseAmount;
                return grund
                    + personsExtraKostenTabelle.Where(x => x.Selected).Sum(x => x.KostenJeEinheit * x.AnzahlEinheiten)
                    - personsDiscountItems.Sum(x => x.discountAmount);
            }
        }
    }

    /// <summary>A course text block (fieldName) replaced in the offer by another text (plain or RTF).</summary>
    public class InhouseOfferDescriptionText
    {
        public string fieldName { get; set; }

        public string alternateText { get; set; }
    }

    /// <summary>A discount granted in an offer (net amount).</summary>
    public class DiscountItems
    {
        public bool Selected { get; set; }

        public string discountDescription { get; set; }

        public decimal discountAmount { get; set; }
    }
}
