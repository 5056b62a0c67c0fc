namespace MITETOR.helperForms
{
    partial class frmMemoTextEdit
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMemoTextEdit));
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnLoadInitValue = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lcimemoEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            lcibtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            lcibtnOK = new DevExpress.XtraLayout.LayoutControlItem();
            lcibtnLoadInitValue = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcimemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnLoadInitValue).BeginInit();
            SuspendLayout();
            // 
            // memoEdit1
            // 
            memoEdit1.Location = new System.Drawing.Point(12, 12);
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Size = new System.Drawing.Size(482, 376);
            memoEdit1.StyleController = layoutControl1;
            memoEdit1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnLoadInitValue);
            layoutControl1.Controls.Add(memoEdit1);
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Controls.Add(btnOK);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(506, 452);
            layoutControl1.TabIndex = 3;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnLoadInitValue
            // 
            btnLoadInitValue.Location = new System.Drawing.Point(12, 392);
            btnLoadInitValue.Name = "btnLoadInitValue";
            btnLoadInitValue.Size = new System.Drawing.Size(482, 22);
            btnLoadInitValue.StyleController = layoutControl1;
            btnLoadInitValue.TabIndex = 4;
            btnLoadInitValue.Text = "Ursprungstext laden";
            btnLoadInitValue.Click += btnLoadInitValue_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(12, 418);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(239, 22);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(255, 418);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(239, 22);
            btnOK.StyleController = layoutControl1;
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += simpleButton1_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcimemoEdit1, lcibtnCancel, lcibtnOK, lcibtnLoadInitValue });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(506, 452);
            layoutControlGroup1.TextVisible = false;
            // 
            // lcimemoEdit1
            // 
            lcimemoEdit1.Control = memoEdit1;
            lcimemoEdit1.CustomizationFormText = "layoutControlItem1";
            lcimemoEdit1.Location = new System.Drawing.Point(0, 0);
            lcimemoEdit1.Name = "lcimemoEdit1";
            lcimemoEdit1.Size = new System.Drawing.Size(486, 380);
            lcimemoEdit1.TextSize = new System.Drawing.Size(0, 0);
            lcimemoEdit1.TextVisible = false;
            // 
            // lcibtnCancel
            // 
            lcibtnCancel.Control = btnCancel;
            lcibtnCancel.CustomizationFormText = "layoutControlItem3";
            lcibtnCancel.Location = new System.Drawing.Point(0, 406);
            lcibtnCancel.Name = "lcibtnCancel";
            lcibtnCancel.Size = new System.Drawing.Size(243, 26);
            lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            lcibtnCancel.TextVisible = false;
            // 
            // lcibtnOK
            // 
            lcibtnOK.Control = btnOK;
            lcibtnOK.CustomizationFormText = "layoutControlItem2";
            lcibtnOK.Location = new System.Drawing.Point(243, 406);
            lcibtnOK.Name = "lcibtnOK";
            lcibtnOK.Size = new System.Drawing.Size(243, 26);
            lcibtnOK.TextSize = new System.Drawing.Size(0, 0);
            lcibtnOK.TextVisible = false;
            // 
            // lcibtnLoadInitValue
            // 
            lcibtnLoadInitValue.Control = btnLoadInitValue;
            lcibtnLoadInitValue.Location = new System.Drawing.Point(0, 380);
            lcibtnLoadInitValue.Name = "lcibtnLoadInitValue";
            lcibtnLoadInitValue.Size = new System.Drawing.Size(486, 26);
            lcibtnLoadInitValue.TextSize = new System.Drawing.Size(0, 0);
            lcibtnLoadInitValue.TextVisible = false;
            // 
            // frmMemoTextEdit
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(506, 452);
            Controls.Add(layoutControl1);
            Name = "frmMemoTextEdit";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Text bearbeiten";
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcimemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnLoadInitValue).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcimemoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCancel;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnOK;
        private DevExpress.XtraEditors.SimpleButton btnLoadInitValue;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnLoadInitValue;
    }
}
