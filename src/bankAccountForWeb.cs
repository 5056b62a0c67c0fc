/*
 * Lets a user enter or edit one bank connection (holder, account number, bank code, institute,
 * IBAN, BIC) in a dialog and returns the confirmed values through public properties. A caller sets
 * LaenderCode if needed, calls initForm to fill the fields and to choose the bank-code mask and
 * lookup table, then shows the form. Typing or leaving the bank code or account number looks up
 * the bank in the XPO tblbank data for the German branch, or in dtBLZ otherwise, and fills in the
 * institute, IBAN and BIC. The toggle button switches between entering account number plus bank
 * code and entering the IBAN, from which those two are derived. Save validates according to that
 * mode and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using K3Daten;
using Datenbank.DBAL;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using Subsembly.Sepa;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;

namespace MITETOR
{
    /// <summary>
    /// Formular für die Verwaltung der Bankverbindung einem Kunden in MITETOR zuzuordnen.
    /// </summary>
    public partial class bankAccountForWeb : DevExpress.XtraEditors.XtraForm
    {
        #region Translation Strings
        /// <summary>
        /// Shown when validate fails; the save is aborted and the dialog stays open.
        /// </summary>
        private static string TLS_Eintraegepruefen = "Bitte überprüfen Sie die Einträge";

        /// <summary>
        /// Asked before saving when the BIC combo holds more than one candidate; answering No
        /// cancels the save.
        /// </summary>
        private static string TLS_BICausgewaehlt = "Haben Sie die richtige BIC ausgewählt?";

        /// <summary>
        /// Shown when a complete bank code matches no bank record.
        /// </summary>
        private static string TLS_ExistierendeBIC = "Bitte geben Sie eine existierende Bankleitzahl ein";

        /// <summary>
        /// Shown when the IBAN cannot be split into bank code and account number.
        /// </summary>
        private static string TLS_ValidierungIBANFehler = "Die Validierung der IBAN ist fehlgeschlagen. Bitte korrigieren Sie die Eingaben";
        #endregion

        #region "Variablen"
        /// <summary>
        /// The backing fields are set by initForm and overwritten by btnSaveAcc_Click only after a
        /// successful save, so a cancelled dialog leaves the initial values in place.
        /// </summary>
        private string _Inhaber;
        private string _Institut;
        private string _Bic;
        private string _Iban;
        private string _Blz;
        private string _Kto;
        private CDBAL dbconnect;
        /// <summary>
        /// Bank-code lookup table. Only the non-German lookups read it: column 0 is compared with
        /// the cleaned bank code, and column 1 supplies the institute name. It stays empty until
        /// initForm fills it.
        /// </summary>
        DataTable dtBLZ = new DataTable();
        /// <summary>
        /// The default "D" selects the German rules in every handler; any other value uses the 3–5
        /// digit rules. It must be set before initForm, because initForm picks the mask and the
        /// table from it.
        /// </summary>
        private string _LaenderCode = "D";
     
        #endregion

        #region "Kontruktoren"
        public bankAccountForWeb()
        {

            InitializeComponent();
            // Runs after InitializeComponent, so the controls it receives already exist.
            LocalizeExtension.LocalizeNow(this);
        }

        #endregion

        #region "Properties"
        /// <summary>
        /// Gibt den Ländercode für das Bankkonto zurück oder legt diesen fest.
        /// </summary>
        public string LaenderCode {
            get { return _LaenderCode; }
            set { _LaenderCode = value; }
        }

        /// <summary>
        /// Gibt die Kontonummer zurück oder legt diese fest.
        /// </summary>
        public string kto {
            get { return _Kto; }
            set { _Kto = value; }
        }

        /// <summary>
        /// Gibt die Bankleitzahl oder Banken ID zurück oder legt diese fest. 
        /// </summary>
        public string blz {
            get { return _Blz; }
            set { _Blz = value; }
        }

        /// <summary>
        /// Gibt die IBAN zurück oder legt diese fest.
        /// </summary>
        public string iban {
            get { return _Iban; }
            set { _Iban = value; }
        }

        /// <summary>
        /// Gibt den BIC Code zurück oder legt diesen fest.
        /// </summary>
        public string bic {
            get { return _Bic; }
            set { _Bic = value; }
        }

        /// <summary>
        /// Gibt den Namen der Bank zurück oder legt diese fest.
        /// </summary>
        public string institut {
            get { return _Institut; }
            set { _Institut = value; }
        }

        /// <summary>
        /// Gibt den Name des Kontoinhabers zurück oder legt diesen fest.
        /// </summary>
        public string inhaber {
            get { return _Inhaber; }
            set { _Inhaber = value; }
        }
        #endregion


        #region "Methoden"
        /// <summary>
        /// Initialisieren des Forms
        /// </summary>
        /// <param name="_kto">Kontonummer</param>
        /// <param name="_blz">BLZ</param>
        /// <param name="_iban">IBAN</param>
        /// <param name="_bic">BIC Code</param>
        /// <param name="_institut">Name des Kreditinstitutes</param>
        /// <param name="_inhaber">Name des Inhabers</param>
        public void initForm(string _kto, string _blz, string _iban, string _bic, string _institut, string _inhaber)
        {
            // Builds a query on the default XPO session; nothing is read until the query is
            // enumerated below.
            XPQuery<tblbank> xpqBank = new XPQuery<tblbank>(DevExpress.Xpo.XpoDefault.Session);
            // Each chained assignment sets both the control and its backing field, so the
            // properties report the passed-in values even if the user cancels.
            kto = txtAccountNumber.Text = _kto;
            blz = txtBLZ.Text = _blz;
            iban = txtIBAN.Text = _iban;
            bic = txtBIC.Text = _bic;
            institut = txtInstitut.Text = _institut;
            inhaber = txtAccountName.Text = _inhaber;
            // IBAN and BIC are derived only when both are missing; if either one is supplied, the
            // given values are kept unchanged.
            if (string.IsNullOrEmpty(_iban) && string.IsNullOrEmpty(_bic))
            {
                // The IBAN is always built with country "DE" here, whatever LaenderCode holds,
                // from the bank code and account number just written to the controls.
                SepaIBAN ibanNummer = new SepaIBAN("DE" ,txtBLZ.Text, txtAccountNumber.Text);
                txtIBAN.Text = ibanNummer.ToString();

                // Takes the first bank record with a matching code; if there is none, the BIC
                // stays empty.
                var bankeintraege = from x in xpqBank where x.BLZ == txtBLZ.Text select x;
                tblbank bank = bankeintraege.FirstOrDefault();
                if (bank != null) txtBIC.Text = bank.bicCode;
            }
           

           
             // Chooses the mask and the lookup table after the fields are filled, which is why
             // LaenderCode has to be set before this call.
             if ( LaenderCode == "D")
            {
                dtBLZ = K3Daten.procHelper.dtMaptblBank();
               
                // The German code is exactly 8 digits; validate and txtBLZ_Validating check for
                // the same length.
                this.txtBLZ.Properties.MaxLength = 8;
                this.txtBLZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;

               Regex regBLZ = new Regex(@"(\d\d\d\d\d\d\d\d)");
               this.txtBLZ.Properties.Mask.EditMask = regBLZ.ToString() ;
            }
            else
            {
                 // Non-German codes have 3 to 5 digits: "123" and "12345" pass the mask, while
                 // "12" and "123456" do not.
                 dtBLZ = K3Daten.procHelper.dtMaptblBankSchweiz();
                this.txtBLZ.Properties.MaxLength = 5;
                Regex regBLZ = new Regex(@"\d{3,5}");
               this.txtBLZ.Properties.Mask.EditMask = regBLZ.ToString();
            }
               

           
        }

        /// <summary>
        /// Taste an der BLZ gedrückt.
        /// </summary>
        private void txtBLZ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnSaveAcc_Click(object sender, EventArgs e)
        {
            //Die Eingabe validieren.
            if (!validate())
            {
                XtraMessageBox.Show(this, TLS_Eintraegepruefen);
                return;
            }
            else
            {
                // More than one item means a lookup found several BICs for the bank code, so the
                // user must confirm the one chosen in the combo.
                if (txtBIC.Properties.Items.Count > 1)
                {
                    if (XtraMessageBox.Show(this,TLS_BICausgewaehlt, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                        return;
                }
                // Controls are copied into the properties only after validation and confirmation,
                // so an aborted save leaves the earlier values untouched.
                institut = txtInstitut.Text;
                blz = txtBLZ.Text;
                kto = txtAccountNumber.Text;
                inhaber = txtAccountName.Text;
                bic = txtBIC.Text;
                iban = txtIBAN.Text;
                // Setting DialogResult closes a modal form and hands OK back to the ShowDialog
                // caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Validieren der Felder Blz,Kontonummer,Kontoname
        /// </summary>
        private bool validate()
        {
            // Unchecked means account number plus bank code mode; checked means IBAN mode, set by
            // checkButton1_CheckedChanged.
            if (!checkButton1.Checked)
            {
                if (LaenderCode == "D")
                {
                    // The German check uses the raw text length, so the code must be exactly 8
                    // characters.
                    if (!(txtBLZ.Text.Length == 8))
                        return false;
                }
                else
                {
                    if (txtBLZ.Text.Length<3 || txtBLZ.Text.Length>5)
                        return false;
                }
                // Minimum lengths are 4 for the account number and 3 for the holder, so "Li" is
                // rejected as a holder.
                if (txtAccountNumber.Text.Length < 4)
                    return false;
                if (txtAccountName.Text.Length < 3)
                    return false;

                // In this mode the IBAN and BIC must already have been filled, either by the
                // lookups or by initForm.
                if (String.IsNullOrEmpty(txtIBAN.Text))
                    return false;

                if (String.IsNullOrEmpty(txtBIC.Text))
                    return false;
            }
            else
            {
                // In IBAN mode only the IBAN is checked. A valid IBAN overwrites the account
                // number and bank code fields, so the saved values come from the IBAN; holder and
                // BIC are not checked here.
                if (SepaIBAN.IsValid(txtIBAN.Text))
                {
                    txtAccountNumber.Text = SepaGermanIBAN.GetAcctNo(txtIBAN.Text);
                    txtBLZ.Text = SepaGermanIBAN.GetBankCode(txtIBAN.Text);
                }
                else
                {
                   return false;
                }
            }
                return true;
        }

        /// <summary>
        /// Runs after every key release in the bank-code field, so the institute, IBAN and BIC
        /// follow the code as it is typed.
        /// </summary>
        private void txtBLZ_KeyUp(object sender, KeyEventArgs e)
        {
            bool istbankenId = false;

            XPQuery<tblbank> xpqBank = new XPQuery<tblbank>(DevExpress.Xpo.XpoDefault.Session);
            //schnelle Bankenlookup
            //Bei Schweizer Bank ist keine IBAN und BIC notwendig-SWIFT zu BIC /IBAN konvertierung müsste angegeben werden.
           
                string blzText = txtBLZ.Text.Replace("_", "");
                // Removes mask placeholders and spaces, so the length checks count only digits.
                blzText = blzText.Replace(" ", "");
            if (LaenderCode == "D")
            {
                // More than 7 characters means a complete 8-digit German code.
                if (blzText.Length > 7)
                {
                    // Scans the bank records for an exact match against the raw text and stops at
                    // the first hit.
                    foreach (tblbank cbank in xpqBank)
                    {
                       
                        if (cbank.BLZ == txtBLZ.Text)
                        {
                            txtInstitut.Text = cbank.Bank;

                           
                            {
                                tblbank btank = (from x in xpqBank where x.BLZ == txtBLZ.Text select x).FirstOrDefault();
                                // The IBAN is rebuilt from the current account number, so entering
                                // the code after the account number updates the IBAN.
                                SepaIBAN ibanNummer = new SepaIBAN("DE", txtBLZ.Text, txtAccountNumber.Text);
                                string iban = ibanNummer.ToString();
                                txtIBAN.Text = iban;
                                var queryBLZ = from x in xpqBank where x.BLZ == txtBLZ.Text select x;

                                // When several records share the code, the combo list is replaced
                                // with all of their BICs and the text is left for the user to
                                // pick. With exactly one record, its BIC is set directly.
                                if (queryBLZ.Count<tblbank>() > 1)
                                {
                                    this.txtBIC.Properties.Items.Clear();
                                    foreach (tblbank txtban in queryBLZ)
                                    {
                                        txtBIC.Properties.Items.Add(txtban.bicCode);
                                    }
                                }
                                else
                                {
                                    tblbank tbank = queryBLZ.FirstOrDefault();
                                    txtBIC.Text = tbank.bicCode;
                                }

                                // Records that the code was found; break stops the scan, because
                                // the branch above already handled every record with this code.
                                istbankenId = true;
                                break;
                            }
                        }
                    }

               
                        // Save is disabled while a full code yields fewer than 2 institute
                        // characters. The institute text is not cleared when there is no match, so
                        // an earlier institute can keep Save enabled and trigger the message
                        // instead.
                        if (blzText.Length == 8 & txtInstitut.Text.Length < 2)
                        {
                            btnSaveAcc.Enabled = false;
                        }
                        else
                        {
                            btnSaveAcc.Enabled = true;
                        // The message appears only when Save stays enabled but no record matched.
                        if (!istbankenId)
                            XtraMessageBox.Show(this, TLS_ExistierendeBIC);
                        }
                }
            }
            else
            {
                //Für alle anderen Ländern.
                if (blzText.Length >2)
                {
                    // Non-German lookup: compares the cleaned code with column 0 of dtBLZ and
                    // takes the institute from column 1 of the first matching row.
                    foreach (DataRow dr in dtBLZ.Rows)
                    {
                        if (dr.ItemArray[0].ToString() == blzText)
                        {
                            txtInstitut.Text = dr.ItemArray[1].ToString();
                            istbankenId = true;
                            break;
                        }
                    }
                    
                    if (blzText.Length == 8 & txtInstitut.Text.Length < 2)
                    {
                        btnSaveAcc.Enabled = false;
                        return;
                    }
                    btnSaveAcc.Enabled = true;
                    

                }
            }
        }

        private void bankAccount_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting Cancel to true keeps focus in the bank-code field until the raw length fits:
        /// exactly 8 for German codes, 3 to 5 otherwise.
        /// </summary>
        private void txtBLZ_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (LaenderCode == "D")
            {
                    if (txtBLZ.Text.Length == 8)

                        e.Cancel = false;

                    else
                        
                        e.Cancel = true;
            }
            else
            {
                if (txtBLZ.Text.Length > 2 && txtBLZ.Text.Length < 6)
                        e.Cancel = false;
              
                else
                        e.Cancel = true;

            }

            
        }

        /// <summary>
        /// Enables either the IBAN field or the account number and bank code fields, never both;
        /// validate reads the same checked state to pick its rules.
        /// </summary>
        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {
            CheckButton cb = (CheckButton)sender;
            if (cb.Checked)
            {
                txtAccountNumber.Enabled = false;
                txtBLZ.Enabled = false;
                txtIBAN.Enabled = true;
            }
            else
            {
                txtAccountNumber.Enabled = true;
                txtBLZ.Enabled = true;
                txtIBAN.Enabled = false;
            }
        }

        /// <summary>
        /// Repeats the German bank-code lookup when the account number field is left, so the IBAN
        /// reflects the final account number.
        /// </summary>
        private void txtAccountNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool istbankenId = false;
            // Returns at once unless the raw bank code has exactly 8 characters, so an incomplete
            // code triggers no lookup.
            if (txtBLZ.Text.Length != 8)
                return;
            XPQuery<tblbank> xpqBank = new XPQuery<tblbank>(DevExpress.Xpo.XpoDefault.Session);
            string blzText = txtBLZ.Text.Replace("_", "");
            blzText = blzText.Replace(" ", "");
            if (LaenderCode == "D")
            {
                if (blzText.Length > 7)
                {
                    foreach (tblbank cbank in xpqBank)
                    {
                       
                        if (cbank.BLZ == txtBLZ.Text)
                        {
                            txtInstitut.Text = cbank.Bank;

                           
                            {
                                tblbank btank = (from x in xpqBank where x.BLZ == txtBLZ.Text select x).FirstOrDefault();
                                SepaIBAN ibanNummer = new SepaIBAN("DE", txtBLZ.Text, txtAccountNumber.Text);
                                string iban = ibanNummer.ToString();
                                txtIBAN.Text = iban;
                                var queryBLZ = from x in xpqBank where x.BLZ == txtBLZ.Text select x;

                                if (queryBLZ.Count<tblbank>() > 1)
                                {
                                    this.txtBIC.Properties.Items.Clear();
                                    foreach (tblbank txtban in queryBLZ)
                                    {
                                        txtBIC.Properties.Items.Add(txtban.bicCode);
                                    }
                                }
                                else
                                {
                                    tblbank tbank = queryBLZ.FirstOrDefault();
                                    txtBIC.Text = tbank.bicCode;
                                }

                                istbankenId = true;
                                break;
                            }
                        }
                    }


                    // Uses the same Save-button rule as txtBLZ_KeyUp.
                    if (blzText.Length == 8 & txtInstitut.Text.Length < 2)
                    {
                        btnSaveAcc.Enabled = false;
                    }
                    else
                    {
                        btnSaveAcc.Enabled = true;
                        if (!istbankenId)
                            XtraMessageBox.Show(this, TLS_ExistierendeBIC);
                    }
                }
            }
            else
            {
                //Für alle anderen Ländern.
                if (blzText.Length > 2)
                {
                    foreach (DataRow dr in dtBLZ.Rows)
                    {
                        if (dr.ItemArray[0].ToString() == blzText)
                        {
                            txtInstitut.Text = dr.ItemArray[1].ToString();
                            istbankenId = true;
                            break;
                        }
                    }

                    if (blzText.Length == 8 & txtInstitut.Text.Length < 2)
                    {
                        btnSaveAcc.Enabled = false;
                        return;
                    }
                    btnSaveAcc.Enabled = true;


                }
            }
        }

        /// <summary>
        /// Leaving the IBAN field splits the IBAN into bank code and account number with the German
        /// IBAN helpers; any exception shows a message and clears both fields.
        /// </summary>
        private void txtIBAN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit iban = (TextEdit)sender;
            try
            {
                txtBLZ.Text = Subsembly.Sepa.SepaIBAN.GetGermanBankCode(iban.Text);
                txtAccountNumber.Text = Subsembly.Sepa.SepaIBAN.GetGermanAcctNo(iban.Text);
            }
            catch
            {
                XtraMessageBox.Show(this, TLS_ValidierungIBANFehler);
                txtBLZ.ResetText();
                txtAccountNumber.ResetText();

            }
            // Only in the German branch are BICs then looked up for the derived bank code.
            if (LaenderCode == "D") {
                bool banktrefferAktiv = false;
                XPQuery<tblbank> xpqBank = new XPQuery<tblbank>(DevExpress.Xpo.XpoDefault.Session);
                if (txtBLZ.Text.Length > 7)
                {
                    tblbank cbank = (from x in xpqBank where x.BLZ == txtBLZ.Text select x).FirstOrDefault();
                    var bankentreffer = from x in xpqBank where x.BLZ == txtBLZ.Text select x;
                    // Several matches fill the combo list, a single match sets the BIC text
                    // directly, and no match leaves the flag false.
                    if (bankentreffer.Count() > 1)
                    {
                        txtBIC.Properties.Items.Clear();
                        foreach (tblbank bank in bankentreffer)
                        {
                            txtBIC.Properties.Items.Add(bank.bicCode);
                            banktrefferAktiv = true;
                        }

                    }
                    else
                    {
                        tblbank btank = bankentreffer.FirstOrDefault();
                       if(btank != null)
                       {
                         txtBIC.Text = btank.bicCode;
                         banktrefferAktiv = true;
                       }
                    }
                    // The message appears when a full bank code was derived but no bank record
                    // matched it.
                    if (!banktrefferAktiv)
                        XtraMessageBox.Show(this, TLS_ExistierendeBIC);
                }
            }
        }
        #endregion
    }
}
