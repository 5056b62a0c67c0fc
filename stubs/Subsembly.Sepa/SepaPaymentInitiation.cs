// Stand-in for the Subsembly SEPA library (Subsembly.Sepa), written from the program's calls:
// credit transfer and direct debit initiations with their payment information blocks and
// transactions, their checks, and their XML (pain.001.001.03, pain.008.001.02).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Subsembly.Sepa
{
    /// <summary>A party: name, and for the initiating party its BIC and creditor ID.</summary>
    public sealed class SepaPartyIdentification
    {
        public string Name { get; set; }
        public SepaBIC BIC { get; set; }
        public string CreditorSchemeIdentification { get; set; }

        public bool IsEmpty => string.IsNullOrEmpty(Name) && BIC == null && string.IsNullOrEmpty(CreditorSchemeIdentification);

        public bool IsValid => !string.IsNullOrWhiteSpace(Name) && Name.Length <= 70;
    }

    public abstract class SepaPaymentInitiation : SepaMessage
    {
        public SepaPartyIdentification InitiatingParty { get; } = new SepaPartyIdentification();

        public List<SepaPaymentInformation> PaymentInformations { get; } = new List<SepaPaymentInformation>();

        /// <summary>A new payment information block of this kind; the caller adds it to
        /// PaymentInformations.</summary>
        public abstract SepaPaymentInformation NewPaymentInformation();

        public bool IsValid => InitiatingParty.IsValid && PaymentInformations.Count > 0
            && PaymentInformations.All(p => p.IsValid && p.TransactionInformations.Count > 0);

        internal abstract string RootElement { get; }

        internal void Write(XmlWriter w)
        {
            // A block without transactions has nothing to pay and is left out.
            List<SepaPaymentInformation> blocks = PaymentInformations.Where(p => p.TransactionInformations.Count > 0).ToList();
            List<SepaTransactionInformation> all = blocks.SelectMany(p => p.TransactionInformations).ToList();
            w.WriteStartElement(RootElement);
            w.WriteStartElement("GrpHdr");
            w.WriteElementString("MsgId", MessageIdentification);
            w.WriteElementString("CreDtTm", CreationDateTime.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture));
            w.WriteElementString("NbOfTxs", all.Count.ToString(CultureInfo.InvariantCulture));
            w.WriteElementString("CtrlSum", Xml.Amount(all.Sum(t => t.WrittenAmount)));
            w.WriteStartElement("InitgPty");
            w.WriteElementString("Nm", InitiatingParty.Name ?? string.Empty);
            w.WriteEndElement();
            w.WriteEndElement();
            foreach (SepaPaymentInformation block in blocks)
            {
                block.Write(w, this);
            }
            w.WriteEndElement();
        }
    }

    public sealed class SepaDirectDebitPaymentInitiation : SepaPaymentInitiation
    {
        internal override string RootElement => "CstmrDrctDbtInitn";

        public override SepaPaymentInformation NewPaymentInformation()
        {
            return new SepaDirectDebitPaymentInformation();
        }
    }

    public sealed class SepaCreditTransferPaymentInitiation : SepaPaymentInitiation
    {
        internal override string RootElement => "CstmrCdtTrfInitn";

        public override SepaPaymentInformation NewPaymentInformation()
        {
            return new SepaCreditTransferPaymentInformation();
        }
    }

    public abstract class SepaPaymentInformation
    {
        /// <summary>Given when the block is made, 13 characters, so that it fits into an
        /// end-to-end reference of 35 with room to spare.</summary>
        public string PaymentInformationIdentification { get; set; } = "P" + Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant();

        public List<SepaTransactionInformation> TransactionInformations { get; } = new List<SepaTransactionInformation>();

        /// <summary>A new transaction of this kind; the caller adds it to TransactionInformations.</summary>
        public abstract SepaTransactionInformation NewTransactionInformation();

        public virtual bool IsValid => !string.IsNullOrEmpty(PaymentInformationIdentification)
            && PaymentInformationIdentification.Length <= 35 && TransactionInformations.All(t => t.IsValid);

        internal abstract void Write(XmlWriter w, SepaPaymentInitiation initiation);

        /// <summary>Opens PmtInf and its PmtTpInf up to the service level; the caller closes
        /// PmtTpInf.</summary>
        internal void WriteStart(XmlWriter w, string paymentMethod)
        {
            w.WriteStartElement("PmtInf");
            w.WriteElementString("PmtInfId", PaymentInformationIdentification);
            w.WriteElementString("PmtMtd", paymentMethod);
            w.WriteElementString("NbOfTxs", TransactionInformations.Count.ToString(CultureInfo.InvariantCulture));
            w.WriteElementString("CtrlSum", Xml.Amount(TransactionInformations.Sum(t => t.WrittenAmount)));
            w.WriteStartElement("PmtTpInf");
            w.WriteStartElement("SvcLvl");
            w.WriteElementString("Cd", "SEPA");
            w.WriteEndElement();
        }
    }

    public sealed class SepaDirectDebitPaymentInformation : SepaPaymentInformation
    {
        private static readonly string[] SequenceTypes = { "FRST", "RCUR", "OOFF", "FNAL" };
        private static readonly string[] LocalInstruments = { "CORE", "COR1", "B2B" };

        public SepaIBAN CreditorAccountIBAN { get; set; }
        public SepaBIC CreditorAgentBIC { get; set; }
        public SepaPartyIdentification Creditor { get; } = new SepaPartyIdentification();
        /// <summary>FRST, RCUR, OOFF or FNAL.</summary>
        public string SequenceType { get; set; } = "OOFF";
        public DateTime RequestedCollectionDate { get; set; }
        /// <summary>CORE, COR1 or B2B, in any case.</summary>
        public string LocalInstrumentCode { get; set; } = "CORE";

        public override SepaTransactionInformation NewTransactionInformation()
        {
            return new SepaDirectDebitTransactionInformation();
        }

        public override bool IsValid => base.IsValid && !string.IsNullOrEmpty(CreditorAccountIBAN?.IBAN) && Creditor.IsValid
            && RequestedCollectionDate > DateTime.MinValue && SequenceTypes.Contains(SequenceType)
            && LocalInstruments.Contains((LocalInstrumentCode ?? string.Empty).ToUpperInvariant());

        internal override void Write(XmlWriter w, SepaPaymentInitiation initiation)
        {
            WriteStart(w, "DD");
            w.WriteStartElement("LclInstrm");
            w.WriteElementString("Cd", (LocalInstrumentCode ?? string.Empty).ToUpperInvariant());
            w.WriteEndElement();
            w.WriteElementString("SeqTp", SequenceType);
            w.WriteEndElement();
            w.WriteElementString("ReqdColltnDt", Xml.Date(RequestedCollectionDate));
            Xml.Party(w, "Cdtr", Creditor.Name);
            Xml.Account(w, "CdtrAcct", CreditorAccountIBAN, null);
            Xml.Agent(w, "CdtrAgt", CreditorAgentBIC);
            w.WriteElementString("ChrgBr", "SLEV");
            foreach (SepaDirectDebitTransactionInformation t in TransactionInformations)
            {
                t.Write(w, initiation);
            }
            w.WriteEndElement();
        }
    }

    public sealed class SepaCreditTransferPaymentInformation : SepaPaymentInformation
    {
        public SepaIBAN DebtorAccountIBAN { get; set; }
        public SepaBIC DebtorAgentBIC { get; set; }
        public string DebtorAccountCurrency { get; set; }
        public SepaPartyIdentification Debtor { get; } = new SepaPartyIdentification();

        public override SepaTransactionInformation NewTransactionInformation()
        {
            return new SepaCreditTransferTransactionInformation();
        }

        public override bool IsValid => base.IsValid && !string.IsNullOrEmpty(DebtorAccountIBAN?.IBAN);

        internal override void Write(XmlWriter w, SepaPaymentInitiation initiation)
        {
            WriteStart(w, "TRF");
            w.WriteEndElement();
            // No execution date is asked for, so the transfer is due on the day the file is made.
            w.WriteElementString("ReqdExctnDt", Xml.Date(initiation.CreationDateTime));
            // Without a debtor name of its own the block pays in the initiating party's name.
            Xml.Party(w, "Dbtr", string.IsNullOrEmpty(Debtor.Name) ? initiation.InitiatingParty.Name : Debtor.Name);
            Xml.Account(w, "DbtrAcct", DebtorAccountIBAN, DebtorAccountCurrency);
            Xml.Agent(w, "DbtrAgt", DebtorAgentBIC);
            w.WriteElementString("ChrgBr", "SLEV");
            foreach (SepaCreditTransferTransactionInformation t in TransactionInformations)
            {
                t.Write(w);
            }
            w.WriteEndElement();
        }
    }

    public abstract class SepaTransactionInformation
    {
        public decimal Amount { get; set; }
        public string AmountCurrency { get; set; } = "EUR";
        public string EndToEndId { get; set; }
        /// <summary>The unstructured remittance text, up to 140 characters.</summary>
        public string RemittanceInformation { get; set; }

        public virtual bool IsValid => Amount > 0m && Amount <= 999999999.99m && decimal.Round(Amount, 2) == Amount
            && !string.IsNullOrEmpty(EndToEndId) && EndToEndId.Length <= 35
            && (RemittanceInformation ?? string.Empty).Length <= 140;

        /// <summary>The amount as the file states it, in cents; the control sums add these up.</summary>
        internal decimal WrittenAmount => decimal.Round(Amount, 2, MidpointRounding.AwayFromZero);

        internal void WritePaymentId(XmlWriter w)
        {
            w.WriteStartElement("PmtId");
            w.WriteElementString("EndToEndId", string.IsNullOrEmpty(EndToEndId) ? "NOTPROVIDED" : EndToEndId);
            w.WriteEndElement();
        }

        internal void WriteAmount(XmlWriter w)
        {
            w.WriteStartElement("InstdAmt");
            w.WriteAttributeString("Ccy", AmountCurrency ?? "EUR");
            w.WriteString(Xml.Amount(WrittenAmount));
            w.WriteEndElement();
        }

        internal void WriteRemittance(XmlWriter w)
        {
            if (!string.IsNullOrEmpty(RemittanceInformation))
            {
                w.WriteStartElement("RmtInf");
                w.WriteElementString("Ustrd", RemittanceInformation);
                w.WriteEndElement();
            }
        }
    }

    public sealed class SepaDirectDebitTransactionInformation : SepaTransactionInformation
    {
        public string CreditorSchemeIdentification { get; set; }
        public SepaIBAN DebtorAccountIBAN { get; set; }
        public SepaBIC DebtorAgentBIC { get; set; }
        public string MandateIdentification { get; set; }
        public DateTime MandateDateOfSignature { get; set; }
        public SepaPartyIdentification Debtor { get; } = new SepaPartyIdentification();

        public override bool IsValid => base.IsValid && !string.IsNullOrEmpty(DebtorAccountIBAN?.IBAN) && Debtor.IsValid
            && !string.IsNullOrEmpty(MandateIdentification) && MandateIdentification.Length <= 35
            && MandateDateOfSignature > DateTime.MinValue && !string.IsNullOrEmpty(CreditorSchemeIdentification);

        internal void Write(XmlWriter w, SepaPaymentInitiation initiation)
        {
            w.WriteStartElement("DrctDbtTxInf");
            WritePaymentId(w);
            WriteAmount(w);
            w.WriteStartElement("DrctDbtTx");
            w.WriteStartElement("MndtRltdInf");
            w.WriteElementString("MndtId", MandateIdentification ?? string.Empty);
            w.WriteElementString("DtOfSgntr", Xml.Date(MandateDateOfSignature));
            w.WriteEndElement();
            // The creditor ID of the transaction, else the initiating party's.
            string creditorId = string.IsNullOrEmpty(CreditorSchemeIdentification)
                ? initiation.InitiatingParty.CreditorSchemeIdentification : CreditorSchemeIdentification;
            if (!string.IsNullOrEmpty(creditorId))
            {
                w.WriteStartElement("CdtrSchmeId");
                w.WriteStartElement("Id");
                w.WriteStartElement("PrvtId");
                w.WriteStartElement("Othr");
                w.WriteElementString("Id", creditorId);
                w.WriteStartElement("SchmeNm");
                w.WriteElementString("Prtry", "SEPA");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            w.WriteEndElement();
            Xml.Agent(w, "DbtrAgt", DebtorAgentBIC);
            Xml.Party(w, "Dbtr", Debtor.Name);
            Xml.Account(w, "DbtrAcct", DebtorAccountIBAN, null);
            WriteRemittance(w);
            w.WriteEndElement();
        }
    }

    public sealed class SepaCreditTransferTransactionInformation : SepaTransactionInformation
    {
        public SepaIBAN CreditorAccountIBAN { get; set; }
        public SepaBIC CreditorAgentBIC { get; set; }
        public SepaPartyIdentification Creditor { get; } = new SepaPartyIdentification();

        public override bool IsValid => base.IsValid && !string.IsNullOrEmpty(CreditorAccountIBAN?.IBAN) && Creditor.IsValid;

        internal void Write(XmlWriter w)
        {
            w.WriteStartElement("CdtTrfTxInf");
            WritePaymentId(w);
            w.WriteStartElement("Amt");
            WriteAmount(w);
            w.WriteEndElement();
            // Without a BIC the creditor's bank is found from the IBAN, so the agent is left out.
            if (CreditorAgentBIC != null)
            {
                Xml.Agent(w, "CdtrAgt", CreditorAgentBIC);
            }
            Xml.Party(w, "Cdtr", Creditor.Name);
            Xml.Account(w, "CdtrAcct", CreditorAccountIBAN, null);
            WriteRemittance(w);
            w.WriteEndElement();
        }
    }

    /// <summary>The pieces of pain XML that several blocks write alike.</summary>
    internal static class Xml
    {
        internal static string Amount(decimal amount)
        {
            return amount.ToString("0.00", CultureInfo.InvariantCulture);
        }

        internal static string Date(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        internal static void Party(XmlWriter w, string element, string name)
        {
            w.WriteStartElement(element);
            w.WriteElementString("Nm", name ?? string.Empty);
            w.WriteEndElement();
        }

        internal static void Account(XmlWriter w, string element, SepaIBAN iban, string currency)
        {
            w.WriteStartElement(element);
            w.WriteStartElement("Id");
            w.WriteElementString("IBAN", iban?.IBAN ?? string.Empty);
            w.WriteEndElement();
            if (!string.IsNullOrEmpty(currency))
            {
                w.WriteElementString("Ccy", currency);
            }
            w.WriteEndElement();
        }

        /// <summary>A bank by its BIC; without one, NOTPROVIDED as the schema allows.</summary>
        internal static void Agent(XmlWriter w, string element, SepaBIC bic)
        {
            w.WriteStartElement(element);
            w.WriteStartElement("FinInstnId");
            if (bic != null)
            {
                w.WriteElementString("BIC", bic.BIC);
            }
            else
            {
                w.WriteStartElement("Othr");
                w.WriteElementString("Id", "NOTPROVIDED");
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}
