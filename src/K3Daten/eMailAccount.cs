namespace K3Daten
{
    /// <summary>
    /// The mail account of the logged in user that mails are sent from.
    /// </summary>
    public class eMailAccount
    {
        public string UserName { get; set; }

        public string DisplayName { get; set; }

        public string Password { get; set; }

        public string Smtp { get; set; }

        public int Port { get; set; }

        public bool useNetWorkCredentials { get; set; }

        /// <summary>
        /// The login name for the mail server where it differs from the address.
        /// </summary>
        public string abweichenerLoginName { get; set; }
    }
}
