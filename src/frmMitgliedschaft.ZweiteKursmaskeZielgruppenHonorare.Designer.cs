namespace MITETOR {
    /// <summary>
    ///frmMitgliedschaft 的设计器支持类。
    ///</summary>
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl {

        private void InitializeComponentPart21() {
            DevExpress.Utils.SuperToolTip superToolTip126 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem127 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem127 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip127 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem128 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem128 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip128 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem129 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem129 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip129 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem130 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem130 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip130 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem131 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem131 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip131 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem132 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem132 = new DevExpress.Utils.ToolTipItem();
            this.simpleButton32.StyleController = this.layoutControl18; //frmMitgliedschaft
            toolTipTitleItem127.Text = "Einzeldaten";
            toolTipItem127.LeftIndent = 6;
            toolTipItem127.Text = "Hier können Sie eine detaillierte Beschreibung des Kurses hinterlegen. \r\nDie form" +
                "atierten Texte stehen später für Kataloge, Prospekte o.ä. zur Verfügung.";
            superToolTip126.Items.Add(toolTipTitleItem127);
            superToolTip126.Items.Add(toolTipItem127);
            this.simpleButton32.SuperTip = superToolTip126;
            this.simpleButton32.TabIndex = 17; //frmMitgliedschaft
            this.simpleButton32.Text = "Beschreibung Einzelstunden aufrufen"; //frmMitgliedschaft
            this.simpleButton32.ToolTipController = this.toolTipController3; //frmMitgliedschaft
            this.simpleButton33.Location = new System.Drawing.Point(12, 205); //frmMitgliedschaft
            this.simpleButton33.Name = "simpleButton33"; //frmMitgliedschaft
            this.simpleButton33.Size = new System.Drawing.Size(473, 22); //frmMitgliedschaft
            this.simpleButton33.StyleController = this.layoutControl18; //frmMitgliedschaft
            toolTipTitleItem128.Text = "Kursbeschreibung";
            toolTipItem128.LeftIndent = 6;
            toolTipItem128.Text = "Hier können Sie eine detaillierte Beschreibung des Kurses hinterlegen. \r\nDie form" +
                "atierten Texte stehen später für Kataloge, Prospekte o.ä. zur Verfügung.";
            superToolTip127.Items.Add(toolTipTitleItem128);
            superToolTip127.Items.Add(toolTipItem128);
            this.simpleButton33.SuperTip = superToolTip127;
            this.simpleButton33.TabIndex = 43; //frmMitgliedschaft
            this.simpleButton33.Text = "Beschreibung bearbeiten"; //frmMitgliedschaft
            this.simpleButton33.ToolTipController = this.toolTipController3; //frmMitgliedschaft
            this.layoutControlGroup70.CustomizationFormText = "layoutControlGroup6"; //frmMitgliedschaft 
            this.layoutControlGroup70.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True; //frmMitgliedschaft 
            this.layoutControlGroup70.GroupBordersVisible = false; //frmMitgliedschaft 
            this.layoutControlGroup70.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem285, this.layoutControlItem286, this.layoutControlItem287, this.layoutControlItem288, this.layoutControlItem289, this.layoutControlItem290, this.layoutControlItem291, this.layoutControlItem292, this.layoutControlItem293, this.layoutControlItem294, this.layoutControlItem295, this.layoutControlItem296, this.layoutControlItem297, this.layoutControlItem298, this.layoutControlItem299}); //frmMitgliedschaft 
            this.layoutControlGroup70.Name = "Root"; //frmMitgliedschaft 
            this.layoutControlGroup70.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            this.layoutControlGroup70.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem285.Control = this.richEditControl3; //frmMitgliedschaft 
            this.layoutControlItem285.CustomizationFormText = "layoutControlItem33"; //frmMitgliedschaft 
            this.layoutControlItem285.Location = new System.Drawing.Point(0, 219); //frmMitgliedschaft 
            this.layoutControlItem285.Name = "layoutControlItem33"; //frmMitgliedschaft 
            this.layoutControlItem285.Size = new System.Drawing.Size(946, 254); //frmMitgliedschaft 
            this.layoutControlItem285.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem285.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem286.Control = this.simpleButton32; //frmMitgliedschaft 
            this.layoutControlItem286.CustomizationFormText = "layoutControlItem24"; //frmMitgliedschaft 
            this.layoutControlItem286.Location = new System.Drawing.Point(0, 473); //frmMitgliedschaft 
            this.layoutControlItem286.MaxSize = new System.Drawing.Size(0, 64); //frmMitgliedschaft 
            this.layoutControlItem286.MinSize = new System.Drawing.Size(148, 54); //frmMitgliedschaft 
            this.layoutControlItem286.Name = "layoutControlItem24"; //frmMitgliedschaft 
            this.layoutControlItem286.Size = new System.Drawing.Size(946, 64); //frmMitgliedschaft 
            this.layoutControlItem286.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom; //frmMitgliedschaft 
            this.layoutControlItem286.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem286.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem287.Control = this.simpleButton33; //frmMitgliedschaft 
            this.layoutControlItem287.CustomizationFormText = "layoutControlItem22"; //frmMitgliedschaft 
            this.layoutControlItem287.Location = new System.Drawing.Point(0, 193); //frmMitgliedschaft 
            this.layoutControlItem287.Name = "layoutControlItemEditBeschreibungRTF"; //frmMitgliedschaft 
            this.layoutControlItem287.Size = new System.Drawing.Size(477, 26); //frmMitgliedschaft 
            this.layoutControlItem287.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem287.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem288.Control = this.textEdit31; //frmMitgliedschaft 
            this.layoutControlItem288.CustomizationFormText = "Metadescription (nur WebShop)"; //frmMitgliedschaft 
            this.layoutControlItem288.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlItem288.Name = "layoutControlItemMetaDescription"; //frmMitgliedschaft 
            this.layoutControlItem288.Size = new System.Drawing.Size(946, 24); //frmMitgliedschaft 
            this.layoutControlItem288.Text = "Metadescription (nur WebShop)"; //frmMitgliedschaft 
            this.layoutControlItem288.TextSize = new System.Drawing.Size(165, 13); //frmMitgliedschaft 
            this.layoutControlItem289.Control = this.textEdit30; //frmMitgliedschaft 
            this.layoutControlItem289.CustomizationFormText = "Keywords (nur WebShop)"; //frmMitgliedschaft 
            this.layoutControlItem289.Location = new System.Drawing.Point(0, 24); //frmMitgliedschaft 
            this.layoutControlItem289.Name = "layoutControlItemKeywords"; //frmMitgliedschaft 
            this.layoutControlItem289.Size = new System.Drawing.Size(946, 24); //frmMitgliedschaft 
            this.layoutControlItem289.Text = "Keywords (nur WebShop)"; //frmMitgliedschaft 
            this.layoutControlItem289.TextSize = new System.Drawing.Size(165, 13); //frmMitgliedschaft 
            this.layoutControlItem290.Control = this.spinEdit22; //frmMitgliedschaft 
            this.layoutControlItem290.CustomizationFormText = "Reihenfolge (nur WebShop)"; //frmMitgliedschaft 
            this.layoutControlItem290.Location = new System.Drawing.Point(0, 48); //frmMitgliedschaft 
            this.layoutControlItem290.Name = "layoutControlItemOrderForWebshop"; //frmMitgliedschaft 
            this.layoutControlItem290.Size = new System.Drawing.Size(946, 24); //frmMitgliedschaft 
            this.layoutControlItem290.Text = "Reihenfolge (nur WebShop)"; //frmMitgliedschaft 
            this.layoutControlItem290.TextSize = new System.Drawing.Size(165, 13); //frmMitgliedschaft 
            this.layoutControlItem291.Control = this.checkEdit38; //frmMitgliedschaft 
            this.layoutControlItem291.CustomizationFormText = "layoutControlItem87"; //frmMitgliedschaft 
            this.layoutControlItem291.Location = new System.Drawing.Point(0, 120); //frmMitgliedschaft 
            this.layoutControlItem291.Name = "layoutControlItemNutzeRechnungsempfaengerWahlImWeb"; //frmMitgliedschaft 
            this.layoutControlItem291.Size = new System.Drawing.Size(946, 23); //frmMitgliedschaft 
            this.layoutControlItem291.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem291.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem292.Control = this.comboBoxEdit27; //frmMitgliedschaft 
            this.layoutControlItem292.CustomizationFormText = "Web-Buchungsoptionen"; //frmMitgliedschaft 
            this.layoutControlItem292.Location = new System.Drawing.Point(0, 143); //frmMitgliedschaft 
            this.layoutControlItem292.Name = "layoutControlItemWebBookingOption"; //frmMitgliedschaft 
            this.layoutControlItem292.Size = new System.Drawing.Size(223, 24); //frmMitgliedschaft 
            this.layoutControlItem292.Text = "Web-Buchungsoptionen"; //frmMitgliedschaft 
            this.layoutControlItem292.TextSize = new System.Drawing.Size(165, 13); //frmMitgliedschaft 
            this.layoutControlItem293.Control = this.textEdit29; //frmMitgliedschaft 
            this.layoutControlItem293.CustomizationFormText = "Video Titel"; //frmMitgliedschaft 
            this.layoutControlItem293.Location = new System.Drawing.Point(0, 72); //frmMitgliedschaft 
            this.layoutControlItem293.Name = "layoutControlItemVideoTitelWeb"; //frmMitgliedschaft 
            this.layoutControlItem293.Size = new System.Drawing.Size(946, 24); //frmMitgliedschaft 
            this.layoutControlItem293.Text = "Video Titel"; //frmMitgliedschaft 
            this.layoutControlItem293.TextSize = new System.Drawing.Size(165, 13); //frmMitgliedschaft 
            this.layoutControlItem294.Control = this.textEdit28; //frmMitgliedschaft 
            this.layoutControlItem294.CustomizationFormText = "Video Link"; //frmMitgliedschaft 
            this.layoutControlItem294.Location = new System.Drawing.Point(0, 96); //frmMitgliedschaft 
            this.layoutControlItem294.Name = "layoutControlItemVideoLink"; //frmMitgliedschaft 
            this.layoutControlItem294.Size = new System.Drawing.Size(946, 24); //frmMitgliedschaft 
            this.layoutControlItem294.Text = "Video Link"; //frmMitgliedschaft 
            this.layoutControlItem294.TextSize = new System.Drawing.Size(165, 13); //frmMitgliedschaft 
            this.layoutControlItem295.Control = this.comboBoxEdit26; //frmMitgliedschaft 
            this.layoutControlItem295.CustomizationFormText = "Web-Buchungsformular"; //frmMitgliedschaft 
            this.layoutControlItem295.Location = new System.Drawing.Point(223, 143); //frmMitgliedschaft 
            this.layoutControlItem295.Name = "layoutControlItemWebBookingForm"; //frmMitgliedschaft 
            this.layoutControlItem295.Size = new System.Drawing.Size(223, 24); //frmMitgliedschaft 
            this.layoutControlItem295.Text = "Web-Buchungsformular"; //frmMitgliedschaft 
            this.layoutControlItem295.TextSize = new System.Drawing.Size(165, 13); //frmMitgliedschaft 
            this.layoutControlItem296.Control = this.comboBoxEdit25; //frmMitgliedschaft 
            this.layoutControlItem296.Location = new System.Drawing.Point(446, 143); //frmMitgliedschaft 
            this.layoutControlItem296.Name = "layoutControlItemEndpunktAusgebuchteKurse"; //frmMitgliedschaft 
            this.layoutControlItem296.Size = new System.Drawing.Size(500, 24); //frmMitgliedschaft 
            this.layoutControlItem296.Text = "Endpunkt Ausgebuchte Kurse"; //frmMitgliedschaft 
            this.layoutControlItem296.TextSize = new System.Drawing.Size(165, 13); //frmMitgliedschaft 
            this.layoutControlItem297.Control = this.simpleButton31; //frmMitgliedschaft 
            this.layoutControlItem297.Location = new System.Drawing.Point(0, 167); //frmMitgliedschaft 
            this.layoutControlItem297.Name = "layoutControlItemCustomDataExtension"; //frmMitgliedschaft 
            this.layoutControlItem297.Size = new System.Drawing.Size(297, 26); //frmMitgliedschaft 
            this.layoutControlItem297.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem297.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem298.Control = this.simpleButton30; //frmMitgliedschaft 
            this.layoutControlItem298.Location = new System.Drawing.Point(297, 167); //frmMitgliedschaft 
            this.layoutControlItem298.Name = "layoutControlItemOnlineSurvey"; //frmMitgliedschaft 
            this.layoutControlItem298.Size = new System.Drawing.Size(649, 26); //frmMitgliedschaft 
            this.layoutControlItem298.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem298.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem299.Control = this.simpleButton29; //frmMitgliedschaft 
            this.layoutControlItem299.Location = new System.Drawing.Point(477, 193); //frmMitgliedschaft 
            this.layoutControlItem299.Name = "layoutControlItemSemigatorDescription"; //frmMitgliedschaft 
            this.layoutControlItem299.Size = new System.Drawing.Size(469, 26); //frmMitgliedschaft 
            this.layoutControlItem299.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem299.TextVisible = false; //frmMitgliedschaft 
            this.xtraTabPage18.Controls.Add(this.layoutControl19); //frmMitgliedschaft 
            this.xtraTabPage18.Name = "xtraTabPage18"; //frmMitgliedschaft 
            this.xtraTabPage18.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            toolTipTitleItem129.Text = "Zielgruppen";
            toolTipItem129.LeftIndent = 6;
            toolTipItem129.Text = "Definieren Sie für welche Zielgruppe der Kurs gedacht ist.";
            superToolTip128.Items.Add(toolTipTitleItem129);
            superToolTip128.Items.Add(toolTipItem129);
            this.xtraTabPage18.SuperTip = superToolTip128;
            this.xtraTabPage18.Text = "Zielgruppen - Verschiedenes"; //frmMitgliedschaft 
            this.layoutControl19.Controls.Add(this.checkedListBoxControl10); //frmMitgliedschaft 
            this.layoutControl19.Controls.Add(this.checkedListBoxControl11); //frmMitgliedschaft 
            this.layoutControl19.Controls.Add(this.checkedListBoxControl12); //frmMitgliedschaft 
            this.layoutControl19.Controls.Add(this.checkedListBoxControl13); //frmMitgliedschaft 
            this.layoutControl19.Controls.Add(this.checkedListBoxControl14); //frmMitgliedschaft 
            this.layoutControl19.Dock = System.Windows.Forms.DockStyle.Fill; //frmMitgliedschaft 
            this.layoutControl19.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControl19.Name = "layoutControl19"; //frmMitgliedschaft 
            this.layoutControl19.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(314, 317, 250, 350); //frmMitgliedschaft 
            this.layoutControl19.Root = this.layoutControlGroup71; //frmMitgliedschaft 
            this.layoutControl19.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            this.layoutControl19.TabIndex = 1; //frmMitgliedschaft 
            this.layoutControl19.Text = "layoutControl3"; //frmMitgliedschaft 
            this.checkedListBoxControl10.Location = new System.Drawing.Point(24, 45); //frmMitgliedschaft 
            this.checkedListBoxControl10.Name = "checkedListBoxControl10"; //frmMitgliedschaft 
            this.checkedListBoxControl10.Size = new System.Drawing.Size(918, 488); //frmMitgliedschaft 
            this.checkedListBoxControl10.StyleController = this.layoutControl19; //frmMitgliedschaft 
            this.checkedListBoxControl10.TabIndex = 7; //frmMitgliedschaft 
            this.checkedListBoxControl10.Visible = false; //frmMitgliedschaft 
            this.checkedListBoxControl11.Location = new System.Drawing.Point(24, 45); //frmMitgliedschaft 
            this.checkedListBoxControl11.Name = "checkedListBoxControl11"; //frmMitgliedschaft 
            this.checkedListBoxControl11.Size = new System.Drawing.Size(918, 488); //frmMitgliedschaft 
            this.checkedListBoxControl11.StyleController = this.layoutControl19; //frmMitgliedschaft 
            this.checkedListBoxControl11.TabIndex = 6; //frmMitgliedschaft 
            this.checkedListBoxControl11.Visible = false; //frmMitgliedschaft 
            this.checkedListBoxControl12.Location = new System.Drawing.Point(24, 45); //frmMitgliedschaft 
            this.checkedListBoxControl12.Name = "checkedListBoxControl12"; //frmMitgliedschaft 
            this.checkedListBoxControl12.Size = new System.Drawing.Size(918, 488); //frmMitgliedschaft 
            this.checkedListBoxControl12.StyleController = this.layoutControl19; //frmMitgliedschaft 
            this.checkedListBoxControl12.TabIndex = 5; //frmMitgliedschaft 
            this.checkedListBoxControl12.Visible = false; //frmMitgliedschaft 
            this.checkedListBoxControl13.Location = new System.Drawing.Point(24, 45); //frmMitgliedschaft 
            this.checkedListBoxControl13.Name = "checkedListBoxControl13"; //frmMitgliedschaft 
            this.checkedListBoxControl13.Size = new System.Drawing.Size(918, 488); //frmMitgliedschaft 
            this.checkedListBoxControl13.StyleController = this.layoutControl19; //frmMitgliedschaft 
            this.checkedListBoxControl13.TabIndex = 4; //frmMitgliedschaft 
            this.checkedListBoxControl13.Visible = false; //frmMitgliedschaft 
            this.checkedListBoxControl14.CheckOnClick = true; //frmMitgliedschaft 
            this.checkedListBoxControl14.Location = new System.Drawing.Point(24, 45); //frmMitgliedschaft 
            this.checkedListBoxControl14.Name = "checkedListBoxControl14"; //frmMitgliedschaft 
            this.checkedListBoxControl14.Size = new System.Drawing.Size(918, 488); //frmMitgliedschaft 
            this.checkedListBoxControl14.StyleController = this.layoutControl19; //frmMitgliedschaft 
            this.checkedListBoxControl14.TabIndex = 0; //frmMitgliedschaft 
            this.layoutControlGroup71.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True; //frmMitgliedschaft 
            this.layoutControlGroup71.GroupBordersVisible = false; //frmMitgliedschaft 
            this.layoutControlGroup71.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.tabbedControlGroup5}); //frmMitgliedschaft 
            this.layoutControlGroup71.Name = "Root"; //frmMitgliedschaft 
            this.layoutControlGroup71.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            this.layoutControlGroup71.TextVisible = false; //frmMitgliedschaft 
            this.tabbedControlGroup5.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.tabbedControlGroup5.Name = "tabbedControlGroup2"; //frmMitgliedschaft 
            this.tabbedControlGroup5.SelectedTabPage = this.layoutControlGroup72; //frmMitgliedschaft 
            this.tabbedControlGroup5.Size = new System.Drawing.Size(946, 537); //frmMitgliedschaft 
            this.tabbedControlGroup5.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup72, this.layoutControlGroup73, this.layoutControlGroup74, this.layoutControlGroup75, this.layoutControlGroup76}); //frmMitgliedschaft 
            this.tabbedControlGroup5.Text = "Zielgruppen"; //frmMitgliedschaft 
            this.layoutControlGroup72.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem300}); //frmMitgliedschaft 
            this.layoutControlGroup72.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlGroup72.Name = "layoutControlGroupZielgruppenTab"; //frmMitgliedschaft 
            this.layoutControlGroup72.Size = new System.Drawing.Size(922, 492); //frmMitgliedschaft 
            this.layoutControlGroup72.Text = "Zielgruppen"; //frmMitgliedschaft 
            this.layoutControlItem300.Control = this.checkedListBoxControl14; //frmMitgliedschaft 
            this.layoutControlItem300.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlItem300.Name = "layoutControlItem8"; //frmMitgliedschaft 
            this.layoutControlItem300.Size = new System.Drawing.Size(922, 492); //frmMitgliedschaft 
            this.layoutControlItem300.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem300.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlGroup73.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem301}); //frmMitgliedschaft 
            this.layoutControlGroup73.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlGroup73.Name = "layoutControlGroupPrimaryMultiPurpose"; //frmMitgliedschaft 
            this.layoutControlGroup73.Size = new System.Drawing.Size(922, 492); //frmMitgliedschaft 
            this.layoutControlGroup73.Text = "Multiselektion 1"; //frmMitgliedschaft 
            this.layoutControlItem301.Control = this.checkedListBoxControl13; //frmMitgliedschaft 
            this.layoutControlItem301.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlItem301.Name = "layoutControlItem7"; //frmMitgliedschaft 
            this.layoutControlItem301.Size = new System.Drawing.Size(922, 492); //frmMitgliedschaft 
            this.layoutControlItem301.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem301.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlGroup74.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem302}); //frmMitgliedschaft 
            this.layoutControlGroup74.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlGroup74.Name = "layoutControlGroupMultiSelectableSecondary"; //frmMitgliedschaft 
            this.layoutControlGroup74.Size = new System.Drawing.Size(922, 492); //frmMitgliedschaft 
            this.layoutControlGroup74.Text = "Multiselektion 2"; //frmMitgliedschaft 
            this.layoutControlItem302.Control = this.checkedListBoxControl12; //frmMitgliedschaft 
            this.layoutControlItem302.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlItem302.Name = "layoutControlItem12"; //frmMitgliedschaft 
            this.layoutControlItem302.Size = new System.Drawing.Size(922, 492); //frmMitgliedschaft 
            this.layoutControlItem302.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem302.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlGroup75.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem303}); //frmMitgliedschaft 
            this.layoutControlGroup75.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlGroup75.Name = "layoutControlGroupMultiSelektion3"; //frmMitgliedschaft 
            this.layoutControlGroup75.Size = new System.Drawing.Size(922, 492); //frmMitgliedschaft 
            this.layoutControlGroup75.Text = "Multiselektion 3"; //frmMitgliedschaft 
            this.layoutControlItem303.Control = this.checkedListBoxControl11; //frmMitgliedschaft 
            this.layoutControlItem303.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlItem303.Name = "layoutControlItem13"; //frmMitgliedschaft 
            this.layoutControlItem303.Size = new System.Drawing.Size(922, 492); //frmMitgliedschaft 
            this.layoutControlItem303.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem303.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlGroup76.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem304}); //frmMitgliedschaft 
            this.layoutControlGroup76.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlGroup76.Name = "layoutControlGroupMultiSelection4"; //frmMitgliedschaft 
            this.layoutControlGroup76.Size = new System.Drawing.Size(922, 492); //frmMitgliedschaft 
            this.layoutControlGroup76.Text = "Multiselektion 4"; //frmMitgliedschaft 
            this.layoutControlItem304.Control = this.checkedListBoxControl10; //frmMitgliedschaft 
            this.layoutControlItem304.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlItem304.Name = "layoutControlItem14"; //frmMitgliedschaft 
            this.layoutControlItem304.Size = new System.Drawing.Size(922, 492); //frmMitgliedschaft 
            this.layoutControlItem304.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem304.TextVisible = false; //frmMitgliedschaft 
            this.xtraTabPage19.Controls.Add(this.layoutControl20); //frmMitgliedschaft 
            this.xtraTabPage19.Name = "xtraTabPage19"; //frmMitgliedschaft 
            this.xtraTabPage19.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            toolTipTitleItem131.Text = "Honorare";
            toolTipItem131.LeftIndent = 6;
            toolTipItem131.Text = "Definieren Sie die Honorare für Kursleiter und Assistenten.";
            superToolTip130.Items.Add(toolTipTitleItem131);
            superToolTip130.Items.Add(toolTipItem131);
            this.xtraTabPage19.SuperTip = superToolTip130;
            this.xtraTabPage19.Text = "Honorar"; //frmMitgliedschaft 
            this.layoutControl20.Controls.Add(this.calcEdit24); //frmMitgliedschaft 
            this.layoutControl20.Controls.Add(this.gridControl11); //frmMitgliedschaft 
            this.layoutControl20.Controls.Add(this.simpleButton34); //frmMitgliedschaft 
            this.layoutControl20.Controls.Add(this.lookUpEdit10); //frmMitgliedschaft 
            this.layoutControl20.Controls.Add(this.controlNavigator11); //frmMitgliedschaft 
            this.layoutControl20.Controls.Add(this.calcEdit25); //frmMitgliedschaft 
            this.layoutControl20.Controls.Add(this.calcEdit26); //frmMitgliedschaft 
            this.layoutControl20.Dock = System.Windows.Forms.DockStyle.Fill; //frmMitgliedschaft 
            this.layoutControl20.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControl20.Name = "layoutControl20"; //frmMitgliedschaft 
            this.layoutControl20.Root = this.layoutControlGroup77; //frmMitgliedschaft 
            this.layoutControl20.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            this.layoutControl20.TabIndex = 0; //frmMitgliedschaft 
            this.layoutControl20.Text = "layoutControl2"; //frmMitgliedschaft 
            this.calcEdit24.Location = new System.Drawing.Point(708, 12); //frmMitgliedschaft 
            this.calcEdit24.Name = "calcEdit24"; //frmMitgliedschaft 
