namespace MITETOR
{
    public partial class frmMitgliedschaft
    {
        #region Vom Formular-Designer generierter Code

        private void InitializeComponentPart5()
        {
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMitgliedschaft));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem402)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem403)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem404)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem405)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem406)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem407)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem408)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem409)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem410)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit62.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit63.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit64.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem413)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem414)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem415)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem416)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem417)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem418)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem419)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem420)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem421)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem422)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem423)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem424)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem425)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem426)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem427)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem428)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem429)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem430)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem431)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup113)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem432)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem433)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem434)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem435)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem436)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem437)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem438)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem439)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem440)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem441)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dGVMitgliedschaften
            // 
            this.dGVMitgliedschaften.ContextMenuStrip = this.contextMenuStripMainGrid;
            this.dGVMitgliedschaften.DataSource = this.xpAboBasics;
            this.dGVMitgliedschaften.Location = new System.Drawing.Point(12, 48);
            this.dGVMitgliedschaften.MainView = this.gridMitgliedschaften;
            this.dGVMitgliedschaften.Name = "dGVMitgliedschaften";
            this.dGVMitgliedschaften.Size = new System.Drawing.Size(396, 582);
            this.dGVMitgliedschaften.TabIndex = 0;
            this.dGVMitgliedschaften.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMitgliedschaften});
            this.dGVMitgliedschaften.Click += new System.EventHandler(this.dGVMitgliedschaften_Click);
            // 
            // contextMenuStripMainGrid
            // 
            this.contextMenuStripMainGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionshistorieToolStripMenuItem,
            this.massenTextEditorToolStripMenuItem,
            this.webPublishToolStripMenuItem,
            this.vATChangerToolStripMenuItem,
            this.laufzeitAnpassungToolStripMenuItem,
            this.verträgeReaktiviernFürAlleKundenUndDatumVereinheitlichenToolStripMenuItem});
            this.contextMenuStripMainGrid.Name = "contextMenuStripMainGrid";
            this.contextMenuStripMainGrid.Size = new System.Drawing.Size(412, 158);
            // 
            // versionshistorieToolStripMenuItem
            // 
            this.versionshistorieToolStripMenuItem.Name = "versionshistorieToolStripMenuItem";
            this.versionshistorieToolStripMenuItem.Size = new System.Drawing.Size(411, 22);
            this.versionshistorieToolStripMenuItem.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem_Click);
            // 
            // massenTextEditorToolStripMenuItem
            // 
            this.massenTextEditorToolStripMenuItem.Name = "massenTextEditorToolStripMenuItem";
            this.massenTextEditorToolStripMenuItem.Size = new System.Drawing.Size(411, 22);
            this.massenTextEditorToolStripMenuItem.Text = "Massen Text Editor";
            this.massenTextEditorToolStripMenuItem.Click += new System.EventHandler(this.massenTextEditorToolStripMenuItem_Click);
            // 
            // webPublishToolStripMenuItem
            // 
            this.webPublishToolStripMenuItem.Name = "webPublishToolStripMenuItem";
            this.webPublishToolStripMenuItem.Size = new System.Drawing.Size(411, 22);
            this.webPublishToolStripMenuItem.Text = "Web Publish";
            this.webPublishToolStripMenuItem.Click += new System.EventHandler(this.WebPublishToolStripMenuItem_Click);
            // 
            // vATChangerToolStripMenuItem
            // 
            this.vATChangerToolStripMenuItem.Name = "vATChangerToolStripMenuItem";
            this.vATChangerToolStripMenuItem.Size = new System.Drawing.Size(411, 22);
            this.vATChangerToolStripMenuItem.Text = "VAT - Changer";
            this.vATChangerToolStripMenuItem.Click += new System.EventHandler(this.vATChangerToolStripMenuItem_Click);
            // 
            // laufzeitAnpassungToolStripMenuItem
            // 
            this.laufzeitAnpassungToolStripMenuItem.Name = "laufzeitAnpassungToolStripMenuItem";
            this.laufzeitAnpassungToolStripMenuItem.Size = new System.Drawing.Size(411, 22);
            this.laufzeitAnpassungToolStripMenuItem.Text = "Laufzeit Anpassung";
            this.laufzeitAnpassungToolStripMenuItem.Click += new System.EventHandler(this.laufzeitAnpassungToolStripMenuItem_Click);
            // 
            // xpAboBasics
            // 
            this.xpAboBasics.ObjectType = typeof(global::K3Daten.tblMitgliedschaft);
            // 
            // gridMitgliedschaften
            // 
            this.gridMitgliedschaften.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.gridColumnTarifGruppe,
            this.gridColumn70,
            this.gridColumn71});
            this.gridMitgliedschaften.CustomizationFormBounds = new System.Drawing.Rectangle(903, 717, 216, 185);
            this.gridMitgliedschaften.GridControl = this.dGVMitgliedschaften;
            this.gridMitgliedschaften.Name = "gridMitgliedschaften";
            this.gridMitgliedschaften.OptionsSelection.MultiSelect = true;
            this.gridMitgliedschaften.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridMitgliedschaften.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridMitgliedschaften.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridMitgliedschaften.OptionsView.RowAutoHeight = true;
            this.gridMitgliedschaften.OptionsView.ShowDetailButtons = false;
            this.gridMitgliedschaften.OptionsView.ShowGroupPanel = false;
            this.gridMitgliedschaften.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridMitgliedschaften_KeyUp);
            // 
            // colDescription
            // 
            this.colDescription.Caption = "definierte Tarife und Mitgliedschaften";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 201;
            // 
            // gridColumnTarifGruppe
            // 
            this.gridColumnTarifGruppe.Caption = "Gruppen";
            this.gridColumnTarifGruppe.FieldName = "TarifGruppe";
            this.gridColumnTarifGruppe.Name = "gridColumnTarifGruppe";
            this.gridColumnTarifGruppe.OptionsColumn.AllowEdit = false;
            this.gridColumnTarifGruppe.OptionsColumn.ReadOnly = true;
            this.gridColumnTarifGruppe.Visible = true;
            this.gridColumnTarifGruppe.VisibleIndex = 2;
            this.gridColumnTarifGruppe.Width = 126;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "uniqueID";
            this.gridColumn70.FieldName = "repGuid";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowEdit = false;
            this.gridColumn70.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "internID";
            this.gridColumn71.FieldName = "AutoIDMitgliedschaft";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.OptionsColumn.AllowEdit = false;
            this.gridColumn71.OptionsColumn.ReadOnly = true;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(443, 220);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Zeitspanne"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Einzelstunden")});
            this.radioGroup1.Properties.EditValueChanged += new System.EventHandler(this.radioGroup1_Properties_EditValueChanged);
            this.radioGroup1.Size = new System.Drawing.Size(448, 107);
            this.radioGroup1.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Abrechnungsbezug";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Wenn Sie diese Option wählen, werden die hinterlegten Rabattstaffeln automatisch b" +
    "eim Buchen angezeigt. (z.B. Familienrabatt oder Firmenkontingent)";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.radioGroup1.SuperTip = superToolTip2;
            this.radioGroup1.TabIndex = 1;
            this.radioGroup1.ToolTipController = this.toolTipController1;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lookUpEditsprache);
            this.layoutControl1.Controls.Add(this.lookUpEdittarifArt);
            this.layoutControl1.Controls.Add(this.txtMindestlaufzeit);
            this.layoutControl1.Controls.Add(this.btnClearDefienedStartDate);
            this.layoutControl1.Controls.Add(this.dateEditPredefienedStartDate);
            this.layoutControl1.Controls.Add(this.txtShortCode);
            this.layoutControl1.Controls.Add(this.lblOpenProducts);
            this.layoutControl1.Controls.Add(this.chkExtendedInvoicing);
            this.layoutControl1.Controls.Add(this.chkCanPause);
            this.layoutControl1.Controls.Add(this.chkImWebVisible);
            this.layoutControl1.Controls.Add(this.cbTarifCategories);
            this.layoutControl1.Controls.Add(this.chkStornoTarif);
            this.layoutControl1.Controls.Add(this.chkRueckwirkendeAbrechnung);
            this.layoutControl1.Controls.Add(this.checkEditPersonalAbrechnung);
            this.layoutControl1.Controls.Add(this.lblGruppenverwaltung);
            this.layoutControl1.Controls.Add(this.lblDelete);
            this.layoutControl1.Controls.Add(this.lblSave);
            this.layoutControl1.Controls.Add(this.lblNeuerDatensatz);
            this.layoutControl1.Controls.Add(this.cboTarifGruppe);
            this.layoutControl1.Controls.Add(this.chkAktiv);
            this.layoutControl1.Controls.Add(this.spinCountEvents);
            this.layoutControl1.Controls.Add(this.radioGroup1);
            this.layoutControl1.Controls.Add(this.xtraTabControlAutomaticBookingEvents);
            this.layoutControl1.Controls.Add(this.spinTage);
            this.layoutControl1.Controls.Add(this.chkRabattkarte);
            this.layoutControl1.Controls.Add(this.dGVMitgliedschaften);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.chkBasedOnCourse);
            this.layoutControl1.Controls.Add(this.chkAutomaticProlongue);
            this.layoutControl1.Controls.Add(this.spinExpireDays);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(851, 165, 491, 812);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1403, 642);
            this.layoutControl1.TabIndex = 79;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lookUpEditsprache
            // 
            this.lookUpEditsprache.Location = new System.Drawing.Point(1171, 60);
            this.lookUpEditsprache.MenuManager = this.barManager1;
            this.lookUpEditsprache.Name = "lookUpEditsprache";
            this.lookUpEditsprache.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditsprache.Properties.NullText = "";
            this.lookUpEditsprache.Size = new System.Drawing.Size(116, 20);
            this.lookUpEditsprache.StyleController = this.layoutControl1;
            this.lookUpEditsprache.TabIndex = 132;
            this.lookUpEditsprache.EditValueChanged += new System.EventHandler(this.cboLanguage_EditValueChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1403, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 642);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1403, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 642);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1403, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 642);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Tarifgruppen Verwaltung";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Tarifkategorie Verwaltung";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_1);
            // 
            // lookUpEdittarifArt
            // 
            this.lookUpEdittarifArt.Location = new System.Drawing.Point(788, 123);
            this.lookUpEdittarifArt.MenuManager = this.barManager1;
            this.lookUpEdittarifArt.Name = "lookUpEdittarifArt";
            this.lookUpEdittarifArt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdittarifArt.Properties.NullText = "";
            this.lookUpEdittarifArt.Size = new System.Drawing.Size(295, 20);
            this.lookUpEdittarifArt.StyleController = this.layoutControl1;
            this.lookUpEdittarifArt.TabIndex = 130;
            this.lookUpEdittarifArt.EditValueChanged += new System.EventHandler(this.cbTarifArt_SelectedIndexChanged);
            // 
            // txtMindestlaufzeit
            // 
            this.txtMindestlaufzeit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMindestlaufzeit.Location = new System.Drawing.Point(895, 356);
            this.txtMindestlaufzeit.MenuManager = this.barManager1;
            this.txtMindestlaufzeit.Name = "txtMindestlaufzeit";
            this.txtMindestlaufzeit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMindestlaufzeit.Size = new System.Drawing.Size(472, 20);
            this.txtMindestlaufzeit.StyleController = this.layoutControl1;
            this.txtMindestlaufzeit.TabIndex = 129;
            // 
            // btnClearDefienedStartDate
            // 
            this.btnClearDefienedStartDate.Location = new System.Drawing.Point(856, 331);
            this.btnClearDefienedStartDate.Name = "btnClearDefienedStartDate";
            this.btnClearDefienedStartDate.Size = new System.Drawing.Size(35, 22);
            this.btnClearDefienedStartDate.StyleController = this.layoutControl1;
            this.btnClearDefienedStartDate.TabIndex = 128;
            this.btnClearDefienedStartDate.Text = "Clear";
            this.btnClearDefienedStartDate.Click += new System.EventHandler(this.BtnClearDefienedStartDate_Click);
            // 
            // dateEditPredefienedStartDate
            // 
            this.dateEditPredefienedStartDate.EditValue = null;
            this.dateEditPredefienedStartDate.Location = new System.Drawing.Point(788, 331);
            this.dateEditPredefienedStartDate.MenuManager = this.barManager1;
            this.dateEditPredefienedStartDate.Name = "dateEditPredefienedStartDate";
            this.dateEditPredefienedStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPredefienedStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPredefienedStartDate.Size = new System.Drawing.Size(64, 20);
            this.dateEditPredefienedStartDate.StyleController = this.layoutControl1;
            this.dateEditPredefienedStartDate.TabIndex = 127;
            // 
            // txtShortCode
            // 
            this.txtShortCode.Location = new System.Drawing.Point(776, 60);
            this.txtShortCode.MenuManager = this.barManager1;
            this.txtShortCode.Name = "txtShortCode";
            this.txtShortCode.Size = new System.Drawing.Size(121, 20);
            this.txtShortCode.StyleController = this.layoutControl1;
            this.txtShortCode.TabIndex = 125;
            // 
            // lblOpenProducts
            // 
            this.lblOpenProducts.AllowHtmlString = true;
            this.lblOpenProducts.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOpenProducts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOpenProducts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblOpenProducts.ImageOptions.SvgImage")));
            this.lblOpenProducts.Location = new System.Drawing.Point(342, 12);
            this.lblOpenProducts.Name = "lblOpenProducts";
            this.lblOpenProducts.Size = new System.Drawing.Size(32, 32);
            this.lblOpenProducts.StyleController = this.layoutControl1;
            this.lblOpenProducts.TabIndex = 124;
            this.lblOpenProducts.ToolTip = "Öffnet das Produktsortiment zur Konfiguration\r\n";
            this.lblOpenProducts.Click += new System.EventHandler(this.labelControl30_Click);
            // 
            // chkExtendedInvoicing
            // 
            this.chkExtendedInvoicing.Location = new System.Drawing.Point(618, 182);
            this.chkExtendedInvoicing.MenuManager = this.barManager1;
            this.chkExtendedInvoicing.Name = "chkExtendedInvoicing";
            this.chkExtendedInvoicing.Properties.Caption = "Erweiterte Rechnungsfunktion";
            this.chkExtendedInvoicing.Size = new System.Drawing.Size(230, 19);
            this.chkExtendedInvoicing.StyleController = this.layoutControl1;
            this.chkExtendedInvoicing.TabIndex = 123;
            // 
            // chkCanPause
            // 
            this.chkCanPause.Location = new System.Drawing.Point(697, 357);
            this.chkCanPause.MenuManager = this.barManager1;
            this.chkCanPause.Name = "chkCanPause";
            this.chkCanPause.Properties.Caption = "Kann Pausieren";
            this.chkCanPause.Size = new System.Drawing.Size(194, 19);
            this.chkCanPause.StyleController = this.layoutControl1;
            this.chkCanPause.TabIndex = 122;
            this.chkCanPause.ToolTip = "Mit dieser Option können Sie bestimmen, das der aktive Tarif pausiert werden darf" +
    ".";
            // 
            // chkImWebVisible
            // 
            this.chkImWebVisible.Location = new System.Drawing.Point(1291, 68);
            this.chkImWebVisible.MenuManager = this.barManager1;
            this.chkImWebVisible.Name = "chkImWebVisible";
            this.chkImWebVisible.Properties.Caption = "im Web Aktiv";
            this.chkImWebVisible.Size = new System.Drawing.Size(88, 19);
            this.chkImWebVisible.StyleController = this.layoutControl1;
            this.chkImWebVisible.TabIndex = 121;
            // 
            // cbTarifCategories
            // 
            this.cbTarifCategories.Location = new System.Drawing.Point(1021, 60);
            this.cbTarifCategories.MenuManager = this.barManager1;
            this.cbTarifCategories.Name = "cbTarifCategories";
            this.cbTarifCategories.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTarifCategories.Size = new System.Drawing.Size(146, 20);
            this.cbTarifCategories.StyleController = this.layoutControl1;
            this.cbTarifCategories.TabIndex = 112;
            // 
            // chkStornoTarif
            // 
            this.chkStornoTarif.Location = new System.Drawing.Point(431, 182);
            this.chkStornoTarif.Name = "chkStornoTarif";
            this.chkStornoTarif.Properties.Caption = "für Stornotarif nutzen";
            this.chkStornoTarif.Size = new System.Drawing.Size(183, 19);
            this.chkStornoTarif.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Stornotarif";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = resources.GetString("toolTipItem1.Text");
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.chkStornoTarif.SuperTip = superToolTip3;
            this.chkStornoTarif.TabIndex = 110;
            this.chkStornoTarif.CheckedChanged += new System.EventHandler(this.chkStornoTarif_CheckedChanged);
            // 
            // chkRueckwirkendeAbrechnung
            // 
            this.chkRueckwirkendeAbrechnung.Location = new System.Drawing.Point(618, 159);
            this.chkRueckwirkendeAbrechnung.Name = "chkRueckwirkendeAbrechnung";
            this.chkRueckwirkendeAbrechnung.Properties.Caption = "Rückwirkende Kursabrechnung";
            this.chkRueckwirkendeAbrechnung.Size = new System.Drawing.Size(230, 19);
            this.chkRueckwirkendeAbrechnung.StyleController = this.layoutControl1;
            this.chkRueckwirkendeAbrechnung.TabIndex = 109;
            this.chkRueckwirkendeAbrechnung.ToolTip = "Nutzen Sie diese Eigenschaft, um rückwirkende Kursabrechnungen auf Basis der tats" +
    "ächlich stattgefundenen Kurseinheiten abzurechnen";
            this.chkRueckwirkendeAbrechnung.CheckedChanged += new System.EventHandler(this.chkRueckwirkendeAbrechnung_CheckedChanged);
            // 
            // checkEditPersonalAbrechnung
            // 
            this.checkEditPersonalAbrechnung.Location = new System.Drawing.Point(852, 159);
            this.checkEditPersonalAbrechnung.Name = "checkEditPersonalAbrechnung";
            this.checkEditPersonalAbrechnung.Properties.Caption = "zur Personalabrechnung";
            this.checkEditPersonalAbrechnung.Size = new System.Drawing.Size(169, 19);
            this.checkEditPersonalAbrechnung.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Personalabrechnung";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Bei einem Tarif muss diese Option genutzt werden, um evtl. bei Trainerabrechungen" +
    " Gutschriften erzeugen zu können.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.checkEditPersonalAbrechnung.SuperTip = superToolTip4;
            this.checkEditPersonalAbrechnung.TabIndex = 108;
            this.checkEditPersonalAbrechnung.CheckedChanged += new System.EventHandler(this.checkEditPersonalAbrechnung_CheckedChanged);
            // 
            // lblGruppenverwaltung
            // 
            this.lblGruppenverwaltung.AllowHtmlString = true;
            this.lblGruppenverwaltung.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGruppenverwaltung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGruppenverwaltung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblGruppenverwaltung.ImageOptions.SvgImage")));
            this.lblGruppenverwaltung.Location = new System.Drawing.Point(378, 12);
            this.lblGruppenverwaltung.Name = "lblGruppenverwaltung";
            this.lblGruppenverwaltung.Size = new System.Drawing.Size(30, 30);
            this.lblGruppenverwaltung.StyleController = this.layoutControl1;
            this.lblGruppenverwaltung.TabIndex = 107;
            this.lblGruppenverwaltung.ToolTip = "Öffnet die Gruppenbeschreibungen";
            this.lblGruppenverwaltung.Click += new System.EventHandler(this.lblGruppenverwaltung_Click);
            // 
            // lblDelete
            // 
            this.lblDelete.AllowHtmlString = true;
            this.lblDelete.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblDelete.ImageOptions.SvgImage")));
            this.lblDelete.Location = new System.Drawing.Point(80, 12);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(30, 30);
            this.lblDelete.StyleController = this.layoutControl1;
            this.lblDelete.TabIndex = 106;
            this.lblDelete.ToolTip = "Löscht den Datensatz - falls dieser noch nicht verwendet wird";
            this.lblDelete.Click += new System.EventHandler(this.lblDelete_Click);
            // 
            // lblSave
            // 
            this.lblSave.AllowHtmlString = true;
            this.lblSave.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSave.ImageOptions.SvgImage")));
            this.lblSave.Location = new System.Drawing.Point(46, 12);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(30, 30);
            this.lblSave.StyleController = this.layoutControl1;
            this.lblSave.TabIndex = 81;
            this.lblSave.ToolTip = "Speichert den aktuellen Datensatz";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblNeuerDatensatz
            // 
            this.lblNeuerDatensatz.AllowHtmlString = true;
            this.lblNeuerDatensatz.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNeuerDatensatz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNeuerDatensatz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblNeuerDatensatz.ImageOptions.SvgImage")));
            this.lblNeuerDatensatz.Location = new System.Drawing.Point(12, 12);
            this.lblNeuerDatensatz.Name = "lblNeuerDatensatz";
            this.lblNeuerDatensatz.Size = new System.Drawing.Size(30, 30);
            this.lblNeuerDatensatz.StyleController = this.layoutControl1;
            this.lblNeuerDatensatz.TabIndex = 81;
            this.lblNeuerDatensatz.ToolTip = "Erzeugt einen neuen Datensatz";
            this.lblNeuerDatensatz.Click += new System.EventHandler(this.lblNeuerDatensatz_Click);
            // 
            // cboTarifGruppe
            // 
            this.cboTarifGruppe.Location = new System.Drawing.Point(901, 60);
            this.cboTarifGruppe.Name = "cboTarifGruppe";
            this.cboTarifGruppe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTarifGruppe.Size = new System.Drawing.Size(116, 20);
            this.cboTarifGruppe.StyleController = this.layoutControl1;
            this.cboTarifGruppe.TabIndex = 105;
            // 
            // chkAktiv
            // 
            this.chkAktiv.EditValue = true;
            this.chkAktiv.Location = new System.Drawing.Point(1291, 45);
            this.chkAktiv.Name = "chkAktiv";
            this.chkAktiv.Properties.Caption = "Aktiv";
            this.chkAktiv.Size = new System.Drawing.Size(88, 19);
            this.chkAktiv.StyleController = this.layoutControl1;
            this.chkAktiv.TabIndex = 104;
            // 
            // spinCountEvents
            // 
            this.spinCountEvents.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCountEvents.Location = new System.Drawing.Point(895, 276);
            this.spinCountEvents.Name = "spinCountEvents";
            this.spinCountEvents.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCountEvents.Size = new System.Drawing.Size(472, 20);
            this.spinCountEvents.StyleController = this.layoutControl1;
            this.spinCountEvents.TabIndex = 4;
            this.spinCountEvents.ToolTipController = this.toolTipController1;
            this.spinCountEvents.EditValueChanged += new System.EventHandler(this.spinCountEvents_EditValueChanged);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 18000;
            // 
            // xtraTabControlAutomaticBookingEvents
            // 
            this.xtraTabControlAutomaticBookingEvents.Location = new System.Drawing.Point(419, 404);
            this.xtraTabControlAutomaticBookingEvents.Name = "xtraTabControlAutomaticBookingEvents";
            this.xtraTabControlAutomaticBookingEvents.SelectedTabPage = this.xtraTabPreisgestaltung;
            this.xtraTabControlAutomaticBookingEvents.Size = new System.Drawing.Size(972, 226);
            this.xtraTabControlAutomaticBookingEvents.TabIndex = 97;
            this.xtraTabControlAutomaticBookingEvents.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPreisgestaltung,
            this.xtraTabPayment,
            this.xtraTabRabattkarten,
            this.xtraTabZielgruppen,
            this.xtraTabZertifikate,
            this.xtraTabPageTexteUndBeschreibung,
            this.xtraTabPageMoreText,
            this.xtraTabPageImages,
            this.xtraTabPageAutomaticBookingEvents,
            this.xtraTabPagePredefinedProducts,
            this.xtraTabPageChannels,
            this.xtraTabPageWeitereWebKonfig});
            this.xtraTabControlAutomaticBookingEvents.Visible = false;
            // 
            // xtraTabPreisgestaltung
            // 
            this.xtraTabPreisgestaltung.Controls.Add(this.layoutControlPreisgestaltung);
            this.xtraTabPreisgestaltung.Name = "xtraTabPreisgestaltung";
            this.xtraTabPreisgestaltung.Size = new System.Drawing.Size(968, 201);
            this.xtraTabPreisgestaltung.Text = "Preisgestaltung";
            // 
            // layoutControlPreisgestaltung
            // 
            this.layoutControlPreisgestaltung.Controls.Add(this.lookUpEditcourseCreditMeasurementUnits);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtExternalProductID);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkWxlkudiereVonBuchhaltungsschnittstelle);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtSonderkontierung);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkUseCustomValueOnGutschriftsTarif);
            this.layoutControlPreisgestaltung.Controls.Add(this.btnAdditionalPriceModel);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtPercentageOfThirdPartyAccountingOnRabattCard);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtMaxAmountOfPercentageUsageThirdParty);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtStornoPercentage);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkIsStronoInPercentage);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkStrikteEinsZuEinsVerrechnung);
            this.layoutControlPreisgestaltung.Controls.Add(this.dGVEinzelPreise);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkNutzePreisSplitting);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkMehrfachBuchung);
            this.layoutControlPreisgestaltung.Controls.Add(this.btnSetVeranstalter);
            this.layoutControlPreisgestaltung.Controls.Add(this.leVeranstalter);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtDatevKostenstelleSonderbetrag);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtDatevErloesKontoSonderbetrag);
            this.layoutControlPreisgestaltung.Controls.Add(this.ddUSt3rdParty);
            this.layoutControlPreisgestaltung.Controls.Add(this.ddUstSonderBeitrag);
            this.layoutControlPreisgestaltung.Controls.Add(this.ddUStReduzierterBasisPreis);
            this.layoutControlPreisgestaltung.Controls.Add(this.ddUStBasisPreis);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkNutze3rdParty);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkNutzeSonderBeitrag);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtSonderbeitragNetto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtSonderBetragBrutto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtReduzierterPreisBrutto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtBasePriceNEtto);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkBruttoNetto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtBruttoPreis);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtReduzierterPreisNetto);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkRabatt);
            this.layoutControlPreisgestaltung.Controls.Add(this.memoBeschriebungSonderbeitrag);
            this.layoutControlPreisgestaltung.Controls.Add(this.txt3rdPartyPreisNetto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txt3rdPartyPreisBrutto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtDatevErloesKonto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtDatevKostenstelleBasisbetrag);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkUseAscourseUnitCreditMesurement);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtCourseUnitsForCredits);
            this.layoutControlPreisgestaltung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPreisgestaltung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPreisgestaltung.Name = "layoutControlPreisgestaltung";
            this.layoutControlPreisgestaltung.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1960, 0, 519, 1048);
            this.layoutControlPreisgestaltung.Root = this.layoutControlGroup4;
            this.layoutControlPreisgestaltung.Size = new System.Drawing.Size(968, 201);
            this.layoutControlPreisgestaltung.TabIndex = 0;
            this.layoutControlPreisgestaltung.Text = "layoutControl2";
            // 
            // lookUpEditcourseCreditMeasurementUnits
            // 
            this.lookUpEditcourseCreditMeasurementUnits.Location = new System.Drawing.Point(340, 147);
            this.lookUpEditcourseCreditMeasurementUnits.MenuManager = this.barManager1;
            this.lookUpEditcourseCreditMeasurementUnits.Name = "lookUpEditcourseCreditMeasurementUnits";
            this.lookUpEditcourseCreditMeasurementUnits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditcourseCreditMeasurementUnits.Properties.NullText = "";
            this.lookUpEditcourseCreditMeasurementUnits.Size = new System.Drawing.Size(575, 20);
            this.lookUpEditcourseCreditMeasurementUnits.StyleController = this.layoutControlPreisgestaltung;
            this.lookUpEditcourseCreditMeasurementUnits.TabIndex = 131;
            // 
            // txtExternalProductID
            // 
            this.txtExternalProductID.Location = new System.Drawing.Point(328, 187);
            this.txtExternalProductID.MenuManager = this.barManager1;
            this.txtExternalProductID.Name = "txtExternalProductID";
            this.txtExternalProductID.Size = new System.Drawing.Size(599, 20);
            this.txtExternalProductID.StyleController = this.layoutControlPreisgestaltung;
            this.txtExternalProductID.TabIndex = 130;
            // 
            // chkWxlkudiereVonBuchhaltungsschnittstelle
            // 
            this.chkWxlkudiereVonBuchhaltungsschnittstelle.Location = new System.Drawing.Point(24, 164);
            this.chkWxlkudiereVonBuchhaltungsschnittstelle.MenuManager = this.barManager1;
            this.chkWxlkudiereVonBuchhaltungsschnittstelle.Name = "chkWxlkudiereVonBuchhaltungsschnittstelle";
            this.chkWxlkudiereVonBuchhaltungsschnittstelle.Properties.Caption = "Exkludiere von Buchhatlungsschnittstelle (derzeit nur Rabattkarten in BMD Schnitt" +
    "stelle)";
            this.chkWxlkudiereVonBuchhaltungsschnittstelle.Size = new System.Drawing.Size(903, 19);
            this.chkWxlkudiereVonBuchhaltungsschnittstelle.StyleController = this.layoutControlPreisgestaltung;
            this.chkWxlkudiereVonBuchhaltungsschnittstelle.TabIndex = 129;
            // 
            // txtSonderkontierung
            // 
            this.txtSonderkontierung.Location = new System.Drawing.Point(328, 211);
            this.txtSonderkontierung.MenuManager = this.barManager1;
            this.txtSonderkontierung.Name = "txtSonderkontierung";
            this.txtSonderkontierung.Size = new System.Drawing.Size(599, 20);
            this.txtSonderkontierung.StyleController = this.layoutControlPreisgestaltung;
            this.txtSonderkontierung.TabIndex = 128;
            // 
            // chkUseCustomValueOnGutschriftsTarif
            // 
            this.chkUseCustomValueOnGutschriftsTarif.Location = new System.Drawing.Point(24, 257);
            this.chkUseCustomValueOnGutschriftsTarif.MenuManager = this.barManager1;
            this.chkUseCustomValueOnGutschriftsTarif.Name = "chkUseCustomValueOnGutschriftsTarif";
            this.chkUseCustomValueOnGutschriftsTarif.Properties.Caption = "Nutze Betragseingabe bei Gutschriftstarifen";
            this.chkUseCustomValueOnGutschriftsTarif.Size = new System.Drawing.Size(399, 19);
            this.chkUseCustomValueOnGutschriftsTarif.StyleController = this.layoutControlPreisgestaltung;
            this.chkUseCustomValueOnGutschriftsTarif.TabIndex = 127;
            // 
            // btnAdditionalPriceModel
            // 
            this.btnAdditionalPriceModel.Location = new System.Drawing.Point(427, 186);
            this.btnAdditionalPriceModel.Name = "btnAdditionalPriceModel";
            this.btnAdditionalPriceModel.Size = new System.Drawing.Size(500, 22);
            this.btnAdditionalPriceModel.StyleController = this.layoutControlPreisgestaltung;
            this.btnAdditionalPriceModel.TabIndex = 126;
            this.btnAdditionalPriceModel.Text = "Weitere Preiskategorien";
            this.btnAdditionalPriceModel.Click += new System.EventHandler(this.btnAdditionalPriceModel_Click);
            // 
            // txtPercentageOfThirdPartyAccountingOnRabattCard
            // 
            this.txtPercentageOfThirdPartyAccountingOnRabattCard.Location = new System.Drawing.Point(328, 163);
            this.txtPercentageOfThirdPartyAccountingOnRabattCard.Name = "txtPercentageOfThirdPartyAccountingOnRabattCard";
            this.txtPercentageOfThirdPartyAccountingOnRabattCard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPercentageOfThirdPartyAccountingOnRabattCard.Properties.Mask.EditMask = "p";
            this.txtPercentageOfThirdPartyAccountingOnRabattCard.Size = new System.Drawing.Size(599, 20);
            this.txtPercentageOfThirdPartyAccountingOnRabattCard.StyleController = this.layoutControlPreisgestaltung;
            this.txtPercentageOfThirdPartyAccountingOnRabattCard.TabIndex = 125;
            // 
            // txtMaxAmountOfPercentageUsageThirdParty
            // 
            this.txtMaxAmountOfPercentageUsageThirdParty.Location = new System.Drawing.Point(328, 187);
            this.txtMaxAmountOfPercentageUsageThirdParty.Name = "txtMaxAmountOfPercentageUsageThirdParty";
            this.txtMaxAmountOfPercentageUsageThirdParty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMaxAmountOfPercentageUsageThirdParty.Properties.Mask.EditMask = "c";
            this.txtMaxAmountOfPercentageUsageThirdParty.Size = new System.Drawing.Size(599, 20);
            this.txtMaxAmountOfPercentageUsageThirdParty.StyleController = this.layoutControlPreisgestaltung;
            this.txtMaxAmountOfPercentageUsageThirdParty.TabIndex = 124;
            // 
            // chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting
            // 
            this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting.Location = new System.Drawing.Point(24, 140);
            this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting.Name = "chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting";
            this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting.Properties.Caption = "Nutze Abrechnung in Prozent bei Rabattkarte";
            this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting.Size = new System.Drawing.Size(903, 19);
        }

        #endregion
    }
}
