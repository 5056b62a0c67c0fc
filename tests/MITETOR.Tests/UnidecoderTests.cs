/*
 * Checks the string and char Unidecode extensions: mapped symbols become their ASCII pieces joined
 * together, accented letters fold to their base letter, ASCII passes unchanged, null gives an
 * empty string, and some characters give nothing.
 */
using MITETOR.classes;
using Xunit;

namespace MITETOR.Tests
{
    public class UnidecoderTests
    {
        [Fact]
        public void FoldsMappedCharsJoinsTheirPiecesAndGivesAccentedLettersTheirBaseLetter()
        {
            Assert.Equal("a - b <= c [] x Muller Weiss Cote", "a \u2013 b \u2264 c \u2610 \u00d7 M\u00fcller Wei\u00df C\u00f4t\u00e9".Unidecode());
        }

        [Fact]
        public void LeavesAsciiAndEmptyInputAlone()
        {
            Assert.Equal("Kurs 12", "Kurs 12".Unidecode());
            Assert.Equal("", ((string)null).Unidecode());
            Assert.Equal("*", '\u25a0'.Unidecode());
            Assert.Equal("", '\u4e2d'.Unidecode());
        }
    }
}