this.calcEdit24.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}); 
this.calcEdit24.Properties.Mask.EditMask = "c4"; 
this.calcEdit24.Properties.Mask.UseMaskAsDisplayFormat = true; 
            this.calcEdit24.Size = new System.Drawing.Size(246, 20); //frmMitgliedschaft 
            this.calcEdit24.StyleController = this.layoutControl20; //frmMitgliedschaft 
            toolTipTitleItem130.Text = "Achtung:";
            toolTipItem130.LeftIndent = 6;
            toolTipItem130.Text = "Definieren Sie ein reduziertes Honorar für Kursleiter und Assistenten.\r\n\r\nBITTE TIP" +
                "PEN SIE DEN VOLLEN BETRAG inkl. 2 Dezimalstellen und verlassen Sie das Feld vor d" +
                "em Speichern!";
            superToolTip129.Items.Add(toolTipTitleItem130);
            superToolTip129.Items.Add(toolTipItem130);
            this.calcEdit24.SuperTip = superToolTip129;
            this.calcEdit24.TabIndex = 85; //frmMitgliedschaft
            this.gridControl11.Location = new System.Drawing.Point(24, 92); //frmMitgliedschaft 
            this.gridControl11.MainView = this.gridView11; //frmMitgliedschaft 
            this.gridControl11.Name = "gridControl11"; //frmMitgliedschaft 
            this.gridControl11.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemSpinEdit11, this.repositoryItemSpinEdit12, this.repositoryItemCalcEdit13, this.repositoryItemCalcEdit14}); //frmMitgliedschaft 
            this.gridControl11.Size = new System.Drawing.Size(639, 441); //frmMitgliedschaft 
            this.gridControl11.TabIndex = 81; //frmMitgliedschaft 
            this.gridControl11.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView11}); //frmMitgliedschaft 
            this.gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn57, this.gridColumn58, this.gridColumn59}); //frmMitgliedschaft 
            this.gridView11.GridControl = this.gridControl11; //frmMitgliedschaft 
            this.gridView11.Name = "gridView11"; //frmMitgliedschaft 
            this.gridView11.OptionsSelection.MultiSelect = true; //frmMitgliedschaft 
            this.gridColumn57.Caption = "KL Aufschlag"; //frmMitgliedschaft 
            this.gridColumn57.ColumnEdit = this.repositoryItemCalcEdit13; //frmMitgliedschaft 
            this.gridColumn57.FieldName = "BetragKL"; //frmMitgliedschaft 
            this.gridColumn57.Name = "gridColumn57"; //frmMitgliedschaft 
            this.gridColumn57.Visible = true; //frmMitgliedschaft 
            this.gridColumn57.VisibleIndex = 1; //frmMitgliedschaft 
            this.gridColumn57.Width = 65; //frmMitgliedschaft 
            this.repositoryItemCalcEdit13.AutoHeight = false; //frmMitgliedschaft 
