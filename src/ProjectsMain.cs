/*
 * Shows and edits the projects. Choosing a project in lookUpProjekte fires Anzeigen, which fills
 * the editors and both grids from that project. Neu, PersonZuordnen and Speichern write through
 * XpoDefault.Session and then refresh the view. nurFuer keeps the person filter, so reactivating
 * the control or making a new project reloads the same list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR
{
    /// <summary>
    /// The projects: one chosen in <see cref="lookUpProjekte"/> shows its headline, description,
    /// state, the persons attached and its appointments. A new project can be made, the person
    /// last chosen in the address book attached, and the project saved.
    /// </summary>
    public class ProjectsMain : XtraUserControl, IUpdateStateOnActivate
    {
        /// <summary>
        /// Its items are Projects objects, displayed by Headline. The selected item is read back
        /// through Projekt.
        /// </summary>
        public LookUpEdit lookUpProjekte;
        readonly TextEdit txtHeadline = new TextEdit { Dock = DockStyle.Top };
        readonly MemoEdit txtDescription = new MemoEdit { Dock = DockStyle.Top, Height = 90 };
        readonly CheckEdit chkClosed = new CheckEdit { Text = "Abgeschlossen", Dock = DockStyle.Top };
        readonly DataGridView gridPersonen = Tabellen.Neu();
        readonly DataGridView gridTermine = Tabellen.Neu();
        /// <summary>
        /// This is the person the list is limited to; null lists all projects. Only
        /// LoadSpecificProjectsForTeilnehmer sets it.
        /// </summary>
        tblTeilnehmer nurFuer;

        public ProjectsMain()
        {
            Text = "Projekte";
            lookUpProjekte = new LookUpEdit { Dock = DockStyle.Top };
            lookUpProjekte.Properties.DisplayMember = nameof(Projects.Headline);
            lookUpProjekte.EditValueChanged += (s, e) => Anzeigen();
            gridPersonen.Dock = DockStyle.Top;
            gridPersonen.Height = 140;
            var leiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var btnNeu = new SimpleButton { Text = "Neues Projekt", AutoSize = true };
            var btnPerson = new SimpleButton { Text = "Gewählte Person zuordnen", AutoSize = true };
            var btnSpeichern = new SimpleButton { Text = "Speichern", AutoSize = true };
            btnNeu.Click += (s, e) => Neu();
            btnPerson.Click += (s, e) => PersonZuordnen();
            btnSpeichern.Click += (s, e) => Speichern();
            leiste.Controls.AddRange(new Control[] { btnNeu, btnPerson, btnSpeichern });
            // A docked control added later is placed nearer the top edge. From the top this gives
            // the button bar, the project choice, headline, description, the closed box and the
            // persons grid; the appointments grid is added first.
            Controls.Add(gridTermine);
            Controls.Add(gridPersonen);
            Controls.Add(chkClosed);
            Controls.Add(txtDescription);
            Controls.Add(txtHeadline);
            Controls.Add(lookUpProjekte);
            Controls.Add(leiste);
            // nurFuer is still null here, so every project is loaded.
            UpdateStateOnActivate();
        }

        /// <summary>
        /// This is read anew on every use and is null when nothing is chosen.
        /// </summary>
        private Projects Projekt => lookUpProjekte.GetSelectedDataRow() as Projects;

        public void UpdateStateOnActivate()
        {
            LoadSpecificProjectsForTeilnehmer(nurFuer);
        }

        /// <summary>Lists the projects the person is attached to; with null all projects.</summary>
        public void LoadSpecificProjectsForTeilnehmer(tblTeilnehmer teilnehmer)
        {
            nurFuer = teilnehmer;
            // All projects are loaded and filtered in memory. Because false sorts before true,
            // open projects come before closed ones, each group ordered by headline.
            lookUpProjekte.Properties.DataSource = new XPQuery<Projects>(XpoDefault.Session).ToList()
                .Where(p => teilnehmer == null || p.AttachedTeilnehmerForProjectReference.Contains(teilnehmer))
                .OrderBy(p => p.ClosedProject).ThenBy(p => p.Headline).ToList();
            // Runs Anzeigen directly as well, so the editors match the new list even when the
            // selection did not change.
            Anzeigen();
        }

        private void Anzeigen()
        {
            Projects projekt = Projekt;
            txtHeadline.Text = projekt?.Headline;
            txtDescription.Text = projekt?.Description;
            chkClosed.Checked = projekt?.ClosedProject ?? false;
            // The persons grid is null when no project is chosen.
            gridPersonen.DataSource = projekt?.AttachedTeilnehmerForProjectReference.Select(t => new { Person = t.DisplayName, EMail = t.getEMail }).ToList();
            // Appointments are found by their BaseProject reference, not through the project, and
            // are listed by start time.
            gridTermine.DataSource = projekt == null ? null : new XPQuery<ProjectsAppointment>(XpoDefault.Session).Where(a => a.BaseProject == projekt).ToList()
                .OrderBy(a => a.StartTime).Select(a => new { Beginn = a.StartTime, Ende = a.EndTime, a.Headline, a.Description }).ToList();
        }

        private void Neu()
        {
            // A new project gets a fresh Guid and a default headline. It is attached to the filter
            // person so the filtered list still contains it.
            var projekt = new Projects(XpoDefault.Session) { ProjectID = Guid.NewGuid(), Headline = "Neues Projekt" };
            if (nurFuer != null) projekt.AttachedTeilnehmerForProjectReference.Add(nurFuer);
            projekt.Save();
            // The list must be reloaded before EditValue is set, so the new project is among the
            // items; the value change then shows it through Anzeigen.
            LoadSpecificProjectsForTeilnehmer(nurFuer);
            lookUpProjekte.EditValue = projekt;
        }

        private void PersonZuordnen()
        {
            tblTeilnehmer person = globaleWerte.Instance().lastTeilnehmerAdressbuch;
            // Returns without a message when no project or no address-book person is chosen, or
            // when the person is already attached, so no person is added twice.
            if (Projekt == null || person == null || Projekt.AttachedTeilnehmerForProjectReference.Contains(person)) return;
            Projekt.AttachedTeilnehmerForProjectReference.Add(person);
            Projekt.Save();
            Anzeigen();
        }

        private void Speichern()
        {
            Projects projekt = Projekt;
            if (projekt == null) return;
            // Only Speichern copies the editors into the project; choosing another project first
            // makes Anzeigen overwrite the unsaved text.
            projekt.Headline = txtHeadline.Text;
            projekt.Description = txtDescription.Text;
            projekt.ClosedProject = chkClosed.Checked;
            projekt.Save();
        }
    }
}
