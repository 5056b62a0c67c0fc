/*
 * Event handlers for the team-leader billing control that act on the row focused in the monthly or
 * the course-based grid: starting a billing run for a chosen person, adding a substitute trainer,
 * toggling sick days and attendance, saving the grid layout and opening open items. Most handlers
 * read an abrechnungsWrapper from the grid of the selected tab and change both that wrapper and
 * its tblNMKurseTeilnehmer record, so the display and the database stay in step. They then save
 * the record and refresh the focused row. Marking a sick day multiplies genutzerBetrag by the
 * sick-pay percentage and unmarking divides by it again, so the two must stay paired. The
 * substitute handler also adds a new wrapper to the central store's list and to
 * AbrechnungsListOriginal.
 */
namespace MITETOR
{
    using DevExpress.Metro.Navigation;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using MITETOR;
    using MITETOR.classes;
    using MITETOR.helperForms;
    using MITETOR.Modules;
    using K3Daten;
    using K3Daten.Data;
    using KursOrganizer;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Data = K3Daten.Data;

    public partial class teamleiterAbrechnung : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Requires a person, and in monthly period mode also a month, before anything runs. It
        /// then asks for confirmation showing either the chosen month or the Startdt to Enddt
        /// range, and on Yes calls createAbrechnungMonat, passing true for every billing mode other
        /// than Standard.
        /// </summary>
        private void lblCreateAbrechnungFor_Click(object sender, EventArgs e)
        {
            if (lookUpEditPersonenMonat.EditValue == null)
            {
                XtraMessageBox.Show(this, TLS_Personwaehlen);
                return;
            }

            // A month is required only when the period setting is Monat; other periods are
            // described by Startdt and Enddt instead.
            if (PropertiesK3.PropertiesClass.AbrechnungsperiodeKursleiterAbrechnung == CProperties.kursleiterabrechungsperiode.Monat && lookUpEditSelectMonat.EditValue == null)
            {
                XtraMessageBox.Show(this, "Bitte wählen Sie einen Monat");
                return;
            }

            // EditValue is cast to the int key of tblTeilnehmer; the loaded person is used here
            // only for its DisplayName in the confirmation text.
            int index = (int)lookUpEditPersonenMonat.EditValue;
            tblTeilnehmer Tln = XpoDefault.Session.GetObjectByKey<tblTeilnehmer>(index);

            if (PropertiesK3.PropertiesClass.AbrechnungsperiodeKursleiterAbrechnung == CProperties.kursleiterabrechungsperiode.Monat)
            {
                if (XtraMessageBox.Show(this, string.Format(TLS_Abrechnungstarten, Tln.DisplayName, lookUpEditSelectMonat.EditValue.ToString()), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) return;
            }
            else
            {
                if (XtraMessageBox.Show(this, string.Format(TLS_Abrechnungstarte2, Tln.DisplayName, Startdt.ToShortDateString(), Enddt.ToShortDateString()), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) return;
            }

            if (PropertiesK3.PropertiesClass.KursleiterAbrechnungsmodus == CProperties.KundenKursleiterAbrechnung.Standard) createAbrechnungMonat(); else createAbrechnungMonat(true);
        }

        /// <summary>
        /// Replaces the trainer of the focused booking: the booking is marked absent, a course
        /// leader is picked and checked for overlapping bookings, and a new present Teamleiter
        /// booking for the same timeline is saved and added to the billing lists.
        /// </summary>
        private void anderenTrainerNachtragenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Data.abrechnungsWrapper tt = null;

            // The row comes from whichever of the two tabs is selected; on any other tab it stays
            // null and the handler returns.
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupMonatsUebersicht) tt = (Data.abrechnungsWrapper)gridViewMonatsAbrechnung.GetRow(gridViewMonatsAbrechnung.FocusedRowHandle);
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKursbezogen) tt = (Data.abrechnungsWrapper)gridViewKursAbrechnung.GetFocusedRow();

            if (tt == null) return;

            // Cancelled appointments cannot receive a substitute.
            if (tt.kursStatus == buchungsStatus.gestrichen)
            {
                XtraMessageBox.Show(this, TLS_Termialsgestrichenmarkiert);
                return;
            }