this.repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}); //frmMitgliedschaft 
            this.repositoryItemCalcEdit13.EditFormat.FormatString = "c2"; //frmMitgliedschaft 
            this.repositoryItemCalcEdit13.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; //frmMitgliedschaft 
this.repositoryItemCalcEdit13.Mask.EditMask = "c2"; //frmMitgliedschaft 
            this.repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13"; //frmMitgliedschaft 
            this.gridColumn58.Caption = "ASSi Aufschlag"; //frmMitgliedschaft 
            this.gridColumn58.ColumnEdit = this.repositoryItemCalcEdit14; //frmMitgliedschaft 
            this.gridColumn58.FieldName = "BetragAssistent"; //frmMitgliedschaft 
            this.gridColumn58.Name = "gridColumn58"; //frmMitgliedschaft 
            this.gridColumn58.Visible = true; //frmMitgliedschaft 
            this.gridColumn58.VisibleIndex = 2; //frmMitgliedschaft 
            this.gridColumn58.Width = 53; //frmMitgliedschaft 
            this.repositoryItemCalcEdit14.AutoHeight = false; //frmMitgliedschaft 
this.repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}); //frmMitgliedschaft 
            this.repositoryItemCalcEdit14.EditFormat.FormatString = "c2"; //frmMitgliedschaft 
            this.repositoryItemCalcEdit14.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; //frmMitgliedschaft 
