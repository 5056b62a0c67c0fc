namespace K3Daten
{
    /// <summary>Plausibility checks of contract data.</summary>
    public class PlausiFunktionalitaet
    {
        /// <summary>The values a check looks at (imported by the contract renewal; none are named there yet).</summary>
        public enum valuesToCheck
        {
        }
    }
}
