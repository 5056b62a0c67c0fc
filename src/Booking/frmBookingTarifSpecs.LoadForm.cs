/*
 * Runs a booking dialog that chooses a product (tblMitgliedschaft) for a participant, shows its
 * extra costs, payment methods and discount cards, and saves an invoice amount record. loadForm is
 * the entry point: it stores the participant, filters the product grid according to
 * TariflistenFilter, loads discount cards and then calls fillFormBasic, which resets prices and
 * fills the start date, payment methods and extra-cost list. Clicking a product row sets the
 * shared field mit, checks existing bookings and refills the form for that product. Changing the
 * payment method or ticking extras leads to calculatePreis. The form is reached through
 * Instance(), so one object and its public settings are shared by all callers, and
 * rechnungsDetailsErstellen builds its record from the prices and choices held in the form's
 * fields.
 */
using DevExpress.XtraEditors;
using Datenbank;
using K3Daten;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.Xpo;
using MITETOR.classes;
using System.Web.Services.Description;
using DevExpress.Xpo.DB;

namespace MITETOR.Booking
{
    public partial class frmBookingTarifSpecs : DevExpress.XtraEditors.XtraForm
{
        /// <summary>
        /// Builds the booking text for a course booking from the given course name and the tariff
        /// reference's start and end dates, formatted as short dates of the current culture.
        /// </summary>
        private string buchungstext(string Buchungstext, tblTarifeTeilnehmer tarifReferenz)
        {
            return string.Format("Kursname: {0} - Zeitraum: {1} - {2}", Buchungstext, tarifReferenz.FromDate.ToShortDateString(), tarifReferenz.ToDate.ToShortDateString());
        }

        /// <summary>
        /// Builds the booking text for a tariff or membership; the product description comes from
        /// the form field mit, and the period comes from the dates of tarifReferenz.
        /// </summary>
        private string buchungstext(frmBookingTarifSpecs specs, tblTarifeTeilnehmer tarifReferenz)
        {
            return string.Format("Tarif | Mitgliedschaft: {0} - Zeitraum: {1} - {2}", mit.Description, tarifReferenz.FromDate.ToShortDateString(), tarifReferenz.ToDate.ToShortDateString());
        }

