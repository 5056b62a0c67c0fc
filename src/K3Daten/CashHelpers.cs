using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten
{
    public static class CashHelpers
    {
        /// <summary>
        /// The next free debtor number in the range (one above the highest number in use there,
        /// the lower bound when none is); without bounds one above the highest of all.
        /// </summary>
        public static int DebitorenNummernCheck(int obergrenze, int untergrenze)
        {
            return naechsteNummer(new XPQuery<tblDebitorenKreditorenManagement>(XpoDefault.Session).Select(d => d.Debitorennummer1).ToList(), obergrenze, untergrenze);
        }

        /// <summary>The next free creditor number in the range (as DebitorenNummernCheck).</summary>
        public static int KreditorenNummernCheck(int obergrenze, int untergrenze)
        {
            return naechsteNummer(new XPQuery<tblDebitorenKreditorenManagement>(XpoDefault.Session).Select(d => d.Kreditorennummer1).ToList(), obergrenze, untergrenze);
        }

        private static int naechsteNummer(List<string> vergeben, int obergrenze, int untergrenze)
        {
            List<int> nummern = new List<int>();
            foreach (string text in vergeben)
            {
                int nummer;
                if (int.TryParse((text ?? string.Empty).Trim(), out nummer)) nummern.Add(nummer);
            }
            if (obergrenze <= 0) return nummern.DefaultIfEmpty(0).Max() + 1;
            List<int> imBereich = nummern.Where(n => n >= untergrenze && n <= obergrenze).ToList();
            return imBereich.Count == 0 ? untergrenze : imBereich.Max() + 1;
        }
    }
}
