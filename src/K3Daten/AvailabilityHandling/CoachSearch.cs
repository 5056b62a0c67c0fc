using System;
using System.Collections.Generic;
using KursOrganizer.Common.DateAndTime;

namespace K3Daten.AvailabilityHandling
{
    /// <summary>What every result of a course-leader search tells: whom, when booked, and the last free day.</summary>
    public interface ICoachSearchResultCore
    {
        tblTeilnehmer CourseLeader { get; }

        IReadOnlyList<ITimeSlot> BookedSlots { get; }

        DateTime? LastAvailable { get; }

        bool IsBookedAt(ITimeSlot slot);
    }

    /// <summary>The period a course leader's availability is looked up for.</summary>
    public class PeriodAvailabilityRequest
    {
        public DateTime PeriodStartDate { get; set; }

        public DateTime PeriodEndDate { get; set; }
    }
}
