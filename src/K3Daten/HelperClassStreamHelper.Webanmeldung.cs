/*
 * Compares a web registration with the stored person and takes over new contact details. All text
 * comparisons go through gleich. The two checks only report isWrong or unknown.
 * changeKontaktDetails saves missing e-mail and phone entries as new contact details and reports
 * isWrong when it added any. Null inputs give notChecked everywhere.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using K3Daten.Data;

namespace K3Daten
{
    public partial class HelperClassStreamHelper
    {
        /// <summary>
        /// Null counts as empty, and texts are trimmed and compared ignoring case, so " Bern "
        /// equals "bern".
        /// </summary>
        private static bool gleich(string a, string b)
        {
            return string.Equals((a ?? string.Empty).Trim(), (b ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Whether the address of the web registration differs from the person's first address (isWrong) or not (unknown).</summary>
        public static datenStatus checkAdress(tblTeilnehmer person, webanmeldung anmeldung, IWin32Window fenster)
        {
            if (person == null || anmeldung == null) return datenStatus.notChecked;
            tblAdresse adresse = person.TeilnehmerAdresse.FirstOrDefault();
            // Without a stored address the result is unknown only when the registration gives
            // neither street nor postcode.
            if (adresse == null) return string.IsNullOrEmpty(anmeldung.Strasse) && string.IsNullOrEmpty(anmeldung.PLZ) ? datenStatus.unknown : datenStatus.isWrong;
            // The registration's Wohnort is preferred over Ort, and the country is compared only
            // when the registration gives one.
            bool gleicheAdresse = gleich(adresse.Strasse, anmeldung.Strasse) && gleich(adresse.Hausnummer, anmeldung.Hausnummer)
                && gleich(adresse.PLZ, anmeldung.PLZ) && gleich(adresse.Ort, anmeldung.Wohnort ?? anmeldung.Ort)
                && (string.IsNullOrEmpty(anmeldung.Landeskennzeichen) || gleich(adresse.Landeskennzeichen, anmeldung.Landeskennzeichen));
            return gleicheAdresse ? datenStatus.unknown : datenStatus.isWrong;
        }

        /// <summary>Whether the bank account of the web registration differs from the person's first account (isWrong) or not (unknown).</summary>
        public static datenStatus checkBankAccount(tblTeilnehmer person, webanmeldung anmeldung, IWin32Window fenster)
        {
            if (person == null || anmeldung == null) return datenStatus.notChecked;
            tblKonto konto = person.TeilnehmerBank.FirstOrDefault();
            // No stored account gives isWrong, even when the registration has no account either.
            if (konto == null) return datenStatus.isWrong;
            // Spaces are removed from both IBANs first, and account number and bank code must
            // match as well.
            bool gleichesKonto = gleich(konto.IBANCode?.Replace(" ", ""), anmeldung.IBAN?.Replace(" ", "")) && gleich(konto.Konto, anmeldung.Konto) && gleich(konto.Blz, anmeldung.Blz);
            return gleichesKonto ? datenStatus.unknown : datenStatus.isWrong;
        }

        /// <summary>
        /// Takes the e-mail address and phone numbers of the web registration over as contact
        /// details the person does not have yet; isWrong when some were added, else unknown.
        /// </summary>
        public static datenStatus changeKontaktDetails(tblTeilnehmer person, webanmeldung anmeldung, string kundenName, IWin32Window fenster)
        {
            if (person == null || anmeldung == null) return datenStatus.notChecked;
            bool geaendert = false;
            // Candidate method names come from the person's details and the central list, with
            // empty names and duplicates removed.
            string[] methoden = person.TeilnehmerKontaktDetails.Select(d => d.methodName).Concat(centralTempDataStore.Instance().contactDetails).Where(m => !string.IsNullOrEmpty(m)).Distinct().ToArray();
            string methode(string vorgabe, params string[] teile)
            {
                // Picks the first name that contains any of the parts, ignoring case; otherwise
                // the default name is used.
                return methoden.FirstOrDefault(m => teile.Any(t => m.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0)) ?? vorgabe;
            }
            void uebernehmen(string inhalt, string methodenName)
            {
                // Skipped when the value is blank or when any existing detail, under any method,
                // already holds the same text.
                if (string.IsNullOrWhiteSpace(inhalt) || person.TeilnehmerKontaktDetails.Any(d => gleich(d.itemContent, inhalt))) return;
                tblContactDetails detail = new tblContactDetails(person.Session)
                {
                    methodName = methodenName,
                    itemContent = inhalt.Trim(),
                    Order = person.TeilnehmerKontaktDetails.Count + 1,
                    RefTotblTeilnehmerCD = person,
                    repGuid = streamHelper.getGuid()
                };
                detail.Save();
                geaendert = true;
            }
            // A configured e-mail method name comes first, and a name found by searching is used
            // only when none is configured.
            uebernehmen(anmeldung.Email, centralTempDataStore.Instance().eMailMethodames.FirstOrDefault() ?? methode("eMail", "mail"));
            uebernehmen(anmeldung.Telefon, methode("Telefon", "telefon", "phone"));
            uebernehmen(anmeldung.Telefon2, methode("Telefon", "telefon", "phone"));
            uebernehmen(anmeldung.Handy, methode("Mobil", "mobil", "handy"));
            return geaendert ? datenStatus.isWrong : datenStatus.unknown;
        }
    }
}
