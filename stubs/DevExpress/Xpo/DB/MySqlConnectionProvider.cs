// Stand-in for DevExpress XPO (DevExpress.Xpo.DB), written from the program's calls: the MySQL
// (MariaDB) store, through MySqlConnector. One table per persistent class and one column per
// persistent property, created or extended on first use; values always go as parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using MySqlConnector;

namespace DevExpress.Xpo.DB
{
    /// <summary>
    /// In XPO, MySqlConnectionProvider is itself the data store class, with constructors, derived
    /// from ConnectionProviderSql; in this stub it is a static class that only builds connection
    /// strings, and the store is MySqlStore below.
    /// </summary>
    public static class MySqlConnectionProvider
    {
        public const string XpoProviderTypeString = "MySql";

        public static string GetConnectionString(string server, string userId, string password, string database) =>
            $"XpoProvider={XpoProviderTypeString};" + new MySqlConnectionStringBuilder { Server = server, UserID = userId, Password = password, Database = database };

        public static string GetConnectionString(string server, int port, string userId, string password, string database) =>
            $"XpoProvider={XpoProviderTypeString};" + new MySqlConnectionStringBuilder { Server = server, Port = (uint)port, UserID = userId, Password = password, Database = database };
    }

    /// <summary>
    /// In XPO, MSSqlConnectionProvider is a data store class as well; here only the
    /// connection-string helper exists, and no store for this provider type.
    /// </summary>
    public static class MSSqlConnectionProvider
    {
        public const string XpoProviderTypeString = "MSSqlServer";

        public static string GetConnectionString(string server, string userId, string password, string database) =>
            $"XpoProvider={XpoProviderTypeString};data source={server};user id={userId};password={password};initial catalog={database}";
    }

    /// <summary>
    /// In XPO, AccessConnectionProvider is a data store class as well; here only the
    /// connection-string helper exists, and no store for this provider type.
    /// </summary>
    public static class AccessConnectionProvider
    {
        public const string XpoProviderTypeString = "MSAccess";

        public static string GetConnectionString(string database) =>
            $"XpoProvider={XpoProviderTypeString};Provider=Microsoft.Jet.OLEDB.4.0;Data Source={database}";
    }

    internal sealed class MySqlStore : RowStore
    {
        readonly string connectionString;
        readonly HashSet<string> checkedTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly object gate = new object();
        MySqlConnection current;
        MySqlTransaction transaction;

        public MySqlStore(string connectionString, AutoCreateOption option) : base(option)
        {
            var b = new MySqlConnectionStringBuilder(connectionString);
            if (!b.ContainsKey("Convert Zero Datetime"))
                b.ConvertZeroDateTime = true;
            this.connectionString = b.ConnectionString;
            Scope = $"{b.Server}:{b.Port}/{b.Database}".ToLowerInvariant();
        }

        protected override string Scope { get; }

        public override System.Data.IDbConnection Connection => new MySqlConnection(connectionString);

        static string Q(string name) => "`" + name.Replace("`", "``") + "`";

        MySqlConnection Open()
        {
            var c = new MySqlConnection(connectionString);
            try
            {
                c.Open();
            }
            catch (MySqlException e) when (e.ErrorCode == MySqlErrorCode.UnknownDatabase && AutoCreateOption == AutoCreateOption.DatabaseAndSchema)
            {
                var b = new MySqlConnectionStringBuilder(connectionString);
                string db = b.Database;
                b.Database = "";
                using (var admin = new MySqlConnection(b.ConnectionString))
                {
                    admin.Open();
                    using (var cmd = new MySqlCommand("CREATE DATABASE IF NOT EXISTS " + Q(db), admin))
                        cmd.ExecuteNonQuery();
                }
                c.Open();
            }
            return c;
        }

        /// <summary>Runs a command on the commit's connection, or on a connection of its own.</summary>
        T Run<T>(string sql, IList<object> parameters, Func<MySqlCommand, T> body)
        {
            lock (gate)
            {
                var conn = current ?? Open();
                try
                {
                    using (var cmd = new MySqlCommand(sql, conn, transaction))
                    {
                        for (int i = 0; i < parameters.Count; i++)
                            cmd.Parameters.AddWithValue("@p" + i, ToDb(parameters[i]));
                        return body(cmd);
                    }
                }
                finally
                {
                    if (conn != current)
                        conn.Dispose();
                }
            }
        }

        static object ToDb(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is Enum)
                return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            if (value is TimeSpan ts)
                return ts.Ticks;
            return value;
        }

