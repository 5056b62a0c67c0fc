/*
 * Edits one participant contract record and lists that participant's course bookings beside it. A
 * caller must call loadForm before showing the dialog: it stores the contract in tarifIntern,
 * copies its fields into the editors, fills the V-Nr combo with matching contract ids and loads
 * the grid through handleGrid. The Load handler fills the cancellation-reason list. btnOK writes
 * the editors back to tarifIntern and saves, but only while handleTarif is true, which checkEdit1
 * controls. The grid handlers add, edit, delete or re-assign single bookings and save each change
 * at once. Each of these writes first records a replication entry when nutzeReplikation is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.classes;
using System.Linq;
 
namespace MITETOR.helperForms
{
    public partial class VertragsgrunddatenUeberarbeiten : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// LocalizeNow runs after InitializeComponent, so the controls and captions it is given
        /// already exist.
        /// </summary>
        public VertragsgrunddatenUeberarbeiten()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Messages shown by the handlers below; TLS_Terminloeschen takes the booking's short date
        /// as {0}.
        /// </summary>
        private static string TLS_Ueberarbeitungsrechtfehlt = "Sie haben dieses Überarbeitungsrecht nicht!";
        private static string TLS_Rechtfehlt = "Sie haben dieses Recht nicht!";
        private static string TLS_Terminschonabgerechnet  = "Dieser Termin scheint schon abgerechnet zu sein. Das Löschen ist nicht möglich";
        private static string TLS_Terminloeschen = "Möchten Sie den Termin: {0} wirklich löschen?";
        private static string TLS_Terminnachtragen = "Termin wählen der nachgetragen werden soll";


        /// <summary>
        /// Set only by loadForm; handleGrid, btnOK_Click and checkEdit1_CheckedChanged dereference
        /// it, so loadForm has to run first.
        /// </summary>
        K3Daten.tblTarifeTeilnehmer tarifIntern;
        /// <summary>
        /// Mirrors checkEdit1 inverted: while all bookings are listed it is false, and OK then
        /// changes nothing and leaves the dialog open.
        /// </summary>
        private bool handleTarif = true;


        /// <summary>
        /// Adds the first column of each row of the legacy Kuendigungsgruende table as a choice;
        /// the reason text set in loadForm need not be one of them.
        /// </summary>
        private void VertragsgrunddatenUeberarbeiten_Load(object sender, EventArgs e)
        {
            foreach (DataRow dataRow in globaleWerte.Instance().dsLegacy.Tables["Kuendigungsgruende"].Rows)
            {
                cbKündigungsgrund.Properties.Items.Add(dataRow[0].ToString());
            }

        }



        /// <summary>
        /// Copies the contract into the editors, then rebuilds the contract choices for the grid
        /// and loads the bookings; calling it again replaces all of this.
        /// </summary>
        public void loadForm(K3Daten.tblTarifeTeilnehmer tarif)
        {
            tarifIntern = tarif;
            dateEditEnde.DateTime = tarifIntern.ToDate;

            if(tarifIntern.dateQuitedOutOfConract.HasValue)
                dateEditKuendigungseingang.DateTime = tarifIntern.dateQuitedOutOfConract.Value;
            else
                dateEditKuendigungseingang.DateTime = DateTime.MinValue;

            // With no stored effective date the editor also shows DateTime.MinValue, which stands
            // for "not cancelled".
            if(tarifIntern.DateToCancelTheContract.HasValue)
                dateEditKuendigungZum.DateTime = tarifIntern.DateToCancelTheContract.Value;
            else
                dateEditKuendigungZum.DateTime = DateTime.MinValue;


            dateEditStart.DateTime = tarifIntern.FromDate;
            checkEditExpired.Checked = tarifIntern.Expired;
            checkEditFinalAccounted.Checked = tarifIntern.isFinalAccounted;
            checkEditDurchKundeGekuendigt.Checked = tarifIntern.QuitByCustomer;
            cbKündigungsgrund.Text = tarifIntern.ContractQuitReason;

            // The current participant's contracts whose tariff is not a Rabattkarte,
            // personal-billing or Storno tariff and has isRueckwirkendeKursAbrechnung set;
            // tarifIntern itself is included when its tariff passes these tests.
            var quer = K3Daten.Data.centralTempDataStore.Instance().dataTarife.Where(c =>
                c.RefToTeilnehmer.TNID == tarifIntern.RefToTeilnehmer.TNID &&
                c.RefIDToTarif.Rabattkarte == false &&
                c.RefIDToTarif.isPersonalabrechnung == false &&
                c.RefIDToTarif.isStornoTarif == false &&
                c.RefIDToTarif.isRueckwirkendeKursAbrechnung == true);

            // Cleared first so a repeated loadForm does not list ids twice; the ids are parsed
            // back in repositoryItemComboBoxVertraege_Validating.
            repositoryItemComboBoxVertraege.Items.Clear();
            foreach (var item in quer)
            {
                repositoryItemComboBoxVertraege.Items.Add(item.AutoIDNMTeilnehmerTarife.ToString());
            }



            handleGrid();
        }

        /// <summary>
        /// Loads the participant's bookings whose course id matches the course of their timeline
        /// entry and whose date is not ABGESAGT. With checkEdit1 off it also requires
        /// VerrechnungsID to be tarifIntern, so a booking billed to another contract appears only
        /// when all bookings are shown. Each result is reloaded from the data store before ToList
        /// runs the query again for the grid, so the rows show stored values rather than what the
        /// session had cached.
        /// </summary>
        private void handleGrid()
        {
            XPQuery<tblNMKurseTeilnehmer> queryTeilnehmer = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
            if (checkEdit1.Checked)
            {
                var queryDetailTeilnehmerAngebot = queryTeilnehmer.Where(c => c.GuidIDKurs == c.RefIDtblKursTimeline.GuidKursID.GuidKursID && c.RefIDtblTeilnehmer.TNID == tarifIntern.RefToTeilnehmer.TNID &&
                    c.RefIDtblKursTimeline.Status != Status.ABGESAGT);

                foreach (var item in queryDetailTeilnehmerAngebot)
                {
                    XpoDefault.Session.Reload(item);
                }
                gridControl1.DataSource = queryDetailTeilnehmerAngebot.ToList();
            }
            else
            {
                var queryDetailTeilnehmerAngebot = queryTeilnehmer.Where(c => c.GuidIDKurs == c.RefIDtblKursTimeline.GuidKursID.GuidKursID && c.RefIDtblTeilnehmer.TNID == tarifIntern.RefToTeilnehmer.TNID &&
                    c.VerrechnungsID.AutoIDNMTeilnehmerTarife == tarifIntern.AutoIDNMTeilnehmerTarife &&
                    c.RefIDtblKursTimeline.Status != Status.ABGESAGT);

                foreach (var item in queryDetailTeilnehmerAngebot)
                {
                    XpoDefault.Session.Reload(item);
                }
                gridControl1.DataSource = queryDetailTeilnehmerAngebot.ToList();
            }
        }



        /// <summary>
        /// Order matters: the fields are assigned, the replication entry is recorded, then Save
        /// and, for a UnitOfWork, the commit; only a successful commit closes the dialog with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (handleTarif)
            {
                tarifIntern.ToDate = dateEditEnde.DateTime;
                tarifIntern.FromDate = dateEditStart.DateTime;
                tarifIntern.Expired = checkEditExpired.Checked;
                tarifIntern.isFinalAccounted = checkEditFinalAccounted.Checked;
                // Both cancellation dates are written back: the receipt date as shown
                // (DateTime.MinValue for none), an empty effective date as no date.
                tarifIntern.dateQuitedOutOfConract = dateEditKuendigungseingang.DateTime;
                tarifIntern.DateToCancelTheContract = dateEditKuendigungZum.DateTime == DateTime.MinValue ? (DateTime?)null : dateEditKuendigungZum.DateTime;
                tarifIntern.QuitByCustomer = checkEditDurchKundeGekuendigt.Checked;
                tarifIntern.ContractQuitReason = cbKündigungsgrund.Text;

                // The replication entry records an update of this contract by its repGuid.
                if(globaleWerte.Instance().nutzeReplikation)
                {
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.NMTeilnehmerTarife, replikationsStatus.repStatus.update, tarifIntern.repGuid);
                }

                tarifIntern.Save();
                // An exception from committing the unit of work is shown and the dialog stays
                // open; within a UnitOfWork, Save alone only marks the object.
                try
                {
                    // A plain Session has already written the object in Save, so only a
                    // UnitOfWork needs a commit.
                    UnitOfWork uow = tarifIntern.Session as UnitOfWork;
                    if (uow != null)
                        uow.CommitChanges();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                    return;
                }
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Switching also reloads the grid, since the two modes list different bookings.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit1.Checked)
                handleTarif = false;
            else
                handleTarif = true;
            handleGrid();
        }

        /// <summary>
        /// Books the participant onto another date of the focused booking's course; needs the
        /// TeilnehmerTerminNachtragen right.
        /// </summary>
        private void btnAddTermin_Click(object sender, EventArgs e)
        {
            if (Rechte.UserPropertiesFile.TeilnehmerTerminNachtragen == KursOrganizer.UserProperties.RechteInvers.keinRecht)
                XtraMessageBox.Show(this, TLS_Ueberarbeitungsrechtfehlt);
            else
            {
                var nm = gridTermine.GetFocusedRow() as tblNMKurseTeilnehmer;
                if (nm == null)
                    return;

                XPQuery<tblKursTimeline> queryKurseTimeline = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                List<tblKursTimeline> KTimeline = new List<tblKursTimeline>();
                // Candidates are the course's dates that are not ABGESAGT and have no booking yet
                // for this participant (Count() == 0).
                var penetration = queryKurseTimeline.Where(c => c.Status != Status.ABGESAGT && c.GuidKursID == nm.RefIDtblKursTimeline.GuidKursID);
                foreach (var item in penetration)
                {
                    if (item.TeilnehmerDesKurses.Where(c => c.RefIDtblTeilnehmer == nm.RefIDtblTeilnehmer).Count() == 0)
                    {
                        KTimeline.Add(item);
                    }
                }

                using (DropDownDecision frmKurs = new DropDownDecision())
                {
                    foreach (tblKursTimeline kurs in KTimeline)
                        frmKurs.comboList.Add(kurs.StartTime.ToLongDateString());

                    frmKurs.loadForm();
                    frmKurs.Text = TLS_Terminnachtragen;
                    // The choice comes back as a long date string and is matched by that string,
                    // so two candidate dates on the same day, say 09:00 and 18:00, both get a new
                    // booking.
                    if (frmKurs.ShowDialog(this) == DialogResult.OK)
                    {
                        string terminName = frmKurs.selectedValue;
                        foreach (tblKursTimeline kursTimeline in KTimeline)
                        {
                            if (kursTimeline.StartTime.ToLongDateString() == terminName)
                            {
                                tblNMKurseTeilnehmer nm2 = new tblNMKurseTeilnehmer();
                                // The timeline entry and booking date are set after the copy so
                                // the template's values do not end up in the new booking.
                                MITETOR.classes.CHelperClasses.copytblNMKursTeilnehmer(nm, nm2);
                                nm2.RefIDtblKursTimeline = kursTimeline;
                                nm2.BookingDate = DateTime.Now;

                                if(globaleWerte.Instance().nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.NMKurseTeilnehmer, replikationsStatus.repStatus.update, nm2.repGuid);
                                }

                                nm2.Save();
                            }
                        }

                    }
                    // Runs whether or not a date was chosen, so the grid also picks up changes
                    // saved elsewhere.
                    handleGrid();
                }
            }
        }

        /// <summary>
        /// Checks the same right as adding but shows TLS_Rechtfehlt; the booking is reloaded so
        /// changeNMTeilnehmerKurse starts from stored values.
        /// </summary>
        private void überarbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Rechte.UserPropertiesFile.TeilnehmerTerminNachtragen == KursOrganizer.UserProperties.RechteInvers.keinRecht)
            {
                XtraMessageBox.Show(this, TLS_Rechtfehlt);
            }
            else
            {
                var nm = gridTermine.GetFocusedRow() as K3Daten.tblNMKurseTeilnehmer;
                if (nm == null)
                    return;

                Session s = nm.Session;
                s.Reload(nm);


                changeNMTeilnehmerKurse form = new changeNMTeilnehmerKurse();
                form.loadForm(nm);
                form.ShowDialog(this);
                // Only the focused row is repainted; the list itself is not queried again.
                gridTermine.RefreshRow(gridTermine.FocusedRowHandle);
            }
        }

        /// <summary>
        /// A booking with a non-empty AbrechnungsIDRechnung, the RENr column, is refused; otherwise
        /// it is deleted in XpoDefault.Session after a Yes answer.
        /// </summary>
        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            var tenm = gridTermine.GetFocusedRow() as K3Daten.tblNMKurseTeilnehmer;

            if (tenm != null)
            {
                if (!string.IsNullOrEmpty(tenm.AbrechnungsIDRechnung))
                {
                    XtraMessageBox.Show(this, TLS_Terminschonabgerechnet);
                }
                else
                {
                    if (XtraMessageBox.Show(this, String.Format(TLS_Terminloeschen, tenm.RefIDtblKursTimeline.StartTime.ToShortDateString()), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if(globaleWerte.Instance().nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.NMKurseTeilnehmer, replikationsStatus.repStatus.delete, tenm.repGuid);
                        }
                        XpoDefault.Session.Delete(tenm);
                    }
                    // Repaints from the list handleGrid built rather than running its query again.
                    gridControl1.RefreshDataSource();
                }
            }

        }

        /// <summary>
        /// Runs when the V-Nr cell editor loses focus; sender is the in-place ComboBoxEdit. Empty
        /// text keeps the booking's current contract.
        /// </summary>
        private void repositoryItemComboBoxVertraege_Validating(object sender, CancelEventArgs e)
        {
            var cbEdit = sender as DevExpress.XtraEditors.ComboBoxEdit;
            if (cbEdit.Text == string.Empty)
                return;

            tblNMKurseTeilnehmer nmkt = gridTermine.GetFocusedRow() as tblNMKurseTeilnehmer;
            if (nmkt == null)
                return;

            // Text that is not a number is rejected; only ids added in loadForm are expected.
            int no;
            if (!int.TryParse(cbEdit.Text, out no))
            {
                e.Cancel = true;
                return;
            }
            // For example the text "1234" assigns the contract that dbLookUp.getTarifByID returns
            // for 1234, and the booking is saved at once, independent of the OK button.
            nmkt.VerrechnungsID = dbLookUp.getTarifByID(no);

            if(globaleWerte.Instance().nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.NMKurseTeilnehmer, replikationsStatus.repStatus.update, nmkt.repGuid);
            }

            nmkt.Save();
        }

        /// <summary>
        /// Rights of the current user, read by the add and edit handlers.
        /// </summary>
        private MITETOR.classes.Benutzerrechte Rechte = MITETOR.classes.Benutzerrechte.Instance();
    }
}
