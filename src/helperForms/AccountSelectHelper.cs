using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using K3Daten;
using K3Daten.Data;
using MITETOR.classes;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Hilfsform, welches bei Bedarf eine Kostenstelle zur Auswahl anbietet
    /// </summary>
    public class AccountSelectHelper : XtraForm
    {
        // Dieser Wert beinhaltet die Nummer, die ursprünglich kam und dann gesetzt wird
        private int _AccountNumber;

        private LookUpEdit lookUpEditAccountselect;
        private SimpleButton btnÜbernehmen;
        private IContainer components = null;

        /// <summary>
        /// Enumerator für die verschiedenen Optionen, die der LookUp vorgeben kann
        /// </summary>
        public enum aitemChooser
        {
            // Konstruktor wird mit account als Enum aufgerufen, das LookUp wird dann mit der Liste der Konten als Datasource belegt
            account,

            // Konstruktor wird mit costcentre als Enum aufgerufen, das LookUp wird dann mit der Liste der Kostenstellen als Datasource belegt
            costcentre
        }

        /// <summary>
        /// Option mit der die Form mit der gewählten KSt / Account beendet wird
        /// </summary>
        public int accountNumber
        {
            get
            {
                return _AccountNumber;  
            }
            set
            {
                _AccountNumber = value;
            }
        }

        /// <summary>
        /// Leerer Konstruktor wird nicht ausgewertet
        /// </summary>
        public AccountSelectHelper()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Hauptkonstruktor, der die Auswahl für die gewünschte Kostenstelle vornimmt
        /// </summary>
        /// <param name="chooser">Wähler, der angibt, welcher Typ gewählt werden soll</param>
        /// <param name="accountNumberToChoose">Account number, die beim start bereits selektiert sein soll</param>
        public AccountSelectHelper(aitemChooser chooser, int accountNumberToChoose)
        {
            InitializeComponent();

            LocalizeExtension.LocalizeNow(this);

            // Set before any early return, so a caller that reads accountNumber without an OK
            // result gets the preset back.
            accountNumber = accountNumberToChoose;

            // These names must match properties of commonAccounts. The AccountNumber of the chosen
            // row becomes EditValue.
            this.lookUpEditAccountselect.Properties.DisplayMember = "AccountDescription";
            this.lookUpEditAccountselect.Properties.ValueMember = "AccountNumber";

            switch (chooser)
            {
                case aitemChooser.account:
                    BindingList<commonAccounts> accounts;
                    // Accounts and cost centres both come from the shared store instance, so this
                    // list is the one used elsewhere, not a copy made here.
                    centralTempDataStore cd = centralTempDataStore.Instance();
                    accounts = cd.accountingClassesPublic.Accounts;
                    if (accounts.Count == 0)
                    {
                        XtraMessageBox.Show(this, TLS_Datenanlegen);
                        // Returning here skips the preselection below and leaves the list without
                        // a data source, so accountNumber keeps the preset value.
                        return;
                    }
                    this.lookUpEditAccountselect.Properties.DataSource = accounts;
                    break;
                case aitemChooser.costcentre:
                    BindingList<commonAccounts> costcentres;
                    costcentres = centralTempDataStore.Instance().accountingClassesPublic.CostCentres;
                    if (costcentres.Count == 0)
                    {
                        XtraMessageBox.Show(this, TLS_Datenanlegen);
                        // Returning here skips the preselection below and leaves the list without
                        // a data source, so accountNumber keeps the preset value.
                        return;
                    }
                    this.lookUpEditAccountselect.Properties.DataSource = costcentres;
                    break;
            }

            // nach Vorgabewert suchen, wenn accountNumberToChoose nicht 0 ist
            if (accountNumberToChoose == 0) this.lookUpEditAccountselect.ItemIndex = 0;
            else
            {
                // Any exception from assigning the preset is treated as an unknown number. The
                // user is told, and the first entry is selected instead.
                try
                {
                    this.lookUpEditAccountselect.EditValue = accountNumberToChoose;
                }
                catch
                {
                    XtraMessageBox.Show(this, TLS_Wertnichtdefiniert);
                    this.lookUpEditAccountselect.ItemIndex = 0;
                }
            }
        }

        /// <summary>
        /// Form in LookUp nimmt Kostenstelle
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // EditValue holds the ValueMember of the selected row, so the cast needs it to be a
            // boxed int.
            if (this.lookUpEditAccountselect.EditValue == null) return;
            int i = (int)this.lookUpEditAccountselect.EditValue;
            accountNumber = i;
            // Setting DialogResult closes a dialog shown with ShowDialog. The caller should read
            // accountNumber only after OK.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lookUpEditAccountselect = new LookUpEdit();
            this.btnÜbernehmen = new SimpleButton();
            ((ISupportInitialize)this.lookUpEditAccountselect.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // lookUpEditAccountselect
            // 
            this.lookUpEditAccountselect.Location = new Point(13, 27);
            this.lookUpEditAccountselect.Name = "lookUpEditAccountselect";
            this.lookUpEditAccountselect.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lookUpEditAccountselect.Size = new Size(259, 20);
            this.lookUpEditAccountselect.TabIndex = 0;
            // 
            // btnÜbernehmen
            // 
            this.btnÜbernehmen.Location = new Point(13, 54);
            this.btnÜbernehmen.Name = "btnÜbernehmen";
            this.btnÜbernehmen.Size = new Size(259, 23);
            this.btnÜbernehmen.TabIndex = 1;
            this.btnÜbernehmen.Text = "Übernehmen";
            this.btnÜbernehmen.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // AccountSelectHelper
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(284, 96);
            this.Controls.Add(this.btnÜbernehmen);
            this.Controls.Add(this.lookUpEditAccountselect);
            this.Name = "AccountSelectHelper";
            this.Text = "AccountSelectHelper";
            ((ISupportInitialize)this.lookUpEditAccountselect.Properties).EndInit();
            this.ResumeLayout(false);
        }

        #region Translations
        static private string TLS_Datenanlegen = "Bitte legen Sie in den Programmeinstellungen erst Daten an.";
        static private string TLS_Wertnichtdefiniert = "Dieser Wert ist in den Programmeinstellungen nicht definiert.";
        #endregion
    }
}
