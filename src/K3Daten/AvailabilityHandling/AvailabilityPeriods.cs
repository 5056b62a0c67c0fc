using System;
using System.Collections.Generic;
using System.Globalization;
using KursOrganizer.Common.DateAndTime;

namespace K3Daten.AvailabilityHandling
{
    /// <summary>The availability plans of a course leader.</summary>
    public class SeriesOfAvailabilityPeriods
    {
        public List<AvailabilityPeriod> AvailabilityPeriods { get; set; } = new List<AvailabilityPeriod>();
    }

    /// <summary>A plan of the times a course leader is available each week, valid from StartDatePeriod to EndDatePeriod.</summary>
    public class AvailabilityPeriod
    {
        public string Description { get; set; } = string.Empty;

        public bool IsActive { get; set; } = true;

        public DateTime StartDatePeriod { get; set; } = DateTime.Today;

        public DateTime EndDatePeriod { get; set; } = DateTime.Today.AddYears(1);

        public List<WeekdayAvailTimeSlot> WeekdayTimeSlots { get; set; } = new List<WeekdayAvailTimeSlot>();

        public override string ToString()
        {
            return Description;
        }
    }

    /// <summary>A time on one weekday (only the time of StartTime and EndTime counts).</summary>
    public class WeekdayAvailTimeSlot : ITimeSlot
    {
        public DayOfWeek DayOfWeek { get; set; }

        /// <summary>The weekday in the user's language (setting it with such a name sets DayOfWeek).</summary>
        public string DayOfWeekLocalized
        {
            get { return CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek); }
            set
            {
                for (int i = 0; i < 7; i++)
                    if (string.Equals(CultureInfo.CurrentCulture.DateTimeFormat.GetDayName((DayOfWeek)i), value, StringComparison.CurrentCultureIgnoreCase)) DayOfWeek = (DayOfWeek)i;
            }
        }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public bool IsValidRange
        {
            get { return StartTime.TimeOfDay <= EndTime.TimeOfDay; }
        }
    }
}
