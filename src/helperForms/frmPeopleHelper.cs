/*
 * Lets the user pick one entry from the shared participant list held by centralTempDataStore and
 * returns it as teilnehmerAuswahl. Each constructor binds the lookup to that list: whole, filtered
 * to payers who are not course leaders, or filtered to one group index. The lookup's value member
 * is TNID, so on OK the selected ID is resolved through dbLookUp.getTeilnehmerByID and the form
 * closes with DialogResult.OK.
 */
using System.Linq;
using System.Windows.Forms;
using K3Daten;
using K3Daten.Data;

namespace MITETOR.helperForms
{
    public partial class frmPeopleHelper : DevExpress.XtraEditors.XtraForm
    {
        public frmPeopleHelper()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            leAdress.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern;


        }

        /// <summary>
        /// The flag's value is not read; choosing this overload is what applies the payer filter.
        /// </summary>
        public frmPeopleHelper(bool onlyMainItems)
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            leAdress.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x=>x.Payer && !x.CourseLeader);
        }
        public frmPeopleHelper(int GroupIndex)
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            leAdress.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.GroupIndex == GroupIndex);


        }

        private static string TLS_Eintragwaehlen = "Sie müssen einen Eintrag aus dem Adressbuch auswählen";

        private tblTeilnehmer _TeilnehmerAuswahl;
        public tblTeilnehmer teilnehmerAuswahl
        {
            get { return _TeilnehmerAuswahl; }
            set { _TeilnehmerAuswahl = value; }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Null means nothing was chosen; the form shows a message and stays open.
            if (leAdress.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Eintragwaehlen);
            }
            else
            {
                // EditValue holds the TNID from ValueMember, unboxed here as an int.
                int TNID = (int)leAdress.EditValue;
              

                tblTeilnehmer xpTeilnehmer = dbLookUp.getTeilnehmerByID(TNID);

                teilnehmerAuswahl = xpTeilnehmer;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
