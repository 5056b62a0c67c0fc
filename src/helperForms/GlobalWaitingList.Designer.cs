namespace MITETOR.helperForms
{
    partial class GlobalWaitingList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalWaitingList));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkShowProcessedData = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lblSaveAnsicht = new DevExpress.XtraEditors.LabelControl();
            this.lblLoadAnsicht = new DevExpress.XtraEditors.LabelControl();
            this.dGVWarteliste = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewWarteliste = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnotizQuelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboWarelistenGrund = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colnotizZeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colErledigtAm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAufgenommenVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErledigtVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotiz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colTerminFindenZum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colHeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErledigt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repErledigt = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colStadtName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursgruppenText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeilnehmername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtLongText = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLongText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidGVWarteliste = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblLoadAnsicht = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblSaveAnsicht = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcichkShowProcessedData = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowProcessedData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVWarteliste)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWarteliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarelistenGrund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repErledigt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLongText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVWarteliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblLoadAnsicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveAnsicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkShowProcessedData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkShowProcessedData);
            this.layoutControl1.Controls.Add(this.lblSaveAnsicht);
            this.layoutControl1.Controls.Add(this.lblLoadAnsicht);
            this.layoutControl1.Controls.Add(this.dGVWarteliste);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.txtLongText);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(964, 489);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkShowProcessedData
            // 
            this.chkShowProcessedData.Location = new System.Drawing.Point(12, 12);
            this.chkShowProcessedData.MenuManager = this.barManager1;
            this.chkShowProcessedData.Name = "chkShowProcessedData";
            this.chkShowProcessedData.Properties.Caption = "Auch erledigte Daten anzeigen";
            this.chkShowProcessedData.Size = new System.Drawing.Size(940, 19);
            this.chkShowProcessedData.StyleController = this.layoutControl1;
            this.chkShowProcessedData.TabIndex = 100;
            this.chkShowProcessedData.CheckedChanged += new System.EventHandler(this.chkShowProcessedData_CheckedChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(964, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(964, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 489);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(964, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 489);
            // 
            // lblSaveAnsicht
            // 
            this.lblSaveAnsicht.AllowHtmlString = true;
            this.lblSaveAnsicht.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSaveAnsicht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveAnsicht.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblSaveAnsicht.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSaveAnsicht.ImageOptions.SvgImage")));
            this.lblSaveAnsicht.Location = new System.Drawing.Point(12, 75);
            this.lblSaveAnsicht.Name = "lblSaveAnsicht";
            this.lblSaveAnsicht.Size = new System.Drawing.Size(36, 36);
            this.lblSaveAnsicht.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Ansicht speichern\r\n";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = " ";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblSaveAnsicht.SuperTip = superToolTip1;
            this.lblSaveAnsicht.TabIndex = 99;
            this.lblSaveAnsicht.Click += new System.EventHandler(this.lblSaveAnsicht_Click);
            // 
            // lblLoadAnsicht
            // 
            this.lblLoadAnsicht.AllowHtmlString = true;
            this.lblLoadAnsicht.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLoadAnsicht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLoadAnsicht.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblLoadAnsicht.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblLoadAnsicht.ImageOptions.SvgImage")));
            this.lblLoadAnsicht.Location = new System.Drawing.Point(12, 35);
            this.lblLoadAnsicht.Name = "lblLoadAnsicht";
            this.lblLoadAnsicht.Size = new System.Drawing.Size(36, 36);
            this.lblLoadAnsicht.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Ansicht laden";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = " \r\n";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.lblLoadAnsicht.SuperTip = superToolTip2;
            this.lblLoadAnsicht.TabIndex = 87;
            this.lblLoadAnsicht.Click += new System.EventHandler(this.lblLoadAnsicht_Click);
            // 
            // dGVWarteliste
            // 
            this.dGVWarteliste.ContextMenuStrip = this.contextMenuStrip1;
            this.dGVWarteliste.Location = new System.Drawing.Point(52, 35);
            this.dGVWarteliste.MainView = this.gridViewWarteliste;
            this.dGVWarteliste.Name = "dGVWarteliste";
            this.dGVWarteliste.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboWarelistenGrund,
            this.repositoryItemDateEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemDateEdit2,
            this.repErledigt});
            this.dGVWarteliste.Size = new System.Drawing.Size(900, 275);
            this.dGVWarteliste.TabIndex = 98;
            this.dGVWarteliste.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWarteliste});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bearbeitenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 26);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.bearbeitenToolStripMenuItem.Text = "Bearbeiten";
            this.bearbeitenToolStripMenuItem.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // gridViewWarteliste
            // 
            this.gridViewWarteliste.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnotizQuelle,
            this.colnotizZeit,
            this.colErledigtAm,
            this.colAufgenommenVon,
            this.colErledigtVon,
            this.colNotiz,
            this.colTerminFindenZum,
            this.colHeadline,
            this.colErledigt,
            this.colStadtName,
            this.colKursgruppenText,
            this.colTeilnehmername,
            this.colKursname,
            this.colKursart,
            this.colLocationname});
            this.gridViewWarteliste.GridControl = this.dGVWarteliste;
            this.gridViewWarteliste.Name = "gridViewWarteliste";
            this.gridViewWarteliste.OptionsFind.AlwaysVisible = true;
            this.gridViewWarteliste.OptionsView.RowAutoHeight = true;
            this.gridViewWarteliste.Click += new System.EventHandler(this.gridViewWarteliste_Click);
            this.gridViewWarteliste.DoubleClick += new System.EventHandler(this.gridViewWarteliste_DoubleClick);
            // 
            // colnotizQuelle
            // 
            this.colnotizQuelle.ColumnEdit = this.cboWarelistenGrund;
            this.colnotizQuelle.FieldName = "notizQuelle";
            this.colnotizQuelle.Name = "colnotizQuelle";
            this.colnotizQuelle.OptionsColumn.AllowEdit = false;
            this.colnotizQuelle.Visible = true;
            this.colnotizQuelle.VisibleIndex = 0;
            this.colnotizQuelle.Width = 68;
            // 
            // cboWarelistenGrund
            // 
            this.cboWarelistenGrund.AutoHeight = false;
            this.cboWarelistenGrund.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWarelistenGrund.Name = "cboWarelistenGrund";
            // 
            // colnotizZeit
            // 
            this.colnotizZeit.ColumnEdit = this.repositoryItemDateEdit1;
            this.colnotizZeit.FieldName = "notizZeit";
            this.colnotizZeit.Name = "colnotizZeit";
            this.colnotizZeit.OptionsColumn.AllowEdit = false;
            this.colnotizZeit.Visible = true;
            this.colnotizZeit.VisibleIndex = 1;
            this.colnotizZeit.Width = 63;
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
            // colErledigtAm
            // 
            this.colErledigtAm.FieldName = "ErledigtAm";
            this.colErledigtAm.Name = "colErledigtAm";
            this.colErledigtAm.OptionsColumn.AllowEdit = false;
            this.colErledigtAm.Width = 63;
            // 
            // colAufgenommenVon
            // 
            this.colAufgenommenVon.FieldName = "AufgenommenVon";
            this.colAufgenommenVon.Name = "colAufgenommenVon";
            this.colAufgenommenVon.OptionsColumn.AllowEdit = false;
            // 
            // colErledigtVon
            // 
            this.colErledigtVon.FieldName = "ErledigtVon";
            this.colErledigtVon.Name = "colErledigtVon";
            this.colErledigtVon.OptionsColumn.AllowEdit = false;
            // 
            // colNotiz
            // 
            this.colNotiz.AppearanceCell.Options.UseTextOptions = true;
            this.colNotiz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colNotiz.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNotiz.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colNotiz.FieldName = "Notiz";
            this.colNotiz.Name = "colNotiz";
            this.colNotiz.OptionsColumn.AllowEdit = false;
            this.colNotiz.Width = 63;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colTerminFindenZum
            // 
            this.colTerminFindenZum.ColumnEdit = this.repositoryItemDateEdit2;
            this.colTerminFindenZum.FieldName = "TerminFindenZum";
            this.colTerminFindenZum.Name = "colTerminFindenZum";
            this.colTerminFindenZum.OptionsColumn.AllowEdit = false;
            this.colTerminFindenZum.Visible = true;
            this.colTerminFindenZum.VisibleIndex = 3;
            this.colTerminFindenZum.Width = 63;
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
            // colHeadline
            // 
            this.colHeadline.FieldName = "Headline";
            this.colHeadline.Name = "colHeadline";
            this.colHeadline.OptionsColumn.AllowEdit = false;
            this.colHeadline.Visible = true;
            this.colHeadline.VisibleIndex = 4;
            this.colHeadline.Width = 63;
            // 
            // colErledigt
            // 
            this.colErledigt.ColumnEdit = this.repErledigt;
            this.colErledigt.FieldName = "Erledigt";
            this.colErledigt.Name = "colErledigt";
            this.colErledigt.Visible = true;
            this.colErledigt.VisibleIndex = 8;
            this.colErledigt.Width = 63;
            // 
            // repErledigt
            // 
            this.repErledigt.AutoHeight = false;
            this.repErledigt.Caption = "Check";
            this.repErledigt.Name = "repErledigt";
            this.repErledigt.CheckedChanged += new System.EventHandler(this.repErledigt_CheckedChanged);
            // 
            // colStadtName
            // 
            this.colStadtName.FieldName = "StadtName";
            this.colStadtName.Name = "colStadtName";
            this.colStadtName.OptionsColumn.AllowEdit = false;
            this.colStadtName.Width = 63;
            // 
            // colKursgruppenText
            // 
            this.colKursgruppenText.FieldName = "KursgruppenText";
            this.colKursgruppenText.Name = "colKursgruppenText";
            this.colKursgruppenText.OptionsColumn.AllowEdit = false;
            // 
            // colTeilnehmername
            // 
            this.colTeilnehmername.FieldName = "Teilnehmername";
            this.colTeilnehmername.Name = "colTeilnehmername";
            this.colTeilnehmername.OptionsColumn.AllowEdit = false;
            this.colTeilnehmername.OptionsColumn.ReadOnly = true;
            this.colTeilnehmername.Visible = true;
            this.colTeilnehmername.VisibleIndex = 2;
            this.colTeilnehmername.Width = 110;
            // 
            // colKursname
            // 
            this.colKursname.Caption = "spez. Kurs";
            this.colKursname.FieldName = "Kursname";
            this.colKursname.Name = "colKursname";
            this.colKursname.OptionsColumn.AllowEdit = false;
            this.colKursname.OptionsColumn.ReadOnly = true;
            this.colKursname.Visible = true;
            this.colKursname.VisibleIndex = 5;
            this.colKursname.Width = 63;
            // 
            // colKursart
            // 
            this.colKursart.Caption = "Kursart";
            this.colKursart.FieldName = "Kursart";
            this.colKursart.Name = "colKursart";
            this.colKursart.OptionsColumn.AllowEdit = false;
            this.colKursart.OptionsColumn.ReadOnly = true;
            this.colKursart.Visible = true;
            this.colKursart.VisibleIndex = 6;
            this.colKursart.Width = 63;
            // 
            // colLocationname
            // 
            this.colLocationname.Caption = "Ort";
            this.colLocationname.FieldName = "Locationname";
            this.colLocationname.Name = "colLocationname";
            this.colLocationname.OptionsColumn.AllowEdit = false;
            this.colLocationname.OptionsColumn.ReadOnly = true;
            this.colLocationname.Visible = true;
            this.colLocationname.VisibleIndex = 7;
            this.colLocationname.Width = 72;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 455);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(182, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(198, 455);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(754, 22);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Laden";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtLongText
            // 
            this.txtLongText.Location = new System.Drawing.Point(249, 314);
            this.txtLongText.Name = "txtLongText";
            this.txtLongText.Size = new System.Drawing.Size(703, 137);
            this.txtLongText.StyleController = this.layoutControl1;
            this.txtLongText.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLongText,
            this.lcibtnSave,
            this.lcibtnCancel,
            this.lcidGVWarteliste,
            this.lcilblLoadAnsicht,
            this.lcilblSaveAnsicht,
            this.emptySpaceItem1,
            this.lcichkShowProcessedData});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(964, 489);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemLongText
            // 
            this.layoutControlItemLongText.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemLongText.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemLongText.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutControlItemLongText.Control = this.txtLongText;
            this.layoutControlItemLongText.CustomizationFormText = "Ausführliche Bemerkung der Auswahl";
            this.layoutControlItemLongText.Location = new System.Drawing.Point(40, 302);
            this.layoutControlItemLongText.Name = "layoutControlItemLongText";
            this.layoutControlItemLongText.Size = new System.Drawing.Size(904, 141);
            this.layoutControlItemLongText.Text = "Ausführliche Bemerkung der Auswahl";
            this.layoutControlItemLongText.TextSize = new System.Drawing.Size(193, 13);
            // 
            // lcibtnSave
            // 
            this.lcibtnSave.Control = this.btnSave;
            this.lcibtnSave.CustomizationFormText = "layoutControlItem1";
            this.lcibtnSave.Location = new System.Drawing.Point(186, 443);
            this.lcibtnSave.Name = "lcibtnSave";
            this.lcibtnSave.Size = new System.Drawing.Size(758, 26);
            this.lcibtnSave.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSave.TextVisible = false;
            // 
            // lcibtnCancel
            // 
            this.lcibtnCancel.Control = this.btnCancel;
            this.lcibtnCancel.CustomizationFormText = "layoutControlItem2";
            this.lcibtnCancel.Location = new System.Drawing.Point(0, 443);
            this.lcibtnCancel.Name = "lcibtnCancel";
            this.lcibtnCancel.Size = new System.Drawing.Size(186, 26);
            this.lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCancel.TextVisible = false;
            // 
            // lcidGVWarteliste
            // 
            this.lcidGVWarteliste.Control = this.dGVWarteliste;
            this.lcidGVWarteliste.CustomizationFormText = "layoutControlItem14";
            this.lcidGVWarteliste.Location = new System.Drawing.Point(40, 23);
            this.lcidGVWarteliste.Name = "lcidGVWarteliste";
            this.lcidGVWarteliste.Size = new System.Drawing.Size(904, 279);
            this.lcidGVWarteliste.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVWarteliste.TextVisible = false;
            // 
            // lcilblLoadAnsicht
            // 
            this.lcilblLoadAnsicht.Control = this.lblLoadAnsicht;
            this.lcilblLoadAnsicht.CustomizationFormText = "layoutControlItem3";
            this.lcilblLoadAnsicht.Location = new System.Drawing.Point(0, 23);
            this.lcilblLoadAnsicht.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblLoadAnsicht.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblLoadAnsicht.Name = "lcilblLoadAnsicht";
            this.lcilblLoadAnsicht.Size = new System.Drawing.Size(40, 40);
            this.lcilblLoadAnsicht.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblLoadAnsicht.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblLoadAnsicht.TextVisible = false;
            // 
            // lcilblSaveAnsicht
            // 
            this.lcilblSaveAnsicht.Control = this.lblSaveAnsicht;
            this.lcilblSaveAnsicht.CustomizationFormText = "layoutControlItem4";
            this.lcilblSaveAnsicht.Location = new System.Drawing.Point(0, 63);
            this.lcilblSaveAnsicht.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblSaveAnsicht.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblSaveAnsicht.Name = "lcilblSaveAnsicht";
            this.lcilblSaveAnsicht.Size = new System.Drawing.Size(40, 40);
            this.lcilblSaveAnsicht.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblSaveAnsicht.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblSaveAnsicht.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 103);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(40, 340);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcichkShowProcessedData
            // 
            this.lcichkShowProcessedData.Control = this.chkShowProcessedData;
            this.lcichkShowProcessedData.CustomizationFormText = "layoutControlItem5";
            this.lcichkShowProcessedData.Location = new System.Drawing.Point(0, 0);
            this.lcichkShowProcessedData.Name = "lcichkShowProcessedData";
            this.lcichkShowProcessedData.Size = new System.Drawing.Size(944, 23);
            this.lcichkShowProcessedData.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkShowProcessedData.TextVisible = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // GlobalWaitingList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(964, 489);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.Name = "GlobalWaitingList";
            this.Text = "Globale Warteliste";
            this.VisibleChanged += new System.EventHandler(this.GlobalWaitingList_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowProcessedData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVWarteliste)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWarteliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarelistenGrund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repErledigt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLongText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVWarteliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblLoadAnsicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveAnsicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkShowProcessedData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtLongText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLongText;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSave;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCancel;
        private DevExpress.XtraGrid.GridControl dGVWarteliste;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWarteliste;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVWarteliste;
        private DevExpress.XtraGrid.Columns.GridColumn colnotizQuelle;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboWarelistenGrund;
        private DevExpress.XtraGrid.Columns.GridColumn colnotizZeit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colErledigtAm;
        private DevExpress.XtraGrid.Columns.GridColumn colAufgenommenVon;
        private DevExpress.XtraGrid.Columns.GridColumn colErledigtVon;
        private DevExpress.XtraGrid.Columns.GridColumn colNotiz;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminFindenZum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadline;
        private DevExpress.XtraGrid.Columns.GridColumn colErledigt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repErledigt;
        private DevExpress.XtraGrid.Columns.GridColumn colStadtName;
        private DevExpress.XtraGrid.Columns.GridColumn colKursgruppenText;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmername;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colKursart;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationname;
        private DevExpress.XtraEditors.LabelControl lblSaveAnsicht;
        private DevExpress.XtraEditors.LabelControl lblLoadAnsicht;
        private DevExpress.XtraLayout.LayoutControlItem lcilblLoadAnsicht;
        private DevExpress.XtraLayout.LayoutControlItem lcilblSaveAnsicht;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.CheckEdit chkShowProcessedData;
        private DevExpress.XtraLayout.LayoutControlItem lcichkShowProcessedData;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
    }
}
