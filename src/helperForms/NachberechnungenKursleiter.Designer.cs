namespace MITETOR.helperForms
{
    partial class NachberechnungenKursleiter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private dataToShow _ShowData;
        private DevExpress.XtraGrid.GridControl dGVOrte;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSortierung;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmer;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;

        private DevExpress.Xpo.XPCollection<K3Daten.tblKursortDetails> data = new DevExpress.Xpo.XPCollection<K3Daten.tblKursortDetails>();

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
            dGVOrte = new DevExpress.XtraGrid.GridControl();
            gridSortierung = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colTeilnehmer = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)dGVOrte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridSortierung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            SuspendLayout();
            // 
            // dGVOrte
            // 
            dGVOrte.Dock = System.Windows.Forms.DockStyle.Fill;
            dGVOrte.Location = new System.Drawing.Point(0, 0);
            dGVOrte.MainView = gridSortierung;
            dGVOrte.Name = "dGVOrte";
            dGVOrte.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemSpinEdit1, repositoryItemDateEdit2 });
            dGVOrte.Size = new System.Drawing.Size(903, 436);
            dGVOrte.TabIndex = 0;
            dGVOrte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridSortierung });
            // 
            // gridSortierung
            // 
            gridSortierung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKursnummer, colKursname, colDatum, colTeilnehmer });
            gridSortierung.GridControl = dGVOrte;
            gridSortierung.Name = "gridSortierung";
            // 
            // colKursnummer
            // 
            colKursnummer.Caption = "Kursnummer";
            colKursnummer.FieldName = "Data.RefIDtblKursTimeline.Kursnummer";
            colKursnummer.Name = "colKursnummer";
            colKursnummer.OptionsColumn.AllowEdit = false;
            colKursnummer.OptionsColumn.ReadOnly = true;
            colKursnummer.Visible = true;
            colKursnummer.VisibleIndex = 0;
            colKursnummer.Width = 126;
            // 
            // colKursname
            // 
            colKursname.Caption = "Kursname";
            colKursname.FieldName = "Data.RefIDtblKursTimeline.DisplayedKursName";
            colKursname.Name = "colKursname";
            colKursname.OptionsColumn.AllowEdit = false;
            colKursname.OptionsColumn.ReadOnly = true;
            colKursname.Visible = true;
            colKursname.VisibleIndex = 1;
            colKursname.Width = 318;
            // 
            // colDatum
            // 
            colDatum.Caption = "Datum";
            colDatum.ColumnEdit = repositoryItemDateEdit2;
            colDatum.FieldName = "Data.RefIDtblKursTimeline.StartTime";
            colDatum.Name = "colDatum";
            colDatum.OptionsColumn.AllowEdit = false;
            colDatum.OptionsColumn.ReadOnly = true;
            colDatum.Visible = true;
            colDatum.VisibleIndex = 2;
            colDatum.Width = 120;
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemDateEdit2.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // colTeilnehmer
            // 
            colTeilnehmer.Caption = "Teilnehmer";
            colTeilnehmer.FieldName = "Data.RefIDtblTeilnehmer.DisplayName";
            colTeilnehmer.Name = "colTeilnehmer";
            colTeilnehmer.Visible = true;
            colTeilnehmer.VisibleIndex = 3;
            colTeilnehmer.Width = 321;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // NachberechnungenKursleiter
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(903, 436);
            Controls.Add(dGVOrte);
            IconOptions.ShowIcon = false;
            Name = "NachberechnungenKursleiter";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Nachvergütungen Anzeigen";
            ((System.ComponentModel.ISupportInitialize)dGVOrte).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridSortierung).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
