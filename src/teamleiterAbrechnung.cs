/*
 * Builds a billing overview of every date on which a course leader or assistant was booked. Lets
 * the user filter it, export or print it, and mark the filtered bookings as entered into billing.
 * Each time the control becomes visible, loadForm rebuilds dtOP from the database through the
 * central data store, binds it to the grid, refreshes the lookups and reloads the saved grid
 * layouts. The batch buttons narrow the grid to unbilled past dates that were attended or carry a
 * sickness text, export it, ask for confirmation, and then set InAbrechnungEingetragen on each
 * booking behind a grid row. Picking a month sets Startdt and Enddt, which the person lookup for
 * that month is then queried with.
 */
namespace MITETOR
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Filtering;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraSplashScreen;
    using DevExpress.Xpo;

    using K3Daten;
    using K3Daten.Data;

    public partial class teamleiterAbrechnung : XtraUserControl
    {
        /// <summary>
        /// Shared singleton; its AbrechnungsList feeds AbrechnungsListOriginal, and its
        /// copyAbrechnungsWrapper computes each overview row.
        /// </summary>
        private centralTempDataStore data = centralTempDataStore.Instance();
        private MITETOR.classes.publicProperties PropertiesK3 = MITETOR.classes.publicProperties.Instance();
        private MITETOR.classes.Benutzerrechte Rechte = MITETOR.classes.Benutzerrechte.Instance();
        private KursOrganizer.CZuschlaegeWochentage ZuschlaegeWochentage = new KursOrganizer.CZuschlaegeWochentage();
        /// <summary>
        /// Copy of data.AbrechnungsList, refilled by loadData; the person lookup and the
        /// Gebietsleiter month lookup are built from it.
        /// </summary>
        private List<abrechnungsWrapper> AbrechnungsListOriginal = new List<abrechnungsWrapper>();
        /// <summary>
        /// Stored grid layout templates (.kottl), created on first use in loadFiles and reloaded
        /// after each save or delete.
        /// </summary>
        private XPCollection<centralStorageEngine> cent;
        private DataTable dtOP = new DataTable();
        /// <summary>
        /// Only ever cleared in this code, when the paid/unpaid radio group changes.
        /// </summary>
        private DataTable dtOPToShow = new DataTable();
        private DataTable Monate = new DataTable();
        private bool lookupeditEnabled;
        /// <summary>
        /// Range of the month picked in lookUpEditSelectMonat, from the first day at midnight to
        /// the last day at 23:59; getPersonenDesMonatsFuerLookupEdit queries with it.
        /// </summary>
        private DateTime Startdt;
        private DateTime Enddt;
        private DateTime StartdtGebietsleiter;
        private DateTime EnddtGebietsleiter;

        public teamleiterAbrechnung()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Reads the sick-pay rules, fills the overview, the lookups and the saved grid layouts
        /// anew; runs each time the control is shown.
        /// </summary>
        private void loadForm()
        {
            ZuschlaegeWochentage = ladeZuschlaegeWochentage();
            // dtOP is rebuilt completely and rebound on each showing, so bookings changed
            // elsewhere appear without a manual refresh.
            dtOP = createdtOP();
            dGVOP.DataSource = dtOP;
            loadData();
            loadFiles();
        }

        /// <summary>
        /// The sick-pay rules as the settings screen saves them (xml\Wochentage.zuschlaege), or
        /// the defaults while none are saved.
        /// </summary>
        private static KursOrganizer.CZuschlaegeWochentage ladeZuschlaegeWochentage()
        {
            string datei = Path.Combine(streamHelper.AssemblyDirectory, "xml", "Wochentage.zuschlaege");
            // A missing file is the normal case before the rules were ever saved, so it returns
            // defaults without trying to read.
            if (!File.Exists(datei))
            {
                return new KursOrganizer.CZuschlaegeWochentage();
            }

            try
            {
                using (FileStream fs = File.OpenRead(datei))
                {
                    // The file holds one binary-serialized CZuschlaegeWochentage; any read or cast
                    // failure falls through to the catch and yields the defaults, so a damaged
                    // file never stops the form from loading.
                    return (KursOrganizer.CZuschlaegeWochentage)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(fs);
                }
            }
            catch
            {
                return new KursOrganizer.CZuschlaegeWochentage();
            }
        }

        /// <summary>
        /// The overview: one row per date a course leader or assistant was booked on, with its
        /// amount and billing state. The bool... columns repeat Anwesend and
        /// inAbrechnungEingetragen for the filters of the booking batch.
        /// </summary>
        private DataTable createdtOP()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("AutoIDNMKursTeilnehmer", typeof(int));
            dt.Columns.Add("DisplayName", typeof(string));
            dt.Columns.Add("Vorname", typeof(string));
            dt.Columns.Add("Nachname", typeof(string));
            dt.Columns.Add("StartTime", typeof(DateTime));
            dt.Columns.Add("Anwesend", typeof(bool));
            // Filled with the same value as Anwesend; the batch filter strings refer to this copy.
            dt.Columns.Add("boolAnwesend", typeof(bool));
            dt.Columns.Add("inAbrechnungEingetragen", typeof(bool));
            dt.Columns.Add("boolInAbrechnungEingetragen", typeof(bool));
            dt.Columns.Add("genutzerBetrag", typeof(decimal));
            dt.Columns.Add("Zuschlag", typeof(decimal));
            dt.Columns.Add("Kursname", typeof(string));
            dt.Columns.Add("Kursnummer", typeof(string));
            dt.Columns.Add("isTeamleiter", typeof(bool));
            dt.Columns.Add("isAssistent", typeof(bool));
            dt.Columns.Add("KrankheitsText", typeof(string));
            dt.Columns.Add("isKrankheitstag", typeof(bool));
            dt.Columns.Add("Abrechnungsnummer", typeof(int));
            dt.Columns.Add("kursStatus", typeof(int));

            // Only leader or assistant bookings that have both a participant and a timeline date
            // are taken, so every row has a person and a start time.
            var buchungen = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session)
                .Where(c => (c.Teamleiter || c.Assistent) && c.RefIDtblTeilnehmer != null && c.RefIDtblKursTimeline != null);
            foreach (abrechnungsWrapper z in abrechnungsZeilen(buchungen))
            {
                // Values are added in the exact order of the columns above; adding or moving a
                // column needs the same change here. kursStatus is stored as its int value.
                dt.Rows.Add(z.Datensatz.AutoIDNMKursTeilnehmer, z.DisplayName, z.Vorname, z.Nachname, z.StartTime, z.Anwesend, z.Anwesend,
                    z.inAbrechnungEingetragen, z.inAbrechnungEingetragen, z.genutzerBetrag, z.Zuschlag, z.Kursname, z.Kursnummer,
                    z.isTeamleiter, z.isAssistent, z.KrankheitsText, z.isKrankheitstag, z.Abrechnungsnummer, (int)z.kursStatus);
            }

            return dt;
        }

        /// <summary>One billing row per course-leader booking, with its amount as the data store works it out.</summary>
        private List<abrechnungsWrapper> abrechnungsZeilen(IEnumerable<tblNMKurseTeilnehmer> buchungen)
        {
            // Course types and accounts are loaded once per call into dictionaries, so
            // copyAbrechnungsWrapper can look them up for each booking without a query per row.
            // Where a key occurs twice, the first entry is kept.
            Dictionary<int, tblKursPool> kursarten = new XPQuery<tblKursPool>(XpoDefault.Session).ToList()
                .GroupBy(k => k.IDKursPool).ToDictionary(g => g.Key, g => g.First());
            // Accounts without a participant are dropped; the rest are keyed by the participant's
            // TNID.
            Dictionary<int, tblDebitorenKreditorenManagement> konten = new XPQuery<tblDebitorenKreditorenManagement>(XpoDefault.Session).ToList()
                .Where(d => d.RefTotblTeilnehmerDeKr != null).GroupBy(d => d.RefTotblTeilnehmerDeKr.TNID).ToDictionary(g => g.Key, g => g.First());
            List<abrechnungsWrapper> zeilen = new List<abrechnungsWrapper>();
            foreach (tblNMKurseTeilnehmer nm in buchungen)
            {
                abrechnungsWrapper z = new abrechnungsWrapper();
                data.copyAbrechnungsWrapper(z, nm, kursarten, konten);
                zeilen.Add(z);
            }

            return zeilen;
        }

        private void loadData()
        {
            // Select and Distinct are deferred, so this sequence is not evaluated here. It runs
            // when the person lookup enumerates it, after the list below has been refilled.
            var wrapper = AbrechnungsListOriginal.Select(c => new { c.TNIDTeilnehmer, c.DisplayName }).Distinct();
            AbrechnungsListOriginal.Clear();
            foreach (var item in data.AbrechnungsList)
            {
                AbrechnungsListOriginal.Add(item);
            }

            // Months with past course dates, newest first, each shown as year/month (format
            // arguments {1}/{0}), for example year 2023 and month 5 give "2023/5". Termine holds
            // the number of dates in that month.
            var courses = from p in new XPQuery<tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session)
                              where p.StartTime.Date < DateTime.Today
                              orderby p.StartTime descending
                              group p by new { p.StartTime.Month, p.StartTime.Year } into d
                              select new { Datum = string.Format("{1}/{0}", d.Key.Month, d.Key.Year), Termine = d.Count() };

            // The same year/month grouping, but built from the in-memory billing list rather than
            // from the timeline table.
            var monats = from p in AbrechnungsListOriginal
                         where p.StartTime.Date < DateTime.Today
                         orderby p.StartTime descending
                         group p by new { p.StartTime.Month, p.StartTime.Year } into d
                         select new { Datum = string.Format("{1}/{0}", d.Key.Month, d.Key.Year), Termine = d.Count() };

            lookUpEditSelectMonat.Properties.DataSource = courses;
            lookUpEditPersonenMonat.Properties.DataSource = wrapper;
            lookUpEditMonatGebietsleiter.Properties.DataSource = monats;

            // Both month result grids are emptied, so no result from an earlier selection stays on
            // screen after the lookups change.
            gridControlMonatsAbrechnung.DataSource = null;
            dGVMonatGebietsleiter.DataSource = null;
            List<buchungsStatus> stat = new List<buchungsStatus>();
            stat.Add(buchungsStatus.bezahlt);
            // Only main course entries whose status is bezahlt are offered in the course lookup.
            var affil = new XPQuery<tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session).Where(c => stat.Contains(c.Status));

            lookUpEditKurse.Properties.DisplayMember = "Kursnummer";
            lookUpEditKurse.Properties.ValueMember = "GuidKursID";
            lookUpEditKurse.Properties.DataSource = affil;

            XPQuery<tblTeilnehmer> query = new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
            // Offers as area leaders only participants that head their own group (GroupIndex
            // equals their own TNID) and are marked as course leader.
            var l = query.Where(c => c.GroupIndex == c.TNID && c.CourseLeader == true);
            lookUpEditGebietsleiter.Properties.DisplayMember = "DisplayName";
            lookUpEditGebietsleiter.Properties.ValueMember = "TNID";
            lookUpEditGebietsleiter.Properties.DataSource = l.ToList();
        }

        private void radioGroupBezahlt_SelectedIndexChanged(object sender, EventArgs e)
        {
            dtOPToShow.Clear();
            // Index 0 shows entered bookings, 1 those not yet entered, 2 clears the filter and
            // shows all.
            if (radioGroupBezahlt.SelectedIndex == 0)
            {
                filterControl1.FilterString = "[InAbrechnungEingetragen] = true";
                filterControl1.ApplyFilter();
            }

            if (radioGroupBezahlt.SelectedIndex == 1)
            {
                filterControl1.FilterString = "[InAbrechnungEingetragen] = false";
                filterControl1.ApplyFilter();
            }

            if (radioGroupBezahlt.SelectedIndex == 2)
            {
                filterControl1.FilterString = string.Empty;
                filterControl1.ApplyFilter();
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
            {
                // The default name is the fixed prefix plus today's short date with its dots
                // removed, so a dd.MM.yyyy date becomes eight digits.
                string name = DateTime.Today.Date.ToShortDateString();
                name = name.Replace(".", string.Empty);
                saveFileDialog.FileName = "TeamleiterAbrechnung" + name + ".pdf";
                saveFileDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    dGVOP.ExportToPdf(saveFileDialog.FileName);
                }

                saveFileDialog.Dispose();
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
            {
                string name = DateTime.Today.Date.ToShortDateString();
                name = name.Replace(".", string.Empty);
                saveFileDialog.FileName = "TeamleiterAbrechnung" + name + ".xls";
                saveFileDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    dGVOP.ExportToXls(saveFileDialog.FileName);
                }

                saveFileDialog.Dispose();
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Previews the grid as currently filtered, grouped and sorted.
            dGVOP.ShowPrintPreview();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
            {
                saveFileDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "xml");
                saveFileDialog.Filter = globaleWerte.Instance().Produktname + " GridTemplate (*.kottl)|*.kottl";
                if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // The layout is first written to the chosen file. That file is only a carrier: it
                // is read back into the stored document, then deleted below.
                gridOP.SaveLayoutToXml(saveFileDialog.FileName);

                var a = new centralStorageEngine();

                FileInfo f_info = new FileInfo(saveFileDialog.FileName);
                // The name and extension of the chosen file become the stored document's name;
                // loadFiles lists only documents whose extension is .kottl.
                a.topic = f_info.Name;
                a.DocName = f_info.Name;
                a.docExt = f_info.Extension;

                a.doc = HelperClassStreamHelper.GetBuffer(gridOP);
                a.Save();
                cent.Add(a);
                // Reloading refreshes the list box from the database, so the new template appears
                // straight away.
                loadFiles();
                f_info.Delete();
                saveFileDialog.Dispose();
            }
        }

        private void listBoxControl1_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItem == null)
            {
                return;
            }

            var dateiname = listBoxControl1.SelectedItem.ToString();
            this.Cursor = Cursors.WaitCursor;
            foreach (centralStorageEngine item in cent)
            {
                // Matching uses Contains, so a list entry whose text is part of several stored
                // names restores each of those layouts in turn, and the last one stays.
                if (item.DocName.Contains(dateiname))
                {
                    using (var ms = new MemoryStream(item.doc))
                    {
                        gridOP.RestoreLayoutFromStream(ms);
                        ms.Close();
                        ms.Dispose();
                    }
                }
            }

            this.Cursor = Cursors.Default;
        }

        private void teamleiterAbrechnung_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the user only hides the control and keeps the instance alive; other close
            // reasons are let through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radioGroupBezahlt.SelectedIndex = 1;
            // Rows still to be billed are those not yet entered, that were either attended or
            // carry a sickness text, and that lie before today. The date condition is built as a
            // criteria operator and joined into the string through its text form.
            filterControl1.FilterString = "[boolInAbrechnungEingetragen] = false AND ([boolAnwesend] = true OR [Krankheitstext] Is Not Null)  AND " + (new OperandProperty("StartTime") < DateTime.Today);
            filterControl1.ApplyFilter();

            // Clone copies the columns but no rows; each marked row is imported into t in the loop
            // below.
            DataTable t = dtOP.Clone();
            using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
            {
                string name = DateTime.Today.Date.ToShortDateString();
                name = name.Replace(".", string.Empty);
                saveFileDialog.FileName = "TeamleiterAbrechnung" + name + ".xls";
                saveFileDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                // The dialog is not shown here: only its default file name is used as the export
                // path, so the file does not go to the documents folder set above.
                dGVOP.ExportToXls(saveFileDialog.FileName);

                saveFileDialog.Dispose();
            }

            gridOP.ExpandAllGroups();
            // Cancelling here leaves every booking unchanged; only after OK are the visible rows
            // marked.
            if (XtraMessageBox.Show(this, TLS_Abrechnungerstellen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Each visible grid row's booking is fetched by its AutoIDNMKursTeilnehmer, marked as
            // entered and saved one at a time. Any failure for a row, such as a missing data row
            // or a failing lookup, is swallowed and the loop goes on, so the batch may end partly
            // done.
            for (int i = 0; i < gridOP.RowCount; i++)
            {
                try
                {
                    var a = gridOP.GetDataRow(i);
                    t.ImportRow(a);
                    var tnk = dbLookUp.getNMDateTeilnehmer(a["AutoIDNMKursTeilnehmer"].ToString());
                    tnk.InAbrechnungEingetragen = true;
                    tnk.Save();
                }
                catch
                {
                }
            }

            // loadData refreshes the lookups but not dtOP, so the overview keeps showing the old
            // billing state until the control is shown again.
            loadData();
        }

        private void loadFiles()
        {
            if (cent == null)
            {
                cent = new XPCollection<centralStorageEngine>();
            }
            // Only documents with the extension .kottl are grid templates; the criteria are set on
            // each call, before the collection loads or reloads.
            cent.Criteria = CriteriaOperator.Parse("docExt like '.kottl'");
            if (cent.IsLoaded)
            {
                cent.Reload();
            }
            else
            {
                cent.Load();
            }

            listBoxControl1.Items.Clear();
            foreach (centralStorageEngine item in cent)
            {
                var dn = item.DocName;
                var ec = item.docExt;
                // Every occurrence of the extension text is removed from the name, so the list
                // shows template names without their extension.
                dn = dn.Replace(ec, string.Empty);
                listBoxControl1.Items.Add(dn);
            }
        }

        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItem == null)
            {
                return;
            }

            var dateiname = listBoxControl1.SelectedItem.ToString();
            this.Cursor = Cursors.WaitCursor;
            foreach (centralStorageEngine item in cent)
            {
                // The first stored template whose name contains the selected text is deleted, then
                // the list is rebuilt from the database.
                if (item.DocName.Contains(dateiname))
                {
                    item.Delete();
                    break;
                }
            }

            loadFiles();
            this.Cursor = Cursors.Default;
        }

        private void barButtonItemAbrechnungsMonat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radioGroupBezahlt.SelectedIndex = 1;
            // Applies the same billing filter as the batch buttons, but only to show the pending
            // rows; nothing is exported or marked.
            filterControl1.FilterString = "[boolInAbrechnungEingetragen] = false AND ([boolAnwesend] = true OR [Krankheitstext] Is Not Null)  AND " + (new OperandProperty("StartTime") < DateTime.Today);
            filterControl1.ApplyFilter();

            gridOP.ExpandAllGroups();
        }

        private void barButtonItemAktuelleAnsichtInBuchungsstapel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The billing conditions are appended to whatever filter the user has set, so the
            // batch covers only the current view narrowed to unbilled, attended-or-sick past
            // dates.
            filterControl1.FilterString += " AND [boolInAbrechnungEingetragen] = false AND ([boolAnwesend] = true OR [Krankheitstext] Is Not Null)  AND " + (new OperandProperty("StartTime") < DateTime.Today);
            filterControl1.ApplyFilter();

            DataTable t = dtOP.Clone();


            // Group footers with currency sums of amount and surcharge are switched on before
            // export, so the exported file carries the totals per group.
            gridOP.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            colBetrag.Summary.Add(DevExpress.Data.SummaryItemType.Sum, nameof(erstelleVorgangDataWrapper.Stundensatz), "{0:c}");
            colZuschlag.Summary.Add(DevExpress.Data.SummaryItemType.Sum, nameof(erstelleVorgangDataWrapper.Zuschlaege), "{0:c}");

            using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
            {
                string name = DateTime.Today.Date.ToShortDateString();
                name = name.Replace(".", string.Empty);
                saveFileDialog.FileName = "TeamleiterAbrechnung" + name + ".xls";
                saveFileDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    dGVOP.ExportToXls(saveFileDialog.FileName);
                }
                else
                {
                    // If the user cancels the save dialog, the whole batch stops before the
                    // confirmation, and no booking is marked.
                    saveFileDialog.Dispose();
                    return;
                }

                saveFileDialog.Dispose();
            }

            gridOP.ExpandAllGroups();
            if (XtraMessageBox.Show(this, TLS_Abrechnungerstellen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Same marking loop as the other batch button: each visible row's booking is set to
            // entered and saved, and any failing row is skipped silently.
            for (int i = 0; i < gridOP.RowCount; i++)
            {
                try
                {
                    var a = gridOP.GetDataRow(i);
                    t.ImportRow(a);
                    var tnk = dbLookUp.getNMDateTeilnehmer(a["AutoIDNMKursTeilnehmer"].ToString());
                    tnk.InAbrechnungEingetragen = true;
                    tnk.Save();
                }
                catch
                {
                }
            }
            loadData();
        }

        private void teamleiterAbrechnung_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when the control becomes visible, not when it is hidden, so the data is
            // reloaded each time it is shown.
            if (Visible)
            {
                loadForm();
            }
        }

        private void lookUpEditSelectMonat_EditValueChanged(object sender, EventArgs e)
        {
            lookupeditEnabled = true;
            if (lookupeditEnabled)
            {
                // Enables the person lookup once a month has been chosen.
                lookUpEditPersonenMonat.Enabled = true;
            }

            // The edit value has the form year/month from the month lookup; getDatum splits it so
            // that index 0 is the year and index 1 the month.
            string stringMonat = lookUpEditSelectMonat.EditValue.ToString();
            Monate = createdtMonate();

            foreach (DataRow item in Monate.Rows)
            {
                // Rows of the month table are matched on their column 2 against the month part,
                // for example "5" from "2023/5". If several rows match, the last one sets the
                // range.
                if (item[2].ToString() == getDatum(stringMonat)[1].ToString())
                {
                    var starttag = item[3].ToString();
                    var endtag = item[4].ToString();
                    // Column 3 joined with a dot and the year must form a date the current culture
                    // can parse; Enddt comes from column 4 in the same way.
                    Startdt = DateTime.Parse(starttag + "." + getDatum(stringMonat)[0].ToString());
                    Enddt = DateTime.Parse(endtag + "." + getDatum(stringMonat)[0].ToString());
                    // Moving the end to 23:59 of the last day lets bookings during that day fall
                    // inside the range.
                    this.Enddt = this.Enddt.AddHours(23);
                    this.Enddt = this.Enddt.AddMinutes(59);
                }
            }

            getPersonenDesMonatsFuerLookupEdit();
        }


        private void getPersonenDesMonatsFuerLookupEdit()
        {
            XPQuery<tblNMKurseTeilnehmer> queryNMk = new XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
            XPQuery<tblTeilnehmer> q = new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
            // The wait form is opened only if none is showing, so a wait form opened by a caller
            // is reused rather than opened twice.
            if (!splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.ShowWaitForm();
            }

            splashScreenManager1.SetWaitFormDescription(TLS_Personenwerdengeladen);
            // Bookings as leader or assistant whose date lies between Startdt and Enddt, both ends
            // included, reduced to participant id and name.
            var tnsMonats = from c in queryNMk.Where(c => ((c.RefIDtblKursTimeline.StartTime >= Startdt && c.RefIDtblKursTimeline.StartTime <= Enddt) && (c.Teamleiter || c.Assistent))) select new { TNID = c.RefIDtblTeilnehmer.TNID, DisplayName = c.RefIDtblTeilnehmer.DisplayName };
            // Distinct runs on the pair of TNID and DisplayName, so each person appears once even
            // with many dates in the month; the list is sorted by name.
            var tnsSorted = from c in tnsMonats.Distinct().OrderBy(x => x.DisplayName) select c;

            lookUpEditPersonenMonat.Properties.ValueMember = "TNID";
            lookUpEditPersonenMonat.Properties.DisplayMember = "DisplayName";
            lookUpEditPersonenMonat.Properties.DataSource = tnsSorted.ToList();

            // Clearing the result grid and the selected person keeps a previous person's figures
            // from showing against the newly chosen month.
            gridControlMonatsAbrechnung.DataSource = null;
            lookUpEditPersonenMonat.EditValue = null;
            if (splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.CloseWaitForm();
            }
        }
        private List<string> getDatum(string Datum)
        {
            var charSeparators = new char[] { '/' };
            List<string> Datums = new List<string>();
            try
            {
                // Splits on '/', so "2023/5" becomes the list ["2023", "5"]; a string without '/'
                // gives a single element.
                foreach (var item in Datum.Split(charSeparators))
                {
                    Datums.Add(item);
                }
            }
            catch
            {
                // If Datum is null the split throws, and the list then holds one empty string
                // instead.
                Datums.Add(string.Empty);

            }

            return Datums;
        }
    }
}
