/*
 * Keeps the related entries of an address book entry in a binding list shown in an editable grid.
 * Entries come in through the DataSource setter or the search dialog and leave through the remove
 * button. The getter returns a fresh copy of the current list.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// The further relationships of an address book entry: the linked entries and how they
    /// relate. Entries are added through the extended search and removed again; the relation
    /// text is edited in the list.
    /// </summary>
    public class extendedRelationshipManager : XtraUserControl
    {
        readonly DataGridView grid = Tabellen.Neu(null, nurLesen: false);
        /// <summary>
        /// A BindingList, so additions and removals show in the grid at once.
        /// </summary>
        BindingList<ExtendedRelationshipItem> eintraege = new BindingList<ExtendedRelationshipItem>();

        public extendedRelationshipManager()
        {
            var leiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            var btnNeu = new SimpleButton { Text = "Beziehung hinzufügen", AutoSize = true };
            btnNeu.Click += (s, e) => Hinzufuegen();
            var btnWeg = new SimpleButton { Text = "Beziehung entfernen", AutoSize = true };
            btnWeg.Click += (s, e) => { if (grid.CurrentRow?.DataBoundItem is ExtendedRelationshipItem eintrag) eintraege.Remove(eintrag); };
            leiste.Controls.Add(btnNeu);
            leiste.Controls.Add(btnWeg);
            // Only the two defined columns appear, and the name column cannot be edited.
            grid.AutoGenerateColumns = false;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ExtendedRelationshipItem.DisplayName), HeaderText = "Eintrag", ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ExtendedRelationshipItem.RelationDescription), HeaderText = "Beziehung" });
            Controls.Add(grid);
            Controls.Add(leiste);
        }

        /// <summary>The relationships shown and edited (a new list when set to null).</summary>
        public ExtendedRelationships DataSource
        {
            // Each read builds a new ExtendedRelationships from a copy, so changes to the returned
            // object do not reach the control.
            get { return new ExtendedRelationships { Data = eintraege.ToList() }; }
            set
            {
                // Copies the given items, and null gives an empty list. The grid is rebound
                // because a new list replaces the old one.
                eintraege = new BindingList<ExtendedRelationshipItem>(value?.Data.ToList() ?? new System.Collections.Generic.List<ExtendedRelationshipItem>());
                grid.DataSource = eintraege;
            }
        }

        private void Hinzufuegen()
        {
            using (var suche = new ExtendedSearchMask())
            {
                suche.loadForm();
                // Stops on cancel and when no person was chosen, meaning an id of zero or less.
                if (suche.ShowDialog(this) != DialogResult.OK || suche.selectedTN <= 0) return;
                tblTeilnehmer person = dbLookUp.getTeilnehmerByID(suche.selectedTN);
                // A person already listed is not added twice; entries are compared by TNID.
                if (person == null || eintraege.Any(e => e.TNID == person.TNID)) return;
                // Starts with an empty relation text, to be filled in the grid.
                eintraege.Add(new ExtendedRelationshipItem { TNID = person.TNID, DisplayName = person.DisplayName, RelationDescription = string.Empty });
            }
        }
    }
}
