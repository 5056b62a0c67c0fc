using System;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.userControls
{
    /// <summary>
    /// Takes a cancelled or expired contract up again until a chosen end date: the cancellation is
    /// cleared and the resumption written to the contract's history. OK saves the contract.
    /// </summary>
    public class reactivateContractsWithDate : PlainDialog
    {
        readonly tblTarifeTeilnehmer vertrag;
        readonly DateEdit dateEnde;

        public reactivateContractsWithDate(tblTarifeTeilnehmer vertrag)
            : base("Vertrag reaktivieren", 320)
        {
            this.vertrag = vertrag;
            AddLabel(vertrag.RefToTeilnehmer?.DisplayName + " – " + (vertrag.RefIDToTarif?.Description ?? vertrag.Description));
            AddLabel("Vertrag läuft wieder bis");
            dateEnde = AddRow(new DateEdit { DateTime = vertrag.ToDate > DateTime.Today ? vertrag.ToDate : DateTime.Today.AddYears(1).AddDays(-1) });
            AddButtons();
        }

        protected override bool Accept()
        {
            if (dateEnde.DateTime.Date < DateTime.Today)
            {
                XtraMessageBox.Show(this, "Das Vertragsende muss in der Zukunft liegen.");
                return false;
            }
            string benutzer = Datenbank.Login.frm_login.Instance().User;
            vertrag.ToDate = dateEnde.DateTime.Date;
            vertrag.Expired = false;
            vertrag.QuitByCustomer = false;
            vertrag.ContractQuitReason = string.Empty;
            vertrag.dateQuitedOutOfConract = DateTime.MinValue;
            ContracthistoryList historie = vertrag.getContractHistory(vertrag.ContractHistory);
            historie.Data.Add(new Contracthistory
            {
                TimeStamp = DateTime.Now,
                vertragStart = vertrag.FromDate,
                vertragEnde = vertrag.ToDate,
                isKuendigung = false,
                letzteWiederaufnahmeDurch = benutzer + " + " + DateTime.Now
            });
            vertrag.setContractHistory(historie);
            vertrag.Save();
            return true;
        }
    }
}
