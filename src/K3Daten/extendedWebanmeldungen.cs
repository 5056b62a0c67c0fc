namespace K3Daten
{
    /// <summary>
    /// One row of the registration overview and of the entry list of the booking screen: a
    /// registration with its position in its form and what was found booked for it.
    /// </summary>
    public class extendedWebanmeldungen : webanmeldung
    {
        /// <summary>Position of the row in its registration form.</summary>
        public int laufenderDatensatz { get; set; }

        /// <summary>The text the entry list shows: person, and the course when there is one.</summary>
        public string DisplayText
        {
            get
            {
                string person = string.IsNullOrEmpty(Nachname) ? AnmelderCompanyName : (Vorname + " " + Nachname).Trim();
                return string.IsNullOrEmpty(Kursnummer) ? person : person + " - " + Kursnummer + " " + DisplayedKursName;
            }
        }

        public string bookedCoursenumber { get; set; }

        public string bookedPerson { get; set; }

        public int tarifID { get; set; }
    }
}