        /// <summary>
        /// Creates and saves one tblRechnungsbetrag for the booked tariff reference. It copies
        /// prices, discount, tax rates, payer, payment method and display text from the form's
        /// current state, so calculatePreis and the payment selection must have run first.
        /// </summary>
        private void rechnungsDetailsErstellen(tblTarifeTeilnehmer tarifReferenz, tblMitgliedschaft mit, frmBookingTarifSpecs specs)
        {
            tblRechnungsbetrag adr = new tblRechnungsbetrag();
            adr.Einheiten = 1;
            adr.NettoBetrag = PreisNetto;
            adr.Einheiten = 1;
            adr.NettoBetrag = PreisNetto;
            adr.Processed = false;
            adr.Rabatt = Rabatt;
            adr.RabattBetrag = this.GesamtRabatt;
            adr.Rechnung = true;
            adr.ReferenzTeilnehmerTarif = tarifReferenz;

            // The reduced special-price checkbox decides which tax rate applies here, and again
            // below for the main-amount rate and for the net discount conversion.
            if (chkReduzierterSonderpreis.Checked)
                adr.Steuer = this.UmsatzSteuerSatzReduzierterHauptBetrag;
            else
                adr.Steuer = this.UmsatzSteuerSatz;

            adr.Buchungstextbasal = buchungstext(this, tarifReferenz);

            adr.Abrechnungstag = DateTime.Today;
            adr.Bareinnahme = this.Bareinnahme;
            adr.CreatorRE = Datenbank.Login.frm_login.Instance().User;
            adr.dateCreateRE = DateTime.Today;
            adr.Zahlungsart = this.Zahlungsmethode;
            adr.Besteller = this.BestellerID;
            // hier kommt die GUID des Kurses rein
            if (tarifReferenz.GuidIDFromCourse != null)
            {
                if (tarifReferenz.GuidIDFromCourse.ToString().Length > 0)
                    adr.GuidDesKurses = tarifReferenz.GuidIDFromCourse.GuidKursID.ToString();
            }


            // The running invoice number is fetched once and used both for FortlaufendeRENumb and,
            // in automatic mode, for ProcessID, so the two stay in step.
            var RENum = RENummernCheck();

            // In automatic invoicing mode the record counts as processed at once and gets its
            // process ID now. With a prefix setting of, say, RE- and number 1042, ProcessID
            // becomes RE-1042. In other modes Processed stays false and ProcessID is left unset.
            if (this.PropertiesKO.Rechnungsmodus == CProperties.Rechnungsstellungsmodus.Automatik)
            {
                adr.Processed = true;

                if (this.PropertiesKO.TextVorRechnungsnummer == CProperties.RechnungsnummerPlusText.ja)
                    adr.ProcessID = this.PropertiesKO.DerTextVorRechnungsnummer + RENum.ToString();
                else
                    adr.ProcessID = RENum.ToString();
            }

            adr.FortlaufendeRENumb = RENum;

            if (this.chkReduzierterSonderpreis.Checked)
                adr.UmsatzSteuerHauptbetrag = this.UmsatzSteuerSatzReduzierterHauptBetrag;
            else
                adr.UmsatzSteuerHauptbetrag = this.UmsatzSteuerSatz;

            adr.UmsatzSteuerSockelBetrag = this.UmsatzSteuerSatzSonderBeitrag;
            adr.UmsatzsteuerWertWaehrung = this.EndBetragEnthalteneUST;
            adr.SockelBetragText = this.PreisSockelBetragBeschreibung;
            adr.SockelBetragNetto = this.PreisSockelBetrag;
            adr.Steuer = this.UmsatzSteuerSatz;

            // GesamtRabatt is treated as a gross amount and converted to net with the rate that
            // applies, so the stored discount matches the net amounts. For example, 11.90 gross at
            // 19 percent would give 10.00 net.
            if (chkReduzierterSonderpreis.Checked)
                adr.RabattBetrag = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(this.GesamtRabatt, 
                        this.UmsatzSteuerSatzReduzierterHauptBetrag, 
                        publicProperties.Instance().PropertiesClass);
            else
                adr.RabattBetrag = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(this.GesamtRabatt, 
                        this.UmsatzSteuerSatz, 
                        publicProperties.Instance().PropertiesClass);

            adr.NettoBetrag = this.EndBetragNetto;

            // The table is created new here, so the Contains check finds no column and the stored
            // string carries the two-column schema named RabattkartenTabelle with no rows.
            DataTable dtDetRabatt = new DataTable();

            if (!dtDetRabatt.Columns.Contains("RabattkartenText"))
            {
                dtDetRabatt.Columns.Add("RabattkartenText", typeof(string));
                dtDetRabatt.Columns.Add("RabattBetrag", typeof(decimal));
            }

            dtDetRabatt.TableName = "RabattkartenTabelle";

            adr.RabattkartenSpeicher = getStringFromDataTable(dtDetRabatt);
            adr.AnzeigeString = this.txtPreisAnzeige.Text;
            
            // With replication on, the record gets its own replication GUID, and a replication
            // entry for tblRechnungsbetrag is registered under it before saving.
            if (globaleWerte.Instance().nutzeReplikation)
            {
                adr.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblRechnungsbetrag,
                replikationsStatus.repStatus.nichtsemden, adr.repGuid, null);
            }

            adr.Save();
        }

        private void chkRabattFix_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the Selected flag of the price-detail objects in step with the checklist. The
        /// ticked item's text is matched against each entry's Display text; the first match takes
        /// the new check state, and the price is then recalculated.
        /// </summary>
        private void chkEinzelpreise_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // The loop only serves to reach the item at e.Index; every other index is passed over.
            for (int ZÄHLER = 0; ZÄHLER < chkEinzelpreise.Items.Count; ZÄHLER++)
            {
                if (e.Index == ZÄHLER)
                {
                    foreach (PreisDetailsOnTarifsAndProducts PreisDeets in this.dtEinzelpreise.PricesList)
                    {
                        // Matching uses Contains on the display text, so an entry whose Display is
                        // part of another item's text can match that item instead.
                        if (chkEinzelpreise.Items[ZÄHLER].ToString().Contains(PreisDeets.Display.ToString()))
                        {
                            if (e.State == CheckState.Checked)
                                PreisDeets.Selected = true;
                            else
                                PreisDeets.Selected = false;

                            break;
                        }
                    }

                    break;
                }
            }