        static List<Dictionary<string, object>> ReadRows(MySqlCommand cmd)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < r.FieldCount; i++)
                        row[r.GetName(i)] = r.IsDBNull(i) ? null : r.GetValue(i);
                    rows.Add(row);
                }
            return rows;
        }

        static string ColumnType(MemberMeta m, bool key)
        {
            var t = Nullable.GetUnderlyingType(m.ValueType) ?? m.ValueType;
            if (t.IsEnum)
                t = Enum.GetUnderlyingType(t);
            // A string property without [Size] has Size 0 and gets LONGTEXT here, whereas XPO maps
            // an unsized string to a column of its default size of 100 characters.
            if (t == typeof(string))
                return key ? "VARCHAR(255)" : m.Size > 0 && m.Size <= 255 ? $"VARCHAR({m.Size})" : "LONGTEXT";
            if (t == typeof(bool)) return "TINYINT(1)";
            if (t == typeof(byte)) return "TINYINT UNSIGNED";
            if (t == typeof(sbyte)) return "TINYINT";
            if (t == typeof(short)) return "SMALLINT";
            if (t == typeof(ushort)) return "SMALLINT UNSIGNED";
            if (t == typeof(int)) return "INT";
            if (t == typeof(uint)) return "INT UNSIGNED";
            if (t == typeof(long) || t == typeof(TimeSpan)) return "BIGINT";
            if (t == typeof(ulong)) return "BIGINT UNSIGNED";
            if (t == typeof(float)) return "FLOAT";
            if (t == typeof(double)) return "DOUBLE";
            if (t == typeof(decimal)) return "DECIMAL(28,8)";
            if (t == typeof(DateTime)) return "DATETIME(6)";
            if (t == typeof(Guid)) return "CHAR(36)";
            if (t == typeof(char)) return "CHAR(1)";
            if (t == typeof(byte[]) || t == typeof(System.Drawing.Image)) return "LONGBLOB";
            throw new NotSupportedException("No column type for " + t);
        }

        string ColumnDefinition(ClassMeta meta, MemberMeta m)
        {
            if (m != meta.Key)
                return Q(m.Column) + " " + ColumnType(m, false) + " NULL";
            bool counter = meta.AutoKey && m.ValueType != typeof(Guid);
            return Q(m.Column) + " " + ColumnType(m, true) + " NOT NULL" + (counter ? " AUTO_INCREMENT" : "") + " PRIMARY KEY";
        }

        /// <summary>Creates the class's table, or adds the columns it lacks, once per store.</summary>
        public override void EnsureTable(ClassMeta meta)
        {
            lock (gate)
            {
                if (checkedTables.Contains(meta.Table) || AutoCreateOption == AutoCreateOption.None || AutoCreateOption == AutoCreateOption.SchemaAlreadyExists)
                    return;
                var existing = Run("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @p0",
                    new object[] { meta.Table }, ReadRows).Select(r => (string)r["COLUMN_NAME"]).ToList();
                if (existing.Count == 0)
                    Run($"CREATE TABLE {Q(meta.Table)} ({string.Join(", ", meta.Members.Select(m => ColumnDefinition(meta, m)))}) CHARACTER SET utf8mb4",
                        new object[0], c => c.ExecuteNonQuery());
                else
                {
                    var missing = meta.Members.Where(m => !existing.Contains(m.Column, StringComparer.OrdinalIgnoreCase)).ToList();
                    if (missing.Count > 0)
                        Run($"ALTER TABLE {Q(meta.Table)} {string.Join(", ", missing.Select(m => "ADD COLUMN " + ColumnDefinition(meta, m)))}",
                            new object[0], c => c.ExecuteNonQuery());
                }
                checkedTables.Add(meta.Table);
            }
        }

        public override List<Dictionary<string, object>> LoadRows(ClassMeta meta)
        {
            EnsureTable(meta);
            return Run($"SELECT * FROM {Q(meta.Table)}", new object[0], ReadRows);
        }

        public override Dictionary<string, object> LoadRow(ClassMeta meta, object key)
        {
            EnsureTable(meta);
            return Run($"SELECT * FROM {Q(meta.Table)} WHERE {Q(meta.Key.Column)} = @p0", new[] { key }, ReadRows).FirstOrDefault();
        }

        public override object Insert(ClassMeta meta, Dictionary<string, object> values)
        {
            EnsureTable(meta);
            var cols = values.Keys.ToList();
            string sql = $"INSERT INTO {Q(meta.Table)} ({string.Join(", ", cols.Select(Q))}) VALUES ({string.Join(", ", cols.Select((c, i) => "@p" + i))})";
            object key = Run(sql, cols.Select(c => values[c]).ToList(), c =>
            {
                c.ExecuteNonQuery();
                return values.TryGetValue(meta.Key.Column, out var k) && k != null ? k : c.LastInsertedId;
            });
            Bump(meta);
            return ClassMeta.Convert(key, meta.Key.Property.PropertyType);
        }

        public override void Update(ClassMeta meta, object key, Dictionary<string, object> values)
        {
            EnsureTable(meta);
            var cols = values.Keys.ToList();
            var parameters = cols.Select(c => values[c]).ToList();
            parameters.Add(key);
            Run($"UPDATE {Q(meta.Table)} SET {string.Join(", ", cols.Select((c, i) => Q(c) + " = @p" + i))} WHERE {Q(meta.Key.Column)} = @p{cols.Count}",
                parameters, c => c.ExecuteNonQuery());
            Bump(meta);
        }

        public override void Delete(ClassMeta meta, object key)
        {
            EnsureTable(meta);
            Run($"DELETE FROM {Q(meta.Table)} WHERE {Q(meta.Key.Column)} = @p0", new[] { key }, c => c.ExecuteNonQuery());
            Bump(meta);
        }

        public override void InTransaction(Action work)
        {
            lock (gate)
            {
                if (current != null)
                {
                    work();
                    return;
                }
                using (current = Open())
                using (transaction = current.BeginTransaction())
                {
                    try
                    {
                        work();
                        transaction.Commit();
                    }
                    finally
                    {
                        transaction = null;
                        current = null;
                    }
                }
            }
        }

        public override SelectedData ExecuteQuery(string sql, object[] parameters)
        {
            return Run(sql, parameters ?? new object[0], cmd =>
            {
                var sets = new List<SelectStatementResult>();
                using (var r = cmd.ExecuteReader())
                    do
                    {
                        var rows = new List<SelectStatementResultRow>();
                        while (r.Read())
                        {
                            var values = new object[r.FieldCount];
                            r.GetValues(values);
                            rows.Add(new SelectStatementResultRow(values.Select(v => v is DBNull ? null : v).ToArray()));
                        }
                        sets.Add(new SelectStatementResult(rows.ToArray()));
                    }
                    while (r.NextResult());
                return new SelectedData(sets.ToArray());
            });
        }
    }
}
