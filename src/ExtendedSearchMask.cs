/*
 * Searches persons for the dialog. Suchen loads every person through the default XPO session,
 * keeps those whose combined text contains each entered word, and binds at most 500 of them to the
 * grid. treffer keeps the same order as the grid rows, so Accept can map the current row index
 * straight to a TNID. loadForm resets the search before each use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR
{
    /// <summary>
    /// The extended search for a person: every word entered must be found in the name, an address
    /// or the e-mail address. After OK selectedTN is the chosen person's TNID (0: none).
    /// </summary>
    public class ExtendedSearchMask : PlainDialog
    {
        readonly TextEdit txtSuche;
        readonly DataGridView grid;
        List<tblTeilnehmer> treffer = new List<tblTeilnehmer>();

        public ExtendedSearchMask()
            : base("Erweiterte Suche", 640)
        {
            AddLabel("Suchbegriffe (Name, Firma, Straße, PLZ, Ort, E-Mail)");
            txtSuche = AddRow(new TextEdit());
            txtSuche.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { Suchen(); e.SuppressKeyPress = true; } };
            var btnSuchen = AddRow(new SimpleButton { Text = "Suchen" }, 26);
            btnSuchen.Click += (s, e) => Suchen();
            grid = AddRow(Tabellen.Auswahl(), 300);
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && Accept()) DialogResult = DialogResult.OK; };
            AddButtons();
            // Without an AcceptButton, Enter in the search box runs the search through its KeyDown
            // handler instead of closing the dialog.
            AcceptButton = null;
        }

        /// <summary>The chosen person's TNID (after OK; 0 when none was chosen).</summary>
        public int selectedTN { get; private set; }

        public void loadForm()
        {
            selectedTN = 0;
            txtSuche.Text = string.Empty;
            grid.DataSource = null;
        }

        private void Suchen()
        {
            // Spaces and commas both separate words, so "Haupt, Berlin" gives two words that must
            // both be found, ignoring case.
            string[] woerter = (txtSuche.Text ?? string.Empty).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (woerter.Length == 0) return;
            // The word test runs in memory because Text is a plain method, so all persons are
            // loaded before filtering.
            treffer = new XPQuery<tblTeilnehmer>(XpoDefault.Session).ToList()
                .Where(t => woerter.All(w => Text(t).IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0))
                .OrderBy(t => t.DisplayNameReverse ?? t.DisplayName)
                .Take(500)
                .ToList();
            grid.DataSource = treffer.Select(t => new
            {
                t.TNID,
                Name = t.DisplayName,
                Anschrift = t.TeilnehmerAdresse.Count == 0 ? string.Empty : t.TeilnehmerAdresse[0].Strasse + " " + t.TeilnehmerAdresse[0].Hausnummer + ", " + t.TeilnehmerAdresse[0].PLZ + " " + t.TeilnehmerAdresse[0].Ort
            }).ToList();
        }

        private static string Text(tblTeilnehmer t)
        {
            // The address part holds street, postal code and town but no house number, so a house
            // number on its own matches nothing here.
            return string.Join(" ", new[] { t.DisplayName, t.Vorname, t.Nachname, t.getEMail }
                .Concat(t.TeilnehmerAdresse.Select(a => a.Strasse + " " + a.PLZ + " " + a.Ort)));
        }

        protected override bool Accept()
        {
            // No current row, or a row past the results, gives 0, which Accept reports as no
            // choice.
            selectedTN = grid.CurrentRow == null || grid.CurrentRow.Index >= treffer.Count ? 0 : treffer[grid.CurrentRow.Index].TNID;
            return selectedTN > 0;
        }
    }
}
