namespace MITETOR
{
    public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dGVVerlaengerung = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripLFDVertraege = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemWeitereInfos = new System.Windows.Forms.ToolStripMenuItem();
            this.alleSelektierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alleDeselektierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemKuendigen = new System.Windows.Forms.ToolStripMenuItem();
            this.versionshistorieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bemerkungÜberarbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finanzenDesVertragesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anzahlEintritteÜberarbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terminhistorieDesKundenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDerLsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.überarbeitungsmodusToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.überarbeitungsmodusBeendenToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gutscheincodeKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buchungsvermerkÜberarbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rechnungErzeugenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kursbuchungReaktivierenDatusangabenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.gridVerlaengerung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFromDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colToDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditGueltigBisLaufendeVertraege = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colExpired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBuchungsvermerk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnmeldeart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuitByCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repQuitContract = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnTarifMitgliedschaftsname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKunde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repProlongue = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colQuitContractReaspn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repQuitReason = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnKündigungseingang2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repQuitDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnRabatt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnreduziert2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditGuenstigerPreis = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMifareCardWired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colKursExtras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifExtras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursGruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzahlUebrig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditAnzahlEintritt = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnZahlart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVertragsbestaetigung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditVertragBestaetigt = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colREEmpfaenger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaufendDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colLaufendCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEWVTicket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSEPAMandat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOPMandateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRabattWertLaufendeVertraege = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnRabattkarteProzentLaufendeVertraege = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateToCancel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLanguageRunningContract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGutscheincode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsPaused = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnPauseStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnPauseEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnStorno2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnPauseReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternaloteCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnHasInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnInvoiceCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastUnpaidInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastPaidInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldateCreate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnvorgemerkteVoucher2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanmeldungGenerated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.coldocIDBooking = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAnzTermine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBetrag2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItemAuswahlverarbeitenmitEinzeldateneingabe = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbbrechen = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemDaten = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemBeendeteVerträge = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemlaufendeVerträge = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemTagebisEnde = new DevExpress.XtraBars.BarEditItem();
            this.repSpinDays = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barButtonItemaktuelleArbeitsliste = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemAlleAuswaehlen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlleEintraegeDeselektieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVerarbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAllContracts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKuendigungenVerarbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemmitRabattkarten = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemSaveLAyout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintPdf = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageMitgliedschaftenverlängern = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupVerarbeitung = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDatenfiltern = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupZeitraum = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupKündigungen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAnsichten = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageAdministration = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAdministration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupAnsichten = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainerWeiteres = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.spinEditTageBisEnde = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcispinEditTageBisEnde = new DevExpress.XtraLayout.LayoutControlItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.radioFilterData = new DevExpress.XtraEditors.RadioGroup();
            this.btnSaveAnsicht = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroupFiltern = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemAktuelleArbeitsliste = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemBeendeteVertraege = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemLaufendeVertraege = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAlleVertraege = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupVerarbeiten = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemSelektieren = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAlleEintraegeAbwaehlen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemMitEinzeldatenEingabe = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemOhneEinzeldaten = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemVerlaengernMitNeuanlegen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemVerlängernMitKursTerminErneuerung = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemVerlängernOhneErweitertenRelationsbezug = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemUndoVertragsVerlaengerung = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemUndoVerlängerungWithoutInvoices = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCreateInvoice = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupKuendigung = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemKuendigungen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemEndAbrechnung = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAbrechnungZurKündigungFreigegeben = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPauseTimes = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemMassenPausierung = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemRactivateKuendigungen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupKartenVerarbeiten = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemKarteLaden = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupZeitraum = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupFinanzen = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemChangeKindOfTarif = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFinanzenAnzeigen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPersonLaden = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemEMailSchreiben = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemNichtVerknuepfteTarife = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemBeendeteTarifeMitRestTerminen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemZahlungsartAnpassen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemRechnungsempfängerAnpassen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCheckZahlungsmethodenKonsistenz = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemVertraegeZuruecklesen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemGutscheineErzeugen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemGutscheinCodesExportieren = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemShowAllTNData = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemKonstistenzKonten = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemChangeDateValues = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFortschreibungen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFortschreibungenKandidaten = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDatumsanalyseAktivieren = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemKonsistenzVertraegeTermine = new DevExpress.XtraNavBar.NavBarItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblAnsichtenLaden = new DevExpress.XtraEditors.LabelControl();
            this.dGV_Beendet = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripBeendet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.finanzenAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.termineBereinigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionshistorieToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.terminhistorieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vertragReaktivierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.überarbeitungsmodusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.überarbeitungsmodusBeendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erweiterteÜberarbeitungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buchungsvermerkÜberarbeitenToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.rechnungErzeugenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.einfacheKursverträgeReaktivierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eineRabattkartenReaktivierungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewBeendet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnGültigseit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnGültigbis2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnExpired2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnBuchungsvermerk2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAnmeldeart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDurchKundegekündigt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnTarifMitgliedschaftsname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKunde2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVerlängern = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colKuendigungsgrundBeendeteVertraege = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colKuendigenZumDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditKündigungZumBeendeteListe = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnKündigungseingang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnRabatt2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnVNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnreduziert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnKartenzuordnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnSonderkostenKurse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSonderkostenTarife = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursgruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAnzahlEintritt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalAccounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVertragLiegtVorBeendeteTarife = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditVertragLiegtVorBeendet = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBeendetCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colBeendetCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEPAMandatsreferenzQuitedContracts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMandatsDateBeendet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRabattkarteProzentBeendet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnRabattkarteWertBeendet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnREEmpfaengerBeendet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursnummer1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLanguageEndedContracts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStorno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnBeendetPauseStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnBeendetPauseEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnBeendetPauseReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalNoteObsolete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.coldateCreate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnvorgemerkteVoucher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanmeldungGenerated1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.coldocIDBooking1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhasInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPaidInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastUnpaidInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemPopupContainerEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemCheckEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dGV_Kuendigung = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripGeKuendigt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemKündigungdurchführen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemKündigungrückgängigmachen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemalleselektieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemalledeselektieren2 = new System.Windows.Forms.ToolStripMenuItem();
            this.versionshistorieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFinanzendesVertrages2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnzahlEintritteüberarbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.termineDesKundenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.überarbeitungsmodusToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.überarbeitungsmodusBeendenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.erweiterteÜberarbeitungToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.buchungsvermerkÜberarbeitenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewKuendigung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnGültigseit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnGültigbis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnExpired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnBuchungsvermerk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAnmeldeart2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDurchKundegekündigt2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colKuendigungZum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnKündigungseingang3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnKündigungsgrund2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnTarifMitgliedschaftsname3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKunde3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVerlängern2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelectedZurKuendigung = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnRabatt3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnVNr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnreduziert3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnKartenzuordnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnSonderkostenKurse2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSonderkostenTarife2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursgruppe2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAnzahlEintritt2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalAccountedZurKündigungFreigegeben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditFinalFuerKuendigung = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSEPAMandatsreferenzPreCanceled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCanceledMandateDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAbweichenderProzentWertZurKuendigungVertraege = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnAbweichenderRabattbetragZurKuendigung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnREEmpfaengerKeundigung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVertragLiegtVorKuendigung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditVertragLiegtVorKuendigung = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnLanguagePreCanceled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalNoteCanceled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemDateEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBetrag3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblAddNotiz = new DevExpress.XtraEditors.LabelControl();
            this.lblNotizenVorhanden = new DevExpress.XtraEditors.LabelControl();
            this.lblOpenPerson = new DevExpress.XtraEditors.LabelControl();
            this.lblShowFinanzen = new DevExpress.XtraEditors.LabelControl();
            this.lblKommunikation = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcinavBarControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblKommunikation = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblShowFinanzen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblOpenPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblNotizenVorhanden = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblAddNotiz = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupBeendet = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGV_Beendet = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupLaufendeVertraege = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVVerlaengerung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupKuendigung = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGV_Kuendigung = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.lcilblAnsichtenLaden = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemTerminBereinigung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVertragReaktivieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemalleselektieren2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemalledeselektieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFinanzendesVertrages = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDetailsBeendeteVertraege = new System.Windows.Forms.ToolStripMenuItem();
            this.terminhistorieDesKundenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vertragWiederaufnehmenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.dGVVerlaengerung)).BeginInit();
            this.contextMenuStripLFDVertraege.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVerlaengerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditGueltigBisLaufendeVertraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditGueltigBisLaufendeVertraege.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuitContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProlongue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuitReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuitDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuitDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditGuenstigerPreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditAnzahlEintritt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditVertragBestaetigt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit14.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit13.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit18.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainerWeiteres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTageBisEnde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcispinEditTageBisEnde)).BeginInit();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioFilterData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Beendet)).BeginInit();
            this.contextMenuStripBeendet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBeendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditKündigungZumBeendeteListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditKündigungZumBeendeteListe.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditVertragLiegtVorBeendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit15.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit19.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit11.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Kuendigung)).BeginInit();
            this.contextMenuStripGeKuendigt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKuendigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit12.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelectedZurKuendigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFinalFuerKuendigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditVertragLiegtVorKuendigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcinavBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblKommunikation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblShowFinanzen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblOpenPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblNotizenVorhanden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAddNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBeendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGV_Beendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLaufendeVertraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVVerlaengerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKuendigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGV_Kuendigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAnsichtenLaden)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // dGVVerlaengerung
            // 
            this.dGVVerlaengerung.ContextMenuStrip = this.contextMenuStripLFDVertraege;
            this.dGVVerlaengerung.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVVerlaengerung.DataSource = this.xpCollection1;
            this.dGVVerlaengerung.Location = new System.Drawing.Point(473, 85);
            this.dGVVerlaengerung.MainView = this.gridVerlaengerung;
            this.dGVVerlaengerung.Name = "dGVVerlaengerung";
            this.dGVVerlaengerung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEditGueltigBisLaufendeVertraege,
            this.repositoryItemCheckEdit1,
            this.repQuitContract,
            this.repProlongue,
            this.repQuitReason,
            this.repQuitDate,
            this.repositoryItemDateEdit3,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEditGuenstigerPreis,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEditVertragBestaetigt,
            this.repositoryItemDateEdit14,
            this.repositoryItemCheckEdit6,
            this.repositoryItemSpinEditAnzahlEintritt,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemCheckEdit16,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit13,
            this.repositoryItemCheckEdit17,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit19,
            this.repositoryItemDateEdit18,
            this.repositoryItemCheckEdit20});
            this.dGVVerlaengerung.Size = new System.Drawing.Size(719, 538);
            this.dGVVerlaengerung.TabIndex = 0;
            this.dGVVerlaengerung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVerlaengerung,
            this.gridView2,
            this.gridView1});
            // 
            // contextMenuStripLFDVertraege
            // 
            this.contextMenuStripLFDVertraege.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemWeitereInfos,
            this.alleSelektierenToolStripMenuItem,
            this.alleDeselektierenToolStripMenuItem,
            this.toolStripMenuItemKuendigen,
            this.versionshistorieToolStripMenuItem,
            this.bemerkungÜberarbeitenToolStripMenuItem,
            this.finanzenDesVertragesToolStripMenuItem,
            this.anzahlEintritteÜberarbeitenToolStripMenuItem,
            this.terminhistorieDesKundenToolStripMenuItem1,
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem,
            this.exportDerLsiteToolStripMenuItem,
            this.überarbeitungsmodusToolStripMenuItem2,
            this.überarbeitungsmodusBeendenToolStripMenuItem2,
            this.gutscheincodeKopierenToolStripMenuItem,
            this.buchungsvermerkÜberarbeitenToolStripMenuItem,
            this.rechnungErzeugenToolStripMenuItem,
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem,
            this.kursbuchungReaktivierenDatusangabenToolStripMenuItem});
            this.contextMenuStripLFDVertraege.Name = "contextMenuStrip1";
            this.contextMenuStripLFDVertraege.Size = new System.Drawing.Size(322, 400);
            // 
            // toolStripMenuItemWeitereInfos
            // 
            this.toolStripMenuItemWeitereInfos.Name = "toolStripMenuItemWeitereInfos";
            this.toolStripMenuItemWeitereInfos.Size = new System.Drawing.Size(321, 22);
            this.toolStripMenuItemWeitereInfos.Text = "Weitere Infos";
            this.toolStripMenuItemWeitereInfos.Click += new System.EventHandler(this.toolStripMenuItemWeitereInfos_Click);
            // 
            // alleSelektierenToolStripMenuItem
            // 
            this.alleSelektierenToolStripMenuItem.Name = "alleSelektierenToolStripMenuItem";
            this.alleSelektierenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.alleSelektierenToolStripMenuItem.Text = "alle selektieren";
            this.alleSelektierenToolStripMenuItem.Click += new System.EventHandler(this.alleSelektierenToolStripMenuItem_Click);
            // 
            // alleDeselektierenToolStripMenuItem
            // 
            this.alleDeselektierenToolStripMenuItem.Name = "alleDeselektierenToolStripMenuItem";
            this.alleDeselektierenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.alleDeselektierenToolStripMenuItem.Text = "alle deselektieren";
            this.alleDeselektierenToolStripMenuItem.Click += new System.EventHandler(this.alleDeselektierenToolStripMenuItem_Click);
            // 
            // toolStripMenuItemKuendigen
            // 
            this.toolStripMenuItemKuendigen.Name = "toolStripMenuItemKuendigen";
            this.toolStripMenuItemKuendigen.Size = new System.Drawing.Size(321, 22);
            this.toolStripMenuItemKuendigen.Text = "Kündigen";
            this.toolStripMenuItemKuendigen.Click += new System.EventHandler(this.toolStripMenuItemKuendigen_Click);
            // 
            // versionshistorieToolStripMenuItem
            // 
            this.versionshistorieToolStripMenuItem.Name = "versionshistorieToolStripMenuItem";
            this.versionshistorieToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.versionshistorieToolStripMenuItem.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem_Click);
            // 
            // bemerkungÜberarbeitenToolStripMenuItem
            // 
            this.bemerkungÜberarbeitenToolStripMenuItem.Name = "bemerkungÜberarbeitenToolStripMenuItem";
            this.bemerkungÜberarbeitenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.bemerkungÜberarbeitenToolStripMenuItem.Text = "Bemerkung überarbeiten";
            this.bemerkungÜberarbeitenToolStripMenuItem.Click += new System.EventHandler(this.bemerkungÜberarbeitenToolStripMenuItem_Click);
            // 
            // finanzenDesVertragesToolStripMenuItem
            // 
            this.finanzenDesVertragesToolStripMenuItem.Name = "finanzenDesVertragesToolStripMenuItem";
            this.finanzenDesVertragesToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.finanzenDesVertragesToolStripMenuItem.Text = "Finanzen des Vertrages";
            this.finanzenDesVertragesToolStripMenuItem.Click += new System.EventHandler(this.finanzenDesVertragesToolStripMenuItem_Click);
            // 
            // anzahlEintritteÜberarbeitenToolStripMenuItem
            // 
            this.anzahlEintritteÜberarbeitenToolStripMenuItem.Name = "anzahlEintritteÜberarbeitenToolStripMenuItem";
            this.anzahlEintritteÜberarbeitenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.anzahlEintritteÜberarbeitenToolStripMenuItem.Text = "Anzahl Eintritte überarbeiten";
            this.anzahlEintritteÜberarbeitenToolStripMenuItem.Visible = false;
            this.anzahlEintritteÜberarbeitenToolStripMenuItem.Click += new System.EventHandler(this.anzahlEintritteÜberarbeitenToolStripMenuItem_Click);
            // 
            // terminhistorieDesKundenToolStripMenuItem1
            // 
            this.terminhistorieDesKundenToolStripMenuItem1.Name = "terminhistorieDesKundenToolStripMenuItem1";
            this.terminhistorieDesKundenToolStripMenuItem1.Size = new System.Drawing.Size(321, 22);
            this.terminhistorieDesKundenToolStripMenuItem1.Text = "Terminhistorie des Kunden";
            this.terminhistorieDesKundenToolStripMenuItem1.Click += new System.EventHandler(this.terminhistorieDesKundenToolStripMenuItem1_Click);
            // 
            // terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem
            // 
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem.Name = "terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem";
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem.Text = "Terminhistorie des letzten zugeordneten Kurses";
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem.Click += new System.EventHandler(this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem_Click);
            // 
            // exportDerLsiteToolStripMenuItem
            // 
            this.exportDerLsiteToolStripMenuItem.Name = "exportDerLsiteToolStripMenuItem";
            this.exportDerLsiteToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.exportDerLsiteToolStripMenuItem.Text = "Export der Liste";
            this.exportDerLsiteToolStripMenuItem.Click += new System.EventHandler(this.exportDerLsiteToolStripMenuItem_Click);
            // 
            // überarbeitungsmodusToolStripMenuItem2
            // 
            this.überarbeitungsmodusToolStripMenuItem2.Name = "überarbeitungsmodusToolStripMenuItem2";
            this.überarbeitungsmodusToolStripMenuItem2.Size = new System.Drawing.Size(321, 22);
            this.überarbeitungsmodusToolStripMenuItem2.Text = "Überarbeitungsmodus";
            this.überarbeitungsmodusToolStripMenuItem2.Click += new System.EventHandler(this.überarbeitungsmodusToolStripMenuItem2_Click);
            // 
            // überarbeitungsmodusBeendenToolStripMenuItem2
            // 
            this.überarbeitungsmodusBeendenToolStripMenuItem2.Name = "überarbeitungsmodusBeendenToolStripMenuItem2";
            this.überarbeitungsmodusBeendenToolStripMenuItem2.Size = new System.Drawing.Size(321, 22);
            this.überarbeitungsmodusBeendenToolStripMenuItem2.Text = "Überarbeitungsmodus beenden";
            this.überarbeitungsmodusBeendenToolStripMenuItem2.Click += new System.EventHandler(this.überarbeitungsmodusBeendenToolStripMenuItem2_Click);
            // 
            // gutscheincodeKopierenToolStripMenuItem
            // 
            this.gutscheincodeKopierenToolStripMenuItem.Name = "gutscheincodeKopierenToolStripMenuItem";
            this.gutscheincodeKopierenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.gutscheincodeKopierenToolStripMenuItem.Text = "Gutscheincode kopieren";
            this.gutscheincodeKopierenToolStripMenuItem.Click += new System.EventHandler(this.gutscheincodeKopierenToolStripMenuItem_Click);
            // 
            // buchungsvermerkÜberarbeitenToolStripMenuItem
            // 
            this.buchungsvermerkÜberarbeitenToolStripMenuItem.Name = "buchungsvermerkÜberarbeitenToolStripMenuItem";
            this.buchungsvermerkÜberarbeitenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.buchungsvermerkÜberarbeitenToolStripMenuItem.Text = "Buchungsvermerk überarbeiten";
            this.buchungsvermerkÜberarbeitenToolStripMenuItem.Click += new System.EventHandler(this.buchungsvermerkÜberarbeitenToolStripMenuItem_Click);
            // 
            // rechnungErzeugenToolStripMenuItem
            // 
            this.rechnungErzeugenToolStripMenuItem.Name = "rechnungErzeugenToolStripMenuItem";
            this.rechnungErzeugenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.rechnungErzeugenToolStripMenuItem.Text = "Rechnung erzeugen";
            this.rechnungErzeugenToolStripMenuItem.Click += new System.EventHandler(this.rechnungErzeugenToolStripMenuItem_Click);
            // 
            // alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem
            // 
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem.Name = "alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem";
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem.Text = "Als Anmeldebestätigung versandt markieren";
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem.Click += new System.EventHandler(this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem_Click);
            // 
            // kursbuchungReaktivierenDatusangabenToolStripMenuItem
            // 
            this.kursbuchungReaktivierenDatusangabenToolStripMenuItem.Name = "kursbuchungReaktivierenDatusangabenToolStripMenuItem";
            this.kursbuchungReaktivierenDatusangabenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.kursbuchungReaktivierenDatusangabenToolStripMenuItem.Text = "Kursbuchung Reaktivieren (Datumsangaben)";
            this.kursbuchungReaktivierenDatusangabenToolStripMenuItem.Click += new System.EventHandler(this.kursbuchungReaktivierenDatusangabenToolStripMenuItem_Click);
            // 
            // xpCollection1
            // 
            this.xpCollection1.LoadingEnabled = false;
            this.xpCollection1.ObjectType = typeof(K3Daten.tblTarifeTeilnehmer);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
