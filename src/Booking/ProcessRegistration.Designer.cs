namespace MITETOR.Booking
{
    partial class ProcessRegistration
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnRegistrierungaufMitarbeiterbestandskundenanwenden = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecline = new DevExpress.XtraEditors.SimpleButton();
            this.lblRegisterData = new DevExpress.XtraEditors.LabelControl();
            this.btLoadAllData = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessAsEmployeeForSelectedAdressbookData = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAsCompanyAndSinglePerson = new DevExpress.XtraEditors.SimpleButton();
            this.lblDoublettenData = new DevExpress.XtraEditors.LabelControl();
            this.btnMerge = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.customerListUserControl1 = new MITETOR.ParticipantsExtensions.CustomerListUserControl();
            this.btnReloadWebData = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.freigebenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationWrapperBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFirmenname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNachname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colHausnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgeladen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colverarbeitet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colgeladenvon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colverarbeitetvon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnReloadWebData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCustomerList = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.lcibtnNewCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnMerge = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblDoublettenData = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.lcibtnProcessAsEmployeeForSelectedAdressbookData = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnAddAsCompanyAndSinglePerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtLoadAllData = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblRegisterData = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnDecline = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.registrationWrapperBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnReloadWebData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNewCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnMerge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblDoublettenData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnProcessAsEmployeeForSelectedAdressbookData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddAsCompanyAndSinglePerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtLoadAllData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblRegisterData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDecline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnRegistrierungaufMitarbeiterbestandskundenanwenden);
            this.layoutControl1.Controls.Add(this.btnDecline);
            this.layoutControl1.Controls.Add(this.lblRegisterData);
            this.layoutControl1.Controls.Add(this.btLoadAllData);
            this.layoutControl1.Controls.Add(this.btnProcessAsEmployeeForSelectedAdressbookData);
            this.layoutControl1.Controls.Add(this.btnAddAsCompanyAndSinglePerson);
            this.layoutControl1.Controls.Add(this.lblDoublettenData);
            this.layoutControl1.Controls.Add(this.btnMerge);
            this.layoutControl1.Controls.Add(this.btnNewCustomer);
            this.layoutControl1.Controls.Add(this.customerListUserControl1);
            this.layoutControl1.Controls.Add(this.btnReloadWebData);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1152, 608);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnRegistrierungaufMitarbeiterbestandskundenanwenden
            // 
            this.btnRegistrierungaufMitarbeiterbestandskundenanwenden.Location = new System.Drawing.Point(812, 38);
            this.btnRegistrierungaufMitarbeiterbestandskundenanwenden.Name = "btnRegistrierungaufMitarbeiterbestandskundenanwenden";
            this.btnRegistrierungaufMitarbeiterbestandskundenanwenden.Size = new System.Drawing.Size(328, 22);
            this.btnRegistrierungaufMitarbeiterbestandskundenanwenden.StyleController = this.layoutControl1;
            this.btnRegistrierungaufMitarbeiterbestandskundenanwenden.TabIndex = 9;
            this.btnRegistrierungaufMitarbeiterbestandskundenanwenden.Text = "Registrierung auf Mitarbeiterbestandskunden anwenden";
            this.btnRegistrierungaufMitarbeiterbestandskundenanwenden.Click += new System.EventHandler(this.SimpleButton1_Click);
            // 
            // btnDecline
            // 
            this.btnDecline.Location = new System.Drawing.Point(812, 142);
            this.btnDecline.Name = "btnDecline";
            this.btnDecline.Size = new System.Drawing.Size(328, 22);
            this.btnDecline.StyleController = this.layoutControl1;
            this.btnDecline.TabIndex = 14;
            this.btnDecline.Text = "Ablehnen";
            this.btnDecline.Click += new System.EventHandler(this.BtnDecline_Click);
            // 
            // lblRegisterData
            // 
            this.lblRegisterData.AllowHtmlString = true;
            this.lblRegisterData.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRegisterData.Location = new System.Drawing.Point(812, 168);
            this.lblRegisterData.Name = "lblRegisterData";
            this.lblRegisterData.Size = new System.Drawing.Size(328, 13);
            this.lblRegisterData.StyleController = this.layoutControl1;
            this.lblRegisterData.TabIndex = 13;
            this.lblRegisterData.Text = "Registrierungsdaten";
            // 
            // btLoadAllData
            // 
            this.btLoadAllData.Location = new System.Drawing.Point(12, 38);
            this.btLoadAllData.Name = "btLoadAllData";
            this.btLoadAllData.Size = new System.Drawing.Size(789, 22);
            this.btLoadAllData.StyleController = this.layoutControl1;
            this.btLoadAllData.TabIndex = 12;
            this.btLoadAllData.Text = "Alle Daten";
            this.btLoadAllData.Click += new System.EventHandler(this.BtLoadAllData_Click);
            // 
            // btnProcessAsEmployeeForSelectedAdressbookData
            // 
            this.btnProcessAsEmployeeForSelectedAdressbookData.Location = new System.Drawing.Point(812, 64);
            this.btnProcessAsEmployeeForSelectedAdressbookData.Name = "btnProcessAsEmployeeForSelectedAdressbookData";
            this.btnProcessAsEmployeeForSelectedAdressbookData.Size = new System.Drawing.Size(328, 22);
            this.btnProcessAsEmployeeForSelectedAdressbookData.StyleController = this.layoutControl1;
            this.btnProcessAsEmployeeForSelectedAdressbookData.TabIndex = 11;
            this.btnProcessAsEmployeeForSelectedAdressbookData.Text = "Dem ausgewählten Bestandskunden als Mitarbeiter zuordnen";
            this.btnProcessAsEmployeeForSelectedAdressbookData.Click += new System.EventHandler(this.BtnProcessAsEmployeeForSelectedAdressbookData_Click);
            // 
            // btnAddAsCompanyAndSinglePerson
            // 
            this.btnAddAsCompanyAndSinglePerson.Enabled = false;
            this.btnAddAsCompanyAndSinglePerson.Location = new System.Drawing.Point(812, 116);
            this.btnAddAsCompanyAndSinglePerson.Name = "btnAddAsCompanyAndSinglePerson";
            this.btnAddAsCompanyAndSinglePerson.Size = new System.Drawing.Size(328, 22);
            this.btnAddAsCompanyAndSinglePerson.StyleController = this.layoutControl1;
            this.btnAddAsCompanyAndSinglePerson.TabIndex = 10;
            this.btnAddAsCompanyAndSinglePerson.Text = "Kunden neu Anlegen - als Firma und Privat";
            this.btnAddAsCompanyAndSinglePerson.Click += new System.EventHandler(this.BtnAddAsCompanyAndSinglePerson_Click);
            // 
            // lblDoublettenData
            // 
            this.lblDoublettenData.AllowHtmlString = true;
            this.lblDoublettenData.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDoublettenData.Location = new System.Drawing.Point(812, 185);
            this.lblDoublettenData.Name = "lblDoublettenData";
            this.lblDoublettenData.Size = new System.Drawing.Size(328, 13);
            this.lblDoublettenData.StyleController = this.layoutControl1;
            this.lblDoublettenData.TabIndex = 9;
            this.lblDoublettenData.Text = "Kontrolldaten";
            // 
            // btnMerge
            // 
            this.btnMerge.Location = new System.Drawing.Point(812, 12);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(328, 22);
            this.btnMerge.StyleController = this.layoutControl1;
            this.btnMerge.TabIndex = 8;
            this.btnMerge.Text = "Registrierung auf Bestandskunden anwenden";
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.Location = new System.Drawing.Point(812, 90);
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Size = new System.Drawing.Size(328, 22);
            this.btnNewCustomer.StyleController = this.layoutControl1;
            this.btnNewCustomer.TabIndex = 7;
            this.btnNewCustomer.Text = "Registrierung als Neuer Eintrag";
            this.btnNewCustomer.Click += new System.EventHandler(this.btnNewCustomer_Click);
            // 
            // customerListUserControl1
            // 
            this.customerListUserControl1.Location = new System.Drawing.Point(11, 319);
            this.customerListUserControl1.Name = "customerListUserControl1";
            this.customerListUserControl1.SelectedTNID = 0;
            this.customerListUserControl1.Size = new System.Drawing.Size(791, 278);
            this.customerListUserControl1.TabIndex = 6;
            // 
            // btnReloadWebData
            // 
            this.btnReloadWebData.Location = new System.Drawing.Point(12, 12);
            this.btnReloadWebData.Name = "btnReloadWebData";
            this.btnReloadWebData.Size = new System.Drawing.Size(789, 22);
            this.btnReloadWebData.StyleController = this.layoutControl1;
            this.btnReloadWebData.TabIndex = 5;
            this.btnReloadWebData.Text = "Aktualisieren";
            this.btnReloadWebData.Click += new System.EventHandler(this.btnReloadWebData_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.registrationWrapperBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(12, 80);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemDateEdit1});
            this.gridControl1.Size = new System.Drawing.Size(789, 213);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.freigebenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(127, 26);
            // 
            // freigebenToolStripMenuItem
            // 
            this.freigebenToolStripMenuItem.Name = "freigebenToolStripMenuItem";
            this.freigebenToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.freigebenToolStripMenuItem.Text = "Freigeben";
            this.freigebenToolStripMenuItem.Click += new System.EventHandler(this.freigebenToolStripMenuItem_Click);
            // 
            // registrationWrapperBindingSource
            // 
            this.registrationWrapperBindingSource.DataSource = typeof(RegistrationWrapper);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFirmenname,
            this.colVorname,
            this.colNachname,
            this.colUserName,
            this.colStrasse,
            this.colHausnummer,
            this.colPLZ,
            this.colOrt,
            this.colEMail,
            this.colTelefon,
            this.colFax,
            this.colgeladen,
            this.colverarbeitet,
            this.colgeladenvon,
            this.colverarbeitetvon,
            this.colArt,
            this.colAnrede,
            this.colOrderDate});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.RowHeight = 2;
            // 
            // colFirmenname
            // 
            this.colFirmenname.Caption = "Name";
            this.colFirmenname.FieldName = "DisplayName";
            this.colFirmenname.Name = "colFirmenname";
            this.colFirmenname.OptionsColumn.AllowEdit = false;
            this.colFirmenname.OptionsColumn.ReadOnly = true;
            this.colFirmenname.Visible = true;
            this.colFirmenname.VisibleIndex = 1;
            this.colFirmenname.Width = 135;
            // 
            // colVorname
            // 
            this.colVorname.Caption = "Vorname";
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            this.colVorname.OptionsColumn.ReadOnly = true;
            // 
            // colNachname
            // 
            this.colNachname.Caption = "Nachname";
            this.colNachname.FieldName = "Nachname";
            this.colNachname.Name = "colNachname";
            this.colNachname.OptionsColumn.AllowEdit = false;
            this.colNachname.OptionsColumn.ReadOnly = true;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "Username";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 62;
            // 
            // colStrasse
            // 
            this.colStrasse.AppearanceCell.Options.UseTextOptions = true;
            this.colStrasse.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colStrasse.Caption = "Adresse";
            this.colStrasse.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.colStrasse.FieldName = "Adress";
            this.colStrasse.Name = "colStrasse";
            this.colStrasse.OptionsColumn.AllowEdit = false;
            this.colStrasse.OptionsColumn.ReadOnly = true;
            this.colStrasse.Visible = true;
            this.colStrasse.VisibleIndex = 3;
            this.colStrasse.Width = 62;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRichTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemRichTextEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // colHausnummer
            // 
            this.colHausnummer.Caption = "Nr";
            this.colHausnummer.FieldName = "Hausnummer";
            this.colHausnummer.Name = "colHausnummer";
            this.colHausnummer.OptionsColumn.AllowEdit = false;
            this.colHausnummer.OptionsColumn.ReadOnly = true;
            this.colHausnummer.Width = 62;
            // 
            // colPLZ
            // 
            this.colPLZ.Caption = "PLZ";
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.Name = "colPLZ";
            this.colPLZ.OptionsColumn.AllowEdit = false;
            this.colPLZ.OptionsColumn.ReadOnly = true;
            this.colPLZ.Width = 62;
            // 
            // colOrt
            // 
            this.colOrt.Caption = "Ort";
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.OptionsColumn.AllowEdit = false;
            this.colOrt.OptionsColumn.ReadOnly = true;
            this.colOrt.Width = 62;
            // 
            // colEMail
            // 
            this.colEMail.Caption = "eMail";
            this.colEMail.FieldName = "EMail";
            this.colEMail.Name = "colEMail";
            this.colEMail.OptionsColumn.AllowEdit = false;
            this.colEMail.OptionsColumn.ReadOnly = true;
            this.colEMail.Visible = true;
            this.colEMail.VisibleIndex = 4;
            this.colEMail.Width = 62;
            // 
            // colTelefon
            // 
            this.colTelefon.Caption = "Telefon";
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.OptionsColumn.AllowEdit = false;
            this.colTelefon.OptionsColumn.ReadOnly = true;
            // 
            // colFax
            // 
            this.colFax.Caption = "Fax";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowEdit = false;
            this.colFax.OptionsColumn.ReadOnly = true;
            // 
            // colgeladen
            // 
            this.colgeladen.Caption = "geladen";
            this.colgeladen.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colgeladen.FieldName = "IsLoaded";
            this.colgeladen.Name = "colgeladen";
            this.colgeladen.OptionsColumn.AllowEdit = false;
            this.colgeladen.OptionsColumn.ReadOnly = true;
            this.colgeladen.Visible = true;
            this.colgeladen.VisibleIndex = 5;
            this.colgeladen.Width = 62;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colverarbeitet
            // 
            this.colverarbeitet.Caption = "verarbeitet";
            this.colverarbeitet.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colverarbeitet.FieldName = "IsProcessed";
            this.colverarbeitet.Name = "colverarbeitet";
            this.colverarbeitet.OptionsColumn.AllowEdit = false;
            this.colverarbeitet.OptionsColumn.ReadOnly = true;
            this.colverarbeitet.Visible = true;
            this.colverarbeitet.VisibleIndex = 6;
            this.colverarbeitet.Width = 62;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colgeladenvon
            // 
            this.colgeladenvon.Caption = "geladen von";
            this.colgeladenvon.FieldName = "LoadedBy";
            this.colgeladenvon.Name = "colgeladenvon";
            this.colgeladenvon.OptionsColumn.AllowEdit = false;
            this.colgeladenvon.OptionsColumn.ReadOnly = true;
            this.colgeladenvon.Visible = true;
            this.colgeladenvon.VisibleIndex = 7;
            this.colgeladenvon.Width = 62;
            // 
            // colverarbeitetvon
            // 
            this.colverarbeitetvon.Caption = "verarbeitet von";
            this.colverarbeitetvon.FieldName = "ProcessedBy";
            this.colverarbeitetvon.Name = "colverarbeitetvon";
            this.colverarbeitetvon.OptionsColumn.AllowEdit = false;
            this.colverarbeitetvon.OptionsColumn.ReadOnly = true;
            this.colverarbeitetvon.Visible = true;
            this.colverarbeitetvon.VisibleIndex = 8;
            this.colverarbeitetvon.Width = 76;
            // 
            // colArt
            // 
            this.colArt.Caption = "Art";
            this.colArt.FieldName = "ShoppingBasketData.KindOfChoosenProcess";
            this.colArt.Name = "colArt";
            this.colArt.OptionsColumn.AllowEdit = false;
            this.colArt.OptionsColumn.ShowCaption = false;
            // 
            // colAnrede
            // 
            this.colAnrede.Caption = "Anrede";
            this.colAnrede.FieldName = "Anrede";
            this.colAnrede.Name = "colAnrede";
            this.colAnrede.OptionsColumn.AllowEdit = false;
            this.colAnrede.OptionsColumn.ReadOnly = true;
            this.colAnrede.Visible = true;
            this.colAnrede.VisibleIndex = 0;
            // 
            // colOrderDate
            // 
            this.colOrderDate.Caption = "Datum";
            this.colOrderDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.OptionsColumn.ReadOnly = true;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 9;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1,
            this.lcibtnReloadWebData,
            this.layoutControlItemCustomerList,
            this.splitterItem1,
            this.lcibtnNewCustomer,
            this.lcibtnMerge,
            this.lcilblDoublettenData,
            this.splitterItem2,
            this.lcibtnProcessAsEmployeeForSelectedAdressbookData,
            this.lcibtnAddAsCompanyAndSinglePerson,
            this.lcibtLoadAllData,
            this.lcilblRegisterData,
            this.lcibtnDecline,
            this.lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1152, 608);
            this.Root.TextVisible = false;
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.Location = new System.Drawing.Point(0, 52);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(793, 233);
            this.lcigridControl1.Text = "offene Registrierung";
            this.lcigridControl1.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcigridControl1.TextSize = new System.Drawing.Size(198, 13);
            // 
            // lcibtnReloadWebData
            // 
            this.lcibtnReloadWebData.Control = this.btnReloadWebData;
            this.lcibtnReloadWebData.Location = new System.Drawing.Point(0, 0);
            this.lcibtnReloadWebData.Name = "lcibtnReloadWebData";
            this.lcibtnReloadWebData.Size = new System.Drawing.Size(793, 26);
            this.lcibtnReloadWebData.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnReloadWebData.TextVisible = false;
            // 
            // layoutControlItemCustomerList
            // 
            this.layoutControlItemCustomerList.Control = this.customerListUserControl1;
            this.layoutControlItemCustomerList.Location = new System.Drawing.Point(0, 292);
            this.layoutControlItemCustomerList.Name = "layoutControlItemCustomerList";
            this.layoutControlItemCustomerList.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemCustomerList.Size = new System.Drawing.Size(793, 296);
            this.layoutControlItemCustomerList.Text = "Bestandskunden | Doublettenabgleich";
            this.layoutControlItemCustomerList.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemCustomerList.TextSize = new System.Drawing.Size(198, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(793, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(7, 588);
            // 
            // lcibtnNewCustomer
            // 
            this.lcibtnNewCustomer.Control = this.btnNewCustomer;
            this.lcibtnNewCustomer.Location = new System.Drawing.Point(800, 78);
            this.lcibtnNewCustomer.Name = "lcibtnNewCustomer";
            this.lcibtnNewCustomer.Size = new System.Drawing.Size(332, 26);
            this.lcibtnNewCustomer.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnNewCustomer.TextVisible = false;
            // 
            // lcibtnMerge
            // 
            this.lcibtnMerge.Control = this.btnMerge;
            this.lcibtnMerge.Location = new System.Drawing.Point(800, 0);
            this.lcibtnMerge.Name = "lcibtnMerge";
            this.lcibtnMerge.Size = new System.Drawing.Size(332, 26);
            this.lcibtnMerge.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnMerge.TextVisible = false;
            // 
            // lcilblDoublettenData
            // 
            this.lcilblDoublettenData.Control = this.lblDoublettenData;
            this.lcilblDoublettenData.Location = new System.Drawing.Point(800, 173);
            this.lcilblDoublettenData.Name = "lcilblDoublettenData";
            this.lcilblDoublettenData.Size = new System.Drawing.Size(332, 415);
            this.lcilblDoublettenData.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblDoublettenData.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 285);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(793, 7);
            // 
            // lcibtnProcessAsEmployeeForSelectedAdressbookData
            // 
            this.lcibtnProcessAsEmployeeForSelectedAdressbookData.Control = this.btnProcessAsEmployeeForSelectedAdressbookData;
            this.lcibtnProcessAsEmployeeForSelectedAdressbookData.Location = new System.Drawing.Point(800, 52);
            this.lcibtnProcessAsEmployeeForSelectedAdressbookData.Name = "lcibtnProcessAsEmployeeForSelectedAdressbookData";
            this.lcibtnProcessAsEmployeeForSelectedAdressbookData.Size = new System.Drawing.Size(332, 26);
            this.lcibtnProcessAsEmployeeForSelectedAdressbookData.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnProcessAsEmployeeForSelectedAdressbookData.TextVisible = false;
            // 
            // lcibtnAddAsCompanyAndSinglePerson
            // 
            this.lcibtnAddAsCompanyAndSinglePerson.Control = this.btnAddAsCompanyAndSinglePerson;
            this.lcibtnAddAsCompanyAndSinglePerson.Location = new System.Drawing.Point(800, 104);
            this.lcibtnAddAsCompanyAndSinglePerson.Name = "lcibtnAddAsCompanyAndSinglePerson";
            this.lcibtnAddAsCompanyAndSinglePerson.Size = new System.Drawing.Size(332, 26);
            this.lcibtnAddAsCompanyAndSinglePerson.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAddAsCompanyAndSinglePerson.TextVisible = false;
            // 
            // lcibtLoadAllData
            // 
            this.lcibtLoadAllData.Control = this.btLoadAllData;
            this.lcibtLoadAllData.Location = new System.Drawing.Point(0, 26);
            this.lcibtLoadAllData.Name = "lcibtLoadAllData";
            this.lcibtLoadAllData.Size = new System.Drawing.Size(793, 26);
            this.lcibtLoadAllData.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtLoadAllData.TextVisible = false;
            // 
            // lcilblRegisterData
            // 
            this.lcilblRegisterData.Control = this.lblRegisterData;
            this.lcilblRegisterData.Location = new System.Drawing.Point(800, 156);
            this.lcilblRegisterData.Name = "lcilblRegisterData";
            this.lcilblRegisterData.Size = new System.Drawing.Size(332, 17);
            this.lcilblRegisterData.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblRegisterData.TextVisible = false;
            // 
            // lcibtnDecline
            // 
            this.lcibtnDecline.Control = this.btnDecline;
            this.lcibtnDecline.Location = new System.Drawing.Point(800, 130);
            this.lcibtnDecline.Name = "lcibtnDecline";
            this.lcibtnDecline.Size = new System.Drawing.Size(332, 26);
            this.lcibtnDecline.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnDecline.TextVisible = false;
            // 
            // lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden
            // 
            this.lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden.Control = this.btnRegistrierungaufMitarbeiterbestandskundenanwenden;
            this.lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden.Location = new System.Drawing.Point(800, 26);
            this.lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden.Name = "lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden";
            this.lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden.Size = new System.Drawing.Size(332, 26);
            this.lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden.TextVisible = false;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // ProcessRegistration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1152, 608);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProcessRegistration";
            this.Text = "Registrierungen verarbeiten";
            this.Load += new System.EventHandler(this.ProcessRegistration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.registrationWrapperBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnReloadWebData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNewCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblDoublettenData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnProcessAsEmployeeForSelectedAdressbookData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddAsCompanyAndSinglePerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtLoadAllData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblRegisterData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDecline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraEditors.SimpleButton btnReloadWebData;
        private System.Windows.Forms.BindingSource registrationWrapperBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmenname;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colNachname;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colHausnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colEMail;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnReloadWebData;
        private MITETOR.ParticipantsExtensions.CustomerListUserControl customerListUserControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomerList;
        private DevExpress.XtraEditors.LabelControl lblDoublettenData;
        private DevExpress.XtraEditors.SimpleButton btnMerge;
        private DevExpress.XtraEditors.SimpleButton btnNewCustomer;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnNewCustomer;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnMerge;
        private DevExpress.XtraLayout.LayoutControlItem lcilblDoublettenData;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem freigebenToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colgeladen;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colverarbeitet;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colgeladenvon;
        private DevExpress.XtraGrid.Columns.GridColumn colverarbeitetvon;
        private DevExpress.XtraGrid.Columns.GridColumn colArt;
        private DevExpress.XtraEditors.SimpleButton btnProcessAsEmployeeForSelectedAdressbookData;
        private DevExpress.XtraEditors.SimpleButton btnAddAsCompanyAndSinglePerson;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnProcessAsEmployeeForSelectedAdressbookData;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAddAsCompanyAndSinglePerson;
        private DevExpress.XtraEditors.SimpleButton btLoadAllData;
        private DevExpress.XtraLayout.LayoutControlItem lcibtLoadAllData;
        private DevExpress.XtraEditors.LabelControl lblRegisterData;
        private DevExpress.XtraLayout.LayoutControlItem lcilblRegisterData;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colAnrede;
        private DevExpress.XtraEditors.SimpleButton btnDecline;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnDecline;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.SimpleButton btnRegistrierungaufMitarbeiterbestandskundenanwenden;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnRegistrierungaufMitarbeiterbestandskundenanwenden;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
