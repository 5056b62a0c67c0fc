namespace MITETOR.helperForms
{
    partial class VertragsgrunddatenUeberarbeiten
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
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTermin = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.überarbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridTermine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colZeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colVNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxVertraege = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colRENr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cbKündigungsgrund = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditDurchKundeGekuendigt = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.cbPaymentMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditExpired = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFinalAccounted = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditKuendigungZum = new DevExpress.XtraEditors.DateEdit();
            this.dateEditKuendigungseingang = new DevExpress.XtraEditors.DateEdit();
            this.dateEditEnde = new DevExpress.XtraEditors.DateEdit();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidateEditStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidateEditEnde = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidateEditKuendigungseingang = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidateEditKuendigungZum = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicheckEditFinalAccounted = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicheckEditExpired = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicbPaymentMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicheckEditDurchKundeGekuendigt = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicbKündigungsgrund = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicheckEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnAddTermin = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcisimpleButtonDelete = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTermine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxVertraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKündigungsgrund.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDurchKundeGekuendigt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaymentMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFinalAccounted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKuendigungZum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKuendigungZum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKuendigungseingang.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKuendigungseingang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditEnde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditKuendigungseingang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditKuendigungZum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEditFinalAccounted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEditExpired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicbPaymentMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEditDurchKundeGekuendigt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicbKündigungsgrund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonDelete);
            this.layoutControl1.Controls.Add(this.btnAddTermin);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.cbKündigungsgrund);
            this.layoutControl1.Controls.Add(this.checkEditDurchKundeGekuendigt);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.cbPaymentMethod);
            this.layoutControl1.Controls.Add(this.checkEditExpired);
            this.layoutControl1.Controls.Add(this.checkEditFinalAccounted);
            this.layoutControl1.Controls.Add(this.dateEditKuendigungZum);
            this.layoutControl1.Controls.Add(this.dateEditKuendigungseingang);
            this.layoutControl1.Controls.Add(this.dateEditEnde);
            this.layoutControl1.Controls.Add(this.dateEditStart);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(951, 299);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.Location = new System.Drawing.Point(732, 35);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Size = new System.Drawing.Size(207, 22);
            this.simpleButtonDelete.StyleController = this.layoutControl1;
            this.simpleButtonDelete.TabIndex = 17;
            this.simpleButtonDelete.Text = "Termin löschen";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // btnAddTermin
            // 
            this.btnAddTermin.Location = new System.Drawing.Point(457, 35);
            this.btnAddTermin.Name = "btnAddTermin";
            this.btnAddTermin.Size = new System.Drawing.Size(271, 22);
            this.btnAddTermin.StyleController = this.layoutControl1;
            this.btnAddTermin.TabIndex = 16;
            this.btnAddTermin.Text = "Termin hinzufügen";
            this.btnAddTermin.ToolTip = "Fügt einen Termin auf Grundlage der Auswahl in der Liste hinzu";
            this.btnAddTermin.Click += new System.EventHandler(this.btnAddTermin_Click);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(457, 12);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Alle Termine";
            this.checkEdit1.Size = new System.Drawing.Size(482, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 15;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Location = new System.Drawing.Point(457, 61);
            this.gridControl1.MainView = this.gridTermine;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemTimeEdit1,
            this.repositoryItemComboBoxVertraege});
            this.gridControl1.Size = new System.Drawing.Size(482, 226);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTermine});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.überarbeitenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 26);
            // 
            // überarbeitenToolStripMenuItem
            // 
            this.überarbeitenToolStripMenuItem.Name = "überarbeitenToolStripMenuItem";
            this.überarbeitenToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.überarbeitenToolStripMenuItem.Text = "Überarbeiten";
            this.überarbeitenToolStripMenuItem.Click += new System.EventHandler(this.überarbeitenToolStripMenuItem_Click);
            // 
            // gridTermine
            // 
            this.gridTermine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKursnummer,
            this.colKursname,
            this.colDatum,
            this.colZeit,
            this.colVNr,
            this.colRENr});
            this.gridTermine.GridControl = this.gridControl1;
            this.gridTermine.Name = "gridTermine";
            // 
            // colKursnummer
            // 
            this.colKursnummer.Caption = "Kursnummer";
            this.colKursnummer.FieldName = "RefIDtblKursTimeline.Kursnummer";
            this.colKursnummer.Name = "colKursnummer";
            this.colKursnummer.OptionsColumn.AllowEdit = false;
            this.colKursnummer.OptionsColumn.ReadOnly = true;
            this.colKursnummer.Visible = true;
            this.colKursnummer.VisibleIndex = 0;
            // 
            // colKursname
            // 
            this.colKursname.Caption = "Kursname";
            this.colKursname.FieldName = "RefIDtblKursTimeline.DisplayedKursName";
            this.colKursname.Name = "colKursname";
            this.colKursname.OptionsColumn.AllowEdit = false;
            this.colKursname.OptionsColumn.ReadOnly = true;
            this.colKursname.Visible = true;
            this.colKursname.VisibleIndex = 1;
            // 
            // colDatum
            // 
            this.colDatum.Caption = "Datum";
            this.colDatum.ColumnEdit = this.repositoryItemDateEdit1;
            this.colDatum.FieldName = "RefIDtblKursTimeline.StartTime";
            this.colDatum.Name = "colDatum";
            this.colDatum.OptionsColumn.AllowEdit = false;
            this.colDatum.OptionsColumn.ReadOnly = true;
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 2;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colZeit
            // 
            this.colZeit.Caption = "Zeit";
            this.colZeit.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colZeit.FieldName = "RefIDtblKursTimeline.StartTime";
            this.colZeit.Name = "colZeit";
            this.colZeit.OptionsColumn.AllowEdit = false;
            this.colZeit.OptionsColumn.ReadOnly = true;
            this.colZeit.Visible = true;
            this.colZeit.VisibleIndex = 3;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // colVNr
            // 
            this.colVNr.Caption = "V-Nr";
            this.colVNr.ColumnEdit = this.repositoryItemComboBoxVertraege;
            this.colVNr.FieldName = "VerrechnungsID";
            this.colVNr.Name = "colVNr";
            this.colVNr.Visible = true;
            this.colVNr.VisibleIndex = 5;
            // 
            // repositoryItemComboBoxVertraege
            // 
            this.repositoryItemComboBoxVertraege.AutoHeight = false;
            this.repositoryItemComboBoxVertraege.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxVertraege.Name = "repositoryItemComboBoxVertraege";
            this.repositoryItemComboBoxVertraege.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemComboBoxVertraege_Validating);
            // 
            // colRENr
            // 
            this.colRENr.Caption = "RENr";
            this.colRENr.FieldName = "AbrechnungsIDRechnung";
            this.colRENr.Name = "colRENr";
            this.colRENr.OptionsColumn.AllowEdit = false;
            this.colRENr.OptionsColumn.ReadOnly = true;
            this.colRENr.Visible = true;
            this.colRENr.VisibleIndex = 4;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // cbKündigungsgrund
            // 
            this.cbKündigungsgrund.Location = new System.Drawing.Point(122, 157);
            this.cbKündigungsgrund.Name = "cbKündigungsgrund";
            this.cbKündigungsgrund.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKündigungsgrund.Size = new System.Drawing.Size(331, 20);
            this.cbKündigungsgrund.StyleController = this.layoutControl1;
            this.cbKündigungsgrund.TabIndex = 13;
            // 
            // checkEditDurchKundeGekuendigt
            // 
            this.checkEditDurchKundeGekuendigt.Location = new System.Drawing.Point(12, 227);
            this.checkEditDurchKundeGekuendigt.Name = "checkEditDurchKundeGekuendigt";
            this.checkEditDurchKundeGekuendigt.Properties.Caption = "Durch Kunde gekündigt";
            this.checkEditDurchKundeGekuendigt.Size = new System.Drawing.Size(441, 19);
            this.checkEditDurchKundeGekuendigt.StyleController = this.layoutControl1;
            this.checkEditDurchKundeGekuendigt.TabIndex = 12;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(441, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "Übernehmen";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cbPaymentMethod
            // 
            this.cbPaymentMethod.Location = new System.Drawing.Point(122, 12);
            this.cbPaymentMethod.Name = "cbPaymentMethod";
            this.cbPaymentMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPaymentMethod.Size = new System.Drawing.Size(331, 20);
            this.cbPaymentMethod.StyleController = this.layoutControl1;
            this.cbPaymentMethod.TabIndex = 10;
            // 
            // checkEditExpired
            // 
            this.checkEditExpired.Location = new System.Drawing.Point(12, 204);
            this.checkEditExpired.Name = "checkEditExpired";
            this.checkEditExpired.Properties.Caption = "Expired";
            this.checkEditExpired.Size = new System.Drawing.Size(441, 19);
            this.checkEditExpired.StyleController = this.layoutControl1;
            this.checkEditExpired.TabIndex = 9;
            // 
            // checkEditFinalAccounted
            // 
            this.checkEditFinalAccounted.Location = new System.Drawing.Point(12, 181);
            this.checkEditFinalAccounted.Name = "checkEditFinalAccounted";
            this.checkEditFinalAccounted.Properties.Caption = "final Abgerechnet";
            this.checkEditFinalAccounted.Size = new System.Drawing.Size(441, 19);
            this.checkEditFinalAccounted.StyleController = this.layoutControl1;
            this.checkEditFinalAccounted.TabIndex = 8;
            // 
            // dateEditKuendigungZum
            // 
            this.dateEditKuendigungZum.EditValue = null;
            this.dateEditKuendigungZum.Location = new System.Drawing.Point(122, 133);
            this.dateEditKuendigungZum.Name = "dateEditKuendigungZum";
            this.dateEditKuendigungZum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditKuendigungZum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditKuendigungZum.Size = new System.Drawing.Size(331, 20);
            this.dateEditKuendigungZum.StyleController = this.layoutControl1;
            this.dateEditKuendigungZum.TabIndex = 7;
            // 
            // dateEditKuendigungseingang
            // 
            this.dateEditKuendigungseingang.EditValue = null;
            this.dateEditKuendigungseingang.Location = new System.Drawing.Point(122, 109);
            this.dateEditKuendigungseingang.Name = "dateEditKuendigungseingang";
            this.dateEditKuendigungseingang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditKuendigungseingang.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditKuendigungseingang.Size = new System.Drawing.Size(331, 20);
            this.dateEditKuendigungseingang.StyleController = this.layoutControl1;
            this.dateEditKuendigungseingang.TabIndex = 6;
            // 
            // dateEditEnde
            // 
            this.dateEditEnde.EditValue = null;
            this.dateEditEnde.Location = new System.Drawing.Point(122, 85);
            this.dateEditEnde.Name = "dateEditEnde";
            this.dateEditEnde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnde.Size = new System.Drawing.Size(331, 20);
            this.dateEditEnde.StyleController = this.layoutControl1;
            this.dateEditEnde.TabIndex = 5;
            // 
            // dateEditStart
            // 
            this.dateEditStart.EditValue = null;
            this.dateEditStart.Location = new System.Drawing.Point(122, 61);
            this.dateEditStart.Name = "dateEditStart";
            this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Size = new System.Drawing.Size(331, 20);
            this.dateEditStart.StyleController = this.layoutControl1;
            this.dateEditStart.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidateEditStart,
            this.lcidateEditEnde,
            this.lcidateEditKuendigungseingang,
            this.lcidateEditKuendigungZum,
            this.lcicheckEditFinalAccounted,
            this.lcicheckEditExpired,
            this.lcicbPaymentMethod,
            this.lcibtnOK,
            this.lcicheckEditDurchKundeGekuendigt,
            this.lcicbKündigungsgrund,
            this.lcigridControl1,
            this.lcicheckEdit1,
            this.lcibtnAddTermin,
            this.lcisimpleButtonDelete});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(951, 299);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcidateEditStart
            // 
            this.lcidateEditStart.Control = this.dateEditStart;
            this.lcidateEditStart.CustomizationFormText = "Vertragsstart";
            this.lcidateEditStart.Location = new System.Drawing.Point(0, 49);
            this.lcidateEditStart.Name = "lcidateEditStart";
            this.lcidateEditStart.Size = new System.Drawing.Size(445, 24);
            this.lcidateEditStart.Text = "Vertragsstart";
            this.lcidateEditStart.TextSize = new System.Drawing.Size(106, 13);
            // 
            // lcidateEditEnde
            // 
            this.lcidateEditEnde.Control = this.dateEditEnde;
            this.lcidateEditEnde.CustomizationFormText = "Vertragsende";
            this.lcidateEditEnde.Location = new System.Drawing.Point(0, 73);
            this.lcidateEditEnde.Name = "lcidateEditEnde";
            this.lcidateEditEnde.Size = new System.Drawing.Size(445, 24);
            this.lcidateEditEnde.Text = "Vertragsende";
            this.lcidateEditEnde.TextSize = new System.Drawing.Size(106, 13);
            // 
            // lcidateEditKuendigungseingang
            // 
            this.lcidateEditKuendigungseingang.Control = this.dateEditKuendigungseingang;
            this.lcidateEditKuendigungseingang.CustomizationFormText = "Kündigungseingang";
            this.lcidateEditKuendigungseingang.Location = new System.Drawing.Point(0, 97);
            this.lcidateEditKuendigungseingang.Name = "lcidateEditKuendigungseingang";
            this.lcidateEditKuendigungseingang.Size = new System.Drawing.Size(445, 24);
            this.lcidateEditKuendigungseingang.Text = "Kündigungseingang";
            this.lcidateEditKuendigungseingang.TextSize = new System.Drawing.Size(106, 13);
            // 
            // lcidateEditKuendigungZum
            // 
            this.lcidateEditKuendigungZum.Control = this.dateEditKuendigungZum;
            this.lcidateEditKuendigungZum.CustomizationFormText = "Kündigung zum";
            this.lcidateEditKuendigungZum.Location = new System.Drawing.Point(0, 121);
            this.lcidateEditKuendigungZum.Name = "lcidateEditKuendigungZum";
            this.lcidateEditKuendigungZum.Size = new System.Drawing.Size(445, 24);
            this.lcidateEditKuendigungZum.Text = "Kündigung zum";
            this.lcidateEditKuendigungZum.TextSize = new System.Drawing.Size(106, 13);
            // 
            // lcicheckEditFinalAccounted
            // 
            this.lcicheckEditFinalAccounted.Control = this.checkEditFinalAccounted;
            this.lcicheckEditFinalAccounted.CustomizationFormText = "layoutControlItem5";
            this.lcicheckEditFinalAccounted.Location = new System.Drawing.Point(0, 169);
            this.lcicheckEditFinalAccounted.Name = "lcicheckEditFinalAccounted";
            this.lcicheckEditFinalAccounted.Size = new System.Drawing.Size(445, 23);
            this.lcicheckEditFinalAccounted.TextSize = new System.Drawing.Size(0, 0);
            this.lcicheckEditFinalAccounted.TextVisible = false;
            // 
            // lcicheckEditExpired
            // 
            this.lcicheckEditExpired.Control = this.checkEditExpired;
            this.lcicheckEditExpired.CustomizationFormText = "layoutControlItem6";
            this.lcicheckEditExpired.Location = new System.Drawing.Point(0, 192);
            this.lcicheckEditExpired.Name = "lcicheckEditExpired";
            this.lcicheckEditExpired.Size = new System.Drawing.Size(445, 23);
            this.lcicheckEditExpired.TextSize = new System.Drawing.Size(0, 0);
            this.lcicheckEditExpired.TextVisible = false;
            // 
            // lcicbPaymentMethod
            // 
            this.lcicbPaymentMethod.Control = this.cbPaymentMethod;
            this.lcicbPaymentMethod.CustomizationFormText = "Zahlungsmethode";
            this.lcicbPaymentMethod.Location = new System.Drawing.Point(0, 0);
            this.lcicbPaymentMethod.Name = "lcicbPaymentMethod";
            this.lcicbPaymentMethod.Size = new System.Drawing.Size(445, 49);
            this.lcicbPaymentMethod.Text = "Zahlungsmethode";
            this.lcicbPaymentMethod.TextSize = new System.Drawing.Size(106, 13);
            this.lcicbPaymentMethod.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcibtnOK
            // 
            this.lcibtnOK.Control = this.btnOK;
            this.lcibtnOK.CustomizationFormText = "layoutControlItem8";
            this.lcibtnOK.Location = new System.Drawing.Point(0, 238);
            this.lcibtnOK.Name = "lcibtnOK";
            this.lcibtnOK.Size = new System.Drawing.Size(445, 41);
            this.lcibtnOK.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnOK.TextVisible = false;
            // 
            // lcicheckEditDurchKundeGekuendigt
            // 
            this.lcicheckEditDurchKundeGekuendigt.Control = this.checkEditDurchKundeGekuendigt;
            this.lcicheckEditDurchKundeGekuendigt.CustomizationFormText = "layoutControlItem9";
            this.lcicheckEditDurchKundeGekuendigt.Location = new System.Drawing.Point(0, 215);
            this.lcicheckEditDurchKundeGekuendigt.Name = "lcicheckEditDurchKundeGekuendigt";
            this.lcicheckEditDurchKundeGekuendigt.Size = new System.Drawing.Size(445, 23);
            this.lcicheckEditDurchKundeGekuendigt.TextSize = new System.Drawing.Size(0, 0);
            this.lcicheckEditDurchKundeGekuendigt.TextVisible = false;
            // 
            // lcicbKündigungsgrund
            // 
            this.lcicbKündigungsgrund.Control = this.cbKündigungsgrund;
            this.lcicbKündigungsgrund.CustomizationFormText = "Kündigungsgrund";
            this.lcicbKündigungsgrund.Location = new System.Drawing.Point(0, 145);
            this.lcicbKündigungsgrund.Name = "lcicbKündigungsgrund";
            this.lcicbKündigungsgrund.Size = new System.Drawing.Size(445, 24);
            this.lcicbKündigungsgrund.Text = "Kündigungsgrund";
            this.lcicbKündigungsgrund.TextSize = new System.Drawing.Size(106, 13);
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.CustomizationFormText = "layoutControlItem11";
            this.lcigridControl1.Location = new System.Drawing.Point(445, 49);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(486, 230);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcicheckEdit1
            // 
            this.lcicheckEdit1.Control = this.checkEdit1;
            this.lcicheckEdit1.CustomizationFormText = "layoutControlItem12";
            this.lcicheckEdit1.Location = new System.Drawing.Point(445, 0);
            this.lcicheckEdit1.Name = "lcicheckEdit1";
            this.lcicheckEdit1.Size = new System.Drawing.Size(486, 23);
            this.lcicheckEdit1.TextSize = new System.Drawing.Size(0, 0);
            this.lcicheckEdit1.TextVisible = false;
            // 
            // lcibtnAddTermin
            // 
            this.lcibtnAddTermin.Control = this.btnAddTermin;
            this.lcibtnAddTermin.CustomizationFormText = "layoutControlItem13";
            this.lcibtnAddTermin.Location = new System.Drawing.Point(445, 23);
            this.lcibtnAddTermin.Name = "lcibtnAddTermin";
            this.lcibtnAddTermin.Size = new System.Drawing.Size(275, 26);
            this.lcibtnAddTermin.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAddTermin.TextVisible = false;
            // 
            // lcisimpleButtonDelete
            // 
            this.lcisimpleButtonDelete.Control = this.simpleButtonDelete;
            this.lcisimpleButtonDelete.CustomizationFormText = "layoutControlItem14";
            this.lcisimpleButtonDelete.Location = new System.Drawing.Point(720, 23);
            this.lcisimpleButtonDelete.Name = "lcisimpleButtonDelete";
            this.lcisimpleButtonDelete.Size = new System.Drawing.Size(211, 26);
            this.lcisimpleButtonDelete.TextSize = new System.Drawing.Size(0, 0);
            this.lcisimpleButtonDelete.TextVisible = false;
            // 
            // VertragsgrunddatenUeberarbeiten
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(951, 299);
            this.Controls.Add(this.layoutControl1);
            this.Name = "VertragsgrunddatenUeberarbeiten";
            this.Text = "VertragsgrunddatenUeberarbeiten";
            this.Load += new System.EventHandler(this.VertragsgrunddatenUeberarbeiten_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTermine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxVertraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKündigungsgrund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDurchKundeGekuendigt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaymentMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFinalAccounted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKuendigungZum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKuendigungZum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKuendigungseingang.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKuendigungseingang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditEnde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditKuendigungseingang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidateEditKuendigungZum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEditFinalAccounted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEditExpired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicbPaymentMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEditDurchKundeGekuendigt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicbKündigungsgrund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonDelete)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.ComboBoxEdit cbPaymentMethod;
        private DevExpress.XtraEditors.CheckEdit checkEditExpired;
        private DevExpress.XtraEditors.CheckEdit checkEditFinalAccounted;
        private DevExpress.XtraEditors.DateEdit dateEditKuendigungZum;
        private DevExpress.XtraEditors.DateEdit dateEditKuendigungseingang;
        private DevExpress.XtraEditors.DateEdit dateEditEnde;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEditStart;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEditEnde;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEditKuendigungseingang;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEditKuendigungZum;
        private DevExpress.XtraLayout.LayoutControlItem lcicheckEditFinalAccounted;
        private DevExpress.XtraLayout.LayoutControlItem lcicheckEditExpired;
        private DevExpress.XtraLayout.LayoutControlItem lcicbPaymentMethod;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnOK;
        private DevExpress.XtraEditors.CheckEdit checkEditDurchKundeGekuendigt;
        private DevExpress.XtraLayout.LayoutControlItem lcicheckEditDurchKundeGekuendigt;
        private DevExpress.XtraEditors.ComboBoxEdit cbKündigungsgrund;
        private DevExpress.XtraLayout.LayoutControlItem lcicbKündigungsgrund;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridTermine;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcicheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colZeit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colVNr;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxVertraege;
        private DevExpress.XtraGrid.Columns.GridColumn colRENr;
        private DevExpress.XtraEditors.SimpleButton btnAddTermin;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAddTermin;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem überarbeitenToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraLayout.LayoutControlItem lcisimpleButtonDelete;
    }
}
