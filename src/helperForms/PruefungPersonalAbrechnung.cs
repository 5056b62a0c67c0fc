using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// The check of a staff billing: the course dates of a course leader's credit note (or, with
    /// "nichts", the leader's dates not billed yet) with their amounts. In the revision mode the
    /// amounts can be changed and saved.
    /// </summary>
    public class PruefungPersonalAbrechnung : XtraForm
    {
        readonly DataGridView grid = Tabellen.Neu();
        readonly SimpleButton btnSpeichern = new SimpleButton { Text = "Speichern", Dock = DockStyle.Bottom, Visible = false };
        readonly LabelControl summe = new LabelControl { Dock = DockStyle.Bottom, AutoSize = false, Height = 22 };
        readonly List<Termin> termine;

        /// <summary>The dates of the credit note.</summary>
        public PruefungPersonalAbrechnung(int gutschriftsnummer)
            : this(b => b.AbrechnungsID == gutschriftsnummer)
        {
            Text = "Personalabrechnung " + gutschriftsnummer;
        }

        /// <summary>The dates of the credit note that belong to the course leader.</summary>
        public PruefungPersonalAbrechnung(int gutschriftsnummer, int kursleiterTNID)
            : this(b => b.AbrechnungsID == gutschriftsnummer && b.RefIDtblTeilnehmer != null && b.RefIDtblTeilnehmer.TNID == kursleiterTNID)
        {
            Text = "Personalabrechnung " + gutschriftsnummer;
        }

        /// <summary>With "nichts": the course leader's dates that are not billed yet.</summary>
        public PruefungPersonalAbrechnung(string gutschrift, int kursleiterTNID)
            : this(b => !b.InAbrechnungEingetragen && b.RefIDtblTeilnehmer != null && b.RefIDtblTeilnehmer.TNID == kursleiterTNID)
        {
            Text = "Nicht abgerechnete Termine";
        }

        private PruefungPersonalAbrechnung(Func<tblNMKurseTeilnehmer, bool> auswahl)
        {
            Size = new System.Drawing.Size(860, 500);
            StartPosition = FormStartPosition.CenterParent;
            termine = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Where(b => b.Teamleiter).ToList()
                .Where(auswahl)
                .OrderBy(b => b.RefIDtblKursTimeline?.StartTime)
                .Select(b => new Termin(b)).ToList();
            grid.DataSource = termine;
            grid.CellEndEdit += (s, e) => Summe();
            btnSpeichern.Click += (s, e) => Speichern();
            Controls.Add(grid);
            Controls.Add(summe);
            Controls.Add(btnSpeichern);
            Summe();
        }

        /// <summary>Lets the amounts be changed and saved.</summary>
        public void setUeberarbeitungsmodus()
        {
            grid.ReadOnly = false;
            foreach (DataGridViewColumn spalte in grid.Columns)
                spalte.ReadOnly = spalte.DataPropertyName != nameof(Termin.Betrag) && spalte.DataPropertyName != nameof(Termin.Zuschlag);
            btnSpeichern.Visible = true;
        }

        private void Summe()
        {
            summe.Text = string.Format("{0} Termine, Summe: {1:N2}", termine.Count, termine.Sum(t => t.Betrag + t.Zuschlag));
        }

        private void Speichern()
        {
            grid.EndEdit();
            foreach (Termin termin in termine)
            {
                termin.Datensatz.AbrechnungsbetragKursleiter = termin.Betrag;
                termin.Datensatz.AbrechnungsBetragKursleiterZuschlag = termin.Zuschlag;
                termin.Datensatz.Save();
            }
            Summe();
        }

        /// <summary>A course date of the leader as the table shows it.</summary>
        private class Termin
        {
            public Termin(tblNMKurseTeilnehmer buchung)
            {
                Datensatz = buchung;
                Betrag = buchung.AbrechnungsbetragKursleiter;
                Zuschlag = buchung.AbrechnungsBetragKursleiterZuschlag;
            }

            internal tblNMKurseTeilnehmer Datensatz;

            public DateTime? Datum => Datensatz.RefIDtblKursTimeline?.StartTime;
            public string Kurs => Datensatz.RefIDtblKursTimeline?.Kursnummer + " " + Datensatz.RefIDtblKursTimeline?.Kursname;
            public string Kursleiter => Datensatz.RefIDtblTeilnehmer?.DisplayName;
            public bool Anwesend => Datensatz.Anwesend;
            public bool Abgerechnet => Datensatz.InAbrechnungEingetragen;
            public decimal Betrag { get; set; }
            public decimal Zuschlag { get; set; }
        }
    }
}
