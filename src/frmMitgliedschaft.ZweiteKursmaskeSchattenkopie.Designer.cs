namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponentPart22()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            // 
            // layoutControl22
            // 
            this.layoutControl22.Name = "layoutControl22";
            this.layoutControl22.Root = this.layoutControlGroup80;
            this.layoutControl22.Size = new System.Drawing.Size(966, 557);
            this.layoutControl22.TabIndex = 6;
            this.layoutControl22.Text = "layoutControl2";
            // 
            // checkEdit39
            // 
            this.checkEdit39.Location = new System.Drawing.Point(769, 12);
            this.checkEdit39.Name = "checkEdit39";
            this.checkEdit39.Properties.Caption = "Template Erweiterung";
            this.checkEdit39.Size = new System.Drawing.Size(185, 19);
            this.checkEdit39.StyleController = this.layoutControl22;
            this.checkEdit39.TabIndex = 13;
            // 
            // checkEdit40
            // 
            this.checkEdit40.Location = new System.Drawing.Point(524, 12);
            this.checkEdit40.Name = "checkEdit40";
            this.checkEdit40.Properties.Caption = "nutze roulierende Kursplanung";
            this.checkEdit40.Size = new System.Drawing.Size(241, 19);
            this.checkEdit40.StyleController = this.layoutControl22;
            this.checkEdit40.TabIndex = 12;
            // 
            // simpleButton35
            // 
            this.simpleButton35.Location = new System.Drawing.Point(524, 161);
            this.simpleButton35.Name = "simpleButton35";
            this.simpleButton35.Size = new System.Drawing.Size(430, 22);
            this.simpleButton35.StyleController = this.layoutControl22;
            this.simpleButton35.TabIndex = 11;
            this.simpleButton35.Text = "Raum entfernen";
            // 
            // simpleButton36
            // 
            this.simpleButton36.Location = new System.Drawing.Point(524, 135);
            this.simpleButton36.Name = "simpleButton36";
            this.simpleButton36.Size = new System.Drawing.Size(430, 22);
            this.simpleButton36.StyleController = this.layoutControl22;
            this.simpleButton36.TabIndex = 10;
            this.simpleButton36.Text = "Raum hinzufügen";
            // 
            // lookUpEdit11
            // 
            this.lookUpEdit11.Location = new System.Drawing.Point(621, 111);
            this.lookUpEdit11.Name = "lookUpEdit11";
            this.lookUpEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit11.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Raum", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit11.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit11.Properties.ValueMember = "IDtblStandortDetails";
            this.lookUpEdit11.Size = new System.Drawing.Size(333, 20);
            this.lookUpEdit11.StyleController = this.layoutControl22;
            this.lookUpEdit11.TabIndex = 9;
            // 
            // simpleButton37
            // 
            this.simpleButton37.Location = new System.Drawing.Point(524, 85);
            this.simpleButton37.Name = "simpleButton37";
            this.simpleButton37.Size = new System.Drawing.Size(430, 22);
            this.simpleButton37.StyleController = this.layoutControl22;
            this.simpleButton37.TabIndex = 8;
            this.simpleButton37.Text = "Auswahl entfernen";
            // 
            // simpleButton38
            // 
            this.simpleButton38.Location = new System.Drawing.Point(524, 59);
            this.simpleButton38.Name = "simpleButton38";
            this.simpleButton38.Size = new System.Drawing.Size(430, 22);
            this.simpleButton38.StyleController = this.layoutControl22;
            this.simpleButton38.TabIndex = 7;
            this.simpleButton38.Text = "Auswahl hinzufügen";
            // 
            // comboBoxEdit28
            // 
            this.comboBoxEdit28.Location = new System.Drawing.Point(621, 35);
            this.comboBoxEdit28.Name = "comboBoxEdit28";
            this.comboBoxEdit28.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit28.Size = new System.Drawing.Size(333, 20);
            this.comboBoxEdit28.StyleController = this.layoutControl22;
            this.comboBoxEdit28.TabIndex = 6;
            // 
            // gridControl13
            // 
            this.gridControl13.Location = new System.Drawing.Point(12, 12);
            this.gridControl13.MainView = this.gridView13;
            this.gridControl13.Name = "gridControl13";
            this.gridControl13.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit13,
            this.repositoryItemTimeEdit4,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemComboBox6,
            this.repositoryItemCheckEdit11});
            this.gridControl13.Size = new System.Drawing.Size(508, 510);
            this.gridControl13.TabIndex = 1;
            this.gridControl13.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView13});
            // 
            // gridView13
            // 
            this.gridView13.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66});
            this.gridView13.GridControl = this.gridControl13;
            this.gridView13.Name = "gridView13";
            this.gridView13.OptionsSelection.MultiSelect = true;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "Fachgebiet | Bereich";
            this.gridColumn61.FieldName = "NameDerGebietszuordnung";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.AllowEdit = false;
            this.gridColumn61.OptionsColumn.ReadOnly = true;
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 1;
            this.gridColumn61.Width = 162;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "Nr Einheit";
            this.gridColumn62.ColumnEdit = this.repositoryItemSpinEdit13;
            this.gridColumn62.FieldName = "nummerDerKursEinheit";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowEdit = false;
            this.gridColumn62.OptionsColumn.ReadOnly = true;
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 0;
            this.gridColumn62.Width = 28;
            // 
            // repositoryItemSpinEdit13
            // 
            this.repositoryItemSpinEdit13.AutoHeight = false;
            this.repositoryItemSpinEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit13.Name = "repositoryItemSpinEdit13";
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "Vorauswahl Raum";
            this.gridColumn63.FieldName = "RaumName";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowEdit = false;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 2;
            this.gridColumn63.Width = 100;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "Wochentag";
            this.gridColumn64.ColumnEdit = this.repositoryItemComboBox6;
            this.gridColumn64.FieldName = "Weekdays";
            this.gridColumn64.Name = "gridColumn64";
            // 
            // repositoryItemComboBox6
            // 
            this.repositoryItemComboBox6.AutoHeight = false;
            this.repositoryItemComboBox6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox6.Items.AddRange(new object[] {
            "Montag",
            "Dienstag",
            "Mittwoch",
            "Donnerstag",
            "Freitag",
            "Samstag",
            "Sonntag"});
            this.repositoryItemComboBox6.Name = "repositoryItemComboBox6";
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "Startzeit";
            this.gridColumn65.ColumnEdit = this.repositoryItemTimeEdit4;
            this.gridColumn65.FieldName = "StartTime";
            this.gridColumn65.Name = "gridColumn65";
            // 
            // repositoryItemTimeEdit4
            // 
            this.repositoryItemTimeEdit4.AutoHeight = false;
            this.repositoryItemTimeEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit4.Name = "repositoryItemTimeEdit4";
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "selbe Woche";
            this.gridColumn66.ColumnEdit = this.repositoryItemCheckEdit11;
            this.gridColumn66.FieldName = "sameWeek";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.ToolTip = "Zwei aufeinanderfolgende Werte können damit in einer Woche stattfinden";
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // controlNavigator13
            // 
            this.controlNavigator13.Location = new System.Drawing.Point(12, 526);
            this.controlNavigator13.Name = "controlNavigator13";
            this.controlNavigator13.NavigatableControl = this.gridControl13;
            this.controlNavigator13.Size = new System.Drawing.Size(942, 19);
            this.controlNavigator13.StyleController = this.layoutControl22;
            this.controlNavigator13.TabIndex = 5;
            this.controlNavigator13.Text = "controlNavigator4";
            // 
            // layoutControlGroup80
            // 
            this.layoutControlGroup80.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup80.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup80.GroupBordersVisible = false;
            this.layoutControlGroup80.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem315,
            this.layoutControlItem316,
            this.layoutControlItem317,
            this.emptySpaceItem45,
            this.layoutControlItem318,
            this.layoutControlItem319,
            this.layoutControlItem320,
            this.layoutControlItem321,
            this.layoutControlItem322,
            this.layoutControlItem323,
            this.layoutControlItem324});
            this.layoutControlGroup80.Name = "layoutControlGroup12";
            this.layoutControlGroup80.Size = new System.Drawing.Size(966, 557);
            this.layoutControlGroup80.TextVisible = false;
            // 
            // layoutControlItem315
            // 
            this.layoutControlItem315.Control = this.gridControl13;
            this.layoutControlItem315.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem315.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem315.Name = "layoutControlItem67";
            this.layoutControlItem315.Size = new System.Drawing.Size(512, 514);
            this.layoutControlItem315.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem315.TextVisible = false;
            // 
            // layoutControlItem316
            // 
            this.layoutControlItem316.Control = this.comboBoxEdit28;
            this.layoutControlItem316.CustomizationFormText = "Gebiete | Bereiche";
            this.layoutControlItem316.Location = new System.Drawing.Point(512, 23);
            this.layoutControlItem316.Name = "layoutControlItem69";
            this.layoutControlItem316.Size = new System.Drawing.Size(434, 24);
            this.layoutControlItem316.Text = "Gebiete | Bereiche";
            this.layoutControlItem316.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem317
            // 
            this.layoutControlItem317.Control = this.controlNavigator13;
            this.layoutControlItem317.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem317.Location = new System.Drawing.Point(0, 514);
            this.layoutControlItem317.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem317.MinSize = new System.Drawing.Size(193, 23);
            this.layoutControlItem317.Name = "layoutControlItem68";
            this.layoutControlItem317.Size = new System.Drawing.Size(946, 23);
            this.layoutControlItem317.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem317.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem317.TextVisible = false;
            // 
            // emptySpaceItem45
            // 
            this.emptySpaceItem45.AllowHotTrack = false;
            this.emptySpaceItem45.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem45.Location = new System.Drawing.Point(512, 175);
            this.emptySpaceItem45.Name = "emptySpaceItem18";
            this.emptySpaceItem45.Size = new System.Drawing.Size(434, 339);
            this.emptySpaceItem45.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem318
            // 
            this.layoutControlItem318.Control = this.simpleButton38;
            this.layoutControlItem318.CustomizationFormText = "layoutControlItem70";
            this.layoutControlItem318.Location = new System.Drawing.Point(512, 47);
            this.layoutControlItem318.Name = "layoutControlItem70";
            this.layoutControlItem318.Size = new System.Drawing.Size(434, 26);
            this.layoutControlItem318.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem318.TextVisible = false;
            // 
            // layoutControlItem319
            // 
            this.layoutControlItem319.Control = this.simpleButton37;
            this.layoutControlItem319.CustomizationFormText = "layoutControlItem71";
            this.layoutControlItem319.Location = new System.Drawing.Point(512, 73);
            this.layoutControlItem319.Name = "layoutControlItem71";
            this.layoutControlItem319.Size = new System.Drawing.Size(434, 26);
            this.layoutControlItem319.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem319.TextVisible = false;
            // 
            // layoutControlItem320
            // 
            this.layoutControlItem320.Control = this.lookUpEdit11;
            this.layoutControlItem320.CustomizationFormText = "Vorauswahl Raum";
            this.layoutControlItem320.Location = new System.Drawing.Point(512, 99);
            this.layoutControlItem320.Name = "layoutControlItem72";
            this.layoutControlItem320.Size = new System.Drawing.Size(434, 24);
            this.layoutControlItem320.Text = "Vorauswahl Raum";
            this.layoutControlItem320.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem321
            // 
            this.layoutControlItem321.Control = this.simpleButton36;
            this.layoutControlItem321.CustomizationFormText = "layoutControlItem73";
            this.layoutControlItem321.Location = new System.Drawing.Point(512, 123);
            this.layoutControlItem321.Name = "layoutControlItem73";
            this.layoutControlItem321.Size = new System.Drawing.Size(434, 26);
            this.layoutControlItem321.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem321.TextVisible = false;
            // 
            // layoutControlItem322
            // 
            this.layoutControlItem322.Control = this.simpleButton35;
            this.layoutControlItem322.CustomizationFormText = "layoutControlItem74";
            this.layoutControlItem322.Location = new System.Drawing.Point(512, 149);
            this.layoutControlItem322.Name = "layoutControlItem74";
            this.layoutControlItem322.Size = new System.Drawing.Size(434, 26);
            this.layoutControlItem322.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem322.TextVisible = false;
            // 
            // layoutControlItem323
            // 
            this.layoutControlItem323.Control = this.checkEdit40;
            this.layoutControlItem323.CustomizationFormText = "layoutControlItem80";
            this.layoutControlItem323.Location = new System.Drawing.Point(512, 0);
            this.layoutControlItem323.Name = "layoutControlItem80";
            this.layoutControlItem323.Size = new System.Drawing.Size(245, 23);
            this.layoutControlItem323.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem323.TextVisible = false;
            // 
            // layoutControlItem324
            // 
            this.layoutControlItem324.Control = this.checkEdit39;
            this.layoutControlItem324.CustomizationFormText = "layoutControlItem85";
            this.layoutControlItem324.Location = new System.Drawing.Point(757, 0);
            this.layoutControlItem324.Name = "layoutControlItem85";
            this.layoutControlItem324.Size = new System.Drawing.Size(189, 23);
            this.layoutControlItem324.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem324.TextVisible = false;
            // 
            // textEdit32
            // 
            this.textEdit32.Location = new System.Drawing.Point(443, 89);
            this.textEdit32.Name = "textEdit32";
            this.textEdit32.Properties.MaxLength = 10;
            this.textEdit32.Size = new System.Drawing.Size(157, 20);
            this.textEdit32.StyleController = this.layoutControl13;
            this.textEdit32.TabIndex = 1;
            // 
            // layoutControlItem330
            // 
            this.layoutControlItem330.Control = this.simpleButton21;
            this.layoutControlItem330.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem330.Location = new System.Drawing.Point(5, 0);
            this.layoutControlItem330.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem330.MinSize = new System.Drawing.Size(53, 26);
            this.layoutControlItem330.Name = "layoutControlItem5";
            this.layoutControlItem330.Size = new System.Drawing.Size(538, 26);
            this.layoutControlItem330.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem330.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem330.TextVisible = false;
            this.layoutControlItem330.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup83
            // 
            this.layoutControlGroup83.CustomizationFormText = "Root";
            this.layoutControlGroup83.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup83.GroupBordersVisible = false;
            this.layoutControlGroup83.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem2,
            this.layoutControlItem331,
            this.layoutControlItem332,
            this.layoutControlGroup84,
            this.layoutControlItem346,
            this.layoutControlItem347,
            this.layoutControlItem348,
            this.layoutControlItem349,
            this.emptySpaceItem46,
            this.layoutControlItem350,
            this.layoutControlItem351,
            this.layoutControlItem352,
            this.layoutControlItem353});
            this.layoutControlGroup83.Name = "Root";
            this.layoutControlGroup83.Size = new System.Drawing.Size(1251, 719);
            this.layoutControlGroup83.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem1";
            this.splitterItem2.Location = new System.Drawing.Point(250, 0);
            this.splitterItem2.Name = "splitterItem1";
            this.splitterItem2.Size = new System.Drawing.Size(7, 699);
            // 
            // layoutControlItem331
            // 
            this.layoutControlItem331.Control = this.xtraTabControl3;
            this.layoutControlItem331.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem331.Location = new System.Drawing.Point(257, 113);
            this.layoutControlItem331.Name = "layoutControlItem26";
            this.layoutControlItem331.Size = new System.Drawing.Size(974, 586);
            this.layoutControlItem331.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem331.TextVisible = false;
            // 
            // layoutControlItem332
            // 
            this.layoutControlItem332.Control = this.gridControl8;
            this.layoutControlItem332.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem332.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem332.MaxSize = new System.Drawing.Size(400, 0);
            this.layoutControlItem332.MinSize = new System.Drawing.Size(250, 300);
            this.layoutControlItem332.Name = "layoutControlItem1";
            this.layoutControlItem332.Size = new System.Drawing.Size(250, 641);
            this.layoutControlItem332.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem332.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem332.TextVisible = false;
            // 
            // layoutControlGroup84
            // 
            this.layoutControlGroup84.CustomizationFormText = "Bezeichnungen";
            this.layoutControlGroup84.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutControlGroup84.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem333,
            this.layoutControlItem334,
            this.layoutControlItem335,
            this.layoutControlItem336,
            this.layoutControlItem337,
            this.layoutControlGroup85,
            this.layoutControlItem344});
            this.layoutControlGroup84.Location = new System.Drawing.Point(257, 0);
            this.layoutControlGroup84.Name = "layoutControlGroupMain";
            this.layoutControlGroup84.Size = new System.Drawing.Size(974, 113);
            this.layoutControlGroup84.Text = "Kursdaten";
            // 
            // layoutControlItem333
            // 
            this.layoutControlItem333.Control = this.textEdit32;
            this.layoutControlItem333.CustomizationFormText = "initial Kürzel";
            this.layoutControlItem333.Location = new System.Drawing.Point(162, 29);
            this.layoutControlItem333.Name = "layoutControlItemInitial";
            this.layoutControlItem333.Size = new System.Drawing.Size(161, 40);
            this.layoutControlItem333.Text = "initial Kürzel";
            this.layoutControlItem333.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem333.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem334
            // 
            this.layoutControlItem334.Control = this.checkEdit21;
            this.layoutControlItem334.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem334.CustomizationFormText = "  c";
            this.layoutControlItem334.Location = new System.Drawing.Point(886, 29);
            this.layoutControlItem334.Name = "layoutControlItemCourseIsActive";
            this.layoutControlItem334.Size = new System.Drawing.Size(64, 40);
            this.layoutControlItem334.Text = "  .";
            this.layoutControlItem334.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem334.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem334.TextVisible = false;
            this.layoutControlItem334.TrimClientAreaToControl = false;
            // 
            // layoutControlItem335
            // 
            this.layoutControlItem335.Control = this.textEdit18;
            this.layoutControlItem335.CustomizationFormText = "Grundbezeichnung des Kurses";
            this.layoutControlItem335.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem335.Name = "layoutControlItemKursbezeichnung";
            this.layoutControlItem335.Size = new System.Drawing.Size(162, 40);
            this.layoutControlItem335.Text = "Grundbezeichnung des Kurses";
            this.layoutControlItem335.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem335.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem336
            // 
            this.layoutControlItem336.Control = this.comboBoxEdit18;
            this.layoutControlItem336.CustomizationFormText = "Kursgruppe";
            this.layoutControlItem336.Location = new System.Drawing.Point(323, 29);
            this.layoutControlItem336.Name = "layoutControlItemKursgruppe";
            this.layoutControlItem336.Size = new System.Drawing.Size(163, 40);
            this.layoutControlItem336.Text = "Kursgruppe";
            this.layoutControlItem336.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem336.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem337
            // 
            this.layoutControlItem337.Control = this.comboBoxEdit17;
            this.layoutControlItem337.CustomizationFormText = "Kategorie";
            this.layoutControlItem337.Location = new System.Drawing.Point(647, 29);
            this.layoutControlItem337.Name = "layoutControlItemKategorie";
            this.layoutControlItem337.Size = new System.Drawing.Size(239, 40);
            this.layoutControlItem337.Text = "Kategorie";
            this.layoutControlItem337.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem337.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlGroup85
            // 
            this.layoutControlGroup85.CaptionImageOptions.Visible = false;
            this.layoutControlGroup85.CustomizationFormText = "Kopiedetails";
            this.layoutControlGroup85.GroupBordersVisible = false;
            this.layoutControlGroup85.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup86});
            this.layoutControlGroup85.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup85.Name = "layoutControlGroupShadowCopyDetails";
            this.layoutControlGroup85.Size = new System.Drawing.Size(950, 29);
            this.layoutControlGroup85.Text = "Kopiedetails";
            // 
            // layoutControlGroup86
            // 
            this.layoutControlGroup86.ExpandButtonVisible = true;
            this.layoutControlGroup86.Expanded = false;
            this.layoutControlGroup86.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem338,
            this.layoutControlItem339,
            this.layoutControlGroup87});
            this.layoutControlGroup86.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup86.Name = "layoutControlGroupShdowCopyItems";
            this.layoutControlGroup86.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup86.Size = new System.Drawing.Size(950, 29);
            this.layoutControlGroup86.Text = "Schattenkopieverwaltung";
            // 
            // layoutControlItem338
            // 
            this.layoutControlItem338.Control = this.labelControl14;
            this.layoutControlItem338.CustomizationFormText = "layoutControlItemAddShadowCopy";
            this.layoutControlItem338.Location = new System.Drawing.Point(908, 0);
            this.layoutControlItem338.MaxSize = new System.Drawing.Size(30, 30);
            this.layoutControlItem338.MinSize = new System.Drawing.Size(30, 30);
            this.layoutControlItem338.Name = "layoutControlItemAddShadowCopy";
            this.layoutControlItem338.Size = new System.Drawing.Size(36, 30);
            this.layoutControlItem338.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem338.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem338.TextVisible = false;
            // 
            // layoutControlItem339
            // 
            this.layoutControlItem339.Control = this.labelControl13;
            this.layoutControlItem339.Location = new System.Drawing.Point(908, 30);
            this.layoutControlItem339.Name = "layoutControlItem4";
            this.layoutControlItem339.Size = new System.Drawing.Size(36, 66);
            this.layoutControlItem339.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem339.TextVisible = false;
            // 
            // layoutControlGroup87
            // 
            this.layoutControlGroup87.GroupBordersVisible = false;
            this.layoutControlGroup87.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem340,
            this.layoutControlItem341,
            this.layoutControlItem342,
            this.layoutControlItem343});
            this.layoutControlGroup87.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup87.Name = "layoutControlGroupShadowCopyTextFields";
            this.layoutControlGroup87.Size = new System.Drawing.Size(908, 96);
            // 
            // layoutControlItem340
            // 
            this.layoutControlItem340.Control = this.lookUpEdit7;
            this.layoutControlItem340.CustomizationFormText = "Kopie Verwaltung";
            this.layoutControlItem340.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem340.Name = "layoutControlItemShadowCopyChooser";
            this.layoutControlItem340.Size = new System.Drawing.Size(908, 24);
            this.layoutControlItem340.Text = "Kopie Verwaltung";
            this.layoutControlItem340.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem341
            // 
            this.layoutControlItem341.Control = this.textEdit17;
            this.layoutControlItem341.CustomizationFormText = "Kopie Beschreibung";
            this.layoutControlItem341.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem341.Name = "layoutControlItemShadowCopyDescription";
            this.layoutControlItem341.Size = new System.Drawing.Size(908, 24);
            this.layoutControlItem341.Text = "Kopie Beschreibung";
            this.layoutControlItem341.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem342
            // 
            this.layoutControlItem342.Control = this.dateEdit4;
            this.layoutControlItem342.CustomizationFormText = "Gültig von";
            this.layoutControlItem342.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem342.Name = "layoutControlItemShadowCopyValidFrom";
            this.layoutControlItem342.Size = new System.Drawing.Size(908, 24);
            this.layoutControlItem342.Text = "Gültig von";
            this.layoutControlItem342.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem343
            // 
            this.layoutControlItem343.Control = this.dateEdit3;
            this.layoutControlItem343.CustomizationFormText = "Gültig bis";
            this.layoutControlItem343.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem343.Name = "layoutControlItemShadowCopyValidUntil";
            this.layoutControlItem343.Size = new System.Drawing.Size(908, 24);
            this.layoutControlItem343.Text = "Gültig bis";
            this.layoutControlItem343.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem344
            // 
            this.layoutControlItem344.Control = this.comboBoxEdit16;
            this.layoutControlItem344.CustomizationFormText = "Kursgruppe (Detail)";
            this.layoutControlItem344.Location = new System.Drawing.Point(486, 29);
            this.layoutControlItem344.Name = "layoutControlItemKursgruppenDetail";
            this.layoutControlItem344.Size = new System.Drawing.Size(161, 40);
            this.layoutControlItem344.Text = "Kursgruppe (Detail)";
            this.layoutControlItem344.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem344.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem346
            // 
            this.layoutControlItem346.Control = this.labelControl21;
            this.layoutControlItem346.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem346.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem346.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem346.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem346.Name = "layoutControlItem57";
            this.layoutControlItem346.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem346.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem346.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem346.TextVisible = false;
            // 
            // layoutControlItem347
            // 
            this.layoutControlItem347.Control = this.labelControl20;
            this.layoutControlItem347.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem347.Location = new System.Drawing.Point(68, 0);
            this.layoutControlItem347.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem347.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem347.Name = "layoutControlItem58";
            this.layoutControlItem347.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem347.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem347.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem347.TextVisible = false;
            // 
            // layoutControlItem348
            // 
            this.layoutControlItem348.Control = this.labelControl19;
            this.layoutControlItem348.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem348.Location = new System.Drawing.Point(102, 0);
            this.layoutControlItem348.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem348.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem348.Name = "layoutControlItem59";
            this.layoutControlItem348.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem348.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem348.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem348.TextVisible = false;
            // 
            // layoutControlItem349
            // 
            this.layoutControlItem349.Control = this.labelControl18;
            this.layoutControlItem349.CustomizationFormText = "layoutControlItem60";
            this.layoutControlItem349.Location = new System.Drawing.Point(216, 0);
            this.layoutControlItem349.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem349.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem349.Name = "layoutControlItem60";
            this.layoutControlItem349.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem349.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem349.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem349.TextVisible = false;
            // 
            // emptySpaceItem46
            // 
            this.emptySpaceItem46.AllowHotTrack = false;
            this.emptySpaceItem46.CustomizationFormText = "emptySpaceItem17";
            this.emptySpaceItem46.Location = new System.Drawing.Point(136, 0);
            this.emptySpaceItem46.Name = "emptySpaceItem17";
            this.emptySpaceItem46.Size = new System.Drawing.Size(12, 34);
            this.emptySpaceItem46.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem350
            // 
            this.layoutControlItem350.Control = this.labelControl17;
            this.layoutControlItem350.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem350.Location = new System.Drawing.Point(34, 0);
            this.layoutControlItem350.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem350.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem350.Name = "layoutControlItem61";
            this.layoutControlItem350.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem350.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem350.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem350.TextVisible = false;
            // 
            // layoutControlItem351
            // 
            this.layoutControlItem351.Control = this.labelControl16;
            this.layoutControlItem351.CustomizationFormText = "layoutControlItem85";
            this.layoutControlItem351.Location = new System.Drawing.Point(182, 0);
            this.layoutControlItem351.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem351.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem351.Name = "layoutControlItemWebAktualisierung";
            this.layoutControlItem351.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem351.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem351.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem351.TextVisible = false;
            // 
            // layoutControlItem352
            // 
            this.layoutControlItem352.Control = this.labelControl15;
            this.layoutControlItem352.CustomizationFormText = "layoutControlItemKurslisteAktualisieren";
            this.layoutControlItem352.Location = new System.Drawing.Point(148, 0);
            this.layoutControlItem352.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem352.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem352.Name = "layoutControlItemKurslisteAktualisieren";
            this.layoutControlItem352.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem352.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem352.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem352.TextVisible = false;
            this.layoutControlItem352.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem353
            // 
            this.layoutControlItem353.Control = this.searchControl2;
            this.layoutControlItem353.CustomizationFormText = "layoutControlItem105";
            this.layoutControlItem353.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem353.Name = "layoutControlItem105";
            this.layoutControlItem353.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem353.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem353.TextVisible = false;
            // 
            // layoutControl24
            // 
            this.layoutControl24.Controls.Add(this.checkEdit41);
            this.layoutControl24.Controls.Add(this.comboBoxEdit15);
            this.layoutControl24.Controls.Add(this.comboBoxEdit29);
            this.layoutControl24.Controls.Add(this.checkEdit42);
            this.layoutControl24.Controls.Add(this.checkEdit43);
            this.layoutControl24.Controls.Add(this.checkEdit44);
            this.layoutControl24.Controls.Add(this.labelControl22);
            this.layoutControl24.Controls.Add(this.labelControl23);
            this.layoutControl24.Controls.Add(this.labelControl24);
            this.layoutControl24.Controls.Add(this.labelControl25);
            this.layoutControl24.Controls.Add(this.comboBoxEdit30);
            this.layoutControl24.Controls.Add(this.checkEdit45);
            this.layoutControl24.Controls.Add(this.simpleButton41);
            this.layoutControl24.Controls.Add(this.simpleButton42);
            this.layoutControl24.Controls.Add(this.listBoxControl1);
            this.layoutControl24.Controls.Add(this.simpleButton43);
            this.layoutControl24.Controls.Add(this.simpleButton44);
            this.layoutControl24.Controls.Add(this.listBoxControl2);
            this.layoutControl24.Controls.Add(this.spinEdit24);
            this.layoutControl24.Controls.Add(this.radioGroup2);
            this.layoutControl24.Controls.Add(this.xtraTabControl4);
            this.layoutControl24.Controls.Add(this.spinEdit27);
            this.layoutControl24.Controls.Add(this.checkEdit62);
            this.layoutControl24.Controls.Add(this.gridControl17);
            this.layoutControl24.Controls.Add(this.textEdit38);
            this.layoutControl24.Controls.Add(this.checkEdit63);
            this.layoutControl24.Controls.Add(this.checkEdit64);
            this.layoutControl24.Controls.Add(this.spinEdit28);
            this.layoutControl24.Controls.Add(this.comboBoxEdit36);
            this.layoutControl24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl24.Location = new System.Drawing.Point(0, 0);
            this.layoutControl24.Name = "layoutControl24";
            this.layoutControl24.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(851, 165, 491, 812);
            this.layoutControl24.Root = this.layoutControlGroup108;
            this.layoutControl24.Size = new System.Drawing.Size(1160, 642);
            this.layoutControl24.TabIndex = 79;
            this.layoutControl24.Text = "layoutControl1";
            // 
            // checkEdit41
            // 
            this.checkEdit41.Location = new System.Drawing.Point(1047, 68);
            this.checkEdit41.MenuManager = this.barManager4;
            this.checkEdit41.Name = "checkEdit41";
            this.checkEdit41.Properties.Caption = "im Web Aktiv";
            this.checkEdit41.Size = new System.Drawing.Size(89, 19);
            this.checkEdit41.StyleController = this.layoutControl24;
            this.checkEdit41.TabIndex = 121;
            // 
            // comboBoxEdit15
            // 
            this.comboBoxEdit15.Location = new System.Drawing.Point(797, 60);
            this.comboBoxEdit15.MenuManager = this.barManager4;
            this.comboBoxEdit15.Name = "comboBoxEdit15";
            this.comboBoxEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit15.Size = new System.Drawing.Size(146, 20);
            this.comboBoxEdit15.StyleController = this.layoutControl24;
            this.comboBoxEdit15.TabIndex = 112;
            // 
            // comboBoxEdit29
            // 
            this.comboBoxEdit29.Location = new System.Drawing.Point(609, 123);
            this.comboBoxEdit29.Name = "comboBoxEdit29";
            this.comboBoxEdit29.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit29.Size = new System.Drawing.Size(515, 20);
            this.comboBoxEdit29.StyleController = this.layoutControl24;
            this.comboBoxEdit29.TabIndex = 111;
            // 
            // checkEdit42
            // 
            this.checkEdit42.Location = new System.Drawing.Point(252, 182);
            this.checkEdit42.Name = "checkEdit42";
            this.checkEdit42.Properties.Caption = "für Stornotarif nutzen";
            this.checkEdit42.Size = new System.Drawing.Size(383, 19);
            this.checkEdit42.StyleController = this.layoutControl24;
            toolTipTitleItem1.Text = "Stornotarif";
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.checkEdit42.SuperTip = superToolTip1;
            this.checkEdit42.TabIndex = 110;
            this.checkEdit42.Visible = false;
            // 
            // checkEdit43
            // 
            this.checkEdit43.Location = new System.Drawing.Point(439, 159);
            this.checkEdit43.Name = "checkEdit43";
            this.checkEdit43.Properties.Caption = "Rückwirkende Kursabrechnung";
            this.checkEdit43.Size = new System.Drawing.Size(197, 19);
            this.checkEdit43.StyleController = this.layoutControl24;
            this.checkEdit43.TabIndex = 109;
            this.checkEdit43.ToolTip = "Nutzen Sie diese Eigenschaft, um rückwirkende Kursabrechnungen auf Basis der tatsächlich stattgefundenen Kurseinheiten abzurechnen";
            this.checkEdit43.Visible = false;
            // 
            // checkEdit44
            // 
            this.checkEdit44.Location = new System.Drawing.Point(640, 159);
            this.checkEdit44.Name = "checkEdit44";
            this.checkEdit44.Properties.Caption = "zur Personalabrechnung";
            this.checkEdit44.Size = new System.Drawing.Size(221, 19);
            this.checkEdit44.StyleController = this.layoutControl24;
        }
    }
}
