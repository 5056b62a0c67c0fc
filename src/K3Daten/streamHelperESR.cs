using System;
using System.Globalization;
using System.Linq;

namespace K3Daten
{
    /// <summary>
    /// Builds the numbers of Swiss orange payment slips (ESR): the 27 digit reference number
    /// (short coding line), the full coding line with amount and participant number, and the
    /// participant number itself. Check digits are computed with the recursive modulo 10 method.
    /// </summary>
    public static class streamHelperESR
    {
        private static readonly int[] modulo10Tabelle = { 0, 9, 4, 6, 8, 2, 7, 1, 3, 5 };

        private static int Pruefziffer(string ziffern)
        {
            int uebertrag = 0;
            foreach (char c in ziffern)
            {
                uebertrag = modulo10Tabelle[(uebertrag + (c - '0')) % 10];
            }
            return (10 - uebertrag) % 10;
        }

        private static string nurZiffern(string text)
        {
            return new string((text ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        private static string rechtsBuendig(string ziffern, int laenge)
        {
            if (ziffern.Length > laenge) return ziffern.Substring(ziffern.Length - laenge);
            return ziffern.PadLeft(laenge, '0');
        }

        private static string referenz(string teil1, int laenge1, string teil2)
        {
            string ziffern = rechtsBuendig(nurZiffern(teil1), laenge1) + rechtsBuendig(nurZiffern(teil2), 26 - laenge1);
            return ziffern + Pruefziffer(ziffern);
        }

        private static bool inFranken(Waehrung waehrung)
        {
            return waehrung == Waehrung.CHF || waehrung == Waehrung.Schweiz;
        }

        private static bool inFranken(KursOrganizer.CProperties.Waehrung waehrung)
        {
            return waehrung == KursOrganizer.CProperties.Waehrung.CHF;
        }

        /// <summary>
        /// The reference number of a customer and a document number.
        /// </summary>
        public static string ESRKurz(string kundennummer, string belegnummer)
        {
            return referenz(kundennummer, 10, belegnummer);
        }

        /// <summary>
        /// The reference number of a payment: date of execution, customer number and the invoice
        /// number, or the payment's own number where it has no invoice number yet.
        /// </summary>
        public static string ESRKurz(DateTime ausfuehrung, string kundennummer, string belegnummer, string rechnungsnummer)
        {
            string beleg = string.IsNullOrEmpty(nurZiffern(rechnungsnummer)) ? belegnummer : rechnungsnummer;
            string ziffern = ausfuehrung.ToString("yyMMdd", CultureInfo.InvariantCulture) + rechtsBuendig(nurZiffern(kundennummer), 8) + rechtsBuendig(nurZiffern(beleg), 12);
            return ziffern + Pruefziffer(ziffern);
        }

        /// <summary>
        /// The full coding line: slip type and amount with check digit, the reference number and
        /// the participant number ("0100000123456&gt;...+ 010001628&gt;").
        /// </summary>
        public static string ESRLang(string kundennummer, string belegnummer, string betrag, Waehrung waehrung, string konto)
        {
            return codierzeile(ESRKurz(kundennummer, belegnummer), betrag, inFranken(waehrung), konto);
        }

        public static string ESRLang(DateTime ausfuehrung, string kundennummer, string belegnummer, string betrag, KursOrganizer.CProperties.Waehrung waehrung, string konto, string rechnungsnummer)
        {
            return codierzeile(ESRKurz(ausfuehrung, kundennummer, belegnummer, rechnungsnummer), betrag, inFranken(waehrung), konto);
        }

        private static string codierzeile(string referenznummer, string betrag, bool franken, string konto)
        {
            decimal wert;
            if (!decimal.TryParse(betrag, NumberStyles.Any, CultureInfo.CurrentCulture, out wert))
            {
                decimal.TryParse(betrag, NumberStyles.Any, CultureInfo.InvariantCulture, out wert);
            }
            long rappen = (long)Math.Round(wert * 100M, 0, MidpointRounding.AwayFromZero);
            string kopf = (franken ? "01" : "21") + rappen.ToString(CultureInfo.InvariantCulture).PadLeft(10, '0');
            return kopf + Pruefziffer(kopf) + ">" + referenznummer + "+ " + eigeneReferenznummer(konto, franken, false) + ">";
        }

        /// <summary>
        /// The nine digit participant number of an ESR account ("01-1628-3" gives 010016283);
        /// with <paramref name="nurKontonummernSchreiben"/> the account number in its written form
        /// (01-001628-3) as printed on the slip.
        /// </summary>
        public static string ESREigeneReferenznummer(string konto, KursOrganizer.CProperties.Waehrung waehrung, bool nurKontonummernSchreiben = false)
        {
            return eigeneReferenznummer(konto, inFranken(waehrung), nurKontonummernSchreiben);
        }

        private static string eigeneReferenznummer(string konto, bool franken, bool formatiert)
        {
            string[] teile = (konto ?? string.Empty).Split('-');
            string ziffern;
            if (teile.Length == 3)
            {
                ziffern = rechtsBuendig(nurZiffern(teile[0]), 2) + rechtsBuendig(nurZiffern(teile[1]), 6) + rechtsBuendig(nurZiffern(teile[2]), 1);
            }
            else
            {
                ziffern = nurZiffern(konto);
                if (ziffern.Length < 9) ziffern = (franken ? "01" : "03") + rechtsBuendig(ziffern, 7);
                ziffern = rechtsBuendig(ziffern, 9);
            }
            if (!formatiert) return ziffern;
            return ziffern.Substring(0, 2) + "-" + ziffern.Substring(2, 6) + "-" + ziffern.Substring(8, 1);
        }
    }
}
