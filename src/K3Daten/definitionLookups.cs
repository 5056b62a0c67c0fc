namespace K3Daten
{
    /// <summary>The tariff types the calendar looks tariffs up by.</summary>
    public static class definitionLookups
    {
        public const tblMitgliedschaft.tarifArt Tarif = tblMitgliedschaft.tarifArt.Tarif;
    }
}
