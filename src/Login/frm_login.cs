namespace Login
{
    /// <summary>
    /// The login dialog under its older namespace: the same dialog and login as
    /// Datenbank.Login.frm_login.
    /// </summary>
    public static class frm_login
    {
        public static Datenbank.Login.frm_login Instance()
        {
            return Datenbank.Login.frm_login.Instance();
        }
    }
}
