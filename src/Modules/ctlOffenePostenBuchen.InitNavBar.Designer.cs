using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using MITETOR;
using KursOrganizer;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraScheduler;

namespace MITETOR.Modules
{
    partial class ctlOffenePostenBuchen
    {
        void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ctlOffenePostenBuchen));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            this.gridColumn46.OptionsColumn.ReadOnly = true;
            this.gridColumn47.Caption = "Beziehungsname";
            this.gridColumn47.FieldName = "Groupname";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.OptionsColumn.ReadOnly = true;
            this.gridColumn48.Caption = "Rabattbetrag";
            this.gridColumn48.ColumnEdit = this.repositoryItemCalcEdit2;
            this.gridColumn48.FieldName = "Rabatt";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.OptionsColumn.ReadOnly = true;
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                    .Combo)
            });
            this.repositoryItemCalcEdit2.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            this.gridColumn49.Caption = "Rabatttext";
            this.gridColumn49.FieldName = "RabattText";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowEdit = false;
            this.gridColumn49.OptionsColumn.ReadOnly = true;
            this.gridColumn50.Caption = "KtoNr";
            this.gridColumn50.FieldName = "Konto";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowEdit = false;
            this.gridColumn50.OptionsColumn.ReadOnly = true;
            this.gridColumn51.Caption = "BLZ";
            this.gridColumn51.FieldName = "Blz";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.OptionsColumn.ReadOnly = true;
            this.gridColumn52.Caption = "Inhaber";
            this.gridColumn52.FieldName = "KontoInhaber";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowEdit = false;
            this.gridColumn52.OptionsColumn.ReadOnly = true;
            this.gridColumn53.Caption = "Rechungsdatum";
            this.gridColumn53.ColumnEdit = this.repositoryItemDateEdit9;
            this.gridColumn53.FieldName = "docErstelltAm";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowEdit = false;
            this.gridColumn53.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn53.OptionsColumn.ReadOnly = true;
            this.gridColumn53.Width = 57;
            this.repositoryItemDateEdit9.AutoHeight = false;
            this.repositoryItemDateEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                    .Combo)
            });
            this.repositoryItemDateEdit9.CalendarTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                    {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit9.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit9.Name = "repositoryItemDateEdit9";
            this.gridColumn54.Caption = "Cash ID";
            this.gridColumn54.FieldName = "AutoIDCashTermin";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            this.gridColumn54.OptionsColumn.ReadOnly = true;
            this.gridColumn55.Caption = "Interne Kunden ID";
            this.gridColumn55.FieldName = "TNID";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.AllowEdit = false;
            this.gridColumn55.OptionsColumn.ReadOnly = true;
            this.gridColumn56.Caption = "externe Kundennummer";
            this.gridColumn56.FieldName = "ZusatzID";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.OptionsColumn.ReadOnly = true;
            this.gridColumn57.Caption = "RE-Datum CashTermin";
            this.gridColumn57.ColumnEdit = this.repositoryItemDateEdit10;
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            this.gridColumn57.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn57.OptionsColumn.ReadOnly = true;
            this.gridColumn57.Width = 68;
            this.repositoryItemDateEdit10.AutoHeight = false;
            this.repositoryItemDateEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                    .Combo)
            });
            this.repositoryItemDateEdit10.CalendarTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                    {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit10.Name = "repositoryItemDateEdit10";
            this.gridColumn58.Caption = "Standort";
            this.gridColumn58.FieldName = "KursOrtIDStandort";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowEdit = false;
            this.gridColumn58.OptionsColumn.ReadOnly = true;
            this.gridColumn59.Caption = "Standort und Raum";
            this.gridColumn59.FieldName = "KursRaumIDDisplayNameKomplett";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowEdit = false;
            this.gridColumn59.OptionsColumn.ReadOnly = true;
            this.gridColumn60.Caption = "Extras Tarife";
            this.gridColumn60.FieldName = "gebuchtTarifExtras";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            this.gridColumn60.OptionsColumn.ReadOnly = true;
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 10;
            this.gridColumn60.Width = 58;
            this.gridColumn61.Caption = "Extras Kurse";
            this.gridColumn61.FieldName = "getGebuchteKursExtras";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.AllowEdit = false;
            this.gridColumn61.OptionsColumn.ReadOnly = true;
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 11;
            this.gridColumn61.Width = 60;
            this.gridColumn62.Caption = "Rechnungsempfänger";
            this.gridColumn62.FieldName = "DisplayNameBesteller";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowEdit = false;
            this.gridColumn62.OptionsColumn.ReadOnly = true;
            this.colZahungsmethodeMahnung.Caption = "Zahungsmethode";
            this.colZahungsmethodeMahnung.FieldName = "Zahungsmethode";
            this.colZahungsmethodeMahnung.Name = "colZahungsmethodeMahnung";
            this.colZahungsmethodeMahnung.OptionsColumn.AllowEdit = false;
            this.colZahungsmethodeMahnung.OptionsColumn.ReadOnly = true;
            this.colMAhnungenHasTeilzahlung.Caption = "Teilzahlung gebucht";
            this.colMAhnungenHasTeilzahlung.ColumnEdit = this.repositoryItemCheckEdit29;
            this.colMAhnungenHasTeilzahlung.FieldName = "hasPaymentAmountItems";
            this.colMAhnungenHasTeilzahlung.Name = "colMAhnungenHasTeilzahlung";
            this.colMAhnungenHasTeilzahlung.OptionsColumn.AllowEdit = false;
            this.colMAhnungenHasTeilzahlung.OptionsColumn.ReadOnly = true;
            this.repositoryItemCheckEdit29.AutoHeight = false;
            this.repositoryItemCheckEdit29.Caption = "Check";
            this.repositoryItemCheckEdit29.Name = "repositoryItemCheckEdit29";
            this.colZahlungssumme.Caption = "Zahlungssumme";
            this.colZahlungssumme.ColumnEdit = this.repositoryItemSpinEdit7;
            this.colZahlungssumme.FieldName = "payedAmount";
            this.colZahlungssumme.Name = "colZahlungssumme";
            this.colZahlungssumme.OptionsColumn.AllowEdit = false;
            this.colZahlungssumme.OptionsColumn.ReadOnly = true;
            this.repositoryItemSpinEdit7.AutoHeight = false;
            this.repositoryItemSpinEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                    .Combo)
            });
            this.repositoryItemSpinEdit7.Mask.EditMask = "c2";
            this.repositoryItemSpinEdit7.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit7.Name = "repositoryItemSpinEdit7";
            this.colZahlungerwartetAm.Caption = "Zahlungseingang erwartet am";
            this.colZahlungerwartetAm.ColumnEdit = this.repositoryItemDateEdit13;
            this.colZahlungerwartetAm.FieldName = "calculatedPaymentIncomeDate";
            this.colZahlungerwartetAm.Name = "colZahlungerwartetAm";
            this.repositoryItemDateEdit13.AutoHeight = false;
            this.repositoryItemDateEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                    .Combo)
            });
            this.repositoryItemDateEdit13.CalendarTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                        .Combo)
                });
            this.repositoryItemDateEdit13.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit13.Name = "repositoryItemDateEdit13";
            this.gridColumnMAIsSepaProcessed.Caption = "SEPA erzeugt";
            this.gridColumnMAIsSepaProcessed.ColumnEdit = this.repositoryItemCheckEdit30;
            this.gridColumnMAIsSepaProcessed.FieldName = "isSEPAProcessed";
            this.gridColumnMAIsSepaProcessed.Name = "gridColumnMAIsSepaProcessed";
            this.gridColumnMAIsSepaProcessed.OptionsColumn.AllowEdit = false;
            this.gridColumnMAIsSepaProcessed.OptionsColumn.ReadOnly = true;
            this.repositoryItemCheckEdit30.AutoHeight = false;
            this.repositoryItemCheckEdit30.Caption = "Check";
            this.repositoryItemCheckEdit30.Name = "repositoryItemCheckEdit30";
            this.gridColumnMASepaMandat.Caption = "SEPA Mandat";
            this.gridColumnMASepaMandat.FieldName = "SEPAMandatsreferenz";
            this.gridColumnMASepaMandat.Name = "gridColumnMASepaMandat";
            this.gridColumnMASEPAMandatsdatum.Caption = "SEPA Mandatsdatum";
            this.gridColumnMASEPAMandatsdatum.ColumnEdit = this.repositoryItemDateEdit14;
            this.gridColumnMASEPAMandatsdatum.FieldName = "SEPAMandatsdatum";
            this.gridColumnMASEPAMandatsdatum.Name = "gridColumnMASEPAMandatsdatum";
            this.gridColumnMASEPAMandatsdatum.OptionsColumn.AllowEdit = false;
            this.gridColumnMASEPAMandatsdatum.OptionsColumn.ReadOnly = true;
            this.repositoryItemDateEdit14.AutoHeight = false;
            this.repositoryItemDateEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                    .Combo)
            });
            this.repositoryItemDateEdit14.CalendarTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                        .Combo)
                });
            this.repositoryItemDateEdit14.Name = "repositoryItemDateEdit14";
            this.gridColumnMASEPACore.Caption = "SEPA COR";
            this.gridColumnMASEPACore.FieldName = "usedSepaCoreVerfahren";
            this.gridColumnMASEPACore.Name = "gridColumnMASEPACore";
            this.gridColumnMASEPACore.OptionsColumn.AllowEdit = false;
            this.gridColumnMASEPACore.OptionsColumn.ReadOnly = true;
            this.gridColumnMASEPAStateAbfolge.Caption = "SEPA State";
            this.gridColumnMASEPAStateAbfolge.FieldName = "SEPAStateAbbuchungAbfolge";
            this.gridColumnMASEPAStateAbfolge.Name = "gridColumnMASEPAStateAbfolge";
            this.gridColumnMASEPAStateAbfolge.OptionsColumn.AllowEdit = false;
            this.gridColumnMASEPAStateAbfolge.OptionsColumn.ReadOnly = true;
            this.gridColumnMASEPAAbbuchungstag.Caption = "SEPA Einzugsdatum";
            this.gridColumnMASEPAAbbuchungstag.ColumnEdit = this.repositoryItemDateEdit15;
            this.gridColumnMASEPAAbbuchungstag.FieldName = "calculatedPaymentDay";
            this.gridColumnMASEPAAbbuchungstag.Name = "gridColumnMASEPAAbbuchungstag";
            this.gridColumnMASEPAAbbuchungstag.OptionsColumn.AllowEdit = false;
            this.gridColumnMASEPAAbbuchungstag.OptionsColumn.ReadOnly = true;
            this.repositoryItemDateEdit15.AutoHeight = false;
            this.repositoryItemDateEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                    .Combo)
            });
            this.repositoryItemDateEdit15.CalendarTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                        .Combo)
                });
            this.repositoryItemDateEdit15.Name = "repositoryItemDateEdit15";
            this.gridColumnMASEPAEndToEnd.Caption = "SEPA EndToEnd";
            this.gridColumnMASEPAEndToEnd.FieldName = "EndToEndReference";
            this.gridColumnMASEPAEndToEnd.Name = "gridColumnMASEPAEndToEnd";
            this.gridColumnUrsprungsREDatum.Caption = "RE Datum Ursprung";
            this.gridColumnUrsprungsREDatum.ColumnEdit = this.repositoryItemDateEdit20;
            this.gridColumnUrsprungsREDatum.FieldName = "UrsprungsREDatum";
            this.gridColumnUrsprungsREDatum.Name = "gridColumnUrsprungsREDatum";
            this.gridColumnUrsprungsREDatum.UnboundType =
                DevExpress.Data.UnboundColumnType.DateTime;
            this.gridColumnUrsprungsREDatum.Visible = true;
            this.gridColumnUrsprungsREDatum.VisibleIndex = 13;
            this.repositoryItemDateEdit20.AutoHeight = false;
            this.repositoryItemDateEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                    .Combo)
            });
            this.repositoryItemDateEdit20.CalendarTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                        .Combo)
                });
            this.repositoryItemDateEdit20.Name = "repositoryItemDateEdit20";
            this.gridColumnFaelligkeitUrsprungsrechnung.Caption = "Ursprungsfälligkeit";
            this.gridColumnFaelligkeitUrsprungsrechnung.ColumnEdit = this.repositoryItemDateEdit21;
            this.gridColumnFaelligkeitUrsprungsrechnung.FieldName = "FaelligkeitUrsprung";
            this.gridColumnFaelligkeitUrsprungsrechnung.Name = "gridColumnFaelligkeitUrsprungsrechnung";
            this.gridColumnFaelligkeitUrsprungsrechnung.UnboundType =
                DevExpress.Data.UnboundColumnType.DateTime;
            this.gridColumnFaelligkeitUrsprungsrechnung.Visible = true;
            this.gridColumnFaelligkeitUrsprungsrechnung.VisibleIndex = 14;
            this.repositoryItemDateEdit21.AutoHeight = false;
            this.repositoryItemDateEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                    .Combo)
            });
            this.repositoryItemDateEdit21.CalendarTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                        .Combo)
                });
            this.repositoryItemDateEdit21.Name = "repositoryItemDateEdit21";
            this.gridColumnKostenstelleMA.Caption = "Kostenstelle";
            this.gridColumnKostenstelleMA.FieldName = "Kostenstelle";
            this.gridColumnKostenstelleMA.Name = "gridColumnKostenstelleMA";
            this.gridColumnKostenstelleMA.OptionsColumn.AllowEdit = false;
            this.gridColumnKostenstelleMA.OptionsColumn.ReadOnly = true;
            this.gridColumnLanguageMahnungen.Caption = "Sprache";
            this.gridColumnLanguageMahnungen.FieldName = "language";
            this.gridColumnLanguageMahnungen.Name = "gridColumnLanguageMahnungen";
            this.gridColumnLanguageMahnungen.OptionsColumn.AllowEdit = false;
            this.gridColumnLanguageMahnungen.OptionsColumn.ReadOnly = true;
            this.gridColMahnungenZahlungUeberfaelligInTagen.Caption =
                "Zahlung überfällig in Tagen";
            this.gridColMahnungenZahlungUeberfaelligInTagen.FieldName = "daysOverPayment";
            this.gridColMahnungenZahlungUeberfaelligInTagen.Name =
                "gridColMahnungenZahlungUeberfaelligInTagen";
            this.gridColMahnungenZahlungUeberfaelligInTagen.OptionsColumn.AllowEdit = false;
            this.gridColMahnungenZahlungUeberfaelligInTagen.OptionsColumn.ReadOnly = true;
            this.gridColMahnungenZahlungUeberfaelligInTagen.UnboundType =
                DevExpress.Data.UnboundColumnType.Integer;
            this.gridColMahnungenZahlungUeberfaelligInTagen.Visible = true;
            this.gridColMahnungenZahlungUeberfaelligInTagen.VisibleIndex = 15;
            this.colBuchungsvermerkVertrag3.Caption = "Buchungsvermerk Vertrag";
            this.colBuchungsvermerkVertrag3.ColumnEdit = this.repositoryItemMemoEdit11;
            this.colBuchungsvermerkVertrag3.FieldName = "BuchungsvermerkTarif";
            this.colBuchungsvermerkVertrag3.Name = "colBuchungsvermerkVertrag3";
            this.colBuchungsvermerkVertrag3.OptionsColumn.AllowEdit = false;
            this.colBuchungsvermerkVertrag3.OptionsColumn.ReadOnly = true;
            this.repositoryItemMemoEdit11.Name = "repositoryItemMemoEdit11";
            this.gridColumnDokView.Caption = "DokView";
            this.gridColumnDokView.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumnDokView.FieldName = "DokView";
            this.gridColumnDokView.Name = "gridColumnDokView";
            this.gridColumnDokView.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnDokView.Visible = true;
            this.gridColumnDokView.VisibleIndex = 16;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                    {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemTextEdit14.AutoHeight = false;
            this.repositoryItemTextEdit14.Mask.EditMask = "c";
            this.repositoryItemTextEdit14.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit14.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit14.Name = "repositoryItemTextEdit14";
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                    {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "c2";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.Mask.EditMask = "c2";
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                    .Combo)
            });
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines
                    .Combo)
            });
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Veranstalter")
            });
            this.repositoryItemLookUpEdit2.DisplayMember = "DisplayName";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "VeranstalterAdresse.TNID";
            this.repositoryItemCheckEdit17.AutoHeight = false;
            this.repositoryItemCheckEdit17.Caption = "Check";
            this.repositoryItemCheckEdit17.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit17.DisplayValueChecked = "Gutschrift";
            this.repositoryItemCheckEdit17.DisplayValueUnchecked = "Rechnung";
            this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
            this.gridView4.GridControl = this.gridControlMahnungen;
            this.gridView4.Name = "gridView4";
            this.lblAddNotiz.AllowHtmlString = true;
            this.lblAddNotiz.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAddNotiz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddNotiz.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblAddNotiz.ImageOptions.SvgImage");
            this.lblAddNotiz.Location = new System.Drawing.Point(886, 12);
            this.lblAddNotiz.Name = "lblAddNotiz";
            this.lblAddNotiz.Size = new System.Drawing.Size(36, 36);
            this.lblAddNotiz.StyleController = this.layoutControl1;
            this.lblAddNotiz.TabIndex = 41;
            this.lblAddNotiz.ToolTip = "Zu diesen Kurs liegen Notizen vor";
            this.lblAddNotiz.Click += new System.EventHandler(this.lblAddNotiz_Click);
            this.lblOpenPerson.AllowHtmlString = true;
            this.lblOpenPerson.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOpenPerson.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOpenPerson.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblOpenPerson.ImageOptions.SvgImage");
            this.lblOpenPerson.Location = new System.Drawing.Point(220, 12);
            this.lblOpenPerson.Name = "lblOpenPerson";
            this.lblOpenPerson.Size = new System.Drawing.Size(36, 36);
            this.lblOpenPerson.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Personendaten";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text =
                @"öffnen Sie das Adressbuch, um die Personendaten, die mit dem ausgewählten Datensatz verknüpft sind einzusehen.";
            superToolTip1.Items.Add(toolTipTitleItem3);
            superToolTip1.Items.Add(toolTipItem17);
            this.lblOpenPerson.SuperTip = superToolTip1;
            this.lblOpenPerson.TabIndex = 36;
            this.lblOpenPerson.Click += new System.EventHandler(this.lblOpenPerson_Click);
            this.lblNotizenVorhanden.AllowHtmlString = true;
            this.lblNotizenVorhanden.Appearance.Image =
                global::MITETOR.Properties.Resources.InActiveStar;
            this.lblNotizenVorhanden.Appearance.ImageIndex = 23;
            this.lblNotizenVorhanden.Appearance.Options.UseImage = true;
            this.lblNotizenVorhanden.Appearance.Options.UseImageIndex = true;
            this.lblNotizenVorhanden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNotizenVorhanden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNotizenVorhanden.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblNotizenVorhanden.Location = new System.Drawing.Point(856, 12);
            this.lblNotizenVorhanden.Name = "lblNotizenVorhanden";
            this.lblNotizenVorhanden.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblNotizenVorhanden.Size = new System.Drawing.Size(26, 26);
            this.lblNotizenVorhanden.StyleController = this.layoutControl1;
            this.lblNotizenVorhanden.TabIndex = 40;
            this.lblNotizenVorhanden.ToolTip = "Zu diesen Kurs liegen Notizen vor";
            this.lblNotizenVorhanden.Click += new System.EventHandler(this.lblNotizenVorhanden_Click);
            this.navBarControl1.ActiveGroup = this.navBarGroupFinanzdatenPreFilter;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[]
            {
                this.navBarGroupFinanzdatenPreFilter,
                this.navBarGroupAnsichten,
                this.navBarGroupAnsichtenSpeichern,
                this.navBarGroupVorlagen,
                this.navBarGroupDokumente_MitEmail,
                this.navBarGroupESR,
                this.navBarGroupDTA,
                this.navBarGroupMahnungen,
                this.navBarGroupChanges,
                this.navBarGroupExtraFilter,
                this.navBarGroupMultiSel,
                this.navBarGroupSEPA
            });
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[]
            {
                this.navBarItemAnsichtSpeichern,
                this.navBarItemExportXLS,
                this.navBarItemExportPDF,
                this.navBarItemPrint,
                this.navBarItemStandardAnsichtSpeichern,
                this.navBarItemDTAErstellen,
                this.navBarItemDTAKontrolle,
                this.navBarItemESRErzeugen,
                this.navBarItemESRScheine,
                this.navBarItemESRSonderBuchungen,
                this.navBarItemMultiselectionAktivieren,
                this.navBarItemMultiselektionDeaktivieren,
                this.navBarItemMahnungEins,
                this.navBarItemMahnung2,
                this.navBarItemESREinlesen,
                this.navBarItemForDeletion,
                this.navBarItemZahlungBearbeiten,
                this.navBarItemTeilbetragBuchen,
                this.navBarItemZahlungsArtAendern,
                this.navBarItemREHauptFormular,
                this.navBarItemspezielleKursrechnungErstellen,
                this.navBarItemSpezielleTarifrechnungErstellen,
                this.navBarItemAdressbuchOeffnen,
                this.navBarItemMahnungDrucken,
                this.navBarItemGutschriftErstellen,
                this.navBarItemRechnungsEmpfaengerAendern,
                this.navBarItemStorno,
                this.navBarItemRESplit,
                this.navBarItemTeilGutschrift,
                this.navBarItemDeleteMahnung,
                this.navBarItemStornoPlusProdukt,
                this.navBarItemKonsistenzcheck,
                this.navBarItemSammelrechungssplit,
                this.navBarItemKonsistenzRechnungen,
                this.navBarItemShowExtraForm,
                this.navBarItemGutschriftUeberarbeiten,
                this.navBarItemREHauptformularPerEmail,
                this.navBarItemShowKursDetails,
                this.navBarItemMahnungUeberarbeiten,
                this.navBarItemMahnstufe3,
                this.navBarItemKassenBankagbleichUeberschreiben,
                this.navBarItemDeepReload,
                this.navBarItemSEPAErstellen,
                this.navBarItemAddReport,
                this.navBarItemSepaKontrolle,
                this.navBarItemLexwareErstellen,
                this.navBarItemWindataSchnittstelle,
                this.navBarItemTeilbetragsBearbeitung,
                this.navBarItemEinzelRechnungIOhneBuchhaltung,
                this.navBarItemSEPAPreCheck,
                this.navBarItemSEPAAufbereitung,
                this.navBarItemSEPABankabgleich,
                this.navBarItemMahnungenMassenBearbeitung,
                this.navBarItemGutschriftenerstellenUndEMail,
                this.navBarItemGutschriftenErzeugenUndDrucken,
                this.navBarItemMassenRechnungErzeugen,
                this.navBarItemDatevSchnittstelle,
                this.navBarItemKursleiterAbrechungRueckabwickeln,
                this.navBarItemKompletteAktualisierung,
                this.navBarItemCAMT52Einlesen,
                this.navBarItemSEPAGutschriftenErzeugen,
                this.navBarItemSammelrechnungErstellen,
                this.navBarItemUniDcodeFile,
                this.navbarItemSEPADateiCheckBack,
                this.navBarItemQuittungen,
                this.navBarItemBMDSchnittstelle,
                this.navBarItemPatchDocs,
                this.navBarItemChangeInvoiceWithBookingMechanism,
                this.navBarItemSEPAStateCheck,
                this.navBarItemExtraCostErlöskontoNachtragen,
                this.navBarItemRENrNeuBerechnen,
                this.navBarItemChangePreiskategorie,
                this.navBarItemTerminOrgaQuabetec22,
                this.navBarItemExportToExcelMarked,
                this.navBarItemExcelReExport,
                this.navBarItemCAMTCSV
            });
            this.navBarControl1.Location = new System.Drawing.Point(12, 12);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 204;
            this.navBarControl1.Size = new System.Drawing.Size(204, 625);
            this.navBarControl1.TabIndex = 15;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.Click += new System.EventHandler(this.navBarControl1_Click);
            this.navBarGroupFinanzdatenPreFilter.Caption = "Filter";
            this.navBarGroupFinanzdatenPreFilter.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroupFinanzdatenPreFilter.Expanded = true;
            this.navBarGroupFinanzdatenPreFilter.GroupClientHeight = 152;
            this.navBarGroupFinanzdatenPreFilter.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupFinanzdatenPreFilter.Name = "navBarGroupFinanzdatenPreFilter";
            this.navBarGroupControlContainer2.Controls.Add(this.layoutControl2);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(200, 151);
            this.navBarGroupControlContainer2.TabIndex = 1;
            this.layoutControl2.Controls.Add(this.btnEntwertungenNachladen);
            this.layoutControl2.Controls.Add(this.lstJahreszahlen);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroupNavBarFinanzfilter;
            this.layoutControl2.Size = new System.Drawing.Size(200, 151);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            this.btnEntwertungenNachladen.Location = new System.Drawing.Point(12, 117);
            this.btnEntwertungenNachladen.Name = "btnEntwertungenNachladen";
            this.btnEntwertungenNachladen.Size = new System.Drawing.Size(176, 22);
            this.btnEntwertungenNachladen.StyleController = this.layoutControl2;
            this.btnEntwertungenNachladen.TabIndex = 5;
            this.btnEntwertungenNachladen.Text = "Entwertungen nachladen";
            this.btnEntwertungenNachladen.Click += new System.EventHandler(this.btnEntwertungenNachladen_Click);
            this.lstJahreszahlen.Location = new System.Drawing.Point(12, 12);
            this.lstJahreszahlen.Name = "lstJahreszahlen";
            this.lstJahreszahlen.Size = new System.Drawing.Size(176, 101);
            this.lstJahreszahlen.StyleController = this.layoutControl2;
            this.lstJahreszahlen.TabIndex = 4;
            this.lstJahreszahlen.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lstJahreszahlen_ItemCheck);
            this.layoutControlGroupNavBarFinanzfilter.CustomizationFormText = "layoutControlGroupNavBarFinanzfilter";
            this.layoutControlGroupNavBarFinanzfilter.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean
                .True;
            this.layoutControlGroupNavBarFinanzfilter.GroupBordersVisible = false;
            this.layoutControlGroupNavBarFinanzfilter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.lcilstJahreszahlen,
                this.lcibtnEntwertungenNachladen
            });
            this.layoutControlGroupNavBarFinanzfilter.Name = "layoutControlGroupNavBarFinanzfilter";
            this.layoutControlGroupNavBarFinanzfilter.Size = new System.Drawing.Size(200, 151);
            this.layoutControlGroupNavBarFinanzfilter.TextVisible = false;
            this.lcilstJahreszahlen.Control = this.lstJahreszahlen;
            this.lcilstJahreszahlen.CustomizationFormText = "layoutControlItem8";
            this.lcilstJahreszahlen.Location = new System.Drawing.Point(0, 0);
            this.lcilstJahreszahlen.Name = "layoutControlItem8";
            this.lcilstJahreszahlen.Size = new System.Drawing.Size(180, 105);
            this.lcilstJahreszahlen.TextSize = new System.Drawing.Size(0, 0);
            this.lcilstJahreszahlen.TextVisible = false;
            this.lcibtnEntwertungenNachladen.Control = this.btnEntwertungenNachladen;
            this.lcibtnEntwertungenNachladen.CustomizationFormText = "layoutControlItem9";
            this.lcibtnEntwertungenNachladen.Location = new System.Drawing.Point(0, 105);
            this.lcibtnEntwertungenNachladen.Name = "layoutControlItem9";
            this.lcibtnEntwertungenNachladen.Size = new System.Drawing.Size(180, 26);
            this.lcibtnEntwertungenNachladen.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnEntwertungenNachladen.TextVisible = false;
            this.navBarGroupControlContainer1.Controls.Add(this.filterControl1);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(204, 145);
            this.navBarGroupControlContainer1.TabIndex = 0;
            this.filterControl1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.filterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterControl1.Enabled = false;
            this.filterControl1.Location = new System.Drawing.Point(0, 0);
            this.filterControl1.Name = "filterControl1";
            this.filterControl1.NodeSeparatorHeight = 2;
            this.filterControl1.ShowActionButtonMode = DevExpress.XtraEditors.ShowActionButtonMode.Hide;
            this.filterControl1.Size = new System.Drawing.Size(204, 145);
            this.filterControl1.SourceControl = this.genewr;
            this.filterControl1.TabIndex = 5;
            this.filterControl1.Text = "filterControl1";
            this.navBarGroupAnsichten.Caption = "gespeicherte Ansichten";
            this.navBarGroupAnsichten.Expanded = true;
            this.navBarGroupAnsichten.Name = "navBarGroupAnsichten";
            this.navBarGroupAnsichtenSpeichern.Caption = "Administration";
            this.navBarGroupAnsichtenSpeichern.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[]
            {
                new NavBarItemLink(this.navBarItemStandardAnsichtSpeichern),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAnsichtSpeichern),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemExportXLS),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemExportPDF),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPrint),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemForDeletion),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAdressbuchOeffnen),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKonsistenzcheck),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKonsistenzRechnungen),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemShowExtraForm),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemShowKursDetails),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAddReport),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemLexwareErstellen),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemWindataSchnittstelle),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDatevSchnittstelle),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKompletteAktualisierung),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBMDSchnittstelle),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPatchDocs),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemExtraCostErlöskontoNachtragen),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemExportToExcelMarked),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemExcelReExport)
            });
            this.navBarGroupAnsichtenSpeichern.Name = "navBarGroupAnsichtenSpeichern";
            this.navBarItemStandardAnsichtSpeichern.Caption = "Standard Ansicht Speichern";
            this.navBarItemStandardAnsichtSpeichern.Name = "navBarItemStandardAnsichtSpeichern";
            this.navBarItemStandardAnsichtSpeichern.Visible = false;
            this.navBarItemStandardAnsichtSpeichern.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemStandardAnsichtSpeichern_LinkClicked);
            this.navBarItemAnsichtSpeichern.Caption = "Ansicht Speichern";
            this.navBarItemAnsichtSpeichern.Name = "navBarItemAnsichtSpeichern";
            this.navBarItemAnsichtSpeichern.Visible = false;
            this.navBarItemAnsichtSpeichern.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemAnsichtSpeichern_LinkClicked);
            this.navBarItemExportXLS.Caption = "Export XLS";
            this.navBarItemExportXLS.Name = "navBarItemExportXLS";
            this.navBarItemExportXLS.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemExportXLS_LinkClicked);
            this.navBarItemExportPDF.Caption = "Export PDF";
            this.navBarItemExportPDF.Name = "navBarItemExportPDF";
            this.navBarItemExportPDF.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemExportPDF_LinkClicked);
            this.navBarItemPrint.Caption = "Liste Drucken";
            this.navBarItemPrint.Name = "navBarItemPrint";
            this.navBarItemPrint.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemPrint_LinkClicked);
            this.navBarItemForDeletion.Caption = "zur Löschung vorsehen";
            this.navBarItemForDeletion.Name = "navBarItemForDeletion";
            this.navBarItemForDeletion.Visible = false;
            this.navBarItemForDeletion.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemForDeletion_LinkClicked);
            this.navBarItemAdressbuchOeffnen.Caption = "Kunde im Adressbuch öffnen";
            this.navBarItemAdressbuchOeffnen.Name = "navBarItemAdressbuchOeffnen";
            this.navBarItemAdressbuchOeffnen.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemAdressbuchOeffnen_LinkClicked);
            this.navBarItemKonsistenzcheck.Caption = "Konsistenzcheck Umsatzsteuer";
            this.navBarItemKonsistenzcheck.Name = "navBarItemKonsistenzcheck";
            this.navBarItemKonsistenzcheck.Visible = false;
            this.navBarItemKonsistenzcheck.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemKonsistenzcheck_LinkClicked);
            this.navBarItemKonsistenzRechnungen.Caption = "Konsistenzcheck Rechnungen";
            this.navBarItemKonsistenzRechnungen.Name = "navBarItemKonsistenzRechnungen";
            this.navBarItemKonsistenzRechnungen.Visible = false;
            this.navBarItemKonsistenzRechnungen.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemKonsistenzRechnungen_LinkClicked);
            this.navBarItemShowExtraForm.Caption = "Alle Daten zeigen";
            this.navBarItemShowExtraForm.Name = "navBarItemShowExtraForm";
            this.navBarItemShowExtraForm.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemShowExtraForm_LinkClicked);
            this.navBarItemShowKursDetails.Caption = "Kursdetails";
            this.navBarItemShowKursDetails.Name = "navBarItemShowKursDetails";
            this.navBarItemShowKursDetails.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemShowKursDetails_LinkClicked);
            this.navBarItemAddReport.Caption = "Reports";
            this.navBarItemAddReport.Name = "navBarItemAddReport";
            this.navBarItemAddReport.Visible = false;
            this.navBarItemAddReport.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemAddReport_LinkClicked);
            this.navBarItemLexwareErstellen.Caption = "Lexware Schnittstelle";
            this.navBarItemLexwareErstellen.Name = "navBarItemLexwareErstellen";
            this.navBarItemLexwareErstellen.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemLexwareErstellen_LinkClicked);
            this.navBarItemWindataSchnittstelle.Caption = "Abacus Schnittstelle";
            this.navBarItemWindataSchnittstelle.Name = "navBarItemWindataSchnittstelle";
            this.navBarItemWindataSchnittstelle.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemWindataSchnittstelle_LinkClicked);
            this.navBarItemDatevSchnittstelle.Caption = "Datev Schnittstelle";
            this.navBarItemDatevSchnittstelle.Name = "navBarItemDatevSchnittstelle";
            this.navBarItemDatevSchnittstelle.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemDatevSchnittstelle_LinkClicked);
            this.navBarItemKompletteAktualisierung.Caption = "Daten komplett neuladen";
            this.navBarItemKompletteAktualisierung.Name = "navBarItemKompletteAktualisierung";
            this.navBarItemKompletteAktualisierung.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemKompletteAktualisierung_LinkClicked);
            this.navBarItemBMDSchnittstelle.Caption = "BMD Schnittstelle";
            this.navBarItemBMDSchnittstelle.Name = "navBarItemBMDSchnittstelle";
            this.navBarItemBMDSchnittstelle.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemBMDSchnittstelle_LinkClicked);
            this.navBarItemPatchDocs.Caption = "Patch Dokumente";
            this.navBarItemPatchDocs.Name = "navBarItemPatchDocs";
            this.navBarItemPatchDocs.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemPatchDocs_LinkClicked);
            this.navBarItemExtraCostErlöskontoNachtragen.Caption = "Erlöskonto Extrakosten nachtragen";
            this.navBarItemExtraCostErlöskontoNachtragen.Name = "navBarItemExtraCostErlöskontoNachtragen";
            toolTipTitleItem4.Text = "Spezial Funktion";
            toolTipItem18.Text =
                resources.GetString("toolTipItem14.Text");
            superToolTip2.Items.Add(toolTipTitleItem4);
            superToolTip2.Items.Add(toolTipItem18);
            this.navBarItemExtraCostErlöskontoNachtragen.SuperTip = superToolTip2;
            this.navBarItemExtraCostErlöskontoNachtragen.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemExtraCostErlöskontoNachtragen_LinkClicked);
            this.navBarItemExportToExcelMarked.Caption = "Export Excel (markiert als verarbeitet)";
            this.navBarItemExportToExcelMarked.Name = "navBarItemExportToExcelMarked";
            this.navBarItemExportToExcelMarked.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemExportToExcelMarked_LinkClicked);
            this.navBarItemExcelReExport.Caption = "Stapel nach Excel exportieren";
            this.navBarItemExcelReExport.Name = "navBarItemExcelReExport";
            this.navBarItemExcelReExport.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemExcelReExport_LinkClicked);
            this.navBarGroupVorlagen.Caption = "Einzeldokumente";
            this.navBarGroupVorlagen.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[]
            {
                new NavBarItemLink(this.navBarItemREHauptFormular),
                new NavBarItemLink(this.navBarItemspezielleKursrechnungErstellen),
                new NavBarItemLink(this.navBarItemSpezielleTarifrechnungErstellen),
                new NavBarItemLink(this.navBarItemGutschriftErstellen)
            });
            this.navBarGroupVorlagen.Name = "navBarGroupVorlagen";
            this.navBarGroupVorlagen.Visible = false;
            this.navBarItemREHauptFormular.Caption = "Rechnung erstellen";
            this.navBarItemREHauptFormular.Name = "navBarItemREHauptFormular";
            this.navBarItemREHauptFormular.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemREHauptFormular_LinkClicked);
            this.navBarItemspezielleKursrechnungErstellen.Caption = "spezielle Kursrechnung";
            this.navBarItemspezielleKursrechnungErstellen.Name =
                "navBarItemspezielleKursrechnungErstellen";
            this.navBarItemspezielleKursrechnungErstellen.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemspezielleKursrechnungErstellen_LinkClicked);
            this.navBarItemSpezielleTarifrechnungErstellen.Caption = "spezielle Tarifrechnung";
            this.navBarItemSpezielleTarifrechnungErstellen.Name =
                "navBarItemSpezielleTarifrechnungErstellen";
            this.navBarItemSpezielleTarifrechnungErstellen.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemSpezielleTarifrechnungErstellen_LinkClicked);
            this.navBarItemGutschriftErstellen.Caption = "Gutschrift erstellen";
            this.navBarItemGutschriftErstellen.Name = "navBarItemGutschriftErstellen";
            this.navBarItemGutschriftErstellen.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemGutschriftErstellen_LinkClicked);
            this.navBarGroupDokumente_MitEmail.Caption = "Dokumente erzeugen";
            this.navBarGroupDokumente_MitEmail.Expanded = true;
            this.navBarGroupDokumente_MitEmail.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[]
            {
                new NavBarItemLink(this.navBarItemMassenRechnungErzeugen),
                new NavBarItemLink(this.navBarItemGutschriftenErzeugenUndDrucken),
                new NavBarItemLink(this.navBarItemREHauptformularPerEmail),
                new NavBarItemLink(this.navBarItemGutschriftenerstellenUndEMail),
                new NavBarItemLink(this.navBarItemEinzelRechnungIOhneBuchhaltung),
                new NavBarItemLink(this.navBarItemQuittungen)
            });
            this.navBarGroupDokumente_MitEmail.Name = "navBarGroupDokumente_MitEmail";
            this.navBarItemMassenRechnungErzeugen.Caption = "Rechnungen drucken";
            this.navBarItemMassenRechnungErzeugen.Name = "navBarItemMassenRechnungErzeugen";
            toolTipTitleItem5.Text = "Rechnungen Erstellen";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text =
                "Wenn eine Rechnung ausgewählt ist, dann öffnet sich der Text Editor.\r\nBei mehreren ausgewählten Dokumenten wird der Druck auf dem Standarddrucker angestoßen.";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem19);
            this.navBarItemMassenRechnungErzeugen.SuperTip = superToolTip3;
            this.navBarItemMassenRechnungErzeugen.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemMassenRechnungErzeugen_LinkClicked);
            this.navBarItemGutschriftenErzeugenUndDrucken.Caption = "Gutschriften drucken";
            this.navBarItemGutschriftenErzeugenUndDrucken.Name =
                "navBarItemGutschriftenErzeugenUndDrucken";
            toolTipTitleItem6.Text = "Gutschriften erstellen";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text =
                "Wenn eine Gutschrift ausgewählt ist, dann öffnet sich der Text Editor.\r\nBei mehreren ausgewählten Dokumenten wird der Druck auf dem Standarddrucker angestoßen.";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem20);
            this.navBarItemGutschriftenErzeugenUndDrucken.SuperTip = superToolTip4;
            this.navBarItemGutschriftenErzeugenUndDrucken.LinkClicked +=
                new NavBarLinkEventHandler(this.navBarItemGutschriftenErzeugenUndDrucken_LinkClicked);
            this.navBarItemREHauptformularPerEmail.Caption = "Rechnung erstellen und versenden";
            this.navBarItemREHauptformularPerEmail.Name = "navBarItemREHauptformularPerEmail";
        }
    }
}
