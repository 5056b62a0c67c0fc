using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.Mime;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using System.Linq.Expressions;
using configuration = MITETOR.Properties.Settings;
using DevExpress.XtraCharts;
using FreigabenEinstellungen = MITETOR.Properties.Settings;
using DevExpress.XtraEditors.Filtering;

namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only sets properties, so every control it touches, such as checkEdit44 and
        /// layoutControl24, must already exist or it throws NullReferenceException. Tooltip pop
        /// delay 18000 ms is 18 s.
        /// </summary>
        private void InitializeComponentPart23()
        {
            DevExpress.Utils.SuperToolTip superTip185 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem185 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem185 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTip186 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem186 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem186 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTip187 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem187 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem187 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTip188 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem188 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem188 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTip189 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem189 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem189 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTip190 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem190 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem190 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem185.Text = "Personalabrechnung";
            toolTipItem185.LeftIndent = 6;
            toolTipItem185.Text = "Bei einem Tarif muss diese Option genutzt werden, um evtl. bei Trainerabrechungen" +
    " Gutschriften erzeugen zu können.";
            superTip185.Items.Add(toolTipTitleItem185);
            superTip185.Items.Add(toolTipItem185);
            this.checkEdit44.SuperTip = superTip185;
            this.checkEdit44.TabIndex = 108;
            this.checkEdit44.Visible = false;
            // 
            // labelControl22
            // 
            this.labelControl22.AllowHtmlString = true;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl22.Location = new System.Drawing.Point(206, 12);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(30, 30);
            this.labelControl22.StyleController = this.layoutControl24;
            this.labelControl22.TabIndex = 107;
            this.labelControl22.ToolTip = "Öffnet die Gruppenbeschreibungen";
            // 
            // labelControl23
            // 
            this.labelControl23.AllowHtmlString = true;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl23.Location = new System.Drawing.Point(80, 12);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(30, 30);
            this.labelControl23.StyleController = this.layoutControl24;
            this.labelControl23.TabIndex = 106;
            this.labelControl23.ToolTip = "Löscht den Datensatz - falls dieser noch nicht verwendet wird";
            // 
            // labelControl24
            // 
            this.labelControl24.AllowHtmlString = true;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl24.Location = new System.Drawing.Point(46, 12);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(30, 30);
            this.labelControl24.StyleController = this.layoutControl24;
            this.labelControl24.TabIndex = 81;
            this.labelControl24.ToolTip = "Speichert den aktuellen Datensatz";
            // 
            // labelControl25
            // 
            this.labelControl25.AllowHtmlString = true;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl25.Location = new System.Drawing.Point(12, 12);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(30, 30);
            this.labelControl25.StyleController = this.layoutControl24;
            this.labelControl25.TabIndex = 81;
            this.labelControl25.ToolTip = "Erzeugt einen neuen Datensatz";
            // 
            // comboBoxEdit30
            // 
            this.comboBoxEdit30.Location = new System.Drawing.Point(597, 60);
            this.comboBoxEdit30.Name = "comboBoxEdit30";
            this.comboBoxEdit30.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit30.Size = new System.Drawing.Size(196, 20);
            this.comboBoxEdit30.StyleController = this.layoutControl24;
            this.comboBoxEdit30.TabIndex = 105;
            // 
            // checkEdit45
            // 
            this.checkEdit45.EditValue = true;
            this.checkEdit45.Location = new System.Drawing.Point(1047, 45);
            this.checkEdit45.Name = "checkEdit45";
            this.checkEdit45.Properties.Caption = "Aktiv";
            this.checkEdit45.Size = new System.Drawing.Size(89, 19);
            this.checkEdit45.StyleController = this.layoutControl24;
            this.checkEdit45.TabIndex = 104;
            // 
            // simpleButton41
            // 
            this.simpleButton41.Location = new System.Drawing.Point(75, 910);
            this.simpleButton41.Name = "simpleButton41";
            this.simpleButton41.Size = new System.Drawing.Size(209, 22);
            this.simpleButton41.StyleController = this.layoutControl24;
            this.simpleButton41.TabIndex = 103;
            this.simpleButton41.Text = "Hinzufügen";
            this.simpleButton41.Visible = false;
            // 
            // simpleButton42
            // 
            this.simpleButton42.Location = new System.Drawing.Point(12, 910);
            this.simpleButton42.Name = "simpleButton42";
            this.simpleButton42.Size = new System.Drawing.Size(59, 22);
            this.simpleButton42.StyleController = this.layoutControl24;
            this.simpleButton42.TabIndex = 102;
            this.simpleButton42.Text = "Entfernen";
            this.simpleButton42.Visible = false;
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Location = new System.Drawing.Point(12, 820);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(272, 86);
            this.listBoxControl1.StyleController = this.layoutControl24;
            this.listBoxControl1.TabIndex = 101;
            this.listBoxControl1.Visible = false;
            // 
            // simpleButton43
            // 
            this.simpleButton43.Location = new System.Drawing.Point(12, 794);
            this.simpleButton43.Name = "simpleButton43";
            this.simpleButton43.Size = new System.Drawing.Size(59, 22);
            this.simpleButton43.StyleController = this.layoutControl24;
            this.simpleButton43.TabIndex = 100;
            this.simpleButton43.Text = "Entfernen";
            this.simpleButton43.Visible = false;
            // 
            // simpleButton44
            // 
            this.simpleButton44.Location = new System.Drawing.Point(75, 794);
            this.simpleButton44.Name = "simpleButton44";
            this.simpleButton44.Size = new System.Drawing.Size(233, 22);
            this.simpleButton44.StyleController = this.layoutControl24;
            this.simpleButton44.TabIndex = 99;
            this.simpleButton44.Text = "Hinzufügen";
            this.simpleButton44.Visible = false;
            // 
            // listBoxControl2
            // 
            this.listBoxControl2.Location = new System.Drawing.Point(12, 605);
            this.listBoxControl2.Name = "listBoxControl2";
            this.listBoxControl2.Size = new System.Drawing.Size(296, 185);
            this.listBoxControl2.StyleController = this.layoutControl24;
            this.listBoxControl2.TabIndex = 98;
            this.listBoxControl2.Visible = false;
            // 
            // spinEdit24
            // 
            this.spinEdit24.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit24.Location = new System.Drawing.Point(715, 276);
            this.spinEdit24.Name = "spinEdit24";
            this.spinEdit24.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit24.Size = new System.Drawing.Size(409, 20);
            this.spinEdit24.StyleController = this.layoutControl24;
            this.spinEdit24.TabIndex = 4;
            this.spinEdit24.ToolTipController = this.toolTipController4;
            // 
            // toolTipController4
            // 
            this.toolTipController4.AutoPopDelay = 18000;
            // 
            // radioGroup2
            // 
            this.radioGroup2.Location = new System.Drawing.Point(264, 220);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Zeitspanne"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Einzelstunden")});
            this.radioGroup2.Size = new System.Drawing.Size(447, 93);
            this.radioGroup2.StyleController = this.layoutControl24;
            toolTipTitleItem186.Text = "Abrechnungsbezug";
            toolTipItem186.LeftIndent = 6;
            toolTipItem186.Text = "Wenn Sie diese Option wählen, werden die hinterlegten Rabattstaffeln automatisch" +
    " beim Buchen angezeigt. (z.B. Familienrabatt oder Firmenkontingent)";
            superTip186.Items.Add(toolTipTitleItem186);
            superTip186.Items.Add(toolTipItem186);
            this.radioGroup2.SuperTip = superTip186;
            this.radioGroup2.TabIndex = 1;
            this.radioGroup2.ToolTipController = this.toolTipController4;
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Location = new System.Drawing.Point(240, 364);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPage30;
            this.xtraTabControl4.Size = new System.Drawing.Size(908, 266);
            this.xtraTabControl4.TabIndex = 97;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage24,
            this.xtraTabPage25,
            this.xtraTabPage26,
            this.xtraTabPage27,
            this.xtraTabPage28,
            this.xtraTabPage29,
            this.xtraTabPage30});
            // 
            // xtraTabPage30
            // 
            this.xtraTabPage30.Controls.Add(this.layoutControl32);
            this.xtraTabPage30.Name = "xtraTabPage30";
            this.xtraTabPage30.Size = new System.Drawing.Size(905, 236);
            this.xtraTabPage30.Text = "Icons Header Bilder";
            // 
            // layoutControl32
            // 
            this.layoutControl32.Controls.Add(this.pictureEdit5);
            this.layoutControl32.Controls.Add(this.pictureEdit6);
            this.layoutControl32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl32.Location = new System.Drawing.Point(0, 0);
            this.layoutControl32.Name = "layoutControl32";
            this.layoutControl32.Root = this.layoutControlGroup107;
            this.layoutControl32.Size = new System.Drawing.Size(905, 236);
            this.layoutControl32.TabIndex = 0;
            this.layoutControl32.Text = "layoutControl24";
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.Location = new System.Drawing.Point(454, 28);
            this.pictureEdit5.MenuManager = this.barManager4;
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit5.Size = new System.Drawing.Size(439, 196);
            this.pictureEdit5.StyleController = this.layoutControl32;
            this.pictureEdit5.TabIndex = 5;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.Location = new System.Drawing.Point(12, 28);
            this.pictureEdit6.MenuManager = this.barManager4;
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit6.Size = new System.Drawing.Size(438, 196);
            this.pictureEdit6.StyleController = this.layoutControl32;
            this.pictureEdit6.TabIndex = 4;
            // 
            // layoutControlGroup107
            // 
            this.layoutControlGroup107.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup107.GroupBordersVisible = false;
            this.layoutControlGroup107.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem411,
            this.layoutControlItem412});
            this.layoutControlGroup107.Name = "layoutControlGroup51";
            this.layoutControlGroup107.Size = new System.Drawing.Size(905, 236);
            this.layoutControlGroup107.TextVisible = false;
            // 
            // layoutControlItem411
            // 
            this.layoutControlItem411.Control = this.pictureEdit6;
            this.layoutControlItem411.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem411.Name = "layoutControlItemImageIcon";
            this.layoutControlItem411.Size = new System.Drawing.Size(442, 216);
            this.layoutControlItem411.Text = "Icon Image";
            this.layoutControlItem411.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem411.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem412
            // 
            this.layoutControlItem412.Control = this.pictureEdit5;
            this.layoutControlItem412.Location = new System.Drawing.Point(442, 0);
            this.layoutControlItem412.Name = "layoutControlItemImageHEader";
            this.layoutControlItem412.Size = new System.Drawing.Size(443, 216);
            this.layoutControlItem412.Text = "Header Image";
            this.layoutControlItem412.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem412.TextSize = new System.Drawing.Size(71, 13);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl25);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(905, 236);
            this.xtraTabPage1.Text = "Preisgestaltung";
            // 
            // layoutControl25
            // 
            this.layoutControl25.Controls.Add(this.checkEdit46);
            this.layoutControl25.Controls.Add(this.simpleButton45);
            this.layoutControl25.Controls.Add(this.calcEdit27);
            this.layoutControl25.Controls.Add(this.calcEdit28);
            this.layoutControl25.Controls.Add(this.checkEdit47);
            this.layoutControl25.Controls.Add(this.calcEdit29);
            this.layoutControl25.Controls.Add(this.checkEdit48);
            this.layoutControl25.Controls.Add(this.checkEdit49);
            this.layoutControl25.Controls.Add(this.controlNavigator15);
            this.layoutControl25.Controls.Add(this.gridControl15);
            this.layoutControl25.Controls.Add(this.checkEdit50);
            this.layoutControl25.Controls.Add(this.checkEdit51);
            this.layoutControl25.Controls.Add(this.simpleButton46);
            this.layoutControl25.Controls.Add(this.lookUpEdit13);
            this.layoutControl25.Controls.Add(this.textEdit1);
            this.layoutControl25.Controls.Add(this.textEdit2);
            this.layoutControl25.Controls.Add(this.comboBoxEdit31);
            this.layoutControl25.Controls.Add(this.comboBoxEdit32);
            this.layoutControl25.Controls.Add(this.comboBoxEdit33);
            this.layoutControl25.Controls.Add(this.comboBoxEdit34);
            this.layoutControl25.Controls.Add(this.checkEdit52);
            this.layoutControl25.Controls.Add(this.checkEdit53);
            this.layoutControl25.Controls.Add(this.calcEdit30);
            this.layoutControl25.Controls.Add(this.calcEdit31);
            this.layoutControl25.Controls.Add(this.calcEdit32);
            this.layoutControl25.Controls.Add(this.calcEdit33);
            this.layoutControl25.Controls.Add(this.checkEdit54);
            this.layoutControl25.Controls.Add(this.calcEdit34);
            this.layoutControl25.Controls.Add(this.calcEdit35);
            this.layoutControl25.Controls.Add(this.checkEdit55);
            this.layoutControl25.Controls.Add(this.textEdit33);
            this.layoutControl25.Controls.Add(this.calcEdit36);
            this.layoutControl25.Controls.Add(this.calcEdit37);
            this.layoutControl25.Controls.Add(this.buttonEdit9);
            this.layoutControl25.Controls.Add(this.buttonEdit10);
            this.layoutControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl25.Location = new System.Drawing.Point(0, 0);
            this.layoutControl25.Name = "layoutControl25";
            this.layoutControl25.Root = this.layoutControlGroup90;
            this.layoutControl25.Size = new System.Drawing.Size(905, 236);
            this.layoutControl25.TabIndex = 0;
            this.layoutControl25.Text = "layoutControl2";
            // 
            // checkEdit46
            // 
            this.checkEdit46.Location = new System.Drawing.Point(24, 257);
            this.checkEdit46.MenuManager = this.barManager4;
            this.checkEdit46.Name = "checkEdit46";
            this.checkEdit46.Properties.Caption = "Nutze Betragseingabe bei Gutschriftstarifen";
            this.checkEdit46.Size = new System.Drawing.Size(371, 19);
            this.checkEdit46.StyleController = this.layoutControl25;
            this.checkEdit46.TabIndex = 127;
            // 
            // simpleButton45
            // 
            this.simpleButton45.Location = new System.Drawing.Point(399, 186);
            this.simpleButton45.Name = "simpleButton45";
            this.simpleButton45.Size = new System.Drawing.Size(465, 22);
            this.simpleButton45.StyleController = this.layoutControl25;
            this.simpleButton45.TabIndex = 126;
            this.simpleButton45.Text = "Weitere Preiskategorien";
            // 
            // calcEdit27
            // 
            this.calcEdit27.Location = new System.Drawing.Point(328, 163);
            this.calcEdit27.Name = "calcEdit27";
            this.calcEdit27.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit27.Properties.Mask.EditMask = "p";
            this.calcEdit27.Size = new System.Drawing.Size(536, 20);
            this.calcEdit27.StyleController = this.layoutControl25;
            this.calcEdit27.TabIndex = 125;
            this.calcEdit27.Visible = false;
            // 
            // calcEdit28
            // 
            this.calcEdit28.Location = new System.Drawing.Point(328, 187);
            this.calcEdit28.Name = "calcEdit28";
            this.calcEdit28.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit28.Properties.Mask.EditMask = "c";
            this.calcEdit28.Size = new System.Drawing.Size(536, 20);
            this.calcEdit28.StyleController = this.layoutControl25;
            this.calcEdit28.TabIndex = 124;
            this.calcEdit28.Visible = false;
            // 
            // checkEdit47
            // 
            this.checkEdit47.Location = new System.Drawing.Point(24, 140);
            this.checkEdit47.Name = "checkEdit47";
            this.checkEdit47.Properties.Caption = "Nutze Abrechnung in Prozent bei Rabattkarte";
            this.checkEdit47.Size = new System.Drawing.Size(840, 19);
            this.checkEdit47.StyleController = this.layoutControl25;
            this.checkEdit47.TabIndex = 123;
            this.checkEdit47.Visible = false;
            // 
            // calcEdit29
            // 
            this.calcEdit29.Location = new System.Drawing.Point(149, 233);
            this.calcEdit29.Name = "calcEdit29";
            this.calcEdit29.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit29.Properties.Mask.EditMask = "p";
            this.calcEdit29.Size = new System.Drawing.Size(246, 20);
            this.calcEdit29.StyleController = this.layoutControl25;
            this.calcEdit29.TabIndex = 122;
            // 
            // checkEdit48
            // 
            this.checkEdit48.Location = new System.Drawing.Point(24, 210);
            this.checkEdit48.Name = "checkEdit48";
            this.checkEdit48.Properties.Caption = "Storno in Prozent";
            this.checkEdit48.Size = new System.Drawing.Size(371, 19);
            this.checkEdit48.StyleController = this.layoutControl25;
            this.checkEdit48.TabIndex = 121;
            // 
            // checkEdit49
            // 
            this.checkEdit49.Location = new System.Drawing.Point(631, 91);
            this.checkEdit49.Name = "checkEdit49";
            this.checkEdit49.Properties.Caption = "Einmalige Kursverrechnung";
            this.checkEdit49.Size = new System.Drawing.Size(233, 19);
            this.checkEdit49.StyleController = this.layoutControl25;
            toolTipTitleItem187.Text = "Einmalige Verrechnung";
            toolTipItem187.LeftIndent = 6;
            toolTipItem187.Text = "Mit dieser Option steuern Sie das Verrechnungsverhalten des Tarifs.\r\n\r\nWenn der T" +
    "arif für GENAU EINE Verrechnung mit einem Kurs genutzt werden darf, dann muss di" +
    "e Funktion aktiviert sein.";
            superTip187.Items.Add(toolTipTitleItem187);
            superTip187.Items.Add(toolTipItem187);
            this.checkEdit49.SuperTip = superTip187;
            this.checkEdit49.TabIndex = 120;
            // 
            // controlNavigator15
            // 
            this.controlNavigator15.Location = new System.Drawing.Point(24, 257);
            this.controlNavigator15.Name = "controlNavigator15";
            this.controlNavigator15.NavigatableControl = this.gridControl15;
            this.controlNavigator15.Size = new System.Drawing.Size(840, 19);
            this.controlNavigator15.StyleController = this.layoutControl25;
            this.controlNavigator15.TabIndex = 119;
            this.controlNavigator15.Text = "controlNavigator2";
            this.controlNavigator15.Visible = false;
            // 
            // gridControl15
            // 
            this.gridControl15.Location = new System.Drawing.Point(24, 91);
            this.gridControl15.MainView = this.gridView15;
            this.gridControl15.Name = "gridControl15";
            this.gridControl15.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox7,
            this.repositoryItemTextEdit11,
            this.repositoryItemTextEdit12,
            this.repositoryItemCalcEdit15,
            this.repositoryItemTextEdit10,
            this.repositoryItemCalcEdit16});
            this.gridControl15.Size = new System.Drawing.Size(840, 162);
            this.gridControl15.TabIndex = 118;
            this.gridControl15.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView15});
            this.gridControl15.Visible = false;
            // 
            // gridView15
            // 
            this.gridView15.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77});
            this.gridView15.GridControl = this.gridControl15;
            this.gridView15.Name = "gridView15";
            this.gridView15.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "Beschreibung";
            this.gridColumn72.ColumnEdit = this.repositoryItemTextEdit10;
            this.gridColumn72.FieldName = "Beschreibung";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit10
            // 
            this.repositoryItemTextEdit10.AutoHeight = false;
            this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "Netto";
            this.gridColumn73.ColumnEdit = this.repositoryItemCalcEdit15;
            this.gridColumn73.FieldName = "PreisNetto";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 1;
            // 
            // repositoryItemCalcEdit15
            // 
            this.repositoryItemCalcEdit15.AutoHeight = false;
            this.repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit15.Mask.EditMask = "c4";
            this.repositoryItemCalcEdit15.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "UST";
            this.gridColumn74.ColumnEdit = this.repositoryItemComboBox7;
            this.gridColumn74.FieldName = "Umsatzsteuer";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 2;
            // 
            // repositoryItemComboBox7
            // 
            this.repositoryItemComboBox7.AutoHeight = false;
            this.repositoryItemComboBox7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox7.Name = "repositoryItemComboBox7";
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "Bruttopreis";
            this.gridColumn75.ColumnEdit = this.repositoryItemCalcEdit16;
            this.gridColumn75.FieldName = "PreisBrutto";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.AllowEdit = false;
            this.gridColumn75.OptionsColumn.ReadOnly = true;
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 3;
            // 
            // repositoryItemCalcEdit16
            // 
            this.repositoryItemCalcEdit16.AutoHeight = false;
            this.repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit16.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit16.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "Erlöskonto";
            this.gridColumn76.ColumnEdit = this.repositoryItemTextEdit11;
            this.gridColumn76.FieldName = "Erloeskonto";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 4;
            // 
            // repositoryItemTextEdit11
            // 
            this.repositoryItemTextEdit11.AutoHeight = false;
            this.repositoryItemTextEdit11.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit11.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit11.MaxLength = 5;
            this.repositoryItemTextEdit11.Name = "repositoryItemTextEdit11";
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "Kostenstelle";
            this.gridColumn77.ColumnEdit = this.repositoryItemTextEdit12;
            this.gridColumn77.FieldName = "Kostenstelle";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 5;
            // 
            // repositoryItemTextEdit12
            // 
            this.repositoryItemTextEdit12.AutoHeight = false;
            this.repositoryItemTextEdit12.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit12.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit12.MaxLength = 5;
            this.repositoryItemTextEdit12.Name = "repositoryItemTextEdit12";
            // 
            // checkEdit50
            // 
            this.checkEdit50.Location = new System.Drawing.Point(24, 68);
            this.checkEdit50.Name = "checkEdit50";
            this.checkEdit50.Properties.Caption = "nutze Einzelpreisgestaltung";
            this.checkEdit50.Size = new System.Drawing.Size(840, 19);
            this.checkEdit50.StyleController = this.layoutControl25;
            this.checkEdit50.TabIndex = 117;
            this.checkEdit50.Visible = false;
            // 
            // checkEdit51
            // 
            this.checkEdit51.Location = new System.Drawing.Point(631, 68);
            this.checkEdit51.Name = "checkEdit51";
            this.checkEdit51.Properties.Caption = "Mehrfachbuchung möglich";
            this.checkEdit51.Size = new System.Drawing.Size(233, 19);
            this.checkEdit51.StyleController = this.layoutControl25;
            toolTipTitleItem188.Text = "Mehrfachbuchung möglich";
            toolTipItem188.LeftIndent = 6;
            superTip188.Items.Add(toolTipTitleItem188);
            superTip188.Items.Add(toolTipItem188);
            this.checkEdit51.SuperTip = superTip188;
            this.checkEdit51.TabIndex = 116;
            this.checkEdit51.ToolTipController = this.toolTipController4;
            // 
            // simpleButton46
            // 
            this.simpleButton46.Location = new System.Drawing.Point(742, 68);
            this.simpleButton46.Name = "simpleButton46";
            this.simpleButton46.Size = new System.Drawing.Size(122, 22);
            this.simpleButton46.StyleController = this.layoutControl25;
            toolTipTitleItem189.Text = "OK";
            toolTipItem189.LeftIndent = 6;
            toolTipItem189.Text = "Bitte den gesamten Datensatz im Hauptmenü anschließend auch nochmal speichern";
            superTip189.Items.Add(toolTipTitleItem189);
            superTip189.Items.Add(toolTipItem189);
            this.simpleButton46.SuperTip = superTip189;
            this.simpleButton46.TabIndex = 115;
            this.simpleButton46.Text = "LÖSCHEN";
            this.simpleButton46.Visible = false;
            // 
            // lookUpEdit13
            // 
            this.lookUpEdit13.Location = new System.Drawing.Point(328, 68);
            this.lookUpEdit13.Name = "lookUpEdit13";
            this.lookUpEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit13.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit13.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit13.Properties.ValueMember = "TNID";
            this.lookUpEdit13.Size = new System.Drawing.Size(410, 20);
            this.lookUpEdit13.StyleController = this.layoutControl25;
            this.lookUpEdit13.TabIndex = 114;
            this.lookUpEdit13.Visible = false;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(328, 140);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(536, 20);
            this.textEdit1.StyleController = this.layoutControl25;
            this.textEdit1.TabIndex = 113;
            this.textEdit1.Visible = false;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(328, 68);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(536, 20);
            this.textEdit2.StyleController = this.layoutControl25;
            this.textEdit2.TabIndex = 111;
            this.textEdit2.Visible = false;
            // 
            // comboBoxEdit31
            // 
            this.comboBoxEdit31.Location = new System.Drawing.Point(59, 116);
            this.comboBoxEdit31.Name = "comboBoxEdit31";
            this.comboBoxEdit31.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit31.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit31.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit31.Properties.MaxLength = 2;
            this.comboBoxEdit31.Size = new System.Drawing.Size(394, 20);
            this.comboBoxEdit31.StyleController = this.layoutControl25;
            this.comboBoxEdit31.TabIndex = 109;
            this.comboBoxEdit31.Visible = false;
            // 
            // comboBoxEdit32
            // 
            this.comboBoxEdit32.Location = new System.Drawing.Point(538, 115);
            this.comboBoxEdit32.Name = "comboBoxEdit32";
            this.comboBoxEdit32.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit32.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit32.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit32.Properties.MaxLength = 2;
            this.comboBoxEdit32.Size = new System.Drawing.Size(138, 20);
            this.comboBoxEdit32.StyleController = this.layoutControl25;
            this.comboBoxEdit32.TabIndex = 108;
            this.comboBoxEdit32.Visible = false;
            // 
            // comboBoxEdit33
            // 
            this.comboBoxEdit33.Location = new System.Drawing.Point(434, 162);
            this.comboBoxEdit33.Name = "comboBoxEdit33";
            this.comboBoxEdit33.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit33.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit33.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit33.Properties.MaxLength = 2;
            this.comboBoxEdit33.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit33.Size = new System.Drawing.Size(304, 20);
            this.comboBoxEdit33.StyleController = this.layoutControl25;
            this.comboBoxEdit33.TabIndex = 107;
            // 
            // comboBoxEdit34
            // 
            this.comboBoxEdit34.EditValue = ((short)(0));
            this.comboBoxEdit34.Location = new System.Drawing.Point(434, 114);
            this.comboBoxEdit34.Name = "comboBoxEdit34";
            this.comboBoxEdit34.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit34.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit34.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit34.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit34.Size = new System.Drawing.Size(309, 20);
            this.comboBoxEdit34.StyleController = this.layoutControl25;
            this.comboBoxEdit34.TabIndex = 106;
            // 
            // checkEdit52
            // 
            this.checkEdit52.Location = new System.Drawing.Point(24, 211);
            this.checkEdit52.Name = "checkEdit52";
            this.checkEdit52.Properties.Caption = "Benutze die Abrechnung an eine 3. Partei";
            this.checkEdit52.Size = new System.Drawing.Size(840, 19);
            this.checkEdit52.StyleController = this.layoutControl25;
            this.checkEdit52.TabIndex = 105;
            this.checkEdit52.Visible = false;
            // 
            // checkEdit53
            // 
            this.checkEdit53.Location = new System.Drawing.Point(24, 68);
            this.checkEdit53.Name = "checkEdit53";
            this.checkEdit53.Properties.Caption = "Nutze Sonderbeitrag";
            this.checkEdit53.Size = new System.Drawing.Size(840, 19);
            this.checkEdit53.StyleController = this.layoutControl25;
            this.checkEdit53.TabIndex = 100;
            this.checkEdit53.Visible = false;
            // 
            // calcEdit30
            // 
            this.calcEdit30.Location = new System.Drawing.Point(209, 139);
            this.calcEdit30.Name = "calcEdit30";
            this.calcEdit30.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit30.Properties.Mask.EditMask = "C";
            this.calcEdit30.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit30.Size = new System.Drawing.Size(290, 20);
            this.calcEdit30.StyleController = this.layoutControl25;
            this.calcEdit30.TabIndex = 99;
            this.calcEdit30.Visible = false;
            // 
            // calcEdit31
            // 
            this.calcEdit31.Location = new System.Drawing.Point(209, 115);
            this.calcEdit31.Name = "calcEdit31";
            this.calcEdit31.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit31.Properties.Mask.EditMask = "C";
            this.calcEdit31.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit31.Size = new System.Drawing.Size(290, 20);
            this.calcEdit31.StyleController = this.layoutControl25;
            this.calcEdit31.TabIndex = 98;
            this.calcEdit31.Visible = false;
            // 
            // calcEdit32
            // 
            this.calcEdit32.Location = new System.Drawing.Point(149, 162);
            this.calcEdit32.Name = "calcEdit32";
            this.calcEdit32.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit32.Properties.Mask.EditMask = "C";
            this.calcEdit32.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit32.Size = new System.Drawing.Size(246, 20);
            this.calcEdit32.StyleController = this.layoutControl25;
            this.calcEdit32.TabIndex = 97;
            // 
            // calcEdit33
            // 
            this.calcEdit33.Location = new System.Drawing.Point(149, 138);
            this.calcEdit33.Name = "calcEdit33";
            this.calcEdit33.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit33.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit33.Properties.Mask.EditMask = "c";
            this.calcEdit33.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit33.Size = new System.Drawing.Size(246, 20);
            this.calcEdit33.StyleController = this.layoutControl25;
            this.calcEdit33.TabIndex = 15;
            // 
            // checkEdit54
            // 
            this.checkEdit54.Location = new System.Drawing.Point(12, 12);
            this.checkEdit54.Name = "checkEdit54";
            this.checkEdit54.Properties.Caption = "Brutto Preis Eingabe";
            this.checkEdit54.Size = new System.Drawing.Size(864, 19);
            this.checkEdit54.StyleController = this.layoutControl25;
            this.checkEdit54.TabIndex = 67;
            // 
            // calcEdit34
            // 
            this.calcEdit34.Location = new System.Drawing.Point(149, 114);
            this.calcEdit34.Name = "calcEdit34";
            this.calcEdit34.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit34.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit34.Properties.Mask.EditMask = "c";
            this.calcEdit34.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit34.Size = new System.Drawing.Size(246, 20);
            this.calcEdit34.StyleController = this.layoutControl25;
            this.calcEdit34.TabIndex = 65;
            // 
            // calcEdit35
            // 
            this.calcEdit35.Location = new System.Drawing.Point(149, 186);
            this.calcEdit35.Name = "calcEdit35";
            this.calcEdit35.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit35.Properties.Mask.BeepOnError = true;
            this.calcEdit35.Properties.Mask.EditMask = "C";
            this.calcEdit35.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit35.Size = new System.Drawing.Size(246, 20);
            this.calcEdit35.StyleController = this.layoutControl25;
            this.calcEdit35.TabIndex = 96;
            // 
            // checkEdit55
            // 
            this.checkEdit55.Location = new System.Drawing.Point(24, 68);
            this.checkEdit55.Name = "checkEdit55";
            this.checkEdit55.Properties.Caption = "Rabattierbar nach definierten Rabattstaffeln";
            this.checkEdit55.Size = new System.Drawing.Size(603, 19);
            this.checkEdit55.StyleController = this.layoutControl25;
            toolTipTitleItem190.Text = "Rabatt";
            toolTipItem190.LeftIndent = 6;
            toolTipItem190.Text = "Hiermit steuern Sie, ob automatisch die Rabattstaffeln bei der Buchung aktiviert" +
    " werden sollen.\r\nDefinierte Rabattstaffeln sind in den Grundlagentexten bei Rel" +
    "ationen und Berufgruppen zu definieren.";
            superTip190.Items.Add(toolTipTitleItem190);
            superTip190.Items.Add(toolTipItem190);
            this.checkEdit55.SuperTip = superTip190;
            this.checkEdit55.TabIndex = 59;
            this.checkEdit55.ToolTipController = this.toolTipController4;
            // 
            // textEdit33
            // 
            this.textEdit33.Location = new System.Drawing.Point(209, 91);
            this.textEdit33.Name = "textEdit33";
            this.textEdit33.Size = new System.Drawing.Size(655, 20);
            this.textEdit33.StyleController = this.layoutControl25;
            this.textEdit33.TabIndex = 93;
            this.textEdit33.Visible = false;
            // 
            // calcEdit36
            // 
            this.calcEdit36.Location = new System.Drawing.Point(328, 68);
            this.calcEdit36.Name = "calcEdit36";
            this.calcEdit36.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit36.Properties.Mask.EditMask = "c2";
            this.calcEdit36.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit36.Size = new System.Drawing.Size(536, 20);
            this.calcEdit36.StyleController = this.layoutControl25;
            this.calcEdit36.TabIndex = 101;
            this.calcEdit36.Visible = false;
            // 
            // calcEdit37
            // 
            this.calcEdit37.Location = new System.Drawing.Point(328, 92);
        }
    }
}
