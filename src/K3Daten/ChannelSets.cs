/*
 * Persists a sales channel through XPO as an active flag, a key and a description; the
 * parameterless constructor uses the default session.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class ChannelSets : XPObject
    {
        public ChannelSets()
            : base(XpoDefault.Session)
        {
        }

        public ChannelSets(Session session)
            : base(session)
        {
        }

        public bool ChannelActive { get; set; }

        /// <summary>The channel's key as the products' ChannelSet lists it.</summary>
        public string ChannelID { get; set; }

        public string ChannelDescription { get; set; }
    }
}
