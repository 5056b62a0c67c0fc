using System;

namespace KursOrganizer
{
    /// <summary>
    /// The opening hours of one day: a morning and an afternoon span, each time as "HH:mm".
    /// </summary>
    [Serializable]
    public class WeekTimeSheet
    {
        public string day { get; set; } = "";
        public string startTimeDayString { get; set; } = "";
        public string endTimeDayString { get; set; } = "";
        public string startTimeAfternoonString { get; set; } = "";
        public string endTimeAfternoonString { get; set; } = "";
    }
}
