using System.Data;
using System.Linq;

namespace K3Daten
{
    /// <summary>
    /// The flat-rate taxation of collected revenue: where a booking is paid in part payments,
    /// each payment entry is taxed at once with its share of the booking's VAT.
    /// </summary>
    public static class streamHelperCalculations
    {
        /// <summary>Whether the entry is one of several part payments of its booking.</summary>
        public enum teilbuchungsoption
        {
            inaktiv,
            aktiv,
            einzelTeilbuchungOrigin,
            multipleTeilbuchungen
        }

        /// <summary>
        /// Sets the VAT of the entry: for a part payment (aktiv, multipleTeilbuchungen) the VAT
        /// table and the VAT amount of the booking scaled to the payment's share of the gross
        /// total (or 1/anzahlZahlungen when the table has no gross total); for a single payment
        /// the VAT amount of the whole table. An entry without a VAT table stays as it is.
        /// </summary>
        public static void calculatePreis(tblCashTermine eintrag, teilbuchungsoption option, int anzahlZahlungen)
        {
            if (eintrag == null) return;
            DataTable ust = eintrag.getUmsatzsteuerDetailBetraegeFromString();
            if (ust.Rows.Count == 0 || !ust.Columns.Contains("USTBetrag")) return;
            bool teilzahlung = option == teilbuchungsoption.aktiv || option == teilbuchungsoption.multipleTeilbuchungen;
            if (teilzahlung)
            {
                decimal brutto = ust.Rows.Cast<DataRow>().Sum(r => wert(r, "BruttoBetrag"));
                decimal anteil = brutto != 0 ? eintrag.CashBetrag / brutto : 1M / System.Math.Max(1, anzahlZahlungen);
                foreach (DataRow zeile in ust.Rows)
                    foreach (string spalte in new[] { "NettoBetrag", "USTBetrag", "BruttoBetrag" })
                        if (ust.Columns.Contains(spalte)) zeile[spalte] = System.Math.Round(wert(zeile, spalte) * anteil, 2, System.MidpointRounding.AwayFromZero);
                ust.TableName = "UmsatzsteuerDetails";
                eintrag.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(ust);
            }
            eintrag.UmsatzsteuerWertWaehrung = HelperClassStreamHelper.getUmsatzsteuerComplete(ust);
        }

        /// <summary>
        /// Moves the entry's VAT from one rate to another with its gross amounts kept: the VAT
        /// rows of the old rate get the new rate and their net and VAT worked out anew, the main
        /// rate and the entry's VAT amount follow; then the entry is saved.
        /// </summary>
        public static void calculatePreisVATChanger(tblCashTermine eintrag, decimal alterSatz, decimal neuerSatz)
        {
            if (eintrag == null) return;
            KursOrganizer.CProperties einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            DataTable ust = eintrag.getUmsatzsteuerDetailBetraegeFromString();
            if (ust.Rows.Count > 0 && ust.Columns.Contains("UST"))
            {
                foreach (DataRow zeile in ust.Rows)
                {
                    if (wert(zeile, "UST") != alterSatz) continue;
                    decimal brutto = wert(zeile, "BruttoBetrag");
                    decimal netto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(brutto, neuerSatz, einstellungen);
                    zeile["UST"] = neuerSatz;
                    zeile["NettoBetrag"] = netto;
                    zeile["USTBetrag"] = brutto - netto;
                }
                ust.TableName = "UmsatzsteuerDetails";
                eintrag.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(ust);
                eintrag.UmsatzsteuerWertWaehrung = HelperClassStreamHelper.getUmsatzsteuerComplete(ust);
            }
            if (eintrag.UmsatzSteuerHauptbetrag == alterSatz)
            {
                eintrag.UmsatzSteuerHauptbetrag = neuerSatz;
                eintrag.OriginalNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(eintrag.CashBetrag, neuerSatz, einstellungen);
            }
            eintrag.Save();
        }

        private static decimal wert(DataRow zeile, string spalte)
        {
            if (!zeile.Table.Columns.Contains(spalte) || zeile[spalte] == System.DBNull.Value) return 0M;
            decimal d;
            return decimal.TryParse(System.Convert.ToString(zeile[spalte], System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0M;
        }
    }
}
