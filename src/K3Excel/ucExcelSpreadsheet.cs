/*
 * Loads an xlsx stream into one ClosedXML workbook and builds one tab per worksheet, each holding
 * a DataGridView. SaveToArray writes the edited grid text back into that same workbook and saves
 * it as xlsx bytes. Each grid keeps its worksheet in Tag, and each formula cell keeps its formula
 * in the grid cell's Tag. This lets SaveToArray map every grid cell back to the sheet cell it came
 * from and leave unopened formulas untouched.
 */
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;

namespace K3Excel
{
    /// <summary>
    /// Shows the sheets of a workbook (xlsx) as tables, one tab a sheet; the cells can be edited
    /// unless ReadOnly is set, and SaveToArray gives the workbook back as xlsx.
    /// </summary>
    public class ucExcelSpreadsheet : XtraUserControl
    {
        /// <summary>
        /// The one workbook read at construction. SaveToArray changes and saves this instance, so
        /// sheet content outside the grids stays as it was loaded.
        /// </summary>
        private readonly XLWorkbook workbook;
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public ucExcelSpreadsheet(Stream stream)
        {
            // A missing stream, Stream.Null or an empty seekable stream gives a new workbook with
            // a single sheet, so an empty input still yields one tab.
            if (stream == null || stream == Stream.Null || (stream.CanSeek && stream.Length == 0))
            {
                workbook = new XLWorkbook();
                workbook.AddWorksheet("Tabelle1");
            }
            else
            {
                workbook = new XLWorkbook(stream);
            }

            foreach (IXLWorksheet sheet in workbook.Worksheets)
                tabs.TabPages.Add(PageOf(sheet));
            Controls.Add(tabs);
        }

        public bool ReadOnly
        {
            // Reads only the first grid. The setter gives every grid the same value, so the first
            // grid stands for all of them as long as only this setter changes them.
            get { return Grids[0].ReadOnly; }
            set
            {
                foreach (DataGridView grid in Grids)
                    grid.ReadOnly = value;
            }
        }

        private DataGridView[] Grids
        {
            get
            {
                // Rebuilt from the tab pages on every access. It relies on PageOf adding the grid
                // as the page's first and only control.
                var grids = new DataGridView[tabs.TabPages.Count];
                for (int i = 0; i < grids.Length; i++)
                    grids[i] = (DataGridView)tabs.TabPages[i].Controls[0];
                return grids;
            }
        }

        private static TabPage PageOf(IXLWorksheet sheet)
        {
            // At least 50 rows and 10 columns are always shown. A sheet used up to C3 gets a 50 by
            // 10 grid; one used down to row 120 gets 120 rows.
            int rows = System.Math.Max(sheet.LastRowUsed()?.RowNumber() ?? 0, 50);
            int columns = System.Math.Max(sheet.LastColumnUsed()?.ColumnNumber() ?? 0, 10);
            var grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, Tag = sheet };
            // A formula cell shows its result and is edited as its formula (kept in the cell's Tag until then).
            grid.CellBeginEdit += (s, e) =>
            {
                DataGridViewCell edited = grid[e.ColumnIndex, e.RowIndex];
                if (edited.Tag != null)
                    edited.Value = edited.Tag;
                // Clearing Tag makes the formula appear only on the first edit, and it makes
                // SaveToArray treat the cell as edited from then on.
                edited.Tag = null;
            };
            for (int c = 1; c <= columns; c++)
                grid.Columns.Add(XLHelper.GetColumnLetterFromNumber(c), XLHelper.GetColumnLetterFromNumber(c));
            grid.Rows.Add(rows);
            for (int r = 1; r <= rows; r++)
            {
                grid.Rows[r - 1].HeaderCell.Value = r.ToString(CultureInfo.InvariantCulture);
                for (int c = 1; c <= columns; c++)
                {
                    IXLCell cell = sheet.Cell(r, c);
                    if (!cell.IsEmpty())
                        grid.Rows[r - 1].Cells[c - 1].Value = cell.GetFormattedString();
                    if (cell.HasFormula)
                        grid.Rows[r - 1].Cells[c - 1].Tag = "=" + cell.FormulaA1;
                }
            }
            var page = new TabPage(sheet.Name);
            page.Controls.Add(grid);
            return page;
        }

        /// <summary>The workbook with the values shown, as xlsx.</summary>
        public byte[] SaveToArray()
        {
            foreach (DataGridView grid in Grids)
            {
                var sheet = (IXLWorksheet)grid.Tag;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    foreach (DataGridViewCell shown in row.Cells)
                    {
                        IXLCell cell = sheet.Cell(row.Index + 1, shown.ColumnIndex + 1);
                        // Cells whose text still matches the sheet are skipped. So are formula
                        // cells never opened for editing, because they still carry their Tag and
                        // so keep their formula.
                        string text = shown.Value as string;
                        if (shown.Tag != null || text == cell.GetFormattedString())
                            continue;
                        // Checked in this order: empty text clears only the contents and keeps the
                        // format; a leading "=" sets a formula; text that parses as a number in
                        // the current culture becomes a number (under a German culture "1,5" gives
                        // 1.5); anything else is stored as text.
                        if (string.IsNullOrEmpty(text))
                            cell.Clear(XLClearOptions.Contents);
                        else if (text.StartsWith("="))
                            cell.FormulaA1 = text.Substring(1);
                        else if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out double number))
                            cell.Value = number;
                        else
                            cell.Value = text;
                    }
                }
            }
            using (var result = new MemoryStream())
            {
                // Saves the whole workbook, including sheets and cells that no grid changed.
                workbook.SaveAs(result);
                return result.ToArray();
            }
        }
    }
}
