// Stand-in for DevExpress XPO (DevExpress.Xpo), written from the program's calls: the persistent
// base classes. The XPO issue fills in their behaviour.
namespace DevExpress.Xpo
{
    public abstract class PersistentBase
    {
        protected PersistentBase(Session session)
        {
            Session = session;
        }

        public Session Session { get; }
    }

    public abstract class XPBaseObject : PersistentBase
    {
        protected XPBaseObject(Session session) : base(session)
        {
        }
    }

    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject(Session session) : base(session)
        {
        }
    }

    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject(Session session) : base(session)
        {
        }
    }

    public abstract class XPObject : XPCustomObject
    {
        protected XPObject(Session session) : base(session)
        {
        }

        [Key(true)]
        public int Oid { get; set; }
    }
}
