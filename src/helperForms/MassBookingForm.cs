/*
 * Offers the courses starting at most a month back, ordered by start, and all persons not
 * IsMystified, ordered by name, as a checked list. Buchen needs a course. It books every ticked
 * person through KursBuchung.Buchen, counts the non-null results, reports the number and closes
 * with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.classes;

namespace MITETOR.helperForms
{
    /// <summary>The mass booking without invoices: the persons ticked are booked on the course chosen (those booked on it already are left out).</summary>
    public class MassBookingForm : XtraForm
    {
        readonly ComboBoxEdit cmbKurs = new ComboBoxEdit { Dock = DockStyle.Top };
        readonly CheckedListBox personen = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public MassBookingForm()
        {
            Text = "Massenbuchung ohne Rechnungserzeugung";
            Size = new System.Drawing.Size(560, 560);
            StartPosition = FormStartPosition.CenterParent;
            DateTime heute = DateTime.Today;
            // All courses are loaded, then filtered in memory. On 15 March, courses from 15
            // February on are offered.
            cmbKurs.Properties.Items.AddRange(new XPQuery<tblKursTimelineMainEntry>(XpoDefault.Session).ToList()
                .Where(k => k.StartTimePersistent >= heute.AddMonths(-1)).OrderBy(k => k.StartTimePersistent)
                .Select(k => new Auswahl<tblKursTimelineMainEntry>(k, k.Kursnummer + " - " + k.DisplayedKursName + " (" + k.StartTimePersistent.ToShortDateString() + ")")).ToArray());
            foreach (tblTeilnehmer person in new XPQuery<tblTeilnehmer>(XpoDefault.Session).ToList().Where(t => !t.IsMystified).OrderBy(t => t.DisplayName))
                personen.Items.Add(new Auswahl<tblTeilnehmer>(person, person.DisplayName));
            var btnBuchen = new SimpleButton { Text = "Ausgewählte Personen buchen", Dock = DockStyle.Bottom };
            btnBuchen.Click += (s, e) => Buchen();
            // Docked controls are laid out from the last added to the first. The top stack
            // therefore reads Kurs label, combo, Personen label; the button sits at the bottom and
            // the list fills the rest.
            Controls.Add(personen);
            Controls.Add(new LabelControl { Text = "Personen", Dock = DockStyle.Top });
            Controls.Add(cmbKurs);
            Controls.Add(new LabelControl { Text = "Kurs", Dock = DockStyle.Top });
            Controls.Add(btnBuchen);
        }

        private void Buchen()
        {
            // A missing choice, or text typed instead of a choice, shows the message and books
            // nobody.
            if (!(cmbKurs.EditValue is Auswahl<tblKursTimelineMainEntry> kurs))
            {
                XtraMessageBox.Show(this, TranslationStrings.TLS_AuswahltreffenweninKursBuchen);
                return;
            }
            int gebucht = personen.CheckedItems.Cast<Auswahl<tblTeilnehmer>>()
                .Count(p => KursBuchung.Buchen(kurs.Wert, p.Wert, null, "Massenbuchung") != null);
            XtraMessageBox.Show(this, gebucht + " Personen gebucht.");
            // Setting DialogResult closes the form when it was shown modally.
            DialogResult = DialogResult.OK;
        }
    }
}
