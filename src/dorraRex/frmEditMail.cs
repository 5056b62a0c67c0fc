/*
 * Shows one MimeMessage: a read-only header with sender, receivers and local date, subject and
 * body fields that are editable only when bearbeitbar is true, and a list of attachment names.
 * Double-clicking a name saves that attachment, and list row i stands for mail.Attachments[i].
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using MimeKit;

namespace dorraRex
{
    /// <summary>
    /// A stored mail of a person: sender, receivers, date, subject, text and attachments (an
    /// attachment can be saved). Read only unless opened for editing.
    /// </summary>
    public class frmEditMail : XtraForm
    {
        readonly MimeMessage mail;
        readonly ListBox anhaenge = new ListBox { Dock = DockStyle.Bottom, Height = 70 };

        public frmEditMail(MimeMessage mail, bool bearbeitbar, string betreff, tblTeilnehmer teilnehmer)
        {
            this.mail = mail;
            Text = "E-Mail" + (teilnehmer == null ? string.Empty : " – " + teilnehmer.DisplayName);
            Size = new System.Drawing.Size(760, 560);
            StartPosition = FormStartPosition.CenterParent;
            var kopf = new TextBox
            {
                Dock = DockStyle.Top,
                Multiline = true,
                ReadOnly = true,
                Height = 64,
                Text = "Von: " + mail.From + Environment.NewLine + "An: " + mail.To + Environment.NewLine + "Datum: " + mail.Date.LocalDateTime
            };
            var txtBetreff = new TextEdit { Dock = DockStyle.Top, Text = betreff };
            // Plain text is preferred; an HTML-only mail shows its raw HTML, and a mail with
            // neither shows an empty field.
            var txtInhalt = new MemoEdit { Dock = DockStyle.Fill, Text = mail.TextBody ?? mail.HtmlBody ?? string.Empty };
            txtBetreff.Properties.ReadOnly = !bearbeitbar;
            txtInhalt.Properties.ReadOnly = !bearbeitbar;
            foreach (MimeEntity anhang in mail.Attachments)
                anhaenge.Items.Add(anhang.ContentDisposition?.FileName ?? anhang.ContentType.Name ?? "Anhang");
            anhaenge.DoubleClick += (s, e) => AnhangSpeichern();
            // Docking runs from the last added control: kopf takes the top, txtBetreff goes below
            // it, the list takes the bottom and the body fills the rest.
            Controls.Add(txtInhalt);
            Controls.Add(anhaenge);
            Controls.Add(txtBetreff);
            Controls.Add(kopf);
        }

        private void AnhangSpeichern()
        {
            // With no selection the index is -1, so nothing is saved; attachments that are not a
            // MimePart are skipped too.
            if (!(mail.Attachments.ElementAtOrDefault(anhaenge.SelectedIndex) is MimePart anhang)) return;
            using (var dialog = new SaveFileDialog { FileName = anhang.FileName ?? "Anhang" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                using (FileStream datei = File.Create(dialog.FileName))
                    anhang.Content.DecodeTo(datei);
            }
        }
    }
}
