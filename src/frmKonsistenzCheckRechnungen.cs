/*
 * Builds a read-only consistency grid of course bookings in the constructor: each participant
 * booking on a course date that is not cancelled becomes one fehlbeträge row. Each row is filled
 * from the booking, its tariff, a matching entry in the shared CashLoaders cash list, and the
 * trainer bookings of the same course date. The finished list is bound to the grid, where a filter
 * editor can narrow it. The export button writes the grid to an xls file chosen by the user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Spreadsheet;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Xml;
using K3Daten.Data;

namespace MITETOR
{
    public class frmKonsistenzCheckRechnungen : XtraForm
    {
        /// <summary>
        /// One row per participant booking, filled once in the constructor and then used as the
        /// grid's data source; nothing adds or removes rows afterwards.
        /// </summary>
        BindingList<fehlbeträge> lBeträge = new BindingList<fehlbeträge>();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnBookCourse;
        private DevExpress.XtraGrid.Columns.GridColumn coltraineranwesend;
        private DevExpress.XtraGrid.Columns.GridColumn colTraineranteil;
        private DevExpress.XtraGrid.Columns.GridColumn colrechnungsnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colbezahlt;
        private DevExpress.XtraGrid.Columns.GridColumn colUmlage;
        private DevExpress.XtraGrid.Columns.GridColumn colBasisbetrag;
        private DevExpress.XtraGrid.Columns.GridColumn colvertragliegtvor;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colTrainer;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmername;
        private DevExpress.XtraGrid.Columns.GridColumn coTraineranteilAnwesend;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTrainernameAnwesend;
        private DevExpress.XtraGrid.Columns.GridColumn colTrainerAllgemein;
        private DevExpress.XtraGrid.Columns.GridColumn colTraineranteilausstehend;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezahltam;
        private DevExpress.XtraGrid.Columns.GridColumn colsonstiges;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraFilterEditor.FilterEditorControl filterEditorControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnBookCourse;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcifilterEditorControl1;

        /// <summary>
        /// All data is loaded here, so opening the form runs every query and lookup before it is
        /// shown.
        /// </summary>
        public frmKonsistenzCheckRechnungen()
        {
            InitializeComponent();

            this.LocalizeNow();

            // Participant rows whose course date is not cancelled; each one yields exactly one
            // grid row.
            var kurse = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Where(c=>c.Teilnehmer == true && c.RefIDtblKursTimeline.Status != buchungsStatus.storniert);

            // Trainer rows are the bookings flagged as team leader, with the same cancellation
            // filter.
            var trainer = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Where(c => c.Teamleiter == true && c.RefIDtblKursTimeline.Status != buchungsStatus.storniert);

            var tarife = new XPQuery<K3Daten.tblTarifeTeilnehmer>(XpoDefault.Session);

            cashTermineWrapper cashTerminWrad = null;

            // Lookup order matters: the invoice via the billing ID comes first, the tariff sets
            // the contract flag next, and only then does the fallback cash search run, which may
            // overwrite that flag.
            foreach (var tnDate in kurse)
            {
                fehlbeträge f = new fehlbeträge();
                cashTerminWrad = null;
                f.guidKursID = tnDate.RefIDtblKursTimeline.GuidKursID.GuidKursID.ToString();
                f.Kursname = tnDate.RefIDtblKursTimeline.Kursname;
                f.Kursnummer = tnDate.RefIDtblKursTimeline.Kursnummer;

                f.Tag = tnDate.RefIDtblKursTimeline.StartTime;
                f.Teilnehmername = tnDate.RefIDtblTeilnehmer.DisplayName;
                f.Vertragsnummer = tnDate.VerrechnungsID.AutoIDNMTeilnehmerTarife;

                f.DatumSpalte = tnDate.RefIDtblKursTimeline.StartTime;
                
                // The billing ID is used only when the booking is marked as entered in billing; it
                // is compared as text against each cash entry's group number.
                if (tnDate.InAbrechnungEingetragen && !string.IsNullOrEmpty(tnDate.AbrechnungsIDRechnung))
                {
                    // zuerst über die Abrechnungs-ID nach der Rechnung suchen
                    cashTerminWrad = CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt.ToString() == tnDate.AbrechnungsIDRechnung).FirstOrDefault();
                }

                if (cashTerminWrad != null)
                {
                    f.bezahlt = cashTerminWrad.isProcessedCashTermine;
                    f.Rechnungsnummer = cashTerminWrad.GroupForSummaryInt;
                    f.bezahltAm = cashTerminWrad.bezahltAm;
                }
                // tl is a deferred query, so the loop here, the Count() calls and FirstOrDefault()
                // below each evaluate it again.
                var tl = trainer.Where(c => c.RefIDtblKursTimeline == tnDate.RefIDtblKursTimeline);
                foreach (var tlitem in tl)
                {
                    // Appends each trainer as "name x: True/False " with a trailing space, so two
                    // trainers give two such chunks in one string.
                    f.Trainername += tlitem.RefIDtblTeilnehmer.DisplayName + " x: " + tlitem.Anwesend + " " ;
                }

                var tarif = tarife.Where(s => s.AutoIDNMTeilnehmerTarife == tnDate.VerrechnungsID.AutoIDNMTeilnehmerTarife).FirstOrDefault();
                if (tarif != null)
                {
                    f.VertragsnummerVomLAden = tarif.AutoIDNMTeilnehmerTarife;
                    
                    f.vertragliegtVor = tarif.hasConfirmedContract;
                }

                // This fallback matches on course, participant number, not devalued and not a
                // credit note, and takes the first hit. A hit also marks the contract as present,
                // overriding the tariff's value.
                if (cashTerminWrad == null)
                {
                    // sonst über Kurs und Teilnehmer nach dem Kassentermin suchen
                    var cashTermine = CashLoaders.Instance().cashWrapperList.Where(c => c.GuidIDKurs == tnDate.GuidIDKurs.ToString() && c.entwertet == false && c.TNID == tnDate.RefIDtblTeilnehmer.TNID && c.IsGutschrift==false);
                    var cashtermin = cashTermine.FirstOrDefault();

                    if (cashtermin != null)
                    {
                        f.bezahlt = cashtermin.isProcessedCashTermine;
                        f.Rechnungsnummer = cashtermin.GroupForSummaryInt;
                        f.bezahltAm = cashtermin.bezahltAm;
                        f.vertragliegtVor = true;
                       

                    }
                }
                // Stores the enum member name of the course date's status; this column is not
                // visible in the grid by default.
                f.Status = Enum.GetName(typeof(buchungsStatus), tnDate.RefIDtblKursTimeline.Status).ToString();

                var preisinformation = tnDate.getPriceInformation(tnDate.PriceInformation);
                var index = 0;

                // The first price entry is treated as the base price; later entries only matter as
                // selected extra costs whose description contains "pauschale", and the last such
                // match sets Umlage.
                foreach (basePriceCourseUnit item in preisinformation.Data)
                {
                    if (index > 0)
                    {
                        if (item.selectedExtrakosten)
                        {
                            if (item.BasePriceDescription.ToLower().Contains("pauschale"))
                                f.Umlage = item.basePriceBrutto;
                        }

                    }
                    else
                    {
                        decimal trainerAnTeilnehmerText = 0;
                        decimal trainerAnTeilnehmerText2 = 0;

                        f.Basisbetrag = item.basePriceBrutto;
                        foreach (var sss in tl)
                        {
                            // Trainers without any debtor/creditor record add nothing to either
                            // share; only the first record's percentage is read.
                            if (sss.RefIDtblTeilnehmer.DebitorenKreditoren.Count() > 0)
                            {
                                decimal percentProTerminTrainerwithTeilnehmkosten = 0;
                                if (sss.RefIDtblTeilnehmer.DebitorenKreditoren[0].KursleiterHonorarInProzent > 0)
                                {
                                    percentProTerminTrainerwithTeilnehmkosten = sss.RefIDtblTeilnehmer.DebitorenKreditoren[0].KursleiterHonorarInProzent;
                                    if (sss.Anwesend)
                                    {
                                        // Each share is net base price times the stored percentage
                                        // value, summed over trainers. For example, net 50 and a
                                        // value of 2 add 100 to the total; if that trainer is
                                        // present, 100 also goes to the present share.
                                        trainerAnTeilnehmerText += item.basePriceNetto * percentProTerminTrainerwithTeilnehmkosten;
                                        // With several present trainers, the last present one in
                                        // the loop supplies the present name.
                                        f.trainerAnwesend = sss.Anwesend;
                                        f.TrainernameAnwesend = sss.RefIDtblTeilnehmer.DisplayName;
                                    }

                                    trainerAnTeilnehmerText2 += item.basePriceNetto * percentProTerminTrainerwithTeilnehmkosten;

                                }
                                f.Traineranteil = trainerAnTeilnehmerText2;


                                f.TraineranteilAnwesend = trainerAnTeilnehmerText;
                            }
                            // This block sits inside the trainer loop but only fills the name
                            // while it is still empty, so in effect it runs on the first pass. A
                            // single trainer gives that name. Otherwise the present trainers'
                            // names are joined, with ";" after each one when more than one is
                            // present.
                            if (tl.Count() == 1)
                                f.TrainernameAllgemein = tl.FirstOrDefault().RefIDtblTeilnehmer.DisplayName;
                            
                            if (string.IsNullOrEmpty(f.TrainernameAllgemein))
                            {


                                var trainEemeln = tl.Where(c => c.Anwesend == true);
                                foreach (var herr in trainEemeln)
                                {
                                    f.TrainernameAllgemein += herr.RefIDtblTeilnehmer.DisplayName;
                                    if (trainEemeln.Count() > 1)
                                        f.TrainernameAllgemein += ";";
                                }


                            }
                            // Builds "amount € id;" per billing entry of this trainer; the field
                            // is reassigned on every pass, so the row keeps the last trainer's
                            // string.
                            var sonstigeTrainerkosten = sss.getTermineKundenabrechnung(sss.termineTrainerAbrechnung);
                            string sonstiges = string.Empty;
                            foreach (var rr in sonstigeTrainerkosten.Data)
                            {
                                sonstiges += rr.Abrechnungsbetrag.ToString() + " € " + rr.AutoIDNMTeilnehmerKurse.ToString() + ";";
                            }
                            f.sonstiges = sonstiges;
                        }



                    }
                    index++;
                }
                // Last resort for the general trainer name; with no trainer booking
                // FirstOrDefault() yields null, the member access throws, and the empty catch
                // leaves the name empty.
                if (string.IsNullOrEmpty(f.TrainernameAllgemein))
                {
                    try
                    {
                        f.TrainernameAllgemein = tl.FirstOrDefault().RefIDtblTeilnehmer.DisplayName;

                    }
                    catch
                    { }
                }

                // Amounts count as outstanding when either the contract is missing or the booking
                // is unpaid; otherwise both outstanding fields keep their defaults.
                if (!f.vertragliegtVor || !f.bezahlt)
                {
                    f.TrainerAnteilAusstehend = f.Traineranteil;
                    f.AusstehenderBetrag = f.Basisbetrag;
                }
                f.id = tnDate.AutoIDNMKursTeilnehmer;
                lBeträge.Add(f);
            }
            gridControl1.DataSource = lBeträge;
        }

        /// <summary>
        /// Despite its name, this button only exports the current grid.
        /// </summary>
        private void btnBookCourse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog wpDialog = new SaveFileDialog())
            {
                // The file name uses today's short date with dots removed; separators other than
                // dots in the current culture's format stay in the name.
                string asText = DateTime.Today.Date.ToShortDateString();
                asText = asText.Replace(".", "");
                wpDialog.FileName = "Aktuelle Liste" + asText + ".xls";
                wpDialog.InitialDirectory = System.IO.Path.Combine(streamHelper.AssemblyDirectory, @"documents");


                // wird die Dateiauswahl bestätigt?
                if (wpDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Nothing is written if the dialog is cancelled.
                    gridControl1.ExportToXls(wpDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Standard designer disposal; components holds only designer-created components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each column's FieldName must match a fehlbeträge property name, and the
        /// group summaries reference fields by the same names. The filter editor is bound to the
        /// grid via SourceControl. The button shows a booking tooltip but is labelled "Export".
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltraineranwesend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraineranteil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coTraineranteilAnwesend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrechnungsnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezahlt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUmlage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBasisbetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvertragliegtvor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrainer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeilnehmername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrainernameAnwesend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrainerAllgemein = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraineranteilausstehend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezahltam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsonstiges = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBookCourse = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.filterEditorControl1 = new DevExpress.XtraFilterEditor.FilterEditorControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcibtnBookCourse = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcifilterEditorControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifilterEditorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 46);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(665, 447);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltraineranwesend,
            this.colTraineranteil,
            this.coTraineranteilAnwesend,
            this.colrechnungsnummer,
            this.colbezahlt,
            this.colUmlage,
            this.colBasisbetrag,
            this.colvertragliegtvor,
            this.colKursname,
            this.colKursnummer,
            this.colDatum,
            this.colTrainer,
            this.colTeilnehmername,
            this.colStatus,
            this.colTrainernameAnwesend,
            this.colTrainerAllgemein,
            this.colTraineranteilausstehend,
            this.colDatum2,
            this.colbezahltam,
            this.colsonstiges,
            this.colid});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Traineranteil", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TraineranteilAnwesend", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "trainerAnwesend", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TrainerAnteilAusstehend", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            // 
            // coltraineranwesend
            // 
            this.coltraineranwesend.Caption = "trainer anwesend";
            this.coltraineranwesend.FieldName = "trainerAnwesend";
            this.coltraineranwesend.Name = "coltraineranwesend";
            this.coltraineranwesend.Visible = true;
            this.coltraineranwesend.VisibleIndex = 0;
            // 
            // colTraineranteil
            // 
            this.colTraineranteil.Caption = "traineranteil";
            this.colTraineranteil.FieldName = "Traineranteil";
            this.colTraineranteil.Name = "colTraineranteil";
            this.colTraineranteil.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colTraineranteil.Visible = true;
            this.colTraineranteil.VisibleIndex = 1;
            // 
            // coTraineranteilAnwesend
            // 
            this.coTraineranteilAnwesend.Caption = "Traineranteil Anwesend";
            this.coTraineranteilAnwesend.FieldName = "TraineranteilAnwesend";
            this.coTraineranteilAnwesend.Name = "coTraineranteilAnwesend";
            this.coTraineranteilAnwesend.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.coTraineranteilAnwesend.Visible = true;
            this.coTraineranteilAnwesend.VisibleIndex = 2;
            // 
            // colrechnungsnummer
            // 
            this.colrechnungsnummer.Caption = "rechnungsnummer";
            this.colrechnungsnummer.FieldName = "Rechnungsnummer";
            this.colrechnungsnummer.Name = "colrechnungsnummer";
            this.colrechnungsnummer.Visible = true;
            this.colrechnungsnummer.VisibleIndex = 3;
            // 
            // colbezahlt
            // 
            this.colbezahlt.Caption = "bezahlt";
            this.colbezahlt.FieldName = "bezahlt";
            this.colbezahlt.Name = "colbezahlt";
            this.colbezahlt.Visible = true;
            this.colbezahlt.VisibleIndex = 4;
            // 
            // colUmlage
            // 
            this.colUmlage.Caption = "Umlage";
            this.colUmlage.FieldName = "Umlage";
            this.colUmlage.Name = "colUmlage";
            this.colUmlage.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colUmlage.Visible = true;
            this.colUmlage.VisibleIndex = 5;
            // 
            // colBasisbetrag
            // 
            this.colBasisbetrag.Caption = "Basisbetrag";
            this.colBasisbetrag.FieldName = "Basisbetrag";
            this.colBasisbetrag.Name = "colBasisbetrag";
            this.colBasisbetrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBasisbetrag.Visible = true;
            this.colBasisbetrag.VisibleIndex = 6;
            // 
            // colvertragliegtvor
            // 
            this.colvertragliegtvor.Caption = "vertrag liegt vor";
            this.colvertragliegtvor.FieldName = "vertragliegtVor";
            this.colvertragliegtvor.Name = "colvertragliegtvor";
            this.colvertragliegtvor.Visible = true;
            this.colvertragliegtvor.VisibleIndex = 7;
            // 
            // colKursname
            // 
            this.colKursname.Caption = "Kursname";
            this.colKursname.FieldName = "Kursname";
            this.colKursname.Name = "colKursname";
            this.colKursname.Visible = true;
            this.colKursname.VisibleIndex = 8;
            // 
            // colKursnummer
            // 
            this.colKursnummer.Caption = "Kursnummer";
            this.colKursnummer.FieldName = "Kursnummer";
            this.colKursnummer.Name = "colKursnummer";
            this.colKursnummer.Visible = true;
            this.colKursnummer.VisibleIndex = 9;
            // 
            // colDatum
            // 
            this.colDatum.Caption = "Datum";
            this.colDatum.FieldName = "Tag";
            this.colDatum.Name = "colDatum";
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 10;
            // 
            // colTrainer
            // 
            this.colTrainer.Caption = "Trainer";
            this.colTrainer.FieldName = "Trainername";
            this.colTrainer.Name = "colTrainer";
            this.colTrainer.Visible = true;
            this.colTrainer.VisibleIndex = 11;
            // 
            // colTeilnehmername
            // 
            this.colTeilnehmername.Caption = "Teilnehmername";
            this.colTeilnehmername.FieldName = "Teilnehmername";
            this.colTeilnehmername.Name = "colTeilnehmername";
            this.colTeilnehmername.Visible = true;
            this.colTeilnehmername.VisibleIndex = 12;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // colTrainernameAnwesend
            // 
            this.colTrainernameAnwesend.Caption = "Trainername Anwesend";
            this.colTrainernameAnwesend.FieldName = "TrainernameAnwesend";
            this.colTrainernameAnwesend.Name = "colTrainernameAnwesend";
            this.colTrainernameAnwesend.Visible = true;
            this.colTrainernameAnwesend.VisibleIndex = 13;
            // 
            // colTrainerAllgemein
            // 
            this.colTrainerAllgemein.Caption = "Trainer Allgemein";
            this.colTrainerAllgemein.FieldName = "TrainernameAllgemein";
            this.colTrainerAllgemein.Name = "colTrainerAllgemein";
            this.colTrainerAllgemein.Visible = true;
            this.colTrainerAllgemein.VisibleIndex = 14;
            // 
            // colTraineranteilausstehend
            // 
            this.colTraineranteilausstehend.Caption = "Traineranteil ausstehend";
            this.colTraineranteilausstehend.FieldName = "TrainerAnteilAusstehend";
            this.colTraineranteilausstehend.Name = "colTraineranteilausstehend";
            this.colTraineranteilausstehend.Visible = true;
            this.colTraineranteilausstehend.VisibleIndex = 15;
            // 
            // colDatum2
            // 
            this.colDatum2.Caption = "Datum";
            this.colDatum2.FieldName = "DatumSpalte";
            this.colDatum2.Name = "colDatum2";
            this.colDatum2.Visible = true;
            this.colDatum2.VisibleIndex = 16;
            // 
            // colbezahltam
            // 
            this.colbezahltam.Caption = "bezahlt am";
            this.colbezahltam.FieldName = "bezahltAm";
            this.colbezahltam.Name = "colbezahltam";
            this.colbezahltam.Visible = true;
            this.colbezahltam.VisibleIndex = 17;
            // 
            // colsonstiges
            // 
            this.colsonstiges.Caption = "gridColumn20";
            this.colsonstiges.FieldName = "sonstiges";
            this.colsonstiges.Name = "colsonstiges";
            this.colsonstiges.Visible = true;
            this.colsonstiges.VisibleIndex = 18;
            // 
            // colid
            // 
            this.colid.Caption = "gridColumn21";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Visible = true;
            this.colid.VisibleIndex = 19;
            // 
            // btnBookCourse
            // 
            this.btnBookCourse.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.buynow;
            this.btnBookCourse.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBookCourse.Location = new System.Drawing.Point(12, 12);
            this.btnBookCourse.Name = "btnBookCourse";
            this.btnBookCourse.Size = new System.Drawing.Size(665, 30);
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
            this.layoutControl1.Controls.Add(this.filterEditorControl1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.btnBookCourse);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(689, 630);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // filterEditorControl1
            // 
            this.filterEditorControl1.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceOperatorColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceValueColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.Location = new System.Drawing.Point(12, 497);
            this.filterEditorControl1.Name = "filterEditorControl1";
            this.filterEditorControl1.Size = new System.Drawing.Size(665, 121);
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
            this.lcifilterEditorControl1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(689, 630);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcibtnBookCourse
            // 
            this.lcibtnBookCourse.Control = this.btnBookCourse;
            this.lcibtnBookCourse.CustomizationFormText = "layoutControlItem1";
            this.lcibtnBookCourse.Location = new System.Drawing.Point(0, 0);
            this.lcibtnBookCourse.Name = "lcibtnBookCourse";
            this.lcibtnBookCourse.Size = new System.Drawing.Size(669, 34);
            this.lcibtnBookCourse.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnBookCourse.TextVisible = false;
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.CustomizationFormText = "layoutControlItem2";
            this.lcigridControl1.Location = new System.Drawing.Point(0, 34);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(669, 451);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcifilterEditorControl1
            // 
            this.lcifilterEditorControl1.Control = this.filterEditorControl1;
            this.lcifilterEditorControl1.CustomizationFormText = "layoutControlItem3";
            this.lcifilterEditorControl1.Location = new System.Drawing.Point(0, 485);
            this.lcifilterEditorControl1.Name = "lcifilterEditorControl1";
            this.lcifilterEditorControl1.Size = new System.Drawing.Size(669, 125);
            this.lcifilterEditorControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcifilterEditorControl1.TextVisible = false;
            // 
            // frmKonsistenzCheckRechnungen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(689, 630);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmKonsistenzCheckRechnungen";
            this.Text = "Konsistenzcheck";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifilterEditorControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }

   
}