            calculatePreis();
        }
        /// <summary>
        /// Handles a click on a product row. It makes the focused row the current product mit,
        /// checks existing bookings when the form runs as a booking mask, sets the discount-card
        /// filter, and refills price model, discount cards and the rest of the form for that
        /// product.
        /// </summary>
        private void dGVMitgliedschaften_Click(object sender, EventArgs e)
        {
            mit = (tblMitgliedschaft)gridMitgliedschaften.GetRow(gridMitgliedschaften.FocusedRowHandle);
            // A click outside any data row yields null, and then nothing changes.
            if (mit is null) return;

            this.Text = string.Format("{0} buchen für: {1}", mit.Description, teil.DisplayName);

            memoEdit1.ResetText();

            string filterString;

            if (this.TariflistenFilter == FilterTarifListe.Buchungsmaske)
            {
                int anzahlBuchungen = 0;

                if (mit is not null)
                {
                    // Existing bookings are only counted for products that are not discount cards
                    // and have a base price above zero; for all other products the count stays 0
                    // and the single-booking check below passes.
                    if (mit.RabattkarteGet == false && mit.BasePrice>0m)
                    {
                        // Counts this participant's bookings of the same product that are not
                        // expired, by reading all columns of tblTarifeTeilnehmer directly through
                        // the XPO session.
                        var AnzBuchverg = XpoDefault.Session.ExecuteQuery(string.Format("SELECT * FROM tblTarifeTeilnehmer WHERE RefToTeilnehmer = {0} " +
                            "AND RefIDToTarif = {1} " +
                            "AND Expired = 0"
                            , teil.TNID, this.mit.AutoIDMitgliedschaft));
                        foreach (SelectStatementResultRow row in AnzBuchverg.ResultSet[0].Rows)
                        {
                            // Rows whose ninth result column holds a text longer than five
                            // characters are skipped, so they do not count as current bookings.
                            if ((row.Values)[8] != null)
                            {
                                if ((row.Values)[8].ToString().Length > 5)
                                {
                                    continue;
                                }
                            }

                            anzahlBuchungen++;
                        }
                    }
                }



                // The multi-booking flags are set on the shared Instance(). A product that cannot
                // be booked more than once is refused while a current booking exists. A
                // multi-bookable one asks for confirmation and marks the booking as an additional
                // one when confirmed.
                if (mit is not null)
                {
                    if (mit.isMehrfachBuchbar == false)
                    {
                        frmBookingTarifSpecs.Instance().mehrfachBuchung = false;
                        frmBookingTarifSpecs.Instance().isMehrfachBuchung = false;

                        if (anzahlBuchungen > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Produktnochaktuell);
                            // Clearing mit before returning leaves no product selected, so a later
                            // booking cannot go ahead with the refused product.
                            mit = null;
                            return;
                        }
                    }
                    else
                    {
                        frmBookingTarifSpecs.Instance().mehrfachBuchung = true;

                        if (anzahlBuchungen > 0)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_AktuellerVertragbesteht,
                                K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                mit = null;
                                return;
                            }
                            else
                                frmBookingTarifSpecs.Instance().isMehrfachBuchung = true;
                        }
                        else
                            frmBookingTarifSpecs.Instance().isMehrfachBuchung = false;
                    }
                }
            }

            if (mit is not null)
            {
                // The participant's own discount cards are offered only for a course tariff that
                // is not itself a discount card, not billed retroactively and not a cancellation
                // tariff. The cards must be not expired and not bound to a course.
                if (mit.tarifDefinition == tblMitgliedschaft.tarifArt.KursTarif && mit.RabattkarteGet == false &&
                    mit.isRueckwirkendeKursAbrechnung == false &&
                    mit.isStornoTarif == false)
                    filterString = string.Format("(RefToTeilnehmer = {0} " +
                                              "AND Expired = false " +
                                              "AND RabattCard = true)  " +
                                              "AND (GuidIDFromCourse is null OR GuidIDFromCourse == '')", teil.TNID);
                else
                    filterString = "(RefToTeilnehmer = 0)";
            }
            else
                filterString = "(RefToTeilnehmer = 0)";

            // The card collection is created on first use, then reloaded with the new criterion,
            // and the old discount entries are dropped before the card box is refilled from them.
            if (this.xpRabattKarte == null)
                this.xpRabattKarte = new XPCollection<tblTarifeTeilnehmer>();

            this.xpRabattKarte.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(filterString);
            this.xpRabattKarte.Load();
            discountData.Clear();

            // The price model is cleared before it is refilled for the new product, so no choice
            // from the previous product carries over.
            cboPriceModell.EditValue = null;
            fillPriceModell(this.mit);
            handleRabattkarten(true);
            this.fillRabattBox();

            fillForm(true);

            // The educational voucher code field is shown only for products that use a third
            // party.
            if (mit.nutze3rdParty)
                layoutControlItemBildungsgutscheinCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                layoutControlItemBildungsgutscheinCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

        }
        private FilterTarifListe _tlFilter = FilterTarifListe.alleAnzeigen;
        /// <summary>
        /// Backs Instance(); it is replaced only when missing or disposed.
        /// </summary>
        private static frmBookingTarifSpecs _instance;

        /// <summary>
        /// Sets up the form's helper data: application properties, an empty extra-price list, the
        /// tax table and the discount-card table built from a null string. It also fills the
        /// language choice and the booking contact types.
        /// </summary>
        public frmBookingTarifSpecs()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

            PropertiesKO = publicProperties.Instance().PropertiesClass;
            dtEinzelpreise = new AdditionalPricesPerProducts();
            dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer();
            dtRabattkartenTabelle = HelperClassStreamHelper.getRabattkartenFromString(null);

            //Shows the languages connected to the language chooser
            lookUpEditSprache.Properties.DataSource = System.Enum.GetValues(typeof(languageChoise.languages));
            // The language picker stays hidden unless the settings enable the multilingual
            // interface.
            if (PropertiesKO.nutzeMultilingualInterface == CProperties.boolVal.no) layoutControlItemSprache.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The contact types of a booking (telephone, e-mail, ...) come from the settings tables.
            DataTable anmeldearten = globaleWerte.Instance().dsLegacy.Tables["Anmeldeart"];
            // Only the first column of each Anmeldeart row becomes an entry, and the first entry
            // is preselected when there is at least one.
            if (anmeldearten != null)
                foreach (DataRow dr in anmeldearten.Rows)
                    cboBuchungsart.Properties.Items.Add(dr[0].ToString());
            if (cboBuchungsart.Properties.Items.Count > 0) cboBuchungsart.SelectedIndex = 0;
        }

        /// <summary>
        /// The one shared booking form. What callers set on it (orderer, filter, mass list,
        /// cancellation values ...) stays until they reset it.
        /// </summary>
        public static frmBookingTarifSpecs Instance()
        {
            // A closed form is disposed, so a new one is built then. Any state callers had set on
            // the old object is gone at that point.
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmBookingTarifSpecs();
            }
            return _instance;
        }

        /// <summary>
        /// mehrfachBuchung holds whether the selected product may be booked more than once;
        /// isMehrfachBuchung holds whether the current booking is an additional one beside a
        /// current contract. Both are set by the product click handler.
        /// </summary>
        public bool mehrfachBuchung { get; set; }
        public bool isMehrfachBuchung { get; set; }
        /// <summary>
        /// When true, fillFormBasic keeps the orderer a caller set; when false, it makes the
        /// participant the orderer.
        /// </summary>
        public bool boolNutzeExterneBestellerID { get; set; }
        public Projects selectedProject { get; set; }
        /// <summary>
        /// The products the SpecificIDFilter shows; loadForm empties the list once it is used.
        /// </summary>
        public List<int> specificProductList { get; } = new List<int>();
        /// <summary>
        /// The persons a mass booking (MassBookingWithSameValues) copies the contract to.
        /// </summary>
        public List<tblTeilnehmer> massTeilnehmerBookingList { get; } = new List<tblTeilnehmer>();
        private bool massBookingWithSameValues;
        public bool MassBookingWithSameValues
        {
            get { return massBookingWithSameValues; }
            set { massBookingWithSameValues = value; }
        }

        /// <summary>
        /// Returns midnight on day 1 of the given date's month; the time of day is dropped.
        /// </summary>
        private DateTime FirstDateOfTheMonth(DateTime datum)
        {
            return new DateTime(datum.Year, datum.Month, 1);
        }

        /// <summary>
        /// Selects which products loadForm shows and whether the product click runs the
        /// existing-booking checks (Buchungsmaske).
        /// </summary>
        public FilterTarifListe TariflistenFilter
        {
            get
            {
                return this._tlFilter;
            }
            set
            {
                this._tlFilter = value;
            }
        }

        // Variable für Storno von Tarif
        public tblCashTermine stornoCashEintrag
        { get; set; }
        public tblTarifeTeilnehmer stornoTarifReference
        { get; set; }
        public decimal originalAmountForStorno
        { get; set; }
        public int stornoTarifReferenceID
        { get; set; }
    
        /// <summary>
        /// Prepares the form for a new participant. It resets the inputs, clears the selected
        /// product and applies the product filter for the current TariflistenFilter. It then loads
        /// discount cards, binds the product grid and fills the basic form. It expects
        /// TariflistenFilter and related lists to be set before the call.
        /// </summary>
        public void loadForm(tblTeilnehmer _teil)
        {
            spinRabattFix.EditValue = 0;
            txtBildungsgutschein.ResetText();
            lookUpEditSprache.EditValue = K3Daten.languageChoise.languages.DE;

            // The region of the current thread culture is kept for currency display.
            ri = new RegionInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);
            teil = _teil;
            // mit is cleared here, so the product-dependent conditions below find no product
            // during this call.
            mit = null;
            // Default card criterion: participant reference 0, the same value the click handler
            // uses when no cards apply.
            string filterString = "(RefToTeilnehmer = 0)";

            if (TariflistenFilter == FilterTarifListe.Rabattkarten)
            {
                this.xpAboBasics.Filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("Rabattkarte = true");
            }

            if (TariflistenFilter == FilterTarifListe.Verkaufstarife)
            {
                xpAboBasics.Filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("Rabattkarte = false AND AsDefinedByCourse = false");

                if (!dbconnect.TypeOf().ToLower().Contains("mssql") && this.mit != null && this.mit.tarifDefinition == tblMitgliedschaft.tarifArt.KursTarif &&
                    this.mit.RabattkarteGet == false &&
                    this.mit.isRueckwirkendeKursAbrechnung == false &&
                    this.mit.isStornoTarif == false)
                    filterString = string.Format("(RefToTeilnehmer = {0} " +
                            "AND Expired = false " +
                            "AND RabattCard = true)  " +
                            "AND (GuidIDFromCourse is null OR GuidIDFromCourse == '')", teil.TNID);
                else if (dbconnect.TypeOf().ToLower().Contains("mssql") && this.mit != null && this.mit.tarifDefinition == tblMitgliedschaft.tarifArt.KursTarif &&
                    this.mit.RabattkarteGet == false &&
                    this.mit.isRueckwirkendeKursAbrechnung == false &&
                    this.mit.isStornoTarif == false)
                    filterString = string.Format("(RefToTeilnehmer = {0} " +
                            "AND Expired = false " +
                            "AND RabattCard = true)  " +
                            "AND (GuidIDFromCourse is null)", teil.TNID);
                else
                    filterString = "(RefToTeilnehmer = 0)";
            }

            if (TariflistenFilter == FilterTarifListe.alleAnzeigen)
            {
                // An empty criterion parses to no criterion, which removes any filter and shows
                // all products.
                this.xpAboBasics.Filter = DevExpress.Data.Filtering.CriteriaOperator.Parse(String.Empty);
            }
                

            if (TariflistenFilter == FilterTarifListe.StornoTarife)
            {
                this.xpAboBasics.Filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("isStornoTarif = true");
            }
                

            if (TariflistenFilter == FilterTarifListe.Buchungsmaske)
            {
                // Only current tariffs not defined by a course are taken. Grouping by product ID
                // puts each product into the IN list once, even if it has several current tariffs.
                var tarifDefs = K3Daten.BookingMethods.xpAktuelleTarife.Where(c => c.RefIDToTarif.AsDefinedByCourse == false);

                // Current tariffs are grouped by product ID, so each product appears once. The
                // keys only feed the IN list.
                var tarifDefsDict = tarifDefs.GroupBy(x => x.RefIDToTarif.AutoIDMitgliedschaft).ToDictionary(g => g.Key);


                List<int> tarifIdList = new List<int>();
               
                foreach (var kvp in tarifDefsDict)
                    tarifIdList.Add(kvp.Key);

                var newOp = new DevExpress.Data.Filtering.InOperator("AutoIDMitgliedschaft", tarifIdList);
                
                this.xpAboBasics.Filter = newOp;
            }

            if (TariflistenFilter == FilterTarifListe.SpecificIDFilter)
            {
                // An empty list leaves the previous filter in place. After use the list is
                // emptied, so a caller must fill it again before each load with this filter.
                if (specificProductList.Count > 0)
                {
                    var newOp = new DevExpress.Data.Filtering.InOperator("AutoIDMitgliedschaft", specificProductList);
                    this.xpAboBasics.Filter = newOp;
                    specificProductList.Clear();
                }
            }

            if (TariflistenFilter == FilterTarifListe.ProduktVerkauf)
            {
                // Product sales are picked from the products the collection holds; ToDictionary
                // throws if two of them share an ID.
                var tarifDefs = this.xpAboBasics.Where(c => c.tarifDefinition == tblMitgliedschaft.tarifArt.ProduktVerkauf);   

                var tarifDefsDict = tarifDefs.ToDictionary(x => x.AutoIDMitgliedschaft);

                List<int> tarifIdList = new List<int>();

                foreach (var kvp in tarifDefsDict)
                    tarifIdList.Add(kvp.Key);

                var newOp = new DevExpress.Data.Filtering.InOperator("AutoIDMitgliedschaft", tarifIdList);

                this.xpAboBasics.Filter = newOp;
            }

            if (this.xpRabattKarte == null)
                this.xpRabattKarte = new XPCollection<tblTarifeTeilnehmer>();

            this.xpRabattKarte.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(filterString);
            this.xpRabattKarte.Load();
            discountData.Clear();

            // With no product chosen yet, the price model is filled for null and the discount-card
            // state is reset.
            fillPriceModell(null);
            handleRabattkarten(true);

            this.layoutControlGroupProduktauswahl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            dGVMitgliedschaften.DataSource = xpAboBasics;

            // The connection is taken from the global values before fillFormBasic runs.
            dbconnect = K3Daten.globaleWerte.Instance().dbConnect;
            fillFormBasic();

            // A project preset by the caller is selected again after each load.
            if (selectedProject != null)
                lookUpEditProjects.EditValue = selectedProject.ProjectID;
        }

        /// <summary>
        /// Resets the price and payment part of the form and fills it from the current product mit
        /// and participant. This covers the orderer, extra-cost items, start date, the payment
        /// methods the payer may use, and processing-fee items. It is called from loadForm with no
        /// product and again for a product.
        /// </summary>
        private void fillFormBasic()
        {
            dtEinzelpreise.PricesList.Clear();
            chkEinzelpreise.Items.Clear();
            dtUmsatzsteuer.Rows.Clear();
            // Clone copies only the structure of a freshly created tax table, so the tax rows
            // start empty.
            dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer().Clone();

            if (this.boolNutzeExterneBestellerID == false)
                this.BestellerID = teil;

            #region Preis Details
            if (mit is not null)
            {
                // The preselection setting decides the check state. alle ticks every extra and
                // marks it selected; keine unticks all of them. entsprechendNachDefinition keeps
                // each entry's own Selected flag from the product definition.
                if (mit.usePreisDetails == true)
                {
                    chkEinzelpreise.Enabled = true;

                    this.dtEinzelpreise = mit.GetAdditionalPricesPerProduct();

                    foreach (PreisDetailsOnTarifsAndProducts PreisDeets in this.dtEinzelpreise.PricesList)
                    {
                        if (PropertiesKO.TarifBuchungBuchungsmaskeExtraKostenVorauswahl == CProperties.tarifBuchungsDetailsOptionsAuswahl.alle)
                        {
                            PreisDeets.Selected = true;
                            chkEinzelpreise.Items.Add(PreisDeets, string.Format("{0} - {1}", PreisDeets.Description, getCurVal(PreisDeets.PreisBrutto)), CheckState.Checked, true);
                        }

                        if (PropertiesKO.TarifBuchungBuchungsmaskeExtraKostenVorauswahl == CProperties.tarifBuchungsDetailsOptionsAuswahl.keine)
                        {
                            PreisDeets.Selected = false;
                            chkEinzelpreise.Items.Add(PreisDeets, string.Format("{0} - {1}", PreisDeets.Description, getCurVal(PreisDeets.PreisBrutto)), CheckState.Unchecked, true);
                        }

                        if (PropertiesKO.TarifBuchungBuchungsmaskeExtraKostenVorauswahl == CProperties.tarifBuchungsDetailsOptionsAuswahl.entsprechendNachDefinition)
                            chkEinzelpreise.Items.Add(PreisDeets, string.Format("{0} - {1}", PreisDeets.Description, getCurVal(PreisDeets.PreisBrutto)), PreisDeets.Selected ? CheckState.Checked : CheckState.Unchecked, true);
                    }
                }
            }
            #endregion

            #region Reset Preise
            // All tax rates and prices start at zero for each fill, so values from a previously
            // chosen product are not kept.
            UmsatzSteuerSatz = System.Decimal.Zero;
            UmsatzSteuerSatzReduzierterHauptBetrag = System.Decimal.Zero;
            UmsatzSteuerSatzSonderBeitrag = System.Decimal.Zero;
            PreisNetto = System.Decimal.Zero;
            PreisNettoReduzierterBetrag = System.Decimal.Zero;
            PreisSockelBetrag = System.Decimal.Zero;
            PreisSockelBetragBeschreibung = "0";
            chkNutzeEinmalBetrag.Checked = false;
            chkReduzierterSonderpreis.Checked = false;
            #endregion

            #region Einmal- | Sonderbetrag

            chkNutzeEinmalBetrag.Text = @"Einmal- | Sonderbetrag";
            chkNutzeEinmalBetrag.Enabled = false;
            chkNutzeEinmalBetrag.Checked = false;

            #endregion

            #region Ermittlung Zahler - hat der Kunde nicht gesetzt, dann hat er auch kein Konto

            long ZahlerId = 0;

            if (teil.Payer)
            {
                ZahlerId = teil.TNID;
            }
            else
            {
                ZahlerId = teil.Reference;
            }

            bool hatKonto = false;

            // A payer counts as having an account if the orderer, or the participant when no
            // orderer is set, has at least one bank entry. Payment methods that need an account
            // depend on this.
            if (this.BestellerID != null)
            {
                if (this.BestellerID.TeilnehmerBank.Count > 0)
                    hatKonto = true;
            }
            else
            {
                if (teil.TeilnehmerBank.Count > 0)
                {
                    hatKonto = true;
                }
            }
            #endregion


            #region DATUM SETZEN

            // Start date from the settings: heute gives today. On the 17th of a month, zukunft
            // gives the 1st of that month and datum1Monat the 1st of the next month. A start date
            // set on the product overrides all three.
            if (this.PropertiesKO.TarifBuchungVorAuswahlStartDatum == CProperties.TarifstartOption.heute)
                dateEdit1.DateTime = System.DateTime.Today;

            if (this.PropertiesKO.TarifBuchungVorAuswahlStartDatum == CProperties.TarifstartOption.zukunft)
                dateEdit1.DateTime = FirstDateOfTheMonth(System.DateTime.Today);

            if (this.PropertiesKO.TarifBuchungVorAuswahlStartDatum == CProperties.TarifstartOption.datum1Monat)
                dateEdit1.DateTime = FirstDateOfTheMonth(System.DateTime.Today).AddMonths(1);

            if (mit is not null)
                if (mit.DefienedStartDate != null)
                    dateEdit1.DateTime = (DateTime)mit.DefienedStartDate;

            dateEdit1.Enabled = true;

            #endregion

            #region Payment-Data

            this.Text = "Bitte wählen Sie ein Produkt für: " + this.teil.DisplayName;

            this.cboZahlart.Properties.Items.Clear();
            this.btnBuchungerstellen.Enabled = true;
            this.cboZahlart.Properties.Items.Clear();

            #region Zahlungsmethode ( Header->Prog->Tar->Teil->Fin->FBPaym )
                   
            // With a product, its own payment methods replace the list; without one the list
            // already in pList is used.
            if (mit is not null)
                pList = mit.getPaymentMethods(mit.paymentMethods);

            foreach (paymentItem paymentItem in pList.ClientConfiguration)
            {
                   // After a web booking, every allowed method is listed and the one used on the
                   // web is preselected. When that method has an installment group and more than
                   // one payment, payment dates are created and the booking is marked as multiple.
                   if (K3Daten.globaleWerte.Instance().setPaymentStatusFromWebBooking)
                   {
                        if (hatKonto || paymentItem.KontoRequired == false)
                            this.cboZahlart.Properties.Items.Add(paymentItem.NameDesZahlverfahrens);

                        if (K3Daten.globaleWerte.Instance().paymentItemFromWebBooking.NameDesZahlverfahrens == paymentItem.NameDesZahlverfahrens)
                        {
                            for (int j = 0; j < cboZahlart.Properties.Items.Count; j++)
                            {
                                string itemText = cboZahlart.Properties.Items[j].ToString();
                                if (itemText == K3Daten.globaleWerte.Instance().paymentItemFromWebBooking.NameDesZahlverfahrens)
                                {
                                    cboZahlart.SelectedIndex = j;
                                }
                            }

                            this.selectedZahlart = paymentItem;

                            if (paymentItem.TerminGroup.ToString() != "" & paymentItem.anzahlZahlungen > 1)
                            {
                                createZahlungstermine();
                                this.MultipleBuchungen = true;
                            }
                            else
                            {
                                this.MultipleBuchungen = false;
                            }
                        }
                    }
                   else
                   {
                    // Without an account, only methods that need no account are offered; with an
                    // account, every configured method is.
                    if (!hatKonto)
                    {
                        try
                        {
                            if (paymentItem.KontoRequired == false)
                                this.cboZahlart.Properties.Items.Add(paymentItem.NameDesZahlverfahrens);
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            this.cboZahlart.Properties.Items.Add(paymentItem.NameDesZahlverfahrens);
                        }
                        catch { }
                    }
                }
            }

                    // If no method can be offered, a hint to add bank details is the only entry
                    // and the box is disabled.
                    if (this.cboZahlart.Properties.Items.Count == 0)
                    {
                        this.cboZahlart.Enabled = false;
                        this.cboZahlart.Properties.Items.Add("Bitte hinterlegen Sie Kontodaten!");
                    }

                    // When nothing has been chosen yet, the first entry is selected.
                    if (this.cboZahlart.SelectedIndex < 0)
                        this.cboZahlart.SelectedIndex = 0;

                    #endregion

            #endregion

            #region Preisdetails ( Header->Prog->Tar->Teil->Fin->FBDetails )

            try
            {
                   
                // With an empty extras list and a chosen payment method whose processing fee is
                // above zero, a new list is started before the fee entry is added.
                if (this.dtEinzelpreise is null | this.dtEinzelpreise.PricesList.Count == 0 && CHelperClasses.getZahlungsmethode(this.cboZahlart.Text).BearbeitungskostenZahlungsmethode > 0)
                {
                    this.dtEinzelpreise = new AdditionalPricesPerProducts();
                }

                // The helper adds the processing fee of the payment method named in the box to the
                // extras list. The same preselection setting then decides the check state of each
                // extra.
                this.dtEinzelpreise = CHelperClasses.setBearbeitungskostenInTarifDetails(this.cboZahlart.Text, this.dtEinzelpreise);

                foreach (PreisDetailsOnTarifsAndProducts PreisDeets in this.dtEinzelpreise.PricesList)
                {
                    if (PropertiesKO.TarifBuchungBuchungsmaskeExtraKostenVorauswahl == CProperties.tarifBuchungsDetailsOptionsAuswahl.alle)
                    {
                        PreisDeets.Selected = true;
                        chkEinzelpreise.Items.Add(PreisDeets, string.Format("{0} - {1}", PreisDeets.Description, getCurVal(PreisDeets.PreisBrutto)), CheckState.Checked, true);
                    }

                    if (PropertiesKO.TarifBuchungBuchungsmaskeExtraKostenVorauswahl == CProperties.tarifBuchungsDetailsOptionsAuswahl.keine)
                    {
                        PreisDeets.Selected = false;
                        chkEinzelpreise.Items.Add(PreisDeets, string.Format("{0} - {1}", PreisDeets.Description, getCurVal(PreisDeets.PreisBrutto)), CheckState.Unchecked, true);
                    }

                    if (PropertiesKO.TarifBuchungBuchungsmaskeExtraKostenVorauswahl == CProperties.tarifBuchungsDetailsOptionsAuswahl.entsprechendNachDefinition)
                        chkEinzelpreise.Items.Add(PreisDeets, string.Format("{0} - {1}", PreisDeets.Description, getCurVal(PreisDeets.PreisBrutto)), PreisDeets.Selected ? CheckState.Checked : CheckState.Unchecked, true);
                }
            }
            catch { }

            #endregion
        }

        /// <summary>
        /// Runs when the payment method changes. The processing fee for the new method is applied
        /// to the extras list, the ticked texts are remembered and the checklist is rebuilt as text
        /// entries before the price is recalculated.
        /// </summary>
        private void cboZahlart_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dtEinzelpreise = CHelperClasses.setBearbeitungskostenInTarifDetails(this.cboZahlart.Text, this.dtEinzelpreise);

            List<string> checkLst = new List<string>();

            for (int r = 0; r < chkEinzelpreise.Items.Count; r++)
            {
                if (chkEinzelpreise.Items[r].CheckState == CheckState.Checked)
                    checkLst.Add(chkEinzelpreise.Items[r].ToString());
            }

            chkEinzelpreise.Items.Clear();

            foreach (PreisDetailsOnTarifsAndProducts PreisDeets in this.dtEinzelpreise.PricesList)
            {
                // An entry is ticked if it is the fee item named after the new payment method and
                // that method has a fee, or if its exact text was ticked before. Because the text
                // includes the price, an extra whose price changed comes back unticked.
                if ((CHelperClasses.getZahlungsmethode(this.cboZahlart.Text).BearbeitungskostenZahlungsmethode > 0 && PreisDeets.Description.ToString() == this.cboZahlart.Text) || checkLst.Contains(string.Format("{0} - {1}", PreisDeets.Description, getCurVal(PreisDeets.PreisBrutto))))
                    chkEinzelpreise.Items.Add(string.Format("{0} - {1}", PreisDeets.Description, getCurVal(PreisDeets.PreisBrutto)), true);
                else
                    chkEinzelpreise.Items.Add(string.Format("{0} - {1}", PreisDeets.Description, getCurVal(PreisDeets.PreisBrutto)), false);
            }

            calculatePreis();
        }

        /// <summary>
        /// Refills the discount-card checklist from discountData, keeping each entry's Selected
        /// state. The card group and list are enabled only when at least one entry exists; with
        /// none, their enabled state stays as it was.
        /// </summary>
        private void fillRabattBox()
        {
            this.chkLstRabattkarten.Items.Clear();

            foreach (rabattItems discount in discountData)
            {
                CheckState chkStatus;

                if (discount.Selected == false)
                {
                    chkStatus = CheckState.Unchecked;
                }
                else
                {
                    chkStatus = CheckState.Checked;
                }

                this.chkLstRabattkarten.Items.Add(discount, discount.Outputstring, chkStatus, true);
                this.layoutControlGroupRabattmoeglichkeiten.Enabled = true;
                this.chkLstRabattkarten.Enabled = true;
            }
        }
    }
}
