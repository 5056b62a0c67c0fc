/*
 * Shows a person's course-unit entries with their balance and, unless the form is view-only, saves
 * edits back to the person on OK. The entries are copied into a BindingList whose change events
 * keep the balance label current. Accept writes the whole list back and saves the person.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// The course-unit account of a person: the credited and used units with their balance. In
    /// the editable form entries can be changed and added; OK saves the account with the person.
    /// </summary>
    public class CourseUnitCounterForm : PlainDialog
    {
        readonly tblTeilnehmer teilnehmer;
        readonly BindingList<CourseUnitCounterItems> eintraege;
        readonly DataGridView grid;
        readonly LabelControl lblSaldo;

        /// <param name="nurAnsicht">True shows the account without changing it.</param>
        public CourseUnitCounterForm(tblTeilnehmer teilnehmer, bool nurAnsicht)
            : base("Kurseinheiten " + teilnehmer?.DisplayName, 760)
        {
            this.teilnehmer = teilnehmer;
            // Without a person the list starts empty, and Accept later saves nothing.
            eintraege = new BindingList<CourseUnitCounterItems>(teilnehmer?.getCourseUnitCounters().data.ToList() ?? new System.Collections.Generic.List<CourseUnitCounterItems>())
            {
                AllowNew = !nurAnsicht
            };
            // New rows get the creation time and the logged-in user before the user fills in the
            // units.
            eintraege.AddingNew += (s, e) => e.NewObject = new CourseUnitCounterItems { createdOn = DateTime.Now, createdBy = Datenbank.Login.frm_login.Instance().User };
            eintraege.ListChanged += (s, e) => SaldoZeigen();
            grid = AddRow(new DataGridView
            {
                ReadOnly = nurAnsicht,
                AllowUserToAddRows = !nurAnsicht,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                DataSource = eintraege
            }, 320);
            // Invalid cell input is kept from throwing out of the grid.
            grid.DataError += (s, e) => e.ThrowException = false;
            lblSaldo = AddLabel(string.Empty);
            SaldoZeigen();
            AddButtons(!nurAnsicht);
        }

        private void SaldoZeigen()
        {
            // Sums courseUnits over all entries and shows two decimals in the current culture,
            // e.g. entries 10 and -2.5 show 7.50.
            lblSaldo.Text = string.Format("Saldo: {0:N2} Einheiten", eintraege.Sum(e => e.courseUnits));
        }

        protected override bool Accept()
        {
            // A read-only grid marks view mode, in which nothing is written; true is returned in
            // either case.
            if (!grid.ReadOnly && teilnehmer != null)
            {
                grid.EndEdit();
                teilnehmer.setCourseUnitCounters(new CourseUnitCounterList { data = eintraege.ToList() });
                teilnehmer.Save();
            }
            return true;
        }
    }
}
