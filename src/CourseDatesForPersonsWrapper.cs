namespace MITETOR
{
    /// <summary>The date analysis of the contract renewals (started from its menu; it holds nothing yet).</summary>
    public class CourseDatesForPersonsWrapper
    {
    }
}
