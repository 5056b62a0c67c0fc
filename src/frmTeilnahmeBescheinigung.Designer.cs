namespace MITETOR
{
    partial class frmTeilnahmeBescheinigung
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTeilnahmeBescheinigung));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.dGVBescheinigung = new DevExpress.XtraGrid.GridControl();
            this.gridBescheinigung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNachname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnwesenheitstage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colKurstage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAbgerechnet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colQuote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colQuoteErreicht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colProdukt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.lblPrintDokForSelection = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblPrintMulti = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVBescheinigung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblPrintDokForSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblPrintMulti = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVBescheinigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBescheinigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVBescheinigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblPrintDokForSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblPrintMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "printer-blue24.png");
            // 
            // dGVBescheinigung
            // 
            this.dGVBescheinigung.Location = new System.Drawing.Point(12, 52);
            this.dGVBescheinigung.MainView = this.gridBescheinigung;
            this.dGVBescheinigung.Name = "dGVBescheinigung";
            this.dGVBescheinigung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit3,
            this.repositoryItemCheckEdit2});
            this.dGVBescheinigung.Size = new System.Drawing.Size(736, 560);
            this.dGVBescheinigung.TabIndex = 2;
            this.dGVBescheinigung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBescheinigung});
            // 
            // gridBescheinigung
            // 
            this.gridBescheinigung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAnrede,
            this.colVorname,
            this.colNachname,
            this.colAnwesenheitstage,
            this.colKurstage,
            this.colAbgerechnet,
            this.colQuote,
            this.colQuoteErreicht,
            this.colProdukt});
            this.gridBescheinigung.GridControl = this.dGVBescheinigung;
            this.gridBescheinigung.Name = "gridBescheinigung";
            this.gridBescheinigung.OptionsFind.AlwaysVisible = true;
            this.gridBescheinigung.OptionsSelection.MultiSelect = true;
            this.gridBescheinigung.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridBescheinigung.OptionsView.RowAutoHeight = true;
            this.gridBescheinigung.OptionsView.ShowAutoFilterRow = true;
            // 
            // colAnrede
            // 
            this.colAnrede.Caption = "Anrede";
            this.colAnrede.FieldName = "Anrede";
            this.colAnrede.Name = "colAnrede";
            this.colAnrede.OptionsColumn.AllowEdit = false;
            this.colAnrede.OptionsColumn.ReadOnly = true;
            this.colAnrede.Visible = true;
            this.colAnrede.VisibleIndex = 0;
            this.colAnrede.Width = 91;
            // 
            // colVorname
            // 
            this.colVorname.Caption = "Vorname";
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            this.colVorname.OptionsColumn.ReadOnly = true;
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 1;
            this.colVorname.Width = 91;
            // 
            // colNachname
            // 
            this.colNachname.Caption = "Nachname";
            this.colNachname.FieldName = "Nachname";
            this.colNachname.Name = "colNachname";
            this.colNachname.OptionsColumn.AllowEdit = false;
            this.colNachname.OptionsColumn.ReadOnly = true;
            this.colNachname.Visible = true;
            this.colNachname.VisibleIndex = 2;
            this.colNachname.Width = 91;
            // 
            // colAnwesenheitstage
            // 
            this.colAnwesenheitstage.Caption = "Anwesenheit";
            this.colAnwesenheitstage.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colAnwesenheitstage.FieldName = "Anwesenheitstage";
            this.colAnwesenheitstage.Name = "colAnwesenheitstage";
            this.colAnwesenheitstage.OptionsColumn.AllowEdit = false;
            this.colAnwesenheitstage.OptionsColumn.ReadOnly = true;
            this.colAnwesenheitstage.Visible = true;
            this.colAnwesenheitstage.VisibleIndex = 3;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colKurstage
            // 
            this.colKurstage.Caption = "Kurstage";
            this.colKurstage.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colKurstage.FieldName = "Gesamttage";
            this.colKurstage.Name = "colKurstage";
            this.colKurstage.OptionsColumn.AllowEdit = false;
            this.colKurstage.OptionsColumn.ReadOnly = true;
            this.colKurstage.Visible = true;
            this.colKurstage.VisibleIndex = 4;
            this.colKurstage.Width = 54;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colAbgerechnet
            // 
            this.colAbgerechnet.Caption = "Abgerechnet";
            this.colAbgerechnet.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colAbgerechnet.FieldName = "Abgerechnet";
            this.colAbgerechnet.Name = "colAbgerechnet";
            this.colAbgerechnet.OptionsColumn.AllowEdit = false;
            this.colAbgerechnet.OptionsColumn.ReadOnly = true;
            this.colAbgerechnet.Visible = true;
            this.colAbgerechnet.VisibleIndex = 7;
            this.colAbgerechnet.Width = 107;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colQuote
            // 
            this.colQuote.Caption = "Quote";
            this.colQuote.ColumnEdit = this.repositoryItemSpinEdit3;
            this.colQuote.FieldName = "Quote";
            this.colQuote.Name = "colQuote";
            this.colQuote.OptionsColumn.AllowEdit = false;
            this.colQuote.OptionsColumn.ReadOnly = true;
            this.colQuote.Visible = true;
            this.colQuote.VisibleIndex = 5;
            this.colQuote.Width = 107;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.Mask.EditMask = "p";
            this.repositoryItemSpinEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // colQuoteErreicht
            // 
            this.colQuoteErreicht.Caption = "Quote erreicht";
            this.colQuoteErreicht.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colQuoteErreicht.FieldName = "QuoteErreicht";
            this.colQuoteErreicht.Name = "colQuoteErreicht";
            this.colQuoteErreicht.OptionsColumn.AllowEdit = false;
            this.colQuoteErreicht.OptionsColumn.ReadOnly = true;
            this.colQuoteErreicht.Visible = true;
            this.colQuoteErreicht.VisibleIndex = 6;
            this.colQuoteErreicht.Width = 112;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colProdukt
            // 
            this.colProdukt.Caption = "Produkt";
            this.colProdukt.FieldName = "Produktbezeichnung";
            this.colProdukt.Name = "colProdukt";
            this.colProdukt.OptionsColumn.AllowEdit = false;
            this.colProdukt.OptionsColumn.ReadOnly = true;
            this.colProdukt.Visible = true;
            this.colProdukt.VisibleIndex = 8;
            // 
            // lblPrintDokForSelection
            // 
            this.lblPrintDokForSelection.AllowHtmlString = true;
            this.lblPrintDokForSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintDokForSelection.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblPrintDokForSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblPrintDokForSelection.ImageOptions.SvgImage")));
            this.lblPrintDokForSelection.Location = new System.Drawing.Point(12, 12);
            this.lblPrintDokForSelection.MinimumSize = new System.Drawing.Size(32, 32);
            this.lblPrintDokForSelection.Name = "lblPrintDokForSelection";
            this.lblPrintDokForSelection.Size = new System.Drawing.Size(36, 36);
            this.lblPrintDokForSelection.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Dokument erstellen";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Erstellen Sie das Dokument für den aktuell ausgewählten Datensatz";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblPrintDokForSelection.SuperTip = superToolTip1;
            this.lblPrintDokForSelection.TabIndex = 78;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblPrintMulti);
            this.layoutControl1.Controls.Add(this.dGVBescheinigung);
            this.layoutControl1.Controls.Add(this.lblPrintDokForSelection);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(760, 624);
            this.layoutControl1.TabIndex = 79;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblPrintMulti
            // 
            this.lblPrintMulti.AllowHtmlString = true;
            this.lblPrintMulti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPrintMulti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintMulti.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblPrintMulti.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblPrintMulti.ImageOptions.SvgImage")));
            this.lblPrintMulti.Location = new System.Drawing.Point(50, 10);
            this.lblPrintMulti.MinimumSize = new System.Drawing.Size(32, 32);
            this.lblPrintMulti.Name = "lblPrintMulti";
            this.lblPrintMulti.Padding = new System.Windows.Forms.Padding(2);
            this.lblPrintMulti.Size = new System.Drawing.Size(40, 40);
            this.lblPrintMulti.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Dokumente erstellen";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Erstellen Sie die Dokumente für den aktuell ausgewählten Datensätze";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.lblPrintMulti.SuperTip = superToolTip2;
            this.lblPrintMulti.TabIndex = 79;
            this.lblPrintMulti.Click += new System.EventHandler(this.lblPrintMulti_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVBescheinigung,
            this.lcilblPrintDokForSelection,
            this.lcilblPrintMulti,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(760, 624);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcidGVBescheinigung
            // 
            this.lcidGVBescheinigung.Control = this.dGVBescheinigung;
            this.lcidGVBescheinigung.CustomizationFormText = "layoutControlItem1";
            this.lcidGVBescheinigung.Location = new System.Drawing.Point(0, 40);
            this.lcidGVBescheinigung.Name = "lcidGVBescheinigung";
            this.lcidGVBescheinigung.Size = new System.Drawing.Size(740, 564);
            this.lcidGVBescheinigung.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVBescheinigung.TextVisible = false;
            // 
            // lcilblPrintDokForSelection
            // 
            this.lcilblPrintDokForSelection.Control = this.lblPrintDokForSelection;
            this.lcilblPrintDokForSelection.CustomizationFormText = "layoutControlItem2";
            this.lcilblPrintDokForSelection.Location = new System.Drawing.Point(0, 0);
            this.lcilblPrintDokForSelection.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblPrintDokForSelection.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblPrintDokForSelection.Name = "lcilblPrintDokForSelection";
            this.lcilblPrintDokForSelection.Size = new System.Drawing.Size(40, 40);
            this.lcilblPrintDokForSelection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblPrintDokForSelection.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblPrintDokForSelection.TextVisible = false;
            // 
            // lcilblPrintMulti
            // 
            this.lcilblPrintMulti.Control = this.lblPrintMulti;
            this.lcilblPrintMulti.CustomizationFormText = "layoutControlItem3";
            this.lcilblPrintMulti.Location = new System.Drawing.Point(40, 0);
            this.lcilblPrintMulti.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblPrintMulti.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblPrintMulti.Name = "lcilblPrintMulti";
            this.lcilblPrintMulti.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcilblPrintMulti.Size = new System.Drawing.Size(40, 40);
            this.lcilblPrintMulti.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblPrintMulti.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblPrintMulti.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(80, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(660, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmTeilnahmeBescheinigung
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(760, 624);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "frmTeilnahmeBescheinigung";
            this.Text = "Bescheinigungen nach Teilnahmedaten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTeilnahmeBescheinigung_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.frmTeilnahmeBescheinigung_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVBescheinigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBescheinigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVBescheinigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblPrintDokForSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblPrintMulti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dGVBescheinigung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridBescheinigung;
        private DevExpress.XtraGrid.Columns.GridColumn colAnwesenheitstage;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colKurstage;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colAbgerechnet;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colNachname;
        private DevExpress.XtraGrid.Columns.GridColumn colAnrede;
        private DevExpress.XtraGrid.Columns.GridColumn colQuote;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteErreicht;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colProdukt;
        private DevExpress.XtraEditors.LabelControl lblPrintDokForSelection;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVBescheinigung;
        private DevExpress.XtraLayout.LayoutControlItem lcilblPrintDokForSelection;
        private DevExpress.XtraEditors.LabelControl lblPrintMulti;
        private DevExpress.XtraLayout.LayoutControlItem lcilblPrintMulti;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
