using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using K3Daten;

namespace DatevSchnittstelle
{
    /// <summary>The settings of the DATEV interface, kept serialised in datev\datev.pop.</summary>
    [Serializable]
    public class PropertiesForDatev
    {
        public string Beraternummer { get; set; } = "";

        public string Mandantennummer { get; set; } = "";
    }

    /// <summary>The DATEV chart of accounts, kept serialised in datev\KontenrahmenDatev.Standard.</summary>
    [Serializable]
    public class CKontenRahmen
    {
        public int DebitorenKontenUntergrenze { get; set; } = 10000;

        public int DebitorenKontenObergrenze { get; set; } = 69999;

        /// <summary>Revenue account for 19 % VAT (SKR03).</summary>
        public string ErloesKonto19 { get; set; } = "8400";

        /// <summary>The chart kept beside the program, or the standard one where none is kept.</summary>
        public static CKontenRahmen Laden()
        {
            string datei = Path.Combine(streamHelper.AssemblyDirectory, "datev", "KontenrahmenDatev.Standard");
            if (!File.Exists(datei))
                return new CKontenRahmen();
            using (Stream stream = File.OpenRead(datei))
            {
                return (CKontenRahmen)new BinaryFormatter().Deserialize(stream);
            }
        }
    }

    /// <summary>Hands the open invoices and payments to DATEV as a booking batch.</summary>
    public class frmDatevSchnittstelle : CommonFormatsAndInterfaces.Buchungsexport
    {
        public frmDatevSchnittstelle()
            : base("DATEV", null)
        {
        }

        protected override string[] Spalten => new[] { "Umsatz", "Soll/Haben", "Konto", "Gegenkonto", "Belegdatum", "Belegfeld 1", "Buchungstext" };

        protected override string[] Zeile(tblCashTermine buchung)
        {
            CKontenRahmen konten = kontenrahmen ?? (kontenrahmen = CKontenRahmen.Laden());
            return new[]
            {
                Betrag(buchung.CashBetrag),
                buchung.IsGutschrift || buchung.CashBetrag < 0 ? "H" : "S",
                buchung.Besteller?.DebitorenNummer1 ?? string.Empty,
                konten.ErloesKonto19,
                buchung.Ausfuehrungstermin.ToString("ddMM"),
                buchung.GroupForSummaryInt.ToString(),
                Kunde(buchung)
            };
        }

        private CKontenRahmen kontenrahmen;
    }
}
