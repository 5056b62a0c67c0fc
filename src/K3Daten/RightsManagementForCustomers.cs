namespace K3Daten
{
    /// <summary>
    /// What a customer may do in the online portal: book (alone, or with approval by an
    /// address), add persons and online accounts, change data, or only log in.
    /// </summary>
    public class RightsManagementForCustomers
    {
        public enum CustomerAccounts
        {
            /// <summary>Manages the organisation: books, adds persons and accounts, changes data.</summary>
            Verwaltungskonto,
            /// <summary>Books for others with approval by the approval address.</summary>
            MitFreigabe,
            /// <summary>Books for itself only.</summary>
            Selbstbucher,
            NurLogin
        }

        public CustomerAccounts AccountType { get; set; }

        public bool AddOnlineAccounts { get; set; }

        public bool AddPersons { get; set; }

        public bool Booking { get; set; }

        public bool BookingForSelfUsage { get; set; }

        public bool BookingWithApproval { get; set; }

        public string BookingApprovalAdress { get; set; }

        public bool HasModificationRights { get; set; }

        public bool OnlyLogin { get; set; }

        /// <summary>Replaces all rights by the standard ones of AccountType (the approval address stays).</summary>
        public void SetStandardRights()
        {
            AddOnlineAccounts = AccountType == CustomerAccounts.Verwaltungskonto;
            AddPersons = AccountType == CustomerAccounts.Verwaltungskonto;
            HasModificationRights = AccountType == CustomerAccounts.Verwaltungskonto;
            Booking = AccountType != CustomerAccounts.NurLogin;
            BookingForSelfUsage = AccountType == CustomerAccounts.Selbstbucher;
            BookingWithApproval = AccountType == CustomerAccounts.MitFreigabe;
            OnlyLogin = AccountType == CustomerAccounts.NurLogin;
        }
    }
}
