/*
 * Builds the XML e-invoice that is embedded in a PDF. GetXml serializes a ZUGFeRDDocument with
 * XmlSerializer into UTF-8 bytes under fixed namespace prefixes, and GetPdfAttachment wraps those
 * bytes as an attachment named factur-x.xml.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraPrinting;
using K3Daten;

namespace MITETOR.Word.ZUGFeRD
{
    /// <summary>Makes the e-invoice file that is embedded in an invoice's PDF (ZUGFeRD / Factur-X).</summary>
    public class ZUGFeRDGenerator
    {
        /// <summary>The name the embedded invoice file has (as the PDF's metadata names it).</summary>
        public const string FileName = "factur-x.xml";

        public PdfAttachment GetPdfAttachment(ZUGFeRDDocument document)
        {
            return new PdfAttachment
            {
                FileName = FileName,
                Data = GetXml(document),
                Type = "text/xml",
                Description = "Factur-X"
            };
        }

        /// <summary>The invoice as UTF-8 XML.</summary>
        public byte[] GetXml(ZUGFeRDDocument document)
        {
            // Registers the prefixes the serializer writes for these namespaces, rather than
            // prefixes it makes up itself.
            var prefixes = new XmlSerializerNamespaces();
            prefixes.Add("rsm", ZUGFeRDDocument.RsmNamespace);
            prefixes.Add("ram", "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100");
            prefixes.Add("udt", "urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100");
            prefixes.Add("qdt", "urn:un:unece:uncefact:data:standard:QualifiedDataType:100");
            using (var stream = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte-order mark, so the bytes begin directly with
                // the XML declaration.
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    new XmlSerializer(typeof(ZUGFeRDDocument)).Serialize(writer, document, prefixes);
                }
                // This runs after the writer's using block has disposed it, so all buffered output
                // has been flushed into the stream before it is copied.
                return stream.ToArray();
            }
        }
    }
}
