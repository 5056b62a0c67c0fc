/*
 * Lets the user assign each course type a course group and a category for the training plans, and
 * saves all course types on demand.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>The training plan configuration: which course group and category each course type belongs to in the training plans. Save writes them.</summary>
    public class CoursePlansConfiguration : XtraForm
    {
        public CoursePlansConfiguration()
        {
            Text = "Fortbildungsplan Konfiguration";
            Size = new System.Drawing.Size(760, 480);
            StartPosition = FormStartPosition.CenterParent;
            // Holds all course types sorted by name, wrapped in a BindingList so grid edits write
            // straight into the objects.
            var kursarten = new BindingList<tblKursPool>(new XPQuery<tblKursPool>(XpoDefault.Session).ToList().OrderBy(k => k.KursBezeichung).ToList());
            var grid = Tabellen.Neu(nurLesen: false);
            grid.AutoGenerateColumns = false;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(tblKursPool.KursBezeichung), HeaderText = "Kursart", ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(tblKursPool.Kursgruppe), HeaderText = "Kursgruppe" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(tblKursPool.CourseCategory), HeaderText = "Kategorie im Fortbildungsplan" });
            grid.DataSource = kursarten;
            var btnSpeichern = new SimpleButton { Text = "Speichern", Dock = DockStyle.Bottom };
            btnSpeichern.Click += (s, e) =>
            {
                // Commits the cell being edited before saving; otherwise its last change would be
                // lost.
                grid.EndEdit();
                // Every course type is saved, changed or not. Setting DialogResult then closes a
                // form shown as a dialog.
                foreach (tblKursPool kursart in kursarten) kursart.Save();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(grid);
            Controls.Add(btnSpeichern);
        }
    }
}
