/*
 * A dialog for editing a text in a memo box and wrapping the selected part in HTML tags. The
 * caller sets enableForm and baseText, then calls loadForm to fill the editor. OK copies the memo
 * text into TextEdit, while Cancel leaves TextEdit as loadForm set it. The strong and paragraph
 * buttons replace the selected range with a tagged copy.
 */
using DevExpress.XtraEditors;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MITETOR.helperForms
{
    public partial class frmReducedHTMLEdit : DevExpress.XtraEditors.XtraForm
    {
        public frmReducedHTMLEdit()
        {
            InitializeComponent();
            this.LocalizeNow();
        }

        private string _BaseText = null;
        private string fTextEdit;
        /// <summary>
        /// True by default. It must be set before loadForm, which reads it once to lock the memo.
        /// </summary>
        private bool _EnableForm = true;

        public bool enableForm
        {
            get { return _EnableForm; }
            set { _EnableForm = value; }
        }

        public string TextEdit
        {
            get { return fTextEdit; }
            set { fTextEdit = value; }
        }

        public string baseText
        {
            get { return _BaseText; }
            set { _BaseText = value; }
        }

        public void loadForm(string txt)
        {
            this.memoEdit1.Text = txt;
            // TextEdit starts as the input, so a cancelled dialog still returns the original text.
            this.TextEdit = txt;
            if (enableForm == false)
            {
                this.memoEdit1.Enabled = false;
                this.Text = "SMS Text";
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.TextEdit = this.memoEdit1.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnLoadBaseText_Click(object sender, EventArgs e)
        {
            // Replaces the whole memo with baseText, which stays null unless the caller set it.
            this.memoEdit1.Text = this.baseText;
        }

        private void btnMarkStrong_Click(object sender, EventArgs e)
        {
            string strSelText = this.memoEdit1.SelectedText;
            string strInputText = this.memoEdit1.SelectedText;
            int selStart = this.memoEdit1.SelectionStart;
            strSelText = "<strong>" + strSelText + "</strong>";
            string strReturnText = this.memoEdit1.Text;
            // Remove drops the selection's length at selStart, and Insert puts the tagged copy
            // there. For example, "ab cd" with "cd" selected (start 3) becomes "ab
            // <strong>cd</strong>". With no selection, an empty tag pair goes in at the caret.
            strReturnText = strReturnText.Remove(selStart, strInputText.Length).Insert(selStart, strSelText);
            this.memoEdit1.Text = strReturnText;
        }

        private void btnCreateUL_Click(object sender, EventArgs e)
        {

        }

        private void btnCreateOL_Click(object sender, EventArgs e)
        {

        }

        private void btnCreateBR_Click(object sender, EventArgs e)
        {

        }

        private void btnCreateP_Click(object sender, EventArgs e)
        {
            string strSelText = this.memoEdit1.SelectedText;
            string strInputText = this.memoEdit1.SelectedText;
            int selStart = this.memoEdit1.SelectionStart;
            // Same steps as the strong button, using p tags.
            strSelText = "<p>" + strSelText + "</p>";
            string strReturnText = this.memoEdit1.Text;
            strReturnText = strReturnText.Remove(selStart, strInputText.Length).Insert(selStart, strSelText);
            this.memoEdit1.Text = strReturnText;
        }
    }
}
