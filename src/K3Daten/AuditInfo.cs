using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>An audited change of a record: its table and key (ModificationInfo holds the changed properties).</summary>
    public class AuditInfo : XPObject
    {
        public AuditInfo()
            : base(XpoDefault.Session)
        {
        }

        public AuditInfo(Session session)
            : base(session)
        {
        }

        public string AuditedTableName { get; set; }

        public string AuditedRecordID { get; set; }
    }
}