this.repositoryItemCalcEdit14.Mask.EditMask = "c2"; //frmMitgliedschaft 
            this.repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14"; //frmMitgliedschaft 
            this.gridColumn59.Caption = "Vorauswahl Raum"; //frmMitgliedschaft 
            this.gridColumn59.FieldName = "NameDerLocation"; //frmMitgliedschaft 
            this.gridColumn59.Name = "gridColumn59"; //frmMitgliedschaft 
            this.gridColumn59.OptionsColumn.AllowEdit = false; //frmMitgliedschaft 
            this.gridColumn59.Visible = true; //frmMitgliedschaft 
            this.gridColumn59.VisibleIndex = 0; //frmMitgliedschaft 
            this.gridColumn59.Width = 232; //frmMitgliedschaft 
            this.repositoryItemSpinEdit11.AutoHeight = false; //frmMitgliedschaft 
this.repositoryItemSpinEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()}); //frmMitgliedschaft 
this.repositoryItemSpinEdit11.Mask.EditMask = "c2"; //frmMitgliedschaft 
            this.repositoryItemSpinEdit11.Name = "repositoryItemSpinEdit11"; //frmMitgliedschaft 
            this.repositoryItemSpinEdit12.AutoHeight = false; //frmMitgliedschaft 
this.repositoryItemSpinEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()}); //frmMitgliedschaft 
this.repositoryItemSpinEdit12.Mask.EditMask = "{c:2}"; //frmMitgliedschaft 
            this.repositoryItemSpinEdit12.Name = "repositoryItemSpinEdit12"; //frmMitgliedschaft 
            this.simpleButton34.Location = new System.Drawing.Point(667, 116); //frmMitgliedschaft 
            this.simpleButton34.Name = "simpleButton34"; //frmMitgliedschaft 
            this.simpleButton34.Size = new System.Drawing.Size(275, 22); //frmMitgliedschaft 
            this.simpleButton34.StyleController = this.layoutControl20; //frmMitgliedschaft 
            this.simpleButton34.TabIndex = 84; //frmMitgliedschaft 
            this.simpleButton34.Text = "Raum hinzufügen"; //frmMitgliedschaft 
            this.lookUpEdit10.Location = new System.Drawing.Point(892, 92); //frmMitgliedschaft 
            this.lookUpEdit10.Name = "lookUpEdit10"; //frmMitgliedschaft 
