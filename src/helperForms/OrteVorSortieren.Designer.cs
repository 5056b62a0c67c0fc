namespace MITETOR.helperForms
{
    partial class OrteVorSortieren
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl dGVOrte;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSortierung;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colStandort;
        private DevExpress.XtraGrid.Columns.GridColumn colRaum;
        private DevExpress.XtraGrid.Columns.GridColumn colSortierung;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;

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
            colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            colStandort = new DevExpress.XtraGrid.Columns.GridColumn();
            colRaum = new DevExpress.XtraGrid.Columns.GridColumn();
            colSortierung = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)dGVOrte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridSortierung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // dGVOrte
            // 
            dGVOrte.Dock = System.Windows.Forms.DockStyle.Fill;
            dGVOrte.Location = new System.Drawing.Point(0, 0);
            dGVOrte.MainView = gridSortierung;
            dGVOrte.Name = "dGVOrte";
            dGVOrte.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemSpinEdit1 });
            dGVOrte.Size = new System.Drawing.Size(548, 436);
            dGVOrte.TabIndex = 0;
            dGVOrte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridSortierung });
            // 
            // gridSortierung
            // 
            gridSortierung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colOrt, colStandort, colRaum, colSortierung });
            gridSortierung.GridControl = dGVOrte;
            gridSortierung.Name = "gridSortierung";
            // 
            // colOrt
            // 
            colOrt.Caption = "Ort";
            colOrt.FieldName = "tblKursstandorte.Standort";
            colOrt.Name = "colOrt";
            colOrt.OptionsColumn.AllowEdit = false;
            colOrt.OptionsColumn.ReadOnly = true;
            colOrt.Visible = true;
            colOrt.VisibleIndex = 0;
            // 
            // colStandort
            // 
            colStandort.Caption = "Standort";
            colStandort.FieldName = "tblKursstandorte.Standortname";
            colStandort.Name = "colStandort";
            colStandort.OptionsColumn.AllowEdit = false;
            colStandort.OptionsColumn.ReadOnly = true;
            colStandort.Visible = true;
            colStandort.VisibleIndex = 1;
            // 
            // colRaum
            // 
            colRaum.Caption = "Raum";
            colRaum.FieldName = "Raum";
            colRaum.Name = "colRaum";
            colRaum.OptionsColumn.AllowEdit = false;
            colRaum.OptionsColumn.ReadOnly = true;
            colRaum.Visible = true;
            colRaum.VisibleIndex = 2;
            // 
            // colSortierung
            // 
            colSortierung.Caption = "Sortierung";
            colSortierung.ColumnEdit = repositoryItemSpinEdit1;
            colSortierung.FieldName = "Reihenfolge";
            colSortierung.Name = "colSortierung";
            colSortierung.Visible = true;
            colSortierung.VisibleIndex = 3;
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
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // OrteVorSortieren
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(548, 436);
            Controls.Add(dGVOrte);
            IconOptions.ShowIcon = false;
            Name = "OrteVorSortieren";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Orte Sortieren";
            ((System.ComponentModel.ISupportInitialize)dGVOrte).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridSortierung).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
