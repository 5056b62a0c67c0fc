/*
 * Lets the user review three contact values (e-mail, phone, mobile) next to the values already
 * stored for a participant, and decide which ones to keep. The caller constructs the form, calls
 * loadForm with the new values and the participant, shows it as a dialog, then reads the three
 * properties. loadForm fills the editable fields from the properties and the read-only "old"
 * fields from stored contact-detail rows. The arrow buttons copy an old value into its editable
 * field, and OK writes the edited text back into the properties.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using K3Daten;

namespace MITETOR.helperForms
{
    public partial class webAnmeldungKontaktDetails : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Hold the values passed to loadForm; only OK overwrites them, so after Cancel they still
        /// hold the passed values.
        /// </summary>
        private string _Telefonnummer;
        private string _EMailAdresse;
        private string _HandyNummer;

        public webAnmeldungKontaktDetails()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        public string HandyNummer
        {
            get => _HandyNummer;
            set => _HandyNummer = value;
        }

        public string eMailAdresse { get => _EMailAdresse; set => _EMailAdresse = value; }
        public string Telefonnummer { get => _Telefonnummer; set => _Telefonnummer = value; }

        /// <summary>
        /// For each kind, rows are matched by methodName against a list from globaleWerte, and the
        /// first matching row's itemContent is shown; with te null or no rows, the old fields are
        /// left as they are and all three copy buttons are disabled.
        /// </summary>
        public void loadForm(string email, string telefon, string handy, tblTeilnehmer te)
        {
            XPQuery<tblContactDetails> q = new XPQuery<tblContactDetails>(XpoDefault.Session);

            if (te != null)
            {
                var q1 = q.Where(x => x.RefTotblTeilnehmerCD.TNID == te.TNID);

                //Vorherige Telefonnummer
                if (q1.Count() > 0)
                {
                    // Example: if the participant has only an e-mail row, the phone and mobile
                    // queries find nothing, so those old fields become empty and their buttons
                    // disabled while the e-mail button stays enabled.
                    var q2 = q1.Where(cv => globaleWerte.Instance().vergleichsListenTelefon.Contains(cv.methodName));

                    if (q2.Count() > 0)
                    {
                        textEditOldTelefon.Text = q2.FirstOrDefault().itemContent;
                    }
                    else
                    {
                        textEditOldTelefon.Text = string.Empty;
                        simpleButtonTakeOldTelefon.Enabled = false;
                    }

                    //Vorherige eMail
                    q2 = q1.Where(cv => globaleWerte.Instance().vergleichsListeEmails.Contains(cv.methodName));

                    if (q2.Count() > 0)
                    {
                        textEditOldEmail.Text = q2.FirstOrDefault().itemContent;
                    }
                    else
                    {
                        textEditOldEmail.Text = string.Empty;
                        simpleButtonTakeOldEMail.Enabled = false;
                    }

                    //Vorherige Handynummer
                    q2 = q1.Where(cv => globaleWerte.Instance().vergleichsListenMobilTelefon.Contains(cv.methodName));

                    if (q2.Count() > 0)
                    {
                        textEditOldHandy.Text = q2.FirstOrDefault().itemContent;
                    }
                    else
                    {
                        textEditOldHandy.Text = string.Empty;
                        simpleButtonTakeOldHandy.Enabled = false;
                    }
                }
                else
                {
                    //Übergebe leere Werte
                    simpleButtonTakeOldHandy.Enabled = false;
                    simpleButtonTakeOldEMail.Enabled = false;
                    simpleButtonTakeOldTelefon.Enabled = false;
                }
            }
            else
            {
                //Übergebe leere Werte
                simpleButtonTakeOldHandy.Enabled = false;
                simpleButtonTakeOldEMail.Enabled = false;
                simpleButtonTakeOldTelefon.Enabled = false;
            }

            // Setting the properties before the fields means Cancel hands back exactly the values
            // passed in.
            HandyNummer = handy;
            Telefonnummer = telefon;
            eMailAdresse = email;

            textEditEMail.Text = eMailAdresse;
            textEditHandy.Text = HandyNummer;
            textEditTelefon.Text = Telefonnummer;
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Picks up text the user typed or copied with the arrow buttons, so the caller should
            // read the properties only after DialogResult.OK.
            HandyNummer = textEditHandy.Text;
            Telefonnummer = textEditTelefon.Text;
            eMailAdresse = textEditEMail.Text;

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Overwrites whatever was typed; the button is enabled only when an old e-mail was found.
        /// </summary>
        private void simpleButtonTakeOldEMail_Click(object sender, EventArgs e)
        {
            textEditEMail.Text = textEditOldEmail.Text;
        }

        private void simpleButtonTakeOldTelefon_Click(object sender, EventArgs e)
        {
            textEditTelefon.Text = textEditOldTelefon.Text;
        }

        private void simpleButtonTakeOldHandy_Click(object sender, EventArgs e)
        {
            textEditHandy.Text = textEditOldHandy.Text;
        }
    }
}
