namespace MITETOR
{


    partial class CheckKursbuchungenFromInvoiceView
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
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            xpCollection1 = new DevExpress.Xpo.XPCollection(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colREEmpfänger = new DevExpress.XtraGrid.Columns.GridColumn();
            colparticipantName = new DevExpress.XtraGrid.Columns.GridColumn();
            colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            colKurstart = new DevExpress.XtraGrid.Columns.GridColumn();
            colhasInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            coltotalTurnovers = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            colBuchungsvermerk = new DevExpress.XtraGrid.Columns.GridColumn();
            colOPreis = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xpCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcigridControl1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1093, 553);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControl1
            // 
            gridControl1.DataSource = xpCollection1;
            gridControl1.Location = new System.Drawing.Point(12, 12);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCalcEdit1, repositoryItemCalcEdit2 });
            gridControl1.Size = new System.Drawing.Size(1069, 529);
            gridControl1.TabIndex = 4;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // xpCollection1
            // 
            xpCollection1.ObjectType = typeof(K3Daten.tblTarifeTeilnehmer);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colREEmpfänger, colparticipantName, colKursnummer, colKursname, colKurstart, colhasInvoice, coltotalTurnovers, colBuchungsvermerk, colOPreis });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.CustomUnboundColumnData += GridView1_CustomUnboundColumnData;
            // 
            // colREEmpfänger
            // 
            colREEmpfänger.Caption = "RE-Empfänger";
            colREEmpfänger.FieldName = "Besteller.DisplayName";
            colREEmpfänger.Name = "colREEmpfänger";
            colREEmpfänger.OptionsColumn.AllowEdit = false;
            colREEmpfänger.OptionsColumn.ReadOnly = true;
            colREEmpfänger.Visible = true;
            colREEmpfänger.VisibleIndex = 0;
            // 
            // colparticipantName
            // 
            colparticipantName.Caption = "Teilnehmer";
            colparticipantName.FieldName = "participantName";
            colparticipantName.Name = "colparticipantName";
            colparticipantName.OptionsColumn.AllowEdit = false;
            colparticipantName.OptionsColumn.ReadOnly = true;
            colparticipantName.Visible = true;
            colparticipantName.VisibleIndex = 1;
            // 
            // colKursnummer
            // 
            colKursnummer.Caption = "Kursnummer";
            colKursnummer.FieldName = "GuidIDFromCourse.Kursnummer";
            colKursnummer.Name = "colKursnummer";
            colKursnummer.OptionsColumn.AllowEdit = false;
            colKursnummer.OptionsColumn.ReadOnly = true;
            colKursnummer.Visible = true;
            colKursnummer.VisibleIndex = 2;
            // 
            // colKursname
            // 
            colKursname.Caption = "Kursname";
            colKursname.FieldName = "GuidIDFromCourse.DisplayedKursName";
            colKursname.Name = "colKursname";
            colKursname.OptionsColumn.AllowEdit = false;
            colKursname.OptionsColumn.ReadOnly = true;
            colKursname.Visible = true;
            colKursname.VisibleIndex = 3;
            // 
            // colKurstart
            // 
            colKurstart.Caption = "Kurstart";
            colKurstart.FieldName = "GuidIDFromCourse.StartTime";
            colKurstart.Name = "colKurstart";
            colKurstart.OptionsColumn.AllowEdit = false;
            colKurstart.OptionsColumn.ReadOnly = true;
            colKurstart.Visible = true;
            colKurstart.VisibleIndex = 4;
            // 
            // colhasInvoice
            // 
            colhasInvoice.Caption = "RE-erstellt";
            colhasInvoice.FieldName = "hasInvoice";
            colhasInvoice.Name = "colhasInvoice";
            colhasInvoice.OptionsColumn.AllowEdit = false;
            colhasInvoice.OptionsColumn.ReadOnly = true;
            colhasInvoice.Visible = true;
            colhasInvoice.VisibleIndex = 5;
            // 
            // coltotalTurnovers
            // 
            coltotalTurnovers.Caption = "Betrag";
            coltotalTurnovers.ColumnEdit = repositoryItemCalcEdit1;
            coltotalTurnovers.FieldName = "totalTurnovers";
            coltotalTurnovers.Name = "coltotalTurnovers";
            coltotalTurnovers.OptionsColumn.AllowEdit = false;
            coltotalTurnovers.OptionsColumn.ReadOnly = true;
            coltotalTurnovers.Visible = true;
            coltotalTurnovers.VisibleIndex = 6;
            // 
            // repositoryItemCalcEdit1
            // 
            repositoryItemCalcEdit1.AutoHeight = false;
            repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit1.DisplayFormat.FormatString = "c:2";
            repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // colBuchungsvermerk
            // 
            colBuchungsvermerk.FieldName = "Buchungsvermerk";
            colBuchungsvermerk.Name = "colBuchungsvermerk";
            colBuchungsvermerk.OptionsColumn.AllowEdit = false;
            colBuchungsvermerk.OptionsColumn.ReadOnly = true;
            colBuchungsvermerk.Visible = true;
            colBuchungsvermerk.VisibleIndex = 7;
            // 
            // colOPreis
            // 
            colOPreis.Caption = "O-Preis";
            colOPreis.ColumnEdit = repositoryItemCalcEdit2;
            colOPreis.FieldName = "O-Preis";
            colOPreis.Name = "colOPreis";
            colOPreis.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colOPreis.Visible = true;
            colOPreis.VisibleIndex = 8;
            // 
            // repositoryItemCalcEdit2
            // 
            repositoryItemCalcEdit2.AutoHeight = false;
            repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit2.DisplayFormat.FormatString = "c:2";
            repositoryItemCalcEdit2.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcigridControl1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1093, 553);
            Root.TextVisible = false;
            // 
            // lcigridControl1
            // 
            lcigridControl1.Control = gridControl1;
            lcigridControl1.Location = new System.Drawing.Point(0, 0);
            lcigridControl1.Name = "lcigridControl1";
            lcigridControl1.Size = new System.Drawing.Size(1073, 533);
            lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            lcigridControl1.TextVisible = false;
            // 
            // CheckKursbuchungenFromInvoiceView
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1093, 553);
            Controls.Add(layoutControl1);
            Name = "CheckKursbuchungenFromInvoiceView";
            Text = "CheckKursbuchungenFromInvoiceView";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xpCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcigridControl1).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colREEmpfänger;
        private DevExpress.XtraGrid.Columns.GridColumn colparticipantName;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colKurstart;
        private DevExpress.XtraGrid.Columns.GridColumn colhasInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalTurnovers;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsvermerk;
        private DevExpress.XtraGrid.Columns.GridColumn colOPreis;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
    }
}
