namespace K3Daten
{
    /// <summary>
    /// What an address may do in the online project tracker (P3): its role and the rights that
    /// go with it, kept in tblTeilnehmer.P3RightsManagementInformation.
    /// </summary>
    public class ProjectTrackerConfig
    {
        public enum UserRoles
        {
            /// <summary>Sees the projects shared with it.</summary>
            Kunde,
            /// <summary>Records times and tasks in the projects it works in.</summary>
            Mitarbeiter,
            /// <summary>Creates and leads projects.</summary>
            Projektleiter,
            Administrator
        }

        public UserRoles UserRole { get; set; }

        public bool ProjekteAnlegen { get; set; }

        public bool ProjekteBearbeiten { get; set; }

        public bool ZeitenErfassen { get; set; }

        public bool BenutzerVerwalten { get; set; }

        /// <summary>Replaces all rights by the standard ones of UserRole.</summary>
        public void SetStandardRights()
        {
            ProjekteAnlegen = UserRole >= UserRoles.Projektleiter;
            ProjekteBearbeiten = UserRole >= UserRoles.Projektleiter;
            ZeitenErfassen = UserRole >= UserRoles.Mitarbeiter;
            BenutzerVerwalten = UserRole == UserRoles.Administrator;
        }
    }
}
