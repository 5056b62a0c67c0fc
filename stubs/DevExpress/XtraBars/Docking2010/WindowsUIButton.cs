// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Docking2010), written from the program's
// calls: the buttons of button panels and the event raised when one is clicked.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle
    {
        PushButton
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button)
        {
            Button = button;
        }

        public IBaseButton Button { get; }
    }

    public class WindowsUIButtonImageOptions
    {
    }

    public class WindowsUIButton : IBaseButton, IButtonProperties
    {
        /// <summary>
        /// Only the caption, enabled, visible and tag arguments are kept. DevExpress also keeps the
        /// others, such as the tool tip, style and check state.
        /// </summary>
        public WindowsUIButton(string caption, bool useCaption, WindowsUIButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int groupIndex, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int visibleIndex,
            bool isSeparator)
        {
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
            Tag = tag;
        }

        public string Caption { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }

        public IButtonProperties Properties
        {
            get { return this; }
        }
    }
}