            tblNMKurseTeilnehmer kurseTeilnehmer = tt.Datensatz;
            // Reload fetches the stored state of the record before it is changed and saved.
            kurseTeilnehmer.Reload();

            // The original trainer is saved as absent before the dialog opens, so this stays in
            // place even if the choice is cancelled or rejected below.
            kurseTeilnehmer.Anwesend = false;
            kurseTeilnehmer.Save();
            tt.Anwesend = false;

            DropDownDecision dd = new DropDownDecision
            {
                Text = TLS_Ersatztrainerauswaehlen
            };

            // Candidates are internal participants with CourseLeader set; the choice is matched
            // back by DisplayName, so leaders sharing a name resolve to the first one found.
            var TrainerList = data.xpTeilnehmerIntern.Where(c => c.CourseLeader == true);

            List<string> sl = new List<string>();

            foreach (var t in TrainerList) sl.Add(t.DisplayName);

            dd.comboList.AddRange(sl);
            dd.loadForm();

            if (dd.ShowDialog(this) == DialogResult.OK)
            {
                var v = TrainerList.Where(c => c.DisplayName == dd.choice);

                if (v == null) return;

                XPQuery<tblNMKurseTeilnehmer> NMKundenKurseTeilnehmer = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);

                // A booking conflicts when it starts before this slot ends and ends after this
                // slot starts. For a slot from 10:00 to 11:00, a booking from 10:30 to 12:00
                // conflicts, while one from 11:00 to 12:00 does not, because touching ends are not
                // counted.
                var TrainerBookedOnTimeLine = from c in NMKundenKurseTeilnehmer where c.RefIDtblTeilnehmer == v.FirstOrDefault() && c.RefIDtblKursTimeline.StartTime < tt.EndTime && c.RefIDtblKursTimeline.EndTime > tt.StartTime select c;

                if (TrainerBookedOnTimeLine.Count() > 0)
                {
                    XtraMessageBox.Show(this, TLS_Kursleiterschongebucht);
                    return;
                }

                // The new booking copies the course GUID, timeline, billing ID and tariff from the
                // replaced booking, is marked present and not yet billed, and its Note names the
                // trainer it replaces.
                tblNMKurseTeilnehmer ntl = new tblNMKurseTeilnehmer();

                ntl.Anwesend = true;
                ntl.Assistent = false;
                ntl.BookingDate = DateTime.Today;
                ntl.ClosedCase = false;
                ntl.GuidIDKurs = kurseTeilnehmer.GuidIDKurs;
                ntl.InAbrechnungEingetragen = false;
                ntl.KursGestrichen = false;
                ntl.mitTarifVerrechnet = false;
                ntl.mitZertifikatAbgerechnet = false;
                ntl.RefIDtblKursTimeline = kurseTeilnehmer.RefIDtblKursTimeline;
                ntl.RefIDtblTeilnehmer = v.FirstOrDefault();
                ntl.Teamleiter = true;
                ntl.Teilnehmer = false;
                ntl.Unentschlossen = false;
                ntl.VerrechnungsID = kurseTeilnehmer.VerrechnungsID;
                ntl.VerrechnungstarifTeilnahme = kurseTeilnehmer.VerrechnungstarifTeilnahme;
                ntl.WarteListe = false;
                ntl.Note = "Vertretung für: " + kurseTeilnehmer.RefIDtblTeilnehmer.DisplayName;

                ntl.Save();

                XPQuery<tblKursPool> xpqKursPool = new XPQuery<tblKursPool>(XpoDefault.Session);

                var xpKursPool = from c in xpqKursPool select c;

                // Every course pool and debtor/creditor record is loaded into dictionaries keyed
                // by IDKursPool and participant TNID for copyAbrechnungsWrapper; ToDictionary
                // throws if two records share a key.
                Dictionary<int, tblKursPool> dicKursPool = xpKursPool.ToDictionary(x => x.IDKursPool);

                XPQuery<tblDebitorenKreditorenManagement> xpqDeKr = new XPQuery<tblDebitorenKreditorenManagement>(XpoDefault.Session);
                Dictionary<int, tblDebitorenKreditorenManagement> dicXPQDeKr = xpqDeKr.ToDictionary(x => x.RefTotblTeilnehmerDeKr.TNID);

