/*
 * Holds the state of the DevExpress skinned form frmKursStore as instance fields: a data-access
 * object, an XPO UnitOfWork, several typed XPO collections, selection and status values,
 * collections keyed by location, price objects, school classification values, global settings
 * objects, a static slot of the form's own type, and a large set of DevExpress editors, grids,
 * layout items, tab pages, bars and Windows Forms menus. Because the class is partial, these
 * fields are shared by every part of the class. None has an initializer, so each holds its type's
 * default (null for references) until something assigns it.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraSplashScreen;

using K3Daten;
using KontactInterface;

using KursOrganizer;

namespace MITETOR
{
    public partial class frmKursStore : XtraForm
    {
        #region interface
        /// <summary>
        /// Declared without an access modifier; class members in C# default to private, so this
        /// field and the other unmarked ones are as private as the fields that say so. Every field
        /// in this list is private to the form.
        /// </summary>
        Datenbank.DBAL.CDBAL dbconnect;
        /// <summary>
        /// XPO UnitOfWork is a Session that tracks changes to the persistent objects it loaded and
        /// writes them to the data store in one batch on CommitChanges. Persistent objects belong
        /// to the session that loaded them, so only changes to objects from this unit of work are
        /// written by its commit.
        /// </summary>
        UnitOfWork uow;

        /// <summary>
        /// Typed XPO collection of tblKursPool. An XPCollection loads its objects lazily from the
        /// session it is bound to and keeps them until reloaded, so records added to the store
        /// later by other sessions do not appear until the collection is reloaded.
        /// </summary>
        XPCollection<tblKursPool> xpKursPool;
        /// <summary>
        /// Second collection of the same persistent type. If the two collections are bound to
        /// different sessions, the same database row appears as two distinct objects. An edit made
        /// through one is then not visible through the other until that session reloads it.
        /// </summary>
        XPCollection<tblKursPool> xpKursPoolXpoDefaultSession;
        /// <summary>
        /// Each of these collections loads a different persistent type. Any of them used as a data
        /// source for a LookUpEdit or grid reflects only what was loaded when it was first
        /// enumerated or last reloaded.
        /// </summary>
        XPCollection<tblMitgliedschaft> xpMitgliedschaften;
        XPCollection<tblNMKurseTarife> xpNMKurseTarife;
        XPCollection<tblTeilnehmer> xpVeranstalter;
        XPCollection<tblKursortDetails> xpOrtsAuswahl;
        /// <summary>
        /// Value of type DataStatus. Its members are not listed in this part of the class, and
        /// nothing here assigns it, so it starts at the type's default.
        /// </summary>
        private DataStatus dataStatus;
        /// <summary>
        /// Reference to a single tblKursPool object; null until assigned. Since XPO objects are
        /// tied to their session, an object held here is committed only by the session that loaded
        /// it.
        /// </summary>
        private tblKursPool selectedKursPoolItem;
        /// <summary>
        /// Both fields use types from the KursOrganizer namespace and are declared without a
        /// modifier, so they are private and start as null.
        /// </summary>
        KursOrganizer.CKontenRahmen Kontenrahmen;
        KursOrganizer.GebietKursZuordnung gebietsList;
        /// <summary>
        /// PaymentMethodList from KursOrganizer, kept in a field named as a data source. It starts
        /// as null, so any control bound to it shows nothing until the field is filled and rebound.
        /// </summary>
        private KursOrganizer.PaymentMethodList paymentMethodDataSource;
        /// <summary>
        /// Two separate fields of the same type abweichendeTeilnehmerAnzahlJeLocation. Being
        /// distinct references, they can hold independent instances. If both point to one object, a
        /// change through either is seen by both.
        /// </summary>
        private KursOrganizer.abweichendeTeilnehmerAnzahlJeLocation locationCollection;
        private KursOrganizer.abweichendeTeilnehmerAnzahlJeLocation locationCollectionForCopy;
        /// <summary>
        /// Field of type abweichendeAbrechnungJeLocation, named with a leading capital unlike most
        /// private fields here. It is an ordinary private instance field.
        /// </summary>
        private KursOrganizer.abweichendeAbrechnungJeLocation AbrechnungsCollection;
        /// <summary>
        /// Both price fields are fully qualified with the K3Daten namespace even though that
        /// namespace is imported. PricesPerLocations is qualified further with its PriceClasses
        /// sub-namespace, which is not imported.
        /// </summary>
        private K3Daten.AdditionalPrices additionalPrices;
        private K3Daten.PriceClasses.PricesPerLocations pricesPerLocations;
         /// <summary>
         /// .NET BinaryFormatter serializes an object graph of [Serializable] types into a stream
         /// and rebuilds it with Deserialize. Deserialization creates new object instances rather
         /// than returning the originals.
         /// </summary>
         private System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter;

        /// <summary>
        /// Three school classification values, one each of SchoolType, SchoolGrade and
        /// SchoolDegree. The leading underscore marks them as backing state for the current record.
        /// Their default values apply until they are assigned.
        /// </summary>
        private SchoolType _schoolTypeForCurrentCourse;
        private SchoolGrade _gradeForCurrentCourse;
        private SchoolDegree _degreeDesiredForCurrentCourse;
        #endregion

        /// <summary>
        /// References to global settings objects of types globaleWerte and globaleWerteZentral.
        /// Both start as null, so any member read through them needs them assigned first.
        /// </summary>
        private globaleWerte _globWerte;
        private globaleWerteZentral _globeWerteZentral;

        /// <summary>
        /// DevExpress TextEdit exposes its content both as Text (string) and EditValue (object).
        /// EditValue can be null or DBNull when the editor is bound or cleared, while Text then
        /// reads as an empty string.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtKursname;
        private DevExpress.XtraEditors.TextEdit txtKursShortID;

        /// <summary>
        /// DevExpress CheckEdit exposes Checked (bool) and CheckState. When AllowGrayed is enabled
        /// it also has an indeterminate state, which Checked reports as false.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTeilnehmerUnlimited;


        /// <summary>
        /// A static field is shared by all instances of frmKursStore for the lifetime of the
        /// application domain. Whatever form it references stays reachable and cannot be
        /// garbage-collected, even after being closed or disposed, until the field is set to
        /// another value or null.
        /// </summary>
        private static frmKursStore _instance;

        /// <summary>
        /// SimpleButton raises Click like a standard button. It does nothing on its own until a
        /// handler is attached.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnNewKurs;

        private tblKursPool po;
        /// <summary>
        /// SpinEdit.Value is a decimal, so code using these as counts has to convert. In
        /// DevExpress, a MinValue equal to MaxValue (both zero by default) leaves the value
        /// unrestricted. A min/max participant pair is therefore not checked against each other by
        /// the editors unless bounds or validation are set.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtKursWiederholung;
        private DevExpress.XtraEditors.SpinEdit txtKursDuration;
        private DevExpress.XtraEditors.SpinEdit txtMinTeilnehmer;
        private DevExpress.XtraEditors.SpinEdit txtMaxTeilnehmer;
        /// <summary>
        /// A GridControl shows data through a view. gridKursStore is a GridView, and colKursName is
        /// a column; a GridColumn displays the property named by its FieldName from each row of the
        /// grid's data source.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVKursStore;
        private DevExpress.XtraGrid.Views.Grid.GridView gridKursStore;
        private DevExpress.XtraGrid.Columns.GridColumn colKursName;
        /// <summary>
        /// CalcEdit holds a decimal value and adds a drop-down calculator. These price editors are
        /// separate controls, so a value in one does not change another unless code copies or
        /// computes it.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit txtEinzelStundenPreisBrutto;
        private DevExpress.XtraEditors.CalcEdit txtGesamtPreisNetto;
        /// <summary>
        /// The CheckEdit chkAktiv and the grid column gridColumnAktiv are separate controls; a
        /// change in one appears in the other only if both are bound to the same property and the
        /// binding refreshes.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAktiv;
        private DevExpress.XtraEditors.SimpleButton btnOpenTarife;
        /// <summary>
        /// RichEditControl is a word-processing control that loads and saves formatted text such as
        /// RTF or HTML through its document API, not through a single Text property.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private DevExpress.XtraEditors.SimpleButton btnOpenTextedit;
        private DevExpress.XtraEditors.CalcEdit txtAssistentPrice;
        private DevExpress.XtraEditors.CalcEdit txtTrainerPrice;
        private DevExpress.XtraEditors.CalcEdit txtGesamtpreisBrutto;
        private DevExpress.XtraEditors.CheckEdit chkBruttoNetto;
        /// <summary>
        /// A ContextMenuStrip shows its ToolStripMenuItems when opened, usually by right-click on a
        /// control whose ContextMenuStrip property points to it. Each item acts only through its
        /// Click handler.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        /// <summary>
        /// A grid RepositoryItem describes the in-place editor that a column uses for its cells.
        /// repositoryItemCheckEdit2 is a check-box editor, so cells that use it show and edit a
        /// boolean value.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAktiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.SimpleButton btnEinzelstunden;
        /// <summary>
        /// CheckedListBoxControl keeps a checked state per item. Checked items are read through
        /// CheckedItems or GetItemChecked, not through the selected item.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl chklstZielgruppen;
        /// <summary>
        /// ToolTipController manages tooltip appearance and delay for the controls assigned to it.
        /// Controls not linked to it use the default controller.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        /// <summary>
        /// LayoutControl positions the controls it owns through LayoutControlItems. Each item wraps
        /// exactly one control plus its caption, and LayoutControlGroups nest items into groups
        /// with an optional border and caption. Moving or hiding a LayoutControlItem moves or hides
        /// its control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVKursStore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKursbezeichnung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInitial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourseIsActive;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnNewKurs;
        private DevExpress.XtraEditors.CheckedListBoxControl lstAbrechnung;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripReloadTarife;
        /// <summary>
        /// ControlNavigator shows record navigation buttons (first, previous, next, last, append,
        /// remove and so on) for the control set in its NavigatableControl property. A GridControl
        /// is such a control, so the buttons act on the grid's focused view.
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
        /// <summary>
        /// Grid with one GridView and four columns. colPaymentMethod uses a combo box repository,
        /// colAnzahlBuchungen a spin editor, and colKontoRequired a check editor. A ComboBox
        /// repository item lets users pick from its Items list and, unless text editing is
        /// disabled, type a value that is not in it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVZahlungsplan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridZahlungsplan;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentMethod;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repZahlMethode;
        private DevExpress.XtraGrid.Columns.GridColumn colAnzahlBuchungen;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colKontoRequired;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminGroup;
        private DevExpress.XtraEditors.CalcEdit txtEinzelStundenPreisNetto;
        /// <summary>
        /// XtraTabControl holds XtraTabPages, and only the selected page is visible. Controls on
        /// other pages still exist and keep their values while hidden.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlTarifeUndMitgliedschaften;
        private DevExpress.XtraTab.XtraTabPage xtraTabPreisgestaltung;
        private DevExpress.XtraTab.XtraTabPage xtraTabZielgruppen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMainTabs;
        private DevExpress.XtraTab.XtraTabPage xtraTabZahlungsmethoden;
        private DevExpress.XtraTab.XtraTabPage xtraTabTarife;
        /// <summary>
        /// A form can host several independent LayoutControls, each with its own root group. Items
        /// of one LayoutControl cannot be placed into another, so the layout of each tab page is
        /// managed separately.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlPreisgestaltung;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEinzelpreis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBruttoNettEingabe;
        private DevExpress.XtraTab.XtraTabPage xtraTabOptikUndInhalt;
        private DevExpress.XtraEditors.CalcEdit txtSonderbeitragBrutto;
        private DevExpress.XtraEditors.CalcEdit txtSonderBeitragNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtSonderBeitragNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtSonderbeitragBrutto;
        private DevExpress.XtraLayout.LayoutControl layoutControlZahlungsmethoden;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVZahlungsplan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator1;
        private DevExpress.XtraTab.XtraTabPage xtraTabVerguetung;
        private DevExpress.XtraLayout.LayoutControl layoutControlVerguetung;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtTrainerPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtAssistentPrice;
        private DevExpress.XtraTab.XtraTabPage xtraTabKursdefinition;
        private DevExpress.XtraLayout.LayoutControl layoutControlOptik;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTexteditor;
        private DevExpress.XtraLayout.LayoutControl layoutControlKursdefinition;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraEditors.CheckEdit chkBasiertAufEinzelpreis;
        private DevExpress.XtraEditors.SpinEdit spinZertifikatAnzahl;
        private DevExpress.XtraEditors.CheckEdit chkMonitorForCertificate;
        private DevExpress.XtraEditors.ColorEdit colorKurs;
        private DevExpress.XtraEditors.ComboBoxEdit cboOnFilledRule;
        private DevExpress.XtraEditors.CheckEdit chkPatialBooking;
        private DevExpress.XtraEditors.CheckEdit chkAuthorisationNeeded;
        private DevExpress.XtraEditors.CheckEdit chkRabatt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxParticipants;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMinParticipants;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTeilnehmerLimitActivation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDurationCourseUnits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourseUnits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnmeldungErforderlich;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkBasiertAufEinzelpreis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOverBookingChooser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourseColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnEinzelstunden;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseCertificate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCertificateMinDates;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEditBeschreibungRTF;
        private DevExpress.XtraLayout.LayoutControl layoutControlTarife;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlstAbrechnung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnOpenTarife;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCertificate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKursauslastung;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKursdefinition;
        private DevExpress.XtraEditors.CalcEdit txtReduzierterGesamtPreisBrutto;
        private DevExpress.XtraEditors.CalcEdit txtReduzierterGesamtPreisNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRabattStaffelnAktivieren;
        /// <summary>
        /// TabbedControlGroup is a layout element whose child LayoutControlGroups appear as tabs
        /// inside the LayoutControl, separate from the XtraTabControl pages.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupEinzelpreiskalkulation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupStundenKalkulation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtEinzelStundenPreisNetto;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGesamtBeitrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtGesamtPreisNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtGesamtpreisBrutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtReduzierterGesamtPreisNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtReduzierterGesamtPreisBrutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtEinzelStundenPreisBrutto;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupZusatzbeitrag;
        private DevExpress.XtraEditors.CalcEdit txtEinzelStundenReduziertPreisNetto;
        private DevExpress.XtraEditors.CalcEdit txtEinzelStundenReduziertPreisBrutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtEinzelStundenReduziertPreisBrutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtEinzelStundenReduziertPreisNetto;
        private DevExpress.XtraEditors.CheckEdit chkNutzeZusatzBeitrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkNutzeZusatzBeitrag;
        /// <summary>
        /// EmptySpaceItems fill layout cells without hosting a control. They only keep neighbouring
        /// items apart or push them to an edge when the layout resizes.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.TextEdit txtZusatzbeitragBeschreibung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtZusatzbeitragBeschreibung;
        /// <summary>
        /// SplitterItem lets the user drag to resize the layout items on either side of it at
        /// runtime.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// PictureEdit displays an image and exposes it through Image and EditValue. Depending on
        /// its settings, EditValue may hold an Image object or a byte array.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSelectPic;
        private DevExpress.XtraEditors.PictureEdit pictureKursICon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPic;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnSubmitCourseIcon;
        /// <summary>
        /// ComboBoxEdit reports its choice through EditValue or SelectedIndex. SelectedIndex is -1
        /// when the text does not match an entry in Properties.Items, which can happen when free
        /// text entry is allowed.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ddUStMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUSTMain;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraEditors.ComboBoxEdit ddSonderPreis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemddSonderPreis;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        /// <summary>
        /// Grid with its own view and columns. The cost columns use CalcEdit repository items, and
        /// colExtraKostenUSt is declared next to a ComboBox repository item.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVExtraKosten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExtraKosten;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupExtraKosten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExtraKosten;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraKostenBeschreibung;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraKostenJeKurseinheit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repKostenJeEinheit;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraKostenUSt;
        /// <summary>
        /// Date and time repository items edit DateTime values in grid cells. A TimeEdit still
        /// carries a full DateTime, with only the time part shown.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repUmsatzsteuer;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraKostenGesamtkosten;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repGesamtKosten;
        /// <summary>
        /// Second ControlNavigator. Each navigator acts only on the control named in its own
        /// NavigatableControl, so several navigators on one form do not interfere.
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator controlNavigator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator2;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraBruttoKosten;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repKostenJeEinheitBrutto;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutDatevErloesKontoEinzel;
        private DevExpress.XtraLayout.LayoutControlItem layoutDatevKostenstelleEinzel;
        private DevExpress.XtraLayout.LayoutControlItem layoutDatevErloesKontoGesamt;
        private DevExpress.XtraLayout.LayoutControlItem layoutDatevKostenstelleGesamt;
        /// <summary>
        /// The one-off DATEV fields are plain TextEdits, while the base and single DATEV fields
        /// below are ButtonEdits. Only the latter have embedded buttons that raise ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDatevErloeskonteEinmalbetrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutDatevErloesEinmalkosten;
        private DevExpress.XtraGrid.Columns.GridColumn colErloeskonto;
        private DevExpress.XtraGrid.Columns.GridColumn colKostenstelle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.TextEdit txtDatevKostenstelleEinmalbetrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutDatevKostenstelleEinmalbetrag;
        /// <summary>
        /// LookUpEdit shows a drop-down list from its DataSource. EditValue holds the ValueMember
        /// of the chosen row, or the whole row object when ValueMember is empty, and is null when
        /// nothing is chosen.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit leVeranstalter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupVeranstalter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVeranstalter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupVeranstalterInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemleVeranstalter;
        private DevExpress.XtraEditors.SimpleButton btnVeranstalterEintragen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVeranstalterDelete;
        /// <summary>
        /// cboKursGruppe is a ComboBoxEdit whose entries come from its Items list, not from a data
        /// source, so that list changes only when code adds or removes entries.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboKursGruppe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKursgruppe;
        /// <summary>
        /// colAnzahlMinus1 and colAnz1lesbar are separate grid columns, and repAnzahlMinus1 and
        /// repositoryItemCheckEdit3 are separate check editors. Each column's cell editor is
        /// whichever repository item is assigned to its ColumnEdit.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAnzahlMinus1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repAnzahlMinus1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colAnz1lesbar;
        private DevExpress.XtraEditors.CheckEdit chkPsychologischerPreis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkPsychologischerPreis;
        private DevExpress.XtraGrid.Columns.GridColumn colKursGruppe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPartialBooking;
        /// <summary>
        /// MemoExEdit shows one line in place and opens a resizable multi-line popup for editing.
        /// The edited text is applied when the popup closes with acceptance.
        /// </summary>
        private DevExpress.XtraEditors.MemoExEdit memoTextReportBaustein;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTextReport;
        /// <summary>
        /// SpinEdit whose decimal Value can be fractional unless its mask or IsFloatValue setting
        /// restricts it to whole numbers.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinReihenfolgeKursAnsicht;
        private DevExpress.XtraEditors.TextEdit txtKeywordsWeb;
        private DevExpress.XtraEditors.TextEdit txtMetaTexteWeb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMetaDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKeywords;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderForWebshop;
        /// <summary>
        /// These LabelControls show text. Because LabelControl derives from Control, it raises
        /// Click and can work as a command link when a handler is attached.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblNeuerDatensatz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblNeuerDatensatz;
        private DevExpress.XtraEditors.LabelControl lblSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblSave;
        private DevExpress.XtraEditors.LabelControl lblDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblDelete;
        private DevExpress.XtraEditors.LabelControl lblGruppenverwaltung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblGruppenverwaltung;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraEditors.LabelControl lblCopyGrundlage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblCopyGrundlage;
        private DevExpress.XtraEditors.CheckEdit chkSpontanBu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkSpontanBu;
        private DevExpress.XtraEditors.CheckEdit chkIsVerlaengerbar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProlongueCourse;
        /// <summary>
        /// Tab pages are created empty; their content comes from the controls, often a
        /// LayoutControl, placed on them.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDocuments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPraeventionAndBAMF;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLeistungsmerkmale;
        private DevExpress.XtraLayout.LayoutControl layoutControlLeistungsmerkmale;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator3;
        /// <summary>
        /// Grid with a single column and its own navigator, in a separate LayoutControl.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVLeistungsmerkmale;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLeistungsmerkmale;
        private DevExpress.XtraGrid.Columns.GridColumn colMerkmal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVLeistungsmerkmale;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFachgebieteZuordnung;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Grid whose columns colFachgebietBereich and colNrEinheit sit next to the combo
        /// cboGebiete and the add and remove buttons. Whatever is added is shown only once the
        /// grid's data source contains it and the view refreshes.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVGebietsZuordnung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGebietsZuordnung;
        private DevExpress.XtraGrid.Columns.GridColumn colFachgebietBereich;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVGebietsZuordnung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator4;
        private DevExpress.XtraGrid.Columns.GridColumn colNrEinheit;

        private DevExpress.XtraEditors.SimpleButton btnRemoveGebiet;
        private DevExpress.XtraEditors.SimpleButton btnAddGebiet;
        private DevExpress.XtraEditors.ComboBoxEdit cboGebiete;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcboGebiete;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnAddGebiet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnRemoveGebiet;
        private DevExpress.XtraEditors.SimpleButton btnRemoveRaum;
        private DevExpress.XtraEditors.SimpleButton btnAddRaum;
        /// <summary>
        /// LookUpEdit next to the add and remove room buttons. Its EditValue is null when nothing
        /// is selected, so code reading it has to handle that case.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit leLocationAuswahl;
        private DevExpress.XtraGrid.Columns.GridColumn colRaum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemleLocationAuswahl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnAddRaum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnRemoveRaum;
        private DevExpress.XtraTab.XtraTabPage xtraTabMaxTNLocation;
        private DevExpress.XtraLayout.LayoutControl layoutControlTNLocations;
        private DevExpress.XtraEditors.SimpleButton btnRaumentfernen;
        /// <summary>
        /// The grid's min and max columns use separate SpinEdit repository items, so each column
        /// can have its own bounds. The two values in a row are not tied to each other unless code
        /// checks them.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVAbweichendeTNs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAbweichendeTNs;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAnzahl;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxAnz;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditMaxTNAbweichend;
        private DevExpress.XtraGrid.Columns.GridColumn colVorauswahlRaum;
        private DevExpress.XtraEditors.SimpleButton btnRaumhinzufügen;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator5;
        private DevExpress.XtraEditors.LookUpEdit leAbweichendeTNRaeume;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVAbweichendeTNs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemleAbweichendeTNRaeume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnRaumhinzufügen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnRaumentfernen;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditMinTNAbweichend;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAbweichendeTeilnehmer;
        /// <summary>
        /// CheckEdit that reports a boolean through Checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkRoulierendeKurseinheiten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkRoulierendeKurseinheiten;
        /// <summary>
        /// Grid whose two surcharge columns use separate SpinEdit repository items, with a
        /// LookUpEdit and an add button to pick a room and its own navigator.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVAufschlaege;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAufschlaege;
        private DevExpress.XtraGrid.Columns.GridColumn colKLAufschlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinKLAufschlag;
        private DevExpress.XtraGrid.Columns.GridColumn colASSiAufschlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditAssiAufschlag;
        private DevExpress.XtraGrid.Columns.GridColumn colVorauswahlRaum2;
        private DevExpress.XtraEditors.SimpleButton btnAddAufschlagRaum;
        private DevExpress.XtraEditors.LookUpEdit leRaumAufschlagHonorar;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAufschlägejeLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVAufschlaege;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemleRaumAufschlagHonorar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcontrolNavigator6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnAddAufschlagRaum;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;

        /// <summary>
        /// Two more LabelControls in the main layout. The image collection below holds images that
        /// controls can show by index.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblWebPublish;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWebAktualisierung;
        /// <summary>
        /// ImageCollection stores images addressed by index or key. An index outside the collection
        /// yields no image rather than an error in most DevExpress image lookups.
        /// </summary>
        private DevExpress.Utils.ImageCollection imagesStatus;
        private DevExpress.XtraEditors.LabelControl lblKurslisteAktualisieren;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKurslisteAktualisieren;
        /// <summary>
        /// CheckEdit that reports a boolean through Checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkExtendedTemplating;

        /// <summary>
        /// The weekday column is declared alongside both a ComboBox and a LookUpEdit repository
        /// item. The one assigned to its ColumnEdit decides whether the cell stores free text or a
        /// looked-up key.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colWeekdaysExtendedTemplates;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxWochentageExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTimeExtendedTemplating;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWochentageExtendedTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkExtendedTemplating;

        /// <summary>
        /// Check-box column with its own repository item, so its cells edit a boolean.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colExtendedTemplatingSameWeek;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        /// <summary>
        /// Two CheckEdits, each hosted in its own layout item.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsGroupable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsGroupable;

        private DevExpress.XtraEditors.CheckEdit chkHasParentChildInternetRegistration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNutzeRechnungsempfaengerWahlImWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatzkosten;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        /// <summary>
        /// CalcEdit with a decimal value, placed beside the trainer and assistant price editors.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit txtReducedTrainerPrice;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtReducedTrainerPrice;
        /// <summary>
        /// ComboBoxEdit whose options come from its Items list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbWebBuchungsOptionen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWebBookingOption;
        private DevExpress.XtraEditors.SimpleButton btnPreisAnpassung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPreisanpassung;
        /// <summary>
        /// SpinEdit in a layout group of its own.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinAddPersons;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupStatistikErweiterung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemspinAddPersons;
        /// <summary>
        /// Credit points are entered in a TextEdit, not a numeric editor, so the value arrives as
        /// text and needs parsing and handling of empty input when used as a number.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCreditPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreditPoints;


        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCifferentCourseUnits;

        /// <summary>
        /// MemoEdit is an in-place multi-line editor. The MemoExEdits below edit multi-line text
        /// through a popup.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtZulassungsvorraussetzungen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZulassungsvoraussetzungen;
        private DevExpress.XtraEditors.MemoExEdit txtTextbaustein2;
        private DevExpress.XtraEditors.MemoExEdit txtTextbaustein1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTextbaustein1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTextbaustein2;
        /// <summary>
        /// A CheckEdit, two product ID TextEdits and two ticket time TextEdits. The time fields are
        /// TextEdits, so their values arrive as strings.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkExtendedTiketEWV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkExtendedTiketEWV;
        private DevExpress.XtraEditors.TextEdit txtEWVProductID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtEWVProductID;

        private DevExpress.XtraEditors.TextEdit txtPostTicketTime;
        private DevExpress.XtraEditors.TextEdit txtPreTicketTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupExtendedEWV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtPreTicketTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtPostTicketTime;
        /// <summary>
        /// ComboBoxEdit, together with the BarSubItems below whose names refer to editing course
        /// groups and categories.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboCourseCategory;
        /// <summary>
        /// BarManager manages bars, menus and bar items for the form and needs the four
        /// BarDockControls placed on the form's edges to host docked bars. Bar items are created
        /// through it and shared by the bars and popup menus that link to them.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// BarSubItem is a submenu entry that opens its linked child items.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemEditCourseGroups;
        private DevExpress.XtraBars.BarSubItem barSubItemCourseCategoryEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKategorie;
        /// <summary>
        /// PopupMenu shows linked bar items as a context menu. It must be tied to a BarManager and
        /// is shown with ShowPopup or by linking it to a control.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.SimpleButton btnEditAdditionalPrices;



        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdditionalPrices;
        /// <summary>
        /// LookUpEdit declared next to the untyped XPCollection xpCollection1.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit leShadowCopies;
        /// <summary>
        /// A non-generic XPCollection needs its ObjectType set before loading, since it cannot
        /// infer the persistent class from a type argument.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShadowCopyChooser;
        private DevExpress.XtraEditors.LabelControl lblAddShadowCopy;
        private DevExpress.XtraEditors.TextEdit txtShadowCopyDescription;
        /// <summary>
        /// DateEdit stores a DateTime in DateTime and an object in EditValue. EditValue is null
        /// when the editor is cleared, while DateTime then reads as DateTime.MinValue.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deValidTo;
        private DevExpress.XtraEditors.DateEdit deValidFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShadowCopyValidFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShadowCopyValidUntil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShadowCopyDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddShadowCopy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupShadowCopyDetails;
        private DevExpress.Xpo.XPCollection xpCollection2;
        private DevExpress.XtraEditors.MemoExEdit txtTextbaustein4;
        private DevExpress.XtraEditors.MemoExEdit txtTextbaustein3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTextbaustein3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTextbaustein4;
        /// <summary>
        /// SearchControl filters the control set as its Client, such as a grid, by the typed text.
        /// Without a client it is a plain input box.
        /// </summary>
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSearchBox;


        /// <summary>
        /// Two TextEdits; their content is read through Text or EditValue.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtVideoLink;
        private DevExpress.XtraEditors.TextEdit txtVideoHeadline;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVideoTitelWeb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVideoLink;
        /// <summary>
        /// ComboBoxEdit; its Items list supplies the choices.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboCoursGroupDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKursgruppenDetail;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        /// <summary>
        /// Another ComboBoxEdit, filled through its Items list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboWebBuchungsFormularWahl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWebBookingForm;
        /// <summary>
        /// SpinEdit with a decimal Value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditAnmeldeschluss;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnmeldeschluss;
        private DevExpress.XtraGrid.Columns.GridColumn colKursgruppenDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colKategorien;
        /// <summary>
        /// Second PictureEdit and button pair, separate from pictureKursICon, so each image is held
        /// and saved on its own.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnHeaderImage;
        private DevExpress.XtraEditors.PictureEdit picHeaderIcon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourseIconHeaderImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnSubmitKursIconHeader;
        /// <summary>
        /// Two ComboBoxEdits, each in its own layout item.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboIntegrationskursAbschnitt;
        private DevExpress.XtraEditors.ComboBoxEdit cboIntegrationskursArt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIntegrationskursArt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIntegrationsKursabschnitt;
        /// <summary>
        /// SplashScreenManager shows splash or wait forms on a separate thread. Calls to show a
        /// form while one is already open raise an exception, so shows and closes have to be
        /// paired.
        /// </summary>
        private SplashScreenManager splashScreenManager1;
        /// <summary>
        /// SpinEdit with a decimal Value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtLessonsPerDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLessonsPerDay;
        private DevExpress.XtraEditors.CheckEdit chkCanBeUsedForFinalAccounting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEndabrechnungZulassen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEndpunktAusgebuchteKurse;
        private DevExpress.XtraEditors.SimpleButton btnEditCustomDataExtension;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomDataExtension;
        /// <summary>
        /// Team minimum and maximum SpinEdits beside a CheckEdit. Like the other min/max pairs, the
        /// editors do not check the two values against each other.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinMinTeamTN;
        private DevExpress.XtraEditors.SpinEdit spinMaxTeamTN;
        private DevExpress.XtraEditors.CheckEdit chkUseTeamdata;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTeamdata;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMinTeamParticipants;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxTeamParticpants;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTeamdataUsage;
        /// <summary>
        /// Buttons that act only through their Click handlers.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnConfigureSurvey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOnlineSurvey;
        private DevExpress.XtraEditors.SimpleButton btnSemigatorText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSemigatorDescription;
        /// <summary>
        /// ButtonEdit is a text box with embedded buttons that raise ButtonClick. Typing and
        /// pressing a button are separate events.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtDatevErloesKontoBasisGesamt;
        private DevExpress.XtraEditors.ButtonEdit txtDatevKostenstelleBasisGesamt;
        private DevExpress.XtraEditors.ButtonEdit txtDatevErloeskontoEinzel;
        private DevExpress.XtraEditors.ButtonEdit txtDatevKostenstelleEinzel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupShdowCopyItems;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTextFelder;
        /// <summary>
        /// A LookUpEdit with an add button feeds a checked list box, and a separate
        /// ContextMenuStrip offers a remove item. The menu acts on the list only when attached to
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAddPredecessor;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPredecessors;
        private ContextMenuStrip contextMenuStripPredecessorsRemove;
        private ToolStripMenuItem toolStripMenuItemRemovePredecessor;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPRedecessorGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPredecessorList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnAddPredecessor;
        private DevExpress.XtraEditors.CheckedListBoxControl listBoxControlPredecessors;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlistBoxControlPredecessors;
        private DevExpress.XtraEditors.TextEdit txtUnderTitel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnderTitel;
        private DevExpress.XtraEditors.LabelControl lblCopyAllTextToShadowCopy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblCopyAllTextToShadowCopy;
        /// <summary>
        /// CheckEdit that reports a boolean through Checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkUseBildungsgutschein;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkUseBildungsgutschein;
        private DevExpress.XtraLayout.LayoutControl layoutControlZielgruppen;
        /// <summary>
        /// Four CheckedListBoxControls, each in its own layout group inside the tabbed group; each
        /// keeps its own checked state.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl chkMultiSelectableItemsSecondary;
        private DevExpress.XtraEditors.CheckedListBoxControl chkMultiSelectableItemsPrimary;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupzielgruppen;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupZielgruppen;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupZielgruppenTab;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchklstZielgruppen;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPrimaryMultiPurpose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkMultiSelectableItemsPrimary;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMultiSelectableSecondary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkMultiSelectableItemsSecondary;
        private DevExpress.XtraEditors.CheckedListBoxControl chkMultiSelectableItemsQuaternary;
        private DevExpress.XtraEditors.CheckedListBoxControl chkMultiSelectableItemsTertiary;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMultiSelection4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkMultiSelectableItemsQuaternary;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMultiSelektion3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkMultiSelectableItemsTertiary;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupShadowCopyTextFields;
        private DevExpress.XtraEditors.CheckEdit chkPromotedExtra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkPromotedExtra;
        /// <summary>
        /// A CheckEdit next to a MemoExEdit, each hosted by its own layout item.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAlternativePriceInformation;
        private DevExpress.XtraEditors.MemoExEdit txtAlternativePriceInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtAlternativePriceInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkAlternativePriceInformation;
        private DevExpress.XtraEditors.TextEdit txtAlternateDestinationLink;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlternateDestinationLink;
        private DevExpress.XtraEditors.TextEdit txtEWVAlternateProductID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtEWVAlternateProductID;
        /// <summary>
        /// SpinEdit with a decimal Value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtPausenZeiten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPausenzeitenGesamt;
        private DevExpress.XtraEditors.SimpleButton btnToDoList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToDoList;
        /// <summary>
        /// Context menu whose items include refresh, export and version history entries, plus the
        /// cost centre and revenue account menu entries below.
        /// </summary>
        private ContextMenuStrip contextMenuStripKursPoolListe;
        private ToolStripMenuItem refreshToolStripMenuItem1;
        private ToolStripMenuItem exportToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colKürzel;
        private DevExpress.XtraEditors.SimpleButton btnOpenAgendaEditor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnOpenAgendaEditor;
        private ToolStripMenuItem versionshistorieToolStripMenuItem;
        /// <summary>
        /// CalcEdit holding a decimal. A percentage typed here is a plain number; nothing in the
        /// editor itself keeps it within any range.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcPercentageToSplitUpTotalAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPErcentageOFTotalAmountForSplit;
        private DevExpress.XtraEditors.CheckEdit chkIsScholarCourse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkIsScholarCourse;
        /// <summary>
        /// ToolStripMenuItems can carry their own DropDownItems. These entries act only through
        /// their Click handlers.
        /// </summary>
        private ToolStripMenuItem erlöskontenInGeplantenKursenNachtragenToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl lblCopyFinancialMarkersOverShadowCopies;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShadowCopiesHandleFinancialMarkers;
        private ToolStripMenuItem kostenstellenManagmentToolStripMenuItem;
        private ToolStripMenuItem kostenstellenInGeplantenKursenNachtragenToolStripMenuItem1;
        private ToolStripMenuItem kostenstellenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem;
        private ToolStripMenuItem erlöskontenManagementToolStripMenuItem;
        private ToolStripMenuItem erlöskontenInAllenGeplantenKursenNachtragenToolStripMenuItem;
        private ToolStripMenuItem erlöskontenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem;
        /// <summary>
        /// ButtonEdit whose button raises ButtonClick separately from text entry.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtDifferentCourseUnits;
        private DevExpress.XtraEditors.TextEdit txtExternalBookingLink;
        private DevExpress.XtraEditors.CheckEdit chkUseExternalLinkForBooking;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkUseExternalLinkForBooking;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtExternalBookingLink;
        /// <summary>
        /// SpinEdit with a decimal Value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinMaxCourseLeaderPerUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemspinMaxCourseLeaderPerUnit;
        /// <summary>
        /// A TextEdit paired with a CheckEdit, each in its own layout item.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDifferentParticipantsQualification;
        private DevExpress.XtraEditors.CheckEdit chkUseDifferentParticipantQualification;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkUseDifferentParticipantQualification;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtDifferentParticipantsQualification;
        /// <summary>
        /// CheckEdit that reports a boolean through Checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSpecialOneDayEvent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkSpecialOneDayEvent;
        /// <summary>
        /// HyperlinkLabelControl shows link-styled text and raises HyperlinkClick when the link is
        /// clicked.
        /// </summary>
        private DevExpress.XtraEditors.HyperlinkLabelControl openUnitLengthEditor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemopenUnitLengthEditor;
        /// <summary>
        /// Context menu with two items whose names refer to copying and inserting data. The
        /// location collection field kept for copies sits in the interface region above.
        /// </summary>
        private ContextMenuStrip contextMenuStripTNJeLocation;
        private ToolStripMenuItem kopiereDatenToolStripMenuItem;
        private ToolStripMenuItem einfügenDerDatenToolStripMenuItem;
        /// <summary>
        /// LookUpEdit with a clear button beside it. A LookUpEdit's EditValue becomes null when
        /// cleared.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMasterCourseItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroupSameCoursesUnderMAsterCOurse;
        /// <summary>
        /// CheckEdit for the webinar setting, next to a TextEdit for the preview video link.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsWebinar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkIsWebinar;
        private DevExpress.XtraEditors.TextEdit txtVideoPreviewLink;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPreviewVideoLink;
        private DevExpress.XtraEditors.SimpleButton btnClearMasterCourseGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnClearMasterCourseGroup;
        /// <summary>
        /// SearchControl beside a CheckedListBoxControl in one layout group. The list is filtered
        /// only if the search control's Client points to it.
        /// </summary>
        private DevExpress.XtraEditors.SearchControl searchControl6;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlChannels;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupChannels;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemsearchControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcheckedListBoxControlChannels;
        /// <summary>
        /// Two pairs of LookUpEdit and add button, each feeding a checked list box, placed on two
        /// tabs of tabbedControlGroup3.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAddProductsTo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWebResourcesAdvices;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlProductsAdvices;
        private DevExpress.XtraEditors.SimpleButton btnAddKursempfehlung;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCourseAdvices;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlKurseProductAdvices;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKursempfehlungen;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProdukteWebresourcen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlookUpEditWebResourcesAdvices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnAddProductsTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcheckedListBoxControlProductsAdvices;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKursTabEmpfehlungen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcheckedListBoxControlKurseProductAdvices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKursauswahlEmpfhelungen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnAddKursempfehlung;
        /// <summary>
        /// Third untyped XPCollection; like the others it needs ObjectType and a session before it
        /// loads.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionProducts;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnDelInaktivitaeten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnDelInaktivitaeten;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private ToolStripMenuItem massenEditorBeschreibungToolStripMenuItem;
        /// <summary>
        /// SimpleButton that acts through its Click handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCertificate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnCertificate;
        /// <summary>
        /// TextEdit for a short URL, read through Text or EditValue.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtShortURL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShortURL;
        private ToolStripMenuItem vATChangerToolStripMenuItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSchuelerhilfe;
        /// <summary>
        /// Three ComboBoxEdits in their own layout group; each fills its choices from its Items
        /// list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSchoolType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDesiredDegree;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditClassNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSchoolType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcomboBoxEditDesiredDegree;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcomboBoxEditClassNumber;
        /// <summary>
        /// Button whose name refers to the pricesPerLocations field declared above.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnPricesPerLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnPricesPerLocation;

        /// <summary>
        /// LookUpEdits; each EditValue holds the ValueMember of the chosen row, or null.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSprache;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLanguageChoise;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPrinzip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// LookUpEdit whose EditValue is null until a row is chosen.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookupeditEndpointOverbookedCourses;
        /// <summary>
        /// A CheckEdit and a TextEdit in their own layout group.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkInnerCourseGrouping;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCourseInnerGrouping;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInnerGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCheckBoxInnerCourseGrouping;
        /// <summary>
        /// Two CheckEdits hosted in layout items with generic numbered names.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkCourseAndUnscheduledCourseSameTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit chkOverwriteLoan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        /// <summary>
        /// A TextEdit for a link and a CheckEdit, each in its own layout item.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMasterWebinarLink;
        private DevExpress.XtraEditors.CheckEdit chkExtendedCourseDisplayWithCourseNameInWeb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWebinarLink;
        private ToolStripMenuItem teilnehmerzahlÜberarbeitenToolStripMenuItem;
        /// <summary>
        /// Two grid columns with generic names; the data each shows is set by its FieldName.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private ToolStripMenuItem teilnehmeranzahlÜberarbeiten_2_ToolStripMenuItem;
        private ToolStripMenuItem textbausteinZertifikatstextFürAuswahlToolStripMenuItem;
        /// <summary>
        /// SimpleButton that acts through its Click handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCalculations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Three SpinEdits in one timing group plus an enabling CheckEdit. The check box does not
        /// disable the spin editors unless code or layout settings tie them together.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditBookableTillBeforeDateInMinutes;
        private DevExpress.XtraEditors.SpinEdit spinEditBookableBeforeDates;
        private DevExpress.XtraEditors.SpinEdit spinEditPublishBeforeDates;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPublishTimings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit checkEditNutzePublishTimings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMoodleOrProductConfig;
        /// <summary>
        /// Two grids: gridControl1 with gridViewautomaticproductsselected, and dGV_Products with
        /// gridProducts. gridView1 is declared separately further down; its grid is set by
        /// whichever GridControl lists it among its views.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewautomaticproductsselected;
        private DevExpress.XtraGrid.GridControl dGV_Products;
        private DevExpress.XtraGrid.Views.Grid.GridView gridProducts;
        /// <summary>
        /// Product grid columns, most with their own repository item. A column without a ColumnEdit
        /// uses the default editor for its data type.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colProductID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colEinzelnbuchbar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription;
        /// <summary>
        /// RichTextEdit repository item shows formatted text inside grid cells. Editing it in place
        /// opens a rich-text editor in the cell.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colBackorder;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colVAT;
        /// <summary>
        /// ComboBox repository item for a column named colVAT. Its allowed entries come from its
        /// Items list, and free text is possible unless disabled.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colCategories;
        /// <summary>
        /// CheckedComboBoxEdit repository item stores several checked items as one EditValue, by
        /// default a separated string of values.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebResource;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colWebLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviewLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colExpirationDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colMetaDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colTags;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn colGruppen;
        /// <summary>
        /// Two more ComboBox repository items; the cells using them take choices from their Items
        /// lists.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxKursgruppen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colVideoLength;
        private DevExpress.XtraGrid.Columns.GridColumn colBruttoPReis;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colImWebActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colChannelSet;
        private DevExpress.XtraGrid.Columns.GridColumn Erlöskonto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumLastSellingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShortURLName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCostCentre;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        /// <summary>
        /// GridView not tied here to a named grid; a view displays data only after a GridControl
        /// adopts it as main or level view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        /// <summary>
        /// BindingSource sits between a data source and bound controls and tracks the current item.
        /// Replacing its DataSource rebinds every control attached to it.
        /// </summary>
        private BindingSource productBookingsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colProductID1;
        private DevExpress.XtraGrid.Columns.GridColumn colProduktName;
        private DevExpress.XtraGrid.Columns.GridColumn colProduktKurzel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAdditionalTextInformation;
        /// <summary>
        /// MemoEdit for multi-line text in its own layout group.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditHiddenFieldText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Lower and upper age SpinEdits. As with the other pairs, the editors do not enforce that
        /// the lower value stays below the upper one.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditLowerAgeRestriction;
        private DevExpress.XtraEditors.SpinEdit spinEditUpperAgeRestriction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    }
}
