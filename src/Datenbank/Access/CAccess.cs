using System;
using System.IO;
using Datenbank.DBAL;
using DevExpress.Xpo.DB;

namespace Datenbank.Access
{
    /// <summary>
    /// A Microsoft Access database file (.mdb), in the given folder or beside the program. The
    /// media database file is not used here.
    /// </summary>
    public class CAccess : CDBAL
    {
        private readonly string datei;

        public CAccess(string database, string mediaDatabase)
            : this(database, mediaDatabase, AppDomain.CurrentDomain.BaseDirectory)
        {
        }

        public CAccess(string database, string mediaDatabase, string path)
        {
            datei = Path.Combine(path, database);
        }

        public override string TypeOf() => "Access";

        protected override string ConnectionString => AccessConnectionProvider.GetConnectionString(datei);
    }
}
