namespace K3Daten.Data
{
    /// <summary>
    /// The credit of discount cards offered when a booking is cancelled: whether it is shown and
    /// its amount without and with extra costs, set by the booking screens before a cancellation.
    /// </summary>
    public static class Stornierungsprovider
    {
        public static bool nutzeGuthabenAnzeigeRabattkarten { get; set; }

        public static decimal Rabattkartenbetrag { get; set; }

        public static decimal RabattkartenbetragMitExtrakosten { get; set; }
    }
}
