/*
 * Loads every other person of the same session, sorted by name, as candidates for "belongs to",
 * with an empty first entry. It preselects the current superior from GetSuperiorOrParent and shows
 * the department. Below, it lists the persons whose Reference is this person's TNID. OK writes the
 * chosen TNID (0 for none) and the department and saves at once.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// A person's place in the organisation chart: the contact they belong to (their superior or
    /// company, kept in Reference) and their department; below, who belongs to them. OK saves.
    /// </summary>
    public class Hierarchiekonfiguration : PlainDialog
    {
        readonly tblTeilnehmer person;
        readonly ComboBoxEdit cmbUebergeordnet;
        readonly TextEdit txtAbteilung;

        public Hierarchiekonfiguration(tblTeilnehmer person)
            : base("Hierarchie von " + person.DisplayName, 420)
        {
            this.person = person;
            // The person is excluded, so they cannot be made their own superior.
            var alle = new XPQuery<tblTeilnehmer>(person.Session).Where(t => t.TNID != person.TNID).ToList().OrderBy(t => t.DisplayName).ToList();
            AddLabel("Gehört zu (Vorgesetzter oder Firma)");
            cmbUebergeordnet = AddRow(new ComboBoxEdit());
            var eintraege = alle.Select(t => new Auswahl<tblTeilnehmer>(t, t.DisplayName)).ToList();
            // The empty entry lets the user remove the link; Accept turns it into 0.
            cmbUebergeordnet.Properties.Items.Add(new Auswahl<tblTeilnehmer>(null, string.Empty));
            cmbUebergeordnet.Properties.Items.AddRange(eintraege.ToArray());
            tblTeilnehmer uebergeordnet = person.GetSuperiorOrParent();
            // The superior is matched with ==. When there is none, or it is not among the others,
            // the empty entry is selected.
            cmbUebergeordnet.EditValue = eintraege.FirstOrDefault(e => e.Wert == uebergeordnet) ?? cmbUebergeordnet.Properties.Items[0];
            AddLabel("Abteilung");
            txtAbteilung = AddRow(new TextEdit { Text = person.Abteilung });
            AddLabel("Zugeordnete Personen");
            // Only direct subordinates are shown, in a row 160 high.
            AddRow(Tabellen.Neu(alle.Where(t => t.Reference == person.TNID).Select(t => new { Name = t.DisplayName, t.Abteilung }).ToList()), 160);
            AddButtons();
        }

        protected override bool Accept()
        {
            // Any EditValue that is no Auswahl, such as typed text, also stores 0.
            person.Reference = (cmbUebergeordnet.EditValue as Auswahl<tblTeilnehmer>)?.Wert?.TNID ?? 0;
            person.Abteilung = txtAbteilung.Text;
            person.Save();
            return true;
        }
    }
}
