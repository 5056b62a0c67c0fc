using DevExpress.Xpo;

namespace K3Daten
{
    public class ModificationInfo : XPObject
    {
        public ModificationInfo()
            : base(XpoDefault.Session)
        {
        }

        public ModificationInfo(Session session)
            : base(session)
        {
        }

        public string OldValue { get; set; }

        public string PropertyName { get; set; }
    }
}
