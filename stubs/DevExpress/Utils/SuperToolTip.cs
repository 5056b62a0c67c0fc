// Stand-in for DevExpress WinForms (DevExpress.Utils), written from the program's calls: super
// tooltips (title and text items) and the tooltip controller, shown through a WinForms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
        public Image Image { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipTitleItem AddTitle(string text)
        {
            var item = new ToolTipTitleItem { Text = text };
            Add(item);
            return item;
        }

        public ToolTipItem Add(string text)
        {
            var item = new ToolTipItem { Text = text };
            Add(item);
            return item;
        }
    }

    /// <summary>
    /// This stub reduces the items to plain text for a WinForms tooltip, so images, indents,
    /// separators, HTML and MaxWidth have no effect. DevExpress draws them in its own formatted
    /// tooltip window.
    /// </summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public bool AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }

        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text))
                Items.Add(new ToolTipTitleItem { Text = args.Title.Text, Image = args.Title.Image });
            if (!string.IsNullOrEmpty(args.Contents.Text))
                Items.Add(new ToolTipItem { Text = args.Contents.Text, Image = args.Contents.Image });
            if (args.ShowFooterSeparator)
                Items.Add(new ToolTipSeparatorItem());
            if (!string.IsNullOrEmpty(args.Footer.Text))
                Items.Add(new ToolTipItem { Text = args.Footer.Text });
        }

        /// <summary>The plain text of the items, one a line, as the WinForms tooltip shows it.</summary>
        public override string ToString()
        {
            return string.Join(Environment.NewLine, Items.Where(i => !string.IsNullOrEmpty(i.Text)).Select(i => i.Text));
        }
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipItem Footer { get; } = new ToolTipItem();
        public bool ShowFooterSeparator { get; set; }
        public bool AllowHtmlText { get; set; }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo()
        {
        }

        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public object Object { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// This stub never reads Title, ToolTipType, AllowHtmlText or IconType when it shows the
        /// tip, so a title set here does not appear. DevExpress shows the title above the text,
        /// with the chosen icon and formatting.
        /// </summary>
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public ToolTipIconType IconType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        {
            SelectedControl = control;
            SelectedObject = selectedObject;
            Info = info;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; }
        public object SelectedObject { get; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>
    /// Shows the tooltips of the controls that name it; a control whose tooltip depends on the
    /// mouse position is handed to GetActiveObjectInfo on every move.
    /// </summary>
    public class ToolTipController : Component
    {
        static ToolTipController defaultController;
        readonly ToolTip toolTip = new ToolTip();
        readonly HashSet<Control> watched = new HashSet<Control>();
        object lastObject;

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container) : this()
        {
            container?.Add(this);
        }

        public static ToolTipController DefaultController => defaultController ?? (defaultController = new ToolTipController());

        /// <summary>
        /// ToolTipType, IconType, AllowHtmlText, Rounded, ShowBeak and KeepWhileHovered are stored
        /// but never read in this stub. DevExpress uses them to choose the tooltip's kind and look,
        /// and whether it stays open while hovered.
        /// </summary>
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public bool KeepWhileHovered { get; set; }
        public bool Active { get => toolTip.Active; set => toolTip.Active = value; }
        public int AutoPopDelay { get => toolTip.AutoPopDelay; set => toolTip.AutoPopDelay = value; }
        public int ReshowDelay { get => toolTip.ReshowDelay; set => toolTip.ReshowDelay = value; }
        public int InitialDelay { get => toolTip.InitialDelay; set => toolTip.InitialDelay = value; }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Shows the given text (or super tooltip) when the mouse rests on the control.</summary>
        public void SetToolTip(Control control, string text)
        {
            toolTip.SetToolTip(control, text);
            Attach(control);
        }

        public void SetSuperTip(Control control, SuperToolTip tip)
        {
            SetToolTip(control, tip?.ToString());
        }

        public void HideHint()
        {
            foreach (var c in watched)
                toolTip.Hide(c);
        }

        /// <summary>Asks GetActiveObjectInfo for the tooltip while the mouse moves over the control.</summary>
        internal void Attach(Control control)
        {
            if (!watched.Add(control))
                return;
            control.MouseMove += (s, e) =>
            {
                if (GetActiveObjectInfo == null)
                    return;
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, e.Location);
                GetActiveObjectInfo(this, args);
                if (args.Info == null)
                {
                    lastObject = null;
                    return;
                }
                if (Equals(args.Info.Object, lastObject))
                    return;
                lastObject = args.Info.Object;
                string text = args.Info.SuperTip?.ToString() ?? args.Info.Text;
                toolTip.Show(text, control, e.X + 12, e.Y + 12, AutoPopDelay);
            };
            control.MouseLeave += (s, e) => lastObject = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
