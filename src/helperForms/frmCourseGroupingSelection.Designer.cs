namespace MITETOR.helperForms
{
    partial class frmCourseGroupingSelection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCourseGroupingSelection));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnohneEinzeldatenbestätigung = new DevExpress.XtraEditors.SimpleButton();
            this.btnSingleBooking = new DevExpress.XtraEditors.SimpleButton();
            this.btnTakeSelection = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnNextItem = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgBittewählenSieausdengruppiertenAngeboten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilabelControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnNextItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgGruppenbuchenstarten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcibtnTakeSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnohneEinzeldatenbestätigung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgEinzelbuchungstarten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcibtnSingleBooking = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBittewählenSieausdengruppiertenAngeboten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNextItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgGruppenbuchenstarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnTakeSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnohneEinzeldatenbestätigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEinzelbuchungstarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSingleBooking)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(24, 71);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(498, 301);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colKursnummer,
            this.colKursname,
            this.colStart});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "Auswahl";
            this.colSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelected.FieldName = "selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 57;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colKursnummer
            // 
            this.colKursnummer.Caption = "Kursnummer";
            this.colKursnummer.FieldName = "Kursnummer";
            this.colKursnummer.Name = "colKursnummer";
            this.colKursnummer.OptionsColumn.AllowEdit = false;
            this.colKursnummer.OptionsColumn.ReadOnly = true;
            this.colKursnummer.Visible = true;
            this.colKursnummer.VisibleIndex = 1;
            this.colKursnummer.Width = 104;
            // 
            // colKursname
            // 
            this.colKursname.Caption = "Kursname";
            this.colKursname.FieldName = "Kursname";
            this.colKursname.Name = "colKursname";
            this.colKursname.OptionsColumn.AllowEdit = false;
            this.colKursname.OptionsColumn.ReadOnly = true;
            this.colKursname.Visible = true;
            this.colKursname.VisibleIndex = 2;
            this.colKursname.Width = 177;
            // 
            // colStart
            // 
            this.colStart.Caption = "Start";
            this.colStart.ColumnEdit = this.repositoryItemDateEdit1;
            this.colStart.FieldName = "StartTime";
            this.colStart.Name = "colStart";
            this.colStart.OptionsColumn.AllowEdit = false;
            this.colStart.OptionsColumn.ReadOnly = true;
            this.colStart.Visible = true;
            this.colStart.VisibleIndex = 3;
            this.colStart.Width = 182;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnohneEinzeldatenbestätigung);
            this.layoutControl1.Controls.Add(this.btnSingleBooking);
            this.layoutControl1.Controls.Add(this.btnTakeSelection);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.btnNextItem);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(586, 466);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnohneEinzeldatenbestätigung
            // 
            this.btnohneEinzeldatenbestätigung.Location = new System.Drawing.Point(388, 408);
            this.btnohneEinzeldatenbestätigung.Name = "btnohneEinzeldatenbestätigung";
            this.btnohneEinzeldatenbestätigung.Size = new System.Drawing.Size(162, 22);
            this.btnohneEinzeldatenbestätigung.StyleController = this.layoutControl1;
            this.btnohneEinzeldatenbestätigung.TabIndex = 8;
            this.btnohneEinzeldatenbestätigung.Text = "ohne Einzeldatenbestätigung";
            this.btnohneEinzeldatenbestätigung.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnSingleBooking
            // 
            this.btnSingleBooking.Location = new System.Drawing.Point(36, 408);
            this.btnSingleBooking.Name = "btnSingleBooking";
            this.btnSingleBooking.Size = new System.Drawing.Size(151, 22);
            this.btnSingleBooking.StyleController = this.layoutControl1;
            this.btnSingleBooking.TabIndex = 7;
            this.btnSingleBooking.Text = "Einzelbuchung";
            this.btnSingleBooking.Click += new System.EventHandler(this.btnSingleBooking_Click);
            // 
            // btnTakeSelection
            // 
            this.btnTakeSelection.Location = new System.Drawing.Point(215, 408);
            this.btnTakeSelection.Name = "btnTakeSelection";
            this.btnTakeSelection.Size = new System.Drawing.Size(169, 22);
            this.btnTakeSelection.StyleController = this.layoutControl1;
            this.btnTakeSelection.TabIndex = 6;
            this.btnTakeSelection.Text = "mit Einzeldatenbestätigung";
            this.btnTakeSelection.Click += new System.EventHandler(this.btnTakeSelection_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(24, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(538, 23);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "labelControl1";
            // 
            // btnNextItem
            // 
            this.btnNextItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNextItem.ImageOptions.SvgImage")));
            this.btnNextItem.Location = new System.Drawing.Point(526, 71);
            this.btnNextItem.Name = "btnNextItem";
            this.btnNextItem.Size = new System.Drawing.Size(36, 301);
            this.btnNextItem.StyleController = this.layoutControl1;
            this.btnNextItem.TabIndex = 4;
            this.btnNextItem.ToolTip = "Blättern Sie zum nächsten Vorschlag";
            this.btnNextItem.Click += new System.EventHandler(this.btnNextItem_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgBittewählenSieausdengruppiertenAngeboten});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(586, 466);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgBittewählenSieausdengruppiertenAngeboten
            // 
            this.lcgBittewählenSieausdengruppiertenAngeboten.CustomizationFormText = "Bitte wählen Sie aus den gruppierten Angeboten";
            this.lcgBittewählenSieausdengruppiertenAngeboten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1,
            this.lcilabelControl1,
            this.lcibtnNextItem,
            this.lcgGruppenbuchenstarten,
            this.lcgEinzelbuchungstarten});
            this.lcgBittewählenSieausdengruppiertenAngeboten.Location = new System.Drawing.Point(0, 0);
            this.lcgBittewählenSieausdengruppiertenAngeboten.Name = "lcgBittewählenSieausdengruppiertenAngeboten";
            this.lcgBittewählenSieausdengruppiertenAngeboten.Size = new System.Drawing.Size(566, 446);
            this.lcgBittewählenSieausdengruppiertenAngeboten.Text = "Bitte wählen Sie aus den gruppierten Angeboten";
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.CustomizationFormText = "layoutControlItem1";
            this.lcigridControl1.Location = new System.Drawing.Point(0, 27);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(502, 305);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcilabelControl1
            // 
            this.lcilabelControl1.Control = this.labelControl1;
            this.lcilabelControl1.CustomizationFormText = "layoutControlItem3";
            this.lcilabelControl1.Location = new System.Drawing.Point(0, 0);
            this.lcilabelControl1.Name = "lcilabelControl1";
            this.lcilabelControl1.Size = new System.Drawing.Size(542, 27);
            this.lcilabelControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcilabelControl1.TextVisible = false;
            // 
            // lcibtnNextItem
            // 
            this.lcibtnNextItem.Control = this.btnNextItem;
            this.lcibtnNextItem.CustomizationFormText = "layoutControlItem2";
            this.lcibtnNextItem.Location = new System.Drawing.Point(502, 27);
            this.lcibtnNextItem.MaxSize = new System.Drawing.Size(40, 400);
            this.lcibtnNextItem.MinSize = new System.Drawing.Size(30, 300);
            this.lcibtnNextItem.Name = "lcibtnNextItem";
            this.lcibtnNextItem.Size = new System.Drawing.Size(40, 305);
            this.lcibtnNextItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcibtnNextItem.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnNextItem.TextVisible = false;
            // 
            // lcgGruppenbuchenstarten
            // 
            this.lcgGruppenbuchenstarten.CustomizationFormText = "Gruppenbuchen starten";
            this.lcgGruppenbuchenstarten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcibtnTakeSelection,
            this.lcibtnohneEinzeldatenbestätigung});
            this.lcgGruppenbuchenstarten.Location = new System.Drawing.Point(179, 332);
            this.lcgGruppenbuchenstarten.Name = "lcgGruppenbuchenstarten";
            this.lcgGruppenbuchenstarten.Size = new System.Drawing.Size(363, 70);
            this.lcgGruppenbuchenstarten.Text = "Gruppenbuchen starten";
            // 
            // lcibtnTakeSelection
            // 
            this.lcibtnTakeSelection.Control = this.btnTakeSelection;
            this.lcibtnTakeSelection.CustomizationFormText = "layoutControlItem4";
            this.lcibtnTakeSelection.Location = new System.Drawing.Point(0, 0);
            this.lcibtnTakeSelection.Name = "lcibtnTakeSelection";
            this.lcibtnTakeSelection.Size = new System.Drawing.Size(173, 26);
            this.lcibtnTakeSelection.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnTakeSelection.TextVisible = false;
            // 
            // lcibtnohneEinzeldatenbestätigung
            // 
            this.lcibtnohneEinzeldatenbestätigung.Control = this.btnohneEinzeldatenbestätigung;
            this.lcibtnohneEinzeldatenbestätigung.CustomizationFormText = "layoutControlItem6";
            this.lcibtnohneEinzeldatenbestätigung.Location = new System.Drawing.Point(173, 0);
            this.lcibtnohneEinzeldatenbestätigung.Name = "lcibtnohneEinzeldatenbestätigung";
            this.lcibtnohneEinzeldatenbestätigung.Size = new System.Drawing.Size(166, 26);
            this.lcibtnohneEinzeldatenbestätigung.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnohneEinzeldatenbestätigung.TextVisible = false;
            // 
            // lcgEinzelbuchungstarten
            // 
            this.lcgEinzelbuchungstarten.CustomizationFormText = "Einzelbuchung starten";
            this.lcgEinzelbuchungstarten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcibtnSingleBooking});
            this.lcgEinzelbuchungstarten.Location = new System.Drawing.Point(0, 332);
            this.lcgEinzelbuchungstarten.Name = "lcgEinzelbuchungstarten";
            this.lcgEinzelbuchungstarten.Size = new System.Drawing.Size(179, 70);
            this.lcgEinzelbuchungstarten.Text = "Einzelbuchung starten";
            // 
            // lcibtnSingleBooking
            // 
            this.lcibtnSingleBooking.Control = this.btnSingleBooking;
            this.lcibtnSingleBooking.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.lcibtnSingleBooking.CustomizationFormText = "layoutControlItem5";
            this.lcibtnSingleBooking.FillControlToClientArea = false;
            this.lcibtnSingleBooking.Location = new System.Drawing.Point(0, 0);
            this.lcibtnSingleBooking.Name = "lcibtnSingleBooking";
            this.lcibtnSingleBooking.Size = new System.Drawing.Size(155, 26);
            this.lcibtnSingleBooking.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSingleBooking.TextVisible = false;
            // 
            // frmCourseGroupingSelection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(586, 466);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmCourseGroupingSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dieser Kurs gehört zu einer Buchungsgruppe";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBittewählenSieausdengruppiertenAngeboten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNextItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgGruppenbuchenstarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnTakeSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnohneEinzeldatenbestätigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEinzelbuchungstarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSingleBooking)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnTakeSelection;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnNextItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBittewählenSieausdengruppiertenAngeboten;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcilabelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnTakeSelection;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnNextItem;
        private DevExpress.XtraEditors.SimpleButton btnSingleBooking;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSingleBooking;
        private DevExpress.XtraEditors.SimpleButton btnohneEinzeldatenbestätigung;
        private DevExpress.XtraLayout.LayoutControlGroup lcgGruppenbuchenstarten;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnohneEinzeldatenbestätigung;
        private DevExpress.XtraLayout.LayoutControlGroup lcgEinzelbuchungstarten;
    }
}
