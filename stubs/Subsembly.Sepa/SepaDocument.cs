// Stand-in for the Subsembly SEPA library (Subsembly.Sepa), written from the program's calls:
// the kinds of message, and the document that writes a payment initiation as pain.001/pain.008
// XML with System.Xml or reads a camt bank statement.
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Subsembly.Sepa
{
    /// <summary>The message kinds the program asks for by number.</summary>
    public enum SepaWellKnownMessageInfos
    {
        /// <summary>Credit transfer initiation, pain.001.001.03.</summary>
        Pain_001_001_03 = 9,
        /// <summary>Direct debit initiation, pain.008.001.02.</summary>
        Pain_008_001_02 = 16,
    }

    public sealed class SepaMessageInfo
    {
        internal string XmlNamespace { get; }
        internal string SchemaName { get; }

        private SepaMessageInfo(string schemaName)
        {
            SchemaName = schemaName;
            XmlNamespace = "urn:iso:std:iso:20022:tech:xsd:" + schemaName;
        }

        /// <summary>
        /// Only these two message kinds are known in this stub, and any other value throws
        /// ArgumentOutOfRangeException, whereas the Subsembly library offers many more kinds.
        /// </summary>
        public static SepaMessageInfo Create(SepaWellKnownMessageInfos messageInfo)
        {
            switch (messageInfo)
            {
                case SepaWellKnownMessageInfos.Pain_001_001_03:
                    return new SepaMessageInfo("pain.001.001.03");
                case SepaWellKnownMessageInfos.Pain_008_001_02:
                    return new SepaMessageInfo("pain.008.001.02");
                default:
                    throw new ArgumentOutOfRangeException(nameof(messageInfo), messageInfo, "Unbekannte SEPA-Nachrichtenart.");
            }
        }

        internal static SepaMessageInfo FromNamespace(string xmlNamespace)
        {
            int i = xmlNamespace.LastIndexOf(':');
            return new SepaMessageInfo(xmlNamespace.Substring(i + 1));
        }

        /// <summary>A new, empty message of this kind.</summary>
        public SepaMessage NewMessage()
        {
            if (SchemaName.StartsWith("pain.008"))
            {
                return new SepaDirectDebitPaymentInitiation();
            }
            if (SchemaName.StartsWith("pain.001"))
            {
                return new SepaCreditTransferPaymentInitiation();
            }
            throw new NotSupportedException("Für " + SchemaName + " wird keine Nachricht erstellt.");
        }
    }

    public abstract class SepaMessage
    {
        public DateTime CreationDateTime { get; set; } = DateTime.Now;

        internal string MessageIdentification { get; } = Guid.NewGuid().ToString("N").ToUpperInvariant();
    }

    public sealed class SepaDocument
    {
        private readonly SepaMessageInfo _info;

        public SepaMessage Message { get; }

        public SepaDocument(SepaMessageInfo messageInfo, SepaMessage message)
        {
            _info = messageInfo ?? throw new ArgumentNullException(nameof(messageInfo));
            Message = message ?? throw new ArgumentNullException(nameof(message));
        }

        /// <summary>Writes the payment initiation as UTF-8 XML of its pain schema. The stream is
        /// left open.</summary>
        public void WriteDocument(Stream stream)
        {
            if (!(Message is SepaPaymentInitiation initiation))
            {
                throw new NotSupportedException("Nur Zahlungsaufträge werden geschrieben.");
            }
            var settings = new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false),
                Indent = true,
                CloseOutput = false,
            };
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartDocument();
                w.WriteStartElement("Document", _info.XmlNamespace);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance",
                    _info.XmlNamespace + " " + _info.SchemaName + ".xsd");
                initiation.Write(w);
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        /// <summary>Reads a bank-to-customer message (camt.052, camt.053 or camt.054) from a file.</summary>
        public static SepaDocument NewDocument(string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            if (root == null || root.Name.LocalName != "Document")
            {
                throw new FormatException(fileName + " ist kein ISO-20022-Dokument.");
            }
            SepaMessageInfo info = SepaMessageInfo.FromNamespace(root.Name.NamespaceName);
            foreach (XElement message in root.Elements())
            {
                switch (message.Name.LocalName)
                {
                    case "BkToCstmrStmt":
                    case "BkToCstmrAcctRpt":
                    case "BkToCstmrDbtCdtNtfctn":
                        return new SepaDocument(info, SepaBankToCustomerStatement.Read(message));
                }
            }
            throw new NotSupportedException(fileName + ": nur camt-Kontoauszüge werden gelesen.");
        }
    }
}
