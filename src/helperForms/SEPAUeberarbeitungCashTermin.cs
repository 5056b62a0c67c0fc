/*
 * Copies the SEPA fields of one open item into the dialog's editors and writes them back on OK.
 * loadForm must run first, because it stores the wrapper that Accept writes through. The mandate
 * date lives on the linked contract, which is saved too when one exists. After both saves,
 * CashLoaders receives the wrapper together with the saved record.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using K3Daten.Data;

namespace MITETOR.helperForms
{
    /// <summary>
    /// The SEPA data of an open item: the customer's account, the dates of the debit, the date
    /// of the mandate (kept on the contract) and the procedure. OK saves them into the item.
    /// </summary>
    public class SEPAUeberarbeitungCashTermin : PlainDialog
    {
        readonly TextEdit txtIBAN, txtBIC, txtKonto, txtBlz;
        readonly DateEdit dateAusfuehrung, dateZahltag, dateMandat;
        readonly ComboBoxEdit cmbVerfahren;
        cashTermineWrapper wrapper;

        public SEPAUeberarbeitungCashTermin()
            : base("SEPA-Daten überarbeiten", 360)
        {
            AddLabel("IBAN");
            txtIBAN = AddRow(new TextEdit());
            AddLabel("BIC");
            txtBIC = AddRow(new TextEdit());
            AddLabel("Kontonummer");
            txtKonto = AddRow(new TextEdit());
            AddLabel("Bankleitzahl");
            txtBlz = AddRow(new TextEdit());
            AddLabel("Ausführungstermin");
            dateAusfuehrung = AddRow(new DateEdit());
            AddLabel("Berechneter Zahltag");
            dateZahltag = AddRow(new DateEdit());
            AddLabel("Mandat erteilt am");
            dateMandat = AddRow(new DateEdit());
            AddLabel("Verfahren");
            cmbVerfahren = AddRow(new ComboBoxEdit());
            // The items are the enum values themselves, so EditValue comes back as a sepaCore and
            // Accept can test it with a type pattern.
            cmbVerfahren.Properties.Items.AddRange(Enum.GetValues(typeof(tblCashTermine.sepaCore)));
            AddButtons();
        }

        public void loadForm(cashTermineWrapper termin)
        {
            wrapper = termin;
            tblCashTermine datensatz = termin.Datensatz;
            txtIBAN.Text = datensatz.IBANKunde;
            txtBIC.Text = datensatz.BICKunde;
            txtKonto.Text = datensatz.Konto;
            txtBlz.Text = datensatz.Blz;
            dateAusfuehrung.DateTime = datensatz.Ausfuehrungstermin;
            dateZahltag.DateTime = datensatz.calculatedPaymentDay;
            // With no linked contract there is no mandate date, so DateTime.MinValue is shown.
            // Accept then stores the mandate date nowhere.
            dateMandat.DateTime = datensatz.ReferenzTeilnehmerTarif?.contractAndSepaConfirmedDate ?? DateTime.MinValue;
            cmbVerfahren.EditValue = datensatz.usedSEPACore;
        }

        protected override bool Accept()
        {
            // Returns false when loadForm was never called, since there is no record to write
            // into.
            if (wrapper == null) return false;
            tblCashTermine datensatz = wrapper.Datensatz;
            // Spaces are removed and letters upper-cased, so "de12 3456" becomes "DE123456". A
            // null text becomes an empty string.
            datensatz.IBANKunde = (txtIBAN.Text ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
            datensatz.BICKunde = (txtBIC.Text ?? string.Empty).Trim().ToUpperInvariant();
            datensatz.Konto = txtKonto.Text;
            datensatz.Blz = txtBlz.Text;
            datensatz.Ausfuehrungstermin = dateAusfuehrung.DateTime;
            datensatz.calculatedPaymentDay = dateZahltag.DateTime;
            // The procedure is left unchanged when nothing is selected.
            if (cmbVerfahren.EditValue is tblCashTermine.sepaCore verfahren) datensatz.usedSEPACore = verfahren;
            if (datensatz.ReferenzTeilnehmerTarif != null)
            {
                datensatz.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate = dateMandat.DateTime;
                datensatz.ReferenzTeilnehmerTarif.Save();
            }
            // The contract is saved before the item, and CashLoaders is called only after both are
            // stored.
            datensatz.Save();
            CashLoaders.updateCashTerminToWrapper(wrapper, datensatz);
            return true;
        }
    }
}
