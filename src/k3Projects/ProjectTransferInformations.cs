using K3Daten;

namespace k3Projects
{
    /// <summary>What the booking screens hand to the projects page when it opens.</summary>
    public static class ProjectTransferInformations
    {
        /// <summary>The contact a project is to be created for.</summary>
        public static tblTeilnehmer SelectedTeilnehmerForProjectCreation { get; set; }
    }
}
