/*
 * Shows one week of course dates as a grid. Zeigen sets wochenbeginn to a Monday, loads the dates
 * that are not cancelled in that week, and rebuilds every column and row. The toolbar buttons and
 * UpdateStateOnActivate all call Zeigen, so the grid is always built fresh from the database.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace TimeTableModul
{
    /// <summary>
    /// The timetable: the course dates of a week, one column a weekday, one line a starting time;
    /// the week is changed with the buttons before and after it.
    /// </summary>
    public class TimeTableMainForm : XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells
        };
        private readonly ToolStripLabel lblWoche = new ToolStripLabel();
        /// <summary>
        /// The Monday at midnight of the shown week. The buttons move it by 7 days.
        /// </summary>
        private DateTime wochenbeginn;

        public TimeTableMainForm()
        {
            Text = "Stundenplan";
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            var bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add("<", null, (s, e) => Zeigen(wochenbeginn.AddDays(-7)));
            bar.Items.Add(lblWoche);
            bar.Items.Add(">", null, (s, e) => Zeigen(wochenbeginn.AddDays(7)));
            Controls.Add(grid);
            Controls.Add(bar);

            DateTime heute = DateTime.Today;
            // ((int)DayOfWeek + 6) % 7 counts days since Monday: Monday 1 gives 0, Wednesday 3
            // gives 2, Sunday 0 gives 6.
            Zeigen(heute.AddDays(-(((int)heute.DayOfWeek + 6) % 7)));
        }

        public void UpdateStateOnActivate()
        {
            Zeigen(wochenbeginn);
        }

        private void Zeigen(DateTime montag)
        {
            wochenbeginn = montag;
            DateTime ende = montag.AddDays(7);
            // Week numbers use the rule of the first four-day week, starting on Monday. The label
            // shows Monday to Sunday.
            lblWoche.Text = "KW " + CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(montag, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday)
                + ": " + montag.ToShortDateString() + " - " + ende.AddDays(-1).ToShortDateString();

            // The range is from Monday up to but not including the next Monday, so each date
            // appears in exactly one week.
            var termine = new XPQuery<tblKursTimeline>(XpoDefault.Session)
                .Where(t => t.StartTime >= montag && t.StartTime < ende && !t.KursGestrichen)
                .ToList();

            // Columns are rebuilt every time because their headers carry the dates.
            grid.Columns.Clear();
            grid.Rows.Clear();
            for (int tag = 0; tag < 7; tag++)
                grid.Columns.Add(tag.ToString(), CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(montag.AddDays(tag).DayOfWeek) + " " + montag.AddDays(tag).ToString("dd.MM."));

            // Each row holds one start time, and rows are ordered by time. Dates on the same day
            // at the same time share one cell, separated by line breaks.
            foreach (var zeit in termine.GroupBy(t => t.StartTime.TimeOfDay).OrderBy(g => g.Key))
            {
                var zeile = new string[7];
                foreach (tblKursTimeline termin in zeit)
                {
                    // The day difference is always 0 to 6, because the query only returns dates
                    // within the week.
                    int tag = (termin.StartTime.Date - montag).Days;
                    string eintrag = termin.StartTime.ToString("HH:mm") + "-" + termin.EndTime.ToString("HH:mm") + " " + termin.Kursname;
                    zeile[tag] = zeile[tag] == null ? eintrag : zeile[tag] + Environment.NewLine + eintrag;
                }
                grid.Rows.Add(zeile);
            }
        }
    }
}
