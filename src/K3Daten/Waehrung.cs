namespace K3Daten
{
    /// <summary>
    /// The currency invoices are made out in; Schweiz and CHF bill in Swiss francs (ESR slips).
    /// </summary>
    public enum Waehrung
    {
        EUR,
        EURO,
        CHF,
        Schweiz
    }
}
