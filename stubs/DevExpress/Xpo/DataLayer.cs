// Stand-in for DevExpress XPO (DevExpress.Xpo), written from the program's calls: data layers,
// which hand a session's reads and writes on to a data store.
using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable
    {
        XPDictionary Dictionary { get; }

        AutoCreateOption AutoCreateOption { get; }
    }

    public abstract class BaseDataLayer : IDataLayer
    {
        protected BaseDataLayer(XPDictionary dictionary, IDataStore provider)
        {
            Store = provider as RowStore ?? throw new NotSupportedException("This data layer works only on the stores that XpoDefault.GetConnectionProvider makes");
            Dictionary = dictionary ?? new ReflectionDictionary();
        }

        internal RowStore Store { get; }

        public XPDictionary Dictionary { get; }

        public AutoCreateOption AutoCreateOption => Store.AutoCreateOption;

        public virtual void Dispose()
        {
        }
    }

    public class SimpleDataLayer : BaseDataLayer
    {
        public SimpleDataLayer(IDataStore provider) : base(null, provider)
        {
        }

        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider)
        {
        }

        public static bool SuppressReentrancyAndThreadSafetyCheck { get; set; }
    }

    /// <summary>The stores lock themselves, so this layer needs nothing more than the simple one.</summary>
    public class ThreadSafeDataLayer : BaseDataLayer
    {
        public ThreadSafeDataLayer(IDataStore provider) : base(null, provider)
        {
        }

        public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider)
        {
        }
    }
}
