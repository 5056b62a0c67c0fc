using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Globalization;

namespace MITETOR.classes
{
    /// <summary>
    /// A TypeConverter used to convert between Geo Points and strings.
    /// </summary>
    public class GeoPointConverter : TypeConverter
    {
        /// <summary>
        /// Returns a value indicating whether this converter can convert an object of the given source type to a Geo Point.
        /// <param name="context">A metadata for the type converter to access.</param>
        /// <param name="sourceType">Indicating the type of the object to be converted.</param>
        /// <returns>True if the converter can convert the source object to a Geo Point; otherwise, False.</returns>
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only string is claimed as a source type here. Every other type gets the base
            // converter's answer.
            if (sourceType == typeof(string))
                return true;

            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Indicates whether the type's value can be converted to a specified destination type.
        /// <param name="context">The context.</param>
        /// <param name="destinationType">The destinatino type.</param>
        /// <returns>True if the converter can convert the source object to a value of destinationType; otherwise, false.</returns>
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Converts a Geo Point to its string representation.
        /// <param name="context">The context.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="value">The value.</param>
        /// <param name="destinationType">Destination type.</param>
        /// <returns>A string that contains the converted source value.</returns>
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only a non-null GeoPoint going to string is handled here, using the caller's
            // culture. Any other value or target type goes to the base converter.
            if (destinationType != null && destinationType == typeof(string) && value != null && (value is GeoPoint))
                return ((GeoPoint)value).ToString(culture);

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Collection of Geo Points, that can be parsed from a string
    /// </summary>
    [TypeConverter(typeof(GeoPointCollectionConverter))]
    public class GeoPointCollection : ObservableCollection<GeoPoint>
    {
        /// <summary>
        /// Creates a collection from a string.
        /// <param name="source">The string to be parsed.</param>
        /// <returns>Collection of Geo Points.</returns>
        /// </summary>
        public static GeoPointCollection Parse(string source)
        {
            // Null or empty text throws. Bad content further on does not throw; it only yields an
            // empty or partial collection.
            if (String.IsNullOrEmpty(source))
                throw new ArgumentNullException("source");

            GeoPointCollection data = new GeoPointCollection();
            try
            {
                // split on spaces or commas
                string[] split = source.Split(new char[] { ' ', ',' });
                // Each point needs two numbers, so an odd token count gives up before any point is
                // added. Adjacent separators leave empty tokens: "1, 2" splits into "1", "" and
                // "2" and is rejected here.
                if (split.Length % 2 != 0) // must come in pairs
                    throw new Exception(); // just skip

                // Points parsed before a bad token stay in the result. For example, "1 2 3 x"
                // returns the single point (1, 2) once the catch swallows the failure on "x".
                for (int i = 0; i < split.Length; i += 2)
                {
                    // Note, numbers are presented InvariantCulture
                    double x = Double.Parse(split[i], CultureInfo.InvariantCulture);
                    double y = Double.Parse(split[i + 1], CultureInfo.InvariantCulture);
                    data.Add(new GeoPoint(x, y));
                }
            }
            catch
            {
                // In case of failure - ignore whole string
            }
            return data;
        }

        /// <summary>
        /// String that stores all points.
        /// <returns>A textual representation of the coordinates list.</returns>
        /// </summary>
        public override string ToString()
        {
            return ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates a textual representation of the coordinates list.
        /// <returns>Geo Points in a string separated by spaces.</returns>
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            // An empty collection gives an empty string. Otherwise the points are joined by single
            // spaces and the trailing space is trimmed, so two points give "p1 p2" with no space
            // at either end.
            string text = string.Empty;

            foreach (GeoPoint point in this)
                text = text + point.ToString(provider) + " ";

            return text.TrimEnd(' ');
        }
    }

    /// <summary>
    /// Converters to convert points to and from strings.
    /// </summary>
    public class GeoPointCollectionConverter : TypeConverter
    {
        /// <summary>
        /// Gets a value indicating whether this converter can convert from a given type.
        /// <param name="context">TypeDescriptor context</param>
        /// <param name="sourceType">Type to convert from</param>
        /// <returns>Indicator whether converter can perform this conversion or not.</returns>
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;

            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Converts an object from string representation.
        /// <param name="context">Type desciptor context</param>
        /// <param name="culture">Culture info (language, country)</param>
        /// <param name="value">Value to convert</param>
        /// <returns>New object, created from the string.</returns>
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Null, empty or non-string input returns null instead of reaching Parse, which would
            // throw on empty text. Such input does not fall back to the base converter either.
            string text = value as string;
            if (!string.IsNullOrEmpty(text))
                return GeoPointCollection.Parse(text);

            return null;
        }

        /// <summary>
        /// Gets a value indicating whether this converter can convert to a given type.
        /// <param name="context">TypeDescriptor context</param>
        /// <param name="destinationType">Type to convert to</param>
        /// <returns>Indicator whether converter can perform this conversion or not.</returns>
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Converts object to string for serialization.
        /// <param name="context">Type desciptor context</param>
        /// <param name="culture">Culture info (language, country)</param>
        /// <param name="value">Value to convert</param>
        /// <param name="destinationType">Type of string</param>
        /// <returns>String that represents the object.</returns>
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // This works like GeoPointConverter.ConvertTo: only a non-null collection going to
            // string is handled here, and everything else is left to the base converter.
            if (destinationType != null && destinationType == typeof(string) && value != null && (value is GeoPointCollection))
                return ((GeoPointCollection)value).ToString(CultureInfo.InvariantCulture);

            return base.ConvertTo(context, culture, value, destinationType);
        }

    }
}
