// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// the text editors (TextEdit, ButtonEdit, MemoEdit, MemoExEdit) on a WinForms TextBox, and
// their repository items.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    [Flags]
    public enum ShowNullValuePromptOptions { Default = 0, NullValue = 1, EmptyValue = 2, EditorFocused = 4, EditorReadOnly = 8, EditorHint = 16, ShowCaption = 32 }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            if (Inner is TextBox box)
                box.TextChanged += (s, e) => OnInnerTextChanged();
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public int SelectionStart
        {
            get => (Inner as TextBox)?.SelectionStart ?? 0;
            set { if (Inner is TextBox box) box.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get => (Inner as TextBox)?.SelectionLength ?? 0;
            set { if (Inner is TextBox box) box.SelectionLength = value; }
        }

        public string SelectedText
        {
            get => (Inner as TextBox)?.SelectedText ?? "";
            set { if (Inner is TextBox box) box.SelectedText = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        /// <summary>The typed text becomes the edit value (a number or a date under such a mask).</summary>
        protected void OnInnerTextChanged()
        {
            if (Properties.Mask.TryParse(Inner.Text, out object value))
                InnerValueChanged(value);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Inner is TextBox box)
            {
                // In DevExpress a MaxLength of 0 means no limit. Here it falls back to 32767, the
                // WinForms TextBox default, so typing stops at 32767 characters.
                box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
                box.PasswordChar = Properties.PasswordChar;
                box.CharacterCasing = Properties.CharacterCasing;
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!Properties.Mask.IsComplete(Inner.Text))
            {
                if (Properties.Mask.BeepOnError)
                    System.Media.SystemSounds.Beep.Play();
                e.Cancel = true;
                return;
            }
            base.OnValidating(e);
        }
    }

    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            ShowButtons();
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        /// <summary>Whether the hosted control draws this button itself (the drop-down of a combo box).</summary>
        protected virtual bool IsHostedButton(EditorButton button)
        {
            return false;
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Inner is TextBox box)
                box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            ShowButtons();
        }

        void ShowButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (var editorButton in Properties.Buttons.Where(b => b.Visible && !IsHostedButton(b)))
            {
                // Every visible button is docked at the right, and IsLeft and ButtonsStyle are not
                // applied here. DevExpress puts IsLeft buttons at the editor's left edge.
                var b = new Button
                {
                    Text = editorButton.DisplayCaption,
                    Image = editorButton.ImageOptions.Image,
                    Enabled = editorButton.Enabled && Enabled,
                    Width = editorButton.Width > 0 ? editorButton.Width : 22,
                    Dock = DockStyle.Right,
                    Margin = Padding.Empty,
                    Tag = editorButton,
                };
                b.Height = Math.Max(20, Height);
                b.Click += (s, e) => PerformClick(editorButton);
                buttonPanel.Controls.Add(b);
            }
            buttonPanel.Visible = buttonPanel.Controls.Count > 0;
        }

        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        protected override Control CreateInner()
        {
            return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, WordWrap = true };
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var box = (TextBox)Inner;
            box.AcceptsTab = Properties.AcceptsTab;
            box.WordWrap = Properties.WordWrap;
            box.ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>A memo that shows one line and opens the whole text in a dialog from its button.</summary>
    public class MemoExEdit : ButtonEdit
    {
        public MemoExEdit()
        {
            if (Properties.Buttons.Count == 0)
                Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            ButtonClick += (s, e) => ShowPopup();
        }

        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoExEdit();
        }

        /// <summary>
        /// DevExpress drops the memo down under the editor. This stub opens a modal dialog centered
        /// on the form instead, at least 300 by 200 pixels. The text changes only when OK closes
        /// the dialog and the item is not read-only, so closing the window any other way keeps the
        /// old text.
        /// </summary>
        public void ShowPopup()
        {
            using (var form = new Form { Text = "", StartPosition = FormStartPosition.CenterParent, Size = new Size(Math.Max(300, Properties.PopupFormMinSize.Width), Math.Max(200, Properties.PopupFormMinSize.Height)), ShowInTaskbar = false })
            {
                var box = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = Properties.ScrollBars, Dock = DockStyle.Fill, Text = Text, ReadOnly = Properties.ReadOnly };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(box);
                form.Controls.Add(ok);
                form.AcceptButton = null;
                if (form.ShowDialog(FindForm()) == DialogResult.OK && !Properties.ReadOnly)
                    Text = box.Text;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        bool useSystemPasswordChar;
        CharacterCasing characterCasing;

        public RepositoryItemTextEdit()
        {
            MaskSettings = new MaskSettings(Mask);
        }

        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; }
        public bool UseMaskAsDisplayFormat { get => Mask.UseMaskAsDisplayFormat; set => Mask.UseMaskAsDisplayFormat = value; }
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public bool ValidateOnEnterKey { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullValuePrompt { get; set; }
        public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }

        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get => characterCasing; set { characterCasing = value; OnPropertiesChanged(); } }

        public override string GetDisplayText(object editValue)
        {
            if (editValue != null && string.IsNullOrEmpty(DisplayFormat.FormatString))
            {
                string masked = Mask.Format(editValue);
                if (masked != null)
                    return base.GetDisplayText(masked);
            }
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += OnPropertiesChanged;
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }

        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        bool acceptsTab, wordWrap = true;
        ScrollBars scrollBars = ScrollBars.Vertical;

        public bool AcceptsTab { get => acceptsTab; set { acceptsTab = value; OnPropertiesChanged(); } }
        public bool WordWrap { get => wordWrap; set { wordWrap = value; OnPropertiesChanged(); } }
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
        public Size PopupFormMinSize { get; set; }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool ShowIcon { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Down, Up, Left, Right, SpinUp, SpinDown, SpinLeft, SpinRight, Close, OK, Delete, Undo, Redo, Plus, Minus, Search, Clear, Separator }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
        public string Caption { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }

        /// <summary>The position in the editor's Buttons.</summary>
        public int Index { get; internal set; } = -1;

        internal string DisplayCaption
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption) || ImageOptions.Image != null)
                    return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Ellipsis: return "…";
                    case ButtonPredefines.Delete: return "✕";
                    case ButtonPredefines.Clear: return "✕";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "−";
                    case ButtonPredefines.OK: return "✓";
                    case ButtonPredefines.Close: return "✕";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown:
                    case ButtonPredefines.Down: return "▾";
                    case ButtonPredefines.Up: return "▴";
                    case ButtonPredefines.Left: return "◂";
                    case ButtonPredefines.Right: return "▸";
                    default: return "";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event Action Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (var b in buttons)
                Add(b);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            Renumber();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Renumber();
        }

        protected override void SetItem(int index, EditorButton item)
        {
            base.SetItem(index, item);
            Renumber();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Renumber();
        }

        void Renumber()
        {
            for (int i = 0; i < Count; i++)
                this[i].Index = i;
            Changed?.Invoke();
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
