using System;

namespace KursOrganizer
{
    /// <summary>
    /// The chart of accounts: the number ranges for new debtor and creditor accounts and the
    /// revenue accounts proposed for courses. Kept serialised in xml\Kontenrahmen.Standard.
    /// The defaults follow the German charts SKR03/SKR04.
    /// </summary>
    [Serializable]
    public class CKontenRahmen
    {
        public bool nutzeAutomatischesDebitorenSetzen { get; set; }
        public bool nutzeAutomatischesKreditorenSetzen { get; set; }

        public int DebitorenKontenUntergrenze { get; set; } = 10000;
        public int DebitorenKontenObergrenze { get; set; } = 69999;
        public int DebitorenKontenUntergrenzeUnternehmensIntern { get; set; } = 10000;
        public int DebitorenKontenObergrenzeUnternehmensIntern { get; set; } = 69999;
        public int DebitorenKontenUntergrenzePrivatExtern { get; set; } = 10000;
        public int DebitorenKontenObergrenzePrivatExtern { get; set; } = 69999;
        public int DebitorenKontenUntergrenzePrivatIntern { get; set; } = 10000;
        public int DebitorenKontenObergrenzePrivatIntern { get; set; } = 69999;
        public int KreditorenKontenUntergrenze { get; set; } = 70000;
        public int KreditorenKontenObergrenze { get; set; } = 99999;

        /// <summary>Revenue account for 19 % VAT in SKR03.</summary>
        public string ErloesKonto19 { get; set; } = "8400";

        /// <summary>Revenue account for 19 % VAT in SKR04.</summary>
        public string ErloesKonto19SKR04 { get; set; } = "4400";

        public bool USTIdAufnahmePflichtBeiInnergemeinschaftlichenAdressen { get; set; }
    }
}
