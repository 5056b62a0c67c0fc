namespace K3Daten.Data
{
    /// <summary>A course leader (or assistant) offered for a course date (Datensatz: the person), with whether he is chosen and already assigned.</summary>
    public class courseLeader
    {
        public tblTeilnehmer Datensatz { get; set; }

        public int TNID { get; set; }

        public bool Selected { get; set; }

        /// <summary>Already booked on the date.</summary>
        public bool Zugeordnet { get; set; }

        /// <summary>Booked as assistant.</summary>
        public bool Assi { get; set; }

        public string DisplayName { get; set; }

        public string Nachname { get; set; }

        public string Vorname { get; set; }

        public string PLZ { get; set; }

        public string Ort { get; set; }
    }
}
