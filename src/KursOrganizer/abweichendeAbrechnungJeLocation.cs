/*
 * Serialisable per-room fee overrides. The outer class wraps a list of entries, and each entry
 * pairs a room id and name with two decimal amounts.
 */
using System;
using System.ComponentModel;

namespace KursOrganizer
{
    /// <summary>The fees of course leader and assistant that differ per room.</summary>
    [Serializable]
    public class abweichendeAbrechnungJeLocation
    {
        /// <summary>
        /// A BindingList raises list-changed events to bound controls. It starts empty on a new
        /// object.
        /// </summary>
        public BindingList<AbrechnungJeLocation> ClientConfiguration { get; set; } = new BindingList<AbrechnungJeLocation>();
    }

    [Serializable]
    public class AbrechnungJeLocation
    {
        public int locID { get; set; }
        public string NameDerLocation { get; set; } = "";
        public decimal BetragKL { get; set; }
        public decimal BetragAssistent { get; set; }
    }
}
