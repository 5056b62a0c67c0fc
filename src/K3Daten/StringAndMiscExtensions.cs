using System.Linq;
using System.Text;

namespace K3Daten
{
    public static class StringAndMiscExtensions
    {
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
    }
}
