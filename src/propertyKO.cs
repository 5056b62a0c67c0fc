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
        /// The non-visual fields from here through line 26 hold the data objects behind the
        /// settings pages. The visual controls that follow are only containers and editors for
        /// them.
        /// </summary>
        private KursOrganizer.CProperties PropertiesClass;
        private KursOrganizer.CZuschlaegeWochentage ZuschlaegeWochentage;
        private KursOrganizer.CKontenRahmen Kontenrahmen;
        private KursOrganizer.EWVClientBindiglist EWVClients;
        private KursOrganizer.GebieteBindiglist GebieteClient;
        private KursOrganizer.WebShopExcludedClients excludedClientList;
        private AccountingClasses accountingClasses;
        /// <summary>
        /// BinaryFormatter writes .NET type information into its byte stream. Data written through
        /// this field can therefore only be read back while the serialized types keep compatible
        /// names and assemblies.
        /// </summary>
        private System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter;
        /// <summary>
        /// This is the single database access object held by the control. Any page that reads or
        /// writes through it shares the same connection object.
        /// </summary>
        private Datenbank.DBAL.CDBAL _dbconnect;
        private ContactDetailsMapper contactsMapper;
        private ContactsOrderingCollection contactsOrdering;
        /// <summary>
        /// The field type names a workflow-aware extension list. Changes made through this field
        /// may therefore involve more than a plain list edit.
        /// </summary>
        private K3Daten.CustomDataExtensionListWithWorkFlow customData;
        /// <summary>
        /// The main program settings are edited in this property grid. The grid shows the public
        /// properties of whatever object is assigned as its selected object.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlEinstellungen;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// A PropertyDescriptionControl displays the description of the row focused in the property
        /// grid it is attached to. It shows nothing useful until that grid is assigned.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItempropertyDescriptionControl1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTools;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveProps;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBankVerzeichnis;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupUpdates;
        /// <summary>
        /// This tab group holds all settings pages. Each LayoutControlGroup below that is placed in
        /// it becomes one tab.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupgeladeneDatenBankverzeichnis;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProgrammeinstellungen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItempropertyGridControlEinstellungen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSave;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBankdatenverzeichnisladen;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridZuschlaegeWochentage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupArbeitsentgeltzuschläge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItempropertyGridZuschlaegeWochentage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveEntgeltzuschlaege;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl2;
        private DevExpress.XtraLayout.LayoutControlItem lcipropertyGridControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDatev;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlDatev;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKontenrahmenSpeichern;
        private DevExpress.XtraLayout.LayoutControlItem lcipropertyGridControlDatev;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFirmenkontendefinieren;
        private DevExpress.XtraVerticalGrid.PropertyGridControl FirmenkontenGrid;
        private DevExpress.XtraLayout.LayoutControlItem lciFirmenkontenGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearingDatenLaden;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearingImportieren;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupUpdatesSchweiz;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProgrammeigenschaftenDB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZuschlaegeInDB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKontenrahmenInDBLAden;
        private DevExpress.XtraGrid.GridControl dGVAnsichten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAnsichten;
        private DevExpress.XtraGrid.Columns.GridColumn colDocName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocExt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAnsichtenbearbeiten;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVAnsichten;
        private DevExpress.XtraEditors.SimpleButton btnDeleteAnsicht;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnDeleteAnsicht;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrundlagendatenverteilen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupGrundlagendaten;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAbout;
        private DevExpress.XtraGrid.Columns.GridColumn colfürMaskenstart;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
        private DevExpress.XtraGrid.GridControl DgvEWV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEWVSystems;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEWVSettings;
        private DevExpress.XtraLayout.LayoutControlItem lciDgvEWV;
        private DevExpress.XtraLayout.LayoutControlItem lcicontrolNavigator1;
        private DevExpress.XtraEditors.SimpleButton btnSaveEWVSettings;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSaveEWVSettings;
        private DevExpress.XtraEditors.LabelControl labelControlMACID;
        private DevExpress.XtraLayout.LayoutControlItem lcilabelControlMACID;
        private DevExpress.XtraEditors.SimpleButton btnSaveGebietsliste;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator2;
        private DevExpress.XtraGrid.GridControl dGV_Gebiete;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGebieteFachgebieteUnternehmensbereiche;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGV_Gebiete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveGebietsliste;
        private DevExpress.XtraEditors.SimpleButton btnSavePaymentMethods;
        private DevExpress.XtraEditors.ControlNavigator controlNavigatorPayment;
        private DevExpress.XtraGrid.GridControl dGVPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPayments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupZahlungsmethode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSavePaymentMethods;
        private DevExpress.XtraEditors.SimpleButton btnBICSEPAProbleme;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSEPA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnBICSEPAProbleme;
        private DevExpress.XtraEditors.SimpleButton btnSEPAMandatsreferenzenerstellen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSEPAMandatsreferenzenerstellen;
        /// <summary>
        /// A BindingSource sits between a grid and its data list. Swapping its DataSource rebinds
        /// the grid without resetting the grid's columns.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colcashDeskNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMACID;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinterSystem;
        /// <summary>
        /// Repository items are editor templates that grid columns share. Changing the properties
        /// of one affects every column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn Standort;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator3;
        private DevExpress.XtraGrid.GridControl dGVEWVStandorte;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStandorte;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEinzelPCKonfiguration;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEWVMultiStandort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVEWVStandorte;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator3;
        /// <summary>
        /// The SplitterItem lets the user resize the two layout areas on either side of it at run
        /// time. It holds no data.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// This is a second LayoutControl nested inside the main one through
        /// layoutControlItemlayoutControl2. Items inside it are arranged independently of the outer
        /// layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator4;
        private DevExpress.XtraGrid.GridControl dGV_ExcludedWebshopClients;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExcludedWebshopClients;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSaveExcludedClients;
        /// <summary>
        /// This is the root group of the nested layoutControl2. It is separate from
        /// layoutControlGroupRoot, which is the root of layoutControl1.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemsimpleButtonSaveExcludedClients;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGV_ExcludedWebshopClients;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupClientsvomWebshopausschliessen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlayoutControl2;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemsearchControl1;
        private DevExpress.XtraVerticalGrid.PropertyGridControl PropertyGridContactMapper;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKontaktdetailsMapper;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPropertyGridContactMapper;
        private DevExpress.XtraEditors.SimpleButton btnSaveKontaktsmapper;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveKontaktsmapper;
        private DevExpress.XtraEditors.SimpleButton btnsaveFormats;
        private DevExpress.XtraGrid.GridControl dGVTExtFormats;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTextFormats;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFormatvorlagenüberarbeiten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVTExtFormats;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnsaveFormats;
        /// <summary>
        /// This binding source and the LegacyData object beside it form the data path for the text
        /// format grid. LegacyData is declared directly as a field rather than built from a list.
        /// </summary>
        private System.Windows.Forms.BindingSource legacyDataBindingSource;
        private LegacyData legacyData;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMultilingualWörterbuch;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator6;
        private DevExpress.XtraGrid.GridControl dGVMultiLingualDict;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton btnSaveDict;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVMultiLingualDict;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveDict;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator6;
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
        /// <summary>
        /// This is another nested LayoutControl. It holds the revenue account and cost centre
        /// lists, and layoutControlGroupRoot2 is its root.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupErlöskontenKostenstellen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlayoutControl3;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator8;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator7;
        private DevExpress.XtraGrid.GridControl dgv_Kostenstellen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewKostenstellen;
        private DevExpress.XtraGrid.GridControl dgv_Erloeskonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewErloeskonten;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKostenstellenListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdgv_Kostenstellen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupErlöskontenListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdgv_Erloeskonten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator7;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNumberCostCentres;
        /// <summary>
        /// A spin editor restricts the account number cells to numeric input. Free text cannot be
        /// typed into those cells.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDescriptionCostCentres;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNumberErloese;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountDescriptionErloese;
        private DevExpress.XtraEditors.SimpleButton btnSaveAccounting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveAccounting;
        /// <summary>
        /// This splitter divides the cost centre list from the revenue account list inside
        /// layoutControl3.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStartXcopyDB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMySQLBackup;
        /// <summary>
        /// The SplashScreenManager shows a wait form on its own thread. A wait form that is shown
        /// must be closed again, otherwise it stays over the control.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.SimpleButton btnSpecialTicketabgleich;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSpecialTicketabgleich;
        private DevExpress.XtraEditors.SimpleButton btnSaveMultiPurposeItems;
        private DevExpress.XtraGrid.GridControl gridControlMultiSelectableSecondary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMultiSelectableSecondary;
        private DevExpress.XtraGrid.GridControl gridControlMultiSelectPrimary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMultiSelectPrimary;
        private DevExpress.XtraLayout.LayoutControlGroup layoutMultiPurposeItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveMultiPurposeItems;
        private DevExpress.XtraGrid.GridControl gridControlMultiSelectQuaternary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMultiSelectQuaternary;
        private DevExpress.XtraGrid.GridControl gridControlMultiSelectTertiary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMultiSelectTertiary;
        /// <summary>
        /// This inner tab group splits the multi-select lists into two tabs: one for the primary
        /// and secondary lists, one for the tertiary and quaternary lists.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPrimarySecondary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMulti2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMultiSelectableListPrimary;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTertiaryQuaternary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMulti3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMulti4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCustomDataExtension;
        private DevExpress.XtraGrid.GridControl gridCustomDataExtension;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomDataExtension;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridCustomDataExtension;
        /// <summary>
        /// An XPCollection loads XPO persistent objects through a session. Editing a bound grid
        /// changes those objects, but nothing is written until they are saved or committed.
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
        /// An ExcelDataSource reads its rows from a spreadsheet file. Its columns must match the
        /// sheet layout that is being loaded.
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
        /// <summary>
        /// The bank directory columns from Bankleitzahl to NachfolgeBankleitzahl mirror the fields
        /// of a loaded bank directory record. Renaming any of them breaks the binding by field
        /// name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPrüfzifferberechnungsmethode;
        private DevExpress.XtraGrid.Columns.GridColumn colDatensatznummer;
        private DevExpress.XtraGrid.Columns.GridColumn colÄnderungskennzeichen;
        private DevExpress.XtraGrid.Columns.GridColumn colBankleitzahllöschung;
        private DevExpress.XtraGrid.Columns.GridColumn colNachfolgeBankleitzahl;
        private DevExpress.XtraGrid.GridControl gridControlCommonData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCommonData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAllgemeineFragebögen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridControlCommonData;
        /// <summary>
        /// This XPO collection is separate from xpCollectionPublicEnums. Each grid bound to its own
        /// collection loads and saves its objects independently.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionCommonData;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colDateCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colcreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colid1;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator10;
        private DevExpress.XtraGrid.Columns.GridColumn colaktiv2;
        private DevExpress.XtraEditors.SimpleButton btnGetExternProperties;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnGetExternProperties;
        private DevExpress.XtraEditors.SimpleButton btnLoadExternalContactsMapper;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnLoadExternalContactsMapper;
        private DevExpress.XtraEditors.SimpleButton btnGrundlagenKostenstellenErlösekontenAuslesen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnGrundlagenKostenstellenErlösekontenAuslesen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPurgeNMKurseTEilnehmer;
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
        /// <summary>
        /// This checked list box holds the mail folder choices. Only the checked items count as
        /// selected, so saving has to read the checked state rather than the item list.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlEmailFolders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupeMailFolderConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcheckedListBoxControlEmailFolders;
        private DevExpress.XtraEditors.SimpleButton btnSaveEMailFolders;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSaveEMailFolders;
        private DevExpress.XtraBars.BarButtonItem btnDeleteFragmentsFromnmKurseTeilnehmer;
        /// <summary>
        /// This date editor, together with the replication class and status lookups, defines the
        /// selection that is reset on the replication page.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DateEditStartDateReplication;
        private DevExpress.XtraEditors.SimpleButton btnProcessReplicatiopnData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReplikcationSetBAck;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnProcessReplicatiopnData;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReplicationDateSettingStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReplicationClassSelector;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReplicationStatusChooser;
        /// <summary>
        /// The modification filter takes a start date, an end date, a class and an action. The
        /// separate count and purge buttons allow the size of a selection to be checked before
        /// anything is removed.
        /// </summary>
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
        /// <summary>
        /// A GridLookUpEdit shows a dropdown grid, repositoryItemGridLookUpEdit1View, for choosing
        /// a value in a cell. Its list comes from xpCollection1.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatzID;
        private DevExpress.XtraGrid.Columns.GridColumn colTNID;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayNameFullTitels;
        private DevExpress.XtraEditors.SimpleButton btnChangeAccounts;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnChangeAccounts;
        private DevExpress.XtraEditors.DateEdit dateEditModificationEnd;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEditModificationEnd;
        /// <summary>
        /// LookUpEdit controls store a value member but display a separate display member. Code
        /// that reads them should read EditValue, not the displayed text.
        /// </summary>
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
        /// <summary>
        /// The old and new name pair below names the contact detail fields involved when details
        /// are concatenated or overwritten. The two operations have separate buttons.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboOldContactDetailsNameConcatOrOverwrite;
        private DevExpress.XtraEditors.ComboBoxEdit cboNewContactDetailsNameConcatOrOverwrite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConcatOrOverwriteContactDetails;
        private DevExpress.XtraEditors.SimpleButton btnProcessOverwriteContactDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// This binding source feeds the contact detail ordering grid. The grid has one row for
        /// each method name, each with an order number.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceContactsOrder;
        private DevExpress.XtraGrid.GridControl gridControlContactDetailsOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContactDetailsOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colMethodName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnSaveContactDetailsOrderConfig;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupContactOrdering;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnOrderContactDetails;
        /// <summary>
        /// This combo box editor supplies the choices for the contact detail ordering grid's cells.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxContactDetailsOrdering;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUTF8Updates;
        private DevExpress.XtraEditors.LabelControl labelControlATTENTION;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControl_dienstgruppen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_dienstgruppen;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dienstgruppen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// This context menu belongs to the data extension page. Its single item runs an upgrade
        /// across all existing records, not just the focused row.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDataExtensions;
        private System.Windows.Forms.ToolStripMenuItem upgradeAllerBestandsdatenDurchführenToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSaveUnternehmensbereich;
        private DevExpress.XtraGrid.GridControl gridControl_Unternehmensbereich;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Unternehmensbereich;
        /// <summary>
        /// This tab group is inside layoutControl4 and separates the service group list from the
        /// company division list.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// This binding source feeds the service group grid. The columns from colDienstgruppe to
        /// colHierarchieDefinition bind to its fields by name.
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
        /// <summary>
        /// The division column has both a combo box and a lookup editor declared. The lookup editor
        /// maps stored values to display text through its own data source.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditBereich;
        private System.Windows.Forms.BindingSource unternehmensabschnittBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
