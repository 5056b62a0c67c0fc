namespace K3Daten
{
    /// <summary>How a training is held.</summary>
    public enum KursFormen
    {
        Praesenz,
        Online,
        Hybrid
    }
}
