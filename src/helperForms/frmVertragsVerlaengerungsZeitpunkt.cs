/*
 * Offers three ways to time a cancellation and records the pick in Selection; the date choice uses
 * a date from Datumsliste. The caller fills Datumsliste, then calls loadDatumsliste so the combo
 * entries line up with the list by index. RueckgabeDatum relies on that alignment.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MITETOR.helperForms
{
    /// <summary>Asks when a contract is cancelled: at its end, at once, or on one of the listed dates.</summary>
    public class frmVertragsVerlaengerungsZeitpunkt : PlainDialog
    {
        public enum Kuendigungszeitpunkt
        {
            ZumAblaufKuendigen,
            SofortKuendigen,
            speziellesDatum
        }

        readonly ComboBoxEdit cmbDatum;

        public frmVertragsVerlaengerungsZeitpunkt()
            : base("Zeitpunkt der Kündigung", 340)
        {
            AddChoice("Zum Vertragsablauf kündigen", () => Selection = Kuendigungszeitpunkt.ZumAblaufKuendigen);
            AddChoice("Sofort kündigen", () => Selection = Kuendigungszeitpunkt.SofortKuendigen);
            AddLabel("Zu folgendem Termin kündigen:");
            cmbDatum = AddRow(new ComboBoxEdit());
            cmbDatum.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Disabled until a date is picked, so speziellesDatum cannot be chosen without a date.
            var zumDatum = AddChoice("Zum gewählten Termin kündigen", () => Selection = Kuendigungszeitpunkt.speziellesDatum);
            cmbDatum.SelectedIndexChanged += (s, e) => zumDatum.Enabled = cmbDatum.SelectedIndex >= 0;
            zumDatum.Enabled = false;
            AddCancelButton();
        }

        /// <summary>The dates offered for a cancellation on a date.</summary>
        public List<DateTime> Datumsliste { get; } = new List<DateTime>();

        /// <summary>
        /// Starts as ZumAblaufKuendigen, the enum's zero value, until a choice sets it.
        /// </summary>
        public Kuendigungszeitpunkt Selection { get; private set; }

        /// <summary>The chosen date (with speziellesDatum).</summary>
        public DateTime RueckgabeDatum
        {
            // Returns DateTime.MinValue when no date is selected.
            get { return cmbDatum.SelectedIndex >= 0 ? Datumsliste[cmbDatum.SelectedIndex] : DateTime.MinValue; }
        }

        /// <summary>
        /// Call this again after changing Datumsliste, so the indices still match.
        /// </summary>
        public void loadDatumsliste()
        {
            cmbDatum.Properties.Items.Clear();
            foreach (DateTime datum in Datumsliste)
                cmbDatum.Properties.Items.Add(datum.ToString("dd.MM.yyyy HH:mm"));
        }
    }
}
