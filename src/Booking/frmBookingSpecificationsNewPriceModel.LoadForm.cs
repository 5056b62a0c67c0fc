/*
 * Prepares the booking form for one participant and one course entry, and shares its working data
 * with other code through BookingMethods members. loadForm is the entry point. It records the
 * course entry, counts the course units to be priced, and loads the course tariffs and the
 * participant's running contracts and discount cards. It then converts the extra-cost table and
 * runs the price, discount and payment steps, in that order, before calculating the price.
 * fillPriceModellForm picks the price model by a fixed precedence, and fillRabattBox mirrors the
 * discount items into the checklist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Datenbank.DBAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using MITETOR.classes;
using K3Daten;
using K3Daten.Data;
using KursOrganizer;

namespace MITETOR.Booking
{
  public partial class frmBookingSpecificationsNewPriceModel : XtraForm
      {
  
          private CheckedListBoxControl chkLstRabattkarten; //Rabattkarten ChecklistBox
          private LayoutControlGroup layoutControlGroupRabattmoeglichkeiten; //Rabattkarten Gruppe
          
          /// <summary>
          /// Set in loadForm from BookingMethods.getRabattIndikator for this participant and the
          /// first three characters of the course number.
          /// </summary>
          public bool SpezielleRabatte { get { return _SpezielleRabatte; } set { _SpezielleRabatte = value; } }
          /// <summary>
          /// Factor applied to BookingMethods.Rabatt in loadForm after fillRabatt. For example, 2
          /// doubles the discount that calculatePreis then uses.
          /// </summary>
          public int RabattMultiplikator { get { return _RabattMultiplikator; } set { _RabattMultiplikator = value; } }
  
          /// <summary>
          /// Sets AnzahlKursEinheitenPreisAnpassung and courseUnitsForCalculation to the same
          /// value, chosen by the late-entry setting. It reads xpSelectedTimeLine, ersterKursTag
          /// and main, so main must already be set. For example, with ten selected entries, three
          /// before ersterKursTag and one excluded after it, the "ja" branch yields 6. The "nein"
          /// branch yields all 10 when the first day isn't today. Otherwise both values stay 0.
          /// </summary>
          private void calculateCourseUnits()
          {
              // Both counters are reset first because the "ja" branch below only increments them.
              BookingMethods.AnzahlKursEinheitenPreisAnpassung = 0;
              BookingMethods.courseUnitsForCalculation = 0;
              int anzahlKurseinheitenSince1Jan = 0;
              //Kurse die im Pool des Kurses sind bereits vorher besucht
              foreach (var timelineEntry in BookingMethods.xpSelectedTimeLine)
              {
                  // Counts only entries on or after the first course day that aren't excluded. The
                  // "ja" branch uses this count to decide whether to run.
                  if (timelineEntry.StartTime >= BookingMethods.ersterKursTag)
                  {
                      if (timelineEntry.Status != buchungsStatus.ausgeschlossen)
                      {
                          anzahlKurseinheitenSince1Jan++;
                      }
                  }
              }
  
              int anzcourseUnitsForCalculation;
              try
              {
                  //Anzahl der Kurse im Pool
                  XPQuery<tblKursTimeline> xpc = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                  // Counts the non-excluded timeline rows of the whole course entry, not just the
                  // selected ones, and stores the result as AnzahlKurseinheitenOriginal.
                  anzcourseUnitsForCalculation = (from c in xpc
                          where c.GuidKursID == BookingMethods.main && c.Status != buchungsStatus.ausgeschlossen
                          select c.AutoIDKursDates)
                      .Count();
              }
              catch (Exception)
              {
                  // If the query on the default XPO session throws, the same count is run on
                  // BookingMethods.SessionToUse. An exception there is not caught.
                  XPQuery<tblKursTimeline> xpc = new XPQuery<tblKursTimeline>(BookingMethods.SessionToUse);
                  anzcourseUnitsForCalculation = (from c in xpc
                          where c.GuidKursID == BookingMethods.main && c.Status != buchungsStatus.ausgeschlossen
                          select c.AutoIDKursDates)
                      .Count();
              }
  
              BookingMethods.AnzahlKurseinheitenOriginal = anzcourseUnitsForCalculation;
              // With price adjustment off, every selected timeline entry is counted, including
              // excluded ones and those before ersterKursTag. This happens only when the first
              // course day is not today.
              if ((PropertiesKO.kursbuchungPreisAnpassungSpaeteinstieg == CProperties.kursPreisAnpassungBeiSpaeteinstieg.nein) &
                  (BookingMethods.ersterKursTag != DateTime.Today))
              {
                  //Preisberechnung erfolgt auch ohne den Preis anzupassen immer nur für die Kurseinheiten ab dem ersten Kurstag.
                  BookingMethods.AnzahlKursEinheitenPreisAnpassung = BookingMethods.xpSelectedTimeLine.Count;
                  BookingMethods.courseUnitsForCalculation = BookingMethods.xpSelectedTimeLine.Count;
              }
  
              // With price adjustment on, the counters are filled when the first day isn't today
              // or at least one qualifying entry exists. Only entries on or after ersterKursTag
              // that aren't excluded are counted.
              if ((PropertiesKO.kursbuchungPreisAnpassungSpaeteinstieg ==
                   CProperties.kursPreisAnpassungBeiSpaeteinstieg.ja) &
                  ((BookingMethods.ersterKursTag != DateTime.Today) | (anzahlKurseinheitenSince1Jan > 0)))
              {
                  //Kurse die im Pool sind aber bereits vorher besucht oder noch besucht werden. Damit wir die Preisermittlung auf Verträge beschränkt
                  foreach (var timelineEntry in BookingMethods.xpSelectedTimeLine)
                  {
                      if (timelineEntry.StartTime >= BookingMethods.ersterKursTag)
                      {
                          if (timelineEntry.Status != buchungsStatus.ausgeschlossen)
                          {
                              BookingMethods.AnzahlKursEinheitenPreisAnpassung++;
                              BookingMethods.courseUnitsForCalculation++;
                          }
                      }
                  }
              }
          }
  
          /// <summary>
          /// Chooses cboPriceModell's value with rising precedence, so each later step can
          /// overwrite an earlier one. The order is: the value already selected, else
          /// "Normalpreis"; then a match on the participant's multiplier description; then the
          /// contact-method mapping; then overWritePriceDetails, which always wins when set.
          /// </summary>
          private void fillPriceModellForm(tblKursPool po, tblKursTimelineMainEntry main)
          {
              string priceFromList = String.Empty;
              try
              {
                  // The current selection is read before the data source is replaced, so an
                  // existing choice survives the rebinding. A failing cast just leaves it empty.
                  priceFromList = (string)cboPriceModell.EditValue;
              }
              catch
              {
                  //nothinng, simply try
              }
              cboPriceModell.Properties.DataSource = BookingMethods.priceData;
              if (!String.IsNullOrEmpty(priceFromList))
              {
                  cboPriceModell.EditValue = priceFromList;
              }
              else
                  cboPriceModell.EditValue = "Normalpreis";
  
              // Each price entry whose selector text appears in the participant's multiplier
              // description is a candidate.
              if (!String.IsNullOrEmpty(BookingMethods.teil.MultiplikatorBeschreibung))
              {
                  foreach (priceDetails pd in BookingMethods.priceData)
                  {
                      // A selector containing ";" is split, and the first part found in the
                      // description selects this entry. That break only leaves the inner loop, so
                      // later price entries can still overwrite the choice.
                      if (!String.IsNullOrEmpty(pd.optionalPriceSelector) &&
                          pd.optionalPriceSelector.Contains(";"))
                      {
                          List<string> optionParameters = HelperClassStreamHelper.convertToList(pd.optionalPriceSelector);
                          foreach (string optionparameter in optionParameters)
                          {
                              if (!String.IsNullOrEmpty(optionparameter) &&
                                  BookingMethods.teil.MultiplikatorBeschreibung
                                      .Contains(optionparameter))
                              {
                                  cboPriceModell.EditValue = pd.Description;
                                  break;
                              }
                          }
                      }
  
                      // A whole-selector match stops the scan at once. For example, a selector
                      // "A;B" with description "xB" first matches through part "B", and then
                      // through the whole text only if "A;B" itself appears.
                      if (!String.IsNullOrEmpty(pd.optionalPriceSelector) &&
                          BookingMethods.teil.MultiplikatorBeschreibung.Contains(pd.optionalPriceSelector))
                      {
                          cboPriceModell.EditValue = pd.Description;
                          break;
                      }
                  }
              }
  
              // Applies the configured mapping from contact methods to price names. Mappers are
              // processed in list order, so a later matching mapper overrides an earlier one.
              if (publicProperties.Instance().PropertiesClass.ContactMethodsToPriceSelector.Count > 0)
              {
                  BindingList<contactInformationPriceMapper> tmpList =
                      publicProperties.Instance().PropertiesClass.ContactMethodsToPriceSelector;
                  if (BookingMethods.teil.TeilnehmerKontaktDetails.Count > 0)
                  {
                      foreach (contactInformationPriceMapper sel in tmpList)
                      {
                          // The contact content is lower-cased before the comparison, but
                          // contactValue is compared as stored. A mapper value containing capitals
                          // therefore never matches.
                          tblContactDetails compareTypeTarif = BookingMethods.teil.TeilnehmerKontaktDetails.Where(c =>
                              c.methodName == sel.ContactMethod && (!string.IsNullOrEmpty(c.itemContent) &&
                                                                    c.itemContent.ToLower() ==
                                                                    sel.contactValue)).FirstOrDefault();
                          if (compareTypeTarif != null)
                          {
                              foreach (priceDetails pdPre in BookingMethods.priceData)
                              {
                                  // Matching is a case-insensitive substring test, and the first
                                  // price whose description contains the mapped name is taken.
                                  if (!string.IsNullOrEmpty(pdPre.Description) &&
                                      pdPre.Description.ToLower().Contains(sel.selectedPriceName.ToLower()))
                                  {
                                      cboPriceModell.EditValue = pdPre.Description;
                                      break;
                                  }
                              }
                          }
                      }
                  }
              }
  
              if (BookingMethods.overWritePriceDetails != null)
              {
                  cboPriceModell.EditValue = BookingMethods.overWritePriceDetails.Description;
              }
          }
          /// <summary>
          /// The call order matters. main is set before calculateCourseUnits reads it, and the
          /// course units are computed before the extra costs are rescaled with them. The discounts
          /// are filled before the multiplier is applied and the price is calculated.
          /// </summary>
          public void loadForm(tblTeilnehmer _teil, tblKursTimelineMainEntry _main)
          {
              dbconnect = globaleWerte.Instance().dbConnect;
              lookUpEditSprache.EditValue = languageChoise.languages.deutsch;
              // Held false while loading and set to true at the end of loadForm.
              noRabattkartenChange = false;
              BookingMethods.main = _main;
              setProps();
              // Uses BookingMethods.main, assigned two lines above.
              calculateCourseUnits();          
              BookingMethods._noDates = false;
              setCourseUnitHints(_teil);
              BookingMethods.dtExtraKosten.Locale = CultureInfo.InvariantCulture;
              // Kursnummer must have at least three characters, or Substring throws
              // ArgumentOutOfRangeException.
              SpezielleRabatte = BookingMethods.getRabattIndikator(_teil, BookingMethods.main.Kursnummer.Substring(0, 3));
              BookingMethods.BuchungsIDMitgliedschaft = null;
              BookingMethods.ri = new RegionInfo(Thread.CurrentThread.CurrentCulture.LCID);
              Text = $"{_main.Kursname} ({_main.Kursnummer}) buchen für: {_teil.DisplayName}";
              decimal mitgliedschaftspreis = 0;
              decimal anmeldepreis = 0;
              dateEditBeginnMitgliedschaft.Enabled = false;
              dateEditBeginnMitgliedschaft.DateTime = BookingMethods.ersterKursTag;
              // noCheck stays true until loading finishes near the end of this method.
              noCheck = true;
  
              // The tariff collection is created and loaded only once and then reused. Filter
              // narrows it on the client side to the tariffs of this course pool.
              if (BookingMethods.xpAktuelleTarife == null)
                  BookingMethods.xpAktuelleTarife = new XPCollection<tblNMKurseTarife>();
              if (!BookingMethods.xpAktuelleTarife.IsLoaded)
                  BookingMethods.xpAktuelleTarife.Load();
              BookingMethods.xpAktuelleTarife.Filter =
                  CriteriaOperator.Parse($"RefToKursPool = {BookingMethods.main.KursIDReftblKursPool.IDKursPool}");
              lstAbrechnung.DataSource = BookingMethods.xpAktuelleTarife;
              lstAbrechnung.DisplayMember = "Description";
              BookingMethods.kurspool = dbLookUp.getKursPoolByID(BookingMethods.main.KursIDReftblKursPool.IDKursPool);
              // The two price-change items are shown only when the customer name equals one
              // specific value.
              if (PropertiesKO.NameDesKunden != null)
              {
                  if (PropertiesKO.NameDesKunden == "Quabetec")
                  {
                      layoutControlItemPreisAenderung.Visibility = LayoutVisibility.Always;
                      layoutControlItemBtnPreisAenderung.Visibility = LayoutVisibility.Always;
                  }
              }
  
              if (PropertiesKO.nutzeGutscheinModul == CProperties.boolVal.nein)
              {
                  layoutControlItemGutscheinCode.Visibility = LayoutVisibility.Never;
              }
  
              inRabattkartenListeEnthalten = false;
              int indexCounter = 0;
  
              BookingMethods.teil = _teil;
              long rabatttempTNID = 0;
              // A paying participant uses their own TNID, and any other participant uses their
              // Reference.
              if (BookingMethods.teil.Payer)
              {
                  rabatttempTNID = BookingMethods.teil.TNID;
              }
              else
              {
                  rabatttempTNID = BookingMethods.teil.Reference;
              }
  
  
              // An account is required whenever the participant has at least one bank record.
              if (BookingMethods.teil.TeilnehmerBank.Count > 0) BookingMethods.ktoRequired = true;
              else BookingMethods.ktoRequired = false;
              List<string> tmpAktuell = new List<string>();
              List<int> idAkutelle = new List<int>();
              // Collects the membership IDs offered for this pool. The string list gets each ID
              // once, while idAkutelle keeps one int per tariff row for the In filter below.
              foreach (tblNMKurseTarife vTarif in BookingMethods.xpAktuelleTarife)
              {
                  string currentTarif = vTarif.RefIDToTarif.AutoIDMitgliedschaft.ToString();
                  if (!listVerfuegbareTarifeDesTeilnehmers.Contains(currentTarif))
                      listVerfuegbareTarifeDesTeilnehmers.Add(currentTarif);
                  idAkutelle.Add(Convert.ToInt32(currentTarif));
              }
  
              string tmpCriteriaNoRabattkarte;
              string tmpCriteriaRabattkarte;
              // The two criteria differ only in RabattCard. Both keep non-expired contracts of
              // this participant that aren't bound to a course.
              tmpCriteriaNoRabattkarte =
                  $"(RefToTeilnehmer = {BookingMethods.teil.TNID} AND Expired = false AND RabattCard = false)  AND (GuidIDFromCourse is null OR GuidIDFromCourse == '')";
              tmpCriteriaRabattkarte =
                  $"(RefToTeilnehmer = {BookingMethods.teil.TNID} AND Expired = false AND RabattCard = true)  AND (GuidIDFromCourse is null OR GuidIDFromCourse == '')";
  
  
              if (BookingMethods.xpAktuelleTarifeTeilnehmer == null)
                  BookingMethods.xpAktuelleTarifeTeilnehmer = new XPCollection<tblTarifeTeilnehmer>();
              // Criteria selects from the database, and the later Filter keeps only contracts
              // whose tariff is offered for this course pool.
              BookingMethods.xpAktuelleTarifeTeilnehmer.Criteria =
                  CriteriaOperator.Parse(tmpCriteriaNoRabattkarte);
              BookingMethods.xpAktuelleTarifeTeilnehmer.Load();
              BookingMethods.xpAktuelleTarifeTeilnehmer.Filter =
                  new InOperator("RefIDToTarif.AutoIDMitgliedschaft", idAkutelle);
              foreach (tblTarifeTeilnehmer ttTarif in BookingMethods.xpAktuelleTarifeTeilnehmer)
                  HelperClassStreamHelper.reloadTarif(ttTarif);
              dGVTarifeTeilnehmer.DataSource = BookingMethods.xpAktuelleTarifeTeilnehmer;
              // More than one matching contract shows a warning item.
              if (BookingMethods.xpAktuelleTarifeTeilnehmer.Count > 1)
                  layoutControlItemAttentionMoreThanOneContract.Visibility = LayoutVisibility.Always;
              else layoutControlItemAttentionMoreThanOneContract.Visibility = LayoutVisibility.Never;
  
              //Rabattkarten
              if (BookingMethods.xpRabattKarte == null) BookingMethods.xpRabattKarte = new XPCollection<tblTarifeTeilnehmer>();
              // Discount cards are loaded without the pool filter, so every running card of the
              // participant is available.
              BookingMethods.xpRabattKarte.Criteria = CriteriaOperator.Parse(tmpCriteriaRabattkarte);
              BookingMethods.xpRabattKarte.Load();
              foreach (tblTarifeTeilnehmer ttTarif in BookingMethods.xpRabattKarte)
              {
                  HelperClassStreamHelper.reloadTarif(ttTarif);
              } 
              // The two columns are added together, so checking for the first one guards against
              // adding both twice on repeated loads.
              if (!BookingMethods.dtRabattkartenChangeSpeicher.Columns.Contains("RabattkartenText"))
              {
                  BookingMethods.dtRabattkartenChangeSpeicher.Columns.Add("RabattkartenText", typeof(string));
                  BookingMethods.dtRabattkartenChangeSpeicher.Columns.Add("RabattBetrag", typeof(decimal));
              }
  
              // Clears the rows and the dictionary so that data from a previous load doesn't
              // remain.
              BookingMethods.dtRabattkartenChangeSpeicher.Rows.Clear();
              BookingMethods.dictLaufendeTarife.Clear();
              foreach (tblTarifeTeilnehmer ttTarif in BookingMethods.xpAktuelleTarifeTeilnehmer)
              {
                  // Keyed by membership ID text. When two contracts share a tariff, the first one
                  // enumerated is kept.
                  if (!BookingMethods.dictLaufendeTarife.ContainsKey(ttTarif.RefIDToTarif.AutoIDMitgliedschaft.ToString()))
                  {
                      BookingMethods.dictLaufendeTarife.Add(ttTarif.RefIDToTarif.AutoIDMitgliedschaft.ToString(), ttTarif);
                  }
              }
              
              cboBuchungsmethode.Properties.Items.Clear();
              // Booking methods come from the first column of the legacy table "Anmeldeart", and
              // the first one is preselected when any exist.
              foreach (DataRow drows in globaleWerte.Instance().dsLegacy.Tables["Anmeldeart"].Rows)
                  cboBuchungsmethode.Properties.Items.Add(drows[0].ToString());
              if (cboBuchungsmethode.Properties.Items.Count > 0) cboBuchungsmethode.SelectedIndex = 0;
              dGVTarifeTeilnehmer.DataSource = BookingMethods.xpAktuelleTarifeTeilnehmer;
              if (BookingMethods.xpAktuelleTarifeTeilnehmer.Count > 1)
                  layoutControlItemAttentionMoreThanOneContract.Visibility = LayoutVisibility.Always;
              else layoutControlItemAttentionMoreThanOneContract.Visibility = LayoutVisibility.Never;
              string tmpS = BookingMethods.addRabattText;
              // Extra costs are recalculated for the current unit count only when the late-entry
              // adjustment is on, the course is priced per single lesson, and the first course day
              // is not today.
              if ((PropertiesKO.kursbuchungPreisAnpassungSpaeteinstieg ==
                   CProperties.kursPreisAnpassungBeiSpaeteinstieg.ja) &
                  (BookingMethods.main.KursIDReftblKursPool.PreisBasiertAufEinzelstunden) &
                  (BookingMethods.ersterKursTag != DateTime.Today))
              {
                  BookingMethods.dtExtraKosten =
                      HelperClassStreamHelper.getExtraKostenMitAktuellerAnzahlKurseinheiten(
                          BookingMethods.main.getExtraKostenTabelleFromString(),
                          Convert.ToDecimal(BookingMethods.courseUnitsForCalculation));
              }
              else BookingMethods.dtExtraKosten = BookingMethods.main.getExtraKostenTabelleFromString();
  
              // Both helper columns are added when "Selected" is missing, so a table from either
              // branch gets them exactly once.
              if (!BookingMethods.dtExtraKosten.Columns.Contains("Selected"))
              {
                  BookingMethods.dtExtraKosten.Columns.Add("Selected", typeof(bool));
                  BookingMethods.dtExtraKosten.Columns.Add("NettoGesamtPreis", typeof(decimal));
              }
  
              // Every extra cost starts selected, and its net total is units times cost per unit.
              // Commas become dots before invariant parsing, so "10" and "2,5" give 25. An empty
              // cell makes Convert.ToDecimal throw.
              foreach (DataRow dr in BookingMethods.dtExtraKosten.Rows)
              {
                  dr["Selected"] = true;
                  decimal anzahlEinheiten = 0;
                  string changedPreis = dr["AnzahlEinheiten"].ToString().Replace(",", ".");
                  anzahlEinheiten = Convert.ToDecimal(changedPreis, CultureInfo.InvariantCulture);
                  decimal kostenJeEinheit = 0;
                  string changedAnzahl = dr["KostenJeEinheit"].ToString().Replace(",", ".");
                  kostenJeEinheit = Convert.ToDecimal(changedAnzahl, CultureInfo.InvariantCulture);
                  dr["NettoGesamtPreis"] = anzahlEinheiten * kostenJeEinheit;
              }
  
              // fillPriceModellForm keeps whatever EditValue it finds, so clearing it here keeps a
              // previous selection from carrying into this load.
              cboPriceModell.EditValue = null;
              BookingMethods.handlePreis(BookingMethods.main.KursIDReftblKursPool);
              handlePreisForm(BookingMethods.main.KursIDReftblKursPool);
              selectFirstKursReflect();
              handleRabattkartenForForm(true);
              BookingMethods.handleRabattkarten(true, true);
              handlecheckBoxesRabatt(BookingMethods.kurspool);
              fillRabattBox();
              fillZahlart(bookingType.fromKurs, null);
              fillRabatt(bookingType.fromKurs, null);
              // The discount from fillRabatt is multiplied before calculatePreis.
              // RabattMultiplikator starts at 1.
              BookingMethods.Rabatt *= RabattMultiplikator;
              calculatePreis();
              noCheck = false;
              noRabattkartenChange = true;
  
              // When other internal participants share this group index, the applicant and invoice
              // receiver can be chosen among the group. The receiver is preset only when an
              // external orderer is in use.
              if (centralTempDataStore.Instance().xpTeilnehmerIntern
                      .Where(x => x.GroupIndex == _teil.GroupIndex).Count() > 1)
              {
                  layoutControlItemANBuchung.Visibility = LayoutVisibility.Always;
                  layoutControlItemInvoiceReceiver.Visibility = LayoutVisibility.Always;
                  leApplicant.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern
                      .Where(x => x.GroupIndex == _teil.GroupIndex);
                  leInvoiceReceiver.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern
                      .Where(x => x.GroupIndex == _teil.GroupIndex);
                  if (BookingMethods.boolNutzeExterneBestellerID && BookingMethods.BestellerID != null)
                      leInvoiceReceiver.EditValue = BookingMethods.BestellerID.TNID;
              }
              else
              {
                  // A participant who is alone is bound as the only choice for both lookups and
                  // preselected in each.
                  layoutControlItemANBuchung.Visibility = LayoutVisibility.Never;
                  layoutControlItemInvoiceReceiver.Visibility = LayoutVisibility.Never;
                  leInvoiceReceiver.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern
                      .Where(x => x.TNID == _teil.TNID);
                  leApplicant.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern
                      .Where(x => x.TNID == _teil.TNID);
                  leApplicant.EditValue = _teil.TNID;
                  leInvoiceReceiver.EditValue = _teil.TNID;
              }
  
              enableTarifBuchungen();
          }
  
          /// <summary>
          /// Rebuilds the checklist from BookingMethods.discountData, checking each item according
          /// to its Selected flag. The group and list are enabled only inside the loop, so with no
          /// discount items their enabled state stays unchanged.
          /// </summary>
          private void fillRabattBox() //Rabattkarten füllen
          {
              chkLstRabattkarten.Items.Clear();
              foreach (rabattItems ri in BookingMethods.discountData)
              {
                  CheckState chkState = CheckState.Checked;
                  if (!ri.Selected) chkState = CheckState.Unchecked;
                  chkLstRabattkarten.Items.Add(ri, ri.Outputstring, chkState, true);
                  layoutControlGroupRabattmoeglichkeiten.Enabled = true;
                  chkLstRabattkarten.Enabled = true;
              }
          }
      }
}
