namespace KursOrganizer.KOHelperClasses
{
    /// <summary>
    /// Whether the entrance control interface is used; the values match those of
    /// CProperties.nutzeEWVSchnittstelle.
    /// </summary>
    public enum NutzeEWVSchnittstelle
    {
        Nein = 0,
        Ja = 1
    }
}
