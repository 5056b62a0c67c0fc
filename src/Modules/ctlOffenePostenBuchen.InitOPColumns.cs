/*
 * Sets the designer properties of the open-items grid columns and their in-cell editors: bound
 * field names, captions, visibility, currency or percent masks, sum and count footers, and
 * handlers for note editing, hint clicks and document viewers.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;


namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
	{
        #region " Designer helper and variables "

#pragma warning disable IDE1006 // Benennungsstile
        /// <summary>
        /// This only assigns properties, so every column, repository item and imageCollection1 must
        /// already be constructed. The hint combo's values 0, 1 and 2 show image indexes -1 (no
        /// image), 0 and 1 of that collection.
        /// </summary>
        private void InitializeComponentPart3()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOffenePostenBuchen));

			colVeranstalterKonto.FieldName = "DisplayNameVeranstalter";
			colVeranstalterKonto.Name = "colVeranstalterKonto";
			colVeranstalterKonto.OptionsColumn.AllowEdit = false;
			colVeranstalterKonto.OptionsColumn.ReadOnly = true;

			this.repositoryItemTextEdit9.AutoHeight = false;
			this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
			this.colKursgruppe.Caption = "Kursgruppen";
			this.colKursgruppe.FieldName = "Kursgruppe";
			this.colKursgruppe.Name = "colKursgruppe";
			this.colKursgruppe.OptionsColumn.AllowEdit = false;
			this.colKursgruppe.OptionsColumn.ReadOnly = true;
			this.colRechnungsgruppe.Caption = "Rechnungsgruppen";
			this.colRechnungsgruppe.FieldName = "GroupForSummaryInt";
			this.colRechnungsgruppe.Name = "colRechnungsgruppe";
			this.colRechnungsgruppe.OptionsColumn.AllowEdit = false;
			this.colRechnungsgruppe.OptionsColumn.ReadOnly = true;
			this.colRechnungsgruppe.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.colRechnungsgruppe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count) });
			this.colRechnungsgruppe.Visible = true;
			this.colRechnungsgruppe.VisibleIndex = 9;
			this.colRechnungsgruppe.Width = 47;
			this.colEntwertet.Caption = "entwertet";
			this.colEntwertet.ColumnEdit = this.repositoryItemCheckEdit4;
			this.colEntwertet.FieldName = "entwertet";
			this.colEntwertet.Name = "colEntwertet";
			this.colEntwertet.OptionsColumn.AllowEdit = false;
			this.colEntwertet.OptionsColumn.ReadOnly = true;
			this.colEntwertet.Width = 32;
			this.repositoryItemCheckEdit4.AutoHeight = false;
			this.repositoryItemCheckEdit4.Caption = "entwertet";
			this.repositoryItemCheckEdit4.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.repositoryItemCheckEdit4.DisplayValueChecked = "entwertet";
			this.repositoryItemCheckEdit4.DisplayValueUnchecked = "werthaltig";
			this.repositoryItemCheckEdit4.ImageOptions.SvgImageChecked = Properties.Resources.check;
			this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";

			this.colGroupID.Caption = "BeziehungsID";
			this.colGroupID.FieldName = "GroupID";
			this.colGroupID.Name = "colGroupID";
			this.colGroupID.OptionsColumn.AllowEdit = false;
			this.colGroupID.OptionsColumn.ReadOnly = true;

			this.colBeziehungsName.Caption = "Beziehungsname";
			this.colBeziehungsName.FieldName = "Groupname";
			this.colBeziehungsName.Name = "colBeziehungsName";
			this.colBeziehungsName.OptionsColumn.AllowEdit = false;
			this.colBeziehungsName.OptionsColumn.ReadOnly = true;

			this.colRabattBetrag.Caption = "Rabattbetrag";
			this.colRabattBetrag.ColumnEdit = this.repositoryItemCalcEdit1;
			this.colRabattBetrag.FieldName = "Rabatt";
			this.colRabattBetrag.Name = "colRabattBetrag";
			this.colRabattBetrag.OptionsColumn.AllowEdit = false;
			this.colRabattBetrag.OptionsColumn.ReadOnly = true;
			this.repositoryItemCalcEdit1.AutoHeight = false;
			this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEdit1.Mask.EditMask = "c2";
			this.repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";

			this.colRabattBetragText.Caption = "Rabatttext";
			this.colRabattBetragText.FieldName = "RabattText";
			this.colRabattBetragText.Name = "colRabattBetragText";
			this.colRabattBetragText.OptionsColumn.AllowEdit = false;
			this.colRabattBetragText.OptionsColumn.ReadOnly = true;

			this.colKontonummer.Caption = "KtoNr";
			this.colKontonummer.FieldName = "Konto";
			this.colKontonummer.Name = "colKontonummer";
			this.colKontonummer.OptionsColumn.AllowEdit = false;
			this.colKontonummer.OptionsColumn.ReadOnly = true;

			this.colBLZ.Caption = "BLZ";
			this.colBLZ.FieldName = "Blz";
			this.colBLZ.Name = "colBLZ";
			this.colBLZ.OptionsColumn.AllowEdit = false;
			this.colBLZ.OptionsColumn.ReadOnly = true;

			this.colInhaber.Caption = "Inhaber";
			this.colInhaber.FieldName = "KontoInhaber";
			this.colInhaber.Name = "colInhaber";
			this.colInhaber.OptionsColumn.AllowEdit = false;
			this.colInhaber.OptionsColumn.ReadOnly = true;

			this.gridColumnDocDate.Caption = "Rechnungsdatum";
			this.gridColumnDocDate.ColumnEdit = this.repositoryItemDateEdit5;
			this.gridColumnDocDate.FieldName = "docErstelltAm";
			this.gridColumnDocDate.Name = "gridColumnDocDate";
			this.gridColumnDocDate.OptionsColumn.AllowEdit = false;
			this.gridColumnDocDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumnDocDate.OptionsColumn.ReadOnly = true;
			this.gridColumnDocDate.Width = 57;
			this.repositoryItemDateEdit5.AutoHeight = false;
			this.repositoryItemDateEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit5.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			this.repositoryItemDateEdit5.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemDateEdit5.Name = "repositoryItemDateEdit5";

			this.gridColumnCashID.Caption = "Cash ID";
			this.gridColumnCashID.FieldName = "AutoIDCashTermin";
			this.gridColumnCashID.Name = "gridColumnCashID";
			this.gridColumnCashID.OptionsColumn.AllowEdit = false;
			this.gridColumnCashID.OptionsColumn.ReadOnly = true;

			this.gridColumnKundenInternID.Caption = "Interne Kunden ID";
			this.gridColumnKundenInternID.FieldName = "TNID";
			this.gridColumnKundenInternID.Name = "gridColumnKundenInternID";
			this.gridColumnKundenInternID.OptionsColumn.AllowEdit = false;
			this.gridColumnKundenInternID.OptionsColumn.ReadOnly = true;

			this.gridColumnZusatzID.Caption = "externe Kundennummer";
			this.gridColumnZusatzID.FieldName = "ZusatzID";
			this.gridColumnZusatzID.Name = "gridColumnZusatzID";
			this.gridColumnZusatzID.OptionsColumn.AllowEdit = false;
			this.gridColumnZusatzID.OptionsColumn.ReadOnly = true;

			this.gridColumnRechnungsdatumCashTermine.Caption = "RE-Datum CashTermin";
			this.gridColumnRechnungsdatumCashTermine.ColumnEdit = this.repositoryItemDateEdit6;
			this.gridColumnRechnungsdatumCashTermine.Name = "gridColumnRechnungsdatumCashTermine";
			this.gridColumnRechnungsdatumCashTermine.OptionsColumn.AllowEdit = false;
			this.gridColumnRechnungsdatumCashTermine.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumnRechnungsdatumCashTermine.OptionsColumn.ReadOnly = true;
			this.gridColumnRechnungsdatumCashTermine.Width = 68;
			this.repositoryItemDateEdit6.AutoHeight = false;
			this.repositoryItemDateEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit6.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			this.repositoryItemDateEdit6.Name = "repositoryItemDateEdit6";

			this.gridColumnStandort.Caption = "Standort";
			this.gridColumnStandort.FieldName = "KursOrtIDStandort";
			this.gridColumnStandort.Name = "gridColumnStandort";
			this.gridColumnStandort.OptionsColumn.AllowEdit = false;
			this.gridColumnStandort.OptionsColumn.ReadOnly = true;

			this.gridColumnRaum.Caption = "Standort und Raum";
			this.gridColumnRaum.FieldName = "KursRaumIDDisplayNameKomplett";
			this.gridColumnRaum.Name = "gridColumnRaum";
			this.gridColumnRaum.OptionsColumn.AllowEdit = false;
			this.gridColumnRaum.OptionsColumn.ReadOnly = true;

			this.gridColumnGebuchteTarifExtras.Caption = "Extras Tarife";
			this.gridColumnGebuchteTarifExtras.FieldName = "gebuchtTarifExtras";
			this.gridColumnGebuchteTarifExtras.Name = "gridColumnGebuchteTarifExtras";
			this.gridColumnGebuchteTarifExtras.OptionsColumn.AllowEdit = false;
			this.gridColumnGebuchteTarifExtras.OptionsColumn.ReadOnly = true;
			this.gridColumnGebuchteTarifExtras.Visible = true;
			this.gridColumnGebuchteTarifExtras.VisibleIndex = 8;
			this.gridColumnGebuchteTarifExtras.Width = 20;

			this.gridColumnKursExtras.Caption = "Extras Kurse";
			this.gridColumnKursExtras.FieldName = "getGebuchteKursExtras";
			this.gridColumnKursExtras.Name = "gridColumnKursExtras";
			this.gridColumnKursExtras.OptionsColumn.AllowEdit = false;
			this.gridColumnKursExtras.OptionsColumn.ReadOnly = true;
			this.gridColumnKursExtras.Visible = true;
			this.gridColumnKursExtras.VisibleIndex = 9;
			this.gridColumnKursExtras.Width = 20;

			this.gridColumnREEmpfaenger.Caption = "Rechnungsempfänger";
			this.gridColumnREEmpfaenger.FieldName = "DisplayNameBesteller";
			this.gridColumnREEmpfaenger.Name = "gridColumnREEmpfaenger";
			this.gridColumnREEmpfaenger.OptionsColumn.AllowEdit = false;
			this.gridColumnREEmpfaenger.OptionsColumn.ReadOnly = true;

			this.colZahlungsmethodeOP.Caption = "Zahlungsmethode";
			this.colZahlungsmethodeOP.FieldName = "Zahungsmethode";
			this.colZahlungsmethodeOP.Name = "colZahlungsmethodeOP";
			this.colZahlungsmethodeOP.OptionsColumn.AllowEdit = false;
			this.colZahlungsmethodeOP.OptionsColumn.ReadOnly = true;

			this.gridColumn86.Caption = "Buchhaltung";
			this.gridColumn86.ColumnEdit = this.repositoryItemCheckEdit24;
			this.gridColumn86.FieldName = "inBuchhaltungUebertragen";
			this.gridColumn86.Name = "gridColumn86";
			this.gridColumn86.OptionsColumn.AllowEdit = false;
			this.gridColumn86.OptionsColumn.ReadOnly = true;
			this.repositoryItemCheckEdit24.AutoHeight = false;
			this.repositoryItemCheckEdit24.Caption = "Check";
			this.repositoryItemCheckEdit24.Name = "repositoryItemCheckEdit24";

			this.gridColumn91.Caption = "Vermerk";
			this.gridColumn91.FieldName = "BuchungsvermerkLong";
			this.gridColumn91.Name = "gridColumn91";
			this.gridColumn91.OptionsColumn.AllowEdit = false;
			this.gridColumn91.OptionsColumn.ReadOnly = true;

			this.gridColumn94.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn94.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn94.Caption = "!";
			this.gridColumn94.ColumnEdit = this.repositoryItemImageComboBoxShowHintNotiz;
			this.gridColumn94.FieldName = "HINWEIS";
			this.gridColumn94.Name = "gridColumn94";
			this.gridColumn94.OptionsColumn.AllowEdit = false;
			this.gridColumn94.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn94.OptionsColumn.ReadOnly = true;
			this.gridColumn94.Visible = true;
			this.gridColumn94.VisibleIndex = 11;
			this.gridColumn94.Width = 20;
			this.repositoryItemImageComboBoxShowHintNotiz.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemImageComboBoxShowHintNotiz.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemImageComboBoxShowHintNotiz.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemImageComboBoxShowHintNotiz.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryItemImageComboBoxShowHintNotiz.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("keine Notiz", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aktueller Hinweis", 1, 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("alter Hinweis", 2, 1) });
			this.repositoryItemImageComboBoxShowHintNotiz.Name = "repositoryItemImageComboBoxShowHintNotiz";
			this.repositoryItemImageComboBoxShowHintNotiz.ReadOnly = true;
			this.repositoryItemImageComboBoxShowHintNotiz.SmallImages = this.imageCollection1;
			this.repositoryItemImageComboBoxShowHintNotiz.Click += this.repositoryItemImageComboBoxShowHintNotiz_Click;
            this.repositoryItemImageComboBoxShowHintNotiz.DoubleClick += this.repositoryItemImageComboBoxShowHintNotiz_DoubleClick;
			this.imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
			this.imageCollection1.Images.SetKeyName(0, "32-Burn.png");
			this.imageCollection1.Images.SetKeyName(1, "32-Exclamation.png");

			this.colRueckLastschriftVerarbeiten.Caption = "RL - Verarbeiten";
			this.colRueckLastschriftVerarbeiten.ColumnEdit = this.repositoryItemCheckEdit6;
			this.colRueckLastschriftVerarbeiten.FieldName = "RueckLAstschriftVerarbeiten";
			this.colRueckLastschriftVerarbeiten.Name = "colRueckLastschriftVerarbeiten";
			this.colRueckLastschriftVerarbeiten.OptionsColumn.AllowEdit = false;
			this.colRueckLastschriftVerarbeiten.OptionsColumn.ReadOnly = true;
			this.colRueckLastschriftVerarbeiten.ToolTip = "Zeigt an, dass dieser Datensatz nochmals verarbeitet werden muss, weil der monetäre Ausgleich doch nicht erfolgt ist.";
			this.repositoryItemCheckEdit6.AutoHeight = false;
			this.repositoryItemCheckEdit6.Caption = "Check";
			this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";

			this.colUST7.Caption = "UST 7";
			this.colUST7.ColumnEdit = this.repositoryItemCalcEditUst7OP;
			this.colUST7.FieldName = "UST7";
			this.colUST7.Name = "colUST7";
			this.colUST7.OptionsColumn.AllowEdit = false;
			this.colUST7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colUST7.OptionsColumn.ReadOnly = true;
			this.colUST7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST7", "SUM={0:c}") });
			this.repositoryItemCalcEditUst7OP.AutoHeight = false;
			this.repositoryItemCalcEditUst7OP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEditUst7OP.Mask.EditMask = "c2";
			this.repositoryItemCalcEditUst7OP.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEditUst7OP.Name = "repositoryItemCalcEditUst7OP";

			this.colUST8.Caption = "UST 8";
			this.colUST8.ColumnEdit = this.repositoryItemCalcEdit5;
			this.colUST8.FieldName = "UST8";
			this.colUST8.Name = "colUST8";
			this.colUST8.OptionsColumn.AllowEdit = false;
			this.colUST8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colUST8.OptionsColumn.ReadOnly = true;
			this.colUST8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST8", "SUM={0:c}") });
			this.repositoryItemCalcEdit5.AutoHeight = false;
			this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEdit5.Mask.EditMask = "c2";
			this.repositoryItemCalcEdit5.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";

			this.colUST19.Caption = "UST 19";
			this.colUST19.ColumnEdit = this.repositoryItemCalcEditUST19OP;
			this.colUST19.FieldName = "UST19";
			this.colUST19.Name = "colUST19";
			this.colUST19.OptionsColumn.AllowEdit = false;
			this.colUST19.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colUST19.OptionsColumn.ReadOnly = true;
			this.colUST19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST19", "SUM={0:c}") });
			this.repositoryItemCalcEditUST19OP.AutoHeight = false;
			this.repositoryItemCalcEditUST19OP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEditUST19OP.Mask.EditMask = "c2";
			this.repositoryItemCalcEditUST19OP.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEditUST19OP.Name = "repositoryItemCalcEditUST19OP";

			this.colNEtto0.Caption = "Netto 0";
			this.colNEtto0.ColumnEdit = this.repositoryItemCalcEditNetto0OP;
			this.colNEtto0.FieldName = "Netto0";
			this.colNEtto0.Name = "colNEtto0";
			this.colNEtto0.OptionsColumn.AllowEdit = false;
			this.colNEtto0.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colNEtto0.OptionsColumn.ReadOnly = true;
			this.repositoryItemCalcEditNetto0OP.AutoHeight = false;
			this.repositoryItemCalcEditNetto0OP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEditNetto0OP.Mask.EditMask = "c2";
			this.repositoryItemCalcEditNetto0OP.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEditNetto0OP.Name = "repositoryItemCalcEditNetto0OP";

			this.colNetto7.Caption = "Netto 7";
			this.colNetto7.ColumnEdit = this.repositoryItemCalcEditNetto7OP;
			this.colNetto7.FieldName = "Netto7";
			this.colNetto7.Name = "colNetto7";
			this.colNetto7.OptionsColumn.AllowEdit = false;
			this.colNetto7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colNetto7.OptionsColumn.ReadOnly = true;
			this.repositoryItemCalcEditNetto7OP.AutoHeight = false;
			this.repositoryItemCalcEditNetto7OP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEditNetto7OP.Mask.EditMask = "c2";
			this.repositoryItemCalcEditNetto7OP.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEditNetto7OP.Name = "repositoryItemCalcEditNetto7OP";

			this.colNetto8.Caption = "Netto 8";
			this.colNetto8.ColumnEdit = this.repositoryItemCalcEdit15;
			this.colNetto8.FieldName = "Netto8";
			this.colNetto8.Name = "colNetto8";
			this.colNetto8.OptionsColumn.AllowEdit = false;
			this.colNetto8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colNetto8.OptionsColumn.ReadOnly = true;
			this.repositoryItemCalcEdit15.AutoHeight = false;
			this.repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEdit15.Mask.EditMask = "c2";
			this.repositoryItemCalcEdit15.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";

			this.colNetto19.Caption = "Netto 19";
			this.colNetto19.ColumnEdit = this.repositoryItemCalcEditNetto19OP;
			this.colNetto19.FieldName = "Netto19";
			this.colNetto19.Name = "colNetto19";
			this.colNetto19.OptionsColumn.AllowEdit = false;
			this.colNetto19.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colNetto19.OptionsColumn.ReadOnly = true;
			this.repositoryItemCalcEditNetto19OP.AutoHeight = false;
			this.repositoryItemCalcEditNetto19OP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEditNetto19OP.Mask.EditMask = "c2";
			this.repositoryItemCalcEditNetto19OP.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEditNetto19OP.Name = "repositoryItemCalcEditNetto19OP";

			this.colBankabgleich.Caption = "Bankabgleich";
			this.colBankabgleich.FieldName = "KontonummerKontoabgleich";
			this.colBankabgleich.Name = "colBankabgleich";

			this.gridColumn95.Caption = "Vermerk1";
			this.gridColumn95.FieldName = "ProcessIDCashTermine";
			this.gridColumn95.Name = "gridColumn95";

			this.gridColumnIBAN.Caption = "IBAN Kunde";
			this.gridColumnIBAN.FieldName = "IBAN";
			this.gridColumnIBAN.Name = "gridColumnIBAN";
			this.gridColumnIBAN.OptionsColumn.AllowEdit = false;
			this.gridColumnIBAN.OptionsColumn.ReadOnly = true;

			this.gridColumnBIC.Caption = "BIC Kunde";
			this.gridColumnBIC.FieldName = "BIC";
			this.gridColumnBIC.Name = "gridColumnBIC";
			this.gridColumnBIC.OptionsColumn.AllowEdit = false;
			this.gridColumnBIC.OptionsColumn.ReadOnly = true;

			this.gridColumnEndToEnd.Caption = "End To End Reference";
			this.gridColumnEndToEnd.FieldName = "EndToEndReference";
			this.gridColumnEndToEnd.Name = "gridColumnEndToEnd";
			this.gridColumnEndToEnd.OptionsColumn.AllowEdit = false;
			this.gridColumnEndToEnd.OptionsColumn.ReadOnly = true;

			this.colImMahnverfahren.Caption = "im Mahnverfahren";
			this.colImMahnverfahren.ColumnEdit = this.repositoryItemCheckEdit12;
			this.colImMahnverfahren.FieldName = "imMahnverfahren";
			this.colImMahnverfahren.Name = "colImMahnverfahren";
			this.repositoryItemCheckEdit12.AutoHeight = false;
			this.repositoryItemCheckEdit12.Caption = "Check";
			this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";

			this.colMoreThanOnePaymentAmount.Caption = "Teilzahlung aktiviert";
			this.colMoreThanOnePaymentAmount.ColumnEdit = this.repositoryItemCheckEdit28;
			this.colMoreThanOnePaymentAmount.FieldName = "hasPaymentAmountItems";
			this.colMoreThanOnePaymentAmount.Name = "colMoreThanOnePaymentAmount";
			this.colMoreThanOnePaymentAmount.OptionsColumn.AllowEdit = false;
			this.colMoreThanOnePaymentAmount.OptionsColumn.ReadOnly = true;
			this.repositoryItemCheckEdit28.AutoHeight = false;
			this.repositoryItemCheckEdit28.Caption = "Check";
			this.repositoryItemCheckEdit28.Name = "repositoryItemCheckEdit28";

			this.gridColumn96.Caption = "Zahlungssumme";
			this.gridColumn96.ColumnEdit = this.repositoryItemSpinEdit6;
			this.gridColumn96.FieldName = "payedAmount";
			this.gridColumn96.Name = "gridColumn96";
			this.gridColumn96.OptionsColumn.AllowEdit = false;
			this.gridColumn96.OptionsColumn.ReadOnly = true;
			this.repositoryItemSpinEdit6.AutoHeight = false;
			this.repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemSpinEdit6.Mask.EditMask = "c2";
			this.repositoryItemSpinEdit6.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";

			this.gridColumnOPZahlungseingangerwatetzum.Caption = "erwarteter Zahlungseingang zum";
			this.gridColumnOPZahlungseingangerwatetzum.ColumnEdit = this.repositoryItemDateEdit2;
			this.gridColumnOPZahlungseingangerwatetzum.FieldName = "calculatedPaymentIncomeDate";
			this.gridColumnOPZahlungseingangerwatetzum.Name = "gridColumnOPZahlungseingangerwatetzum";
			this.gridColumnOPZahlungseingangerwatetzum.OptionsColumn.AllowEdit = false;
			this.gridColumnOPZahlungseingangerwatetzum.OptionsColumn.ReadOnly = true;
			this.gridColumnOPZahlungseingangerwatetzum.Visible = true;
			this.gridColumnOPZahlungseingangerwatetzum.VisibleIndex = 12;
			this.gridColumnOPZahlungseingangerwatetzum.Width = 29;
			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit2.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";

			this.colSpezialRabattBeschreibung.Caption = "Spezial Rabatt Beschreibung";
			this.colSpezialRabattBeschreibung.FieldName = "NatuerlicherRabattText ";
			this.colSpezialRabattBeschreibung.Name = "colSpezialRabattBeschreibung";
			this.colSpezialRabattBeschreibung.OptionsColumn.AllowEdit = false;
			this.colSpezialRabattBeschreibung.OptionsColumn.ReadOnly = true;

			this.colSpezialRabattBetrag.Caption = "Spezial Rabatt Betrag";
			this.colSpezialRabattBetrag.ColumnEdit = this.repositoryItemCalcEdit22;
			this.colSpezialRabattBetrag.FieldName = "NatuerlicherRabattBetrag ";
			this.colSpezialRabattBetrag.Name = "colSpezialRabattBetrag";
			this.colSpezialRabattBetrag.OptionsColumn.AllowEdit = false;
			this.colSpezialRabattBetrag.OptionsColumn.ReadOnly = true;
			this.repositoryItemCalcEdit22.AutoHeight = false;
			this.repositoryItemCalcEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEdit22.Mask.EditMask = "c2";
			this.repositoryItemCalcEdit22.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEdit22.Name = "repositoryItemCalcEdit22";

			this.gridColumnOPIsSEPAProcessed.Caption = "SEPA erzeugt";
			this.gridColumnOPIsSEPAProcessed.ColumnEdit = this.repositoryItemCheckEdit31;
			this.gridColumnOPIsSEPAProcessed.FieldName = "isSEPAProcessed";
			this.gridColumnOPIsSEPAProcessed.Name = "gridColumnOPIsSEPAProcessed";
			this.gridColumnOPIsSEPAProcessed.OptionsColumn.AllowEdit = false;
			this.gridColumnOPIsSEPAProcessed.OptionsColumn.ReadOnly = true;
			this.repositoryItemCheckEdit31.AutoHeight = false;
			this.repositoryItemCheckEdit31.Caption = "Check";
			this.repositoryItemCheckEdit31.Name = "repositoryItemCheckEdit31";

			this.gridColumnOPSEPAMandat.Caption = "SEPA Mandat";
			this.gridColumnOPSEPAMandat.FieldName = "SEPAMandatsreferenz";
			this.gridColumnOPSEPAMandat.Name = "gridColumnOPSEPAMandat";
			this.gridColumnOPSEPAMandat.OptionsColumn.AllowEdit = false;
			this.gridColumnOPSEPAMandat.OptionsColumn.ReadOnly = true;

			this.gridColumnOPSEPAMandatsdatum.Caption = "SEPA Mandatsdatum";
			this.gridColumnOPSEPAMandatsdatum.ColumnEdit = this.repositoryItemDateEdit16;
			this.gridColumnOPSEPAMandatsdatum.FieldName = "SEPAMandatsdatum";
			this.gridColumnOPSEPAMandatsdatum.Name = "gridColumnOPSEPAMandatsdatum";
			this.gridColumnOPSEPAMandatsdatum.OptionsColumn.AllowEdit = false;
			this.gridColumnOPSEPAMandatsdatum.OptionsColumn.ReadOnly = true;
			this.repositoryItemDateEdit16.AutoHeight = false;
			this.repositoryItemDateEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit16.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit16.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemDateEdit16.Name = "repositoryItemDateEdit16";

			this.gridColumnOPSEPACore.Caption = "SEPA COR";
			this.gridColumnOPSEPACore.FieldName = "usedSepaCoreVerfahren";
			this.gridColumnOPSEPACore.Name = "gridColumnOPSEPACore";
			this.gridColumnOPSEPACore.OptionsColumn.AllowEdit = false;
			this.gridColumnOPSEPACore.OptionsColumn.ReadOnly = true;

			this.gridColumnOPSEPAStateAbfolge.Caption = "SEPA State";
			this.gridColumnOPSEPAStateAbfolge.FieldName = "SEPAStateAbbuchungAbfolge";
			this.gridColumnOPSEPAStateAbfolge.Name = "gridColumnOPSEPAStateAbfolge";
			this.gridColumnOPSEPAStateAbfolge.OptionsColumn.AllowEdit = false;
			this.gridColumnOPSEPAStateAbfolge.OptionsColumn.ReadOnly = true;

			this.gridColumnOPSEPAAbbuchungstag.Caption = "SEPA Einzugsdatum";
			this.gridColumnOPSEPAAbbuchungstag.ColumnEdit = this.repositoryItemDateEdit17;
			this.gridColumnOPSEPAAbbuchungstag.FieldName = "calculatedPaymentDay";
			this.gridColumnOPSEPAAbbuchungstag.Name = "gridColumnOPSEPAAbbuchungstag";
			this.gridColumnOPSEPAAbbuchungstag.OptionsColumn.AllowEdit = false;
			this.gridColumnOPSEPAAbbuchungstag.OptionsColumn.ReadOnly = true;
			this.repositoryItemDateEdit17.AutoHeight = false;
			this.repositoryItemDateEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit17.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit17.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemDateEdit17.Name = "repositoryItemDateEdit17";

			this.gridColumnOPSEPAEndToEnd.Caption = "SEPA EndToEnd";
			this.gridColumnOPSEPAEndToEnd.FieldName = "EndToEndReference";
			this.gridColumnOPSEPAEndToEnd.Name = "gridColumnOPSEPAEndToEnd";
			this.gridColumnOPSEPAEndToEnd.OptionsColumn.AllowEdit = false;
			this.gridColumnOPSEPAEndToEnd.OptionsColumn.ReadOnly = true;

			this.gridColumnKostenstelleOP.Caption = "Kostenstelle";
			this.gridColumnKostenstelleOP.FieldName = "Kostenstelle";
			this.gridColumnKostenstelleOP.Name = "gridColumnKostenstelleOP";
			this.gridColumnKostenstelleOP.OptionsColumn.AllowEdit = false;
			this.gridColumnKostenstelleOP.OptionsColumn.ReadOnly = true;

			this.ReCityInvoiceReceiver.Caption = "RE Empfänger Stadt";
			this.ReCityInvoiceReceiver.FieldName = "cityInvoiceReceiver";
			this.ReCityInvoiceReceiver.Name = "ReCityInvoiceReceiver";
			this.ReCityInvoiceReceiver.OptionsColumn.AllowEdit = false;
			this.ReCityInvoiceReceiver.OptionsColumn.ReadOnly = true;

			this.RePostalCodeInvoiceReceiver.Caption = "RE Empfänger PLZ";
			this.RePostalCodeInvoiceReceiver.FieldName = "postalCodeInvoiceReceiver";
			this.RePostalCodeInvoiceReceiver.Name = "RePostalCodeInvoiceReceiver";
			this.RePostalCodeInvoiceReceiver.OptionsColumn.AllowEdit = false;
			this.RePostalCodeInvoiceReceiver.OptionsColumn.ReadOnly = true;

			this.ReStreetInvoiceReceiver.Caption = "RE Empfänger Strasse";
			this.ReStreetInvoiceReceiver.FieldName = "streetInvoiceReceiver";
			this.ReStreetInvoiceReceiver.Name = "ReStreetInvoiceReceiver";
			this.ReStreetInvoiceReceiver.OptionsColumn.AllowEdit = false;
			this.ReStreetInvoiceReceiver.OptionsColumn.ReadOnly = true;

			this.gridColumnLanguageInvoices.Caption = "Sprache";
			this.gridColumnLanguageInvoices.FieldName = "language";
			this.gridColumnLanguageInvoices.Name = "gridColumnLanguageInvoices";
			this.gridColumnLanguageInvoices.OptionsColumn.AllowEdit = false;
			this.gridColumnLanguageInvoices.OptionsColumn.ReadOnly = true;

			this.gridColRechnungenDaysOverPayment.Caption = "Tage seit erwartetem Zahlungseingang";
			this.gridColRechnungenDaysOverPayment.FieldName = "daysOverPayment";
			this.gridColRechnungenDaysOverPayment.Name = "gridColRechnungenDaysOverPayment";
			this.gridColRechnungenDaysOverPayment.OptionsColumn.AllowEdit = false;
			this.gridColRechnungenDaysOverPayment.OptionsColumn.ReadOnly = true;
			this.gridColRechnungenDaysOverPayment.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.gridColRechnungenDaysOverPayment.Visible = true;
			this.gridColRechnungenDaysOverPayment.VisibleIndex = 13;
			this.gridColRechnungenDaysOverPayment.Width = 29;

			this.colGutschriftsVerrechnungsIDs.Caption = "GutschriftsverrechnungstarifIDs";
			this.colGutschriftsVerrechnungsIDs.FieldName = "GutschriftstarifVerrechnungsIDs";
			this.colGutschriftsVerrechnungsIDs.Name = "colGutschriftsVerrechnungsIDs";
			this.colGutschriftsVerrechnungsIDs.OptionsColumn.AllowEdit = false;
			this.colGutschriftsVerrechnungsIDs.OptionsColumn.ReadOnly = true;

			this.colBuchungsvermerk2.Caption = "Buchungsvermerk2";
			this.colBuchungsvermerk2.FieldName = "Buchungsvermerk2";
			this.colBuchungsvermerk2.Name = "colBuchungsvermerk2";
			this.colBuchungsvermerk2.OptionsColumn.AllowEdit = false;
			this.colBuchungsvermerk2.OptionsColumn.ReadOnly = true;

			this.gridColumnIsQuittungErzeugt.Caption = "Quittung Erzeugt";
			this.gridColumnIsQuittungErzeugt.ColumnEdit = this.repositoryItemCheckEdit34;
			this.gridColumnIsQuittungErzeugt.FieldName = "isReceiptCreated";
			this.gridColumnIsQuittungErzeugt.Name = "gridColumnIsQuittungErzeugt";
			this.gridColumnIsQuittungErzeugt.OptionsColumn.AllowEdit = false;
			this.gridColumnIsQuittungErzeugt.OptionsColumn.ReadOnly = true;
			this.gridColumnIsQuittungErzeugt.Visible = true;
			this.gridColumnIsQuittungErzeugt.VisibleIndex = 14;
			this.gridColumnIsQuittungErzeugt.Width = 29;
			this.repositoryItemCheckEdit34.AutoHeight = false;
			this.repositoryItemCheckEdit34.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
			this.repositoryItemCheckEdit34.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.repositoryItemCheckEdit34.Name = "repositoryItemCheckEdit34";

			this.gridColumnQuittungsdatum.Caption = "Quittungsdatum";
			this.gridColumnQuittungsdatum.ColumnEdit = this.repositoryItemDateEdit23;
			this.gridColumnQuittungsdatum.FieldName = "lastReceiptCreationDate";
			this.gridColumnQuittungsdatum.Name = "gridColumnQuittungsdatum";
			this.gridColumnQuittungsdatum.OptionsColumn.AllowEdit = false;
			this.gridColumnQuittungsdatum.OptionsColumn.ReadOnly = true;
			this.gridColumnQuittungsdatum.Visible = true;
			this.gridColumnQuittungsdatum.VisibleIndex = 15;
			this.gridColumnQuittungsdatum.Width = 29;
			this.repositoryItemDateEdit23.AutoHeight = false;
			this.repositoryItemDateEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit23.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit23.Name = "repositoryItemDateEdit23";

			this.colRechungssummenAufteilung.Caption = "% Rechungssummen Aufteilung";
			this.colRechungssummenAufteilung.ColumnEdit = this.repositoryItemCalcEdit23;
			this.colRechungssummenAufteilung.FieldName = "PercentualTotalAmountValue";
			this.colRechungssummenAufteilung.Name = "colRechungssummenAufteilung";
			this.colRechungssummenAufteilung.OptionsColumn.AllowEdit = false;
			this.colRechungssummenAufteilung.OptionsColumn.ReadOnly = true;
			this.repositoryItemCalcEdit23.AutoHeight = false;
			this.repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEdit23.Mask.EditMask = "P";
			this.repositoryItemCalcEdit23.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";

			this.colHauptbetrag.Caption = "Hauptbetrag";
			this.colHauptbetrag.ColumnEdit = this.repositoryItemCalcEdit24;
			this.colHauptbetrag.FieldName = "TotalAmountCalcualtedWithPercentualValue";
			this.colHauptbetrag.Name = "colHauptbetrag";
			this.colHauptbetrag.OptionsColumn.AllowEdit = false;
			this.colHauptbetrag.OptionsColumn.ReadOnly = true;
			this.repositoryItemCalcEdit24.AutoHeight = false;
			this.repositoryItemCalcEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEdit24.Mask.EditMask = "c";
			this.repositoryItemCalcEdit24.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEdit24.Name = "repositoryItemCalcEdit24";

			this.colNebenbetrag.Caption = "Nebenbetrag";
			this.colNebenbetrag.ColumnEdit = this.repositoryItemCalcEdit25;
			this.colNebenbetrag.FieldName = "TotalAmountOfRestValue";
			this.colNebenbetrag.Name = "colNebenbetrag";
			this.colNebenbetrag.OptionsColumn.AllowEdit = false;
			this.colNebenbetrag.OptionsColumn.ReadOnly = true;
			this.repositoryItemCalcEdit25.AutoHeight = false;
			this.repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemCalcEdit25.Mask.EditMask = "c";
			this.repositoryItemCalcEdit25.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";

			this.gridColumnPaymentMethodChoosenByUser.Caption = "dokumentierte Zahlart";
			this.gridColumnPaymentMethodChoosenByUser.FieldName = "PaymentMethodChoosenByUser";
			this.gridColumnPaymentMethodChoosenByUser.Name = "gridColumnPaymentMethodChoosenByUser";
			this.gridColumnPaymentMethodChoosenByUser.OptionsColumn.AllowEdit = false;
			this.gridColumnPaymentMethodChoosenByUser.OptionsColumn.ReadOnly = true;

			this.gridColumnContractStartOP.Caption = "Vertragsstart";
			this.gridColumnContractStartOP.ColumnEdit = this.repositoryItemDateEdit24;
			this.gridColumnContractStartOP.FieldName = "ContractStart";
			this.gridColumnContractStartOP.Name = "gridColumnContractStartOP";
			this.gridColumnContractStartOP.OptionsColumn.AllowEdit = false;
			this.gridColumnContractStartOP.OptionsColumn.ReadOnly = true;
			this.repositoryItemDateEdit24.AutoHeight = false;
			this.repositoryItemDateEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit24.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit24.Name = "repositoryItemDateEdit24";

			this.gridColumnContractEndOP.Caption = "Vertragsende";
			this.gridColumnContractEndOP.ColumnEdit = this.repositoryItemDateEdit25;
			this.gridColumnContractEndOP.FieldName = "ContractEnd";
			this.gridColumnContractEndOP.Name = "gridColumnContractEndOP";
			this.gridColumnContractEndOP.OptionsColumn.AllowEdit = false;
			this.gridColumnContractEndOP.OptionsColumn.ReadOnly = true;
			this.repositoryItemDateEdit25.AutoHeight = false;
			this.repositoryItemDateEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit25.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit25.Name = "repositoryItemDateEdit25";

			this.colBuchungsvermerkVertrag.Caption = "Buchungsvermerk Vertrag";
			this.colBuchungsvermerkVertrag.ColumnEdit = this.repositoryItemMemoEdit9;
			this.colBuchungsvermerkVertrag.FieldName = "BuchungsvermerkTarif";
			this.colBuchungsvermerkVertrag.Name = "colBuchungsvermerkVertrag";
			this.colBuchungsvermerkVertrag.OptionsColumn.AllowEdit = false;
			this.colBuchungsvermerkVertrag.OptionsColumn.ReadOnly = true;
			this.repositoryItemMemoEdit9.Name = "repositoryItemMemoEdit9";

			this.gridColumnInternalNoteOP.Caption = "interner Vermerk";
			this.gridColumnInternalNoteOP.ColumnEdit = this.repositoryItemMemoEditInternalNote;
			this.gridColumnInternalNoteOP.FieldName = "internalNote";
			this.gridColumnInternalNoteOP.Name = "gridColumnInternalNoteOP";
			this.repositoryItemMemoEditInternalNote.Name = "repositoryItemMemoEditInternalNote";
			this.repositoryItemMemoEditInternalNote.EditValueChanged += this.repositoryItemMemoEditInternalNote_EditValueChanged;
			this.repositoryItemMemoEditInternalNote.Validating += this.repositoryItemMemoEditInternalNote_Validating;

			this.colallgeMail.Caption = "allg. eMail";
			this.colallgeMail.FieldName = "CommonEMail";
			this.colallgeMail.Name = "colallgeMail";
			this.colallgeMail.OptionsColumn.AllowEdit = false;
			this.colallgeMail.OptionsColumn.ReadOnly = true;
			this.colallgeMail.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colallgeMail.Visible = true;
			this.colallgeMail.VisibleIndex = 16;
			this.colallgeMail.Width = 29;

			this.cospezeMail.Caption = "spez. eMail";
			this.cospezeMail.FieldName = "SpecificEMail";
			this.cospezeMail.Name = "cospezeMail";
			this.cospezeMail.OptionsColumn.AllowEdit = false;
			this.cospezeMail.OptionsColumn.ReadOnly = true;
			this.cospezeMail.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.cospezeMail.Visible = true;
			this.cospezeMail.VisibleIndex = 17;
			this.cospezeMail.Width = 29;

			this.gridColumnDebitoreOP.Caption = "DebitorNR";
			this.gridColumnDebitoreOP.FieldName = "DebitorenNummer1";
			this.gridColumnDebitoreOP.Name = "gridColumnDebitoreOP";
			this.gridColumnDebitoreOP.OptionsColumn.AllowEdit = false;
			this.gridColumnDebitoreOP.OptionsColumn.ReadOnly = true;

			this.gridColumnBuhaStapelOP.Caption = "BuHaStapel";
			this.gridColumnBuhaStapelOP.FieldName = "BuchhaltungsstapelNummer";
			this.gridColumnBuhaStapelOP.Name = "gridColumnBuhaStapelOP";
			this.gridColumnBuhaStapelOP.OptionsColumn.AllowEdit = false;
			this.gridColumnBuhaStapelOP.OptionsColumn.ReadOnly = true;
			this.gridColumnBuhaStapelOP.Visible = true;
			this.gridColumnBuhaStapelOP.VisibleIndex = 18;
			this.gridColumnBuhaStapelOP.Width = 29;

			this.gridColumnBuhaDateOP.Caption = "Buha Datum";
			this.gridColumnBuhaDateOP.FieldName = "BuchhaltungsstapelDatum";
			this.gridColumnBuhaDateOP.Name = "gridColumnBuhaDateOP";
			this.gridColumnBuhaDateOP.OptionsColumn.AllowEdit = false;
			this.gridColumnBuhaDateOP.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumnBuhaDateOP.OptionsColumn.ReadOnly = true;
			this.gridColumnBuhaDateOP.Visible = true;
			this.gridColumnBuhaDateOP.VisibleIndex = 19;
			this.gridColumnBuhaDateOP.Width = 29;

			this.colGutNr.Caption = "Gut-Nr.";
			this.colGutNr.FieldName = "GutschriftsnummernBeiRechnungen";
			this.colGutNr.Name = "colGutNr";
			this.colGutNr.OptionsColumn.AllowEdit = false;
			this.colGutNr.OptionsColumn.ReadOnly = true;
			this.colGutNr.Visible = true;
			this.colGutNr.VisibleIndex = 20;
			this.colGutNr.Width = 20;

			this.gridColumnViewDokOP.Caption = "dokViewer";
			this.gridColumnViewDokOP.ColumnEdit = this.repositoryItemButtonEditDokViewOP;
			this.gridColumnViewDokOP.FieldName = "DokViewer";
			this.gridColumnViewDokOP.Name = "gridColumnViewDokOP";
			this.gridColumnViewDokOP.UnboundType = DevExpress.Data.UnboundColumnType.Object;

			this.repositoryItemButtonEditDokViewOP.AutoHeight = false;
			this.repositoryItemButtonEditDokViewOP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			this.repositoryItemButtonEditDokViewOP.Name = "repositoryItemButtonEditDokViewOP";
			this.repositoryItemButtonEditDokViewOP.ButtonClick += this.repositoryItemButtonEditDokViewOP_ButtonClick;

			this.gridColumn114ZugferdOP.Caption = "Zugferd";
			this.gridColumn114ZugferdOP.ColumnEdit = this.repositoryItemButtonEditZugferdViewerOP;
			this.gridColumn114ZugferdOP.FieldName = "Zugferd";
			this.gridColumn114ZugferdOP.Name = "gridColumn114ZugferdOP";
			this.gridColumn114ZugferdOP.UnboundType = DevExpress.Data.UnboundColumnType.Object;

			this.repositoryItemButtonEditZugferdViewerOP.AutoHeight = false;
			this.repositoryItemButtonEditZugferdViewerOP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			this.repositoryItemButtonEditZugferdViewerOP.Name = "repositoryItemButtonEditZugferdViewerOP";
			this.repositoryItemButtonEditZugferdViewerOP.ButtonClick += this.repositoryItemButtonEditZugferdViewerOP_ButtonClick;

			this.gridColumn114HasZugferdDataOP.Caption = "ZugferdData";
			this.gridColumn114HasZugferdDataOP.ColumnEdit = this.repositoryItemCheckEdit35;
			this.gridColumn114HasZugferdDataOP.FieldName = "hasZugferdData";
			this.gridColumn114HasZugferdDataOP.Name = "gridColumn114HasZugferdDataOP";
			this.repositoryItemCheckEdit35.AutoHeight = false;
			this.repositoryItemCheckEdit35.Name = "repositoryItemCheckEdit35";

			this.colBereinigterUmsatz.Caption = "Bereinigter Umsatz";
			this.colBereinigterUmsatz.ColumnEdit = this.repositoryItemCalcEdit4;
			this.colBereinigterUmsatz.FieldName = "CleanedTotalNetto";
			this.colBereinigterUmsatz.Name = "colBereinigterUmsatz";
			this.repositoryItemCalcEdit4.AutoHeight = false;
			this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		}
        #endregion
    }
}
