/*
 * Edits the payment method and bank details of one invoice entry. loadForm stores the entry and
 * the person's account and fills the editors, preferring each value from the entry and falling
 * back to the account. Accept normalizes the IBAN, derives bank code and account number from a
 * German IBAN, and sets the account flags. It always saves the entry.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using K3Daten;
using KursOrganizer;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Changes the payment method and bank details of an invoice entry. On OK the entry is saved;
    /// changedKto then holds the entered bank details (in the person's own account where there is
    /// one), ktoNew tells that the person had no account yet, KtoChanged that the entered one
    /// differs from the person's account.
    /// </summary>
    public class changeZahlartOffenePosten : PlainDialog
    {
        readonly ComboBoxEdit cmbZahlart;
        readonly CheckEdit chkBarzahlung;
        readonly TextEdit txtInhaber;
        readonly TextEdit txtIBAN;
        readonly TextEdit txtBIC;
        readonly TextEdit txtBank;
        /// <summary>
        /// Both are set by loadForm; konto is null when the person has no account.
        /// </summary>
        tblCashTermine cash;
        tblKonto konto;

        public changeZahlartOffenePosten()
            : base("Zahlungsart ändern", 380)
        {
            AddLabel("Zahlungsart");
            cmbZahlart = AddRow(new ComboBoxEdit());
            cmbZahlart.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            chkBarzahlung = AddRow(new CheckEdit { Text = "Barzahlung" });
            AddLabel("Kontoinhaber");
            txtInhaber = AddRow(new TextEdit());
            AddLabel("IBAN");
            txtIBAN = AddRow(new TextEdit());
            AddLabel("BIC");
            txtBIC = AddRow(new TextEdit());
            AddLabel("Bank");
            txtBank = AddRow(new TextEdit());
            AddButtons();
        }

        /// <summary>Country code of the person's address ("D" for Germany).</summary>
        public string LaenderCode { get; set; } = "D";

        public tblKonto changedKto { get; private set; }

        public bool ktoNew { get; private set; }

        public bool KtoChanged { get; private set; }

        public void loadForm(tblCashTermine cashTermin, tblKonto ko, string text, tblTeilnehmer teilnehmer)
        {
            cash = cashTermin;
            konto = ko;
            Text = text;
            cmbZahlart.Properties.Items.Clear();
            // The choices are the names of the payment procedures configured in
            // globalPaymentMethods. Typing is disabled, so only these can be picked.
            cmbZahlart.Properties.Items.AddRange(globalPaymentMethods.Instance().PaymentClient.ClientConfiguration.Select(p => p.NameDesZahlverfahrens).ToArray());
            cmbZahlart.EditValue = cash.Zahlart;
            chkBarzahlung.Checked = cash.Barzahlung;
            // Falls back from the entry to the account and, for the holder only, to the person's
            // display name.
            txtInhaber.Text = cash.KontoInhaber ?? ko?.KontoInhaber ?? teilnehmer?.DisplayName;
            txtIBAN.Text = cash.IBANKunde ?? ko?.IBANCode;
            txtBIC.Text = cash.BICKunde ?? ko?.BICCode;
            txtBank.Text = cash.Bank ?? ko?.Bank;
        }

        protected override bool Accept()
        {
            string iban = (txtIBAN.Text ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
            // A German IBAN has 22 characters: country code, two check digits, an eight-digit bank
            // code and a ten-digit account number. For DE00123456780123456789 the bank code is
            // 12345678 and the account number 0123456789. Any other IBAN gives empty strings for
            // both.
            bool deutsch = iban.Length == 22 && iban.StartsWith("DE");
            string blz = deutsch ? iban.Substring(4, 8) : string.Empty;
            string kontonummer = deutsch ? iban.Substring(12) : string.Empty;
            // Both flags stay false when no IBAN was entered.
            ktoNew = konto == null && !string.IsNullOrEmpty(iban);
            // Any difference in IBAN, BIC, holder or bank counts as a change.
            KtoChanged = konto != null && !string.IsNullOrEmpty(iban)
                && (konto.IBANCode != iban || konto.BICCode != txtBIC.Text || konto.KontoInhaber != txtInhaber.Text || konto.Bank != txtBank.Text);
            // The person's own account takes changed details (the caller saves it on request).
            changedKto = string.IsNullOrEmpty(iban) ? null : konto ?? new tblKonto();
            // An existing account that matches the entry is returned unmodified.
            if (ktoNew || KtoChanged)
            {
                changedKto.KontoInhaber = txtInhaber.Text;
                changedKto.IBANCode = iban;
                changedKto.BICCode = txtBIC.Text;
                changedKto.Bank = txtBank.Text;
                changedKto.Blz = blz;
                changedKto.Konto = kontonummer;
            }

            // An empty selection keeps the entry's previous method.
            cash.Zahlart = cmbZahlart.EditValue?.ToString() ?? cash.Zahlart;
            cash.Barzahlung = chkBarzahlung.Checked;
            cash.KontoInhaber = txtInhaber.Text;
            cash.IBANKunde = iban;
            cash.BICKunde = txtBIC.Text;
            cash.Bank = txtBank.Text;
            // Without an IBAN, bank code and account number are set to null. A non-German IBAN
            // sets them to empty strings.
            cash.Blz = changedKto == null ? null : blz;
            cash.Konto = changedKto == null ? null : kontonummer;
            cash.Save();
            return true;
        }
    }
}
