using DevExpress.XtraEditors;
using MITETOR.helperForms;

namespace MITETOR
{
    /// <summary>Asks for the licence serial number; after OK <see cref="Serial"/> is what was entered (the licence check verifies it).</summary>
    public class serialInputProvider : PlainDialog
    {
        readonly TextEdit txtSerial;

        public serialInputProvider()
            : base("Seriennummer", 360)
        {
            AddLabel("Bitte geben Sie Ihre Seriennummer ein.");
            txtSerial = AddRow(new TextEdit());
            AddButtons();
        }

        public string Serial => (txtSerial.Text ?? string.Empty).Trim();

        protected override bool Accept()
        {
            return Serial.Length > 0;
        }
    }
}
