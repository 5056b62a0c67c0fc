namespace MITETOR.Booking
{
    partial class BuchungenMitMystifyedPersons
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAutoIDNMTeilnehmerTarife = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisStorno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnkursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnkursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnkursdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnreempfänger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKlarname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::MITETOR.WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnStorno);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1025, 486);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(12, 452);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(1001, 22);
            this.btnStorno.StyleController = this.layoutControl1;
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno durchführen";
            this.btnStorno.Click += new System.EventHandler(this.BtnStorno_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollection1;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1001, 436);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // xpCollection1
            // 
            this.xpCollection1.ObjectType = typeof(K3Daten.tblTarifeTeilnehmer);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAutoIDNMTeilnehmerTarife,
            this.gridColumn1,
            this.gridColumn2,
            this.colisStorno,
            this.gridColumnkursnummer,
            this.gridColumnkursname,
            this.gridColumnkursdatum,
            this.gridColumnort,
            this.gridColumnreempfänger,
            this.gridColumnKlarname});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GridView1_CustomUnboundColumnData);
            // 
            // colAutoIDNMTeilnehmerTarife
            // 
            this.colAutoIDNMTeilnehmerTarife.Caption = "Buchungsnummer";
            this.colAutoIDNMTeilnehmerTarife.FieldName = "AutoIDNMTeilnehmerTarife";
            this.colAutoIDNMTeilnehmerTarife.Name = "colAutoIDNMTeilnehmerTarife";
            this.colAutoIDNMTeilnehmerTarife.OptionsColumn.AllowEdit = false;
            this.colAutoIDNMTeilnehmerTarife.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            this.colAutoIDNMTeilnehmerTarife.Visible = true;
            this.colAutoIDNMTeilnehmerTarife.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "RefToTeilnehmer.DisplayName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "RefToTeilnehmer.ZusatzID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // colisStorno
            // 
            this.colisStorno.FieldName = "isStorno";
            this.colisStorno.Name = "colisStorno";
            this.colisStorno.OptionsColumn.AllowEdit = false;
            this.colisStorno.OptionsColumn.ReadOnly = true;
            this.colisStorno.Visible = true;
            this.colisStorno.VisibleIndex = 4;
            // 
            // gridColumnkursnummer
            // 
            this.gridColumnkursnummer.Caption = "kursnummer";
            this.gridColumnkursnummer.FieldName = "GuidIDFromCourse.Kursnummer";
            this.gridColumnkursnummer.Name = "gridColumnkursnummer";
            this.gridColumnkursnummer.OptionsColumn.AllowEdit = false;
            this.gridColumnkursnummer.OptionsColumn.ReadOnly = true;
            this.gridColumnkursnummer.Visible = true;
            this.gridColumnkursnummer.VisibleIndex = 5;
            // 
            // gridColumnkursname
            // 
            this.gridColumnkursname.Caption = "kursname";
            this.gridColumnkursname.FieldName = "GuidIDFromCourse.DisplayedKursName";
            this.gridColumnkursname.Name = "gridColumnkursname";
            this.gridColumnkursname.OptionsColumn.AllowEdit = false;
            this.gridColumnkursname.OptionsColumn.ReadOnly = true;
            this.gridColumnkursname.Visible = true;
            this.gridColumnkursname.VisibleIndex = 6;
            // 
            // gridColumnkursdatum
            // 
            this.gridColumnkursdatum.Caption = "kursdatum";
            this.gridColumnkursdatum.FieldName = "GuidIDFromCourse.StartTime";
            this.gridColumnkursdatum.Name = "gridColumnkursdatum";
            this.gridColumnkursdatum.OptionsColumn.AllowEdit = false;
            this.gridColumnkursdatum.OptionsColumn.ReadOnly = true;
            this.gridColumnkursdatum.Visible = true;
            this.gridColumnkursdatum.VisibleIndex = 7;
            // 
            // gridColumnort
            // 
            this.gridColumnort.Caption = "ort";
            this.gridColumnort.FieldName = "GuidIDFromCourse.KursRaumID.refTotblKurstandorte.Standort";
            this.gridColumnort.Name = "gridColumnort";
            this.gridColumnort.OptionsColumn.AllowEdit = false;
            this.gridColumnort.OptionsColumn.ReadOnly = true;
            this.gridColumnort.Visible = true;
            this.gridColumnort.VisibleIndex = 8;
            // 
            // gridColumnreempfänger
            // 
            this.gridColumnreempfänger.Caption = "re-empfänger";
            this.gridColumnreempfänger.FieldName = "Besteller.DisplayName";
            this.gridColumnreempfänger.Name = "gridColumnreempfänger";
            this.gridColumnreempfänger.OptionsColumn.AllowEdit = false;
            this.gridColumnreempfänger.OptionsColumn.ReadOnly = true;
            this.gridColumnreempfänger.Visible = true;
            this.gridColumnreempfänger.VisibleIndex = 9;
            // 
            // gridColumnKlarname
            // 
            this.gridColumnKlarname.Caption = "Klarname ";
            this.gridColumnKlarname.FieldName = "gridColumn8";
            this.gridColumnKlarname.Name = "gridColumnKlarname";
            this.gridColumnKlarname.OptionsColumn.AllowEdit = false;
            this.gridColumnKlarname.OptionsColumn.ReadOnly = true;
            this.gridColumnKlarname.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnKlarname.Visible = true;
            this.gridColumnKlarname.VisibleIndex = 1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1025, 486);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1005, 440);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnStorno;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 440);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1005, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // BuchungenMitMystifyedPersons
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1025, 486);
            this.Controls.Add(this.layoutControl1);
            this.Name = "BuchungenMitMystifyedPersons";
            this.Text = "BuchungenMitMystifyedPersons";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoIDNMTeilnehmerTarife;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colisStorno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnkursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnkursname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnkursdatum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnort;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnreempfänger;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKlarname;
    }
}
