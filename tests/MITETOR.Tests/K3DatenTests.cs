/*
 * Checks two K3Daten helpers on fixed input without a database: the ESR reference builder and the
 * payment date generator.
 */
using System.Data;
using K3Daten;
using Xunit;

namespace MITETOR.Tests
{
    public class K3DatenTests
    {
        [Fact]
        public void EsrReferenceEndsWithTheRecursiveModulo10CheckDigit()
        {
            // Expected value: both inputs joined, 10 plus 16 digits, followed by the single check
            // digit 7.
            Assert.Equal("210000000003139471430009017", streamHelperESR.ESRKurz("2100000000", "0313947143000901"));
        }

        [Fact]
        public void PaymentScheduleStartsAtTheStartMonthAndRunsIntoTheNextYear()
        {
            DataTable vorlage = new DataTable("Zahlungstermine");
            vorlage.Columns.Add("Datum", typeof(string));
            vorlage.Columns.Add("Gruppe", typeof(string));
            foreach (int monat in new[] { 1, 4, 7, 10 }) vorlage.Rows.Add(new System.DateTime(2010, monat, 1).ToShortDateString(), "normaleGruppierung");
            vorlage.Rows.Add(new System.DateTime(2010, 6, 15).ToShortDateString(), "Einmalig");

            // Start month 8 skips January to July, so the three dates run October, then January
            // and April of the next year. The June row belongs to another group and never appears,
            // and the template's 2010 year plays no part.
            DataTable termine = tarifHandling.createDate(8, 3, "normaleGruppierung", vorlage);

            int jahr = System.DateTime.Today.Year;
            Assert.Equal(3, termine.Rows.Count);
            Assert.Equal(new System.DateTime(jahr, 10, 1), System.DateTime.Parse((string)termine.Rows[0][0]));
            Assert.Equal(new System.DateTime(jahr + 1, 1, 1), System.DateTime.Parse((string)termine.Rows[1][0]));
            Assert.Equal(new System.DateTime(jahr + 1, 4, 1), System.DateTime.Parse((string)termine.Rows[2][0]));
        }
    }
}
