/*
 * Holds price details in a list that starts out empty.
 */
using System.Collections.Generic;

namespace K3Daten
{
    public class AdditionalPricesPerProducts
    {
        public List<PreisDetailsOnTarifsAndProducts> PricesList { get; set; } = new List<PreisDetailsOnTarifsAndProducts>();
    }
}
