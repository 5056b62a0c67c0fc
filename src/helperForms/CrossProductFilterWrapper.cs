/*
 * Edits a tariff's voucher code, redemption rule and validity dates in a dialog, and writes them
 * to the tariff on OK.
 */
using System;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>The voucher rules of a tariff: its code, the rule when it may be redeemed and the period it is valid in. OK saves them.</summary>
    public class CrossProductFilterWrapper : PlainDialog
    {
        readonly tblMitgliedschaft tarif;
        readonly TextEdit txtCode;
        readonly ComboBoxEdit cmbRegel;
        readonly DateEdit dateVon, dateBis;

        public CrossProductFilterWrapper(tblMitgliedschaft tarif)
            : base("Gutscheinregeln " + tarif?.Description, 360)
        {
            this.tarif = tarif;
            AddLabel("Gutscheincode");
            txtCode = AddRow(new TextEdit { Text = tarif?.VoucherCode });
            AddLabel("Einlösung");
            cmbRegel = AddRow(new ComboBoxEdit());
            // The choices are the enum values themselves, so the selection can be read back as
            // specialVoucherValidation.
            cmbRegel.Properties.Items.AddRange(Enum.GetValues(typeof(tblMitgliedschaft.specialVoucherValidation)));
            cmbRegel.EditValue = tarif?.VoucherValidation;
            AddLabel("Gültig von");
            dateVon = AddRow(new DateEdit { EditValue = tarif?.VoucherValidFrom });
            AddLabel("Gültig bis");
            dateBis = AddRow(new DateEdit { EditValue = tarif?.VoucherValidTill });
            AddButtons();
        }

        protected override bool Accept()
        {
            // With no tariff there is nothing to save, and false is returned.
            if (tarif == null) return false;
            tarif.VoucherCode = txtCode.Text;
            // The rule changes only when an enum value is selected; otherwise the stored rule
            // stays.
            if (cmbRegel.EditValue is tblMitgliedschaft.specialVoucherValidation regel) tarif.VoucherValidation = regel;
            // A cleared date edit gives null, which clears the stored date.
            tarif.VoucherValidFrom = dateVon.EditValue as DateTime?;
            tarif.VoucherValidTill = dateBis.EditValue as DateTime?;
            tarif.Save();
            return true;
        }
    }
}
