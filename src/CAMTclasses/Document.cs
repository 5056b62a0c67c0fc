using System.Xml.Serialization;

namespace MITETOR.CAMTclasses
{
    /// <summary>A bank-to-customer account report (ISO 20022 camt.052), as the camt.052 editor is handed it (its payments stand in camtToClassStorage.storage).</summary>
    [XmlRoot(Namespace = Ns, IsNullable = false)]
    public class Document
    {
        public const string Ns = "urn:iso:std:iso:20022:tech:xsd:camt.052.001.02";
    }
}
