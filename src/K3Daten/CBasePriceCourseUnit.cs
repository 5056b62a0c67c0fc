using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>The prices of a course date or of a booking on it, kept as XML text in PriceInformation.</summary>
    public class CBasePriceCourseUnit
    {
        public List<basePriceCourseUnit> Data { get; set; } = new List<basePriceCourseUnit>();
    }

    /// <summary>One price part of a course date: the base price (normal and reduced) or an extra cost.</summary>
    public class basePriceCourseUnit
    {
        public string BasePriceDescription { get; set; }

        public decimal basePriceNetto { get; set; }

        public decimal basePriceBrutto { get; set; }

        public decimal basePriceNettoReduced { get; set; }

        public decimal basePriceBruttoReduced { get; set; }

        public decimal basePriceVAT { get; set; }

        public decimal baseUnits { get; set; }

        public bool isExtrakostenData { get; set; }

        public bool selectedExtrakosten { get; set; }

        /// <summary>The extra cost counts one unit less than the course (e.g. nights of a stay).</summary>
        public bool isMinusOne { get; set; }

        public List<PriceClasses.anzPerLoc> PricesPerLocationsList { get; set; } = new List<PriceClasses.anzPerLoc>();
    }
}