                Data.centralTempDataStore data = Data.centralTempDataStore.Instance();

                Data.abrechnungsWrapper n = new Data.abrechnungsWrapper();

                data.copyAbrechnungsWrapper(n, ntl, dicKursPool, dicXPQDeKr);

                // The wrapper is added to both lists so that the substitute's row is held in the
                // store's list and in the original list alike.
                data.AbrechnungsList.Add(n);
                AbrechnungsListOriginal.Add(n);
            }
        }

        /// <summary>
        /// Toggles the sick-day state of the focused row on either tab. Records already entered in
        /// a billing are refused.
        /// </summary>
        private void krankheitstagNachtragenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Data.abrechnungsWrapper tt = null;

            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupMonatsUebersicht) tt = (Data.abrechnungsWrapper)gridViewMonatsAbrechnung.GetRow(gridViewMonatsAbrechnung.FocusedRowHandle);
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKursbezogen) tt = (Data.abrechnungsWrapper)gridViewKursAbrechnung.GetFocusedRow();

            if (tt == null) return;

            if (tt.Datensatz.InAbrechnungEingetragen)
            {
                XtraMessageBox.Show(this, TLS_DatensatzverarbeitenFehler);
                return;
            }

            // A row not yet marked sick becomes sick; a sick row is restored, and the user decides
            // whether it counts as present.
            bool krankBehandlung = tt.isKrankheitstag;
            tblNMKurseTeilnehmer kurseTeilnehmer = tt.Datensatz;

            if (!krankBehandlung)
            {
                kurseTeilnehmer.AbwesenheitsGrund = "Krank";

                kurseTeilnehmer.Anwesend = false;

                // The amount is multiplied by the setting divided by 100; dividing by the same
                // factor later restores it only while the setting is unchanged in between.
                tt.genutzerBetrag = tt.genutzerBetrag * (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100);

                // The surcharge is cleared when marking sick and is not restored when the mark is
                // removed.
                tt.Zuschlag = 0;
                tt.KrankheitsText = "Krank";
                tt.isKrankheitstag = true;
                tt.Anwesend = false;
                kurseTeilnehmer.Save();
            }
            else
            {
                if (XtraMessageBox.Show(this, TLS_Eintragalsanwesendhinterlegen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    kurseTeilnehmer.Anwesend = true;
                    tt.Anwesend = true;
                }
                else
                {
                    kurseTeilnehmer.Anwesend = false;
                    tt.Anwesend = false;
                }
                kurseTeilnehmer.AbwesenheitsGrund = string.Empty;
                // A zero factor skips the division, leaving the amount as it is instead of
                // dividing by zero.
                if ((ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100) != 0)
                    tt.genutzerBetrag = tt.genutzerBetrag / (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100);
                tt.KrankheitsText = string.Empty;
                tt.isKrankheitstag = false;
                kurseTeilnehmer.Save();
            }

            // Only the focused row of the active grid is redrawn to show the changed wrapper
            // values.
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupMonatsUebersicht) gridViewMonatsAbrechnung.RefreshRow(gridViewMonatsAbrechnung.FocusedRowHandle);
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKursbezogen) gridViewKursAbrechnung.RefreshRow(gridViewKursAbrechnung.FocusedRowHandle);
        }

        /// <summary>
        /// Toggles attendance of the focused row. Reload runs first so the billed and cancelled
        /// checks see the stored values.
        /// </summary>
        private void alsAnwesendMarkierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Data.abrechnungsWrapper tt = null;

            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupMonatsUebersicht) tt = (Data.abrechnungsWrapper)gridViewMonatsAbrechnung.GetRow(gridViewMonatsAbrechnung.FocusedRowHandle);
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKursbezogen) tt = (Data.abrechnungsWrapper)gridViewKursAbrechnung.GetFocusedRow();

            if (tt == null) return;

            tt.Datensatz.Reload();

            if (tt.Datensatz.InAbrechnungEingetragen)
            {
                XtraMessageBox.Show(this, TLS_DatensatzverarbeitenFehler);
                return;
            }

            if (tt.kursStatus == buchungsStatus.gestrichen)
            {
                XtraMessageBox.Show(this, TLS_Terminalsgestichenmarkiert);
                return;
            }

            // Present becomes absent by flag alone; absent becomes present and also clears any
            // sick mark, undoing its scaling of the amount.
            if (tt.Anwesend)
            {
                tt.Anwesend = false;
                tt.Datensatz.Anwesend = false;
                tt.Datensatz.Save();
            }
            else
            {
                tt.Anwesend = true;
                tt.Datensatz.Anwesend = true;
                tt.Datensatz.AbwesenheitsGrund = string.Empty;
                // The amount is divided back only for rows marked sick, since only those were
                // scaled down.
                if (tt.isKrankheitstag && (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100) != 0)
                    tt.genutzerBetrag = tt.genutzerBetrag / (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100);
                tt.KrankheitsText = string.Empty;
                tt.isKrankheitstag = false;
                tt.Datensatz.Save();
            }

            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupMonatsUebersicht) gridViewMonatsAbrechnung.RefreshRow(gridViewMonatsAbrechnung.FocusedRowHandle);
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKursbezogen) gridViewKursAbrechnung.RefreshRow(gridViewKursAbrechnung.FocusedRowHandle);

        }

        /// <summary>
        /// Writes the gridOP layout to the chosen file, stores it as a centralStorageEngine record
        /// named after the file, adds that record to cent, reloads the file list with loadFiles and
        /// then deletes the file from disk.
        /// </summary>
        private void lblSaveAnsicht_Click(object sender, EventArgs e)
        {
            using ( SaveFileDialog ofd = new SaveFileDialog())
            {
                ofd.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "xml");
                ofd.Filter = globaleWerte.Instance().Produktname +  " GridTemplate (*.kottl)|*.kottl";
                // A cancelled dialog or an empty file name ends the handler before anything is
                // written.
                if (ofd.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(ofd.FileName)) return;
                gridOP.SaveLayoutToXml(ofd.FileName);

                centralStorageEngine centEng = new centralStorageEngine();

                FileInfo fi = new FileInfo(ofd.FileName);

                centEng.topic = fi.Name;
                centEng.DocName = fi.Name;
                centEng.docExt = fi.Extension;
                // The stored bytes come from gridOP through the helper, not from the saved file,
                // which supplies only the name and extension.
                centEng.doc = HelperClassStreamHelper.GetBuffer(gridOP);

                centEng.Save();
                cent.Add(centEng);

                loadFiles();

                //After loading in the database we want to delete this again
                fi.Delete();

                ofd.Dispose();
            }
        }

        /// <summary>
        /// Opens the open-items page for the focused monthly row. It collects the IDs of all cash
        /// appointments of every tariff referenced by cash entries grouped under the row's
        /// Abrechnungsnummer, stores them with the participant ID in the CashLoaders singleton and
        /// navigates there.
        /// </summary>
        private void lblShowOffenePosten_Click(object sender, EventArgs e)
        {
            Data.abrechnungsWrapper tt = (Data.abrechnungsWrapper)gridViewMonatsAbrechnung.GetRow(gridViewMonatsAbrechnung.FocusedRowHandle);

            if (tt == null) return;

            XPQuery<tblCashTermine> xpq = new XPQuery<tblCashTermine>(XpoDefault.Session);

            // The query is deferred and runs only in the loop below, after the rights check.
            var v = from c in xpq where c.GroupForGutschrift == tt.Abrechnungsnummer select c;

            // A restricted level on either the open-items right or the general BWL right blocks
            // the page.
            if (Rechte.UserPropertiesFile.BWLOffenePosten == UserProperties.Rechte.Eingeschränkt || Rechte.UserPropertiesFile.BWLAllgemein == UserProperties.Rechte.Eingeschränkt)
            {
                XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
                return;
            }

            //In OPBezahlung werden die Einzelne Termine des Kurses in die ID liste gestreut
            //hier wird die gesamte Abrechnung als Collection erzeugt, um z.B. bei Pauschtarifen auch eine Ratenzahlung des Teilnehmers mit Zuschlag und stornogebühr zu erlauben

            CashLoaders.Instance().listOffenePostenIDs.Clear();

            //Generate all tblcashtermine from the tln id
            foreach (var ct in v)
            {
                var val1 = ct.ReferenzTeilnehmerTarif;

                // The collection is reloaded if it was loaded before and loaded otherwise, so
                // Count reflects the database.
                if (val1.gebuchteTarifeDesTeilnehmerCashTermine.IsLoaded) val1.gebuchteTarifeDesTeilnehmerCashTermine.Reload(); else val1.gebuchteTarifeDesTeilnehmerCashTermine.Load();

                // Any exception while reading one tariff's appointments is swallowed; IDs added
                // before it remain and the loop moves on to the next entry.
                try
                {
                    for (int i = 0; i < val1.gebuchteTarifeDesTeilnehmerCashTermine.Count; i++)
                    {
                        var val = val1.gebuchteTarifeDesTeilnehmerCashTermine[i];
                        // The Contains check keeps the IDs unique when several cash entries point
                        // at the same tariff.
                        if (!CashLoaders.Instance().listOffenePostenIDs.Contains(val.AutoIDCashTermin)) CashLoaders.Instance().listOffenePostenIDs.Add(val.AutoIDCashTermin);
                    }
                }
                catch { }
            }

            // Only the row's participant is handed over as the person set.
            CashLoaders.Instance().personenDesKursesPublic.Clear();
            CashLoaders.Instance().personenDesKursesPublic.Add(tt.TNIDTeilnehmer);

            // The wait form is shown only if it is not already visible, and it is closed after
            // navigation returns.
            if (!splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.ShowWaitForm();
            }
            splashScreenManager1.SetWaitFormDescription(TLS_Finanzdatenwerdenaufbereitet);

            // The caller is set to fromOP before navigation, together with the CashLoaders lists
            // above.
            globaleWerte.Instance().CallerCashTermine = globaleWerte.cashTermineCaller.fromOP;

            DevExpress.Metro.Navigation.Navigation.GoTo<ctlOffenePostenBuchen>(this);
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Course-grid variant of the sick-day toggle: it reads only gridViewKursAbrechnung, has no
        /// check for records already in a billing and leaves the surcharge untouched.
        /// </summary>
        private void krankheitstagNachtragenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Data.abrechnungsWrapper tt = (Data.abrechnungsWrapper)gridViewKursAbrechnung.GetRow(gridViewKursAbrechnung.FocusedRowHandle);

            if (tt == null) return;

            bool krankBehandlung = tt.isKrankheitstag;
            tblNMKurseTeilnehmer kurseTeilnehmer = tt.Datensatz;

            if (!krankBehandlung)
            {
                kurseTeilnehmer.AbwesenheitsGrund = "Krank";

                kurseTeilnehmer.Anwesend = false;

                //1. Wenn krank muss jetzt anstelle KursBetrag gehn
                tt.genutzerBetrag = tt.genutzerBetrag * (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100);

                tt.KrankheitsText = "Krank";
                tt.isKrankheitstag = true;
                tt.Anwesend = false;
                kurseTeilnehmer.Save();
            }
            else
            {
                if (XtraMessageBox.Show(this, TLS_Eintragalsanwesendhinterlegen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    kurseTeilnehmer.Anwesend = true;
                    tt.Anwesend = true;
                }
                else
                {
                    kurseTeilnehmer.Anwesend = false;
                    tt.Anwesend = false;
                }
                kurseTeilnehmer.AbwesenheitsGrund = string.Empty;
                // As in the other toggle, a zero factor skips the division and leaves the amount
                // unchanged.
                if ((ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100) != 0)
                    tt.genutzerBetrag = tt.genutzerBetrag / (ZuschlaegeWochentage.LohnHoeheImKrankheitsFallInProzent / 100);
                tt.KrankheitsText = string.Empty;
                tt.isKrankheitstag = false;
                kurseTeilnehmer.Save();
            }

            // Only the focused row of the course grid is redrawn.
            gridViewKursAbrechnung.RefreshRow(gridViewKursAbrechnung.FocusedRowHandle);
        }
    }
}
