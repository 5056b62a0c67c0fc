namespace MITETOR
{
    partial class MainFrm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imagesStatus = new DevExpress.Utils.ImageCollection(this.components);
            this.timerDatenUeberwachung = new System.Windows.Forms.Timer(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::MITETOR.WaitForm1), true, true);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dsLegacy = new LegacyData();
            this.barCustomerAdresses = new DevExpress.XtraBars.BarButtonItem();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.frmMetroMain1 = new MITETOR.Navigation.frmMetroMain();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcifrmMetroMain1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLegacy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifrmMetroMain1)).BeginInit();
            this.SuspendLayout();
            // 
            // timerDatenUeberwachung
            // 
            this.timerDatenUeberwachung.Interval = 1200000;
            this.timerDatenUeberwachung.Tick += new System.EventHandler(this.timerDatenUeberwachung_Tick);
            // 
            // dsLegacy
            // 
            this.dsLegacy.DataSetName = "LegacyData";
            // 
            // barCustomerAdresses
            // 
            this.barCustomerAdresses.Caption = "Adressen";
            this.barCustomerAdresses.Name = "barCustomerAdresses";
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.Caption = "Skin";
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // skinPaletteDropDownButtonItem1
            // 
            this.skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            // 
            // accordionControl1
            // 
            this.accordionControl1.Elements.Add(this.accordionControlElement1);
            this.accordionControl1.Name = "accordionControl1";
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Text = "Start";
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Controls.Add(this.layoutControl1);
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            this.fluentDesignFormContainer1.Size = new System.Drawing.Size(1320, 760);
            this.fluentDesignFormContainer1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.frmMetroMain1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1320, 760);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // frmMetroMain1
            // 
            this.frmMetroMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmMetroMain1.Location = new System.Drawing.Point(0, 0);
            this.frmMetroMain1.Name = "frmMetroMain1";
            this.frmMetroMain1.Size = new System.Drawing.Size(1320, 760);
            this.frmMetroMain1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcifrmMetroMain1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1320, 760);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcifrmMetroMain1
            // 
            this.lcifrmMetroMain1.Control = this.frmMetroMain1;
            this.lcifrmMetroMain1.Location = new System.Drawing.Point(0, 0);
            this.lcifrmMetroMain1.Name = "lcifrmMetroMain1";
            this.lcifrmMetroMain1.Size = new System.Drawing.Size(1320, 760);
            this.lcifrmMetroMain1.TextVisible = false;
            // 
            // MainFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1320, 760);
            this.Controls.Add(this.fluentDesignFormContainer1);
            // Geburtstagsliste opens as a child window of this form.
            this.IsMdiContainer = true;
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MITETOR";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.SizeChanged += new System.EventHandler(this.MainFrm_SizeChanged);
            this.Resize += new System.EventHandler(this.MainFrm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLegacy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifrmMetroMain1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LegacyData dsLegacy;
    }
}
