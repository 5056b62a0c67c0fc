namespace MITETOR
{
    partial class frmTarifDetailsWithKursITems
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTarifDetailsWithKursITems));
            this.dGVAssigendKurse = new DevExpress.XtraGrid.GridControl();
            this.gridAssignedKurse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dGVKursDetails = new DevExpress.XtraGrid.GridControl();
            this.gridKursDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAssigendKurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssignedKurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVKursDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKursDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // dGVAssigendKurse
            // 
            resources.ApplyResources(this.dGVAssigendKurse, "dGVAssigendKurse");
            this.dGVAssigendKurse.EmbeddedNavigator.AccessibleDescription = resources.GetString("dGVAssigendKurse.EmbeddedNavigator.AccessibleDescription");
            this.dGVAssigendKurse.EmbeddedNavigator.AccessibleName = resources.GetString("dGVAssigendKurse.EmbeddedNavigator.AccessibleName");
            this.dGVAssigendKurse.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dGVAssigendKurse.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.dGVAssigendKurse.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dGVAssigendKurse.EmbeddedNavigator.Anchor")));
            this.dGVAssigendKurse.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dGVAssigendKurse.EmbeddedNavigator.BackgroundImage")));
            this.dGVAssigendKurse.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("dGVAssigendKurse.EmbeddedNavigator.BackgroundImageLayout")));
            this.dGVAssigendKurse.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dGVAssigendKurse.EmbeddedNavigator.ImeMode")));
            this.dGVAssigendKurse.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("dGVAssigendKurse.EmbeddedNavigator.TextLocation")));
            this.dGVAssigendKurse.EmbeddedNavigator.ToolTip = resources.GetString("dGVAssigendKurse.EmbeddedNavigator.ToolTip");
            this.dGVAssigendKurse.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dGVAssigendKurse.EmbeddedNavigator.ToolTipIconType")));
            this.dGVAssigendKurse.EmbeddedNavigator.ToolTipTitle = resources.GetString("dGVAssigendKurse.EmbeddedNavigator.ToolTipTitle");
            this.dGVAssigendKurse.MainView = this.gridAssignedKurse;
            this.dGVAssigendKurse.Name = "dGVAssigendKurse";
            this.dGVAssigendKurse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAssignedKurse});
            // 
            // gridAssignedKurse
            // 
            resources.ApplyResources(this.gridAssignedKurse, "gridAssignedKurse");
            this.gridAssignedKurse.GridControl = this.dGVAssigendKurse;
            this.gridAssignedKurse.Name = "gridAssignedKurse";
            this.gridAssignedKurse.OptionsView.RowAutoHeight = true;
            this.gridAssignedKurse.OptionsView.ShowGroupPanel = false;
            // 
            // dGVKursDetails
            // 
            resources.ApplyResources(this.dGVKursDetails, "dGVKursDetails");
            this.dGVKursDetails.EmbeddedNavigator.AccessibleDescription = resources.GetString("dGVKursDetails.EmbeddedNavigator.AccessibleDescription");
            this.dGVKursDetails.EmbeddedNavigator.AccessibleName = resources.GetString("dGVKursDetails.EmbeddedNavigator.AccessibleName");
            this.dGVKursDetails.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dGVKursDetails.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.dGVKursDetails.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dGVKursDetails.EmbeddedNavigator.Anchor")));
            this.dGVKursDetails.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dGVKursDetails.EmbeddedNavigator.BackgroundImage")));
            this.dGVKursDetails.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("dGVKursDetails.EmbeddedNavigator.BackgroundImageLayout")));
            this.dGVKursDetails.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dGVKursDetails.EmbeddedNavigator.ImeMode")));
            this.dGVKursDetails.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("dGVKursDetails.EmbeddedNavigator.TextLocation")));
            this.dGVKursDetails.EmbeddedNavigator.ToolTip = resources.GetString("dGVKursDetails.EmbeddedNavigator.ToolTip");
            this.dGVKursDetails.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dGVKursDetails.EmbeddedNavigator.ToolTipIconType")));
            this.dGVKursDetails.EmbeddedNavigator.ToolTipTitle = resources.GetString("dGVKursDetails.EmbeddedNavigator.ToolTipTitle");
            this.dGVKursDetails.MainView = this.gridKursDetails;
            this.dGVKursDetails.Name = "dGVKursDetails";
            this.dGVKursDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridKursDetails});
            // 
            // gridKursDetails
            // 
            resources.ApplyResources(this.gridKursDetails, "gridKursDetails");
            this.gridKursDetails.GridControl = this.dGVKursDetails;
            this.gridKursDetails.Name = "gridKursDetails";
            this.gridKursDetails.OptionsView.RowAutoHeight = true;
            this.gridKursDetails.OptionsView.ShowGroupPanel = false;
            // 
            // frmTarifDetailsWithKursITems
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dGVKursDetails);
            this.Controls.Add(this.dGVAssigendKurse);
            this.Name = "frmTarifDetailsWithKursITems";
            ((System.ComponentModel.ISupportInitialize)(this.dGVAssigendKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssignedKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVKursDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKursDetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dGVAssigendKurse;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAssignedKurse;
        private DevExpress.XtraGrid.GridControl dGVKursDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridKursDetails;

    }
}
