using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MITETOR.helperForms
{
    /// <summary>The tables of the list windows and screens.</summary>
    public static class Tabellen
    {
        /// <summary>A table over the whole space whose columns share its width; read-only unless told otherwise.</summary>
        public static DataGridView Neu(object daten = null, bool nurLesen = true)
        {
            return new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = nurLesen,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                DataSource = daten
            };
        }

        /// <summary>A read-only table in which one whole row is chosen.</summary>
        public static DataGridView Auswahl(object daten = null)
        {
            DataGridView tabelle = Neu(daten);
            tabelle.MultiSelect = false;
            tabelle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            return tabelle;
        }

        /// <summary>Asks for a file name and writes the table's rows as CSV (semicolon-separated, UTF-8) with its headers; false when the user cancels.</summary>
        public static bool AlsCsvSpeichern(DataGridView tabelle, IWin32Window fenster, string dateiname)
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = dateiname })
            {
                if (dialog.ShowDialog(fenster) != DialogResult.OK) return false;
                var zeilen = new StringBuilder();
                zeilen.AppendLine(string.Join(";", tabelle.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText)));
                foreach (DataGridViewRow zeile in tabelle.Rows)
                    zeilen.AppendLine(string.Join(";", zeile.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => Convert.ToString(c.FormattedValue).Replace(";", ","))));
                File.WriteAllText(dialog.FileName, zeilen.ToString(), Encoding.UTF8);
                return true;
            }
        }
    }
}
