using System.Data.SqlClient;
using Datenbank.DBAL;
using DevExpress.Xpo.DB;

namespace Datenbank.MSSQL
{
    /// <summary>
    /// A Microsoft SQL Server database, with SQL Server login. The constructor opens g_connect,
    /// so it fails where the server cannot be reached. The media database is not used here.
    /// </summary>
    public class CMSSQL : CDBAL
    {
        private readonly SqlConnectionStringBuilder verbindung;

        /// <summary>
        /// The open connection to the database, for SQL of its own; the caller closes it.
        /// </summary>
        public SqlConnection g_connect;

        public CMSSQL(string server, string database, string user, string password, string mediaDatabase, string port)
        {
            verbindung = new SqlConnectionStringBuilder
            {
                DataSource = string.IsNullOrEmpty(port) ? server : server + "," + port,
                InitialCatalog = database,
            };
            Anmeldung(verbindung, user, password);
            g_connect = new SqlConnection(verbindung.ConnectionString);
            g_connect.Open();
        }

        public override string TypeOf() => "MSSQL";

        protected override string ConnectionString => "XpoProvider=" + MSSqlConnectionProvider.XpoProviderTypeString + ";" + verbindung.ConnectionString;

        protected virtual void Anmeldung(SqlConnectionStringBuilder builder, string user, string password)
        {
            builder.UserID = user;
            builder.Password = password;
        }
    }
}
