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
    /// The courses with bookings not billed yet (a running contract with no invoice entry). OK
    /// (or a double click) gives the chosen course as <see cref="SelectedData"/>.
    /// </summary>
    public class OffeneAbrechnungen : PlainDialog
    {
        readonly DataGridView grid = Tabellen.Auswahl();
        readonly List<OffeneAbrechnung> zeilen;

        public OffeneAbrechnungen()
            : base("Offene Abrechnungen", 700)
        {
            var abgerechnet = new HashSet<tblTarifeTeilnehmer>(new XPQuery<tblCashTermine>(XpoDefault.Session)
                .Where(c => !c.entwertet && c.ReferenzTeilnehmerTarif != null).Select(c => c.ReferenzTeilnehmerTarif).ToList());
            zeilen = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(v => v.GuidIDFromCourse != null && !v.QuitByCustomer).ToList()
                .Where(v => !abgerechnet.Contains(v))
                .GroupBy(v => v.GuidIDFromCourse)
                .Select(g => new OffeneAbrechnung(g.Key, g.Count()))
                .OrderBy(z => z.Beginn).ToList();
            grid.DataSource = zeilen;
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && Accept()) DialogResult = DialogResult.OK; };
            AddRow(grid, 360);
            AddButtons();
        }

        /// <summary>The course chosen (after OK).</summary>
        public OffeneAbrechnung SelectedData { get; private set; }

        protected override bool Accept()
        {
            SelectedData = grid.CurrentRow?.DataBoundItem as OffeneAbrechnung;
            return SelectedData != null;
        }
    }

    /// <summary>A course and how many of its bookings have no invoice yet.</summary>
    public class OffeneAbrechnung
    {
        public OffeneAbrechnung(tblKursTimelineMainEntry kurs, int buchungen)
        {
            KursObject = kurs;
            BuchungenOhneRechnung = buchungen;
        }

        internal tblKursTimelineMainEntry KursObject { get; }

        public string Kursnummer => KursObject.Kursnummer;
        public string Kurs => KursObject.DisplayedKursName;
        public DateTime Beginn => KursObject.StartTime;
        public int BuchungenOhneRechnung { get; }
    }
}
