using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class ToDoListsForCourses : XPLiteObject
    {
        public ToDoListsForCourses()
            : base(XpoDefault.Session)
        {
        }

        public ToDoListsForCourses(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int ID { get; set; }

        public string AttachedGroups { get; set; }

        public string AttachedUsers { get; set; }

        public bool ClosedCase { get; set; }

        public tblKursTimelineMainEntry CourseReference { get; set; }

        public string Description { get; set; }

        public DateTime FixedScheduledDate { get; set; }

        public bool isMutliSelectable { get; set; }

        public string listItems { get; set; }

        public string repGuid { get; set; }

        public int ToDoListDaysBeforeCourseEnds { get; set; }

        public int ToDoListDaysBeforeCourseStart { get; set; }

        public CustomDataExtensions.datatypes valueType { get; set; }

        public ToDoListsForCourses.stateDateToShow UsedOutPut { get; set; }

        /// <summary>
        /// Stored as its integer position, so reordering the values would change the meaning of
        /// saved rows.
        /// </summary>
        public enum stateDateToShow
        {
            BeforeKursStart,
            AfterKursEnd,
            FixedScheduledDate
        }
    }
}
