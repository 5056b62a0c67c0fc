// Stand-in for DevExpress XPO (DevExpress.Xpo), written from the program's calls: sessions.
// The XPO issue fills in their behaviour.
using System;

namespace DevExpress.Xpo
{
    public class Session : IDisposable
    {
        public Session()
        {
        }

        public virtual void Dispose()
        {
        }
    }

    public class UnitOfWork : Session
    {
        public UnitOfWork()
        {
        }
    }
}
