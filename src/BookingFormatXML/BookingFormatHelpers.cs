using System.IO;
using System.Xml.Serialization;

namespace BookingFormatXML
{
    /// <summary>Reads an order of the web shop.</summary>
    public static class BookingFormatHelpers
    {
        /// <summary>The order read by the last loadFile.</summary>
        public static bookings LoadedBookingFile { get; private set; }

        /// <summary>
        /// Reads an order into LoadedBookingFile: from the given XML text when isXmlContent is
        /// set, else from the file of that name.
        /// </summary>
        public static void loadFile(string source, bool isXmlContent)
        {
            var serializer = new XmlSerializer(typeof(bookings));
            using (TextReader reader = isXmlContent ? new StringReader(source) : new StreamReader(source))
            {
                LoadedBookingFile = (bookings)serializer.Deserialize(reader);
            }
        }
    }
}
