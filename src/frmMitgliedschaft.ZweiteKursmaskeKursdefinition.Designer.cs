using System.Collections.Generic;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only sets properties, so every control field must already exist beforehand.
        /// </summary>
        private void InitializeComponentPart17()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.lookUpEdit7.StyleController = this.layoutControl13;
            this.lookUpEdit7.TabIndex = 113;
            this.lookUpEdit7.Visible = false;
            this.comboBoxEdit17.Location = new System.Drawing.Point(928, 89);
            this.comboBoxEdit17.Name = "comboBoxEdit17";
            this.comboBoxEdit17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit17.Size = new System.Drawing.Size(235, 20);
            this.comboBoxEdit17.StyleController = this.layoutControl13;
            this.comboBoxEdit17.TabIndex = 112;
            this.labelControl15.AllowHtmlString = true;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl15.Location = new System.Drawing.Point(160, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(30, 30);
            this.labelControl15.StyleController = this.layoutControl13;
            this.labelControl15.TabIndex = 111;
            this.labelControl15.ToolTip = "Aktualisiert die Daten in der Kursliste";
            this.labelControl15.ToolTipController = this.toolTipController3;
            this.labelControl15.Visible = false;
            this.labelControl16.AllowHtmlString = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl16.Location = new System.Drawing.Point(194, 12);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(30, 30);
            this.labelControl16.StyleController = this.layoutControl13;
            this.labelControl16.TabIndex = 110;
            this.labelControl16.ToolTip = "Aktualisiert die Daten im WebShop";
            this.labelControl16.ToolTipController = this.toolTipController3;
            this.labelControl17.AllowHtmlString = true;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl17.Location = new System.Drawing.Point(46, 12);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(30, 30);
            this.labelControl17.StyleController = this.layoutControl13;
            this.labelControl17.TabIndex = 109;
            this.labelControl17.ToolTip = "Erzeugt einen neuen Datensatz als Kopie der aktuellen Auswahl";
            this.labelControl17.ToolTipController = this.toolTipController3;
            this.labelControl18.AllowHtmlString = true;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl18.Location = new System.Drawing.Point(228, 12);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(30, 30);
            this.labelControl18.StyleController = this.layoutControl13;
            this.labelControl18.TabIndex = 108;
            this.labelControl18.ToolTip = "Öffnet die Gruppenbeschreibungen";
            this.labelControl18.ToolTipController = this.toolTipController3;
            this.labelControl19.AllowHtmlString = true;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl19.Location = new System.Drawing.Point(114, 12);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(30, 30);
            this.labelControl19.StyleController = this.layoutControl13;
            this.labelControl19.TabIndex = 107;
            this.labelControl19.ToolTip = "Löscht den Datensatz - falls dieser noch nicht verwendet wird";
            this.labelControl19.ToolTipController = this.toolTipController3;
            this.labelControl20.AllowHtmlString = true;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl20.Location = new System.Drawing.Point(80, 12);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(30, 30);
            this.labelControl20.StyleController = this.layoutControl13;
            this.labelControl20.TabIndex = 83;
            this.labelControl20.ToolTip = "Speichert den aktuellen Datensatz";
            this.labelControl20.ToolTipController = this.toolTipController3;
            this.labelControl21.AllowHtmlString = true;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl21.Location = new System.Drawing.Point(12, 12);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(30, 30);
            this.labelControl21.StyleController = this.layoutControl13;
            this.labelControl21.TabIndex = 82;
            this.labelControl21.ToolTip = "Erzeugt einen neuen Datensatz";
            this.labelControl21.ToolTipController = this.toolTipController3;
            this.comboBoxEdit18.Location = new System.Drawing.Point(604, 89);
            this.comboBoxEdit18.Name = "comboBoxEdit18";
            this.comboBoxEdit18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit18.Size = new System.Drawing.Size(159, 20);
            this.comboBoxEdit18.StyleController = this.layoutControl13;
            this.comboBoxEdit18.TabIndex = 46;
            this.simpleButton21.ImageOptions.ImageIndex = 3;
            this.simpleButton21.Location = new System.Drawing.Point(17, 12);
            this.simpleButton21.Name = "simpleButton21";
            this.simpleButton21.Size = new System.Drawing.Size(534, 22);
            this.simpleButton21.StyleController = this.layoutControl13;
            this.simpleButton21.ToolTipController = this.toolTipController3;
            this.simpleButton21.TabIndex = 7;
            this.simpleButton21.Text = "Neu";
            this.simpleButton21.Visible = false;
            this.checkEdit21.Location = new System.Drawing.Point(1167, 90);
            this.checkEdit21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit21.MaximumSize = new System.Drawing.Size(60, 0);
            this.checkEdit21.MinimumSize = new System.Drawing.Size(60, 0);
            this.checkEdit21.Name = "checkEdit21";
            this.checkEdit21.Properties.Caption = "Aktiv";
            this.checkEdit21.Size = new System.Drawing.Size(60, 19);
            this.checkEdit21.StyleController = this.layoutControl13;
            this.checkEdit21.TabIndex = 2;
            this.textEdit18.Location = new System.Drawing.Point(281, 89);
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Properties.AutoHeight = false;
            this.textEdit18.Properties.MaxLength = 50;
            this.textEdit18.Size = new System.Drawing.Size(158, 20);
            this.textEdit18.StyleController = this.layoutControl13;
            this.textEdit18.TabIndex = 0;
            this.xtraTabControl3.Location = new System.Drawing.Point(269, 125);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage23;
            this.xtraTabControl3.ShowToolTips = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl3.Size = new System.Drawing.Size(970, 582);
            this.xtraTabControl3.TabIndex = 45;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage13,
            this.xtraTabPage14,
            this.xtraTabPage15,
            this.xtraTabPage16,
            this.xtraTabPage17,
            this.xtraTabPage18,
            this.xtraTabPage19,
            this.xtraTabPage20,
            this.xtraTabPage21,
            this.xtraTabPage22,
            this.xtraTabPage23});
            this.xtraTabControl3.ToolTipController = this.toolTipController3;
            this.xtraTabPage23.Controls.Add(this.layoutControl23);
            this.xtraTabPage23.Name = "xtraTabPage23";
            this.xtraTabPage23.Size = new System.Drawing.Size(966, 557);
            this.xtraTabPage23.Text = "Teilnehmer je  Location";
            this.layoutControl23.Controls.Add(this.simpleButton39);
            this.layoutControl23.Controls.Add(this.gridControl14);
            this.layoutControl23.Controls.Add(this.simpleButton40);
            this.layoutControl23.Controls.Add(this.controlNavigator14);
            this.layoutControl23.Controls.Add(this.lookUpEdit12);
            this.layoutControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl23.Location = new System.Drawing.Point(0, 0);
            this.layoutControl23.Name = "layoutControl23";
            this.layoutControl23.Root = this.layoutControlGroup81;
            this.layoutControl23.Size = new System.Drawing.Size(966, 557);
            this.layoutControl23.TabIndex = 0;
            this.layoutControl23.Text = "layoutControl3";
            this.simpleButton39.Location = new System.Drawing.Point(524, 94);
            this.simpleButton39.Name = "simpleButton39";
            this.simpleButton39.Size = new System.Drawing.Size(418, 22);
            this.simpleButton39.StyleController = this.layoutControl23;
            this.simpleButton39.TabIndex = 80;
            this.simpleButton39.Text = "Raum entfernen";
            this.gridControl14.Location = new System.Drawing.Point(12, 12);
            this.gridControl14.MainView = this.gridView14;
            this.gridControl14.Name = "gridControl14";
            this.gridControl14.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit15,
            this.repositoryItemSpinEdit14});
            this.gridControl14.Size = new System.Drawing.Size(496, 533);
            this.gridControl14.TabIndex = 76;
            this.gridControl14.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView14});
            this.gridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn69});
            this.gridView14.GridControl = this.gridControl14;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsSelection.MultiSelect = true;
            this.gridColumn67.Caption = "Min Anzahl";
            this.gridColumn67.ColumnEdit = this.repositoryItemSpinEdit14;
            this.gridColumn67.FieldName = "MinAnzahlTeilnehmer";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 0;
            this.gridColumn67.Width = 84;
            this.repositoryItemSpinEdit14.AutoHeight = false;
            this.repositoryItemSpinEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit14.Name = "repositoryItemSpinEdit14";
            this.gridColumn68.Caption = "Max Anz";
            this.gridColumn68.ColumnEdit = this.repositoryItemSpinEdit15;
            this.gridColumn68.FieldName = "anzahlTeilnehmer";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 1;
            this.gridColumn68.Width = 66;
            this.repositoryItemSpinEdit15.AutoHeight = false;
            this.repositoryItemSpinEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit15.Mask.EditMask = "n0";
            this.repositoryItemSpinEdit15.Name = "repositoryItemSpinEdit15";
            this.gridColumn69.Caption = "Vorauswahl Raum";
            this.gridColumn69.FieldName = "NameDerLocation";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.OptionsColumn.AllowEdit = false;
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 2;
            this.gridColumn69.Width = 392;
            this.simpleButton40.Location = new System.Drawing.Point(524, 68);
            this.simpleButton40.Name = "simpleButton40";
            this.simpleButton40.Size = new System.Drawing.Size(418, 22);
            this.simpleButton40.StyleController = this.layoutControl23;
            this.simpleButton40.TabIndex = 79;
            this.simpleButton40.Text = "Raum hinzufügen";
            this.controlNavigator14.Location = new System.Drawing.Point(524, 120);
            this.controlNavigator14.Name = "controlNavigator14";
            this.controlNavigator14.NavigatableControl = this.gridControl14;
            this.controlNavigator14.Size = new System.Drawing.Size(234, 19);
            this.controlNavigator14.StyleController = this.layoutControl23;
            this.controlNavigator14.TabIndex = 77;
            this.controlNavigator14.Text = "controlNavigator5";
            this.lookUpEdit12.Location = new System.Drawing.Point(600, 44);
            this.lookUpEdit12.Name = "lookUpEdit12";
            this.lookUpEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit12.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Raum", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit12.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit12.Properties.ValueMember = "IDtblStandortDetails";
            this.lookUpEdit12.Size = new System.Drawing.Size(342, 20);
            this.lookUpEdit12.StyleController = this.layoutControl23;
            this.lookUpEdit12.TabIndex = 78;
            this.layoutControlGroup81.CustomizationFormText = "layoutControlGroup13";
            this.layoutControlGroup81.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup81.GroupBordersVisible = false;
            this.layoutControlGroup81.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem325,
            this.layoutControlGroup82});
            this.layoutControlGroup81.Name = "layoutControlGroup13";
            this.layoutControlGroup81.Size = new System.Drawing.Size(966, 557);
            this.layoutControlGroup81.TextVisible = false;
            this.layoutControlItem325.Control = this.gridControl14;
            this.layoutControlItem325.CustomizationFormText = "layoutControlItem75";
            this.layoutControlItem325.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem325.MaxSize = new System.Drawing.Size(500, 0);
            this.layoutControlItem325.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem325.Name = "layoutControlItem75";
            this.layoutControlItem325.Size = new System.Drawing.Size(500, 537);
            this.layoutControlItem325.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem325.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem325.TextVisible = false;
            this.layoutControlGroup82.CustomizationFormText = "Abweichende Teilnehmer";
            this.layoutControlGroup82.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem326,
            this.layoutControlItem327,
            this.layoutControlItem328,
            this.layoutControlItem329});
            this.layoutControlGroup82.Location = new System.Drawing.Point(500, 0);
            this.layoutControlGroup82.Name = "layoutControlGroup14";
            this.layoutControlGroup82.Size = new System.Drawing.Size(446, 537);
            this.layoutControlGroup82.Text = "Abweichende Teilnehmer";
            this.layoutControlItem326.Control = this.lookUpEdit12;
            this.layoutControlItem326.CustomizationFormText = "Raumauswahl";
            this.layoutControlItem326.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem326.Name = "layoutControlItem77";
            this.layoutControlItem326.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem326.Text = "Raumauswahl";
            this.layoutControlItem326.TextSize = new System.Drawing.Size(72, 13);
            this.layoutControlItem327.Control = this.simpleButton40;
            this.layoutControlItem327.CustomizationFormText = "layoutControlItem78";
            this.layoutControlItem327.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem327.Name = "layoutControlItem78";
            this.layoutControlItem327.Size = new System.Drawing.Size(422, 26);
            this.layoutControlItem327.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem327.TextVisible = false;
            this.layoutControlItem328.Control = this.controlNavigator14;
            this.layoutControlItem328.CustomizationFormText = "layoutControlItem76";
            this.layoutControlItem328.FillControlToClientArea = false;
            this.layoutControlItem328.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem328.Name = "layoutControlItem76";
            this.layoutControlItem328.Size = new System.Drawing.Size(422, 417);
            this.layoutControlItem328.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem328.TextVisible = false;
            this.layoutControlItem329.Control = this.simpleButton39;
            this.layoutControlItem329.CustomizationFormText = "layoutControlItem79";
            this.layoutControlItem329.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem329.Name = "layoutControlItem79";
            this.layoutControlItem329.Size = new System.Drawing.Size(422, 26);
            this.layoutControlItem329.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem329.TextVisible = false;
            this.xtraTabPage13.Controls.Add(this.layoutControl14);
            this.xtraTabPage13.Name = "xtraTabPage13";
            this.xtraTabPage13.Size = new System.Drawing.Size(966, 557);
            toolTipTitleItem6.Text = "Kursdefinition";
            toolTipItem6.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem6);
            superToolTip1.Items.Add(toolTipItem6);
            this.xtraTabPage13.SuperTip = superToolTip1;
            this.xtraTabPage13.Text = "Kursdefinition";
            this.layoutControl14.Controls.Add(this.checkEdit22);
            this.layoutControl14.Controls.Add(this.textEdit19);
            this.layoutControl14.Controls.Add(this.checkedListBoxControl8);
            this.layoutControl14.Controls.Add(this.simpleButton22);
            this.layoutControl14.Controls.Add(this.lookUpEdit8);
            this.layoutControl14.Controls.Add(this.spinEdit12);
            this.layoutControl14.Controls.Add(this.spinEdit13);
            this.layoutControl14.Controls.Add(this.checkEdit23);
            this.layoutControl14.Controls.Add(this.spinEdit14);
            this.layoutControl14.Controls.Add(this.comboBoxEdit19);
            this.layoutControl14.Controls.Add(this.comboBoxEdit20);
            this.layoutControl14.Controls.Add(this.simpleButton23);
            this.layoutControl14.Controls.Add(this.pictureEdit3);
            this.layoutControl14.Controls.Add(this.spinEdit15);
            this.layoutControl14.Controls.Add(this.memoExEdit11);
            this.layoutControl14.Controls.Add(this.memoExEdit12);
            this.layoutControl14.Controls.Add(this.memoExEdit13);
            this.layoutControl14.Controls.Add(this.memoExEdit14);
            this.layoutControl14.Controls.Add(this.textEdit20);
            this.layoutControl14.Controls.Add(this.textEdit21);
            this.layoutControl14.Controls.Add(this.spinEdit16);
            this.layoutControl14.Controls.Add(this.checkEdit24);
            this.layoutControl14.Controls.Add(this.comboBoxEdit21);
            this.layoutControl14.Controls.Add(this.checkEdit25);
            this.layoutControl14.Controls.Add(this.checkEdit26);
            this.layoutControl14.Controls.Add(this.memoExEdit15);
            this.layoutControl14.Controls.Add(this.simpleButton24);
            this.layoutControl14.Controls.Add(this.simpleButton25);
            this.layoutControl14.Controls.Add(this.pictureEdit4);
            this.layoutControl14.Controls.Add(this.spinEdit17);
            this.layoutControl14.Controls.Add(this.spinEdit18);
            this.layoutControl14.Controls.Add(this.spinEdit19);
            this.layoutControl14.Controls.Add(this.checkEdit27);
            this.layoutControl14.Controls.Add(this.checkEdit28);
            this.layoutControl14.Controls.Add(this.spinEdit20);
            this.layoutControl14.Controls.Add(this.lookUpEdit9);
            this.layoutControl14.Controls.Add(this.spinEdit21);
            this.layoutControl14.Controls.Add(this.checkEdit29);
            this.layoutControl14.Controls.Add(this.checkEdit30);
            this.layoutControl14.Controls.Add(this.comboBoxEdit22);
            this.layoutControl14.Controls.Add(this.colorEdit2);
            this.layoutControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl14.Location = new System.Drawing.Point(0, 0);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup52;
            this.layoutControl14.Size = new System.Drawing.Size(966, 557);
            this.layoutControl14.TabIndex = 0;
            this.layoutControl14.Text = "layoutControl2";
            this.checkEdit22.Location = new System.Drawing.Point(286, 347);
            this.checkEdit22.Name = "checkEdit22";
            this.checkEdit22.Properties.Caption = "Bildungsgutschein ist möglich";
            this.checkEdit22.Size = new System.Drawing.Size(644, 19);
            this.checkEdit22.StyleController = this.layoutControl14;
            this.checkEdit22.ToolTip = "derzeit nur für die reine Informationsweitergabe gedacht - keine Prozessintegrati" +
                "on";
            this.checkEdit22.TabIndex = 143;
            this.checkEdit22.Visible = false;
            this.textEdit19.Location = new System.Drawing.Point(24, 260);
            this.textEdit19.MenuManager = this.barManager3;
            this.textEdit19.Name = "textEdit19";
            this.textEdit19.Size = new System.Drawing.Size(246, 20);
            this.textEdit19.StyleController = this.layoutControl14;
            this.textEdit19.TabIndex = 142;
            this.checkedListBoxControl8.ContextMenuStrip = this.contextMenuStrip3;
            this.checkedListBoxControl8.Location = new System.Drawing.Point(286, 459);
            this.checkedListBoxControl8.Name = "checkedListBoxControl8";
            this.checkedListBoxControl8.Size = new System.Drawing.Size(673, 56);
            this.checkedListBoxControl8.StyleController = this.layoutControl14;
            this.checkedListBoxControl8.TabIndex = 141;
            this.checkedListBoxControl8.Visible = false;
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            this.contextMenuStrip3.Name = "contextMenuStripPredecessorsRemove";
            this.contextMenuStrip3.Size = new System.Drawing.Size(126, 26);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem3.Text = "Entfernen";
            this.simpleButton22.Location = new System.Drawing.Point(894, 433);
            this.simpleButton22.Name = "simpleButton22";
            this.simpleButton22.Size = new System.Drawing.Size(65, 22);
            this.simpleButton22.StyleController = this.layoutControl14;
            this.simpleButton22.TabIndex = 140;
            this.simpleButton22.Text = "Hinzufügen";
            this.simpleButton22.Visible = false;
            this.lookUpEdit8.Location = new System.Drawing.Point(487, 433);
            this.lookUpEdit8.MenuManager = this.barManager3;
            this.lookUpEdit8.Name = "lookUpEdit8";
            this.lookUpEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit8.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDKursPool", "ID Kurs Pool", 68, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Kurs Bezeichung", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursShort", "Kurs Short", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kursgruppe", "Kursgruppe", 65, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CourseCategory", "Course Category", 92, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CourseGroupingDetail", "Course Grouping Detail", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit8.Properties.DataSource = this.xpCollection2;
            this.lookUpEdit8.Properties.DisplayMember = "KursBezeichung";
            this.lookUpEdit8.Properties.ValueMember = "IDKursPool";
            this.lookUpEdit8.Size = new System.Drawing.Size(403, 20);
            this.lookUpEdit8.StyleController = this.layoutControl14;
            this.lookUpEdit8.TabIndex = 139;
            this.lookUpEdit8.Visible = false;
            this.spinEdit12.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit12.Location = new System.Drawing.Point(626, 148);
            this.spinEdit12.MenuManager = this.barManager3;
            this.spinEdit12.Name = "spinEdit12";
            this.spinEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit12.Size = new System.Drawing.Size(150, 20);
            this.spinEdit12.StyleController = this.layoutControl14;
            this.spinEdit12.TabIndex = 137;
            this.spinEdit13.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit13.Location = new System.Drawing.Point(780, 148);
            this.spinEdit13.MenuManager = this.barManager3;
            this.spinEdit13.Name = "spinEdit13";
            this.spinEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit13.Size = new System.Drawing.Size(157, 20);
            this.spinEdit13.StyleController = this.layoutControl14;
            this.spinEdit13.TabIndex = 136;
            this.checkEdit23.Location = new System.Drawing.Point(626, 109);
            this.checkEdit23.MenuManager = this.barManager3;
            this.checkEdit23.Name = "checkEdit23";
            this.checkEdit23.Properties.Caption = "nutze Teamgröße";
            this.checkEdit23.Size = new System.Drawing.Size(311, 19);
            this.checkEdit23.StyleController = this.layoutControl14;
            toolTipTitleItem1.Text = "Teamgröße";
            toolTipItem1.LeftIndent = 6;
            superToolTip2.Items.Add(toolTipTitleItem1);
            superToolTip2.Items.Add(toolTipItem1);
            this.checkEdit23.SuperTip = superToolTip2;
            this.checkEdit23.TabIndex = 135;
            this.spinEdit14.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit14.Location = new System.Drawing.Point(24, 180);
            this.spinEdit14.Name = "spinEdit14";
            this.spinEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit14.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEdit14.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEdit14.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEdit14.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit14.Size = new System.Drawing.Size(246, 20);
            this.spinEdit14.StyleController = this.layoutControl14;
            toolTipTitleItem2.Text = "Abweichende Unterrichtseinheiten je Tag";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Dieses Feld kann unter Umständen zur Berechnung von UEs genutzt werden.";
            superToolTip3.Items.Add(toolTipTitleItem2);
            superToolTip3.Items.Add(toolTipItem2);
            this.spinEdit14.SuperTip = superToolTip3;
            this.spinEdit14.TabIndex = 134;
            this.comboBoxEdit19.Location = new System.Drawing.Point(487, 423);
            this.comboBoxEdit19.MenuManager = this.barManager3;
            this.comboBoxEdit19.Name = "comboBoxEdit19";
            this.comboBoxEdit19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit19.Size = new System.Drawing.Size(455, 20);
            this.comboBoxEdit19.StyleController = this.layoutControl14;
            this.comboBoxEdit19.TabIndex = 133;
            this.comboBoxEdit19.Visible = false;
            this.comboBoxEdit20.Location = new System.Drawing.Point(487, 399);
            this.comboBoxEdit20.MenuManager = this.barManager3;
            this.comboBoxEdit20.Name = "comboBoxEdit20";
            this.comboBoxEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit20.Size = new System.Drawing.Size(455, 20);
            this.comboBoxEdit20.StyleController = this.layoutControl14;
            this.comboBoxEdit20.TabIndex = 132;
            this.comboBoxEdit20.Visible = false;
            this.simpleButton23.Location = new System.Drawing.Point(115, 399);
            this.simpleButton23.Name = "simpleButton23";
            this.simpleButton23.Size = new System.Drawing.Size(143, 22);
            this.simpleButton23.StyleController = this.layoutControl14;
            this.simpleButton23.TabIndex = 131;
            this.simpleButton23.Text = "Header Bild hinterlegen";
            this.pictureEdit3.Location = new System.Drawing.Point(115, 313);
            this.pictureEdit3.MenuManager = this.barManager3;
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Size = new System.Drawing.Size(143, 82);
            this.pictureEdit3.StyleController = this.layoutControl14;
            this.pictureEdit3.TabIndex = 130;
            this.spinEdit15.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit15.Location = new System.Drawing.Point(499, 240);
            this.spinEdit15.MenuManager = this.barManager3;
            this.spinEdit15.Name = "spinEdit15";
            this.spinEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit15.Properties.Mask.EditMask = "n0";
            this.spinEdit15.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit15.Size = new System.Drawing.Size(443, 20);
            this.spinEdit15.StyleController = this.layoutControl14;
            this.spinEdit15.TabIndex = 129;
            this.memoExEdit11.Location = new System.Drawing.Point(24, 460);
            this.memoExEdit11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit11.Name = "memoExEdit11";
            this.memoExEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit11.Size = new System.Drawing.Size(211, 20);
            this.memoExEdit11.StyleController = this.layoutControl14;
            this.memoExEdit11.TabIndex = 128;
            this.memoExEdit11.Visible = false;
            this.memoExEdit12.Location = new System.Drawing.Point(24, 420);
            this.memoExEdit12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit12.Name = "memoExEdit12";
            this.memoExEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit12.Size = new System.Drawing.Size(211, 20);
            this.memoExEdit12.StyleController = this.layoutControl14;
            this.memoExEdit12.TabIndex = 128;
            this.memoExEdit12.Visible = false;
            this.memoExEdit13.Location = new System.Drawing.Point(24, 380);
            this.memoExEdit13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit13.Name = "memoExEdit13";
            this.memoExEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit13.Size = new System.Drawing.Size(211, 20);
            this.memoExEdit13.StyleController = this.layoutControl14;
            this.memoExEdit13.TabIndex = 127;
            this.memoExEdit13.Visible = false;
            this.memoExEdit14.Location = new System.Drawing.Point(24, 340);
            this.memoExEdit14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit14.Name = "memoExEdit14";
            this.memoExEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit14.Size = new System.Drawing.Size(211, 20);
            this.memoExEdit14.StyleController = this.layoutControl14;
            this.memoExEdit14.TabIndex = 126;
            this.memoExEdit14.Visible = false;
            this.textEdit20.Location = new System.Drawing.Point(487, 323);
            this.textEdit20.Name = "textEdit20";
            this.textEdit20.Size = new System.Drawing.Size(443, 20);
            this.textEdit20.StyleController = this.layoutControl14;
            this.textEdit20.TabIndex = 125;
            this.textEdit20.Visible = false;
            this.textEdit21.Location = new System.Drawing.Point(24, 140);
            this.textEdit21.Name = "textEdit21";
            this.textEdit21.Size = new System.Drawing.Size(246, 20);
            this.textEdit21.StyleController = this.layoutControl14;
            this.textEdit21.TabIndex = 124;
            this.spinEdit16.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit16.Location = new System.Drawing.Point(487, 404);
            this.spinEdit16.Name = "spinEdit16";
            this.spinEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit16.Size = new System.Drawing.Size(199, 20);
            this.spinEdit16.StyleController = this.layoutControl14;
            this.spinEdit16.TabIndex = 123;
            this.spinEdit16.Visible = false;
            this.checkEdit24.Location = new System.Drawing.Point(621, 177);
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Caption = "ist Gruppierbar";
            this.checkEdit24.Size = new System.Drawing.Size(321, 19);
            this.checkEdit24.StyleController = this.layoutControl14;
            toolTipTitleItem3.Text = "Kursgruppenbildung | Module";
            toolTipItem3.LeftIndent = 6;
            superToolTip4.Items.Add(toolTipTitleItem3);
            superToolTip4.Items.Add(toolTipItem3);
            this.checkEdit24.SuperTip = superToolTip4;
            this.checkEdit24.TabIndex = 122;
            this.comboBoxEdit21.Location = new System.Drawing.Point(487, 375);
            this.comboBoxEdit21.Name = "comboBoxEdit21";
            this.comboBoxEdit21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit21.Size = new System.Drawing.Size(455, 20);
            this.comboBoxEdit21.StyleController = this.layoutControl14;
            this.comboBoxEdit21.TabIndex = 121;
            this.comboBoxEdit21.Visible = false;
            this.checkEdit25.Location = new System.Drawing.Point(298, 177);
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Caption = "Kursverlängerung möglich";
            this.checkEdit25.Size = new System.Drawing.Size(319, 19);
            this.checkEdit25.StyleController = this.layoutControl14;
            toolTipTitleItem4.Text = "Kursverlängerung";
            toolTipItem4.LeftIndent = 6;
            superToolTip5.Items.Add(toolTipTitleItem4);
            superToolTip5.Items.Add(toolTipItem4);
            this.checkEdit25.SuperTip = superToolTip5;
            this.checkEdit25.TabIndex = 120;
            this.checkEdit25.ToolTipController = this.toolTipController3;
            this.checkEdit26.Location = new System.Drawing.Point(298, 153);
            this.checkEdit26.Name = "checkEdit26";
            this.checkEdit26.Properties.Caption = "Fähigkeit zur Buchung von Einzelterminen";
            this.checkEdit26.Size = new System.Drawing.Size(319, 19);
            this.checkEdit26.StyleController = this.layoutControl14;
            toolTipTitleItem5.Text = "Spontanbuchung";
            toolTipItem5.LeftIndent = 6;
            superToolTip6.Items.Add(toolTipTitleItem5);
            superToolTip6.Items.Add(toolTipItem5);
            this.checkEdit26.SuperTip = superToolTip6;
            this.checkEdit26.TabIndex = 119;
            this.checkEdit26.ToolTipController = this.toolTipController3;
            this.memoExEdit15.Location = new System.Drawing.Point(24, 300);
            this.memoExEdit15.Name = "memoExEdit15";
            this.memoExEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit15.Size = new System.Drawing.Size(211, 20);
            this.memoExEdit15.StyleController = this.layoutControl14;
            this.memoExEdit15.TabIndex = 117;
            this.memoExEdit15.Visible = false;
            this.simpleButton24.Location = new System.Drawing.Point(822, 337);
            this.simpleButton24.Name = "simpleButton24";
            this.simpleButton24.Size = new System.Drawing.Size(120, 22);
            this.simpleButton24.StyleController = this.layoutControl14;
            this.simpleButton24.TabIndex = 116;
            this.simpleButton24.Text = "LÖSCHEN";
            this.simpleButton25.Location = new System.Drawing.Point(24, 399);
        }
    }
}
