using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MITETOR.classes
{
    public static partial class Unidecoder
    {

        /// <summary>
        /// Keyed by the high byte of a UTF-16 char; each section array is indexed by the low byte,
        /// so it needs 256 entries.
        /// </summary>
        private static readonly Dictionary<int, string[]> characters;

        /// <summary>
        /// Returns an empty string for null or empty input; chars whose section is absent are
        /// dropped from the output.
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

                // The first byte of the character is effectively a "section reference"
                // This is so we don't end up with a massive array of 65,536 characters
                int position = c >> 8;

                // Example: U+00E9 gives section 0x00 and index 0xE9 within it.
                string[] val;
                // The second byte of our character is then used to select within the section
                if (characters.TryGetValue(position, out val))
                    sb.Append(val[c & 0xff]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns an empty string when the char's section is absent.
        /// </summary>
        public static string Unidecode(this char c)
        {
            if (c < 128)
                return new string(c, 1);

            // See comment when using .Unidecode() on strings for an explanation of the bitwise
            int position = c >> 8;

            string[] val;
            // The second byte of our character is then used to select within the section
            if (characters.TryGetValue(position, out val))
                return val[c & 0xff];
            return "";
        }
    }
}
