using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace MITETOR.Booking
{
  public partial class WebAnmeldungBuchenNewInterface
  {
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebAnmeldungBuchenNewInterface));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblFreigabeProzessInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnShowCustomDataExtensionItems = new DevExpress.XtraEditors.SimpleButton();
            this.txtFirmenname = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControlKontodaten = new DevExpress.XtraEditors.LabelControl();
            this.cboZahlart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkSammelrechnung = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lstNewsletter = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lstZusatzKategorien = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.chkHaupteintrag = new DevExpress.XtraEditors.CheckEdit();
            this.cbRelationText = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstWebAnmeldungsliste = new DevExpress.XtraEditors.ListBoxControl();
            this.btnQualifizierungsdaten = new DevExpress.XtraEditors.SimpleButton();
            this.lblTakeChangeVorname = new DevExpress.XtraEditors.LabelControl();
            this.lblTakeChangedNachname = new DevExpress.XtraEditors.LabelControl();
            this.btnShowNotizenDerDoublette = new DevExpress.XtraEditors.SimpleButton();
            this.lblAbweichendenKontaktVerarbeiten = new DevExpress.XtraEditors.LabelControl();
            this.lblAdressenUeberarbeiten = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.lblRefreshGrid = new DevExpress.XtraEditors.LabelControl();
            this.lblSaveAnsicht = new DevExpress.XtraEditors.LabelControl();
            this.lblAnsichtenLaden = new DevExpress.XtraEditors.LabelControl();
            this.dGVAnmeldungen = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eintragSofortFreigebenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ablehnungZurücknehmenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endgültigEntwertenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.freigabeFürDieNochmaligeBearbeitungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchFreigabeprozessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridAnmeldungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontoInhaber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNachname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeburtsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHausnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWohnort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKrankenkasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRisikenCheckbox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRisikentextbox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNeukunde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditNeukunde = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colFamilienpass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditErstesDokument = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAnderesDokument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMitteilung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewsletter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditNewsletter = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAGB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuidKurs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnmelderVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnmelderNachname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnmelderAnrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnmelderGeburtsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateiname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateiformat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateinameZusatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateiformatZusatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLandeskennzeichen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnmeldungVom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditAnmdeldungVom = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colAnmeldungverarbeitetVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnmeldungverarbeitetAm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colanmeldungVerarbeitet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditAnmeldungVerarbeitet = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colanmeldungGeladen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditAnmeldungGeladen = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colanmeldungGeladenVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnutzeTarifBuchung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifBuchungsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayedKursName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursgruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnShowMitteilung = new DevExpress.XtraEditors.SimpleButton();
            this.btn2DocumentBetrachten = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetLostData = new DevExpress.XtraEditors.SimpleButton();
            this.chkDokumentOderFamilienpass = new DevExpress.XtraEditors.CheckEdit();
            this.chk2Document = new DevExpress.XtraEditors.CheckEdit();
            this.btnCommitPersons = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowDoc = new DevExpress.XtraEditors.SimpleButton();
            this.txtKurs = new DevExpress.XtraEditors.TextEdit();
            this.dGVDoublettenTeilnehmer = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripTeilnehmer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.historieUndNotizenAnschauenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stammdatenLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adressqualifizierungToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewTeilnehmerDoubletten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKdNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnzusatzCharakteristika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistorie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.memoAdresseUndKontakt = new DevExpress.XtraEditors.MemoEdit();
            this.dateBirthday = new DevExpress.XtraEditors.DateEdit();
            this.btnBuchen = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuchungKomplettAblehnen = new DevExpress.XtraEditors.SimpleButton();
            this.txtVorname = new DevExpress.XtraEditors.TextEdit();
            this.txtNachname = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItembtnAbbrechen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnBuchen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnGetLostData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnShowMitteilung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblAnsichtenLaden = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblSaveAnsicht = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemlblRefreshGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemChangeAdress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemChangeContacts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnmeldungenGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemNotizenBeiDoubletten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemQualifizierungsdaten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnBuchungKomplettAblehnen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlabelControlKontodaten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFreigabeProzess = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupAllDownData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupDatenFeld = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupTeilnehmerDaten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBirthday = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVorname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblTakeChangeVorname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNAchname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblTakeChangedNachname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBeziehungsfeld = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkHaupteintrag = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCompanyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemmemoAdresseUndKontakt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtn2DocumentBetrachten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDokumentansehen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemmemoEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkDokumentOderFamilienpass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchk2Document = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlstZusatzKategorien = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewsletter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPersonenEintragen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMoeglicheDoublette = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDoubletten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZahlart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShowCustomdataExtension = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtKurs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemListbox = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkSammelrechnung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnweisunglabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.contextMenuStripAnmelder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stammdatenLadenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.adressqualifizierungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.memoMitteilung = new DevExpress.XtraEditors.MemoEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splashScreenManager2 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Manual, new System.Drawing.Point(0, 0), typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmenname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboZahlart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSammelrechnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstNewsletter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstZusatzKategorien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaupteintrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRelationText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstWebAnmeldungsliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAnmeldungen)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnmeldungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditNeukunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditErstesDokument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditNewsletter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditAnmdeldungVom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditAnmdeldungVom.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAnmeldungVerarbeitet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAnmeldungGeladen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDokumentOderFamilienpass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk2Document.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDoublettenTeilnehmer)).BeginInit();
            this.contextMenuStripTeilnehmer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeilnehmerDoubletten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAdresseUndKontakt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNachname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGetLostData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnShowMitteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAnsichtenLaden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblSaveAnsicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblRefreshGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChangeAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChangeContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnmeldungenGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotizenBeiDoubletten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQualifizierungsdaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBuchungKomplettAblehnen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlabelControlKontodaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreigabeProzess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAllDownData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatenFeld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTeilnehmerDaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblTakeChangeVorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNAchname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblTakeChangedNachname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeziehungsfeld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkHaupteintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemmemoAdresseUndKontakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtn2DocumentBetrachten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDokumentansehen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemmemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkDokumentOderFamilienpass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchk2Document)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlstZusatzKategorien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewsletter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPersonenEintragen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMoeglicheDoublette)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoubletten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZahlart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowCustomdataExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkSammelrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnweisunglabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.contextMenuStripAnmelder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoMitteilung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblFreigabeProzessInfo);
            this.layoutControl1.Controls.Add(this.btnShowCustomDataExtensionItems);
            this.layoutControl1.Controls.Add(this.txtFirmenname);
            this.layoutControl1.Controls.Add(this.labelControlKontodaten);
            this.layoutControl1.Controls.Add(this.cboZahlart);
            this.layoutControl1.Controls.Add(this.chkSammelrechnung);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.lstNewsletter);
            this.layoutControl1.Controls.Add(this.lstZusatzKategorien);
            this.layoutControl1.Controls.Add(this.chkHaupteintrag);
            this.layoutControl1.Controls.Add(this.cbRelationText);
            this.layoutControl1.Controls.Add(this.lstWebAnmeldungsliste);
            this.layoutControl1.Controls.Add(this.btnQualifizierungsdaten);
            this.layoutControl1.Controls.Add(this.lblTakeChangeVorname);
            this.layoutControl1.Controls.Add(this.lblTakeChangedNachname);
            this.layoutControl1.Controls.Add(this.btnShowNotizenDerDoublette);
            this.layoutControl1.Controls.Add(this.lblAbweichendenKontaktVerarbeiten);
            this.layoutControl1.Controls.Add(this.lblAdressenUeberarbeiten);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.lblRefreshGrid);
            this.layoutControl1.Controls.Add(this.lblSaveAnsicht);
            this.layoutControl1.Controls.Add(this.lblAnsichtenLaden);
            this.layoutControl1.Controls.Add(this.dGVAnmeldungen);
            this.layoutControl1.Controls.Add(this.btnShowMitteilung);
            this.layoutControl1.Controls.Add(this.btn2DocumentBetrachten);
            this.layoutControl1.Controls.Add(this.btnGetLostData);
            this.layoutControl1.Controls.Add(this.chkDokumentOderFamilienpass);
            this.layoutControl1.Controls.Add(this.chk2Document);
            this.layoutControl1.Controls.Add(this.btnCommitPersons);
            this.layoutControl1.Controls.Add(this.btnShowDoc);
            this.layoutControl1.Controls.Add(this.txtKurs);
            this.layoutControl1.Controls.Add(this.dGVDoublettenTeilnehmer);
            this.layoutControl1.Controls.Add(this.memoAdresseUndKontakt);
            this.layoutControl1.Controls.Add(this.dateBirthday);
            this.layoutControl1.Controls.Add(this.btnBuchen);
            this.layoutControl1.Controls.Add(this.btnAbbrechen);
            this.layoutControl1.Controls.Add(this.btnBuchungKomplettAblehnen);
            this.layoutControl1.Controls.Add(this.txtVorname);
            this.layoutControl1.Controls.Add(this.txtNachname);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(899, 233, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 746);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblFreigabeProzessInfo
            // 
            this.lblFreigabeProzessInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblFreigabeProzessInfo.Appearance.Options.UseFont = true;
            this.lblFreigabeProzessInfo.Location = new System.Drawing.Point(5, 5);
            this.lblFreigabeProzessInfo.Name = "lblFreigabeProzessInfo";
            this.lblFreigabeProzessInfo.Size = new System.Drawing.Size(230, 28);
            this.lblFreigabeProzessInfo.StyleController = this.layoutControl1;
            this.lblFreigabeProzessInfo.TabIndex = 61;
            this.lblFreigabeProzessInfo.Text = "Normale Anmeldungen";
            // 
            // btnShowCustomDataExtensionItems
            // 
            this.btnShowCustomDataExtensionItems.Location = new System.Drawing.Point(203, 450);
            this.btnShowCustomDataExtensionItems.Name = "btnShowCustomDataExtensionItems";
            this.btnShowCustomDataExtensionItems.Size = new System.Drawing.Size(293, 27);
            this.btnShowCustomDataExtensionItems.StyleController = this.layoutControl1;
            this.btnShowCustomDataExtensionItems.TabIndex = 60;
            this.btnShowCustomDataExtensionItems.Text = "ZusatzInfos anzeigen";
            this.btnShowCustomDataExtensionItems.Click += new System.EventHandler(this.btnShowCustomDataExtensionItems_Click);
            // 
            // txtFirmenname
            // 
            this.txtFirmenname.Location = new System.Drawing.Point(354, 207);
            this.txtFirmenname.MenuManager = this.barManager1;
            this.txtFirmenname.Name = "txtFirmenname";
            this.txtFirmenname.Size = new System.Drawing.Size(102, 26);
            this.txtFirmenname.StyleController = this.layoutControl1;
            this.txtFirmenname.TabIndex = 59;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 746);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 746);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 746);
            // 
            // labelControlKontodaten
            // 
            this.labelControlKontodaten.AllowHtmlString = true;
            this.labelControlKontodaten.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlKontodaten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlKontodaten.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlKontodaten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlKontodaten.ImageOptions.SvgImage")));
            this.labelControlKontodaten.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControlKontodaten.Location = new System.Drawing.Point(736, 354);
            this.labelControlKontodaten.Name = "labelControlKontodaten";
            this.labelControlKontodaten.Size = new System.Drawing.Size(59, 44);
            this.labelControlKontodaten.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Kontodaten bearbeiten";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Bearbeiten Sie die Kontodaten, die Sie übernehmen möchten.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.labelControlKontodaten.SuperTip = superToolTip1;
            this.labelControlKontodaten.TabIndex = 58;
            this.labelControlKontodaten.Click += new System.EventHandler(this.labelControlKontodaten_Click);
            // 
            // cboZahlart
            // 
            this.cboZahlart.Location = new System.Drawing.Point(342, 481);
            this.cboZahlart.MenuManager = this.barManager1;
            this.cboZahlart.Name = "cboZahlart";
            this.cboZahlart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboZahlart.Size = new System.Drawing.Size(154, 26);
            this.cboZahlart.StyleController = this.layoutControl1;
            this.cboZahlart.TabIndex = 57;
            this.cboZahlart.SelectedIndexChanged += new System.EventHandler(this.cboZahlart_SelectedIndexChanged);
            // 
            // chkSammelrechnung
            // 
            this.chkSammelrechnung.Location = new System.Drawing.Point(9, 188);
            this.chkSammelrechnung.MenuManager = this.barManager1;
            this.chkSammelrechnung.Name = "chkSammelrechnung";
            this.chkSammelrechnung.Properties.Caption = "nutze Sammelrechnung";
            this.chkSammelrechnung.Size = new System.Drawing.Size(183, 23);
            this.chkSammelrechnung.StyleController = this.layoutControl1;
            this.chkSammelrechnung.TabIndex = 56;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(5, 129);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(191, 24);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "<b>Anweisung:</b>";
            // 
            // lstNewsletter
            // 
            this.lstNewsletter.Location = new System.Drawing.Point(352, 533);
            this.lstNewsletter.Name = "lstNewsletter";
            this.lstNewsletter.Size = new System.Drawing.Size(144, 0);
            this.lstNewsletter.StyleController = this.layoutControl1;
            this.lstNewsletter.TabIndex = 8;
            // 
            // lstZusatzKategorien
            // 
            this.lstZusatzKategorien.Location = new System.Drawing.Point(203, 533);
            this.lstZusatzKategorien.Name = "lstZusatzKategorien";
            this.lstZusatzKategorien.Size = new System.Drawing.Size(145, 0);
            this.lstZusatzKategorien.StyleController = this.layoutControl1;
            this.lstZusatzKategorien.TabIndex = 7;
            // 
            // chkHaupteintrag
            // 
            this.chkHaupteintrag.Location = new System.Drawing.Point(215, 319);
            this.chkHaupteintrag.MenuManager = this.barManager1;
            this.chkHaupteintrag.Name = "chkHaupteintrag";
            this.chkHaupteintrag.Properties.Caption = "Haupteintrag";
            this.chkHaupteintrag.Size = new System.Drawing.Size(269, 23);
            this.chkHaupteintrag.StyleController = this.layoutControl1;
            this.chkHaupteintrag.TabIndex = 54;
            // 
            // cbRelationText
            // 
            this.cbRelationText.Location = new System.Drawing.Point(354, 346);
            this.cbRelationText.MenuManager = this.barManager1;
            this.cbRelationText.Name = "cbRelationText";
            this.cbRelationText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRelationText.Size = new System.Drawing.Size(130, 26);
            this.cbRelationText.StyleController = this.layoutControl1;
            this.cbRelationText.TabIndex = 53;
            // 
            // lstWebAnmeldungsliste
            // 
            this.lstWebAnmeldungsliste.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lstWebAnmeldungsliste.Appearance.Options.UseFont = true;
            this.lstWebAnmeldungsliste.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstWebAnmeldungsliste.DisplayMember = "DisplayText";
            this.lstWebAnmeldungsliste.Location = new System.Drawing.Point(9, 215);
            this.lstWebAnmeldungsliste.Name = "lstWebAnmeldungsliste";
            this.lstWebAnmeldungsliste.Size = new System.Drawing.Size(183, 472);
            this.lstWebAnmeldungsliste.StyleController = this.layoutControl1;
            this.lstWebAnmeldungsliste.TabIndex = 52;
            this.lstWebAnmeldungsliste.Tag = "Datensatz";
            this.lstWebAnmeldungsliste.ValueMember = "laufenderDatensatz";
            this.lstWebAnmeldungsliste.SelectedIndexChanged += new System.EventHandler(this.lstWebAnmeldungsliste_SelectedIndexChanged);
            this.lstWebAnmeldungsliste.DoubleClick += new System.EventHandler(this.lstWebAnmeldungsliste_DoubleClick);
            // 
            // btnQualifizierungsdaten
            // 
            this.btnQualifizierungsdaten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnQualifizierungsdaten.ImageOptions.SvgImage")));
            this.btnQualifizierungsdaten.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnQualifizierungsdaten.Location = new System.Drawing.Point(736, 183);
            this.btnQualifizierungsdaten.Name = "btnQualifizierungsdaten";
            this.btnQualifizierungsdaten.Size = new System.Drawing.Size(59, 36);
            this.btnQualifizierungsdaten.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Qualifizierungsdaten bearbeiten";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Newsletter und zusätzliche Charakteristika können hier bei neuen Datensätzen edit" +
    "iert werden.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnQualifizierungsdaten.SuperTip = superToolTip2;
            this.btnQualifizierungsdaten.TabIndex = 51;
            this.btnQualifizierungsdaten.Click += new System.EventHandler(this.btnQualifizierungsdaten_Click);
            // 
            // lblTakeChangeVorname
            // 
            this.lblTakeChangeVorname.AllowHtmlString = true;
            this.lblTakeChangeVorname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTakeChangeVorname.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTakeChangeVorname.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.actions_edit;
            this.lblTakeChangeVorname.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblTakeChangeVorname.Location = new System.Drawing.Point(460, 233);
            this.lblTakeChangeVorname.Margin = new System.Windows.Forms.Padding(0);
            this.lblTakeChangeVorname.Name = "lblTakeChangeVorname";
            this.lblTakeChangeVorname.Size = new System.Drawing.Size(24, 24);
            this.lblTakeChangeVorname.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Veränderung des Vornamen übernehmen";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Falls Sie Veränderungen an den Nachnamen gemacht haben, können Sie diese hiermit " +
    "übernehmen";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.lblTakeChangeVorname.SuperTip = superToolTip3;
            this.lblTakeChangeVorname.TabIndex = 50;
            this.lblTakeChangeVorname.Click += new System.EventHandler(this.lblTakeChangeVorname_Click);
            // 
            // lblTakeChangedNachname
            // 
            this.lblTakeChangedNachname.AllowHtmlString = true;
            this.lblTakeChangedNachname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTakeChangedNachname.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTakeChangedNachname.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.actions_edit;
            this.lblTakeChangedNachname.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblTakeChangedNachname.Location = new System.Drawing.Point(460, 261);
            this.lblTakeChangedNachname.Margin = new System.Windows.Forms.Padding(0);
            this.lblTakeChangedNachname.Name = "lblTakeChangedNachname";
            this.lblTakeChangedNachname.Size = new System.Drawing.Size(24, 24);
            this.lblTakeChangedNachname.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Veränderung des Nachnamens übernehmen";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Falls Sie Veränderungen an den Nachnamen gemacht haben, können Sie diese hiermit " +
    "übernehmen";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.lblTakeChangedNachname.SuperTip = superToolTip4;
            this.lblTakeChangedNachname.TabIndex = 49;
            this.lblTakeChangedNachname.Click += new System.EventHandler(this.lblTakeChangedNachname_Click);
            // 
            // btnShowNotizenDerDoublette
            // 
            this.btnShowNotizenDerDoublette.ImageOptions.Image = global::MITETOR.Properties.Resources.InActiveStar;
            this.btnShowNotizenDerDoublette.Location = new System.Drawing.Point(736, 431);
            this.btnShowNotizenDerDoublette.Name = "btnShowNotizenDerDoublette";
            this.btnShowNotizenDerDoublette.Size = new System.Drawing.Size(59, 28);
            this.btnShowNotizenDerDoublette.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "Mitteilung anzeigen";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Zeigt eine evtl. Mitteilung aus der Webanmeldung an.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnShowNotizenDerDoublette.SuperTip = superToolTip5;
            this.btnShowNotizenDerDoublette.TabIndex = 48;
            this.btnShowNotizenDerDoublette.Click += new System.EventHandler(this.btnShowNotizenDerDoublette_Click);
            // 
            // lblAbweichendenKontaktVerarbeiten
            // 
            this.lblAbweichendenKontaktVerarbeiten.AllowHtmlString = true;
            this.lblAbweichendenKontaktVerarbeiten.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAbweichendenKontaktVerarbeiten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAbweichendenKontaktVerarbeiten.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAbweichendenKontaktVerarbeiten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAbweichendenKontaktVerarbeiten.ImageOptions.SvgImage")));
            this.lblAbweichendenKontaktVerarbeiten.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAbweichendenKontaktVerarbeiten.Location = new System.Drawing.Point(736, 320);
            this.lblAbweichendenKontaktVerarbeiten.Name = "lblAbweichendenKontaktVerarbeiten";
            this.lblAbweichendenKontaktVerarbeiten.Size = new System.Drawing.Size(30, 30);
            this.lblAbweichendenKontaktVerarbeiten.StyleController = this.layoutControl1;
            toolTipTitleItem6.Text = "Kontaktdetails bearbeiten";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Bearbeiten Sie die Kontaktdetails, die letzlich gespeichert werden sollen.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.lblAbweichendenKontaktVerarbeiten.SuperTip = superToolTip6;
            this.lblAbweichendenKontaktVerarbeiten.TabIndex = 47;
            this.lblAbweichendenKontaktVerarbeiten.Click += new System.EventHandler(this.lblAbweichendenKontaktVerarbeiten_Click);
            // 
            // lblAdressenUeberarbeiten
            // 
            this.lblAdressenUeberarbeiten.AllowHtmlString = true;
            this.lblAdressenUeberarbeiten.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAdressenUeberarbeiten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdressenUeberarbeiten.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAdressenUeberarbeiten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAdressenUeberarbeiten.ImageOptions.SvgImage")));
            this.lblAdressenUeberarbeiten.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAdressenUeberarbeiten.Location = new System.Drawing.Point(736, 286);
            this.lblAdressenUeberarbeiten.Name = "lblAdressenUeberarbeiten";
            this.lblAdressenUeberarbeiten.Size = new System.Drawing.Size(30, 30);
            this.lblAdressenUeberarbeiten.StyleController = this.layoutControl1;
            toolTipTitleItem7.Text = "Adresse bearbeiten";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Bearbeiten Sie die Adresse, die Sie übernehmen möchten.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.lblAdressenUeberarbeiten.SuperTip = superToolTip7;
            this.lblAdressenUeberarbeiten.TabIndex = 46;
            this.lblAdressenUeberarbeiten.Click += new System.EventHandler(this.lblAdressenUeberarbeiten_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(500, 412);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(229, 171);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 45;
            // 
            // lblRefreshGrid
            // 
            this.lblRefreshGrid.AllowHtmlString = true;
            this.lblRefreshGrid.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblRefreshGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRefreshGrid.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblRefreshGrid.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblRefreshGrid.ImageOptions.SvgImage")));
            this.lblRefreshGrid.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblRefreshGrid.Location = new System.Drawing.Point(736, 73);
            this.lblRefreshGrid.Name = "lblRefreshGrid";
            this.lblRefreshGrid.Size = new System.Drawing.Size(30, 30);
            this.lblRefreshGrid.StyleController = this.layoutControl1;
            toolTipTitleItem8.Text = "Liste neu laden";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Aktualisiert die Liste der Anmeldungen";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.lblRefreshGrid.SuperTip = superToolTip8;
            this.lblRefreshGrid.TabIndex = 44;
            this.lblRefreshGrid.Click += new System.EventHandler(this.lblRefreshGrid_Click);
            // 
            // lblSaveAnsicht
            // 
            this.lblSaveAnsicht.AllowHtmlString = true;
            this.lblSaveAnsicht.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSaveAnsicht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveAnsicht.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblSaveAnsicht.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSaveAnsicht.ImageOptions.SvgImage")));
            this.lblSaveAnsicht.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblSaveAnsicht.Location = new System.Drawing.Point(736, 39);
            this.lblSaveAnsicht.Name = "lblSaveAnsicht";
            this.lblSaveAnsicht.Size = new System.Drawing.Size(30, 30);
            this.lblSaveAnsicht.StyleController = this.layoutControl1;
            toolTipTitleItem9.Text = "Ansichten";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Speichert die aktuelle Ansicht der Liste\r\n";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.lblSaveAnsicht.SuperTip = superToolTip9;
            this.lblSaveAnsicht.TabIndex = 43;
            this.lblSaveAnsicht.Click += new System.EventHandler(this.lblSaveAnsicht_Click);
            // 
            // lblAnsichtenLaden
            // 
            this.lblAnsichtenLaden.AllowHtmlString = true;
            this.lblAnsichtenLaden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAnsichtenLaden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnsichtenLaden.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAnsichtenLaden.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAnsichtenLaden.ImageOptions.SvgImage")));
            this.lblAnsichtenLaden.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAnsichtenLaden.Location = new System.Drawing.Point(736, 5);
            this.lblAnsichtenLaden.Name = "lblAnsichtenLaden";
            this.lblAnsichtenLaden.Size = new System.Drawing.Size(30, 30);
            this.lblAnsichtenLaden.StyleController = this.layoutControl1;
            toolTipTitleItem10.Text = "Ansichten";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Laden Sie Ihre gespeicherten Ansichten\r\n";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.lblAnsichtenLaden.SuperTip = superToolTip10;
            this.lblAnsichtenLaden.TabIndex = 42;
            this.lblAnsichtenLaden.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblAnsichtenLaden_MouseClick);
            // 
            // dGVAnmeldungen
            // 
            this.dGVAnmeldungen.ContextMenuStrip = this.contextMenuStrip1;
            this.dGVAnmeldungen.Location = new System.Drawing.Point(5, 37);
            this.dGVAnmeldungen.MainView = this.gridAnmeldungen;
            this.dGVAnmeldungen.Name = "dGVAnmeldungen";
            this.dGVAnmeldungen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEditNeukunde,
            this.repositoryItemCheckEditErstesDokument,
            this.repositoryItemCheckEditNewsletter,
            this.repositoryItemDateEditAnmdeldungVom,
            this.repositoryItemCheckEditAnmeldungVerarbeitet,
            this.repositoryItemCheckEditAnmeldungGeladen});
            this.dGVAnmeldungen.Size = new System.Drawing.Size(727, 79);
            this.dGVAnmeldungen.TabIndex = 25;
            this.dGVAnmeldungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAnmeldungen});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eintragSofortFreigebenToolStripMenuItem,
            this.ablehnungZurücknehmenToolStripMenuItem,
            this.endgültigEntwertenToolStripMenuItem,
            this.freigabeFürDieNochmaligeBearbeitungToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.switchFreigabeprozessToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(351, 148);
            // 
            // eintragSofortFreigebenToolStripMenuItem
            // 
            this.eintragSofortFreigebenToolStripMenuItem.Name = "eintragSofortFreigebenToolStripMenuItem";
            this.eintragSofortFreigebenToolStripMenuItem.Size = new System.Drawing.Size(350, 24);
            this.eintragSofortFreigebenToolStripMenuItem.Text = "Eintrag sofort freigeben";
            this.eintragSofortFreigebenToolStripMenuItem.Click += new System.EventHandler(this.eintragSofortFreigebenToolStripMenuItem_Click);
            // 
            // ablehnungZurücknehmenToolStripMenuItem
            // 
            this.ablehnungZurücknehmenToolStripMenuItem.Name = "ablehnungZurücknehmenToolStripMenuItem";
            this.ablehnungZurücknehmenToolStripMenuItem.Size = new System.Drawing.Size(350, 24);
            this.ablehnungZurücknehmenToolStripMenuItem.Text = "Ablehnung zurücknehmen";
            this.ablehnungZurücknehmenToolStripMenuItem.Click += new System.EventHandler(this.ablehnungZurücknehmenToolStripMenuItem_Click);
            // 
            // endgültigEntwertenToolStripMenuItem
            // 
            this.endgültigEntwertenToolStripMenuItem.Name = "endgültigEntwertenToolStripMenuItem";
            this.endgültigEntwertenToolStripMenuItem.Size = new System.Drawing.Size(350, 24);
            this.endgültigEntwertenToolStripMenuItem.Text = "Endgültig entwerten";
            this.endgültigEntwertenToolStripMenuItem.Click += new System.EventHandler(this.endgültigEntwertenToolStripMenuItem_Click);
            // 
            // freigabeFürDieNochmaligeBearbeitungToolStripMenuItem
            // 
            this.freigabeFürDieNochmaligeBearbeitungToolStripMenuItem.Name = "freigabeFürDieNochmaligeBearbeitungToolStripMenuItem";
            this.freigabeFürDieNochmaligeBearbeitungToolStripMenuItem.Size = new System.Drawing.Size(350, 24);
            this.freigabeFürDieNochmaligeBearbeitungToolStripMenuItem.Text = "Freigabe für die nochmalige Bearbeitung";
            this.freigabeFürDieNochmaligeBearbeitungToolStripMenuItem.Click += new System.EventHandler(this.freigabeFürDieNochmaligeBearbeitungToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(350, 24);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // switchFreigabeprozessToolStripMenuItem
            // 
            this.switchFreigabeprozessToolStripMenuItem.Name = "switchFreigabeprozessToolStripMenuItem";
            this.switchFreigabeprozessToolStripMenuItem.Size = new System.Drawing.Size(350, 24);
            this.switchFreigabeprozessToolStripMenuItem.Text = "Switch Freigabeprozess";
            this.switchFreigabeprozessToolStripMenuItem.Click += new System.EventHandler(this.switchFreigabeprozessToolStripMenuItem_Click);
            // 
            // gridAnmeldungen
            // 
            this.gridAnmeldungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBank,
            this.colBlz,
            this.colKonto,
            this.colKontoInhaber,
            this.colOrt,
            this.colAutoID,
            this.colAnrede,
            this.colVorname,
            this.colNachname,
            this.colGeburtsdatum,
            this.colHausnummer,
            this.colTelefon,
            this.colEmail,
            this.colStrasse,
            this.colPLZ,
            this.colWohnort,
            this.colKrankenkasse,
            this.colRisikenCheckbox,
            this.colRisikentextbox,
            this.colNeukunde,
            this.colFamilienpass,
            this.colAnderesDokument,
            this.colMitteilung,
            this.colNewsletter,
            this.colAGB,
            this.colGuidKurs,
            this.colAnmelderVorname,
            this.colAnmelderNachname,
            this.colAnmelderAnrede,
            this.colAnmelderGeburtsdatum,
            this.colDateiname,
            this.colDateiformat,
            this.colDateinameZusatz,
            this.colDateiformatZusatz,
            this.colLandeskennzeichen,
            this.colAnmeldungVom,
            this.colAnmeldungverarbeitetVon,
            this.colAnmeldungverarbeitetAm,
            this.colanmeldungVerarbeitet,
            this.colanmeldungGeladen,
            this.colanmeldungGeladenVon,
            this.colnutzeTarifBuchung,
            this.colTarifBuchungsID,
            this.colHandy,
            this.colTelefon2,
            this.gridColumn7,
            this.gridColumn8,
            this.colDisplayedKursName,
            this.colKursnummer,
            this.colKursgruppe,
            this.gridColumnStartDate});
            this.gridAnmeldungen.GridControl = this.dGVAnmeldungen;
            this.gridAnmeldungen.Name = "gridAnmeldungen";
            this.gridAnmeldungen.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridAnmeldungen.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridAnmeldungen.OptionsBehavior.Editable = false;
            this.gridAnmeldungen.OptionsBehavior.ReadOnly = true;
            this.gridAnmeldungen.OptionsDetail.EnableMasterViewMode = false;
            this.gridAnmeldungen.OptionsDetail.ShowDetailTabs = false;
            this.gridAnmeldungen.DoubleClick += new System.EventHandler(this.gridAnmeldungen_DoubleClick);
            // 
            // colBank
            // 
            this.colBank.FieldName = "Bank";
            this.colBank.Name = "colBank";
            this.colBank.OptionsColumn.AllowEdit = false;
            // 
            // colBlz
            // 
            this.colBlz.FieldName = "Blz";
            this.colBlz.Name = "colBlz";
            this.colBlz.OptionsColumn.AllowEdit = false;
            // 
            // colKonto
            // 
            this.colKonto.FieldName = "Konto";
            this.colKonto.Name = "colKonto";
            this.colKonto.OptionsColumn.AllowEdit = false;
            // 
            // colKontoInhaber
            // 
            this.colKontoInhaber.FieldName = "KontoInhaber";
            this.colKontoInhaber.Name = "colKontoInhaber";
            this.colKontoInhaber.OptionsColumn.AllowEdit = false;
            // 
            // colOrt
            // 
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.OptionsColumn.AllowEdit = false;
            // 
            // colAutoID
            // 
            this.colAutoID.FieldName = "AutoID";
            this.colAutoID.Name = "colAutoID";
            this.colAutoID.OptionsColumn.AllowEdit = false;
            // 
            // colAnrede
            // 
            this.colAnrede.FieldName = "Anrede";
            this.colAnrede.Name = "colAnrede";
            this.colAnrede.OptionsColumn.AllowEdit = false;
            this.colAnrede.Visible = true;
            this.colAnrede.VisibleIndex = 2;
            // 
            // colVorname
            // 
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 3;
            // 
            // colNachname
            // 
            this.colNachname.FieldName = "Nachname";
            this.colNachname.Name = "colNachname";
            this.colNachname.OptionsColumn.AllowEdit = false;
            this.colNachname.Visible = true;
            this.colNachname.VisibleIndex = 4;
            // 
            // colGeburtsdatum
            // 
            this.colGeburtsdatum.FieldName = "Geburtsdatum";
            this.colGeburtsdatum.Name = "colGeburtsdatum";
            this.colGeburtsdatum.OptionsColumn.AllowEdit = false;
            // 
            // colHausnummer
            // 
            this.colHausnummer.FieldName = "Hausnummer";
            this.colHausnummer.Name = "colHausnummer";
            this.colHausnummer.OptionsColumn.AllowEdit = false;
            // 
            // colTelefon
            // 
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.OptionsColumn.AllowEdit = false;
            this.colTelefon.Visible = true;
            this.colTelefon.VisibleIndex = 5;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 6;
            // 
            // colStrasse
            // 
            this.colStrasse.FieldName = "Strasse";
            this.colStrasse.Name = "colStrasse";
            this.colStrasse.OptionsColumn.AllowEdit = false;
            // 
            // colPLZ
            // 
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.Name = "colPLZ";
            this.colPLZ.OptionsColumn.AllowEdit = false;
            // 
            // colWohnort
            // 
            this.colWohnort.FieldName = "Wohnort";
            this.colWohnort.Name = "colWohnort";
            this.colWohnort.OptionsColumn.AllowEdit = false;
            this.colWohnort.Visible = true;
            this.colWohnort.VisibleIndex = 7;
            // 
            // colKrankenkasse
            // 
            this.colKrankenkasse.FieldName = "Krankenkasse";
            this.colKrankenkasse.Name = "colKrankenkasse";
            this.colKrankenkasse.OptionsColumn.AllowEdit = false;
            // 
            // colRisikenCheckbox
            // 
            this.colRisikenCheckbox.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colRisikenCheckbox.FieldName = "RisikenCheckbox";
            this.colRisikenCheckbox.Name = "colRisikenCheckbox";
            this.colRisikenCheckbox.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repositoryItemCheckEdit1.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.check;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colRisikentextbox
            // 
            this.colRisikentextbox.FieldName = "Risikentextbox";
            this.colRisikentextbox.Name = "colRisikentextbox";
            this.colRisikentextbox.OptionsColumn.AllowEdit = false;
            // 
            // colNeukunde
            // 
            this.colNeukunde.ColumnEdit = this.repositoryItemCheckEditNeukunde;
            this.colNeukunde.FieldName = "Neukunde";
            this.colNeukunde.Name = "colNeukunde";
            this.colNeukunde.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEditNeukunde
            // 
            this.repositoryItemCheckEditNeukunde.AutoHeight = false;
            this.repositoryItemCheckEditNeukunde.Caption = "Check";
            this.repositoryItemCheckEditNeukunde.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repositoryItemCheckEditNeukunde.ImageOptions.SvgImageUnchecked = global::MITETOR.Properties.Resources.actions_remove;
            this.repositoryItemCheckEditNeukunde.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.check;
            this.repositoryItemCheckEditNeukunde.Name = "repositoryItemCheckEditNeukunde";
            // 
            // colFamilienpass
            // 
            this.colFamilienpass.ColumnEdit = this.repositoryItemCheckEditErstesDokument;
            this.colFamilienpass.FieldName = "Familienpass";
            this.colFamilienpass.Name = "colFamilienpass";
            this.colFamilienpass.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEditErstesDokument
            // 
            this.repositoryItemCheckEditErstesDokument.AutoHeight = false;
            this.repositoryItemCheckEditErstesDokument.Caption = "Check";
            this.repositoryItemCheckEditErstesDokument.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repositoryItemCheckEditErstesDokument.ImageOptions.SvgImageUnchecked = global::MITETOR.Properties.Resources.actions_remove;
            this.repositoryItemCheckEditErstesDokument.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.check;
            this.repositoryItemCheckEditErstesDokument.Name = "repositoryItemCheckEditErstesDokument";
            // 
            // colAnderesDokument
            // 
            this.colAnderesDokument.FieldName = "AnderesDokument";
            this.colAnderesDokument.Name = "colAnderesDokument";
            this.colAnderesDokument.OptionsColumn.AllowEdit = false;
            // 
            // colMitteilung
            // 
            this.colMitteilung.FieldName = "Mitteilung";
            this.colMitteilung.Name = "colMitteilung";
            this.colMitteilung.OptionsColumn.AllowEdit = false;
            // 
            // colNewsletter
            // 
            this.colNewsletter.ColumnEdit = this.repositoryItemCheckEditNewsletter;
            this.colNewsletter.FieldName = "Newsletter";
            this.colNewsletter.Name = "colNewsletter";
            this.colNewsletter.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEditNewsletter
            // 
            this.repositoryItemCheckEditNewsletter.AutoHeight = false;
            this.repositoryItemCheckEditNewsletter.Caption = "Check";
            this.repositoryItemCheckEditNewsletter.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repositoryItemCheckEditNewsletter.ImageOptions.SvgImageUnchecked = global::MITETOR.Properties.Resources.actions_remove;
            this.repositoryItemCheckEditNewsletter.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.check;
            this.repositoryItemCheckEditNewsletter.Name = "repositoryItemCheckEditNewsletter";
            // 
            // colAGB
            // 
            this.colAGB.FieldName = "AGB";
            this.colAGB.Name = "colAGB";
            this.colAGB.OptionsColumn.AllowEdit = false;
            // 
            // colGuidKurs
            // 
            this.colGuidKurs.FieldName = "GuidKurs";
            this.colGuidKurs.Name = "colGuidKurs";
            this.colGuidKurs.OptionsColumn.AllowEdit = false;
            // 
            // colAnmelderVorname
            // 
            this.colAnmelderVorname.FieldName = "AnmelderVorname";
            this.colAnmelderVorname.Name = "colAnmelderVorname";
            this.colAnmelderVorname.OptionsColumn.AllowEdit = false;
            // 
            // colAnmelderNachname
            // 
            this.colAnmelderNachname.FieldName = "AnmelderNachname";
            this.colAnmelderNachname.Name = "colAnmelderNachname";
            this.colAnmelderNachname.OptionsColumn.AllowEdit = false;
            // 
            // colAnmelderAnrede
            // 
            this.colAnmelderAnrede.FieldName = "AnmelderAnrede";
            this.colAnmelderAnrede.Name = "colAnmelderAnrede";
            this.colAnmelderAnrede.OptionsColumn.AllowEdit = false;
            // 
            // colAnmelderGeburtsdatum
            // 
            this.colAnmelderGeburtsdatum.FieldName = "AnmelderGeburtsdatum";
            this.colAnmelderGeburtsdatum.Name = "colAnmelderGeburtsdatum";
            this.colAnmelderGeburtsdatum.OptionsColumn.AllowEdit = false;
            // 
            // colDateiname
            // 
            this.colDateiname.FieldName = "Dateiname";
            this.colDateiname.Name = "colDateiname";
            this.colDateiname.OptionsColumn.AllowEdit = false;
            // 
            // colDateiformat
            // 
            this.colDateiformat.FieldName = "Dateiformat";
            this.colDateiformat.Name = "colDateiformat";
            this.colDateiformat.OptionsColumn.AllowEdit = false;
            // 
            // colDateinameZusatz
            // 
            this.colDateinameZusatz.FieldName = "DateinameZusatz";
            this.colDateinameZusatz.Name = "colDateinameZusatz";
            this.colDateinameZusatz.OptionsColumn.AllowEdit = false;
            // 
            // colDateiformatZusatz
            // 
            this.colDateiformatZusatz.FieldName = "DateiformatZusatz";
            this.colDateiformatZusatz.Name = "colDateiformatZusatz";
            this.colDateiformatZusatz.OptionsColumn.AllowEdit = false;
            // 
            // colLandeskennzeichen
            // 
            this.colLandeskennzeichen.FieldName = "Landeskennzeichen";
            this.colLandeskennzeichen.Name = "colLandeskennzeichen";
            this.colLandeskennzeichen.OptionsColumn.AllowEdit = false;
            // 
            // colAnmeldungVom
            // 
            this.colAnmeldungVom.ColumnEdit = this.repositoryItemDateEditAnmdeldungVom;
            this.colAnmeldungVom.FieldName = "AnmeldungVom";
            this.colAnmeldungVom.Name = "colAnmeldungVom";
            this.colAnmeldungVom.OptionsColumn.AllowEdit = false;
            this.colAnmeldungVom.Visible = true;
            this.colAnmeldungVom.VisibleIndex = 8;
            // 
            // repositoryItemDateEditAnmdeldungVom
            // 
            this.repositoryItemDateEditAnmdeldungVom.AutoHeight = false;
            this.repositoryItemDateEditAnmdeldungVom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditAnmdeldungVom.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEditAnmdeldungVom.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditAnmdeldungVom.Name = "repositoryItemDateEditAnmdeldungVom";
            // 
            // colAnmeldungverarbeitetVon
            // 
            this.colAnmeldungverarbeitetVon.FieldName = "AnmeldungverarbeitetVon";
            this.colAnmeldungverarbeitetVon.Name = "colAnmeldungverarbeitetVon";
            this.colAnmeldungverarbeitetVon.OptionsColumn.AllowEdit = false;
            // 
            // colAnmeldungverarbeitetAm
            // 
            this.colAnmeldungverarbeitetAm.FieldName = "AnmeldungverarbeitetAm";
            this.colAnmeldungverarbeitetAm.Name = "colAnmeldungverarbeitetAm";
            this.colAnmeldungverarbeitetAm.OptionsColumn.AllowEdit = false;
            // 
            // colanmeldungVerarbeitet
            // 
            this.colanmeldungVerarbeitet.ColumnEdit = this.repositoryItemCheckEditAnmeldungVerarbeitet;
            this.colanmeldungVerarbeitet.FieldName = "anmeldungVerarbeitet";
            this.colanmeldungVerarbeitet.Name = "colanmeldungVerarbeitet";
            this.colanmeldungVerarbeitet.OptionsColumn.AllowEdit = false;
            this.colanmeldungVerarbeitet.Visible = true;
            this.colanmeldungVerarbeitet.VisibleIndex = 9;
            // 
            // repositoryItemCheckEditAnmeldungVerarbeitet
            // 
            this.repositoryItemCheckEditAnmeldungVerarbeitet.AutoHeight = false;
            this.repositoryItemCheckEditAnmeldungVerarbeitet.Caption = "Check";
            this.repositoryItemCheckEditAnmeldungVerarbeitet.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repositoryItemCheckEditAnmeldungVerarbeitet.ImageOptions.SvgImageUnchecked = global::MITETOR.Properties.Resources.actions_remove;
            this.repositoryItemCheckEditAnmeldungVerarbeitet.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.check;
            this.repositoryItemCheckEditAnmeldungVerarbeitet.Name = "repositoryItemCheckEditAnmeldungVerarbeitet";
            // 
            // colanmeldungGeladen
            // 
            this.colanmeldungGeladen.ColumnEdit = this.repositoryItemCheckEditAnmeldungGeladen;
            this.colanmeldungGeladen.FieldName = "anmeldungGeladen";
            this.colanmeldungGeladen.Name = "colanmeldungGeladen";
            this.colanmeldungGeladen.OptionsColumn.AllowEdit = false;
            this.colanmeldungGeladen.Visible = true;
            this.colanmeldungGeladen.VisibleIndex = 10;
            // 
            // repositoryItemCheckEditAnmeldungGeladen
            // 
            this.repositoryItemCheckEditAnmeldungGeladen.AutoHeight = false;
            this.repositoryItemCheckEditAnmeldungGeladen.Caption = "Check";
            this.repositoryItemCheckEditAnmeldungGeladen.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repositoryItemCheckEditAnmeldungGeladen.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.check;
            this.repositoryItemCheckEditAnmeldungGeladen.Name = "repositoryItemCheckEditAnmeldungGeladen";
            // 
            // colanmeldungGeladenVon
            // 
            this.colanmeldungGeladenVon.FieldName = "anmeldungGeladenVon";
            this.colanmeldungGeladenVon.Name = "colanmeldungGeladenVon";
            this.colanmeldungGeladenVon.OptionsColumn.AllowEdit = false;
            // 
            // colnutzeTarifBuchung
            // 
            this.colnutzeTarifBuchung.FieldName = "nutzeTarifBuchung";
            this.colnutzeTarifBuchung.Name = "colnutzeTarifBuchung";
            this.colnutzeTarifBuchung.OptionsColumn.AllowEdit = false;
            // 
            // colTarifBuchungsID
            // 
            this.colTarifBuchungsID.FieldName = "TarifBuchungsID";
            this.colTarifBuchungsID.Name = "colTarifBuchungsID";
            this.colTarifBuchungsID.OptionsColumn.AllowEdit = false;
            // 
            // colHandy
            // 
            this.colHandy.FieldName = "Handy";
            this.colHandy.Name = "colHandy";
            this.colHandy.OptionsColumn.AllowEdit = false;
            // 
            // colTelefon2
            // 
            this.colTelefon2.FieldName = "Telefon2";
            this.colTelefon2.Name = "colTelefon2";
            this.colTelefon2.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "mainTimelineEntry!";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "mainTimelineEntry!Key";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            // 
            // colDisplayedKursName
            // 
            this.colDisplayedKursName.Caption = "Kursname";
            this.colDisplayedKursName.FieldName = "DisplayedKursName";
            this.colDisplayedKursName.Name = "colDisplayedKursName";
            this.colDisplayedKursName.OptionsColumn.ReadOnly = true;
            this.colDisplayedKursName.Visible = true;
            this.colDisplayedKursName.VisibleIndex = 1;
            // 
            // colKursnummer
            // 
            this.colKursnummer.FieldName = "Kursnummer";
            this.colKursnummer.Name = "colKursnummer";
            this.colKursnummer.OptionsColumn.AllowEdit = false;
            this.colKursnummer.OptionsColumn.ReadOnly = true;
            this.colKursnummer.Visible = true;
            this.colKursnummer.VisibleIndex = 0;
            // 
            // colKursgruppe
            // 
            this.colKursgruppe.FieldName = "Kursgruppe";
            this.colKursgruppe.Name = "colKursgruppe";
            this.colKursgruppe.OptionsColumn.AllowEdit = false;
            this.colKursgruppe.OptionsColumn.ReadOnly = true;
            this.colKursgruppe.Visible = true;
            this.colKursgruppe.VisibleIndex = 11;
            // 
            // gridColumnStartDate
            // 
            this.gridColumnStartDate.Caption = "Startdatum";
            this.gridColumnStartDate.FieldName = "StartDate";
            this.gridColumnStartDate.Name = "gridColumnStartDate";
            this.gridColumnStartDate.OptionsColumn.AllowEdit = false;
            this.gridColumnStartDate.OptionsColumn.ReadOnly = true;
            this.gridColumnStartDate.Visible = true;
            this.gridColumnStartDate.VisibleIndex = 12;
            // 
            // btnShowMitteilung
            // 
            this.btnShowMitteilung.ImageOptions.Image = global::MITETOR.Properties.Resources.InActiveStar;
            this.btnShowMitteilung.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnShowMitteilung.Location = new System.Drawing.Point(736, 149);
            this.btnShowMitteilung.Name = "btnShowMitteilung";
            this.btnShowMitteilung.Size = new System.Drawing.Size(30, 30);
            this.btnShowMitteilung.StyleController = this.layoutControl1;
            toolTipTitleItem11.Text = "Mitteilung anzeigen";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Zeigt eine evtl. Mitteilung aus der Webanmeldung an.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.btnShowMitteilung.SuperTip = superToolTip11;
            this.btnShowMitteilung.TabIndex = 24;
            this.btnShowMitteilung.Click += new System.EventHandler(this.btnShowMitteilung_Click);
            // 
            // btn2DocumentBetrachten
            // 
            this.btn2DocumentBetrachten.Location = new System.Drawing.Point(298, 419);
            this.btn2DocumentBetrachten.Name = "btn2DocumentBetrachten";
            this.btn2DocumentBetrachten.Size = new System.Drawing.Size(198, 27);
            this.btn2DocumentBetrachten.StyleController = this.layoutControl1;
            this.btn2DocumentBetrachten.TabIndex = 23;
            this.btn2DocumentBetrachten.Text = "Dokument 2 betrachten";
            this.btn2DocumentBetrachten.Click += new System.EventHandler(this.btn2DocumentBetrachten_Click);
            // 
            // btnGetLostData
            // 
            this.btnGetLostData.ImageOptions.Image = global::MITETOR.Properties.Resources.InActiveStar;
            this.btnGetLostData.Location = new System.Drawing.Point(241, 695);
            this.btnGetLostData.MinimumSize = new System.Drawing.Size(0, 38);
            this.btnGetLostData.Name = "btnGetLostData";
            this.btnGetLostData.Size = new System.Drawing.Size(96, 38);
            this.btnGetLostData.StyleController = this.layoutControl1;
            toolTipTitleItem12.Text = "Daten regenerieren";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Lädt \"verlorene\" Datensätze nach, die durch Inaktivität oder Ablauf der Bearbeitu" +
    "ngszeit entstanden sind.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.btnGetLostData.SuperTip = superToolTip12;
            this.btnGetLostData.TabIndex = 20;
            this.btnGetLostData.Text = "Inaktive";
            this.btnGetLostData.Click += new System.EventHandler(this.btnGetLostData_Click);
            // 
            // chkDokumentOderFamilienpass
            // 
            this.chkDokumentOderFamilienpass.Enabled = false;
            this.chkDokumentOderFamilienpass.Location = new System.Drawing.Point(203, 388);
            this.chkDokumentOderFamilienpass.Name = "chkDokumentOderFamilienpass";
            this.chkDokumentOderFamilienpass.Properties.Caption = "Dokument ";
            this.chkDokumentOderFamilienpass.Size = new System.Drawing.Size(91, 23);
            this.chkDokumentOderFamilienpass.StyleController = this.layoutControl1;
            this.chkDokumentOderFamilienpass.TabIndex = 18;
            // 
            // chk2Document
            // 
            this.chk2Document.Enabled = false;
            this.chk2Document.Location = new System.Drawing.Point(203, 415);
            this.chk2Document.Name = "chk2Document";
            this.chk2Document.Properties.Caption = "Dokument";
            this.chk2Document.Size = new System.Drawing.Size(91, 23);
            this.chk2Document.StyleController = this.layoutControl1;
            this.chk2Document.TabIndex = 22;
            // 
            // btnCommitPersons
            // 
            this.btnCommitPersons.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCommitPersons.ImageOptions.SvgImage")));
            this.btnCommitPersons.Location = new System.Drawing.Point(203, 537);
            this.btnCommitPersons.Name = "btnCommitPersons";
            this.btnCommitPersons.Size = new System.Drawing.Size(293, 46);
            this.btnCommitPersons.StyleController = this.layoutControl1;
            toolTipTitleItem13.Text = "Person(en) eintragen";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Übernehmen Sie erst die Kundendaten ins Adressbuch oder suchen Sie den entspreche" +
    "nden Doubletteneintrag aus der Liste heraus, der diese Buchung in Auftrag gegeb" +
    "en hat.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.btnCommitPersons.SuperTip = superToolTip13;
            this.btnCommitPersons.TabIndex = 17;
            this.btnCommitPersons.Text = "Daten übernehmen | anlegen";
            this.btnCommitPersons.Click += new System.EventHandler(this.btnCommitPersons_Click);
            // 
            // btnShowDoc
            // 
            this.btnShowDoc.Location = new System.Drawing.Point(298, 388);
            this.btnShowDoc.Name = "btnShowDoc";
            this.btnShowDoc.Size = new System.Drawing.Size(198, 27);
            this.btnShowDoc.StyleController = this.layoutControl1;
            this.btnShowDoc.TabIndex = 16;
            this.btnShowDoc.Text = "Dokument 1 betrachten";
            this.btnShowDoc.Click += new System.EventHandler(this.btnShowDoc_Click);
            // 
            // txtKurs
            // 
            this.txtKurs.Enabled = false;
            this.txtKurs.Location = new System.Drawing.Point(339, 131);
            this.txtKurs.Name = "txtKurs";
            this.txtKurs.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtKurs.Properties.Appearance.ForeColor = System.Drawing.Color.DarkSalmon;
            this.txtKurs.Properties.Appearance.Options.UseFont = true;
            this.txtKurs.Properties.Appearance.Options.UseForeColor = true;
            this.txtKurs.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKurs.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.txtKurs.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtKurs.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtKurs.Size = new System.Drawing.Size(393, 30);
            this.txtKurs.StyleController = this.layoutControl1;
            this.txtKurs.TabIndex = 12;
            // 
            // dGVDoublettenTeilnehmer
            // 
            this.dGVDoublettenTeilnehmer.ContextMenuStrip = this.contextMenuStripTeilnehmer;
            this.dGVDoublettenTeilnehmer.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVDoublettenTeilnehmer.Location = new System.Drawing.Point(207, 618);
            this.dGVDoublettenTeilnehmer.MainView = this.gridViewTeilnehmerDoubletten;
            this.dGVDoublettenTeilnehmer.Name = "dGVDoublettenTeilnehmer";
            this.dGVDoublettenTeilnehmer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.dGVDoublettenTeilnehmer.Size = new System.Drawing.Size(518, 66);
            this.dGVDoublettenTeilnehmer.TabIndex = 11;
            this.dGVDoublettenTeilnehmer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTeilnehmerDoubletten});
            // 
            // contextMenuStripTeilnehmer
            // 
            this.contextMenuStripTeilnehmer.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripTeilnehmer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.historieUndNotizenAnschauenToolStripMenuItem,
            this.stammdatenLadenToolStripMenuItem,
            this.adressqualifizierungToolStripMenuItem1,
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem});
            this.contextMenuStripTeilnehmer.Name = "contextMenuStripTeilnehmer";
            this.contextMenuStripTeilnehmer.Size = new System.Drawing.Size(289, 100);
            // 
            // historieUndNotizenAnschauenToolStripMenuItem
            // 
            this.historieUndNotizenAnschauenToolStripMenuItem.Name = "historieUndNotizenAnschauenToolStripMenuItem";
            this.historieUndNotizenAnschauenToolStripMenuItem.Size = new System.Drawing.Size(288, 24);
            this.historieUndNotizenAnschauenToolStripMenuItem.Text = "Historie und Notizen anschauen";
            this.historieUndNotizenAnschauenToolStripMenuItem.Click += new System.EventHandler(this.historieUndNotizenAnschauenToolStripMenuItem_Click);
            // 
            // stammdatenLadenToolStripMenuItem
            // 
            this.stammdatenLadenToolStripMenuItem.Name = "stammdatenLadenToolStripMenuItem";
            this.stammdatenLadenToolStripMenuItem.Size = new System.Drawing.Size(288, 24);
            this.stammdatenLadenToolStripMenuItem.Text = "Stammdaten laden";
            this.stammdatenLadenToolStripMenuItem.Click += new System.EventHandler(this.stammdatenLadenToolStripMenuItem_Click);
            // 
            // adressqualifizierungToolStripMenuItem1
            // 
            this.adressqualifizierungToolStripMenuItem1.Name = "adressqualifizierungToolStripMenuItem1";
            this.adressqualifizierungToolStripMenuItem1.Size = new System.Drawing.Size(288, 24);
            this.adressqualifizierungToolStripMenuItem1.Text = "Adressqualifizierung";
            this.adressqualifizierungToolStripMenuItem1.Click += new System.EventHandler(this.adressqualifizierungToolStripMenuItem1_Click);
            // 
            // gesamtesAdressbuchAnzeigenToolStripMenuItem
            // 
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem.Name = "gesamtesAdressbuchAnzeigenToolStripMenuItem";
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(288, 24);
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem.Text = "Gesamtes Adressbuch anzeigen";
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.gesamtesAdressbuchAnzeigenToolStripMenuItem_Click);
            // 
            // gridViewTeilnehmerDoubletten
            // 
            this.gridViewTeilnehmerDoubletten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnBirthday,
            this.gridColumnKdNr,
            this.gridColumnzusatzCharakteristika,
            this.gridColumnHistorie});
            this.gridViewTeilnehmerDoubletten.GridControl = this.dGVDoublettenTeilnehmer;
            this.gridViewTeilnehmerDoubletten.Name = "gridViewTeilnehmerDoubletten";
            this.gridViewTeilnehmerDoubletten.OptionsView.ShowGroupPanel = false;
            this.gridViewTeilnehmerDoubletten.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewTeilnehmerDoubletten_CustomUnboundColumnData);
            this.gridViewTeilnehmerDoubletten.Click += new System.EventHandler(this.gridViewTeilnehmerDoubletten_Click);
            this.gridViewTeilnehmerDoubletten.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "DisplayName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            this.gridColumnName.Width = 576;
            // 
            // gridColumnBirthday
            // 
            this.gridColumnBirthday.Caption = "Geburtstag";
            this.gridColumnBirthday.FieldName = "Birthday";
            this.gridColumnBirthday.Name = "gridColumnBirthday";
            this.gridColumnBirthday.OptionsColumn.AllowEdit = false;
            this.gridColumnBirthday.OptionsColumn.ReadOnly = true;
            this.gridColumnBirthday.Visible = true;
            this.gridColumnBirthday.VisibleIndex = 1;
            this.gridColumnBirthday.Width = 185;
            // 
            // gridColumnKdNr
            // 
            this.gridColumnKdNr.Caption = "KdNr";
            this.gridColumnKdNr.FieldName = "ZusatzID";
            this.gridColumnKdNr.Name = "gridColumnKdNr";
            this.gridColumnKdNr.OptionsColumn.AllowEdit = false;
            this.gridColumnKdNr.OptionsColumn.ReadOnly = true;
            this.gridColumnKdNr.Visible = true;
            this.gridColumnKdNr.VisibleIndex = 2;
            // 
            // gridColumnzusatzCharakteristika
            // 
            this.gridColumnzusatzCharakteristika.Caption = "zusatz Charakteristika";
            this.gridColumnzusatzCharakteristika.FieldName = "MultiplikatorBeschreibung";
            this.gridColumnzusatzCharakteristika.Name = "gridColumnzusatzCharakteristika";
            this.gridColumnzusatzCharakteristika.OptionsColumn.AllowEdit = false;
            this.gridColumnzusatzCharakteristika.OptionsColumn.ReadOnly = true;
            this.gridColumnzusatzCharakteristika.Visible = true;
            this.gridColumnzusatzCharakteristika.VisibleIndex = 3;
            // 
            // gridColumnHistorie
            // 
            this.gridColumnHistorie.Caption = "Historie";
            this.gridColumnHistorie.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumnHistorie.FieldName = "gridColumn4";
            this.gridColumnHistorie.Name = "gridColumnHistorie";
            this.gridColumnHistorie.OptionsColumn.AllowEdit = false;
            this.gridColumnHistorie.OptionsColumn.ReadOnly = true;
            this.gridColumnHistorie.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnHistorie.Visible = true;
            this.gridColumnHistorie.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // memoAdresseUndKontakt
            // 
            this.memoAdresseUndKontakt.Location = new System.Drawing.Point(500, 192);
            this.memoAdresseUndKontakt.Name = "memoAdresseUndKontakt";
            this.memoAdresseUndKontakt.Size = new System.Drawing.Size(229, 192);
            this.memoAdresseUndKontakt.StyleController = this.layoutControl1;
            this.memoAdresseUndKontakt.TabIndex = 10;
            // 
            // dateBirthday
            // 
            this.dateBirthday.EditValue = null;
            this.dateBirthday.Location = new System.Drawing.Point(354, 289);
            this.dateBirthday.Name = "dateBirthday";
            this.dateBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBirthday.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateBirthday.Size = new System.Drawing.Size(130, 26);
            this.dateBirthday.StyleController = this.layoutControl1;
            this.dateBirthday.TabIndex = 9;
            // 
            // btnBuchen
            // 
            this.btnBuchen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBuchen.ImageOptions.SvgImage")));
            this.btnBuchen.Location = new System.Drawing.Point(504, 695);
            this.btnBuchen.MinimumSize = new System.Drawing.Size(0, 38);
            this.btnBuchen.Name = "btnBuchen";
            this.btnBuchen.Size = new System.Drawing.Size(228, 46);
            this.btnBuchen.StyleController = this.layoutControl1;
            this.btnBuchen.TabIndex = 8;
            this.btnBuchen.Text = "zur Buchung ";
            this.btnBuchen.Click += new System.EventHandler(this.btnBuchen_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAbbrechen.ImageOptions.SvgImage")));
            this.btnAbbrechen.Location = new System.Drawing.Point(341, 695);
            this.btnAbbrechen.MinimumSize = new System.Drawing.Size(0, 38);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(159, 38);
            this.btnAbbrechen.StyleController = this.layoutControl1;
            this.btnAbbrechen.TabIndex = 7;
            this.btnAbbrechen.Text = "Buchung überspringen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnBuchungKomplettAblehnen
            // 
            this.btnBuchungKomplettAblehnen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBuchungKomplettAblehnen.ImageOptions.SvgImage")));
            this.btnBuchungKomplettAblehnen.Location = new System.Drawing.Point(5, 695);
            this.btnBuchungKomplettAblehnen.MinimumSize = new System.Drawing.Size(0, 38);
            this.btnBuchungKomplettAblehnen.Name = "btnBuchungKomplettAblehnen";
            this.btnBuchungKomplettAblehnen.Size = new System.Drawing.Size(232, 46);
            this.btnBuchungKomplettAblehnen.StyleController = this.layoutControl1;
            this.btnBuchungKomplettAblehnen.TabIndex = 6;
            this.btnBuchungKomplettAblehnen.Text = "Buchung Komplett Ablehnen ";
            this.btnBuchungKomplettAblehnen.Click += new System.EventHandler(this.simpleButtonAblehnen_Click);
            // 
            // txtVorname
            // 
            this.txtVorname.Location = new System.Drawing.Point(354, 237);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(102, 26);
            this.txtVorname.StyleController = this.layoutControl1;
            this.txtVorname.TabIndex = 5;
            // 
            // txtNachname
            // 
            this.txtNachname.Location = new System.Drawing.Point(354, 261);
            this.txtNachname.Name = "txtNachname";
            this.txtNachname.Size = new System.Drawing.Size(102, 26);
            this.txtNachname.StyleController = this.layoutControl1;
            this.txtNachname.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnAbbrechen,
            this.layoutControlItembtnBuchen,
            this.layoutControlItembtnGetLostData,
            this.layoutControlItembtnShowMitteilung,
            this.layoutControlItemlblAnsichtenLaden,
            this.layoutControlItemlblSaveAnsicht,
            this.emptySpaceItem1,
            this.layoutControlItemlblRefreshGrid,
            this.layoutControlItemChangeAdress,
            this.layoutControlItemChangeContacts,
            this.layoutControlItemAnmeldungenGrid,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem2,
            this.emptySpaceItem5,
            this.layoutControlItemNotizenBeiDoubletten,
            this.layoutControlItemQualifizierungsdaten,
            this.layoutControlItembtnBuchungKomplettAblehnen,
            this.layoutControlItemlabelControlKontodaten,
            this.layoutControlItemFreigabeProzess,
            this.emptySpaceItem7,
            this.layoutControlGroupAllDownData,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 746);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItembtnAbbrechen
            // 
            this.layoutControlItembtnAbbrechen.Control = this.btnAbbrechen;
            this.layoutControlItembtnAbbrechen.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItembtnAbbrechen.Location = new System.Drawing.Point(336, 690);
            this.layoutControlItembtnAbbrechen.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItembtnAbbrechen.MinSize = new System.Drawing.Size(122, 34);
            this.layoutControlItembtnAbbrechen.Name = "layoutControlItembtnAbbrechen";
            this.layoutControlItembtnAbbrechen.Size = new System.Drawing.Size(163, 50);
            this.layoutControlItembtnAbbrechen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItembtnAbbrechen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAbbrechen.TextVisible = false;
            // 
            // layoutControlItembtnBuchen
            // 
            this.layoutControlItembtnBuchen.Control = this.btnBuchen;
            this.layoutControlItembtnBuchen.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItembtnBuchen.Location = new System.Drawing.Point(499, 690);
            this.layoutControlItembtnBuchen.Name = "layoutControlItembtnBuchen";
            this.layoutControlItembtnBuchen.Size = new System.Drawing.Size(232, 50);
            this.layoutControlItembtnBuchen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnBuchen.TextVisible = false;
            // 
            // layoutControlItembtnGetLostData
            // 
            this.layoutControlItembtnGetLostData.Control = this.btnGetLostData;
            this.layoutControlItembtnGetLostData.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItembtnGetLostData.Location = new System.Drawing.Point(236, 690);
            this.layoutControlItembtnGetLostData.Name = "layoutControlItembtnGetLostData";
            this.layoutControlItembtnGetLostData.Size = new System.Drawing.Size(100, 50);
            this.layoutControlItembtnGetLostData.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnGetLostData.TextVisible = false;
            this.layoutControlItembtnGetLostData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItembtnShowMitteilung
            // 
            this.layoutControlItembtnShowMitteilung.Control = this.btnShowMitteilung;
            this.layoutControlItembtnShowMitteilung.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItembtnShowMitteilung.Location = new System.Drawing.Point(731, 144);
            this.layoutControlItembtnShowMitteilung.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItembtnShowMitteilung.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItembtnShowMitteilung.Name = "layoutControlItembtnShowMitteilung";
            this.layoutControlItembtnShowMitteilung.Size = new System.Drawing.Size(63, 34);
            this.layoutControlItembtnShowMitteilung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItembtnShowMitteilung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnShowMitteilung.TextVisible = false;
            // 
            // layoutControlItemlblAnsichtenLaden
            // 
            this.layoutControlItemlblAnsichtenLaden.Control = this.lblAnsichtenLaden;
            this.layoutControlItemlblAnsichtenLaden.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItemlblAnsichtenLaden.Location = new System.Drawing.Point(731, 0);
            this.layoutControlItemlblAnsichtenLaden.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblAnsichtenLaden.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblAnsichtenLaden.Name = "layoutControlItemlblAnsichtenLaden";
            this.layoutControlItemlblAnsichtenLaden.Size = new System.Drawing.Size(63, 34);
            this.layoutControlItemlblAnsichtenLaden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblAnsichtenLaden.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblAnsichtenLaden.TextVisible = false;
            // 
            // layoutControlItemlblSaveAnsicht
            // 
            this.layoutControlItemlblSaveAnsicht.Control = this.lblSaveAnsicht;
            this.layoutControlItemlblSaveAnsicht.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItemlblSaveAnsicht.Location = new System.Drawing.Point(731, 34);
            this.layoutControlItemlblSaveAnsicht.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblSaveAnsicht.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblSaveAnsicht.Name = "layoutControlItemlblSaveAnsicht";
            this.layoutControlItemlblSaveAnsicht.Size = new System.Drawing.Size(63, 34);
            this.layoutControlItemlblSaveAnsicht.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblSaveAnsicht.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblSaveAnsicht.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(731, 102);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(63, 42);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemlblRefreshGrid
            // 
            this.layoutControlItemlblRefreshGrid.Control = this.lblRefreshGrid;
            this.layoutControlItemlblRefreshGrid.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItemlblRefreshGrid.Location = new System.Drawing.Point(731, 68);
            this.layoutControlItemlblRefreshGrid.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblRefreshGrid.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblRefreshGrid.Name = "layoutControlItemlblRefreshGrid";
            this.layoutControlItemlblRefreshGrid.Size = new System.Drawing.Size(63, 34);
            this.layoutControlItemlblRefreshGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblRefreshGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblRefreshGrid.TextVisible = false;
            // 
            // layoutControlItemChangeAdress
            // 
            this.layoutControlItemChangeAdress.Control = this.lblAdressenUeberarbeiten;
            this.layoutControlItemChangeAdress.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItemChangeAdress.Location = new System.Drawing.Point(731, 281);
            this.layoutControlItemChangeAdress.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemChangeAdress.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemChangeAdress.Name = "layoutControlItemChangeAdress";
            this.layoutControlItemChangeAdress.Size = new System.Drawing.Size(63, 34);
            this.layoutControlItemChangeAdress.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemChangeAdress.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemChangeAdress.TextVisible = false;
            // 
            // layoutControlItemChangeContacts
            // 
            this.layoutControlItemChangeContacts.Control = this.lblAbweichendenKontaktVerarbeiten;
            this.layoutControlItemChangeContacts.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItemChangeContacts.Location = new System.Drawing.Point(731, 315);
            this.layoutControlItemChangeContacts.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemChangeContacts.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemChangeContacts.Name = "layoutControlItemChangeContacts";
            this.layoutControlItemChangeContacts.Size = new System.Drawing.Size(63, 34);
            this.layoutControlItemChangeContacts.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemChangeContacts.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemChangeContacts.TextVisible = false;
            // 
            // layoutControlItemAnmeldungenGrid
            // 
            this.layoutControlItemAnmeldungenGrid.Control = this.dGVAnmeldungen;
            this.layoutControlItemAnmeldungenGrid.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItemAnmeldungenGrid.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItemAnmeldungenGrid.Name = "layoutControlItemAnmeldungenGrid";
            this.layoutControlItemAnmeldungenGrid.Size = new System.Drawing.Size(731, 83);
            this.layoutControlItemAnmeldungenGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAnmeldungenGrid.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(731, 218);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(34, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(34, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(63, 32);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(731, 250);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(34, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(34, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(63, 31);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(731, 458);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(34, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(34, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(63, 282);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(731, 397);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(34, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(34, 24);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(63, 29);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemNotizenBeiDoubletten
            // 
            this.layoutControlItemNotizenBeiDoubletten.Control = this.btnShowNotizenDerDoublette;
            this.layoutControlItemNotizenBeiDoubletten.CustomizationFormText = "layoutControlItemNotizenBeiDoubletten";
            this.layoutControlItemNotizenBeiDoubletten.Location = new System.Drawing.Point(731, 426);
            this.layoutControlItemNotizenBeiDoubletten.Name = "layoutControlItemNotizenBeiDoubletten";
            this.layoutControlItemNotizenBeiDoubletten.Size = new System.Drawing.Size(63, 32);
            this.layoutControlItemNotizenBeiDoubletten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNotizenBeiDoubletten.TextVisible = false;
            // 
            // layoutControlItemQualifizierungsdaten
            // 
            this.layoutControlItemQualifizierungsdaten.Control = this.btnQualifizierungsdaten;
            this.layoutControlItemQualifizierungsdaten.CustomizationFormText = "layoutControlItemQualifizierungsdaten";
            this.layoutControlItemQualifizierungsdaten.Location = new System.Drawing.Point(731, 178);
            this.layoutControlItemQualifizierungsdaten.Name = "layoutControlItemQualifizierungsdaten";
            this.layoutControlItemQualifizierungsdaten.Size = new System.Drawing.Size(63, 40);
            this.layoutControlItemQualifizierungsdaten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemQualifizierungsdaten.TextVisible = false;
            // 
            // layoutControlItembtnBuchungKomplettAblehnen
            // 
            this.layoutControlItembtnBuchungKomplettAblehnen.Control = this.btnBuchungKomplettAblehnen;
            this.layoutControlItembtnBuchungKomplettAblehnen.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItembtnBuchungKomplettAblehnen.Location = new System.Drawing.Point(0, 690);
            this.layoutControlItembtnBuchungKomplettAblehnen.Name = "layoutControlItembtnBuchungKomplettAblehnen";
            this.layoutControlItembtnBuchungKomplettAblehnen.Size = new System.Drawing.Size(236, 50);
            this.layoutControlItembtnBuchungKomplettAblehnen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnBuchungKomplettAblehnen.TextVisible = false;
            // 
            // layoutControlItemlabelControlKontodaten
            // 
            this.layoutControlItemlabelControlKontodaten.Control = this.labelControlKontodaten;
            this.layoutControlItemlabelControlKontodaten.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItemlabelControlKontodaten.Location = new System.Drawing.Point(731, 349);
            this.layoutControlItemlabelControlKontodaten.Name = "layoutControlItemlabelControlKontodaten";
            this.layoutControlItemlabelControlKontodaten.Size = new System.Drawing.Size(63, 48);
            this.layoutControlItemlabelControlKontodaten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlabelControlKontodaten.TextVisible = false;
            // 
            // layoutControlItemFreigabeProzess
            // 
            this.layoutControlItemFreigabeProzess.Control = this.lblFreigabeProzessInfo;
            this.layoutControlItemFreigabeProzess.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFreigabeProzess.Name = "layoutControlItemFreigabeProzess";
            this.layoutControlItemFreigabeProzess.Size = new System.Drawing.Size(234, 32);
            this.layoutControlItemFreigabeProzess.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFreigabeProzess.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(234, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(497, 32);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupAllDownData
            // 
            this.layoutControlGroupAllDownData.GroupBordersVisible = false;
            this.layoutControlGroupAllDownData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupDatenFeld,
            this.layoutControlItemtxtKurs,
            this.layoutControlGroup2,
            this.layoutControlItemAnweisunglabel});
            this.layoutControlGroupAllDownData.Location = new System.Drawing.Point(0, 124);
            this.layoutControlGroupAllDownData.Name = "layoutControlGroupAllDownData";
            this.layoutControlGroupAllDownData.Size = new System.Drawing.Size(731, 566);
            // 
            // layoutControlGroupDatenFeld
            // 
            this.layoutControlGroupDatenFeld.CustomizationFormText = "layoutControlGroupDatenFeld";
            this.layoutControlGroupDatenFeld.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupTeilnehmerDaten,
            this.layoutControlItemmemoAdresseUndKontakt,
            this.layoutControlItembtn2DocumentBetrachten,
            this.layoutControlItemDokumentansehen,
            this.layoutControlItemmemoEdit1,
            this.layoutControlItemchkDokumentOderFamilienpass,
            this.layoutControlItemchk2Document,
            this.layoutControlItemlstZusatzKategorien,
            this.layoutControlItemNewsletter,
            this.layoutControlItemPersonenEintragen,
            this.layoutControlGroupMoeglicheDoublette,
            this.layoutControlItemZahlart,
            this.layoutControlItemShowCustomdataExtension});
            this.layoutControlGroupDatenFeld.Location = new System.Drawing.Point(195, 36);
            this.layoutControlGroupDatenFeld.Name = "layoutControlGroupDatenFeld";
            this.layoutControlGroupDatenFeld.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupDatenFeld.Size = new System.Drawing.Size(536, 530);
            this.layoutControlGroupDatenFeld.TextVisible = false;
            // 
            // layoutControlGroupTeilnehmerDaten
            // 
            this.layoutControlGroupTeilnehmerDaten.CustomizationFormText = "Teilnehmer";
            this.layoutControlGroupTeilnehmerDaten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBirthday,
            this.layoutControlItemVorname,
            this.layoutControlItemlblTakeChangeVorname,
            this.layoutControlItemNAchname,
            this.layoutControlItemlblTakeChangedNachname,
            this.layoutControlItemBeziehungsfeld,
            this.layoutControlItemchkHaupteintrag,
            this.layoutControlItemCompanyName,
            this.emptySpaceItem6});
            this.layoutControlGroupTeilnehmerDaten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupTeilnehmerDaten.Name = "layoutControlGroupTeilnehmerDaten";
            this.layoutControlGroupTeilnehmerDaten.Size = new System.Drawing.Size(297, 220);
            this.layoutControlGroupTeilnehmerDaten.Text = "Teilnehmer";
            // 
            // layoutControlItemBirthday
            // 
            this.layoutControlItemBirthday.Control = this.dateBirthday;
            this.layoutControlItemBirthday.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemBirthday.CustomizationFormText = "Geburtstag";
            this.layoutControlItemBirthday.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItemBirthday.Name = "layoutControlItemBirthday";
            this.layoutControlItemBirthday.Size = new System.Drawing.Size(273, 30);
            this.layoutControlItemBirthday.Text = "Geburtstag";
            this.layoutControlItemBirthday.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutControlItemVorname
            // 
            this.layoutControlItemVorname.Control = this.txtVorname;
            this.layoutControlItemVorname.CustomizationFormText = "Vorname";
            this.layoutControlItemVorname.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItemVorname.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemVorname.MinSize = new System.Drawing.Size(216, 24);
            this.layoutControlItemVorname.Name = "layoutControlItemVorname";
            this.layoutControlItemVorname.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItemVorname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVorname.Text = "Vorname";
            this.layoutControlItemVorname.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutControlItemlblTakeChangeVorname
            // 
            this.layoutControlItemlblTakeChangeVorname.Control = this.lblTakeChangeVorname;
            this.layoutControlItemlblTakeChangeVorname.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItemlblTakeChangeVorname.Location = new System.Drawing.Point(245, 26);
            this.layoutControlItemlblTakeChangeVorname.MaxSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblTakeChangeVorname.MinSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblTakeChangeVorname.Name = "layoutControlItemlblTakeChangeVorname";
            this.layoutControlItemlblTakeChangeVorname.Size = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblTakeChangeVorname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblTakeChangeVorname.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblTakeChangeVorname.TextVisible = false;
            // 
            // layoutControlItemNAchname
            // 
            this.layoutControlItemNAchname.BestFitWeight = 80;
            this.layoutControlItemNAchname.Control = this.txtNachname;
            this.layoutControlItemNAchname.CustomizationFormText = "Nachname";
            this.layoutControlItemNAchname.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItemNAchname.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemNAchname.MinSize = new System.Drawing.Size(236, 24);
            this.layoutControlItemNAchname.Name = "layoutControlItemNAchname";
            this.layoutControlItemNAchname.Size = new System.Drawing.Size(245, 28);
            this.layoutControlItemNAchname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNAchname.Text = "Nachname";
            this.layoutControlItemNAchname.TextSize = new System.Drawing.Size(135, 19);
            this.layoutControlItemNAchname.TrimClientAreaToControl = false;
            // 
            // layoutControlItemlblTakeChangedNachname
            // 
            this.layoutControlItemlblTakeChangedNachname.Control = this.lblTakeChangedNachname;
            this.layoutControlItemlblTakeChangedNachname.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItemlblTakeChangedNachname.Location = new System.Drawing.Point(245, 54);
            this.layoutControlItemlblTakeChangedNachname.MaxSize = new System.Drawing.Size(28, 218);
            this.layoutControlItemlblTakeChangedNachname.MinSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblTakeChangedNachname.Name = "layoutControlItemlblTakeChangedNachname";
            this.layoutControlItemlblTakeChangedNachname.Size = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblTakeChangedNachname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblTakeChangedNachname.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblTakeChangedNachname.TextVisible = false;
            // 
            // layoutControlItemBeziehungsfeld
            // 
            this.layoutControlItemBeziehungsfeld.Control = this.cbRelationText;
            this.layoutControlItemBeziehungsfeld.CustomizationFormText = "Beziehung";
            this.layoutControlItemBeziehungsfeld.Location = new System.Drawing.Point(0, 139);
            this.layoutControlItemBeziehungsfeld.Name = "layoutControlItemBeziehungsfeld";
            this.layoutControlItemBeziehungsfeld.Size = new System.Drawing.Size(273, 30);
            this.layoutControlItemBeziehungsfeld.Text = "Beziehung";
            this.layoutControlItemBeziehungsfeld.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutControlItemchkHaupteintrag
            // 
            this.layoutControlItemchkHaupteintrag.Control = this.chkHaupteintrag;
            this.layoutControlItemchkHaupteintrag.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemchkHaupteintrag.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItemchkHaupteintrag.Name = "layoutControlItemchkHaupteintrag";
            this.layoutControlItemchkHaupteintrag.Size = new System.Drawing.Size(273, 27);
            this.layoutControlItemchkHaupteintrag.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkHaupteintrag.TextVisible = false;
            // 
            // layoutControlItemCompanyName
            // 
            this.layoutControlItemCompanyName.Control = this.txtFirmenname;
            this.layoutControlItemCompanyName.CustomizationFormText = "Firmenname";
            this.layoutControlItemCompanyName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCompanyName.Name = "layoutControlItemCompanyName";
            this.layoutControlItemCompanyName.Size = new System.Drawing.Size(245, 30);
            this.layoutControlItemCompanyName.Text = "Firmenname";
            this.layoutControlItemCompanyName.TextSize = new System.Drawing.Size(135, 19);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(245, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(28, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemmemoAdresseUndKontakt
            // 
            this.layoutControlItemmemoAdresseUndKontakt.AllowHtmlStringInCaption = true;
            this.layoutControlItemmemoAdresseUndKontakt.Control = this.memoAdresseUndKontakt;
            this.layoutControlItemmemoAdresseUndKontakt.CustomizationFormText = "Adresse  Kontakt";
            this.layoutControlItemmemoAdresseUndKontakt.Location = new System.Drawing.Point(297, 0);
            this.layoutControlItemmemoAdresseUndKontakt.MinSize = new System.Drawing.Size(201, 20);
            this.layoutControlItemmemoAdresseUndKontakt.Name = "layoutControlItemmemoAdresseUndKontakt";
            this.layoutControlItemmemoAdresseUndKontakt.Size = new System.Drawing.Size(233, 220);
            this.layoutControlItemmemoAdresseUndKontakt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemmemoAdresseUndKontakt.Text = "<b>Kontaktdaten<b>";
            this.layoutControlItemmemoAdresseUndKontakt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemmemoAdresseUndKontakt.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemmemoAdresseUndKontakt.TextSize = new System.Drawing.Size(90, 19);
            this.layoutControlItemmemoAdresseUndKontakt.TextToControlDistance = 5;
            // 
            // layoutControlItembtn2DocumentBetrachten
            // 
            this.layoutControlItembtn2DocumentBetrachten.Control = this.btn2DocumentBetrachten;
            this.layoutControlItembtn2DocumentBetrachten.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItembtn2DocumentBetrachten.Location = new System.Drawing.Point(95, 251);
            this.layoutControlItembtn2DocumentBetrachten.Name = "layoutControlItembtn2DocumentBetrachten";
            this.layoutControlItembtn2DocumentBetrachten.Size = new System.Drawing.Size(202, 31);
            this.layoutControlItembtn2DocumentBetrachten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItembtn2DocumentBetrachten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtn2DocumentBetrachten.TextVisible = false;
            // 
            // layoutControlItemDokumentansehen
            // 
            this.layoutControlItemDokumentansehen.Control = this.btnShowDoc;
            this.layoutControlItemDokumentansehen.CustomizationFormText = "layoutControlItemDokumentansehen";
            this.layoutControlItemDokumentansehen.Location = new System.Drawing.Point(95, 220);
            this.layoutControlItemDokumentansehen.Name = "layoutControlItemDokumentansehen";
            this.layoutControlItemDokumentansehen.Size = new System.Drawing.Size(202, 31);
            this.layoutControlItemDokumentansehen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemDokumentansehen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDokumentansehen.TextVisible = false;
            // 
            // layoutControlItemmemoEdit1
            // 
            this.layoutControlItemmemoEdit1.AllowHtmlStringInCaption = true;
            this.layoutControlItemmemoEdit1.Control = this.memoEdit1;
            this.layoutControlItemmemoEdit1.CustomizationFormText = "<b>Doublette</b>";
            this.layoutControlItemmemoEdit1.Location = new System.Drawing.Point(297, 220);
            this.layoutControlItemmemoEdit1.MinSize = new System.Drawing.Size(185, 20);
            this.layoutControlItemmemoEdit1.Name = "layoutControlItemmemoEdit1";
            this.layoutControlItemmemoEdit1.Size = new System.Drawing.Size(233, 199);
            this.layoutControlItemmemoEdit1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemmemoEdit1.Text = "<b>Doublette</b>";
            this.layoutControlItemmemoEdit1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemmemoEdit1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemmemoEdit1.TextSize = new System.Drawing.Size(66, 19);
            this.layoutControlItemmemoEdit1.TextToControlDistance = 5;
            // 
            // layoutControlItemchkDokumentOderFamilienpass
            // 
            this.layoutControlItemchkDokumentOderFamilienpass.Control = this.chkDokumentOderFamilienpass;
            this.layoutControlItemchkDokumentOderFamilienpass.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItemchkDokumentOderFamilienpass.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItemchkDokumentOderFamilienpass.Name = "layoutControlItemchkDokumentOderFamilienpass";
            this.layoutControlItemchkDokumentOderFamilienpass.Size = new System.Drawing.Size(95, 27);
            this.layoutControlItemchkDokumentOderFamilienpass.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkDokumentOderFamilienpass.TextVisible = false;
            // 
            // layoutControlItemchk2Document
            // 
            this.layoutControlItemchk2Document.Control = this.chk2Document;
            this.layoutControlItemchk2Document.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItemchk2Document.Location = new System.Drawing.Point(0, 247);
            this.layoutControlItemchk2Document.Name = "layoutControlItemchk2Document";
            this.layoutControlItemchk2Document.Size = new System.Drawing.Size(95, 35);
            this.layoutControlItemchk2Document.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchk2Document.TextVisible = false;
            // 
            // layoutControlItemlstZusatzKategorien
            // 
            this.layoutControlItemlstZusatzKategorien.Control = this.lstZusatzKategorien;
            this.layoutControlItemlstZusatzKategorien.CustomizationFormText = "Zusatz Charakteristika";
            this.layoutControlItemlstZusatzKategorien.Location = new System.Drawing.Point(0, 343);
            this.layoutControlItemlstZusatzKategorien.Name = "layoutControlItemlstZusatzKategorien";
            this.layoutControlItemlstZusatzKategorien.Size = new System.Drawing.Size(149, 26);
            this.layoutControlItemlstZusatzKategorien.Text = "Zusatz Charakteristika";
            this.layoutControlItemlstZusatzKategorien.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemlstZusatzKategorien.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutControlItemNewsletter
            // 
            this.layoutControlItemNewsletter.Control = this.lstNewsletter;
            this.layoutControlItemNewsletter.CustomizationFormText = "Newsletter";
            this.layoutControlItemNewsletter.Location = new System.Drawing.Point(149, 343);
            this.layoutControlItemNewsletter.Name = "layoutControlItemNewsletter";
            this.layoutControlItemNewsletter.Size = new System.Drawing.Size(148, 26);
            this.layoutControlItemNewsletter.Text = "Newsletter";
            this.layoutControlItemNewsletter.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemNewsletter.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutControlItemPersonenEintragen
            // 
            this.layoutControlItemPersonenEintragen.Control = this.btnCommitPersons;
            this.layoutControlItemPersonenEintragen.CustomizationFormText = "layoutControlItemPersonenEintragen";
            this.layoutControlItemPersonenEintragen.Location = new System.Drawing.Point(0, 369);
            this.layoutControlItemPersonenEintragen.Name = "layoutControlItemPersonenEintragen";
            this.layoutControlItemPersonenEintragen.Size = new System.Drawing.Size(297, 50);
            this.layoutControlItemPersonenEintragen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPersonenEintragen.TextVisible = false;
            // 
            // layoutControlGroupMoeglicheDoublette
            // 
            this.layoutControlGroupMoeglicheDoublette.CustomizationFormText = "Mögliche Doublette";
            this.layoutControlGroupMoeglicheDoublette.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMoeglicheDoublette.ExpandButtonVisible = true;
            this.layoutControlGroupMoeglicheDoublette.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDoubletten});
            this.layoutControlGroupMoeglicheDoublette.Location = new System.Drawing.Point(0, 419);
            this.layoutControlGroupMoeglicheDoublette.Name = "layoutControlGroupMoeglicheDoublette";
            this.layoutControlGroupMoeglicheDoublette.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupMoeglicheDoublette.Size = new System.Drawing.Size(530, 105);
            this.layoutControlGroupMoeglicheDoublette.Text = "Mögliche Doublette";
            // 
            // layoutControlItemDoubletten
            // 
            this.layoutControlItemDoubletten.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemDoubletten.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemDoubletten.Control = this.dGVDoublettenTeilnehmer;
            this.layoutControlItemDoubletten.CustomizationFormText = "Doublette";
            this.layoutControlItemDoubletten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDoubletten.MaxSize = new System.Drawing.Size(0, 120);
            this.layoutControlItemDoubletten.MinSize = new System.Drawing.Size(171, 70);
            this.layoutControlItemDoubletten.Name = "layoutControlItemDoubletten";
            this.layoutControlItemDoubletten.Size = new System.Drawing.Size(522, 70);
            this.layoutControlItemDoubletten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemDoubletten.Text = "Mögliche Doublette";
            this.layoutControlItemDoubletten.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemDoubletten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDoubletten.TextVisible = false;
            // 
            // layoutControlItemZahlart
            // 
            this.layoutControlItemZahlart.Control = this.cboZahlart;
            this.layoutControlItemZahlart.CustomizationFormText = "Zahlart";
            this.layoutControlItemZahlart.Location = new System.Drawing.Point(0, 313);
            this.layoutControlItemZahlart.Name = "layoutControlItemZahlart";
            this.layoutControlItemZahlart.Size = new System.Drawing.Size(297, 30);
            this.layoutControlItemZahlart.Text = "Zahlart";
            this.layoutControlItemZahlart.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutControlItemShowCustomdataExtension
            // 
            this.layoutControlItemShowCustomdataExtension.Control = this.btnShowCustomDataExtensionItems;
            this.layoutControlItemShowCustomdataExtension.Location = new System.Drawing.Point(0, 282);
            this.layoutControlItemShowCustomdataExtension.Name = "layoutControlItemShowCustomdataExtension";
            this.layoutControlItemShowCustomdataExtension.Size = new System.Drawing.Size(297, 31);
            this.layoutControlItemShowCustomdataExtension.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemShowCustomdataExtension.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemShowCustomdataExtension.TextVisible = false;
            // 
            // layoutControlItemtxtKurs
            // 
            this.layoutControlItemtxtKurs.Control = this.txtKurs;
            this.layoutControlItemtxtKurs.CustomizationFormText = "Kurs";
            this.layoutControlItemtxtKurs.Location = new System.Drawing.Point(195, 0);
            this.layoutControlItemtxtKurs.Name = "layoutControlItemtxtKurs";
            this.layoutControlItemtxtKurs.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItemtxtKurs.Size = new System.Drawing.Size(536, 36);
            this.layoutControlItemtxtKurs.Text = "Kurs";
            this.layoutControlItemtxtKurs.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Enthaltene Einträge";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemListbox,
            this.layoutControlItemchkSammelrechnung});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(195, 538);
            this.layoutControlGroup2.Text = "Enthaltene Einträge";
            // 
            // layoutControlItemListbox
            // 
            this.layoutControlItemListbox.Control = this.lstWebAnmeldungsliste;
            this.layoutControlItemListbox.CustomizationFormText = "layoutControlItemListbox";
            this.layoutControlItemListbox.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItemListbox.MinSize = new System.Drawing.Size(54, 4);
            this.layoutControlItemListbox.Name = "layoutControlItemListbox";
            this.layoutControlItemListbox.Size = new System.Drawing.Size(187, 476);
            this.layoutControlItemListbox.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemListbox.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemListbox.TextVisible = false;
            // 
            // layoutControlItemchkSammelrechnung
            // 
            this.layoutControlItemchkSammelrechnung.Control = this.chkSammelrechnung;
            this.layoutControlItemchkSammelrechnung.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItemchkSammelrechnung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkSammelrechnung.Name = "layoutControlItemchkSammelrechnung";
            this.layoutControlItemchkSammelrechnung.Size = new System.Drawing.Size(187, 27);
            this.layoutControlItemchkSammelrechnung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkSammelrechnung.TextVisible = false;
            // 
            // layoutControlItemAnweisunglabel
            // 
            this.layoutControlItemAnweisunglabel.Control = this.labelControl1;
            this.layoutControlItemAnweisunglabel.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItemAnweisunglabel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAnweisunglabel.Name = "layoutControlItemAnweisunglabel";
            this.layoutControlItemAnweisunglabel.Size = new System.Drawing.Size(195, 28);
            this.layoutControlItemAnweisunglabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAnweisunglabel.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 115);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(731, 9);
            // 
            // contextMenuStripAnmelder
            // 
            this.contextMenuStripAnmelder.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripAnmelder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stammdatenLadenToolStripMenuItem1,
            this.adressqualifizierungToolStripMenuItem});
            this.contextMenuStripAnmelder.Name = "contextMenuStripAnmelder";
            this.contextMenuStripAnmelder.Size = new System.Drawing.Size(214, 52);
            // 
            // stammdatenLadenToolStripMenuItem1
            // 
            this.stammdatenLadenToolStripMenuItem1.Name = "stammdatenLadenToolStripMenuItem1";
            this.stammdatenLadenToolStripMenuItem1.Size = new System.Drawing.Size(213, 24);
            this.stammdatenLadenToolStripMenuItem1.Text = "Stammdaten laden";
            this.stammdatenLadenToolStripMenuItem1.Click += new System.EventHandler(this.stammdatenLadenToolStripMenuItem1_Click);
            // 
            // adressqualifizierungToolStripMenuItem
            // 
            this.adressqualifizierungToolStripMenuItem.Name = "adressqualifizierungToolStripMenuItem";
            this.adressqualifizierungToolStripMenuItem.Size = new System.Drawing.Size(213, 24);
            this.adressqualifizierungToolStripMenuItem.Text = "Adressqualifizierung";
            this.adressqualifizierungToolStripMenuItem.Click += new System.EventHandler(this.adressqualifizierungToolStripMenuItem_Click);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesDocking.ViewStyle = DevExpress.XtraBars.Docking2010.Views.DockingViewStyle.Light;
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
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
            this.dockPanel1.FloatLocation = new System.Drawing.Point(400, 400);
            this.dockPanel1.ID = new System.Guid("eb26e817-a119-4a25-9819-f42e2a2c48d3");
            this.dockPanel1.Location = new System.Drawing.Point(-32768, -32768);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(200, 200);
            this.dockPanel1.Text = "Mitteilung";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.memoMitteilung);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 24);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(192, 172);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // memoMitteilung
            // 
            this.memoMitteilung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoMitteilung.Location = new System.Drawing.Point(0, 0);
            this.memoMitteilung.Name = "memoMitteilung";
            this.memoMitteilung.Size = new System.Drawing.Size(192, 172);
            this.memoMitteilung.TabIndex = 0;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // WebAnmeldungBuchenNewInterface
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "WebAnmeldungBuchenNewInterface";
            this.Size = new System.Drawing.Size(800, 746);
            this.Load += new System.EventHandler(this.WebAnmeldungBuchenNewInterface_Load);
            this.VisibleChanged += new System.EventHandler(this.WebAnmeldungBuchenNewInterface_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmenname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboZahlart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSammelrechnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstNewsletter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstZusatzKategorien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaupteintrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRelationText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstWebAnmeldungsliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAnmeldungen)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnmeldungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditNeukunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditErstesDokument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditNewsletter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditAnmdeldungVom.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditAnmdeldungVom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAnmeldungVerarbeitet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAnmeldungGeladen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDokumentOderFamilienpass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk2Document.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDoublettenTeilnehmer)).EndInit();
            this.contextMenuStripTeilnehmer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeilnehmerDoubletten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAdresseUndKontakt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNachname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGetLostData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnShowMitteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAnsichtenLaden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblSaveAnsicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblRefreshGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChangeAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChangeContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnmeldungenGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotizenBeiDoubletten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQualifizierungsdaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBuchungKomplettAblehnen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlabelControlKontodaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreigabeProzess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAllDownData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatenFeld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTeilnehmerDaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVorname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblTakeChangeVorname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNAchname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblTakeChangedNachname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeziehungsfeld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkHaupteintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemmemoAdresseUndKontakt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtn2DocumentBetrachten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDokumentansehen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemmemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkDokumentOderFamilienpass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchk2Document)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlstZusatzKategorien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewsletter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPersonenEintragen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMoeglicheDoublette)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoubletten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZahlart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowCustomdataExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkSammelrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnweisunglabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.contextMenuStripAnmelder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoMitteilung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
