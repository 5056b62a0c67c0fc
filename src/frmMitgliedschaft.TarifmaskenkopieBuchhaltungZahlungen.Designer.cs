namespace MITETOR
{
    public partial class frmMitgliedschaft
    {
        private void InitializeComponentPart24()
        {
                // 
                // calcEdit37
                // 
                this.calcEdit37.Name = "calcEdit37";
                this.calcEdit37.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
                this.calcEdit37.Properties.Mask.EditMask = "c2";
                this.calcEdit37.Properties.Mask.UseMaskAsDisplayFormat = true;
                this.calcEdit37.Size = new System.Drawing.Size(536, 20);
                this.calcEdit37.StyleController = this.layoutControl25;
                this.calcEdit37.TabIndex = 104;
                this.calcEdit37.Visible = false;
                // 
                // buttonEdit9
                // 
                this.buttonEdit9.Location = new System.Drawing.Point(328, 92);
                this.buttonEdit9.Name = "buttonEdit9";
                this.buttonEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
                this.buttonEdit9.Properties.Mask.EditMask = "\\d{4,5}";
                this.buttonEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.buttonEdit9.Properties.MaxLength = 5;
                this.buttonEdit9.Size = new System.Drawing.Size(536, 20);
                this.buttonEdit9.StyleController = this.layoutControl25;
                this.buttonEdit9.TabIndex = 110;
                this.buttonEdit9.Visible = false;
                // 
                // buttonEdit10
                // 
                this.buttonEdit10.Location = new System.Drawing.Point(328, 116);
                this.buttonEdit10.Name = "buttonEdit10";
                this.buttonEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
                this.buttonEdit10.Properties.Mask.EditMask = "\\d{4,6}";
                this.buttonEdit10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.buttonEdit10.Properties.MaxLength = 6;
                this.buttonEdit10.Size = new System.Drawing.Size(536, 20);
                this.buttonEdit10.StyleController = this.layoutControl25;
                this.buttonEdit10.TabIndex = 112;
                this.buttonEdit10.Visible = false;
                // 
                // layoutControlGroup90
                // 
                this.layoutControlGroup90.CustomizationFormText = "Root";
                this.layoutControlGroup90.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
                this.layoutControlGroup90.GroupBordersVisible = false;
                this.layoutControlGroup90.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.tabbedControlGroup7,
                this.layoutControlItem385});
                this.layoutControlGroup90.Name = "Root";
                this.layoutControlGroup90.Size = new System.Drawing.Size(888, 300);
                this.layoutControlGroup90.TextVisible = false;
                // 
                // tabbedControlGroup7
                // 
                this.tabbedControlGroup7.CustomizationFormText = "Buchhaltung";
                this.tabbedControlGroup7.Location = new System.Drawing.Point(0, 23);
                this.tabbedControlGroup7.Name = "tabbedControlGroup1";
                this.tabbedControlGroup7.SelectedTabPage = this.layoutControlGroup91;
                this.tabbedControlGroup7.Size = new System.Drawing.Size(868, 257);
                this.tabbedControlGroup7.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlGroup91,
                this.layoutControlGroup92,
                this.layoutControlGroup93,
                this.layoutControlGroup94,
                this.layoutControlGroup95,
                this.layoutControlGroup96});
                this.tabbedControlGroup7.Text = "Buchhaltung";
                // 
                // layoutControlGroup91
                // 
                this.layoutControlGroup91.CustomizationFormText = "Basisdaten";
                this.layoutControlGroup91.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem22,
                this.layoutControlItem53,
                this.layoutControlItem345,
                this.layoutControlItem354,
                this.layoutControlItem355,
                this.emptySpaceItem47,
                this.emptySpaceItem48,
                this.layoutControlItem356,
                this.layoutControlItem357,
                this.emptySpaceItem49,
                this.emptySpaceItem50,
                this.layoutControlItem358,
                this.layoutControlItem359,
                this.layoutControlItem360,
                this.layoutControlItem361,
                this.layoutControlItem362,
                this.layoutControlItem363});
                this.layoutControlGroup91.Location = new System.Drawing.Point(0, 0);
                this.layoutControlGroup91.Name = "layoutControlGroup6";
                this.layoutControlGroup91.Size = new System.Drawing.Size(844, 212);
                this.layoutControlGroup91.Text = "Basisdaten";
                // 
                // layoutControlItem22
                // 
                this.layoutControlItem22.Control = this.calcEdit33;
                this.layoutControlItem22.CustomizationFormText = "Basispreis Netto";
                this.layoutControlItem22.Location = new System.Drawing.Point(0, 70);
                this.layoutControlItem22.Name = "layoutControlItem4";
                this.layoutControlItem22.Size = new System.Drawing.Size(375, 24);
                this.layoutControlItem22.Text = "Basispreis Netto";
                this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                this.layoutControlItem22.TextSize = new System.Drawing.Size(120, 13);
                this.layoutControlItem22.TextToControlDistance = 5;
                // 
                // layoutControlItem53
                // 
                this.layoutControlItem53.Control = this.calcEdit34;
                this.layoutControlItem53.CustomizationFormText = "Basispreis Brutto";
                this.layoutControlItem53.Location = new System.Drawing.Point(0, 46);
                this.layoutControlItem53.Name = "layoutControlItem9";
                this.layoutControlItem53.Size = new System.Drawing.Size(375, 24);
                this.layoutControlItem53.Text = "Basispreis Brutto";
                this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                this.layoutControlItem53.TextSize = new System.Drawing.Size(120, 13);
                this.layoutControlItem53.TextToControlDistance = 5;
                // 
                // layoutControlItem345
                // 
                this.layoutControlItem345.Control = this.checkEdit55;
                this.layoutControlItem345.CustomizationFormText = "layoutControlItem7";
                this.layoutControlItem345.Location = new System.Drawing.Point(0, 0);
                this.layoutControlItem345.Name = "layoutControlItem7";
                this.layoutControlItem345.Size = new System.Drawing.Size(607, 46);
                this.layoutControlItem345.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem345.TextVisible = false;
                // 
                // layoutControlItem354
                // 
                this.layoutControlItem354.Control = this.calcEdit32;
                this.layoutControlItem354.CustomizationFormText = "reduzierter Preis Brutto";
                this.layoutControlItem354.Location = new System.Drawing.Point(0, 94);
                this.layoutControlItem354.Name = "layoutControlItem31";
                this.layoutControlItem354.Size = new System.Drawing.Size(375, 24);
                this.layoutControlItem354.Text = "reduzierter Preis Brutto";
                this.layoutControlItem354.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                this.layoutControlItem354.TextSize = new System.Drawing.Size(120, 13);
                this.layoutControlItem354.TextToControlDistance = 5;
                // 
                // layoutControlItem355
                // 
                this.layoutControlItem355.Control = this.calcEdit35;
                this.layoutControlItem355.CustomizationFormText = "reduzierter Preis Netto";
                this.layoutControlItem355.Location = new System.Drawing.Point(0, 118);
                this.layoutControlItem355.Name = "layoutControlItem24";
                this.layoutControlItem355.Size = new System.Drawing.Size(375, 24);
                this.layoutControlItem355.Text = "reduzierter Preis Netto";
                this.layoutControlItem355.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                this.layoutControlItem355.TextSize = new System.Drawing.Size(120, 13);
                this.layoutControlItem355.TextToControlDistance = 5;
                // 
                // emptySpaceItem47
                // 
                this.emptySpaceItem47.AllowHotTrack = false;
                this.emptySpaceItem47.CustomizationFormText = "emptySpaceItem5";
                this.emptySpaceItem47.Location = new System.Drawing.Point(375, 144);
                this.emptySpaceItem47.Name = "emptySpaceItem5";
                this.emptySpaceItem47.Size = new System.Drawing.Size(469, 68);
                this.emptySpaceItem47.TextSize = new System.Drawing.Size(0, 0);
                // 
                // emptySpaceItem48
                // 
                this.emptySpaceItem48.AllowHotTrack = false;
                this.emptySpaceItem48.CustomizationFormText = "emptySpaceItem1";
                this.emptySpaceItem48.Location = new System.Drawing.Point(375, 70);
                this.emptySpaceItem48.Name = "emptySpaceItem1";
                this.emptySpaceItem48.Size = new System.Drawing.Size(469, 24);
                this.emptySpaceItem48.TextSize = new System.Drawing.Size(0, 0);
                // 
                // layoutControlItem356
                // 
                this.layoutControlItem356.Control = this.comboBoxEdit34;
                this.layoutControlItem356.CustomizationFormText = "USt";
                this.layoutControlItem356.Location = new System.Drawing.Point(375, 46);
                this.layoutControlItem356.MaxSize = new System.Drawing.Size(0, 24);
                this.layoutControlItem356.MinSize = new System.Drawing.Size(100, 24);
                this.layoutControlItem356.Name = "layoutControlItemUSTDropDownBasisPreis";
                this.layoutControlItem356.Size = new System.Drawing.Size(348, 24);
                this.layoutControlItem356.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                this.layoutControlItem356.Text = "USt %";
                this.layoutControlItem356.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
                this.layoutControlItem356.TextSize = new System.Drawing.Size(30, 13);
                this.layoutControlItem356.TextToControlDistance = 5;
                // 
                // layoutControlItem357
                // 
                this.layoutControlItem357.Control = this.comboBoxEdit33;
                this.layoutControlItem357.CustomizationFormText = "UstReduzierterBasisPreis";
                this.layoutControlItem357.Location = new System.Drawing.Point(375, 94);
                this.layoutControlItem357.Name = "layoutControlItemUstReduzierterBasisPreis";
                this.layoutControlItem357.Size = new System.Drawing.Size(343, 24);
                this.layoutControlItem357.Text = "USt %";
                this.layoutControlItem357.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
                this.layoutControlItem357.TextSize = new System.Drawing.Size(30, 13);
                this.layoutControlItem357.TextToControlDistance = 5;
                // 
                // emptySpaceItem49
                // 
                this.emptySpaceItem49.AllowHotTrack = false;
                this.emptySpaceItem49.CustomizationFormText = "emptySpaceItem3";
                this.emptySpaceItem49.Location = new System.Drawing.Point(723, 46);
                this.emptySpaceItem49.Name = "emptySpaceItem3";
                this.emptySpaceItem49.Size = new System.Drawing.Size(121, 24);
                this.emptySpaceItem49.TextSize = new System.Drawing.Size(0, 0);
                // 
                // emptySpaceItem50
                // 
                this.emptySpaceItem50.AllowHotTrack = false;
                this.emptySpaceItem50.CustomizationFormText = "emptySpaceItem4";
                this.emptySpaceItem50.Location = new System.Drawing.Point(718, 94);
                this.emptySpaceItem50.Name = "emptySpaceItem4";
                this.emptySpaceItem50.Size = new System.Drawing.Size(126, 24);
                this.emptySpaceItem50.TextSize = new System.Drawing.Size(0, 0);
                // 
                // layoutControlItem358
                // 
                this.layoutControlItem358.Control = this.checkEdit51;
                this.layoutControlItem358.CustomizationFormText = "layoutControlItem47";
                this.layoutControlItem358.Location = new System.Drawing.Point(607, 0);
                this.layoutControlItem358.Name = "layoutControlItem47";
                this.layoutControlItem358.Size = new System.Drawing.Size(237, 23);
                this.layoutControlItem358.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem358.TextVisible = false;
                // 
                // layoutControlItem359
                // 
                this.layoutControlItem359.Control = this.checkEdit49;
                this.layoutControlItem359.CustomizationFormText = "layoutControlItem52";
                this.layoutControlItem359.Location = new System.Drawing.Point(607, 23);
                this.layoutControlItem359.Name = "layoutControlItem52";
                this.layoutControlItem359.Size = new System.Drawing.Size(237, 23);
                this.layoutControlItem359.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem359.TextVisible = false;
                // 
                // layoutControlItem360
                // 
                this.layoutControlItem360.Control = this.checkEdit48;
                this.layoutControlItem360.CustomizationFormText = "layoutControlItem58";
                this.layoutControlItem360.Location = new System.Drawing.Point(0, 142);
                this.layoutControlItem360.Name = "layoutControlItem58";
                this.layoutControlItem360.Size = new System.Drawing.Size(375, 23);
                this.layoutControlItem360.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem360.TextVisible = false;
                // 
                // layoutControlItem361
                // 
                this.layoutControlItem361.Control = this.calcEdit29;
                this.layoutControlItem361.CustomizationFormText = "Stornogebühr in Prozent";
                this.layoutControlItem361.Location = new System.Drawing.Point(0, 165);
                this.layoutControlItem361.Name = "layoutControlItem59";
                this.layoutControlItem361.Size = new System.Drawing.Size(375, 24);
                this.layoutControlItem361.Text = "Stornogebühr in Prozent";
                this.layoutControlItem361.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                this.layoutControlItem361.TextSize = new System.Drawing.Size(120, 20);
                this.layoutControlItem361.TextToControlDistance = 5;
                // 
                // layoutControlItem362
                // 
                this.layoutControlItem362.Control = this.simpleButton45;
                this.layoutControlItem362.CustomizationFormText = "layoutControlItem63";
                this.layoutControlItem362.Location = new System.Drawing.Point(375, 118);
                this.layoutControlItem362.Name = "layoutControlItem63";
                this.layoutControlItem362.Size = new System.Drawing.Size(469, 26);
                this.layoutControlItem362.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem362.TextVisible = false;
                // 
                // layoutControlItem363
                // 
                this.layoutControlItem363.Control = this.checkEdit46;
                this.layoutControlItem363.Location = new System.Drawing.Point(0, 189);
                this.layoutControlItem363.Name = "layoutControlItemUseCustomValueForGutschriftstarif";
                this.layoutControlItem363.Size = new System.Drawing.Size(375, 23);
                this.layoutControlItem363.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem363.TextVisible = false;
                // 
                // layoutControlGroup92
                // 
                this.layoutControlGroup92.CustomizationFormText = "Sonderbeitrag";
                this.layoutControlGroup92.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem364,
                this.layoutControlItem365,
                this.layoutControlItem366,
                this.emptySpaceItem51,
                this.emptySpaceItem52,
                this.layoutControlItem367,
                this.layoutControlItem368,
                this.emptySpaceItem53});
                this.layoutControlGroup92.Location = new System.Drawing.Point(0, 0);
                this.layoutControlGroup92.Name = "layoutControlGroup11";
                this.layoutControlGroup92.Size = new System.Drawing.Size(844, 212);
                this.layoutControlGroup92.Text = "Sonderbeitrag";
                // 
                // layoutControlItem364
                // 
                this.layoutControlItem364.Control = this.textEdit33;
                this.layoutControlItem364.CustomizationFormText = "Beschreibung Einmal-, Sonderbeitrag";
                this.layoutControlItem364.Location = new System.Drawing.Point(0, 23);
                this.layoutControlItem364.Name = "layoutControlItem21";
                this.layoutControlItem364.Size = new System.Drawing.Size(844, 24);
                this.layoutControlItem364.Text = "Beschreibung Einmal-, Sonderbeitrag";
                this.layoutControlItem364.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                this.layoutControlItem364.TextSize = new System.Drawing.Size(180, 13);
                this.layoutControlItem364.TextToControlDistance = 5;
                // 
                // layoutControlItem365
                // 
                this.layoutControlItem365.Control = this.calcEdit31;
                this.layoutControlItem365.CustomizationFormText = "Einmal-, Sonderbeitrag Brutto";
                this.layoutControlItem365.Location = new System.Drawing.Point(0, 47);
                this.layoutControlItem365.Name = "layoutControlItem32";
                this.layoutControlItem365.Size = new System.Drawing.Size(479, 24);
                this.layoutControlItem365.Text = "Einmal-, Sonderbeitrag Brutto";
                this.layoutControlItem365.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                this.layoutControlItem365.TextSize = new System.Drawing.Size(180, 13);
                this.layoutControlItem365.TextToControlDistance = 5;
                // 
                // layoutControlItem366
                // 
                this.layoutControlItem366.Control = this.calcEdit30;
                this.layoutControlItem366.CustomizationFormText = "Einmal-, Sonderbeitrag Netto";
                this.layoutControlItem366.Location = new System.Drawing.Point(0, 71);
                this.layoutControlItem366.Name = "layoutControlItem33";
                this.layoutControlItem366.Size = new System.Drawing.Size(479, 24);
                this.layoutControlItem366.Text = "Einmal-, Sonderbeitrag Netto";
                this.layoutControlItem366.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                this.layoutControlItem366.TextSize = new System.Drawing.Size(180, 13);
                this.layoutControlItem366.TextToControlDistance = 5;
                // 
                // emptySpaceItem51
                // 
                this.emptySpaceItem51.AllowHotTrack = false;
                this.emptySpaceItem51.CustomizationFormText = "emptySpaceItem7";
                this.emptySpaceItem51.Location = new System.Drawing.Point(479, 71);
                this.emptySpaceItem51.Name = "emptySpaceItem7";
                this.emptySpaceItem51.Size = new System.Drawing.Size(365, 24);
                this.emptySpaceItem51.TextSize = new System.Drawing.Size(0, 0);
                // 
                // emptySpaceItem52
                // 
                this.emptySpaceItem52.AllowHotTrack = false;
                this.emptySpaceItem52.CustomizationFormText = "emptySpaceItem8";
                this.emptySpaceItem52.Location = new System.Drawing.Point(0, 95);
                this.emptySpaceItem52.Name = "emptySpaceItem8";
                this.emptySpaceItem52.Size = new System.Drawing.Size(844, 117);
                this.emptySpaceItem52.TextSize = new System.Drawing.Size(0, 0);
                // 
                // layoutControlItem367
                // 
                this.layoutControlItem367.Control = this.checkEdit53;
                this.layoutControlItem367.CustomizationFormText = "layoutControlItem19";
                this.layoutControlItem367.Location = new System.Drawing.Point(0, 0);
                this.layoutControlItem367.Name = "layoutControlItem19";
                this.layoutControlItem367.Size = new System.Drawing.Size(844, 23);
                this.layoutControlItem367.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem367.TextVisible = false;
                // 
                // layoutControlItem368
                // 
                this.layoutControlItem368.Control = this.comboBoxEdit32;
                this.layoutControlItem368.CustomizationFormText = "USt %";
                this.layoutControlItem368.Location = new System.Drawing.Point(479, 47);
                this.layoutControlItem368.Name = "layoutControlItemUstSonderBeitrag";
                this.layoutControlItem368.Size = new System.Drawing.Size(177, 24);
                this.layoutControlItem368.Text = "USt %";
                this.layoutControlItem368.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
                this.layoutControlItem368.TextSize = new System.Drawing.Size(30, 13);
                this.layoutControlItem368.TextToControlDistance = 5;
                // 
                // emptySpaceItem53
                // 
                this.emptySpaceItem53.AllowHotTrack = false;
                this.emptySpaceItem53.CustomizationFormText = "emptySpaceItem6";
                this.emptySpaceItem53.Location = new System.Drawing.Point(656, 47);
                this.emptySpaceItem53.Name = "emptySpaceItem6";
                this.emptySpaceItem53.Size = new System.Drawing.Size(188, 24);
                this.emptySpaceItem53.TextSize = new System.Drawing.Size(0, 0);
                // 
                // layoutControlGroup93
                // 
                this.layoutControlGroup93.CustomizationFormText = "3. Partei";
                this.layoutControlGroup93.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem369,
                this.layoutControlItem370,
                this.layoutControlItem371,
                this.layoutControlItem372,
                this.emptySpaceItem54,
                this.layoutControlItem373,
                this.layoutControlItem374,
                this.layoutControlItem375});
                this.layoutControlGroup93.Location = new System.Drawing.Point(0, 0);
                this.layoutControlGroup93.Name = "layoutControlGroup3rdParty";
                this.layoutControlGroup93.Size = new System.Drawing.Size(844, 212);
                this.layoutControlGroup93.Text = "3. Partei";
                // 
                // layoutControlItem369
                // 
                this.layoutControlItem369.Control = this.calcEdit36;
                this.layoutControlItem369.CustomizationFormText = "Abrechnungsbetrag an weiteren Empfänger Brutto";
                this.layoutControlItem369.Location = new System.Drawing.Point(0, 0);
                this.layoutControlItem369.Name = "layoutControlItem3rdPartyBrutto";
                this.layoutControlItem369.Size = new System.Drawing.Size(844, 24);
                this.layoutControlItem369.Text = "Abrechnungsbetrag an weiteren Empfänger Netto";
                this.layoutControlItem369.TextSize = new System.Drawing.Size(300, 13);
                // 
                // layoutControlItem370
                // 
                this.layoutControlItem370.Control = this.calcEdit37;
                this.layoutControlItem370.CustomizationFormText = "Abrechnungsbetrag an weiteren Empfänger Netto";
                this.layoutControlItem370.Location = new System.Drawing.Point(0, 24);
                this.layoutControlItem370.Name = "txt3rdPartyPreisNetto1";
                this.layoutControlItem370.Size = new System.Drawing.Size(844, 24);
                this.layoutControlItem370.Text = "Abrechnungsbetrag an weiteren Empfänger Brutto";
                this.layoutControlItem370.TextSize = new System.Drawing.Size(300, 13);
                // 
                // layoutControlItem371
                // 
                this.layoutControlItem371.Control = this.checkEdit52;
                this.layoutControlItem371.CustomizationFormText = "layoutControlItem34";
                this.layoutControlItem371.Location = new System.Drawing.Point(0, 143);
                this.layoutControlItem371.Name = "layoutControlItem34";
                this.layoutControlItem371.Size = new System.Drawing.Size(844, 69);
                this.layoutControlItem371.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem371.TextVisible = false;
                // 
                // layoutControlItem372
                // 
                this.layoutControlItem372.Control = this.comboBoxEdit31;
                this.layoutControlItem372.CustomizationFormText = "USt %";
                this.layoutControlItem372.Location = new System.Drawing.Point(0, 48);
                this.layoutControlItem372.MaxSize = new System.Drawing.Size(0, 24);
                this.layoutControlItem372.MinSize = new System.Drawing.Size(150, 24);
                this.layoutControlItem372.Name = "layoutControlItemUst3Party";
                this.layoutControlItem372.Size = new System.Drawing.Size(433, 24);
                this.layoutControlItem372.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                this.layoutControlItem372.Text = "USt %";
                this.layoutControlItem372.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
                this.layoutControlItem372.TextSize = new System.Drawing.Size(30, 13);
                this.layoutControlItem372.TextToControlDistance = 5;
                // 
                // emptySpaceItem54
                // 
                this.emptySpaceItem54.AllowHotTrack = false;
                this.emptySpaceItem54.CustomizationFormText = "emptySpaceItem2";
                this.emptySpaceItem54.Location = new System.Drawing.Point(433, 48);
                this.emptySpaceItem54.Name = "emptySpaceItem2";
                this.emptySpaceItem54.Size = new System.Drawing.Size(411, 24);
                this.emptySpaceItem54.TextSize = new System.Drawing.Size(0, 0);
                // 
                // layoutControlItem373
                // 
                this.layoutControlItem373.Control = this.checkEdit47;
                this.layoutControlItem373.CustomizationFormText = "layoutControlItem60";
                this.layoutControlItem373.Location = new System.Drawing.Point(0, 72);
                this.layoutControlItem373.Name = "layoutControlItem60";
                this.layoutControlItem373.Size = new System.Drawing.Size(844, 23);
                this.layoutControlItem373.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem373.TextVisible = false;
                // 
                // layoutControlItem374
                // 
                this.layoutControlItem374.Control = this.calcEdit28;
                this.layoutControlItem374.CustomizationFormText = "Max. Betrag bei Nutzung in Prozent mit Rabattkarte";
                this.layoutControlItem374.Location = new System.Drawing.Point(0, 119);
                this.layoutControlItem374.Name = "layoutControlItem61";
                this.layoutControlItem374.Size = new System.Drawing.Size(844, 24);
                this.layoutControlItem374.Text = "Max. Betrag bei Nutzung in Prozent mit Rabattkarte";
                this.layoutControlItem374.TextSize = new System.Drawing.Size(300, 13);
                // 
                // layoutControlItem375
                // 
                this.layoutControlItem375.Control = this.calcEdit27;
                this.layoutControlItem375.CustomizationFormText = "Prozent der Abrechnungssumme bei Rabattkartennutzung";
                this.layoutControlItem375.Location = new System.Drawing.Point(0, 95);
                this.layoutControlItem375.Name = "layoutControlItem62";
                this.layoutControlItem375.Size = new System.Drawing.Size(844, 24);
                this.layoutControlItem375.Text = "Prozent der Abrechnungssumme bei Rabattkartennutzung";
                this.layoutControlItem375.TextSize = new System.Drawing.Size(300, 13);
                // 
                // layoutControlGroup94
                // 
                this.layoutControlGroup94.CustomizationFormText = "Preissplitting";
                this.layoutControlGroup94.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem376,
                this.layoutControlItem377,
                this.layoutControlItem378});
                this.layoutControlGroup94.Location = new System.Drawing.Point(0, 0);
                this.layoutControlGroup94.Name = "layoutControlGroupPreisSplitting";
                this.layoutControlGroup94.Size = new System.Drawing.Size(844, 212);
                this.layoutControlGroup94.Text = "Variable Kosten";
                // 
                // layoutControlItem376
                // 
                this.layoutControlItem376.Control = this.checkEdit50;
                this.layoutControlItem376.CustomizationFormText = "layoutControlItem48";
                this.layoutControlItem376.Location = new System.Drawing.Point(0, 0);
                this.layoutControlItem376.Name = "layoutControlItem48";
                this.layoutControlItem376.Size = new System.Drawing.Size(844, 23);
                this.layoutControlItem376.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem376.TextVisible = false;
                // 
                // layoutControlItem377
                // 
                this.layoutControlItem377.Control = this.gridControl15;
                this.layoutControlItem377.CustomizationFormText = "layoutControlItem49";
                this.layoutControlItem377.Location = new System.Drawing.Point(0, 23);
                this.layoutControlItem377.Name = "layoutControlItem49";
                this.layoutControlItem377.Size = new System.Drawing.Size(844, 166);
                this.layoutControlItem377.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem377.TextVisible = false;
                // 
                // layoutControlItem378
                // 
                this.layoutControlItem378.Control = this.controlNavigator15;
                this.layoutControlItem378.CustomizationFormText = "layoutControlItem50";
                this.layoutControlItem378.Location = new System.Drawing.Point(0, 189);
                this.layoutControlItem378.Name = "layoutControlItem50";
                this.layoutControlItem378.Size = new System.Drawing.Size(844, 23);
                this.layoutControlItem378.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem378.TextVisible = false;
                // 
                // layoutControlGroup95
                // 
                this.layoutControlGroup95.CustomizationFormText = "Buchhaltung";
                this.layoutControlGroup95.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem379,
                this.layoutControlItem380,
                this.layoutControlItem381,
                this.layoutControlItem382});
                this.layoutControlGroup95.Location = new System.Drawing.Point(0, 0);
                this.layoutControlGroup95.Name = "layoutControlGroup2";
                this.layoutControlGroup95.Size = new System.Drawing.Size(844, 212);
                this.layoutControlGroup95.Text = "Buchhaltung";
                // 
                // layoutControlItem379
                // 
                this.layoutControlItem379.Control = this.buttonEdit9;
                this.layoutControlItem379.CustomizationFormText = "Erlöskonto Basispreis";
                this.layoutControlItem379.Location = new System.Drawing.Point(0, 24);
                this.layoutControlItem379.Name = "layoutControlItem41";
                this.layoutControlItem379.Size = new System.Drawing.Size(844, 24);
                this.layoutControlItem379.Text = "Erlöskonto Basispreis";
                this.layoutControlItem379.TextSize = new System.Drawing.Size(300, 13);
                // 
                // layoutControlItem380
                // 
                this.layoutControlItem380.Control = this.textEdit2;
                this.layoutControlItem380.CustomizationFormText = "Erlösekonto Sonderbeitrag";
                this.layoutControlItem380.Location = new System.Drawing.Point(0, 0);
                this.layoutControlItem380.Name = "layoutControlItem42";
                this.layoutControlItem380.Size = new System.Drawing.Size(844, 24);
                this.layoutControlItem380.Text = "Erlösekonto Sonderbeitrag";
                this.layoutControlItem380.TextSize = new System.Drawing.Size(300, 13);
                this.layoutControlItem380.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // 
                // layoutControlItem381
                // 
                this.layoutControlItem381.Control = this.buttonEdit10;
                this.layoutControlItem381.CustomizationFormText = "Kostenstelle Basispreis";
                this.layoutControlItem381.Location = new System.Drawing.Point(0, 48);
                this.layoutControlItem381.Name = "layoutControlItem43";
                this.layoutControlItem381.Size = new System.Drawing.Size(844, 24);
                this.layoutControlItem381.Text = "Kostenstelle Basispreis";
                this.layoutControlItem381.TextSize = new System.Drawing.Size(300, 13);
                // 
                // layoutControlItem382
                // 
                this.layoutControlItem382.Control = this.textEdit1;
                this.layoutControlItem382.CustomizationFormText = "Kostenstelle Sonderbetrag";
                this.layoutControlItem382.Location = new System.Drawing.Point(0, 72);
                this.layoutControlItem382.Name = "layoutControlItem44";
                this.layoutControlItem382.Size = new System.Drawing.Size(844, 140);
                this.layoutControlItem382.Text = "Kostenstelle Sonderbetrag";
                this.layoutControlItem382.TextSize = new System.Drawing.Size(300, 13);
                this.layoutControlItem382.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // 
                // layoutControlGroup96
                // 
                this.layoutControlGroup96.CustomizationFormText = "Veranstalter | Verantwortlich";
                this.layoutControlGroup96.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem383,
                this.layoutControlItem384});
                this.layoutControlGroup96.Location = new System.Drawing.Point(0, 0);
                this.layoutControlGroup96.Name = "layoutGroupVerantwortlicher";
                this.layoutControlGroup96.Size = new System.Drawing.Size(844, 212);
                this.layoutControlGroup96.Text = "Veranstalter | Verantwortlich";
                // 
                // layoutControlItem383
                // 
                this.layoutControlItem383.Control = this.lookUpEdit13;
                this.layoutControlItem383.CustomizationFormText = "Veranstalter | Verantwortlich";
                this.layoutControlItem383.Location = new System.Drawing.Point(0, 0);
                this.layoutControlItem383.Name = "layoutControlItem45";
                this.layoutControlItem383.Size = new System.Drawing.Size(718, 212);
                this.layoutControlItem383.Text = "Veranstalter | Verantwortlich";
                this.layoutControlItem383.TextSize = new System.Drawing.Size(300, 13);
                // 
                // layoutControlItem384
                // 
                this.layoutControlItem384.Control = this.simpleButton46;
                this.layoutControlItem384.CustomizationFormText = "layoutControlItem46";
                this.layoutControlItem384.Location = new System.Drawing.Point(718, 0);
                this.layoutControlItem384.Name = "layoutControlItem46";
                this.layoutControlItem384.Size = new System.Drawing.Size(126, 212);
                this.layoutControlItem384.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem384.TextVisible = false;
                // 
                // layoutControlItem385
                // 
                this.layoutControlItem385.Control = this.checkEdit54;
                this.layoutControlItem385.CustomizationFormText = "layoutControlItem10";
                this.layoutControlItem385.Location = new System.Drawing.Point(0, 0);
                this.layoutControlItem385.Name = "layoutControlItem10";
                this.layoutControlItem385.Size = new System.Drawing.Size(868, 23);
                this.layoutControlItem385.TextSize = new System.Drawing.Size(0, 0);
                this.layoutControlItem385.TextVisible = false;
            this.xtraTabPage24.Controls.Add(this.layoutControl26);
            this.xtraTabPage24.Name = "xtraTabPage24";
            this.xtraTabPage24.Size = new System.Drawing.Size(905, 236);
            this.xtraTabPage24.Text = "Zahlungsmöglichkeiten";
            // 
            // layoutControl26
            // 
            this.layoutControl26.Controls.Add(this.controlNavigator16);
            this.layoutControl26.Controls.Add(this.gridControl16);
            this.layoutControl26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl26.Location = new System.Drawing.Point(0, 0);
            this.layoutControl26.Name = "layoutControl26";
            this.layoutControl26.Root = this.layoutControlGroup97;
            this.layoutControl26.Size = new System.Drawing.Size(905, 236);
            this.layoutControl26.TabIndex = 0;
            this.layoutControl26.Text = "layoutControl2";
            // 
            // controlNavigator16
            // 
            this.controlNavigator16.Location = new System.Drawing.Point(12, 205);
            this.controlNavigator16.Name = "controlNavigator16";
            this.controlNavigator16.NavigatableControl = this.gridControl16;
            this.controlNavigator16.Size = new System.Drawing.Size(234, 19);
            this.controlNavigator16.StyleController = this.layoutControl26;
            this.controlNavigator16.TabIndex = 47;
            this.controlNavigator16.Text = "controlNavigator1";
            // 
            // gridControl16
            // 
            this.gridControl16.Location = new System.Drawing.Point(12, 12);
            this.gridControl16.MainView = this.gridView16;
            this.gridControl16.Name = "gridControl16";
            this.gridControl16.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemComboBox8,
                this.repositoryItemSpinEdit16,
                this.repositoryItemCheckEdit12,
                this.repositoryItemCalcEdit17});
            this.gridControl16.Size = new System.Drawing.Size(881, 189);
            this.gridControl16.TabIndex = 46;
            this.gridControl16.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView16});
            // 
            // gridView16
            // 
            this.gridView16.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn78,
                this.gridColumn79,
                this.gridColumn80,
                this.gridColumn81,
                this.gridColumnBearbeitungsgebühr});
            this.gridView16.GridControl = this.gridControl16;
            this.gridView16.Name = "gridView16";
            this.gridView16.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView16.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "Methode";
            this.gridColumn78.ColumnEdit = this.repositoryItemComboBox8;
            this.gridColumn78.FieldName = "NameDesZahlverfahrens";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 0;
            this.gridColumn78.Width = 203;
            // 
            // repositoryItemComboBox8
            // 
            this.repositoryItemComboBox8.AutoHeight = false;
            this.repositoryItemComboBox8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.repositoryItemComboBox8.Name = "repositoryItemComboBox8";
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "Anzahl Buchungen";
            this.gridColumn79.ColumnEdit = this.repositoryItemSpinEdit16;
            this.gridColumn79.FieldName = "anzahlZahlungen";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 1;
            this.gridColumn79.Width = 260;
            // 
            // repositoryItemSpinEdit16
            // 
            this.repositoryItemSpinEdit16.AutoHeight = false;
            this.repositoryItemSpinEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit16.Name = "repositoryItemSpinEdit16";
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "gridColumn3";
            this.gridColumn80.ColumnEdit = this.repositoryItemCheckEdit12;
            this.gridColumn80.FieldName = "KontoRequired";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.AllowEdit = false;
            this.gridColumn80.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "gridColumn1";
            this.gridColumn81.FieldName = "Terminlist";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.OptionsColumn.AllowEdit = false;
            this.gridColumn81.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBearbeitungsgebühr
            // 
            this.gridColumnBearbeitungsgebühr.Caption = "Bearbeitungsgebühr";
            this.gridColumnBearbeitungsgebühr.ColumnEdit = this.repositoryItemCalcEdit17;
            this.gridColumnBearbeitungsgebühr.FieldName = "BearbeitungskostenZahlungsmethode";
            this.gridColumnBearbeitungsgebühr.Name = "gridColumnBearbeitungsgebühr";
            this.gridColumnBearbeitungsgebühr.Visible = true;
            this.gridColumnBearbeitungsgebühr.VisibleIndex = 2;
            this.gridColumnBearbeitungsgebühr.Width = 146;
            // 
            // repositoryItemCalcEdit17
            // 
            this.repositoryItemCalcEdit17.AutoHeight = false;
            this.repositoryItemCalcEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.repositoryItemCalcEdit17.Mask.EditMask = "c";
            this.repositoryItemCalcEdit17.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit17.Name = "repositoryItemCalcEdit17";
            // 
            // layoutControlGroup97
            // 
            this.layoutControlGroup97.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup97.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup97.GroupBordersVisible = false;
            this.layoutControlGroup97.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem386,
                this.layoutControlItem387});
            this.layoutControlGroup97.Name = "layoutControlGroup5";
            this.layoutControlGroup97.Size = new System.Drawing.Size(905, 236);
            this.layoutControlGroup97.TextVisible = false;
            // 
            // layoutControlItem386
            // 
            this.layoutControlItem386.Control = this.gridControl16;
            this.layoutControlItem386.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem386.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem386.Name = "layoutControlItem29";
            this.layoutControlItem386.Size = new System.Drawing.Size(885, 193);
            this.layoutControlItem386.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem386.TextVisible = false;
            // 
            // layoutControlItem387
            // 
            this.layoutControlItem387.Control = this.controlNavigator16;
            this.layoutControlItem387.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem387.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItem387.Name = "layoutControlItem30";
            this.layoutControlItem387.Size = new System.Drawing.Size(885, 23);
            this.layoutControlItem387.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem387.TextVisible = false;
            this.xtraTabPage25.Controls.Add(this.layoutControl27);
            this.xtraTabPage25.Name = "xtraTabPage25";
            this.xtraTabPage25.Size = new System.Drawing.Size(905, 236);
            this.xtraTabPage25.Text = "Rabattkarten";
            // 
            // layoutControl27
            // 
            this.layoutControl27.Controls.Add(this.checkEdit57);
            this.layoutControl27.Controls.Add(this.checkEdit58);
            this.layoutControl27.Controls.Add(this.checkEdit59);
            this.layoutControl27.Controls.Add(this.spinEdit25);
            this.layoutControl27.Controls.Add(this.checkEdit60);
            this.layoutControl27.Controls.Add(this.calcEdit38);
            this.layoutControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl27.Location = new System.Drawing.Point(0, 0);
            this.layoutControl27.Name = "layoutControl27";
            this.layoutControl27.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1316, 297, 250, 350);
            this.layoutControl27.Root = this.layoutControlGroup98;
            this.layoutControl27.Size = new System.Drawing.Size(905, 236);
            this.layoutControl27.TabIndex = 0;
            this.layoutControl27.Text = "layoutControl2";
            // 
            // checkEdit57
            // 
            this.checkEdit57.Location = new System.Drawing.Point(24, 162);
            this.checkEdit57.MenuManager = this.barManager4;
            this.checkEdit57.Name = "checkEdit57";
            this.checkEdit57.Properties.Caption = "Warengutschein ist an spezifisches Produkt gebunden";
            this.checkEdit57.Size = new System.Drawing.Size(857, 19);
            this.checkEdit57.StyleController = this.layoutControl27;
            this.checkEdit57.TabIndex = 93;
            this.checkEdit57.Visible = false;
            // 
            // checkEdit58
            // 
            this.checkEdit58.Location = new System.Drawing.Point(24, 139);
            this.checkEdit58.Name = "checkEdit58";
            this.checkEdit58.Properties.Caption = "Für die Nutzung von Verkaufsgutscheinen konfigurieren";
            this.checkEdit58.Size = new System.Drawing.Size(857, 19);
            this.checkEdit58.StyleController = this.layoutControl27;
            this.checkEdit58.TabIndex = 92;
            this.checkEdit58.Visible = false;
            // 
            // checkEdit59
            // 
            this.checkEdit59.Location = new System.Drawing.Point(24, 45);
            this.checkEdit59.Name = "checkEdit59";
            this.checkEdit59.Properties.Caption = "Rabattkarte mit Prozenten nutzen";
            this.checkEdit59.Size = new System.Drawing.Size(857, 19);
            this.checkEdit59.StyleController = this.layoutControl27;
            this.checkEdit59.TabIndex = 88;
            this.checkEdit59.Visible = false;
            // 
            // spinEdit25
            // 
            this.spinEdit25.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.spinEdit25.Location = new System.Drawing.Point(151, 68);
            this.spinEdit25.Name = "spinEdit25";
            this.spinEdit25.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit25.Properties.Mask.EditMask = "p2";
            this.spinEdit25.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit25.Size = new System.Drawing.Size(296, 20);
            this.spinEdit25.StyleController = this.layoutControl27;
            this.spinEdit25.TabIndex = 89;
            this.spinEdit25.Visible = false;
            // 
            // checkEdit60
            // 
            this.checkEdit60.Location = new System.Drawing.Point(24, 116);
            this.checkEdit60.Name = "checkEdit60";
        }
    }
}
