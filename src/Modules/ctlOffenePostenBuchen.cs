/*
 * Holds the state of an XtraUserControl that shows records in four DevExpress GridControls, with a
 * NavBarControl, a TileControl, context menus, two BarManagers and two LayoutControls around them.
 * The class here consists only of fields. A few are data-access objects: XPO collections, a
 * UnitOfWork and a database-layer object. Three are helpers built by field initializers when an
 * instance is constructed. The rest are references to controls, grid columns, in-cell editors and
 * layout items, all null until something assigns them. Columns take their cell editors from
 * RepositoryItem objects, and LayoutControlItems place controls inside a LayoutControl, so a
 * visible grid cell depends on its view, its column and usually a repository item together.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using KursOrganizer;
using System.Globalization;
using System.Runtime.Serialization.Formatters.Binary;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        #region internal Methods
        /// <summary>
        /// Static, so one reference is shared by every instance of the control and by any code that
        /// reads it through the class name. It starts as null and only changes when some code
        /// stores a value in it. Being public and not readonly, any caller can replace or clear it.
        /// </summary>
        public static ctlOffenePostenBuchen _instance;
        /// <summary>
        /// Field initializers run before the constructor body, so this formatter already exists
        /// when the constructor starts. Each instance of the control gets its own formatter object.
        /// </summary>
        BinaryFormatter bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
        /// <summary>
        /// XPO collection of centralStorageEngine objects with no initializer, so it is null until
        /// assigned. The field cent1, declared at the end of the class, has the same type but is an
        /// independent reference.
        /// </summary>
        DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine> cent;
        /// <summary>
        /// Database-layer object of type CDBAL with no initializer, so it is null until assigned,
        /// and any member access before that throws NullReferenceException.
        /// </summary>
        Datenbank.DBAL.CDBAL dbconnect;
        /// <summary>
        /// Holds one tblKonto object, not a collection. The explicit null matches the default for a
        /// reference field, so nothing is loaded into it at construction.
        /// </summary>
        K3Daten.tblKonto ko = null;
        /// <summary>
        /// Built once per instance from the name "de". RegionInfo treats a two-letter name as a
        /// region code, case-insensitively, so this describes region DE, and properties such as
        /// ISOCurrencySymbol can be read from it. An unknown name would make the constructor throw
        /// ArgumentException, and because this is a field initializer, that would surface while the
        /// control itself is being constructed.
        /// </summary>
        System.Globalization.RegionInfo ri = new System.Globalization.RegionInfo("de");
        /// <summary>
        /// XPO UnitOfWork, null until assigned. A UnitOfWork tracks changes to persistent objects
        /// loaded through it and writes them to the data store only when CommitChanges is called.
        /// XPO objects stay bound to the session that loaded them.
        /// </summary>
        DevExpress.Xpo.UnitOfWork uow;
        /// <summary>
        /// Created by a field initializer, so every instance of the control owns its own
        /// UserProperties object from construction on.
        /// </summary>
        UserProperties UserPropertiesFile = new UserProperties();
        /// <summary>
        /// String field with no initializer, so it reads as null, not as an empty string, until
        /// something assigns it.
        /// </summary>
        string val1;


        /// <summary>
        /// XPO collection typed to tblTeilnehmer. Like the other XPO fields, it is null until
        /// assigned, and it has no link to cent or cent1.
        /// </summary>
        DevExpress.Xpo.XPCollection<K3Daten.tblTeilnehmer> xpVeranstalter;
        #endregion internal Methods

        /// <summary>
        /// First of the four GridControl fields; the others are dGVGutschriften,
        /// gridControlMahnungen and dGVEntwertet. A GridControl shows its data through views, and
        /// gridOP and gridView2 are the GridView fields declared right after this one.
        /// </summary>
        private DevExpress.XtraGrid.GridControl genewr;
        /// <summary>
        /// A GridView lays out rows and columns for its GridControl. A GridColumn is shown only
        /// while it sits in a view's Columns collection with Visible set, and each column object
        /// belongs to exactly one view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridOP;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Column field names only identify the field in code. A column's FieldName decides which
        /// property of each row it displays.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colNachname;
        private DevExpress.XtraGrid.Columns.GridColumn colAusfuehrung;
        /// <summary>
        /// Repository items are editor settings, not controls. A column whose ColumnEdit points at
        /// one gets an in-place editor built from it, and one repository item can serve several
        /// columns at once. This one is a date editor, so it edits DateTime values.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezahlt;
        /// <summary>
        /// Check-box editor that maps true and false to checked and unchecked by default.
        /// ValueChecked and ValueUnchecked can map other values. A null value shows the
        /// indeterminate state only when AllowGrayed is set.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repBezahlt;
        private DevExpress.XtraGrid.Columns.GridColumn colBarzahlung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colBetrag;
        /// <summary>
        /// Text editor for an amount column. A text repository item formats and parses the cell
        /// text, while the stored value keeps the type of the bound property.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCashBetragOP;
        private DevExpress.XtraGrid.Columns.GridColumn colTarif;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colUstRechnung;
        private DevExpress.XtraGrid.Columns.GridColumn colCashUst;
        /// <summary>
        /// Memo editor that lets a single cell show and edit multi-line text. Row height grows to
        /// fit it only when the view allows automatic row height.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditUSTOpGesamt;
        private DevExpress.XtraGrid.Columns.GridColumn colBezahltAm;
        /// <summary>
        /// Date editor for the BezahltAm column. Sorting and filtering a date column work on the
        /// underlying DateTime, so two dates on the same day still order by their time even when
        /// the display format hides it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditChangeDateOfPayment;
        /// <summary>
        /// First of the four ContextMenuStrip fields; the others are contextMenuStripGutschriften,
        /// contextMenuStripMahnungen and contextMenuStripEntwertet. A ContextMenuStrip appears only
        /// when assigned to a control's ContextMenuStrip property or opened in code with Show.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripRechnungen;
        /// <summary>
        /// A ToolStripMenuItem raises Click when chosen. It is shown only while it belongs to a
        /// menu's Items collection.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem zahlartÄndernToolStripMenuItem;
        /// <summary>
        /// First of the two LayoutControl fields. Each LayoutControlItem wraps one control and
        /// gives it a position and size in the layout, so a control that no item hosts is not
        /// arranged by the layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Root group of a LayoutControl. Every item and sub-group of that layout sits somewhere
        /// below a root group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcgRoot;
        /// <summary>
        /// FilterControl edits a tree of filter criteria. A grid view uses that tree only when it
        /// is linked through SourceControl or when the criteria are copied to the view's filter.
        /// </summary>
        private DevExpress.XtraEditors.FilterControl filterControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnstufe;
        private DevExpress.XtraGrid.Columns.GridColumn colESRSpecial;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colESRLang;
        private DevExpress.XtraGrid.Columns.GridColumn colESRKurz;
        /// <summary>
        /// Spin editor that holds a decimal value with up and down buttons. Each click changes the
        /// value by the Increment setting.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditUstOP;
        private DevExpress.XtraGrid.Columns.GridColumn colAnzeigeString;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colForDeletion;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colKursBezeichnung;
        /// <summary>
        /// A LayoutControlGroup can hide or show all of its items at once through its Visibility,
        /// and it can show a caption above them.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcggewählterDatensatz;
        private DevExpress.XtraGrid.Columns.GridColumn colVeranstalterKonto;
        /// <summary>
        /// Lookup editor. It stores, as the cell value, the ValueMember of the row picked from its
        /// DataSource, and it shows that row's DisplayMember. For example, a cell value of 5
        /// displays the text of the DataSource row whose ValueMember equals 5.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repVeranstalter;
        /// <summary>
        /// Combo-box editor declared next to repVeranstalter. Unlike a lookup editor, a
        /// RepositoryItemComboBox keeps the typed or picked text itself as the cell value.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repComboVeranstalter;
        private DevExpress.XtraGrid.Columns.GridColumn colKursgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn colEntwertet;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        /// <summary>
        /// Second of the four GridControl fields. gridViewGutschriften and gridView3 are the
        /// GridView fields declared with it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVGutschriften;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGutschriften;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmer;
        /// <summary>
        /// Designer-style names such as gridColumn2 reveal nothing about the bound data. Only the
        /// column's FieldName and Caption decide what it shows, so search by those when changing a
        /// column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// Check editor declared among the second grid's columns. Changing a repository item's
        /// settings affects every column that points at it, not just one.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditGutschriftBezahlt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Text editor for an amount column in the second grid. It is separate from
        /// repositoryItemTextEditCashBetragOP, so format changes to one leave the other unchanged.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBetragGU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditUSTGU;
        private DevExpress.XtraGrid.Columns.GridColumn colCashUst2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCashUSTGU;
        private DevExpress.XtraGrid.Columns.GridColumn colGutschriftBezahltAm;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditGutschrift;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        /// <summary>
        /// Lookup editor. It shows readable text only when its DataSource holds a row whose
        /// ValueMember matches the cell value.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// GridView declared after the second grid's columns. A GridControl can hold several views,
        /// but only its MainView is drawn at the top level, and any other view appears only through
        /// a level or detail relation.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// TabbedControlGroup shows each of its child LayoutControlGroups as a tab. SelectedTabPage
        /// decides which tab is visible, and only the controls in that tab are shown.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupAlleListen;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGutschriften;
        /// <summary>
        /// Layout item that hosts a grid control. The item, not the grid, carries the caption and
        /// the size limits within the layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGutschriftenGrid;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRechnungen;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVOP;
        /// <summary>
        /// Setting a column's GroupIndex to 0 or higher groups the view's rows by that column's
        /// values. The default, -1, leaves it ungrouped, and with two grouped columns, index 0
        /// forms the outer level and index 1 the inner one.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colGroupID;
        private DevExpress.XtraGrid.Columns.GridColumn colBeziehungsName;
        private DevExpress.XtraGrid.Columns.GridColumn colRabattBetrag;
        /// <summary>
        /// Calculator editor whose value is a decimal. The drop-down lets the user compute a number
        /// before it is written to the cell.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRabattBetragText;
        private DevExpress.XtraGrid.Columns.GridColumn colKontonummer;
        private DevExpress.XtraGrid.Columns.GridColumn colBLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colInhaber;
        /// <summary>
        /// NavBarControl holds groups of links. A NavBarItem can appear in several groups through
        /// separate links, and clicking any of them raises the item's LinkClicked event.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupAnsichten;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupAnsichtenSpeichern;
        private DevExpress.XtraLayout.LayoutControlItem lcinavBarControl1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAnsichtSpeichern;
        private DevExpress.XtraNavBar.NavBarItem navBarItemExportXLS;
        private DevExpress.XtraNavBar.NavBarItem navBarItemExportPDF;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPrint;
        /// <summary>
        /// NavBarGroupControlContainer lets a NavBarGroup show arbitrary controls instead of links.
        /// The group shows it only when its GroupStyle is ControlContainer.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupExtraFilter;
        private DevExpress.XtraNavBar.NavBarItem navBarItemStandardAnsichtSpeichern;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupDTA;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDTAErstellen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDTAKontrolle;
        /// <summary>
        /// Paired with navBarItemMultiselektionDeaktivieren. A GridView lets the user select more
        /// than one row only while OptionsSelection.MultiSelect is true.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navBarItemMultiselectionAktivieren;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMultiselektionDeaktivieren;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupESR;
        private DevExpress.XtraNavBar.NavBarItem navBarItemESRErzeugen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemESRScheine;
        private DevExpress.XtraNavBar.NavBarItem navBarItemESRSonderBuchungen;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupMahnungen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMahnungEins;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMahnung2;
        private DevExpress.XtraNavBar.NavBarItem navBarItemESREinlesen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemForDeletion;
        /// <summary>
        /// Label control that lcilblOpenPerson places in the layout; like other layout-hosted
        /// controls, it is sized by its item rather than by its own bounds.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblOpenPerson;
        private DevExpress.XtraLayout.LayoutControlItem lcilblOpenPerson;
        private DevExpress.XtraEditors.LabelControl lblAddNotiz;
        private DevExpress.XtraEditors.LabelControl lblNotizenVorhanden;
        private DevExpress.XtraLayout.LayoutControlItem lcilblNotizenVorhanden;
        private DevExpress.XtraLayout.LayoutControlItem lcilblAddNotiz;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupChanges;
        private DevExpress.XtraNavBar.NavBarItem navBarItemZahlungBearbeiten;
        private DevExpress.XtraNavBar.NavBarItem navBarItemTeilbetragBuchen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemZahlungsArtAendern;
        /// <summary>
        /// Date column. With a date repository item, the cell text follows the editor's display
        /// format, while sorting uses the stored DateTime.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCashID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKundenInternID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZusatzID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRechnungsdatumCashTermine;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupVorlagen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemREHauptFormular;
        private DevExpress.XtraNavBar.NavBarItem navBarItemspezielleKursrechnungErstellen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSpezielleTarifrechnungErstellen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAdressbuchOeffnen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMahnungDrucken;
        /// <summary>
        /// EmptySpaceItem fills free room in a layout, so neighbouring items keep their set size
        /// instead of stretching into it.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemGutschriftErstellen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStandort;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRaum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGebuchteTarifExtras;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursExtras;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRechnungsEmpfaengerAendern;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnREEmpfaenger;
        private DevExpress.XtraNavBar.NavBarItem navBarItemStorno;
        /// <summary>
        /// Third of the four GridControl fields. gridViewMahnungen and gridView4 are the GridView
        /// fields declared with it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlMahnungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMahnungen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        /// <summary>
        /// Check editor among the third grid's columns. It is a separate object from the check
        /// editors of the other grids, so each can map values differently.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditMahnungBezahlt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        /// <summary>
        /// GridView declared after the third grid's columns. Like gridView2, gridView3 and
        /// gridView5, it is drawn only if it becomes a MainView or a level view of its grid.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        /// <summary>
        /// Layout group for the third grid, hosting lcigridControlMahnungen. As a tab of a
        /// TabbedControlGroup, it is visible only while it is the selected tab.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMahnungen;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControlMahnungen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRESplit;
        private DevExpress.XtraNavBar.NavBarItem navBarItemTeilGutschrift;
        /// <summary>
        /// Fourth and last GridControl field. gridEntwertet and gridView5 are the GridView fields
        /// declared with it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVEntwertet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridEntwertet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBetragENT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditUSTEnt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        /// <summary>
        /// Text editor among the fourth grid's columns. It is distinct from
        /// repositoryItemTextEditUSTEnt declared just above, so each column can carry its own
        /// format.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditUSTEntwertet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRENummer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnREEmpfaenger1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEntwertet;
        /// <summary>
        /// Layout item for dGVEntwertet. Removing a layout item also removes its control from the
        /// arranged layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lcidGVEntwertet;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDeleteMahnung;
        private DevExpress.XtraNavBar.NavBarItem navBarItemStornoPlusProdukt;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKonsistenzcheck;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSammelrechungssplit;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKonsistenzRechnungen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemShowExtraForm;
        /// <summary>
        /// Nav bar group declared next to the multiselection items. A group lists only the items
        /// linked into it, and the same item may be linked into other groups too.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupMultiSel;
        /// <summary>
        /// First of four payment-method columns, one for each grid. Each is a separate GridColumn,
        /// because a column object belongs to exactly one view.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsmethodeOP;
        private DevExpress.XtraGrid.Columns.GridColumn colZahungsmethodeEntwertet;
        private DevExpress.XtraGrid.Columns.GridColumn colZahungsmethodeMahnung;
        private DevExpress.XtraGrid.Columns.GridColumn colZahungsmethodeMahnungen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraNavBar.NavBarItem navBarItemGutschriftUeberarbeiten;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        /// <summary>
        /// Image combo box. Each item pairs a value with an ImageIndex into the SmallImages
        /// collection, so a cell whose value matches an item with ImageIndex 2 shows the third
        /// image. imageCollection1 is the ImageCollection field declared next to it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxShowHintNotiz;
        /// <summary>
        /// ImageCollection holds images by zero-based index. Repository items that draw images
        /// refer to entries by that index, so reordering the collection changes which image each
        /// index shows.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemREHauptformularPerEmail;
        private DevExpress.XtraNavBar.NavBarItem navBarItemShowKursDetails;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMahnungUeberarbeiten;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMahnstufe3;
        private DevExpress.XtraGrid.Columns.GridColumn colRueckLastschriftVerarbeiten;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        /// <summary>
        /// UST and Netto columns come in one set per grid. Each set has one field for each of the
        /// suffixes 7, 8 and 19 for UST and 0, 7, 8 and 19 for Netto. Every grid needs its own
        /// GridColumn objects even when their bound fields share a name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colUST7;
        /// <summary>
        /// Calculator editor for colUST7. The Entwertet and Gut sets have their own calculator
        /// editors, so a display format changed here does not carry over to them.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditUst7OP;
        private DevExpress.XtraGrid.Columns.GridColumn colUST8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colUST19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditUST19OP;
        /// <summary>
        /// Start of the Entwertet set of UST columns, which mirrors the colUST7, colUST8 and
        /// colUST19 set above.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colUST7Entwertet;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditust7ENt;
        private DevExpress.XtraGrid.Columns.GridColumn colUST8Entwertet;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn colUST19Entwertet;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditUst19Ent;
        /// <summary>
        /// Start of the Gut set of UST columns, a third copy of the same suffixes.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colUST7Gut;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditUST7Gu;
        private DevExpress.XtraGrid.Columns.GridColumn colUST8Gut;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditUST8GU;
        private DevExpress.XtraGrid.Columns.GridColumn colUST19Gut;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditUST19GU;
        /// <summary>
        /// Start of the Netto columns, with suffix 0 added to the 7, 8 and 19 used by the UST
        /// columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNEtto0;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditNetto0OP;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditNetto7OP;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditNetto19OP;
        private DevExpress.XtraGrid.Columns.GridColumn coNetto0;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditNetto0Ent;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto7Entwertet;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto8Entwertet;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto19Entwertet;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto0Gut;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditNetto0GU;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto7Gut;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditNetto7GU;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto8Gut;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto19Gut;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditNetto19GU;
        private DevExpress.XtraGrid.Columns.GridColumn colBankabgleich;
        /// <summary>
        /// Nav bar item. Like every NavBarItem, it acts only through its LinkClicked handler and
        /// does nothing by itself when clicked.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navBarItemKassenBankagbleichUeberschreiben;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        /// <summary>
        /// Context menu declared with löschenToolStripMenuItem. A context menu stays hidden until
        /// its owning control opens it or Show is called.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGutschriften;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKontoNummerBankkonto;
        private System.Windows.Forms.ToolStripMenuItem eigeneKontonummerAnpassenToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIBAN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBIC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEndToEnd;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDeepReload;
        private DevExpress.XtraGrid.Columns.GridColumn colImMahnverfahren;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        /// <summary>
        /// Second NavBarGroupControlContainer. It hosts controls in a nav bar group only when that
        /// group's GroupStyle is ControlContainer.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        /// <summary>
        /// Second LayoutControl. Each LayoutControl arranges only its own items, so its content is
        /// laid out independently of layoutControl1.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnEntwertungenNachladen;
        /// <summary>
        /// CheckedListBoxControl. Each item keeps its own CheckState, and CheckedItems lists only
        /// the checked ones, so with nothing checked that list is empty.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl lstJahreszahlen;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNavBarFinanzfilter;
        private DevExpress.XtraLayout.LayoutControlItem lcilstJahreszahlen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnEntwertungenNachladen;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupFinanzdatenPreFilter;
        /// <summary>
        /// Field names must be unique within a class, so this entry and
        /// kundenkontoToolStripMenuItem1 differ only by a trailing number. The same holds for the
        /// übertragung, versionshistorie and kursnummerKopieren entries further down.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem kundenkontoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kundenkontoToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMahnungen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripEntwertet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupSEPA;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSEPAErstellen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAddReport;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSepaKontrolle;
        private DevExpress.XtraNavBar.NavBarItem navBarItemLexwareErstellen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemWindataSchnittstelle;
        private DevExpress.XtraGrid.Columns.GridColumn colHasPaymentAmountStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit27;
        private DevExpress.XtraGrid.Columns.GridColumn colEntwertetPayedAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colMoreThanOnePaymentAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colMAhnungenHasTeilzahlung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit29;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungssumme;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit7;
        private DevExpress.XtraNavBar.NavBarItem navBarItemTeilbetragsBearbeitung;
        private DevExpress.XtraEditors.LabelControl lblLoadTemplate;
        private DevExpress.XtraEditors.LabelControl lblSaveTemplate;
        private DevExpress.XtraLayout.LayoutControlItem lcilblSaveTemplate;
        private DevExpress.XtraLayout.LayoutControlItem lcilblLoadTemplate;
        /// <summary>
        /// BarManager hosts bars and popup menus. It docks bars into BarDockControls at the four
        /// edges, and barDockControlTop, barDockControlBottom, barDockControlLeft and
        /// barDockControlRight are declared next to it.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// PopupMenu displays through the BarManager set as its Manager, and ShowPopup takes a
        /// position in screen coordinates.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemEinzelRechnungIOhneBuchhaltung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPZahlungseingangerwatetzum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungerwartetAm;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn colSpezialRabattBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn colSpezialRabattBetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSEPAPreCheck;
        /// <summary>
        /// SEPA-named columns come in three sets of seven, one set each for the prefixes MA, OP and
        /// GU. Each set has a processed flag, mandate, mandate date, core, state sequence, debit
        /// day and end-to-end column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMAIsSepaProcessed;
        /// <summary>
        /// Check editor for the MA processed column. It has its own counterparts
        /// repositoryItemCheckEdit31 and repositoryItemCheckEdit32 for the OP and GU sets.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMASepaMandat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMASEPAMandatsdatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMASEPACore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMASEPAStateAbfolge;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMASEPAAbbuchungstag;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMASEPAEndToEnd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPIsSEPAProcessed;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPAMandat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPAMandatsdatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPACore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPAStateAbfolge;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPAAbbuchungstag;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPAEndToEnd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGUSepaerzeugt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGUSepaMandat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGUSEPAMandatsDatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGUSEPACor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGUSepaStateAbfolge;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGUSEPAAbbuchungstag;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSEPAEndToEnd;
        private System.Windows.Forms.ToolStripMenuItem personalabrechnungPrüfenToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUrsprungsRechnung;
        private System.Windows.Forms.ToolStripMenuItem alleNichtAbgerechnetenTermineDesKursleitersToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSEPAAufbereitung;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSEPABankabgleich;
        private System.Windows.Forms.ToolStripMenuItem übertragungBuchhaltungsschnittstelleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem übertragungBuchhaltungsschnittstelleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem übertragungBuchhaltungsschnittstelleToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem übertragungBuchhaltungsschnittstelleToolStripMenuItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrsprungsREDatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFaelligkeitUrsprungsrechnung;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit21;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMahnungenMassenBearbeitung;
        private DevExpress.XtraNavBar.NavBarItem navBarItemGutschriftenerstellenUndEMail;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupDokumente_MitEmail;
        private DevExpress.XtraNavBar.NavBarItem navBarItemGutschriftenErzeugenUndDrucken;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMassenRechnungErzeugen;
        private System.Windows.Forms.ToolStripMenuItem zentralesDatumÄndernToolStripMenuItem;
        /// <summary>
        /// TileControl arranges TileItems in TileGroups. Clicking a tile raises that item's
        /// ItemClick and also the control's ItemClick, so the action may be handled in either
        /// place.
        /// </summary>
        private DevExpress.XtraEditors.TileControl tileControlMenu;
        private DevExpress.XtraEditors.TileGroup tileGroupCourselist;
        /// <summary>
        /// Tile item. A tile is shown only while it belongs to a group's Items collection, and that
        /// group belongs to the TileControl.
        /// </summary>
        private DevExpress.XtraEditors.TileItem tileItemShowAllInvoices;
        private DevExpress.XtraEditors.TileItem tileItemOpenInvoices;
        private DevExpress.XtraEditors.TileItem tileItemInvoicesWillBePayedSoon;
        private DevExpress.XtraEditors.TileItem tileItemPrintPraticipantReport;
        private DevExpress.XtraEditors.TileItem tileItemPrintParticipantReportPlus;
        private DevExpress.XtraEditors.TileItem tileItemShowDateList;
        private DevExpress.XtraEditors.TileItem tileItemAuslastung;
        private DevExpress.XtraEditors.TileItem tileItemTeilnehmerMatrix;
        private DevExpress.XtraEditors.TileItem tileItemTermineDesTeilnehmers;
        private DevExpress.XtraEditors.TileItem tileItemMapFromAllCourses;
        private DevExpress.XtraEditors.TileItem tileItemFaelligNichtgemahnt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSideMenu;
        /// <summary>
        /// SimpleLabelItem shows text inside a layout without hosting a control, so it needs no
        /// matching control field.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemMenuSwitch;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDatevSchnittstelle;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKursleiterAbrechungRueckabwickeln;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKostenstelleOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKostenstelleENT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKostenstelleMA;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKostenstelleGU;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKompletteAktualisierung;
        /// <summary>
        /// Shows a splash or wait form on a separate thread. ShowWaitForm must be matched by
        /// CloseWaitForm, otherwise the wait form stays open.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        /// <summary>
        /// These three column fields lack the col or gridColumn prefix, but that has no effect,
        /// since each column's FieldName decides what it displays.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ReCityInvoiceReceiver;
        private DevExpress.XtraGrid.Columns.GridColumn RePostalCodeInvoiceReceiver;
        private DevExpress.XtraGrid.Columns.GridColumn ReStreetInvoiceReceiver;
        private System.Windows.Forms.ToolStripMenuItem kursnummerKopierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kursnummerKopierenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem kursnummerKopierenToolStripMenuItem2;
        /// <summary>
        /// One language column per grid, four in all, each a separate GridColumn so each can have
        /// its own visibility and width.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLanguageInvoices;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLanguageEntwertet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLanguageMahnungen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLanguageGutschriften;
        /// <summary>
        /// Column for days over payment in the first grid.
        /// gridColMahnungenZahlungUeberfaelligInTagen is the corresponding field for the third
        /// grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColRechnungenDaysOverPayment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColMahnungenZahlungUeberfaelligInTagen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNotizEntwertet;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxShowHintsEntwertet;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCAMT52Einlesen;
        private DevExpress.XtraGrid.Columns.GridColumn colGutschriftsVerrechnungsIDs;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSEPAGutschriftenErzeugen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSammelrechnungErstellen;
        /// <summary>
        /// Standard WinForms ComboBox, not a DevExpress editor, so it is read through SelectedIndex
        /// and SelectedItem. With no items, SelectedIndex is -1 and SelectedItem is null.
        /// </summary>
        private System.Windows.Forms.ComboBox cboChooseTray;
        /// <summary>
        /// Label placed by lcilblDefaultPrinter, next to cboChooseTray and its layout item
        /// layoutControlItemChooseTray.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblDefaultPrinter;
        private DevExpress.XtraLayout.LayoutControlItem lcilblDefaultPrinter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChooseTray;
        private DevExpress.XtraGrid.Columns.GridColumn colBelegdatumGutschriften;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colGutschriftsTarifIDs;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsvermerk2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIBANGutschriften;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBICGutschriften;
        private DevExpress.XtraNavBar.NavBarItem navBarItemUniDcodeFile;
        private DevExpress.XtraNavBar.NavBarItem navbarItemSEPADateiCheckBack;
        private DevExpress.XtraGrid.Columns.GridColumn colUrsprungsIDRechnung;
        private DevExpress.XtraGrid.Columns.GridColumn colUrsprungsrechungsID;
        /// <summary>
        /// Quittung columns: gridColumnQuittungErzeugt and gridColumnQuittungsDate are declared
        /// with their own check and date editors, then gridColumnIsQuittungErzeugt and
        /// gridColumnQuittungsdatum follow as a second pair.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuittungErzeugt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuittungsDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsQuittungErzeugt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuittungsdatum;
        private DevExpress.XtraNavBar.NavBarItem navBarItemQuittungen;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit23;
        private DevExpress.XtraNavBar.NavBarItem navBarItemBMDSchnittstelle;
        private System.Windows.Forms.ToolStripMenuItem buchhaltungdeaktivierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freigabeFürSEPAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freigabeBuchhaltungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freigabeSEPAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionshistorieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionshistorieToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem verisonshistorieToolStripMenuItem;
        /// <summary>
        /// Three amount columns, each declared next to its own calculator editor, so each column
        /// can use a separate numeric format.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRechungssummenAufteilung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;
        private DevExpress.XtraGrid.Columns.GridColumn colHauptbetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn colNebenbetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;
        /// <summary>
        /// Three payment-method-chosen-by-user columns, one each for the OP, Entwertet and
        /// Gutschriften grids.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaymentMethodChoosenByUser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaymentMethodChoosenByUserEntwertet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaymentMethodChoosenByUserGutschriften;
        /// <summary>
        /// Contract start and end columns come in three pairs, for OP, Entwertet and GU, and each
        /// of the six columns is declared next to its own date editor.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContractStartOP;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContractEndOP;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContractStartEntwertet;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContractEndEntwertet;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContractStartGU;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContractEndGU;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit27;
        private System.Windows.Forms.ToolStripMenuItem bMDVorerfassungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem probestapelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem finalerStapelToolStripMenuItem;
        /// <summary>
        /// Four Buchungsvermerk columns, each declared next to its own memo editor, so each can be
        /// sized and wrapped separately.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsvermerkVertrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsvermerkVertrag4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsvermerkVertrag3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsvermerkVertrag2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit10;
        /// <summary>
        /// Second BarManager, with barDockControl1 to barDockControl4 declared around it. A form
        /// can hold several managers, but each bar and popup menu belongs to exactly one of them.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        /// <summary>
        /// Column for an internal note, with its own memo editor so long text wraps inside the
        /// cell.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInternalNoteOP;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditInternalNote;
        private System.Windows.Forms.ToolStripMenuItem teilnehmerUndRechnungslegungsprüfungZurKursartToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colallgeMail;
        private DevExpress.XtraGrid.Columns.GridColumn cospezeMail;
        /// <summary>
        /// Debitor columns, one each for the OP, Entwertet and Gut grids.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDebitoreOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDebiEntwertet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDebiGut;
        /// <summary>
        /// Buha batch number and date columns for the OP grid. gridColumnBuHaStapelNrEnt and
        /// gridColumnBuHaDateEnt follow for the Entwertet grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBuhaStapelOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBuhaDateOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBuHaStapelNrEnt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBuHaDateEnt;
        private DevExpress.XtraGrid.Columns.GridColumn colKLLessonCount;
        private DevExpress.XtraGrid.Columns.GridColumn colspezeMail2;
        private DevExpress.XtraGrid.Columns.GridColumn colallgeMail3;
        private System.Windows.Forms.ToolStripMenuItem freigabeDokumentenerzeugungBeiFehlendemBelegToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPatchDocs;
        private System.Windows.Forms.ToolStripMenuItem rechnungsdatumÄndernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projectsAbrechnungRückabwickelnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vATChangerToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colGutNr;
        private System.Windows.Forms.ToolStripMenuItem vATChangerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem versionshistorieToolStripMenuItem2;
        /// <summary>
        /// Button editors raise ButtonClick with the pressed button in the event arguments, so a
        /// cell can start an action without the user typing into it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDokView;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnViewDokOP;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditDokViewOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114ZugferdOP;
        /// <summary>
        /// Button editor for the OP grid, declared beside repositoryItemButtonEditDokViewOP. Having
        /// two separate editors lets the two columns react to clicks in different ways.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditZugferdViewerOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114HasZugferdDataOP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit35;
        /// <summary>
        /// Calculator editor for the adjusted-revenue column; its value is a decimal.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBereinigterUmsatz;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVoucherCodesOP;
        private DevExpress.XtraNavBar.NavBarItem navBarItemChangeInvoiceWithBookingMechanism;
        private System.Windows.Forms.ToolStripMenuItem sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPriceCategoryOP;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSEPAStateCheck;
        /// <summary>
        /// Beleg note columns for the OP and Entwertet grids, each with its own memo editor.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPBelegNotiz;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditBelegNotizOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntwertetBelegNotiz;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditBelegNotizEntwertet;
        private System.Windows.Forms.ToolStripMenuItem alsErzeugtMarkierenToolStripMenuItem;
        /// <summary>
        /// Buha batch columns for the Gutschriften grid, the third set after the OP and Entwertet
        /// pairs.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGrutschriftenBuhahstapel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGutschriftenBuhastapeldatum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit13;
        private DevExpress.XtraNavBar.NavBarItem navBarItemExtraCostErlöskontoNachtragen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        /// <summary>
        /// Contact-detail columns for the Besteller and the participant. Their number comes from
        /// the suffixes First to Fourth, plus gridColumnCD3Besteller2.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBestellerFirstContactDetailFromConfigOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBestellerSecondContactDetailFromConfigOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParticipantFirstContactDetailFromConfigOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParticipantSecondContactDetailFromConfigOP;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRENrNeuBerechnen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemChangePreiskategorie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParticipantThirdContactDetailFromConfigOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCD3Besteller2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParticipantFourthContactDetailFromConfigOP;
        private System.Windows.Forms.ToolStripMenuItem freigabeBuchhaltungZahlungToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarItem navBarItemTerminOrgaQuabetec22;
        private System.Windows.Forms.ToolStripMenuItem freigabeBuchhaltungZahlungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freigabeBuchhaltungEntwertetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freigabeBuchhaltungZahlungenEntwertetToolStripMenuItem;
        /// <summary>
        /// Nav bar item. Like the other export items, it acts only through its LinkClicked handler.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navBarItemExportToExcelMarked;
        private DevExpress.XtraNavBar.NavBarItem navBarItemExcelReExport;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCAMTCSV;
        /// <summary>
        /// Check editor for the rabatt-card-used column. It maps boolean values unless its
        /// ValueChecked and ValueUnchecked are changed.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabattCardUsed;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCreator;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCreationDate;
        /// <summary>
        /// SmtpClient from System.Net.Mail with no initializer, so it is null until assigned.
        /// SmtpClient implements IDisposable, so whoever creates an instance is responsible for
        /// disposing it.
        /// </summary>
        private System.Net.Mail.SmtpClient smtp;
        /// <summary>
        /// Second XPO collection of centralStorageEngine, alongside cent. The two fields are
        /// independent references, so loading or replacing one leaves what the other refers to
        /// unchanged.
        /// </summary>
        private DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine> cent1;
    }
}
