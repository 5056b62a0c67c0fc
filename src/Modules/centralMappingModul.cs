/*
 * Takes the participant IDs held in centralTempDataStore, loads their addresses and shows one row
 * per person in a selection grid. A double click reads that row's coordinates back from the grid
 * cells and opens the point in the browser. Those cells are looked up by the anonymous property
 * names Breite and Laenge, so the names must stay the same in both places.
 */
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;
using K3Daten.Data;

namespace MITETOR.Modules
{
    /// <summary>
    /// The map of the persons handed over in centralTempDataStore.KartenAdressen: each person with
    /// the address and coordinates of their first address. A double click shows the place on the
    /// OpenStreetMap map in the browser.
    /// </summary>
    public class centralMappingModul : XtraUserControl, IUpdateStateOnActivate
    {
        readonly DataGridView grid = Tabellen.Auswahl();

        public centralMappingModul()
        {
            Text = "Karte";
            grid.CellDoubleClick += (s, e) => KarteZeigen(e.RowIndex);
            Controls.Add(grid);
            UpdateStateOnActivate();
        }

        public void UpdateStateOnActivate()
        {
            var tnids = centralTempDataStore.Instance().KartenAdressen.Distinct().ToList();
            // Duplicate IDs are removed before the Contains filter. Grouping by TNID then keeps
            // one row per participant: the first address the query returned.
            grid.DataSource = new XPQuery<tblAdresse>(XpoDefault.Session)
                .Where(a => a.RefToTblTeilnehmerAd != null && tnids.Contains(a.RefToTblTeilnehmerAd.TNID))
                .ToList()
                .GroupBy(a => a.RefToTblTeilnehmerAd.TNID)
                .Select(g => g.First())
                .Select(a => new
                {
                    Name = a.RefToTblTeilnehmerAd.DisplayName,
                    Anschrift = a.Strasse + " " + a.Hausnummer,
                    a.PLZ,
                    a.Ort,
                    Breite = a.geoLatitude,
                    Laenge = a.geoLongitude
                })
                .ToList();
        }

        private void KarteZeigen(int zeile)
        {
            // A double click on the header gives a negative index and is ignored.
            if (zeile < 0) return;
            string breite = grid.Rows[zeile].Cells["Breite"].Value as string;
            string laenge = grid.Rows[zeile].Cells["Laenge"].Value as string;
            // The coordinates must be strings that parse under invariant culture; a null value or
            // any other type shows the message instead.
            if (!double.TryParse(breite, NumberStyles.Float, CultureInfo.InvariantCulture, out double b)
                || !double.TryParse(laenge, NumberStyles.Float, CultureInfo.InvariantCulture, out double l))
            {
                XtraMessageBox.Show(this, "Für diese Anschrift sind keine Koordinaten bekannt.");
                return;
            }
            // With 52.5 and 13.4 this gives mlat=52.5&mlon=13.4 and map=16/52.5/13.4; invariant
            // culture keeps the decimal point.
            string ort = string.Format(CultureInfo.InvariantCulture, "https://www.openstreetmap.org/?mlat={0}&mlon={1}#map=16/{0}/{1}", b, l);
            Process.Start(ort);
        }
    }
}
