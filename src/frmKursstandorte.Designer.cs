namespace MITETOR
{
    public partial class frmKursstandorte : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKursstandorte));
            this.gridDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMietpreis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRaum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dGVStandorte = new DevExpress.XtraGrid.GridControl();
            this.gridStandortDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridStandorte = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStandort1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStandortkuerzel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStandortname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colTelefonZentrale1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRaum2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMietpreis2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.txtPLZ = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlRoot = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditlocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditSprache = new DevExpress.XtraEditors.LookUpEdit();
            this.spinEditStornoInTageVorKursbeginn = new DevExpress.XtraEditors.SpinEdit();
            this.btnVeranstalterEintragen = new DevExpress.XtraEditors.SimpleButton();
            this.leVeranstalter = new DevExpress.XtraEditors.LookUpEdit();
            this.chkHasAccomodationServices = new DevExpress.XtraEditors.CheckEdit();
            this.chkHasFoodService = new DevExpress.XtraEditors.CheckEdit();
            this.txteMailAdress = new DevExpress.XtraEditors.TextEdit();
            this.txtWebPage = new DevExpress.XtraEditors.TextEdit();
            this.leGebiete = new DevExpress.XtraEditors.LookUpEdit();
            this.gebietsLocationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblShowMap = new DevExpress.XtraEditors.LabelControl();
            this.calcEditLongitude = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditLatitude = new DevExpress.XtraEditors.CalcEdit();
            this.lblSortierung = new DevExpress.XtraEditors.LabelControl();
            this.lblDeleteStandort = new DevExpress.XtraEditors.LabelControl();
            this.lblDeleteRaum = new DevExpress.XtraEditors.LabelControl();
            this.lblNewRoom = new DevExpress.XtraEditors.LabelControl();
            this.lblSaveRaum = new DevExpress.XtraEditors.LabelControl();
            this.lblSaveStandort = new DevExpress.XtraEditors.LabelControl();
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.memoStandort = new DevExpress.XtraEditors.MemoEdit();
            this.lblNeuerStandort = new DevExpress.XtraEditors.LabelControl();
            this.txtBausteineLocation = new DevExpress.XtraEditors.MemoExEdit();
            this.btnAddPic = new DevExpress.XtraEditors.SimpleButton();
            this.picStandort = new DevExpress.XtraEditors.ImageEdit();
            this.txtZusatzInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtOrt = new DevExpress.XtraEditors.MRUEdit();
            this.leDetails = new DevExpress.XtraEditors.LookUpEdit();
            this.cboLandeskennzeichen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAktiv = new DevExpress.XtraEditors.CheckEdit();
            this.dropDownButtonMemo = new DevExpress.XtraEditors.DropDownButton();
            this.txtStandortname = new DevExpress.XtraEditors.TextEdit();
            this.txtStrasse = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtKurzBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.txtHausnummer = new DevExpress.XtraEditors.TextEdit();
            this.chkWebAktiv = new DevExpress.XtraEditors.CheckEdit();
            this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.btnSaveDetail = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewRoom = new DevExpress.XtraEditors.SimpleButton();
            this.tabDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tabOrtAnsprechpartner = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlAnsprechpartner = new DevExpress.XtraLayout.LayoutControl();
            this.btnReloadAnsprechpartnerList = new DevExpress.XtraEditors.SimpleButton();
            this.leListOfNames = new DevExpress.XtraEditors.LookUpEdit();
            this.dGVAnsprechpartner = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridAnsprechpartner = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNachname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumneMAil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNewContact = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAnsprechpartner = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcileListOfNames = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnNewContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnAddAnsprechpartner = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidGVAnsprechpartner = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnReloadAnsprechpartnerList = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabZeiten = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlZeiten = new DevExpress.XtraLayout.LayoutControl();
            this.dGVZeiten = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStart1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colStart2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colEnd2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTimeEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.btnBasisKalenderImmerOffen = new DevExpress.XtraEditors.SimpleButton();
            this.btnBasiskalenderNormaleZeiten = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVZeiten = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnBasiskalenderNormaleZeiten = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnBasisKalenderImmerOffen = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabMisc = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlBasicInfosRoot = new DevExpress.XtraLayout.LayoutControl();
            this.txtURLRoom = new DevExpress.XtraEditors.TextEdit();
            this.txtKurzNotiz = new DevExpress.XtraEditors.TextEdit();
            this.chkExtraStrongMarked = new DevExpress.XtraEditors.CheckEdit();
            this.txtKostenstelle = new DevExpress.XtraEditors.TextEdit();
            this.memoAdditionelText = new DevExpress.XtraEditors.MemoEdit();
            this.chkAdditionalWebInformation = new DevExpress.XtraEditors.CheckEdit();
            this.btnPreisanpassung = new DevExpress.XtraEditors.SimpleButton();
            this.spinReihenfolge = new DevExpress.XtraEditors.SpinEdit();
            this.chkAktivRaum = new DevExpress.XtraEditors.CheckEdit();
            this.txtStandortDetailName = new DevExpress.XtraEditors.TextEdit();
            this.btnUploadPic = new DevExpress.XtraEditors.SimpleButton();
            this.txtMietpreis = new DevExpress.XtraEditors.TextEdit();
            this.txtTeilnehmerLimit = new DevExpress.XtraEditors.TextEdit();
            this.colorEdit1 = new DevExpress.XtraEditors.ColorEdit();
            this.picResource = new DevExpress.XtraEditors.PictureEdit();
            this.txtKundenumlageJeEintritt = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcitxtStandortDetailName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtMietpreis = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtTeilnehmerLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicolorEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcipicResource = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkAktivRaum = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReihenfolge = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtKundenumlageJeEintritt = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnPreisanpassung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkAdditionalWebInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcimemoAdditionelText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnUploadPic = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKostenstelle = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkExtraStrongMarked = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKursNotizRaum = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemURLRoom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblMEmo = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.manager = new MITETOR.userControls.docManager();
            this.xtraTabPageRTFText = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlRTFEditor = new DevExpress.XtraLayout.LayoutControl();
            this.RTFTextControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnEditRTFText = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRTFTextControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnEditRTFText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVStandorte = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupStandort = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcitxtStandortname = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtKurzBezeichnung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtHausnummer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtStrasse = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtPLZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtTelefon = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkWebAktiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnNewRoom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSaveDetail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidropDownButtonMemo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkAktiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicboLandeskennzeichen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtOrt = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcipicStandort = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnAddPic = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtBausteineLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicalcEditLatitude = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicalcEditLongitude = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGebietszuordnung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWebPage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemeMailSTandort = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkHasFoodService = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkHasAccomodationServices = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStornofristInTagen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupRaumDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutRaumauswahl = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblDeleteRaum = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitabDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblNewRoom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblSaveRaum = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblNeuerStandort = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblSaveStandort = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblDeleteStandort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcilblSortierung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblShowMap = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVeranstalterSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVeranstalterClear = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSprachauswahl = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.btnNewOrt = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveOrt = new DevExpress.XtraEditors.SimpleButton();
            this.colStandortname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStandort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStandortkuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefonZentrale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblFax = new DevExpress.XtraEditors.LabelControl();
            this.txtBausteinLocation2 = new DevExpress.XtraEditors.MemoExEdit();
            this.layoutControlItemTxtBausteinLocation2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVStandorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStandortDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStandorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRoot)).BeginInit();
            this.layoutControlRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditlocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSprache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStornoInTageVorKursbeginn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leVeranstalter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasAccomodationServices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasFoodService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteMailAdress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leGebiete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gebietsLocationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditLongitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditLatitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
            this.popupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoStandort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBausteineLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStandort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLandeskennzeichen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandortname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurzBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHausnummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            this.tabDetails.SuspendLayout();
            this.tabOrtAnsprechpartner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAnsprechpartner)).BeginInit();
            this.layoutControlAnsprechpartner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leListOfNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAnsprechpartner)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnsprechpartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcileListOfNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNewContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddAnsprechpartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVAnsprechpartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnReloadAnsprechpartnerList)).BeginInit();
            this.tabZeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlZeiten)).BeginInit();
            this.layoutControlZeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVZeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVZeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBasiskalenderNormaleZeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBasisKalenderImmerOffen)).BeginInit();
            this.tabMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBasicInfosRoot)).BeginInit();
            this.layoutControlBasicInfosRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtURLRoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurzNotiz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExtraStrongMarked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKostenstelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAdditionelText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdditionalWebInformation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinReihenfolge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAktivRaum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandortDetailName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMietpreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeilnehmerLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKundenumlageJeEintritt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtStandortDetailName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtMietpreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtTeilnehmerLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicolorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipicResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkAktivRaum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReihenfolge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtKundenumlageJeEintritt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnPreisanpassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkAdditionalWebInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoAdditionelText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnUploadPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKostenstelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkExtraStrongMarked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursNotizRaum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemURLRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.xtraTabPageDocuments.SuspendLayout();
            this.xtraTabPageRTFText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRTFEditor)).BeginInit();
            this.layoutControlRTFEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRTFTextControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnEditRTFText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVStandorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtStandortname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtKurzBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtHausnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtPLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkWebAktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNewRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSaveDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidropDownButtonMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkAktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicboLandeskennzeichen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipicStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtBausteineLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicalcEditLatitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicalcEditLongitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGebietszuordnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWebPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemeMailSTandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkHasFoodService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkHasAccomodationServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStornofristInTagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRaumDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRaumauswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblDeleteRaum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblNewRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveRaum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblNeuerStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblDeleteStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSortierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblShowMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVeranstalterSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVeranstalterClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprachauswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBausteinLocation2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTxtBausteinLocation2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDetails
            // 
            this.gridDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMietpreis,
            this.colRaum});
            this.gridDetails.GridControl = this.dGVStandorte;
            this.gridDetails.Name = "gridDetails";
            this.gridDetails.OptionsDetail.EnableMasterViewMode = false;
            this.gridDetails.OptionsDetail.ShowDetailTabs = false;
            this.gridDetails.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridDetails.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridDetails.OptionsView.ShowDetailButtons = false;
            this.gridDetails.OptionsView.ShowGroupPanel = false;
            this.gridDetails.DoubleClick += new System.EventHandler(this.gridDetails_DoubleClick);
            // 
            // colMietpreis
            // 
            this.colMietpreis.Caption = "Mietpreis";
            this.colMietpreis.ColumnEdit = this.repositoryItemTextEdit1;
            this.colMietpreis.FieldName = "Mietpreis";
            this.colMietpreis.Name = "colMietpreis";
            this.colMietpreis.Visible = true;
            this.colMietpreis.VisibleIndex = 1;
            this.colMietpreis.Width = 127;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colRaum
            // 
            this.colRaum.Caption = "Raumname";
            this.colRaum.FieldName = "Raum";
            this.colRaum.Name = "colRaum";
            this.colRaum.Visible = true;
            this.colRaum.VisibleIndex = 0;
            this.colRaum.Width = 312;
            // 
            // dGVStandorte
            // 
            gridLevelNode1.LevelTemplate = this.gridDetails;
            gridLevelNode1.RelationName = "StandortDetails";
            gridLevelNode2.LevelTemplate = this.gridStandortDetails;
            gridLevelNode2.RelationName = "lo";
            this.dGVStandorte.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.dGVStandorte.Location = new System.Drawing.Point(12, -70);
            this.dGVStandorte.MainView = this.gridStandorte;
            this.dGVStandorte.Name = "dGVStandorte";
            this.dGVStandorte.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1});
            this.dGVStandorte.Size = new System.Drawing.Size(1231, 100);
            this.dGVStandorte.TabIndex = 0;
            this.dGVStandorte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridStandortDetails,
            this.gridStandorte,
            this.gridView2,
            this.gridView1,
            this.gridDetails});
            this.dGVStandorte.Click += new System.EventHandler(this.dGVStandorte_Click);
            // 
            // gridStandortDetails
            // 
            this.gridStandortDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.gridStandortDetails.GridControl = this.dGVStandorte;
            this.gridStandortDetails.Name = "gridStandortDetails";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "Mietpreis";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridStandorte
            // 
            this.gridStandorte.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStandort1,
            this.colStandortkuerzel1,
            this.colStandortname1,
            this.colTelefonZentrale1,
            this.colAktiv});
            this.gridStandorte.GridControl = this.dGVStandorte;
            this.gridStandorte.Name = "gridStandorte";
            this.gridStandorte.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridStandorte.OptionsDetail.ShowDetailTabs = false;
            this.gridStandorte.OptionsView.EnableAppearanceEvenRow = true;
            this.gridStandorte.OptionsView.RowAutoHeight = true;
            this.gridStandorte.OptionsView.ShowAutoFilterRow = true;
            this.gridStandorte.OptionsView.ShowDetailButtons = false;
            this.gridStandorte.OptionsView.ShowGroupPanel = false;
            this.gridStandorte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridStandorte_KeyUp);
            // 
            // colStandort1
            // 
            this.colStandort1.FieldName = "Standort";
            this.colStandort1.Name = "colStandort1";
            this.colStandort1.OptionsColumn.AllowEdit = false;
            this.colStandort1.OptionsColumn.ReadOnly = true;
            this.colStandort1.Visible = true;
            this.colStandort1.VisibleIndex = 0;
            this.colStandort1.Width = 106;
            // 
            // colStandortkuerzel1
            // 
            this.colStandortkuerzel1.Caption = "Kürzel";
            this.colStandortkuerzel1.FieldName = "Standortkuerzel";
            this.colStandortkuerzel1.Name = "colStandortkuerzel1";
            this.colStandortkuerzel1.OptionsColumn.AllowEdit = false;
            this.colStandortkuerzel1.OptionsColumn.ReadOnly = true;
            this.colStandortkuerzel1.Visible = true;
            this.colStandortkuerzel1.VisibleIndex = 3;
            this.colStandortkuerzel1.Width = 55;
            // 
            // colStandortname1
            // 
            this.colStandortname1.AppearanceCell.Options.UseTextOptions = true;
            this.colStandortname1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colStandortname1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colStandortname1.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colStandortname1.FieldName = "Standortname";
            this.colStandortname1.Name = "colStandortname1";
            this.colStandortname1.OptionsColumn.AllowEdit = false;
            this.colStandortname1.OptionsColumn.ReadOnly = true;
            this.colStandortname1.Visible = true;
            this.colStandortname1.VisibleIndex = 1;
            this.colStandortname1.Width = 135;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colTelefonZentrale1
            // 
            this.colTelefonZentrale1.FieldName = "TelefonZentrale";
            this.colTelefonZentrale1.Name = "colTelefonZentrale1";
            this.colTelefonZentrale1.OptionsColumn.AllowEdit = false;
            this.colTelefonZentrale1.OptionsColumn.ReadOnly = true;
            this.colTelefonZentrale1.Visible = true;
            this.colTelefonZentrale1.VisibleIndex = 2;
            this.colTelefonZentrale1.Width = 128;
            // 
            // colAktiv
            // 
            this.colAktiv.Caption = "Aktiv";
            this.colAktiv.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colAktiv.FieldName = "Aktiv";
            this.colAktiv.Name = "colAktiv";
            this.colAktiv.Visible = true;
            this.colAktiv.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridView2
            // 
            this.gridView2.ChildGridLevelName = "child";
            this.gridView2.GridControl = this.dGVStandorte;
            this.gridView2.Name = "gridView2";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRaum2,
            this.colMietpreis2});
            this.gridView1.GridControl = this.dGVStandorte;
            this.gridView1.Name = "gridView1";
            // 
            // colRaum2
            // 
            this.colRaum2.Caption = "gridColumn5";
            this.colRaum2.FieldName = "Raum";
            this.colRaum2.Name = "colRaum2";
            this.colRaum2.Visible = true;
            this.colRaum2.VisibleIndex = 0;
            // 
            // colMietpreis2
            // 
            this.colMietpreis2.Caption = "gridColumn6";
            this.colMietpreis2.FieldName = "Mietpreis";
            this.colMietpreis2.Name = "colMietpreis2";
            this.colMietpreis2.Visible = true;
            this.colMietpreis2.VisibleIndex = 1;
            // 
            // txtPLZ
            // 
            this.txtPLZ.Location = new System.Drawing.Point(334, 171);
            this.txtPLZ.Name = "txtPLZ";
            this.txtPLZ.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.txtPLZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPLZ.Properties.MaxLength = 5;
            this.txtPLZ.Size = new System.Drawing.Size(93, 20);
            this.txtPLZ.StyleController = this.layoutControlRoot;
            this.txtPLZ.TabIndex = 5;
            this.txtPLZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPLZ_KeyPress);
            this.txtPLZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPLZ_KeyUp);
            // 
            // layoutControlRoot
            // 
            this.layoutControlRoot.Controls.Add(this.txtBausteinLocation2);
            this.layoutControlRoot.Controls.Add(this.lookUpEditlocation);
            this.layoutControlRoot.Controls.Add(this.lookUpEditSprache);
            this.layoutControlRoot.Controls.Add(this.spinEditStornoInTageVorKursbeginn);
            this.layoutControlRoot.Controls.Add(this.btnVeranstalterEintragen);
            this.layoutControlRoot.Controls.Add(this.leVeranstalter);
            this.layoutControlRoot.Controls.Add(this.chkHasAccomodationServices);
            this.layoutControlRoot.Controls.Add(this.chkHasFoodService);
            this.layoutControlRoot.Controls.Add(this.txteMailAdress);
            this.layoutControlRoot.Controls.Add(this.txtWebPage);
            this.layoutControlRoot.Controls.Add(this.leGebiete);
            this.layoutControlRoot.Controls.Add(this.lblShowMap);
            this.layoutControlRoot.Controls.Add(this.calcEditLongitude);
            this.layoutControlRoot.Controls.Add(this.calcEditLatitude);
            this.layoutControlRoot.Controls.Add(this.lblSortierung);
            this.layoutControlRoot.Controls.Add(this.lblDeleteStandort);
            this.layoutControlRoot.Controls.Add(this.lblDeleteRaum);
            this.layoutControlRoot.Controls.Add(this.lblNewRoom);
            this.layoutControlRoot.Controls.Add(this.lblSaveRaum);
            this.layoutControlRoot.Controls.Add(this.lblSaveStandort);
            this.layoutControlRoot.Controls.Add(this.popupControlContainer1);
            this.layoutControlRoot.Controls.Add(this.lblNeuerStandort);
            this.layoutControlRoot.Controls.Add(this.txtBausteineLocation);
            this.layoutControlRoot.Controls.Add(this.btnAddPic);
            this.layoutControlRoot.Controls.Add(this.picStandort);
            this.layoutControlRoot.Controls.Add(this.txtZusatzInfo);
            this.layoutControlRoot.Controls.Add(this.txtOrt);
            this.layoutControlRoot.Controls.Add(this.leDetails);
            this.layoutControlRoot.Controls.Add(this.cboLandeskennzeichen);
            this.layoutControlRoot.Controls.Add(this.chkAktiv);
            this.layoutControlRoot.Controls.Add(this.dropDownButtonMemo);
            this.layoutControlRoot.Controls.Add(this.dGVStandorte);
            this.layoutControlRoot.Controls.Add(this.txtStandortname);
            this.layoutControlRoot.Controls.Add(this.txtStrasse);
            this.layoutControlRoot.Controls.Add(this.txtFax);
            this.layoutControlRoot.Controls.Add(this.txtKurzBezeichnung);
            this.layoutControlRoot.Controls.Add(this.txtHausnummer);
            this.layoutControlRoot.Controls.Add(this.chkWebAktiv);
            this.layoutControlRoot.Controls.Add(this.txtPLZ);
            this.layoutControlRoot.Controls.Add(this.txtTelefon);
            this.layoutControlRoot.Controls.Add(this.btnSaveDetail);
            this.layoutControlRoot.Controls.Add(this.btnNewRoom);
            this.layoutControlRoot.Controls.Add(this.tabDetails);
            this.layoutControlRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlRoot.Name = "layoutControlRoot";
            this.layoutControlRoot.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(50, 428, 495, 572);
            this.layoutControlRoot.Root = this.lcgRoot;
            this.layoutControlRoot.Size = new System.Drawing.Size(1272, 626);
            this.layoutControlRoot.TabIndex = 32;
            this.layoutControlRoot.Text = "layoutControl1";
            // 
            // lookUpEditlocation
            // 
            this.lookUpEditlocation.Location = new System.Drawing.Point(256, 363);
            this.lookUpEditlocation.Name = "lookUpEditlocation";
            this.lookUpEditlocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditlocation.Properties.NullText = "";
            this.lookUpEditlocation.Size = new System.Drawing.Size(171, 20);
            this.lookUpEditlocation.StyleController = this.layoutControlRoot;
            this.lookUpEditlocation.TabIndex = 134;
            // 
            // lookUpEditSprache
            // 
            this.lookUpEditSprache.Location = new System.Drawing.Point(244, 41);
            this.lookUpEditSprache.Name = "lookUpEditSprache";
            this.lookUpEditSprache.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSprache.Properties.NullText = "";
            this.lookUpEditSprache.Size = new System.Drawing.Size(195, 20);
            this.lookUpEditSprache.StyleController = this.layoutControlRoot;
            this.lookUpEditSprache.TabIndex = 133;
            this.lookUpEditSprache.EditValueChanged += new System.EventHandler(this.cboLanguage_EditValueChanged);
            // 
            // spinEditStornoInTageVorKursbeginn
            // 
            this.spinEditStornoInTageVorKursbeginn.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditStornoInTageVorKursbeginn.Location = new System.Drawing.Point(256, 410);
            this.spinEditStornoInTageVorKursbeginn.Name = "spinEditStornoInTageVorKursbeginn";
            this.spinEditStornoInTageVorKursbeginn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditStornoInTageVorKursbeginn.Size = new System.Drawing.Size(171, 20);
            this.spinEditStornoInTageVorKursbeginn.StyleController = this.layoutControlRoot;
            this.spinEditStornoInTageVorKursbeginn.TabIndex = 132;
            // 
            // btnVeranstalterEintragen
            // 
            this.btnVeranstalterEintragen.Location = new System.Drawing.Point(374, 65);
            this.btnVeranstalterEintragen.Name = "btnVeranstalterEintragen";
            this.btnVeranstalterEintragen.Size = new System.Drawing.Size(65, 22);
            this.btnVeranstalterEintragen.StyleController = this.layoutControlRoot;
            this.btnVeranstalterEintragen.TabIndex = 131;
            this.btnVeranstalterEintragen.Text = "LÖSCHEN";
            this.btnVeranstalterEintragen.Click += new System.EventHandler(this.btnVeranstalterEintragen_Click);
            // 
            // leVeranstalter
            // 
            this.leVeranstalter.Location = new System.Drawing.Point(244, 65);
            this.leVeranstalter.Name = "leVeranstalter";
            this.leVeranstalter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leVeranstalter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.leVeranstalter.Properties.DisplayMember = "DisplayName";
            this.leVeranstalter.Properties.NullText = "";
            this.leVeranstalter.Properties.ValueMember = "TNID";
            this.leVeranstalter.Size = new System.Drawing.Size(126, 20);
            this.leVeranstalter.StyleController = this.layoutControlRoot;
            this.leVeranstalter.TabIndex = 117;
            // 
            // chkHasAccomodationServices
            // 
            this.chkHasAccomodationServices.Location = new System.Drawing.Point(233, 387);
            this.chkHasAccomodationServices.Name = "chkHasAccomodationServices";
            this.chkHasAccomodationServices.Properties.Caption = "hat Übernachtungsmöglichkeit";
            this.chkHasAccomodationServices.Size = new System.Drawing.Size(194, 19);
            this.chkHasAccomodationServices.StyleController = this.layoutControlRoot;
            this.chkHasAccomodationServices.TabIndex = 130;
            // 
            // chkHasFoodService
            // 
            this.chkHasFoodService.Location = new System.Drawing.Point(68, 387);
            this.chkHasFoodService.Name = "chkHasFoodService";
            this.chkHasFoodService.Properties.Caption = "Hat Cateringservice";
            this.chkHasFoodService.Size = new System.Drawing.Size(161, 19);
            this.chkHasFoodService.StyleController = this.layoutControlRoot;
            this.chkHasFoodService.TabIndex = 129;
            // 
            // txteMailAdress
            // 
            this.txteMailAdress.Location = new System.Drawing.Point(256, 267);
            this.txteMailAdress.Name = "txteMailAdress";
            this.txteMailAdress.Size = new System.Drawing.Size(171, 20);
            this.txteMailAdress.StyleController = this.layoutControlRoot;
            this.txteMailAdress.TabIndex = 127;
            // 
            // txtWebPage
            // 
            this.txtWebPage.Location = new System.Drawing.Point(256, 291);
            this.txtWebPage.Name = "txtWebPage";
            this.txtWebPage.Size = new System.Drawing.Size(171, 20);
            this.txtWebPage.StyleController = this.layoutControlRoot;
            this.txtWebPage.TabIndex = 126;
            // 
            // leGebiete
            // 
            this.leGebiete.Location = new System.Drawing.Point(256, 315);
            this.leGebiete.Name = "leGebiete";
            this.leGebiete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leGebiete.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bundesland", "Bundesland", 78, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kuerzel", "Kuerzel", 45, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZusatzBeschreibung", "Zusatz Beschreibung", 109, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leGebiete.Properties.DataSource = this.gebietsLocationsBindingSource;
            this.leGebiete.Properties.DisplayMember = "Bundesland";
            this.leGebiete.Properties.NullText = "";
            this.leGebiete.Properties.ValueMember = "Code";
            this.leGebiete.Size = new System.Drawing.Size(171, 20);
            this.leGebiete.StyleController = this.layoutControlRoot;
            this.leGebiete.TabIndex = 125;
            this.leGebiete.EditValueChanged += new System.EventHandler(this.leGebiete_EditValueChanged);
            // 
            // gebietsLocationsBindingSource
            // 
            this.gebietsLocationsBindingSource.DataSource = typeof(KursOrganizer.gebietsLocations);
            // 
            // lblShowMap
            // 
            this.lblShowMap.AllowHtmlString = true;
            this.lblShowMap.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.lblShowMap.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblShowMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowMap.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblShowMap.ImageOptions.SvgImage")));
            this.lblShowMap.Location = new System.Drawing.Point(12, 557);
            this.lblShowMap.MinimumSize = new System.Drawing.Size(40, 40);
            this.lblShowMap.Name = "lblShowMap";
            this.lblShowMap.Size = new System.Drawing.Size(40, 40);
            this.lblShowMap.StyleController = this.layoutControlRoot;
            this.lblShowMap.TabIndex = 124;
            this.lblShowMap.ToolTip = "Zeigt alle Standorte auf der Karte";
            this.lblShowMap.Click += new System.EventHandler(this.lblShowMap_Click);
            // 
            // calcEditLongitude
            // 
            this.calcEditLongitude.Location = new System.Drawing.Point(256, 581);
            this.calcEditLongitude.Name = "calcEditLongitude";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        #endregion
    }
}
