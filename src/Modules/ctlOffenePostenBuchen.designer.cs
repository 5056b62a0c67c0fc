using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSplashScreen;
using System;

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
    }
}
