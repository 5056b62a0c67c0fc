namespace MITETOR.helperForms
{
    partial class ucZahlungBearbeiten
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucZahlungBearbeiten));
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtIBAN = new DevExpress.XtraEditors.TextEdit();
            this.checkEditShowAllAdresses = new DevExpress.XtraEditors.CheckEdit();
            this.leAdress = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBack = new DevExpress.XtraEditors.LabelControl();
            this.lblNeuCalc = new DevExpress.XtraEditors.LabelControl();
            this.lblSaveCalc = new DevExpress.XtraEditors.LabelControl();
            this.controlNavigatorExtraKostenTarife = new DevExpress.XtraEditors.ControlNavigator();
            this.dGVEinzelPreise = new DevExpress.XtraGrid.GridControl();
            this.gridEinzelPreise = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEinzelPreisNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repNettoEinzelpreis = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colEinzelPreisUST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repEinzelPreisUST = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colEinzelPreisBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colEinzelPreisErloeskonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEinzelPreisKostenstelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnKontodatenBearbeiten = new DevExpress.XtraEditors.SimpleButton();
            this.txtKontoInhaber = new DevExpress.XtraEditors.TextEdit();
            this.txtKontoBLZ = new DevExpress.XtraEditors.TextEdit();
            this.txtKontoNummer = new DevExpress.XtraEditors.TextEdit();
            this.dGVExtraKosten = new DevExpress.XtraGrid.GridControl();
            this.gridViewExtraKosten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colExtraKostenBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colExtraKostenJeKurseinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repKostenJeEinheit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colExtraKostenUSt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repUmsatzsteuer = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colExtraKostenGesamtkosten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repGesamtKosten = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colExtraBruttoKosten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repKostenJeEinheitBrutto = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colErloeskonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colKostenstelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAnzahlMinus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditMinus1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditEinheitenAnpassen = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repAnzahlMinus1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chkEinmalbetrag = new DevExpress.XtraEditors.CheckEdit();
            this.controlNavigatorRabattkarten = new DevExpress.XtraEditors.ControlNavigator();
            this.dGVRabattkarten = new DevExpress.XtraGrid.GridControl();
            this.gridRabattkarten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repRabattkarten = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.controlNavigatorExtraKosten = new DevExpress.XtraEditors.ControlNavigator();
            this.txtEditRabattText = new DevExpress.XtraEditors.TextEdit();
            this.txtSonderbetrag = new DevExpress.XtraEditors.TextEdit();
            this.calcEditNaturRabatt = new DevExpress.XtraEditors.CalcEdit();
            this.txtPreisAnzeige = new DevExpress.XtraEditors.MemoEdit();
            this.calcEditSockelBetrag = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditHauptbetrag = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemHauptbetrag = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupEinmalSonderSockelbetrag = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemtxtSonderbetrag = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEinmalBetrag = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkEinmalbetrag = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNatürlicherRabatt = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemtxtEditRabattText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemcalcEditNaturRabatt = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroupSonstiges = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupExtrakostenUndRabattkarten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemnavTarivExtras = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemdGVRabattkarten = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicontrolNavigatorRabattkarten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTarifExtrakosten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExtraKosten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNavControlExtraKostenKurse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupKontoDaten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemtxtKontoNummer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtKontoBLZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtKontoInhaber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnKontodatenBearbeiten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtxtIBAN = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSonstiges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemlblSaveCalc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblNeuCalc = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemlblBack = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtextfeld = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNeuerREEmpfaenger = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCHKAlleZeigen = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAllAdresses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAdress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVEinzelPreise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEinzelPreise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNettoEinzelpreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEinzelPreisUST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontoInhaber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontoBLZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontoNummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVExtraKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExtraKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repKostenJeEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUmsatzsteuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGesamtKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repKostenJeEinheitBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMinus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditEinheitenAnpassen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAnzahlMinus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEinmalbetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVRabattkarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRabattkarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRabattkarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditRabattText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSonderbetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditNaturRabatt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreisAnzeige.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditSockelBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditHauptbetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHauptbetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEinmalSonderSockelbetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtSonderbetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEinmalBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkEinmalbetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNatürlicherRabatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtEditRabattText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcalcEditNaturRabatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupSonstiges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExtrakostenUndRabattkarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemnavTarivExtras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVRabattkarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicontrolNavigatorRabattkarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTarifExtrakosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtraKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNavControlExtraKostenKurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKontoDaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKontoNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKontoBLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKontoInhaber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnKontodatenBearbeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtIBAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSonstiges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblSaveCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNeuCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtextfeld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNeuerREEmpfaenger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCHKAlleZeigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtIBAN);
            this.layoutControl1.Controls.Add(this.checkEditShowAllAdresses);
            this.layoutControl1.Controls.Add(this.leAdress);
            this.layoutControl1.Controls.Add(this.lblBack);
            this.layoutControl1.Controls.Add(this.lblNeuCalc);
            this.layoutControl1.Controls.Add(this.lblSaveCalc);
            this.layoutControl1.Controls.Add(this.controlNavigatorExtraKostenTarife);
            this.layoutControl1.Controls.Add(this.dGVEinzelPreise);
            this.layoutControl1.Controls.Add(this.btnKontodatenBearbeiten);
            this.layoutControl1.Controls.Add(this.txtKontoInhaber);
            this.layoutControl1.Controls.Add(this.txtKontoBLZ);
            this.layoutControl1.Controls.Add(this.txtKontoNummer);
            this.layoutControl1.Controls.Add(this.dGVExtraKosten);
            this.layoutControl1.Controls.Add(this.chkEinmalbetrag);
            this.layoutControl1.Controls.Add(this.controlNavigatorRabattkarten);
            this.layoutControl1.Controls.Add(this.controlNavigatorExtraKosten);
            this.layoutControl1.Controls.Add(this.txtEditRabattText);
            this.layoutControl1.Controls.Add(this.txtSonderbetrag);
            this.layoutControl1.Controls.Add(this.calcEditNaturRabatt);
            this.layoutControl1.Controls.Add(this.dGVRabattkarten);
            this.layoutControl1.Controls.Add(this.txtPreisAnzeige);
            this.layoutControl1.Controls.Add(this.calcEditSockelBetrag);
            this.layoutControl1.Controls.Add(this.calcEditHauptbetrag);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(999, 266, 382, 614);
            this.layoutControl1.Root = this.layoutControlGroupRoot;
            this.layoutControl1.Size = new System.Drawing.Size(550, 842);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtIBAN
            // 
            this.txtIBAN.Enabled = false;
            this.txtIBAN.Location = new System.Drawing.Point(197, 280);
            this.txtIBAN.Name = "txtIBAN";
            this.txtIBAN.Size = new System.Drawing.Size(329, 20);
            this.txtIBAN.StyleController = this.layoutControl1;
            this.txtIBAN.TabIndex = 123;
            // 
            // checkEditShowAllAdresses
            // 
            this.checkEditShowAllAdresses.Location = new System.Drawing.Point(399, 70);
            this.checkEditShowAllAdresses.Name = "checkEditShowAllAdresses";
            this.checkEditShowAllAdresses.Properties.Caption = "alle Adressen anzeigen";
            this.checkEditShowAllAdresses.Size = new System.Drawing.Size(139, 19);
            this.checkEditShowAllAdresses.StyleController = this.layoutControl1;
            this.checkEditShowAllAdresses.TabIndex = 122;
            this.checkEditShowAllAdresses.CheckedChanged += new System.EventHandler(this.checkEditShowAllAdresses_CheckedChanged);
            // 
            // leAdress
            // 
            this.leAdress.Location = new System.Drawing.Point(185, 46);
            this.leAdress.Name = "leAdress";
            this.leAdress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leAdress.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Referenz Eintrag", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TNID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZusatzID", "KDNR")});
            this.leAdress.Properties.DisplayMember = "DisplayName";
            this.leAdress.Properties.NullText = "--------";
            this.leAdress.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.leAdress.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.leAdress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.leAdress.Properties.ValueMember = "TNID";
            this.leAdress.Size = new System.Drawing.Size(353, 20);
            this.leAdress.StyleController = this.layoutControl1;
            this.leAdress.TabIndex = 10;
            // 
            // lblBack
            // 
            this.lblBack.AllowHtmlString = true;
            this.lblBack.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBack.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBack.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblBack.ImageOptions.SvgImage")));
            this.lblBack.Location = new System.Drawing.Point(12, 12);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(30, 30);
            this.lblBack.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Abbrechen";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Verlassen Sie diese Maske ohne eine weitere Aktion.\r\nAchtung: falls Sie gespeicher" +
    "t haben, kann dies nicht rückgängig gemacht werden.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblBack.SuperTip = superToolTip1;
            this.lblBack.TabIndex = 121;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // lblNeuCalc
            // 
            this.lblNeuCalc.AllowHtmlString = true;
            this.lblNeuCalc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNeuCalc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNeuCalc.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblNeuCalc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblNeuCalc.ImageOptions.SvgImage")));
            this.lblNeuCalc.Location = new System.Drawing.Point(80, 12);
            this.lblNeuCalc.Name = "lblNeuCalc";
            this.lblNeuCalc.Size = new System.Drawing.Size(30, 30);
            this.lblNeuCalc.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Neu kalkulieren";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Bevor Sie diesen Datensatz speichern, lassen Sie sich bitte Ihre Veränderungen n" +
    "eu kalkulieren.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.lblNeuCalc.SuperTip = superToolTip2;
            this.lblNeuCalc.TabIndex = 120;
            this.lblNeuCalc.Click += new System.EventHandler(this.lblNeuCalc_Click);
            // 
            // lblSaveCalc
            // 
            this.lblSaveCalc.AllowHtmlString = true;
            this.lblSaveCalc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSaveCalc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveCalc.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblSaveCalc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSaveCalc.ImageOptions.SvgImage")));
            this.lblSaveCalc.Location = new System.Drawing.Point(46, 12);
            this.lblSaveCalc.Name = "lblSaveCalc";
            this.lblSaveCalc.Size = new System.Drawing.Size(30, 30);
            this.lblSaveCalc.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Speichern";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Bevor Sie speichern, benutzen Sie bitte unbedingt die Neu Kalkuliern Funktion.\r\n\r" +
    "\nSpeichert den aktuellen Output.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.lblSaveCalc.SuperTip = superToolTip3;
            this.lblSaveCalc.TabIndex = 37;
            this.lblSaveCalc.Click += new System.EventHandler(this.lblSaveCalc_Click);
            // 
            // controlNavigatorExtraKostenTarife
            // 
            this.controlNavigatorExtraKostenTarife.Location = new System.Drawing.Point(292, 431);
            this.controlNavigatorExtraKostenTarife.Name = "controlNavigatorExtraKostenTarife";
            this.controlNavigatorExtraKostenTarife.NavigatableControl = this.dGVEinzelPreise;
            this.controlNavigatorExtraKostenTarife.Size = new System.Drawing.Size(234, 19);
            this.controlNavigatorExtraKostenTarife.StyleController = this.layoutControl1;
            this.controlNavigatorExtraKostenTarife.TabIndex = 8;
            this.controlNavigatorExtraKostenTarife.Text = "controlNavigator2";
            // 
            // dGVEinzelPreise
            // 
            this.dGVEinzelPreise.Location = new System.Drawing.Point(24, 347);
            this.dGVEinzelPreise.MainView = this.gridEinzelPreise;
            this.dGVEinzelPreise.Name = "dGVEinzelPreise";
            this.dGVEinzelPreise.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repEinzelPreisUST,
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repNettoEinzelpreis,
            this.repositoryItemTextEdit5,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCheckEdit2});
            this.dGVEinzelPreise.Size = new System.Drawing.Size(502, 80);
            this.dGVEinzelPreise.TabIndex = 119;
            this.dGVEinzelPreise.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridEinzelPreise});
            // 
            // gridEinzelPreise
            // 
            this.gridEinzelPreise.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.colBeschreibung,
            this.colEinzelPreisNetto,
            this.colEinzelPreisUST,
            this.colEinzelPreisBrutto,
            this.colEinzelPreisErloeskonto,
            this.colEinzelPreisKostenstelle});
            this.gridEinzelPreise.GridControl = this.dGVEinzelPreise;
            this.gridEinzelPreise.Name = "gridEinzelPreise";
            this.gridEinzelPreise.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Selected";
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn4.FieldName = "Selected";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colBeschreibung
            // 
            this.colBeschreibung.Caption = "Beschreibung";
            this.colBeschreibung.ColumnEdit = this.repositoryItemTextEdit5;
            this.colBeschreibung.FieldName = "Beschreibung";
            this.colBeschreibung.Name = "colBeschreibung";
            this.colBeschreibung.Visible = true;
            this.colBeschreibung.VisibleIndex = 1;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // colEinzelPreisNetto
            // 
            this.colEinzelPreisNetto.Caption = "Netto";
            this.colEinzelPreisNetto.ColumnEdit = this.repNettoEinzelpreis;
            this.colEinzelPreisNetto.FieldName = "PreisNetto";
            this.colEinzelPreisNetto.Name = "colEinzelPreisNetto";
            this.colEinzelPreisNetto.Visible = true;
            this.colEinzelPreisNetto.VisibleIndex = 2;
            // 
            // repNettoEinzelpreis
            // 
            this.repNettoEinzelpreis.AutoHeight = false;
            this.repNettoEinzelpreis.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repNettoEinzelpreis.Mask.EditMask = "c2";
            this.repNettoEinzelpreis.Mask.UseMaskAsDisplayFormat = true;
            this.repNettoEinzelpreis.Name = "repNettoEinzelpreis";
            this.repNettoEinzelpreis.Validating += new System.ComponentModel.CancelEventHandler(this.repNettoEinzelpreis_Validating);
            // 
            // colEinzelPreisUST
            // 
            this.colEinzelPreisUST.Caption = "UST";
            this.colEinzelPreisUST.ColumnEdit = this.repEinzelPreisUST;
            this.colEinzelPreisUST.FieldName = "Umsatzsteuer";
            this.colEinzelPreisUST.Name = "colEinzelPreisUST";
            this.colEinzelPreisUST.Visible = true;
            this.colEinzelPreisUST.VisibleIndex = 3;
            // 
            // repEinzelPreisUST
            // 
            this.repEinzelPreisUST.AutoHeight = false;
            this.repEinzelPreisUST.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repEinzelPreisUST.Name = "repEinzelPreisUST";
            this.repEinzelPreisUST.Validating += new System.ComponentModel.CancelEventHandler(this.repEinzelPreisUST_Validating);
            // 
            // colEinzelPreisBrutto
            // 
            this.colEinzelPreisBrutto.Caption = "Bruttopreis";
            this.colEinzelPreisBrutto.ColumnEdit = this.repositoryItemCalcEdit2;
            this.colEinzelPreisBrutto.FieldName = "PreisBrutto";
            this.colEinzelPreisBrutto.Name = "colEinzelPreisBrutto";
            this.colEinzelPreisBrutto.OptionsColumn.AllowEdit = false;
            this.colEinzelPreisBrutto.OptionsColumn.ReadOnly = true;
            this.colEinzelPreisBrutto.Visible = true;
            this.colEinzelPreisBrutto.VisibleIndex = 4;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // colEinzelPreisErloeskonto
            // 
            this.colEinzelPreisErloeskonto.Caption = "Erlöskonto";
            this.colEinzelPreisErloeskonto.ColumnEdit = this.repositoryItemTextEdit6;
            this.colEinzelPreisErloeskonto.FieldName = "Erloeskonto";
            this.colEinzelPreisErloeskonto.Name = "colEinzelPreisErloeskonto";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit6.MaxLength = 5;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // colEinzelPreisKostenstelle
            // 
            this.colEinzelPreisKostenstelle.Caption = "Kostenstelle";
            this.colEinzelPreisKostenstelle.ColumnEdit = this.repositoryItemTextEdit7;
            this.colEinzelPreisKostenstelle.FieldName = "Kostenstelle";
            this.colEinzelPreisKostenstelle.Name = "colEinzelPreisKostenstelle";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit7.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit7.MaxLength = 5;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // btnKontodatenBearbeiten
            // 
            this.btnKontodatenBearbeiten.Location = new System.Drawing.Point(24, 304);
            this.btnKontodatenBearbeiten.Name = "btnKontodatenBearbeiten";
            this.btnKontodatenBearbeiten.Size = new System.Drawing.Size(502, 269);
            this.btnKontodatenBearbeiten.StyleController = this.layoutControl1;
            this.btnKontodatenBearbeiten.TabIndex = 61;
            this.btnKontodatenBearbeiten.Text = "Bearbeiten";
            this.btnKontodatenBearbeiten.Click += new System.EventHandler(this.btnKontodatenBearbeiten_Click);
            // 
            // txtKontoInhaber
            // 
            this.txtKontoInhaber.Enabled = false;
            this.txtKontoInhaber.Location = new System.Drawing.Point(197, 256);
            this.txtKontoInhaber.Name = "txtKontoInhaber";
            this.txtKontoInhaber.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.txtKontoInhaber.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtKontoInhaber.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtKontoInhaber.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtKontoInhaber.Size = new System.Drawing.Size(329, 20);
            this.txtKontoInhaber.StyleController = this.layoutControl1;
            this.txtKontoInhaber.TabIndex = 8;
            // 
            // txtKontoBLZ
            // 
            this.txtKontoBLZ.Enabled = false;
            this.txtKontoBLZ.Location = new System.Drawing.Point(197, 232);
            this.txtKontoBLZ.Name = "txtKontoBLZ";
            this.txtKontoBLZ.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.txtKontoBLZ.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtKontoBLZ.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtKontoBLZ.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtKontoBLZ.Size = new System.Drawing.Size(329, 20);
            this.txtKontoBLZ.StyleController = this.layoutControl1;
            this.txtKontoBLZ.TabIndex = 7;
            // 
            // txtKontoNummer
            // 
            this.txtKontoNummer.Enabled = false;
            this.txtKontoNummer.Location = new System.Drawing.Point(197, 208);
            this.txtKontoNummer.Name = "txtKontoNummer";
            this.txtKontoNummer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.txtKontoNummer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtKontoNummer.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtKontoNummer.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtKontoNummer.Size = new System.Drawing.Size(329, 20);
            this.txtKontoNummer.StyleController = this.layoutControl1;
            this.txtKontoNummer.TabIndex = 6;
            // 
            // dGVExtraKosten
            // 
            this.dGVExtraKosten.Location = new System.Drawing.Point(24, 470);
            this.dGVExtraKosten.MainView = this.gridViewExtraKosten;
            this.dGVExtraKosten.Name = "dGVExtraKosten";
            this.dGVExtraKosten.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemDateEdit1,
            this.repKostenJeEinheit,
            this.repositoryItemTimeEdit1,
            this.repUmsatzsteuer,
            this.repGesamtKosten,
            this.repKostenJeEinheitBrutto,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repAnzahlMinus1,
            this.repositoryItemCheckEditMinus1,
            this.repositoryItemSpinEditEinheitenAnpassen,
            this.repositoryItemCheckEditSelect});
            this.dGVExtraKosten.Size = new System.Drawing.Size(502, 80);
            this.dGVExtraKosten.TabIndex = 59;
            this.dGVExtraKosten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExtraKosten});
            // 
            // gridViewExtraKosten
            // 
            this.gridViewExtraKosten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colExtraKostenBeschreibung,
            this.colExtraKostenJeKurseinheit,
            this.colExtraKostenUSt,
            this.colExtraKostenGesamtkosten,
            this.colExtraBruttoKosten,
            this.colErloeskonto,
            this.colKostenstelle,
            this.colAnzahlMinus1,
            this.gridColumn5,
            this.gridColumn1});
            this.gridViewExtraKosten.GridControl = this.dGVExtraKosten;
            this.gridViewExtraKosten.Name = "gridViewExtraKosten";
            this.gridViewExtraKosten.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewExtraKosten.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewExtraKosten.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewExtraKosten.OptionsView.RowAutoHeight = true;
            this.gridViewExtraKosten.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "Ausgewählt";
            this.colSelected.ColumnEdit = this.repositoryItemCheckEditSelect;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 84;
            // 
            // repositoryItemCheckEditSelect
            // 
            this.repositoryItemCheckEditSelect.AutoHeight = false;
            this.repositoryItemCheckEditSelect.Caption = "Check";
            this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
            this.repositoryItemCheckEditSelect.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditSelect_CheckedChanged);
            // 
            // colExtraKostenBeschreibung
            // 
            this.colExtraKostenBeschreibung.Caption = "Beschreibung";
            this.colExtraKostenBeschreibung.ColumnEdit = this.repositoryItemTextEdit1;
            this.colExtraKostenBeschreibung.FieldName = "Beschreibung";
            this.colExtraKostenBeschreibung.Name = "colExtraKostenBeschreibung";
            this.colExtraKostenBeschreibung.Visible = true;
            this.colExtraKostenBeschreibung.VisibleIndex = 1;
            this.colExtraKostenBeschreibung.Width = 207;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colExtraKostenJeKurseinheit
            // 
            this.colExtraKostenJeKurseinheit.Caption = "Netto je Einheit";
            this.colExtraKostenJeKurseinheit.ColumnEdit = this.repKostenJeEinheit;
            this.colExtraKostenJeKurseinheit.FieldName = "KostenJeEinheit";
            this.colExtraKostenJeKurseinheit.Name = "colExtraKostenJeKurseinheit";
            this.colExtraKostenJeKurseinheit.OptionsColumn.AllowEdit = false;
            this.colExtraKostenJeKurseinheit.Visible = true;
            this.colExtraKostenJeKurseinheit.VisibleIndex = 2;
            this.colExtraKostenJeKurseinheit.Width = 85;
            // 
            // repKostenJeEinheit
            // 
            this.repKostenJeEinheit.AutoHeight = false;
            this.repKostenJeEinheit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repKostenJeEinheit.Mask.EditMask = "c2";
            this.repKostenJeEinheit.Mask.UseMaskAsDisplayFormat = true;
            this.repKostenJeEinheit.Name = "repKostenJeEinheit";
            this.repKostenJeEinheit.Validating += new System.ComponentModel.CancelEventHandler(this.repKostenJeEinheit_Validating);
            // 
            // colExtraKostenUSt
            // 
            this.colExtraKostenUSt.Caption = "USt %";
            this.colExtraKostenUSt.ColumnEdit = this.repUmsatzsteuer;
            this.colExtraKostenUSt.FieldName = "Umsatzsteuer";
            this.colExtraKostenUSt.Name = "colExtraKostenUSt";
            this.colExtraKostenUSt.OptionsColumn.AllowEdit = false;
            this.colExtraKostenUSt.OptionsColumn.FixedWidth = true;
            this.colExtraKostenUSt.OptionsColumn.ReadOnly = true;
            this.colExtraKostenUSt.Visible = true;
            this.colExtraKostenUSt.VisibleIndex = 3;
            this.colExtraKostenUSt.Width = 38;
            // 
            // repUmsatzsteuer
            // 
            this.repUmsatzsteuer.AutoHeight = false;
            this.repUmsatzsteuer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repUmsatzsteuer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repUmsatzsteuer.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repUmsatzsteuer.Name = "repUmsatzsteuer";
            this.repUmsatzsteuer.Validating += new System.ComponentModel.CancelEventHandler(this.repUmsatzsteuer_Validating);
            // 
            // colExtraKostenGesamtkosten
            // 
            this.colExtraKostenGesamtkosten.Caption = "Gesamtkosten";
            this.colExtraKostenGesamtkosten.ColumnEdit = this.repGesamtKosten;
            this.colExtraKostenGesamtkosten.FieldName = "Gesamtkosten";
            this.colExtraKostenGesamtkosten.Name = "colExtraKostenGesamtkosten";
            this.colExtraKostenGesamtkosten.OptionsColumn.AllowEdit = false;
            this.colExtraKostenGesamtkosten.OptionsColumn.ReadOnly = true;
            this.colExtraKostenGesamtkosten.ToolTip = "wird aufgrund der eingetragenen Kurseinheiten berechnet";
            this.colExtraKostenGesamtkosten.Visible = true;
            this.colExtraKostenGesamtkosten.VisibleIndex = 6;
            this.colExtraKostenGesamtkosten.Width = 103;
            // 
            // repGesamtKosten
            // 
            this.repGesamtKosten.AutoHeight = false;
            this.repGesamtKosten.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repGesamtKosten.Mask.EditMask = "c2";
            this.repGesamtKosten.Mask.UseMaskAsDisplayFormat = true;
            this.repGesamtKosten.Name = "repGesamtKosten";
            // 
            // colExtraBruttoKosten
            // 
            this.colExtraBruttoKosten.Caption = "Brutto je Einheit";
            this.colExtraBruttoKosten.ColumnEdit = this.repKostenJeEinheitBrutto;
            this.colExtraBruttoKosten.FieldName = "BruttoKosten";
            this.colExtraBruttoKosten.Name = "colExtraBruttoKosten";
            this.colExtraBruttoKosten.OptionsColumn.AllowEdit = false;
            this.colExtraBruttoKosten.OptionsColumn.ReadOnly = true;
            this.colExtraBruttoKosten.Visible = true;
            this.colExtraBruttoKosten.VisibleIndex = 4;
            this.colExtraBruttoKosten.Width = 88;
            // 
            // repKostenJeEinheitBrutto
            // 
            this.repKostenJeEinheitBrutto.AutoHeight = false;
            this.repKostenJeEinheitBrutto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repKostenJeEinheitBrutto.Mask.EditMask = "c2";
            this.repKostenJeEinheitBrutto.Mask.UseMaskAsDisplayFormat = true;
            this.repKostenJeEinheitBrutto.Name = "repKostenJeEinheitBrutto";
            this.repKostenJeEinheitBrutto.Validating += new System.ComponentModel.CancelEventHandler(this.repKostenJeEinheitBrutto_Validating);
            // 
            // colErloeskonto
            // 
            this.colErloeskonto.Caption = "Erlöskonto";
            this.colErloeskonto.ColumnEdit = this.repositoryItemTextEdit2;
            this.colErloeskonto.FieldName = "ErloesKonto";
            this.colErloeskonto.Name = "colErloeskonto";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "\\d{4,5}";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.MaxLength = 5;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colKostenstelle
            // 
            this.colKostenstelle.Caption = "Kostenstelle";
            this.colKostenstelle.ColumnEdit = this.repositoryItemTextEdit3;
            this.colKostenstelle.FieldName = "Kostenstelle";
            this.colKostenstelle.Name = "colKostenstelle";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit3.MaxLength = 5;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colAnzahlMinus1
            // 
            this.colAnzahlMinus1.Caption = "Anzahl - 1";
            this.colAnzahlMinus1.ColumnEdit = this.repositoryItemCheckEditMinus1;
            this.colAnzahlMinus1.FieldName = "anzahlMinus1";
            this.colAnzahlMinus1.Name = "colAnzahlMinus1";
            this.colAnzahlMinus1.ToolTip = "Zu nutzen bei z.B. Hotelbuchungen, die meist einen Tag weniger sind als die eigen" +
    "tliche Schulung";
            this.colAnzahlMinus1.Visible = true;
            this.colAnzahlMinus1.VisibleIndex = 7;
            this.colAnzahlMinus1.Width = 33;
            // 
            // repositoryItemCheckEditMinus1
            // 
            this.repositoryItemCheckEditMinus1.AutoHeight = false;
            this.repositoryItemCheckEditMinus1.Caption = "Check";
            this.repositoryItemCheckEditMinus1.Name = "repositoryItemCheckEditMinus1";
            this.repositoryItemCheckEditMinus1.ValueChecked = "True";
            this.repositoryItemCheckEditMinus1.ValueUnchecked = "False";
            this.repositoryItemCheckEditMinus1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditMinus1_CheckedChanged);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Anz - 1 lesbar";
            this.gridColumn5.FieldName = "anzahlMinus1";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 8;
            this.gridColumn5.Width = 73;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kurseinheiten";
            this.gridColumn1.ColumnEdit = this.repositoryItemSpinEditEinheitenAnpassen;
            this.gridColumn1.FieldName = "AnzahlEinheiten";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 89;
            // 
            // repositoryItemSpinEditEinheitenAnpassen
            // 
            this.repositoryItemSpinEditEinheitenAnpassen.AutoHeight = false;
            this.repositoryItemSpinEditEinheitenAnpassen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditEinheitenAnpassen.IsFloatValue = false;
            this.repositoryItemSpinEditEinheitenAnpassen.Mask.EditMask = "N00";
            this.repositoryItemSpinEditEinheitenAnpassen.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEditEinheitenAnpassen.Name = "repositoryItemSpinEditEinheitenAnpassen";
            this.repositoryItemSpinEditEinheitenAnpassen.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemSpinEdit1_Validating);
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
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repAnzahlMinus1
            // 
            this.repAnzahlMinus1.AutoHeight = false;
            this.repAnzahlMinus1.Caption = "Check";
            this.repAnzahlMinus1.Name = "repAnzahlMinus1";
            // 
            // chkEinmalbetrag
            // 
            this.chkEinmalbetrag.Location = new System.Drawing.Point(12, 117);
            this.chkEinmalbetrag.Name = "chkEinmalbetrag";
            this.chkEinmalbetrag.Properties.Caption = "Nutze Einmalbetrag";
            this.chkEinmalbetrag.Size = new System.Drawing.Size(502, 19);
            this.chkEinmalbetrag.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Teilbuchung möglich";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Wenn diese Option aktiviert ist, dann ist es möglich Kurse teilweise zu belegen. " +
    "\r\nDies kann Zeitzspannen oder einzelne Kurseinheiten betreffen.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.chkEinmalbetrag.SuperTip = superToolTip4;
            this.chkEinmalbetrag.TabIndex = 14;
            this.chkEinmalbetrag.CheckedChanged += new System.EventHandler(this.chkEinmalbetrag_CheckedChanged);
            // 
            // controlNavigatorRabattkarten
            // 
            this.controlNavigatorRabattkarten.Location = new System.Drawing.Point(292, 308);
            this.controlNavigatorRabattkarten.Name = "controlNavigatorRabattkarten";
            this.controlNavigatorRabattkarten.NavigatableControl = this.dGVRabattkarten;
            this.controlNavigatorRabattkarten.Size = new System.Drawing.Size(234, 19);
            this.controlNavigatorRabattkarten.StyleController = this.layoutControl1;
            this.controlNavigatorRabattkarten.TabIndex = 7;
            this.controlNavigatorRabattkarten.Text = "controlNavigator2";
            // 
            // dGVRabattkarten
            // 
            this.dGVRabattkarten.Location = new System.Drawing.Point(24, 224);
            this.dGVRabattkarten.MainView = this.gridRabattkarten;
            this.dGVRabattkarten.Name = "dGVRabattkarten";
            this.dGVRabattkarten.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit4,
            this.repositoryItemCalcEdit1,
            this.repRabattkarten});
            this.dGVRabattkarten.Size = new System.Drawing.Size(502, 80);
            this.dGVRabattkarten.TabIndex = 8;
            this.dGVRabattkarten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridRabattkarten});
            // 
            // gridRabattkarten
            // 
            this.gridRabattkarten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3});
            this.gridRabattkarten.GridControl = this.dGVRabattkarten;
            this.gridRabattkarten.Name = "gridRabattkarten";
            this.gridRabattkarten.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Beschreibung";
            this.gridColumn2.ColumnEdit = this.repRabattkarten;
            this.gridColumn2.FieldName = "RabattkartenText";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 251;
            // 
            // repRabattkarten
            // 
            this.repRabattkarten.AutoHeight = false;
            this.repRabattkarten.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repRabattkarten.Name = "repRabattkarten";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Betrag";
            this.gridColumn3.ColumnEdit = this.repositoryItemCalcEdit1;
            this.gridColumn3.FieldName = "RabattBetrag";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 131;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // controlNavigatorExtraKosten
            // 
            this.controlNavigatorExtraKosten.Location = new System.Drawing.Point(292, 554);
            this.controlNavigatorExtraKosten.Name = "controlNavigatorExtraKosten";
            this.controlNavigatorExtraKosten.NavigatableControl = this.dGVExtraKosten;
            this.controlNavigatorExtraKosten.Size = new System.Drawing.Size(234, 19);
            this.controlNavigatorExtraKosten.StyleController = this.layoutControl1;
            this.controlNavigatorExtraKosten.TabIndex = 6;
            this.controlNavigatorExtraKosten.Text = "controlNavigator1";
            // 
            // txtEditRabattText
            // 
            this.txtEditRabattText.Enabled = false;
            this.txtEditRabattText.Location = new System.Drawing.Point(185, 146);
            this.txtEditRabattText.Name = "txtEditRabattText";
            this.txtEditRabattText.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.txtEditRabattText.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEditRabattText.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtEditRabattText.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtEditRabattText.Size = new System.Drawing.Size(329, 20);
            this.txtEditRabattText.StyleController = this.layoutControl1;
            this.txtEditRabattText.TabIndex = 6;
            // 
            // txtSonderbetrag
            // 
            this.txtSonderbetrag.Enabled = false;
            this.txtSonderbetrag.Location = new System.Drawing.Point(185, 140);
            this.txtSonderbetrag.Name = "txtSonderbetrag";
            this.txtSonderbetrag.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.txtSonderbetrag.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSonderbetrag.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtSonderbetrag.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtSonderbetrag.Size = new System.Drawing.Size(329, 20);
            this.txtSonderbetrag.StyleController = this.layoutControl1;
            this.txtSonderbetrag.TabIndex = 5;
            // 
            // calcEditNaturRabatt
            // 
            this.calcEditNaturRabatt.Location = new System.Drawing.Point(185, 170);
            this.calcEditNaturRabatt.Name = "calcEditNaturRabatt";
            this.calcEditNaturRabatt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditNaturRabatt.Properties.Mask.EditMask = "c2";
            this.calcEditNaturRabatt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEditNaturRabatt.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.calcEditNaturRabatt_Properties_Validating);
            this.calcEditNaturRabatt.Size = new System.Drawing.Size(329, 20);
            this.calcEditNaturRabatt.StyleController = this.layoutControl1;
            this.calcEditNaturRabatt.TabIndex = 9;
            // 
            // txtPreisAnzeige
            // 
            this.txtPreisAnzeige.EditValue = "abc";
            this.txtPreisAnzeige.Location = new System.Drawing.Point(12, 605);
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
            this.txtPreisAnzeige.Size = new System.Drawing.Size(526, 225);
            this.txtPreisAnzeige.StyleController = this.layoutControl1;
            this.txtPreisAnzeige.TabIndex = 66;
            // 
            // calcEditSockelBetrag
            // 
            this.calcEditSockelBetrag.Location = new System.Drawing.Point(185, 164);
            this.calcEditSockelBetrag.Name = "calcEditSockelBetrag";
            this.calcEditSockelBetrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditSockelBetrag.Properties.Mask.EditMask = "c2";
            this.calcEditSockelBetrag.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEditSockelBetrag.Size = new System.Drawing.Size(329, 20);
            this.calcEditSockelBetrag.StyleController = this.layoutControl1;
            this.calcEditSockelBetrag.TabIndex = 5;
            // 
            // calcEditHauptbetrag
            // 
            this.calcEditHauptbetrag.Location = new System.Drawing.Point(185, 93);
            this.calcEditHauptbetrag.Name = "calcEditHauptbetrag";
            this.calcEditHauptbetrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditHauptbetrag.Properties.Mask.EditMask = "c2";
            this.calcEditHauptbetrag.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEditHauptbetrag.Size = new System.Drawing.Size(353, 20);
            this.calcEditHauptbetrag.StyleController = this.layoutControl1;
            this.calcEditHauptbetrag.TabIndex = 4;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "Root";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemHauptbetrag,
            this.layoutControlGroupEinmalSonderSockelbetrag,
            this.layoutControlGroupNatürlicherRabatt,
            this.tabbedControlGroupSonstiges,
            this.layoutControlItemlblSaveCalc,
            this.layoutControlItemlblNeuCalc,
            this.emptySpaceItem2,
            this.layoutControlItemlblBack,
            this.layoutControlItemtextfeld,
            this.layoutControlItemNeuerREEmpfaenger,
            this.layoutControlItemCHKAlleZeigen,
            this.emptySpaceItem1});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(550, 842);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemHauptbetrag
            // 
            this.layoutControlItemHauptbetrag.Control = this.calcEditHauptbetrag;
            this.layoutControlItemHauptbetrag.CustomizationFormText = "Hauptbetrag";
            this.layoutControlItemHauptbetrag.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItemHauptbetrag.Name = "layoutControlItemHauptbetrag";
            this.layoutControlItemHauptbetrag.Size = new System.Drawing.Size(530, 24);
            this.layoutControlItemHauptbetrag.Text = "Hauptbetrag";
            this.layoutControlItemHauptbetrag.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlGroupEinmalSonderSockelbetrag
            // 
            this.layoutControlGroupEinmalSonderSockelbetrag.CustomizationFormText = "Einmal-, Sonder-, Sockelbetrag";
            this.layoutControlGroupEinmalSonderSockelbetrag.ExpandButtonVisible = true;
            this.layoutControlGroupEinmalSonderSockelbetrag.Expanded = false;
            this.layoutControlGroupEinmalSonderSockelbetrag.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtSonderbetrag,
            this.layoutControlItemEinmalBetrag,
            this.layoutControlItemchkEinmalbetrag});
            this.layoutControlGroupEinmalSonderSockelbetrag.Location = new System.Drawing.Point(0, 105);
            this.layoutControlGroupEinmalSonderSockelbetrag.Name = "layoutControlGroupEinmalSonderSockelbetrag";
            this.layoutControlGroupEinmalSonderSockelbetrag.Size = new System.Drawing.Size(530, 29);
            this.layoutControlGroupEinmalSonderSockelbetrag.Text = "Einmal-, Sonder-, Sockelbetrag";
            // 
            // layoutControlItemtxtSonderbetrag
            // 
            this.layoutControlItemtxtSonderbetrag.Control = this.txtSonderbetrag;
            this.layoutControlItemtxtSonderbetrag.CustomizationFormText = "Beschriftung Sonderbetrag";
            this.layoutControlItemtxtSonderbetrag.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemtxtSonderbetrag.Name = "layoutControlItemtxtSonderbetrag";
            this.layoutControlItemtxtSonderbetrag.Size = new System.Drawing.Size(506, 24);
            this.layoutControlItemtxtSonderbetrag.Text = "Beschriftung Sonderbetrag";
            this.layoutControlItemtxtSonderbetrag.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItemEinmalBetrag
            // 
            this.layoutControlItemEinmalBetrag.Control = this.calcEditSockelBetrag;
            this.layoutControlItemEinmalBetrag.CustomizationFormText = "Einmal-, Sonder-, Sockelbetrag";
            this.layoutControlItemEinmalBetrag.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItemEinmalBetrag.Name = "layoutControlItemEinmalBetrag";
            this.layoutControlItemEinmalBetrag.Size = new System.Drawing.Size(506, 24);
            this.layoutControlItemEinmalBetrag.Text = "Einmal-, Sonder-, Sockelbetrag";
            this.layoutControlItemEinmalBetrag.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItemchkEinmalbetrag
            // 
            this.layoutControlItemchkEinmalbetrag.Control = this.chkEinmalbetrag;
            this.layoutControlItemchkEinmalbetrag.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItemchkEinmalbetrag.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkEinmalbetrag.Name = "layoutControlItemchkEinmalbetrag";
            this.layoutControlItemchkEinmalbetrag.Size = new System.Drawing.Size(506, 23);
            this.layoutControlItemchkEinmalbetrag.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkEinmalbetrag.TextVisible = false;
            // 
            // layoutControlGroupNatürlicherRabatt
            // 
            this.layoutControlGroupNatürlicherRabatt.CustomizationFormText = "Natürlicher Rabatt";
            this.layoutControlGroupNatürlicherRabatt.ExpandButtonVisible = true;
            this.layoutControlGroupNatürlicherRabatt.Expanded = false;
            this.layoutControlGroupNatürlicherRabatt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtEditRabattText,
            this.layoutControlItemcalcEditNaturRabatt});
            this.layoutControlGroupNatürlicherRabatt.Location = new System.Drawing.Point(0, 134);
            this.layoutControlGroupNatürlicherRabatt.Name = "layoutControlGroupNatürlicherRabatt";
            this.layoutControlGroupNatürlicherRabatt.Size = new System.Drawing.Size(530, 29);
            this.layoutControlGroupNatürlicherRabatt.Text = "Natürlicher Rabatt";
            // 
            // layoutControlItemtxtEditRabattText
            // 
            this.layoutControlItemtxtEditRabattText.Control = this.txtEditRabattText;
            this.layoutControlItemtxtEditRabattText.CustomizationFormText = "natürlicher Rabatt Text";
            this.layoutControlItemtxtEditRabattText.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemtxtEditRabattText.Name = "layoutControlItemtxtEditRabattText";
            this.layoutControlItemtxtEditRabattText.Size = new System.Drawing.Size(506, 24);
            this.layoutControlItemtxtEditRabattText.Text = "natürlicher Rabatt Text";
            this.layoutControlItemtxtEditRabattText.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItemcalcEditNaturRabatt
            // 
            this.layoutControlItemcalcEditNaturRabatt.Control = this.calcEditNaturRabatt;
            this.layoutControlItemcalcEditNaturRabatt.CustomizationFormText = "Natürlicher Rabatt";
            this.layoutControlItemcalcEditNaturRabatt.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemcalcEditNaturRabatt.Name = "layoutControlItemcalcEditNaturRabatt";
            this.layoutControlItemcalcEditNaturRabatt.Size = new System.Drawing.Size(506, 24);
            this.layoutControlItemcalcEditNaturRabatt.Text = "Natürlicher Rabatt";
            this.layoutControlItemcalcEditNaturRabatt.TextSize = new System.Drawing.Size(169, 13);
            // 
            // tabbedControlGroupSonstiges
            // 
            this.tabbedControlGroupSonstiges.CustomizationFormText = "tabbedControlGroupSonstiges";
            this.tabbedControlGroupSonstiges.Location = new System.Drawing.Point(0, 163);
            this.tabbedControlGroupSonstiges.Name = "tabbedControlGroupSonstiges";
            this.tabbedControlGroupSonstiges.SelectedTabPage = this.layoutControlGroupExtrakostenUndRabattkarten;
            this.tabbedControlGroupSonstiges.Size = new System.Drawing.Size(530, 414);
            this.tabbedControlGroupSonstiges.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupExtrakostenUndRabattkarten,
            this.layoutControlGroupKontoDaten,
            this.layoutControlGroupSonstiges});
            // 
            // layoutControlGroupExtrakostenUndRabattkarten
            // 
            this.layoutControlGroupExtrakostenUndRabattkarten.CustomizationFormText = "Details Extrakosten und Rabattkarten";
            this.layoutControlGroupExtrakostenUndRabattkarten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemnavTarivExtras,
            this.layoutControlItemdGVRabattkarten,
            this.lcicontrolNavigatorRabattkarten,
            this.layoutControlItemTarifExtrakosten,
            this.layoutControlItemExtraKosten,
            this.layoutControlItemNavControlExtraKostenKurse});
            this.layoutControlGroupExtrakostenUndRabattkarten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupExtrakostenUndRabattkarten.Name = "layoutControlGroupExtrakostenUndRabattkarten";
            this.layoutControlGroupExtrakostenUndRabattkarten.Size = new System.Drawing.Size(506, 369);
            this.layoutControlGroupExtrakostenUndRabattkarten.Text = "Details Extrakosten und Rabattkarten";
            // 
            // layoutControlItemnavTarivExtras
            // 
            this.layoutControlItemnavTarivExtras.Control = this.controlNavigatorExtraKostenTarife;
            this.layoutControlItemnavTarivExtras.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItemnavTarivExtras.CustomizationFormText = "layoutControlItem12navTarivExtras";
            this.layoutControlItemnavTarivExtras.FillControlToClientArea = false;
            this.layoutControlItemnavTarivExtras.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItemnavTarivExtras.MaxSize = new System.Drawing.Size(800, 23);
            this.layoutControlItemnavTarivExtras.MinSize = new System.Drawing.Size(193, 23);
            this.layoutControlItemnavTarivExtras.Name = "layoutControlItemnavTarivExtras";
            this.layoutControlItemnavTarivExtras.Size = new System.Drawing.Size(506, 23);
            this.layoutControlItemnavTarivExtras.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemnavTarivExtras.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemnavTarivExtras.TextVisible = false;
            this.layoutControlItemnavTarivExtras.TrimClientAreaToControl = false;
            // 
            // layoutControlItemdGVRabattkarten
            // 
            this.layoutControlItemdGVRabattkarten.Control = this.dGVRabattkarten;
            this.layoutControlItemdGVRabattkarten.CustomizationFormText = "Rabattkarten";
            this.layoutControlItemdGVRabattkarten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdGVRabattkarten.MinSize = new System.Drawing.Size(160, 100);
            this.layoutControlItemdGVRabattkarten.Name = "layoutControlItemdGVRabattkarten";
            this.layoutControlItemdGVRabattkarten.Size = new System.Drawing.Size(506, 100);
            this.layoutControlItemdGVRabattkarten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemdGVRabattkarten.Text = "Rabattkarten";
            this.layoutControlItemdGVRabattkarten.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemdGVRabattkarten.TextSize = new System.Drawing.Size(169, 13);
            // 
            // lcicontrolNavigatorRabattkarten
            // 
            this.lcicontrolNavigatorRabattkarten.Control = this.controlNavigatorRabattkarten;
            this.lcicontrolNavigatorRabattkarten.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lcicontrolNavigatorRabattkarten.CustomizationFormText = "layoutControlItem7";
            this.lcicontrolNavigatorRabattkarten.FillControlToClientArea = false;
            this.lcicontrolNavigatorRabattkarten.Location = new System.Drawing.Point(0, 100);
            this.lcicontrolNavigatorRabattkarten.MaxSize = new System.Drawing.Size(800, 23);
            this.lcicontrolNavigatorRabattkarten.MinSize = new System.Drawing.Size(193, 23);
            this.lcicontrolNavigatorRabattkarten.Name = "lcicontrolNavigatorRabattkarten";
            this.lcicontrolNavigatorRabattkarten.Size = new System.Drawing.Size(506, 23);
            this.lcicontrolNavigatorRabattkarten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcicontrolNavigatorRabattkarten.TextSize = new System.Drawing.Size(0, 0);
            this.lcicontrolNavigatorRabattkarten.TextVisible = false;
            this.lcicontrolNavigatorRabattkarten.TrimClientAreaToControl = false;
            // 
            // layoutControlItemTarifExtrakosten
            // 
            this.layoutControlItemTarifExtrakosten.Control = this.dGVEinzelPreise;
            this.layoutControlItemTarifExtrakosten.CustomizationFormText = "Sonderkosten Tarif";
            this.layoutControlItemTarifExtrakosten.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItemTarifExtrakosten.MinSize = new System.Drawing.Size(152, 100);
            this.layoutControlItemTarifExtrakosten.Name = "layoutControlItemTarifExtrakosten";
            this.layoutControlItemTarifExtrakosten.Size = new System.Drawing.Size(506, 100);
            this.layoutControlItemTarifExtrakosten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTarifExtrakosten.Text = "Sonderkosten Tarif";
            this.layoutControlItemTarifExtrakosten.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTarifExtrakosten.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItemExtraKosten
            // 
            this.layoutControlItemExtraKosten.Control = this.dGVExtraKosten;
            this.layoutControlItemExtraKosten.CustomizationFormText = "Extrakosten Kurse";
            this.layoutControlItemExtraKosten.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItemExtraKosten.MinSize = new System.Drawing.Size(152, 100);
            this.layoutControlItemExtraKosten.Name = "layoutControlItemExtraKosten";
            this.layoutControlItemExtraKosten.Size = new System.Drawing.Size(506, 100);
            this.layoutControlItemExtraKosten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemExtraKosten.Text = "Extrakosten Kurse";
            this.layoutControlItemExtraKosten.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemExtraKosten.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItemNavControlExtraKostenKurse
            // 
            this.layoutControlItemNavControlExtraKostenKurse.Control = this.controlNavigatorExtraKosten;
            this.layoutControlItemNavControlExtraKostenKurse.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItemNavControlExtraKostenKurse.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItemNavControlExtraKostenKurse.FillControlToClientArea = false;
            this.layoutControlItemNavControlExtraKostenKurse.Location = new System.Drawing.Point(0, 346);
            this.layoutControlItemNavControlExtraKostenKurse.MaxSize = new System.Drawing.Size(800, 23);
            this.layoutControlItemNavControlExtraKostenKurse.MinSize = new System.Drawing.Size(193, 23);
            this.layoutControlItemNavControlExtraKostenKurse.Name = "layoutControlItemNavControlExtraKostenKurse";
            this.layoutControlItemNavControlExtraKostenKurse.Size = new System.Drawing.Size(506, 23);
            this.layoutControlItemNavControlExtraKostenKurse.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNavControlExtraKostenKurse.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNavControlExtraKostenKurse.TextVisible = false;
            this.layoutControlItemNavControlExtraKostenKurse.TrimClientAreaToControl = false;
            // 
            // layoutControlGroupKontoDaten
            // 
            this.layoutControlGroupKontoDaten.CustomizationFormText = "Kontodaten (Abbuchung)";
            this.layoutControlGroupKontoDaten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtKontoNummer,
            this.layoutControlItemtxtKontoBLZ,
            this.layoutControlItemtxtKontoInhaber,
            this.layoutControlItembtnKontodatenBearbeiten,
            this.layoutControlItemtxtIBAN});
            this.layoutControlGroupKontoDaten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupKontoDaten.Name = "layoutControlGroupKontoDaten";
            this.layoutControlGroupKontoDaten.Size = new System.Drawing.Size(506, 369);
            this.layoutControlGroupKontoDaten.Text = "Kontodaten (Abbuchung)";
            // 
            // layoutControlItemtxtKontoNummer
            // 
            this.layoutControlItemtxtKontoNummer.Control = this.txtKontoNummer;
            this.layoutControlItemtxtKontoNummer.CustomizationFormText = "Kontonummer";
            this.layoutControlItemtxtKontoNummer.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemtxtKontoNummer.Name = "layoutControlItemtxtKontoNummer";
            this.layoutControlItemtxtKontoNummer.Size = new System.Drawing.Size(506, 24);
            this.layoutControlItemtxtKontoNummer.Text = "Kontonummer";
            this.layoutControlItemtxtKontoNummer.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItemtxtKontoBLZ
            // 
            this.layoutControlItemtxtKontoBLZ.Control = this.txtKontoBLZ;
            this.layoutControlItemtxtKontoBLZ.CustomizationFormText = "BLZ";
            this.layoutControlItemtxtKontoBLZ.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemtxtKontoBLZ.Name = "layoutControlItemtxtKontoBLZ";
            this.layoutControlItemtxtKontoBLZ.Size = new System.Drawing.Size(506, 24);
            this.layoutControlItemtxtKontoBLZ.Text = "BLZ";
            this.layoutControlItemtxtKontoBLZ.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItemtxtKontoInhaber
            // 
            this.layoutControlItemtxtKontoInhaber.Control = this.txtKontoInhaber;
            this.layoutControlItemtxtKontoInhaber.CustomizationFormText = "Inhaber";
            this.layoutControlItemtxtKontoInhaber.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemtxtKontoInhaber.Name = "layoutControlItemtxtKontoInhaber";
            this.layoutControlItemtxtKontoInhaber.Size = new System.Drawing.Size(506, 24);
            this.layoutControlItemtxtKontoInhaber.Text = "Inhaber";
            this.layoutControlItemtxtKontoInhaber.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItembtnKontodatenBearbeiten
            // 
            this.layoutControlItembtnKontodatenBearbeiten.Control = this.btnKontodatenBearbeiten;
            this.layoutControlItembtnKontodatenBearbeiten.ControlAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.layoutControlItembtnKontodatenBearbeiten.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItembtnKontodatenBearbeiten.FillControlToClientArea = false;
            this.layoutControlItembtnKontodatenBearbeiten.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItembtnKontodatenBearbeiten.Name = "layoutControlItembtnKontodatenBearbeiten";
            this.layoutControlItembtnKontodatenBearbeiten.Size = new System.Drawing.Size(506, 273);
            this.layoutControlItembtnKontodatenBearbeiten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnKontodatenBearbeiten.TextVisible = false;
            this.layoutControlItembtnKontodatenBearbeiten.TrimClientAreaToControl = false;
            // 
            // layoutControlItemtxtIBAN
            // 
            this.layoutControlItemtxtIBAN.Control = this.txtIBAN;
            this.layoutControlItemtxtIBAN.CustomizationFormText = "IBAN";
            this.layoutControlItemtxtIBAN.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemtxtIBAN.Name = "layoutControlItemtxtIBAN";
            this.layoutControlItemtxtIBAN.Size = new System.Drawing.Size(506, 24);
            this.layoutControlItemtxtIBAN.Text = "IBAN";
            this.layoutControlItemtxtIBAN.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlGroupSonstiges
            // 
            this.layoutControlGroupSonstiges.CustomizationFormText = "Sonstiges";
            this.layoutControlGroupSonstiges.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSonstiges.Name = "layoutControlGroupSonstiges";
            this.layoutControlGroupSonstiges.Size = new System.Drawing.Size(506, 369);
            this.layoutControlGroupSonstiges.Text = "Sonstiges";
            // 
            // layoutControlItemlblSaveCalc
            // 
            this.layoutControlItemlblSaveCalc.Control = this.lblSaveCalc;
            this.layoutControlItemlblSaveCalc.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItemlblSaveCalc.Location = new System.Drawing.Point(34, 0);
            this.layoutControlItemlblSaveCalc.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblSaveCalc.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblSaveCalc.Name = "layoutControlItemlblSaveCalc";
            this.layoutControlItemlblSaveCalc.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblSaveCalc.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblSaveCalc.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblSaveCalc.TextVisible = false;
            // 
            // layoutControlItemlblNeuCalc
            // 
            this.layoutControlItemlblNeuCalc.Control = this.lblNeuCalc;
            this.layoutControlItemlblNeuCalc.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItemlblNeuCalc.Location = new System.Drawing.Point(68, 0);
            this.layoutControlItemlblNeuCalc.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblNeuCalc.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblNeuCalc.Name = "layoutControlItemlblNeuCalc";
            this.layoutControlItemlblNeuCalc.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblNeuCalc.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblNeuCalc.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblNeuCalc.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(102, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(428, 34);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemlblBack
            // 
            this.layoutControlItemlblBack.Control = this.lblBack;
            this.layoutControlItemlblBack.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItemlblBack.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlblBack.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblBack.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblBack.Name = "layoutControlItemlblBack";
            this.layoutControlItemlblBack.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblBack.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblBack.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblBack.TextVisible = false;
            // 
            // layoutControlItemtextfeld
            // 
            this.layoutControlItemtextfeld.Control = this.txtPreisAnzeige;
            this.layoutControlItemtextfeld.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemtextfeld.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItemtextfeld.Location = new System.Drawing.Point(0, 577);
            this.layoutControlItemtextfeld.Name = "layoutControlItemtextfeld";
            this.layoutControlItemtextfeld.Size = new System.Drawing.Size(530, 245);
            this.layoutControlItemtextfeld.Text = "Übersicht | Details | Endkontrolle";
            this.layoutControlItemtextfeld.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemtextfeld.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItemNeuerREEmpfaenger
            // 
            this.layoutControlItemNeuerREEmpfaenger.Control = this.leAdress;
            this.layoutControlItemNeuerREEmpfaenger.CustomizationFormText = "Neuer Rechnungsempfänger";
            this.layoutControlItemNeuerREEmpfaenger.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemNeuerREEmpfaenger.Name = "layoutControlItemNeuerREEmpfaenger";
            this.layoutControlItemNeuerREEmpfaenger.Size = new System.Drawing.Size(530, 24);
            this.layoutControlItemNeuerREEmpfaenger.Text = "Neuer Rechnungsempfänger";
            this.layoutControlItemNeuerREEmpfaenger.TextSize = new System.Drawing.Size(169, 13);
            // 
            // layoutControlItemCHKAlleZeigen
            // 
            this.layoutControlItemCHKAlleZeigen.Control = this.checkEditShowAllAdresses;
            this.layoutControlItemCHKAlleZeigen.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItemCHKAlleZeigen.CustomizationFormText = "layoutControlItemCHKAlleZeigen";
            this.layoutControlItemCHKAlleZeigen.Location = new System.Drawing.Point(387, 58);
            this.layoutControlItemCHKAlleZeigen.Name = "layoutControlItemCHKAlleZeigen";
            this.layoutControlItemCHKAlleZeigen.Size = new System.Drawing.Size(143, 23);
            this.layoutControlItemCHKAlleZeigen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCHKAlleZeigen.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 58);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(387, 23);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ucZahlungBearbeiten
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucZahlungBearbeiten";
            this.Size = new System.Drawing.Size(550, 842);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIBAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAllAdresses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAdress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVEinzelPreise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEinzelPreise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNettoEinzelpreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEinzelPreisUST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontoInhaber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontoBLZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontoNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVExtraKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExtraKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repKostenJeEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUmsatzsteuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGesamtKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repKostenJeEinheitBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMinus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditEinheitenAnpassen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAnzahlMinus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEinmalbetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVRabattkarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRabattkarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRabattkarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditRabattText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSonderbetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditNaturRabatt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreisAnzeige.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditSockelBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditHauptbetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHauptbetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEinmalSonderSockelbetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtSonderbetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEinmalBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkEinmalbetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNatürlicherRabatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtEditRabattText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcalcEditNaturRabatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupSonstiges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExtrakostenUndRabattkarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemnavTarivExtras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVRabattkarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicontrolNavigatorRabattkarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTarifExtrakosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtraKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNavControlExtraKostenKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKontoDaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKontoNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKontoBLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKontoInhaber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnKontodatenBearbeiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtIBAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSonstiges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblSaveCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNeuCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtextfeld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNeuerREEmpfaenger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCHKAlleZeigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
