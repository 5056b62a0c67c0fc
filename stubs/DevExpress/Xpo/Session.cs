// Stand-in for DevExpress XPO (DevExpress.Xpo), written from the program's calls: sessions. A
// session keeps one object per stored row of each class it has used (its identity map), loads a
// class's rows on first use and again after writes through the same store, answers queries in
// memory, and writes changes found by comparing values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.BaseImpl.AuditTrail.Services;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum LockingOption
    {
        None,
        Optimistic,
    }

    public enum IdentityMapBehavior
    {
        Default,
        Weak,
        Strong,
    }

    public class Session : Component
    {
        /// <summary>Set while a session makes an object from a stored row, so its constructor does not count it as new.</summary>
        [ThreadStatic]
        internal static Session Materializing;

        static readonly object PendingReference = new object();

        /// <summary>Counts the objects marked deleted, so that loaded collections know when to drop them.</summary>
        internal static int Deletions;

        sealed class ClassCache
        {
            public readonly Dictionary<object, PersistentBase> Objects = new Dictionary<object, PersistentBase>();
            public bool Loaded;
            public int Version;
        }

        readonly Dictionary<ClassMeta, ClassCache> caches = new Dictionary<ClassMeta, ClassCache>();
        readonly List<PersistentBase> newObjects = new List<PersistentBase>();
        IDataLayer dataLayer;
        bool disconnected;

        public Session() : this((IDataLayer)null)
        {
        }

        public Session(IDataLayer layer)
        {
            dataLayer = layer;
        }

        public Session(IContainer container) : this((IDataLayer)null)
        {
            container?.Add(this);
        }

        public static Session DefaultSession => XpoDefault.Session;

        /// <summary>The layer given, else XpoDefault.DataLayer, else the process's in-memory store.</summary>
        public IDataLayer DataLayer
        {
            get => dataLayer ?? (dataLayer = XpoDefault.DataLayer ?? XpoDefault.MemoryLayer);
            set
            {
                dataLayer = value;
                DropIdentityMap();
            }
        }

        public XPDictionary Dictionary => DataLayer.Dictionary;

        internal RowStore Store => ((BaseDataLayer)DataLayer).Store;

        public bool IsConnected => !disconnected;

        public System.Data.IDbConnection Connection => Store.Connection;

        /// <summary>
        /// This stub stores the option but never reads it. No lock column is written or checked, so
        /// a row changed by someone else since it was read is simply overwritten. In XPO,
        /// Optimistic makes a save fail when that happens.
        /// </summary>
        public LockingOption LockingOption { get; set; }

        /// <summary>
        /// This stub stores the setting but never reads it, so loaded objects are always held
        /// strongly in the identity map. In XPO, Weak lets objects nothing else refers to be
        /// garbage-collected.
        /// </summary>
        public IdentityMapBehavior IdentityMapBehavior { get; set; }

        public bool TrackPropertiesModifications { get; set; }

        public bool IsObjectsLoading { get; private set; }

        public bool IsObjectsSaving { get; private set; }

        public void Connect()
        {
            disconnected = false;
        }

        public void Disconnect()
        {
            disconnected = true;
        }

        /// <summary>Forgets every loaded object; the next use of a class reads its rows again.</summary>
        public void DropIdentityMap()
        {
            caches.Clear();
        }

        /// <summary>Changes are always found by comparing values; nothing has to be started.</summary>
        public void BeginTrackingChanges()
        {
        }

        /// <summary>Creates or extends the tables of the classes in the dictionary.</summary>
        public void CreateObjectTypeRecords()
        {
            // XPO's CreateObjectTypeRecords writes the classes into its XPObjectType table. This
            // stub writes no such records and only creates or extends each class's own table.
            foreach (var t in Dictionary.Classes)
                Store.EnsureTable(ClassMeta.Get(t));
        }

        internal void AddNew(PersistentBase obj)
        {
            newObjects.Add(obj);
        }

        ClassCache Cache(ClassMeta meta)
        {
            if (!caches.TryGetValue(meta, out var c))
                caches[meta] = c = new ClassCache();
            return c;
        }

        /// <summary>The stored objects of a class (deleted ones left out), read again when the store has changed.</summary>
        internal List<PersistentBase> Objects(Type type) =>
            Ensure(ClassMeta.Get(type)).Objects.Values.Where(o => !o.IsDeleted && type.IsInstanceOfType(o)).ToList();

        ClassCache Ensure(ClassMeta meta)
        {
            var c = Cache(meta);
            int version = Store.Version(meta);
            if (!c.Loaded || c.Version != version)
            {
                c.Loaded = true;
                c.Version = version;
                var fresh = new List<KeyValuePair<PersistentBase, Dictionary<string, object>>>();
                var keys = new HashSet<object>();
                bool loading = IsObjectsLoading;
                IsObjectsLoading = true;
                try
                {
                    foreach (var row in Store.LoadRows(meta))
                    {
                        var key = ClassMeta.Convert(row[meta.Key.Column], meta.Key.Property.PropertyType);
                        keys.Add(key);
                        if (!c.Objects.ContainsKey(key))
                        {
                            var obj = Create(meta);
                            meta.Key.SetValue(obj, key);
                            c.Objects[key] = obj;
                            fresh.Add(new KeyValuePair<PersistentBase, Dictionary<string, object>>(obj, row));
                        }
                    }
                    foreach (var gone in c.Objects.Keys.Where(k => !keys.Contains(k)).ToList())
                        c.Objects.Remove(gone);
                    foreach (var f in fresh)
                        Fill(meta, f.Key, f.Value);
                }
                finally
                {
                    IsObjectsLoading = loading;
                }
            }
            return c;
        }

        internal IEnumerable<T> Objects<T>() => Objects(typeof(T)).Cast<T>();

        PersistentBase Create(ClassMeta meta)
        {
            var ctor = meta.Type.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType.IsInstanceOfType(this));
            Materializing = this;
            try
            {
                var obj = ctor != null ? ctor.Invoke(new object[] { this }) : Activator.CreateInstance(meta.Type, true);
                var p = (PersistentBase)obj;
                p.IsNew = false;
                return p;
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                throw e.InnerException;
            }
            finally
            {
                Materializing = null;
            }
        }

        void Fill(ClassMeta meta, PersistentBase obj, Dictionary<string, object> row)
        {
            foreach (var m in meta.Members)
            {
                if (m == meta.Key || !row.TryGetValue(m.Column, out var v))
                    continue;
                var r = m.Reference;
                m.SetValue(obj, r != null ? (v == null ? null : GetObjectByKey(r.Type, v)) : ClassMeta.Convert(v, m.Property.PropertyType));
            }
            obj.Snapshot = Values(meta, obj);
        }

        static object[] Values(ClassMeta meta, PersistentBase obj) => meta.Members.Select(m => m.GetValue(obj)).ToArray();

        static bool Same(object a, object b)
        {
            if (a is byte[] x && b is byte[] y)
                return x.SequenceEqual(y);
            return Equals(a, b);
        }

        public object GetObjectByKey(Type classType, object id)
        {
            var meta = ClassMeta.Get(classType);
            var key = ClassMeta.Convert(ClassMeta.KeyOf(id), meta.Key.Property.PropertyType);
            return Ensure(meta).Objects.TryGetValue(key, out var obj) && !obj.IsDeleted && classType.IsInstanceOfType(obj) ? obj : null;
        }

        public T GetObjectByKey<T>(object id) => (T)GetObjectByKey(typeof(T), id);

        /// <summary>With alwaysGetFromDb the object's values are read again from its row.</summary>
        public T GetObjectByKey<T>(object id, bool alwaysGetFromDb)
        {
            var obj = GetObjectByKey<T>(id);
            if (alwaysGetFromDb && obj != null)
                Reload(obj);
            return obj;
        }

        /// <summary>
        /// The criteria are checked against the objects' current in-memory values, including
        /// changes not yet written. XPO by default sends the criteria to the database, which
        /// matches the stored values.
        /// </summary>
        public object FindObject(Type classType, CriteriaOperator criteria)
        {
            var evaluator = new ExpressionEvaluator(criteria);
            return Objects(classType).FirstOrDefault(evaluator.Fit);
        }

        public T FindObject<T>(CriteriaOperator criteria) => (T)FindObject(typeof(T), criteria);

        public SelectedData ExecuteQuery(string sql) => Store.ExecuteQuery(sql, null);

        public SelectedData ExecuteQuery(string sql, object[] parameterValues) => Store.ExecuteQuery(sql, parameterValues);

        /// <summary>A session writes a saved object at once; a unit of work waits for CommitChanges.</summary>
        public virtual void Save(object obj)
        {
            var p = (PersistentBase)obj;
            if (p.Session != this)
                p.Session.Save(p);
            else if (!p.IsDeleted)
                Write(() =>
                {
                    if (p.IsNew)
                        Insert(p);
                    Update(p);
                    foreach (var neu in p.NewInCollections())
                        Save(neu);
                });
        }

        public void Save(ICollection objects)
        {
            foreach (var o in objects.Cast<object>().ToList())
                Save(o);
        }

        public virtual void Delete(object obj)
        {
            var p = (PersistentBase)obj;
            if (p.Session != this)
            {
                p.Session.Delete(p);
                return;
            }
            if (p.IsDeleted)
                return;
            p.IsDeleted = true;
            Deletions++;
            newObjects.Remove(p);
            if (!p.IsNew)
                Write(() => Remove(p));
        }

        public void Delete(ICollection objects)
        {
            foreach (var o in objects.Cast<object>().ToList())
                Delete(o);
        }

        /// <summary>Reads the object's row again, dropping changes not yet written.</summary>
        public void Reload(object obj)
        {
            var p = obj as PersistentBase;
            if (p == null || p.IsNew)
                return;
            var meta = ClassMeta.Get(p.GetType());
            var row = Store.LoadRow(meta, meta.Key.GetValue(p));
            if (row != null)
                Fill(meta, p, row);
        }

        /// <summary>
        /// forceAggregatesReload is ignored in this stub, so only the object's own row is read
        /// again. In XPO, true also reloads its aggregated objects.
        /// </summary>
        public void Reload(object obj, bool forceAggregatesReload)
        {
            Reload(obj);
        }

        internal void Write(Action work)
        {
            bool saving = IsObjectsSaving;
            IsObjectsSaving = true;
            try
            {
                Store.InTransaction(work);
            }
            finally
            {
                IsObjectsSaving = saving;
            }
        }

        /// <summary>Runs a write to a class's table, keeping the identity map current if it was.</summary>
        void Track(ClassMeta meta, Action write)
        {
            var c = Cache(meta);
            bool current = c.Loaded && c.Version == Store.Version(meta);
            write();
            if (current)
                c.Version = Store.Version(meta);
        }

        /// <summary>The column values of the given members; referenced new objects are inserted first.</summary>
        Dictionary<string, object> Row(ClassMeta meta, PersistentBase obj, IEnumerable<MemberMeta> members, object[] written)
        {
            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var m in members)
            {
                var v = m.GetValue(obj);
                written[meta.Members.IndexOf(m)] = v;
                if (v is PersistentBase target)
                {
                    if (target.IsNew && !target.Inserting && !target.IsDeleted)
                        target.Session.Insert(target);
                    if (target.IsNew)
                    {
                        written[meta.Members.IndexOf(m)] = PendingReference;
                        v = null;
                    }
                    else
                        v = ClassMeta.KeyOf(target);
                }
                row[m.Column] = ClassMeta.ToStored(v);
            }
            return row;
        }

        internal void Insert(PersistentBase obj)
        {
            var meta = ClassMeta.Get(obj.GetType());
            obj.Inserting = true;
            try
            {
                var key = meta.Key.GetValue(obj);
                bool generate = meta.AutoKey && Equals(key, ClassMeta.Convert(null, meta.Key.Property.PropertyType));
                if (generate && meta.Key.Property.PropertyType == typeof(Guid))
                {
                    meta.Key.SetValue(obj, Guid.NewGuid());
                    generate = false;
                }
                var written = new object[meta.Members.Count];
                var row = Row(meta, obj, meta.Members.Where(m => !(generate && m == meta.Key)), written);
                Track(meta, () => key = Store.Insert(meta, row));
                meta.Key.SetValue(obj, key);
                written[0] = key;
                obj.Snapshot = written;
                obj.IsNew = false;
                newObjects.Remove(obj);
                Cache(meta).Objects[key] = obj;
                Audit(meta, obj, "ObjectCreated", null, null, null);
            }
            finally
            {
                obj.Inserting = false;
            }
        }

        /// <summary>A stored object whose persistent properties differ from those last read or written.</summary>
        internal bool IsChanged(PersistentBase obj)
        {
            if (obj.IsNew || obj.Snapshot == null)
                return false;
            var meta = ClassMeta.Get(obj.GetType());
            return meta.Members.Where((m, i) => m != meta.Key && !Same(m.GetValue(obj), obj.Snapshot[i])).Any();
        }

        /// <summary>Writes the persistent properties whose values differ from those last read or written.</summary>
        internal void Update(PersistentBase obj)
        {
            if (obj.IsNew || obj.IsDeleted)
                return;
            var meta = ClassMeta.Get(obj.GetType());
            var changed = meta.Members.Where((m, i) => m != meta.Key && !Same(m.GetValue(obj), obj.Snapshot[i])).ToList();
            if (changed.Count == 0)
                return;
            var written = (object[])obj.Snapshot.Clone();
            var row = Row(meta, obj, changed, written);
            Track(meta, () => Store.Update(meta, meta.Key.GetValue(obj), row));
            foreach (var m in changed)
                Audit(meta, obj, "ObjectChanged", m, obj.Snapshot[meta.Members.IndexOf(m)], m.GetValue(obj));
            obj.Snapshot = written;
        }

        internal void Remove(PersistentBase obj)
        {
            var meta = ClassMeta.Get(obj.GetType());
            var key = meta.Key.GetValue(obj);
            Track(meta, () => Store.Delete(meta, key));
            Cache(meta).Objects.Remove(key);
            Audit(meta, obj, "ObjectDeleted", null, null, null);
        }

        Session auditSession;

        /// <summary>Records a written change when the audit trail service audits this session.</summary>
        void Audit(ClassMeta meta, PersistentBase obj, string operation, MemberMeta member, object oldValue, object newValue)
        {
            var service = AuditTrailService.Instance;
            if (!service.IsAudited(this) || obj is AuditDataItemPersistent || obj is AuditedObjectWeakReference)
                return;
            var s = auditSession ?? (auditSession = new Session(DataLayer));
            string type = meta.Type.FullName, key = Text(meta.Key.GetValue(obj));
            var target = s.Objects<AuditedObjectWeakReference>().FirstOrDefault(r => r.TargetType == type && r.TargetKey == key)
                ?? new AuditedObjectWeakReference(s) { TargetType = type, TargetKey = key, DisplayName = obj.ToString() };
            var item = new AuditDataItemPersistent(s)
            {
                ModifiedOn = DateTime.Now,
                UserName = service.CurrentUserName(),
                OperationType = operation,
                PropertyName = member?.Property.Name,
                OldValue = Text(oldValue),
                NewValue = Text(newValue),
                AuditedObject = target,
            };
            s.Save(item);
        }

        static string Text(object value) =>
            value == PendingReference ? null : Convert.ToString(ClassMeta.KeyOf(value), System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>The new objects, and the stored ones of every loaded class.</summary>
        internal List<PersistentBase> NewObjects => newObjects.ToList();

        internal List<PersistentBase> LoadedObjects => caches.Values.SelectMany(c => c.Objects.Values).ToList();

        /// <summary>Puts back the values last read or written.</summary>
        internal void Restore(PersistentBase obj)
        {
            var meta = ClassMeta.Get(obj.GetType());
            for (int i = 0; i < meta.Members.Count; i++)
                if (obj.Snapshot[i] != PendingReference)
                    meta.Members[i].SetValue(obj, obj.Snapshot[i]);
        }
    }

    public class UnitOfWork : Session, System.ComponentModel.ISupportInitialize

    {

        public void BeginInit()

        {

        }


        public void EndInit()

        {

        }

        readonly List<PersistentBase> deleted = new List<PersistentBase>();

        public UnitOfWork()
        {
        }

        public UnitOfWork(IDataLayer layer) : base(layer)
        {
        }

        public UnitOfWork(IContainer container) : base(container)
        {
        }

        /// <summary>Nothing is written before CommitChanges.</summary>
        public override void Save(object obj)
        {
        }

        public override void Delete(object obj)
        {
            var p = (PersistentBase)obj;
            if (p.Session != this)
                p.Session.Delete(p);
            else if (!p.IsDeleted)
            {
                p.IsDeleted = true;
                Deletions++;
                deleted.Add(p);
            }
        }

        /// <summary>Inserts the new objects, updates the changed ones and deletes the deleted ones, in one transaction.</summary>
        public void CommitChanges()
        {
            Write(() =>
            {
                foreach (var p in NewObjects.Where(p => !p.IsDeleted && p.IsNew))
                    Insert(p);
                foreach (var p in LoadedObjects)
                    Update(p);
                foreach (var p in deleted.Where(p => !p.IsNew))
                    Remove(p);
            });
            deleted.Clear();
        }

        /// <summary>Forgets the changes not yet committed: new objects are dropped, the others get their stored values back.</summary>
        public void DropChanges()
        {
            foreach (var p in NewObjects)
                base.Delete(p);
            foreach (var p in deleted)
                p.IsDeleted = false;
            deleted.Clear();
            foreach (var p in LoadedObjects)
                Restore(p);
        }
    }
}
