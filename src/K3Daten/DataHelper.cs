using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using K3Daten.Data;

namespace K3Daten
{
    public static class DataHelper
    {
        /// <summary>
        /// The command line arguments the program was started with.
        /// </summary>
        public static string[] ApplicationArguments;

        private static XPCollection<tblTeilnehmer> kalenderRessourcen;

        /// <summary>The course leaders, the resources (columns) of the calendar.</summary>
        public static XPCollection<tblTeilnehmer> CalendarResources
        {
            get
            {
                if (kalenderRessourcen == null) kalenderRessourcen = new XPCollection<tblTeilnehmer>(XpoDefault.Session, CriteriaOperator.Parse("CourseLeader = True"));
                return kalenderRessourcen;
            }
        }

        /// <summary>The course dates the calendar shows (those of the session store).</summary>
        public static XPCollection<tblKursTimeline> CalenderAppointments(Control kalender)
        {
            XPCollection<tblKursTimeline> termine = centralTempDataStore.Instance().xpKursTermineIntern;
            if (termine.Count == 0) return refreshAppointments(kalender);
            return termine;
        }

        /// <summary>Reads the course dates again from the database (the calendar shows the wait cursor meanwhile).</summary>
        public static XPCollection<tblKursTimeline> refreshAppointments(Control kalender)
        {
            Cursor vorher = kalender?.Cursor;
            if (kalender != null) kalender.Cursor = Cursors.WaitCursor;
            try
            {
                centralTempDataStore.Instance().xpKursTermineLoad();
                return centralTempDataStore.Instance().xpKursTermineIntern;
            }
            finally
            {
                if (kalender != null) kalender.Cursor = vorher;
            }
        }
    }
}
