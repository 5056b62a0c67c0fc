// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository), written from the
// program's calls: the settings and events of an editor, shared by a standalone editor (its
// Properties) and by grid columns (ColumnEdit).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }

    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int updating;
        string accessibleName;
        System.Windows.Forms.ContextMenuStrip contextMenuStrip;

        /// <summary>The standalone editor these settings belong to, if any.</summary>
        internal BaseEdit OwnerEdit { get; set; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public ExportMode ExportMode { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        /// <summary>The editor's name for accessibility tools.</summary>
        public string AccessibleName
        {
            get => accessibleName;
            set { accessibleName = value; OnPropertiesChanged(); }
        }

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; OnPropertiesChanged(); }
        }

        /// <summary>The menu the editor shows on a right click.</summary>
        public System.Windows.Forms.ContextMenuStrip ContextMenuStrip
        {
            get => contextMenuStrip;
            set { contextMenuStrip = value; OnPropertiesChanged(); }
        }

        public event EventHandler EditValueChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event CancelEventHandler Validating;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler FormatEditValue;

        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");

        /// <summary>The text shown for a value: FormatEditValue, DisplayFormat, then CustomDisplayText.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (FormatEditValue != null)
            {
                var c = new ConvertEditValueEventArgs(editValue);
                FormatEditValue(this, c);
                // This stub takes the handler's Value even when the handler leaves Handled false,
                // unlike DevExpress, where the converted value replaces the edit value only when a
                // handler sets Handled to true.
                editValue = c.Value;
            }
            string text = editValue == null || editValue is DBNull ? NullText : DisplayFormat.GetDisplayText(editValue);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        /// <summary>Lets the standalone editor show a changed setting.</summary>
        protected void OnPropertiesChanged()
        {
            if (updating == 0)
                OwnerEdit?.OnPropertiesChanged();
        }

        /// <summary>Holds back showing changed settings until the matching EndUpdate.</summary>
        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0)
                OnPropertiesChanged();
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        internal void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
        }

        internal void RaiseDoubleClick(object sender, EventArgs e)
        {
            DoubleClick?.Invoke(sender, e);
        }

        internal void RaiseValidating(object sender, CancelEventArgs e)
        {
            Validating?.Invoke(sender, e);
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
            OnPropertiesChanged();
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        public RepositoryItem this[string name]
        {
            get
            {
                foreach (var item in this)
                    if (item.Name == name)
                        return item;
                return null;
            }
        }
    }

    /// <summary>A component holding repository items that several controls share.</summary>
    public class PersistentRepository : Component
    {
        public PersistentRepository()
        {
        }

        public PersistentRepository(IContainer container)
        {
            container?.Add(this);
        }

        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
}
