using DevExpress.XtraEditors;

namespace MITETOR.helperForms
{
    /// <summary>Asks for a whole number (the caller's Text says which).</summary>
    public class changeZahl : PlainDialog
    {
        readonly SpinEdit spinZahl;

        public changeZahl()
            : base("Anzahl", 300)
        {
            spinZahl = AddRow(new SpinEdit());
            spinZahl.Properties.IsFloatValue = false;
            spinZahl.Properties.MaxValue = int.MaxValue;
            AddButtons();
        }

        /// <summary>The number: set before loadForm, read after OK.</summary>
        public int textFuerBox { get; set; }

        public void loadForm()
        {
            spinZahl.Value = textFuerBox;
        }

        protected override bool Accept()
        {
            textFuerBox = (int)spinZahl.Value;
            return true;
        }
    }
}
