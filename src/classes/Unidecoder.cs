/*
 * Maps Unicode code points to plain ASCII text, covering letters such as Æ, Ø and Ł, curly quotes,
 * dashes, the ellipsis, math symbols, shapes, stars, check boxes and the replacement character.
 * The table is a private static readonly field of a static partial class, so only members of that
 * class can read it. Keys are integer code points, so a character must be turned into its numeric
 * value before it can match.
 */
using System.Collections.Generic;

namespace MITETOR.classes
{
    public static partial class Unidecoder
    {
        /// <summary>
        /// Each value is an array of one or two strings; for example, 0x2264 (≤) gives {"&lt;",
        /// "="}, and 0x25a0 gives an empty string followed by "*". Several keys share a result:
        /// 0xd0 and 0x110 both give "D". Code points not listed, including plain ASCII, have no
        /// entry, so reading them with the indexer throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<int, string[]> characters = new Dictionary<int, string[]>
        {
            {0xc6, new[] {"AE"}},
            {0xd0, new[] {"D"}},
            {0xd7, new[] {"x"}},
            {0xd8, new[] {"O"}},
            {0xde, new[] {"Th"}},
            {0xdf, new[] {"ss"}},
            {0xe6, new[] {"ae"}},
            {0xf0, new[] {"d"}},
            {0xf7, new[] {"/"}},
            {0xf8, new[] {"o"}},
            {0xfe, new[] {"th"}},
            {0x110, new[] {"D"}},
            {0x111, new[] {"d"}},
            {0x141, new[] {"L"}},
            {0x142, new[] {"l"}},
            {0x152, new[] {"OE"}},
            {0x153, new[] {"oe"}},

            {0x2013, new[] {"-"}},
            {0x2014, new[] {"-"}},
            {0x2017, new[] {"_"}},
            {0x2018, new[] {"'"}},
            {0x2019, new[] {"'"}},
            {0x201a, new[] {"'"}},
            {0x201c, new[] {"\""}},
            {0x201d, new[] {"\""}},
            {0x201e, new[] {"\""}},
            {0x2026, new[] {"..."}},
            {0x2032, new[] {"'"}},
            {0x2033, new[] {"\""}},

            {0x2200, new[] {"A"}},
            {0x2202, new[] {"d"}},
            {0x2203, new[] {"E"}},
            {0x2206, new[] {"o"}},
            {0x2207, new[] {"O"}},
            {0x220e, new[] {"."}},
            {0x2212, new[] {"-"}},
            {0x2215, new[] {"/"}},
            {0x2217, new[] {"*"}},
            {0x2219, new[] {"."}},
            {0x221a, new[] {"V"}},
            {0x221d, new[] {"8"}},
            {0x221e, new[] {"8"}},
            {0x2229, new[] {"n"}},
            {0x222a, new[] {"U"}},
            {0x222b, new[] {"S"}},
            {0x2248, new[] {"~"}},
            {0x2264, new[] {"<", "="}},
            {0x2265, new[] {">", "="}},
            {0x25a0, new[] {"","*"}},
            {0x25ab, new[] {"o"}},
            {0x25b2, new[] {"A"}},
            {0x25bc, new[] {"V"}},
            {0x25c6, new[] {"<>"}},
            {0x25cf, new[] {"o"}},


            {0x2605, new[] {"*"}},
            {0x2606, new[] {"*"}},

            {0x2610, new[] {"[", "]"}},
            {0x2611, new[] {"[", "]"}},
            {0x2612, new[] {"[", "]"}},

            {0x2713, new[] {"v"}},
            {0x2717, new[] {"x"}},

            {0x274f, new[] {"[", "]"}},
            {0x2750, new[] {"[", "]"}},

            {0xfffd, new[] {"?"}}
        };

    }
}
