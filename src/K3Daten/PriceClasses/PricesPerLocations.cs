using System.Collections.Generic;

namespace K3Daten.PriceClasses
{
    /// <summary>The prices of a course type that differ by location, kept as XML text with the course type.</summary>
    public class PricesPerLocations
    {
        public List<anzPerLoc> PricesPerLocationsList { get; set; } = new List<anzPerLoc>();
    }

    /// <summary>The prices (net) at one location (LocationsGuid of the location).</summary>
    public class anzPerLoc
    {
        public string LocationID { get; set; }

        public decimal NormalPrice { get; set; }

        public decimal ReducedPrice { get; set; }
    }
}
