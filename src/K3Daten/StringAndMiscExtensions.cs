using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace K3Daten
{
    public static class StringAndMiscExtensions
    {
        /// <summary>The entries of a ';'-separated list (HelperClassStreamHelper.convertToList).</summary>
        public static List<string> convertToList(this string text)
        {
            return HelperClassStreamHelper.convertToList(text);
        }

        /// <summary>
        /// Writes German umlauts and ß out (ä gives ae, ß gives ss), for file and user names.
        /// </summary>
        public static string Umlaute(this string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return text.Replace("ä", "ae").Replace("ö", "oe").Replace("ü", "ue")
                .Replace("Ä", "Ae").Replace("Ö", "Oe").Replace("Ü", "Ue").Replace("ß", "ss");
        }

        /// <summary>
        /// The text as it reads after a round trip through Latin-1: characters Latin-1 lacks
        /// become question marks.
        /// </summary>
        public static string EncodeLatin1(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            return latin1.GetString(latin1.GetBytes(text));
        }

        /// <summary>
        /// The VAT rate that applies when the organiser runs the course: a course leader who is
        /// the organiser charges the rate kept with their creditor data (VATCourseleader, 0 for
        /// the exempt); every other organiser the rate given.
        /// </summary>
        public static decimal vatTranslator(this decimal vat, tblTeilnehmer veranstalter)
        {
            if (veranstalter == null || !veranstalter.CourseLeader) return vat;
            tblDebitorenKreditorenManagement kreditor = veranstalter.DebitorenKreditoren.FirstOrDefault();
            return kreditor == null ? vat : kreditor.VATCourseleader;
        }

        /// <summary>
        /// Reduces a text to the characters SEPA files allow (Latin letters, digits, space and
        /// / - ? : ( ) . , ' +); umlauts are written out, anything else becomes a space.
        /// </summary>
        public static string replaceUnSupportedSignsForSEPA(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            StringBuilder sb = new StringBuilder();
            foreach (char c in Umlaute(text))
            {
                bool erlaubt = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || "/-?:().,'+ ".IndexOf(c) >= 0;
                sb.Append(erlaubt ? c : ' ');
            }
            return sb.ToString();
        }

        /// <summary>
        /// Replaces the signs a document's file name may not hold (\ / : * ? " &lt; &gt; | and
        /// control characters such as line breaks) by an underscore.
        /// </summary>
        public static string replaceUnSupportedSignsForDocNames(this string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
                sb.Append(char.IsControl(c) || "\\/:*?\"<>|".IndexOf(c) >= 0 ? '_' : c);
            return sb.ToString();
        }
    
        /// <summary>Whether the text consists of digits only (an empty text does too).</summary>
        public static bool IsDigitsOnly(this string text)
        {
            return (text ?? string.Empty).All(c => c >= '0' && c <= '9');
        }

        /// <summary>
        /// The German salutation of one the web shop sent in another language (Mr, Monsieur,
        /// Signor... give "Herr"; Mrs, Ms, Madame, Signora... give "Frau"); any other stays as it is.
        /// </summary>
        public static string setGermanValue(this string anrede)
        {
            if (string.IsNullOrWhiteSpace(anrede)) return anrede;
            string wert = anrede.Trim().TrimEnd('.').ToLowerInvariant();
            switch (wert)
            {
                case "mr":
                case "mister":
                case "male":
                case "m":
                case "monsieur":
                case "m.":
                case "signor":
                case "signore":
                case "sig":
                case "herr":
                    return "Herr";
                case "mrs":
                case "ms":
                case "miss":
                case "female":
                case "f":
                case "w":
                case "madame":
                case "mme":
                case "mademoiselle":
                case "signora":
                case "sig.ra":
                case "frau":
                    return "Frau";
                default:
                    return anrede;
            }
        }

        /// <summary>The last second of the day (23:59:59).</summary>
        public static DateTime To235959(this DateTime datum)
        {
            return datum.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>The element with the largest key (the first of several); default when there are none.</summary>
        public static T MaxBy<T, TKey>(this IEnumerable<T> liste, Func<T, TKey> schluessel)
        {
            Comparer<TKey> vergleich = Comparer<TKey>.Default;
            T bestes = default(T);
            TKey besterSchluessel = default(TKey);
            bool gefunden = false;
            foreach (T element in liste)
            {
                TKey wert = schluessel(element);
                if (!gefunden || vergleich.Compare(wert, besterSchluessel) > 0)
                {
                    bestes = element;
                    besterSchluessel = wert;
                    gefunden = true;
                }
            }
            return bestes;
        }

        /// <summary>
        /// The results of the selector that are not null; removeMultipleAppearances leaves out
        /// repeated results, respectImplicitFilter leaves out items that are null themselves
        /// instead of handing them to the selector.
        /// </summary>
        public static IEnumerable<TResult> SelectNotNull<T, TResult>(this IEnumerable<T> liste, Func<T, TResult> auswahl, bool removeMultipleAppearances = false, bool respectImplicitFilter = false)
            where TResult : class
        {
            IEnumerable<T> quelle = respectImplicitFilter ? liste.Where(e => e != null) : liste;
            IEnumerable<TResult> ergebnis = quelle.Select(auswahl).Where(r => r != null);
            return removeMultipleAppearances ? ergebnis.Distinct() : ergebnis;
        }

        /// <summary>
        /// The chosen value of each checked item, each followed by ';' ("a;b;"); leereAuslassen
        /// leaves out items whose value is empty.
        /// </summary>
        public static string AggregateCheckedItemsToString(this DevExpress.XtraEditors.CheckedListBoxControl liste, Func<DevExpress.XtraEditors.Controls.CheckedListBoxItem, object> wert, bool leereAuslassen)
        {
            StringBuilder text = new StringBuilder();
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in liste.Items)
            {
                if (item.CheckState != System.Windows.Forms.CheckState.Checked) continue;
                string eintrag = Convert.ToString(wert(item));
                if (leereAuslassen && string.IsNullOrEmpty(eintrag)) continue;
                text.Append(eintrag).Append(';');
            }
            return text.ToString();
        }
    
        /// <summary>Whether the time lies in the room's opening times (see HelperClassStreamHelper.isInRessourceTime); meldung tells the user when not.</summary>
        public static bool isInRessourceTime(this KursOrganizer.CWeeklyTimeTableList oeffnungszeiten, DateTime start, DateTime ende, bool meldung, System.Windows.Forms.IWin32Window fenster)
        {
            return HelperClassStreamHelper.isInRessourceTime(oeffnungszeiten, start, ende, meldung, fenster);
        }
    }
}
