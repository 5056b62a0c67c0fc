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
    }
}
