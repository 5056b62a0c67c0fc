/*
 * Edits the database profile of each login. The list on the left shows all logins, and selecting
 * one deserializes its stored profile into the editor fields. The save button builds a new profile
 * from the fields and writes it back binary-serialized. All logins share the same fields, which
 * always show the last selection, so saving writes the field values to whichever login is selected
 * at that moment. UpdateStateOnActivate reloads the login list, both at construction and whenever
 * the page is activated again.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using K3Daten;
using MITETOR.classes;

namespace MITETOR.Einstellungen
{
    /// <summary>
    /// The database profile of each login: which server kind, server, database and account the
    /// login connects with. It is kept binary-serialized in tbl_login.DBVerbindung and read at
    /// login; a login without one uses the settings profile.
    /// </summary>
    public class ProfileChooser : XtraUserControl, IUpdateStateOnActivate
    {
        readonly ListBoxControl lstLogins = new ListBoxControl { Dock = DockStyle.Left, Width = 220 };
        readonly Panel felder = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly ComboBoxEdit cmbTyp = new ComboBoxEdit();
        readonly TextEdit txtServer = new TextEdit();
        readonly TextEdit txtAlternativ = new TextEdit();
        readonly TextEdit txtPort = new TextEdit();
        readonly TextEdit txtDatenbank = new TextEdit();
        readonly TextEdit txtMedien = new TextEdit();
        readonly TextEdit txtBenutzer = new TextEdit();
        readonly TextEdit txtPasswort = new TextEdit();
        readonly TextEdit txtPfad = new TextEdit();

        public ProfileChooser()
        {
            Text = "Datenbankprofile";
            // With text editing disabled, the combo only takes one of the enum names, which keeps
            // the Enum.Parse in Speichern from failing on typed text.
            cmbTyp.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbTyp.Properties.Items.AddRange(Enum.GetNames(typeof(CBenutzerkonto.Datenbanken)));
            txtPasswort.Properties.PasswordChar = '*';
            // Each label and editor pair takes a 30-pixel row starting at y 8. After the nine
            // fields top is 278, so the save button goes at y 284.
            int top = 8;
            foreach (var feld in new (string, Control)[]
            {
                ("Datenbanktyp", cmbTyp), ("Server", txtServer), ("Alternative Serveradresse", txtAlternativ), ("Port", txtPort),
                ("Datenbank", txtDatenbank), ("Mediendatenbank", txtMedien), ("Benutzer", txtBenutzer), ("Passwort", txtPasswort),
                ("Pfad zur Datenbank", txtPfad)
            })
            {
                felder.Controls.Add(new LabelControl { Text = feld.Item1, Location = new System.Drawing.Point(12, top + 3), AutoSize = true });
                feld.Item2.Location = new System.Drawing.Point(170, top);
                feld.Item2.Width = 280;
                felder.Controls.Add(feld.Item2);
                top += 30;
            }
            var btnSpeichern = new SimpleButton { Text = "Profil speichern", Location = new System.Drawing.Point(170, top + 6), Width = 140 };
            btnSpeichern.Click += (s, e) => Speichern();
            felder.Controls.Add(btnSpeichern);
            lstLogins.DisplayMember = nameof(tbl_login.Loginname);
            lstLogins.SelectedIndexChanged += (s, e) => Zeigen(lstLogins.SelectedItem as tbl_login);
            // The fill panel is added before the docked list, so the list docks left first and the
            // panel takes the remaining width.
            Controls.Add(felder);
            Controls.Add(lstLogins);
            UpdateStateOnActivate();
        }

        public void UpdateStateOnActivate()
        {
            lstLogins.DataSource = new XPQuery<tbl_login>(XpoDefault.Session).OrderBy(l => l.Loginname).ToList();
        }

        private static CBenutzerkonto Profil(tbl_login login)
        {
            // No login or no stored bytes yields a default profile, so the fields show defaults
            // instead of failing.
            if (login?.DBVerbindung == null) return new CBenutzerkonto();
            try
            {
                using (var stream = new MemoryStream(login.DBVerbindung))
                    return (CBenutzerkonto)new BinaryFormatter().Deserialize(stream);
            }
            catch (Exception)
            {
                // Bytes that do not deserialize to a profile also give the defaults; saving
                // afterwards replaces them with the shown values.
                return new CBenutzerkonto();
            }
        }

        private void Zeigen(tbl_login login)
        {
            CBenutzerkonto profil = Profil(login);
            cmbTyp.EditValue = profil.DatenbankTyp.ToString();
            txtServer.Text = profil.ServerAdresse;
            txtAlternativ.Text = profil.AlternativeServerAdresse;
            txtPort.Text = profil.abweichenderPort;
            txtDatenbank.Text = profil.Datenbankname;
            txtMedien.Text = profil.MediaDataBase;
            txtBenutzer.Text = profil.Benutzername;
            txtPasswort.Text = profil.Passwort;
            txtPfad.Text = profil.PfadZurDatenbank;
        }

        private void Speichern()
        {
            // Without a selected login there is nothing to save to.
            if (!(lstLogins.SelectedItem is tbl_login login)) return;
            // A combo without a value falls back to MySQL; every other field is taken as typed,
            // empty text included.
            var profil = new CBenutzerkonto
            {
                DatenbankTyp = (CBenutzerkonto.Datenbanken)Enum.Parse(typeof(CBenutzerkonto.Datenbanken), cmbTyp.EditValue?.ToString() ?? nameof(CBenutzerkonto.Datenbanken.MySQL)),
                ServerAdresse = txtServer.Text,
                AlternativeServerAdresse = txtAlternativ.Text,
                abweichenderPort = txtPort.Text,
                Datenbankname = txtDatenbank.Text,
                MediaDataBase = txtMedien.Text,
                Benutzername = txtBenutzer.Text,
                Passwort = txtPasswort.Text,
                PfadZurDatenbank = txtPfad.Text
            };
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, profil);
                login.DBVerbindung = stream.ToArray();
            }
            // Save writes the login record through its session; the running connection is not
            // changed, as the message tells.
            login.Save();
            XtraMessageBox.Show(this, "Das Profil von " + login.Loginname + " ist gespeichert; es gilt ab der nächsten Anmeldung.");
        }
    }
}
