/*
 * Builds the price-model choices and the discount-card list for a booking form and keeps both in
 * step with the selected participant and tariff. fillPriceModell fills priceData, which backs the
 * price combo, and each entry's Description serves as the combo value. Changing the combo sets the
 * net price. handleRabattkarten then rebuilds discountData and a two-column table of card texts
 * and amounts from xpRabattKarte, after which the discount box is refilled and the price
 * recalculated. discountData survives rebuilds, so a card already listed keeps its Selected flag,
 * and ticking a list item writes that flag back before each recalculation.
 */
using DevExpress.XtraEditors;
using K3Daten;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.Utils;

namespace MITETOR.Booking
{
  public partial class frmBookingTarifSpecs : XtraForm
  {
    /// <summary>
    /// Discount entries built from the participant's discount cards; each entry points back to its
    /// card through discountItem, which is how a rebuild recognises cards it already holds.
    /// </summary>
    private List<rabattItems> discountData = new List<rabattItems>();
    private List<priceDetails> priceData = new List<priceDetails>();
    /// <summary>
    /// Per-card text and discount amount; the RabattkartenText and RabattBetrag columns are added
    /// on the first call to handleRabattkarten and the rows are refilled on every call.
    /// </summary>
    private DataTable dtRabattkartenChangeSpeicher = new DataTable("RabattkartenChangeSpeicher");
    /// <summary>
    /// Assigned rather than appended for each card, so after a rebuild it holds the text of the
    /// last card processed.
    /// </summary>
    private string RabattkartenAnzeigeText = string.Empty;
    private DevExpress.Xpo.XPCollection<tblTarifeTeilnehmer> xpRabattKarte;
    /// <summary>
    /// The products the form offers, narrowed by loadForm to the TariflistenFilter.
    /// </summary>
    private DevExpress.Xpo.XPCollection<tblMitgliedschaft> xpAboBasics = new DevExpress.Xpo.XPCollection<tblMitgliedschaft>();

