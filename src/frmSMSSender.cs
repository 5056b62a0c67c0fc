/*
 * Lets the user send a personalised SMS to a chosen set of participants and shows the account's
 * remaining SMS balance. A caller passes participant IDs to setTNIDs, which loads them through a
 * shared unit of work and fills dtReveiverList with one row per participant and a normalised phone
 * number. The grid binds to that table. btnSend_Click walks the rows, fills the name placeholders,
 * sends through mySend1 and records each successful message as a document. getBalance assigns
 * mySend1, so it must have run before sending.
 */
using System;
using DevExpress.XtraEditors;
using Datenbank.Login;
using System.ServiceModel;
using System.Net;
using System.Web.Services.Protocols;
using MITETOR.de.smscreator.soap1;
using K3Daten;
using DevExpress.Xpo;
using KursOrganizer;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using MITETOR.creatorInformation;
using MITETOR.creatornew;

namespace MITETOR
{
    public partial class frmSMSSender : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source of the SMS account credentials, sender number, customer name, country prefix and
        /// contact-method identifier used below.
        /// </summary>
        private CProperties MainProps = MITETOR.classes.publicProperties.Instance().PropertiesClass;
        private MITETOR.creatornew.SendSoapClient mySend = null;
        /// <summary>
        /// Rows are written by column index in setTNIDs, so the column order added in the
        /// constructor (0 Selected, 1 DisplayName, 2 Nummer, 3 Vorname, 4 Nachname, 5 Anrede) must
        /// stay as it is.
        /// </summary>
        public System.Data.DataTable dtReveiverList = new System.Data.DataTable();
        /// <summary>
        /// Created by whichever of setTNIDs or the Load handler runs first; the loaded participants
        /// and the saved message documents share it, so one CommitChanges persists them together.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork uow = null;
        /// <summary>
        /// Set only by the long-SMS check box; chooses between SendSMS and SendText for every
        /// recipient.
        /// </summary>
        private bool longSMSaktiv;
        private System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter;
        /// <summary>
        /// Assigned only in getBalance; btnSend_Click calls it without assigning it, so a failed
        /// balance query before this assignment leaves sending to fail per row.
        /// </summary>
        private MITETOR.de.smscreator.soap1.Send mySend1;
        /// <summary>
        /// Created lazily on the first setTNIDs call; btnSend_Click searches it by TNID to link
        /// each sent message to its participant.
        /// </summary>
        private XPCollection<tblTeilnehmer> receiverList;
        public frmSMSSender()
        {
            InitializeComponent();
            this.LocalizeNow();

            if (dtReveiverList.Columns.Contains("DisplayName") == false)
            {
                dtReveiverList.Columns.Add("Selected", System.Type.GetType("System.Boolean"));
                dtReveiverList.Columns.Add("DisplayName", System.Type.GetType("System.String"));
                dtReveiverList.Columns.Add("Nummer", System.Type.GetType("System.String"));
                dtReveiverList.Columns.Add("Vorname", System.Type.GetType("System.String"));
                dtReveiverList.Columns.Add("Nachname", System.Type.GetType("System.String"));
                dtReveiverList.Columns.Add("Anrede", System.Type.GetType("System.String"));
                dtReveiverList.Columns.Add("gesendet", System.Type.GetType("System.Boolean"));
                dtReveiverList.Columns.Add("TNID", System.Type.GetType("System.Int32"));
            }
            try
            {
                // The non-short-circuit | evaluates all three comparisons; any single empty
                // setting disables sending and explains why in the tooltip.
                if (MainProps.SMSServerEigeneHandyNummer == string.Empty |
                    MainProps.SMSServerPasswort == string.Empty |
                    MainProps.SMSServerUser == string.Empty)
                {
                    btnSend.Enabled = false;
                    btnSend.ToolTip = "Bitte geben Sie alle Teilnehmerdaten in den Einstellungen des " + K3Daten.globaleWerte.Instance().Produktname +
                        " ein.";
                }
            }
            catch
            {
            }
        }
        private void getBalance()
        {

            System.Globalization.RegionInfo regionInfo = new System.Globalization.RegionInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);

            // The balance itself comes from mySend1.QueryBalance below, not from this endpoint.
            EndpointAddress endpointAddress = new EndpointAddress("https://www.smscreator.de/gateway/Information.asmx");
            Uri url = new Uri("http://www.portal.example");
            System.Net.IWebProxy myProxy = System.Net.WebRequest.GetSystemWebProxy();
            bool bypass = myProxy.IsBypassed(url);

