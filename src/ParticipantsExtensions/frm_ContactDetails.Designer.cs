namespace MITETOR.ParticipantsExtensions
{
    partial class frm_ContactDetails
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ContactDetails));
            this.dGVContactDetails = new DevExpress.XtraGrid.GridControl();
            this.gridContactDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmethodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repContactMEthod = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colitemContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.popupControlContainer3 = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboContactMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.btnSaveContactDetails = new DevExpress.XtraEditors.SimpleButton();
            this.imageIconBar = new DevExpress.Utils.ImageCollection(this.components);
            this.btnEintraglöschen = new DevExpress.XtraEditors.SimpleButton();
            this.btnSchliessen = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVContactDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSchliessen = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.schliessenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dGVContactDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContactDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repContactMEthod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer3)).BeginInit();
            this.popupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIconBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVContactDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSchliessen)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGVContactDetails
            // 
            resources.ApplyResources(this.dGVContactDetails, "dGVContactDetails");
            this.dGVContactDetails.EmbeddedNavigator.AccessibleDescription = resources.GetString("dGVContactDetails.EmbeddedNavigator.AccessibleDescription");
            this.dGVContactDetails.EmbeddedNavigator.AccessibleName = resources.GetString("dGVContactDetails.EmbeddedNavigator.AccessibleName");
            this.dGVContactDetails.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dGVContactDetails.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.dGVContactDetails.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dGVContactDetails.EmbeddedNavigator.Anchor")));
            this.dGVContactDetails.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dGVContactDetails.EmbeddedNavigator.BackgroundImage")));
            this.dGVContactDetails.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("dGVContactDetails.EmbeddedNavigator.BackgroundImageLayout")));
            this.dGVContactDetails.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dGVContactDetails.EmbeddedNavigator.ImeMode")));
            this.dGVContactDetails.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("dGVContactDetails.EmbeddedNavigator.MaximumSize")));
            this.dGVContactDetails.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("dGVContactDetails.EmbeddedNavigator.TextLocation")));
            this.dGVContactDetails.EmbeddedNavigator.ToolTip = resources.GetString("dGVContactDetails.EmbeddedNavigator.ToolTip");
            this.dGVContactDetails.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dGVContactDetails.EmbeddedNavigator.ToolTipIconType")));
            this.dGVContactDetails.EmbeddedNavigator.ToolTipTitle = resources.GetString("dGVContactDetails.EmbeddedNavigator.ToolTipTitle");
            this.dGVContactDetails.MainView = this.gridContactDetails;
            this.dGVContactDetails.Name = "dGVContactDetails";
            this.dGVContactDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repContactMEthod,
            this.repositoryItemTextEdit1});
            this.dGVContactDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridContactDetails});
            // 
            // gridContactDetails
            // 
            resources.ApplyResources(this.gridContactDetails, "gridContactDetails");
            this.gridContactDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmethodName,
            this.colitemContent});
            this.gridContactDetails.GridControl = this.dGVContactDetails;
            this.gridContactDetails.Name = "gridContactDetails";
            this.gridContactDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridContactDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridContactDetails.OptionsDetail.EnableMasterViewMode = false;
            this.gridContactDetails.OptionsDetail.ShowDetailTabs = false;
            this.gridContactDetails.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            this.gridContactDetails.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridContactDetails.OptionsView.RowAutoHeight = true;
            this.gridContactDetails.OptionsView.ShowDetailButtons = false;
            this.gridContactDetails.OptionsView.ShowGroupPanel = false;
            // 
            // colmethodName
            // 
            resources.ApplyResources(this.colmethodName, "colmethodName");
            this.colmethodName.ColumnEdit = this.repContactMEthod;
            this.colmethodName.FieldName = "methodName";
            this.colmethodName.Name = "colmethodName";
            // 
            // repContactMEthod
            // 
            resources.ApplyResources(this.repContactMEthod, "repContactMEthod");
            this.repContactMEthod.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repContactMEthod.Buttons"))))});
            this.repContactMEthod.MaxLength = 50;
            this.repContactMEthod.Name = "repContactMEthod";
            this.repContactMEthod.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colitemContent
            // 
            resources.ApplyResources(this.colitemContent, "colitemContent");
            this.colitemContent.ColumnEdit = this.repositoryItemTextEdit1;
            this.colitemContent.FieldName = "itemContent";
            this.colitemContent.Name = "colitemContent";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.MaxLength = 50;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ValidateOnEnterKey = true;
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.popupControlContainer3);
            this.layoutControl1.Controls.Add(this.btnSchliessen);
            this.layoutControl1.Controls.Add(this.dGVContactDetails);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // popupControlContainer3
            // 
            resources.ApplyResources(this.popupControlContainer3, "popupControlContainer3");
            this.popupControlContainer3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainer3.Controls.Add(this.labelControl2);
            this.popupControlContainer3.Controls.Add(this.labelControl1);
            this.popupControlContainer3.Controls.Add(this.cboContactMethod);
            this.popupControlContainer3.Controls.Add(this.textEdit1);
            this.popupControlContainer3.Controls.Add(this.btnSaveContactDetails);
            this.popupControlContainer3.Controls.Add(this.btnEintraglöschen);
            this.popupControlContainer3.Name = "popupControlContainer3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // cboContactMethod
            // 
            resources.ApplyResources(this.cboContactMethod, "cboContactMethod");
            this.cboContactMethod.Name = "cboContactMethod";
            this.cboContactMethod.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboContactMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboContactMethod.Properties.Buttons"))))});
            this.cboContactMethod.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused 
            | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused 
            | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            // 
            // btnSaveContactDetails
            // 
            resources.ApplyResources(this.btnSaveContactDetails, "btnSaveContactDetails");
            this.btnSaveContactDetails.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnSaveContactDetails.ImageOptions.ImageIndex")));
            this.btnSaveContactDetails.ImageOptions.ImageList = this.imageIconBar;
            this.btnSaveContactDetails.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSaveContactDetails.Name = "btnSaveContactDetails";
            this.btnSaveContactDetails.Click += new System.EventHandler(this.btnSaveContactDetails_Click);
            // 
            // imageIconBar
            // 
            resources.ApplyResources(this.imageIconBar, "imageIconBar");
            this.imageIconBar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageIconBar.ImageStream")));
            this.imageIconBar.Images.SetKeyName(0, "agt_stop.png");
            this.imageIconBar.Images.SetKeyName(1, "contents.png");
            this.imageIconBar.Images.SetKeyName(2, "filesave.png");
            // 
            // btnEintraglöschen
            // 
            resources.ApplyResources(this.btnEintraglöschen, "btnEintraglöschen");
            this.btnEintraglöschen.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButton2.ImageOptions.ImageIndex")));
            this.btnEintraglöschen.ImageOptions.ImageList = this.imageIconBar;
            this.btnEintraglöschen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEintraglöschen.Name = "btnEintraglöschen";
            // 
            // btnSchliessen
            // 
            resources.ApplyResources(this.btnSchliessen, "btnSchliessen");
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.StyleController = this.layoutControl1;
            this.btnSchliessen.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVContactDetails,
            this.lcibtnSchliessen});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(482, 345);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcidGVContactDetails
            // 
            resources.ApplyResources(this.lcidGVContactDetails, "lcidGVContactDetails");
            this.lcidGVContactDetails.Control = this.dGVContactDetails;
            this.lcidGVContactDetails.Location = new System.Drawing.Point(0, 0);
            this.lcidGVContactDetails.Name = "lcidGVContactDetails";
            this.lcidGVContactDetails.Size = new System.Drawing.Size(462, 299);
            this.lcidGVContactDetails.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVContactDetails.TextVisible = false;
            // 
            // lcibtnSchliessen
            // 
            resources.ApplyResources(this.lcibtnSchliessen, "lcibtnSchliessen");
            this.lcibtnSchliessen.Control = this.btnSchliessen;
            this.lcibtnSchliessen.Location = new System.Drawing.Point(0, 299);
            this.lcibtnSchliessen.Name = "lcibtnSchliessen";
            this.lcibtnSchliessen.Size = new System.Drawing.Size(462, 26);
            this.lcibtnSchliessen.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSchliessen.TextVisible = false;
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.schliessenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // schliessenToolStripMenuItem
            // 
            resources.ApplyResources(this.schliessenToolStripMenuItem, "schliessenToolStripMenuItem");
            this.schliessenToolStripMenuItem.Name = "schliessenToolStripMenuItem";
            this.schliessenToolStripMenuItem.Click += new System.EventHandler(this.schliessenToolStripMenuItem_Click);
            // 
            // frm_ContactDetails
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_ContactDetails.IconOptions.Icon")));
            this.Name = "frm_ContactDetails";
            ((System.ComponentModel.ISupportInitialize)(this.dGVContactDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContactDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repContactMEthod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer3)).EndInit();
            this.popupControlContainer3.ResumeLayout(false);
            this.popupControlContainer3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIconBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVContactDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSchliessen)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dGVContactDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridContactDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colmethodName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repContactMEthod;
        private DevExpress.XtraGrid.Columns.GridColumn colitemContent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnSchliessen;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVContactDetails;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSchliessen;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboContactMethod;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSaveContactDetails;
        private DevExpress.XtraEditors.SimpleButton btnEintraglöschen;
        private DevExpress.Utils.ImageCollection imageIconBar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem schliessenToolStripMenuItem;
    }
}
