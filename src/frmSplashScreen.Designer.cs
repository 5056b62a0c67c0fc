namespace MITETOR {
    partial class frmSplashScreen {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplashScreen));
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelControlCopyrightSelsaTraKG = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStarting = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(23, 231);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(404, 12);
            this.marqueeProgressBarControl1.TabIndex = 5;
            // 
            // labelControlCopyrightSelsaTraKG
            // 
            this.labelControlCopyrightSelsaTraKG.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlCopyrightSelsaTraKG.Location = new System.Drawing.Point(23, 286);
            this.labelControlCopyrightSelsaTraKG.Name = "labelControlCopyrightSelsaTraKG";
            this.labelControlCopyrightSelsaTraKG.Size = new System.Drawing.Size(154, 13);
            this.labelControlCopyrightSelsaTraKG.TabIndex = 6;
            this.labelControlCopyrightSelsaTraKG.Text = "Copyright © SelsaTra KG";
            // 
            // labelControlStarting
            // 
            this.labelControlStarting.Location = new System.Drawing.Point(23, 206);
            this.labelControlStarting.Name = "labelControlStarting";
            this.labelControlStarting.Size = new System.Drawing.Size(50, 13);
            this.labelControlStarting.TabIndex = 7;
            this.labelControlStarting.Text = "Starting...";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(426, 180);
            this.pictureEdit2.TabIndex = 9;
            // 
            // frmSplashScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 320);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControlStarting);
            this.Controls.Add(this.labelControlCopyrightSelsaTraKG);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Name = "frmSplashScreen";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControlCopyrightSelsaTraKG;
        private DevExpress.XtraEditors.LabelControl labelControlStarting;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
    }
}
