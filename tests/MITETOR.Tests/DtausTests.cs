/*
 * Builds a DTAUS debit file in memory: a header record DatensatzA with two DatensatzC payments.
 * ToString renders it, and the test checks fixed positions of the text against the record layout
 * and then the totals from GetSumInfo. No database or UI is involved, so the class needs no
 * fixture.
 */
using System;
using MITETOR.DTAUS;
using Xunit;

namespace MITETOR.Tests
{
    public class DtausTests
    {
        /// <summary>A debit file with two payments: header A (128), each C record in two 128-blocks (logical length 216), trailer E (128) with the totals.</summary>
        [Fact]
        public void DebitFileHasFixedWidthRecordsAndATrailerWithTheTotals()
        {
            // The header holds the sender's bank code and account, the name and the date; the
            // payments follow through AddDatensatzC.
            var datei = new DatensatzA { TransactionType = TransactionType.LastschriftKundenseitig, BLZAuftraggeber = 37040044, KtoAuftraggeber = 532013000, Auftraggeber = "Kursschule Süd", Datum = new DateTime(2024, 3, 3) };
            foreach (var (name, betrag) in new[] { ("Müller & Söhne GmbH!", 1050UL), ("Jörg Weiß", 250UL) })
                datei.AddDatensatzC(new DatensatzC { BLZKunde = 10020030, KtoKunde = 1234567, Betrag = betrag, Kundenname = name, Auftraggeber = "Kursschule", Verwendungszweck = "Rechnung 4711", VerwendungszweckAuftraggeber = "Kurs März" });

            string text = datei.ToString();

            // 128 + 2 × 256 + 128 = 768: the header, two C records of two blocks each, and the
            // trailer.
            Assert.Equal(128 + 2 * 256 + 128, text.Length);
            Assert.Equal("0128ALK37040044", text.Substring(0, 15));
            // The name is upper-cased and umlauts are spelled out, so "Kursschule Süd" becomes
            // "KURSSCHULE SUED".
            Assert.Equal("KURSSCHULE SUED", text.Substring(23, 27).TrimEnd());
            // The date 3 March 2024 is written as day, month, year in two digits each: 030324.
            Assert.Equal("030324", text.Substring(50, 6));
            string c = text.Substring(128, 256);
            Assert.Equal("0216C", c.Substring(0, 5));
            Assert.Equal("05000", c.Substring(44, 5));
            // The amount 1050 fills an 11-digit zero-padded field.
            Assert.Equal("00000001050", c.Substring(79, 11));
            // Umlauts become MUELLER and SOEHNE, and the exclamation mark doesn't appear: the 22nd
            // character is a space.
            Assert.Equal("MUELLER & SOEHNE GMBH ", c.Substring(93, 22));
            Assert.Equal("KURS MAERZ", c.Substring(189, 27).TrimEnd());
            string e = text.Substring(128 + 2 * 256);
            Assert.Equal("0128E", e.Substring(0, 5));
            // The trailer counts 2 C records.
            Assert.Equal("0000002", e.Substring(10, 7));
            // The trailer sum is 1050 + 250 = 1300.
            Assert.Equal("0000000001300", e.Substring(64, 13));
            // The account numbers sum to 2 × 1234567 = 2469134.
            Assert.Equal((2UL, 1300UL, 2469134UL), (datei.GetSumInfo().CountC, datei.GetSumInfo().SummeEuro, datei.GetSumInfo().SummeKontoNr));
        }
    }
}
