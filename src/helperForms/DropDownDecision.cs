using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Lets the user pick one of the strings in <see cref="comboList"/>. Callers fill the list, call
    /// loadForm and read selectedValue / selectedIndex after OK.
    /// </summary>
    public class DropDownDecision : PlainDialog
    {
        readonly ComboBoxEdit combo;

        public List<string> comboList = new List<string>();

        public DropDownDecision()
            : base("Auswahl", 360)
        {
            combo = AddRow(new ComboBoxEdit());
            combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            AddButtons();
        }

        /// <summary>Shows the entries of comboList and selects the one at <paramref name="index"/> (none if out of range).</summary>
        public void loadForm(int index = -1)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.AddRange(comboList.ToArray());
            combo.SelectedIndex = index >= 0 && index < comboList.Count ? index : -1;
        }

        public int selectedIndex
        {
            get { return combo.SelectedIndex; }
            set { combo.SelectedIndex = value; }
        }

        /// <summary>The chosen entry, or an empty string when none is chosen.</summary>
        public string selectedValue
        {
            get { return combo.SelectedItem?.ToString() ?? string.Empty; }
        }

        public string choice
        {
            get { return selectedValue; }
        }

        protected override bool Accept()
        {
            return combo.SelectedIndex >= 0;
        }
    }
}
