using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>
    /// The VAT details as kept in the UmsatzsteuerDetailBetraege text of payments: one entry
    /// per VAT rate.
    /// </summary>
    [XmlRoot("DocumentElement")]
    public class DocumentElementUST
    {
        [XmlElement("UmsatzsteuerDetails")]
        public DocumentElementUSTUmsatzsteuerDetails[] UmsatzsteuerDetails { get; set; }
    }
}
