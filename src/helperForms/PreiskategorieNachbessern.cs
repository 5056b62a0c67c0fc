using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>Lets the user set the price category of a contract afterwards (the caller fills the list).</summary>
    public class PreiskategorieNachbessern : PlainDialog
    {
        public PreiskategorieNachbessern()
            : base("Preiskategorie nachbessern", 360)
        {
            AddLabel("Preiskategorie");
            cboPriceModell.Properties.ValueMember = nameof(priceDetails.Description);
            cboPriceModell.Properties.DisplayMember = nameof(priceDetails.Description);
            AddRow(cboPriceModell);
            AddButtons();
        }

        /// <summary>The price categories (priceDetails), keyed by their description.</summary>
        public LookUpEdit cboPriceModell { get; } = new LookUpEdit();

        protected override bool Accept()
        {
            return cboPriceModell.EditValue != null;
        }
    }
}
