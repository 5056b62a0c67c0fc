/*
 * Shows the offered courses in a selection grid and sets toBook to the course of the current row,
 * on OK or on a double click. loadForm must run before showing, because it fills both the grid and
 * the list that maps a row back to its course.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>Lets the user pick the course (of those offered) a booking goes to.</summary>
    public class changeCourseK3HelperForms : PlainDialog
    {
        readonly DataGridView grid;
        List<tblKursTimelineMainEntry> kurse = new List<tblKursTimelineMainEntry>();

        public changeCourseK3HelperForms()
            : base("Kurs auswählen", 640)
        {
            grid = AddRow(Tabellen.Auswahl(), 320);
            // Row index -1 is the header, so only a double click on a course row accepts and
            // closes with OK.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && Accept()) DialogResult = DialogResult.OK; };
            AddButtons();
        }

        /// <summary>Status icons of the courses; the list shows the status by name.</summary>
        public Dictionary<buchungsStatus, Image> iconSet { get; } = new Dictionary<buchungsStatus, Image>();

        /// <summary>The chosen course (after OK).</summary>
        public tblKursTimelineMainEntry toBook { get; private set; }

        public void loadForm(IEnumerable<tblKursTimelineMainEntry> angebot)
        {
            // A null offer becomes an empty list.
            kurse = angebot?.ToList() ?? new List<tblKursTimelineMainEntry>();
            grid.DataSource = kurse.Select(k => new
            {
                k.Kursnummer,
                Kurs = k.DisplayedKursNameLong ?? k.Kursname,
                Beginn = k.StartTime,
                Ende = k.EndTime,
                Status = k.Status.ToString()
            }).ToList();
        }

        protected override bool Accept()
        {
            // The row index points into kurse because the projection keeps its order. With no
            // current row, toBook is null and the dialog does not accept.
            toBook = grid.CurrentRow == null ? null : kurse[grid.CurrentRow.Index];
            return toBook != null;
        }
    }
}
