using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>Asks for a voucher code and finds the voucher contract that carries it.</summary>
    public class getGutscheinCode : PlainDialog
    {
        readonly TextEdit txtCode;

        public getGutscheinCode()
            : base("Gutscheincode", 320)
        {
            AddLabel("Gutscheincode");
            txtCode = AddRow(new TextEdit());
            AddButtons();
        }

        /// <summary>The code shown in the box when the dialog opens.</summary>
        public string textFuerBox { get; set; }

        /// <summary>The voucher contract of the entered code (after OK).</summary>
        public tblTarifeTeilnehmer Gutschein { get; private set; }

        public void loadForm()
        {
            txtCode.Text = textFuerBox ?? string.Empty;
            Gutschein = null;
        }

        protected override bool Accept()
        {
            string code = txtCode.Text.Trim();
            Gutschein = code.Length == 0 ? null
                : new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).FirstOrDefault(t => t.GutscheinCode == code);
            if (Gutschein == null)
            {
                XtraMessageBox.Show(this, "Zu diesem Code gibt es keinen Gutschein.");
                return false;
            }
            return true;
        }
    }
}
