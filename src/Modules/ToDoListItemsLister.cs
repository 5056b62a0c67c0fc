/*
 * Loads the to-do entries, wraps each in an Aufgabe with a computed due date and binds the sorted
 * list to an editable grid. A tick in the Erledigt column is committed at once, copied to the
 * entry's ClosedCase and saved, so no save button is needed. Both the checkbox and activation
 * rebuild the list from the session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Modules
{
    /// <summary>
    /// The to-do items of the courses (of the course in globaleWerte.GuidForToDoList, of all
    /// courses when it is empty), by due date; ticking "Erledigt" closes an item at once.
    /// </summary>
    public class ToDoListItemsLister : XtraForm, IUpdateStateOnActivate
    {
        readonly CheckEdit chkAuchErledigte = new CheckEdit { Text = "Erledigte anzeigen", Dock = DockStyle.Top };
        readonly DataGridView grid = Tabellen.Neu(null, nurLesen: false);

        public ToDoListItemsLister()
        {
            Text = "Aufgaben zu den Kursen";
            Size = new System.Drawing.Size(900, 520);
            chkAuchErledigte.CheckedChanged += (s, e) => UpdateStateOnActivate();
            // A checkbox edit otherwise stays pending until the cell loses focus; committing on
            // the dirty state raises CellValueChanged right after the click.
            grid.CurrentCellDirtyStateChanged += (s, e) => grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // The grid makes its columns when it binds (once shown, and after each new list): only "Erledigt" can be edited.
            grid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn spalte in grid.Columns)
                    spalte.ReadOnly = spalte.DataPropertyName != nameof(Aufgabe.Erledigt);
            };
            grid.CellValueChanged += (s, e) =>
            {
                // Header cells report a negative row index and are ignored.
                if (e.RowIndex >= 0 && grid.Rows[e.RowIndex].DataBoundItem is Aufgabe aufgabe)
                {
                    aufgabe.Eintrag.ClosedCase = aufgabe.Erledigt;
                    aufgabe.Eintrag.Save();
                }
            };
            Controls.Add(grid);
            Controls.Add(chkAuchErledigte);
            UpdateStateOnActivate();
        }

        public void UpdateStateOnActivate()
        {
            Guid kurs = globaleWerte.Instance().GuidForToDoList;
            bool alle = chkAuchErledigte.Checked;
            // All entries are loaded and then filtered in memory: closed ones appear only when the
            // box is ticked, and the course filter applies unless the Guid is empty. An item
            // ticked as done stays in the list until the next reload.
            grid.DataSource = new XPQuery<ToDoListsForCourses>(XpoDefault.Session).ToList()
                .Where(t => (alle || !t.ClosedCase) && (kurs == Guid.Empty || t.CourseReference?.GuidKursID == kurs))
                .Select(t => new Aufgabe(t))
                .OrderBy(a => a.Faellig)
                .ToList();
        }

        /// <summary>One to-do item as the list shows it.</summary>
        private class Aufgabe
        {
            public Aufgabe(ToDoListsForCourses eintrag)
            {
                Eintrag = eintrag;
                // Erledigt starts as a copy of ClosedCase and is the editable column; only the
                // grid handler writes it back to the entry.
                Erledigt = eintrag.ClosedCase;
            }

            internal ToDoListsForCourses Eintrag { get; }

            public DateTime Faellig
            {
                get
                {
                    tblKursTimelineMainEntry kurs = Eintrag.CourseReference;
                    switch (Eintrag.UsedOutPut)
                    {
                        case ToDoListsForCourses.stateDateToShow.BeforeKursStart:
                            // The due date is the course start date minus the days before start,
                            // e.g. a start on the 10th with 3 days gives the 7th; without a course
                            // it is DateTime.MinValue and sorts first.
                            return kurs == null ? DateTime.MinValue : kurs.StartTime.Date.AddDays(-Eintrag.ToDoListDaysBeforeCourseStart);
                        case ToDoListsForCourses.stateDateToShow.AfterKursEnd:
                            return kurs == null ? DateTime.MinValue : kurs.EndTime.Date.AddDays(-Eintrag.ToDoListDaysBeforeCourseEnds);
                        default:
                            // All other modes use the stored fixed date.
                            return Eintrag.FixedScheduledDate;
                    }
                }
            }

            public string Kursnummer => Eintrag.CourseReference?.Kursnummer;

            public string Kurs => Eintrag.CourseReference?.DisplayedKursName;

            public string Aufgabenbeschreibung => Eintrag.Description;

            public bool Erledigt { get; set; }
        }
    }
}
