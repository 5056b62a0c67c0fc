using DevExpress.Utils.Menu;
using DevExpress.XtraPrinting;

namespace dorraRex
{
    /// <summary>
    /// A module of the host's content area. The host hands it the ribbon (InitModule), shows and
    /// hides it, and passes on the tags of the ribbon commands clicked while it is shown.
    /// </summary>
    public class BaseModule : DevExpress.XtraEditors.XtraUserControl
    {
        public virtual string ModuleName => Name;

        /// <summary>What the host prints for this module; null when it has nothing to print.</summary>
        public virtual IPrintable PrintableComponent => null;

        protected virtual bool SaveCalendarVisible => false;

        internal virtual void InitModule(IDXMenuManager manager, object data)
        {
        }

        protected internal virtual void ButtonClick(string tag)
        {
        }

        internal virtual void ShowModule(bool firstShow)
        {
            Visible = true;
        }

        internal virtual void HideModule()
        {
            Visible = false;
        }
    }
}
