using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.classes;
using MITETOR.helperForms;

namespace MITETOR
{
    /// <summary>
    /// The user accounts (logins): add, change and delete them; a change is saved when its cell is
    /// left. The rights and settings of the chosen login are edited in a dialog of their own.
    /// </summary>
    public class frmUserKonten : XtraForm
    {
        readonly DataGridView grid = Tabellen.Neu(null, nurLesen: false);
        readonly XPCollection<tbl_login> logins = new XPCollection<tbl_login>(XpoDefault.Session);

        public frmUserKonten()
        {
            Text = "Benutzerverwaltung";
            Size = new System.Drawing.Size(820, 480);
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = true;
            grid.AllowUserToDeleteRows = true;
            Spalte(nameof(tbl_login.Loginname), "Benutzer");
            Spalte(nameof(tbl_login.Passwort), "Passwort");
            Spalte(nameof(tbl_login.InstitutKuerzel), "Institut");
            Spalte(nameof(tbl_login.GroupAssociation), "Gruppen");
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(tbl_login.isKursleiter), HeaderText = "Kursleiter" });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(tbl_login.Gebietsleiter), HeaderText = "Gebietsleiter" });
            grid.DataSource = new System.ComponentModel.BindingList<tbl_login>(logins.ToList()) { AllowNew = true };
            grid.CellEndEdit += (s, e) => { if (e.RowIndex >= 0 && grid.Rows[e.RowIndex].DataBoundItem is tbl_login login && !string.IsNullOrEmpty(login.Loginname)) login.Save(); };
            // The Delete key on a row deletes its user after asking, leaving the row first (Mono's grid raises no UserDeletingRow).
            grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Delete || grid.IsCurrentCellInEditMode || !(grid.CurrentRow?.DataBoundItem is tbl_login login)) return;
                e.Handled = true;
                if (XtraMessageBox.Show(this, "Den Benutzer " + login.Loginname + " löschen?", TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                login.Delete();
                grid.CurrentCell = null;
                ((System.ComponentModel.BindingList<tbl_login>)grid.DataSource).Remove(login);
            };
            var btnRechte = new SimpleButton { Text = "Rechte des gewählten Benutzers bearbeiten", Dock = DockStyle.Bottom };
            btnRechte.Click += (s, e) => RechteBearbeiten(grid.CurrentRow?.DataBoundItem as tbl_login);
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

        private void Spalte(string feld, string titel)
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = feld, HeaderText = titel });
        }
    }
}
