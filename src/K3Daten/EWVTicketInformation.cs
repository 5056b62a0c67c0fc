using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>
    /// The tickets the EWV ticket interface printed for a booking, kept as XML text in
    /// tblTarifeTeilnehmer.EWVInformation.
    /// </summary>
    public class EWVTicketInformation
    {
        public int anzTickets { get; set; }

        /// <summary>One ticket for all dates of the booking.</summary>
        public bool isEinTicket { get; set; }

        public string SystemSign { get; set; }

        public string UniqueId { get; set; }

        public int UserNo { get; set; }

        /// <summary>The ticket numbers, one per ticket.</summary>
        public List<int> userNos { get; set; } = new List<int>();
    }
}
