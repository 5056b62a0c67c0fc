/*
 * Shows two address records side by side as HTML labels and lets the user pick one of them. The
 * left button returns the existing address and the right button returns the address marked for
 * deletion. Each button stores its record in AdressSelection and sets DialogResult to OK, so
 * callers should read the selection only after that result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    public partial class MergeAdress : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null until one of the two buttons is clicked.
        /// </summary>
        private tblAdresse _AdressSelection;
        private tblAdresse _bestandsAdresse = null;
        private tblAdresse _zuLoeschendeAdresse = null;


        /// <summary>
        /// Leaves both addresses null, so either button yields a null selection.
        /// </summary>
        public MergeAdress()
        {
            InitializeComponent();
            this.LocalizeNow();
        }

        /// <summary>
        /// Both arguments must be non-null because htmlAdress is read from each.
        /// </summary>
        public MergeAdress(tblAdresse bestandsAdresse, tblAdresse zuLoeschendeAdresse)
        {
            InitializeComponent();
            this.LocalizeNow();
            this._bestandsAdresse = bestandsAdresse;
            this._zuLoeschendeAdresse = zuLoeschendeAdresse;
            labelControl1.Text = bestandsAdresse.htmlAdress;
            this.labelControlZuLoeschendeAdresse.Text = zuLoeschendeAdresse.htmlAdress;
        }

        public tblAdresse AdressSelection
        {
            get { return _AdressSelection; }
            set { _AdressSelection = value; }
        }

        private void simpleButtonBestehendeAdresse_Click(object sender, EventArgs e)
        {
            this.AdressSelection = this._bestandsAdresse;
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Wired to the button that keeps the address marked for deletion.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.AdressSelection = this._zuLoeschendeAdresse;
            DialogResult = DialogResult.OK;
        }
    }
}
