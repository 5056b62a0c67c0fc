namespace MITETOR.ParticipantsExtensions
{
    partial class frmAdress
    {
        private System.ComponentModel.IContainer components = null;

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
            this.txtStreet = new DevExpress.XtraEditors.TextEdit();
            this.txtPostal = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtNr = new DevExpress.XtraEditors.TextEdit();
            this.lblStreet = new DevExpress.XtraEditors.LabelControl();
            this.lblNr = new DevExpress.XtraEditors.LabelControl();
            this.lblPostal = new DevExpress.XtraEditors.LabelControl();
            this.lblCity = new DevExpress.XtraEditors.LabelControl();
            this.cboAdressType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAdressType = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAdress = new DevExpress.XtraEditors.SimpleButton();
            this.cboLandeskennzeichen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mruEdit1 = new DevExpress.XtraEditors.MRUEdit();
            this.txtZusatzInfo = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAdressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLandeskennzeichen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStreet
            // 
            this.txtStreet.Location = new System.Drawing.Point(95, 7);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Properties.Mask.BeepOnError = true;
            this.txtStreet.Properties.Mask.EditMask = ".+";
            this.txtStreet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStreet.Properties.MaxLength = 50;
            this.txtStreet.Size = new System.Drawing.Size(221, 20);
            this.txtStreet.TabIndex = 0;
            // 
            // txtPostal
            // 
            this.txtPostal.Location = new System.Drawing.Point(161, 59);
            this.txtPostal.Name = "txtPostal";
            this.txtPostal.Properties.Mask.BeepOnError = true;
            this.txtPostal.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.txtPostal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPostal.Properties.MaxLength = 5;
            this.txtPostal.Size = new System.Drawing.Size(155, 20);
            this.txtPostal.TabIndex = 2;
            this.txtPostal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPostal_KeyUp);
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(95, 85);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(221, 20);
            this.txtCity.TabIndex = 3;
            // 
            // txtNr
            // 
            this.txtNr.Location = new System.Drawing.Point(95, 33);
            this.txtNr.Name = "txtNr";
            this.txtNr.Properties.Mask.BeepOnError = true;
            this.txtNr.Properties.MaxLength = 10;
            this.txtNr.Size = new System.Drawing.Size(221, 20);
            this.txtNr.TabIndex = 1;
            // 
            // lblStreet
            // 
            this.lblStreet.Location = new System.Drawing.Point(9, 11);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Size = new System.Drawing.Size(36, 13);
            this.lblStreet.TabIndex = 4;
            this.lblStreet.Text = "Strasse";
            // 
            // lblNr
            // 
            this.lblNr.Location = new System.Drawing.Point(9, 36);
            this.lblNr.Name = "lblNr";
            this.lblNr.Size = new System.Drawing.Size(62, 13);
            this.lblNr.TabIndex = 5;
            this.lblNr.Text = "Hausnummer";
            // 
            // lblPostal
            // 
            this.lblPostal.Location = new System.Drawing.Point(9, 62);
            this.lblPostal.Name = "lblPostal";
            this.lblPostal.Size = new System.Drawing.Size(17, 13);
            this.lblPostal.TabIndex = 6;
            this.lblPostal.Text = "PLZ";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(9, 88);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(16, 13);
            this.lblCity.TabIndex = 7;
            this.lblCity.Text = "Ort";
            // 
            // cboAdressType
            // 
            this.cboAdressType.Location = new System.Drawing.Point(95, 111);
            this.cboAdressType.Name = "cboAdressType";
            this.cboAdressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAdressType.Properties.MaxLength = 50;
            this.cboAdressType.Size = new System.Drawing.Size(221, 20);
            this.cboAdressType.TabIndex = 4;
            // 
            // lblAdressType
            // 
            this.lblAdressType.Location = new System.Drawing.Point(9, 114);
            this.lblAdressType.Name = "lblAdressType";
            this.lblAdressType.Size = new System.Drawing.Size(49, 13);
            this.lblAdressType.TabIndex = 9;
            this.lblAdressType.Text = "Adresstyp";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(95, 212);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveAdress
            // 
            this.btnSaveAdress.Location = new System.Drawing.Point(241, 212);
            this.btnSaveAdress.Name = "btnSaveAdress";
            this.btnSaveAdress.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAdress.TabIndex = 5;
            this.btnSaveAdress.Text = "Speichern";
            this.btnSaveAdress.Click += new System.EventHandler(this.btnSaveAdress_Click);
            // 
            // cboLandeskennzeichen
            // 
            this.cboLandeskennzeichen.Location = new System.Drawing.Point(95, 59);
            this.cboLandeskennzeichen.Name = "cboLandeskennzeichen";
            this.cboLandeskennzeichen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLandeskennzeichen.Properties.Items.AddRange(new object[] {
            "D",
            "CH",
            "A",
            "F",
            "RU",
            "I",
            "LI"});
            this.cboLandeskennzeichen.Size = new System.Drawing.Size(57, 20);
            this.cboLandeskennzeichen.TabIndex = 11;
            this.cboLandeskennzeichen.SelectedIndexChanged += new System.EventHandler(this.cboLandeskennzeichen_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 145);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Zusatz";
            // 
            // mruEdit1
            // 
            this.mruEdit1.Location = new System.Drawing.Point(95, 85);
            this.mruEdit1.Name = "mruEdit1";
            this.mruEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.mruEdit1.Properties.MaxLength = 80;
            this.mruEdit1.Size = new System.Drawing.Size(221, 20);
            this.mruEdit1.TabIndex = 14;
            // 
            // txtZusatzInfo
            // 
            this.txtZusatzInfo.Location = new System.Drawing.Point(95, 138);
            this.txtZusatzInfo.Name = "txtZusatzInfo";
            this.txtZusatzInfo.Properties.MaxLength = 100;
            this.txtZusatzInfo.Size = new System.Drawing.Size(221, 68);
            this.txtZusatzInfo.TabIndex = 13;
            // 
            // frmAdress
            // 
            this.AcceptButton = this.btnSaveAdress;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 262);
            this.Controls.Add(this.mruEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cboLandeskennzeichen);
            this.Controls.Add(this.btnSaveAdress);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblAdressType);
            this.Controls.Add(this.cboAdressType);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.lblPostal);
            this.Controls.Add(this.lblNr);
            this.Controls.Add(this.lblStreet);
            this.Controls.Add(this.txtNr);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.txtPostal);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.txtZusatzInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAdress";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adress Editor";
            ((System.ComponentModel.ISupportInitialize)(this.txtStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAdressType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLandeskennzeichen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzInfo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