            // Only when the system proxy would not bypass the probe URL is the binding told to use
            // the default web proxy.
            if (bypass == false)
            {
                binding.UseDefaultWebProxy = true;
            }
            InformationSoapClient mySendInformation = new InformationSoapClient(binding, endpointAddress);
            mySend1 = new MITETOR.de.smscreator.soap1.Send();
            string con = mySend1.QueryBalance(MainProps.SMSServerUser, MainProps.SMSServerPasswort);
            // con is shown exactly as the service returns it, with no parsing.
            lblBalance.Text = "aktuelles Guthaben: " + con + " Stück SMS";
        }
        private void frmSMSSender_Load(object sender, System.EventArgs e)
        {
            // setTNIDs may already have created the unit of work before the form loads, so it is
            // reused rather than replaced.
            if (uow == null) uow = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            try
            {
                // A failed balance query only shows a message; the form still opens.
                getBalance();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Each call appends rows for the given IDs and never clears earlier ones, so repeating an
        /// ID adds a duplicate row. Every new row starts selected.
        /// </summary>
        public void setTNIDs(System.Collections.Generic.List<int> IDList)
        {
            if (receiverList == null)
            {
                if (uow == null) uow = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                receiverList = new XPCollection<tblTeilnehmer>(uow);
            }
            CriteriaOperator critOp = new DevExpress.Data.Filtering.InOperator("TNID", IDList);
            receiverList.Criteria = critOp;
            receiverList.Load();
            System.Data.DataRow drEmpty;
            foreach (tblTeilnehmer oldObject in receiverList)
            {
                drEmpty = dtReveiverList.NewRow();
                drEmpty[0] = true;
                drEmpty[1] = oldObject.DisplayName;
                bool numberFound = false;
                // Only the first contact detail whose method name matches the configured mobile
                // identifier is used; if its content is empty, the row gets no number even when
                // later details match.
                foreach (tblContactDetails td in oldObject.TeilnehmerKontaktDetails)
                {
                    if (td.methodName == MainProps.SMSServerMobilNummerIdentifier)
                    {

                        string myNumber = td.itemContent;
                        if (string.IsNullOrEmpty(myNumber))
                        {
                            numberFound = false;
                            break;
                        }
                        if (myNumber.StartsWith("+0041").Equals(true)) myNumber = "0" + myNumber.Substring(5);
                        if (myNumber.StartsWith("+041").Equals(true)) myNumber = "0" + myNumber.Substring(4);
                        if (myNumber.StartsWith("0041").Equals(true)) myNumber = "0" + myNumber.Substring(4);
                        if (myNumber.StartsWith("041").Equals(true)) myNumber = "0" + myNumber.Substring(3);
                        if (myNumber.StartsWith("+41").Equals(true)) myNumber = "0" + myNumber.Substring(3);
                        if (myNumber.StartsWith("+").Equals(true)) myNumber = myNumber.Remove(0, 1);
                        if (myNumber.StartsWith("0").Equals(true)) myNumber = myNumber.Remove(0, 1);
                        string addInt = MainProps.SMSServerInternationaleVorwahl + myNumber;
                        // These two checks look at the original content, not the trimmed number:
                        // "+49…" is kept unchanged, and "0049 171 555" becomes "+049 171 555",
                        // which the separator removal below turns into "+049171555".
                        if (td.itemContent.StartsWith("+49").Equals(true)) addInt = td.itemContent;
                        if (td.itemContent.StartsWith("0049").Equals(true))
                        {
                            string tempStr = "+049" + td.itemContent.Substring(4);
                            addInt = tempStr;
                        }

                        addInt = addInt.Replace(" ", "");
                        addInt = addInt.Replace("/", "");
                        addInt = addInt.Replace("-", "");
                        addInt = addInt.Replace("_", "");
                        drEmpty[2] = addInt;
                        numberFound = true;
                        break;
                    }
                }
                // Rows left with an empty number stay in the grid but are skipped by
                // btnSend_Click.
                if (!numberFound) drEmpty[2] = string.Empty;
                drEmpty[3] = oldObject.Vorname;
                drEmpty[4] = oldObject.Nachname;
                drEmpty[5] = oldObject.Anrede;
                drEmpty["TNID"] = oldObject.TNID;
                dtReveiverList.Rows.Add(drEmpty);
            }
            gridControl1.DataSource = dtReveiverList;
        }
        private void btnAddVar_Click(object sender, System.EventArgs e)
        {
            string textToAdd = cboVariable.Text;
            // Appends the selected placeholder after a space; placeholders are replaced per
            // recipient only at send time.
            memoEdit1.Text = memoEdit1.Text + " " + textToAdd;
        }
        private void btnSend_Click(object sender, System.EventArgs e)
        {
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);

            EndpointAddress endpointAddress = new EndpointAddress("https://www.smscreator.de/gateway/Send.asmx");
            System.Uri url = new Uri("http://www.portal.example");
            System.Net.IWebProxy myProxy = System.Net.WebRequest.GetSystemWebProxy();
            bool bypass = myProxy.IsBypassed(url);

            if (bypass == false)
            {
                binding.UseDefaultWebProxy = true;
            }
            foreach (System.Data.DataRow dr in dtReveiverList.Rows)
            {
                // A row is sent only if its number is non-empty and its check box is ticked; edits
                // made in the grid before clicking are used.
                if (dr[2].ToString() != String.Empty & dr[0].Equals(true))
                {
                    try
                    {
                        string dispMessage = memoEdit1.Text;
                        // Placeholders are replaced by exact, case-sensitive text; any other tag
                        // stays in the message as typed.
                        dispMessage = dispMessage.Replace("<Vorname>", dr["Vorname"].ToString());
                        dispMessage = dispMessage.Replace("<Nachname>", dr["Nachname"].ToString());
                        dispMessage = dispMessage.Replace("<Anrede>", dr["Anrede"].ToString());

                        string con = string.Empty;

                        if (longSMSaktiv)
                        {
                            string[] smsTo = new string[] { dr[2].ToString() };
                            // Type code 17 is the same value as enunSmsType.LongSms.
                            con = mySend1.SendSMS(MainProps.SMSServerUser, MainProps.SMSServerPasswort, MainProps.NameDesKunden, MainProps.SMSServerEigeneHandyNummer, smsTo, dispMessage, 17, System.DateTime.Now);
                        }
                        else
                        {
                            // In standard mode the text type is passed as the enum member name,
                            // and the date as today's short date string in the current culture.
                            con = mySend1.SendText(MainProps.SMSServerUser, MainProps.SMSServerPasswort, MainProps.NameDesKunden, MainProps.SMSServerEigeneHandyNummer, dr[2].ToString(), dispMessage, MITETOR.creatornew.SmsTextTyp.HighQuality.ToString(), DateTime.Today.ToShortDateString());
                        }
                        MITETOR.creatornew.SendSoapClient mySend = new MITETOR.creatornew.SendSoapClient(binding, endpointAddress);

                        // Any response starting with "ok", in any case, counts as success;
                        // otherwise the row is marked not sent.
                        if (con.ToLower().StartsWith("ok"))
                        {
                            foreach (tblTeilnehmer rec in receiverList)
                            {
                                if (rec.TNID.ToString() == dr["TNID"].ToString())
                                {
                                    // The message is stored as a document linked to the matching
                                    // participant and saved into the shared unit of work, not yet
                                    // committed.
                                    centralGeneratedDocuments sentMessage = new centralGeneratedDocuments(uow);

                                    sentMessage.Creator = frm_login.Instance().User;
                                    sentMessage.RtfText = dispMessage;
                                    sentMessage.docDate = DateTime.Now;
                                    sentMessage.docExt = ".sms";
                                    sentMessage.DocName = "SMS ";
                                    sentMessage.RefTotblTeilnehmerGD = rec;
                                    sentMessage.Save();
                                    break;
                                }
                            }
                            dr["gesendet"] = true;
                        }
                        else dr["gesendet"] = false;
                    }
                    catch (Exception ex)
                    {
                        // An exception affects only the current row, which keeps its previous sent
                        // flag; the loop continues with the next recipient.
                        System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);
                    }
                }
            }
            // Commits all documents saved during this click in one call, then refreshes the
            // balance shown.
            uow.CommitChanges();

            getBalance();
        }
        private void frmSMSSender_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Type codes for the SMS service; only LongSms (17) matches a value this form sends, and
        /// that value is passed as a literal.
        /// </summary>
        public enum enunSmsType
        {
            SmsWithSourceIdentifierForeignRoute = 1,
            FlashSMS = 2,
            SmallLogo = 3,
            PictureSMS = 4,
            RttlRingTone = 5,
            StandardSMS = 6,
            UDH = 7,
            BookmarkTest = 8,
            Vcard1 = 9,
            Vcard2Test = 10,
            EmsSoundTest = 12,
            EmsAnimationTest = 13,
            EmsBitmapTest = 14,
            BigLogo = 15,
            StandardSmsWithDeliveryNotification = 16,
            LongSms = 17,
            SmsWithSourceIdentifierOverHighQualityRoute = 18,
            LongSmsWithSourceIdentifierOverHighQualityRoute = 19,
            HlrRequestCellPhoneNumber = 30,
            LandlineSmsWithVariableSourceIdentifier = 50
        }


        private void checkEdit1_CheckedChanged(object sender, System.EventArgs e)
        {
            // The limit follows the mode: 1000 characters for long SMS, 160 for standard.
            if (checkEdit1.Checked)
            {
                longSMSaktiv = true;
                memoEdit1.Properties.MaxLength = 1000;
            }
            else
            {
                longSMSaktiv = false;
                memoEdit1.Properties.MaxLength = 160;
            }
        }
    }
}
