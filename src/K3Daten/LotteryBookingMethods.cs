using System;
using System.Collections.Generic;
using System.Linq;

namespace K3Daten
{
    /// <summary>
    /// The lottery of a course that is booked by drawing: the applicants on the waiting list are
    /// drawn in random order for the places the course still has free.
    /// </summary>
    public class LotteryBookingMethods
    {
        private readonly Random zufall = new Random();

        private List<DataRepresentationParticipantslist> bewerber = new List<DataRepresentationParticipantslist>();

        private tblKursTimelineMainEntry kurs;

        /// <summary>The applicants drawn, in the order they were drawn.</summary>
        public List<DataRepresentationParticipantslist> BookingList { get; } = new List<DataRepresentationParticipantslist>();

        /// <summary>The applicants that take part in the draw (each person once) and the course.</summary>
        public void SetLotteryData(List<DataRepresentationParticipantslist> applicants, tblKursTimelineMainEntry course)
        {
            bewerber = (applicants ?? new List<DataRepresentationParticipantslist>()).GroupBy(a => a.TNID).Select(g => g.First()).ToList();
            kurs = course;
        }

        /// <summary>Draws as many applicants as the course has free places (all of them for a course without a limit).</summary>
        public void CalculateLottery()
        {
            BookingList.Clear();
            if (kurs == null || bewerber.Count == 0) return;
            kurs.updateCalculatedFields();
            int plaetze = kurs.maxPlaetzeJeTermin == int.MaxValue ? bewerber.Count : Math.Max(0, kurs.maxPlaetzeJeTermin - kurs.maxParticipantsInCourse);
            List<DataRepresentationParticipantslist> topf = new List<DataRepresentationParticipantslist>(bewerber);
            while (BookingList.Count < plaetze && topf.Count > 0)
            {
                int gezogen = zufall.Next(topf.Count);
                BookingList.Add(topf[gezogen]);
                topf.RemoveAt(gezogen);
            }
        }
    }
}
