namespace MITETOR.ParticipantsExtensions
{
    partial class DebitorenKreditorenManagement
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnGenerateKreditorenAccount = new DevExpress.XtraEditors.SimpleButton();
            this.btnGenerateDebitorenAccount = new DevExpress.XtraEditors.SimpleButton();
            this.txtKreditorenAccount1 = new DevExpress.XtraEditors.TextEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemNeuerAdresseintrag = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEintraglöschen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZURÜCK = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSpeichern = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAnsichten2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAnsichtSpeichern = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStandardAnsichtspeichern = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBriefeMailschreiben = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemeMailschreiben = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNotizhinterlegen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBriefKonfiguration = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBankdatenzeigen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKontaktdetailszeigen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAdressdatenzeigen = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemMultiselektion2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeaktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKundenlisteaktualisieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStandardSpeichern = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenBankdaten2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenKontaktart = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenAdressen = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemAuswahltreffen2 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemWeitereFunktionen = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageAdressbuch2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupZurück = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAnsichten = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupHauptmenü = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupweitereDaten = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupKommunikation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupVerlaufsdaten = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSuche = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageweitereAufgaben2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAdmin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExchange = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAnsichtenspeichern2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.txtKreditorenAccount2 = new DevExpress.XtraEditors.TextEdit();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.txtDebitorenAccount1 = new DevExpress.XtraEditors.TextEdit();
            this.txtSteuernummer = new DevExpress.XtraEditors.TextEdit();
            this.chkVorsteuerabzug = new DevExpress.XtraEditors.CheckEdit();
            this.spinHonorarCourselader = new DevExpress.XtraEditors.SpinEdit();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnLöschen = new DevExpress.XtraEditors.SimpleButton();
            this.spinHealthInsurancePercentageOfAmount = new DevExpress.XtraEditors.SpinEdit();
            this.spinHealthCareMaxAmount = new DevExpress.XtraEditors.SpinEdit();
            this.spinHonorarAssistent = new DevExpress.XtraEditors.SpinEdit();
            this.spinGebietsleiterHonorar = new DevExpress.XtraEditors.SpinEdit();
            this.txtDebitorenAccount2 = new DevExpress.XtraEditors.TextEdit();
            this.txtVATID = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAnsichten = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem58 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem60 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem61 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem62 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem63 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem64 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemMultiselektion = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem65 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem66 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem67 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem68 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem69 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenBankdaten = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem70 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem71 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem72 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenKontaktart2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem73 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem74 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenAdressen2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem75 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem76 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem77 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem78 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem79 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem80 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem81 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem82 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem83 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem84 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem85 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem86 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem87 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem88 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemAuswahltreffen = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem89 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem90 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem91 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem92 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemWeitereFunktionen2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem93 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem94 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem95 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem96 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem97 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem98 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem99 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem100 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageAdressbuch = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupVerlaufsdaten2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSuche2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageweitereAufgaben = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAdmin2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExchange2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAnsichtenspeichern = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.chkUseReducedHonorar = new DevExpress.XtraEditors.CheckEdit();
            this.chkDontUseHonorar = new DevExpress.XtraEditors.CheckEdit();
            this.spinHonororAsPercentage = new DevExpress.XtraEditors.SpinEdit();
            this.spinGebietsleiterPercentage = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.chkUseThisHonorarValues = new DevExpress.XtraEditors.CheckEdit();
            this.cboVATValueCourseleader = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcgRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemcheckButton1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSpeichern = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnLöschen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKrankenkassenQuote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKrankenkasseMaxBetrag = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemcheckEdit2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSetAccountingRole = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDebitoren = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblDebtNum2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblDebtNum1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnGenerateDebitorenAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupKreditorenDaten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemtxtKreditorenAccount1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtKreditorenAccount2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSteuernummer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSteuernummerL = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUmsatzsteuerKursleiter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkVorsteuerabzug = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnGenerateKreditorenAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupHonorardaten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgHonorare = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemHonorarTeamleiter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHonorarAssistent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemspinHonororAsPercentage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkUseThisHonorarValues = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkUseReducedHonorar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkDontUseHonorar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgGebietsleiterProvisionsdaten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemspinGebietsleiterPercentage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTeamleiterHonorverkaufspries = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKreditorenAccount1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKreditorenAccount2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebitorenAccount1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSteuernummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVorsteuerabzug.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHonorarCourselader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHealthInsurancePercentageOfAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHealthCareMaxAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHonorarAssistent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGebietsleiterHonorar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebitorenAccount2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseReducedHonorar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDontUseHonorar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHonororAsPercentage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGebietsleiterPercentage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseThisHonorarValues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVATValueCourseleader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcheckButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnLöschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKrankenkassenQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKrankenkasseMaxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetAccountingRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDebitoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDebtNum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDebtNum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGenerateDebitorenAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKreditorenDaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKreditorenAccount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKreditorenAccount2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSteuernummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSteuernummerL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUmsatzsteuerKursleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkVorsteuerabzug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGenerateKreditorenAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHonorardaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHonorarTeamleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHonorarAssistent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemspinHonororAsPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkUseThisHonorarValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkUseReducedHonorar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkDontUseHonorar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgGebietsleiterProvisionsdaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemspinGebietsleiterPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTeamleiterHonorverkaufspries)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnGenerateKreditorenAccount);
            this.layoutControl1.Controls.Add(this.btnGenerateDebitorenAccount);
            this.layoutControl1.Controls.Add(this.txtKreditorenAccount1);
            this.layoutControl1.Controls.Add(this.txtKreditorenAccount2);
            this.layoutControl1.Controls.Add(this.checkButton1);
            this.layoutControl1.Controls.Add(this.txtDebitorenAccount1);
            this.layoutControl1.Controls.Add(this.txtSteuernummer);
            this.layoutControl1.Controls.Add(this.chkVorsteuerabzug);
            this.layoutControl1.Controls.Add(this.spinHonorarCourselader);
            this.layoutControl1.Controls.Add(this.btnSpeichern);
            this.layoutControl1.Controls.Add(this.btnLöschen);
            this.layoutControl1.Controls.Add(this.spinHealthInsurancePercentageOfAmount);
            this.layoutControl1.Controls.Add(this.spinHealthCareMaxAmount);
            this.layoutControl1.Controls.Add(this.spinHonorarAssistent);
            this.layoutControl1.Controls.Add(this.spinGebietsleiterHonorar);
            this.layoutControl1.Controls.Add(this.txtDebitorenAccount2);
            this.layoutControl1.Controls.Add(this.txtVATID);
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.chkUseReducedHonorar);
            this.layoutControl1.Controls.Add(this.chkDontUseHonorar);
            this.layoutControl1.Controls.Add(this.spinHonororAsPercentage);
            this.layoutControl1.Controls.Add(this.spinGebietsleiterPercentage);
            this.layoutControl1.Controls.Add(this.radioGroup1);
            this.layoutControl1.Controls.Add(this.chkUseThisHonorarValues);
            this.layoutControl1.Controls.Add(this.cboVATValueCourseleader);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(709, 293, 601, 433);
            this.layoutControl1.Root = this.lcgRoot;
            this.layoutControl1.Size = new System.Drawing.Size(922, 594);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnGenerateKreditorenAccount
            // 
            this.btnGenerateKreditorenAccount.Location = new System.Drawing.Point(831, 146);
            this.btnGenerateKreditorenAccount.Name = "btnGenerateKreditorenAccount";
            this.btnGenerateKreditorenAccount.Size = new System.Drawing.Size(58, 22);
            this.btnGenerateKreditorenAccount.StyleController = this.layoutControl1;
            this.btnGenerateKreditorenAccount.TabIndex = 106;
            this.btnGenerateKreditorenAccount.Text = "Generate";
            this.btnGenerateKreditorenAccount.Click += new System.EventHandler(this.btnGenerateKreditorenAccount_Click);
            // 
            // btnGenerateDebitorenAccount
            // 
            this.btnGenerateDebitorenAccount.Location = new System.Drawing.Point(814, 83);
            this.btnGenerateDebitorenAccount.Name = "btnGenerateDebitorenAccount";
            this.btnGenerateDebitorenAccount.Size = new System.Drawing.Size(55, 22);
            this.btnGenerateDebitorenAccount.StyleController = this.layoutControl1;
            this.btnGenerateDebitorenAccount.TabIndex = 105;
            this.btnGenerateDebitorenAccount.Text = "Generate";
            this.btnGenerateDebitorenAccount.Click += new System.EventHandler(this.btnGenerateDebitorenAccount_Click);
            // 
            // txtKreditorenAccount1
            // 
            this.txtKreditorenAccount1.Location = new System.Drawing.Point(213, 146);
            this.txtKreditorenAccount1.MenuManager = this.ribbonControl1;
            this.txtKreditorenAccount1.Name = "txtKreditorenAccount1";
            this.txtKreditorenAccount1.Size = new System.Drawing.Size(614, 20);
            this.txtKreditorenAccount1.StyleController = this.layoutControl1;
            this.txtKreditorenAccount1.TabIndex = 104;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.barButtonItemNeuerAdresseintrag,
            this.barButtonItemEintraglöschen,
            this.barButtonItem3,
            this.barButtonItemZURÜCK,
            this.barButtonItemSpeichern,
            this.barSubItemAnsichten2,
            this.barButtonItemBriefeMailschreiben,
            this.barButtonItemeMailschreiben,
            this.barButtonItemNotizhinterlegen,
            this.barButtonItemBriefKonfiguration,
            this.barButtonItemBankdatenzeigen,
            this.barButtonItemKontaktdetailszeigen,
            this.barButtonItemAdressdatenzeigen,
            this.barButtonItemAnsichtSpeichern,
            this.barButtonItemStandardAnsichtspeichern,
            this.barSubItemMultiselektion2,
            this.barButtonItemAktivieren,
            this.barButtonItemDeaktivieren,
            this.barButtonItemKundenlisteaktualisieren,
            this.barButtonItemStandardSpeichern,
            this.barButtonItem19,
            this.barSubItemAufgabenBankdaten2,
            this.barButtonItem21,
            this.barButtonItem20,
            this.barSubItemAufgabenKontaktart,
            this.barButtonItem23,
            this.barSubItemAufgabenAdressen,
            this.barButtonItem25,
            this.barButtonItem27,
            this.barButtonItem22,
            this.barButtonItem24,
            this.barButtonItem26,
            this.barButtonItem28,
            this.barButtonItem29,
            this.barButtonItem30,
            this.barButtonItem31,
            this.barButtonItem32,
            this.barButtonItem33,
            this.barButtonItem34,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barButtonItem37,
            this.barButtonItem38,
            this.barCheckItemAuswahltreffen2,
            this.barButtonItem39,
            this.barButtonItem40,
            this.barButtonItem41,
            this.barButtonItem42,
            this.barSubItemWeitereFunktionen,
            this.barButtonItem44,
            this.barButtonItem48,
            this.barButtonItem46,
            this.barButtonItem45,
            this.barButtonItem49,
            this.barButtonItem50,
            this.barButtonItem47,
            this.barButtonItem43});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 51;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageAdressbuch2,
            this.ribbonPageweitereAufgaben2});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemPopupContainerEdit1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1252, 0);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl1.Visible = false;
            // 
            // barButtonItemNeuerAdresseintrag
            // 
            this.barButtonItemNeuerAdresseintrag.Caption = "Neuer Adresseintrag";
            this.barButtonItemNeuerAdresseintrag.Id = 0;
            this.barButtonItemNeuerAdresseintrag.Name = "barButtonItemNeuerAdresseintrag";
            toolTipTitleItem1.Text = "Neuer Datensatz";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "STRG + N";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemNeuerAdresseintrag.SuperTip = superToolTip1;
            // 
            // barButtonItemEintraglöschen
            // 
            this.barButtonItemEintraglöschen.Caption = "Eintrag löschen";
            this.barButtonItemEintraglöschen.Id = 2;
            this.barButtonItemEintraglöschen.Name = "barButtonItemEintraglöschen";
            toolTipTitleItem2.Text = "Eintrag Löschen";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Sie können einen Eintrag aus dem Adressbuch löschen, wenn keine weiteren Daten, wie  Kursbuchungen vorliegen";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemEintraglöschen.SuperTip = superToolTip2;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Suche";
            this.barButtonItem3.Id = 7;
            this.barButtonItem3.ImageOptions.ImageIndex = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemZURÜCK
            // 
            this.barButtonItemZURÜCK.Caption = "ZURÜCK";
            this.barButtonItemZURÜCK.Id = 8;
            this.barButtonItemZURÜCK.ImageOptions.ImageIndex = 0;
            this.barButtonItemZURÜCK.Name = "barButtonItemZURÜCK";
            toolTipTitleItem3.Text = "Zurück";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "zur Ursprungsmaske";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItemZURÜCK.SuperTip = superToolTip3;
            // 
            // barButtonItemSpeichern
            // 
            this.barButtonItemSpeichern.Caption = "Speichern";
            this.barButtonItemSpeichern.Id = 9;
            this.barButtonItemSpeichern.Name = "barButtonItemSpeichern";
            toolTipTitleItem4.Text = "Speichern des Grundeintrages";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "STRG + Y";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItemSpeichern.SuperTip = superToolTip4;
            // 
            // barSubItemAnsichten2
            // 
            this.barSubItemAnsichten2.Caption = "Ansichten";
            this.barSubItemAnsichten2.Id = 19;
            this.barSubItemAnsichten2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAnsichtSpeichern),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStandardAnsichtspeichern)});
            this.barSubItemAnsichten2.MenuCaption = "Ansichten";
            this.barSubItemAnsichten2.Name = "barSubItemAnsichten2";
            this.barSubItemAnsichten2.ShowMenuCaption = true;
            this.barSubItemAnsichten2.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // barButtonItemAnsichtSpeichern
            // 
            this.barButtonItemAnsichtSpeichern.Caption = "Ansicht Speichern";
            this.barButtonItemAnsichtSpeichern.Id = 20;
            this.barButtonItemAnsichtSpeichern.Name = "barButtonItemAnsichtSpeichern";
            // 
            // barButtonItemStandardAnsichtspeichern
            // 
            this.barButtonItemStandardAnsichtspeichern.Caption = "Standard Ansicht speichern";
            this.barButtonItemStandardAnsichtspeichern.Id = 21;
            this.barButtonItemStandardAnsichtspeichern.Name = "barButtonItemStandardAnsichtspeichern";
            // 
            // barButtonItemBriefeMailschreiben
            // 
            this.barButtonItemBriefeMailschreiben.Caption = "Brief | eMail schreiben";
            this.barButtonItemBriefeMailschreiben.Id = 11;
            this.barButtonItemBriefeMailschreiben.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1));
            this.barButtonItemBriefeMailschreiben.Name = "barButtonItemBriefeMailschreiben";
            // 
            // barButtonItemeMailschreiben
            // 
            this.barButtonItemeMailschreiben.Caption = "eMail schreiben";
            this.barButtonItemeMailschreiben.Id = 12;
            this.barButtonItemeMailschreiben.ImageOptions.ImageIndex = 22;
            this.barButtonItemeMailschreiben.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2));
            this.barButtonItemeMailschreiben.Name = "barButtonItemeMailschreiben";
            this.barButtonItemeMailschreiben.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemNotizhinterlegen
            // 
            this.barButtonItemNotizhinterlegen.Caption = "Notiz hinterlegen";
            this.barButtonItemNotizhinterlegen.Id = 13;
            this.barButtonItemNotizhinterlegen.ImageOptions.ImageIndex = 13;
            this.barButtonItemNotizhinterlegen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3));
            this.barButtonItemNotizhinterlegen.Name = "barButtonItemNotizhinterlegen";
            this.barButtonItemNotizhinterlegen.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemBriefKonfiguration
            // 
            this.barButtonItemBriefKonfiguration.Caption = "Brief Konfiguration";
            this.barButtonItemBriefKonfiguration.Id = 14;
            this.barButtonItemBriefKonfiguration.ImageOptions.ImageIndex = 10;
            this.barButtonItemBriefKonfiguration.Name = "barButtonItemBriefKonfiguration";
            this.barButtonItemBriefKonfiguration.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemBankdatenzeigen
            // 
            this.barButtonItemBankdatenzeigen.Caption = "Bankdaten zeigen";
            this.barButtonItemBankdatenzeigen.Id = 16;
            this.barButtonItemBankdatenzeigen.Name = "barButtonItemBankdatenzeigen";
            toolTipTitleItem5.Text = "Bankdaten";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "zeigen Sie die Bankdaten oder verändern Sie die vorhandenen";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.barButtonItemBankdatenzeigen.SuperTip = superToolTip5;
            // 
            // barButtonItemKontaktdetailszeigen
            // 
            this.barButtonItemKontaktdetailszeigen.Caption = "Kontaktdetails zeigen";
            this.barButtonItemKontaktdetailszeigen.Id = 17;
            this.barButtonItemKontaktdetailszeigen.Name = "barButtonItemKontaktdetailszeigen";
            toolTipTitleItem6.Text = "Kontaktdetails";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Zeigen Sie die vorhandenen Kontaktdetails und ergänzen oder bearbeiten Sie diese";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.barButtonItemKontaktdetailszeigen.SuperTip = superToolTip6;
            // 
            // barButtonItemAdressdatenzeigen
            // 
            this.barButtonItemAdressdatenzeigen.Caption = "Adressdaten zeigen";
            this.barButtonItemAdressdatenzeigen.Id = 18;
            this.barButtonItemAdressdatenzeigen.Name = "barButtonItemAdressdatenzeigen";
            toolTipTitleItem7.Text = "Adressdaten";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Zeigt die ausgewählte oder erste hinterlegte Adresse an, um diese zu bearbeiten";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.barButtonItemAdressdatenzeigen.SuperTip = superToolTip7;
            // 
            // barSubItemMultiselektion2
            // 
            this.barSubItemMultiselektion2.Caption = "Multiselektion";
            this.barSubItemMultiselektion2.Id = 22;
            this.barSubItemMultiselektion2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAktivieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeaktivieren)});
            this.barSubItemMultiselektion2.MenuCaption = "Multiselektion";
            this.barSubItemMultiselektion2.Name = "barSubItemMultiselektion2";
            // 
            // barButtonItemAktivieren
            // 
            this.barButtonItemAktivieren.Caption = "Aktivieren";
            this.barButtonItemAktivieren.Id = 23;
            this.barButtonItemAktivieren.Name = "barButtonItemAktivieren";
            // 
            // barButtonItemDeaktivieren
            // 
            this.barButtonItemDeaktivieren.Caption = "Deaktivieren";
            this.barButtonItemDeaktivieren.Id = 24;
            this.barButtonItemDeaktivieren.Name = "barButtonItemDeaktivieren";
            // 
            // barButtonItemKundenlisteaktualisieren
            // 
            this.barButtonItemKundenlisteaktualisieren.Caption = "Kundenliste aktualisieren";
            this.barButtonItemKundenlisteaktualisieren.Id = 25;
            this.barButtonItemKundenlisteaktualisieren.Name = "barButtonItemKundenlisteaktualisieren";
            // 
            // barButtonItemStandardSpeichern
            // 
            this.barButtonItemStandardSpeichern.Caption = "Standard Speichern";
            this.barButtonItemStandardSpeichern.Id = 27;
            this.barButtonItemStandardSpeichern.Name = "barButtonItemStandardSpeichern";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Speichern";
            this.barButtonItem19.Id = 28;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barSubItemAufgabenBankdaten2
            // 
            this.barSubItemAufgabenBankdaten2.Caption = "Aufgaben Bankdaten";
            this.barSubItemAufgabenBankdaten2.Id = 1;
            this.barSubItemAufgabenBankdaten2.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenBankdaten2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22)});
            this.barSubItemAufgabenBankdaten2.Name = "barSubItemAufgabenBankdaten2";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "Bankdaten hinzufügen";
            this.barButtonItem20.Id = 3;
            this.barButtonItem20.ImageOptions.ImageIndex = 14;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "Bankdaten ändern";
            this.barButtonItem21.Id = 2;
            this.barButtonItem21.ImageOptions.ImageIndex = 15;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "Bankdaten löschen";
            this.barButtonItem22.Id = 9;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // barSubItemAufgabenKontaktart
            // 
            this.barSubItemAufgabenKontaktart.Caption = "Aufgaben Kontaktart";
            this.barSubItemAufgabenKontaktart.Id = 4;
            this.barSubItemAufgabenKontaktart.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenKontaktart.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24)});
            this.barSubItemAufgabenKontaktart.Name = "barSubItemAufgabenKontaktart";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "Kontaktart hinzufügen";
            this.barButtonItem23.Id = 5;
            this.barButtonItem23.ImageOptions.ImageIndex = 14;
            this.barButtonItem23.Name = "barButtonItem23";
            toolTipTitleItem8.Text = "Kontaktart hinzufügen";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Aktiviert die Tabelle mit den Kontaktdetails und fügt eine leere Zeile an, in der Sie Ihre Daten hinterlegen können.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.barButtonItem23.SuperTip = superToolTip8;
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "Kontaktart löschen";
            this.barButtonItem24.Id = 10;
            this.barButtonItem24.Name = "barButtonItem24";
            toolTipTitleItem9.Text = "Löschen ";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Löscht den ausgewählten Eintrag in der Liste der Kontaktdetails. \r\n";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.barButtonItem24.SuperTip = superToolTip9;
            // 
            // barSubItemAufgabenAdressen
            // 
            this.barSubItemAufgabenAdressen.Caption = "Aufgaben Adressen";
            this.barSubItemAufgabenAdressen.Id = 6;
            this.barSubItemAufgabenAdressen.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenAdressen.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27)});
            this.barSubItemAufgabenAdressen.Name = "barSubItemAufgabenAdressen";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "Adresse hinzufügen";
            this.barButtonItem25.Id = 7;
            this.barButtonItem25.ImageOptions.ImageIndex = 14;
            this.barButtonItem25.Name = "barButtonItem25";
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "Adressen ändern";
            this.barButtonItem26.Id = 11;
            this.barButtonItem26.ImageOptions.ImageIndex = 15;
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "Adresse Löschen";
            this.barButtonItem27.Id = 8;
            this.barButtonItem27.Name = "barButtonItem27";
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "Zahlungshistorie";
            this.barButtonItem28.Id = 14;
            this.barButtonItem28.Name = "barButtonItem28";
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Caption = "Besuchshistorie";
            this.barButtonItem29.Id = 15;
            this.barButtonItem29.Name = "barButtonItem29";
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "Liste drucken";
            this.barButtonItem30.Id = 19;
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "Liste exportieren";
            this.barButtonItem31.Id = 20;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "Dokumente zeigen";
            this.barButtonItem32.Id = 21;
            this.barButtonItem32.Name = "barButtonItem32";
            toolTipTitleItem10.Text = "Dokumente zeigen";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "aktiviert die Tabelle, in der Sie alle Dokumente zum Adresseintrag finden und öffnen können.\r\n\r\nHier finden Sie Briefe, eMails und Notizen";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.barButtonItem32.SuperTip = superToolTip10;
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "Bemerkung zeigen";
            this.barButtonItem33.Id = 22;
            this.barButtonItem33.Name = "barButtonItem33";
            toolTipTitleItem11.Text = "Bemerkung zeigen ";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Diese Funktion aktiviert das Textfeld, in dem Sie eine universelle | generelle Information hinterlegen können.\r\n\r\nFür Verlaufsnotizen benutzen Sie bitte die entsprechende Funktion: Notiz hinterlegen!";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.barButtonItem33.SuperTip = superToolTip11;
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "Fibu Daten zeigen";
            this.barButtonItem34.Id = 23;
            this.barButtonItem34.Name = "barButtonItem34";
            toolTipTitleItem12.Text = "Finanzbuchhaltungsdaten";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Hier können Sie Kreditoren oder Debitorennummern zum gewählten Kontakt hinterlegen.\r\nHier finden Sie ebenfalls Angaben zu individuellen Honoraren, wenn Sie einen Kursleiter Kontakt bearbeiten. \r\n";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.barButtonItem34.SuperTip = superToolTip12;
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "bisherige Buchungen";
            this.barButtonItem35.Id = 24;
            this.barButtonItem35.Name = "barButtonItem35";
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "SMS schreiben";
            this.barButtonItem36.Id = 25;
            this.barButtonItem36.ImageOptions.ImageIndex = 7;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "PDF hinzufügen";
            this.barButtonItem37.Id = 31;
            this.barButtonItem37.ImageOptions.ImageIndex = 26;
            this.barButtonItem37.Name = "barButtonItem37";
            toolTipTitleItem13.Text = "PDF hinzufügen";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Fügt der Kundenakte ein PDF Dokument hinzu.\r\n\r\nSie können diese Funktion als Archiv für externe Kundendokumente nutzen. Wenn Sie beispielsweise SCANS von Briefen oder Dokumenten hinterlegen möchten.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.barButtonItem37.SuperTip = superToolTip13;
            // 
            // barButtonItem38
            // 
            this.barButtonItem38.Caption = "eMail an alle";
            this.barButtonItem38.Id = 34;
            this.barButtonItem38.ImageOptions.ImageIndex = 22;
            this.barButtonItem38.Name = "barButtonItem38";
            toolTipTitleItem14.Text = "eMail an alle";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Sendet an alle gefilterten Einträge des Adressbuches eine eMail. Voraussetzung: der Eintrag verfügt über eine eMail Adresse.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.barButtonItem38.SuperTip = superToolTip14;
            // 
            // barCheckItemAuswahltreffen2
            // 
            this.barCheckItemAuswahltreffen2.Caption = "Auswahl treffen";
            this.barCheckItemAuswahltreffen2.Id = 36;
            this.barCheckItemAuswahltreffen2.Name = "barCheckItemAuswahltreffen2";
            toolTipTitleItem15.Text = "Auswahl treffen";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Wenn Sie diese Funktion benutzen, dann können Sie im Adressbuch selektieren an welche Kontakte die eMails geschrieben werden.\r\n\r\nSie können die Auswahl durch Selektion (STRG, SHIFT) Taste vornehmen.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.barCheckItemAuswahltreffen2.SuperTip = superToolTip15;
            // 
            // barButtonItem39
            // 
            this.barButtonItem39.Caption = "erweiterte Suche";
            this.barButtonItem39.Id = 37;
            this.barButtonItem39.Name = "barButtonItem39";
            // 
            // barButtonItem40
            // 
            this.barButtonItem40.Caption = "Newsletter Verteiler verwalten";
            this.barButtonItem40.Id = 38;
            this.barButtonItem40.ImageOptions.ImageIndex = 24;
            this.barButtonItem40.Name = "barButtonItem40";
            // 
            // barButtonItem41
            // 
            this.barButtonItem41.Caption = "Liste neu Laden";
            this.barButtonItem41.Id = 39;
            this.barButtonItem41.ImageOptions.ImageIndex = 24;
            this.barButtonItem41.Name = "barButtonItem41";
            // 
            // barButtonItem42
            // 
            this.barButtonItem42.Caption = "Neuer Untereintrag";
            this.barButtonItem42.Id = 40;
            this.barButtonItem42.Name = "barButtonItem42";
            // 
            // barSubItemWeitereFunktionen
            // 
            this.barSubItemWeitereFunktionen.Caption = "Weitere Funktionen";
            this.barSubItemWeitereFunktionen.Id = 41;
            this.barSubItemWeitereFunktionen.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem43),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAnsichtSpeichern),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEintraglöschen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem44),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem45),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem46),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem47)});
            this.barSubItemWeitereFunktionen.Name = "barSubItemWeitereFunktionen";
            // 
            // barButtonItem43
            // 
            this.barButtonItem43.Caption = "IBAN - BIC Konfliktlösung";
            this.barButtonItem43.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem43.Id = 50;
            this.barButtonItem43.Name = "barButtonItem43";
            // 
            // barButtonItem44
            // 
            this.barButtonItem44.Caption = "Import Einträge aus Excel";
            this.barButtonItem44.Id = 43;
            this.barButtonItem44.Name = "barButtonItem44";
            // 
            // barButtonItem45
            // 
            this.barButtonItem45.Caption = "Import Kursleiter Einträge Excel";
            this.barButtonItem45.Id = 46;
            this.barButtonItem45.Name = "barButtonItem45";
            // 
            // barButtonItem46
            // 
            this.barButtonItem46.Caption = "Akten zusammenführen";
            this.barButtonItem46.Id = 45;
            this.barButtonItem46.Name = "barButtonItem46";
            // 
            // barButtonItem47
            // 
            this.barButtonItem47.Caption = "Export Stammdaten";
            this.barButtonItem47.Id = 49;
            this.barButtonItem47.Name = "barButtonItem47";
            // 
            // barButtonItem48
            // 
            this.barButtonItem48.Caption = "barButtonItem5";
            this.barButtonItem48.Id = 44;
            this.barButtonItem48.Name = "barButtonItem48";
            // 
            // barButtonItem49
            // 
            this.barButtonItem49.Caption = "barButtonItem6";
            this.barButtonItem49.Id = 47;
            this.barButtonItem49.Name = "barButtonItem49";
            // 
            // barButtonItem50
            // 
            this.barButtonItem50.Caption = "barButtonItem13";
            this.barButtonItem50.Id = 48;
            this.barButtonItem50.Name = "barButtonItem50";
            // 
            // ribbonPageAdressbuch2
            // 
            this.ribbonPageAdressbuch2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupZurück,
            this.ribbonPageGroupAnsichten,
            this.ribbonPageGroupHauptmenü,
            this.ribbonPageGroupweitereDaten,
            this.ribbonPageGroupKommunikation,
            this.ribbonPageGroupVerlaufsdaten,
            this.ribbonPageGroupSuche});
            this.ribbonPageAdressbuch2.Name = "ribbonPageAdressbuch2";
            this.ribbonPageAdressbuch2.Text = "Adressbuch";
            // 
            // ribbonPageGroupZurück
            // 
            this.ribbonPageGroupZurück.ItemLinks.Add(this.barButtonItemZURÜCK);
            this.ribbonPageGroupZurück.Name = "ribbonPageGroupZurück";
            this.ribbonPageGroupZurück.Text = "Zurück";
            this.ribbonPageGroupZurück.Visible = false;
            // 
            // ribbonPageGroupAnsichten
            // 
            this.ribbonPageGroupAnsichten.Name = "ribbonPageGroupAnsichten";
            this.ribbonPageGroupAnsichten.Text = "Ansichten";
            // 
            // ribbonPageGroupHauptmenü
            // 
            this.ribbonPageGroupHauptmenü.ItemLinks.Add(this.barButtonItemNeuerAdresseintrag);
            this.ribbonPageGroupHauptmenü.ItemLinks.Add(this.barButtonItem42);
            this.ribbonPageGroupHauptmenü.ItemLinks.Add(this.barButtonItemSpeichern);
            this.ribbonPageGroupHauptmenü.Name = "ribbonPageGroupHauptmenü";
            this.ribbonPageGroupHauptmenü.Text = "Hauptmenü";
            // 
            // ribbonPageGroupweitereDaten
            // 
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItemBankdatenzeigen);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItemKontaktdetailszeigen);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItemAdressdatenzeigen);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barSubItemAufgabenBankdaten2);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barSubItemAufgabenKontaktart);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barSubItemAufgabenAdressen);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItem32);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItem33);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItem34);
            this.ribbonPageGroupweitereDaten.Name = "ribbonPageGroupweitereDaten";
            this.ribbonPageGroupweitereDaten.Text = "weitere Daten";
            // 
            // ribbonPageGroupKommunikation
            // 
            this.ribbonPageGroupKommunikation.ItemLinks.Add(this.barButtonItemBriefeMailschreiben);
            this.ribbonPageGroupKommunikation.ItemLinks.Add(this.barButtonItem36);
            this.ribbonPageGroupKommunikation.ItemLinks.Add(this.barButtonItem37);
            this.ribbonPageGroupKommunikation.Name = "ribbonPageGroupKommunikation";
            this.ribbonPageGroupKommunikation.Text = "Kommunikation";
            // 
            // ribbonPageGroupVerlaufsdaten
            // 
            this.ribbonPageGroupVerlaufsdaten.ItemLinks.Add(this.barButtonItem28);
            this.ribbonPageGroupVerlaufsdaten.ItemLinks.Add(this.barButtonItem29);
            this.ribbonPageGroupVerlaufsdaten.ItemLinks.Add(this.barButtonItem35);
            this.ribbonPageGroupVerlaufsdaten.Name = "ribbonPageGroupVerlaufsdaten";
            this.ribbonPageGroupVerlaufsdaten.Text = "Verlaufsdaten";
            // 
            // ribbonPageGroupSuche
            // 
            this.ribbonPageGroupSuche.ItemLinks.Add(this.barButtonItem39);
            this.ribbonPageGroupSuche.Name = "ribbonPageGroupSuche";
            this.ribbonPageGroupSuche.Text = "Suche";
            // 
            // ribbonPageweitereAufgaben2
            // 
            this.ribbonPageweitereAufgaben2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAdmin,
            this.ribbonPageGroupExchange,
            this.ribbonPageGroupAnsichtenspeichern2});
            this.ribbonPageweitereAufgaben2.Name = "ribbonPageweitereAufgaben2";
            this.ribbonPageweitereAufgaben2.Text = "weitere Aufgaben";
            // 
            // ribbonPageGroupAdmin
            // 
            this.ribbonPageGroupAdmin.ItemLinks.Add(this.barSubItemMultiselektion2);
            this.ribbonPageGroupAdmin.ItemLinks.Add(this.barButtonItem41);
            this.ribbonPageGroupAdmin.ItemLinks.Add(this.barButtonItemEintraglöschen);
            this.ribbonPageGroupAdmin.Name = "ribbonPageGroupAdmin";
            this.ribbonPageGroupAdmin.Text = "Admin";
            // 
            // ribbonPageGroupExchange
            // 
            this.ribbonPageGroupExchange.ItemLinks.Add(this.barButtonItem30);
            this.ribbonPageGroupExchange.ItemLinks.Add(this.barButtonItem31);
            this.ribbonPageGroupExchange.ItemLinks.Add(this.barButtonItem47);
            this.ribbonPageGroupExchange.Name = "ribbonPageGroupExchange";
            this.ribbonPageGroupExchange.Text = "Exchange";
            // 
            // ribbonPageGroupAnsichtenspeichern2
            // 
            this.ribbonPageGroupAnsichtenspeichern2.ItemLinks.Add(this.barButtonItem19);
            this.ribbonPageGroupAnsichtenspeichern2.ItemLinks.Add(this.barButtonItemStandardAnsichtspeichern);
            this.ribbonPageGroupAnsichtenspeichern2.Name = "ribbonPageGroupAnsichtenspeichern2";
            this.ribbonPageGroupAnsichtenspeichern2.Text = "Ansichten speichern";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // txtKreditorenAccount2
            // 
            this.txtKreditorenAccount2.Location = new System.Drawing.Point(213, 172);
            this.txtKreditorenAccount2.MenuManager = this.ribbonControl1;
            this.txtKreditorenAccount2.Name = "txtKreditorenAccount2";
            this.txtKreditorenAccount2.Size = new System.Drawing.Size(676, 20);
            this.txtKreditorenAccount2.StyleController = this.layoutControl1;
            this.txtKreditorenAccount2.TabIndex = 103;
            // 
            // checkButton1
            // 
            this.checkButton1.Location = new System.Drawing.Point(12, 12);
            this.checkButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(889, 22);
            this.checkButton1.StyleController = this.layoutControl1;
            this.checkButton1.TabIndex = 0;
            this.checkButton1.Text = "Debitorennummer";
            // 
            // txtDebitorenAccount1
            // 
            this.txtDebitorenAccount1.Location = new System.Drawing.Point(201, 83);
            this.txtDebitorenAccount1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDebitorenAccount1.Name = "txtDebitorenAccount1";
            this.txtDebitorenAccount1.Properties.MaxLength = 10;
            this.txtDebitorenAccount1.Properties.ValidateOnEnterKey = true;
            this.txtDebitorenAccount1.Size = new System.Drawing.Size(609, 20);
            this.txtDebitorenAccount1.StyleController = this.layoutControl1;
            this.txtDebitorenAccount1.TabIndex = 3;
            // 
            // txtSteuernummer
            // 
            this.txtSteuernummer.Location = new System.Drawing.Point(213, 196);
            this.txtSteuernummer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSteuernummer.Name = "txtSteuernummer";
            this.txtSteuernummer.Size = new System.Drawing.Size(676, 20);
            this.txtSteuernummer.StyleController = this.layoutControl1;
            this.txtSteuernummer.TabIndex = 8;
            // 
            // chkVorsteuerabzug
            // 
            this.chkVorsteuerabzug.Location = new System.Drawing.Point(701, 220);
            this.chkVorsteuerabzug.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkVorsteuerabzug.Name = "chkVorsteuerabzug";
            this.chkVorsteuerabzug.Properties.Caption = "Vorsteuerabzug";
            this.chkVorsteuerabzug.Size = new System.Drawing.Size(188, 20);
            this.chkVorsteuerabzug.StyleController = this.layoutControl1;
            this.chkVorsteuerabzug.TabIndex = 10;
            // 
            // spinHonorarCourselader
            // 
            this.spinHonorarCourselader.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHonorarCourselader.Location = new System.Drawing.Point(217, 362);
            this.spinHonorarCourselader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinHonorarCourselader.Name = "spinHonorarCourselader";
            this.spinHonorarCourselader.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinHonorarCourselader.Properties.Mask.EditMask = "c";
            this.spinHonorarCourselader.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinHonorarCourselader.Size = new System.Drawing.Size(651, 20);
            this.spinHonorarCourselader.StyleController = this.layoutControl1;
            toolTipTitleItem16.Text = "Bankdaten";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Hier können Sie die hinterlegten Bankdaten zu diesem Kontakt einsehen und bearbeiten.";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.spinHonorarCourselader.SuperTip = superToolTip16;
            this.spinHonorarCourselader.TabIndex = 11;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(12, 573);
            this.btnSpeichern.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(750, 22);
            this.btnSpeichern.StyleController = this.layoutControl1;
            this.btnSpeichern.TabIndex = 5;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnLöschen
            // 
            this.btnLöschen.Location = new System.Drawing.Point(766, 573);
            this.btnLöschen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLöschen.Name = "btnLöschen";
            this.btnLöschen.Size = new System.Drawing.Size(135, 22);
            this.btnLöschen.StyleController = this.layoutControl1;
            this.btnLöschen.TabIndex = 89;
            this.btnLöschen.Text = "LÖSCHEN";
            this.btnLöschen.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // spinHealthInsurancePercentageOfAmount
            // 
            this.spinHealthInsurancePercentageOfAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHealthInsurancePercentageOfAmount.Location = new System.Drawing.Point(201, 549);
            this.spinHealthInsurancePercentageOfAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinHealthInsurancePercentageOfAmount.Name = "spinHealthInsurancePercentageOfAmount";
            this.spinHealthInsurancePercentageOfAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinHealthInsurancePercentageOfAmount.Properties.Mask.EditMask = "P";
            this.spinHealthInsurancePercentageOfAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinHealthInsurancePercentageOfAmount.Size = new System.Drawing.Size(253, 20);
            this.spinHealthInsurancePercentageOfAmount.StyleController = this.layoutControl1;
            toolTipTitleItem17.Text = "Bankdaten";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Hier können Sie die hinterlegten Bankdaten zu diesem Kontakt einsehen und bearbeiten.";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.spinHealthInsurancePercentageOfAmount.SuperTip = superToolTip17;
            this.spinHealthInsurancePercentageOfAmount.TabIndex = 90;
            // 
            // spinHealthCareMaxAmount
            // 
            this.spinHealthCareMaxAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHealthCareMaxAmount.Location = new System.Drawing.Point(647, 549);
            this.spinHealthCareMaxAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinHealthCareMaxAmount.Name = "spinHealthCareMaxAmount";
            this.spinHealthCareMaxAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinHealthCareMaxAmount.Properties.Mask.EditMask = "c";
            this.spinHealthCareMaxAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinHealthCareMaxAmount.Size = new System.Drawing.Size(254, 20);
            this.spinHealthCareMaxAmount.StyleController = this.layoutControl1;
            toolTipTitleItem18.Text = "Bankdaten";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Hier können Sie die hinterlegten Bankdaten zu diesem Kontakt einsehen und bearbeiten.";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.spinHealthCareMaxAmount.SuperTip = superToolTip18;
            this.spinHealthCareMaxAmount.TabIndex = 91;
            // 
            // spinHonorarAssistent
            // 
            this.spinHonorarAssistent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHonorarAssistent.Location = new System.Drawing.Point(217, 386);
            this.spinHonorarAssistent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinHonorarAssistent.Name = "spinHonorarAssistent";
            this.spinHonorarAssistent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinHonorarAssistent.Properties.Mask.EditMask = "c";
            this.spinHonorarAssistent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinHonorarAssistent.Size = new System.Drawing.Size(651, 20);
            this.spinHonorarAssistent.StyleController = this.layoutControl1;
            toolTipTitleItem19.Text = "Speichern";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "STRG + Y";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.spinHonorarAssistent.SuperTip = superToolTip19;
            this.spinHonorarAssistent.TabIndex = 12;
            // 
            // spinGebietsleiterHonorar
            // 
            this.spinGebietsleiterHonorar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGebietsleiterHonorar.Location = new System.Drawing.Point(213, 507);
            this.spinGebietsleiterHonorar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinGebietsleiterHonorar.Name = "spinGebietsleiterHonorar";
            this.spinGebietsleiterHonorar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinGebietsleiterHonorar.Properties.Mask.EditMask = "c";
            this.spinGebietsleiterHonorar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinGebietsleiterHonorar.Size = new System.Drawing.Size(668, 20);
            this.spinGebietsleiterHonorar.StyleController = this.layoutControl1;
            this.spinGebietsleiterHonorar.TabIndex = 86;
            // 
            // txtDebitorenAccount2
            // 
            this.txtDebitorenAccount2.Location = new System.Drawing.Point(201, 109);
            this.txtDebitorenAccount2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDebitorenAccount2.Name = "txtDebitorenAccount2";
            this.txtDebitorenAccount2.Properties.MaxLength = 10;
            this.txtDebitorenAccount2.Properties.ValidateOnEnterKey = true;
            this.txtDebitorenAccount2.Size = new System.Drawing.Size(668, 20);
            this.txtDebitorenAccount2.StyleController = this.layoutControl1;
            this.txtDebitorenAccount2.TabIndex = 4;
            // 
            // txtVATID
            // 
            this.txtVATID.Location = new System.Drawing.Point(213, 220);
            this.txtVATID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVATID.Name = "txtVATID";
            this.txtVATID.Size = new System.Drawing.Size(484, 20);
            this.txtVATID.StyleController = this.layoutControl1;
            this.txtVATID.TabIndex = 9;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(12, 280);
            this.checkEdit2.MenuManager = this.ribbonControl2;
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Im Web zur Auswahl bereitstellen";
            this.checkEdit2.Size = new System.Drawing.Size(293, 20);
            this.checkEdit2.StyleController = this.layoutControl1;
            toolTipTitleItem20.Text = "Im Web anzeigen";
            toolTipItem20.LeftIndent = 6;
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipItem20);
            this.checkEdit2.SuperTip = superToolTip20;
            this.checkEdit2.TabIndex = 92;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.ApplicationButtonText = null;
            this.ribbonControl2.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.barButtonItem51,
            this.barButtonItem52,
            this.barButtonItem53,
            this.barButtonItem54,
            this.barButtonItem55,
            this.barSubItemAnsichten,
            this.barButtonItem58,
            this.barButtonItem59,
            this.barButtonItem60,
            this.barButtonItem61,
            this.barButtonItem62,
            this.barButtonItem63,
            this.barButtonItem64,
            this.barButtonItem56,
            this.barButtonItem57,
            this.barSubItemMultiselektion,
            this.barButtonItem65,
            this.barButtonItem66,
            this.barButtonItem67,
            this.barButtonItem68,
            this.barButtonItem69,
            this.barSubItemAufgabenBankdaten,
            this.barButtonItem71,
            this.barButtonItem70,
            this.barSubItemAufgabenKontaktart2,
            this.barButtonItem73,
            this.barSubItemAufgabenAdressen2,
            this.barButtonItem75,
            this.barButtonItem77,
            this.barButtonItem72,
            this.barButtonItem74,
            this.barButtonItem76,
            this.barButtonItem78,
            this.barButtonItem79,
            this.barButtonItem80,
            this.barButtonItem81,
            this.barButtonItem82,
            this.barButtonItem83,
            this.barButtonItem84,
            this.barButtonItem85,
            this.barButtonItem86,
            this.barButtonItem87,
            this.barButtonItem88,
            this.barCheckItemAuswahltreffen,
            this.barButtonItem89,
            this.barButtonItem90,
            this.barButtonItem91,
            this.barButtonItem92,
            this.barSubItemWeitereFunktionen2,
            this.barButtonItem94,
            this.barButtonItem98,
            this.barButtonItem96,
            this.barButtonItem95,
            this.barButtonItem99,
            this.barButtonItem100,
            this.barButtonItem97,
            this.barButtonItem93});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 51;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageAdressbuch,
            this.ribbonPageweitereAufgaben});
            this.ribbonControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemComboBox2,
            this.repositoryItemPopupContainerEdit2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl2.ShowToolbarCustomizeItem = false;
            this.ribbonControl2.Size = new System.Drawing.Size(1252, 0);
            this.ribbonControl2.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl2.Visible = false;
            // 
            // barButtonItem51
            // 
            this.barButtonItem51.Caption = "Neuer Adresseintrag";
            this.barButtonItem51.Id = 0;
            this.barButtonItem51.Name = "barButtonItem51";
            toolTipTitleItem21.Text = "Neuer Datensatz";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "STRG + N";
            superToolTip21.Items.Add(toolTipTitleItem21);
            superToolTip21.Items.Add(toolTipItem21);
            this.barButtonItem51.SuperTip = superToolTip21;
            // 
            // barButtonItem52
            // 
            this.barButtonItem52.Caption = "Eintrag löschen";
            this.barButtonItem52.Id = 2;
            this.barButtonItem52.Name = "barButtonItem52";
            toolTipTitleItem22.Text = "Eintrag Löschen";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Sie können einen Eintrag aus dem Adressbuch löschen, wenn keine weiteren Daten, wie  Kursbuchungen vorliegen";
            superToolTip22.Items.Add(toolTipTitleItem22);
            superToolTip22.Items.Add(toolTipItem22);
            this.barButtonItem52.SuperTip = superToolTip22;
            // 
            // barButtonItem53
            // 
            this.barButtonItem53.Caption = "Suche";
            this.barButtonItem53.Id = 7;
            this.barButtonItem53.ImageOptions.ImageIndex = 2;
            this.barButtonItem53.Name = "barButtonItem53";
            this.barButtonItem53.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "ZURÜCK";
            this.barButtonItem54.Id = 8;
            this.barButtonItem54.ImageOptions.ImageIndex = 0;
            this.barButtonItem54.Name = "barButtonItem54";
            toolTipTitleItem23.Text = "Zurück";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "zur Ursprungsmaske";
            superToolTip23.Items.Add(toolTipTitleItem23);
            superToolTip23.Items.Add(toolTipItem23);
            this.barButtonItem54.SuperTip = superToolTip23;
            // 
            // barButtonItem55
            // 
            this.barButtonItem55.Caption = "Speichern";
            this.barButtonItem55.Id = 9;
            this.barButtonItem55.Name = "barButtonItem55";
            toolTipTitleItem24.Text = "Speichern des Grundeintrages";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "STRG + Y";
            superToolTip24.Items.Add(toolTipTitleItem24);
            superToolTip24.Items.Add(toolTipItem24);
            this.barButtonItem55.SuperTip = superToolTip24;
            // 
            // barSubItemAnsichten
            // 
            this.barSubItemAnsichten.Caption = "Ansichten";
            this.barSubItemAnsichten.Id = 19;
            this.barSubItemAnsichten.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem56),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem57)});
            this.barSubItemAnsichten.MenuCaption = "Ansichten";
            this.barSubItemAnsichten.Name = "barSubItemAnsichten";
            this.barSubItemAnsichten.ShowMenuCaption = true;
            this.barSubItemAnsichten.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // barButtonItem56
            // 
            this.barButtonItem56.Caption = "Ansicht Speichern";
            this.barButtonItem56.Id = 20;
            this.barButtonItem56.Name = "barButtonItem56";
            // 
            // barButtonItem57
            // 
            this.barButtonItem57.Caption = "Standard Ansicht speichern";
            this.barButtonItem57.Id = 21;
            this.barButtonItem57.Name = "barButtonItem57";
            // 
            // barButtonItem58
            // 
            this.barButtonItem58.Caption = "Brief | eMail schreiben";
            this.barButtonItem58.Id = 11;
            this.barButtonItem58.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1));
            this.barButtonItem58.Name = "barButtonItem58";
            // 
            // barButtonItem59
            // 
            this.barButtonItem59.Caption = "eMail schreiben";
            this.barButtonItem59.Id = 12;
            this.barButtonItem59.ImageOptions.ImageIndex = 22;
            this.barButtonItem59.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2));
            this.barButtonItem59.Name = "barButtonItem59";
            this.barButtonItem59.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem60
            // 
            this.barButtonItem60.Caption = "Notiz hinterlegen";
            this.barButtonItem60.Id = 13;
            this.barButtonItem60.ImageOptions.ImageIndex = 13;
            this.barButtonItem60.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3));
            this.barButtonItem60.Name = "barButtonItem60";
            this.barButtonItem60.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem61
            // 
            this.barButtonItem61.Caption = "Brief Konfiguration";
            this.barButtonItem61.Id = 14;
            this.barButtonItem61.ImageOptions.ImageIndex = 10;
            this.barButtonItem61.Name = "barButtonItem61";
            this.barButtonItem61.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem62
            // 
            this.barButtonItem62.Caption = "Bankdaten zeigen";
            this.barButtonItem62.Id = 16;
            this.barButtonItem62.Name = "barButtonItem62";
            toolTipTitleItem25.Text = "Bankdaten";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "zeigen Sie die Bankdaten oder verändern Sie die vorhandenen";
            superToolTip25.Items.Add(toolTipTitleItem25);
            superToolTip25.Items.Add(toolTipItem25);
            this.barButtonItem62.SuperTip = superToolTip25;
            // 
            // barButtonItem63
            // 
            this.barButtonItem63.Caption = "Kontaktdetails zeigen";
            this.barButtonItem63.Id = 17;
            this.barButtonItem63.Name = "barButtonItem63";
            toolTipTitleItem26.Text = "Kontaktdetails";
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Zeigen Sie die vorhandenen Kontaktdetails und ergänzen oder bearbeiten Sie diese";
            superToolTip26.Items.Add(toolTipTitleItem26);
            superToolTip26.Items.Add(toolTipItem26);
            this.barButtonItem63.SuperTip = superToolTip26;
            // 
            // barButtonItem64
            // 
            this.barButtonItem64.Caption = "Adressdaten zeigen";
            this.barButtonItem64.Id = 18;
            this.barButtonItem64.Name = "barButtonItem64";
            toolTipTitleItem27.Text = "Adressdaten";
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "Zeigt die ausgewählte oder erste hinterlegte Adresse an, um diese zu bearbeiten";
            superToolTip27.Items.Add(toolTipTitleItem27);
            superToolTip27.Items.Add(toolTipItem27);
            this.barButtonItem64.SuperTip = superToolTip27;
            // 
            // barSubItemMultiselektion
            // 
            this.barSubItemMultiselektion.Caption = "Multiselektion";
            this.barSubItemMultiselektion.Id = 22;
            this.barSubItemMultiselektion.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem65),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem66)});
            this.barSubItemMultiselektion.MenuCaption = "Multiselektion";
            this.barSubItemMultiselektion.Name = "barSubItemMultiselektion";
            // 
            // barButtonItem65
            // 
            this.barButtonItem65.Caption = "Aktivieren";
            this.barButtonItem65.Id = 23;
            this.barButtonItem65.Name = "barButtonItem65";
            // 
            // barButtonItem66
            // 
            this.barButtonItem66.Caption = "Deaktivieren";
            this.barButtonItem66.Id = 24;
            this.barButtonItem66.Name = "barButtonItem66";
            // 
            // barButtonItem67
            // 
            this.barButtonItem67.Caption = "Kundenliste aktualisieren";
            this.barButtonItem67.Id = 25;
            this.barButtonItem67.Name = "barButtonItem67";
            // 
            // barButtonItem68
            // 
            this.barButtonItem68.Caption = "Standard Speichern";
            this.barButtonItem68.Id = 27;
            this.barButtonItem68.Name = "barButtonItem68";
            // 
            // barButtonItem69
            // 
            this.barButtonItem69.Caption = "Speichern";
            this.barButtonItem69.Id = 28;
            this.barButtonItem69.Name = "barButtonItem69";
            // 
            // barSubItemAufgabenBankdaten
            // 
            this.barSubItemAufgabenBankdaten.Caption = "Aufgaben Bankdaten";
            this.barSubItemAufgabenBankdaten.Id = 1;
            this.barSubItemAufgabenBankdaten.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenBankdaten.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem70),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem71),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem72)});
            this.barSubItemAufgabenBankdaten.Name = "barSubItemAufgabenBankdaten";
            // 
            // barButtonItem70
            // 
            this.barButtonItem70.Caption = "Bankdaten hinzufügen";
            this.barButtonItem70.Id = 3;
            this.barButtonItem70.ImageOptions.ImageIndex = 14;
            this.barButtonItem70.Name = "barButtonItem70";
            // 
            // barButtonItem71
            // 
            this.barButtonItem71.Caption = "Bankdaten ändern";
            this.barButtonItem71.Id = 2;
            this.barButtonItem71.ImageOptions.ImageIndex = 15;
            this.barButtonItem71.Name = "barButtonItem71";
            // 
            // barButtonItem72
            // 
            this.barButtonItem72.Caption = "Bankdaten löschen";
            this.barButtonItem72.Id = 9;
            this.barButtonItem72.Name = "barButtonItem72";
            // 
            // barSubItemAufgabenKontaktart2
            // 
            this.barSubItemAufgabenKontaktart2.Caption = "Aufgaben Kontaktart";
            this.barSubItemAufgabenKontaktart2.Id = 4;
            this.barSubItemAufgabenKontaktart2.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenKontaktart2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem73),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem74)});
            this.barSubItemAufgabenKontaktart2.Name = "barSubItemAufgabenKontaktart2";
            // 
            // barButtonItem73
            // 
            this.barButtonItem73.Caption = "Kontaktart hinzufügen";
            this.barButtonItem73.Id = 5;
            this.barButtonItem73.ImageOptions.ImageIndex = 14;
            this.barButtonItem73.Name = "barButtonItem73";
            toolTipTitleItem28.Text = "Kontaktart hinzufügen";
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Aktiviert die Tabelle mit den Kontaktdetails und fügt eine leere Zeile an, in der Sie Ihre Daten hinterlegen können.";
            superToolTip28.Items.Add(toolTipTitleItem28);
            superToolTip28.Items.Add(toolTipItem28);
            this.barButtonItem73.SuperTip = superToolTip28;
            // 
            // barButtonItem74
            // 
            this.barButtonItem74.Caption = "Kontaktart löschen";
            this.barButtonItem74.Id = 10;
            this.barButtonItem74.Name = "barButtonItem74";
            toolTipTitleItem29.Text = "Löschen ";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Löscht den ausgewählten Eintrag in der Liste der Kontaktdetails. \r\n";
            superToolTip29.Items.Add(toolTipTitleItem29);
            superToolTip29.Items.Add(toolTipItem29);
            this.barButtonItem74.SuperTip = superToolTip29;
            // 
            // barSubItemAufgabenAdressen2
            // 
            this.barSubItemAufgabenAdressen2.Caption = "Aufgaben Adressen";
            this.barSubItemAufgabenAdressen2.Id = 6;
            this.barSubItemAufgabenAdressen2.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenAdressen2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem75),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem76),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem77)});
            this.barSubItemAufgabenAdressen2.Name = "barSubItemAufgabenAdressen2";
            // 
            // barButtonItem75
            // 
            this.barButtonItem75.Caption = "Adresse hinzufügen";
            this.barButtonItem75.Id = 7;
            this.barButtonItem75.ImageOptions.ImageIndex = 14;
            this.barButtonItem75.Name = "barButtonItem75";
            // 
            // barButtonItem76
            // 
            this.barButtonItem76.Caption = "Adressen ändern";
            this.barButtonItem76.Id = 11;
            this.barButtonItem76.ImageOptions.ImageIndex = 15;
            this.barButtonItem76.Name = "barButtonItem76";
            // 
            // barButtonItem77
            // 
            this.barButtonItem77.Caption = "Adresse Löschen";
            this.barButtonItem77.Id = 8;
            this.barButtonItem77.Name = "barButtonItem77";
            // 
            // barButtonItem78
            // 
            this.barButtonItem78.Caption = "Zahlungshistorie";
            this.barButtonItem78.Id = 14;
            this.barButtonItem78.Name = "barButtonItem78";
            // 
            // barButtonItem79
            // 
            this.barButtonItem79.Caption = "Besuchshistorie";
            this.barButtonItem79.Id = 15;
            this.barButtonItem79.Name = "barButtonItem79";
            // 
            // barButtonItem80
            // 
            this.barButtonItem80.Caption = "Liste drucken";
            this.barButtonItem80.Id = 19;
            this.barButtonItem80.Name = "barButtonItem80";
            // 
            // barButtonItem81
            // 
            this.barButtonItem81.Caption = "Liste exportieren";
            this.barButtonItem81.Id = 20;
            this.barButtonItem81.Name = "barButtonItem81";
            // 
            // barButtonItem82
            // 
            this.barButtonItem82.Caption = "Dokumente zeigen";
            this.barButtonItem82.Id = 21;
            this.barButtonItem82.Name = "barButtonItem82";
            toolTipTitleItem30.Text = "Dokumente zeigen";
            toolTipItem30.LeftIndent = 6;
            toolTipItem30.Text = "aktiviert die Tabelle, in der Sie alle Dokumente zum Adresseintrag finden und öffnen können.\r\n\r\nHier finden Sie Briefe, eMails und Notizen";
            superToolTip30.Items.Add(toolTipTitleItem30);
            superToolTip30.Items.Add(toolTipItem30);
            this.barButtonItem82.SuperTip = superToolTip30;
            // 
            // barButtonItem83
            // 
            this.barButtonItem83.Caption = "Bemerkung zeigen";
            this.barButtonItem83.Id = 22;
            this.barButtonItem83.Name = "barButtonItem83";
            toolTipTitleItem31.Text = "Bemerkung zeigen ";
            toolTipItem31.LeftIndent = 6;
            toolTipItem31.Text = "Diese Funktion aktiviert das Textfeld, in dem Sie eine universelle | generelle Information hinterlegen können.\r\n\r\nFür Verlaufsnotizen benutzen Sie bitte die entsprechende Funktion: Notiz hinterlegen!";
            superToolTip31.Items.Add(toolTipTitleItem31);
            superToolTip31.Items.Add(toolTipItem31);
            this.barButtonItem83.SuperTip = superToolTip31;
            // 
            // barButtonItem84
            // 
            this.barButtonItem84.Caption = "Fibu Daten zeigen";
            this.barButtonItem84.Id = 23;
            this.barButtonItem84.Name = "barButtonItem84";
            toolTipTitleItem32.Text = "Finanzbuchhaltungsdaten";
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Hier können Sie Kreditoren oder Debitorennummern zum gewählten Kontakt hinterlegen.\r\nHier finden Sie ebenfalls Angaben zu individuellen Honoraren, wenn Sie einen Kursleiter Kontakt bearbeiten. \r\n";
            superToolTip32.Items.Add(toolTipTitleItem32);
            superToolTip32.Items.Add(toolTipItem32);
            this.barButtonItem84.SuperTip = superToolTip32;
            // 
            // barButtonItem85
            // 
            this.barButtonItem85.Caption = "bisherige Buchungen";
            this.barButtonItem85.Id = 24;
            this.barButtonItem85.Name = "barButtonItem85";
            // 
            // barButtonItem86
            // 
            this.barButtonItem86.Caption = "SMS schreiben";
            this.barButtonItem86.Id = 25;
            this.barButtonItem86.ImageOptions.ImageIndex = 7;
            this.barButtonItem86.Name = "barButtonItem86";
            // 
            // barButtonItem87
            // 
            this.barButtonItem87.Caption = "PDF hinzufügen";
            this.barButtonItem87.Id = 31;
            this.barButtonItem87.ImageOptions.ImageIndex = 26;
            this.barButtonItem87.Name = "barButtonItem87";
            toolTipTitleItem33.Text = "PDF hinzufügen";
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "Fügt der Kundenakte ein PDF Dokument hinzu.\r\n\r\nSie können diese Funktion als Archiv für externe Kundendokumente nutzen. Wenn Sie beispielsweise SCANS von Briefen oder Dokumenten hinterlegen möchten.";
            superToolTip33.Items.Add(toolTipTitleItem33);
            superToolTip33.Items.Add(toolTipItem33);
            this.barButtonItem87.SuperTip = superToolTip33;
            // 
            // barButtonItem88
            // 
            this.barButtonItem88.Caption = "eMail an alle";
            this.barButtonItem88.Id = 34;
            this.barButtonItem88.ImageOptions.ImageIndex = 22;
            this.barButtonItem88.Name = "barButtonItem88";
            toolTipTitleItem34.Text = "eMail an alle";
            toolTipItem34.LeftIndent = 6;
            toolTipItem34.Text = "Sendet an alle gefilterten Einträge des Adressbuches eine eMail. Voraussetzung: der Eintrag verfügt über eine eMail Adresse.";
            superToolTip34.Items.Add(toolTipTitleItem34);
            superToolTip34.Items.Add(toolTipItem34);
            this.barButtonItem88.SuperTip = superToolTip34;
            // 
            // barCheckItemAuswahltreffen
            // 
            this.barCheckItemAuswahltreffen.Caption = "Auswahl treffen";
            this.barCheckItemAuswahltreffen.Id = 36;
            this.barCheckItemAuswahltreffen.Name = "barCheckItemAuswahltreffen";
            toolTipTitleItem35.Text = "Auswahl treffen";
            toolTipItem35.LeftIndent = 6;
            toolTipItem35.Text = "Wenn Sie diese Funktion benutzen, dann können Sie im Adressbuch selektieren an welche Kontakte die eMails geschrieben werden.\r\n\r\nSie können die Auswahl durch Selektion (STRG, SHIFT) Taste vornehmen.";
            superToolTip35.Items.Add(toolTipTitleItem35);
            superToolTip35.Items.Add(toolTipItem35);
            this.barCheckItemAuswahltreffen.SuperTip = superToolTip35;
            // 
            // barButtonItem89
            // 
            this.barButtonItem89.Caption = "erweiterte Suche";
            this.barButtonItem89.Id = 37;
            this.barButtonItem89.Name = "barButtonItem89";
            // 
            // barButtonItem90
            // 
            this.barButtonItem90.Caption = "Newsletter Verteiler verwalten";
            this.barButtonItem90.Id = 38;
            this.barButtonItem90.ImageOptions.ImageIndex = 24;
            this.barButtonItem90.Name = "barButtonItem90";
            // 
            // barButtonItem91
            // 
            this.barButtonItem91.Caption = "Liste neu Laden";
            this.barButtonItem91.Id = 39;
            this.barButtonItem91.ImageOptions.ImageIndex = 24;
            this.barButtonItem91.Name = "barButtonItem91";
            // 
            // barButtonItem92
            // 
            this.barButtonItem92.Caption = "Neuer Untereintrag";
            this.barButtonItem92.Id = 40;
            this.barButtonItem92.Name = "barButtonItem92";
            // 
            // barSubItemWeitereFunktionen2
            // 
            this.barSubItemWeitereFunktionen2.Caption = "Weitere Funktionen";
            this.barSubItemWeitereFunktionen2.Id = 41;
            this.barSubItemWeitereFunktionen2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem93),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem83),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem82),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem84),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem86),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem87),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem56),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem52),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem94),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem95),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem96),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem81),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem97)});
            this.barSubItemWeitereFunktionen2.Name = "barSubItemWeitereFunktionen2";
            // 
            // barButtonItem93
            // 
            this.barButtonItem93.Caption = "IBAN - BIC Konfliktlösung";
            this.barButtonItem93.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem93.Id = 50;
            this.barButtonItem93.Name = "barButtonItem93";
            // 
            // barButtonItem94
            // 
            this.barButtonItem94.Caption = "Import Einträge aus Excel";
            this.barButtonItem94.Id = 43;
            this.barButtonItem94.Name = "barButtonItem94";
            // 
            // barButtonItem95
            // 
            this.barButtonItem95.Caption = "Import Kursleiter Einträge Excel";
            this.barButtonItem95.Id = 46;
            this.barButtonItem95.Name = "barButtonItem95";
            // 
            // barButtonItem96
            // 
            this.barButtonItem96.Caption = "Akten zusammenführen";
            this.barButtonItem96.Id = 45;
            this.barButtonItem96.Name = "barButtonItem96";
            // 
            // barButtonItem97
            // 
            this.barButtonItem97.Caption = "Export Stammdaten";
            this.barButtonItem97.Id = 49;
            this.barButtonItem97.Name = "barButtonItem97";
            // 
            // barButtonItem98
            // 
            this.barButtonItem98.Caption = "barButtonItem5";
            this.barButtonItem98.Id = 44;
            this.barButtonItem98.Name = "barButtonItem98";
            // 
            // barButtonItem99
            // 
            this.barButtonItem99.Caption = "barButtonItem6";
            this.barButtonItem99.Id = 47;
            this.barButtonItem99.Name = "barButtonItem99";
            // 
            // barButtonItem100
            // 
            this.barButtonItem100.Caption = "barButtonItem13";
            this.barButtonItem100.Id = 48;
            this.barButtonItem100.Name = "barButtonItem100";
            // 
            // ribbonPageAdressbuch
            // 
            this.ribbonPageAdressbuch.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11,
            this.ribbonPageGroup12,
            this.ribbonPageGroup13,
            this.ribbonPageGroup14,
            this.ribbonPageGroup15,
            this.ribbonPageGroupVerlaufsdaten2,
            this.ribbonPageGroupSuche2});
            this.ribbonPageAdressbuch.Name = "ribbonPageAdressbuch";
            this.ribbonPageAdressbuch.Text = "Adressbuch";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem54);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Zurück";
            this.ribbonPageGroup11.Visible = false;
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Ansichten";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem51);
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem92);
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem55);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Hauptmenü";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem62);
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem63);
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem64);
            this.ribbonPageGroup14.ItemLinks.Add(this.barSubItemAufgabenBankdaten);
            this.ribbonPageGroup14.ItemLinks.Add(this.barSubItemAufgabenKontaktart2);
            this.ribbonPageGroup14.ItemLinks.Add(this.barSubItemAufgabenAdressen2);
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem82);
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem83);
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem84);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "weitere Daten";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.barButtonItem58);
            this.ribbonPageGroup15.ItemLinks.Add(this.barButtonItem86);
            this.ribbonPageGroup15.ItemLinks.Add(this.barButtonItem87);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "Kommunikation";
            // 
            // ribbonPageGroupVerlaufsdaten2
            // 
            this.ribbonPageGroupVerlaufsdaten2.ItemLinks.Add(this.barButtonItem78);
            this.ribbonPageGroupVerlaufsdaten2.ItemLinks.Add(this.barButtonItem79);
            this.ribbonPageGroupVerlaufsdaten2.ItemLinks.Add(this.barButtonItem85);
            this.ribbonPageGroupVerlaufsdaten2.Name = "ribbonPageGroupVerlaufsdaten2";
            this.ribbonPageGroupVerlaufsdaten2.Text = "Verlaufsdaten";
            // 
            // ribbonPageGroupSuche2
            // 
            this.ribbonPageGroupSuche2.ItemLinks.Add(this.barButtonItem89);
            this.ribbonPageGroupSuche2.Name = "ribbonPageGroupSuche2";
            this.ribbonPageGroupSuche2.Text = "Suche";
            // 
            // ribbonPageweitereAufgaben
            // 
            this.ribbonPageweitereAufgaben.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAdmin2,
            this.ribbonPageGroupExchange2,
            this.ribbonPageGroupAnsichtenspeichern});
            this.ribbonPageweitereAufgaben.Name = "ribbonPageweitereAufgaben";
            this.ribbonPageweitereAufgaben.Text = "weitere Aufgaben";
            // 
            // ribbonPageGroupAdmin2
            // 
            this.ribbonPageGroupAdmin2.ItemLinks.Add(this.barSubItemMultiselektion);
            this.ribbonPageGroupAdmin2.ItemLinks.Add(this.barButtonItem91);
            this.ribbonPageGroupAdmin2.ItemLinks.Add(this.barButtonItem52);
            this.ribbonPageGroupAdmin2.Name = "ribbonPageGroupAdmin2";
            this.ribbonPageGroupAdmin2.Text = "Admin";
            // 
            // ribbonPageGroupExchange2
            // 
            this.ribbonPageGroupExchange2.ItemLinks.Add(this.barButtonItem80);
            this.ribbonPageGroupExchange2.ItemLinks.Add(this.barButtonItem81);
            this.ribbonPageGroupExchange2.ItemLinks.Add(this.barButtonItem97);
            this.ribbonPageGroupExchange2.Name = "ribbonPageGroupExchange2";
            this.ribbonPageGroupExchange2.Text = "Exchange";
            // 
            // ribbonPageGroupAnsichtenspeichern
            // 
            this.ribbonPageGroupAnsichtenspeichern.ItemLinks.Add(this.barButtonItem69);
            this.ribbonPageGroupAnsichtenspeichern.ItemLinks.Add(this.barButtonItem57);
            this.ribbonPageGroupAnsichtenspeichern.Name = "ribbonPageGroupAnsichtenspeichern";
            this.ribbonPageGroupAnsichtenspeichern.Text = "Ansichten speichern";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemPopupContainerEdit2
            // 
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            // 
            // chkUseReducedHonorar
            // 
            this.chkUseReducedHonorar.Location = new System.Drawing.Point(28, 457);
            this.chkUseReducedHonorar.MenuManager = this.ribbonControl2;
            this.chkUseReducedHonorar.Name = "chkUseReducedHonorar";
            this.chkUseReducedHonorar.Properties.Caption = "nutze reduziertes Honorar";
            this.chkUseReducedHonorar.Size = new System.Drawing.Size(840, 20);
            this.chkUseReducedHonorar.StyleController = this.layoutControl1;
            this.chkUseReducedHonorar.TabIndex = 93;
            // 
            // chkDontUseHonorar
            // 
            this.chkDontUseHonorar.Location = new System.Drawing.Point(28, 480);
            this.chkDontUseHonorar.MenuManager = this.ribbonControl2;
            this.chkDontUseHonorar.Name = "chkDontUseHonorar";
            this.chkDontUseHonorar.Properties.Caption = "Keine Honorarabrechnung";
            this.chkDontUseHonorar.Size = new System.Drawing.Size(840, 20);
            this.chkDontUseHonorar.StyleController = this.layoutControl1;
            this.chkDontUseHonorar.TabIndex = 94;
            // 
            // spinHonororAsPercentage
            // 
            this.spinHonororAsPercentage.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHonororAsPercentage.Location = new System.Drawing.Point(217, 410);
            this.spinHonororAsPercentage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinHonororAsPercentage.Name = "spinHonororAsPercentage";
            this.spinHonororAsPercentage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinHonororAsPercentage.Properties.Mask.EditMask = "p";
            this.spinHonororAsPercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinHonororAsPercentage.Size = new System.Drawing.Size(651, 20);
            this.spinHonororAsPercentage.StyleController = this.layoutControl1;
            this.spinHonororAsPercentage.TabIndex = 95;
            // 
            // spinGebietsleiterPercentage
            // 
            this.spinGebietsleiterPercentage.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGebietsleiterPercentage.Location = new System.Drawing.Point(213, 531);
            this.spinGebietsleiterPercentage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinGebietsleiterPercentage.Name = "spinGebietsleiterPercentage";
            this.spinGebietsleiterPercentage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinGebietsleiterPercentage.Properties.Mask.EditMask = "p";
            this.spinGebietsleiterPercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinGebietsleiterPercentage.Size = new System.Drawing.Size(668, 20);
            this.spinGebietsleiterPercentage.StyleController = this.layoutControl1;
            toolTipTitleItem36.Text = "Bankdaten";
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "Hier können Sie die hinterlegten Bankdaten zu diesem Kontakt einsehen und bearbeiten.";
            superToolTip36.Items.Add(toolTipTitleItem36);
            superToolTip36.Items.Add(toolTipItem36);
            this.spinGebietsleiterPercentage.SuperTip = superToolTip36;
            this.spinGebietsleiterPercentage.TabIndex = 96;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(12, 54);
            this.radioGroup1.MenuManager = this.ribbonControl2;
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Columns = 3;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("debitor", "Debitor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("kreditor", "Kreditor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("both", "Beides")});
            this.radioGroup1.Size = new System.Drawing.Size(889, 25);
            this.radioGroup1.StyleController = this.layoutControl1;
            this.radioGroup1.TabIndex = 97;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // chkUseThisHonorarValues
            // 
            this.chkUseThisHonorarValues.Location = new System.Drawing.Point(28, 434);
            this.chkUseThisHonorarValues.MenuManager = this.ribbonControl2;
            this.chkUseThisHonorarValues.Name = "chkUseThisHonorarValues";
            this.chkUseThisHonorarValues.Properties.Caption = "Nutze hier hinterlegte Stundensätze";
            this.chkUseThisHonorarValues.Size = new System.Drawing.Size(840, 20);
            this.chkUseThisHonorarValues.StyleController = this.layoutControl1;
            this.chkUseThisHonorarValues.TabIndex = 98;
            // 
            // cboVATValueCourseleader
            // 
            this.cboVATValueCourseleader.Location = new System.Drawing.Point(213, 244);
            this.cboVATValueCourseleader.MenuManager = this.ribbonControl2;
            this.cboVATValueCourseleader.Name = "cboVATValueCourseleader";
            this.cboVATValueCourseleader.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVATValueCourseleader.Size = new System.Drawing.Size(676, 20);
            this.cboVATValueCourseleader.StyleController = this.layoutControl1;
            this.cboVATValueCourseleader.TabIndex = 102;
            // 
            // lcgRoot
            // 
            this.lcgRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgRoot.GroupBordersVisible = false;
            this.lcgRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemcheckButton1,
            this.layoutControlItembtnSpeichern,
            this.layoutControlItembtnLöschen,
            this.layoutControlItemKrankenkassenQuote,
            this.layoutControlItemKrankenkasseMaxBetrag,
            this.emptySpaceItem4,
            this.layoutControlItemcheckEdit2,
            this.layoutControlItemSetAccountingRole,
            this.layoutControlGroupDebitoren,
            this.layoutControlGroupKreditorenDaten,
            this.layoutControlGroupHonorardaten});
            this.lcgRoot.Name = "lcgRoot";
            this.lcgRoot.Size = new System.Drawing.Size(913, 607);
            this.lcgRoot.TextVisible = false;
            // 
            // layoutControlItemcheckButton1
            // 
            this.layoutControlItemcheckButton1.Control = this.checkButton1;
            this.layoutControlItemcheckButton1.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItemcheckButton1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemcheckButton1.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItemcheckButton1.MinSize = new System.Drawing.Size(100, 26);
            this.layoutControlItemcheckButton1.Name = "layoutControlItemcheckButton1";
            this.layoutControlItemcheckButton1.Size = new System.Drawing.Size(893, 26);
            this.layoutControlItemcheckButton1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemcheckButton1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcheckButton1.TextVisible = false;
            this.layoutControlItemcheckButton1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItembtnSpeichern
            // 
            this.layoutControlItembtnSpeichern.Control = this.btnSpeichern;
            this.layoutControlItembtnSpeichern.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItembtnSpeichern.Location = new System.Drawing.Point(0, 561);
            this.layoutControlItembtnSpeichern.Name = "layoutControlItembtnSpeichern";
            this.layoutControlItembtnSpeichern.Size = new System.Drawing.Size(754, 26);
            this.layoutControlItembtnSpeichern.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnSpeichern.TextVisible = false;
            // 
            // layoutControlItembtnLöschen
            // 
            this.layoutControlItembtnLöschen.Control = this.btnLöschen;
            this.layoutControlItembtnLöschen.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItembtnLöschen.Location = new System.Drawing.Point(754, 561);
            this.layoutControlItembtnLöschen.Name = "layoutControlItembtnLöschen";
            this.layoutControlItembtnLöschen.Size = new System.Drawing.Size(139, 26);
            this.layoutControlItembtnLöschen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnLöschen.TextVisible = false;
            // 
            // layoutControlItemKrankenkassenQuote
            // 
            this.layoutControlItemKrankenkassenQuote.Control = this.spinHealthInsurancePercentageOfAmount;
            this.layoutControlItemKrankenkassenQuote.CustomizationFormText = "Krankenkassen Übernahme Quote %";
            this.layoutControlItemKrankenkassenQuote.Location = new System.Drawing.Point(0, 537);
            this.layoutControlItemKrankenkassenQuote.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemKrankenkassenQuote.MinSize = new System.Drawing.Size(100, 24);
            this.layoutControlItemKrankenkassenQuote.Name = "layoutControlItemKrankenkassenQuote";
            this.layoutControlItemKrankenkassenQuote.Size = new System.Drawing.Size(446, 24);
            this.layoutControlItemKrankenkassenQuote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKrankenkassenQuote.Text = "Krankenkassen Übernahme Quote %";
            this.layoutControlItemKrankenkassenQuote.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemKrankenkasseMaxBetrag
            // 
            this.layoutControlItemKrankenkasseMaxBetrag.Control = this.spinHealthCareMaxAmount;
            this.layoutControlItemKrankenkasseMaxBetrag.CustomizationFormText = "Krankenkassen Max Betrag";
            this.layoutControlItemKrankenkasseMaxBetrag.Location = new System.Drawing.Point(446, 537);
            this.layoutControlItemKrankenkasseMaxBetrag.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemKrankenkasseMaxBetrag.MinSize = new System.Drawing.Size(100, 24);
            this.layoutControlItemKrankenkasseMaxBetrag.Name = "layoutControlItemKrankenkasseMaxBetrag";
            this.layoutControlItemKrankenkasseMaxBetrag.Size = new System.Drawing.Size(447, 24);
            this.layoutControlItemKrankenkasseMaxBetrag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKrankenkasseMaxBetrag.Text = "Krankenkassen Max Betrag";
            this.layoutControlItemKrankenkasseMaxBetrag.TextSize = new System.Drawing.Size(177, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(297, 268);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(596, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemcheckEdit2
            // 
            this.layoutControlItemcheckEdit2.Control = this.checkEdit2;
            this.layoutControlItemcheckEdit2.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItemcheckEdit2.Location = new System.Drawing.Point(0, 268);
            this.layoutControlItemcheckEdit2.Name = "layoutControlItemcheckEdit2";
            this.layoutControlItemcheckEdit2.Size = new System.Drawing.Size(297, 24);
            this.layoutControlItemcheckEdit2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcheckEdit2.TextVisible = false;
            // 
            // layoutControlItemSetAccountingRole
            // 
            this.layoutControlItemSetAccountingRole.Control = this.radioGroup1;
            this.layoutControlItemSetAccountingRole.CustomizationFormText = "Kontenart";
            this.layoutControlItemSetAccountingRole.FillControlToClientArea = false;
            this.layoutControlItemSetAccountingRole.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemSetAccountingRole.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItemSetAccountingRole.MinSize = new System.Drawing.Size(181, 45);
            this.layoutControlItemSetAccountingRole.Name = "layoutControlItemSetAccountingRole";
            this.layoutControlItemSetAccountingRole.Size = new System.Drawing.Size(893, 45);
            this.layoutControlItemSetAccountingRole.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSetAccountingRole.Text = "Kontenart";
            this.layoutControlItemSetAccountingRole.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemSetAccountingRole.TextSize = new System.Drawing.Size(177, 13);
            this.layoutControlItemSetAccountingRole.TrimClientAreaToControl = false;
            // 
            // layoutControlGroupDebitoren
            // 
            this.layoutControlGroupDebitoren.ExpandButtonVisible = true;
            this.layoutControlGroupDebitoren.Expanded = false;
            this.layoutControlGroupDebitoren.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblDebtNum2,
            this.lblDebtNum1,
            this.layoutControlItembtnGenerateDebitorenAccount});
            this.layoutControlGroupDebitoren.Location = new System.Drawing.Point(0, 71);
            this.layoutControlGroupDebitoren.Name = "layoutControlGroupDebitoren";
            this.layoutControlGroupDebitoren.Size = new System.Drawing.Size(893, 30);
            this.layoutControlGroupDebitoren.Text = "Debitoren Daten";
            // 
            // lblDebtNum2
            // 
            this.lblDebtNum2.Control = this.txtDebitorenAccount2;
            this.lblDebtNum2.CustomizationFormText = "Debitorkto 2";
            this.lblDebtNum2.Location = new System.Drawing.Point(0, 26);
            this.lblDebtNum2.MaxSize = new System.Drawing.Size(0, 24);
            this.lblDebtNum2.MinSize = new System.Drawing.Size(100, 24);
            this.lblDebtNum2.Name = "lblDebtNum2";
            this.lblDebtNum2.Size = new System.Drawing.Size(861, 24);
            this.lblDebtNum2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblDebtNum2.Text = "Debitor Konto 2";
            this.lblDebtNum2.TextSize = new System.Drawing.Size(177, 13);
            // 
            // lblDebtNum1
            // 
            this.lblDebtNum1.Control = this.txtDebitorenAccount1;
            this.lblDebtNum1.CustomizationFormText = "Debitorkto 1";
            this.lblDebtNum1.Location = new System.Drawing.Point(0, 0);
            this.lblDebtNum1.MaxSize = new System.Drawing.Size(0, 24);
            this.lblDebtNum1.MinSize = new System.Drawing.Size(100, 24);
            this.lblDebtNum1.Name = "lblDebtNum1";
            this.lblDebtNum1.Size = new System.Drawing.Size(802, 26);
            this.lblDebtNum1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblDebtNum1.Text = "Debitor Konto 1";
            this.lblDebtNum1.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItembtnGenerateDebitorenAccount
            // 
            this.layoutControlItembtnGenerateDebitorenAccount.Control = this.btnGenerateDebitorenAccount;
            this.layoutControlItembtnGenerateDebitorenAccount.Location = new System.Drawing.Point(802, 0);
            this.layoutControlItembtnGenerateDebitorenAccount.Name = "layoutControlItembtnGenerateDebitorenAccount";
            this.layoutControlItembtnGenerateDebitorenAccount.Size = new System.Drawing.Size(59, 26);
            this.layoutControlItembtnGenerateDebitorenAccount.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnGenerateDebitorenAccount.TextVisible = false;
            // 
            // layoutControlGroupKreditorenDaten
            // 
            this.layoutControlGroupKreditorenDaten.ExpandButtonVisible = true;
            this.layoutControlGroupKreditorenDaten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtKreditorenAccount1,
            this.layoutControlItemtxtKreditorenAccount2,
            this.layoutControlItemSteuernummer,
            this.layoutControlItemSteuernummerL,
            this.layoutControlItemUmsatzsteuerKursleiter,
            this.layoutControlItemchkVorsteuerabzug,
            this.layoutControlItembtnGenerateKreditorenAccount});
            this.layoutControlGroupKreditorenDaten.Location = new System.Drawing.Point(0, 101);
            this.layoutControlGroupKreditorenDaten.Name = "layoutControlGroupKreditorenDaten";
            this.layoutControlGroupKreditorenDaten.Size = new System.Drawing.Size(893, 167);
            this.layoutControlGroupKreditorenDaten.Text = "Kreditoren Daten";
            // 
            // layoutControlItemtxtKreditorenAccount1
            // 
            this.layoutControlItemtxtKreditorenAccount1.Control = this.txtKreditorenAccount1;
            this.layoutControlItemtxtKreditorenAccount1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemtxtKreditorenAccount1.Name = "layoutControlItemtxtKreditorenAccount1";
            this.layoutControlItemtxtKreditorenAccount1.Size = new System.Drawing.Size(807, 26);
            this.layoutControlItemtxtKreditorenAccount1.Text = "Kreditoren Konto 1";
            this.layoutControlItemtxtKreditorenAccount1.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemtxtKreditorenAccount2
            // 
            this.layoutControlItemtxtKreditorenAccount2.Control = this.txtKreditorenAccount2;
            this.layoutControlItemtxtKreditorenAccount2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemtxtKreditorenAccount2.Name = "layoutControlItemtxtKreditorenAccount2";
            this.layoutControlItemtxtKreditorenAccount2.Size = new System.Drawing.Size(869, 24);
            this.layoutControlItemtxtKreditorenAccount2.Text = "Kreditoren Konto 2";
            this.layoutControlItemtxtKreditorenAccount2.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemSteuernummer
            // 
            this.layoutControlItemSteuernummer.Control = this.txtSteuernummer;
            this.layoutControlItemSteuernummer.CustomizationFormText = "Steuernummer";
            this.layoutControlItemSteuernummer.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemSteuernummer.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemSteuernummer.MinSize = new System.Drawing.Size(100, 24);
            this.layoutControlItemSteuernummer.Name = "layoutControlItemSteuernummer";
            this.layoutControlItemSteuernummer.Size = new System.Drawing.Size(869, 24);
            this.layoutControlItemSteuernummer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSteuernummer.Text = "Steuernummer";
            this.layoutControlItemSteuernummer.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemSteuernummerL
            // 
            this.layoutControlItemSteuernummerL.Control = this.txtVATID;
            this.layoutControlItemSteuernummerL.CustomizationFormText = "Steuernummer";
            this.layoutControlItemSteuernummerL.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItemSteuernummerL.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemSteuernummerL.MinSize = new System.Drawing.Size(100, 24);
            this.layoutControlItemSteuernummerL.Name = "layoutControlItemSteuernummerL";
            this.layoutControlItemSteuernummerL.Size = new System.Drawing.Size(677, 24);
            this.layoutControlItemSteuernummerL.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSteuernummerL.Text = "UST ID";
            this.layoutControlItemSteuernummerL.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemUmsatzsteuerKursleiter
            // 
            this.layoutControlItemUmsatzsteuerKursleiter.Control = this.cboVATValueCourseleader;
            this.layoutControlItemUmsatzsteuerKursleiter.CustomizationFormText = "Umsatzsteuer Kursleiter";
            this.layoutControlItemUmsatzsteuerKursleiter.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItemUmsatzsteuerKursleiter.Name = "layoutControlItemUmsatzsteuerKursleiter";
            this.layoutControlItemUmsatzsteuerKursleiter.Size = new System.Drawing.Size(869, 24);
            this.layoutControlItemUmsatzsteuerKursleiter.Text = "Umsatzsteuer Kursleiter";
            this.layoutControlItemUmsatzsteuerKursleiter.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemchkVorsteuerabzug
            // 
            this.layoutControlItemchkVorsteuerabzug.Control = this.chkVorsteuerabzug;
            this.layoutControlItemchkVorsteuerabzug.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItemchkVorsteuerabzug.Location = new System.Drawing.Point(677, 74);
            this.layoutControlItemchkVorsteuerabzug.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItemchkVorsteuerabzug.MinSize = new System.Drawing.Size(50, 23);
            this.layoutControlItemchkVorsteuerabzug.Name = "layoutControlItemchkVorsteuerabzug";
            this.layoutControlItemchkVorsteuerabzug.Size = new System.Drawing.Size(192, 24);
            this.layoutControlItemchkVorsteuerabzug.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemchkVorsteuerabzug.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkVorsteuerabzug.TextVisible = false;
            // 
            // layoutControlItembtnGenerateKreditorenAccount
            // 
            this.layoutControlItembtnGenerateKreditorenAccount.Control = this.btnGenerateKreditorenAccount;
            this.layoutControlItembtnGenerateKreditorenAccount.Location = new System.Drawing.Point(807, 0);
            this.layoutControlItembtnGenerateKreditorenAccount.Name = "layoutControlItembtnGenerateKreditorenAccount";
            this.layoutControlItembtnGenerateKreditorenAccount.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItembtnGenerateKreditorenAccount.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnGenerateKreditorenAccount.TextVisible = false;
            // 
            // layoutControlGroupHonorardaten
            // 
            this.layoutControlGroupHonorardaten.ExpandButtonVisible = true;
            this.layoutControlGroupHonorardaten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgHonorare,
            this.lcgGebietsleiterProvisionsdaten});
            this.layoutControlGroupHonorardaten.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            this.layoutControlGroupHonorardaten.Location = new System.Drawing.Point(0, 292);
            this.layoutControlGroupHonorardaten.Name = "layoutControlGroupHonorardaten";
            this.layoutControlGroupHonorardaten.Size = new System.Drawing.Size(893, 245);
            this.layoutControlGroupHonorardaten.Text = "Kursleiter | Assistenten | Gebietsleiter";
            // 
            // lcgHonorare
            // 
            this.lcgHonorare.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemHonorarTeamleiter,
            this.layoutControlItemHonorarAssistent,
            this.layoutControlItemspinHonororAsPercentage,
            this.layoutControlItemchkUseThisHonorarValues,
            this.layoutControlItemchkUseReducedHonorar,
            this.layoutControlItemchkDontUseHonorar});
            this.lcgHonorare.Location = new System.Drawing.Point(0, 0);
            this.lcgHonorare.Name = "lcgHonorare";
            this.lcgHonorare.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgHonorare.Size = new System.Drawing.Size(852, 170);
            this.lcgHonorare.Text = "Honorare";
            // 
            // layoutControlItemHonorarTeamleiter
            // 
            this.layoutControlItemHonorarTeamleiter.Control = this.spinHonorarCourselader;
            this.layoutControlItemHonorarTeamleiter.CustomizationFormText = "Teamleiter Honorar";
            this.layoutControlItemHonorarTeamleiter.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemHonorarTeamleiter.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemHonorarTeamleiter.MinSize = new System.Drawing.Size(284, 24);
            this.layoutControlItemHonorarTeamleiter.Name = "layoutControlItemHonorarTeamleiter";
            this.layoutControlItemHonorarTeamleiter.Size = new System.Drawing.Size(844, 24);
            this.layoutControlItemHonorarTeamleiter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemHonorarTeamleiter.Text = "Honorar als Kursleiter";
            this.layoutControlItemHonorarTeamleiter.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemHonorarAssistent
            // 
            this.layoutControlItemHonorarAssistent.Control = this.spinHonorarAssistent;
            this.layoutControlItemHonorarAssistent.CustomizationFormText = "Assistenten Honorar";
            this.layoutControlItemHonorarAssistent.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemHonorarAssistent.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemHonorarAssistent.MinSize = new System.Drawing.Size(244, 24);
            this.layoutControlItemHonorarAssistent.Name = "layoutControlItemHonorarAssistent";
            this.layoutControlItemHonorarAssistent.Size = new System.Drawing.Size(844, 24);
            this.layoutControlItemHonorarAssistent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemHonorarAssistent.Text = "Honorar als Assistent";
            this.layoutControlItemHonorarAssistent.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemspinHonororAsPercentage
            // 
            this.layoutControlItemspinHonororAsPercentage.Control = this.spinHonororAsPercentage;
            this.layoutControlItemspinHonororAsPercentage.CustomizationFormText = "Kursleiter Honorar in Prozent";
            this.layoutControlItemspinHonororAsPercentage.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemspinHonororAsPercentage.Name = "layoutControlItemspinHonororAsPercentage";
            this.layoutControlItemspinHonororAsPercentage.Size = new System.Drawing.Size(844, 24);
            this.layoutControlItemspinHonororAsPercentage.Text = "Honorar als Kursleiter in Prozent";
            this.layoutControlItemspinHonororAsPercentage.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemchkUseThisHonorarValues
            // 
            this.layoutControlItemchkUseThisHonorarValues.Control = this.chkUseThisHonorarValues;
            this.layoutControlItemchkUseThisHonorarValues.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItemchkUseThisHonorarValues.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemchkUseThisHonorarValues.Name = "layoutControlItemchkUseThisHonorarValues";
            this.layoutControlItemchkUseThisHonorarValues.Size = new System.Drawing.Size(844, 23);
            this.layoutControlItemchkUseThisHonorarValues.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkUseThisHonorarValues.TextVisible = false;
            // 
            // layoutControlItemchkUseReducedHonorar
            // 
            this.layoutControlItemchkUseReducedHonorar.Control = this.chkUseReducedHonorar;
            this.layoutControlItemchkUseReducedHonorar.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItemchkUseReducedHonorar.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItemchkUseReducedHonorar.Name = "layoutControlItemchkUseReducedHonorar";
            this.layoutControlItemchkUseReducedHonorar.Size = new System.Drawing.Size(844, 23);
            this.layoutControlItemchkUseReducedHonorar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkUseReducedHonorar.TextVisible = false;
            // 
            // layoutControlItemchkDontUseHonorar
            // 
            this.layoutControlItemchkDontUseHonorar.Control = this.chkDontUseHonorar;
            this.layoutControlItemchkDontUseHonorar.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItemchkDontUseHonorar.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItemchkDontUseHonorar.Name = "layoutControlItemchkDontUseHonorar";
            this.layoutControlItemchkDontUseHonorar.Size = new System.Drawing.Size(844, 23);
            this.layoutControlItemchkDontUseHonorar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkDontUseHonorar.TextVisible = false;
            // 
            // lcgGebietsleiterProvisionsdaten
            // 
            this.lcgGebietsleiterProvisionsdaten.ExpandButtonVisible = true;
            this.lcgGebietsleiterProvisionsdaten.Expanded = false;
            this.lcgGebietsleiterProvisionsdaten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemspinGebietsleiterPercentage,
            this.layoutControlItemTeamleiterHonorverkaufspries});
            this.lcgGebietsleiterProvisionsdaten.Location = new System.Drawing.Point(0, 170);
            this.lcgGebietsleiterProvisionsdaten.Name = "lcgGebietsleiterProvisionsdaten";
            this.lcgGebietsleiterProvisionsdaten.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgGebietsleiterProvisionsdaten.Size = new System.Drawing.Size(869, 30);
            this.lcgGebietsleiterProvisionsdaten.Text = "Gebietsleiter - Provisionsdaten";
            // 
            // layoutControlItemspinGebietsleiterPercentage
            // 
            this.layoutControlItemspinGebietsleiterPercentage.Control = this.spinGebietsleiterPercentage;
            this.layoutControlItemspinGebietsleiterPercentage.CustomizationFormText = "Verwaltungshonorar In Prozent";
            this.layoutControlItemspinGebietsleiterPercentage.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemspinGebietsleiterPercentage.Name = "layoutControlItemspinGebietsleiterPercentage";
            this.layoutControlItemspinGebietsleiterPercentage.Size = new System.Drawing.Size(861, 24);
            this.layoutControlItemspinGebietsleiterPercentage.Text = "Verwaltungshonorar In Prozent";
            this.layoutControlItemspinGebietsleiterPercentage.TextSize = new System.Drawing.Size(177, 13);
            // 
            // layoutControlItemTeamleiterHonorverkaufspries
            // 
            this.layoutControlItemTeamleiterHonorverkaufspries.Control = this.spinGebietsleiterHonorar;
            this.layoutControlItemTeamleiterHonorverkaufspries.CustomizationFormText = "VK Teamleiter";
            this.layoutControlItemTeamleiterHonorverkaufspries.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTeamleiterHonorverkaufspries.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemTeamleiterHonorverkaufspries.MinSize = new System.Drawing.Size(244, 24);
            this.layoutControlItemTeamleiterHonorverkaufspries.Name = "layoutControlItemTeamleiterHonorverkaufspries";
            this.layoutControlItemTeamleiterHonorverkaufspries.Size = new System.Drawing.Size(861, 24);
            this.layoutControlItemTeamleiterHonorverkaufspries.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTeamleiterHonorverkaufspries.Text = "VK Teamleiter";
            this.layoutControlItemTeamleiterHonorverkaufspries.TextSize = new System.Drawing.Size(177, 13);
            // 
            // DebitorenKreditorenManagement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(922, 594);
            this.Controls.Add(this.layoutControl1);
            this.Name = "DebitorenKreditorenManagement";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKreditorenAccount1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKreditorenAccount2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebitorenAccount1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSteuernummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVorsteuerabzug.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHonorarCourselader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHealthInsurancePercentageOfAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHealthCareMaxAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHonorarAssistent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGebietsleiterHonorar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebitorenAccount2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseReducedHonorar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDontUseHonorar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHonororAsPercentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGebietsleiterPercentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseThisHonorarValues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVATValueCourseleader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcheckButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnLöschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKrankenkassenQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKrankenkasseMaxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetAccountingRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDebitoren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDebtNum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDebtNum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGenerateDebitorenAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKreditorenDaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKreditorenAccount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKreditorenAccount2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSteuernummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSteuernummerL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUmsatzsteuerKursleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkVorsteuerabzug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGenerateKreditorenAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHonorardaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHonorarTeamleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHonorarAssistent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemspinHonororAsPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkUseThisHonorarValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkUseReducedHonorar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkDontUseHonorar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgGebietsleiterProvisionsdaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemspinGebietsleiterPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTeamleiterHonorverkaufspries)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
