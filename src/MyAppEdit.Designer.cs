namespace MITETOR
{
    partial class MyAppEdit
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyAppEdit));
            this.labelControlAllgemeinerTextzumKurs = new DevExpress.XtraEditors.LabelControl();
            this.dGVGruppenleiter = new DevExpress.XtraGrid.GridControl();
            this.gridGruppenleiter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTeamleiterCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSurename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelForm = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.rEMemo = new DevExpress.XtraRichEdit.RichEditControl();
            this.lblKuerzel = new DevExpress.XtraEditors.LabelControl();
            this.reDetailInfosKursEinheit = new DevExpress.XtraRichEdit.RichEditControl();
            this.memoEquipment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlInhaltderKurseinheit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlbenötigtesEquipment = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageKursTeamleiter = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAssistenten = new DevExpress.XtraTab.XtraTabPage();
            this.dGVAssistenten = new DevExpress.XtraGrid.GridControl();
            this.gridAssistenten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgebucht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAssistentenCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssistent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNachname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtShowTimeAs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResources.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResources.ResourcesCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.progressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVGruppenleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGruppenleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTeamleiterCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEquipment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageKursTeamleiter.SuspendLayout();
            this.xtraTabPageAssistenten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAssistenten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssistenten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAssistentenCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSubject
            // 
            resources.ApplyResources(this.lblSubject, "lblSubject");
            // 
            // lblLocation
            // 
            resources.ApplyResources(this.lblLocation, "lblLocation");
            // 
            // lblLabel
            // 
            resources.ApplyResources(this.lblLabel, "lblLabel");
            this.lblLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLabel.Appearance.Options.UseBackColor = true;
            // 
            // lblStartTime
            // 
            resources.ApplyResources(this.lblStartTime, "lblStartTime");
            // 
            // lblEndTime
            // 
            resources.ApplyResources(this.lblEndTime, "lblEndTime");
            // 
            // lblShowTimeAs
            // 
            resources.ApplyResources(this.lblShowTimeAs, "lblShowTimeAs");
            // 
            // chkAllDay
            // 
            resources.ApplyResources(this.chkAllDay, "chkAllDay");
            this.chkAllDay.Properties.AccessibleName = resources.GetString("chkAllDay.Properties.AccessibleName");
            this.chkAllDay.Properties.Caption = resources.GetString("chkAllDay.Properties.Caption");
            this.chkAllDay.Properties.DisplayValueChecked = resources.GetString("chkAllDay.Properties.DisplayValueChecked");
            this.chkAllDay.Properties.DisplayValueGrayed = resources.GetString("chkAllDay.Properties.DisplayValueGrayed");
            this.chkAllDay.Properties.DisplayValueUnchecked = resources.GetString("chkAllDay.Properties.DisplayValueUnchecked");
            this.chkAllDay.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("chkAllDay.Properties.GlyphVerticalAlignment")));
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            // 
            // btnRecurrence
            // 
            resources.ApplyResources(this.btnRecurrence, "btnRecurrence");
            // 
            // edtStartDate
            // 
            resources.ApplyResources(this.edtStartDate, "edtStartDate");
            this.edtStartDate.Properties.AccessibleName = resources.GetString("edtStartDate.Properties.AccessibleName");
            this.edtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtStartDate.Properties.CalendarTimeProperties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.edtStartDate.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.edtStartDate.EditValueChanged += new System.EventHandler(this.edtStartDate_EditValueChanged);
            // 
            // edtEndDate
            // 
            resources.ApplyResources(this.edtEndDate, "edtEndDate");
            this.edtEndDate.Properties.AccessibleName = resources.GetString("edtEndDate.Properties.AccessibleName");
            this.edtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEndDate.Properties.CalendarTimeProperties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.edtEndDate.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            // 
            // edtStartTime
            // 
            resources.ApplyResources(this.edtStartTime, "edtStartTime");
            this.edtStartTime.Properties.AccessibleName = resources.GetString("edtStartTime.Properties.AccessibleName");
            this.edtStartTime.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.edtStartTime.EditValueChanged += new System.EventHandler(this.edtStartTime_EditValueChanged);
            this.edtStartTime.Leave += new System.EventHandler(this.edtStartTime_Leave);
            // 
            // edtEndTime
            // 
            resources.ApplyResources(this.edtEndTime, "edtEndTime");
            this.edtEndTime.Properties.AccessibleName = resources.GetString("edtEndTime.Properties.AccessibleName");
            this.edtEndTime.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            // 
            // edtLabel
            // 
            resources.ApplyResources(this.edtLabel, "edtLabel");
            this.edtLabel.Properties.AccessibleName = resources.GetString("edtLabel.Properties.AccessibleName");
            this.edtLabel.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("edtLabel.Properties.GlyphAlignment")));
            this.edtLabel.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            // 
            // edtShowTimeAs
            // 
            resources.ApplyResources(this.edtShowTimeAs, "edtShowTimeAs");
            this.edtShowTimeAs.Properties.AccessibleName = resources.GetString("edtShowTimeAs.Properties.AccessibleName");
            this.edtShowTimeAs.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("edtShowTimeAs.Properties.GlyphAlignment")));
            this.edtShowTimeAs.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            // 
            // tbSubject
            // 
            resources.ApplyResources(this.tbSubject, "tbSubject");
            this.tbSubject.Properties.AccessibleName = resources.GetString("tbSubject.Properties.AccessibleName");
            this.tbSubject.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            // 
            // edtResource
            // 
            resources.ApplyResources(this.edtResource, "edtResource");
            this.edtResource.Properties.AccessibleName = resources.GetString("edtResource.Properties.AccessibleName");
            this.edtResource.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("edtResource.Properties.GlyphAlignment")));
            this.edtResource.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.edtResource.SelectedIndexChanged += new System.EventHandler(this.edtResource_SelectedIndexChanged);
            this.edtResource.EditValueChanged += new System.EventHandler(this.edtResource_EditValueChanged_1);
            // 
            // lblResource
            // 
            resources.ApplyResources(this.lblResource, "lblResource");
            // 
            // edtResources
            // 
            resources.ApplyResources(this.edtResources, "edtResources");
            this.edtResources.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.edtResources.ResourcesCheckedListBoxControl.AccessibleDescription = resources.GetString("edtResources.ResourcesCheckedListBoxControl.AccessibleDescription");
            this.edtResources.ResourcesCheckedListBoxControl.AccessibleName = resources.GetString("edtResources.ResourcesCheckedListBoxControl.AccessibleName");
            this.edtResources.ResourcesCheckedListBoxControl.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.AllowHtmlTextInToolTip")));
            this.edtResources.ResourcesCheckedListBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.Anchor")));
            this.edtResources.ResourcesCheckedListBoxControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.BackgroundImage")));
            this.edtResources.ResourcesCheckedListBoxControl.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.BackgroundImageLayout")));
            this.edtResources.ResourcesCheckedListBoxControl.CheckOnClick = true;
            this.edtResources.ResourcesCheckedListBoxControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.Dock")));
            this.edtResources.ResourcesCheckedListBoxControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.ImeMode")));
            this.edtResources.ResourcesCheckedListBoxControl.Location = ((System.Drawing.Point)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.Location")));
            this.edtResources.ResourcesCheckedListBoxControl.MaximumSize = ((System.Drawing.Size)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.MaximumSize")));
            this.edtResources.ResourcesCheckedListBoxControl.Name = "";
            this.edtResources.ResourcesCheckedListBoxControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.RightToLeft")));
            this.edtResources.ResourcesCheckedListBoxControl.Size = ((System.Drawing.Size)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.Size")));
            this.edtResources.ResourcesCheckedListBoxControl.TabIndex = ((int)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.TabIndex")));
            this.edtResources.ResourcesCheckedListBoxControl.ToolTip = resources.GetString("edtResources.ResourcesCheckedListBoxControl.ToolTip");
            this.edtResources.ResourcesCheckedListBoxControl.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("edtResources.ResourcesCheckedListBoxControl.ToolTipIconType")));
            this.edtResources.ResourcesCheckedListBoxControl.ToolTipTitle = resources.GetString("edtResources.ResourcesCheckedListBoxControl.ToolTipTitle");
            // 
            // chkReminder
            // 
            resources.ApplyResources(this.chkReminder, "chkReminder");
            this.chkReminder.Properties.Caption = resources.GetString("chkReminder.Properties.Caption");
            this.chkReminder.Properties.DisplayValueChecked = resources.GetString("chkReminder.Properties.DisplayValueChecked");
            this.chkReminder.Properties.DisplayValueGrayed = resources.GetString("chkReminder.Properties.DisplayValueGrayed");
            this.chkReminder.Properties.DisplayValueUnchecked = resources.GetString("chkReminder.Properties.DisplayValueUnchecked");
            this.chkReminder.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("chkReminder.Properties.GlyphVerticalAlignment")));
            // 
            // tbDescription
            // 
            resources.ApplyResources(this.tbDescription, "tbDescription");
            this.tbDescription.Properties.AccessibleName = resources.GetString("tbDescription.Properties.AccessibleName");
            this.tbDescription.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            // 
            // cbReminder
            // 
            resources.ApplyResources(this.cbReminder, "cbReminder");
            this.cbReminder.Properties.AccessibleName = resources.GetString("cbReminder.Properties.AccessibleName");
            this.cbReminder.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            // 
            // tbLocation
            // 
            resources.ApplyResources(this.tbLocation, "tbLocation");
            this.tbLocation.Properties.AccessibleName = resources.GetString("tbLocation.Properties.AccessibleName");
            this.tbLocation.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            // 
            // progressPanel
            // 
            resources.ApplyResources(this.progressPanel, "progressPanel");
            // 
            // tbProgress
            // 
            resources.ApplyResources(this.tbProgress, "tbProgress");
            this.tbProgress.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbProgress.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbProgress.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("tbProgress.Properties.Orientation")));
            // 
            // lblPercentComplete
            // 
            resources.ApplyResources(this.lblPercentComplete, "lblPercentComplete");
            this.lblPercentComplete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentComplete.Appearance.Options.UseBackColor = true;
            // 
            // lblPercentCompleteValue
            // 
            resources.ApplyResources(this.lblPercentCompleteValue, "lblPercentCompleteValue");
            this.lblPercentCompleteValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentCompleteValue.Appearance.Options.UseBackColor = true;
            // 
            // labelControlAllgemeinerTextzumKurs
            // 
            resources.ApplyResources(this.labelControlAllgemeinerTextzumKurs, "labelControlAllgemeinerTextzumKurs");
            this.labelControlAllgemeinerTextzumKurs.Name = "labelControlAllgemeinerTextzumKurs";
            // 
            // dGVGruppenleiter
            // 
            resources.ApplyResources(this.dGVGruppenleiter, "dGVGruppenleiter");
            this.dGVGruppenleiter.EmbeddedNavigator.AccessibleDescription = resources.GetString("dGVGruppenleiter.EmbeddedNavigator.AccessibleDescription");
            this.dGVGruppenleiter.EmbeddedNavigator.AccessibleName = resources.GetString("dGVGruppenleiter.EmbeddedNavigator.AccessibleName");
            this.dGVGruppenleiter.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dGVGruppenleiter.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.dGVGruppenleiter.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dGVGruppenleiter.EmbeddedNavigator.Anchor")));
            this.dGVGruppenleiter.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dGVGruppenleiter.EmbeddedNavigator.BackgroundImage")));
            this.dGVGruppenleiter.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("dGVGruppenleiter.EmbeddedNavigator.BackgroundImageLayout")));
            this.dGVGruppenleiter.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dGVGruppenleiter.EmbeddedNavigator.ImeMode")));
            this.dGVGruppenleiter.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("dGVGruppenleiter.EmbeddedNavigator.MaximumSize")));
            this.dGVGruppenleiter.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("dGVGruppenleiter.EmbeddedNavigator.TextLocation")));
            this.dGVGruppenleiter.EmbeddedNavigator.ToolTip = resources.GetString("dGVGruppenleiter.EmbeddedNavigator.ToolTip");
            this.dGVGruppenleiter.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dGVGruppenleiter.EmbeddedNavigator.ToolTipIconType")));
            this.dGVGruppenleiter.EmbeddedNavigator.ToolTipTitle = resources.GetString("dGVGruppenleiter.EmbeddedNavigator.ToolTipTitle");
            this.dGVGruppenleiter.MainView = this.gridGruppenleiter;
            this.dGVGruppenleiter.Name = "dGVGruppenleiter";
            this.dGVGruppenleiter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTeamleiterCheck});
            this.dGVGruppenleiter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridGruppenleiter});
            // 
            // gridGruppenleiter
            // 
            resources.ApplyResources(this.gridGruppenleiter, "gridGruppenleiter");
            this.gridGruppenleiter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChecked,
            this.colSurename,
            this.colPLZ,
            this.colOrt});
            this.gridGruppenleiter.GridControl = this.dGVGruppenleiter;
            this.gridGruppenleiter.Name = "gridGruppenleiter";
            this.gridGruppenleiter.OptionsView.RowAutoHeight = true;
            this.gridGruppenleiter.OptionsView.ShowAutoFilterRow = true;
            this.gridGruppenleiter.OptionsView.ShowGroupPanel = false;
            this.gridGruppenleiter.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSurename, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridGruppenleiter.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridGruppenleiter_CellValueChanging);
            // 
            // colChecked
            // 
            resources.ApplyResources(this.colChecked, "colChecked");
            this.colChecked.ColumnEdit = this.repTeamleiterCheck;
            this.colChecked.FieldName = "Selected";
            this.colChecked.Name = "colChecked";
            this.colChecked.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repTeamleiterCheck
            // 
            resources.ApplyResources(this.repTeamleiterCheck, "repTeamleiterCheck");
            this.repTeamleiterCheck.Name = "repTeamleiterCheck";
            this.repTeamleiterCheck.CheckedChanged += new System.EventHandler(this.repTeamleiterCheck_CheckedChanged);
            // 
            // colSurename
            // 
            resources.ApplyResources(this.colSurename, "colSurename");
            this.colSurename.FieldName = "DisplayName";
            this.colSurename.Name = "colSurename";
            this.colSurename.OptionsColumn.AllowEdit = false;
            this.colSurename.OptionsColumn.ReadOnly = true;
            this.colSurename.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPLZ
            // 
            resources.ApplyResources(this.colPLZ, "colPLZ");
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.Name = "colPLZ";
            this.colPLZ.OptionsColumn.AllowEdit = false;
            this.colPLZ.OptionsColumn.ReadOnly = true;
            this.colPLZ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colOrt
            // 
            resources.ApplyResources(this.colOrt, "colOrt");
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.OptionsColumn.AllowEdit = false;
            this.colOrt.OptionsColumn.ReadOnly = true;
            this.colOrt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // btnCancelForm
            // 
            resources.ApplyResources(this.btnCancelForm, "btnCancelForm");
            this.btnCancelForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelForm.Name = "btnCancelForm";
            this.btnCancelForm.Click += new System.EventHandler(this.btnCancelForm_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // rEMemo
            // 
            resources.ApplyResources(this.rEMemo, "rEMemo");
            this.rEMemo.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Draft;
            this.rEMemo.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.rEMemo.Name = "rEMemo";
            // 
            // lblKuerzel
            // 
            resources.ApplyResources(this.lblKuerzel, "lblKuerzel");
            this.lblKuerzel.Name = "lblKuerzel";
            // 
            // reDetailInfosKursEinheit
            // 
            resources.ApplyResources(this.reDetailInfosKursEinheit, "reDetailInfosKursEinheit");
            this.reDetailInfosKursEinheit.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Draft;
            this.reDetailInfosKursEinheit.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.reDetailInfosKursEinheit.Name = "reDetailInfosKursEinheit";
            // 
            // memoEquipment
            // 
            resources.ApplyResources(this.memoEquipment, "memoEquipment");
            this.memoEquipment.Name = "memoEquipment";
            this.memoEquipment.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorHint | DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            // 
            // labelControlInhaltderKurseinheit
            // 
            resources.ApplyResources(this.labelControlInhaltderKurseinheit, "labelControlInhaltderKurseinheit");
            this.labelControlInhaltderKurseinheit.Name = "labelControlInhaltderKurseinheit";
            // 
            // labelControlbenötigtesEquipment
            // 
            resources.ApplyResources(this.labelControlbenötigtesEquipment, "labelControlbenötigtesEquipment");
            this.labelControlbenötigtesEquipment.Name = "labelControlbenötigtesEquipment";
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageKursTeamleiter;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageKursTeamleiter,
            this.xtraTabPageAssistenten});
            // 
            // xtraTabPageKursTeamleiter
            // 
            resources.ApplyResources(this.xtraTabPageKursTeamleiter, "xtraTabPageKursTeamleiter");
            this.xtraTabPageKursTeamleiter.Controls.Add(this.dGVGruppenleiter);
            this.xtraTabPageKursTeamleiter.Name = "xtraTabPageKursTeamleiter";
            // 
            // xtraTabPageAssistenten
            // 
            resources.ApplyResources(this.xtraTabPageAssistenten, "xtraTabPageAssistenten");
            this.xtraTabPageAssistenten.Controls.Add(this.dGVAssistenten);
            this.xtraTabPageAssistenten.Name = "xtraTabPageAssistenten";
            // 
            // dGVAssistenten
            // 
            resources.ApplyResources(this.dGVAssistenten, "dGVAssistenten");
            this.dGVAssistenten.EmbeddedNavigator.AccessibleDescription = resources.GetString("dGVAssistenten.EmbeddedNavigator.AccessibleDescription");
            this.dGVAssistenten.EmbeddedNavigator.AccessibleName = resources.GetString("dGVAssistenten.EmbeddedNavigator.AccessibleName");
            this.dGVAssistenten.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dGVAssistenten.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.dGVAssistenten.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dGVAssistenten.EmbeddedNavigator.Anchor")));
            this.dGVAssistenten.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dGVAssistenten.EmbeddedNavigator.BackgroundImage")));
            this.dGVAssistenten.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("dGVAssistenten.EmbeddedNavigator.BackgroundImageLayout")));
            this.dGVAssistenten.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dGVAssistenten.EmbeddedNavigator.ImeMode")));
            this.dGVAssistenten.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("dGVAssistenten.EmbeddedNavigator.MaximumSize")));
            this.dGVAssistenten.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("dGVAssistenten.EmbeddedNavigator.TextLocation")));
            this.dGVAssistenten.EmbeddedNavigator.ToolTip = resources.GetString("dGVAssistenten.EmbeddedNavigator.ToolTip");
            this.dGVAssistenten.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dGVAssistenten.EmbeddedNavigator.ToolTipIconType")));
            this.dGVAssistenten.EmbeddedNavigator.ToolTipTitle = resources.GetString("dGVAssistenten.EmbeddedNavigator.ToolTipTitle");
            this.dGVAssistenten.MainView = this.gridAssistenten;
            this.dGVAssistenten.Name = "dGVAssistenten";
            this.dGVAssistenten.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repAssistentenCheck,
            this.repositoryItemCheckEdit2});
            this.dGVAssistenten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAssistenten});
            // 
            // gridAssistenten
            // 
            resources.ApplyResources(this.gridAssistenten, "gridAssistenten");
            this.gridAssistenten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgebucht,
            this.colAssistent,
            this.colNachname,
            this.colVorname,
            this.colPLZ2,
            this.colOrt2});
            this.gridAssistenten.GridControl = this.dGVAssistenten;
            this.gridAssistenten.Name = "gridAssistenten";
            this.gridAssistenten.OptionsView.EnableAppearanceEvenRow = true;
            this.gridAssistenten.OptionsView.ShowAutoFilterRow = true;
            this.gridAssistenten.OptionsView.ShowGroupPanel = false;
            this.gridAssistenten.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNachname, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colgebucht
            // 
            resources.ApplyResources(this.colgebucht, "colgebucht");
            this.colgebucht.ColumnEdit = this.repAssistentenCheck;
            this.colgebucht.FieldName = "Zugeordnet";
            this.colgebucht.Name = "colgebucht";
            this.colgebucht.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repAssistentenCheck
            // 
            resources.ApplyResources(this.repAssistentenCheck, "repAssistentenCheck");
            this.repAssistentenCheck.Name = "repAssistentenCheck";
            this.repAssistentenCheck.CheckedChanged += new System.EventHandler(this.repAssistentenCheck_CheckedChanged);
            // 
            // colAssistent
            // 
            resources.ApplyResources(this.colAssistent, "colAssistent");
            this.colAssistent.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colAssistent.FieldName = "Assi";
            this.colAssistent.Name = "colAssistent";
            this.colAssistent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colNachname
            // 
            resources.ApplyResources(this.colNachname, "colNachname");
            this.colNachname.FieldName = "Nachname";
            this.colNachname.Name = "colNachname";
            this.colNachname.OptionsColumn.AllowEdit = false;
            this.colNachname.OptionsColumn.ReadOnly = true;
            this.colNachname.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            this.colVorname.OptionsColumn.ReadOnly = true;
            this.colVorname.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPLZ2
            // 
            resources.ApplyResources(this.colPLZ2, "colPLZ2");
            this.colPLZ2.FieldName = "PLZ";
            this.colPLZ2.Name = "colPLZ2";
            this.colPLZ2.OptionsColumn.AllowEdit = false;
            this.colPLZ2.OptionsColumn.ReadOnly = true;
            this.colPLZ2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colOrt2
            // 
            resources.ApplyResources(this.colOrt2, "colOrt2");
            this.colOrt2.FieldName = "Ort";
            this.colOrt2.Name = "colOrt2";
            this.colOrt2.OptionsColumn.AllowEdit = false;
            this.colOrt2.OptionsColumn.ReadOnly = true;
            this.colOrt2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // MyAppEdit
            // 
            this.AcceptButton = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblKuerzel);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControlbenötigtesEquipment);
            this.Controls.Add(this.labelControlInhaltderKurseinheit);
            this.Controls.Add(this.memoEquipment);
            this.Controls.Add(this.reDetailInfosKursEinheit);
            this.Controls.Add(this.rEMemo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancelForm);
            this.Controls.Add(this.labelControlAllgemeinerTextzumKurs);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MyAppEdit.IconOptions.Icon")));
            this.Name = "MyAppEdit";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyAppEdit_KeyPress);
            this.Controls.SetChildIndex(this.progressPanel, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControlAllgemeinerTextzumKurs, 0);
            this.Controls.SetChildIndex(this.btnCancelForm, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.rEMemo, 0);
            this.Controls.SetChildIndex(this.reDetailInfosKursEinheit, 0);
            this.Controls.SetChildIndex(this.memoEquipment, 0);
            this.Controls.SetChildIndex(this.labelControlInhaltderKurseinheit, 0);
            this.Controls.SetChildIndex(this.labelControlbenötigtesEquipment, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Controls.SetChildIndex(this.edtShowTimeAs, 0);
            this.Controls.SetChildIndex(this.edtEndTime, 0);
            this.Controls.SetChildIndex(this.edtEndDate, 0);
            this.Controls.SetChildIndex(this.btnRecurrence, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblShowTimeAs, 0);
            this.Controls.SetChildIndex(this.lblEndTime, 0);
            this.Controls.SetChildIndex(this.tbLocation, 0);
            this.Controls.SetChildIndex(this.lblSubject, 0);
            this.Controls.SetChildIndex(this.lblLocation, 0);
            this.Controls.SetChildIndex(this.tbSubject, 0);
            this.Controls.SetChildIndex(this.lblStartTime, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.edtStartDate, 0);
            this.Controls.SetChildIndex(this.edtStartTime, 0);
            this.Controls.SetChildIndex(this.tbDescription, 0);
            this.Controls.SetChildIndex(this.lblKuerzel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtShowTimeAs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResources.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResources.ResourcesCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReminder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReminder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.progressPanel.ResumeLayout(false);
            this.progressPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVGruppenleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGruppenleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTeamleiterCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEquipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageKursTeamleiter.ResumeLayout(false);
            this.xtraTabPageAssistenten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVAssistenten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssistenten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAssistentenCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal DevExpress.XtraScheduler.SchedulerControl SchedulerControl1;
        internal DevExpress.XtraScheduler.SchedulerStorage SchedulerStorage1;
        private DevExpress.XtraEditors.LabelControl labelControlAllgemeinerTextzumKurs;
        private DevExpress.XtraGrid.GridControl dGVGruppenleiter;
        private DevExpress.XtraGrid.Views.Grid.GridView gridGruppenleiter;
        private DevExpress.XtraGrid.Columns.GridColumn colChecked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repTeamleiterCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colSurename;
        private DevExpress.XtraEditors.SimpleButton btnCancelForm;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraRichEdit.RichEditControl rEMemo;
        private DevExpress.XtraEditors.LabelControl lblKuerzel;
        private DevExpress.XtraRichEdit.RichEditControl reDetailInfosKursEinheit;
        private DevExpress.XtraEditors.MemoEdit memoEquipment;
        private DevExpress.XtraEditors.LabelControl labelControlInhaltderKurseinheit;
        private DevExpress.XtraEditors.LabelControl labelControlbenötigtesEquipment;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKursTeamleiter;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAssistenten;
        private DevExpress.XtraGrid.GridControl dGVAssistenten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAssistenten;
        private DevExpress.XtraGrid.Columns.GridColumn colgebucht;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repAssistentenCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colNachname;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ2;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt2;




    }
}