    /// <summary>
    /// Disables and empties the card list, prunes discountData of stale entries, then walks
    /// xpRabattKarte and records each card's amount in the table, adding a discount entry only for
    /// cards not yet in discountData; the list is enabled again only if at least one card exists.
    /// </summary>
    private void handleRabattkarten(bool NutzeKursPoolDaten)
    {
      // The list is emptied where the cards are loaded, so a rebuild for a price model change
      // keeps the listed entries and their selection.
      if (!dtRabattkartenChangeSpeicher.Columns.Contains("RabattkartenText"))
      {
        dtRabattkartenChangeSpeicher.Columns.Add("RabattkartenText", typeof(System.String));
        dtRabattkartenChangeSpeicher.Columns.Add("RabattBetrag", typeof(System.Decimal));
      }
      dtRabattkartenChangeSpeicher.Rows.Clear();
     
      string s;
      layoutControlGroupRabattmoeglichkeiten.Enabled = false;
      chkLstRabattkarten.Enabled = false;
      chkLstRabattkarten.Items.Clear();
      // Removing from a list inside its own foreach throws, so each expired entry is removed, the
      // scan breaks, and it restarts until a full pass finds nothing to remove.
      while (discountData.Count > 0)
      {
        bool removedExpired = false;
        foreach (rabattItems item in discountData)
        {
          // A single entry from another participant means the whole list is stale, so it is
          // emptied; the count then reaches zero and ends the outer loop.
          if (item.discountItem != null && item.discountItem.RefToTeilnehmer.TNID != this.teil.TNID)
          {
            discountData.Clear();
            break;
          }
          if (item.discountItem != null && item.discountItem.Expired)
          {
            // cancel in case that user has selected a discount which has been expired
            discountData.Remove(item);
            removedExpired = true;
            // Leaves the foreach at once, because the removal has invalidated its enumerator.
            break;
          }
        }
        if (removedExpired) continue;
        break;
      }
      

      if (xpRabattKarte.Count > 0)
      {
        chkLstRabattkarten.Items.Clear();
        chkLstRabattkarten.Enabled = true;
        RabattkartenAnzeigeText = string.Empty;
        dtRabattkartenChangeSpeicher.Rows.Clear();

        foreach (K3Daten.tblTarifeTeilnehmer mt in xpRabattKarte)
        {
          // Refreshes the card from the default session, so Expired and the amounts below reflect
          // the stored state rather than an earlier load.
          DevExpress.Xpo.XpoDefault.Session.Reload(mt);
          bool discountAllreadyAdded = false;
          bool discountAllreadyAddExpired = false;

          // Matches by object identity with the card, so an entry is found only if it refers to
          // this same loaded card instance.
          rabattItems ri = discountData.Where(c1 => c1.discountItem == mt).FirstOrDefault();
          if (ri != null)
          {
            discountAllreadyAdded = true;
            if (ri.discountItem.Expired) discountAllreadyAddExpired = true;
          }

          // A card with a voucher code and its own positive amount is a fixed discount of that
          // amount, whatever its tariff says.
          if (!String.IsNullOrEmpty(mt.GutscheinCode) && mt.abweichenderRabattkartenwert > 0)
          {
            s = getCurVal(mt.abweichenderRabattkartenwert);
            RabattkartenAnzeigeText = mt.Description + "\t" + s + System.Environment.NewLine;

            DataRow r = dtRabattkartenChangeSpeicher.NewRow();
            r[0] = mt.Description;
            r[1] = mt.abweichenderRabattkartenwert;
            dtRabattkartenChangeSpeicher.Rows.Add(r);
            if (!discountAllreadyAdded)
            {
              rabattItems discountItem = new rabattItems();
              discountItem.Description = mt.Description;
              discountItem.discountType = rabattItems.discountCalculationBase.fixAmount;
              discountItem.fixedDiscount = mt.abweichenderRabattkartenwert;
              discountItem.Selected = true;
              discountItem.discountItem = mt;
              discountData.Add(discountItem);
            }
            // An entry that is still expired after the reload is not replaced, only dropped, so
            // that card contributes no discount.
            if (discountAllreadyAddExpired)
            {
              try
              {
                discountData.Remove(ri);
              }
              catch { }
            }
          }
          else
          {
            // Single-event tariffs with no base price and no percentage give a fixed amount; if
            // the tariff amount is 0.1 or less and there is no override, the card adds neither a
            // row nor an entry.
            if (mt.RefIDToTarif.PaymentForSingleEvents && mt.RefIDToTarif.BasePrice == 0 && !mt.RefIDToTarif.RabattkarteProzent)
            {
              s = string.Empty;
              if (mt.RefIDToTarif.RabattInWaehrung > Convert.ToDecimal(0.1) || mt.abweichenderRabattkartenwert>0)
              {

                decimal theValue;
                // The card's own amount wins over the tariff's; for example, an override of 12.50
                // against a tariff amount of 10 gives 12.50.
                if (mt.abweichenderRabattkartenwert>0) theValue = mt.abweichenderRabattkartenwert; else theValue = mt.RefIDToTarif.RabattInWaehrung;
                s = getCurVal(theValue);
                RabattkartenAnzeigeText = mt.RefIDToTarif.Description + "\t" + s;

                DataRow r = dtRabattkartenChangeSpeicher.NewRow();
                r[0] = mt.RefIDToTarif.Description;
                r[1] = theValue;
                dtRabattkartenChangeSpeicher.Rows.Add(r);
                if (!discountAllreadyAdded)
                {
                  rabattItems discountItem = new rabattItems
                  {
                    Selected = true,
                    fixedDiscount = theValue,
                    discountType = rabattItems.discountCalculationBase.fixAmount,
                    Description = mt.RefIDToTarif.Description,
                    discountItem = mt
                  };
                  discountData.Add(discountItem);
                }
                if (discountAllreadyAddExpired)
                {
                  try
                  {
                    discountData.Remove(ri);
                  }  catch { }
                }
              }
            }
            else if (mt.RefIDToTarif.PaymentForDuration && mt.RefIDToTarif.BasePrice == 0 && !mt.RefIDToTarif.RabattkarteProzent)
            {
              // Duration tariffs apply the same amount rule as single events, but a card without a
              // usable amount still gets a row and an entry (see below).
              s = string.Empty;
              if (mt.RefIDToTarif.RabattInWaehrung > Convert.ToDecimal(0.1) || mt.abweichenderRabattkartenwert>0)
              {
                decimal fixedDiscount;
                if (mt.abweichenderRabattkartenwert > 0) fixedDiscount = mt.abweichenderRabattkartenwert; else fixedDiscount = mt.RefIDToTarif.RabattInWaehrung;
                s = getCurVal(fixedDiscount);
                RabattkartenAnzeigeText = string.Format("{0}\t{1}", mt.RefIDToTarif.Description, s);

                DataRow r = dtRabattkartenChangeSpeicher.NewRow();
                r[0] = mt.RefIDToTarif.Description;
                r[1] = fixedDiscount;
                dtRabattkartenChangeSpeicher.Rows.Add(r);
                if (!discountAllreadyAdded)
                {
                  rabattItems discountItem = new rabattItems();
                  discountItem.Selected = true;
                  discountItem.fixedDiscount = fixedDiscount;
                  discountItem.discountType = rabattItems.discountCalculationBase.fixAmount;
                  discountItem.Description = mt.RefIDToTarif.Description;
                  discountItem.discountItem = mt;
                  discountData.Add(discountItem);
                }
                if (discountAllreadyAddExpired)
                {
                  try
                  {
                    discountData.Remove(ri);
                  } catch { }
                }
              }
              else
              {
                // The card has no usable amount, so it is listed as a usage-based entry marked as
                // not usable and left unselected, with the tariff's single-event count as its unit
                // basis.
                RabattkartenAnzeigeText = mt.RefIDToTarif.Description + "\t" + s + System.Environment.NewLine;

                DataRow r = dtRabattkartenChangeSpeicher.NewRow();
                // Only the amount is set, so RabattkartenText stays DBNull for this row.
                r[1] = 0;
                dtRabattkartenChangeSpeicher.Rows.Add(r);
                if (!discountAllreadyAdded)
                {
                  rabattItems discountItem = new rabattItems();
                  discountItem.basePriceCourse = 0;
                  discountItem.courseUnits = 0;
                  discountItem.courseUnitsForDiscount = mt.RefIDToTarif.CountSingleEvents;
                  discountItem.Description = mt.RefIDToTarif.Description + " (nicht nutzbar)";
                  discountItem.discountType = rabattItems.discountCalculationBase.usageBased;
                  discountItem.Selected = false;
                  discountItem.discountItem = mt;
                  discountData.Add(discountItem);
                }
                if (discountAllreadyAddExpired)
                {
                  try
                  {
                    discountData.Remove(ri);
                  }  catch { }
                }

              }
            }
            else
            {
              string DiscountUmschreibung;
              // RabattInProzent is a fraction; 0.25 is shown as "25 %".
              if (mt.RefIDToTarif.RabattkarteProzent) DiscountUmschreibung = ((mt.RefIDToTarif.RabattInProzent * 100).ToString() + " %");
              else DiscountUmschreibung = string.Empty;
 

              RabattkartenAnzeigeText = string.Format("{0} \t{1}", mt.RefIDToTarif.Description, DiscountUmschreibung);
              DataRow r = dtRabattkartenChangeSpeicher.NewRow();

              r[0] = RabattkartenAnzeigeText;
              // The amount comes from the gross price; for example, a gross price of 80 at 0.25
              // gives 20, and with a third-party cap of 15 the value stored is 15.
              decimal resultingDiscount = PreisBrutto * mt.RefIDToTarif.RabattInProzent;
              if (mt.RefIDToTarif.nutze3rdParty && mt.RefIDToTarif.MaxAmountForThirdPartyAmountOnRabattcard > 0)
              {
                if (resultingDiscount > mt.RefIDToTarif.MaxAmountForThirdPartyAmountOnRabattcard)
                  resultingDiscount = mt.RefIDToTarif.MaxAmountForThirdPartyAmountOnRabattcard;
              }
              r[1] = resultingDiscount;
              if (!discountAllreadyAdded)
              {
                K3Daten.rabattItems discountItem = new K3Daten.rabattItems();
                discountItem.Selected = true;
                discountItem.percentDiscount = mt.RefIDToTarif.RabattInProzent;
                discountItem.discountType = K3Daten.rabattItems.discountCalculationBase.percentDiscount;
                discountItem.Description = mt.RefIDToTarif.Description;
                // The entry keeps the gross price current at build time; a later price change
                // reaches an existing entry only if it is removed and rebuilt.
                discountItem.basePriceCourse = this.PreisBrutto;
                discountItem.discountItem = mt;
                discountData.Add(discountItem);
              }
              if (discountAllreadyAddExpired)
              {
                try
                {
                  discountData.Remove(ri);
                }  catch { }
              }
              dtRabattkartenChangeSpeicher.Rows.Add(r);
            }
          }
        }
        chkLstRabattkarten.Enabled = true;
        
      }
      else
      {
        // Without cards the list stays empty and disabled, but discountData keeps whatever
        // survived the pruning above.
        chkLstRabattkarten.Enabled = false;
      }
     
    }

