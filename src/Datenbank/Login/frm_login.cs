using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Datenbank.Login
{
    /// <summary>
    /// The login dialog: asks for user name and password (get_user, get_pwd). It checks nothing
    /// itself; MainFrm validates the entry against tbl_login and fills in the logged-in user's
    /// rights and roles here, where the rest of the program reads them.
    /// </summary>
    public class frm_login : DevExpress.XtraEditors.XtraForm
    {
        private static frm_login instance;

        private readonly Label lblUser = new Label { Name = "lblUser", Text = "Benutzer", Location = new Point(20, 63), AutoSize = true };
        private readonly Label lblPwd = new Label { Name = "lblPwd", Text = "Passwort", Location = new Point(20, 93), AutoSize = true };
        private readonly Label lblProdukt = new Label { Name = "lblProdukt", Location = new Point(20, 20), AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold), BackColor = Color.Transparent };
        private readonly TextBox txtUser = new TextBox { Name = "txtUser", Location = new Point(110, 60), Width = 200 };
        private readonly TextBox txtPwd = new TextBox { Name = "txtPwd", Location = new Point(110, 90), Width = 200, UseSystemPasswordChar = true };
        private readonly Button btnOK = new Button { Name = "btnOK", Text = "Anmelden", Location = new Point(110, 130), Width = 95, DialogResult = DialogResult.OK };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(215, 130), Width = 95, DialogResult = DialogResult.Cancel };

        private frm_login()
        {
            Text = "Anmeldung";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(340, 175);
            Controls.AddRange(new Control[] { lblProdukt, lblUser, txtUser, lblPwd, txtPwd, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Shown += (sender, e) => (txtUser.Text.Length == 0 ? txtUser : txtPwd).Focus();
        }

        public static frm_login Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new frm_login();
            return instance;
        }

        /// <summary>
        /// Takes the form's texts (by control name, "Caption" for the title), offers the last
        /// user name and shows the product name.
        /// </summary>
        public void Setup(Dictionary<string, string> texte, string lastName, string produktname)
        {
            foreach (Control control in Controls)
            {
                if (texte.TryGetValue(control.Name, out string text))
                    control.Text = text;
            }
            if (texte.TryGetValue("Caption", out string caption))
                Text = caption;

            lblProdukt.Text = produktname;
            txtUser.Text = lastName;
            txtPwd.Text = string.Empty;
        }

        public void setBackgroundImage()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        public string get_user => txtUser.Text.Trim();

        public string get_pwd => txtPwd.Text;

        /// <summary>
        /// The logged-in user's login name; empty before the login.
        /// </summary>
        public string User { get; set; } = string.Empty;

        public string Institut { get; set; }

        public bool DatevRechte { get; set; }

        public bool LexwareRechte { get; set; }

        public string UserGroup { get; set; }

        public string Group { get; set; }

        public bool isKursleiter { get; set; }

        public int LoggedInUserTNID { get; set; }

        /// <summary>
        /// The address ids of the course leaders whose data the logged-in course leader sees:
        /// his own and those grouped under him.
        /// </summary>
        public List<int> KursleiterID { get; set; }

        public int KursleiterIDLoggedInUSer { get; set; }

        public bool isGebietsleiter { get; set; }

        public List<string> GebietsSchema { get; set; }

        public int GebietsleiterID { get; set; }

        public string DataBaseName { get; set; }
    }
}