this.lookUpEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}); 
this.lookUpEdit10.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Raum", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)}); 
this.lookUpEdit10.Properties.DisplayMember = "DisplayName"; 
this.lookUpEdit10.Properties.ValueMember = "IDtblStandortDetails"; 
            this.lookUpEdit10.Size = new System.Drawing.Size(50, 20); //frmMitgliedschaft 
            this.lookUpEdit10.StyleController = this.layoutControl20; //frmMitgliedschaft 
            this.lookUpEdit10.TabIndex = 83; //frmMitgliedschaft 
            this.controlNavigator11.Location = new System.Drawing.Point(667, 142); //frmMitgliedschaft 
            this.controlNavigator11.Name = "controlNavigator11"; //frmMitgliedschaft 
            this.controlNavigator11.NavigatableControl = this.gridControl11; //frmMitgliedschaft 
            this.controlNavigator11.Size = new System.Drawing.Size(234, 19); //frmMitgliedschaft 
            this.controlNavigator11.StyleController = this.layoutControl20; //frmMitgliedschaft 
            this.controlNavigator11.TabIndex = 82; //frmMitgliedschaft 
            this.controlNavigator11.Text = "controlNavigator6"; //frmMitgliedschaft 
            this.calcEdit25.Location = new System.Drawing.Point(237, 12); //frmMitgliedschaft 
            this.calcEdit25.Name = "calcEdit25"; //frmMitgliedschaft 
