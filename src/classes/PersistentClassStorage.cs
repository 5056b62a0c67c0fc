namespace MITETOR.classes
{
    /// <summary>Objects kept for the whole run of the program.</summary>
    public static class PersistentClassStorage
    {
        /// <summary>The database profile the program is connected with (set at login).</summary>
        public static CBenutzerkonto Datenbankprofil1 { get; set; }
    }
}
