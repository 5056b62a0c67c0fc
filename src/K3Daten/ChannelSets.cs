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
    }
}
