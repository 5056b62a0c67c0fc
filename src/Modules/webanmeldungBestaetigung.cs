using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Modules
{
    /// <summary>
    /// A contract confirmation read back from the web shop, as the confirmations screen shows it:
    /// the registration data with the confirmation record and the persons it was made for.
    /// </summary>
    public class webanmeldungBestaetigung : extendedWebanmeldungen
    {
        public tblVertragsabschluss DatensatzVertrag { get; set; }

        /// <summary>The number of the confirmed contract, as text.</summary>
        public string vertragsstring { get; set; }

        public int TeilnehmerID { get; set; }

        public int TeilnehmerIDParent { get; set; }
    }
}
