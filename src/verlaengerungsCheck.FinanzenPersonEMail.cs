/*
 * Adds the actions of the contract-management control's three tabs for running, cancelled and
 * ended contracts. These actions hand selected contracts to the open-items, participant and
 * letter-editor modules, colour and lock grid rows, and make small edits to one contract. Most
 * actions first compare tabbedControlGroup1.SelectedTabPage with the three layout groups to pick
 * gridVerlaengerung, gridViewKuendigung or gridViewBeendet, then take that grid's focused or
 * selected rows as tblTarifeTeilnehmer. Data goes to other modules through shared singletons
 * (CashLoaders, globaleWerteTextEditor, globaleWerte), which are filled or reset before
 * Navigation.GoTo is called. Nav bar items, tab labels and context menu items call the same helper
 * methods, and several of those check the user's rights first and show a message instead of
 * acting.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
    {
        /// <summary>
        /// Read for the contract mask mode (VertragsMaskenFunktion) and used to hold the
        /// tarifVerarbeitung list filled when writing e-mails.
        /// </summary>
        K3Daten.globaleWerte globalW;
        /// <summary>
        /// Used only to pass the caller kind and participant number to the participants module
        /// while personLaden navigates there.
        /// </summary>
        K3Daten.globaleWerte globalWerte;

        #region Finanzdaten
        /// <summary>
        /// Collects the cash-date IDs of the selected contracts of the visible tab into
        /// CashLoaders.listOffenePostenIDs and then opens the open-items booking module.
        /// </summary>
        void finanzdatenAnzeigen()
        {
            // Either forbidden right blocks the action, so both the open-items right and the
            // general business right must be allowed.
            if ((Rechte.UserPropertiesFile.BWLOffenePosten == KursOrganizer.UserProperties.Rechte.verboten    //kein Recht auf Offene Postentabelle
                | Rechte.UserPropertiesFile.BWLAllgemein == KursOrganizer.UserProperties.Rechte.verboten))   //KEIN RECHT AUF TARIFE
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
            }
            else
            {
                // The wait form is opened only when none is visible, so a wait form already open
                // from an earlier step is reused.
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Finanzdatenwerdenaufbereitet);

                // The ID list is cleared inside each tab branch, so only the rows of the tab that
                // is shown end up in it.
                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupLaufendeVertraege)
                {
                    // Every selected row is used, not just the focused one, so several contracts
                    // can be passed at once.
                    int[] selectedRow = gridVerlaengerung.GetSelectedRows();
                    K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Clear();
                    for (int i = 0; i < selectedRow.Length; i++)
                    {
                        var m = (K3Daten.tblTarifeTeilnehmer)gridVerlaengerung.GetRow(selectedRow[i]);
                        // The contract's own cash dates are added without a duplicate check; only
                        // the dates of its settlement contract are checked with Contains.
                        foreach (var cItem in m.gebuchteTarifeDesTeilnehmerCashTermine)
                            K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Add(cItem.AutoIDCashTermin);

                        //Füge auch die Verrechnungen der Verträge hinzu
                        if (m.VerrechnungsID != null)
                        {
                            // Example: contract A has cash dates 5 and 6 and its settlement
                            // contract has 6 and 7; the list then becomes 5, 6, 7, because 6 is
                            // skipped on the second pass.
                            foreach (var cItem in m.VerrechnungsID.gebuchteTarifeDesTeilnehmerCashTermine)
                                if (!K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Contains(cItem.AutoIDCashTermin))
                                    K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Add(cItem.AutoIDCashTermin);
                        }
                    }
                }
                // Same collection as for running contracts, but from the cancellation grid.
                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKuendigung)
                {
                    int[] selectedRow = gridViewKuendigung.GetSelectedRows();
                    K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Clear();
                    for (int i = 0; i < selectedRow.Length; i++)
                    {
                        var m = (K3Daten.tblTarifeTeilnehmer)gridViewKuendigung.GetRow(selectedRow[i]);
                        foreach (var cItem in m.gebuchteTarifeDesTeilnehmerCashTermine)
                            K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Add(cItem.AutoIDCashTermin);

                        //Füge auch die Verrechnungen der Verträge hinzu
                        if (m.VerrechnungsID != null)
                        {
                            foreach (var cItem in m.VerrechnungsID.gebuchteTarifeDesTeilnehmerCashTermine)
                                if (!K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Contains(cItem.AutoIDCashTermin))
                                    K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Add(cItem.AutoIDCashTermin);
                        }
                    }
                }

                // Same collection again, from the grid of ended contracts.
                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupBeendet)
                {
                    int[] selectedRow = gridViewBeendet.GetSelectedRows();
                    K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Clear();
                    for (int i = 0; i < selectedRow.Length; i++)
                    {
                        var m = (K3Daten.tblTarifeTeilnehmer)gridViewBeendet.GetRow(selectedRow[i]);
                        foreach (var cItem in m.gebuchteTarifeDesTeilnehmerCashTermine)
                            K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Add(cItem.AutoIDCashTermin);

                        //Füge auch die Verrechnungen der Verträge hinzu
                        if (m.VerrechnungsID != null)
                        {
                            foreach (var cItem in m.VerrechnungsID.gebuchteTarifeDesTeilnehmerCashTermine)
                                if (!K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Contains(cItem.AutoIDCashTermin))
                                    K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Add(cItem.AutoIDCashTermin);
                        }
                    }
                }
                // Navigation happens only after the shared ID list is filled, so the list already
                // holds the IDs of the current selection when the module is opened.
                DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.ctlOffenePostenBuchen>(this);

                // Any exception from closing the wait form is swallowed, so a form that is already
                // closed does not stop the action.
                try { splashScreenManager1.CloseWaitForm(); } catch { }
            }
        }
        /// <summary>
        /// This pre-check covers only the open-items right; finanzdatenAnzeigen checks the general
        /// business right as well.
        /// </summary>
        private void navBarItemFinanzenAnzeigen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (Rechte.UserPropertiesFile.BWLOffenePosten == KursOrganizer.UserProperties.Rechte.verboten)   //kein Recht auf Offene Postentabelle
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
            }
            else
                finanzdatenAnzeigen();
        }
        #endregion

        #region Person
        private void navBarItemPersonLaden_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            personLaden();
        }
        /// <summary>
        /// Opens the participant record that belongs to the focused contract of the visible tab.
        /// </summary>
        void personLaden()
        {
            if (Rechte.UserPropertiesFile.Adressbuch == KursOrganizer.UserProperties.Rechte.verboten)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
            }
            else
            {
                // Stays null when no tab matches, when no row is focused, or when the focused row
                // is not a tblTarifeTeilnehmer, because of the as-casts.
                K3Daten.tblTarifeTeilnehmer row = null;
                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupLaufendeVertraege)
                    row = gridVerlaengerung.GetRow(gridVerlaengerung.FocusedRowHandle) as K3Daten.tblTarifeTeilnehmer;

                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKuendigung)
                    row = gridViewKuendigung.GetRow(gridViewKuendigung.FocusedRowHandle) as K3Daten.tblTarifeTeilnehmer;

                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupBeendet)
                    row = gridViewBeendet.GetRow(gridViewBeendet.FocusedRowHandle) as K3Daten.tblTarifeTeilnehmer;

                if (row == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Auswahltreffen);
                    return;
                }

                // The participant is reached through the contract's reference and is used both for
                // the text-editor singleton and for the participant number.
                K3Daten.tblTeilnehmer teilnehmerRow = row.RefToTeilnehmer;

                K3Daten.globaleWerteTextEditor.Instance().TeilnehmerRecord = teilnehmerRow;
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Stammdatenmodulwirdgeladen);

                // Caller kind and participant number act as parameters only while GoTo runs; they
                // are reset straight afterwards so later openings of the participants module see
                // byDefault and 0.
                globalWerte.ParticipantsCaller = K3Daten.globaleWerte.ParticipamtsCallerEnum.fromContractList;
                globalWerte.ParticipantsTNID = teilnehmerRow.TNID;
                DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.ParticipantsExtensions.Participants>(this);
                globalWerte.ParticipantsTNID = 0;
                globalWerte.ParticipantsCaller = K3Daten.globaleWerte.ParticipamtsCallerEnum.byDefault;
                splashScreenManager1.CloseWaitForm();
            }
        }
        #endregion

        #region Kommunikation
        private void navBarItemEMailSchreiben_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            eMailSchreiben();
        }
        /// <summary>
        /// Prepares the shared editor state for a letter or e-mail to the participants of the
        /// selected contracts of the visible tab and opens the Word editor.
        /// </summary>
        void eMailSchreiben()
        {
            // In the uebersichtNeu mask mode the method returns silently, before the rights check
            // and without any message.
            if (globalW.VertragsMaskenFunktion == K3Daten.globaleWerte.vertragsMaskenDarstellung.uebersichtNeu) return;
            if (Rechte.UserPropertiesFile.KommunikationsrechteEmailUndBriefe == KursOrganizer.UserProperties.Rechte.verboten)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
            }

            else
            {
                // The shared contract list and the central mailing receiver list are emptied
                // first, so nothing from an earlier call is carried into this mailing.
                K3Daten.Data.CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();
                List<int> teilnehmerIDList = new List<int>();
                List<K3Daten.tblTarifeTeilnehmer> tarifTnList = new List<K3Daten.tblTarifeTeilnehmer>();
                K3Daten.globaleWerteTextEditor.Instance().mailingReceiversFromCentralList.Clear();

                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupLaufendeVertraege)
                {
                    int[] selectedRow = gridVerlaengerung.GetSelectedRows();
                    globalW.tarifVerarbeitung.Clear();
                    // With no selection the loop is skipped, but tarifVerarbeitung has already
                    // been cleared, so it stays empty.
                    if (selectedRow.Count() > 0) //es wurde etwas ausgewählt
                    {
                        // Each selected contract goes into the local lists, the CashLoaders
                        // contract list and tarifVerarbeitung.
                        for (int i = 0; i < selectedRow.Length; i++)
                        {
                            var m = (K3Daten.tblTarifeTeilnehmer)gridVerlaengerung.GetRow(selectedRow[i]);
                            tarifTnList.Add(m);
                            // Participant numbers are not de-duplicated; a participant with two
                            // selected contracts appears twice in the list.
                            teilnehmerIDList.Add(m.RefToTeilnehmer.TNID);
                            K3Daten.Data.CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Add(m);
                            globalW.tarifVerarbeitung.Add(m);

                        }
                    }

                }

                // Same gathering for the cancellation grid; only the order of the adds differs.
                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKuendigung)
                {
                    int[] selectedRow = gridViewKuendigung.GetSelectedRows();
                    globalW.tarifVerarbeitung.Clear();
                    if (selectedRow.Count() > 0) //es wurde etwas ausgewählt
                    {
                        for (int i = 0; i < selectedRow.Length; i++)
                        {
                            var m = (K3Daten.tblTarifeTeilnehmer)gridViewKuendigung.GetRow(selectedRow[i]);
                            tarifTnList.Add(m);
                            K3Daten.Data.CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Add(m);
                            teilnehmerIDList.Add(m.RefToTeilnehmer.TNID);
                            globalW.tarifVerarbeitung.Add(m);
                        }
                    }
                }

                // Same gathering for the grid of ended contracts.
                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupBeendet)
                {
                    int[] selectedRow = gridViewBeendet.GetSelectedRows();
                    globalW.tarifVerarbeitung.Clear();
                    if (selectedRow.Count() > 0) //es wurde etwas ausgewählt
                    {
                        for (int i = 0; i < selectedRow.Length; i++)
                        {
                            var m = (K3Daten.tblTarifeTeilnehmer)gridViewBeendet.GetRow(selectedRow[i]);
                            tarifTnList.Add(m);
                            teilnehmerIDList.Add(m.RefToTeilnehmer.TNID);
                            globalW.tarifVerarbeitung.Add(m);
                            K3Daten.Data.CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Add(m);
                        }
                    }

                }

                // Resets the text-editor singleton to a tariff-based mailing: no cash record, no
                // document to load, no course, timeline or offer data, and a caller of
                // Vertragsverwaltung_2.
                K3Daten.globaleWerteTextEditor gwt = K3Daten.globaleWerteTextEditor.Instance();
                gwt.CashRecord = null;
                gwt.ladeDokumentenID = false;
                gwt.CashTermineIDListe.Clear();
                gwt.docIDZumLaden = 0;
                gwt.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.Vertragsverwaltung_2;
                // The course GUID and timeline selection are first cleared in globaleWerte and
                // then copied, so both singletons hold the same empty values.
                K3Daten.globaleWerte.Instance().kursGuidID = Guid.Empty;
                gwt.guidKurs = K3Daten.globaleWerte.Instance().kursGuidID;
                gwt.interneKommunikationAbbruch = false;
                K3Daten.globaleWerte.Instance().MainTimelineAuswahl = null;
                gwt.MainTimelineRecord = K3Daten.globaleWerte.Instance().MainTimelineAuswahl;
                gwt.nutzeCashRecord = false;
                // nutzeTarifRecord is set while TarifRecord stays null, so the contracts are
                // passed only through the lists filled above.
                gwt.nutzeTarifRecord = true;
                gwt.TarifRecord = null;
                gwt.InhouseOfferData = null;
                gwt.BestellerRecordImAngebotsWesen = null;
                gwt.AnsprechpartnerRecordImAngebotswesen = null;
                gwt.teilnehmerIDListe.Clear();
                K3Daten.Data.CashLoaders.Instance().personenDesKursesPublic.Clear();
                K3Daten.Data.CashLoaders.Instance().personenDesKursesPublic.Clear();
                // The same participant numbers are written both to the course persons list of
                // CashLoaders and to the editor's teilnehmerIDListe.
                K3Daten.Data.CashLoaders.Instance().personenDesKursesPublic.AddRange(teilnehmerIDList);
                K3Daten.globaleWerteTextEditor.Instance().teilnehmerIDListe.Clear();
                K3Daten.globaleWerteTextEditor.Instance().teilnehmerIDListe.AddRange(teilnehmerIDList);

                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Editorwirdvorbereitet);
                // The editor is opened first and only then configured for contract management
                // through the K3WordEdit singleton.
                DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.userControls.K3WordEditorWrapperMetroMain>(this);
                MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationVertragsVerwaltung();
                splashScreenManager1.CloseWaitForm();
            }
        }
        #endregion

        #region XtraTabPages - Click
        /// <summary>
        /// The labels on the tab pages run the same actions as the nav bar items; this one goes
        /// straight to finanzdatenAnzeigen, which does its own rights check.
        /// </summary>
        private void lblShowFinanzen_Click(object sender, EventArgs e)
        {
            finanzdatenAnzeigen();
        }
        private void lblKommunikation_Click(object sender, EventArgs e)
        {
            eMailSchreiben();
        }
        private void lblOpenPerson_Click(object sender, EventArgs e)
        {
            personLaden();
        }
        #endregion

        #region Sonstiges
        /// <summary>
        /// Lets the user change the number of remaining visits of the focused running contract,
        /// which only pay-per-visit tariffs allow.
        /// </summary>
        private void anzahlEintritteÜberarbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var row = gridVerlaengerung.GetFocusedRow() as K3Daten.tblTarifeTeilnehmer;
            if (row == null) return;
            // Expired or cancelled contracts are refused with a message before the tariff type is
            // checked.
            if (row.Expired | row.QuitByCustomer)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Vertragausgelaufenodergekuendigt);
            }
            else
            {
                if (row.RefIDToTarif.PaymentForSingleEvents)
                {
                    MITETOR.helperForms.changeZahl z = new helperForms.changeZahl();
                    z.Text = "Geben Sie die neue Anzahl Eintritte an.";
                    // The dialog is pre-filled with the current remaining count and writes it back
                    // only when closed with OK.
                    z.textFuerBox = row.CountDatesLeft;
                    z.loadForm();
                    if (z.ShowDialog(this) == DialogResult.OK)
                    {
                        row.CountDatesLeft = z.textFuerBox;
                        // The row is saved and refreshed before the session reload shown below.
                        row.Save();
                        gridVerlaengerung.RefreshRow(gridVerlaengerung.FocusedRowHandle);
                        DevExpress.Xpo.XpoDefault.Session.Reload(row); //Reload welcher Wert durch update mit Null gefüllt ist.
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_KannTarifnichtueberarbeiten);
                }
            }
        }
        /// <summary>
        /// Colours rows of ended contracts: yellow for an end near today, salmon for an end over a
        /// year ago, otherwise green.
        /// </summary>
        private void gridViewBeendet_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Convert.ToInt32 turns an empty editor value (null) into 0, and then only contracts
            // ending today count as near.
            int recuringDays = Convert.ToInt32(spinEditTageBisEnde.EditValue);

            // The yellow check comes first, so a near end always wins over the age check. Example
            // with 14 days: an end 10 days ago gives 10 <= 14, so the row is yellow.
            if (isContractNearRecurringTime(gridViewBeendet, e.RowHandle, recuringDays))
            {
                e.Appearance.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                // Example: an end 400 days ago is not near but lies before today minus one year,
                // so the row is salmon; a row handle with no contract fails both checks and turns
                // green.
                if (isOldContract(gridViewBeendet,e.RowHandle))
                    e.Appearance.BackColor = System.Drawing.Color.LightSalmon;
                else
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
            }
        }
        private void gridVerlaengerung_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Contracts the customer has cancelled are shown salmon, contracts that end within the
            // chosen number of days yellow.
            var tarif = gridVerlaengerung.GetRow(e.RowHandle) as K3Daten.tblTarifeTeilnehmer;
            // Rows without a contract keep their default appearance, and running contracts that
            // are neither cancelled nor near their end are not recoloured either.
            if (tarif == null) return;
            if (tarif.QuitByCustomer)
                e.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            else if (isContractNearRecurringTime(gridVerlaengerung, e.RowHandle, Convert.ToInt32(spinEditTageBisEnde.EditValue)))
                e.Appearance.BackColor = System.Drawing.Color.Yellow;
        }

        /// <summary>
        /// True when the contract of the row ends no more than tage days before or after today.
        /// </summary>
        bool isContractNearRecurringTime(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, int tage)
        {
            var tarif = view.GetRow(rowHandle) as K3Daten.tblTarifeTeilnehmer;
            // Only dates are compared, because ToDate.Date is compared with Today. The absolute
            // value covers ends both before and after today. Example: end 7 days from today with
            // tage 7 gives 7 <= 7, so true; a negative tage always gives false.
            return tarif != null && Math.Abs((tarif.ToDate.Date - DateTime.Today).TotalDays) <= tage;
        }

        /// <summary>
        /// True when the contract of the row ended more than a year ago.
        /// </summary>
        bool isOldContract(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
        {
            var tarif = view.GetRow(rowHandle) as K3Daten.tblTarifeTeilnehmer;
            // The comparison is strict and uses ToDate with its time. An end exactly at midnight
            // one year ago is not old, while one day earlier it is.
            return tarif != null && tarif.ToDate < DateTime.Today.AddYears(-1);
        }

        /// <summary>
        /// Controls whether the selection checkbox of the running-contracts grid may be edited.
        /// </summary>
        private void gridVerlaengerung_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Renewals leave out discount cards and contracts cancelled by the customer, so their
            // selection box stays locked.
            if (gridVerlaengerung.FocusedColumn != colSelected) return;
            var tarif = gridVerlaengerung.GetFocusedRow() as K3Daten.tblTarifeTeilnehmer;
            // Setting Cancel to true stops the checkbox editor from opening, which also covers an
            // empty focus.
            e.Cancel = tarif == null || tarif.RefIDToTarif.RabattkarteGet || tarif.QuitByCustomer;
        }

        /// <summary>
        /// Shows the settlement history of the focused running contract; the using block disposes
        /// the dialog after it closes.
        /// </summary>
        private void toolStripMenuItemWeitereInfos_Click(object sender, EventArgs e)
        {
            var look = gridVerlaengerung.GetFocusedRow() as K3Daten.tblTarifeTeilnehmer;
            if (look == null) return;
            using (frmVerrechnungsHistorie f = new frmVerrechnungsHistorie())
            {
                f.loadForm(look.AutoIDNMTeilnehmerTarife, DevExpress.Xpo.XpoDefault.Session);
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shared by the version-history menu items of all three grids; each passes its own grid.
        /// </summary>
        void versionshistorieAnzeigen(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            var tarif = view.GetFocusedRow() as K3Daten.tblTarifeTeilnehmer;
            if (tarif == null) return;
            using (var viewer = new MITETOR.helperForms.ContractHistoryViewer())
            {
                viewer.loadForm(tarif);
                viewer.ShowDialog(this);
            }
        }
        private void versionshistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            versionshistorieAnzeigen(gridVerlaengerung);
        }
        private void versionshistorieToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            versionshistorieAnzeigen(gridViewKuendigung);
        }
        private void versionshistorieToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            versionshistorieAnzeigen(gridViewBeendet);
        }

        /// <summary>
        /// Lets the user rewrite the booking note (buchungsvermerk) or else the internal note of
        /// the focused contract of the view.
        /// </summary>
        void vermerkUeberarbeiten(DevExpress.XtraGrid.Views.Grid.GridView view, bool buchungsvermerk)
        {
            var tarif = view.GetFocusedRow() as K3Daten.tblTarifeTeilnehmer;
            if (tarif == null) return;
            // The contract is reloaded before its text is shown, so the dialog starts from the
            // stored note rather than a cached value.
            K3Daten.HelperClassStreamHelper.reloadTarif(tarif);
            using (var frm = new MITETOR.helperForms.frmMemoTextEdit())
            {
                frm.loadForm(buchungsvermerk ? tarif.Buchungsvermerk : tarif.InternalNote);
                // On cancel the method returns before any change, so neither a save nor the row
                // refresh happens.
                if (frm.ShowDialog(this) != DialogResult.OK) return;
                if (buchungsvermerk)
                    tarif.Buchungsvermerk = frm.TextEdit;
                else
                    tarif.InternalNote = frm.TextEdit;
                // With replication on, an up entry for the contract's repGuid is recorded before
                // saving.
                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer, K3Daten.replikationsStatus.repStatus.up, tarif.repGuid, null);
                tarif.Save();
            }
            // Refreshes only the focused row so the grid shows the new note.
            view.RefreshRow(view.FocusedRowHandle);
        }
        /// <summary>
        /// The internal note can be edited only from the running-contracts menu; the other grids
        /// offer only the booking note.
        /// </summary>
        private void bemerkungÜberarbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vermerkUeberarbeiten(gridVerlaengerung, false);
        }
        private void buchungsvermerkÜberarbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vermerkUeberarbeiten(gridVerlaengerung, true);
        }
        private void buchungsvermerkÜberarbeitenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            vermerkUeberarbeiten(gridViewKuendigung, true);
        }
        private void buchungsvermerkÜberarbeitenToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            vermerkUeberarbeiten(gridViewBeendet, true);
        }

        /// <summary>
        /// Opens the basic data of the focused contract of the view for editing (needs the right to
        /// revise contracts) and reloads the lists after OK.
        /// </summary>
        void erweiterteUeberarbeitung(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // This right uses the inverted rights enum: only the value no blocks the action.
            if (Rechte.UserPropertiesFile.UeberarbeitungVertragsverwaltung == KursOrganizer.UserProperties.RechteInvers.no)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, K3Daten.TranslationStrings.TLS_SiehabenKeineRechte);
                return;
            }
            var tarif = view.GetFocusedRow() as K3Daten.tblTarifeTeilnehmer;
            if (tarif == null) return;
            using (var f = new MITETOR.helperForms.VertragsgrunddatenUeberarbeiten())
            {
                f.loadForm(tarif);
                // Lists are reloaded only after OK; cancel leaves the grids as they were.
                if (f.ShowDialog(this) == DialogResult.OK)
                    reloadData();
            }
        }
        private void erweiterteÜberarbeitungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            erweiterteUeberarbeitung(gridViewBeendet);
        }
        private void erweiterteÜberarbeitungToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            erweiterteUeberarbeitung(gridViewKuendigung);
        }

        private void gutscheincodeKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var tarif = gridVerlaengerung.GetFocusedRow() as K3Daten.tblTarifeTeilnehmer;
            // Clipboard.SetText throws on a null or empty string, so contracts without a voucher
            // code are skipped.
            if (tarif == null || string.IsNullOrEmpty(tarif.GutscheinCode)) return;
            Clipboard.SetText(tarif.GutscheinCode);
        }
        private void toolStripMenuItemShowFinancials_Click(object sender, EventArgs e)
        {
            finanzdatenAnzeigen();
        }
        /// <summary>
        /// Adds a central note linked to the focused contract of the visible tab.
        /// </summary>
        private void lblAddNotiz_Click(object sender, EventArgs e)
        {
            K3Daten.tblTarifeTeilnehmer row = null;
            string name = tabbedControlGroup1.SelectedTabPage.Name.ToString();

            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupLaufendeVertraege)
                row = gridVerlaengerung.GetFocusedRow() as K3Daten.tblTarifeTeilnehmer;

            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKuendigung)
                row = gridViewKuendigung.GetFocusedRow() as K3Daten.tblTarifeTeilnehmer;

            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupBeendet)
                row = gridViewBeendet.GetFocusedRow() as K3Daten.tblTarifeTeilnehmer;

            if (row == null) return;
            // The note is stored with the contract-participant reason and the contract's ID as its
            // key.
            using (var f=new MITETOR.Modules.centralNotizenAdd(K3Daten.tblNotizen.notizGrund.tarifTnTeilnehmer, row.AutoIDNMTeilnehmerTarife))
            {
                if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Only a confirmed dialog switches the notes indicator to the active star
                    // image; cancel leaves the image as it was.
                    lblNotizenVorhanden.Appearance.Image = Properties.Resources.ActiveStar;

                }
            }

        }
        #endregion
        #region toolStrip Eintagsfliege
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            kuendigungenVerarbeiten();
        }
        #endregion

        #region toolStrip Kündigung
        /// <summary>
        /// Takes back a customer cancellation of the focused contract in the cancellation grid.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            var tarif = gridViewKuendigung.GetFocusedRow() as K3Daten.tblTarifeTeilnehmer;
            if (tarif == null) return;
            else if (!string.IsNullOrEmpty(tarif.ContractQuitReason))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Vertragwurdeschongekuendigt);
                return;
            }

            else
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Kuendigungwiederzuruecknehmen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                else
                {
                    // After the user confirms, the cancel flag is cleared and saved.
                    tarif.QuitByCustomer = false;
                    tarif.Save();


                    // Both grids are bound again to their data lists so they show the saved state.
                    dGVVerlaengerung.DataSource = getDataList;
                    dGV_Kuendigung.DataSource = getDataQuitByCustomerList;
                }


            }


        }
        #endregion

        #region toolStrip Enden
        /// <summary>
        /// Shows the settlement history of the focused ended contract.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            var look = (K3Daten.tblTarifeTeilnehmer)gridViewBeendet.GetRow(gridViewBeendet.FocusedRowHandle);
            if (look == null) return;
            frmVerrechnungsHistorie f = new frmVerrechnungsHistorie();
            f.loadForm(look.AutoIDNMTeilnehmerTarife, DevExpress.Xpo.XpoDefault.Session);
            f.ShowDialog(this);
        }
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            finanzdatenAnzeigen();
        }
        /// <summary>
        /// Removes course bookings that lie after the end of the focused ended contract for the
        /// contracts that name it as their settlement contract.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            K3Daten.tblTarifeTeilnehmer look = (K3Daten.tblTarifeTeilnehmer)gridViewBeendet.GetRow(gridViewBeendet.FocusedRowHandle);
            if (look == null) return;

            var q = new DevExpress.Xpo.XPQuery<K3Daten.tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
            // Finds every contract whose VerrechnungsID points to the focused contract.
            var tarife = from tb in q where tb.VerrechnungsID == look select tb;

            foreach (K3Daten.tblTarifeTeilnehmer tLook in tarife)
            {
                // Only contracts that were booked from a course (with a course GUID) have course
                // bookings to remove.
                if (tLook.GuidIDFromCourse != null)
                {
                    var q1 = new DevExpress.Xpo.XPQuery<K3Daten.tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                    // Matches bookings in timeline entries of the same course, for the same
                    // participant, that start after the ended contract's ToDate. Example: an end
                    // at the close of one month removes the sessions of the following month.
                    var relationRows = from tb in q1 where tb.RefIDtblKursTimeline.GuidKursID == tLook.GuidIDFromCourse && tb.RefIDtblTeilnehmer.TNID == tLook.RefToTeilnehmer.TNID && tb.RefIDtblKursTimeline.StartTime > look.ToDate select tb;
                    foreach (var rtItem in relationRows)
                    {
                        // Writes each matched start time to the console; the query then runs a
                        // second time when the collection is filled.
                        Console.WriteLine(rtItem.RefIDtblKursTimeline.StartTime);
                    }
                    var xpC = new XPCollection<K3Daten.tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                    // With loading turned off the collection holds only the matched rows instead
                    // of loading every course booking from the session.
                    xpC.LoadingEnabled = false;
                    xpC.AddRange(relationRows);
                    // All matched bookings are deleted through the default session in one call.
                    DevExpress.Xpo.XpoDefault.Session.Delete(xpC);
                }

            }
        }
        #endregion

        #region navbar
        /// <summary>
        /// Filters the running-contracts grid to contracts that no non-expired contract names as
        /// its settlement contract.
        /// </summary>
        private void navBarItemNichtVerknuepfteTarife_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The function is rejected in the uebersichtNeu mode and on any tab other than running
            // contracts, each with its own message.
            if (globalW.VertragsMaskenFunktion == K3Daten.globaleWerte.vertragsMaskenDarstellung.uebersichtNeu)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_FunktionstehtnichtzurVerfuegung);
                return;
            }
            if (tabbedControlGroup1.SelectedTabPage != layoutControlGroupLaufendeVertraege)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_FunktionstehtnurinaktuelleTarife);
                return;
            }

            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);

            var q = new XPQuery<K3Daten.tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
            List<int> datenDerGefiltert = new List<int>();
            // One count query runs for each contract in getDataList, so the time grows with the
            // length of the list.
            foreach (var look in getDataList)
            {
                var query = from tb in q where tb.VerrechnungsID == look && tb.Expired == false select tb;
                // A contract stays visible only when no contract still running points to it.
                if (query.Count() == 0)
                {
                    // The Contains check keeps each contract ID in the filter list only once.
                    if (!datenDerGefiltert.Contains(look.AutoIDNMTeilnehmerTarife))
                        datenDerGefiltert.Add(look.AutoIDNMTeilnehmerTarife);
                }
            }
            // The grid's active filter is replaced with an In condition on the collected IDs, so
            // any filter set there before is overwritten.
            gridVerlaengerung.ActiveFilterCriteria = new DevExpress.Data.Filtering.InOperator("AutoIDNMTeilnehmerTarife", datenDerGefiltert);
            splashScreenManager1.CloseWaitForm();
        }
        #endregion
    }
}
