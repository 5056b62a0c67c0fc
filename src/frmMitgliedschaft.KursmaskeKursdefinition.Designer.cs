using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MITETOR
{
    /// <summary>
    /// Diese Klasse übernimmt die Verwaltung der Mitgliedschaft
    /// </summary>
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Lays out toolbar, room limits and course tab; two spinners default to 10 within 1–365.
        /// </summary>
        private void InitializeComponentPart11()
        {
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem116 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem117 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem118 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem119 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem120 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem121 = new DevExpress.Utils.ToolTipItem();
            this.labelControl4.Size = new System.Drawing.Size(30, 30);
            this.labelControl4.StyleController = this.layoutControl2;
            this.labelControl4.TabIndex = 110;
            this.labelControl4.ToolTip = "Aktualisiert die Daten im WebShop";
            this.labelControl4.ToolTipController = this.toolTipController2;
            this.labelControl8.AllowHtmlString = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl8.Location = new System.Drawing.Point(46, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(30, 30);
            this.labelControl8.StyleController = this.layoutControl2;
            this.labelControl8.TabIndex = 109;
            this.labelControl8.ToolTip = "Erzeugt einen neuen Datensatz als Kopie der aktuellen Auswahl";
            this.labelControl8.ToolTipController = this.toolTipController2;
            this.labelControl9.AllowHtmlString = true;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl9.Location = new System.Drawing.Point(228, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(30, 30);
            this.labelControl9.StyleController = this.layoutControl2;
            this.labelControl9.TabIndex = 108;
            this.labelControl9.ToolTip = "Öffnet die Gruppenbeschreibungen";
            this.labelControl9.ToolTipController = this.toolTipController2;
            this.labelControl10.AllowHtmlString = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl10.Location = new System.Drawing.Point(114, 12);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(30, 30);
            this.labelControl10.StyleController = this.layoutControl2;
            this.labelControl10.TabIndex = 107;
            this.labelControl10.ToolTip = "Löscht den Datensatz - falls dieser noch nicht verwendet wird";
            this.labelControl10.ToolTipController = this.toolTipController2;
            this.labelControl11.AllowHtmlString = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl11.Location = new System.Drawing.Point(80, 12);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(30, 30);
            this.labelControl11.StyleController = this.layoutControl2;
            this.labelControl11.TabIndex = 83;
            this.labelControl11.ToolTip = "Speichert den aktuellen Datensatz";
            this.labelControl11.ToolTipController = this.toolTipController2;
            this.labelControl12.AllowHtmlString = true;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl12.Location = new System.Drawing.Point(12, 12);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(30, 30);
            this.labelControl12.StyleController = this.layoutControl2;
            this.labelControl12.TabIndex = 82;
            this.labelControl12.ToolTip = "Erzeugt einen neuen Datensatz";
            this.labelControl12.ToolTipController = this.toolTipController2;
            this.comboBoxEdit4.Location = new System.Drawing.Point(603, 89);
            this.comboBoxEdit4.Name = "comboBoxEdit4";
            this.comboBoxEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit4.Size = new System.Drawing.Size(157, 20);
            this.comboBoxEdit4.StyleController = this.layoutControl2;
            this.comboBoxEdit4.TabIndex = 46;
            this.btnNeu.ImageOptions.ImageIndex = 3;
            this.btnNeu.Location = new System.Drawing.Point(17, 12);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(534, 22);
            this.btnNeu.StyleController = this.layoutControl2;
            this.btnNeu.TabIndex = 7;
            this.btnNeu.Text = "Neu";
            this.btnNeu.ToolTipController = this.toolTipController2;
            this.btnNeu.Visible = false;
            this.checkEdit1.Location = new System.Drawing.Point(1247, 90);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit1.MaximumSize = new System.Drawing.Size(60, 0);
            this.checkEdit1.MinimumSize = new System.Drawing.Size(60, 0);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Aktiv";
            this.checkEdit1.Size = new System.Drawing.Size(60, 19);
            this.checkEdit1.StyleController = this.layoutControl2;
            this.checkEdit1.TabIndex = 2;
            this.textEdit5.Location = new System.Drawing.Point(281, 89);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.AutoHeight = false;
            this.textEdit5.Properties.MaxLength = 50;
            this.textEdit5.Size = new System.Drawing.Size(157, 20);
            this.textEdit5.StyleController = this.layoutControl2;
            this.textEdit5.TabIndex = 0;
            this.xtraTabControl2.Location = new System.Drawing.Point(269, 125);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage12;
            this.xtraTabControl2.ShowToolTips = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl2.Size = new System.Drawing.Size(1050, 565);
            this.xtraTabControl2.TabIndex = 45;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9,
            this.xtraTabPage10,
            this.xtraTabPage11,
            this.xtraTabPage12});
            this.xtraTabControl2.ToolTipController = this.toolTipController2;
            this.xtraTabPage12.Controls.Add(this.layoutControl12);
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Size = new System.Drawing.Size(1046, 540);
            this.xtraTabPage12.Text = "Teilnehmer je  Location";
            this.layoutControl12.Controls.Add(this.btnRaumentfernen2);
            this.layoutControl12.Controls.Add(this.gridControl7);
            this.layoutControl12.Controls.Add(this.btnRaumhinzufügen3);
            this.layoutControl12.Controls.Add(this.controlNavigator8);
            this.layoutControl12.Controls.Add(this.lookUpEdit6);
            this.layoutControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl12.Location = new System.Drawing.Point(0, 0);
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.Root = this.layoutControlGroup44;
            this.layoutControl12.Size = new System.Drawing.Size(1046, 540);
            this.layoutControl12.TabIndex = 0;
            this.layoutControl12.Text = "layoutControl3";
            this.btnRaumentfernen2.Location = new System.Drawing.Point(524, 94);
            this.btnRaumentfernen2.Name = "btnRaumentfernen2";
            this.btnRaumentfernen2.Size = new System.Drawing.Size(498, 22);
            this.btnRaumentfernen2.StyleController = this.layoutControl12;
            this.btnRaumentfernen2.TabIndex = 80;
            this.btnRaumentfernen2.Text = "Raum entfernen";
            this.gridControl7.Location = new System.Drawing.Point(12, 12);
            this.gridControl7.MainView = this.gridView7;
            this.gridControl7.Name = "gridControl7";
            this.gridControl7.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit8,
            this.repositoryItemSpinEdit7});
            this.gridControl7.Size = new System.Drawing.Size(496, 516);
            this.gridControl7.TabIndex = 76;
            this.gridControl7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37});
            this.gridView7.GridControl = this.gridControl7;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.MultiSelect = true;
            this.gridColumn35.Caption = "Min Anzahl";
            this.gridColumn35.ColumnEdit = this.repositoryItemSpinEdit7;
            this.gridColumn35.FieldName = "MinAnzahlTeilnehmer";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 0;
            this.gridColumn35.Width = 84;
            this.repositoryItemSpinEdit7.AutoHeight = false;
            this.repositoryItemSpinEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit7.Name = "repositoryItemSpinEdit7";
            this.gridColumn36.Caption = "Max Anz";
            this.gridColumn36.ColumnEdit = this.repositoryItemSpinEdit8;
            this.gridColumn36.FieldName = "anzahlTeilnehmer";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 1;
            this.gridColumn36.Width = 66;
            this.repositoryItemSpinEdit8.AutoHeight = false;
            this.repositoryItemSpinEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit8.Mask.EditMask = "n0";
            this.repositoryItemSpinEdit8.Name = "repositoryItemSpinEdit8";
            this.gridColumn37.Caption = "Vorauswahl Raum";
            this.gridColumn37.FieldName = "NameDerLocation";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 2;
            this.gridColumn37.Width = 392;
            this.btnRaumhinzufügen3.Location = new System.Drawing.Point(524, 68);
            this.btnRaumhinzufügen3.Name = "btnRaumhinzufügen3";
            this.btnRaumhinzufügen3.Size = new System.Drawing.Size(498, 22);
            this.btnRaumhinzufügen3.StyleController = this.layoutControl12;
            this.btnRaumhinzufügen3.TabIndex = 79;
            this.btnRaumhinzufügen3.Text = "Raum hinzufügen";
            this.controlNavigator8.Location = new System.Drawing.Point(524, 120);
            this.controlNavigator8.Name = "controlNavigator8";
            this.controlNavigator8.NavigatableControl = this.gridControl7;
            this.controlNavigator8.Size = new System.Drawing.Size(234, 19);
            this.controlNavigator8.StyleController = this.layoutControl12;
            this.controlNavigator8.TabIndex = 77;
            this.controlNavigator8.Text = "controlNavigator5";
            this.lookUpEdit6.Location = new System.Drawing.Point(600, 44);
            this.lookUpEdit6.Name = "lookUpEdit6";
            this.lookUpEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit6.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Raum", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit6.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit6.Properties.ValueMember = "IDtblStandortDetails";
            this.lookUpEdit6.Size = new System.Drawing.Size(422, 20);
            this.lookUpEdit6.StyleController = this.layoutControl12;
            this.lookUpEdit6.TabIndex = 78;
            this.layoutControlGroup44.CustomizationFormText = "layoutControlGroup13";
            this.layoutControlGroup44.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup44.GroupBordersVisible = false;
            this.layoutControlGroup44.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem182,
            this.layoutControlGroup45});
            this.layoutControlGroup44.Name = "layoutControlGroup13";
            this.layoutControlGroup44.Size = new System.Drawing.Size(1046, 540);
            this.layoutControlGroup44.TextVisible = false;
            this.layoutControlItem182.Control = this.gridControl7;
            this.layoutControlItem182.CustomizationFormText = "layoutControlItem75";
            this.layoutControlItem182.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem182.MaxSize = new System.Drawing.Size(500, 0);
            this.layoutControlItem182.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem182.Name = "layoutControlItem75";
            this.layoutControlItem182.Size = new System.Drawing.Size(500, 520);
            this.layoutControlItem182.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem182.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem182.TextVisible = false;
            this.layoutControlGroup45.CustomizationFormText = "Abweichende Teilnehmer";
            this.layoutControlGroup45.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem183,
            this.layoutControlItem184,
            this.layoutControlItem185,
            this.layoutControlItem186});
            this.layoutControlGroup45.Location = new System.Drawing.Point(500, 0);
            this.layoutControlGroup45.Name = "layoutControlGroup14";
            this.layoutControlGroup45.Size = new System.Drawing.Size(526, 520);
            this.layoutControlGroup45.Text = "Abweichende Teilnehmer";
            this.layoutControlItem183.Control = this.lookUpEdit6;
            this.layoutControlItem183.CustomizationFormText = "Raumauswahl";
            this.layoutControlItem183.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem183.Name = "layoutControlItem77";
            this.layoutControlItem183.Size = new System.Drawing.Size(502, 24);
            this.layoutControlItem183.Text = "Raumauswahl";
            this.layoutControlItem183.TextSize = new System.Drawing.Size(72, 13);
            this.layoutControlItem184.Control = this.btnRaumhinzufügen3;
            this.layoutControlItem184.CustomizationFormText = "layoutControlItem78";
            this.layoutControlItem184.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem184.Name = "layoutControlItem78";
            this.layoutControlItem184.Size = new System.Drawing.Size(502, 26);
            this.layoutControlItem184.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem184.TextVisible = false;
            this.layoutControlItem185.Control = this.controlNavigator8;
            this.layoutControlItem185.CustomizationFormText = "layoutControlItem76";
            this.layoutControlItem185.FillControlToClientArea = false;
            this.layoutControlItem185.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem185.Name = "layoutControlItem76";
            this.layoutControlItem185.Size = new System.Drawing.Size(502, 400);
            this.layoutControlItem185.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem185.TextVisible = false;
            this.layoutControlItem186.Control = this.btnRaumentfernen2;
            this.layoutControlItem186.CustomizationFormText = "layoutControlItem79";
            this.layoutControlItem186.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem186.Name = "layoutControlItem79";
            this.layoutControlItem186.Size = new System.Drawing.Size(502, 26);
            this.layoutControlItem186.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem186.TextVisible = false;
            this.xtraTabPage2.Controls.Add(this.layoutControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1046, 540);
            toolTipTitleItem1.Text = "Kursdefinition";
            toolTipItem116.LeftIndent = 6;
            superToolTip2.Items.Add(toolTipTitleItem1);
            superToolTip2.Items.Add(toolTipItem116);
            this.xtraTabPage2.SuperTip = superToolTip2;
            this.xtraTabPage2.Text = "Kursdefinition";
            this.layoutControl3.Controls.Add(this.checkEdit2);
            this.layoutControl3.Controls.Add(this.textEdit6);
            this.layoutControl3.Controls.Add(this.checkedListBoxControl1);
            this.layoutControl3.Controls.Add(this.btnHinzufügen);
            this.layoutControl3.Controls.Add(this.lookUpEdit2);
            this.layoutControl3.Controls.Add(this.spinEdit1);
            this.layoutControl3.Controls.Add(this.spinEdit2);
            this.layoutControl3.Controls.Add(this.checkEdit3);
            this.layoutControl3.Controls.Add(this.spinEdit3);
            this.layoutControl3.Controls.Add(this.comboBoxEdit5);
            this.layoutControl3.Controls.Add(this.comboBoxEdit6);
            this.layoutControl3.Controls.Add(this.btnHeaderBildhinterlegen);
            this.layoutControl3.Controls.Add(this.pictureEdit1);
            this.layoutControl3.Controls.Add(this.spinEdit4);
            this.layoutControl3.Controls.Add(this.memoExEdit6);
            this.layoutControl3.Controls.Add(this.memoExEdit7);
            this.layoutControl3.Controls.Add(this.memoExEdit8);
            this.layoutControl3.Controls.Add(this.memoExEdit9);
            this.layoutControl3.Controls.Add(this.textEdit7);
            this.layoutControl3.Controls.Add(this.textEdit8);
            this.layoutControl3.Controls.Add(this.spinEdit5);
            this.layoutControl3.Controls.Add(this.checkEdit4);
            this.layoutControl3.Controls.Add(this.comboBoxEdit7);
            this.layoutControl3.Controls.Add(this.checkEdit5);
            this.layoutControl3.Controls.Add(this.checkEdit6);
            this.layoutControl3.Controls.Add(this.memoExEdit10);
            this.layoutControl3.Controls.Add(this.btnlöschen);
            this.layoutControl3.Controls.Add(this.btnBildauswählen);
            this.layoutControl3.Controls.Add(this.pictureEdit2);
            this.layoutControl3.Controls.Add(this.spinEdit6);
            this.layoutControl3.Controls.Add(this.spinEdit7);
            this.layoutControl3.Controls.Add(this.spinEdit8);
            this.layoutControl3.Controls.Add(this.checkEdit7);
            this.layoutControl3.Controls.Add(this.checkEdit8);
            this.layoutControl3.Controls.Add(this.spinEdit9);
            this.layoutControl3.Controls.Add(this.lookUpEdit3);
            this.layoutControl3.Controls.Add(this.spinEdit10);
            this.layoutControl3.Controls.Add(this.checkEdit9);
            this.layoutControl3.Controls.Add(this.checkEdit10);
            this.layoutControl3.Controls.Add(this.comboBoxEdit8);
            this.layoutControl3.Controls.Add(this.colorEdit1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup15;
            this.layoutControl3.Size = new System.Drawing.Size(1046, 540);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl2";
            this.checkEdit2.Location = new System.Drawing.Point(309, 347);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Bildungsgutschein ist möglich";
            this.checkEdit2.Size = new System.Drawing.Size(644, 19);
            this.checkEdit2.StyleController = this.layoutControl3;
            this.checkEdit2.TabIndex = 143;
            this.checkEdit2.ToolTip = "derzeit nur für die reine Informationsweitergabe gedacht - keine Prozessintegrati" +
    "on";
            this.checkEdit2.Visible = false;
            this.textEdit6.Location = new System.Drawing.Point(24, 260);
            this.textEdit6.MenuManager = this.barManager2;
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(269, 20);
            this.textEdit6.StyleController = this.layoutControl3;
            this.textEdit6.TabIndex = 142;
            this.checkedListBoxControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.checkedListBoxControl1.Location = new System.Drawing.Point(309, 459);
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(673, 56);
            this.checkedListBoxControl1.StyleController = this.layoutControl3;
            this.checkedListBoxControl1.TabIndex = 141;
            this.checkedListBoxControl1.Visible = false;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStripPredecessorsRemove";
            this.contextMenuStrip1.Size = new System.Drawing.Size(126, 26);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem1.Text = "Entfernen";
            this.btnHinzufügen.Location = new System.Drawing.Point(917, 433);
            this.btnHinzufügen.Name = "btnHinzufügen";
            this.btnHinzufügen.Size = new System.Drawing.Size(65, 22);
            this.btnHinzufügen.StyleController = this.layoutControl3;
            this.btnHinzufügen.TabIndex = 140;
            this.btnHinzufügen.Text = "Hinzufügen";
            this.btnHinzufügen.Visible = false;
            this.lookUpEdit2.Location = new System.Drawing.Point(510, 433);
            this.lookUpEdit2.MenuManager = this.barManager2;
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDKursPool", "ID Kurs Pool", 68, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Kurs Bezeichung", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursShort", "Kurs Short", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kursgruppe", "Kursgruppe", 65, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CourseCategory", "Course Category", 92, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CourseGroupingDetail", "Course Grouping Detail", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit2.Properties.DataSource = this.xpCollection1;
            this.lookUpEdit2.Properties.DisplayMember = "KursBezeichung";
            this.lookUpEdit2.Properties.ValueMember = "IDKursPool";
            this.lookUpEdit2.Size = new System.Drawing.Size(403, 20);
            this.lookUpEdit2.StyleController = this.layoutControl3;
            this.lookUpEdit2.TabIndex = 139;
            this.lookUpEdit2.Visible = false;
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(678, 148);
            this.spinEdit1.MenuManager = this.barManager2;
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Size = new System.Drawing.Size(164, 20);
            this.spinEdit1.StyleController = this.layoutControl3;
            this.spinEdit1.TabIndex = 137;
            this.spinEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(846, 148);
            this.spinEdit2.MenuManager = this.barManager2;
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit2.Size = new System.Drawing.Size(171, 20);
            this.spinEdit2.StyleController = this.layoutControl3;
            this.spinEdit2.TabIndex = 136;
            this.checkEdit3.Location = new System.Drawing.Point(678, 109);
            this.checkEdit3.MenuManager = this.barManager2;
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "nutze Teamgröße";
            this.checkEdit3.Size = new System.Drawing.Size(339, 19);
            this.checkEdit3.StyleController = this.layoutControl3;
            toolTipTitleItem2.Text = "Teamgröße";
            toolTipItem117.LeftIndent = 6;
            superToolTip3.Items.Add(toolTipTitleItem2);
            superToolTip3.Items.Add(toolTipItem117);
            this.checkEdit3.SuperTip = superToolTip3;
            this.checkEdit3.TabIndex = 135;
            this.spinEdit3.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit3.Location = new System.Drawing.Point(24, 180);
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEdit3.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEdit3.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit3.Size = new System.Drawing.Size(269, 20);
            this.spinEdit3.StyleController = this.layoutControl3;
            toolTipTitleItem3.Text = "Abweichende Unterrichtseinheiten je Tag";
            toolTipItem118.LeftIndent = 6;
            toolTipItem118.Text = "Dieses Feld kann unter Umständen zur Berechnung von UEs genutzt werden.";
            superToolTip4.Items.Add(toolTipTitleItem3);
            superToolTip4.Items.Add(toolTipItem118);
            this.spinEdit3.SuperTip = superToolTip4;
            this.spinEdit3.TabIndex = 134;
            this.comboBoxEdit5.Location = new System.Drawing.Point(510, 423);
            this.comboBoxEdit5.MenuManager = this.barManager2;
            this.comboBoxEdit5.Name = "comboBoxEdit5";
            this.comboBoxEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit5.Size = new System.Drawing.Size(455, 20);
            this.comboBoxEdit5.StyleController = this.layoutControl3;
            this.comboBoxEdit5.TabIndex = 133;
            this.comboBoxEdit5.Visible = false;
            this.comboBoxEdit6.Location = new System.Drawing.Point(510, 399);
            this.comboBoxEdit6.MenuManager = this.barManager2;
            this.comboBoxEdit6.Name = "comboBoxEdit6";
            this.comboBoxEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit6.Size = new System.Drawing.Size(455, 20);
            this.comboBoxEdit6.StyleController = this.layoutControl3;
            this.comboBoxEdit6.TabIndex = 132;
            this.comboBoxEdit6.Visible = false;
            this.btnHeaderBildhinterlegen.Location = new System.Drawing.Point(115, 395);
            this.btnHeaderBildhinterlegen.Name = "btnHeaderBildhinterlegen";
            this.btnHeaderBildhinterlegen.Size = new System.Drawing.Size(165, 22);
            this.btnHeaderBildhinterlegen.StyleController = this.layoutControl3;
            this.btnHeaderBildhinterlegen.TabIndex = 131;
            this.btnHeaderBildhinterlegen.Text = "Header Bild hinterlegen";
            this.pictureEdit1.Location = new System.Drawing.Point(115, 313);
            this.pictureEdit1.MenuManager = this.barManager2;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(165, 78);
            this.pictureEdit1.StyleController = this.layoutControl3;
            this.pictureEdit1.TabIndex = 130;
            this.spinEdit4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit4.Location = new System.Drawing.Point(522, 240);
            this.spinEdit4.MenuManager = this.barManager2;
            this.spinEdit4.Name = "spinEdit4";
            this.spinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit4.Properties.Mask.EditMask = "n0";
            this.spinEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit4.Size = new System.Drawing.Size(500, 20);
            this.spinEdit4.StyleController = this.layoutControl3;
            this.spinEdit4.TabIndex = 129;
            this.memoExEdit6.Location = new System.Drawing.Point(24, 460);
            this.memoExEdit6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit6.Name = "memoExEdit6";
            this.memoExEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit6.Size = new System.Drawing.Size(211, 20);
            this.memoExEdit6.StyleController = this.layoutControl3;
            this.memoExEdit6.TabIndex = 128;
            this.memoExEdit6.Visible = false;
            this.memoExEdit7.Location = new System.Drawing.Point(24, 420);
            this.memoExEdit7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit7.Name = "memoExEdit7";
            this.memoExEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit7.Size = new System.Drawing.Size(211, 20);
            this.memoExEdit7.StyleController = this.layoutControl3;
            this.memoExEdit7.TabIndex = 128;
            this.memoExEdit7.Visible = false;
            this.memoExEdit8.Location = new System.Drawing.Point(24, 380);
            this.memoExEdit8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit8.Name = "memoExEdit8";
            this.memoExEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit8.Size = new System.Drawing.Size(211, 20);
            this.memoExEdit8.StyleController = this.layoutControl3;
            this.memoExEdit8.TabIndex = 127;
            this.memoExEdit8.Visible = false;
            this.memoExEdit9.Location = new System.Drawing.Point(24, 340);
            this.memoExEdit9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit9.Name = "memoExEdit9";
            this.memoExEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit9.Size = new System.Drawing.Size(211, 20);
            this.memoExEdit9.StyleController = this.layoutControl3;
            this.memoExEdit9.TabIndex = 126;
            this.memoExEdit9.Visible = false;
            this.textEdit7.Location = new System.Drawing.Point(510, 323);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Size = new System.Drawing.Size(443, 20);
            this.textEdit7.StyleController = this.layoutControl3;
            this.textEdit7.TabIndex = 125;
            this.textEdit7.Visible = false;
            this.textEdit8.Location = new System.Drawing.Point(24, 140);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(269, 20);
            this.textEdit8.StyleController = this.layoutControl3;
            this.textEdit8.TabIndex = 124;
            this.spinEdit5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit5.Location = new System.Drawing.Point(510, 404);
            this.spinEdit5.Name = "spinEdit5";
            this.spinEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit5.Size = new System.Drawing.Size(199, 20);
            this.spinEdit5.StyleController = this.layoutControl3;
            this.spinEdit5.TabIndex = 123;
            this.spinEdit5.Visible = false;
            this.checkEdit4.Location = new System.Drawing.Point(673, 177);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "ist Gruppierbar";
            this.checkEdit4.Size = new System.Drawing.Size(349, 19);
            this.checkEdit4.StyleController = this.layoutControl3;
            toolTipTitleItem4.Text = "Kursgruppenbildung | Module";
            toolTipItem119.LeftIndent = 6;
            superToolTip5.Items.Add(toolTipTitleItem4);
            superToolTip5.Items.Add(toolTipItem119);
            this.checkEdit4.SuperTip = superToolTip5;
            this.checkEdit4.TabIndex = 122;
            this.comboBoxEdit7.Location = new System.Drawing.Point(510, 375);
            this.comboBoxEdit7.Name = "comboBoxEdit7";
            this.comboBoxEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit7.Size = new System.Drawing.Size(455, 20);
            this.comboBoxEdit7.StyleController = this.layoutControl3;
            this.comboBoxEdit7.TabIndex = 121;
            this.comboBoxEdit7.Visible = false;
            this.checkEdit5.Location = new System.Drawing.Point(321, 177);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "Kursverlängerung möglich";
            this.checkEdit5.Size = new System.Drawing.Size(348, 19);
            this.checkEdit5.StyleController = this.layoutControl3;
            toolTipTitleItem5.Text = "Kursverlängerung";
            toolTipItem120.LeftIndent = 6;
            superToolTip6.Items.Add(toolTipTitleItem5);
            superToolTip6.Items.Add(toolTipItem120);
            this.checkEdit5.SuperTip = superToolTip6;
            this.checkEdit5.TabIndex = 120;
            this.checkEdit5.ToolTipController = this.toolTipController2;
            this.checkEdit6.Location = new System.Drawing.Point(321, 153);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "Fähigkeit zur Buchung von Einzelterminen";
            this.checkEdit6.Size = new System.Drawing.Size(348, 19);
            this.checkEdit6.StyleController = this.layoutControl3;
            toolTipTitleItem6.Text = "Spontanbuchung";
            toolTipItem121.LeftIndent = 6;
            superToolTip7.Items.Add(toolTipTitleItem6);
            superToolTip7.Items.Add(toolTipItem121);
            this.checkEdit6.SuperTip = superToolTip7;
            this.checkEdit6.TabIndex = 119;
            this.checkEdit6.ToolTipController = this.toolTipController2;
            this.memoExEdit10.Location = new System.Drawing.Point(24, 300);
            this.memoExEdit10.Name = "memoExEdit10";
            this.memoExEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit10.Size = new System.Drawing.Size(211, 20);
            this.memoExEdit10.StyleController = this.layoutControl3;
            this.memoExEdit10.TabIndex = 117;
            this.memoExEdit10.Visible = false;
            this.btnlöschen.Location = new System.Drawing.Point(891, 337);
            this.btnlöschen.Name = "btnlöschen";
            this.btnlöschen.Size = new System.Drawing.Size(131, 22);
            this.btnlöschen.StyleController = this.layoutControl3;
            this.btnlöschen.TabIndex = 116;
            this.btnlöschen.Text = "LÖSCHEN";
            this.btnBildauswählen.Location = new System.Drawing.Point(24, 395);
            this.btnBildauswählen.Name = "btnBildauswählen";
            this.btnBildauswählen.Size = new System.Drawing.Size(87, 22);
            this.btnBildauswählen.StyleController = this.layoutControl3;
            this.btnBildauswählen.TabIndex = 41;
            this.btnBildauswählen.Text = "Bild auswählen";
            this.pictureEdit2.Location = new System.Drawing.Point(24, 313);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit2.Size = new System.Drawing.Size(86, 78);
            this.pictureEdit2.StyleController = this.layoutControl3;
            this.pictureEdit2.TabIndex = 40;
            this.spinEdit6.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit6.Location = new System.Drawing.Point(24, 60);
            this.spinEdit6.Name = "spinEdit6";
            this.spinEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit6.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEdit6.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEdit6.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit6.Size = new System.Drawing.Size(269, 20);
            this.spinEdit6.StyleController = this.layoutControl3;
            this.spinEdit6.TabIndex = 3;
            this.spinEdit7.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit7.Location = new System.Drawing.Point(510, 299);
            this.spinEdit7.Name = "spinEdit7";
            this.spinEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit7.Size = new System.Drawing.Size(443, 20);
        }
    }
}
