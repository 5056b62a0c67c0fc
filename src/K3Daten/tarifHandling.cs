using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace K3Daten
{
    /// <summary>Payment schedules of bookings.</summary>
    public static class tarifHandling
    {
        /// <summary>
        /// The due dates of the payments: from the template rows of the date group (first column
        /// a date; its day and month count, the year is the current one), starting with the first
        /// date in or after startMonat and going on through the year (into the next years) until
        /// there are anzahlZahlungen dates. The result has the template's columns.
        /// </summary>
        public static DataTable createDate(int startMonat, int anzahlZahlungen, string gruppe, DataTable vorlage)
        {
            DataTable termine = vorlage.Clone();
            bool mitGruppe = vorlage.Columns.Contains("Gruppe") && !string.IsNullOrEmpty(gruppe);
            List<Tuple<DataRow, DateTime>> zeilen = new List<Tuple<DataRow, DateTime>>();
            foreach (DataRow zeile in vorlage.Rows)
            {
                if (mitGruppe && Convert.ToString(zeile["Gruppe"]) != gruppe) continue;
                DateTime datum;
                if (DateTime.TryParse(Convert.ToString(zeile[0]), out datum)) zeilen.Add(Tuple.Create(zeile, datum));
            }
            if (zeilen.Count == 0 || anzahlZahlungen <= 0) return termine;
            zeilen = zeilen.OrderBy(z => z.Item2.Month).ThenBy(z => z.Item2.Day).ToList();
            int jahr = DateTime.Today.Year;
            int start = zeilen.FindIndex(z => z.Item2.Month >= startMonat);
            if (start < 0)
            {
                start = 0;
                jahr++;
            }
            for (int k = 0; k < anzahlZahlungen; k++)
            {
                Tuple<DataRow, DateTime> vorbild = zeilen[(start + k) % zeilen.Count];
                int imJahr = jahr + (start + k) / zeilen.Count;
                DateTime faellig = new DateTime(imJahr, vorbild.Item2.Month, Math.Min(vorbild.Item2.Day, DateTime.DaysInMonth(imJahr, vorbild.Item2.Month)));
                DataRow neu = termine.NewRow();
                neu.ItemArray = vorbild.Item1.ItemArray;
                neu[0] = termine.Columns[0].DataType == typeof(DateTime) ? faellig : faellig.ToShortDateString();
                termine.Rows.Add(neu);
            }
            return termine;
        }
    }
}
