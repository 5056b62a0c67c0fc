namespace MITETOR.helperForms
{
    partial class frmPeopleHelper
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            leAdress = new DevExpress.XtraEditors.LookUpEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lcibtnOK = new DevExpress.XtraLayout.LayoutControlItem();
            lcileAdress = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)leAdress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcileAdress).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(leAdress);
            layoutControl1.Controls.Add(btnOK);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(772, 80);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // leAdress
            // 
            leAdress.Location = new System.Drawing.Point(176, 12);
            leAdress.Name = "leAdress";
            leAdress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            leAdress.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Referenz Eintrag", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TNID", "ID"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZusatzID", "KDNR") });
            leAdress.Properties.DisplayMember = "DisplayName";
            leAdress.Properties.NullText = "--------";
            leAdress.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            leAdress.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            leAdress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            leAdress.Properties.ValueMember = "TNID";
            leAdress.Size = new System.Drawing.Size(584, 20);
            leAdress.StyleController = layoutControl1;
            leAdress.TabIndex = 11;
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(12, 36);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(748, 22);
            btnOK.StyleController = layoutControl1;
            btnOK.TabIndex = 4;
            btnOK.Text = "Als Empfänger übernehmen";
            btnOK.Click += btnOK_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcibtnOK, lcileAdress });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(772, 80);
            layoutControlGroup1.TextVisible = false;
            // 
            // lcibtnOK
            // 
            lcibtnOK.Control = btnOK;
            lcibtnOK.CustomizationFormText = "layoutControlItem1";
            lcibtnOK.Location = new System.Drawing.Point(0, 24);
            lcibtnOK.Name = "lcibtnOK";
            lcibtnOK.Size = new System.Drawing.Size(752, 36);
            lcibtnOK.TextSize = new System.Drawing.Size(0, 0);
            lcibtnOK.TextVisible = false;
            // 
            // lcileAdress
            // 
            lcileAdress.Control = leAdress;
            lcileAdress.CustomizationFormText = "Eintrag suchen und auswählen";
            lcileAdress.Location = new System.Drawing.Point(0, 0);
            lcileAdress.Name = "lcileAdress";
            lcileAdress.Size = new System.Drawing.Size(752, 24);
            lcileAdress.Text = "Eintrag suchen und auswählen";
            lcileAdress.TextSize = new System.Drawing.Size(160, 13);
            // 
            // frmPeopleHelper
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(772, 80);
            Controls.Add(layoutControl1);
            Name = "frmPeopleHelper";
            Text = "Bitte wählen Sie einen Eintrag aus dem Adressbuch";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)leAdress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcileAdress).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnOK;
        private DevExpress.XtraEditors.LookUpEdit leAdress;
        private DevExpress.XtraLayout.LayoutControlItem lcileAdress;
    }
}
