// Stand-in for DevExpress XPO (DevExpress.Xpo), written from the program's calls: what the store
// knows of a persistent class, read by reflection from its public properties and attributes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo
{
    /// <summary>A persistent property: one column of the class's table.</summary>
    internal sealed class MemberMeta
    {
        public PropertyInfo Property;
        public string Column;
        public int Size;

        /// <summary>For a reference to another persistent class: that class.</summary>
        public ClassMeta Reference => typeof(PersistentBase).IsAssignableFrom(Property.PropertyType) ? ClassMeta.Get(Property.PropertyType) : null;

        /// <summary>The type of the column's value: the property's, or the referenced class's key type.</summary>
        public Type ValueType => Reference != null ? Reference.Key.Property.PropertyType : Property.PropertyType;

        public object GetValue(object obj) => Property.GetValue(obj, null);

        public void SetValue(object obj, object value) => Property.SetValue(obj, value, null);
    }

    /// <summary>A persistent class: its table, key and columns.</summary>
    internal sealed class ClassMeta
    {
        static readonly ConcurrentDictionary<Type, ClassMeta> all = new ConcurrentDictionary<Type, ClassMeta>();

        public Type Type;
        public string Table;
        public MemberMeta Key;
        public bool AutoKey;
        public List<MemberMeta> Members = new List<MemberMeta>();

        public static ClassMeta Get(Type type) => all.GetOrAdd(type, t => new ClassMeta(t));

        public MemberMeta Find(string name) =>
            Members.FirstOrDefault(m => m.Property.Name == name) ?? Members.FirstOrDefault(m => string.Equals(m.Property.Name, name, StringComparison.OrdinalIgnoreCase));

        ClassMeta(Type type)
        {
            if (!typeof(PersistentBase).IsAssignableFrom(type))
                throw new ArgumentException(type.FullName + " is no persistent class");
            Type = type;
            var map = type.GetCustomAttribute<PersistentAttribute>(true);
            Table = map?.MapTo ?? type.Name;
            var bases = new[] { typeof(PersistentBase), typeof(XPBaseObject), typeof(XPLiteObject), typeof(XPCustomObject), typeof(XPObject) };
            // A non-public property is stored where it is marked [Persistent].
            var props = type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.CanRead && p.GetSetMethod(true) != null)
                .Where(p => p.GetGetMethod() != null || p.IsDefined(typeof(PersistentAttribute), true))
                .Where(p => !p.IsDefined(typeof(NonPersistentAttribute), true) && IsStorable(p.PropertyType))
                .OrderBy(p => Depth(p.DeclaringType)).ThenBy(p => p.MetadataToken).ToList();
            // A key declared by the program's class wins over the Oid of XPObject.
            var keyProp = props.Where(p => p.IsDefined(typeof(KeyAttribute), true)).OrderBy(p => bases.Contains(p.DeclaringType) ? 1 : 0).FirstOrDefault();
            if (keyProp == null)
                throw new InvalidOperationException("The persistent class " + type.FullName + " has no [Key] property");
            foreach (var p in props)
            {
                if ((bases.Contains(p.DeclaringType) && p != keyProp) || Members.Any(m => m.Property.Name == p.Name))
                    continue;
                var member = new MemberMeta
                {
                    Property = p,
                    Column = p.GetCustomAttribute<PersistentAttribute>(true)?.MapTo ?? p.Name,
                    Size = p.GetCustomAttribute<SizeAttribute>(true)?.Size ?? 0,
                };
                if (p == keyProp)
                {
                    Key = member;
                    AutoKey = p.GetCustomAttribute<KeyAttribute>(true).AutoGenerate;
                    Members.Insert(0, member);
                }
                else
                    Members.Add(member);
            }
        }

        static int Depth(Type t)
        {
            int d = 0;
            for (; t != null; t = t.BaseType)
                d++;
            return d;
        }

        internal static bool IsStorable(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]) || t == typeof(Image) || typeof(PersistentBase).IsAssignableFrom(t);
        }

        /// <summary>The value as a store keeps it: a picture as PNG bytes.</summary>
        public static object ToStored(object value)
        {
            if (!(value is Image image))
                return value;
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>The key of a persistent object, or the value itself for anything else.</summary>
        public static object KeyOf(object value) => value is PersistentBase p ? Get(p.GetType()).Key.GetValue(p) : value;

        /// <summary>Converts a value read from a store, a criteria or a caller to the given type.</summary>
        public static object Convert(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value))
                return value;
            if (t == typeof(Image) && value is byte[] bytes)
                return Image.FromStream(new MemoryStream(bytes));
            if (t.IsEnum)
                return Enum.ToObject(t, System.Convert.ChangeType(value is string s ? Enum.Parse(t, s) : value, Enum.GetUnderlyingType(t)));
            if (t == typeof(Guid))
                return value is byte[] b ? new Guid(b) : Guid.Parse(value.ToString());
            if (t == typeof(TimeSpan))
                return value is string ts ? TimeSpan.Parse(ts) : TimeSpan.FromTicks(System.Convert.ToInt64(value));
            if (t == typeof(bool) && value is string bs)
                return bs == "1" || bool.Parse(bs);
            if (t == typeof(string))
                return value is Guid ? value.ToString() : System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(value, t, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
