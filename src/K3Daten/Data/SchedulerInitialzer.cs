/*
 * Builds one DevExpress scheduler storage and maps its appointment and resource fields to the
 * property names of the course-date and room objects bound to it. InitSchedulerData must run
 * before schedulerData is read, and each call replaces the storage.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraScheduler;

namespace K3Daten.Data
{
    /// <summary>The scheduler storage the course planning screens share: course dates on the rooms of the locations.</summary>
    public static class SchedulerInitialzer
    {
        /// <summary>
        /// Null until InitSchedulerData runs.
        /// </summary>
        public static SchedulerStorage schedulerData;

        /// <summary>Sets the storage up: course dates (tblKursTimeline) as appointments, the active rooms as resources.</summary>
        public static void InitSchedulerData()
        {
            schedulerData = new SchedulerStorage();
            AppointmentMappingInfo termine = schedulerData.Appointments.Mappings;
            termine.AllDay = "allDay";
            termine.AppointmentId = "AutoIDKursDates";
            termine.Description = "SchedulerMemo";
            termine.End = "EndTime";
            termine.Label = "Label";
            termine.Location = "AppointmentLocation";
            termine.RecurrenceInfo = "RecurrenceStore";
            termine.ReminderInfo = "ReminderStore";
            // The "!Key" suffix maps each appointment to the key of its referenced room rather
            // than to the room object, so it can be compared with the resource Id mapped below.
            termine.ResourceId = "KursRaumID!Key";
            termine.Start = "StartTime";
            termine.Status = "StatusInternalAppointments";
            termine.Subject = "Kursname";
            termine.Type = "AppType";
            ResourceMappingInfo raeume = schedulerData.Resources.Mappings;
            raeume.Id = "IDtblStandortDetails";
            raeume.Caption = "DisplayNameMitOrtsname";
            raeume.Color = "RaumFarbe";
            raeume.Image = "RaumIcon";
            // Only rooms whose Aktiv is true become resources, and they are read through the
            // default XPO session.
            schedulerData.Resources.DataSource = new XPCollection<tblKursortDetails>(XpoDefault.Session, CriteriaOperator.Parse("Aktiv = True"));
        }
    }
}
