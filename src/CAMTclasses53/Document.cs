/*
 * Maps the camt.053 statement XML onto objects for XmlSerializer: each class stands for one
 * element and its properties for child elements. Every type carries the same namespace through Ns,
 * so the serializer matches the elements of the file. Elements not modelled here are skipped. A
 * modelled element that is absent leaves its property null or at its default, so readers walk the
 * chain Document, BkToCstmrStmt, Stmt, Ntry, NtryDtls, TxDtls with null checks.
 */
using System;
using System.Xml.Serialization;

namespace MITETOR.CAMTclasses53
{
    /// <summary>A bank-to-customer statement (ISO 20022 camt.053.001.04), the parts the import reads.</summary>
    [XmlRoot(Namespace = Ns, IsNullable = false)]
    [XmlType(Namespace = Ns)]
    public class Document
    {
        /// <summary>
        /// A file whose root element is in another namespace does not match this root and fails to
        /// deserialize.
        /// </summary>
        public const string Ns = "urn:iso:std:iso:20022:tech:xsd:camt.053.001.04";

        public DocumentBkToCstmrStmt BkToCstmrStmt { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentBkToCstmrStmt
    {
        public DocumentBkToCstmrStmtStmt Stmt { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentBkToCstmrStmtStmt
    {
        /// <summary>
        /// Each repeated Ntry element becomes one array item, without a wrapper element; a
        /// statement without entries can leave the array null.
        /// </summary>
        [XmlElement("Ntry")]
        public DocumentBkToCstmrStmtStmtNtry[] Ntry { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentBkToCstmrStmtStmtNtry
    {
        /// <summary>
        /// Read as the plain element text; a currency attribute on the element is not captured
        /// here.
        /// </summary>
        public decimal Amt { get; set; }

        /// <summary>CRDT or DBIT.</summary>
        public string CdtDbtInd { get; set; }

        public DocumentDate BookgDt { get; set; }

        public DocumentDate ValDt { get; set; }

        public DocumentBkToCstmrStmtStmtNtryNtryDtls NtryDtls { get; set; }

        public string AddtlNtryInf { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentDate
    {
        /// <summary>
        /// Read as an xs:date, so the element holds a date without time; without a Dt child the
        /// value stays DateTime.MinValue.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime Dt { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentBkToCstmrStmtStmtNtryNtryDtls
    {
        [XmlElement("TxDtls")]
        public DocumentBkToCstmrStmtStmtNtryNtryDtlsTxDtls[] TxDtls { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentBkToCstmrStmtStmtNtryNtryDtlsTxDtls
    {
        public DocumentRefs Refs { get; set; }

        public decimal Amt { get; set; }

        public DocumentRltdPties RltdPties { get; set; }

        public DocumentRmtInf RmtInf { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentRefs
    {
        public string EndToEndId { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentRltdPties
    {
        public DocumentParty Dbtr { get; set; }

        public DocumentAccount DbtrAcct { get; set; }

        public DocumentParty Cdtr { get; set; }

        public DocumentAccount CdtrAcct { get; set; }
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
        /// <summary>
        /// Every Ustrd line of the remittance information becomes one array item, in file order.
        /// </summary>
        [XmlElement("Ustrd")]
        public string[] Ustrd { get; set; }

        public DocumentRmtInfStrd Strd { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentRmtInfStrd
    {
        public DocumentCdtrRefInf CdtrRefInf { get; set; }

        [XmlElement("AddtlRmtInf")]
        public string[] AddtlRmtInf { get; set; }
    }

    [XmlType(Namespace = Document.Ns)]
    public class DocumentCdtrRefInf
    {
        public string Ref { get; set; }
    }
}
