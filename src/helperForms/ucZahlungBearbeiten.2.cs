using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using KursOrganizer;
using KursOrganizer.classes;
using System.Linq;
using K3Daten;
using DevExpress.XtraEditors.Controls;

namespace MITETOR.helperForms {
    public partial class ucZahlungBearbeiten : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Opens the bank-detail dialog for the payer of this payment. Only the participant's first
        /// stored account and first address are passed in as defaults.
        /// </summary>
        private void btnKontodatenBearbeiten_Click(object sender, EventArgs e) {

            int tnid = cashTermin.Besteller.TNID;
            tblTeilnehmer t = dbLookUp.getTeilnehmerByID(tnid);
            tblKonto kc;
            if (t.TeilnehmerBank.Count > 0)
                kc = t.TeilnehmerBank[0]; 
            else
                kc = null;

            string title = "Änderung für: " + t.DisplayName + " Datum: " + cashTermin.Ausfuehrungstermin.ToShortDateString();
            using (changeZahlartOffenePosten ch = new changeZahlartOffenePosten()) {
                // Addresses are loaded explicitly so that Count reflects the stored rows before
                // the first one is used for the country code.
                t.TeilnehmerAdresse.Load();
                if (t.TeilnehmerAdresse.Count > 0) {
                    tblAdresse adresse = (tblAdresse)t.TeilnehmerAdresse[0];
                    ch.LaenderCode = adresse.Landeskennzeichen.Trim();  
                }
                ch.loadForm(cashTermin, kc, title, t);  
                if (ch.ShowDialog(this) == DialogResult.OK) {
                    
                    // The payment is saved and then reloaded, so the text boxes show the persisted
                    // values rather than the in-memory edits.
                    cashTermin.Save();
                    cashTermin.Reload();
                    this.txtKontoBLZ.Text = cashTermin.Blz;
                    this.txtKontoInhaber.Text = cashTermin.KontoInhaber;
                    this.txtKontoNummer.Text = cashTermin.Konto;
                    this.txtIBAN.Text = cashTermin.IBANKunde;

                    // Editing stays possible only while no BLZ longer than three characters is
                    // stored. After a full BLZ is saved, the button is disabled.
                    if (((cashTermin.Blz != null)) && (cashTermin.Blz.Length > 3))
                        this.btnKontodatenBearbeiten.Enabled = false;
                    else
                        this.btnKontodatenBearbeiten.Enabled = true;


                    // A newly entered account is stored for the participant only when the user
                    // confirms. It gets a fresh SEPA mandate reference dated today.
                    if (ch.ktoNew) {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Bankverbindunghinterlegen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            tblKonto kt = new tblKonto();
                            kt.Bank = ch.changedKto.Bank;
                            kt.Blz = ch.changedKto.Blz;
                            kt.Konto = ch.changedKto.Konto;
                            kt.KontoInhaber = ch.changedKto.KontoInhaber;
                            kt.RefTotblTeilnehmerKTO = t;
                            kt.IBANCode = ch.changedKto.IBANCode;
                            kt.BICCode = ch.changedKto.BICCode;
                            kt.SEPAMandatsReferenz = HelperClassStreamHelper.CreateSEPAMandatsReferenz(t);
                            kt.SEPAMandatsReferenzCreatedOn = DateTime.Today;

                            // With replication on, the record needs its repGuid before the
                            // replication entry is written, because the entry is keyed by that
                            // guid.
                            if (globaleWerte.Instance().nutzeReplikation) {
                                kt.repGuid = streamHelper.getGuid();
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TeilnehmerBank, replikationsStatus.repStatus.NeuErstellt, kt.repGuid);
                            }
                            kt.Save();
                        }
                    }
                    if (ch.KtoChanged) {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Bankdatenuebernehmen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // For a changed account, the replication entry reuses the existing
                            // repGuid and is marked as changed, not as new.
                            if (globaleWerte.Instance().nutzeReplikation) {
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TeilnehmerBank, replikationsStatus.repStatus.Geändert, ch.changedKto.repGuid);
                            }
                            ch.changedKto.Save();

                        }
                    }
                }
            }
            
            
        }

        /// <summary>
        /// Recalculation needs an invoice recipient. Without one, the user is told to pick one and
        /// the editor gets focus.
        /// </summary>
        private void lblNeuCalc_Click(object sender, EventArgs e) {
            if (leAdress.EditValue == null) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Empfaengerwaehlen);
                leAdress.Focus();
                return;
            }
            calculatePreis();
        }

        /// <summary>
        /// After saving, both calculate and save are disabled so the same item cannot be saved
        /// twice from this panel.
        /// </summary>
        private void lblSaveCalc_Click(object sender, EventArgs e) {

            saveItem();

            lblSaveCalc.Enabled = false;
            lblNeuCalc.Enabled = false;
        }

        private void lblBack_Click(object sender, EventArgs e) {
            dialogResult = true;
        }

        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        /// <summary>
        /// Checking the box lists all internal participants as possible recipients. Unchecking it
        /// goes back to the suggested recipients. The selection is cleared in both cases so a value
        /// from the other list cannot remain.
        /// </summary>
        private void checkEditShowAllAdresses_CheckedChanged(object sender, EventArgs e) {

            CheckEdit check = (CheckEdit)sender;
            if (check.Checked)
            {
                leAdress.Properties.DataSource = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern;
                leAdress.EditValue = null;

            }
            else
            {
                leAdress.EditValue = null;
                leAdress.Properties.DataSource = neueEmpfaenger.ToList();
            }

        }

        private void repositoryItemCheckEditSelect_CheckedChanged(object sender, EventArgs e) {

            DevExpress.XtraEditors.CheckEdit check = (CheckEdit)sender;
            decimal Bruttowert = 0;

            // The focused row is the one being edited, because the check editor fires before the
            // grid moves focus.
            DataRow dr = gridViewExtraKosten.GetDataRow(gridViewExtraKosten.FocusedRowHandle);

            if (check.Checked)
            {
                dr["Selected"] = true;
            }
            else
                dr["Selected"] = false;

            decimal UStwert = 0;
            // AnzahlEinheiten may be stored with a decimal comma. It is normalised to a point and
            // parsed with the invariant culture, so "2,5" reads as 2.5 whatever the UI culture is.
            string stra = dr["AnzahlEinheiten"].ToString().Replace(",",".");
            decimal anz = Convert.ToDecimal(stra, System.Globalization.CultureInfo.InvariantCulture);

            // The anzahlMinus1 column is added on first use with default false. The row helper and
            // the minus-one handler can then read it on tables that were loaded without it.
            if (!dtExtraKosten.Columns.Contains("anzahlMinus1"))
            {
                DataColumn colDozentenhonorar = new DataColumn();
                colDozentenhonorar.Caption = "anzahlMinus1";
                colDozentenhonorar.ColumnName = "anzahlMinus1";
                colDozentenhonorar.DataType = System.Type.GetType("System.Boolean");
                colDozentenhonorar.DefaultValue = false;
                dtExtraKosten.Columns.Add(colDozentenhonorar);

            }

            dr = HelperClassStreamHelper.getCalculatedDataRowExtrakosten(dr);
        }
        /// <summary>
        /// Recomputes the focused extra-cost row when "one unit less" is toggled. The charged
        /// quantity is AnzahlEinheiten minus one when checked. Example: 3 units at 10.00 gross
        /// gives Gesamtkosten 20.00 with the box checked and 30.00 without it.
        /// </summary>
        private void repositoryItemCheckEditMinus1_CheckedChanged(object sender, EventArgs e) {
            DevExpress.XtraEditors.CheckEdit check = (CheckEdit)sender;
            decimal Bruttowert = 0;

            DataRow dr = gridViewExtraKosten.GetDataRow(gridViewExtraKosten.FocusedRowHandle);

            int anzminus1 = 0;
            if (check.Checked) {
                anzminus1 = 1;
                dr["anzahlMinus1"] = true;
            }
            else
                dr["anzahlMinus1"] = false;

            decimal UStwert = 0;
            string stra = dr["AnzahlEinheiten"].ToString().Replace(",", ".");
            decimal anz = Convert.ToDecimal(stra, System.Globalization.CultureInfo.InvariantCulture);

            if (!dtExtraKosten.Columns.Contains("anzahlMinus1")) {
                DataColumn colDozentenhonorar = new DataColumn();
                colDozentenhonorar.Caption = "anzahlMinus1";
                colDozentenhonorar.ColumnName = "anzahlMinus1";
                colDozentenhonorar.DataType = System.Type.GetType("System.Boolean");
                colDozentenhonorar.DefaultValue = false;
                dtExtraKosten.Columns.Add(colDozentenhonorar);

            }

            // If Umsatzsteuer cannot be parsed, the empty catch leaves UStwert at 0 and the row is
            // calculated as if it carried no VAT.
            try {
                UStwert = HelperClassStreamHelper.getValidUST(Convert.ToDecimal(dr["Umsatzsteuer"].ToString()));
                dr["AnzahlEinheiten"] = anz;

            }
            catch {
            }

            // When the per-unit cost column is editable, the gross unit price is derived from
            // KostenJeEinheit plus VAT. Otherwise the already stored BruttoKosten is taken as
            // gross, and the VAT is not applied again.
            if (colExtraKostenJeKurseinheit.OptionsColumn.AllowEdit) {
                Bruttowert = Convert.ToDecimal(dr["KostenJeEinheit"].ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                dr["Gesamtkosten"] = enSureKomma(Convert.ToDecimal(anz - anzminus1) * BruttoNetto.getCalculatedBruttoValue(Bruttowert, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass));
                dr["BruttoKosten"] = enSureKomma(BruttoNetto.getCalculatedBruttoValue(Bruttowert, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass));
                // The rounded gross total feeds the netto calculation, so NettoGesamtPreis is
                // derived from the same rounded amount the customer sees as Gesamtkosten.
                decimal roundedGesamtkosten = HelperClassStreamHelper.checkForRoundedValue(enSureKomma((Convert.ToDecimal(anz) - anzminus1) * BruttoNetto.getCalculatedBruttoValue(Bruttowert, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass)));
                dr["NettoGesamtPreis"] = enSureKomma(BruttoNetto.getCalculatedNettoValue(roundedGesamtkosten, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass));

            }
            else {
                try {
                    Bruttowert = Convert.ToDecimal(dr["BruttoKosten"].ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                }
                catch {
                }
                // Here the unit count goes through Convert.ToInt32, so a fractional count is
                // rounded to a whole number. The netto line below uses the decimal count as is.
                dr["Gesamtkosten"] = enSureKomma(Convert.ToDecimal(Convert.ToInt32(anz) - anzminus1) * Bruttowert);
                decimal roundedGesamtkosten = HelperClassStreamHelper.checkForRoundedValue(enSureKomma((Convert.ToDecimal(anz) - anzminus1) * BruttoNetto.getCalculatedBruttoValue(Bruttowert, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass)));
                dr["NettoGesamtPreis"] = enSureKomma(BruttoNetto.getCalculatedNettoValue((Convert.ToDecimal(anz) - anzminus1) * Bruttowert, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass));
                dr["AnzahlEinheiten"] = anz;
            }

        }

        /// <summary>
        /// Runs while a new unit count is being validated. It writes the count into the row and
        /// lets the shared helper recompute the cost columns. The edit is never cancelled.
        /// </summary>
        private void repositoryItemCalcEditEinheitenanpassen_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            DevExpress.XtraEditors.CalcEdit calcE = (CalcEdit)sender;
            decimal Bruttowert = 0;
            DataRow dr = gridViewExtraKosten.GetDataRow(gridViewExtraKosten.FocusedRowHandle);

            decimal UStwert = 0;
            if (!dtExtraKosten.Columns.Contains("anzahlMinus1"))
            {
                DataColumn colDozentenhonorar = new DataColumn();
                colDozentenhonorar.Caption = "anzahlMinus1";
                colDozentenhonorar.ColumnName = "anzahlMinus1";
                colDozentenhonorar.DataType = System.Type.GetType("System.Boolean");
                colDozentenhonorar.DefaultValue = false;
                dtExtraKosten.Columns.Add(colDozentenhonorar);

            }
            try {
                UStwert = HelperClassStreamHelper.getValidUST(Convert.ToDecimal(dr["Umsatzsteuer"].ToString()));
                dr["AnzahlEinheiten"] = calcE.EditValue;
            }
            catch {
            }

            // A null EditValue would throw here. The parse happens after the try block, so a bad
            // value is not swallowed.
            string stra = calcE.EditValue.ToString().Replace(",", ".");
            decimal anz = Convert.ToDecimal(stra, System.Globalization.CultureInfo.InvariantCulture);


            dr["AnzahlEinheiten"] = anz;

            dr = HelperClassStreamHelper.getCalculatedDataRowExtrakosten(dr);
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
