using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using MITETOR.Properties;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Drawing;

namespace MITETOR
{
    partial class frmKursStore
    {

        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKursStore));
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1435, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 839);
            barSubItemEditCourseGroups.Caption = "Kursgruppen editieren";
            barSubItemEditCourseGroups.Id = 0;
            barSubItemEditCourseGroups.Name = "barSubItemEditCourseGroups";
            barSubItemEditCourseGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barSubItemEditCourseGroups_ItemClick);
            barSubItemCourseCategoryEdit.Caption = "Kurskategorien editieren";
            barSubItemCourseCategoryEdit.Id = 1;
            barSubItemCourseCategoryEdit.Name = "barSubItemCourseCategoryEdit";
            barSubItemCourseCategoryEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barSubItemCourseCategoryEdit_ItemClick);
            barButtonItem1.Caption = "Kursgruppen Details";
            barButtonItem1.Id = 2;
            barButtonItem1.Name = "barButtonItem1";
            barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem1_ItemClick);
            barButtonItem2.Caption = "Fortbildungsplan Konfiguration";
            barButtonItem2.Id = 3;
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem2_ItemClick);
            // 
            // lblCopyFinancialMarkersOverShadowCopies
            // 
            lblCopyFinancialMarkersOverShadowCopies.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblCopyFinancialMarkersOverShadowCopies.Cursor = System.Windows.Forms.Cursors.Hand;
            lblCopyFinancialMarkersOverShadowCopies.ImageOptions.SvgImage = MITETOR.Properties.Resources.copy2;
            lblCopyFinancialMarkersOverShadowCopies.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            lblCopyFinancialMarkersOverShadowCopies.Location = new System.Drawing.Point(1389, 80);
            lblCopyFinancialMarkersOverShadowCopies.Name = "lblCopyFinancialMarkersOverShadowCopies";
            lblCopyFinancialMarkersOverShadowCopies.Size = new System.Drawing.Size(26, 24);
            lblCopyFinancialMarkersOverShadowCopies.StyleController = this.layoutControl1;
            lblCopyFinancialMarkersOverShadowCopies.TabIndex = 123;
            lblCopyFinancialMarkersOverShadowCopies.ToolTip = "Kopiert Erlöskonten und Kostenstellen Definitionen auf alle Schattenkopien";
            lblCopyFinancialMarkersOverShadowCopies.ToolTipController = this.toolTipController1;
            lblCopyFinancialMarkersOverShadowCopies.Visible = false;
            lblCopyFinancialMarkersOverShadowCopies.Click += new System.EventHandler(this.lblCopyFinancialMarkersOverShadowCopies_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 15000;
            this.toolTipController1.ReshowDelay = 50;
            // 
            // btnToDoList
            // 
            this.btnToDoList.Location = new System.Drawing.Point(1318, 118);
            this.btnToDoList.Name = "btnToDoList";
            this.btnToDoList.Size = new System.Drawing.Size(38, 22);
            this.btnToDoList.StyleController = this.layoutControl1;
            this.btnToDoList.TabIndex = 122;
            this.btnToDoList.Text = "ToList";
            this.btnToDoList.Click += new System.EventHandler(this.btnToDoList_Click);

            this.lblCopyAllTextToShadowCopy.AllowHtmlString = true;
            this.lblCopyAllTextToShadowCopy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCopyAllTextToShadowCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCopyAllTextToShadowCopy.ImageOptions.SvgImage = Resources.copy1;
            this.lblCopyAllTextToShadowCopy.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblCopyAllTextToShadowCopy.Location = new System.Drawing.Point(1389, 42);
            this.lblCopyAllTextToShadowCopy.Name = "lblCopyAllTextToShadowCopy";
            this.lblCopyAllTextToShadowCopy.Size = new System.Drawing.Size(26, 24);
            this.lblCopyAllTextToShadowCopy.StyleController = this.layoutControl1;
            this.lblCopyAllTextToShadowCopy.TabIndex = 121;
            this.lblCopyAllTextToShadowCopy.ToolTip = "Kopiert Textbausteine einer Schattenkopie";
            this.lblCopyAllTextToShadowCopy.ToolTipController = this.toolTipController1;
            this.lblCopyAllTextToShadowCopy.Click += new System.EventHandler(this.lblCopyAllTextToShadowCopy_Click);
            // 
            // cboCoursGroupDetails
            // 
            this.cboCoursGroupDetails.Location = new System.Drawing.Point(633, 120);
            this.cboCoursGroupDetails.Name = "cboCoursGroupDetails";
            this.cboCoursGroupDetails.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCoursGroupDetails.Size = new System.Drawing.Size(202, 20);
            this.cboCoursGroupDetails.StyleController = this.layoutControl1;
            this.cboCoursGroupDetails.TabIndex = 119;
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.dGVKursStore;
            this.searchControl1.Location = new System.Drawing.Point(12, 46);
            this.searchControl1.MenuManager = this.barManager1;
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.dGVKursStore;
            this.searchControl1.Size = new System.Drawing.Size(396, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 118;
            // 
            // dGVKursStore
            // 
            this.dGVKursStore.ContextMenuStrip = this.contextMenuStripKursPoolListe;
            this.dGVKursStore.Location = new System.Drawing.Point(12, 70);
            this.dGVKursStore.MainView = this.gridKursStore;
            this.dGVKursStore.Name = "dGVKursStore";
            this.dGVKursStore.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.dGVKursStore.Size = new System.Drawing.Size(396, 757);
            this.dGVKursStore.TabIndex = 30;
            this.dGVKursStore.TabStop = false;
            this.dGVKursStore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridKursStore});

            // 
            // contextMenuStripKursPoolListe
            // 
            this.contextMenuStripKursPoolListe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem1,
            this.exportToolStripMenuItem,
            this.versionshistorieToolStripMenuItem,
            this.erlöskontenInGeplantenKursenNachtragenToolStripMenuItem,
            this.kostenstellenManagmentToolStripMenuItem,
            this.erlöskontenManagementToolStripMenuItem,
            this.massenEditorBeschreibungToolStripMenuItem,
            this.vATChangerToolStripMenuItem,
            this.teilnehmerzahlÜberarbeitenToolStripMenuItem,
            this.teilnehmeranzahlÜberarbeiten_2_ToolStripMenuItem,
            this.textbausteinZertifikatstextFürAuswahlToolStripMenuItem});
            this.contextMenuStripKursPoolListe.Name = "contextMenuStripKursPoolListe";
            this.contextMenuStripKursPoolListe.Size = new System.Drawing.Size(308, 246);
            // 
            // refreshToolStripMenuItem1
            // 
            this.refreshToolStripMenuItem1.Name = "refreshToolStripMenuItem1";
            this.refreshToolStripMenuItem1.Size = new System.Drawing.Size(307, 22);
            this.refreshToolStripMenuItem1.Text = "Refresh";
            this.refreshToolStripMenuItem1.Click += new System.EventHandler(this.refreshToolStripMenuItem1_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // versionshistorieToolStripMenuItem
            // 
            this.versionshistorieToolStripMenuItem.Name = "versionshistorieToolStripMenuItem";
            this.versionshistorieToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.versionshistorieToolStripMenuItem.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem_Click);
            // 
            // erlöskontenInGeplantenKursenNachtragenToolStripMenuItem
            // 
            this.erlöskontenInGeplantenKursenNachtragenToolStripMenuItem.Name = "erlöskontenInGeplantenKursenNachtragenToolStripMenuItem";
            this.erlöskontenInGeplantenKursenNachtragenToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.erlöskontenInGeplantenKursenNachtragenToolStripMenuItem.Text = "Erlöskonten in geplanten Kursen nachtragen";
            this.erlöskontenInGeplantenKursenNachtragenToolStripMenuItem.Click += new System.EventHandler(this.erlöskontenInGeplantenKursenNachtragenToolStripMenuItem_Click);
            // 
            // kostenstellenManagmentToolStripMenuItem
            // 
            this.kostenstellenManagmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kostenstellenInGeplantenKursenNachtragenToolStripMenuItem1,
            this.kostenstellenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem});
            this.kostenstellenManagmentToolStripMenuItem.Name = "kostenstellenManagmentToolStripMenuItem";
            this.kostenstellenManagmentToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.kostenstellenManagmentToolStripMenuItem.Text = "Kostenstellen Managment";
            // 
            // kostenstellenInGeplantenKursenNachtragenToolStripMenuItem1
            // 
            this.kostenstellenInGeplantenKursenNachtragenToolStripMenuItem1.Name = "kostenstellenInGeplantenKursenNachtragenToolStripMenuItem1";
            this.kostenstellenInGeplantenKursenNachtragenToolStripMenuItem1.Size = new System.Drawing.Size(371, 22);
            this.kostenstellenInGeplantenKursenNachtragenToolStripMenuItem1.Text = "Kostenstellen in geplanten Kursen nachtragen";
            this.kostenstellenInGeplantenKursenNachtragenToolStripMenuItem1.Click += new System.EventHandler(this.kostenstellenInGeplantenKursenNachtragenToolStripMenuItem1_Click);
            // 
            // kostenstellenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem
            // 
            this.kostenstellenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem.Name = "kostenstellenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem";
            this.kostenstellenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.kostenstellenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem.Text = "Kostenstellen in allen Kursen abgleichen - überschreiben";
            this.kostenstellenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem.Click += new System.EventHandler(this.kostenstellenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem_Click);
            // 
            // erlöskontenManagementToolStripMenuItem
            // 
            this.erlöskontenManagementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.erlöskontenInAllenGeplantenKursenNachtragenToolStripMenuItem,
            this.erlöskontenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem});
            this.erlöskontenManagementToolStripMenuItem.Name = "erlöskontenManagementToolStripMenuItem";
            this.erlöskontenManagementToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.erlöskontenManagementToolStripMenuItem.Text = "Erlöskonten Management";
            // 
            // erlöskontenInAllenGeplantenKursenNachtragenToolStripMenuItem
            // 
            this.erlöskontenInAllenGeplantenKursenNachtragenToolStripMenuItem.Name = "erlöskontenInAllenGeplantenKursenNachtragenToolStripMenuItem";
            this.erlöskontenInAllenGeplantenKursenNachtragenToolStripMenuItem.Size = new System.Drawing.Size(363, 22);
            this.erlöskontenInAllenGeplantenKursenNachtragenToolStripMenuItem.Text = "Erlöskonten in allen geplanten Kursen nachtragen";
            this.erlöskontenInAllenGeplantenKursenNachtragenToolStripMenuItem.Click += new System.EventHandler(this.erlöskontenInAllenGeplantenKursenNachtragenToolStripMenuItem_Click);
            // 
            // erlöskontenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem
            // 
            this.erlöskontenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem.Name = "erlöskontenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem";
            this.erlöskontenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem.Size = new System.Drawing.Size(363, 22);
            this.erlöskontenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem.Text = "Erlöskonten in allen Kursen abgleichen - überschreiben";
            this.erlöskontenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem.Click += new System.EventHandler(this.erlöskontenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem_Click);
            // 
            // massenEditorBeschreibungToolStripMenuItem
            // 
            this.massenEditorBeschreibungToolStripMenuItem.Name = "massenEditorBeschreibungToolStripMenuItem";
            this.massenEditorBeschreibungToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.massenEditorBeschreibungToolStripMenuItem.Text = "Massen Editor Beschreibung";
            this.massenEditorBeschreibungToolStripMenuItem.Click += new System.EventHandler(this.massenEditorBeschreibungToolStripMenuItem_Click);
            // 
            // vATChangerToolStripMenuItem
            // 
            this.vATChangerToolStripMenuItem.Name = "vATChangerToolStripMenuItem";
            this.vATChangerToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.vATChangerToolStripMenuItem.Text = "VAT - Changer";
            this.vATChangerToolStripMenuItem.Click += new System.EventHandler(this.vATChangerToolStripMenuItem_Click);
            // 
            // teilnehmerzahlÜberarbeitenToolStripMenuItem
            // 
            this.teilnehmerzahlÜberarbeitenToolStripMenuItem.Name = "teilnehmerzahlÜberarbeitenToolStripMenuItem";
            this.teilnehmerzahlÜberarbeitenToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.teilnehmerzahlÜberarbeitenToolStripMenuItem.Text = "Teilnehmerzahl überarbeiten";
            this.teilnehmerzahlÜberarbeitenToolStripMenuItem.Click += new System.EventHandler(this.teilnehmerzahlÜberarbeitenToolStripMenuItem_Click);
            // 
            // teilnehmeranzahlÜberarbeiten_2_ToolStripMenuItem
            // 
            this.teilnehmeranzahlÜberarbeiten_2_ToolStripMenuItem.Name = "teilnehmeranzahlÜberarbeiten_2_ToolStripMenuItem";
            this.teilnehmeranzahlÜberarbeiten_2_ToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.teilnehmeranzahlÜberarbeiten_2_ToolStripMenuItem.Text = "Teilnehmerzahl überarbeiten inkl. Vorlage";
            this.teilnehmeranzahlÜberarbeiten_2_ToolStripMenuItem.Click += new System.EventHandler(this.teilnehmeranzahlÜberarbeiten_2_ToolStripMenuItem_Click);
            // 
            // textbausteinZertifikatstextFürAuswahlToolStripMenuItem
            // 
            this.textbausteinZertifikatstextFürAuswahlToolStripMenuItem.Name = "textbausteinZertifikatstextFürAuswahlToolStripMenuItem";
            this.textbausteinZertifikatstextFürAuswahlToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.textbausteinZertifikatstextFürAuswahlToolStripMenuItem.Text = "Textbaustein -> Zertifikatstext für Auswahl";
            this.textbausteinZertifikatstextFürAuswahlToolStripMenuItem.Click += new System.EventHandler(this.textbausteinZertifikatstextFürAuswahlToolStripMenuItem_Click);
            // 
            // gridKursStore
            // 
            this.gridKursStore.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKursName,
            this.gridColumnAktiv,
            this.colKursGruppe,
            this.colKursgruppenDetails,
            this.colKategorien,
            this.colKürzel});
            this.gridKursStore.GridControl = this.dGVKursStore;
            this.gridKursStore.Name = "gridKursStore";
            this.gridKursStore.OptionsSelection.MultiSelect = true;
            this.gridKursStore.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridKursStore.OptionsView.EnableAppearanceEvenRow = true;
            this.gridKursStore.OptionsView.ShowAutoFilterRow = true;
            this.gridKursStore.OptionsView.ShowDetailButtons = false;
            this.gridKursStore.OptionsView.ShowGroupPanel = false;
            this.gridKursStore.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridKursStore_KeyUp);
            this.gridKursStore.Click += new System.EventHandler(this.gridView1_Click);
            // 
            // colKursName
            // 
            this.colKursName.Caption = "Name";
            this.colKursName.FieldName = "KursBezeichung";
            this.colKursName.Name = "colKursName";
            this.colKursName.OptionsColumn.AllowEdit = false;
            this.colKursName.OptionsColumn.ReadOnly = true;
            this.colKursName.Visible = true;
            this.colKursName.VisibleIndex = 1;
            this.colKursName.Width = 225;
            // 
            // gridColumnAktiv
            // 
            this.gridColumnAktiv.Caption = "Aktiv";
            this.gridColumnAktiv.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumnAktiv.FieldName = "Aktiv";
            this.gridColumnAktiv.Name = "gridColumnAktiv";
            this.gridColumnAktiv.Visible = true;
            this.gridColumnAktiv.VisibleIndex = 3;
            this.gridColumnAktiv.Width = 58;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colKursGruppe
            // 
            this.colKursGruppe.Caption = "Kursgruppe";
            this.colKursGruppe.FieldName = "Kursgruppe";
            this.colKursGruppe.Name = "colKursGruppe";
            this.colKursGruppe.OptionsColumn.AllowEdit = false;
            this.colKursGruppe.OptionsColumn.ReadOnly = true;
            this.colKursGruppe.Visible = true;
            this.colKursGruppe.VisibleIndex = 2;
            // 
            // colKursgruppenDetails
            // 
            this.colKursgruppenDetails.Caption = "Kursgruppen Details";
            this.colKursgruppenDetails.FieldName = "CourseGroupingDetail";
            this.colKursgruppenDetails.Name = "colKursgruppenDetails";
            this.colKursgruppenDetails.OptionsColumn.AllowEdit = false;
            this.colKursgruppenDetails.OptionsColumn.ReadOnly = true;
            // 
            // colKategorien
            // 
            this.colKategorien.Caption = "Kategorien";
            this.colKategorien.FieldName = "CourseCategory";
            this.colKategorien.Name = "colKategorien";
            this.colKategorien.OptionsColumn.AllowEdit = false;
            this.colKategorien.OptionsColumn.ReadOnly = true;
            // 
            // colKürzel
            // 
            this.colKürzel.Caption = "Kürzel";
            this.colKürzel.FieldName = "KursShort";
            this.colKürzel.Name = "colKürzel";
            this.colKürzel.OptionsColumn.AllowEdit = false;
            this.colKürzel.OptionsColumn.ReadOnly = true;
            this.colKürzel.Visible = true;
            this.colKürzel.VisibleIndex = 4;

            // 
            // lblAddShadowCopy
            // 
            this.lblAddShadowCopy.AllowHtmlString = true;
            this.lblAddShadowCopy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAddShadowCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddShadowCopy.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.actions_addcircled;
            this.lblAddShadowCopy.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAddShadowCopy.Location = new System.Drawing.Point(1389, 12);
            this.lblAddShadowCopy.Name = "lblAddShadowCopy";
            this.lblAddShadowCopy.Size = new System.Drawing.Size(26, 26);
            this.lblAddShadowCopy.StyleController = this.layoutControl1;
            this.lblAddShadowCopy.TabIndex = 117;
            this.lblAddShadowCopy.ToolTip = "Erzeugt einen Schattenkopie";
            this.lblAddShadowCopy.ToolTipController = this.toolTipController1;
            this.lblAddShadowCopy.Click += new System.EventHandler(this.lblAddShadowCopy_Click);
            // 
            // txtShadowCopyDescription
            // 
            this.txtShadowCopyDescription.Location = new System.Drawing.Point(580, 36);
            this.txtShadowCopyDescription.MenuManager = this.barManager1;
            this.txtShadowCopyDescription.Name = "txtShadowCopyDescription";
            this.txtShadowCopyDescription.Size = new System.Drawing.Size(805, 20);
            this.txtShadowCopyDescription.StyleController = this.layoutControl1;
            this.txtShadowCopyDescription.TabIndex = 116;
            // 
            // deValidTo
            // 
            this.deValidTo.EditValue = null;
            this.deValidTo.Location = new System.Drawing.Point(580, 84);
            this.deValidTo.MenuManager = this.barManager1;
            this.deValidTo.Name = "deValidTo";
            this.deValidTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deValidTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deValidTo.Size = new System.Drawing.Size(805, 20);
            this.deValidTo.StyleController = this.layoutControl1;
            this.deValidTo.TabIndex = 115;
            // 
            // deValidFrom
            // 
            this.deValidFrom.EditValue = null;
            this.deValidFrom.Location = new System.Drawing.Point(580, 60);
            this.deValidFrom.MenuManager = this.barManager1;
            this.deValidFrom.Name = "deValidFrom";
            this.deValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deValidFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deValidFrom.Size = new System.Drawing.Size(805, 20);
            this.deValidFrom.StyleController = this.layoutControl1;
            this.deValidFrom.TabIndex = 114;
            // 
            // leShadowCopies
            // 
            this.leShadowCopies.Location = new System.Drawing.Point(580, 12);
            this.leShadowCopies.MenuManager = this.barManager1;
            this.leShadowCopies.Name = "leShadowCopies";
            this.leShadowCopies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leShadowCopies.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Kursname", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shadowDescription", "Kopie Beschreibung"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("validFromDate", "vom", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("validToDate", "bis", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("isShadowItem", "is Shadow")});
            this.leShadowCopies.Properties.DataSource = this.xpCollection1;
            this.leShadowCopies.Properties.DisplayMember = "shadowDescription";
            this.leShadowCopies.Properties.ValueMember = "IDKursPool";
            this.leShadowCopies.Size = new System.Drawing.Size(805, 20);
            this.leShadowCopies.StyleController = this.layoutControl1;
            this.leShadowCopies.TabIndex = 113;
            this.leShadowCopies.EditValueChanged += new System.EventHandler(this.leShadowCopies_EditValueChanged);
            // 
            // xpCollection1
            // 
            this.xpCollection1.ObjectType = typeof(K3Daten.tblKursPool);
            // 
            // cboCourseCategory
            // 
            this.cboCourseCategory.Location = new System.Drawing.Point(839, 120);
            this.cboCourseCategory.Name = "cboCourseCategory";
            this.cboCourseCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCourseCategory.Size = new System.Drawing.Size(231, 20);
            this.cboCourseCategory.StyleController = this.layoutControl1;
            this.cboCourseCategory.TabIndex = 112;

            this.lblKurslisteAktualisieren.AllowHtmlString = true;
            this.lblKurslisteAktualisieren.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblKurslisteAktualisieren.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKurslisteAktualisieren.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblKurslisteAktualisieren.ImageOptions.SvgImage")));
            this.lblKurslisteAktualisieren.Location = new System.Drawing.Point(310, 12);
            this.lblKurslisteAktualisieren.Name = "lblKurslisteAktualisieren";
            this.lblKurslisteAktualisieren.Size = new System.Drawing.Size(30, 30);
            this.lblKurslisteAktualisieren.StyleController = this.layoutControl1;
            this.lblKurslisteAktualisieren.TabIndex = 111;
            this.lblKurslisteAktualisieren.ToolTip = "Aktualisiert die Daten in der Kursliste";
            this.lblKurslisteAktualisieren.ToolTipController = this.toolTipController1;
            // 
            // lblWebPublish
            // 
            this.lblWebPublish.AllowHtmlString = true;
            this.lblWebPublish.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblWebPublish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWebPublish.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblWebPublish.ImageOptions.SvgImage")));
            this.lblWebPublish.Location = new System.Drawing.Point(344, 12);
            this.lblWebPublish.Name = "lblWebPublish";
            this.lblWebPublish.Size = new System.Drawing.Size(30, 30);
            this.lblWebPublish.StyleController = this.layoutControl1;
            this.lblWebPublish.TabIndex = 110;
            this.lblWebPublish.ToolTip = "Aktualisiert die Daten im WebShop";
            this.lblWebPublish.ToolTipController = this.toolTipController1;
            this.lblWebPublish.Click += new System.EventHandler(this.lblWebPublish_Click);
            // 
            // lblCopyGrundlage
            // 
            this.lblCopyGrundlage.AllowHtmlString = true;
            this.lblCopyGrundlage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCopyGrundlage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCopyGrundlage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblCopyGrundlage.ImageOptions.SvgImage")));
            this.lblCopyGrundlage.Location = new System.Drawing.Point(46, 12);
            this.lblCopyGrundlage.Name = "lblCopyGrundlage";
            this.lblCopyGrundlage.Size = new System.Drawing.Size(30, 30);
            this.lblCopyGrundlage.StyleController = this.layoutControl1;
            this.lblCopyGrundlage.TabIndex = 109;
            this.lblCopyGrundlage.ToolTip = "Erzeugt einen neuen Datensatz als Kopie der aktuellen Auswahl";
            this.lblCopyGrundlage.ToolTipController = this.toolTipController1;
            this.lblCopyGrundlage.Click += new System.EventHandler(this.lblCopyGrundlage_Click);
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
            this.lblGruppenverwaltung.TabIndex = 108;
            this.lblGruppenverwaltung.ToolTip = "Öffnet die Gruppenbeschreibungen";
            this.lblGruppenverwaltung.ToolTipController = this.toolTipController1;
            this.lblGruppenverwaltung.Click += new System.EventHandler(this.lblGruppenverwaltung_Click);
            // 
            // lblDelete
            // 
            this.lblDelete.AllowHtmlString = true;
            this.lblDelete.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblDelete.ImageOptions.SvgImage")));
            this.lblDelete.Location = new System.Drawing.Point(114, 12);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(30, 30);
            this.lblDelete.StyleController = this.layoutControl1;
            this.lblDelete.TabIndex = 107;
            this.lblDelete.ToolTip = "Löscht den Datensatz - falls dieser noch nicht verwendet wird";
            this.lblDelete.ToolTipController = this.toolTipController1;
            this.lblDelete.Click += new System.EventHandler(this.lblDelete_Click);
            // 
            // lblSave
            // 
            this.lblSave.AllowHtmlString = true;
            this.lblSave.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSave.ImageOptions.SvgImage")));
            this.lblSave.Location = new System.Drawing.Point(80, 12);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(30, 30);
            this.lblSave.StyleController = this.layoutControl1;
            this.lblSave.TabIndex = 83;
            this.lblSave.ToolTip = "Speichert den aktuellen Datensatz";
            this.lblSave.ToolTipController = this.toolTipController1;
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
            this.lblNeuerDatensatz.TabIndex = 82;
            this.lblNeuerDatensatz.ToolTip = "Erzeugt einen neuen Datensatz";
            this.lblNeuerDatensatz.ToolTipController = this.toolTipController1;
            this.lblNeuerDatensatz.Click += new System.EventHandler(this.lblNeuerDatensatz_Click);
            // 
            // cboKursGruppe
            // 
            this.cboKursGruppe.Location = new System.Drawing.Point(422, 120);
            this.cboKursGruppe.Name = "cboKursGruppe";
            this.cboKursGruppe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKursGruppe.Size = new System.Drawing.Size(207, 20);
            this.cboKursGruppe.StyleController = this.layoutControl1;
            this.cboKursGruppe.TabIndex = 46;
            // 
            // btnNewKurs
            // 
            this.btnNewKurs.ImageOptions.ImageIndex = 3;
            this.btnNewKurs.Location = new System.Drawing.Point(17, 12);
            this.btnNewKurs.Name = "btnNewKurs";
            this.btnNewKurs.Size = new System.Drawing.Size(534, 22);
            this.btnNewKurs.StyleController = this.layoutControl1;
            this.btnNewKurs.TabIndex = 7;
            this.btnNewKurs.Text = "Neu";
            this.btnNewKurs.ToolTipController = this.toolTipController1;
            this.btnNewKurs.Click += new System.EventHandler(this.btnNewKurs_Click);
            // 
            // chkAktiv
            // 
            this.chkAktiv.Location = new System.Drawing.Point(1360, 121);
            this.chkAktiv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAktiv.MaximumSize = new System.Drawing.Size(60, 0);
            this.chkAktiv.MinimumSize = new System.Drawing.Size(60, 0);
            this.chkAktiv.Name = "chkAktiv";
            this.chkAktiv.Properties.Caption = "Aktiv";
            this.chkAktiv.Size = new System.Drawing.Size(60, 19);
            this.chkAktiv.StyleController = this.layoutControl1;
            this.chkAktiv.TabIndex = 2;
            // 
            // xtraTabControlTarifeUndMitgliedschaften
            // 
            this.xtraTabControlTarifeUndMitgliedschaften.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControlTarifeUndMitgliedschaften.Location = new System.Drawing.Point(418, 146);
            this.xtraTabControlTarifeUndMitgliedschaften.Margin = new System.Windows.Forms.Padding(1);
            this.xtraTabControlTarifeUndMitgliedschaften.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControlTarifeUndMitgliedschaften.Name = "xtraTabControlTarifeUndMitgliedschaften";
            this.xtraTabControlTarifeUndMitgliedschaften.SelectedTabPage = this.xtraTabKursdefinition;
            this.xtraTabControlTarifeUndMitgliedschaften.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControlTarifeUndMitgliedschaften.ShowToolTips = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControlTarifeUndMitgliedschaften.Size = new System.Drawing.Size(1006, 682);
            this.xtraTabControlTarifeUndMitgliedschaften.TabIndex = 45;
            this.xtraTabControlTarifeUndMitgliedschaften.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabKursdefinition,
            this.xtraTabPreisgestaltung,
            this.xtraTabTarife,
            this.xtraTabZahlungsmethoden,
            this.xtraTabOptikUndInhalt,
            this.xtraTabZielgruppen,
            this.xtraTabVerguetung,
            this.xtraTabPageDocuments,
            this.xtraTabPageLeistungsmerkmale,
            this.xtraTabPageFachgebieteZuordnung,
             this.xtraTabMaxTNLocation});
            this.xtraTabControlTarifeUndMitgliedschaften.ToolTipController = this.toolTipController1;
            // 
            // xtraTabKursdefinition
            // 
            this.xtraTabKursdefinition.Controls.Add(this.layoutControlKursdefinition);
            this.xtraTabKursdefinition.Name = "xtraTabKursdefinition";
            this.xtraTabKursdefinition.Size = new System.Drawing.Size(1002, 636);
            toolTipTitleItem1.Text = "Kursdefinition";
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.xtraTabKursdefinition.SuperTip = superToolTip1;
            this.xtraTabKursdefinition.Text = "Kursdefinition";
            // 
            // layoutControlKursdefinition
            // 
            this.layoutControlKursdefinition.Controls.Add(this.spinEditLowerAgeRestriction);
            this.layoutControlKursdefinition.Controls.Add(this.spinEditUpperAgeRestriction);
            this.layoutControlKursdefinition.Controls.Add(this.checkEditNutzePublishTimings);
            this.layoutControlKursdefinition.Controls.Add(this.spinEditBookableTillBeforeDateInMinutes);
            this.layoutControlKursdefinition.Controls.Add(this.spinEditBookableBeforeDates);
            this.layoutControlKursdefinition.Controls.Add(this.spinEditPublishBeforeDates);
            this.layoutControlKursdefinition.Controls.Add(this.chkCourseAndUnscheduledCourseSameTime);
            this.layoutControlKursdefinition.Controls.Add(this.chkInnerCourseGrouping);
            this.layoutControlKursdefinition.Controls.Add(this.textEdit1);
            this.layoutControlKursdefinition.Controls.Add(this.lookUpEditPrinzip);
            this.layoutControlKursdefinition.Controls.Add(this.btnAddProductsTo);
            this.layoutControlKursdefinition.Controls.Add(this.lookUpEditWebResourcesAdvices);
            this.layoutControlKursdefinition.Controls.Add(this.checkedListBoxControlProductsAdvices);
            this.layoutControlKursdefinition.Controls.Add(this.btnAddKursempfehlung);
            this.layoutControlKursdefinition.Controls.Add(this.lookUpEditCourseAdvices);
            this.layoutControlKursdefinition.Controls.Add(this.checkedListBoxControlKurseProductAdvices);
            this.layoutControlKursdefinition.Controls.Add(this.chkIsWebinar);
            this.layoutControlKursdefinition.Controls.Add(this.openUnitLengthEditor);
            this.layoutControlKursdefinition.Controls.Add(this.chkSpecialOneDayEvent);
            this.layoutControlKursdefinition.Controls.Add(this.chkIsScholarCourse);
            this.layoutControlKursdefinition.Controls.Add(this.txtPausenZeiten);
            this.layoutControlKursdefinition.Controls.Add(this.txtEWVAlternateProductID);
            this.layoutControlKursdefinition.Controls.Add(this.chkUseBildungsgutschein);
            this.layoutControlKursdefinition.Controls.Add(this.txtUnderTitel);
            this.layoutControlKursdefinition.Controls.Add(this.listBoxControlPredecessors);
            this.layoutControlKursdefinition.Controls.Add(this.btnAddPredecessor);
            this.layoutControlKursdefinition.Controls.Add(this.lookUpEditPredecessors);
            this.layoutControlKursdefinition.Controls.Add(this.spinMinTeamTN);
            this.layoutControlKursdefinition.Controls.Add(this.spinMaxTeamTN);
            this.layoutControlKursdefinition.Controls.Add(this.chkUseTeamdata);
            this.layoutControlKursdefinition.Controls.Add(this.txtLessonsPerDay);
            this.layoutControlKursdefinition.Controls.Add(this.cboIntegrationskursAbschnitt);
            this.layoutControlKursdefinition.Controls.Add(this.cboIntegrationskursArt);
            this.layoutControlKursdefinition.Controls.Add(this.btnHeaderImage);
            this.layoutControlKursdefinition.Controls.Add(this.picHeaderIcon);
            this.layoutControlKursdefinition.Controls.Add(this.spinEditAnmeldeschluss);
            this.layoutControlKursdefinition.Controls.Add(this.txtTextbaustein4);
            this.layoutControlKursdefinition.Controls.Add(this.txtTextbaustein3);
            this.layoutControlKursdefinition.Controls.Add(this.txtTextbaustein2);
            this.layoutControlKursdefinition.Controls.Add(this.txtTextbaustein1);
            this.layoutControlKursdefinition.Controls.Add(this.txtCreditPoints);
            this.layoutControlKursdefinition.Controls.Add(this.spinAddPersons);
            this.layoutControlKursdefinition.Controls.Add(this.chkIsGroupable);
            this.layoutControlKursdefinition.Controls.Add(this.chkIsVerlaengerbar);
            this.layoutControlKursdefinition.Controls.Add(this.chkSpontanBu);
            this.layoutControlKursdefinition.Controls.Add(this.memoTextReportBaustein);
            this.layoutControlKursdefinition.Controls.Add(this.btnVeranstalterEintragen);
            this.layoutControlKursdefinition.Controls.Add(this.btnSelectPic);
            this.layoutControlKursdefinition.Controls.Add(this.pictureKursICon);
            this.layoutControlKursdefinition.Controls.Add(this.txtKursWiederholung);
            this.layoutControlKursdefinition.Controls.Add(this.spinZertifikatAnzahl);
            this.layoutControlKursdefinition.Controls.Add(this.txtKursDuration);
            this.layoutControlKursdefinition.Controls.Add(this.chkMonitorForCertificate);
            this.layoutControlKursdefinition.Controls.Add(this.chkTeilnehmerUnlimited);
            this.layoutControlKursdefinition.Controls.Add(this.txtMaxTeilnehmer);
            this.layoutControlKursdefinition.Controls.Add(this.leVeranstalter);
            this.layoutControlKursdefinition.Controls.Add(this.txtMinTeilnehmer);
            this.layoutControlKursdefinition.Controls.Add(this.chkPatialBooking);
            this.layoutControlKursdefinition.Controls.Add(this.chkAuthorisationNeeded);
            this.layoutControlKursdefinition.Controls.Add(this.cboOnFilledRule);
            this.layoutControlKursdefinition.Controls.Add(this.colorKurs);
            this.layoutControlKursdefinition.Controls.Add(this.txtDifferentCourseUnits);
            this.layoutControlKursdefinition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlKursdefinition.Location = new System.Drawing.Point(0, 0);
            this.layoutControlKursdefinition.Name = "layoutControlKursdefinition";
            this.layoutControlKursdefinition.Root = this.layoutControlGroupRoot;
            this.layoutControlKursdefinition.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlKursdefinition.TabIndex = 0;
            this.layoutControlKursdefinition.Text = "layoutControl2";
            // 
            // spinEditLowerAgeRestriction
            // 
            this.spinEditLowerAgeRestriction.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLowerAgeRestriction.Location = new System.Drawing.Point(631, 415);
            this.spinEditLowerAgeRestriction.MenuManager = this.barManager1;
            this.spinEditLowerAgeRestriction.Name = "spinEditLowerAgeRestriction";
            this.spinEditLowerAgeRestriction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLowerAgeRestriction.Size = new System.Drawing.Size(50, 20);
            this.spinEditLowerAgeRestriction.StyleController = this.layoutControlKursdefinition;
            this.spinEditLowerAgeRestriction.TabIndex = 166;
            // 
            // spinEditUpperAgeRestriction
            // 
            this.spinEditUpperAgeRestriction.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditUpperAgeRestriction.Location = new System.Drawing.Point(896, 415);
            this.spinEditUpperAgeRestriction.MenuManager = this.barManager1;
            this.spinEditUpperAgeRestriction.Name = "spinEditUpperAgeRestriction";
            this.spinEditUpperAgeRestriction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditUpperAgeRestriction.Size = new System.Drawing.Size(53, 20);
            this.spinEditUpperAgeRestriction.StyleController = this.layoutControlKursdefinition;
            this.spinEditUpperAgeRestriction.TabIndex = 165;
            // 
            // checkEditNutzePublishTimings
            // 
            this.checkEditNutzePublishTimings.Location = new System.Drawing.Point(420, 502);
            this.checkEditNutzePublishTimings.Name = "checkEditNutzePublishTimings";
            this.checkEditNutzePublishTimings.Properties.Caption = "Nutze Timings";
            this.checkEditNutzePublishTimings.Size = new System.Drawing.Size(528, 19);
            this.checkEditNutzePublishTimings.StyleController = this.layoutControlKursdefinition;
            this.checkEditNutzePublishTimings.TabIndex = 164;
            // 
            // spinEditBookableTillBeforeDateInMinutes
            // 
            this.spinEditBookableTillBeforeDateInMinutes.EditValue = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.spinEditBookableTillBeforeDateInMinutes.Location = new System.Drawing.Point(631, 574);
            this.spinEditBookableTillBeforeDateInMinutes.Name = "spinEditBookableTillBeforeDateInMinutes";
            this.spinEditBookableTillBeforeDateInMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditBookableTillBeforeDateInMinutes.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditBookableTillBeforeDateInMinutes.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.spinEditBookableTillBeforeDateInMinutes.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditBookableTillBeforeDateInMinutes.Size = new System.Drawing.Size(317, 20);
            this.spinEditBookableTillBeforeDateInMinutes.StyleController = this.layoutControlKursdefinition;
            this.spinEditBookableTillBeforeDateInMinutes.TabIndex = 163;
            // 
            // spinEditBookableBeforeDates
            // 
            this.spinEditBookableBeforeDates.EditValue = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.spinEditBookableBeforeDates.Location = new System.Drawing.Point(631, 550);
            this.spinEditBookableBeforeDates.Name = "spinEditBookableBeforeDates";
            this.spinEditBookableBeforeDates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditBookableBeforeDates.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditBookableBeforeDates.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.spinEditBookableBeforeDates.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditBookableBeforeDates.Size = new System.Drawing.Size(317, 20);
            this.spinEditBookableBeforeDates.StyleController = this.layoutControlKursdefinition;
            this.spinEditBookableBeforeDates.TabIndex = 162;
            // 
            // spinEditPublishBeforeDates
            // 
            this.spinEditPublishBeforeDates.EditValue = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.spinEditPublishBeforeDates.Location = new System.Drawing.Point(631, 526);
            this.spinEditPublishBeforeDates.Name = "spinEditPublishBeforeDates";
            this.spinEditPublishBeforeDates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPublishBeforeDates.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPublishBeforeDates.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.spinEditPublishBeforeDates.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPublishBeforeDates.Size = new System.Drawing.Size(317, 20);
            this.spinEditPublishBeforeDates.StyleController = this.layoutControlKursdefinition;
            this.spinEditPublishBeforeDates.TabIndex = 161;
            // 
            // chkCourseAndUnscheduledCourseSameTime
            // 
            this.chkCourseAndUnscheduledCourseSameTime.Location = new System.Drawing.Point(432, 200);
            this.chkCourseAndUnscheduledCourseSameTime.MenuManager = this.barManager1;
            this.chkCourseAndUnscheduledCourseSameTime.Name = "chkCourseAndUnscheduledCourseSameTime";
        }

    }
}
