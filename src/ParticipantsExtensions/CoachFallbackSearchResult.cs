/*
 * Wraps a course leader and their booked time slots as a search result without availability data.
 * It answers only whether a given slot collides with a booking.
 */
using System;
using System.Collections.Generic;
using KursOrganizer.Common.DateAndTime;
using System.Linq;
using K3Daten;
using K3Daten.AvailabilityHandling;

namespace MITETOR.ParticipantsExtensions
{
	internal class CoachFallbackSearchResult : ICoachSearchResultCore
	{
		public CoachFallbackSearchResult(tblTeilnehmer courseLeader, IEnumerable<KursOrganizer.Common.DateAndTime.ITimeSlot> bookedSlots)
		{
			this.CourseLeader	= courseLeader;
			this.BookedSlots	= bookedSlots.EnsureIReadOnlyList<KursOrganizer.Common.DateAndTime.ITimeSlot>();
		}

		public tblTeilnehmer CourseLeader { get; }
		public IReadOnlyList<KursOrganizer.Common.DateAndTime.ITimeSlot> BookedSlots { get; }
		public DateTime? LastAvailable { get; }

		/// <summary>
		/// The ?. together with == true turns a null booked list into false instead of throwing, so
		/// a result without bookings never reports a clash.
		/// </summary>
		public bool IsBookedAt(KursOrganizer.Common.DateAndTime.ITimeSlot slot) =>
			this.BookedSlots?.Any(bs => bs.HasOverlap(slot, false)) == true;
	}
}
