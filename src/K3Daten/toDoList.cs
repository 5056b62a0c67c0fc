using System.ComponentModel;

namespace K3Daten
{
    /// <summary>The to-do items of a course type, kept in tblKursPool.ToDoListInformation.</summary>
    public class toDoList
    {
        public BindingList<CustomDataExtensions> ToDoList { get; set; } = new BindingList<CustomDataExtensions>();
    }
}
