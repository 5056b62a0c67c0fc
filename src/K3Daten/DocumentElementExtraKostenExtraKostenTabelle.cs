using System.Xml;
using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>
    /// One row of the extra costs table.
    /// </summary>
    public class DocumentElementExtraKostenExtraKostenTabelle
    {
        public string Beschreibung { get; set; }

        public decimal AnzahlEinheiten { get; set; }

        public bool anzahlMinus1 { get; set; }

        public decimal KostenJeEinheit { get; set; }

        public decimal Umsatzsteuer { get; set; }

        public decimal BruttoKosten { get; set; }

        public decimal Gesamtkosten { get; set; }

        public decimal NettoGesamtPreis { get; set; }

        public bool Selected { get; set; }

        /// <summary>
        /// Columns this class does not name, kept so that writing the row back loses nothing.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] WeitereSpalten { get; set; }
    }
}
