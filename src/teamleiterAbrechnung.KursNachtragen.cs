/*
 * Handles the context-menu and editor events of the team-leader billing grid. A team leader can be
 * replaced: the focused attendance record is marked absent, and a new present record for the
 * chosen leader is saved and added as a billing row. Attendance can also be toggled, rows reloaded
 * when another course is picked, and the course list switched between finished and also billed
 * courses. The handlers share the focused row of gridViewKursAbrechnung, data.AbrechnungsList and
 * the course guid held in lookUpEditKurse.EditValue.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MITETOR.helperForms;
using K3Daten;
using K3Daten.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class teamleiterAbrechnung : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Ersetzt einen anwesenden Teamleiter durch einen anderen Teamleiter
        /// </summary>
        private void anderenTrainerNachtragenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // With no focused row GetRow yields null, and the handler exits before anything is
            // changed.
            abrechnungsWrapper currentObject = (abrechnungsWrapper)gridViewKursAbrechnung.GetRow(gridViewKursAbrechnung.FocusedRowHandle); ;
            if (currentObject == null) return;
            tblNMKurseTeilnehmer currentNMEntry = currentObject.Datensatz;
            // The record is reloaded from the database and then saved as absent before the dialog
            // opens, so cancelling the dialog leaves the old leader absent with no replacement.
            currentNMEntry.Reload();
            currentNMEntry.Anwesend = false;
            currentNMEntry.Save();            
            currentObject.Anwesend = false;

            helperForms.DropDownDecision dd = new helperForms.DropDownDecision();
            dd.Text = TLS_Ersatztrainerauswaehlen;
            // Only internal participants flagged CourseLeader are offered, by DisplayName alone;
            // the choice is matched back by name, and with duplicate names FirstOrDefault takes
            // the first match.
            var teamleiter = data.xpTeilnehmerIntern.Where(c => c.CourseLeader);
            List<string> itemliste = new List<string>();
            foreach (var ent in teamleiter) itemliste.Add(ent.DisplayName);
            dd.comboList.AddRange(itemliste);
            dd.loadForm();
            if (dd.ShowDialog(this) == DialogResult.OK)
            {
                var teiln = teamleiter.Where(x => x.DisplayName == dd.selectedValue);

                if (teiln == null) return;
                // The new record takes the course guid, timeline reference, billing ID and tariff
                // from the replaced record, and is saved as present, team leader, not yet billed
                // and booked today.
                tblNMKurseTeilnehmer newNMEntry = new tblNMKurseTeilnehmer();


                newNMEntry.Anwesend = true;
                newNMEntry.Assistent = false;
                newNMEntry.BookingDate = DateTime.Today;
                newNMEntry.ClosedCase = false;
                newNMEntry.GuidIDKurs = currentNMEntry.GuidIDKurs;
                newNMEntry.InAbrechnungEingetragen = false;
                newNMEntry.KursGestrichen = false;
                newNMEntry.mitTarifVerrechnet = false;
                newNMEntry.mitZertifikatAbgerechnet = false;
                newNMEntry.RefIDtblKursTimeline = currentNMEntry.RefIDtblKursTimeline;
                newNMEntry.RefIDtblTeilnehmer = teiln.FirstOrDefault();
                newNMEntry.Teamleiter = true;
                newNMEntry.Teilnehmer = false;
                newNMEntry.Unentschlossen = false;
                newNMEntry.VerrechnungsID = currentNMEntry.VerrechnungsID;
                newNMEntry.VerrechnungstarifTeilnahme = currentNMEntry.VerrechnungstarifTeilnahme;
                newNMEntry.WarteListe = false;
                newNMEntry.Save();


                // The course pool, keyed by IDKursPool, and the debtor/creditor entries, keyed by
                // participant TNID, are lookups for copyAbrechnungsWrapper; ToDictionary throws if
                // a key occurs twice.
                var kpoolList = new DevExpress.Xpo.XPQuery<tblKursPool>(DevExpress.Xpo.XpoDefault.Session).Select(c => c);
                var kpool = kpoolList.ToDictionary(x => x.IDKursPool);


                var debkrlist = new DevExpress.Xpo.XPQuery<tblDebitorenKreditorenManagement>(DevExpress.Xpo.XpoDefault.Session);
                var debktrdict = debkrlist.ToDictionary( x => x.RefTotblTeilnehmerDeKr.TNID);

                var dataRef = centralTempDataStore.Instance();


                // The wrapper built from the new record goes into the shared store's list and into
                // AbrechnungsListOriginal, so it shows without a reload.
                abrechnungsWrapper builder = new abrechnungsWrapper();
                dataRef.copyAbrechnungsWrapper(builder, newNMEntry, kpool, debktrdict);
                dataRef.AbrechnungsList.Add(builder);
                AbrechnungsListOriginal.Add(builder);
                // EditValue is the selected course guid; if no course is selected, ToString on
                // null throws.
                string currentSelectedCourseGuid = lookUpEditKurse.EditValue.ToString();
                var source = data.AbrechnungsList.Where(c => c.GuidIDKurs == currentSelectedCourseGuid);


                gridControlKursAbrechnung.DataSource = source;
            }
        }

        private void anwesenheitVerändernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            abrechnungsWrapper currentRow = (abrechnungsWrapper)gridViewKursAbrechnung.GetRow(gridViewKursAbrechnung.FocusedRowHandle);
            if (currentRow == null) return;
            currentRow.Datensatz.Reload();
            // Rows already entered into billing keep their attendance; the reload above makes this
            // check read the database value.
            if (currentRow.Datensatz.InAbrechnungEingetragen == true)
            {
                XtraMessageBox.Show(this, TLS_DatensatzverarbeitenFehler);
                return;
            }

          
            // This only warns; the toggle still goes ahead for rows whose course is marked as
            // cancelled.
            if (currentRow.kursStatus == K3Daten.buchungsStatus.In_Pruefung_Kurs_Gestrichen)
            {
                XtraMessageBox.Show(this, TLS_Terminalsgestichenmarkiert);
            }

            if (currentRow == null) return;
            // Present to absent changes only the flag, while absent to present also clears the
            // absence reason, the sickness text and the sick-day flag.
            if (currentRow.Anwesend == true)
            {
                currentRow.Anwesend = false;
                currentRow.Datensatz.Anwesend = false;
                currentRow.Datensatz.Save();

            }
            else
            {
                currentRow.Anwesend = true;
                currentRow.Datensatz.Anwesend = true;
                currentRow.Datensatz.AbwesenheitsGrund = string.Empty;
                // The zero check avoids dividing by zero; if the factor evaluates to 0.8, an
                // amount of 80 becomes 100.
                if (currentRow.isKrankheitstag && (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100) != 0)
                    currentRow.genutzerBetrag = currentRow.genutzerBetrag / (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100);
                currentRow.KrankheitsText = string.Empty;
                currentRow.isKrankheitstag = false;
                currentRow.Datensatz.Save();

            }
            // The wrapper's properties were set directly, so the row is redrawn to show them.
            gridViewKursAbrechnung.RefreshRow(gridViewKursAbrechnung.FocusedRowHandle);
        }

        private void lookUpEditPersonenBeendeteKurse_EditValueChanged(object sender, EventArgs e)
        {
            // The list is cleared before MapTeamleiterAbrechnung runs with the course's
            // Kursnummer; the grid then shows only entries with this course guid, after
            // processIllnessAndAdditionalFees has run.
            string currentSelectedCourseGuid = lookUpEditKurse.EditValue.ToString();
            var mainEntry = dbLookUp.getMaintimelineByGuid(currentSelectedCourseGuid);
            data.AbrechnungsList.Clear();
            procHelper.MapTeamleiterAbrechnung(DevExpress.Xpo.XpoDefault.Session, mainEntry.Kursnummer);
            var source = data.AbrechnungsList.Where(c => c.GuidIDKurs == currentSelectedCourseGuid);
            this.processIllnessAndAdditionalFees();
            gridControlKursAbrechnung.DataSource = source;
        }

        private void chkAuchBeendeteAnzeigen_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ce = (CheckEdit)sender;

            // When checked, courses whose billing is closed are listed along with finished ones;
            // when unchecked, only Kurs_Beendet courses appear.
            if(ce.Checked)
            {
                
                List<K3Daten.buchungsStatus> stat = new List<buchungsStatus>();
                stat.Add(K3Daten.buchungsStatus.Kurs_Beendet);
                stat.Add(K3Daten.buchungsStatus.Kurs_Beendet_AbrechnungAbgeschossen);

                var timelineMaintEntries = new DevExpress.Xpo.XPQuery<K3Daten.tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session)
                            .Where(c => stat.Contains(c.Status));
                lookUpEditKurse.Properties.DataSource = timelineMaintEntries;
            }
            else
            {
                List<K3Daten.buchungsStatus> stat = new List<buchungsStatus>();
                stat.Add(K3Daten.buchungsStatus.Kurs_Beendet);
                var timelineMaintEntries = new DevExpress.Xpo.XPQuery<K3Daten.tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session)
                            .Where(c => stat.Contains(c.Status));
                lookUpEditKurse.Properties.DataSource = timelineMaintEntries;
            }
        }

        /// <summary>
        /// Clicking the label starts the course billing through createAbrechnungKurs.
        /// </summary>
        private void lblAbrechnungKursErzeugen_Click(object sender, EventArgs e)
        {
            createAbrechnungKurs();
        }
    }
}
