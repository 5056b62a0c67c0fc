/*
 * Dialog for choosing a set of areas from a checklist. loadForm lists each area name from the
 * central area configuration, then checks those named in the caller's list. On OK, the checked
 * names are joined into rueckgabeWert as a semicolon-terminated string. Cancel leaves
 * rueckgabeWert as it was.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using KursOrganizer;
using K3Daten;
using System.Collections.Generic;

namespace MITETOR.helperForms
{
    public class changeGebietszuordnung : XtraForm
    {
        private string _TextFuerBox;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private CheckedListBoxControl checkedListBoxControl1;
        /// <summary>
        /// Result string built by btnOK_Click, for example "A;C;" with a trailing separator. It
        /// stays empty when nothing is checked or the dialog is cancelled.
        /// </summary>
        public string rueckgabeWert = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public changeGebietszuordnung() { InitializeComponent(); this.LocalizeNow(); }

        public string textFuerBox
        {
            get
            {
                return _TextFuerBox;
            }

            set
            {
                _TextFuerBox = value;
            }
        }

        public void loadForm(List<string> selected)
        {
           
            // Items are appended rather than replaced, so calling loadForm twice lists each area
            // twice.
            foreach(gebietsEintraege entry in globaleWerteZentralGebiete.Instance().GebieteClient.ClientConfiguration)
            {
                checkedListBoxControl1.Items.Add(entry.Gebietsname);
            }
            for (int i = 0; i < checkedListBoxControl1.Items.Count; i++)
            {
                checkedListBoxControl1.Items[i].CheckState = CheckState.Unchecked;
            }
            // Matching uses exact, case-sensitive string equality. A selected name with no
            // matching entry is ignored, and selected must not be null.
            for (int i = 0; i < selected.Count; i++)
            {
                for (int j = 0; j < checkedListBoxControl1.Items.Count; j++)
                {
                    if (selected[i].ToString() == checkedListBoxControl1.Items[j].ToString())
                    {
                        checkedListBoxControl1.Items[j].CheckState = CheckState.Checked;
                    }
                }
                
            }

        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Walks the items in list order. With A, B and C listed and A and C checked, the
            // result is "A;C;" appended to whatever rueckgabeWert held before.
            for (int i = 0; i < checkedListBoxControl1.Items.Count; i++)
            {
                if (checkedListBoxControl1.GetItemCheckState(i) == CheckState.Checked)
                    rueckgabeWert = rueckgabeWert + checkedListBoxControl1.Items[i].ToString() + ";";
            }
            DialogResult = DialogResult.OK;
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
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            checkedListBoxControl1 = new CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(checkedListBoxControl1)).BeginInit();
            SuspendLayout();

            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(197, 206);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += new System.EventHandler(btnOK_Click);

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(13, 206);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Abbrechen";

           
            checkedListBoxControl1.Location = new System.Drawing.Point(13, 26);
            checkedListBoxControl1.Name = "checkedListBoxControl1";
            checkedListBoxControl1.Size = new System.Drawing.Size(259, 174);
            checkedListBoxControl1.TabIndex = 3;
            AcceptButton = btnOK;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(284, 245);
            Controls.Add(checkedListBoxControl1);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            
            Name = "changeGebietszuordnung";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Zuordnung verändern";

            ((System.ComponentModel.ISupportInitialize)(checkedListBoxControl1)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
