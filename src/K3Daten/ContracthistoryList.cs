/*
 * Holds a list of Contracthistory entries that starts out empty.
 */
using System.Collections.Generic;

namespace K3Daten
{
    public class ContracthistoryList
    {
        public List<Contracthistory> Data { get; set; } = new List<Contracthistory>();
    }
}
