namespace K3Daten.Data
{
    /// <summary>A service group of the staff (kept as a JSON list in the central storage under "dienstgruppen"), shown in the settings grid by these names.</summary>
    public class Dienstgruppen
    {
        public string Dienstgruppe { get; set; }

        public string LogaDienstgruppe { get; set; }

        public string Literal { get; set; }

        public string KstEndung { get; set; }

        public string Berufsgruppe { get; set; }

        public string Jobfamily { get; set; }

        public string Zusatzqualifikation { get; set; }

        public bool LeitetEinrichtung { get; set; }

        /// <summary>The section of the company (Unternehmensabschnitt) the group belongs to.</summary>
        public string Bereich { get; set; }

        public string HierarchieDefinition { get; set; }
    }
}
