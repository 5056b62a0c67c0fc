using System;
using System.Collections.Generic;

namespace KursOrganizer
{
    /// <summary>The opening hours of a room for each day of the week.</summary>
    [Serializable]
    public class CWeeklyTimeTableList
    {
        public List<WeekTimeSheet> Data { get; set; } = new List<WeekTimeSheet>();
    }
}
