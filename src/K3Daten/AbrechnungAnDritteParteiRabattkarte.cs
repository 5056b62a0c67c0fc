namespace K3Daten
{
    /// <summary>A discount card used in a booking whose value is billed to a third party (Datensatz: the card).</summary>
    public class AbrechnungAnDritteParteiRabattkarte
    {
        public tblTarifeTeilnehmer Datensatz { get; set; }
    }
}
