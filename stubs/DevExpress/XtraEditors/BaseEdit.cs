// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// the base of every editor, a control that hosts a real WinForms control and keeps the edit
// value in step with it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>What a control's StyleController names (a layout control or a StyleController).</summary>
    public interface IStyleController
    {
    }

    public class StyleController : Component, IStyleController, ISupportInitialize
    {
        public StyleController()
        {
        }

        public StyleController(IContainer container)
        {
            container?.Add(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Shows tooltips and super tooltips of the stand-in controls.</summary>
    internal static class ToolTipHelper
    {
        public static void Apply(Control control, ToolTipController controller, SuperToolTip superTip, string toolTip)
        {
            controller = controller ?? ToolTipController.DefaultController;
            string text = superTip != null && superTip.Items.Count > 0 ? superTip.ToString() : toolTip;
            controller.SetToolTip(control, text);
            foreach (Control child in control.Controls)
                controller.SetToolTip(child, text);
        }
    }

    public class BaseControl : Control
    {
        SuperToolTip superTip;
        string toolTip;
        ToolTipController toolTipController;

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// The named controller is only stored: its appearance and look and feel never reach this
        /// control, unlike DevExpress, where they style every control that names it.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }

        public SuperToolTip SuperTip
        {
            get => superTip;
            set { superTip = value; UpdateToolTip(); }
        }

        public string ToolTip
        {
            get => toolTip;
            set { toolTip = value; UpdateToolTip(); }
        }

        public ToolTipController ToolTipController
        {
            get => toolTipController;
            set
            {
                toolTipController = value;
                value?.Attach(this);
                UpdateToolTip();
            }
        }

        void UpdateToolTip()
        {
            if (superTip != null || toolTip != null)
                ToolTipHelper.Apply(this, toolTipController, superTip, toolTip);
        }
    }

    /// <summary>
    /// The base of every editor. A derived editor creates its hosted control in CreateInner,
    /// shows the edit value in it in ShowEditValue and reports the user's changes through
    /// InnerValueChanged; EditValue, EditValueChanged and the item's events follow from that.
    /// </summary>
    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        object editValue;
        bool showing;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Inner.TextChanged += (s, e) => OnTextChanged(e);
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Inner.Click += (s, e) => OnClick(e);
            Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Inner.Enter += (s, e) => OnEnter(e);
            Inner.Leave += (s, e) => OnLeave(e);
            Controls.Add(Inner);
            Size = new Size(100, 20);
        }

        /// <summary>The WinForms control that does the editing.</summary>
        protected Control Inner { get; }

        public RepositoryItem Properties => properties;

        [Browsable(false)]
        public virtual string EditorTypeName => GetType().Name;

        public bool IsModified { get; set; }

        /// <summary>
        /// Only stored: no error icon appears beside the editor, unlike DevExpress, where a
        /// non-empty ErrorText shows one.
        /// </summary>
        public string ErrorText { get; set; }

        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, true);
        }

        public override string Text
        {
            get => Inner != null ? Inner.Text : base.Text;
            set
            {
                if (Inner != null)
                    Inner.Text = value;
                else
                    base.Text = value;
            }
        }

        public event EventHandler EditValueChanged;

        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; if (Inner != null) Inner.BackColor = value; } }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        protected virtual Control CreateInner()
        {
            return new TextBox();
        }

        /// <summary>Puts the edit value into the hosted control.</summary>
        protected virtual void ShowEditValue()
        {
            Inner.Text = properties.GetDisplayText(editValue);
        }

        /// <summary>Called by the item when a property that the hosted control shows has changed.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            // A read-only editor whose hosted control is not a text box is disabled here, so it
            // greys out and takes no focus. In DevExpress a read-only editor stays enabled and
            // only refuses changes.
            if (Inner is TextBoxBase box)
                box.ReadOnly = properties.ReadOnly;
            else
                Inner.Enabled = !properties.ReadOnly;
            if (properties.AccessibleName != null)
                Inner.AccessibleName = properties.AccessibleName;
            if (properties.ContextMenuStrip != null)
                Inner.ContextMenuStrip = properties.ContextMenuStrip;
        }

        protected void ShowValue()
        {
            if (showing)
                return;
            showing = true;
            try
            {
                ShowEditValue();
            }
            finally
            {
                showing = false;
            }
        }

        /// <summary>The user changed the hosted control: the value it holds becomes the edit value.</summary>
        protected void InnerValueChanged(object value)
        {
            if (showing)
                return;
            IsModified = true;
            SetEditValue(value, false);
        }

        void SetEditValue(object value, bool show)
        {
            bool changed = !Equals(editValue, value);
            editValue = value;
            if (show)
                ShowValue();
            if (changed)
                OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            properties.RaiseEditValueChanged(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this, e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            properties.RaiseDoubleClick(this, e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            properties.RaiseValidating(this, e);
        }

        public new bool Focus()
        {
            return Inner.Focus();
        }

        public virtual void SelectAll()
        {
            (Inner as TextBoxBase)?.SelectAll();
        }

        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel)
                OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        public override void ResetText()
        {
            EditValue = null;
        }
    }
}
