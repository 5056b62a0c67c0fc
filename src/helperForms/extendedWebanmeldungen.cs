using System;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// A web registration as the registrations list shows it: the registration with the special
    /// fields of its form, its place in the form (laufenderDatensatz) and, once booked, the
    /// booking made from it.
    /// </summary>
    public class extendedWebanmeldungen : webanmeldung
    {
        public DateTime Sonderdatum1 { get; set; }

        public string Sonderfeld1 { get; set; }

        public string Sonderfeld2 { get; set; }

        public string Sonderfeld3 { get; set; }

        public string Sonderfeld4 { get; set; }

        public int TarifBuchungsID { get; set; }

        /// <summary>The number of the registration within its form (1: the main registration).</summary>
        public int laufenderDatensatz { get; set; }

        public string bookedCoursenumber { get; set; }

        public string bookedPerson { get; set; }

        /// <summary>The contract (AutoIDNMTeilnehmerTarife) booked from the registration.</summary>
        public int tarifID { get; set; }
    }
}
