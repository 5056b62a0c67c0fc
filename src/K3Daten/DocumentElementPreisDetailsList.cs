using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>
    /// The price details of a membership tariff as kept in its preisDetails text.
    /// </summary>
    [XmlRoot("DocumentElement")]
    public class DocumentElementPreisDetailsList
    {
        [XmlElement("PreisDetails")]
        public DocumentElementPreisDetails[] PreisDetails { get; set; }
    }
}
