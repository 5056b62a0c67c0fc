using System.Data.SqlClient;
using Datenbank.MSSQL;

namespace Datenbank.MSSQLI
{
    /// <summary>
    /// A Microsoft SQL Server database with the Windows login of the user (integrated security);
    /// the user name and password given are not used.
    /// </summary>
    public class CMSSQLI : CMSSQL
    {
        public CMSSQLI(string server, string database, string user, string password, string mediaDatabase, string port)
            : base(server, database, user, password, mediaDatabase, port)
        {
        }

        public override string TypeOf() => "MSSQLI";

        protected override void Anmeldung(SqlConnectionStringBuilder builder, string user, string password)
        {
            builder.IntegratedSecurity = true;
        }
    }
}
