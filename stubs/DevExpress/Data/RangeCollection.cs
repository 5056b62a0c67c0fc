// Stand-in for DevExpress WinForms (DevExpress.Data), written from the program's calls: the base of
// the grid's and layout's item collections, which the designer code fills with AddRange.
using System.Collections.ObjectModel;

namespace DevExpress.Data
{
    public class RangeCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }
    }
}
