// Stand-in for DevExpress XPO (DevExpress.Xpo), written from the program's calls: the defaults
// that sessions made without a data layer use, and the making of data layers from connection
// strings. A MySQL connection string gives a store in MariaDB; no other server is here.
using System;
using System.Data.Common;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum OptimisticLockingReadBehavior
    {
        Default,
        Ignore,
        ReloadObject,
        ThrowException,
    }

    public static class XpoDefault
    {
        static Session session;
        static IDataLayer memoryLayer;

        public static IDataLayer DataLayer { get; set; }

        /// <summary>The session of `new X()`; made on first use when none is set.</summary>
        public static Session Session
        {
            get => session ?? (session = new Session());
            set => session = value;
        }

        public static bool UseFastAccessors { get; set; }

        public static OptimisticLockingReadBehavior OptimisticLockingReadBehavior { get; set; }

        /// <summary>The in-memory store of the process, for sessions with no other data layer.</summary>
        internal static IDataLayer MemoryLayer
        {
            get
            {
                lock (typeof(XpoDefault))
                    return memoryLayer ?? (memoryLayer = new SimpleDataLayer(new MemoryStore()));
            }
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
            string provider = b.TryGetValue("XpoProvider", out var p) ? p.ToString() : "";
            b.Remove("XpoProvider");
            if (provider.Equals(MySqlConnectionProvider.XpoProviderTypeString, StringComparison.OrdinalIgnoreCase))
                return new MySqlStore(b.ConnectionString, autoCreateOption);
            if (provider.Equals("InMemoryDataStore", StringComparison.OrdinalIgnoreCase) || (provider == "" && b.Count == 0))
                return new MemoryStore();
            throw new NotSupportedException($"The data provider '{provider}' is not available here: only MySQL (MariaDB) and the in-memory store are served.");
        }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption) =>
            new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption));

        public static IDataLayer GetDataLayer(string connectionString, XPDictionary dictionary, AutoCreateOption autoCreateOption) =>
            new SimpleDataLayer(dictionary, GetConnectionProvider(connectionString, autoCreateOption));
    }
}
