/*
 * A shared static lookup from short country codes to German country names, filled by one method.
 */
using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>
    /// The country codes (as used on addresses and vehicle plates) with their names.
    /// </summary>
    public static class nations
    {
        /// <summary>
        /// Empty until fillNationsList runs. The field is public and static, so every caller sees
        /// and can change the same instance.
        /// </summary>
        public static Dictionary<string, string> nationsDict = new Dictionary<string, string>();

        public static void fillNationsList()
        {
            // Clearing first lets the method run again without Add throwing on keys that already
            // exist.
            nationsDict.Clear();
            // Each code may appear only once, because Add throws on a duplicate key.
            nationsDict.Add("D", "Deutschland");
            nationsDict.Add("A", "Österreich");
            nationsDict.Add("CH", "Schweiz");
            nationsDict.Add("FL", "Liechtenstein");
            nationsDict.Add("L", "Luxemburg");
            nationsDict.Add("B", "Belgien");
            nationsDict.Add("NL", "Niederlande");
            nationsDict.Add("F", "Frankreich");
            nationsDict.Add("I", "Italien");
            nationsDict.Add("E", "Spanien");
            nationsDict.Add("P", "Portugal");
            nationsDict.Add("DK", "Dänemark");
            nationsDict.Add("PL", "Polen");
            nationsDict.Add("CZ", "Tschechien");
            nationsDict.Add("GB", "Vereinigtes Königreich");
            nationsDict.Add("USA", "Vereinigte Staaten");
        }
    }
}
