namespace MITETOR.helperForms
{
    partial class UmsatzlisteSpecial
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl dGVOP;
        private DevExpress.XtraGrid.Views.Grid.GridView gridOP;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colNachname;
        private DevExpress.XtraGrid.Columns.GridColumn colAusfuehrung;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezahlt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repBezahlt;
        private DevExpress.XtraGrid.Columns.GridColumn colBarzahlung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colBetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTarif;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colUstRechnung;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colCashUst;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colBezahltAm;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditChangeDateOfPayment;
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
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn colEntwertet;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGebuchteTarifExtras;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursExtras;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnREEmpfaenger;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsmethodeOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBuchhaltung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVermerk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxShowHintNotiz;
        private DevExpress.XtraGrid.Columns.GridColumn colRueckLastschriftVerarbeiten;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colUST7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colUST8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colUST19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colNEtto0;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn colBankabgleich;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVermerk1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIBAN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBIC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEndToEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colImMahnverfahren;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn colMoreThanOnePaymentAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZahlungssumme;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPZahlungseingangerwatetzum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpezialRabattBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpezialRabattBetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPIsSEPAProcessed;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPAMandat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPAMandatsdatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPACore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPAStateAbfolge;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPAAbbuchungstag;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOPSEPAEndToEnd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKostenstelleOP;
        private DevExpress.XtraGrid.Columns.GridColumn ReCityInvoiceReceiver;
        private DevExpress.XtraGrid.Columns.GridColumn RePostalCodeInvoiceReceiver;
        private DevExpress.XtraGrid.Columns.GridColumn ReStreetInvoiceReceiver;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLanguageInvoices;
        private DevExpress.XtraGrid.Columns.GridColumn gridColRechnungenDaysOverPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colGutschriftsVerrechnungsIDs;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsvermerk2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsQuittungErzeugt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuittungsdatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRechungssummenAufteilung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHauptbetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNebenbetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaymentMethodChoosenByUser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContractStartOP;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContractEndOP;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBuchungsvermerkVertrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repComboVeranstalter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repVeranstalter;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton btnDeleteItem;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.ListBoxControl lstInvoiceCollectionToChange;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcilstInvoiceCollectionToChange;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnOK;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnDeleteItem;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVOP;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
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
            this.repositoryItemDateEditChangeDateOfPayment = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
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
            this.gridColumnGebuchteTarifExtras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursExtras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnREEmpfaenger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsmethodeOP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBuchhaltung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnVermerk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxShowHintNotiz = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colRueckLastschriftVerarbeiten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUST7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colUST8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colUST19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colNEtto0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colNetto7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colNetto8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colNetto19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colBankabgleich = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVermerk1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIBAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBIC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEndToEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImMahnverfahren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMoreThanOnePaymentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit28 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnZahlungssumme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnOPZahlungseingangerwatetzum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnSpezialRabattBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSpezialRabattBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnOPIsSEPAProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit31 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnOPSEPAMandat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOPSEPAMandatsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnOPSEPACore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOPSEPAStateAbfolge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOPSEPAAbbuchungstag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnOPSEPAEndToEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKostenstelleOP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReCityInvoiceReceiver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RePostalCodeInvoiceReceiver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReStreetInvoiceReceiver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLanguageInvoices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColRechnungenDaysOverPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGutschriftsVerrechnungsIDs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuchungsvermerk2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsQuittungErzeugt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit34 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnQuittungsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnRechungssummenAufteilung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnHauptbetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnNebenbetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnPaymentMethodChoosenByUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnContractStartOP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnContractEndOP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnBuchungsvermerkVertrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repComboVeranstalter = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repVeranstalter = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDeleteItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lstInvoiceCollectionToChange = new DevExpress.XtraEditors.ListBoxControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcilstInvoiceCollectionToChange = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnDeleteItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidGVOP = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditChangeDateOfPayment.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditChangeDateOfPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxShowHintNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit23.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit24.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit25.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboVeranstalter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVeranstalter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstInvoiceCollectionToChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilstInvoiceCollectionToChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDeleteItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVOP)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dGVOP);
            this.layoutControl1.Controls.Add(this.btnDeleteItem);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.lstInvoiceCollectionToChange);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1306, 648);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dGVOP
            // 
            this.dGVOP.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVOP.Location = new System.Drawing.Point(260, 12);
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
            this.repositoryItemDateEditChangeDateOfPayment,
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
            this.repositoryItemTextEdit9,
            this.repositoryItemCheckEdit24,
            this.repositoryItemImageComboBoxShowHintNotiz,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.repositoryItemCalcEdit13,
            this.repositoryItemCalcEdit14,
            this.repositoryItemCalcEdit15,
            this.repositoryItemCalcEdit16,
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
            this.repositoryItemMemoEdit9});
            this.dGVOP.Size = new System.Drawing.Size(1034, 572);
            this.dGVOP.TabIndex = 3;
            this.dGVOP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridOP,
            this.gridView2});
            this.dGVOP.DragDrop += new System.Windows.Forms.DragEventHandler(this.dGVOP_DragDrop);
            this.dGVOP.DragEnter += new System.Windows.Forms.DragEventHandler(this.dGVOP_DragEnter);
            this.dGVOP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dGVOP_MouseDown);
            this.dGVOP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dGVOP_MouseMove);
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
            this.gridColumnBuchhaltung,
            this.gridColumnVermerk,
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
            this.gridColumnVermerk1,
            this.gridColumnIBAN,
            this.gridColumnBIC,
            this.gridColumnEndToEnd,
            this.colImMahnverfahren,
            this.colMoreThanOnePaymentAmount,
            this.gridColumnZahlungssumme,
            this.gridColumnOPZahlungseingangerwatetzum,
            this.gridColumnSpezialRabattBeschreibung,
            this.gridColumnSpezialRabattBetrag,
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
            this.gridColumnRechungssummenAufteilung,
            this.gridColumnHauptbetrag,
            this.gridColumnNebenbetrag,
            this.gridColumnPaymentMethodChoosenByUser,
            this.gridColumnContractStartOP,
            this.gridColumnContractEndOP,
            this.gridColumnBuchungsvermerkVertrag});
            this.gridOP.CustomizationFormBounds = new System.Drawing.Rectangle(880, 520, 216, 178);
            this.gridOP.GridControl = this.dGVOP;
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
            this.gridOP.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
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
            this.colVorname.Width = 150;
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
            this.colAusfuehrung.Width = 66;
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
            this.colBezahlt.Width = 60;
            // 
            // repBezahlt
            // 
            this.repBezahlt.AutoHeight = false;
            this.repBezahlt.Caption = "Check";
            this.repBezahlt.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repBezahlt.DisplayValueChecked = "Bezahlt";
            this.repBezahlt.DisplayValueGrayed = "nicht definiert";
            this.repBezahlt.DisplayValueUnchecked = "nicht bezahlt";
            this.repBezahlt.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.thumb_up;
            this.repBezahlt.ImageOptions.SvgImageUnchecked = global::MITETOR.Properties.Resources.thumb_down;
            this.repBezahlt.Name = "repBezahlt";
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
            this.colBarzahlung.Width = 30;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.DisplayValueChecked = "Barzahlung";
            this.repositoryItemCheckEdit2.DisplayValueUnchecked = "Bargeldlose Zahlung";
            this.repositoryItemCheckEdit2.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.check;
            this.repositoryItemCheckEdit2.ImageOptions.ImageIndexChecked = 0;
            this.repositoryItemCheckEdit2.ImageOptions.ImageIndexUnchecked = 1;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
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
            this.colBetrag.Width = 77;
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
            this.colTarif.VisibleIndex = 1;
            this.colTarif.Width = 63;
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
            this.colKursnummer.Width = 95;
            // 
            // colUstRechnung
            // 
            this.colUstRechnung.Caption = "RE-Ust";
            this.colUstRechnung.ColumnEdit = this.repositoryItemTextEdit3;
            this.colUstRechnung.FieldName = "UmsatzsteuerWertWaehrung";
            this.colUstRechnung.Name = "colUstRechnung";
            this.colUstRechnung.OptionsColumn.AllowEdit = false;
            this.colUstRechnung.OptionsColumn.ReadOnly = true;
            this.colUstRechnung.Visible = true;
            this.colUstRechnung.VisibleIndex = 6;
            this.colUstRechnung.Width = 49;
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
            this.colCashUst.OptionsColumn.AllowEdit = false;
            this.colCashUst.OptionsColumn.ReadOnly = true;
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
            this.colBezahltAm.ColumnEdit = this.repositoryItemDateEditChangeDateOfPayment;
            this.colBezahltAm.FieldName = "bezahltAm";
            this.colBezahltAm.Name = "colBezahltAm";
            this.colBezahltAm.Visible = true;
            this.colBezahltAm.VisibleIndex = 7;
            this.colBezahltAm.Width = 27;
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
            this.colVeranstalterKonto.FieldName = "DisplayNameVeranstalter";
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
            this.colRechnungsgruppe.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colRechnungsgruppe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colRechnungsgruppe.Visible = true;
            this.colRechnungsgruppe.VisibleIndex = 9;
            this.colRechnungsgruppe.Width = 47;
            // 
            // colEntwertet
            // 
            this.colEntwertet.Caption = "entwertet";
            this.colEntwertet.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colEntwertet.FieldName = "entwertet";
            this.colEntwertet.Name = "colEntwertet";
            this.colEntwertet.OptionsColumn.AllowEdit = false;
            this.colEntwertet.OptionsColumn.ReadOnly = true;
            this.colEntwertet.Width = 32;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "entwertet";
            this.repositoryItemCheckEdit4.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit4.DisplayValueChecked = "entwertet";
            this.repositoryItemCheckEdit4.DisplayValueUnchecked = "werthaltig";
            this.repositoryItemCheckEdit4.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.check;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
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
            this.gridColumnDocDate.Caption = "Rechnungsdatum";
            this.gridColumnDocDate.ColumnEdit = this.repositoryItemDateEdit5;
            this.gridColumnDocDate.FieldName = "docErstelltAm";
            this.gridColumnDocDate.Name = "gridColumnDocDate";
            this.gridColumnDocDate.OptionsColumn.AllowEdit = false;
            this.gridColumnDocDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDocDate.OptionsColumn.ReadOnly = true;
            this.gridColumnDocDate.Width = 57;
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
            this.gridColumnRechnungsdatumCashTermine.Name = "gridColumnRechnungsdatumCashTermine";
            this.gridColumnRechnungsdatumCashTermine.OptionsColumn.AllowEdit = false;
            this.gridColumnRechnungsdatumCashTermine.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRechnungsdatumCashTermine.OptionsColumn.ReadOnly = true;
            this.gridColumnRechnungsdatumCashTermine.Width = 68;
            // 
            // repositoryItemDateEdit6
            // 
            this.repositoryItemDateEdit6.AutoHeight = false;
            this.repositoryItemDateEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit6.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit6.Name = "repositoryItemDateEdit6";
            // 
            // gridColumnStandort
            // 
            this.gridColumnStandort.Caption = "Standort";
            this.gridColumnStandort.FieldName = "KursOrtIDStandort";
            this.gridColumnStandort.Name = "gridColumnStandort";
            this.gridColumnStandort.OptionsColumn.AllowEdit = false;
            this.gridColumnStandort.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnRaum
            // 
            this.gridColumnRaum.Caption = "Standort und Raum";
            this.gridColumnRaum.FieldName = "KursRaumIDDisplayNameKomplett";
            this.gridColumnRaum.Name = "gridColumnRaum";
            this.gridColumnRaum.OptionsColumn.AllowEdit = false;
            this.gridColumnRaum.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnGebuchteTarifExtras
            // 
            this.gridColumnGebuchteTarifExtras.Caption = "Extras Tarife";
            this.gridColumnGebuchteTarifExtras.FieldName = "gebuchtTarifExtras";
            this.gridColumnGebuchteTarifExtras.Name = "gridColumnGebuchteTarifExtras";
            this.gridColumnGebuchteTarifExtras.OptionsColumn.AllowEdit = false;
            this.gridColumnGebuchteTarifExtras.OptionsColumn.ReadOnly = true;
            this.gridColumnGebuchteTarifExtras.Visible = true;
            this.gridColumnGebuchteTarifExtras.VisibleIndex = 8;
            this.gridColumnGebuchteTarifExtras.Width = 32;
            // 
            // gridColumnKursExtras
            // 
            this.gridColumnKursExtras.Caption = "Extras Kurse";
            this.gridColumnKursExtras.FieldName = "getGebuchteKursExtras";
            this.gridColumnKursExtras.Name = "gridColumnKursExtras";
            this.gridColumnKursExtras.OptionsColumn.AllowEdit = false;
            this.gridColumnKursExtras.OptionsColumn.ReadOnly = true;
            this.gridColumnKursExtras.Visible = true;
            this.gridColumnKursExtras.VisibleIndex = 9;
            this.gridColumnKursExtras.Width = 34;
            // 
            // gridColumnREEmpfaenger
            // 
            this.gridColumnREEmpfaenger.Caption = "Rechnungsempfänger";
            this.gridColumnREEmpfaenger.FieldName = "DisplayNameBesteller";
            this.gridColumnREEmpfaenger.Name = "gridColumnREEmpfaenger";
            this.gridColumnREEmpfaenger.OptionsColumn.AllowEdit = false;
            this.gridColumnREEmpfaenger.OptionsColumn.ReadOnly = true;
            // 
            // colZahlungsmethodeOP
            // 
            this.colZahlungsmethodeOP.Caption = "Zahlungsmethode";
            this.colZahlungsmethodeOP.FieldName = "Zahungsmethode";
            this.colZahlungsmethodeOP.Name = "colZahlungsmethodeOP";
            this.colZahlungsmethodeOP.OptionsColumn.AllowEdit = false;
            this.colZahlungsmethodeOP.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBuchhaltung
            // 
            this.gridColumnBuchhaltung.Caption = "Buchhaltung";
            this.gridColumnBuchhaltung.ColumnEdit = this.repositoryItemCheckEdit24;
            this.gridColumnBuchhaltung.FieldName = "inBuchhaltungUebertragen";
            this.gridColumnBuchhaltung.Name = "gridColumnBuchhaltung";
            this.gridColumnBuchhaltung.OptionsColumn.AllowEdit = false;
            this.gridColumnBuchhaltung.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit24
            // 
            this.repositoryItemCheckEdit24.AutoHeight = false;
            this.repositoryItemCheckEdit24.Caption = "Check";
            this.repositoryItemCheckEdit24.Name = "repositoryItemCheckEdit24";
            // 
            // gridColumnVermerk
            // 
            this.gridColumnVermerk.Caption = "Vermerk";
            this.gridColumnVermerk.FieldName = "BuchungsvermerkLong";
            this.gridColumnVermerk.Name = "gridColumnVermerk";
            this.gridColumnVermerk.OptionsColumn.AllowEdit = false;
            this.gridColumnVermerk.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn94
            // 
            this.gridColumn94.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn94.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn94.Caption = "!";
            this.gridColumn94.ColumnEdit = this.repositoryItemImageComboBoxShowHintNotiz;
            this.gridColumn94.FieldName = K3Daten.TranslationStrings.TLS_MessageBoxTitleH;
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.OptionsColumn.AllowEdit = false;
            this.gridColumn94.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn94.OptionsColumn.ReadOnly = true;
            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 11;
            this.gridColumn94.Width = 38;
            // 
            // repositoryItemImageComboBoxShowHintNotiz
            // 
            this.repositoryItemImageComboBoxShowHintNotiz.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemImageComboBoxShowHintNotiz.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxShowHintNotiz.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxShowHintNotiz.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxShowHintNotiz.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("keine Notiz", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aktueller Hinweis", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("alter Hinweis", 2, 1)});
            this.repositoryItemImageComboBoxShowHintNotiz.Name = "repositoryItemImageComboBoxShowHintNotiz";
            this.repositoryItemImageComboBoxShowHintNotiz.ReadOnly = true;
            // 
            // colRueckLastschriftVerarbeiten
            // 
            this.colRueckLastschriftVerarbeiten.Caption = "RL - Verarbeiten";
            this.colRueckLastschriftVerarbeiten.ColumnEdit = this.repositoryItemCheckEdit6;
            this.colRueckLastschriftVerarbeiten.FieldName = "RueckLAstschriftVerarbeiten";
            this.colRueckLastschriftVerarbeiten.Name = "colRueckLastschriftVerarbeiten";
            this.colRueckLastschriftVerarbeiten.OptionsColumn.AllowEdit = false;
            this.colRueckLastschriftVerarbeiten.OptionsColumn.ReadOnly = true;
            this.colRueckLastschriftVerarbeiten.ToolTip = "Zeigt an, dass dieser Datensatz nochmals verarbeitet werden muss, weil der monetä" +
    "re Ausgleich doch nicht erfolgt ist.";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // colUST7
            // 
            this.colUST7.Caption = "UST 7";
            this.colUST7.ColumnEdit = this.repositoryItemCalcEdit4;
            this.colUST7.FieldName = "UST7";
            this.colUST7.Name = "colUST7";
            this.colUST7.OptionsColumn.AllowEdit = false;
            this.colUST7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUST7.OptionsColumn.ReadOnly = true;
            this.colUST7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST7", "SUM={0:c}")});
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // colUST8
            // 
            this.colUST8.Caption = "UST 8";
            this.colUST8.ColumnEdit = this.repositoryItemCalcEdit5;
            this.colUST8.FieldName = "UST8";
            this.colUST8.Name = "colUST8";
            this.colUST8.OptionsColumn.AllowEdit = false;
            this.colUST8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUST8.OptionsColumn.ReadOnly = true;
            this.colUST8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST8", "SUM={0:c}")});
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit5.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // colUST19
            // 
            this.colUST19.Caption = "UST 19";
            this.colUST19.ColumnEdit = this.repositoryItemCalcEdit6;
            this.colUST19.FieldName = "UST19";
            this.colUST19.Name = "colUST19";
            this.colUST19.OptionsColumn.AllowEdit = false;
            this.colUST19.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUST19.OptionsColumn.ReadOnly = true;
            this.colUST19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UST19", "SUM={0:c}")});
            // 
            // repositoryItemCalcEdit6
            // 
            this.repositoryItemCalcEdit6.AutoHeight = false;
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit6.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // colNEtto0
            // 
            this.colNEtto0.Caption = "Netto 0";
            this.colNEtto0.ColumnEdit = this.repositoryItemCalcEdit13;
            this.colNEtto0.FieldName = "Netto0";
            this.colNEtto0.Name = "colNEtto0";
            this.colNEtto0.OptionsColumn.AllowEdit = false;
            this.colNEtto0.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNEtto0.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit13
            // 
            this.repositoryItemCalcEdit13.AutoHeight = false;
            this.repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit13.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit13.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
            // 
            // colNetto7
            // 
            this.colNetto7.Caption = "Netto 7";
            this.colNetto7.ColumnEdit = this.repositoryItemCalcEdit14;
            this.colNetto7.FieldName = "Netto7";
            this.colNetto7.Name = "colNetto7";
            this.colNetto7.OptionsColumn.AllowEdit = false;
            this.colNetto7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNetto7.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit14
            // 
            this.repositoryItemCalcEdit14.AutoHeight = false;
            this.repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit14.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit14.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
            // 
            // colNetto8
            // 
            this.colNetto8.Caption = "Netto 8";
            this.colNetto8.ColumnEdit = this.repositoryItemCalcEdit15;
            this.colNetto8.FieldName = "Netto8";
            this.colNetto8.Name = "colNetto8";
            this.colNetto8.OptionsColumn.AllowEdit = false;
            this.colNetto8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNetto8.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit15
            // 
            this.repositoryItemCalcEdit15.AutoHeight = false;
            this.repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit15.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit15.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // colNetto19
            // 
            this.colNetto19.Caption = "Netto 19";
            this.colNetto19.ColumnEdit = this.repositoryItemCalcEdit16;
            this.colNetto19.FieldName = "Netto19";
            this.colNetto19.Name = "colNetto19";
            this.colNetto19.OptionsColumn.AllowEdit = false;
            this.colNetto19.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNetto19.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit16
            // 
            this.repositoryItemCalcEdit16.AutoHeight = false;
            this.repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit16.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit16.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
            // 
            // colBankabgleich
            // 
            this.colBankabgleich.Caption = "Bankabgleich";
            this.colBankabgleich.FieldName = "KontonummerKontoabgleich";
            this.colBankabgleich.Name = "colBankabgleich";
            // 
            // gridColumnVermerk1
            // 
            this.gridColumnVermerk1.Caption = "Vermerk1";
            this.gridColumnVermerk1.FieldName = "ProcessIDCashTermine";
            this.gridColumnVermerk1.Name = "gridColumnVermerk1";
            // 
            // gridColumnIBAN
            // 
            this.gridColumnIBAN.Caption = "IBAN Kunde";
            this.gridColumnIBAN.FieldName = "IBAN";
            this.gridColumnIBAN.Name = "gridColumnIBAN";
            this.gridColumnIBAN.OptionsColumn.AllowEdit = false;
            this.gridColumnIBAN.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBIC
            // 
            this.gridColumnBIC.Caption = "BIC Kunde";
            this.gridColumnBIC.FieldName = "BIC";
            this.gridColumnBIC.Name = "gridColumnBIC";
            this.gridColumnBIC.OptionsColumn.AllowEdit = false;
            this.gridColumnBIC.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnEndToEnd
            // 
            this.gridColumnEndToEnd.Caption = "End To End Reference";
            this.gridColumnEndToEnd.FieldName = "EndToEndReference";
            this.gridColumnEndToEnd.Name = "gridColumnEndToEnd";
            this.gridColumnEndToEnd.OptionsColumn.AllowEdit = false;
            this.gridColumnEndToEnd.OptionsColumn.ReadOnly = true;
            // 
            // colImMahnverfahren
            // 
            this.colImMahnverfahren.Caption = "im Mahnverfahren";
            this.colImMahnverfahren.ColumnEdit = this.repositoryItemCheckEdit12;
            this.colImMahnverfahren.FieldName = "imMahnverfahren";
            this.colImMahnverfahren.Name = "colImMahnverfahren";
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // colMoreThanOnePaymentAmount
            // 
            this.colMoreThanOnePaymentAmount.Caption = "Teilzahlung aktiviert";
            this.colMoreThanOnePaymentAmount.ColumnEdit = this.repositoryItemCheckEdit28;
            this.colMoreThanOnePaymentAmount.FieldName = "hasPaymentAmountItems";
            this.colMoreThanOnePaymentAmount.Name = "colMoreThanOnePaymentAmount";
            this.colMoreThanOnePaymentAmount.OptionsColumn.AllowEdit = false;
            this.colMoreThanOnePaymentAmount.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit28
            // 
            this.repositoryItemCheckEdit28.AutoHeight = false;
            this.repositoryItemCheckEdit28.Caption = "Check";
            this.repositoryItemCheckEdit28.Name = "repositoryItemCheckEdit28";
            // 
            // gridColumnZahlungssumme
            // 
            this.gridColumnZahlungssumme.Caption = "Zahlungssumme";
            this.gridColumnZahlungssumme.ColumnEdit = this.repositoryItemSpinEdit6;
            this.gridColumnZahlungssumme.FieldName = "payedAmount";
            this.gridColumnZahlungssumme.Name = "gridColumnZahlungssumme";
            this.gridColumnZahlungssumme.OptionsColumn.AllowEdit = false;
            this.gridColumnZahlungssumme.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemSpinEdit6
            // 
            this.repositoryItemSpinEdit6.AutoHeight = false;
            this.repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit6.Mask.EditMask = "c2";
            this.repositoryItemSpinEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
            // 
            // gridColumnOPZahlungseingangerwatetzum
            // 
            this.gridColumnOPZahlungseingangerwatetzum.Caption = "erwarteter Zahlungseingang zum";
            this.gridColumnOPZahlungseingangerwatetzum.ColumnEdit = this.repositoryItemDateEdit2;
            this.gridColumnOPZahlungseingangerwatetzum.FieldName = "calculatedPaymentIncomeDate";
            this.gridColumnOPZahlungseingangerwatetzum.Name = "gridColumnOPZahlungseingangerwatetzum";
            this.gridColumnOPZahlungseingangerwatetzum.OptionsColumn.AllowEdit = false;
            this.gridColumnOPZahlungseingangerwatetzum.OptionsColumn.ReadOnly = true;
            this.gridColumnOPZahlungseingangerwatetzum.Visible = true;
            this.gridColumnOPZahlungseingangerwatetzum.VisibleIndex = 12;
            this.gridColumnOPZahlungseingangerwatetzum.Width = 70;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // gridColumnSpezialRabattBeschreibung
            // 
            this.gridColumnSpezialRabattBeschreibung.Caption = "Spezial Rabatt Beschreibung";
            this.gridColumnSpezialRabattBeschreibung.FieldName = "NatuerlicherRabattText ";
            this.gridColumnSpezialRabattBeschreibung.Name = "gridColumnSpezialRabattBeschreibung";
            this.gridColumnSpezialRabattBeschreibung.OptionsColumn.AllowEdit = false;
            this.gridColumnSpezialRabattBeschreibung.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnSpezialRabattBetrag
            // 
            this.gridColumnSpezialRabattBetrag.Caption = "Spezial Rabatt Betrag";
            this.gridColumnSpezialRabattBetrag.ColumnEdit = this.repositoryItemCalcEdit22;
            this.gridColumnSpezialRabattBetrag.FieldName = "NatuerlicherRabattBetrag ";
            this.gridColumnSpezialRabattBetrag.Name = "gridColumnSpezialRabattBetrag";
            this.gridColumnSpezialRabattBetrag.OptionsColumn.AllowEdit = false;
            this.gridColumnSpezialRabattBetrag.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit22
            // 
            this.repositoryItemCalcEdit22.AutoHeight = false;
            this.repositoryItemCalcEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit22.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit22.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit22.Name = "repositoryItemCalcEdit22";
            // 
            // gridColumnOPIsSEPAProcessed
            // 
            this.gridColumnOPIsSEPAProcessed.Caption = "SEPA erzeugt";
            this.gridColumnOPIsSEPAProcessed.ColumnEdit = this.repositoryItemCheckEdit31;
            this.gridColumnOPIsSEPAProcessed.FieldName = "isSEPAProcessed";
            this.gridColumnOPIsSEPAProcessed.Name = "gridColumnOPIsSEPAProcessed";
            this.gridColumnOPIsSEPAProcessed.OptionsColumn.AllowEdit = false;
            this.gridColumnOPIsSEPAProcessed.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit31
            // 
            this.repositoryItemCheckEdit31.AutoHeight = false;
            this.repositoryItemCheckEdit31.Caption = "Check";
            this.repositoryItemCheckEdit31.Name = "repositoryItemCheckEdit31";
            // 
            // gridColumnOPSEPAMandat
            // 
            this.gridColumnOPSEPAMandat.Caption = "SEPA Mandat";
            this.gridColumnOPSEPAMandat.FieldName = "SEPAMandatsreferenz";
            this.gridColumnOPSEPAMandat.Name = "gridColumnOPSEPAMandat";
            this.gridColumnOPSEPAMandat.OptionsColumn.AllowEdit = false;
            this.gridColumnOPSEPAMandat.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnOPSEPAMandatsdatum
            // 
            this.gridColumnOPSEPAMandatsdatum.Caption = "SEPA Mandatsdatum";
            this.gridColumnOPSEPAMandatsdatum.ColumnEdit = this.repositoryItemDateEdit16;
            this.gridColumnOPSEPAMandatsdatum.FieldName = "SEPAMandatsdatum";
            this.gridColumnOPSEPAMandatsdatum.Name = "gridColumnOPSEPAMandatsdatum";
            this.gridColumnOPSEPAMandatsdatum.OptionsColumn.AllowEdit = false;
            this.gridColumnOPSEPAMandatsdatum.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit16
            // 
            this.repositoryItemDateEdit16.AutoHeight = false;
            this.repositoryItemDateEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit16.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit16.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit16.Name = "repositoryItemDateEdit16";
            // 
            // gridColumnOPSEPACore
            // 
            this.gridColumnOPSEPACore.Caption = "SEPA COR";
            this.gridColumnOPSEPACore.FieldName = "usedSepaCoreVerfahren";
            this.gridColumnOPSEPACore.Name = "gridColumnOPSEPACore";
            this.gridColumnOPSEPACore.OptionsColumn.AllowEdit = false;
            this.gridColumnOPSEPACore.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnOPSEPAStateAbfolge
            // 
            this.gridColumnOPSEPAStateAbfolge.Caption = "SEPA State";
            this.gridColumnOPSEPAStateAbfolge.FieldName = "SEPAStateAbbuchungAbfolge";
            this.gridColumnOPSEPAStateAbfolge.Name = "gridColumnOPSEPAStateAbfolge";
            this.gridColumnOPSEPAStateAbfolge.OptionsColumn.AllowEdit = false;
            this.gridColumnOPSEPAStateAbfolge.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnOPSEPAAbbuchungstag
            // 
            this.gridColumnOPSEPAAbbuchungstag.Caption = "SEPA Einzugsdatum";
            this.gridColumnOPSEPAAbbuchungstag.ColumnEdit = this.repositoryItemDateEdit17;
            this.gridColumnOPSEPAAbbuchungstag.FieldName = "calculatedPaymentDay";
            this.gridColumnOPSEPAAbbuchungstag.Name = "gridColumnOPSEPAAbbuchungstag";
            this.gridColumnOPSEPAAbbuchungstag.OptionsColumn.AllowEdit = false;
            this.gridColumnOPSEPAAbbuchungstag.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit17
            // 
            this.repositoryItemDateEdit17.AutoHeight = false;
            this.repositoryItemDateEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit17.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit17.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit17.Name = "repositoryItemDateEdit17";
            // 
            // gridColumnOPSEPAEndToEnd
            // 
            this.gridColumnOPSEPAEndToEnd.Caption = "SEPA EndToEnd";
            this.gridColumnOPSEPAEndToEnd.FieldName = "EndToEndReference";
            this.gridColumnOPSEPAEndToEnd.Name = "gridColumnOPSEPAEndToEnd";
            this.gridColumnOPSEPAEndToEnd.OptionsColumn.AllowEdit = false;
            this.gridColumnOPSEPAEndToEnd.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKostenstelleOP
            // 
            this.gridColumnKostenstelleOP.Caption = "Kostenstelle";
            this.gridColumnKostenstelleOP.FieldName = "Kostenstelle";
            this.gridColumnKostenstelleOP.Name = "gridColumnKostenstelleOP";
            this.gridColumnKostenstelleOP.OptionsColumn.AllowEdit = false;
            this.gridColumnKostenstelleOP.OptionsColumn.ReadOnly = true;
            // 
            // ReCityInvoiceReceiver
            // 
            this.ReCityInvoiceReceiver.Caption = "RE Empfänger Stadt";
            this.ReCityInvoiceReceiver.FieldName = "cityInvoiceReceiver";
            this.ReCityInvoiceReceiver.Name = "ReCityInvoiceReceiver";
            this.ReCityInvoiceReceiver.OptionsColumn.AllowEdit = false;
            this.ReCityInvoiceReceiver.OptionsColumn.ReadOnly = true;
            // 
            // RePostalCodeInvoiceReceiver
            // 
            this.RePostalCodeInvoiceReceiver.Caption = "RE Empfänger PLZ";
            this.RePostalCodeInvoiceReceiver.FieldName = "postalCodeInvoiceReceiver";
            this.RePostalCodeInvoiceReceiver.Name = "RePostalCodeInvoiceReceiver";
            this.RePostalCodeInvoiceReceiver.OptionsColumn.AllowEdit = false;
            this.RePostalCodeInvoiceReceiver.OptionsColumn.ReadOnly = true;
            // 
            // ReStreetInvoiceReceiver
            // 
            this.ReStreetInvoiceReceiver.Caption = "RE Empfänger Strasse";
            this.ReStreetInvoiceReceiver.FieldName = "streetInvoiceReceiver";
            this.ReStreetInvoiceReceiver.Name = "ReStreetInvoiceReceiver";
            this.ReStreetInvoiceReceiver.OptionsColumn.AllowEdit = false;
            this.ReStreetInvoiceReceiver.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLanguageInvoices
            // 
            this.gridColumnLanguageInvoices.Caption = "Sprache";
            this.gridColumnLanguageInvoices.FieldName = "language";
            this.gridColumnLanguageInvoices.Name = "gridColumnLanguageInvoices";
            this.gridColumnLanguageInvoices.OptionsColumn.AllowEdit = false;
            this.gridColumnLanguageInvoices.OptionsColumn.ReadOnly = true;
            // 
            // gridColRechnungenDaysOverPayment
            // 
            this.gridColRechnungenDaysOverPayment.Caption = "Tage seit erwartetem Zahlungseingang";
            this.gridColRechnungenDaysOverPayment.FieldName = "daysOverPayment";
            this.gridColRechnungenDaysOverPayment.Name = "gridColRechnungenDaysOverPayment";
            this.gridColRechnungenDaysOverPayment.OptionsColumn.AllowEdit = false;
            this.gridColRechnungenDaysOverPayment.OptionsColumn.ReadOnly = true;
            this.gridColRechnungenDaysOverPayment.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColRechnungenDaysOverPayment.Visible = true;
            this.gridColRechnungenDaysOverPayment.VisibleIndex = 13;
            this.gridColRechnungenDaysOverPayment.Width = 70;
            // 
            // colGutschriftsVerrechnungsIDs
            // 
            this.colGutschriftsVerrechnungsIDs.Caption = "GutschriftsverrechnungstarifIDs";
            this.colGutschriftsVerrechnungsIDs.FieldName = "GutschriftstarifVerrechnungsIDs";
            this.colGutschriftsVerrechnungsIDs.Name = "colGutschriftsVerrechnungsIDs";
            this.colGutschriftsVerrechnungsIDs.OptionsColumn.AllowEdit = false;
            this.colGutschriftsVerrechnungsIDs.OptionsColumn.ReadOnly = true;
            // 
            // colBuchungsvermerk2
            // 
            this.colBuchungsvermerk2.Caption = "Buchungsvermerk2";
            this.colBuchungsvermerk2.FieldName = "Buchungsvermerk2";
            this.colBuchungsvermerk2.Name = "colBuchungsvermerk2";
            this.colBuchungsvermerk2.OptionsColumn.AllowEdit = false;
            this.colBuchungsvermerk2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnIsQuittungErzeugt
            // 
            this.gridColumnIsQuittungErzeugt.Caption = "Quittung Erzeugt";
            this.gridColumnIsQuittungErzeugt.ColumnEdit = this.repositoryItemCheckEdit34;
            this.gridColumnIsQuittungErzeugt.FieldName = "isReceiptCreated";
            this.gridColumnIsQuittungErzeugt.Name = "gridColumnIsQuittungErzeugt";
            this.gridColumnIsQuittungErzeugt.OptionsColumn.AllowEdit = false;
            this.gridColumnIsQuittungErzeugt.OptionsColumn.ReadOnly = true;
            this.gridColumnIsQuittungErzeugt.Visible = true;
            this.gridColumnIsQuittungErzeugt.VisibleIndex = 14;
            this.gridColumnIsQuittungErzeugt.Width = 70;
            // 
            // repositoryItemCheckEdit34
            // 
            this.repositoryItemCheckEdit34.AutoHeight = false;
            this.repositoryItemCheckEdit34.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit34.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit34.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit34.Name = "repositoryItemCheckEdit34";
            // 
            // gridColumnQuittungsdatum
            // 
            this.gridColumnQuittungsdatum.Caption = "Quittungsdatum";
            this.gridColumnQuittungsdatum.ColumnEdit = this.repositoryItemDateEdit23;
            this.gridColumnQuittungsdatum.FieldName = "lastReceiptCreationDate";
            this.gridColumnQuittungsdatum.Name = "gridColumnQuittungsdatum";
            this.gridColumnQuittungsdatum.OptionsColumn.AllowEdit = false;
            this.gridColumnQuittungsdatum.OptionsColumn.ReadOnly = true;
            this.gridColumnQuittungsdatum.Visible = true;
            this.gridColumnQuittungsdatum.VisibleIndex = 15;
            this.gridColumnQuittungsdatum.Width = 85;
            // 
            // repositoryItemDateEdit23
            // 
            this.repositoryItemDateEdit23.AutoHeight = false;
            this.repositoryItemDateEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit23.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit23.Name = "repositoryItemDateEdit23";
            // 
            // gridColumnRechungssummenAufteilung
            // 
            this.gridColumnRechungssummenAufteilung.Caption = "% Rechungssummen Aufteilung";
            this.gridColumnRechungssummenAufteilung.ColumnEdit = this.repositoryItemCalcEdit23;
            this.gridColumnRechungssummenAufteilung.FieldName = "PercentualTotalAmountValue";
            this.gridColumnRechungssummenAufteilung.Name = "gridColumnRechungssummenAufteilung";
            this.gridColumnRechungssummenAufteilung.OptionsColumn.AllowEdit = false;
            this.gridColumnRechungssummenAufteilung.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit23
            // 
            this.repositoryItemCalcEdit23.AutoHeight = false;
            this.repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit23.Mask.EditMask = "P";
            this.repositoryItemCalcEdit23.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";
            // 
            // gridColumnHauptbetrag
            // 
            this.gridColumnHauptbetrag.Caption = "Hauptbetrag";
            this.gridColumnHauptbetrag.ColumnEdit = this.repositoryItemCalcEdit24;
            this.gridColumnHauptbetrag.FieldName = "TotalAmountCalcualtedWithPercentualValue";
            this.gridColumnHauptbetrag.Name = "gridColumnHauptbetrag";
            this.gridColumnHauptbetrag.OptionsColumn.AllowEdit = false;
            this.gridColumnHauptbetrag.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit24
            // 
            this.repositoryItemCalcEdit24.AutoHeight = false;
            this.repositoryItemCalcEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit24.Mask.EditMask = "c";
            this.repositoryItemCalcEdit24.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit24.Name = "repositoryItemCalcEdit24";
            // 
            // gridColumnNebenbetrag
            // 
            this.gridColumnNebenbetrag.Caption = "Nebenbetrag";
            this.gridColumnNebenbetrag.ColumnEdit = this.repositoryItemCalcEdit25;
            this.gridColumnNebenbetrag.FieldName = "TotalAmountOfRestValue";
            this.gridColumnNebenbetrag.Name = "gridColumnNebenbetrag";
            this.gridColumnNebenbetrag.OptionsColumn.AllowEdit = false;
            this.gridColumnNebenbetrag.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit25
            // 
            this.repositoryItemCalcEdit25.AutoHeight = false;
            this.repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit25.Mask.EditMask = "c";
            this.repositoryItemCalcEdit25.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";
            // 
            // gridColumnPaymentMethodChoosenByUser
            // 
            this.gridColumnPaymentMethodChoosenByUser.Caption = "dokumentierte Zahlart";
            this.gridColumnPaymentMethodChoosenByUser.FieldName = "PaymentMethodChoosenByUser";
            this.gridColumnPaymentMethodChoosenByUser.Name = "gridColumnPaymentMethodChoosenByUser";
            this.gridColumnPaymentMethodChoosenByUser.OptionsColumn.AllowEdit = false;
            this.gridColumnPaymentMethodChoosenByUser.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnContractStartOP
            // 
            this.gridColumnContractStartOP.Caption = "Vertragsstart";
            this.gridColumnContractStartOP.ColumnEdit = this.repositoryItemDateEdit24;
            this.gridColumnContractStartOP.FieldName = "ContractStart";
            this.gridColumnContractStartOP.Name = "gridColumnContractStartOP";
            this.gridColumnContractStartOP.OptionsColumn.AllowEdit = false;
            this.gridColumnContractStartOP.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit24
            // 
            this.repositoryItemDateEdit24.AutoHeight = false;
            this.repositoryItemDateEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit24.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit24.Name = "repositoryItemDateEdit24";
            // 
            // gridColumnContractEndOP
            // 
            this.gridColumnContractEndOP.Caption = "Vertragsende";
            this.gridColumnContractEndOP.ColumnEdit = this.repositoryItemDateEdit25;
            this.gridColumnContractEndOP.FieldName = "ContractEnd";
            this.gridColumnContractEndOP.Name = "gridColumnContractEndOP";
            this.gridColumnContractEndOP.OptionsColumn.AllowEdit = false;
            this.gridColumnContractEndOP.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit25
            // 
            this.repositoryItemDateEdit25.AutoHeight = false;
            this.repositoryItemDateEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit25.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit25.Name = "repositoryItemDateEdit25";
            // 
            // gridColumnBuchungsvermerkVertrag
            // 
            this.gridColumnBuchungsvermerkVertrag.Caption = "Buchungsvermerk Vertrag";
            this.gridColumnBuchungsvermerkVertrag.ColumnEdit = this.repositoryItemMemoEdit9;
            this.gridColumnBuchungsvermerkVertrag.FieldName = "BuchungsvermerkTarif";
            this.gridColumnBuchungsvermerkVertrag.Name = "gridColumnBuchungsvermerkVertrag";
            this.gridColumnBuchungsvermerkVertrag.OptionsColumn.AllowEdit = false;
            this.gridColumnBuchungsvermerkVertrag.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemMemoEdit9
            // 
            this.repositoryItemMemoEdit9.Name = "repositoryItemMemoEdit9";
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
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit5.DisplayValueChecked = "Gutschrift";
            this.repositoryItemCheckEdit5.DisplayValueUnchecked = "Rechnung";
            this.repositoryItemCheckEdit5.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.thumb_up;
            this.repositoryItemCheckEdit5.ImageOptions.SvgImageUnchecked = global::MITETOR.Properties.Resources.thumb_down;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dGVOP;
            this.gridView2.Name = "gridView2";
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Location = new System.Drawing.Point(12, 588);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(1282, 22);
            this.btnDeleteItem.StyleController = this.layoutControl1;
            this.btnDeleteItem.TabIndex = 6;
            this.btnDeleteItem.Text = K3Daten.TranslationStrings.TLS_MessageBoxTitleD;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 614);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(1282, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "Übernehmen";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lstInvoiceCollectionToChange
            // 
            this.lstInvoiceCollectionToChange.AllowDrop = true;
            this.lstInvoiceCollectionToChange.Location = new System.Drawing.Point(12, 28);
            this.lstInvoiceCollectionToChange.Name = "lstInvoiceCollectionToChange";
            this.lstInvoiceCollectionToChange.Size = new System.Drawing.Size(244, 556);
            this.lstInvoiceCollectionToChange.StyleController = this.layoutControl1;
            this.lstInvoiceCollectionToChange.TabIndex = 4;
            this.lstInvoiceCollectionToChange.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstInvoiceCollectionToChange_DragDrop);
            this.lstInvoiceCollectionToChange.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstInvoiceCollectionToChange_DragEnter);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilstInvoiceCollectionToChange,
            this.lcibtnOK,
            this.lcibtnDeleteItem,
            this.lcidGVOP});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1306, 648);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcilstInvoiceCollectionToChange
            // 
            this.lcilstInvoiceCollectionToChange.Control = this.lstInvoiceCollectionToChange;
            this.lcilstInvoiceCollectionToChange.Location = new System.Drawing.Point(0, 0);
            this.lcilstInvoiceCollectionToChange.Name = "lcilstInvoiceCollectionToChange";
            this.lcilstInvoiceCollectionToChange.Size = new System.Drawing.Size(248, 576);
            this.lcilstInvoiceCollectionToChange.Text = "zu gruppierende Rechnungen";
            this.lcilstInvoiceCollectionToChange.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcilstInvoiceCollectionToChange.TextSize = new System.Drawing.Size(155, 13);
            // 
            // lcibtnOK
            // 
            this.lcibtnOK.Control = this.btnOK;
            this.lcibtnOK.Location = new System.Drawing.Point(0, 602);
            this.lcibtnOK.Name = "lcibtnOK";
            this.lcibtnOK.Size = new System.Drawing.Size(1286, 26);
            this.lcibtnOK.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnOK.TextVisible = false;
            // 
            // lcibtnDeleteItem
            // 
            this.lcibtnDeleteItem.Control = this.btnDeleteItem;
            this.lcibtnDeleteItem.Location = new System.Drawing.Point(0, 576);
            this.lcibtnDeleteItem.Name = "lcibtnDeleteItem";
            this.lcibtnDeleteItem.Size = new System.Drawing.Size(1286, 26);
            this.lcibtnDeleteItem.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnDeleteItem.TextVisible = false;
            // 
            // lcidGVOP
            // 
            this.lcidGVOP.Control = this.dGVOP;
            this.lcidGVOP.Location = new System.Drawing.Point(248, 0);
            this.lcidGVOP.Name = "lcidGVOP";
            this.lcidGVOP.Size = new System.Drawing.Size(1038, 576);
            this.lcidGVOP.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVOP.TextVisible = false;
            // 
            // UmsatzlisteSpecial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1306, 648);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UmsatzlisteSpecial";
            this.Text = "XtraForm4";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit23.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit24.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit25.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboVeranstalter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVeranstalter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstInvoiceCollectionToChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilstInvoiceCollectionToChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnDeleteItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVOP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
