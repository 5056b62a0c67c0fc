namespace MITETOR
{
    public partial class frmKursStore : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart10()
        {
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.comboBoxEditClassNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditClassNumber.Size = new System.Drawing.Size(511, 20);
            this.comboBoxEditClassNumber.StyleController = this.layoutControlZielgruppen;
            this.comboBoxEditClassNumber.TabIndex = 103;
            // 
            // searchControl6
            // 
            this.searchControl6.Client = this.checkedListBoxControlChannels;
            this.searchControl6.Location = new System.Drawing.Point(467, 45);
            this.searchControl6.Name = "searchControl6";
            this.searchControl6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl6.Properties.Client = this.checkedListBoxControlChannels;
            this.searchControl6.Size = new System.Drawing.Size(511, 20);
            this.searchControl6.StyleController = this.layoutControlZielgruppen;
            this.searchControl6.TabIndex = 95;
            // 
            // checkedListBoxControlChannels
            // 
            this.checkedListBoxControlChannels.Location = new System.Drawing.Point(24, 69);
            this.checkedListBoxControlChannels.Name = "checkedListBoxControlChannels";
            this.checkedListBoxControlChannels.Size = new System.Drawing.Size(954, 543);
            this.checkedListBoxControlChannels.StyleController = this.layoutControlZielgruppen;
            this.checkedListBoxControlChannels.TabIndex = 94;
            // 
            // txtDifferentParticipantsQualification
            // 
            this.txtDifferentParticipantsQualification.Location = new System.Drawing.Point(740, 45);
            this.txtDifferentParticipantsQualification.MenuManager = this.barManager1;
            this.txtDifferentParticipantsQualification.Name = "txtDifferentParticipantsQualification";
            this.txtDifferentParticipantsQualification.Size = new System.Drawing.Size(238, 20);
            this.txtDifferentParticipantsQualification.StyleController = this.layoutControlZielgruppen;
            this.txtDifferentParticipantsQualification.TabIndex = 9;
            // 
            // chkUseDifferentParticipantQualification
            // 
            this.chkUseDifferentParticipantQualification.Location = new System.Drawing.Point(24, 45);
            this.chkUseDifferentParticipantQualification.MenuManager = this.barManager1;
            this.chkUseDifferentParticipantQualification.Name = "chkUseDifferentParticipantQualification";
            this.chkUseDifferentParticipantQualification.Properties.Caption = "Nutze eigenen Zielgruppentext";
            this.chkUseDifferentParticipantQualification.Size = new System.Drawing.Size(269, 19);
            this.chkUseDifferentParticipantQualification.StyleController = this.layoutControlZielgruppen;
            this.chkUseDifferentParticipantQualification.TabIndex = 8;
            // 
            // chkMultiSelectableItemsQuaternary
            // 
            this.chkMultiSelectableItemsQuaternary.CheckOnClick = true;
            this.chkMultiSelectableItemsQuaternary.Location = new System.Drawing.Point(24, 45);
            this.chkMultiSelectableItemsQuaternary.Name = "chkMultiSelectableItemsQuaternary";
            this.chkMultiSelectableItemsQuaternary.Size = new System.Drawing.Size(954, 567);
            this.chkMultiSelectableItemsQuaternary.StyleController = this.layoutControlZielgruppen;
            this.chkMultiSelectableItemsQuaternary.TabIndex = 7;
            // 
            // chkMultiSelectableItemsTertiary
            // 
            this.chkMultiSelectableItemsTertiary.CheckOnClick = true;
            this.chkMultiSelectableItemsTertiary.Location = new System.Drawing.Point(24, 45);
            this.chkMultiSelectableItemsTertiary.Name = "chkMultiSelectableItemsTertiary";
            this.chkMultiSelectableItemsTertiary.Size = new System.Drawing.Size(954, 567);
            this.chkMultiSelectableItemsTertiary.StyleController = this.layoutControlZielgruppen;
            this.chkMultiSelectableItemsTertiary.TabIndex = 6;
            // 
            // chkMultiSelectableItemsSecondary
            // 
            this.chkMultiSelectableItemsSecondary.CheckOnClick = true;
            this.chkMultiSelectableItemsSecondary.Location = new System.Drawing.Point(24, 45);
            this.chkMultiSelectableItemsSecondary.Name = "chkMultiSelectableItemsSecondary";
            this.chkMultiSelectableItemsSecondary.Size = new System.Drawing.Size(954, 567);
            this.chkMultiSelectableItemsSecondary.StyleController = this.layoutControlZielgruppen;
            this.chkMultiSelectableItemsSecondary.TabIndex = 5;
            // 
            // chkMultiSelectableItemsPrimary
            // 
            this.chkMultiSelectableItemsPrimary.CheckOnClick = true;
            this.chkMultiSelectableItemsPrimary.Location = new System.Drawing.Point(24, 45);
            this.chkMultiSelectableItemsPrimary.Name = "chkMultiSelectableItemsPrimary";
            this.chkMultiSelectableItemsPrimary.Size = new System.Drawing.Size(954, 567);
            this.chkMultiSelectableItemsPrimary.StyleController = this.layoutControlZielgruppen;
            this.chkMultiSelectableItemsPrimary.TabIndex = 4;
            // 
            // chklstZielgruppen
            // 
            this.chklstZielgruppen.CheckOnClick = true;
            this.chklstZielgruppen.Cursor = System.Windows.Forms.Cursors.Default;
            this.chklstZielgruppen.Location = new System.Drawing.Point(24, 69);
            this.chklstZielgruppen.Name = "chklstZielgruppen";
            this.chklstZielgruppen.Size = new System.Drawing.Size(954, 543);
            this.chklstZielgruppen.StyleController = this.layoutControlZielgruppen;
            this.chklstZielgruppen.TabIndex = 0;
            // 
            // layoutControlGroupzielgruppen
            // 
            this.layoutControlGroupzielgruppen.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupzielgruppen.GroupBordersVisible = false;
            this.layoutControlGroupzielgruppen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupZielgruppen});
            this.layoutControlGroupzielgruppen.Name = "Root";
            this.layoutControlGroupzielgruppen.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlGroupzielgruppen.TextVisible = false;
            // 
            // tabbedControlGroupZielgruppen
            // 
            this.tabbedControlGroupZielgruppen.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupZielgruppen.Name = "tabbedControlGroupZielgruppen";
            this.tabbedControlGroupZielgruppen.SelectedTabPage = this.layoutControlGroupChannels;
            this.tabbedControlGroupZielgruppen.Size = new System.Drawing.Size(982, 616);
            this.tabbedControlGroupZielgruppen.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupZielgruppenTab,
            this.layoutControlGroupPrimaryMultiPurpose,
            this.layoutControlGroupMultiSelectableSecondary,
            this.layoutControlGroupMultiSelektion3,
            this.layoutControlGroupMultiSelection4,
            this.layoutControlGroupChannels,
            this.layoutControlGroupSchuelerhilfe,
            this.layoutControlGroupMoodleOrProductConfig,
            this.layoutControlGroupAdditionalTextInformation});
            this.tabbedControlGroupZielgruppen.Text = "Zielgruppen";
            // 
            // layoutControlGroupChannels
            // 
            this.layoutControlGroupChannels.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemsearchControl6,
            this.layoutControlItemcheckedListBoxControlChannels});
            this.layoutControlGroupChannels.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupChannels.Name = "layoutControlGroupChannels";
            this.layoutControlGroupChannels.Size = new System.Drawing.Size(958, 571);
            this.layoutControlGroupChannels.Text = "Channels";
            // 
            // layoutControlItemsearchControl6
            // 
            this.layoutControlItemsearchControl6.Control = this.searchControl6;
            this.layoutControlItemsearchControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemsearchControl6.Name = "layoutControlItemsearchControl6";
            this.layoutControlItemsearchControl6.Size = new System.Drawing.Size(958, 24);
            this.layoutControlItemsearchControl6.Text = "Suche";
            this.layoutControlItemsearchControl6.TextSize = new System.Drawing.Size(439, 13);
            // 
            // layoutControlItemcheckedListBoxControlChannels
            // 
            this.layoutControlItemcheckedListBoxControlChannels.Control = this.checkedListBoxControlChannels;
            this.layoutControlItemcheckedListBoxControlChannels.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemcheckedListBoxControlChannels.Name = "layoutControlItemcheckedListBoxControlChannels";
            this.layoutControlItemcheckedListBoxControlChannels.Size = new System.Drawing.Size(958, 547);
            this.layoutControlItemcheckedListBoxControlChannels.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcheckedListBoxControlChannels.TextVisible = false;
            // 
            // layoutControlGroupZielgruppenTab
            // 
            this.layoutControlGroupZielgruppenTab.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemchklstZielgruppen,
            this.layoutControlItemchkUseDifferentParticipantQualification,
            this.layoutControlItemtxtDifferentParticipantsQualification});
            this.layoutControlGroupZielgruppenTab.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupZielgruppenTab.Name = "layoutControlGroupZielgruppenTab";
            this.layoutControlGroupZielgruppenTab.Size = new System.Drawing.Size(958, 571);
            this.layoutControlGroupZielgruppenTab.Text = "Zielgruppen";
            // 
            // layoutControlItemchklstZielgruppen
            // 
            this.layoutControlItemchklstZielgruppen.Control = this.chklstZielgruppen;
            this.layoutControlItemchklstZielgruppen.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemchklstZielgruppen.Name = "layoutControlItemchklstZielgruppen";
            this.layoutControlItemchklstZielgruppen.Size = new System.Drawing.Size(958, 547);
            this.layoutControlItemchklstZielgruppen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchklstZielgruppen.TextVisible = false;
            // 
            // layoutControlItemchkUseDifferentParticipantQualification
            // 
            this.layoutControlItemchkUseDifferentParticipantQualification.Control = this.chkUseDifferentParticipantQualification;
            this.layoutControlItemchkUseDifferentParticipantQualification.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkUseDifferentParticipantQualification.Name = "layoutControlItemchkUseDifferentParticipantQualification";
            this.layoutControlItemchkUseDifferentParticipantQualification.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItemchkUseDifferentParticipantQualification.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkUseDifferentParticipantQualification.TextVisible = false;
            // 
            // layoutControlItemtxtDifferentParticipantsQualification
            // 
            this.layoutControlItemtxtDifferentParticipantsQualification.Control = this.txtDifferentParticipantsQualification;
            this.layoutControlItemtxtDifferentParticipantsQualification.Location = new System.Drawing.Point(273, 0);
            this.layoutControlItemtxtDifferentParticipantsQualification.Name = "layoutControlItemtxtDifferentParticipantsQualification";
            this.layoutControlItemtxtDifferentParticipantsQualification.Size = new System.Drawing.Size(685, 24);
            this.layoutControlItemtxtDifferentParticipantsQualification.Text = "Eigener Zielgruppentext";
            this.layoutControlItemtxtDifferentParticipantsQualification.TextSize = new System.Drawing.Size(439, 13);
            // 
            // layoutControlGroupPrimaryMultiPurpose
            // 
            this.layoutControlGroupPrimaryMultiPurpose.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemchkMultiSelectableItemsPrimary});
            this.layoutControlGroupPrimaryMultiPurpose.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPrimaryMultiPurpose.Name = "layoutControlGroupPrimaryMultiPurpose";
            this.layoutControlGroupPrimaryMultiPurpose.Size = new System.Drawing.Size(958, 571);
            this.layoutControlGroupPrimaryMultiPurpose.Text = "Multiselektion 1";
            // 
            // layoutControlItemchkMultiSelectableItemsPrimary
            // 
            this.layoutControlItemchkMultiSelectableItemsPrimary.Control = this.chkMultiSelectableItemsPrimary;
            this.layoutControlItemchkMultiSelectableItemsPrimary.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkMultiSelectableItemsPrimary.Name = "layoutControlItemchkMultiSelectableItemsPrimary";
            this.layoutControlItemchkMultiSelectableItemsPrimary.Size = new System.Drawing.Size(958, 571);
            this.layoutControlItemchkMultiSelectableItemsPrimary.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkMultiSelectableItemsPrimary.TextVisible = false;
            // 
            // layoutControlGroupMultiSelectableSecondary
            // 
            this.layoutControlGroupMultiSelectableSecondary.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemchkMultiSelectableItemsSecondary});
            this.layoutControlGroupMultiSelectableSecondary.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMultiSelectableSecondary.Name = "layoutControlGroupMultiSelectableSecondary";
            this.layoutControlGroupMultiSelectableSecondary.Size = new System.Drawing.Size(958, 571);
            this.layoutControlGroupMultiSelectableSecondary.Text = "Multiselektion 2";
            // 
            // layoutControlItemchkMultiSelectableItemsSecondary
            // 
            this.layoutControlItemchkMultiSelectableItemsSecondary.Control = this.chkMultiSelectableItemsSecondary;
            this.layoutControlItemchkMultiSelectableItemsSecondary.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkMultiSelectableItemsSecondary.Name = "layoutControlItemchkMultiSelectableItemsSecondary";
            this.layoutControlItemchkMultiSelectableItemsSecondary.Size = new System.Drawing.Size(958, 571);
            this.layoutControlItemchkMultiSelectableItemsSecondary.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkMultiSelectableItemsSecondary.TextVisible = false;
            // 
            // layoutControlGroupMultiSelektion3
            // 
            this.layoutControlGroupMultiSelektion3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemchkMultiSelectableItemsTertiary});
            this.layoutControlGroupMultiSelektion3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMultiSelektion3.Name = "layoutControlGroupMultiSelektion3";
            this.layoutControlGroupMultiSelektion3.Size = new System.Drawing.Size(958, 571);
            this.layoutControlGroupMultiSelektion3.Text = "Multiselektion 3";
            // 
            // layoutControlItemchkMultiSelectableItemsTertiary
            // 
            this.layoutControlItemchkMultiSelectableItemsTertiary.Control = this.chkMultiSelectableItemsTertiary;
            this.layoutControlItemchkMultiSelectableItemsTertiary.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkMultiSelectableItemsTertiary.Name = "layoutControlItemchkMultiSelectableItemsTertiary";
            this.layoutControlItemchkMultiSelectableItemsTertiary.Size = new System.Drawing.Size(958, 571);
            this.layoutControlItemchkMultiSelectableItemsTertiary.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkMultiSelectableItemsTertiary.TextVisible = false;
            // 
            // layoutControlGroupMultiSelection4
            // 
            this.layoutControlGroupMultiSelection4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemchkMultiSelectableItemsQuaternary});
            this.layoutControlGroupMultiSelection4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMultiSelection4.Name = "layoutControlGroupMultiSelection4";
            this.layoutControlGroupMultiSelection4.Size = new System.Drawing.Size(958, 571);
            this.layoutControlGroupMultiSelection4.Text = "Multiselektion 4";
            // 
            // layoutControlItemchkMultiSelectableItemsQuaternary
            // 
            this.layoutControlItemchkMultiSelectableItemsQuaternary.Control = this.chkMultiSelectableItemsQuaternary;
            this.layoutControlItemchkMultiSelectableItemsQuaternary.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkMultiSelectableItemsQuaternary.Name = "layoutControlItemchkMultiSelectableItemsQuaternary";
            this.layoutControlItemchkMultiSelectableItemsQuaternary.Size = new System.Drawing.Size(958, 571);
            this.layoutControlItemchkMultiSelectableItemsQuaternary.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkMultiSelectableItemsQuaternary.TextVisible = false;
            // 
            // layoutControlGroupSchuelerhilfe
            // 
            this.layoutControlGroupSchuelerhilfe.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSchoolType,
            this.emptySpaceItem19,
            this.layoutControlItemcomboBoxEditDesiredDegree,
            this.layoutControlItemcomboBoxEditClassNumber});
            this.layoutControlGroupSchuelerhilfe.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSchuelerhilfe.Name = "layoutControlGroupSchuelerhilfe";
            this.layoutControlGroupSchuelerhilfe.Size = new System.Drawing.Size(958, 571);
            this.layoutControlGroupSchuelerhilfe.Text = "ICAS - Extensions";
            // 
            // layoutControlItemSchoolType
            // 
            this.layoutControlItemSchoolType.Control = this.comboBoxEditSchoolType;
            this.layoutControlItemSchoolType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSchoolType.Name = "layoutControlItemSchoolType";
            this.layoutControlItemSchoolType.Size = new System.Drawing.Size(958, 24);
            this.layoutControlItemSchoolType.Text = "Schultyp";
            this.layoutControlItemSchoolType.TextSize = new System.Drawing.Size(439, 13);
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(958, 499);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemcomboBoxEditDesiredDegree
            // 
            this.layoutControlItemcomboBoxEditDesiredDegree.Control = this.comboBoxEditDesiredDegree;
            this.layoutControlItemcomboBoxEditDesiredDegree.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemcomboBoxEditDesiredDegree.Name = "layoutControlItemcomboBoxEditDesiredDegree";
            this.layoutControlItemcomboBoxEditDesiredDegree.Size = new System.Drawing.Size(958, 24);
            this.layoutControlItemcomboBoxEditDesiredDegree.Text = "Schulabschluss";
            this.layoutControlItemcomboBoxEditDesiredDegree.TextSize = new System.Drawing.Size(439, 13);
            // 
            // layoutControlItemcomboBoxEditClassNumber
            // 
            this.layoutControlItemcomboBoxEditClassNumber.Control = this.comboBoxEditClassNumber;
            this.layoutControlItemcomboBoxEditClassNumber.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemcomboBoxEditClassNumber.Name = "layoutControlItemcomboBoxEditClassNumber";
            this.layoutControlItemcomboBoxEditClassNumber.Size = new System.Drawing.Size(958, 24);
            this.layoutControlItemcomboBoxEditClassNumber.Text = "Klasse";
            this.layoutControlItemcomboBoxEditClassNumber.TextSize = new System.Drawing.Size(439, 13);
            // 
            // layoutControlGroupMoodleOrProductConfig
            // 
            this.layoutControlGroupMoodleOrProductConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.splitterItem2});
            this.layoutControlGroupMoodleOrProductConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMoodleOrProductConfig.Name = "layoutControlGroupMoodleOrProductConfig";
            this.layoutControlGroupMoodleOrProductConfig.Size = new System.Drawing.Size(958, 571);
            this.layoutControlGroupMoodleOrProductConfig.Text = "Automatische Produktbuchungen";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.dGV_Products;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(505, 571);
            this.layoutControlItem10.Text = "Produkt Liste | Online Resourcen - Doppleklick zum Hinzufügen";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(439, 21);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.gridControl1;
            this.layoutControlItem11.Location = new System.Drawing.Point(512, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(446, 571);
            this.layoutControlItem11.Text = "Angehängte Produkte - Entfernen durch Doppelklick";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(439, 21);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(505, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(7, 571);
            // 
            // layoutControlGroupAdditionalTextInformation
            // 
            this.layoutControlGroupAdditionalTextInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.layoutControlGroupAdditionalTextInformation.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAdditionalTextInformation.Name = "layoutControlGroupAdditionalTextInformation";
            this.layoutControlGroupAdditionalTextInformation.Size = new System.Drawing.Size(958, 571);
            this.layoutControlGroupAdditionalTextInformation.Text = "Weitere Textfelder";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.memoEditHiddenFieldText;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(958, 571);
            this.layoutControlItem12.Text = "Verstecktes Feld für eingeloggte Personen";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(439, 13);
            // 
            // xtraTabVerguetung
            // 
            this.xtraTabVerguetung.Controls.Add(this.layoutControlVerguetung);
            this.xtraTabVerguetung.Name = "xtraTabVerguetung";
            this.xtraTabVerguetung.Size = new System.Drawing.Size(1002, 636);
            toolTipTitleItem1.Text = "Honorare";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Definieren Sie die Honorare für Kursleiter und Assistenten.";
            superToolTip6.Items.Add(toolTipTitleItem1);
            superToolTip6.Items.Add(toolTipItem1);
            this.xtraTabVerguetung.SuperTip = superToolTip6;
            this.xtraTabVerguetung.Text = "Honorar";
            // 
            // layoutControlVerguetung
            // 
            this.layoutControlVerguetung.Controls.Add(this.chkOverwriteLoan);
            this.layoutControlVerguetung.Controls.Add(this.spinMaxCourseLeaderPerUnit);
            this.layoutControlVerguetung.Controls.Add(this.txtReducedTrainerPrice);
            this.layoutControlVerguetung.Controls.Add(this.dGVAufschlaege);
            this.layoutControlVerguetung.Controls.Add(this.btnAddAufschlagRaum);
            this.layoutControlVerguetung.Controls.Add(this.leRaumAufschlagHonorar);
            this.layoutControlVerguetung.Controls.Add(this.controlNavigator6);
            this.layoutControlVerguetung.Controls.Add(this.txtTrainerPrice);
            this.layoutControlVerguetung.Controls.Add(this.txtAssistentPrice);
            this.layoutControlVerguetung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlVerguetung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlVerguetung.Name = "layoutControlVerguetung";
            this.layoutControlVerguetung.Root = this.layoutControlGroup5;
            this.layoutControlVerguetung.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlVerguetung.TabIndex = 0;
            this.layoutControlVerguetung.Text = "layoutControl2";
            // 
            // chkOverwriteLoan
            // 
            this.chkOverwriteLoan.Location = new System.Drawing.Point(12, 12);
            this.chkOverwriteLoan.MenuManager = this.barManager1;
            this.chkOverwriteLoan.Name = "chkOverwriteLoan";
            this.chkOverwriteLoan.Properties.Caption = "Lohnvereinbarung aus Stammdaten immer mit diesen überschreiben";
            this.chkOverwriteLoan.Size = new System.Drawing.Size(978, 19);
            this.chkOverwriteLoan.StyleController = this.layoutControlVerguetung;
            this.chkOverwriteLoan.TabIndex = 87;
            // 
            // spinMaxCourseLeaderPerUnit
            // 
            this.spinMaxCourseLeaderPerUnit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMaxCourseLeaderPerUnit.Location = new System.Drawing.Point(722, 59);
            this.spinMaxCourseLeaderPerUnit.MenuManager = this.barManager1;
            this.spinMaxCourseLeaderPerUnit.Name = "spinMaxCourseLeaderPerUnit";
            this.spinMaxCourseLeaderPerUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMaxCourseLeaderPerUnit.Size = new System.Drawing.Size(186, 20);
            this.spinMaxCourseLeaderPerUnit.StyleController = this.layoutControlVerguetung;
            this.spinMaxCourseLeaderPerUnit.TabIndex = 86;
            // 
            // txtReducedTrainerPrice
            // 
            this.txtReducedTrainerPrice.Location = new System.Drawing.Point(722, 35);
            this.txtReducedTrainerPrice.Name = "txtReducedTrainerPrice";
            this.txtReducedTrainerPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReducedTrainerPrice.Properties.Mask.EditMask = "c4";
            this.txtReducedTrainerPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtReducedTrainerPrice.Size = new System.Drawing.Size(268, 20);
            this.txtReducedTrainerPrice.StyleController = this.layoutControlVerguetung;
            toolTipTitleItem2.Text = "Achtung:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Definieren Sie ein reduziertes Honorar für Kursleiter und Assistenten.\r\n\r\nBITTE T" +
    "IPPEN SIE DEN VOLLEN BETRAG inkl. 2 Dezimalstellen und verlassen Sie das Feld vor" +
    " dem Speichern!";
            superToolTip7.Items.Add(toolTipTitleItem2);
            superToolTip7.Items.Add(toolTipItem2);
            this.txtReducedTrainerPrice.SuperTip = superToolTip7;
            this.txtReducedTrainerPrice.TabIndex = 85;
            // 
            // dGVAufschlaege
            // 
            this.dGVAufschlaege.Location = new System.Drawing.Point(24, 115);
            this.dGVAufschlaege.MainView = this.gridViewAufschlaege;
            this.dGVAufschlaege.Name = "dGVAufschlaege";
            this.dGVAufschlaege.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditAssiAufschlag,
            this.repositoryItemSpinKLAufschlag,
            this.repositoryItemCalcEdit1,
            this.repositoryItemCalcEdit2});
            this.dGVAufschlaege.Size = new System.Drawing.Size(675, 497);
            this.dGVAufschlaege.TabIndex = 81;
            this.dGVAufschlaege.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAufschlaege});
            // 
            // gridViewAufschlaege
            // 
            this.gridViewAufschlaege.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKLAufschlag,
            this.colASSiAufschlag,
            this.colVorauswahlRaum2});
            this.gridViewAufschlaege.GridControl = this.dGVAufschlaege;
            this.gridViewAufschlaege.Name = "gridViewAufschlaege";
            this.gridViewAufschlaege.OptionsSelection.MultiSelect = true;
            // 
            // colKLAufschlag
            // 
            this.colKLAufschlag.Caption = "KL Aufschlag";
            this.colKLAufschlag.ColumnEdit = this.repositoryItemCalcEdit1;
            this.colKLAufschlag.FieldName = "BetragKL";
            this.colKLAufschlag.Name = "colKLAufschlag";
            this.colKLAufschlag.Visible = true;
            this.colKLAufschlag.VisibleIndex = 1;
            this.colKLAufschlag.Width = 65;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.EditFormat.FormatString = "c2";
            this.repositoryItemCalcEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit1.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // colASSiAufschlag
            // 
            this.colASSiAufschlag.Caption = "ASSi Aufschlag";
            this.colASSiAufschlag.ColumnEdit = this.repositoryItemCalcEdit2;
            this.colASSiAufschlag.FieldName = "BetragAssistent";
            this.colASSiAufschlag.Name = "colASSiAufschlag";
            this.colASSiAufschlag.Visible = true;
            this.colASSiAufschlag.VisibleIndex = 2;
            this.colASSiAufschlag.Width = 53;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.EditFormat.FormatString = "c2";
            this.repositoryItemCalcEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit2.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // colVorauswahlRaum2
            // 
            this.colVorauswahlRaum2.Caption = "Vorauswahl Raum";
            this.colVorauswahlRaum2.FieldName = "NameDerLocation";
            this.colVorauswahlRaum2.Name = "colVorauswahlRaum2";
            this.colVorauswahlRaum2.OptionsColumn.AllowEdit = false;
            this.colVorauswahlRaum2.Visible = true;
            this.colVorauswahlRaum2.VisibleIndex = 0;
            this.colVorauswahlRaum2.Width = 232;
            // 
            // repositoryItemSpinEditAssiAufschlag
            // 
            this.repositoryItemSpinEditAssiAufschlag.AutoHeight = false;
            this.repositoryItemSpinEditAssiAufschlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditAssiAufschlag.Mask.EditMask = "c2";
            this.repositoryItemSpinEditAssiAufschlag.Name = "repositoryItemSpinEditAssiAufschlag";
            // 
            // repositoryItemSpinKLAufschlag
            // 
            this.repositoryItemSpinKLAufschlag.AutoHeight = false;
            this.repositoryItemSpinKLAufschlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinKLAufschlag.Mask.EditMask = "{c:2}";
            this.repositoryItemSpinKLAufschlag.Name = "repositoryItemSpinKLAufschlag";
            // 
            // btnAddAufschlagRaum
            // 
            this.btnAddAufschlagRaum.Location = new System.Drawing.Point(703, 139);
            this.btnAddAufschlagRaum.Name = "btnAddAufschlagRaum";
            this.btnAddAufschlagRaum.Size = new System.Drawing.Size(275, 22);
            this.btnAddAufschlagRaum.StyleController = this.layoutControlVerguetung;
            this.btnAddAufschlagRaum.TabIndex = 84;
            this.btnAddAufschlagRaum.Text = "Raum hinzufügen";
            this.btnAddAufschlagRaum.Click += new System.EventHandler(this.btnAddAufschlagRaum_Click);
            // 
            // leRaumAufschlagHonorar
            // 
            this.leRaumAufschlagHonorar.Location = new System.Drawing.Point(928, 115);
            this.leRaumAufschlagHonorar.Name = "leRaumAufschlagHonorar";
            this.leRaumAufschlagHonorar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leRaumAufschlagHonorar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Raum", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leRaumAufschlagHonorar.Properties.DisplayMember = "DisplayName";
            this.leRaumAufschlagHonorar.Properties.ValueMember = "IDtblStandortDetails";
            this.leRaumAufschlagHonorar.Size = new System.Drawing.Size(50, 20);
            this.leRaumAufschlagHonorar.StyleController = this.layoutControlVerguetung;
            this.leRaumAufschlagHonorar.TabIndex = 83;
            // 
            // controlNavigator6
            // 
            this.controlNavigator6.Location = new System.Drawing.Point(703, 165);
            this.controlNavigator6.Name = "controlNavigator6";
            this.controlNavigator6.NavigatableControl = this.dGVAufschlaege;
            this.controlNavigator6.Size = new System.Drawing.Size(234, 19);
            this.controlNavigator6.StyleController = this.layoutControlVerguetung;
            this.controlNavigator6.TabIndex = 82;
            this.controlNavigator6.Text = "controlNavigator6";
            // 
            // txtTrainerPrice
            // 
            this.txtTrainerPrice.Location = new System.Drawing.Point(237, 35);
            this.txtTrainerPrice.Name = "txtTrainerPrice";
            this.txtTrainerPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTrainerPrice.Properties.Mask.EditMask = "c4";
            this.txtTrainerPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTrainerPrice.Size = new System.Drawing.Size(256, 20);
            this.txtTrainerPrice.StyleController = this.layoutControlVerguetung;
            toolTipTitleItem3.Text = "Achtung:";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Definieren Sie die Honorare für Kursleiter und Assistenten.\r\n\r\nBITTE TIPPEN SIE" +
    " DEN VOLLEN BETRAG inkl. 2 Dezimalstellen und verlassen Sie das Feld vor dem Spe" +
    "ichern! ";
            superToolTip8.Items.Add(toolTipTitleItem3);
            superToolTip8.Items.Add(toolTipItem3);
            this.txtTrainerPrice.SuperTip = superToolTip8;
            this.txtTrainerPrice.TabIndex = 15;
            this.txtTrainerPrice.Validating += new System.ComponentModel.CancelEventHandler(this.txtTrainerPrice_Validating);
            // 
            // txtAssistentPrice
            // 
            this.txtAssistentPrice.Location = new System.Drawing.Point(237, 59);
            this.txtAssistentPrice.Name = "txtAssistentPrice";
            this.txtAssistentPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAssistentPrice.Properties.Mask.EditMask = "c";
            this.txtAssistentPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAssistentPrice.Size = new System.Drawing.Size(256, 20);
            this.txtAssistentPrice.StyleController = this.layoutControlVerguetung;
            this.txtAssistentPrice.TabIndex = 16;
            this.txtAssistentPrice.Validating += new System.ComponentModel.CancelEventHandler(this.txtAssistentPrice_Validating);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Root";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtTrainerPrice,
            this.layoutControlItemtxtAssistentPrice,
            this.emptySpaceItem12,
            this.layoutControlGroupAufschlägejeLocation,
            this.layoutControlItemtxtReducedTrainerPrice,
            this.layoutControlItemspinMaxCourseLeaderPerUnit,
            this.layoutControlItem3});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItemtxtTrainerPrice
            // 
            this.layoutControlItemtxtTrainerPrice.Control = this.txtTrainerPrice;
            this.layoutControlItemtxtTrainerPrice.CustomizationFormText = "Vergütung Trainer je Kurseinheit";
            this.layoutControlItemtxtTrainerPrice.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemtxtTrainerPrice.Name = "layoutControlItemtxtTrainerPrice";
            this.layoutControlItemtxtTrainerPrice.Size = new System.Drawing.Size(485, 24);
            this.layoutControlItemtxtTrainerPrice.Text = "Vergütung Trainer je Kurseinheit";
            this.layoutControlItemtxtTrainerPrice.TextSize = new System.Drawing.Size(221, 13);
            // 
            // layoutControlItemtxtAssistentPrice
            // 
            this.layoutControlItemtxtAssistentPrice.Control = this.txtAssistentPrice;
            this.layoutControlItemtxtAssistentPrice.CustomizationFormText = "Vergütung Assistent je Kurseinheit";
            this.layoutControlItemtxtAssistentPrice.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItemtxtAssistentPrice.Name = "layoutControlItemtxtAssistentPrice";
            this.layoutControlItemtxtAssistentPrice.Size = new System.Drawing.Size(485, 24);
            this.layoutControlItemtxtAssistentPrice.Text = "Vergütung Assistent je Kurseinheit";
            this.layoutControlItemtxtAssistentPrice.TextSize = new System.Drawing.Size(221, 13);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(900, 47);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(82, 24);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupAufschlägejeLocation
            // 
            this.layoutControlGroupAufschlägejeLocation.CustomizationFormText = "Aufschläge je Location";
            this.layoutControlGroupAufschlägejeLocation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdGVAufschlaege,
            this.layoutControlItemleRaumAufschlagHonorar,
            this.layoutControlItembtnAddAufschlagRaum,
            this.layoutControlItemcontrolNavigator6});
            this.layoutControlGroupAufschlägejeLocation.Location = new System.Drawing.Point(0, 71);
            this.layoutControlGroupAufschlägejeLocation.Name = "layoutControlGroupAufschlägejeLocation";
            this.layoutControlGroupAufschlägejeLocation.Size = new System.Drawing.Size(982, 545);
            this.layoutControlGroupAufschlägejeLocation.Text = "Aufschläge je Location";
            // 
            // layoutControlItemdGVAufschlaege
            // 
            this.layoutControlItemdGVAufschlaege.Control = this.dGVAufschlaege;
            this.layoutControlItemdGVAufschlaege.CustomizationFormText = "layoutControlItem81";
            this.layoutControlItemdGVAufschlaege.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdGVAufschlaege.Name = "layoutControlItemdGVAufschlaege";
            this.layoutControlItemdGVAufschlaege.Size = new System.Drawing.Size(679, 501);
            this.layoutControlItemdGVAufschlaege.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdGVAufschlaege.TextVisible = false;
            // 
            // layoutControlItemleRaumAufschlagHonorar
            // 
            this.layoutControlItemleRaumAufschlagHonorar.Control = this.leRaumAufschlagHonorar;
            this.layoutControlItemleRaumAufschlagHonorar.CustomizationFormText = "Raum Auswahl";
            this.layoutControlItemleRaumAufschlagHonorar.Location = new System.Drawing.Point(679, 0);
            this.layoutControlItemleRaumAufschlagHonorar.Name = "layoutControlItemleRaumAufschlagHonorar";
            this.layoutControlItemleRaumAufschlagHonorar.Size = new System.Drawing.Size(279, 24);
            this.layoutControlItemleRaumAufschlagHonorar.Text = "Raum Auswahl";
            this.layoutControlItemleRaumAufschlagHonorar.TextSize = new System.Drawing.Size(221, 13);
            // 
            // layoutControlItembtnAddAufschlagRaum
            // 
            this.layoutControlItembtnAddAufschlagRaum.Control = this.btnAddAufschlagRaum;
            this.layoutControlItembtnAddAufschlagRaum.CustomizationFormText = "layoutControlItem84";
            this.layoutControlItembtnAddAufschlagRaum.Location = new System.Drawing.Point(679, 24);
            this.layoutControlItembtnAddAufschlagRaum.Name = "layoutControlItembtnAddAufschlagRaum";
            this.layoutControlItembtnAddAufschlagRaum.Size = new System.Drawing.Size(279, 26);
            this.layoutControlItembtnAddAufschlagRaum.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAddAufschlagRaum.TextVisible = false;
            // 
            // layoutControlItemcontrolNavigator6
            // 
            this.layoutControlItemcontrolNavigator6.Control = this.controlNavigator6;
            this.layoutControlItemcontrolNavigator6.CustomizationFormText = "layoutControlItem83";
            this.layoutControlItemcontrolNavigator6.Location = new System.Drawing.Point(679, 50);
            this.layoutControlItemcontrolNavigator6.Name = "layoutControlItemcontrolNavigator6";
            this.layoutControlItemcontrolNavigator6.Size = new System.Drawing.Size(279, 451);
            this.layoutControlItemcontrolNavigator6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcontrolNavigator6.TextVisible = false;
            // 
            // layoutControlItemtxtReducedTrainerPrice
            // 
            this.layoutControlItemtxtReducedTrainerPrice.Control = this.txtReducedTrainerPrice;
            this.layoutControlItemtxtReducedTrainerPrice.CustomizationFormText = "Reduzierte Trainervergütung je Kurseinheit";
            this.layoutControlItemtxtReducedTrainerPrice.Location = new System.Drawing.Point(485, 23);
            this.layoutControlItemtxtReducedTrainerPrice.Name = "layoutControlItemtxtReducedTrainerPrice";
            this.layoutControlItemtxtReducedTrainerPrice.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItemtxtReducedTrainerPrice.Text = "Reduzierte Trainervergütung je Kurseinheit";
            this.layoutControlItemtxtReducedTrainerPrice.TextSize = new System.Drawing.Size(221, 13);
            // 
            // layoutControlItemspinMaxCourseLeaderPerUnit
            // 
            this.layoutControlItemspinMaxCourseLeaderPerUnit.Control = this.spinMaxCourseLeaderPerUnit;
            this.layoutControlItemspinMaxCourseLeaderPerUnit.Location = new System.Drawing.Point(485, 47);
            this.layoutControlItemspinMaxCourseLeaderPerUnit.Name = "layoutControlItemspinMaxCourseLeaderPerUnit";
            this.layoutControlItemspinMaxCourseLeaderPerUnit.Size = new System.Drawing.Size(415, 24);
            this.layoutControlItemspinMaxCourseLeaderPerUnit.Text = "Maximale Kursleiter je Einheit";
            this.layoutControlItemspinMaxCourseLeaderPerUnit.TextSize = new System.Drawing.Size(221, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkOverwriteLoan;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(982, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // xtraTabPageDocuments
            // 
            this.xtraTabPageDocuments.Name = "xtraTabPageDocuments";
            this.xtraTabPageDocuments.Size = new System.Drawing.Size(1002, 636);
            this.xtraTabPageDocuments.Text = "Dokumente | Skripte";
            // 
            // xtraTabPageLeistungsmerkmale
            // 
            this.xtraTabPageLeistungsmerkmale.Controls.Add(this.layoutControlLeistungsmerkmale);
            this.xtraTabPageLeistungsmerkmale.Name = "xtraTabPageLeistungsmerkmale";
        }
    }
}
