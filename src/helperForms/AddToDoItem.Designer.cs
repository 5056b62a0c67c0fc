namespace MITETOR.helperForms
{
    partial class AddToDoItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddToDoItem));
            DevExpress.Sparkline.LineSparklineView lineSparklineView1 = new DevExpress.Sparkline.LineSparklineView();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.spinDaysAfterCourseEnd = new DevExpress.XtraEditors.SpinEdit();
            this.spinDaysBeforeCourseStart = new DevExpress.XtraEditors.SpinEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.unitOfWork1 = new DevExpress.Xpo.UnitOfWork(this.components);
            this.advBandedGridaktuelleKurse = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBandStatus = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnOrtI = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.bandedGridColumnKurse = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colAmpel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colTakesPlace = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repComboWirdStattfinden = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridBandaktuelleKurse = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colKursname = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colKursNr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKursgebühr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colStartDatumMitText = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemDateEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colStatusText = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStartDatumText = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colStartDatum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemDateEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colZeit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colEinheiten = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMaxTN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnTNAbheute = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWarteListenPlaetze = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStandort2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKursort = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colEndeDatum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemDateEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridBandVorschau = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.graphikVorschau = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemSparklineEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit();
            this.bandedGridColumnUhrzeiten = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStandort = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVeranstalter = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKursgruppen = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTrainer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnInteressenten = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnCategory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLastBookingDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemDateEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bandedGridColumnofferReceiver = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnMinTN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repComboAmpelStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit1Old = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEditLocationAlt = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBoxIconOrtNeu = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBoxKursArtIcons = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.advBandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.valueTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.isMutliSelectableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.listItemsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cbAttachedGroups = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cbAttachedUsers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForvalueType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForisMutliSelectable = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForlistItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAttachedGroups = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAttachedUsers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFixedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCourseList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDaysBeforeCourseStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDaysAfterCourseEnd = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinDaysAfterCourseEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDaysBeforeCourseStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridaktuelleKurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboWirdStattfinden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboAmpelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1Old)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditLocationAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxIconOrtNeu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxKursArtIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isMutliSelectableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listItemsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAttachedGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAttachedUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForvalueType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForisMutliSelectable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForlistItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttachedGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttachedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFixedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourseList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDaysBeforeCourseStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDaysAfterCourseEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.dataLayoutControl1.Controls.Add(this.spinDaysAfterCourseEnd);
            this.dataLayoutControl1.Controls.Add(this.spinDaysBeforeCourseStart);
            this.dataLayoutControl1.Controls.Add(this.dateEdit1);
            this.dataLayoutControl1.Controls.Add(this.btnCancel);
            this.dataLayoutControl1.Controls.Add(this.btnSave);
            this.dataLayoutControl1.Controls.Add(this.gridControl1);
            this.dataLayoutControl1.Controls.Add(this.DescriptionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.valueTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.isMutliSelectableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.listItemsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.cbAttachedGroups);
            this.dataLayoutControl1.Controls.Add(this.cbAttachedUsers);
            this.dataLayoutControl1.DataSource = this.xpCollection1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(706, 236, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1124, 541);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // spinDaysAfterCourseEnd
            // 
            this.spinDaysAfterCourseEnd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDaysAfterCourseEnd.Location = new System.Drawing.Point(193, 229);
            this.spinDaysAfterCourseEnd.Name = "spinDaysAfterCourseEnd";
            this.spinDaysAfterCourseEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDaysAfterCourseEnd.Size = new System.Drawing.Size(919, 20);
            this.spinDaysAfterCourseEnd.StyleController = this.dataLayoutControl1;
            this.spinDaysAfterCourseEnd.TabIndex = 15;
            // 
            // spinDaysBeforeCourseStart
            // 
            this.spinDaysBeforeCourseStart.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDaysBeforeCourseStart.Location = new System.Drawing.Point(193, 205);
            this.spinDaysBeforeCourseStart.Name = "spinDaysBeforeCourseStart";
            this.spinDaysBeforeCourseStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDaysBeforeCourseStart.Size = new System.Drawing.Size(919, 20);
            this.spinDaysBeforeCourseStart.StyleController = this.dataLayoutControl1;
            this.spinDaysBeforeCourseStart.TabIndex = 14;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(193, 62);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Size = new System.Drawing.Size(919, 20);
            this.dateEdit1.StyleController = this.dataLayoutControl1;
            this.dateEdit1.TabIndex = 13;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(564, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(548, 22);
            this.btnCancel.StyleController = this.dataLayoutControl1;
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Abbrechen";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(548, 22);
            this.btnSave.StyleController = this.dataLayoutControl1;
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.AllowDrop = true;
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.DataSource = this.xpCollection1;
            this.gridControl1.Location = new System.Drawing.Point(12, 253);
            this.gridControl1.MainView = this.advBandedGridaktuelleKurse;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit5,
            this.repositoryItemMemoEdit5,
            this.repositoryItemDateEdit4,
            this.repositoryItemTextEdit2,
            this.repositoryItemMemoEdit4,
            this.repositoryItemMemoEdit6,
            this.repositoryItemSpinEdit2,
            this.repositoryItemTimeEdit2,
            this.repositoryItemImageEdit1,
            this.repositoryItemComboBox1,
            this.repComboAmpelStatus,
            this.repComboWirdStattfinden,
            this.repositoryItemTextEdit3,
            this.repositoryItemDateEdit6,
            this.repositoryItemDateEdit8,
            this.repositoryItemPictureEdit2,
            this.repositoryItemDateEdit1,
            this.repositoryItemPictureEdit1Old,
            this.repositoryItemPictureEditLocationAlt,
            this.repositoryItemPictureEdit4,
            this.repositoryItemSparklineEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBoxIconOrtNeu,
            this.repositoryItemImageComboBoxKursArtIcons,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit3,
            this.repositoryItemPictureEdit5,
            this.repositoryItemPictureEdit6,
            this.repositoryItemPictureEdit7,
            this.repositoryItemCalcEdit2,
            this.repositoryItemPictureEdit8,
            this.repositoryItemDateEdit10});
            this.gridControl1.Size = new System.Drawing.Size(1100, 276);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridaktuelleKurse,
            this.advBandedGridView2});
            // 
            // xpCollection1
            // 
            this.xpCollection1.DisplayableProperties = resources.GetString("xpCollection1.DisplayableProperties");
            this.xpCollection1.LoadingEnabled = false;
            this.xpCollection1.ObjectType = typeof(K3Daten.ToDoListsForCourses);
            this.xpCollection1.Session = this.unitOfWork1;
            // 
            // advBandedGridaktuelleKurse
            // 
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.BackColor = System.Drawing.Color.Goldenrod;
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Red;
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.Options.UseForeColor = true;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.BackColor = System.Drawing.Color.Gainsboro;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.BorderColor = System.Drawing.Color.SteelBlue;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.Options.UseBackColor = true;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.Options.UseBorderColor = true;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.Options.UseTextOptions = true;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.advBandedGridaktuelleKurse.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.advBandedGridaktuelleKurse.Appearance.Preview.Options.UseFont = true;
            this.advBandedGridaktuelleKurse.BandPanelRowHeight = 2;
            this.advBandedGridaktuelleKurse.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandStatus,
            this.gridBandaktuelleKurse,
            this.gridBandVorschau});
            this.advBandedGridaktuelleKurse.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colKursname,
            this.colStartDatumText,
            this.colEndeDatum,
            this.colStandort2,
            this.colEinheiten,
            this.colKursort,
            this.colKursNr,
            this.colMaxTN,
            this.colTN,
            this.colKursgebühr,
            this.colZeit,
            this.colAmpel,
            this.colTakesPlace,
            this.colWarteListenPlaetze,
            this.colStartDatum,
            this.colStartDatumMitText,
            this.bandedGridColumnUhrzeiten,
            this.colStandort,
            this.colVeranstalter,
            this.colKursgruppen,
            this.colStatusText,
            this.colTrainer,
            this.bandedGridColumnInteressenten,
            this.bandedGridColumnTNAbheute,
            this.graphikVorschau,
            this.bandedGridColumnOrtI,
            this.bandedGridColumnKurse,
            this.bandedGridColumnCategory,
            this.colLastBookingDate,
            this.bandedGridColumnofferReceiver,
            this.bandedGridColumnMinTN});
            this.advBandedGridaktuelleKurse.GridControl = this.gridControl1;
            this.advBandedGridaktuelleKurse.Name = "advBandedGridaktuelleKurse";
            this.advBandedGridaktuelleKurse.OptionsBehavior.Editable = false;
            this.advBandedGridaktuelleKurse.OptionsBehavior.ReadOnly = true;
            this.advBandedGridaktuelleKurse.OptionsFilter.UseNewCustomFilterDialog = true;
            this.advBandedGridaktuelleKurse.OptionsFind.AlwaysVisible = true;
            this.advBandedGridaktuelleKurse.OptionsFind.FindFilterColumns = "DisplayedKursName;Kursname;Kursnummer;courseLocation;courseCity;Status;courseLeaderName;OrganizerName;Kursgruppe;Kategorie;lastBookingDate";
            this.advBandedGridaktuelleKurse.OptionsFind.SearchInPreview = true;
            this.advBandedGridaktuelleKurse.OptionsFind.ShowCloseButton = false;
            this.advBandedGridaktuelleKurse.OptionsLayout.StoreVisualOptions = false;
            this.advBandedGridaktuelleKurse.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridaktuelleKurse.OptionsView.EnableAppearanceOddRow = true;
            this.advBandedGridaktuelleKurse.OptionsView.ShowDetailButtons = false;
            this.advBandedGridaktuelleKurse.OptionsView.ShowPreview = true;
            this.advBandedGridaktuelleKurse.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
            this.advBandedGridaktuelleKurse.PreviewFieldName = "Zielgruppen";
            this.advBandedGridaktuelleKurse.Click += new System.EventHandler(this.advBandedGridaktuelleKurse_Click);
            // 
            // gridBandStatus
            // 
            this.gridBandStatus.Caption = "Status";
            this.gridBandStatus.Columns.Add(this.bandedGridColumnOrtI);
            this.gridBandStatus.Columns.Add(this.bandedGridColumnKurse);
            this.gridBandStatus.Columns.Add(this.colAmpel);
            this.gridBandStatus.Columns.Add(this.colTakesPlace);
            this.gridBandStatus.MinWidth = 20;
            this.gridBandStatus.Name = "gridBandStatus";
            this.gridBandStatus.VisibleIndex = 0;
            this.gridBandStatus.Width = 116;
            // 
            // bandedGridColumnOrtI
            // 
            this.bandedGridColumnOrtI.Caption = "Ort-I";
            this.bandedGridColumnOrtI.ColumnEdit = this.repositoryItemPictureEdit5;
            this.bandedGridColumnOrtI.FieldName = "image";
            this.bandedGridColumnOrtI.Name = "bandedGridColumnOrtI";
            this.bandedGridColumnOrtI.RowCount = 2;
            this.bandedGridColumnOrtI.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.bandedGridColumnOrtI.Visible = true;
            this.bandedGridColumnOrtI.Width = 47;
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            this.repositoryItemPictureEdit5.NullText = " ";
            // 
            // bandedGridColumnKurse
            // 
            this.bandedGridColumnKurse.Caption = "Kurs-I";
            this.bandedGridColumnKurse.ColumnEdit = this.repositoryItemPictureEdit6;
            this.bandedGridColumnKurse.FieldName = "imageKurs";
            this.bandedGridColumnKurse.Name = "bandedGridColumnKurse";
            this.bandedGridColumnKurse.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnKurse.RowCount = 2;
            this.bandedGridColumnKurse.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.bandedGridColumnKurse.Visible = true;
            this.bandedGridColumnKurse.Width = 47;
            // 
            // repositoryItemPictureEdit6
            // 
            this.repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            this.repositoryItemPictureEdit6.NullText = " ";
            // 
            // colAmpel
            // 
            this.colAmpel.AutoFillDown = true;
            this.colAmpel.Caption = " ";
            this.colAmpel.ColumnEdit = this.repositoryItemPictureEdit7;
            this.colAmpel.FieldName = "colStatus";
            this.colAmpel.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colAmpel.Name = "colAmpel";
            this.colAmpel.OptionsColumn.AllowEdit = false;
            this.colAmpel.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colAmpel.OptionsColumn.ReadOnly = true;
            this.colAmpel.RowCount = 2;
            this.colAmpel.ToolTip = "Status der Buchbarkeit";
            this.colAmpel.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colAmpel.Visible = true;
            this.colAmpel.Width = 22;
            // 
            // repositoryItemPictureEdit7
            // 
            this.repositoryItemPictureEdit7.Name = "repositoryItemPictureEdit7";
            // 
            // colTakesPlace
            // 
            this.colTakesPlace.Caption = " ";
            this.colTakesPlace.ColumnEdit = this.repComboWirdStattfinden;
            this.colTakesPlace.FieldName = " ";
            this.colTakesPlace.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colTakesPlace.Name = "colTakesPlace";
            this.colTakesPlace.OptionsColumn.AllowEdit = false;
            this.colTakesPlace.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colTakesPlace.OptionsColumn.ReadOnly = true;
            this.colTakesPlace.RowIndex = 1;
            this.colTakesPlace.ToolTip = "Wird stattfinden";
            this.colTakesPlace.Visible = true;
            this.colTakesPlace.Width = 116;
            // 
            // repComboWirdStattfinden
            // 
            this.repComboWirdStattfinden.AutoHeight = false;
            this.repComboWirdStattfinden.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repComboWirdStattfinden.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 6, 6)});
            this.repComboWirdStattfinden.Name = "repComboWirdStattfinden";
            // 
            // gridBandaktuelleKurse
            // 
            this.gridBandaktuelleKurse.Caption = "aktuelle Kurse";
            this.gridBandaktuelleKurse.Columns.Add(this.colKursname);
            this.gridBandaktuelleKurse.Columns.Add(this.colKursNr);
            this.gridBandaktuelleKurse.Columns.Add(this.colKursgebühr);
            this.gridBandaktuelleKurse.Columns.Add(this.colStartDatumMitText);
            this.gridBandaktuelleKurse.Columns.Add(this.colStatusText);
            this.gridBandaktuelleKurse.Columns.Add(this.colStartDatum);
            this.gridBandaktuelleKurse.Columns.Add(this.colStartDatumText);
            this.gridBandaktuelleKurse.Columns.Add(this.colZeit);
            this.gridBandaktuelleKurse.Columns.Add(this.colEinheiten);
            this.gridBandaktuelleKurse.Columns.Add(this.colMaxTN);
            this.gridBandaktuelleKurse.Columns.Add(this.colTN);
            this.gridBandaktuelleKurse.Columns.Add(this.bandedGridColumnTNAbheute);
            this.gridBandaktuelleKurse.Columns.Add(this.colWarteListenPlaetze);
            this.gridBandaktuelleKurse.Columns.Add(this.colStandort2);
            this.gridBandaktuelleKurse.Columns.Add(this.colKursort);
            this.gridBandaktuelleKurse.Columns.Add(this.colEndeDatum);
            this.gridBandaktuelleKurse.MinWidth = 20;
            this.gridBandaktuelleKurse.Name = "gridBandaktuelleKurse";
            this.gridBandaktuelleKurse.VisibleIndex = 1;
            this.gridBandaktuelleKurse.Width = 407;
            // 
            // colKursname
            // 
            this.colKursname.AppearanceCell.Options.UseTextOptions = true;
            this.colKursname.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colKursname.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colKursname.Caption = "Kursname";
            this.colKursname.ColumnEdit = this.repositoryItemMemoEdit4;
            this.colKursname.FieldName = "DisplayedKursName";
            this.colKursname.Name = "colKursname";
            this.colKursname.OptionsColumn.AllowEdit = false;
            this.colKursname.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colKursname.OptionsColumn.ReadOnly = true;
            this.colKursname.Visible = true;
            this.colKursname.Width = 144;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // colKursNr
            // 
            this.colKursNr.Caption = "KursNr";
            this.colKursNr.FieldName = "Kursnummer";
            this.colKursNr.Name = "colKursNr";
            this.colKursNr.OptionsColumn.AllowEdit = false;
            this.colKursNr.OptionsColumn.ReadOnly = true;
            this.colKursNr.Visible = true;
            this.colKursNr.Width = 61;
            // 
            // colKursgebühr
            // 
            this.colKursgebühr.Caption = "Kursgebühr";
            this.colKursgebühr.ColumnEdit = this.repositoryItemCalcEdit2;
            this.colKursgebühr.DisplayFormat.FormatString = "c";
            this.colKursgebühr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKursgebühr.FieldName = "displayPrice";
            this.colKursgebühr.Name = "colKursgebühr";
            this.colKursgebühr.OptionsColumn.AllowEdit = false;
            this.colKursgebühr.OptionsColumn.ReadOnly = true;
            this.colKursgebühr.Visible = true;
            this.colKursgebühr.Width = 98;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // colStartDatumMitText
            // 
            this.colStartDatumMitText.Caption = "Startdatum (Wochentage)";
            this.colStartDatumMitText.ColumnEdit = this.repositoryItemDateEdit8;
            this.colStartDatumMitText.FieldName = "getRealFirstDateWithoutTime";
            this.colStartDatumMitText.Name = "colStartDatumMitText";
            this.colStartDatumMitText.OptionsColumn.AllowEdit = false;
            this.colStartDatumMitText.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit8
            // 
            this.repositoryItemDateEdit8.AutoHeight = false;
            this.repositoryItemDateEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit8.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit8.EditFormat.FormatString = "D";
            this.repositoryItemDateEdit8.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit8.Mask.EditMask = "D";
            this.repositoryItemDateEdit8.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit8.Name = "repositoryItemDateEdit8";
            // 
            // colStatusText
            // 
            this.colStatusText.Caption = "Status";
            this.colStatusText.FieldName = "Status";
            this.colStatusText.Name = "colStatusText";
            this.colStatusText.OptionsColumn.AllowEdit = false;
            this.colStatusText.OptionsColumn.ReadOnly = true;
            this.colStatusText.Visible = true;
            this.colStatusText.Width = 48;
            // 
            // colStartDatumText
            // 
            this.colStartDatumText.Caption = "Startdatum ";
            this.colStartDatumText.ColumnEdit = this.repositoryItemDateEdit1;
            this.colStartDatumText.FieldName = "getRealFirstDate";
            this.colStartDatumText.Name = "colStartDatumText";
            this.colStartDatumText.OptionsColumn.AllowEdit = false;
            this.colStartDatumText.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colStartDatumText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colStartDatumText.OptionsColumn.ReadOnly = true;
            this.colStartDatumText.RowIndex = 1;
            this.colStartDatumText.Visible = true;
            this.colStartDatumText.Width = 144;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.EditFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colStartDatum
            // 
            this.colStartDatum.Caption = "Start Datum";
            this.colStartDatum.ColumnEdit = this.repositoryItemDateEdit6;
            this.colStartDatum.FieldName = "getRealFirstDate";
            this.colStartDatum.Name = "colStartDatum";
            this.colStartDatum.OptionsColumn.AllowEdit = false;
            this.colStartDatum.OptionsColumn.ReadOnly = true;
            this.colStartDatum.Visible = true;
            this.colStartDatum.Width = 56;
            // 
            // repositoryItemDateEdit6
            // 
            this.repositoryItemDateEdit6.AutoHeight = false;
            this.repositoryItemDateEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit6.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit6.EditFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemDateEdit6.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit6.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemDateEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit6.Name = "repositoryItemDateEdit6";
            // 
            // colZeit
            // 
            this.colZeit.Caption = "Zeit";
            this.colZeit.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colZeit.FieldName = "getRealFirstDate";
            this.colZeit.Name = "colZeit";
            this.colZeit.OptionsColumn.AllowEdit = false;
            this.colZeit.OptionsColumn.ReadOnly = true;
            this.colZeit.RowIndex = 1;
            this.colZeit.Width = 62;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit2.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // colEinheiten
            // 
            this.colEinheiten.Caption = "Einheiten";
            this.colEinheiten.FieldName = "anzEinheiten";
            this.colEinheiten.Name = "colEinheiten";
            this.colEinheiten.OptionsColumn.AllowEdit = false;
            this.colEinheiten.OptionsColumn.ReadOnly = true;
            this.colEinheiten.RowIndex = 1;
            this.colEinheiten.Visible = true;
            this.colEinheiten.Width = 51;
            // 
            // colMaxTN
            // 
            this.colMaxTN.Caption = "MaxTN";
            this.colMaxTN.FieldName = "maxParticipantsForThisCourse";
            this.colMaxTN.Name = "colMaxTN";
            this.colMaxTN.OptionsColumn.AllowEdit = false;
            this.colMaxTN.OptionsColumn.ReadOnly = true;
            this.colMaxTN.RowIndex = 1;
            this.colMaxTN.Visible = true;
            this.colMaxTN.Width = 42;
            // 
            // colTN
            // 
            this.colTN.Caption = "TN";
            this.colTN.FieldName = "maxParticipantsInCourse";
            this.colTN.Name = "colTN";
            this.colTN.OptionsColumn.AllowEdit = false;
            this.colTN.OptionsColumn.ReadOnly = true;
            this.colTN.RowIndex = 1;
            this.colTN.Visible = true;
            this.colTN.Width = 56;
            // 
            // bandedGridColumnTNAbheute
            // 
            this.bandedGridColumnTNAbheute.Caption = "TN akt.";
            this.bandedGridColumnTNAbheute.FieldName = "maxParticipantsInCourseFromTodayOn";
            this.bandedGridColumnTNAbheute.Name = "bandedGridColumnTNAbheute";
            this.bandedGridColumnTNAbheute.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnTNAbheute.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnTNAbheute.RowIndex = 1;
            this.bandedGridColumnTNAbheute.Visible = true;
            this.bandedGridColumnTNAbheute.Width = 64;
            // 
            // colWarteListenPlaetze
            // 
            this.colWarteListenPlaetze.Caption = "WL";
            this.colWarteListenPlaetze.FieldName = "maxWaitingListCandidatesInCourse";
            this.colWarteListenPlaetze.Name = "colWarteListenPlaetze";
            this.colWarteListenPlaetze.OptionsColumn.AllowEdit = false;
            this.colWarteListenPlaetze.OptionsColumn.ReadOnly = true;
            this.colWarteListenPlaetze.RowIndex = 1;
            this.colWarteListenPlaetze.ToolTip = "vergebene Wartelistenplaetze";
            this.colWarteListenPlaetze.Visible = true;
            this.colWarteListenPlaetze.Width = 50;
            // 
            // colStandort2
            // 
            this.colStandort2.AppearanceCell.Options.UseTextOptions = true;
            this.colStandort2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colStandort2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colStandort2.Caption = "Standort";
            this.colStandort2.FieldName = "Location";
            this.colStandort2.Name = "colStandort2";
            this.colStandort2.OptionsColumn.AllowEdit = false;
            this.colStandort2.OptionsColumn.ReadOnly = true;
            this.colStandort2.RowIndex = 2;
            this.colStandort2.Visible = true;
            this.colStandort2.Width = 236;
            // 
            // colKursort
            // 
            this.colKursort.AppearanceCell.Options.UseTextOptions = true;
            this.colKursort.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colKursort.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colKursort.Caption = "Kursort";
            this.colKursort.ColumnEdit = this.repositoryItemMemoEdit6;
            this.colKursort.FieldName = "courseLocation";
            this.colKursort.Name = "colKursort";
            this.colKursort.OptionsColumn.AllowEdit = false;
            this.colKursort.OptionsColumn.ReadOnly = true;
            this.colKursort.RowIndex = 2;
            this.colKursort.Visible = true;
            this.colKursort.Width = 171;
            // 
            // repositoryItemMemoEdit6
            // 
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // colEndeDatum
            // 
            this.colEndeDatum.Caption = "Ende (Datum)";
            this.colEndeDatum.ColumnEdit = this.repositoryItemDateEdit5;
            this.colEndeDatum.FieldName = "getRealLastDate";
            this.colEndeDatum.Name = "colEndeDatum";
            this.colEndeDatum.OptionsColumn.AllowEdit = false;
            this.colEndeDatum.OptionsColumn.ReadOnly = true;
            this.colEndeDatum.RowIndex = 3;
            this.colEndeDatum.Width = 84;
            // 
            // repositoryItemDateEdit5
            // 
            this.repositoryItemDateEdit5.AutoHeight = false;
            this.repositoryItemDateEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit5.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit5.Name = "repositoryItemDateEdit5";
            // 
            // gridBandVorschau
            // 
            this.gridBandVorschau.Caption = "Vorschau";
            this.gridBandVorschau.Columns.Add(this.graphikVorschau);
            this.gridBandVorschau.Name = "gridBandVorschau";
            this.gridBandVorschau.Visible = false;
            this.gridBandVorschau.VisibleIndex = -1;
            this.gridBandVorschau.Width = 75;
            // 
            // graphikVorschau
            // 
            this.graphikVorschau.Caption = "Vorschau";
            this.graphikVorschau.ColumnEdit = this.repositoryItemSparklineEdit1;
            this.graphikVorschau.FieldName = "colSparkline";
            this.graphikVorschau.Name = "graphikVorschau";
            this.graphikVorschau.OptionsColumn.AllowEdit = false;
            this.graphikVorschau.RowCount = 2;
            this.graphikVorschau.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.graphikVorschau.Visible = true;
            // 
            // repositoryItemSparklineEdit1
            // 
            this.repositoryItemSparklineEdit1.Name = "repositoryItemSparklineEdit1";
            lineSparklineView1.MarkerSize = 4;
            lineSparklineView1.MaxPointMarkerSize = 3;
            lineSparklineView1.ScaleFactor = 1F;
            lineSparklineView1.ShowMarkers = true;
            this.repositoryItemSparklineEdit1.View = lineSparklineView1;
            // 
            // bandedGridColumnUhrzeiten
            // 
            this.bandedGridColumnUhrzeiten.Caption = "Uhrzeiten";
            this.bandedGridColumnUhrzeiten.FieldName = "timeDuration";
            this.bandedGridColumnUhrzeiten.Name = "bandedGridColumnUhrzeiten";
            this.bandedGridColumnUhrzeiten.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnUhrzeiten.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnUhrzeiten.Visible = true;
            // 
            // colStandort
            // 
            this.colStandort.Caption = "Ort";
            this.colStandort.FieldName = "courseCity";
            this.colStandort.Name = "colStandort";
            this.colStandort.OptionsColumn.AllowEdit = false;
            this.colStandort.OptionsColumn.ReadOnly = true;
            this.colStandort.Visible = true;
            // 
            // colVeranstalter
            // 
            this.colVeranstalter.Caption = "Veranstalter";
            this.colVeranstalter.FieldName = "VeranstalterAdresse.DisplayName";
            this.colVeranstalter.Name = "colVeranstalter";
            this.colVeranstalter.OptionsColumn.AllowEdit = false;
            this.colVeranstalter.OptionsColumn.ReadOnly = true;
            // 
            // colKursgruppen
            // 
            this.colKursgruppen.Caption = "Kursgruppen";
            this.colKursgruppen.FieldName = "CourseGrouping";
            this.colKursgruppen.Name = "colKursgruppen";
            this.colKursgruppen.OptionsColumn.AllowEdit = false;
            this.colKursgruppen.OptionsColumn.ReadOnly = true;
            // 
            // colTrainer
            // 
            this.colTrainer.Caption = "1. Kursleiter";
            this.colTrainer.FieldName = "courseLeaderName";
            this.colTrainer.Name = "colTrainer";
            this.colTrainer.OptionsColumn.AllowEdit = false;
            this.colTrainer.OptionsColumn.ReadOnly = true;
            this.colTrainer.Visible = true;
            // 
            // bandedGridColumnInteressenten
            // 
            this.bandedGridColumnInteressenten.Caption = "Interessenten";
            this.bandedGridColumnInteressenten.FieldName = "Interessenten";
            this.bandedGridColumnInteressenten.Name = "bandedGridColumnInteressenten";
            this.bandedGridColumnInteressenten.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnInteressenten.OptionsColumn.ReadOnly = true;
            // 
            // bandedGridColumnCategory
            // 
            this.bandedGridColumnCategory.Caption = "Kategorie";
            this.bandedGridColumnCategory.FieldName = "CourseCategory";
            this.bandedGridColumnCategory.Name = "bandedGridColumnCategory";
            this.bandedGridColumnCategory.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnCategory.OptionsColumn.ReadOnly = true;
            // 
            // colLastBookingDate
            // 
            this.colLastBookingDate.Caption = "Anmeldeschluss";
            this.colLastBookingDate.ColumnEdit = this.repositoryItemDateEdit10;
            this.colLastBookingDate.FieldName = "lastBookingDate";
            this.colLastBookingDate.Name = "colLastBookingDate";
            this.colLastBookingDate.OptionsColumn.AllowEdit = false;
            this.colLastBookingDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colLastBookingDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colLastBookingDate.OptionsColumn.ReadOnly = true;
            this.colLastBookingDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // repositoryItemDateEdit10
            // 
            this.repositoryItemDateEdit10.AutoHeight = false;
            this.repositoryItemDateEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit10.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit10.Name = "repositoryItemDateEdit10";
            // 
            // bandedGridColumnofferReceiver
            // 
            this.bandedGridColumnofferReceiver.Caption = "Angebotsempfänger";
            this.bandedGridColumnofferReceiver.FieldName = "offerReceiver";
            this.bandedGridColumnofferReceiver.Name = "bandedGridColumnofferReceiver";
            this.bandedGridColumnofferReceiver.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnofferReceiver.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnofferReceiver.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // bandedGridColumnMinTN
            // 
            this.bandedGridColumnMinTN.Caption = "Min TN";
            this.bandedGridColumnMinTN.FieldName = "MinPlaetze";
            this.bandedGridColumnMinTN.Name = "bandedGridColumnMinTN";
            this.bandedGridColumnMinTN.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnMinTN.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit4.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemDateEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "{c:2}";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repComboAmpelStatus
            // 
            this.repComboAmpelStatus.AutoHeight = false;
            this.repComboAmpelStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repComboAmpelStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 40),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 41),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 42)});
            this.repComboAmpelStatus.Name = "repComboAmpelStatus";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemPictureEdit1Old
            // 
            this.repositoryItemPictureEdit1Old.Name = "repositoryItemPictureEdit1Old";
            this.repositoryItemPictureEdit1Old.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemPictureEdit1Old.ZoomPercent = 90D;
            // 
            // repositoryItemPictureEditLocationAlt
            // 
            this.repositoryItemPictureEditLocationAlt.Name = "repositoryItemPictureEditLocationAlt";
            this.repositoryItemPictureEditLocationAlt.NullText = " ";
            this.repositoryItemPictureEditLocationAlt.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemPictureEditLocationAlt.ZoomPercent = 90D;
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("geplant", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("zur Buchung freigegeben", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wird stattfinden", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("gestrichen", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("begonnen", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("erledigt", 6, 6)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.ReadOnly = true;
            // 
            // repositoryItemImageComboBoxIconOrtNeu
            // 
            this.repositoryItemImageComboBoxIconOrtNeu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxIconOrtNeu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxIconOrtNeu.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxIconOrtNeu.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxIconOrtNeu.Name = "repositoryItemImageComboBoxIconOrtNeu";
            this.repositoryItemImageComboBoxIconOrtNeu.ReadOnly = true;
            this.repositoryItemImageComboBoxIconOrtNeu.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // repositoryItemImageComboBoxKursArtIcons
            // 
            this.repositoryItemImageComboBoxKursArtIcons.AutoHeight = false;
            this.repositoryItemImageComboBoxKursArtIcons.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxKursArtIcons.Name = "repositoryItemImageComboBoxKursArtIcons";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            this.repositoryItemPictureEdit3.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            // 
            // repositoryItemPictureEdit8
            // 
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // advBandedGridView2
            // 
            this.advBandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridView2.GridControl = this.gridControl1;
            this.advBandedGridView2.Name = "advBandedGridView2";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            // 
            // DescriptionTextEdit
            // 
            this.DescriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "Description", true));
            this.DescriptionTextEdit.Location = new System.Drawing.Point(193, 38);
            this.DescriptionTextEdit.Name = "DescriptionTextEdit";
            this.DescriptionTextEdit.Size = new System.Drawing.Size(919, 20);
            this.DescriptionTextEdit.StyleController = this.dataLayoutControl1;
            this.DescriptionTextEdit.TabIndex = 4;
            // 
            // valueTypeImageComboBoxEdit
            // 
            this.valueTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "valueType", true));
            this.valueTypeImageComboBoxEdit.Location = new System.Drawing.Point(193, 86);
            this.valueTypeImageComboBoxEdit.Name = "valueTypeImageComboBoxEdit";
            this.valueTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.valueTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.valueTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.valueTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("number", K3Daten.CustomDataExtensions.datatypes.number, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("text", K3Daten.CustomDataExtensions.datatypes.text, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("list", K3Daten.CustomDataExtensions.datatypes.list, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("yesNo", K3Daten.CustomDataExtensions.datatypes.yesNo, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("date", K3Daten.CustomDataExtensions.datatypes.date, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("rating", K3Daten.CustomDataExtensions.datatypes.rating, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("information", K3Daten.CustomDataExtensions.datatypes.information, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("none", K3Daten.CustomDataExtensions.datatypes.none, 7)});
            this.valueTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.valueTypeImageComboBoxEdit.Size = new System.Drawing.Size(919, 20);
            this.valueTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.valueTypeImageComboBoxEdit.TabIndex = 5;
            // 
            // isMutliSelectableCheckEdit
            // 
            this.isMutliSelectableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "isMutliSelectable", true));
            this.isMutliSelectableCheckEdit.Location = new System.Drawing.Point(12, 110);
            this.isMutliSelectableCheckEdit.Name = "isMutliSelectableCheckEdit";
            this.isMutliSelectableCheckEdit.Properties.Caption = "is Mutli Selectable";
            this.isMutliSelectableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.isMutliSelectableCheckEdit.Size = new System.Drawing.Size(1100, 19);
            this.isMutliSelectableCheckEdit.StyleController = this.dataLayoutControl1;
            this.isMutliSelectableCheckEdit.TabIndex = 6;
            // 
            // listItemsTextEdit
            // 
            this.listItemsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "listItems", true));
            this.listItemsTextEdit.Location = new System.Drawing.Point(193, 133);
            this.listItemsTextEdit.Name = "listItemsTextEdit";
            this.listItemsTextEdit.Size = new System.Drawing.Size(919, 20);
            this.listItemsTextEdit.StyleController = this.dataLayoutControl1;
            this.listItemsTextEdit.TabIndex = 7;
            // 
            // cbAttachedGroups
            // 
            this.cbAttachedGroups.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "AttachedGroups", true));
            this.cbAttachedGroups.EditValue = "";
            this.cbAttachedGroups.Location = new System.Drawing.Point(193, 157);
            this.cbAttachedGroups.Name = "cbAttachedGroups";
            this.cbAttachedGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAttachedGroups.Size = new System.Drawing.Size(919, 20);
            this.cbAttachedGroups.StyleController = this.dataLayoutControl1;
            this.cbAttachedGroups.TabIndex = 8;
            // 
            // cbAttachedUsers
            // 
            this.cbAttachedUsers.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "AttachedUsers", true));
            this.cbAttachedUsers.EditValue = "";
            this.cbAttachedUsers.Location = new System.Drawing.Point(193, 181);
            this.cbAttachedUsers.Name = "cbAttachedUsers";
            this.cbAttachedUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAttachedUsers.Size = new System.Drawing.Size(919, 20);
            this.cbAttachedUsers.StyleController = this.dataLayoutControl1;
            this.cbAttachedUsers.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItemCourseList,
            this.layoutControlItemDaysBeforeCourseStart,
            this.layoutControlItemDaysAfterCourseEnd});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1124, 541);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDescription,
            this.ItemForvalueType,
            this.ItemForisMutliSelectable,
            this.ItemForlistItems,
            this.ItemForAttachedGroups,
            this.ItemForAttachedUsers,
            this.layoutControlItemSave,
            this.layoutControlItembtnCancel,
            this.layoutControlItemFixedDate});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1104, 193);
            // 
            // ItemForDescription
            // 
            this.ItemForDescription.Control = this.DescriptionTextEdit;
            this.ItemForDescription.Location = new System.Drawing.Point(0, 26);
            this.ItemForDescription.Name = "ItemForDescription";
            this.ItemForDescription.Size = new System.Drawing.Size(1104, 24);
            this.ItemForDescription.Text = "Beschreibung";
            this.ItemForDescription.TextSize = new System.Drawing.Size(177, 13);
            // 
            // ItemForvalueType
            // 
            this.ItemForvalueType.Control = this.valueTypeImageComboBoxEdit;
            this.ItemForvalueType.Location = new System.Drawing.Point(0, 74);
            this.ItemForvalueType.Name = "ItemForvalueType";
            this.ItemForvalueType.Size = new System.Drawing.Size(1104, 24);
            this.ItemForvalueType.Text = "Eingabeformat";
            this.ItemForvalueType.TextSize = new System.Drawing.Size(177, 13);
            // 
            // ItemForisMutliSelectable
            // 
            this.ItemForisMutliSelectable.Control = this.isMutliSelectableCheckEdit;
            this.ItemForisMutliSelectable.Location = new System.Drawing.Point(0, 98);
            this.ItemForisMutliSelectable.Name = "ItemForisMutliSelectable";
            this.ItemForisMutliSelectable.Size = new System.Drawing.Size(1104, 23);
            this.ItemForisMutliSelectable.Text = "is Mutli Selectable";
            this.ItemForisMutliSelectable.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForisMutliSelectable.TextVisible = false;
            // 
            // ItemForlistItems
            // 
            this.ItemForlistItems.Control = this.listItemsTextEdit;
            this.ItemForlistItems.Location = new System.Drawing.Point(0, 121);
            this.ItemForlistItems.Name = "ItemForlistItems";
            this.ItemForlistItems.Size = new System.Drawing.Size(1104, 24);
            this.ItemForlistItems.Text = "Listeneinträge | Dimension Ratiing";
            this.ItemForlistItems.TextSize = new System.Drawing.Size(177, 13);
            // 
            // ItemForAttachedGroups
            // 
            this.ItemForAttachedGroups.Control = this.cbAttachedGroups;
            this.ItemForAttachedGroups.Location = new System.Drawing.Point(0, 145);
            this.ItemForAttachedGroups.Name = "ItemForAttachedGroups";
            this.ItemForAttachedGroups.Size = new System.Drawing.Size(1104, 24);
            this.ItemForAttachedGroups.Text = "Gruppenauswahl";
            this.ItemForAttachedGroups.TextSize = new System.Drawing.Size(177, 13);
            // 
            // ItemForAttachedUsers
            // 
            this.ItemForAttachedUsers.Control = this.cbAttachedUsers;
            this.ItemForAttachedUsers.Location = new System.Drawing.Point(0, 169);
            this.ItemForAttachedUsers.Name = "ItemForAttachedUsers";
            this.ItemForAttachedUsers.Size = new System.Drawing.Size(1104, 24);
            this.ItemForAttachedUsers.Text = "Benutzerauswahl";
            this.ItemForAttachedUsers.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemSave
            // 
            this.layoutControlItemSave.Control = this.btnSave;
            this.layoutControlItemSave.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSave.Name = "layoutControlItemSave";
            this.layoutControlItemSave.Size = new System.Drawing.Size(552, 26);
            this.layoutControlItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSave.TextVisible = false;
            // 
            // layoutControlItembtnCancel
            // 
            this.layoutControlItembtnCancel.Control = this.btnCancel;
            this.layoutControlItembtnCancel.Location = new System.Drawing.Point(552, 0);
            this.layoutControlItembtnCancel.Name = "layoutControlItembtnCancel";
            this.layoutControlItembtnCancel.Size = new System.Drawing.Size(552, 26);
            this.layoutControlItembtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnCancel.TextVisible = false;
            // 
            // layoutControlItemFixedDate
            // 
            this.layoutControlItemFixedDate.Control = this.dateEdit1;
            this.layoutControlItemFixedDate.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemFixedDate.Name = "layoutControlItemFixedDate";
            this.layoutControlItemFixedDate.Size = new System.Drawing.Size(1104, 24);
            this.layoutControlItemFixedDate.Text = "Festes Datum";
            this.layoutControlItemFixedDate.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemCourseList
            // 
            this.layoutControlItemCourseList.Control = this.gridControl1;
            this.layoutControlItemCourseList.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItemCourseList.Name = "layoutControlItemCourseList";
            this.layoutControlItemCourseList.Size = new System.Drawing.Size(1104, 280);
            this.layoutControlItemCourseList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCourseList.TextVisible = false;
            // 
            // layoutControlItemDaysBeforeCourseStart
            // 
            this.layoutControlItemDaysBeforeCourseStart.Control = this.spinDaysBeforeCourseStart;
            this.layoutControlItemDaysBeforeCourseStart.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItemDaysBeforeCourseStart.Name = "layoutControlItemDaysBeforeCourseStart";
            this.layoutControlItemDaysBeforeCourseStart.Size = new System.Drawing.Size(1104, 24);
            this.layoutControlItemDaysBeforeCourseStart.Text = "Tage Vor Kursstart";
            this.layoutControlItemDaysBeforeCourseStart.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemDaysAfterCourseEnd
            // 
            this.layoutControlItemDaysAfterCourseEnd.Control = this.spinDaysAfterCourseEnd;
            this.layoutControlItemDaysAfterCourseEnd.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItemDaysAfterCourseEnd.Name = "layoutControlItemDaysAfterCourseEnd";
            this.layoutControlItemDaysAfterCourseEnd.Size = new System.Drawing.Size(1104, 24);
            this.layoutControlItemDaysAfterCourseEnd.Text = "Tage Nach Kursende";
            this.layoutControlItemDaysAfterCourseEnd.TextSize = new System.Drawing.Size(177, 13);
            // 
            // AddToDoItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1124, 541);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "AddToDoItem";
            this.Text = "To Do Hinzufügen";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinDaysAfterCourseEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDaysBeforeCourseStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridaktuelleKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboWirdStattfinden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboAmpelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1Old)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditLocationAlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxIconOrtNeu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxKursArtIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isMutliSelectableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listItemsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAttachedGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAttachedUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForvalueType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForisMutliSelectable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForlistItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttachedGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttachedUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFixedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourseList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDaysBeforeCourseStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDaysAfterCourseEnd)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.Xpo.UnitOfWork unitOfWork1;
        private DevExpress.XtraEditors.TextEdit DescriptionTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit valueTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit isMutliSelectableCheckEdit;
        private DevExpress.XtraEditors.TextEdit listItemsTextEdit;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbAttachedGroups;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbAttachedUsers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDescription;
        private DevExpress.XtraLayout.LayoutControlItem ItemForvalueType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForisMutliSelectable;
        private DevExpress.XtraLayout.LayoutControlItem ItemForlistItems;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAttachedGroups;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAttachedUsers;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridaktuelleKurse;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnOrtI;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnKurse;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmpel;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTakesPlace;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repComboWirdStattfinden;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandaktuelleKurse;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKursname;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKursNr;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKursgebühr;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStartDatumMitText;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatusText;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStartDatumText;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStartDatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZeit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEinheiten;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMaxTN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnTNAbheute;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWarteListenPlaetze;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStandort2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKursort;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndeDatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandVorschau;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn graphikVorschau;
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit repositoryItemSparklineEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnUhrzeiten;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStandort;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVeranstalter;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKursgruppen;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTrainer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnInteressenten;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCategory;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLastBookingDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnofferReceiver;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnMinTN;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repComboAmpelStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1Old;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditLocationAlt;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxIconOrtNeu;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxKursArtIcons;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourseList;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnCancel;
        private DevExpress.XtraEditors.SpinEdit spinDaysAfterCourseEnd;
        private DevExpress.XtraEditors.SpinEdit spinDaysBeforeCourseStart;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFixedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDaysBeforeCourseStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDaysAfterCourseEnd;
    }
}