    /// <summary>
    /// Rebuilds priceData for the given product in a fixed order: the normal price first, then the
    /// reduced price if it is positive, then each configured additional price. The previous combo
    /// choice is kept when there is one, so a rebuild does not reset the user's pick.
    /// </summary>
    private void fillPriceModell(K3Daten.tblMitgliedschaft po)
    {
      // Without a selected membership, the combo is bound to an empty list and the current
      // EditValue is left untouched.
      if (this.mit == null) { //in case that no membership has been selected
        priceData.Clear();
        cboPriceModell.Properties.DataSource = priceData;
      }
      else
      {
        string curSelectedPriceData = string.Empty;
        try
        {
          // A non-string EditValue makes the cast throw; the catch leaves the saved choice empty,
          // so "Normalpreis" is selected below.
          curSelectedPriceData = (string)cboPriceModell.EditValue;
        }
        catch { }



        priceData.Clear();
        K3Daten.priceDetails priceDatum;
        priceDatum = new K3Daten.priceDetails
        {
          VAT = StringAndMiscExtensions.vatTranslator(po.UmsatzsteuerWert, po.VeranstalterAdresse),
          baseAmountNetto = po.BasePrice,
          isCourseUnitBased = false,
          courseUnits = 1,
          Description = "Normalpreis"
        };
        priceData.Add(priceDatum);

        if (po.BasePriceReduziert > 0)
        {
          priceDatum = new K3Daten.priceDetails();
          priceDatum.VAT = StringAndMiscExtensions.vatTranslator(po.UmsatzsteuerWert, po.VeranstalterAdresse);
          priceDatum.baseAmountNetto = po.BasePriceReduziert;
          priceDatum.courseUnits = 1;
          priceDatum.isCourseUnitBased = false;
          priceDatum.Description = "reduzierter Preis";
          priceData.Add(priceDatum);
        }


        if (po.getAdditionalPrices(po.additionalPriceInformation).ClientConfiguration.Count > 0)
        {
          foreach (K3Daten.additionalPrice item in po.getAdditionalPrices(po.additionalPriceInformation).ClientConfiguration)
          {
            priceDatum = new K3Daten.priceDetails();
            priceDatum.VAT = StringAndMiscExtensions.vatTranslator(item.VAT, po.VeranstalterAdresse);
            priceDatum.courseUnits = 1;
            priceDatum.baseAmountNetto = item.nettoValue;
            priceDatum.isCourseUnitBased = false;
            priceDatum.optionalPriceSelector = item.MappingToCharacteristikaExtension;
            priceDatum.Description = item.Description;

            priceData.Add(priceDatum);
          }
        }

        cboPriceModell.Properties.DataSource = priceData;
        // Restoring works by Description, so if the saved name no longer exists among the new
        // entries, getSelectedPriceItem finds no match.
        if (!String.IsNullOrEmpty(curSelectedPriceData))
        {
          cboPriceModell.EditValue = curSelectedPriceData;
        }
        else cboPriceModell.EditValue = "Normalpreis";

        // A participant's multiplier description containing one of the options of a price
        // selector overrides the choice above; the first matching price wins.
        if (!String.IsNullOrEmpty(teil.MultiplikatorBeschreibung))
        {
          foreach (K3Daten.priceDetails item in priceData)
          {
            // The selector is turned into a list of options; any non-empty option found as a
            // substring of the participant's description picks this price.
            if (!String.IsNullOrEmpty(item.optionalPriceSelector) && HelperClassStreamHelper.convertToList(item.optionalPriceSelector).Any(m => !String.IsNullOrEmpty(m) && teil.MultiplikatorBeschreibung.Contains(m)))
            {
              cboPriceModell.EditValue = item.Description;
              break;
            }
          }
        }
      }
    }
    /// <summary>
    /// Resolves the combo value to its priceData entry by Description, and the first entry wins if
    /// names repeat. An empty value falls back to the first entry, which is "Normalpreis" once
    /// fillPriceModell has run with a membership. It returns null when the value has no match or
    /// the list is empty.
    /// </summary>
    private priceDetails getSelectedPriceItem
    {
      get
      {
        string id = (string)cboPriceModell.EditValue;
        if (!String.IsNullOrEmpty(id))
        {
          priceDetails pDet = priceData.Where(c => c.Description == id).FirstOrDefault();
          return pDet;
        }
        else
        {
          // in case that no price ModelID has been added (is done for binding data which aren't 
          // depending on a specific membership-profile)
          if (priceData.Count > 0)
          {
            priceDetails pDet = priceData[0];
            return pDet;
          }
          else return null;
        }
      }
    }

