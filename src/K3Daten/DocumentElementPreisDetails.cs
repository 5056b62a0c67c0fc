using System.Xml;
using System.Xml.Serialization;

namespace K3Daten
{
    public class DocumentElementPreisDetails
    {
        public decimal PreisNetto { get; set; }

        public decimal Umsatzsteuer { get; set; }

        public decimal PreisBrutto { get; set; }

        /// <summary>
        /// Columns this class does not name, kept so that writing the entry back loses nothing.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] WeitereSpalten { get; set; }
    }
}
