using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using MITETOR.classes;

namespace MITETOR
{
    /// <summary>
    /// The user accounts (logins): add (in the empty row at the bottom), change and delete them; a
    /// change is saved when its row is left. The rights and settings of the chosen login are
    /// edited in a dialog of their own.
    /// </summary>
    public class frmUserKonten : XtraForm
    {
        readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        readonly GridView ansicht = new GridView();
        readonly XPCollection<tbl_login> logins = new XPCollection<tbl_login>(XpoDefault.Session);

        public frmUserKonten()
        {
            Text = "Benutzerverwaltung";
            Size = new System.Drawing.Size(820, 480);
            grid.MainView = ansicht;
            ansicht.OptionsBehavior.AutoPopulateColumns = false;
            ansicht.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            foreach (var (feld, titel) in new[] { (nameof(tbl_login.Loginname), "Benutzer"), (nameof(tbl_login.Passwort), "Passwort"), (nameof(tbl_login.InstitutKuerzel), "Institut"),
                (nameof(tbl_login.GroupAssociation), "Gruppen"), (nameof(tbl_login.isKursleiter), "Kursleiter"), (nameof(tbl_login.Gebietsleiter), "Gebietsleiter") })
                ansicht.Columns.AddVisible(feld, titel);
            grid.DataSource = logins;
            ansicht.ValidateRow += (s, e) => { if (e.Row is tbl_login login && string.IsNullOrEmpty(login.Loginname)) { e.Valid = false; e.ErrorText = "Bitte einen Benutzernamen eingeben."; } };
            ansicht.RowUpdated += (s, e) => { if (e.Row is tbl_login login && !string.IsNullOrEmpty(login.Loginname)) login.Save(); };
            // The Delete key on a row deletes its user after asking.
            grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Delete || !(ansicht.GetFocusedRow() is tbl_login login)) return;
                e.Handled = true;
                if (XtraMessageBox.Show(this, "Den Benutzer " + login.Loginname + " löschen?", TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                login.Delete();
                logins.Remove(login);
                ansicht.RefreshData();
            };
            var btnRechte = new SimpleButton { Text = "Rechte des gewählten Benutzers bearbeiten", Dock = DockStyle.Bottom };
            btnRechte.Click += (s, e) => RechteBearbeiten(ansicht.GetFocusedRow() as tbl_login);
            Controls.Add(grid);
            Controls.Add(btnRechte);
        }

        /// <summary>Edits the login's rights; OK keeps them in the login record (binary, as the login reads them, and as JSON).</summary>
        private void RechteBearbeiten(tbl_login login)
        {
            if (login == null || string.IsNullOrEmpty(login.Loginname)) return;
            KursOrganizer.UserProperties rechte = Benutzerrechte.Lesen(login.PropertiesFile);
            using (var dialog = new XtraForm { Text = "Rechte von " + login.Loginname, Size = new System.Drawing.Size(560, 640), StartPosition = FormStartPosition.CenterParent })
            {
                var ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                dialog.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = rechte, ToolbarVisible = false });
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
            }
            login.PropertiesFile = Benutzerrechte.Schreiben(rechte);
            login.SetUserPropertiesJson(rechte);
            login.Save();
        }
    }
}
