using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>The length of each single lesson of a course type (kept in CreditPoints, by UnitNumber).</summary>
    public class UnitLengthDetailsList
    {
        public List<unitLengthPerUnit> UnitLengthList { get; set; } = new List<unitLengthPerUnit>();
    }

    public class unitLengthPerUnit : creditPointsPerUnit
    {
    }
}
