using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using K3Daten.PriceClasses;

namespace MITETOR.helperForms
{
    /// <summary>Edits the prices a course type has at particular locations (normal and reduced, net). After OK internalList holds them.</summary>
    public class PricePerLocationEditor : PlainDialog
    {
        readonly LookUpEdit standortAuswahl = new LookUpEdit();
        readonly DataGridView grid;
        readonly BindingList<anzPerLoc> preise;

        public PricePerLocationEditor(PricesPerLocations vorhandene)
            : base("Preise je Standort", 560)
        {
            var standorte = new XPQuery<tblKursstandorte>(XpoDefault.Session).ToList().Where(o => !string.IsNullOrEmpty(o.LocationsGuid)).OrderBy(o => o.Standort).ToList();
            preise = new BindingList<anzPerLoc>((vorhandene?.PricesPerLocationsList ?? new System.Collections.Generic.List<anzPerLoc>()).ToList());
            // As in the program's other per-location lists, a location is chosen and added as a
            // row whose prices are typed into the table (Mono's grid breaks on its own new-row line).
            standortAuswahl.Properties.DataSource = standorte;
            standortAuswahl.Properties.DisplayMember = nameof(tblKursstandorte.Standort);
            standortAuswahl.Properties.ValueMember = nameof(tblKursstandorte.LocationsGuid);
            AddRow(standortAuswahl);
            AddRow(new SimpleButton { Text = "Standort hinzufügen" }, 26).Click += (s, e) =>
            {
                if (standortAuswahl.EditValue is string standort)
                    preise.Add(new anzPerLoc { LocationID = standort });
            };
            grid = AddRow(Tabellen.Neu(null, nurLesen: false), 300);
            grid.AllowUserToDeleteRows = true;
            grid.AutoGenerateColumns = false;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(anzPerLoc.LocationID), HeaderText = "Standort", ReadOnly = true });
            // The location is shown by its name.
            grid.CellFormatting += (s, e) =>
            {
                if (e.ColumnIndex == 0 && e.Value is string standort)
                    e.Value = standorte.FirstOrDefault(o => o.LocationsGuid == standort)?.Standort ?? standort;
            };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(anzPerLoc.NormalPrice), HeaderText = "Preis (netto)" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(anzPerLoc.ReducedPrice), HeaderText = "Ermäßigt (netto)" });
            grid.DataSource = preise;
            AddButtons();
        }

        /// <summary>The prices per location (after OK).</summary>
        public PricesPerLocations internalList { get; } = new PricesPerLocations();

        protected override bool Accept()
        {
            grid.EndEdit();
            internalList.PricesPerLocationsList = preise.Where(p => !string.IsNullOrEmpty(p.LocationID)).ToList();
            return true;
        }
    }
}
