using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>
    /// Helpers for stored documents (compressed streams), the tables kept as XML text in the
    /// data records (extra costs, VAT details) and a few checks of the machine.
    /// </summary>
    public partial class HelperClassStreamHelper
    {
        public static bool SkipChangesOnStartup;

        public static bool SkipOnlineValidation;

        private static string _defaultPrinter;

        /// <summary>
        /// The printer that prints go to; until one is chosen, the system's default printer.
        /// </summary>
        public static string GetDefaultPrinter
        {
            get
            {
                if (string.IsNullOrEmpty(_defaultPrinter))
                {
                    try
                    {
                        _defaultPrinter = new PrinterSettings().PrinterName;
                    }
                    catch
                    {
                        _defaultPrinter = string.Empty;
                    }
                }
                return _defaultPrinter;
            }
            set
            {
                _defaultPrinter = value;
            }
        }

        public static void SetSkipStatus(bool skip)
        {
            SkipChangesOnStartup = skip;
        }

        #region Streams

        /// <summary>
        /// Stores a stream the way documents are kept in the database: the stream object is
        /// serialized and the result compressed with GZip. <see cref="Decompress"/> reverses the
        /// compression, the caller deserializes the stream.
        /// </summary>
        public static byte[] convertToCompressedByte(MemoryStream stream)
        {
            using (MemoryStream serialized = new MemoryStream())
            {
                new BinaryFormatter().Serialize(serialized, stream);
                using (MemoryStream compressed = new MemoryStream())
                {
                    using (GZipStream zip = new GZipStream(compressed, CompressionMode.Compress, true))
                    {
                        serialized.Position = 0;
                        serialized.CopyTo(zip);
                    }
                    return compressed.ToArray();
                }
            }
        }

        public static byte[] Decompress(MemoryStream stream)
        {
            stream.Position = 0;
            using (GZipStream zip = new GZipStream(stream, CompressionMode.Decompress, true))
            using (MemoryStream result = new MemoryStream())
            {
                zip.CopyTo(result);
                return result.ToArray();
            }
        }

        public static MemoryStream CreateMemoryStream(string fileName)
        {
            MemoryStream ms = new MemoryStream();
            using (FileStream fs = File.OpenRead(fileName))
            {
                fs.CopyTo(ms);
            }
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// Writes the whole stream to the file; the stream is left at its end.
        /// </summary>
        public static void ConvertMemoryStreamToFileStream(MemoryStream stream, string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                stream.WriteTo(fs);
            }
            stream.Position = stream.Length;
        }

        /// <summary>
        /// Writes the stream from its start to the file; the stream is left at its end.
        /// </summary>
        public static void ConvertMemoryStreamToFileStream_1(Stream stream, string fileName)
        {
            stream.Position = 0;
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                stream.CopyTo(fs);
            }
        }

        public static byte[] Getbytes(string text)
        {
            return Encoding.UTF8.GetBytes(text ?? string.Empty);
        }

        #endregion

        #region Serialization

        public static string SerializeWithoutNameSpaces<T>(T item)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true };
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, item, ns);
            }
            return sb.ToString();
        }

        public static T Deserialize<T>(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        #endregion

        #region Tables kept as text

        /// <summary>
        /// Writes a table as the XML text that the records keep (root element DocumentElement,
        /// one element per row named after the table).
        /// </summary>
        public static string getStringFromTabelle(DataTable table)
        {
            if (string.IsNullOrEmpty(table.TableName)) table.TableName = "Tabelle";
            using (StringWriter sw = new StringWriter(CultureInfo.InvariantCulture))
            {
                table.WriteXml(sw);
                return sw.ToString();
            }
        }

        internal static DataTable readTabelle(DataTable schema, string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return schema;
            DataSet ds = new DataSet("DocumentElement");
            ds.Tables.Add(schema);
            try
            {
                using (StringReader sr = new StringReader(text))
                {
                    ds.ReadXml(sr, XmlReadMode.IgnoreSchema);
                }
            }
            catch (XmlException)
            {
            }
            ds.Tables.Remove(schema);
            return schema;
        }

        public static DataTable getDataTableFromString(string text)
        {
            DataSet ds = new DataSet();
            if (string.IsNullOrWhiteSpace(text)) return new DataTable();
            using (StringReader sr = new StringReader(text))
            {
                ds.ReadXml(sr);
            }
            if (ds.Tables.Count == 0) return new DataTable();
            DataTable table = ds.Tables[0];
            ds.Tables.Remove(table);
            return table;
        }

        public static DataTable createdtUmsatzsteuer()
        {
            DataTable dt = new DataTable("UmsatzsteuerDetails");
            dt.Columns.Add("UST", typeof(decimal));
            dt.Columns.Add("NettoBetrag", typeof(decimal));
            dt.Columns.Add("USTBetrag", typeof(decimal));
            dt.Columns.Add("BruttoBetrag", typeof(decimal));
            return dt;
        }

        /// <summary>
        /// Adds a net amount at a VAT rate to the VAT table: the row of that rate is extended or
        /// a new row added. With <paramref name="addieren"/> false the amount is taken off.
        /// </summary>
        public static DataTable addRowdtUmsatzsteuer(DataTable dt, decimal netto, decimal ust, bool addieren = true, object props = null)
        {
            if (dt == null) dt = createdtUmsatzsteuer();
            if (!addieren) netto = -netto;
            decimal ustBetrag = Math.Round(netto * ust / 100M, 2, MidpointRounding.AwayFromZero);
            DataRow row = dt.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && toDecimal(r["UST"]) == ust);
            if (row == null)
            {
                row = dt.NewRow();
                row["UST"] = ust;
                row["NettoBetrag"] = 0M;
                row["USTBetrag"] = 0M;
                row["BruttoBetrag"] = 0M;
                dt.Rows.Add(row);
            }
            row["NettoBetrag"] = toDecimal(row["NettoBetrag"]) + netto;
            row["USTBetrag"] = toDecimal(row["USTBetrag"]) + ustBetrag;
            row["BruttoBetrag"] = toDecimal(row["NettoBetrag"]) + toDecimal(row["USTBetrag"]);
            return dt;
        }

        public static decimal getUmsatzsteuerComplete(DataTable dt)
        {
            if (dt == null) return 0M;
            return dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Sum(r => toDecimal(r["USTBetrag"]));
        }

        /// <summary>
        /// A VAT rate in percent; a rate given as a fraction (0.19) is turned into percent.
        /// </summary>
        public static decimal getValidUST(decimal ust)
        {
            if (ust > 0M && ust < 1M) return ust * 100M;
            return ust;
        }

        public static decimal checkForRoundedValue(decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        public static DataTable createExtraKostenTabelle(bool mitAuswahl = false)
        {
            DataTable dt = new DataTable("ExtraKostenTabelle");
            dt.Columns.Add("Beschreibung", typeof(string));
            dt.Columns.Add("AnzahlEinheiten", typeof(decimal));
            dt.Columns.Add("anzahlMinus1", typeof(bool));
            dt.Columns.Add("KostenJeEinheit", typeof(decimal));
            dt.Columns.Add("Umsatzsteuer", typeof(decimal));
            dt.Columns.Add("BruttoKosten", typeof(decimal));
            dt.Columns.Add("Gesamtkosten", typeof(decimal));
            dt.Columns.Add("NettoGesamtPreis", typeof(decimal));
            if (mitAuswahl) dt.Columns.Add("Selected", typeof(bool));
            return dt;
        }

        public static DataTable getExtraKostenTabelleFromString(string text)
        {
            return readTabelle(createExtraKostenTabelle(true), text);
        }

        public static string getStringFromExtraKostenTabelle(DataTable dt)
        {
            dt.TableName = "ExtraKostenTabelle";
            return getStringFromTabelle(dt);
        }

        public static DocumentElementExtraKosten getExtrakostenFromSTring(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return new DocumentElementExtraKosten();
            return Deserialize<DocumentElementExtraKosten>(text);
        }

        public static DocumentElementUST getUSTDetailsFromSTring(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return new DocumentElementUST { UmsatzsteuerDetails = new DocumentElementUSTUmsatzsteuerDetails[0] };
            DocumentElementUST result = Deserialize<DocumentElementUST>(text);
            if (result.UmsatzsteuerDetails == null) result.UmsatzsteuerDetails = new DocumentElementUSTUmsatzsteuerDetails[0];
            return result;
        }

        public static DocumentElementPreisDetailsList getExtraTarifeFromSTring(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return new DocumentElementPreisDetailsList();
            return Deserialize<DocumentElementPreisDetailsList>(text);
        }

        /// <summary>
        /// Computes the gross cost per unit, the gross total and the net total of an extra cost
        /// row from its units, net cost per unit and VAT rate. A row marked anzahlMinus1 counts
        /// one unit less.
        /// </summary>
        public static DataRow getCalculatedDataRowExtrakosten(DataRow row)
        {
            decimal einheiten = toDecimal(row["AnzahlEinheiten"]);
            if (row.Table.Columns.Contains("anzahlMinus1") && row["anzahlMinus1"] != DBNull.Value && Convert.ToBoolean(row["anzahlMinus1"])) einheiten -= 1M;
            decimal netto = toDecimal(row["KostenJeEinheit"]);
            decimal brutto = checkForRoundedValue(netto * (1M + toDecimal(row["Umsatzsteuer"]) / 100M));
            row["BruttoKosten"] = brutto;
            row["Gesamtkosten"] = checkForRoundedValue(brutto * einheiten);
            if (row.Table.Columns.Contains("NettoGesamtPreis")) row["NettoGesamtPreis"] = checkForRoundedValue(netto * einheiten);
            return row;
        }

        public static decimal getExtraKostenBruttoSumme(DataTable dt)
        {
            if (dt == null) return 0M;
            decimal sum = 0M;
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                sum += toDecimal(getCalculatedDataRowExtrakosten(row)["Gesamtkosten"]);
            }
            return sum;
        }

        public static DataTable getRabattkartenFromString(string text)
        {
            DataTable dt = new DataTable("Rabattkarten");
            dt.Columns.Add("Selected", typeof(bool));
            dt.Columns.Add("RabattkartenText", typeof(string));
            dt.Columns.Add("RabattBetrag", typeof(decimal));
            dt.Columns.Add("AutoIDNMTeilnehmerTarife", typeof(int));
            return readTabelle(dt, text);
        }

        private static decimal toDecimal(object value)
        {
            if (value == null || value == DBNull.Value) return 0M;
            if (value is decimal d) return d;
            decimal result;
            string text = value.ToString();
            // Tables kept as text are written invariant ("111.21"); read with German settings that
            // was a thousands group (11121). Typed values come in the current culture.
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out result)) return result;
            decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result);
            return result;
        }

        /// <summary>
        /// Splits a list kept as text (entries separated by semicolons) into its entries. Lists
        /// the program writes end in ';', which gives an empty last entry; callers leave it out.
        /// </summary>
        public static List<string> convertToList(string text)
        {
            if (string.IsNullOrEmpty(text)) return new List<string>();
            return text.Split(';').Select(s => s.Trim()).ToList();
        }

        #endregion

        #region Dates

        public static DateTime GetFirstDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime GetTheLastDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        #endregion

        #region Machine

        /// <summary>
        /// The physical address of the first network interface that is up (not the loopback).
        /// </summary>
        public static string GetMac()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                string mac = nic.GetPhysicalAddress().ToString();
                if (nic.OperationalStatus == OperationalStatus.Up && !string.IsNullOrEmpty(mac)) return mac;
            }
            return string.Empty;
        }

        /// <summary>
        /// Whether the machine has a network connection; without one the user is told so unless
        /// <paramref name="meldungAnzeigen"/> is false.
        /// </summary>
        public static bool WebIsConnected(bool meldungAnzeigen = true)
        {
            bool connected = NetworkInterface.GetIsNetworkAvailable();
            if (!connected && meldungAnzeigen)
            {
                MessageBox.Show("Es besteht keine Verbindung zum Internet.", TranslationStrings.TLS_MessageBoxTitleH);
            }
            return connected;
        }

        public static List<string> getPaperSources()
        {
            List<string> sources = new List<string>();
            try
            {
                PrinterSettings settings = new PrinterSettings { PrinterName = GetDefaultPrinter };
                foreach (PaperSource source in settings.PaperSources)
                {
                    sources.Add(source.SourceName);
                }
            }
            catch (InvalidPrinterException)
            {
            }
            return sources;
        }

        public static Image resizeImage(Image image, Size size)
        {
            return new Bitmap(image, size);
        }

        #endregion

        /// <summary>
        /// The Soundex code of a word (first letter and three digits), so that names written
        /// slightly differently compare equal.
        /// </summary>
        public static string SoundEX(string word)
        {
            if (string.IsNullOrWhiteSpace(word)) return string.Empty;
            string text = word.Trim().ToUpperInvariant()
                .Replace("Ä", "A").Replace("Ö", "O").Replace("Ü", "U").Replace("ß", "S");
            text = new string(text.Where(char.IsLetter).ToArray());
            if (text.Length == 0) return string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.Append(text[0]);
            char last = soundexCode(text[0]);
            for (int i = 1; i < text.Length && sb.Length < 4; i++)
            {
                char c = text[i];
                char code = soundexCode(c);
                if (code != '0' && code != last) sb.Append(code);
                if (c != 'H' && c != 'W') last = code;
            }
            return sb.ToString().PadRight(4, '0');
        }

        private static char soundexCode(char c)
        {
            switch (c)
            {
                case 'B': case 'F': case 'P': case 'V': return '1';
                case 'C': case 'G': case 'J': case 'K': case 'Q': case 'S': case 'X': case 'Z': return '2';
                case 'D': case 'T': return '3';
                case 'L': return '4';
                case 'M': case 'N': return '5';
                case 'R': return '6';
                default: return '0';
            }
        }
    }
}