    public K3Daten.tblTarifeTeilnehmer LastCreatedTarif { get; private set; }
    /// <summary>
    /// Runs the steps in order: net price, card rebuild, discount box, recalculation. Any
    /// exception, such as a null entry when the value matches no Description, is swallowed and
    /// skips every step after it.
    /// </summary>
    private void cboPriceModell_EditValueChanged(object sender, EventArgs e)
    {
      try
      {
        
        string id = (string)cboPriceModell.EditValue;
        priceDetails selectedPriceDetail = priceData.Where(c => c.Description == id).FirstOrDefault();
        
        PreisNetto = selectedPriceDetail.AmountNetto;
        handleRabattkarten(true);
        fillRabattBox();
        calculatePreis(); 
        
      }
      catch { }
    }

    private void chkLstRabattkarten_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
    {
      // Writes the tick state to the entry bound to the item, which makes it survive the next
      // handleRabattkarten; items bound to other values only trigger the recalculation.
      if (chkLstRabattkarten.GetItemValue(e.Index) is rabattItems karte) karte.Selected = e.State == CheckState.Checked;
      calculatePreis();  
    }

    private void txtCustomGutschriftsvalue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Recalculates on every validation and never sets e.Cancel, so the focus change always goes
      // ahead.
      calculatePreis();
    }

    private void toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      // Queries the default session for projects not marked closed and binds them as a
      // materialised list, so the lookup holds the result as it stood when the menu item was
      // clicked.
      DevExpress.Xpo.XPQuery<K3Daten.Projects> projCollOpen = new DevExpress.Xpo.XPQuery<Projects>(DevExpress.Xpo.XpoDefault.Session);
      var q = from p in projCollOpen
              where p.ClosedProject == false
              select p;

      lookUpEditProjects.Properties.DataSource = q.ToList();
    }

    #region
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The component container may be null if the form created no components, so only an existing
      // container is disposed before the base class cleans up.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
  }
}
