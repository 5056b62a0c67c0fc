/*
 * Handles the controls of a course booking dialog, and through them the booking state kept in
 * K3Daten.BookingMethods. reload rebuilds that state for the participant and course. It reloads
 * the course's active tariffs, sorts the participant's running contracts from their discount
 * cards, rebuilds the extra cost table and fills the lists, price and discounts. The event
 * handlers change one part of that state each, mostly through calculatePreis as the last step.
 * Dialogs that book something new end in reload. The flags noCheck and noRabattkartenChange are
 * cleared while reload refills the controls, so handlers that would recalculate or rewrite the
 * booking state return early until the refill is done.
 */
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraCharts;
using MITETOR.classes;
using MITETOR.helperForms;
using K3Daten;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MITETOR.Booking
{
    public partial class frmBookingSpecificationsNewPriceModel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Edits the extra costs in a dialog that gets copies of the tax table and of
        /// dtExtraKosten. Cancel therefore leaves the booking untouched, and only OK writes the
        /// edited copy back. The list is then rebuilt row by row, and the price is recalculated.
        /// </summary>
        private void lstExtraKosten_DoubleClick(object sender, EventArgs e)
        {
            helperForms.frmExtraKostenBearbeiten f = new MITETOR.helperForms.frmExtraKostenBearbeiten();
            f.dtUmsatzsteuer = K3Daten.globaleWerte.Instance().dsLegacy.Tables["Steuersatz"].Copy();
            f.dtExtraKosten = K3Daten.BookingMethods.dtExtraKosten.Copy();

            // The dialog's tables are set before loadForm, so loadForm works on them.
            f.loadForm();
            if (f.ShowDialog(this) == DialogResult.OK)
            {

                K3Daten.BookingMethods.dtExtraKosten = f.dtExtraKosten.Copy();
                // An empty table hides the extra cost group whatever the course setting says.
                if (K3Daten.BookingMethods.dtExtraKosten.Rows.Count == 0)
                {
                    this.layoutControlGroupExtraKosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lstExtraKosten.Items.Clear();
                }
                else
                {
                    // Rows are listed only if the course uses its extra cost table at booking;
                    // otherwise the group stays hidden even with rows.
                    if (K3Daten.BookingMethods.main.useExtrakostenTabelleBeiBuchung)
                    {
                        this.layoutControlGroupExtraKosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lstExtraKosten.Items.Clear();
                        foreach (DataRow ap in K3Daten.BookingMethods.dtExtraKosten.Rows)
                        {
                            // The text is the description plus the formatted total. The total has
                            // its comma turned into a dot and is read invariantly, so "12,50"
                            // becomes 12.50. The tick comes from the row's Selected column, so
                            // list index and row index stay in step for lstExtraKosten_ItemCheck.
                            lstExtraKosten.Items.Add(ap["Beschreibung"].ToString()
                                + " " + K3Daten.BookingMethods.getCurVal(Convert.ToDecimal((ap["Gesamtkosten"].ToString()).Replace(",", "."), CultureInfo.InvariantCulture)), Convert.ToBoolean(ap["Selected"].ToString()));
                        }
                    }
                    else
                    {
                        this.layoutControlGroupExtraKosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lstExtraKosten.Items.Clear();
                    }
                }
                // Runs only after OK, so a cancelled dialog does not change the price.
                calculatePreis();
            }
        }


        /// <summary>
        /// Opens the shared tariff dialog limited to discount cards, for a single booking. The
        /// payer and external account settings of this booking are copied into the dialog before
        /// loadForm, because the one instance keeps the values of its previous use. On OK, reload
        /// brings the new card into the lists.
        /// </summary>
        private void lblNeueRabattkarte_Click(object sender, EventArgs e)
        {
            frmBookingTarifSpecs.Instance().mehrfachBuchung = false;
            frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = K3Daten.BookingMethods.boolNutzeExterneBestellerID;
            frmBookingTarifSpecs.Instance().boolNutzeExternesKonto = K3Daten.BookingMethods.boolNutzeExternesKonto;
            frmBookingTarifSpecs.Instance().BestellerID = K3Daten.BookingMethods.BestellerID;
            frmBookingTarifSpecs.Instance().externesKonto = K3Daten.BookingMethods.externesKonto;
            frmBookingTarifSpecs.Instance().TariflistenFilter = frmBookingTarifSpecs.FilterTarifListe.Rabattkarten;
            frmBookingTarifSpecs.Instance().loadForm(K3Daten.BookingMethods.teil);
            if (frmBookingTarifSpecs.Instance().ShowDialog(this) == DialogResult.OK)
            {
                reload();
            }
        }

        /// <summary>
        /// Rebuilds the whole booking state of the dialog for BookingMethods.teil and
        /// BookingMethods.main. It reloads the tariffs, sorts the contracts and discount cards,
        /// builds the extra costs, sets the price and discounts, and ends in calculatePreis. The
        /// steps run with noCheck set and noRabattkartenChange cleared, so control events raised
        /// while lists refill do not recalculate half-built state.
        /// </summary>
        private void reload()
        {
            // A contract picked by double-click before reload counts no longer; a new pick is
            // needed.
            K3Daten.BookingMethods.verrechnungsIDDurchAuswahlVergeben = false;

            // Without an external orderer, the participant orders for themself.
            if (!K3Daten.BookingMethods.boolNutzeExterneBestellerID)
            {
                K3Daten.BookingMethods.BestellerID = K3Daten.BookingMethods.teil;
            }
            // Stops chkLstRabattkarten_ItemCheck from acting while the card list is rebuilt; it is
            // set back at the end.
            noRabattkartenChange = false;

            setProps();

            calculateCourseUnits();

            K3Daten.BookingMethods._noDates = false;

            K3Daten.BookingMethods.dtExtraKosten.Locale = CultureInfo.InvariantCulture;
            // The rows are cleared, and then the table is replaced by an empty clone, so only the
            // column layout of a fresh VAT table remains.
            K3Daten.BookingMethods.dtUmsatzsteuer.Rows.Clear();
            K3Daten.BookingMethods.dtUmsatzsteuer = K3Daten.HelperClassStreamHelper.createdtUmsatzsteuer().Clone();
            // Reset so the discount scaling near the end starts from 1 on each reload.
            _RabattMultiplikator = 1;

            // If special discounts are deactivated, the flag is set true. Otherwise it comes from
            // the participant and the first three characters of the course number, which must
            // therefore have at least three characters.
            if (this.PropertiesKO.BuchungNutzeSpezialRabatte == CProperties.spezialRabatte.deactivated)
            {
                SpezielleRabatte = true;
            }
            else //default
                SpezielleRabatte =
                  K3Daten.BookingMethods.getRabattIndikator(K3Daten.BookingMethods.teil, K3Daten.BookingMethods.main.Kursnummer.Substring(0, 3));

            K3Daten.BookingMethods.BuchungsIDMitgliedschaft = null;
            K3Daten.BookingMethods.ri = new RegionInfo(Thread.CurrentThread.CurrentCulture.LCID);

            decimal PreisNetto; PreisNetto = 0;
            decimal PreisBrutto; PreisBrutto = 0;

            // The membership start is preset to the first course day and cannot be edited here.
            this.dateEditBeginnMitgliedschaft.Enabled = false;
            this.dateEditBeginnMitgliedschaft.DateTime = K3Daten.BookingMethods.ersterKursTag;
            // From here on, handlers that check noCheck return early until the end of reload.
            noCheck = true;

            //1) nur BookingMethods.xpAktuelleTarifeOriginal nutzen, xpAktuelleTarife generieren (hier gelangen
            // NUR tarife die exact auf den Kurs verfweisen
            if (K3Daten.BookingMethods.xpAktuelleTarifeOriginal == null)
                K3Daten.BookingMethods.xpAktuelleTarifeOriginal = new XPCollection<tblNMKurseTarife>();

            // The first use loads the collection; later calls reload it, so tariffs changed since
            // then are seen.
            if (!K3Daten.BookingMethods.xpAktuelleTarifeOriginal.IsLoaded)
                K3Daten.BookingMethods.xpAktuelleTarifeOriginal.Load();
            else
                K3Daten.BookingMethods.xpAktuelleTarifeOriginal.Reload();

            K3Daten.BookingMethods.xpAktuelleTarife = null;

            // Built with loading disabled, the collection holds only the objects added below and
            // never queries the database by itself.
            if (K3Daten.BookingMethods.xpAktuelleTarife == null)
            {
                K3Daten.BookingMethods.xpAktuelleTarife = new XPCollection<tblNMKurseTarife>();
                K3Daten.BookingMethods.xpAktuelleTarife.LoadingEnabled = false;
            }

            // Only tariffs linked to the course pool of this course and whose tariff is active;
            // entries without a pool are skipped before their pool ID is read.
            var tarife=
               from c in K3Daten.BookingMethods.xpAktuelleTarifeOriginal
               where c.RefToKursPool != null && c.RefToKursPool.IDKursPool == K3Daten.BookingMethods.main.KursIDReftblKursPool.IDKursPool
                && c.RefIDToTarif.aktiv == true
               select c;
            foreach (tblNMKurseTarife ds in tarife)
            {
                // Each entry and its tariff are refreshed from the session before they are listed,
                // so descriptions and flags are current.
                DevExpress.Xpo.XpoDefault.Session.Reload(ds,true);
                DevExpress.Xpo.XpoDefault.Session.Reload(ds.RefIDToTarif);
                K3Daten.BookingMethods.xpAktuelleTarife.Add(ds);
            }
            // The check list shows the Description of each entry, in the order of
            // xpAktuelleTarife, so a list index also indexes that collection.
            lstAbrechnung.DataSource = K3Daten.BookingMethods.xpAktuelleTarife;
            lstAbrechnung.DisplayMember = "Description";

            K3Daten.BookingMethods.kurspool = K3Daten.dbLookUp.getKursPoolByID(K3Daten.BookingMethods.main.KursIDReftblKursPool.IDKursPool);
            if (PropertiesKO.NameDesKunden != null)
            {
                if (PropertiesKO.NameDesKunden == "Beispielkunde")
                {
                }
            }

            this.inRabattkartenListeEnthalten = false;

            long orgaID = 0;
            
            if (K3Daten.BookingMethods.teil.Payer)
            {
                
                orgaID = K3Daten.BookingMethods.teil.TNID;
            }
            else
            {

                orgaID = K3Daten.BookingMethods.teil.Reference;
                
            }

            // einzugsermächtigung prüfen
            if (K3Daten.BookingMethods.teil.TeilnehmerBank.Count > 0)
            {
                K3Daten.BookingMethods.ktoRequired = true;
            }
            else
                K3Daten.BookingMethods.ktoRequired = false;



            // The course's tariff IDs are gathered twice: as text, without duplicates, for
            // listVerfuegbareTarifeDesTeilnehmers, and as numbers for the contract filter set
            // further down.
            List<int> autoIDToTarifFilter = new List<int>();
            foreach (tblNMKurseTarife ds in K3Daten.BookingMethods.xpAktuelleTarife)
            {

                string v = ds.RefIDToTarif.AutoIDMitgliedschaft.ToString();
                if (!listVerfuegbareTarifeDesTeilnehmers.Contains(v))
                    listVerfuegbareTarifeDesTeilnehmers.Add(v);

                autoIDToTarifFilter.Add(Convert.ToInt32(v));
            }

            string Akd = String.Format(
              "(RefToTeilnehmer = {0} AND Expired = false AND RabattCard = false)  AND (GuidIDFromCourse is null OR GuidIDFromCourse == '')",
                K3Daten.BookingMethods.teil.TNID);

            string AkdRabattkarte = String.Format(
              "(RefToTeilnehmer = {0} AND Expired = false AND RabattCard = true)  AND (GuidIDFromCourse is null OR GuidIDFromCourse == '')",
                K3Daten.BookingMethods.teil.TNID);

            // Both collections are rebuilt empty with loading disabled and filled by hand in the
            // loop below.
            K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer = null;
            if (K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer == null)
            {
                K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer = new XPCollection<tblTarifeTeilnehmer>();
                K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer.LoadingEnabled = false;
            }

            K3Daten.BookingMethods.xpRabattKarte = null;
            if (K3Daten.BookingMethods.xpRabattKarte==null )
            {
                K3Daten.BookingMethods.xpRabattKarte = new XPCollection<tblTarifeTeilnehmer>();
                K3Daten.BookingMethods.xpRabattKarte.LoadingEnabled = false;
            }

            // The participant is read again by ID and its contract collection is reloaded;
            // failures of either reload are ignored and the old data is used.
            tblTeilnehmer orga = K3Daten.dbLookUp.getTeilnehmerByID(K3Daten.BookingMethods.teil.TNID);
                try{ ((XPBaseCollection)orga.TarifeTeilnehmer).Reload();}
                catch{ }
            // Sorts each contract. Running contracts, that is not expired, not discount cards and
            // not tied to a course, go to xpAktuelleTarifeTeilnehmer, subject to the single use
            // rule. Discount cards go to xpRabattKarte.
            foreach (tblTarifeTeilnehmer mf in orga.TarifeTeilnehmer)
            {
                try{  DevExpress.Xpo.XpoDefault.Session.Reload(mf); }
                catch{ }
                if ((mf.Expired == false) && (mf.RabattCard == false) && mf.GuidIDFromCourse==null)
                {
                    // Tariffs without strict single use are offered as they are.
                    if (!mf.RefIDToTarif.StrikteEinmalNutzung)
                        K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer.Add(mf);
                    else
                    {
                        //nur verwenden wenn noch nicht genutzt in Vorperiode oder in Vorperiode bereits verwendet
                        if (K3Daten.BookingMethods.ModusJahresWechselEindeutigeTarife == K3Daten.BookingMethods.eindeutigeTarifeJahreswechsel.NamentlicheNutzer)
                        {

                            // Looks for a contract that names this one as its VerrechnungsID, that
                            // is, a contract that has already been settled through it.
                            var res = DevExpress.Xpo.XpoDefault.Session.FindObject<K3Daten.tblTarifeTeilnehmer>(new
                                   BinaryOperator("VerrechnungsID", mf.AutoIDNMTeilnehmerTarife));
                            if (res == null)
                            {
                                K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer.Add(mf);
                            }
                            else
                            {
                                DevExpress.Xpo.XpoDefault.Session.Reload(res);
                                XPQuery<tblTarifeTeilnehmer> test = new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

                                IQueryable<K3Daten.tblTarifeTeilnehmer> eindeutigkeitTarife =
                                    from se in test
                                    where se.VerrechnungsID == mf && se.Expired == false
                                    select se;

                                // No unexpired record refers to it, so it can be used. Exactly one
                                // does, and the contract runs past PeriodenwechselTermin with the
                                // period change active, so it is offered once more. The two cases
                                // exclude each other, so the contract is added at most once.
                                if (eindeutigkeitTarife.Count() == 0)
                                    K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer.Add(mf);
                                if (eindeutigkeitTarife.Count() == 1 && mf.ToDate > K3Daten.BookingMethods.PeriodenwechselTermin & K3Daten.BookingMethods.PeridenWechselAktivieren)
                                {
                                    K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer.Add(mf);
                                }
                            }
                        }
                        else
                        {
                            // Same single use check as the mode above, but here a contract running
                            // past PeriodenwechselTermin is offered again whether or not the
                            // period change is active.
                            var z = DevExpress.Xpo.XpoDefault.Session.FindObject<K3Daten.tblTarifeTeilnehmer>(new
                                   BinaryOperator("VerrechnungsID", mf.AutoIDNMTeilnehmerTarife));
                            if (z == null)
                            {
                                K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer.Add(mf);
                            }
                            else
                            {
                                XPQuery<tblTarifeTeilnehmer> test = new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

                                IQueryable<K3Daten.tblTarifeTeilnehmer> eindeutigkeitTarife =
                                    from se in test
                                    where se.VerrechnungsID == mf && se.Expired == false
                                    select se;

                                DevExpress.Xpo.XpoDefault.Session.Reload(z);

                                if (eindeutigkeitTarife.Count() == 0)
                                    K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer.Add(mf);
                                if (eindeutigkeitTarife.Count() == 1 && mf.ToDate > K3Daten.BookingMethods.PeriodenwechselTermin)
                                {
                                    K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer.Add(mf);
                                }
                            }
                        }
                    }
                }
                // Discount cards are collected only if the course pool allows discounts at all.
                if ((mf.Expired == false) && (mf.RabattCard == true) && mf.GuidIDFromCourse==null && K3Daten.BookingMethods.main.KursIDReftblKursPool.Rabatt)
                    K3Daten.BookingMethods.xpRabattKarte.Add(mf);

            }

            int irabattzahl = this.chkLstRabattkarten.Items.Count;
            // The card list is emptied before the card handling steps below work on it.
            this.chkLstRabattkarten.Items.Clear();


            // Only contracts whose tariff is one of this course's tariffs remain visible. For
            // course tariffs 5 and 7, a contract on tariff 9 is hidden.
            K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer.Filter = new InOperator("RefIDToTarif.AutoIDMitgliedschaft", autoIDToTarifFilter);

            dGVTarifeTeilnehmer.DataSource = K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer;
            // A warning shows when more than one contract could settle the booking.
            if (K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer.Count > 1)
                this.layoutControlItemAttentionMoreThanOneContract.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                this.layoutControlItemAttentionMoreThanOneContract.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            // The two columns are added once; the table keeps them across reloads, and only its
            // rows are cleared each time.
            if (!K3Daten.BookingMethods.dtRabattkartenChangeSpeicher.Columns.Contains("RabattkartenText"))
            {
                K3Daten.BookingMethods.dtRabattkartenChangeSpeicher.Columns.Add("RabattkartenText", typeof(string));
                K3Daten.BookingMethods.dtRabattkartenChangeSpeicher.Columns.Add("RabattBetrag", typeof(decimal));
            }

            K3Daten.BookingMethods.dtRabattkartenChangeSpeicher.Rows.Clear();


            // Keyed by tariff ID as text. The first contract of each tariff is kept, and later
            // ones with the same tariff are skipped.
            K3Daten.BookingMethods.dictLaufendeTarife.Clear();
            foreach (tblTarifeTeilnehmer ds in K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer)
            {
                if (!K3Daten.BookingMethods.dictLaufendeTarife.ContainsKey(ds.RefIDToTarif.AutoIDMitgliedschaft.ToString()))
                {
                    K3Daten.BookingMethods.dictLaufendeTarife.Add(ds.RefIDToTarif.AutoIDMitgliedschaft.ToString(), ds);
                }
            }

            //1.16.6 Bugfix Buchungsmethode Manuell->Online->Manuell
            this.cboBuchungsmethode.Properties.Items.Clear();
            // The combo is cleared first so a reload does not list each booking method twice.
            // Picking the first entry sets BookingMethods.Buchungsart through
            // cboBuchungsmethode_SelectedIndexChanged.
            foreach (DataRow dr in K3Daten.globaleWerte.Instance().dsLegacy.Tables["Anmeldeart"].Rows)
                this.cboBuchungsmethode.Properties.Items.Add(dr[0].ToString());
            if (cboBuchungsmethode.Properties.Items.Count > 0) cboBuchungsmethode.SelectedIndex = 0; 

            dGVTarifeTeilnehmer.DataSource = K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer;
            if (K3Daten.BookingMethods.xpAktuelleTarifeTeilnehmer.Count > 1)
                this.layoutControlItemAttentionMoreThanOneContract.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                this.layoutControlItemAttentionMoreThanOneContract.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            string addRabattFT; addRabattFT = K3Daten.BookingMethods.addRabattText;

            // The extra costs come from the course's stored string. With late entry price
            // adjustment on, a course priced per single lesson and a first course day other than
            // today, the amounts are scaled to the current number of units.
            if (PropertiesKO.kursbuchungPreisAnpassungSpaeteinstieg == CProperties.kursPreisAnpassungBeiSpaeteinstieg.Verwenden)
            {
                if ((K3Daten.BookingMethods.main.KursIDReftblKursPool.PreisBasiertAufEinzelstunden) & (K3Daten.BookingMethods.ersterKursTag != DateTime.Today))
                {
                    BookingMethods.dtExtraKosten = K3Daten.HelperClassStreamHelper.getExtraKostenMitAktuellerAnzahlKurseinheiten(K3Daten.BookingMethods.main.getExtraKostenTabelleFromString(), Convert.ToDecimal(K3Daten.BookingMethods.AnzahlKursEinheitenPreisAnpassung));
                }
                else
                    K3Daten.BookingMethods.dtExtraKosten = K3Daten.BookingMethods.main.getExtraKostenTabelleFromString();
            }
            else
                K3Daten.BookingMethods.dtExtraKosten = K3Daten.BookingMethods.main.getExtraKostenTabelleFromString();

            // Booking single course dates always uses the unit-scaled table, replacing whatever
            // the branch above chose.
            if (K3Daten.BookingMethods.Teilbuchungsmodus == K3Daten.BookingMethods.kursTeilBuchungsModus.EinzelKursTermine)
            {
                BookingMethods.dtExtraKosten = K3Daten.HelperClassStreamHelper.getExtraKostenMitAktuellerAnzahlKurseinheiten(K3Daten.BookingMethods.main.getExtraKostenTabelleFromString(), Convert.ToDecimal(K3Daten.BookingMethods.AnzahlKursEinheitenPreisAnpassung));
            }

            // A stored table without Selected gets the column with every row ticked, so all extra
            // costs are charged by default.
            if (!K3Daten.BookingMethods.dtExtraKosten.Columns.Contains("Selected"))
            {
                K3Daten.BookingMethods.dtExtraKosten.Columns.Add("Selected", typeof(bool));
                foreach (DataRow dr in K3Daten.BookingMethods.dtExtraKosten.Rows)
                {
                    dr["Selected"] = true;
                }
            }

            //1.14.8    Tabelle "ExtraKosten" wird innerhalb von K3 mit der Spalte "NettoGesamtpreis" angereichert.
            if (!K3Daten.BookingMethods.dtExtraKosten.Columns.Contains("NettoGesamtPreis"))
            {
                K3Daten.BookingMethods.dtExtraKosten.Columns.Add("NettoGesamtPreis", typeof(decimal));
            }
            // NettoGesamtPreis is units times cost per unit, read invariantly after commas become
            // dots. For example, "2" and "12,50" give 25.00.
            foreach (DataRow dr in K3Daten.BookingMethods.dtExtraKosten.Rows)
            {
                decimal AnzahlMultiplizierer = 0;
                if (dr["anzahlMinus1"].Equals(true) | dr["anzahlMinus1"].ToString().ToLower().Contains("true"))
                    AnzahlMultiplizierer = 1;

                decimal AnzahlEinheiten = 0;
                string strAnzahlEinheiten = dr["AnzahlEinheiten"].ToString().Replace(",", ".");
                AnzahlEinheiten = Convert.ToDecimal(strAnzahlEinheiten, CultureInfo.InvariantCulture);

                decimal KostenJeEinheit = 0;
                string strKostenJeEinheit = dr["KostenJeEinheit"].ToString().Replace(",", ".");
                KostenJeEinheit = Convert.ToDecimal(strKostenJeEinheit, CultureInfo.InvariantCulture);

                dr["NettoGesamtPreis"] = AnzahlEinheiten * KostenJeEinheit;


            }

            // The price is first set up in BookingMethods and then shown in the form; the form
            // step relies on the values the first one sets.
            K3Daten.BookingMethods.handlePreis(K3Daten.BookingMethods.main.KursIDReftblKursPool);
            handlePreisForm(K3Daten.BookingMethods.main.KursIDReftblKursPool);

            K3Daten.BookingMethods.istPsychologischerPreis = false;
            K3Daten.BookingMethods.PsychologischerPreisBrutto = 0;
            // A psychological price counts only when the whole series is booked singly. The stored
            // amount is the gap to the gross price, so 100.00 against 99.90 gives 0.10; in every
            // other mode it is zero.
            if (K3Daten.BookingMethods.main.hatPsychologischenPreis)
            {
                if (K3Daten.BookingMethods.Teilbuchungsmodus == K3Daten.BookingMethods.kursTeilBuchungsModus.ganzeKursserieEinzeln)
                {
                    K3Daten.BookingMethods.istPsychologischerPreis = true;
                    K3Daten.BookingMethods.PsychologischerPreisBrutto = K3Daten.BookingMethods.main.BruttoPreis - K3Daten.BookingMethods.main.PsychologischerPreis;
                }
                else
                {
                    K3Daten.BookingMethods.istPsychologischerPreis = false;
                    K3Daten.BookingMethods.PsychologischerPreisBrutto = decimal.Zero;
                }

            }


            // Course, discounts, discount cards, discount box and payment methods are filled in
            // this order, each on the state the previous one left.
            selectFirstKursReflect();
            this.fillRabatt(bookingType.fromKurs, null);
            this.handleRabattkartenForForm(true);
            K3Daten.BookingMethods.handleRabattkarten(true, true);

            this.handlecheckBoxesRabatt(K3Daten.BookingMethods.kurspool);
            this.fillRabattBox();
            this.fillZahlart(bookingType.fromKurs, null);

            // With exactly one contract in the grid, the user is asked whether it settles the
            // booking; yes picks it as a double-click would.
            if (this.gridTarifeTeilnehmer.RowCount == 1)
            {
                if (XtraMessageBox.Show(this, TLS_TarifzurVerrechnungnutzen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    selectGeradeGebuchtenTarif();
            }

            // The percent discount is scaled by RabattMultiplikator.
            K3Daten.BookingMethods.Rabatt = K3Daten.BookingMethods.Rabatt * this.RabattMultiplikator;
            if (!(RabattMultiplikator == 1))
                this.spinRabattInWaehrung.EditValue = Convert.ToDecimal(this.spinRabattInWaehrung.EditValue, CultureInfo.InvariantCulture) * 2;



            // The price is calculated once everything is set. Only then are the handlers released
            // again.
            calculatePreis();

            noCheck = false;
            this.noRabattkartenChange = true;
        }



        /// <summary>
        /// Books a membership for the participant through the shared helper. The dialog is reloaded
        /// to show it, unless the booking ended as a duplicate reference.
        /// </summary>
        private void lblTarifeBuchen_Click(object sender, EventArgs e)
        {
            if (MITETOR.classes.CHelperClasses.bookPersonMembership(null, K3Daten.BookingMethods.teil, PropertiesKO,
                frmBookingTarifSpecs.FilterTarifListe.Buchungsmaske, K3Daten.BookingMethods.BestellerID,UnderLyingWindow, new List<int>(), "") == K3Daten.abschlussDerBuchung.referenzDuplikat)
                { }
            else
                reload();
        }

        /// <summary>
        /// Enables tariff booking once a course tariff exists that the course itself does not
        /// define. If none of the listed tariffs is defined by the course, the booking dialog opens
        /// right away and the extra costs are dropped. With tariffs A and B, both not defined by
        /// the course, the dialog opens; if one is defined by the course, the button is only
        /// enabled.
        /// </summary>
        private void enableTarifBuchungen()
        {
            this.lblTarifeBuchen.Enabled = false;

            bool altertarif = false;

            for (int i = 0; i < this.lstAbrechnung.ItemCount; i++)
            {
                // Indexes xpAktuelleTarife by list position, which works because the list is bound
                // to that collection.
                tblMitgliedschaft tblTarif = K3Daten.BookingMethods.xpAktuelleTarife[i].RefIDToTarif;

                if (tblTarif.AsDefinedByCourse == true)
                    altertarif = true;
            }


            for (int i = 0; i < this.lstAbrechnung.ItemCount; i++)
            {
                tblMitgliedschaft tblTarif = K3Daten.BookingMethods.xpAktuelleTarife[i].RefIDToTarif;
                if (tblTarif.AsDefinedByCourse == false)
                {
                    this.lblTarifeBuchen.Enabled = true;
                    if (!altertarif)
                    {
                        lblTarifeBuchen_Click(this, EventArgs.Empty);
                        K3Daten.BookingMethods.dtExtraKosten.Rows.Clear();
                        lstExtraKosten.Items.Clear();
                        calculatePreis();
                    }

                    // Only the first tariff not defined by the course matters.
                    break;
                }
            }
        }

        /// <summary>
        /// Attaches a voucher entered by code to the participant as a contract. It is saved, logged
        /// for replication when that is on, and reload then lists it.
        /// </summary>
        private void lblGutscheinCode_Click(object sender, EventArgs e)
        {
            using (helperForms.getGutscheinCode f = new MITETOR.helperForms.getGutscheinCode())
            {
                f.textFuerBox = string.Empty;
                f.loadForm();
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    f.Gutschein.RefToTeilnehmer = K3Daten.BookingMethods.teil;
                    K3Daten.BookingMethods.teil.TarifeTeilnehmer.Add(f.Gutschein);

                    f.Gutschein.Save();

                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    {
                        K3Daten.streamHelper.setReplikationsEintraege(
                          K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer,
                          K3Daten.replikationsStatus.repStatus.repUpdate,
                          f.Gutschein.repGuid,
                          null);
                    }

                    reload();
                }
            }
        }

        /// <summary>
        /// The price model chosen in the combo, looked up by its text through BookingMethods.
        /// </summary>
        K3Daten.priceDetails getSelectedPriceItem
        {
            get
            {
                String j = (String)cboPriceModell.EditValue;
                return K3Daten.BookingMethods.getSelectedPriceItemLookupAndSetter(j);
            }

        }

        /// <summary>
        /// Takes over the net price of the model whose Description matches the combo text, then
        /// redoes the discount cards and the discount box and recalculates. The form card step runs
        /// before and after the BookingMethods step, so both see the new model. If no model
        /// matches, suchePrice is null, the exception from reading it is swallowed, and the steps
        /// after it do not run.
        /// </summary>
        private void cboPriceModell_EditValueChanged(object sender, EventArgs e)
        {
            try
            {


                String j = (String)cboPriceModell.EditValue;

                K3Daten.priceDetails suchePrice = BookingMethods.priceData.Where(c => c.Description == j).FirstOrDefault();

                K3Daten.BookingMethods.PreisNetto = suchePrice.AmountNetto;
                K3Daten.BookingMethods.getSelectedPriceItem = suchePrice;
            handleRabattkartenForForm(true);
                K3Daten.BookingMethods.handleRabattkarten(true, true);
                handleRabattkartenForForm(true);
                fillRabattBox();
                calculatePreis();
            }
            catch
            {
            }



        }

        /// <summary>
        /// After confirmation, marks every active discount card of the participant expired. Each
        /// card is logged for replication when that is on, and saved.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            if (K3Daten.BookingMethods.xpRabattKarte.Count > 0)
            {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_AktiveRabattkartenentwerten,
              K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                            foreach (tblTarifeTeilnehmer ds in K3Daten.BookingMethods.xpRabattKarte)
            {
                                ds.Expired = true;

                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                        K3Daten.streamHelper.setReplikationsEintraege(
                          K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer,
                          K3Daten.replikationsStatus.repStatus.repUpdate,
                          ds.repGuid,
                          null);
                    }

                                ds.Save();
            }

        }                         
        }
        }

        /// <summary>
        /// Opens the term editor for the focused contract together with the selected course dates.
        /// On OK, the grid and the focused row are refreshed to show the new dates.
        /// </summary>
        private void laufzeitAnpassenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer tblt = (tblTarifeTeilnehmer)this.gridTarifeTeilnehmer.GetFocusedRow();
            if (tblt == null)
                return;

            using (TarifDateUpdateFromBookingForm ds = new TarifDateUpdateFromBookingForm(tblt, BookingMethods.xpSelectedTimeLine.ToList()))
            {
                if (ds.ShowDialog(this) == DialogResult.OK)
                {
                    this.gridTarifeTeilnehmer.RefreshData();
                    this.gridTarifeTeilnehmer.RefreshRow(gridTarifeTeilnehmer.FocusedRowHandle);
                }
            }

        }

        /// <summary>
        /// False while a confirmation of the booking did not go through: the dialog then stays open
        /// (frmBookingSpecifications_FormClosing).
        /// </summary>
        private bool formclose = true;

        private void frmBookingSpecifications_Load(object sender, EventArgs e)
        {
            // The booking dialogs of CHelperClasses.addPersonToCourse open maximized while it says so.
            if (MITETOR.classes.CHelperClasses.ForceMaximizeWindow) this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Closing with OK is held back while formclose is false; any other result closes.
        /// </summary>
        private void frmBookingSpecifications_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK && !formclose) e.Cancel = true;
        }

        /// <summary>
        /// Takes the entered gross amount as the price of this booking: a price model
        /// "Preisänderung" is added to the price list and chosen.
        /// </summary>
        private void btnGetPriceAenderung_Click(object sender, EventArgs e)
        {
            // The amount is read with the current culture. An existing "Preisänderung" model is
            // reused, and its VAT and net amount are set anew on each click.
            decimal brutto = Convert.ToDecimal(txtPreisAenderung.EditValue);
            K3Daten.priceDetails aenderung = K3Daten.BookingMethods.priceData.FirstOrDefault(c => c.Description == "Preisänderung");
            if (aenderung == null)
            {
                aenderung = new K3Daten.priceDetails() { Description = "Preisänderung", courseUnits = 1, isCourseUnitBased = false };
                K3Daten.BookingMethods.priceData.Add(aenderung);
            }
            aenderung.VAT = K3Daten.BookingMethods.UmsatzSteuerSatz;
            aenderung.baseAmountNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(brutto, K3Daten.BookingMethods.UmsatzSteuerSatz, PropertiesKO);

            // The data source is cleared and set again so the combo shows a model just added.
            cboPriceModell.Properties.DataSource = null;
            cboPriceModell.Properties.DataSource = K3Daten.BookingMethods.priceData;
            // If the model is already selected, setting EditValue would raise no change, so the
            // handler is called directly.
            if ((string)cboPriceModell.EditValue == aenderung.Description) cboPriceModell_EditValueChanged(sender, e);
            else cboPriceModell.EditValue = aenderung.Description;
        }

        /// <summary>
        /// Enters or changes the bank account of the invoice recipient; the payment methods are
        /// then offered anew, those needing an account too.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The orderer pays if there is one, otherwise the participant. Without an account, a
            // new one is made in the payer's session with the payer's name as holder; otherwise
            // the first account is edited.
            tblTeilnehmer zahler = K3Daten.BookingMethods.BestellerID ?? K3Daten.BookingMethods.teil;
            bool neu = zahler.TeilnehmerBank.Count == 0;
            tblKonto konto = neu ? new tblKonto(zahler.Session) { KontoInhaber = zahler.DisplayName } : zahler.TeilnehmerBank[0];

            bankAccount dialog = new bankAccount();
            if (zahler.TeilnehmerAdresse.Count > 0) dialog.LaenderCode = zahler.TeilnehmerAdresse[0].Landeskennzeichen;
            dialog.initForm(konto, dbconnect);
            if (dialog.ShowDialog(this) != DialogResult.OK) return;

            konto = dialog.getKonto;
            // A new account is linked to the payer and, with replication on, gets its GUID before
            // the replication entry that uses it.
            if (neu)
            {
                konto.RefTotblTeilnehmerKTO = zahler;
                if (K3Daten.globaleWerte.Instance().nutzeReplikation) konto.repGuid = K3Daten.streamHelper.getGuid();
            }
            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.Konto, neu ? K3Daten.replikationsStatus.repStatus.New : K3Daten.replikationsStatus.repStatus.updated, konto.repGuid);
            konto.Save();
            // Only a new account is added to the payer's list and the payer saved; an edited one
            // was saved above.
            if (neu)
            {
                zahler.TeilnehmerBank.Add(konto);
                zahler.Save();
            }

            // With an account present, payment methods that need one can be offered by
            // fillZahlart.
            K3Daten.BookingMethods.ktoRequired = zahler.TeilnehmerBank.Count > 0;
            fillZahlart(bookingType.fromKurs, null);
            calculatePreis();
        }

        private void cboZahlart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored during reload. Errors while taking over the handling fee are swallowed, and
            // the price is recalculated anyway.
            if (noCheck) return;
            // The handling fee of the method chosen is taken into the extra costs.
            K3Daten.BookingMethods.selectedZahlart = MITETOR.classes.CHelperClasses.getZahlungsmethode(cboZahlart.Text, pList);
            try
            {
                K3Daten.BookingMethods.dtExtraKosten = MITETOR.classes.CHelperClasses.setBearbeitungskostenInExtrakosten(cboZahlart.Text, K3Daten.BookingMethods.dtExtraKosten);
            }
            catch
            {
            }
            calculatePreis();
        }

        private void cboBuchungsmethode_SelectedIndexChanged(object sender, EventArgs e)
        {
            K3Daten.BookingMethods.Buchungsart = cboBuchungsmethode.Text;
        }

        /// <summary>
        /// One tariff settles the booking: ticking one unticks the others.
        /// </summary>
        private void lstAbrechnung_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
            // Acts only on ticking. The others are unticked under noCheck, so
            // lstAbrechnung_ItemCheck skips them and only the newly ticked tariff is taken over.
            if (noCheck || e.NewValue != CheckState.Checked) return;
            noCheck = true;
            for (int a = 0; a < lstAbrechnung.ItemCount; a++)
            {
                if (a != e.Index) lstAbrechnung.SetItemCheckState(a, CheckState.Unchecked);
            }
            noCheck = false;
        }

        /// <summary>
        /// The ticked tariff becomes the membership the course is booked with.
        /// </summary>
        private void lstAbrechnung_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Ticking takes over the tariff at that list index. Unticking clears the membership
            // only when no tariff stays ticked.
            if (noCheck) return;
            if (e.State == CheckState.Checked)
            {
                tblMitgliedschaft mitgliedschaft = K3Daten.BookingMethods.xpAktuelleTarife[e.Index].RefIDToTarif;
                K3Daten.BookingMethods.BuchungsIDMitgliedschaft = mitgliedschaft;
                K3Daten.BookingMethods.IDMitgliedschaft = mitgliedschaft.AutoIDMitgliedschaft;
                K3Daten.BookingMethods.DefinedByCourse = mitgliedschaft.AsDefinedByCourse;
            }
            else if (lstAbrechnung.CheckedItems.Count == 0)
            {
                K3Daten.BookingMethods.BuchungsIDMitgliedschaft = null;
                K3Daten.BookingMethods.IDMitgliedschaft = 0;
            }
            calculatePreis();
        }

        /// <summary>
        /// The double-clicked running contract settles the booking; its tariff is ticked.
        /// </summary>
        private void dGVTarifeTeilnehmer_DoubleClick(object sender, EventArgs e)
        {
            // The focused contract becomes the settling record, and the flag marks it as picked by
            // hand; reload clears both. The first listed tariff equal to the contract's tariff is
            // ticked.
            tblTarifeTeilnehmer vertrag = gridTarifeTeilnehmer.GetFocusedRow() as tblTarifeTeilnehmer;
            if (vertrag == null) return;
            K3Daten.BookingMethods.VerrechnungsID = vertrag;
            K3Daten.BookingMethods.verrechnungsIDDurchAuswahlVergeben = true;
            for (int a = 0; a < lstAbrechnung.ItemCount; a++)
            {
                if (K3Daten.BookingMethods.xpAktuelleTarife[a].RefIDToTarif == vertrag.RefIDToTarif)
                {
                    lstAbrechnung.SetItemCheckState(a, CheckState.Checked);
                    break;
                }
            }
            calculatePreis();
        }

        /// <summary>
        /// Settles the booking with the one running contract the grid shows.
        /// </summary>
        private void selectGeradeGebuchtenTarif()
        {
            // Used only when the grid shows exactly one contract, so row 0 is that contract.
            gridTarifeTeilnehmer.FocusedRowHandle = 0;
            dGVTarifeTeilnehmer_DoubleClick(this, EventArgs.Empty);
        }

        private void lstExtraKosten_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // The list shows the rows of dtExtraKosten in their order; only ticked ones are charged.
            if (e.Index < K3Daten.BookingMethods.dtExtraKosten.Rows.Count && K3Daten.BookingMethods.dtExtraKosten.Columns.Contains("Selected"))
                K3Daten.BookingMethods.dtExtraKosten.Rows[e.Index]["Selected"] = e.State == CheckState.Checked;
            calculatePreis();
        }

        /// <summary>
        /// Ticking is refused while the discounts are locked (the licence or the course allow none).
        /// </summary>
        private void chkLstRabattkarten_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
            // Either lock refuses the tick.
            if (!layoutControlGroupRabattmoeglichkeiten.Enabled || !chkLstRabattkarten.Enabled) e.Cancel = true;
        }

        /// <summary>
        /// Takes the ticked discount cards into the price. A card whose tariff is billed to a third
        /// party is noted for that billing (BookingMethods.RabattKartenMitWeiterberechnung).
        /// </summary>
        private void chkLstRabattkarten_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Ignored while reload rebuilds the cards. The card's old entry for third-party
            // billing is removed first, so ticking again does not add it twice.
            if (!noRabattkartenChange) return;
            if (chkLstRabattkarten.GetItemValue(e.Index) is rabattItems karte)
            {
                karte.Selected = e.State == CheckState.Checked;
                K3Daten.BookingMethods.RabattKartenMitWeiterberechnung.RemoveAll(c => c.Datensatz == karte.discountItem);
                if (karte.Selected && karte.discountItem != null && karte.discountItem.RefIDToTarif != null && karte.discountItem.RefIDToTarif.nutze3rdParty)
                {
                    decimal betrag = karte.DiscountOutput;
                    decimal hoechstens = karte.discountItem.RefIDToTarif.MaxAmountForThirdPartyAmountOnRabattcard;
                    // A cap of zero means no cap. A discount of 30 with a cap of 25 bills 25.
                    if (hoechstens > 0 && betrag > hoechstens) betrag = hoechstens;
                    K3Daten.BookingMethods.RabattKartenMitWeiterberechnung.Add(new AbrechnungAnDritteParteiRabattkarte() { Datensatz = karte.discountItem, Amount = betrag });
                }
            }
            calculatePreis();
        }

        private void chkLstRabattkarten_Click(object sender, EventArgs e)
        {
        }

        private void chkLstRabattkarten_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkNutzeEinmalBetrag_CheckedChanged(object sender, EventArgs e)
        {
            // Recalculates only outside reload.
            if (!noCheck) calculatePreis();
        }

        /// <summary>
        /// The special price is the price model "reduzierter Preis" where the course has one.
        /// </summary>
        private void chkReduzierterSonderpreis_CheckedChanged(object sender, EventArgs e)
        {
            // Falls back to "Normalpreis" when the box is unticked or the course has no
            // "reduzierter Preis" model. Changing the combo recalculates through
            // cboPriceModell_EditValueChanged, and an unchanged one is recalculated here.
            if (noCheck) return;
            string preis = chkReduzierterSonderpreis.Checked && K3Daten.BookingMethods.priceData.Any(c => c.Description == "reduzierter Preis") ? "reduzierter Preis" : "Normalpreis";
            if ((string)cboPriceModell.EditValue == preis) calculatePreis();
            else cboPriceModell.EditValue = preis;
        }

        /// <summary>
        /// A fixed discount is entered in currency, otherwise in percent.
        /// </summary>
        private void chkRabattFix_CheckedChanged(object sender, EventArgs e)
        {
            // Only one of the two discount inputs is editable at a time.
            spinRabattInWaehrung.Enabled = chkRabattFix.Checked;
            spinRabattInProzent.Enabled = !chkRabattFix.Checked;
            if (!noCheck) calculatePreis();
        }

        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void spinRabattInProzent_Validated(object sender, EventArgs e)
        {
            // The percentage is made positive, rounded to one decimal and capped at 100. For
            // example, -12.34 gives 12.3 and 150 gives 100.
            K3Daten.BookingMethods.Rabatt = Math.Min(100m, Math.Round(Math.Abs(Convert.ToDecimal(spinRabattInProzent.EditValue)), 1));
            calculatePreis();
        }

        /// <summary>
        /// The discount is kept in percent (BookingMethods.Rabatt): the amount is turned into its
        /// share of the gross price chosen.
        /// </summary>
        private void spinRabattInWaehrung_Validated(object sender, EventArgs e)
        {
            // The amount is divided by the gross price of the chosen model, or of
            // BookingMethods.PreisNetto if none is chosen. For a gross price of 120, an amount of
            // 15 gives 12.5 percent; a gross price of zero gives 0, and the result is capped at
            // 100.
            decimal betrag = Math.Abs(Convert.ToDecimal(spinRabattInWaehrung.EditValue, CultureInfo.InvariantCulture));
            K3Daten.priceDetails preis = getSelectedPriceItem;
            decimal grundBrutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(preis != null ? preis.AmountNetto : K3Daten.BookingMethods.PreisNetto, K3Daten.BookingMethods.UmsatzSteuerSatz, PropertiesKO);
            K3Daten.BookingMethods.Rabatt = grundBrutto == 0m ? 0m : Math.Min(100m, betrag / grundBrutto * 100m);
            calculatePreis();
        }

        /// <summary>
        /// Disposes the designer's components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
