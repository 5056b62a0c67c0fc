using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
    {
        /// <summary>
        /// Initial Settings
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(verlaengerungsCheck));
            this.gridColumnreduziert.ColumnEdit = this.repositoryItemCheckEdit14;
            this.gridColumnreduziert.FieldName = "verguenstigterPreis";
            this.gridColumnreduziert.Name = "gridColumnreduziert";
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            //
            // gridColumnKartenzuordnung
            //
            this.gridColumnKartenzuordnung.Caption = "Kartenzuordnung";
            this.gridColumnKartenzuordnung.ColumnEdit = this.repositoryItemCheckEdit15;
            this.gridColumnKartenzuordnung.FieldName = "isMifareWired";
            this.gridColumnKartenzuordnung.Name = "gridColumnKartenzuordnung";
            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.Caption = "Check";
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            //
            // gridColumnSonderkostenKurse
            //
            this.gridColumnSonderkostenKurse.Caption = "Sonderkosten Kurse";
            this.gridColumnSonderkostenKurse.FieldName = "getGebuchteKursExtras";
            this.gridColumnSonderkostenKurse.Name = "gridColumnSonderkostenKurse";
            this.gridColumnSonderkostenKurse.OptionsColumn.AllowEdit = false;
            this.gridColumnSonderkostenKurse.OptionsColumn.ReadOnly = true;
            this.gridColumnSonderkostenKurse.Visible = true;
            this.gridColumnSonderkostenKurse.VisibleIndex = 14;
            //
            // gridColumnSonderkostenTarife
            //
            this.gridColumnSonderkostenTarife.Caption = "Sonderkosten Tarife";
            this.gridColumnSonderkostenTarife.FieldName = "getGebuchteTarifExtras";
            this.gridColumnSonderkostenTarife.Name = "gridColumnSonderkostenTarife";
            this.gridColumnSonderkostenTarife.OptionsColumn.AllowEdit = false;
            this.gridColumnSonderkostenTarife.OptionsColumn.ReadOnly = true;
            this.gridColumnSonderkostenTarife.Visible = true;
            this.gridColumnSonderkostenTarife.VisibleIndex = 15;
            //
            // gridColumnKursname
            //
            this.gridColumnKursname.Caption = "Kursname";
            this.gridColumnKursname.FieldName = "DisplayedKursName";
            this.gridColumnKursname.Name = "gridColumnKursname";
            this.gridColumnKursname.OptionsColumn.AllowEdit = false;
            this.gridColumnKursname.OptionsColumn.ReadOnly = true;
            this.gridColumnKursname.Visible = true;
            this.gridColumnKursname.VisibleIndex = 16;
            //
            // gridColumnKursgruppe
            //
            this.gridColumnKursgruppe.Caption = "Kursgruppe";
            this.gridColumnKursgruppe.FieldName = "CourseGrouping";
            this.gridColumnKursgruppe.Name = "gridColumnKursgruppe";
            this.gridColumnKursgruppe.OptionsColumn.AllowEdit = false;
            this.gridColumnKursgruppe.OptionsColumn.ReadOnly = true;
            //
            // gridColumnAnzahlEintritt
            //
            this.gridColumnAnzahlEintritt.Caption = "Anzahl Eintritt";
            this.gridColumnAnzahlEintritt.FieldName = "CountDatesLeft";
            this.gridColumnAnzahlEintritt.Name = "gridColumnAnzahlEintritt";
            //
            // colFinalAccounted
            // 
            this.colFinalAccounted.Caption = "Final abgerechnet";
            this.colFinalAccounted.ColumnEdit = this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege;
            this.colFinalAccounted.FieldName = "isFinalAccounted";
            this.colFinalAccounted.Name = "colFinalAccounted";
            this.colFinalAccounted.OptionsColumn.AllowEdit = false;
            this.colFinalAccounted.OptionsColumn.ReadOnly = true;
            //
            // repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege
            //
            this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege.AutoHeight = false;
            this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege.Caption = "Check";
            this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege.Name = "repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege";
            this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege_CheckedChanged);
            //
            // colVertragLiegtVorBeendeteTarife
            //
            this.colVertragLiegtVorBeendeteTarife.Caption = "Vertrag liegt vor";
            this.colVertragLiegtVorBeendeteTarife.ColumnEdit = this.repositoryItemCheckEditVertragLiegtVorBeendet;
            this.colVertragLiegtVorBeendeteTarife.FieldName = "hasConfirmedContract";
            this.colVertragLiegtVorBeendeteTarife.Name = "colVertragLiegtVorBeendeteTarife";
            //
            // repositoryItemCheckEditVertragLiegtVorBeendet
            //
            this.repositoryItemCheckEditVertragLiegtVorBeendet.AutoHeight = false;
            this.repositoryItemCheckEditVertragLiegtVorBeendet.Caption = "Check";
            this.repositoryItemCheckEditVertragLiegtVorBeendet.Name = "repositoryItemCheckEditVertragLiegtVorBeendet";
            this.repositoryItemCheckEditVertragLiegtVorBeendet.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditVertragLiegtVorBeendet_CheckedChanged);
            //
            // colBeendetCreateDate
            //
            this.colBeendetCreateDate.Caption = "Aufgenommen am";
            this.colBeendetCreateDate.ColumnEdit = this.repositoryItemDateEdit15;
            this.colBeendetCreateDate.FieldName = "dateCreate";
            this.colBeendetCreateDate.Name = "colBeendetCreateDate";
            this.colBeendetCreateDate.OptionsColumn.AllowEdit = false;
            this.colBeendetCreateDate.OptionsColumn.ReadOnly = true;
            //
            // repositoryItemDateEdit15
            //
            this.repositoryItemDateEdit15.AutoHeight = false;
            this.repositoryItemDateEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit15.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit15.Name = "repositoryItemDateEdit15";
            //
            // colBeendetCreator
            //
            this.colBeendetCreator.Caption = "Aufgenommen von";
            this.colBeendetCreator.FieldName = "Creator";
            this.colBeendetCreator.Name = "colBeendetCreator";
            this.colBeendetCreator.OptionsColumn.AllowEdit = false;
            this.colBeendetCreator.OptionsColumn.ReadOnly = true;
            //
            // colSEPAMandatsreferenzQuitedContracts
            //
            this.colSEPAMandatsreferenzQuitedContracts.Caption = "SEPA Mandatsreferenz";
            this.colSEPAMandatsreferenzQuitedContracts.FieldName = "SEPAMandatsReference";
            this.colSEPAMandatsreferenzQuitedContracts.Name = "colSEPAMandatsreferenzQuitedContracts";
            this.colSEPAMandatsreferenzQuitedContracts.OptionsColumn.AllowEdit = false;
            this.colSEPAMandatsreferenzQuitedContracts.OptionsColumn.ReadOnly = true;
            //
            // gridColumnMandatsDateBeendet
            //
            this.gridColumnMandatsDateBeendet.Caption = "SEPA Mandatsdatum";
            this.gridColumnMandatsDateBeendet.FieldName = "contractAndSepaConfirmedDate";
            this.gridColumnMandatsDateBeendet.Name = "gridColumnMandatsDateBeendet";
            this.gridColumnMandatsDateBeendet.OptionsColumn.AllowEdit = false;
            this.gridColumnMandatsDateBeendet.OptionsColumn.ReadOnly = true;
            //
            // gridColumnRabattkarteProzentBeendet
            //
            this.gridColumnRabattkarteProzentBeendet.Caption = "Rabattkarte Prozent";
            this.gridColumnRabattkarteProzentBeendet.ColumnEdit = this.repositoryItemSpinEdit5;
            this.gridColumnRabattkarteProzentBeendet.FieldName = "AbweichenderProzentWert";
            this.gridColumnRabattkarteProzentBeendet.Name = "gridColumnRabattkarteProzentBeendet";
            this.gridColumnRabattkarteProzentBeendet.OptionsColumn.AllowEdit = false;
            this.gridColumnRabattkarteProzentBeendet.OptionsColumn.ReadOnly = true;
            //
            // repositoryItemSpinEdit5
            //
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            //
            // gridColumnRabattkarteWertBeendet
            //
            this.gridColumnRabattkarteWertBeendet.Caption = "Rabattkarte Wert";
            this.gridColumnRabattkarteWertBeendet.ColumnEdit = this.repositoryItemSpinEdit4;
            this.gridColumnRabattkarteWertBeendet.FieldName = "abweichenderRabattkartenwert";
            this.gridColumnRabattkarteWertBeendet.Name = "gridColumnRabattkarteWertBeendet";
            this.gridColumnRabattkarteWertBeendet.OptionsColumn.AllowEdit = false;
            this.gridColumnRabattkarteWertBeendet.OptionsColumn.ReadOnly = true;
            //
            // repositoryItemSpinEdit4
            //
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit4.Mask.EditMask = "c2";
            this.repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            //
            // gridColumnREEmpfaengerBeendet
            //
            this.gridColumnREEmpfaengerBeendet.Caption = "RE-Empfänger";
            this.gridColumnREEmpfaengerBeendet.FieldName = "invoiceReceiver";
            this.gridColumnREEmpfaengerBeendet.Name = "gridColumnREEmpfaengerBeendet";
            this.gridColumnREEmpfaengerBeendet.OptionsColumn.AllowEdit = false;
            this.gridColumnREEmpfaengerBeendet.OptionsColumn.ReadOnly = true;
            this.gridColumnREEmpfaengerBeendet.Visible = true;
            this.gridColumnREEmpfaengerBeendet.VisibleIndex = 17;
            //
            // colKursnummer1
            //
            this.colKursnummer1.Caption = "Kursnummer";
            this.colKursnummer1.FieldName = "Kursnummer";
            this.colKursnummer1.Name = "colKursnummer1";
            this.colKursnummer1.OptionsColumn.AllowEdit = false;
            this.colKursnummer1.OptionsColumn.ReadOnly = true;
            this.colKursnummer1.Visible = true;
            this.colKursnummer1.VisibleIndex = 18;
            //
            // gridColumnLanguageEndedContracts
            //
            this.gridColumnLanguageEndedContracts.Caption = "Sprache";
            this.gridColumnLanguageEndedContracts.FieldName = "CustomerLanguage";
            this.gridColumnLanguageEndedContracts.Name = "gridColumnLanguageEndedContracts";
            this.gridColumnLanguageEndedContracts.OptionsColumn.AllowEdit = false;
            this.gridColumnLanguageEndedContracts.OptionsColumn.ReadOnly = true;
            //
            // gridColumnStorno
            //
            this.gridColumnStorno.Caption = "Storno";
            this.gridColumnStorno.ColumnEdit = this.repositoryItemCheckEdit18;
            this.gridColumnStorno.FieldName = "isStorno";
            this.gridColumnStorno.Name = "gridColumnStorno";
            this.gridColumnStorno.OptionsColumn.AllowEdit = false;
            this.gridColumnStorno.OptionsColumn.ReadOnly = true;
            //
            // repositoryItemCheckEdit18
            //
            this.repositoryItemCheckEdit18.AutoHeight = false;
            this.repositoryItemCheckEdit18.Name = "repositoryItemCheckEdit18";
            //
            // gridColumnBeendetPauseStart
            //
            this.gridColumnBeendetPauseStart.Caption = "Beginn Pause";
            this.gridColumnBeendetPauseStart.ColumnEdit = this.repositoryItemDateEdit16;
            this.gridColumnBeendetPauseStart.FieldName = "gridColumnPauseStart";
            this.gridColumnBeendetPauseStart.Name = "gridColumnBeendetPauseStart";
            this.gridColumnBeendetPauseStart.OptionsColumn.AllowEdit = false;
            this.gridColumnBeendetPauseStart.OptionsColumn.ReadOnly = true;
            this.gridColumnBeendetPauseStart.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            //
            // repositoryItemDateEdit16
            //
            this.repositoryItemDateEdit16.AutoHeight = false;
            this.repositoryItemDateEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit16.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit16.Name = "repositoryItemDateEdit16";
            //
            // gridColumnBeendetPauseEnd
            //
            this.gridColumnBeendetPauseEnd.Caption = "Ende Pause";
            this.gridColumnBeendetPauseEnd.ColumnEdit = this.repositoryItemDateEdit17;
            this.gridColumnBeendetPauseEnd.FieldName = "gridColumnPauseEnd";
            this.gridColumnBeendetPauseEnd.Name = "gridColumnBeendetPauseEnd";
            this.gridColumnBeendetPauseEnd.OptionsColumn.AllowEdit = false;
            this.gridColumnBeendetPauseEnd.OptionsColumn.ReadOnly = true;
            this.gridColumnBeendetPauseEnd.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            //
            // repositoryItemDateEdit17
            //
            this.repositoryItemDateEdit17.AutoHeight = false;
            this.repositoryItemDateEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit17.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit17.Name = "repositoryItemDateEdit17";
            //
            // gridColumnBeendetPauseReason
            //
            this.gridColumnBeendetPauseReason.Caption = "Pausierungsgrund";
            this.gridColumnBeendetPauseReason.FieldName = "pauseReason";
            this.gridColumnBeendetPauseReason.Name = "gridColumnBeendetPauseReason";
            this.gridColumnBeendetPauseReason.OptionsColumn.AllowEdit = false;
            this.gridColumnBeendetPauseReason.OptionsColumn.ReadOnly = true;
            this.gridColumnBeendetPauseReason.UnboundType = DevExpress.Data.UnboundColumnType.String;
            //
            // colInternalNoteObsolete
            //
            this.colInternalNoteObsolete.Caption = "interner Vermerk";
            this.colInternalNoteObsolete.ColumnEdit = this.repositoryItemMemoEdit3;
            this.colInternalNoteObsolete.FieldName = "InternalNote";
            this.colInternalNoteObsolete.Name = "colInternalNoteObsolete";
            //
            // repositoryItemMemoEdit3
            //
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            //
            // coldateCreate1
            //
            this.coldateCreate1.Caption = "Buchungsdatum";
            this.coldateCreate1.ColumnEdit = this.repositoryItemDateEdit19;
            this.coldateCreate1.FieldName = "dateCreate";
            this.coldateCreate1.Name = "coldateCreate1";
            //
            // repositoryItemDateEdit19
            //
            this.repositoryItemDateEdit19.AutoHeight = false;
            this.repositoryItemDateEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit19.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit19.Name = "repositoryItemDateEdit19";
            //
            // gridColumnvorgemerkteVoucher
            //
            this.gridColumnvorgemerkteVoucher.Caption = "vorgemerkte Voucher";
            this.gridColumnvorgemerkteVoucher.FieldName = "PreDocumentedVoucherCodes";
            this.gridColumnvorgemerkteVoucher.Name = "gridColumnvorgemerkteVoucher";
            this.gridColumnvorgemerkteVoucher.OptionsColumn.AllowEdit = false;
            this.gridColumnvorgemerkteVoucher.OptionsColumn.ReadOnly = true;
            //
            // colanmeldungGenerated1
            //
            this.colanmeldungGenerated1.Caption = "An-Bestätig.";
            this.colanmeldungGenerated1.ColumnEdit = this.repositoryItemCheckEdit22;
            this.colanmeldungGenerated1.FieldName = "anmeldungGenerated";
            this.colanmeldungGenerated1.Name = "colanmeldungGenerated1";
            this.colanmeldungGenerated1.OptionsColumn.AllowEdit = false;
            //
            // repositoryItemCheckEdit22
            //
            this.repositoryItemCheckEdit22.AutoHeight = false;
            this.repositoryItemCheckEdit22.Name = "repositoryItemCheckEdit22";
            //
            // coldocIDBooking1
            //
            this.coldocIDBooking1.Caption = "Doc ID";
            this.coldocIDBooking1.FieldName = "docIDBooking";
            this.coldocIDBooking1.Name = "coldocIDBooking1";
            this.coldocIDBooking1.OptionsColumn.AllowEdit = false;
            //
            // colInvoiceCount
            //
            this.colInvoiceCount.FieldName = "InvoiceCount";
            this.colInvoiceCount.Name = "colInvoiceCount";
            //
            // colpaymentMethod
            //
            this.colpaymentMethod.FieldName = "paymentMethod";
            this.colpaymentMethod.Name = "colpaymentMethod";
            //
            // colhasInvoice
            //
            this.colhasInvoice.FieldName = "hasInvoice";
            this.colhasInvoice.Name = "colhasInvoice";
            //
            // colLastPaidInvoice
            //
            this.colLastPaidInvoice.FieldName = "LastPaidInvoice";
            this.colLastPaidInvoice.Name = "colLastPaidInvoice";
            //
            // colLastUnpaidInvoice
            //
            this.colLastUnpaidInvoice.FieldName = "LastUnpaidInvoice";
            this.colLastUnpaidInvoice.Name = "colLastUnpaidInvoice";
            //
            // repositoryItemDateEdit11
            //
            this.repositoryItemDateEdit11.AutoHeight = false;
            this.repositoryItemDateEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit11.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit11.Name = "repositoryItemDateEdit11";
            //
            // repositoryItemPopupContainerEdit3
            //
            this.repositoryItemPopupContainerEdit3.AutoHeight = false;
            this.repositoryItemPopupContainerEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit3.Name = "repositoryItemPopupContainerEdit3";
            //
            // repositoryItemCheckEdit21
            //
            this.repositoryItemCheckEdit21.AutoHeight = false;
            this.repositoryItemCheckEdit21.Name = "repositoryItemCheckEdit21";
            //
            // gridView7
            //
            this.gridView7.GridControl = dGV_Beendet;
            this.gridView7.Name = "gridView7";
            //
            // gridView8
            //
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumnBetrag});
            this.gridView8.GridControl = dGV_Beendet;
            this.gridView8.Name = "gridView8";
            //
            // gridColumnBetrag
            //
            this.gridColumnBetrag.Caption = "Betrag";
            this.gridColumnBetrag.Name = "gridColumnBetrag";
            this.gridColumnBetrag.Visible = true;
            this.gridColumnBetrag.VisibleIndex = 0;
            //
            // dGV_Kuendigung
            //
            this.dGV_Kuendigung.ContextMenuStrip = this.contextMenuStripGeKuendigt;
            this.dGV_Kuendigung.DataSource = this.xpCollection1;
            this.dGV_Kuendigung.Location = new System.Drawing.Point(473, 85);
            this.dGV_Kuendigung.MainView = this.gridViewKuendigung;
            this.dGV_Kuendigung.Name = "dGV_Kuendigung";
            this.dGV_Kuendigung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit4,
            this.repositoryItemDateEdit5,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEditSelectedZurKuendigung,
            this.repositoryItemComboBox1,
            this.repositoryItemDateEdit6,
            this.repositoryItemDateEdit7,
            this.repositoryItemPopupContainerEdit2,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9,
            this.repositoryItemDateEdit12,
            this.repositoryItemCheckEditFinalFuerKuendigung,
            this.repositoryItemCalcEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEditVertragLiegtVorKuendigung,
            this.repositoryItemMemoEdit2});
            this.dGV_Kuendigung.Size = new System.Drawing.Size(719, 538);
            this.dGV_Kuendigung.TabIndex = 5;
            this.dGV_Kuendigung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKuendigung,
            this.gridView4,
            this.gridView5});
            //
            // contextMenuStripGeKuendigt
            //
            this.contextMenuStripGeKuendigt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemKündigungdurchführen,
            this.toolStripMenuItemKündigungrückgängigmachen,
            this.toolStripMenuItemalleselektieren,
            this.toolStripMenuItemalledeselektieren2,
            this.versionshistorieToolStripMenuItem1,
            this.toolStripMenuItemFinanzendesVertrages2,
            this.toolStripMenuItemAnzahlEintritteüberarbeiten,
            this.termineDesKundenToolStripMenuItem,
            this.überarbeitungsmodusToolStripMenuItem1,
            this.überarbeitungsmodusBeendenToolStripMenuItem1,
            this.erweiterteÜberarbeitungToolStripMenuItem1,
            this.buchungsvermerkÜberarbeitenToolStripMenuItem1});
            this.contextMenuStripGeKuendigt.Name = "contextMenuStrip1";
            this.contextMenuStripGeKuendigt.Size = new System.Drawing.Size(243, 268);
            //
            // toolStripMenuItemKündigungdurchführen
            //
            this.toolStripMenuItemKündigungdurchführen.Name = "toolStripMenuItemKündigungdurchführen";
            this.toolStripMenuItemKündigungdurchführen.Size = new System.Drawing.Size(242, 22);
            this.toolStripMenuItemKündigungdurchführen.Text = "Kündigung durchführen";
            this.toolStripMenuItemKündigungdurchführen.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            //
            // toolStripMenuItemKündigungrückgängigmachen
            //
            this.toolStripMenuItemKündigungrückgängigmachen.Name = "toolStripMenuItemKündigungrückgängigmachen";
            this.toolStripMenuItemKündigungrückgängigmachen.Size = new System.Drawing.Size(242, 22);
            this.toolStripMenuItemKündigungrückgängigmachen.Text = "Kündigung rückgängig machen";
            this.toolStripMenuItemKündigungrückgängigmachen.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            //
            // toolStripMenuItemalleselektieren
            //
            this.toolStripMenuItemalleselektieren.Name = "toolStripMenuItemalleselektieren";
            this.toolStripMenuItemalleselektieren.Size = new System.Drawing.Size(242, 22);
            this.toolStripMenuItemalleselektieren.Text = "alle selektieren";
            this.toolStripMenuItemalleselektieren.Visible = false;
            //
            // toolStripMenuItemalledeselektieren2
            //
            this.toolStripMenuItemalledeselektieren2.Name = "toolStripMenuItemalledeselektieren2";
            this.toolStripMenuItemalledeselektieren2.Size = new System.Drawing.Size(242, 22);
            this.toolStripMenuItemalledeselektieren2.Text = "alle deselektieren";
            this.toolStripMenuItemalledeselektieren2.Visible = false;
            //
            // versionshistorieToolStripMenuItem1
            //
            this.versionshistorieToolStripMenuItem1.Name = "versionshistorieToolStripMenuItem1";
            this.versionshistorieToolStripMenuItem1.Size = new System.Drawing.Size(242, 22);
            this.versionshistorieToolStripMenuItem1.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem1.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem1_Click);
            //
            // toolStripMenuItemFinanzendesVertrages2
            //
            this.toolStripMenuItemFinanzendesVertrages2.Name = "toolStripMenuItemFinanzendesVertrages2";
            this.toolStripMenuItemFinanzendesVertrages2.Size = new System.Drawing.Size(242, 22);
            this.toolStripMenuItemFinanzendesVertrages2.Text = "Finanzen des Vertrages";
            //
            // toolStripMenuItemAnzahlEintritteüberarbeiten
            //
            this.toolStripMenuItemAnzahlEintritteüberarbeiten.Name = "toolStripMenuItemAnzahlEintritteüberarbeiten";
            this.toolStripMenuItemAnzahlEintritteüberarbeiten.Size = new System.Drawing.Size(242, 22);
            this.toolStripMenuItemAnzahlEintritteüberarbeiten.Text = "Anzahl Eintritte überarbeiten";
            this.toolStripMenuItemAnzahlEintritteüberarbeiten.Visible = false;
            //
            // termineDesKundenToolStripMenuItem
            //
            this.termineDesKundenToolStripMenuItem.Name = "termineDesKundenToolStripMenuItem";
            this.termineDesKundenToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.termineDesKundenToolStripMenuItem.Text = "Termine des Kunden";
            this.termineDesKundenToolStripMenuItem.Click += new System.EventHandler(this.termineDesKundenToolStripMenuItem_Click);
            //
            // überarbeitungsmodusToolStripMenuItem1
            //
            this.überarbeitungsmodusToolStripMenuItem1.Name = "überarbeitungsmodusToolStripMenuItem1";
            this.überarbeitungsmodusToolStripMenuItem1.Size = new System.Drawing.Size(242, 22);
            this.überarbeitungsmodusToolStripMenuItem1.Text = "Überarbeitungsmodus";
            this.überarbeitungsmodusToolStripMenuItem1.Click += new System.EventHandler(this.überarbeitungsmodusToolStripMenuItem1_Click);
            //
            // überarbeitungsmodusBeendenToolStripMenuItem1
            //
            this.überarbeitungsmodusBeendenToolStripMenuItem1.Name = "überarbeitungsmodusBeendenToolStripMenuItem1";
            this.überarbeitungsmodusBeendenToolStripMenuItem1.Size = new System.Drawing.Size(242, 22);
            this.überarbeitungsmodusBeendenToolStripMenuItem1.Text = "Überarbeitungsmodus beenden";
            this.überarbeitungsmodusBeendenToolStripMenuItem1.Visible = false;
            this.überarbeitungsmodusBeendenToolStripMenuItem1.Click += new System.EventHandler(this.überarbeitungsmodusBeendenToolStripMenuItem1_Click);
            //
            // erweiterteÜberarbeitungToolStripMenuItem1
            //
            this.erweiterteÜberarbeitungToolStripMenuItem1.Name = "erweiterteÜberarbeitungToolStripMenuItem1";
            this.erweiterteÜberarbeitungToolStripMenuItem1.Size = new System.Drawing.Size(242, 22);
            this.erweiterteÜberarbeitungToolStripMenuItem1.Text = "Erweiterte Überarbeitung";
            this.erweiterteÜberarbeitungToolStripMenuItem1.Click += new System.EventHandler(this.erweiterteÜberarbeitungToolStripMenuItem1_Click);
            //
            // buchungsvermerkÜberarbeitenToolStripMenuItem1
            //
            this.buchungsvermerkÜberarbeitenToolStripMenuItem1.Name = "buchungsvermerkÜberarbeitenToolStripMenuItem1";
            this.buchungsvermerkÜberarbeitenToolStripMenuItem1.Size = new System.Drawing.Size(242, 22);
            this.buchungsvermerkÜberarbeitenToolStripMenuItem1.Text = "Buchungsvermerk überarbeiten";
            this.buchungsvermerkÜberarbeitenToolStripMenuItem1.Click += new System.EventHandler(this.buchungsvermerkÜberarbeitenToolStripMenuItem1_Click);
            //
            // gridViewKuendigung
            //
            this.gridViewKuendigung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumnGültigseit,
                this.gridColumnGültigbis,
                this.gridColumnExpired,
                this.gridColumnBuchungsvermerk,
                this.gridColumnAnmeldeart2,
                this.gridColumnDurchKundegekündigt2,
                this.colKuendigungZum,
                this.gridColumnKündigungseingang3,
                this.gridColumnKündigungsgrund2,
                this.gridColumnTarifMitgliedschaftsname3,
                this.gridColumnKunde3,
                this.gridColumnVerlängern2,
                this.gridColumnRabatt3,
                this.gridColumnVNr2,
                this.gridColumnreduziert3,
                this.gridColumnKartenzuordnung2,
                this.gridColumnSonderkostenKurse2,
                this.gridColumnSonderkostenTarife2,
                this.gridColumnKursname2,
                this.gridColumnKursgruppe2,
                this.gridColumnAnzahlEintritt2,
                this.colFinalAccountedZurKündigungFreigegeben,
                this.colSEPAMandatsreferenzPreCanceled,
                this.gridColumnCanceledMandateDay,
                this.gridColumnAbweichenderProzentWertZurKuendigungVertraege,
                this.gridColumnAbweichenderRabattbetragZurKuendigung,
                this.gridColumnREEmpfaengerKeundigung,
                this.gridColumnVertragLiegtVorKuendigung,
                this.gridColumnLanguagePreCanceled,
                this.colInternalNoteCanceled});
            this.gridViewKuendigung.GridControl = dGV_Kuendigung;
            this.gridViewKuendigung.Name = "gridViewKuendigung";
            this.gridViewKuendigung.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewKuendigung.OptionsDetail.ShowDetailTabs = false;
            this.gridViewKuendigung.OptionsFind.AlwaysVisible = true;
            this.gridViewKuendigung.OptionsSelection.MultiSelect = true;
            this.gridViewKuendigung.OptionsView.ShowDetailButtons = false;
            this.gridViewKuendigung.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
            //
            // gridColumnGültigseit
            //
            this.gridColumnGültigseit.Caption = "Gültig seit";
            this.gridColumnGültigseit.ColumnEdit = this.repositoryItemDateEdit4;
            this.gridColumnGültigseit.FieldName = "FromDate";
            this.gridColumnGültigseit.Name = "gridColumnGültigseit";
            this.gridColumnGültigseit.OptionsColumn.AllowEdit = false;
            this.gridColumnGültigseit.OptionsColumn.ReadOnly = true;
            this.gridColumnGültigseit.Visible = true;
            this.gridColumnGültigseit.VisibleIndex = 3;
            this.gridColumnGültigseit.Width = 71;
            //
            // repositoryItemDateEdit4
            //
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            //
            // gridColumnGültigbis
            //
            this.gridColumnGültigbis.Caption = "Gültig bis";
            this.gridColumnGültigbis.ColumnEdit = this.repositoryItemDateEdit5;
            this.gridColumnGültigbis.FieldName = "ToDate";
            this.gridColumnGültigbis.Name = "gridColumnGültigbis";
            this.gridColumnGültigbis.OptionsColumn.AllowEdit = false;
            this.gridColumnGültigbis.OptionsColumn.ReadOnly = true;
            this.gridColumnGültigbis.Visible = true;
            this.gridColumnGültigbis.VisibleIndex = 4;
            this.gridColumnGültigbis.Width = 86;
            //
            // repositoryItemDateEdit5
            //
            this.repositoryItemDateEdit5.AutoHeight = false;
            this.repositoryItemDateEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit5.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit5.Name = "repositoryItemDateEdit5";
            //
            // gridColumnExpired
            //
            this.gridColumnExpired.ColumnEdit = this.repositoryItemCheckEdit4;
            this.gridColumnExpired.FieldName = "Expired";
            this.gridColumnExpired.Name = "gridColumnExpired";
            this.gridColumnExpired.OptionsColumn.AllowEdit = false;
            this.gridColumnExpired.OptionsColumn.ReadOnly = true;
            this.gridColumnExpired.Visible = true;
            this.gridColumnExpired.VisibleIndex = 9;
            this.gridColumnExpired.Width = 64;
            //
            // repositoryItemCheckEdit4
            //
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            //
            // gridColumnBuchungsvermerk
            //
            this.gridColumnBuchungsvermerk.FieldName = "Buchungsvermerk";
            this.gridColumnBuchungsvermerk.Name = "gridColumnBuchungsvermerk";
            this.gridColumnBuchungsvermerk.OptionsColumn.AllowEdit = false;
            this.gridColumnBuchungsvermerk.OptionsColumn.ReadOnly = true;
            this.gridColumnBuchungsvermerk.Visible = true;
            this.gridColumnBuchungsvermerk.VisibleIndex = 10;
            this.gridColumnBuchungsvermerk.Width = 64;
            //
            // gridColumnAnmeldeart2
            //
            this.gridColumnAnmeldeart2.FieldName = "Anmeldeart";
            this.gridColumnAnmeldeart2.Name = "gridColumnAnmeldeart2";
            this.gridColumnAnmeldeart2.OptionsColumn.AllowEdit = false;
            this.gridColumnAnmeldeart2.OptionsColumn.ReadOnly = true;
            this.gridColumnAnmeldeart2.Visible = true;
            this.gridColumnAnmeldeart2.VisibleIndex = 11;
            this.gridColumnAnmeldeart2.Width = 95;
            //
            // gridColumnDurchKundegekündigt2
            //
            this.gridColumnDurchKundegekündigt2.Caption = "Durch Kunde gekündigt";
            this.gridColumnDurchKundegekündigt2.ColumnEdit = this.repositoryItemCheckEdit5;
            this.gridColumnDurchKundegekündigt2.FieldName = "QuitByCustomer";
            this.gridColumnDurchKundegekündigt2.Name = "gridColumnDurchKundegekündigt2";
            this.gridColumnDurchKundegekündigt2.Visible = true;
            this.gridColumnDurchKundegekündigt2.VisibleIndex = 5;
            this.gridColumnDurchKundegekündigt2.Width = 64;
            //
            // repositoryItemCheckEdit5
            //
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            //
            // colKuendigungZum
            //
            this.colKuendigungZum.Caption = "Kündigung Zum";
            this.colKuendigungZum.ColumnEdit = this.repositoryItemDateEdit12;
            this.colKuendigungZum.FieldName = "DateToCancelTheContract";
            this.colKuendigungZum.Name = "colKuendigungZum";
            this.colKuendigungZum.OptionsColumn.AllowEdit = false;
            this.colKuendigungZum.OptionsColumn.ReadOnly = true;
            this.colKuendigungZum.Visible = true;
            this.colKuendigungZum.VisibleIndex = 6;
            //
            // repositoryItemDateEdit12
            //
            this.repositoryItemDateEdit12.AutoHeight = false;
            this.repositoryItemDateEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit12.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit12.Name = "repositoryItemDateEdit12";
            //
            // gridColumnKündigungseingang3
            //
            this.gridColumnKündigungseingang3.Caption = "Kündigungseingang";
            this.gridColumnKündigungseingang3.ColumnEdit = this.repositoryItemDateEdit6;
            this.gridColumnKündigungseingang3.FieldName = "dateQuitedOutOfConract";
            this.gridColumnKündigungseingang3.Name = "gridColumnKündigungseingang3";
            this.gridColumnKündigungseingang3.OptionsColumn.AllowEdit = false;
            this.gridColumnKündigungseingang3.Visible = true;
            this.gridColumnKündigungseingang3.VisibleIndex = 8;
            this.gridColumnKündigungseingang3.Width = 67;
            //
            // repositoryItemDateEdit6
            //
            this.repositoryItemDateEdit6.AutoHeight = false;
            this.repositoryItemDateEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit6.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit6.Name = "repositoryItemDateEdit6";
            //
            // gridColumnKündigungsgrund2
            //
            this.gridColumnKündigungsgrund2.Caption = "Kündigungsgrund";
            this.gridColumnKündigungsgrund2.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumnKündigungsgrund2.FieldName = "ContractQuitReason";
            this.gridColumnKündigungsgrund2.Name = "gridColumnKündigungsgrund2";
            this.gridColumnKündigungsgrund2.Visible = true;
            this.gridColumnKündigungsgrund2.VisibleIndex = 7;
            this.gridColumnKündigungsgrund2.Width = 67;
            //
            // repositoryItemComboBox1
            //
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            //
            // gridColumnTarifMitgliedschaftsname3
            //
            this.gridColumnTarifMitgliedschaftsname3.Caption = "Tarif- | Mitgliedschaftsname";
            this.gridColumnTarifMitgliedschaftsname3.FieldName = "Description";
            this.gridColumnTarifMitgliedschaftsname3.Name = "gridColumnTarifMitgliedschaftsname3";
            this.gridColumnTarifMitgliedschaftsname3.OptionsColumn.AllowEdit = false;
            this.gridColumnTarifMitgliedschaftsname3.OptionsColumn.ReadOnly = true;
            this.gridColumnTarifMitgliedschaftsname3.Visible = true;
            this.gridColumnTarifMitgliedschaftsname3.VisibleIndex = 14;
            this.gridColumnTarifMitgliedschaftsname3.Width = 71;
            //
            // gridColumnKunde3
            //
            this.gridColumnKunde3.Caption = "Kunde";
            this.gridColumnKunde3.FieldName = "participantName";
            this.gridColumnKunde3.Name = "gridColumnKunde3";
            this.gridColumnKunde3.OptionsColumn.AllowEdit = false;
            this.gridColumnKunde3.OptionsColumn.ReadOnly = true;
            this.gridColumnKunde3.Visible = true;
            this.gridColumnKunde3.VisibleIndex = 2;
            this.gridColumnKunde3.Width = 119;
            //
            // gridColumnVerlängern2
            //
            this.gridColumnVerlängern2.Caption = "Verlängern";
            this.gridColumnVerlängern2.ColumnEdit = this.repositoryItemCheckEditSelectedZurKuendigung;
            this.gridColumnVerlängern2.FieldName = "Selected";
            this.gridColumnVerlängern2.Name = "gridColumnVerlängern2";
            this.gridColumnVerlängern2.OptionsColumn.AllowEdit = false;
            this.gridColumnVerlängern2.OptionsColumn.ReadOnly = true;
            this.gridColumnVerlängern2.Visible = true;
            this.gridColumnVerlängern2.VisibleIndex = 0;
            this.gridColumnVerlängern2.Width = 60;
            //
            // repositoryItemCheckEditSelectedZurKuendigung
            //
            this.repositoryItemCheckEditSelectedZurKuendigung.AutoHeight = false;
            this.repositoryItemCheckEditSelectedZurKuendigung.Caption = "Check";
            this.repositoryItemCheckEditSelectedZurKuendigung.Name = "repositoryItemCheckEditSelectedZurKuendigung";
            this.repositoryItemCheckEditSelectedZurKuendigung.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditSelectedZurKuendigung_CheckedChanged);
            //
            // gridColumnRabatt3
            //
            this.gridColumnRabatt3.Caption = "Rabatt";
            this.gridColumnRabatt3.ColumnEdit = this.repositoryItemCheckEdit7;
            this.gridColumnRabatt3.FieldName = "RabattCard";
            this.gridColumnRabatt3.Name = "gridColumnRabatt3";
            this.gridColumnRabatt3.OptionsColumn.AllowEdit = false;
            this.gridColumnRabatt3.OptionsColumn.ReadOnly = true;
            //
            // repositoryItemCheckEdit7
            //
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            //
            // gridColumnVNr2
            //
            this.gridColumnVNr2.Caption = "V-Nr";
            this.gridColumnVNr2.FieldName = "AutoIDNMTeilnehmerTarife";
            this.gridColumnVNr2.Name = "gridColumnVNr2";
            this.gridColumnVNr2.OptionsColumn.AllowEdit = false;
            this.gridColumnVNr2.OptionsColumn.ReadOnly = true;
            this.gridColumnVNr2.Visible = true;
            this.gridColumnVNr2.VisibleIndex = 1;
            this.gridColumnVNr2.Width = 47;
            //
            // gridColumnreduziert3
            //
            this.gridColumnreduziert3.Caption = "reduziert";
            this.gridColumnreduziert3.ColumnEdit = this.repositoryItemCheckEdit8;
            this.gridColumnreduziert3.FieldName = "verguenstigterPreis";
            this.gridColumnreduziert3.Name = "gridColumnreduziert3";
            this.gridColumnreduziert3.OptionsColumn.AllowEdit = false;
            this.gridColumnreduziert3.OptionsColumn.ReadOnly = true;
            this.gridColumnreduziert3.Visible = true;
            this.gridColumnreduziert3.VisibleIndex = 12;
            //
            // repositoryItemCheckEdit8
            //
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            //
            // gridColumnKartenzuordnung2
            //
            this.gridColumnKartenzuordnung2.Caption = "Kartenzuordnung";
            this.gridColumnKartenzuordnung2.ColumnEdit = this.repositoryItemCheckEdit9;
            this.gridColumnKartenzuordnung2.FieldName = "isMifareWired";
            this.gridColumnKartenzuordnung2.Name = "gridColumnKartenzuordnung2";
            this.gridColumnKartenzuordnung2.OptionsColumn.AllowEdit = false;
            this.gridColumnKartenzuordnung2.OptionsColumn.ReadOnly = true;
            this.gridColumnKartenzuordnung2.Visible = true;
            this.gridColumnKartenzuordnung2.VisibleIndex = 13;
            //
            // repositoryItemCheckEdit9
            //
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            //
            // gridColumnSonderkostenKurse2
            //
            this.gridColumnSonderkostenKurse2.Caption = "Sonderkosten Kurse";
            this.gridColumnSonderkostenKurse2.FieldName = "getGebuchteKursExtras";
            this.gridColumnSonderkostenKurse2.Name = "gridColumnSonderkostenKurse2";
            this.gridColumnSonderkostenKurse2.OptionsColumn.AllowEdit = false;
            this.gridColumnSonderkostenKurse2.OptionsColumn.ReadOnly = true;
            this.gridColumnSonderkostenKurse2.Visible = true;
            this.gridColumnSonderkostenKurse2.VisibleIndex = 15;
            //
            // gridColumnSonderkostenTarife2
            //
            this.gridColumnSonderkostenTarife2.Caption = "Sonderkosten Tarife";
            this.gridColumnSonderkostenTarife2.FieldName = "getGebuchteTarifExtras";
            this.gridColumnSonderkostenTarife2.Name = "gridColumnSonderkostenTarife2";
            this.gridColumnSonderkostenTarife2.OptionsColumn.AllowEdit = false;
            this.gridColumnSonderkostenTarife2.OptionsColumn.ReadOnly = true;
            this.gridColumnSonderkostenTarife2.Visible = true;
            this.gridColumnSonderkostenTarife2.VisibleIndex = 16;
            //
            // gridColumnKursname2
            //
            this.gridColumnKursname2.Caption = "Kursname";
            this.gridColumnKursname2.FieldName = "DisplayedKursName";
            this.gridColumnKursname2.Name = "gridColumnKursname2";
            this.gridColumnKursname2.OptionsColumn.AllowEdit = false;
            this.gridColumnKursname2.OptionsColumn.ReadOnly = true;
            this.gridColumnKursname2.Visible = true;
            this.gridColumnKursname2.VisibleIndex = 17;
            //
            // gridColumnKursgruppe2
            //
            this.gridColumnKursgruppe2.Caption = "Kursgruppe";
            this.gridColumnKursgruppe2.FieldName = "CourseGrouping";
            this.gridColumnKursgruppe2.Name = "gridColumnKursgruppe2";
            this.gridColumnKursgruppe2.OptionsColumn.AllowEdit = false;
            this.gridColumnKursgruppe2.OptionsColumn.ReadOnly = true;
            this.gridColumnKursgruppe2.Visible = true;
            this.gridColumnKursgruppe2.VisibleIndex = 18;
            //
            // gridColumnAnzahlEintritt2
            //
            this.gridColumnAnzahlEintritt2.Caption = "Anzahl Eintritt";
            this.gridColumnAnzahlEintritt2.FieldName = "CountDatesLeft";
            this.gridColumnAnzahlEintritt2.Name = "gridColumnAnzahlEintritt2";
            this.gridColumnAnzahlEintritt2.OptionsColumn.AllowEdit = false;
            this.gridColumnAnzahlEintritt2.OptionsColumn.ReadOnly = true;
            this.gridColumnAnzahlEintritt2.Visible = true;
            this.gridColumnAnzahlEintritt2.VisibleIndex = 19;
            //
            // colFinalAccountedZurKündigungFreigegeben
            // 
            this.colFinalAccountedZurKündigungFreigegeben.Caption = "final Abgerechnet";
            this.colFinalAccountedZurKündigungFreigegeben.ColumnEdit = this.repositoryItemCheckEditFinalFuerKuendigung;
            this.colFinalAccountedZurKündigungFreigegeben.FieldName = "isFinalAccounted";
            this.colFinalAccountedZurKündigungFreigegeben.Name = "colFinalAccountedZurKündigungFreigegeben";
            this.colFinalAccountedZurKündigungFreigegeben.OptionsColumn.AllowEdit = false;
            this.colFinalAccountedZurKündigungFreigegeben.OptionsColumn.ReadOnly = true;
            this.colFinalAccountedZurKündigungFreigegeben.Visible = true;
            this.colFinalAccountedZurKündigungFreigegeben.VisibleIndex = 20;
            //
            // repositoryItemCheckEditFinalFuerKuendigung
            //
            this.repositoryItemCheckEditFinalFuerKuendigung.AutoHeight = false;
            this.repositoryItemCheckEditFinalFuerKuendigung.Caption = "Check";
            this.repositoryItemCheckEditFinalFuerKuendigung.Name = "repositoryItemCheckEditFinalFuerKuendigung";
            this.repositoryItemCheckEditFinalFuerKuendigung.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditFinalFuerKuendigung_CheckedChanged);
            //
            // colSEPAMandatsreferenzPreCanceled
            //
            this.colSEPAMandatsreferenzPreCanceled.Caption = "SEPA Mandatsreferenz";
            this.colSEPAMandatsreferenzPreCanceled.FieldName = "SEPAMandatsReference";
            this.colSEPAMandatsreferenzPreCanceled.Name = "colSEPAMandatsreferenzPreCanceled";
            this.colSEPAMandatsreferenzPreCanceled.OptionsColumn.AllowEdit = false;
            this.colSEPAMandatsreferenzPreCanceled.OptionsColumn.ReadOnly = true;
            //
            // gridColumnCanceledMandateDay
            //
            this.gridColumnCanceledMandateDay.Caption = "SEPA Mandatsdatum";
            this.gridColumnCanceledMandateDay.FieldName = "contractAndSepaConfirmedDate";
            this.gridColumnCanceledMandateDay.Name = "gridColumnCanceledMandateDay";
            this.gridColumnCanceledMandateDay.OptionsColumn.AllowEdit = false;
            this.gridColumnCanceledMandateDay.OptionsColumn.ReadOnly = true;
            //
            // gridColumnAbweichenderProzentWertZurKuendigungVertraege
            //
            this.gridColumnAbweichenderProzentWertZurKuendigungVertraege.Caption = "Rabattkarte Prozent";
            this.gridColumnAbweichenderProzentWertZurKuendigungVertraege.ColumnEdit = this.repositoryItemCalcEdit1;
            this.gridColumnAbweichenderProzentWertZurKuendigungVertraege.FieldName = "AbweichenderProzentWert";
            this.gridColumnAbweichenderProzentWertZurKuendigungVertraege.Name = "gridColumnAbweichenderProzentWertZurKuendigungVertraege";
            this.gridColumnAbweichenderProzentWertZurKuendigungVertraege.OptionsColumn.AllowEdit = false;
            this.gridColumnAbweichenderProzentWertZurKuendigungVertraege.OptionsColumn.ReadOnly = true;
            //
            // repositoryItemCalcEdit1
            //
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Mask.EditMask = "p1";
            this.repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            //
            // gridColumnAbweichenderRabattbetragZurKuendigung
            //
            this.gridColumnAbweichenderRabattbetragZurKuendigung.Caption = "Rabattkarten Wert";
            this.gridColumnAbweichenderRabattbetragZurKuendigung.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumnAbweichenderRabattbetragZurKuendigung.FieldName = "abweichenderRabattkartenwert";
            this.gridColumnAbweichenderRabattbetragZurKuendigung.Name = "gridColumnAbweichenderRabattbetragZurKuendigung";
            this.gridColumnAbweichenderRabattbetragZurKuendigung.OptionsColumn.AllowEdit = false;
            this.gridColumnAbweichenderRabattbetragZurKuendigung.OptionsColumn.ReadOnly = true;
            //
            // repositoryItemSpinEdit1
            //
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "c2";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            //
            // gridColumnREEmpfaengerKeundigung
            //
            this.gridColumnREEmpfaengerKeundigung.Caption = "RE-Empfänger";
            this.gridColumnREEmpfaengerKeundigung.FieldName = "invoiceReceiver";
            this.gridColumnREEmpfaengerKeundigung.Name = "gridColumnREEmpfaengerKeundigung";
            this.gridColumnREEmpfaengerKeundigung.OptionsColumn.AllowEdit = false;
            this.gridColumnREEmpfaengerKeundigung.OptionsColumn.ReadOnly = true;
            //
            // gridColumnVertragLiegtVorKuendigung
            //
            this.gridColumnVertragLiegtVorKuendigung.Caption = "Vertrag liegt vor";
            this.gridColumnVertragLiegtVorKuendigung.ColumnEdit = this.repositoryItemCheckEditVertragLiegtVorKuendigung;
            this.gridColumnVertragLiegtVorKuendigung.FieldName = "hasConfirmedContract";
            this.gridColumnVertragLiegtVorKuendigung.Name = "gridColumnVertragLiegtVorKuendigung";
            this.gridColumnVertragLiegtVorKuendigung.OptionsColumn.AllowEdit = false;
            this.gridColumnVertragLiegtVorKuendigung.OptionsColumn.ReadOnly = true;
            //
            // repositoryItemCheckEditVertragLiegtVorKuendigung
            //
            this.repositoryItemCheckEditVertragLiegtVorKuendigung.AutoHeight = false;
            this.repositoryItemCheckEditVertragLiegtVorKuendigung.Caption = "Check";
            this.repositoryItemCheckEditVertragLiegtVorKuendigung.Name = "repositoryItemCheckEditVertragLiegtVorKuendigung";
            this.repositoryItemCheckEditVertragLiegtVorKuendigung.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditVertragLiegtVorKuendigung_CheckedChanged);
            //
            // gridColumnLanguagePreCanceled
            //
            this.gridColumnLanguagePreCanceled.Caption = "Sprache";
            this.gridColumnLanguagePreCanceled.FieldName = "CustomerLanguage";
            this.gridColumnLanguagePreCanceled.Name = "gridColumnLanguagePreCanceled";
            this.gridColumnLanguagePreCanceled.OptionsColumn.AllowEdit = false;
            this.gridColumnLanguagePreCanceled.OptionsColumn.ReadOnly = true;
            //
            // colInternalNoteCanceled
            //
            this.colInternalNoteCanceled.Caption = "interner Vermerk";
            this.colInternalNoteCanceled.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colInternalNoteCanceled.FieldName = "InternalNote";
            this.colInternalNoteCanceled.Name = "colInternalNoteCanceled";
            //
            // repositoryItemMemoEdit2
            //
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            //
            // repositoryItemDateEdit7
            //
            this.repositoryItemDateEdit7.AutoHeight = false;
            this.repositoryItemDateEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit7.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit7.Name = "repositoryItemDateEdit7";
            //
            // repositoryItemPopupContainerEdit2
            //
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            //
            // gridView4
            //
            this.gridView4.GridControl = dGV_Kuendigung;
            this.gridView4.Name = "gridView4";
            //
            // gridView5
            //
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumnBetrag3});
            this.gridView5.GridControl = dGV_Kuendigung;
            this.gridView5.Name = "gridView5";
            //
            // gridColumnBetrag3
            //
            this.gridColumnBetrag3.Caption = "Betrag";
            this.gridColumnBetrag3.Name = "gridColumnBetrag3";
            this.gridColumnBetrag3.Visible = true;
            this.gridColumnBetrag3.VisibleIndex = 0;
            //
            // lblAddNotiz
            //
            this.lblAddNotiz.AllowHtmlString = true;
            this.lblAddNotiz.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAddNotiz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddNotiz.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAddNotiz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject("lblAddNotiz.ImageOptions.SvgImage")));
            this.lblAddNotiz.Location = new System.Drawing.Point(1168, 12);
            this.lblAddNotiz.Name = "lblAddNotiz";
            this.lblAddNotiz.Size = new System.Drawing.Size(36, 36);
            this.lblAddNotiz.StyleController = this.layoutControl1;
            this.lblAddNotiz.TabIndex = 42;
            this.lblAddNotiz.ToolTip = "Zu diesen Kurs liegen Notizen vor";
            this.lblAddNotiz.Click += new System.EventHandler(this.lblAddNotiz_Click);
            //
            // lblNotizenVorhanden
            //
            this.lblNotizenVorhanden.AllowHtmlString = true;
            this.lblNotizenVorhanden.Appearance.Image = global::MITETOR.Properties.Resources.InActiveStar;
            this.lblNotizenVorhanden.Appearance.ImageIndex = 23;
            this.lblNotizenVorhanden.Appearance.Options.UseImage = true;
            this.lblNotizenVorhanden.Appearance.Options.UseImageIndex = true;
            this.lblNotizenVorhanden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNotizenVorhanden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNotizenVorhanden.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblNotizenVorhanden.Location = new System.Drawing.Point(1135, 12);
            this.lblNotizenVorhanden.Name = "lblNotizenVorhanden";
            this.lblNotizenVorhanden.Size = new System.Drawing.Size(29, 36);
            this.lblNotizenVorhanden.StyleController = this.layoutControl1;
            this.lblNotizenVorhanden.TabIndex = 85;
            this.lblNotizenVorhanden.ToolTip = "Zu diesen Kurs liegen Notizen vor";
        }
    }
}
