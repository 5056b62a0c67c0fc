namespace K3Daten
{
    /// <summary>A row of a customer's online view: a booking with the person and its ordered products, or a video the person may watch (Link).</summary>
    public class BookingHistoryForWeb : BookingHistory
    {
        public int TNID { get; set; }

        public string Teilnehmer { get; set; }

        public string Produkte { get; set; }

        /// <summary>The address of a video (empty for bookings).</summary>
        public string Link { get; set; }
    }
}
