// Stand-in for DevExpress XPO (DevExpress.Xpo), written from the program's calls: data sources
// for grids, handing on the objects of a class that fit a fixed filter.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Xpo
{
    public class XPServerCollectionSource : Component, IListSource, ISupportInitialize
    {
        public XPServerCollectionSource()
        {
        }

        public XPServerCollectionSource(IContainer container)
        {
            container?.Add(this);
        }

        public Session Session { get; set; }

        public Type ObjectType { get; set; }

        public string FixedFilterString { get; set; }

        bool IListSource.ContainsListCollection => false;

        IList IListSource.GetList() =>
            ObjectType == null ? new ArrayList() : new XPCollection(Session ?? XpoDefault.Session, ObjectType) { CriteriaString = FixedFilterString };

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class XPBindingSource : BindingSource
    {
    }
}
