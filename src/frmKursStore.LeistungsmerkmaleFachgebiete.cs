/*
 * Sets up layouts, grid columns, lookups and event handlers for three tab pages of the course
 * form, plus some main-layout items.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

namespace MITETOR
{
    partial class frmKursStore
    {
        /// <summary>
        /// Only sets properties and wires events, so every control it references must already be
        /// constructed.
        /// </summary>
        private void InitializeComponentPart11()
        {
            #region Pagina "Leistungsmerkmale"
            this.xtraTabPageLeistungsmerkmale.Size = new System.Drawing.Size(1002, 636);
            this.xtraTabPageLeistungsmerkmale.Text = "Leistungsmerkmale";

            layoutControlLeistungsmerkmale.Controls.Add(this.btnDelInaktivitaeten);
            layoutControlLeistungsmerkmale.Controls.Add(this.txtZulassungsvorraussetzungen);
            layoutControlLeistungsmerkmale.Controls.Add(this.controlNavigator3);
            layoutControlLeistungsmerkmale.Controls.Add(this.dGVLeistungsmerkmale);
            layoutControlLeistungsmerkmale.Dock = DockStyle.Fill;
            layoutControlLeistungsmerkmale.Location = new System.Drawing.Point(0, 0);
            layoutControlLeistungsmerkmale.Name = "layoutControlLeistungsmerkmale";
            layoutControlLeistungsmerkmale.Root = layoutControlGroup3;
            layoutControlLeistungsmerkmale.Size = new System.Drawing.Size(1002, 636);
            layoutControlLeistungsmerkmale.TabIndex = 1;
            layoutControlLeistungsmerkmale.Text = "layoutControl2";
            // 
            // btnDelInaktivitaeten
            // 
            this.btnDelInaktivitaeten.Location = new System.Drawing.Point(923, 602);
            this.btnDelInaktivitaeten.Name = "btnDelInaktivitaeten";
            this.btnDelInaktivitaeten.Size = new System.Drawing.Size(67, 22);
            this.btnDelInaktivitaeten.StyleController = layoutControlLeistungsmerkmale;
            this.btnDelInaktivitaeten.TabIndex = 6;
            this.btnDelInaktivitaeten.Text = "Del";
            this.btnDelInaktivitaeten.Click += new System.EventHandler(this.btnDelInaktivitaeten_Click);
            // 
            // txtZulassungsvorraussetzungen
            // 
            this.txtZulassungsvorraussetzungen.Location = new System.Drawing.Point(12, 28);
            this.txtZulassungsvorraussetzungen.Name = "txtZulassungsvorraussetzungen";
            this.txtZulassungsvorraussetzungen.Size = new System.Drawing.Size(978, 195);
            this.txtZulassungsvorraussetzungen.StyleController = layoutControlLeistungsmerkmale;
            this.txtZulassungsvorraussetzungen.TabIndex = 5;
            // 
            // controlNavigator3
            // 
            this.controlNavigator3.Location = new System.Drawing.Point(12, 602);
            this.controlNavigator3.Name = "controlNavigator3";
            this.controlNavigator3.NavigatableControl = this.dGVLeistungsmerkmale;
            this.controlNavigator3.Size = new System.Drawing.Size(168, 19);
            this.controlNavigator3.StyleController = layoutControlLeistungsmerkmale;
            this.controlNavigator3.TabIndex = 4;
            this.controlNavigator3.Text = "controlNavigator3";
            // 
            // dGVLeistungsmerkmale
            // 
            this.dGVLeistungsmerkmale.Location = new System.Drawing.Point(12, 227);
            this.dGVLeistungsmerkmale.MainView = this.gridLeistungsmerkmale;
            this.dGVLeistungsmerkmale.Name = "dGVLeistungsmerkmale";
            this.dGVLeistungsmerkmale.Size = new System.Drawing.Size(978, 371);
            this.dGVLeistungsmerkmale.TabIndex = 0;
            this.dGVLeistungsmerkmale.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridLeistungsmerkmale});
            // 
            // gridLeistungsmerkmale
            // 
            this.gridLeistungsmerkmale.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMerkmal});
            this.gridLeistungsmerkmale.GridControl = this.dGVLeistungsmerkmale;
            this.gridLeistungsmerkmale.Name = "gridLeistungsmerkmale";
            // 
            // colMerkmal
            // 
            this.colMerkmal.Caption = "Merkmal";
            this.colMerkmal.FieldName = "Leistungsmerkmal";
            this.colMerkmal.Name = "colMerkmal";
            this.colMerkmal.Visible = true;
            this.colMerkmal.VisibleIndex = 0;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdGVLeistungsmerkmale,
            this.layoutControlItemcontrolNavigator3,
            this.layoutControlItemZulassungsvoraussetzungen,
            this.layoutControlItembtnDelInaktivitaeten,
            this.emptySpaceItem11});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItemdGVLeistungsmerkmale
            // 
            this.layoutControlItemdGVLeistungsmerkmale.Control = this.dGVLeistungsmerkmale;
            this.layoutControlItemdGVLeistungsmerkmale.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItemdGVLeistungsmerkmale.Location = new System.Drawing.Point(0, 215);
            this.layoutControlItemdGVLeistungsmerkmale.Name = "layoutControlItemdGVLeistungsmerkmale";
            this.layoutControlItemdGVLeistungsmerkmale.Size = new System.Drawing.Size(982, 375);
            this.layoutControlItemdGVLeistungsmerkmale.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdGVLeistungsmerkmale.TextVisible = false;
            // 
            // layoutControlItemcontrolNavigator3
            // 
            this.layoutControlItemcontrolNavigator3.Control = this.controlNavigator3;
            this.layoutControlItemcontrolNavigator3.CustomizationFormText = "layoutControlItem66";
            this.layoutControlItemcontrolNavigator3.Location = new System.Drawing.Point(0, 590);
            this.layoutControlItemcontrolNavigator3.Name = "layoutControlItemcontrolNavigator3";
            this.layoutControlItemcontrolNavigator3.Size = new System.Drawing.Size(172, 26);
            this.layoutControlItemcontrolNavigator3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcontrolNavigator3.TextVisible = false;
            // 
            // layoutControlItemZulassungsvoraussetzungen
            // 
            this.layoutControlItemZulassungsvoraussetzungen.Control = this.txtZulassungsvorraussetzungen;
            this.layoutControlItemZulassungsvoraussetzungen.CustomizationFormText = "Zulassungsvoraussetzungen";
            this.layoutControlItemZulassungsvoraussetzungen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemZulassungsvoraussetzungen.Name = "layoutControlItemZulassungsvoraussetzungen";
            this.layoutControlItemZulassungsvoraussetzungen.Size = new System.Drawing.Size(982, 215);
            this.layoutControlItemZulassungsvoraussetzungen.Text = "Zulassungsvorraussetzungen";
            this.layoutControlItemZulassungsvoraussetzungen.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemZulassungsvoraussetzungen.TextSize = new System.Drawing.Size(150, 13);
            // 
            // layoutControlItembtnDelInaktivitaeten
            // 
            this.layoutControlItembtnDelInaktivitaeten.Control = this.btnDelInaktivitaeten;
            this.layoutControlItembtnDelInaktivitaeten.Location = new System.Drawing.Point(911, 590);
            this.layoutControlItembtnDelInaktivitaeten.Name = "layoutControlItembtnDelInaktivitaeten";
            this.layoutControlItembtnDelInaktivitaeten.Size = new System.Drawing.Size(71, 26);
            this.layoutControlItembtnDelInaktivitaeten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnDelInaktivitaeten.TextVisible = false;
            this.layoutControlItembtnDelInaktivitaeten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(172, 590);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(739, 26);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            #endregion            
            #region Pagina "Zuordnung Fachgebiete - Bereiche - Uhrzeiten - Räume"
            this.xtraTabPageFachgebieteZuordnung.Controls.Add(layoutControl2);
            this.xtraTabPageFachgebieteZuordnung.Name = "xtraTabPageFachgebieteZuordnung";
            this.xtraTabPageFachgebieteZuordnung.Size = new System.Drawing.Size(1002, 636);
            this.xtraTabPageFachgebieteZuordnung.Text = "Kurseinheiten - Fachgebiete";

            //
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.chkExtendedTemplating);
            this.layoutControl2.Controls.Add(this.chkRoulierendeKurseinheiten);
            this.layoutControl2.Controls.Add(this.btnRemoveRaum);
            this.layoutControl2.Controls.Add(this.btnAddRaum);
            this.layoutControl2.Controls.Add(this.leLocationAuswahl);
            this.layoutControl2.Controls.Add(this.btnRemoveGebiet);
            this.layoutControl2.Controls.Add(this.btnAddGebiet);
            this.layoutControl2.Controls.Add(this.cboGebiete);
            this.layoutControl2.Controls.Add(this.dGVGebietsZuordnung);
            this.layoutControl2.Controls.Add(this.controlNavigator4);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup12;
            this.layoutControl2.Size = new System.Drawing.Size(1002, 636);
            this.layoutControl2.TabIndex = 6;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chkExtendedTemplating
            // 
            this.chkExtendedTemplating.Location = new System.Drawing.Point(799, 12);
            this.chkExtendedTemplating.Name = "chkExtendedTemplating";
            this.chkExtendedTemplating.Properties.Caption = "Template Erweiterung";
            this.chkExtendedTemplating.Size = new System.Drawing.Size(191, 19);
            this.chkExtendedTemplating.StyleController = this.layoutControl2;
            this.chkExtendedTemplating.TabIndex = 13;
            this.chkExtendedTemplating.CheckedChanged += new System.EventHandler(this.chkExtendedTemplating_CheckedChanged);
            // 
            // chkRoulierendeKurseinheiten
            // 
            this.chkRoulierendeKurseinheiten.Location = new System.Drawing.Point(543, 12);
            this.chkRoulierendeKurseinheiten.Name = "chkRoulierendeKurseinheiten";
            this.chkRoulierendeKurseinheiten.Properties.Caption = "nutze roulierende Kursplanung";
            this.chkRoulierendeKurseinheiten.Size = new System.Drawing.Size(252, 19);
            this.chkRoulierendeKurseinheiten.StyleController = this.layoutControl2;
            this.chkRoulierendeKurseinheiten.TabIndex = 12;
            // 
            // btnRemoveRaum
            // 
            this.btnRemoveRaum.Location = new System.Drawing.Point(543, 161);
            this.btnRemoveRaum.Name = "btnRemoveRaum";
            this.btnRemoveRaum.Size = new System.Drawing.Size(447, 22);
            this.btnRemoveRaum.StyleController = this.layoutControl2;
            this.btnRemoveRaum.TabIndex = 11;
            this.btnRemoveRaum.Text = "Raum entfernen";
            this.btnRemoveRaum.Click += new System.EventHandler(this.btnRemoveRaum_Click);
            // 
            // btnAddRaum
            // 
            this.btnAddRaum.Location = new System.Drawing.Point(543, 135);
            this.btnAddRaum.Name = "btnAddRaum";
            this.btnAddRaum.Size = new System.Drawing.Size(447, 22);
            this.btnAddRaum.StyleController = this.layoutControl2;
            this.btnAddRaum.TabIndex = 10;
            this.btnAddRaum.Text = "Raum hinzufügen";
            this.btnAddRaum.Click += new System.EventHandler(this.btnAddRaum_Click);
            // 
            // leLocationAuswahl
            // 
            this.leLocationAuswahl.Location = new System.Drawing.Point(640, 111);
            this.leLocationAuswahl.Name = "leLocationAuswahl";
            this.leLocationAuswahl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leLocationAuswahl.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Raum", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leLocationAuswahl.Properties.DisplayMember = "DisplayName";
            this.leLocationAuswahl.Properties.ValueMember = "IDtblStandortDetails";
            this.leLocationAuswahl.Size = new System.Drawing.Size(350, 20);
            this.leLocationAuswahl.StyleController = this.layoutControl2;
            this.leLocationAuswahl.TabIndex = 9;
            // 
            // btnRemoveGebiet
            // 
            this.btnRemoveGebiet.Location = new System.Drawing.Point(543, 85);
            this.btnRemoveGebiet.Name = "btnRemoveGebiet";
            this.btnRemoveGebiet.Size = new System.Drawing.Size(447, 22);
            this.btnRemoveGebiet.StyleController = this.layoutControl2;
            this.btnRemoveGebiet.TabIndex = 8;
            this.btnRemoveGebiet.Text = "Auswahl entfernen";
            this.btnRemoveGebiet.Click += new System.EventHandler(this.btnRemoveGebiet_Click);
            // 
            // btnAddGebiet
            // 
            this.btnAddGebiet.Location = new System.Drawing.Point(543, 59);
            this.btnAddGebiet.Name = "btnAddGebiet";
            this.btnAddGebiet.Size = new System.Drawing.Size(447, 22);
            this.btnAddGebiet.StyleController = this.layoutControl2;
            this.btnAddGebiet.TabIndex = 7;
            this.btnAddGebiet.Text = "Auswahl hinzufügen";
            this.btnAddGebiet.Click += new System.EventHandler(this.btnAddGebiet_Click);
            // 
            // cboGebiete
            // 
            this.cboGebiete.Location = new System.Drawing.Point(640, 35);
            this.cboGebiete.Name = "cboGebiete";
            this.cboGebiete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGebiete.Size = new System.Drawing.Size(350, 20);
            this.cboGebiete.StyleController = this.layoutControl2;
            this.cboGebiete.TabIndex = 6;
            // 
            // dGVGebietsZuordnung
            // 
            this.dGVGebietsZuordnung.Location = new System.Drawing.Point(12, 12);
            this.dGVGebietsZuordnung.MainView = this.gridViewGebietsZuordnung;
            this.dGVGebietsZuordnung.Name = "dGVGebietsZuordnung";
            this.dGVGebietsZuordnung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemTimeEdit2,
            this.repositoryItemLookUpEditWochentageExtendedTemplate,
            this.repositoryItemComboBoxWochentageExtended,
            this.repositoryItemCheckEdit4});
            this.dGVGebietsZuordnung.Size = new System.Drawing.Size(527, 589);
            this.dGVGebietsZuordnung.TabIndex = 1;
            this.dGVGebietsZuordnung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGebietsZuordnung});
            // 
            // gridViewGebietsZuordnung
            // 
            this.gridViewGebietsZuordnung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFachgebietBereich,
            this.colNrEinheit,
            this.colRaum,
            this.colWeekdaysExtendedTemplates,
            this.colStartTimeExtendedTemplating,
            this.colExtendedTemplatingSameWeek});
            this.gridViewGebietsZuordnung.GridControl = this.dGVGebietsZuordnung;
            this.gridViewGebietsZuordnung.Name = "gridViewGebietsZuordnung";
            this.gridViewGebietsZuordnung.OptionsSelection.MultiSelect = true;
            // 
            // colFachgebietBereich
            // 
            this.colFachgebietBereich.Caption = "Fachgebiet | Bereich";
            this.colFachgebietBereich.FieldName = "NameDerGebietszuordnung";
            this.colFachgebietBereich.Name = "colFachgebietBereich";
            this.colFachgebietBereich.OptionsColumn.AllowEdit = false;
            this.colFachgebietBereich.OptionsColumn.ReadOnly = true;
            this.colFachgebietBereich.Visible = true;
            this.colFachgebietBereich.VisibleIndex = 1;
            this.colFachgebietBereich.Width = 162;
            // 
            // colNrEinheit
            // 
            this.colNrEinheit.Caption = "Nr Einheit";
            this.colNrEinheit.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colNrEinheit.FieldName = "nummerDerKursEinheit";
            this.colNrEinheit.Name = "colNrEinheit";
            this.colNrEinheit.OptionsColumn.AllowEdit = false;
            this.colNrEinheit.OptionsColumn.ReadOnly = true;
            this.colNrEinheit.Visible = true;
            this.colNrEinheit.VisibleIndex = 0;
            this.colNrEinheit.Width = 28;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colRaum
            // 
            this.colRaum.Caption = "Vorauswahl Raum";
            this.colRaum.FieldName = "RaumName";
            this.colRaum.Name = "colRaum";
            this.colRaum.OptionsColumn.AllowEdit = false;
            this.colRaum.Visible = true;
            this.colRaum.VisibleIndex = 2;
            this.colRaum.Width = 100;
            // 
            // colWeekdaysExtendedTemplates
            // 
            this.colWeekdaysExtendedTemplates.Caption = "Wochentag";
            this.colWeekdaysExtendedTemplates.ColumnEdit = this.repositoryItemComboBoxWochentageExtended;
            this.colWeekdaysExtendedTemplates.FieldName = "Weekdays";
            this.colWeekdaysExtendedTemplates.Name = "colWeekdaysExtendedTemplates";
            // 
            // repositoryItemComboBoxWochentageExtended
            // 
            this.repositoryItemComboBoxWochentageExtended.AutoHeight = false;
            this.repositoryItemComboBoxWochentageExtended.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxWochentageExtended.Items.AddRange(new object[] {
            "Montag",
            "Dienstag",
            "Mittwoch",
            "Donnerstag",
            "Freitag",
            "Samstag",
            "Sonntag"});
            this.repositoryItemComboBoxWochentageExtended.Name = "repositoryItemComboBoxWochentageExtended";
            // 
            // colStartTimeExtendedTemplating
            // 
            this.colStartTimeExtendedTemplating.Caption = "Startzeit";
            this.colStartTimeExtendedTemplating.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colStartTimeExtendedTemplating.FieldName = "StartTime";
            this.colStartTimeExtendedTemplating.Name = "colStartTimeExtendedTemplating";
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // colExtendedTemplatingSameWeek
            // 
            this.colExtendedTemplatingSameWeek.Caption = "selbe Woche";
            this.colExtendedTemplatingSameWeek.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colExtendedTemplatingSameWeek.FieldName = "sameWeek";
            this.colExtendedTemplatingSameWeek.Name = "colExtendedTemplatingSameWeek";
            this.colExtendedTemplatingSameWeek.ToolTip = "Zwei aufeinanderfolgende Werte können damit in einer Woche stattfinden";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // repositoryItemLookUpEditWochentageExtendedTemplate
            // 
            this.repositoryItemLookUpEditWochentageExtendedTemplate.AutoHeight = false;
            this.repositoryItemLookUpEditWochentageExtendedTemplate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditWochentageExtendedTemplate.Name = "repositoryItemLookUpEditWochentageExtendedTemplate";
            // 
            // controlNavigator4
            // 
            this.controlNavigator4.Location = new System.Drawing.Point(12, 605);
            this.controlNavigator4.Name = "controlNavigator4";
            this.controlNavigator4.NavigatableControl = this.dGVGebietsZuordnung;
            this.controlNavigator4.Size = new System.Drawing.Size(978, 19);
            this.controlNavigator4.StyleController = this.layoutControl2;
            this.controlNavigator4.TabIndex = 5;
            this.controlNavigator4.Text = "controlNavigator4";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup12.Enabled = false;
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdGVGebietsZuordnung,
            this.layoutControlItemcboGebiete,
            this.layoutControlItemcontrolNavigator4,
            this.emptySpaceItem18,
            this.layoutControlItembtnAddGebiet,
            this.layoutControlItembtnRemoveGebiet,
            this.layoutControlItemleLocationAuswahl,
            this.layoutControlItembtnAddRaum,
            this.layoutControlItembtnRemoveRaum,
            this.layoutControlItemchkRoulierendeKurseinheiten,
            this.layoutControlItemchkExtendedTemplating});
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItemdGVGebietsZuordnung
            // 
            this.layoutControlItemdGVGebietsZuordnung.Control = this.dGVGebietsZuordnung;
            this.layoutControlItemdGVGebietsZuordnung.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItemdGVGebietsZuordnung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdGVGebietsZuordnung.Name = "layoutControlItemdGVGebietsZuordnung";
            this.layoutControlItemdGVGebietsZuordnung.Size = new System.Drawing.Size(531, 593);
            this.layoutControlItemdGVGebietsZuordnung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdGVGebietsZuordnung.TextVisible = false;
            // 
            // layoutControlItemcboGebiete
            // 
            this.layoutControlItemcboGebiete.Control = this.cboGebiete;
            this.layoutControlItemcboGebiete.CustomizationFormText = "Gebiete | Bereiche";
            this.layoutControlItemcboGebiete.Location = new System.Drawing.Point(531, 23);
            this.layoutControlItemcboGebiete.Name = "layoutControlItemcboGebiete";
            this.layoutControlItemcboGebiete.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItemcboGebiete.Text = "Gebiete | Bereiche";
            this.layoutControlItemcboGebiete.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItemcontrolNavigator4
            // 
            this.layoutControlItemcontrolNavigator4.Control = this.controlNavigator4;
            this.layoutControlItemcontrolNavigator4.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItemcontrolNavigator4.Location = new System.Drawing.Point(0, 593);
            this.layoutControlItemcontrolNavigator4.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItemcontrolNavigator4.MinSize = new System.Drawing.Size(193, 23);
            this.layoutControlItemcontrolNavigator4.Name = "layoutControlItemcontrolNavigator4";
            this.layoutControlItemcontrolNavigator4.Size = new System.Drawing.Size(982, 23);
            this.layoutControlItemcontrolNavigator4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemcontrolNavigator4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcontrolNavigator4.TextVisible = false;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem18.Location = new System.Drawing.Point(531, 175);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(451, 418);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItembtnAddGebiet
            // 
            this.layoutControlItembtnAddGebiet.Control = this.btnAddGebiet;
            this.layoutControlItembtnAddGebiet.CustomizationFormText = "layoutControlItem70";
            this.layoutControlItembtnAddGebiet.Location = new System.Drawing.Point(531, 47);
            this.layoutControlItembtnAddGebiet.Name = "layoutControlItembtnAddGebiet";
            this.layoutControlItembtnAddGebiet.Size = new System.Drawing.Size(451, 26);
            this.layoutControlItembtnAddGebiet.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAddGebiet.TextVisible = false;
            // 
            // layoutControlItembtnRemoveGebiet
            // 
            this.layoutControlItembtnRemoveGebiet.Control = this.btnRemoveGebiet;
            this.layoutControlItembtnRemoveGebiet.CustomizationFormText = "layoutControlItem71";
            this.layoutControlItembtnRemoveGebiet.Location = new System.Drawing.Point(531, 73);
            this.layoutControlItembtnRemoveGebiet.Name = "layoutControlItembtnRemoveGebiet";
            this.layoutControlItembtnRemoveGebiet.Size = new System.Drawing.Size(451, 26);
            this.layoutControlItembtnRemoveGebiet.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnRemoveGebiet.TextVisible = false;
            // 
            // layoutControlItemleLocationAuswahl
            // 
            this.layoutControlItemleLocationAuswahl.Control = this.leLocationAuswahl;
            this.layoutControlItemleLocationAuswahl.CustomizationFormText = "Vorauswahl Raum";
            this.layoutControlItemleLocationAuswahl.Location = new System.Drawing.Point(531, 99);
            this.layoutControlItemleLocationAuswahl.Name = "layoutControlItemleLocationAuswahl";
            this.layoutControlItemleLocationAuswahl.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItemleLocationAuswahl.Text = "Vorauswahl Raum";
            this.layoutControlItemleLocationAuswahl.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItembtnAddRaum
            // 
            this.layoutControlItembtnAddRaum.Control = this.btnAddRaum;
            this.layoutControlItembtnAddRaum.CustomizationFormText = "layoutControlItem73";
            this.layoutControlItembtnAddRaum.Location = new System.Drawing.Point(531, 123);
            this.layoutControlItembtnAddRaum.Name = "layoutControlItembtnAddRaum";
            this.layoutControlItembtnAddRaum.Size = new System.Drawing.Size(451, 26);
            this.layoutControlItembtnAddRaum.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAddRaum.TextVisible = false;
            // 
            // layoutControlItembtnRemoveRaum
            // 
            this.layoutControlItembtnRemoveRaum.Control = this.btnRemoveRaum;
            this.layoutControlItembtnRemoveRaum.CustomizationFormText = "layoutControlItem74";
            this.layoutControlItembtnRemoveRaum.Location = new System.Drawing.Point(531, 149);
            this.layoutControlItembtnRemoveRaum.Name = "layoutControlItembtnRemoveRaum";
            this.layoutControlItembtnRemoveRaum.Size = new System.Drawing.Size(451, 26);
            this.layoutControlItembtnRemoveRaum.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnRemoveRaum.TextVisible = false;
            // 
            // layoutControlItemchkRoulierendeKurseinheiten
            // 
            this.layoutControlItemchkRoulierendeKurseinheiten.Control = this.chkRoulierendeKurseinheiten;
            this.layoutControlItemchkRoulierendeKurseinheiten.CustomizationFormText = "layoutControlItem80";
            this.layoutControlItemchkRoulierendeKurseinheiten.Location = new System.Drawing.Point(531, 0);
            this.layoutControlItemchkRoulierendeKurseinheiten.Name = "layoutControlItemchkRoulierendeKurseinheiten";
            this.layoutControlItemchkRoulierendeKurseinheiten.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItemchkRoulierendeKurseinheiten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkRoulierendeKurseinheiten.TextVisible = false;
            // 
            // layoutControlItemchkExtendedTemplating
            // 
            this.layoutControlItemchkExtendedTemplating.Control = this.chkExtendedTemplating;
            this.layoutControlItemchkExtendedTemplating.CustomizationFormText = "layoutControlItem85";
            this.layoutControlItemchkExtendedTemplating.Location = new System.Drawing.Point(787, 0);
            this.layoutControlItemchkExtendedTemplating.Name = "layoutControlItemchkExtendedTemplating";
            this.layoutControlItemchkExtendedTemplating.Size = new System.Drawing.Size(195, 23);
            this.layoutControlItemchkExtendedTemplating.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkExtendedTemplating.TextVisible = false;
            #endregion
            #region Pagina "Max. Teilnehmeranzahl je Location"
            // 
            // xtraTabMaxTNLocation
            // 
            this.xtraTabMaxTNLocation.Controls.Add(this.layoutControlTNLocations);
            this.xtraTabMaxTNLocation.Name = "xtraTabMaxTNLocation";
            this.xtraTabMaxTNLocation.Size = new System.Drawing.Size(1002, 636);
            this.xtraTabMaxTNLocation.Text = "Teilnehmer je  Location";
            // 
            // layoutControlTNLocations
            // 
            this.layoutControlTNLocations.Controls.Add(this.btnRaumentfernen);
            this.layoutControlTNLocations.Controls.Add(this.dGVAbweichendeTNs);
            this.layoutControlTNLocations.Controls.Add(this.btnRaumhinzufügen);
            this.layoutControlTNLocations.Controls.Add(this.controlNavigator5);
            this.layoutControlTNLocations.Controls.Add(this.leAbweichendeTNRaeume);
            this.layoutControlTNLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlTNLocations.Location = new System.Drawing.Point(0, 0);
            this.layoutControlTNLocations.Name = "layoutControlTNLocations";
            this.layoutControlTNLocations.Root = this.layoutControlGroup13;
            this.layoutControlTNLocations.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlTNLocations.TabIndex = 0;
            this.layoutControlTNLocations.Text = "layoutControl3";
            // 
            // btnRaumentfernen
            // 
            this.btnRaumentfernen.Location = new System.Drawing.Point(524, 94);
            this.btnRaumentfernen.Name = "btnRaumentfernen";
            this.btnRaumentfernen.Size = new System.Drawing.Size(454, 22);
            this.btnRaumentfernen.StyleController = this.layoutControlTNLocations;
            this.btnRaumentfernen.TabIndex = 80;
            this.btnRaumentfernen.Text = "Raum entfernen";
            this.btnRaumentfernen.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dGVAbweichendeTNs
            // 
            this.dGVAbweichendeTNs.ContextMenuStrip = this.contextMenuStripTNJeLocation;
            this.dGVAbweichendeTNs.Location = new System.Drawing.Point(12, 12);
            this.dGVAbweichendeTNs.MainView = this.gridViewAbweichendeTNs;
            this.dGVAbweichendeTNs.Name = "dGVAbweichendeTNs";
            this.dGVAbweichendeTNs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditMaxTNAbweichend,
            this.repositoryItemSpinEditMinTNAbweichend});
            this.dGVAbweichendeTNs.Size = new System.Drawing.Size(496, 612);
            this.dGVAbweichendeTNs.TabIndex = 76;
            this.dGVAbweichendeTNs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAbweichendeTNs});
            contextMenuStripTNJeLocation.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
                {
                    this.kopiereDatenToolStripMenuItem,
                    this.einfügenDerDatenToolStripMenuItem
                });

            contextMenuStripTNJeLocation.Name = "contextMenuStripTNJeLocation";
            contextMenuStripTNJeLocation.Size = new System.Drawing.Size(176, 48);

            // 
            // kopiereDatenToolStripMenuItem
            // 
            this.kopiereDatenToolStripMenuItem.Name = "kopiereDatenToolStripMenuItem";
            this.kopiereDatenToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.kopiereDatenToolStripMenuItem.Text = "Kopiere Daten";
            this.kopiereDatenToolStripMenuItem.Click += new System.EventHandler(this.kopiereDatenToolStripMenuItem_Click);

            // 
            // einfügenDerDatenToolStripMenuItem
            // 
            this.einfügenDerDatenToolStripMenuItem.Name = "einfügenDerDatenToolStripMenuItem";
            this.einfügenDerDatenToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.einfügenDerDatenToolStripMenuItem.Text = "Einfügen der Daten";
            this.einfügenDerDatenToolStripMenuItem.Click += new System.EventHandler(this.einfügenDerDatenToolStripMenuItem_Click);

            // 
            // gridViewAbweichendeTNs
            // 
            this.gridViewAbweichendeTNs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMinAnzahl,
            this.colMaxAnz,
            this.colVorauswahlRaum,
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewAbweichendeTNs.GridControl = this.dGVAbweichendeTNs;
            this.gridViewAbweichendeTNs.Name = "gridViewAbweichendeTNs";
            this.gridViewAbweichendeTNs.OptionsSelection.MultiSelect = true;
            // 
            // colMinAnzahl
            // 
            this.colMinAnzahl.Caption = "Min Anzahl";
            this.colMinAnzahl.ColumnEdit = this.repositoryItemSpinEditMinTNAbweichend;
            this.colMinAnzahl.FieldName = "MinAnzahlTeilnehmer";
            this.colMinAnzahl.Name = "colMinAnzahl";
            this.colMinAnzahl.Visible = true;
            this.colMinAnzahl.VisibleIndex = 0;
            this.colMinAnzahl.Width = 84;
            // 
            // repositoryItemSpinEditMinTNAbweichend
            // 
            this.repositoryItemSpinEditMinTNAbweichend.AutoHeight = false;
            this.repositoryItemSpinEditMinTNAbweichend.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditMinTNAbweichend.Name = "repositoryItemSpinEditMinTNAbweichend";
            // 
            // colMaxAnz
            // 
            colMaxAnz.Caption = "Max Anz";
            colMaxAnz.ColumnEdit = repositoryItemSpinEditMaxTNAbweichend;
            colMaxAnz.FieldName = "anzahlTeilnehmer";
            colMaxAnz.Name = "colMaxAnz";
            colMaxAnz.Visible = true;
            colMaxAnz.VisibleIndex = 1;
            colMaxAnz.Width = 66;
            // 
            // repositoryItemSpinEditMaxTNAbweichend
            // 
            this.repositoryItemSpinEditMaxTNAbweichend.AutoHeight = false;
            this.repositoryItemSpinEditMaxTNAbweichend.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditMaxTNAbweichend.Mask.EditMask = "n0";
            this.repositoryItemSpinEditMaxTNAbweichend.Name = "repositoryItemSpinEditMaxTNAbweichend";
            // 
            // colVorauswahlRaum
            // 
            this.colVorauswahlRaum.Caption = "Vorauswahl Raum";
            this.colVorauswahlRaum.FieldName = "NameDerLocation";
            this.colVorauswahlRaum.Name = "colVorauswahlRaum";
            this.colVorauswahlRaum.OptionsColumn.AllowEdit = false;
            this.colVorauswahlRaum.Visible = true;
            this.colVorauswahlRaum.VisibleIndex = 2;
            this.colVorauswahlRaum.Width = 392;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Raum";
            gridColumn1.FieldName = "Raumname";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 3;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Notiz";
            gridColumn2.FieldName = "Notiz";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 4;

            // 
            // btnRaumhinzufügen
            // 
            this.btnRaumhinzufügen.Location = new System.Drawing.Point(524, 68);
            this.btnRaumhinzufügen.Name = "btnRaumhinzufügen";
            this.btnRaumhinzufügen.Size = new System.Drawing.Size(454, 22);
            this.btnRaumhinzufügen.StyleController = this.layoutControlTNLocations;
            this.btnRaumhinzufügen.TabIndex = 79;
            this.btnRaumhinzufügen.Text = "Raum hinzufügen";
            this.btnRaumhinzufügen.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // controlNavigator5
            // 
            this.controlNavigator5.Location = new System.Drawing.Point(524, 120);
            this.controlNavigator5.Name = "controlNavigator5";
            this.controlNavigator5.NavigatableControl = this.dGVAbweichendeTNs;
            this.controlNavigator5.Size = new System.Drawing.Size(234, 19);
            this.controlNavigator5.StyleController = this.layoutControlTNLocations;
            this.controlNavigator5.TabIndex = 77;
            this.controlNavigator5.Text = "controlNavigator5";
            // 
            // leAbweichendeTNRaeume
            // 
            this.leAbweichendeTNRaeume.Location = new System.Drawing.Point(600, 44);
            this.leAbweichendeTNRaeume.Name = "leAbweichendeTNRaeume";
            this.leAbweichendeTNRaeume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leAbweichendeTNRaeume.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayNameMitOrtsname", "Raum", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leAbweichendeTNRaeume.Properties.DisplayMember = "DisplayNameMitOrtsname";
            this.leAbweichendeTNRaeume.Properties.ValueMember = "IDtblStandortDetails";
            this.leAbweichendeTNRaeume.Size = new System.Drawing.Size(378, 20);
            this.leAbweichendeTNRaeume.StyleController = this.layoutControlTNLocations;
            this.leAbweichendeTNRaeume.TabIndex = 78;

            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CustomizationFormText = "layoutControlGroup13";
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdGVAbweichendeTNs,
            this.layoutControlGroupAbweichendeTeilnehmer});
            this.layoutControlGroup13.Name = "Root";
            this.layoutControlGroup13.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlItemdGVAbweichendeTNs
            // 
            this.layoutControlItemdGVAbweichendeTNs.Control = this.dGVAbweichendeTNs;
            this.layoutControlItemdGVAbweichendeTNs.CustomizationFormText = "layoutControlItem75";
            this.layoutControlItemdGVAbweichendeTNs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdGVAbweichendeTNs.MaxSize = new System.Drawing.Size(500, 0);
            this.layoutControlItemdGVAbweichendeTNs.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItemdGVAbweichendeTNs.Name = "layoutControlItemdGVAbweichendeTNs";
            this.layoutControlItemdGVAbweichendeTNs.Size = new System.Drawing.Size(500, 616);
            this.layoutControlItemdGVAbweichendeTNs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemdGVAbweichendeTNs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdGVAbweichendeTNs.TextVisible = false;
            // 
            // layoutControlGroupAbweichendeTeilnehmer
            // 
            this.layoutControlGroupAbweichendeTeilnehmer.CustomizationFormText = "Abweichende Teilnehmer";
            this.layoutControlGroupAbweichendeTeilnehmer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemleAbweichendeTNRaeume,
            this.layoutControlItembtnRaumhinzufügen,
            this.layoutControlItemcontrolNavigator5,
            this.layoutControlItembtnRaumentfernen});
            this.layoutControlGroupAbweichendeTeilnehmer.Location = new System.Drawing.Point(500, 0);
            this.layoutControlGroupAbweichendeTeilnehmer.Name = "layoutControlGroupAbweichendeTeilnehmer";
            this.layoutControlGroupAbweichendeTeilnehmer.Size = new System.Drawing.Size(482, 616);
            this.layoutControlGroupAbweichendeTeilnehmer.Text = "Abweichende Teilnehmer";
            // 
            // layoutControlItemleAbweichendeTNRaeume
            // 
            this.layoutControlItemleAbweichendeTNRaeume.Control = this.leAbweichendeTNRaeume;
            this.layoutControlItemleAbweichendeTNRaeume.CustomizationFormText = "Raumauswahl";
            this.layoutControlItemleAbweichendeTNRaeume.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemleAbweichendeTNRaeume.Name = "layoutControlItemleAbweichendeTNRaeume";
            this.layoutControlItemleAbweichendeTNRaeume.Size = new System.Drawing.Size(458, 24);
            this.layoutControlItemleAbweichendeTNRaeume.Text = "Raumauswahl";
            this.layoutControlItemleAbweichendeTNRaeume.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItembtnRaumhinzufügen
            // 
            this.layoutControlItembtnRaumhinzufügen.Control = this.btnRaumhinzufügen;
            this.layoutControlItembtnRaumhinzufügen.CustomizationFormText = "layoutControlItem78";
            this.layoutControlItembtnRaumhinzufügen.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItembtnRaumhinzufügen.Name = "layoutControlItembtnRaumhinzufügen";
            this.layoutControlItembtnRaumhinzufügen.Size = new System.Drawing.Size(458, 26);
            this.layoutControlItembtnRaumhinzufügen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnRaumhinzufügen.TextVisible = false;
            // 
            // layoutControlItemcontrolNavigator5
            // 
            this.layoutControlItemcontrolNavigator5.Control = this.controlNavigator5;
            this.layoutControlItemcontrolNavigator5.CustomizationFormText = "layoutControlItem76";
            this.layoutControlItemcontrolNavigator5.FillControlToClientArea = false;
            this.layoutControlItemcontrolNavigator5.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItemcontrolNavigator5.Name = "layoutControlItemcontrolNavigator5";
            this.layoutControlItemcontrolNavigator5.Size = new System.Drawing.Size(458, 496);
            this.layoutControlItemcontrolNavigator5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcontrolNavigator5.TextVisible = false;
            // 
            // layoutControlItembtnRaumentfernen
            // 
            this.layoutControlItembtnRaumentfernen.Control = this.btnRaumentfernen;
            this.layoutControlItembtnRaumentfernen.CustomizationFormText = "layoutControlItem79";
            this.layoutControlItembtnRaumentfernen.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItembtnRaumentfernen.Name = "layoutControlItembtnRaumentfernen";
            this.layoutControlItembtnRaumentfernen.Size = new System.Drawing.Size(458, 26);
            this.layoutControlItembtnRaumentfernen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnRaumentfernen.TextVisible = false;
            this.layoutControlItembtnRaumentfernen.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            #endregion
            #region "Control txtKursShortID"
            this.txtKursShortID.Location = new System.Drawing.Point(1100, 80);
            this.txtKursShortID.Name = "txtKursShortID";
            this.txtKursShortID.Properties.MaxLength = 20;
            this.txtKursShortID.Size = new System.Drawing.Size(157, 20);
            this.txtKursShortID.StyleController = this.layoutControl1;
            this.txtKursShortID.TabIndex = 1;
            #endregion
            #region "layoutControlItembtnNewKurs"
            this.layoutControlItembtnNewKurs.Control = this.btnNewKurs;
            this.layoutControlItembtnNewKurs.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItembtnNewKurs.Location = new System.Drawing.Point(5, 0);
            this.layoutControlItembtnNewKurs.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItembtnNewKurs.MinSize = new System.Drawing.Size(53, 26);
            this.layoutControlItembtnNewKurs.Name = "layoutControlItembtnNewKurs";
            this.layoutControlItembtnNewKurs.Size = new System.Drawing.Size(538, 26);
            this.layoutControlItembtnNewKurs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItembtnNewKurs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnNewKurs.TextVisible = false;
            this.layoutControlItembtnNewKurs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            #endregion
            #region "layoutControlGroup1"
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutControlItemMainTabs,
            this.layoutControlItemdGVKursStore,
            this.layoutControlGroupMain,
            this.layoutControlItemlblNeuerDatensatz,
            this.layoutControlItemlblSave,
            this.layoutControlItemlblDelete,
            this.layoutControlItemlblGruppenverwaltung,
            this.emptySpaceItem17,
            this.layoutControlItemlblCopyGrundlage,
            this.layoutControlItemWebAktualisierung,
            this.layoutControlItemKurslisteAktualisieren,
            this.layoutControlItemSearchBox,
            this.layoutControlGroupShdowCopyItems});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1435, 839);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(400, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(7, 819);
            // 
            // layoutControlItemMainTabs
            // 
            this.layoutControlItemMainTabs.Control = this.xtraTabControlTarifeUndMitgliedschaften;
            this.layoutControlItemMainTabs.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItemMainTabs.Location = new System.Drawing.Point(407, 135);
            this.layoutControlItemMainTabs.Name = "layoutControlItemMainTabs";
            this.layoutControlItemMainTabs.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemMainTabs.Size = new System.Drawing.Size(1008, 684);
            #endregion
        }
    }
}
