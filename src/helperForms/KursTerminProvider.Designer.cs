namespace MITETOR.helperForms {
    partial class KursTerminProvider {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkTermineAbHeute = new DevExpress.XtraEditors.CheckEdit();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemTerminStreichen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemLocation = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemTrainer = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemGebiet = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemKommunikation = new DevExpress.XtraNavBar.NavBarItem();
            this.dGVTerminliste = new DevExpress.XtraGrid.GridControl();
            this.cardViewTerminliste = new DevExpress.XtraGrid.Views.Card.CardView();
            this.colDisplayedKursNameLong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDisplayedKursName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchedulerMemoPlainText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetaillierteInfos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetStundenbeschreibungLerninhaltPlainText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursGestrichen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStreichungsGrund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebietsZuordnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetCourseleaders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colTeilnehmer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVTerminliste = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcinavBarControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkTermineAbHeute = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTermineAbHeute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTerminliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardViewTerminliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVTerminliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcinavBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkTermineAbHeute)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkTermineAbHeute);
            this.layoutControl1.Controls.Add(this.navBarControl1);
            this.layoutControl1.Controls.Add(this.dGVTerminliste);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(848, 595);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkTermineAbHeute
            // 
            this.chkTermineAbHeute.EditValue = true;
            this.chkTermineAbHeute.Location = new System.Drawing.Point(196, 12);
            this.chkTermineAbHeute.Name = "chkTermineAbHeute";
            this.chkTermineAbHeute.Properties.Caption = "Termine ab heute";
            this.chkTermineAbHeute.Size = new System.Drawing.Size(640, 19);
            this.chkTermineAbHeute.StyleController = this.layoutControl1;
            this.chkTermineAbHeute.TabIndex = 6;
            this.chkTermineAbHeute.CheckedChanged += new System.EventHandler(this.chkTermineAbHeute_CheckedChanged);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemTerminStreichen,
            this.navBarItemLocation,
            this.navBarItemTrainer,
            this.navBarItemGebiet,
            this.navBarItemKommunikation});
            this.navBarControl1.Location = new System.Drawing.Point(12, 12);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 180;
            this.navBarControl1.Size = new System.Drawing.Size(180, 571);
            this.navBarControl1.TabIndex = 5;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Aufgaben";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTerminStreichen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemLocation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTrainer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemGebiet),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKommunikation)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarItemTerminStreichen
            // 
            this.navBarItemTerminStreichen.Caption = "Termin streichen";
            this.navBarItemTerminStreichen.Name = "navBarItemTerminStreichen";
            this.navBarItemTerminStreichen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemTerminStreichen_LinkClicked);
            // 
            // navBarItemLocation
            // 
            this.navBarItemLocation.Caption = "Location ändern";
            this.navBarItemLocation.Name = "navBarItemLocation";
            this.navBarItemLocation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemLocation_LinkClicked);
            // 
            // navBarItemTrainer
            // 
            this.navBarItemTrainer.Caption = "Trainer verändern";
            this.navBarItemTrainer.Name = "navBarItemTrainer";
            this.navBarItemTrainer.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemTrainer_LinkClicked);
            // 
            // navBarItemGebiet
            // 
            this.navBarItemGebiet.Caption = "Gebiet | Fachbereich verändern";
            this.navBarItemGebiet.Name = "navBarItemGebiet";
            this.navBarItemGebiet.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemGebiet_LinkClicked);
            // 
            // navBarItemKommunikation
            // 
            this.navBarItemKommunikation.Caption = "Kommunikation";
            this.navBarItemKommunikation.Name = "navBarItemKommunikation";
            toolTipTitleItem1.Text = "Kommunikation";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Öffnet den Texteditor, damit Sie spezielle Informationen zu diesem Termin an die T" +
    "eilnehmerliste versenden können.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.navBarItemKommunikation.SuperTip = superToolTip1;
            this.navBarItemKommunikation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemKommunikation_LinkClicked);
            // 
            // dGVTerminliste
            // 
            this.dGVTerminliste.Location = new System.Drawing.Point(196, 35);
            this.dGVTerminliste.MainView = this.cardViewTerminliste;
            this.dGVTerminliste.Name = "dGVTerminliste";
            this.dGVTerminliste.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2});
            this.dGVTerminliste.Size = new System.Drawing.Size(640, 548);
            this.dGVTerminliste.TabIndex = 4;
            this.dGVTerminliste.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cardViewTerminliste});
            // 
            // cardViewTerminliste
            // 
            this.cardViewTerminliste.CardWidth = 400;
            this.cardViewTerminliste.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayedKursNameLong,
            this.colDisplayedKursName,
            this.colStartTime,
            this.colEndTime,
            this.colLocation,
            this.colKursname,
            this.colSchedulerMemoPlainText,
            this.colKursnummer,
            this.colDuration,
            this.colDetaillierteInfos,
            this.colgetStundenbeschreibungLerninhaltPlainText,
            this.colKursGestrichen,
            this.colStreichungsGrund,
            this.gridColumn7,
            this.colGebietsZuordnung,
            this.colgetCourseleaders,
            this.colTeilnehmer});
            this.cardViewTerminliste.GridControl = this.dGVTerminliste;
            this.cardViewTerminliste.MaximumCardRows = 3;
            this.cardViewTerminliste.Name = "cardViewTerminliste";
            this.cardViewTerminliste.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.cardViewTerminliste.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.cardViewTerminliste.OptionsBehavior.FieldAutoHeight = true;
            this.cardViewTerminliste.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.cardViewTerminliste.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventHandler(this.cardViewTerminliste_CustomDrawCardCaption);
            // 
            // colDisplayedKursNameLong
            // 
            this.colDisplayedKursNameLong.Caption = "Kurs";
            this.colDisplayedKursNameLong.ColumnEdit = this.repositoryItemTextEdit1;
            this.colDisplayedKursNameLong.FieldName = "DisplayedKursNameLong";
            this.colDisplayedKursNameLong.Name = "colDisplayedKursNameLong";
            this.colDisplayedKursNameLong.OptionsColumn.ReadOnly = true;
            this.colDisplayedKursNameLong.Visible = true;
            this.colDisplayedKursNameLong.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colDisplayedKursName
            // 
            this.colDisplayedKursName.FieldName = "DisplayedKursName";
            this.colDisplayedKursName.Name = "colDisplayedKursName";
            // 
            // colStartTime
            // 
            this.colStartTime.Caption = "Beginn";
            this.colStartTime.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.OptionsColumn.AllowEdit = false;
            this.colStartTime.Visible = true;
            this.colStartTime.VisibleIndex = 1;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // colEndTime
            // 
            this.colEndTime.Caption = "Ende";
            this.colEndTime.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colEndTime.FieldName = "EndDate";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.OptionsColumn.AllowEdit = false;
            this.colEndTime.Visible = true;
            this.colEndTime.VisibleIndex = 2;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // colLocation
            // 
            this.colLocation.Caption = "Ort";
            this.colLocation.FieldName = "KursRaumID.DisplayNameKomplett";
            this.colLocation.Name = "colLocation";
            this.colLocation.OptionsColumn.ReadOnly = true;
            this.colLocation.Visible = true;
            this.colLocation.VisibleIndex = 3;
            // 
            // colKursname
            // 
            this.colKursname.FieldName = "Kursname";
            this.colKursname.Name = "colKursname";
            // 
            // colSchedulerMemoPlainText
            // 
            this.colSchedulerMemoPlainText.Caption = "Beschreibung";
            this.colSchedulerMemoPlainText.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colSchedulerMemoPlainText.FieldName = "SchedulerMemoPlainText";
            this.colSchedulerMemoPlainText.Name = "colSchedulerMemoPlainText";
            this.colSchedulerMemoPlainText.Visible = true;
            this.colSchedulerMemoPlainText.VisibleIndex = 4;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colKursnummer
            // 
            this.colKursnummer.FieldName = "Kursnummer";
            this.colKursnummer.Name = "colKursnummer";
            // 
            // colDuration
            // 
            this.colDuration.FieldName = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.OptionsColumn.ReadOnly = true;
            // 
            // colDetaillierteInfos
            // 
            this.colDetaillierteInfos.FieldName = "DetaillierteInfos";
            this.colDetaillierteInfos.Name = "colDetaillierteInfos";
            // 
            // colgetStundenbeschreibungLerninhaltPlainText
            // 
            this.colgetStundenbeschreibungLerninhaltPlainText.FieldName = "getStundenbeschreibungLerninhaltPlainText";
            this.colgetStundenbeschreibungLerninhaltPlainText.Name = "colgetStundenbeschreibungLerninhaltPlainText";
            this.colgetStundenbeschreibungLerninhaltPlainText.OptionsColumn.ReadOnly = true;
            // 
            // colKursGestrichen
            // 
            this.colKursGestrichen.Caption = "Gestrichen";
            this.colKursGestrichen.FieldName = "KursGestrichen";
            this.colKursGestrichen.Name = "colKursGestrichen";
            this.colKursGestrichen.OptionsColumn.AllowEdit = false;
            this.colKursGestrichen.Visible = true;
            this.colKursGestrichen.VisibleIndex = 5;
            // 
            // colStreichungsGrund
            // 
            this.colStreichungsGrund.Caption = "Grund";
            this.colStreichungsGrund.FieldName = "StreichungsGrund";
            this.colStreichungsGrund.Name = "colStreichungsGrund";
            this.colStreichungsGrund.OptionsColumn.AllowEdit = false;
            this.colStreichungsGrund.Visible = true;
            this.colStreichungsGrund.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Veranstalter";
            this.gridColumn7.FieldName = "VeranstalterAdresse.DisplayName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            // 
            // colGebietsZuordnung
            // 
            this.colGebietsZuordnung.Caption = "Gebiet";
            this.colGebietsZuordnung.FieldName = "GebietsZuordnung";
            this.colGebietsZuordnung.Name = "colGebietsZuordnung";
            this.colGebietsZuordnung.OptionsColumn.AllowEdit = false;
            this.colGebietsZuordnung.Visible = true;
            this.colGebietsZuordnung.VisibleIndex = 8;
            // 
            // colgetCourseleaders
            // 
            this.colgetCourseleaders.Caption = "Kursleiter";
            this.colgetCourseleaders.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colgetCourseleaders.FieldName = "getCourseleaders";
            this.colgetCourseleaders.Name = "colgetCourseleaders";
            this.colgetCourseleaders.OptionsColumn.ReadOnly = true;
            this.colgetCourseleaders.Visible = true;
            this.colgetCourseleaders.VisibleIndex = 9;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // colTeilnehmer
            // 
            this.colTeilnehmer.Caption = "Teilnehmer";
            this.colTeilnehmer.FieldName = "getTeilnehmer";
            this.colTeilnehmer.Name = "colTeilnehmer";
            this.colTeilnehmer.OptionsColumn.AllowEdit = false;
            this.colTeilnehmer.Visible = true;
            this.colTeilnehmer.VisibleIndex = 10;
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
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemTextEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVTerminliste,
            this.lcinavBarControl1,
            this.lcichkTermineAbHeute});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(848, 595);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcidGVTerminliste
            // 
            this.lcidGVTerminliste.Control = this.dGVTerminliste;
            this.lcidGVTerminliste.CustomizationFormText = "layoutControlItem1";
            this.lcidGVTerminliste.Location = new System.Drawing.Point(184, 23);
            this.lcidGVTerminliste.Name = "lcidGVTerminliste";
            this.lcidGVTerminliste.Size = new System.Drawing.Size(644, 552);
            this.lcidGVTerminliste.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVTerminliste.TextVisible = false;
            // 
            // lcinavBarControl1
            // 
            this.lcinavBarControl1.Control = this.navBarControl1;
            this.lcinavBarControl1.CustomizationFormText = "layoutControlItem2";
            this.lcinavBarControl1.Location = new System.Drawing.Point(0, 0);
            this.lcinavBarControl1.Name = "lcinavBarControl1";
            this.lcinavBarControl1.Size = new System.Drawing.Size(184, 575);
            this.lcinavBarControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcinavBarControl1.TextVisible = false;
            // 
            // lcichkTermineAbHeute
            // 
            this.lcichkTermineAbHeute.Control = this.chkTermineAbHeute;
            this.lcichkTermineAbHeute.CustomizationFormText = "layoutControlItem3";
            this.lcichkTermineAbHeute.Location = new System.Drawing.Point(184, 0);
            this.lcichkTermineAbHeute.Name = "lcichkTermineAbHeute";
            this.lcichkTermineAbHeute.Size = new System.Drawing.Size(644, 23);
            this.lcichkTermineAbHeute.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkTermineAbHeute.TextVisible = false;
            // 
            // KursTerminProvider
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(848, 595);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KursTerminProvider";
            this.Text = "Terminliste";
            this.VisibleChanged += new System.EventHandler(this.Auslastungsvorschau_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTermineAbHeute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTerminliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardViewTerminliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVTerminliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcinavBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkTermineAbHeute)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl dGVTerminliste;
        private DevExpress.XtraGrid.Views.Card.CardView cardViewTerminliste;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVTerminliste;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayedKursName;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayedKursNameLong;
        private DevExpress.XtraGrid.Columns.GridColumn colSchedulerMemoPlainText;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colDetaillierteInfos;
        private DevExpress.XtraGrid.Columns.GridColumn colgetStundenbeschreibungLerninhaltPlainText;
        private DevExpress.XtraGrid.Columns.GridColumn colKursGestrichen;
        private DevExpress.XtraGrid.Columns.GridColumn colStreichungsGrund;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colGebietsZuordnung;
        private DevExpress.XtraGrid.Columns.GridColumn colgetCourseleaders;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemTerminStreichen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemLocation;
        private DevExpress.XtraNavBar.NavBarItem navBarItemTrainer;
        private DevExpress.XtraLayout.LayoutControlItem lcinavBarControl1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemGebiet;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKommunikation;
        private DevExpress.XtraEditors.CheckEdit chkTermineAbHeute;
        private DevExpress.XtraLayout.LayoutControlItem lcichkTermineAbHeute;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmer;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
