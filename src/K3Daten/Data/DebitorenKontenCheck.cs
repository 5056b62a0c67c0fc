/*
 * Gives a person a debtor number when none of their accounts has one, if the chart of accounts
 * asks for automatic numbering. The chart is read from a binary-serialized file on every call. A
 * missing or empty file gives a default chart instead.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using KursOrganizer;

namespace K3Daten.Data
{
    public static class DebitorenKontenCheck
    {
        /// <summary>
        /// Gives the person a debtor account when it has none and the chart of accounts
        /// (xml\Kontenrahmen.Standard) sets debtor numbers automatically: the next free number
        /// of the range for companies or private persons, internal or external.
        /// </summary>
        public static void checkDebitorenKontoAndCreateBasedOnRules(tblTeilnehmer teilnehmer)
        {
            // Returns without changes when any linked account already has a number, so a person is
            // never numbered twice.
            if (teilnehmer == null || teilnehmer.DebitorenKreditoren.Any(d => !string.IsNullOrEmpty(d.Debitorennummer1))) return;
            CKontenRahmen kontenrahmen = ladeKontenrahmen();
            if (!kontenrahmen.nutzeAutomatischesDebitorenSetzen) return;

            int obergrenze, untergrenze;
            // Four ranges exist: companies and private persons, each split into internal and
            // external.
            if (teilnehmer.isFirmenEintrag)
            {
                obergrenze = teilnehmer.internerMitarbeiter ? kontenrahmen.DebitorenKontenObergrenzeUnternehmensIntern : kontenrahmen.DebitorenKontenObergrenze;
                untergrenze = teilnehmer.internerMitarbeiter ? kontenrahmen.DebitorenKontenUntergrenzeUnternehmensIntern : kontenrahmen.DebitorenKontenUntergrenze;
            }
            else
            {
                obergrenze = teilnehmer.internerMitarbeiter ? kontenrahmen.DebitorenKontenObergrenzePrivatIntern : kontenrahmen.DebitorenKontenObergrenzePrivatExtern;
                untergrenze = teilnehmer.internerMitarbeiter ? kontenrahmen.DebitorenKontenUntergrenzePrivatIntern : kontenrahmen.DebitorenKontenUntergrenzePrivatExtern;
            }
            int nummer = CashHelpers.DebitorenNummernCheck(obergrenze, untergrenze);

            // The first existing account without a number is reused, so no second account is
            // created.
            tblDebitorenKreditorenManagement konto = teilnehmer.DebitorenKreditoren.FirstOrDefault() ?? new tblDebitorenKreditorenManagement(teilnehmer.Session);
            konto.RefTotblTeilnehmerDeKr = teilnehmer;
            konto.Debitor = true;
            konto.Debitorennummer1 = nummer.ToString();
            // An existing repGuid is kept; a new one is only set when it is empty.
            if (string.IsNullOrEmpty(konto.repGuid)) konto.repGuid = streamHelper.getGuid();
            konto.Save();
        }

        private static CKontenRahmen ladeKontenrahmen()
        {
            string datei = Path.Combine(streamHelper.AssemblyDirectory, "xml", "Kontenrahmen.Standard");
            if (!File.Exists(datei)) return new CKontenRahmen();
            using (FileStream stream = File.OpenRead(datei))
            {
                return stream.Length == 0 ? new CKontenRahmen() : (CKontenRahmen)new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
