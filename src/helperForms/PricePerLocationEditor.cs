using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using K3Daten;
using K3Daten.PriceClasses;

namespace MITETOR.helperForms
{
    /// <summary>Edits the prices a course type has at particular locations (normal and reduced, net). After OK internalList holds them.</summary>
    public class PricePerLocationEditor : PlainDialog
    {
        readonly DataGridView grid;
        readonly BindingList<anzPerLoc> preise;

        public PricePerLocationEditor(PricesPerLocations vorhandene)
            : base("Preise je Standort", 560)
        {
            preise = new BindingList<anzPerLoc>((vorhandene?.PricesPerLocationsList ?? new System.Collections.Generic.List<anzPerLoc>()).ToList()) { AllowNew = true };
            grid = AddRow(Tabellen.Neu(null, nurLesen: false), 300);
            grid.AllowUserToAddRows = true;
            grid.AllowUserToDeleteRows = true;
            grid.AutoGenerateColumns = false;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.Columns.Add(new DataGridViewComboBoxColumn
            {
                DataPropertyName = nameof(anzPerLoc.LocationID),
                HeaderText = "Standort",
                DataSource = new XPQuery<tblKursstandorte>(XpoDefault.Session).ToList().Where(o => !string.IsNullOrEmpty(o.LocationsGuid)).OrderBy(o => o.Standort).ToList(),
                DisplayMember = nameof(tblKursstandorte.Standort),
                ValueMember = nameof(tblKursstandorte.LocationsGuid)
            });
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
