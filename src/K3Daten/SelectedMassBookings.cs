using System;
using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>One person to be booked on a course in a mass booking (web orders, lottery winners), with the documents and answers that go with it.</summary>
    public class SelectedMassBookings
    {
        public Guid CourseGuidID { get; set; }

        /// <summary>The person to be booked (tblTeilnehmer.repGuid).</summary>
        public string PersonRepGuid { get; set; }

        /// <summary>Who applied for the person (tblTeilnehmer.repGuid), when someone else did.</summary>
        public string ApplicantRepGuid { get; set; }

        public bool Selected { get; set; }

        public bool AlreadyBooked { get; set; }

        public string VoucherCode { get; set; }

        /// <summary>The internal note the booking gets.</summary>
        public string NoteToSet { get; set; }

        /// <summary>The person to be booked; null when no address carries PersonRepGuid.</summary>
        public tblTeilnehmer Person
        {
            get { return dbLookUp.getTeilnehmerByRepID(PersonRepGuid); }
        }

        /// <summary>The course to be booked on; null when there is none with CourseGuidID.</summary>
        public tblKursTimelineMainEntry CourseData
        {
            get { return dbLookUp.getMaintimelineByGuid(CourseGuidID); }
        }

        public List<SelectedMassBookingsDocument> Documents { get; set; } = new List<SelectedMassBookingsDocument>();

        public List<CustomDataExtensionsForParticipants> CustomDataExtensions { get; set; } = new List<CustomDataExtensionsForParticipants>();
    }

    /// <summary>The mass bookings the booking screen collects (shared by its steps).</summary>
    public static class MassListHolder
    {
        public static List<SelectedMassBookings> massList = new List<SelectedMassBookings>();
    }
}
