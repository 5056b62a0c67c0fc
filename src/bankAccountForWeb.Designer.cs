namespace MITETOR
{
    partial class bankAccountForWeb
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.txtBLZ = new DevExpress.XtraEditors.TextEdit();
            this.txtInstitut = new DevExpress.XtraEditors.TextEdit();
            this.lblAccInhaber = new DevExpress.XtraEditors.LabelControl();
            this.lblKontoNummer = new DevExpress.XtraEditors.LabelControl();
            this.lblKontoBLZ = new DevExpress.XtraEditors.LabelControl();
            this.lblInstitut = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveAcc = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelAcc = new DevExpress.XtraEditors.SimpleButton();
            this.txtAccountNumber = new DevExpress.XtraEditors.CalcEdit();
            this.txtIBAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBIC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBLZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstitut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBIC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(147, 6);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Properties.MaxLength = 50;
            this.txtAccountName.Size = new System.Drawing.Size(161, 20);
            this.txtAccountName.TabIndex = 0;
            // 
            // txtBLZ
            // 
            this.txtBLZ.Location = new System.Drawing.Point(147, 58);
            this.txtBLZ.Name = "txtBLZ";
            this.txtBLZ.Properties.Mask.EditMask = "(\\d\\d\\d\\d\\d\\d\\d\\d)";
            this.txtBLZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBLZ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBLZ.Size = new System.Drawing.Size(161, 20);
            this.txtBLZ.TabIndex = 2;
            this.txtBLZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBLZ_KeyPress);
            this.txtBLZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBLZ_KeyUp);
            this.txtBLZ.Validating += new System.ComponentModel.CancelEventHandler(this.txtBLZ_Validating);
            // 
            // txtInstitut
            // 
            this.txtInstitut.Enabled = false;
            this.txtInstitut.Location = new System.Drawing.Point(147, 84);
            this.txtInstitut.Name = "txtInstitut";
            this.txtInstitut.Size = new System.Drawing.Size(161, 20);
            this.txtInstitut.TabIndex = 3;
            // 
            // lblAccInhaber
            // 
            this.lblAccInhaber.Location = new System.Drawing.Point(6, 6);
            this.lblAccInhaber.Name = "lblAccInhaber";
            this.lblAccInhaber.Size = new System.Drawing.Size(69, 13);
            this.lblAccInhaber.TabIndex = 4;
            this.lblAccInhaber.Text = "Konto Inhaber";
            // 
            // lblKontoNummer
            // 
            this.lblKontoNummer.Location = new System.Drawing.Point(6, 35);
            this.lblKontoNummer.Name = "lblKontoNummer";
            this.lblKontoNummer.Size = new System.Drawing.Size(66, 13);
            this.lblKontoNummer.TabIndex = 5;
            this.lblKontoNummer.Text = "Kontonummer";
            // 
            // lblKontoBLZ
            // 
            this.lblKontoBLZ.Location = new System.Drawing.Point(6, 61);
            this.lblKontoBLZ.Name = "lblKontoBLZ";
            this.lblKontoBLZ.Size = new System.Drawing.Size(56, 13);
            this.lblKontoBLZ.TabIndex = 6;
            this.lblKontoBLZ.Text = "Bankleitzahl";
            // 
            // lblInstitut
            // 
            this.lblInstitut.Location = new System.Drawing.Point(6, 87);
            this.lblInstitut.Name = "lblInstitut";
            this.lblInstitut.Size = new System.Drawing.Size(35, 13);
            this.lblInstitut.TabIndex = 7;
            this.lblInstitut.Text = "Institut";
            // 
            // btnSaveAcc
            // 
            this.btnSaveAcc.Location = new System.Drawing.Point(233, 162);
            this.btnSaveAcc.Name = "btnSaveAcc";
            this.btnSaveAcc.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAcc.TabIndex = 8;
            this.btnSaveAcc.Text = "Speichern";
            this.btnSaveAcc.Click += new System.EventHandler(this.btnSaveAcc_Click);
            // 
            // btnCancelAcc
            // 
            this.btnCancelAcc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelAcc.Location = new System.Drawing.Point(147, 162);
            this.btnCancelAcc.Name = "btnCancelAcc";
            this.btnCancelAcc.Size = new System.Drawing.Size(75, 23);
            this.btnCancelAcc.TabIndex = 9;
            this.btnCancelAcc.Text = "Abbrechen";
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Location = new System.Drawing.Point(147, 32);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAccountNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtAccountNumber.Properties.Mask.BeepOnError = true;
            this.txtAccountNumber.Properties.Mask.EditMask = "\\d{2,10}";
            this.txtAccountNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccountNumber.Properties.Mask.ShowPlaceHolders = false;
            this.txtAccountNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAccountNumber.Properties.MaxLength = 10;
            this.txtAccountNumber.Size = new System.Drawing.Size(161, 20);
            this.txtAccountNumber.TabIndex = 1;
            this.txtAccountNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccountNumber_Validating);
            // 
            // txtIBAN
            // 
            this.txtIBAN.Enabled = false;
            this.txtIBAN.Location = new System.Drawing.Point(147, 110);
            this.txtIBAN.Name = "txtIBAN";
            this.txtIBAN.Size = new System.Drawing.Size(161, 20);
            this.txtIBAN.TabIndex = 10;
            this.txtIBAN.Validating += new System.ComponentModel.CancelEventHandler(this.txtIBAN_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 117);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "IBAN";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 143);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(17, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "BIC";
            // 
            // txtBIC
            // 
            this.txtBIC.Location = new System.Drawing.Point(147, 136);
            this.txtBIC.Name = "txtBIC";
            this.txtBIC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBIC.Size = new System.Drawing.Size(161, 20);
            this.txtBIC.TabIndex = 11;
            // 
            // checkButton1
            // 
            this.checkButton1.Location = new System.Drawing.Point(332, 6);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(143, 23);
            this.checkButton1.TabIndex = 14;
            this.checkButton1.Text = "Umschalten Kontoeingabe";
            this.checkButton1.CheckedChanged += new System.EventHandler(this.checkButton1_CheckedChanged);
            // 
            // bankAccountForWeb
            // 
            this.AcceptButton = this.btnSaveAcc;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancelAcc;
            this.ClientSize = new System.Drawing.Size(487, 206);
            this.Controls.Add(this.checkButton1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtIBAN);
            this.Controls.Add(this.btnCancelAcc);
            this.Controls.Add(this.btnSaveAcc);
            this.Controls.Add(this.lblInstitut);
            this.Controls.Add(this.lblKontoBLZ);
            this.Controls.Add(this.lblKontoNummer);
            this.Controls.Add(this.lblAccInhaber);
            this.Controls.Add(this.txtInstitut);
            this.Controls.Add(this.txtBLZ);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.txtAccountNumber);
            this.Controls.Add(this.txtBIC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "bankAccountForWeb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bank Daten";
            this.Click += new System.EventHandler(this.bankAccount_Click);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBLZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstitut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBIC.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtAccountName;
        private DevExpress.XtraEditors.TextEdit txtBLZ;
        private DevExpress.XtraEditors.TextEdit txtInstitut;
        private DevExpress.XtraEditors.LabelControl lblAccInhaber;
        private DevExpress.XtraEditors.LabelControl lblKontoNummer;
        private DevExpress.XtraEditors.LabelControl lblKontoBLZ;
        private DevExpress.XtraEditors.LabelControl lblInstitut;
        private DevExpress.XtraEditors.SimpleButton btnSaveAcc;
        private DevExpress.XtraEditors.SimpleButton btnCancelAcc;
        private DevExpress.XtraEditors.CalcEdit txtAccountNumber;
        private DevExpress.XtraEditors.TextEdit txtIBAN;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit txtBIC;
        private DevExpress.XtraEditors.CheckButton checkButton1;
    }
}
