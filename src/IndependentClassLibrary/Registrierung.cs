/*
 * Holds a web-shop registration as a tree of plain serializable classes: the person with name,
 * birth date and login data, plus one nested address and one nested contact.
 */
using System;

namespace IndependentClassLibrary
{
    /// <summary>
    /// The registration of a new customer in the web shop, as it is kept in the shopping basket
    /// table (OrderXML, order note "Teilnehmerregistrierungsdaten").
    /// </summary>
    [Serializable]
    public class Registrierung
    {
        public RegistrierungTeilnehmer Teilnehmer { get; set; }
    }

    [Serializable]
    public class RegistrierungTeilnehmer
    {
        public string Anrede { get; set; }

        public string Vorname { get; set; }

        public string Nachname { get; set; }

        public string Firma { get; set; }

        public string Arbeitetbei { get; set; }

        public string Kundennummer { get; set; }

        /// <summary>
        /// Not nullable, so a registration without a birth date carries DateTime.MinValue.
        /// </summary>
        public DateTime Geburtsdatum { get; set; }

        public string Benutzername { get; set; }

        public string Passwort { get; set; }

        public RegistrierungAdresse Address { get; set; }

        /// <summary>
        /// With no XML attributes, an XmlSerializer takes the element names from the property
        /// names, so Address and contact must keep their casing for stored data to read back.
        /// </summary>
        public RegistrierungKontakt contact { get; set; }
    }

    [Serializable]
    public class RegistrierungAdresse
    {
        public string Strasse { get; set; }

        public string Hausnummer { get; set; }

        public string PLZ { get; set; }

        public string Ort { get; set; }
    }

    [Serializable]
    public class RegistrierungKontakt
    {
        public string Email { get; set; }

        public string Telefon { get; set; }

        public string Fax { get; set; }
    }
}
