/*
 * Lists the web registration requests that are not yet processed and shows the selected request's
 * course in txtKurs, with the course object kept in its Tag. Address book people with exactly the
 * same first name and surname are offered as duplicates. Choosing a duplicate sets both
 * ausgewaehlteDoublette and zuVerarbeitendePerson. Choosing a new request clears both, looks up
 * the course, and sets bookingAllowed to whether a course was found. Marking a request processed
 * saves it and reloads the list, so the request disappears.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Booking
{
    /// <summary>
    /// The requests sent through the web contact form that are not processed yet: the chosen
    /// request's course stands in <see cref="txtKurs"/> (its Tag is the course), the address book's
    /// people of the same name are offered as the person it belongs to.
    /// </summary>
    public class WebKontaktFormular : XtraUserControl
    {
        public TextEdit txtKurs;
        readonly DataGridView gridAnfragen = Tabellen.Auswahl();
        readonly DataGridView gridDoubletten = Tabellen.Auswahl();

        public WebKontaktFormular()
        {
            txtKurs = new TextEdit { Dock = DockStyle.Top, Enabled = false };
            gridDoubletten.Dock = DockStyle.Bottom;
            gridDoubletten.Height = 160;
            var btnVerarbeitet = new SimpleButton { Text = "Als verarbeitet kennzeichnen", Dock = DockStyle.Bottom };
            btnVerarbeitet.Click += (s, e) => Verarbeitet();
            gridAnfragen.SelectionChanged += (s, e) => AnfrageGewaehlt();
            // A chosen duplicate is also taken as the person to process; choosing another request
            // clears both.
            gridDoubletten.SelectionChanged += (s, e) =>
            {
                ausgewaehlteDoublette = gridDoubletten.CurrentRow?.DataBoundItem as tblTeilnehmer;
                zuVerarbeitendePerson = ausgewaehlteDoublette;
            };
            Controls.Add(gridAnfragen);
            Controls.Add(txtKurs);
            Controls.Add(gridDoubletten);
            Controls.Add(btnVerarbeitet);
            // Requests load on Load rather than in the constructor, so WebSession can be set
            // first.
            Load += (s, e) => AnfragenLaden();
        }

        public tblTeilnehmer anmelderDatenDatenbankSatz { get; set; }

        public bool anmelderDatenEintragen { get; set; }

        public bool anmelderDatenSindEingetragen { get; set; }

        public tblTeilnehmer ausgewaehlteDoublette { get; set; }

        /// <summary>Whether the chosen request names a course that can be booked.</summary>
        public bool bookingAllowed { get; set; }

        public bool inaktiveDatensaetzeVorhanden { get; set; }

        /// <summary>The session of the web database; null takes the program's own.</summary>
        public Session WebSession { get; set; }

        public tblTeilnehmer zuVerarbeitendePerson { get; set; }

        private void AnfragenLaden()
        {
            // Skips the database query while the control is shown in the designer.
            if (DesignMode) return;
            // Requests come from the web session when one is set, otherwise from the program's
            // default session.
            gridAnfragen.DataSource = new XPQuery<tblAnmeldeformular>(WebSession ?? XpoDefault.Session)
                .Where(a => !a.anmeldungVerarbeitet).ToList();
            // The file and storage columns are hidden when the data source has them.
            foreach (string spalte in new[] { "Datei", "DateiZusatz", "ClassStorage" })
                if (gridAnfragen.Columns.Contains(spalte)) gridAnfragen.Columns[spalte].Visible = false;
        }

        private tblAnmeldeformular GewaehlteAnfrage => gridAnfragen.CurrentRow?.DataBoundItem as tblAnmeldeformular;

        private void AnfrageGewaehlt()
        {
            tblAnmeldeformular anfrage = GewaehlteAnfrage;
            ausgewaehlteDoublette = null;
            zuVerarbeitendePerson = null;
            // The course is looked up by the request's GuidKurs in the program's own session, even
            // when the requests come from WebSession.
            tblKursTimelineMainEntry kurs = anfrage == null ? null : dbLookUp.getMaintimelineByGuid(anfrage.GuidKurs, XpoDefault.Session);
            txtKurs.Tag = kurs;
            txtKurs.Text = kurs == null ? string.Empty : string.Format("{0} - {1}({2})", kurs.Kursnummer, kurs.Kursname, kurs.StartTime.Date.ToShortDateString());
            bookingAllowed = kurs != null;
            gridDoubletten.DataSource = anfrage == null ? null : new XPQuery<tblTeilnehmer>(XpoDefault.Session)
                .Where(t => t.Nachname == anfrage.Nachname && t.Vorname == anfrage.Vorname).ToList();
        }

        private void Verarbeitet()
        {
            tblAnmeldeformular anfrage = GewaehlteAnfrage;
            if (anfrage == null) return;
            anfrage.anmeldungVerarbeitet = true;
            anfrage.AnmeldungverarbeitetAm = DateTime.Now;
            anfrage.AnmeldungverarbeitetVon = Datenbank.Login.frm_login.Instance().User;
            anfrage.Save();
            // Reloading drops the request just marked processed from the list.
            AnfragenLaden();
        }
    }
}
