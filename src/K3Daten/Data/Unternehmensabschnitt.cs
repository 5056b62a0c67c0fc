namespace K3Daten.Data
{
    /// <summary>A section of the company, kept as a list in the central storage ("Unternehmensabschnitt_cent").</summary>
    public class Unternehmensabschnitt
    {
    }
}
