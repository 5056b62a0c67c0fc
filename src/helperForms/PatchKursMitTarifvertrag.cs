using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>Lets the user pick, from a person's bookings, the course booking a contract is linked with.</summary>
    public class PatchKursMitTarifvertrag : PlainDialog
    {
        readonly DataGridView grid;
        List<BookingHistory> buchungen = new List<BookingHistory>();

        public PatchKursMitTarifvertrag()
            : base("Kursbuchung verknüpfen", 640)
        {
            grid = AddRow(Tabellen.Auswahl(), 300);
            AddButtons();
        }

        /// <summary>The chosen course booking (after OK).</summary>
        public tblTarifeTeilnehmer toBook { get; private set; }

        /// <summary>Offers the course bookings of the person's booking history.</summary>
        public void loadForm(List<BookingHistory> historie)
        {
            buchungen = historie.Where(h => h.Contract?.GuidIDFromCourse != null).ToList();
            grid.DataSource = buchungen.Select(h => new
            {
                h.Contract.Kursnummer,
                Kurs = h.Beschriftung_neu,
                Von = h.FromDate,
                Bis = h.ToDate,
                Storniert = h.Storno
            }).ToList();
        }

        protected override bool Accept()
        {
            toBook = grid.CurrentRow == null ? null : buchungen[grid.CurrentRow.Index].Contract;
            return toBook != null;
        }
    }
}
