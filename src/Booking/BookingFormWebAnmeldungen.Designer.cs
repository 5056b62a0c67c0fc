using System;
using System.Drawing;
using System.Windows.Forms;

namespace MITETOR.Booking
{
    public partial class BookingFormWebAnmeldungen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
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

        /// <summary>
        /// Designer-generated layout; BeginInit/EndInit pairs must stay balanced around property
        /// setup.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            var gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            var superToolTip1 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            var toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            var superToolTip2 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            var superToolTip3 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            var superToolTip4 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            var superToolTip5 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            var superToolTip6 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            var superToolTip7 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            var superToolTip8 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            var superToolTip9 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            var superToolTip10 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            var superToolTip11 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MITETOR.Booking.BookingFormWebAnmeldungen));
            this.TeilnehmerAdresse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdressart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHausnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLandeskennzeichen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dGVTeilnehmerliste = new DevExpress.XtraGrid.GridControl();
            this.contextPersonenListe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.inDenKursBuchenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsAnseheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personHinzufügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHistorie = new System.Windows.Forms.ToolStripMenuItem();
            this.spontanNotizToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.briefFormularSchreibenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eMailSchreibenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterAufhebenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TeilnehmerKontaktDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmethodName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitemContent1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewTeilnehmerListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktuellesAlter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnrede1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthday1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCourseLeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterested = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colParticipant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRelationToParent1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTNID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZusatzID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMultiplikator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMultiplikatorBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colQualifikationen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlRootOben = new DevExpress.XtraLayout.LayoutControl();
            this.lblPrintInvoice = new DevExpress.XtraEditors.LabelControl();
            this.cbVeranstalterAuswahl = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dGVAktuelleAnmeldungen = new DevExpress.XtraGrid.GridControl();
            this.AnmeldungenKontext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemBemerkung = new System.Windows.Forms.ToolStripMenuItem();
            this.alsTeilnehmerBuchenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemListeneditor = new System.Windows.Forms.ToolStripMenuItem();
            this.gridAktuelleAnmeldungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBuchungsreihenfolge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldisplayName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthdayTeilnehmerliste = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colTeamleiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTeilnehmer = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTeilnehmer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssistent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUnentschlossen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repUnentschlossen = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colWaitingList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditWarteliste = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGuidIDKurs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBestaetigung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGeschlechtTeilnehmerliste = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colFirstDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTicketErzeugt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNachholer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.webAnmeldungBuchenNewInterfaceNeu = new MITETOR.Booking.WebAnmeldungBuchenNewInterface();
            this.lblPrintEWVTickets = new DevExpress.XtraEditors.LabelControl();
            this.lblKursFinanzen = new DevExpress.XtraEditors.LabelControl();
            this.lblKommunikation = new DevExpress.XtraEditors.LabelControl();
            this.lblBemerkungTeilnehmer = new DevExpress.XtraEditors.LabelControl();
            this.lblBestaetigung = new DevExpress.XtraEditors.LabelControl();
            this.lblUmbuchenSpezial = new DevExpress.XtraEditors.LabelControl();
            this.lblUmbuchen = new DevExpress.XtraEditors.LabelControl();
            this.lblAuswahlStornieren = new DevExpress.XtraEditors.LabelControl();
            this.trackDates = new DevExpress.XtraEditors.TrackBarControl();
            this.toolTipControllerTrackBAr = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControlGroupmehrereKurse = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupOben = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupAnmeldeliste = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupDateTracker = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlTrackDates = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblAuswahlStornieren = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUmbuchenLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUmbuchenSpezialLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnmeldungPerEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBemerkungAendernLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemlblKommunikation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblKursFinanzen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTicketSchnittstelle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTNListe = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewInterface = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKursliste = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemVeranstalterAuswahl = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem111 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuTarifeUndMitgliedschaften = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.buchungAnnulierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.briefFormularErzeugenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripRechnungMitgliedschaft = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripBestaetigung = new System.Windows.Forms.ToolStripMenuItem();
            this.mitgliedschaftEntwertenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextKursDetails = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stripKursDetailsPopup = new System.Windows.Forms.ToolStripMenuItem();
            this.teilnehmerlisteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teilneherImAdressbuchFilternToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAlleImAdressbuchFiltern = new System.Windows.Forms.ToolStripMenuItem();
            this.imagesStatus = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(MITETOR.WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eintragSofortFreigebenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTeilnehmerliste)).BeginInit();
            this.contextPersonenListe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerKontaktDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeilnehmerListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRootOben)).BeginInit();
            this.layoutControlRootOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVeranstalterAuswahl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAktuelleAnmeldungen)).BeginInit();
            this.AnmeldungenKontext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAktuelleAnmeldungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUnentschlossen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWarteliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupmehrereKurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAnmeldeliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDateTracker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTrackDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAuswahlStornieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUmbuchenLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUmbuchenSpezialLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnmeldungPerEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBemerkungAendernLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblKommunikation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblKursFinanzen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTicketSchnittstelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTNListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVeranstalterAuswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).BeginInit();
            this.contextMenuTarifeUndMitgliedschaften.SuspendLayout();
            this.contextKursDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagesStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TeilnehmerAdresse
            // 
            this.TeilnehmerAdresse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdressart,
            this.colStrasse,
            this.colHausnummer,
            this.colLandeskennzeichen,
            this.colPLZ,
            this.colOrt});
            this.TeilnehmerAdresse.GridControl = this.dGVTeilnehmerliste;
            this.TeilnehmerAdresse.Name = "TeilnehmerAdresse";
            this.TeilnehmerAdresse.OptionsView.RowAutoHeight = true;
            this.TeilnehmerAdresse.OptionsView.ShowGroupPanel = false;
            // 
            // colAdressart
            // 
            this.colAdressart.FieldName = "Adressart";
            this.colAdressart.Name = "colAdressart";
            this.colAdressart.OptionsColumn.AllowEdit = false;
            this.colAdressart.Visible = true;
            this.colAdressart.VisibleIndex = 0;
            // 
            // colStrasse
            // 
            this.colStrasse.Caption = "Strasse";
            this.colStrasse.FieldName = "Strasse";
            this.colStrasse.Name = "colStrasse";
            this.colStrasse.OptionsColumn.AllowEdit = false;
            this.colStrasse.Visible = true;
            this.colStrasse.VisibleIndex = 5;
            // 
            // colHausnummer
            // 
            this.colHausnummer.Caption = "Nr.";
            this.colHausnummer.FieldName = "Hausnummer";
            this.colHausnummer.Name = "colHausnummer";
            this.colHausnummer.OptionsColumn.AllowEdit = false;
            this.colHausnummer.Visible = true;
            this.colHausnummer.VisibleIndex = 1;
            // 
            // colLandeskennzeichen
            // 
            this.colLandeskennzeichen.Caption = "LK";
            this.colLandeskennzeichen.FieldName = "Landeskennzeichen";
            this.colLandeskennzeichen.Name = "colLandeskennzeichen";
            this.colLandeskennzeichen.OptionsColumn.AllowEdit = false;
            this.colLandeskennzeichen.Visible = true;
            this.colLandeskennzeichen.VisibleIndex = 2;
            // 
            // colPLZ
            // 
            this.colPLZ.Caption = "PLZ";
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.Name = "colPLZ";
            this.colPLZ.OptionsColumn.AllowEdit = false;
            this.colPLZ.Visible = true;
            this.colPLZ.VisibleIndex = 4;
            // 
            // colOrt
            // 
            this.colOrt.Caption = "Ort";
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.OptionsColumn.AllowEdit = false;
            this.colOrt.Visible = true;
            this.colOrt.VisibleIndex = 3;
            // 
            // dGVTeilnehmerliste
            // 
            this.dGVTeilnehmerliste.ContextMenuStrip = this.contextPersonenListe;
            this.dGVTeilnehmerliste.Cursor = System.Windows.Forms.Cursors.Default;
            gridLevelNode1.LevelTemplate = this.TeilnehmerAdresse;
            gridLevelNode1.RelationName = "TeilnehmerAdresse";
            gridLevelNode2.LevelTemplate = this.TeilnehmerKontaktDetails;
            gridLevelNode2.RelationName = "TeilnehmerKontaktDetails";
            this.dGVTeilnehmerliste.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.dGVTeilnehmerliste.Location = new System.Drawing.Point(562, 407);
            this.dGVTeilnehmerliste.MainView = this.gridViewTeilnehmerListe;
            this.dGVTeilnehmerliste.Name = "dGVTeilnehmerliste";
            this.dGVTeilnehmerliste.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit6,
            this.repositoryItemDateEdit7});
            this.dGVTeilnehmerliste.ShowOnlyPredefinedDetails = true;
            this.dGVTeilnehmerliste.Size = new System.Drawing.Size(436, 302);
            this.dGVTeilnehmerliste.TabIndex = 72;
            this.dGVTeilnehmerliste.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TeilnehmerKontaktDetails,
            this.gridViewTeilnehmerListe,
            this.TeilnehmerAdresse});
            this.dGVTeilnehmerliste.Click += new System.EventHandler(this.dGVTeilnehmerliste_Click);
            // 
            // contextPersonenListe
            // 
            this.contextPersonenListe.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.contextPersonenListe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inDenKursBuchenToolStripMenuItem,
            this.detailsAnseheToolStripMenuItem,
            this.personHinzufügenToolStripMenuItem,
            this.toolStripMenuItemHistorie,
            this.spontanNotizToolStripMenuItem,
            this.briefFormularSchreibenToolStripMenuItem,
            this.eMailSchreibenToolStripMenuItem,
            this.filterAufhebenToolStripMenuItem});
            this.contextPersonenListe.Name = "contextPersonenListe";
            this.contextPersonenListe.Size = new System.Drawing.Size(248, 196);
            this.contextPersonenListe.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextPersonenListe_ItemClicked);
            // 
            // inDenKursBuchenToolStripMenuItem
            // 
            this.inDenKursBuchenToolStripMenuItem.Name = "inDenKursBuchenToolStripMenuItem";
            this.inDenKursBuchenToolStripMenuItem.Size = new System.Drawing.Size(247, 24);
            this.inDenKursBuchenToolStripMenuItem.Text = "in den Kurs buchen";
            // 
            // detailsAnseheToolStripMenuItem
            // 
            this.detailsAnseheToolStripMenuItem.Name = "detailsAnseheToolStripMenuItem";
            this.detailsAnseheToolStripMenuItem.Size = new System.Drawing.Size(247, 24);
            this.detailsAnseheToolStripMenuItem.Text = "Details ansehen";
            // 
            // personHinzufügenToolStripMenuItem
            // 
            this.personHinzufügenToolStripMenuItem.Name = "personHinzufügenToolStripMenuItem";
            this.personHinzufügenToolStripMenuItem.Size = new System.Drawing.Size(247, 24);
            this.personHinzufügenToolStripMenuItem.Text = "Person hinzufügen";
            // 
            // toolStripMenuItemHistorie
            // 
            this.toolStripMenuItemHistorie.Name = "toolStripMenuItemHistorie";
            this.toolStripMenuItemHistorie.Size = new System.Drawing.Size(247, 24);
            this.toolStripMenuItemHistorie.Text = "Historie";
            this.toolStripMenuItemHistorie.Click += new System.EventHandler(this.toolStripMenuItemHistorie_Click);
            // 
            // spontanNotizToolStripMenuItem
            // 
            this.spontanNotizToolStripMenuItem.Name = "spontanNotizToolStripMenuItem";
            this.spontanNotizToolStripMenuItem.Size = new System.Drawing.Size(247, 24);
            this.spontanNotizToolStripMenuItem.Text = "Spontan Notiz";
            this.spontanNotizToolStripMenuItem.Click += new System.EventHandler(this.spontanNotizToolStripMenuItem_Click);
            // 
            // briefFormularSchreibenToolStripMenuItem
            // 
            this.briefFormularSchreibenToolStripMenuItem.Name = "briefFormularSchreibenToolStripMenuItem";
            this.briefFormularSchreibenToolStripMenuItem.Size = new System.Drawing.Size(247, 24);
            this.briefFormularSchreibenToolStripMenuItem.Text = "Brief | Formular schreiben";
            this.briefFormularSchreibenToolStripMenuItem.Click += new System.EventHandler(this.briefFormularSchreibenToolStripMenuItem_Click);
            // 
            // eMailSchreibenToolStripMenuItem
            // 
            this.eMailSchreibenToolStripMenuItem.Name = "eMailSchreibenToolStripMenuItem";
            this.eMailSchreibenToolStripMenuItem.Size = new System.Drawing.Size(247, 24);
            this.eMailSchreibenToolStripMenuItem.Text = "eMail schreiben";
            this.eMailSchreibenToolStripMenuItem.Click += new System.EventHandler(this.eMailSchreibenToolStripMenuItem_Click);
            // 
            // filterAufhebenToolStripMenuItem
            // 
            this.filterAufhebenToolStripMenuItem.Name = "filterAufhebenToolStripMenuItem";
            this.filterAufhebenToolStripMenuItem.Size = new System.Drawing.Size(247, 24);
            this.filterAufhebenToolStripMenuItem.Text = "Filter aufheben";
            this.filterAufhebenToolStripMenuItem.Click += new System.EventHandler(this.filterAufhebenToolStripMenuItem_Click);
            // 
            // TeilnehmerKontaktDetails
            // 
            this.TeilnehmerKontaktDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmethodName1,
            this.colitemContent1});
            this.TeilnehmerKontaktDetails.GridControl = this.dGVTeilnehmerliste;
            this.TeilnehmerKontaktDetails.Name = "TeilnehmerKontaktDetails";
            this.TeilnehmerKontaktDetails.OptionsView.ShowGroupPanel = false;
            // 
            // colmethodName1
            // 
            this.colmethodName1.Caption = "Beschreibung";
            this.colmethodName1.FieldName = "methodName";
            this.colmethodName1.Name = "colmethodName1";
            this.colmethodName1.Visible = true;
            this.colmethodName1.VisibleIndex = 0;
            // 
            // colitemContent1
            // 
            this.colitemContent1.Caption = "Wert";
            this.colitemContent1.FieldName = "itemContent";
            this.colitemContent1.Name = "colitemContent1";
            this.colitemContent1.Visible = true;
            this.colitemContent1.VisibleIndex = 1;
            // 
            // gridViewTeilnehmerListe
            // 
            this.gridViewTeilnehmerListe.Appearance.OddRow.BackColor = System.Drawing.Color.Moccasin;
            this.gridViewTeilnehmerListe.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewTeilnehmerListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.colAktuellesAlter,
            this.colAnrede1,
            this.colBirthday1,
            this.colCourseLeader,
            this.colGender,
            this.colInterested,
            this.colParticipant,
            this.colPayer,
            this.colRelationToParent1,
            this.colGroupIndex,
            this.colTNID,
            this.colZusatzID,
            this.colMultiplikator,
            this.colMultiplikatorBeschreibung,
            this.gridColumnA,
            this.colQualifikationen});
            this.gridViewTeilnehmerListe.GridControl = this.dGVTeilnehmerliste;
            this.gridViewTeilnehmerListe.GroupCount = 1;
            this.gridViewTeilnehmerListe.Name = "gridViewTeilnehmerListe";
            this.gridViewTeilnehmerListe.OptionsFind.AlwaysVisible = true;
            this.gridViewTeilnehmerListe.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTeilnehmerListe.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTeilnehmerListe.OptionsView.ShowDetailButtons = false;
            this.gridViewTeilnehmerListe.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupIndex, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewTeilnehmerListe.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewTeilnehmerListe_CustomDrawGroupRow);
            this.gridViewTeilnehmerListe.EndGrouping += new System.EventHandler(this.gridViewTeilnehmerListe_EndGrouping);
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "DisplayName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 2;
            this.gridColumnName.Width = 240;
            // 
            // colAktuellesAlter
            // 
            this.colAktuellesAlter.Caption = "Alter";
            this.colAktuellesAlter.FieldName = "AktuellesAlter";
            this.colAktuellesAlter.Name = "colAktuellesAlter";
            this.colAktuellesAlter.OptionsColumn.AllowEdit = false;
            this.colAktuellesAlter.OptionsColumn.ReadOnly = true;
            // 
            // colAnrede1
            // 
            this.colAnrede1.Caption = "Anrede";
            this.colAnrede1.FieldName = "Anrede";
            this.colAnrede1.Name = "colAnrede1";
            this.colAnrede1.OptionsColumn.AllowEdit = false;
            this.colAnrede1.Visible = true;
            this.colAnrede1.VisibleIndex = 1;
            this.colAnrede1.Width = 36;
            // 
            // colBirthday1
            // 
            this.colBirthday1.Caption = "Geb.";
            this.colBirthday1.ColumnEdit = this.repositoryItemDateEdit7;
            this.colBirthday1.FieldName = "Birthday";
            this.colBirthday1.Name = "colBirthday1";
            this.colBirthday1.OptionsColumn.AllowEdit = false;
            this.colBirthday1.Visible = true;
            this.colBirthday1.VisibleIndex = 3;
            this.colBirthday1.Width = 55;
            // 
            // repositoryItemDateEdit7
            // 
            this.repositoryItemDateEdit7.AutoHeight = false;
            this.repositoryItemDateEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit7.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit7.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemDateEdit7.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit7.Name = "repositoryItemDateEdit7";
            // 
            // colCourseLeader
            // 
            this.colCourseLeader.Caption = "KL";
            this.colCourseLeader.ColumnEdit = this.repositoryItemCheckEdit6;
            this.colCourseLeader.FieldName = "CourseLeader";
            this.colCourseLeader.Name = "colCourseLeader";
            this.colCourseLeader.OptionsColumn.AllowEdit = false;
            this.colCourseLeader.ToolTip = "Kursleiter | Teamleiter";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Glyph2;
            this.repositoryItemCheckEdit6.DisplayValueChecked = "Kursleiter";
            this.repositoryItemCheckEdit6.DisplayValueUnchecked = "kein Kursleiter";
            this.repositoryItemCheckEdit6.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit6.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // colGender
            // 
            this.colGender.Caption = "Geschlecht";
            this.colGender.FieldName = "Gender";
            this.colGender.Name = "colGender";
            this.colGender.OptionsColumn.AllowEdit = false;
            // 
            // colInterested
            // 
            this.colInterested.Caption = "I";
            this.colInterested.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colInterested.FieldName = "Interested";
            this.colInterested.Name = "colInterested";
            this.colInterested.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Glyph2;
            this.repositoryItemCheckEdit4.DisplayValueChecked = "Interessent";
            this.repositoryItemCheckEdit4.DisplayValueUnchecked = "kein Interessent";
            this.repositoryItemCheckEdit4.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit4.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // colParticipant
            // 
            this.colParticipant.Caption = "TN";
            this.colParticipant.ColumnEdit = this.repositoryItemCheckEdit7;
            this.colParticipant.FieldName = "Participant";
            this.colParticipant.Name = "colParticipant";
            this.colParticipant.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Glyph2;
            this.repositoryItemCheckEdit7.DisplayValueChecked = "Teilnehmer";
            this.repositoryItemCheckEdit7.DisplayValueUnchecked = "kein Teilnehmer";
            this.repositoryItemCheckEdit7.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit7.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // colPayer
            // 
            this.colPayer.Caption = "H";
            this.colPayer.ColumnEdit = this.repositoryItemCheckEdit8;
            this.colPayer.FieldName = "Payer";
            this.colPayer.Name = "colPayer";
            this.colPayer.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.DisplayValueChecked = "Haupteintrag";
            this.repositoryItemCheckEdit8.DisplayValueUnchecked = "kein Haupteintrag";
            this.repositoryItemCheckEdit8.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit8.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // colRelationToParent1
            // 
            this.colRelationToParent1.Caption = "Beziehung";
            this.colRelationToParent1.FieldName = "RelationToParent";
            this.colRelationToParent1.Name = "colRelationToParent1";
            this.colRelationToParent1.OptionsColumn.AllowEdit = false;
            this.colRelationToParent1.Visible = true;
            this.colRelationToParent1.VisibleIndex = 4;
            this.colRelationToParent1.Width = 72;
            // 
            // colGroupIndex
            // 
            this.colGroupIndex.Caption = "Beziehungsgruppierung";
            this.colGroupIndex.FieldName = "GroupIndex";
            this.colGroupIndex.Name = "colGroupIndex";
            this.colGroupIndex.OptionsColumn.AllowEdit = false;
            // 
            // colTNID
            // 
            this.colTNID.Caption = "ID";
            this.colTNID.FieldName = "TNID";
            this.colTNID.Name = "colTNID";
            this.colTNID.OptionsColumn.AllowEdit = false;
            this.colTNID.ToolTip = "interne ID";
            // 
            // colZusatzID
            // 
            this.colZusatzID.Caption = "KD-Nr.";
            this.colZusatzID.FieldName = "ZusatzID";
            this.colZusatzID.Name = "colZusatzID";
            this.colZusatzID.OptionsColumn.AllowEdit = false;
            this.colZusatzID.Visible = true;
            this.colZusatzID.VisibleIndex = 0;
            this.colZusatzID.Width = 54;
            // 
            // colMultiplikator
            // 
            this.colMultiplikator.Caption = "M";
            this.colMultiplikator.ColumnEdit = this.repositoryItemCheckEdit9;
            this.colMultiplikator.FieldName = "Multiplikator";
            this.colMultiplikator.Name = "colMultiplikator";
            this.colMultiplikator.OptionsColumn.AllowEdit = false;
            this.colMultiplikator.ToolTip = "Multiplikator";
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.DisplayValueChecked = "Multiplikator";
            this.repositoryItemCheckEdit9.DisplayValueUnchecked = "kein Multiplikator";
            this.repositoryItemCheckEdit9.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit9.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            // 
            // colMultiplikatorBeschreibung
            // 
            this.colMultiplikatorBeschreibung.Caption = "Zusatz Kategorie";
            this.colMultiplikatorBeschreibung.FieldName = "MultiplikatorBeschreibung";
            this.colMultiplikatorBeschreibung.Name = "colMultiplikatorBeschreibung";
            this.colMultiplikatorBeschreibung.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnA
            // 
            this.gridColumnA.Caption = "A";
            this.gridColumnA.ColumnEdit = this.repositoryItemCheckEdit10;
            this.gridColumnA.FieldName = "Assistent";
            this.gridColumnA.Name = "gridColumnA";
            this.gridColumnA.OptionsColumn.AllowEdit = false;
            this.gridColumnA.ToolTip = "Assistenten";
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.DisplayValueChecked = "Assistent";
            this.repositoryItemCheckEdit10.DisplayValueUnchecked = "kein Assistent";
            this.repositoryItemCheckEdit10.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit10.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // colQualifikationen
            // 
            this.colQualifikationen.Caption = "Qualifikationen";
            this.colQualifikationen.FieldName = "Qualifikationen";
            this.colQualifikationen.Name = "colQualifikationen";
            this.colQualifikationen.OptionsColumn.AllowEdit = false;
            this.colQualifikationen.OptionsColumn.ReadOnly = true;
            // 
            // layoutControlRootOben
            // 
            this.layoutControlRootOben.Controls.Add(this.lblPrintInvoice);
            this.layoutControlRootOben.Controls.Add(this.cbVeranstalterAuswahl);
            this.layoutControlRootOben.Controls.Add(this.dGVAktuelleAnmeldungen);
            this.layoutControlRootOben.Controls.Add(this.webAnmeldungBuchenNewInterfaceNeu);
            this.layoutControlRootOben.Controls.Add(this.lblPrintEWVTickets);
            this.layoutControlRootOben.Controls.Add(this.lblKursFinanzen);
            this.layoutControlRootOben.Controls.Add(this.lblKommunikation);
            this.layoutControlRootOben.Controls.Add(this.dGVTeilnehmerliste);
            this.layoutControlRootOben.Controls.Add(this.lblBemerkungTeilnehmer);
            this.layoutControlRootOben.Controls.Add(this.lblBestaetigung);
            this.layoutControlRootOben.Controls.Add(this.lblUmbuchenSpezial);
            this.layoutControlRootOben.Controls.Add(this.lblUmbuchen);
            this.layoutControlRootOben.Controls.Add(this.lblAuswahlStornieren);
            this.layoutControlRootOben.Controls.Add(this.trackDates);
            this.layoutControlRootOben.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlRootOben.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupmehrereKurse});
            this.layoutControlRootOben.Location = new System.Drawing.Point(0, 0);
            this.layoutControlRootOben.Name = "layoutControlRootOben";
            this.layoutControlRootOben.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1324, 176, 573, 796);
            this.layoutControlRootOben.Root = this.layoutControlGroupOben;
            this.layoutControlRootOben.Size = new System.Drawing.Size(1000, 711);
            this.layoutControlRootOben.TabIndex = 1;
            this.layoutControlRootOben.Text = "layoutControl1";
            this.layoutControlRootOben.GroupExpandChanged += new DevExpress.XtraLayout.Utils.LayoutGroupEventHandler(this.layoutControlRootOben_GroupExpandChanged);
            // 
            // lblPrintInvoice
            // 
            this.lblPrintInvoice.AllowHtmlString = true;
            this.lblPrintInvoice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPrintInvoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintInvoice.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblPrintInvoice.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.print;
            this.lblPrintInvoice.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblPrintInvoice.Location = new System.Drawing.Point(926, 30);
            this.lblPrintInvoice.Name = "lblPrintInvoice";
            this.lblPrintInvoice.Size = new System.Drawing.Size(30, 34);
            this.lblPrintInvoice.StyleController = this.layoutControlRootOben;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            toolTipTitleItem1.Text = "Rechnungsdruck ";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Druckt den markierten Eintragung. Dies gilt nur für Kursbuchungen, die nicht mit" +
    " einem speziellen Tarif verknüpft sind und bei denen deshalb potenziell mehrere" +
    " Rechnungen an einem Vertrag hängen.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Bitte nur einen Datensatz markieren! Bitte keinen  Kursleiter oder Assistenten od" +
    "er Wartelisteneintrag auswählen!";
            this.lblPrintInvoice.SuperTip = superToolTip1;
            this.lblPrintInvoice.TabIndex = 89;
            this.lblPrintInvoice.Click += new System.EventHandler(this.lblPrintInvoice_Click);
            // 
            // cbVeranstalterAuswahl
            // 
            this.cbVeranstalterAuswahl.Location = new System.Drawing.Point(726, 2);
            this.cbVeranstalterAuswahl.MenuManager = this.barManager1;
            this.cbVeranstalterAuswahl.Name = "cbVeranstalterAuswahl";
            this.cbVeranstalterAuswahl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVeranstalterAuswahl.Size = new System.Drawing.Size(272, 26);
            this.cbVeranstalterAuswahl.StyleController = this.layoutControlRootOben;
            this.cbVeranstalterAuswahl.TabIndex = 88;
            this.cbVeranstalterAuswahl.SelectedIndexChanged += new System.EventHandler(this.cbVeranstalterAuswahl_SelectedIndexChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 711);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 711);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 711);
            // 
            // dGVAktuelleAnmeldungen
            // 
            this.dGVAktuelleAnmeldungen.AllowDrop = true;
            this.dGVAktuelleAnmeldungen.ContextMenuStrip = this.AnmeldungenKontext;
            this.dGVAktuelleAnmeldungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVAktuelleAnmeldungen.Location = new System.Drawing.Point(562, 145);
            this.dGVAktuelleAnmeldungen.MainView = this.gridAktuelleAnmeldungen;
            this.dGVAktuelleAnmeldungen.Name = "dGVAktuelleAnmeldungen";
            this.dGVAktuelleAnmeldungen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repTeilnehmer,
            this.repositoryItemCheckEdit3,
            this.repUnentschlossen,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEditWarteliste,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit13,
            this.repositoryItemDateEdit3,
            this.repositoryItemCheckEdit16,
            this.repositoryItemCheckEdit17});
            this.dGVAktuelleAnmeldungen.Size = new System.Drawing.Size(436, 238);
            this.dGVAktuelleAnmeldungen.TabIndex = 9;
            this.dGVAktuelleAnmeldungen.ToolTipController = this.toolTipController1;
            this.dGVAktuelleAnmeldungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAktuelleAnmeldungen});
            // 
            // AnmeldungenKontext
            // 
            this.AnmeldungenKontext.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.AnmeldungenKontext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBemerkung,
            this.alsTeilnehmerBuchenToolStripMenuItem,
            this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern,
            this.toolStripMenuItemListeneditor});
            this.AnmeldungenKontext.Name = "AnmeldungenKontext";
            this.AnmeldungenKontext.Size = new System.Drawing.Size(429, 100);
            this.AnmeldungenKontext.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.AnmeldungenKontext_ItemClicked);
            // 
            // toolStripMenuItemBemerkung
            // 
            this.toolStripMenuItemBemerkung.Name = "toolStripMenuItemBemerkung";
            this.toolStripMenuItemBemerkung.Size = new System.Drawing.Size(428, 24);
            this.toolStripMenuItemBemerkung.Text = "Bemerkung ändern";
            this.toolStripMenuItemBemerkung.Click += new System.EventHandler(this.toolStripMenuItemBemerkung_Click);
            // 
            // alsTeilnehmerBuchenToolStripMenuItem
            // 
            this.alsTeilnehmerBuchenToolStripMenuItem.Name = "alsTeilnehmerBuchenToolStripMenuItem";
            this.alsTeilnehmerBuchenToolStripMenuItem.Size = new System.Drawing.Size(428, 24);
            this.alsTeilnehmerBuchenToolStripMenuItem.Text = "als Teilnehmer Buchen - Wartelisteneinträge wandeln";
            this.alsTeilnehmerBuchenToolStripMenuItem.Click += new System.EventHandler(this.alsTeilnehmerBuchenToolStripMenuItem_Click);
            // 
            // toolStripMenuItemAlleEintraegeImAdressbuchFiltern
            // 
            this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern.Name = "toolStripMenuItemAlleEintraegeImAdressbuchFiltern";
            this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern.Size = new System.Drawing.Size(428, 24);
            this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern.Text = "Alle Einträge im Adressbuch filtern";
            this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern.Click += new System.EventHandler(this.toolStripMenuItemAlleEintraegeImAdressbuchFiltern_Click);
            // 
            // toolStripMenuItemListeneditor
            // 
            this.toolStripMenuItemListeneditor.Name = "toolStripMenuItemListeneditor";
            this.toolStripMenuItemListeneditor.Size = new System.Drawing.Size(428, 24);
            this.toolStripMenuItemListeneditor.Text = "Listeneditor";
            this.toolStripMenuItemListeneditor.Click += new System.EventHandler(this.toolStripMenuItemListeneditor_Click);
            // 
            // gridAktuelleAnmeldungen
            // 
            this.gridAktuelleAnmeldungen.Appearance.OddRow.BackColor = System.Drawing.Color.Moccasin;
            this.gridAktuelleAnmeldungen.Appearance.OddRow.Options.UseBackColor = true;
            this.gridAktuelleAnmeldungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBuchungsreihenfolge,
            this.coldisplayName1,
            this.gridColumnVorname,
            this.colBirthdayTeilnehmerliste,
            this.colTeamleiter,
            this.colTeilnehmer,
            this.colAssistent,
            this.colUnentschlossen,
            this.colWaitingList,
            this.colGuidIDKurs,
            this.colTarif,
            this.colBemerkung,
            this.colBestaetigung,
            this.colGeschlechtTeilnehmerliste,
            this.colStorno,
            this.colFirstDate,
            this.gridColumnTicketErzeugt,
            this.colNachholer});
            this.gridAktuelleAnmeldungen.GridControl = this.dGVAktuelleAnmeldungen;
            this.gridAktuelleAnmeldungen.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Geschlecht", null, "")});
            this.gridAktuelleAnmeldungen.Name = "gridAktuelleAnmeldungen";
            this.gridAktuelleAnmeldungen.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridAktuelleAnmeldungen.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridAktuelleAnmeldungen.OptionsLayout.StoreAppearance = true;
            this.gridAktuelleAnmeldungen.OptionsSelection.MultiSelect = true;
            this.gridAktuelleAnmeldungen.OptionsView.EnableAppearanceOddRow = true;
            this.gridAktuelleAnmeldungen.OptionsView.RowAutoHeight = true;
            this.gridAktuelleAnmeldungen.OptionsView.ShowFooter = true;
            this.gridAktuelleAnmeldungen.OptionsView.ShowGroupPanel = false;
            this.gridAktuelleAnmeldungen.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBuchungsreihenfolge, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colBuchungsreihenfolge
            // 
            this.colBuchungsreihenfolge.Caption = "B-Nr";
            this.colBuchungsreihenfolge.FieldName = "SortNr";
            this.colBuchungsreihenfolge.Name = "colBuchungsreihenfolge";
            this.colBuchungsreihenfolge.OptionsColumn.AllowEdit = false;
            this.colBuchungsreihenfolge.OptionsColumn.ReadOnly = true;
            this.colBuchungsreihenfolge.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colBuchungsreihenfolge.Width = 53;
            // 
            // coldisplayName1
            // 
            this.coldisplayName1.Caption = "Nachname";
            this.coldisplayName1.FieldName = "Nachname";
            this.coldisplayName1.Name = "coldisplayName1";
            this.coldisplayName1.OptionsColumn.AllowEdit = false;
            this.coldisplayName1.OptionsColumn.ReadOnly = true;
            this.coldisplayName1.Visible = true;
            this.coldisplayName1.VisibleIndex = 0;
            this.coldisplayName1.Width = 152;
            // 
            // gridColumnVorname
            // 
            this.gridColumnVorname.Caption = "Vorname";
            this.gridColumnVorname.FieldName = "Vorname";
            this.gridColumnVorname.Name = "gridColumnVorname";
            this.gridColumnVorname.OptionsColumn.AllowEdit = false;
            this.gridColumnVorname.OptionsColumn.ReadOnly = true;
            this.gridColumnVorname.Visible = true;
            this.gridColumnVorname.VisibleIndex = 1;
            this.gridColumnVorname.Width = 195;
            // 
            // colBirthdayTeilnehmerliste
            // 
            this.colBirthdayTeilnehmerliste.Caption = "Geburtstag";
            this.colBirthdayTeilnehmerliste.ColumnEdit = this.repositoryItemDateEdit3;
            this.colBirthdayTeilnehmerliste.FieldName = "birthday";
            this.colBirthdayTeilnehmerliste.Name = "colBirthdayTeilnehmerliste";
            this.colBirthdayTeilnehmerliste.OptionsColumn.AllowEdit = false;
            this.colBirthdayTeilnehmerliste.OptionsColumn.ReadOnly = true;
            this.colBirthdayTeilnehmerliste.Visible = true;
            this.colBirthdayTeilnehmerliste.VisibleIndex = 2;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // colTeamleiter
            // 
            this.colTeamleiter.Caption = "Kursleiter";
            this.colTeamleiter.ColumnEdit = this.repTeilnehmer;
            this.colTeamleiter.FieldName = "Leiter";
            this.colTeamleiter.Name = "colTeamleiter";
            this.colTeamleiter.OptionsColumn.AllowEdit = false;
            this.colTeamleiter.OptionsColumn.ReadOnly = true;
            this.colTeamleiter.Visible = true;
            this.colTeamleiter.VisibleIndex = 4;
            this.colTeamleiter.Width = 59;
            // 
            // repTeilnehmer
            // 
            this.repTeilnehmer.AutoHeight = false;
            this.repTeilnehmer.Caption = "Check";
            this.repTeilnehmer.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Glyph2;
            this.repTeilnehmer.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repTeilnehmer.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repTeilnehmer.Name = "repTeilnehmer";
            // 
            // colTeilnehmer
            // 
            this.colTeilnehmer.Caption = "Teilnehmer";
            this.colTeilnehmer.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colTeilnehmer.FieldName = "Teil";
            this.colTeilnehmer.Name = "colTeilnehmer";
            this.colTeilnehmer.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colTeilnehmer.Visible = true;
            this.colTeilnehmer.VisibleIndex = 5;
            this.colTeilnehmer.Width = 59;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Glyph2;
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colAssistent
            // 
            this.colAssistent.Caption = "Assistent";
            this.colAssistent.ColumnEdit = this.repositoryItemCheckEdit3;
            this.colAssistent.FieldName = "Assi";
            this.colAssistent.Name = "colAssistent";
            this.colAssistent.OptionsColumn.AllowEdit = false;
            this.colAssistent.OptionsColumn.ReadOnly = true;
            this.colAssistent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAssistent.Visible = true;
            this.colAssistent.VisibleIndex = 6;
            this.colAssistent.Width = 59;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Glyph2;
            this.repositoryItemCheckEdit3.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit3.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // colUnentschlossen
            // 
            this.colUnentschlossen.Caption = "Interessent";
            this.colUnentschlossen.ColumnEdit = this.repUnentschlossen;
            this.colUnentschlossen.FieldName = "Int";
            this.colUnentschlossen.Name = "colUnentschlossen";
            this.colUnentschlossen.OptionsColumn.AllowEdit = false;
            this.colUnentschlossen.OptionsColumn.ReadOnly = true;
            this.colUnentschlossen.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colUnentschlossen.Visible = true;
            this.colUnentschlossen.VisibleIndex = 7;
            this.colUnentschlossen.Width = 62;
            // 
            // repUnentschlossen
            // 
            this.repUnentschlossen.AutoHeight = false;
            this.repUnentschlossen.Caption = "Check";
            this.repUnentschlossen.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Glyph2;
            this.repUnentschlossen.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repUnentschlossen.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repUnentschlossen.Name = "repUnentschlossen";
            // 
            // colWaitingList
            // 
            this.colWaitingList.Caption = "Warteliste";
            this.colWaitingList.ColumnEdit = this.repositoryItemCheckEditWarteliste;
            this.colWaitingList.FieldName = "Warten";
            this.colWaitingList.Name = "colWaitingList";
            this.colWaitingList.OptionsColumn.AllowEdit = false;
            this.colWaitingList.OptionsColumn.ReadOnly = true;
            this.colWaitingList.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWaitingList.Visible = true;
            this.colWaitingList.VisibleIndex = 3;
            this.colWaitingList.Width = 65;
            // 
            // repositoryItemCheckEditWarteliste
            // 
            this.repositoryItemCheckEditWarteliste.AutoHeight = false;
            this.repositoryItemCheckEditWarteliste.Caption = "Check";
            this.repositoryItemCheckEditWarteliste.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Glyph2;
            this.repositoryItemCheckEditWarteliste.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEditWarteliste.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEditWarteliste.Name = "repositoryItemCheckEditWarteliste";
            // 
            // colGuidIDKurs
            // 
            this.colGuidIDKurs.FieldName = "GuidIDKurs";
            this.colGuidIDKurs.Name = "colGuidIDKurs";
            // 
            // colTarif
            // 
            this.colTarif.Caption = "Tarif";
            this.colTarif.FieldName = "Description";
            this.colTarif.Name = "colTarif";
            this.colTarif.OptionsColumn.AllowEdit = false;
            this.colTarif.OptionsColumn.ReadOnly = true;
            this.colTarif.Visible = true;
            this.colTarif.VisibleIndex = 8;
            this.colTarif.Width = 49;
            // 
            // colBemerkung
            // 
            this.colBemerkung.AppearanceCell.Options.UseTextOptions = true;
            this.colBemerkung.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colBemerkung.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBemerkung.Caption = "Bemerkung";
            this.colBemerkung.FieldName = "Vermerk";
            this.colBemerkung.Name = "colBemerkung";
            this.colBemerkung.OptionsColumn.AllowEdit = false;
            this.colBemerkung.OptionsColumn.ReadOnly = true;
            this.colBemerkung.Visible = true;
            this.colBemerkung.VisibleIndex = 9;
            this.colBemerkung.Width = 54;
            // 
            // colBestaetigung
            // 
            this.colBestaetigung.Caption = "Bestätigung erzeugt";
            this.colBestaetigung.ColumnEdit = this.repositoryItemCheckEdit12;
            this.colBestaetigung.FieldName = "BestaetigungBrief1";
            this.colBestaetigung.Name = "colBestaetigung";
            this.colBestaetigung.ToolTip = "Zeigt an, ob eine Teilnahmebestätigung erzeugt wurde.";
            this.colBestaetigung.Visible = true;
            this.colBestaetigung.VisibleIndex = 10;
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Glyph2;
            this.repositoryItemCheckEdit12.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit12.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // colGeschlechtTeilnehmerliste
            // 
            this.colGeschlechtTeilnehmerliste.Caption = "Geschlecht";
            this.colGeschlechtTeilnehmerliste.FieldName = "Geschlecht";
            this.colGeschlechtTeilnehmerliste.Name = "colGeschlechtTeilnehmerliste";
            this.colGeschlechtTeilnehmerliste.OptionsColumn.AllowEdit = false;
            this.colGeschlechtTeilnehmerliste.OptionsColumn.ReadOnly = true;
            this.colGeschlechtTeilnehmerliste.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Geschlecht", "Geschlecht:")});
            // 
            // colStorno
            // 
            this.colStorno.Caption = "Storno";
            this.colStorno.ColumnEdit = this.repositoryItemCheckEdit13;
            this.colStorno.FieldName = "storno";
            this.colStorno.Name = "colStorno";
            this.colStorno.Visible = true;
            this.colStorno.VisibleIndex = 11;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Glyph2;
            this.repositoryItemCheckEdit13.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit13.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            // 
            // colFirstDate
            // 
            this.colFirstDate.Caption = "Erster Termin";
            this.colFirstDate.FieldName = "ErsterKursTag";
            this.colFirstDate.Name = "colFirstDate";
            this.colFirstDate.OptionsColumn.AllowEdit = false;
            this.colFirstDate.OptionsColumn.ReadOnly = true;
            this.colFirstDate.Visible = true;
            this.colFirstDate.VisibleIndex = 12;
            // 
            // gridColumnTicketErzeugt
            // 
            this.gridColumnTicketErzeugt.Caption = "Ticket";
            this.gridColumnTicketErzeugt.ColumnEdit = this.repositoryItemCheckEdit16;
            this.gridColumnTicketErzeugt.FieldName = "ticketErzeugt";
            this.gridColumnTicketErzeugt.Name = "gridColumnTicketErzeugt";
            this.gridColumnTicketErzeugt.OptionsColumn.AllowEdit = false;
            this.gridColumnTicketErzeugt.OptionsColumn.ReadOnly = true;
            this.gridColumnTicketErzeugt.Visible = true;
            this.gridColumnTicketErzeugt.VisibleIndex = 13;
            // 
            // repositoryItemCheckEdit16
            // 
            this.repositoryItemCheckEdit16.AutoHeight = false;
            this.repositoryItemCheckEdit16.Caption = "Check";
            this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
            // 
            // colNachholer
            // 
            this.colNachholer.Caption = "Nachholer";
            this.colNachholer.ColumnEdit = this.repositoryItemCheckEdit17;
            this.colNachholer.FieldName = "Nachholer";
            this.colNachholer.Name = "colNachholer";
            this.colNachholer.OptionsColumn.AllowEdit = false;
            this.colNachholer.OptionsColumn.ReadOnly = true;
            this.colNachholer.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colNachholer.Visible = true;
            this.colNachholer.VisibleIndex = 14;
            // 
            // repositoryItemCheckEdit17
            // 
            this.repositoryItemCheckEdit17.AutoHeight = false;
            this.repositoryItemCheckEdit17.Caption = "Check";
            this.repositoryItemCheckEdit17.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Glyph2;
            this.repositoryItemCheckEdit17.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit17.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit5.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 18000;
            this.toolTipController1.ReshowDelay = 50;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // webAnmeldungBuchenNewInterfaceNeu
            // 
            this.webAnmeldungBuchenNewInterfaceNeu.anmelderDatenDatenbankSatz = null;
            this.webAnmeldungBuchenNewInterfaceNeu.anmelderDatenEintragen = false;
            this.webAnmeldungBuchenNewInterfaceNeu.anmelderDatenSindEingetragen = false;
            this.webAnmeldungBuchenNewInterfaceNeu.ausgewaehlteDoublette = null;
            this.webAnmeldungBuchenNewInterfaceNeu.bookingAllowed = false;
            this.webAnmeldungBuchenNewInterfaceNeu.FreigabeProzessNormalDaten = true;
            this.webAnmeldungBuchenNewInterfaceNeu.GroupNameForMultiPersonBooking = null;
            this.webAnmeldungBuchenNewInterfaceNeu.inaktiveDatensaetzeVorhanden = false;
            this.webAnmeldungBuchenNewInterfaceNeu.isTarifBuchung = false;
            this.webAnmeldungBuchenNewInterfaceNeu.Location = new System.Drawing.Point(2, 2);
            this.webAnmeldungBuchenNewInterfaceNeu.Name = "webAnmeldungBuchenNewInterfaceNeu";
            this.webAnmeldungBuchenNewInterfaceNeu.NewsletterString = null;
            this.webAnmeldungBuchenNewInterfaceNeu.selectedIndexChange = false;
            this.webAnmeldungBuchenNewInterfaceNeu.SelectedWebanmeldung = null;
            this.webAnmeldungBuchenNewInterfaceNeu.Size = new System.Drawing.Size(547, 707);
            this.webAnmeldungBuchenNewInterfaceNeu.TabIndex = 87;
            this.webAnmeldungBuchenNewInterfaceNeu.useRabatt = false;
            this.webAnmeldungBuchenNewInterfaceNeu.webanmeldungssatzGeradeGeladen = false;
            this.webAnmeldungBuchenNewInterfaceNeu.WebSession = null;
            this.webAnmeldungBuchenNewInterfaceNeu.zusatzCharakteristikaString = null;
            this.webAnmeldungBuchenNewInterfaceNeu.zuVerarbeitendePerson = null;
            // 
            // lblPrintEWVTickets
            // 
            this.lblPrintEWVTickets.AllowHtmlString = true;
            this.lblPrintEWVTickets.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPrintEWVTickets.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintEWVTickets.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblPrintEWVTickets.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.bo_price;
            this.lblPrintEWVTickets.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblPrintEWVTickets.Location = new System.Drawing.Point(858, 30);
            this.lblPrintEWVTickets.Name = "lblPrintEWVTickets";
            this.lblPrintEWVTickets.Size = new System.Drawing.Size(30, 30);
            this.lblPrintEWVTickets.StyleController = this.layoutControlRootOben;
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            toolTipTitleItem3.Text = "Tickets | Eintrittskarten";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Hiermit erzeugen Sie zu den ausgewählten Buchungen die Eintrittskarten.";
            this.lblPrintEWVTickets.SuperTip = superToolTip2;
            this.lblPrintEWVTickets.TabIndex = 86;
            this.lblPrintEWVTickets.ToolTipController = this.toolTipController1;
            this.lblPrintEWVTickets.Click += new System.EventHandler(this.lblPrintEWVTickets_Click);
            // 
            // lblKursFinanzen
            // 
            this.lblKursFinanzen.AllowHtmlString = true;
            this.lblKursFinanzen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblKursFinanzen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKursFinanzen.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblKursFinanzen.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.business_eurocircled;
            this.lblKursFinanzen.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblKursFinanzen.Location = new System.Drawing.Point(892, 30);
            this.lblKursFinanzen.Name = "lblKursFinanzen";
            this.lblKursFinanzen.Size = new System.Drawing.Size(30, 30);
            this.lblKursFinanzen.StyleController = this.layoutControlRootOben;
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            toolTipTitleItem4.Text = "Finanzen";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Öffnet das Finanzmodul";
            this.lblKursFinanzen.SuperTip = superToolTip3;
            this.lblKursFinanzen.TabIndex = 85;
            this.lblKursFinanzen.Click += new System.EventHandler(this.lblKursFinanzen_Click);
            // 
            // lblKommunikation
            // 
            this.lblKommunikation.AllowHtmlString = true;
            this.lblKommunikation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblKommunikation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKommunikation.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblKommunikation.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.At_sign;
            this.lblKommunikation.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblKommunikation.Location = new System.Drawing.Point(718, 30);
            this.lblKommunikation.Name = "lblKommunikation";
            this.lblKommunikation.Size = new System.Drawing.Size(32, 32);
            this.lblKommunikation.StyleController = this.layoutControlRootOben;
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem4);
            toolTipTitleItem5.Text = "Bestätigung senden";
            toolTipItem4.LeftIndent = 6;
            this.lblKommunikation.SuperTip = superToolTip4;
            this.lblKommunikation.TabIndex = 83;
            this.lblKommunikation.Click += new System.EventHandler(this.lblKommunikation_Click);
            // 
            // lblBemerkungTeilnehmer
            // 
            this.lblBemerkungTeilnehmer.AllowHtmlString = true;
            this.lblBemerkungTeilnehmer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBemerkungTeilnehmer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBemerkungTeilnehmer.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBemerkungTeilnehmer.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.textannotation;
            this.lblBemerkungTeilnehmer.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblBemerkungTeilnehmer.Location = new System.Drawing.Point(960, 30);
            this.lblBemerkungTeilnehmer.Name = "lblBemerkungTeilnehmer";
            this.lblBemerkungTeilnehmer.Size = new System.Drawing.Size(34, 34);
            this.lblBemerkungTeilnehmer.StyleController = this.layoutControlRootOben;
            superToolTip5.Items.Add(toolTipTitleItem6);
            superToolTip5.Items.Add(toolTipItem5);
            toolTipTitleItem6.Text = "Bemerkung ändern";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Ändern Sie die Bemerkung zur ausgewählten Buchung";
            this.lblBemerkungTeilnehmer.SuperTip = superToolTip5;
            this.lblBemerkungTeilnehmer.TabIndex = 71;
            this.lblBemerkungTeilnehmer.Click += new System.EventHandler(this.lblBemerkungTeilnehmer_Click);
            // 
            // lblBestaetigung
            // 
            this.lblBestaetigung.AllowHtmlString = true;
            this.lblBestaetigung.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBestaetigung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBestaetigung.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBestaetigung.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.actions_edit;
            this.lblBestaetigung.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblBestaetigung.Location = new System.Drawing.Point(680, 30);
            this.lblBestaetigung.Name = "lblBestaetigung";
            this.lblBestaetigung.Size = new System.Drawing.Size(34, 34);
            this.lblBestaetigung.StyleController = this.layoutControlRootOben;
            superToolTip6.Items.Add(toolTipTitleItem7);
            superToolTip6.Items.Add(toolTipItem6);
            toolTipTitleItem7.Text = "Bestätigung senden";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Senden Sie für die selektierte Auswahl die Buchungsbestätigung.";
            this.lblBestaetigung.SuperTip = superToolTip6;
            this.lblBestaetigung.TabIndex = 70;
            this.lblBestaetigung.Click += new System.EventHandler(this.lblBestaetigung_Click);
            // 
            // lblUmbuchenSpezial
            // 
            this.lblUmbuchenSpezial.AllowHtmlString = true;
            this.lblUmbuchenSpezial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblUmbuchenSpezial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUmbuchenSpezial.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblUmbuchenSpezial.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.next7days;
            this.lblUmbuchenSpezial.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblUmbuchenSpezial.Location = new System.Drawing.Point(642, 30);
            this.lblUmbuchenSpezial.Name = "lblUmbuchenSpezial";
            this.lblUmbuchenSpezial.Size = new System.Drawing.Size(34, 34);
            this.lblUmbuchenSpezial.StyleController = this.layoutControlRootOben;
            superToolTip7.Items.Add(toolTipTitleItem8);
            superToolTip7.Items.Add(toolTipItem7);
            toolTipTitleItem8.Text = "Umbuchen Spezial";
            toolTipItem7.LeftIndent = 6;
            this.lblUmbuchenSpezial.SuperTip = superToolTip7;
            this.lblUmbuchenSpezial.TabIndex = 67;
            this.lblUmbuchenSpezial.Click += new System.EventHandler(this.lblUmbuchenSpezial_Click);
            // 
            // lblUmbuchen
            // 
            this.lblUmbuchen.AllowHtmlString = true;
            this.lblUmbuchen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblUmbuchen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUmbuchen.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblUmbuchen.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.listviewappointment;
            this.lblUmbuchen.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblUmbuchen.Location = new System.Drawing.Point(604, 30);
            this.lblUmbuchen.Name = "lblUmbuchen";
            this.lblUmbuchen.Size = new System.Drawing.Size(34, 34);
            this.lblUmbuchen.StyleController = this.layoutControlRootOben;
            superToolTip8.Items.Add(toolTipTitleItem9);
            superToolTip8.Items.Add(toolTipItem8);
            toolTipTitleItem9.Text = "Umbuchen";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Mit dieser Funktion können Sie den gewählten Teilnehmer von diesen Kurs in einen" +
    " anderen gleichartigen Kurs umbuchen.";
            this.lblUmbuchen.SuperTip = superToolTip8;
            this.lblUmbuchen.TabIndex = 66;
            this.lblUmbuchen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblUmbuchen_MouseClick);
            // 
            // lblAuswahlStornieren
            // 
            this.lblAuswahlStornieren.AllowHtmlString = true;
            this.lblAuswahlStornieren.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAuswahlStornieren.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAuswahlStornieren.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAuswahlStornieren.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.clearheaderandfooter;
            this.lblAuswahlStornieren.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAuswahlStornieren.Location = new System.Drawing.Point(566, 30);
            this.lblAuswahlStornieren.Name = "lblAuswahlStornieren";
            this.lblAuswahlStornieren.Size = new System.Drawing.Size(34, 34);
            this.lblAuswahlStornieren.StyleController = this.layoutControlRootOben;
            superToolTip9.Items.Add(toolTipTitleItem10);
            superToolTip9.Items.Add(toolTipItem9);
            toolTipTitleItem10.Text = "Stornieren";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Wählen Sie einen Teilnehmer aus der Liste aus und Stornieren Sie die Buchung.";
            this.lblAuswahlStornieren.SuperTip = superToolTip9;
            this.lblAuswahlStornieren.TabIndex = 65;
            this.lblAuswahlStornieren.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblAuswahlStornieren_MouseClick);
            // 
            // trackDates
            // 
            this.trackDates.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.trackDates.EditValue = 1;
            this.trackDates.Location = new System.Drawing.Point(578, 80);
            this.trackDates.Name = "trackDates";
            this.trackDates.Properties.Minimum = 1;
            this.trackDates.Properties.ShowValueToolTip = true;
            this.trackDates.Size = new System.Drawing.Size(404, 56);
            this.trackDates.StyleController = this.layoutControlRootOben;
            this.trackDates.TabIndex = 18;
            this.trackDates.ToolTipController = this.toolTipControllerTrackBAr;
            this.trackDates.Value = 1;
            this.trackDates.BeforeShowValueToolTip += new DevExpress.XtraEditors.TrackBarValueToolTipEventHandler(this.trackDates_BeforeShowValueToolTip);
            this.trackDates.ValueChanged += new System.EventHandler(this.trackDates_ValueChanged);
            // 
            // toolTipControllerTrackBAr
            // 
            this.toolTipControllerTrackBAr.AllowHtmlText = true;
            // 
            // layoutControlGroupmehrereKurse
            // 
            this.layoutControlGroupmehrereKurse.CustomizationFormText = "mehrere Kurse";
            this.layoutControlGroupmehrereKurse.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupmehrereKurse.Name = "layoutControlGroupmehrereKurse";
            this.layoutControlGroupmehrereKurse.Size = new System.Drawing.Size(194, 440);
            this.layoutControlGroupmehrereKurse.Text = "mehrere Kurse";
            // 
            // layoutControlGroupOben
            // 
            this.layoutControlGroupOben.CustomizationFormText = "Root";
            this.layoutControlGroupOben.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupOben.GroupBordersVisible = false;
            this.layoutControlGroupOben.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupAnmeldeliste,
            this.layoutControlItemTNListe,
            this.layoutControlItemNewInterface,
            this.layoutControlItemKursliste,
            this.emptySpaceItem1,
            this.layoutControlItemVeranstalterAuswahl,
            this.splitterItem1});
            this.layoutControlGroupOben.Name = "Root";
            this.layoutControlGroupOben.Size = new System.Drawing.Size(1000, 711);
            this.layoutControlGroupOben.TextVisible = false;
            // 
            // layoutControlGroupAnmeldeliste
            // 
            this.layoutControlGroupAnmeldeliste.CustomizationFormText = "Aktuelle Anmeldungen zum gewählten Kurs";
            this.layoutControlGroupAnmeldeliste.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupDateTracker,
            this.layoutControlItemlblAuswahlStornieren,
            this.layoutControlItemUmbuchenLabel,
            this.layoutControlItemUmbuchenSpezialLabel,
            this.layoutControlItemAnmeldungPerEmail,
            this.layoutControlItemBemerkungAendernLabel,
            this.emptySpaceItem3,
            this.layoutControlItemlblKommunikation,
            this.layoutControlItemlblKursFinanzen,
            this.layoutControlItemTicketSchnittstelle,
            this.layoutControlItem1});
            this.layoutControlGroupAnmeldeliste.Location = new System.Drawing.Point(560, 24);
            this.layoutControlGroupAnmeldeliste.Name = "layoutControlGroupAnmeldeliste";
            this.layoutControlGroupAnmeldeliste.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupAnmeldeliste.Size = new System.Drawing.Size(440, 119);
            this.layoutControlGroupAnmeldeliste.Text = "Aktuelle Anmeldungen zum gewählten Kurs";
            this.layoutControlGroupAnmeldeliste.TextVisible = false;
            this.layoutControlGroupAnmeldeliste.DoubleClick += new System.EventHandler(this.layoutControlGroupAnmeldeliste_DoubleClick);
            // 
            // layoutControlGroupDateTracker
            // 
            this.layoutControlGroupDateTracker.CustomizationFormText = " ";
            this.layoutControlGroupDateTracker.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlTrackDates});
            this.layoutControlGroupDateTracker.Location = new System.Drawing.Point(0, 38);
            this.layoutControlGroupDateTracker.Name = "layoutControlGroupDateTracker";
            this.layoutControlGroupDateTracker.ShowTabPageCloseButton = true;
            this.layoutControlGroupDateTracker.Size = new System.Drawing.Size(432, 73);
            this.layoutControlGroupDateTracker.Text = " ";
            this.layoutControlGroupDateTracker.TextVisible = false;
            // 
            // layoutControlTrackDates
            // 
            this.layoutControlTrackDates.Control = this.trackDates;
            this.layoutControlTrackDates.CustomizationFormText = "layoutControlTrackDates";
            this.layoutControlTrackDates.Location = new System.Drawing.Point(0, 0);
            this.layoutControlTrackDates.MaxSize = new System.Drawing.Size(0, 49);
            this.layoutControlTrackDates.MinSize = new System.Drawing.Size(49, 49);
            this.layoutControlTrackDates.Name = "layoutControlTrackDates";
            this.layoutControlTrackDates.Size = new System.Drawing.Size(408, 49);
            this.layoutControlTrackDates.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlTrackDates.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlTrackDates.TextVisible = false;
            // 
            // layoutControlItemlblAuswahlStornieren
            // 
            this.layoutControlItemlblAuswahlStornieren.Control = this.lblAuswahlStornieren;
            this.layoutControlItemlblAuswahlStornieren.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItemlblAuswahlStornieren.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlblAuswahlStornieren.MaxSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemlblAuswahlStornieren.MinSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemlblAuswahlStornieren.Name = "layoutControlItemlblAuswahlStornieren";
            this.layoutControlItemlblAuswahlStornieren.Size = new System.Drawing.Size(38, 38);
            this.layoutControlItemlblAuswahlStornieren.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblAuswahlStornieren.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblAuswahlStornieren.TextVisible = false;
            // 
            // layoutControlItemUmbuchenLabel
            // 
            this.layoutControlItemUmbuchenLabel.Control = this.lblUmbuchen;
            this.layoutControlItemUmbuchenLabel.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItemUmbuchenLabel.Location = new System.Drawing.Point(38, 0);
            this.layoutControlItemUmbuchenLabel.MaxSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemUmbuchenLabel.MinSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemUmbuchenLabel.Name = "layoutControlItemUmbuchenLabel";
            this.layoutControlItemUmbuchenLabel.Size = new System.Drawing.Size(38, 38);
            this.layoutControlItemUmbuchenLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemUmbuchenLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUmbuchenLabel.TextVisible = false;
            // 
            // layoutControlItemUmbuchenSpezialLabel
            // 
            this.layoutControlItemUmbuchenSpezialLabel.Control = this.lblUmbuchenSpezial;
            this.layoutControlItemUmbuchenSpezialLabel.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItemUmbuchenSpezialLabel.Location = new System.Drawing.Point(76, 0);
            this.layoutControlItemUmbuchenSpezialLabel.MaxSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemUmbuchenSpezialLabel.MinSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemUmbuchenSpezialLabel.Name = "layoutControlItemUmbuchenSpezialLabel";
            this.layoutControlItemUmbuchenSpezialLabel.Size = new System.Drawing.Size(38, 38);
            this.layoutControlItemUmbuchenSpezialLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemUmbuchenSpezialLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUmbuchenSpezialLabel.TextVisible = false;
            // 
            // layoutControlItemAnmeldungPerEmail
            // 
            this.layoutControlItemAnmeldungPerEmail.Control = this.lblBestaetigung;
            this.layoutControlItemAnmeldungPerEmail.CustomizationFormText = "layoutControlItemAnmeldungPerEmail";
            this.layoutControlItemAnmeldungPerEmail.Location = new System.Drawing.Point(114, 0);
            this.layoutControlItemAnmeldungPerEmail.MaxSize = new System.Drawing.Size(43, 38);
            this.layoutControlItemAnmeldungPerEmail.MinSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemAnmeldungPerEmail.Name = "layoutControlItemAnmeldungPerEmail";
            this.layoutControlItemAnmeldungPerEmail.Size = new System.Drawing.Size(38, 38);
            this.layoutControlItemAnmeldungPerEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAnmeldungPerEmail.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAnmeldungPerEmail.TextVisible = false;
            this.layoutControlItemAnmeldungPerEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemBemerkungAendernLabel
            // 
            this.layoutControlItemBemerkungAendernLabel.Control = this.lblBemerkungTeilnehmer;
            this.layoutControlItemBemerkungAendernLabel.CustomizationFormText = "layoutControlItemBemerkungAendernLabel";
            this.layoutControlItemBemerkungAendernLabel.Location = new System.Drawing.Point(394, 0);
            this.layoutControlItemBemerkungAendernLabel.MaxSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemBemerkungAendernLabel.MinSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemBemerkungAendernLabel.Name = "layoutControlItemBemerkungAendernLabel";
            this.layoutControlItemBemerkungAendernLabel.Size = new System.Drawing.Size(38, 38);
            this.layoutControlItemBemerkungAendernLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBemerkungAendernLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBemerkungAendernLabel.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(188, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(104, 38);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemlblKommunikation
            // 
            this.layoutControlItemlblKommunikation.Control = this.lblKommunikation;
            this.layoutControlItemlblKommunikation.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemlblKommunikation.Location = new System.Drawing.Point(152, 0);
            this.layoutControlItemlblKommunikation.MaxSize = new System.Drawing.Size(36, 36);
            this.layoutControlItemlblKommunikation.MinSize = new System.Drawing.Size(36, 36);
            this.layoutControlItemlblKommunikation.Name = "layoutControlItemlblKommunikation";
            this.layoutControlItemlblKommunikation.Size = new System.Drawing.Size(36, 38);
            this.layoutControlItemlblKommunikation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblKommunikation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblKommunikation.TextVisible = false;
            // 
            // layoutControlItemlblKursFinanzen
            // 
            this.layoutControlItemlblKursFinanzen.Control = this.lblKursFinanzen;
            this.layoutControlItemlblKursFinanzen.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemlblKursFinanzen.Location = new System.Drawing.Point(326, 0);
            this.layoutControlItemlblKursFinanzen.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblKursFinanzen.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblKursFinanzen.Name = "layoutControlItemlblKursFinanzen";
            this.layoutControlItemlblKursFinanzen.Size = new System.Drawing.Size(34, 38);
            this.layoutControlItemlblKursFinanzen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblKursFinanzen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblKursFinanzen.TextVisible = false;
            // 
            // layoutControlItemTicketSchnittstelle
            // 
            this.layoutControlItemTicketSchnittstelle.Control = this.lblPrintEWVTickets;
            this.layoutControlItemTicketSchnittstelle.CustomizationFormText = "layoutControlItemTicketSchnittstelle";
            this.layoutControlItemTicketSchnittstelle.Location = new System.Drawing.Point(292, 0);
            this.layoutControlItemTicketSchnittstelle.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemTicketSchnittstelle.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemTicketSchnittstelle.Name = "layoutControlItemTicketSchnittstelle";
            this.layoutControlItemTicketSchnittstelle.Size = new System.Drawing.Size(34, 38);
            this.layoutControlItemTicketSchnittstelle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTicketSchnittstelle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTicketSchnittstelle.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblPrintInvoice;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(34, 38);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(34, 38);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemTNListe
            // 
            this.layoutControlItemTNListe.Control = this.dGVTeilnehmerliste;
            this.layoutControlItemTNListe.CustomizationFormText = "layoutControlItemTNListe";
            this.layoutControlItemTNListe.Location = new System.Drawing.Point(560, 405);
            this.layoutControlItemTNListe.MinSize = new System.Drawing.Size(5, 24);
            this.layoutControlItemTNListe.Name = "layoutControlItemTNListe";
            this.layoutControlItemTNListe.Size = new System.Drawing.Size(440, 306);
            this.layoutControlItemTNListe.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTNListe.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTNListe.TextVisible = false;
            this.layoutControlItemTNListe.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemNewInterface
            // 
            this.layoutControlItemNewInterface.Control = this.webAnmeldungBuchenNewInterfaceNeu;
            this.layoutControlItemNewInterface.CustomizationFormText = "layoutControlItemNewInterface";
            this.layoutControlItemNewInterface.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNewInterface.Name = "layoutControlItemNewInterface";
            this.layoutControlItemNewInterface.Size = new System.Drawing.Size(551, 711);
            this.layoutControlItemNewInterface.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNewInterface.TextVisible = false;
            // 
            // layoutControlItemKursliste
            // 
            this.layoutControlItemKursliste.Control = this.dGVAktuelleAnmeldungen;
            this.layoutControlItemKursliste.CustomizationFormText = "layoutControlItemKursliste";
            this.layoutControlItemKursliste.Location = new System.Drawing.Point(560, 143);
            this.layoutControlItemKursliste.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItemKursliste.Name = "layoutControlItemKursliste";
            this.layoutControlItemKursliste.Size = new System.Drawing.Size(440, 242);
            this.layoutControlItemKursliste.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKursliste.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKursliste.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(560, 385);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 20);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(440, 20);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemVeranstalterAuswahl
            // 
            this.layoutControlItemVeranstalterAuswahl.Control = this.cbVeranstalterAuswahl;
            this.layoutControlItemVeranstalterAuswahl.CustomizationFormText = "Auswahl des Veranstalters";
            this.layoutControlItemVeranstalterAuswahl.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItemVeranstalterAuswahl.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemVeranstalterAuswahl.MinSize = new System.Drawing.Size(184, 24);
            this.layoutControlItemVeranstalterAuswahl.Name = "layoutControlItemVeranstalterAuswahl";
            this.layoutControlItemVeranstalterAuswahl.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemVeranstalterAuswahl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVeranstalterAuswahl.Text = "Auswahl des Veranstalters";
            this.layoutControlItemVeranstalterAuswahl.TextSize = new System.Drawing.Size(160, 19);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(551, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(9, 711);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem111.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextSize = new System.Drawing.Size(50, 20);
            // 
            // contextMenuTarifeUndMitgliedschaften
            // 
            this.contextMenuTarifeUndMitgliedschaften.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuTarifeUndMitgliedschaften.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buchungAnnulierenToolStripMenuItem,
            this.briefFormularErzeugenToolStripMenuItem,
            this.toolStripRechnungMitgliedschaft,
            this.toolStripBestaetigung,
            this.mitgliedschaftEntwertenToolStripMenuItem});
            this.contextMenuTarifeUndMitgliedschaften.Name = "contextMenuTarifeUndMitgliedschaften";
            this.contextMenuTarifeUndMitgliedschaften.Size = new System.Drawing.Size(246, 124);
            // 
            // buchungAnnulierenToolStripMenuItem
            // 
            this.buchungAnnulierenToolStripMenuItem.Name = "buchungAnnulierenToolStripMenuItem";
            this.buchungAnnulierenToolStripMenuItem.Size = new System.Drawing.Size(245, 24);
            this.buchungAnnulierenToolStripMenuItem.Text = "Buchung annulieren";
            this.buchungAnnulierenToolStripMenuItem.Click += new System.EventHandler(this.buchungAnnulierenToolStripMenuItem_Click);
            // 
            // briefFormularErzeugenToolStripMenuItem
            // 
            this.briefFormularErzeugenToolStripMenuItem.Name = "briefFormularErzeugenToolStripMenuItem";
            this.briefFormularErzeugenToolStripMenuItem.Size = new System.Drawing.Size(245, 24);
            this.briefFormularErzeugenToolStripMenuItem.Text = "Brief | Formular erzeugen";
            this.briefFormularErzeugenToolStripMenuItem.Click += new System.EventHandler(this.briefFormularErzeugenToolStripMenuItem_Click);
            // 
            // toolStripRechnungMitgliedschaft
            // 
            this.toolStripRechnungMitgliedschaft.Name = "toolStripRechnungMitgliedschaft";
            this.toolStripRechnungMitgliedschaft.Size = new System.Drawing.Size(245, 24);
            this.toolStripRechnungMitgliedschaft.Text = "Rechnungsformular";
            this.toolStripRechnungMitgliedschaft.Click += new System.EventHandler(this.toolStripRechnungMitgliedschaft_Click);
            // 
            // toolStripBestaetigung
            // 
            this.toolStripBestaetigung.Name = "toolStripBestaetigung";
            this.toolStripBestaetigung.Size = new System.Drawing.Size(245, 24);
            this.toolStripBestaetigung.Text = "Bestätigungsformular";
            this.toolStripBestaetigung.Click += new System.EventHandler(this.toolStripBestaetigung_Click);
            // 
            // mitgliedschaftEntwertenToolStripMenuItem
            // 
            this.mitgliedschaftEntwertenToolStripMenuItem.Name = "mitgliedschaftEntwertenToolStripMenuItem";
            this.mitgliedschaftEntwertenToolStripMenuItem.Size = new System.Drawing.Size(245, 24);
            this.mitgliedschaftEntwertenToolStripMenuItem.Text = "Mitgliedschaft entwerten";
            this.mitgliedschaftEntwertenToolStripMenuItem.ToolTipText = "Gilt nur für Anzahl basierte Tarife, die nicht durch Teilnehmerlisten abgegolten " +
    "werden";
            // 
            // contextKursDetails
            // 
            this.contextKursDetails.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextKursDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripKursDetailsPopup,
            this.teilnehmerlisteToolStripMenuItem,
            this.teilneherImAdressbuchFilternToolStripMenuItem,
            this.toolStripMenuItemAlleImAdressbuchFiltern});
            this.contextKursDetails.Name = "contextKursDetails";
            this.contextKursDetails.Size = new System.Drawing.Size(567, 100);
            this.contextKursDetails.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextKursDetails_ItemClicked);
            // 
            // stripKursDetailsPopup
            // 
            this.stripKursDetailsPopup.Name = "stripKursDetailsPopup";
            this.stripKursDetailsPopup.Size = new System.Drawing.Size(566, 24);
            this.stripKursDetailsPopup.Text = "Details anzeigen";
            // 
            // teilnehmerlisteToolStripMenuItem
            // 
            this.teilnehmerlisteToolStripMenuItem.Name = "teilnehmerlisteToolStripMenuItem";
            this.teilnehmerlisteToolStripMenuItem.Size = new System.Drawing.Size(566, 24);
            this.teilnehmerlisteToolStripMenuItem.Text = "Teilnehmerliste";
            this.teilnehmerlisteToolStripMenuItem.Click += new System.EventHandler(this.teilnehmerlisteToolStripMenuItem_Click);
            // 
            // teilneherImAdressbuchFilternToolStripMenuItem
            // 
            this.teilneherImAdressbuchFilternToolStripMenuItem.Name = "teilneherImAdressbuchFilternToolStripMenuItem";
            this.teilneherImAdressbuchFilternToolStripMenuItem.Size = new System.Drawing.Size(566, 24);
            this.teilneherImAdressbuchFilternToolStripMenuItem.Text = "Teilnehmer im Adressbuch filtern";
            this.teilneherImAdressbuchFilternToolStripMenuItem.Click += new System.EventHandler(this.teilneherImAdressbuchFilternToolStripMenuItem_Click);
            // 
            // toolStripMenuItemAlleImAdressbuchFiltern
            // 
            this.toolStripMenuItemAlleImAdressbuchFiltern.Name = "toolStripMenuItemAlleImAdressbuchFiltern";
            this.toolStripMenuItemAlleImAdressbuchFiltern.Size = new System.Drawing.Size(566, 24);
            this.toolStripMenuItemAlleImAdressbuchFiltern.Text = "Alle Einträge der Liste im Adressbuch filtern - außer Leiter und Assistenten";
            this.toolStripMenuItemAlleImAdressbuchFiltern.Click += new System.EventHandler(this.toolStripMenuItemAlleImAdressbuchFiltern_Click);
            // 
            // imagesStatus
            // 
            this.imagesStatus.ImageSize = new System.Drawing.Size(24, 24);
            this.imagesStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesStatus.ImageStream")));
            this.imagesStatus.Images.SetKeyName(0, "110106_32x32_geplant.gif");
            this.imagesStatus.Images.SetKeyName(1, "110106_32x32_zur_buchung_freigegeben.gif");
            this.imagesStatus.Images.SetKeyName(2, "110106_32x32_wird_stattfinden.gif");
            this.imagesStatus.Images.SetKeyName(3, "110106_32x32_verschoben.gif");
            this.imagesStatus.Images.SetKeyName(4, "110106_32x32_gestrichen.gif");
            this.imagesStatus.Images.SetKeyName(5, "110106_32x32_begonnen.gif");
            this.imagesStatus.Images.SetKeyName(6, "110106_32x32_erledigt.png");
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "Wait.bmp");
            this.imageCollection2.Images.SetKeyName(1, "Coffee.bmp");
            this.imageCollection2.Images.SetKeyName(2, "Index.bmp");
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(338, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(210, 484);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanel1.FloatLocation = new System.Drawing.Point(2650, 355);
            this.dockPanel1.ID = new System.Guid("112b2a29-67e2-4673-89ab-62969b70bf5c");
            this.dockPanel1.Location = new System.Drawing.Point(-32768, -32768);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(200, 200);
            this.dockPanel1.Text = "dockPanel1";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockPanel1.Click += new System.EventHandler(this.dockPanel1_Click);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(2, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(196, 173);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eintragSofortFreigebenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(241, 28);
            // 
            // eintragSofortFreigebenToolStripMenuItem
            // 
            this.eintragSofortFreigebenToolStripMenuItem.Name = "eintragSofortFreigebenToolStripMenuItem";
            this.eintragSofortFreigebenToolStripMenuItem.Size = new System.Drawing.Size(240, 24);
            this.eintragSofortFreigebenToolStripMenuItem.Text = "Eintrag sofort  freigeben";
            this.eintragSofortFreigebenToolStripMenuItem.Click += new System.EventHandler(this.eintragSofortFreigebenToolStripMenuItem_Click);
            // 
            // BookingFormWebAnmeldungen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControlRootOben);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BookingFormWebAnmeldungen";
            this.Size = new System.Drawing.Size(1000, 711);
            this.Load += new System.EventHandler(this.BookingFormWebAnmeldungen_Load);
            this.VisibleChanged += new System.EventHandler(this.Booking_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTeilnehmerliste)).EndInit();
            this.contextPersonenListe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TeilnehmerKontaktDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeilnehmerListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRootOben)).EndInit();
            this.layoutControlRootOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbVeranstalterAuswahl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAktuelleAnmeldungen)).EndInit();
            this.AnmeldungenKontext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAktuelleAnmeldungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUnentschlossen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWarteliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupmehrereKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAnmeldeliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDateTracker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTrackDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAuswahlStornieren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUmbuchenLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUmbuchenSpezialLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnmeldungPerEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBemerkungAendernLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblKommunikation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblKursFinanzen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTicketSchnittstelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTNListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVeranstalterAuswahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).EndInit();
            this.contextMenuTarifeUndMitgliedschaften.ResumeLayout(false);
            this.contextKursDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imagesStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.Views.Grid.GridView TeilnehmerAdresse;
        private DevExpress.XtraGrid.Columns.GridColumn colAdressart;
        private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colHausnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colLandeskennzeichen;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.GridControl dGVTeilnehmerliste;
        private System.Windows.Forms.ContextMenuStrip contextPersonenListe;
        private System.Windows.Forms.ToolStripMenuItem inDenKursBuchenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailsAnseheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personHinzufügenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHistorie;
        private System.Windows.Forms.ToolStripMenuItem spontanNotizToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem briefFormularSchreibenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eMailSchreibenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filterAufhebenToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView TeilnehmerKontaktDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colmethodName1;
        private DevExpress.XtraGrid.Columns.GridColumn colitemContent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTeilnehmerListe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn colAktuellesAlter;
        private DevExpress.XtraGrid.Columns.GridColumn colAnrede1;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthday1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseLeader;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colGender;
        private DevExpress.XtraGrid.Columns.GridColumn colInterested;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colParticipant;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colPayer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colRelationToParent1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colTNID;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatzID;
        private DevExpress.XtraGrid.Columns.GridColumn colMultiplikator;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn colMultiplikatorBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnA;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn colQualifikationen;
        private DevExpress.XtraLayout.LayoutControl layoutControlRootOben;
        private DevExpress.XtraEditors.LabelControl lblPrintInvoice;
        private DevExpress.XtraEditors.ComboBoxEdit cbVeranstalterAuswahl;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl dGVAktuelleAnmeldungen;
        private System.Windows.Forms.ContextMenuStrip AnmeldungenKontext;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBemerkung;
        private System.Windows.Forms.ToolStripMenuItem alsTeilnehmerBuchenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAlleEintraegeImAdressbuchFiltern;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemListeneditor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAktuelleAnmeldungen;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsreihenfolge;
        private DevExpress.XtraGrid.Columns.GridColumn coldisplayName1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthdayTeilnehmerliste;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colTeamleiter;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repTeilnehmer;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colUnentschlossen;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repUnentschlossen;
        private DevExpress.XtraGrid.Columns.GridColumn colWaitingList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditWarteliste;
        private DevExpress.XtraGrid.Columns.GridColumn colGuidIDKurs;
        private DevExpress.XtraGrid.Columns.GridColumn colTarif;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung;
        private DevExpress.XtraGrid.Columns.GridColumn colBestaetigung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn colGeschlechtTeilnehmerliste;
        private DevExpress.XtraGrid.Columns.GridColumn colStorno;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTicketErzeugt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn colNachholer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private MITETOR.Booking.WebAnmeldungBuchenNewInterface webAnmeldungBuchenNewInterfaceNeu;
        private DevExpress.XtraEditors.LabelControl lblPrintEWVTickets;
        private DevExpress.XtraEditors.LabelControl lblKursFinanzen;
        private DevExpress.XtraEditors.LabelControl lblKommunikation;
        private DevExpress.XtraEditors.LabelControl lblBemerkungTeilnehmer;
        private DevExpress.XtraEditors.LabelControl lblBestaetigung;
        private DevExpress.XtraEditors.LabelControl lblUmbuchenSpezial;
        private DevExpress.XtraEditors.LabelControl lblUmbuchen;
        private DevExpress.XtraEditors.LabelControl lblAuswahlStornieren;
        private DevExpress.XtraEditors.TrackBarControl trackDates;
        private DevExpress.Utils.ToolTipController toolTipControllerTrackBAr;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupmehrereKurse;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOben;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAnmeldeliste;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDateTracker;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlTrackDates;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblAuswahlStornieren;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUmbuchenLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUmbuchenSpezialLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnmeldungPerEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBemerkungAendernLabel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblKommunikation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblKursFinanzen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTicketSchnittstelle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTNListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewInterface;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKursliste;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVeranstalterAuswahl;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private System.Windows.Forms.ContextMenuStrip contextMenuTarifeUndMitgliedschaften;
        private System.Windows.Forms.ToolStripMenuItem buchungAnnulierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem briefFormularErzeugenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripRechnungMitgliedschaft;
        private System.Windows.Forms.ToolStripMenuItem toolStripBestaetigung;
        private System.Windows.Forms.ToolStripMenuItem mitgliedschaftEntwertenToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextKursDetails;
        private System.Windows.Forms.ToolStripMenuItem stripKursDetailsPopup;
        private System.Windows.Forms.ToolStripMenuItem teilnehmerlisteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teilneherImAdressbuchFilternToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAlleImAdressbuchFiltern;
        private DevExpress.Utils.ImageCollection imagesStatus;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem eintragSofortFreigebenToolStripMenuItem;
    }
}
