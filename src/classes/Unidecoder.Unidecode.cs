using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MITETOR.classes
{
    public static partial class Unidecoder
    {

        /// <summary>
        /// Returns an empty string for null or empty input; chars without a mapping or ASCII base
        /// letter are dropped from the output.
        /// </summary>
        public static string Unidecode(this string input, int? tempStringBuilderCapacity = null)
        {
            if (string.IsNullOrEmpty(input))
                return "";
            // If all chars are < 128 (ASCII), return the input string as-is
            if (input.All(x => x < 128))
                return input;

            // If not, we need to actually decode
            // We use an initial capacity of twice the size of the input as we can have up to two ASCII characters for every
            //  non-ASCII (e.g. ＃ => '#', space) but still allow the user to override this.
            var sb = new StringBuilder(tempStringBuilderCapacity ?? input.Length * 2);
            // Iterates UTF-16 code units, so a surrogate pair is looked up as two separate chars.
            foreach (char c in input)
            {
                // Use the same process as per unidecode for ASCII
                if (c < 128)
                {
                    sb.Append(c);
                    continue;
                }

                sb.Append(c.Unidecode());
            }

            return sb.ToString();
        }

        /// <summary>
        /// A letter with accents or umlauts gives its base letter (ü: u); returns an empty string
        /// when the char has no mapping and no ASCII base letter.
        /// </summary>
        public static string Unidecode(this char c)
        {
            if (c < 128)
                return new string(c, 1);

            string[] val;
            if (characters.TryGetValue(c, out val))
                return string.Concat(val);
            return new string(c.ToString().Normalize(NormalizationForm.FormD).Where(x => x < 128).ToArray());
        }
    }
}
