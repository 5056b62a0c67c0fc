using System.Data;
using System.Windows.Forms;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Edits the extra costs of a booking. Gross, total and net total of each row are worked out
    /// anew on OK; the VAT rate is chosen from the known rates.
    /// </summary>
    public class frmExtraKostenBearbeiten : PlainDialog
    {
        readonly DataGridView grid;

        public frmExtraKostenBearbeiten()
            : base("Extrakosten bearbeiten", 760)
        {
            grid = AddRow(new DataGridView { AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AutoGenerateColumns = true }, 300);
            grid.DataError += (s, e) => e.ThrowException = false;
            AddButtons();
        }

        /// <summary>The extra costs (the ExtraKostenTabelle layout): set before loadForm, read after OK.</summary>
        public DataTable dtExtraKosten { get; set; }

        /// <summary>The VAT rates (first column: the rate).</summary>
        public DataTable dtUmsatzsteuer { get; set; }

        public void loadForm()
        {
            grid.DataSource = dtExtraKosten;
            foreach (string berechnet in new[] { "BruttoKosten", "Gesamtkosten", "NettoGesamtPreis" })
                if (grid.Columns.Contains(berechnet)) grid.Columns[berechnet].ReadOnly = true;
            if (dtUmsatzsteuer == null || dtUmsatzsteuer.Columns.Count == 0 || !grid.Columns.Contains("Umsatzsteuer")) return;
            var spalte = grid.Columns["Umsatzsteuer"];
            var auswahl = new DataGridViewComboBoxColumn
            {
                Name = spalte.Name,
                HeaderText = spalte.HeaderText,
                DataPropertyName = spalte.DataPropertyName,
                DataSource = dtUmsatzsteuer,
                DisplayMember = dtUmsatzsteuer.Columns[0].ColumnName,
                ValueMember = dtUmsatzsteuer.Columns[0].ColumnName
            };
            int index = spalte.Index;
            grid.Columns.Remove(spalte);
            grid.Columns.Insert(index, auswahl);
        }

        protected override bool Accept()
        {
            grid.EndEdit();
            // The row being edited is committed too (the grid keeps it open until the row is left).
            grid.BindingContext[dtExtraKosten].EndCurrentEdit();
            foreach (DataRow row in dtExtraKosten.Rows)
                if (row.RowState != DataRowState.Deleted)
                    HelperClassStreamHelper.getCalculatedDataRowExtrakosten(row);
            return true;
        }
    }
}
