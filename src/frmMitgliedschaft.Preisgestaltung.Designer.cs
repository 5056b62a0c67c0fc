using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMitgliedschaft));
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
            this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting.StyleController = this.layoutControlPreisgestaltung;
            this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting.TabIndex = 123;
            this.txtStornoPercentage.Location = new System.Drawing.Point(149, 233);
            this.txtStornoPercentage.Name = "txtStornoPercentage";
            this.txtStornoPercentage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtStornoPercentage.Properties.Mask.EditMask = "p";
            this.txtStornoPercentage.Size = new System.Drawing.Size(274, 20);
            this.txtStornoPercentage.StyleController = this.layoutControlPreisgestaltung;
            this.txtStornoPercentage.TabIndex = 122;
            this.chkIsStronoInPercentage.Location = new System.Drawing.Point(24, 210);
            this.chkIsStronoInPercentage.Name = "chkIsStronoInPercentage";
            this.chkIsStronoInPercentage.Properties.Caption = "Storno in Prozent";
            this.chkIsStronoInPercentage.Size = new System.Drawing.Size(399, 19);
            this.chkIsStronoInPercentage.StyleController = this.layoutControlPreisgestaltung;
            this.chkIsStronoInPercentage.TabIndex = 121;
            this.chkIsStronoInPercentage.CheckedChanged += new System.EventHandler(this.chkIsStronoInPercentage_CheckedChanged);
            this.chkStrikteEinsZuEinsVerrechnung.Location = new System.Drawing.Point(677, 91);
            this.chkStrikteEinsZuEinsVerrechnung.Name = "chkStrikteEinsZuEinsVerrechnung";
            this.chkStrikteEinsZuEinsVerrechnung.Properties.Caption = "Einmalige Kursverrechnung";
            this.chkStrikteEinsZuEinsVerrechnung.Size = new System.Drawing.Size(250, 19);
            this.chkStrikteEinsZuEinsVerrechnung.StyleController = this.layoutControlPreisgestaltung;
            toolTipTitleItem7.Text = "Einmalige Verrechnung";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Mit dieser Option steuern Sie das Verrechnungsverhalten des Tarifs.\r\n\r\nWenn der Ta" +
    "rif für GENAU EINE Verrechnung mit einem Kurs genutzt werden darf, dann muss die" +
    " Funktion aktiviert sein.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.chkStrikteEinsZuEinsVerrechnung.SuperTip = superToolTip7;
            this.chkStrikteEinsZuEinsVerrechnung.TabIndex = 120;
            this.dGVEinzelPreise.DataSource = this.bindingSourceAdditionalPrices;
            this.dGVEinzelPreise.Location = new System.Drawing.Point(24, 91);
            this.dGVEinzelPreise.MainView = this.gridEinzelPreise;
            this.dGVEinzelPreise.Name = "dGVEinzelPreise";
            this.dGVEinzelPreise.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repEinzelPreisUST,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repNettoEinzelpreis,
            this.repositoryItemTextEdit3,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCheckEdit13});
            this.dGVEinzelPreise.Size = new System.Drawing.Size(813, 185);
            this.dGVEinzelPreise.TabIndex = 118;
            this.dGVEinzelPreise.UseEmbeddedNavigator = true;
            this.dGVEinzelPreise.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridEinzelPreise});
            this.bindingSourceAdditionalPrices.DataSource = typeof(K3Daten.PreisDetailsOnTarifsAndProducts);
            this.gridEinzelPreise.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBeschreibung,
            this.colEinzelPreisNetto,
            this.colEinzelPreisUST,
            this.colEinzelPreisBrutto,
            this.colEinzelPreisErloeskonto,
            this.colEinzelPreisKostenstelle,
            this.colSelected});
            this.gridEinzelPreise.GridControl = this.dGVEinzelPreise;
            this.gridEinzelPreise.Name = "gridEinzelPreise";
            this.gridEinzelPreise.OptionsView.ShowGroupPanel = false;
            this.gridEinzelPreise.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridEinzelPreise_ValidateRow);
            this.colBeschreibung.Caption = "Beschreibung";
            this.colBeschreibung.ColumnEdit = this.repositoryItemTextEdit3;
            this.colBeschreibung.FieldName = "Description";
            this.colBeschreibung.Name = "colBeschreibung";
            this.colBeschreibung.Visible = true;
            this.colBeschreibung.VisibleIndex = 1;
            this.colBeschreibung.Width = 150;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.colEinzelPreisNetto.Caption = "Netto";
            this.colEinzelPreisNetto.ColumnEdit = this.repNettoEinzelpreis;
            this.colEinzelPreisNetto.FieldName = "PreisNetto";
            this.colEinzelPreisNetto.Name = "colEinzelPreisNetto";
            this.colEinzelPreisNetto.Visible = true;
            this.colEinzelPreisNetto.VisibleIndex = 2;
            this.colEinzelPreisNetto.Width = 150;
            this.repNettoEinzelpreis.AutoHeight = false;
            this.repNettoEinzelpreis.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repNettoEinzelpreis.Mask.EditMask = "c4";
            this.repNettoEinzelpreis.Mask.UseMaskAsDisplayFormat = true;
            this.repNettoEinzelpreis.Name = "repNettoEinzelpreis";
            this.repNettoEinzelpreis.Validating += new System.ComponentModel.CancelEventHandler(this.repNettoEinzelpreis_Validating);
            this.colEinzelPreisUST.Caption = "UST";
            this.colEinzelPreisUST.ColumnEdit = this.repEinzelPreisUST;
            this.colEinzelPreisUST.FieldName = "VAT";
            this.colEinzelPreisUST.Name = "colEinzelPreisUST";
            this.colEinzelPreisUST.Visible = true;
            this.colEinzelPreisUST.VisibleIndex = 3;
            this.colEinzelPreisUST.Width = 150;
            this.repEinzelPreisUST.AutoHeight = false;
            this.repEinzelPreisUST.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repEinzelPreisUST.Name = "repEinzelPreisUST";
            this.repEinzelPreisUST.Validating += new System.ComponentModel.CancelEventHandler(this.repEinzelPreisUST_Validating);
            this.colEinzelPreisBrutto.Caption = "Bruttopreis";
            this.colEinzelPreisBrutto.ColumnEdit = this.repositoryItemCalcEdit2;
            this.colEinzelPreisBrutto.FieldName = "PreisBrutto";
            this.colEinzelPreisBrutto.Name = "colEinzelPreisBrutto";
            this.colEinzelPreisBrutto.OptionsColumn.AllowEdit = false;
            this.colEinzelPreisBrutto.OptionsColumn.ReadOnly = true;
            this.colEinzelPreisBrutto.Visible = true;
            this.colEinzelPreisBrutto.VisibleIndex = 4;
            this.colEinzelPreisBrutto.Width = 150;
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemCalcEdit2.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            this.colEinzelPreisErloeskonto.Caption = "Erlöskonto";
            this.colEinzelPreisErloeskonto.ColumnEdit = this.repositoryItemTextEdit1;
            this.colEinzelPreisErloeskonto.FieldName = "Erlöskonto";
            this.colEinzelPreisErloeskonto.Name = "colEinzelPreisErloeskonto";
            this.colEinzelPreisErloeskonto.Visible = true;
            this.colEinzelPreisErloeskonto.VisibleIndex = 5;
            this.colEinzelPreisErloeskonto.Width = 150;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.MaxLength = 5;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.colEinzelPreisKostenstelle.Caption = "Kostenstelle";
            this.colEinzelPreisKostenstelle.ColumnEdit = this.repositoryItemTextEdit2;
            this.colEinzelPreisKostenstelle.FieldName = "Kostenstelle";
            this.colEinzelPreisKostenstelle.Name = "colEinzelPreisKostenstelle";
            this.colEinzelPreisKostenstelle.Visible = true;
            this.colEinzelPreisKostenstelle.VisibleIndex = 6;
            this.colEinzelPreisKostenstelle.Width = 153;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.MaxLength = 5;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.colSelected.Caption = "Vorauswahl";
            this.colSelected.ColumnEdit = this.repositoryItemCheckEdit13;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 93;
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.chkNutzePreisSplitting.Location = new System.Drawing.Point(24, 68);
            this.chkNutzePreisSplitting.Name = "chkNutzePreisSplitting";
            this.chkNutzePreisSplitting.Properties.Caption = "nutze Einzelpreisgestaltung";
            this.chkNutzePreisSplitting.Size = new System.Drawing.Size(813, 19);
            this.chkNutzePreisSplitting.StyleController = this.layoutControlPreisgestaltung;
            this.chkNutzePreisSplitting.TabIndex = 117;
            this.chkMehrfachBuchung.Location = new System.Drawing.Point(677, 68);
            this.chkMehrfachBuchung.Name = "chkMehrfachBuchung";
            this.chkMehrfachBuchung.Properties.Caption = "Mehrfachbuchung möglich";
            this.chkMehrfachBuchung.Size = new System.Drawing.Size(250, 19);
            this.chkMehrfachBuchung.StyleController = this.layoutControlPreisgestaltung;
            toolTipTitleItem8.Text = "Mehrfachbuchung möglich";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = resources.GetString("toolTipItem4.Text");
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.chkMehrfachBuchung.SuperTip = superToolTip8;
            this.chkMehrfachBuchung.TabIndex = 116;
            this.chkMehrfachBuchung.ToolTipController = this.toolTipController1;
            this.btnSetVeranstalter.Location = new System.Drawing.Point(795, 68);
            this.btnSetVeranstalter.Name = "btnSetVeranstalter";
            this.btnSetVeranstalter.Size = new System.Drawing.Size(132, 22);
            this.btnSetVeranstalter.StyleController = this.layoutControlPreisgestaltung;
            toolTipTitleItem9.Text = "OK";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Bitte den gesamten Datensatz im Hauptmenü anschließend auch nochmal speichern";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.btnSetVeranstalter.SuperTip = superToolTip9;
            this.btnSetVeranstalter.TabIndex = 115;
            this.btnSetVeranstalter.Text = "LÖSCHEN";
            this.btnSetVeranstalter.Click += new System.EventHandler(this.btnSetVeranstalter_Click);
            this.leVeranstalter.Location = new System.Drawing.Point(328, 68);
            this.leVeranstalter.Name = "leVeranstalter";
            this.leVeranstalter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.leVeranstalter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DefaultBoolean.Default)});
            this.leVeranstalter.Properties.DisplayMember = "DisplayName";
            this.leVeranstalter.Properties.ValueMember = "TNID";
            this.leVeranstalter.Size = new System.Drawing.Size(463, 20);
            this.leVeranstalter.StyleController = this.layoutControlPreisgestaltung;
            this.leVeranstalter.TabIndex = 114;
            this.txtDatevKostenstelleSonderbetrag.Location = new System.Drawing.Point(328, 140);
            this.txtDatevKostenstelleSonderbetrag.Name = "txtDatevKostenstelleSonderbetrag";
            this.txtDatevKostenstelleSonderbetrag.Size = new System.Drawing.Size(599, 20);
            this.txtDatevKostenstelleSonderbetrag.StyleController = this.layoutControlPreisgestaltung;
            this.txtDatevKostenstelleSonderbetrag.TabIndex = 113;
            this.txtDatevErloesKontoSonderbetrag.Location = new System.Drawing.Point(328, 68);
            this.txtDatevErloesKontoSonderbetrag.Name = "txtDatevErloesKontoSonderbetrag";
            this.txtDatevErloesKontoSonderbetrag.Size = new System.Drawing.Size(599, 20);
            this.txtDatevErloesKontoSonderbetrag.StyleController = this.layoutControlPreisgestaltung;
            this.txtDatevErloesKontoSonderbetrag.TabIndex = 111;
            this.ddUSt3rdParty.Location = new System.Drawing.Point(59, 116);
            this.ddUSt3rdParty.Name = "ddUSt3rdParty";
            this.ddUSt3rdParty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ddUSt3rdParty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ddUSt3rdParty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ddUSt3rdParty.Properties.MaxLength = 2;
            this.ddUSt3rdParty.Size = new System.Drawing.Size(426, 20);
            this.ddUSt3rdParty.StyleController = this.layoutControlPreisgestaltung;
            this.ddUSt3rdParty.TabIndex = 109;
            this.ddUSt3rdParty.Validated += new System.EventHandler(this.ddUSt3rdParty_Validated);
            this.ddUstSonderBeitrag.Location = new System.Drawing.Point(574, 115);
            this.ddUstSonderBeitrag.Name = "ddUstSonderBeitrag";
            this.ddUstSonderBeitrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ddUstSonderBeitrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ddUstSonderBeitrag.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ddUstSonderBeitrag.Properties.MaxLength = 2;
            this.ddUstSonderBeitrag.Size = new System.Drawing.Size(151, 20);
            this.ddUstSonderBeitrag.StyleController = this.layoutControlPreisgestaltung;
            this.ddUstSonderBeitrag.TabIndex = 108;
            this.ddUstSonderBeitrag.SelectedIndexChanged += new System.EventHandler(this.ddUstSonderBeitrag_SelectedIndexChanged);
            this.ddUstSonderBeitrag.Validated += new System.EventHandler(this.ddUstSonderBeitrag_Validated);
            this.ddUStReduzierterBasisPreis.Location = new System.Drawing.Point(462, 162);
            this.ddUStReduzierterBasisPreis.Name = "ddUStReduzierterBasisPreis";
            this.ddUStReduzierterBasisPreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ddUStReduzierterBasisPreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ddUStReduzierterBasisPreis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ddUStReduzierterBasisPreis.Properties.MaxLength = 2;
            this.ddUStReduzierterBasisPreis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ddUStReduzierterBasisPreis.Size = new System.Drawing.Size(335, 20);
            this.ddUStReduzierterBasisPreis.StyleController = this.layoutControlPreisgestaltung;
            this.ddUStReduzierterBasisPreis.TabIndex = 107;
            this.ddUStReduzierterBasisPreis.SelectedIndexChanged += new System.EventHandler(this.ddUStReduzierterBasisPreis_SelectedIndexChanged);
            this.ddUStReduzierterBasisPreis.Validated += new System.EventHandler(this.ddUStReduzierterBasisPreis_Validated);
            this.ddUStBasisPreis.EditValue = ((short)(0));
            this.ddUStBasisPreis.Location = new System.Drawing.Point(462, 114);
            this.ddUStBasisPreis.Name = "ddUStBasisPreis";
            this.ddUStBasisPreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ddUStBasisPreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ddUStBasisPreis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ddUStBasisPreis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ddUStBasisPreis.Size = new System.Drawing.Size(335, 20);
            this.ddUStBasisPreis.StyleController = this.layoutControlPreisgestaltung;
            this.ddUStBasisPreis.TabIndex = 106;
            this.ddUStBasisPreis.SelectedIndexChanged += new System.EventHandler(this.ddUStBasisPreis_SelectedIndexChanged);
            this.ddUStBasisPreis.Validated += new System.EventHandler(this.ddUStBasisPreis_Validated);
            this.chkNutze3rdParty.Location = new System.Drawing.Point(24, 211);
            this.chkNutze3rdParty.Name = "chkNutze3rdParty";
            this.chkNutze3rdParty.Properties.Caption = "Benutze die Abrechnung an eine 3. Partei";
            this.chkNutze3rdParty.Size = new System.Drawing.Size(903, 19);
            this.chkNutze3rdParty.StyleController = this.layoutControlPreisgestaltung;
            this.chkNutze3rdParty.TabIndex = 105;
            this.chkNutze3rdParty.CheckedChanged += new System.EventHandler(this.chkNutze3rdParty_CheckedChanged);
            this.chkNutzeSonderBeitrag.Location = new System.Drawing.Point(24, 68);
            this.chkNutzeSonderBeitrag.Name = "chkNutzeSonderBeitrag";
            this.chkNutzeSonderBeitrag.Properties.Caption = "Nutze Sonderbeitrag";
            this.chkNutzeSonderBeitrag.Size = new System.Drawing.Size(903, 19);
            this.chkNutzeSonderBeitrag.StyleController = this.layoutControlPreisgestaltung;
            this.chkNutzeSonderBeitrag.TabIndex = 100;
            this.chkNutzeSonderBeitrag.CheckedChanged += new System.EventHandler(this.chkNutzeSonderBeitrag_CheckedChanged);
            this.txtSonderbeitragNetto.Location = new System.Drawing.Point(209, 139);
            this.txtSonderbeitragNetto.Name = "txtSonderbeitragNetto";
            this.txtSonderbeitragNetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtSonderbeitragNetto.Properties.Mask.EditMask = "C";
            this.txtSonderbeitragNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSonderbeitragNetto.Size = new System.Drawing.Size(326, 20);
            this.txtSonderbeitragNetto.StyleController = this.layoutControlPreisgestaltung;
            this.txtSonderbeitragNetto.TabIndex = 99;
            this.txtSonderbeitragNetto.Validating += new System.ComponentModel.CancelEventHandler(this.txtSonderbeitragNetto_Validating);
            this.txtSonderBetragBrutto.Location = new System.Drawing.Point(209, 115);
            this.txtSonderBetragBrutto.Name = "txtSonderBetragBrutto";
            this.txtSonderBetragBrutto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtSonderBetragBrutto.Properties.Mask.EditMask = "C";
            this.txtSonderBetragBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSonderBetragBrutto.Size = new System.Drawing.Size(326, 20);
            this.txtSonderBetragBrutto.StyleController = this.layoutControlPreisgestaltung;
            this.txtSonderBetragBrutto.TabIndex = 98;
            this.txtSonderBetragBrutto.Validating += new System.ComponentModel.CancelEventHandler(this.txtSonderBetragBrutto_Validating);
            this.txtReduzierterPreisBrutto.Location = new System.Drawing.Point(149, 162);
            this.txtReduzierterPreisBrutto.Name = "txtReduzierterPreisBrutto";
            this.txtReduzierterPreisBrutto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtReduzierterPreisBrutto.Properties.Mask.EditMask = "C";
            this.txtReduzierterPreisBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtReduzierterPreisBrutto.Size = new System.Drawing.Size(274, 20);
            this.txtReduzierterPreisBrutto.StyleController = this.layoutControlPreisgestaltung;
            this.txtReduzierterPreisBrutto.TabIndex = 97;
            this.txtReduzierterPreisBrutto.Validated += new System.EventHandler(this.txtReduzierterPreisBrutto_Validated);
            this.txtBasePriceNEtto.Location = new System.Drawing.Point(149, 138);
            this.txtBasePriceNEtto.Name = "txtBasePriceNEtto";
            this.txtBasePriceNEtto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtBasePriceNEtto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBasePriceNEtto.Properties.Mask.EditMask = "c";
            this.txtBasePriceNEtto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBasePriceNEtto.Size = new System.Drawing.Size(274, 20);
            this.txtBasePriceNEtto.StyleController = this.layoutControlPreisgestaltung;
            this.txtBasePriceNEtto.TabIndex = 15;
            this.txtBasePriceNEtto.Validated += new System.EventHandler(this.txtBasePriceNEtto_Validated);
            this.chkBruttoNetto.Location = new System.Drawing.Point(12, 12);
            this.chkBruttoNetto.Name = "chkBruttoNetto";
            this.chkBruttoNetto.Properties.Caption = "Brutto Preis Eingabe";
            this.chkBruttoNetto.Size = new System.Drawing.Size(927, 19);
            this.chkBruttoNetto.StyleController = this.layoutControlPreisgestaltung;
            this.chkBruttoNetto.TabIndex = 67;
            this.chkBruttoNetto.CheckedChanged += new System.EventHandler(this.chkBruttoNetto_CheckedChanged);
            this.txtBruttoPreis.Location = new System.Drawing.Point(149, 114);
            this.txtBruttoPreis.Name = "txtBruttoPreis";
            this.txtBruttoPreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtBruttoPreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBruttoPreis.Properties.Mask.EditMask = "c";
            this.txtBruttoPreis.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBruttoPreis.Size = new System.Drawing.Size(274, 20);
            this.txtBruttoPreis.StyleController = this.layoutControlPreisgestaltung;
            this.txtBruttoPreis.TabIndex = 65;
            this.txtBruttoPreis.Validated += new System.EventHandler(this.txtBruttoPreis_Validating);
            this.txtReduzierterPreisNetto.Location = new System.Drawing.Point(149, 186);
            this.txtReduzierterPreisNetto.Name = "txtReduzierterPreisNetto";
            this.txtReduzierterPreisNetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtReduzierterPreisNetto.Properties.Mask.BeepOnError = true;
            this.txtReduzierterPreisNetto.Properties.Mask.EditMask = "C";
            this.txtReduzierterPreisNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtReduzierterPreisNetto.Size = new System.Drawing.Size(274, 20);
            this.txtReduzierterPreisNetto.StyleController = this.layoutControlPreisgestaltung;
            this.txtReduzierterPreisNetto.TabIndex = 96;
            this.txtReduzierterPreisNetto.Validated += new System.EventHandler(this.txtReduzierterPreisNetto_Validated);
            this.chkRabatt.Location = new System.Drawing.Point(24, 68);
            this.chkRabatt.Name = "chkRabatt";
            this.chkRabatt.Properties.Caption = "Rabattierbar nach definierten Rabattstaffeln";
            this.chkRabatt.Size = new System.Drawing.Size(649, 19);
            this.chkRabatt.StyleController = this.layoutControlPreisgestaltung;
            toolTipTitleItem10.Text = "Rabatt";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Hiermit steuern Sie, ob automatisch die Rabattstaffeln bei der Buchung aktiviert" +
    " werden sollen.\r\nDefinierte Rabattstaffeln sind in den Grundlagentexten bei Rel" +
    "ationen und Berufgruppen zu definieren.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.chkRabatt.SuperTip = superToolTip10;
            this.chkRabatt.TabIndex = 59;
            this.chkRabatt.ToolTipController = this.toolTipController1;
            this.memoBeschriebungSonderbeitrag.Location = new System.Drawing.Point(209, 91);
            this.memoBeschriebungSonderbeitrag.Name = "memoBeschriebungSonderbeitrag";
            this.memoBeschriebungSonderbeitrag.Size = new System.Drawing.Size(718, 20);
            this.memoBeschriebungSonderbeitrag.StyleController = this.layoutControlPreisgestaltung;
            this.memoBeschriebungSonderbeitrag.TabIndex = 93;
            this.txt3rdPartyPreisNetto.Location = new System.Drawing.Point(328, 68);
            this.txt3rdPartyPreisNetto.Name = "txt3rdPartyPreisNetto";
            this.txt3rdPartyPreisNetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txt3rdPartyPreisNetto.Properties.Mask.EditMask = "c2";
            this.txt3rdPartyPreisNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt3rdPartyPreisNetto.Size = new System.Drawing.Size(599, 20);
            this.txt3rdPartyPreisNetto.StyleController = this.layoutControlPreisgestaltung;
            this.txt3rdPartyPreisNetto.TabIndex = 101;
            this.txt3rdPartyPreisNetto.Validated += new System.EventHandler(this.txt3rdPartyPreisNetto_Validated);
            this.txt3rdPartyPreisBrutto.Location = new System.Drawing.Point(328, 92);
            this.txt3rdPartyPreisBrutto.Name = "txt3rdPartyPreisBrutto";
            this.txt3rdPartyPreisBrutto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txt3rdPartyPreisBrutto.Properties.Mask.EditMask = "c2";
            this.txt3rdPartyPreisBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt3rdPartyPreisBrutto.Size = new System.Drawing.Size(599, 20);
            this.txt3rdPartyPreisBrutto.StyleController = this.layoutControlPreisgestaltung;
            this.txt3rdPartyPreisBrutto.TabIndex = 104;
            this.txt3rdPartyPreisBrutto.Validated += new System.EventHandler(this.txt3rdPartyPreisBrutto_Validated);
            this.txtDatevErloesKonto.Location = new System.Drawing.Point(328, 92);
            this.txtDatevErloesKonto.Name = "txtDatevErloesKonto";
            this.txtDatevErloesKonto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDatevErloesKonto.Properties.Mask.EditMask = "\\d{4,5}";
            this.txtDatevErloesKonto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDatevErloesKonto.Properties.MaxLength = 5;
            this.txtDatevErloesKonto.Size = new System.Drawing.Size(599, 20);
            this.txtDatevErloesKonto.StyleController = this.layoutControlPreisgestaltung;
            this.txtDatevErloesKonto.TabIndex = 110;
            this.txtDatevErloesKonto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDatevErloesKonto_ButtonClick);
            this.txtDatevKostenstelleBasisbetrag.Location = new System.Drawing.Point(328, 116);
            this.txtDatevKostenstelleBasisbetrag.Name = "txtDatevKostenstelleBasisbetrag";
            this.txtDatevKostenstelleBasisbetrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDatevKostenstelleBasisbetrag.Properties.Mask.EditMask = "\\d{4,6}";
            this.txtDatevKostenstelleBasisbetrag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDatevKostenstelleBasisbetrag.Properties.MaxLength = 6;
            this.txtDatevKostenstelleBasisbetrag.Size = new System.Drawing.Size(599, 20);
            this.txtDatevKostenstelleBasisbetrag.StyleController = this.layoutControlPreisgestaltung;
            this.txtDatevKostenstelleBasisbetrag.TabIndex = 112;
            this.txtDatevKostenstelleBasisbetrag.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDatevKostenstelleBasisbetrag_ButtonClick);
            this.chkUseAscourseUnitCreditMesurement.Location = new System.Drawing.Point(36, 100);
            this.chkUseAscourseUnitCreditMesurement.MenuManager = this.barManager4;
            this.chkUseAscourseUnitCreditMesurement.Name = "chkUseAscourseUnitCreditMesurement";
            this.chkUseAscourseUnitCreditMesurement.Properties.Caption = "nutze aufladbare Kurseinheiten";
            this.chkUseAscourseUnitCreditMesurement.Size = new System.Drawing.Size(879, 19);
            this.chkUseAscourseUnitCreditMesurement.StyleController = this.layoutControlPreisgestaltung;
            this.chkUseAscourseUnitCreditMesurement.TabIndex = 94;
            this.chkUseAscourseUnitCreditMesurement.ToolTip = "Mit dieser Option lassen sich Tarife dafür nutzen \"Stundengutschriften\" oder Konti" +
    "ngente von Verbrauchseinheiten in der Kundenakte zu hinterlegen, wenn der Tarif " +
    "gebucht oder evtl. verlängert wird. ";
            this.barManager4.DockControls.Add(this.barDockControl9);
            this.barManager4.DockControls.Add(this.barDockControl10);
            this.barManager4.DockControls.Add(this.barDockControl11);
            this.barManager4.DockControls.Add(this.barDockControl12);
            this.barManager4.Form = this;
            this.barManager4.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem7,
            this.barButtonItem8});
            this.barManager4.MaxItemId = 2;
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = this.barManager4;
            this.barDockControl9.Size = new System.Drawing.Size(1403, 0);
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 642);
            this.barDockControl10.Manager = this.barManager4;
            this.barDockControl10.Size = new System.Drawing.Size(1403, 0);
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 0);
            this.barDockControl11.Manager = this.barManager4;
            this.barDockControl11.Size = new System.Drawing.Size(0, 642);
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(1403, 0);
            this.barDockControl12.Manager = this.barManager4;
            this.barDockControl12.Size = new System.Drawing.Size(0, 642);
            this.barButtonItem7.Caption = "Tarifgruppen Verwaltung";
            this.barButtonItem7.Id = 0;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem8.Caption = "Tarifkategorie Verwaltung";
            this.barButtonItem8.Id = 1;
            this.barButtonItem8.Name = "barButtonItem8";
            this.txtCourseUnitsForCredits.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCourseUnitsForCredits.Location = new System.Drawing.Point(340, 123);
            this.txtCourseUnitsForCredits.MenuManager = this.barManager4;
            this.txtCourseUnitsForCredits.Name = "txtCourseUnitsForCredits";
            this.txtCourseUnitsForCredits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtCourseUnitsForCredits.Size = new System.Drawing.Size(575, 20);
            this.txtCourseUnitsForCredits.StyleController = this.layoutControlPreisgestaltung;
            this.txtCourseUnitsForCredits.TabIndex = 95;
            this.txtCourseUnitsForCredits.ToolTip = "Anzahl der zu hinterlegenden Kontigente";
            this.layoutControlGroup4.CustomizationFormText = "Root";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.layoutControlItem10});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(951, 300);
            this.layoutControlGroup4.TextVisible = false;
            this.tabbedControlGroup1.CustomizationFormText = "Buchhaltung";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 23);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup6;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(931, 257);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup11,
            this.layoutControlGroup3rdParty,
            this.layoutControlGroupPreisSplitting,
            this.layoutControlGroup2,
            this.layoutGroupVerantwortlicher,
            this.layoutControlGroup88});
            this.tabbedControlGroup1.Text = "Buchhaltung";
            this.layoutControlGroup6.CustomizationFormText = "Basisdaten";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.layoutControlItem31,
            this.layoutControlItem24,
            this.emptySpaceItem5,
            this.emptySpaceItem1,
            this.layoutControlItemUSTDropDownBasisPreis,
            this.layoutControlItemUstReduzierterBasisPreis,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem47,
            this.layoutControlItem52,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem63,
            this.layoutControlItemUseCustomValueForGutschriftstarif});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(907, 212);
            this.layoutControlGroup6.Text = "Basisdaten";
            this.layoutControlItem4.Control = this.txtBasePriceNEtto;
            this.layoutControlItem4.CustomizationFormText = "Basispreis Netto";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(403, 24);
            this.layoutControlItem4.Text = "Basispreis Netto";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            this.layoutControlItem9.Control = this.txtBruttoPreis;
            this.layoutControlItem9.CustomizationFormText = "Basispreis Brutto";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(403, 24);
            this.layoutControlItem9.Text = "Basispreis Brutto";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            this.layoutControlItem7.Control = this.chkRabatt;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(653, 46);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem31.Control = this.txtReduzierterPreisBrutto;
            this.layoutControlItem31.CustomizationFormText = "reduzierter Preis Brutto";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(403, 24);
            this.layoutControlItem31.Text = "reduzierter Preis Brutto";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            this.layoutControlItem24.Control = this.txtReduzierterPreisNetto;
            this.layoutControlItem24.CustomizationFormText = "reduzierter Preis Netto";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(403, 24);
            this.layoutControlItem24.Text = "reduzierter Preis Netto";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItem24.TextToControlDistance = 5;
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(403, 144);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(504, 68);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(403, 70);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(504, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUSTDropDownBasisPreis.Control = this.ddUStBasisPreis;
            this.layoutControlItemUSTDropDownBasisPreis.CustomizationFormText = "USt";
            this.layoutControlItemUSTDropDownBasisPreis.Location = new System.Drawing.Point(403, 46);
            this.layoutControlItemUSTDropDownBasisPreis.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemUSTDropDownBasisPreis.MinSize = new System.Drawing.Size(100, 24);
            this.layoutControlItemUSTDropDownBasisPreis.Name = "layoutControlItemUSTDropDownBasisPreis";
            this.layoutControlItemUSTDropDownBasisPreis.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItemUSTDropDownBasisPreis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemUSTDropDownBasisPreis.Text = "USt %";
            this.layoutControlItemUSTDropDownBasisPreis.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemUSTDropDownBasisPreis.TextSize = new System.Drawing.Size(30, 13);
            this.layoutControlItemUSTDropDownBasisPreis.TextToControlDistance = 5;
            this.layoutControlItemUstReduzierterBasisPreis.Control = this.ddUStReduzierterBasisPreis;
            this.layoutControlItemUstReduzierterBasisPreis.CustomizationFormText = "UstReduzierterBasisPreis";
            this.layoutControlItemUstReduzierterBasisPreis.Location = new System.Drawing.Point(403, 94);
            this.layoutControlItemUstReduzierterBasisPreis.Name = "layoutControlItemUstReduzierterBasisPreis";
            this.layoutControlItemUstReduzierterBasisPreis.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItemUstReduzierterBasisPreis.Text = "USt %";
            this.layoutControlItemUstReduzierterBasisPreis.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemUstReduzierterBasisPreis.TextSize = new System.Drawing.Size(30, 13);
            this.layoutControlItemUstReduzierterBasisPreis.TextToControlDistance = 5;
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(777, 46);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(130, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(777, 94);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(130, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.Control = this.chkMehrfachBuchung;
        }
    }
}
