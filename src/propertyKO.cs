/*
 * A DevExpress user control that gathers program settings and reference lists on one screen: a
 * ribbon of 16 commands sits above a layout control whose tabs hold property grids, data grids
 * with row navigators, and save, import and export buttons. InitializeComponent builds the whole
 * tree in a fixed order: it creates every component, calls BeginInit and SuspendLayout, sets
 * properties and wires events, then calls EndInit in reverse and resumes layout. Data reaches the
 * grids through binding sources, two XPO collections and an Excel data source. Every button,
 * ribbon item, menu entry, navigator and grid event is routed to a named handler on this class, so
 * behaviour lives in those handlers rather than in the layout.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KursOrganizer;
using MITETOR.classes;
using KursOrganizer.classes;

namespace MITETOR
{
    public partial class propertyKO : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The fields from here down to customData hold data objects and a database connection;
        /// InitializeComponent creates none of them, so each keeps the C# default of null until
        /// something assigns it, and any code reading them has to run after that assignment.
        /// </summary>
        private KursOrganizer.CProperties PropertiesClass;
        private KursOrganizer.CZuschlaegeWochentage ZuschlaegeWochentage;
        private KursOrganizer.CKontenRahmen Kontenrahmen;
        private KursOrganizer.EWVClientBindiglist EWVClients;
        private KursOrganizer.GebieteBindiglist GebieteClient;
        private KursOrganizer.WebShopExcludedClients excludedClientList;
        private AccountingClasses accountingClasses;
        private System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter;
        private Datenbank.DBAL.CDBAL _dbconnect;
        private ContactDetailsMapper contactsMapper;
        private ContactsOrderingCollection contactsOrdering;
        private K3Daten.CustomDataExtensionListWithWorkFlow customData;
        /// <summary>
        /// The main settings grid on the Programmeinstellungen tab. It sits at x=12 and is 800
        /// wide; with a 12-pixel gap the description pane starts at 12+800+12=824 and is 356 wide,
        /// ending at 1180, which leaves the same 20-pixel margin that the 1168-wide grids on the
        /// other tabs leave inside the 1200-wide control.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlEinstellungen;
        /// <summary>
        /// The Click handler is btnSave_Click; the ribbon entry barButtonItemSaveProps is wired to
        /// a different handler, barButtonItemSaveProps_ItemClick, so the tab button and the ribbon
        /// button can be changed independently.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        /// <summary>
        /// Hosts every editor built in InitializeComponent. It is docked Fill at (0,120), directly
        /// under the 120-high ribbon, and its 700 height plus the ribbon gives the control's total
        /// height of 820. A control added here only appears in a tab once a LayoutControlItem whose
        /// Control points to it is placed in that tab's group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// The root group hides its borders and caption and contains only tabbedControlGroup1, so
        /// the top-level tab strip fills the whole layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItempropertyDescriptionControl1;
        /// <summary>
        /// Items carry Ids 1 through 16 and MaxItemId is 17, one past the highest. A new ribbon
        /// item should take Id 17 and MaxItemId should rise to 18, so that Ids stay unique.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        /// <summary>
        /// The only page, captioned Einstellungen. Its six groups show in the order of the AddRange
        /// array: Tools, Grundlagendaten, Updates, UpdatesSchweiz, Bereinigungen, About.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        /// <summary>
        /// Holds the four local-save style items with Ids 1 to 4, including the sub-item for
        /// loading settings from a file.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTools;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        /// <summary>
        /// Id 1. It raises barButtonItemSaveProps_ItemClick and is the first link in
        /// ribbonPageGroupTools.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveProps;
        /// <summary>
        /// Id 10, shown in the Bankverzeichnis group after the loading item with Id 9, so the load
        /// step appears before the apply step on the ribbon.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemBankVerzeichnis;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupUpdates;
        /// <summary>
        /// The top-level tabs: seven pages, opening on Programmeinstellungen because
        /// SelectedTabPage points to it. The sixth and seventh pages (layoutControlGroup1 and
        /// layoutControlGroup2) each hold one nested tab group instead of editors, which gives
        /// three tab levels in total.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupgeladeneDatenBankverzeichnis;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProgrammeinstellungen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItempropertyGridControlEinstellungen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSave;
        /// <summary>
        /// Bound directly to excelDataSource1. gridView1 declares no columns here, so the grid
        /// takes its columns from whatever fields the data source exposes when it is filled.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridControl1;
        /// <summary>
        /// Id 9. Its ItemClick goes to barButtonItem1_ItemClick; the handler name does not follow
        /// the item name, so search by handler when tracing this button.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemBankdatenverzeichnisladen;
        /// <summary>
        /// The only item on the Arbeitsentgeltzuschläge tab, filling 1168 by 632 from (12,44).
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridZuschlaegeWochentage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupArbeitsentgeltzuschläge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItempropertyGridZuschlaegeWochentage;
        /// <summary>
        /// Id 3 in the Tools group, raising barButtonItemSaveEntgeltzuschlaege_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveEntgeltzuschlaege;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl2;
        private DevExpress.XtraLayout.LayoutControlItem lcipropertyGridControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDatev;
        /// <summary>
        /// The only item on the tab captioned Kontenrahmen; ribbon items with Ids 4 and 7 carry the
        /// matching save and distribute commands.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlDatev;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKontenrahmenSpeichern;
        private DevExpress.XtraLayout.LayoutControlItem lcipropertyGridControlDatev;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFirmenkontendefinieren;
        private DevExpress.XtraVerticalGrid.PropertyGridControl FirmenkontenGrid;
        private DevExpress.XtraLayout.LayoutControlItem lciFirmenkontenGrid;
        /// <summary>
        /// Ids 11 and 12 (with barButtonItemClearingImportieren) form the Bankenclearing Schweiz
        /// group, again with the loading step linked before the apply step.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearingDatenLaden;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearingImportieren;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupUpdatesSchweiz;
        /// <summary>
        /// Ids 5, 6 and 7, together with Id 8 for Grundlagendaten, make up the group captioned In
        /// die Datenbank verteilen.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemProgrammeigenschaftenDB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZuschlaegeInDB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKontenrahmenInDBLAden;
        /// <summary>
        /// The grid on the Ansichten tab. Its view gridAnsichten declares exactly two columns, so
        /// only those two fields are shown, whatever else the bound rows carry.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVAnsichten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAnsichten;
        /// <summary>
        /// Binds to the field DocName and is shown first (VisibleIndex 0).
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDocName;
        /// <summary>
        /// Binds to the field spelled docExt with a lowercase d, unlike DocName. A renamed property
        /// in the row type has to keep this spelling, or the column stays empty.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDocExt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAnsichtenbearbeiten;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVAnsichten;
        /// <summary>
        /// Placed above the grid at (12,44) and wired to btnDeleteAnsicht_Click; the grid below
        /// starts at y=76.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnDeleteAnsicht;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnDeleteAnsicht;
        /// <summary>
        /// Id 8. Its ItemClick goes to barButtonItem2_ItemClick, another handler whose name does
        /// not match the item.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrundlagendatenverteilen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupGrundlagendaten;
        /// <summary>
        /// Id 16, the only link in the Info group.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAbout;
        private DevExpress.XtraGrid.Columns.GridColumn colfürMaskenstart;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// NavigatableControl is DgvEWV, so its buttons act on the rows of that grid. It sits at
        /// (12,76), and the grid starts below it at y=108 (76 plus the 24-pixel navigator height
        /// plus an 8-pixel gap).
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
        private DevExpress.XtraGrid.GridControl DgvEWV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEWVSystems;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEWVSettings;
        private DevExpress.XtraLayout.LayoutControlItem lciDgvEWV;
        private DevExpress.XtraLayout.LayoutControlItem lcicontrolNavigator1;
        /// <summary>
        /// Saves the EWV tab through btnSaveEWVSettings_Click; it shares the 76-pixel row with the
        /// navigator and the MAC-ID label.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSaveEWVSettings;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSaveEWVSettings;
        /// <summary>
        /// Its design-time text is MAC-ID; it is placed at y=80 rather than 76 so that it lines up
        /// with the 24-high navigator and button beside it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlMACID;
        private DevExpress.XtraLayout.LayoutControlItem lcilabelControlMACID;
        private DevExpress.XtraEditors.SimpleButton btnSaveGebietsliste;
        /// <summary>
        /// NavigatableControl is dGV_Gebiete; the Gebiete tab repeats the navigator, save button
        /// and grid pattern of the EWV tab.
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator controlNavigator2;
        private DevExpress.XtraGrid.GridControl dGV_Gebiete;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGebieteFachgebieteUnternehmensbereiche;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGV_Gebiete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveGebietsliste;
        private DevExpress.XtraEditors.SimpleButton btnSavePaymentMethods;
        /// <summary>
        /// NavigatableControl is dGVPayments on the Zahlungsmethoden tab; saving runs through
        /// btnSavePaymentMethods_Click.
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator controlNavigatorPayment;
        private DevExpress.XtraGrid.GridControl dGVPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPayments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupZahlungsmethode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSavePaymentMethods;
        /// <summary>
        /// Wired to simpleButton1_Click. The three buttons on the SEPA und Abgleich tab stack at
        /// y=76, 106 and 136, each 24 high with a 6-pixel gap.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnBICSEPAProbleme;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSEPA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnBICSEPAProbleme;
        /// <summary>
        /// Wired to simpleButton2_Click, the second of the three stacked buttons.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSEPAMandatsreferenzenerstellen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSEPAMandatsreferenzenerstellen;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colcashDeskNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMACID;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinterSystem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn Standort;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator3;
        private DevExpress.XtraGrid.GridControl dGVEWVStandorte;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStandorte;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEinzelPCKonfiguration;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEWVMultiStandort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVEWVStandorte;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// NavigatableControl is dGV_ExcludedWebshopClients on the Webshop tab.
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator controlNavigator4;
        private DevExpress.XtraGrid.GridControl dGV_ExcludedWebshopClients;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExcludedWebshopClients;
        /// <summary>
        /// Saves the Webshop tab's grid through simpleButtonSaveExcludedClients_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonSaveExcludedClients;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemsimpleButtonSaveExcludedClients;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGV_ExcludedWebshopClients;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupClientsvomWebshopausschliessen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlayoutControl2;
        /// <summary>
        /// The first item on the Programmeinstellungen tab, 400 wide at (12,44), on the same row as
        /// the load and save buttons.
        /// </summary>
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemsearchControl1;
        /// <summary>
        /// Fills the Kontaktdetails tab below its two buttons; btnSaveKontaktsmapper and
        /// btnLoadExternalContactsMapper sit on the 76-pixel row at x=12 and x=184.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl PropertyGridContactMapper;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKontaktdetailsMapper;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPropertyGridContactMapper;
        private DevExpress.XtraEditors.SimpleButton btnSaveKontaktsmapper;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveKontaktsmapper;
        /// <summary>
        /// The three buttons on the Formatvorlagen tab sit at x=12, 184 and 356: each is 160 wide,
        /// so the step is 160 plus a 12-pixel gap, which is 172.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnsaveFormats;
        private DevExpress.XtraGrid.GridControl dGVTExtFormats;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTextFormats;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFormatvorlagenüberarbeiten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVTExtFormats;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnsaveFormats;
        private System.Windows.Forms.BindingSource legacyDataBindingSource;
        private LegacyData legacyData;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMultilingualWörterbuch;
        /// <summary>
        /// NavigatableControl is dGVMultiLingualDict. The Wörterbuch buttons that follow it are 120
        /// wide and step by 132 (x=264, 396, 528), and the wider legacy-files button starts at 660.
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator controlNavigator6;
        private DevExpress.XtraGrid.GridControl dGVMultiLingualDict;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton btnSaveDict;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVMultiLingualDict;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveDict;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator6;
        /// <summary>
        /// Wired to btnGenerateLegacyFiles_Click; at 240 wide it is the last item on the Wörterbuch
        /// button row.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnGenerateLegacyFiles;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnGenerateLegacyFiles;
        private DevExpress.XtraEditors.SimpleButton btnExportMultiLanguageDictionary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnExportMultiLanguageDictionary;
        private DevExpress.XtraEditors.SimpleButton btnImportMultiLanguageDictionary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnImportMultiLanguageDictionary;
        private DevExpress.XtraEditors.SimpleButton btnExportStyles;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnExportStyles;
        private DevExpress.XtraEditors.SimpleButton btnImportStyles;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnImportStyles;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupErlöskontenKostenstellen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlayoutControl3;
        /// <summary>
        /// NavigatableControl is dgv_Kostenstellen, the right-hand grid, even though its number is
        /// higher than controlNavigator7, which serves the left-hand grid.
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator controlNavigator8;
        /// <summary>
        /// NavigatableControl is dgv_Erloeskonten, the left-hand grid on the Erlöskonten und
        /// Kostenstellen tab.
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator controlNavigator7;
        private DevExpress.XtraGrid.GridControl dgv_Kostenstellen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewKostenstellen;
        /// <summary>
        /// The left half of the tab: it starts at x=12 and is 578 wide, ending at 590. A 12-pixel
        /// gap puts dgv_Kostenstellen at 602, and 602+578=1180 keeps the usual right margin.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgv_Erloeskonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewErloeskonten;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKostenstellenListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdgv_Kostenstellen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupErlöskontenListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdgv_Erloeskonten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator7;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNumberCostCentres;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDescriptionCostCentres;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNumberErloese;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDescriptionErloese;
        /// <summary>
        /// The only save button on the Erlöskonten und Kostenstellen tab, so
        /// btnSaveAccounting_Click covers both grids.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSaveAccounting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveAccounting;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        /// <summary>
        /// Ids 14 and 15 (with barButtonItemMySQLBackup) join the UTF-8 item with Id 13 in the
        /// Bereinigungen group.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemStartXcopyDB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMySQLBackup;
        /// <summary>
        /// Constructed with this control as owner and MITETOR.WaitForm1 as the wait form type.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        /// <summary>
        /// Wired to simpleButton3_Click, the lowest of the three stacked buttons on the SEPA und
        /// Abgleich tab.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSpecialTicketabgleich;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSpecialTicketabgleich;
        /// <summary>
        /// One save button serves all four selection grids on the Auswahllisten tab.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSaveMultiPurposeItems;
        private DevExpress.XtraGrid.GridControl gridControlMultiSelectableSecondary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMultiSelectableSecondary;
        /// <summary>
        /// The four selection grids form a 2×2 block of 578×280 cells. The top row starts at y=108,
        /// the second at 108+280+8=396 and ends at 676, while the columns start at x=12 and 602 as
        /// on the accounting tab.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlMultiSelectPrimary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMultiSelectPrimary;
        private DevExpress.XtraLayout.LayoutControlGroup layoutMultiPurposeItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveMultiPurposeItems;
        private DevExpress.XtraGrid.GridControl gridControlMultiSelectQuaternary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMultiSelectQuaternary;
        private DevExpress.XtraGrid.GridControl gridControlMultiSelectTertiary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMultiSelectTertiary;
        /// <summary>
        /// The Verwaltung sub-tabs, eight pages opening on EWV. The last two, layoutControlGroup3
        /// and layoutControlGroup4, carry the captions Dienstgruppen and Unternehmensbereiche.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPrimarySecondary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMulti2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMultiSelectableListPrimary;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTertiaryQuaternary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMulti3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMulti4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCustomDataExtension;
        /// <summary>
        /// Bound to xpCollectionPublicEnums. Right-clicking opens contextMenuStripDataExtensions,
        /// whose single entry raises upgradeAllerBestandsdatenDurchführenToolStripMenuItem_Click.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCustomDataExtension;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomDataExtension;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridCustomDataExtension;
        /// <summary>
        /// An XPO collection of K3Daten.tblPublicEnums, created with the components container,
        /// which disposes it together with this control.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionPublicEnums;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator9;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colUsageContext;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionEN;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionIT;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionFR;
        private DevExpress.XtraGrid.Columns.GridColumn colvalueType;
        private DevExpress.XtraGrid.Columns.GridColumn colisRequired;
        private DevExpress.XtraGrid.Columns.GridColumn colisMutliSelectable;
        private DevExpress.XtraGrid.Columns.GridColumn collistItems;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsEN;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsIT;
        private DevExpress.XtraGrid.Columns.GridColumn collistItemsFR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator9;
        private DevExpress.XtraGrid.Columns.GridColumn colaktiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarSubItem barSubItemPropFromFile;
        /// <summary>
        /// Feeds gridControl1; InitializeComponent sets no file or schema on it, so it has to be
        /// configured before the Bankverzeichnis grid shows rows.
        /// </summary>
        private DevExpress.DataAccess.Excel.ExcelDataSource excelDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colBankleitzahl;
        private DevExpress.XtraGrid.Columns.GridColumn colMerkmal;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colKurzbezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colPAN;
        private DevExpress.XtraGrid.Columns.GridColumn colBIC;
        private DevExpress.XtraGrid.Columns.GridColumn colPrüfzifferberechnungsmethode;
        private DevExpress.XtraGrid.Columns.GridColumn colDatensatznummer;
        private DevExpress.XtraGrid.Columns.GridColumn colÄnderungskennzeichen;
        private DevExpress.XtraGrid.Columns.GridColumn colBankleitzahllöschung;
        private DevExpress.XtraGrid.Columns.GridColumn colNachfolgeBankleitzahl;
        /// <summary>
        /// Bound to xpCollectionCommonData; double-clicking the grid raises
        /// gridControlCommonData_DoubleClick.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlCommonData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCommonData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAllgemeineFragebögen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridControlCommonData;
        /// <summary>
        /// An XPO collection of K3Daten.tblCommonStorages, registered in the components container.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionCommonData;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colDateCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colcreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colid1;
        /// <summary>
        /// Has no NavigatableControl set here; its button clicks reach
        /// controlNavigator10_ButtonClick, so that handler decides what each navigator button does
        /// on the Fragebögen tab.
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator controlNavigator10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator10;
        private DevExpress.XtraGrid.Columns.GridColumn colaktiv2;
        /// <summary>
        /// Wired to btnGetExternProperties_Click; the ribbon sub-item with Id 2 is wired separately
        /// to barSubItemPropFromFile_ItemClick.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnGetExternProperties;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnGetExternProperties;
        private DevExpress.XtraEditors.SimpleButton btnLoadExternalContactsMapper;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnLoadExternalContactsMapper;
        private DevExpress.XtraEditors.SimpleButton btnGrundlagenKostenstellenErlösekontenAuslesen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnGrundlagenKostenstellenErlösekontenAuslesen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPurgeNMKurseTEilnehmer;
        /// <summary>
        /// Holds the items with Ids 13, 14 and 15 in that order.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBereinigungen;
        private DevExpress.XtraGrid.GridControl Dgv_ChannelSets;
        private DevExpress.XtraGrid.Views.Grid.GridView gridChannelSets;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupChannelSets;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDgv_ChannelSets;
        private DevExpress.Xpo.XPCollection xpCollectionChannelSets;
        private DevExpress.XtraGrid.Columns.GridColumn colChannelID;
        private DevExpress.XtraGrid.Columns.GridColumn colChannelDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colChannelActive;
        private DevExpress.XtraGrid.Columns.GridColumn colBeendigung;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkInProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlEmailFolders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupeMailFolderConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcheckedListBoxControlEmailFolders;
        private DevExpress.XtraEditors.SimpleButton btnSaveEMailFolders;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveEMailFolders;
        private DevExpress.XtraBars.BarButtonItem btnDeleteFragmentsFromnmKurseTeilnehmer;
        private DevExpress.XtraEditors.DateEdit DateEditStartDateReplication;
        private DevExpress.XtraEditors.SimpleButton btnProcessReplicatiopnData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReplikcationSetBAck;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnProcessReplicatiopnData;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReplicationDateSettingStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReplicationClassSelector;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReplicationStatusChooser;
        private DevExpress.XtraEditors.DateEdit dateEditModificationsFilter;
        private DevExpress.XtraEditors.ComboBoxEdit cbModificationsClassSelector;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupModifications;
        private DevExpress.XtraLayout.LayoutControlItem lcicbModificationsClassSelector;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEditModificationsFilter;
        private DevExpress.XtraEditors.SimpleButton btnPurgeModificationSelection;
        private DevExpress.XtraEditors.SimpleButton btnCountModificationSelection;
        private DevExpress.XtraLayout.LayoutControlItem lcicbModificationsAction;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCountModificationSelection;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnPurgeModificationSelection;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSalaryProjects;
        private DevExpress.Xpo.XPCollection xpCollectionSalaryITems;
        private DevExpress.XtraGrid.GridControl gridControlSalaryItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryID;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkTypeItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxWorkItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryPerHour;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControlSalaryItems;
        private DevExpress.XtraGrid.Columns.GridColumn colSpeziellerKunde;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatzID;
        private DevExpress.XtraGrid.Columns.GridColumn colTNID;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayNameFullTitels;
        private DevExpress.XtraEditors.SimpleButton btnChangeAccounts;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnChangeAccounts;
        private DevExpress.XtraEditors.DateEdit dateEditModificationEnd;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEditModificationEnd;
        private DevExpress.XtraEditors.LookUpEdit lookupeditReplicationStatus;
        private DevExpress.XtraEditors.LookUpEdit lookupeditReplicationClasses;
        private DevExpress.XtraEditors.LookUpEdit lookupeditModificationsAction;
        private DevExpress.XtraEditors.SimpleButton btnDeleteContactDetails;
        private DevExpress.XtraEditors.ComboBoxEdit cboContactDetailToDelete;
        private DevExpress.XtraEditors.SimpleButton btnRenameContactDetails;
        private DevExpress.XtraEditors.ComboBoxEdit cboRenameTarget;
        private DevExpress.XtraEditors.ComboBoxEdit cboContactDetailsRenameCurrentUse;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupContactModifications;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRenameContactdetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRenameCurrentUse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRenameTarget;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDeleteContactDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleteContactDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnFillContactDetailsFields;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnProcessConcatContactDetails;
        private DevExpress.XtraEditors.ComboBoxEdit cboOldContactDetailsNameConcatOrOverwrite;
        private DevExpress.XtraEditors.ComboBoxEdit cboNewContactDetailsNameConcatOrOverwrite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConcatOrOverwriteContactDetails;
        private DevExpress.XtraEditors.SimpleButton btnProcessOverwriteContactDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// The data source of gridControlContactDetailsOrders; created with the components
        /// container, so it is disposed with the control.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceContactsOrder;
        private DevExpress.XtraGrid.GridControl gridControlContactDetailsOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContactDetailsOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colMethodName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Its Click goes to btnSaveKontaktsOrdering_Click, not to a handler named after the
        /// button.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSaveContactDetailsOrderConfig;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupContactOrdering;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// Sits at x=184 next to the save button on the Kontaktreihenfolge tab and raises
        /// btnOrderContactDetails_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOrderContactDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxContactDetailsOrdering;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Id 13, the first link in the Bereinigungen group.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemUTF8Updates;
        private DevExpress.XtraEditors.LabelControl labelControlATTENTION;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        /// <summary>
        /// Bound to dienstgruppenBindingSource on the Dienstgruppen tab; its save button is
        /// simpleButton_dienstgruppen.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_dienstgruppen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_dienstgruppen;
        /// <summary>
        /// The top-level tab captioned Texte und Listen; its only item is tabbedControlGroup3.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// The top-level tab captioned Verwaltung; its only item is tabbedControlGroup2.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dienstgruppen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Attached only to gridCustomDataExtension and holding one menu entry.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDataExtensions;
        private System.Windows.Forms.ToolStripMenuItem upgradeAllerBestandsdatenDurchführenToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSaveUnternehmensbereich;
        /// <summary>
        /// Bound to unternehmensabschnittBindingSource; its save button is
        /// simpleButtonSaveUnternehmensbereich, which sits above it at y=76.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Unternehmensbereich;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Unternehmensbereich;
        /// <summary>
        /// The Texte und Listen sub-tabs, seven pages opening on Kontaktdetails.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Feeds gridControl_dienstgruppen, and every change of its current row raises
        /// dienstgruppenBindingSource_CurrentChanged, including changes caused by moving the
        /// selection in the grid.
        /// </summary>
        private System.Windows.Forms.BindingSource dienstgruppenBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDienstgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn colLogaDienstgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn colLiteral;
        private DevExpress.XtraGrid.Columns.GridColumn colKstEndung;
        private DevExpress.XtraGrid.Columns.GridColumn colBerufsgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn colJobfamily;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatzqualifikation;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitetEinrichtung;
        private DevExpress.XtraGrid.Columns.GridColumn colBereich;
        private DevExpress.XtraGrid.Columns.GridColumn colHierarchieDefinition;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxBereich;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditBereich;
        /// <summary>
        /// Feeds gridControl_Unternehmensbereich; unlike dienstgruppenBindingSource it has no event
        /// handlers wired here.
        /// </summary>
        private System.Windows.Forms.BindingSource unternehmensabschnittBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    
        /// <summary>
        /// Every layout item created in InitializeComponent follows the same pattern: Control
        /// points to one editor and TextVisible is false, so no caption label takes space beside
        /// the editor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigatorPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVPayments;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemsimpleButton_dienstgruppen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridControl_dienstgruppen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemsimpleButtonSaveUnternehmensbereich;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridControl_Unternehmensbereich;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveContactDetailsOrderConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnOrderContactDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridControlContactDetailsOrders;

        #region Component Designer generated code

        /// <summary>
        /// Builds the whole visual tree. Each ISupportInitialize component is put into BeginInit
        /// before its properties are set and gets EndInit in reverse order at the end, while
        /// layoutControl1, the context menu and the control itself stay suspended until
        /// ResumeLayout(false) and a final PerformLayout. This keeps data binding and layout from
        /// recalculating halfway through setup. A new editor needs its own creation,
        /// BeginInit/EndInit pair, an entry in layoutControl1.Controls and a layout item in one of
        /// the tab groups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemSaveProps = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemPropFromFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSaveEntgeltzuschlaege = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKontenrahmenSpeichern = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProgrammeigenschaftenDB = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZuschlaegeInDB = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKontenrahmenInDBLAden = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrundlagendatenverteilen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBankdatenverzeichnisladen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBankVerzeichnis = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearingDatenLaden = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearingImportieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUTF8Updates = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStartXcopyDB = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMySQLBackup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupGrundlagendaten = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupUpdates = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupUpdatesSchweiz = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBereinigungen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAbout = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.excelDataSource1 = new DevExpress.DataAccess.Excel.ExcelDataSource();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::MITETOR.WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            this.bindingSourceContactsOrder = new System.Windows.Forms.BindingSource(this.components);
            this.dienstgruppenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unternehmensabschnittBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xpCollectionPublicEnums = new DevExpress.Xpo.XPCollection(this.components);
            this.xpCollectionCommonData = new DevExpress.Xpo.XPCollection(this.components);
            this.contextMenuStripDataExtensions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.upgradeAllerBestandsdatenDurchführenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.btnGetExternProperties = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.propertyGridControlEinstellungen = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.propertyGridZuschlaegeWochentage = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.propertyGridControlDatev = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.btnDeleteAnsicht = new DevExpress.XtraEditors.SimpleButton();
            this.dGVAnsichten = new DevExpress.XtraGrid.GridControl();
            this.gridAnsichten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.controlNavigator1 = new DevExpress.XtraEditors.ControlNavigator();
            this.btnSaveEWVSettings = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlMACID = new DevExpress.XtraEditors.LabelControl();
            this.DgvEWV = new DevExpress.XtraGrid.GridControl();
            this.gridViewEWVSystems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.controlNavigator2 = new DevExpress.XtraEditors.ControlNavigator();
            this.btnSaveGebietsliste = new DevExpress.XtraEditors.SimpleButton();
            this.dGV_Gebiete = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.controlNavigatorPayment = new DevExpress.XtraEditors.ControlNavigator();
            this.btnSavePaymentMethods = new DevExpress.XtraEditors.SimpleButton();
            this.dGVPayments = new DevExpress.XtraGrid.GridControl();
            this.gridViewPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnBICSEPAProbleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnSEPAMandatsreferenzenerstellen = new DevExpress.XtraEditors.SimpleButton();
            this.btnSpecialTicketabgleich = new DevExpress.XtraEditors.SimpleButton();
            this.controlNavigator4 = new DevExpress.XtraEditors.ControlNavigator();
            this.simpleButtonSaveExcludedClients = new DevExpress.XtraEditors.SimpleButton();
            this.dGV_ExcludedWebshopClients = new DevExpress.XtraGrid.GridControl();
            this.gridViewExcludedWebshopClients = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSaveAccounting = new DevExpress.XtraEditors.SimpleButton();
            this.controlNavigator7 = new DevExpress.XtraEditors.ControlNavigator();
            this.dgv_Erloeskonten = new DevExpress.XtraGrid.GridControl();
            this.gridViewErloeskonten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.controlNavigator8 = new DevExpress.XtraEditors.ControlNavigator();
            this.dgv_Kostenstellen = new DevExpress.XtraGrid.GridControl();
            this.gridviewKostenstellen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton_dienstgruppen = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_dienstgruppen = new DevExpress.XtraGrid.GridControl();
            this.gridView_dienstgruppen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButtonSaveUnternehmensbereich = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Unternehmensbereich = new DevExpress.XtraGrid.GridControl();
            this.gridView_Unternehmensbereich = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSaveKontaktsmapper = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadExternalContactsMapper = new DevExpress.XtraEditors.SimpleButton();
            this.PropertyGridContactMapper = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.btnSaveContactDetailsOrderConfig = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrderContactDetails = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlContactDetailsOrders = new DevExpress.XtraGrid.GridControl();
            this.gridViewContactDetailsOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnsaveFormats = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportStyles = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportStyles = new DevExpress.XtraEditors.SimpleButton();
            this.dGVTExtFormats = new DevExpress.XtraGrid.GridControl();
            this.gridViewTextFormats = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.controlNavigator6 = new DevExpress.XtraEditors.ControlNavigator();
            this.btnSaveDict = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportMultiLanguageDictionary = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportMultiLanguageDictionary = new DevExpress.XtraEditors.SimpleButton();
            this.btnGenerateLegacyFiles = new DevExpress.XtraEditors.SimpleButton();
            this.dGVMultiLingualDict = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSaveMultiPurposeItems = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlMultiSelectPrimary = new DevExpress.XtraGrid.GridControl();
            this.gridViewMultiSelectPrimary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlMultiSelectableSecondary = new DevExpress.XtraGrid.GridControl();
            this.gridViewMultiSelectableSecondary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlMultiSelectTertiary = new DevExpress.XtraGrid.GridControl();
            this.gridViewMultiSelectTertiary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlMultiSelectQuaternary = new DevExpress.XtraGrid.GridControl();
            this.gridViewMultiSelectQuaternary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridCustomDataExtension = new DevExpress.XtraGrid.GridControl();
            this.gridViewCustomDataExtension = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.controlNavigator10 = new DevExpress.XtraEditors.ControlNavigator();
            this.gridControlCommonData = new DevExpress.XtraGrid.GridControl();
            this.gridViewCommonData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabbedControlGroup3 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupProgrammeinstellungen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupgeladeneDatenBankverzeichnis = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupArbeitsentgeltzuschläge = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupDatev = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupAnsichtenbearbeiten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupEWVSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupGebieteFachgebieteUnternehmensbereiche = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupZahlungsmethode = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupSEPA = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupClientsvomWebshopausschliessen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupErlöskontenKostenstellen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupKontaktdetailsMapper = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupContactOrdering = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupFormatvorlagenüberarbeiten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupMultilingualWörterbuch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutMultiPurposeItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupCustomDataExtension = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupAllgemeineFragebögen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemsearchControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnGetExternProperties = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItempropertyGridControlEinstellungen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItempropertyDescriptionControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItempropertyGridZuschlaegeWochentage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcipropertyGridControlDatev = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnDeleteAnsicht = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidGVAnsichten = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicontrolNavigator1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSaveEWVSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilabelControlMACID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDgvEWV = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcontrolNavigator2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSaveGebietsliste = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemdGV_Gebiete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcontrolNavigatorPayment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSavePaymentMethods = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemdGVPayments = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnBICSEPAProbleme = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSEPAMandatsreferenzenerstellen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSpecialTicketabgleich = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcontrolNavigator4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemsimpleButtonSaveExcludedClients = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemdGV_ExcludedWebshopClients = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSaveAccounting = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcontrolNavigator7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemdgv_Erloeskonten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcontrolNavigator8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemdgv_Kostenstellen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemsimpleButton_dienstgruppen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgridControl_dienstgruppen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemsimpleButtonSaveUnternehmensbereich = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgridControl_Unternehmensbereich = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSaveKontaktsmapper = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnLoadExternalContactsMapper = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPropertyGridContactMapper = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSaveContactDetailsOrderConfig = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnOrderContactDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgridControlContactDetailsOrders = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnsaveFormats = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnExportStyles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnImportStyles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemdGVTExtFormats = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcontrolNavigator6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSaveDict = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnExportMultiLanguageDictionary = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnImportMultiLanguageDictionary = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnGenerateLegacyFiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemdGVMultiLingualDict = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSaveMultiPurposeItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMultiSelectableListPrimary = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMulti2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMulti3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMulti4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgridCustomDataExtension = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcontrolNavigator10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgridControlCommonData = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContactsOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dienstgruppenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unternehmensabschnittBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionPublicEnums)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionCommonData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAnsichten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnsichten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvEWV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEWVSystems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Gebiete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_ExcludedWebshopClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExcludedWebshopClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Erloeskonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErloeskonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Kostenstellen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewKostenstellen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_dienstgruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_dienstgruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Unternehmensbereich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Unternehmensbereich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContactDetailsOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContactDetailsOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTExtFormats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTextFormats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVMultiLingualDict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMultiSelectPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMultiSelectPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMultiSelectableSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMultiSelectableSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMultiSelectTertiary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMultiSelectTertiary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMultiSelectQuaternary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMultiSelectQuaternary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomDataExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomDataExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCommonData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCommonData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProgrammeinstellungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupgeladeneDatenBankverzeichnis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupArbeitsentgeltzuschläge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAnsichtenbearbeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEWVSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGebieteFachgebieteUnternehmensbereiche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZahlungsmethode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSEPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupClientsvomWebshopausschliessen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupErlöskontenKostenstellen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKontaktdetailsMapper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupContactOrdering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFormatvorlagenüberarbeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMultilingualWörterbuch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMultiPurposeItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCustomDataExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAllgemeineFragebögen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemsearchControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGetExternProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItempropertyGridControlEinstellungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItempropertyDescriptionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItempropertyGridZuschlaegeWochentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipropertyGridControlDatev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDeleteAnsicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVAnsichten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicontrolNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSaveEWVSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControlMACID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDgvEWV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveGebietsliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGV_Gebiete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigatorPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSavePaymentMethods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBICSEPAProbleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSEPAMandatsreferenzenerstellen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSpecialTicketabgleich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemsimpleButtonSaveExcludedClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGV_ExcludedWebshopClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveAccounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdgv_Erloeskonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdgv_Kostenstellen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemsimpleButton_dienstgruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControl_dienstgruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemsimpleButtonSaveUnternehmensbereich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControl_Unternehmensbereich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveKontaktsmapper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnLoadExternalContactsMapper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPropertyGridContactMapper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveContactDetailsOrderConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnOrderContactDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControlContactDetailsOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnsaveFormats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnExportStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnImportStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVTExtFormats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveDict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnExportMultiLanguageDictionary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnImportMultiLanguageDictionary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGenerateLegacyFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVMultiLingualDict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveMultiPurposeItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMultiSelectableListPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMulti2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMulti3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMulti4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridCustomDataExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControlCommonData)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.contextMenuStripDataExtensions.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSaveProps,
            this.barSubItemPropFromFile,
            this.barButtonItemSaveEntgeltzuschlaege,
            this.barButtonItemKontenrahmenSpeichern,
            this.barButtonItemProgrammeigenschaftenDB,
            this.barButtonItemZuschlaegeInDB,
            this.barButtonItemKontenrahmenInDBLAden,
            this.barButtonItemGrundlagendatenverteilen,
            this.barButtonItemBankdatenverzeichnisladen,
            this.barButtonItemBankVerzeichnis,
            this.barButtonItemClearingDatenLaden,
            this.barButtonItemClearingImportieren,
            this.barButtonItemUTF8Updates,
            this.barButtonItemStartXcopyDB,
            this.barButtonItemMySQLBackup,
            this.barButtonItemAbout});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 17;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(1200, 120);
            // 
            // barButtonItemSaveProps
            // 
            this.barButtonItemSaveProps.Caption = "Einstellungen speichern";
            this.barButtonItemSaveProps.Id = 1;
            this.barButtonItemSaveProps.Name = "barButtonItemSaveProps";
            this.barButtonItemSaveProps.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveProps_ItemClick);
            // 
            // barSubItemPropFromFile
            // 
            this.barSubItemPropFromFile.Caption = "Einstellungen aus Datei";
            this.barSubItemPropFromFile.Id = 2;
            this.barSubItemPropFromFile.Name = "barSubItemPropFromFile";
            this.barSubItemPropFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItemPropFromFile_ItemClick);
            // 
            // barButtonItemSaveEntgeltzuschlaege
            // 
            this.barButtonItemSaveEntgeltzuschlaege.Caption = "Entgeltzuschläge speichern";
            this.barButtonItemSaveEntgeltzuschlaege.Id = 3;
            this.barButtonItemSaveEntgeltzuschlaege.Name = "barButtonItemSaveEntgeltzuschlaege";
            this.barButtonItemSaveEntgeltzuschlaege.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveEntgeltzuschlaege_ItemClick);
            // 
            // barButtonItemKontenrahmenSpeichern
            // 
            this.barButtonItemKontenrahmenSpeichern.Caption = "Kontenrahmen speichern";
            this.barButtonItemKontenrahmenSpeichern.Id = 4;
            this.barButtonItemKontenrahmenSpeichern.Name = "barButtonItemKontenrahmenSpeichern";
            this.barButtonItemKontenrahmenSpeichern.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKontenrahmenSpeichern_ItemClick);
            // 
            // barButtonItemProgrammeigenschaftenDB
            // 
            this.barButtonItemProgrammeigenschaftenDB.Caption = "Programmeigenschaften verteilen";
            this.barButtonItemProgrammeigenschaftenDB.Id = 5;
            this.barButtonItemProgrammeigenschaftenDB.Name = "barButtonItemProgrammeigenschaftenDB";
            this.barButtonItemProgrammeigenschaftenDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemProgrammeigenschaftenDB_ItemClick);
            // 
            // barButtonItemZuschlaegeInDB
            // 
            this.barButtonItemZuschlaegeInDB.Caption = "Zuschläge verteilen";
            this.barButtonItemZuschlaegeInDB.Id = 6;
            this.barButtonItemZuschlaegeInDB.Name = "barButtonItemZuschlaegeInDB";
            this.barButtonItemZuschlaegeInDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZuschlaegeInDB_ItemClick);
            // 
            // barButtonItemKontenrahmenInDBLAden
            // 
            this.barButtonItemKontenrahmenInDBLAden.Caption = "Kontenrahmen verteilen";
            this.barButtonItemKontenrahmenInDBLAden.Id = 7;
            this.barButtonItemKontenrahmenInDBLAden.Name = "barButtonItemKontenrahmenInDBLAden";
            this.barButtonItemKontenrahmenInDBLAden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKontenrahmenInDBLAden_ItemClick);
            // 
            // barButtonItemGrundlagendatenverteilen
            // 
            this.barButtonItemGrundlagendatenverteilen.Caption = "Grundlagendaten verteilen";
            this.barButtonItemGrundlagendatenverteilen.Id = 8;
            this.barButtonItemGrundlagendatenverteilen.Name = "barButtonItemGrundlagendatenverteilen";
            this.barButtonItemGrundlagendatenverteilen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItemBankdatenverzeichnisladen
            // 
            this.barButtonItemBankdatenverzeichnisladen.Caption = "Bankverzeichnis laden";
            this.barButtonItemBankdatenverzeichnisladen.Id = 9;
            this.barButtonItemBankdatenverzeichnisladen.Name = "barButtonItemBankdatenverzeichnisladen";
            this.barButtonItemBankdatenverzeichnisladen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItemBankVerzeichnis
            // 
            this.barButtonItemBankVerzeichnis.Caption = "Bankverzeichnis übernehmen";
            this.barButtonItemBankVerzeichnis.Id = 10;
            this.barButtonItemBankVerzeichnis.Name = "barButtonItemBankVerzeichnis";
            this.barButtonItemBankVerzeichnis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBankVerzeichnis_ItemClick);
            // 
            // barButtonItemClearingDatenLaden
            // 
            this.barButtonItemClearingDatenLaden.Caption = "Clearing-Daten laden";
            this.barButtonItemClearingDatenLaden.Id = 11;
            this.barButtonItemClearingDatenLaden.Name = "barButtonItemClearingDatenLaden";
            this.barButtonItemClearingDatenLaden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClearingDatenLaden_ItemClick);
            // 
            // barButtonItemClearingImportieren
            // 
            this.barButtonItemClearingImportieren.Caption = "Clearing-Daten übernehmen";
            this.barButtonItemClearingImportieren.Id = 12;
            this.barButtonItemClearingImportieren.Name = "barButtonItemClearingImportieren";
            this.barButtonItemClearingImportieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClearingImportieren_ItemClick);
            // 
            // barButtonItemUTF8Updates
            // 
            this.barButtonItemUTF8Updates.Caption = "UTF-8 Anpassungen";
            this.barButtonItemUTF8Updates.Id = 13;
            this.barButtonItemUTF8Updates.Name = "barButtonItemUTF8Updates";
            this.barButtonItemUTF8Updates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUTF8Updates_ItemClick);
            // 
            // barButtonItemStartXcopyDB
            // 
            this.barButtonItemStartXcopyDB.Caption = "Datenbank kopieren";
            this.barButtonItemStartXcopyDB.Id = 14;
            this.barButtonItemStartXcopyDB.Name = "barButtonItemStartXcopyDB";
            this.barButtonItemStartXcopyDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStartXcopyDB_ItemClick);
            // 
            // barButtonItemMySQLBackup
            // 
            this.barButtonItemMySQLBackup.Caption = "MySQL-Sicherung";
            this.barButtonItemMySQLBackup.Id = 15;
            this.barButtonItemMySQLBackup.Name = "barButtonItemMySQLBackup";
            this.barButtonItemMySQLBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMySQLBackup_ItemClick);
            // 
            // barButtonItemAbout
            // 
            this.barButtonItemAbout.Caption = "Info";
            this.barButtonItemAbout.Id = 16;
            this.barButtonItemAbout.Name = "barButtonItemAbout";
            this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTools,
            this.ribbonPageGroupGrundlagendaten,
            this.ribbonPageGroupUpdates,
            this.ribbonPageGroupUpdatesSchweiz,
            this.ribbonPageGroupBereinigungen,
            this.ribbonPageGroupAbout});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Einstellungen";
            // 
            // ribbonPageGroupTools
            // 
            this.ribbonPageGroupTools.ItemLinks.Add(this.barButtonItemSaveProps);
            this.ribbonPageGroupTools.ItemLinks.Add(this.barSubItemPropFromFile);
            this.ribbonPageGroupTools.ItemLinks.Add(this.barButtonItemSaveEntgeltzuschlaege);
            this.ribbonPageGroupTools.ItemLinks.Add(this.barButtonItemKontenrahmenSpeichern);
            this.ribbonPageGroupTools.Name = "ribbonPageGroupTools";
            this.ribbonPageGroupTools.Text = "Einstellungen";
            // 
            // ribbonPageGroupGrundlagendaten
            // 
            this.ribbonPageGroupGrundlagendaten.ItemLinks.Add(this.barButtonItemProgrammeigenschaftenDB);
            this.ribbonPageGroupGrundlagendaten.ItemLinks.Add(this.barButtonItemZuschlaegeInDB);
            this.ribbonPageGroupGrundlagendaten.ItemLinks.Add(this.barButtonItemKontenrahmenInDBLAden);
            this.ribbonPageGroupGrundlagendaten.ItemLinks.Add(this.barButtonItemGrundlagendatenverteilen);
            this.ribbonPageGroupGrundlagendaten.Name = "ribbonPageGroupGrundlagendaten";
            this.ribbonPageGroupGrundlagendaten.Text = "In die Datenbank verteilen";
            // 
            // ribbonPageGroupUpdates
            // 
            this.ribbonPageGroupUpdates.ItemLinks.Add(this.barButtonItemBankdatenverzeichnisladen);
            this.ribbonPageGroupUpdates.ItemLinks.Add(this.barButtonItemBankVerzeichnis);
            this.ribbonPageGroupUpdates.Name = "ribbonPageGroupUpdates";
            this.ribbonPageGroupUpdates.Text = "Bankverzeichnis";
            // 
            // ribbonPageGroupUpdatesSchweiz
            // 
            this.ribbonPageGroupUpdatesSchweiz.ItemLinks.Add(this.barButtonItemClearingDatenLaden);
            this.ribbonPageGroupUpdatesSchweiz.ItemLinks.Add(this.barButtonItemClearingImportieren);
            this.ribbonPageGroupUpdatesSchweiz.Name = "ribbonPageGroupUpdatesSchweiz";
            this.ribbonPageGroupUpdatesSchweiz.Text = "Bankenclearing Schweiz";
            // 
            // ribbonPageGroupBereinigungen
            // 
            this.ribbonPageGroupBereinigungen.ItemLinks.Add(this.barButtonItemUTF8Updates);
            this.ribbonPageGroupBereinigungen.ItemLinks.Add(this.barButtonItemStartXcopyDB);
            this.ribbonPageGroupBereinigungen.ItemLinks.Add(this.barButtonItemMySQLBackup);
            this.ribbonPageGroupBereinigungen.Name = "ribbonPageGroupBereinigungen";
            this.ribbonPageGroupBereinigungen.Text = "Bereinigungen";
            // 
            // ribbonPageGroupAbout
            // 
            this.ribbonPageGroupAbout.ItemLinks.Add(this.barButtonItemAbout);
            this.ribbonPageGroupAbout.Name = "ribbonPageGroupAbout";
            this.ribbonPageGroupAbout.Text = "Info";
            // 
            // xpCollectionPublicEnums
            // 
            this.xpCollectionPublicEnums.ObjectType = typeof(K3Daten.tblPublicEnums);
            // 
            // xpCollectionCommonData
            // 
            this.xpCollectionCommonData.ObjectType = typeof(K3Daten.tblCommonStorages);
            // 
            // contextMenuStripDataExtensions
            // 
            this.contextMenuStripDataExtensions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.upgradeAllerBestandsdatenDurchführenToolStripMenuItem});
            this.contextMenuStripDataExtensions.Name = "contextMenuStripDataExtensions";
            this.contextMenuStripDataExtensions.Size = new System.Drawing.Size(300, 26);
            // 
            // upgradeAllerBestandsdatenDurchführenToolStripMenuItem
            // 
            this.upgradeAllerBestandsdatenDurchführenToolStripMenuItem.Name = "upgradeAllerBestandsdatenDurchführenToolStripMenuItem";
            this.upgradeAllerBestandsdatenDurchführenToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.upgradeAllerBestandsdatenDurchführenToolStripMenuItem.Text = "Upgrade aller Bestandsdaten durchführen";
            this.upgradeAllerBestandsdatenDurchführenToolStripMenuItem.Click += new System.EventHandler(this.upgradeAllerBestandsdatenDurchführenToolStripMenuItem_Click);
            // 
            // dienstgruppenBindingSource
            // 
            this.dienstgruppenBindingSource.CurrentChanged += new System.EventHandler(this.dienstgruppenBindingSource_CurrentChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Controls.Add(this.btnGetExternProperties);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.propertyGridControlEinstellungen);
            this.layoutControl1.Controls.Add(this.propertyDescriptionControl1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.propertyGridZuschlaegeWochentage);
            this.layoutControl1.Controls.Add(this.propertyGridControlDatev);
            this.layoutControl1.Controls.Add(this.btnDeleteAnsicht);
            this.layoutControl1.Controls.Add(this.dGVAnsichten);
            this.layoutControl1.Controls.Add(this.controlNavigator1);
            this.layoutControl1.Controls.Add(this.btnSaveEWVSettings);
            this.layoutControl1.Controls.Add(this.labelControlMACID);
            this.layoutControl1.Controls.Add(this.DgvEWV);
            this.layoutControl1.Controls.Add(this.controlNavigator2);
            this.layoutControl1.Controls.Add(this.btnSaveGebietsliste);
            this.layoutControl1.Controls.Add(this.dGV_Gebiete);
            this.layoutControl1.Controls.Add(this.controlNavigatorPayment);
            this.layoutControl1.Controls.Add(this.btnSavePaymentMethods);
            this.layoutControl1.Controls.Add(this.dGVPayments);
            this.layoutControl1.Controls.Add(this.btnBICSEPAProbleme);
            this.layoutControl1.Controls.Add(this.btnSEPAMandatsreferenzenerstellen);
            this.layoutControl1.Controls.Add(this.btnSpecialTicketabgleich);
            this.layoutControl1.Controls.Add(this.controlNavigator4);
            this.layoutControl1.Controls.Add(this.simpleButtonSaveExcludedClients);
            this.layoutControl1.Controls.Add(this.dGV_ExcludedWebshopClients);
            this.layoutControl1.Controls.Add(this.btnSaveAccounting);
            this.layoutControl1.Controls.Add(this.controlNavigator7);
            this.layoutControl1.Controls.Add(this.dgv_Erloeskonten);
            this.layoutControl1.Controls.Add(this.controlNavigator8);
            this.layoutControl1.Controls.Add(this.dgv_Kostenstellen);
            this.layoutControl1.Controls.Add(this.simpleButton_dienstgruppen);
            this.layoutControl1.Controls.Add(this.gridControl_dienstgruppen);
            this.layoutControl1.Controls.Add(this.simpleButtonSaveUnternehmensbereich);
            this.layoutControl1.Controls.Add(this.gridControl_Unternehmensbereich);
            this.layoutControl1.Controls.Add(this.btnSaveKontaktsmapper);
            this.layoutControl1.Controls.Add(this.btnLoadExternalContactsMapper);
            this.layoutControl1.Controls.Add(this.PropertyGridContactMapper);
            this.layoutControl1.Controls.Add(this.btnSaveContactDetailsOrderConfig);
            this.layoutControl1.Controls.Add(this.btnOrderContactDetails);
            this.layoutControl1.Controls.Add(this.gridControlContactDetailsOrders);
            this.layoutControl1.Controls.Add(this.btnsaveFormats);
            this.layoutControl1.Controls.Add(this.btnExportStyles);
            this.layoutControl1.Controls.Add(this.btnImportStyles);
            this.layoutControl1.Controls.Add(this.dGVTExtFormats);
            this.layoutControl1.Controls.Add(this.controlNavigator6);
            this.layoutControl1.Controls.Add(this.btnSaveDict);
            this.layoutControl1.Controls.Add(this.btnExportMultiLanguageDictionary);
            this.layoutControl1.Controls.Add(this.btnImportMultiLanguageDictionary);
            this.layoutControl1.Controls.Add(this.btnGenerateLegacyFiles);
            this.layoutControl1.Controls.Add(this.dGVMultiLingualDict);
            this.layoutControl1.Controls.Add(this.btnSaveMultiPurposeItems);
            this.layoutControl1.Controls.Add(this.gridControlMultiSelectPrimary);
            this.layoutControl1.Controls.Add(this.gridControlMultiSelectableSecondary);
            this.layoutControl1.Controls.Add(this.gridControlMultiSelectTertiary);
            this.layoutControl1.Controls.Add(this.gridControlMultiSelectQuaternary);
            this.layoutControl1.Controls.Add(this.gridCustomDataExtension);
            this.layoutControl1.Controls.Add(this.controlNavigator10);
            this.layoutControl1.Controls.Add(this.gridControlCommonData);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 120);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroupRoot;
            this.layoutControl1.Size = new System.Drawing.Size(1200, 700);
            this.layoutControl1.TabIndex = 1;
            // 
            // searchControl1
            // 
            this.searchControl1.Location = new System.Drawing.Point(12, 44);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(400, 22);
            this.searchControl1.TabIndex = 0;
            // 
            // btnGetExternProperties
            // 
            this.btnGetExternProperties.Location = new System.Drawing.Point(424, 44);
            this.btnGetExternProperties.Name = "btnGetExternProperties";
            this.btnGetExternProperties.Size = new System.Drawing.Size(220, 24);
            this.btnGetExternProperties.TabIndex = 1;
            this.btnGetExternProperties.Text = "Einstellungen aus Datei laden";
            this.btnGetExternProperties.Click += new System.EventHandler(this.btnGetExternProperties_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(656, 44);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(160, 24);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // propertyGridControlEinstellungen
            // 
            this.propertyGridControlEinstellungen.Location = new System.Drawing.Point(12, 76);
            this.propertyGridControlEinstellungen.Name = "propertyGridControlEinstellungen";
            this.propertyGridControlEinstellungen.Size = new System.Drawing.Size(800, 600);
            this.propertyGridControlEinstellungen.TabIndex = 3;
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(824, 76);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(356, 600);
            this.propertyDescriptionControl1.TabIndex = 4;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.excelDataSource1;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Location = new System.Drawing.Point(12, 44);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1168, 632);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // propertyGridZuschlaegeWochentage
            // 
            this.propertyGridZuschlaegeWochentage.Location = new System.Drawing.Point(12, 44);
            this.propertyGridZuschlaegeWochentage.Name = "propertyGridZuschlaegeWochentage";
            this.propertyGridZuschlaegeWochentage.Size = new System.Drawing.Size(1168, 632);
            this.propertyGridZuschlaegeWochentage.TabIndex = 6;
            // 
            // propertyGridControlDatev
            // 
            this.propertyGridControlDatev.Location = new System.Drawing.Point(12, 44);
            this.propertyGridControlDatev.Name = "propertyGridControlDatev";
            this.propertyGridControlDatev.Size = new System.Drawing.Size(1168, 632);
            this.propertyGridControlDatev.TabIndex = 7;
            // 
            // btnDeleteAnsicht
            // 
            this.btnDeleteAnsicht.Location = new System.Drawing.Point(12, 44);
            this.btnDeleteAnsicht.Name = "btnDeleteAnsicht";
            this.btnDeleteAnsicht.Size = new System.Drawing.Size(160, 24);
            this.btnDeleteAnsicht.TabIndex = 8;
            this.btnDeleteAnsicht.Text = "Ansicht löschen";
            this.btnDeleteAnsicht.Click += new System.EventHandler(this.btnDeleteAnsicht_Click);
            // 
            // dGVAnsichten
            // 
            this.dGVAnsichten.MainView = this.gridAnsichten;
            this.dGVAnsichten.Location = new System.Drawing.Point(12, 76);
            this.dGVAnsichten.Name = "dGVAnsichten";
            this.dGVAnsichten.Size = new System.Drawing.Size(1168, 600);
            this.dGVAnsichten.TabIndex = 9;
            this.dGVAnsichten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAnsichten});
            // 
            // gridAnsichten
            // 
            this.gridAnsichten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocName,
            this.colDocExt});
            this.gridAnsichten.GridControl = this.dGVAnsichten;
            this.gridAnsichten.Name = "gridAnsichten";
            // 
            // colDocName
            // 
            this.colDocName.Caption = "Ansicht";
            this.colDocName.FieldName = "DocName";
            this.colDocName.Name = "colDocName";
            this.colDocName.Visible = true;
            this.colDocName.VisibleIndex = 0;
            // 
            // colDocExt
            // 
            this.colDocExt.Caption = "Art";
            this.colDocExt.FieldName = "docExt";
            this.colDocExt.Name = "colDocExt";
            this.colDocExt.Visible = true;
            this.colDocExt.VisibleIndex = 1;
            // 
            // controlNavigator1
            // 
            this.controlNavigator1.NavigatableControl = this.DgvEWV;
            this.controlNavigator1.Location = new System.Drawing.Point(12, 76);
            this.controlNavigator1.Name = "controlNavigator1";
            this.controlNavigator1.Size = new System.Drawing.Size(240, 24);
            this.controlNavigator1.TabIndex = 10;
            // 
            // btnSaveEWVSettings
            // 
            this.btnSaveEWVSettings.Location = new System.Drawing.Point(264, 76);
            this.btnSaveEWVSettings.Name = "btnSaveEWVSettings";
            this.btnSaveEWVSettings.Size = new System.Drawing.Size(160, 24);
            this.btnSaveEWVSettings.TabIndex = 11;
            this.btnSaveEWVSettings.Text = "Speichern";
            this.btnSaveEWVSettings.Click += new System.EventHandler(this.btnSaveEWVSettings_Click);
            // 
            // labelControlMACID
            // 
            this.labelControlMACID.Location = new System.Drawing.Point(436, 80);
            this.labelControlMACID.Name = "labelControlMACID";
            this.labelControlMACID.Size = new System.Drawing.Size(400, 20);
            this.labelControlMACID.TabIndex = 12;
            this.labelControlMACID.Text = "MAC-ID";
            // 
            // DgvEWV
            // 
            this.DgvEWV.MainView = this.gridViewEWVSystems;
            this.DgvEWV.Location = new System.Drawing.Point(12, 108);
            this.DgvEWV.Name = "DgvEWV";
            this.DgvEWV.Size = new System.Drawing.Size(1168, 568);
            this.DgvEWV.TabIndex = 13;
            this.DgvEWV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEWVSystems});
            // 
            // gridViewEWVSystems
            // 
            this.gridViewEWVSystems.GridControl = this.DgvEWV;
            this.gridViewEWVSystems.Name = "gridViewEWVSystems";
            // 
            // controlNavigator2
            // 
            this.controlNavigator2.NavigatableControl = this.dGV_Gebiete;
            this.controlNavigator2.Location = new System.Drawing.Point(12, 76);
            this.controlNavigator2.Name = "controlNavigator2";
            this.controlNavigator2.Size = new System.Drawing.Size(240, 24);
            this.controlNavigator2.TabIndex = 14;
            // 
            // btnSaveGebietsliste
            // 
            this.btnSaveGebietsliste.Location = new System.Drawing.Point(264, 76);
            this.btnSaveGebietsliste.Name = "btnSaveGebietsliste";
            this.btnSaveGebietsliste.Size = new System.Drawing.Size(160, 24);
            this.btnSaveGebietsliste.TabIndex = 15;
            this.btnSaveGebietsliste.Text = "Speichern";
            this.btnSaveGebietsliste.Click += new System.EventHandler(this.btnSaveGebietsliste_Click);
            // 
            // dGV_Gebiete
            // 
            this.dGV_Gebiete.MainView = this.gridView2;
            this.dGV_Gebiete.Location = new System.Drawing.Point(12, 108);
            this.dGV_Gebiete.Name = "dGV_Gebiete";
            this.dGV_Gebiete.Size = new System.Drawing.Size(1168, 568);
            this.dGV_Gebiete.TabIndex = 16;
            this.dGV_Gebiete.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dGV_Gebiete;
            this.gridView2.Name = "gridView2";
            // 
            // controlNavigatorPayment
            // 
            this.controlNavigatorPayment.NavigatableControl = this.dGVPayments;
            this.controlNavigatorPayment.Location = new System.Drawing.Point(12, 76);
            this.controlNavigatorPayment.Name = "controlNavigatorPayment";
            this.controlNavigatorPayment.Size = new System.Drawing.Size(240, 24);
            this.controlNavigatorPayment.TabIndex = 17;
            // 
            // btnSavePaymentMethods
            // 
            this.btnSavePaymentMethods.Location = new System.Drawing.Point(264, 76);
            this.btnSavePaymentMethods.Name = "btnSavePaymentMethods";
            this.btnSavePaymentMethods.Size = new System.Drawing.Size(160, 24);
            this.btnSavePaymentMethods.TabIndex = 18;
            this.btnSavePaymentMethods.Text = "Speichern";
            this.btnSavePaymentMethods.Click += new System.EventHandler(this.btnSavePaymentMethods_Click);
            // 
            // dGVPayments
            // 
            this.dGVPayments.MainView = this.gridViewPayments;
            this.dGVPayments.Location = new System.Drawing.Point(12, 108);
            this.dGVPayments.Name = "dGVPayments";
            this.dGVPayments.Size = new System.Drawing.Size(1168, 568);
            this.dGVPayments.TabIndex = 19;
            this.dGVPayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPayments});
            // 
            // gridViewPayments
            // 
            this.gridViewPayments.GridControl = this.dGVPayments;
            this.gridViewPayments.Name = "gridViewPayments";
            // 
            // btnBICSEPAProbleme
            // 
            this.btnBICSEPAProbleme.Location = new System.Drawing.Point(12, 76);
            this.btnBICSEPAProbleme.Name = "btnBICSEPAProbleme";
            this.btnBICSEPAProbleme.Size = new System.Drawing.Size(300, 24);
            this.btnBICSEPAProbleme.TabIndex = 20;
            this.btnBICSEPAProbleme.Text = "BIC- und SEPA-Probleme prüfen";
            this.btnBICSEPAProbleme.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnSEPAMandatsreferenzenerstellen
            // 
            this.btnSEPAMandatsreferenzenerstellen.Location = new System.Drawing.Point(12, 106);
            this.btnSEPAMandatsreferenzenerstellen.Name = "btnSEPAMandatsreferenzenerstellen";
            this.btnSEPAMandatsreferenzenerstellen.Size = new System.Drawing.Size(300, 24);
            this.btnSEPAMandatsreferenzenerstellen.TabIndex = 21;
            this.btnSEPAMandatsreferenzenerstellen.Text = "SEPA-Mandatsreferenzen erstellen";
            this.btnSEPAMandatsreferenzenerstellen.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnSpecialTicketabgleich
            // 
            this.btnSpecialTicketabgleich.Location = new System.Drawing.Point(12, 136);
            this.btnSpecialTicketabgleich.Name = "btnSpecialTicketabgleich";
            this.btnSpecialTicketabgleich.Size = new System.Drawing.Size(300, 24);
            this.btnSpecialTicketabgleich.TabIndex = 22;
            this.btnSpecialTicketabgleich.Text = "Ticketabgleich zurücksetzen";
            this.btnSpecialTicketabgleich.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // controlNavigator4
            // 
            this.controlNavigator4.NavigatableControl = this.dGV_ExcludedWebshopClients;
            this.controlNavigator4.Location = new System.Drawing.Point(12, 76);
            this.controlNavigator4.Name = "controlNavigator4";
            this.controlNavigator4.Size = new System.Drawing.Size(240, 24);
            this.controlNavigator4.TabIndex = 23;
            // 
            // simpleButtonSaveExcludedClients
            // 
            this.simpleButtonSaveExcludedClients.Location = new System.Drawing.Point(264, 76);
            this.simpleButtonSaveExcludedClients.Name = "simpleButtonSaveExcludedClients";
            this.simpleButtonSaveExcludedClients.Size = new System.Drawing.Size(160, 24);
            this.simpleButtonSaveExcludedClients.TabIndex = 24;
            this.simpleButtonSaveExcludedClients.Text = "Speichern";
            this.simpleButtonSaveExcludedClients.Click += new System.EventHandler(this.simpleButtonSaveExcludedClients_Click);
            // 
            // dGV_ExcludedWebshopClients
            // 
            this.dGV_ExcludedWebshopClients.MainView = this.gridViewExcludedWebshopClients;
            this.dGV_ExcludedWebshopClients.Location = new System.Drawing.Point(12, 108);
            this.dGV_ExcludedWebshopClients.Name = "dGV_ExcludedWebshopClients";
            this.dGV_ExcludedWebshopClients.Size = new System.Drawing.Size(1168, 568);
            this.dGV_ExcludedWebshopClients.TabIndex = 25;
            this.dGV_ExcludedWebshopClients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExcludedWebshopClients});
            // 
            // gridViewExcludedWebshopClients
            // 
            this.gridViewExcludedWebshopClients.GridControl = this.dGV_ExcludedWebshopClients;
            this.gridViewExcludedWebshopClients.Name = "gridViewExcludedWebshopClients";
            // 
            // btnSaveAccounting
            // 
            this.btnSaveAccounting.Location = new System.Drawing.Point(12, 76);
            this.btnSaveAccounting.Name = "btnSaveAccounting";
            this.btnSaveAccounting.Size = new System.Drawing.Size(160, 24);
            this.btnSaveAccounting.TabIndex = 26;
            this.btnSaveAccounting.Text = "Speichern";
            this.btnSaveAccounting.Click += new System.EventHandler(this.btnSaveAccounting_Click);
            // 
            // controlNavigator7
            // 
            this.controlNavigator7.NavigatableControl = this.dgv_Erloeskonten;
            this.controlNavigator7.Location = new System.Drawing.Point(12, 108);
            this.controlNavigator7.Name = "controlNavigator7";
            this.controlNavigator7.Size = new System.Drawing.Size(240, 24);
            this.controlNavigator7.TabIndex = 27;
            // 
            // dgv_Erloeskonten
            // 
            this.dgv_Erloeskonten.MainView = this.gridViewErloeskonten;
            this.dgv_Erloeskonten.Location = new System.Drawing.Point(12, 136);
            this.dgv_Erloeskonten.Name = "dgv_Erloeskonten";
            this.dgv_Erloeskonten.Size = new System.Drawing.Size(578, 540);
            this.dgv_Erloeskonten.TabIndex = 28;
            this.dgv_Erloeskonten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewErloeskonten});
            // 
            // gridViewErloeskonten
            // 
            this.gridViewErloeskonten.GridControl = this.dgv_Erloeskonten;
            this.gridViewErloeskonten.Name = "gridViewErloeskonten";
            // 
            // controlNavigator8
            // 
            this.controlNavigator8.NavigatableControl = this.dgv_Kostenstellen;
            this.controlNavigator8.Location = new System.Drawing.Point(602, 108);
            this.controlNavigator8.Name = "controlNavigator8";
            this.controlNavigator8.Size = new System.Drawing.Size(240, 24);
            this.controlNavigator8.TabIndex = 29;
            // 
            // dgv_Kostenstellen
            // 
            this.dgv_Kostenstellen.MainView = this.gridviewKostenstellen;
            this.dgv_Kostenstellen.Location = new System.Drawing.Point(602, 136);
            this.dgv_Kostenstellen.Name = "dgv_Kostenstellen";
            this.dgv_Kostenstellen.Size = new System.Drawing.Size(578, 540);
            this.dgv_Kostenstellen.TabIndex = 30;
            this.dgv_Kostenstellen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewKostenstellen});
            // 
            // gridviewKostenstellen
            // 
            this.gridviewKostenstellen.GridControl = this.dgv_Kostenstellen;
            this.gridviewKostenstellen.Name = "gridviewKostenstellen";
            // 
            // simpleButton_dienstgruppen
            // 
            this.simpleButton_dienstgruppen.Location = new System.Drawing.Point(12, 76);
            this.simpleButton_dienstgruppen.Name = "simpleButton_dienstgruppen";
            this.simpleButton_dienstgruppen.Size = new System.Drawing.Size(160, 24);
            this.simpleButton_dienstgruppen.TabIndex = 31;
            this.simpleButton_dienstgruppen.Text = "Speichern";
            this.simpleButton_dienstgruppen.Click += new System.EventHandler(this.simpleButton_dienstgruppen_Click);
            // 
            // gridControl_dienstgruppen
            // 
            this.gridControl_dienstgruppen.DataSource = this.dienstgruppenBindingSource;
            this.gridControl_dienstgruppen.MainView = this.gridView_dienstgruppen;
            this.gridControl_dienstgruppen.Location = new System.Drawing.Point(12, 108);
            this.gridControl_dienstgruppen.Name = "gridControl_dienstgruppen";
            this.gridControl_dienstgruppen.Size = new System.Drawing.Size(1168, 568);
            this.gridControl_dienstgruppen.TabIndex = 32;
            this.gridControl_dienstgruppen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_dienstgruppen});
            // 
            // gridView_dienstgruppen
            // 
            this.gridView_dienstgruppen.GridControl = this.gridControl_dienstgruppen;
            this.gridView_dienstgruppen.Name = "gridView_dienstgruppen";
            // 
            // simpleButtonSaveUnternehmensbereich
            // 
            this.simpleButtonSaveUnternehmensbereich.Location = new System.Drawing.Point(12, 76);
            this.simpleButtonSaveUnternehmensbereich.Name = "simpleButtonSaveUnternehmensbereich";
            this.simpleButtonSaveUnternehmensbereich.Size = new System.Drawing.Size(160, 24);
            this.simpleButtonSaveUnternehmensbereich.TabIndex = 33;
            this.simpleButtonSaveUnternehmensbereich.Text = "Speichern";
            this.simpleButtonSaveUnternehmensbereich.Click += new System.EventHandler(this.simpleButtonSaveUnternehmensbereich_Click);
            // 
            // gridControl_Unternehmensbereich
            // 
            this.gridControl_Unternehmensbereich.DataSource = this.unternehmensabschnittBindingSource;
            this.gridControl_Unternehmensbereich.MainView = this.gridView_Unternehmensbereich;
            this.gridControl_Unternehmensbereich.Location = new System.Drawing.Point(12, 108);
            this.gridControl_Unternehmensbereich.Name = "gridControl_Unternehmensbereich";
            this.gridControl_Unternehmensbereich.Size = new System.Drawing.Size(1168, 568);
            this.gridControl_Unternehmensbereich.TabIndex = 34;
            this.gridControl_Unternehmensbereich.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Unternehmensbereich});
            // 
            // gridView_Unternehmensbereich
            // 
            this.gridView_Unternehmensbereich.GridControl = this.gridControl_Unternehmensbereich;
            this.gridView_Unternehmensbereich.Name = "gridView_Unternehmensbereich";
            // 
            // btnSaveKontaktsmapper
            // 
            this.btnSaveKontaktsmapper.Location = new System.Drawing.Point(12, 76);
            this.btnSaveKontaktsmapper.Name = "btnSaveKontaktsmapper";
            this.btnSaveKontaktsmapper.Size = new System.Drawing.Size(160, 24);
            this.btnSaveKontaktsmapper.TabIndex = 35;
            this.btnSaveKontaktsmapper.Text = "Speichern";
            this.btnSaveKontaktsmapper.Click += new System.EventHandler(this.btnSaveKontaktsmapper_Click);
            // 
            // btnLoadExternalContactsMapper
            // 
            this.btnLoadExternalContactsMapper.Location = new System.Drawing.Point(184, 76);
            this.btnLoadExternalContactsMapper.Name = "btnLoadExternalContactsMapper";
            this.btnLoadExternalContactsMapper.Size = new System.Drawing.Size(220, 24);
            this.btnLoadExternalContactsMapper.TabIndex = 36;
            this.btnLoadExternalContactsMapper.Text = "Zuordnung aus Datei laden";
            this.btnLoadExternalContactsMapper.Click += new System.EventHandler(this.btnLoadExternalContactsMapper_Click);
            // 
            // PropertyGridContactMapper
            // 
            this.PropertyGridContactMapper.Location = new System.Drawing.Point(12, 108);
            this.PropertyGridContactMapper.Name = "PropertyGridContactMapper";
            this.PropertyGridContactMapper.Size = new System.Drawing.Size(1168, 568);
            this.PropertyGridContactMapper.TabIndex = 37;
            // 
            // btnSaveContactDetailsOrderConfig
            // 
            this.btnSaveContactDetailsOrderConfig.Location = new System.Drawing.Point(12, 76);
            this.btnSaveContactDetailsOrderConfig.Name = "btnSaveContactDetailsOrderConfig";
            this.btnSaveContactDetailsOrderConfig.Size = new System.Drawing.Size(160, 24);
            this.btnSaveContactDetailsOrderConfig.TabIndex = 38;
            this.btnSaveContactDetailsOrderConfig.Text = "Speichern";
            this.btnSaveContactDetailsOrderConfig.Click += new System.EventHandler(this.btnSaveKontaktsOrdering_Click);
            // 
            // btnOrderContactDetails
            // 
            this.btnOrderContactDetails.Location = new System.Drawing.Point(184, 76);
            this.btnOrderContactDetails.Name = "btnOrderContactDetails";
            this.btnOrderContactDetails.Size = new System.Drawing.Size(220, 24);
            this.btnOrderContactDetails.TabIndex = 39;
            this.btnOrderContactDetails.Text = "Reihenfolge anwenden";
            this.btnOrderContactDetails.Click += new System.EventHandler(this.btnOrderContactDetails_Click);
            // 
            // gridControlContactDetailsOrders
            // 
            this.gridControlContactDetailsOrders.DataSource = this.bindingSourceContactsOrder;
            this.gridControlContactDetailsOrders.MainView = this.gridViewContactDetailsOrders;
            this.gridControlContactDetailsOrders.Location = new System.Drawing.Point(12, 108);
            this.gridControlContactDetailsOrders.Name = "gridControlContactDetailsOrders";
            this.gridControlContactDetailsOrders.Size = new System.Drawing.Size(1168, 568);
            this.gridControlContactDetailsOrders.TabIndex = 40;
            this.gridControlContactDetailsOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContactDetailsOrders});
            // 
            // gridViewContactDetailsOrders
            // 
            this.gridViewContactDetailsOrders.GridControl = this.gridControlContactDetailsOrders;
            this.gridViewContactDetailsOrders.Name = "gridViewContactDetailsOrders";
            // 
            // btnsaveFormats
            // 
            this.btnsaveFormats.Location = new System.Drawing.Point(12, 76);
            this.btnsaveFormats.Name = "btnsaveFormats";
            this.btnsaveFormats.Size = new System.Drawing.Size(160, 24);
            this.btnsaveFormats.TabIndex = 41;
            this.btnsaveFormats.Text = "Formate übernehmen";
            this.btnsaveFormats.Click += new System.EventHandler(this.btnsaveFormats_Click);
            // 
            // btnExportStyles
            // 
            this.btnExportStyles.Location = new System.Drawing.Point(184, 76);
            this.btnExportStyles.Name = "btnExportStyles";
            this.btnExportStyles.Size = new System.Drawing.Size(160, 24);
            this.btnExportStyles.TabIndex = 42;
            this.btnExportStyles.Text = "Formate exportieren";
            this.btnExportStyles.Click += new System.EventHandler(this.btnExportStyles_Click);
            // 
            // btnImportStyles
            // 
            this.btnImportStyles.Location = new System.Drawing.Point(356, 76);
            this.btnImportStyles.Name = "btnImportStyles";
            this.btnImportStyles.Size = new System.Drawing.Size(160, 24);
            this.btnImportStyles.TabIndex = 43;
            this.btnImportStyles.Text = "Formate importieren";
            this.btnImportStyles.Click += new System.EventHandler(this.btnImportStyles_Click);
            // 
            // dGVTExtFormats
            // 
            this.dGVTExtFormats.MainView = this.gridViewTextFormats;
            this.dGVTExtFormats.Location = new System.Drawing.Point(12, 108);
            this.dGVTExtFormats.Name = "dGVTExtFormats";
            this.dGVTExtFormats.Size = new System.Drawing.Size(1168, 568);
            this.dGVTExtFormats.TabIndex = 44;
            this.dGVTExtFormats.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTextFormats});
            // 
            // gridViewTextFormats
            // 
            this.gridViewTextFormats.GridControl = this.dGVTExtFormats;
            this.gridViewTextFormats.Name = "gridViewTextFormats";
            // 
            // controlNavigator6
            // 
            this.controlNavigator6.NavigatableControl = this.dGVMultiLingualDict;
            this.controlNavigator6.Location = new System.Drawing.Point(12, 76);
            this.controlNavigator6.Name = "controlNavigator6";
            this.controlNavigator6.Size = new System.Drawing.Size(240, 24);
            this.controlNavigator6.TabIndex = 45;
            // 
            // btnSaveDict
            // 
            this.btnSaveDict.Location = new System.Drawing.Point(264, 76);
            this.btnSaveDict.Name = "btnSaveDict";
            this.btnSaveDict.Size = new System.Drawing.Size(120, 24);
            this.btnSaveDict.TabIndex = 46;
            this.btnSaveDict.Text = "Speichern";
            this.btnSaveDict.Click += new System.EventHandler(this.btnSaveDict_Click);
            // 
            // btnExportMultiLanguageDictionary
            // 
            this.btnExportMultiLanguageDictionary.Location = new System.Drawing.Point(396, 76);
            this.btnExportMultiLanguageDictionary.Name = "btnExportMultiLanguageDictionary";
            this.btnExportMultiLanguageDictionary.Size = new System.Drawing.Size(120, 24);
            this.btnExportMultiLanguageDictionary.TabIndex = 47;
            this.btnExportMultiLanguageDictionary.Text = "Exportieren";
            this.btnExportMultiLanguageDictionary.Click += new System.EventHandler(this.btnExportMultiLanguageDictionary_Click);
            // 
            // btnImportMultiLanguageDictionary
            // 
            this.btnImportMultiLanguageDictionary.Location = new System.Drawing.Point(528, 76);
            this.btnImportMultiLanguageDictionary.Name = "btnImportMultiLanguageDictionary";
            this.btnImportMultiLanguageDictionary.Size = new System.Drawing.Size(120, 24);
            this.btnImportMultiLanguageDictionary.TabIndex = 48;
            this.btnImportMultiLanguageDictionary.Text = "Importieren";
            this.btnImportMultiLanguageDictionary.Click += new System.EventHandler(this.btnImportMultiLanguageDictionary_Click);
            // 
            // btnGenerateLegacyFiles
            // 
            this.btnGenerateLegacyFiles.Location = new System.Drawing.Point(660, 76);
            this.btnGenerateLegacyFiles.Name = "btnGenerateLegacyFiles";
            this.btnGenerateLegacyFiles.Size = new System.Drawing.Size(240, 24);
            this.btnGenerateLegacyFiles.TabIndex = 49;
            this.btnGenerateLegacyFiles.Text = "Grundlagendateien übersetzen";
            this.btnGenerateLegacyFiles.Click += new System.EventHandler(this.btnGenerateLegacyFiles_Click);
            // 
            // dGVMultiLingualDict
            // 
            this.dGVMultiLingualDict.MainView = this.gridView3;
            this.dGVMultiLingualDict.Location = new System.Drawing.Point(12, 108);
            this.dGVMultiLingualDict.Name = "dGVMultiLingualDict";
            this.dGVMultiLingualDict.Size = new System.Drawing.Size(1168, 568);
            this.dGVMultiLingualDict.TabIndex = 50;
            this.dGVMultiLingualDict.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dGVMultiLingualDict;
            this.gridView3.Name = "gridView3";
            // 
            // btnSaveMultiPurposeItems
            // 
            this.btnSaveMultiPurposeItems.Location = new System.Drawing.Point(12, 76);
            this.btnSaveMultiPurposeItems.Name = "btnSaveMultiPurposeItems";
            this.btnSaveMultiPurposeItems.Size = new System.Drawing.Size(160, 24);
            this.btnSaveMultiPurposeItems.TabIndex = 51;
            this.btnSaveMultiPurposeItems.Text = "Speichern";
            this.btnSaveMultiPurposeItems.Click += new System.EventHandler(this.btnSaveMultiPurposeItems_Click);
            // 
            // gridControlMultiSelectPrimary
            // 
            this.gridControlMultiSelectPrimary.MainView = this.gridViewMultiSelectPrimary;
            this.gridControlMultiSelectPrimary.Location = new System.Drawing.Point(12, 108);
            this.gridControlMultiSelectPrimary.Name = "gridControlMultiSelectPrimary";
            this.gridControlMultiSelectPrimary.Size = new System.Drawing.Size(578, 280);
            this.gridControlMultiSelectPrimary.TabIndex = 52;
            this.gridControlMultiSelectPrimary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMultiSelectPrimary});
            // 
            // gridViewMultiSelectPrimary
            // 
            this.gridViewMultiSelectPrimary.GridControl = this.gridControlMultiSelectPrimary;
            this.gridViewMultiSelectPrimary.Name = "gridViewMultiSelectPrimary";
            // 
            // gridControlMultiSelectableSecondary
            // 
            this.gridControlMultiSelectableSecondary.MainView = this.gridViewMultiSelectableSecondary;
            this.gridControlMultiSelectableSecondary.Location = new System.Drawing.Point(602, 108);
            this.gridControlMultiSelectableSecondary.Name = "gridControlMultiSelectableSecondary";
            this.gridControlMultiSelectableSecondary.Size = new System.Drawing.Size(578, 280);
            this.gridControlMultiSelectableSecondary.TabIndex = 53;
            this.gridControlMultiSelectableSecondary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMultiSelectableSecondary});
            // 
            // gridViewMultiSelectableSecondary
            // 
            this.gridViewMultiSelectableSecondary.GridControl = this.gridControlMultiSelectableSecondary;
            this.gridViewMultiSelectableSecondary.Name = "gridViewMultiSelectableSecondary";
            // 
            // gridControlMultiSelectTertiary
            // 
            this.gridControlMultiSelectTertiary.MainView = this.gridViewMultiSelectTertiary;
            this.gridControlMultiSelectTertiary.Location = new System.Drawing.Point(12, 396);
            this.gridControlMultiSelectTertiary.Name = "gridControlMultiSelectTertiary";
            this.gridControlMultiSelectTertiary.Size = new System.Drawing.Size(578, 280);
            this.gridControlMultiSelectTertiary.TabIndex = 54;
            this.gridControlMultiSelectTertiary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMultiSelectTertiary});
            // 
            // gridViewMultiSelectTertiary
            // 
            this.gridViewMultiSelectTertiary.GridControl = this.gridControlMultiSelectTertiary;
            this.gridViewMultiSelectTertiary.Name = "gridViewMultiSelectTertiary";
            // 
            // gridControlMultiSelectQuaternary
            // 
            this.gridControlMultiSelectQuaternary.MainView = this.gridViewMultiSelectQuaternary;
            this.gridControlMultiSelectQuaternary.Location = new System.Drawing.Point(602, 396);
            this.gridControlMultiSelectQuaternary.Name = "gridControlMultiSelectQuaternary";
            this.gridControlMultiSelectQuaternary.Size = new System.Drawing.Size(578, 280);
            this.gridControlMultiSelectQuaternary.TabIndex = 55;
            this.gridControlMultiSelectQuaternary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMultiSelectQuaternary});
            // 
            // gridViewMultiSelectQuaternary
            // 
            this.gridViewMultiSelectQuaternary.GridControl = this.gridControlMultiSelectQuaternary;
            this.gridViewMultiSelectQuaternary.Name = "gridViewMultiSelectQuaternary";
            // 
            // gridCustomDataExtension
            // 
            this.gridCustomDataExtension.ContextMenuStrip = this.contextMenuStripDataExtensions;
            this.gridCustomDataExtension.DataSource = this.xpCollectionPublicEnums;
            this.gridCustomDataExtension.MainView = this.gridViewCustomDataExtension;
            this.gridCustomDataExtension.Location = new System.Drawing.Point(12, 76);
            this.gridCustomDataExtension.Name = "gridCustomDataExtension";
            this.gridCustomDataExtension.Size = new System.Drawing.Size(1168, 600);
            this.gridCustomDataExtension.TabIndex = 56;
            this.gridCustomDataExtension.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustomDataExtension});
            // 
            // gridViewCustomDataExtension
            // 
            this.gridViewCustomDataExtension.GridControl = this.gridCustomDataExtension;
            this.gridViewCustomDataExtension.Name = "gridViewCustomDataExtension";
            // 
            // controlNavigator10
            // 
            this.controlNavigator10.Location = new System.Drawing.Point(12, 76);
            this.controlNavigator10.Name = "controlNavigator10";
            this.controlNavigator10.Size = new System.Drawing.Size(240, 24);
            this.controlNavigator10.TabIndex = 57;
            this.controlNavigator10.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.controlNavigator10_ButtonClick);
            // 
            // gridControlCommonData
            // 
            this.gridControlCommonData.DataSource = this.xpCollectionCommonData;
            this.gridControlCommonData.MainView = this.gridViewCommonData;
            this.gridControlCommonData.Location = new System.Drawing.Point(12, 108);
            this.gridControlCommonData.Name = "gridControlCommonData";
            this.gridControlCommonData.Size = new System.Drawing.Size(1168, 568);
            this.gridControlCommonData.TabIndex = 58;
            this.gridControlCommonData.DoubleClick += new System.EventHandler(this.gridControlCommonData_DoubleClick);
            this.gridControlCommonData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCommonData});
            // 
            // gridViewCommonData
            // 
            this.gridViewCommonData.GridControl = this.gridControlCommonData;
            this.gridViewCommonData.Name = "gridViewCommonData";
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupProgrammeinstellungen;
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupProgrammeinstellungen,
            this.layoutControlGroupgeladeneDatenBankverzeichnis,
            this.layoutControlGroupArbeitsentgeltzuschläge,
            this.layoutControlGroupDatev,
            this.layoutControlGroupAnsichtenbearbeiten,
            this.layoutControlGroup1,
            this.layoutControlGroup2});
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroupEWVSettings;
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupEWVSettings,
            this.layoutControlGroupGebieteFachgebieteUnternehmensbereiche,
            this.layoutControlGroupZahlungsmethode,
            this.layoutControlGroupSEPA,
            this.layoutControlGroupClientsvomWebshopausschliessen,
            this.layoutControlGroupErlöskontenKostenstellen,
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            // 
            // tabbedControlGroup3
            // 
            this.tabbedControlGroup3.Name = "tabbedControlGroup3";
            this.tabbedControlGroup3.SelectedTabPage = this.layoutControlGroupKontaktdetailsMapper;
            this.tabbedControlGroup3.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupKontaktdetailsMapper,
            this.layoutControlGroupContactOrdering,
            this.layoutControlGroupFormatvorlagenüberarbeiten,
            this.layoutControlGroupMultilingualWörterbuch,
            this.layoutMultiPurposeItems,
            this.layoutControlGroupCustomDataExtension,
            this.layoutControlGroupAllgemeineFragebögen});
            // 
            // layoutControlGroupProgrammeinstellungen
            // 
            this.layoutControlGroupProgrammeinstellungen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemsearchControl1,
            this.layoutControlItembtnGetExternProperties,
            this.lcibtnSave,
            this.layoutControlItempropertyGridControlEinstellungen,
            this.layoutControlItempropertyDescriptionControl1});
            this.layoutControlGroupProgrammeinstellungen.Name = "layoutControlGroupProgrammeinstellungen";
            this.layoutControlGroupProgrammeinstellungen.Text = "Programmeinstellungen";
            // 
            // layoutControlItemsearchControl1
            // 
            this.layoutControlItemsearchControl1.Control = this.searchControl1;
            this.layoutControlItemsearchControl1.Name = "layoutControlItemsearchControl1";
            this.layoutControlItemsearchControl1.TextVisible = false;
            // 
            // layoutControlItembtnGetExternProperties
            // 
            this.layoutControlItembtnGetExternProperties.Control = this.btnGetExternProperties;
            this.layoutControlItembtnGetExternProperties.Name = "layoutControlItembtnGetExternProperties";
            this.layoutControlItembtnGetExternProperties.TextVisible = false;
            // 
            // lcibtnSave
            // 
            this.lcibtnSave.Control = this.btnSave;
            this.lcibtnSave.Name = "lcibtnSave";
            this.lcibtnSave.TextVisible = false;
            // 
            // layoutControlItempropertyGridControlEinstellungen
            // 
            this.layoutControlItempropertyGridControlEinstellungen.Control = this.propertyGridControlEinstellungen;
            this.layoutControlItempropertyGridControlEinstellungen.Name = "layoutControlItempropertyGridControlEinstellungen";
            this.layoutControlItempropertyGridControlEinstellungen.TextVisible = false;
            // 
            // layoutControlItempropertyDescriptionControl1
            // 
            this.layoutControlItempropertyDescriptionControl1.Control = this.propertyDescriptionControl1;
            this.layoutControlItempropertyDescriptionControl1.Name = "layoutControlItempropertyDescriptionControl1";
            this.layoutControlItempropertyDescriptionControl1.TextVisible = false;
            // 
            // layoutControlGroupgeladeneDatenBankverzeichnis
            // 
            this.layoutControlGroupgeladeneDatenBankverzeichnis.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemgridControl1});
            this.layoutControlGroupgeladeneDatenBankverzeichnis.Name = "layoutControlGroupgeladeneDatenBankverzeichnis";
            this.layoutControlGroupgeladeneDatenBankverzeichnis.Text = "Bankverzeichnis";
            // 
            // layoutControlItemgridControl1
            // 
            this.layoutControlItemgridControl1.Control = this.gridControl1;
            this.layoutControlItemgridControl1.Name = "layoutControlItemgridControl1";
            this.layoutControlItemgridControl1.TextVisible = false;
            // 
            // layoutControlGroupArbeitsentgeltzuschläge
            // 
            this.layoutControlGroupArbeitsentgeltzuschläge.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItempropertyGridZuschlaegeWochentage});
            this.layoutControlGroupArbeitsentgeltzuschläge.Name = "layoutControlGroupArbeitsentgeltzuschläge";
            this.layoutControlGroupArbeitsentgeltzuschläge.Text = "Arbeitsentgeltzuschläge";
            // 
            // layoutControlItempropertyGridZuschlaegeWochentage
            // 
            this.layoutControlItempropertyGridZuschlaegeWochentage.Control = this.propertyGridZuschlaegeWochentage;
            this.layoutControlItempropertyGridZuschlaegeWochentage.Name = "layoutControlItempropertyGridZuschlaegeWochentage";
            this.layoutControlItempropertyGridZuschlaegeWochentage.TextVisible = false;
            // 
            // layoutControlGroupDatev
            // 
            this.layoutControlGroupDatev.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcipropertyGridControlDatev});
            this.layoutControlGroupDatev.Name = "layoutControlGroupDatev";
            this.layoutControlGroupDatev.Text = "Kontenrahmen";
            // 
            // lcipropertyGridControlDatev
            // 
            this.lcipropertyGridControlDatev.Control = this.propertyGridControlDatev;
            this.lcipropertyGridControlDatev.Name = "lcipropertyGridControlDatev";
            this.lcipropertyGridControlDatev.TextVisible = false;
            // 
            // layoutControlGroupAnsichtenbearbeiten
            // 
            this.layoutControlGroupAnsichtenbearbeiten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcibtnDeleteAnsicht,
            this.lcidGVAnsichten});
            this.layoutControlGroupAnsichtenbearbeiten.Name = "layoutControlGroupAnsichtenbearbeiten";
            this.layoutControlGroupAnsichtenbearbeiten.Text = "Ansichten";
            // 
            // lcibtnDeleteAnsicht
            // 
            this.lcibtnDeleteAnsicht.Control = this.btnDeleteAnsicht;
            this.lcibtnDeleteAnsicht.Name = "lcibtnDeleteAnsicht";
            this.lcibtnDeleteAnsicht.TextVisible = false;
            // 
            // lcidGVAnsichten
            // 
            this.lcidGVAnsichten.Control = this.dGVAnsichten;
            this.lcidGVAnsichten.Name = "lcidGVAnsichten";
            this.lcidGVAnsichten.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Text = "Verwaltung";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Texte und Listen";
            // 
            // layoutControlGroupEWVSettings
            // 
            this.layoutControlGroupEWVSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcicontrolNavigator1,
            this.lcibtnSaveEWVSettings,
            this.lcilabelControlMACID,
            this.lciDgvEWV});
            this.layoutControlGroupEWVSettings.Name = "layoutControlGroupEWVSettings";
            this.layoutControlGroupEWVSettings.Text = "EWV";
            // 
            // lcicontrolNavigator1
            // 
            this.lcicontrolNavigator1.Control = this.controlNavigator1;
            this.lcicontrolNavigator1.Name = "lcicontrolNavigator1";
            this.lcicontrolNavigator1.TextVisible = false;
            // 
            // lcibtnSaveEWVSettings
            // 
            this.lcibtnSaveEWVSettings.Control = this.btnSaveEWVSettings;
            this.lcibtnSaveEWVSettings.Name = "lcibtnSaveEWVSettings";
            this.lcibtnSaveEWVSettings.TextVisible = false;
            // 
            // lcilabelControlMACID
            // 
            this.lcilabelControlMACID.Control = this.labelControlMACID;
            this.lcilabelControlMACID.Name = "lcilabelControlMACID";
            this.lcilabelControlMACID.TextVisible = false;
            // 
            // lciDgvEWV
            // 
            this.lciDgvEWV.Control = this.DgvEWV;
            this.lciDgvEWV.Name = "lciDgvEWV";
            this.lciDgvEWV.TextVisible = false;
            // 
            // layoutControlGroupGebieteFachgebieteUnternehmensbereiche
            // 
            this.layoutControlGroupGebieteFachgebieteUnternehmensbereiche.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemcontrolNavigator2,
            this.layoutControlItembtnSaveGebietsliste,
            this.layoutControlItemdGV_Gebiete});
            this.layoutControlGroupGebieteFachgebieteUnternehmensbereiche.Name = "layoutControlGroupGebieteFachgebieteUnternehmensbereiche";
            this.layoutControlGroupGebieteFachgebieteUnternehmensbereiche.Text = "Gebiete";
            // 
            // layoutControlItemcontrolNavigator2
            // 
            this.layoutControlItemcontrolNavigator2.Control = this.controlNavigator2;
            this.layoutControlItemcontrolNavigator2.Name = "layoutControlItemcontrolNavigator2";
            this.layoutControlItemcontrolNavigator2.TextVisible = false;
            // 
            // layoutControlItembtnSaveGebietsliste
            // 
            this.layoutControlItembtnSaveGebietsliste.Control = this.btnSaveGebietsliste;
            this.layoutControlItembtnSaveGebietsliste.Name = "layoutControlItembtnSaveGebietsliste";
            this.layoutControlItembtnSaveGebietsliste.TextVisible = false;
            // 
            // layoutControlItemdGV_Gebiete
            // 
            this.layoutControlItemdGV_Gebiete.Control = this.dGV_Gebiete;
            this.layoutControlItemdGV_Gebiete.Name = "layoutControlItemdGV_Gebiete";
            this.layoutControlItemdGV_Gebiete.TextVisible = false;
            // 
            // layoutControlGroupZahlungsmethode
            // 
            this.layoutControlGroupZahlungsmethode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemcontrolNavigatorPayment,
            this.layoutControlItembtnSavePaymentMethods,
            this.layoutControlItemdGVPayments});
            this.layoutControlGroupZahlungsmethode.Name = "layoutControlGroupZahlungsmethode";
            this.layoutControlGroupZahlungsmethode.Text = "Zahlungsmethoden";
            // 
            // layoutControlItemcontrolNavigatorPayment
            // 
            this.layoutControlItemcontrolNavigatorPayment.Control = this.controlNavigatorPayment;
            this.layoutControlItemcontrolNavigatorPayment.Name = "layoutControlItemcontrolNavigatorPayment";
            this.layoutControlItemcontrolNavigatorPayment.TextVisible = false;
            // 
            // layoutControlItembtnSavePaymentMethods
            // 
            this.layoutControlItembtnSavePaymentMethods.Control = this.btnSavePaymentMethods;
            this.layoutControlItembtnSavePaymentMethods.Name = "layoutControlItembtnSavePaymentMethods";
            this.layoutControlItembtnSavePaymentMethods.TextVisible = false;
            // 
            // layoutControlItemdGVPayments
            // 
            this.layoutControlItemdGVPayments.Control = this.dGVPayments;
            this.layoutControlItemdGVPayments.Name = "layoutControlItemdGVPayments";
            this.layoutControlItemdGVPayments.TextVisible = false;
            // 
            // layoutControlGroupSEPA
            // 
            this.layoutControlGroupSEPA.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnBICSEPAProbleme,
            this.layoutControlItembtnSEPAMandatsreferenzenerstellen,
            this.layoutControlItembtnSpecialTicketabgleich});
            this.layoutControlGroupSEPA.Name = "layoutControlGroupSEPA";
            this.layoutControlGroupSEPA.Text = "SEPA und Abgleich";
            // 
            // layoutControlItembtnBICSEPAProbleme
            // 
            this.layoutControlItembtnBICSEPAProbleme.Control = this.btnBICSEPAProbleme;
            this.layoutControlItembtnBICSEPAProbleme.Name = "layoutControlItembtnBICSEPAProbleme";
            this.layoutControlItembtnBICSEPAProbleme.TextVisible = false;
            // 
            // layoutControlItembtnSEPAMandatsreferenzenerstellen
            // 
            this.layoutControlItembtnSEPAMandatsreferenzenerstellen.Control = this.btnSEPAMandatsreferenzenerstellen;
            this.layoutControlItembtnSEPAMandatsreferenzenerstellen.Name = "layoutControlItembtnSEPAMandatsreferenzenerstellen";
            this.layoutControlItembtnSEPAMandatsreferenzenerstellen.TextVisible = false;
            // 
            // layoutControlItembtnSpecialTicketabgleich
            // 
            this.layoutControlItembtnSpecialTicketabgleich.Control = this.btnSpecialTicketabgleich;
            this.layoutControlItembtnSpecialTicketabgleich.Name = "layoutControlItembtnSpecialTicketabgleich";
            this.layoutControlItembtnSpecialTicketabgleich.TextVisible = false;
            // 
            // layoutControlGroupClientsvomWebshopausschliessen
            // 
            this.layoutControlGroupClientsvomWebshopausschliessen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemcontrolNavigator4,
            this.layoutControlItemsimpleButtonSaveExcludedClients,
            this.layoutControlItemdGV_ExcludedWebshopClients});
            this.layoutControlGroupClientsvomWebshopausschliessen.Name = "layoutControlGroupClientsvomWebshopausschliessen";
            this.layoutControlGroupClientsvomWebshopausschliessen.Text = "Webshop";
            // 
            // layoutControlItemcontrolNavigator4
            // 
            this.layoutControlItemcontrolNavigator4.Control = this.controlNavigator4;
            this.layoutControlItemcontrolNavigator4.Name = "layoutControlItemcontrolNavigator4";
            this.layoutControlItemcontrolNavigator4.TextVisible = false;
            // 
            // layoutControlItemsimpleButtonSaveExcludedClients
            // 
            this.layoutControlItemsimpleButtonSaveExcludedClients.Control = this.simpleButtonSaveExcludedClients;
            this.layoutControlItemsimpleButtonSaveExcludedClients.Name = "layoutControlItemsimpleButtonSaveExcludedClients";
            this.layoutControlItemsimpleButtonSaveExcludedClients.TextVisible = false;
            // 
            // layoutControlItemdGV_ExcludedWebshopClients
            // 
            this.layoutControlItemdGV_ExcludedWebshopClients.Control = this.dGV_ExcludedWebshopClients;
            this.layoutControlItemdGV_ExcludedWebshopClients.Name = "layoutControlItemdGV_ExcludedWebshopClients";
            this.layoutControlItemdGV_ExcludedWebshopClients.TextVisible = false;
            // 
            // layoutControlGroupErlöskontenKostenstellen
            // 
            this.layoutControlGroupErlöskontenKostenstellen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnSaveAccounting,
            this.layoutControlItemcontrolNavigator7,
            this.layoutControlItemdgv_Erloeskonten,
            this.layoutControlItemcontrolNavigator8,
            this.layoutControlItemdgv_Kostenstellen});
            this.layoutControlGroupErlöskontenKostenstellen.Name = "layoutControlGroupErlöskontenKostenstellen";
            this.layoutControlGroupErlöskontenKostenstellen.Text = "Erlöskonten und Kostenstellen";
            // 
            // layoutControlItembtnSaveAccounting
            // 
            this.layoutControlItembtnSaveAccounting.Control = this.btnSaveAccounting;
            this.layoutControlItembtnSaveAccounting.Name = "layoutControlItembtnSaveAccounting";
            this.layoutControlItembtnSaveAccounting.TextVisible = false;
            // 
            // layoutControlItemcontrolNavigator7
            // 
            this.layoutControlItemcontrolNavigator7.Control = this.controlNavigator7;
            this.layoutControlItemcontrolNavigator7.Name = "layoutControlItemcontrolNavigator7";
            this.layoutControlItemcontrolNavigator7.TextVisible = false;
            // 
            // layoutControlItemdgv_Erloeskonten
            // 
            this.layoutControlItemdgv_Erloeskonten.Control = this.dgv_Erloeskonten;
            this.layoutControlItemdgv_Erloeskonten.Name = "layoutControlItemdgv_Erloeskonten";
            this.layoutControlItemdgv_Erloeskonten.TextVisible = false;
            // 
            // layoutControlItemcontrolNavigator8
            // 
            this.layoutControlItemcontrolNavigator8.Control = this.controlNavigator8;
            this.layoutControlItemcontrolNavigator8.Name = "layoutControlItemcontrolNavigator8";
            this.layoutControlItemcontrolNavigator8.TextVisible = false;
            // 
            // layoutControlItemdgv_Kostenstellen
            // 
            this.layoutControlItemdgv_Kostenstellen.Control = this.dgv_Kostenstellen;
            this.layoutControlItemdgv_Kostenstellen.Name = "layoutControlItemdgv_Kostenstellen";
            this.layoutControlItemdgv_Kostenstellen.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemsimpleButton_dienstgruppen,
            this.layoutControlItemgridControl_dienstgruppen});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Dienstgruppen";
            // 
            // layoutControlItemsimpleButton_dienstgruppen
            // 
            this.layoutControlItemsimpleButton_dienstgruppen.Control = this.simpleButton_dienstgruppen;
            this.layoutControlItemsimpleButton_dienstgruppen.Name = "layoutControlItemsimpleButton_dienstgruppen";
            this.layoutControlItemsimpleButton_dienstgruppen.TextVisible = false;
            // 
            // layoutControlItemgridControl_dienstgruppen
            // 
            this.layoutControlItemgridControl_dienstgruppen.Control = this.gridControl_dienstgruppen;
            this.layoutControlItemgridControl_dienstgruppen.Name = "layoutControlItemgridControl_dienstgruppen";
            this.layoutControlItemgridControl_dienstgruppen.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemsimpleButtonSaveUnternehmensbereich,
            this.layoutControlItemgridControl_Unternehmensbereich});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Text = "Unternehmensbereiche";
            // 
            // layoutControlItemsimpleButtonSaveUnternehmensbereich
            // 
            this.layoutControlItemsimpleButtonSaveUnternehmensbereich.Control = this.simpleButtonSaveUnternehmensbereich;
            this.layoutControlItemsimpleButtonSaveUnternehmensbereich.Name = "layoutControlItemsimpleButtonSaveUnternehmensbereich";
            this.layoutControlItemsimpleButtonSaveUnternehmensbereich.TextVisible = false;
            // 
            // layoutControlItemgridControl_Unternehmensbereich
            // 
            this.layoutControlItemgridControl_Unternehmensbereich.Control = this.gridControl_Unternehmensbereich;
            this.layoutControlItemgridControl_Unternehmensbereich.Name = "layoutControlItemgridControl_Unternehmensbereich";
            this.layoutControlItemgridControl_Unternehmensbereich.TextVisible = false;
            // 
            // layoutControlGroupKontaktdetailsMapper
            // 
            this.layoutControlGroupKontaktdetailsMapper.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnSaveKontaktsmapper,
            this.layoutControlItembtnLoadExternalContactsMapper,
            this.layoutControlItemPropertyGridContactMapper});
            this.layoutControlGroupKontaktdetailsMapper.Name = "layoutControlGroupKontaktdetailsMapper";
            this.layoutControlGroupKontaktdetailsMapper.Text = "Kontaktdetails";
            // 
            // layoutControlItembtnSaveKontaktsmapper
            // 
            this.layoutControlItembtnSaveKontaktsmapper.Control = this.btnSaveKontaktsmapper;
            this.layoutControlItembtnSaveKontaktsmapper.Name = "layoutControlItembtnSaveKontaktsmapper";
            this.layoutControlItembtnSaveKontaktsmapper.TextVisible = false;
            // 
            // layoutControlItembtnLoadExternalContactsMapper
            // 
            this.layoutControlItembtnLoadExternalContactsMapper.Control = this.btnLoadExternalContactsMapper;
            this.layoutControlItembtnLoadExternalContactsMapper.Name = "layoutControlItembtnLoadExternalContactsMapper";
            this.layoutControlItembtnLoadExternalContactsMapper.TextVisible = false;
            // 
            // layoutControlItemPropertyGridContactMapper
            // 
            this.layoutControlItemPropertyGridContactMapper.Control = this.PropertyGridContactMapper;
            this.layoutControlItemPropertyGridContactMapper.Name = "layoutControlItemPropertyGridContactMapper";
            this.layoutControlItemPropertyGridContactMapper.TextVisible = false;
            // 
            // layoutControlGroupContactOrdering
            // 
            this.layoutControlGroupContactOrdering.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnSaveContactDetailsOrderConfig,
            this.layoutControlItembtnOrderContactDetails,
            this.layoutControlItemgridControlContactDetailsOrders});
            this.layoutControlGroupContactOrdering.Name = "layoutControlGroupContactOrdering";
            this.layoutControlGroupContactOrdering.Text = "Kontaktreihenfolge";
            // 
            // layoutControlItembtnSaveContactDetailsOrderConfig
            // 
            this.layoutControlItembtnSaveContactDetailsOrderConfig.Control = this.btnSaveContactDetailsOrderConfig;
            this.layoutControlItembtnSaveContactDetailsOrderConfig.Name = "layoutControlItembtnSaveContactDetailsOrderConfig";
            this.layoutControlItembtnSaveContactDetailsOrderConfig.TextVisible = false;
            // 
            // layoutControlItembtnOrderContactDetails
            // 
            this.layoutControlItembtnOrderContactDetails.Control = this.btnOrderContactDetails;
            this.layoutControlItembtnOrderContactDetails.Name = "layoutControlItembtnOrderContactDetails";
            this.layoutControlItembtnOrderContactDetails.TextVisible = false;
            // 
            // layoutControlItemgridControlContactDetailsOrders
            // 
            this.layoutControlItemgridControlContactDetailsOrders.Control = this.gridControlContactDetailsOrders;
            this.layoutControlItemgridControlContactDetailsOrders.Name = "layoutControlItemgridControlContactDetailsOrders";
            this.layoutControlItemgridControlContactDetailsOrders.TextVisible = false;
            // 
            // layoutControlGroupFormatvorlagenüberarbeiten
            // 
            this.layoutControlGroupFormatvorlagenüberarbeiten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnsaveFormats,
            this.layoutControlItembtnExportStyles,
            this.layoutControlItembtnImportStyles,
            this.layoutControlItemdGVTExtFormats});
            this.layoutControlGroupFormatvorlagenüberarbeiten.Name = "layoutControlGroupFormatvorlagenüberarbeiten";
            this.layoutControlGroupFormatvorlagenüberarbeiten.Text = "Formatvorlagen";
            // 
            // layoutControlItembtnsaveFormats
            // 
            this.layoutControlItembtnsaveFormats.Control = this.btnsaveFormats;
            this.layoutControlItembtnsaveFormats.Name = "layoutControlItembtnsaveFormats";
            this.layoutControlItembtnsaveFormats.TextVisible = false;
            // 
            // layoutControlItembtnExportStyles
            // 
            this.layoutControlItembtnExportStyles.Control = this.btnExportStyles;
            this.layoutControlItembtnExportStyles.Name = "layoutControlItembtnExportStyles";
            this.layoutControlItembtnExportStyles.TextVisible = false;
            // 
            // layoutControlItembtnImportStyles
            // 
            this.layoutControlItembtnImportStyles.Control = this.btnImportStyles;
            this.layoutControlItembtnImportStyles.Name = "layoutControlItembtnImportStyles";
            this.layoutControlItembtnImportStyles.TextVisible = false;
            // 
            // layoutControlItemdGVTExtFormats
            // 
            this.layoutControlItemdGVTExtFormats.Control = this.dGVTExtFormats;
            this.layoutControlItemdGVTExtFormats.Name = "layoutControlItemdGVTExtFormats";
            this.layoutControlItemdGVTExtFormats.TextVisible = false;
            // 
            // layoutControlGroupMultilingualWörterbuch
            // 
            this.layoutControlGroupMultilingualWörterbuch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemcontrolNavigator6,
            this.layoutControlItembtnSaveDict,
            this.layoutControlItembtnExportMultiLanguageDictionary,
            this.layoutControlItembtnImportMultiLanguageDictionary,
            this.layoutControlItembtnGenerateLegacyFiles,
            this.layoutControlItemdGVMultiLingualDict});
            this.layoutControlGroupMultilingualWörterbuch.Name = "layoutControlGroupMultilingualWörterbuch";
            this.layoutControlGroupMultilingualWörterbuch.Text = "Wörterbuch";
            // 
            // layoutControlItemcontrolNavigator6
            // 
            this.layoutControlItemcontrolNavigator6.Control = this.controlNavigator6;
            this.layoutControlItemcontrolNavigator6.Name = "layoutControlItemcontrolNavigator6";
            this.layoutControlItemcontrolNavigator6.TextVisible = false;
            // 
            // layoutControlItembtnSaveDict
            // 
            this.layoutControlItembtnSaveDict.Control = this.btnSaveDict;
            this.layoutControlItembtnSaveDict.Name = "layoutControlItembtnSaveDict";
            this.layoutControlItembtnSaveDict.TextVisible = false;
            // 
            // layoutControlItembtnExportMultiLanguageDictionary
            // 
            this.layoutControlItembtnExportMultiLanguageDictionary.Control = this.btnExportMultiLanguageDictionary;
            this.layoutControlItembtnExportMultiLanguageDictionary.Name = "layoutControlItembtnExportMultiLanguageDictionary";
            this.layoutControlItembtnExportMultiLanguageDictionary.TextVisible = false;
            // 
            // layoutControlItembtnImportMultiLanguageDictionary
            // 
            this.layoutControlItembtnImportMultiLanguageDictionary.Control = this.btnImportMultiLanguageDictionary;
            this.layoutControlItembtnImportMultiLanguageDictionary.Name = "layoutControlItembtnImportMultiLanguageDictionary";
            this.layoutControlItembtnImportMultiLanguageDictionary.TextVisible = false;
            // 
            // layoutControlItembtnGenerateLegacyFiles
            // 
            this.layoutControlItembtnGenerateLegacyFiles.Control = this.btnGenerateLegacyFiles;
            this.layoutControlItembtnGenerateLegacyFiles.Name = "layoutControlItembtnGenerateLegacyFiles";
            this.layoutControlItembtnGenerateLegacyFiles.TextVisible = false;
            // 
            // layoutControlItemdGVMultiLingualDict
            // 
            this.layoutControlItemdGVMultiLingualDict.Control = this.dGVMultiLingualDict;
            this.layoutControlItemdGVMultiLingualDict.Name = "layoutControlItemdGVMultiLingualDict";
            this.layoutControlItemdGVMultiLingualDict.TextVisible = false;
            // 
            // layoutMultiPurposeItems
            // 
            this.layoutMultiPurposeItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnSaveMultiPurposeItems,
            this.layoutControlItemMultiSelectableListPrimary,
            this.layoutControlItemMulti2,
            this.layoutControlItemMulti3,
            this.layoutControlItemMulti4});
            this.layoutMultiPurposeItems.Name = "layoutMultiPurposeItems";
            this.layoutMultiPurposeItems.Text = "Auswahllisten";
            // 
            // layoutControlItembtnSaveMultiPurposeItems
            // 
            this.layoutControlItembtnSaveMultiPurposeItems.Control = this.btnSaveMultiPurposeItems;
            this.layoutControlItembtnSaveMultiPurposeItems.Name = "layoutControlItembtnSaveMultiPurposeItems";
            this.layoutControlItembtnSaveMultiPurposeItems.TextVisible = false;
            // 
            // layoutControlItemMultiSelectableListPrimary
            // 
            this.layoutControlItemMultiSelectableListPrimary.Control = this.gridControlMultiSelectPrimary;
            this.layoutControlItemMultiSelectableListPrimary.Name = "layoutControlItemMultiSelectableListPrimary";
            this.layoutControlItemMultiSelectableListPrimary.TextVisible = false;
            // 
            // layoutControlItemMulti2
            // 
            this.layoutControlItemMulti2.Control = this.gridControlMultiSelectableSecondary;
            this.layoutControlItemMulti2.Name = "layoutControlItemMulti2";
            this.layoutControlItemMulti2.TextVisible = false;
            // 
            // layoutControlItemMulti3
            // 
            this.layoutControlItemMulti3.Control = this.gridControlMultiSelectTertiary;
            this.layoutControlItemMulti3.Name = "layoutControlItemMulti3";
            this.layoutControlItemMulti3.TextVisible = false;
            // 
            // layoutControlItemMulti4
            // 
            this.layoutControlItemMulti4.Control = this.gridControlMultiSelectQuaternary;
            this.layoutControlItemMulti4.Name = "layoutControlItemMulti4";
            this.layoutControlItemMulti4.TextVisible = false;
            // 
            // layoutControlGroupCustomDataExtension
            // 
            this.layoutControlGroupCustomDataExtension.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemgridCustomDataExtension});
            this.layoutControlGroupCustomDataExtension.Name = "layoutControlGroupCustomDataExtension";
            this.layoutControlGroupCustomDataExtension.Text = "Datenerweiterungen";
            // 
            // layoutControlItemgridCustomDataExtension
            // 
            this.layoutControlItemgridCustomDataExtension.Control = this.gridCustomDataExtension;
            this.layoutControlItemgridCustomDataExtension.Name = "layoutControlItemgridCustomDataExtension";
            this.layoutControlItemgridCustomDataExtension.TextVisible = false;
            // 
            // layoutControlGroupAllgemeineFragebögen
            // 
            this.layoutControlGroupAllgemeineFragebögen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemcontrolNavigator10,
            this.layoutControlItemgridControlCommonData});
            this.layoutControlGroupAllgemeineFragebögen.Name = "layoutControlGroupAllgemeineFragebögen";
            this.layoutControlGroupAllgemeineFragebögen.Text = "Fragebögen";
            // 
            // layoutControlItemcontrolNavigator10
            // 
            this.layoutControlItemcontrolNavigator10.Control = this.controlNavigator10;
            this.layoutControlItemcontrolNavigator10.Name = "layoutControlItemcontrolNavigator10";
            this.layoutControlItemcontrolNavigator10.TextVisible = false;
            // 
            // layoutControlItemgridControlCommonData
            // 
            this.layoutControlItemgridControlCommonData.Control = this.gridControlCommonData;
            this.layoutControlItemgridControlCommonData.Name = "layoutControlItemgridControlCommonData";
            this.layoutControlItemgridControlCommonData.TextVisible = false;
            // 
            // propertyKO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "propertyKO";
            this.Size = new System.Drawing.Size(1200, 820);
            this.VisibleChanged += new System.EventHandler(this.propertyKO_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControlCommonData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridCustomDataExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMulti4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMulti3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMulti2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMultiSelectableListPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveMultiPurposeItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVMultiLingualDict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGenerateLegacyFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnImportMultiLanguageDictionary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnExportMultiLanguageDictionary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveDict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVTExtFormats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnImportStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnExportStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnsaveFormats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControlContactDetailsOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnOrderContactDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveContactDetailsOrderConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPropertyGridContactMapper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnLoadExternalContactsMapper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveKontaktsmapper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControl_Unternehmensbereich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemsimpleButtonSaveUnternehmensbereich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControl_dienstgruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemsimpleButton_dienstgruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdgv_Kostenstellen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdgv_Erloeskonten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveAccounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGV_ExcludedWebshopClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemsimpleButtonSaveExcludedClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSpecialTicketabgleich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSEPAMandatsreferenzenerstellen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBICSEPAProbleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSavePaymentMethods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigatorPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGV_Gebiete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveGebietsliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcontrolNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDgvEWV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabelControlMACID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSaveEWVSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicontrolNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVAnsichten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDeleteAnsicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipropertyGridControlDatev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItempropertyGridZuschlaegeWochentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItempropertyDescriptionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItempropertyGridControlEinstellungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnGetExternProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemsearchControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAllgemeineFragebögen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCustomDataExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMultiPurposeItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMultilingualWörterbuch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFormatvorlagenüberarbeiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupContactOrdering)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKontaktdetailsMapper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupErlöskontenKostenstellen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupClientsvomWebshopausschliessen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSEPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZahlungsmethode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGebieteFachgebieteUnternehmensbereiche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEWVSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAnsichtenbearbeiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupArbeitsentgeltzuschläge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupgeladeneDatenBankverzeichnis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProgrammeinstellungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCommonData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCommonData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomDataExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomDataExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMultiSelectQuaternary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMultiSelectQuaternary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMultiSelectTertiary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMultiSelectTertiary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMultiSelectableSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMultiSelectableSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMultiSelectPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMultiSelectPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVMultiLingualDict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTextFormats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTExtFormats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContactDetailsOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContactDetailsOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Unternehmensbereich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Unternehmensbereich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_dienstgruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_dienstgruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewKostenstellen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Kostenstellen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErloeskonten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Erloeskonten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExcludedWebshopClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_ExcludedWebshopClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Gebiete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEWVSystems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvEWV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnsichten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAnsichten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionCommonData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionPublicEnums)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unternehmensabschnittBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dienstgruppenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContactsOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.contextMenuStripDataExtensions.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
