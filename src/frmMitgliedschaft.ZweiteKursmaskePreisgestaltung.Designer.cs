namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        void InitializeComponentPart19()
        {
            DevExpress.Utils.SuperToolTip fmd = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem fme = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem fmf = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip fmg = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem fmh = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem fmi = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip fmj = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem fmk = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem fml = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip fmm = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem fmn = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem fmo = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip fmp = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem fmq = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem fmr = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip fms = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem fmt = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem fmu = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip fmv = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem fmw = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem fmx = new DevExpress.Utils.ToolTipItem();
            fme.Text = "Preisgestaltung";
            fmf.LeftIndent = 6;
            fmf.Text = "Definieren Sie hier die Preise für Ihre Kurse und die Umsatzsteuersätze.\r\n\r\nZusatzbeträge und Kosten je Einzelstunde lassen sich abbilden\r\n\r\n\r\n";
            fmd.Items.Add(fme);
            fmd.Items.Add(fmf);
            this.xtraTabPage14.SuperTip = fmd;
            this.xtraTabPage14.Text = "Preisgestaltung";
            this.layoutControl15.Controls.Add(this.checkEdit31);
            this.layoutControl15.Controls.Add(this.simpleButton26);
            this.layoutControl15.Controls.Add(this.textEdit22);
            this.layoutControl15.Controls.Add(this.textEdit23);
            this.layoutControl15.Controls.Add(this.textEdit24);
            this.layoutControl15.Controls.Add(this.checkEdit32);
            this.layoutControl15.Controls.Add(this.simpleButton27);
            this.layoutControl15.Controls.Add(this.checkEdit33);
            this.layoutControl15.Controls.Add(this.textEdit25);
            this.layoutControl15.Controls.Add(this.textEdit26);
            this.layoutControl15.Controls.Add(this.controlNavigator9);
            this.layoutControl15.Controls.Add(this.gridControl9);
            this.layoutControl15.Controls.Add(this.comboBoxEdit23);
            this.layoutControl15.Controls.Add(this.comboBoxEdit24);
            this.layoutControl15.Controls.Add(this.textEdit27);
            this.layoutControl15.Controls.Add(this.checkEdit34);
            this.layoutControl15.Controls.Add(this.calcEdit14);
            this.layoutControl15.Controls.Add(this.calcEdit15);
            this.layoutControl15.Controls.Add(this.calcEdit16);
            this.layoutControl15.Controls.Add(this.calcEdit17);
            this.layoutControl15.Controls.Add(this.calcEdit18);
            this.layoutControl15.Controls.Add(this.checkEdit35);
            this.layoutControl15.Controls.Add(this.calcEdit19);
            this.layoutControl15.Controls.Add(this.calcEdit20);
            this.layoutControl15.Controls.Add(this.calcEdit21);
            this.layoutControl15.Controls.Add(this.calcEdit22);
            this.layoutControl15.Controls.Add(this.checkEdit36);
            this.layoutControl15.Controls.Add(this.calcEdit23);
            this.layoutControl15.Controls.Add(this.checkEdit37);
            this.layoutControl15.Controls.Add(this.buttonEdit5);
            this.layoutControl15.Controls.Add(this.buttonEdit6);
            this.layoutControl15.Controls.Add(this.buttonEdit7);
            this.layoutControl15.Controls.Add(this.buttonEdit8);
            this.layoutControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl15.Location = new System.Drawing.Point(0, 0);
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1434, 304, 250, 350);
            this.layoutControl15.Root = this.layoutControlGroup62;
            this.layoutControl15.Size = new System.Drawing.Size(966, 557);
            this.layoutControl15.TabIndex = 0;
            this.layoutControl15.Text = "layoutControl2";
            // 
            // checkEdit31
            // 
            this.checkEdit31.Location = new System.Drawing.Point(466, 58);
            this.checkEdit31.MenuManager = this.barManager3;
            this.checkEdit31.Name = "checkEdit31";
            this.checkEdit31.Properties.Caption = "Endabrechnung dieses Kurstyps zulassen";
            this.checkEdit31.Size = new System.Drawing.Size(488, 19);
            this.checkEdit31.StyleController = this.layoutControl15;
            fmh.Text = "erweiterte Abrechnungsmethode";
            fmi.LeftIndent = 6;
            fmg.Items.Add(fmh);
            fmg.Items.Add(fmi);
            this.checkEdit31.SuperTip = fmg;
            this.checkEdit31.TabIndex = 72;
            // 
            // simpleButton26
            // 
            this.simpleButton26.Location = new System.Drawing.Point(12, 105);
            this.simpleButton26.Name = "simpleButton26";
            this.simpleButton26.Size = new System.Drawing.Size(942, 22);
            this.simpleButton26.StyleController = this.layoutControl15;
            this.simpleButton26.TabIndex = 71;
            this.simpleButton26.Text = "Weitere Preise konfigurieren";
            // 
            // textEdit22
            // 
            this.textEdit22.Location = new System.Drawing.Point(197, 235);
            this.textEdit22.Name = "textEdit22";
            this.textEdit22.Size = new System.Drawing.Size(745, 20);
            this.textEdit22.StyleController = this.layoutControl15;
            this.textEdit22.TabIndex = 70;
            this.textEdit22.Visible = false;
            //
            // textEdit23
            // 
            this.textEdit23.Location = new System.Drawing.Point(197, 211);
            this.textEdit23.Name = "textEdit23";
            this.textEdit23.Size = new System.Drawing.Size(745, 20);
            this.textEdit23.StyleController = this.layoutControl15;
            this.textEdit23.TabIndex = 69;
            this.textEdit23.Visible = false;
            //
            // textEdit24
            // 
            this.textEdit24.Location = new System.Drawing.Point(197, 187);
            this.textEdit24.Name = "textEdit24";
            this.textEdit24.Size = new System.Drawing.Size(745, 20);
            this.textEdit24.StyleController = this.layoutControl15;
            this.textEdit24.TabIndex = 68;
            this.textEdit24.Visible = false;
            //
            // checkEdit32
            // 
            this.checkEdit32.Location = new System.Drawing.Point(24, 164);
            this.checkEdit32.Name = "checkEdit32";
            this.checkEdit32.Properties.Caption = "Erweiterte Ticketerstellung";
            this.checkEdit32.Size = new System.Drawing.Size(918, 19);
            this.checkEdit32.StyleController = this.layoutControl15;
            this.checkEdit32.TabIndex = 67;
            this.checkEdit32.Visible = false;
            //
            // simpleButton27
            // 
            this.simpleButton27.Location = new System.Drawing.Point(24, 331);
            this.simpleButton27.Name = "simpleButton27";
            this.simpleButton27.Size = new System.Drawing.Size(454, 22);
            this.simpleButton27.StyleController = this.layoutControl15;
            fmk.Text = "Preisanpassung";
            fml.LeftIndent = 6;
            fml.Text = "Die Preisanpassung kann nur für Kurse genutzt werden, die nach dem 01.06.2013 angelegt wurden.\r\nDie Preisanpassung ist nur wirksam bei rückwirkenden Vertragsabrechnungen.\r\n";
            fmj.Items.Add(fmk);
            fmj.Items.Add(fml);
            this.simpleButton27.SuperTip = fmj;
            this.simpleButton27.TabIndex = 66;
            this.simpleButton27.Text = "Preisanpassung";
            //
            // checkEdit33
            // 
            this.checkEdit33.Location = new System.Drawing.Point(24, 260);
            this.checkEdit33.Name = "checkEdit33";
            this.checkEdit33.Properties.Caption = "erlaube Psychologischen Preis";
            this.checkEdit33.Size = new System.Drawing.Size(454, 19);
            this.checkEdit33.StyleController = this.layoutControl15;
            fmn.Text = "Psychologischer Preis";
            fmo.LeftIndent = 6;
            fmm.Items.Add(fmn);
            fmm.Items.Add(fmo);
            this.checkEdit33.SuperTip = fmm;
            this.checkEdit33.TabIndex = 65;
            // 
            // textEdit25
            // 
            this.textEdit25.Location = new System.Drawing.Point(655, 211);
            this.textEdit25.Name = "textEdit25";
            this.textEdit25.Properties.Mask.EditMask = "\\d{4,6}";
            this.textEdit25.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit25.Properties.MaxLength = 6;
            this.textEdit25.Size = new System.Drawing.Size(287, 20);
            this.textEdit25.StyleController = this.layoutControl15;
            this.textEdit25.TabIndex = 64;
            this.textEdit25.Visible = false;
            // 
            // textEdit26
            // 
            this.textEdit26.Location = new System.Drawing.Point(655, 187);
            this.textEdit26.Name = "textEdit26";
            this.textEdit26.Properties.Mask.EditMask = "\\d{4,5}";
            this.textEdit26.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit26.Properties.MaxLength = 5;
            this.textEdit26.Size = new System.Drawing.Size(287, 20);
            this.textEdit26.StyleController = this.layoutControl15;
            this.textEdit26.TabIndex = 63;
            this.textEdit26.Visible = false;
            //
            // controlNavigator9
            // 
            this.controlNavigator9.Location = new System.Drawing.Point(24, 514);
            this.controlNavigator9.Name = "controlNavigator9";
            this.controlNavigator9.NavigatableControl = this.gridControl9;
            this.controlNavigator9.Size = new System.Drawing.Size(918, 19);
            this.controlNavigator9.StyleController = this.layoutControl15;
            this.controlNavigator9.TabIndex = 58;
            this.controlNavigator9.Text = "controlNavigator2";
            this.controlNavigator9.Visible = false;
            //
            // gridControl9
            // 
            this.gridControl9.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl9.Location = new System.Drawing.Point(24, 164);
            this.gridControl9.MainView = this.gridView9;
            this.gridControl9.Name = "gridControl9";
            this.gridControl9.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit7,
            this.repositoryItemDateEdit2,
            this.repositoryItemCalcEdit9,
            this.repositoryItemTimeEdit3,
            this.repositoryItemComboBox4,
            this.repositoryItemCalcEdit10,
            this.repositoryItemCalcEdit11,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit9,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit8});
            this.gridControl9.Size = new System.Drawing.Size(918, 346);
            this.gridControl9.TabIndex = 57;
            this.gridControl9.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
            this.gridControl9.Visible = false;
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51});
            this.gridView9.GridControl = this.gridControl9;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView9.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView9.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView9.OptionsView.RowAutoHeight = true;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "Beschreibung";
            this.gridColumn43.ColumnEdit = this.repositoryItemTextEdit7;
            this.gridColumn43.FieldName = "Beschreibung";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 0;
            this.gridColumn43.Width = 160;
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "Kosten je Kurseinheit Netto";
            this.gridColumn44.ColumnEdit = this.repositoryItemCalcEdit9;
            this.gridColumn44.FieldName = "KostenJeEinheit";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 1;
            this.gridColumn44.Width = 160;
            // 
            // repositoryItemCalcEdit9
            // 
            this.repositoryItemCalcEdit9.AutoHeight = false;
            this.repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit9.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit9.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "USt %";
            this.gridColumn45.ColumnEdit = this.repositoryItemComboBox4;
            this.gridColumn45.FieldName = "Umsatzsteuer";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.FixedWidth = true;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 2;
            this.gridColumn45.Width = 70;
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBox4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Gesamtkosten (nach hinterlegten Kurseinheiten)";
            this.gridColumn46.ColumnEdit = this.repositoryItemCalcEdit10;
            this.gridColumn46.FieldName = "Gesamtkosten";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.OptionsColumn.ReadOnly = true;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 4;
            this.gridColumn46.Width = 253;
            // 
            // repositoryItemCalcEdit10
            // 
            this.repositoryItemCalcEdit10.AutoHeight = false;
            this.repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit10.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit10.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Brutto (je Kurseinheit)";
            this.gridColumn47.ColumnEdit = this.repositoryItemCalcEdit11;
            this.gridColumn47.FieldName = "BruttoKosten";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.OptionsColumn.ReadOnly = true;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 3;
            // 
            // repositoryItemCalcEdit11
            // 
            this.repositoryItemCalcEdit11.AutoHeight = false;
            this.repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit11.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit11.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Erlöskonto";
            this.gridColumn48.ColumnEdit = this.repositoryItemTextEdit8;
            this.gridColumn48.FieldName = "ErloesKonto";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 5;
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Mask.EditMask = "\\d{4,5}";
            this.repositoryItemTextEdit8.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit8.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit8.MaxLength = 5;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "Kostenstelle";
            this.gridColumn49.ColumnEdit = this.repositoryItemTextEdit9;
            this.gridColumn49.FieldName = "Kostenstelle";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 6;
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Mask.EditMask = "\\d{4,6}";
            this.repositoryItemTextEdit9.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit9.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit9.MaxLength = 6;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "Anzahl - 1";
            this.gridColumn50.ColumnEdit = this.repositoryItemCheckEdit8;
            this.gridColumn50.FieldName = "anzahlMinus1";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.ValueChecked = "True";
            this.repositoryItemCheckEdit8.ValueUnchecked = "False";

            // gridColumn51
            this.gridColumn51.Caption = "Anz - 1 lesbar";
            this.gridColumn51.FieldName = "anzahlMinus1";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.OptionsColumn.ReadOnly = true;
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 8;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // repositoryItemTimeEdit3
            // 
            this.repositoryItemTimeEdit3.AutoHeight = false;
            this.repositoryItemTimeEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit3.Name = "repositoryItemTimeEdit3";
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            //
            // comboBoxEdit23
            // 
            this.comboBoxEdit23.Location = new System.Drawing.Point(197, 259);
            this.comboBoxEdit23.Name = "comboBoxEdit23";
            this.comboBoxEdit23.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit23.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit23.Size = new System.Drawing.Size(281, 20);
            this.comboBoxEdit23.StyleController = this.layoutControl15;
            this.comboBoxEdit23.TabIndex = 56;
            this.comboBoxEdit23.Visible = false;
            // 
            // comboBoxEdit24
            // 
            this.comboBoxEdit24.Location = new System.Drawing.Point(47, 81);
            this.comboBoxEdit24.Name = "comboBoxEdit24";
            this.comboBoxEdit24.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit24.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit24.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit24.Size = new System.Drawing.Size(661, 20);
            this.comboBoxEdit24.StyleController = this.layoutControl15;
            this.comboBoxEdit24.TabIndex = 55;
            // 
            // textEdit27
            // 
            this.textEdit27.Location = new System.Drawing.Point(197, 187);
            this.textEdit27.Name = "textEdit27";
            this.textEdit27.Properties.MaxLength = 100;
            this.textEdit27.Size = new System.Drawing.Size(281, 20);
            this.textEdit27.StyleController = this.layoutControl15;
            this.textEdit27.TabIndex = 54;
            this.textEdit27.Visible = false;
            // 
            // checkEdit34
            // 
            this.checkEdit34.Location = new System.Drawing.Point(24, 164);
            this.checkEdit34.Name = "checkEdit34";
            this.checkEdit34.Properties.Caption = "Nutze Zusatzbeitrag";
            this.checkEdit34.Size = new System.Drawing.Size(918, 19);
            this.checkEdit34.StyleController = this.layoutControl15;
            this.checkEdit34.TabIndex = 53;
            this.checkEdit34.Visible = false;
            // 
            // calcEdit14
            // 
            this.calcEdit14.Location = new System.Drawing.Point(197, 212);
            this.calcEdit14.Name = "calcEdit14";
            this.calcEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit14.Properties.Mask.EditMask = "c4";
            this.calcEdit14.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit14.Size = new System.Drawing.Size(285, 20);
            this.calcEdit14.StyleController = this.layoutControl15;
            this.calcEdit14.TabIndex = 52;
            // 
            // calcEdit15
            // 
            this.calcEdit15.Location = new System.Drawing.Point(197, 236);
            this.calcEdit15.Name = "calcEdit15";
            this.calcEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit15.Properties.Mask.EditMask = "c4";
            this.calcEdit15.Properties.Mask.IgnoreMaskBlank = false;
            this.calcEdit15.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit15.Size = new System.Drawing.Size(281, 20);
            this.calcEdit15.StyleController = this.layoutControl15;
            this.calcEdit15.TabIndex = 51;
            // 
            // calcEdit16
            // 
            this.calcEdit16.Location = new System.Drawing.Point(197, 236);
            this.calcEdit16.Name = "calcEdit16";
            this.calcEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit16.Properties.Mask.BeepOnError = true;
            this.calcEdit16.Properties.Mask.EditMask = "c4";
            this.calcEdit16.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit16.Size = new System.Drawing.Size(281, 20);
            this.calcEdit16.StyleController = this.layoutControl15;
            this.calcEdit16.TabIndex = 50;
            this.calcEdit16.Visible = false;
            // 
            // calcEdit17
            // 
            this.calcEdit17.Location = new System.Drawing.Point(197, 212);
            this.calcEdit17.Name = "calcEdit17";
            this.calcEdit17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit17.Properties.Mask.BeepOnError = true;
            this.calcEdit17.Properties.Mask.EditMask = "c4";
            this.calcEdit17.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit17.Size = new System.Drawing.Size(281, 20);
            this.calcEdit17.StyleController = this.layoutControl15;
            this.calcEdit17.TabIndex = 49;
            this.calcEdit17.Visible = false;
            // 
            // calcEdit18
            // 
            this.calcEdit18.Location = new System.Drawing.Point(197, 188);
            this.calcEdit18.Name = "calcEdit18";
            this.calcEdit18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit18.Properties.Mask.EditMask = "c4";
            this.calcEdit18.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit18.Size = new System.Drawing.Size(285, 20);
            this.calcEdit18.StyleController = this.layoutControl15;
            this.calcEdit18.TabIndex = 8;
            // 
            // checkEdit35
            // 
            this.checkEdit35.Location = new System.Drawing.Point(12, 35);
            this.checkEdit35.Name = "checkEdit35";
            this.checkEdit35.Properties.Caption = "Rabattierbar nach definierten Rabattstaffeln";
            this.checkEdit35.Size = new System.Drawing.Size(942, 19);
            this.checkEdit35.StyleController = this.layoutControl15;
            fmq.Text = "Rabattierbar";
            fmr.LeftIndent = 6;
            fmp.Items.Add(fmq);
            fmp.Items.Add(fmr);
            this.checkEdit35.SuperTip = fmp;
            this.checkEdit35.TabIndex = 0;
            // 
            // calcEdit19
            // 
            this.calcEdit19.Location = new System.Drawing.Point(197, 235);
            this.calcEdit19.Name = "calcEdit19";
            this.calcEdit19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit19.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.calcEdit19.Properties.Mask.EditMask = "c2";
            this.calcEdit19.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit19.Size = new System.Drawing.Size(281, 20);
            this.calcEdit19.StyleController = this.layoutControl15;
            this.calcEdit19.TabIndex = 46;
            this.calcEdit19.Visible = false;
            // 
            // calcEdit20
            // 
            this.calcEdit20.Location = new System.Drawing.Point(197, 211);
            this.calcEdit20.Name = "calcEdit20";
            this.calcEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit20.Properties.Mask.EditMask = "c2";
            this.calcEdit20.Properties.Mask.IgnoreMaskBlank = false;
            this.calcEdit20.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit20.Size = new System.Drawing.Size(281, 20);
            this.calcEdit20.StyleController = this.layoutControl15;
            this.calcEdit20.TabIndex = 45;
            this.calcEdit20.Visible = false;
            // 
            // calcEdit21
            // 
            this.calcEdit21.Location = new System.Drawing.Point(197, 164);
            this.calcEdit21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.calcEdit21.Name = "calcEdit21";
            this.calcEdit21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit21.Properties.Mask.EditMask = "c4";
            this.calcEdit21.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit21.Size = new System.Drawing.Size(281, 20);
            this.calcEdit21.StyleController = this.layoutControl15;
            this.calcEdit21.TabIndex = 5;
            this.calcEdit21.Visible = false;
            // 
            // calcEdit22
            // 
            this.calcEdit22.Location = new System.Drawing.Point(197, 188);
            this.calcEdit22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.calcEdit22.Name = "calcEdit22";
            this.calcEdit22.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit22.Properties.Mask.EditMask = "c4";
            this.calcEdit22.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit22.Size = new System.Drawing.Size(281, 20);
            this.calcEdit22.StyleController = this.layoutControl15;
            this.calcEdit22.TabIndex = 6;
            this.calcEdit22.Visible = false;
            // 
            // checkEdit36
            // 
            this.checkEdit36.EditValue = true;
            this.checkEdit36.Location = new System.Drawing.Point(12, 58);
            this.checkEdit36.Name = "checkEdit36";
            this.checkEdit36.Properties.Caption = "Preiskalkulation basiert auf tatsächlich geplanten Einzelstundenpreis";
            this.checkEdit36.Size = new System.Drawing.Size(450, 19);
            this.checkEdit36.StyleController = this.layoutControl15;
            fmt.Text = "Option: Preiskalkulation";
            fmu.LeftIndent = 6;
            fms.Items.Add(fmt);
            fms.Items.Add(fmu);
            this.checkEdit36.SuperTip = fms;
            this.checkEdit36.TabIndex = 41;
            // 
            // calcEdit23
            // 
            this.calcEdit23.Location = new System.Drawing.Point(197, 164);
            this.calcEdit23.Name = "calcEdit23";
            this.calcEdit23.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit23.Properties.Mask.EditMask = "c4";
            this.calcEdit23.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit23.Size = new System.Drawing.Size(285, 20);
            this.calcEdit23.StyleController = this.layoutControl15;
            this.calcEdit23.TabIndex = 44;
            // 
            // checkEdit37
            // 
            this.checkEdit37.Location = new System.Drawing.Point(12, 12);
            this.checkEdit37.Name = "checkEdit37";
            this.checkEdit37.Properties.Caption = "Eingabe in Brutto";
            this.checkEdit37.Size = new System.Drawing.Size(942, 19);
            this.checkEdit37.StyleController = this.layoutControl15;
            fmw.Text = "Brutto | Netto";
            fmx.LeftIndent = 6;
            fmx.Text = "Sie haben die Wahl, wie Sie die Preise Ihrer Kurse eingeben möchten.\r\nBei Brutto wird die hinterlegte Umsatzsteuer abgezogen.\r\nNetto rechnet die hinterlegte Umsatzsteuer hinzu.\r\n";
            fmv.Items.Add(fmw);
            fmv.Items.Add(fmx);
            this.checkEdit37.SuperTip = fmv;
            this.checkEdit37.TabIndex = 7;
            // 
            // buttonEdit5
            // 
            this.buttonEdit5.Location = new System.Drawing.Point(197, 260);
            this.buttonEdit5.Name = "buttonEdit5";
            this.buttonEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit5.Properties.Mask.EditMask = "\\d{4,5}";
            this.buttonEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.buttonEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.buttonEdit5.Properties.MaxLength = 5;
            this.buttonEdit5.Size = new System.Drawing.Size(281, 20);
            this.buttonEdit5.StyleController = this.layoutControl15;
            this.buttonEdit5.TabIndex = 59;
            this.buttonEdit5.Visible = false;
            // 
            // buttonEdit6
            // 
            this.buttonEdit6.Location = new System.Drawing.Point(197, 284);
            this.buttonEdit6.Name = "buttonEdit6";
            this.buttonEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit6.Properties.Mask.EditMask = "\\d{4,6}";
            this.buttonEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.buttonEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.buttonEdit6.Properties.MaxLength = 6;
            this.buttonEdit6.Size = new System.Drawing.Size(281, 20);
            this.buttonEdit6.StyleController = this.layoutControl15;
            this.buttonEdit6.TabIndex = 60;
            this.buttonEdit6.Visible = false;
            // 
            // buttonEdit7
            // 
            this.buttonEdit7.Location = new System.Drawing.Point(197, 283);
            this.buttonEdit7.Name = "buttonEdit7";
            this.buttonEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit7.Properties.Mask.EditMask = "\\d{4,5}";
            this.buttonEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.buttonEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.buttonEdit7.Properties.MaxLength = 5;
            this.buttonEdit7.Size = new System.Drawing.Size(281, 20);
            this.buttonEdit7.StyleController = this.layoutControl15;
            this.buttonEdit7.TabIndex = 61;
            // 
            // buttonEdit8
            // 
            this.buttonEdit8.Location = new System.Drawing.Point(197, 307);
            this.buttonEdit8.Name = "buttonEdit8";
            this.buttonEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit8.Properties.Mask.EditMask = "\\d{4,6}";
            this.buttonEdit8.Properties.Mask.IgnoreMaskBlank = false;
            this.buttonEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.buttonEdit8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.buttonEdit8.Properties.MaxLength = 6;
            this.buttonEdit8.Size = new System.Drawing.Size(281, 20);
            this.buttonEdit8.StyleController = this.layoutControl15;
            this.buttonEdit8.TabIndex = 62;
            // 
            // layoutControlGroup62
            // 
            this.layoutControlGroup62.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup62.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup62.GroupBordersVisible = false;
            this.layoutControlGroup62.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem248,
            this.layoutControlItem249,
            this.tabbedControlGroup4,
            this.layoutControlItem277,
            this.layoutControlItem278,
            this.emptySpaceItem43,
            this.layoutControlItem279,
            this.layoutControlItem280});
            this.layoutControlGroup62.Name = "Root";
            this.layoutControlGroup62.Size = new System.Drawing.Size(966, 557);
            this.layoutControlGroup62.TextVisible = false;
            // 
            // layoutControlItem248
            // 
            this.layoutControlItem248.Control = this.checkEdit37;
            this.layoutControlItem248.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem248.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem248.Name = "layoutControlItemBruttoNettEingabe";
            this.layoutControlItem248.Size = new System.Drawing.Size(946, 23);
            this.layoutControlItem248.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem248.TextVisible = false;
            // 
            // layoutControlItem249
            // 
            this.layoutControlItem249.Control = this.checkEdit35;
            this.layoutControlItem249.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem249.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem249.Name = "layoutControlItemRabattStaffelnAktivieren";
            this.layoutControlItem249.Size = new System.Drawing.Size(946, 23);
            this.layoutControlItem249.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem249.TextVisible = false;
            // 
            // tabbedControlGroup4
            // 
            this.tabbedControlGroup4.CustomizationFormText = "Einzelpreiskalkulation";
            this.tabbedControlGroup4.Location = new System.Drawing.Point(0, 119);
            this.tabbedControlGroup4.Name = "tabbedControlGroup1";
            this.tabbedControlGroup4.SelectedTabPage = this.layoutControlGroup63;
            this.tabbedControlGroup4.Size = new System.Drawing.Size(946, 418);
            this.tabbedControlGroup4.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup64,
            this.layoutControlGroup63,
            this.layoutControlGroup65,
            this.layoutControlGroup66,
            this.layoutControlGroup67});
            this.tabbedControlGroup4.Text = "Einzelpreiskalkulation";
            // 
            // layoutControlGroup63
            // 
            this.layoutControlGroup63.CustomizationFormText = "Einzelpreiskalkulation";
            this.layoutControlGroup63.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem250,
            this.layoutControlItem251,
            this.layoutControlItem252,
            this.emptySpaceItem32,
            this.emptySpaceItem33,
            this.layoutControlItem253,
            this.emptySpaceItem34,
            this.emptySpaceItem35,
            this.layoutControlItem254,
            this.layoutControlItem255,
            this.layoutControlItem256,
            this.layoutControlItem257});
            this.layoutControlGroup63.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup63.Name = "layoutControlGroupStundenKalkulation";
            this.layoutControlGroup63.Size = new System.Drawing.Size(922, 373);
            this.layoutControlGroup63.Text = "Einzelpreiskalkulation";
            // 
            // layoutControlItem250
            // 
            this.layoutControlItem250.Control = this.calcEdit18;
            this.layoutControlItem250.CustomizationFormText = "Preis je Einheit Brutto";
            this.layoutControlItem250.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem250.Name = "layoutControlItem11";
            this.layoutControlItem250.Size = new System.Drawing.Size(462, 24);
            this.layoutControlItem250.Text = "Preis je Einheit Brutto";
            this.layoutControlItem250.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItem251
            // 
            this.layoutControlItem251.Control = this.calcEdit15;
            this.layoutControlItem251.CustomizationFormText = "reduzierter Preis je Einheit Brutto";
            this.layoutControlItem251.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem251.Name = "layoutControlItem41";
            this.layoutControlItem251.Size = new System.Drawing.Size(458, 24);
            this.layoutControlItem251.Text = "reduzierter Preis je Einheit Brutto";
            this.layoutControlItem251.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItem252
            // 
            this.layoutControlItem252.Control = this.calcEdit23;
            this.layoutControlItem252.CustomizationFormText = "Preis je Einheit Netto";
            this.layoutControlItem252.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem252.Name = "layoutControlItem17";
            this.layoutControlItem252.Size = new System.Drawing.Size(462, 24);
            this.layoutControlItem252.Text = "Preis je Einheit Netto";
            this.layoutControlItem252.TextSize = new System.Drawing.Size(169, 13);
            // 
            // emptySpaceItem32
            // 
            this.emptySpaceItem32.AllowHotTrack = false;
            this.emptySpaceItem32.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem32.Location = new System.Drawing.Point(462, 0);
            this.emptySpaceItem32.Name = "emptySpaceItem5";
            this.emptySpaceItem32.Size = new System.Drawing.Size(460, 24);
            this.emptySpaceItem32.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem33
            // 
            this.emptySpaceItem33.AllowHotTrack = false;
            this.emptySpaceItem33.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem33.Location = new System.Drawing.Point(462, 24);
            this.emptySpaceItem33.Name = "emptySpaceItem6";
            this.emptySpaceItem33.Size = new System.Drawing.Size(460, 24);
            this.emptySpaceItem33.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem253
            // 
            this.layoutControlItem253.Control = this.calcEdit14;
            this.layoutControlItem253.CustomizationFormText = "reduzierter Preis je Einheit Netto";
            this.layoutControlItem253.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem253.Name = "layoutControlItem42";
            this.layoutControlItem253.Size = new System.Drawing.Size(462, 24);
            this.layoutControlItem253.Text = "reduzierter Preis je Einheit Netto";
            this.layoutControlItem253.TextSize = new System.Drawing.Size(169, 13);
            // 
            // emptySpaceItem34
            // 
            this.emptySpaceItem34.AllowHotTrack = false;
            this.emptySpaceItem34.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem34.Location = new System.Drawing.Point(462, 48);
            this.emptySpaceItem34.Name = "emptySpaceItem3";
            this.emptySpaceItem34.Size = new System.Drawing.Size(460, 24);
            this.emptySpaceItem34.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem35
            // 
            this.emptySpaceItem35.AllowHotTrack = false;
            this.emptySpaceItem35.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem35.Location = new System.Drawing.Point(458, 72);
        }
    }
}
