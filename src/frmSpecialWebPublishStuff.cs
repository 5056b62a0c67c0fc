/*
 * Dialog for editing a record's web-publication settings. The caller fills the public properties
 * and comboList, calls loadForm to copy them into the editors, then shows the form. Saving copies
 * the editor values back into the same properties and into selectedValue and selectedIndex, which
 * the caller reads after an OK close. Cancelling leaves the properties as the caller set them.
 */
namespace MITETOR {
    public partial class frmSpecialWebPublishStuff : DevExpress.XtraEditors.XtraForm {
        private bool _HatAnderenWebPreis;
        private bool _KannAnderenWebPreisHaben;

        private string _WebPublishText;
        private bool _IsWebPublished;

        private decimal _BruttoPreis;
        /// <summary>
        /// Entries for the trainer combo box. Fill this before loadForm, because the combo is built
        /// from it only there.
        /// </summary>
        public System.Collections.Generic.List<string> comboList = new System.Collections.Generic.List<string>();
        public string selectedValue = string.Empty;
        public int selectedIndex = 0;

        public frmSpecialWebPublishStuff() {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        public System.String WebPublishText
        {
            get { return _WebPublishText; }
            set { _WebPublishText = value; }
        }

        public bool isWebPublished
        {
            get { return _IsWebPublished; }
            set { _IsWebPublished = value; }
        }

        public void loadForm() {
            memoEdit1.Text = WebPublishText;
            chkWebPublish.Checked = isWebPublished;
            calcEditBruttoPreis.EditValue = bruttoPreis;
            handleComboBox(0);
            // When a different web price is not allowed, the checkbox row is hidden, but its state
            // is still loaded, so saving writes the unchanged flag back.
            if (kannAnderenWebPreisHaben)
                lcichkWebPreisAnzeigeAnders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                lcichkWebPreisAnzeigeAnders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            chkWebPreisAnzeigeAnders.Checked = hatAnderenWebPreis;
        }

        public bool hatAnderenWebPreis
        {
            get { return _HatAnderenWebPreis; }
            set { _HatAnderenWebPreis = value; }
        }
        public bool kannAnderenWebPreisHaben
        {
            get { return _KannAnderenWebPreisHaben; }
            set { _KannAnderenWebPreisHaben = value; }
        }

        public decimal bruttoPreis
        {
            get { return _BruttoPreis; }
            set { _BruttoPreis = value; }
        }

        /// <summary>
        /// Call this after loadForm, because loadForm rebuilds the list and selects the first
        /// entry, which overwrites any earlier choice.
        /// </summary>
        public void selectSelectedValue(string strg) {
            cboTrainer.EditValue = strg;
            cboTrainer.Text = strg;
        }
        private void cboTrainer_SelectedIndexChanged(object sender, System.EventArgs e) {
            selectedValue = cboTrainer.Text;
            selectedIndex = cboTrainer.SelectedIndex;
        }

        private void handleComboBox(int _selectedIndex) {
            // An empty list leaves the combo untouched and selectedValue empty. The check also
            // keeps the index read below in range.
            if (comboList.Count == 0)
                return;

            cboTrainer.Properties.Items.Clear();
            selectedValue = comboList[_selectedIndex];
            selectedIndex = _selectedIndex;

            for (int i = 0; i < comboList.Count; i++)
                cboTrainer.Properties.Items.Add(comboList[i].ToString());

            cboTrainer.SelectedIndex = _selectedIndex;
        }

        /// <summary>
        /// btnSave carries DialogResult OK, so the form closes after this handler, and editor
        /// values are copied back only here.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e) {
            selectedValue = cboTrainer.Text;
            selectedIndex = cboTrainer.SelectedIndex;
            // A null EditValue converts to 0.
            bruttoPreis = System.Convert.ToDecimal(calcEditBruttoPreis.EditValue);
            WebPublishText = memoEdit1.Text;
            isWebPublished = chkWebPublish.Checked;
            hatAnderenWebPreis = chkWebPreisAnzeigeAnders.Checked;
        }
    }
}
