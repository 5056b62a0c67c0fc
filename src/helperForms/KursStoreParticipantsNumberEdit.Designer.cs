namespace MITETOR.helperForms
{
    partial class KursStoreParticipantsNumberEdit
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAllRooms = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.dGVAbweichendeTNs = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripTNJeLocation = new System.Windows.Forms.ContextMenuStrip();
            this.kopiereDatenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einfügenDerDatenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewAbweichendeTNs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMinAnzahl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditMinTNAbweichend = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colMaxAnz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditMaxTNAbweichend = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colVorauswahlRaum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.leAbweichendeTNRaeume = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRaumhinzufügen = new DevExpress.XtraEditors.SimpleButton();
            this.btnRaumentfernen = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemdGVAbweichendeTNs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAbweichendeTeilnehmer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemleAbweichendeTNRaeume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnRaumhinzufügen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnRaumentfernen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dGVAbweichendeTNs1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripTNJeLocation1 = new System.Windows.Forms.ContextMenuStrip();
            this.kopiereDatenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.einfügenDerDatenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewAbweichendeTNs1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMinAnzahl1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditMinTNAbweichend1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colMaxAnz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditMaxTNAbweichend1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colVorauswahlRaum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAbweichendeTNs)).BeginInit();
            this.contextMenuStripTNJeLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAbweichendeTNs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMinTNAbweichend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMaxTNAbweichend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAbweichendeTNRaeume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVAbweichendeTNs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAbweichendeTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemleAbweichendeTNRaeume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnRaumhinzufügen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnRaumentfernen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAbweichendeTNs1)).BeginInit();
            this.contextMenuStripTNJeLocation1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAbweichendeTNs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMinTNAbweichend1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMaxTNAbweichend1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.btnAddAllRooms);
            this.layoutControl1.Controls.Add(this.spinEdit2);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.dGVAbweichendeTNs);
            this.layoutControl1.Controls.Add(this.leAbweichendeTNRaeume);
            this.layoutControl1.Controls.Add(this.btnRaumhinzufügen);
            this.layoutControl1.Controls.Add(this.btnRaumentfernen);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1003, 569);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(528, 523);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(451, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 83;
            this.simpleButton1.Text = "Speichern";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // btnAddAllRooms
            // 
            this.btnAddAllRooms.Location = new System.Drawing.Point(528, 169);
            this.btnAddAllRooms.Name = "btnAddAllRooms";
            this.btnAddAllRooms.Size = new System.Drawing.Size(451, 22);
            this.btnAddAllRooms.StyleController = this.layoutControl1;
            this.btnAddAllRooms.TabIndex = 82;
            this.btnAddAllRooms.Text = "Alle Räume hinzufügen";
            this.btnAddAllRooms.Click += new System.EventHandler(this.btnAddAllRooms_Click);
            // 
            // spinEdit2
            // 
            this.spinEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(603, 36);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit2.Size = new System.Drawing.Size(388, 20);
            this.spinEdit2.StyleController = this.layoutControl1;
            this.spinEdit2.TabIndex = 5;
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(603, 12);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Size = new System.Drawing.Size(388, 20);
            this.spinEdit1.StyleController = this.layoutControl1;
            this.spinEdit1.TabIndex = 4;
            // 
            // dGVAbweichendeTNs
            // 
            this.dGVAbweichendeTNs.ContextMenuStrip = this.contextMenuStripTNJeLocation;
            this.dGVAbweichendeTNs.Location = new System.Drawing.Point(12, 12);
            this.dGVAbweichendeTNs.MainView = this.gridViewAbweichendeTNs;
            this.dGVAbweichendeTNs.Name = "dGVAbweichendeTNs";
            this.dGVAbweichendeTNs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditMaxTNAbweichend,
            this.repositoryItemSpinEditMinTNAbweichend});
            this.dGVAbweichendeTNs.Size = new System.Drawing.Size(490, 545);
            this.dGVAbweichendeTNs.TabIndex = 76;
            this.dGVAbweichendeTNs.UseEmbeddedNavigator = true;
            this.dGVAbweichendeTNs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAbweichendeTNs});
            // 
            // contextMenuStripTNJeLocation
            // 
            this.contextMenuStripTNJeLocation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopiereDatenToolStripMenuItem,
            this.einfügenDerDatenToolStripMenuItem});
            this.contextMenuStripTNJeLocation.Name = "contextMenuStripTNJeLocation";
            this.contextMenuStripTNJeLocation.Size = new System.Drawing.Size(176, 48);
            // 
            // kopiereDatenToolStripMenuItem
            // 
            this.kopiereDatenToolStripMenuItem.Name = "kopiereDatenToolStripMenuItem";
            this.kopiereDatenToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.kopiereDatenToolStripMenuItem.Text = "Kopiere Daten";
            this.kopiereDatenToolStripMenuItem.Click += new System.EventHandler(this.kopiereDatenToolStripMenuItem_Click);
            // 
            // einfügenDerDatenToolStripMenuItem
            // 
            this.einfügenDerDatenToolStripMenuItem.Name = "einfügenDerDatenToolStripMenuItem";
            this.einfügenDerDatenToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.einfügenDerDatenToolStripMenuItem.Text = "Einfügen der Daten";
            this.einfügenDerDatenToolStripMenuItem.Click += new System.EventHandler(this.einfügenDerDatenToolStripMenuItem_Click);
            // 
            // gridViewAbweichendeTNs
            // 
            this.gridViewAbweichendeTNs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMinAnzahl,
            this.colMaxAnz,
            this.colVorauswahlRaum,
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewAbweichendeTNs.GridControl = this.dGVAbweichendeTNs;
            this.gridViewAbweichendeTNs.Name = "gridViewAbweichendeTNs";
            this.gridViewAbweichendeTNs.OptionsSelection.MultiSelect = true;
            // 
            // colMinAnzahl
            // 
            this.colMinAnzahl.Caption = "Min Anzahl";
            this.colMinAnzahl.ColumnEdit = this.repositoryItemSpinEditMinTNAbweichend;
            this.colMinAnzahl.FieldName = "MinAnzahlTeilnehmer";
            this.colMinAnzahl.Name = "colMinAnzahl";
            this.colMinAnzahl.Visible = true;
            this.colMinAnzahl.VisibleIndex = 0;
            this.colMinAnzahl.Width = 84;
            // 
            // repositoryItemSpinEditMinTNAbweichend
            // 
            this.repositoryItemSpinEditMinTNAbweichend.AutoHeight = false;
            this.repositoryItemSpinEditMinTNAbweichend.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditMinTNAbweichend.Name = "repositoryItemSpinEditMinTNAbweichend";
            // 
            // colMaxAnz
            // 
            this.colMaxAnz.Caption = "Max Anz";
            this.colMaxAnz.ColumnEdit = this.repositoryItemSpinEditMaxTNAbweichend;
            this.colMaxAnz.FieldName = "anzahlTeilnehmer";
            this.colMaxAnz.Name = "colMaxAnz";
            this.colMaxAnz.Visible = true;
            this.colMaxAnz.VisibleIndex = 1;
            this.colMaxAnz.Width = 66;
            // 
            // repositoryItemSpinEditMaxTNAbweichend
            // 
            this.repositoryItemSpinEditMaxTNAbweichend.AutoHeight = false;
            this.repositoryItemSpinEditMaxTNAbweichend.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditMaxTNAbweichend.Mask.EditMask = "n0";
            this.repositoryItemSpinEditMaxTNAbweichend.Name = "repositoryItemSpinEditMaxTNAbweichend";
            // 
            // colVorauswahlRaum
            // 
            this.colVorauswahlRaum.Caption = "Vorauswahl Raum";
            this.colVorauswahlRaum.FieldName = "NameDerLocation";
            this.colVorauswahlRaum.Name = "colVorauswahlRaum";
            this.colVorauswahlRaum.OptionsColumn.AllowEdit = false;
            this.colVorauswahlRaum.Visible = true;
            this.colVorauswahlRaum.VisibleIndex = 2;
            this.colVorauswahlRaum.Width = 392;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "Raumname";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "Notiz";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // leAbweichendeTNRaeume
            // 
            this.leAbweichendeTNRaeume.Location = new System.Drawing.Point(615, 93);
            this.leAbweichendeTNRaeume.Name = "leAbweichendeTNRaeume";
            this.leAbweichendeTNRaeume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leAbweichendeTNRaeume.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayNameMitOrtsname", "Raum", 200)});
            this.leAbweichendeTNRaeume.Properties.DisplayMember = "DisplayNameMitOrtsname";
            this.leAbweichendeTNRaeume.Properties.ValueMember = "IDtblStandortDetails";
            this.leAbweichendeTNRaeume.Size = new System.Drawing.Size(364, 20);
            this.leAbweichendeTNRaeume.StyleController = this.layoutControl1;
            this.leAbweichendeTNRaeume.TabIndex = 78;
            // 
            // btnRaumhinzufügen
            // 
            this.btnRaumhinzufügen.Location = new System.Drawing.Point(528, 117);
            this.btnRaumhinzufügen.Name = "btnRaumhinzufügen";
            this.btnRaumhinzufügen.Size = new System.Drawing.Size(451, 22);
            this.btnRaumhinzufügen.StyleController = this.layoutControl1;
            this.btnRaumhinzufügen.TabIndex = 79;
            this.btnRaumhinzufügen.Text = "Raum hinzufügen";
            this.btnRaumhinzufügen.Click += new System.EventHandler(this.btnRaumhinzufügen_Click);
            // 
            // btnRaumentfernen
            // 
            this.btnRaumentfernen.Location = new System.Drawing.Point(528, 143);
            this.btnRaumentfernen.Name = "btnRaumentfernen";
            this.btnRaumentfernen.Size = new System.Drawing.Size(451, 22);
            this.btnRaumentfernen.StyleController = this.layoutControl1;
            this.btnRaumentfernen.TabIndex = 80;
            this.btnRaumentfernen.Text = "Raum entfernen";
            this.btnRaumentfernen.Click += new System.EventHandler(this.btnRaumentfernen_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutControlItemdGVAbweichendeTNs,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlGroupAbweichendeTeilnehmer});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1003, 569);
            this.Root.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(494, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 549);
            // 
            // layoutControlItemdGVAbweichendeTNs
            // 
            this.layoutControlItemdGVAbweichendeTNs.Control = this.dGVAbweichendeTNs;
            this.layoutControlItemdGVAbweichendeTNs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemdGVAbweichendeTNs.CustomizationFormText = "layoutControlItem75";
            this.layoutControlItemdGVAbweichendeTNs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdGVAbweichendeTNs.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItemdGVAbweichendeTNs.Name = "layoutControlItemdGVAbweichendeTNs";
            this.layoutControlItemdGVAbweichendeTNs.Size = new System.Drawing.Size(494, 549);
            this.layoutControlItemdGVAbweichendeTNs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemdGVAbweichendeTNs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdGVAbweichendeTNs.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.spinEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(504, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(479, 24);
            this.layoutControlItem1.Text = "Min Teilnehmer";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spinEdit2;
            this.layoutControlItem2.Location = new System.Drawing.Point(504, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(479, 24);
            this.layoutControlItem2.Text = "Max Teilnehmer";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlGroupAbweichendeTeilnehmer
            // 
            this.layoutControlGroupAbweichendeTeilnehmer.CustomizationFormText = "Abweichende Teilnehmer";
            this.layoutControlGroupAbweichendeTeilnehmer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemleAbweichendeTNRaeume,
            this.layoutControlItembtnRaumhinzufügen,
            this.layoutControlItembtnRaumentfernen,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.layoutControlGroupAbweichendeTeilnehmer.Location = new System.Drawing.Point(504, 48);
            this.layoutControlGroupAbweichendeTeilnehmer.Name = "layoutControlGroupAbweichendeTeilnehmer";
            this.layoutControlGroupAbweichendeTeilnehmer.OptionsItemText.TextToControlDistance = 3;
            this.layoutControlGroupAbweichendeTeilnehmer.Size = new System.Drawing.Size(479, 501);
            this.layoutControlGroupAbweichendeTeilnehmer.Text = "Abweichende Teilnehmer";
            // 
            // layoutControlItemleAbweichendeTNRaeume
            // 
            this.layoutControlItemleAbweichendeTNRaeume.Control = this.leAbweichendeTNRaeume;
            this.layoutControlItemleAbweichendeTNRaeume.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemleAbweichendeTNRaeume.CustomizationFormText = "Raumauswahl";
            this.layoutControlItemleAbweichendeTNRaeume.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemleAbweichendeTNRaeume.Name = "layoutControlItemleAbweichendeTNRaeume";
            this.layoutControlItemleAbweichendeTNRaeume.Size = new System.Drawing.Size(455, 24);
            this.layoutControlItemleAbweichendeTNRaeume.Text = "Raumauswahl";
            this.layoutControlItemleAbweichendeTNRaeume.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItembtnRaumhinzufügen
            // 
            this.layoutControlItembtnRaumhinzufügen.Control = this.btnRaumhinzufügen;
            this.layoutControlItembtnRaumhinzufügen.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItembtnRaumhinzufügen.CustomizationFormText = "layoutControlItem78";
            this.layoutControlItembtnRaumhinzufügen.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItembtnRaumhinzufügen.Name = "layoutControlItembtnRaumhinzufügen";
            this.layoutControlItembtnRaumhinzufügen.Size = new System.Drawing.Size(455, 26);
            this.layoutControlItembtnRaumhinzufügen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnRaumhinzufügen.TextVisible = false;
            // 
            // layoutControlItembtnRaumentfernen
            // 
            this.layoutControlItembtnRaumentfernen.Control = this.btnRaumentfernen;
            this.layoutControlItembtnRaumentfernen.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItembtnRaumentfernen.CustomizationFormText = "layoutControlItem79";
            this.layoutControlItembtnRaumentfernen.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItembtnRaumentfernen.Name = "layoutControlItembtnRaumentfernen";
            this.layoutControlItembtnRaumentfernen.Size = new System.Drawing.Size(455, 26);
            this.layoutControlItembtnRaumentfernen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnRaumentfernen.TextVisible = false;
            this.layoutControlItembtnRaumentfernen.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnAddAllRooms;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(455, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButton1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 430);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(455, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(455, 328);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dGVAbweichendeTNs1
            // 
            this.dGVAbweichendeTNs1.ContextMenuStrip = this.contextMenuStripTNJeLocation1;
            this.dGVAbweichendeTNs1.Location = new System.Drawing.Point(12, 12);
            this.dGVAbweichendeTNs1.MainView = this.gridViewAbweichendeTNs1;
            this.dGVAbweichendeTNs1.Name = "dGVAbweichendeTNs1";
            this.dGVAbweichendeTNs1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditMaxTNAbweichend1,
            this.repositoryItemSpinEditMinTNAbweichend1});
            this.dGVAbweichendeTNs1.Size = new System.Drawing.Size(496, 612);
            this.dGVAbweichendeTNs1.TabIndex = 76;
            this.dGVAbweichendeTNs1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAbweichendeTNs1});
            // 
            // contextMenuStripTNJeLocation1
            // 
            this.contextMenuStripTNJeLocation1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopiereDatenToolStripMenuItem1,
            this.einfügenDerDatenToolStripMenuItem1});
            this.contextMenuStripTNJeLocation1.Name = "contextMenuStripTNJeLocation";
            this.contextMenuStripTNJeLocation1.Size = new System.Drawing.Size(176, 48);
            // 
            // kopiereDatenToolStripMenuItem1
            // 
            this.kopiereDatenToolStripMenuItem1.Name = "kopiereDatenToolStripMenuItem1";
            this.kopiereDatenToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.kopiereDatenToolStripMenuItem1.Text = "Kopiere Daten";
            this.kopiereDatenToolStripMenuItem1.Click += new System.EventHandler(this.kopiereDatenToolStripMenuItem1_Click);
            // 
            // einfügenDerDatenToolStripMenuItem1
            // 
            this.einfügenDerDatenToolStripMenuItem1.Name = "einfügenDerDatenToolStripMenuItem1";
            this.einfügenDerDatenToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.einfügenDerDatenToolStripMenuItem1.Text = "Einfügen der Daten";
            this.einfügenDerDatenToolStripMenuItem1.Click += new System.EventHandler(this.einfügenDerDatenToolStripMenuItem1_Click);
            // 
            // gridViewAbweichendeTNs1
            // 
            this.gridViewAbweichendeTNs1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMinAnzahl1,
            this.colMaxAnz1,
            this.colVorauswahlRaum1});
            this.gridViewAbweichendeTNs1.GridControl = this.dGVAbweichendeTNs1;
            this.gridViewAbweichendeTNs1.Name = "gridViewAbweichendeTNs1";
            this.gridViewAbweichendeTNs1.OptionsSelection.MultiSelect = true;
            // 
            // colMinAnzahl1
            // 
            this.colMinAnzahl1.Caption = "Min Anzahl";
            this.colMinAnzahl1.ColumnEdit = this.repositoryItemSpinEditMinTNAbweichend1;
            this.colMinAnzahl1.FieldName = "MinAnzahlTeilnehmer";
            this.colMinAnzahl1.Name = "colMinAnzahl1";
            this.colMinAnzahl1.Visible = true;
            this.colMinAnzahl1.VisibleIndex = 0;
            this.colMinAnzahl1.Width = 84;
            // 
            // repositoryItemSpinEditMinTNAbweichend1
            // 
            this.repositoryItemSpinEditMinTNAbweichend1.AutoHeight = false;
            this.repositoryItemSpinEditMinTNAbweichend1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditMinTNAbweichend1.Name = "repositoryItemSpinEditMinTNAbweichend1";
            // 
            // colMaxAnz1
            // 
            this.colMaxAnz1.Caption = "Max Anz";
            this.colMaxAnz1.ColumnEdit = this.repositoryItemSpinEditMaxTNAbweichend1;
            this.colMaxAnz1.FieldName = "anzahlTeilnehmer";
            this.colMaxAnz1.Name = "colMaxAnz1";
            this.colMaxAnz1.Visible = true;
            this.colMaxAnz1.VisibleIndex = 1;
            this.colMaxAnz1.Width = 66;
            // 
            // repositoryItemSpinEditMaxTNAbweichend1
            // 
            this.repositoryItemSpinEditMaxTNAbweichend1.AutoHeight = false;
            this.repositoryItemSpinEditMaxTNAbweichend1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditMaxTNAbweichend1.Mask.EditMask = "n0";
            this.repositoryItemSpinEditMaxTNAbweichend1.Name = "repositoryItemSpinEditMaxTNAbweichend1";
            // 
            // colVorauswahlRaum1
            // 
            this.colVorauswahlRaum1.Caption = "Vorauswahl Raum";
            this.colVorauswahlRaum1.FieldName = "NameDerLocation";
            this.colVorauswahlRaum1.Name = "colVorauswahlRaum1";
            this.colVorauswahlRaum1.OptionsColumn.AllowEdit = false;
            this.colVorauswahlRaum1.Visible = true;
            this.colVorauswahlRaum1.VisibleIndex = 2;
            this.colVorauswahlRaum1.Width = 392;
            // 
            // KursStoreParticipantsNumberEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 569);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KursStoreParticipantsNumberEdit";
            this.Text = "KursStoreParticipantsNumberEdit";
            this.Load += new System.EventHandler(this.KursStoreParticipantsNumberEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAbweichendeTNs)).EndInit();
            this.contextMenuStripTNJeLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAbweichendeTNs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMinTNAbweichend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMaxTNAbweichend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAbweichendeTNRaeume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVAbweichendeTNs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAbweichendeTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemleAbweichendeTNRaeume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnRaumhinzufügen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnRaumentfernen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAbweichendeTNs1)).EndInit();
            this.contextMenuStripTNJeLocation1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAbweichendeTNs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMinTNAbweichend1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMaxTNAbweichend1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl dGVAbweichendeTNs;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTNJeLocation;
        private System.Windows.Forms.ToolStripMenuItem kopiereDatenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einfügenDerDatenToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAbweichendeTNs;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAnzahl;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditMinTNAbweichend;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxAnz;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditMaxTNAbweichend;
        private DevExpress.XtraGrid.Columns.GridColumn colVorauswahlRaum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVAbweichendeTNs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAbweichendeTeilnehmer;
        private DevExpress.XtraEditors.LookUpEdit leAbweichendeTNRaeume;
        private DevExpress.XtraEditors.SimpleButton btnRaumhinzufügen;
        private DevExpress.XtraEditors.SimpleButton btnRaumentfernen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemleAbweichendeTNRaeume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnRaumhinzufügen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnRaumentfernen;
        private DevExpress.XtraGrid.GridControl dGVAbweichendeTNs1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTNJeLocation1;
        private System.Windows.Forms.ToolStripMenuItem kopiereDatenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem einfügenDerDatenToolStripMenuItem1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAbweichendeTNs1;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAnzahl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditMinTNAbweichend1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxAnz1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditMaxTNAbweichend1;
        private DevExpress.XtraGrid.Columns.GridColumn colVorauswahlRaum1;
        private DevExpress.XtraEditors.SimpleButton btnAddAllRooms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
