namespace MITETOR.Booking.Navigation
{
    partial class BookingDocumentManager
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
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.windowsUIView1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView(this.components);
            this.pageGroup1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup(this.components);
            this.participantsDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.bookingDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.BookingCalenderDocument1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.bookingFormWebAnmeldungenDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.flyout1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Flyout(this.components);
            this.slideGroup1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.SlideGroup(this.components);
            this.tileContainer1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer(this.components);
            this.BookingTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.ParticipantsTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.tile2 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.ucProjects = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.tile4 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.BookinkFormXMLStrukturDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.webAnmeldungBuchenNewInterfaceDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.webAnmeldungBuchenDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.bookingFormWebKontaktFormDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.bookingSpontanDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.webKontaktFormularDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.docFinances = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.docContracts = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.WebAnmeldungBuchenTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.BookingFormWebKontaktFormTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.BookingSpontanTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.BookingFormWebAnmeldungenTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.WebKontaktFormularTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.CalendarTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.document1Tile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.tile1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.tile3 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.participantsDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookingDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingCalenderDocument1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookingFormWebAnmeldungenDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyout1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slideGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParticipantsTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tile2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tile4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookinkFormXMLStrukturDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webAnmeldungBuchenNewInterfaceDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webAnmeldungBuchenDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookingFormWebKontaktFormDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookingSpontanDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webKontaktFormularDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docFinances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docContracts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebAnmeldungBuchenTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingFormWebKontaktFormTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingSpontanTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingFormWebAnmeldungenTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebKontaktFormularTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalendarTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1Tile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tile1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tile3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1161, 580);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1161, 580);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.True;
            this.documentManager1.View = this.windowsUIView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.windowsUIView1});
            // 
            // windowsUIView1
            // 
            this.windowsUIView1.ContentContainers.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.IContentContainer[] {
            this.pageGroup1,
            this.flyout1,
            this.slideGroup1,
            this.tileContainer1});
            this.windowsUIView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.webAnmeldungBuchenNewInterfaceDocument,
            this.webAnmeldungBuchenDocument,
            this.participantsDocument,
            this.bookingDocument,
            this.bookingFormWebKontaktFormDocument,
            this.bookingSpontanDocument,
            this.bookingFormWebAnmeldungenDocument,
            this.webKontaktFormularDocument,
            this.BookingCalenderDocument1,
            this.docFinances,
            this.docContracts,
            this.ucProjects,
            this.BookinkFormXMLStrukturDocument});
            this.windowsUIView1.SplashScreenProperties.Caption = "intitiales Laden der Maske";
            this.windowsUIView1.Tiles.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.WebAnmeldungBuchenTile,
            this.ParticipantsTile,
            this.BookingTile,
            this.BookingFormWebKontaktFormTile,
            this.BookingSpontanTile,
            this.BookingFormWebAnmeldungenTile,
            this.WebKontaktFormularTile,
            this.CalendarTile,
            this.document1Tile,
            this.tile1,
            this.tile2,
            this.tile3,
            this.tile4});
            this.windowsUIView1.UseLoadingIndicator = DevExpress.Utils.DefaultBoolean.True;
            this.windowsUIView1.UseSplashScreen = DevExpress.Utils.DefaultBoolean.True;
            this.windowsUIView1.UseTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.windowsUIView1.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.windowsUIView1_QueryControl);
            // 
            // pageGroup1
            // 
            this.pageGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] {
            this.participantsDocument,
            this.bookingDocument,
            this.BookingCalenderDocument1,
            this.bookingFormWebAnmeldungenDocument});
            this.pageGroup1.Name = "pageGroup1";
            this.pageGroup1.SelectionChanged += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.pageGroup1_SelectionChanged);
            // 
            // participantsDocument
            // 
            this.participantsDocument.ActionCaption = "Adressbuch";
            this.participantsDocument.Caption = "Adressbuch";
            this.participantsDocument.ControlName = "Participants";
            this.participantsDocument.ControlTypeName = "MITETOR.ParticipantsExtensions.Participants";
            // 
            // bookingDocument
            // 
            this.bookingDocument.ActionCaption = "normale Buchung";
            this.bookingDocument.Caption = "Buchungen";
            this.bookingDocument.ControlName = "Booking";
            this.bookingDocument.ControlTypeName = "MITETOR.Booking.Booking";
            // 
            // BookingCalenderDocument1
            // 
            this.BookingCalenderDocument1.Caption = "Kurskalender";
            this.BookingCalenderDocument1.ControlName = "BookingCalender";
            this.BookingCalenderDocument1.ControlTypeName = "MITETOR.Booking.BookingCalender";
            // 
            // bookingFormWebAnmeldungenDocument
            // 
            this.bookingFormWebAnmeldungenDocument.Caption = "Webanmeldungen";
            this.bookingFormWebAnmeldungenDocument.ControlName = "BookingFormWebAnmeldungen";
            this.bookingFormWebAnmeldungenDocument.ControlTypeName = "MITETOR.Booking.BookingFormWebAnmeldungen";
            // 
            // flyout1
            // 
            this.flyout1.Name = "flyout1";
            // 
            // slideGroup1
            // 
            this.slideGroup1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("SG1", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false)});
            this.slideGroup1.Name = "slideGroup1";
            // 
            // tileContainer1
            // 
            this.tileContainer1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.BookingTile,
            this.ParticipantsTile,
            this.tile2,
            this.tile4});
            this.tileContainer1.Name = "tileContainer1";
            // 
            // BookingTile
            // 
            this.BookingTile.ActivationTarget = this.pageGroup1;
            this.BookingTile.Document = this.bookingDocument;
            tileItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F);
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.Text = "Normale Buchung";
            this.BookingTile.Elements.Add(tileItemElement1);
            this.tileContainer1.SetID(this.BookingTile, 2);
            this.BookingTile.Name = "BookingTile";
            // 
            // ParticipantsTile
            // 
            this.ParticipantsTile.Document = this.participantsDocument;
            tileItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F);
            tileItemElement2.Appearance.Normal.Options.UseFont = true;
            tileItemElement2.Text = "Adressbuch";
            this.ParticipantsTile.Elements.Add(tileItemElement2);
            this.tileContainer1.SetID(this.ParticipantsTile, 1);
            this.ParticipantsTile.Name = "ParticipantsTile";
            this.ParticipantsTile.Properties.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.ParticipantsTile.Visible = true;
            // 
            // tile2
            // 
            this.tile2.Document = this.ucProjects;
            this.tileContainer1.SetID(this.tile2, 2);
            this.tile2.Name = "tile2";
            this.tile2.Visible = false;
            // 
            // ucProjects
            // 
            this.ucProjects.Caption = "Projects";
            this.ucProjects.ControlName = "ProjectsMain";
            this.ucProjects.ControlTypeName = "MITETOR.ProjectsMain";
            this.ucProjects.ExcludeFromSearch = true;
            this.ucProjects.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            // 
            // tile4
            // 
            this.tile4.Document = this.BookinkFormXMLStrukturDocument;
            this.tileContainer1.SetID(this.tile4, 3);
            this.tile4.Name = "tile4";
            // 
            // BookinkFormXMLStrukturDocument
            // 
            this.BookinkFormXMLStrukturDocument.Caption = "Webanmeldungen";
            this.BookinkFormXMLStrukturDocument.ControlName = "BookinkFormXMLStruktur";
            this.BookinkFormXMLStrukturDocument.ControlTypeName = "MITETOR.Booking.BookinkFormXMLStruktur";
            // 
            // webAnmeldungBuchenNewInterfaceDocument
            // 
            this.webAnmeldungBuchenNewInterfaceDocument.Caption = "WebAnmeldungBuchenNewInterface";
            this.webAnmeldungBuchenNewInterfaceDocument.ControlName = "WebAnmeldungBuchenNewInterface";
            this.webAnmeldungBuchenNewInterfaceDocument.ControlTypeName = "MITETOR.Booking.WebAnmeldungBuchenNewInterface";
            // 
            // webAnmeldungBuchenDocument
            // 
            this.webAnmeldungBuchenDocument.ActionCaption = "Web";
            this.webAnmeldungBuchenDocument.Caption = "WebAnmeldungBuchen";
            this.webAnmeldungBuchenDocument.ControlName = "WebAnmeldungBuchen";
            this.webAnmeldungBuchenDocument.ControlTypeName = "MITETOR.WebAnmeldungBuchen";
            // 
            // bookingFormWebKontaktFormDocument
            // 
            this.bookingFormWebKontaktFormDocument.Caption = "BookingFormWebKontaktForm";
            this.bookingFormWebKontaktFormDocument.ControlName = "BookingFormWebKontaktForm";
            this.bookingFormWebKontaktFormDocument.ControlTypeName = "MITETOR.Booking.BookingFormWebKontaktForm";
            // 
            // bookingSpontanDocument
            // 
            this.bookingSpontanDocument.Caption = "BookingSpontan";
            this.bookingSpontanDocument.ControlName = "BookingSpontan";
            this.bookingSpontanDocument.ControlTypeName = "MITETOR.Booking.BookingSpontan";
            // 
            // webKontaktFormularDocument
            // 
            this.webKontaktFormularDocument.Caption = "WebKontaktFormular";
            this.webKontaktFormularDocument.ControlName = "WebKontaktFormular";
            this.webKontaktFormularDocument.ControlTypeName = "MITETOR.Booking.WebKontaktFormular";
            // 
            // docFinances
            // 
            this.docFinances.ActionCaption = "Finanzen laden";
            this.docFinances.Caption = "Finanzen";
            this.docFinances.ControlName = "ctlOffenePostenBuchen";
            this.docFinances.ControlTypeName = "MITETOR.Modules.ctlOffenePostenBuchen";
            this.docFinances.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.business_eurocircled;
            // 
            // docContracts
            // 
            this.docContracts.Caption = "Vertragsverwaltung";
            this.docContracts.ControlName = "verlaengerungsCheck";
            this.docContracts.ControlTypeName = "MITETOR.verlaengerungsCheck";
            // 
            // WebAnmeldungBuchenTile
            // 
            this.WebAnmeldungBuchenTile.Document = this.webAnmeldungBuchenDocument;
            this.WebAnmeldungBuchenTile.Name = "WebAnmeldungBuchenTile";
            this.WebAnmeldungBuchenTile.Visible = false;
            // 
            // BookingFormWebKontaktFormTile
            // 
            this.BookingFormWebKontaktFormTile.Document = this.bookingFormWebKontaktFormDocument;
            this.BookingFormWebKontaktFormTile.Name = "BookingFormWebKontaktFormTile";
            this.BookingFormWebKontaktFormTile.Visible = false;
            // 
            // BookingSpontanTile
            // 
            this.BookingSpontanTile.Document = this.bookingSpontanDocument;
            this.BookingSpontanTile.Name = "BookingSpontanTile";
            // 
            // BookingFormWebAnmeldungenTile
            // 
            this.BookingFormWebAnmeldungenTile.Document = this.bookingFormWebAnmeldungenDocument;
            tileItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F);
            tileItemElement3.Appearance.Normal.Options.UseFont = true;
            tileItemElement3.Text = "Webanmeldungen";
            this.BookingFormWebAnmeldungenTile.Elements.Add(tileItemElement3);
            this.BookingFormWebAnmeldungenTile.Name = "BookingFormWebAnmeldungenTile";
            // 
            // WebKontaktFormularTile
            // 
            this.WebKontaktFormularTile.Document = this.webKontaktFormularDocument;
            this.WebKontaktFormularTile.Name = "WebKontaktFormularTile";
            this.WebKontaktFormularTile.Visible = false;
            // 
            // CalendarTile
            // 
            this.CalendarTile.Document = this.BookingCalenderDocument1;
            tileItemElement4.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement4.Appearance.Hovered.Options.UseFont = true;
            tileItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F);
            tileItemElement4.Appearance.Normal.Options.UseFont = true;
            tileItemElement4.Text = "Kalender Modul";
            this.CalendarTile.Elements.Add(tileItemElement4);
            this.CalendarTile.Name = "CalendarTile";
            // 
            // document1Tile
            // 
            this.document1Tile.Document = this.docFinances;
            this.document1Tile.Name = "document1Tile";
            // 
            // tile1
            // 
            this.tile1.Document = this.docContracts;
            this.tile1.Name = "tile1";
            // 
            // tile3
            // 
            this.tile3.Name = "tile3";
            // 
            // BookingDocumentManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BookingDocumentManager";
            this.Size = new System.Drawing.Size(1161, 580);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.participantsDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookingDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingCalenderDocument1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookingFormWebAnmeldungenDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyout1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slideGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParticipantsTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tile2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tile4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookinkFormXMLStrukturDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webAnmeldungBuchenNewInterfaceDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webAnmeldungBuchenDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookingFormWebKontaktFormDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookingSpontanDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webKontaktFormularDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docFinances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docContracts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebAnmeldungBuchenTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingFormWebKontaktFormTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingSpontanTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingFormWebAnmeldungenTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebKontaktFormularTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalendarTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1Tile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tile1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tile3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        public DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView windowsUIView1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document webAnmeldungBuchenNewInterfaceDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile WebAnmeldungBuchenTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document webAnmeldungBuchenDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile ParticipantsTile;
        public DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document participantsDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile BookingTile;
        public DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document bookingDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile BookingFormWebKontaktFormTile;
        public DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document bookingFormWebKontaktFormDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile BookingSpontanTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document bookingSpontanDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile BookingFormWebAnmeldungenTile;
        public DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document bookingFormWebAnmeldungenDocument;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile WebKontaktFormularTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document webKontaktFormularDocument;
        public DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup1;
        public DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document BookingCalenderDocument1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile CalendarTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Flyout flyout1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.SlideGroup slideGroup1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile document1Tile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document docFinances;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile tile1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document docContracts;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer tileContainer1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile tile2;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile tile3;
        public DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document ucProjects;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile tile4;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document BookinkFormXMLStrukturDocument;


    }
}
