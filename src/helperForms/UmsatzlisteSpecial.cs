/*
 * Lets the user give several invoice items one new shared group number. The grid shows only those
 * wrappers from the passed list whose docID is 0. The user drags rows from the grid onto the list
 * box; MouseDown records where the press happened and MouseMove starts the drag. Each drop adds
 * the focused row to collectedData. The OK button then assigns one freshly drawn group number to
 * every collected item and saves each record.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using MITETOR.classes;
using System.Data;
using DevExpress.XtraPrinting;
using System.Linq;
using System.Drawing;

using K3Daten.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using K3Daten;

namespace MITETOR.helperForms
{
    public partial class UmsatzlisteSpecial : XtraForm
    {
        /// <summary>
        /// Set on every mouse press in the grid and read by MouseMove to tell whether a drag
        /// started on a data row.
        /// </summary>
        private GridHitInfo hitInfoKursliste;
        private static string TLS_Veraenderungdurchfuehren = "Möchten Sie die Veränderung wirklich durchführen?";

        List<cashTermineWrapper> internalList = new List<cashTermineWrapper>();
        /// <summary>
        /// Items dropped onto the list box, kept free of duplicate AutoIDCashTermin values.
        /// </summary>
        List<cashTermineWrapper> collectedData = new List<cashTermineWrapper>();

        public UmsatzlisteSpecial()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);    
        }
        public UmsatzlisteSpecial(List<cashTermineWrapper> list)
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            internalList = list;
            // Binds a filtered copy, so internalList itself is never the grid's data source.
            this.dGVOP.DataSource = internalList.Where(x => x.docID == 0).ToList();
        }

        private void dGVOP_DragDrop(object sender, DragEventArgs e)
        {
           
        }

        private void dGVOP_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void dGVOP_MouseDown(object sender, MouseEventArgs e)
        {
            hitInfoKursliste = gridOP.CalcHitInfo(new Point(e.X, e.Y));
        }

        private void dGVOP_MouseMove(object sender, MouseEventArgs e)
        {
            if (hitInfoKursliste == null) return;
            if (e.Button == MouseButtons.Left)
            {
                // A press on a column header or the group panel never starts a drag.
                if (hitInfoKursliste.InColumn | hitInfoKursliste.InGroupPanel) { return; }
                // The rectangle is centred on the press point. With a 4x4 drag size and a press at
                // (100,50), it spans (98,48) to (102,52), so moving to (103,50) starts the drag.
                Rectangle dragRect = new Rectangle(new Point(hitInfoKursliste.HitPoint.X - SystemInformation.DragSize.Width / 2, hitInfoKursliste.HitPoint.Y - SystemInformation.DragSize.Height / 2), SystemInformation.DragSize);
                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // GetRow returns null for a group row, and DataRow then yields an empty
                    // string.
                    String text = DataRow((cashTermineWrapper)gridOP.GetRow(hitInfoKursliste.RowHandle));
                    dGVOP.DoDragDrop(text, DragDropEffects.Copy);
                }
            }
            else if (e.Button == MouseButtons.None) return;
        }

        string DataRow(cashTermineWrapper dr)
        {
            if (dr != null)
            {
                return dr.DislplayNameKunde;
            }

            return string.Empty;
        }

        private void lstInvoiceCollectionToChange_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void lstInvoiceCollectionToChange_DragDrop(object sender, DragEventArgs e)
        {
            // The dropped text is not read; the grid's focused row decides what is added.
            var selection = (cashTermineWrapper)gridOP.GetRow(gridOP.FocusedRowHandle);
            if (selection == null) return;
            if (collectedData.Where(x=>x.AutoIDCashTermin == selection.AutoIDCashTermin).Count() > 0) return;
            // The list is rebuilt from collectedData on each drop, showing each item's current
            // group number.
            lstInvoiceCollectionToChange.Items.Clear();
            collectedData.Add(selection);

            foreach (var item in collectedData)
            {
                lstInvoiceCollectionToChange.Items.Add(item.GroupForSummaryInt.ToString());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if(XtraMessageBox.Show(this,UmsatzlisteSpecial.TLS_Veraenderungdurchfuehren,K3Daten.TranslationStrings.TLS_MessageBoxTitleQ,MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int groupid = K3Daten.HelperClassStreamHelper.CashNummernCheck();
                if (publicProperties.Instance().PropertiesClass.NutzeErweiterteRechnungsnummerGenerierung == false) groupid = K3Daten.HelperClassStreamHelper.CashNummernCheck();
                else groupid = K3Daten.HelperClassStreamHelper.CashNummernCheck(Convert.ToInt32(DateTime.Today.ToString("yy")), 0);
                foreach (cashTermineWrapper item in collectedData)
                {
                    // Appends the previous number with no separator, so note "X" in group 17
                    // becomes "XoldRE:17".
                    item.Buchungsvermerk = item.Buchungsvermerk + "oldRE:" + item.GroupForSummaryInt.ToString();
                    item.GroupForSummaryInt = groupid;

                    // Both the wrapper and its record get the new values, but only the record is
                    // saved.
                    item.Datensatz.BuchungsvermerkLong = item.Buchungsvermerk;
                    item.Datensatz.GroupForSummaryInt = groupid;

                    item.Datensatz.Save();
                }
                // Answering No leaves the form open with collectedData unchanged.
                this.DialogResult = DialogResult.OK;
            }



        }
    }
}
