using System;

namespace KursOrganizer.Common.DateAndTime
{
    /// <summary>A span of time from StartTime to EndTime.</summary>
    public interface ITimeSlot
    {
        DateTime StartTime { get; }
        DateTime EndTime { get; }
    }
}
