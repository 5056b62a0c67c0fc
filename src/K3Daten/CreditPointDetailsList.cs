/*
 * Holds a list of creditPointsPerUnit entries that starts out empty.
 */
using System.Collections.Generic;

namespace K3Daten
{
    public class CreditPointDetailsList
    {
        public List<creditPointsPerUnit> CreditPointsList { get; set; } = new List<creditPointsPerUnit>();
    }
}
