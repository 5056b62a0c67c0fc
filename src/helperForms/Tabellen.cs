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
    }
}
