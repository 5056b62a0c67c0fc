/*
 * Lists course dates from today onward that are not cancelled and have no booking marked
 * Teamleiter, sorted by start time. UpdateStateOnActivate first collects every timeline that has a
 * leader booking into a set. It then loads the upcoming timelines and drops any that appear in
 * that set.
 */
using System;
using System.Linq;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR
{
    /// <summary>The vacancies: the coming course dates (not cancelled) that have no course leader yet.</summary>
    public class Ausschreibung : XtraUserControl, IUpdateStateOnActivate
    {
        readonly System.Windows.Forms.DataGridView grid = Tabellen.Neu();

        public Ausschreibung()
        {
            Text = "Ausschreibungen";
            Controls.Add(grid);
            UpdateStateOnActivate();
        }

        public void UpdateStateOnActivate()
        {
            // Today at midnight, so a date that started earlier today is still listed.
            DateTime heute = DateTime.Today;
            var mitLeitung = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Where(b => b.Teamleiter && b.RefIDtblKursTimeline != null)
                .Select(b => b.RefIDtblKursTimeline).ToList();
            var besetzt = new System.Collections.Generic.HashSet<tblKursTimeline>(mitLeitung);
            // Ort stays null for a date without a location, so that date is still listed.
            grid.DataSource = new XPQuery<tblKursTimeline>(XpoDefault.Session).Where(t => t.StartTime >= heute && !t.KursGestrichen).ToList()
                .Where(t => !besetzt.Contains(t))
                .OrderBy(t => t.StartTime)
                .Select(t => new
                {
                    Beginn = t.StartTime,
                    Ende = t.EndTime,
                    t.Kursnummer,
                    Kurs = t.Kursname,
                    Ort = t.KursOrtID?.Standortname
                }).ToList();
        }
    }
}
