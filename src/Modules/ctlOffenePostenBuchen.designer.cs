using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Linq;
using K3Daten;
using K3Daten.Data;

namespace MITETOR.Modules {
    public partial class ctlOffenePostenBuchen {
        void refreshListView() {
            if (cent == null)
                cent = new DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine>();
            cent.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("docExt like '.kogtl'");
            if (cent.IsLoaded) {
                cent.Reload();
            } else
                cent.Load();

            barKurslisteDict.Clear();
            navBarGroupAnsichten.ItemLinks.Clear();
            foreach (var item in cent) {
                string itemValue = string.Empty;
                itemValue = item.DocName.Replace(item.docExt, "");

                NavBarItem b = new NavBarItem();
                b.Tag = itemValue;
                b.Caption = itemValue;
                b.LargeImage = Properties.Resources.Arrow24;
                b.LinkClicked += new NavBarLinkEventHandler(b_LinkClicked);
                if (!barKurslisteDict.ContainsKey(itemValue))
                {
                    barKurslisteDict.Add(itemValue, itemValue);
                    navBarGroupAnsichten.ItemLinks.Add(b);
                }

            }
        }
        private void reloadCashData_CheckedChanged(object sender, EventArgs e) {

            if (this.Visible == false) return; //no point in updating data source of a invisible control

            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();

            splashScreenManager1.SetWaitFormDescription(TLS_NeueDatenausNetzwerkverarbeitet);


            int copyFocusedRowHandle = gridOP.FocusedRowHandle;

            handleDataSource(); //(re)fetch data

            genewr.RefreshDataSource(); //needed for current gridcontrol items
            gridOP.FocusedRowHandle = copyFocusedRowHandle;

            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Sorts the loaded entries (CashLoaders) into the four lists and binds them to their
        /// grids: invoices, credit notes, reminders and voided entries. Opened from another screen
        /// with a list of entry IDs, only those entries are shown. The lists keep their objects, so
        /// code that adds to them and calls RefreshDataSource stays in step.
        /// </summary>
        private void handleDataSource(refreshDAta welcheListe = refreshDAta.anderes)
        {
            List<int> auswahl = CashLoaders.Instance().listOffenePostenIDs;
            List<cashTermineWrapper> eintraege = CashLoaders.Instance().cashWrapperList
                .Where(c => globalWerte.CallerCashTermine == globaleWerte.cashTermineCaller.fromOther || auswahl.Count == 0 || auswahl.Contains(c.AutoIDCashTermin))
                .ToList();

            if (welcheListe != refreshDAta.Gutschriften)
            {
                cashREList.Clear();
                cashREList.AddRange(eintraege.Where(c => !c.entwertet && !c.IsGutschrift && c.Mahnstufe == 0));
                genewr.DataSource = cashREList;
            }
            if (welcheListe != refreshDAta.OposList)
            {
                cashGutList.Clear();
                cashGutList.AddRange(eintraege.Where(c => !c.entwertet && c.IsGutschrift));
                dGVGutschriften.DataSource = cashGutList;
            }
            if (welcheListe == refreshDAta.anderes)
            {
                cashMahnungen.Clear();
                cashMahnungen.AddRange(eintraege.Where(c => !c.entwertet && !c.IsGutschrift && c.Mahnstufe > 0));
                gridControlMahnungen.DataSource = cashMahnungen;

                cashEntwertet.Clear();
                cashEntwertet.AddRange(eintraege.Where(c => c.entwertet));
                dGVEntwertet.DataSource = cashEntwertet;
            }
        }

        /// <summary>
        /// Rebuilds the lists from the loaded entries and redraws all four grids.
        /// </summary>
        private void refreshGridData()
        {
            handleDataSource();
            genewr.RefreshDataSource();
            dGVGutschriften.RefreshDataSource();
            gridControlMahnungen.RefreshDataSource();
            dGVEntwertet.RefreshDataSource();
        }

        private void ctlOffenePostenBuchen_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            // The first showing is served by the Load handler. Later ones catch up with the
            // changes announced while the control was hidden, which reloadCashData_CheckedChanged
            // skips for an invisible control.
            if (!allreadyLoaded)
            {
                allreadyLoaded = true;
                return;
            }
            reloadCashData_CheckedChanged(sender, e);
        }
    }
}
