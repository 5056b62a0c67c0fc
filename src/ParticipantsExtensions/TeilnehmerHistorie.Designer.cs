namespace MITETOR.ParticipantsExtensions {
    partial class TeilnehmerHistorie {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeilnehmerHistorie));
            this.dGVHistorie = new DevExpress.XtraGrid.GridControl();
            this.gridHistorie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHistoryKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colHistoryTeilnehmer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colHistoryLeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colHistroyInteressent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVHistorie = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnClose = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dGVHistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVHistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // dGVHistorie
            // 
            resources.ApplyResources(this.dGVHistorie, "dGVHistorie");
            // 
            // 
            // 
            this.dGVHistorie.EmbeddedNavigator.AccessibleDescription = resources.GetString("dGVHistorie.EmbeddedNavigator.AccessibleDescription");
            this.dGVHistorie.EmbeddedNavigator.AccessibleName = resources.GetString("dGVHistorie.EmbeddedNavigator.AccessibleName");
            this.dGVHistorie.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dGVHistorie.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.dGVHistorie.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dGVHistorie.EmbeddedNavigator.Anchor")));
            this.dGVHistorie.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dGVHistorie.EmbeddedNavigator.BackgroundImage")));
            this.dGVHistorie.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("dGVHistorie.EmbeddedNavigator.BackgroundImageLayout")));
            this.dGVHistorie.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dGVHistorie.EmbeddedNavigator.ImeMode")));
            this.dGVHistorie.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("dGVHistorie.EmbeddedNavigator.MaximumSize")));
            this.dGVHistorie.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("dGVHistorie.EmbeddedNavigator.TextLocation")));
            this.dGVHistorie.EmbeddedNavigator.ToolTip = resources.GetString("dGVHistorie.EmbeddedNavigator.ToolTip");
            this.dGVHistorie.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dGVHistorie.EmbeddedNavigator.ToolTipIconType")));
            this.dGVHistorie.EmbeddedNavigator.ToolTipTitle = resources.GetString("dGVHistorie.EmbeddedNavigator.ToolTipTitle");
            this.dGVHistorie.MainView = this.gridHistorie;
            this.dGVHistorie.Name = "dGVHistorie";
            this.dGVHistorie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemDateEdit4});
            this.dGVHistorie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridHistorie});
            // 
            // gridHistorie
            // 
            resources.ApplyResources(this.gridHistorie, "gridHistorie");
            this.gridHistorie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHistoryKursname,
            this.colHistoryStart,
            this.colHistoryTeilnehmer,
            this.colHistoryLeader,
            this.colHistroyInteressent});
            this.gridHistorie.GridControl = this.dGVHistorie;
            this.gridHistorie.Name = "gridHistorie";
            this.gridHistorie.OptionsFind.AlwaysVisible = true;
            this.gridHistorie.OptionsView.RowAutoHeight = true;
            // 
            // colHistoryKursname
            // 
            this.colHistoryKursname.AppearanceCell.Options.UseTextOptions = true;
            this.colHistoryKursname.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colHistoryKursname.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colHistoryKursname, "colHistoryKursname");
            this.colHistoryKursname.FieldName = "DisplayedKursName";
            this.colHistoryKursname.Name = "colHistoryKursname";
            this.colHistoryKursname.OptionsColumn.AllowEdit = false;
            this.colHistoryKursname.OptionsColumn.ReadOnly = true;
            // 
            // colHistoryStart
            // 
            resources.ApplyResources(this.colHistoryStart, "colHistoryStart");
            this.colHistoryStart.ColumnEdit = this.repositoryItemDateEdit4;
            this.colHistoryStart.FieldName = "StartTime";
            this.colHistoryStart.Name = "colHistoryStart";
            this.colHistoryStart.OptionsColumn.AllowEdit = false;
            this.colHistoryStart.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit4
            // 
            resources.ApplyResources(this.repositoryItemDateEdit4, "repositoryItemDateEdit4");
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit4.Buttons"))))});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // 
            // 
            this.repositoryItemDateEdit4.CalendarTimeProperties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // colHistoryTeilnehmer
            // 
            resources.ApplyResources(this.colHistoryTeilnehmer, "colHistoryTeilnehmer");
            this.colHistoryTeilnehmer.ColumnEdit = this.repositoryItemCheckEdit6;
            this.colHistoryTeilnehmer.FieldName = "Assistent";
            this.colHistoryTeilnehmer.Name = "colHistoryTeilnehmer";
            this.colHistoryTeilnehmer.OptionsColumn.AllowEdit = false;
            this.colHistoryTeilnehmer.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit6
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit6, "repositoryItemCheckEdit6");
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // colHistoryLeader
            // 
            resources.ApplyResources(this.colHistoryLeader, "colHistoryLeader");
            this.colHistoryLeader.ColumnEdit = this.repositoryItemCheckEdit7;
            this.colHistoryLeader.FieldName = "Teamleiter";
            this.colHistoryLeader.Name = "colHistoryLeader";
            this.colHistoryLeader.OptionsColumn.AllowEdit = false;
            this.colHistoryLeader.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit7
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit7, "repositoryItemCheckEdit7");
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // colHistroyInteressent
            // 
            resources.ApplyResources(this.colHistroyInteressent, "colHistroyInteressent");
            this.colHistroyInteressent.ColumnEdit = this.repositoryItemCheckEdit8;
            this.colHistroyInteressent.FieldName = "Unentschlossen";
            this.colHistroyInteressent.Name = "colHistroyInteressent";
            this.colHistroyInteressent.OptionsColumn.AllowEdit = false;
            this.colHistroyInteressent.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit8
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit8, "repositoryItemCheckEdit8");
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Name = "btnClose";
            this.btnClose.StyleController = this.layoutControl1;
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.dGVHistorie);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVHistorie,
            this.lcibtnClose});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(491, 471);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcidGVHistorie
            // 
            resources.ApplyResources(this.lcidGVHistorie, "lcidGVHistorie");
            this.lcidGVHistorie.Control = this.dGVHistorie;
            this.lcidGVHistorie.Location = new System.Drawing.Point(0, 0);
            this.lcidGVHistorie.Name = "lcidGVHistorie";
            this.lcidGVHistorie.Size = new System.Drawing.Size(471, 425);
            this.lcidGVHistorie.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVHistorie.TextVisible = false;
            // 
            // lcibtnClose
            // 
            resources.ApplyResources(this.lcibtnClose, "lcibtnClose");
            this.lcibtnClose.Control = this.btnClose;
            this.lcibtnClose.Location = new System.Drawing.Point(0, 425);
            this.lcibtnClose.Name = "lcibtnClose";
            this.lcibtnClose.Size = new System.Drawing.Size(471, 26);
            this.lcibtnClose.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnClose.TextVisible = false;
            // 
            // TeilnehmerHistorie
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TeilnehmerHistorie.IconOptions.Icon")));
            this.Name = "TeilnehmerHistorie";
            ((System.ComponentModel.ISupportInitialize)(this.dGVHistorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVHistorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dGVHistorie;
        private DevExpress.XtraGrid.Views.Grid.GridView gridHistorie;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryTeilnehmer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryLeader;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colHistroyInteressent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVHistorie;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnClose;
    }
}
