namespace MITETOR {
    partial class frmMitgliedschaft {
        private void InitializeComponentPart15() {
            DevExpress.Utils.SuperToolTip tooltipControler7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleForFach1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem tipGruppenzielgruppenBeschreibung = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip tooltipControler8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip tooltipControler9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip tooltipControler10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            //
            // layoutControlItem143
            // 
            this.layoutControlItem143.Location = new System.Drawing.Point(0, 458);
            this.layoutControlItem143.MaxSize = new System.Drawing.Size(0, 64);
            this.layoutControlItem143.MinSize = new System.Drawing.Size(148, 54);
            this.layoutControlItem143.Name = "layoutControlItem24";
            this.layoutControlItem143.Size = new System.Drawing.Size(1026, 62);
            this.layoutControlItem143.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem143.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem143.TextVisible = false;
            // 
            // layoutControlItem144
            // 
            this.layoutControlItem144.Control = this.btnBeschreibungbearbeiten;
            this.layoutControlItem144.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem144.Location = new System.Drawing.Point(0, 97);
            this.layoutControlItem144.Name = "layoutControlItemEditBeschreibungRTF";
            this.layoutControlItem144.Size = new System.Drawing.Size(518, 26);
            this.layoutControlItem144.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem144.TextVisible = false;
            // 
            // layoutControlItem147
            // 
            this.layoutControlItem147.Control = this.spinEdit11;
            this.layoutControlItem147.CustomizationFormText = "Reihenfolge (nur WebShop)";
            this.layoutControlItem147.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem147.Name = "layoutControlItemOrderForWebshop";
            this.layoutControlItem147.Size = new System.Drawing.Size(1026, 24);
            this.layoutControlItem147.Text = "Reihenfolge (nur WebShop)";
            this.layoutControlItem147.TextSize = new System.Drawing.Size(153, 13);
            // 
            // layoutControlItem148
            // 
            this.layoutControlItem148.Control = this.checkEdit18;
            this.layoutControlItem148.CustomizationFormText = "layoutControlItem87";
            this.layoutControlItem148.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem148.Name = "layoutControlItemNutzeRechnungsempfaengerWahlImWeb";
            this.layoutControlItem148.Size = new System.Drawing.Size(1026, 23);
            this.layoutControlItem148.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem148.TextVisible = false;
            // 
            // layoutControlItem149
            // 
            this.layoutControlItem149.Control = this.comboBoxEdit13;
            this.layoutControlItem149.CustomizationFormText = "Web-Buchungsoptionen";
            this.layoutControlItem149.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem149.Name = "layoutControlItemWebBookingOption";
            this.layoutControlItem149.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItem149.Text = "Web-Buchungsoptionen";
            this.layoutControlItem149.TextSize = new System.Drawing.Size(153, 13);
            // 
            // layoutControlItem152
            // 
            this.layoutControlItem152.Control = this.comboBoxEdit12;
            this.layoutControlItem152.CustomizationFormText = "Web-Buchungsformular";
            this.layoutControlItem152.Location = new System.Drawing.Point(228, 47);
            this.layoutControlItem152.Name = "layoutControlItemWebBookingForm";
            this.layoutControlItem152.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItem152.Text = "Web-Buchungsformular";
            this.layoutControlItem152.TextSize = new System.Drawing.Size(153, 13);
            // 
            // layoutControlItem153
            // 
            this.layoutControlItem153.Control = this.comboBoxEdit11;
            this.layoutControlItem153.Location = new System.Drawing.Point(456, 47);
            this.layoutControlItem153.Name = "layoutControlItemEndpunktAusgebuchteKurse";
            this.layoutControlItem153.Size = new System.Drawing.Size(570, 24);
            this.layoutControlItem153.Text = "Endpunkt Ausgebuchte Kurse";
            this.layoutControlItem153.TextSize = new System.Drawing.Size(153, 13);
            // 
            // layoutControlItem154
            // 
            this.layoutControlItem154.Control = this.btnZusätzlichDatenbeiKursbuchung;
            this.layoutControlItem154.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem154.Name = "layoutControlItemCustomDataExtension";
            this.layoutControlItem154.Size = new System.Drawing.Size(322, 26);
            this.layoutControlItem154.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem154.TextVisible = false;
            // 
            // layoutControlItem155
            // 
            this.layoutControlItem155.Control = this.btnOnlineUmfragekonfigurieren;
            this.layoutControlItem155.Location = new System.Drawing.Point(322, 71);
            this.layoutControlItem155.Name = "layoutControlItemOnlineSurvey";
            this.layoutControlItem155.Size = new System.Drawing.Size(704, 26);
            this.layoutControlItem155.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem155.TextVisible = false;
            // 
            // layoutControlItem156
            // 
            this.layoutControlItem156.Control = this.btnandereBeschreibung;
            this.layoutControlItem156.Location = new System.Drawing.Point(518, 97);
            this.layoutControlItem156.Name = "layoutControlItemSemigatorDescription";
            this.layoutControlItem156.Size = new System.Drawing.Size(508, 26);
            this.layoutControlItem156.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem156.TextVisible = false;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.layoutControl8);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1046, 540);
            toolTipTitleForFach1.Text = "Zielgruppen";
            tipGruppenzielgruppenBeschreibung.LeftIndent = 6;
            tipGruppenzielgruppenBeschreibung.Text = "Definieren Sie für welche Zielgruppe der Kurs gedacht ist.";
            tooltipControler7.Items.Add(toolTipTitleForFach1);
            tooltipControler7.Items.Add(tipGruppenzielgruppenBeschreibung);
            this.xtraTabPage7.SuperTip = tooltipControler7;
            this.xtraTabPage7.Text = "Zielgruppen - Verschiedenes";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.checkedListBoxControl3);
            this.layoutControl8.Controls.Add(this.checkedListBoxControl4);
            this.layoutControl8.Controls.Add(this.checkedListBoxControl5);
            this.layoutControl8.Controls.Add(this.checkedListBoxControl6);
            this.layoutControl8.Controls.Add(this.checkedListBoxControl7);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(314, 317, 250, 350);
            this.layoutControl8.Root = this.layoutControlGroup34;
            this.layoutControl8.Size = new System.Drawing.Size(1046, 540);
            this.layoutControl8.TabIndex = 1;
            this.layoutControl8.Text = "layoutControl3";
            // 
            // checkedListBoxControl3
            // 
            this.checkedListBoxControl3.Location = new System.Drawing.Point(24, 45);
            this.checkedListBoxControl3.Name = "checkedListBoxControl3";
            this.checkedListBoxControl3.Size = new System.Drawing.Size(998, 471);
            this.checkedListBoxControl3.StyleController = this.layoutControl8;
            this.checkedListBoxControl3.TabIndex = 7;
            this.checkedListBoxControl3.Visible = false;
            // 
            // checkedListBoxControl4
            // 
            this.checkedListBoxControl4.Location = new System.Drawing.Point(24, 45);
            this.checkedListBoxControl4.Name = "checkedListBoxControl4";
            this.checkedListBoxControl4.Size = new System.Drawing.Size(998, 471);
            this.checkedListBoxControl4.StyleController = this.layoutControl8;
            this.checkedListBoxControl4.TabIndex = 6;
            this.checkedListBoxControl4.Visible = false;
            // 
            // checkedListBoxControl5
            // 
            this.checkedListBoxControl5.Location = new System.Drawing.Point(24, 45);
            this.checkedListBoxControl5.Name = "checkedListBoxControl5";
            this.checkedListBoxControl5.Size = new System.Drawing.Size(998, 471);
            this.checkedListBoxControl5.StyleController = this.layoutControl8;
            this.checkedListBoxControl5.TabIndex = 5;
            this.checkedListBoxControl5.Visible = false;
            // 
            // checkedListBoxControl6
            // 
            this.checkedListBoxControl6.Location = new System.Drawing.Point(24, 45);
            this.checkedListBoxControl6.Name = "checkedListBoxControl6";
            this.checkedListBoxControl6.Size = new System.Drawing.Size(998, 471);
            this.checkedListBoxControl6.StyleController = this.layoutControl8;
            this.checkedListBoxControl6.TabIndex = 4;
            this.checkedListBoxControl6.Visible = false;
            // 
            // checkedListBoxControl7
            // 
            this.checkedListBoxControl7.CheckOnClick = true;
            this.checkedListBoxControl7.Location = new System.Drawing.Point(24, 45);
            this.checkedListBoxControl7.Name = "checkedListBoxControl7";
            this.checkedListBoxControl7.Size = new System.Drawing.Size(998, 471);
            this.checkedListBoxControl7.StyleController = this.layoutControl8;
            this.checkedListBoxControl7.TabIndex = 0;
            // 
            // layoutControlGroup34
            // 
            this.layoutControlGroup34.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup34.GroupBordersVisible = false;
            this.layoutControlGroup34.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup3});
            this.layoutControlGroup34.Name = "Root";
            this.layoutControlGroup34.Size = new System.Drawing.Size(1046, 540);
            this.layoutControlGroup34.TextVisible = false;
            // 
            // tabbedControlGroup3
            // 
            this.tabbedControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup3.Name = "tabbedControlGroup2";
            this.tabbedControlGroup3.SelectedTabPage = this.layoutControlGroup35;
            this.tabbedControlGroup3.Size = new System.Drawing.Size(1026, 520);
            this.tabbedControlGroup3.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup35,
            this.layoutControlGroup36,
            this.layoutControlGroup37,
            this.layoutControlGroup38,
            this.layoutControlGroup39});
            this.tabbedControlGroup3.Text = "Zielgruppen";
            // 
            // layoutControlGroup35
            // 
            this.layoutControlGroup35.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem157});
            this.layoutControlGroup35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup35.Name = "layoutControlGroupZielgruppenTab";
            this.layoutControlGroup35.Size = new System.Drawing.Size(1002, 475);
            this.layoutControlGroup35.Text = "Zielgruppen";
            // 
            // layoutControlItem157
            // 
            this.layoutControlItem157.Control = this.checkedListBoxControl7;
            this.layoutControlItem157.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem157.Name = "layoutControlItem8";
            this.layoutControlItem157.Size = new System.Drawing.Size(1002, 475);
            this.layoutControlItem157.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem157.TextVisible = false;
            // 
            // layoutControlGroup36
            // 
            this.layoutControlGroup36.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem158});
            this.layoutControlGroup36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup36.Name = "layoutControlGroupPrimaryMultiPurpose";
            this.layoutControlGroup36.Size = new System.Drawing.Size(1002, 475);
            this.layoutControlGroup36.Text = "Multiselektion 1";
            // 
            // layoutControlItem158
            // 
            this.layoutControlItem158.Control = this.checkedListBoxControl6;
            this.layoutControlItem158.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem158.Name = "layoutControlItem7";
            this.layoutControlItem158.Size = new System.Drawing.Size(1002, 475);
            this.layoutControlItem158.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem158.TextVisible = false;
            // 
            // layoutControlGroup37
            // 
            this.layoutControlGroup37.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem159});
            this.layoutControlGroup37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup37.Name = "layoutControlGroupMultiSelectableSecondary";
            this.layoutControlGroup37.Size = new System.Drawing.Size(1002, 475);
            this.layoutControlGroup37.Text = "Multiselektion 2";
            // 
            // layoutControlItem159
            // 
            this.layoutControlItem159.Control = this.checkedListBoxControl5;
            this.layoutControlItem159.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem159.Name = "layoutControlItem12";
            this.layoutControlItem159.Size = new System.Drawing.Size(1002, 475);
            this.layoutControlItem159.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem159.TextVisible = false;
            // 
            // layoutControlGroup38
            // 
            this.layoutControlGroup38.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem160});
            this.layoutControlGroup38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup38.Name = "layoutControlGroupMultiSelektion3";
            this.layoutControlGroup38.Size = new System.Drawing.Size(1002, 475);
            this.layoutControlGroup38.Text = "Multiselektion 3";
            // 
            // layoutControlItem160
            // 
            this.layoutControlItem160.Control = this.checkedListBoxControl4;
            this.layoutControlItem160.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem160.Name = "layoutControlItem13";
            this.layoutControlItem160.Size = new System.Drawing.Size(1002, 475);
            this.layoutControlItem160.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem160.TextVisible = false;
            // 
            // layoutControlGroup39
            // 
            this.layoutControlGroup39.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem161});
            this.layoutControlGroup39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup39.Name = "layoutControlGroupMultiSelection4";
            this.layoutControlGroup39.Size = new System.Drawing.Size(1002, 475);
            this.layoutControlGroup39.Text = "Multiselektion 4";
            // 
            // layoutControlItem161
            // 
            this.layoutControlItem161.Control = this.checkedListBoxControl3;
            this.layoutControlItem161.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem161.Name = "layoutControlItem14";
            this.layoutControlItem161.Size = new System.Drawing.Size(1002, 475);
            this.layoutControlItem161.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem161.TextVisible = false;
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.layoutControl9);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1046, 540);
            toolTipTitleItem26.Text = "Honorare";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Definieren Sie die Honorare für Kursleiter und Assistenten.";
            tooltipControler8.Items.Add(toolTipTitleItem26);
            tooltipControler8.Items.Add(toolTipItem22);
            this.xtraTabPage8.SuperTip = tooltipControler8;
            this.xtraTabPage8.Text = "Honorar";
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.calcEdit11);
            this.layoutControl9.Controls.Add(this.gridControl4);
            this.layoutControl9.Controls.Add(this.btnRaumhinzufügen);
            this.layoutControl9.Controls.Add(this.lookUpEdit4);
            this.layoutControl9.Controls.Add(this.controlNavigator5);
            this.layoutControl9.Controls.Add(this.calcEdit12);
            this.layoutControl9.Controls.Add(this.calcEdit13);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup40;
            this.layoutControl9.Size = new System.Drawing.Size(1046, 540);
            this.layoutControl9.TabIndex = 0;
            this.layoutControl9.Text = "layoutControl2";
            // 
            // calcEdit11
            // 
            this.calcEdit11.Location = new System.Drawing.Point(749, 12);
            this.calcEdit11.Name = "calcEdit11";
            this.calcEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit11.Properties.Mask.EditMask = "c4";
            this.calcEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit11.Size = new System.Drawing.Size(285, 20);
            this.calcEdit11.StyleController = this.layoutControl9;
            toolTipTitleItem27.Text = "Achtung:";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Definieren Sie ein reduziertes Honorar für Kursleiter und Assistenten.\r\n\r\nBITTE TIPPEN SIE DEN VOLLEN BETRAG inkl. 2 Dezimalstellen und verlassen Sie das F" +
    "eld vor dem Speichern!";
            tooltipControler9.Items.Add(toolTipTitleItem27);
            tooltipControler9.Items.Add(toolTipItem23);
            this.calcEdit11.SuperTip = tooltipControler9;
            this.calcEdit11.TabIndex = 85;
            // 
            // gridControl4
            // 
            this.gridControl4.Location = new System.Drawing.Point(24, 92);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit4,
            this.repositoryItemSpinEdit5,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8});
            this.gridControl4.Size = new System.Drawing.Size(719, 424);
            this.gridControl4.TabIndex = 81;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27});
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.MultiSelect = true;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "KL Aufschlag";
            this.gridColumn25.ColumnEdit = this.repositoryItemCalcEdit7;
            this.gridColumn25.FieldName = "BetragKL";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            this.gridColumn25.Width = 65;
            // 
            // repositoryItemCalcEdit7
            // 
            this.repositoryItemCalcEdit7.AutoHeight = false;
            this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit7.EditFormat.FormatString = "c2";
            this.repositoryItemCalcEdit7.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit7.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "ASSi Aufschlag";
            this.gridColumn26.ColumnEdit = this.repositoryItemCalcEdit8;
            this.gridColumn26.FieldName = "BetragAssistent";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 2;
            this.gridColumn26.Width = 53;
            // 
            // repositoryItemCalcEdit8
            // 
            this.repositoryItemCalcEdit8.AutoHeight = false;
            this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit8.EditFormat.FormatString = "c2";
            this.repositoryItemCalcEdit8.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit8.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Vorauswahl Raum";
            this.gridColumn27.FieldName = "NameDerLocation";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 232;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit4.Mask.EditMask = "c2";
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit5.Mask.EditMask = "{c:2}";
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // btnRaumhinzufügen
            // 
            this.btnRaumhinzufügen.Location = new System.Drawing.Point(747, 116);
            this.btnRaumhinzufügen.Name = "btnRaumhinzufügen";
            this.btnRaumhinzufügen.Size = new System.Drawing.Size(275, 22);
            this.btnRaumhinzufügen.StyleController = this.layoutControl9;
            this.btnRaumhinzufügen.TabIndex = 84;
            this.btnRaumhinzufügen.Text = "Raum hinzufügen";
            // 
            // lookUpEdit4
            // 
            this.lookUpEdit4.Location = new System.Drawing.Point(972, 92);
            this.lookUpEdit4.Name = "lookUpEdit4";
            this.lookUpEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Raum", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit4.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit4.Properties.ValueMember = "IDtblStandortDetails";
            this.lookUpEdit4.Size = new System.Drawing.Size(50, 20);
            this.lookUpEdit4.StyleController = this.layoutControl9;
            this.lookUpEdit4.TabIndex = 83;
            // 
            // controlNavigator5
            // 
            this.controlNavigator5.Location = new System.Drawing.Point(747, 142);
            this.controlNavigator5.Name = "controlNavigator5";
            this.controlNavigator5.NavigatableControl = this.gridControl4;
            this.controlNavigator5.Size = new System.Drawing.Size(234, 19);
            this.controlNavigator5.StyleController = this.layoutControl9;
            this.controlNavigator5.TabIndex = 82;
            this.controlNavigator5.Text = "controlNavigator6";
            // 
            // calcEdit12
            // 
            this.calcEdit12.Location = new System.Drawing.Point(237, 12);
            this.calcEdit12.Name = "calcEdit12";
            this.calcEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit12.Properties.Mask.EditMask = "c4";
            this.calcEdit12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit12.Size = new System.Drawing.Size(283, 20);
            this.calcEdit12.StyleController = this.layoutControl9;
            toolTipTitleItem28.Text = "Achtung:";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Definieren Sie die Honorare für Kursleiter und Assistenten.\r\n\r\nBITTE TIPPEN SIE DEN VOLLEN BETRAG inkl. 2 Dezimalstellen und verlassen Sie das F" +
    "eld vor dem Speichern! ";
            tooltipControler10.Items.Add(toolTipTitleItem28);
            tooltipControler10.Items.Add(toolTipItem24);
            this.calcEdit12.SuperTip = tooltipControler10;
            this.calcEdit12.TabIndex = 15;
            // 
            // calcEdit13
            // 
            this.calcEdit13.Location = new System.Drawing.Point(237, 36);
            this.calcEdit13.Name = "calcEdit13";
            this.calcEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit13.Properties.Mask.EditMask = "c";
            this.calcEdit13.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit13.Size = new System.Drawing.Size(283, 20);
            this.calcEdit13.StyleController = this.layoutControl9;
            this.calcEdit13.TabIndex = 16;
            // 
            // layoutControlGroup40
            // 
            this.layoutControlGroup40.CustomizationFormText = "Root";
            this.layoutControlGroup40.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup40.GroupBordersVisible = false;
            this.layoutControlGroup40.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem162,
            this.layoutControlItem163,
            this.emptySpaceItem27,
            this.layoutControlGroup41,
            this.layoutControlItem168});
            this.layoutControlGroup40.Name = "Root";
            this.layoutControlGroup40.Size = new System.Drawing.Size(1046, 540);
            this.layoutControlGroup40.TextVisible = false;
            // 
            // layoutControlItem162
            // 
            this.layoutControlItem162.Control = this.calcEdit12;
            this.layoutControlItem162.CustomizationFormText = "Vergütung Trainer je Kurseinheit";
            this.layoutControlItem162.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem162.Name = "layoutControlItem31";
            this.layoutControlItem162.Size = new System.Drawing.Size(512, 24);
            this.layoutControlItem162.Text = "Vergütung Trainer je Kurseinheit";
            this.layoutControlItem162.TextSize = new System.Drawing.Size(221, 13);
            // 
            // layoutControlItem163
            // 
            this.layoutControlItem163.Control = this.calcEdit13;
            this.layoutControlItem163.CustomizationFormText = "Vergütung Assistent je Kurseinheit";
            this.layoutControlItem163.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem163.Name = "layoutControlItem32";
            this.layoutControlItem163.Size = new System.Drawing.Size(512, 24);
            this.layoutControlItem163.Text = "Vergütung Assistent je Kurseinheit";
            this.layoutControlItem163.TextSize = new System.Drawing.Size(221, 13);
            // 
            // emptySpaceItem27
            // 
            this.emptySpaceItem27.AllowHotTrack = false;
            this.emptySpaceItem27.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem27.Location = new System.Drawing.Point(512, 24);
            this.emptySpaceItem27.Name = "emptySpaceItem12";
            this.emptySpaceItem27.Size = new System.Drawing.Size(514, 24);
            this.emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup41
            // 
            this.layoutControlGroup41.CustomizationFormText = "Aufschläge je Location";
            this.layoutControlGroup41.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem164,
            this.layoutControlItem165,
            this.layoutControlItem166,
            this.layoutControlItem167});
            this.layoutControlGroup41.Location = new System.Drawing.Point(0, 48);
            this.layoutControlGroup41.Name = "layoutControlGroup15";
            this.layoutControlGroup41.Size = new System.Drawing.Size(1026, 472);
            this.layoutControlGroup41.Text = "Aufschläge je Location";
            // 
            // layoutControlItem164
            // 
            this.layoutControlItem164.Control = this.gridControl4;
            this.layoutControlItem164.CustomizationFormText = "layoutControlItem81";
            this.layoutControlItem164.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem164.Name = "layoutControlItem81";
            this.layoutControlItem164.Size = new System.Drawing.Size(723, 428);
            this.layoutControlItem164.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem164.TextVisible = false;
            // 
            // layoutControlItem165
            // 
            this.layoutControlItem165.Control = this.lookUpEdit4;
            this.layoutControlItem165.CustomizationFormText = "Raum Auswahl";
            this.layoutControlItem165.Location = new System.Drawing.Point(723, 0);
            this.layoutControlItem165.Name = "layoutControlItem82";
            this.layoutControlItem165.Size = new System.Drawing.Size(279, 24);
            this.layoutControlItem165.Text = "Raum Auswahl";
            this.layoutControlItem165.TextSize = new System.Drawing.Size(221, 13);
            // 
            // layoutControlItem166
            // 
            this.layoutControlItem166.Control = this.btnRaumhinzufügen;
            this.layoutControlItem166.CustomizationFormText = "layoutControlItem84";
            this.layoutControlItem166.Location = new System.Drawing.Point(723, 24);
            this.layoutControlItem166.Name = "layoutControlItem84";
            this.layoutControlItem166.Size = new System.Drawing.Size(279, 26);
            this.layoutControlItem166.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem166.TextVisible = false;
            // 
            // layoutControlItem167
            // 
            this.layoutControlItem167.Control = this.controlNavigator5;
            this.layoutControlItem167.CustomizationFormText = "layoutControlItem83";
            this.layoutControlItem167.Location = new System.Drawing.Point(723, 50);
            this.layoutControlItem167.Name = "layoutControlItem83";
            this.layoutControlItem167.Size = new System.Drawing.Size(279, 378);
            this.layoutControlItem167.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem167.TextVisible = false;
            // 
            // layoutControlItem168
            // 
            this.layoutControlItem168.Control = this.calcEdit11;
            this.layoutControlItem168.CustomizationFormText = "Reduzierte Trainervergütung je Kurseinheit";
            this.layoutControlItem168.Location = new System.Drawing.Point(512, 0);
            this.layoutControlItem168.Name = "layoutControlItem88";
            this.layoutControlItem168.Size = new System.Drawing.Size(514, 24);
            this.layoutControlItem168.Text = "Reduzierte Trainervergütung je Kurseinheit";
            this.layoutControlItem168.TextSize = new System.Drawing.Size(221, 13);
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(1046, 540);
            this.xtraTabPage9.Text = "Dokumente | Skripte";
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.layoutControl10);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(1046, 540);
            this.xtraTabPage10.Text = "Leistungsmerkmale";
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.memoEdit2);
            this.layoutControl10.Controls.Add(this.controlNavigator6);
            this.layoutControl10.Controls.Add(this.gridControl5);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Location = new System.Drawing.Point(0, 0);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup42;
            this.layoutControl10.Size = new System.Drawing.Size(1046, 540);
            this.layoutControl10.TabIndex = 1;
            this.layoutControl10.Text = "layoutControl2";
            // 
            // memoEdit2
            // 
            this.memoEdit2.Location = new System.Drawing.Point(12, 28);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(1022, 161);
            this.memoEdit2.StyleController = this.layoutControl10;
            this.memoEdit2.TabIndex = 5;
            // 
            // controlNavigator6
            // 
            this.controlNavigator6.Location = new System.Drawing.Point(12, 509);
            this.controlNavigator6.Name = "controlNavigator6";
            this.controlNavigator6.NavigatableControl = this.gridControl5;
            this.controlNavigator6.Size = new System.Drawing.Size(234, 19);
            this.controlNavigator6.StyleController = this.layoutControl10;
            this.controlNavigator6.TabIndex = 4;
            this.controlNavigator6.Text = "controlNavigator3";
            // 
            // gridControl5
            // 
            this.gridControl5.Location = new System.Drawing.Point(12, 193);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1022, 312);
            this.gridControl5.TabIndex = 0;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Merkmal";
            this.gridColumn28.FieldName = "Leistungsmerkmal";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            // 
            // layoutControlGroup42
            // 
            this.layoutControlGroup42.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup42.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup42.GroupBordersVisible = false;
            this.layoutControlGroup42.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem169,
            this.layoutControlItem170,
            this.layoutControlItem171});
            this.layoutControlGroup42.Name = "layoutControlGroup3";
            this.layoutControlGroup42.Size = new System.Drawing.Size(1046, 540);
            this.layoutControlGroup42.TextVisible = false;
            // 
            // layoutControlItem169
            // 
            this.layoutControlItem169.Control = this.gridControl5;
            this.layoutControlItem169.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem169.Location = new System.Drawing.Point(0, 181);
            this.layoutControlItem169.Name = "layoutControlItem65";
            this.layoutControlItem169.Size = new System.Drawing.Size(1026, 316);
            this.layoutControlItem169.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem169.TextVisible = false;
            // 
            // layoutControlItem170
            // 
            this.layoutControlItem170.Control = this.controlNavigator6;
            this.layoutControlItem170.CustomizationFormText = "layoutControlItem66";
            this.layoutControlItem170.Location = new System.Drawing.Point(0, 497);
            this.layoutControlItem170.Name = "layoutControlItem66";
            this.layoutControlItem170.Size = new System.Drawing.Size(1026, 23);
            this.layoutControlItem170.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem170.TextVisible = false;
            // 
            // layoutControlItem171
            // 
            this.layoutControlItem171.Control = this.memoEdit2;
            this.layoutControlItem171.CustomizationFormText = "Zulassungsvoraussetzungen";
            this.layoutControlItem171.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem171.Name = "layoutControlItemZulassungsvoraussetzungen";
            this.layoutControlItem171.Size = new System.Drawing.Size(1026, 181);
            this.layoutControlItem171.Text = "Zulassungsvorraussetzungen";
            this.layoutControlItem171.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem171.TextSize = new System.Drawing.Size(150, 13);
            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Controls.Add(this.layoutControl11);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(1046, 540);
            this.xtraTabPage11.Text = "Kurseinheiten - Fachgebiete";
            // 
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.checkEdit19);
            this.layoutControl11.Controls.Add(this.checkEdit20);
            this.layoutControl11.Controls.Add(this.btnRaumentfernen);
            this.layoutControl11.Controls.Add(this.btnRaumhinzufügen2);
            this.layoutControl11.Controls.Add(this.lookUpEdit5);
            this.layoutControl11.Controls.Add(this.btnAuswahlentfernen);
            this.layoutControl11.Controls.Add(this.btnAuswahlhinzufügen);
            this.layoutControl11.Controls.Add(this.comboBoxEdit14);
            this.layoutControl11.Controls.Add(this.gridControl6);
            this.layoutControl11.Controls.Add(this.controlNavigator7);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(0, 0);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup43;
            this.layoutControl11.Size = new System.Drawing.Size(1046, 540);
            this.layoutControl11.TabIndex = 6;
            this.layoutControl11.Text = "layoutControl2";
            // 
            // checkEdit19
            // 
            this.checkEdit19.Location = new System.Drawing.Point(833, 12);
            this.checkEdit19.Name = "checkEdit19";
            this.checkEdit19.Properties.Caption = "Template Erweiterung";
            this.checkEdit19.Size = new System.Drawing.Size(201, 19);
            this.checkEdit19.StyleController = this.layoutControl11;
            this.checkEdit19.TabIndex = 13;
            // 
            // checkEdit20
            // 
            this.checkEdit20.Location = new System.Drawing.Point(567, 12);
            this.checkEdit20.Name = "checkEdit20";
            this.checkEdit20.Properties.Caption = "nutze roulierende Kursplanung";
            this.checkEdit20.Size = new System.Drawing.Size(262, 19);
            this.checkEdit20.StyleController = this.layoutControl11;
            this.checkEdit20.TabIndex = 12;
            // 
            // btnRaumentfernen
            // 
            this.btnRaumentfernen.Location = new System.Drawing.Point(567, 161);
            this.btnRaumentfernen.Name = "btnRaumentfernen";
            this.btnRaumentfernen.Size = new System.Drawing.Size(467, 22);
            this.btnRaumentfernen.StyleController = this.layoutControl11;
            this.btnRaumentfernen.TabIndex = 11;
            this.btnRaumentfernen.Text = "Raum entfernen";
            // 
            // btnRaumhinzufügen2
            // 
            this.btnRaumhinzufügen2.Location = new System.Drawing.Point(567, 135);
            this.btnRaumhinzufügen2.Name = "btnRaumhinzufügen2";
            this.btnRaumhinzufügen2.Size = new System.Drawing.Size(467, 22);
            this.btnRaumhinzufügen2.StyleController = this.layoutControl11;
            this.btnRaumhinzufügen2.TabIndex = 10;
            this.btnRaumhinzufügen2.Text = "Raum hinzufügen";
            // 
            // lookUpEdit5
            // 
            this.lookUpEdit5.Location = new System.Drawing.Point(664, 111);
            this.lookUpEdit5.Name = "lookUpEdit5";
            this.lookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Raum", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit5.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit5.Properties.ValueMember = "IDtblStandortDetails";
            this.lookUpEdit5.Size = new System.Drawing.Size(370, 20);
            this.lookUpEdit5.StyleController = this.layoutControl11;
            this.lookUpEdit5.TabIndex = 9;
            // 
            // btnAuswahlentfernen
            // 
            this.btnAuswahlentfernen.Location = new System.Drawing.Point(567, 85);
            this.btnAuswahlentfernen.Name = "btnAuswahlentfernen";
            this.btnAuswahlentfernen.Size = new System.Drawing.Size(467, 22);
            this.btnAuswahlentfernen.StyleController = this.layoutControl11;
            this.btnAuswahlentfernen.TabIndex = 8;
            this.btnAuswahlentfernen.Text = "Auswahl entfernen";
            // 
            // btnAuswahlhinzufügen
            // 
            this.btnAuswahlhinzufügen.Location = new System.Drawing.Point(567, 59);
            this.btnAuswahlhinzufügen.Name = "btnAuswahlhinzufügen";
            this.btnAuswahlhinzufügen.Size = new System.Drawing.Size(467, 22);
            this.btnAuswahlhinzufügen.StyleController = this.layoutControl11;
            this.btnAuswahlhinzufügen.TabIndex = 7;
            this.btnAuswahlhinzufügen.Text = "Auswahl hinzufügen";
            // 
            // comboBoxEdit14
            // 
            this.comboBoxEdit14.Location = new System.Drawing.Point(664, 35);
            this.comboBoxEdit14.Name = "comboBoxEdit14";
            this.comboBoxEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit14.Size = new System.Drawing.Size(370, 20);
            this.comboBoxEdit14.StyleController = this.layoutControl11;
            this.comboBoxEdit14.TabIndex = 6;
            // 
            // gridControl6
            // 
            this.gridControl6.Location = new System.Drawing.Point(12, 12);
            this.gridControl6.MainView = this.gridView6;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit6,
            this.repositoryItemTimeEdit2,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemComboBox3,
            this.repositoryItemCheckEdit6});
            this.gridControl6.Size = new System.Drawing.Size(551, 493);
            this.gridControl6.TabIndex = 1;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34});
            this.gridView6.GridControl = this.gridControl6;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.MultiSelect = true;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Fachgebiet | Bereich";
            this.gridColumn29.FieldName = "NameDerGebietszuordnung";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
        }
    }
}
