// Stand-in for the Subsembly SEPA library (Subsembly.Sepa), written from the program's calls:
// a camt bank-to-customer message (statement, account report or debit/credit notification) read
// into its entries and their transaction details.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Subsembly.Sepa
{
    public sealed class SepaAmount
    {
        public decimal Amount { get; internal set; }
        public string Currency { get; internal set; }

        internal static SepaAmount Read(XElement amount)
        {
            return new SepaAmount
            {
                Amount = amount == null ? 0m : decimal.Parse(amount.Value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture),
                Currency = (string)amount?.Attribute("Ccy"),
            };
        }
    }

    public sealed class SepaAccount
    {
        /// <summary>The account's IBAN; an empty one where the statement names none.</summary>
        public SepaIBAN IBAN { get; internal set; }
    }

    /// <summary>A camt.052, camt.053 or camt.054 message; Statement is its first statement,
    /// report or notification.</summary>
    public sealed class SepaBankToCustomerStatement : SepaMessage
    {
        public SepaStatement Statement { get; private set; }

        internal static SepaBankToCustomerStatement Read(XElement message)
        {
            var result = new SepaBankToCustomerStatement();
            DateTime? created = Camt.Date(Camt.Path(message, "GrpHdr", "CreDtTm"));
            if (created.HasValue)
            {
                result.CreationDateTime = created.Value;
            }
            XElement statement = message.Elements().FirstOrDefault(e => e.Name.LocalName == "Stmt" || e.Name.LocalName == "Rpt" || e.Name.LocalName == "Ntfctn");
            result.Statement = SepaStatement.Read(statement);
            return result;
        }
    }

    public sealed class SepaStatement
    {
        public List<SepaStatementEntry> Entries { get; } = new List<SepaStatementEntry>();

        internal static SepaStatement Read(XElement statement)
        {
            var result = new SepaStatement();
            if (statement != null)
            {
                foreach (XElement entry in Camt.Children(statement, "Ntry"))
                {
                    result.Entries.Add(SepaStatementEntry.Read(entry));
                }
            }
            return result;
        }
    }

    public sealed class SepaStatementEntry
    {
        public SepaAmount Amount { get; private set; }
        public DateTime ValueDate { get; private set; }
        public string AdditionalEntryInformation { get; private set; }
        public List<SepaTransactionDetails> TransactionDetails { get; } = new List<SepaTransactionDetails>();

        internal static SepaStatementEntry Read(XElement entry)
        {
            var result = new SepaStatementEntry
            {
                Amount = SepaAmount.Read(Camt.Path(entry, "Amt")),
                ValueDate = Camt.Date(Camt.Path(entry, "ValDt", "Dt") ?? Camt.Path(entry, "ValDt", "DtTm")) ?? DateTime.MinValue,
                AdditionalEntryInformation = (string)Camt.Path(entry, "AddtlNtryInf"),
            };
            foreach (XElement details in Camt.Children(entry, "NtryDtls"))
            {
                foreach (XElement tx in Camt.Children(details, "TxDtls"))
                {
                    result.TransactionDetails.Add(SepaTransactionDetails.Read(tx));
                }
            }
            return result;
        }
    }

    public sealed class SepaTransactionDetails
    {
        public SepaAmount TransactionAmount { get; private set; }
        public SepaPartyIdentification Debtor { get; private set; }
        public SepaAccount DebtorAccount { get; private set; }
        public SepaPartyIdentification Creditor { get; private set; }
        public SepaAccount CreditorAccount { get; private set; }
        /// <summary>The unstructured remittance lines, joined by a space.</summary>
        public string RemittanceInformation { get; private set; }
        /// <summary>The creditor's structured reference.</summary>
        public string CreditorReferenceInformation { get; private set; }

        internal static SepaTransactionDetails Read(XElement tx)
        {
            // The transaction's own amount: AmtDtls/TxAmt (camt.05x.001.02), Amt (later
            // versions), else the instructed amount.
            XElement amount = Camt.Path(tx, "AmtDtls", "TxAmt", "Amt") ?? Camt.Path(tx, "Amt") ?? Camt.Path(tx, "AmtDtls", "InstdAmt", "Amt");
            XElement parties = Camt.Path(tx, "RltdPties");
            XElement remittance = Camt.Path(tx, "RmtInf");
            return new SepaTransactionDetails
            {
                TransactionAmount = SepaAmount.Read(amount),
                Debtor = Party(parties, "Dbtr"),
                DebtorAccount = Account(parties, "DbtrAcct"),
                Creditor = Party(parties, "Cdtr"),
                CreditorAccount = Account(parties, "CdtrAcct"),
                RemittanceInformation = remittance == null ? null : string.Join(" ", Camt.Children(remittance, "Ustrd").Select(u => u.Value.Trim())),
                CreditorReferenceInformation = (string)Camt.Path(remittance, "Strd", "CdtrRefInf", "Ref"),
            };
        }

        private static SepaPartyIdentification Party(XElement parties, string element)
        {
            // camt.05x.001.08 and later put the party one level deeper, under Pty.
            XElement party = Camt.Path(parties, element);
            return new SepaPartyIdentification
            {
                Name = (string)(Camt.Path(party, "Nm") ?? Camt.Path(party, "Pty", "Nm")),
            };
        }

        private static SepaAccount Account(XElement parties, string element)
        {
            return new SepaAccount { IBAN = SepaIBAN.FromStatement((string)Camt.Path(parties, element, "Id", "IBAN")) };
        }
    }

    /// <summary>Walks camt XML by local names, whatever version's namespace it carries.</summary>
    internal static class Camt
    {
        internal static IEnumerable<XElement> Children(XElement parent, string name)
        {
            return parent == null ? Enumerable.Empty<XElement>() : parent.Elements().Where(e => e.Name.LocalName == name);
        }

        internal static XElement Path(XElement start, params string[] names)
        {
            XElement e = start;
            foreach (string name in names)
            {
                e = Children(e, name).FirstOrDefault();
                if (e == null)
                {
                    return null;
                }
            }
            return e;
        }

        internal static DateTime? Date(XElement e)
        {
            if (e == null)
            {
                return null;
            }
            return DateTime.Parse(e.Value.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
        }
    }
}
