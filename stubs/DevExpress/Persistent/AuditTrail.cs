// Stand-in for the DevExpress audit trail (DevExpress.Persistent.*), written from the program's
// calls: a service that, once a session's audit has begun, records each written change of a
// persistent object as audit items stored beside the objects.
using System;
using System.Collections.Generic;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Persistent.AuditTrail
{
    public enum AuditTrailStrategy
    {
        ChangesOnlyStrategy,
    }

    public enum ObjectAuditingMode
    {
        Full,
    }

    /// <summary>Names the persistent classes that hold the audit items and the audited objects.</summary>
    public class AuditDataStore<TAuditDataItem, TAuditedObjectWeakReference>
        where TAuditDataItem : AuditDataItemPersistent
        where TAuditedObjectWeakReference : AuditedObjectWeakReference
    {
    }
}

namespace DevExpress.Persistent.BaseImpl.AuditTrail.Services
{
    using DevExpress.Persistent.AuditTrail;

    public class QueryCurrentUserNameEventArgs : EventArgs
    {
        public string CurrentUserName { get; set; }
    }

    public sealed class AuditTrailService
    {
        readonly HashSet<Session> audited = new HashSet<Session>();

        public static AuditTrailService Instance { get; } = new AuditTrailService();

        public event EventHandler<QueryCurrentUserNameEventArgs> QueryCurrentUserName;

        public object AuditDataStore { get; set; }

        public XPDictionary XPDictionary { get; private set; }

        public void SetXPDictionary(XPDictionary dictionary)
        {
            XPDictionary = dictionary;
        }

        public void BeginSessionAudit(Session session, AuditTrailStrategy strategy, ObjectAuditingMode mode)
        {
            lock (audited)
                audited.Add(session);
        }

        internal bool IsAudited(Session session)
        {
            lock (audited)
                return AuditDataStore != null && audited.Contains(session);
        }

        internal string CurrentUserName()
        {
            var e = new QueryCurrentUserNameEventArgs { CurrentUserName = Environment.UserName };
            QueryCurrentUserName?.Invoke(this, e);
            return e.CurrentUserName;
        }
    }
}

namespace DevExpress.Persistent.BaseImpl
{
    /// <summary>The audited object: its class and key.</summary>
    public class AuditedObjectWeakReference : XPObject
    {
        public AuditedObjectWeakReference()
        {
        }

        public AuditedObjectWeakReference(Session session) : base(session)
        {
        }

        public string TargetType { get; set; }

        public string TargetKey { get; set; }

        public string DisplayName { get; set; }
    }

    /// <summary>One recorded change: who, when, what operation, which property, and its values before and after.</summary>
    public class AuditDataItemPersistent : XPObject
    {
        public AuditDataItemPersistent()
        {
        }

        public AuditDataItemPersistent(Session session) : base(session)
        {
        }

        public DateTime ModifiedOn { get; set; }

        public string UserName { get; set; }

        public string OperationType { get; set; }

        public string PropertyName { get; set; }

        public string OldValue { get; set; }

        public string NewValue { get; set; }

        public AuditedObjectWeakReference AuditedObject { get; set; }
    }
}
