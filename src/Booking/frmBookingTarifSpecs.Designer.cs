using MITETOR.Booking;
namespace MITETOR.Booking
{
    public partial class frmBookingTarifSpecs : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Erstellt das Formular.
        /// Hier im wesentlich die Controls und Eigenschaften
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBookingTarifSpecs));
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();

            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditProjects = new DevExpress.XtraEditors.LookUpEdit();
            this.xpCollectionProjects = new DevExpress.Xpo.XPCollection(this.components);
            this.lookUpEditSprache = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBildungsgutschein = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomGutschriftsvalue = new DevExpress.XtraEditors.CalcEdit();
            this.cboPriceModell = new DevExpress.XtraEditors.LookUpEdit();
            this.chkLstRabattkarten = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lblShowRabattVorschlag = new DevExpress.XtraEditors.LabelControl();
            this.dGVMitgliedschaften = new DevExpress.XtraGrid.GridControl();
            this.gridMitgliedschaften = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabattkarte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEinzelpreise = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.cboBuchungsart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.txtPreisAnzeige = new DevExpress.XtraEditors.MemoEdit();
            this.chkNutzeEinmalBetrag = new DevExpress.XtraEditors.CheckEdit();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.chkRabattFix = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.btnBuchungerstellen = new DevExpress.XtraEditors.SimpleButton();
            this.cboZahlart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkReduzierterSonderpreis = new DevExpress.XtraEditors.CheckEdit();
            this.btnBankData = new DevExpress.XtraEditors.SimpleButton();
            this.spinRabattFix = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRabattProzent = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupBasisdaten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBuchungsart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBeginnDerMitgliedschaft = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupBuchungsvermerk = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBemerkung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSprache = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFinanzielles = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemZahlungsweise = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRabattInWaehrung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemspinEditRabattProzent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkNutzeEinmalBetrag = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkReduzierterSonderpreis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShowRabattvorschlag = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemchkRabattFix = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCustomGutschriftsValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupZusatzkosten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemchkEinzelpreise = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupBuchung = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItembtnBankData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPreisAnzeige = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnBuchungerstellen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnAbbrechen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBildungsgutscheinCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupProduktauswahl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemdGVMitgliedschaften = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupRabattmoeglichkeiten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupRabattmoeglichkeiten1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPreiskategorie = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemcboPriceModell = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupProject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProjects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSprache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBildungsgutschein.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomGutschriftsvalue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceModell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLstRabattkarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVMitgliedschaften)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMitgliedschaften)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEinzelpreise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBuchungsart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreisAnzeige.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNutzeEinmalBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRabattFix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboZahlart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReduzierterSonderpreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRabattFix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRabattProzent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBasisdaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuchungsart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeginnDerMitgliedschaft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBuchungsvermerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBemerkung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFinanzielles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZahlungsweise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattInWaehrung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemspinEditRabattProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkNutzeEinmalBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkReduzierterSonderpreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowRabattvorschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkRabattFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomGutschriftsValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZusatzkosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkEinzelpreise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBuchung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBankData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreisAnzeige)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBuchungerstellen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBildungsgutscheinCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProduktauswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVMitgliedschaften)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRabattmoeglichkeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRabattmoeglichkeiten1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPreiskategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcboPriceModell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProject)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(24, 365);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(322, 16);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 50;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lookUpEditProjects);
            this.layoutControl1.Controls.Add(this.lookUpEditSprache);
            this.layoutControl1.Controls.Add(this.txtBildungsgutschein);
            this.layoutControl1.Controls.Add(this.txtCustomGutschriftsvalue);
            this.layoutControl1.Controls.Add(this.cboPriceModell);
            this.layoutControl1.Controls.Add(this.chkLstRabattkarten);
            this.layoutControl1.Controls.Add(this.lblShowRabattVorschlag);
            this.layoutControl1.Controls.Add(this.dGVMitgliedschaften);
            this.layoutControl1.Controls.Add(this.chkEinzelpreise);
            this.layoutControl1.Controls.Add(this.cboBuchungsart);
            this.layoutControl1.Controls.Add(this.txtPreisAnzeige);
            this.layoutControl1.Controls.Add(this.chkNutzeEinmalBetrag);
            this.layoutControl1.Controls.Add(this.btnAbbrechen);
            this.layoutControl1.Controls.Add(this.chkRabattFix);
            this.layoutControl1.Controls.Add(this.dateEdit1);
            this.layoutControl1.Controls.Add(this.btnBuchungerstellen);
            this.layoutControl1.Controls.Add(this.cboZahlart);
            this.layoutControl1.Controls.Add(this.chkReduzierterSonderpreis);
            this.layoutControl1.Controls.Add(this.btnBankData);
            this.layoutControl1.Controls.Add(this.spinRabattFix);
            this.layoutControl1.Controls.Add(this.spinEditRabattProzent);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1038, 357, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroupRoot;
            this.layoutControl1.Size = new System.Drawing.Size(780, 641);
            this.layoutControl1.TabIndex = 69;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lookUpEditProjects
            // 
            this.lookUpEditProjects.Location = new System.Drawing.Point(24, 225);
            this.lookUpEditProjects.Name = "lookUpEditProjects";
            this.lookUpEditProjects.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditProjects.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShortCode", "..."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Headline", "Name")});
            this.lookUpEditProjects.Properties.ContextMenuStrip = this.contextMenuStrip1;
            this.lookUpEditProjects.Properties.DataSource = this.xpCollectionProjects;
            this.lookUpEditProjects.Properties.DisplayMember = "Headline";
            this.lookUpEditProjects.Properties.ValueMember = "ProjectID";
            this.lookUpEditProjects.Size = new System.Drawing.Size(346, 20);
            this.lookUpEditProjects.StyleController = this.layoutControl1;
            this.lookUpEditProjects.TabIndex = 81;
            // 
            // xpCollectionProjects
            // 
            this.xpCollectionProjects.ObjectType = typeof(K3Daten.Projects);
            // 
            // lookUpEditSprache
            // 
            this.lookUpEditSprache.Location = new System.Drawing.Point(161, 293);
            this.lookUpEditSprache.Name = "lookUpEditSprache";
            this.lookUpEditSprache.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSprache.Properties.NullText = "";
            this.lookUpEditSprache.Size = new System.Drawing.Size(209, 20);
            this.lookUpEditSprache.StyleController = this.layoutControl1;
            this.lookUpEditSprache.TabIndex = 80;
            // 
            // txtBildungsgutschein
            // 
            this.txtBildungsgutschein.Location = new System.Drawing.Point(542, 319);
            this.txtBildungsgutschein.Name = "txtBildungsgutschein";
            this.txtBildungsgutschein.Size = new System.Drawing.Size(214, 20);
            this.txtBildungsgutschein.StyleController = this.layoutControl1;
            this.txtBildungsgutschein.TabIndex = 79;
            // 
            // txtCustomGutschriftsvalue
            // 
            this.txtCustomGutschriftsvalue.Location = new System.Drawing.Point(161, 438);
            this.txtCustomGutschriftsvalue.Name = "txtCustomGutschriftsvalue";
            this.txtCustomGutschriftsvalue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCustomGutschriftsvalue.Properties.Mask.EditMask = "c2";
            this.txtCustomGutschriftsvalue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCustomGutschriftsvalue.Size = new System.Drawing.Size(209, 20);
            this.txtCustomGutschriftsvalue.StyleController = this.layoutControl1;
            this.txtCustomGutschriftsvalue.TabIndex = 78;
            this.txtCustomGutschriftsvalue.Validating += new System.ComponentModel.CancelEventHandler(this.txtCustomGutschriftsvalue_Validating);
            // 
            // cboPriceModell
            // 
            this.cboPriceModell.Location = new System.Drawing.Point(398, 44);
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
            this.cboPriceModell.Size = new System.Drawing.Size(358, 20);
            this.cboPriceModell.StyleController = this.layoutControl1;
            this.cboPriceModell.TabIndex = 76;
            this.cboPriceModell.EditValueChanged += new System.EventHandler(this.cboPriceModell_EditValueChanged);
            // 
            // chkLstRabattkarten
            // 
            this.chkLstRabattkarten.Location = new System.Drawing.Point(405, 211);
            this.chkLstRabattkarten.Name = "chkLstRabattkarten";
            this.chkLstRabattkarten.Size = new System.Drawing.Size(351, 60);
            this.chkLstRabattkarten.StyleController = this.layoutControl1;
            this.chkLstRabattkarten.TabIndex = 70;
            this.chkLstRabattkarten.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chkLstRabattkarten_ItemCheck);
            // 
            // lblShowRabattVorschlag
            // 
            this.lblShowRabattVorschlag.Location = new System.Drawing.Point(24, 486);
            this.lblShowRabattVorschlag.Name = "lblShowRabattVorschlag";
            this.lblShowRabattVorschlag.Size = new System.Drawing.Size(70, 13);
            this.lblShowRabattVorschlag.StyleController = this.layoutControl1;
            this.lblShowRabattVorschlag.TabIndex = 71;
            this.lblShowRabattVorschlag.Text = "labelControl1";
            // 
            // dGVMitgliedschaften
            // 
            this.dGVMitgliedschaften.AllowDrop = true;
            this.dGVMitgliedschaften.Location = new System.Drawing.Point(24, 44);
            this.dGVMitgliedschaften.MainView = this.gridMitgliedschaften;
            this.dGVMitgliedschaften.Name = "dGVMitgliedschaften";
            this.dGVMitgliedschaften.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit11});
            this.dGVMitgliedschaften.Size = new System.Drawing.Size(346, 133);
            this.dGVMitgliedschaften.TabIndex = 70;
            this.dGVMitgliedschaften.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMitgliedschaften});
            this.dGVMitgliedschaften.Click += new System.EventHandler(this.dGVMitgliedschaften_Click);
            // 
            // gridMitgliedschaften
            // 
            this.gridMitgliedschaften.Appearance.OddRow.BackColor = System.Drawing.Color.Moccasin;
            this.gridMitgliedschaften.Appearance.OddRow.Options.UseBackColor = true;
            this.gridMitgliedschaften.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colRabattkarte,
            this.colGruppe});
            this.gridMitgliedschaften.GridControl = this.dGVMitgliedschaften;
            this.gridMitgliedschaften.Name = "gridMitgliedschaften";
            this.gridMitgliedschaften.OptionsDetail.EnableMasterViewMode = false;
            this.gridMitgliedschaften.OptionsView.EnableAppearanceOddRow = true;
            this.gridMitgliedschaften.OptionsView.RowAutoHeight = true;
            this.gridMitgliedschaften.OptionsView.ShowAutoFilterRow = true;
            this.gridMitgliedschaften.OptionsView.ShowGroupPanel = false;
            this.gridMitgliedschaften.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridMitgliedschaften.PaintStyleName = "Skin";
            this.gridMitgliedschaften.PreviewFieldName = "previewDetails";
            // 
            // colDescription
            // 
            this.colDescription.Caption = "aktuelle Tarife und Mitgliedschaften";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 367;
            // 
            // colRabattkarte
            // 
            this.colRabattkarte.Caption = "Rabattkarte";
            this.colRabattkarte.ColumnEdit = this.repositoryItemCheckEdit11;
            this.colRabattkarte.FieldName = "Rabattkarte";
            this.colRabattkarte.Name = "colRabattkarte";
            this.colRabattkarte.Visible = true;
            this.colRabattkarte.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Rabattkarte";
            this.repositoryItemCheckEdit11.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit11.DisplayValueChecked = "Rabattkarte";
            this.repositoryItemCheckEdit11.DisplayValueUnchecked = "keine Rabattkarte";
            this.repositoryItemCheckEdit11.ImageOptions.ImageIndexChecked = 24;
            this.repositoryItemCheckEdit11.ImageOptions.ImageIndexUnchecked = 23;
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            // 
            // colGruppe
            // 
            this.colGruppe.Caption = "Art";
            this.colGruppe.FieldName = "TarifGruppe";
            this.colGruppe.Name = "colGruppe";
            this.colGruppe.OptionsColumn.AllowEdit = false;
            this.colGruppe.OptionsColumn.ReadOnly = true;
            this.colGruppe.Visible = true;
            this.colGruppe.VisibleIndex = 2;
            // 
            // chkEinzelpreise
            // 
            this.chkEinzelpreise.Location = new System.Drawing.Point(405, 112);
            this.chkEinzelpreise.Name = "chkEinzelpreise";
            this.chkEinzelpreise.Size = new System.Drawing.Size(351, 51);
            this.chkEinzelpreise.StyleController = this.layoutControl1;
            this.chkEinzelpreise.TabIndex = 69;
            this.chkEinzelpreise.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chkEinzelpreise_ItemCheck);
            // 
            // cboBuchungsart
            // 
            this.cboBuchungsart.Location = new System.Drawing.Point(161, 317);
            this.cboBuchungsart.Name = "cboBuchungsart";
            this.cboBuchungsart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBuchungsart.Size = new System.Drawing.Size(209, 20);
            this.cboBuchungsart.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Kontaktart";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Bitte geben Sie an auf welche Weise der Kunde die Bestellung aufgegeben hat.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cboBuchungsart.SuperTip = superToolTip1;
            this.cboBuchungsart.TabIndex = 57;
            this.cboBuchungsart.ToolTipController = this.toolTipController1;
            this.cboBuchungsart.SelectedIndexChanged += new System.EventHandler(this.cboBuchungsart_SelectedIndexChanged);

            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 15000;
            this.toolTipController1.ReshowDelay = 50;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;

            // txtPreisAnzeige
            // 
            this.txtPreisAnzeige.EditValue = "Treffen Sie eine Auswahl";
            this.txtPreisAnzeige.Location = new System.Drawing.Point(405, 369);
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
            this.txtPreisAnzeige.Size = new System.Drawing.Size(351, 222);
            this.txtPreisAnzeige.StyleController = this.layoutControl1;
            this.txtPreisAnzeige.TabIndex = 67;
            // 
            // chkNutzeEinmalBetrag
            // 
            this.chkNutzeEinmalBetrag.Location = new System.Drawing.Point(24, 597);
            this.chkNutzeEinmalBetrag.Name = "chkNutzeEinmalBetrag";
            this.chkNutzeEinmalBetrag.Properties.Caption = "Nutze Einmal- | Sonderbetrag";
            this.chkNutzeEinmalBetrag.Size = new System.Drawing.Size(346, 19);
            this.chkNutzeEinmalBetrag.StyleController = this.layoutControl1;
            this.chkNutzeEinmalBetrag.TabIndex = 68;
            this.chkNutzeEinmalBetrag.CheckedChanged += new System.EventHandler(this.chkNutzeEinmalBetrag_CheckedChanged);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(405, 595);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(77, 22);
            this.btnAbbrechen.StyleController = this.layoutControl1;
            this.btnAbbrechen.TabIndex = 59;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // chkRabattFix
            // 
            this.chkRabattFix.Location = new System.Drawing.Point(24, 503);
            this.chkRabattFix.Name = "chkRabattFix";
            this.chkRabattFix.Properties.Caption = "Rabatt: Festbetrag";
            this.chkRabattFix.Size = new System.Drawing.Size(346, 19);
            this.chkRabattFix.StyleController = this.layoutControl1;
            this.chkRabattFix.TabIndex = 61;
            this.chkRabattFix.CheckedChanged += new System.EventHandler(this.chkRabattFix_CheckedChanged);
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(161, 341);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(209, 20);
            this.dateEdit1.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Terminierung";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Bitte geben Sie, wenn nötig ein abweichendes Datum ein, zu der die Mitgliedschaft" +
    " beginnen soll.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.dateEdit1.SuperTip = superToolTip2;
            this.dateEdit1.TabIndex = 52;
            this.dateEdit1.ToolTipController = this.toolTipController1;
            // 
            // btnBuchungerstellen
            // 
            this.btnBuchungerstellen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnBuchungerstellen.Location = new System.Drawing.Point(486, 595);
            this.btnBuchungerstellen.Name = "btnBuchungerstellen";
            this.btnBuchungerstellen.Size = new System.Drawing.Size(270, 22);
            this.btnBuchungerstellen.StyleController = this.layoutControl1;
            this.btnBuchungerstellen.TabIndex = 54;
            this.btnBuchungerstellen.Text = "Buchung erstellen";
            this.btnBuchungerstellen.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cboZahlart
            // 
            this.cboZahlart.Location = new System.Drawing.Point(161, 462);
            this.cboZahlart.Name = "cboZahlart";
            this.cboZahlart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboZahlart.Size = new System.Drawing.Size(209, 20);
            this.cboZahlart.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Zahlart";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = resources.GetString("toolTipItem2.Text");
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.cboZahlart.SuperTip = superToolTip3;
            this.cboZahlart.TabIndex = 46;
            this.cboZahlart.ToolTipController = this.toolTipController1;
            this.cboZahlart.SelectedIndexChanged += new System.EventHandler(this.cboZahlart_SelectedIndexChanged);

            // 
            // chkReduzierterSonderpreis
            // 
            this.chkReduzierterSonderpreis.Location = new System.Drawing.Point(24, 574);
            this.chkReduzierterSonderpreis.Name = "chkReduzierterSonderpreis";
            this.chkReduzierterSonderpreis.Properties.Caption = "Sonderpreis";
            this.chkReduzierterSonderpreis.Size = new System.Drawing.Size(346, 19);
            this.chkReduzierterSonderpreis.StyleController = this.layoutControl1;
            this.chkReduzierterSonderpreis.TabIndex = 66;
            this.chkReduzierterSonderpreis.CheckedChanged += new System.EventHandler(this.chkReduzierterSonderpreis_CheckedChanged);
            // 
            // btnBankData
            // 
            this.btnBankData.Location = new System.Drawing.Point(405, 343);
            this.btnBankData.Name = "btnBankData";
            this.btnBankData.Size = new System.Drawing.Size(351, 22);
            this.btnBankData.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Bankdaten";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Hier können Sie spontan Bankdaten hinterlegen, nachschauen oder verändern.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnBankData.SuperTip = superToolTip4;
            this.btnBankData.TabIndex = 60;
            this.btnBankData.Text = "Bankdaten prüfen | hinterlegen";
            this.btnBankData.ToolTipController = this.toolTipController1;
            this.btnBankData.Click += new System.EventHandler(this.btnBankData_Click);
            // 
            // spinRabattFix
            // 
            this.spinRabattFix.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRabattFix.Location = new System.Drawing.Point(161, 526);
            this.spinRabattFix.Name = "spinRabattFix";
            this.spinRabattFix.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRabattFix.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinRabattFix.Properties.Mask.EditMask = "c2";
            this.spinRabattFix.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinRabattFix.Size = new System.Drawing.Size(209, 20);
            this.spinRabattFix.StyleController = this.layoutControl1;
            this.spinRabattFix.TabIndex = 62;
            this.spinRabattFix.Validating += new System.ComponentModel.CancelEventHandler(this.spinRabattFix_Validating);
            // 
            // spinEditRabattProzent
            // 
            this.spinEditRabattProzent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRabattProzent.Location = new System.Drawing.Point(161, 550);
            this.spinEditRabattProzent.Name = "spinEditRabattProzent";
            this.spinEditRabattProzent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditRabattProzent.Properties.Mask.EditMask = "p";
            this.spinEditRabattProzent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRabattProzent.Size = new System.Drawing.Size(209, 20);
            this.spinEditRabattProzent.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "Rabatt";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = resources.GetString("toolTipItem4.Text");
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.spinEditRabattProzent.SuperTip = superToolTip5;
            this.spinEditRabattProzent.TabIndex = 47;
            this.spinEditRabattProzent.ToolTipController = this.toolTipController1;
            this.spinEditRabattProzent.EditValueChanged += new System.EventHandler(this.spinEdit1_EditValueChanged);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "Root";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupBasisdaten,
            this.layoutControlGroupFinanzielles,
            this.layoutControlGroupZusatzkosten,
            this.layoutControlGroupBuchung,
            this.splitterItem1,
            this.layoutControlGroupProduktauswahl,
            this.layoutControlGroupRabattmoeglichkeiten,
            this.layoutControlGroupPreiskategorie,
            this.layoutControlGroupProject});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 641);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlGroupBasisdaten
            // 
            this.layoutControlGroupBasisdaten.CustomizationFormText = "Basisdaten";
            this.layoutControlGroupBasisdaten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBuchungsart,
            this.layoutControlItemBeginnDerMitgliedschaft,
            this.layoutControlGroupBuchungsvermerk,
            this.layoutControlItemSprache});
            this.layoutControlGroupBasisdaten.Location = new System.Drawing.Point(0, 249);
            this.layoutControlGroupBasisdaten.Name = "layoutControlGroupBasisdaten";
            this.layoutControlGroupBasisdaten.Size = new System.Drawing.Size(374, 145);
            this.layoutControlGroupBasisdaten.Text = "Basisdaten";
            // 
            // layoutControlItemBuchungsart
            // 
            this.layoutControlItemBuchungsart.Control = this.cboBuchungsart;
            this.layoutControlItemBuchungsart.CustomizationFormText = "Kontaktart der Buchung";
            this.layoutControlItemBuchungsart.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemBuchungsart.Name = "layoutControlItemBuchungsart";
            this.layoutControlItemBuchungsart.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItemBuchungsart.Text = "Kontaktart der Buchung";
            this.layoutControlItemBuchungsart.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItemBeginnDerMitgliedschaft
            // 
            this.layoutControlItemBeginnDerMitgliedschaft.Control = this.dateEdit1;
            this.layoutControlItemBeginnDerMitgliedschaft.CustomizationFormText = "Beginn der Mitgliedschaft";
            this.layoutControlItemBeginnDerMitgliedschaft.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemBeginnDerMitgliedschaft.Name = "layoutControlItemBeginnDerMitgliedschaft";
            this.layoutControlItemBeginnDerMitgliedschaft.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItemBeginnDerMitgliedschaft.Text = "Beginn der Mitgliedschaft";
            this.layoutControlItemBeginnDerMitgliedschaft.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlGroupBuchungsvermerk
            // 
            this.layoutControlGroupBuchungsvermerk.CustomizationFormText = "Buchungsvermerk hinterlegen";
            this.layoutControlGroupBuchungsvermerk.ExpandButtonVisible = true;
            this.layoutControlGroupBuchungsvermerk.Expanded = false;
            this.layoutControlGroupBuchungsvermerk.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBemerkung});
            this.layoutControlGroupBuchungsvermerk.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroupBuchungsvermerk.Name = "layoutControlGroupBuchungsvermerk";
            this.layoutControlGroupBuchungsvermerk.Size = new System.Drawing.Size(350, 29);
            this.layoutControlGroupBuchungsvermerk.Text = "Buchungsvermerk hinterlegen";
            // 
            // layoutControlItemBemerkung
            // 
            this.layoutControlItemBemerkung.Control = this.memoEdit1;
            this.layoutControlItemBemerkung.CustomizationFormText = "Buchungsvermerk";
            this.layoutControlItemBemerkung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBemerkung.MinSize = new System.Drawing.Size(14, 20);
            this.layoutControlItemBemerkung.Name = "layoutControlItemBemerkung";
            this.layoutControlItemBemerkung.Size = new System.Drawing.Size(326, 20);
            this.layoutControlItemBemerkung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBemerkung.Text = "Buchungsvermerk";
            this.layoutControlItemBemerkung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBemerkung.TextVisible = false;
            // 
            // layoutControlItemSprache
            // 
            this.layoutControlItemSprache.Control = this.lookUpEditSprache;
            this.layoutControlItemSprache.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSprache.Name = "layoutControlItemSprache";
            this.layoutControlItemSprache.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItemSprache.Text = "Sprache";
            this.layoutControlItemSprache.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlGroupFinanzielles
            // 
            this.layoutControlGroupFinanzielles.CustomizationFormText = "Finanzielles";
            this.layoutControlGroupFinanzielles.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemZahlungsweise,
            this.layoutControlItemRabattInWaehrung,
            this.layoutControlItemspinEditRabattProzent,
            this.layoutControlItemchkNutzeEinmalBetrag,
            this.layoutControlItemchkReduzierterSonderpreis,
            this.layoutControlItemShowRabattvorschlag,
            this.layoutControlItemchkRabattFix,
            this.layoutControlItemCustomGutschriftsValue});
            this.layoutControlGroupFinanzielles.Location = new System.Drawing.Point(0, 394);
            this.layoutControlGroupFinanzielles.Name = "layoutControlGroupFinanzielles";
            this.layoutControlGroupFinanzielles.Size = new System.Drawing.Size(374, 227);
            this.layoutControlGroupFinanzielles.Text = "Finanzielles";
            // 
            // layoutControlItemZahlungsweise
            // 
            this.layoutControlItemZahlungsweise.Control = this.cboZahlart;
            this.layoutControlItemZahlungsweise.CustomizationFormText = "Zahlungsweise";
            this.layoutControlItemZahlungsweise.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemZahlungsweise.Name = "layoutControlItemZahlungsweise";
            this.layoutControlItemZahlungsweise.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItemZahlungsweise.Text = "Zahlungsweise";
            this.layoutControlItemZahlungsweise.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItemRabattInWaehrung
            // 
            this.layoutControlItemRabattInWaehrung.Control = this.spinRabattFix;
            this.layoutControlItemRabattInWaehrung.CustomizationFormText = "Rabatt in Währung";
            this.layoutControlItemRabattInWaehrung.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItemRabattInWaehrung.Name = "layoutControlItemRabattInWaehrung";
            this.layoutControlItemRabattInWaehrung.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItemRabattInWaehrung.Text = "Rabatt in Währung";
            this.layoutControlItemRabattInWaehrung.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItemspinEditRabattProzent
            // 
            this.layoutControlItemspinEditRabattProzent.Control = this.spinEditRabattProzent;
            this.layoutControlItemspinEditRabattProzent.CustomizationFormText = "Rabatt in %";
            this.layoutControlItemspinEditRabattProzent.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItemspinEditRabattProzent.Name = "layoutControlItemspinEditRabattProzent";
            this.layoutControlItemspinEditRabattProzent.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItemspinEditRabattProzent.Text = "Rabatt in %";
            this.layoutControlItemspinEditRabattProzent.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItemchkNutzeEinmalBetrag
            // 
            this.layoutControlItemchkNutzeEinmalBetrag.Control = this.chkNutzeEinmalBetrag;
            this.layoutControlItemchkNutzeEinmalBetrag.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItemchkNutzeEinmalBetrag.Location = new System.Drawing.Point(0, 159);
            this.layoutControlItemchkNutzeEinmalBetrag.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemchkNutzeEinmalBetrag.MinSize = new System.Drawing.Size(169, 24);
            this.layoutControlItemchkNutzeEinmalBetrag.Name = "layoutControlItemchkNutzeEinmalBetrag";
            this.layoutControlItemchkNutzeEinmalBetrag.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItemchkNutzeEinmalBetrag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemchkNutzeEinmalBetrag.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkNutzeEinmalBetrag.TextVisible = false;
            // 
            // layoutControlItemchkReduzierterSonderpreis
            // 
            this.layoutControlItemchkReduzierterSonderpreis.Control = this.chkReduzierterSonderpreis;
            this.layoutControlItemchkReduzierterSonderpreis.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemchkReduzierterSonderpreis.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItemchkReduzierterSonderpreis.Name = "layoutControlItemchkReduzierterSonderpreis";
            this.layoutControlItemchkReduzierterSonderpreis.Size = new System.Drawing.Size(350, 23);
            this.layoutControlItemchkReduzierterSonderpreis.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkReduzierterSonderpreis.TextVisible = false;
            this.layoutControlItemchkReduzierterSonderpreis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemShowRabattvorschlag
            // 
            this.layoutControlItemShowRabattvorschlag.Control = this.lblShowRabattVorschlag;
            this.layoutControlItemShowRabattvorschlag.CustomizationFormText = "layoutControlItemShowRabattvorschlag";
            this.layoutControlItemShowRabattvorschlag.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemShowRabattvorschlag.Name = "layoutControlItemShowRabattvorschlag";
            this.layoutControlItemShowRabattvorschlag.Size = new System.Drawing.Size(350, 17);
            this.layoutControlItemShowRabattvorschlag.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemShowRabattvorschlag.TextVisible = false;
            this.layoutControlItemShowRabattvorschlag.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemchkRabattFix
            // 
            this.layoutControlItemchkRabattFix.Control = this.chkRabattFix;
            this.layoutControlItemchkRabattFix.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItemchkRabattFix.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItemchkRabattFix.Name = "layoutControlItemchkRabattFix";
            this.layoutControlItemchkRabattFix.Size = new System.Drawing.Size(350, 23);
            this.layoutControlItemchkRabattFix.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkRabattFix.TextVisible = false;
            // 
            // layoutControlItemCustomGutschriftsValue
            // 
            this.layoutControlItemCustomGutschriftsValue.Control = this.txtCustomGutschriftsvalue;
            this.layoutControlItemCustomGutschriftsValue.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCustomGutschriftsValue.Name = "layoutControlItemCustomGutschriftsValue";
            this.layoutControlItemCustomGutschriftsValue.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItemCustomGutschriftsValue.Text = "Gutschriftsbetrag";
            this.layoutControlItemCustomGutschriftsValue.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlGroupZusatzkosten
            // 
            this.layoutControlGroupZusatzkosten.CustomizationFormText = "Zusatzkosten";
            this.layoutControlGroupZusatzkosten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemchkEinzelpreise});
            this.layoutControlGroupZusatzkosten.Location = new System.Drawing.Point(381, 68);
            this.layoutControlGroupZusatzkosten.Name = "layoutControlGroupZusatzkosten";
            this.layoutControlGroupZusatzkosten.Size = new System.Drawing.Size(379, 99);
            this.layoutControlGroupZusatzkosten.Text = "Zusatzkosten";
            // 
            // layoutControlItemchkEinzelpreise
            // 
            this.layoutControlItemchkEinzelpreise.Control = this.chkEinzelpreise;
            this.layoutControlItemchkEinzelpreise.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItemchkEinzelpreise.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkEinzelpreise.Name = "layoutControlItemchkEinzelpreise";
            this.layoutControlItemchkEinzelpreise.Size = new System.Drawing.Size(355, 55);
            this.layoutControlItemchkEinzelpreise.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkEinzelpreise.TextVisible = false;
            // 
            // layoutControlGroupBuchung
            // 
            this.layoutControlGroupBuchung.CustomizationFormText = "Buchung";
            this.layoutControlGroupBuchung.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnBankData,
            this.layoutControlItemPreisAnzeige,
            this.layoutControlItembtnBuchungerstellen,
            this.layoutControlItembtnAbbrechen,
            this.layoutControlItemBildungsgutscheinCode});
            this.layoutControlGroupBuchung.Location = new System.Drawing.Point(381, 275);
            this.layoutControlGroupBuchung.Name = "layoutControlGroupBuchung";
            this.layoutControlGroupBuchung.Size = new System.Drawing.Size(379, 346);
            this.layoutControlGroupBuchung.Text = "Buchung";
            // 
            // layoutControlItembtnBankData
            // 
            this.layoutControlItembtnBankData.Control = this.btnBankData;
            this.layoutControlItembtnBankData.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItembtnBankData.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItembtnBankData.Name = "layoutControlItembtnBankData";
            this.layoutControlItembtnBankData.Size = new System.Drawing.Size(355, 26);
            this.layoutControlItembtnBankData.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnBankData.TextVisible = false;
            // 
            // layoutControlItemPreisAnzeige
            // 
            this.layoutControlItemPreisAnzeige.Control = this.txtPreisAnzeige;
            this.layoutControlItemPreisAnzeige.CustomizationFormText = "layoutControlItemPreisAnzeige";
            this.layoutControlItemPreisAnzeige.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemPreisAnzeige.Name = "layoutControlItemPreisAnzeige";
            this.layoutControlItemPreisAnzeige.Size = new System.Drawing.Size(355, 226);
            this.layoutControlItemPreisAnzeige.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPreisAnzeige.TextVisible = false;
            // 
            // layoutControlItembtnBuchungerstellen
            // 
            this.layoutControlItembtnBuchungerstellen.Control = this.btnBuchungerstellen;
            this.layoutControlItembtnBuchungerstellen.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItembtnBuchungerstellen.FillControlToClientArea = false;
            this.layoutControlItembtnBuchungerstellen.Location = new System.Drawing.Point(81, 276);
            this.layoutControlItembtnBuchungerstellen.Name = "layoutControlItembtnBuchungerstellen";
            this.layoutControlItembtnBuchungerstellen.Size = new System.Drawing.Size(274, 26);
            this.layoutControlItembtnBuchungerstellen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItembtnBuchungerstellen.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItembtnBuchungerstellen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnBuchungerstellen.TextToControlDistance = 0;
            this.layoutControlItembtnBuchungerstellen.TextVisible = false;
            this.layoutControlItembtnBuchungerstellen.TrimClientAreaToControl = false;
            // 
            // layoutControlItembtnAbbrechen
            // 
            this.layoutControlItembtnAbbrechen.Control = this.btnAbbrechen;
            this.layoutControlItembtnAbbrechen.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItembtnAbbrechen.FillControlToClientArea = false;
            this.layoutControlItembtnAbbrechen.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItembtnAbbrechen.Name = "layoutControlItembtnAbbrechen";
            this.layoutControlItembtnAbbrechen.Size = new System.Drawing.Size(81, 26);
            this.layoutControlItembtnAbbrechen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItembtnAbbrechen.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItembtnAbbrechen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAbbrechen.TextToControlDistance = 0;
            this.layoutControlItembtnAbbrechen.TextVisible = false;
            this.layoutControlItembtnAbbrechen.TrimClientAreaToControl = false;
            // 
            // layoutControlItemBildungsgutscheinCode
            // 
            this.layoutControlItemBildungsgutscheinCode.Control = this.txtBildungsgutschein;
            this.layoutControlItemBildungsgutscheinCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBildungsgutscheinCode.Name = "layoutControlItemBildungsgutscheinCode";
            this.layoutControlItemBildungsgutscheinCode.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItemBildungsgutscheinCode.Text = "Code Bildungsgutschein";
            this.layoutControlItemBildungsgutscheinCode.TextSize = new System.Drawing.Size(133, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(374, 68);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(7, 553);
            // 
            // layoutControlGroupProduktauswahl
            // 
            this.layoutControlGroupProduktauswahl.CustomizationFormText = "Wählen Sie bitte ein Produkt";
            this.layoutControlGroupProduktauswahl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdGVMitgliedschaften});
            this.layoutControlGroupProduktauswahl.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupProduktauswahl.Name = "layoutControlGroupProduktauswahl";
            this.layoutControlGroupProduktauswahl.Size = new System.Drawing.Size(374, 181);
            this.layoutControlGroupProduktauswahl.Text = "Wählen Sie bitte ein Produkt";
            // 
            // layoutControlItemdGVMitgliedschaften
            // 
            this.layoutControlItemdGVMitgliedschaften.Control = this.dGVMitgliedschaften;
            this.layoutControlItemdGVMitgliedschaften.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItemdGVMitgliedschaften.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdGVMitgliedschaften.MaxSize = new System.Drawing.Size(350, 0);
            this.layoutControlItemdGVMitgliedschaften.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItemdGVMitgliedschaften.Name = "layoutControlItemdGVMitgliedschaften";
            this.layoutControlItemdGVMitgliedschaften.Size = new System.Drawing.Size(350, 137);
            this.layoutControlItemdGVMitgliedschaften.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemdGVMitgliedschaften.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdGVMitgliedschaften.TextVisible = false;
            // 
            // layoutControlGroupRabattmoeglichkeiten
            // 
            this.layoutControlGroupRabattmoeglichkeiten.CustomizationFormText = "Rabattkarten";
            this.layoutControlGroupRabattmoeglichkeiten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupRabattmoeglichkeiten1});
            this.layoutControlGroupRabattmoeglichkeiten.Location = new System.Drawing.Point(381, 167);
            this.layoutControlGroupRabattmoeglichkeiten.Name = "layoutControlGroupRabattmoeglichkeiten";
            this.layoutControlGroupRabattmoeglichkeiten.Size = new System.Drawing.Size(379, 108);
            this.layoutControlGroupRabattmoeglichkeiten.Text = "Rabattkarten";
            // 
            // layoutControlGroupRabattmoeglichkeiten1
            // 
            this.layoutControlGroupRabattmoeglichkeiten1.Control = this.chkLstRabattkarten;
            this.layoutControlGroupRabattmoeglichkeiten1.CustomizationFormText = "layoutControlGroupRabattmoeglichkeiten1";
            this.layoutControlGroupRabattmoeglichkeiten1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRabattmoeglichkeiten1.Name = "layoutControlGroupRabattmoeglichkeiten1";
            this.layoutControlGroupRabattmoeglichkeiten1.Size = new System.Drawing.Size(355, 64);
            this.layoutControlGroupRabattmoeglichkeiten1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroupRabattmoeglichkeiten1.TextVisible = false;
            // 
            // layoutControlGroupPreiskategorie
            // 
            this.layoutControlGroupPreiskategorie.CustomizationFormText = "Preiskategorie";
            this.layoutControlGroupPreiskategorie.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemcboPriceModell});
            this.layoutControlGroupPreiskategorie.Location = new System.Drawing.Point(374, 0);
            this.layoutControlGroupPreiskategorie.Name = "layoutControlGroupPreiskategorie";
            this.layoutControlGroupPreiskategorie.Size = new System.Drawing.Size(386, 68);
            this.layoutControlGroupPreiskategorie.Text = "Preiskategorie";
            // 
            // layoutControlItemcboPriceModell
            // 
            this.layoutControlItemcboPriceModell.Control = this.cboPriceModell;
            this.layoutControlItemcboPriceModell.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItemcboPriceModell.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemcboPriceModell.Name = "layoutControlItemcboPriceModell";
            this.layoutControlItemcboPriceModell.Size = new System.Drawing.Size(362, 24);
            this.layoutControlItemcboPriceModell.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcboPriceModell.TextVisible = false;
            // 
            // layoutControlGroupProject
            // 
            this.layoutControlGroupProject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemProject});
            this.layoutControlGroupProject.Location = new System.Drawing.Point(0, 181);
            this.layoutControlGroupProject.Name = "layoutControlGroupProject";
            this.layoutControlGroupProject.Size = new System.Drawing.Size(374, 68);
            this.layoutControlGroupProject.Text = "Projekt Auswahl";
            this.layoutControlGroupProject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemProject
            // 
            this.layoutControlItemProject.Control = this.lookUpEditProjects;
            this.layoutControlItemProject.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemProject.Name = "layoutControlItemProject";
            this.layoutControlItemProject.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItemProject.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemProject.TextVisible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(114, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "Refresh";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // frmBookingTarifSpecs
            // 
            this.AcceptButton = this.btnBuchungerstellen;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(780, 641);
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmBookingTarifSpecs.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmBookingTarifSpecs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mitgliedschaften und Abos buchen";
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProjects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSprache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBildungsgutschein.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomGutschriftsvalue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceModell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLstRabattkarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVMitgliedschaften)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMitgliedschaften)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEinzelpreise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBuchungsart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreisAnzeige.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNutzeEinmalBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRabattFix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboZahlart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReduzierterSonderpreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRabattFix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRabattProzent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBasisdaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuchungsart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBeginnDerMitgliedschaft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBuchungsvermerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBemerkung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFinanzielles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZahlungsweise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRabattInWaehrung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemspinEditRabattProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkNutzeEinmalBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkReduzierterSonderpreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowRabattvorschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkRabattFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomGutschriftsValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZusatzkosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkEinzelpreise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBuchung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBankData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreisAnzeige)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBuchungerstellen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBildungsgutscheinCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProduktauswahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVMitgliedschaften)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRabattmoeglichkeiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRabattmoeglichkeiten1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPreiskategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcboPriceModell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProject)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditProjects;
        private DevExpress.Xpo.XPCollection xpCollectionProjects;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSprache;
        public DevExpress.XtraEditors.TextEdit txtBildungsgutschein;
        private DevExpress.XtraEditors.LookUpEdit cboPriceModell;
        private DevExpress.XtraEditors.CheckedListBoxControl chkLstRabattkarten;
        private DevExpress.XtraEditors.LabelControl lblShowRabattVorschlag;
        private DevExpress.XtraGrid.GridControl dGVMitgliedschaften;
        private DevExpress.XtraGrid.Views.Grid.GridView gridMitgliedschaften;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colRabattkarte;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn colGruppe;
        private DevExpress.XtraEditors.CheckedListBoxControl chkEinzelpreise;
        private DevExpress.XtraEditors.ComboBoxEdit cboBuchungsart;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.CheckEdit chkNutzeEinmalBetrag;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private DevExpress.XtraEditors.CheckEdit chkRabattFix;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.SimpleButton btnBuchungerstellen;
        private DevExpress.XtraEditors.SimpleButton btnBankData;
        private DevExpress.XtraEditors.SpinEdit spinRabattFix;
        private DevExpress.XtraEditors.SpinEdit spinEditRabattProzent;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBasisdaten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBuchungsart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBeginnDerMitgliedschaft;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBuchungsvermerk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBemerkung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSprache;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFinanzielles;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZahlungsweise;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRabattInWaehrung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemspinEditRabattProzent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkNutzeEinmalBetrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkReduzierterSonderpreis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowRabattvorschlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkRabattFix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomGutschriftsValue;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupZusatzkosten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkEinzelpreise;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBuchung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnBankData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPreisAnzeige;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnBuchungerstellen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnAbbrechen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBildungsgutscheinCode;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProduktauswahl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVMitgliedschaften;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRabattmoeglichkeiten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGroupRabattmoeglichkeiten1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPreiskategorie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcboPriceModell;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProject;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    }
}
