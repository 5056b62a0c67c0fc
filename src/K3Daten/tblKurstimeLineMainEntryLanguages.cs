/*
 * Wraps the per-language items in a list that starts empty rather than null.
 */
using System.Collections.Generic;

namespace K3Daten
{
    public class tblKurstimeLineMainEntryLanguages
    {

        public List<tblKurstimeLineMainEntryLanguageItems> data { get; set; } = new List<tblKurstimeLineMainEntryLanguageItems>();
    }
}
