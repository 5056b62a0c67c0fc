using System;
using System.Globalization;

namespace K3Daten
{
    /// <summary>
    /// A discount offered in the booking forms: a fixed amount, a percentage of the course
    /// price, or a discount card used per course unit.
    /// </summary>
    public class rabattItems
    {
        public enum discountCalculationBase
        {
            fixAmount,
            fixedDiscount,
            percentDiscount,
            usageBased
        }

        public string Description { get; set; }

        public bool Selected { get; set; }

        public discountCalculationBase discountType { get; set; }

        public decimal fixedDiscount { get; set; }

        public decimal percentDiscount { get; set; }

        public decimal basePriceCourse { get; set; }

        public int courseUnits { get; set; }

        public int courseUnitsForDiscount { get; set; }

        /// <summary>The discount card (booking) the discount comes from; null for other discounts.</summary>
        public tblTarifeTeilnehmer discountItem { get; set; }

        /// <summary>
        /// The discount amount: the fixed amount, the share (percentDiscount as a fraction, 0.1
        /// for 10 %) of the course price, or the course price per unit times the units the card
        /// covers.
        /// </summary>
        public decimal DiscountOutput
        {
            get
            {
                switch (discountType)
                {
                    case discountCalculationBase.percentDiscount:
                        return Math.Round(basePriceCourse * percentDiscount, 2);
                    case discountCalculationBase.usageBased:
                        return courseUnits == 0 ? 0 : Math.Round(basePriceCourse / courseUnits * courseUnitsForDiscount, 2);
                    default:
                        return fixedDiscount;
                }
            }
        }

        /// <summary>
        /// The discount as the lists show it: description and amount or percentage.
        /// </summary>
        public string Outputstring
        {
            get
            {
                if (discountType == discountCalculationBase.percentDiscount)
                    return string.Format(CultureInfo.CurrentCulture, "{0} ({1:N2} %)", Description, percentDiscount * 100);
                return string.Format(CultureInfo.CurrentCulture, "{0} ({1:C})", Description, fixedDiscount);
            }
        }
    }
}
