using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>
    /// The extra costs table as kept in the ExtraKostenTabelle text of courses and payments.
    /// </summary>
    [XmlRoot("DocumentElement")]
    public class DocumentElementExtraKosten
    {
        [XmlElement("ExtraKostenTabelle")]
        public DocumentElementExtraKostenExtraKostenTabelle[] ExtraKostenTabelle { get; set; }
    }
}
