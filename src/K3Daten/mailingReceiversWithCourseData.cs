namespace K3Daten
{
    /// <summary>A receiver of a mailing to course participants: the course, the person and the booking.</summary>
    public class mailingReceiversWithCourseData
    {
        public mailingReceiversWithCourseData(tblKursTimelineMainEntry course, tblTeilnehmer participant, tblTarifeTeilnehmer contract)
        {
            Course = course;
            Participant = participant;
            Contract = contract;
        }

        public tblKursTimelineMainEntry Course { get; }

        public tblTeilnehmer Participant { get; }

        public tblTarifeTeilnehmer Contract { get; }
    }
}
