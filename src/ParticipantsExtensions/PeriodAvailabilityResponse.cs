/*
 * Bundles the availability check of one course leader for a requested period. It holds the
 * request, the leader's available slots, the requested and booked slots, and the first and last
 * available dates. Derived properties compare those dates with the request's period bounds and
 * relate the available count to the requested count. The query methods test a slot or a range
 * against the booked or available lists.
 */
using System;
using System.Collections.Generic;
using KursOrganizer.Common.DateAndTime;
using System.Linq;
using K3Daten;
using K3Daten.AvailabilityHandling;

namespace MITETOR.ParticipantsExtensions
{
	public class PeriodAvailabilityResponse : ICoachSearchResultCore
	{
		public PeriodAvailabilityResponse(tblTeilnehmer courseLeader,
			PeriodAvailabilityRequest request,
			IReadOnlyList<KursOrganizer.Common.DateAndTime.ITimeSlot> availabilities,
			IReadOnlyList<KursOrganizer.Common.DateAndTime.ITimeSlot> requestedSlots,
			IReadOnlyList<KursOrganizer.Common.DateAndTime.ITimeSlot> bookedSlots,
			DateTime? firstAvailable,
			DateTime? lastAvailable)
		{
			this.CourseLeader	= courseLeader;
			this.Request		= request;
			this.Availabilities	= availabilities.EnsureIReadOnlyList<KursOrganizer.Common.DateAndTime.ITimeSlot>();
			this.FirstAvailable	= firstAvailable;
			this.LastAvailable	= lastAvailable;

			this.RequestedSlots	= requestedSlots.EnsureIReadOnlyList<KursOrganizer.Common.DateAndTime.ITimeSlot>();
			this.BookedSlots	= bookedSlots.EnsureIReadOnlyList<KursOrganizer.Common.DateAndTime.ITimeSlot>();
		}

		public tblTeilnehmer CourseLeader { get; }
		public PeriodAvailabilityRequest Request { get; }
		public DateTime? FirstAvailable { get; }
		public DateTime? LastAvailable { get; }

		/// <summary>
		/// True only when a first date exists and falls on or before PeriodStartDate; an absent
		/// date gives false without reading Request.
		/// </summary>
		public bool IsFirstAvailable { get => this.FirstAvailable.HasValue && this.FirstAvailable.Value <= this.Request.PeriodStartDate; }
		public bool IsLastAvailable { get => this.LastAvailable.HasValue && this.LastAvailable.Value >= this.Request.PeriodEndDate; }
		public int AvailableCount { get => this.Availabilities?.Count ?? 0; }
		public int RequestedCount { get => this.RequestedSlots?.Count ?? 0; }
		/// <summary>
		/// Share of requested slots that are available: 3 of 4 gives 0.75. With no requested slots
		/// it returns 0 instead of dividing by zero. It can exceed 1 when more availabilities than
		/// requested slots were passed in.
		/// </summary>
		public double Coverage { get => this.RequestedCount > 0 ? (this.AvailableCount / (double)this.RequestedCount) : 0; }

		public IReadOnlyList<KursOrganizer.Common.DateAndTime.ITimeSlot> Availabilities { get; }
		public IReadOnlyList<KursOrganizer.Common.DateAndTime.ITimeSlot> RequestedSlots { get; }
		public IReadOnlyList<KursOrganizer.Common.DateAndTime.ITimeSlot> BookedSlots { get; }

		public bool IsBookedAt(KursOrganizer.Common.DateAndTime.ITimeSlot slot) =>
			this.BookedSlots?.Any(bs => bs.HasOverlap(slot, false)) == true;

		/// <summary>
		/// Same null-safe overlap test as the slot overload, but on a start and end pair, and
		/// passing true instead of false as HasOverlap's third argument.
		/// </summary>
		public bool IsBookedAt(DateTime start, DateTime end) =>
			this.BookedSlots?.Any(bs => bs.HasOverlap(start, end, true)) == true;

		/// <summary>
		/// Each availability is tested on its own with IsDateRangeCompletelyWithin, so the whole
		/// range must satisfy a single slot; a null list yields false.
		/// </summary>
		public bool IsAvailableAt(DateTime start, DateTime end) =>
			this.Availabilities?.Any(av => av.IsDateRangeCompletelyWithin(start, end)) == true;
	}
}
