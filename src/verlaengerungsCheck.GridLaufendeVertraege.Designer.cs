using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;

namespace MITETOR
{
	public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
	{


		private void InitializeComponentPart2()
		{
			DevExpress.Utils.SuperToolTip super = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();

			this.gridVerlaengerung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colFromDate,
				this.colToDate,
				this.colExpired,
				this.colBuchungsvermerk,
				this.colAnmeldeart,
				this.colQuitByCustomer,
				this.gridColumnTarifMitgliedschaftsname,
				this.gridColumnKunde,
				this.colSelected,
				this.colQuitContractReaspn,
				this.gridColumnKündigungseingang2,
				this.gridColumnRabatt,
				this.colID,
				this.gridColumnreduziert2,
				this.colMifareCardWired,
				this.colKursExtras,
				this.colTarifExtras,
				this.colKursname,
				this.colKursGruppe,
				this.colAnzahlUebrig,
				this.gridColumnZahlart,
				this.colVertragsbestaetigung,
				this.colREEmpfaenger,
				this.colLaufendDateCreated,
				this.colLaufendCreator,
				this.colEWVTicket,
				this.colSEPAMandat,
				this.gridColumnOPMandateDate,
				this.gridColumnRabattWertLaufendeVertraege,
				this.gridColumnRabattkarteProzentLaufendeVertraege,
				this.colKursnummer,
				this.colDateToCancel,
				this.gridColumnLanguageRunningContract,
				this.colGutscheincode,
				this.gridColumnIsPaused,
				this.gridColumnPauseStart,
				this.gridColumnPauseEnd,
				this.gridColumnStorno2,
				this.gridColumnPauseReason,
				this.colInternaloteCurrent,
				this.gridColumnHasInvoice,
				this.gridColumnInvoiceCount,
				this.gridColumnLastUnpaidInvoice,
				this.gridColumnLastPaidInvoice,
				this.coldateCreate,
				this.gridColumnvorgemerkteVoucher2,
				this.colanmeldungGenerated,
				this.coldocIDBooking,
				this.gridColumnAnzTermine
			});
			this.gridVerlaengerung.GridControl = this.dGVVerlaengerung;
			this.gridVerlaengerung.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "hasConfirmedContract", null, @"""Verträge: ""{0}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, ""),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AbweichenerRabattbetrag", this.gridColumnRabattWertLaufendeVertraege, @"""Rabatte:""{0:c}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "AbweichenderRabattbetrag", this.gridColumnRabattWertLaufendeVertraege, @"""Anzahl Rabatte:""{0:c}")
			});
			this.gridVerlaengerung.Name = "gridVerlaengerung";
			this.gridVerlaengerung.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
			this.gridVerlaengerung.OptionsClipboard.AllowCsvFormat = DevExpress.Utils.DefaultBoolean.True;
			this.gridVerlaengerung.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
			this.gridVerlaengerung.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
			this.gridVerlaengerung.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
			this.gridVerlaengerung.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
			this.gridVerlaengerung.OptionsDetail.EnableMasterViewMode = false;
			this.gridVerlaengerung.OptionsDetail.ShowDetailTabs = false;
			this.gridVerlaengerung.OptionsFind.AlwaysVisible = true;
			this.gridVerlaengerung.OptionsSelection.MultiSelect = true;
			this.gridVerlaengerung.OptionsView.ShowDetailButtons = false;
			this.gridVerlaengerung.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
			this.gridVerlaengerung.RowStyle += this.gridVerlaengerung_RowStyle;
			this.gridVerlaengerung.ShowingEditor += this.gridVerlaengerung_ShowingEditor;
			this.gridVerlaengerung.CustomUnboundColumnData += this.gridVerlaengerung_CustomUnboundColumnData;
			//colFromDate
			this.colFromDate.Caption = "Gültig seit";
			this.colFromDate.ColumnEdit = this.repositoryItemDateEdit1;
			this.colFromDate.FieldName = "FromDate";
			this.colFromDate.Name = "colFromDate";
			this.colFromDate.OptionsColumn.AllowEdit = false;
			this.colFromDate.OptionsColumn.ReadOnly = true;
			this.colFromDate.Visible = true;
			this.colFromDate.VisibleIndex = 3;
			this.colFromDate.Width = 71;
			//repositoryItemDateEdit1
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			//colToDate
			this.colToDate.Caption = "Gültig bis";
			this.colToDate.ColumnEdit = this.repositoryItemDateEditGueltigBisLaufendeVertraege;
			this.colToDate.FieldName = "ToDate";
			this.colToDate.Name = "colToDate";
			this.colToDate.OptionsColumn.AllowEdit = false;
			this.colToDate.OptionsColumn.ReadOnly = true;
			this.colToDate.Visible = true;
			this.colToDate.VisibleIndex = 4;
			this.colToDate.Width = 86;
			//repositoryItemDateEditGueltigBisLaufendeVertraege
			this.repositoryItemDateEditGueltigBisLaufendeVertraege.AutoHeight = false;
			this.repositoryItemDateEditGueltigBisLaufendeVertraege.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEditGueltigBisLaufendeVertraege.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.repositoryItemDateEditGueltigBisLaufendeVertraege.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemDateEditGueltigBisLaufendeVertraege.Name = "repositoryItemDateEditGueltigBisLaufendeVertraege";
			this.repositoryItemDateEditGueltigBisLaufendeVertraege.Validating += this.repositoryItemDateEditGueltigBisLaufendeVertraege_Validating;
			//colExpired
			this.colExpired.ColumnEdit = this.repositoryItemCheckEdit1;
			this.colExpired.FieldName = "Expired";
			this.colExpired.Name = "colExpired";
			this.colExpired.OptionsColumn.ReadOnly = true;
			this.colExpired.Visible = true;
			this.colExpired.VisibleIndex = 5;
			this.colExpired.Width = 64;
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "Check";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			//colBuchungsvermerk
			this.colBuchungsvermerk.FieldName = "Buchungsvermerk";
			this.colBuchungsvermerk.Name = "colBuchungsvermerk";
			this.colBuchungsvermerk.OptionsColumn.AllowEdit = false;
			this.colBuchungsvermerk.OptionsColumn.ReadOnly = true;
			this.colBuchungsvermerk.Visible = true;
			this.colBuchungsvermerk.VisibleIndex = 6;
			this.colBuchungsvermerk.Width = 64;
			//colAnmeldeart
			this.colAnmeldeart.FieldName = "Anmeldeart";
			this.colAnmeldeart.Name = "colAnmeldeart";
			this.colAnmeldeart.OptionsColumn.AllowEdit = false;
			this.colAnmeldeart.OptionsColumn.ReadOnly = true;
			this.colAnmeldeart.Visible = true;
			this.colAnmeldeart.VisibleIndex = 7;
			this.colAnmeldeart.Width = 95;
			//colQuitByCustomer
			this.colQuitByCustomer.Caption = "Durch Kunde gekündigt";
			this.colQuitByCustomer.ColumnEdit = this.repQuitContract;
			this.colQuitByCustomer.FieldName = "QuitByCustomer";
			this.colQuitByCustomer.Name = "colQuitByCustomer";
			this.colQuitByCustomer.OptionsColumn.AllowEdit = false;
			this.colQuitByCustomer.OptionsColumn.ReadOnly = true;
			this.colQuitByCustomer.Width = 64;
			this.repQuitContract.AutoHeight = false;
			this.repQuitContract.Caption = "Check";
			this.repQuitContract.Name = "repQuitContract";
			this.repQuitContract.CheckedChanged += this.repQuitContract_CheckedChanged;
			//gridColumnTarifMitgliedschaftsname
			this.gridColumnTarifMitgliedschaftsname.Caption = "Tarif- | Mitgliedschaftsname";
			this.gridColumnTarifMitgliedschaftsname.FieldName = "Description";
			this.gridColumnTarifMitgliedschaftsname.Name = "gridColumnTarifMitgliedschaftsname";
			this.gridColumnTarifMitgliedschaftsname.OptionsColumn.AllowEdit = false;
			this.gridColumnTarifMitgliedschaftsname.OptionsColumn.ReadOnly = true;
			this.gridColumnTarifMitgliedschaftsname.Visible = true;
			this.gridColumnTarifMitgliedschaftsname.VisibleIndex = 8;
			this.gridColumnTarifMitgliedschaftsname.Width = 71;
			//gridColumnKunde
			this.gridColumnKunde.Caption = "Kunde";
			this.gridColumnKunde.FieldName = "participantName";
			this.gridColumnKunde.Name = "gridColumnKunde";
			this.gridColumnKunde.OptionsColumn.AllowEdit = false;
			this.gridColumnKunde.OptionsColumn.ReadOnly = true;
			this.gridColumnKunde.Visible = true;
			this.gridColumnKunde.VisibleIndex = 2;
			this.gridColumnKunde.Width = 119;
			//colSelected
			this.colSelected.Caption = "Verlängern";
			this.colSelected.ColumnEdit = this.repProlongue;
			this.colSelected.FieldName = "Selected";
			this.colSelected.Name = "colSelected";
			this.colSelected.Visible = true;
			this.colSelected.VisibleIndex = 0;
			this.colSelected.Width = 60;
			this.repProlongue.AutoHeight = false;
			this.repProlongue.Caption = "Check";
			this.repProlongue.Name = "repProlongue";
			this.repProlongue.CheckedChanged += this.repProlongue_CheckedChanged;
			//colQuitContractReaspn
			this.colQuitContractReaspn.Caption = "Kündigungsgrund";
			this.colQuitContractReaspn.ColumnEdit = this.repQuitReason;
			this.colQuitContractReaspn.FieldName = "ContractQuitReason";
			this.colQuitContractReaspn.Name = "colQuitContractReaspn";
			this.colQuitContractReaspn.OptionsColumn.AllowEdit = false;
			this.colQuitContractReaspn.OptionsColumn.ReadOnly = true;
			this.colQuitContractReaspn.Width = 67;
			this.repQuitReason.AutoHeight = false;
			this.repQuitReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repQuitReason.Name = "repQuitReason";
			//gridColumnKündigungseingang2
			this.gridColumnKündigungseingang2.Caption = "Kündigungseingang";
			this.gridColumnKündigungseingang2.ColumnEdit = this.repQuitDate;
			this.gridColumnKündigungseingang2.FieldName = "dateQuitedOutOfConract";
			this.gridColumnKündigungseingang2.Name = "gridColumnKündigungseingang2";
			this.gridColumnKündigungseingang2.OptionsColumn.AllowEdit = false;
			this.gridColumnKündigungseingang2.OptionsColumn.ReadOnly = true;
			this.gridColumnKündigungseingang2.Width = 67;
			this.repQuitDate.AutoHeight = false;
			this.repQuitDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repQuitDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.repQuitDate.Mask.UseMaskAsDisplayFormat = true;
			this.repQuitDate.Name = "repQuitDate";
			//gridColumnRabatt
			this.gridColumnRabatt.Caption = "Rabatt";
			this.gridColumnRabatt.ColumnEdit = this.repositoryItemCheckEdit2;
			this.gridColumnRabatt.FieldName = "RabattCard";
			this.gridColumnRabatt.Name = "gridColumnRabatt";
			this.gridColumnRabatt.OptionsColumn.AllowEdit = false;
			this.gridColumnRabatt.OptionsColumn.ReadOnly = true;
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Caption = "Check";
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			//colID
			this.colID.Caption = "V-Nr";
			this.colID.FieldName = "AutoIDNMTeilnehmerTarife";
			this.colID.Name = "colID";
			this.colID.OptionsColumn.AllowEdit = false;
			this.colID.OptionsColumn.ReadOnly = true;
			this.colID.Visible = true;
			this.colID.VisibleIndex = 1;
			this.colID.Width = 47;
			//gridColumnreduziert2
			this.gridColumnreduziert2.Caption = "reduziert";
			this.gridColumnreduziert2.ColumnEdit = this.repositoryItemCheckEditGuenstigerPreis;
			this.gridColumnreduziert2.FieldName = "verguenstigterPreis";
			this.gridColumnreduziert2.Name = "gridColumnreduziert2";
			this.repositoryItemCheckEditGuenstigerPreis.AutoHeight = false;
			this.repositoryItemCheckEditGuenstigerPreis.Caption = "Check";
			this.repositoryItemCheckEditGuenstigerPreis.Name = "repositoryItemCheckEditGuenstigerPreis";
			this.repositoryItemCheckEditGuenstigerPreis.Click += this.repositoryItemCheckEditGuenstigerPreis_Click;
			//colMifareCardWired
			this.colMifareCardWired.Caption = "Kartenzuordnung";
			this.colMifareCardWired.ColumnEdit = this.repositoryItemCheckEdit3;
			this.colMifareCardWired.FieldName = "isMifareWired";
			this.colMifareCardWired.Name = "colMifareCardWired";
			this.colMifareCardWired.OptionsColumn.AllowEdit = false;
			this.colMifareCardWired.OptionsColumn.ReadOnly = true;
			this.repositoryItemCheckEdit3.AutoHeight = false;
			this.repositoryItemCheckEdit3.Caption = "Check";
			this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
			//colKursExtras
			this.colKursExtras.Caption = "Sonderkosten Kurse";
			this.colKursExtras.FieldName = "getGebuchteKursExtras";
			this.colKursExtras.Name = "colKursExtras";
			this.colKursExtras.OptionsColumn.AllowEdit = false;
			this.colKursExtras.OptionsColumn.ReadOnly = true;
			this.colKursExtras.Visible = true;
			this.colKursExtras.VisibleIndex = 9;
			//colTarifExtras
			this.colTarifExtras.Caption = "Sonderkosten Tarife";
			this.colTarifExtras.FieldName = "getGebuchteTarifExtras";
			this.colTarifExtras.Name = "colTarifExtras";
			this.colTarifExtras.OptionsColumn.AllowEdit = false;
			this.colTarifExtras.OptionsColumn.ReadOnly = true;
			this.colTarifExtras.Visible = true;
			this.colTarifExtras.VisibleIndex = 10;
			//colKursname
			this.colKursname.Caption = "Kursname";
			this.colKursname.FieldName = "DisplayedKursName";
			this.colKursname.Name = "colKursname";
			this.colKursname.OptionsColumn.AllowEdit = false;
			this.colKursname.OptionsColumn.ReadOnly = true;
			this.colKursname.Visible = true;
			this.colKursname.VisibleIndex = 11;
			//colKursGruppe
			this.colKursGruppe.Caption = "Kursgruppe";
			this.colKursGruppe.FieldName = "CourseGrouping";
			this.colKursGruppe.Name = "colKursGruppe";
			this.colKursGruppe.OptionsColumn.AllowEdit = false;
			this.colKursGruppe.OptionsColumn.ReadOnly = true;
			//colAnzahlUebrig
			this.colAnzahlUebrig.Caption = "Anzahl Eintritt";
			this.colAnzahlUebrig.ColumnEdit = this.repositoryItemSpinEditAnzahlEintritt;
			this.colAnzahlUebrig.FieldName = "CountDatesLeft";
			this.colAnzahlUebrig.Name = "colAnzahlUebrig";
			this.colAnzahlUebrig.OptionsColumn.AllowEdit = false;
			this.colAnzahlUebrig.OptionsColumn.ReadOnly = true;
			this.repositoryItemSpinEditAnzahlEintritt.AutoHeight = false;
			this.repositoryItemSpinEditAnzahlEintritt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEditAnzahlEintritt.Name = "repositoryItemSpinEditAnzahlEintritt";
			this.repositoryItemSpinEditAnzahlEintritt.Validating += this.repositoryItemSpinEditAnzahlEintritt_Validating;
			//gridColumnZahlart
			this.gridColumnZahlart.Caption = "Zahlart";
			this.gridColumnZahlart.FieldName = "paymentMethod";
			this.gridColumnZahlart.Name = "gridColumnZahlart";
			this.gridColumnZahlart.OptionsColumn.AllowEdit = false;
			this.gridColumnZahlart.OptionsColumn.ReadOnly = true;
			this.gridColumnZahlart.Visible = true;
			this.gridColumnZahlart.VisibleIndex = 12;
			//colVertragsbestaetigung
			this.colVertragsbestaetigung.Caption = "Vertrag liegt vor";
			this.colVertragsbestaetigung.ColumnEdit = this.repositoryItemCheckEditVertragBestaetigt;
			this.colVertragsbestaetigung.FieldName = "hasConfirmedContract";
			this.colVertragsbestaetigung.Name = "colVertragsbestaetigung";
			this.repositoryItemCheckEditVertragBestaetigt.AutoHeight = false;
			this.repositoryItemCheckEditVertragBestaetigt.Caption = "Check";
			this.repositoryItemCheckEditVertragBestaetigt.Name = "repositoryItemCheckEditVertragBestaetigt";
			this.repositoryItemCheckEditVertragBestaetigt.CheckedChanged += this.repositoryItemCheckEditVertragBestaetigt_CheckedChanged;
			//colREEmpfaenger
			this.colREEmpfaenger.Caption = "Rechnungsempfänger";
			this.colREEmpfaenger.FieldName = "invoiceReceiver";
			this.colREEmpfaenger.Name = "colREEmpfaenger";
			this.colREEmpfaenger.OptionsColumn.AllowEdit = false;
			this.colREEmpfaenger.OptionsColumn.ReadOnly = true;
			this.colREEmpfaenger.Visible = true;
			this.colREEmpfaenger.VisibleIndex = 13;
			//colLaufendDateCreated
			this.colLaufendDateCreated.Caption = "aufgenommen am";
			this.colLaufendDateCreated.ColumnEdit = this.repositoryItemDateEdit14;
			this.colLaufendDateCreated.FieldName = "dateCreate";
			this.colLaufendDateCreated.Name = "colLaufendDateCreated";
			this.colLaufendDateCreated.OptionsColumn.AllowEdit = false;
			this.colLaufendDateCreated.OptionsColumn.ReadOnly = true;
			this.repositoryItemDateEdit14.AutoHeight = false;
			this.repositoryItemDateEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit14.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit14.Name = "repositoryItemDateEdit14";
			//colLaufendCreator
			this.colLaufendCreator.Caption = "aufgenommenDurch";
			this.colLaufendCreator.FieldName = "Creator";
			this.colLaufendCreator.Name = "colLaufendCreator";
			this.colLaufendCreator.OptionsColumn.AllowEdit = false;
			this.colLaufendCreator.OptionsColumn.ReadOnly = true;
			//colEWVTicket
			this.colEWVTicket.Caption = "EWVTicket erzeugt";
			this.colEWVTicket.ColumnEdit = this.repositoryItemCheckEdit6;
			this.colEWVTicket.FieldName = "ewvTicketPrinted";
			this.colEWVTicket.Name = "colEWVTicket";
			this.colEWVTicket.OptionsColumn.AllowEdit = false;
			this.colEWVTicket.OptionsColumn.ReadOnly = true;
			this.repositoryItemCheckEdit6.AutoHeight = false;
			this.repositoryItemCheckEdit6.Caption = "Check";
			this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
			//colSEPAMandat
			this.colSEPAMandat.Caption = "SEPA Mandatsreferenz";
			this.colSEPAMandat.FieldName = "SEPAMandatsReference";
			this.colSEPAMandat.Name = "colSEPAMandat";
			this.colSEPAMandat.OptionsColumn.AllowEdit = false;
			this.colSEPAMandat.OptionsColumn.ReadOnly = true;
			//gridColumnOPMandateDate
			this.gridColumnOPMandateDate.Caption = "SEPA Mandatserstellung";
			this.gridColumnOPMandateDate.FieldName = "contractAndSepaConfirmedDate";
			this.gridColumnOPMandateDate.Name = "gridColumnOPMandateDate";
			this.gridColumnOPMandateDate.OptionsColumn.AllowEdit = false;
			this.gridColumnOPMandateDate.OptionsColumn.ReadOnly = true;
			//gridColumnRabattWertLaufendeVertraege
			this.gridColumnRabattWertLaufendeVertraege.Caption = "Rabattkarte Wert";
			this.gridColumnRabattWertLaufendeVertraege.ColumnEdit = this.repositoryItemSpinEdit2;
			this.gridColumnRabattWertLaufendeVertraege.CustomizationCaption = "Rabattkarte Wert";
			this.gridColumnRabattWertLaufendeVertraege.FieldName = "abweichenderRabattkartenwert";
			this.gridColumnRabattWertLaufendeVertraege.Name = "gridColumnRabattWertLaufendeVertraege";
			this.gridColumnRabattWertLaufendeVertraege.OptionsColumn.AllowEdit = false;
			this.gridColumnRabattWertLaufendeVertraege.OptionsColumn.ReadOnly = true;
			this.repositoryItemSpinEdit2.AutoHeight = false;
			this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit2.Mask.EditMask = "c2";
			this.repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
			//gridColumnRabattkarteProzentLaufendeVertraege
			this.gridColumnRabattkarteProzentLaufendeVertraege.Caption = "Rabattkarte Prozent";
			this.gridColumnRabattkarteProzentLaufendeVertraege.ColumnEdit = this.repositoryItemSpinEdit3;
			this.gridColumnRabattkarteProzentLaufendeVertraege.Name = "gridColumnRabattkarteProzentLaufendeVertraege";
			this.gridColumnRabattkarteProzentLaufendeVertraege.OptionsColumn.AllowEdit = false;
			this.gridColumnRabattkarteProzentLaufendeVertraege.OptionsColumn.ReadOnly = true;
			this.repositoryItemSpinEdit3.AutoHeight = false;
			this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit3.Mask.EditMask = "p1";
			this.repositoryItemSpinEdit3.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
			//colKursnummer
			this.colKursnummer.FieldName = "Kursnummer";
			this.colKursnummer.Name = "colKursnummer";
			this.colKursnummer.OptionsColumn.AllowEdit = false;
			this.colKursnummer.OptionsColumn.ReadOnly = true;
			//colDateToCancel
			this.colDateToCancel.Caption = "dateToCancel";
			this.colDateToCancel.FieldName = "DateToCancelTheContract";
			this.colDateToCancel.Name = "colDateToCancel";
			this.colDateToCancel.OptionsColumn.AllowEdit = false;
			this.colDateToCancel.OptionsColumn.ReadOnly = true;
			//gridColumnLanguageRunningContract
			this.gridColumnLanguageRunningContract.Caption = "Sprache";
			this.gridColumnLanguageRunningContract.FieldName = "CustomerLanguage";
			this.gridColumnLanguageRunningContract.Name = "gridColumnLanguageRunningContract";
			this.gridColumnLanguageRunningContract.OptionsColumn.AllowEdit = false;
			this.gridColumnLanguageRunningContract.OptionsColumn.ReadOnly = true;
			//colGutscheincode
			this.colGutscheincode.Caption = "Gutschein Code";
			this.colGutscheincode.FieldName = "GutscheinCode";
			this.colGutscheincode.Name = "colGutscheincode";
			this.colGutscheincode.OptionsColumn.AllowEdit = false;
			this.colGutscheincode.OptionsColumn.ReadOnly = true;
			//gridColumnIsPaused
			this.gridColumnIsPaused.Caption = "ist Pausiert";
			this.gridColumnIsPaused.ColumnEdit = this.repositoryItemCheckEdit16;
			this.gridColumnIsPaused.FieldName = "gridColumnIsPaused";
			this.gridColumnIsPaused.Name = "gridColumnIsPaused";
			this.gridColumnIsPaused.OptionsColumn.AllowEdit = false;
			this.gridColumnIsPaused.OptionsColumn.ReadOnly = true;
			this.gridColumnIsPaused.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.repositoryItemCheckEdit16.AutoHeight = false;
			this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
			//gridColumnPauseStart
			this.gridColumnPauseStart.Caption = "Beginn Pause";
			this.gridColumnPauseStart.ColumnEdit = this.repositoryItemDateEdit2;
			this.gridColumnPauseStart.FieldName = "gridColumnPauseStart";
			this.gridColumnPauseStart.Name = "gridColumnPauseStart";
			this.gridColumnPauseStart.OptionsColumn.AllowEdit = false;
			this.gridColumnPauseStart.OptionsColumn.ReadOnly = true;
			this.gridColumnPauseStart.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
			//gridColumnPauseEnd
			this.gridColumnPauseEnd.Caption = "Ende Pause";
			this.gridColumnPauseEnd.ColumnEdit = this.repositoryItemDateEdit13;
			this.gridColumnPauseEnd.FieldName = "gridColumnPauseEnd";
			this.gridColumnPauseEnd.Name = "gridColumnPauseEnd";
			this.gridColumnPauseEnd.OptionsColumn.AllowEdit = false;
			this.gridColumnPauseEnd.OptionsColumn.ReadOnly = true;
			this.gridColumnPauseEnd.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
			this.repositoryItemDateEdit13.AutoHeight = false;
			this.repositoryItemDateEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit13.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit13.Name = "repositoryItemDateEdit13";
			//gridColumnStorno2
			this.gridColumnStorno2.Caption = "Storno";
			this.gridColumnStorno2.ColumnEdit = this.repositoryItemCheckEdit17;
			this.gridColumnStorno2.FieldName = "isStorno";
			this.gridColumnStorno2.Name = "gridColumnStorno2";
			this.gridColumnStorno2.OptionsColumn.AllowEdit = false;
			this.gridColumnStorno2.OptionsColumn.ReadOnly = true;
			this.repositoryItemCheckEdit17.AutoHeight = false;
			this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
			//gridColumnPauseReason
			this.gridColumnPauseReason.Caption = "Pausierungsgrund";
			this.gridColumnPauseReason.FieldName = "pauseReason";
			this.gridColumnPauseReason.Name = "gridColumnPauseReason";
			this.gridColumnPauseReason.OptionsColumn.AllowEdit = false;
			this.gridColumnPauseReason.OptionsColumn.ReadOnly = true;
			this.gridColumnPauseReason.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			//colInternaloteCurrent
			this.colInternaloteCurrent.Caption = "interne Notiz";
			this.colInternaloteCurrent.ColumnEdit = this.repositoryItemMemoEdit1;
			this.colInternaloteCurrent.FieldName = "InternalNote";
			this.colInternaloteCurrent.Name = "colInternaloteCurrent";
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			//gridColumnHasInvoice
			this.gridColumnHasInvoice.Caption = "RE-erzeugt";
			this.gridColumnHasInvoice.ColumnEdit = this.repositoryItemCheckEdit19;
			this.gridColumnHasInvoice.FieldName = "hasInvoice";
			this.gridColumnHasInvoice.Name = "gridColumnHasInvoice";
			this.gridColumnHasInvoice.OptionsColumn.AllowEdit = false;
			this.gridColumnHasInvoice.OptionsColumn.ReadOnly = true;
			this.repositoryItemCheckEdit19.AutoHeight = false;
			this.repositoryItemCheckEdit19.Name = "repositoryItemCheckEdit19";
			//gridColumnInvoiceCount
			this.gridColumnInvoiceCount.Caption = "RE-Anz";
			this.gridColumnInvoiceCount.FieldName = "InvoiceCount";
			this.gridColumnInvoiceCount.Name = "gridColumnInvoiceCount";
			this.gridColumnInvoiceCount.OptionsColumn.AllowEdit = false;
			this.gridColumnInvoiceCount.OptionsColumn.ReadOnly = true;
			//gridColumnLastUnpaidInvoice
			this.gridColumnLastUnpaidInvoice.Caption = "RE-offen";
			this.gridColumnLastUnpaidInvoice.FieldName = "LastUnpaidInvoice";
			this.gridColumnLastUnpaidInvoice.Name = "gridColumnLastUnpaidInvoice";
			this.gridColumnLastUnpaidInvoice.OptionsColumn.AllowEdit = false;
			this.gridColumnLastUnpaidInvoice.OptionsColumn.ReadOnly = true;
			//gridColumnLastPaidInvoice
			this.gridColumnLastPaidInvoice.Caption = "RE-bez";
			this.gridColumnLastPaidInvoice.FieldName = "LastPaidInvoice";
			this.gridColumnLastPaidInvoice.Name = "gridColumnLastPaidInvoice";
			this.gridColumnLastPaidInvoice.OptionsColumn.AllowEdit = false;
			this.gridColumnLastPaidInvoice.OptionsColumn.ReadOnly = true;
			//coldateCreate
			this.coldateCreate.Caption = "Buchungsdatum";
			this.coldateCreate.ColumnEdit = this.repositoryItemDateEdit18;
			this.coldateCreate.FieldName = "dateCreate";
			this.coldateCreate.Name = "coldateCreate";
			this.coldateCreate.Visible = true;
			this.coldateCreate.VisibleIndex = 14;
			this.repositoryItemDateEdit18.AutoHeight = false;
			this.repositoryItemDateEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit18.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit18.Name = "repositoryItemDateEdit18";
			//gridColumnvorgemerkteVoucher2
			this.gridColumnvorgemerkteVoucher2.Caption = "vorgemerkte Voucher";
			this.gridColumnvorgemerkteVoucher2.FieldName = "PreDocumentedVoucherCodes";
			this.gridColumnvorgemerkteVoucher2.Name = "gridColumnvorgemerkteVoucher2";
			this.gridColumnvorgemerkteVoucher2.OptionsColumn.AllowEdit = false;
			this.gridColumnvorgemerkteVoucher2.OptionsColumn.ReadOnly = true;
			//colanmeldungGenerated
			this.colanmeldungGenerated.Caption = "An-Bestätig.";
			this.colanmeldungGenerated.ColumnEdit = this.repositoryItemCheckEdit20;
			this.colanmeldungGenerated.FieldName = "anmeldungGenerated";
			this.colanmeldungGenerated.Name = "colanmeldungGenerated";
			this.colanmeldungGenerated.OptionsColumn.AllowEdit = false;
			this.repositoryItemCheckEdit20.AutoHeight = false;
			this.repositoryItemCheckEdit20.Name = "repositoryItemCheckEdit20";
			//coldocIDBooking
			this.coldocIDBooking.Caption = "Doc ID";
			this.coldocIDBooking.FieldName = "docIDBooking";
			this.coldocIDBooking.Name = "coldocIDBooking";
			this.coldocIDBooking.OptionsColumn.AllowEdit = false;
			//gridColumnAnzTermine
			this.gridColumnAnzTermine.Caption = "anz Termine";
			this.gridColumnAnzTermine.FieldName = "AnzTermine";
			this.gridColumnAnzTermine.Name = "gridColumnAnzTermine";
			this.gridColumnAnzTermine.OptionsColumn.AllowEdit = false;
			this.gridColumnAnzTermine.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.repositoryItemDateEdit3.AutoHeight = false;
			this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
			this.repositoryItemPopupContainerEdit1.AutoHeight = false;
			this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
			this.gridView2.GridControl = this.dGVVerlaengerung;
			this.gridView2.Name = "gridView2";
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumnBetrag2 });
			this.gridView1.GridControl = this.dGVVerlaengerung;
			this.gridView1.Name = "gridView1";
			this.gridColumnBetrag2.Caption = "Betrag";
			this.gridColumnBetrag2.Name = "gridColumnBetrag2";
			this.gridColumnBetrag2.Visible = true;
			this.gridColumnBetrag2.VisibleIndex = 0;
			this.barButtonItemAuswahlverarbeitenmitEinzeldateneingabe.Caption = "Auswahl verarbeiten mit Einzeldateneingabe";
			this.barButtonItemAuswahlverarbeitenmitEinzeldateneingabe.Id = 3;
			this.barButtonItemAuswahlverarbeitenmitEinzeldateneingabe.Name = "barButtonItemAuswahlverarbeitenmitEinzeldateneingabe";
			this.barButtonItemAuswahlverarbeitenmitEinzeldateneingabe.ItemClick += this.barButtonItem4_ItemClick;
			this.barButtonItemAbbrechen.Caption = "Abbrechen";
			this.barButtonItemAbbrechen.Id = 4;
			this.barButtonItemAbbrechen.Name = "barButtonItemAbbrechen";
			this.barSubItemDaten.Caption = "Daten";
			this.barSubItemDaten.Id = 5;
			this.barSubItemDaten.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBeendeteVerträge),
				new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemlaufendeVerträge),
				new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemTagebisEnde)
			});
			this.barSubItemDaten.Name = "barSubItemDaten";
			this.barButtonItemBeendeteVerträge.Caption = "Beendete Verträge";
			this.barButtonItemBeendeteVerträge.Id = 1;
			this.barButtonItemBeendeteVerträge.Name = "barButtonItemBeendeteVerträge";
			this.barButtonItemBeendeteVerträge.ItemClick += this.barButtonItem2_ItemClick;
			this.barButtonItemlaufendeVerträge.Caption = "laufende Verträge";
			this.barButtonItemlaufendeVerträge.Id = 2;
			this.barButtonItemlaufendeVerträge.Name = "barButtonItemlaufendeVerträge";
			this.barButtonItemlaufendeVerträge.ItemClick += this.barButtonItem3_ItemClick;
			this.barEditItemTagebisEnde.Caption = "Tage bis Ende";
			this.barEditItemTagebisEnde.Edit = this.repSpinDays;
			this.barEditItemTagebisEnde.Id = 6;
			this.barEditItemTagebisEnde.Name = "barEditItemTagebisEnde";
			//toolTipTitleItem
			toolTipTitleItem.Text = "Tage bis zum Vertragsende";
			//toolTipItem
			toolTipItem.LeftIndent = 6;
			//super
			super.Items.Add(toolTipTitleItem);
			super.Items.Add(toolTipItem);
			this.barEditItemTagebisEnde.SuperTip = super;
			this.repSpinDays.AutoHeight = false;
			this.repSpinDays.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			this.repSpinDays.MaxLength = 3;
			this.repSpinDays.MaxValue = new decimal(new int[] { 360, 0, 0, 0 });
			this.repSpinDays.Name = "repSpinDays";
			this.barButtonItemaktuelleArbeitsliste.Caption = "aktuelle Arbeitsliste";
			this.barButtonItemaktuelleArbeitsliste.Id = 0;
			this.barButtonItemaktuelleArbeitsliste.Name = "barButtonItemaktuelleArbeitsliste";
			this.barButtonItemaktuelleArbeitsliste.ItemClick += this.barButtonItem1_ItemClick;
			this.ribbonControl1.ApplicationButtonText = null;
			this.ribbonControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.ribbonControl1.ExpandCollapseItem,
				this.barButtonItemaktuelleArbeitsliste,
				this.barButtonItemBeendeteVerträge,
				this.barButtonItemlaufendeVerträge,
				this.barButtonItemAuswahlverarbeitenmitEinzeldateneingabe,
				this.barButtonItemAbbrechen,
				this.barSubItemDaten,
				this.barEditItemTagebisEnde,
				this.barButtonItemAlleAuswaehlen,
				this.barButtonItemAlleEintraegeDeselektieren,
				this.barButtonItemVerarbeiten,
				this.barButtonItemAllContracts,
				this.barButtonItemKuendigungenVerarbeiten,
				this.barCheckItemmitRabattkarten,
				this.barButtonItemSaveLAyout,
				this.barButtonItemPrintPdf
			});
			this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl1.MaxItemId = 9;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
				this.ribbonPageMitgliedschaftenverlängern,
				this.ribbonPageAdministration
			});
			this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repSpinDays });
			this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
			this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
			this.ribbonControl1.ShowToolbarCustomizeItem = false;
			this.ribbonControl1.Size = new System.Drawing.Size(1216, 116);
			this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
			this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			this.ribbonControl1.Visible = false;
			this.barButtonItemAlleAuswaehlen.Caption = "Alle Einträge auswählen";
			this.barButtonItemAlleAuswaehlen.Id = 1;
			this.barButtonItemAlleAuswaehlen.Name = "barButtonItemAlleAuswaehlen";
			this.barButtonItemAlleAuswaehlen.ItemClick += this.barButtonItemAlleAuswaehlen_ItemClick;
			this.barButtonItemAlleEintraegeDeselektieren.Caption = "Alle Einträge abwählen";
			this.barButtonItemAlleEintraegeDeselektieren.Id = 2;
			this.barButtonItemAlleEintraegeDeselektieren.Name = "barButtonItemAlleEintraegeDeselektieren";
			this.barButtonItemVerarbeiten.Caption = "Auswahl verarbeiten ohne Eingabeaufforderung";
			this.barButtonItemVerarbeiten.Id = 3;
			this.barButtonItemVerarbeiten.Name = "barButtonItemVerarbeiten";
			this.barButtonItemVerarbeiten.ItemClick += this.barButtonItemVerarbeiten_ItemClick;
			this.barButtonItemAllContracts.Caption = "Alle Verträge";
			this.barButtonItemAllContracts.Id = 4;
			this.barButtonItemAllContracts.Name = "barButtonItemAllContracts";
			this.barButtonItemAllContracts.ItemClick += this.barButtonItemAllContracts_ItemClick;
			this.barButtonItemKuendigungenVerarbeiten.Caption = "Kündigungen verarbeiten";
			this.barButtonItemKuendigungenVerarbeiten.Id = 5;
			this.barButtonItemKuendigungenVerarbeiten.Name = "barButtonItemKuendigungenVerarbeiten";
			this.barButtonItemKuendigungenVerarbeiten.ItemClick += this.barButtonItemKuendigungenVerarbeiten_ItemClick;
			this.barCheckItemmitRabattkarten.Caption = "mit Rabattkarten";
			this.barCheckItemmitRabattkarten.Id = 6;
			this.barCheckItemmitRabattkarten.Name = "barCheckItemmitRabattkarten";
			this.barCheckItemmitRabattkarten.CheckedChanged += this.barCheckItem1_CheckedChanged;
			this.barButtonItemSaveLAyout.Caption = "Ansicht speichern";
			this.barButtonItemSaveLAyout.Id = 7;
			this.barButtonItemSaveLAyout.Name = "barButtonItemSaveLAyout";
			this.barButtonItemSaveLAyout.ItemClick += this.barButtonItemSaveLAyout_ItemClick;
			this.barButtonItemPrintPdf.Caption = "Als PDF exportieren";
			this.barButtonItemPrintPdf.Id = 8;
			this.barButtonItemPrintPdf.Name = "barButtonItemPrintPdf";
			this.barButtonItemPrintPdf.ItemClick += this.barButtonItemPrintPdf_ItemClick;
			this.ribbonPageMitgliedschaftenverlängern.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
				this.ribbonPageGroupTools,
				this.ribbonPageGroupVerarbeitung,
				this.ribbonPageGroupDatenfiltern,
				this.ribbonPageGroupZeitraum,
				this.ribbonPageGroupKündigungen,
				this.ribbonPageGroupAnsichten
			});
			this.ribbonPageMitgliedschaftenverlängern.Name = "ribbonPageMitgliedschaftenverlängern";
			this.ribbonPageMitgliedschaftenverlängern.Text = "Mitgliedschaften verlängern";
			this.ribbonPageGroupTools.ItemLinks.Add(this.barButtonItemAuswahlverarbeitenmitEinzeldateneingabe);
			this.ribbonPageGroupTools.ItemLinks.Add(this.barButtonItemVerarbeiten);
			this.ribbonPageGroupTools.ItemLinks.Add(this.barButtonItemAbbrechen);
			this.ribbonPageGroupTools.Name = "ribbonPageGroupTools";
			this.ribbonPageGroupTools.Text = "Tools";
			this.ribbonPageGroupVerarbeitung.ItemLinks.Add(this.barButtonItemAlleAuswaehlen);
			this.ribbonPageGroupVerarbeitung.ItemLinks.Add(this.barButtonItemAlleEintraegeDeselektieren);
			this.ribbonPageGroupVerarbeitung.Name = "ribbonPageGroupVerarbeitung";
			this.ribbonPageGroupVerarbeitung.Text = "Verarbeitung";
			this.ribbonPageGroupDatenfiltern.ItemLinks.Add(this.barButtonItemaktuelleArbeitsliste);
			this.ribbonPageGroupDatenfiltern.ItemLinks.Add(this.barButtonItemBeendeteVerträge);
			this.ribbonPageGroupDatenfiltern.ItemLinks.Add(this.barButtonItemlaufendeVerträge);
			this.ribbonPageGroupDatenfiltern.ItemLinks.Add(this.barButtonItemAllContracts);
			this.ribbonPageGroupDatenfiltern.Name = "ribbonPageGroupDatenfiltern";
			this.ribbonPageGroupDatenfiltern.Text = "Daten filtern";
			this.ribbonPageGroupZeitraum.ItemLinks.Add(this.barEditItemTagebisEnde);
			this.ribbonPageGroupZeitraum.ItemLinks.Add(this.barCheckItemmitRabattkarten);
			this.ribbonPageGroupZeitraum.Name = "ribbonPageGroupZeitraum";
			this.ribbonPageGroupZeitraum.Text = "Zeitraum";
			this.ribbonPageGroupKündigungen.ItemLinks.Add(this.barButtonItemKuendigungenVerarbeiten);
			this.ribbonPageGroupKündigungen.Name = "ribbonPageGroupKündigungen";
			this.ribbonPageGroupKündigungen.Text = "Kündigungen";
			this.ribbonPageGroupAnsichten.Name = "ribbonPageGroupAnsichten";
			this.ribbonPageGroupAnsichten.Text = "Ansichten";
			this.ribbonPageAdministration.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.ribbonPageGroupAdministration });
			this.ribbonPageAdministration.Name = "ribbonPageAdministration";
			this.ribbonPageAdministration.Text = "Administration";
			this.ribbonPageGroupAdministration.ItemLinks.Add(this.barButtonItemSaveLAyout);
			this.ribbonPageGroupAdministration.ItemLinks.Add(this.barButtonItemPrintPdf);
			this.ribbonPageGroupAdministration.Name = "ribbonPageGroupAdministration";
			this.ribbonPageGroupAdministration.Text = "Administration";
			this.navBarControl1.ActiveGroup = this.navBarGroupAnsichten;
			this.navBarControl1.Controls.Add(this.navBarGroupControlContainerWeiteres);
			this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
			this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroupAnsichten, this.navBarGroupFiltern, this.navBarGroupVerarbeiten, this.navBarGroupKuendigung, this.navBarGroupKartenVerarbeiten, this.navBarGroupZeitraum, this.navBarGroupFinanzen });
			this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] { this.navBarItemAktuelleArbeitsliste, this.navBarItemBeendeteVertraege, this.navBarItemLaufendeVertraege, this.navBarItemAlleVertraege, this.navBarItemMitEinzeldatenEingabe, this.navBarItemOhneEinzeldaten, this.navBarItemSelektieren, this.navBarItemAlleEintraegeAbwaehlen, this.navBarItemKuendigungen, this.navBarItemKarteLaden, this.navBarItemFinanzenAnzeigen, this.navBarItemPersonLaden, this.navBarItemEMailSchreiben, this.navBarItemVerlaengernMitNeuanlegen, this.navBarItemNichtVerknuepfteTarife, this.navBarItemBeendeteTarifeMitRestTerminen, this.navBarItemZahlungsartAnpassen, this.navBarItemEndAbrechnung, this.navBarItemRechnungsempfängerAnpassen, this.navBarItemVerlängernMitKursTerminErneuerung, this.navBarItemAbrechnungZurKündigungFreigegeben, this.navBarItemCheckZahlungsmethodenKonsistenz, this.navBarItemVerlängernOhneErweitertenRelationsbezug, this.navBarItemVertraegeZuruecklesen, this.navBarItemGutscheineErzeugen, this.navBarItemGutscheinCodesExportieren, this.navBarItemShowAllTNData, this.navBarItemKonstistenzKonten, this.navBarItemUndoVertragsVerlaengerung, this.navBarItemChangeDateValues, this.navBarItemChangeKindOfTarif, this.navBarItemPauseTimes, this.navBarItemMassenPausierung, this.navBarItemRactivateKuendigungen, this.navBarItemUndoVerlängerungWithoutInvoices, this.navBarItemFortschreibungen, this.navBarItemFortschreibungenKandidaten, this.navBarItemDatumsanalyseAktivieren, this.navBarItemCreateInvoice, this.navBarItemKonsistenzVertraegeTermine });
			this.navBarControl1.Location = new System.Drawing.Point(12, 12);
			this.navBarControl1.Name = "navBarControl1";
			this.navBarControl1.OptionsNavPane.ExpandedWidth = 438;
			this.navBarControl1.Size = new System.Drawing.Size(438, 623);
			this.navBarControl1.TabIndex = 2;
			this.navBarControl1.Text = "navBarControl1";
			this.navBarGroupAnsichten.Caption = "gespeicherte Ansichten";
			this.navBarGroupAnsichten.Name = "navBarGroupAnsichten";
			this.navBarGroupControlContainerWeiteres.Controls.Add(this.layoutControl2);
			this.navBarGroupControlContainerWeiteres.Name = "navBarGroupControlContainerWeiteres";
			this.navBarGroupControlContainerWeiteres.Size = new System.Drawing.Size(434, 88);
			this.navBarGroupControlContainerWeiteres.TabIndex = 0;
			this.layoutControl2.Controls.Add(this.spinEditTageBisEnde);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.layoutControl2.Size = new System.Drawing.Size(434, 88);
			this.layoutControl2.TabIndex = 0;
			this.layoutControl2.Text = "layoutControl2";
			this.spinEditTageBisEnde.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spinEditTageBisEnde.Location = new System.Drawing.Point(12, 28);
			this.spinEditTageBisEnde.MenuManager = this.ribbonControl1;
			this.spinEditTageBisEnde.Name = "spinEditTageBisEnde";
			this.spinEditTageBisEnde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			this.spinEditTageBisEnde.Size = new System.Drawing.Size(410, 20);
			this.spinEditTageBisEnde.StyleController = this.layoutControl2;
			this.spinEditTageBisEnde.TabIndex = 4;
			this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lcispinEditTageBisEnde });
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(434, 88);
		}
	}
}
