// Stand-in for DevExpress WinForms (DevExpress.XtraBars), written from the program's calls: the
// collections of bars, items, pages, groups and elements; each tells its owner what was added.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class OwnedCollection<T> : List<T>
    {
        private readonly Action<T> added;

        internal OwnedCollection(Action<T> added)
        {
            this.added = added;
        }

        public new void Add(T item)
        {
            base.Add(item);
            added(item);
        }

        public new void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }
}
