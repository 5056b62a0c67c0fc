// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// the record navigator, a row of buttons that moves through the control it names
// (NavigatableControl) and raises ButtonClick first.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    /// <summary>What a navigator moves through (a grid control).</summary>
    public interface INavigatableControl
    {
        void DoAction(NavigatorButtonType type);
    }

    public class NavigatorButton
    {
        bool enabled = true, visible = true;

        internal NavigatorButton(NavigatorButtonType type, string caption)
        {
            ButtonType = type;
            Caption = caption;
        }

        internal event Action Changed;

        public NavigatorButtonType ButtonType { get; }
        public string Caption { get; }
        /// <summary>
        /// Hint is only stored in this stub and is never shown, whereas DevExpress can show it as
        /// the button's tooltip.
        /// </summary>
        public string Hint { get; set; }
        /// <summary>
        /// Enabled changes here only when code sets it, whereas DevExpress also greys buttons out
        /// by itself as the bound control's position changes, such as Prev on the first record.
        /// </summary>
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
    }

    public class NavigatorButtons
    {
        internal NavigatorButtons()
        {
            All = new List<NavigatorButton> { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit };
        }

        internal List<NavigatorButton> All { get; }

        /// <summary>
        /// Each button shows a text glyph in this stub, whereas the DevExpress navigator draws
        /// images on its buttons.
        /// </summary>
        public NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First, "|◂");
        public NavigatorButton PrevPage { get; } = new NavigatorButton(NavigatorButtonType.PrevPage, "◂◂");
        public NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev, "◂");
        public NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next, "▸");
        public NavigatorButton NextPage { get; } = new NavigatorButton(NavigatorButtonType.NextPage, "▸▸");
        public NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last, "▸|");
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append, "+");
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove, "−");
        public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit, "✎");
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit, "✓");
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit, "✕");
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button)
        {
            Button = button;
        }

        public NavigatorButton Button { get; }
        public bool Handled { get; set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class ControlNavigator : BaseControl
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = Padding.Empty };

        public ControlNavigator()
        {
            Controls.Add(panel);
            foreach (var b in Buttons.All)
                b.Changed += ShowButtons;
            ShowButtons();
            Size = new Size(240, 24);
        }

        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        /// <summary>
        /// What the buttons move through: an INavigatableControl does the action itself; for any
        /// other control the action works on the currency manager of its DataSource.
        /// </summary>
        public object NavigatableControl { get; set; }
        /// <summary>
        /// TextLocation is stored and ignored in this stub, which draws no record text, whereas
        /// DevExpress shows the position text, such as record 1 of 10, at this place.
        /// </summary>
        public NavigatorButtonsTextLocation TextLocation { get; set; }

        public event NavigatorButtonClickEventHandler ButtonClick;

        void ShowButtons()
        {
            panel.Controls.Clear();
            foreach (var nb in Buttons.All)
            {
                if (!nb.Visible)
                    continue;
                var b = new Button { Text = nb.Caption, Width = 28, Height = 22, Margin = Padding.Empty, Enabled = nb.Enabled };
                var navigatorButton = nb;
                b.Click += (s, e) => PerformClick(navigatorButton);
                panel.Controls.Add(b);
            }
        }

        public void PerformClick(NavigatorButton button)
        {
            var e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, e);
            if (e.Handled)
                return;
            if (NavigatableControl is INavigatableControl navigatable)
                navigatable.DoAction(button.ButtonType);
            else if (NavigatableControl is Control control)
                DoAction(control, button.ButtonType);
        }

        static void DoAction(Control control, NavigatorButtonType type)
        {
            var properties = System.ComponentModel.TypeDescriptor.GetProperties(control);
            object dataSource = properties["DataSource"]?.GetValue(control);
            if (dataSource == null || control.BindingContext == null)
                return;
            string dataMember = properties["DataMember"]?.GetValue(control) as string ?? "";
            if (!(control.BindingContext[dataSource, dataMember] is CurrencyManager manager))
                return;
            switch (type)
            {
                case NavigatorButtonType.First: manager.Position = 0; break;
                case NavigatorButtonType.Prev: manager.Position--; break;
                case NavigatorButtonType.PrevPage: manager.Position -= 10; break;
                case NavigatorButtonType.Next: manager.Position++; break;
                case NavigatorButtonType.NextPage: manager.Position += 10; break;
                case NavigatorButtonType.Last: manager.Position = manager.Count - 1; break;
                case NavigatorButtonType.Append: manager.AddNew(); break;
                case NavigatorButtonType.Remove:
                    if (manager.Position >= 0 && manager.Count > 0)
                        manager.RemoveAt(manager.Position);
                    break;
                case NavigatorButtonType.EndEdit: manager.EndCurrentEdit(); break;
                case NavigatorButtonType.CancelEdit: manager.CancelCurrentEdit(); break;
            }
        }
    }
}
