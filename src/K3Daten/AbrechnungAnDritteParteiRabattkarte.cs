namespace K3Daten
{
    /// <summary>A discount card used in a booking whose value is billed to a third party (Datensatz: the card).</summary>
    public class AbrechnungAnDritteParteiRabattkarte
    {
        public tblTarifeTeilnehmer Datensatz { get; set; }

        /// <summary>The amount (gross) billed to the third party for the card's use.</summary>
        public decimal Amount { get; set; }
    }
}
