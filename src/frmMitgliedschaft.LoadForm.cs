/*
 * Builds and prepares the membership tariff editor control. The constructor loads the chart of
 * accounts from a binary file next to the assembly, or starts an empty one, sets up the organiser
 * lookup, locks the editing area and fills all lookups and check lists through loadForm. loadForm
 * pulls tax rates, target groups, payment methods, enum choices, sub-booking products and
 * multi-purpose items from global singletons and the default XPO session, and leaves the form
 * locked. Picking a tariff in the grid, by click or by navigation keys, reloads that record,
 * unlocks the form and fills the fields from it. Instance hands out one shared control for the
 * whole application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.Xpo;
using MITETOR.classes;
using MITETOR.Word;
using K3Daten;
using KursOrganizer;
using KursOrganizer.classes;
using Datenbank.DBAL;
using System.Data.SqlClient;
using static K3Daten.tblMitgliedschaft;



namespace MITETOR
{
    public partial class frmMitgliedschaft : XtraUserControl
    {
        /// <summary>
        /// Full path of the chart-of-accounts file: the assembly directory, then the xml subfolder
        /// joined with the platform's directory separator, then the file name.
        /// </summary>
        private string fileKontenrahmen = Path.Combine(streamHelper.AssemblyDirectory, "xml" + Path.DirectorySeparatorChar + "Kontenrahmen.Standard");

        private DataTable dtVariableKosten = new DataTable();
        private AdditionalPricesPerProducts additionalPricesPerProducts = null;

        /******************************************************************/
        /* den Properties Zugang vorbereiten */
        /******************************************************************/
        private CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;

        private DataTable dtZahlungsmethoden = new DataTable();

        // Mehrwertsteuersätze
        private List<decimal> USt = new List<decimal>();
        /// <summary>
        /// Replaced in loadForm by the global payment client, whose ClientConfiguration entries
        /// supply the payment method names offered in the grid.
        /// </summary>
        PaymentMethodList pList = new PaymentMethodList();

        // Oberfläche neu laden
        bool noREload = true;

        List<tblMitgliedschaft> ProductsForAfterBooking = new List<tblMitgliedschaft>();
        
        /// <summary>
        /// Nebenbedingung für Abbruch
        /// </summary>
        bool dont = false;
        K3WordEdit edi = null;
        tblMitgliedschaft mitS = null;


        public frmMitgliedschaft()
        {
            InitializeComponent();


            // UI manuell laden
            LocalizeExtension.LocalizeNow(this);


            #region Kontenrahmen laden, falls nicht vorhanden ist, diesen hier erstellen etc.

            // If the file is missing, an empty chart of accounts is used instead; the file is not
            // created here.
            FileInfo fiKontenrahmen = new FileInfo(fileKontenrahmen);
            if (fiKontenrahmen.Exists)
            {
                // The file is opened read-only and deserialized as a CKontenRahmen; bformatter
                // stays in the field and is replaced again in loadForm.
                using (Stream fs = File.Open(fileKontenrahmen, FileMode.Open, FileAccess.Read))
                {
                    bformatter = new BinaryFormatter();
                    Kontenrahmen = (CKontenRahmen)bformatter.Deserialize(fs);
                    fs.Close();
                };
            }
            else
            {
                Kontenrahmen = new CKontenRahmen();
            }
            #endregion

            // With a single organiser configured, the lookup lists only participants flagged
            // isVeranstalter and the responsible-person group is shown; otherwise the lookup has
            // no source and the group is hidden. setLizenzValues may still hide it afterwards.
            if (PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.einVeranstalter)
            {
                xpVeranstalter = new XPCollection<tblTeilnehmer>();
                CriteriaOperator props = CriteriaOperator.Parse("isVeranstalter = true");
                xpVeranstalter.Criteria = props;
                leVeranstalter.Properties.DataSource = xpVeranstalter;

                layoutGroupVerantwortlicher.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                leVeranstalter.Properties.DataSource = null;
                layoutGroupVerantwortlicher.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // Rufe die Methode auf, um das Formular zu sperren. Sperrt die Register.
            lockForm();

            // lade die Konfigurationsdaten des Formulars
            loadForm();
            // Runs after the organiser setup, so its license check has the last word on whether
            // the responsible-person group stays visible.
            setLizenzValues();

            // fist of all, create checkboxes
            XPQuery<ChannelSets> channelList = new XPQuery<ChannelSets>(XpoDefault.Session);

            // Old items are cleared before binding. The list is limited to active channels, shows
            // ChannelDescription, carries ChannelID as its value, and every entry starts
            // unchecked.
            checkedListBoxControlChannels.Items.Clear();
            checkedListBoxControlChannels.DataSource = channelList.Where(x => x.ChannelActive == true);
            checkedListBoxControlChannels.DisplayMember = "ChannelDescription";
            checkedListBoxControlChannels.ValueMember = "ChannelID";
            for (int i = 0; i < checkedListBoxControlChannels.Items.Count; i++)
                checkedListBoxControlChannels.Items[i].CheckState = CheckState.Unchecked;
        }

        private void frmMitgliedschaft_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hides the responsible-person group when the license has no client extension; for old
        /// customer versions it returns at once and leaves the visibility that the constructor set.
        /// </summary>
        private void setLizenzValues()
        {
            InteralSerialStorage internalData = SerialServiceData.SerialDataInternal;
            if (internalData.oldCustomerVersion == true) return;

            if (internalData.hasClientExtension == false)
            {
                layoutGroupVerantwortlicher.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Klassenkonstrukt mit Hilfe des Single-Ton-Patterns
        /// weil es nur einmal in der gesamten Anwendung geben darf
        /// </summary>
        /// <returns></returns>
        public static frmMitgliedschaft Instance()
        {
            // The first call builds the control, with all the loading the constructor does; every
            // later call returns that same object.
            if (_instance == null)
            {
                _instance = new frmMitgliedschaft();
            }
            return _instance;
        }

        /// <summary>
        /// sperrt das Editierformular bis ein gültiger Datensatz gewählt oder aktiv angelegt wird
        /// </summary>
        private void lockForm()
        {
            // sperre erstmal alle Registerabschnitte
            xtraTabControlAutomaticBookingEvents.Enabled = false;
            layoutControlGroupMain.Enabled = false;

        }

        /// <summary>
        /// entsperrt das Editierformular wenn ein gewünschter Arbeitsauftrag verfügbar ist
        /// </summary>
        private void unlockForm()
        {
            xtraTabControlAutomaticBookingEvents.Enabled = true;
            layoutControlGroupMain.Enabled = true;
            // The old tariff definition group stays disabled even when the rest of the form is
            // unlocked.
            layoutControlGroupTarifDefinitionenAlt.Enabled = false;
        }

        /// <summary>
        /// Enables or disables the revenue account and cost centre inputs, and shows or hides the
        /// matching columns of the single price grid, according to the BWL settings; the two
        /// settings are checked independently of each other.
        /// </summary>
        private void handleKontenrahmen()
        {

            if (PropertiesClass.BWLErloeskonten == CProperties.erloeskontenAnzeige.nein)
            {
                txtDatevErloesKonto.Enabled = false;
                txtDatevErloesKontoSonderbetrag.Enabled = false;
                colEinzelPreisErloeskonto.Visible = false;
            }
            else
            {
                txtDatevErloesKonto.Enabled = true;
                txtDatevErloesKontoSonderbetrag.Enabled = true;
                colEinzelPreisErloeskonto.Visible = true;
            }

            if (PropertiesClass.BWLKostenstellen == CProperties.kostenstellenAnzeige.nein)
            {
                txtDatevKostenstelleBasisbetrag.Enabled = false;
                txtDatevKostenstelleSonderbetrag.Enabled = false;
                colEinzelPreisKostenstelle.Visible = false;
            }
            else
            {
                txtDatevKostenstelleBasisbetrag.Enabled = true;
                txtDatevKostenstelleSonderbetrag.Enabled = true;
                colEinzelPreisKostenstelle.Visible = true;
            }
        }
        /// <summary>
        /// lade die Konfigurationsdaten des Formulars
        /// </summary>
        public void loadForm()
        {
            // Datenbankkonnektion global verwenden
            dbconnect = globaleWerte.Instance().dbConnect;
            // Delegates with the global connection; the overload stores whatever connection it
            // receives, so a caller can pass a different one.
            loadForm(dbconnect);
        }
        public void loadForm(CDBAL _dbconnect)
        {
            // Datenbankkonnektion overwrite per Methode
            dbconnect = _dbconnect;

            // Datastatus auf editModus setzen
            dataStatus = DataStatus.editMode;

            // die Steuersätze in eine globale Liste aufnehmen

            try
            {
                // The second column of each row is read as a tax rate. If the table is missing or
                // a value does not convert, 7 and 19 are added after any rates already read.
                foreach (DataRow dr in globaleWerte.Instance().dsLegacy.Tables["Steuersatz"].Rows)
                {
                    USt.Add(Convert.ToDecimal(dr[1].ToString()));
                }
            }
            catch { USt.Add(7); USt.Add(19); }

            // Enum values are bound directly, so each lookup offers every member of its enum.
            lookUpEdittarifArt.Properties.DataSource = Enum.GetValues(typeof(tblMitgliedschaft.tarifArt));
            lookUpEditcourseCreditMeasurementUnits.Properties.DataSource = Enum.GetValues(typeof(courseCreditMeasurementUnits));
            lookupeditStandardAbrechnungsDatum.Properties.DataSource = Enum.GetValues(typeof(tblMitgliedschaft.prolongueOnDateInMonth));
            lookupeditVoucherUsageRules.Properties.DataSource = Enum.GetValues(typeof(tblMitgliedschaft.specialVoucherValidation));

            resetBWLTextboxes();

            ddUStBasisPreis.Properties.Items.Clear();
            ddUSt3rdParty.Properties.Items.Clear();
            ddUStReduzierterBasisPreis.Properties.Items.Clear();
            ddUstSonderBeitrag.Properties.Items.Clear();

            // Cleared so that no single-price rows of an earlier tariff remain before a new one is
            // chosen.
            dGVEinzelPreise.DataSource = null;

            // Every tax rate goes into each of the four VAT drop-downs and into the grid's VAT
            // editor, in table order; with rates 7 and 19, each list gets the entries 7 and 19.
            foreach (decimal s in USt)
            {
                ddUStBasisPreis.Properties.Items.Add(s);
                ddUStReduzierterBasisPreis.Properties.Items.Add(s);
                ddUstSonderBeitrag.Properties.Items.Add(s);
                ddUSt3rdParty.Properties.Items.Add(s);
                repEinzelPreisUST.Items.Add(s);

            }

            // The form stays locked after loading; only picking a tariff in the grid unlocks it.
            lockForm();

            // globale Zahlmethodenliste verfügbar machen
            pList = globalPaymentMethods.Instance().PaymentClient;

            repZahlMethode.Items.Clear();
            // Names are added in the order of the client configuration; the editor is cleared
            // first so a repeated load does not duplicate them.
            foreach (paymentItem pi in pList.ClientConfiguration)
            {
                repZahlMethode.Items.Add(pi.NameDesZahlverfahrens);
            }

            chklstZielgruppen.Items.Clear();

            try
            {
                // Target groups come from the first column of the legacy table; errors are
                // ignored, so the list can end up empty or partial.
                foreach (DataRow dr in globaleWerte.Instance().dsLegacy.Tables["Zielgruppen"].Rows)
                {
                    chklstZielgruppen.Items.Add(dr[0].ToString());
                }
            }
            catch { ; }

            for (int i = 0; i < chklstZielgruppen.Items.Count; i++)
                chklstZielgruppen.Items[i].CheckState = CheckState.Unchecked;

            // New editing starts with the gross/net checkbox ticked.
            chkBruttoNetto.Checked = true;

            bformatter = new BinaryFormatter();



            // das Programmverhalten basiert, je nachdem, ob nur FIBU oder BWL
            // haben wir die BWL Konfiguration verwendet oder nicht?
            handleKontenrahmen();

            // jetzt noch die kategoriespezifischen Parameter laden
            loadCategoryItems();
            // noREload is held false while category items, language choice and the multi-purpose
            // lists are filled, and set back to true at the end of the method.
            noREload = false;

            lookUpEditsprache.Properties.DataSource = Enum.GetValues(typeof(languageChoise.languages));
            // Editing always starts in German, both in the editor and in the shared languageChoise
            // setting used for tariff texts.
            lookUpEditsprache.EditValue = languageChoise.languages.german;
            languageChoise.ChoosenLanguageForEditingMitgliedschaften = languageChoise.languages.german;

            // The language selector is hidden when the multilingual interface is switched off.
            if (publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == CProperties.boolVal.nein) layoutControlItemLanguageChoise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            XPQuery<tblMitgliedschaft> query = new XPQuery<tblMitgliedschaft>(XpoDefault.Session);

            // In video content mode, Veranstal tariffs are offered as sub-booking products besides
            // Sonderpreis and probekurs. ToList runs the query once here, so the grid holds a
            // snapshot of the tariffs at load time.
            if (publicProperties.Instance().PropertiesClass.HasVideoContentMode)
            {
                var linq_kategorie = query.Where(c => (c.tarifDefinition == tblMitgliedschaft.EnumTarifDefinition.Veranstal || c.tarifDefinition == tblMitgliedschaft.EnumTarifDefinition.Sonderpreis || c.tarifDefinition == tblMitgliedschaft.EnumTarifDefinition.probekurs));
                gridControlSubBookingProducts.DataSource = linq_kategorie.ToList();
            }
            else
            {
                var linq_kategorie = query.Where(c => (c.tarifDefinition == tblMitgliedschaft.EnumTarifDefinition.Sonderpreis || c.tarifDefinition == tblMitgliedschaft.EnumTarifDefinition.probekurs));
                gridControlSubBookingProducts.DataSource = linq_kategorie.ToList();
            }

            // multi purpose text labels
            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.BeschriftungMultiPurposePrimary)) layoutControlGroupMultiPurpose1.Text = publicProperties.Instance().PropertiesClass.BeschriftungMultiPurposePrimary;
            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.BeschriftungMultiPurposeSecondary)) layoutControlGroupMultiPurposeSecondary.Text = publicProperties.Instance().PropertiesClass.BeschriftungMultiPurposeSecondary;
            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.BeschriftungMultiPurposeTertiary)) layoutControlGroupMultiPursposeTertiary.Text = publicProperties.Instance().PropertiesClass.BeschriftungMultiPurposeTertiary;
            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.BeschriftungMultiPurposeQuaternary)) layoutControlGroupMultiPurposeQuatnary.Text = publicProperties.Instance().PropertiesClass.BeschriftungMultiPurposeQuaternary;

            // multiselect product multiple
            chkMultiSelectableItemsPrimary.Items.Clear();

            // BeginUpdate and EndUpdate enclose each list's refill, so the control redraws once
            // per list; item texts are the descriptionDE values of the configured items.
            chkMultiSelectableItemsPrimary.BeginUpdate();
            foreach (multiSelectableItem item in multiPurposeItems.multiSelectableItemsList.dataMultiSelectablePrimary)
            {
                chkMultiSelectableItemsPrimary.Items.Add(item.descriptionDE);
            }
            for (int i = 0; i < chkMultiSelectableItemsPrimary.Items.Count - 1; i++)
                chkMultiSelectableItemsPrimary.Items[i].CheckState = CheckState.Unchecked;

            chkMultiSelectableItemsPrimary.EndUpdate();

            chkMultiSelectableItemsSecondary.BeginUpdate();

            chkMultiSelectableItemsSecondary.Items.Clear();
            foreach (multiSelectableItem item in multiPurposeItems.multiSelectableItemsList.dataMultiSelectableSecondary)
            {
                chkMultiSelectableItemsSecondary.Items.Add(item.descriptionDE);
            }
            for (int i = 0; i < chkMultiSelectableItemsSecondary.Items.Count - 1; i++)
                chkMultiSelectableItemsSecondary.Items[i].CheckState = CheckState.Unchecked;

            chkMultiSelectableItemsSecondary.EndUpdate();

            chkMultiSelectableItemsTertiary.BeginUpdate();

            chkMultiSelectableItemsTertiary.Items.Clear();
            foreach (multiSelectableItem item in multiPurposeItems.multiSelectableItemsList.dataMultiSelectableTertiary)
            {
                chkMultiSelectableItemsTertiary.Items.Add(item.descriptionDE);
            }
            for (int i = 0; i < chkMultiSelectableItemsTertiary.Items.Count - 1; i++)
                chkMultiSelectableItemsTertiary.Items[i].CheckState = CheckState.Unchecked;

            chkMultiSelectableItemsTertiary.EndUpdate();

            chkMultiSelectableItemsQuaternary.BeginUpdate();

            chkMultiSelectableItemsQuaternary.Items.Clear();
            foreach (multiSelectableItem item in multiPurposeItems.multiSelectableItemsList.dataMultiSelectableQuaternary)
            {
                chkMultiSelectableItemsQuaternary.Items.Add(item.descriptionDE);
            }
            for (int i = 0; i < chkMultiSelectableItemsQuaternary.Items.Count - 1; i++)
                chkMultiSelectableItemsQuaternary.Items[i].CheckState = CheckState.Unchecked;

            chkMultiSelectableItemsQuaternary.EndUpdate();


            noREload = true;
        }

        private void dGVMitgliedschaften_Click(object sender, EventArgs e)
        {
            // Takes the row under focus; a null result, as when nothing is focused, ends the
            // handler without unlocking or filling the form.
            tblMitgliedschaft mi = (tblMitgliedschaft)gridMitgliedschaften.GetRow(gridMitgliedschaften.FocusedRowHandle);
            if (mi == null) return;
            // Reload fetches the stored values again, so the fields show the current database
            // state rather than data cached in the session object.
            mi.Reload();

            // internes Mitglied werden
            mitglied = mi;
            // The form is unlocked before the fields are filled from the record.
            unlockForm();

            // Felder mit Werten füllen, update von daten, lastupdate und usernew bzw, userlastupdate
            getValuesFromDB(mi);
        }

        /// <summary>
        /// Moving through the list with the keyboard opens the focused tariff, as a click does.
        /// </summary>
        private void gridMitgliedschaften_KeyUp(object sender, KeyEventArgs e)
        {
            // Only navigation keys move the focus, so all other keys are ignored; the click
            // handler then loads the newly focused tariff.
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.PageUp && e.KeyCode != Keys.PageDown
                && e.KeyCode != Keys.Home && e.KeyCode != Keys.End) return;
            if (gridMitgliedschaften.GetFocusedRow() == null) return;

            dGVMitgliedschaften_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Coming back to the screen shows the tariffs as they are stored now.
        /// </summary>
        private void frmMitgliedschaft_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the control does nothing; on showing, the tariff collection is reloaded and
            // the grid redrawn so edits made elsewhere appear.
            if (!Visible) return;
            xpAboBasics.Reload();
            dGVMitgliedschaften.RefreshDataSource();
        }
    }
}
