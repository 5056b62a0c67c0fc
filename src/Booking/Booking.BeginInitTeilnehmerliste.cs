/*
 * Defers component initialization, then configures the participant grid, its address and contact
 * detail levels, its context menu and the top layout.
 */
namespace MITETOR.Booking
{
    public partial class Booking
    {

        /// <summary>
        /// BeginInit and SuspendLayout let the components hold back their reaction to the property
        /// settings made below.
        /// </summary>
        private void InitializeComponentPart2()
            {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Booking));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditBestandenTeilnehmerliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRGOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLanguageParticipantList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVBookedMembership)).BeginInit();
            this.contextMenuTarifeUndMitgliedschaften.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBookedMembership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditBestandenBuchungshistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxBookingHistoryLanguageChoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedMembership.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWebAnmeldungUserControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAnmeldeliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDateTracker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTrackDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lContStornoKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lContUmbuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lContUmbuchenSpezial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnmeldungPerEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblBemerkungTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrintLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblKommunikation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblShowFinanzen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTicketSchnittstelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnsichtLaden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUngebundenerVersand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourseApprovalByAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCoursStatusApprovalByAdminSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemHeightOben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMittelkonsole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPersonMittelkonsole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnNewPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMittelkonsoleKurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBookKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMittelkonsoleMitgliedschaften)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedMitgliedschaft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBookMembership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupQuickList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBTN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBTN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBTN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMehrereTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcggewählteTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilstMultiPersonList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddPersonToList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookMultiTN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookTNOhneEinzeldaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtndelTNFromList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcggewählterKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtSelectedKursMultiPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnNewMultiTN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMehrereKurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcggewähltePerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtSelectedPersonMultiKurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNewKursMultiBooking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcggewählteKurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilstMultiKurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookMultiKurseMitEinzelEingabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookMultiKurseOhneEinzelEingabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddKursToMultiList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnRemoveKursFromMultiList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdressbuch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdressbuch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAnsichtenLaden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveAnsicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblNotizenVorhanden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAddNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReadHealthCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblGetGutscheinCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExtendedSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWartelisten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarteliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkAlleWartelistenEintraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBuchungshistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuchungsHistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblVertragsFinanzen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblKarteAufladen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblGoToContracts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAddNotizVertrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrintPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKursangebote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTarifAngebote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblNotizenVorhandenKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAddNotizKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblKursAnsichtenLAden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveKursAnsicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblDeepRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGlobaleWarteliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblOpenPlaceSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMitgliedsangebote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursListenGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTileMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTeilnehmerlisten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTeilnehmerlistenAnsichtLaden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAnsichten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit23)).BeginInit();
            this.SuspendLayout();
            // 
            // TeilnehmerAdresse
            // 
            this.TeilnehmerAdresse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdressart,
            this.colLandeskennzeichen,
            this.colPLZ,
            this.colOrt,
            this.colStrasse,
            this.colHausnummer});
            this.TeilnehmerAdresse.GridControl = this.dGVTeilnehmerliste;
            this.TeilnehmerAdresse.Name = "TeilnehmerAdresse";
            this.TeilnehmerAdresse.OptionsView.RowAutoHeight = true;
            this.TeilnehmerAdresse.OptionsView.ShowGroupPanel = false;
            this.TeilnehmerAdresse.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewTeilnehmer_AlleViews_RowClick);
            // 
            // colAdressart
            // 
            this.colAdressart.FieldName = "Adressart";
            this.colAdressart.Name = "colAdressart";
            this.colAdressart.OptionsColumn.AllowEdit = false;
            // 
            // colLandeskennzeichen
            // 
            this.colLandeskennzeichen.Caption = "LK";
            this.colLandeskennzeichen.FieldName = "Landeskennzeichen";
            this.colLandeskennzeichen.Name = "colLandeskennzeichen";
            this.colLandeskennzeichen.OptionsColumn.AllowEdit = false;
            this.colLandeskennzeichen.Visible = true;
            this.colLandeskennzeichen.VisibleIndex = 0;
            this.colLandeskennzeichen.Width = 28;
            // 
            // colPLZ
            // 
            this.colPLZ.Caption = "PLZ";
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.Name = "colPLZ";
            this.colPLZ.OptionsColumn.AllowEdit = false;
            this.colPLZ.Visible = true;
            this.colPLZ.VisibleIndex = 1;
            this.colPLZ.Width = 65;
            // 
            // colOrt
            // 
            this.colOrt.Caption = "Ort";
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.OptionsColumn.AllowEdit = false;
            this.colOrt.Visible = true;
            this.colOrt.VisibleIndex = 2;
            this.colOrt.Width = 110;
            // 
            // colStrasse
            // 
            this.colStrasse.Caption = "Strasse";
            this.colStrasse.FieldName = "Strasse";
            this.colStrasse.Name = "colStrasse";
            this.colStrasse.OptionsColumn.AllowEdit = false;
            this.colStrasse.Visible = true;
            this.colStrasse.VisibleIndex = 3;
            this.colStrasse.Width = 110;
            // 
            // colHausnummer
            // 
            this.colHausnummer.Caption = "Nr.";
            this.colHausnummer.FieldName = "Hausnummer";
            this.colHausnummer.Name = "colHausnummer";
            this.colHausnummer.OptionsColumn.AllowEdit = false;
            this.colHausnummer.Visible = true;
            this.colHausnummer.VisibleIndex = 4;
            this.colHausnummer.Width = 35;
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
            this.dGVTeilnehmerliste.Location = new System.Drawing.Point(59, 27);
            this.dGVTeilnehmerliste.MainView = this.gridViewTeilnehmerListe;
            this.dGVTeilnehmerliste.Name = "dGVTeilnehmerliste";
            this.dGVTeilnehmerliste.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit6,
            this.repositoryItemDateEdit7,
            this.repositoryItemCheckEdit14,
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit22});
            this.dGVTeilnehmerliste.ShowOnlyPredefinedDetails = true;
            this.dGVTeilnehmerliste.Size = new System.Drawing.Size(276, 353);
            this.dGVTeilnehmerliste.TabIndex = 3;
            this.dGVTeilnehmerliste.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TeilnehmerKontaktDetails,
            this.gridViewTeilnehmerListe,
            this.TeilnehmerAdresse});
            this.dGVTeilnehmerliste.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dGVTeilnehmerliste_MouseDown);
            this.dGVTeilnehmerliste.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dGVTeilnehmerliste_MouseMove);
            // 
            // contextPersonenListe
            // 
            this.contextPersonenListe.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.contextPersonenListe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kundennummerKopierenToolStripMenuItem,
            this.kundennamenKopierenToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.inDenKursBuchenToolStripMenuItem,
            this.detailsAnseheToolStripMenuItem,
            this.personHinzufügenToolStripMenuItem,
            this.toolStripMenuItemHistorie,
            this.spontanNotizToolStripMenuItem,
            this.briefFormularSchreibenToolStripMenuItem,
            this.eMailSchreibenToolStripMenuItem,
            this.filterAufhebenToolStripMenuItem,
            this.nachholerBuchenToolStripMenuItem,
            this.alsKursleiterReferentBuchenToolStripMenuItem,
            this.verbrauchseinheitenBearbeitenToolStripMenuItem,
            this.verrechnungseinheitenToolStripMenuItem,
            this.kundenkontoToolStripMenuItem,
            this.anfrageToolStripMenuItem,
            this.webwarenkorbFürKundenFüllenToolStripMenuItem});
            this.contextPersonenListe.Name = "contextPersonenListe";
            this.contextPersonenListe.Size = new System.Drawing.Size(250, 400);
            this.contextPersonenListe.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextPersonenListe_ItemClicked);
            // 
            // kundennummerKopierenToolStripMenuItem
            // 
            this.kundennummerKopierenToolStripMenuItem.Name = "kundennummerKopierenToolStripMenuItem";
            this.kundennummerKopierenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.kundennummerKopierenToolStripMenuItem.Text = "Kundennummer kopieren";
            this.kundennummerKopierenToolStripMenuItem.Click += new System.EventHandler(this.kundennummerKopierenToolStripMenuItem_Click);
            // 
            // kundennamenKopierenToolStripMenuItem
            // 
            this.kundennamenKopierenToolStripMenuItem.Name = "kundennamenKopierenToolStripMenuItem";
            this.kundennamenKopierenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.kundennamenKopierenToolStripMenuItem.Text = "Kundennamen kopieren";
            this.kundennamenKopierenToolStripMenuItem.Click += new System.EventHandler(this.kundennamenKopierenToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // inDenKursBuchenToolStripMenuItem
            // 
            this.inDenKursBuchenToolStripMenuItem.Name = "inDenKursBuchenToolStripMenuItem";
            this.inDenKursBuchenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.inDenKursBuchenToolStripMenuItem.Text = "in den Kurs buchen";
            // 
            // detailsAnseheToolStripMenuItem
            // 
            this.detailsAnseheToolStripMenuItem.Name = "detailsAnseheToolStripMenuItem";
            this.detailsAnseheToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.detailsAnseheToolStripMenuItem.Text = "Details ansehen";
            // 
            // personHinzufügenToolStripMenuItem
            // 
            this.personHinzufügenToolStripMenuItem.Name = "personHinzufügenToolStripMenuItem";
            this.personHinzufügenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.personHinzufügenToolStripMenuItem.Text = "Person hinzufügen";
            // 
            // toolStripMenuItemHistorie
            // 
            this.toolStripMenuItemHistorie.Name = "toolStripMenuItemHistorie";
            this.toolStripMenuItemHistorie.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemHistorie.Text = "Historie";
            this.toolStripMenuItemHistorie.Click += new System.EventHandler(this.toolStripMenuItemHistorie_Click);
            // 
            // spontanNotizToolStripMenuItem
            // 
            this.spontanNotizToolStripMenuItem.Name = "spontanNotizToolStripMenuItem";
            this.spontanNotizToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.spontanNotizToolStripMenuItem.Text = "Spontan Notiz";
            this.spontanNotizToolStripMenuItem.Visible = false;
            this.spontanNotizToolStripMenuItem.Click += new System.EventHandler(this.spontanNotizToolStripMenuItem_Click);
            // 
            // briefFormularSchreibenToolStripMenuItem
            // 
            this.briefFormularSchreibenToolStripMenuItem.Name = "briefFormularSchreibenToolStripMenuItem";
            this.briefFormularSchreibenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.briefFormularSchreibenToolStripMenuItem.Text = "Brief | Formular schreiben";
            // 
            // eMailSchreibenToolStripMenuItem
            // 
            this.eMailSchreibenToolStripMenuItem.Name = "eMailSchreibenToolStripMenuItem";
            this.eMailSchreibenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.eMailSchreibenToolStripMenuItem.Text = "eMail schreiben";
            this.eMailSchreibenToolStripMenuItem.Click += new System.EventHandler(this.eMailSchreibenToolStripMenuItem_Click);
            // 
            // filterAufhebenToolStripMenuItem
            // 
            this.filterAufhebenToolStripMenuItem.Name = "filterAufhebenToolStripMenuItem";
            this.filterAufhebenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.filterAufhebenToolStripMenuItem.Text = "Filter aufheben";
            this.filterAufhebenToolStripMenuItem.Click += new System.EventHandler(this.filterAufhebenToolStripMenuItem_Click);
            // 
            // nachholerBuchenToolStripMenuItem
            // 
            this.nachholerBuchenToolStripMenuItem.Name = "nachholerBuchenToolStripMenuItem";
            this.nachholerBuchenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.nachholerBuchenToolStripMenuItem.Text = "Nachholer Buchen";
            this.nachholerBuchenToolStripMenuItem.Click += new System.EventHandler(this.nachholerBuchenToolStripMenuItem_Click1);
            // 
            // alsKursleiterReferentBuchenToolStripMenuItem
            // 
            this.alsKursleiterReferentBuchenToolStripMenuItem.Name = "alsKursleiterReferentBuchenToolStripMenuItem";
            this.alsKursleiterReferentBuchenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.alsKursleiterReferentBuchenToolStripMenuItem.Text = "Als Kursleiter - Referent buchen";
            this.alsKursleiterReferentBuchenToolStripMenuItem.Click += new System.EventHandler(this.unassignedKursleiterBuchenToolStripMenuItem_Click);
            // 
            // verbrauchseinheitenBearbeitenToolStripMenuItem
            // 
            this.verbrauchseinheitenBearbeitenToolStripMenuItem.Name = "verbrauchseinheitenBearbeitenToolStripMenuItem";
            this.verbrauchseinheitenBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.verbrauchseinheitenBearbeitenToolStripMenuItem.Text = "Verbrauchseinheiten bearbeiten";
            this.verbrauchseinheitenBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.verbrauchseinheitenBearbeitenToolStripMenuItem_Click);
            // 
            // verrechnungseinheitenToolStripMenuItem
            // 
            this.verrechnungseinheitenToolStripMenuItem.Name = "verrechnungseinheitenToolStripMenuItem";
            this.verrechnungseinheitenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.verrechnungseinheitenToolStripMenuItem.Text = "Verrechnungseinheiten";
            this.verrechnungseinheitenToolStripMenuItem.Click += new System.EventHandler(this.verrechnungseinheitenToolStripMenuItem_Click);
            // 
            // kundenkontoToolStripMenuItem
            // 
            this.kundenkontoToolStripMenuItem.Name = "kundenkontoToolStripMenuItem";
            this.kundenkontoToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.kundenkontoToolStripMenuItem.Text = "Kundenkonto";
            this.kundenkontoToolStripMenuItem.Click += new System.EventHandler(this.kundenkontoToolStripMenuItem_Click);
            // 
            // anfrageToolStripMenuItem
            // 
            this.anfrageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.anfrageErstellenToolStripMenuItem,
            this.anfragenEinsehenToolStripMenuItem});
            this.anfrageToolStripMenuItem.Name = "anfrageToolStripMenuItem";
            this.anfrageToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.anfrageToolStripMenuItem.Text = "Anfrage";
            // 
            // anfrageErstellenToolStripMenuItem
            // 
            this.anfrageErstellenToolStripMenuItem.Name = "anfrageErstellenToolStripMenuItem";
            this.anfrageErstellenToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.anfrageErstellenToolStripMenuItem.Text = "Anfrage erstellen";
            this.anfrageErstellenToolStripMenuItem.Click += new System.EventHandler(this.anfrageErstellenToolStripMenuItem_Click);
            // 
            // anfragenEinsehenToolStripMenuItem
            // 
            this.anfragenEinsehenToolStripMenuItem.Name = "anfragenEinsehenToolStripMenuItem";
            this.anfragenEinsehenToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.anfragenEinsehenToolStripMenuItem.Text = "Anfragen einsehen";
            this.anfragenEinsehenToolStripMenuItem.Click += new System.EventHandler(this.anfragenEinsehenToolStripMenuItem_Click);
            // 
            // webwarenkorbFürKundenFüllenToolStripMenuItem
            // 
            this.webwarenkorbFürKundenFüllenToolStripMenuItem.Name = "webwarenkorbFürKundenFüllenToolStripMenuItem";
            this.webwarenkorbFürKundenFüllenToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.webwarenkorbFürKundenFüllenToolStripMenuItem.Text = "Webwarenkorb für Kunden füllen";
            this.webwarenkorbFürKundenFüllenToolStripMenuItem.Click += new System.EventHandler(this.webwarenkorbFürKundenFüllenToolStripMenuItem_Click);
            // 
            // TeilnehmerKontaktDetails
            // 
            this.TeilnehmerKontaktDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmethodName1,
            this.colitemContent1});
            this.TeilnehmerKontaktDetails.GridControl = this.dGVTeilnehmerliste;
            this.TeilnehmerKontaktDetails.Name = "TeilnehmerKontaktDetails";
            this.TeilnehmerKontaktDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.TeilnehmerKontaktDetails.OptionsView.ShowGroupPanel = false;
            this.TeilnehmerKontaktDetails.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewTeilnehmer_AlleViews_RowClick);
            // 
            // colmethodName1
            // 
            this.colmethodName1.Caption = "Beschreibung";
            this.colmethodName1.FieldName = "methodName";
            this.colmethodName1.Name = "colmethodName1";
            this.colmethodName1.OptionsColumn.AllowEdit = false;
            this.colmethodName1.OptionsColumn.ReadOnly = true;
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
            this.gridViewTeilnehmerListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName2,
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
            this.colQualifikationen,
            this.colInternerMA,
            this.colZusatzQualifikationen,
            this.gridColumnOpenWebshopBaskets});
            this.gridViewTeilnehmerListe.GridControl = this.dGVTeilnehmerliste;
            this.gridViewTeilnehmerListe.GroupCount = 1;
            this.gridViewTeilnehmerListe.Name = "gridViewTeilnehmerListe";
            this.gridViewTeilnehmerListe.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeilnehmerListe.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewTeilnehmerListe.OptionsFind.AlwaysVisible = true;
            this.gridViewTeilnehmerListe.OptionsFind.FindDelay = 300;
            this.gridViewTeilnehmerListe.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewTeilnehmerListe.OptionsMenu.ShowFooterItem = true;
            this.gridViewTeilnehmerListe.OptionsSelection.MultiSelect = true;
            this.gridViewTeilnehmerListe.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTeilnehmerListe.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTeilnehmerListe.OptionsView.ShowDetailButtons = false;
            this.gridViewTeilnehmerListe.OptionsView.ShowFooter = true;
            this.gridViewTeilnehmerListe.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupIndex, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewTeilnehmerListe.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewTeilnehmer_AlleViews_RowClick);
            this.gridViewTeilnehmerListe.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewTeilnehmerListe_CustomDrawGroupRow);
            this.gridViewTeilnehmerListe.GroupRowCollapsing += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewTeilnehmerListe_GroupRowCollapsing);
            this.gridViewTeilnehmerListe.EndGrouping += new System.EventHandler(this.gridViewTeilnehmerListe_EndGrouping);
            this.gridViewTeilnehmerListe.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewTeilnehmerListe_CustomUnboundColumnData);
            this.gridViewTeilnehmerListe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridViewTeilnehmerListe_KeyUp);
            this.gridViewTeilnehmerListe.DoubleClick += new System.EventHandler(this.gridViewTeilnehmerListe_DoubleClick);
            // 
            // gridColumnName2
            // 
            this.gridColumnName2.Caption = "Name";
            this.gridColumnName2.FieldName = "DisplayName";
            this.gridColumnName2.Name = "gridColumnName2";
            this.gridColumnName2.OptionsColumn.AllowEdit = false;
            this.gridColumnName2.OptionsColumn.ReadOnly = true;
            this.gridColumnName2.Visible = true;
            this.gridColumnName2.VisibleIndex = 2;
            this.gridColumnName2.Width = 240;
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
            this.colBirthday1.ColumnEdit = this.repositoryItemTextEdit1;
            this.colBirthday1.FieldName = "Birthday";
            this.colBirthday1.Name = "colBirthday1";
            this.colBirthday1.OptionsColumn.AllowEdit = false;
            this.colBirthday1.Visible = true;
            this.colBirthday1.VisibleIndex = 3;
            this.colBirthday1.Width = 55;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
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
            this.repositoryItemCheckEdit6.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit6.DisplayValueChecked = "Kursleiter";
            this.repositoryItemCheckEdit6.DisplayValueUnchecked = "kein Kursleiter";
            this.repositoryItemCheckEdit6.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit6.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit6.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit6.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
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
            this.repositoryItemCheckEdit4.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit4.DisplayValueChecked = "Interessent";
            this.repositoryItemCheckEdit4.DisplayValueUnchecked = "kein Interessent";
            this.repositoryItemCheckEdit4.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit4.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit4.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit4.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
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
            this.repositoryItemCheckEdit7.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit7.DisplayValueChecked = "Teilnehmer";
            this.repositoryItemCheckEdit7.DisplayValueUnchecked = "kein Teilnehmer";
            this.repositoryItemCheckEdit7.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit7.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit7.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit7.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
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
            this.repositoryItemCheckEdit9.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit9.DisplayValueChecked = "Multiplikator";
            this.repositoryItemCheckEdit9.DisplayValueUnchecked = "kein Multiplikator";
            this.repositoryItemCheckEdit9.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit9.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit9.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit9.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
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
            this.repositoryItemCheckEdit10.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit10.DisplayValueChecked = "Assistent";
            this.repositoryItemCheckEdit10.DisplayValueUnchecked = "kein Assistent";
            this.repositoryItemCheckEdit10.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit10.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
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
            // colInternerMA
            // 
            this.colInternerMA.Caption = "interner MA";
            this.colInternerMA.ColumnEdit = this.repositoryItemCheckEdit14;
            this.colInternerMA.FieldName = "internerMitarbeiter";
            this.colInternerMA.Name = "colInternerMA";
            this.colInternerMA.OptionsColumn.AllowEdit = false;
            this.colInternerMA.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit14.DisplayValueChecked = "interner Mitarbeiter";
            this.repositoryItemCheckEdit14.DisplayValueUnchecked = "extern";
            this.repositoryItemCheckEdit14.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit14.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            // 
            // colZusatzQualifikationen
            // 
            this.colZusatzQualifikationen.Caption = "zus. Qualifikationen";
            this.colZusatzQualifikationen.FieldName = "QualifikationenZusatz";
            this.colZusatzQualifikationen.Name = "colZusatzQualifikationen";
            this.colZusatzQualifikationen.OptionsColumn.AllowEdit = false;
            this.colZusatzQualifikationen.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnOpenWebshopBaskets
            // 
            this.gridColumnOpenWebshopBaskets.Caption = "Warenkorb offen";
            this.gridColumnOpenWebshopBaskets.ColumnEdit = this.repositoryItemCheckEdit22;
            this.gridColumnOpenWebshopBaskets.FieldName = "OpenBaskets";
            this.gridColumnOpenWebshopBaskets.Name = "gridColumnOpenWebshopBaskets";
            this.gridColumnOpenWebshopBaskets.UnboundDataType = typeof(bool);
            // 
            // repositoryItemCheckEdit22
            // 
            this.repositoryItemCheckEdit22.AutoHeight = false;
            this.repositoryItemCheckEdit22.Name = "repositoryItemCheckEdit22";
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
            // layoutControlRootOben
            // 
            this.layoutControlRootOben.Controls.Add(this.lblShowWebDocuments);
            this.layoutControlRootOben.Controls.Add(this.labelControlSaveAdminSTatusCourseApproval);
            this.layoutControlRootOben.Controls.Add(this.comboBoxEditCourseApprovalByAdmin);
            this.layoutControlRootOben.Controls.Add(this.toggleSwitchInhouse);
            this.layoutControlRootOben.Controls.Add(this.lblOpenPlaceSearch);
            this.layoutControlRootOben.Controls.Add(this.lblExtendedSearch);
            this.layoutControlRootOben.Controls.Add(this.lblUngebundenerVersand);
            this.layoutControlRootOben.Controls.Add(this.lblAnsichtTeilnehmerlisteLaden);
            this.layoutControlRootOben.Controls.Add(this.labelControlExtensions);
            this.layoutControlRootOben.Controls.Add(this.lblOpenExcel);
            this.layoutControlRootOben.Controls.Add(this.lblPrintCard);
            this.layoutControlRootOben.Controls.Add(this.tileControlMenu);
            this.layoutControlRootOben.Controls.Add(this.lblGetGutscheinCode);
            this.layoutControlRootOben.Controls.Add(this.lblHealthCardReader);
            this.layoutControlRootOben.Controls.Add(this.lblOpenGlobaleWarteliste);
            this.layoutControlRootOben.Controls.Add(this.lblAddNotizVertrag);
            this.layoutControlRootOben.Controls.Add(this.lblGoToContracts);
            this.layoutControlRootOben.Controls.Add(this.lblDeepRefresh);
            this.layoutControlRootOben.Controls.Add(this.lblPrintEWVTickets);
            this.layoutControlRootOben.Controls.Add(this.lblShowFinanzen);
            this.layoutControlRootOben.Controls.Add(this.lblKommunikation);
            this.layoutControlRootOben.Controls.Add(this.lblPrintTNList);
            this.layoutControlRootOben.Controls.Add(this.lblKarteAufladen);
            this.layoutControlRootOben.Controls.Add(this.lblVertragsFinanzen);
            this.layoutControlRootOben.Controls.Add(this.lblSaveKursAnsicht);
            this.layoutControlRootOben.Controls.Add(this.lblKursAnsichtenLAden);
            this.layoutControlRootOben.Controls.Add(this.lblAddNotizKurs);
            this.layoutControlRootOben.Controls.Add(this.lblNotizenVorhandenKurs);
            this.layoutControlRootOben.Controls.Add(this.lblAddNotiz);
            this.layoutControlRootOben.Controls.Add(this.lblNotizenVorhanden);
            this.layoutControlRootOben.Controls.Add(this.lblSaveAnsicht);
            this.layoutControlRootOben.Controls.Add(this.lblAnsichtenLaden);
            this.layoutControlRootOben.Controls.Add(this.lblBemerkungTeilnehmer);
            this.layoutControlRootOben.Controls.Add(this.lblBestaetigung);
            this.layoutControlRootOben.Controls.Add(this.lblUmbuchenSpezial);
            this.layoutControlRootOben.Controls.Add(this.lblUmbuchen);
            this.layoutControlRootOben.Controls.Add(this.lblAuswahlStornieren);
            this.layoutControlRootOben.Controls.Add(this.btnRemoveKursFromMultiList);
            this.layoutControlRootOben.Controls.Add(this.btnAddKursToMultiList);
            this.layoutControlRootOben.Controls.Add(this.btnBookMultiKurseOhneEinzelEingabe);
            this.layoutControlRootOben.Controls.Add(this.btnBookMultiKurseMitEinzelEingabe);
            this.layoutControlRootOben.Controls.Add(this.lstMultiKurse);
            this.layoutControlRootOben.Controls.Add(this.btnNewKursMultiBooking);
            this.layoutControlRootOben.Controls.Add(this.txtSelectedPersonMultiKurse);
            this.layoutControlRootOben.Controls.Add(this.btnNewMultiTN);
            this.layoutControlRootOben.Controls.Add(this.btnBookTNOhneEinzeldaten);
            this.layoutControlRootOben.Controls.Add(this.btnBookMultiTN);
            this.layoutControlRootOben.Controls.Add(this.btnAddPersonToList);
            this.layoutControlRootOben.Controls.Add(this.btndelTNFromList);
            this.layoutControlRootOben.Controls.Add(this.lstMultiPersonList);
            this.layoutControlRootOben.Controls.Add(this.txtSelectedKursMultiPersons);
            this.layoutControlRootOben.Controls.Add(this.btnAddQuickRabattkarte1);
            this.layoutControlRootOben.Controls.Add(this.btnAddQuickRabattkarte2);
            this.layoutControlRootOben.Controls.Add(this.btnAddQuickRabattkarte3);
            this.layoutControlRootOben.Controls.Add(this.chkAlleWarteEintraege);
            this.layoutControlRootOben.Controls.Add(this.dGVWarteliste);
            this.layoutControlRootOben.Controls.Add(this.gridControl1);
            this.layoutControlRootOben.Controls.Add(this.dGVMitgliedschaften);
            this.layoutControlRootOben.Controls.Add(this.dGVAktuelleAnmeldungen);
            this.layoutControlRootOben.Controls.Add(this.txtSelectedPerson);
            this.layoutControlRootOben.Controls.Add(this.dGVBookedMembership);
            this.layoutControlRootOben.Controls.Add(this.btnBookMembership);
            this.layoutControlRootOben.Controls.Add(this.txtSelectedCourse);
            this.layoutControlRootOben.Controls.Add(this.btnBookCourse);
            this.layoutControlRootOben.Controls.Add(this.dGVTeilnehmerliste);
            this.layoutControlRootOben.Controls.Add(this.txtSelectedMembership);
            this.layoutControlRootOben.Controls.Add(this.btnNewMember);
            this.layoutControlRootOben.Controls.Add(this.trackDates);
            this.layoutControlRootOben.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlRootOben.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemWebAnmeldungUserControl,
            this.layoutControlItem15});
            this.layoutControlRootOben.Location = new System.Drawing.Point(0, 0);
            this.layoutControlRootOben.Name = "layoutControlRootOben";
            this.layoutControlRootOben.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2095, 72, 573, 432);
            this.layoutControlRootOben.Root = this.layoutControlGroupOben;
            this.layoutControlRootOben.Size = new System.Drawing.Size(1322, 802);
            this.layoutControlRootOben.TabIndex = 1;
            this.layoutControlRootOben.Text = "Buchungen";
            // 
            // lblShowWebDocuments
            // 
            this.lblShowWebDocuments.AllowHtmlString = true;
            this.lblShowWebDocuments.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblShowWebDocuments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowWebDocuments.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblShowWebDocuments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblShowWebDocuments.ImageOptions.SvgImage")));
            this.lblShowWebDocuments.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblShowWebDocuments.Location = new System.Drawing.Point(7, 261);
            this.lblShowWebDocuments.Margin = new System.Windows.Forms.Padding(0);
            this.lblShowWebDocuments.Name = "lblShowWebDocuments";
            this.lblShowWebDocuments.Size = new System.Drawing.Size(48, 28);
            this.lblShowWebDocuments.StyleController = this.layoutControlRootOben;
            toolTipTitleItem1.Text = "Webdokumente verarbeiten";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblShowWebDocuments.SuperTip = superToolTip1;
        }
    }
}
