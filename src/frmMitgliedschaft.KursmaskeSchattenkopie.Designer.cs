using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only sets properties on existing fields, so those must already be instantiated.
        /// </summary>
        private void InitializeComponentPart16()
        {
            // 
            // gridColumn29
            // 
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 1;
            this.gridColumn29.Width = 162;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Nr Einheit";
            this.gridColumn30.ColumnEdit = this.repositoryItemSpinEdit6;
            this.gridColumn30.FieldName = "nummerDerKursEinheit";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            this.gridColumn30.Width = 28;
            // 
            // repositoryItemSpinEdit6
            // 
            this.repositoryItemSpinEdit6.AutoHeight = false;
            this.repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Vorauswahl Raum";
            this.gridColumn31.FieldName = "RaumName";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 2;
            this.gridColumn31.Width = 100;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Wochentag";
            this.gridColumn32.ColumnEdit = this.repositoryItemComboBox3;
            this.gridColumn32.FieldName = "Weekdays";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "Montag",
            "Dienstag",
            "Mittwoch",
            "Donnerstag",
            "Freitag",
            "Samstag",
            "Sonntag"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Startzeit";
            this.gridColumn33.ColumnEdit = this.repositoryItemTimeEdit2;
            this.gridColumn33.FieldName = "StartTime";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "selbe Woche";
            this.gridColumn34.ColumnEdit = this.repositoryItemCheckEdit6;
            this.gridColumn34.FieldName = "sameWeek";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.ToolTip = "Zwei aufeinanderfolgende Werte können damit in einer Woche stattfinden";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // controlNavigator7
            // 
            this.controlNavigator7.Location = new System.Drawing.Point(12, 509);
            this.controlNavigator7.Name = "controlNavigator7";
            this.controlNavigator7.NavigatableControl = this.gridControl6;
            this.controlNavigator7.Size = new System.Drawing.Size(1022, 19);
            this.controlNavigator7.StyleController = this.layoutControl11;
            this.controlNavigator7.TabIndex = 5;
            this.controlNavigator7.Text = "controlNavigator4";
            // 
            // layoutControlGroup43
            // 
            this.layoutControlGroup43.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup43.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup43.GroupBordersVisible = false;
            this.layoutControlGroup43.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem172,
            this.layoutControlItem173,
            this.layoutControlItem174,
            this.emptySpaceItem28,
            this.layoutControlItem175,
            this.layoutControlItem176,
            this.layoutControlItem177,
            this.layoutControlItem178,
            this.layoutControlItem179,
            this.layoutControlItem180,
            this.layoutControlItem181});
            this.layoutControlGroup43.Name = "layoutControlGroup12";
            this.layoutControlGroup43.Size = new System.Drawing.Size(1046, 540);
            this.layoutControlGroup43.TextVisible = false;
            // 
            // layoutControlItem172
            // 
            this.layoutControlItem172.Control = this.gridControl6;
            this.layoutControlItem172.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem172.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem172.Name = "layoutControlItem67";
            this.layoutControlItem172.Size = new System.Drawing.Size(555, 497);
            this.layoutControlItem172.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem172.TextVisible = false;
            // 
            // layoutControlItem173
            // 
            this.layoutControlItem173.Control = this.comboBoxEdit14;
            this.layoutControlItem173.CustomizationFormText = "Gebiete | Bereiche";
            this.layoutControlItem173.Location = new System.Drawing.Point(555, 23);
            this.layoutControlItem173.Name = "layoutControlItem69";
            this.layoutControlItem173.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem173.Text = "Gebiete | Bereiche";
            this.layoutControlItem173.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem174
            // 
            this.layoutControlItem174.Control = this.controlNavigator7;
            this.layoutControlItem174.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem174.Location = new System.Drawing.Point(0, 497);
            this.layoutControlItem174.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem174.MinSize = new System.Drawing.Size(193, 23);
            this.layoutControlItem174.Name = "layoutControlItem68";
            this.layoutControlItem174.Size = new System.Drawing.Size(1026, 23);
            this.layoutControlItem174.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem174.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem174.TextVisible = false;
            // 
            // emptySpaceItem28
            // 
            this.emptySpaceItem28.AllowHotTrack = false;
            this.emptySpaceItem28.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem28.Location = new System.Drawing.Point(555, 175);
            this.emptySpaceItem28.Name = "emptySpaceItem18";
            this.emptySpaceItem28.Size = new System.Drawing.Size(471, 322);
            this.emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem175
            // 
            this.layoutControlItem175.Control = this.btnAuswahlhinzufügen;
            this.layoutControlItem175.CustomizationFormText = "layoutControlItem70";
            this.layoutControlItem175.Location = new System.Drawing.Point(555, 47);
            this.layoutControlItem175.Name = "layoutControlItem70";
            this.layoutControlItem175.Size = new System.Drawing.Size(471, 26);
            this.layoutControlItem175.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem175.TextVisible = false;
            // 
            // layoutControlItem176
            // 
            this.layoutControlItem176.Control = this.btnAuswahlentfernen;
            this.layoutControlItem176.CustomizationFormText = "layoutControlItem71";
            this.layoutControlItem176.Location = new System.Drawing.Point(555, 73);
            this.layoutControlItem176.Name = "layoutControlItem71";
            this.layoutControlItem176.Size = new System.Drawing.Size(471, 26);
            this.layoutControlItem176.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem176.TextVisible = false;
            // 
            // layoutControlItem177
            // 
            this.layoutControlItem177.Control = this.lookUpEdit5;
            this.layoutControlItem177.CustomizationFormText = "Vorauswahl Raum";
            this.layoutControlItem177.Location = new System.Drawing.Point(555, 99);
            this.layoutControlItem177.Name = "layoutControlItem72";
            this.layoutControlItem177.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem177.Text = "Vorauswahl Raum";
            this.layoutControlItem177.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem178
            // 
            this.layoutControlItem178.Control = this.btnRaumhinzufügen2;
            this.layoutControlItem178.CustomizationFormText = "layoutControlItem73";
            this.layoutControlItem178.Location = new System.Drawing.Point(555, 123);
            this.layoutControlItem178.Name = "layoutControlItem73";
            this.layoutControlItem178.Size = new System.Drawing.Size(471, 26);
            this.layoutControlItem178.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem178.TextVisible = false;
            // 
            // layoutControlItem179
            // 
            this.layoutControlItem179.Control = this.btnRaumentfernen;
            this.layoutControlItem179.CustomizationFormText = "layoutControlItem74";
            this.layoutControlItem179.Location = new System.Drawing.Point(555, 149);
            this.layoutControlItem179.Name = "layoutControlItem74";
            this.layoutControlItem179.Size = new System.Drawing.Size(471, 26);
            this.layoutControlItem179.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem179.TextVisible = false;
            // 
            // layoutControlItem180
            // 
            this.layoutControlItem180.Control = this.checkEdit20;
            this.layoutControlItem180.CustomizationFormText = "layoutControlItem80";
            this.layoutControlItem180.Location = new System.Drawing.Point(555, 0);
            this.layoutControlItem180.Name = "layoutControlItem80";
            this.layoutControlItem180.Size = new System.Drawing.Size(266, 23);
            this.layoutControlItem180.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem180.TextVisible = false;
            // 
            // layoutControlItem181
            // 
            this.layoutControlItem181.Control = this.checkEdit19;
            this.layoutControlItem181.CustomizationFormText = "layoutControlItem85";
            this.layoutControlItem181.Location = new System.Drawing.Point(821, 0);
            this.layoutControlItem181.Name = "layoutControlItem85";
            this.layoutControlItem181.Size = new System.Drawing.Size(205, 23);
            this.layoutControlItem181.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem181.TextVisible = false;
            // 
            // textEdit16
            // 
            this.textEdit16.Location = new System.Drawing.Point(442, 89);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.MaxLength = 10;
            this.textEdit16.Size = new System.Drawing.Size(157, 20);
            this.textEdit16.StyleController = this.layoutControl2;
            this.textEdit16.TabIndex = 1;
            // 
            // layoutControlItem187
            // 
            this.layoutControlItem187.Control = this.btnNeu;
            this.layoutControlItem187.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem187.Location = new System.Drawing.Point(5, 0);
            this.layoutControlItem187.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem187.MinSize = new System.Drawing.Size(53, 26);
            this.layoutControlItem187.Name = "layoutControlItem5";
            this.layoutControlItem187.Size = new System.Drawing.Size(538, 26);
            this.layoutControlItem187.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem187.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem187.TextVisible = false;
            this.layoutControlItem187.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup46
            // 
            this.layoutControlGroup46.CustomizationFormText = "Root";
            this.layoutControlGroup46.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup46.GroupBordersVisible = false;
            this.layoutControlGroup46.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutControlItem188,
            this.layoutControlItem189,
            this.layoutControlGroup47,
            this.layoutControlItem203,
            this.layoutControlItem204,
            this.layoutControlItem205,
            this.layoutControlItem206,
            this.emptySpaceItem29,
            this.layoutControlItem207,
            this.layoutControlItem208,
            this.layoutControlItem209,
            this.layoutControlItem210});
            this.layoutControlGroup46.Name = "Root";
            this.layoutControlGroup46.Size = new System.Drawing.Size(1331, 702);
            this.layoutControlGroup46.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(250, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(7, 682);
            // 
            // layoutControlItem188
            // 
            this.layoutControlItem188.Control = this.xtraTabControl2;
            this.layoutControlItem188.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem188.Location = new System.Drawing.Point(257, 113);
            this.layoutControlItem188.Name = "layoutControlItem26";
            this.layoutControlItem188.Size = new System.Drawing.Size(1054, 569);
            this.layoutControlItem188.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem188.TextVisible = false;
            // 
            // layoutControlItem189
            // 
            this.layoutControlItem189.Control = this.gridControl1;
            this.layoutControlItem189.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem189.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem189.MaxSize = new System.Drawing.Size(400, 0);
            this.layoutControlItem189.MinSize = new System.Drawing.Size(250, 300);
            this.layoutControlItem189.Name = "layoutControlItem1";
            this.layoutControlItem189.Size = new System.Drawing.Size(250, 624);
            this.layoutControlItem189.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem189.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem189.TextVisible = false;
            // 
            // layoutControlGroup47
            // 
            this.layoutControlGroup47.CustomizationFormText = "Bezeichnungen";
            this.layoutControlGroup47.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutControlGroup47.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem190,
            this.layoutControlItem191,
            this.layoutControlItem192,
            this.layoutControlItem193,
            this.layoutControlItem194,
            this.layoutControlGroup48,
            this.layoutControlItem201,
            this.layoutControlItem202});
            this.layoutControlGroup47.Location = new System.Drawing.Point(257, 0);
            this.layoutControlGroup47.Name = "layoutControlGroupMain";
            this.layoutControlGroup47.Size = new System.Drawing.Size(1054, 113);
            this.layoutControlGroup47.Text = "Kursdaten";
            // 
            // layoutControlItem190
            // 
            this.layoutControlItem190.Control = this.textEdit16;
            this.layoutControlItem190.CustomizationFormText = "initial Kürzel";
            this.layoutControlItem190.Location = new System.Drawing.Point(161, 29);
            this.layoutControlItem190.Name = "layoutControlItemInitial";
            this.layoutControlItem190.Size = new System.Drawing.Size(161, 40);
            this.layoutControlItem190.Text = "initial Kürzel";
            this.layoutControlItem190.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem190.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem191
            // 
            this.layoutControlItem191.Control = this.checkEdit1;
            this.layoutControlItem191.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem191.CustomizationFormText = "  c";
            this.layoutControlItem191.Location = new System.Drawing.Point(966, 29);
            this.layoutControlItem191.Name = "layoutControlItemCourseIsActive";
            this.layoutControlItem191.Size = new System.Drawing.Size(64, 40);
            this.layoutControlItem191.Text = "  .";
            this.layoutControlItem191.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem191.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem191.TextVisible = false;
            this.layoutControlItem191.TrimClientAreaToControl = false;
            // 
            // layoutControlItem192
            // 
            this.layoutControlItem192.Control = this.textEdit5;
            this.layoutControlItem192.CustomizationFormText = "Grundbezeichnung des Kurses";
            this.layoutControlItem192.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem192.Name = "layoutControlItemKursbezeichnung";
            this.layoutControlItem192.Size = new System.Drawing.Size(161, 40);
            this.layoutControlItem192.Text = "Grundbezeichnung des Kurses";
            this.layoutControlItem192.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem192.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem193
            // 
            this.layoutControlItem193.Control = this.comboBoxEdit4;
            this.layoutControlItem193.CustomizationFormText = "Kursgruppe";
            this.layoutControlItem193.Location = new System.Drawing.Point(322, 29);
            this.layoutControlItem193.Name = "layoutControlItemKursgruppe";
            this.layoutControlItem193.Size = new System.Drawing.Size(161, 40);
            this.layoutControlItem193.Text = "Kursgruppe";
            this.layoutControlItem193.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem193.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem194
            // 
            this.layoutControlItem194.Control = this.comboBoxEdit3;
            this.layoutControlItem194.CustomizationFormText = "Kategorie";
            this.layoutControlItem194.Location = new System.Drawing.Point(644, 29);
            this.layoutControlItem194.Name = "layoutControlItemKategorie";
            this.layoutControlItem194.Size = new System.Drawing.Size(161, 40);
            this.layoutControlItem194.Text = "Kategorie";
            this.layoutControlItem194.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem194.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlGroup48
            // 
            this.layoutControlGroup48.CaptionImageOptions.Visible = false;
            this.layoutControlGroup48.CustomizationFormText = "Kopiedetails";
            this.layoutControlGroup48.GroupBordersVisible = false;
            this.layoutControlGroup48.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup49});
            this.layoutControlGroup48.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup48.Name = "layoutControlGroupShadowCopyDetails";
            this.layoutControlGroup48.Size = new System.Drawing.Size(1030, 29);
            this.layoutControlGroup48.Text = "Kopiedetails";
            // 
            // layoutControlGroup49
            // 
            this.layoutControlGroup49.ExpandButtonVisible = true;
            this.layoutControlGroup49.Expanded = false;
            this.layoutControlGroup49.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem195,
            this.layoutControlItem196,
            this.layoutControlGroup50});
            this.layoutControlGroup49.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup49.Name = "layoutControlGroupShdowCopyItems";
            this.layoutControlGroup49.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup49.Size = new System.Drawing.Size(1030, 29);
            this.layoutControlGroup49.Text = "Schattenkopieverwaltung";
            // 
            // layoutControlItem195
            // 
            this.layoutControlItem195.Control = this.labelControl2;
            this.layoutControlItem195.CustomizationFormText = "layoutControlItemAddShadowCopy";
            this.layoutControlItem195.Location = new System.Drawing.Point(908, 0);
            this.layoutControlItem195.MaxSize = new System.Drawing.Size(30, 30);
            this.layoutControlItem195.MinSize = new System.Drawing.Size(30, 30);
            this.layoutControlItem195.Name = "layoutControlItemAddShadowCopy";
            this.layoutControlItem195.Size = new System.Drawing.Size(36, 30);
            this.layoutControlItem195.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem195.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem195.TextVisible = false;
            // 
            // layoutControlItem196
            // 
            this.layoutControlItem196.Control = this.labelControl30;
            this.layoutControlItem196.Location = new System.Drawing.Point(908, 30);
            this.layoutControlItem196.Name = "layoutControlItem4";
            this.layoutControlItem196.Size = new System.Drawing.Size(36, 66);
            this.layoutControlItem196.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem196.TextVisible = false;
            // 
            // layoutControlGroup50
            // 
            this.layoutControlGroup50.GroupBordersVisible = false;
            this.layoutControlGroup50.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem197,
            this.layoutControlItem198,
            this.layoutControlItem199,
            this.layoutControlItem200});
            this.layoutControlGroup50.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup50.Name = "layoutControlGroupShadowCopyTextFields";
            this.layoutControlGroup50.Size = new System.Drawing.Size(908, 96);
            // 
            // layoutControlItem197
            // 
            this.layoutControlItem197.Control = this.lookUpEdit1;
            this.layoutControlItem197.CustomizationFormText = "Kopie Verwaltung";
            this.layoutControlItem197.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem197.Name = "layoutControlItemShadowCopyChooser";
            this.layoutControlItem197.Size = new System.Drawing.Size(908, 24);
            this.layoutControlItem197.Text = "Kopie Verwaltung";
            this.layoutControlItem197.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem198
            // 
            this.layoutControlItem198.Control = this.textEdit4;
            this.layoutControlItem198.CustomizationFormText = "Kopie Beschreibung";
            this.layoutControlItem198.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem198.Name = "layoutControlItemShadowCopyDescription";
            this.layoutControlItem198.Size = new System.Drawing.Size(908, 24);
            this.layoutControlItem198.Text = "Kopie Beschreibung";
            this.layoutControlItem198.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem199
            // 
            this.layoutControlItem199.Control = this.dateEdit2;
            this.layoutControlItem199.CustomizationFormText = "Gültig von";
            this.layoutControlItem199.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem199.Name = "layoutControlItemShadowCopyValidFrom";
            this.layoutControlItem199.Size = new System.Drawing.Size(908, 24);
            this.layoutControlItem199.Text = "Gültig von";
            this.layoutControlItem199.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem200
            // 
            this.layoutControlItem200.Control = this.dateEdit1;
            this.layoutControlItem200.CustomizationFormText = "Gültig bis";
            this.layoutControlItem200.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem200.Name = "layoutControlItemShadowCopyValidUntil";
            this.layoutControlItem200.Size = new System.Drawing.Size(908, 24);
            this.layoutControlItem200.Text = "Gültig bis";
            this.layoutControlItem200.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem201
            // 
            this.layoutControlItem201.Control = this.comboBoxEdit2;
            this.layoutControlItem201.CustomizationFormText = "Kursgruppe (Detail)";
            this.layoutControlItem201.Location = new System.Drawing.Point(483, 29);
            this.layoutControlItem201.Name = "layoutControlItemKursgruppenDetail";
            this.layoutControlItem201.Size = new System.Drawing.Size(161, 40);
            this.layoutControlItem201.Text = "Kursgruppe (Detail)";
            this.layoutControlItem201.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem201.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem202
            // 
            this.layoutControlItem202.Control = this.comboBoxEdit1;
            this.layoutControlItem202.CustomizationFormText = "Sprache";
            this.layoutControlItem202.Location = new System.Drawing.Point(805, 29);
            this.layoutControlItem202.Name = "layoutControlItemLanguageChoise";
            this.layoutControlItem202.Size = new System.Drawing.Size(161, 40);
            this.layoutControlItem202.Text = "Sprache";
            this.layoutControlItem202.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem202.TextSize = new System.Drawing.Size(157, 13);
            // 
            // layoutControlItem203
            // 
            this.layoutControlItem203.Control = this.labelControl12;
            this.layoutControlItem203.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem203.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem203.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem203.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem203.Name = "layoutControlItem57";
            this.layoutControlItem203.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem203.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem203.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem203.TextVisible = false;
            // 
            // layoutControlItem204
            // 
            this.layoutControlItem204.Control = this.labelControl11;
            this.layoutControlItem204.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem204.Location = new System.Drawing.Point(68, 0);
            this.layoutControlItem204.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem204.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem204.Name = "layoutControlItem58";
            this.layoutControlItem204.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem204.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem204.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem204.TextVisible = false;
            // 
            // layoutControlItem205
            // 
            this.layoutControlItem205.Control = this.labelControl10;
            this.layoutControlItem205.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem205.Location = new System.Drawing.Point(102, 0);
            this.layoutControlItem205.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem205.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem205.Name = "layoutControlItem59";
            this.layoutControlItem205.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem205.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem205.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem205.TextVisible = false;
            // 
            // layoutControlItem206
            // 
            this.layoutControlItem206.Control = this.labelControl9;
            this.layoutControlItem206.CustomizationFormText = "layoutControlItem60";
            this.layoutControlItem206.Location = new System.Drawing.Point(216, 0);
            this.layoutControlItem206.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem206.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem206.Name = "layoutControlItem60";
            this.layoutControlItem206.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem206.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem206.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem206.TextVisible = false;
            // 
            // emptySpaceItem29
            // 
            this.emptySpaceItem29.AllowHotTrack = false;
            this.emptySpaceItem29.CustomizationFormText = "emptySpaceItem17";
            this.emptySpaceItem29.Location = new System.Drawing.Point(170, 0);
            this.emptySpaceItem29.Name = "emptySpaceItem17";
            this.emptySpaceItem29.Size = new System.Drawing.Size(12, 34);
            this.emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem207
            // 
            this.layoutControlItem207.Control = this.labelControl8;
            this.layoutControlItem207.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem207.Location = new System.Drawing.Point(34, 0);
            this.layoutControlItem207.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem207.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem207.Name = "layoutControlItem61";
            this.layoutControlItem207.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem207.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem207.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem207.TextVisible = false;
            // 
            // layoutControlItem208
            // 
            this.layoutControlItem208.Control = this.labelControl4;
            this.layoutControlItem208.CustomizationFormText = "layoutControlItem85";
            this.layoutControlItem208.Location = new System.Drawing.Point(182, 0);
            this.layoutControlItem208.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem208.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem208.Name = "layoutControlItemWebAktualisierung";
            this.layoutControlItem208.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem208.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem208.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem208.TextVisible = false;
            // 
            // layoutControlItem209
            // 
            this.layoutControlItem209.Control = this.labelControl3;
            this.layoutControlItem209.CustomizationFormText = "layoutControlItemKurslisteAktualisieren";
            this.layoutControlItem209.Location = new System.Drawing.Point(136, 0);
            this.layoutControlItem209.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem209.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem209.Name = "layoutControlItemKurslisteAktualisieren";
            this.layoutControlItem209.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem209.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem209.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem209.TextVisible = false;
            this.layoutControlItem209.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem210
            // 
            this.layoutControlItem210.Control = this.searchControl1;
            this.layoutControlItem210.CustomizationFormText = "layoutControlItem105";
            this.layoutControlItem210.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem210.Name = "layoutControlItem105";
            this.layoutControlItem210.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem210.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem210.TextVisible = false;
            this.layoutControl13.Controls.Add(this.labelControl13);
            this.layoutControl13.Controls.Add(this.comboBoxEdit16);
            this.layoutControl13.Controls.Add(this.searchControl2);
            this.layoutControl13.Controls.Add(this.labelControl14);
            this.layoutControl13.Controls.Add(this.textEdit17);
            this.layoutControl13.Controls.Add(this.dateEdit3);
            this.layoutControl13.Controls.Add(this.dateEdit4);
            this.layoutControl13.Controls.Add(this.lookUpEdit7);
            this.layoutControl13.Controls.Add(this.comboBoxEdit17);
            this.layoutControl13.Controls.Add(this.labelControl15);
            this.layoutControl13.Controls.Add(this.labelControl16);
            this.layoutControl13.Controls.Add(this.labelControl17);
            this.layoutControl13.Controls.Add(this.labelControl18);
            this.layoutControl13.Controls.Add(this.labelControl19);
            this.layoutControl13.Controls.Add(this.labelControl20);
            this.layoutControl13.Controls.Add(this.labelControl21);
            this.layoutControl13.Controls.Add(this.comboBoxEdit18);
            this.layoutControl13.Controls.Add(this.gridControl8);
            this.layoutControl13.Controls.Add(this.simpleButton21);
            this.layoutControl13.Controls.Add(this.checkEdit21);
            this.layoutControl13.Controls.Add(this.textEdit18);
            this.layoutControl13.Controls.Add(this.xtraTabControl3);
            this.layoutControl13.Controls.Add(this.textEdit32);
            this.layoutControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl13.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem330});
            this.layoutControl13.Location = new System.Drawing.Point(0, 0);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1142, 161, 250, 795);
            this.layoutControl13.Root = this.layoutControlGroup83;
            this.layoutControl13.Size = new System.Drawing.Size(1251, 719);
            this.layoutControl13.TabIndex = 75;
            this.layoutControl13.Text = "layoutControl1";
            // 
            // labelControl13
            // 
            this.labelControl13.AllowHtmlString = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl13.Location = new System.Drawing.Point(1189, 74);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(32, 13);
            this.labelControl13.StyleController = this.layoutControl13;
            this.labelControl13.TabIndex = 121;
            this.labelControl13.ToolTip = "Kopiert Textbausteine einer Schattenkopie";
            this.labelControl13.ToolTipController = this.toolTipController3;
            this.labelControl13.Visible = false;
            // 
            // toolTipController3
            // 
            this.toolTipController3.AutoPopDelay = 15000;
            this.toolTipController3.ReshowDelay = 50;
            // 
            // comboBoxEdit16
            // 
            this.comboBoxEdit16.Location = new System.Drawing.Point(767, 89);
            this.comboBoxEdit16.Name = "comboBoxEdit16";
            this.comboBoxEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit16.Size = new System.Drawing.Size(157, 20);
            this.comboBoxEdit16.StyleController = this.layoutControl13;
            this.comboBoxEdit16.TabIndex = 119;
            // 
            // searchControl2
            // 
            this.searchControl2.Client = this.gridControl8;
            this.searchControl2.Location = new System.Drawing.Point(12, 46);
            this.searchControl2.MenuManager = this.barManager3;
            this.searchControl2.Name = "searchControl2";
            this.searchControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl2.Properties.Client = this.gridControl8;
            this.searchControl2.Size = new System.Drawing.Size(246, 20);
            this.searchControl2.StyleController = this.layoutControl13;
            this.searchControl2.TabIndex = 118;
            // 
            // gridControl8
            // 
            this.gridControl8.Location = new System.Drawing.Point(12, 70);
            this.gridControl8.MainView = this.gridView8;
            this.gridControl8.Name = "gridControl8";
            this.gridControl8.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit7});
            this.gridControl8.Size = new System.Drawing.Size(246, 637);
            this.gridControl8.TabIndex = 30;
            this.gridControl8.TabStop = false;
            this.gridControl8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42});
            this.gridView8.GridControl = this.gridControl8;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView8.OptionsView.ShowAutoFilterRow = true;
            this.gridView8.OptionsView.ShowDetailButtons = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Name";
            this.gridColumn38.FieldName = "KursBezeichung";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.OptionsColumn.ReadOnly = true;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 0;
            this.gridColumn38.Width = 225;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Aktiv";
            this.gridColumn39.ColumnEdit = this.repositoryItemCheckEdit7;
            this.gridColumn39.FieldName = "Aktiv";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 2;
            this.gridColumn39.Width = 58;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Kursgruppe";
            this.gridColumn40.FieldName = "Kursgruppe";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.OptionsColumn.ReadOnly = true;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 1;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Kursgruppen Details";
            this.gridColumn41.FieldName = "CourseGroupingDetail";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Kategorien";
            this.gridColumn42.FieldName = "CourseCategory";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.OptionsColumn.ReadOnly = true;
            // 
            // labelControl14
            // 
            this.labelControl14.AllowHtmlString = true;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl14.Location = new System.Drawing.Point(1189, 44);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(32, 26);
            this.labelControl14.StyleController = this.layoutControl13;
            this.labelControl14.TabIndex = 117;
            this.labelControl14.ToolTip = "Erzeugt einen Schattenkopie";
            this.labelControl14.ToolTipController = this.toolTipController3;
            this.labelControl14.Visible = false;
            // 
            // textEdit17
            // 
            this.textEdit17.Location = new System.Drawing.Point(442, 68);
            this.textEdit17.MenuManager = this.barManager3;
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Size = new System.Drawing.Size(743, 20);
            this.textEdit17.StyleController = this.layoutControl13;
            this.textEdit17.TabIndex = 116;
            this.textEdit17.Visible = false;
            // 
            // dateEdit3
            // 
            this.dateEdit3.EditValue = null;
            this.dateEdit3.Location = new System.Drawing.Point(442, 116);
            this.dateEdit3.MenuManager = this.barManager3;
            this.dateEdit3.Name = "dateEdit3";
            this.dateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit3.Size = new System.Drawing.Size(743, 20);
            this.dateEdit3.StyleController = this.layoutControl13;
            this.dateEdit3.TabIndex = 115;
            this.dateEdit3.Visible = false;
            // 
            // dateEdit4
            // 
            this.dateEdit4.EditValue = null;
            this.dateEdit4.Location = new System.Drawing.Point(442, 92);
            this.dateEdit4.MenuManager = this.barManager3;
            this.dateEdit4.Name = "dateEdit4";
            this.dateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit4.Size = new System.Drawing.Size(743, 20);
            this.dateEdit4.StyleController = this.layoutControl13;
            this.dateEdit4.TabIndex = 114;
            this.dateEdit4.Visible = false;
            // 
            // lookUpEdit7
            // 
            this.lookUpEdit7.Location = new System.Drawing.Point(442, 44);
            this.lookUpEdit7.MenuManager = this.barManager3;
            this.lookUpEdit7.Name = "lookUpEdit7";
            this.lookUpEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit7.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Kursname", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shadowDescription", "Kopie Beschreibung"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("validFromDate", "vom", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("validToDate", "bis", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("isShadowItem", "is Shadow")});
            this.lookUpEdit7.Properties.DataSource = this.xpCollection2;
            this.lookUpEdit7.Properties.DisplayMember = "shadowDescription";
            this.lookUpEdit7.Properties.ValueMember = "IDKursPool";
            this.lookUpEdit7.Size = new System.Drawing.Size(743, 20);
        }
    }
}
