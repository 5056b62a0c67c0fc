// Stand-in for DevExpress XPO (DevExpress.Xpo), written from the program's calls: collections of
// persistent objects, filled from their session's objects by criteria and sorting, and the
// collections of an [Association].
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Keeps collections of persistent objects that are read lazily from the objects their session
    /// holds. On first use they are kept only if they fit both Criteria and Filter, then ordered by
    /// each Sorting entry in turn with case-insensitive string comparison and nulls first, and
    /// finally cut by SkipReturnedObjects and then TopReturnedObjects. Setting Session, Criteria,
    /// Filter or LoadingEnabled drops the loaded list, so the next access reads it again. An
    /// association collection keeps only the objects whose reference property points at its owner,
    /// including new objects not yet saved. It also reads again whenever the store's version for
    /// the element class changes. Every collection drops deleted objects once the session-wide
    /// deletion count moves, and adding, removing or reloading raises Changed.
    /// </summary>
    public enum CollectionBindingBehavior
    {
        AllowNone = 0,
        AllowNew = 1,
        AllowRemove = 2,
        AllowNewAndRemove = 3,
    }

    public class SortProperty
    {
        public SortProperty()
        {
        }

        public SortProperty(string propertyName, SortingDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        /// <summary>A property name, in brackets or not, or any criteria expression.</summary>
        public string PropertyName { get; set; }

        public SortingDirection Direction { get; set; }
    }

    public class SortingCollection : Collection<SortProperty>
    {
        public void AddRange(SortProperty[] properties)
        {
            foreach (var p in properties)
                Add(p);
        }
    }

    public abstract class XPBaseCollection : Component, IList, ITypedList, ISupportInitialize
    {
        Session session;
        CriteriaOperator criteria;
        CriteriaOperator filter;
        List<object> items;
        int deletionsSeen;
        bool loadingEnabled = true;
        readonly PersistentBase owner;
        readonly PropertyInfo ownerReference;

        protected XPBaseCollection(Session session)
        {
            this.session = session;
            Sorting = new SortingCollection();
        }

        /// <summary>The objects of the element type whose reference named like the owner's [Association] property points at the owner.</summary>
        internal XPBaseCollection(Session session, Type type, PersistentBase owner, PropertyInfo collectionProperty) : this(session)
        {
            ObjectType = type;
            this.owner = owner;
            string name = collectionProperty?.GetCustomAttribute<AssociationAttribute>(true)?.Name;
            var refs = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.PropertyType.IsInstanceOfType(owner)).ToList();
            ownerReference = refs.FirstOrDefault(p => name != null && p.GetCustomAttribute<AssociationAttribute>(true)?.Name == name) ?? refs.FirstOrDefault()
                ?? throw new InvalidOperationException($"{type.Name} has no reference to {owner.GetType().Name} for the association {name}");
        }

        public Session Session
        {
            get => session ?? owner?.Session ?? XpoDefault.Session;
            set
            {
                session = value;
                items = null;
            }
        }

        public virtual Type ObjectType { get; set; }

        public CriteriaOperator Criteria
        {
            get => criteria;
            set
            {
                criteria = value;
                items = null;
            }
        }

        public string CriteriaString
        {
            get => CriteriaOperator.ToString(criteria);
            set => Criteria = CriteriaOperator.Parse(value);
        }

        /// <summary>Criteria on top of Criteria, applied to the loaded objects.</summary>
        public CriteriaOperator Filter
        {
            get => filter;
            set
            {
                filter = value;
                items = null;
            }
        }

        public SortingCollection Sorting { get; set; }

        public bool LoadingEnabled
        {
            get => loadingEnabled;
            set
            {
                loadingEnabled = value;
                items = null;
            }
        }

        public bool IsLoaded => items != null;

        public int TopReturnedObjects { get; set; }

        public int SkipReturnedObjects { get; set; }

        public bool DeleteObjectOnRemove { get; set; }

        public string DisplayableProperties { get; set; }

        public CollectionBindingBehavior BindingBehavior { get; set; } = CollectionBindingBehavior.AllowNewAndRemove;

        /// <summary>Raised when objects are added or removed or the collection is read again, so a grid showing it shows the change.</summary>
        internal event EventHandler Changed;

        List<object> Items
        {
            get
            {
                // An association shows the objects pointing at its owner now: once the stored
                // objects changed (another session wrote them), it is read again.
                if (items != null && owner != null && ObjectType != null && storeVersion != Session.Store.Version(ClassMeta.Get(ObjectType)))
                    items = null;
                if (items == null)
                    items = loadingEnabled && ObjectType != null ? Query() : new List<object>();
                if (deletionsSeen != DevExpress.Xpo.Session.Deletions)
                {
                    // A deleted object leaves the collections it was loaded into.
                    deletionsSeen = DevExpress.Xpo.Session.Deletions;
                    items.RemoveAll(o => o is PersistentBase p && p.IsDeleted);
                }
                return items;
            }
        }

        int storeVersion;

        List<object> Query()
        {
            storeVersion = Session.Store.Version(ClassMeta.Get(ObjectType));
            IEnumerable<PersistentBase> all = Session.Objects(ObjectType);
            if (owner != null)
                all = all.Concat(Session.NewObjects.Where(o => !o.IsDeleted && ObjectType.IsInstanceOfType(o)))
                    .Where(o => ReferenceEquals(ownerReference.GetValue(o, null), owner));
            var fit = new ExpressionEvaluator(CriteriaOperator.And(criteria, filter));
            IEnumerable<object> result = all.Where(fit.Fit);
            IOrderedEnumerable<object> ordered = null;
            foreach (var s in Sorting)
            {
                var key = new ExpressionEvaluator(CriteriaOperator.Parse(s.PropertyName));
                var comparer = Comparer<object>.Create(CompareValues);
                if (ordered == null)
                    ordered = s.Direction == SortingDirection.Ascending ? result.OrderBy(key.Evaluate, comparer) : result.OrderByDescending(key.Evaluate, comparer);
                else
                    ordered = s.Direction == SortingDirection.Ascending ? ordered.ThenBy(key.Evaluate, comparer) : ordered.ThenByDescending(key.Evaluate, comparer);
            }
            result = (IEnumerable<object>)ordered ?? result;
            if (SkipReturnedObjects > 0)
                result = result.Skip(SkipReturnedObjects);
            if (TopReturnedObjects > 0)
                result = result.Take(TopReturnedObjects);
            return result.ToList();
        }

        static int CompareValues(object a, object b)
        {
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            if (a is string sa && b is string sb)
                return string.Compare(sa, sb, StringComparison.CurrentCultureIgnoreCase);
            return a is IComparable c ? c.CompareTo(b) : 0;
        }

        public void Load()
        {
            _ = Items;
        }

        /// <summary>Reads the objects again from the session.</summary>
        public void Reload()
        {
            items = null;
            Load();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The loaded object with the given key, or null.</summary>
        public object Lookup(object key)
        {
            if (ObjectType == null)
                return null;
            var meta = ClassMeta.Get(ObjectType);
            var k = ClassMeta.Convert(key, meta.Key.Property.PropertyType);
            return Items.FirstOrDefault(o => Equals(meta.Key.GetValue(o), k));
        }

        public int Count => Items.Count;

        public object this[int index]
        {
            get => Items[index];
            set => Items[index] = value;
        }

        public int Add(object newObject)
        {
            if (owner != null)
                ownerReference.SetValue(newObject, owner, null);
            if (!Items.Contains(newObject))
            {
                Items.Add(newObject);
                Changed?.Invoke(this, EventArgs.Empty);
            }
            return Items.IndexOf(newObject);
        }

        public void AddRange(IEnumerable objects)
        {
            foreach (var o in objects.Cast<object>().ToList())
                Add(o);
        }

        public void Remove(object theObject)
        {
            if (Items.Remove(theObject))
                Changed?.Invoke(this, EventArgs.Empty);
            if (owner != null && ReferenceEquals(ownerReference.GetValue(theObject, null), owner))
                ownerReference.SetValue(theObject, null, null);
            if (DeleteObjectOnRemove)
                ((PersistentBase)theObject).Delete();
        }

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();

        bool IList.IsReadOnly => false;

        bool IList.IsFixedSize => false;

        object ICollection.SyncRoot => this;

        bool ICollection.IsSynchronized => false;

        bool IList.Contains(object value) => Items.Contains(value);

        int IList.IndexOf(object value) => Items.IndexOf(value);

        void IList.Insert(int index, object value) => Add(value);

        void IList.RemoveAt(int index) => Remove(Items[index]);

        void IList.Clear()
        {
            foreach (var o in Items.ToList())
                Remove(o);
        }

        void ICollection.CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) =>
            ObjectType == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(ObjectType);

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) => ObjectType?.Name ?? string.Empty;
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection() : base(null)
        {
        }

        public XPCollection(IContainer container) : base(null)
        {
            container?.Add(this);
        }

        public XPCollection(Session session, Type objType) : base(session)
        {
            ObjectType = objType;
        }

        public XPCollection(Session session, Type objType, CriteriaOperator criteria, params SortProperty[] sortProperties) : this(session, objType)
        {
            Criteria = criteria;
            Sorting.AddRange(sortProperties);
        }
    }

    public class XPCollection<T> : XPBaseCollection, IList<T>
    {
        public XPCollection() : this(XpoDefault.Session)
        {
        }

        public XPCollection(Session session) : base(session)
        {
            base.ObjectType = typeof(T);
        }

        public XPCollection(Session session, CriteriaOperator criteria, params SortProperty[] sortProperties) : this(session)
        {
            Criteria = criteria;
            Sorting.AddRange(sortProperties);
        }

        public XPCollection(CriteriaOperator criteria, params SortProperty[] sortProperties) : this(XpoDefault.Session, criteria, sortProperties)
        {
        }

        internal XPCollection(Session session, PersistentBase owner, PropertyInfo collectionProperty) : base(session, typeof(T), owner, collectionProperty)
        {
        }

        public override Type ObjectType
        {
            get => typeof(T);
            set { }
        }

        public new T this[int index]
        {
            get => (T)base[index];
            set => base[index] = value;
        }

        /// <summary>The object at the index, as the program calls the indexer by its accessor name.</summary>
        public T get_Object(int index) => this[index];

        /// <summary>Loads the collection and gives the object at the index, as the program calls it.</summary>
        public T Load(int index)
        {
            Load();
            return this[index];
        }

        public new T Lookup(object key) => (T)base.Lookup(key);

        public void Add(T newObject) => base.Add(newObject);

        public bool Remove(T theObject)
        {
            bool had = ((IList)this).Contains(theObject);
            base.Remove(theObject);
            return had;
        }

        public new IEnumerator<T> GetEnumerator()
        {
            var e = base.GetEnumerator();
            while (e.MoveNext())
                yield return (T)e.Current;
        }

        public int IndexOf(T item) => ((IList)this).IndexOf(item);

        public bool Contains(T item) => ((IList)this).Contains(item);

        void IList<T>.Insert(int index, T item) => Add(item);

        void IList<T>.RemoveAt(int index) => ((IList)this).RemoveAt(index);

        void ICollection<T>.Clear() => ((IList)this).Clear();

        void ICollection<T>.CopyTo(T[] array, int arrayIndex) => ((ICollection)this).CopyTo(array, arrayIndex);

        bool ICollection<T>.IsReadOnly => false;
    }
}
