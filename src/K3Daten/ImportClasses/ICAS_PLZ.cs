using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace K3Daten.ImportClasses
{
    /// <summary>A postal code of the area restriction list.</summary>
    public class IcasPlz
    {
        public string PLZ { get; set; }
    }

    /// <summary>The postal codes whose addresses may not be used (area restriction), read from the file named in the settings.</summary>
    public static class ICAS_PLZ
    {
        public static List<IcasPlz> list = new List<IcasPlz>();

        /// <summary>Reads the list: one postal code per line (the first field of a line separated by ; , or tab).</summary>
        public static void import(string dateiName)
        {
            list.Clear();
            foreach (string zeile in File.ReadAllLines(dateiName))
            {
                string plz = zeile.Split(';', ',', '\t').FirstOrDefault()?.Trim();
                if (!string.IsNullOrEmpty(plz)) list.Add(new IcasPlz { PLZ = plz });
            }
        }
    }
}
