/*
 * Each constructor fills and adds only one of the two lookups; the other never joins the dialog.
 * Accept uses the lookup whose Parent is the dialog and lets OK through only when it has a value.
 * The caller then reads EditValue of that lookup.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>Lets the user pick one of several course-type shadow copies or one of a person's addresses.</summary>
    public class LookupEditSelector : PlainDialog
    {
        public enum selection
        {
            kursPoolShadowCopies,
            Adresses
        }

        /// <summary>The shadow copies to choose from (selection.kursPoolShadowCopies).</summary>
        public LookUpEdit leShadowCopies { get; } = new LookUpEdit();

        /// <summary>The addresses to choose from (selection.Adresses).</summary>
        public LookUpEdit leAdressSelector { get; } = new LookUpEdit();

        public LookupEditSelector(selection art, List<tblKursPool> schattenkopien, Session session)
            : base("Auswahl", 420)
        {
            // The value is IDKursPool and the text KursBezeichung. Copies are listed oldest
            // validFromDate first.
            leShadowCopies.Properties.ValueMember = nameof(tblKursPool.IDKursPool);
            leShadowCopies.Properties.DisplayMember = nameof(tblKursPool.KursBezeichung);
            leShadowCopies.Properties.DataSource = schattenkopien.OrderBy(k => k.validFromDate).ToList();
            AddRow(leShadowCopies);
            AddButtons();
        }

        public LookupEditSelector(selection art, int TNID, Session session)
            : base("Auswahl", 420)
        {
            // The value is the address Oid, and only the street is shown.
            leAdressSelector.Properties.ValueMember = nameof(tblAdresse.Oid);
            leAdressSelector.Properties.DisplayMember = nameof(tblAdresse.Strasse);
            // Only addresses linked to the person with this TNID.
            leAdressSelector.Properties.DataSource = new XPQuery<tblAdresse>(session)
                .Where(a => a.RefToTblTeilnehmerAd != null && a.RefToTblTeilnehmerAd.TNID == TNID).ToList();
            AddRow(leAdressSelector);
            AddButtons();
        }

        protected override bool Accept()
        {
            // Without a choice OK does nothing and shows no message.
            return (leShadowCopies.Parent == this ? leShadowCopies : leAdressSelector).EditValue != null;
        }
    }
}
