using System;

namespace KursOrganizer
{
    /// <summary>
    /// Chooses a price by a contact detail: a customer whose contact detail of the kind
    /// ContactMethod holds contactValue gets the price whose description contains
    /// selectedPriceName.
    /// </summary>
    [Serializable]
    public class contactInformationPriceMapper
    {
        public string ContactMethod { get; set; } = "";
        public string contactValue { get; set; } = "";
        public string selectedPriceName { get; set; } = "";
    }
}
