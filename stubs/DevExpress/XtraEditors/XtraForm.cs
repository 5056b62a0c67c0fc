// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// the form and user-control bases on System.Windows.Forms, the message box and the input box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Only Icon and ShowIcon reach the underlying Form here. Skins, look-and-feel, the border
    /// effect and HTML text are stored or dropped without effect, unlike DevExpress, which paints
    /// skinned forms and dialogs.
    /// </summary>
    public class FormIconOptions
    {
        readonly Form form;

        internal FormIconOptions(Form form)
        {
            this.form = form;
        }

        public Icon Icon { get => form.Icon; set => form.Icon = value; }
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
        /// <summary>
        /// Image and SvgImage are only stored and never become the form's icon in this stub,
        /// whereas DevExpress shows them in the title bar.
        /// </summary>
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public FormIconOptions IconOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormBorderEffect FormBorderEffect { get; set; }
        public bool AllowFormSkin { get; set; } = true;
        public DefaultBoolean ShowMdiChildCaptionInParentTitle { get; set; }

        /// <summary>Puts a control on the form.</summary>
        public void AddControl(Control control)
        {
            Controls.Add(control);
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>Shows a MessageBox with the same arguments.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// AllowHtmlText is never read here, and the overloads taking allowHtmlText ignore it, so
        /// tags show as plain text, while DevExpress renders its formatting tags when this is
        /// enabled.
        /// </summary>
        public static bool AllowHtmlText { get; set; }

        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class XtraInputBoxArgs
    {
        public string Caption { get; set; }
        public string Prompt { get; set; }
        public object DefaultResponse { get; set; }
        /// <summary>
        /// DefaultButtonIndex is ignored by this stub and OK is always the accept button, whereas
        /// DevExpress makes the button at this index the default.
        /// </summary>
        public int DefaultButtonIndex { get; set; }
        public BaseEdit Editor { get; set; }
        public IWin32Window Owner { get; set; }
    }

    /// <summary>A small dialog asking for one value.</summary>
    public static class XtraInputBox
    {
        public static string Show(IWin32Window owner, string prompt, string title, string defaultResponse)
        {
            var args = new XtraInputBoxArgs { Owner = owner, Prompt = prompt, Caption = title, DefaultResponse = defaultResponse, Editor = new TextEdit() };
            object value = ShowDialog(args, out bool ok);
            return ok ? Convert.ToString(value) : null;
        }

        /// <summary>The value entered, or null when the dialog was cancelled or the value is not a T.</summary>
        public static T? Show<T>(XtraInputBoxArgs args) where T : struct
        {
            object value = ShowDialog(args, out bool ok);
            if (!ok || value == null || value is DBNull)
                return null;
            if (value is T t)
                return t;
            try
            {
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return null;
            }
        }

        static object ShowDialog(XtraInputBoxArgs args, out bool ok)
        {
            var editor = args.Editor ?? new TextEdit();
            editor.EditValue = args.DefaultResponse;
            using (var form = new Form { Text = args.Caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(320, 110) })
            {
                var label = new Label { Text = args.Prompt ?? "", Location = new Point(10, 10), AutoSize = true };
                editor.Location = new Point(10, 35);
                editor.Width = 300;
                var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(150, 75) };
                var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(235, 75) };
                form.Controls.AddRange(new Control[] { label, editor, okButton, cancelButton });
                form.AcceptButton = okButton;
                form.CancelButton = cancelButton;
                ok = form.ShowDialog(args.Owner) == DialogResult.OK;
                form.Controls.Remove(editor);
                return editor.EditValue;
            }
        }
    }
}
