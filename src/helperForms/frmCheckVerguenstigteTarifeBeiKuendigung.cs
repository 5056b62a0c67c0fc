/*
 * Shows the sibling contracts of a cancelled family-discount contract as a checklist, each ticked
 * when it currently has the discounted price. On OK, each tick is written back to its contract and
 * the contract is saved. loadForm must run before the dialog is shown, because it fills the
 * contract list and the checklist side by side.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// A contract with a family discount is cancelled: lets the user choose which of the sibling
    /// contracts keep the discounted price. On OK the choice is saved.
    /// </summary>
    public class frmCheckVerguenstigteTarifeBeiKuendigung : PlainDialog
    {
        readonly CheckedListBox lstTarife;
        /// <summary>
        /// Kept in the same order as the checklist items, so item i belongs to tarife[i]; Accept
        /// relies on this.
        /// </summary>
        readonly List<tblTarifeTeilnehmer> tarife = new List<tblTarifeTeilnehmer>();

        public frmCheckVerguenstigteTarifeBeiKuendigung()
            : base("Vergünstigte Tarife prüfen", 460)
        {
            AddLabel("Welche Verträge behalten den vergünstigten Preis?");
            lstTarife = AddRow(new CheckedListBox { CheckOnClick = true }, 240);
            AddButtons();
        }

        public void loadForm(IEnumerable<tblTarifeTeilnehmer> geschwister, Session session)
        {
            tarife.Clear();
            lstTarife.Items.Clear();
            foreach (tblTarifeTeilnehmer tarif in geschwister)
            {
                tarife.Add(tarif);
                lstTarife.Items.Add((tarif.RefToTeilnehmer?.DisplayName ?? string.Empty) + " – " + (tarif.RefIDToTarif?.Description ?? tarif.Description), tarif.verguenstigterPreis);
            }
        }

        protected override bool Accept()
        {
            // Every listed contract is saved, ticked or not; with no contracts nothing is saved
            // and OK still succeeds.
            for (int i = 0; i < tarife.Count; i++)
            {
                tarife[i].verguenstigterPreis = lstTarife.GetItemChecked(i);
                tarife[i].Save();
            }
            return true;
        }
    }
}
