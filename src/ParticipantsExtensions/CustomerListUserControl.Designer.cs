namespace MITETOR.ParticipantsExtensions
{
    partial class CustomerListUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerListUserControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dGVTeilnehmerliste = new DevExpress.XtraGrid.GridControl();
            this.gridViewTeilnehmerListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktuellesAlter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnrede1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthday1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCourseLeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterested = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colParticipant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRelationToParent1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTNID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZusatzID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMultiplikator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMultiplikatorBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colQualifikationen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternerMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnbirthName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCourseleaderInWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnNewsletter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnnaceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNaceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVeranstalter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnNoRole = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnGlobalPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZusatzQuali = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInsuranceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitoren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitelBehindTheName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDeb1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDebi2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirmenZusatzText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIban = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProjectsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnActiveProjects = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRepID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnrepGuidGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnReferenceRepGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirstContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnBriefanrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLoginCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colStreet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastBooking = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditLastBooking = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnAuthMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCanNotLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOpenShoppingbasket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnWebRechte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParentNameIfSet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMoodleNameInWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMoodleNameK3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalculatedMoodleUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TeilnehmerKontaktDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmethodName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitemContent1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TeilnehmerAdresse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdressart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLandeskennzeichen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHausnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVTeilnehmerliste = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollectionUpRight = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTeilnehmerliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeilnehmerListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLastBooking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLastBooking.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerKontaktDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVTeilnehmerliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUpRight)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dGVTeilnehmerliste);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(816, 505);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dGVTeilnehmerliste
            // 
            this.dGVTeilnehmerliste.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVTeilnehmerliste.Location = new System.Drawing.Point(2, 2);
            this.dGVTeilnehmerliste.MainView = this.gridViewTeilnehmerListe;
            this.dGVTeilnehmerliste.Name = "dGVTeilnehmerliste";
            this.dGVTeilnehmerliste.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit6,
            this.repositoryItemDateEdit7,
            this.repositoryItemCheckEdit14,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit11,
            this.repositoryItemTextEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit7,
            this.repositoryItemDateEditLastBooking,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit12});
            this.dGVTeilnehmerliste.ShowOnlyPredefinedDetails = true;
            this.dGVTeilnehmerliste.Size = new System.Drawing.Size(812, 501);
            this.dGVTeilnehmerliste.TabIndex = 27;
            this.dGVTeilnehmerliste.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTeilnehmerListe,
            this.TeilnehmerKontaktDetails,
            this.TeilnehmerAdresse});
            // 
            // gridViewTeilnehmerListe
            // 
            this.gridViewTeilnehmerListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.colAktuellesAlter,
            this.colAnrede1,
            this.colBirthday1,
            this.colCourseLeader,
            this.colGender,
            this.colInterested,
            this.colParticipant,
            this.colPayer,
            this.colRelationToParent1,
            this.colGroupIndex,
            this.colTNID,
            this.colZusatzID,
            this.colMultiplikator,
            this.colMultiplikatorBeschreibung,
            this.gridColumnA,
            this.colQualifikationen,
            this.colInternerMA,
            this.gridColumnbirthName,
            this.gridColumnCourseleaderInWeb,
            this.gridColumnNewsletter,
            this.colEMail,
            this.colHandy,
            this.colPLZ1,
            this.colCity1,
            this.gridColumnnaceCode,
            this.gridColumnNaceName,
            this.colCountryCode,
            this.gridColumnVeranstalter,
            this.gridColumnNoRole,
            this.gridColumnGlobalPaymentMethod,
            this.gridColumnZusatzQuali,
            this.gridColumnInsuranceName,
            this.colDebitoren,
            this.colTitel,
            this.colTitelBehindTheName,
            this.gridColumnDeb1,
            this.gridColumnDebi2,
            this.gridColumnFirmenZusatzText,
            this.colIban,
            this.gridColumnProjectsCount,
            this.gridColumnActiveProjects,
            this.gridColumnRepID,
            this.gridColumnrepGuidGroup,
            this.gridColumnReferenceRepGuid,
            this.gridColumnFirstContact,
            this.gridColumnBriefanrede,
            this.gridColumnLoginCreated,
            this.colStreet,
            this.gridColumnLastBooking,
            this.gridColumnAuthMethod,
            this.gridColumnCanNotLogin,
            this.gridColumnUserName,
            this.gridColumnOpenShoppingbasket,
            this.gridColumnWebRechte,
            this.gridColumnParentNameIfSet,
            this.gridColumnMoodleNameInWeb,
            this.gridColumnMoodleNameK3,
            this.gridColumnCalculatedMoodleUserName});
            this.gridViewTeilnehmerListe.GridControl = this.dGVTeilnehmerliste;
            this.gridViewTeilnehmerListe.GroupCount = 1;
            this.gridViewTeilnehmerListe.Name = "gridViewTeilnehmerListe";
            this.gridViewTeilnehmerListe.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewTeilnehmerListe.OptionsBehavior.Editable = false;
            this.gridViewTeilnehmerListe.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsClipboard.AllowCsvFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridViewTeilnehmerListe.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewTeilnehmerListe.OptionsFilter.ColumnFilterPopupMode = DevExpress.XtraGrid.Columns.ColumnFilterPopupMode.Excel;
            this.gridViewTeilnehmerListe.OptionsFilter.DefaultFilterEditorView = DevExpress.XtraEditors.FilterEditorViewMode.VisualAndText;
            this.gridViewTeilnehmerListe.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridViewTeilnehmerListe.OptionsFind.AlwaysVisible = true;
            this.gridViewTeilnehmerListe.OptionsFind.FindDelay = 500;
            this.gridViewTeilnehmerListe.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewTeilnehmerListe.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.gridViewTeilnehmerListe.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewTeilnehmerListe.OptionsSelection.MultiSelect = true;
            this.gridViewTeilnehmerListe.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.gridViewTeilnehmerListe.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTeilnehmerListe.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Standard;
            this.gridViewTeilnehmerListe.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTeilnehmerListe.OptionsView.ShowDetailButtons = false;
            this.gridViewTeilnehmerListe.OptionsView.ShowFooter = true;
            this.gridViewTeilnehmerListe.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupIndex, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewTeilnehmerListe.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewTeilnehmerListe_CustomDrawGroupRow);
            this.gridViewTeilnehmerListe.EndGrouping += new System.EventHandler(this.gridViewTeilnehmerListe_EndGrouping);
            this.gridViewTeilnehmerListe.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewTeilnehmerListe_CustomUnboundColumnData);
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "DisplayName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            this.gridColumnName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DisplayName", "{0}")});
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 2;
            this.gridColumnName.Width = 240;
            // 
            // colAktuellesAlter
            // 
            this.colAktuellesAlter.Caption = "Alter";
            this.colAktuellesAlter.FieldName = "AktuellesAlter";
            this.colAktuellesAlter.Name = "colAktuellesAlter";
            this.colAktuellesAlter.OptionsColumn.AllowEdit = false;
            this.colAktuellesAlter.OptionsColumn.ReadOnly = true;
            // 
            // colAnrede1
            // 
            this.colAnrede1.Caption = "Anrede";
            this.colAnrede1.FieldName = "Anrede";
            this.colAnrede1.Name = "colAnrede1";
            this.colAnrede1.OptionsColumn.AllowEdit = false;
            this.colAnrede1.Visible = true;
            this.colAnrede1.VisibleIndex = 1;
            this.colAnrede1.Width = 36;
            // 
            // colBirthday1
            // 
            this.colBirthday1.Caption = "Geb.";
            this.colBirthday1.ColumnEdit = this.repositoryItemDateEdit7;
            this.colBirthday1.FieldName = "Birthday";
            this.colBirthday1.Name = "colBirthday1";
            this.colBirthday1.OptionsColumn.AllowEdit = false;
            this.colBirthday1.Visible = true;
            this.colBirthday1.VisibleIndex = 3;
            this.colBirthday1.Width = 55;
            // 
            // repositoryItemDateEdit7
            // 
            this.repositoryItemDateEdit7.AutoHeight = false;
            this.repositoryItemDateEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit7.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit7.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemDateEdit7.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit7.Name = "repositoryItemDateEdit7";
            // 
            // colCourseLeader
            // 
            this.colCourseLeader.Caption = "KL";
            this.colCourseLeader.ColumnEdit = this.repositoryItemCheckEdit6;
            this.colCourseLeader.FieldName = "CourseLeader";
            this.colCourseLeader.Name = "colCourseLeader";
            this.colCourseLeader.OptionsColumn.AllowEdit = false;
            this.colCourseLeader.ToolTip = "Kursleiter | Teamleiter";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit6.DisplayValueChecked = "Kursleiter";
            this.repositoryItemCheckEdit6.DisplayValueUnchecked = "kein Kursleiter";
            this.repositoryItemCheckEdit6.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit6.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit6.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit6.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // colGender
            // 
            this.colGender.Caption = "Geschlecht";
            this.colGender.FieldName = "Gender";
            this.colGender.Name = "colGender";
            this.colGender.OptionsColumn.AllowEdit = false;
            // 
            // colInterested
            // 
            this.colInterested.Caption = "I";
            this.colInterested.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colInterested.FieldName = "Interested";
            this.colInterested.Name = "colInterested";
            this.colInterested.OptionsColumn.AllowEdit = false;
            this.colInterested.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Interested", "SUM={0:0.##}")});
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit4.DisplayValueChecked = "Interessent";
            this.repositoryItemCheckEdit4.DisplayValueUnchecked = "kein Interessent";
            this.repositoryItemCheckEdit4.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit4.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit4.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit4.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // colParticipant
            // 
            this.colParticipant.Caption = "TN";
            this.colParticipant.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colParticipant.FieldName = "Participant";
            this.colParticipant.Name = "colParticipant";
            this.colParticipant.OptionsColumn.AllowEdit = false;
            this.colParticipant.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Participant", "SUM={0:0.##}")});
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.DisplayValueChecked = "Teilnehmer";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "kein Teilnehmer";
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit1.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit1.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colPayer
            // 
            this.colPayer.Caption = "H";
            this.colPayer.ColumnEdit = this.repositoryItemCheckEdit8;
            this.colPayer.FieldName = "Payer";
            this.colPayer.Name = "colPayer";
            this.colPayer.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.DisplayValueChecked = "Haupteintrag";
            this.repositoryItemCheckEdit8.DisplayValueUnchecked = "kein Haupteintrag";
            this.repositoryItemCheckEdit8.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit8.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // colRelationToParent1
            // 
            this.colRelationToParent1.Caption = "Beziehung";
            this.colRelationToParent1.FieldName = "RelationToParent";
            this.colRelationToParent1.Name = "colRelationToParent1";
            this.colRelationToParent1.OptionsColumn.AllowEdit = false;
            this.colRelationToParent1.Visible = true;
            this.colRelationToParent1.VisibleIndex = 4;
            this.colRelationToParent1.Width = 72;
            // 
            // colGroupIndex
            // 
            this.colGroupIndex.Caption = "Beziehungsgruppierung";
            this.colGroupIndex.FieldName = "GroupIndex";
            this.colGroupIndex.Name = "colGroupIndex";
            this.colGroupIndex.OptionsColumn.AllowEdit = false;
            // 
            // colTNID
            // 
            this.colTNID.Caption = "ID";
            this.colTNID.FieldName = "TNID";
            this.colTNID.Name = "colTNID";
            this.colTNID.OptionsColumn.AllowEdit = false;
            this.colTNID.ToolTip = "interne ID";
            // 
            // colZusatzID
            // 
            this.colZusatzID.Caption = "KD-Nr.";
            this.colZusatzID.FieldName = "ZusatzID";
            this.colZusatzID.Name = "colZusatzID";
            this.colZusatzID.OptionsColumn.AllowEdit = false;
            this.colZusatzID.Visible = true;
            this.colZusatzID.VisibleIndex = 0;
            this.colZusatzID.Width = 54;
            // 
            // colMultiplikator
            // 
            this.colMultiplikator.Caption = "M";
            this.colMultiplikator.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colMultiplikator.FieldName = "Multiplikator";
            this.colMultiplikator.Name = "colMultiplikator";
            this.colMultiplikator.OptionsColumn.AllowEdit = false;
            this.colMultiplikator.ToolTip = "Multiplikator";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.DisplayValueChecked = "Multiplikator";
            this.repositoryItemCheckEdit2.DisplayValueUnchecked = "kein Multiplikator";
            this.repositoryItemCheckEdit2.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit2.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit2.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit2.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colMultiplikatorBeschreibung
            // 
            this.colMultiplikatorBeschreibung.Caption = "Zusatz Kategorie";
            this.colMultiplikatorBeschreibung.FieldName = "MultiplikatorBeschreibung";
            this.colMultiplikatorBeschreibung.Name = "colMultiplikatorBeschreibung";
            this.colMultiplikatorBeschreibung.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnA
            // 
            this.gridColumnA.Caption = "A";
            this.gridColumnA.ColumnEdit = this.repositoryItemCheckEdit10;
            this.gridColumnA.FieldName = "Assistent";
            this.gridColumnA.Name = "gridColumnA";
            this.gridColumnA.OptionsColumn.AllowEdit = false;
            this.gridColumnA.ToolTip = "Assistenten";
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit10.DisplayValueChecked = "Assistent";
            this.repositoryItemCheckEdit10.DisplayValueUnchecked = "kein Assistent";
            this.repositoryItemCheckEdit10.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit10.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // colQualifikationen
            // 
            this.colQualifikationen.Caption = "Qualifikationen";
            this.colQualifikationen.FieldName = "Qualifikationen";
            this.colQualifikationen.Name = "colQualifikationen";
            this.colQualifikationen.OptionsColumn.AllowEdit = false;
            this.colQualifikationen.OptionsColumn.ReadOnly = true;
            // 
            // colInternerMA
            // 
            this.colInternerMA.Caption = "interner MA";
            this.colInternerMA.ColumnEdit = this.repositoryItemCheckEdit14;
            this.colInternerMA.FieldName = "internerMitarbeiter";
            this.colInternerMA.Name = "colInternerMA";
            this.colInternerMA.OptionsColumn.AllowEdit = false;
            this.colInternerMA.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit14.DisplayValueChecked = "interner Mitarbeiter";
            this.repositoryItemCheckEdit14.DisplayValueUnchecked = "extern";
            this.repositoryItemCheckEdit14.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit14.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            // 
            // gridColumnbirthName
            // 
            this.gridColumnbirthName.Caption = "Geburtsname";
            this.gridColumnbirthName.FieldName = "birthName";
            this.gridColumnbirthName.Name = "gridColumnbirthName";
            this.gridColumnbirthName.OptionsColumn.AllowEdit = false;
            this.gridColumnbirthName.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnCourseleaderInWeb
            // 
            this.gridColumnCourseleaderInWeb.Caption = "KL Aktiv";
            this.gridColumnCourseleaderInWeb.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumnCourseleaderInWeb.FieldName = "imWebAktiv";
            this.gridColumnCourseleaderInWeb.Name = "gridColumnCourseleaderInWeb";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // gridColumnNewsletter
            // 
            this.gridColumnNewsletter.Caption = "Newsletter";
            this.gridColumnNewsletter.FieldName = "NewsletterEintraege";
            this.gridColumnNewsletter.Name = "gridColumnNewsletter";
            this.gridColumnNewsletter.OptionsColumn.AllowEdit = false;
            this.gridColumnNewsletter.OptionsColumn.ReadOnly = true;
            // 
            // colEMail
            // 
            this.colEMail.Caption = "eMail - Generisch";
            this.colEMail.FieldName = "eMail";
            this.colEMail.Name = "colEMail";
            this.colEMail.OptionsColumn.AllowEdit = false;
            this.colEMail.OptionsColumn.ReadOnly = true;
            this.colEMail.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colHandy
            // 
            this.colHandy.Caption = "Mobil";
            this.colHandy.FieldName = "mobil";
            this.colHandy.Name = "colHandy";
            this.colHandy.OptionsColumn.AllowEdit = false;
            this.colHandy.OptionsColumn.ReadOnly = true;
            this.colHandy.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colPLZ1
            // 
            this.colPLZ1.Caption = "PLZ";
            this.colPLZ1.FieldName = "plz";
            this.colPLZ1.Name = "colPLZ1";
            this.colPLZ1.OptionsColumn.AllowEdit = false;
            this.colPLZ1.OptionsColumn.ReadOnly = true;
            this.colPLZ1.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colCity1
            // 
            this.colCity1.Caption = "Stadt";
            this.colCity1.FieldName = "city";
            this.colCity1.Name = "colCity1";
            this.colCity1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnnaceCode
            // 
            this.gridColumnnaceCode.Caption = "nace Code";
            this.gridColumnnaceCode.FieldName = "colNaceCode";
            this.gridColumnnaceCode.Name = "gridColumnnaceCode";
            this.gridColumnnaceCode.OptionsColumn.ReadOnly = true;
            this.gridColumnnaceCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnNaceName
            // 
            this.gridColumnNaceName.Caption = "NACE Name";
            this.gridColumnNaceName.FieldName = "colNaceName";
            this.gridColumnNaceName.Name = "gridColumnNaceName";
            this.gridColumnNaceName.OptionsColumn.ReadOnly = true;
            this.gridColumnNaceName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colCountryCode
            // 
            this.colCountryCode.Caption = "Land";
            this.colCountryCode.FieldName = "colCountryCode";
            this.colCountryCode.Name = "colCountryCode";
            this.colCountryCode.OptionsColumn.ReadOnly = true;
            this.colCountryCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnVeranstalter
            // 
            this.gridColumnVeranstalter.Caption = "Veranstalter";
            this.gridColumnVeranstalter.ColumnEdit = this.repositoryItemCheckEdit5;
            this.gridColumnVeranstalter.FieldName = "isVeranstalter";
            this.gridColumnVeranstalter.Name = "gridColumnVeranstalter";
            this.gridColumnVeranstalter.OptionsColumn.AllowEdit = false;
            this.gridColumnVeranstalter.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit5.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit5.ImageOptions.ImageGrayed = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit5.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // gridColumnNoRole
            // 
            this.gridColumnNoRole.Caption = "keine Rolle";
            this.gridColumnNoRole.ColumnEdit = this.repositoryItemCheckEdit11;
            this.gridColumnNoRole.FieldName = "NoRole";
            this.gridColumnNoRole.Name = "gridColumnNoRole";
            this.gridColumnNoRole.OptionsColumn.AllowEdit = false;
            this.gridColumnNoRole.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit11.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit11.ImageOptions.ImageGrayed = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit11.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.repositoryItemCheckEdit11.ReadOnly = true;
            // 
            // gridColumnGlobalPaymentMethod
            // 
            this.gridColumnGlobalPaymentMethod.Caption = "Globale Zahlart";
            this.gridColumnGlobalPaymentMethod.FieldName = "CustomersChoosenPaymentMethod";
            this.gridColumnGlobalPaymentMethod.Name = "gridColumnGlobalPaymentMethod";
            this.gridColumnGlobalPaymentMethod.OptionsColumn.AllowEdit = false;
            this.gridColumnGlobalPaymentMethod.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZusatzQuali
            // 
            this.gridColumnZusatzQuali.Caption = "Zusatz Qualifikationen";
            this.gridColumnZusatzQuali.FieldName = "QualifikationenZusatz";
            this.gridColumnZusatzQuali.Name = "gridColumnZusatzQuali";
            this.gridColumnZusatzQuali.OptionsColumn.AllowEdit = false;
            this.gridColumnZusatzQuali.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnInsuranceName
            // 
            this.gridColumnInsuranceName.Caption = "Versicherung";
            this.gridColumnInsuranceName.FieldName = "InsuranceName";
            this.gridColumnInsuranceName.Name = "gridColumnInsuranceName";
            this.gridColumnInsuranceName.OptionsColumn.AllowEdit = false;
            this.gridColumnInsuranceName.OptionsColumn.ReadOnly = true;
            // 
            // colDebitoren
            // 
            this.colDebitoren.Caption = "Debitoren ID";
            this.colDebitoren.FieldName = "debitorID";
            this.colDebitoren.Name = "colDebitoren";
            this.colDebitoren.OptionsColumn.AllowEdit = false;
            this.colDebitoren.OptionsColumn.ReadOnly = true;
            this.colDebitoren.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colTitel
            // 
            this.colTitel.Caption = "Titel";
            this.colTitel.FieldName = "Titels";
            this.colTitel.Name = "colTitel";
            this.colTitel.OptionsColumn.AllowEdit = false;
            this.colTitel.OptionsColumn.ReadOnly = true;
            // 
            // colTitelBehindTheName
            // 
            this.colTitelBehindTheName.Caption = "Nachgest. Titel";
            this.colTitelBehindTheName.FieldName = "TitelsBehindTheName";
            this.colTitelBehindTheName.Name = "colTitelBehindTheName";
            this.colTitelBehindTheName.OptionsColumn.AllowEdit = false;
            this.colTitelBehindTheName.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnDeb1
            // 
            this.gridColumnDeb1.Caption = "Debi-1";
            this.gridColumnDeb1.FieldName = "DebitorenNummer1";
            this.gridColumnDeb1.Name = "gridColumnDeb1";
            this.gridColumnDeb1.OptionsColumn.AllowEdit = false;
            this.gridColumnDeb1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnDebi2
            // 
            this.gridColumnDebi2.Caption = "Debi-2";
            this.gridColumnDebi2.FieldName = "DebitorenNummer2";
            this.gridColumnDebi2.Name = "gridColumnDebi2";
            this.gridColumnDebi2.OptionsColumn.AllowEdit = false;
            this.gridColumnDebi2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnFirmenZusatzText
            // 
            this.gridColumnFirmenZusatzText.Caption = "Zusatz Firmen";
            this.gridColumnFirmenZusatzText.FieldName = "FirmenzusatzText";
            this.gridColumnFirmenZusatzText.Name = "gridColumnFirmenZusatzText";
            this.gridColumnFirmenZusatzText.OptionsColumn.AllowEdit = false;
            this.gridColumnFirmenZusatzText.OptionsColumn.ReadOnly = true;
            // 
            // colIban
            // 
            this.colIban.Caption = "IBAN";
            this.colIban.FieldName = "IBAN";
            this.colIban.Name = "colIban";
            this.colIban.OptionsColumn.AllowEdit = false;
            this.colIban.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnProjectsCount
            // 
            this.gridColumnProjectsCount.Caption = "Projekte";
            this.gridColumnProjectsCount.FieldName = "ProjectCount";
            this.gridColumnProjectsCount.Name = "gridColumnProjectsCount";
            this.gridColumnProjectsCount.OptionsColumn.AllowEdit = false;
            this.gridColumnProjectsCount.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnActiveProjects
            // 
            this.gridColumnActiveProjects.Caption = "aktive Projekte";
            this.gridColumnActiveProjects.FieldName = "ProjectActiveCount";
            this.gridColumnActiveProjects.Name = "gridColumnActiveProjects";
            this.gridColumnActiveProjects.OptionsColumn.AllowEdit = false;
            this.gridColumnActiveProjects.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnRepID
            // 
            this.gridColumnRepID.Caption = "repID";
            this.gridColumnRepID.FieldName = "repGuid";
            this.gridColumnRepID.Name = "gridColumnRepID";
            this.gridColumnRepID.OptionsColumn.AllowEdit = false;
            this.gridColumnRepID.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnrepGuidGroup
            // 
            this.gridColumnrepGuidGroup.Caption = "repGuidGroup";
            this.gridColumnrepGuidGroup.FieldName = "GroupIndexRepGuid";
            this.gridColumnrepGuidGroup.Name = "gridColumnrepGuidGroup";
            this.gridColumnrepGuidGroup.OptionsColumn.AllowEdit = false;
            this.gridColumnrepGuidGroup.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnReferenceRepGuid
            // 
            this.gridColumnReferenceRepGuid.Caption = "ReferenceRepGuid";
            this.gridColumnReferenceRepGuid.FieldName = "ReferenceRepGuid";
            this.gridColumnReferenceRepGuid.Name = "gridColumnReferenceRepGuid";
            this.gridColumnReferenceRepGuid.OptionsColumn.AllowEdit = false;
            this.gridColumnReferenceRepGuid.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnFirstContact
            // 
            this.gridColumnFirstContact.Caption = "aufgenommen am";
            this.gridColumnFirstContact.ColumnEdit = this.repositoryItemDateEdit1;
            this.gridColumnFirstContact.FieldName = "ErsterKontakt";
            this.gridColumnFirstContact.Name = "gridColumnFirstContact";
            this.gridColumnFirstContact.OptionsColumn.AllowEdit = false;
            this.gridColumnFirstContact.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // gridColumnBriefanrede
            // 
            this.gridColumnBriefanrede.Caption = "Briefanrede";
            this.gridColumnBriefanrede.FieldName = "BriefAnrede";
            this.gridColumnBriefanrede.Name = "gridColumnBriefanrede";
            this.gridColumnBriefanrede.OptionsColumn.AllowEdit = false;
            this.gridColumnBriefanrede.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLoginCreated
            // 
            this.gridColumnLoginCreated.Caption = "Login vorhanden";
            this.gridColumnLoginCreated.ColumnEdit = this.repositoryItemCheckEdit7;
            this.gridColumnLoginCreated.FieldName = "LoginCreated";
            this.gridColumnLoginCreated.Name = "gridColumnLoginCreated";
            this.gridColumnLoginCreated.OptionsColumn.AllowEdit = false;
            this.gridColumnLoginCreated.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // colStreet
            // 
            this.colStreet.Caption = "Strasse";
            this.colStreet.FieldName = "getStreet";
            this.colStreet.Name = "colStreet";
            this.colStreet.OptionsColumn.AllowEdit = false;
            this.colStreet.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLastBooking
            // 
            this.gridColumnLastBooking.Caption = "Letzte Teilnahme";
            this.gridColumnLastBooking.ColumnEdit = this.repositoryItemDateEditLastBooking;
            this.gridColumnLastBooking.FieldName = "LastContractDate";
            this.gridColumnLastBooking.Name = "gridColumnLastBooking";
            this.gridColumnLastBooking.UnboundDataType = typeof(System.DateTime);
            // 
            // repositoryItemDateEditLastBooking
            // 
            this.repositoryItemDateEditLastBooking.AutoHeight = false;
            this.repositoryItemDateEditLastBooking.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditLastBooking.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditLastBooking.Name = "repositoryItemDateEditLastBooking";
            // 
            // gridColumnAuthMethod
            // 
            this.gridColumnAuthMethod.Caption = "Auth Web";
            this.gridColumnAuthMethod.FieldName = "AuthMethod";
            this.gridColumnAuthMethod.Name = "gridColumnAuthMethod";
            this.gridColumnAuthMethod.OptionsColumn.AllowEdit = false;
            this.gridColumnAuthMethod.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnCanNotLogin
            // 
            this.gridColumnCanNotLogin.Caption = "Login verboten";
            this.gridColumnCanNotLogin.ColumnEdit = this.repositoryItemCheckEdit9;
            this.gridColumnCanNotLogin.FieldName = "CanNotLogin";
            this.gridColumnCanNotLogin.Name = "gridColumnCanNotLogin";
            this.gridColumnCanNotLogin.OptionsColumn.AllowEdit = false;
            this.gridColumnCanNotLogin.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            // 
            // gridColumnUserName
            // 
            this.gridColumnUserName.Caption = "UserName";
            this.gridColumnUserName.FieldName = "UserName";
            this.gridColumnUserName.Name = "gridColumnUserName";
            this.gridColumnUserName.OptionsColumn.AllowEdit = false;
            this.gridColumnUserName.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnOpenShoppingbasket
            // 
            this.gridColumnOpenShoppingbasket.Caption = "offener Warenkorb";
            this.gridColumnOpenShoppingbasket.ColumnEdit = this.repositoryItemCheckEdit12;
            this.gridColumnOpenShoppingbasket.FieldName = "OpenShoppingbasket";
            this.gridColumnOpenShoppingbasket.Name = "gridColumnOpenShoppingbasket";
            this.gridColumnOpenShoppingbasket.OptionsColumn.AllowEdit = false;
            this.gridColumnOpenShoppingbasket.UnboundDataType = typeof(bool);
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // gridColumnWebRechte
            // 
            this.gridColumnWebRechte.Caption = "Rechte";
            this.gridColumnWebRechte.FieldName = "CustomerRights";
            this.gridColumnWebRechte.Name = "gridColumnWebRechte";
            this.gridColumnWebRechte.OptionsColumn.AllowEdit = false;
            this.gridColumnWebRechte.OptionsColumn.ReadOnly = true;
            this.gridColumnWebRechte.UnboundDataType = typeof(string);
            // 
            // gridColumnParentNameIfSet
            // 
            this.gridColumnParentNameIfSet.Caption = "Gruppenname";
            this.gridColumnParentNameIfSet.FieldName = "ParentNameIfSet";
            this.gridColumnParentNameIfSet.Name = "gridColumnParentNameIfSet";
            this.gridColumnParentNameIfSet.OptionsColumn.AllowEdit = false;
            this.gridColumnParentNameIfSet.OptionsColumn.ReadOnly = true;
            this.gridColumnParentNameIfSet.Visible = true;
            this.gridColumnParentNameIfSet.VisibleIndex = 5;
            // 
            // gridColumnMoodleNameInWeb
            // 
            this.gridColumnMoodleNameInWeb.Caption = "Moodle User";
            this.gridColumnMoodleNameInWeb.FieldName = "MoodleInWeb";
            this.gridColumnMoodleNameInWeb.Name = "gridColumnMoodleNameInWeb";
            this.gridColumnMoodleNameInWeb.UnboundDataType = typeof(string);
            // 
            // gridColumnMoodleNameK3
            // 
            this.gridColumnMoodleNameK3.Caption = "M-User";
            this.gridColumnMoodleNameK3.FieldName = "MoodleUserName";
            this.gridColumnMoodleNameK3.Name = "gridColumnMoodleNameK3";
            // 
            // gridColumnCalculatedMoodleUserName
            // 
            this.gridColumnCalculatedMoodleUserName.Caption = "CalculatedMoodleUserName";
            this.gridColumnCalculatedMoodleUserName.FieldName = "CalculatedMoodleUserName";
            this.gridColumnCalculatedMoodleUserName.Name = "gridColumnCalculatedMoodleUserName";
            this.gridColumnCalculatedMoodleUserName.UnboundDataType = typeof(string);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemTextEdit1.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // TeilnehmerKontaktDetails
            // 
            this.TeilnehmerKontaktDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmethodName1,
            this.colitemContent1});
            this.TeilnehmerKontaktDetails.GridControl = this.dGVTeilnehmerliste;
            this.TeilnehmerKontaktDetails.Name = "TeilnehmerKontaktDetails";
            this.TeilnehmerKontaktDetails.OptionsView.ShowGroupPanel = false;
            // 
            // colmethodName1
            // 
            this.colmethodName1.Caption = "Beschreibung";
            this.colmethodName1.FieldName = "methodName";
            this.colmethodName1.Name = "colmethodName1";
            this.colmethodName1.Visible = true;
            this.colmethodName1.VisibleIndex = 0;
            // 
            // colitemContent1
            // 
            this.colitemContent1.Caption = "Wert";
            this.colitemContent1.FieldName = "itemContent";
            this.colitemContent1.Name = "colitemContent1";
            this.colitemContent1.Visible = true;
            this.colitemContent1.VisibleIndex = 1;
            // 
            // TeilnehmerAdresse
            // 
            this.TeilnehmerAdresse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdressart,
            this.colLandeskennzeichen,
            this.colPLZ,
            this.colOrt,
            this.colStrasse,
            this.colHausnummer});
            this.TeilnehmerAdresse.GridControl = this.dGVTeilnehmerliste;
            this.TeilnehmerAdresse.Name = "TeilnehmerAdresse";
            this.TeilnehmerAdresse.OptionsView.RowAutoHeight = true;
            this.TeilnehmerAdresse.OptionsView.ShowGroupPanel = false;
            // 
            // colAdressart
            // 
            this.colAdressart.FieldName = "Adressart";
            this.colAdressart.Name = "colAdressart";
            this.colAdressart.OptionsColumn.AllowEdit = false;
            // 
            // colLandeskennzeichen
            // 
            this.colLandeskennzeichen.Caption = "LK";
            this.colLandeskennzeichen.FieldName = "Landeskennzeichen";
            this.colLandeskennzeichen.Name = "colLandeskennzeichen";
            this.colLandeskennzeichen.OptionsColumn.AllowEdit = false;
            this.colLandeskennzeichen.Visible = true;
            this.colLandeskennzeichen.VisibleIndex = 0;
            this.colLandeskennzeichen.Width = 28;
            // 
            // colPLZ
            // 
            this.colPLZ.Caption = "PLZ";
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.Name = "colPLZ";
            this.colPLZ.OptionsColumn.AllowEdit = false;
            this.colPLZ.Visible = true;
            this.colPLZ.VisibleIndex = 1;
            this.colPLZ.Width = 65;
            // 
            // colOrt
            // 
            this.colOrt.Caption = "Ort";
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.OptionsColumn.AllowEdit = false;
            this.colOrt.Visible = true;
            this.colOrt.VisibleIndex = 2;
            this.colOrt.Width = 110;
            // 
            // colStrasse
            // 
            this.colStrasse.Caption = "Strasse";
            this.colStrasse.FieldName = "Strasse";
            this.colStrasse.Name = "colStrasse";
            this.colStrasse.OptionsColumn.AllowEdit = false;
            this.colStrasse.Visible = true;
            this.colStrasse.VisibleIndex = 3;
            this.colStrasse.Width = 110;
            // 
            // colHausnummer
            // 
            this.colHausnummer.Caption = "Nr.";
            this.colHausnummer.FieldName = "Hausnummer";
            this.colHausnummer.Name = "colHausnummer";
            this.colHausnummer.OptionsColumn.AllowEdit = false;
            this.colHausnummer.Visible = true;
            this.colHausnummer.VisibleIndex = 4;
            this.colHausnummer.Width = 35;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVTeilnehmerliste});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(816, 505);
            this.Root.TextVisible = false;
            // 
            // lcidGVTeilnehmerliste
            // 
            this.lcidGVTeilnehmerliste.Control = this.dGVTeilnehmerliste;
            this.lcidGVTeilnehmerliste.Location = new System.Drawing.Point(0, 0);
            this.lcidGVTeilnehmerliste.Name = "lcidGVTeilnehmerliste";
            this.lcidGVTeilnehmerliste.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcidGVTeilnehmerliste.Size = new System.Drawing.Size(814, 503);
            this.lcidGVTeilnehmerliste.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVTeilnehmerliste.TextVisible = false;
            // 
            // imageCollectionUpRight
            // 
            this.imageCollectionUpRight.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionUpRight.ImageStream")));
            this.imageCollectionUpRight.Images.SetKeyName(0, "navigate-down24.png");
            this.imageCollectionUpRight.Images.SetKeyName(1, "navigate-right24.png");
            // 
            // CustomerListUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CustomerListUserControl";
            this.Size = new System.Drawing.Size(816, 505);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVTeilnehmerliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeilnehmerListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLastBooking.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLastBooking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerKontaktDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVTeilnehmerliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUpRight)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public DevExpress.XtraGrid.GridControl dGVTeilnehmerliste;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn colAktuellesAlter;
        private DevExpress.XtraGrid.Columns.GridColumn colAnrede1;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthday1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseLeader;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colGender;
        private DevExpress.XtraGrid.Columns.GridColumn colInterested;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colParticipant;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPayer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colRelationToParent1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colTNID;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatzID;
        private DevExpress.XtraGrid.Columns.GridColumn colMultiplikator;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colMultiplikatorBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnA;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn colQualifikationen;
        private DevExpress.XtraGrid.Columns.GridColumn colInternerMA;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnbirthName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCourseleaderInWeb;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNewsletter;
        private DevExpress.XtraGrid.Columns.GridColumn colEMail;
        private DevExpress.XtraGrid.Columns.GridColumn colHandy;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ1;
        private DevExpress.XtraGrid.Columns.GridColumn colCity1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnnaceCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNaceName;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVeranstalter;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNoRole;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGlobalPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZusatzQuali;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitoren;
        private DevExpress.XtraGrid.Columns.GridColumn colTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colTitelBehindTheName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeb1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDebi2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirmenZusatzText;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView TeilnehmerKontaktDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colmethodName1;
        private DevExpress.XtraGrid.Columns.GridColumn colitemContent1;
        private DevExpress.XtraGrid.Views.Grid.GridView TeilnehmerAdresse;
        private DevExpress.XtraGrid.Columns.GridColumn colAdressart;
        private DevExpress.XtraGrid.Columns.GridColumn colLandeskennzeichen;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colHausnummer;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVTeilnehmerliste;
        private DevExpress.Utils.ImageCollection imageCollectionUpRight;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewTeilnehmerListe;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumnInsuranceName;
        private DevExpress.XtraGrid.Columns.GridColumn colIban;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProjectsCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnActiveProjects;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRepID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnrepGuidGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnReferenceRepGuid;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirstContact;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBriefanrede;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLoginCreated;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colStreet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastBooking;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditLastBooking;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuthMethod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCanNotLogin;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpenShoppingbasket;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWebRechte;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParentNameIfSet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMoodleNameInWeb;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMoodleNameK3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCalculatedMoodleUserName;
    }
}
