/*
 * A DevExpress user control for editing one payment instalment record (tblCashTermine). loadForm
 * copies the record into the control's fields and editors: for course bookings an extra-costs
 * table with typed check columns, for tariff bookings a per-product price list. It also fills the
 * tax-rate combos, the discount cards, the free discount, the main and one-time amounts and the
 * bank data. The four-argument overload is used when an invoice is split. It makes sure the tax
 * table exists, runs the two-argument overload, then overrides the amount and record id and fills
 * the recipient lookup. The caller reads the results back through the public properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Runtime.Serialization.Formatters.Binary;
using System.Globalization;
using K3Daten;
using KursOrganizer;
using MITETOR.classes;
using KursOrganizer.classes;

namespace MITETOR.helperForms
{
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    public partial class ucZahlungBearbeiten : DevExpress.XtraEditors.XtraUserControl
    {
        private string val1;
        private decimal _PreisBrutto;
        private decimal _PreisNetto;
        private decimal _UmsatzSteuerSatz;
        private string _PreisSockelBetragBeschreibung;
        private decimal _PreisSockelBetragBrutto;
        private decimal _PreisSockelBetrag;
        private decimal _PreisSockelBetragBruttoNachAuswahl;
        private decimal _UmsatzSteuerSatzSonderBeitrag;
        private decimal _PreisSockelBetragNettoNachAuswahl;
        private decimal _Rabatt;
        private string _AddRabattText;
        private decimal _EndBetragEnthalteneUST;
        private decimal _EndBetragNetto;
        private decimal _EndBetragBrutto;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CalcEdit calcEditNaturRabatt;
        private DevExpress.XtraGrid.GridControl dGVRabattkarten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridRabattkarten;
        private DevExpress.XtraEditors.CalcEdit calcEditSockelBetrag;
        private DevExpress.XtraEditors.CalcEdit calcEditHauptbetrag;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHauptbetrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEinmalBetrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcalcEditNaturRabatt;
        private DevExpress.XtraEditors.MemoEdit txtPreisAnzeige;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtextfeld;
        private DevExpress.XtraEditors.TextEdit txtEditRabattText;
        private DevExpress.XtraEditors.TextEdit txtSonderbetrag;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEinmalSonderSockelbetrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtSonderbetrag;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNatürlicherRabatt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtEditRabattText;
        private DevExpress.XtraEditors.ControlNavigator controlNavigatorRabattkarten;
        private DevExpress.XtraEditors.ControlNavigator controlNavigatorExtraKosten;
        private DevExpress.XtraEditors.CheckEdit chkEinmalbetrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkEinmalbetrag;
        private DevExpress.XtraGrid.GridControl dGVExtraKosten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExtraKosten;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraKostenBeschreibung;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraKostenJeKurseinheit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repKostenJeEinheit;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraKostenUSt;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repUmsatzsteuer;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraKostenGesamtkosten;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repGesamtKosten;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraBruttoKosten;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repKostenJeEinheitBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colErloeskonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colKostenstelle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colAnzahlMinus1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditMinus1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditEinheitenAnpassen;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repAnzahlMinus1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.TextEdit txtKontoInhaber;
        private DevExpress.XtraEditors.TextEdit txtKontoBLZ;
        private DevExpress.XtraEditors.TextEdit txtKontoNummer;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupSonstiges;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKontoDaten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtKontoNummer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtKontoBLZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtKontoInhaber;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupExtrakostenUndRabattkarten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExtraKosten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVRabattkarten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNavControlExtraKostenKurse;
        private DevExpress.XtraLayout.LayoutControlItem lcicontrolNavigatorRabattkarten;
        private DevExpress.XtraEditors.SimpleButton btnKontodatenBearbeiten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnKontodatenBearbeiten;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSonstiges;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repRabattkarten;
        private DevExpress.XtraGrid.GridControl dGVEinzelPreise;
        private DevExpress.XtraGrid.Views.Grid.GridView gridEinzelPreise;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colBeschreibung;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colEinzelPreisNetto;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repNettoEinzelpreis;
        private DevExpress.XtraGrid.Columns.GridColumn colEinzelPreisUST;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repEinzelPreisUST;
        private DevExpress.XtraGrid.Columns.GridColumn colEinzelPreisBrutto;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colEinzelPreisErloeskonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colEinzelPreisKostenstelle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTarifExtrakosten;
        private DevExpress.XtraEditors.ControlNavigator controlNavigatorExtraKostenTarife;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemnavTarivExtras;
        private DevExpress.XtraEditors.LabelControl lblNeuCalc;
        private DevExpress.XtraEditors.LabelControl lblSaveCalc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblSaveCalc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblNeuCalc;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lblBack;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblBack;
        private DevExpress.XtraEditors.CheckEdit checkEditShowAllAdresses;
        private DevExpress.XtraEditors.LookUpEdit leAdress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNeuerREEmpfaenger;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCHKAlleZeigen;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtIBAN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtIBAN;


        /// <summary>
        /// Backing field of DSID; stays 0 unless the split overload of loadForm sets it.
        /// </summary>
        int _DSID;
        BinaryFormatter bformatter;
        /// <summary>
        /// RegionInfo for the current thread culture's LCID; assigned on each loadForm call.
        /// </summary>
        RegionInfo ri;
        DataTable _DtUmsatzsteuer;
        /// <summary>
        /// Tax-rate table; loadForm reads column index 1 of every row as a rate. It must be set
        /// before the two-argument loadForm runs, because that method iterates its Rows without a
        /// null check. The split overload fills it from the global "Steuersatz" table when it is
        /// null.
        /// </summary>
        public DataTable dtUmsatzsteuer1
        {
            get { return this._DtUmsatzsteuer; }
            set { this._DtUmsatzsteuer = value; }
        }

        /// <summary>
        /// Shared settings object from the publicProperties singleton; its NameDesKunden is read at
        /// the end of loadForm.
        /// </summary>
        CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;

        /// <summary>
        /// Rates collected from dtUmsatzsteuer1 in loadForm and then pushed into both tax combo
        /// boxes.
        /// </summary>
        List<decimal> USt = new List<decimal>();
        DataTable dtRabattkartenChangeSpeicher = new DataTable();
        DataTable dtUmsatzsteuer = new DataTable();
        /// <summary>
        /// Extra costs of a course booking, parsed from the record and bound to dGVExtraKosten;
        /// only filled for KursBuchung.
        /// </summary>
        DataTable dtExtraKosten = new DataTable();

        decimal ExtraKostenGesamtBrutto = decimal.Zero;
        decimal ExtraKostenGesamtNetto = decimal.Zero;
        /// <summary>
        /// Discount cards stored on the record, bound to dGVRabattkarten; each row's RabattBetrag
        /// is summed when the free discount is derived.
        /// </summary>
        DataTable dtRabattkartenTabelle = new DataTable();

        /// <summary>
        /// Record being edited; assigned in loadForm after the extra-cost tables are loaded, and
        /// read by everything that follows.
        /// </summary>
        K3Daten.tblCashTermine _CashTermin;
        public K3Daten.tblCashTermine cashTermin
        {
            get { return this._CashTermin; }
            set { this._CashTermin = value; }
        }

        bool _IsGutschrift = false;

        /// <summary>
        /// Per-product additional prices of a tariff booking whose PricesList feeds
        /// dGVEinzelPreise; stays null for course bookings.
        /// </summary>
        AdditionalPricesPerProducts dtExtrakostenTarif = null;
        /// <summary>
        /// Recipient candidates for leAdress: the orderer and the participant, without duplicates;
        /// rebuilt on every split load.
        /// </summary>
        List<tblTeilnehmer> neueEmpfaenger = new List<tblTeilnehmer>();
        /// <summary>
        /// Chooses which extra-cost grid loadForm fills and which layout items it hides.
        /// </summary>
        public enum ladenFuerBuchungsart
        {
            TarifBuchung,
            KursBuchung,
        }
        ladenFuerBuchungsart _buchungsart;
        /// <summary>
        /// Marks whether this panel is the original or the copy of a split; set before the base
        /// loadForm runs.
        /// </summary>
        callKopie KopieMarkierung;

        /// <summary>
        /// Bearbeitung eines Tarifs
        /// eines Rechnungsbetrags
        /// </summary>
        public void loadForm(tblCashTermine cashTOChange, ladenFuerBuchungsart Buchungsart)
        {
            // Course bookings use the extra-costs grid and hide the tariff price grid and its
            // navigator; tariff bookings do the reverse.
            _buchungsart = Buchungsart;
            if (Buchungsart == ladenFuerBuchungsart.KursBuchung)
            {
                dtExtraKosten = cashTOChange.getExtraKostenTabelleFromString();
                layoutControlItemTarifExtrakosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemnavTarivExtras.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // The parsed "Selected" column is rebuilt as a bool column. Values go to a
                // temporary "Selected1" column, the original column is dropped and re-added as
                // bool, and the values are copied back. Any value whose text contains "true" in
                // any casing becomes true, and everything else becomes false. For example, "True"
                // gives true, while "False", "" or DBNull give false.
                if (dtExtraKosten.Columns.Contains("Selected"))
                {
                    dtExtraKosten.Columns.Add("Selected1", typeof(bool));
                    foreach (DataRow ro in dtExtraKosten.Rows)
                    {
                        if (ro["Selected"].ToString().ToLower().Contains("true")) ro["Selected1"] = true;
                        else ro["Selected1"] = false;
                    }
                    dtExtraKosten.Columns.Remove("Selected");
                    dtExtraKosten.Columns.Add("Selected", typeof(bool));


                    foreach (DataRow ro in dtExtraKosten.Rows)
                    {
                        if (ro["Selected1"].ToString().ToLower().Contains("true")) ro["Selected"] = true;
                        else ro["Selected"] = false;
                    }
                    dtExtraKosten.Columns.Remove("Selected1");

                    // Reached only when the table has a Selected column, and it dereferences
                    // ReferenzTeilnehmerTarif without a null check. A record without a tariff
                    // reference therefore throws here.
                    tblKursTimelineMainEntry kurs = cashTOChange.ReferenzTeilnehmerTarif.GuidIDFromCourse;
                    if (kurs != null)
                    {
                        // Every row is deselected when the course does not use its extra-costs
                        // table at booking time and the stored table text does not contain "mahng"
                        // in any casing. With a course set to false and a text without "mahng",
                        // all check boxes come up unticked.
                        if (!kurs.useExtrakostenTabelleBeiBuchung && !cashTOChange.ExtraKostenTabelle.ToLower().Contains("mahng"))
                        {
                            foreach (DataRow ro in dtExtraKosten.Rows)
                            {
                                ro["Selected"] = false;
                            }
                        }
                    }
                }
                // Same two-pass rebuild for anzahlMinus1, with "anzahlMinus12" as the temporary
                // column, so that this column also holds real booleans.
                if (dtExtraKosten.Columns.Contains("anzahlMinus1"))
                {
                    dtExtraKosten.Columns.Add("anzahlMinus12", typeof(bool));
                    foreach (DataRow ro in dtExtraKosten.Rows)
                    {
                        if (ro["anzahlMinus1"].ToString().ToLower().Contains("true")) ro["anzahlMinus12"] = true;
                        else ro["anzahlMinus12"] = false;
                    }
                    dtExtraKosten.Columns.Remove("anzahlMinus1");
                    dtExtraKosten.Columns.Add("anzahlMinus1", typeof(bool));


                    foreach (DataRow ro in dtExtraKosten.Rows)
                    {
                        if (ro["anzahlMinus12"].ToString().ToLower().Contains("true")) ro["anzahlMinus1"] = true;
                        else ro["anzahlMinus1"] = false;
                    }
                    dtExtraKosten.Columns.Remove("anzahlMinus12");
                }
                dGVExtraKosten.DataSource = dtExtraKosten;
            }
            else
            {
                // Tariff bookings take their extra prices from the record's per-product list
                // instead of the serialized table, and hide the course grid and its navigator.
                dtExtrakostenTarif = cashTOChange.GetAdditionalPricesPerProduct();
                layoutControlItemExtraKosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemNavControlExtraKostenKurse.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                dGVEinzelPreise.DataSource = dtExtrakostenTarif.PricesList;
            }
            cashTermin = cashTOChange;
            dtUmsatzsteuer.Rows.Clear();
            dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer().Clone();
            ri = new RegionInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);
            // Each rate is read from column index 1, converted to text and parsed with the current
            // culture. "19" gives 19, and a non-numeric cell throws FormatException.
            foreach (DataRow drow in dtUmsatzsteuer1.Rows)
            {
                USt.Add(Convert.ToDecimal(drow[1].ToString()));
            }
            // The same rate list feeds the tax column of both the extra-costs grid and the
            // single-price grid.
            foreach (var item in USt)
            {
                repUmsatzsteuer.Items.Add(item);
                repEinzelPreisUST.Items.Add(item);
            }
            // XPO query over the default session; only memberships with RabattkarteGet == true are
            // offered in the discount card combo, listed by Description.
            var RabattKarten = from c1 in new DevExpress.Xpo.XPQuery<tblMitgliedschaft>(DevExpress.Xpo.XpoDefault.Session)
                               where c1.RabattkarteGet == true
                               select c1;
            foreach (tblMitgliedschaft variable in RabattKarten)
            {
                repRabattkarten.Items.Add(variable.Description);
            }

            dtRabattkartenTabelle = HelperClassStreamHelper.getRabattkartenFromString(cashTermin.RabattkartenSpeicher);

            // The record's Rabatt holds the total discount, so the card discounts are subtracted
            // to get the free discount alone. Each RabattBetrag is parsed from text, so an empty
            // cell throws FormatException.
            Rabatt = 0.0m;
            decimal rabattgesamtRAbattkarten = 0.0m;
            foreach (DataRow dr in dtRabattkartenTabelle.Rows)
            {
                rabattgesamtRAbattkarten += Convert.ToDecimal(dr["RabattBetrag"].ToString());
            }
            Rabatt = cashTermin.Rabatt - rabattgesamtRAbattkarten;
            // The free discount is floored at 0. With a total of 30 and cards of 10 and 5, Rabatt
            // is 15. With a total of 30 and cards summing to 40, the result -10 becomes 0.
            if (Rabatt < 0)
            {
                Rabatt = 0;
            }
            dGVRabattkarten.DataSource = dtRabattkartenTabelle;






            // Runs before the amounts are filled. Apart from the branch at the end, nothing else
            // in this method assigns PreisBrutto before calcEditHauptbetrag shows it.
            getGrundbetragVomAnzeigeString(cashTermin.AnzeigeString);

            // The net main amount is computed from the record's CashBetrag and its main tax rate,
            // not from PreisBrutto.
            PreisNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(cashTermin.CashBetrag, cashTermin.UmsatzSteuerHauptbetrag, MITETOR.classes.publicProperties.Instance().PropertiesClass);
            UmsatzSteuerSatz = cashTermin.UmsatzSteuerHauptbetrag;
            PreisSockelBetrag = cashTermin.SockelBetragNetto;
            PreisSockelBetragBrutto = cashTermin.SockeBetragBrutto;
            PreisSockelBetragBeschreibung = cashTermin.SockelBetragText;
            UmsatzSteuerSatzSockelBeitrag = cashTermin.UmsatzSteuerSockelBetrag;
            // Adds the one-time rate to the existing caption; a rate of 7 adds "(brutto inkl. 7 %
            // USt.)".
            this.layoutControlItemEinmalBetrag.Text += "(brutto inkl. " + this.UmsatzSteuerSatzSockelBeitrag.ToString() + " % USt.)";
            // The one-time amount counts as active only if its gross amount is positive and its
            // description has at least two characters. A gross of 25 with description "A" leaves
            // the box unticked and both editors disabled.
            if (PreisSockelBetragBrutto > 0 && PreisSockelBetragBeschreibung != null && PreisSockelBetragBeschreibung.Length > 1)
            {
                chkEinmalbetrag.Checked = true;
                txtSonderbetrag.Enabled = true;
                calcEditSockelBetrag.Enabled = true;
            }
            else
            {
                chkEinmalbetrag.Checked = false;
                txtSonderbetrag.Enabled = false;
                calcEditSockelBetrag.Enabled = false;
            }

            // Keeps the record's discount text in the property as well as in txtEditRabattText
            // below.
            addRabattText = cashTermin.RabattText;

            calcEditHauptbetrag.EditValue = PreisBrutto;
            calcEditNaturRabatt.EditValue = Rabatt;
            calcEditSockelBetrag.EditValue = PreisSockelBetragBrutto;

            txtEditRabattText.Text = cashTermin.RabattText;
            txtSonderbetrag.Text = PreisSockelBetragBeschreibung;
            txtPreisAnzeige.Text = cashTermin.AnzeigeString;

            txtKontoBLZ.Text = cashTermin.Blz;
            txtKontoInhaber.Text = cashTermin.KontoInhaber;
            txtKontoNummer.Text = cashTermin.Konto;
            txtIBAN.Text = cashTermin.IBANKunde;

            // Bank data counts as present once the BLZ has more than three characters, and then
            // the edit button is disabled. A null or shorter BLZ keeps it enabled.
            if (cashTermin.Blz != null && cashTermin.Blz.Length > 3)
                btnKontodatenBearbeiten.Enabled = false;
            else
                btnKontodatenBearbeiten.Enabled = true;





            // Checked only when the configured customer name contains "circ" in any casing. If the
            // tariff has no course, the main amount is reset to the record's CashBetrag, the net
            // is recomputed with the main rate, and calculatePreis runs.
            if (this.PropertiesClass.NameDesKunden != null && PropertiesClass.NameDesKunden.ToLower().Contains("circ"))
            {
                if (cashTermin.ReferenzTeilnehmerTarif.GuidIDFromCourse != null)
                {
                }
                else
                {
                    PreisBrutto = cashTermin.CashBetrag;
                    PreisNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(PreisBrutto, UmsatzSteuerSatz, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                    calcEditHauptbetrag.EditValue = PreisBrutto;
                    calculatePreis();
                }

            }
        }
        /// <summary>
        /// Loads one side of an invoice split: the original edits the loaded record, the copy is
        /// written as a new record when saved. betrag is the gross main amount the side starts
        /// with. The suggested recipients are the orderer and the participant of the booking.
        /// </summary>
        public void loadForm(tblCashTermine cashTOChange, ladenFuerBuchungsart Buchungsart, callKopie kopie, decimal betrag)
        {
            // Stored first so the marker is already set while the base loadForm runs.
            KopieMarkierung = kopie;
            // Without a table the base loadForm would fail on dtUmsatzsteuer1.Rows. Copy() gives
            // this control its own table, so changes here do not reach the global dataset.
            if (dtUmsatzsteuer1 == null)
                dtUmsatzsteuer1 = globaleWerte.Instance().dsLegacy.Tables["Steuersatz"].Copy();
            // Loads everything from the record; the lines below then override what differs for
            // this side of the split.
            loadForm(cashTOChange, Buchungsart);

            // The original keeps the loaded record's id. The copy starts at 0, which marks a
            // record that does not exist yet.
            DSID = kopie == callKopie.Original ? cashTOChange.AutoIDCashTermin : 0;
            // Replaces the amount loadForm took from the record with this side's share. The net is
            // recomputed with the record's main rate, while discount and one-time amount stay as
            // loaded.
            PreisBrutto = betrag;
            PreisNetto = BruttoNetto.getCalculatedNettoValue(betrag, UmsatzSteuerSatz, PropertiesClass);
            calcEditHauptbetrag.EditValue = betrag;

            // Cleared so that a second load does not keep recipients from an earlier record.
            neueEmpfaenger.Clear();
            if (cashTOChange.Besteller != null)
                neueEmpfaenger.Add(cashTOChange.Besteller);
            // The participant is added only when the tariff reference exists and List.Contains
            // (Equals) does not find it already, so someone who is both orderer and participant
            // appears once.
            tblTeilnehmer teilnehmer = cashTOChange.ReferenzTeilnehmerTarif == null ? null : cashTOChange.ReferenzTeilnehmerTarif.RefToTeilnehmer;
            if (teilnehmer != null && !neueEmpfaenger.Contains(teilnehmer))
                neueEmpfaenger.Add(teilnehmer);
            // ToList binds a separate list, so later changes to neueEmpfaenger do not alter what
            // the lookup shows until it is bound again.
            leAdress.Properties.DataSource = neueEmpfaenger.ToList();
            // Only the original preselects the orderer, by TNID. The copy starts with no recipient
            // chosen.
            if (kopie == callKopie.Original && cashTOChange.Besteller != null)
                leAdress.EditValue = cashTOChange.Besteller.TNID;

            lblSaveCalc.Enabled = false;
        }

        public bool IsGutschrift
        {
            get { return this._IsGutschrift; }
            set { this._IsGutschrift = value; }
        }

        /// <summary>
        /// Gross main amount of the instalment (before discounts, one-time amount and extra costs).
        /// </summary>
        public decimal PreisBrutto
        {
            get { return this._PreisBrutto; }
            set { this._PreisBrutto = value; }
        }
        /// <summary>
        /// Net main amount, always derived from a gross amount and UmsatzSteuerSatz through
        /// BruttoNetto.getCalculatedNettoValue.
        /// </summary>
        public decimal PreisNetto
        {
            get { return this._PreisNetto; }
            set { this._PreisNetto = value; }
        }
        /// <summary>
        /// Main tax rate, taken from the record's UmsatzSteuerHauptbetrag and used for every net
        /// calculation of the main amount.
        /// </summary>
        public decimal UmsatzSteuerSatz
        {
            get { return this._UmsatzSteuerSatz; }
            set { this._UmsatzSteuerSatz = value; }
        }
        /// <summary>
        /// Description of the one-time amount; loadForm treats it as active only with two or more
        /// characters.
        /// </summary>
        public string PreisSockelBetragBeschreibung
        {
            get { return this._PreisSockelBetragBeschreibung; }
            set { this._PreisSockelBetragBeschreibung = value; }
        }
        /// <summary>
        /// Gross one-time amount as stored, whether or not the box is ticked; compare
        /// PreisSockelBetragBruttoNachAuswahl.
        /// </summary>
        public decimal PreisSockelBetragBrutto
        {
            get { return this._PreisSockelBetragBrutto; }
            set { this._PreisSockelBetragBrutto = value; }
        }
        /// <summary>
        /// Net one-time amount, taken from the record's SockelBetragNetto.
        /// </summary>
        public decimal PreisSockelBetrag
        {
            get { return this._PreisSockelBetrag; }
            set { this._PreisSockelBetrag = value; }
        }
        /// <summary>
        /// The one-time amount as it goes into the instalment: 0 while the box is not ticked.
        /// </summary>
        public decimal PreisSockelBetragBruttoNachAuswahl
        {
            get { return this._PreisSockelBetragBruttoNachAuswahl; }
            set { this._PreisSockelBetragBruttoNachAuswahl = value; }
        }
        public decimal PreisSockelBetragNettoNachAuswahl
        {
            get { return this._PreisSockelBetragNettoNachAuswahl; }
            set { this._PreisSockelBetragNettoNachAuswahl = value; }
        }
        /// <summary>
        /// Tax rate of the one-time amount, taken from UmsatzSteuerSockelBetrag and shown in the
        /// one-time amount caption.
        /// </summary>
        public decimal UmsatzSteuerSatzSockelBeitrag
        {
            get { return this._UmsatzSteuerSatzSonderBeitrag; }
            set { this._UmsatzSteuerSatzSonderBeitrag = value; }
        }
        /// <summary>
        /// Free discount in the currency, on top of the discount cards.
        /// </summary>
        public decimal Rabatt
        {
            get { return this._Rabatt; }
            set { this._Rabatt = value; }
        }
        /// <summary>
        /// Discount text copied from the record's RabattText in loadForm.
        /// </summary>
        public string addRabattText
        {
            get { return this._AddRabattText; }
            set { this._AddRabattText = value; }
        }
        public decimal EndBetragEnthalteneUST
        {
            get { return this._EndBetragEnthalteneUST; }
            set { this._EndBetragEnthalteneUST = value; }
        }
        public decimal EndBetragNetto
        {
            get { return this._EndBetragNetto; }
            set { this._EndBetragNetto = value; }
        }
        public decimal EndBetragBrutto
        {
            get { return this._EndBetragBrutto; }
            set { this._EndBetragBrutto = value; }
        }
        /// <summary>
        /// Id of the payment record this panel stands for: the loaded one for the original, the
        /// new one for the copy once it is saved (0 before).
        /// </summary>
        public int DSID
        {
            get { return this._DSID; }
            set { this._DSID = value; }
        }

        #region EventHandler
        /// <summary>
        /// InitializeComponent must run first, because LocalizeNow works on the controls it
        /// creates.
        /// </summary>
        public ucZahlungBearbeiten()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        #endregion

        public bool dialogResult = false;

    }
}
