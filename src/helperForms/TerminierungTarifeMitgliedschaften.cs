using System.Collections.Generic;
using System.Windows.Forms;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>Lets the user choose which dates of a course a booking covers.</summary>
    public class TerminierungTarifeMitgliedschaften : PlainDialog
    {
        readonly CheckedListBox lstTermine;
        readonly bool alleVorauswaehlen;
        readonly List<tblKursTimeline> termine = new List<tblKursTimeline>();

        /// <summary>The dates from the booking's start on are chosen at first.</summary>
        public TerminierungTarifeMitgliedschaften()
            : this(null, true)
        {
        }

        /// <param name="teil">The person booked (named in the caption).</param>
        /// <param name="alleVorauswaehlen">Whether the dates from the booking's start on are chosen at first.</param>
        public TerminierungTarifeMitgliedschaften(tblTeilnehmer teil, bool alleVorauswaehlen)
            : base("Termine auswählen" + (teil == null ? string.Empty : " für " + teil.DisplayName), 380)
        {
            this.alleVorauswaehlen = alleVorauswaehlen;
            lstTermine = AddRow(new CheckedListBox { CheckOnClick = true }, 300);
            AddButtons();
        }

        /// <summary>The chosen dates (after OK).</summary>
        public List<tblKursTimeline> selectedDays { get; } = new List<tblKursTimeline>();

        /// <param name="ab">The booking's start: dates before it are not chosen at first.</param>
        public void loadForm(IEnumerable<tblKursTimeline> angebot, System.DateTime ab = default(System.DateTime))
        {
            termine.Clear();
            lstTermine.Items.Clear();
            foreach (tblKursTimeline termin in angebot)
            {
                termine.Add(termin);
                lstTermine.Items.Add(termin.StartTime.ToString("ddd dd.MM.yyyy HH:mm") + "  " + termin.Kursname, alleVorauswaehlen && termin.StartTime.Date >= ab.Date);
            }
        }

        protected override bool Accept()
        {
            selectedDays.Clear();
            foreach (int index in lstTermine.CheckedIndices)
                selectedDays.Add(termine[index]);
            return selectedDays.Count > 0;
        }
    }
}
