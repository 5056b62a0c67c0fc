using System;
using System.Globalization;

namespace KursOrganizer.Common.DateAndTime
{
    public static class DateTimeExtensions
    {
        public static DateTime GetMinDate(DateTime first, DateTime second)
        {
            return first <= second ? first : second;
        }

        public static DateTime GetMaxDate(DateTime first, DateTime second)
        {
            return first >= second ? first : second;
        }

        /// <summary>
        /// The date the given number of working days (Monday to Friday) later; a negative number
        /// counts back.
        /// </summary>
        public static DateTime AddWorkdays(this DateTime date, int workdays)
        {
            int schritt = workdays < 0 ? -1 : 1;
            int rest = Math.Abs(workdays);
            while (rest > 0)
            {
                date = date.AddDays(schritt);
                if (date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday)
                    rest--;
            }
            return date;
        }

        /// <summary>The names of the week days in the culture, Sunday first as DayOfWeek counts.</summary>
        public static string[] GetLocalizedWeekDayNames(this CultureInfo culture)
        {
            return culture.DateTimeFormat.DayNames;
        }
    }
}
