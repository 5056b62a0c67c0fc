namespace MITETOR.Modules {
    using DevExpress.Spreadsheet;
    using DevExpress.XtraEditors;
    using MITETOR;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware {
        private void InitializeComponentPart5() {
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)repositoryItemCheckEdit20).Caption = "Check";
            repositoryItemCheckEdit20.Name = "repositoryItemCheckEdit20";
            gridColumn77.Caption = "ESR-Code Lang";
            gridColumn77.FieldName = "ESRCodierZeileLang";
            gridColumn77.Name = "gridColumn77";
            gridColumn77.OptionsColumn.AllowEdit = false;
            gridColumn77.OptionsColumn.ReadOnly = true;
            gridColumn78.Caption = "ESR-Code Kurz";
            gridColumn78.FieldName = "ESRCodierZeileKurz";
            gridColumn78.Name = "gridColumn78";
            gridColumn78.OptionsColumn.AllowEdit = false;
            gridColumn78.OptionsColumn.ReadOnly = true;
            gridColumn79.AppearanceCell.Options.UseTextOptions = true;
            gridColumn79.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            gridColumn79.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn79.Caption = "RE-Details";
            gridColumn79.ColumnEdit = repositoryItemMemoEdit8;
            gridColumn79.FieldName = "AnzeigeString";
            gridColumn79.Name = "gridColumn79";
            repositoryItemMemoEdit8.Appearance.Font = new Font("Courier New", 8.25F);
            repositoryItemMemoEdit8.Appearance.Options.UseFont = true;
            repositoryItemMemoEdit8.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            repositoryItemMemoEdit8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            gridColumn80.Caption = "zum löschen";
            gridColumn80.ColumnEdit = repositoryItemCheckEdit21;
            gridColumn80.FieldName = "forDeletion";
            gridColumn80.Name = "gridColumn80";
            repositoryItemCheckEdit21.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)repositoryItemCheckEdit21).Caption = "Check";
            repositoryItemCheckEdit21.Name = "repositoryItemCheckEdit21";
            gridColumn81.Caption = "Kursart";
            gridColumn81.FieldName = "KursBezeichung";
            gridColumn81.Name = "gridColumn81";
            gridColumn81.OptionsColumn.AllowEdit = false;
            gridColumn81.OptionsColumn.ReadOnly = true;
            gridColumn82.Caption = "Veranstalter";
            gridColumn82.ColumnEdit = repositoryItemLookUpEdit3;
            gridColumn82.FieldName = "DisplayNameVeranstalter";
            gridColumn82.Name = "gridColumn82";
            gridColumn82.OptionsColumn.AllowEdit = false;
            gridColumn82.OptionsColumn.ReadOnly = true;
            repositoryItemLookUpEdit3.AutoHeight = false;
            repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Veranstalter")});
            repositoryItemLookUpEdit3.DisplayMember = "DisplayName";
            repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            repositoryItemLookUpEdit3.ValueMember = "VeranstalterAdresse";
            gridColumn83.Caption = "Kursgruppen";
            gridColumn83.FieldName = "Kursgruppe";
            gridColumn83.Name = "gridColumn83";
            gridColumn83.OptionsColumn.AllowEdit = false;
            gridColumn83.OptionsColumn.ReadOnly = true;
            gridColumn84.Caption = "entwertet";
            gridColumn84.ColumnEdit = repositoryItemCheckEdit22;
            gridColumn84.FieldName = "entwertet";
            gridColumn84.Name = "gridColumn84";
            gridColumn84.OptionsColumn.AllowEdit = false;
            gridColumn84.OptionsColumn.ReadOnly = true;
            gridColumn84.Visible = true;
            gridColumn84.VisibleIndex = 9;
            repositoryItemCheckEdit22.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)repositoryItemCheckEdit22).Caption = "entwertet";
            repositoryItemCheckEdit22.DisplayValueChecked = "entwertet";
            repositoryItemCheckEdit22.DisplayValueUnchecked = "werthaltig";
            repositoryItemCheckEdit22.Name = "repositoryItemCheckEdit22";
            gridColumn85.Caption = "Gutschrift";
            gridColumn85.ColumnEdit = repositoryItemCheckEdit23;
            gridColumn85.FieldName = "IsGutschrift";
            gridColumn85.Name = "gridColumn85";
            gridColumn85.OptionsColumn.AllowEdit = false;
            gridColumn85.OptionsColumn.ReadOnly = true;
            gridColumn85.Visible = true;
            gridColumn85.VisibleIndex = 11;
            repositoryItemCheckEdit23.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)repositoryItemCheckEdit23).Caption = "Check";
            repositoryItemCheckEdit23.DisplayValueChecked = "Gutschrift";
            repositoryItemCheckEdit23.DisplayValueUnchecked = "Rechnung";
            repositoryItemCheckEdit23.ImageOptions.ImageIndexChecked = 4;
            repositoryItemCheckEdit23.ImageOptions.ImageIndexUnchecked = 5;
            repositoryItemCheckEdit23.Name = "repositoryItemCheckEdit23";
            gridColumnRENummer.Caption = "RE-Nr.";
            gridColumnRENummer.FieldName = "GroupForSummaryInt";
            gridColumnRENummer.Name = "gridColumnRENummer";
            gridColumnRENummer.OptionsColumn.AllowEdit = false;
            gridColumnRENummer.OptionsColumn.ReadOnly = true;
            gridColumnRENummer.Visible = true;
            gridColumnRENummer.VisibleIndex = 12;
            gridColumnREEmpfaenger1.Caption = "RE Empfaenger";
            gridColumnREEmpfaenger1.FieldName = "DisplayNameBesteller";
            gridColumnREEmpfaenger1.Name = "gridColumnREEmpfaenger1";
            gridColumnREEmpfaenger1.OptionsColumn.AllowEdit = false;
            gridColumnREEmpfaenger1.OptionsColumn.ReadOnly = true;
            gridColumnREEmpfaenger1.Visible = true;
            gridColumnREEmpfaenger1.VisibleIndex = 13;
            colZahungsmethodeEntwertet.Caption = "Zahungsmethode";
            colZahungsmethodeEntwertet.FieldName = "Zahungsmethode";
            colZahungsmethodeEntwertet.Name = "colZahungsmethodeEntwertet";
            colZahungsmethodeEntwertet.OptionsColumn.AllowEdit = false;
            colZahungsmethodeEntwertet.OptionsColumn.ReadOnly = true;
            gridColumn88.Caption = "Buchhaltung";
            gridColumn88.ColumnEdit = repositoryItemCheckEdit26;
            gridColumn88.FieldName = "inBuchhaltungUebertragen";
            gridColumn88.Name = "gridColumn88";
            gridColumn88.OptionsColumn.AllowEdit = false;
            gridColumn88.OptionsColumn.ReadOnly = true;
            repositoryItemCheckEdit26.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)repositoryItemCheckEdit26).Caption = "Check";
            repositoryItemCheckEdit26.Name = "repositoryItemCheckEdit26";
            gridColumn90.Caption = "Auto ID";
            gridColumn90.FieldName = "AutoIDCashTermin";
            gridColumn90.Name = "gridColumn90";
            gridColumn90.OptionsColumn.AllowEdit = false;
            gridColumn90.OptionsColumn.ReadOnly = true;
            gridColumn93.Caption = "Vermerk";
            gridColumn93.FieldName = "BuchungsvermerkLong";
            gridColumn93.Name = "gridColumn93";
            gridColumn93.OptionsColumn.AllowEdit = false;
            gridColumn93.OptionsColumn.ReadOnly = true;
            colUST7Entwertet.Caption = "UST 7";
            colUST7Entwertet.ColumnEdit = repositoryItemCalcEditust7ENt;
            colUST7Entwertet.FieldName = "UST7";
            colUST7Entwertet.Name = "colUST7Entwertet";
            colUST7Entwertet.OptionsColumn.AllowEdit = false;
            colUST7Entwertet.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colUST7Entwertet.OptionsColumn.ReadOnly = true;
            repositoryItemCalcEditust7ENt.AutoHeight = false;
            repositoryItemCalcEditust7ENt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEditust7ENt.Mask.EditMask = "c2";
            repositoryItemCalcEditust7ENt.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEditust7ENt.Name = "repositoryItemCalcEditust7ENt";
            colUST8Entwertet.Caption = "UST 8";
            colUST8Entwertet.ColumnEdit = repositoryItemCalcEdit11;
            colUST8Entwertet.FieldName = "UST8";
            colUST8Entwertet.Name = "colUST8Entwertet";
            colUST8Entwertet.OptionsColumn.AllowEdit = false;
            colUST8Entwertet.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colUST8Entwertet.OptionsColumn.ReadOnly = true;
            repositoryItemCalcEdit11.AutoHeight = false;
            repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit11.Mask.EditMask = "c2";
            repositoryItemCalcEdit11.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
            colUST19Entwertet.Caption = "UST 19";
            colUST19Entwertet.ColumnEdit = repositoryItemCalcEditUst19Ent;
            colUST19Entwertet.FieldName = "UST19";
            colUST19Entwertet.Name = "colUST19Entwertet";
            colUST19Entwertet.OptionsColumn.AllowEdit = false;
            colUST19Entwertet.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colUST19Entwertet.OptionsColumn.ReadOnly = true;
            repositoryItemCalcEditUst19Ent.AutoHeight = false;
            repositoryItemCalcEditUst19Ent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEditUst19Ent.Mask.EditMask = "c2";
            repositoryItemCalcEditUst19Ent.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEditUst19Ent.Name = "repositoryItemCalcEditUst19Ent";
            coNetto0.Caption = "Netto 0";
            coNetto0.ColumnEdit = repositoryItemCalcEditNetto0Ent;
            coNetto0.FieldName = "Netto0";
            coNetto0.Name = "coNetto0";
            coNetto0.OptionsColumn.AllowEdit = false;
            coNetto0.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            coNetto0.OptionsColumn.ReadOnly = true;
            repositoryItemCalcEditNetto0Ent.AutoHeight = false;
            repositoryItemCalcEditNetto0Ent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEditNetto0Ent.Mask.EditMask = "c2";
            repositoryItemCalcEditNetto0Ent.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemCalcEditNetto0Ent.Name = "repositoryItemCalcEditNetto0Ent";
            colNetto7Entwertet.Caption = "Netto 7";
            colNetto7Entwertet.ColumnEdit = repositoryItemCalcEditNetto0Ent;
            colNetto7Entwertet.FieldName = "Netto7";
            colNetto7Entwertet.Name = "colNetto7Entwertet";
            colNetto7Entwertet.OptionsColumn.AllowEdit = false;
            colNetto7Entwertet.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colNetto7Entwertet.OptionsColumn.ReadOnly = true;
            colNetto8Entwertet.Caption = "Netto 8";
            colNetto8Entwertet.ColumnEdit = repositoryItemCalcEditNetto0Ent;
            colNetto8Entwertet.FieldName = "Netto8";
            colNetto8Entwertet.Name = "colNetto8Entwertet";
            colNetto8Entwertet.OptionsColumn.AllowEdit = false;
            colNetto8Entwertet.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colNetto8Entwertet.OptionsColumn.ReadOnly = true;
            colNetto19Entwertet.Caption = "Netto 19";
            colNetto19Entwertet.ColumnEdit = repositoryItemCalcEditNetto0Ent;
            colNetto19Entwertet.FieldName = "Netto19";
            colNetto19Entwertet.Name = "colNetto19Entwertet";
            colNetto19Entwertet.OptionsColumn.AllowEdit = false;
            colNetto19Entwertet.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colNetto19Entwertet.OptionsColumn.ReadOnly = true;
            colHasPaymentAmountStatus.Caption = "Teilzahlungsmodus";
            colHasPaymentAmountStatus.ColumnEdit = repositoryItemCheckEdit27;
            colHasPaymentAmountStatus.FieldName = "hasPaymentAmountItems";
            colHasPaymentAmountStatus.Name = "colHasPaymentAmountStatus";
            colHasPaymentAmountStatus.OptionsColumn.AllowEdit = false;
            colHasPaymentAmountStatus.OptionsColumn.ReadOnly = true;
            repositoryItemCheckEdit27.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)repositoryItemCheckEdit27).Caption = "Check";
            repositoryItemCheckEdit27.Name = "repositoryItemCheckEdit27";
            colEntwertetPayedAmount.Caption = "Zahlungseingang";
            colEntwertetPayedAmount.ColumnEdit = repositoryItemSpinEdit5;
            colEntwertetPayedAmount.FieldName = "payedAmount";
            colEntwertetPayedAmount.Name = "colEntwertetPayedAmount";
            colEntwertetPayedAmount.OptionsColumn.AllowEdit = false;
            colEntwertetPayedAmount.OptionsColumn.ReadOnly = true;
            repositoryItemSpinEdit5.AutoHeight = false;
            repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemSpinEdit5.Mask.EditMask = "c2";
            repositoryItemSpinEdit5.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            gridColumnKostenstelleENT.Caption = "Kostenstelle";
            gridColumnKostenstelleENT.FieldName = "Kostenstelle";
            gridColumnKostenstelleENT.Name = "gridColumnKostenstelleENT";
            gridColumnKostenstelleENT.OptionsColumn.AllowEdit = false;
            gridColumnKostenstelleENT.OptionsColumn.ReadOnly = true;
            gridColumnKostenstelleENT.Visible = true;
            gridColumnKostenstelleENT.VisibleIndex = 14;
            gridColumnLanguageEntwertet.Caption = "Sprache";
            gridColumnLanguageEntwertet.FieldName = "language";
            gridColumnLanguageEntwertet.Name = "gridColumnLanguageEntwertet";
            gridColumnLanguageEntwertet.OptionsColumn.AllowEdit = false;
            gridColumnLanguageEntwertet.OptionsColumn.ReadOnly = true;
            gridColumnNotizEntwertet.Caption = "!";
            gridColumnNotizEntwertet.ColumnEdit = repositoryItemImageComboBoxShowHintsEntwertet;
            gridColumnNotizEntwertet.FieldName = "HINWEIS";
            gridColumnNotizEntwertet.Name = "gridColumnNotizEntwertet";
            gridColumnNotizEntwertet.OptionsColumn.AllowEdit = false;
            gridColumnNotizEntwertet.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnNotizEntwertet.OptionsColumn.ReadOnly = true;
            gridColumnNotizEntwertet.Visible = true;
            gridColumnNotizEntwertet.VisibleIndex = 15;
            repositoryItemImageComboBoxShowHintsEntwertet.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemImageComboBoxShowHintsEntwertet.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBoxShowHintsEntwertet.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBoxShowHintsEntwertet.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("keine Notiz", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aktueller Hinweis", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("alter Hinweis", 2, 1)});
            repositoryItemImageComboBoxShowHintsEntwertet.Name = "repositoryItemImageComboBoxShowHintsEntwertet";
            repositoryItemImageComboBoxShowHintsEntwertet.ReadOnly = true;
            repositoryItemImageComboBoxShowHintsEntwertet.SmallImages = imageCollection1;
            repositoryItemImageComboBoxShowHintsEntwertet.DoubleClick += new System.EventHandler(this.repositoryItemImageComboBoxShowHintsEntwertet_DoubleClick);
            colUrsprungsrechungsID.Caption = "Ursprungsrechungs ID";
            colUrsprungsrechungsID.FieldName = "UrsprungsIDRechnung";
            colUrsprungsrechungsID.Name = "colUrsprungsrechungsID";
            colUrsprungsrechungsID.OptionsColumn.AllowEdit = false;
            colUrsprungsrechungsID.OptionsColumn.ReadOnly = true;
            colUrsprungsrechungsID.Visible = true;
            colUrsprungsrechungsID.VisibleIndex = 16;
            gridColumnQuittungErzeugt.Caption = "Quittung erzeugt";
            gridColumnQuittungErzeugt.ColumnEdit = repositoryItemCheckEdit33;
            gridColumnQuittungErzeugt.FieldName = "isReceiptCreated";
            gridColumnQuittungErzeugt.Name = "gridColumnQuittungErzeugt";
            gridColumnQuittungErzeugt.OptionsColumn.AllowEdit = false;
            gridColumnQuittungErzeugt.OptionsColumn.ReadOnly = true;
            gridColumnQuittungErzeugt.Visible = true;
            gridColumnQuittungErzeugt.VisibleIndex = 17;
            repositoryItemCheckEdit33.AutoHeight = false;
            repositoryItemCheckEdit33.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            repositoryItemCheckEdit33.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            repositoryItemCheckEdit33.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            repositoryItemCheckEdit33.Name = "repositoryItemCheckEdit33";
            gridColumnQuittungsDate.Caption = "Quittungsdatum";
            gridColumnQuittungsDate.ColumnEdit = repositoryItemDateEdit22;
            gridColumnQuittungsDate.FieldName = "lastReceiptCreationDate";
            gridColumnQuittungsDate.Name = "gridColumnQuittungsDate";
            gridColumnQuittungsDate.OptionsColumn.AllowEdit = false;
            gridColumnQuittungsDate.OptionsColumn.ReadOnly = true;
            gridColumnQuittungsDate.Visible = true;
            gridColumnQuittungsDate.VisibleIndex = 18;
            repositoryItemDateEdit22.AutoHeight = false;
            repositoryItemDateEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit22.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit22.Name = "repositoryItemDateEdit22";
            gridColumnPaymentMethodChoosenByUserEntwertet.Caption = "dokumentierte Zahlart";
            gridColumnPaymentMethodChoosenByUserEntwertet.FieldName = "PaymentMethodChoosenByUser";
            gridColumnPaymentMethodChoosenByUserEntwertet.Name = "gridColumnPaymentMethodChoosenByUserEntwertet";
            gridColumnPaymentMethodChoosenByUserEntwertet.OptionsColumn.AllowEdit = false;
            gridColumnPaymentMethodChoosenByUserEntwertet.OptionsColumn.ReadOnly = true;
            gridColumnContractStartEntwertet.Caption = "Vertragsstart";
            gridColumnContractStartEntwertet.ColumnEdit = repositoryItemDateEdit28;
            gridColumnContractStartEntwertet.FieldName = "ContractStart";
            gridColumnContractStartEntwertet.Name = "gridColumnContractStartEntwertet";
            gridColumnContractStartEntwertet.OptionsColumn.AllowEdit = false;
            gridColumnContractStartEntwertet.OptionsColumn.ReadOnly = true;
            gridColumnContractStartEntwertet.Visible = true;
            gridColumnContractStartEntwertet.VisibleIndex = 19;
            repositoryItemDateEdit28.AutoHeight = false;
            repositoryItemDateEdit28.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit28.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit28.Name = "repositoryItemDateEdit28";
            gridColumnContractEndEntwertet.Caption = "Vertragsende";
            gridColumnContractEndEntwertet.ColumnEdit = repositoryItemDateEdit29;
            gridColumnContractEndEntwertet.FieldName = "ContractEnd";
            gridColumnContractEndEntwertet.Name = "gridColumnContractEndEntwertet";
            gridColumnContractEndEntwertet.OptionsColumn.AllowEdit = false;
            gridColumnContractEndEntwertet.OptionsColumn.ReadOnly = true;
            repositoryItemDateEdit29.AutoHeight = false;
            repositoryItemDateEdit29.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit29.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit29.Name = "repositoryItemDateEdit29";
            colBuchungsvermerkVertrag4.Caption = "Buchungsvermerk Vertrag";
            colBuchungsvermerkVertrag4.ColumnEdit = repositoryItemMemoEdit12;
            colBuchungsvermerkVertrag4.FieldName = "BuchungsvermerkTarif";
            colBuchungsvermerkVertrag4.Name = "colBuchungsvermerkVertrag4";
            colBuchungsvermerkVertrag4.OptionsColumn.AllowEdit = false;
            colBuchungsvermerkVertrag4.OptionsColumn.ReadOnly = true;
            repositoryItemMemoEdit12.Name = "repositoryItemMemoEdit12";
            gridColumnDebiEntwertet.Caption = "DebitorNR";
            gridColumnDebiEntwertet.FieldName = "DebitorenNummer1";
            gridColumnDebiEntwertet.Name = "gridColumnDebiEntwertet";
            gridColumnDebiEntwertet.OptionsColumn.AllowEdit = false;
            gridColumnDebiEntwertet.OptionsColumn.ReadOnly = true;
            gridColumnBuHaStapelNrEnt.Caption = "BuHa Stapel";
            gridColumnBuHaStapelNrEnt.FieldName = "BuchhaltungsstapelNummer";
            gridColumnBuHaStapelNrEnt.Name = "gridColumnBuHaStapelNrEnt";
            gridColumnBuHaStapelNrEnt.OptionsColumn.AllowEdit = false;
            gridColumnBuHaStapelNrEnt.OptionsColumn.ReadOnly = true;
            gridColumnBuHaStapelNrEnt.Visible = true;
            gridColumnBuHaStapelNrEnt.VisibleIndex = 20;
            gridColumnBuHaDateEnt.Caption = "BuHa Date";
            gridColumnBuHaDateEnt.FieldName = "BuchhaltungsstapelDatum";
            gridColumnBuHaDateEnt.Name = "gridColumnBuHaDateEnt";
            gridColumnBuHaDateEnt.OptionsColumn.AllowEdit = false;
            gridColumnBuHaDateEnt.OptionsColumn.ReadOnly = true;
            gridColumnBuHaDateEnt.Visible = true;
            gridColumnBuHaDateEnt.VisibleIndex = 21;
            gridColumnEntwertetBelegNotiz.Caption = "Beleg Notiz";
            gridColumnEntwertetBelegNotiz.ColumnEdit = this.repositoryItemMemoEditBelegNotizEntwertet;
            gridColumnEntwertetBelegNotiz.FieldName = "NoteForInvoice";
            gridColumnEntwertetBelegNotiz.Name = "gridColumnEntwertetBelegNotiz";
            gridColumnEntwertetBelegNotiz.Visible = true;
            gridColumnEntwertetBelegNotiz.VisibleIndex = 22;
            this.repositoryItemMemoEditBelegNotizEntwertet.Name = "repositoryItemMemoEditBelegNotizEntwertet";
            this.repositoryItemMemoEditBelegNotizEntwertet.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemMemoEditBelegNotizEntwertet_Validating);
            repositoryItemTextEdit18.AutoHeight = false;
            repositoryItemTextEdit18.Mask.EditMask = "c";
            repositoryItemTextEdit18.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit18.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit18.Name = "repositoryItemTextEdit18";
            repositoryItemSpinEdit4.AutoHeight = false;
            repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit4.DisplayFormat.FormatString = "c2";
            repositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit4.Mask.EditMask = "c2";
            repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            repositoryItemComboBox3.AutoHeight = false;
            repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            gridView5.GridControl = dGVEntwertet;
            gridView5.Name = "gridView5";
            gridControlMahnungen.ContextMenuStrip = contextMenuStripMahnungen;
            gridControlMahnungen.Cursor = System.Windows.Forms.Cursors.Default;
            gridControlMahnungen.Location = new System.Drawing.Point(232, 85);
            gridControlMahnungen.MainView = gridViewMahnungen;
            gridControlMahnungen.Name = "gridControlMahnungen";
            gridControlMahnungen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemDateEdit7,
            repositoryItemCheckEditMahnungBezahlt,
            repositoryItemCheckEdit13,
            repositoryItemTextEdit10,
            repositoryItemTextEdit14,
            repositoryItemTextEdit11,
            repositoryItemMemoEdit5,
            repositoryItemDateEdit8,
            repositoryItemCheckEdit14,
            repositoryItemSpinEdit3,
            repositoryItemTextEdit12,
            repositoryItemMemoEdit6,
            repositoryItemCheckEdit15,
            repositoryItemComboBox2,
            repositoryItemLookUpEdit2,
            repositoryItemCheckEdit16,
            repositoryItemCheckEdit17,
            repositoryItemCalcEdit2,
            repositoryItemDateEdit9,
            repositoryItemDateEdit10,
            repositoryItemTextEdit13,
            repositoryItemCheckEdit29,
            repositoryItemSpinEdit7,
            repositoryItemDateEdit13,
            repositoryItemCheckEdit30,
            repositoryItemDateEdit14,
            repositoryItemDateEdit15,
            repositoryItemDateEdit20,
            repositoryItemDateEdit21,
            repositoryItemMemoEdit11,
            repositoryItemButtonEdit1});
            gridControlMahnungen.Size = new System.Drawing.Size(678, 540);
            gridControlMahnungen.TabIndex = 14;
            gridControlMahnungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewMahnungen,
            gridView4});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStripMahnungen.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripMahnungen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem2,
            this.versionshistorieToolStripMenuItem2});
            this.contextMenuStripMahnungen.Name = "contextMenuStrip1";
            this.contextMenuStripMahnungen.Size = new System.Drawing.Size(281, 70);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(280, 22);
            this.toolStripMenuItem3.Text = "Kundenkonto";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // übertragungBuchhaltungsschnittstelleToolStripMenuItem2
            // 
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem2.Name = "übertragungBuchhaltungsschnittstelleToolStripMenuItem2";
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem2.Size = new System.Drawing.Size(280, 22);
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem2.Text = "Übertragung Buchhaltungsschnittstelle";
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem2.Click += new System.EventHandler(this.übertragungBuchhaltungsschnittstelleToolStripMenuItem2_Click);
            // 
            // versionshistorieToolStripMenuItem2
            // 
            this.versionshistorieToolStripMenuItem2.Name = "versionshistorieToolStripMenuItem2";
            this.versionshistorieToolStripMenuItem2.Size = new System.Drawing.Size(280, 22);
            this.versionshistorieToolStripMenuItem2.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem2.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem2_Click);
            // 
            // gridViewMahnungen
            // 
            gridViewMahnungen.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridViewMahnungen.Appearance.FooterPanel.Options.UseFont = true;
            gridViewMahnungen.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
            gridViewMahnungen.Appearance.GroupFooter.Options.UseFont = true;
            gridViewMahnungen.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            gridViewMahnungen.Appearance.GroupRow.Options.UseFont = true;
            gridViewMahnungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn21,
            gridColumn25,
            gridColumn26,
            gridColumn27,
            gridColumn28,
            gridColumn29,
            gridColumn30,
            gridColumn31,
            gridColumn32,
            gridColumn33,
            gridColumn34,
            gridColumn35,
            gridColumn36,
            gridColumn37,
            gridColumn38,
            gridColumn39,
            gridColumn40,
            gridColumn41,
            gridColumn42,
            gridColumn43,
            gridColumn44,
            gridColumn45,
            gridColumn46,
            gridColumn47,
            gridColumn48,
            gridColumn49,
            gridColumn50,
            gridColumn51,
            gridColumn52,
            gridColumn53,
            gridColumn54,
            gridColumn55,
            gridColumn56,
            gridColumn57,
            gridColumn58,
            gridColumn59,
            gridColumn60,
            gridColumn61,
            gridColumn62,
            colZahungsmethodeMahnung,
            colMAhnungenHasTeilzahlung,
            colZahlungssumme,
            colZahlungerwartetAm,
            gridColumnMAIsSepaProcessed,
            gridColumnMASepaMandat,
            gridColumnMASEPAMandatsdatum,
            gridColumnMASEPACore,
            gridColumnMASEPAStateAbfolge,
            gridColumnMASEPAAbbuchungstag,
            gridColumnMASEPAEndToEnd,
            gridColumnUrsprungsREDatum,
            gridColumnFaelligkeitUrsprungsrechnung,
            gridColumnKostenstelleMA,
            gridColumnLanguageMahnungen,
            gridColMahnungenZahlungUeberfaelligInTagen,
            colBuchungsvermerkVertrag3,
            gridColumnDokView});
            gridViewMahnungen.CustomizationFormBounds = new System.Drawing.Rectangle(880, 342, 216, 178);
            gridViewMahnungen.GridControl = gridControlMahnungen;
            gridViewMahnungen.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", null, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UmsatzsteuerWertWaehrung", this.gridColumn32, "{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", null, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.gridColumn41, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.gridColumn43, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.gridColumn42, "\"Umsatz:\"{0:c}")});
            gridViewMahnungen.Name = "gridViewMahnungen";
            gridViewMahnungen.OptionsSelection.MultiSelect = true;
            gridViewMahnungen.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gridViewMahnungen.OptionsView.EnableAppearanceEvenRow = true;
            gridViewMahnungen.OptionsView.RowAutoHeight = true;
            gridViewMahnungen.OptionsView.ShowAutoFilterRow = true;
            gridViewMahnungen.OptionsView.ShowDetailButtons = false;
            gridViewMahnungen.OptionsView.ShowFooter = true;
            gridViewMahnungen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewMahnungen_CustomUnboundColumnData);
            // 
            // gridColumn21
            // 
            gridColumn21.Caption = "Teilnehmer";
            gridColumn21.FieldName = "DislplayNameKunde";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.OptionsColumn.AllowEdit = false;
            gridColumn21.OptionsColumn.ReadOnly = true;
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 1;
            gridColumn21.Width = 53;
            // 
            // gridColumn25
            // 
            gridColumn25.Caption = "Nachname";
            gridColumn25.FieldName = "DislplayNameKunde";
            gridColumn25.Name = "gridColumn25";
            gridColumn25.OptionsColumn.AllowEdit = false;
            gridColumn25.OptionsColumn.ReadOnly = true;
            gridColumn25.Width = 53;
            // 
            // gridColumn26
            // 
            gridColumn26.Caption = "Termin";
            gridColumn26.ColumnEdit = repositoryItemDateEdit7;
            gridColumn26.FieldName = "Ausfuerungstermin";
            gridColumn26.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DateMonth;
            gridColumn26.Name = "gridColumn26";
            gridColumn26.OptionsColumn.AllowEdit = false;
            gridColumn26.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn26.OptionsColumn.ReadOnly = true;
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 4;
            gridColumn26.Width = 89;
            // 
            // repositoryItemDateEdit7
            // 
            repositoryItemDateEdit7.AutoHeight = false;
            repositoryItemDateEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit7.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemDateEdit7.Name = "repositoryItemDateEdit7";
            // 
            // gridColumn27
            // 
            gridColumn27.Caption = "Bezahlt";
            gridColumn27.ColumnEdit = repositoryItemCheckEditMahnungBezahlt;
            gridColumn27.FieldName = "isProcessedCashTermine";
            gridColumn27.Name = "gridColumn27";
            gridColumn27.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 12;
            gridColumn27.Width = 38;
            // 
            // repositoryItemCheckEditMahnungBezahlt
            // 
            repositoryItemCheckEditMahnungBezahlt.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(repositoryItemCheckEditMahnungBezahlt)).Caption = "Check";
            repositoryItemCheckEditMahnungBezahlt.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            repositoryItemCheckEditMahnungBezahlt.DisplayValueChecked = "Bezahlt";
            repositoryItemCheckEditMahnungBezahlt.DisplayValueGrayed = "nicht definiert";
            repositoryItemCheckEditMahnungBezahlt.DisplayValueUnchecked = "nicht bezahlt";
            repositoryItemCheckEditMahnungBezahlt.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.thankyounote;
            repositoryItemCheckEditMahnungBezahlt.ImageOptions.SvgImageUnchecked = global::MITETOR.Properties.Resources.thumb_down1;
            repositoryItemCheckEditMahnungBezahlt.Name = "repositoryItemCheckEditMahnungBezahlt";
            repositoryItemCheckEditMahnungBezahlt.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditMahnungBezahlt_CheckedChanged);
            // 
            // gridColumn28
            // 
            gridColumn28.Caption = "Barzahlung";
            gridColumn28.ColumnEdit = repositoryItemCheckEdit13;
            gridColumn28.FieldName = "Barzahlung";
            gridColumn28.Name = "gridColumn28";
            gridColumn28.OptionsColumn.AllowEdit = false;
            gridColumn28.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn28.OptionsColumn.ReadOnly = true;
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 5;
            gridColumn28.Width = 42;
            // 
            // repositoryItemCheckEdit13
            // 
            repositoryItemCheckEdit13.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(repositoryItemCheckEdit13)).Caption = "Check";
            repositoryItemCheckEdit13.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            repositoryItemCheckEdit13.DisplayValueChecked = "Barzahlung";
            repositoryItemCheckEdit13.DisplayValueUnchecked = "Bargeldlose Zahlung";
            repositoryItemCheckEdit13.ImageOptions.ImageIndexChecked = 0;
            repositoryItemCheckEdit13.ImageOptions.ImageIndexUnchecked = 1;
            repositoryItemCheckEdit13.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.check;
            repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            // 
            // gridColumn29
            // 
            gridColumn29.Caption = "Betrag";
            gridColumn29.ColumnEdit = repositoryItemTextEdit10;
            gridColumn29.FieldName = "CashBetrag";
            gridColumn29.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn29.Name = "gridColumn29";
            gridColumn29.OptionsColumn.AllowEdit = false;
            gridColumn29.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn29.OptionsColumn.ReadOnly = true;
            gridColumn29.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", "SUM={0:c}")});
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 6;
            gridColumn29.Width = 102;
            // 
            // repositoryItemTextEdit10
            // 
            repositoryItemTextEdit10.AutoHeight = false;
            repositoryItemTextEdit10.Mask.EditMask = "c";
            repositoryItemTextEdit10.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit10.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // gridColumn30
            // 
            gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            gridColumn30.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            gridColumn30.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn30.Caption = "Tarif";
            gridColumn30.ColumnEdit = repositoryItemMemoEdit5;
            gridColumn30.FieldName = "Description";
            gridColumn30.Name = "gridColumn30";
            gridColumn30.OptionsColumn.AllowEdit = false;
            gridColumn30.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gridColumn30.OptionsColumn.ReadOnly = true;
            gridColumn30.Visible = true;
            gridColumn30.VisibleIndex = 2;
            gridColumn30.Width = 84;
            // 
            // repositoryItemMemoEdit5
            // 
            repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // gridColumn31
            // 
            gridColumn31.Caption = "Kursnummer";
            gridColumn31.FieldName = "Kursnummer";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.OptionsColumn.AllowEdit = false;
            gridColumn31.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn31.OptionsColumn.ReadOnly = true;
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 3;
            gridColumn31.Width = 126;
            // 
            // gridColumn32
            // 
            gridColumn32.Caption = "RE-Ust";
            gridColumn32.ColumnEdit = repositoryItemTextEdit11;
            gridColumn32.FieldName = "UmsatzsteuerWertWaehrung";
            gridColumn32.Name = "gridColumn32";
            gridColumn32.OptionsColumn.AllowEdit = false;
            gridColumn32.OptionsColumn.ReadOnly = true;
            gridColumn32.Visible = true;
            gridColumn32.VisibleIndex = 7;
            gridColumn32.Width = 66;
            // 
            // repositoryItemTextEdit11
            // 
            repositoryItemTextEdit11.AutoHeight = false;
            repositoryItemTextEdit11.Mask.EditMask = "c";
            repositoryItemTextEdit11.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit11.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit11.Name = "repositoryItemTextEdit11";
            // 
            // gridColumn33
            // 
            gridColumn33.Caption = "Cash-Ust";
            gridColumn33.ColumnEdit = repositoryItemTextEdit12;
            gridColumn33.FieldName = "ZahlungsUST";
            gridColumn33.Name = "gridColumn33";
            gridColumn33.OptionsColumn.AllowEdit = false;
            gridColumn33.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEdit12
            // 
            repositoryItemTextEdit12.AutoHeight = false;
            repositoryItemTextEdit12.DisplayFormat.FormatString = "c";
            repositoryItemTextEdit12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit12.EditFormat.FormatString = "c";
            repositoryItemTextEdit12.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit12.Mask.EditMask = "c";
            repositoryItemTextEdit12.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit12.Name = "repositoryItemTextEdit12";
            // 
            // gridColumn34
            // 
            gridColumn34.Caption = "bezahlt am";
            gridColumn34.ColumnEdit = repositoryItemDateEdit8;
            gridColumn34.FieldName = "bezahltAm";
            gridColumn34.Name = "gridColumn34";
            gridColumn34.OptionsColumn.AllowEdit = false;
            gridColumn34.Visible = true;
            gridColumn34.VisibleIndex = 8;
            gridColumn34.Width = 24;
            // 
            // repositoryItemDateEdit8
            // 
            repositoryItemDateEdit8.AutoHeight = false;
            repositoryItemDateEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit8.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemDateEdit8.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemDateEdit8.Name = "repositoryItemDateEdit8";
            // 
            // gridColumn35
            // 
            gridColumn35.Caption = "Mahnstufe";
            gridColumn35.FieldName = "Mahnstufe";
            gridColumn35.Name = "gridColumn35";
            gridColumn35.OptionsColumn.AllowEdit = false;
            gridColumn35.OptionsColumn.ReadOnly = true;
            gridColumn35.Visible = true;
            gridColumn35.VisibleIndex = 9;
            gridColumn35.Width = 24;
            // 
            // gridColumn36
            // 
            gridColumn36.Caption = "Beleg erzeugt";
            gridColumn36.ColumnEdit = repositoryItemCheckEdit14;
            gridColumn36.FieldName = "processedSpecialESR";
            gridColumn36.Name = "gridColumn36";
            // 
            // repositoryItemCheckEdit14
            // 
            repositoryItemCheckEdit14.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(repositoryItemCheckEdit14)).Caption = "Check";
            repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            // 
            // gridColumn37
            // 
            gridColumn37.Caption = "ESR-Code Lang";
            gridColumn37.FieldName = "ESRCodierZeileLang";
            gridColumn37.Name = "gridColumn37";
            gridColumn37.OptionsColumn.AllowEdit = false;
            gridColumn37.OptionsColumn.ReadOnly = true;
            gridColumn38.Caption = "ESR-Code Kurz";
            gridColumn38.FieldName = "ESRCodierZeileKurz";
            gridColumn38.Name = "gridColumn38";
            gridColumn38.OptionsColumn.AllowEdit = false;
            gridColumn38.OptionsColumn.ReadOnly = true;
            gridColumn39.AppearanceCell.Options.UseTextOptions = true;
            gridColumn39.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            gridColumn39.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn39.Caption = "RE-Details";
            gridColumn39.ColumnEdit = repositoryItemMemoEdit6;
            gridColumn39.FieldName = "AnzeigeString";
            gridColumn39.Name = "gridColumn39";
            gridColumn39.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemMemoEdit6
            // 
            repositoryItemMemoEdit6.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F);
            repositoryItemMemoEdit6.Appearance.Options.UseFont = true;
            repositoryItemMemoEdit6.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            repositoryItemMemoEdit6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // gridColumn40
            // 
            gridColumn40.Caption = "zum löschen";
            gridColumn40.ColumnEdit = repositoryItemCheckEdit15;
            gridColumn40.FieldName = "forDeletion";
            gridColumn40.Name = "gridColumn40";
            // 
            // repositoryItemCheckEdit15
            // 
            repositoryItemCheckEdit15.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(repositoryItemCheckEdit15)).Caption = "Check";
            repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            // 
            // gridColumn41
            // 
            gridColumn41.Caption = "Kursart";
            gridColumn41.FieldName = "KursBezeichung";
            gridColumn41.Name = "gridColumn41";
            gridColumn41.OptionsColumn.AllowEdit = false;
            gridColumn41.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn41.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn42
            // 
            gridColumn42.Caption = "Veranstalter";
            gridColumn42.ColumnEdit = repositoryItemTextEdit13;
            gridColumn42.FieldName = "DisplayName";
            gridColumn42.Name = "gridColumn42";
            gridColumn42.OptionsColumn.AllowEdit = false;
            gridColumn42.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEdit13
            // 
            repositoryItemTextEdit13.AutoHeight = false;
            repositoryItemTextEdit13.Name = "repositoryItemTextEdit13";
            // 
            // gridColumn43
            // 
            gridColumn43.Caption = "Kursgruppen";
            gridColumn43.FieldName = "Kursgruppe";
            gridColumn43.Name = "gridColumn43";
            gridColumn43.OptionsColumn.AllowEdit = false;
            gridColumn43.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn44
            // 
            gridColumn44.Caption = "Rechnungsgruppen";
            gridColumn44.FieldName = "GroupForSummaryInt";
            gridColumn44.Name = "gridColumn44";
            gridColumn44.OptionsColumn.AllowEdit = false;
            gridColumn44.OptionsColumn.ReadOnly = true;
            gridColumn44.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            gridColumn44.Visible = true;
            gridColumn44.VisibleIndex = 0;
            gridColumn44.Width = 47;
            // 
            // gridColumn45
            // 
            gridColumn45.Caption = "entwertet";
            gridColumn45.ColumnEdit = repositoryItemCheckEdit16;
            gridColumn45.FieldName = "entwertet";
            gridColumn45.Name = "gridColumn45";
            gridColumn45.OptionsColumn.AllowEdit = false;
            gridColumn45.OptionsColumn.ReadOnly = true;
            gridColumn45.Width = 32;
            // 
            // repositoryItemCheckEdit16
            // 
            repositoryItemCheckEdit16.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(repositoryItemCheckEdit16)).Caption = "entwertet";
            repositoryItemCheckEdit16.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            repositoryItemCheckEdit16.DisplayValueChecked = "entwertet";
            repositoryItemCheckEdit16.DisplayValueUnchecked = "werthaltig";
            repositoryItemCheckEdit16.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.check;
            repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
            // 
            // gridColumn46
            // 
            gridColumn46.Caption = "BeziehungsID";
            gridColumn46.FieldName = "GroupID";
            gridColumn46.Name = "gridColumn46";
            gridColumn46.OptionsColumn.AllowEdit = false;
        }
    }
}
