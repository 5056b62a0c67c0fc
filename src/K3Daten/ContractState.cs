namespace K3Daten
{
    /// <summary>The state of a contract as staff set it in the booking history.</summary>
    public enum ContractState
    {
        offen,
        aktiv,
        pausiert,
        gekuendigt,
        beendet
    }
}
