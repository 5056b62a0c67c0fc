/*
 * Builds the control's grids, editors, ribbon buttons and layout, binds columns to data fields and
 * wires click handlers, then continues the setup in three further methods.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using MITETOR;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class teamleiterAbrechnung : DevExpress.XtraEditors.XtraUserControl
    {
        #region Private Methods
        /// <summary>
        /// In gridOP, any whole row whose kursStatus equals "4" is drawn italic and struck through.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            colStatusGesamt = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatusGebietsleiter = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatusMonatKursbezogen = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatusKursMonat = new DevExpress.XtraGrid.Columns.GridColumn();
            dGVOP = new DevExpress.XtraGrid.GridControl();
            gridOP = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnDisplayname = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            colNachname = new DevExpress.XtraGrid.Columns.GridColumn();
            colAusfuehrung = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colBezahlt = new DevExpress.XtraGrid.Columns.GridColumn();
            repBezahlt = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colBarzahlung = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colTarif = new DevExpress.XtraGrid.Columns.GridColumn();
            colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKursleiter = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnAssistent3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colZuschlag = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colKrankheitsgrund = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBoxKrankheitsGruende = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            gridColumnGutschriftsID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnIsKrank = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            radioGroupBezahlt = new DevExpress.XtraEditors.RadioGroup();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnTakeDatesFromDateEdits = new DevExpress.XtraEditors.SimpleButton();
            dateEditEndeDerPeriode = new DevExpress.XtraEditors.DateEdit();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            barSubItemDruckExport = new DevExpress.XtraBars.BarSubItem();
            barButtonItemPDF = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemXLS = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAnsichtSpeichern = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemInBuchungsstapelübertragen = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAbrechnungsMonat = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAktuelleAnsichtInBuchungsstapel = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            dateEditStartPeriode = new DevExpress.XtraEditors.DateEdit();
            lblPrintGebietsleiterList = new DevExpress.XtraEditors.LabelControl();
            lblGotoFinanzenGebietsleiter = new DevExpress.XtraEditors.LabelControl();
            lblNachAbrechnungGebietsleiter = new DevExpress.XtraEditors.LabelControl();
            lblCreateGebietsleiterAbrechnung = new DevExpress.XtraEditors.LabelControl();
            dGVMonatGebietsleiter = new DevExpress.XtraGrid.GridControl();
            gridViewGebietsleiter = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnVorname3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnNachname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnTermin2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            gridColumnAnwesend2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnAbgerechnet2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnBetrag2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridColumnKursname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKursnummer2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKursleiter2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnAssistent = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnZuschläge = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKrank = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnKrankBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnGutschriftID = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnTeilnehmer2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnSäumigeTN = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            lookUpEditGebietsleiter = new DevExpress.XtraEditors.LookUpEdit();
            lookUpEditMonatGebietsleiter = new DevExpress.XtraEditors.LookUpEdit();
            lblShowRestbetraege = new DevExpress.XtraEditors.LabelControl();
            chkAuchBeendeteAnzeigen = new DevExpress.XtraEditors.CheckEdit();
            lblGotoFinanzenKursAbrechnung = new DevExpress.XtraEditors.LabelControl();
            lblAbrechnungKursErzeugen = new DevExpress.XtraEditors.LabelControl();
            gridControlKursAbrechnung = new DevExpress.XtraGrid.GridControl();
            contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            alsAnwesendMarkierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            krankheitstagNachtragenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            anderenTrainerNachtragenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            detailsAnzeigenbeiRückwirkenderAbrechnungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            switchBetragReduziertesHonorarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            eigenenBetragDefinierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gridViewKursAbrechnung = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnNachname4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnTermin3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            gridColumnAnwesend3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnAbgerechnet3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnBetrag3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridColumnKursname3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKursnummer3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKursleiter3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnAssistent2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnZuschläge2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKrank2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnKrankBeschreibung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnGutschriftID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnTeilnehmer = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            lblShowOffenePosten = new DevExpress.XtraEditors.LabelControl();
            lblSaveAnsicht = new DevExpress.XtraEditors.LabelControl();
            lblCreateAbrechnungFor = new DevExpress.XtraEditors.LabelControl();
            gridControlMonatsAbrechnung = new DevExpress.XtraGrid.GridControl();
            gridViewMonatsAbrechnung = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnVorname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnNachname = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnTermin = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            gridColumnAnwesend = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnAbgerechnet = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridColumnKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKursleiter4 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnAssistent4 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnZuschlag = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKrank3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditKrank = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnKrankBeschreibung4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnAbrechnungsnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            colBilledTNs = new DevExpress.XtraGrid.Columns.GridColumn();
            colNichtbezahlte = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKostenstelle = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEditKostenstellen = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumnUhrzeiten = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDauerh = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnNote = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            lookUpEditPersonenMonat = new DevExpress.XtraEditors.LookUpEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lookUpEditKurse = new DevExpress.XtraEditors.LookUpEdit();
            lblPrintTNList = new DevExpress.XtraEditors.LabelControl();
            lookUpEditSelectMonat = new DevExpress.XtraEditors.LookUpEdit();
            filterControl1 = new DevExpress.XtraEditors.FilterControl();
            listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutControlGroupMonatGebietsleiter = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemlookUpEditMonatGebietsleiter = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemlookUpEditGebietsleiter = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemdGVMonatGebietsleiter = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemlblCreateGebietsleiterAbrechnung = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemlblNachAbrechnungGebietsleiter = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemlblGotoFinanzenGebietsleiter = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemlblPrintGebietsleiterList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupGesamt = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemdGVOP = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemradioGroupBezahlt = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemlistBoxControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemfilterControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemlblSaveAnsicht = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupMonatsUebersicht = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemlblPrintTNList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSelectPerson = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemgridControlMonatsAbrechnung = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemlblCreateAbrechnungFor = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemlblShowOffenePosten = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemShowValideRestTermine = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupAbrechnungsperiode = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemEndAbrechnungsPeriode = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemStartPeriode = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItembtnTakeDatesFromDateEdits = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupMonatsauswahl = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemlookUpEditSelectMonat = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroupKursbezogen = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemlookUpEditKurse = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemlabelControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemgridControlKursAbrechnung = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemlblAbrechnungKursErzeugen = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemlblGotoFinanzenKursAbrechnung = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemchkAuchBeendeteAnzeigen = new DevExpress.XtraLayout.LayoutControlItem();
            contextMenuStripKursAbrechungsGrid = new System.Windows.Forms.ContextMenuStrip(components);
            krankheitstagNachtragenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            anderenTrainerNachtragenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            anwesenheitVerändernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            barTools = new DevExpress.XtraBars.Bar();
            barTools2 = new DevExpress.XtraBars.Bar();
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            contextMenuStripMonatsAbrechung = new System.Windows.Forms.ContextMenuStrip(components);
            ((System.ComponentModel.ISupportInitialize)(dGVOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repBezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBoxKrankheitsGruende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroupBezahlt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dateEditEndeDerPeriode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEndeDerPeriode.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditStartPeriode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditStartPeriode.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dGVMonatGebietsleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewGebietsleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditGebietsleiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditMonatGebietsleiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkAuchBeendeteAnzeigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlKursAbrechnung)).BeginInit();
            contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridViewKursAbrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlMonatsAbrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewMonatsAbrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEditKrank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEditKostenstellen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditPersonenMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditKurse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditSelectMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(listBoxControl1)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupMonatGebietsleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlookUpEditMonatGebietsleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlookUpEditGebietsleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemdGVMonatGebietsleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlblCreateGebietsleiterAbrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlblNachAbrechnungGebietsleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlblGotoFinanzenGebietsleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlblPrintGebietsleiterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupGesamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemdGVOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemradioGroupBezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlistBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemfilterControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlblSaveAnsicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupMonatsUebersicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlblPrintTNList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemSelectPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemgridControlMonatsAbrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlblCreateAbrechnungFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlblShowOffenePosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemShowValideRestTermine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupAbrechnungsperiode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemEndAbrechnungsPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemStartPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItembtnTakeDatesFromDateEdits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupMonatsauswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlookUpEditSelectMonat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupKursbezogen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlookUpEditKurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlabelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemgridControlKursAbrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlblAbrechnungKursErzeugen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemlblGotoFinanzenKursAbrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemchkAuchBeendeteAnzeigen)).BeginInit();
            contextMenuStripKursAbrechungsGrid.SuspendLayout();
            SuspendLayout();
            // 
            // colStatusGesamt
            // 
            colStatusGesamt.Caption = "Status";
            colStatusGesamt.FieldName = "kursStatus";
            colStatusGesamt.Name = "colStatusGesamt";
            colStatusGesamt.OptionsColumn.AllowEdit = false;
            colStatusGesamt.OptionsColumn.ReadOnly = true;
            // 
            // colStatusGebietsleiter
            // 
            colStatusGebietsleiter.Caption = "Status";
            colStatusGebietsleiter.FieldName = "kursStatus";
            colStatusGebietsleiter.Name = "colStatusGebietsleiter";
            colStatusGebietsleiter.OptionsColumn.AllowEdit = false;
            colStatusGebietsleiter.OptionsColumn.ReadOnly = true;
            // 
            // colStatusMonatKursbezogen
            // 
            colStatusMonatKursbezogen.Caption = "Status";
            colStatusMonatKursbezogen.FieldName = "kursStatus";
            colStatusMonatKursbezogen.Name = "colStatusMonatKursbezogen";
            colStatusMonatKursbezogen.OptionsColumn.AllowEdit = false;
            colStatusMonatKursbezogen.OptionsColumn.ReadOnly = true;
            // 
            // colStatusKursMonat
            // 
            colStatusKursMonat.Caption = "Status";
            colStatusKursMonat.FieldName = "kursStatus";
            colStatusKursMonat.Name = "colStatusKursMonat";
            colStatusKursMonat.OptionsColumn.AllowEdit = false;
            colStatusKursMonat.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colStatusKursMonat.OptionsColumn.ReadOnly = true;
            // 
            // dGVOP
            // 
            dGVOP.Location = new System.Drawing.Point(24, 45);
            dGVOP.MainView = gridOP;
            dGVOP.Name = "dGVOP";
            dGVOP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repBezahlt, repositoryItemCheckEdit2, repositoryItemTextEdit1, repositoryItemCheckEdit1, repositoryItemCheckEdit3, repositoryItemComboBoxKrankheitsGruende, repositoryItemSpinEdit1, repositoryItemSpinEdit2, repositoryItemCheckEdit8 });
            dGVOP.Size = new System.Drawing.Size(788, 458);
            dGVOP.TabIndex = 0;
            dGVOP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridOP, gridView2 });
            // 
            // gridOP
            // 
            gridOP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnDisplayname, colVorname, colNachname, colAusfuehrung, colBezahlt, colBarzahlung, colBetrag, colTarif, colKursnummer, gridColumnKursleiter, gridColumnAssistent3, colZuschlag, colKrankheitsgrund, gridColumnGutschriftsID3, gridColumnIsKrank, colStatusGesamt });
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = colStatusGesamt;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "4";
            gridOP.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] { styleFormatCondition1 });
            gridOP.GridControl = dGVOP;
            gridOP.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Stundensatz", colBetrag, "\"Umsatz:\" {0:c2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Zuschlaege", colZuschlag, "\"Umsatz:\" {0:c2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Stundensatz", null, "\"Umsatz:\" {0:c2}") });
            gridOP.Name = "gridOP";
            gridOP.OptionsView.AllowCellMerge = true;
            gridOP.OptionsView.ShowFooter = true;
            // 
            // gridColumnDisplayname
            // 
            gridColumnDisplayname.Caption = "Name";
            gridColumnDisplayname.FieldName = "DisplayName";
            gridColumnDisplayname.Name = "gridColumnDisplayname";
            gridColumnDisplayname.OptionsColumn.AllowEdit = false;
            gridColumnDisplayname.OptionsColumn.ReadOnly = true;
            gridColumnDisplayname.Visible = true;
            gridColumnDisplayname.VisibleIndex = 1;
            // 
            // colVorname
            // 
            colVorname.Caption = "Vorname";
            colVorname.FieldName = "Vorname";
            colVorname.Name = "colVorname";
            colVorname.OptionsColumn.AllowEdit = false;
            colVorname.OptionsColumn.ReadOnly = true;
            // 
            // colNachname
            // 
            colNachname.Caption = "Nachname";
            colNachname.FieldName = "Nachname";
            colNachname.Name = "colNachname";
            colNachname.OptionsColumn.AllowEdit = false;
            colNachname.OptionsColumn.ReadOnly = true;
            // 
            // colAusfuehrung
            // 
            colAusfuehrung.Caption = "Termin";
            colAusfuehrung.ColumnEdit = repositoryItemDateEdit1;
            colAusfuehrung.FieldName = "StartTime";
            colAusfuehrung.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DateMonth;
            colAusfuehrung.Name = "colAusfuehrung";
            colAusfuehrung.OptionsColumn.AllowEdit = false;
            colAusfuehrung.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colAusfuehrung.OptionsColumn.ReadOnly = true;
            colAusfuehrung.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ausfuehrungstermin", "") });
            colAusfuehrung.Visible = true;
            colAusfuehrung.VisibleIndex = 0;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colBezahlt
            // 
            colBezahlt.Caption = "Anwesend";
            colBezahlt.ColumnEdit = repBezahlt;
            colBezahlt.FieldName = "Anwesend";
            colBezahlt.Name = "colBezahlt";
            colBezahlt.OptionsColumn.AllowEdit = false;
            colBezahlt.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colBezahlt.OptionsColumn.ReadOnly = true;
            colBezahlt.Visible = true;
            colBezahlt.VisibleIndex = 2;
            // 
            // repBezahlt
            // 
            repBezahlt.AutoHeight = false;
            repBezahlt.Caption = "Check";
            repBezahlt.Name = "repBezahlt";
            // 
            // colBarzahlung
            // 
            colBarzahlung.Caption = "Abgerechnet";
            colBarzahlung.ColumnEdit = repositoryItemCheckEdit2;
            colBarzahlung.FieldName = "inAbrechnungEingetragen";
            colBarzahlung.Name = "colBarzahlung";
            colBarzahlung.OptionsColumn.AllowEdit = false;
            colBarzahlung.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colBarzahlung.OptionsColumn.ReadOnly = true;
            colBarzahlung.Visible = true;
            colBarzahlung.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Caption = "Check";
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colBetrag
            // 
            colBetrag.Caption = "Betrag";
            colBetrag.ColumnEdit = repositoryItemSpinEdit2;
            colBetrag.FieldName = "genutzerBetrag";
            colBetrag.Name = "colBetrag";
            colBetrag.OptionsColumn.AllowEdit = false;
            colBetrag.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colBetrag.OptionsColumn.ReadOnly = true;
            colBetrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "genutzerBetrag", "SUM={0:c}") });
            colBetrag.Visible = true;
            colBetrag.VisibleIndex = 4;
            // 
            // repositoryItemSpinEdit2
            // 
            repositoryItemSpinEdit2.AllowMouseWheel = false;
            repositoryItemSpinEdit2.AutoHeight = false;
            repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemSpinEdit2.Mask.EditMask = "c";
            repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colTarif
            // 
            colTarif.Caption = "Kursname";
            colTarif.FieldName = "Kursname";
            colTarif.Name = "colTarif";
            colTarif.OptionsColumn.AllowEdit = false;
            colTarif.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            colTarif.OptionsColumn.ReadOnly = true;
            colTarif.Visible = true;
            colTarif.VisibleIndex = 6;
            // 
            // colKursnummer
            // 
            colKursnummer.Caption = "Kursnummer";
            colKursnummer.FieldName = "Kursnummer";
            colKursnummer.Name = "colKursnummer";
            colKursnummer.OptionsColumn.AllowEdit = false;
            colKursnummer.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            colKursnummer.OptionsColumn.ReadOnly = true;
            colKursnummer.Visible = true;
            colKursnummer.VisibleIndex = 7;
            // 
            // gridColumnKursleiter
            // 
            gridColumnKursleiter.Caption = "Kursleiter";
            gridColumnKursleiter.ColumnEdit = repositoryItemCheckEdit1;
            gridColumnKursleiter.FieldName = "isTeamleiter";
            gridColumnKursleiter.Name = "gridColumnKursleiter";
            gridColumnKursleiter.OptionsColumn.AllowEdit = false;
            gridColumnKursleiter.OptionsColumn.ReadOnly = true;
            gridColumnKursleiter.Visible = true;
            gridColumnKursleiter.VisibleIndex = 8;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Caption = "Check";
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumnAssistent3
            // 
            gridColumnAssistent3.Caption = "Assistent";
            gridColumnAssistent3.ColumnEdit = repositoryItemCheckEdit3;
            gridColumnAssistent3.FieldName = "isAssistent";
            gridColumnAssistent3.Name = "gridColumnAssistent3";
            gridColumnAssistent3.OptionsColumn.AllowEdit = false;
            gridColumnAssistent3.OptionsColumn.ReadOnly = true;
            gridColumnAssistent3.Visible = true;
            gridColumnAssistent3.VisibleIndex = 9;
            // 
            // repositoryItemCheckEdit3
            // 
            repositoryItemCheckEdit3.AutoHeight = false;
            repositoryItemCheckEdit3.Caption = "Check";
            repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // colZuschlag
            // 
            colZuschlag.Caption = "Zuschläge";
            colZuschlag.ColumnEdit = repositoryItemSpinEdit1;
            colZuschlag.FieldName = "Zuschlag";
            colZuschlag.Name = "colZuschlag";
            colZuschlag.OptionsColumn.AllowEdit = false;
            colZuschlag.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colZuschlag.OptionsColumn.ReadOnly = true;
            colZuschlag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Zuschlag", "SUM={0:c}") });
            colZuschlag.Visible = true;
            colZuschlag.VisibleIndex = 5;
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemSpinEdit1.Mask.EditMask = "c";
            repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colKrankheitsgrund
            // 
            colKrankheitsgrund.Caption = "Krank";
            colKrankheitsgrund.ColumnEdit = repositoryItemComboBoxKrankheitsGruende;
            colKrankheitsgrund.FieldName = "KrankheitsText";
            colKrankheitsgrund.Name = "colKrankheitsgrund";
            colKrankheitsgrund.Visible = true;
            colKrankheitsgrund.VisibleIndex = 10;
            // 
            // repositoryItemComboBoxKrankheitsGruende
            // 
            repositoryItemComboBoxKrankheitsGruende.AutoHeight = false;
            repositoryItemComboBoxKrankheitsGruende.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBoxKrankheitsGruende.Name = "repositoryItemComboBoxKrankheitsGruende";
            // 
            // gridColumnGutschriftsID3
            // 
            gridColumnGutschriftsID3.Caption = "GutschriftsID";
            gridColumnGutschriftsID3.FieldName = "Abrechnungsnummer";
            gridColumnGutschriftsID3.Name = "gridColumnGutschriftsID3";
            gridColumnGutschriftsID3.OptionsColumn.AllowEdit = false;
            gridColumnGutschriftsID3.OptionsColumn.ReadOnly = true;
            gridColumnGutschriftsID3.Visible = true;
            gridColumnGutschriftsID3.VisibleIndex = 11;
            // 
            // gridColumnIsKrank
            // 
            gridColumnIsKrank.Caption = "ist Krank";
            gridColumnIsKrank.ColumnEdit = repositoryItemCheckEdit8;
            gridColumnIsKrank.FieldName = "isKrankheitstag";
            gridColumnIsKrank.Name = "gridColumnIsKrank";
            gridColumnIsKrank.Visible = true;
            gridColumnIsKrank.VisibleIndex = 12;
            // 
            // repositoryItemCheckEdit8
            // 
            repositoryItemCheckEdit8.AutoHeight = false;
            repositoryItemCheckEdit8.Caption = "Check";
            repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Mask.EditMask = "c";
            repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridView2
            // 
            gridView2.GridControl = dGVOP;
            gridView2.Name = "gridView2";
            // 
            // radioGroupBezahlt
            // 
            radioGroupBezahlt.EditValue = (short)2;
            radioGroupBezahlt.Location = new System.Drawing.Point(816, 45);
            radioGroupBezahlt.Name = "radioGroupBezahlt";
            radioGroupBezahlt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem((short)0, "Abgerechnet"), new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "Nicht Abgerechnet"), new DevExpress.XtraEditors.Controls.RadioGroupItem((short)2, "Alle") });
            radioGroupBezahlt.Size = new System.Drawing.Size(166, 203);
            radioGroupBezahlt.StyleController = layoutControl1;
            radioGroupBezahlt.TabIndex = 2;
            radioGroupBezahlt.SelectedIndexChanged += radioGroupBezahlt_SelectedIndexChanged;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(dGVOP);
            layoutControl1.Controls.Add(btnTakeDatesFromDateEdits);
            layoutControl1.Controls.Add(dateEditEndeDerPeriode);
            layoutControl1.Controls.Add(dateEditStartPeriode);
            layoutControl1.Controls.Add(lblPrintGebietsleiterList);
            layoutControl1.Controls.Add(lblGotoFinanzenGebietsleiter);
            layoutControl1.Controls.Add(lblNachAbrechnungGebietsleiter);
            layoutControl1.Controls.Add(lblCreateGebietsleiterAbrechnung);
            layoutControl1.Controls.Add(dGVMonatGebietsleiter);
            layoutControl1.Controls.Add(lookUpEditGebietsleiter);
            layoutControl1.Controls.Add(lookUpEditMonatGebietsleiter);
            layoutControl1.Controls.Add(lblShowRestbetraege);
            layoutControl1.Controls.Add(chkAuchBeendeteAnzeigen);
            layoutControl1.Controls.Add(lblGotoFinanzenKursAbrechnung);
            layoutControl1.Controls.Add(lblAbrechnungKursErzeugen);
            layoutControl1.Controls.Add(gridControlKursAbrechnung);
            layoutControl1.Controls.Add(lblShowOffenePosten);
            layoutControl1.Controls.Add(lblSaveAnsicht);
            layoutControl1.Controls.Add(lblCreateAbrechnungFor);
            layoutControl1.Controls.Add(gridControlMonatsAbrechnung);
            layoutControl1.Controls.Add(lookUpEditPersonenMonat);
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(lookUpEditKurse);
            layoutControl1.Controls.Add(lblPrintTNList);
            layoutControl1.Controls.Add(lookUpEditSelectMonat);
            layoutControl1.Controls.Add(radioGroupBezahlt);
            layoutControl1.Controls.Add(filterControl1);
            layoutControl1.Controls.Add(listBoxControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 141);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1351, 251, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1013, 527);
            layoutControl1.TabIndex = 10;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnTakeDatesFromDateEdits
            // 
            btnTakeDatesFromDateEdits.Location = new System.Drawing.Point(365, 153);
            btnTakeDatesFromDateEdits.Name = "btnTakeDatesFromDateEdits";
            btnTakeDatesFromDateEdits.Size = new System.Drawing.Size(587, 22);
            btnTakeDatesFromDateEdits.StyleController = layoutControl1;
            btnTakeDatesFromDateEdits.TabIndex = 94;
            btnTakeDatesFromDateEdits.Text = "Abrechnungsperiode Aufbereiten";
            btnTakeDatesFromDateEdits.Click += btnTakeDatesFromDateEdits_Click;
            // 
            // dateEditEndeDerPeriode
            // 
            dateEditEndeDerPeriode.EditValue = null;
            dateEditEndeDerPeriode.Location = new System.Drawing.Point(659, 129);
            dateEditEndeDerPeriode.MenuManager = ribbonControl1;
            dateEditEndeDerPeriode.Name = "dateEditEndeDerPeriode";
            dateEditEndeDerPeriode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditEndeDerPeriode.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditEndeDerPeriode.Size = new System.Drawing.Size(293, 20);
            dateEditEndeDerPeriode.StyleController = layoutControl1;
            dateEditEndeDerPeriode.TabIndex = 93;
            // 
            // ribbonControl1
            // 
            ribbonControl1.ApplicationButtonText = null;
            ribbonControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, barSubItemDruckExport, barButtonItemPDF, barButtonItemXLS, barButtonItemAnsichtSpeichern, barButtonItemPrint, barButtonItemInBuchungsstapelübertragen, barButtonItemAbrechnungsMonat, barButtonItemAktuelleAnsichtInBuchungsstapel });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 3;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControl1.ShowToolbarCustomizeItem = false;
            ribbonControl1.Size = new System.Drawing.Size(1013, 141);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // barSubItemDruckExport
            // 
            barSubItemDruckExport.Caption = "Druck | Export";
            barSubItemDruckExport.Id = 0;
            barSubItemDruckExport.ImageOptions.ImageIndex = 361;
            barSubItemDruckExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPDF), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemXLS), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPrint) });
            barSubItemDruckExport.Name = "barSubItemDruckExport";
            // 
            // barButtonItemPDF
            // 
            barButtonItemPDF.Caption = "PDF";
            barButtonItemPDF.Id = 1;
            barButtonItemPDF.ImageOptions.ImageIndex = 3;
            barButtonItemPDF.Name = "barButtonItemPDF";
            barButtonItemPDF.ItemClick += barButtonItem1_ItemClick;
            // 
            // barButtonItemXLS
            // 
            barButtonItemXLS.Caption = "XLS";
            barButtonItemXLS.Id = 2;
            barButtonItemXLS.ImageOptions.ImageIndex = 331;
            barButtonItemXLS.Name = "barButtonItemXLS";
            barButtonItemXLS.ItemClick += barButtonItem2_ItemClick;
            // 
            // barButtonItemPrint
            // 
            barButtonItemPrint.Caption = "Print";
            barButtonItemPrint.Id = 4;
            barButtonItemPrint.ImageOptions.ImageIndex = 0;
            barButtonItemPrint.Name = "barButtonItemPrint";
            barButtonItemPrint.ItemClick += barButtonItem4_ItemClick;
            // 
            // barButtonItemAnsichtSpeichern
            // 
            barButtonItemAnsichtSpeichern.Caption = "Ansicht Speichern";
            barButtonItemAnsichtSpeichern.Id = 3;
            barButtonItemAnsichtSpeichern.ImageOptions.ImageIndex = 1;
            barButtonItemAnsichtSpeichern.Name = "barButtonItemAnsichtSpeichern";
            barButtonItemAnsichtSpeichern.ItemClick += barButtonItem3_ItemClick;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
        #endregion
    }
}
