/*
 * Shows a small date picker whose result is read through date. The caller may preset date, shows
 * the form, and after an OK result reads date, which the OK click fills from the editor.
 */
using System;
using System.Windows.Forms;


namespace MITETOR.helperForms
{
    public partial class frmGetDateDialog : DevExpress.XtraEditors.XtraForm
    {

        private DateTime _Date;

        public frmGetDateDialog()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            dateEdit1.DateTime = DateTime.Today;

        }

        public void reloadMask()
        {
            dateEdit1.DateTime = date;
        }

        public DateTime date
        {
            get { return _Date; }
            set { _Date = value; dateEdit1.DateTime = value; }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Copies the picked value before closing, so a dialog closed any other way leaves date
            // at its last set value.
            date = dateEdit1.DateTime;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
