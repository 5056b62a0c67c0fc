using Datenbank.DBAL;
using DevExpress.Xpo.DB;

namespace Datenbank.MySQL
{
    /// <summary>
    /// A MySQL or MariaDB database. An empty or unreadable port means the default port 3306.
    /// The media database is not used by this connection.
    /// </summary>
    public class CMySQL : CDBAL
    {
        private readonly string connectionString;

        public CMySQL(string server, string database, string user, string password, string mediaDatabase, string port)
        {
            if (!int.TryParse(port, out int portNummer))
                portNummer = 3306;
            connectionString = MySqlConnectionProvider.GetConnectionString(server, portNummer, user, password, database);
        }

        public override string TypeOf() => "MySQL";

        protected override string ConnectionString => connectionString;
    }
}
