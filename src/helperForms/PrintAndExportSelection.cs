/*
 * Small modal dialog that asks the user whether to export to Excel, create a PDF or print. Each
 * choice button stores the matching printAuswahl value in Selection and then sets the form's
 * DialogResult to OK to close it. The cancel button has no logic of its own and closes the dialog
 * through its DialogResult property, so callers should read Selection only after an OK result.
 */
namespace MITETOR.helperForms
{
    using DevExpress.XtraEditors;
    using K3Daten;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class PrintAndExportSelection : XtraForm
    {
        /// <summary>
        /// Starts as printAuswahl.Excel, the enum's zero value, so a dialog closed with Cancel
        /// still reports Excel rather than an empty choice.
        /// </summary>
        private printAuswahl _Selection;
        private string _TextFuerBox;
        private IContainer components = null;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private SimpleButton btnExcel;
        private SimpleButton btnDrucken;

        public PrintAndExportSelection()
        {
            this.InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The button labelled Pdf is also the form's AcceptButton, so pressing Enter picks
            // pdf.
            this.Selection = printAuswahl.pdf;
            base.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.btnExcel = new SimpleButton();
            this.btnDrucken = new SimpleButton();
            base.SuspendLayout();
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(12, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Pdf";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(0x5d, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnExcel.DialogResult = DialogResult.Cancel;
            this.btnExcel.Location = new System.Drawing.Point(12, 0x29);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnExcel.TabIndex = 3;
            this.btnExcel.Text = "Excel";
            this.btnExcel.Click += new EventHandler(this.simpleButton1_Click);
            this.btnDrucken.DialogResult = DialogResult.Cancel;
            this.btnDrucken.Location = new System.Drawing.Point(12, 70);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnDrucken.TabIndex = 4;
            this.btnDrucken.Text = "Drucken";
            this.btnDrucken.Click += new EventHandler(this.simpleButton2_Click);
            base.AcceptButton = this.btnOK;
            base.AutoScaleMode = AutoScaleMode.None;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(180, 0x72);
            base.Controls.Add(this.btnDrucken);
            base.Controls.Add(this.btnExcel);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Name = "PrintAndExportSelection";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Auswahl";
            base.ResumeLayout(false);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Selection = printAuswahl.Excel;
            base.DialogResult = DialogResult.OK;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Selection is assigned before DialogResult, so the value is already in place when the
            // modal dialog closes.
            this.Selection = printAuswahl.print;
            base.DialogResult = DialogResult.OK;
        }

        public printAuswahl Selection
        {
            get
            {
                return this._Selection;
            }
            set
            {
                this._Selection = value;
            }
        }

        public string textFuerBox
        {
            get
            {
                return this._TextFuerBox;
            }
            set
            {
                this._TextFuerBox = value;
            }
        }

        public enum printAuswahl
        {
            Excel,
            pdf,
            print
        }
    }
}
