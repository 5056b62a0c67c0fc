using System;

namespace MITETOR.classes
{
    /// <summary>
    /// A database profile: which server kind and where. It is kept binary-serialized in the login
    /// record (tbl_login.DBVerbindung) or filled from the settings profile at start.
    /// </summary>
    [Serializable]
    public class CBenutzerkonto
    {
        public enum Datenbanken
        {
            MySQL,
            MSSQL,
            MSSQLI,
            Access,
            PostgreSQL,
            SQLite,
            WCF
        }

        public Datenbanken DatenbankTyp { get; set; }

        public string ServerAdresse { get; set; }

        public string AlternativeServerAdresse { get; set; }

        public string abweichenderPort { get; set; }

        public string Datenbankname { get; set; }

        public string MediaDataBase { get; set; }

        public string Benutzername { get; set; }

        public string Passwort { get; set; }

        public string PfadZurDatenbank { get; set; }
    }
}
