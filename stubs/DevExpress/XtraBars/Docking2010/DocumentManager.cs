// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Docking2010), written from the program's
// calls: the document manager puts its view in a plain panel filling its container control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        private readonly Panel host = new Panel { Dock = DockStyle.Fill };
        private Control containerControl;
        private BaseView view;

        public DocumentManager()
        {
        }

        public DocumentManager(IContainer container)
        {
            container?.Add(this);
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        /// <summary>
        /// Stored only: DevExpress uses this setting to decide whether document thumbnails appear
        /// in the Windows taskbar, and this stub never shows them.
        /// </summary>
        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }

        public Control ContainerControl
        {
            get { return containerControl; }
            set
            {
                containerControl = value;
                containerControl.Controls.Add(host);
                host.BringToFront();
            }
        }

        public BaseView View
        {
            get { return view; }
            set
            {
                view = value;
                view.Host = host;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            view?.ShowStart();
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum DockingViewStyle
    {
        Default,
        Light
    }

    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
        public Control Control { get; set; }
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }

    public class LoadingIndicatorProperties
    {
        public string Caption { get; set; }
        public string Description { get; set; }
    }

    /// <summary>A view shows its documents' controls in the manager's panel.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public event QueryControlEventHandler QueryControl;

        public LoadingIndicatorProperties LoadingIndicatorProperties { get; } = new LoadingIndicatorProperties();
        /// <summary>
        /// Stored only: DevExpress shows a loading indicator with these caption and description
        /// texts while a document's control is being created, and this stub never shows one.
        /// </summary>
        public DefaultBoolean UseLoadingIndicator { get; set; }
        internal Panel Host { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal virtual void ShowStart()
        {
        }

        /// <summary>The document's control, asked for through QueryControl on first use.</summary>
        internal Control ControlOf(BaseDocument document)
        {
            if (document.Control == null)
            {
                var e = new QueryControlEventArgs(document);
                QueryControl?.Invoke(this, e);
                document.Control = e.Control;
                if (e.Control != null)
                {
                    e.Control.Dock = DockStyle.Fill;
                }
            }

            return document.Control;
        }
    }

    public class BaseDocument : Component, ISupportInitialize
    {
        private string caption;

        public BaseDocument()
        {
        }

        public BaseDocument(IContainer container)
        {
            container?.Add(this);
        }

        internal event EventHandler CaptionChanged;

        public Control Control { get; internal set; }
        public string ControlName { get; set; }
        public string ControlTypeName { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; CaptionChanged?.Invoke(this, EventArgs.Empty); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        public TabbedView(IContainer container)
        {
            container?.Add(this);
        }
    }
}
