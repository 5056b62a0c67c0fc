/*
 * When a person is picked in the month lookup, the control loads that person's billing rows for
 * the Startdt to Enddt range and binds them to the monthly billing grid. The path depends on
 * data.AbrechnungsModellKursleiter. The standard model clears data.AbrechnungsList, maps rows by
 * person id, applies the sick-pay pass in processIllnessAndAdditionalFees and filters by date and
 * person. The other model maps from the looked-up tblTeilnehmer and shows the remaining-dates
 * layout item when procHelper.nachberechnungen has data. A check box in the grid then switches a
 * row between sick and present, scales genutzerBetrag by the sick-pay percentage and saves the
 * linked record.
 */
using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using MITETOR.classes;
using K3Daten;
using K3Daten.Data;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class teamleiterAbrechnung : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// der ausgewählte Kursleiter führt den Wertungsfilter aus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookUpEditPersonenMonat_EditValueChanged(
            object sender,
            EventArgs e)
        {
            // With no selection, for example after the lookup is cleared, the method returns
            // before the grid is unbound, so the previous rows stay visible.
            if (lookUpEditPersonenMonat.EditValue == null) return;

            string teilnehmer =
                lookUpEditPersonenMonat.EditValue.ToString();

            // The edit value is the person's id as text; Convert.ToInt32 throws FormatException if
            // that text is not an integer.
            int teilnehmerId =
                Convert.ToInt32(teilnehmer);

            // The looked-up record is only passed on in the non-standard branch below; the
            // standard branch works with the id alone.
            tblTeilnehmer selectTeilnehmer =
                data.xpTeilnehmerIntern.Lookup(teilnehmerId);

            IEnumerable<abrechnungsWrapper> kursleiter = null;

            gridControlMonatsAbrechnung.DataSource = null;

            if (data.AbrechnungsModellKursleiter == KundenKursleiterAbrechnung.StandardAbrechnung)
            {
                // Clearing first drops rows from an earlier selection before the mapping call and
                // the filter below.
                data.AbrechnungsList.Clear();

                // Both calls are identical except for the final flag, which is true only when the
                // hour-conversion setting is ja.
                if (PropertiesK3.PropertiesClass.nutzeStundenumrechnungInKursleiterAbrechnung == CProperties.boolVal.ja)
                    procHelper.MapTeamleiterAbrechnung(DevExpress.Xpo.XpoDefault.Session,
                        Startdt,
                        Enddt,
                        teilnehmerId,
                        splashScreenManager1, true);
                else
                    procHelper.MapTeamleiterAbrechnung(DevExpress.Xpo.XpoDefault.Session,
                        Startdt,
                        Enddt,
                        teilnehmerId,
                        splashScreenManager1, false);

                // This pass must run after mapping and before binding, so sick days already carry
                // their reduced amount when the grid shows them.
                processIllnessAndAdditionalFees();

                // The range check is inclusive at both ends, so a row starting exactly at Enddt is
                // kept. The query is deferred and only evaluated by ToList when the grid is bound.
                kursleiter = data.AbrechnungsList
                    .Where(
                        c => c.StartTime >= Startdt &&
                             c.StartTime <= Enddt &&
                             c.TNIDTeilnehmer == teilnehmerId
                        );

                // This branch never opens the wait form itself; it only closes one that is already
                // visible.
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
            else
            {
                // The wait form is opened here unless one is already showing, so the description
                // set next has a form to appear on.
                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);
                // This overload takes the person object, and its dates come in the order Enddt,
                // then Startdt, unlike the standard call.
                procHelper.MapTeamleiterAbrechnung(DevExpress.Xpo.XpoDefault.Session,
                    selectTeilnehmer,
                    Enddt,
                    Startdt,
                    splashScreenManager1);

                // Here the whole list is bound without the date and person filter and without the
                // sick-pay pass.
                kursleiter = data.AbrechnungsList;

                // The remaining-dates item is shown only when procHelper.nachberechnungen.Data has
                // at least one entry, and is hidden otherwise.
                if (procHelper.nachberechnungen.Data.Count > 0)
                    layoutControlItemShowValideRestTermine.Visibility =
                        DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    layoutControlItemShowValideRestTermine.Visibility =
                       DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }

            // A new BindingContext gives the grid its own currency managers instead of sharing the
            // form's.
            gridControlMonatsAbrechnung.BindingContext = new BindingContext();

            gridControlMonatsAbrechnung.MainView =
                this.gridViewMonatsAbrechnung;

            gridViewMonatsAbrechnung.GridControl =
                gridControlMonatsAbrechnung;

            gridControlMonatsAbrechnung.ViewCollection.AddRange(
                new DevExpress.XtraGrid.Views.Base.BaseView[]
                {
                    this.gridViewMonatsAbrechnung
                }
                );

            gridControlMonatsAbrechnung.DataSource = null;
            // ToList evaluates the query once, so the grid holds a fixed snapshot of the rows as
            // they are at this moment.
            gridControlMonatsAbrechnung.DataSource = kursleiter.ToList();
            gridControlMonatsAbrechnung.ForceInitialize();
            gridViewMonatsAbrechnung.RefreshData();
            gridControlMonatsAbrechnung.Refresh();
        }

        /// <summary>
        /// DataTable für ComboBox kb_tag zur Generierung der Monate erzeugen
        /// Liste der Monate für die Combobox zur Datumsfilterung
        /// </summary>
        /// <returns></returns>
        private DataTable createdtMonate()
        {
            // Each row holds one month: start and end as MMDD strings, the month number, and start
            // and end as dd.MM. labels. For example, the row for month 2 reads 0201, 0228, 2,
            // 01.02., 28.02.
            DataTable dt = new DataTable();

            if (!dt.Columns.Contains("DatumVon"))
            {
                dt.Columns.Add("DatumVon", typeof(string));
                dt.Columns.Add("DatumBis", typeof(string));
                dt.Columns.Add("Monat", typeof(string));
                dt.Columns.Add("Start", typeof(string));
                dt.Columns.Add("Ende", typeof(string));
            }

            // Values are set by column position, in the order the columns were added: DatumVon,
            // DatumBis, Monat, Start, Ende.
            DataRow dr = dt.NewRow();
            dr[0] = "0101";
            dr[1] = "0131";
            dr[2] = "1";
            dr[3] = "01.01.";
            dr[4] = "31.01.";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "0201";
            dr[1] = "0228";
            dr[2] = "2";
            dr[3] = "01.02.";
            dr[4] = "28.02.";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "0301";
            dr[1] = "0331";
            dr[2] = "3";
            dr[3] = "01.03.";
            dr[4] = "31.03.";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "0401";
            dr[1] = "0430";
            dr[2] = "4";
            dr[3] = "01.04.";
            dr[4] = "30.04.";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "0501";
            dr[1] = "0531";
            dr[2] = "5";
            dr[3] = "01.05.";
            dr[4] = "31.05.";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "0601";
            dr[1] = "0630";
            dr[2] = "6";
            dr[3] = "01.06.";
            dr[4] = "30.06.";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "0701";
            dr[1] = "0731";
            dr[2] = "7";
            dr[3] = "01.07.";
            dr[4] = "31.07.";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "0801";
            dr[1] = "0831";
            dr[2] = "8";
            dr[3] = "01.08.";
            dr[4] = "31.08.";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "0901";
            dr[1] = "0930";
            dr[2] = "9";
            dr[3] = "01.09.";
            dr[4] = "30.09.";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "1001";
            dr[1] = "1031";
            dr[2] = "10";
            dr[3] = "01.10.";
            dr[4] = "31.10.";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "1101";
            dr[1] = "1130";
            dr[2] = "11";
            dr[3] = "01.11.";
            dr[4] = "30.11.";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "1201";
            dr[1] = "1231";
            dr[2] = "12";
            dr[3] = "01.12.";
            dr[4] = "31.12.";
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// repositoryItemCheckEditKrank einem Kursleiter auf krank setzen
        /// </summary>
        private void repositoryItemCheckEditKrank_CheckedChanged(
            object sender,
            EventArgs e)
        {
            // The editor is only used for its checked state. The row comes from the focused row
            // handle, so the focused row must be the one being clicked.
            CheckEdit AbwesenheitskontrolleKontrollkästchen = (CheckEdit)sender;
            abrechnungsWrapper Abrechnungszeile =
                (abrechnungsWrapper)gridViewMonatsAbrechnung.GetRow(gridViewMonatsAbrechnung.FocusedRowHandle);

            // If no data row is focused, nothing is changed or saved.
            if (Abrechnungszeile == null) return;

            tblNMKurseTeilnehmer Teilnehmer =
                Abrechnungszeile.Datensatz;

            if (AbwesenheitskontrolleKontrollkästchen.Checked)
            {
                Teilnehmer.AbwesenheitsGrund = "Krank";
                Teilnehmer.Anwesend = false;
                // The isKrankheitstag guard keeps a row that is already sick from being reduced a
                // second time when the box is checked again.
                if (!Abrechnungszeile.isKrankheitstag)
                    Abrechnungszeile.genutzerBetrag =
                        Abrechnungszeile.genutzerBetrag * (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100);
                Abrechnungszeile.KrankheitsText = "Krank";
                Abrechnungszeile.isKrankheitstag = true;
                Teilnehmer.Save();
            }
            else
            {
                // Unchecking asks whether the entry should be recorded as present. Yes sets
                // Anwesend to true and No sets it to false, on both the record and the row. In
                // either case the sick reason and flag are then cleared.
                if (XtraMessageBox.Show(
                   this,
                   TLS_Eintragalsanwesendhinterlegen,
                   TranslationStrings.TLS_MessageBoxTitleQ,
                   MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Teilnehmer.Anwesend = true;
                    Abrechnungszeile.Anwesend = true;
                }
                else
                {
                    Teilnehmer.Anwesend = false;
                    Abrechnungszeile.Anwesend = false;
                }

                Teilnehmer.AbwesenheitsGrund = "";
                // Dividing by the same factor undoes the reduction from checking. When the factor
                // is zero, the division is skipped and the amount stays as it is.
                if (Abrechnungszeile.isKrankheitstag &&
                    (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100) != 0)
                    Abrechnungszeile.genutzerBetrag =
                        Abrechnungszeile.genutzerBetrag / (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100);
                Abrechnungszeile.KrankheitsText = "";
                Abrechnungszeile.isKrankheitstag = false;
                // Saving writes the record's attendance and absence reason.
                Teilnehmer.Save();
            }

            // Redrawing the focused row shows the changed amount and sick text at once.
            gridViewMonatsAbrechnung.RefreshRow(
                gridViewMonatsAbrechnung.FocusedRowHandle);
        }

        /// <summary>
        /// Applies the sick-pay rule to the freshly mapped rows not billed yet: a sick day is paid
        /// at LohnHoeheImKrankheitsFallInProzent of its amount and carries no surcharge.
        /// </summary>
        private void processIllnessAndAdditionalFees()
        {
            foreach (abrechnungsWrapper zeile in data.AbrechnungsList)
            {
                // Rows already entered in a billing, rows without a linked record, and rows whose
                // reason is not exactly the string Krank (the match is case-sensitive) are left
                // unchanged.
                if (zeile.inAbrechnungEingetragen || zeile.Datensatz == null || zeile.Datensatz.AbwesenheitsGrund != "Krank") continue;

                zeile.isKrankheitstag = true;
                zeile.KrankheitsText = "Krank";
                zeile.Anwesend = false;
                // Unlike the check-box handler, this line has no isKrankheitstag guard, so it
                // relies on running once over freshly mapped rows.
                zeile.genutzerBetrag = zeile.genutzerBetrag * (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100);
                zeile.Zuschlag = 0;
            }
        }
    }
}
