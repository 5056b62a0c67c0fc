// Stand-in for DevExpress WinForms (DevExpress.Utils), written from the program's calls: argument
// checks, mouse arguments with a Handled flag, layout upgrade events, group header settings.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public enum GroupStyle { Default, Inherited, Title, Light, Card, ControlContainer }

    public static class Guard
    {
        public static void ArgumentNotNull(object value, string name)
        {
            if (value == null)
                throw new ArgumentNullException(name);
        }
    }

    /// <summary>Mouse arguments that a handler can mark as handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta)
        {
        }

        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    public class LayoutUpgradeEventArgs : EventArgs
    {
        public LayoutUpgradeEventArgs(string previousVersion)
        {
            PreviousVersion = previousVersion;
        }

        public string PreviousVersion { get; }
    }

    public delegate void LayoutUpgradeEventHandler(object sender, LayoutUpgradeEventArgs e);
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component
    {
        public BehaviorManager()
        {
        }

        public BehaviorManager(IContainer container)
        {
            container?.Add(this);
        }
    }
}

namespace DevExpress.Utils.Svg.Extensions
{
    public static class SvgSkinExtensions
    {
        /// <summary>Whether the skin in use is a vector skin, the kind that has colour palettes.</summary>
        public static bool IsSvgSkin(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel)
        {
            string name = lookAndFeel.ActiveSkinName ?? "";
            return name == "The Bezier" || name == "Basic" || name == "WXI" || name.StartsWith("Office 2019");
        }
    }
}
