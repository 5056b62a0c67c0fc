/*
 * Shows one DevExpress grid bound to the list held by the cash loader object, with no logic beyond
 * setup. The designer method builds the main view gridOP with columns bound by field name to
 * properties of the list items. It sorts on the Rechnungsgruppen column, and with a group count of
 * one that column becomes the grouping key. Sums of CashBetrag and of the tax amount are shown per
 * group and in the footer. The constructor must build the controls before it localizes them and
 * binds the data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Form with no public members of its own, apart from the constructor and the dispose override;
    /// all behaviour comes from the grid's configuration.
    /// </summary>
    public class Form1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grid control that fills the whole form; gridOP is its main view, and gridView2 is also
        /// registered in its view collection.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVOP;
        /// <summary>
        /// Main view with cell multi-selection, an auto-filter row, a footer and rows that grow to
        /// fit wrapped text.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridOP;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colNachname;
        private DevExpress.XtraGrid.Columns.GridColumn colAusfuehrung;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezahlt;
        /// <summary>
        /// Check editor that shows the texts "Bezahlt", "nicht bezahlt" and "nicht definiert" with
        /// thumb icons in place of a plain checkbox.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repBezahlt;
        private DevExpress.XtraGrid.Columns.GridColumn colBarzahlung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        /// <summary>
        /// Bound to CashBetrag and formatted as currency; its footer sum and the group sums all add
        /// up this same field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTarif;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        /// <summary>
        /// Its group summary sums UmsatzsteuerWertWaehrung; this column has no AllowEdit or
        /// ReadOnly setting.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colUstRechnung;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colCashUst;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colBezahltAm;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colMahnstufe;
        private DevExpress.XtraGrid.Columns.GridColumn colESRSpecial;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colESRLang;
        private DevExpress.XtraGrid.Columns.GridColumn colESRKurz;
        private DevExpress.XtraGrid.Columns.GridColumn colAnzeigeString;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colForDeletion;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colKursBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colVeranstalterKonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn colKursgruppe;
        /// <summary>
        /// Bound to GroupForSummaryInt; it is the only sorted column, so it becomes the grouping
        /// column, and its footer shows a row count.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn colEntwertet;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colIsGutschrift;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colGutschriftsnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupID;
        private DevExpress.XtraGrid.Columns.GridColumn colBeziehungsName;
        private DevExpress.XtraGrid.Columns.GridColumn colRabattBetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRabattBetragText;
        private DevExpress.XtraGrid.Columns.GridColumn colKontonummer;
        private DevExpress.XtraGrid.Columns.GridColumn colBLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colInhaber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCashID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKundenInternID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZusatzID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRechnungsdatumCashTermine;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStandort;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRaum;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repComboVeranstalter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repVeranstalter;
        /// <summary>
        /// Second view with no columns of its own.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // Must run first, because dGVOP and the other fields are null until this call creates
            // them.
            InitializeComponent();
            // Runs after the controls exist so the localizer can reach them.
            K3Daten.LocalizeExtension.LocalizeNow(this);

            // The grid shows the items in the list taken from the object returned by Instance().
            // Edits in columns that allow editing write back into those same items.
            dGVOP.DataSource = K3Daten.Data.CashLoaders.Instance().cashWrapperList;
        }

        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only on an explicit Dispose call; then components, if
            // present, are released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the child controls, which include dGVOP and its views.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dGVOP = new DevExpress.XtraGrid.GridControl();
            this.gridOP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNachname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusfuehrung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colBezahlt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBezahlt = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBarzahlung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTarif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUstRechnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCashUst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBezahltAm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colMahnstufe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colESRSpecial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colESRLang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colESRKurz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzeigeString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colForDeletion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colKursBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeranstalterKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colKursgruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechnungsgruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntwertet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsGutschrift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGutschriftsnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeziehungsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabattBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colRabattBetragText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontonummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInhaber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnCashID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKundenInternID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZusatzID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRechnungsdatumCashTermine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnStandort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRaum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repComboVeranstalter = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repVeranstalter = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dGVOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboVeranstalter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVeranstalter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // dGVOP
            // 
            this.dGVOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVOP.Location = new System.Drawing.Point(0, 0);
            this.dGVOP.MainView = this.gridOP;
            this.dGVOP.Name = "dGVOP";
            this.dGVOP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repBezahlt,
            this.repositoryItemCheckEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemMemoEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit4,
            this.repositoryItemMemoEdit2,
            this.repositoryItemCheckEdit3,
            this.repComboVeranstalter,
            this.repVeranstalter,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCalcEdit1,
            this.repositoryItemDateEdit5,
            this.repositoryItemDateEdit6,
            this.repositoryItemTextEdit9});
            this.dGVOP.Size = new System.Drawing.Size(933, 570);
            this.dGVOP.TabIndex = 1;
            this.dGVOP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridOP,
            this.gridView2});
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
            this.colIsGutschrift,
            this.colGutschriftsnummer,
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
            this.gridColumnRaum});
            this.gridOP.CustomizationFormBounds = new System.Drawing.Rectangle(880, 520, 216, 178);
            this.gridOP.GridControl = this.dGVOP;
            this.gridOP.GroupCount = 1;
            this.gridOP.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.colBetrag, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UmsatzsteuerWertWaehrung", this.colUstRechnung, "{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.colKursnummer, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.colKursBezeichnung, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.colAusfuehrung, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.gridColumnRechnungsdatumCashTermine, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.colKursgruppe, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.colVeranstalterKonto, "\"Umsatz:\"{0:c}")});
            this.gridOP.Name = "gridOP";
            this.gridOP.OptionsSelection.MultiSelect = true;
            this.gridOP.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridOP.OptionsView.EnableAppearanceEvenRow = true;
            this.gridOP.OptionsView.RowAutoHeight = true;
            this.gridOP.OptionsView.ShowAutoFilterRow = true;
            this.gridOP.OptionsView.ShowDetailButtons = false;
            this.gridOP.OptionsView.ShowFooter = true;
            this.gridOP.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRechnungsgruppe, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colVorname
            // 
            this.colVorname.Caption = "Vorname";
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            this.colVorname.OptionsColumn.ReadOnly = true;
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 0;
            this.colVorname.Width = 44;
            // 
            // colNachname
            // 
            this.colNachname.Caption = "Nachname";
            this.colNachname.FieldName = "Nachname";
            this.colNachname.Name = "colNachname";
            this.colNachname.OptionsColumn.AllowEdit = false;
            this.colNachname.OptionsColumn.ReadOnly = true;
            this.colNachname.Visible = true;
            this.colNachname.VisibleIndex = 1;
            this.colNachname.Width = 44;
            // 
            // colAusfuehrung
            // 
            this.colAusfuehrung.Caption = "Termin";
            this.colAusfuehrung.ColumnEdit = this.repositoryItemDateEdit1;
            this.colAusfuehrung.FieldName = "Ausfuehrungstermin";
            this.colAusfuehrung.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DateMonth;
            this.colAusfuehrung.Name = "colAusfuehrung";
            this.colAusfuehrung.OptionsColumn.AllowEdit = false;
            this.colAusfuehrung.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAusfuehrung.OptionsColumn.ReadOnly = true;
            this.colAusfuehrung.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAusfuehrung.Visible = true;
            this.colAusfuehrung.VisibleIndex = 2;
            this.colAusfuehrung.Width = 44;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colBezahlt
            // 
            this.colBezahlt.Caption = "Bezahlt";
            this.colBezahlt.ColumnEdit = this.repBezahlt;
            this.colBezahlt.FieldName = "isProcessedCashTermine";
            this.colBezahlt.Name = "colBezahlt";
            this.colBezahlt.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBezahlt.Visible = true;
            this.colBezahlt.VisibleIndex = 3;
            this.colBezahlt.Width = 44;
            // 
            // repBezahlt
            // 
            this.repBezahlt.AutoHeight = false;
            this.repBezahlt.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repBezahlt.DisplayValueChecked = "Bezahlt";
            this.repBezahlt.DisplayValueGrayed = "nicht definiert";
            this.repBezahlt.DisplayValueUnchecked = "nicht bezahlt";
            this.repBezahlt.Name = "repBezahlt";
            this.repBezahlt.ImageOptions.SvgImageChecked = MITETOR.Properties.Resources.thumb_up;
            this.repBezahlt.ImageOptions.SvgImageUnchecked = MITETOR.Properties.Resources.thumb_down;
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
            this.colBarzahlung.Width = 44;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.DisplayValueChecked = "Barzahlung";
            this.repositoryItemCheckEdit2.DisplayValueUnchecked = "Bargeldlose Zahlung";
            this.repositoryItemCheckEdit2.ImageIndexChecked = 0;
            this.repositoryItemCheckEdit2.ImageIndexUnchecked = 1;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ImageOptions.SvgImageChecked = MITETOR.Properties.Resources.thumb_up;
            this.repositoryItemCheckEdit2.ImageOptions.SvgImageUnchecked = MITETOR.Properties.Resources.thumb_down;
            // 
            // colBetrag
            // 
            this.colBetrag.Caption = "Betrag";
            this.colBetrag.ColumnEdit = this.repositoryItemTextEdit1;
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
            this.colBetrag.Width = 84;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "c";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colTarif
            // 
            this.colTarif.AppearanceCell.Options.UseTextOptions = true;
            this.colTarif.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colTarif.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTarif.Caption = "Tarif";
            this.colTarif.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colTarif.FieldName = "Description";
            this.colTarif.Name = "colTarif";
            this.colTarif.OptionsColumn.AllowEdit = false;
            this.colTarif.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colTarif.OptionsColumn.ReadOnly = true;
            this.colTarif.Visible = true;
            this.colTarif.VisibleIndex = 6;
            this.colTarif.Width = 40;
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
            this.colKursnummer.VisibleIndex = 7;
            this.colKursnummer.Width = 109;
            // 
            // colUstRechnung
            // 
            this.colUstRechnung.Caption = "RE-Ust";
            this.colUstRechnung.ColumnEdit = this.repositoryItemTextEdit3;
            this.colUstRechnung.FieldName = "UmsatzsteuerWertWaehrung";
            this.colUstRechnung.Name = "colUstRechnung";
            this.colUstRechnung.Visible = true;
            this.colUstRechnung.VisibleIndex = 10;
            this.colUstRechnung.Width = 26;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "c";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colCashUst
            // 
            this.colCashUst.Caption = "Cash-Ust";
            this.colCashUst.ColumnEdit = this.repositoryItemTextEdit4;
            this.colCashUst.FieldName = "ZahlungsUST";
            this.colCashUst.Name = "colCashUst";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.DisplayFormat.FormatString = "c";
            this.repositoryItemTextEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.EditFormat.FormatString = "c";
            this.repositoryItemTextEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.Mask.EditMask = "c";
            this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // colBezahltAm
            // 
            this.colBezahltAm.Caption = "bezahlt am";
            this.colBezahltAm.ColumnEdit = this.repositoryItemDateEdit2;
            this.colBezahltAm.FieldName = "bezahltAm";
            this.colBezahltAm.Name = "colBezahltAm";
            this.colBezahltAm.Visible = true;
            this.colBezahltAm.VisibleIndex = 8;
            this.colBezahltAm.Width = 32;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colMahnstufe
            // 
            this.colMahnstufe.Caption = "Mahnstufe";
            this.colMahnstufe.FieldName = "Mahnstufe";
            this.colMahnstufe.Name = "colMahnstufe";
            this.colMahnstufe.OptionsColumn.AllowEdit = false;
            this.colMahnstufe.OptionsColumn.ReadOnly = true;
            this.colMahnstufe.Visible = true;
            this.colMahnstufe.VisibleIndex = 9;
            this.colMahnstufe.Width = 32;
            // 
            // colESRSpecial
            // 
            this.colESRSpecial.Caption = "ESR Schein erzeugt";
            this.colESRSpecial.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colESRSpecial.FieldName = "processedSpecialESR";
            this.colESRSpecial.Name = "colESRSpecial";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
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
            this.colAnzeigeString.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.repositoryItemMemoEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.colVeranstalterKonto.FieldName = "DisplayName";
            this.colVeranstalterKonto.Name = "colVeranstalterKonto";
            this.colVeranstalterKonto.OptionsColumn.AllowEdit = false;
            this.colVeranstalterKonto.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // colKursgruppe
            // 
            this.colKursgruppe.Caption = "Kursgruppen";
            this.colKursgruppe.FieldName = "Kursgruppe";
            this.colKursgruppe.Name = "colKursgruppe";
            this.colKursgruppe.OptionsColumn.AllowEdit = false;
            this.colKursgruppe.OptionsColumn.ReadOnly = true;
            // 
            // colRechnungsgruppe
            // 
            this.colRechnungsgruppe.Caption = "Rechnungsgruppen";
            this.colRechnungsgruppe.FieldName = "GroupForSummaryInt";
            this.colRechnungsgruppe.Name = "colRechnungsgruppe";
            this.colRechnungsgruppe.OptionsColumn.AllowEdit = false;
            this.colRechnungsgruppe.OptionsColumn.ReadOnly = true;
            this.colRechnungsgruppe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colRechnungsgruppe.Visible = true;
            this.colRechnungsgruppe.VisibleIndex = 13;
            this.colRechnungsgruppe.Width = 45;
            // 
            // colEntwertet
            // 
            this.colEntwertet.Caption = "entwertet";
            this.colEntwertet.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colEntwertet.FieldName = "entwertet";
            this.colEntwertet.Name = "colEntwertet";
            this.colEntwertet.OptionsColumn.AllowEdit = false;
            this.colEntwertet.OptionsColumn.ReadOnly = true;
            this.colEntwertet.Visible = true;
            this.colEntwertet.VisibleIndex = 11;
            this.colEntwertet.Width = 32;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "entwertet";
            this.repositoryItemCheckEdit4.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit4.DisplayValueChecked = "entwertet";
            this.repositoryItemCheckEdit4.DisplayValueUnchecked = "werthaltig";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.ImageOptions.SvgImageChecked = MITETOR.Properties.Resources.thumb_up;
            this.repositoryItemCheckEdit4.ImageOptions.SvgImageUnchecked = MITETOR.Properties.Resources.thumb_down;
            // 
            // colIsGutschrift
            // 
            this.colIsGutschrift.Caption = "Gutschrift";
            this.colIsGutschrift.ColumnEdit = this.repositoryItemCheckEdit5;
            this.colIsGutschrift.FieldName = "IsGutschrift";
            this.colIsGutschrift.Name = "colIsGutschrift";
            this.colIsGutschrift.OptionsColumn.AllowEdit = false;
            this.colIsGutschrift.OptionsColumn.ReadOnly = true;
            this.colIsGutschrift.Visible = true;
            this.colIsGutschrift.VisibleIndex = 12;
            this.colIsGutschrift.Width = 32;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit5.DisplayValueChecked = "Gutschrift";
            this.repositoryItemCheckEdit5.DisplayValueUnchecked = "Rechnung";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.ImageOptions.SvgImageChecked = MITETOR.Properties.Resources.thumb_up;
            this.repositoryItemCheckEdit5.ImageOptions.SvgImageUnchecked = MITETOR.Properties.Resources.thumb_down;
            // 
            // colGutschriftsnummer
            // 
            this.colGutschriftsnummer.Caption = "Gutschriftsnummer";
            this.colGutschriftsnummer.FieldName = "GroupForGutschrift";
            this.colGutschriftsnummer.Name = "colGutschriftsnummer";
            this.colGutschriftsnummer.OptionsColumn.AllowEdit = false;
            this.colGutschriftsnummer.OptionsColumn.ReadOnly = true;
            this.colGutschriftsnummer.Visible = true;
            this.colGutschriftsnummer.VisibleIndex = 13;
            this.colGutschriftsnummer.Width = 42;
            // 
            // colGroupID
            // 
            this.colGroupID.Caption = "BeziehungsID";
            this.colGroupID.FieldName = "GroupID";
            this.colGroupID.Name = "colGroupID";
            this.colGroupID.OptionsColumn.AllowEdit = false;
            this.colGroupID.OptionsColumn.ReadOnly = true;
            // 
            // colBeziehungsName
            // 
            this.colBeziehungsName.Caption = "Beziehungsname";
            this.colBeziehungsName.FieldName = "Groupname";
            this.colBeziehungsName.Name = "colBeziehungsName";
            this.colBeziehungsName.OptionsColumn.AllowEdit = false;
            this.colBeziehungsName.OptionsColumn.ReadOnly = true;
            // 
            // colRabattBetrag
            // 
            this.colRabattBetrag.Caption = "Rabattbetrag";
            this.colRabattBetrag.ColumnEdit = this.repositoryItemCalcEdit1;
            this.colRabattBetrag.FieldName = "Rabatt";
            this.colRabattBetrag.Name = "colRabattBetrag";
            this.colRabattBetrag.OptionsColumn.AllowEdit = false;
            this.colRabattBetrag.OptionsColumn.ReadOnly = true;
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
            // colRabattBetragText
            // 
            this.colRabattBetragText.Caption = "Rabatttext";
            this.colRabattBetragText.FieldName = "RabattText";
            this.colRabattBetragText.Name = "colRabattBetragText";
            this.colRabattBetragText.OptionsColumn.AllowEdit = false;
            this.colRabattBetragText.OptionsColumn.ReadOnly = true;
            // 
            // colKontonummer
            // 
            this.colKontonummer.Caption = "KtoNr";
            this.colKontonummer.FieldName = "Konto";
            this.colKontonummer.Name = "colKontonummer";
            this.colKontonummer.OptionsColumn.AllowEdit = false;
            this.colKontonummer.OptionsColumn.ReadOnly = true;
            // 
            // colBLZ
            // 
            this.colBLZ.Caption = "BLZ";
            this.colBLZ.FieldName = "Blz";
            this.colBLZ.Name = "colBLZ";
            this.colBLZ.OptionsColumn.AllowEdit = false;
            this.colBLZ.OptionsColumn.ReadOnly = true;
            // 
            // colInhaber
            // 
            this.colInhaber.Caption = "Inhaber";
            this.colInhaber.FieldName = "KontoInhaber";
            this.colInhaber.Name = "colInhaber";
            this.colInhaber.OptionsColumn.AllowEdit = false;
            this.colInhaber.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnDocDate
            // 
            this.gridColumnDocDate.Caption = "Rechungsdatum";
            this.gridColumnDocDate.ColumnEdit = this.repositoryItemDateEdit5;
            this.gridColumnDocDate.FieldName = "docErstelltAm";
            this.gridColumnDocDate.Name = "gridColumnDocDate";
            this.gridColumnDocDate.OptionsColumn.AllowEdit = false;
            this.gridColumnDocDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDocDate.OptionsColumn.ReadOnly = true;
            this.gridColumnDocDate.Visible = true;
            this.gridColumnDocDate.VisibleIndex = 14;
            this.gridColumnDocDate.Width = 57;
            // 
            // repositoryItemDateEdit5
            // 
            this.repositoryItemDateEdit5.AutoHeight = false;
            this.repositoryItemDateEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit5.Name = "repositoryItemDateEdit5";
            this.repositoryItemDateEdit5.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridColumnCashID
            // 
            this.gridColumnCashID.Caption = "Cash ID";
            this.gridColumnCashID.FieldName = "AutoIDCashTermin";
            this.gridColumnCashID.Name = "gridColumnCashID";
            this.gridColumnCashID.OptionsColumn.AllowEdit = false;
            this.gridColumnCashID.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKundenInternID
            // 
            this.gridColumnKundenInternID.Caption = "Interne Kunden ID";
            this.gridColumnKundenInternID.FieldName = "TNID";
            this.gridColumnKundenInternID.Name = "gridColumnKundenInternID";
            this.gridColumnKundenInternID.OptionsColumn.AllowEdit = false;
            this.gridColumnKundenInternID.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZusatzID
            // 
            this.gridColumnZusatzID.Caption = "externe Kundennummer";
            this.gridColumnZusatzID.FieldName = "ZusatzID";
            this.gridColumnZusatzID.Name = "gridColumnZusatzID";
            this.gridColumnZusatzID.OptionsColumn.AllowEdit = false;
            this.gridColumnZusatzID.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnRechnungsdatumCashTermine
            // 
            this.gridColumnRechnungsdatumCashTermine.Caption = "RE-Datum CashTermin";
            this.gridColumnRechnungsdatumCashTermine.ColumnEdit = this.repositoryItemDateEdit6;
            this.gridColumnRechnungsdatumCashTermine.FieldName = "dateCreateCashTermine";
            this.gridColumnRechnungsdatumCashTermine.Name = "gridColumnRechnungsdatumCashTermine";
            this.gridColumnRechnungsdatumCashTermine.OptionsColumn.AllowEdit = false;
            this.gridColumnRechnungsdatumCashTermine.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRechnungsdatumCashTermine.OptionsColumn.ReadOnly = true;
            this.gridColumnRechnungsdatumCashTermine.Visible = true;
            this.gridColumnRechnungsdatumCashTermine.VisibleIndex = 15;
            this.gridColumnRechnungsdatumCashTermine.Width = 68;
            // 
            // repositoryItemDateEdit6
            // 
            this.repositoryItemDateEdit6.AutoHeight = false;
            this.repositoryItemDateEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit6.Name = "repositoryItemDateEdit6";
            this.repositoryItemDateEdit6.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridColumnStandort
            // 
            this.gridColumnStandort.Caption = "Standort";
            this.gridColumnStandort.FieldName = "KursOrtIDStandortname";
            this.gridColumnStandort.Name = "gridColumnStandort";
            this.gridColumnStandort.OptionsColumn.AllowEdit = false;
            this.gridColumnStandort.OptionsColumn.ReadOnly = true;
            this.gridColumnStandort.Visible = true;
            this.gridColumnStandort.VisibleIndex = 16;
            // 
            // gridColumnRaum
            // 
            this.gridColumnRaum.Caption = "Standort und Raum";
            this.gridColumnRaum.FieldName = "KursRaumIDDisplayNameKomplett";
            this.gridColumnRaum.Name = "gridColumnRaum";
            this.gridColumnRaum.OptionsColumn.AllowEdit = false;
            this.gridColumnRaum.OptionsColumn.ReadOnly = true;
            this.gridColumnRaum.Visible = true;
            this.gridColumnRaum.VisibleIndex = 17;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "c";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "c2";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Mask.EditMask = "c2";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repComboVeranstalter
            // 
            this.repComboVeranstalter.AutoHeight = false;
            this.repComboVeranstalter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repComboVeranstalter.Name = "repComboVeranstalter";
            // 
            // repVeranstalter
            // 
            this.repVeranstalter.AutoHeight = false;
            this.repVeranstalter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repVeranstalter.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Veranstalter")});
            this.repVeranstalter.DisplayMember = "DisplayName";
            this.repVeranstalter.Name = "repVeranstalter";
            this.repVeranstalter.ValueMember = "VeranstalterAdresse.TNID";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dGVOP;
            this.gridView2.Name = "gridView2";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(933, 570);
            this.Controls.Add(this.dGVOP);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.dGVOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboVeranstalter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVeranstalter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
