using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
namespace MITETOR.Modules
{
    partial class ctlOffenePostenBuchen
    {
        #region Initialisierung

        private void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit5.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit6.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemImageComboBoxShowHintNotiz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditUst7OP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditUST19OP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditNetto0OP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditNetto7OP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEdit15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditNetto19OP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemSpinEdit6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEdit22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit16.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit17.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit34).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit23.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEdit23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEdit24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEdit25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit24.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit25.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEditInternalNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemButtonEditDokViewOP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemButtonEditZugferdViewerOP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEditBelegNotizOP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemSpinEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repComboVeranstalter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repVeranstalter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dGVEntwertet).BeginInit();
            this.contextMenuStripEntwertet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridEntwertet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit11.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEditBetragENT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEditUSTEnt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEditUSTEntwertet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit12.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemLookUpEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditust7ENt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEdit11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditUst19Ent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditNetto0Ent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemSpinEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemImageComboBoxShowHintsEntwertet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit22.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit28.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit29.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEditBelegNotizEntwertet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemSpinEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridControlMahnungen).BeginInit();
            this.contextMenuStripMahnungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridViewMahnungen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit7.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEditMahnungBezahlt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit8.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit9.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit10.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemSpinEdit7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit13.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit14.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit15.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit20.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit21.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemSpinEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemLookUpEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.navBarControl1).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.lstJahreszahlen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroupNavBarFinanzfilter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcilstJahreszahlen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcibtnEntwertungenNachladen).BeginInit();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dGVGutschriften).BeginInit();
            this.contextMenuStripGutschriften.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridViewGutschriften).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit3.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEditGutschriftBezahlt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEditBetragGU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEditUSTGU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEditCashUSTGU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEditGutschrift).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEditGutschrift.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditUST7Gu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditUST8GU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditUST19GU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditNetto0GU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditNetto7GU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEdit19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCalcEditNetto19GU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit18.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit19.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit4.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit26.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit27.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemSpinEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcggewählterDatensatz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcgRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tabbedControlGroupAlleListen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroupRechnungen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcidGVOP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroupGutschriften).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemGutschriftenGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroupMahnungen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcigridControlMahnungen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroupEntwertet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcidGVEntwertet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcinavBarControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcilblOpenPerson).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcilblNotizenVorhanden).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcilblAddNotiz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcilblSaveTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcilblLoadTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemSideMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.simpleLabelItemMenuSwitch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcilblDefaultPrinter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItemChooseTray).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.barManager2).BeginInit();
            this.SuspendLayout();
            // 
            // genewr
            // 
            this.genewr.ContextMenuStrip = this.contextMenuStripRechnungen;
            this.genewr.Cursor = System.Windows.Forms.Cursors.Default;
            this.genewr.Location = new System.Drawing.Point(232, 85);
            this.genewr.MainView = this.gridOP;
            this.genewr.Name = "genewr";
            this.genewr.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repBezahlt,
            this.repositoryItemCheckEdit2,
            this.repositoryItemTextEditCashBetragOP,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEditUSTOpGesamt,
            this.repositoryItemMemoEdit1,
            this.repositoryItemDateEditChangeDateOfPayment,
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEditUstOP,
            this.repositoryItemMemoEdit2,
            this.repositoryItemCheckEdit3,
            this.repComboVeranstalter,
            this.repVeranstalter,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCalcEdit1,
            this.repositoryItemDateEdit5,
            this.repositoryItemDateEdit6,
            this.repositoryItemTextEdit9,
            this.repositoryItemCheckEdit24,
            this.repositoryItemImageComboBoxShowHintNotiz,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEditUst7OP,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEditUST19OP,
            this.repositoryItemCalcEditNetto0OP,
            this.repositoryItemCalcEditNetto7OP,
            this.repositoryItemCalcEdit15,
            this.repositoryItemCalcEditNetto19OP,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit28,
            this.repositoryItemSpinEdit6,
            this.repositoryItemDateEdit2,
            this.repositoryItemCalcEdit22,
            this.repositoryItemCheckEdit31,
            this.repositoryItemDateEdit16,
            this.repositoryItemDateEdit17,
            this.repositoryItemCheckEdit34,
            this.repositoryItemDateEdit23,
            this.repositoryItemCalcEdit23,
            this.repositoryItemCalcEdit24,
            this.repositoryItemCalcEdit25,
            this.repositoryItemDateEdit24,
            this.repositoryItemDateEdit25,
            this.repositoryItemMemoEdit9,
            this.repositoryItemMemoEditInternalNote,
            this.repositoryItemButtonEditDokViewOP,
            this.repositoryItemButtonEditZugferdViewerOP,
            this.repositoryItemCheckEdit35,
            this.repositoryItemCalcEdit4,
            this.repositoryItemMemoEditBelegNotizOP,
            this.repositoryItemCheckEdit36,
            this.repositoryItemMemoEdit13,
            this.repositoryItemCheckEdit37});
            this.genewr.Size = new System.Drawing.Size(678, 540);
            this.genewr.TabIndex = 0;
            this.genewr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridOP,
            this.gridView2});
            // 
            // contextMenuStripRechnungen
            // 
            this.contextMenuStripRechnungen.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripRechnungen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kursnummerKopierenToolStripMenuItem,
            this.versionshistorieToolStripMenuItem,
            this.zahlartÄndernToolStripMenuItem,
            this.eigeneKontonummerAnpassenToolStripMenuItem,
            this.kundenkontoToolStripMenuItem,
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem,
            this.sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem,
            this.zentralesDatumÄndernToolStripMenuItem,
            this.buchhaltungdeaktivierenToolStripMenuItem,
            this.freigabeBuchhaltungZahlungToolStripMenuItem,
            this.freigabeFürSEPAToolStripMenuItem,
            this.rechnungsdatumÄndernToolStripMenuItem,
            this.freigabeDokumentenerzeugungBeiFehlendemBelegToolStripMenuItem,
            this.bMDVorerfassungToolStripMenuItem,
            this.teilnehmerUndRechnungslegungsprüfungZurKursartToolStripMenuItem,
            this.projectsAbrechnungRückabwickelnToolStripMenuItem,
            this.vATChangerToolStripMenuItem});
            this.contextMenuStripRechnungen.Name = "contextMenuStrip1";
            this.contextMenuStripRechnungen.Size = new System.Drawing.Size(363, 378);
            // 
            // kursnummerKopierenToolStripMenuItem
            // 
            this.kursnummerKopierenToolStripMenuItem.Name = "kursnummerKopierenToolStripMenuItem";
            this.kursnummerKopierenToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.kursnummerKopierenToolStripMenuItem.Text = "Kursnummer kopieren";
            this.kursnummerKopierenToolStripMenuItem.Click += new System.EventHandler(this.kursnummerKopierenToolStripMenuItem_Click);
            // 
            // versionshistorieToolStripMenuItem
            // 
            this.versionshistorieToolStripMenuItem.Name = "versionshistorieToolStripMenuItem";
            this.versionshistorieToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.versionshistorieToolStripMenuItem.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem_Click);
            // 
            // zahlartÄndernToolStripMenuItem
            // 
            this.zahlartÄndernToolStripMenuItem.Name = "zahlartÄndernToolStripMenuItem";
            this.zahlartÄndernToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.zahlartÄndernToolStripMenuItem.Text = "Zahlart ändern | Termin ändern";
            this.zahlartÄndernToolStripMenuItem.Visible = false;
            this.zahlartÄndernToolStripMenuItem.Click += new System.EventHandler(this.zahlartÄndernToolStripMenuItem_Click);
            // 
            // eigeneKontonummerAnpassenToolStripMenuItem
            // 
            this.eigeneKontonummerAnpassenToolStripMenuItem.Name = "eigeneKontonummerAnpassenToolStripMenuItem";
            this.eigeneKontonummerAnpassenToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.eigeneKontonummerAnpassenToolStripMenuItem.Text = "eigene Kontonummer anpassen";
            this.eigeneKontonummerAnpassenToolStripMenuItem.Click += new System.EventHandler(this.eigeneKontonummerAnpassenToolStripMenuItem_Click);
            // 
            // kundenkontoToolStripMenuItem
            // 
            this.kundenkontoToolStripMenuItem.Name = "kundenkontoToolStripMenuItem";
            this.kundenkontoToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.kundenkontoToolStripMenuItem.Text = "Kundenkonto";
            this.kundenkontoToolStripMenuItem.Click += new System.EventHandler(this.kundenkontoToolStripMenuItem_Click);
            // 
            // übertragungBuchhaltungsschnittstelleToolStripMenuItem
            // 
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem.Name = "übertragungBuchhaltungsschnittstelleToolStripMenuItem";
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem.Text = "Übertragung Buchhaltungsschnittstelle";
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem.Click += new System.EventHandler(this.übertragungBuchhaltungsschnittstelleToolStripMenuItem_Click);
            // 
            // sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem
            // 
            this.sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem.Name = "sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem";
            this.sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem.Text = "SEPA Daten Übertragung auf gesamte Rechnung";
            this.sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem.Click += new System.EventHandler(this.sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem_Click);
            // 
            // zentralesDatumÄndernToolStripMenuItem
            // 
            this.zentralesDatumÄndernToolStripMenuItem.Name = "zentralesDatumÄndernToolStripMenuItem";
            this.zentralesDatumÄndernToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.zentralesDatumÄndernToolStripMenuItem.Text = "zentrales Datum ändern";
            this.zentralesDatumÄndernToolStripMenuItem.Click += new System.EventHandler(this.zentralesDatumÄndernToolStripMenuItem_Click);
            // 
            // buchhaltungdeaktivierenToolStripMenuItem
            // 
            this.buchhaltungdeaktivierenToolStripMenuItem.Name = "buchhaltungdeaktivierenToolStripMenuItem";
            this.buchhaltungdeaktivierenToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.buchhaltungdeaktivierenToolStripMenuItem.Text = "Freigabe für Buchhaltung";
            this.buchhaltungdeaktivierenToolStripMenuItem.Click += new System.EventHandler(this.buchhaltungdeaktivierenToolStripMenuItem_Click);
            // 
            // freigabeBuchhaltungZahlungToolStripMenuItem
            // 
            this.freigabeBuchhaltungZahlungToolStripMenuItem.Name = "freigabeBuchhaltungZahlungToolStripMenuItem";
            this.freigabeBuchhaltungZahlungToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.freigabeBuchhaltungZahlungToolStripMenuItem.Text = "Freigabe Buchhaltung Zahlungen";
            this.freigabeBuchhaltungZahlungToolStripMenuItem.Click += new System.EventHandler(this.freigabeBuchhaltungZahlungToolStripMenuItem_Click);
            // 
            // freigabeFürSEPAToolStripMenuItem
            // 
            this.freigabeFürSEPAToolStripMenuItem.Name = "freigabeFürSEPAToolStripMenuItem";
            this.freigabeFürSEPAToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.freigabeFürSEPAToolStripMenuItem.Text = "Freigabe für SEPA";
            this.freigabeFürSEPAToolStripMenuItem.Click += new System.EventHandler(this.freigabeFürSEPAToolStripMenuItem_Click);
            // 
            // rechnungsdatumÄndernToolStripMenuItem
            // 
            this.rechnungsdatumÄndernToolStripMenuItem.Name = "rechnungsdatumÄndernToolStripMenuItem";
            this.rechnungsdatumÄndernToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.rechnungsdatumÄndernToolStripMenuItem.Text = "Rechnungsdatum ändern";
            this.rechnungsdatumÄndernToolStripMenuItem.Click += new System.EventHandler(this.rechnungsdatumÄndernToolStripMenuItem_Click);
            // 
            // freigabeDokumentenerzeugungBeiFehlendemBelegToolStripMenuItem
            // 
            this.freigabeDokumentenerzeugungBeiFehlendemBelegToolStripMenuItem.Name = "freigabeDokumentenerzeugungBeiFehlendemBelegToolStripMenuItem";
            this.freigabeDokumentenerzeugungBeiFehlendemBelegToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.freigabeDokumentenerzeugungBeiFehlendemBelegToolStripMenuItem.Text = "Freigabe Dokumentenerzeugung bei fehlendem Beleg";
            this.freigabeDokumentenerzeugungBeiFehlendemBelegToolStripMenuItem.Click += new System.EventHandler(this.freigabeDokumentenerzeugungBeiFehlendemBelegToolStripMenuItem_Click);
            // 
            // bMDVorerfassungToolStripMenuItem
            // 
            this.bMDVorerfassungToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.probestapelToolStripMenuItem,
            this.finalerStapelToolStripMenuItem});
            this.bMDVorerfassungToolStripMenuItem.Name = "bMDVorerfassungToolStripMenuItem";
            this.bMDVorerfassungToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.bMDVorerfassungToolStripMenuItem.Text = "BMD - Vorerfassung";
            // 
            // probestapelToolStripMenuItem
            // 
            this.probestapelToolStripMenuItem.Name = "probestapelToolStripMenuItem";
            this.probestapelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.probestapelToolStripMenuItem.Text = "Probestapel";
            this.probestapelToolStripMenuItem.Click += new System.EventHandler(this.probestapelToolStripMenuItem_Click);
            // 
            // finalerStapelToolStripMenuItem
            // 
            this.finalerStapelToolStripMenuItem.Name = "finalerStapelToolStripMenuItem";
            this.finalerStapelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.finalerStapelToolStripMenuItem.Text = "finaler Stapel";
            this.finalerStapelToolStripMenuItem.Click += new System.EventHandler(this.finalerStapelToolStripMenuItem_Click);
            // 
            // teilnehmerUndRechnungslegungsprüfungZurKursartToolStripMenuItem
            // 
            this.teilnehmerUndRechnungslegungsprüfungZurKursartToolStripMenuItem.Name = "teilnehmerUndRechnungslegungsprüfungZurKursartToolStripMenuItem";
            this.teilnehmerUndRechnungslegungsprüfungZurKursartToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.teilnehmerUndRechnungslegungsprüfungZurKursartToolStripMenuItem.Text = "Teilnehmer und Rechnungslegungsprüfung zur Kursart";
            this.teilnehmerUndRechnungslegungsprüfungZurKursartToolStripMenuItem.Click += new System.EventHandler(this.TeilnehmerUndRechnungslegungsprüfungZurKursartToolStripMenuItem_Click);
            // 
            // vATChangerToolStripMenuItem
            // 
            this.vATChangerToolStripMenuItem.Name = "vATChangerToolStripMenuItem";
            this.vATChangerToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.vATChangerToolStripMenuItem.Text = "VAT Changer";
            this.vATChangerToolStripMenuItem.Click += new System.EventHandler(this.vATChangerToolStripMenuItem_Click);
            // 
            // projectsAbrechnungRückabwickelnToolStripMenuItem
            // 
            this.projectsAbrechnungRückabwickelnToolStripMenuItem.Name = "projectsAbrechnungRückabwickelnToolStripMenuItem";
            this.projectsAbrechnungRückabwickelnToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.projectsAbrechnungRückabwickelnToolStripMenuItem.Text = "Projects Abrechnung rückabwickeln";
            this.projectsAbrechnungRückabwickelnToolStripMenuItem.Click += new System.EventHandler(this.projectsAbrechnungRückabwickelnToolStripMenuItem_Click);
            // 
            // gridOP
            // 
            this.gridOP.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridOP.Appearance.FooterPanel.Options.UseFont = true;
            this.gridOP.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
            this.gridOP.Appearance.GroupFooter.Options.UseFont = true;
            this.gridOP.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.gridOP.Appearance.GroupRow.Options.UseFont = true;
            this.gridOP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVorname,
            this.colNachname,
            this.colAusfuehrung,
            this.colBezahlt,
            this.colBarzahlung,
            this.colBetrag,
            this.colTarif,
            this.colKursnummer,
            this.colUstRechnung,
            this.colCashUst,
            this.colBezahltAm,
            this.colMahnstufe,
            this.colESRSpecial,
            this.colESRLang,
            this.colESRKurz,
            this.colAnzeigeString,
            this.colForDeletion,
            this.colKursBezeichnung,
            this.colVeranstalterKonto,
            this.colKursgruppe,
            this.colRechnungsgruppe,
            this.colEntwertet,
            this.colGroupID,
            this.colBeziehungsName,
            this.colRabattBetrag,
            this.colRabattBetragText,
            this.colKontonummer,
            this.colBLZ,
            this.colInhaber,
            this.gridColumnDocDate,
            this.gridColumnCashID,
            this.gridColumnKundenInternID,
            this.gridColumnZusatzID,
            this.gridColumnRechnungsdatumCashTermine,
            this.gridColumnStandort,
            this.gridColumnRaum,
            this.gridColumnGebuchteTarifExtras,
            this.gridColumnKursExtras,
            this.gridColumnREEmpfaenger,
            this.colZahlungsmethodeOP,
            this.gridColumn86,
            this.gridColumn91,
            this.gridColumn94,
            this.colRueckLastschriftVerarbeiten,
            this.colUST7,
            this.colUST8,
            this.colUST19,
            this.colNEtto0,
            this.colNetto7,
            this.colNetto8,
            this.colNetto19,
            this.colBankabgleich,
            this.gridColumn95,
            this.gridColumnIBAN,
            this.gridColumnBIC,
            this.gridColumnEndToEnd,
            this.colImMahnverfahren,
            this.colMoreThanOnePaymentAmount,
            this.gridColumn96,
            this.gridColumnOPZahlungseingangerwatetzum,
            this.colSpezialRabattBeschreibung,
            this.colSpezialRabattBetrag,
            this.gridColumnOPIsSEPAProcessed,
            this.gridColumnOPSEPAMandat,
            this.gridColumnOPSEPAMandatsdatum,
            this.gridColumnOPSEPACore,
            this.gridColumnOPSEPAStateAbfolge,
            this.gridColumnOPSEPAAbbuchungstag,
            this.gridColumnOPSEPAEndToEnd,
            this.gridColumnKostenstelleOP,
            this.ReCityInvoiceReceiver,
            this.RePostalCodeInvoiceReceiver,
            this.ReStreetInvoiceReceiver,
            this.gridColumnLanguageInvoices,
            this.gridColRechnungenDaysOverPayment,
            this.colGutschriftsVerrechnungsIDs,
            this.colBuchungsvermerk2,
            this.gridColumnIsQuittungErzeugt,
            this.gridColumnQuittungsdatum,
            this.colRechungssummenAufteilung,
            this.colHauptbetrag,
            this.colNebenbetrag,
            this.gridColumnPaymentMethodChoosenByUser,
            this.gridColumnContractStartOP,
            this.gridColumnContractEndOP,
            this.colBuchungsvermerkVertrag,
            this.gridColumnInternalNoteOP,
            this.colallgeMail,
            this.cospezeMail,
            this.gridColumnDebitoreOP,
            this.gridColumnBuhaStapelOP,
            this.gridColumnBuhaDateOP,
            this.colGutNr,
            this.gridColumnViewDokOP,
            this.gridColumn114ZugferdOP,
            this.gridColumn114HasZugferdDataOP,
            this.colBereinigterUmsatz,
            this.gridColumnVoucherCodesOP,
            this.gridColumnPriceCategoryOP,
            this.gridColumnOPBelegNotiz,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn97,
            this.gridColumnBestellerFirstContactDetailFromConfigOP,
            this.gridColumnBestellerSecondContactDetailFromConfigOP,
            this.gridColumnParticipantFirstContactDetailFromConfigOP,
            this.gridColumnParticipantSecondContactDetailFromConfigOP,
            this.gridColumnParticipantThirdContactDetailFromConfigOP,
            this.gridColumnCD3Besteller2,
            this.gridColumnParticipantFourthContactDetailFromConfigOP,
            this.gridColumnRabattCardUsed,
            this.gridColumnCreator,
            this.gridColumnCreationDate});
            this.gridOP.CustomizationFormBounds = new System.Drawing.Rectangle(880, 342, 216, 178);
            this.gridOP.GridControl = this.genewr;
            this.gridOP.GroupCount = 1;
            this.gridOP.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", null, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UmsatzsteuerWertWaehrung", this.colUstRechnung, "{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", null, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.colKursBezeichnung, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.colKursgruppe, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.colVeranstalterKonto, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST7", null, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST7", this.colKursgruppe, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST7", this.colKursBezeichnung, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST8", null, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST8", this.colKursBezeichnung, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST8", this.colKursgruppe, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST19", null, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST19", this.colKursBezeichnung, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST19", this.colKursgruppe, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST19", this.colRechnungsgruppe, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST8", this.colRechnungsgruppe, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST7", this.colRechnungsgruppe, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "cashBetrag", this.colRechnungsgruppe, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST7", this.colUST7, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST8", this.colUST8, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST19", this.colUST19, "\"UST:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.colBetrag, "\"Umsatz:\"{0:c}")});
            this.gridOP.Name = "gridOP";
            this.gridOP.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridOP.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridOP.OptionsClipboard.AllowCsvFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridOP.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridOP.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridOP.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridOP.OptionsClipboard.CopyCollapsedData = DevExpress.Utils.DefaultBoolean.True;
            this.gridOP.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gridOP.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.gridOP.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridOP.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridOP.OptionsPrint.PrintPreview = true;
            this.gridOP.OptionsSelection.MultiSelect = true;
            this.gridOP.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridOP.OptionsView.EnableAppearanceEvenRow = true;
            this.gridOP.OptionsView.RowAutoHeight = true;
            this.gridOP.OptionsView.ShowAutoFilterRow = true;
            this.gridOP.OptionsView.ShowDetailButtons = false;
            this.gridOP.OptionsView.ShowFooter = true;
            this.gridOP.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRechnungsgruppe, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridOP.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridOP_RowClick);
            this.gridOP.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridOP_RowCellClick);
            this.gridOP.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridOP_CustomDrawGroupRow);
            this.gridOP.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridOP_CustomRowCellEdit);
            this.gridOP.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridOP_FocusedRowChanged);
            this.gridOP.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridOP_CustomUnboundColumnData);
            // 
            // colVorname
            // 
            this.colVorname.Caption = "Teilnehmer";
            this.colVorname.FieldName = "DislplayNameKunde";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            this.colVorname.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVorname.OptionsColumn.ReadOnly = true;
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 0;
            this.colVorname.Width = 42;
            // 
            // colNachname
            // 
            this.colNachname.Caption = "Nachname";
            this.colNachname.FieldName = "DislplayNameKunde";
            this.colNachname.Name = "colNachname";
            this.colNachname.OptionsColumn.AllowEdit = false;
            this.colNachname.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNachname.OptionsColumn.ReadOnly = true;
            this.colNachname.Width = 42;
            // 
            // colAusfuehrung
            // 
            this.colAusfuehrung.Caption = "Termin";
            this.colAusfuehrung.ColumnEdit = this.repositoryItemDateEdit1;
            this.colAusfuehrung.FieldName = "Ausfuerungstermin";
            this.colAusfuehrung.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DateMonth;
            this.colAusfuehrung.Name = "colAusfuehrung";
            this.colAusfuehrung.OptionsColumn.AllowEdit = false;
            this.colAusfuehrung.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAusfuehrung.OptionsColumn.ReadOnly = true;
            this.colAusfuehrung.Visible = true;
            this.colAusfuehrung.VisibleIndex = 3;
            this.colAusfuehrung.Width = 31;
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
            // colBezahlt
            // 
            this.colBezahlt.Caption = "Bezahlt";
            this.colBezahlt.ColumnEdit = this.repBezahlt;
            this.colBezahlt.FieldName = "isProcessedCashTermine";
            this.colBezahlt.Name = "colBezahlt";
            this.colBezahlt.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBezahlt.Visible = true;
            this.colBezahlt.VisibleIndex = 10;
            this.colBezahlt.Width = 56;
            // 
            // repBezahlt
            // 
            this.repBezahlt.AutoHeight = false;
            this.repBezahlt.Caption = "Check";
            this.repBezahlt.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repBezahlt.DisplayValueChecked = "Bezahlt";
            this.repBezahlt.DisplayValueGrayed = "nicht definiert";
            this.repBezahlt.DisplayValueUnchecked = "nicht bezahlt";
            this.repBezahlt.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.thankyounote;
            this.repBezahlt.ImageOptions.SvgImageUnchecked = global::MITETOR.Properties.Resources.thumb_down1;
            this.repBezahlt.Name = "repBezahlt";
            this.repBezahlt.CheckedChanged += new System.EventHandler(this.repBezahlt_CheckedChanged);
            // 
            // colBarzahlung
            // 
            this.colBarzahlung.Caption = "Barzahlung";
            this.colBarzahlung.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colBarzahlung.FieldName = "Barzahlung";
            this.colBarzahlung.Name = "colBarzahlung";
            this.colBarzahlung.OptionsColumn.AllowEdit = false;
            this.colBarzahlung.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBarzahlung.OptionsColumn.ReadOnly = true;
            this.colBarzahlung.Visible = true;
            this.colBarzahlung.VisibleIndex = 4;
            this.colBarzahlung.Width = 20;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.DisplayValueChecked = "Barzahlung";
            this.repositoryItemCheckEdit2.DisplayValueUnchecked = "Bargeldlose Zahlung";
            this.repositoryItemCheckEdit2.ImageOptions.ImageIndexChecked = 0;
            this.repositoryItemCheckEdit2.ImageOptions.ImageIndexUnchecked = 1;
            this.repositoryItemCheckEdit2.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.check;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colBetrag
            // 
            this.colBetrag.Caption = "Betrag";
            this.colBetrag.ColumnEdit = this.repositoryItemTextEditCashBetragOP;
            this.colBetrag.FieldName = "CashBetrag";
            this.colBetrag.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBetrag.Name = "colBetrag";
            this.colBetrag.OptionsColumn.AllowEdit = false;
            this.colBetrag.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBetrag.OptionsColumn.ReadOnly = true;
            this.colBetrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", "SUM={0:c}")});
            this.colBetrag.Visible = true;
            this.colBetrag.VisibleIndex = 5;
            this.colBetrag.Width = 36;
            // 
            // repositoryItemTextEditCashBetragOP
            // 
            this.repositoryItemTextEditCashBetragOP.AutoHeight = false;
            this.repositoryItemTextEditCashBetragOP.Mask.EditMask = "c";
            this.repositoryItemTextEditCashBetragOP.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditCashBetragOP.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditCashBetragOP.Name = "repositoryItemTextEditCashBetragOP";
            // 
            // colTarif
            // 
            this.colTarif.AppearanceCell.Options.UseTextOptions = true;
            this.colTarif.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colTarif.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTarif.Caption = "Tarif";
            this.colTarif.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colTarif.FieldName = "Description";
            this.colTarif.Name = "colTarif";
            this.colTarif.OptionsColumn.AllowEdit = false;
            this.colTarif.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colTarif.OptionsColumn.ReadOnly = true;
            this.colTarif.Visible = true;
            this.colTarif.VisibleIndex = 1;
            this.colTarif.Width = 30;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colKursnummer
            // 
            this.colKursnummer.Caption = "Kursnummer";
            this.colKursnummer.FieldName = "Kursnummer";
            this.colKursnummer.Name = "colKursnummer";
            this.colKursnummer.OptionsColumn.AllowEdit = false;
            this.colKursnummer.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colKursnummer.OptionsColumn.ReadOnly = true;
            this.colKursnummer.Visible = true;
            this.colKursnummer.VisibleIndex = 2;
            this.colKursnummer.Width = 44;
            // 
            // colUstRechnung
            // 
            this.colUstRechnung.Caption = "RE-Ust";
            this.colUstRechnung.ColumnEdit = this.repositoryItemTextEditUSTOpGesamt;
            this.colUstRechnung.FieldName = "UmsatzsteuerWertWaehrung";
            this.colUstRechnung.Name = "colUstRechnung";
            this.colUstRechnung.OptionsColumn.AllowEdit = false;
            this.colUstRechnung.OptionsColumn.ReadOnly = true;
            this.colUstRechnung.Visible = true;
            this.colUstRechnung.VisibleIndex = 6;
            this.colUstRechnung.Width = 23;
            // 
            // repositoryItemTextEditUSTOpGesamt
            // 
            this.repositoryItemTextEditUSTOpGesamt.AutoHeight = false;
            this.repositoryItemTextEditUSTOpGesamt.Mask.EditMask = "c";
            this.repositoryItemTextEditUSTOpGesamt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditUSTOpGesamt.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditUSTOpGesamt.Name = "repositoryItemTextEditUSTOpGesamt";
            // 
            // colCashUst
            // 
            this.colCashUst.Caption = "Cash-Ust";
            this.colCashUst.ColumnEdit = this.repositoryItemTextEditUstOP;
            this.colCashUst.FieldName = "ZahlungsUST";
            this.colCashUst.Name = "colCashUst";
            this.colCashUst.OptionsColumn.AllowEdit = false;
            this.colCashUst.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEditUstOP
            // 
            this.repositoryItemTextEditUstOP.AutoHeight = false;
            this.repositoryItemTextEditUstOP.DisplayFormat.FormatString = "c";
            this.repositoryItemTextEditUstOP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditUstOP.EditFormat.FormatString = "c";
            this.repositoryItemTextEditUstOP.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditUstOP.Mask.EditMask = "c";
            this.repositoryItemTextEditUstOP.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditUstOP.Name = "repositoryItemTextEditUstOP";
            // 
            // colBezahltAm
            // 
            this.colBezahltAm.Caption = "bezahlt am";
            this.colBezahltAm.ColumnEdit = this.repositoryItemDateEditChangeDateOfPayment;
            this.colBezahltAm.FieldName = "bezahltAm";
            this.colBezahltAm.Name = "colBezahltAm";
            this.colBezahltAm.Visible = true;
            this.colBezahltAm.VisibleIndex = 7;
            this.colBezahltAm.Width = 20;
            // 
            // repositoryItemDateEditChangeDateOfPayment
            // 
            this.repositoryItemDateEditChangeDateOfPayment.AutoHeight = false;
            this.repositoryItemDateEditChangeDateOfPayment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditChangeDateOfPayment.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEditChangeDateOfPayment.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditChangeDateOfPayment.Name = "repositoryItemDateEditChangeDateOfPayment";
            this.repositoryItemDateEditChangeDateOfPayment.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemDateEditChangeDateOfPayment_Validating);
            // 
            // colMahnstufe
            // 
            this.colMahnstufe.Caption = "Mahnstufe";
            this.colMahnstufe.FieldName = "Mahnstufe";
            this.colMahnstufe.Name = "colMahnstufe";
            this.colMahnstufe.OptionsColumn.AllowEdit = false;
            this.colMahnstufe.OptionsColumn.ReadOnly = true;
            this.colMahnstufe.Width = 34;
            // 
            // colESRSpecial
            // 
            this.colESRSpecial.Caption = "Beleg erzeugt";
            this.colESRSpecial.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colESRSpecial.FieldName = "processedSpecialESR";
            this.colESRSpecial.Name = "colESRSpecial";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colESRLang
            // 
            this.colESRLang.Caption = "ESR-Code Lang";
            this.colESRLang.FieldName = "ESRCodierZeileLang";
            this.colESRLang.Name = "colESRLang";
            this.colESRLang.OptionsColumn.AllowEdit = false;
            this.colESRLang.OptionsColumn.ReadOnly = true;
            // 
            // colESRKurz
            // 
            this.colESRKurz.Caption = "ESR-Code Kurz";
            this.colESRKurz.FieldName = "ESRCodierZeileKurz";
            this.colESRKurz.Name = "colESRKurz";
            this.colESRKurz.OptionsColumn.AllowEdit = false;
            this.colESRKurz.OptionsColumn.ReadOnly = true;
            // 
            // colAnzeigeString
            // 
            this.colAnzeigeString.AppearanceCell.Options.UseTextOptions = true;
            this.colAnzeigeString.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colAnzeigeString.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAnzeigeString.Caption = "RE-Details";
            this.colAnzeigeString.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colAnzeigeString.FieldName = "AnzeigeString";
            this.colAnzeigeString.Name = "colAnzeigeString";
            this.colAnzeigeString.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.repositoryItemMemoEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // colForDeletion
            // 
            this.colForDeletion.Caption = "zum löschen";
            this.colForDeletion.ColumnEdit = this.repositoryItemCheckEdit3;
            this.colForDeletion.FieldName = "forDeletion";
            this.colForDeletion.Name = "colForDeletion";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // colKursBezeichnung
            // 
            this.colKursBezeichnung.Caption = "Kursart";
            this.colKursBezeichnung.FieldName = "KursBezeichung";
            this.colKursBezeichnung.Name = "colKursBezeichnung";
            this.colKursBezeichnung.OptionsColumn.AllowEdit = false;
            this.colKursBezeichnung.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colKursBezeichnung.OptionsColumn.ReadOnly = true;
            // 
            // colVeranstalterKonto
            // 
            this.colVeranstalterKonto.Caption = "Veranstalter";
            this.colVeranstalterKonto.ColumnEdit = this.repositoryItemTextEdit9;
        }

        #endregion
    }
}
