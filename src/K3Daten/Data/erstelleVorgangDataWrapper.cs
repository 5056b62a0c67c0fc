namespace K3Daten.Data
{
    /// <summary>One course-leader date taken into a billing batch: the amount at the hourly rate and the surcharges.</summary>
    public class erstelleVorgangDataWrapper
    {
        public decimal Stundensatz { get; set; }

        public decimal Zuschlaege { get; set; }
    }
}
