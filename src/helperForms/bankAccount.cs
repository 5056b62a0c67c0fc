using System.Linq;
using Datenbank.DBAL;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using Subsembly.Sepa;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Enters or changes a bank account (holder, IBAN, BIC, bank). The IBAN must be valid; for a
    /// German IBAN the bank code and account number are taken from it and the bank and BIC looked
    /// up in the bank directory. After OK getKonto holds the entries (the caller saves it).
    /// </summary>
    public class bankAccount : PlainDialog
    {
        readonly TextEdit txtInhaber;
        readonly TextEdit txtIBAN;
        readonly ComboBoxEdit cmbBIC;
        readonly TextEdit txtBank;
        tblKonto konto;

        public bankAccount()
            : base("Bankverbindung", 380)
        {
            AddLabel("Kontoinhaber");
            txtInhaber = AddRow(new TextEdit());
            AddLabel("IBAN");
            txtIBAN = AddRow(new TextEdit());
            txtIBAN.Leave += (s, e) => Nachschlagen();
            AddLabel("BIC");
            cmbBIC = AddRow(new ComboBoxEdit());
            AddLabel("Bank");
            txtBank = AddRow(new TextEdit());
            AddButtons();
        }

        /// <summary>Country code of the holder's address ("D" for Germany); the directory lookup follows the IBAN's own country.</summary>
        public string LaenderCode { get; set; } = "D";

        /// <summary>The account with the entries (after OK).</summary>
        public tblKonto getKonto
        {
            get { return konto; }
        }

        public void initForm(tblKonto konto, CDBAL dbconnect)
        {
            this.konto = konto;
            txtInhaber.Text = konto.KontoInhaber;
            txtIBAN.Text = !string.IsNullOrEmpty(konto.IBANCode) ? konto.IBANCode
                : !string.IsNullOrEmpty(konto.Blz) && !string.IsNullOrEmpty(konto.Konto) ? new SepaIBAN("DE", konto.Blz, konto.Konto).ToString() : string.Empty;
            cmbBIC.Text = konto.BICCode;
            txtBank.Text = konto.Bank;
        }

        private string Iban
        {
            get { return (txtIBAN.Text ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant(); }
        }

        /// <summary>For a German IBAN: the bank and its BICs from the bank directory.</summary>
        private void Nachschlagen()
        {
            if (!SepaIBAN.IsValid(Iban) || !Iban.StartsWith("DE")) return;
            string blz = SepaIBAN.GetGermanBankCode(Iban);
            var banken = new XPQuery<tblbank>(XpoDefault.Session).Where(b => b.BLZ == blz).ToList();
            if (banken.Count == 0) return;
            txtBank.Text = banken[0].Bank;
            cmbBIC.Properties.Items.Clear();
            cmbBIC.Properties.Items.AddRange(banken.Select(b => b.bicCode).Distinct().ToArray());
            if (string.IsNullOrEmpty(cmbBIC.Text) || banken.All(b => b.bicCode != cmbBIC.Text)) cmbBIC.Text = banken[0].bicCode;
        }

        protected override bool Accept()
        {
            if (!SepaIBAN.IsValid(Iban))
            {
                XtraMessageBox.Show(this, "Die IBAN ist nicht gültig. Bitte überprüfen Sie die Eingabe.");
                return false;
            }
            if ((txtInhaber.Text ?? string.Empty).Trim().Length < 3)
            {
                XtraMessageBox.Show(this, "Bitte geben Sie den Kontoinhaber an.");
                return false;
            }
            Nachschlagen();
            konto.KontoInhaber = txtInhaber.Text.Trim();
            konto.IBANCode = Iban;
            konto.BICCode = cmbBIC.Text;
            konto.Bank = txtBank.Text;
            bool deutsch = Iban.StartsWith("DE");
            konto.Blz = deutsch ? SepaIBAN.GetGermanBankCode(Iban) : string.Empty;
            konto.Konto = deutsch ? SepaIBAN.GetGermanAcctNo(Iban) : string.Empty;
            return true;
        }
    }
}
