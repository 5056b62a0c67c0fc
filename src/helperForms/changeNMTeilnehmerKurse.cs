/*
 * Dialog for editing the billing flag and invoice number of one course participant record.
 * loadForm refreshes the record and shows its values. OK writes the edited values back, records a
 * replication update when replication is on, and saves the record. Cancel leaves the record
 * untouched.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    public class changeNMTeilnehmerKurse : XtraForm
    {
        private TextEdit txtRENummer;
        private CheckEdit chkAbgerechnet;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// Record passed to loadForm. btnOK_Click dereferences it, so loadForm must run before the
        /// dialog is shown.
        /// </summary>
        private K3Daten.tblNMKurseTeilnehmer nm1 = null;
        private System.ComponentModel.IContainer components = null;
       
        public changeNMTeilnehmerKurse() { InitializeComponent(); this.LocalizeNow(); }
        
        public void loadForm(tblNMKurseTeilnehmer nm)
        {
            HelperClassStreamHelper.reloadTeilnehmerTermin(nm);
            this.nm1 = nm;
            chkAbgerechnet.Checked = nm.InAbrechnungEingetragen;
            txtRENummer.Text = nm.AbrechnungsIDRechnung;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            nm1.InAbrechnungEingetragen = chkAbgerechnet.Checked;
            nm1.AbrechnungsIDRechnung = txtRENummer.Text;
            // The replication entry is written before Save and is keyed by the record's repGuid.
            if (globaleWerte.Instance().nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKURSETEILNEHMER, replikationsStatus.repStatus.UPDATE, nm1.repGuid, null);
            }
            // btnOK's DialogResult is OK, so the form closes once this handler returns.
            nm1.Save();
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Die nachfolgende Methode ist für den Designer erforderlich
        /// Der Code dieser Methode wurden in der Entwurfsansicht mit dem 
        /// Formulardesigner erzeugt
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtRENummer = new TextEdit();
            chkAbgerechnet = new CheckEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(txtRENummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkAbgerechnet.Properties)).BeginInit();
            SuspendLayout();
           
            txtRENummer.Location = new System.Drawing.Point(91, 107);
            txtRENummer.Name = "txtRENummer";
            txtRENummer.Size = new System.Drawing.Size(100, 20);
            txtRENummer.TabIndex = 1;
            
             chkAbgerechnet.Location = new System.Drawing.Point(91, 82);
            chkAbgerechnet.Name = "chkAbgerechnet";
            chkAbgerechnet.Properties.Caption = "chkAbgerechnet";
           
            chkAbgerechnet.Size = new System.Drawing.Size(100, 19);
            chkAbgerechnet.TabIndex = 2;
           
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(162, 186);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 3;
            btnOK.Text = "ok";
            btnOK.Click += new System.EventHandler(btnOK_Click);
             
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(55, 185);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Abbrechen";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(284, 262);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(chkAbgerechnet);
            
            Controls.Add(txtRENummer);
            Name = "changeNMTeilnehmerKurse";
            Text = "changeNMTeilnehmerKurse";
            ((System.ComponentModel.ISupportInitialize)(txtRENummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkAbgerechnet.Properties)).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
