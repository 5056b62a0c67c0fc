// Stand-in for the Subsembly SEPA library (Subsembly.Sepa), written from the program's calls:
// IBAN and BIC values with their checks (ISO 13616 mod-97 check digits, ISO 9362 form), and the
// German bank code and account number inside a German IBAN.
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Subsembly.Sepa
{
    public sealed class SepaIBAN
    {
        private static readonly Regex Form = new Regex("^[A-Z]{2}[0-9]{2}[A-Z0-9]{11,30}$");

        /// <summary>The IBAN in its electronic form: capitals, no spaces. Empty for an IBAN a
        /// statement did not give.</summary>
        public string IBAN { get; }

        /// <summary>Takes an IBAN as typed or printed; throws ArgumentException unless it is valid.</summary>
        public SepaIBAN(string iban)
        {
            string s = Capture(iban);
            if (!IsValid(s))
            {
                throw new ArgumentException("Ungültige IBAN: " + iban, nameof(iban));
            }
            IBAN = s;
        }

        /// <summary>Builds the IBAN of a national account; for Germany the 8-digit bank code and
        /// the account number (up to 10 digits). Both parts empty give an empty IBAN.</summary>
        public SepaIBAN(string country, string bankCode, string accountNumber)
        {
            bankCode = (bankCode ?? string.Empty).Trim();
            accountNumber = (accountNumber ?? string.Empty).Trim();
            if (bankCode.Length == 0 && accountNumber.Length == 0)
            {
                IBAN = string.Empty;
                return;
            }
            country = (country ?? string.Empty).Trim().ToUpperInvariant();
            string bban;
            if (country == "DE")
            {
                if (!Regex.IsMatch(bankCode, "^[0-9]{8}$") || !Regex.IsMatch(accountNumber, "^[0-9]{0,10}$"))
                {
                    throw new ArgumentException("Bankleitzahl oder Kontonummer ungültig.");
                }
                bban = bankCode + accountNumber.PadLeft(10, '0');
            }
            else
            {
                bban = Capture(bankCode + accountNumber);
            }
            int check = 98 - Mod97(bban + country + "00");
            IBAN = country + check.ToString("00") + bban;
            if (!IsValid(IBAN))
            {
                throw new ArgumentException("Aus diesen Angaben entsteht keine gültige IBAN.");
            }
        }

        private SepaIBAN(string iban, bool unchecked_)
        {
            IBAN = iban;
        }

        /// <summary>An IBAN as a bank statement gives it, taken without a check.</summary>
        internal static SepaIBAN FromStatement(string iban)
        {
            return new SepaIBAN(Capture(iban), true);
        }

        /// <summary>The electronic form of a typed IBAN: spaces and other separators removed,
        /// letters in capitals.</summary>
        public static string Capture(string iban)
        {
            var sb = new StringBuilder();
            foreach (char c in iban ?? string.Empty)
            {
                if (char.IsLetterOrDigit(c))
                {
                    sb.Append(char.ToUpperInvariant(c));
                }
            }
            return sb.ToString();
        }

        public static bool IsValid(string iban)
        {
            string s = Capture(iban);
            if (!Form.IsMatch(s) || (s.StartsWith("DE") && s.Length != 22))
            {
                return false;
            }
            return Mod97(s.Substring(4) + s.Substring(0, 4)) == 1;
        }

        /// <summary>The 8-digit bank code of a German IBAN; throws ArgumentException for any other.</summary>
        public static string GetGermanBankCode(string iban)
        {
            return German(iban).Substring(4, 8);
        }

        /// <summary>The account number of a German IBAN, without its leading zeros; throws
        /// ArgumentException for any other IBAN.</summary>
        public static string GetGermanAcctNo(string iban)
        {
            string acct = German(iban).Substring(12).TrimStart('0');
            return acct.Length == 0 ? "0" : acct;
        }

        private static string German(string iban)
        {
            string s = Capture(iban);
            if (!s.StartsWith("DE") || !IsValid(s))
            {
                throw new ArgumentException("Keine gültige deutsche IBAN: " + iban, nameof(iban));
            }
            return s;
        }

        /// <summary>The remainder modulo 97 of the number the text stands for, letters counted as
        /// A = 10 ... Z = 35.</summary>
        private static int Mod97(string text)
        {
            int rest = 0;
            foreach (char c in text)
            {
                int v = char.IsDigit(c) ? c - '0' : c - 'A' + 10;
                rest = v > 9 ? (rest * 100 + v) % 97 : (rest * 10 + v) % 97;
            }
            return rest;
        }

        public override string ToString()
        {
            return IBAN;
        }
    }

    /// <summary>The German parts of a German IBAN.</summary>
    public static class SepaGermanIBAN
    {
        public static string GetBankCode(string iban)
        {
            return SepaIBAN.GetGermanBankCode(iban);
        }

        public static string GetAcctNo(string iban)
        {
            return SepaIBAN.GetGermanAcctNo(iban);
        }
    }

    public sealed class SepaBIC
    {
        private static readonly Regex Form = new Regex("^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3})?$");

        internal string BIC { get; }

        /// <summary>Takes a BIC of 8 or 11 characters; throws ArgumentException for anything else,
        /// an empty text too.</summary>
        public SepaBIC(string bic)
        {
            string s = (bic ?? string.Empty).Trim().ToUpperInvariant();
            if (!Form.IsMatch(s))
            {
                throw new ArgumentException("Ungültiger BIC: " + bic, nameof(bic));
            }
            BIC = s;
        }

        public static bool IsValid(string bic)
        {
            return Form.IsMatch((bic ?? string.Empty).Trim().ToUpperInvariant());
        }

        public override string ToString()
        {
            return BIC;
        }
    }
}
