namespace K3Daten
{
    /// <summary>
    /// The credit points that one course unit (by its number) earns.
    /// </summary>
    public class creditPointsPerUnit
    {
        public int UnitNumber { get; set; }

        public decimal CreditPoints { get; set; }
    }
}
