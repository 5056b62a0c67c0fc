using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace MITETOR
{
    public class ExtAnwesenheitsliste : AnwesenheitsListe
    {
        private global::DevExpress.XtraGrid.GridControl gridControl2;
        private GridView gridView1;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTeamleiter;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTeilnehmer;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private global::DevExpress.XtraGrid.Columns.GridColumn colAssistent;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private global::DevExpress.XtraGrid.Columns.GridColumn colUnentschlossen;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private global::DevExpress.XtraGrid.Columns.GridColumn colAnwesend;
        private global::DevExpress.XtraGrid.Columns.GridColumn colAbwesenheitsGrund;
        private global::DevExpress.XtraGrid.Columns.GridColumn coldisplayName;
        private global::DevExpress.XtraGrid.Columns.GridColumn colBookingDate;
        private global::DevExpress.XtraGrid.Columns.GridColumn colClosedCase;
        private global::DevExpress.XtraGrid.Columns.GridColumn colStundenname;
        private global::DevExpress.XtraGrid.Columns.GridColumn colKursNr;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTeilnehmer2;
        private global::DevExpress.XtraGrid.Columns.GridColumn colLoc;
        private global::DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTarif;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditTarife;
        private global::DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private global::DevExpress.XtraGrid.Columns.GridColumn colAbgerechnetAm;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private global::DevExpress.XtraGrid.Columns.GridColumn colAbrechnungsID;
        private global::DevExpress.XtraGrid.Columns.GridColumn colOUnterschrift;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridColumn colStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private global::DevExpress.XtraLayout.LayoutControlItem lcigridControl2;
        private global::System.ComponentModel.IContainer components = null;

        public ExtAnwesenheitsliste()
        {
            this.InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        public void loadForm()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        private void InitializeComponent()
        {
            global::DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new global::DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtAnwesenheitsliste));
            this.colStatus = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridControl2 = new global::DevExpress.XtraGrid.GridControl();
            this.gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTeamleiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTeilnehmer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssistent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUnentschlossen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAnwesend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAbwesenheitsGrund = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.coldisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookingDate = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosedCase = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colStundenname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeilnehmer2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colTarif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditTarife = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAbgerechnetAm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colAbrechnungsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOUnterschrift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemComboBox1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView2 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.lcigridControl2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit6).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gridControl2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit5).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit4).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit3).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemGridLookUpEditTarife).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemGridLookUpEdit1View).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemPictureEdit1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemLookUpEdit1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gridView2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.lcigridControl2).BeginInit();
            this.SuspendLayout();
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.ColumnEdit = this.repositoryItemCheckEdit6;
            this.colStatus.FieldName = "RefIDtblKursTimeline.Status";
            this.colStatus.Name = "colStatus";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(312, 510);
            this.gridControl2.MainView = this.gridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemGridLookUpEditTarife,
            this.repositoryItemDateEdit2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemCheckEdit6});
            this.gridControl2.Size = new System.Drawing.Size(492, 20);
            this.gridControl2.TabIndex = 8;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTeamleiter,
            this.colTeilnehmer,
            this.colAssistent,
            this.colUnentschlossen,
            this.colAnwesend,
            this.colAbwesenheitsGrund,
            this.coldisplayName,
            this.colBookingDate,
            this.colClosedCase,
            this.colStundenname,
            this.colKursNr,
            this.colTeilnehmer2,
            this.colLoc,
            this.colDatum,
            this.colTarif,
            this.colAbgerechnetAm,
            this.colAbrechnungsID,
            this.colOUnterschrift,
            this.colStatus});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colStatus;
            styleFormatCondition1.Condition = global::DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "4";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDatum, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colTeamleiter
            // 
            this.colTeamleiter.Caption = "Teamleiter";
            this.colTeamleiter.ColumnEdit = this.repositoryItemCheckEdit5;
            this.colTeamleiter.FieldName = "Teamleiter";
            this.colTeamleiter.Name = "colTeamleiter";
            this.colTeamleiter.OptionsColumn.AllowEdit = false;
            this.colTeamleiter.OptionsColumn.ReadOnly = true;
            this.colTeamleiter.Visible = true;
            this.colTeamleiter.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // colTeilnehmer
            // 
            this.colTeilnehmer.Caption = "Teilnehmer";
            this.colTeilnehmer.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colTeilnehmer.FieldName = "Teilnehmer";
            this.colTeilnehmer.Name = "colTeilnehmer";
            this.colTeilnehmer.OptionsColumn.AllowEdit = false;
            this.colTeilnehmer.OptionsColumn.ReadOnly = true;
            this.colTeilnehmer.Visible = true;
            this.colTeilnehmer.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // colAssistent
            // 
            this.colAssistent.Caption = "Assistent";
            this.colAssistent.ColumnEdit = this.repositoryItemCheckEdit3;
            this.colAssistent.FieldName = "Assistent";
            this.colAssistent.Name = "colAssistent";
            this.colAssistent.OptionsColumn.AllowEdit = false;
            this.colAssistent.OptionsColumn.ReadOnly = true;
            this.colAssistent.Visible = true;
            this.colAssistent.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // colUnentschlossen
            // 
            this.colUnentschlossen.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colUnentschlossen.FieldName = "Unentschlossen";
            this.colUnentschlossen.Name = "colUnentschlossen";
            this.colUnentschlossen.OptionsColumn.AllowEdit = false;
            this.colUnentschlossen.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colAnwesend
            // 
            this.colAnwesend.Caption = "Anwesend";
            this.colAnwesend.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colAnwesend.FieldName = "Anwesend";
            this.colAnwesend.Name = "colAnwesend";
            this.colAnwesend.OptionsColumn.AllowEdit = false;
            this.colAnwesend.OptionsColumn.ReadOnly = true;
            this.colAnwesend.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colAnwesend.Visible = true;
            this.colAnwesend.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colAbwesenheitsGrund
            // 
            this.colAbwesenheitsGrund.Caption = "Abwesenheitsgrund";
            this.colAbwesenheitsGrund.FieldName = "AbwesenheitsGrund";
            this.colAbwesenheitsGrund.Name = "colAbwesenheitsGrund";
            this.colAbwesenheitsGrund.OptionsColumn.AllowEdit = false;
            this.colAbwesenheitsGrund.OptionsColumn.ReadOnly = true;
            this.colAbwesenheitsGrund.Visible = true;
            this.colAbwesenheitsGrund.VisibleIndex = 4;
            // 
            // coldisplayName
            // 
            this.coldisplayName.Caption = "Teilnehmername";
            this.coldisplayName.FieldName = "DisplayName";
            this.coldisplayName.Name = "coldisplayName";
            this.coldisplayName.OptionsColumn.AllowEdit = false;
            this.coldisplayName.OptionsColumn.ReadOnly = true;
            this.coldisplayName.Visible = true;
            this.coldisplayName.VisibleIndex = 12;
            // 
            // colBookingDate
            // 
            this.colBookingDate.Caption = "Buchungsdatum";
            this.colBookingDate.FieldName = "BookingDate";
            this.colBookingDate.Name = "colBookingDate";
            this.colBookingDate.OptionsColumn.AllowEdit = false;
            this.colBookingDate.Visible = true;
            this.colBookingDate.VisibleIndex = 8;
            // 
            // colClosedCase
            // 
            this.colClosedCase.FieldName = "ClosedCase";
            this.colClosedCase.Name = "colClosedCase";
            this.colClosedCase.OptionsColumn.AllowEdit = false;
            this.colClosedCase.OptionsColumn.ReadOnly = true;
            // 
            // colStundenname
            // 
            this.colStundenname.Caption = "Stundenname";
            this.colStundenname.FieldName = "RefIDtblKursTimeline.DisplayedKursName";
            this.colStundenname.Name = "colStundenname";
            this.colStundenname.OptionsColumn.AllowEdit = false;
            this.colStundenname.OptionsColumn.ReadOnly = true;
            this.colStundenname.Visible = true;
            this.colStundenname.VisibleIndex = 1;
            // 
            // colKursNr
            // 
            this.colKursNr.Caption = "KursNr";
            this.colKursNr.FieldName = "RefIDtblKursTimeline.Kursnummer";
            this.colKursNr.Name = "colKursNr";
            this.colKursNr.OptionsColumn.AllowEdit = false;
            this.colKursNr.OptionsColumn.ReadOnly = true;
            this.colKursNr.Visible = true;
            this.colKursNr.VisibleIndex = 2;
            // 
            // colTeilnehmer2
            // 
            this.colTeilnehmer2.Caption = "Teilnehmer";
            this.colTeilnehmer2.FieldName = "RefIDtblTeilnehmer.DisplayName";
            this.colTeilnehmer2.Name = "colTeilnehmer2";
            this.colTeilnehmer2.OptionsColumn.AllowEdit = false;
            this.colTeilnehmer2.OptionsColumn.ReadOnly = true;
            this.colTeilnehmer2.Visible = true;
            this.colTeilnehmer2.VisibleIndex = 0;
            // 
            // colLoc
            // 
            this.colLoc.Caption = "Loc";
            this.colLoc.FieldName = "RefIDtblKursTimeline.KursRaumID.DisplayName";
            this.colLoc.Name = "colLoc";
            this.colLoc.OptionsColumn.AllowEdit = false;
            this.colLoc.OptionsColumn.ReadOnly = true;
            this.colLoc.Visible = true;
            this.colLoc.VisibleIndex = 9;
            // 
            // colDatum
            // 
            this.colDatum.Caption = "Datum";
            this.colDatum.ColumnEdit = this.repositoryItemDateEdit1;
            this.colDatum.FieldName = "RefIDtblKursTimeline.StartTime";
            this.colDatum.Name = "colDatum";
            this.colDatum.OptionsColumn.AllowEdit = false;
            this.colDatum.OptionsColumn.ReadOnly = true;
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 10;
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
            // colTarif
            // 
            this.colTarif.Caption = "Tarif";
            this.colTarif.ColumnEdit = this.repositoryItemGridLookUpEditTarife;
            this.colTarif.FieldName = "VerrechnungsID";
            this.colTarif.Name = "colTarif";
            this.colTarif.OptionsColumn.AllowEdit = false;
            this.colTarif.OptionsColumn.ReadOnly = true;
            this.colTarif.Visible = true;
            this.colTarif.VisibleIndex = 11;
            // 
            // repositoryItemGridLookUpEditTarife
            // 
            this.repositoryItemGridLookUpEditTarife.AutoHeight = false;
            this.repositoryItemGridLookUpEditTarife.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEditTarife.DisplayMember = "Description";
            this.repositoryItemGridLookUpEditTarife.Name = "repositoryItemGridLookUpEditTarife";
            this.repositoryItemGridLookUpEditTarife.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEditTarife.ReadOnly = true;
            this.repositoryItemGridLookUpEditTarife.ValueMember = "IDMitgliedschaft";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colAbgerechnetAm
            // 
            this.colAbgerechnetAm.Caption = "Abrechnungstermin";
            this.colAbgerechnetAm.ColumnEdit = this.repositoryItemDateEdit2;
            this.colAbgerechnetAm.FieldName = "abgerechnetAm";
            this.colAbgerechnetAm.Name = "colAbgerechnetAm";
            this.colAbgerechnetAm.ToolTip = "Diese Spalte wir nur bei rückwirkenden Vertragsabrechnungen mit Daten gefüllt";
            this.colAbgerechnetAm.Visible = true;
            this.colAbgerechnetAm.VisibleIndex = 13;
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
            // colAbrechnungsID
            // 
            this.colAbrechnungsID.Caption = "Abrechnungsnummer";
            this.colAbrechnungsID.FieldName = "AbrechnungsIDRechnung";
            this.colAbrechnungsID.Name = "colAbrechnungsID";
            this.colAbrechnungsID.ToolTip = "Diese Spalte wir nur bei rückwirkenden Vertragsabrechnungen mit Daten gefüllt";
            this.colAbrechnungsID.Visible = true;
            this.colAbrechnungsID.VisibleIndex = 14;
            // 
            // colOUnterschrift
            // 
            this.colOUnterschrift.Caption = "O-Unterschrift";
            this.colOUnterschrift.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colOUnterschrift.FieldName = "Unterschrift";
            this.colOUnterschrift.Name = "colOUnterschrift";
            this.colOUnterschrift.OptionsColumn.AllowEdit = false;
            this.colOUnterschrift.Visible = true;
            this.colOUnterschrift.VisibleIndex = 15;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureInterpolationMode = global::System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            this.repositoryItemPictureEdit1.ShowMenu = false;
            this.repositoryItemPictureEdit1.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            // 
            // lcigridControl2
            // 
            this.lcigridControl2.Control = this.gridControl2;
            this.lcigridControl2.CustomizationFormText = "layoutControlItem1";
            this.lcigridControl2.Location = new System.Drawing.Point(203, 498);
            this.lcigridControl2.Name = "layoutControlItem1";
            this.lcigridControl2.Size = new System.Drawing.Size(593, 24);
            this.lcigridControl2.TextSize = new System.Drawing.Size(93, 13);
            // 
            // ExtAnwesenheitsliste
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ExtAnwesenheitsliste.IconOptions.Icon")));
            this.Name = "ExtAnwesenheitsliste";
            this.Text = "ExtAnwesenheitsliste";
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit6).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gridControl2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit5).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit4).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit3).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemGridLookUpEditTarife).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemGridLookUpEdit1View).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemPictureEdit1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemLookUpEdit1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.gridView2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.lcigridControl2).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
