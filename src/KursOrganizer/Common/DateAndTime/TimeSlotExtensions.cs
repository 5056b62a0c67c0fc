using System;
using System.Collections.Generic;
using System.Linq;

namespace KursOrganizer.Common.DateAndTime
{
    public static class TimeSlotExtensions
    {
        /// <summary>
        /// Whether the two slots share time. With includeTouching, slots where one ends when the
        /// other starts count as overlapping too.
        /// </summary>
        public static bool HasOverlap(this ITimeSlot slot, ITimeSlot other, bool includeTouching)
        {
            return other != null && slot.HasOverlap(other.StartTime, other.EndTime, includeTouching);
        }

        public static bool HasOverlap(this ITimeSlot slot, DateTime start, DateTime end, bool includeTouching)
        {
            return includeTouching
                ? slot.StartTime <= end && start <= slot.EndTime
                : slot.StartTime < end && start < slot.EndTime;
        }

        /// <summary>Whether the range from start to end lies wholly within the slot.</summary>
        public static bool IsDateRangeCompletelyWithin(this ITimeSlot slot, DateTime start, DateTime end)
        {
            return slot.StartTime <= start && end <= slot.EndTime;
        }

        /// <summary>The sequence as a read-only list, without copying when it already is one.</summary>
        public static IReadOnlyList<T> EnsureIReadOnlyList<T>(this IEnumerable<T> items)
        {
            if (items == null)
                return null;
            return items as IReadOnlyList<T> ?? items.ToList();
        }
    }
}
