using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>An entry that links a record of this program to the issue tracker (YouTrack).</summary>
    public class YoutrackMapper : XPObject
    {
        public YoutrackMapper()
            : base(XpoDefault.Session)
        {
        }

        public YoutrackMapper(Session session)
            : base(session)
        {
        }
    }
}
