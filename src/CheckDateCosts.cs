/*
 * Builds a grid of course timeline entries whose status is anything but submitted, showing each
 * entry's base amount and flat-rate levy read from its price information. Double-clicking a row
 * copies that entry's two amounts into the editors and remembers the entry in tlLastSelected. The
 * take-values button writes the editor amounts back into the focused entry, saves it, and copies
 * its price information to its participants and waiting-list members. A second button exports the
 * grid to an xls file. The fallback in take-values relies on a double-click having happened first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.ComponentModel;
using K3Daten;
using System.Xml.Xsl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;


namespace MITETOR
{
    public class CheckDateCosts : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Filled only once, in the constructor. Rows are not refreshed after take-values saves, so
        /// the grid keeps showing the amounts from when the form was opened.
        /// </summary>
        BindingList<DateCosts> lBeträge = new BindingList<DateCosts>();
        /// <summary>
        /// Stays null until the first double-click. Take-values copies this entry's
        /// PriceInformation when the reloaded focused entry has no price rows, even if focus has
        /// since moved to another row.
        /// </summary>
        tblKursTimeline tlLastSelected = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When GlobalizationMode is true, only the controls are built and localized. No query runs
        /// and the grid gets no data source.
        /// </summary>
        public CheckDateCosts(bool GlobalizationMode = false)
        {
            this.InitializeComponent();
            this.LocalizeNow();
            if (!GlobalizationMode)
            {

                DevExpress.Xpo.XPQuery<K3Daten.tblKursTimeline> lKTLCollectionQ = new DevExpress.Xpo.XPQuery<tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session);
                var lKTLCollection = lKTLCollectionQ.Where(c => c.Status != K3Daten.buchungsStatus.submitted);


                foreach (var lItem in lKTLCollection)
                {
                    DateCosts da = new DateCosts();
                    da.guidKursID = lItem.GuidKursID.GuidKursID.ToString();
                    da.Kursname = lItem.Kursname;
                    da.Kursnummer = lItem.Kursnummer;
                    da.Tag = lItem.StartTime;
                    da.DatumSpalte = lItem.StartTime;

                    // An entry without a room shows an empty location instead of failing.
                    da.Ortsname = lItem.KursRaumID == null ? "" : lItem.KursRaumID.DisplayNameMitOrtsname;
                    da.Status = Enum.GetName(typeof(buchungsStatus), lItem.Status).ToString();
                    CBasePriceCourseUnit basePrices = lItem.getPriceInformation(lItem.PriceInformation);
                    int cnt2 = 0;
                    // Price rows are read by position. The first row is always the base amount. A
                    // later row counts only if selectedExtrakosten is set and its description
                    // contains "pauschale" in any casing, and the last such row wins. Example:
                    // rows base 100, selected "Pauschale Raum" 20, selected "Pauschale Technik" 5
                    // give Basisbetrag 100 and Umlage 5. With no price rows, both keep their
                    // defaults.
                    foreach (basePriceCourseUnit lItemCOst in basePrices.Data)
                    {
                        if (cnt2 > 0)
                        {
                            if (lItemCOst.selectedExtrakosten)
                            {
                                if (lItemCOst.BasePriceDescription.ToLower().Contains("pauschale"))
                                    da.Umlage = lItemCOst.basePriceNetto;
                            }
                        }
                        else
                        {
                            da.Basisbetrag = lItemCOst.basePriceNetto;
                        }
                        cnt2++;
                    }
                    // This key is what the double-click and take-values handlers pass to
                    // dbLookUp.getTimelineByID to find the entry again.
                    da.id = lItem.AutoIDKursDates;
                    lBeträge.Add(da);
                }
                this.gridControl1.DataSource = lBeträge;
            }
        }
        /// <summary>
        /// Exports the whole grid. The proposed name is "Aktuelle Liste" plus today's short date
        /// with dots removed, so separators other than dots remain. The dialog starts in
        /// "documents" under the assembly directory, and cancelling writes nothing.
        /// </summary>
        private void btnBookCourse_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog fsdlg = new System.Windows.Forms.SaveFileDialog())
            {
                DateTime today = DateTime.Today;
                today = today.Date;
                string datum = today.ToShortDateString();
                datum = datum.Replace(".", "");
                fsdlg.FileName = "Aktuelle Liste" + datum + ".xls";
                fsdlg.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");
                if (fsdlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    this.gridControl1.ExportToXls(fsdlg.FileName);
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // GetFocusedRow yields null when no row has focus, and the handler then does nothing.
            var gdv = (DateCosts)gridView1.GetFocusedRow();
            if (gdv == null)
                return;
            var lK3Data = dbLookUp.getTimelineByID(gdv.id);
            tlLastSelected = lK3Data;
            // Uses the same position rule as the constructor. If no selected "pauschale" row
            // exists, the levy editor keeps whatever value it held before. With no price rows,
            // both editors stay unchanged.
            var basePrices = lK3Data.getPriceInformation(lK3Data.PriceInformation);
            int cnt2 = 0;
            foreach (var lItemCOst in basePrices.Data)
            {
                if (cnt2 > 0)
                {
                    if (lItemCOst.selectedExtrakosten)
                    {
                        if (lItemCOst.BasePriceDescription.ToLower().Contains("pauschale"))
                            calcEditKundenumlage.Value = lItemCOst.basePriceNetto;
                    }
                }
                else
                {
                    calcEditBasisbetrag.Value = lItemCOst.basePriceNetto;
                }
                cnt2++;
            }
        }

        /// <summary>
        /// Requires a focused row and reads the current editor values, normally set by a prior
        /// double-click.
        /// </summary>
        private void btnTakeValues_Click(object sender, EventArgs e)
        {
            var gdv = (DateCosts)gridView1.GetFocusedRow();
            if (gdv == null)
                return;
            var lK3Data = dbLookUp.getTimelineByID(gdv.id);
            // Reload re-reads the entry from the data store, so the editor values are applied to
            // the stored price rows.
            lK3Data.Reload();
            var basePrices = lK3Data.getPriceInformation(lK3Data.PriceInformation);
            int cnt2 = 0;
            if(basePrices.Data.Count==0)
            {
                if (tlLastSelected != null)
                    lK3Data.PriceInformation = tlLastSelected.PriceInformation;
            }
            else
            {
                foreach (var lItemCOst in basePrices.Data)
                {
                    if (cnt2 > 0)
                    {
                        if (lItemCOst.selectedExtrakosten)
                        {
                            if (lItemCOst.BasePriceDescription.ToLower().Contains("pauschale"))
                                lItemCOst.basePriceNetto = this.calcEditKundenumlage.Value;
                        }
                    }
                    else
                    {
                        lItemCOst.basePriceNetto = this.calcEditBasisbetrag.Value;
                    }
                    cnt2++;
                }
                // Editor values are written by the same position rule used when reading. The
                // changed list must be stored back with setPriceInformation before Save.
                lK3Data.setPriceInformation(basePrices);
            }
            // With replication enabled, a change entry is recorded for the timeline before saving.
            // Each participant below gets its own entry too.
            if (globaleWerte.Instance().nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursTimeline, replikationsStatus.repStatus.change, lK3Data.repGuid, null);
            }
            lK3Data.Save();
            // Only participants flagged as Teilnehmer or WarteListe receive the entry's new
            // PriceInformation and are saved. All other participants are left untouched.
            foreach(var lItem in lK3Data.TeilnehmerDesKurses)
            {
                if(lItem.Teilnehmer | lItem.WarteListe)
                {
                    lItem.PriceInformation=lK3Data.PriceInformation;
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.change, lItem.repGuid, null);
                    }
                    lItem.Save();
                }
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Dieser ganze Teil wird nicht vom Forms-Designer geändert.
        /// <summary>
        /// Only Umlage, Basisbetrag, Kursname, Kursnummer, Tag, Ortsname, DatumSpalte and Status
        /// are visible, and all of them are read-only. The other columns exist hidden and can be
        /// used through the filter editor bound to the grid. Both editors use the currency mask
        /// with four decimals.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckDateCosts));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumntraineranwesend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumntraineranteil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTraineranteilAnwesend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnrechnungsnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnbezahlt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUmlage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBasisbetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnvertragliegtvor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDatum2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTrainer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTeilnehmername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTrainernameAnwesend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTrainerAllgemein = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnbezahltam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBookCourse = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.calcEditKundenumlage = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditBasisbetrag = new DevExpress.XtraEditors.CalcEdit();
            this.btnTakeValues = new DevExpress.XtraEditors.SimpleButton();
            this.filterEditorControl1 = new DevExpress.XtraFilterEditor.FilterEditorControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcibtnBookCourse = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcifilterEditorControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnTakeValues = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicalcEditBasisbetrag = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicalcEditKundenumlage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKundenumlage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditBasisbetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifilterEditorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnTakeValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicalcEditBasisbetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicalcEditKundenumlage)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 128);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(768, 383);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumntraineranwesend,
            this.gridColumntraineranteil,
            this.gridColumnTraineranteilAnwesend,
            this.gridColumnrechnungsnummer,
            this.gridColumnbezahlt,
            this.gridColumnUmlage,
            this.gridColumnBasisbetrag,
            this.gridColumnvertragliegtvor,
            this.gridColumnKursname,
            this.gridColumnKursnummer,
            this.gridColumnDatum2,
            this.gridColumnTrainer,
            this.gridColumnTeilnehmername,
            this.gridColumnStatus,
            this.gridColumnTrainernameAnwesend,
            this.gridColumnTrainerAllgemein,
            this.gridColumnOrt,
            this.gridColumnDatum,
            this.gridColumnbezahltam,
            this.gridColumn20,
            this.gridColumn21});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Traineranteil", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TraineranteilAnwesend", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "trainerAnwesend", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TrainerAnteilAusstehend", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumntraineranwesend
            // 
            this.gridColumntraineranwesend.Caption = "trainer anwesend";
            this.gridColumntraineranwesend.FieldName = "trainerAnwesend";
            this.gridColumntraineranwesend.Name = "gridColumntraineranwesend";
            // 
            // gridColumntraineranteil
            // 
            this.gridColumntraineranteil.Caption = "traineranteil";
            this.gridColumntraineranteil.FieldName = "Traineranteil";
            this.gridColumntraineranteil.Name = "gridColumntraineranteil";
            this.gridColumntraineranteil.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // gridColumnTraineranteilAnwesend
            // 
            this.gridColumnTraineranteilAnwesend.Caption = "Traineranteil Anwesend";
            this.gridColumnTraineranteilAnwesend.FieldName = "TraineranteilAnwesend";
            this.gridColumnTraineranteilAnwesend.Name = "gridColumnTraineranteilAnwesend";
            this.gridColumnTraineranteilAnwesend.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // gridColumnrechnungsnummer
            // 
            this.gridColumnrechnungsnummer.Caption = "rechnungsnummer";
            this.gridColumnrechnungsnummer.FieldName = "Rechnungsnummer";
            this.gridColumnrechnungsnummer.Name = "gridColumnrechnungsnummer";
            // 
            // gridColumnbezahlt
            // 
            this.gridColumnbezahlt.Caption = "bezahlt";
            this.gridColumnbezahlt.FieldName = "bezahlt";
            this.gridColumnbezahlt.Name = "gridColumnbezahlt";
            // 
            // gridColumnUmlage
            // 
            this.gridColumnUmlage.Caption = "Umlage";
            this.gridColumnUmlage.FieldName = "Umlage";
            this.gridColumnUmlage.Name = "gridColumnUmlage";
            this.gridColumnUmlage.OptionsColumn.AllowEdit = false;
            this.gridColumnUmlage.OptionsColumn.ReadOnly = true;
            this.gridColumnUmlage.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnUmlage.Visible = true;
            this.gridColumnUmlage.VisibleIndex = 0;
            // 
            // gridColumnBasisbetrag
            // 
            this.gridColumnBasisbetrag.Caption = "Basisbetrag";
            this.gridColumnBasisbetrag.FieldName = "Basisbetrag";
            this.gridColumnBasisbetrag.Name = "gridColumnBasisbetrag";
            this.gridColumnBasisbetrag.OptionsColumn.AllowEdit = false;
            this.gridColumnBasisbetrag.OptionsColumn.ReadOnly = true;
            this.gridColumnBasisbetrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnBasisbetrag.Visible = true;
            this.gridColumnBasisbetrag.VisibleIndex = 1;
            // 
            // gridColumnvertragliegtvor
            // 
            this.gridColumnvertragliegtvor.Caption = "vertrag liegt vor";
            this.gridColumnvertragliegtvor.FieldName = "vertragliegtVor";
            this.gridColumnvertragliegtvor.Name = "gridColumnvertragliegtvor";
            // 
            // gridColumnKursname
            // 
            this.gridColumnKursname.Caption = "Kursname";
            this.gridColumnKursname.FieldName = "Kursname";
            this.gridColumnKursname.Name = "gridColumnKursname";
            this.gridColumnKursname.OptionsColumn.AllowEdit = false;
            this.gridColumnKursname.OptionsColumn.ReadOnly = true;
            this.gridColumnKursname.Visible = true;
            this.gridColumnKursname.VisibleIndex = 2;
            // 
            // gridColumnKursnummer
            // 
            this.gridColumnKursnummer.Caption = "Kursnummer";
            this.gridColumnKursnummer.FieldName = "Kursnummer";
            this.gridColumnKursnummer.Name = "gridColumnKursnummer";
            this.gridColumnKursnummer.OptionsColumn.AllowEdit = false;
            this.gridColumnKursnummer.OptionsColumn.ReadOnly = true;
            this.gridColumnKursnummer.Visible = true;
            this.gridColumnKursnummer.VisibleIndex = 3;
            // 
            // gridColumnDatum2
            // 
            this.gridColumnDatum2.Caption = "Datum";
            this.gridColumnDatum2.FieldName = "Tag";
            this.gridColumnDatum2.Name = "gridColumnDatum2";
            this.gridColumnDatum2.OptionsColumn.AllowEdit = false;
            this.gridColumnDatum2.OptionsColumn.ReadOnly = true;
            this.gridColumnDatum2.Visible = true;
            this.gridColumnDatum2.VisibleIndex = 4;
            // 
            // gridColumnTrainer
            // 
            this.gridColumnTrainer.Caption = "Trainer";
            this.gridColumnTrainer.FieldName = "Trainername";
            this.gridColumnTrainer.Name = "gridColumnTrainer";
            // 
            // gridColumnTeilnehmername
            // 
            this.gridColumnTeilnehmername.Caption = "Teilnehmername";
            this.gridColumnTeilnehmername.FieldName = "Teilnehmername";
            this.gridColumnTeilnehmername.Name = "gridColumnTeilnehmername";
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.FieldName = "Status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnStatus.OptionsColumn.ReadOnly = true;
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 7;
            // 
            // gridColumnTrainernameAnwesend
            // 
            this.gridColumnTrainernameAnwesend.Caption = "Trainername Anwesend";
            this.gridColumnTrainernameAnwesend.FieldName = "TrainernameAnwesend";
            this.gridColumnTrainernameAnwesend.Name = "gridColumnTrainernameAnwesend";
            // 
            // gridColumnTrainerAllgemein
            // 
            this.gridColumnTrainerAllgemein.Caption = "Trainer Allgemein";
            this.gridColumnTrainerAllgemein.FieldName = "TrainernameAllgemein";
            this.gridColumnTrainerAllgemein.Name = "gridColumnTrainerAllgemein";
            // 
            // gridColumnOrt
            // 
            this.gridColumnOrt.Caption = "Ort";
            this.gridColumnOrt.FieldName = "Ortsname";
            this.gridColumnOrt.Name = "gridColumnOrt";
            this.gridColumnOrt.OptionsColumn.AllowEdit = false;
            this.gridColumnOrt.OptionsColumn.ReadOnly = true;
            this.gridColumnOrt.Visible = true;
            this.gridColumnOrt.VisibleIndex = 5;
            // 
            // gridColumnDatum
            // 
            this.gridColumnDatum.Caption = "Datum";
            this.gridColumnDatum.FieldName = "DatumSpalte";
            this.gridColumnDatum.Name = "gridColumnDatum";
            this.gridColumnDatum.OptionsColumn.AllowEdit = false;
            this.gridColumnDatum.OptionsColumn.ReadOnly = true;
            this.gridColumnDatum.Visible = true;
            this.gridColumnDatum.VisibleIndex = 6;
            // 
            // gridColumnbezahltam
            // 
            this.gridColumnbezahltam.Caption = "bezahlt am";
            this.gridColumnbezahltam.FieldName = "bezahltAm";
            this.gridColumnbezahltam.Name = "gridColumnbezahltam";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "gridColumn20";
            this.gridColumn20.FieldName = "sonstiges";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "gridColumn21";
            this.gridColumn21.FieldName = "id";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // btnBookCourse
            // 
            this.btnBookCourse.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBookCourse.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBookCourse.ImageOptions.SvgImage")));
            this.btnBookCourse.Location = new System.Drawing.Point(12, 12);
            this.btnBookCourse.Name = "btnBookCourse";
            this.btnBookCourse.Size = new System.Drawing.Size(768, 38);
            this.btnBookCourse.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Kurs buchen";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Buchen Sie den ausgewählten Kurs für den ausgewählten Kontakt";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnBookCourse.SuperTip = superToolTip1;
            this.btnBookCourse.TabIndex = 5;
            this.btnBookCourse.Text = "Export";
            this.btnBookCourse.Click += new System.EventHandler(this.btnBookCourse_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.calcEditKundenumlage);
            this.layoutControl1.Controls.Add(this.calcEditBasisbetrag);
            this.layoutControl1.Controls.Add(this.btnTakeValues);
            this.layoutControl1.Controls.Add(this.filterEditorControl1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.btnBookCourse);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(792, 630);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // calcEditKundenumlage
            // 
            this.calcEditKundenumlage.Location = new System.Drawing.Point(94, 104);
            this.calcEditKundenumlage.Name = "calcEditKundenumlage";
            this.calcEditKundenumlage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditKundenumlage.Properties.Mask.EditMask = "c4";
            this.calcEditKundenumlage.Size = new System.Drawing.Size(686, 20);
            this.calcEditKundenumlage.StyleController = this.layoutControl1;
            this.calcEditKundenumlage.TabIndex = 9;
            // 
            // calcEditBasisbetrag
            // 
            this.calcEditBasisbetrag.Location = new System.Drawing.Point(94, 80);
            this.calcEditBasisbetrag.Name = "calcEditBasisbetrag";
            this.calcEditBasisbetrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditBasisbetrag.Properties.Mask.EditMask = "c4";
            this.calcEditBasisbetrag.Size = new System.Drawing.Size(686, 20);
            this.calcEditBasisbetrag.StyleController = this.layoutControl1;
            this.calcEditBasisbetrag.TabIndex = 8;
            // 
            // btnTakeValues
            // 
            this.btnTakeValues.Location = new System.Drawing.Point(12, 54);
            this.btnTakeValues.Name = "btnTakeValues";
            this.btnTakeValues.Size = new System.Drawing.Size(768, 22);
            this.btnTakeValues.StyleController = this.layoutControl1;
            this.btnTakeValues.TabIndex = 7;
            this.btnTakeValues.Text = "Die Datenauswahl auf die Markierung übertragen";
            this.btnTakeValues.Click += new System.EventHandler(this.btnTakeValues_Click);
            // 
            // filterEditorControl1
            // 
            this.filterEditorControl1.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceOperatorColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceValueColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.Location = new System.Drawing.Point(12, 515);
            this.filterEditorControl1.Name = "filterEditorControl1";
            this.filterEditorControl1.NodeSeparatorHeight = 2;
            this.filterEditorControl1.Size = new System.Drawing.Size(768, 103);
            this.filterEditorControl1.SourceControl = this.gridControl1;
            this.filterEditorControl1.TabIndex = 6;
            this.filterEditorControl1.Text = "filterEditorControl1";
            this.filterEditorControl1.UseMenuForOperandsAndOperators = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcibtnBookCourse,
            this.lcigridControl1,
            this.lcifilterEditorControl1,
            this.lcibtnTakeValues,
            this.lcicalcEditBasisbetrag,
            this.lcicalcEditKundenumlage});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(792, 630);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcibtnBookCourse
            // 
            this.lcibtnBookCourse.Control = this.btnBookCourse;
            this.lcibtnBookCourse.CustomizationFormText = "layoutControlItem1";
            this.lcibtnBookCourse.Location = new System.Drawing.Point(0, 0);
            this.lcibtnBookCourse.Name = "lcibtnBookCourse";
            this.lcibtnBookCourse.Size = new System.Drawing.Size(772, 42);
            this.lcibtnBookCourse.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnBookCourse.TextVisible = false;
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.CustomizationFormText = "layoutControlItem2";
            this.lcigridControl1.Location = new System.Drawing.Point(0, 116);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(772, 387);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcifilterEditorControl1
            // 
            this.lcifilterEditorControl1.Control = this.filterEditorControl1;
            this.lcifilterEditorControl1.CustomizationFormText = "layoutControlItem3";
            this.lcifilterEditorControl1.Location = new System.Drawing.Point(0, 503);
            this.lcifilterEditorControl1.Name = "lcifilterEditorControl1";
            this.lcifilterEditorControl1.Size = new System.Drawing.Size(772, 107);
            this.lcifilterEditorControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcifilterEditorControl1.TextVisible = false;
            // 
            // lcibtnTakeValues
            // 
            this.lcibtnTakeValues.Control = this.btnTakeValues;
            this.lcibtnTakeValues.CustomizationFormText = "layoutControlItem4";
            this.lcibtnTakeValues.Location = new System.Drawing.Point(0, 42);
            this.lcibtnTakeValues.Name = "lcibtnTakeValues";
            this.lcibtnTakeValues.Size = new System.Drawing.Size(772, 26);
            this.lcibtnTakeValues.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnTakeValues.TextVisible = false;
            // 
            // lcicalcEditBasisbetrag
            // 
            this.lcicalcEditBasisbetrag.Control = this.calcEditBasisbetrag;
            this.lcicalcEditBasisbetrag.CustomizationFormText = "Basisbetrag";
            this.lcicalcEditBasisbetrag.Location = new System.Drawing.Point(0, 68);
            this.lcicalcEditBasisbetrag.Name = "lcicalcEditBasisbetrag";
            this.lcicalcEditBasisbetrag.Size = new System.Drawing.Size(772, 24);
            this.lcicalcEditBasisbetrag.Text = "Basisbetrag";
            this.lcicalcEditBasisbetrag.TextSize = new System.Drawing.Size(78, 13);
            // 
            // lcicalcEditKundenumlage
            // 
            this.lcicalcEditKundenumlage.Control = this.calcEditKundenumlage;
            this.lcicalcEditKundenumlage.CustomizationFormText = "Kundenumlage";
            this.lcicalcEditKundenumlage.Location = new System.Drawing.Point(0, 92);
            this.lcicalcEditKundenumlage.Name = "lcicalcEditKundenumlage";
            this.lcicalcEditKundenumlage.Size = new System.Drawing.Size(772, 24);
            this.lcicalcEditKundenumlage.Text = "Kundenumlage";
            this.lcicalcEditKundenumlage.TextSize = new System.Drawing.Size(78, 13);
            // 
            // CheckDateCosts
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(792, 630);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "CheckDateCosts";
            this.Text = "Konsistenzcheck";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKundenumlage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditBasisbetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifilterEditorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnTakeValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicalcEditBasisbetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicalcEditKundenumlage)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Variablen
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnBookCourse;
        private GridColumn gridColumntraineranwesend;
        private GridColumn gridColumntraineranteil;
        private GridColumn gridColumnrechnungsnummer;
        private GridColumn gridColumnbezahlt;
        private GridColumn gridColumnUmlage;
        private GridColumn gridColumnBasisbetrag;
        private GridColumn gridColumnvertragliegtvor;
        private GridColumn gridColumnKursname;
        private GridColumn gridColumnKursnummer;
        private GridColumn gridColumnDatum2;
        private GridColumn gridColumnTrainer;
        private GridColumn gridColumnTeilnehmername;
        private GridColumn gridColumnTraineranteilAnwesend;
        private GridColumn gridColumnStatus;
        private GridColumn gridColumnTrainernameAnwesend;
        private GridColumn gridColumnTrainerAllgemein;
        private GridColumn gridColumnOrt;
        private GridColumn gridColumnDatum;
        private GridColumn gridColumnbezahltam;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraFilterEditor.FilterEditorControl filterEditorControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnBookCourse;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcifilterEditorControl1;
        /// <summary>
        /// These two editors carry amounts from the double-click handler to the take-values
        /// handler.
        /// </summary>
        private CalcEdit calcEditKundenumlage;
        private CalcEdit calcEditBasisbetrag;
        private SimpleButton btnTakeValues;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnTakeValues;
        private DevExpress.XtraLayout.LayoutControlItem lcicalcEditBasisbetrag;
        private DevExpress.XtraLayout.LayoutControlItem lcicalcEditKundenumlage;
        #endregion
    }
}
