/*
 * A persisted appointment record, keyed by a generated Guid. It stores an appointment's times,
 * location text, scheduler fields and references to its project, course entry, course type,
 * location and room. It carries no logic. The parameterless constructor binds it to the default
 * session, and the other constructor binds it to a given one.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class ProjectsAppointment : XPLiteObject
    {
        public ProjectsAppointment()
            : base(XpoDefault.Session)
        {
        }

        public ProjectsAppointment(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public Guid BaseID { get; set; }

        public bool allDay { get; set; }

        public string AppointmentLocation { get; set; }

        public int AppType { get; set; }

        public Projects BaseProject { get; set; }

        public DateTime CreationDate { get; set; }

        public string Creator { get; set; }

        public string Description { get; set; }

        public string DisplayedKursName { get; set; }

        public DateTime EndTime { get; set; }

        /// <summary>
        /// A reference to a main course timeline record, not a Guid value.
        /// </summary>
        public tblKursTimelineMainEntry GuidKursID { get; set; }

        public string Headline { get; set; }

        public tblKursPool KursIDReftblKursPool { get; set; }

        public string Kursname { get; set; }

        public string Kursnummer { get; set; }

        public tblKursstandorte KursOrtID { get; set; }

        public tblKursortDetails KursRaumID { get; set; }

        public int Label { get; set; }

        public string ReminderStore { get; set; }

        public string ResourceIDs { get; set; }

        public string SchedulerMemo { get; set; }

        public string SchedulerMemoPlainText { get; set; }

        public DateTime StartTime { get; set; }

        public int StatusInternalAppointments { get; set; }

        /// <summary>
        /// Uses the enum declared in ProjectBaseTemplate, whose only value is internalTask.
        /// </summary>
        public ProjectBaseTemplate.baseTemplateType Type { get; set; }
    }
}
