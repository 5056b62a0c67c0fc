/*
 * Sets up mostly read-only grid columns and editors, the four-tab layout and the bar docks, then
 * hooks up load handlers and ends initialization.
 */
namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        private void InitializeComponentPart8()
        {
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "VeranstalterAdresse";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Kursgruppen";
            this.gridColumn20.FieldName = "Kursgruppe";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "entwertet";
            this.gridColumn22.ColumnEdit = this.repositoryItemCheckEdit10;
            this.gridColumn22.FieldName = "entwertet";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "entwertet";
            this.repositoryItemCheckEdit10.DisplayValueChecked = "entwertet";
            this.repositoryItemCheckEdit10.DisplayValueUnchecked = "werthaltig";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Gutschrift";
            this.gridColumn23.ColumnEdit = this.repositoryItemCheckEdit11;
            this.gridColumn23.FieldName = "IsGutschrift";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 8;
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.DisplayValueChecked = "Gutschrift";
            this.repositoryItemCheckEdit11.DisplayValueUnchecked = "Rechnung";
            this.repositoryItemCheckEdit11.ImageOptions.ImageIndexChecked = 4;
            this.repositoryItemCheckEdit11.ImageOptions.ImageIndexUnchecked = 5;
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            // 
            // colZahungsmethodeMahnungen
            // 
            this.colZahungsmethodeMahnungen.Caption = "Zahungsmethode";
            this.colZahungsmethodeMahnungen.FieldName = "Zahungsmethode";
            this.colZahungsmethodeMahnungen.Name = "colZahungsmethodeMahnungen";
            this.colZahungsmethodeMahnungen.OptionsColumn.AllowEdit = false;
            this.colZahungsmethodeMahnungen.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn87
            // 
            this.gridColumn87.Caption = "Buchhaltung";
            this.gridColumn87.ColumnEdit = this.repositoryItemCheckEdit25;
            this.gridColumn87.FieldName = "inBuchhaltungUebertragen";
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.OptionsColumn.AllowEdit = false;
            this.gridColumn87.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit25
            // 
            this.repositoryItemCheckEdit25.AutoHeight = false;
            this.repositoryItemCheckEdit25.Caption = "Check";
            this.repositoryItemCheckEdit25.Name = "repositoryItemCheckEdit25";
            // 
            // gridColumn89
            // 
            this.gridColumn89.Caption = "Auto ID";
            this.gridColumn89.FieldName = "AutoIDCashTermin";
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.OptionsColumn.AllowEdit = false;
            this.gridColumn89.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn92
            // 
            this.gridColumn92.Caption = "Vermerk";
            this.gridColumn92.FieldName = "BuchungsvermerkLong";
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.OptionsColumn.AllowEdit = false;
            this.gridColumn92.OptionsColumn.ReadOnly = true;
            // 
            // colUST7Gut
            // 
            this.colUST7Gut.Caption = "UST 7";
            this.colUST7Gut.ColumnEdit = this.repositoryItemCalcEditUST7Gu;
            this.colUST7Gut.FieldName = "UST7";
            this.colUST7Gut.Name = "colUST7Gut";
            this.colUST7Gut.OptionsColumn.AllowEdit = false;
            this.colUST7Gut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUST7Gut.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEditUST7Gu
            // 
            this.repositoryItemCalcEditUST7Gu.AutoHeight = false;
            this.repositoryItemCalcEditUST7Gu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditUST7Gu.Mask.EditMask = "c2";
            this.repositoryItemCalcEditUST7Gu.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEditUST7Gu.Name = "repositoryItemCalcEditUST7Gu";
            // 
            // colUST8Gut
            // 
            this.colUST8Gut.Caption = "UST 8";
            this.colUST8Gut.ColumnEdit = this.repositoryItemCalcEditUST8GU;
            this.colUST8Gut.FieldName = "UST8";
            this.colUST8Gut.Name = "colUST8Gut";
            this.colUST8Gut.OptionsColumn.AllowEdit = false;
            this.colUST8Gut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUST8Gut.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEditUST8GU
            // 
            this.repositoryItemCalcEditUST8GU.AutoHeight = false;
            this.repositoryItemCalcEditUST8GU.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditUST8GU.Mask.EditMask = "c2";
            this.repositoryItemCalcEditUST8GU.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEditUST8GU.Name = "repositoryItemCalcEditUST8GU";
            // 
            // colUST19Gut
            // 
            this.colUST19Gut.Caption = "UST 19";
            this.colUST19Gut.ColumnEdit = this.repositoryItemCalcEditUST19GU;
            this.colUST19Gut.FieldName = "UST19";
            this.colUST19Gut.Name = "colUST19Gut";
            this.colUST19Gut.OptionsColumn.AllowEdit = false;
            this.colUST19Gut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUST19Gut.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEditUST19GU
            // 
            this.repositoryItemCalcEditUST19GU.AutoHeight = false;
            this.repositoryItemCalcEditUST19GU.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditUST19GU.Mask.EditMask = "c2";
            this.repositoryItemCalcEditUST19GU.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEditUST19GU.Name = "repositoryItemCalcEditUST19GU";
            // 
            // colNetto0Gut
            // 
            this.colNetto0Gut.Caption = "Netto 0";
            this.colNetto0Gut.ColumnEdit = this.repositoryItemCalcEditNetto0GU;
            this.colNetto0Gut.FieldName = "Netto0";
            this.colNetto0Gut.Name = "colNetto0Gut";
            this.colNetto0Gut.OptionsColumn.AllowEdit = false;
            this.colNetto0Gut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNetto0Gut.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEditNetto0GU
            // 
            this.repositoryItemCalcEditNetto0GU.AutoHeight = false;
            this.repositoryItemCalcEditNetto0GU.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditNetto0GU.Mask.EditMask = "c2";
            this.repositoryItemCalcEditNetto0GU.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEditNetto0GU.Name = "repositoryItemCalcEditNetto0GU";
            // 
            // colNetto7Gut
            // 
            this.colNetto7Gut.Caption = "Netto 7";
            this.colNetto7Gut.ColumnEdit = this.repositoryItemCalcEditNetto7GU;
            this.colNetto7Gut.FieldName = "Netto7";
            this.colNetto7Gut.Name = "colNetto7Gut";
            this.colNetto7Gut.OptionsColumn.AllowEdit = false;
            this.colNetto7Gut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNetto7Gut.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEditNetto7GU
            // 
            this.repositoryItemCalcEditNetto7GU.AutoHeight = false;
            this.repositoryItemCalcEditNetto7GU.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditNetto7GU.Mask.EditMask = "c2";
            this.repositoryItemCalcEditNetto7GU.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEditNetto7GU.Name = "repositoryItemCalcEditNetto7GU";
            // 
            // colNetto8Gut
            // 
            this.colNetto8Gut.Caption = "Netto 8";
            this.colNetto8Gut.ColumnEdit = this.repositoryItemCalcEdit19;
            this.colNetto8Gut.FieldName = "Netto8";
            this.colNetto8Gut.Name = "colNetto8Gut";
            this.colNetto8Gut.OptionsColumn.AllowEdit = false;
            this.colNetto8Gut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNetto8Gut.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit19
            // 
            this.repositoryItemCalcEdit19.AutoHeight = false;
            this.repositoryItemCalcEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit19.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit19.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit19.Name = "repositoryItemCalcEdit19";
            // 
            // colNetto19Gut
            // 
            this.colNetto19Gut.Caption = "Netto 19";
            this.colNetto19Gut.ColumnEdit = this.repositoryItemCalcEditNetto19GU;
            this.colNetto19Gut.FieldName = "Netto19";
            this.colNetto19Gut.Name = "colNetto19Gut";
            this.colNetto19Gut.OptionsColumn.AllowEdit = false;
            this.colNetto19Gut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNetto19Gut.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEditNetto19GU
            // 
            this.repositoryItemCalcEditNetto19GU.AutoHeight = false;
            this.repositoryItemCalcEditNetto19GU.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditNetto19GU.Mask.EditMask = "c2";
            this.repositoryItemCalcEditNetto19GU.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEditNetto19GU.Name = "repositoryItemCalcEditNetto19GU";
            // 
            // gridColumnKontoNummerBankkonto
            // 
            this.gridColumnKontoNummerBankkonto.Caption = "eigene Kontonummer";
            this.gridColumnKontoNummerBankkonto.ColumnEdit = this.repositoryItemTextEdit19;
            this.gridColumnKontoNummerBankkonto.FieldName = "KontonummerKontoabgleich";
            this.gridColumnKontoNummerBankkonto.Name = "gridColumnKontoNummerBankkonto";
            // 
            // repositoryItemTextEdit19
            // 
            this.repositoryItemTextEdit19.AutoHeight = false;
            this.repositoryItemTextEdit19.Name = "repositoryItemTextEdit19";
            // 
            // gridColumnGUSepaerzeugt
            // 
            this.gridColumnGUSepaerzeugt.Caption = "SEPA erzeugt";
            this.gridColumnGUSepaerzeugt.ColumnEdit = this.repositoryItemCheckEdit32;
            this.gridColumnGUSepaerzeugt.FieldName = "isSEPAProcessed";
            this.gridColumnGUSepaerzeugt.Name = "gridColumnGUSepaerzeugt";
            this.gridColumnGUSepaerzeugt.OptionsColumn.AllowEdit = false;
            this.gridColumnGUSepaerzeugt.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit32
            // 
            this.repositoryItemCheckEdit32.AutoHeight = false;
            this.repositoryItemCheckEdit32.Caption = "Check";
            this.repositoryItemCheckEdit32.Name = "repositoryItemCheckEdit32";
            // 
            // gridColumnGUSepaMandat
            // 
            this.gridColumnGUSepaMandat.Caption = "SEPA Mandat";
            this.gridColumnGUSepaMandat.FieldName = "SEPAMandatsreferenz";
            this.gridColumnGUSepaMandat.Name = "gridColumnGUSepaMandat";
            this.gridColumnGUSepaMandat.OptionsColumn.AllowEdit = false;
            this.gridColumnGUSepaMandat.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnGUSEPAMandatsDatum
            // 
            this.gridColumnGUSEPAMandatsDatum.Caption = "SEPA Mandatsdatum";
            this.gridColumnGUSEPAMandatsDatum.ColumnEdit = this.repositoryItemDateEdit18;
            this.gridColumnGUSEPAMandatsDatum.FieldName = "SEPAMandatsdatum";
            this.gridColumnGUSEPAMandatsDatum.Name = "gridColumnGUSEPAMandatsDatum";
            this.gridColumnGUSEPAMandatsDatum.OptionsColumn.AllowEdit = false;
            this.gridColumnGUSEPAMandatsDatum.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit18
            // 
            this.repositoryItemDateEdit18.AutoHeight = false;
            this.repositoryItemDateEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit18.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit18.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit18.Name = "repositoryItemDateEdit18";
            // 
            // gridColumnGUSEPACor
            // 
            this.gridColumnGUSEPACor.Caption = "SEPA COR";
            this.gridColumnGUSEPACor.FieldName = "usedSepaCoreVerfahren";
            this.gridColumnGUSEPACor.Name = "gridColumnGUSEPACor";
            this.gridColumnGUSEPACor.OptionsColumn.AllowEdit = false;
            this.gridColumnGUSEPACor.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnGUSepaStateAbfolge
            // 
            this.gridColumnGUSepaStateAbfolge.Caption = "SEPA State";
            this.gridColumnGUSepaStateAbfolge.FieldName = "SEPAStateAbbuchungAbfolge";
            this.gridColumnGUSepaStateAbfolge.Name = "gridColumnGUSepaStateAbfolge";
            this.gridColumnGUSepaStateAbfolge.OptionsColumn.AllowEdit = false;
            this.gridColumnGUSepaStateAbfolge.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnGUSEPAAbbuchungstag
            // 
            this.gridColumnGUSEPAAbbuchungstag.Caption = "SEPA Einzugsdatum";
            this.gridColumnGUSEPAAbbuchungstag.ColumnEdit = this.repositoryItemDateEdit19;
            this.gridColumnGUSEPAAbbuchungstag.FieldName = "calculatedPaymentDay";
            this.gridColumnGUSEPAAbbuchungstag.Name = "gridColumnGUSEPAAbbuchungstag";
            this.gridColumnGUSEPAAbbuchungstag.OptionsColumn.AllowEdit = false;
            this.gridColumnGUSEPAAbbuchungstag.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit19
            // 
            this.repositoryItemDateEdit19.AutoHeight = false;
            this.repositoryItemDateEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit19.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit19.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit19.Name = "repositoryItemDateEdit19";
            // 
            // gridColumnSEPAEndToEnd
            // 
            this.gridColumnSEPAEndToEnd.Caption = "SEPA EndToEnd";
            this.gridColumnSEPAEndToEnd.FieldName = "EndToEndReference";
            this.gridColumnSEPAEndToEnd.Name = "gridColumnSEPAEndToEnd";
            this.gridColumnSEPAEndToEnd.OptionsColumn.AllowEdit = false;
            this.gridColumnSEPAEndToEnd.OptionsColumn.ReadOnly = true;
            // 
            // colUrsprungsRechnung
            // 
            this.colUrsprungsRechnung.Caption = "Ursprungs ID Rechnung";
            this.colUrsprungsRechnung.FieldName = "UrsprungsIDRechnung";
            this.colUrsprungsRechnung.Name = "colUrsprungsRechnung";
            this.colUrsprungsRechnung.OptionsColumn.AllowEdit = false;
            this.colUrsprungsRechnung.OptionsColumn.ReadOnly = true;
            this.colUrsprungsRechnung.ToolTip = "Bezeichnet die CashID oder AutoCashID nicht die Rechnungsnummer";
            // 
            // gridColumnKostenstelleGU
            // 
            this.gridColumnKostenstelleGU.Caption = "Kostenstelle";
            this.gridColumnKostenstelleGU.FieldName = "Kostenstelle";
            this.gridColumnKostenstelleGU.Name = "gridColumnKostenstelleGU";
            this.gridColumnKostenstelleGU.OptionsColumn.AllowEdit = false;
            this.gridColumnKostenstelleGU.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLanguageGutschriften
            // 
            this.gridColumnLanguageGutschriften.Caption = "Sprache";
            this.gridColumnLanguageGutschriften.FieldName = "language";
            this.gridColumnLanguageGutschriften.Name = "gridColumnLanguageGutschriften";
            this.gridColumnLanguageGutschriften.OptionsColumn.AllowEdit = false;
            this.gridColumnLanguageGutschriften.OptionsColumn.ReadOnly = true;
            // 
            // colBelegdatumGutschriften
            // 
            this.colBelegdatumGutschriften.Caption = "Belegdatum";
            this.colBelegdatumGutschriften.ColumnEdit = this.repositoryItemDateEdit4;
            this.colBelegdatumGutschriften.FieldName = "docErstelltAm";
            this.colBelegdatumGutschriften.Name = "colBelegdatumGutschriften";
            this.colBelegdatumGutschriften.OptionsColumn.AllowEdit = false;
            this.colBelegdatumGutschriften.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // colGutschriftsTarifIDs
            // 
            this.colGutschriftsTarifIDs.Caption = "GutschriftsTarifIDs";
            this.colGutschriftsTarifIDs.FieldName = "GutschriftsTarifIDs";
            this.colGutschriftsTarifIDs.Name = "colGutschriftsTarifIDs";
            this.colGutschriftsTarifIDs.OptionsColumn.AllowEdit = false;
            this.colGutschriftsTarifIDs.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnIBANGutschriften
            // 
            this.gridColumnIBANGutschriften.Caption = "IBAN";
            this.gridColumnIBANGutschriften.FieldName = "IBAN";
            this.gridColumnIBANGutschriften.Name = "gridColumnIBANGutschriften";
            this.gridColumnIBANGutschriften.OptionsColumn.AllowEdit = false;
            this.gridColumnIBANGutschriften.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBICGutschriften
            // 
            this.gridColumnBICGutschriften.Caption = "BIC";
            this.gridColumnBICGutschriften.FieldName = "BIC";
            this.gridColumnBICGutschriften.Name = "gridColumnBICGutschriften";
            this.gridColumnBICGutschriften.OptionsColumn.AllowEdit = false;
            this.gridColumnBICGutschriften.OptionsColumn.ReadOnly = true;
            // 
            // colUrsprungsIDRechnung
            // 
            this.colUrsprungsIDRechnung.Caption = "UrsprungsID Rechnung";
            this.colUrsprungsIDRechnung.FieldName = "UrsprungsIDRechnung";
            this.colUrsprungsIDRechnung.Name = "colUrsprungsIDRechnung";
            this.colUrsprungsIDRechnung.OptionsColumn.AllowEdit = false;
            this.colUrsprungsIDRechnung.OptionsColumn.ReadOnly = true;
            this.colUrsprungsIDRechnung.Visible = true;
            this.colUrsprungsIDRechnung.VisibleIndex = 10;
            // 
            // gridColumnPaymentMethodChoosenByUserGutschriften
            // 
            this.gridColumnPaymentMethodChoosenByUserGutschriften.Caption = "dokumentierte Zahlart";
            this.gridColumnPaymentMethodChoosenByUserGutschriften.FieldName = "PaymentMethodChoosenByUser";
            this.gridColumnPaymentMethodChoosenByUserGutschriften.Name = "gridColumnPaymentMethodChoosenByUserGutschriften";
            this.gridColumnPaymentMethodChoosenByUserGutschriften.OptionsColumn.AllowEdit = false;
            this.gridColumnPaymentMethodChoosenByUserGutschriften.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnContractStartGU
            // 
            this.gridColumnContractStartGU.Caption = "Vertragsstart";
            this.gridColumnContractStartGU.ColumnEdit = this.repositoryItemDateEdit26;
            this.gridColumnContractStartGU.FieldName = "ContractStart";
            this.gridColumnContractStartGU.Name = "gridColumnContractStartGU";
            this.gridColumnContractStartGU.OptionsColumn.AllowEdit = false;
            this.gridColumnContractStartGU.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit26
            // 
            this.repositoryItemDateEdit26.AutoHeight = false;
            this.repositoryItemDateEdit26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit26.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit26.Name = "repositoryItemDateEdit26";
            // 
            // gridColumnContractEndGU
            // 
            this.gridColumnContractEndGU.Caption = "Vertragsende";
            this.gridColumnContractEndGU.ColumnEdit = this.repositoryItemDateEdit27;
            this.gridColumnContractEndGU.FieldName = "ContractEnd";
            this.gridColumnContractEndGU.Name = "gridColumnContractEndGU";
            this.gridColumnContractEndGU.OptionsColumn.AllowEdit = false;
            this.gridColumnContractEndGU.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit27
            // 
            this.repositoryItemDateEdit27.AutoHeight = false;
            this.repositoryItemDateEdit27.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit27.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit27.Name = "repositoryItemDateEdit27";
            // 
            // colBuchungsvermerkVertrag2
            // 
            this.colBuchungsvermerkVertrag2.Caption = "Buchungsvermerk Vertrag";
            this.colBuchungsvermerkVertrag2.ColumnEdit = this.repositoryItemMemoEdit10;
            this.colBuchungsvermerkVertrag2.FieldName = "BuchungsvermerkTarif";
            this.colBuchungsvermerkVertrag2.Name = "colBuchungsvermerkVertrag2";
            this.colBuchungsvermerkVertrag2.OptionsColumn.AllowEdit = false;
            this.colBuchungsvermerkVertrag2.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemMemoEdit10
            // 
            this.repositoryItemMemoEdit10.Name = "repositoryItemMemoEdit10";
            // 
            // gridColumnDebiGut
            // 
            this.gridColumnDebiGut.Caption = "DebitorNR";
            this.gridColumnDebiGut.FieldName = "DebitorenNummer1";
            this.gridColumnDebiGut.Name = "gridColumnDebiGut";
            this.gridColumnDebiGut.OptionsColumn.AllowEdit = false;
            this.gridColumnDebiGut.OptionsColumn.ReadOnly = true;
            // 
            // colKLLessonCount
            // 
            this.colKLLessonCount.Caption = "geleistete Stunden (KL)";
            this.colKLLessonCount.FieldName = "CourseLeaderLessonCount";
            this.colKLLessonCount.Name = "colKLLessonCount";
            this.colKLLessonCount.OptionsColumn.AllowEdit = false;
            this.colKLLessonCount.OptionsColumn.ReadOnly = true;
            this.colKLLessonCount.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colspezeMail2
            // 
            this.colspezeMail2.Caption = "spez. eMail";
            this.colspezeMail2.FieldName = "SpecificEMail";
            this.colspezeMail2.Name = "colspezeMail2";
            this.colspezeMail2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colallgeMail3
            // 
            this.colallgeMail3.Caption = "allg. eMail";
            this.colallgeMail3.FieldName = "CommonEMail";
            this.colallgeMail3.Name = "colallgeMail3";
            this.colallgeMail3.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "GU-Empfänger";
            this.gridColumn1.FieldName = "DisplayNameBesteller";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            // 
            // gridColumnGrutschriftenBuhahstapel
            // 
            this.gridColumnGrutschriftenBuhahstapel.Caption = "BuHaStapel";
            this.gridColumnGrutschriftenBuhahstapel.FieldName = "BuchhaltungsstapelNummer";
            this.gridColumnGrutschriftenBuhahstapel.Name = "gridColumnGrutschriftenBuhahstapel";
            this.gridColumnGrutschriftenBuhahstapel.Visible = true;
            this.gridColumnGrutschriftenBuhahstapel.VisibleIndex = 12;
            // 
            // gridColumnGutschriftenBuhastapeldatum
            // 
            this.gridColumnGutschriftenBuhastapeldatum.Caption = "BuHaStapel Datum";
            this.gridColumnGutschriftenBuhastapeldatum.FieldName = "BuchhaltungsstapelDatum";
            this.gridColumnGutschriftenBuhastapeldatum.Name = "gridColumnGutschriftenBuhastapeldatum";
            this.gridColumnGutschriftenBuhastapeldatum.Visible = true;
            this.gridColumnGutschriftenBuhastapeldatum.VisibleIndex = 13;
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Mask.EditMask = "c";
            this.repositoryItemTextEdit8.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit8.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "c2";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Mask.EditMask = "c2";
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dGVGutschriften;
            this.gridView3.Name = "gridView3";
            // 
            // lcggewählterDatensatz
            // 
            this.lcggewählterDatensatz.CustomizationFormText = "gewählter Datensatz";
            this.lcggewählterDatensatz.Location = new System.Drawing.Point(0, 0);
            this.lcggewählterDatensatz.Name = "lcggewählterDatensatz";
            this.lcggewählterDatensatz.Size = new System.Drawing.Size(189, 198);
            this.lcggewählterDatensatz.Text = "gewählter Datensatz";
            // 
            // lcgRoot
            // 
            this.lcgRoot.CustomizationFormText = "Root";
            this.lcgRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgRoot.GroupBordersVisible = false;
            this.lcgRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupAlleListen,
            this.lcinavBarControl1,
            this.lcilblOpenPerson,
            this.lcilblNotizenVorhanden,
            this.lcilblAddNotiz,
            this.emptySpaceItem1,
            this.lcilblSaveTemplate,
            this.lcilblLoadTemplate,
            this.layoutControlItemSideMenu,
            this.simpleLabelItemMenuSwitch,
            this.lcilblDefaultPrinter,
            this.layoutControlItemChooseTray});
            this.lcgRoot.Name = "lcgRoot";
            this.lcgRoot.Size = new System.Drawing.Size(1102, 649);
            this.lcgRoot.TextVisible = false;
            // 
            // tabbedControlGroupAlleListen
            // 
            this.tabbedControlGroupAlleListen.CustomizationFormText = "Gutschriften";
            this.tabbedControlGroupAlleListen.Location = new System.Drawing.Point(208, 40);
            this.tabbedControlGroupAlleListen.Name = "tabbedControlGroupAlleListen";
            this.tabbedControlGroupAlleListen.SelectedTabPage = this.layoutControlGroupRechnungen;
            this.tabbedControlGroupAlleListen.Size = new System.Drawing.Size(706, 589);
            this.tabbedControlGroupAlleListen.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupRechnungen,
            this.layoutControlGroupGutschriften,
            this.layoutControlGroupMahnungen,
            this.layoutControlGroupEntwertet});
            this.tabbedControlGroupAlleListen.Text = "Gutschriften";
            // 
            // layoutControlGroupRechnungen
            // 
            this.layoutControlGroupRechnungen.CustomizationFormText = "Rechnungen";
            this.layoutControlGroupRechnungen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVOP});
            this.layoutControlGroupRechnungen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRechnungen.Name = "layoutControlGroupRechnungen";
            this.layoutControlGroupRechnungen.Size = new System.Drawing.Size(682, 544);
            this.layoutControlGroupRechnungen.Text = "Rechnungen";
            // 
            // lcidGVOP
            // 
            this.lcidGVOP.Control = this.genewr;
            this.lcidGVOP.CustomizationFormText = "lcidGVOP";
            this.lcidGVOP.Location = new System.Drawing.Point(0, 0);
            this.lcidGVOP.Name = "lcidGVOP";
            this.lcidGVOP.Size = new System.Drawing.Size(682, 544);
            this.lcidGVOP.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVOP.TextVisible = false;
            // 
            // layoutControlGroupGutschriften
            // 
            this.layoutControlGroupGutschriften.CustomizationFormText = "Gutschriften";
            this.layoutControlGroupGutschriften.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGutschriftenGrid});
            this.layoutControlGroupGutschriften.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGutschriften.Name = "layoutControlGroupGutschriften";
            this.layoutControlGroupGutschriften.Size = new System.Drawing.Size(682, 544);
            this.layoutControlGroupGutschriften.Text = "Gutschriften";
            // 
            // layoutControlItemGutschriftenGrid
            // 
            this.layoutControlItemGutschriftenGrid.Control = this.dGVGutschriften;
            this.layoutControlItemGutschriftenGrid.CustomizationFormText = "layoutControlItemGutschriftenGrid";
            this.layoutControlItemGutschriftenGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGutschriftenGrid.Name = "layoutControlItemGutschriftenGrid";
            this.layoutControlItemGutschriftenGrid.Size = new System.Drawing.Size(682, 544);
            this.layoutControlItemGutschriftenGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGutschriftenGrid.TextVisible = false;
            // 
            // layoutControlGroupMahnungen
            // 
            this.layoutControlGroupMahnungen.CustomizationFormText = "Mahnungen";
            this.layoutControlGroupMahnungen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControlMahnungen});
            this.layoutControlGroupMahnungen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMahnungen.Name = "layoutControlGroupMahnungen";
            this.layoutControlGroupMahnungen.Size = new System.Drawing.Size(682, 544);
            this.layoutControlGroupMahnungen.Text = "Mahnungen";
            // 
            // lcigridControlMahnungen
            // 
            this.lcigridControlMahnungen.Control = this.gridControlMahnungen;
            this.lcigridControlMahnungen.CustomizationFormText = "layoutControlItem1";
            this.lcigridControlMahnungen.Location = new System.Drawing.Point(0, 0);
            this.lcigridControlMahnungen.Name = "layoutControlItem1";
            this.lcigridControlMahnungen.Size = new System.Drawing.Size(682, 544);
            this.lcigridControlMahnungen.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControlMahnungen.TextVisible = false;
            // 
            // layoutControlGroupEntwertet
            // 
            this.layoutControlGroupEntwertet.CustomizationFormText = "entwertet";
            this.layoutControlGroupEntwertet.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVEntwertet});
            this.layoutControlGroupEntwertet.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEntwertet.Name = "layoutControlGroupEntwertet";
            this.layoutControlGroupEntwertet.Size = new System.Drawing.Size(682, 544);
            this.layoutControlGroupEntwertet.Text = "entwertet";
            // 
            // lcidGVEntwertet
            // 
            this.lcidGVEntwertet.Control = this.dGVEntwertet;
            this.lcidGVEntwertet.CustomizationFormText = "layoutControlItem7";
            this.lcidGVEntwertet.Location = new System.Drawing.Point(0, 0);
            this.lcidGVEntwertet.Name = "layoutControlItem7";
            this.lcidGVEntwertet.Size = new System.Drawing.Size(682, 544);
            this.lcidGVEntwertet.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVEntwertet.TextVisible = false;
            // 
            // lcinavBarControl1
            // 
            this.lcinavBarControl1.Control = this.navBarControl1;
            this.lcinavBarControl1.CustomizationFormText = "layoutControlItem6";
            this.lcinavBarControl1.Location = new System.Drawing.Point(0, 0);
            this.lcinavBarControl1.Name = "lcinavBarControl1";
            this.lcinavBarControl1.Size = new System.Drawing.Size(208, 629);
            this.lcinavBarControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcinavBarControl1.TextVisible = false;
            // 
            // lcilblOpenPerson
            // 
            this.lcilblOpenPerson.Control = this.lblOpenPerson;
            this.lcilblOpenPerson.CustomizationFormText = "layoutControlItem2";
            this.lcilblOpenPerson.Location = new System.Drawing.Point(208, 0);
            this.lcilblOpenPerson.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblOpenPerson.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblOpenPerson.Name = "lcilblOpenPerson";
            this.lcilblOpenPerson.Size = new System.Drawing.Size(40, 40);
            this.lcilblOpenPerson.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblOpenPerson.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblOpenPerson.TextVisible = false;
            // 
            // lcilblNotizenVorhanden
            // 
            this.lcilblNotizenVorhanden.Control = this.lblNotizenVorhanden;
            this.lcilblNotizenVorhanden.CustomizationFormText = "layoutControlItem4";
            this.lcilblNotizenVorhanden.Location = new System.Drawing.Point(844, 0);
            this.lcilblNotizenVorhanden.MaxSize = new System.Drawing.Size(30, 30);
            this.lcilblNotizenVorhanden.MinSize = new System.Drawing.Size(30, 30);
            this.lcilblNotizenVorhanden.Name = "lcilblNotizenVorhanden";
            this.lcilblNotizenVorhanden.Size = new System.Drawing.Size(30, 40);
            this.lcilblNotizenVorhanden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblNotizenVorhanden.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblNotizenVorhanden.TextVisible = false;
            // 
            // lcilblAddNotiz
            // 
            this.lcilblAddNotiz.Control = this.lblAddNotiz;
            this.lcilblAddNotiz.CustomizationFormText = "layoutControlItem5";
            this.lcilblAddNotiz.Location = new System.Drawing.Point(874, 0);
            this.lcilblAddNotiz.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblAddNotiz.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblAddNotiz.Name = "lcilblAddNotiz";
            this.lcilblAddNotiz.Size = new System.Drawing.Size(40, 40);
            this.lcilblAddNotiz.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblAddNotiz.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblAddNotiz.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(657, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(187, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcilblSaveTemplate
            // 
            this.lcilblSaveTemplate.Control = this.lblSaveTemplate;
            this.lcilblSaveTemplate.CustomizationFormText = "lcilblSaveTemplate";
            this.lcilblSaveTemplate.Location = new System.Drawing.Point(248, 0);
            this.lcilblSaveTemplate.MaxSize = new System.Drawing.Size(43, 40);
            this.lcilblSaveTemplate.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblSaveTemplate.Name = "lcilblSaveTemplate";
            this.lcilblSaveTemplate.Size = new System.Drawing.Size(40, 40);
            this.lcilblSaveTemplate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblSaveTemplate.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblSaveTemplate.TextVisible = false;
            // 
            // lcilblLoadTemplate
            // 
            this.lcilblLoadTemplate.Control = this.lblLoadTemplate;
            this.lcilblLoadTemplate.CustomizationFormText = "lcilblLoadTemplate";
            this.lcilblLoadTemplate.Location = new System.Drawing.Point(288, 0);
            this.lcilblLoadTemplate.MaxSize = new System.Drawing.Size(0, 40);
            this.lcilblLoadTemplate.MinSize = new System.Drawing.Size(38, 38);
            this.lcilblLoadTemplate.Name = "lcilblLoadTemplate";
            this.lcilblLoadTemplate.Size = new System.Drawing.Size(40, 40);
            this.lcilblLoadTemplate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblLoadTemplate.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblLoadTemplate.TextVisible = false;
            // 
            // layoutControlItemSideMenu
            // 
            this.layoutControlItemSideMenu.Control = this.tileControlMenu;
            this.layoutControlItemSideMenu.CustomizationFormText = "layoutControlItemTilemenu";
            this.layoutControlItemSideMenu.Location = new System.Drawing.Point(949, 0);
            this.layoutControlItemSideMenu.MaxSize = new System.Drawing.Size(180, 0);
            this.layoutControlItemSideMenu.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItemSideMenu.Name = "layoutControlItemSideMenu";
            this.layoutControlItemSideMenu.Size = new System.Drawing.Size(133, 629);
            this.layoutControlItemSideMenu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSideMenu.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSideMenu.TextVisible = false;
            // 
            // simpleLabelItemMenuSwitch
            // 
            this.simpleLabelItemMenuSwitch.AllowHotTrack = false;
            this.simpleLabelItemMenuSwitch.CustomizationFormText = " ";
            this.simpleLabelItemMenuSwitch.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.actions_arrow1left;
            this.simpleLabelItemMenuSwitch.Location = new System.Drawing.Point(914, 0);
            this.simpleLabelItemMenuSwitch.MaxSize = new System.Drawing.Size(35, 36);
            this.simpleLabelItemMenuSwitch.MinSize = new System.Drawing.Size(35, 36);
            this.simpleLabelItemMenuSwitch.Name = "simpleLabelItemMenuSwitch";
            this.simpleLabelItemMenuSwitch.Size = new System.Drawing.Size(35, 629);
            this.simpleLabelItemMenuSwitch.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItemMenuSwitch.Text = " ";
            this.simpleLabelItemMenuSwitch.TextSize = new System.Drawing.Size(40, 32);
            this.simpleLabelItemMenuSwitch.Click += new System.EventHandler(this.simpleLabelItemMenuSwitch_Click);
            // 
            // lcilblDefaultPrinter
            // 
            this.lcilblDefaultPrinter.Control = this.lblDefaultPrinter;
            this.lcilblDefaultPrinter.Location = new System.Drawing.Point(328, 0);
            this.lcilblDefaultPrinter.Name = "lcilblDefaultPrinter";
            this.lcilblDefaultPrinter.Size = new System.Drawing.Size(36, 40);
            this.lcilblDefaultPrinter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lcilblDefaultPrinter.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblDefaultPrinter.TextVisible = false;
            // 
            // layoutControlItemChooseTray
            // 
            this.layoutControlItemChooseTray.Control = this.cboChooseTray;
            this.layoutControlItemChooseTray.Location = new System.Drawing.Point(364, 0);
            this.layoutControlItemChooseTray.Name = "layoutControlItemChooseTray";
            this.layoutControlItemChooseTray.Size = new System.Drawing.Size(293, 40);
            this.layoutControlItemChooseTray.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemChooseTray.TextVisible = false;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(barDockControlTop);
            this.barManager1.DockControls.Add(barDockControlBottom);
            this.barManager1.DockControls.Add(barDockControlLeft);
            this.barManager1.DockControls.Add(barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1102, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 649);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1102, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 649);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1102, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 649);
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager2;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barManager2
            // 
            this.barManager2.DockControls.Add(barDockControl1);
            this.barManager2.DockControls.Add(barDockControl2);
            this.barManager2.DockControls.Add(barDockControl3);
            this.barManager2.DockControls.Add(barDockControl4);
            this.barManager2.Form = this;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager2;
            this.barDockControl1.Size = new System.Drawing.Size(1102, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 649);
            this.barDockControl2.Manager = this.barManager2;
            this.barDockControl2.Size = new System.Drawing.Size(1102, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManager2;
            this.barDockControl3.Size = new System.Drawing.Size(0, 649);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1102, 0);
            this.barDockControl4.Manager = this.barManager2;
            this.barDockControl4.Size = new System.Drawing.Size(0, 649);
            // 
            // gridColumnCreator
            // 
            this.gridColumnCreator.Caption = "Ersteller";
            this.gridColumnCreator.FieldName = "Creator";
            this.gridColumnCreator.Name = "gridColumnCreator";
            this.gridColumnCreator.OptionsColumn.AllowEdit = false;
            this.gridColumnCreator.UnboundDataType = typeof(string);
            this.gridColumnCreator.Visible = true;
            this.gridColumnCreator.VisibleIndex = 24;
            // 
            // gridColumnCreationDate
            // 
            this.gridColumnCreationDate.Caption = "gridColumn98";
            this.gridColumnCreationDate.FieldName = "CreationDate";
            this.gridColumnCreationDate.Name = "gridColumnCreationDate";
            this.gridColumnCreationDate.OptionsColumn.AllowEdit = false;
            this.gridColumnCreationDate.UnboundDataType = typeof(System.DateTime);
            this.gridColumnCreationDate.Visible = true;
            this.gridColumnCreationDate.VisibleIndex = 25;
            // 
            // ctlOffenePostenBuchen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "ctlOffenePostenBuchen";
            this.Size = new System.Drawing.Size(1102, 649);
            this.Load += new System.EventHandler(this.ctlOffenePostenBuchen_Load);
            this.VisibleChanged += new System.EventHandler(this.ctlOffenePostenBuchen_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.genewr)).EndInit();
            this.contextMenuStripRechnungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCashBetragOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUSTOpGesamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUstOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditChangeDateOfPayment.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditChangeDateOfPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxShowHintNotiz)).EndInit();
        }
    }
}
