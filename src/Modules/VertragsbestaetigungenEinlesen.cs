/*
 * Lists every tblVertragsabschluss in a selection grid, highest AutoID first, and rebuilds the
 * list whenever UpdateStateOnActivate runs.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Modules
{
    /// <summary>The contract confirmations read back from the web shop: who confirmed which contract for which course.</summary>
    public class VertragsbestaetigungenEinlesen : XtraUserControl, IUpdateStateOnActivate
    {
        readonly DataGridView grid = Tabellen.Auswahl();

        public VertragsbestaetigungenEinlesen()
        {
            Text = "Vertragsbestätigungen";
            Controls.Add(grid);
            UpdateStateOnActivate();
        }

        public void UpdateStateOnActivate()
        {
            // The ordering belongs to the XPQuery and comes before ToList, and the projection runs
            // in memory afterwards. Names are joined as "last, first"; if one part is missing, the
            // comma and the other part remain.
            grid.DataSource = new XPQuery<tblVertragsabschluss>(XpoDefault.Session)
                .OrderByDescending(v => v.AutoID)
                .ToList()
                .Select(v => new
                {
                    Vertrag = v.confirmedContractID,
                    Name = v.Nachname + ", " + v.Vorname,
                    Anmelder = v.AnmelderNachname + ", " + v.AnmelderVorname,
                    v.Kursnummer,
                    Kurs = v.DisplayedKursName,
                    v.Zahlart,
                    AGB = v.AGB,
                    Mitteilung = v.Mitteilung
                })
                .ToList();
        }
    }
}
