using System.Xml;
using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>
    /// The e-invoice data (ZUGFeRD) of an invoice entry, kept as XML text in
    /// tblCashTermine.ZugFerdInformations: the invoice in the Cross Industry Invoice format, its
    /// elements kept as they are read.
    /// </summary>
    [XmlRoot("CrossIndustryInvoice", Namespace = ZUGFeRDDocument.RsmNamespace)]
    public class ZUGFeRDDocument
    {
        public const string RsmNamespace = "urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100";

        [XmlAnyAttribute]
        public XmlAttribute[] Attributes { get; set; }

        [XmlAnyElement]
        public XmlElement[] Elements { get; set; }
    }
}
