// Stand-in for DevExpress XPO (DevExpress.Xpo.DB), written from the program's calls: the data
// stores behind a data layer. A store keeps rows (column name to value) of one table per
// persistent class; sessions turn them into objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption
    {
        DatabaseAndSchema,
        SchemaOnly,
        None,
        SchemaAlreadyExists,
    }

    public enum SortingDirection
    {
        Ascending,
        Descending,
    }

    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    /// <summary>What every store of this stand-in does; the in-memory store and the MySQL store derive from it.</summary>
    internal abstract class RowStore : IDataStore
    {
        static readonly Dictionary<string, int> versions = new Dictionary<string, int>();

        protected RowStore(AutoCreateOption option)
        {
            AutoCreateOption = option;
        }

        public AutoCreateOption AutoCreateOption { get; }

        /// <summary>A connection to the store's database, not opened; none for the in-memory store.</summary>
        public virtual System.Data.IDbConnection Connection => null;

        /// <summary>Names the database, so that stores on one database share their write counts.</summary>
        protected abstract string Scope { get; }

        /// <summary>Counts the writes to a class's table made in this process, so that sessions know when to look again.</summary>
        public int Version(ClassMeta meta)
        {
            lock (versions)
                return versions.TryGetValue(Scope + "\n" + meta.Table, out var v) ? v : 0;
        }

        protected void Bump(ClassMeta meta)
        {
            lock (versions)
                versions[Scope + "\n" + meta.Table] = Version(meta) + 1;
        }

        /// <summary>Creates or extends the class's table where the store has tables.</summary>
        public abstract void EnsureTable(ClassMeta meta);

        public abstract List<Dictionary<string, object>> LoadRows(ClassMeta meta);

        public abstract Dictionary<string, object> LoadRow(ClassMeta meta, object key);

        /// <summary>Inserts a row and returns its key; an auto-generated key missing from the values is made here.</summary>
        public abstract object Insert(ClassMeta meta, Dictionary<string, object> values);

        public abstract void Update(ClassMeta meta, object key, Dictionary<string, object> values);

        public abstract void Delete(ClassMeta meta, object key);

        /// <summary>Runs the writes of one commit together.</summary>
        public abstract void InTransaction(Action work);

        public abstract SelectedData ExecuteQuery(string sql, object[] parameters);
    }

    /// <summary>The store used when nothing else is set: rows kept in memory for the life of the process.</summary>
    internal sealed class MemoryStore : RowStore
    {
        readonly Dictionary<string, Dictionary<object, Dictionary<string, object>>> tables = new Dictionary<string, Dictionary<object, Dictionary<string, object>>>();

        readonly string scope = Guid.NewGuid().ToString();

        public MemoryStore() : base(AutoCreateOption.DatabaseAndSchema)
        {
        }

        protected override string Scope => scope;

        Dictionary<object, Dictionary<string, object>> Table(ClassMeta meta)
        {
            if (!tables.TryGetValue(meta.Table, out var t))
                tables[meta.Table] = t = new Dictionary<object, Dictionary<string, object>>();
            return t;
        }

        static Dictionary<string, object> Copy(Dictionary<string, object> row) => new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);

        public override void EnsureTable(ClassMeta meta)
        {
        }

        public override List<Dictionary<string, object>> LoadRows(ClassMeta meta)
        {
            lock (tables)
                return Table(meta).Values.Select(Copy).ToList();
        }

        public override Dictionary<string, object> LoadRow(ClassMeta meta, object key)
        {
            lock (tables)
                return Table(meta).TryGetValue(key, out var row) ? Copy(row) : null;
        }

        public override object Insert(ClassMeta meta, Dictionary<string, object> values)
        {
            lock (tables)
            {
                var table = Table(meta);
                var row = Copy(values);
                if (!row.TryGetValue(meta.Key.Column, out var key) || key == null)
                {
                    long next = table.Keys.Select(k => Convert.ToInt64(k)).DefaultIfEmpty(0).Max() + 1;
                    key = ClassMeta.Convert(next, meta.Key.Property.PropertyType);
                    row[meta.Key.Column] = key;
                }
                if (table.ContainsKey(key))
                    throw new InvalidOperationException("A row with the key " + key + " is already in " + meta.Table);
                table[key] = row;
                Bump(meta);
                return key;
            }
        }

        public override void Update(ClassMeta meta, object key, Dictionary<string, object> values)
        {
            lock (tables)
            {
                if (Table(meta).TryGetValue(key, out var row))
                    foreach (var v in values)
                        row[v.Key] = v.Value;
                Bump(meta);
            }
        }

        public override void Delete(ClassMeta meta, object key)
        {
            lock (tables)
            {
                Table(meta).Remove(key);
                Bump(meta);
            }
        }

        public override void InTransaction(Action work)
        {
            lock (tables)
                work();
        }

        public override SelectedData ExecuteQuery(string sql, object[] parameters)
        {
            throw new NotSupportedException("The in-memory data store runs no SQL; connect a MySQL data layer (XpoDefault.GetDataLayer) to run: " + sql);
        }
    }
}
