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

        /// <summary>The audited change this property change belongs to (which record of which table).</summary>
        public AuditInfo Audit { get; set; }

        public string OldValue { get; set; }

        public string PropertyName { get; set; }
    }
}
