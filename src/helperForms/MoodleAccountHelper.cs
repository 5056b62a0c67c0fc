/*
 * Shows the person's Moodle user name; OK trims it and saves the person at once.
 */
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>Shows and changes the learning-platform (Moodle) user name of a person.</summary>
    public class MoodleAccountHelper : PlainDialog
    {
        readonly tblTeilnehmer teilnehmer;
        readonly TextEdit txtBenutzername;

        public MoodleAccountHelper(tblTeilnehmer teilnehmer)
            : base("Moodle-Konto " + teilnehmer.DisplayName, 340)
        {
            this.teilnehmer = teilnehmer;
            AddLabel("Moodle-Benutzername");
            txtBenutzername = AddRow(new TextEdit { Text = teilnehmer.MoodleUserName });
            AddButtons();
        }

        protected override bool Accept()
        {
            // Only surrounding spaces are removed; an empty field stores an empty name.
            teilnehmer.MoodleUserName = txtBenutzername.Text.Trim();
            teilnehmer.Save();
            return true;
        }
    }
}
