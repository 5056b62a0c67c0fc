namespace K3Daten
{
    /// <summary>The tariff types the invoicing of course bookings tells apart.</summary>
    public static class bookingTypes
    {
        /// <summary>A course booking: a tariff defined by the course.</summary>
        public const tblMitgliedschaft.tarifArt Buchung = tblMitgliedschaft.tarifArt.KursDefiniert;

        public const tblMitgliedschaft.tarifArt Stornokosten = tblMitgliedschaft.tarifArt.Storno;

        public const tblMitgliedschaft.tarifArt tarifRabattkarte = tblMitgliedschaft.tarifArt.Rabattkarte;
    }
}
