namespace K3Daten
{
    /// <summary>
    /// One extra cost item of a course or offer, as shown in the extra cost grids.
    /// </summary>
    public class ExtraKostenTabelle
    {
        public string Beschreibung { get; set; }

        public decimal AnzahlEinheiten { get; set; }

        public bool anzahlMinus1 { get; set; }

        public decimal KostenJeEinheit { get; set; }

        public decimal Umsatzsteuer { get; set; }

        public decimal BruttoKosten { get; set; }

        public decimal Gesamtkosten { get; set; }

        public decimal NettoGesamtPreis { get; set; }

        public bool Selected { get; set; }
    }
}
