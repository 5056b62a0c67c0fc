/*
 * Maps the camt.054 notification XML onto objects for XmlSerializer in the same way as the
 * camt.053 classes, but under its own namespace, so both sets can use the same class names in
 * separate C# namespaces. The model reads a single Ntry per notification. Direction, amount with
 * currency, debtor and acceptance time are taken from each TxDtls item, and remittance is read
 * only as a structured creditor reference. Absent elements leave properties null or default, so
 * readers check each step of the chain.
 */
using System;
using System.Xml.Serialization;

namespace MITETOR.CAMTclasses54
{
    /// <summary>A bank-to-customer debit/credit notification (ISO 20022 camt.054.001.04), the parts the import reads.</summary>
    [XmlRoot(Namespace = Ns, IsNullable = false)]
    [XmlType(Namespace = Ns)]
    public class Document
    {
        public const string Ns = "urn:iso:std:iso:20022:tech:xsd:camt.054.001.04";

        public DocumentBkToCstmrDbtCdtNtfctn BkToCstmrDbtCdtNtfctn { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentBkToCstmrDbtCdtNtfctn
    {
        public DocumentBkToCstmrDbtCdtNtfctnNtfctn Ntfctn { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentBkToCstmrDbtCdtNtfctnNtfctn
    {
        /// <summary>
        /// Modelled as a single element, not an array, so the notification is read as having one
        /// entry.
        /// </summary>
        public DocumentBkToCstmrDbtCdtNtfctnNtfctnNtry Ntry { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentBkToCstmrDbtCdtNtfctnNtfctnNtry
    {
        public DocumentDate BookgDt { get; set; }

        public DocumentDate ValDt { get; set; }

        public DocumentBkToCstmrDbtCdtNtfctnNtfctnNtryNtryDtls NtryDtls { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentDate
    {
        [XmlElement(DataType = "date")]
        public DateTime Dt { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentBkToCstmrDbtCdtNtfctnNtfctnNtryNtryDtls
    {
        [XmlElement("TxDtls")]
        public DocumentBkToCstmrDbtCdtNtfctnNtfctnNtryNtryDtlsTxDtls[] TxDtls { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentBkToCstmrDbtCdtNtfctnNtfctnNtryNtryDtlsTxDtls
    {
        public DocumentRefs Refs { get; set; }

        /// <summary>
        /// Unlike the camt.053 model, the amount keeps its currency: Ccy comes from the attribute
        /// and Value from the element text. An Amt element with Ccy EUR and text 12.50 gives Ccy
        /// "EUR" and Value 12.50.
        /// </summary>
        public DocumentAmount Amt { get; set; }

        /// <summary>CRDT or DBIT.</summary>
        public string CdtDbtInd { get; set; }

        public DocumentRltdPties RltdPties { get; set; }

        public DocumentRmtInf RmtInf { get; set; }

        /// <summary>
        /// AccptncDtTm has no date DataType, so it is read as a full date and time.
        /// </summary>
        public DocumentRltdDts RltdDts { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentAmount
    {
        [XmlAttribute]
        public string Ccy { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentRefs
    {
        public string EndToEndId { get; set; }
    }

    /// <summary>
    /// Only the debtor side is modelled, so creditor data in the file is skipped.
    /// </summary>
    [XmlType(Namespace = Document.Ns)]
    public class DocumentRltdPties
    {
        public DocumentParty Dbtr { get; set; }

        public DocumentAccount DbtrAcct { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentParty
    {
        public string Nm { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentAccount
    {
        public DocumentAccountId Id { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentAccountId
    {
        public string IBAN { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentRmtInf
    {
        public DocumentRmtInfStrd Strd { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentRmtInfStrd
    {
        public DocumentCdtrRefInf CdtrRefInf { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentCdtrRefInf
    {
        public string Ref { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentRltdDts
    {
        public DateTime AccptncDtTm { get; set; }
    }
}
