/*
 * Lets the user edit a text in a memo box. The caller sets baseText and enableForm, calls loadForm
 * with the starting text and shows the form; on OK it reads TextEdit, which the OK click fills
 * from the memo.
 */
using System.Windows.Forms;

namespace MITETOR.helperForms
{
    public partial class frmMemoTextEdit : DevExpress.XtraEditors.XtraForm
    {

        private string _BaseText;
        private string fTextEdit;
        public string TextEdit
        {
            get { return fTextEdit; }
            set { fTextEdit = value; }
        }
        private bool _EnableForm = true;
        public frmMemoTextEdit()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

        }

        public bool enableForm { get { return _EnableForm; } set { _EnableForm = value; } }


        public string baseText
        {
            get { return _BaseText; }
            set { _BaseText = value; }
        }

        public void loadForm(string txt)
        {
            memoEdit1.Text = txt;
            // TextEdit starts as the loaded text, so a cancelled dialog still returns it
            // unchanged.
            TextEdit = txt;
            // enableForm must be set before loadForm; when false the memo is disabled and the
            // caption changes.
            if (!enableForm)
            {
                memoEdit1.Enabled = false;
                Text = "SMS Text";

            }
        }

        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            TextEdit = memoEdit1.Text;
            DialogResult = DialogResult.OK;

        }

        private void btnLoadInitValue_Click(object sender, System.EventArgs e)
        {
            // Replaces the current edits with baseText, which can differ from the text given to
            // loadForm.
            memoEdit1.Text = baseText;

        }
    }
}
