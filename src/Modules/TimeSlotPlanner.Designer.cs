namespace MITETOR.Modules
{
    partial class TimeSlotPlanner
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkIsActive = new DevExpress.XtraEditors.CheckEdit();
            this.txtPlanName = new DevExpress.XtraEditors.TextEdit();
            this.addNewPlanSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cboPlans = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.timeSlotsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDayOfWeek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeStart = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEditEnd = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidateEditStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidateEditEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicboPlans = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciaddNewPlanSimpleButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtPlanName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkIsActive = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSlotsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboPlans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciaddNewPlanSimpleButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtPlanName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkIsActive)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkIsActive);
            this.layoutControl1.Controls.Add(this.txtPlanName);
            this.layoutControl1.Controls.Add(this.addNewPlanSimpleButton);
            this.layoutControl1.Controls.Add(this.cboPlans);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.dateEditEnd);
            this.layoutControl1.Controls.Add(this.dateEditStart);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(995, 402);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkIsActive
            // 
            this.chkIsActive.Location = new System.Drawing.Point(907, 38);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Properties.Caption = "Aktiv";
            this.chkIsActive.Size = new System.Drawing.Size(76, 19);
            this.chkIsActive.StyleController = this.layoutControl1;
            this.chkIsActive.TabIndex = 11;
            this.chkIsActive.CheckedChanged += new System.EventHandler(this.chkIsActive_CheckedChanged);
            // 
            // txtPlanName
            // 
            this.txtPlanName.Location = new System.Drawing.Point(163, 38);
            this.txtPlanName.Name = "txtPlanName";
            this.txtPlanName.Size = new System.Drawing.Size(740, 20);
            this.txtPlanName.StyleController = this.layoutControl1;
            this.txtPlanName.TabIndex = 10;
            this.txtPlanName.EditValueChanged += new System.EventHandler(this.txtPlanName_EditValueChanged);
            // 
            // addNewPlanSimpleButton
            // 
            this.addNewPlanSimpleButton.Location = new System.Drawing.Point(900, 12);
            this.addNewPlanSimpleButton.Name = "addNewPlanSimpleButton";
            this.addNewPlanSimpleButton.Size = new System.Drawing.Size(83, 22);
            this.addNewPlanSimpleButton.StyleController = this.layoutControl1;
            this.addNewPlanSimpleButton.TabIndex = 9;
            this.addNewPlanSimpleButton.Text = "Neuer Plan";
            this.addNewPlanSimpleButton.Click += new System.EventHandler(this.addNewPlanSimpleButton_Click);
            // 
            // cboPlans
            // 
            this.cboPlans.Location = new System.Drawing.Point(163, 12);
            this.cboPlans.Name = "cboPlans";
            this.cboPlans.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPlans.Size = new System.Drawing.Size(733, 20);
            this.cboPlans.StyleController = this.layoutControl1;
            this.cboPlans.TabIndex = 8;
            this.cboPlans.SelectedIndexChanged += new System.EventHandler(this.cboPlans_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 368);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(971, 22);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dateEditEnd
            // 
            this.dateEditEnd.EditValue = null;
            this.dateEditEnd.Location = new System.Drawing.Point(671, 62);
            this.dateEditEnd.Name = "dateEditEnd";
            this.dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd.Size = new System.Drawing.Size(312, 20);
            this.dateEditEnd.StyleController = this.layoutControl1;
            this.dateEditEnd.TabIndex = 6;
            this.dateEditEnd.EditValueChanged += new System.EventHandler(this.dateEditEnd_EditValueChanged);
            // 
            // dateEditStart
            // 
            this.dateEditStart.EditValue = null;
            this.dateEditStart.Location = new System.Drawing.Point(163, 62);
            this.dateEditStart.Name = "dateEditStart";
            this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Size = new System.Drawing.Size(353, 20);
            this.dateEditStart.StyleController = this.layoutControl1;
            this.dateEditStart.TabIndex = 5;
            this.dateEditStart.EditValueChanged += new System.EventHandler(this.dateEditStart_EditValueChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.timeSlotsBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(12, 86);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemTimeStart,
            this.repositoryItemTimeEditEnd});
            this.gridControl1.Size = new System.Drawing.Size(971, 278);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // timeSlotsBindingSource
            // 
            this.timeSlotsBindingSource.DataSource = typeof(K3Daten.AvailabilityHandling.WeekdayAvailTimeSlot);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDayOfWeek,
            this.colStartTime,
            this.colEndTime});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colDayOfWeek
            // 
            this.colDayOfWeek.Caption = "Wochentag";
            this.colDayOfWeek.ColumnEdit = this.repositoryItemComboBox1;
            this.colDayOfWeek.FieldName = "DayOfWeekLocalized";
            this.colDayOfWeek.Name = "colDayOfWeek";
            this.colDayOfWeek.Visible = true;
            this.colDayOfWeek.VisibleIndex = 0;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // colStartTime
            // 
            this.colStartTime.Caption = "Start";
            this.colStartTime.ColumnEdit = this.repositoryItemTimeStart;
            this.colStartTime.DisplayFormat.FormatString = "t";
            this.colStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.Visible = true;
            this.colStartTime.VisibleIndex = 1;
            // 
            // repositoryItemTimeStart
            // 
            this.repositoryItemTimeStart.AutoHeight = false;
            this.repositoryItemTimeStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeStart.Mask.EditMask = "t";
            this.repositoryItemTimeStart.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeStart.Name = "repositoryItemTimeStart";
            this.repositoryItemTimeStart.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            // 
            // colEndTime
            // 
            this.colEndTime.Caption = "Ende";
            this.colEndTime.ColumnEdit = this.repositoryItemTimeEditEnd;
            this.colEndTime.DisplayFormat.FormatString = "t";
            this.colEndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndTime.FieldName = "EndTime";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.Visible = true;
            this.colEndTime.VisibleIndex = 2;
            // 
            // repositoryItemTimeEditEnd
            // 
            this.repositoryItemTimeEditEnd.AutoHeight = false;
            this.repositoryItemTimeEditEnd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEditEnd.Mask.EditMask = "t";
            this.repositoryItemTimeEditEnd.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEditEnd.Name = "repositoryItemTimeEditEnd";
            this.repositoryItemTimeEditEnd.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1,
            this.lcidateEditStart,
            this.lcidateEditEnd,
            this.lcibtnSave,
            this.lcicboPlans,
            this.lciaddNewPlanSimpleButton,
            this.lcitxtPlanName,
            this.lcichkIsActive});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(995, 402);
            this.Root.TextVisible = false;
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.Location = new System.Drawing.Point(0, 74);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(975, 282);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcidateEditStart
            // 
            this.lcidateEditStart.Control = this.dateEditStart;
            this.lcidateEditStart.Location = new System.Drawing.Point(0, 50);
            this.lcidateEditStart.Name = "lcidateEditStart";
            this.lcidateEditStart.Size = new System.Drawing.Size(508, 24);
            this.lcidateEditStart.Text = "Start Verfügbarkeits Periode";
            this.lcidateEditStart.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lcidateEditEnd
            // 
            this.lcidateEditEnd.Control = this.dateEditEnd;
            this.lcidateEditEnd.Location = new System.Drawing.Point(508, 50);
            this.lcidateEditEnd.Name = "lcidateEditEnd";
            this.lcidateEditEnd.Size = new System.Drawing.Size(467, 24);
            this.lcidateEditEnd.Text = "Ende Verfügbarkeits Periode";
            this.lcidateEditEnd.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lcibtnSave
            // 
            this.lcibtnSave.Control = this.btnSave;
            this.lcibtnSave.Location = new System.Drawing.Point(0, 356);
            this.lcibtnSave.Name = "lcibtnSave";
            this.lcibtnSave.Size = new System.Drawing.Size(975, 26);
            this.lcibtnSave.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSave.TextVisible = false;
            // 
            // lcicboPlans
            // 
            this.lcicboPlans.Control = this.cboPlans;
            this.lcicboPlans.Location = new System.Drawing.Point(0, 0);
            this.lcicboPlans.Name = "lcicboPlans";
            this.lcicboPlans.Size = new System.Drawing.Size(888, 26);
            this.lcicboPlans.Text = "Auswahl Plan";
            this.lcicboPlans.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lciaddNewPlanSimpleButton
            // 
            this.lciaddNewPlanSimpleButton.Control = this.addNewPlanSimpleButton;
            this.lciaddNewPlanSimpleButton.Location = new System.Drawing.Point(888, 0);
            this.lciaddNewPlanSimpleButton.Name = "lciaddNewPlanSimpleButton";
            this.lciaddNewPlanSimpleButton.Size = new System.Drawing.Size(87, 26);
            this.lciaddNewPlanSimpleButton.TextSize = new System.Drawing.Size(0, 0);
            this.lciaddNewPlanSimpleButton.TextVisible = false;
            // 
            // lcitxtPlanName
            // 
            this.lcitxtPlanName.Control = this.txtPlanName;
            this.lcitxtPlanName.Location = new System.Drawing.Point(0, 26);
            this.lcitxtPlanName.Name = "lcitxtPlanName";
            this.lcitxtPlanName.Size = new System.Drawing.Size(895, 24);
            this.lcitxtPlanName.Text = "Name des Plans";
            this.lcitxtPlanName.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lcichkIsActive
            // 
            this.lcichkIsActive.Control = this.chkIsActive;
            this.lcichkIsActive.Location = new System.Drawing.Point(895, 26);
            this.lcichkIsActive.Name = "lcichkIsActive";
            this.lcichkIsActive.Size = new System.Drawing.Size(80, 24);
            this.lcichkIsActive.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkIsActive.TextVisible = false;
            // 
            // TimeSlotPlanner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(995, 402);
            this.Controls.Add(this.layoutControl1);
            this.Name = "TimeSlotPlanner";
            this.Text = "Verfügbarkeits-Planer";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSlotsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboPlans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciaddNewPlanSimpleButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtPlanName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkIsActive)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private System.Windows.Forms.BindingSource timeSlotsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDayOfWeek;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEditEnd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.DateEdit dateEditEnd;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEditStart;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEditEnd;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSave;
        private DevExpress.XtraEditors.ComboBoxEdit cboPlans;
        private DevExpress.XtraLayout.LayoutControlItem lcicboPlans;
        private DevExpress.XtraEditors.SimpleButton addNewPlanSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem lciaddNewPlanSimpleButton;
        private DevExpress.XtraEditors.CheckEdit chkIsActive;
        private DevExpress.XtraEditors.TextEdit txtPlanName;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtPlanName;
        private DevExpress.XtraLayout.LayoutControlItem lcichkIsActive;
    }
}
