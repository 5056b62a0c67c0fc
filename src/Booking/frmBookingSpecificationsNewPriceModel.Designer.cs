namespace MITETOR.Booking
{
    public partial class frmBookingSpecificationsNewPriceModel : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBookingSpecificationsNewPriceModel));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            this.lstAbrechnung = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditSprache = new DevExpress.XtraEditors.LookUpEdit();
            this.leInvoiceReceiver = new DevExpress.XtraEditors.LookUpEdit();
            this.leApplicant = new DevExpress.XtraEditors.LookUpEdit();
            this.lblUECounter = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblGutscheinCode = new DevExpress.XtraEditors.LabelControl();
            this.lblTarifeBuchen = new DevExpress.XtraEditors.LabelControl();
            this.lblNeueRabattkarte = new DevExpress.XtraEditors.LabelControl();
            this.txtPreisAenderung = new DevExpress.XtraEditors.CalcEdit();
            this.btnGetPriceAenderung = new DevExpress.XtraEditors.SimpleButton();
            this.lstExtraKosten = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.chkNutzeEinmalBetrag = new DevExpress.XtraEditors.CheckEdit();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.txtPreisAnzeige = new DevExpress.XtraEditors.MemoEdit();
            this.chkReduzierterSonderpreis = new DevExpress.XtraEditors.CheckEdit();
            this.btnBuchung = new DevExpress.XtraEditors.SimpleButton();
            this.chkLstRabattkarten = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.dateEditBeginnMitgliedschaft = new DevExpress.XtraEditors.DateEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.cboBuchungsmethode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkRabattFix = new DevExpress.XtraEditors.CheckEdit();
            this.spinRabattInWaehrung = new DevExpress.XtraEditors.SpinEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.cboZahlart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCheckBank = new DevExpress.XtraEditors.SimpleButton();
            this.dGVTarifeTeilnehmer = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.laufzeitAnpassenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridTarifeTeilnehmer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVertragsnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colFromDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colToDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCountDatesLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.check = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.spinRabattInProzent = new DevExpress.XtraEditors.SpinEdit();
            this.cboPriceModell = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBuchen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPreisAnzeige = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnAbbrechen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupRabattmoeglichkeiten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRabattkartenListe = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupExtraKosten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemlstExtraKosten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRabattFeldWaehrung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkNutzeFestPReisRabatt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRabattInProzent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPreisAenderung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBtnPreisAenderung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkReduzierterSonderpreis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkNutzeEinmalBetrag = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupBasisDatenBuchung = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBeginnMitgliedschaft = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKontaktartBuchung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupBuchungsvermerk = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBuchungsvermerk = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemSprache = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFinanzen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemZahlart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHandleBankData = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemlblNeueRabattkarte = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGutscheinCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupPreiskategorie = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemcboPriceModell = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCourseUnitCounter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemUECounter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupVerfügbareTarife = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTarifListe = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupVerrechnungstarife = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGueltigeTarifeInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblTarifeBuchen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAttentionMoreThanOneContract = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInvoiceReceiver = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemANBuchung = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lstAbrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSprache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leInvoiceReceiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leApplicant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreisAenderung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstExtraKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNutzeEinmalBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreisAnzeige.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReduzierterSonderpreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLstRabattkarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBeginnMitgliedschaft.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBeginnMitgliedschaft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBuchungsmethode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRabattFix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRabattInWaehrung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboZahlart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTarifeTeilnehmer)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTarifeTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRabattInProzent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceModell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreisAnzeige)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRabattmoeglichkeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattkartenListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExtraKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlstExtraKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattFeldWaehrung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkNutzeFestPReisRabatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattInProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreisAenderung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnPreisAenderung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkReduzierterSonderpreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkNutzeEinmalBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBasisDatenBuchung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeginnMitgliedschaft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKontaktartBuchung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBuchungsvermerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuchungsvermerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFinanzen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZahlart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandleBankData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNeueRabattkarte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGutscheinCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPreiskategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcboPriceModell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCourseUnitCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUECounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVerfügbareTarife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTarifListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVerrechnungstarife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGueltigeTarifeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblTarifeBuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAttentionMoreThanOneContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemANBuchung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // lstAbrechnung
            // 
            this.lstAbrechnung.CheckOnClick = true;
            this.lstAbrechnung.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstAbrechnung.DisplayMember = "RefIDToTarif.Description";
            this.lstAbrechnung.Location = new System.Drawing.Point(24, 68);
            this.lstAbrechnung.MultiColumn = true;
            this.lstAbrechnung.Name = "lstAbrechnung";
            this.lstAbrechnung.Size = new System.Drawing.Size(420, 86);
            this.lstAbrechnung.StyleController = this.layoutControlMain;
            toolTipTitleItem9.Text = "Tarifauswahl";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = resources.GetString("toolTipItem12.Text");
            superToolTip1.Items.Add(toolTipTitleItem9);
            superToolTip1.Items.Add(toolTipItem9);
            this.lstAbrechnung.SuperTip = superToolTip1;
            this.lstAbrechnung.TabIndex = 32;
            this.lstAbrechnung.ToolTipController = this.toolTipController1;
            this.lstAbrechnung.ValueMember = "RefIDToTarif!";
            this.lstAbrechnung.ItemChecking += new DevExpress.XtraEditors.Controls.ItemCheckingEventHandler(this.lstAbrechnung_ItemChecking);
            this.lstAbrechnung.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lstAbrechnung_ItemCheck);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.lookUpEditSprache);
            this.layoutControlMain.Controls.Add(this.leInvoiceReceiver);
            this.layoutControlMain.Controls.Add(this.leApplicant);
            this.layoutControlMain.Controls.Add(this.lblUECounter);
            this.layoutControlMain.Controls.Add(this.labelControl1);
            this.layoutControlMain.Controls.Add(this.lblGutscheinCode);
            this.layoutControlMain.Controls.Add(this.lblTarifeBuchen);
            this.layoutControlMain.Controls.Add(this.lblNeueRabattkarte);
            this.layoutControlMain.Controls.Add(this.txtPreisAenderung);
            this.layoutControlMain.Controls.Add(this.btnGetPriceAenderung);
            this.layoutControlMain.Controls.Add(this.lstExtraKosten);
            this.layoutControlMain.Controls.Add(this.chkNutzeEinmalBetrag);
            this.layoutControlMain.Controls.Add(this.btnAbbrechen);
            this.layoutControlMain.Controls.Add(this.txtPreisAnzeige);
            this.layoutControlMain.Controls.Add(this.chkReduzierterSonderpreis);
            this.layoutControlMain.Controls.Add(this.lstAbrechnung);
            this.layoutControlMain.Controls.Add(this.btnBuchung);
            this.layoutControlMain.Controls.Add(this.chkLstRabattkarten);
            this.layoutControlMain.Controls.Add(this.dateEditBeginnMitgliedschaft);
            this.layoutControlMain.Controls.Add(this.cboBuchungsmethode);
            this.layoutControlMain.Controls.Add(this.chkRabattFix);
            this.layoutControlMain.Controls.Add(this.spinRabattInWaehrung);
            this.layoutControlMain.Controls.Add(this.memoEdit1);
            this.layoutControlMain.Controls.Add(this.cboZahlart);
            this.layoutControlMain.Controls.Add(this.btnCheckBank);
            this.layoutControlMain.Controls.Add(this.dGVTarifeTeilnehmer);
            this.layoutControlMain.Controls.Add(this.spinRabattInProzent);
            this.layoutControlMain.Controls.Add(this.cboPriceModell);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2301, 364, 813, 660);
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(919, 709);
            this.layoutControlMain.TabIndex = 62;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // lookUpEditSprache
            // 
            this.lookUpEditSprache.Location = new System.Drawing.Point(696, 231);
            this.lookUpEditSprache.Name = "lookUpEditSprache";
            this.lookUpEditSprache.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSprache.Properties.NullText = "";
            this.lookUpEditSprache.Size = new System.Drawing.Size(143, 20);
            this.lookUpEditSprache.StyleController = this.layoutControlMain;
            this.lookUpEditSprache.TabIndex = 80;
            // 
            // leInvoiceReceiver
            // 
            this.leInvoiceReceiver.Location = new System.Drawing.Point(221, 12);
            this.leInvoiceReceiver.Name = "leInvoiceReceiver";
            this.leInvoiceReceiver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leInvoiceReceiver.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Referenz Eintrag", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TNID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZusatzID", "KDNR")});
            this.leInvoiceReceiver.Properties.DisplayMember = "DisplayName";
            this.leInvoiceReceiver.Properties.NullText = "--------";
            this.leInvoiceReceiver.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.leInvoiceReceiver.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.leInvoiceReceiver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.leInvoiceReceiver.Properties.ValueMember = "TNID";
            this.leInvoiceReceiver.Size = new System.Drawing.Size(299, 20);
            this.leInvoiceReceiver.StyleController = this.layoutControlMain;
            this.leInvoiceReceiver.TabIndex = 64;
            // 
            // leApplicant
            // 
            this.leApplicant.Location = new System.Drawing.Point(733, 12);
            this.leApplicant.Name = "leApplicant";
            this.leApplicant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leApplicant.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Referenz Eintrag", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TNID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZusatzID", "KDNR")});
            this.leApplicant.Properties.DisplayMember = "DisplayName";
            this.leApplicant.Properties.NullText = "--------";
            this.leApplicant.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.leApplicant.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.leApplicant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.leApplicant.Properties.ValueMember = "TNID";
            this.leApplicant.Size = new System.Drawing.Size(174, 20);
            this.leApplicant.StyleController = this.layoutControlMain;
            this.leApplicant.TabIndex = 79;
            // 
            // lblUECounter
            // 
            this.lblUECounter.AllowHtmlString = true;
            this.lblUECounter.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUECounter.Appearance.Options.UseForeColor = true;
            this.lblUECounter.Location = new System.Drawing.Point(487, 376);
            this.lblUECounter.Name = "lblUECounter";
            this.lblUECounter.Size = new System.Drawing.Size(70, 13);
            this.lblUECounter.StyleController = this.layoutControlMain;
            this.lblUECounter.TabIndex = 77;
            this.lblUECounter.Text = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
            this.labelControl1.Location = new System.Drawing.Point(845, 112);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 36);
            this.labelControl1.StyleController = this.layoutControlMain;
            toolTipTitleItem10.Text = "ACHTUNG";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Es liegen mehr als 2 Verrechnungs Verträge vor. Bitte wählen Sie den richtigen.";
            superToolTip2.Items.Add(toolTipTitleItem10);
            superToolTip2.Items.Add(toolTipItem10);
            this.labelControl1.SuperTip = superToolTip2;
            this.labelControl1.TabIndex = 74;
            // 
            // lblGutscheinCode
            // 
            this.lblGutscheinCode.AllowHtmlString = true;
            this.lblGutscheinCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGutscheinCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGutscheinCode.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblGutscheinCode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblGutscheinCode.ImageOptions.SvgImage")));
            this.lblGutscheinCode.Location = new System.Drawing.Point(280, 267);
            this.lblGutscheinCode.Name = "lblGutscheinCode";
            this.lblGutscheinCode.Size = new System.Drawing.Size(181, 28);
            this.lblGutscheinCode.StyleController = this.layoutControlMain;
            toolTipTitleItem11.Text = "Rabattkarten hinzufügen";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Sie können spontan Rabattkarten für diese Buchung hinzufügen.";
            superToolTip3.Items.Add(toolTipTitleItem11);
            superToolTip3.Items.Add(toolTipItem11);
            this.lblGutscheinCode.SuperTip = superToolTip3;
            this.lblGutscheinCode.TabIndex = 73;
            this.lblGutscheinCode.Text = "Gutscheincode eingeben";
            this.lblGutscheinCode.Click += new System.EventHandler(this.lblGutscheinCode_Click);
            // 
            // lblTarifeBuchen
            // 
            this.lblTarifeBuchen.AllowHtmlString = true;
            this.lblTarifeBuchen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTarifeBuchen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTarifeBuchen.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTarifeBuchen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblTarifeBuchen.ImageOptions.SvgImage")));
            this.lblTarifeBuchen.Location = new System.Drawing.Point(472, 68);
            this.lblTarifeBuchen.MinimumSize = new System.Drawing.Size(0, 34);
            this.lblTarifeBuchen.Name = "lblTarifeBuchen";
            this.lblTarifeBuchen.Size = new System.Drawing.Size(423, 40);
            this.lblTarifeBuchen.StyleController = this.layoutControlMain;
            toolTipTitleItem12.Text = "Mitgliedschaften oder Tarife";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Sie können spontan einen verrechenbaren Tarif buchen, um diesen für die Kursverre" +
    "chnung zu nutzen";
            superToolTip4.Items.Add(toolTipTitleItem12);
            superToolTip4.Items.Add(toolTipItem12);
            this.lblTarifeBuchen.SuperTip = superToolTip4;
            this.lblTarifeBuchen.TabIndex = 72;
            this.lblTarifeBuchen.Text = "neuen Verrechnungstarif hinzufügen";
            this.lblTarifeBuchen.Click += new System.EventHandler(this.lblTarifeBuchen_Click);
            // 
            // lblNeueRabattkarte
            // 
            this.lblNeueRabattkarte.AllowHtmlString = true;
            this.lblNeueRabattkarte.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNeueRabattkarte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNeueRabattkarte.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblNeueRabattkarte.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblNeueRabattkarte.ImageOptions.SvgImage")));
            this.lblNeueRabattkarte.Location = new System.Drawing.Point(12, 267);
            this.lblNeueRabattkarte.Name = "lblNeueRabattkarte";
            this.lblNeueRabattkarte.Size = new System.Drawing.Size(264, 28);
            this.lblNeueRabattkarte.StyleController = this.layoutControlMain;
            toolTipTitleItem13.Text = "Rabattkarten hinzufügen";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Sie können spontan Rabattkarten für diese Buchung hinzufügen.";
            superToolTip5.Items.Add(toolTipTitleItem13);
            superToolTip5.Items.Add(toolTipItem13);
            this.lblNeueRabattkarte.SuperTip = superToolTip5;
            this.lblNeueRabattkarte.TabIndex = 63;
            this.lblNeueRabattkarte.Text = "Rabattkarte hinzufügen";
            this.lblNeueRabattkarte.Click += new System.EventHandler(this.lblNeueRabattkarte_Click);
            // 
            // txtPreisAenderung
            // 
            this.txtPreisAenderung.Location = new System.Drawing.Point(240, 649);
            this.txtPreisAenderung.Name = "txtPreisAenderung";
            this.txtPreisAenderung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPreisAenderung.Properties.Mask.EditMask = "c";
            this.txtPreisAenderung.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPreisAenderung.Size = new System.Drawing.Size(56, 20);
            this.txtPreisAenderung.StyleController = this.layoutControlMain;
            this.txtPreisAenderung.TabIndex = 71;
            // 
            // btnGetPriceAenderung
            // 
            this.btnGetPriceAenderung.Location = new System.Drawing.Point(24, 623);
            this.btnGetPriceAenderung.Name = "btnGetPriceAenderung";
            this.btnGetPriceAenderung.Size = new System.Drawing.Size(435, 22);
            this.btnGetPriceAenderung.StyleController = this.layoutControlMain;
            this.btnGetPriceAenderung.TabIndex = 70;
            this.btnGetPriceAenderung.Text = "übernehmen";
            this.btnGetPriceAenderung.Click += new System.EventHandler(this.btnGetPriceAenderung_Click);
            // 
            // lstExtraKosten
            // 
            this.lstExtraKosten.Location = new System.Drawing.Point(24, 479);
            this.lstExtraKosten.Name = "lstExtraKosten";
            this.lstExtraKosten.Size = new System.Drawing.Size(435, 140);
            this.lstExtraKosten.StyleController = this.layoutControlMain;
            this.lstExtraKosten.TabIndex = 68;
            this.lstExtraKosten.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lstExtraKosten_ItemCheck);
            this.lstExtraKosten.DoubleClick += new System.EventHandler(this.lstExtraKosten_DoubleClick);
            // 
            // chkNutzeEinmalBetrag
            // 
            this.chkNutzeEinmalBetrag.EditValue = true;
            this.chkNutzeEinmalBetrag.Location = new System.Drawing.Point(368, 424);
            this.chkNutzeEinmalBetrag.Name = "chkNutzeEinmalBetrag";
            this.chkNutzeEinmalBetrag.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkNutzeEinmalBetrag.Properties.Appearance.Options.UseForeColor = true;
            this.chkNutzeEinmalBetrag.Properties.Caption = "+ Einmal Betrag";
            this.chkNutzeEinmalBetrag.Size = new System.Drawing.Size(103, 19);
            this.chkNutzeEinmalBetrag.StyleController = this.layoutControlMain;
            this.chkNutzeEinmalBetrag.TabIndex = 67;
            this.chkNutzeEinmalBetrag.CheckedChanged += new System.EventHandler(this.chkNutzeEinmalBetrag_CheckedChanged);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(475, 661);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(80, 36);
            this.btnAbbrechen.StyleController = this.layoutControlMain;
            this.btnAbbrechen.TabIndex = 66;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // txtPreisAnzeige
            // 
            this.txtPreisAnzeige.EditValue = "abc";
            this.txtPreisAnzeige.Location = new System.Drawing.Point(475, 515);
            this.txtPreisAnzeige.Name = "txtPreisAnzeige";
            this.txtPreisAnzeige.Properties.AcceptsTab = true;
            this.txtPreisAnzeige.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.txtPreisAnzeige.Properties.Appearance.Options.UseFont = true;
            this.txtPreisAnzeige.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPreisAnzeige.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPreisAnzeige.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtPreisAnzeige.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtPreisAnzeige.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Courier New", 9F);
            this.txtPreisAnzeige.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPreisAnzeige.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPreisAnzeige.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Courier New", 9F);
            this.txtPreisAnzeige.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPreisAnzeige.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPreisAnzeige.Properties.ReadOnly = true;
            this.txtPreisAnzeige.Size = new System.Drawing.Size(432, 142);
            this.txtPreisAnzeige.StyleController = this.layoutControlMain;
            this.txtPreisAnzeige.TabIndex = 65;
            // 
            // chkReduzierterSonderpreis
            // 
            this.chkReduzierterSonderpreis.Location = new System.Drawing.Point(12, 424);
            this.chkReduzierterSonderpreis.Name = "chkReduzierterSonderpreis";
            this.chkReduzierterSonderpreis.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkReduzierterSonderpreis.Properties.Appearance.Options.UseForeColor = true;
            this.chkReduzierterSonderpreis.Properties.Caption = "Sonderpreis";
            this.chkReduzierterSonderpreis.Size = new System.Drawing.Size(352, 19);
            this.chkReduzierterSonderpreis.StyleController = this.layoutControlMain;
            this.chkReduzierterSonderpreis.TabIndex = 64;
            this.chkReduzierterSonderpreis.CheckedChanged += new System.EventHandler(this.chkReduzierterSonderpreis_CheckedChanged);
            // 
            // btnBuchung
            // 
            this.btnBuchung.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnBuchung.Location = new System.Drawing.Point(559, 661);
            this.btnBuchung.Name = "btnBuchung";
            this.btnBuchung.Size = new System.Drawing.Size(348, 36);
            this.btnBuchung.StyleController = this.layoutControlMain;
            toolTipTitleItem14.Text = "Speichern";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Bestätigen Sie die Buchung und fahren Sie mit der nächsten Aufgabe fort.";
            superToolTip6.Items.Add(toolTipTitleItem14);
            superToolTip6.Items.Add(toolTipItem14);
            this.btnBuchung.SuperTip = superToolTip6;
            this.btnBuchung.TabIndex = 38;
            this.btnBuchung.Text = "Buchung erstellen und weiter";
            this.btnBuchung.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // chkLstRabattkarten
            // 
            this.chkLstRabattkarten.Location = new System.Drawing.Point(24, 347);
            this.chkLstRabattkarten.Name = "chkLstRabattkarten";
            this.chkLstRabattkarten.Size = new System.Drawing.Size(435, 61);
            this.chkLstRabattkarten.StyleController = this.layoutControlMain;
            this.chkLstRabattkarten.TabIndex = 0;
            this.chkLstRabattkarten.ItemChecking += new DevExpress.XtraEditors.Controls.ItemCheckingEventHandler(this.chkLstRabattkarten_ItemChecking);
            this.chkLstRabattkarten.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chkLstRabattkarten_ItemCheck);
            this.chkLstRabattkarten.SelectedIndexChanged += new System.EventHandler(this.chkLstRabattkarten_SelectedIndexChanged);
            this.chkLstRabattkarten.Click += new System.EventHandler(this.chkLstRabattkarten_Click);
            // 
            // dateEditBeginnMitgliedschaft
            // 
            this.dateEditBeginnMitgliedschaft.EditValue = null;
            this.dateEditBeginnMitgliedschaft.Location = new System.Drawing.Point(642, 255);
            this.dateEditBeginnMitgliedschaft.Name = "dateEditBeginnMitgliedschaft";
            this.dateEditBeginnMitgliedschaft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditBeginnMitgliedschaft.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditBeginnMitgliedschaft.Size = new System.Drawing.Size(197, 20);
            this.dateEditBeginnMitgliedschaft.StyleController = this.layoutControlMain;
            toolTipTitleItem15.Text = "Terminierung";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Bitte geben Sie, wenn nötig ein abweichendes Datum ein, zu der die Mitgliedschaft " +
    "beginnen soll.";
            superToolTip7.Items.Add(toolTipTitleItem15);
            superToolTip7.Items.Add(toolTipItem15);
            this.dateEditBeginnMitgliedschaft.SuperTip = superToolTip7;
            this.dateEditBeginnMitgliedschaft.TabIndex = 54;
            this.dateEditBeginnMitgliedschaft.ToolTipController = this.toolTipController1;
            // 
            // cboBuchungsmethode
            // 
            this.cboBuchungsmethode.Location = new System.Drawing.Point(642, 279);
            this.cboBuchungsmethode.Name = "cboBuchungsmethode";
            this.cboBuchungsmethode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBuchungsmethode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboBuchungsmethode.Size = new System.Drawing.Size(197, 20);
            this.cboBuchungsmethode.StyleController = this.layoutControlMain;
            toolTipTitleItem16.Text = "Kontaktart";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Bitte geben Sie an auf welche Weise der Kunde die Bestellung aufgegeben hat.";
            superToolTip8.Items.Add(toolTipTitleItem16);
            superToolTip8.Items.Add(toolTipItem16);
            this.cboBuchungsmethode.SuperTip = superToolTip8;
            this.cboBuchungsmethode.TabIndex = 46;
            this.cboBuchungsmethode.ToolTipController = this.toolTipController1;
            this.cboBuchungsmethode.SelectedIndexChanged += new System.EventHandler(this.cboBuchungsmethode_SelectedIndexChanged);
            // 
            // chkRabattFix
            // 
            this.chkRabattFix.Location = new System.Drawing.Point(382, 649);
            this.chkRabattFix.Name = "chkRabattFix";
            this.chkRabattFix.Properties.Caption = "Nutze Rabatt in Währung";
            this.chkRabattFix.Size = new System.Drawing.Size(77, 19);
            this.chkRabattFix.StyleController = this.layoutControlMain;
            this.chkRabattFix.TabIndex = 57;
            this.chkRabattFix.Visible = false;
            this.chkRabattFix.CheckedChanged += new System.EventHandler(this.chkRabattFix_CheckedChanged);
            // 
            // spinRabattInWaehrung
            // 
            this.spinRabattInWaehrung.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRabattInWaehrung.Location = new System.Drawing.Point(24, 665);
            this.spinRabattInWaehrung.Name = "spinRabattInWaehrung";
            this.spinRabattInWaehrung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRabattInWaehrung.Properties.Mask.EditMask = "c";
            this.spinRabattInWaehrung.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinRabattInWaehrung.Properties.ValidateOnEnterKey = true;
            this.spinRabattInWaehrung.Size = new System.Drawing.Size(120, 20);
            this.spinRabattInWaehrung.StyleController = this.layoutControlMain;
            this.spinRabattInWaehrung.TabIndex = 58;
            this.spinRabattInWaehrung.Visible = false;
            this.spinRabattInWaehrung.Validated += new System.EventHandler(this.spinRabattInWaehrung_Validated);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(487, 303);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(353, 36);
            this.memoEdit1.StyleController = this.layoutControlMain;
            toolTipTitleItem17.Text = "Vermerk";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Tragen Sie hier einen Buchungsvermerk ein.";
            superToolTip9.Items.Add(toolTipTitleItem17);
            superToolTip9.Items.Add(toolTipItem17);
            this.memoEdit1.SuperTip = superToolTip9;
            this.memoEdit1.TabIndex = 44;
            // 
            // cboZahlart
            // 
            this.cboZahlart.Location = new System.Drawing.Point(487, 453);
            this.cboZahlart.Name = "cboZahlart";
            this.cboZahlart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboZahlart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboZahlart.Size = new System.Drawing.Size(408, 20);
            this.cboZahlart.StyleController = this.layoutControlMain;
            toolTipTitleItem18.Text = "Zahlart";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = resources.GetString("toolTipItem9.Text");
            superToolTip10.Items.Add(toolTipTitleItem18);
            superToolTip10.Items.Add(toolTipItem18);
            this.cboZahlart.SuperTip = superToolTip10;
            this.cboZahlart.TabIndex = 34;
            this.cboZahlart.ToolTipController = this.toolTipController1;
            this.cboZahlart.SelectedIndexChanged += new System.EventHandler(this.cboZahlart_SelectedIndexChanged);
            // 
            // btnCheckBank
            // 
            this.btnCheckBank.Location = new System.Drawing.Point(487, 477);
            this.btnCheckBank.Name = "btnCheckBank";
            this.btnCheckBank.Size = new System.Drawing.Size(408, 22);
            this.btnCheckBank.StyleController = this.layoutControlMain;
            toolTipTitleItem19.Text = "Bankdaten";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Hier können Sie spontan Bankdaten hinterlegen, nachschauen oder verändern.";
            superToolTip11.Items.Add(toolTipTitleItem19);
            superToolTip11.Items.Add(toolTipItem19);
            this.btnCheckBank.SuperTip = superToolTip11;
            this.btnCheckBank.TabIndex = 48;
            this.btnCheckBank.Text = "Bankdaten prüfen | hinterlegen";
            this.btnCheckBank.ToolTipController = this.toolTipController1;
            this.btnCheckBank.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // dGVTarifeTeilnehmer
            // 
            this.dGVTarifeTeilnehmer.ContextMenuStrip = this.contextMenuStrip1;
            this.dGVTarifeTeilnehmer.Location = new System.Drawing.Point(472, 112);
            this.dGVTarifeTeilnehmer.MainView = this.gridTarifeTeilnehmer;
            this.dGVTarifeTeilnehmer.Name = "dGVTarifeTeilnehmer";
            this.dGVTarifeTeilnehmer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemCheckEdit1,
            this.repositoryItemMemoEdit1});
            this.dGVTarifeTeilnehmer.Size = new System.Drawing.Size(369, 56);
            this.dGVTarifeTeilnehmer.TabIndex = 41;
            this.dGVTarifeTeilnehmer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTarifeTeilnehmer});
            this.dGVTarifeTeilnehmer.DoubleClick += new System.EventHandler(this.dGVTarifeTeilnehmer_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.laufzeitAnpassenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 26);
            // 
            // laufzeitAnpassenToolStripMenuItem
            // 
            this.laufzeitAnpassenToolStripMenuItem.Name = "laufzeitAnpassenToolStripMenuItem";
            this.laufzeitAnpassenToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.laufzeitAnpassenToolStripMenuItem.Text = "Laufzeit anpassen";
            this.laufzeitAnpassenToolStripMenuItem.Click += new System.EventHandler(this.laufzeitAnpassenToolStripMenuItem_Click);
            // 
            // gridTarifeTeilnehmer
            // 
            this.gridTarifeTeilnehmer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVertragsnummer,
            this.colTarifname,
            this.colFromDate,
            this.colToDate,
            this.colCountDatesLeft,
            this.check});
            this.gridTarifeTeilnehmer.GridControl = this.dGVTarifeTeilnehmer;
            this.gridTarifeTeilnehmer.Name = "gridTarifeTeilnehmer";
            this.gridTarifeTeilnehmer.OptionsView.RowAutoHeight = true;
            this.gridTarifeTeilnehmer.OptionsView.ShowDetailButtons = false;
            this.gridTarifeTeilnehmer.OptionsView.ShowGroupPanel = false;
            this.gridTarifeTeilnehmer.PreviewFieldName = "Sonstiges";
            // 
            // colVertragsnummer
            // 
            this.colVertragsnummer.Caption = "V-Nr";
            this.colVertragsnummer.FieldName = "AutoIDNMTeilnehmerTarife";
            this.colVertragsnummer.Name = "colVertragsnummer";
            this.colVertragsnummer.OptionsColumn.AllowEdit = false;
            this.colVertragsnummer.OptionsColumn.ReadOnly = true;
            this.colVertragsnummer.Visible = true;
            this.colVertragsnummer.VisibleIndex = 0;
            this.colVertragsnummer.Width = 33;
            // 
            // colTarifname
            // 
            this.colTarifname.AppearanceCell.Options.UseTextOptions = true;
            this.colTarifname.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colTarifname.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTarifname.Caption = "Tarifname";
            this.colTarifname.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colTarifname.FieldName = "Description";
            this.colTarifname.Name = "colTarifname";
            this.colTarifname.OptionsColumn.AllowEdit = false;
            this.colTarifname.OptionsColumn.ReadOnly = true;
            this.colTarifname.Visible = true;
            this.colTarifname.VisibleIndex = 1;
            this.colTarifname.Width = 104;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colFromDate
            // 
            this.colFromDate.Caption = "gültig seit";
            this.colFromDate.ColumnEdit = this.repositoryItemDateEdit2;
            this.colFromDate.FieldName = "FromDate";
            this.colFromDate.Name = "colFromDate";
            this.colFromDate.OptionsColumn.AllowEdit = false;
            this.colFromDate.OptionsColumn.ReadOnly = true;
            this.colFromDate.Visible = true;
            this.colFromDate.VisibleIndex = 2;
            this.colFromDate.Width = 84;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // colToDate
            // 
            this.colToDate.Caption = "gültig bis";
            this.colToDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colToDate.FieldName = "ToDate";
            this.colToDate.Name = "colToDate";
            this.colToDate.OptionsColumn.AllowEdit = false;
            this.colToDate.OptionsColumn.ReadOnly = true;
            this.colToDate.Visible = true;
            this.colToDate.VisibleIndex = 3;
            this.colToDate.Width = 73;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colCountDatesLeft
            // 
            this.colCountDatesLeft.Caption = "Guthaben";
            this.colCountDatesLeft.FieldName = "CountDatesLeft";
            this.colCountDatesLeft.Name = "colCountDatesLeft";
            this.colCountDatesLeft.OptionsColumn.AllowEdit = false;
            this.colCountDatesLeft.OptionsColumn.ReadOnly = true;
            this.colCountDatesLeft.Visible = true;
            this.colCountDatesLeft.VisibleIndex = 4;
            this.colCountDatesLeft.Width = 47;
            // 
            // check
            // 
            this.check.Caption = "check";
            this.check.ColumnEdit = this.repositoryItemCheckEdit1;
            this.check.Name = "check";
            this.check.Width = 48;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // spinRabattInProzent
            // 
            this.spinRabattInProzent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRabattInProzent.Location = new System.Drawing.Point(300, 665);
            this.spinRabattInProzent.Name = "spinRabattInProzent";
            this.spinRabattInProzent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRabattInProzent.Properties.Mask.EditMask = "p1";
            this.spinRabattInProzent.Properties.Mask.IgnoreMaskBlank = false;
            this.spinRabattInProzent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinRabattInProzent.Properties.ValidateOnEnterKey = true;
            this.spinRabattInProzent.Size = new System.Drawing.Size(78, 20);
            this.spinRabattInProzent.StyleController = this.layoutControlMain;
            toolTipTitleItem20.Text = "Rabatt";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = resources.GetString("toolTipItem11.Text");
            superToolTip12.Items.Add(toolTipTitleItem20);
            superToolTip12.Items.Add(toolTipItem20);
            this.spinRabattInProzent.SuperTip = superToolTip12;
            this.spinRabattInProzent.TabIndex = 35;
            this.spinRabattInProzent.ToolTipController = this.toolTipController1;
            this.spinRabattInProzent.EditValueChanged += new System.EventHandler(this.spinEdit1_EditValueChanged);
            this.spinRabattInProzent.Validated += new System.EventHandler(this.spinRabattInProzent_Validated);
            // 
            // cboPriceModell
            // 
            this.cboPriceModell.Location = new System.Drawing.Point(24, 231);
            this.cboPriceModell.Name = "cboPriceModell";
            this.cboPriceModell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPriceModell.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DescriptionOutput", "Preiskategorie", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.cboPriceModell.Properties.DisplayMember = "DescriptionOutput";
            this.cboPriceModell.Properties.NullText = "";
            this.cboPriceModell.Properties.PopupSizeable = false;
            this.cboPriceModell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboPriceModell.Properties.ValueMember = "Description";
            this.cboPriceModell.Size = new System.Drawing.Size(435, 20);
            this.cboPriceModell.StyleController = this.layoutControlMain;
            this.cboPriceModell.TabIndex = 75;
            this.cboPriceModell.EditValueChanged += new System.EventHandler(this.cboPriceModell_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBuchen,
            this.layoutControlItemPreisAnzeige,
            this.layoutControlItembtnAbbrechen,
            this.layoutControlGroupRabattmoeglichkeiten,
            this.layoutControlGroupExtraKosten,
            this.layoutControlItemchkReduzierterSonderpreis,
            this.layoutControlItemchkNutzeEinmalBetrag,
            this.layoutControlGroupBasisDatenBuchung,
            this.layoutControlGroupFinanzen,
            this.emptySpaceItem3,
            this.splitterItem1,
            this.layoutControlItemlblNeueRabattkarte,
            this.layoutControlItemGutscheinCode,
            this.emptySpaceItem4,
            this.layoutControlGroupPreiskategorie,
            this.layoutControlGroupCourseUnitCounter,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(919, 709);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemBuchen
            // 
            this.layoutControlItemBuchen.Control = this.btnBuchung;
            this.layoutControlItemBuchen.CustomizationFormText = "layoutControlItemBuchen";
            this.layoutControlItemBuchen.Location = new System.Drawing.Point(547, 649);
            this.layoutControlItemBuchen.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItemBuchen.MinSize = new System.Drawing.Size(50, 40);
            this.layoutControlItemBuchen.Name = "layoutControlItemBuchen";
            this.layoutControlItemBuchen.Size = new System.Drawing.Size(352, 40);
            this.layoutControlItemBuchen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBuchen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBuchen.TextVisible = false;
            // 
            // layoutControlItemPreisAnzeige
            // 
            this.layoutControlItemPreisAnzeige.Control = this.txtPreisAnzeige;
            this.layoutControlItemPreisAnzeige.CustomizationFormText = "layoutControlItemPreisAnzeige";
            this.layoutControlItemPreisAnzeige.Location = new System.Drawing.Point(463, 503);
            this.layoutControlItemPreisAnzeige.Name = "layoutControlItemPreisAnzeige";
            this.layoutControlItemPreisAnzeige.Size = new System.Drawing.Size(436, 146);
            this.layoutControlItemPreisAnzeige.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPreisAnzeige.TextVisible = false;
            // 
            // layoutControlItembtnAbbrechen
            // 
            this.layoutControlItembtnAbbrechen.Control = this.btnAbbrechen;
            this.layoutControlItembtnAbbrechen.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItembtnAbbrechen.Location = new System.Drawing.Point(463, 649);
            this.layoutControlItembtnAbbrechen.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItembtnAbbrechen.MinSize = new System.Drawing.Size(82, 40);
            this.layoutControlItembtnAbbrechen.Name = "layoutControlItembtnAbbrechen";
            this.layoutControlItembtnAbbrechen.Size = new System.Drawing.Size(84, 40);
            this.layoutControlItembtnAbbrechen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItembtnAbbrechen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAbbrechen.TextVisible = false;
            // 
            // layoutControlGroupRabattmoeglichkeiten
            // 
            this.layoutControlGroupRabattmoeglichkeiten.CustomizationFormText = "Rabattmöglichkeiten";
            this.layoutControlGroupRabattmoeglichkeiten.ExpandButtonVisible = true;
            this.layoutControlGroupRabattmoeglichkeiten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRabattkartenListe});
            this.layoutControlGroupRabattmoeglichkeiten.Location = new System.Drawing.Point(0, 287);
            this.layoutControlGroupRabattmoeglichkeiten.Name = "layoutControlGroupRabattmoeglichkeiten";
            this.layoutControlGroupRabattmoeglichkeiten.Size = new System.Drawing.Size(463, 125);
            this.layoutControlGroupRabattmoeglichkeiten.Text = "Rabattmöglichkeiten";
            // 
            // layoutControlItemRabattkartenListe
            // 
            this.layoutControlItemRabattkartenListe.Control = this.chkLstRabattkarten;
            this.layoutControlItemRabattkartenListe.CustomizationFormText = "vorhandene Rabattkarten | Gutschriften";
            this.layoutControlItemRabattkartenListe.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRabattkartenListe.MinSize = new System.Drawing.Size(270, 36);
            this.layoutControlItemRabattkartenListe.Name = "layoutControlItemRabattkartenListe";
            this.layoutControlItemRabattkartenListe.Size = new System.Drawing.Size(439, 81);
            this.layoutControlItemRabattkartenListe.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemRabattkartenListe.Text = "vorhandene Rabattkarten | Gutschriften";
            this.layoutControlItemRabattkartenListe.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemRabattkartenListe.TextSize = new System.Drawing.Size(205, 13);
            // 
            // layoutControlGroupExtraKosten
            // 
            this.layoutControlGroupExtraKosten.CustomizationFormText = "Kursabhängige Fixbeträge";
            this.layoutControlGroupExtraKosten.ExpandButtonVisible = true;
            this.layoutControlGroupExtraKosten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemlstExtraKosten,
            this.layoutControlItemRabattFeldWaehrung,
            this.layoutControlItemchkNutzeFestPReisRabatt,
            this.layoutControlItemRabattInProzent,
            this.layoutControlItemPreisAenderung,
            this.layoutControlItemBtnPreisAenderung});
            this.layoutControlGroupExtraKosten.Location = new System.Drawing.Point(0, 435);
            this.layoutControlGroupExtraKosten.Name = "layoutControlGroupExtraKosten";
            this.layoutControlGroupExtraKosten.Size = new System.Drawing.Size(463, 254);
            this.layoutControlGroupExtraKosten.Text = "Kursabhängige Fixbeträge";
            // 
            // layoutControlItemlstExtraKosten
            // 
            this.layoutControlItemlstExtraKosten.Control = this.lstExtraKosten;
            this.layoutControlItemlstExtraKosten.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemlstExtraKosten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlstExtraKosten.MaxSize = new System.Drawing.Size(0, 250);
            this.layoutControlItemlstExtraKosten.MinSize = new System.Drawing.Size(54, 80);
            this.layoutControlItemlstExtraKosten.Name = "layoutControlItemlstExtraKosten";
            this.layoutControlItemlstExtraKosten.Size = new System.Drawing.Size(439, 144);
            this.layoutControlItemlstExtraKosten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlstExtraKosten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlstExtraKosten.TextVisible = false;
            // 
            // layoutControlItemRabattFeldWaehrung
            // 
            this.layoutControlItemRabattFeldWaehrung.Control = this.spinRabattInWaehrung;
            this.layoutControlItemRabattFeldWaehrung.CustomizationFormText = "Rabatt in Währung";
            this.layoutControlItemRabattFeldWaehrung.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItemRabattFeldWaehrung.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItemRabattFeldWaehrung.MinSize = new System.Drawing.Size(80, 40);
            this.layoutControlItemRabattFeldWaehrung.Name = "layoutControlItemRabattFeldWaehrung";
            this.layoutControlItemRabattFeldWaehrung.Size = new System.Drawing.Size(124, 40);
            this.layoutControlItemRabattFeldWaehrung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemRabattFeldWaehrung.Text = "Rabatt in Währung";
            this.layoutControlItemRabattFeldWaehrung.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemRabattFeldWaehrung.TextSize = new System.Drawing.Size(205, 13);
            this.layoutControlItemRabattFeldWaehrung.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemchkNutzeFestPReisRabatt
            // 
            this.layoutControlItemchkNutzeFestPReisRabatt.Control = this.chkRabattFix;
            this.layoutControlItemchkNutzeFestPReisRabatt.CustomizationFormText = "layoutControlItemchkNutzeFestPReisRabatt";
            this.layoutControlItemchkNutzeFestPReisRabatt.FillControlToClientArea = false;
            this.layoutControlItemchkNutzeFestPReisRabatt.Location = new System.Drawing.Point(358, 170);
            this.layoutControlItemchkNutzeFestPReisRabatt.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemchkNutzeFestPReisRabatt.MinSize = new System.Drawing.Size(80, 24);
            this.layoutControlItemchkNutzeFestPReisRabatt.Name = "layoutControlItemchkNutzeFestPReisRabatt";
            this.layoutControlItemchkNutzeFestPReisRabatt.Size = new System.Drawing.Size(81, 40);
            this.layoutControlItemchkNutzeFestPReisRabatt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemchkNutzeFestPReisRabatt.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkNutzeFestPReisRabatt.TextVisible = false;
            this.layoutControlItemchkNutzeFestPReisRabatt.TrimClientAreaToControl = false;
            this.layoutControlItemchkNutzeFestPReisRabatt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemRabattInProzent
            // 
            this.layoutControlItemRabattInProzent.Control = this.spinRabattInProzent;
            this.layoutControlItemRabattInProzent.CustomizationFormText = "Rabatt in Prozent";
            this.layoutControlItemRabattInProzent.Location = new System.Drawing.Point(276, 170);
            this.layoutControlItemRabattInProzent.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItemRabattInProzent.MinSize = new System.Drawing.Size(80, 40);
            this.layoutControlItemRabattInProzent.Name = "layoutControlItemRabattInProzent";
            this.layoutControlItemRabattInProzent.Size = new System.Drawing.Size(82, 40);
            this.layoutControlItemRabattInProzent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemRabattInProzent.Text = "Rabatt in Prozent";
            this.layoutControlItemRabattInProzent.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemRabattInProzent.TextSize = new System.Drawing.Size(205, 13);
            this.layoutControlItemRabattInProzent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemPreisAenderung
            // 
            this.layoutControlItemPreisAenderung.Control = this.txtPreisAenderung;
            this.layoutControlItemPreisAenderung.CustomizationFormText = "Rabatt Anpassen";
            this.layoutControlItemPreisAenderung.Location = new System.Drawing.Point(124, 170);
            this.layoutControlItemPreisAenderung.Name = "layoutControlItemPreisAenderung";
            this.layoutControlItemPreisAenderung.Size = new System.Drawing.Size(152, 40);
            this.layoutControlItemPreisAenderung.Text = "Rabatt Anpassen";
            this.layoutControlItemPreisAenderung.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPreisAenderung.TextSize = new System.Drawing.Size(87, 13);
            this.layoutControlItemPreisAenderung.TextToControlDistance = 5;
            this.layoutControlItemPreisAenderung.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemBtnPreisAenderung
            // 
            this.layoutControlItemBtnPreisAenderung.Control = this.btnGetPriceAenderung;
            this.layoutControlItemBtnPreisAenderung.CustomizationFormText = "layoutControlItemBtnPreisAenderung";
            this.layoutControlItemBtnPreisAenderung.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItemBtnPreisAenderung.Name = "layoutControlItemBtnPreisAenderung";
            this.layoutControlItemBtnPreisAenderung.Size = new System.Drawing.Size(439, 26);
            this.layoutControlItemBtnPreisAenderung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBtnPreisAenderung.TextVisible = false;
            this.layoutControlItemBtnPreisAenderung.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemchkReduzierterSonderpreis
            // 
            this.layoutControlItemchkReduzierterSonderpreis.Control = this.chkReduzierterSonderpreis;
            this.layoutControlItemchkReduzierterSonderpreis.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemchkReduzierterSonderpreis.Location = new System.Drawing.Point(0, 412);
            this.layoutControlItemchkReduzierterSonderpreis.Name = "layoutControlItemchkReduzierterSonderpreis";
            this.layoutControlItemchkReduzierterSonderpreis.Size = new System.Drawing.Size(356, 23);
            this.layoutControlItemchkReduzierterSonderpreis.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkReduzierterSonderpreis.TextVisible = false;
            this.layoutControlItemchkReduzierterSonderpreis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemchkNutzeEinmalBetrag
            // 
            this.layoutControlItemchkNutzeEinmalBetrag.Control = this.chkNutzeEinmalBetrag;
            this.layoutControlItemchkNutzeEinmalBetrag.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemchkNutzeEinmalBetrag.Location = new System.Drawing.Point(356, 412);
            this.layoutControlItemchkNutzeEinmalBetrag.Name = "layoutControlItemchkNutzeEinmalBetrag";
            this.layoutControlItemchkNutzeEinmalBetrag.Size = new System.Drawing.Size(107, 23);
            this.layoutControlItemchkNutzeEinmalBetrag.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkNutzeEinmalBetrag.TextVisible = false;
            // 
            // layoutControlGroupBasisDatenBuchung
            // 
            this.layoutControlGroupBasisDatenBuchung.CustomizationFormText = "Basisdaten";
            this.layoutControlGroupBasisDatenBuchung.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBeginnMitgliedschaft,
            this.layoutControlItemKontaktartBuchung,
            this.layoutControlGroupBuchungsvermerk,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItemSprache});
            this.layoutControlGroupBasisDatenBuchung.Location = new System.Drawing.Point(463, 187);
            this.layoutControlGroupBasisDatenBuchung.Name = "layoutControlGroupBasisDatenBuchung";
            this.layoutControlGroupBasisDatenBuchung.Size = new System.Drawing.Size(436, 145);
            this.layoutControlGroupBasisDatenBuchung.Text = "Basisdaten";
            // 
            // layoutControlItemBeginnMitgliedschaft
            // 
            this.layoutControlItemBeginnMitgliedschaft.Control = this.dateEditBeginnMitgliedschaft;
            this.layoutControlItemBeginnMitgliedschaft.CustomizationFormText = "Beginn der Mitgliedschaft";
            this.layoutControlItemBeginnMitgliedschaft.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemBeginnMitgliedschaft.Name = "layoutControlItemBeginnMitgliedschaft";
            this.layoutControlItemBeginnMitgliedschaft.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemBeginnMitgliedschaft.Text = "Beginn der Mitgliedschaft";
            this.layoutControlItemBeginnMitgliedschaft.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemBeginnMitgliedschaft.TextSize = new System.Drawing.Size(150, 13);
            this.layoutControlItemBeginnMitgliedschaft.TextToControlDistance = 5;
            // 
            // layoutControlItemKontaktartBuchung
            // 
            this.layoutControlItemKontaktartBuchung.Control = this.cboBuchungsmethode;
            this.layoutControlItemKontaktartBuchung.CustomizationFormText = "Kontaktart der Buchung";
            this.layoutControlItemKontaktartBuchung.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemKontaktartBuchung.Name = "layoutControlItemKontaktartBuchung";
            this.layoutControlItemKontaktartBuchung.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemKontaktartBuchung.Text = "Kontaktart der Buchung";
            this.layoutControlItemKontaktartBuchung.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemKontaktartBuchung.TextSize = new System.Drawing.Size(150, 13);
            this.layoutControlItemKontaktartBuchung.TextToControlDistance = 5;
            // 
            // layoutControlGroupBuchungsvermerk
            // 
            this.layoutControlGroupBuchungsvermerk.CustomizationFormText = "Buchungsvermerk hinterlegen";
            this.layoutControlGroupBuchungsvermerk.ExpandButtonVisible = true;
            this.layoutControlGroupBuchungsvermerk.Expanded = false;
            this.layoutControlGroupBuchungsvermerk.ExpandOnDoubleClick = true;
            this.layoutControlGroupBuchungsvermerk.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBuchungsvermerk});
            this.layoutControlGroupBuchungsvermerk.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroupBuchungsvermerk.Name = "layoutControlGroupBuchungsvermerk";
            this.layoutControlGroupBuchungsvermerk.Size = new System.Drawing.Size(412, 29);
            this.layoutControlGroupBuchungsvermerk.Text = "Buchungsvermerk hinterlegen";
            // 
            // layoutControlItemBuchungsvermerk
            // 
            this.layoutControlItemBuchungsvermerk.Control = this.memoEdit1;
            this.layoutControlItemBuchungsvermerk.CustomizationFormText = "Buchungsvermerk";
            this.layoutControlItemBuchungsvermerk.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBuchungsvermerk.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItemBuchungsvermerk.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItemBuchungsvermerk.Name = "layoutControlItemBuchungsvermerk";
            this.layoutControlItemBuchungsvermerk.Size = new System.Drawing.Size(357, 40);
            this.layoutControlItemBuchungsvermerk.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBuchungsvermerk.Text = "Buchungsvermerk";
            this.layoutControlItemBuchungsvermerk.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemBuchungsvermerk.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBuchungsvermerk.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(356, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(56, 48);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(356, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(56, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemSprache
            // 
            this.layoutControlItemSprache.Control = this.lookUpEditSprache;
            this.layoutControlItemSprache.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSprache.Name = "layoutControlItemSprache";
            this.layoutControlItemSprache.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemSprache.Text = "Sprache";
            this.layoutControlItemSprache.TextSize = new System.Drawing.Size(205, 13);
            // 
            // layoutControlGroupFinanzen
            // 
            this.layoutControlGroupFinanzen.CustomizationFormText = "Finanzielles";
            this.layoutControlGroupFinanzen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemZahlart,
            this.layoutControlItemHandleBankData});
            this.layoutControlGroupFinanzen.Location = new System.Drawing.Point(463, 393);
            this.layoutControlGroupFinanzen.Name = "layoutControlGroupFinanzen";
            this.layoutControlGroupFinanzen.Size = new System.Drawing.Size(436, 110);
            this.layoutControlGroupFinanzen.Text = "Finanzielles";
            // 
            // layoutControlItemZahlart
            // 
            this.layoutControlItemZahlart.Control = this.cboZahlart;
            this.layoutControlItemZahlart.CustomizationFormText = "Bezahlung durch:";
            this.layoutControlItemZahlart.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemZahlart.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItemZahlart.MinSize = new System.Drawing.Size(200, 40);
            this.layoutControlItemZahlart.Name = "layoutControlItemZahlart";
            this.layoutControlItemZahlart.Size = new System.Drawing.Size(412, 40);
            this.layoutControlItemZahlart.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemZahlart.Text = "Bezahlung durch:";
            this.layoutControlItemZahlart.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemZahlart.TextSize = new System.Drawing.Size(205, 13);
            // 
            // layoutControlItemHandleBankData
            // 
            this.layoutControlItemHandleBankData.Control = this.btnCheckBank;
            this.layoutControlItemHandleBankData.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItemHandleBankData.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemHandleBankData.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemHandleBankData.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItemHandleBankData.MinSize = new System.Drawing.Size(110, 26);
            this.layoutControlItemHandleBankData.Name = "layoutControlItemHandleBankData";
            this.layoutControlItemHandleBankData.Size = new System.Drawing.Size(412, 26);
            this.layoutControlItemHandleBankData.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemHandleBankData.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHandleBankData.TextVisible = false;
            this.layoutControlItemHandleBankData.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 179);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 8);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(899, 8);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 172);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(899, 7);
            // 
            // layoutControlItemlblNeueRabattkarte
            // 
            this.layoutControlItemlblNeueRabattkarte.Control = this.lblNeueRabattkarte;
            this.layoutControlItemlblNeueRabattkarte.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItemlblNeueRabattkarte.Location = new System.Drawing.Point(0, 255);
            this.layoutControlItemlblNeueRabattkarte.Name = "layoutControlItemlblNeueRabattkarte";
            this.layoutControlItemlblNeueRabattkarte.Size = new System.Drawing.Size(268, 32);
            this.layoutControlItemlblNeueRabattkarte.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblNeueRabattkarte.TextVisible = false;
            // 
            // layoutControlItemGutscheinCode
            // 
            this.layoutControlItemGutscheinCode.Control = this.lblGutscheinCode;
            this.layoutControlItemGutscheinCode.CustomizationFormText = "layoutControlItemGutscheinCode";
            this.layoutControlItemGutscheinCode.Location = new System.Drawing.Point(268, 255);
            this.layoutControlItemGutscheinCode.Name = "layoutControlItemGutscheinCode";
            this.layoutControlItemGutscheinCode.Size = new System.Drawing.Size(185, 32);
            this.layoutControlItemGutscheinCode.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGutscheinCode.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(453, 255);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 32);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupPreiskategorie
            // 
            this.layoutControlGroupPreiskategorie.CustomizationFormText = "Preiskategorie";
            this.layoutControlGroupPreiskategorie.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemcboPriceModell});
            this.layoutControlGroupPreiskategorie.Location = new System.Drawing.Point(0, 187);
            this.layoutControlGroupPreiskategorie.Name = "layoutControlGroupPreiskategorie";
            this.layoutControlGroupPreiskategorie.Size = new System.Drawing.Size(463, 68);
            this.layoutControlGroupPreiskategorie.Text = "Preiskategorie";
            // 
            // layoutControlItemcboPriceModell
            // 
            this.layoutControlItemcboPriceModell.Control = this.cboPriceModell;
            this.layoutControlItemcboPriceModell.CustomizationFormText = "Preismodell";
            this.layoutControlItemcboPriceModell.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemcboPriceModell.Name = "layoutControlItemcboPriceModell";
            this.layoutControlItemcboPriceModell.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemcboPriceModell.Text = "Preismodell";
            this.layoutControlItemcboPriceModell.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemcboPriceModell.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcboPriceModell.TextVisible = false;
            // 
            // layoutControlGroupCourseUnitCounter
            // 
            this.layoutControlGroupCourseUnitCounter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemUECounter});
            this.layoutControlGroupCourseUnitCounter.Location = new System.Drawing.Point(463, 332);
            this.layoutControlGroupCourseUnitCounter.Name = "layoutControlGroupCourseUnitCounter";
            this.layoutControlGroupCourseUnitCounter.Size = new System.Drawing.Size(436, 61);
            this.layoutControlGroupCourseUnitCounter.Text = "Verbrauchseinheiten";
            // 
            // layoutControlItemUECounter
            // 
            this.layoutControlItemUECounter.Control = this.lblUECounter;
            this.layoutControlItemUECounter.FillControlToClientArea = false;
            this.layoutControlItemUECounter.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemUECounter.Name = "layoutControlItemUECounter";
            this.layoutControlItemUECounter.Size = new System.Drawing.Size(412, 17);
            this.layoutControlItemUECounter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemUECounter.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUECounter.TextVisible = false;
            this.layoutControlItemUECounter.TrimClientAreaToControl = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupVerfügbareTarife,
            this.layoutControlGroupVerrechnungstarife,
            this.layoutControlItemInvoiceReceiver,
            this.layoutControlItemANBuchung});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(899, 172);
            // 
            // layoutControlGroupVerfügbareTarife
            // 
            this.layoutControlGroupVerfügbareTarife.CustomizationFormText = "Verfügbare Tarife";
            this.layoutControlGroupVerfügbareTarife.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTarifListe});
            this.layoutControlGroupVerfügbareTarife.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroupVerfügbareTarife.Name = "layoutControlGroupVerfügbareTarife";
            this.layoutControlGroupVerfügbareTarife.Size = new System.Drawing.Size(448, 148);
            this.layoutControlGroupVerfügbareTarife.Text = "Verfügbare Tarife";
            // 
            // layoutControlItemTarifListe
            // 
            this.layoutControlItemTarifListe.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItemTarifListe.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemTarifListe.Control = this.lstAbrechnung;
            this.layoutControlItemTarifListe.CustomizationFormText = "Dieser Kurs kann mit folgenden Tarifen gebucht werden";
            this.layoutControlItemTarifListe.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTarifListe.MaxSize = new System.Drawing.Size(600, 90);
            this.layoutControlItemTarifListe.MinSize = new System.Drawing.Size(250, 80);
            this.layoutControlItemTarifListe.Name = "layoutControlItemTarifListe";
            this.layoutControlItemTarifListe.Size = new System.Drawing.Size(424, 104);
            this.layoutControlItemTarifListe.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTarifListe.Text = "Verfügbare Tarife";
            this.layoutControlItemTarifListe.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTarifListe.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTarifListe.TextVisible = false;
            // 
            // layoutControlGroupVerrechnungstarife
            // 
            this.layoutControlGroupVerrechnungstarife.CustomizationFormText = "Tarife, die zur Verrechnung genutzt werden können";
            this.layoutControlGroupVerrechnungstarife.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGueltigeTarifeInfo,
            this.layoutControlItemlblTarifeBuchen,
            this.layoutControlItemAttentionMoreThanOneContract});
            this.layoutControlGroupVerrechnungstarife.Location = new System.Drawing.Point(448, 24);
            this.layoutControlGroupVerrechnungstarife.Name = "layoutControlGroupVerrechnungstarife";
            this.layoutControlGroupVerrechnungstarife.Size = new System.Drawing.Size(451, 148);
            this.layoutControlGroupVerrechnungstarife.Text = "Tarife, die zur Verrechnung genutzt werden können";
            // 
            // layoutControlItemGueltigeTarifeInfo
            // 
            this.layoutControlItemGueltigeTarifeInfo.AllowHtmlStringInCaption = true;
            this.layoutControlItemGueltigeTarifeInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemGueltigeTarifeInfo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemGueltigeTarifeInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.layoutControlItemGueltigeTarifeInfo.Control = this.dGVTarifeTeilnehmer;
            this.layoutControlItemGueltigeTarifeInfo.CustomizationFormText = "Info: folgende aktuelle Tarife stehen zur Verbuchung zur Verfügung";
            this.layoutControlItemGueltigeTarifeInfo.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItemGueltigeTarifeInfo.MaxSize = new System.Drawing.Size(504, 90);
            this.layoutControlItemGueltigeTarifeInfo.MinSize = new System.Drawing.Size(250, 60);
            this.layoutControlItemGueltigeTarifeInfo.Name = "layoutControlItemGueltigeTarifeInfo";
            this.layoutControlItemGueltigeTarifeInfo.Size = new System.Drawing.Size(373, 60);
            this.layoutControlItemGueltigeTarifeInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGueltigeTarifeInfo.Text = "Info: folgende aktuelle Tarife </br>stehen zur Verbuchung zur Verfügung";
            this.layoutControlItemGueltigeTarifeInfo.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemGueltigeTarifeInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGueltigeTarifeInfo.TextVisible = false;
            // 
            // layoutControlItemlblTarifeBuchen
            // 
            this.layoutControlItemlblTarifeBuchen.Control = this.lblTarifeBuchen;
            this.layoutControlItemlblTarifeBuchen.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItemlblTarifeBuchen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlblTarifeBuchen.Name = "layoutControlItemlblTarifeBuchen";
            this.layoutControlItemlblTarifeBuchen.Size = new System.Drawing.Size(427, 44);
            this.layoutControlItemlblTarifeBuchen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblTarifeBuchen.TextVisible = false;
            // 
            // layoutControlItemAttentionMoreThanOneContract
            // 
            this.layoutControlItemAttentionMoreThanOneContract.Control = this.labelControl1;
            this.layoutControlItemAttentionMoreThanOneContract.CustomizationFormText = "layoutControlItemAttentionMoreThanOneContract";
            this.layoutControlItemAttentionMoreThanOneContract.Location = new System.Drawing.Point(373, 44);
            this.layoutControlItemAttentionMoreThanOneContract.Name = "layoutControlItemAttentionMoreThanOneContract";
            this.layoutControlItemAttentionMoreThanOneContract.Size = new System.Drawing.Size(54, 60);
            this.layoutControlItemAttentionMoreThanOneContract.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAttentionMoreThanOneContract.TextVisible = false;
            // 
            // layoutControlItemInvoiceReceiver
            // 
            this.layoutControlItemInvoiceReceiver.Control = this.leInvoiceReceiver;
            this.layoutControlItemInvoiceReceiver.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInvoiceReceiver.Name = "layoutControlItemInvoiceReceiver";
            this.layoutControlItemInvoiceReceiver.Size = new System.Drawing.Size(512, 24);
            this.layoutControlItemInvoiceReceiver.Text = "Rechnungempfänger";
            this.layoutControlItemInvoiceReceiver.TextSize = new System.Drawing.Size(205, 13);
            // 
            // layoutControlItemANBuchung
            // 
            this.layoutControlItemANBuchung.Control = this.leApplicant;
            this.layoutControlItemANBuchung.Location = new System.Drawing.Point(512, 0);
            this.layoutControlItemANBuchung.Name = "layoutControlItemANBuchung";
            this.layoutControlItemANBuchung.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItemANBuchung.Text = "Ansprechpartner Buchung";
            this.layoutControlItemANBuchung.TextSize = new System.Drawing.Size(205, 13);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Warning.png");
            // 
            // frmBookingSpecificationsNewPriceModel
            // 
            this.AcceptButton = this.btnBuchung;
            this.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(919, 709);
            this.Controls.Add(this.layoutControlMain);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmBookingSpecificationsNewPriceModel.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmBookingSpecificationsNewPriceModel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kursbuchungsdetails";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBookingSpecifications_FormClosing);
            this.Load += new System.EventHandler(this.frmBookingSpecifications_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstAbrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSprache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leInvoiceReceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leApplicant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreisAenderung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstExtraKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNutzeEinmalBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreisAnzeige.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReduzierterSonderpreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLstRabattkarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBeginnMitgliedschaft.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBeginnMitgliedschaft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBuchungsmethode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRabattFix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRabattInWaehrung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboZahlart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTarifeTeilnehmer)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTarifeTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRabattInProzent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceModell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreisAnzeige)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRabattmoeglichkeiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattkartenListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExtraKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlstExtraKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattFeldWaehrung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkNutzeFestPReisRabatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattInProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreisAenderung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnPreisAenderung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkReduzierterSonderpreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkNutzeEinmalBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBasisDatenBuchung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeginnMitgliedschaft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKontaktartBuchung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBuchungsvermerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuchungsvermerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFinanzen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZahlart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandleBankData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNeueRabattkarte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGutscheinCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPreiskategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcboPriceModell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCourseUnitCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUECounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVerfügbareTarife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTarifListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVerrechnungstarife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGueltigeTarifeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblTarifeBuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAttentionMoreThanOneContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemANBuchung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
