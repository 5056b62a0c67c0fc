using DevExpress.XtraEditors;

namespace MITETOR.helperForms
{
    /// <summary>Asks for the VAT rate to replace and the new one (in percent).</summary>
    public class VatChangerUI : PlainDialog
    {
        readonly SpinEdit spinAlt;
        readonly SpinEdit spinNeu;

        public VatChangerUI()
            : base("Umsatzsteuer ändern", 300)
        {
            AddLabel("Bisheriger Satz (%)");
            spinAlt = AddRow(new SpinEdit());
            AddLabel("Neuer Satz (%)");
            spinNeu = AddRow(new SpinEdit());
            AddRow(chkKeepBrutto);
            AddButtons();
        }

        /// <summary>Whether gross amounts stay and the net amounts are worked out anew.</summary>
        public CheckEdit chkKeepBrutto { get; } = new CheckEdit { Text = "Bruttobeträge beibehalten" };

        public decimal OldValue
        {
            get { return spinAlt.Value; }
        }

        public decimal NewVAlue
        {
            get { return spinNeu.Value; }
        }

        protected override bool Accept()
        {
            return OldValue != NewVAlue;
        }
    }
}
