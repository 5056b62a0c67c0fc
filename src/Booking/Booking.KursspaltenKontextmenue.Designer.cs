namespace MITETOR.Booking
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraSplashScreen;
    using DevExpress.Utils;
    using MITETOR;
    using MITETOR.Booking;
    using DevExpress.Metro.Navigation;

    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, IUpdateStateOnActivate, IUpdateStateOnActivateStammaten
    {
        #region Methods

        private void InitializeComponentPart6()
        {
            DevExpress.Sparkline.LineSparklineView fmv = new DevExpress.Sparkline.LineSparklineView();
            this.gridColumnMaxTN.Caption = "MaxTN";
            this.gridColumnMaxTN.FieldName = "MaxParticipantPersistent";
            this.gridColumnMaxTN.Name = "gridColumnMaxTN";
            this.gridColumnMaxTN.OptionsColumn.AllowEdit = false;
            this.gridColumnMaxTN.OptionsColumn.ReadOnly = true;
            this.gridColumnMaxTN.RowIndex = 1;
            this.gridColumnMaxTN.Visible = true;
            this.gridColumnMaxTN.Width = 143;
            this.gridColumnTN.Caption = "TN";
            this.gridColumnTN.FieldName = "maxParticipantsInCourse1";
            this.gridColumnTN.Name = "gridColumnTN";
            this.gridColumnTN.OptionsColumn.AllowEdit = false;
            this.gridColumnTN.OptionsColumn.ReadOnly = true;
            this.gridColumnTN.RowIndex = 1;
            this.gridColumnTN.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumnTN.Visible = true;
            this.gridColumnTN.Width = 190;
            this.bandedGridColumnTNAbheute.Caption = "TN akt.";
            this.bandedGridColumnTNAbheute.FieldName = "maxParticipantsInCourseFromTodayOn1";
            this.bandedGridColumnTNAbheute.Name = "bandedGridColumnTNAbheute";
            this.bandedGridColumnTNAbheute.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnTNAbheute.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnTNAbheute.RowIndex = 1;
            this.bandedGridColumnTNAbheute.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.bandedGridColumnTNAbheute.Visible = true;
            this.bandedGridColumnTNAbheute.Width = 217;
            this.colWarteListenPlaetze.Caption = "WL";
            this.colWarteListenPlaetze.FieldName = "maxWaitingListCandidatesInCourse1";
            this.colWarteListenPlaetze.Name = "colWarteListenPlaetze";
            this.colWarteListenPlaetze.OptionsColumn.AllowEdit = false;
            this.colWarteListenPlaetze.OptionsColumn.ReadOnly = true;
            this.colWarteListenPlaetze.OptionsFilter.AllowAutoFilter = false;
            this.colWarteListenPlaetze.OptionsFilter.AllowFilter = false;
            this.colWarteListenPlaetze.RowIndex = 1;
            this.colWarteListenPlaetze.ToolTip = "vergebene Wartelistenplaetze";
            this.colWarteListenPlaetze.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colWarteListenPlaetze.Visible = true;
            this.colWarteListenPlaetze.Width = 177;
            this.gridColumnStandort.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnStandort.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnStandort.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnStandort.Caption = "Standort";
            this.gridColumnStandort.FieldName = "Location";
            this.gridColumnStandort.Name = "gridColumnStandort";
            this.gridColumnStandort.OptionsColumn.AllowEdit = false;
            this.gridColumnStandort.OptionsColumn.ReadOnly = true;
            this.gridColumnStandort.RowIndex = 2;
            this.gridColumnStandort.Visible = true;
            this.gridColumnStandort.Width = 805;
            this.gridColumnKursort.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKursort.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnKursort.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnKursort.Caption = "Kursort";
            this.gridColumnKursort.ColumnEdit = this.repositoryItemMemoEdit6;
            this.gridColumnKursort.FieldName = "courseLocation";
            this.gridColumnKursort.Name = "gridColumnKursort";
            this.gridColumnKursort.OptionsColumn.AllowEdit = false;
            this.gridColumnKursort.OptionsColumn.ReadOnly = true;
            this.gridColumnKursort.RowIndex = 2;
            this.gridColumnKursort.Visible = true;
            this.gridColumnKursort.Width = 586;
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            this.gridColumnEndeDatum.Caption = "Ende (Datum)";
            this.gridColumnEndeDatum.ColumnEdit = this.repositoryItemDateEdit5;
            this.gridColumnEndeDatum.FieldName = "EndTimePersistent";
            this.gridColumnEndeDatum.Name = "gridColumnEndeDatum";
            this.gridColumnEndeDatum.OptionsColumn.AllowEdit = false;
            this.gridColumnEndeDatum.OptionsColumn.ReadOnly = true;
            this.gridColumnEndeDatum.RowIndex = 3;
            this.gridColumnEndeDatum.Width = 84;
            this.repositoryItemDateEdit5.AutoHeight = false;
            this.repositoryItemDateEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit5.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit5.Name = "repositoryItemDateEdit5";
            this.gridBandVorschau.Caption = "Vorschau";
            this.gridBandVorschau.Columns.Add(this.graphikVorschau);
            this.gridBandVorschau.Name = "gridBandVorschau";
            this.gridBandVorschau.Visible = false;
            this.gridBandVorschau.VisibleIndex = -1;
            this.gridBandVorschau.Width = 75;
            this.graphikVorschau.Caption = "Vorschau";
            this.graphikVorschau.ColumnEdit = this.repositoryItemSparklineEdit1;
            this.graphikVorschau.FieldName = "colSparkline";
            this.graphikVorschau.Name = "graphikVorschau";
            this.graphikVorschau.OptionsColumn.AllowEdit = false;
            this.graphikVorschau.RowCount = 2;
            this.graphikVorschau.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.graphikVorschau.Visible = true;
            this.repositoryItemSparklineEdit1.Name = "repositoryItemSparklineEdit1";
            fmv.MarkerSize = 4;
            fmv.MaxPointMarkerSize = 3;
            fmv.ScaleFactor = 1.0F;
            fmv.ShowMarkers = true;
            this.repositoryItemSparklineEdit1.View = fmv;
            this.bandedGridColumnUhrzeiten.Caption = "Uhrzeiten";
            this.bandedGridColumnUhrzeiten.FieldName = "timeDuration";
            this.bandedGridColumnUhrzeiten.Name = "bandedGridColumnUhrzeiten";
            this.bandedGridColumnUhrzeiten.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnUhrzeiten.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnUhrzeiten.Visible = true;
            this.colStandort.Caption = "Ort";
            this.colStandort.FieldName = "courseCity";
            this.colStandort.Name = "colStandort";
            this.colStandort.OptionsColumn.AllowEdit = false;
            this.colStandort.OptionsColumn.ReadOnly = true;
            this.colStandort.Visible = true;
            this.colVeranstalter.Caption = "Veranstalter";
            this.colVeranstalter.FieldName = "VeranstalterAdresse.DisplayName";
            this.colVeranstalter.Name = "colVeranstalter";
            this.colVeranstalter.OptionsColumn.AllowEdit = false;
            this.colVeranstalter.OptionsColumn.ReadOnly = true;
            this.colKursgruppen.Caption = "Kursgruppen";
            this.colKursgruppen.FieldName = "CourseGrouping";
            this.colKursgruppen.Name = "colKursgruppen";
            this.colKursgruppen.OptionsColumn.AllowEdit = false;
            this.colKursgruppen.OptionsColumn.ReadOnly = true;
            this.colTrainer.Caption = "1. Kursleiter";
            this.colTrainer.FieldName = "courseLeaderName";
            this.colTrainer.Name = "colTrainer";
            this.colTrainer.OptionsColumn.AllowEdit = false;
            this.colTrainer.OptionsColumn.ReadOnly = true;
            this.colTrainer.Visible = true;
            this.bandedGridColumnInteressenten.Caption = "Interessenten";
            this.bandedGridColumnInteressenten.FieldName = "Interessenten";
            this.bandedGridColumnInteressenten.Name = "bandedGridColumnInteressenten";
            this.bandedGridColumnInteressenten.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnInteressenten.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnCategory.Caption = "Kategorie";
            this.bandedGridColumnCategory.FieldName = "CourseCategory";
            this.bandedGridColumnCategory.Name = "bandedGridColumnCategory";
            this.bandedGridColumnCategory.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnCategory.OptionsColumn.ReadOnly = true;
            this.colLastBookingDate.Caption = "Anmeldeschluss";
            this.colLastBookingDate.ColumnEdit = this.repositoryItemDateEdit10;
            this.colLastBookingDate.FieldName = "lastBookingDate";
            this.colLastBookingDate.Name = "colLastBookingDate";
            this.colLastBookingDate.OptionsColumn.AllowEdit = false;
            this.colLastBookingDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colLastBookingDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colLastBookingDate.OptionsColumn.ReadOnly = true;
            this.colLastBookingDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.repositoryItemDateEdit10.AutoHeight = false;
            this.repositoryItemDateEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit10.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit10.Name = "repositoryItemDateEdit10";
            this.bandedGridColumnofferReceiver.Caption = "Angebotsempfänger";
            this.bandedGridColumnofferReceiver.FieldName = "offerReceiver";
            this.bandedGridColumnofferReceiver.Name = "bandedGridColumnofferReceiver";
            this.bandedGridColumnofferReceiver.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnofferReceiver.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnofferReceiver.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.bandedGridColumnMinTN.Caption = "Min TN";
            this.bandedGridColumnMinTN.FieldName = "MinParticipantPersistent";
            this.bandedGridColumnMinTN.Name = "bandedGridColumnMinTN";
            this.bandedGridColumnMinTN.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnMinTN.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnNachholer.Caption = "Nachholer";
            this.bandedGridColumnNachholer.FieldName = "Nachholer";
            this.bandedGridColumnNachholer.Name = "bandedGridColumnNachholer";
            this.bandedGridColumnNachholer.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnNachholer.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnNachholer.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.bandedGridColumnTNohneNachholer.Caption = "TN Mit Nachholer";
            this.bandedGridColumnTNohneNachholer.FieldName = "InklNachholer";
            this.bandedGridColumnTNohneNachholer.Name = "bandedGridColumnTNohneNachholer";
            this.bandedGridColumnTNohneNachholer.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnTNohneNachholer.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnTNohneNachholer.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colSplitMarkerForSegmentedCourses.ColumnEdit = this.repositoryItemComboBoxSplitCourses;
            this.colSplitMarkerForSegmentedCourses.FieldName = "SplitMarkerForSegmentedCourses";
            this.colSplitMarkerForSegmentedCourses.Name = "colSplitMarkerForSegmentedCourses";
            this.colSplitMarkerForSegmentedCourses.OptionsColumn.AllowEdit = false;
            this.colSplitMarkerForSegmentedCourses.OptionsColumn.ReadOnly = true;
            this.repositoryItemComboBoxSplitCourses.AutoHeight = false;
            this.repositoryItemComboBoxSplitCourses.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxSplitCourses.Name = "repositoryItemComboBoxSplitCourses";
            this.bandedGridColumnInhouseCustomer.Caption = "Inhouse Kunde";
            this.bandedGridColumnInhouseCustomer.FieldName = "AttachedCustomerClearName";
            this.bandedGridColumnInhouseCustomer.Name = "bandedGridColumnInhouseCustomer";
            this.bandedGridColumnInhouseCustomer.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnInhouseCustomer.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnCourseApprovalStatusByAdmin.Caption = "Freigabe by Admin";
            this.bandedGridColumnCourseApprovalStatusByAdmin.FieldName = "ApprovalStatusByAdmin";
            this.bandedGridColumnCourseApprovalStatusByAdmin.Name = "bandedGridColumnCourseApprovalStatusByAdmin";
            this.bandedGridColumnCourseApprovalStatusByAdmin.Visible = true;
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit4.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemDateEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "{c:2}";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repComboAmpelStatus.AutoHeight = false;
            this.repComboAmpelStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repComboAmpelStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((int)(2)), 40),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((int)(1)), 41),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((int)(0)), 42)});
            this.repComboAmpelStatus.Name = "repComboAmpelStatus";
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemDateEditstartdate.AutoHeight = false;
            this.repositoryItemDateEditstartdate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditstartdate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEditstartdate.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemDateEditstartdate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEditstartdate.EditFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemDateEditstartdate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEditstartdate.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditstartdate.MaskSettings.Set("mask", "dd.MM.yyyy");
            this.repositoryItemDateEditstartdate.Name = "repositoryItemDateEditstartdate";
            this.repositoryItemPictureEditLocationAlt.Name = "repositoryItemPictureEditLocationAlt";
            this.repositoryItemPictureEditLocationAlt.NullText = " ";
            this.repositoryItemPictureEditLocationAlt.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemPictureEditLocationAlt.ZoomPercent = 90D;
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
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
            this.repositoryItemImageComboBox1.LargeImages = this.imagesStatus;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.ReadOnly = true;
            this.repositoryItemImageComboBox1.SmallImages = this.imagesStatus;
            this.repositoryItemImageComboBoxIconOrtNeu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxIconOrtNeu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxIconOrtNeu.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxIconOrtNeu.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxIconOrtNeu.Name = "repositoryItemImageComboBoxIconOrtNeu";
            this.repositoryItemImageComboBoxIconOrtNeu.ReadOnly = true;
            this.repositoryItemImageComboBoxIconOrtNeu.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBoxKursArtIcons.AutoHeight = false;
            this.repositoryItemImageComboBoxKursArtIcons.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxKursArtIcons.Name = "repositoryItemImageComboBoxKursArtIcons";
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            this.repositoryItemPictureEdit3.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            this.toolTipControllerCourseGrid.AllowHtmlText = true;
            this.toolTipControllerCourseGrid.AutoPopDelay = 12000;
            this.toolTipControllerCourseGrid.Rounded = true;
            this.toolTipControllerCourseGrid.ShowBeak = true;
            this.toolTipControllerCourseGrid.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipControllerCourseGrid.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerCourseGrid_GetActiveObjectInfo);
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.advBandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridView2.GridControl = this.gridControl1;
            this.advBandedGridView2.Name = "advBandedGridView2";
            this.dGVMitgliedschaften.AllowDrop = true;
            this.dGVMitgliedschaften.ContextMenuStrip = this.contextTarifDetails;
            this.dGVMitgliedschaften.DataSource = this.xpAboBasics;
            this.dGVMitgliedschaften.Location = new System.Drawing.Point(581, 54);
            this.dGVMitgliedschaften.MainView = this.gridMitgliedschaften;
            this.dGVMitgliedschaften.Name = "dGVMitgliedschaften";
            this.dGVMitgliedschaften.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit11});
            this.dGVMitgliedschaften.Size = new System.Drawing.Size(541, 401);
            this.dGVMitgliedschaften.TabIndex = 1;
            this.dGVMitgliedschaften.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMitgliedschaften});
            this.dGVMitgliedschaften.Click += new System.EventHandler(this.dGVMitgliedschaften_Click);
            this.dGVMitgliedschaften.DragDrop += new System.Windows.Forms.DragEventHandler(this.dGVMitgliedschaften_DragDrop);
            this.dGVMitgliedschaften.DragEnter += new System.Windows.Forms.DragEventHandler(this.dGVMitgliedschaften_DragEnter);
            this.dGVMitgliedschaften.DoubleClick += new System.EventHandler(this.dGVMitgliedschaften_DoubleClick);
            this.dGVMitgliedschaften.Enter += new System.EventHandler(this.dGVMitgliedschaften_Enter);
            this.dGVAktuelleAnmeldungen.AllowDrop = true;
            this.dGVAktuelleAnmeldungen.ContextMenuStrip = this.AnmeldungenKontext;
            this.dGVAktuelleAnmeldungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVAktuelleAnmeldungen.Location = new System.Drawing.Point(355, 599);
            this.dGVAktuelleAnmeldungen.MainView = this.gridAktuelleAnmeldungen;
            this.dGVAktuelleAnmeldungen.Name = "dGVAktuelleAnmeldungen";
            this.dGVAktuelleAnmeldungen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repTeilnehmer,
            this.repositoryItemCheckEdit3,
            this.repUnentschlossen,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEditWarteliste,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit13,
            this.repositoryItemDateEdit3,
            this.repositoryItemCheckEdit16,
            this.repositoryItemCheckEdit17,
            this.repositoryItemCheckEditBestandenTeilnehmerliste,
            this.repositoryItemComboBoxLanguageParticipantList,
            this.repositoryItemCheckEditRGOffen,
            this.repositoryItemCheckEdit18,
            this.repositoryItemCheckEdit20,
            this.repositoryItemCheckEdit21,
            this.repositoryItemCheckEdit23});
            this.dGVAktuelleAnmeldungen.Size = new System.Drawing.Size(775, 197);
            this.dGVAktuelleAnmeldungen.TabIndex = 0;
            this.dGVAktuelleAnmeldungen.ToolTipController = this.toolTipControllerTEilnehmerListe;
            this.dGVAktuelleAnmeldungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAktuelleAnmeldungen});
            this.dGVAktuelleAnmeldungen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dGVAktuelleAnmeldungen_MouseDown);
            this.contextTarifDetails.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextTarifDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripDetailsTarife,
            this.stripBookTarifForPerson,
            this.aktKundenlisteToolStripMenuItem,
            this.kundenlisteFilternInklEhemaligerToolStripMenuItem,
            this.aktualisierenToolStripMenuItem,
            this.channelTerminSerienToolStripMenuItem});
            this.contextTarifDetails.Name = "contextTarifDetails";
            this.contextTarifDetails.Size = new System.Drawing.Size(266, 136);
            this.stripDetailsTarife.Name = "stripDetailsTarife";
            this.stripDetailsTarife.Size = new System.Drawing.Size(265, 22);
            this.stripDetailsTarife.Text = "Tarif Details";
            this.stripDetailsTarife.Click += new System.EventHandler(this.stripDetailsTarife_Click);
            this.stripBookTarifForPerson.Name = "stripBookTarifForPerson";
            this.stripBookTarifForPerson.Size = new System.Drawing.Size(265, 22);
            this.stripBookTarifForPerson.Text = "Produkt buchen";
            this.stripBookTarifForPerson.Click += new System.EventHandler(this.stripBookTarifForPerson_Click);
            this.aktKundenlisteToolStripMenuItem.Name = "aktKundenlisteToolStripMenuItem";
            this.aktKundenlisteToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.aktKundenlisteToolStripMenuItem.Text = "aktuelle Kundenliste filtern";
            this.aktKundenlisteToolStripMenuItem.Click += new System.EventHandler(this.aktKundenlisteToolStripMenuItem_Click);
            this.kundenlisteFilternInklEhemaligerToolStripMenuItem.Name = "kundenlisteFilternInklEhemaligerToolStripMenuItem";
            this.kundenlisteFilternInklEhemaligerToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.kundenlisteFilternInklEhemaligerToolStripMenuItem.Text = "Kundenliste filtern - inkl. ehemaliger";
            this.kundenlisteFilternInklEhemaligerToolStripMenuItem.Click += new System.EventHandler(this.kundenlisteFilternInklEhemaligerToolStripMenuItem_Click);
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.aktualisierenToolStripMenuItem.Text = "Aktualisieren";
            this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.aktualisierenToolStripMenuItem_Click);
            this.channelTerminSerienToolStripMenuItem.Name = "channelTerminSerienToolStripMenuItem";
            this.channelTerminSerienToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.channelTerminSerienToolStripMenuItem.Text = "Channel Termin Serien";
            this.channelTerminSerienToolStripMenuItem.Click += new System.EventHandler(this.channelTerminSerienToolStripMenuItem_Click);
            this.xpAboBasics.CriteriaString = "[AsDefinedByCourse] = False And [aktiv] = True And [isPersonalabrechnung] = False" +
                "";
            this.xpAboBasics.ObjectType = typeof(K3Daten.tblMitgliedschaft);
            this.gridMitgliedschaften.Appearance.OddRow.BackColor = System.Drawing.Color.Moccasin;
            this.gridMitgliedschaften.Appearance.OddRow.Options.UseBackColor = true;
            this.gridMitgliedschaften.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colRabattkarte,
            this.colGruppe});
            this.gridMitgliedschaften.GridControl = this.dGVMitgliedschaften;
            this.gridMitgliedschaften.Name = "gridMitgliedschaften";
            this.gridMitgliedschaften.OptionsDetail.EnableMasterViewMode = false;
            this.gridMitgliedschaften.OptionsView.EnableAppearanceOddRow = true;
            this.gridMitgliedschaften.OptionsView.RowAutoHeight = true;
            this.gridMitgliedschaften.OptionsView.ShowAutoFilterRow = true;
            this.gridMitgliedschaften.OptionsView.ShowGroupPanel = false;
            this.gridMitgliedschaften.OptionsView.ShowPreview = true;
            this.gridMitgliedschaften.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridMitgliedschaften.PaintStyleName = "Skin";
            this.gridMitgliedschaften.PreviewFieldName = "previewDetails";
            this.colDescription.Caption = "aktuelle Tarife und Mitgliedschaften";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 367;
            this.colRabattkarte.Caption = "Rabattkarte";
            this.colRabattkarte.ColumnEdit = this.repositoryItemCheckEdit11;
            this.colRabattkarte.FieldName = "Rabattkarte";
            this.colRabattkarte.Name = "colRabattkarte";
            this.colRabattkarte.Visible = true;
            this.colRabattkarte.VisibleIndex = 1;
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Rabattkarte";
            this.repositoryItemCheckEdit11.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit11.DisplayValueChecked = "Rabattkarte";
            this.repositoryItemCheckEdit11.DisplayValueUnchecked = "keine Rabattkarte";
            this.repositoryItemCheckEdit11.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit11.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.colGruppe.Caption = "Art";
            this.colGruppe.FieldName = "TarifGruppe";
            this.colGruppe.Name = "colGruppe";
            this.colGruppe.OptionsColumn.AllowEdit = false;
            this.colGruppe.OptionsColumn.ReadOnly = true;
            this.colGruppe.Visible = true;
            this.colGruppe.VisibleIndex = 2;
            this.AnmeldungenKontext.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.AnmeldungenKontext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripPrintAnmeldung,
            this.stripDelFromList,
            this.alsTeilnehmerBuchenToolStripMenuItem,
            this.umbuchenToolStripMenuItem,
            this.teilnehmermatrixToolStripMenuItem,
            this.eMailAnAlleSendenToolStripMenuItem,
            this.toolStripMenuItemBemerkung,
            this.briefFormularNutzenToolStripMenuItem,
            this.toolStripRechnungsformularAufrufen,
            this.imAdressbuchFilternToolStripMenuItem,
            this.alleEinträgeImAdressbuchFilternToolStripMenuItem,
            this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern,
            this.eMailSendenToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItemListeneditor,
            this.stornoAnsichtÄndernToolStripMenuItem,
            this.kartenansichtToolStripMenuItem,
            this.termineDesTeilnehmersToolStripMenuItem,
            this.exportTeilnehmerlisteToolStripMenuItem,
            this.ticketInfoToolStripMenuItem,
            this.endabrechnungBETAToolStripMenuItem,
            this.fragebogenZumVertragÖffnenToolStripMenuItem,
            this.notfallSMSToolStripMenuItem,
            this.ergebnisseOnlineBefragungToolStripMenuItem,
            this.spracheÄndernToolStripMenuItem,
            this.fragebogenÜberprüfenAnpassenToolStripMenuItem,
            this.rechnungsmaskeToolStripMenuItem,
            this.toolStripMenuItemTeilnehmerListenAnsichtSpeichern,
            this.ansprechpartnerEditierenToolStripMenuItem,
            this.rechnungsempfängerÄndernToolStripMenuItem,
            this.teilnehmertauschToolStripMenuItem,
            this.toolStripMenuItemContractReaktivieren,
            this.erzeugeNeuReplikationsmarkerToolStripMenuItem,
            this.fragebogenLöschenToolStripMenuItem,
            this.produktbuchungenPatchenToolStripMenuItem});
            this.AnmeldungenKontext.Name = "AnmeldungenKontext";
            this.AnmeldungenKontext.Size = new System.Drawing.Size(296, 774);
            this.AnmeldungenKontext.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.AnmeldungenKontext_ItemClicked);
            this.stripPrintAnmeldung.Name = "stripPrintAnmeldung";
            this.stripPrintAnmeldung.Size = new System.Drawing.Size(295, 22);
            this.stripPrintAnmeldung.Text = "Anmeldung drucken";
            this.stripPrintAnmeldung.Visible = false;
            this.stripPrintAnmeldung.Click += new System.EventHandler(this.stripPrintAnmeldung_Click);
            this.stripDelFromList.Name = "stripDelFromList";
            this.stripDelFromList.Size = new System.Drawing.Size(295, 22);
            this.stripDelFromList.Text = "Buchung annulieren";
            this.stripDelFromList.Visible = false;
            this.alsTeilnehmerBuchenToolStripMenuItem.Name = "alsTeilnehmerBuchenToolStripMenuItem";
            this.alsTeilnehmerBuchenToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.alsTeilnehmerBuchenToolStripMenuItem.Text = "als Teilnehmer Buchen";
            this.alsTeilnehmerBuchenToolStripMenuItem.Click += new System.EventHandler(this.alsTeilnehmerBuchenToolStripMenuItem_Click);
            this.umbuchenToolStripMenuItem.Name = "umbuchenToolStripMenuItem";
            this.umbuchenToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.umbuchenToolStripMenuItem.Text = "Umbuchen";
            this.umbuchenToolStripMenuItem.Visible = false;
            this.umbuchenToolStripMenuItem.Click += new System.EventHandler(this.umbuchenToolStripMenuItem_Click);
            this.teilnehmermatrixToolStripMenuItem.Name = "teilnehmermatrixToolStripMenuItem";
            this.teilnehmermatrixToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.teilnehmermatrixToolStripMenuItem.Text = "Teilnehmermatrix";
            this.teilnehmermatrixToolStripMenuItem.Visible = false;
            this.teilnehmermatrixToolStripMenuItem.Click += new System.EventHandler(this.teilnehmermatrixToolStripMenuItem_Click);
            this.eMailAnAlleSendenToolStripMenuItem.Name = "eMailAnAlleSendenToolStripMenuItem";
            this.eMailAnAlleSendenToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.eMailAnAlleSendenToolStripMenuItem.Text = "eMail an Alle Senden";
            this.eMailAnAlleSendenToolStripMenuItem.Visible = false;
            this.eMailAnAlleSendenToolStripMenuItem.Click += new System.EventHandler(this.eMailAnAlleSendenToolStripMenuItem_Click);
            this.toolStripMenuItemBemerkung.Name = "toolStripMenuItemBemerkung";
            this.toolStripMenuItemBemerkung.Size = new System.Drawing.Size(295, 22);
            this.toolStripMenuItemBemerkung.Text = "Bemerkung ändern";
            this.toolStripMenuItemBemerkung.Visible = false;
            this.toolStripMenuItemBemerkung.Click += new System.EventHandler(this.toolStripMenuItemBemerkung_Click);
            this.briefFormularNutzenToolStripMenuItem.Name = "briefFormularNutzenToolStripMenuItem";
            this.briefFormularNutzenToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.briefFormularNutzenToolStripMenuItem.Text = "Brief | Formular nutzen";
            this.briefFormularNutzenToolStripMenuItem.Visible = false;
            this.toolStripRechnungsformularAufrufen.Name = "toolStripRechnungsformularAufrufen";
            this.toolStripRechnungsformularAufrufen.Size = new System.Drawing.Size(295, 22);
            this.toolStripRechnungsformularAufrufen.Text = "Rechnungsformular";
            this.toolStripRechnungsformularAufrufen.ToolTipText = "Wenn eine Vorlage hinterlegt ist wird diese gefüllt und als Kundendokument gespei" +
                "chert";
            this.toolStripRechnungsformularAufrufen.Visible = false;
            this.imAdressbuchFilternToolStripMenuItem.Name = "imAdressbuchFilternToolStripMenuItem";
            this.imAdressbuchFilternToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.imAdressbuchFilternToolStripMenuItem.Text = "ausgewählte Person im Adressbuch filtern";
            this.imAdressbuchFilternToolStripMenuItem.Click += new System.EventHandler(this.imAdressbuchFilternToolStripMenuItem_Click);
            this.alleEinträgeImAdressbuchFilternToolStripMenuItem.Name = "alleEinträgeImAdressbuchFilternToolStripMenuItem";
            this.alleEinträgeImAdressbuchFilternToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.alleEinträgeImAdressbuchFilternToolStripMenuItem.Text = "Alle Teilnehmer im Adressbuch filtern";
            this.alleEinträgeImAdressbuchFilternToolStripMenuItem.Visible = false;
            this.alleEinträgeImAdressbuchFilternToolStripMenuItem.Click += new System.EventHandler(this.alleEinträgeImAdressbuchFilternToolStripMenuItem_Click);
            this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern.Name = "toolStripMenuItemAlleEintraegeImAdressbuchFiltern";
            this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern.Size = new System.Drawing.Size(295, 22);
            this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern.Text = "Alle Einträge im Adressbuch filtern";
            this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern.Click += new System.EventHandler(this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern_Click);
            this.eMailSendenToolStripMenuItem.Name = "eMailSendenToolStripMenuItem";
            this.eMailSendenToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.eMailSendenToolStripMenuItem.Text = "eMail Senden";
            this.eMailSendenToolStripMenuItem.Visible = false;
            this.eMailSendenToolStripMenuItem.Click += new System.EventHandler(this.eMailSendenToolStripMenuItem_Click);
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripMenuItemeMailSchreibenSubMenu,
            this.toolStripMenuItemeMailAnAlleSubMenu,
            this.toolStripMenuItemRechnungsformularSubmenu,
            this.toolStripMenuItemGenerellBriefEditor});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(295, 22);
            this.toolStripMenuItem1.Text = "Kommunikation";
            this.toolStripMenuItem1.Visible = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(204, 6);
            this.toolStripMenuItemeMailSchreibenSubMenu.Name = "toolStripMenuItemeMailSchreibenSubMenu";
            this.toolStripMenuItemeMailSchreibenSubMenu.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemeMailSchreibenSubMenu.Text = "eMail schreiben";
            this.toolStripMenuItemeMailSchreibenSubMenu.Click += new System.EventHandler(this.toolStripMenuItemeMailSchreibenSubMenu_Click);
            this.toolStripMenuItemeMailAnAlleSubMenu.Name = "toolStripMenuItemeMailAnAlleSubMenu";
            this.toolStripMenuItemeMailAnAlleSubMenu.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemeMailAnAlleSubMenu.Text = "eMail an alle schreiben";
            this.toolStripMenuItemeMailAnAlleSubMenu.Click += new System.EventHandler(this.toolStripMenuItemeMailAnAlleSubMenu_Click);
            this.toolStripMenuItemRechnungsformularSubmenu.Name = "toolStripMenuItemRechnungsformularSubmenu";
            this.toolStripMenuItemRechnungsformularSubmenu.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemRechnungsformularSubmenu.Text = "Rechnungsformular";
            this.toolStripMenuItemGenerellBriefEditor.Name = "toolStripMenuItemGenerellBriefEditor";
            this.toolStripMenuItemGenerellBriefEditor.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemGenerellBriefEditor.Text = "Formular | Brief verfassen";
            this.toolStripMenuItemListeneditor.Name = "toolStripMenuItemListeneditor";
            this.toolStripMenuItemListeneditor.Size = new System.Drawing.Size(295, 22);
            this.toolStripMenuItemListeneditor.Text = "Listeneditor";
            this.toolStripMenuItemListeneditor.Click += new System.EventHandler(this.toolStripMenuItemListeneditor_Click);
            this.stornoAnsichtÄndernToolStripMenuItem.Name = "stornoAnsichtÄndernToolStripMenuItem";
            this.stornoAnsichtÄndernToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.stornoAnsichtÄndernToolStripMenuItem.Text = "Storno Ansicht ändern";
            this.stornoAnsichtÄndernToolStripMenuItem.Click += new System.EventHandler(this.stornoAnsichtÄndernToolStripMenuItem_Click);
            this.kartenansichtToolStripMenuItem.Name = "kartenansichtToolStripMenuItem";
            this.kartenansichtToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.kartenansichtToolStripMenuItem.Text = "Kartenansicht";
            this.kartenansichtToolStripMenuItem.Click += new System.EventHandler(this.kartenansichtToolStripMenuItem_Click);
            this.termineDesTeilnehmersToolStripMenuItem.Name = "termineDesTeilnehmersToolStripMenuItem";
            this.termineDesTeilnehmersToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.termineDesTeilnehmersToolStripMenuItem.Text = "Termine des Teilnehmers";
            this.termineDesTeilnehmersToolStripMenuItem.Visible = false;
            this.exportTeilnehmerlisteToolStripMenuItem.Name = "exportTeilnehmerlisteToolStripMenuItem";
            this.exportTeilnehmerlisteToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.exportTeilnehmerlisteToolStripMenuItem.Text = "Export Teilnehmerliste";
            this.exportTeilnehmerlisteToolStripMenuItem.Click += new System.EventHandler(this.exportTeilnehmerlisteToolStripMenuItem_Click);
            this.ticketInfoToolStripMenuItem.Name = "ticketInfoToolStripMenuItem";
            this.ticketInfoToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.ticketInfoToolStripMenuItem.Text = "Ticket Info";
            this.ticketInfoToolStripMenuItem.Click += new System.EventHandler(this.ticketInfoToolStripMenuItem_Click);
            this.endabrechnungBETAToolStripMenuItem.Name = "endabrechnungBETAToolStripMenuItem";
            this.endabrechnungBETAToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.endabrechnungBETAToolStripMenuItem.Text = "Endabrechnung BAMF";
            this.endabrechnungBETAToolStripMenuItem.Click += new System.EventHandler(this.endabrechnungBETAToolStripMenuItem_Click);
            this.fragebogenZumVertragÖffnenToolStripMenuItem.Name = "fragebogenZumVertragÖffnenToolStripMenuItem";
            this.fragebogenZumVertragÖffnenToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.fragebogenZumVertragÖffnenToolStripMenuItem.Text = "Fragebogen zum Vertrag öffnen";
            this.fragebogenZumVertragÖffnenToolStripMenuItem.Click += new System.EventHandler(this.fragebogenZumVertragÖffnenToolStripMenuItem_Click);
            this.notfallSMSToolStripMenuItem.Name = "notfallSMSToolStripMenuItem";
            this.notfallSMSToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.notfallSMSToolStripMenuItem.Text = "Notfall SMS";
            this.notfallSMSToolStripMenuItem.Click += new System.EventHandler(this.notfallSMSToolStripMenuItem_Click);
            this.ergebnisseOnlineBefragungToolStripMenuItem.Name = "ergebnisseOnlineBefragungToolStripMenuItem";
            this.ergebnisseOnlineBefragungToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.ergebnisseOnlineBefragungToolStripMenuItem.Text = "Ergebnisse Online Befragung";
            this.ergebnisseOnlineBefragungToolStripMenuItem.Click += new System.EventHandler(this.ergebnisseOnlineBefragungToolStripMenuItem_Click);
            this.spracheÄndernToolStripMenuItem.Name = "spracheÄndernToolStripMenuItem";
            this.spracheÄndernToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.spracheÄndernToolStripMenuItem.Text = "Sprache ändern";
            this.spracheÄndernToolStripMenuItem.Click += new System.EventHandler(this.spracheÄndernToolStripMenuItem_Click);
            this.fragebogenÜberprüfenAnpassenToolStripMenuItem.Name = "fragebogenÜberprüfenAnpassenToolStripMenuItem";
            this.fragebogenÜberprüfenAnpassenToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.fragebogenÜberprüfenAnpassenToolStripMenuItem.Text = "Fragebogen überprüfen | Anpassen";
            this.fragebogenÜberprüfenAnpassenToolStripMenuItem.Click += new System.EventHandler(this.fragebogenÜberprüfenAnpassenToolStripMenuItem_Click);
            this.rechnungsmaskeToolStripMenuItem.Name = "rechnungsmaskeToolStripMenuItem";
            this.rechnungsmaskeToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.rechnungsmaskeToolStripMenuItem.Text = "als TN buchen (RG wird erstellt)";
            this.rechnungsmaskeToolStripMenuItem.Click += new System.EventHandler(this.rechnungsmaskeToolStripMenuItem_Click);
            this.toolStripMenuItemTeilnehmerListenAnsichtSpeichern.Name = "toolStripMenuItemTeilnehmerListenAnsichtSpeichern";
            this.toolStripMenuItemTeilnehmerListenAnsichtSpeichern.Size = new System.Drawing.Size(295, 22);
            this.toolStripMenuItemTeilnehmerListenAnsichtSpeichern.Text = "Ansicht speichern";
            this.toolStripMenuItemTeilnehmerListenAnsichtSpeichern.Click += new System.EventHandler(this.toolStripMenuItemTeilnehmerListenAnsichtSpeichern_Click);
            this.ansprechpartnerEditierenToolStripMenuItem.Name = "ansprechpartnerEditierenToolStripMenuItem";
            this.ansprechpartnerEditierenToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.ansprechpartnerEditierenToolStripMenuItem.Text = "Ansprechpartner editieren";
            this.ansprechpartnerEditierenToolStripMenuItem.Click += new System.EventHandler(this.ansprechpartnerEditierenToolStripMenuItem_Click);
            this.rechnungsempfängerÄndernToolStripMenuItem.Name = "rechnungsempfängerÄndernToolStripMenuItem";
            this.rechnungsempfängerÄndernToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.rechnungsempfängerÄndernToolStripMenuItem.Text = "Rechnungsempfänger ändern";
            this.rechnungsempfängerÄndernToolStripMenuItem.Click += new System.EventHandler(this.RechnungsempfängerÄndernToolStripMenuItem_Click);
            this.teilnehmertauschToolStripMenuItem.Name = "teilnehmertauschToolStripMenuItem";
            this.teilnehmertauschToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.teilnehmertauschToolStripMenuItem.Text = "Teilnehmertausch";
            this.teilnehmertauschToolStripMenuItem.Click += new System.EventHandler(this.TeilnehmertauschToolStripMenuItem_Click);
            this.toolStripMenuItemContractReaktivieren.Name = "toolStripMenuItemContractReaktivieren";
            this.toolStripMenuItemContractReaktivieren.Size = new System.Drawing.Size(295, 22);
            this.toolStripMenuItemContractReaktivieren.Text = "Contract manuell reaktivieren";
            this.toolStripMenuItemContractReaktivieren.Click += new System.EventHandler(this.toolStripMenuItemContractReaktivieren_Click);
            this.erzeugeNeuReplikationsmarkerToolStripMenuItem.Name = "erzeugeNeuReplikationsmarkerToolStripMenuItem";
            this.erzeugeNeuReplikationsmarkerToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.erzeugeNeuReplikationsmarkerToolStripMenuItem.Text = "Erzeuge neu Replikationsmarker";
        }

        #endregion
    }
}
