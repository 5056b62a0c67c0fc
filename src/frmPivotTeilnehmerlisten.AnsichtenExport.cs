/*
 * Lets users save, list and restore layouts for three pivot grids: revenue in pivotGridControl1,
 * discount cards in pivotGridControl2 and course utilization in pivotGridControlKursauslastung. It
 * also loads data into these grids, exports them to xls, computes two custom utilization summaries
 * and hands participant IDs to a map module. Each layout is stored as a centralStorageEngine
 * record, and its docExt value tells which grid the record belongs to. A save writes the layout to
 * the chosen file, builds the record from that file's name and extension plus the layout bytes
 * from GetBuffer, commits through unitOfWork1, refreshes the lists and deletes the file. The
 * double-click handlers search the collections that refreshListView fills, and refreshListView
 * runs whenever the form becomes visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.Xpo;
using MITETOR;
using K3Daten;
using K3Daten.Data;

namespace MITETOR {
    public partial class frmPivotTeilnehmerlisten : XtraForm {
        
        #region C'tor
        /*Haupt-Pivotgrid = pivotGridControl1*/




        #endregion

        private void refreshListView()
        {

            // The collection is created once against unitOfWork1 and then reused. Later calls only
            // reset the criteria and reload, so listBoxControl1_DoubleClick searches the records
            // from the latest refresh.
            if(cent==null) cent = new XPCollection<centralStorageEngine>(unitOfWork1);
            // The pattern has no wildcard characters, so it selects only records whose docExt is
            // exactly this extension. These are the revenue layouts saved by
            // btnSaveGridLayout_Click.
            cent.Criteria = CriteriaOperator.Parse("docExt like '.koChartMoney'");
            // Reload re-reads a collection that has already been loaded, which picks up records
            // committed since. The first call only loads.
            if (cent.IsLoaded) cent.Reload();
            else cent.Load();
            
            // Clearing first stops repeated refreshes from piling up duplicate entries.
            listBoxControl1.Items.Clear();
            foreach (centralStorageEngine ce in cent)
            {
                string name = ce.DocName;
                var ext = ce.docExt;
                // For example, DocName "Monat.koChartMoney" with docExt ".koChartMoney" is listed
                // as "Monat". Replace removes every occurrence of the extension, and the
                // double-click handlers strip names the same way, so the two sides compare equal.
                name = name.Replace(ext, "");
                
                listBoxControl1.Items.Add(name);
               
            }


            // The same pattern is used for discount card layouts (.koRabattCardMoney). They feed
            // listBoxRabattAnsichten and its double-click restore into pivotGridControl2.
            if (centRabatt == null) centRabatt = new XPCollection<centralStorageEngine>(unitOfWork1);
            centRabatt.Criteria = CriteriaOperator.Parse("docExt like '.koRabattCardMoney'");
            if (centRabatt.IsLoaded) centRabatt.Reload();
            else centRabatt.Load();

            listBoxRabattAnsichten.Items.Clear();
            foreach (centralStorageEngine ce in centRabatt)
            {
                string name = ce.DocName;
                var ext = ce.docExt;
                name = name.Replace(ext, "");

                listBoxRabattAnsichten.Items.Add(name);

            }

            // The same pattern is used for utilization layouts (.k3AuslastungsData). They feed
            // lstAuslastungAnsichten and its restore into pivotGridControlKursauslastung.
            if (centAuslastung == null) centAuslastung = new XPCollection<centralStorageEngine>(unitOfWork1);
            centAuslastung.Criteria = CriteriaOperator.Parse("docExt like '.k3AuslastungsData'");
            if (centAuslastung.IsLoaded) centAuslastung.Reload();
            else centAuslastung.Load();

            lstAuslastungAnsichten.Items.Clear();
            foreach (centralStorageEngine ce in centAuslastung)
            {
                string name = ce.DocName;
                var ext = ce.docExt;
                name = name.Replace(ext, "");

                lstAuslastungAnsichten.Items.Add(name);

            }
        }

        /// <summary>
        /// Serializes the grid's current layout into a byte array. The bytes become
        /// centralStorageEngine.doc and are later passed back to RestoreLayoutFromStream when a
        /// listed view is double-clicked.
        /// </summary>
        private byte[] GetBuffer(PivotGridControl grid)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                grid.SaveLayoutToStream(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Saves the revenue grid layout as a stored record.
        /// </summary>
        private void btnSaveGridLayout_Click()
        {
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                // The dialog opens in the xml folder next to the assembly.
                saveDialog.InitialDirectory = (System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml"));
                // docExt is taken from the chosen file's extension, and refreshListView lists only
                // .koChartMoney records. A record saved under any other extension is stored but
                // never listed.
                saveDialog.Filter = $"{globaleWerte.Instance().Produktname} GridTemplate (*.koChartMoney)|*.koChartMoney";
                if (saveDialog.ShowDialog(this) == DialogResult.Cancel)
                    return;
                try
                {
                    // The XML file written here only gives FileInfo a real name and extension. The
                    // stored bytes come from GetBuffer, and the file is deleted at the end.
                    pivotGridControl1.SaveLayoutToXml(saveDialog.FileName);
                    var storage = new centralStorageEngine(unitOfWork1);
                    var fi = new FileInfo(saveDialog.FileName);
                    // topic and DocName both receive the file name with its extension, for example
                    // "Monat.koChartMoney". The bare name shown in the list is derived from it
                    // during refresh.
                    storage.topic = fi.Name;
                    storage.DocName = fi.Name;
                    storage.docExt = fi.Extension;
                    storage.doc = this.GetBuffer(pivotGridControl1);
                    storage.Save();
                    // Committing before refreshListView reloads the collection means the reload
                    // already contains the new record.
                    unitOfWork1.CommitChanges();
                    this.refreshListView();
                    unitOfWork1.CommitChanges(); 
                    this.refreshListView();

                    // Any exception in this block is swallowed by the empty catch, so the delete
                    // is skipped and no message is shown.
                    fi.Delete();

                }
                catch
                {
                   
                }

            }
        }

        /// <summary>
        /// Restores a stored revenue layout into pivotGridControl1 from the bytes produced by
        /// GetBuffer.
        /// </summary>
        private void listBoxControl1_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItem == null) return;
            string name = listBoxControl1.SelectedItem.ToString();
            this.Cursor = Cursors.WaitCursor;
            // Matching compares the listed name exactly, so only the stored document whose bare
            // name equals the selected text is restored.
            foreach (centralStorageEngine ce in cent)
            {
                if (ce.DocName.Replace(ce.docExt, "") == name)
                {
                    // If several records share the same bare name, each one is applied in turn and
                    // the last in the collection decides the final layout.
                    using (MemoryStream ms = new MemoryStream(ce.doc))
                    {
                        pivotGridControl1.RestoreLayoutFromStream(ms);
                        ms.Close();
                        ms.Dispose();
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the activated discount cards into pivotGridControl2 after filling in readable
        /// location and room names. lblLoadData_Click performs the same steps.
        /// </summary>
        private void barButtonItemRabattkartenLaden_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            
            // If the box was unchecked, this raises chkAuswahlAlsGraphik_CheckedChanged, so the
            // chart then draws only the selected cells.
            chkAuswahlAlsGraphik.Checked = true;
            dtRabattkarten = HelperClassStreamHelper.dtMapAktivierteRabattkarten();

            foreach (DataRow dr in dtRabattkarten.Rows)
            {

                string ortName = string.Empty;
                string raumName = string.Empty;
                // TryGetValue sets the out value to null when the key is missing, which overwrites
                // the empty-string start value. For example, a KursOrtID of 7 that is not in
                // dictKursorte gives Kursort "NN". A key stored with a null value also gives "NN".
                dictKursorte.TryGetValue(dr["KursOrtID"].ToString(), out ortName);

                if (ortName == null) dr["Kursort"] = "NN";
                else dr["Kursort"] = ortName;

                // The room lookup works the same way, keyed by the column spelled
                // KursORtDetailsID.
                dictKursOrtDetails.TryGetValue(dr["KursORtDetailsID"].ToString(), out raumName);

                if (raumName == null) dr["Kursraum"] = "NN";
                else dr["Kursraum"] = raumName;
            }


            // The table is bound only after every row has its names, so the grid never shows the
            // raw IDs unfilled.
            pivotGridControl2.DataSource = dtRabattkarten;
            this.Cursor = Cursors.Default;
        }

        private void chkAuswahlAlsGraphik_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the chart is fed only the selected pivot cells; when unchecked, it is
            // fed all cells.
            pivotGridControl2.OptionsChartDataSource.SelectionOnly = chkAuswahlAlsGraphik.Checked;
        }

        private void chkAchsenVertauschen_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles whether the chart builds its series from pivot columns or from pivot rows.
            pivotGridControl2.OptionsChartDataSource.ProvideDataByColumns = chkAchsenVertauschen.Checked;
        }

        /// <summary>
        /// Saves the discount grid layout as a .koRabattCardMoney record, using the same steps as
        /// btnSaveGridLayout_Click.
        /// </summary>
        private void barButtonItemRabattkartenAnsichtSpeichern_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.InitialDirectory = (System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml"));
                saveDialog.Filter = $"{globaleWerte.Instance().Produktname} GridTemplate (*.koRabattCardMoney)|*.koRabattCardMoney";
                if (saveDialog.ShowDialog(this) == DialogResult.Cancel)
                    return;
                try
                {
                    pivotGridControl2.SaveLayoutToXml(saveDialog.FileName);
                    var storage = new centralStorageEngine(unitOfWork1);
                    var fi = new FileInfo(saveDialog.FileName);
                    storage.topic = fi.Name;
                    storage.DocName = fi.Name;
                    storage.docExt = fi.Extension;
                    storage.doc = this.GetBuffer(pivotGridControl2);
                    storage.Save();
                    unitOfWork1.CommitChanges();
                    this.refreshListView();
                    unitOfWork1.CommitChanges();
                    this.refreshListView();

                    fi.Delete();

                }
                catch
                {
                   
                }

            }
        }

        /// <summary>
        /// Restores a stored discount layout into pivotGridControl2 by matching its bare name, as
        /// the revenue list does.
        /// </summary>
        private void listBoxRabattAnsichten_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxRabattAnsichten.SelectedItem == null) return;
            string name = listBoxRabattAnsichten.SelectedItem.ToString();
            this.Cursor = Cursors.WaitCursor;
            foreach (centralStorageEngine ce in centRabatt)
            {
                if (ce.DocName.Replace(ce.docExt, "") == name)
                {
                    using (MemoryStream ms = new MemoryStream(ce.doc))
                    {
                        pivotGridControl2.RestoreLayoutFromStream(ms);
                        ms.Close();
                        ms.Dispose();
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Every time the form becomes visible, the revenue grid is rebound and all three layout
        /// lists are reloaded. This is what fills the collections the double-click handlers search.
        /// </summary>
        private void frmPivotTeilnehmerlisten_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Entries flagged entwertet are left out. ToList takes a snapshot, so later
                // changes to cashWrapperList appear only when the form is shown again.
                var unstornierteTermine = CashLoaders.Instance().cashWrapperList.Where(c => !c.entwertet);
                pivotGridControl1.DataSource = unstornierteTermine.ToList();
                // Switches the chart's series template to a bar view.
                chartControl1.SeriesTemplate.ChangeView(DevExpress.XtraCharts.ViewType.Bar);
                this.refreshListView();
            }
        }

        /// <summary>
        /// Routes the label click to the revenue save flow.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            btnSaveGridLayout_Click();
        }

        /// <summary>
        /// Repeats the discount layout save from
        /// barButtonItemRabattkartenAnsichtSpeichern_ItemClick step for step.
        /// </summary>
        private void lblSaveRabattkartenAnsicht_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.InitialDirectory = (System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml"));
                saveDialog.Filter = $"{globaleWerte.Instance().Produktname} GridTemplate (*.koRabattCardMoney)|*.koRabattCardMoney";
                if (saveDialog.ShowDialog(this) == DialogResult.Cancel)
                    return;
                try
                {
                    pivotGridControl2.SaveLayoutToXml(saveDialog.FileName);
                    var storage = new centralStorageEngine(unitOfWork1);
                    var fi = new FileInfo(saveDialog.FileName);
                    storage.topic = fi.Name;
                    storage.DocName = fi.Name;
                    storage.docExt = fi.Extension;
                    storage.doc = this.GetBuffer(pivotGridControl2);
                    storage.Save();
                    unitOfWork1.CommitChanges();
                    this.refreshListView();
                    unitOfWork1.CommitChanges();
                    this.refreshListView();

                    fi.Delete();

                }
                catch
                {
                   
                }

            }
        }

        /// <summary>
        /// Reloads the discount card data in the same way as
        /// barButtonItemRabattkartenLaden_ItemClick.
        /// </summary>
        private void lblLoadData_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            chkAuswahlAlsGraphik.Checked = true;
            dtRabattkarten = HelperClassStreamHelper.dtMapAktivierteRabattkarten();

            foreach (DataRow dr in dtRabattkarten.Rows)
            {

                string ortName = string.Empty;
                string raumName = string.Empty;
                dictKursorte.TryGetValue(dr["KursOrtID"].ToString(), out ortName);

                if (ortName == null) dr["Kursort"] = "NN";
                else dr["Kursort"] = ortName;

                dictKursOrtDetails.TryGetValue(dr["KursORtDetailsID"].ToString(), out raumName);

                if (raumName == null) dr["Kursraum"] = "NN";
                else dr["Kursraum"] = raumName;
            }


            pivotGridControl2.DataSource = dtRabattkarten;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Exports the discount grid to an xls file and can open it afterwards.
        /// </summary>
        private void lblExportRabatteNachExcel_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.InitialDirectory = (System.IO.Path.Combine(streamHelper.AssemblyDirectory, "documents"));
                // The date text depends on the current culture. Dots are removed so that a dotted
                // short date becomes a run of digits, while any other separators stay in place.
                string d = DateTime.Today.ToShortDateString();
                d = d.Replace(".", "");

                sfd.FileName = "Rabattkartenauswertung " + d + ".xls";
                // Any result other than OK ends the method before anything is exported.
                if (sfd.ShowDialog(this) != DialogResult.OK) return;
                pivotGridControl2.ExportToXls(sfd.FileName);

                // The question is asked only after the file has been written. Answering Yes starts
                // a process on the exported file name so the file opens.
                if (XtraMessageBox.Show(this, TLS_Dokumentoeffnen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) return;
                System.Diagnostics.Process p19 = new System.Diagnostics.Process();
                p19.StartInfo.FileName = sfd.FileName;
                p19.Start();
            }
        }

        /// <summary>
        /// Exports the revenue grid in the same way, under a different default name.
        /// </summary>
        private void lblExportUmsatzNachExcel_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.InitialDirectory = (System.IO.Path.Combine(streamHelper.AssemblyDirectory, "documents"));
                string d = DateTime.Today.ToShortDateString();
                d = d.Replace(".", "");

                sfd.FileName = "Umsatz Auswertung " + d + ".xls";
                if (sfd.ShowDialog(this) != DialogResult.OK) return;
                pivotGridControl1.ExportToXls(sfd.FileName);

                if (XtraMessageBox.Show(this, TLS_Dokumentoeffnen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) return;
                System.Diagnostics.Process p19 = new System.Diagnostics.Process();
                p19.StartInfo.FileName = sfd.FileName;
                p19.Start();
            }
        }

        /// <summary>
        /// Loads attendance data into the utilization grid while a wait form is shown.
        /// </summary>
        private void labelControl1_Click(object sender, EventArgs e)
        {
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            data.loadAnwesenheiten();
            // The visibility check is repeated after loading, so a wait form exists for the
            // description set next even if none is visible at that point.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_PivotGrid);

            pivotGridControlKursauslastung.DataSource = data.AnwesenheitsList;

            pivotGridControlKursauslastung.ResumeLayout();
            // The wait form is closed only when one is showing, which avoids closing a form that
            // is not open.
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        private void chkNurAuswahlAuslastung_CheckedChanged(object sender, EventArgs e)
        {
            // Works like chkAuswahlAlsGraphik_CheckedChanged, but for the utilization grid.
            pivotGridControlKursauslastung.OptionsChartDataSource.SelectionOnly = chkNurAuswahlAuslastung.Checked;

        }

        private void chkAchsenAuslastung_CheckedChanged(object sender, EventArgs e)
        {
            // Works like chkAchsenVertauschen_CheckedChanged, but for the utilization grid.
            pivotGridControlKursauslastung.OptionsChartDataSource.ProvideDataByColumns = chkAchsenAuslastung.Checked;
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the utilization grid layout as a .k3AuslastungsData record, using the same save
        /// steps as the other grids.
        /// </summary>
        private void lblSaveAuslastungAnsicht_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.InitialDirectory = (System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml"));
                saveDialog.Filter = $"{globaleWerte.Instance().Produktname} GridTemplate (*.k3AuslastungsData)|*.k3AuslastungsData";
                if (saveDialog.ShowDialog(this) == DialogResult.Cancel)
                    return;
                try
                {
                    pivotGridControlKursauslastung.SaveLayoutToXml(saveDialog.FileName);
                    var storage = new centralStorageEngine(unitOfWork1);
                    var fi = new FileInfo(saveDialog.FileName);
                    storage.topic = fi.Name;
                    storage.DocName = fi.Name;
                    storage.docExt = fi.Extension;
                    storage.doc = this.GetBuffer(pivotGridControlKursauslastung);
                    storage.Save();
                    unitOfWork1.CommitChanges();
                    this.refreshListView();
                    unitOfWork1.CommitChanges();
                    this.refreshListView();

                    fi.Delete();

                }
                catch
                {
                   
                }

            }
        }

        /// <summary>
        /// Restores a stored utilization layout by matching its bare name. Unlike the other restore
        /// handlers, it does not show a wait cursor.
        /// </summary>
        private void lstAuslastungAnsichten_DoubleClick(object sender, EventArgs e)
        {
            if (lstAuslastungAnsichten.SelectedItem == null) return;
            string name = lstAuslastungAnsichten.SelectedItem.ToString();
            foreach (centralStorageEngine ce in centAuslastung)
            {
                if (ce.DocName.Replace(ce.docExt, "") == name)
                {
                    using (MemoryStream ms = new MemoryStream(ce.doc))
                    {
                        pivotGridControlKursauslastung.RestoreLayoutFromStream(ms);
                        ms.Close();
                        ms.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Exports the utilization grid to xls, with the same date naming and open prompt as the
        /// other exports.
        /// </summary>
        private void lblExportAuslastung_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.InitialDirectory = (System.IO.Path.Combine(streamHelper.AssemblyDirectory, "documents"));
                string d = DateTime.Today.ToShortDateString();
                d = d.Replace(".", "");

                sfd.FileName = "Auslastungsauswertung " + d + ".xls";
                if (sfd.ShowDialog(this) != DialogResult.OK) return;
                pivotGridControlKursauslastung.ExportToXls(sfd.FileName);

                if (XtraMessageBox.Show(this, TLS_Dokumentoeffnen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) return;
                System.Diagnostics.Process p19 = new System.Diagnostics.Process();
                p19.StartInfo.FileName = sfd.FileName;
                p19.Start();
            }
        }

        /// <summary>
        /// Copies drill-down records into a DataTable. Columns are taken from the ITypedList
        /// property descriptors (name and type), and each drill-down row then yields one table row.
        /// A source that does not implement ITypedList gives an empty table with no columns.
        /// </summary>
        protected System.Data.DataTable ConvertPivotDrillDownDataSourceToDataTable(DevExpress.XtraPivotGrid.PivotDrillDownDataSource source)
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            System.ComponentModel.ITypedList typedList = source as System.ComponentModel.ITypedList;
            if (typedList == null)
                return dataTable;

            foreach (System.ComponentModel.PropertyDescriptor property in
                typedList.GetItemProperties(null))
                dataTable.Columns.Add(property.Name, property.PropertyType);
            // Values are gathered in the order of the table's columns, so the array matches
            // Rows.Add, which assigns values by position.
            for (int i = 0; i < source.RowCount; i++)
            {
                System.Collections.Generic.List<object> values =
                    new System.Collections.Generic.List<object>();

                foreach (DataColumn column in dataTable.Columns)
                    values.Add(source.GetValue(i, column.ColumnName));

                dataTable.Rows.Add(values.ToArray());
            }
            
           return dataTable;
        }
        /// <summary>
        /// Collects the distinct TNID values behind pivotGridControl1 and opens the map module for
        /// them.
        /// </summary>
        private void lblShowInMap_Click(object sender, EventArgs e)
        {
             // The parameterless drill-down source covers the grid's underlying records, not only
             // the selected cells.
             DataTable dtVorhandenerTeilnehmerliste = ConvertPivotDrillDownDataSourceToDataTable(pivotGridControl1.CreateDrillDownDataSource());

            // Clearing the list first means only participants from this grid reach the map.
            data.KartenAdressen.Clear();
            foreach (System.Data.DataRow dr in dtVorhandenerTeilnehmerliste.Rows)
            {
                // The Contains check keeps each ID unique, so a participant appearing in three
                // rows is added once. A TNID that is empty or not numeric makes Convert.ToInt32
                // throw a FormatException.
                if (!data.KartenAdressen.Contains(Convert.ToInt32(dr["TNID"].ToString())))
                    data.KartenAdressen.Add(Convert.ToInt32(dr["TNID"].ToString()));
            }

            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            // The second description replaces the first right away, so only the map-related text
            // stays visible.
            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);
            splashScreenManager1.SetWaitFormDescription(TLS_DatenwerdenaufbereitetKarte);
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.centralMappingModul>(this);
            // The wait form is closed only after GoTo has returned.
            splashScreenManager1.CloseWaitForm();

        }

        private void pivotGridControlKursauslastung_CustomUnboundFieldData(object sender, DevExpress.XtraPivotGrid.CustomFieldDataEventArgs e)
        {

        }

        /// <summary>
        /// Computes the custom summaries for the utilization grid from each cell's drill-down rows.
        /// fieldCalculatedMaxTN gives the total capacity, counting each timeline ID once.
        /// fieldAuslastung gives the participant total divided by that capacity.
        /// </summary>
        private void pivotGridControlKursauslastung_CustomSummary(object sender,
            PivotGridCustomSummaryEventArgs e)
        {
            PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
            // Rows repeat the same timeline entry, so its capacity is counted only the first time
            // its ID appears. The casts unbox directly and therefore require the stored values to
            // be int.
            List<int> processedIDs = new List<int>();
             // A cell with no underlying rows returns early and keeps its default value.
             if(ds.RowCount==0)return;
             if (e.DataField == fieldCalculatedMaxTN)
             {
                 int maxTnOverall = 0;
                 for (int i = 0; i < ds.RowCount; i++)
                 {
                     PivotDrillDownDataRow row = ds[i];
                     // For example, rows with timeline IDs 4, 4 and 9 and maxTN values 10, 10 and
                     // 12 give a capacity of 10 + 12 = 22.
                     if (!processedIDs.Contains((int)row[fieldTimelineID]))
                     {
                         maxTnOverall = (int)row[maxTN] + maxTnOverall;
                         processedIDs.Add((int)row[fieldTimelineID]);
                     }
                 }
                 e.CustomValue = maxTnOverall;
             }
             if (e.DataField == fieldAuslastung)
             {
                 int maxTnOverall = 0;
                 int tnTotalOverall = 0;
                 for (int i = 0; i < ds.RowCount; i++)
                 {
                     PivotDrillDownDataRow row = ds[i];
                     if (!processedIDs.Contains((int)row[fieldTimelineID]))
                     {
                         maxTnOverall = (int)row[maxTN] + maxTnOverall;
                         processedIDs.Add((int)row[fieldTimelineID]);
                     }

                     // Participants are summed over every row, with no deduplication by timeline.
                     tnTotalOverall = (int)row[tnTotal] + tnTotalOverall;
                 }
                 // Using the rows above with tnTotal 3, 5 and 6, the result is 14 / 22 ≈ 0.636. A
                 // capacity of 0 is replaced by 1, so the result then equals the participant
                 // total.
                 decimal ergebnis = Convert.ToDecimal(tnTotalOverall) / Convert.ToDecimal(maxTnOverall ==0 ? 1:maxTnOverall);
                 e.CustomValue = ergebnis;
    
             }
        }

        /// <summary>
        /// Releases the designer-created components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
