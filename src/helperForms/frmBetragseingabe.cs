using DevExpress.XtraEditors;

namespace MITETOR.helperForms
{
    /// <summary>Asks for an amount (a part payment, the amount of a split invoice or of a credit note).</summary>
    public class frmBetragseingabe : PlainDialog
    {
        readonly LabelControl lblHinweis;
        readonly SpinEdit spinBetrag;

        public frmBetragseingabe()
            : base("Betrag", 320)
        {
            lblHinweis = AddLabel(string.Empty);
            spinBetrag = AddRow(new SpinEdit());
            spinBetrag.Properties.IsFloatValue = true;
            spinBetrag.Properties.MaxValue = decimal.MaxValue;
            spinBetrag.Properties.MinValue = decimal.MinValue;
            AddButtons();
        }

        /// <summary>The amount the entry starts from (the open or original amount).</summary>
        public decimal OriginalBetrag { get; set; }

        /// <summary>The entered amount.</summary>
        public decimal NeuerBetrag
        {
            get { return spinBetrag.Value; }
        }

        /// <summary>The entered amount, read as a part payment.</summary>
        public decimal AngezahlterBetrag
        {
            get { return spinBetrag.Value; }
        }

        public void loadForm()
        {
            lblHinweis.Text = string.Format("Betrag (bisher {0:N2})", OriginalBetrag);
            spinBetrag.Value = OriginalBetrag;
        }

        public void loadFormGutschrift()
        {
            lblHinweis.Text = string.Format("Betrag der Gutschrift (höchstens {0:N2})", OriginalBetrag);
            spinBetrag.Value = OriginalBetrag;
        }
    }

    /// <summary>Asks for a new amount in place of the given one.</summary>
    public class frmBetragseingabeDecimal : frmBetragseingabe
    {
    }
}
