/*
 * Edits a table of lesson descriptions in a grid. loadForm pads or trims the table to the given
 * lesson count and numbers any new rows. Accept commits the pending cell edit to the same table
 * that dtEinzelstunden returns. The caller's table object itself is changed, since it is assigned,
 * not copied.
 */
using System.Data;
using System.Windows.Forms;

namespace MITETOR.helperForms
{
    /// <summary>Edits the descriptions of the single lessons of a course type, one row per lesson.</summary>
    public class frmEinzelstundenbeschreibung : PlainDialog
    {
        const string Einheit = "Einheit";
        const string Beschreibung = "Beschreibung";
        readonly DataGridView grid;

        public frmEinzelstundenbeschreibung()
            : base("Beschreibung der Einzelstunden", 560)
        {
            grid = AddRow(new DataGridView { AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill }, 320);
            AddButtons();
        }

        /// <summary>The lesson descriptions (columns Einheit, Beschreibung).</summary>
        public DataTable dtEinzelstunden { get; private set; } = new DataTable();

        /// <summary>Shows the stored descriptions with exactly one row for each of the <paramref name="anzahl"/> lessons.</summary>
        public void loadForm(DataTable beschreibungen, int anzahl)
        {
            dtEinzelstunden = beschreibungen ?? new DataTable();
            if (!dtEinzelstunden.Columns.Contains(Einheit)) dtEinzelstunden.Columns.Add(Einheit, typeof(int));
            if (!dtEinzelstunden.Columns.Contains(Beschreibung)) dtEinzelstunden.Columns.Add(Beschreibung, typeof(string));
            // New rows continue the numbering from the current row count: with 2 stored rows and
            // anzahl 5, rows numbered 3, 4 and 5 are added with an empty description.
            for (int einheit = dtEinzelstunden.Rows.Count + 1; einheit <= anzahl; einheit++)
            {
                DataRow zeile = dtEinzelstunden.NewRow();
                zeile[Einheit] = einheit;
                dtEinzelstunden.Rows.Add(zeile);
            }
            // Surplus rows are removed from the end, so 4 stored rows and anzahl 2 leave the first
            // two rows; an anzahl of 0 or less keeps all rows.
            while (anzahl > 0 && dtEinzelstunden.Rows.Count > anzahl)
                dtEinzelstunden.Rows.RemoveAt(dtEinzelstunden.Rows.Count - 1);
            grid.DataSource = dtEinzelstunden;
            grid.Columns[Einheit].ReadOnly = true;
        }

        protected override bool Accept()
        {
            // Commits a cell still being edited, so its text reaches the bound row before the
            // caller reads the table.
            grid.EndEdit();
            return true;
        }
    }
}
