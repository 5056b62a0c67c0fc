using System;

namespace K3Daten
{
    /// <summary>Comparisons of time periods.</summary>
    public static class streamHelperTimeCalculations
    {
        /// <summary>Whether the two periods overlap; mitGrenzen counts periods that only touch (one ends when the other starts) as overlapping too.</summary>
        public static bool checkInterceptionOfTwoPeriodsOfTime(DateTime start1, DateTime ende1, DateTime start2, DateTime ende2, bool mitGrenzen)
        {
            return mitGrenzen ? start1 <= ende2 && start2 <= ende1 : start1 < ende2 && start2 < ende1;
        }
    }
}
