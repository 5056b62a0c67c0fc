// Stand-in for DevExpress WinForms (DevExpress.Utils.Filtering), written from the program's calls:
// the filter panel's model. Each bound filter editor writes its value to a property of the
// context named after a field; the context turns the set values into a filter string and hands
// it to its Client (a view with an ActiveFilterString).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DevExpress.Utils.Filtering
{
    public enum LookupUIEditorType { Default, DropDown, List, TokenBox }

    public enum RangeUIEditorType { Default, Range, Spin, Text }

    public enum DateTimeRangeUIEditorType { Default, Range, Calendar, Picker }

    public enum BooleanUIEditorType { Default, Check, Toggle, List, DropDown }

    [AttributeUsage(AttributeTargets.Property)]
    public class FilterLookupAttribute : Attribute
    {
        public FilterLookupAttribute(int top, int maxCount)
        {
            Top = top;
            MaxCount = maxCount;
        }

        public int Top { get; }
        public int MaxCount { get; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class FilterBooleanChoiceAttribute : Attribute
    {
        public FilterBooleanChoiceAttribute(bool defaultValue)
        {
            DefaultValue = defaultValue;
        }

        public bool DefaultValue { get; }
    }

    public class FilteringUIContext : Component, ISupportInitialize, ICustomTypeDescriptor
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public FilteringUIContext()
        {
        }

        public FilteringUIContext(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>The view whose ActiveFilterString the set values make up.</summary>
        public object Client { get; set; }
        /// <summary>
        /// This stub stores Control but never reads it, so no editors appear in it. DevExpress
        /// generates the filter editors inside this control.
        /// </summary>
        public object Control { get; set; }

        /// <summary>The filter the set values stand for, one condition a field, joined by And.</summary>
        public string FilterString
        {
            get
            {
                var parts = new List<string>();
                foreach (var pair in values.Where(p => p.Value != null && !(p.Value is DBNull) && Convert.ToString(p.Value) != ""))
                {
                    if (pair.Value is string s)
                        parts.Add("Contains([" + pair.Key + "], '" + s.Replace("'", "''") + "')");
                    else if (pair.Value is DateTime d)
                        parts.Add("[" + pair.Key + "] = #" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#");
                    else if (pair.Value is bool b)
                        parts.Add("[" + pair.Key + "] = " + (b ? "True" : "False"));
                    else
                        parts.Add("[" + pair.Key + "] = " + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
                }
                return string.Join(" And ", parts);
            }
        }

        internal object GetValue(string name)
        {
            return values.TryGetValue(name, out object v) ? v : null;
        }

        internal void SetValue(string name, object value)
        {
            values[name] = value;
            ApplyFilter();
        }

        public void ApplyFilter()
        {
            if (Client == null)
                return;
            TypeDescriptor.GetProperties(Client)["ActiveFilterString"]?.SetValue(Client, FilterString);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Every field name asked for is a property of the context, but for the "&lt;field&gt;IsNull"
        /// a WinForms binding looks for beside its field: the context has none of those.
        /// </summary>
        sealed class ValueProperties : PropertyDescriptorCollection
        {
            readonly FilteringUIContext context;

            public ValueProperties(FilteringUIContext context) : base(context.values.Keys.Select(k => (PropertyDescriptor)new ValueProperty(k)).ToArray())
            {
                this.context = context;
            }

            public override PropertyDescriptor Find(string name, bool ignoreCase)
            {
                if (name.EndsWith("IsNull", StringComparison.Ordinal) && !context.values.ContainsKey(name))
                    return null;
                return base.Find(name, ignoreCase) ?? new ValueProperty(name);
            }

            public override PropertyDescriptor this[string name] => Find(name, false);
        }

        sealed class ValueProperty : PropertyDescriptor
        {
            public ValueProperty(string name) : base(name, null)
            {
            }

            public override Type ComponentType => typeof(FilteringUIContext);
            public override bool IsReadOnly => false;
            public override Type PropertyType => typeof(object);
            public override bool CanResetValue(object component) => true;
            public override object GetValue(object component) => ((FilteringUIContext)component).GetValue(Name);
            public override void ResetValue(object component) => ((FilteringUIContext)component).SetValue(Name, null);
            public override void SetValue(object component, object value) => ((FilteringUIContext)component).SetValue(Name, value);
            public override bool ShouldSerializeValue(object component) => false;
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes() => TypeDescriptor.GetAttributes(this, true);
        string ICustomTypeDescriptor.GetClassName() => TypeDescriptor.GetClassName(this, true);
        string ICustomTypeDescriptor.GetComponentName() => TypeDescriptor.GetComponentName(this, true);
        TypeConverter ICustomTypeDescriptor.GetConverter() => TypeDescriptor.GetConverter(this, true);
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => null;
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => null;
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) => null;
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => EventDescriptorCollection.Empty;
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) => EventDescriptorCollection.Empty;
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() => new ValueProperties(this);
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) => new ValueProperties(this);
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) => this;
    }
}
