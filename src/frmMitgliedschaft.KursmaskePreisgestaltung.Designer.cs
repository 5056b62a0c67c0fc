namespace MITETOR {
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Several hidden editors share the same location with visible ones.
        /// </summary>
        private void InitializeComponentPart13() {
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.calcEdit6);
            this.layoutControl4.Controls.Add(this.calcEdit7);
            this.layoutControl4.Controls.Add(this.calcEdit8);
            this.layoutControl4.Controls.Add(this.calcEdit9);
            this.layoutControl4.Controls.Add(this.checkEdit16);
            this.layoutControl4.Controls.Add(this.calcEdit10);
            this.layoutControl4.Controls.Add(this.checkEdit17);
            this.layoutControl4.Controls.Add(this.buttonEdit1);
            this.layoutControl4.Controls.Add(this.buttonEdit2);
            this.layoutControl4.Controls.Add(this.buttonEdit3);
            this.layoutControl4.Controls.Add(this.buttonEdit4);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1434, 304, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup25;
            this.layoutControl4.Size = new System.Drawing.Size(1046, 540);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl2";
            // 
            // btnWeiterePreisekonfigurieren
            // 
            this.btnWeiterePreisekonfigurieren.Location = new System.Drawing.Point(12, 105);
            this.btnWeiterePreisekonfigurieren.Name = "btnWeiterePreisekonfigurieren";
            this.btnWeiterePreisekonfigurieren.Size = new System.Drawing.Size(1022, 22);
            this.btnWeiterePreisekonfigurieren.StyleController = this.layoutControl4;
            this.btnWeiterePreisekonfigurieren.TabIndex = 71;
            this.btnWeiterePreisekonfigurieren.Text = "Weitere Preise konfigurieren";
            // 
            // checkEdit11
            // 
            this.checkEdit11.Location = new System.Drawing.Point(504, 58);
            this.checkEdit11.MenuManager = this.barManager2;
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "Endabrechnung dieses Kurstyps zulassen";
            this.checkEdit11.Size = new System.Drawing.Size(530, 19);
            this.checkEdit11.StyleController = this.layoutControl4;
            toolTipTitleItem13.Text = "erweiterte Abrechnungsmethode";
            toolTipItem21.LeftIndent = 6;
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem21);
            this.checkEdit11.SuperTip = superToolTip13;
            this.checkEdit11.TabIndex = 72;
            // 
            // textEdit9
            // 
            this.textEdit9.Location = new System.Drawing.Point(197, 235);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(825, 20);
            this.textEdit9.StyleController = this.layoutControl4;
            this.textEdit9.TabIndex = 70;
            this.textEdit9.Visible = false;
            // 
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(197, 211);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(825, 20);
            this.textEdit10.StyleController = this.layoutControl4;
            this.textEdit10.TabIndex = 69;
            this.textEdit10.Visible = false;
            // 
            // textEdit11
            // 
            this.textEdit11.Location = new System.Drawing.Point(197, 187);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(825, 20);
            this.textEdit11.StyleController = this.layoutControl4;
            this.textEdit11.TabIndex = 68;
            this.textEdit11.Visible = false;
            // 
            // checkEdit12
            // 
            this.checkEdit12.Location = new System.Drawing.Point(24, 164);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "Erweiterte Ticketerstellung";
            this.checkEdit12.Size = new System.Drawing.Size(998, 19);
            this.checkEdit12.StyleController = this.layoutControl4;
            this.checkEdit12.TabIndex = 67;
            this.checkEdit12.Visible = false;
            // 
            // btnPreisanpassung
            // 
            this.btnPreisanpassung.Location = new System.Drawing.Point(24, 331);
            this.btnPreisanpassung.Name = "btnPreisanpassung";
            this.btnPreisanpassung.Size = new System.Drawing.Size(495, 22);
            this.btnPreisanpassung.StyleController = this.layoutControl4;
            toolTipTitleItem14.Text = "Preisanpassung";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Die Preisanpassung kann nur für Kurse genutzt werden, die nach dem 01.06.2013 ang" +
    "elegt wurden.\r\nDie Preisanpassung ist nur wirksam bei rückwirkenden Vertragsabr" +
    "echnungen.\r\n";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem22);
            this.btnPreisanpassung.SuperTip = superToolTip14;
            this.btnPreisanpassung.TabIndex = 66;
            this.btnPreisanpassung.Text = "Preisanpassung";
            // 
            // checkEdit13
            // 
            this.checkEdit13.Location = new System.Drawing.Point(24, 260);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = "erlaube Psychologischen Preis";
            this.checkEdit13.Size = new System.Drawing.Size(495, 19);
            this.checkEdit13.StyleController = this.layoutControl4;
            toolTipTitleItem15.Text = "Psychologischer Preis";
            toolTipItem23.LeftIndent = 6;
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem23);
            this.checkEdit13.SuperTip = superToolTip15;
            this.checkEdit13.TabIndex = 65;
            // 
            // textEdit12
            // 
            this.textEdit12.Location = new System.Drawing.Point(696, 211);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.Mask.EditMask = "\\d{4,6}";
            this.textEdit12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit12.Properties.MaxLength = 6;
            this.textEdit12.Size = new System.Drawing.Size(326, 20);
            this.textEdit12.StyleController = this.layoutControl4;
            this.textEdit12.TabIndex = 64;
            this.textEdit12.Visible = false;
            // 
            // textEdit13
            // 
            this.textEdit13.Location = new System.Drawing.Point(696, 187);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Properties.Mask.EditMask = "\\d{4,5}";
            this.textEdit13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit13.Properties.MaxLength = 5;
            this.textEdit13.Size = new System.Drawing.Size(326, 20);
            this.textEdit13.StyleController = this.layoutControl4;
            this.textEdit13.TabIndex = 63;
            this.textEdit13.Visible = false;
            // 
            // controlNavigator3
            // 
            this.controlNavigator3.Location = new System.Drawing.Point(24, 497);
            this.controlNavigator3.Name = "controlNavigator3";
            this.controlNavigator3.NavigatableControl = this.gridControl2;
            this.controlNavigator3.Size = new System.Drawing.Size(998, 19);
            this.controlNavigator3.StyleController = this.layoutControl4;
            this.controlNavigator3.TabIndex = 58;
            this.controlNavigator3.Text = "controlNavigator2";
            this.controlNavigator3.Visible = false;
            // 
            // gridControl2
            // 
            this.gridControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl2.Location = new System.Drawing.Point(24, 164);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit4,
            this.repositoryItemDateEdit1,
            this.repositoryItemCalcEdit3,
            this.repositoryItemTimeEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit3});
            this.gridControl2.Size = new System.Drawing.Size(998, 329);
            this.gridControl2.TabIndex = 57;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridControl2.Visible = false;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBeschreibung2,
            this.colKostenjeKurseinheitNetto,
            this.colUSt,
            this.gridColumnGesamtkostennachhinterlegtenKurseinheiten,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colBeschreibung2
            // 
            this.colBeschreibung2.Caption = "Beschreibung";
            this.colBeschreibung2.ColumnEdit = this.repositoryItemTextEdit4;
            this.colBeschreibung2.FieldName = "Beschreibung";
            this.colBeschreibung2.Name = "colBeschreibung2";
            this.colBeschreibung2.Visible = true;
            this.colBeschreibung2.VisibleIndex = 0;
            this.colBeschreibung2.Width = 160;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // colKostenjeKurseinheitNetto
            // 
            this.colKostenjeKurseinheitNetto.Caption = "Kosten je Kurseinheit Netto";
            this.colKostenjeKurseinheitNetto.ColumnEdit = this.repositoryItemCalcEdit3;
            this.colKostenjeKurseinheitNetto.FieldName = "KostenJeEinheit";
            this.colKostenjeKurseinheitNetto.Name = "colKostenjeKurseinheitNetto";
            this.colKostenjeKurseinheitNetto.Visible = true;
            this.colKostenjeKurseinheitNetto.VisibleIndex = 1;
            this.colKostenjeKurseinheitNetto.Width = 160;
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // colUSt
            // 
            this.colUSt.Caption = "USt %";
            this.colUSt.ColumnEdit = this.repositoryItemComboBox1;
            this.colUSt.FieldName = "Umsatzsteuer";
            this.colUSt.Name = "colUSt";
            this.colUSt.OptionsColumn.FixedWidth = true;
            this.colUSt.Visible = true;
            this.colUSt.VisibleIndex = 2;
            this.colUSt.Width = 70;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBox1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // gridColumnGesamtkostennachhinterlegtenKurseinheiten
            // 
            this.gridColumnGesamtkostennachhinterlegtenKurseinheiten.Caption = "Gesamtkosten (nach hinterlegten Kurseinheiten)";
            this.gridColumnGesamtkostennachhinterlegtenKurseinheiten.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumnGesamtkostennachhinterlegtenKurseinheiten.FieldName = "Gesamtkosten";
            this.gridColumnGesamtkostennachhinterlegtenKurseinheiten.Name = "gridColumnGesamtkostennachhinterlegtenKurseinheiten";
            this.gridColumnGesamtkostennachhinterlegtenKurseinheiten.OptionsColumn.AllowEdit = false;
            this.gridColumnGesamtkostennachhinterlegtenKurseinheiten.OptionsColumn.ReadOnly = true;
            this.gridColumnGesamtkostennachhinterlegtenKurseinheiten.Visible = true;
            this.gridColumnGesamtkostennachhinterlegtenKurseinheiten.VisibleIndex = 4;
            this.gridColumnGesamtkostennachhinterlegtenKurseinheiten.Width = 253;
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Brutto (je Kurseinheit)";
            this.gridColumn15.ColumnEdit = this.repositoryItemCalcEdit5;
            this.gridColumn15.FieldName = "BruttoKosten";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit5.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Erlöskonto";
            this.gridColumn16.ColumnEdit = this.repositoryItemTextEdit5;
            this.gridColumn16.FieldName = "ErloesKonto";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 5;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Mask.EditMask = "\\d{4,5}";
            this.repositoryItemTextEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit5.MaxLength = 5;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Kostenstelle";
            this.gridColumn17.ColumnEdit = this.repositoryItemTextEdit6;
            this.gridColumn17.FieldName = "Kostenstelle";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 6;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Mask.EditMask = "\\d{4,6}";
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit6.MaxLength = 6;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Anzahl - 1";
            this.gridColumn18.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumn18.FieldName = "anzahlMinus1";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = "True";
            this.repositoryItemCheckEdit3.ValueUnchecked = "False";
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Anz - 1 lesbar";
            this.gridColumn19.FieldName = "anzahlMinus1";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 8;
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
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // comboBoxEdit9
            // 
            this.comboBoxEdit9.Location = new System.Drawing.Point(197, 259);
            this.comboBoxEdit9.Name = "comboBoxEdit9";
            this.comboBoxEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit9.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit9.Size = new System.Drawing.Size(322, 20);
            this.comboBoxEdit9.StyleController = this.layoutControl4;
            this.comboBoxEdit9.TabIndex = 56;
            this.comboBoxEdit9.Visible = false;
            // 
            // comboBoxEdit10
            // 
            this.comboBoxEdit10.Location = new System.Drawing.Point(47, 81);
            this.comboBoxEdit10.Name = "comboBoxEdit10";
            this.comboBoxEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit10.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit10.Size = new System.Drawing.Size(720, 20);
            this.comboBoxEdit10.StyleController = this.layoutControl4;
            this.comboBoxEdit10.TabIndex = 55;
            // 
            // textEdit14
            // 
            this.textEdit14.Location = new System.Drawing.Point(197, 187);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.MaxLength = 100;
            this.textEdit14.Size = new System.Drawing.Size(322, 20);
            this.textEdit14.StyleController = this.layoutControl4;
            this.textEdit14.TabIndex = 54;
            this.textEdit14.Visible = false;
            // 
            // checkEdit14
            // 
            this.checkEdit14.Location = new System.Drawing.Point(24, 164);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "Nutze Zusatzbeitrag";
            this.checkEdit14.Size = new System.Drawing.Size(998, 19);
            this.checkEdit14.StyleController = this.layoutControl4;
            this.checkEdit14.TabIndex = 53;
            this.checkEdit14.Visible = false;
            // 
            // calcEdit1
            // 
            this.calcEdit1.Location = new System.Drawing.Point(197, 212);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit1.Properties.Mask.EditMask = "c4";
            this.calcEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit1.Size = new System.Drawing.Size(326, 20);
            this.calcEdit1.StyleController = this.layoutControl4;
            this.calcEdit1.TabIndex = 52;
            // 
            // calcEdit2
            // 
            this.calcEdit2.Location = new System.Drawing.Point(197, 236);
            this.calcEdit2.Name = "calcEdit2";
            this.calcEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit2.Properties.Mask.EditMask = "c4";
            this.calcEdit2.Properties.Mask.IgnoreMaskBlank = false;
            this.calcEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit2.Size = new System.Drawing.Size(322, 20);
            this.calcEdit2.StyleController = this.layoutControl4;
            this.calcEdit2.TabIndex = 51;
            // 
            // calcEdit3
            // 
            this.calcEdit3.Location = new System.Drawing.Point(197, 236);
            this.calcEdit3.Name = "calcEdit3";
            this.calcEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit3.Properties.Mask.BeepOnError = true;
            this.calcEdit3.Properties.Mask.EditMask = "c4";
            this.calcEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit3.Size = new System.Drawing.Size(322, 20);
            this.calcEdit3.StyleController = this.layoutControl4;
            this.calcEdit3.TabIndex = 50;
            this.calcEdit3.Visible = false;
            // 
            // calcEdit4
            // 
            this.calcEdit4.Location = new System.Drawing.Point(197, 212);
            this.calcEdit4.Name = "calcEdit4";
            this.calcEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit4.Properties.Mask.BeepOnError = true;
            this.calcEdit4.Properties.Mask.EditMask = "c4";
            this.calcEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit4.Size = new System.Drawing.Size(322, 20);
            this.calcEdit4.StyleController = this.layoutControl4;
            this.calcEdit4.TabIndex = 49;
            this.calcEdit4.Visible = false;
            // 
            // calcEdit5
            // 
            this.calcEdit5.Location = new System.Drawing.Point(197, 188);
            this.calcEdit5.Name = "calcEdit5";
            this.calcEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit5.Properties.Mask.EditMask = "c4";
            this.calcEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit5.Size = new System.Drawing.Size(326, 20);
            this.calcEdit5.StyleController = this.layoutControl4;
            this.calcEdit5.TabIndex = 8;
            // 
            // checkEdit15
            // 
            this.checkEdit15.Location = new System.Drawing.Point(12, 35);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "Rabattierbar nach definierten Rabattstaffeln";
            this.checkEdit15.Size = new System.Drawing.Size(1022, 19);
            this.checkEdit15.StyleController = this.layoutControl4;
            toolTipTitleItem16.Text = "Rabattierbar";
            toolTipItem24.LeftIndent = 6;
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem24);
            this.checkEdit15.SuperTip = superToolTip16;
            this.checkEdit15.TabIndex = 0;
            // 
            // calcEdit6
            // 
            this.calcEdit6.Location = new System.Drawing.Point(197, 235);
            this.calcEdit6.Name = "calcEdit6";
            this.calcEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit6.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.calcEdit6.Properties.Mask.EditMask = "c2";
            this.calcEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit6.Size = new System.Drawing.Size(322, 20);
            this.calcEdit6.StyleController = this.layoutControl4;
            this.calcEdit6.TabIndex = 46;
            this.calcEdit6.Visible = false;
            // 
            // calcEdit7
            // 
            this.calcEdit7.Location = new System.Drawing.Point(197, 211);
            this.calcEdit7.Name = "calcEdit7";
            this.calcEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit7.Properties.Mask.EditMask = "c2";
            this.calcEdit7.Properties.Mask.IgnoreMaskBlank = false;
            this.calcEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit7.Size = new System.Drawing.Size(322, 20);
            this.calcEdit7.StyleController = this.layoutControl4;
            this.calcEdit7.TabIndex = 45;
            this.calcEdit7.Visible = false;
            // 
            // calcEdit8
            // 
            this.calcEdit8.Location = new System.Drawing.Point(197, 164);
            this.calcEdit8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.calcEdit8.Name = "calcEdit8";
            this.calcEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit8.Properties.Mask.EditMask = "c4";
            this.calcEdit8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit8.Size = new System.Drawing.Size(322, 20);
            this.calcEdit8.StyleController = this.layoutControl4;
            this.calcEdit8.TabIndex = 5;
            this.calcEdit8.Visible = false;
            // 
            // calcEdit9
            // 
            this.calcEdit9.Location = new System.Drawing.Point(197, 188);
            this.calcEdit9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.calcEdit9.Name = "calcEdit9";
            this.calcEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit9.Properties.Mask.EditMask = "c4";
            this.calcEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit9.Size = new System.Drawing.Size(322, 20);
            this.calcEdit9.StyleController = this.layoutControl4;
            this.calcEdit9.TabIndex = 6;
            this.calcEdit9.Visible = false;
            // 
            // checkEdit16
            // 
            this.checkEdit16.EditValue = true;
            this.checkEdit16.Location = new System.Drawing.Point(12, 58);
            this.checkEdit16.Name = "checkEdit16";
            this.checkEdit16.Properties.Caption = "Preiskalkulation basiert auf tatsächlich geplanten Einzelstundenpreis";
            this.checkEdit16.Size = new System.Drawing.Size(488, 19);
            this.checkEdit16.StyleController = this.layoutControl4;
            toolTipTitleItem17.Text = "Option: Preiskalkulation";
            toolTipItem25.LeftIndent = 6;
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem25);
            this.checkEdit16.SuperTip = superToolTip17;
            this.checkEdit16.TabIndex = 41;
            // 
            // calcEdit10
            // 
            this.calcEdit10.Location = new System.Drawing.Point(197, 164);
            this.calcEdit10.Name = "calcEdit10";
            this.calcEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit10.Properties.Mask.EditMask = "c4";
            this.calcEdit10.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit10.Size = new System.Drawing.Size(326, 20);
            this.calcEdit10.StyleController = this.layoutControl4;
            this.calcEdit10.TabIndex = 44;
            // 
            // checkEdit17
            // 
            this.checkEdit17.Location = new System.Drawing.Point(12, 12);
            this.checkEdit17.Name = "checkEdit17";
            this.checkEdit17.Properties.Caption = "Eingabe in Brutto";
            this.checkEdit17.Size = new System.Drawing.Size(1022, 19);
            this.checkEdit17.StyleController = this.layoutControl4;
            toolTipTitleItem18.Text = "Brutto | Netto";
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Sie haben die Wahl, wie Sie die Preise Ihrer Kurse eingeben möchten.\r\nBei Brutto" +
    " wird die hinterlegte Umsatzsteuer abgezogen.\r\nNetto rechnet die hinterlegte Um" +
    "satzsteuer hinzu.\r\n";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem26);
            this.checkEdit17.SuperTip = superToolTip18;
            this.checkEdit17.TabIndex = 7;
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(197, 260);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Properties.Mask.EditMask = "\\d{4,5}";
            this.buttonEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.buttonEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.buttonEdit1.Properties.MaxLength = 5;
            this.buttonEdit1.Size = new System.Drawing.Size(322, 20);
            this.buttonEdit1.StyleController = this.layoutControl4;
            this.buttonEdit1.TabIndex = 59;
            this.buttonEdit1.Visible = false;
            // 
            // buttonEdit2
            // 
            this.buttonEdit2.Location = new System.Drawing.Point(197, 284);
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit2.Properties.Mask.EditMask = "\\d{4,6}";
            this.buttonEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.buttonEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.buttonEdit2.Properties.MaxLength = 6;
            this.buttonEdit2.Size = new System.Drawing.Size(322, 20);
            this.buttonEdit2.StyleController = this.layoutControl4;
            this.buttonEdit2.TabIndex = 60;
            this.buttonEdit2.Visible = false;
            // 
            // buttonEdit3
            // 
            this.buttonEdit3.Location = new System.Drawing.Point(197, 283);
            this.buttonEdit3.Name = "buttonEdit3";
            this.buttonEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit3.Properties.Mask.EditMask = "\\d{4,5}";
            this.buttonEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.buttonEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.buttonEdit3.Properties.MaxLength = 5;
            this.buttonEdit3.Size = new System.Drawing.Size(322, 20);
            this.buttonEdit3.StyleController = this.layoutControl4;
            this.buttonEdit3.TabIndex = 61;
            // 
            // buttonEdit4
            // 
            this.buttonEdit4.Location = new System.Drawing.Point(197, 307);
            this.buttonEdit4.Name = "buttonEdit4";
            this.buttonEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit4.Properties.Mask.EditMask = "\\d{4,6}";
            this.buttonEdit4.Properties.Mask.IgnoreMaskBlank = false;
            this.buttonEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.buttonEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.buttonEdit4.Properties.MaxLength = 6;
            this.buttonEdit4.Size = new System.Drawing.Size(322, 20);
            this.buttonEdit4.StyleController = this.layoutControl4;
            this.buttonEdit4.TabIndex = 62;
            // 
            // layoutControlGroup25
            // 
            this.layoutControlGroup25.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup25.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup25.GroupBordersVisible = false;
            this.layoutControlGroup25.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem105,
            this.layoutControlItem106,
            this.tabbedControlGroup2,
            this.layoutControlItem134,
            this.layoutControlItem135,
            this.emptySpaceItem26,
            this.layoutControlItem136,
            this.layoutControlItem137});
            this.layoutControlGroup25.Name = "Root";
            this.layoutControlGroup25.Size = new System.Drawing.Size(1046, 540);
            this.layoutControlGroup25.TextVisible = false;
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.checkEdit17;
            this.layoutControlItem105.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem105.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem105.Name = "layoutControlItemBruttoNettEingabe";
            this.layoutControlItem105.Size = new System.Drawing.Size(1026, 23);
            this.layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem105.TextVisible = false;
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.checkEdit15;
            this.layoutControlItem106.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem106.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem106.Name = "layoutControlItemRabattStaffelnAktivieren";
            this.layoutControlItem106.Size = new System.Drawing.Size(1026, 23);
            this.layoutControlItem106.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem106.TextVisible = false;
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.CustomizationFormText = "Einzelpreiskalkulation";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 119);
            this.tabbedControlGroup2.Name = "tabbedControlGroup1";
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroup26;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(1026, 401);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup27,
            this.layoutControlGroup26,
            this.layoutControlGroup28,
            this.layoutControlGroup29,
            this.layoutControlGroup30});
            this.tabbedControlGroup2.Text = "Einzelpreiskalkulation";
            // 
            // layoutControlGroup26
            // 
            this.layoutControlGroup26.CustomizationFormText = "Einzelpreiskalkulation";
            this.layoutControlGroup26.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem107,
            this.layoutControlItem108,
            this.layoutControlItem109,
            this.emptySpaceItem15,
            this.emptySpaceItem16,
            this.layoutControlItem110,
            this.emptySpaceItem17,
            this.emptySpaceItem18,
            this.layoutControlItem111,
            this.layoutControlItem112,
            this.layoutControlItem113,
            this.layoutControlItem114});
            this.layoutControlGroup26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup26.Name = "layoutControlGroupStundenKalkulation";
            this.layoutControlGroup26.Size = new System.Drawing.Size(1002, 356);
            this.layoutControlGroup26.Text = "Einzelpreiskalkulation";
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.calcEdit5;
            this.layoutControlItem107.CustomizationFormText = "Preis je Einheit Brutto";
            this.layoutControlItem107.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem107.Name = "layoutControlItem11";
            this.layoutControlItem107.Size = new System.Drawing.Size(503, 24);
            this.layoutControlItem107.Text = "Preis je Einheit Brutto";
            this.layoutControlItem107.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.calcEdit2;
            this.layoutControlItem108.CustomizationFormText = "reduzierter Preis je Einheit Brutto";
            this.layoutControlItem108.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem108.Name = "layoutControlItem41";
            this.layoutControlItem108.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem108.Text = "reduzierter Preis je Einheit Brutto";
            this.layoutControlItem108.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.calcEdit10;
            this.layoutControlItem109.CustomizationFormText = "Preis je Einheit Netto";
            this.layoutControlItem109.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem109.Name = "layoutControlItem17";
            this.layoutControlItem109.Size = new System.Drawing.Size(503, 24);
            this.layoutControlItem109.Text = "Preis je Einheit Netto";
            this.layoutControlItem109.TextSize = new System.Drawing.Size(169, 13);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem15.Location = new System.Drawing.Point(503, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem5";
            this.emptySpaceItem15.Size = new System.Drawing.Size(499, 24);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem16.Location = new System.Drawing.Point(503, 24);
            this.emptySpaceItem16.Name = "emptySpaceItem6";
            this.emptySpaceItem16.Size = new System.Drawing.Size(499, 24);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.calcEdit1;
            this.layoutControlItem110.CustomizationFormText = "reduzierter Preis je Einheit Netto";
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem110.Name = "layoutControlItem42";
            this.layoutControlItem110.Size = new System.Drawing.Size(503, 24);
            this.layoutControlItem110.Text = "reduzierter Preis je Einheit Netto";
            this.layoutControlItem110.TextSize = new System.Drawing.Size(169, 13);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem17.Location = new System.Drawing.Point(503, 48);
            this.emptySpaceItem17.Name = "emptySpaceItem3";
            this.emptySpaceItem17.Size = new System.Drawing.Size(499, 24);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem18.Location = new System.Drawing.Point(499, 72);
            this.emptySpaceItem18.Name = "emptySpaceItem4";
            this.emptySpaceItem18.Size = new System.Drawing.Size(503, 284);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.buttonEdit3;
            this.layoutControlItem111.CustomizationFormText = "Erlöskonto";
            this.layoutControlItem111.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem111.Name = "layoutDatevErloesKontoEinzel";
            this.layoutControlItem111.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem111.Text = "Erlöskonto";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.buttonEdit4;
            this.layoutControlItem112.CustomizationFormText = "Kostenstelle";
            this.layoutControlItem112.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItem112.Name = "layoutDatevKostenstelleEinzel";
            this.layoutControlItem112.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem112.Text = "Kostenstelle";
            this.layoutControlItem112.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.checkEdit13;
            this.layoutControlItem113.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem113.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem113.Name = "layoutControlItem53";
            this.layoutControlItem113.Size = new System.Drawing.Size(499, 23);
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextVisible = false;
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.btnPreisanpassung;
            this.layoutControlItem114.CustomizationFormText = "layoutControlItem90";
            this.layoutControlItem114.Location = new System.Drawing.Point(0, 167);
        }
    }
}
