/*
 * Both geocode overloads join an entity's address fields into one line and hand it to Suchen.
 * Suchen requests at most one match from the search service and extracts latitude and longitude
 * from the JSON text with regular expressions. On success the coordinates are written into the
 * entity, which is then returned as the same object.
 */
using System;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;
using K3Daten;

namespace MITETOR.classes
{
    /// <summary>
    /// Finds the coordinates of an address through the OpenStreetMap search service. When the
    /// service cannot be reached or finds nothing, the coordinates stay as they were.
    /// </summary>
    public static class geoCoding
    {
        const string Suchdienst = "https://nominatim.openstreetmap.org/search?format=json&limit=1&q=";
        /// <summary>
        /// Captures the first quoted number after "lat"; for example, "lat":"47.3769" yields
        /// 47.3769. Laenge does the same for "lon".
        /// </summary>
        static readonly Regex Breite = new Regex("\"lat\"\\s*:\\s*\"([-0-9.]+)\"");
        static readonly Regex Laenge = new Regex("\"lon\"\\s*:\\s*\"([-0-9.]+)\"");

        public static tblAdresse geocode(tblAdresse adresse)
        {
            // For example, Bahnhofstrasse, 1, 8001, Zürich gives "Bahnhofstrasse 1, 8001 Zürich".
            // Latitude is stored both as a double and as a string, longitude only as a string.
            if (Suchen(adresse.Strasse + " " + adresse.Hausnummer + ", " + adresse.PLZ + " " + adresse.Ort, out double breite, out double laenge))
            {
                adresse.dblgeoLatitude = breite;
                adresse.geoLatitude = breite.ToString(CultureInfo.InvariantCulture);
                adresse.geoLongitude = laenge.ToString(CultureInfo.InvariantCulture);
            }
            return adresse;
        }

        public static tblKursstandorte geocode(tblKursstandorte standort)
        {
            // The location query has no town, only street, house number and postcode.
            if (Suchen(standort.Strasse + " " + standort.STHausnummer + ", " + standort.PLZ, out double breite, out double laenge))
            {
                standort.latitude = breite;
                standort.longitude = laenge;
            }
            return standort;
        }

        private static bool Suchen(string anschrift, out double breite, out double laenge)
        {
            // Out parameters must be assigned on every path; the zeros are returned with false and
            // the callers ignore them.
            breite = laenge = 0;
            try
            {
                using (var client = new WebClient())
                {
                    // Nominatim's usage policy requires an identifying User-Agent, and requests
                    // without one may be refused.
                    client.Headers[HttpRequestHeader.UserAgent] = "MITETOR";
                    client.Encoding = System.Text.Encoding.UTF8;
                    string antwort = client.DownloadString(Suchdienst + Uri.EscapeDataString(anschrift.Trim()));
                    Match b = Breite.Match(antwort), l = Laenge.Match(antwort);
                    if (!b.Success || !l.Success) return false;
                    // Only WebException is caught; a matched text that is not a valid number, such
                    // as "1.2.3", throws FormatException to the caller.
                    breite = double.Parse(b.Groups[1].Value, CultureInfo.InvariantCulture);
                    laenge = double.Parse(l.Groups[1].Value, CultureInfo.InvariantCulture);
                    return true;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
