namespace MITETOR
{
    /// <summary>
    /// The customer and the user logged in, named in every crash report.
    /// </summary>
    public static class UserIdent
    {
        public static string Company { get; set; }
        public static string User { get; set; }
    }
}
