/*
 * Dialog for editing one line of text. The caller sets textFuerBox, calls loadForm to copy it into
 * the editor, and shows the form. On OK, textFuerBox then holds the edited text; Cancel leaves it
 * unchanged.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    public class changeText : XtraForm
    {
        private string _TextFuerBox;
        private TextEdit textEdit1;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private System.ComponentModel.IContainer components = null;

       
        public changeText() { InitializeComponent(); this.LocalizeNow(); }
        
        public string textFuerBox {
            get {
                return _TextFuerBox;
            }
            set {
                _TextFuerBox = value;
            }
        }

        /// <summary>
        /// textFuerBox must be set before this call. A later change to the property does not reach
        /// the editor.
        /// </summary>
        public void loadForm()
        {
            textEdit1.Text = textFuerBox;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            textFuerBox = textEdit1.Text;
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
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AcceptButton and CancelButton settings below let Enter confirm and Escape cancel.
        /// </summary>
        private void InitializeComponent()
        {
            textEdit1 = new TextEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            SuspendLayout();
          
            textEdit1.Location = new System.Drawing.Point(5, 12);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new System.Drawing.Size(276, 20);
            textEdit1.TabIndex = 0;
           
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(206, 38);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += new System.EventHandler(btnOK_Click);

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(5, 38);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Abbrechen";
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(284, 65);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(textEdit1);
            Name = "changeText";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Text verändern";
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
