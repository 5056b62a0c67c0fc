/*
 * Builds the layout of the shopping-basket booking control: one LayoutControl holding a three-page
 * tab group (duplicate check for the invoice recipient, duplicate check for participants,
 * bookings) next to a collapsible group that lists uploaded documents. InitializeComponent must
 * run before any field below is used. It creates every control, suspends initialization and
 * layout, sets properties, wires event handlers by name, and then resumes in the matching order.
 * Grids take their column schemas from binding sources typed to the booking XML classes. Several
 * columns are unbound and get their values only from the CustomUnboundColumnData handlers.
 */
using BookingFormatXML;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using MITETOR;
using MITETOR.ParticipantsExtensions;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;

using System.Windows.Forms;
using System.Xml.Serialization;

namespace MITETOR.Booking
{
    public partial class BookingFormShoppingBasket : XtraUserControl
    {
        #region Initialize Form Components

        /// <summary>
        /// Every BeginInit and SuspendLayout has a matching EndInit or ResumeLayout at the end. A
        /// new control must be added both to layoutControl1.Controls and to a layout item, or it is
        /// not placed. The handlers named here, such as gridViewDocs_DoubleClick and
        /// BookingFormShoppingBasket_Load, must exist on the class with matching signatures.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.customerListUserControl1 = new MITETOR.ParticipantsExtensions.CustomerListUserControl();
            this.gridControlDocs = new DevExpress.XtraGrid.GridControl();
            this.selectedMassBookingsDocumentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDocs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase64EncodedDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnProceedToBookings = new DevExpress.XtraEditors.SimpleButton();
            this.btnTakeDoubletteParticipant = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewParticipant = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditDoubletteTeilnehmer = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditEinzelTeilnehmer = new DevExpress.XtraEditors.MemoEdit();
            this.dgVParticipantsDoubletten = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripTeilnehmer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.historieUndNotizenAnschauenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stammdatenLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adressqualifizierungToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewParticipantsDoubletten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGeburtstag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKdNr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnzusatzCharakteristika2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistorie2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridParticipantsProcessor = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceParticipants = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewParticipantsProcessor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemIDSpecified1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnrede1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNachname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganisationName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZusatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKundennummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeburtsdatum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTnid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnownUser1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colEmail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsProcessedByBooking1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.coladdress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactCollection1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDynamicExtensions1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvouchers1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsingleDates1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnWeiter = new DevExpress.XtraEditors.SimpleButton();
            this.dGVDoublettenTeilnehmer = new DevExpress.XtraGrid.GridControl();
            this.gridViewTeilnehmerDoubletten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKdNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnzusatzCharakteristika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistorie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.simpleButtonProceed = new DevExpress.XtraEditors.SimpleButton();
            this.chkInvoicingForCourses = new DevExpress.XtraEditors.CheckEdit();
            this.lblInvoiceReceiverData = new DevExpress.XtraEditors.LabelControl();
            this.btnBookSelectedPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnBookBatch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlParticipants = new DevExpress.XtraGrid.GridControl();
            this.gridViewParticipants = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemIDSpecified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNachname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganisationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeburtsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTnid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnownUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladdress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactCollection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDynamicExtensions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvouchers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsingleDates = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsProcessedByBooking = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridControlOrderItems = new DevExpress.XtraGrid.GridControl();
            this.bookingsBookinbgItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewOrderItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeminarNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisKursItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisProductItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisTarifItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImageUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifItemsFromProducts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParticipants = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTNAnmeldung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFreiePlätze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVerarbeitet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.txtFirmenname = new DevExpress.XtraEditors.TextEdit();
            this.txtVorname = new DevExpress.XtraEditors.TextEdit();
            this.txtNachname = new DevExpress.XtraEditors.TextEdit();
            this.dateBirthday = new DevExpress.XtraEditors.DateEdit();
            this.memoEdit11 = new DevExpress.XtraEditors.MemoEdit();
            this.memoAdresseUndKontakt = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupDoublettenCheckREEmpfänger = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCompanyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVorname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNAchname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBirthday = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMoeglicheDoublette = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcisimpleButtonProceed = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidGVDoublettenTeilnehmer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnWeiter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem4 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcimemoEdit11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcimemoAdresseUndKontakt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDoublettenchekTN = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridParticipantsProcessor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidgVParticipantsDoubletten = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.lcibtnProceedToBookings = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnNewParticipant = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnTakeDoubletteParticipant = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcimemoEditEinzelTeilnehmer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcimemoEditDoubletteTeilnehmer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupBookingLastPage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcilblInvoiceReceiverData = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkInvoicingForCourses = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProducts = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcigridControlParticipants = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.lcibtnBookAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnBookSelectedPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDocsGrid = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStripTeilnehmer1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.historieUndNotizenAnschauenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stammdatenLadenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.adressqualifizierungToolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedMassBookingsDocumentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDoubletteTeilnehmer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEinzelTeilnehmer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVParticipantsDoubletten)).BeginInit();
            this.contextMenuStripTeilnehmer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParticipantsDoubletten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParticipantsProcessor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceParticipants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParticipantsProcessor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDoublettenTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeilnehmerDoubletten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoicingForCourses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParticipants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParticipants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookingsBookinbgItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmenname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNachname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAdresseUndKontakt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDoublettenCheckREEmpfänger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNAchname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMoeglicheDoublette)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonProceed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVDoublettenTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnWeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoAdresseUndKontakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDoublettenchekTN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridParticipantsProcessor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgVParticipantsDoubletten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnProceedToBookings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNewParticipant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnTakeDoubletteParticipant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEditEinzelTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEditDoubletteTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBookingLastPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblInvoiceReceiverData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkInvoicingForCourses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControlParticipants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookSelectedPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDocsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            this.contextMenuStripTeilnehmer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.customerListUserControl1);
            this.layoutControl1.Controls.Add(this.gridControlDocs);
            this.layoutControl1.Controls.Add(this.btnProceedToBookings);
            this.layoutControl1.Controls.Add(this.btnTakeDoubletteParticipant);
            this.layoutControl1.Controls.Add(this.btnNewParticipant);
            this.layoutControl1.Controls.Add(this.memoEditDoubletteTeilnehmer);
            this.layoutControl1.Controls.Add(this.memoEditEinzelTeilnehmer);
            this.layoutControl1.Controls.Add(this.dgVParticipantsDoubletten);
            this.layoutControl1.Controls.Add(this.gridParticipantsProcessor);
            this.layoutControl1.Controls.Add(this.btnWeiter);
            this.layoutControl1.Controls.Add(this.dGVDoublettenTeilnehmer);
            this.layoutControl1.Controls.Add(this.simpleButtonProceed);
            this.layoutControl1.Controls.Add(this.chkInvoicingForCourses);
            this.layoutControl1.Controls.Add(this.lblInvoiceReceiverData);
            this.layoutControl1.Controls.Add(this.btnBookSelectedPerson);
            this.layoutControl1.Controls.Add(this.btnBookBatch);
            this.layoutControl1.Controls.Add(this.gridControlParticipants);
            this.layoutControl1.Controls.Add(this.gridControlOrderItems);
            this.layoutControl1.Controls.Add(this.txtFirmenname);
            this.layoutControl1.Controls.Add(this.txtVorname);
            this.layoutControl1.Controls.Add(this.txtNachname);
            this.layoutControl1.Controls.Add(this.dateBirthday);
            this.layoutControl1.Controls.Add(this.memoEdit11);
            this.layoutControl1.Controls.Add(this.memoAdresseUndKontakt);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1144, 601);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // customerListUserControl1
            // 
            this.customerListUserControl1.Location = new System.Drawing.Point(28, 421);
            this.customerListUserControl1.Name = "customerListUserControl1";
            this.customerListUserControl1.SelectedTNID = 0;
            this.customerListUserControl1.Size = new System.Drawing.Size(767, 126);
            this.customerListUserControl1.TabIndex = 72;
            // 
            // gridControlDocs
            // 
            this.gridControlDocs.DataSource = this.selectedMassBookingsDocumentBindingSource;
            this.gridControlDocs.Location = new System.Drawing.Point(827, 44);
            this.gridControlDocs.MainView = this.gridViewDocs;
            this.gridControlDocs.Name = "gridControlDocs";
            this.gridControlDocs.Size = new System.Drawing.Size(293, 533);
            this.gridControlDocs.TabIndex = 71;
            this.gridControlDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocs});
            // 
            // selectedMassBookingsDocumentBindingSource
            // 
            this.selectedMassBookingsDocumentBindingSource.DataSource = typeof(K3Daten.SelectedMassBookingsDocument);
            // 
            // gridViewDocs
            // 
            this.gridViewDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colExtension,
            this.colBase64EncodedDocument});
            this.gridViewDocs.GridControl = this.gridControlDocs;
            this.gridViewDocs.Name = "gridViewDocs";
            this.gridViewDocs.OptionsBehavior.Editable = false;
            this.gridViewDocs.DoubleClick += new System.EventHandler(this.gridViewDocs_DoubleClick);
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 191;
            // 
            // colExtension
            // 
            this.colExtension.FieldName = "Extension";
            this.colExtension.Name = "colExtension";
            this.colExtension.Visible = true;
            this.colExtension.VisibleIndex = 1;
            this.colExtension.Width = 82;
            // 
            // colBase64EncodedDocument
            // 
            this.colBase64EncodedDocument.FieldName = "Base64EncodedDocument";
            this.colBase64EncodedDocument.Name = "colBase64EncodedDocument";
            // 
            // btnProceedToBookings
            // 
            this.btnProceedToBookings.Location = new System.Drawing.Point(477, 555);
            this.btnProceedToBookings.Name = "btnProceedToBookings";
            this.btnProceedToBookings.Size = new System.Drawing.Size(322, 22);
            this.btnProceedToBookings.StyleController = this.layoutControl1;
            this.btnProceedToBookings.TabIndex = 70;
            this.btnProceedToBookings.Text = "zur Buchung";
            // 
            // btnTakeDoubletteParticipant
            // 
            this.btnTakeDoubletteParticipant.Location = new System.Drawing.Point(699, 529);
            this.btnTakeDoubletteParticipant.Name = "btnTakeDoubletteParticipant";
            this.btnTakeDoubletteParticipant.Size = new System.Drawing.Size(100, 22);
            this.btnTakeDoubletteParticipant.StyleController = this.layoutControl1;
            this.btnTakeDoubletteParticipant.TabIndex = 69;
            this.btnTakeDoubletteParticipant.Text = "Doublette nutzen";
            this.btnTakeDoubletteParticipant.Click += new System.EventHandler(this.btnTakeDoubletteParticipant_Click);
            // 
            // btnNewParticipant
            // 
            this.btnNewParticipant.Location = new System.Drawing.Point(477, 529);
            this.btnNewParticipant.Name = "btnNewParticipant";
            this.btnNewParticipant.Size = new System.Drawing.Size(218, 22);
            this.btnNewParticipant.StyleController = this.layoutControl1;
            this.btnNewParticipant.TabIndex = 68;
            this.btnNewParticipant.Text = "Neu eintragen";
            this.btnNewParticipant.Click += new System.EventHandler(this.btnNewParticipant_Click);
            // 
            // memoEditDoubletteTeilnehmer
            // 
            this.memoEditDoubletteTeilnehmer.Location = new System.Drawing.Point(776, 79);
            this.memoEditDoubletteTeilnehmer.Name = "memoEditDoubletteTeilnehmer";
            this.memoEditDoubletteTeilnehmer.Size = new System.Drawing.Size(11, 159);
            this.memoEditDoubletteTeilnehmer.StyleController = this.layoutControl1;
            this.memoEditDoubletteTeilnehmer.TabIndex = 67;
            // 
            // memoEditEinzelTeilnehmer
            // 
            this.memoEditEinzelTeilnehmer.Location = new System.Drawing.Point(561, 79);
            this.memoEditEinzelTeilnehmer.Name = "memoEditEinzelTeilnehmer";
            this.memoEditEinzelTeilnehmer.Size = new System.Drawing.Size(141, 159);
            this.memoEditEinzelTeilnehmer.StyleController = this.layoutControl1;
            this.memoEditEinzelTeilnehmer.TabIndex = 66;
            // 
            // dgVParticipantsDoubletten
            // 
            this.dgVParticipantsDoubletten.ContextMenuStrip = this.contextMenuStripTeilnehmer;
            this.dgVParticipantsDoubletten.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgVParticipantsDoubletten.Location = new System.Drawing.Point(484, 270);
            this.dgVParticipantsDoubletten.MainView = this.gridViewParticipantsDoubletten;
            this.dgVParticipantsDoubletten.Name = "dgVParticipantsDoubletten";
            this.dgVParticipantsDoubletten.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit6});
            this.dgVParticipantsDoubletten.ShowOnlyPredefinedDetails = true;
            this.dgVParticipantsDoubletten.Size = new System.Drawing.Size(315, 255);
            this.dgVParticipantsDoubletten.TabIndex = 65;
            this.dgVParticipantsDoubletten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewParticipantsDoubletten});
            // 
            // contextMenuStripTeilnehmer
            // 
            this.contextMenuStripTeilnehmer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.historieUndNotizenAnschauenToolStripMenuItem,
            this.stammdatenLadenToolStripMenuItem,
            this.adressqualifizierungToolStripMenuItem1,
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem});
            this.contextMenuStripTeilnehmer.Name = "contextMenuStripTeilnehmer";
            this.contextMenuStripTeilnehmer.Size = new System.Drawing.Size(244, 92);
            // 
            // historieUndNotizenAnschauenToolStripMenuItem
            // 
            this.historieUndNotizenAnschauenToolStripMenuItem.Name = "historieUndNotizenAnschauenToolStripMenuItem";
            this.historieUndNotizenAnschauenToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.historieUndNotizenAnschauenToolStripMenuItem.Text = "Historie und Notizen anschauen";
            // 
            // stammdatenLadenToolStripMenuItem
            // 
            this.stammdatenLadenToolStripMenuItem.Name = "stammdatenLadenToolStripMenuItem";
            this.stammdatenLadenToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.stammdatenLadenToolStripMenuItem.Text = "Stammdaten laden";
            // 
            // adressqualifizierungToolStripMenuItem1
            // 
            this.adressqualifizierungToolStripMenuItem1.Name = "adressqualifizierungToolStripMenuItem1";
            this.adressqualifizierungToolStripMenuItem1.Size = new System.Drawing.Size(243, 22);
            this.adressqualifizierungToolStripMenuItem1.Text = "Adressqualifizierung";
            // 
            // gesamtesAdressbuchAnzeigenToolStripMenuItem
            // 
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem.Name = "gesamtesAdressbuchAnzeigenToolStripMenuItem";
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem.Text = "Gesamtes Adressbuch anzeigen";
            // 
            // gridViewParticipantsDoubletten
            // 
            this.gridViewParticipantsDoubletten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName2,
            this.gridColumnGeburtstag,
            this.gridColumnKdNr2,
            this.gridColumnzusatzCharakteristika2,
            this.gridColumnHistorie2});
            this.gridViewParticipantsDoubletten.GridControl = this.dgVParticipantsDoubletten;
            this.gridViewParticipantsDoubletten.Name = "gridViewParticipantsDoubletten";
            this.gridViewParticipantsDoubletten.OptionsView.ShowGroupPanel = false;
            this.gridViewParticipantsDoubletten.Click += new System.EventHandler(this.gridViewParticipantsDoubletten_Click);
            // 
            // gridColumnName2
            // 
            this.gridColumnName2.Caption = "Name";
            this.gridColumnName2.FieldName = "DisplayName";
            this.gridColumnName2.Name = "gridColumnName2";
            this.gridColumnName2.OptionsColumn.AllowEdit = false;
            this.gridColumnName2.OptionsColumn.ReadOnly = true;
            this.gridColumnName2.Visible = true;
            this.gridColumnName2.VisibleIndex = 0;
            this.gridColumnName2.Width = 576;
            // 
            // gridColumnGeburtstag
            // 
            this.gridColumnGeburtstag.Caption = "Geburtstag";
            this.gridColumnGeburtstag.FieldName = "Birthday";
            this.gridColumnGeburtstag.Name = "gridColumnGeburtstag";
            this.gridColumnGeburtstag.OptionsColumn.AllowEdit = false;
            this.gridColumnGeburtstag.OptionsColumn.ReadOnly = true;
            this.gridColumnGeburtstag.Visible = true;
            this.gridColumnGeburtstag.VisibleIndex = 1;
            this.gridColumnGeburtstag.Width = 185;
            // 
            // gridColumnKdNr2
            // 
            this.gridColumnKdNr2.Caption = "KdNr";
            this.gridColumnKdNr2.FieldName = "ZusatzID";
            this.gridColumnKdNr2.Name = "gridColumnKdNr2";
            this.gridColumnKdNr2.OptionsColumn.AllowEdit = false;
            this.gridColumnKdNr2.OptionsColumn.ReadOnly = true;
            this.gridColumnKdNr2.Visible = true;
            this.gridColumnKdNr2.VisibleIndex = 2;
            // 
            // gridColumnzusatzCharakteristika2
            // 
            this.gridColumnzusatzCharakteristika2.Caption = "zusatz Charakteristika";
            this.gridColumnzusatzCharakteristika2.FieldName = "MultiplikatorBeschreibung";
            this.gridColumnzusatzCharakteristika2.Name = "gridColumnzusatzCharakteristika2";
            this.gridColumnzusatzCharakteristika2.OptionsColumn.AllowEdit = false;
            this.gridColumnzusatzCharakteristika2.OptionsColumn.ReadOnly = true;
            this.gridColumnzusatzCharakteristika2.Visible = true;
            this.gridColumnzusatzCharakteristika2.VisibleIndex = 3;
            // 
            // gridColumnHistorie2
            // 
            this.gridColumnHistorie2.Caption = "Historie";
            this.gridColumnHistorie2.ColumnEdit = this.repositoryItemCheckEdit6;
            this.gridColumnHistorie2.FieldName = "gridColumn4";
            this.gridColumnHistorie2.Name = "gridColumnHistorie2";
            this.gridColumnHistorie2.OptionsColumn.AllowEdit = false;
            this.gridColumnHistorie2.OptionsColumn.ReadOnly = true;
            this.gridColumnHistorie2.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnHistorie2.Visible = true;
            this.gridColumnHistorie2.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // gridParticipantsProcessor
            // 
            this.gridParticipantsProcessor.DataSource = this.bindingSourceParticipants;
            this.gridParticipantsProcessor.Location = new System.Drawing.Point(24, 61);
            this.gridParticipantsProcessor.MainView = this.gridViewParticipantsProcessor;
            this.gridParticipantsProcessor.Name = "gridParticipantsProcessor";
            this.gridParticipantsProcessor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5});
            this.gridParticipantsProcessor.ShowOnlyPredefinedDetails = true;
            this.gridParticipantsProcessor.Size = new System.Drawing.Size(449, 516);
            this.gridParticipantsProcessor.TabIndex = 63;
            this.gridParticipantsProcessor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewParticipantsProcessor});
            // 
            // bindingSourceParticipants
            // 
            this.bindingSourceParticipants.DataSource = typeof(BookingFormatXML.bookingsBookinbgItemParticipant);
            // 
            // gridViewParticipantsProcessor
            // 
            this.gridViewParticipantsProcessor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemID1,
            this.colItemIDSpecified1,
            this.colAnrede1,
            this.colVorname1,
            this.colNachname1,
            this.colOrganisationName1,
            this.colZusatz,
            this.colKundennummer,
            this.colGeburtsdatum1,
            this.colTnid1,
            this.colKnownUser1,
            this.colEmail1,
            this.colIsProcessedByBooking1,
            this.coladdress1,
            this.colContactCollection1,
            this.colDynamicExtensions1,
            this.colvouchers1,
            this.colsingleDates1});
            this.gridViewParticipantsProcessor.GridControl = this.gridParticipantsProcessor;
            this.gridViewParticipantsProcessor.Name = "gridViewParticipantsProcessor";
            this.gridViewParticipantsProcessor.OptionsBehavior.Editable = false;
            this.gridViewParticipantsProcessor.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewParticipantsProcessor_RowCellStyle);
            this.gridViewParticipantsProcessor.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewParticipantsProcessor_CustomUnboundColumnData);
            this.gridViewParticipantsProcessor.DoubleClick += new System.EventHandler(this.gridViewParticipantsProcessor_DoubleClick);
            // 
            // colItemID1
            // 
            this.colItemID1.FieldName = "ItemID";
            this.colItemID1.Name = "colItemID1";
            // 
            // colItemIDSpecified1
            // 
            this.colItemIDSpecified1.FieldName = "ItemIDSpecified";
            this.colItemIDSpecified1.Name = "colItemIDSpecified1";
            // 
            // colAnrede1
            // 
            this.colAnrede1.FieldName = "Anrede";
            this.colAnrede1.Name = "colAnrede1";
            this.colAnrede1.Visible = true;
            this.colAnrede1.VisibleIndex = 0;
            // 
            // colVorname1
            // 
            this.colVorname1.FieldName = "Vorname";
            this.colVorname1.Name = "colVorname1";
            this.colVorname1.Visible = true;
            this.colVorname1.VisibleIndex = 1;
            // 
            // colNachname1
            // 
            this.colNachname1.FieldName = "Nachname";
            this.colNachname1.Name = "colNachname1";
            this.colNachname1.Visible = true;
            this.colNachname1.VisibleIndex = 2;
            // 
            // colOrganisationName1
            // 
            this.colOrganisationName1.FieldName = "OrganisationName";
            this.colOrganisationName1.Name = "colOrganisationName1";
            this.colOrganisationName1.Visible = true;
            this.colOrganisationName1.VisibleIndex = 3;
            // 
            // colZusatz
            // 
            this.colZusatz.FieldName = "Zusatz";
            this.colZusatz.Name = "colZusatz";
            // 
            // colKundennummer
            // 
            this.colKundennummer.FieldName = "Kundennummer";
            this.colKundennummer.Name = "colKundennummer";
            // 
            // colGeburtsdatum1
            // 
            this.colGeburtsdatum1.FieldName = "Geburtsdatum";
            this.colGeburtsdatum1.Name = "colGeburtsdatum1";
            // 
            // colTnid1
            // 
            this.colTnid1.FieldName = "Tnid";
            this.colTnid1.Name = "colTnid1";
            // 
            // colKnownUser1
            // 
            this.colKnownUser1.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colKnownUser1.FieldName = "KnownUser";
            this.colKnownUser1.Name = "colKnownUser1";
            this.colKnownUser1.Visible = true;
            this.colKnownUser1.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // colEmail1
            // 
            this.colEmail1.FieldName = "Email";
            this.colEmail1.Name = "colEmail1";
            this.colEmail1.Visible = true;
            this.colEmail1.VisibleIndex = 4;
            // 
            // colIsProcessedByBooking1
            // 
            this.colIsProcessedByBooking1.ColumnEdit = this.repositoryItemCheckEdit5;
            this.colIsProcessedByBooking1.FieldName = "UserKnown";
            this.colIsProcessedByBooking1.Name = "colIsProcessedByBooking1";
            this.colIsProcessedByBooking1.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colIsProcessedByBooking1.Visible = true;
            this.colIsProcessedByBooking1.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // coladdress1
            // 
            this.coladdress1.FieldName = "address";
            this.coladdress1.Name = "coladdress1";
            // 
            // colContactCollection1
            // 
            this.colContactCollection1.FieldName = "ContactCollection";
            this.colContactCollection1.Name = "colContactCollection1";
            // 
            // colDynamicExtensions1
            // 
            this.colDynamicExtensions1.FieldName = "DynamicExtensions";
            this.colDynamicExtensions1.Name = "colDynamicExtensions1";
            // 
            // colvouchers1
            // 
            this.colvouchers1.FieldName = "vouchers";
            this.colvouchers1.Name = "colvouchers1";
            // 
            // colsingleDates1
            // 
            this.colsingleDates1.FieldName = "singleDates";
            this.colsingleDates1.Name = "colsingleDates1";
            // 
            // btnWeiter
            // 
            this.btnWeiter.Location = new System.Drawing.Point(28, 551);
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Size = new System.Drawing.Size(500, 22);
            this.btnWeiter.StyleController = this.layoutControl1;
            this.btnWeiter.TabIndex = 62;
            this.btnWeiter.Text = "Weiter mit Anmeldedaten";
            this.btnWeiter.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dGVDoublettenTeilnehmer
            // 
            this.dGVDoublettenTeilnehmer.ContextMenuStrip = this.contextMenuStripTeilnehmer;
            this.dGVDoublettenTeilnehmer.Cursor = System.Windows.Forms.Cursors.Default;
            gridLevelNode1.RelationName = "Level1";
            this.dGVDoublettenTeilnehmer.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dGVDoublettenTeilnehmer.Location = new System.Drawing.Point(28, 264);
            this.dGVDoublettenTeilnehmer.MainView = this.gridViewTeilnehmerDoubletten;
            this.dGVDoublettenTeilnehmer.Name = "dGVDoublettenTeilnehmer";
            this.dGVDoublettenTeilnehmer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3});
            this.dGVDoublettenTeilnehmer.ShowOnlyPredefinedDetails = true;
            this.dGVDoublettenTeilnehmer.Size = new System.Drawing.Size(767, 130);
            this.dGVDoublettenTeilnehmer.TabIndex = 61;
            this.dGVDoublettenTeilnehmer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTeilnehmerDoubletten});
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
            this.gridViewTeilnehmerDoubletten.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewTeilnehmerDoubletten.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gridViewTeilnehmerDoubletten.OptionsView.ShowGroupPanel = false;
            this.gridViewTeilnehmerDoubletten.Click += new System.EventHandler(this.gridViewTeilnehmerDoubletten_Click);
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
            this.gridColumnHistorie.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumnHistorie.FieldName = "gridColumn4";
            this.gridColumnHistorie.Name = "gridColumnHistorie";
            this.gridColumnHistorie.OptionsColumn.AllowEdit = false;
            this.gridColumnHistorie.OptionsColumn.ReadOnly = true;
            this.gridColumnHistorie.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnHistorie.Visible = true;
            this.gridColumnHistorie.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // simpleButtonProceed
            // 
            this.simpleButtonProceed.Location = new System.Drawing.Point(532, 551);
            this.simpleButtonProceed.Name = "simpleButtonProceed";
            this.simpleButtonProceed.Size = new System.Drawing.Size(263, 22);
            this.simpleButtonProceed.StyleController = this.layoutControl1;
            this.simpleButtonProceed.TabIndex = 60;
            this.simpleButtonProceed.Text = "Weiter mit ausgewählter Doublette ";
            this.simpleButtonProceed.Click += new System.EventHandler(this.simpleButtonProceed_Click);
            // 
            // chkInvoicingForCourses
            // 
            this.chkInvoicingForCourses.Location = new System.Drawing.Point(24, 62);
            this.chkInvoicingForCourses.Name = "chkInvoicingForCourses";
            this.chkInvoicingForCourses.Properties.Caption = "mit Rechnungslegung für Kursprodukte";
            this.chkInvoicingForCourses.Size = new System.Drawing.Size(775, 19);
            this.chkInvoicingForCourses.StyleController = this.layoutControl1;
            this.chkInvoicingForCourses.TabIndex = 9;
            // 
            // lblInvoiceReceiverData
            // 
            this.lblInvoiceReceiverData.AllowHtmlString = true;
            this.lblInvoiceReceiverData.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInvoiceReceiverData.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblInvoiceReceiverData.Location = new System.Drawing.Point(24, 45);
            this.lblInvoiceReceiverData.Name = "lblInvoiceReceiverData";
            this.lblInvoiceReceiverData.Size = new System.Drawing.Size(775, 13);
            this.lblInvoiceReceiverData.StyleController = this.layoutControl1;
            this.lblInvoiceReceiverData.TabIndex = 8;
            this.lblInvoiceReceiverData.Text = "Bestellerdaten";
            // 
            // btnBookSelectedPerson
            // 
            this.btnBookSelectedPerson.Enabled = false;
            this.btnBookSelectedPerson.Location = new System.Drawing.Point(24, 555);
            this.btnBookSelectedPerson.Name = "btnBookSelectedPerson";
            this.btnBookSelectedPerson.Size = new System.Drawing.Size(493, 22);
            this.btnBookSelectedPerson.StyleController = this.layoutControl1;
            this.btnBookSelectedPerson.TabIndex = 7;
            this.btnBookSelectedPerson.Text = "Einzel Person buchen";
            this.btnBookSelectedPerson.Click += new System.EventHandler(this.btnBookSelectedPerson_Click);
            // 
            // btnBookBatch
            // 
            this.btnBookBatch.Location = new System.Drawing.Point(521, 555);
            this.btnBookBatch.Name = "btnBookBatch";
            this.btnBookBatch.Size = new System.Drawing.Size(278, 22);
            this.btnBookBatch.StyleController = this.layoutControl1;
            this.btnBookBatch.TabIndex = 6;
            this.btnBookBatch.Text = "Batch buchen";
            this.btnBookBatch.Click += new System.EventHandler(this.BtnBookBatch_Click);
            // 
            // gridControlParticipants
            // 
            this.gridControlParticipants.Location = new System.Drawing.Point(24, 289);
            this.gridControlParticipants.MainView = this.gridViewParticipants;
            this.gridControlParticipants.Name = "gridControlParticipants";
            this.gridControlParticipants.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlParticipants.Size = new System.Drawing.Size(775, 262);
            this.gridControlParticipants.TabIndex = 5;
            this.gridControlParticipants.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewParticipants});
            // 
            // gridViewParticipants
            // 
            this.gridViewParticipants.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemID,
            this.colItemIDSpecified,
            this.colAnrede,
            this.colVorname,
            this.colNachname,
            this.colOrganisationName,
            this.colGeburtsdatum,
            this.colTnid,
            this.colKnownUser,
            this.colEmail,
            this.coladdress,
            this.colContactCollection,
            this.colDynamicExtensions,
            this.colvouchers,
            this.colsingleDates,
            this.colIsProcessedByBooking});
            this.gridViewParticipants.GridControl = this.gridControlParticipants;
            this.gridViewParticipants.Name = "gridViewParticipants";
            // 
            // colItemID
            // 
            this.colItemID.FieldName = "ItemID";
            this.colItemID.Name = "colItemID";
            // 
            // colItemIDSpecified
            // 
            this.colItemIDSpecified.FieldName = "ItemIDSpecified";
            this.colItemIDSpecified.Name = "colItemIDSpecified";
            // 
            // colAnrede
            // 
            this.colAnrede.FieldName = "Anrede";
            this.colAnrede.Name = "colAnrede";
            this.colAnrede.Visible = true;
            this.colAnrede.VisibleIndex = 1;
            this.colAnrede.Width = 84;
            // 
            // colVorname
            // 
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 2;
            this.colVorname.Width = 232;
            // 
            // colNachname
            // 
            this.colNachname.FieldName = "Nachname";
            this.colNachname.Name = "colNachname";
            this.colNachname.Visible = true;
            this.colNachname.VisibleIndex = 3;
            this.colNachname.Width = 374;
            // 
            // colOrganisationName
            // 
            this.colOrganisationName.FieldName = "OrganisationName";
            this.colOrganisationName.Name = "colOrganisationName";
            // 
            // colGeburtsdatum
            // 
            this.colGeburtsdatum.FieldName = "Geburtsdatum";
            this.colGeburtsdatum.Name = "colGeburtsdatum";
            this.colGeburtsdatum.Visible = true;
            this.colGeburtsdatum.VisibleIndex = 4;
            this.colGeburtsdatum.Width = 152;
            // 
            // colTnid
            // 
            this.colTnid.FieldName = "Tnid";
            this.colTnid.Name = "colTnid";
            // 
            // colKnownUser
            // 
            this.colKnownUser.FieldName = "KnownUser";
            this.colKnownUser.Name = "colKnownUser";
            this.colKnownUser.Visible = true;
            this.colKnownUser.VisibleIndex = 0;
            this.colKnownUser.Width = 83;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 5;
            this.colEmail.Width = 175;
            // 
            // coladdress
            // 
            this.coladdress.FieldName = "address";
            this.coladdress.Name = "coladdress";
            this.coladdress.Width = 175;
            // 
            // colContactCollection
            // 
            this.colContactCollection.FieldName = "ContactCollection";
            this.colContactCollection.Name = "colContactCollection";
            // 
            // colDynamicExtensions
            // 
            this.colDynamicExtensions.FieldName = "DynamicExtensions";
            this.colDynamicExtensions.Name = "colDynamicExtensions";
            // 
            // colvouchers
            // 
            this.colvouchers.FieldName = "vouchers";
            this.colvouchers.Name = "colvouchers";
            // 
            // colsingleDates
            // 
            this.colsingleDates.FieldName = "singleDates";
            this.colsingleDates.Name = "colsingleDates";
            // 
            // colIsProcessedByBooking
            // 
            this.colIsProcessedByBooking.Caption = "verarbeitet";
            this.colIsProcessedByBooking.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsProcessedByBooking.FieldName = "IsProcessedByBooking";
            this.colIsProcessedByBooking.Name = "colIsProcessedByBooking";
            this.colIsProcessedByBooking.OptionsColumn.AllowEdit = false;
            this.colIsProcessedByBooking.Visible = true;
            this.colIsProcessedByBooking.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridControlOrderItems
            // 
            this.gridControlOrderItems.DataSource = this.bookingsBookinbgItemBindingSource;
            gridLevelNode2.RelationName = "Level1";
            this.gridControlOrderItems.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlOrderItems.Location = new System.Drawing.Point(24, 101);
            this.gridControlOrderItems.MainView = this.gridViewOrderItems;
            this.gridControlOrderItems.Name = "gridControlOrderItems";
            this.gridControlOrderItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit7});
            this.gridControlOrderItems.Size = new System.Drawing.Size(775, 161);
            this.gridControlOrderItems.TabIndex = 4;
            this.gridControlOrderItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrderItems});
            // 
            // bookingsBookinbgItemBindingSource
            // 
            this.bookingsBookinbgItemBindingSource.DataSource = typeof(BookingFormatXML.bookingsBookinbgItem);
            // 
            // gridViewOrderItems
            // 
            this.gridViewOrderItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGuid,
            this.colSeminarNr,
            this.colBeschreibung,
            this.colDatum,
            this.colZeit,
            this.colOrt,
            this.colPreis,
            this.colisKursItem,
            this.colisProductItem,
            this.colisTarifItem,
            this.colImageUrl,
            this.colTarifItemsFromProducts,
            this.colParticipants,
            this.gridColumnTNAnmeldung,
            this.gridColumnFreiePlätze,
            this.gridColumnVerarbeitet});
            this.gridViewOrderItems.GridControl = this.gridControlOrderItems;
            this.gridViewOrderItems.GroupCount = 1;
            this.gridViewOrderItems.Name = "gridViewOrderItems";
            this.gridViewOrderItems.OptionsBehavior.Editable = false;
            this.gridViewOrderItems.OptionsCustomization.AllowGroup = false;
            this.gridViewOrderItems.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colisKursItem, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewOrderItems.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.GridViewOrderItems_CustomDrawGroupRow);
            this.gridViewOrderItems.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GridViewOrderItems_CustomUnboundColumnData);
            this.gridViewOrderItems.Click += new System.EventHandler(this.GridView1_Click);
            // 
            // colGuid
            // 
            this.colGuid.FieldName = "Guid";
            this.colGuid.Name = "colGuid";
            // 
            // colSeminarNr
            // 
            this.colSeminarNr.FieldName = "SeminarNr";
            this.colSeminarNr.Name = "colSeminarNr";
            this.colSeminarNr.Visible = true;
            this.colSeminarNr.VisibleIndex = 0;
            // 
            // colBeschreibung
            // 
            this.colBeschreibung.FieldName = "Beschreibung";
            this.colBeschreibung.Name = "colBeschreibung";
            this.colBeschreibung.Visible = true;
            this.colBeschreibung.VisibleIndex = 1;
            // 
            // colDatum
            // 
            this.colDatum.FieldName = "Datum";
            this.colDatum.Name = "colDatum";
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 2;
            // 
            // colZeit
            // 
            this.colZeit.FieldName = "Zeit";
            this.colZeit.Name = "colZeit";
            this.colZeit.Visible = true;
            this.colZeit.VisibleIndex = 3;
            // 
            // colOrt
            // 
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.Visible = true;
            this.colOrt.VisibleIndex = 4;
            // 
            // colPreis
            // 
            this.colPreis.FieldName = "Preis";
            this.colPreis.Name = "colPreis";
            this.colPreis.Visible = true;
            this.colPreis.VisibleIndex = 5;
            // 
            // colisKursItem
            // 
            this.colisKursItem.Caption = "Kurs";
            this.colisKursItem.FieldName = "isKursItem";
            this.colisKursItem.Name = "colisKursItem";
            this.colisKursItem.OptionsColumn.AllowEdit = false;
            this.colisKursItem.Visible = true;
            this.colisKursItem.VisibleIndex = 6;
            // 
            // colisProductItem
            // 
            this.colisProductItem.Caption = "Produkt";
            this.colisProductItem.FieldName = "isProductItem";
            this.colisProductItem.Name = "colisProductItem";
            this.colisProductItem.Visible = true;
            this.colisProductItem.VisibleIndex = 6;
            // 
            // colisTarifItem
            // 
            this.colisTarifItem.Caption = "Abo | Tarif";
            this.colisTarifItem.FieldName = "isTarifItem";
            this.colisTarifItem.Name = "colisTarifItem";
            this.colisTarifItem.Visible = true;
            this.colisTarifItem.VisibleIndex = 7;
            // 
            // colImageUrl
            // 
            this.colImageUrl.FieldName = "ImageUrl";
            this.colImageUrl.Name = "colImageUrl";
            // 
            // colTarifItemsFromProducts
            // 
            this.colTarifItemsFromProducts.FieldName = "TarifItemsFromProducts";
            this.colTarifItemsFromProducts.Name = "colTarifItemsFromProducts";
            // 
            // colParticipants
            // 
            this.colParticipants.FieldName = "Participants";
            this.colParticipants.Name = "colParticipants";
            // 
            // gridColumnTNAnmeldung
            // 
            this.gridColumnTNAnmeldung.Caption = "TN Anmeldung";
            this.gridColumnTNAnmeldung.FieldName = "TNInBooking";
            this.gridColumnTNAnmeldung.Name = "gridColumnTNAnmeldung";
            this.gridColumnTNAnmeldung.OptionsColumn.AllowEdit = false;
            this.gridColumnTNAnmeldung.OptionsColumn.ReadOnly = true;
            this.gridColumnTNAnmeldung.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumnTNAnmeldung.Visible = true;
            this.gridColumnTNAnmeldung.VisibleIndex = 8;
            // 
            // gridColumnFreiePlätze
            // 
            this.gridColumnFreiePlätze.Caption = "Freie Plätze";
            this.gridColumnFreiePlätze.FieldName = "FreePlaces";
            this.gridColumnFreiePlätze.Name = "gridColumnFreiePlätze";
            this.gridColumnFreiePlätze.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumnFreiePlätze.Visible = true;
            this.gridColumnFreiePlätze.VisibleIndex = 9;
            // 
            // gridColumnVerarbeitet
            // 
            this.gridColumnVerarbeitet.Caption = "Verarbeitet";
            this.gridColumnVerarbeitet.ColumnEdit = this.repositoryItemCheckEdit7;
            this.gridColumnVerarbeitet.FieldName = "Verarbeitet";
            this.gridColumnVerarbeitet.Name = "gridColumnVerarbeitet";
            this.gridColumnVerarbeitet.OptionsColumn.AllowEdit = false;
            this.gridColumnVerarbeitet.OptionsColumn.ReadOnly = true;
            this.gridColumnVerarbeitet.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnVerarbeitet.Visible = true;
            this.gridColumnVerarbeitet.VisibleIndex = 10;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // txtFirmenname
            // 
            this.txtFirmenname.Location = new System.Drawing.Point(276, 45);
            this.txtFirmenname.Name = "txtFirmenname";
            this.txtFirmenname.Size = new System.Drawing.Size(50, 20);
            this.txtFirmenname.StyleController = this.layoutControl1;
            this.txtFirmenname.TabIndex = 59;
            // 
            // txtVorname
            // 
            this.txtVorname.Location = new System.Drawing.Point(276, 69);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(50, 20);
            this.txtVorname.StyleController = this.layoutControl1;
            this.txtVorname.TabIndex = 5;
            // 
            // txtNachname
            // 
            this.txtNachname.Location = new System.Drawing.Point(276, 93);
            this.txtNachname.Name = "txtNachname";
            this.txtNachname.Size = new System.Drawing.Size(50, 20);
            this.txtNachname.StyleController = this.layoutControl1;
            this.txtNachname.TabIndex = 4;
            // 
            // dateBirthday
            // 
            this.dateBirthday.EditValue = null;
            this.dateBirthday.Location = new System.Drawing.Point(276, 117);
            this.dateBirthday.Name = "dateBirthday";
            this.dateBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBirthday.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateBirthday.Size = new System.Drawing.Size(50, 20);
            this.dateBirthday.StyleController = this.layoutControl1;
            this.dateBirthday.TabIndex = 9;
            // 
            // memoEdit11
            // 
            this.memoEdit11.Location = new System.Drawing.Point(606, 97);
            this.memoEdit11.Name = "memoEdit11";
            this.memoEdit11.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoEdit11.Size = new System.Drawing.Size(181, 120);
            this.memoEdit11.StyleController = this.layoutControl1;
            this.memoEdit11.TabIndex = 45;
            // 
            // memoAdresseUndKontakt
            // 
            this.memoAdresseUndKontakt.Location = new System.Drawing.Point(342, 97);
            this.memoAdresseUndKontakt.Name = "memoAdresseUndKontakt";
            this.memoAdresseUndKontakt.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoAdresseUndKontakt.Size = new System.Drawing.Size(260, 120);
            this.memoAdresseUndKontakt.StyleController = this.layoutControl1;
            this.memoAdresseUndKontakt.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.layoutControlGroupDocsGrid});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1144, 601);
            this.Root.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupDoublettenCheckREEmpfänger;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(803, 581);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupDoublettenCheckREEmpfänger,
            this.layoutControlGroupDoublettenchekTN,
            this.layoutControlGroupBookingLastPage});
            this.tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroup1_SelectedPageChanged);
            // 
            // layoutControlGroupDoublettenCheckREEmpfänger
            // 
            this.layoutControlGroupDoublettenCheckREEmpfänger.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCompanyName,
            this.layoutControlItemVorname,
            this.layoutControlItemNAchname,
            this.layoutControlItemBirthday,
            this.layoutControlGroupMoeglicheDoublette,
            this.emptySpaceItem1,
            this.splitterItem2,
            this.layoutControlGroup1});
            this.layoutControlGroupDoublettenCheckREEmpfänger.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDoublettenCheckREEmpfänger.Name = "layoutControlGroupDoublettenCheckREEmpfänger";
            this.layoutControlGroupDoublettenCheckREEmpfänger.Size = new System.Drawing.Size(779, 536);
            this.layoutControlGroupDoublettenCheckREEmpfänger.Text = "Doubletten Check Rechnungsempfänger";
            // 
            // layoutControlItemCompanyName
            // 
            this.layoutControlItemCompanyName.Control = this.txtFirmenname;
            this.layoutControlItemCompanyName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemCompanyName.CustomizationFormText = "Firmenname";
            this.layoutControlItemCompanyName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCompanyName.Name = "layoutControlItemCompanyName";
            this.layoutControlItemCompanyName.Size = new System.Drawing.Size(306, 24);
            this.layoutControlItemCompanyName.Text = "Firmenname";
            this.layoutControlItemCompanyName.TextSize = new System.Drawing.Size(248, 13);
            this.layoutControlItemCompanyName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemVorname
            // 
            this.layoutControlItemVorname.Control = this.txtVorname;
            this.layoutControlItemVorname.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemVorname.CustomizationFormText = "Vorname";
            this.layoutControlItemVorname.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemVorname.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemVorname.MinSize = new System.Drawing.Size(216, 24);
            this.layoutControlItemVorname.Name = "layoutControlItemVorname";
            this.layoutControlItemVorname.Size = new System.Drawing.Size(306, 24);
            this.layoutControlItemVorname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVorname.Text = "Vorname";
            this.layoutControlItemVorname.TextSize = new System.Drawing.Size(248, 13);
            this.layoutControlItemVorname.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemNAchname
            // 
            this.layoutControlItemNAchname.Control = this.txtNachname;
            this.layoutControlItemNAchname.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemNAchname.CustomizationFormText = "Nachname";
            this.layoutControlItemNAchname.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemNAchname.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemNAchname.MinSize = new System.Drawing.Size(236, 24);
            this.layoutControlItemNAchname.Name = "layoutControlItemNAchname";
            this.layoutControlItemNAchname.Size = new System.Drawing.Size(306, 24);
            this.layoutControlItemNAchname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNAchname.Text = "Nachname";
            this.layoutControlItemNAchname.TextSize = new System.Drawing.Size(248, 13);
            this.layoutControlItemNAchname.TrimClientAreaToControl = false;
            this.layoutControlItemNAchname.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemBirthday
            // 
            this.layoutControlItemBirthday.Control = this.dateBirthday;
            this.layoutControlItemBirthday.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemBirthday.CustomizationFormText = "Geburtstag";
            this.layoutControlItemBirthday.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemBirthday.Name = "layoutControlItemBirthday";
            this.layoutControlItemBirthday.Size = new System.Drawing.Size(306, 24);
            this.layoutControlItemBirthday.Text = "Geburtstag";
            this.layoutControlItemBirthday.TextSize = new System.Drawing.Size(248, 13);
            this.layoutControlItemBirthday.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroupMoeglicheDoublette
            // 
            this.layoutControlGroupMoeglicheDoublette.CustomizationFormText = "Mögliche Doublette";
            this.layoutControlGroupMoeglicheDoublette.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMoeglicheDoublette.ExpandButtonVisible = true;
            this.layoutControlGroupMoeglicheDoublette.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcisimpleButtonProceed,
            this.lcidGVDoublettenTeilnehmer,
            this.lcibtnWeiter,
            this.layoutControlItem2,
            this.splitterItem4});
            this.layoutControlGroupMoeglicheDoublette.Location = new System.Drawing.Point(0, 195);
            this.layoutControlGroupMoeglicheDoublette.Name = "layoutControlGroupMoeglicheDoublette";
            this.layoutControlGroupMoeglicheDoublette.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupMoeglicheDoublette.Size = new System.Drawing.Size(779, 341);
            this.layoutControlGroupMoeglicheDoublette.Text = "Mögliche Doublette";
            // 
            // lcisimpleButtonProceed
            // 
            this.lcisimpleButtonProceed.Control = this.simpleButtonProceed;
            this.lcisimpleButtonProceed.Location = new System.Drawing.Point(504, 287);
            this.lcisimpleButtonProceed.Name = "lcisimpleButtonProceed";
            this.lcisimpleButtonProceed.Size = new System.Drawing.Size(267, 26);
            this.lcisimpleButtonProceed.TextSize = new System.Drawing.Size(0, 0);
            this.lcisimpleButtonProceed.TextVisible = false;
            // 
            // lcidGVDoublettenTeilnehmer
            // 
            this.lcidGVDoublettenTeilnehmer.Control = this.dGVDoublettenTeilnehmer;
            this.lcidGVDoublettenTeilnehmer.Location = new System.Drawing.Point(0, 0);
            this.lcidGVDoublettenTeilnehmer.Name = "lcidGVDoublettenTeilnehmer";
            this.lcidGVDoublettenTeilnehmer.Size = new System.Drawing.Size(771, 134);
            this.lcidGVDoublettenTeilnehmer.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVDoublettenTeilnehmer.TextVisible = false;
            // 
            // lcibtnWeiter
            // 
            this.lcibtnWeiter.Control = this.btnWeiter;
            this.lcibtnWeiter.Location = new System.Drawing.Point(0, 287);
            this.lcibtnWeiter.Name = "lcibtnWeiter";
            this.lcibtnWeiter.Size = new System.Drawing.Size(504, 26);
            this.lcibtnWeiter.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnWeiter.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.customerListUserControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 141);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(771, 146);
            this.layoutControlItem2.Text = "Gesamtes Adressbuch (Doppelklick zur Auswahl)";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(248, 13);
            // 
            // splitterItem4
            // 
            this.splitterItem4.AllowHotTrack = true;
            this.splitterItem4.Location = new System.Drawing.Point(0, 134);
            this.splitterItem4.Name = "splitterItem4";
            this.splitterItem4.Size = new System.Drawing.Size(771, 7);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(306, 92);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 188);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(779, 7);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Adresse überarbeiten", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "editAdress", -1)});
            this.layoutControlGroup1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcimemoEdit11,
            this.lcimemoAdresseUndKontakt});
            this.layoutControlGroup1.Location = new System.Drawing.Point(306, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(473, 188);
            this.layoutControlGroup1.Text = ".";
            this.layoutControlGroup1.TextLocation = DevExpress.Utils.Locations.Default;
            this.layoutControlGroup1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroup1_CustomButtonClick);
            // 
            // lcimemoEdit11
            // 
            this.lcimemoEdit11.AllowHtmlStringInCaption = true;
            this.lcimemoEdit11.Control = this.memoEdit11;
            this.lcimemoEdit11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcimemoEdit11.CustomizationFormText = "<b>Doublette</b>";
            this.lcimemoEdit11.Location = new System.Drawing.Point(264, 0);
            this.lcimemoEdit11.MinSize = new System.Drawing.Size(185, 20);
            this.lcimemoEdit11.Name = "lcimemoEdit11";
            this.lcimemoEdit11.Size = new System.Drawing.Size(185, 142);
            this.lcimemoEdit11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcimemoEdit11.Text = "<b>Doublette</b>";
            this.lcimemoEdit11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcimemoEdit11.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcimemoEdit11.TextSize = new System.Drawing.Size(52, 13);
            this.lcimemoEdit11.TextToControlDistance = 5;
            // 
            // lcimemoAdresseUndKontakt
            // 
            this.lcimemoAdresseUndKontakt.AllowHtmlStringInCaption = true;
            this.lcimemoAdresseUndKontakt.Control = this.memoAdresseUndKontakt;
            this.lcimemoAdresseUndKontakt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcimemoAdresseUndKontakt.CustomizationFormText = "Adresse  Kontakt";
            this.lcimemoAdresseUndKontakt.Location = new System.Drawing.Point(0, 0);
            this.lcimemoAdresseUndKontakt.MinSize = new System.Drawing.Size(201, 20);
            this.lcimemoAdresseUndKontakt.Name = "lcimemoAdresseUndKontakt";
            this.lcimemoAdresseUndKontakt.Size = new System.Drawing.Size(264, 142);
            this.lcimemoAdresseUndKontakt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcimemoAdresseUndKontakt.Text = "<b>Kontaktdaten<b>";
            this.lcimemoAdresseUndKontakt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcimemoAdresseUndKontakt.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcimemoAdresseUndKontakt.TextSize = new System.Drawing.Size(71, 13);
            this.lcimemoAdresseUndKontakt.TextToControlDistance = 5;
            // 
            // layoutControlGroupDoublettenchekTN
            // 
            this.layoutControlGroupDoublettenchekTN.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridParticipantsProcessor,
            this.lcidgVParticipantsDoubletten,
            this.splitterItem3,
            this.lcibtnProceedToBookings,
            this.lcibtnNewParticipant,
            this.lcibtnTakeDoubletteParticipant,
            this.layoutControlGroup3});
            this.layoutControlGroupDoublettenchekTN.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDoublettenchekTN.Name = "layoutControlGroupDoublettenchekTN";
            this.layoutControlGroupDoublettenchekTN.Size = new System.Drawing.Size(779, 536);
            this.layoutControlGroupDoublettenchekTN.Text = "Doubletten Check Teilnehmer";
            // 
            // lcigridParticipantsProcessor
            // 
            this.lcigridParticipantsProcessor.Control = this.gridParticipantsProcessor;
            this.lcigridParticipantsProcessor.Location = new System.Drawing.Point(0, 0);
            this.lcigridParticipantsProcessor.Name = "lcigridParticipantsProcessor";
            this.lcigridParticipantsProcessor.Size = new System.Drawing.Size(453, 536);
            this.lcigridParticipantsProcessor.Text = "Daten in Bestellung";
            this.lcigridParticipantsProcessor.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcigridParticipantsProcessor.TextSize = new System.Drawing.Size(248, 13);
            // 
            // lcidgVParticipantsDoubletten
            // 
            this.lcidgVParticipantsDoubletten.Control = this.dgVParticipantsDoubletten;
            this.lcidgVParticipantsDoubletten.Location = new System.Drawing.Point(460, 209);
            this.lcidgVParticipantsDoubletten.Name = "lcidgVParticipantsDoubletten";
            this.lcidgVParticipantsDoubletten.Size = new System.Drawing.Size(319, 275);
            this.lcidgVParticipantsDoubletten.Text = "Alle gefundenen Doubletten:";
            this.lcidgVParticipantsDoubletten.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcidgVParticipantsDoubletten.TextSize = new System.Drawing.Size(248, 13);
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.Location = new System.Drawing.Point(453, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(7, 484);
            // 
            // lcibtnProceedToBookings
            // 
            this.lcibtnProceedToBookings.Control = this.btnProceedToBookings;
            this.lcibtnProceedToBookings.Location = new System.Drawing.Point(453, 510);
            this.lcibtnProceedToBookings.Name = "lcibtnProceedToBookings";
            this.lcibtnProceedToBookings.Size = new System.Drawing.Size(326, 26);
            this.lcibtnProceedToBookings.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnProceedToBookings.TextVisible = false;
            // 
            // lcibtnNewParticipant
            // 
            this.lcibtnNewParticipant.Control = this.btnNewParticipant;
            this.lcibtnNewParticipant.Location = new System.Drawing.Point(453, 484);
            this.lcibtnNewParticipant.Name = "lcibtnNewParticipant";
            this.lcibtnNewParticipant.Size = new System.Drawing.Size(222, 26);
            this.lcibtnNewParticipant.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnNewParticipant.TextVisible = false;
            // 
            // lcibtnTakeDoubletteParticipant
            // 
            this.lcibtnTakeDoubletteParticipant.Control = this.btnTakeDoubletteParticipant;
            this.lcibtnTakeDoubletteParticipant.Location = new System.Drawing.Point(675, 484);
            this.lcibtnTakeDoubletteParticipant.Name = "lcibtnTakeDoubletteParticipant";
            this.lcibtnTakeDoubletteParticipant.Size = new System.Drawing.Size(104, 26);
            this.lcibtnTakeDoubletteParticipant.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnTakeDoubletteParticipant.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Adresse überarbeiten", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "adressedit", -1)});
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcimemoEditEinzelTeilnehmer,
            this.lcimemoEditDoubletteTeilnehmer});
            this.layoutControlGroup3.Location = new System.Drawing.Point(460, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(319, 209);
            this.layoutControlGroup3.Text = ".";
            this.layoutControlGroup3.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroup3_CustomButtonClick);
            // 
            // lcimemoEditEinzelTeilnehmer
            // 
            this.lcimemoEditEinzelTeilnehmer.Control = this.memoEditEinzelTeilnehmer;
            this.lcimemoEditEinzelTeilnehmer.Location = new System.Drawing.Point(0, 0);
            this.lcimemoEditEinzelTeilnehmer.Name = "lcimemoEditEinzelTeilnehmer";
            this.lcimemoEditEinzelTeilnehmer.Size = new System.Drawing.Size(210, 163);
            this.lcimemoEditEinzelTeilnehmer.Text = "Teilnehmer:";
            this.lcimemoEditEinzelTeilnehmer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcimemoEditEinzelTeilnehmer.TextSize = new System.Drawing.Size(60, 13);
            this.lcimemoEditEinzelTeilnehmer.TextToControlDistance = 5;
            // 
            // lcimemoEditDoubletteTeilnehmer
            // 
            this.lcimemoEditDoubletteTeilnehmer.Control = this.memoEditDoubletteTeilnehmer;
            this.lcimemoEditDoubletteTeilnehmer.Location = new System.Drawing.Point(210, 0);
            this.lcimemoEditDoubletteTeilnehmer.Name = "lcimemoEditDoubletteTeilnehmer";
            this.lcimemoEditDoubletteTeilnehmer.Size = new System.Drawing.Size(85, 163);
            this.lcimemoEditDoubletteTeilnehmer.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lcimemoEditDoubletteTeilnehmer.Text = "Doublette:";
            this.lcimemoEditDoubletteTeilnehmer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcimemoEditDoubletteTeilnehmer.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcimemoEditDoubletteTeilnehmer.TextSize = new System.Drawing.Size(55, 13);
            this.lcimemoEditDoubletteTeilnehmer.TextToControlDistance = 5;
            // 
            // layoutControlGroupBookingLastPage
            // 
            this.layoutControlGroupBookingLastPage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilblInvoiceReceiverData,
            this.lcichkInvoicingForCourses,
            this.layoutControlItemProducts,
            this.lcigridControlParticipants,
            this.splitterItem1,
            this.lcibtnBookAll,
            this.lcibtnBookSelectedPerson});
            this.layoutControlGroupBookingLastPage.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBookingLastPage.Name = "layoutControlGroupBookingLastPage";
            this.layoutControlGroupBookingLastPage.Size = new System.Drawing.Size(779, 536);
            this.layoutControlGroupBookingLastPage.Text = "Buchungen durchführen";
            // 
            // lcilblInvoiceReceiverData
            // 
            this.lcilblInvoiceReceiverData.Control = this.lblInvoiceReceiverData;
            this.lcilblInvoiceReceiverData.Location = new System.Drawing.Point(0, 0);
            this.lcilblInvoiceReceiverData.Name = "lcilblInvoiceReceiverData";
            this.lcilblInvoiceReceiverData.Size = new System.Drawing.Size(779, 17);
            this.lcilblInvoiceReceiverData.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblInvoiceReceiverData.TextVisible = false;
            // 
            // lcichkInvoicingForCourses
            // 
            this.lcichkInvoicingForCourses.Control = this.chkInvoicingForCourses;
            this.lcichkInvoicingForCourses.Location = new System.Drawing.Point(0, 17);
            this.lcichkInvoicingForCourses.Name = "lcichkInvoicingForCourses";
            this.lcichkInvoicingForCourses.Size = new System.Drawing.Size(779, 23);
            this.lcichkInvoicingForCourses.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkInvoicingForCourses.TextVisible = false;
            // 
            // layoutControlItemProducts
            // 
            this.layoutControlItemProducts.Control = this.gridControlOrderItems;
            this.layoutControlItemProducts.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemProducts.Name = "layoutControlItemProducts";
            this.layoutControlItemProducts.Size = new System.Drawing.Size(779, 181);
            this.layoutControlItemProducts.Text = "Produkte:";
            this.layoutControlItemProducts.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemProducts.TextSize = new System.Drawing.Size(248, 13);
            // 
            // lcigridControlParticipants
            // 
            this.lcigridControlParticipants.Control = this.gridControlParticipants;
            this.lcigridControlParticipants.CustomizationFormText = "Teilnehmer";
            this.lcigridControlParticipants.Location = new System.Drawing.Point(0, 228);
            this.lcigridControlParticipants.Name = "lcigridControlParticipants";
            this.lcigridControlParticipants.Size = new System.Drawing.Size(779, 282);
            this.lcigridControlParticipants.Text = "Teilnehmer:";
            this.lcigridControlParticipants.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcigridControlParticipants.TextSize = new System.Drawing.Size(248, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 221);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(779, 7);
            // 
            // lcibtnBookAll
            // 
            this.lcibtnBookAll.Control = this.btnBookBatch;
            this.lcibtnBookAll.Location = new System.Drawing.Point(497, 510);
            this.lcibtnBookAll.Name = "lcibtnBookAll";
            this.lcibtnBookAll.Size = new System.Drawing.Size(282, 26);
            this.lcibtnBookAll.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnBookAll.TextVisible = false;
            // 
            // lcibtnBookSelectedPerson
            // 
            this.lcibtnBookSelectedPerson.Control = this.btnBookSelectedPerson;
            this.lcibtnBookSelectedPerson.Location = new System.Drawing.Point(0, 510);
            this.lcibtnBookSelectedPerson.Name = "lcibtnBookSelectedPerson";
            this.lcibtnBookSelectedPerson.Size = new System.Drawing.Size(497, 26);
            this.lcibtnBookSelectedPerson.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnBookSelectedPerson.TextVisible = false;
            // 
            // layoutControlGroupDocsGrid
            // 
            this.layoutControlGroupDocsGrid.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutControlGroupDocsGrid.ExpandButtonVisible = true;
            this.layoutControlGroupDocsGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupDocsGrid.Location = new System.Drawing.Point(803, 0);
            this.layoutControlGroupDocsGrid.Name = "layoutControlGroupDocsGrid";
            this.layoutControlGroupDocsGrid.Size = new System.Drawing.Size(321, 581);
            this.layoutControlGroupDocsGrid.Text = "hochgeladene Dokumente";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlDocs;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(297, 537);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // xpCollection1
            // 
            this.xpCollection1.ObjectType = typeof(K3Daten.tblParticipantStornoRequests);
            // 
            // gridColumn11
            // 
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            // 
            // contextMenuStripTeilnehmer1
            // 
            this.contextMenuStripTeilnehmer1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.historieUndNotizenAnschauenToolStripMenuItem1,
            this.stammdatenLadenToolStripMenuItem1,
            this.adressqualifizierungToolStripMenuItem11,
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem1});
            this.contextMenuStripTeilnehmer1.Name = "contextMenuStripTeilnehmer";
            this.contextMenuStripTeilnehmer1.Size = new System.Drawing.Size(244, 92);
            // 
            // historieUndNotizenAnschauenToolStripMenuItem1
            // 
            this.historieUndNotizenAnschauenToolStripMenuItem1.Name = "historieUndNotizenAnschauenToolStripMenuItem1";
            this.historieUndNotizenAnschauenToolStripMenuItem1.Size = new System.Drawing.Size(243, 22);
            this.historieUndNotizenAnschauenToolStripMenuItem1.Text = "Historie und Notizen anschauen";
            // 
            // stammdatenLadenToolStripMenuItem1
            // 
            this.stammdatenLadenToolStripMenuItem1.Name = "stammdatenLadenToolStripMenuItem1";
            this.stammdatenLadenToolStripMenuItem1.Size = new System.Drawing.Size(243, 22);
            this.stammdatenLadenToolStripMenuItem1.Text = "Stammdaten laden";
            // 
            // adressqualifizierungToolStripMenuItem11
            // 
            this.adressqualifizierungToolStripMenuItem11.Name = "adressqualifizierungToolStripMenuItem11";
            this.adressqualifizierungToolStripMenuItem11.Size = new System.Drawing.Size(243, 22);
            this.adressqualifizierungToolStripMenuItem11.Text = "Adressqualifizierung";
            // 
            // gesamtesAdressbuchAnzeigenToolStripMenuItem1
            // 
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem1.Name = "gesamtesAdressbuchAnzeigenToolStripMenuItem1";
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem1.Size = new System.Drawing.Size(243, 22);
            this.gesamtesAdressbuchAnzeigenToolStripMenuItem1.Text = "Gesamtes Adressbuch anzeigen";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 521);
            this.layoutControlGroup2.Name = "LayoutRootGroupForRestore";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1124, 55);
            this.layoutControlGroup2.Tag = "LayoutRootGroupForRestore";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // BookingFormShoppingBasket
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BookingFormShoppingBasket";
            this.Size = new System.Drawing.Size(1144, 601);
            this.Load += new System.EventHandler(this.BookingFormShoppingBasket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedMassBookingsDocumentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDoubletteTeilnehmer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEinzelTeilnehmer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVParticipantsDoubletten)).EndInit();
            this.contextMenuStripTeilnehmer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParticipantsDoubletten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParticipantsProcessor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceParticipants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParticipantsProcessor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDoublettenTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeilnehmerDoubletten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoicingForCourses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParticipants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParticipants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookingsBookinbgItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmenname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNachname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAdresseUndKontakt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDoublettenCheckREEmpfänger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVorname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNAchname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMoeglicheDoublette)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcisimpleButtonProceed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVDoublettenTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnWeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoAdresseUndKontakt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDoublettenchekTN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridParticipantsProcessor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidgVParticipantsDoubletten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnProceedToBookings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNewParticipant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnTakeDoubletteParticipant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEditEinzelTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimemoEditDoubletteTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBookingLastPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblInvoiceReceiverData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkInvoicingForCourses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControlParticipants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookSelectedPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDocsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            this.contextMenuStripTeilnehmer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Initialize Controls
       

        /// <summary>
        /// Design-time binding source typed to bookingsBookinbgItemParticipant. This gives the
        /// participant-processor grid its column schema before real data is assigned.
        /// </summary>
        private BindingSource bindingSourceParticipants;
        /// <summary>
        /// Typed to tblParticipantStornoRequests and registered with components for disposal, but
        /// bound to no control in this layout.
        /// </summary>
        private XPCollection xpCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        /// <summary>
        /// AllowHtmlString is on and the height sizes itself, so tagged or multi-line text set at
        /// runtime grows the label downward.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl lblInvoiceReceiverData;
        /// <summary>
        /// Bound to bookingsBookinbgItemBindingSource. Its view has GroupCount 1 and one sort, on
        /// colisKursItem, so rows are grouped by isKursItem, and CustomDrawGroupRow paints those
        /// group rows.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControlOrderItems;
        /// <summary>
        /// Click goes to GridView1_Click. Users cannot group, so the isKursItem grouping stays
        /// fixed.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewOrderItems;
        public DevExpress.XtraEditors.TextEdit txtNachname;
        /// <summary>
        /// Parent of every visible control here. A control only appears where a LayoutControlItem
        /// in the Root tree points at it.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Click is wired to BtnBookBatch_Click. It sits beside the single-person button on the
        /// booking page.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnBookBatch;
        /// <summary>
        /// Starts disabled. It becomes usable only when code elsewhere on this control enables it.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnBookSelectedPerson;
        public DevExpress.XtraEditors.TextEdit txtVorname;
        public DevExpress.XtraEditors.TextEdit txtFirmenname;
        public DevExpress.XtraEditors.DateEdit dateBirthday;
        /// <summary>
        /// Typed to bookingsBookinbgItem. The order-items grid's field names such as isKursItem and
        /// Preis must match that type's property names.
        /// </summary>
        private BindingSource bookingsBookinbgItemBindingSource;
        /// <summary>
        /// Holds exactly two top-level items: tabbedControlGroup1 on the left, 803 wide, and
        /// layoutControlGroupDocsGrid at x 803.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// InitializeComponent neither creates nor places this label, so it is still null when that
        /// method returns.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        public DevExpress.XtraEditors.MemoEdit memoAdresseUndKontakt;
        /// <summary>
        /// Click is wired to simpleButton1_Click, not to a handler that carries the button's own
        /// name.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnWeiter;
        /// <summary>
        /// Uses check-box row selection. A click outside the check-box column resets the selection,
        /// and Click is handled by gridViewTeilnehmerDoubletten_Click.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewTeilnehmerDoubletten;
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumnBirthday;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumnKdNr;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumnzusatzCharakteristika;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumnHistorie;
        /// <summary>
        /// Named and tagged LayoutRootGroupForRestore, but not added to Root, so it is not shown.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		public DevExpress.XtraEditors.CheckEdit chkInvoicingForCourses;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// These four name and birthday items start with visibility Never, so their editors are
        /// hidden on the first tab until code changes that setting.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItemBirthday;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItemNAchname;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItemVorname;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItemCompanyName;
        /// <summary>
        /// ExpandButtonVisible lets the user collapse the document list next to the tabs.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDocsGrid;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItemProducts;
        /// <summary>
        /// Click is handled by gridViewParticipantsDoubletten_Click.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewParticipantsDoubletten;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewParticipants;
        /// <summary>
        /// Bound to bindingSourceParticipants and shown on the second tab under the caption "Daten
        /// in Bestellung".
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridParticipantsProcessor;
        /// <summary>
        /// The internal view whose RowCellStyle, CustomUnboundColumnData and DoubleClick events are
        /// wired to this control. Its Editable flag is false, so every change to the participant
        /// rows has to come from code, not from in-cell editing.
        /// </summary>
        internal DevExpress.XtraGrid.Views.Grid.GridView gridViewParticipantsProcessor;
        private DevExpress.XtraGrid.Columns.GridColumn colItemID1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemIDSpecified1;
        private DevExpress.XtraGrid.Columns.GridColumn colAnrede1;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname1;
        private DevExpress.XtraGrid.Columns.GridColumn colNachname1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganisationName1;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatz;
        private DevExpress.XtraGrid.Columns.GridColumn colKundennummer;
        private DevExpress.XtraGrid.Columns.GridColumn colGeburtsdatum1;
        private DevExpress.XtraGrid.Columns.GridColumn colTnid1;
        private DevExpress.XtraGrid.Columns.GridColumn colKnownUser1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail1;
        /// <summary>
        /// Despite its name, this column binds to the unbound field "UserKnown", not to
        /// IsProcessedByBooking. Its Boolean values come from
        /// gridViewParticipantsProcessor_CustomUnboundColumnData, so renaming the field breaks that
        /// handler's match.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsProcessedByBooking1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn coladdress1;
        private DevExpress.XtraGrid.Columns.GridColumn colContactCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colDynamicExtensions1;
        private DevExpress.XtraGrid.Columns.GridColumn colvouchers1;
        private DevExpress.XtraGrid.Columns.GridColumn colsingleDates1;
        /// <summary>
        /// InitializeComponent wires no Click handler to this button.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnProceedToBookings;
        private DevExpress.XtraEditors.SimpleButton btnTakeDoubletteParticipant;
        private DevExpress.XtraEditors.SimpleButton btnNewParticipant;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        /// <summary>
        /// Click is handled by simpleButtonProceed_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonProceed;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        /// <summary>
        /// Opens on the invoice-recipient duplicate tab. SelectedPageChanged calls
        /// tabbedControlGroup1_SelectedPageChanged on every tab switch.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDoublettenCheckREEmpfänger;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMoeglicheDoublette;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDoublettenchekTN;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBookingLastPage;
        private DevExpress.XtraLayout.SplitterItem splitterItem4;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        /// <summary>
        /// AllowHtmlDraw is on, so text set here is drawn with HTML formatting, like
        /// memoAdresseUndKontakt.
        /// </summary>
        public DevExpress.XtraEditors.MemoEdit memoEdit11;
        public DevExpress.XtraGrid.GridControl dgVParticipantsDoubletten;
        private DevExpress.XtraLayout.LayoutControlItem lcigridParticipantsProcessor;
        public DevExpress.XtraLayout.LayoutControlItem lcidgVParticipantsDoubletten;
        /// <summary>
        /// Declares a detail level "Level1" with no view attached, and ShowOnlyPredefinedDetails is
        /// on, so only predefined detail views can appear.
        /// </summary>
        public DevExpress.XtraGrid.GridControl dGVDoublettenTeilnehmer;
        public DevExpress.XtraLayout.LayoutControlItem lcisimpleButtonProceed;
        public DevExpress.XtraLayout.LayoutControlItem lcidGVDoublettenTeilnehmer;
        public DevExpress.XtraLayout.LayoutControlItem lcibtnWeiter;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnProceedToBookings;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnTakeDoubletteParticipant;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnNewParticipant;
        public DevExpress.XtraLayout.LayoutControlItem lcilblInvoiceReceiverData;
        public DevExpress.XtraLayout.LayoutControlItem lcichkInvoicingForCourses;
        public DevExpress.XtraLayout.LayoutControlItem lcibtnBookSelectedPerson;
        public DevExpress.XtraLayout.LayoutControlItem lcibtnBookAll;
        /// <summary>
        /// These five columns are only named; no view's Columns collection receives them.
        /// </summary>
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// No DataSource is set for this grid in InitializeComponent, so its rows stay empty until
        /// one is assigned at runtime. Its view's column FieldNames must match the participant
        /// type's properties.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControlParticipants;
        public DevExpress.XtraLayout.LayoutControlItem lcigridControlParticipants;
        private DevExpress.XtraGrid.Columns.GridColumn colItemID;
        private DevExpress.XtraGrid.Columns.GridColumn colItemIDSpecified;
        private DevExpress.XtraGrid.Columns.GridColumn colAnrede;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colNachname;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganisationName;
        private DevExpress.XtraGrid.Columns.GridColumn colGeburtsdatum;
        private DevExpress.XtraGrid.Columns.GridColumn colTnid;
        private DevExpress.XtraGrid.Columns.GridColumn colKnownUser;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn coladdress;
        private DevExpress.XtraGrid.Columns.GridColumn colContactCollection;
        private DevExpress.XtraGrid.Columns.GridColumn colDynamicExtensions;
        private DevExpress.XtraGrid.Columns.GridColumn colvouchers;
        private DevExpress.XtraGrid.Columns.GridColumn colsingleDates;
        /// <summary>
        /// Bound to IsProcessedByBooking with AllowEdit off, and shown with the caption
        /// "verarbeitet" through a check-box editor.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsProcessedByBooking;
        private DevExpress.XtraGrid.Columns.GridColumn colGuid;
        private DevExpress.XtraGrid.Columns.GridColumn colSeminarNr;
        private DevExpress.XtraGrid.Columns.GridColumn colBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colZeit;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colPreis;
        /// <summary>
        /// The sort column behind the order-items grouping. Removing it or its sort entry removes
        /// the grouping.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colisKursItem;
        private DevExpress.XtraGrid.Columns.GridColumn colisProductItem;
        private DevExpress.XtraGrid.Columns.GridColumn colisTarifItem;
        private DevExpress.XtraGrid.Columns.GridColumn colImageUrl;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifItemsFromProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colParticipants;
        /// <summary>
        /// Unbound integer column "TNInBooking". It has no backing property, so
        /// GridViewOrderItems_CustomUnboundColumnData must supply its value or the cell shows
        /// empty.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTNAnmeldung;
        /// <summary>
        /// Unbound integer column "FreePlaces", also filled by
        /// GridViewOrderItems_CustomUnboundColumnData. Its column name contains a non-ASCII
        /// character, while the field name is ASCII.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFreiePlätze;
        /// <summary>
        /// Unbound Boolean column "Verarbeitet", read-only and filled by the same order-items
        /// handler.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVerarbeitet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGeburtstag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKdNr2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnzusatzCharakteristika2;
        /// <summary>
        /// Both duplicate grids point a Historie column at the unbound FieldName "gridColumn4". Any
        /// value logic keyed on that string affects both grids.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistorie2;
        public DevExpress.XtraEditors.MemoEdit memoEditEinzelTeilnehmer;
        public DevExpress.XtraEditors.MemoEdit memoEditDoubletteTeilnehmer;
        /// <summary>
        /// Its header button, tagged "adressedit", raises layoutControlGroup3_CustomButtonClick.
        /// The first tab's group uses the tag "editAdress", so code that tells the buttons apart by
        /// tag sees different strings.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        public DevExpress.XtraLayout.LayoutControlItem lcimemoEdit11;
        public DevExpress.XtraLayout.LayoutControlItem lcimemoAdresseUndKontakt;
        public DevExpress.XtraLayout.LayoutControlItem lcimemoEditEinzelTeilnehmer;
        /// <summary>
        /// Shows WaitForm1 over this control. ClosingDelay is 500 ms, so the wait form stays up at
        /// least half a second after a close request, which avoids flicker on short operations.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        /// <summary>
        /// Its header button, tagged "editAdress", raises layoutControlGroup1_CustomButtonClick.
        /// The group caption is a single dot.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Double-clicking a row in its view opens that document through gridViewDocs_DoubleClick.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControlDocs;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewDocs;
        public DevExpress.XtraGrid.Columns.GridColumn colName;
        public DevExpress.XtraGrid.Columns.GridColumn colExtension;
        /// <summary>
        /// Hidden, but the double-click handler reads Base64EncodedDocument from the row object, so
        /// opening a document does not depend on this column.
        /// </summary>
        public DevExpress.XtraGrid.Columns.GridColumn colBase64EncodedDocument;
        private BindingSource selectedMassBookingsDocumentBindingSource;
        public DevExpress.XtraLayout.LayoutControlItem lcimemoEditDoubletteTeilnehmer;

        /// <summary>
        /// Starts with SelectedTNID 0. It sits in the duplicate group under a caption that invites
        /// a double-click to choose.
        /// </summary>
        public CustomerListUserControl customerListUserControl1;
        /// <summary>
        /// Shared context menu for both duplicate grids, dgVParticipantsDoubletten and
        /// dGVDoublettenTeilnehmer. A change to its items affects both grids.
        /// </summary>
        internal ContextMenuStrip contextMenuStripTeilnehmer;
        private ToolStripMenuItem gesamtesAdressbuchAnzeigenToolStripMenuItem;
        private ToolStripMenuItem historieUndNotizenAnschauenToolStripMenuItem;
        private ToolStripMenuItem adressqualifizierungToolStripMenuItem1;
        private ToolStripMenuItem stammdatenLadenToolStripMenuItem;
        /// <summary>
        /// Second menu with the same item texts and the same Name string as
        /// contextMenuStripTeilnehmer. InitializeComponent assigns it to no control.
        /// </summary>
        internal ContextMenuStrip contextMenuStripTeilnehmer1;
        private ToolStripMenuItem historieUndNotizenAnschauenToolStripMenuItem1;
        private ToolStripMenuItem stammdatenLadenToolStripMenuItem1;
        private ToolStripMenuItem adressqualifizierungToolStripMenuItem11;
        private ToolStripMenuItem gesamtesAdressbuchAnzeigenToolStripMenuItem1;
    }
    #endregion


}
