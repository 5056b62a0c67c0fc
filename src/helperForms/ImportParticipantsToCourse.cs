using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.classes;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Books the persons of an Excel list (first sheet; a header row naming the columns Vorname,
    /// Nachname and E-Mail) on a course. A person is found in the address book by first and last
    /// name (and e-mail, where given); one not found is added.
    /// </summary>
    public class ImportParticipantsToCourse : XtraForm
    {
        readonly tblKursTimelineMainEntry kurs;
        readonly DataGridView grid = Tabellen.Neu();
        List<Zeile> zeilen = new List<Zeile>();

        public ImportParticipantsToCourse(tblKursTimelineMainEntry kurs)
        {
            this.kurs = kurs;
            Text = "Teilnehmer importieren: " + kurs?.DisplayedKursName;
            Size = new System.Drawing.Size(760, 460);
            StartPosition = FormStartPosition.CenterParent;
            var leiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var btnDatei = new SimpleButton { Text = "Excel-Liste öffnen", AutoSize = true };
            var btnImport = new SimpleButton { Text = "In den Kurs buchen", AutoSize = true };
            btnDatei.Click += (s, e) => DateiOeffnen();
            btnImport.Click += (s, e) => Importieren();
            leiste.Controls.Add(btnDatei);
            leiste.Controls.Add(btnImport);
            Controls.Add(grid);
            Controls.Add(leiste);
        }

        private void DateiOeffnen()
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                using (var stream = File.OpenRead(dialog.FileName))
                using (var mappe = new XLWorkbook(stream))
                {
                    IXLWorksheet blatt = mappe.Worksheets.First();
                    var kopf = blatt.FirstRowUsed();
                    int Spalte(string name) => kopf.CellsUsed().FirstOrDefault(c => c.GetString().Replace("-", "").Trim().Equals(name, StringComparison.OrdinalIgnoreCase))?.Address.ColumnNumber ?? 0;
                    int vorname = Spalte("Vorname"), nachname = Spalte("Nachname"), mail = Spalte("EMail");
                    var personen = new XPQuery<tblTeilnehmer>(XpoDefault.Session).ToList();
                    zeilen = blatt.RowsUsed().Where(r => r.RowNumber() > kopf.RowNumber()).Select(r => new Zeile
                    {
                        Vorname = vorname > 0 ? r.Cell(vorname).GetString().Trim() : string.Empty,
                        Nachname = nachname > 0 ? r.Cell(nachname).GetString().Trim() : string.Empty,
                        EMail = mail > 0 ? r.Cell(mail).GetString().Trim() : string.Empty
                    }).Where(z => z.Nachname.Length > 0).ToList();
                    foreach (Zeile zeile in zeilen)
                    {
                        zeile.Person = personen.FirstOrDefault(p => string.Equals(p.Vorname, zeile.Vorname, StringComparison.OrdinalIgnoreCase)
                            && string.Equals(p.Nachname, zeile.Nachname, StringComparison.OrdinalIgnoreCase)
                            && (zeile.EMail.Length == 0 || string.Equals(p.getEMail, zeile.EMail, StringComparison.OrdinalIgnoreCase)));
                        zeile.Status = zeile.Person == null ? "neu" : "vorhanden";
                    }
                }
                grid.DataSource = null;
                grid.DataSource = zeilen;
            }
        }

        private void Importieren()
        {
            if (kurs == null || zeilen.Count == 0) return;
            foreach (Zeile zeile in zeilen.Where(z => z.Status != "gebucht"))
            {
                if (zeile.Person == null) zeile.Person = NeuePerson(zeile);
                zeile.Status = KursBuchung.Buchen(kurs, zeile.Person, null, "Import aus Excel") == null ? "schon gebucht" : "gebucht";
            }
            grid.Refresh();
        }

        private static tblTeilnehmer NeuePerson(Zeile zeile)
        {
            var person = new tblTeilnehmer(XpoDefault.Session)
            {
                Vorname = zeile.Vorname,
                Nachname = zeile.Nachname,
                DisplayName = zeile.Nachname + ", " + zeile.Vorname,
                Participant = true,
                repGuid = streamHelper.getGuid()
            };
            person.Save();
            if (zeile.EMail.Length > 0)
                new tblContactDetails(XpoDefault.Session) { methodName = "E-Mail", itemContent = zeile.EMail, RefTotblTeilnehmerCD = person, repGuid = streamHelper.getGuid() }.Save();
            return person;
        }

        private class Zeile
        {
            internal tblTeilnehmer Person;

            public string Vorname { get; set; }
            public string Nachname { get; set; }
            public string EMail { get; set; }
            public string Status { get; set; }
        }
    }
}