this.calcEdit25.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}); 
this.calcEdit25.Properties.Mask.EditMask = "c4"; 
this.calcEdit25.Properties.Mask.UseMaskAsDisplayFormat = true; 
            this.calcEdit25.Size = new System.Drawing.Size(242, 20); //frmMitgliedschaft 
            this.calcEdit25.StyleController = this.layoutControl20; //frmMitgliedschaft 
            toolTipTitleItem132.Text = "Achtung:";
            toolTipItem132.LeftIndent = 6;
            toolTipItem132.Text = "Definieren Sie die Honorare für Kursleiter und Assistenten.\r\n\r\nBITTE TIPPEN SIE DE" +
                "N VOLLEN BETRAG inkl. 2 Dezimalstellen und verlassen Sie das Feld vor dem Speic" +
                "hern! ";
            superToolTip131.Items.Add(toolTipTitleItem132);
            superToolTip131.Items.Add(toolTipItem132);
            this.calcEdit25.SuperTip = superToolTip131;
            this.calcEdit25.TabIndex = 15; //frmMitgliedschaft
            this.calcEdit26.Location = new System.Drawing.Point(237, 36); //frmMitgliedschaft 
            this.calcEdit26.Name = "calcEdit26"; //frmMitgliedschaft 
this.calcEdit26.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}); 
this.calcEdit26.Properties.Mask.EditMask = "c"; 
this.calcEdit26.Properties.Mask.UseMaskAsDisplayFormat = true; 
            this.calcEdit26.Size = new System.Drawing.Size(242, 20); //frmMitgliedschaft 
            this.calcEdit26.StyleController = this.layoutControl20; //frmMitgliedschaft 
            this.calcEdit26.TabIndex = 16; //frmMitgliedschaft 
            this.layoutControlGroup77.CustomizationFormText = "Root"; //frmMitgliedschaft 
            this.layoutControlGroup77.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True; //frmMitgliedschaft 
            this.layoutControlGroup77.GroupBordersVisible = false; //frmMitgliedschaft 
            this.layoutControlGroup77.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem305, this.layoutControlItem306, this.emptySpaceItem44, this.layoutControlGroup78, this.layoutControlItem311}); //frmMitgliedschaft 
            this.layoutControlGroup77.Name = "Root"; //frmMitgliedschaft 
            this.layoutControlGroup77.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            this.layoutControlGroup77.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem305.Control = this.calcEdit25; //frmMitgliedschaft 
            this.layoutControlItem305.CustomizationFormText = "Vergütung Trainer je Kurseinheit"; //frmMitgliedschaft 
            this.layoutControlItem305.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlItem305.Name = "layoutControlItem31"; //frmMitgliedschaft 
            this.layoutControlItem305.Size = new System.Drawing.Size(471, 24); //frmMitgliedschaft 
            this.layoutControlItem305.Text = "Vergütung Trainer je Kurseinheit"; //frmMitgliedschaft 
            this.layoutControlItem305.TextSize = new System.Drawing.Size(221, 13); //frmMitgliedschaft 
            this.layoutControlItem306.Control = this.calcEdit26; //frmMitgliedschaft 
            this.layoutControlItem306.CustomizationFormText = "Vergütung Assistent je Kurseinheit"; //frmMitgliedschaft 
            this.layoutControlItem306.Location = new System.Drawing.Point(0, 24); //frmMitgliedschaft 
            this.layoutControlItem306.Name = "layoutControlItem32"; //frmMitgliedschaft 
            this.layoutControlItem306.Size = new System.Drawing.Size(471, 24); //frmMitgliedschaft 
            this.layoutControlItem306.Text = "Vergütung Assistent je Kurseinheit"; //frmMitgliedschaft 
            this.layoutControlItem306.TextSize = new System.Drawing.Size(221, 13); //frmMitgliedschaft 
            this.emptySpaceItem44.AllowHotTrack = false; //frmMitgliedschaft 
            this.emptySpaceItem44.CustomizationFormText = "emptySpaceItem12"; //frmMitgliedschaft 
            this.emptySpaceItem44.Location = new System.Drawing.Point(471, 24); //frmMitgliedschaft 
            this.emptySpaceItem44.Name = "emptySpaceItem12"; //frmMitgliedschaft 
            this.emptySpaceItem44.Size = new System.Drawing.Size(475, 24); //frmMitgliedschaft 
            this.emptySpaceItem44.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlGroup78.CustomizationFormText = "Aufschläge je Location"; //frmMitgliedschaft 
            this.layoutControlGroup78.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem307, this.layoutControlItem308, this.layoutControlItem309, this.layoutControlItem310}); //frmMitgliedschaft 
            this.layoutControlGroup78.Location = new System.Drawing.Point(0, 48); //frmMitgliedschaft 
            this.layoutControlGroup78.Name = "layoutControlGroup15"; //frmMitgliedschaft 
            this.layoutControlGroup78.Size = new System.Drawing.Size(946, 489); //frmMitgliedschaft 
            this.layoutControlGroup78.Text = "Aufschläge je Location"; //frmMitgliedschaft 
            this.layoutControlItem307.Control = this.gridControl11; //frmMitgliedschaft 
            this.layoutControlItem307.CustomizationFormText = "layoutControlItem81"; //frmMitgliedschaft 
            this.layoutControlItem307.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlItem307.Name = "layoutControlItem81"; //frmMitgliedschaft 
            this.layoutControlItem307.Size = new System.Drawing.Size(643, 445); //frmMitgliedschaft 
            this.layoutControlItem307.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem307.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem308.Control = this.lookUpEdit10; //frmMitgliedschaft 
            this.layoutControlItem308.CustomizationFormText = "Raum Auswahl"; //frmMitgliedschaft 
            this.layoutControlItem308.Location = new System.Drawing.Point(643, 0); //frmMitgliedschaft 
            this.layoutControlItem308.Name = "layoutControlItem82"; //frmMitgliedschaft 
            this.layoutControlItem308.Size = new System.Drawing.Size(279, 24); //frmMitgliedschaft 
            this.layoutControlItem308.Text = "Raum Auswahl"; //frmMitgliedschaft 
            this.layoutControlItem308.TextSize = new System.Drawing.Size(221, 13); //frmMitgliedschaft 
            this.layoutControlItem309.Control = this.simpleButton34; //frmMitgliedschaft 
            this.layoutControlItem309.CustomizationFormText = "layoutControlItem84"; //frmMitgliedschaft 
            this.layoutControlItem309.Location = new System.Drawing.Point(643, 24); //frmMitgliedschaft 
            this.layoutControlItem309.Name = "layoutControlItem84"; //frmMitgliedschaft 
            this.layoutControlItem309.Size = new System.Drawing.Size(279, 26); //frmMitgliedschaft 
            this.layoutControlItem309.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem309.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem310.Control = this.controlNavigator11; //frmMitgliedschaft 
            this.layoutControlItem310.CustomizationFormText = "layoutControlItem83"; //frmMitgliedschaft 
            this.layoutControlItem310.Location = new System.Drawing.Point(643, 50); //frmMitgliedschaft 
            this.layoutControlItem310.Name = "layoutControlItem83"; //frmMitgliedschaft 
            this.layoutControlItem310.Size = new System.Drawing.Size(279, 395); //frmMitgliedschaft 
            this.layoutControlItem310.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem310.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem311.Control = this.calcEdit24; //frmMitgliedschaft 
            this.layoutControlItem311.CustomizationFormText = "Reduzierte Trainervergütung je Kurseinheit"; //frmMitgliedschaft 
            this.layoutControlItem311.Location = new System.Drawing.Point(471, 0); //frmMitgliedschaft 
            this.layoutControlItem311.Name = "layoutControlItem88"; //frmMitgliedschaft 
            this.layoutControlItem311.Size = new System.Drawing.Size(475, 24); //frmMitgliedschaft 
            this.layoutControlItem311.Text = "Reduzierte Trainervergütung je Kurseinheit"; //frmMitgliedschaft 
            this.layoutControlItem311.TextSize = new System.Drawing.Size(221, 13); //frmMitgliedschaft 
            this.xtraTabPage20.Name = "xtraTabPage20"; //frmMitgliedschaft 
            this.xtraTabPage20.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            this.xtraTabPage20.Text = "Dokumente | Skripte"; //frmMitgliedschaft 
            this.xtraTabPage21.Controls.Add(this.layoutControl21); //frmMitgliedschaft 
            this.xtraTabPage21.Name = "xtraTabPage21"; //frmMitgliedschaft 
            this.xtraTabPage21.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            this.xtraTabPage21.Text = "Leistungsmerkmale"; //frmMitgliedschaft 
            this.layoutControl21.Controls.Add(this.memoEdit3); //frmMitgliedschaft 
            this.layoutControl21.Controls.Add(this.controlNavigator12); //frmMitgliedschaft 
            this.layoutControl21.Controls.Add(this.gridControl12); //frmMitgliedschaft 
            this.layoutControl21.Dock = System.Windows.Forms.DockStyle.Fill; //frmMitgliedschaft 
            this.layoutControl21.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControl21.Name = "layoutControl21"; //frmMitgliedschaft 
            this.layoutControl21.Root = this.layoutControlGroup79; //frmMitgliedschaft 
            this.layoutControl21.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            this.layoutControl21.TabIndex = 1; //frmMitgliedschaft 
            this.layoutControl21.Text = "layoutControl2"; //frmMitgliedschaft 
            this.memoEdit3.Location = new System.Drawing.Point(12, 28); //frmMitgliedschaft 
            this.memoEdit3.Name = "memoEdit3"; //frmMitgliedschaft 
            this.memoEdit3.Size = new System.Drawing.Size(942, 167); //frmMitgliedschaft 
            this.memoEdit3.StyleController = this.layoutControl21; //frmMitgliedschaft 
            this.memoEdit3.TabIndex = 5; //frmMitgliedschaft 
            this.controlNavigator12.Location = new System.Drawing.Point(12, 526); //frmMitgliedschaft 
            this.controlNavigator12.Name = "controlNavigator12"; //frmMitgliedschaft 
            this.controlNavigator12.NavigatableControl = this.gridControl12; //frmMitgliedschaft 
            this.controlNavigator12.Size = new System.Drawing.Size(234, 19); //frmMitgliedschaft 
            this.controlNavigator12.StyleController = this.layoutControl21; //frmMitgliedschaft 
            this.controlNavigator12.TabIndex = 4; //frmMitgliedschaft 
            this.controlNavigator12.Text = "controlNavigator3"; //frmMitgliedschaft 
            this.gridControl12.Location = new System.Drawing.Point(12, 199); //frmMitgliedschaft 
            this.gridControl12.MainView = this.gridView12; //frmMitgliedschaft 
            this.gridControl12.Name = "gridControl12"; //frmMitgliedschaft 
            this.gridControl12.Size = new System.Drawing.Size(942, 323); //frmMitgliedschaft 
            this.gridControl12.TabIndex = 0; //frmMitgliedschaft 
            this.gridControl12.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView12}); //frmMitgliedschaft 
            this.gridView12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn60}); //frmMitgliedschaft 
            this.gridView12.GridControl = this.gridControl12; //frmMitgliedschaft 
            this.gridView12.Name = "gridView12"; //frmMitgliedschaft 
            this.gridColumn60.Caption = "Merkmal"; //frmMitgliedschaft 
            this.gridColumn60.FieldName = "Leistungsmerkmal"; //frmMitgliedschaft 
            this.gridColumn60.Name = "gridColumn60"; //frmMitgliedschaft 
            this.gridColumn60.Visible = true; //frmMitgliedschaft 
            this.gridColumn60.VisibleIndex = 0; //frmMitgliedschaft 
            this.layoutControlGroup79.CustomizationFormText = "layoutControlGroup3"; //frmMitgliedschaft 
            this.layoutControlGroup79.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True; //frmMitgliedschaft 
            this.layoutControlGroup79.GroupBordersVisible = false; //frmMitgliedschaft 
            this.layoutControlGroup79.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem312, this.layoutControlItem313, this.layoutControlItem314}); //frmMitgliedschaft 
            this.layoutControlGroup79.Name = "layoutControlGroup3"; //frmMitgliedschaft 
            this.layoutControlGroup79.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            this.layoutControlGroup79.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem312.Control = this.gridControl12; //frmMitgliedschaft 
            this.layoutControlItem312.CustomizationFormText = "layoutControlItem65"; //frmMitgliedschaft 
            this.layoutControlItem312.Location = new System.Drawing.Point(0, 187); //frmMitgliedschaft 
            this.layoutControlItem312.Name = "layoutControlItem65"; //frmMitgliedschaft 
            this.layoutControlItem312.Size = new System.Drawing.Size(946, 327); //frmMitgliedschaft 
            this.layoutControlItem312.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem312.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem313.Control = this.controlNavigator12; //frmMitgliedschaft 
            this.layoutControlItem313.CustomizationFormText = "layoutControlItem66"; //frmMitgliedschaft 
            this.layoutControlItem313.Location = new System.Drawing.Point(0, 514); //frmMitgliedschaft 
            this.layoutControlItem313.Name = "layoutControlItem66"; //frmMitgliedschaft 
            this.layoutControlItem313.Size = new System.Drawing.Size(946, 23); //frmMitgliedschaft 
            this.layoutControlItem313.TextSize = new System.Drawing.Size(0, 0); //frmMitgliedschaft 
            this.layoutControlItem313.TextVisible = false; //frmMitgliedschaft 
            this.layoutControlItem314.Control = this.memoEdit3; //frmMitgliedschaft 
            this.layoutControlItem314.CustomizationFormText = "Zulassungsvoraussetzungen"; //frmMitgliedschaft 
            this.layoutControlItem314.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
            this.layoutControlItem314.Name = "layoutControlItemZulassungsvoraussetzungen"; //frmMitgliedschaft 
            this.layoutControlItem314.Size = new System.Drawing.Size(946, 187); //frmMitgliedschaft 
            this.layoutControlItem314.Text = "Zulassungsvorraussetzungen"; //frmMitgliedschaft 
            this.layoutControlItem314.TextLocation = DevExpress.Utils.Locations.Top; //frmMitgliedschaft 
            this.layoutControlItem314.TextSize = new System.Drawing.Size(150, 13); //frmMitgliedschaft 
            this.xtraTabPage22.Controls.Add(this.layoutControl22); //frmMitgliedschaft 
            this.xtraTabPage22.Name = "xtraTabPage22"; //frmMitgliedschaft 
            this.xtraTabPage22.Size = new System.Drawing.Size(966, 557); //frmMitgliedschaft 
            this.xtraTabPage22.Text = "Kurseinheiten - Fachgebiete"; //frmMitgliedschaft 
            this.layoutControl22.Controls.Add(this.checkEdit39); //frmMitgliedschaft 
            this.layoutControl22.Controls.Add(this.checkEdit40); //frmMitgliedschaft 
            this.layoutControl22.Controls.Add(this.simpleButton35); //frmMitgliedschaft 
            this.layoutControl22.Controls.Add(this.simpleButton36); //frmMitgliedschaft 
            this.layoutControl22.Controls.Add(this.lookUpEdit11); //frmMitgliedschaft 
            this.layoutControl22.Controls.Add(this.simpleButton37); //frmMitgliedschaft 
            this.layoutControl22.Controls.Add(this.simpleButton38); //frmMitgliedschaft 
            this.layoutControl22.Controls.Add(this.comboBoxEdit28); //frmMitgliedschaft 
            this.layoutControl22.Controls.Add(this.gridControl13); //frmMitgliedschaft 
            this.layoutControl22.Controls.Add(this.controlNavigator13); //frmMitgliedschaft 
            this.layoutControl22.Dock = System.Windows.Forms.DockStyle.Fill; //frmMitgliedschaft 
            this.layoutControl22.Location = new System.Drawing.Point(0, 0); //frmMitgliedschaft 
        }
    }
}
