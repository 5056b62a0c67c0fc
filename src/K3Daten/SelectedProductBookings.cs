using System;
using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>The products of a web order to be booked for one person, each with the extras chosen for it.</summary>
    public class SelectedProductBookings
    {
        /// <summary>The person (tblTeilnehmer.repGuid).</summary>
        public string PersonRepGuid { get; set; }

        public bool Processed { get; set; }

        /// <summary>The products (tblProducts key) with the extras chosen.</summary>
        public Dictionary<Guid, AdditionalPricesPerProducts> ProductID { get; } = new Dictionary<Guid, AdditionalPricesPerProducts>();
    }
}
