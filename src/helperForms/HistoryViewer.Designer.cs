namespace MITETOR.helperForms
{
    partial class HistoryViewer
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colID = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colID = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colHeadline = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutViewField_colHeadline = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizQuelle = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutViewField_colnotizQuelle = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colwichtigkeit = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutViewField_colwichtigkeit = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizZeit = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.layoutViewField_colnotizZeit = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizErledigtAm = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colnotizErledigtAm = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizAufgenommenVon = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colnotizAufgenommenVon = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizErledigtVon = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colnotizErledigtVon = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colNotiz = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewField_colNotiz = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.coldeadLineDate = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_coldeadLineDate = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizErledigt = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutViewField_colnotizErledigt = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnlayoutViewColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnStartseite = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutViewField_layoutViewColumn3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnZugeordnet = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.dGVBookedMembership = new DevExpress.XtraGrid.GridControl();
            this.gridBookedMembership = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVertragsnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookedMembershipHistorie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colExpired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsStorno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgNotizen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgHistorie = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVBookedMembership = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colHeadline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizQuelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colwichtigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigtAm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizAufgenommenVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigtVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coldeadLineDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVBookedMembership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBookedMembership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVBookedMembership)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.dGVBookedMembership);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(910, 468);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(506, 51);
            this.gridControl1.MainView = this.layoutView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox2,
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit3});
            this.gridControl1.Size = new System.Drawing.Size(380, 393);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView1});
            // 
            // layoutView1
            // 
            this.layoutView1.Appearance.Card.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.Card.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.Card.Options.UseBackColor = true;
            this.layoutView1.Appearance.Card.Options.UseImage = true;
            this.layoutView1.Appearance.CardCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.CardCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.CardCaption.Options.UseBackColor = true;
            this.layoutView1.Appearance.FieldCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FieldCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FieldCaption.Options.UseBackColor = true;
            this.layoutView1.Appearance.FieldEditingValue.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FieldEditingValue.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FieldEditingValue.Options.UseBackColor = true;
            this.layoutView1.Appearance.FieldValue.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FieldValue.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FocusedCardCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FocusedCardCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FocusedCardCaption.Options.UseBackColor = true;
            this.layoutView1.Appearance.SelectionFrame.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.SelectionFrame.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.SelectionFrame.Options.UseBackColor = true;
            this.layoutView1.Appearance.ViewBackground.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.ViewBackground.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.ViewBackground.Options.UseBackColor = true;
            this.layoutView1.CardMinSize = new System.Drawing.Size(349, 330);
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colID,
            this.colHeadline,
            this.colnotizQuelle,
            this.colwichtigkeit,
            this.colnotizZeit,
            this.colnotizErledigtAm,
            this.colnotizAufgenommenVon,
            this.colnotizErledigtVon,
            this.colNotiz,
            this.coldeadLineDate,
            this.colnotizErledigt,
            this.layoutViewColumn1,
            this.layoutViewColumnlayoutViewColumn2,
            this.layoutViewColumnStartseite,
            this.layoutViewColumnZugeordnet});
            this.layoutView1.GridControl = this.gridControl1;
            this.layoutView1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colID,
            this.layoutViewField_colnotizErledigtAm});
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsCustomization.AllowFilter = false;
            this.layoutView1.OptionsCustomization.AllowSort = false;
            this.layoutView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.layoutView1.OptionsFilter.AllowMRUFilterList = false;
            this.layoutView1.OptionsFind.AlwaysVisible = true;
            this.layoutView1.OptionsHeaderPanel.EnableCarouselModeButton = false;
            this.layoutView1.OptionsHeaderPanel.EnableColumnModeButton = false;
            this.layoutView1.OptionsHeaderPanel.EnableCustomizeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowCarouselModeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowColumnModeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowCustomizeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowMultiColumnModeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowMultiRowModeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowRowModeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowSingleModeButton = false;
            this.layoutView1.OptionsView.ShowCardExpandButton = false;
            this.layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Carousel;
            this.layoutView1.TemplateCard = this.layoutViewCard1;
            // 
            // colID
            // 
            this.colID.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.colID.AppearanceCell.BackColor2 = System.Drawing.Color.Transparent;
            this.colID.AppearanceCell.Options.UseBackColor = true;
            this.colID.FieldName = "ID";
            this.colID.LayoutViewField = this.layoutViewField_colID;
            this.colID.Name = "colID";
            this.layoutViewField_colID.EditorPreferredWidth = 178;
            this.layoutViewField_colID.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colID.Name = "layoutViewField_colID";
            this.layoutViewField_colID.Size = new System.Drawing.Size(365, 222);
            this.layoutViewField_colID.TextSize = new System.Drawing.Size(120, 13);
            // 
            // colHeadline
            // 
            this.colHeadline.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.colHeadline.AppearanceCell.BackColor2 = System.Drawing.Color.Transparent;
            this.colHeadline.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.colHeadline.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.colHeadline.AppearanceCell.Options.UseBackColor = true;
            this.colHeadline.AppearanceCell.Options.UseFont = true;
            this.colHeadline.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colHeadline.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colHeadline.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colHeadline.AppearanceHeader.Options.UseBackColor = true;
            this.colHeadline.AppearanceHeader.Options.UseFont = true;
            this.colHeadline.Caption = "Betreff";
            this.colHeadline.ColumnEdit = this.repositoryItemTextEdit1;
            this.colHeadline.CustomizationCaption = "Betreff:";
            this.colHeadline.FieldName = "Headline";
            this.colHeadline.LayoutViewField = this.layoutViewField_colHeadline;
            this.colHeadline.Name = "colHeadline";
            this.colHeadline.OptionsColumn.AllowEdit = false;
            this.colHeadline.OptionsColumn.AllowFocus = false;
            this.colHeadline.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // layoutViewField_colHeadline
            // 
            this.layoutViewField_colHeadline.AllowHtmlStringInCaption = true;
            this.layoutViewField_colHeadline.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colHeadline.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colHeadline.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colHeadline.EditorPreferredWidth = 295;
            this.layoutViewField_colHeadline.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colHeadline.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutViewField_colHeadline.MinSize = new System.Drawing.Size(90, 40);
            this.layoutViewField_colHeadline.Name = "layoutViewField_colHeadline";
            this.layoutViewField_colHeadline.Size = new System.Drawing.Size(365, 40);
            this.layoutViewField_colHeadline.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colHeadline.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colnotizQuelle
            // 
            this.colnotizQuelle.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colnotizQuelle.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colnotizQuelle.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colnotizQuelle.AppearanceHeader.Options.UseBackColor = true;
            this.colnotizQuelle.AppearanceHeader.Options.UseFont = true;
            this.colnotizQuelle.Caption = "Quelle";
            this.colnotizQuelle.ColumnEdit = this.repositoryItemComboBox1;
            this.colnotizQuelle.FieldName = "notizQuelle";
            this.colnotizQuelle.LayoutViewField = this.layoutViewField_colnotizQuelle;
            this.colnotizQuelle.Name = "colnotizQuelle";
            this.colnotizQuelle.OptionsColumn.AllowEdit = false;
            this.colnotizQuelle.OptionsColumn.AllowFocus = false;
            this.colnotizQuelle.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // layoutViewField_colnotizQuelle
            // 
            this.layoutViewField_colnotizQuelle.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizQuelle.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizQuelle.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colnotizQuelle.EditorPreferredWidth = 295;
            this.layoutViewField_colnotizQuelle.Location = new System.Drawing.Point(0, 64);
            this.layoutViewField_colnotizQuelle.Name = "layoutViewField_colnotizQuelle";
            this.layoutViewField_colnotizQuelle.Size = new System.Drawing.Size(365, 24);
            this.layoutViewField_colnotizQuelle.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colwichtigkeit
            // 
            this.colwichtigkeit.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colwichtigkeit.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colwichtigkeit.AppearanceHeader.Options.UseBackColor = true;
            this.colwichtigkeit.Caption = "!";
            this.colwichtigkeit.ColumnEdit = this.repositoryItemComboBox2;
            this.colwichtigkeit.FieldName = "wichtigkeit";
            this.colwichtigkeit.LayoutViewField = this.layoutViewField_colwichtigkeit;
            this.colwichtigkeit.Name = "colwichtigkeit";
            this.colwichtigkeit.OptionsColumn.AllowEdit = false;
            this.colwichtigkeit.OptionsColumn.AllowFocus = false;
            this.colwichtigkeit.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "9",
            "8",
            "7",
            "6",
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // layoutViewField_colwichtigkeit
            // 
            this.layoutViewField_colwichtigkeit.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colwichtigkeit.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colwichtigkeit.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colwichtigkeit.EditorPreferredWidth = 20;
            this.layoutViewField_colwichtigkeit.Location = new System.Drawing.Point(275, 88);
            this.layoutViewField_colwichtigkeit.MaxSize = new System.Drawing.Size(0, 20);
            this.layoutViewField_colwichtigkeit.MinSize = new System.Drawing.Size(80, 20);
            this.layoutViewField_colwichtigkeit.Name = "layoutViewField_colwichtigkeit";
            this.layoutViewField_colwichtigkeit.Size = new System.Drawing.Size(90, 24);
            this.layoutViewField_colwichtigkeit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colwichtigkeit.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colnotizZeit
            // 
            this.colnotizZeit.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colnotizZeit.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colnotizZeit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colnotizZeit.AppearanceHeader.Options.UseBackColor = true;
            this.colnotizZeit.AppearanceHeader.Options.UseFont = true;
            this.colnotizZeit.Caption = "Vom";
            this.colnotizZeit.ColumnEdit = this.repositoryItemDateEdit1;
            this.colnotizZeit.FieldName = "notizZeit";
            this.colnotizZeit.LayoutViewField = this.layoutViewField_colnotizZeit;
            this.colnotizZeit.Name = "colnotizZeit";
            this.colnotizZeit.OptionsColumn.AllowEdit = false;
            this.colnotizZeit.OptionsColumn.AllowFocus = false;
            this.colnotizZeit.OptionsColumn.ReadOnly = true;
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
            // layoutViewField_colnotizZeit
            // 
            this.layoutViewField_colnotizZeit.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizZeit.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizZeit.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colnotizZeit.EditorPreferredWidth = 205;
            this.layoutViewField_colnotizZeit.Location = new System.Drawing.Point(0, 88);
            this.layoutViewField_colnotizZeit.Name = "layoutViewField_colnotizZeit";
            this.layoutViewField_colnotizZeit.Size = new System.Drawing.Size(275, 24);
            this.layoutViewField_colnotizZeit.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colnotizErledigtAm
            // 
            this.colnotizErledigtAm.FieldName = "notizErledigtAm";
            this.colnotizErledigtAm.LayoutViewField = this.layoutViewField_colnotizErledigtAm;
            this.colnotizErledigtAm.Name = "colnotizErledigtAm";
            this.layoutViewField_colnotizErledigtAm.EditorPreferredWidth = 178;
            this.layoutViewField_colnotizErledigtAm.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colnotizErledigtAm.Name = "layoutViewField_colnotizErledigtAm";
            this.layoutViewField_colnotizErledigtAm.Size = new System.Drawing.Size(365, 222);
            this.layoutViewField_colnotizErledigtAm.TextSize = new System.Drawing.Size(120, 13);
            // 
            // colnotizAufgenommenVon
            // 
            this.colnotizAufgenommenVon.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colnotizAufgenommenVon.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colnotizAufgenommenVon.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.colnotizAufgenommenVon.AppearanceHeader.Options.UseBackColor = true;
            this.colnotizAufgenommenVon.AppearanceHeader.Options.UseFont = true;
            this.colnotizAufgenommenVon.Caption = "Ersteller";
            this.colnotizAufgenommenVon.FieldName = "notizAufgenommenVon";
            this.colnotizAufgenommenVon.LayoutViewField = this.layoutViewField_colnotizAufgenommenVon;
            this.colnotizAufgenommenVon.Name = "colnotizAufgenommenVon";
            this.colnotizAufgenommenVon.OptionsColumn.AllowEdit = false;
            this.colnotizAufgenommenVon.OptionsColumn.AllowFocus = false;
            this.colnotizAufgenommenVon.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_colnotizAufgenommenVon
            // 
            this.layoutViewField_colnotizAufgenommenVon.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizAufgenommenVon.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizAufgenommenVon.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colnotizAufgenommenVon.EditorPreferredWidth = 194;
            this.layoutViewField_colnotizAufgenommenVon.Location = new System.Drawing.Point(101, 157);
            this.layoutViewField_colnotizAufgenommenVon.Name = "layoutViewField_colnotizAufgenommenVon";
            this.layoutViewField_colnotizAufgenommenVon.Size = new System.Drawing.Size(264, 24);
            this.layoutViewField_colnotizAufgenommenVon.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colnotizErledigtVon
            // 
            this.colnotizErledigtVon.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colnotizErledigtVon.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colnotizErledigtVon.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.colnotizErledigtVon.AppearanceHeader.Options.UseBackColor = true;
            this.colnotizErledigtVon.AppearanceHeader.Options.UseFont = true;
            this.colnotizErledigtVon.Caption = "Erledigt von";
            this.colnotizErledigtVon.FieldName = "notizErledigtVon";
            this.colnotizErledigtVon.LayoutViewField = this.layoutViewField_colnotizErledigtVon;
            this.colnotizErledigtVon.Name = "colnotizErledigtVon";
            this.colnotizErledigtVon.OptionsColumn.AllowEdit = false;
            this.colnotizErledigtVon.OptionsColumn.AllowFocus = false;
            this.colnotizErledigtVon.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_colnotizErledigtVon
            // 
            this.layoutViewField_colnotizErledigtVon.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizErledigtVon.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizErledigtVon.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colnotizErledigtVon.EditorPreferredWidth = 194;
            this.layoutViewField_colnotizErledigtVon.Location = new System.Drawing.Point(101, 181);
            this.layoutViewField_colnotizErledigtVon.Name = "layoutViewField_colnotizErledigtVon";
            this.layoutViewField_colnotizErledigtVon.Size = new System.Drawing.Size(264, 24);
            this.layoutViewField_colnotizErledigtVon.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colNotiz
            // 
            this.colNotiz.Caption = "Inhalt";
            this.colNotiz.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colNotiz.FieldName = "Notiz";
            this.colNotiz.LayoutViewField = this.layoutViewField_colNotiz;
            this.colNotiz.Name = "colNotiz";
            this.colNotiz.OptionsColumn.AllowFocus = false;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // layoutViewField_colNotiz
            // 
            this.layoutViewField_colNotiz.EditorPreferredWidth = 361;
            this.layoutViewField_colNotiz.Location = new System.Drawing.Point(0, 112);
            this.layoutViewField_colNotiz.Name = "layoutViewField_colNotiz";
            this.layoutViewField_colNotiz.Size = new System.Drawing.Size(365, 21);
            this.layoutViewField_colNotiz.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colNotiz.TextVisible = false;
            // 
            // coldeadLineDate
            // 
            this.coldeadLineDate.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.coldeadLineDate.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.coldeadLineDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.coldeadLineDate.AppearanceHeader.Options.UseBackColor = true;
            this.coldeadLineDate.AppearanceHeader.Options.UseFont = true;
            this.coldeadLineDate.Caption = "Deadline";
            this.coldeadLineDate.FieldName = "deadLineDate";
            this.coldeadLineDate.LayoutViewField = this.layoutViewField_coldeadLineDate;
            this.coldeadLineDate.Name = "coldeadLineDate";
            // 
            // layoutViewField_coldeadLineDate
            // 
            this.layoutViewField_coldeadLineDate.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_coldeadLineDate.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_coldeadLineDate.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_coldeadLineDate.EditorPreferredWidth = 194;
            this.layoutViewField_coldeadLineDate.Location = new System.Drawing.Point(101, 133);
            this.layoutViewField_coldeadLineDate.Name = "layoutViewField_coldeadLineDate";
            this.layoutViewField_coldeadLineDate.Size = new System.Drawing.Size(264, 24);
            this.layoutViewField_coldeadLineDate.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colnotizErledigt
            // 
            this.colnotizErledigt.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colnotizErledigt.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colnotizErledigt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colnotizErledigt.AppearanceHeader.Options.UseBackColor = true;
            this.colnotizErledigt.AppearanceHeader.Options.UseFont = true;
            this.colnotizErledigt.AppearanceHeader.Options.UseTextOptions = true;
            this.colnotizErledigt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colnotizErledigt.Caption = "Erledigt";
            this.colnotizErledigt.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colnotizErledigt.FieldName = "notizErledigt";
            this.colnotizErledigt.LayoutViewField = this.layoutViewField_colnotizErledigt;
            this.colnotizErledigt.Name = "colnotizErledigt";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.repositoryItemCheckEdit1.DisplayValueChecked = "Erledigt";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "Offen";
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // layoutViewField_colnotizErledigt
            // 
            this.layoutViewField_colnotizErledigt.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizErledigt.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizErledigt.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colnotizErledigt.EditorPreferredWidth = 97;
            this.layoutViewField_colnotizErledigt.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.layoutViewField_colnotizErledigt.Location = new System.Drawing.Point(0, 133);
            this.layoutViewField_colnotizErledigt.Name = "layoutViewField_colnotizErledigt";
            this.layoutViewField_colnotizErledigt.Size = new System.Drawing.Size(101, 95);
            this.layoutViewField_colnotizErledigt.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutViewField_colnotizErledigt.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewColumn1.AppearanceCell.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewColumn1.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.layoutViewColumn1.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn1.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutViewColumn1.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewColumn1.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewColumn1.AppearanceHeader.Options.UseBackColor = true;
            this.layoutViewColumn1.Caption = " ";
            this.layoutViewColumn1.FieldName = "getBeschriftung";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            this.layoutViewColumn1.OptionsColumn.AllowEdit = false;
            this.layoutViewColumn1.OptionsColumn.AllowFocus = false;
            this.layoutViewColumn1.OptionsColumn.ReadOnly = true;
            this.layoutViewColumn1.OptionsColumn.ShowCaption = false;
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 361;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 40);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(365, 20);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1.TextVisible = false;
            // 
            // layoutViewColumnlayoutViewColumn2
            // 
            this.layoutViewColumnlayoutViewColumn2.Caption = "layoutViewColumn2";
            this.layoutViewColumnlayoutViewColumn2.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumnlayoutViewColumn2.Name = "layoutViewColumnlayoutViewColumn2";
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 361;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 228);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(365, 24);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn2.TextVisible = false;
            // 
            // layoutViewColumnStartseite
            // 
            this.layoutViewColumnStartseite.Caption = "Startseite";
            this.layoutViewColumnStartseite.ColumnEdit = this.repositoryItemCheckEdit3;
            this.layoutViewColumnStartseite.FieldName = "IsStartseitenEintrag";
            this.layoutViewColumnStartseite.LayoutViewField = this.layoutViewField_layoutViewColumn3;
            this.layoutViewColumnStartseite.Name = "layoutViewColumnStartseite";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // layoutViewField_layoutViewColumn3
            // 
            this.layoutViewField_layoutViewColumn3.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_layoutViewColumn3.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_layoutViewColumn3.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_layoutViewColumn3.EditorPreferredWidth = 194;
            this.layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(101, 205);
            this.layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(264, 23);
            this.layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutViewColumnZugeordnet
            // 
            this.layoutViewColumnZugeordnet.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewColumnZugeordnet.AppearanceCell.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewColumnZugeordnet.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.layoutViewColumnZugeordnet.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumnZugeordnet.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnZugeordnet.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnZugeordnet.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutViewColumnZugeordnet.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewColumnZugeordnet.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewColumnZugeordnet.AppearanceHeader.Options.UseBackColor = true;
            this.layoutViewColumnZugeordnet.Caption = "Zugeordnet";
            this.layoutViewColumnZugeordnet.FieldName = "assignedTo";
            this.layoutViewColumnZugeordnet.LayoutViewField = this.layoutViewField_layoutViewColumn4;
            this.layoutViewColumnZugeordnet.Name = "layoutViewColumnZugeordnet";
            this.layoutViewColumnZugeordnet.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnZugeordnet.OptionsColumn.AllowFocus = false;
            this.layoutViewColumnZugeordnet.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnZugeordnet.OptionsColumn.ShowCaption = false;
            // 
            // layoutViewField_layoutViewColumn4
            // 
            this.layoutViewField_layoutViewColumn4.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_layoutViewColumn4.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_layoutViewColumn4.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_layoutViewColumn4.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(0, 252);
            this.layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            this.layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(365, 23);
            this.layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colHeadline,
            this.layoutViewField_colnotizQuelle,
            this.layoutViewField_colnotizZeit,
            this.layoutViewField_colNotiz,
            this.layoutViewField_colnotizErledigt,
            this.layoutViewField_colnotizErledigtVon,
            this.layoutViewField_colnotizAufgenommenVon,
            this.layoutViewField_colwichtigkeit,
            this.layoutViewField_coldeadLineDate,
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn3,
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_layoutViewColumn4});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 25, 15, 22);
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // dGVBookedMembership
            // 
            this.dGVBookedMembership.Cursor = System.Windows.Forms.Cursors.Default;
            gridLevelNode1.RelationName = "Level1";
            this.dGVBookedMembership.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dGVBookedMembership.Location = new System.Drawing.Point(24, 51);
            this.dGVBookedMembership.MainView = this.gridBookedMembership;
            this.dGVBookedMembership.Name = "dGVBookedMembership";
            this.dGVBookedMembership.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit2,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCalcEdit1,
            this.repositoryItemCheckEdit15});
            this.dGVBookedMembership.Size = new System.Drawing.Size(454, 393);
            this.dGVBookedMembership.TabIndex = 1;
            this.dGVBookedMembership.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBookedMembership});
            // 
            // gridBookedMembership
            // 
            this.gridBookedMembership.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVertragsnummer,
            this.colBookedMembershipHistorie,
            this.colToDate,
            this.colExpired,
            this.colIsStorno,
            this.colVK});
            this.gridBookedMembership.GridControl = this.dGVBookedMembership;
            this.gridBookedMembership.Name = "gridBookedMembership";
            this.gridBookedMembership.OptionsView.ShowGroupPanel = false;
            // 
            // colVertragsnummer
            // 
            this.colVertragsnummer.Caption = "V-Nr.";
            this.colVertragsnummer.FieldName = "AutoIDNMTeilnehmerTarife";
            this.colVertragsnummer.Name = "colVertragsnummer";
            this.colVertragsnummer.OptionsColumn.AllowEdit = false;
            this.colVertragsnummer.OptionsColumn.ReadOnly = true;
            this.colVertragsnummer.ToolTip = "interne Vertragsnummer";
            this.colVertragsnummer.Visible = true;
            this.colVertragsnummer.VisibleIndex = 0;
            // 
            // colBookedMembershipHistorie
            // 
            this.colBookedMembershipHistorie.Caption = "Kurse | gebuchte Mitgliedschaft | Tarif";
            this.colBookedMembershipHistorie.FieldName = "Beschriftung_neu";
            this.colBookedMembershipHistorie.Name = "colBookedMembershipHistorie";
            this.colBookedMembershipHistorie.OptionsColumn.AllowEdit = false;
            this.colBookedMembershipHistorie.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBookedMembershipHistorie.OptionsColumn.ReadOnly = true;
            this.colBookedMembershipHistorie.Visible = true;
            this.colBookedMembershipHistorie.VisibleIndex = 1;
            this.colBookedMembershipHistorie.Width = 345;
            // 
            // colToDate
            // 
            this.colToDate.Caption = "gültig bis";
            this.colToDate.ColumnEdit = this.repositoryItemDateEdit2;
            this.colToDate.FieldName = "ToDate";
            this.colToDate.Name = "colToDate";
            this.colToDate.OptionsColumn.AllowEdit = false;
            this.colToDate.OptionsColumn.ReadOnly = true;
            this.colToDate.Visible = true;
            this.colToDate.VisibleIndex = 2;
            this.colToDate.Width = 393;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // colExpired
            // 
            this.colExpired.Caption = "abgelaufen";
            this.colExpired.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colExpired.FieldName = "abgelaufen";
            this.colExpired.Name = "colExpired";
            this.colExpired.Visible = true;
            this.colExpired.VisibleIndex = 3;
            this.colExpired.Width = 66;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit2.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colIsStorno
            // 
            this.colIsStorno.Caption = "Storno";
            this.colIsStorno.ColumnEdit = this.repositoryItemCheckEdit15;
            this.colIsStorno.FieldName = "Storno";
            this.colIsStorno.Name = "colIsStorno";
            this.colIsStorno.OptionsColumn.AllowEdit = false;
            this.colIsStorno.OptionsColumn.ReadOnly = true;
            this.colIsStorno.Visible = true;
            this.colIsStorno.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit15
            // 
            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.Caption = "Check";
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            // 
            // colVK
            // 
            this.colVK.Caption = "VK";
            this.colVK.ColumnEdit = this.repositoryItemCalcEdit1;
            this.colVK.FieldName = "letzterVerkaufspreis";
            this.colVK.Name = "colVK";
            this.colVK.OptionsColumn.AllowEdit = false;
            this.colVK.OptionsColumn.ReadOnly = true;
            this.colVK.Visible = true;
            this.colVK.VisibleIndex = 5;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgNotizen,
            this.lcgHistorie});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(910, 468);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgNotizen
            // 
            this.lcgNotizen.CustomizationFormText = "Notizen";
            this.lcgNotizen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1});
            this.lcgNotizen.Location = new System.Drawing.Point(482, 0);
            this.lcgNotizen.Name = "lcgNotizen";
            this.lcgNotizen.Size = new System.Drawing.Size(408, 448);
            this.lcgNotizen.Text = "Notizen";
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.CustomizationFormText = "layoutControlItem2";
            this.lcigridControl1.Location = new System.Drawing.Point(0, 0);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(384, 397);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcgHistorie
            // 
            this.lcgHistorie.CustomizationFormText = "Historie";
            this.lcgHistorie.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVBookedMembership});
            this.lcgHistorie.Location = new System.Drawing.Point(0, 0);
            this.lcgHistorie.Name = "lcgHistorie";
            this.lcgHistorie.Size = new System.Drawing.Size(482, 448);
            this.lcgHistorie.Text = "Historie";
            // 
            // lcidGVBookedMembership
            // 
            this.lcidGVBookedMembership.Control = this.dGVBookedMembership;
            this.lcidGVBookedMembership.CustomizationFormText = "layoutControlItem1";
            this.lcidGVBookedMembership.Location = new System.Drawing.Point(0, 0);
            this.lcidGVBookedMembership.Name = "lcidGVBookedMembership";
            this.lcidGVBookedMembership.Size = new System.Drawing.Size(458, 397);
            this.lcidGVBookedMembership.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVBookedMembership.TextVisible = false;
            // 
            // HistoryViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(910, 468);
            this.Controls.Add(this.layoutControl1);
            this.Name = "HistoryViewer";
            this.Text = "HistoryViewer";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colHeadline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizQuelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colwichtigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigtAm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizAufgenommenVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigtVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coldeadLineDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVBookedMembership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBookedMembership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHistorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVBookedMembership)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl dGVBookedMembership;
        private DevExpress.XtraGrid.Views.Grid.GridView gridBookedMembership;
        private DevExpress.XtraGrid.Columns.GridColumn colVertragsnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colBookedMembershipHistorie;
        private DevExpress.XtraGrid.Columns.GridColumn colToDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colExpired;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStorno;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn colVK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVBookedMembership;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colID;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colID;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colHeadline;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colHeadline;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizQuelle;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizQuelle;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colwichtigkeit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colwichtigkeit;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizZeit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizZeit;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizErledigtAm;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizErledigtAm;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizAufgenommenVon;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizAufgenommenVon;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizErledigtVon;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizErledigtVon;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colNotiz;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colNotiz;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn coldeadLineDate;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_coldeadLineDate;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizErledigt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizErledigt;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnlayoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnStartseite;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn3;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnZugeordnet;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgNotizen;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgHistorie;
    }
}
