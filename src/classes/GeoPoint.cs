/*
 * Holds a map position as a pair of doubles, with an Empty sentinel whose latitude and longitude
 * are both negative infinity. Two equality forms exist: the operators compare coordinates with
 * double ==, while Equals uses double.Equals. GetHashCode combines both coordinates. ToString
 * writes the pair in a culture-aware form, and the TypeConverter attribute names GeoPointConverter
 * for conversion.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace MITETOR.classes
{
    /// <summary>
    /// Determines the position on a map.
    /// </summary>
    [TypeConverter(typeof(GeoPointConverter))]
    public struct GeoPoint
    {
        #region [Fields]
        private double lat;
        private double lon;
        #endregion

        #region [Static]
        public static bool operator ==(GeoPoint point1, GeoPoint point2)
        {
            // With double ==, a NaN coordinate never matches, so a point holding NaN is unequal to
            // itself here, while the static Equals treats it as equal.
            return (point1.lat == point2.lat) && (point1.lon == point2.lon);
        }
        public static bool operator !=(GeoPoint point1, GeoPoint point2)
        {
            return !(point1 == point2);
        }

        /// <summary>
        /// A default GeoPoint is (0, 0), not Empty, so a zeroed point counts as a real position.
        /// Only this negative-infinity pair marks the absence of a point.
        /// </summary>
        static GeoPoint empty = new GeoPoint(double.NegativeInfinity, double.NegativeInfinity);

        public static GeoPoint Empty
        {
            get
            {
                return empty;
            }
        }

        public static bool Equals(GeoPoint point1, GeoPoint point2)
        {
            return point1.lat.Equals(point2.lat) && point1.lon.Equals(point2.lon);
        }
        #endregion

        #region [Props]
        public double Latitude
        {
            get
            {
                return lat;
            }
            set
            {
                if (value != lat)
                {
                    lat = value;
                }
            }
        }
        public double Longitude
        {
            get
            {
                return lon;
            }
            set
            {
                lon = value;
            }
        }
        public bool IsEmpty
        {
            get
            {
                // Both coordinates must be negative infinity; a point with only one of them set
                // that way is not empty.
                return (double.IsNegativeInfinity(lat) && double.IsNegativeInfinity(lon));
            }
        }
        #endregion

        public GeoPoint(double latitude, double longitude)
        {
            lat = lon = 0;
            lat = latitude;
            lon = longitude;
        }

        bool CheckLatitude(double value)
        {
            return double.IsNegativeInfinity(value) || (!(value > 90) && !(value < -90)) ? true : false;
        }

        public override bool Equals(object o)
        {
            // A null or non-GeoPoint argument returns false before the cast, so the unboxing cast
            // cannot throw.
            return ((o != null) && (o is GeoPoint)) ? Equals(this, (GeoPoint)o) : false;
        }
        public override int GetHashCode()
        {
            // XOR is symmetric, so (10, 20) and (20, 10) get the same hash code.
            return lat.GetHashCode() ^ lon.GetHashCode();
        }
        public override string ToString()
        {
            return ToString(CultureInfo.CurrentCulture);
        }
        public string ToString(IFormatProvider provider)
        {
            NumberFormatInfo info = NumberFormatInfo.GetInstance(provider);
            // A culture whose decimal mark is a comma gets ";" between the numbers, so 52.5 and
            // 13.4 print as "52,5;13,4". Any other culture prints "52.5,13.4". A null provider,
            // or one with no number format, uses the current culture.
            string separator = ((info != null) && (info.NumberDecimalSeparator == ",")) ? ";" : ",";
            return lat.ToString(provider) + separator + lon.ToString(provider);
        }
    }
}
