/*
 * Splits the CAMT entries held in camtToClassStorage into those matched to a cash record and those
 * not, shows each set in its own grid, and on "Übernehmen" marks every matched cash record as
 * paid. The constructor fills assignedList, which btn_Click later reads, so the button acts only
 * on matches found when the form was built.
 */
using MITETOR.CAMTclasses;
using K3Daten;
using K3Daten.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.helperForms
{
    public partial class CAMT52Editor : DevExpress.XtraEditors.XtraForm
    {
        private readonly List<camt52ToClassConverter> assignedList = new List<camt52ToClassConverter>();
        private readonly List<camt52ToClassConverter> unassignedList = new List<camt52ToClassConverter>();

        public CAMT52Editor(Document storage, List<Document> listall)
        {
            InitializeComponent();

            K3Daten.LocalizeExtension.LocalizeNow(this);

            // An entry counts as matched only if its state is "CRDT", its endToEnd is not empty,
            // and a cash wrapper carries the same reference; any other entry goes to the
            // unassigned grid.
            foreach (camt52ToClassConverter camt in camtToClassStorage.storage)
            {
                if (camt.state == "CRDT" && !String.IsNullOrEmpty(camt.endToEnd))
                {
                    // If several wrappers share the reference, the first one in cashWrapperList is
                    // used.
                    cashTermineWrapper ct = CashLoaders.Instance().cashWrapperList.Where(c => c.EndToEndReference == camt.endToEnd).FirstOrDefault();
                    if (ct != null)
                    {
                        camt.assignedCustomersName = ct.DislplayNameKunde;
                        camt.assignedInvoiceNumber = ct.GroupForSummaryInt.ToString();
                        camt.DatensatzCashWrapper = ct;

                        assignedList.Add(camt);
                    }
                    else
                        unassignedList.Add(camt);
                }
                else
                    unassignedList.Add(camt);
            }

            gridAssignedInvoices.DataSource = assignedList;
            gridControl1.DataSource = unassignedList;
        }

        public CAMT52Editor()
        {
        }

        private void btn_Click(object sender, EventArgs e)
        {
            foreach (camt52ToClassConverter camt in assignedList)
            {
                // The record is saved before updateCashTerminToWrapper runs, so the wrapper
                // receives the record with the new paid date.
                tblCashTermine termin = camt.DatensatzCashWrapper.Datensatz;
                termin.isProcessedCashTermine = true;
                termin.bezahltAm = camt.valutaDate;
                termin.Save();

                K3Daten.Data.CashLoaders.updateCashTerminToWrapper(camt.DatensatzCashWrapper, termin);
            }
        }
    }
}
