/*
 * Shows a participant's contact details in an editable grid and adds new entries from a popup
 * editor. loadForm must run first: it fills both contact-method combos from the first column of
 * the KontaktArt table and binds the grid to the participant's collection. Saving adds an entry
 * built from the popup fields and saves the participant. Both close handlers just set DialogResult
 * to OK.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using System;
using System.Data;
using System.Windows.Forms;

namespace MITETOR.ParticipantsExtensions
{
    public partial class frm_ContactDetails : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by loadForm and used by the save handler, so saving before loading has no
        /// participant.
        /// </summary>
        private tblTeilnehmer _teil;
        public frm_ContactDetails()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }
        public void loadForm(tblTeilnehmer teil, DataSet dsLeg)
        {
            // Clearing first keeps repeated loadForm calls from duplicating the method choices.
            this.repContactMEthod.Items.Clear();
            this.cboContactMethod.Properties.Items.Clear();
            foreach (DataRow item in dsLeg.Tables["KontaktArt"].Rows)
            {
                this.cboContactMethod.Properties.Items.Add(item[0].ToString());
                this.repContactMEthod.Items.Add(item[0].ToString());
            }
            this.cboContactMethod.Text = "";

            _teil = teil;
      
            this.dGVContactDetails.DataSource = teil.TeilnehmerKontaktDetails;
            this.dGVContactDetails.Focus();
          

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnSaveContactDetails_Click(object sender, EventArgs e)
        {
            tblContactDetails teilKon = new tblContactDetails();

            teilKon.itemContent = this.textEdit1.Text;
            teilKon.methodName = this.cboContactMethod.Text;


            _teil.TeilnehmerKontaktDetails.Add(teilKon);

            // With replication on, the entry gets a GUID and a save-status replication record
            // before the participant is saved.
            if (globaleWerte.Instance().nutzeReplikation)
            {
                teilKon.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.konktaktDetails, replikationsStatus.repStatus.sichern, teilKon.repGuid, null);
            }

            _teil.Save();
            this.cboContactMethod.Text = "";
            this.textEdit1.Text = "";
            // Redraws the grid so the entry just added to the bound collection shows.
            this.dGVContactDetails.RefreshDataSource();

          
        }

        private void schliessenToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.DialogResult = System.Windows.Forms.DialogResult.OK;

        }
    }
}
