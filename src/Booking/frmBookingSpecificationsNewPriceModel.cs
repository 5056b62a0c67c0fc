/*
 * Sets up a reusable booking dialog that decides which price, discount, one-time-fee and
 * extra-cost controls are shown, enabled or pre-checked, and leaves the price arithmetic to the
 * static BookingMethods class. The constructor applies localization, licence rights and
 * property-driven visibility. The handle methods then configure the controls from either a course
 * pool or a membership record. calculatePreis gathers the checked discount cards, runs the shared
 * calculation and writes the resulting text. Most state lives in static BookingMethods fields, so
 * these methods depend on BookingMethods being filled before they run, and one form instance is
 * reused through Instance.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Base;
using Datenbank.DBAL;
using MITETOR;
using MITETOR.classes;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using KursOrganizer;
using DataTable = System.Data.DataTable;
using DevExpress.XtraGrid.Columns;

namespace MITETOR.Booking {

	public partial class frmBookingSpecificationsNewPriceModel : XtraForm {

		/// <summary>
		/// Designer controls must exist before localization, rights and visibility settings touch
		/// them, which is why InitializeComponent runs first and everything after it only adjusts
		/// those controls.
		/// </summary>
		public frmBookingSpecificationsNewPriceModel() {

			this.InitializeComponent();
			// Localization runs before the rights check, so any captions that later code sets
			// explicitly, such as the discount group text, replace the localized ones.
			K3Daten.LocalizeExtension.LocalizeNow(this);
			////////////////////////////////////////////////////////////////////////////////
			this.setRightsFromSerialService();

			////////////////////////////////////////////////////////////////////////////////
			//Shows the languages connected to the language chooser
			this.lookUpEditSprache.Properties.DataSource = System.Enum.GetValues(typeof(languageChoise.languages));
			// English is preselected even when the language item is hidden below, so the editor
			// always holds a valid enum value.
			this.lookUpEditSprache.EditValue = languageChoise.languages.English;

			//Hides the language option if the course organizer is not in foreign country mode
			if (publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == CProperties.boolVal.no) this.layoutControlItemSprache.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			// The item and its group are switched together so the unit counter label never shows
			// without its group, or the reverse.
			if (publicProperties.Instance().PropertiesClass.nutzeCourseUnitCounterOnBookingForm == true) {
				this.layoutControlItemUECounter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				this.layoutControlGroupCourseUnitCounter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			} else {
				this.layoutControlItemUECounter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.layoutControlGroupCourseUnitCounter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			////////////////////////////////////////////////////////////////////////////////

		}

		/// <summary>
		/// Reads the licence data once per construction. Old-customer licences return before any
		/// restriction. Only the combination of light version and no extended membership access
		/// disables the discount and tariff groups and the two labels.
		/// </summary>
		private void setRightsFromSerialService() {
			InteralSerialStorage storage = SerialServiceData.SerialDataInternal;

			//Oldcustomers will always have full acccess to every feautre and should not receive any blocks (or not anymore as of April 2021)
			if (storage.oldCustomerVersion == true) return;

			//Lightversion has restricted functions regardging the member access
			if (storage.hasLightVersion == true) {
				if (storage.hasExtendedMembershipAccess == false) {
					// This is a static BookingMethods flag, not a form field.
					// handleRabattkartenForForm reads it later, so clearing it here also blocks
					// the psychological-price path there.
					K3Daten.BookingMethods.SetRabattOptionsAndTarifOptions = false;
					this.layoutControlGroupRabattmoeglichkeiten.Enabled = false;
					this.layoutControlGroupVerrechnungstarife.Enabled = false;
					this.lblGutscheinCode.Enabled = false;
					this.lblNeueRabattkarte.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Handles the discount CheckBoxes. 
		/// Only interesting when booking is received from Kurspool as Pool is the origin data of discounts
		/// </summary>
		/// <param name="pool"></param>

		private void handlecheckBoxesRabatt(tblKursPool pool) {

			// Caption and group text are reset on every call because the form instance is reused,
			// and an earlier booking's per-unit label or "no discount" caption would otherwise
			// remain.
			this.chkReduzierterSonderpreis.Text = "Sonderpreis";

			this.layoutControlGroupRabattmoeglichkeiten.Text = "Rabattmöglichkeiten";

			//FIXED PRICE
			if (PropertiesKO.NutzeFestBetragRabatt == CProperties.boolVal.yes) {
				// Fixed-amount mode enables only the currency spinner and checks the fixed box,
				// while percentage mode does the reverse. Both modes are mutually exclusive on
				// screen.
				this.chkRabattFix.Enabled = true;
				spinRabattInWaehrung.Enabled = true;
				this.spinRabattInProzent.Enabled = false;
				this.chkRabattFix.Checked = true;
			} else {
				this.chkRabattFix.Enabled = false;
				this.spinRabattInWaehrung.Enabled = false;
				this.spinRabattInProzent.Enabled = true;
			}

			// The pool prices either the whole course, using ReduzierterBetragNetto, or single
			// units, using ReduzierterBetragEinzelstunden. In both cases a special price above
			// zero is required before the checkbox can be enabled.
			if (pool.PreisBasiertAufEinzelstunden == false) {
				decimal sonderpreis = pool.ReduzierterBetragNetto;
				// The special price is pre-checked when either inOrtsListeEnthalten or
				// inRabattkartenListeEnthalten is true. The single | evaluates both properties.
				// For example, a reduced net of 12 with inOrtsListeEnthalten true gives an
				// enabled, checked box.
				if (sonderpreis > 0) {

					this.chkReduzierterSonderpreis.Enabled = true;
					//prüfen ob Zeitlinieneintrag Status "In Ort Teilgenommen" hat
					if (inOrtsListeEnthalten | inRabattkartenListeEnthalten) this.chkReduzierterSonderpreis.Checked = true;
					else this.chkReduzierterSonderpreis.Checked = false;
				} else {
					this.chkReduzierterSonderpreis.Enabled = false;
					this.chkReduzierterSonderpreis.Checked = false;
				}
			} else {
				// For unit-based pricing, a reduced unit price of 0 disables and unchecks the box
				// and restores the plain caption.
				if (pool.ReduzierterBetragEinzelstunden > 0) {
					if (inOrtsListeEnthalten | inRabattkartenListeEnthalten) this.chkReduzierterSonderpreis.Checked = true;
					else this.chkReduzierterSonderpreis.Checked = false;
					this.chkReduzierterSonderpreis.Enabled = true;
					// The caption shows the gross reduced price that BookingMethods has already
					// computed, formatted by getCurVal, rather than the pool's net unit price.
					this.chkReduzierterSonderpreis.Text = "Sonderpreis: " + BookingMethods.getCurVal(BookingMethods.PreisReduzierterBetragBrutto);
				} else {
					this.chkReduzierterSonderpreis.Enabled = false;
					this.chkReduzierterSonderpreis.Text = "Sonderpreis";
					this.chkReduzierterSonderpreis.Checked = false;
				}
			}

			//NO DISCOUNT
			if (pool.Rabatt == false) {
				// When the course allows no discount, fixed, percentage and currency inputs are
				// all disabled. The discount-card list stays enabled if a card was found, and the
				// special-price checkbox keeps the state set above.
				this.chkRabattFix.Enabled = false;
				//only disable rabattkarten if a rabattkarte has been found as that is the only part which is bind to the course
				if (BookingMethods.rabattKArteVorhanden | BookingMethods.mehrAlsEineRabattkarte) this.chkLstRabattkarten.Enabled = true;
				else this.chkLstRabattkarten.Enabled = false;
				this.spinRabattInProzent.Enabled = false;
				this.spinRabattInWaehrung.Enabled = false;
				this.layoutControlGroupRabattmoeglichkeiten.Text = "Bei diesem Kurs sind keine Vergünstigungen vorgesehen.";

			}
		}

		/// <summary>
		/// Handles the discount CheckBoxes. 
		/// Only interesting when booking is received from Moneyware as CashpointPool is the origin data of discounts and does not exist
		/// </summary>
		/// <param name="mit"></param>

		private void handlecheckBoxesRabatt(tblMitgliedschaft mit) {

			// Unlike the pool overload, this one clears the check before deciding, so a membership
			// without a reduced price never starts checked.
			this.chkReduzierterSonderpreis.Text = "Sonderpreis";
			this.chkReduzierterSonderpreis.Checked = false;

			// Rabattierbar on the membership replaces the pool's Rabatt flag as the switch for all
			// discount inputs.
			if (mit.Rabattierbar) {
				this.layoutControlGroupRabattmoeglichkeiten.Text = "Rabattmöglichkeiten";
				if (PropertiesKO.NutzeFestBetragRabatt == CProperties.boolVal.yes) {
					this.chkRabattFix.Enabled = true;
					spinRabattInWaehrung.Enabled = true;
					this.spinRabattInProzent.Enabled = false;
					this.chkRabattFix.Checked = true;
				} else {
					this.chkRabattFix.Enabled = false;
					this.spinRabattInWaehrung.Enabled = false;
					this.spinRabattInProzent.Enabled = true;
				}

				// BasePriceReduziert plays the role of the pool's reduced amount. If it is 0 or
				// negative, the box is unchecked, disabled and shows the plain caption.
				decimal sonderpreis = mit.BasePriceReduziert;
				if (sonderpreis > 0) {
					if (inOrtsListeEnthalten | inRabattkartenListeEnthalten) this.chkReduzierterSonderpreis.Checked = true;
					else this.chkReduzierterSonderpreis.Checked = false;
					this.chkReduzierterSonderpreis.Enabled = true;
					this.chkReduzierterSonderpreis.Text = "Sonderpreis: " + BookingMethods.getCurVal(BookingMethods.PreisReduzierterBetragBrutto);
				} else {
					this.chkReduzierterSonderpreis.Checked = false;
					this.chkReduzierterSonderpreis.Enabled = false;
					this.chkReduzierterSonderpreis.Text = "Sonderpreis";
				}
			}
			else {
				// A non-discountable membership also disables the discount-card list, which the
				// pool overload leaves enabled. The group caption stays the neutral text.
				this.chkRabattFix.Enabled = false;
				this.chkLstRabattkarten.Enabled = false;
				this.spinRabattInProzent.Enabled = false;
				this.spinRabattInWaehrung.Enabled = false;
				this.layoutControlGroupRabattmoeglichkeiten.Text = "Rabattmöglichkeiten";
			}
		}

		/// <summary>
		/// Handles the discount Form regardless of booking type. 
		/// Only interesting when booking is received from Kurspool as Kurspool is the origin data of discounts
		/// </summary>
		/// <param name="NutzeKursPoolDaten"></param>

		private void handleRabattkartenForForm(bool NutzeKursPoolDaten) {

			////////////////////////////////////////////////////////////////////////////////
			//Group;	Global settings
			//At the begining no Discount allowed
			this.layoutControlGroupRabattmoeglichkeiten.Enabled = false;
			// Discounts start disabled and the card list empty. They are only switched on when
			// BookingMethods holds at least one discount card or discount-data entry.
			this.chkLstRabattkarten.Enabled = false;
			this.chkLstRabattkarten.Items.Clear();

			//if at least one Member has more than one Discount and sufficient Discounts are available 
			if ((BookingMethods.xpRabattKarte.Count > 0) || (BookingMethods.discountData.Count > 0)) {
				this.chkLstRabattkarten.Items.Clear();
				this.chkLstRabattkarten.Enabled = true;
				this.chkLstRabattkarten.Enabled = true;
				this.layoutControlGroupRabattmoeglichkeiten.Enabled = true;
			} else {
				this.chkLstRabattkarten.Enabled = false;
			}

			if (NutzeKursPoolDaten) {
				// Even without discount cards, the group is enabled when the course has a
				// psychological price, the unit count is unchanged and the licence allows discount
				// options. For example, 10 units for calculation against 10 original units
				// qualifies, while 8 against 10 does not.
				if (BookingMethods.main.hatPsychologischenPreis && BookingMethods.courseUnitsForCalculation == BookingMethods.AnzahlKurseinheitenOriginal && BookingMethods.SetRabattOptionsAndTarifOptions) {
					if ((BookingMethods.xpRabattKarte.Count == 0)) {
						this.layoutControlGroupRabattmoeglichkeiten.Enabled = true;
						this.chkLstRabattkarten.Enabled = true;
						this.chkLstRabattkarten.Items.Clear();
					}
				}
			}
		}

		/// <summary>
		/// All calculations are done via Method in BookingMethods. This method only handels interfaces.
		/// </summary>

		private void calculatePreis() {

			// Only items whose check state is exactly Checked are collected. An item whose value
			// is not a rabattItems is skipped silently by the empty catch, so it never reaches the
			// calculation.
			List<rabattItems> rab = new();

			//Handles which discounts are added and adds these to the array
			for (int i = 0; i < this.chkLstRabattkarten.Items.Count; i++) {
				if (chkLstRabattkarten.Items[i].CheckState == CheckState.Checked) {
					try {
						rabattItems discount = (rabattItems)chkLstRabattkarten.GetItemValue(i);
						rab.Add(discount);
					} catch {
					}
				}
			}

			//Actual calculation
			BookingMethods.calculatePreis(chkNutzeEinmalBetrag.Checked, layoutControlGroupExtraKosten.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always, rab);

			//Situation without price change.
			for (int i = 0; i < lstAbrechnung.ItemCount; i++) {
				// The calculation has already run at this point. This loop reads
				// BookingMethods.xpAktuelleTarife[i] for the i-th checked entry, so the list box
				// and that collection must share order and length. The first checked tariff not
				// defined by the course replaces the price text and stops.
				if ((lstAbrechnung.GetItemCheckState(i) == CheckState.Checked)) {
					tblMitgliedschaft aktuellAusgewähltAlsBezahlterTarif = BookingMethods.xpAktuelleTarife[i].RefIDToTarif;
					if (aktuellAusgewähltAlsBezahlterTarif.AsDefinedByCourse == false) {
						txtPreisAnzeige.Text = "Buchung durch Tarif - keine Preisberechnung";
						return;
					}
				}
			}

			//Situation with positive (?) price
			priceDetails selected = getSelectedPriceItem;
			// When no price item is selected, the method returns and leaves txtPreisAnzeige with
			// its previous text.
			if (selected == null) {
				return;
			}

			// The displayed text is produced by BookingMethods.calculatePreis above, so this line
			// only copies the shared result.
			txtPreisAnzeige.Text = BookingMethods.txtPreisAnzeige;
		}

		/// <summary>
		/// Xpo Collection "XPCollection<tblKursTimeline> BookingMethods.xpAllTimeLine" is only for testing purposes for now.
		/// Rules for Pricing per unit are hardcoded.
		/// </summary>
		/// <param name="po"></param>

		private void handlePreisEinzelStundenRegeln(tblKursPool po) {
			// Unit prices are read from BookingMethods.main's pool, not from po, while po only
			// decides the mode. The unit count equals the number of selected timeline entries, so
			// 8 selected entries give AnzahlKurseinheiten 8. Otherwise all unit values are reset
			// to 0.
			if (po.PreisBasiertAufEinzelstunden) {
				BookingMethods.PreisEinzelStundeNettoReduziert = BookingMethods.main.KursIDReftblKursPool.ReduzierterBetragEinzelstunden;
				BookingMethods.PreisEinzelStundenNetto = BookingMethods.main.KursIDReftblKursPool.BasispreisEinheit;
				BookingMethods.PreisBasiertAufEinzelStunden = true;
				BookingMethods.AnzahlKurseinheiten = BookingMethods.xpSelectedTimeLine.Count;
			} else {
				BookingMethods.PreisBasiertAufEinzelStunden = false;
				BookingMethods.AnzahlKurseinheiten = 0m;
				BookingMethods.PreisEinzelStundeNettoReduziert = 0m;
				BookingMethods.PreisEinzelStundenNetto = 0m;
			}
		}
		private void handleRabattkartenBasiertAufEinzelStunden(tblMitgliedschaft RabattkartenAuswahl, tblMitgliedschaft lstAbrechnungAuswahl, tblTarifeTeilnehmer rabattkarte = null) {
		}

		/// <summary>
		/// EInmalkosteboolean, Extrakostendanminisch und die textausgabe
		/// </summary>
		/// <param name="mit"></param>

		private void handlePreisForm(tblMitgliedschaft mit) {
			//Extrakosten
			this.layoutControlGroupExtraKosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			//Einmalkosten
			if (mit.nutzeSonderBeitrag) {
				// Memberships always hide the extra-cost group, so calculatePreis passes false for
				// extra costs. The one-time amount is only pre-checked when the participant has no
				// valid tariff for this membership yet.
				this.chkNutzeEinmalBetrag.Enabled = true;
				this.chkNutzeEinmalBetrag.Enabled = true;
				try {
					// If the participant already holds valid tariffs, for example 2, the box is
					// unchecked and its caption reads "2 x benutzter …". An exception is only
					// written to the console, and the box stays enabled with its previous text and
					// check.
					int gültigeTarifeDesTeilnehmerDiesesKurses = procHelper.countgetValideTarifeDesTeilnehmers(BookingMethods.teil.TNID, mit.AutoIDMitgliedschaft);
					if (gültigeTarifeDesTeilnehmerDiesesKurses > 0) {
						this.chkNutzeEinmalBetrag.Checked = false;
						this.chkNutzeEinmalBetrag.Text = gültigeTarifeDesTeilnehmerDiesesKurses.ToString() + " x benutzter Einmal- | Sonderbetrag (" + mit.EinmalBetragText +
															", von: " + BookingMethods.getCurVal(BookingMethods.PreisSockelBetragBrutto) + ")";
					} else {
						this.chkNutzeEinmalBetrag.Checked = true;
						this.chkNutzeEinmalBetrag.Text = "Nutze Einmal- | Sonderbetrag (" + mit.EinmalBetragText +
																	", von: " + BookingMethods.getCurVal(BookingMethods.PreisSockelBetragBrutto) + ")";
					}
				} catch (Exception ex) {
					Console.WriteLine(ex.Message);
				}

			} else {
				this.chkNutzeEinmalBetrag.Text = "Einmal- | Sonderbeitrag";
				this.chkNutzeEinmalBetrag.Enabled = false;
				this.chkNutzeEinmalBetrag.Checked = false;
			}
		}

		/// <summary>
		/// Pool pricing calls BookingMethods.handlePreisEinzelStundenRegeln, not this form's
		/// private method of the same name, and only for unit-based courses.
		/// </summary>
		private void handlePreisForm(tblKursPool po) {

			if (po.PreisBasiertAufEinzelstunden == true) BookingMethods.handlePreisEinzelStundenRegeln(po);

			//Extra Kosten
			if (BookingMethods.dtExtraKosten.Rows.Count == 0) {
				// The extra-cost group is visible only when BookingMethods.dtExtraKosten has rows
				// and the main entry allows the table. That visibility is the flag calculatePreis
				// later passes on.
				this.layoutControlGroupExtraKosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			} else {
				if (BookingMethods.main.useExtrakostenTabelleBeiBuchung) {
					this.layoutControlGroupExtraKosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				} else {
					this.layoutControlGroupExtraKosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
			}

			//Einmalkosten
			if ((po.EinmalBetragNetto > 0) & BookingMethods.main.useEinmalkostenBeiBuchung) {
				// Both conditions must hold, a positive net one-time amount and the main entry's
				// flag. The enabled branch keeps whatever caption the box already had.
				this.chkNutzeEinmalBetrag.Enabled = true;
				this.chkNutzeEinmalBetrag.Checked = true;
			} else {
				this.chkNutzeEinmalBetrag.Text = "Einmal- | Sonderbeitrag";
				this.chkNutzeEinmalBetrag.Enabled = false;
				this.chkNutzeEinmalBetrag.Checked = false;
			}

			////////////////////////////////////////////////////////////////////////////////////////////////
			//add Details of the PriceModel as HelpText
			this.fillPriceModellForm(po, BookingMethods.main);
			////////////////////////////////////////////////////////////////////////////////////////////////
		}


		#region Properties

		/// <summary>
		/// Set from outside before the discount handlers run. Both handlecheckBoxesRabatt overloads
		/// read these to decide whether the special price starts checked.
		/// </summary>
		public bool inRabattkartenListeEnthalten { get; set; }
		public bool inOrtsListeEnthalten { get; set; }
		#endregion

		DevExpress.XtraEditors.LabelControl lblACHTUNG = new();
		private System.Collections.Generic.List<string> listVerfuegbareTarifeDesTeilnehmers = new();
		private System.Collections.Generic.List<string> KontoBuchungMonat = new();
		private System.Collections.Generic.List<string> KontoBuchungQuartal = new();
		private System.Collections.Generic.List<string> KontoBuchungJahr = new();
		/// <summary>
		/// The argument only reserves capacity, so the list still starts with zero entries.
		/// </summary>
		private System.Collections.Generic.List<decimal> USt = new(2);
		/// <summary>
		/// Backing field for the single shared form returned by Instance.
		/// </summary>
		private static frmBookingSpecificationsNewPriceModel _instance;
		private decimal OriginalPreis;
		private CDBAL dbconnect;
		private DevExpress.Xpo.XPCollection<tblKursTimeline> timeline;
		private List<AbrechnungAnDritteParteiRabattkarte> RabattKartenMitWeiterberechnung = new();
		private decimal relationsRabatt = 0;
		private string relationsRabattDescription = string.Empty; //z.B. Mitarbeiter, Vorstandsmitglied, Akquisemitarbeiter ... 
		private bookingType BookingType = bookingType.fromKurs;
		private PaymentMethodList pList = new PaymentMethodList();
		public Boolean boolShareWithTarif = false;
		private Boolean boolEinzelPreisDaherOhneUST = false;
		private Boolean noCheck = false;
		/// <summary>
		/// Captured once per instance from the shared properties object. The fixed-amount discount
		/// setting is read through it.
		/// </summary>
		CProperties PropertiesKO = classes.publicProperties.Instance().PropertiesClass;
		public tblTarifeTeilnehmer lastContract = null;
		private Boolean barGeldAbgewickelt = false;
		private bool _SetRabattOptionsAndTarifOptions = true;
		private bool _SpezielleRabatte = true;
		private int _RabattMultiplikator = 1;
		#region Designer

		private DevExpress.XtraEditors.CheckedListBoxControl lstAbrechnung;
		private DevExpress.XtraEditors.ComboBoxEdit cboZahlart;
		private DevExpress.XtraEditors.SpinEdit spinRabattInProzent;
		private DevExpress.XtraEditors.SimpleButton btnBuchung;
		private DevExpress.XtraGrid.GridControl dGVTarifeTeilnehmer;
		private GridView gridTarifeTeilnehmer;
		private DevExpress.XtraGrid.Columns.GridColumn colTarifname;
		private DevExpress.XtraGrid.Columns.GridColumn colFromDate;
		private DevExpress.XtraGrid.Columns.GridColumn colToDate;
		private DevExpress.XtraGrid.Columns.GridColumn colCountDatesLeft;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn check;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.XtraEditors.ComboBoxEdit cboBuchungsmethode;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private SimpleButton btnCheckBank;
		private DateEdit dateEditBeginnMitgliedschaft;
		private ImageCollection imageCollection1;
		private CheckEdit chkRabattFix;
		private SpinEdit spinRabattInWaehrung;
		private LayoutControl layoutControlMain;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItemTarifListe;
		private LayoutControlItem layoutControlItemBeginnMitgliedschaft;
		private LayoutControlItem layoutControlItemKontaktartBuchung;
		private LayoutControlItem layoutControlItemZahlart;
		private LayoutControlItem layoutControlItemHandleBankData;
		private LayoutControlItem layoutControlItemGueltigeTarifeInfo;
		private LayoutControlItem layoutControlItemRabattkartenListe;
		private LayoutControlItem layoutControlItemRabattFeldWaehrung;
		private LayoutControlItem layoutControlItemRabattInProzent;
		private LayoutControlItem layoutControlItemchkNutzeFestPReisRabatt;
		private LayoutControlItem layoutControlItemBuchungsvermerk;
		private LayoutControlItem layoutControlItemBuchen;
		private LayoutControlGroup layoutControlGroupBasisDatenBuchung;
		private LayoutControlGroup layoutControlGroupBuchungsvermerk;
		private EmptySpaceItem emptySpaceItem1;
		private EmptySpaceItem emptySpaceItem2;
		private LayoutControlGroup layoutControlGroupFinanzen;
		private CheckEdit chkReduzierterSonderpreis;
		private LayoutControlItem layoutControlItemchkReduzierterSonderpreis;
		private MemoEdit txtPreisAnzeige;
		private LayoutControlItem layoutControlItemPreisAnzeige;
		private SimpleButton btnAbbrechen;
		private LayoutControlItem layoutControlItembtnAbbrechen;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private CheckEdit chkNutzeEinmalBetrag;
		private LayoutControlItem layoutControlItemchkNutzeEinmalBetrag;
		private CheckedListBoxControl lstExtraKosten;
		private LayoutControlItem layoutControlItemlstExtraKosten;
		private LayoutControlGroup layoutControlGroupExtraKosten;
		private SimpleButton btnGetPriceAenderung;
		private LayoutControlItem layoutControlItemBtnPreisAenderung;
		private CalcEdit txtPreisAenderung;
		private LayoutControlItem layoutControlItemPreisAenderung;
		private GridColumn colVertragsnummer;
		private EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.LabelControl lblNeueRabattkarte;
		private LayoutControlItem layoutControlItemlblNeueRabattkarte;
		private LayoutControlGroup layoutControlGroupVerfügbareTarife;
		private LayoutControlGroup layoutControlGroupVerrechnungstarife;
		private DevExpress.XtraEditors.LabelControl lblTarifeBuchen;
		private LayoutControlItem layoutControlItemlblTarifeBuchen;
		private SplitterItem splitterItem1;
		private DevExpress.XtraEditors.LabelControl lblGutscheinCode;
		private LayoutControlItem layoutControlItemGutscheinCode;
		private EmptySpaceItem emptySpaceItem4;
		private LabelControl labelControl1;
		private LayoutControlItem layoutControlItemAttentionMoreThanOneContract;
		private LayoutControlItem layoutControlItemcboPriceModell;
		private LookUpEdit cboPriceModell;
		private LayoutControlGroup layoutControlGroupPreiskategorie;
		private LabelControl lblUECounter;
		private LayoutControlItem layoutControlItemUECounter;
		private LayoutControlGroup layoutControlGroupCourseUnitCounter;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem laufzeitAnpassenToolStripMenuItem;

		private System.ComponentModel.IContainer components = null;
		private Boolean noCheckEvent = false;
		private int letzterDS = 0;
		private Boolean noRabattkartenChange = false;
		public LookUpEdit leInvoiceReceiver;

		private LookUpEdit leApplicant;

		private LayoutControlGroup layoutControlGroup3;
		private LayoutControlItem layoutControlItemANBuchung;
		private LayoutControlItem layoutControlItemInvoiceReceiver;
		private LookUpEdit lookUpEditSprache;
		private LayoutControlItem layoutControlItemSprache;

		#endregion

		/// <summary>
		/// The parent window is stored on every call, even when an existing form is returned. The
		/// form itself is created only once, so control states carry over between bookings unless
		/// the handlers reset them.
		/// </summary>
		public static frmBookingSpecificationsNewPriceModel Instance(System.Windows.Forms.IWin32Window windowToUseAsParent) {
			UnderLyingWindow = windowToUseAsParent;
			if (_instance == null) {
				_instance = new frmBookingSpecificationsNewPriceModel();
			}
			return _instance;
		}

		/// <summary>
		/// This overload passes _teil and ignores noDates. _noDates is
		/// always set to true afterward.
		/// </summary>
		public void loadForm(tblTeilnehmer _teil, tblKursTimelineMainEntry _main, System.Boolean noDates) {
			// _noDates is set after the inner load completes, so it overrides whatever value that
			// load leaves in the shared BookingMethods flag.
			loadForm(_teil, _main);
			BookingMethods._noDates = true;
		}

		/// <summary>
		/// Same as the overload above, but the given timeline collection is passed through to the
		/// three-argument load before _noDates is set to true.
		/// </summary>
		public void loadForm(tblTeilnehmer _teil, tblKursTimelineMainEntry _main, System.Boolean noDates, XPCollection<tblKursTimeline> xpTL) {
			loadForm(_teil, _main, xpTL);
			BookingMethods._noDates = true;
		}
	}
}
