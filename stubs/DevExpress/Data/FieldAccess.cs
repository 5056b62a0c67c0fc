// Stand-in for DevExpress WinForms (DevExpress.Data), written from the program's calls: reads and
// writes the fields of a data source's rows (property paths like "Kunde.Name", DataRowView
// columns) for the grid, tree list and pivot grid stand-ins.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Data
{
    internal static class FieldAccess
    {
        public static object GetValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            object current = row;
            foreach (string part in Parts(row, path))
            {
                if (current == null || current == DBNull.Value)
                {
                    return null;
                }
                PropertyDescriptor property = TypeDescriptor.GetProperties(current)[part];
                if (property == null)
                {
                    return null;
                }
                current = property.GetValue(current);
            }
            return current;
        }

        public static void SetValue(object row, string path, object value)
        {
            if (row == null || string.IsNullOrEmpty(path))
            {
                return;
            }
            string[] parts = Parts(row, path);
            object owner = row;
            for (int i = 0; i < parts.Length - 1 && owner != null; i++)
            {
                owner = TypeDescriptor.GetProperties(owner)[parts[i]]?.GetValue(owner);
            }
            PropertyDescriptor property = owner == null ? null : TypeDescriptor.GetProperties(owner)[parts[parts.Length - 1]];
            if (property != null && !property.IsReadOnly)
            {
                property.SetValue(owner, ConvertTo(value, property.PropertyType));
            }
        }

        /// <summary>The type of a field of the list's rows, or null where it can't be told.</summary>
        public static Type GetFieldType(IList list, string path)
        {
            if (list == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(list);
            if (properties[path] != null)
            {
                return properties[path].PropertyType;
            }
            Type type = null;
            foreach (string part in path.Split('.'))
            {
                PropertyDescriptor property = properties?[part];
                if (property == null)
                {
                    return null;
                }
                type = property.PropertyType;
                properties = TypeDescriptor.GetProperties(type);
            }
            return type;
        }

        /// <summary>Converts an edited value to the field's type (an empty text to null).</summary>
        public static object ConvertTo(object value, Type type)
        {
            if (type == null || value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string text && text.Length == 0 && (!target.IsValueType || target != type))
            {
                return null;
            }
            try
            {
                if (target.IsEnum)
                {
                    return value is string name ? Enum.Parse(target, name) : Enum.ToObject(target, value);
                }
                return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return value;
            }
        }

        private static string[] Parts(object row, string path)
        {
            // A DataRowView column or a property may itself hold a dot.
            return TypeDescriptor.GetProperties(row)[path] != null ? new[] { path } : path.Split('.');
        }
    }
}
