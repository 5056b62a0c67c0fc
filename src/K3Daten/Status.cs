namespace K3Daten
{
    /// <summary>The course date states the contract screens name in capitals.</summary>
    public static class Status
    {
        public const buchungsStatus ABGESAGT = buchungsStatus.abgesagt;
    }
}
