using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace K3Daten.commonExtensions
{
    public static class ExportData
    {
        /// <summary>
        /// Writes the rows as a CSV file (";"-separated, UTF-8): a header line with the names of the
        /// row type's public properties, then one line per row with their values.
        /// </summary>
        public static void ExportCsv<T>(IEnumerable<T> rows, string fileName)
        {
            PropertyInfo[] spalten = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                writer.WriteLine(string.Join(";", spalten.Select(p => Feld(p.Name))));
                foreach (T row in rows)
                    writer.WriteLine(string.Join(";", spalten.Select(p => Feld(p.GetValue(row, null)?.ToString()))));
            }
        }

        private static string Feld(string wert)
        {
            if (wert == null) return string.Empty;
            if (wert.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0) return wert;
            return "\"" + wert.Replace("\"", "\"\"") + "\"";
        }
    }
}
