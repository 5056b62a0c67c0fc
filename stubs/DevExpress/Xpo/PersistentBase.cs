// Stand-in for DevExpress XPO (DevExpress.Xpo), written from the program's calls: the persistent
// base classes. The program's classes keep their values in plain auto-properties; the session
// finds changes by comparing them with the values last read or written.
using System.Collections.Generic;

namespace DevExpress.Xpo
{
    /// <summary>Persistent objects compare by their keys (a list sorted by a reference to one).</summary>
    public abstract class PersistentBase : System.IComparable
    {
        /// <summary>Takes the session that is loading the object, else XpoDefault.Session.</summary>
        protected PersistentBase() : this(null)
        {
        }

        protected PersistentBase(Session session)
        {
            var loading = Session.Materializing;
            Session.Materializing = null;
            Session = loading ?? session ?? XpoDefault.Session;
            if (loading == null)
                Session.AddNew(this);
        }

        public Session Session { get; }

        public int CompareTo(object obj)
        {
            return System.Collections.Comparer.Default.Compare(ClassMeta.KeyOf(this), ClassMeta.KeyOf(obj));
        }

        public bool IsDeleted { get; internal set; }

        /// <summary>Not yet written to the store.</summary>
        internal bool IsNew = true;

        /// <summary>The values of the persistent properties as last read or written.</summary>
        internal object[] Snapshot;

        internal bool Inserting;

        readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();

        public virtual void Save()
        {
            Session.Save(this);
        }

        public virtual void Delete()
        {
            Session.Delete(this);
        }

        public void Reload()
        {
            Session.Reload(this);
        }

        /// <summary>The objects added to its association collections (or changed there) and not yet written: saving it saves them too.</summary>
        internal List<PersistentBase> NewInCollections()
        {
            var neue = new List<PersistentBase>();
            foreach (var c in collections.Values)
                foreach (var o in c)
                    if (o is PersistentBase p && !p.IsDeleted && (p.IsNew || p.Session.IsChanged(p)))
                        neue.Add(p);
            return neue;
        }

        /// <summary>The objects of T whose [Association] reference of the same name points at this one.</summary>
        protected XPCollection<T> GetCollection<T>(string propertyName)
        {
            if (!collections.TryGetValue(propertyName, out var c))
                collections[propertyName] = c = new XPCollection<T>(Session, this, GetType().GetProperty(propertyName));
            return (XPCollection<T>)c;
        }
    }

    public abstract class XPBaseObject : PersistentBase, System.ComponentModel.IEditableObject
    {
        protected XPBaseObject()
        {
        }

        protected XPBaseObject(Session session) : base(session)
        {
        }

        void System.ComponentModel.IEditableObject.BeginEdit()
        {
        }

        void System.ComponentModel.IEditableObject.CancelEdit()
        {
        }

        /// <summary>A row edited in a grid is saved once the grid posts it (in a unit of work: at its commit).</summary>
        void System.ComponentModel.IEditableObject.EndEdit()
        {
            Save();
        }
    }

    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject()
        {
        }

        protected XPLiteObject(Session session) : base(session)
        {
        }
    }

    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject()
        {
        }

        protected XPCustomObject(Session session) : base(session)
        {
        }
    }

    public abstract class XPObject : XPCustomObject
    {
        protected XPObject()
        {
        }

        protected XPObject(Session session) : base(session)
        {
        }

        [Key(true)]
        public int Oid { get; set; }
    }
}
