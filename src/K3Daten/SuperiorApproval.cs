namespace K3Daten
{
    /// <summary>Whether the area manager approved an in-house course.</summary>
    public enum SuperiorApproval
    {
        offen,
        Erlaubt,
        Abgelehnt
    }
}
