/*
 * Event handlers of the participant screen: they write the selected participant's finance record,
 * edit addresses, contact details and bank accounts, open history and booking screens, and manage
 * saved layouts of the participant list. Many handlers start from selectedParticipant and return,
 * or show a message, when it is null or the screen is in new or undisclosed mode. Where a handler
 * saves or deletes an address, contact detail, account or finance record, it first records a
 * replication entry through streamHelper.setReplikationsEintraege, but only when
 * globWerte.nutzeReplikation is set. Saved list layouts are centralStorageEngine records kept in
 * the collection cent. refreshAnsichtenBar loads them and turns each name into a ribbon button,
 * and preview_ItemClick restores the layout when one is clicked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using K3Daten;
using MITETOR.Modules;
using DevExpress.Xpo;
using MITETOR.classes;

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants : DevExpress.XtraEditors.XtraUserControl, IUpdateStateOnActivateStammaten, IObserver
    {
        /// <summary>
        /// Picks the finance record to write. With an existing DebitorenKreditoren entry it uses
        /// the first one; with none it creates a new one, after checking through
        /// dbLookUp.getDebitorenNummer whether the number typed in txtDebt1 is already in use. The
        /// form values are then copied in according to the debtor/creditor choice, the record and
        /// the participant are saved, and the screen is reloaded.
        /// </summary>
        private void btnSaveFibu_Click(object sender, EventArgs e)
        {
            tblDebitorenKreditorenManagement debviewXP = null;
            tblTeilnehmer actViewFibu = selectedParticipant;
            // When an entry exists, only index 0 is ever written. A number already in use is a
            // warning the user may override here, not a stop.
            if (actViewFibu.DebitorenKreditoren.Count > 0)
            {
                if (txtDebt1.Text != string.Empty)
                {
                    // A non-null result means the entered number is already in use.
                    tblDebitorenKreditorenManagement debitor = dbLookUp.getDebitorenNummer(txtDebt1.Text);
                    if (debitor != null)
                    {
                        // No leaves everything unsaved. Yes keeps the duplicate number and writes
                        // into the first existing entry.
                        if (XtraMessageBox.Show(this, TLS_Debitorennummerexistiertbereits, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) return;
                        debviewXP = actViewFibu.DebitorenKreditoren[0];
                        if (globWerte.nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tbl_debkred, replikationsStatus.repStatus.updated, debviewXP.repGuid);
                        }
                    }
                }
                // Reached when the number field is empty or no record uses the number: the first
                // existing entry is updated and flagged as updated for replication. If the Yes
                // branch above already picked it, this block is skipped, so the replication entry
                // is not written twice.
                if (debviewXP == null)
                {
                    debviewXP = actViewFibu.DebitorenKreditoren[0];
                    // jetzt noch prüfen ob replikation über dem Testsystem aktiv ist.
                    if (globWerte.nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tbl_debkred, replikationsStatus.repStatus.updated, debviewXP.repGuid);
                    }
                }
            }
            else
            {
                // Without an existing entry, a number already in use aborts the save outright,
                // unlike the update case above.
                if (txtDebt1.Text != string.Empty)
                {
                    tblDebitorenKreditorenManagement debitor = dbLookUp.getDebitorenNummer(txtDebt1.Text);
                    if (debitor != null)
                    {
                        XtraMessageBox.Show(this, TLS_Speichernabgebrochen);
                        return;
                    }
                }
                // A new record gets a fresh repGuid only when replication is on, and it is
                // announced as added rather than updated.
                debviewXP = new tblDebitorenKreditorenManagement();
                // jetzt noch prüfen ob replikation über dem Testsystem aktiv ist.
                if (globWerte.nutzeReplikation)
                {
                    debviewXP.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tbl_debkred, replikationsStatus.repStatus.added, debviewXP.repGuid);
                }
            }

            // The health-insurance values are zeroed in the editors themselves, so the later
            // (decimal) casts read 0 for non-insurers. The literal must be a decimal (0m):
            // unboxing a boxed int as decimal would throw InvalidCastException.
            if (actViewFibu.isKrankenkasse == false)
            {
                spinKrankenkassenquaote.EditValue = 0m;
                spinKrankenkasseMaxBetrag.EditValue = 0m;
            }


            // SelectedIndex 0 means debtor; any other index is stored as creditor, matching the
            // two branches below.
            if (radioGroupKreditorenDebitoren.SelectedIndex == 0) debviewXP.Debitor = true; else debviewXP.Debitor = false;

            // Input-tax deduction needs both tax identifiers. The check box is cleared before the
            // values are copied, so the saved Vorsteuerabzug becomes false when either field is
            // empty.
            if (chkVorsteuerAbzug.Checked == true)
            {
                // Both sides of the | are evaluated, and the condition holds when either text is
                // null or empty. For example, a filled UStID with an empty Steuernummer still
                // fails.
                if (string.IsNullOrEmpty(txtUStID.Text) | string.IsNullOrEmpty(txtSteuernummer.Text) == true)
                {
                    XtraMessageBox.Show(this, TLS_Steuernummerneintragen);
                    chkVorsteuerAbzug.Checked = false;
                }
            }

            // Debtor branch: the entered numbers go into the Debitor fields, the creditor numbers
            // are blanked and every fee value is reset to zero. Switching a creditor to debtor
            // therefore drops its fees.
            if (radioGroupKreditorenDebitoren.SelectedIndex == 0)
            {
                debviewXP.Debitorennummer1 = txtDebt1.Text;
                debviewXP.Debitorennummer2 = txtDebt2.Text;
                debviewXP.Kreditorennummer1 = "";
                debviewXP.Kreditorennummer2 = "";
                debviewXP.RefTotblTeilnehmerDeKr = actViewFibu;
                debviewXP.Steuernummer = txtSteuernummer.Text;
                debviewXP.Umsatzsteuernummer = txtUStID.Text;
                debviewXP.Vorsteuerabzug = chkVorsteuerAbzug.Checked;
                debviewXP.nutzeReduziertenHonorarbetragAusKursPool = false;
                debviewXP.TeamleaderHonorarJeStunde = 0m;
                debviewXP.AssistentenHonorarJeStunde = 0m;
                debviewXP.KursleiterverwaltungInProzent = 0m;
                debviewXP.KursleiterHonorarInProzent = 0m;
                // The direct (decimal) casts require the spin editors to hold boxed decimals; null
                // or another numeric type throws here. Convert.ToDecimal, used for
                // VATCourseleader, turns null into 0 instead.
                debviewXP.KrankenkasseMaxZuzahlungshöhe = (Decimal)spinKrankenkasseMaxBetrag.EditValue;
                debviewXP.KrankenkassenProzentsatzVerrechnung = (decimal)spinKrankenkassenquaote.EditValue;
                debviewXP.UseOverrideRuleCourseLeaderPament = chkUseOverrideRuleCourseleaderPayment.Checked;
                debviewXP.VATCourseleader = Convert.ToDecimal(cbUmsatzsteuerKursleiter.EditValue);

            }
            else
            {
                // Creditor branch: the entered numbers go into the Kreditor fields and the Debitor
                // fields are blanked.
                debviewXP.nutzeReduziertenHonorarbetragAusKursPool = chkNutzeReduziertesHonorar.Checked;
                debviewXP.nutzeKeineHonorarAbrechnung = chkKeinTrainerHonorar.Checked;
                debviewXP.Debitorennummer1 = "";
                debviewXP.Debitorennummer2 = "";
                debviewXP.Kreditorennummer1 = txtDebt1.Text;
                debviewXP.Kreditorennummer2 = txtDebt2.Text;
                debviewXP.RefTotblTeilnehmerDeKr = actViewFibu;
                debviewXP.Steuernummer = txtSteuernummer.Text;
                debviewXP.Umsatzsteuernummer = txtUStID.Text;
                debviewXP.Vorsteuerabzug = chkVorsteuerAbzug.Checked;
                debviewXP.VATCourseleader = Convert.ToDecimal(cbUmsatzsteuerKursleiter.EditValue);

                // Fee fields are written only for the roles the participant has. For a participant
                // that is neither assistant nor course leader, an existing record keeps the fee
                // values it held before.
                if (actViewFibu.Assistent == true) debviewXP.AssistentenHonorarJeStunde = Convert.ToDecimal(spinAssistentenHonorar.EditValue);
                if (actViewFibu.CourseLeader == true)
                {
                    debviewXP.TeamleaderHonorarJeStunde = Convert.ToDecimal(spinKursleiterHonorar.EditValue);
                    debviewXP.HonorarKalkulation = Convert.ToDecimal(spinEditVerkaufspreis.EditValue);
                    debviewXP.KursleiterHonorarInProzent = (decimal)spinEditKursleiterProzent.EditValue;
                    debviewXP.KursleiterverwaltungInProzent = (decimal)spinEditGebietsleiterInProzent.EditValue;
                }
                debviewXP.UseOverrideRuleCourseLeaderPament = chkUseOverrideRuleCourseleaderPayment.Checked;
                debviewXP.KrankenkasseMaxZuzahlungshöhe = (decimal)spinKrankenkasseMaxBetrag.EditValue;
                debviewXP.KrankenkassenProzentsatzVerrechnung = (decimal)spinKrankenkassenquaote.EditValue;
            }
            // The finance record is saved first, then linked into the participant's collection,
            // and then the participant is saved. setDataSources and setControls afterwards reload
            // the screen from the saved participant.
            debviewXP.Save();
            actViewFibu.DebitorenKreditoren.Add(debviewXP);
            actViewFibu.Save();
            // laod data and display them
            setDataSources(false, actViewFibu, false);
            setControls(actViewFibu);
        }

        private void vGridControl1_DoubleClick(object sender, EventArgs e)
        {
            changeAdress();
        }

        /// <summary>
        /// Edits an address of the selected participant in frmAdress. With one address the form
        /// opens directly; with several, the user first picks one in LookupEditSelector; with none,
        /// a message is shown. The object returned in wiefad.tbladresse is what gets saved, and
        /// only after OK.
        /// </summary>
        private void changeAdress()
        {
            if (selectedParticipant == null) return;
            if (selectedParticipant.TeilnehmerAdresse.Count == 1)
            {
                tblAdresse adr = selectedParticipant.TeilnehmerAdresse[0];
                frmAdress wiefad = new frmAdress();
                // initForm receives the address types from the legacy data set table named by
                // TLS_Adressart, the extra-field setting and the country code cast to int.
                wiefad.initForm(adr, globWerte.dsLegacy.Tables[TLS_Adressart], ZeigezusatzFeldAdressen, (int)_propertiesKO.Landeskennzeichen);
                if (wiefad.ShowDialog(this) == DialogResult.OK)
                {
                    // save the items
                    adr = wiefad.tbladresse;
                    if (globWerte.nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblAdresse, replikationsStatus.repStatus.updated, adr.repGuid);
                    }
                    adr.Save();
                }
            }
            else if (selectedParticipant.TeilnehmerAdresse.Count > 1)
            {
                // The selector is built for address selection with the participant's TNID and the
                // GetSession provider.
                MITETOR.helperForms.LookupEditSelector LookUpEditSelector = new MITETOR.helperForms.LookupEditSelector(MITETOR.helperForms.LookupEditSelector.selection.Adresses, selectedParticipant.TNID, GetSession);
                LookUpEditSelector.Text = TLS_Adressewaehlen;
                tblAdresse adresse = null;
                if (LookUpEditSelector.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen row is resolved from the lookup's EditValue key. No match gives
                    // null and ends the edit without opening the form.
                    adresse = (tblAdresse)LookUpEditSelector.leAdressSelector.Properties.GetDataSourceRowByKeyValue(LookUpEditSelector.leAdressSelector.EditValue);
                    if (adresse == null) return;
                    // update entry
                    frmAdress wiefad = new frmAdress();
                    wiefad.initForm(adresse, globWerte.dsLegacy.Tables[TLS_Adressart], ZeigezusatzFeldAdressen, (int)_propertiesKO.Landeskennzeichen);
                    if (wiefad.ShowDialog(this) == DialogResult.OK)
                    {
                        // save the items
                        adresse = wiefad.tbladresse;
                        if (globWerte.nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblAdresse, replikationsStatus.repStatus.updated, adresse.repGuid);
                        }
                        adresse.Save();
                    }
                }
            }
            else if (selectedParticipant == null | selectedParticipant.TeilnehmerAdresse.Count == 0) XtraMessageBox.Show(this, TLS_Befehlnichtgestattet);
        }
        private void layoutView2_DoubleClick(object sender, EventArgs e)
        {
        }

        private void ändernToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            changeAdress();
        }

        private void btnChangeBankAccount_Click(object sender, EventArgs e)
        {
            changeBankData();
        }

        private void btnSaveGrunddaten_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown for the duration of saveItem and is reset only after
            // saveItem returns.
            this.Cursor = Cursors.WaitCursor;

            saveItem();

            this.Cursor = Cursors.Default;
        }

        private void löschenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Deletes the focused contact detail. The replication entry is written while repGuid
            // can still be read from the live object, then the grid is refreshed to drop the row.
            tblContactDetails detail = (tblContactDetails)gridContactDetails.GetRow(gridContactDetails.FocusedRowHandle);
            if (detail == null) return;

            if (globWerte.nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblContactdetails, replikationsStatus.repStatus.delete, detail.repGuid);
            }
            detail.Delete();
            dGVContactDetails.RefreshDataSource();
        }

        private void teilnahmeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the participant to the attendance list through
            // globWerte.DatensatzzwischenspeicherTeilnehmer. The slot is set just before GoTo and
            // cleared right after, so it holds a value only during that navigation.
            tblTeilnehmer aktTN = selectedParticipant;
            if (aktTN == null)
            {
                XtraMessageBox.Show(this, TLS_ErstEintragwaehlen);
            }
            else
            {
                // ShowWaitForm is called only when no wait form is visible, so an already visible
                // one is reused and just gets the new description.
                if (splashScreenManager1.IsSplashFormVisible == false) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);
                globWerte.DatensatzzwischenspeicherTeilnehmer = aktTN;
                DevExpress.Metro.Navigation.Navigation.GoTo<AnwesenheitsListe>(this); ;
                setGroupCaption();
                globWerte.DatensatzzwischenspeicherTeilnehmer = null;
                splashScreenManager1.CloseWaitForm();
            }
        }

        private void zahlungshistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowZahlungshistorie();
        }

        /// <summary>
        /// Same navigation as the Teilnahme menu item, but with no selection it returns silently
        /// instead of showing a message.
        /// </summary>
        private void showTeilnahmeHistorie()
        {
            tblTeilnehmer aktTN = selectedParticipant;
            if (aktTN == null) return;
            if (splashScreenManager1.IsSplashFormVisible == false) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);
            globWerte.DatensatzzwischenspeicherTeilnehmer = aktTN;
            DevExpress.Metro.Navigation.Navigation.GoTo<AnwesenheitsListe>(this); ;
            setGroupCaption();
            globWerte.DatensatzzwischenspeicherTeilnehmer = null;
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Zeigt die Zahlungshistorie an und baut die Liste der offen Postenliste auf
        /// </summary>
        private void ShowZahlungshistorie()
        {
            tblTeilnehmer aktTN = selectedParticipant;
            if (aktTN == null) return;
            if (splashScreenManager1.IsSplashFormVisible == false) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);

            //Abfrage der offen Postenliste  für den aktuellen Teilnehmer
            var cashOpenItems = new XPQuery<tblCashTermine>(DevExpress.Xpo.XpoDefault.Session).Where(q => q.ReferenzTeilnehmerTarif.RefToTeilnehmer == aktTN);
            // The shared CashLoaders ID list is cleared and refilled with AutoIDCashTermin values
            // before the readiness check, so it holds this participant's IDs even when the
            // open-items screen is not opened. For example, three matching appointments leave
            // exactly three IDs.
            K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Clear();
            foreach (tblCashTermine item in cashOpenItems) { K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Add(item.AutoIDCashTermin); }
            // When the financial data is not ready, the wait form is closed before the message box
            // appears, and the user has to trigger the command again.
            if (K3Daten.Data.CashLoaders.Instance().IsFinancialDataReadyToUse()==false)
            {
                splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(this, "Die Finanzdaten stehen noch nicht bereit - bitte versuchen Sie es gleich nochmal");
            }
            else
            {
                DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.ctlOffenePostenBuchen>(this);
                setGroupCaption();
                splashScreenManager1.CloseWaitForm();
            }
        }

        private void barButtonItemLetterKonfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The word editor is a singleton; all open forms are normalized only before its first
            // creation. globText.TarifRecord is cleared so the editor starts without a tariff,
            // then the editor is set up for the address-book caller.
            if (MITETOR.Word.K3WordEdit.InstanceCreated == false) this.NormalizeAllOpenForms();
            tblTeilnehmer actTeilnehmer = selectedParticipant;
            globText.TarifRecord = null;

            MITETOR.Word.K3WordEdit.Instance().loadFormForAdressbook(MITETOR.Word.K3WordEdit.FormCaller.frmAdressbook); 

            // If Show raises OutOfMemoryException, the instance is brought to front, its control
            // is created and Show is tried once more; a second failure propagates.
            try { MITETOR.Word.K3WordEdit.Instance().Show(this); }
            catch (System.OutOfMemoryException)
            {
                MITETOR.Word.K3WordEdit.Instance().BringToFront();
                MITETOR.Word.K3WordEdit.Instance().CreateControl();
                MITETOR.Word.K3WordEdit.Instance().Show(this);
            }
        }

        private void cboAnrede_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the tab at index 2 and expands the tab group before the guard, so the tab becomes
        /// visible even when nothing is selected or the screen is in new or undisclosed mode.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tblTeilnehmer aktTeilnehmer = selectedParticipant;
            this.tabbedControlGroupTabGroup.SelectedTabPageIndex = 2;
            this.layoutControlGroupTabs.Expanded = true;
            // The | operator runs all three tests; none of them dereferences aktTeilnehmer, so a
            // null participant simply returns.
            if (aktTeilnehmer == null | dataStatus == DataStatus.newMode | dataStatus == DataStatus.undisclosed) return;
            // Without an account a message is shown; otherwise the bank dialog opens through the
            // button handler.
            if (aktTeilnehmer.TeilnehmerBank.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_KeineBankdaten2);
            }
            else btnChangeBankAccount_Click(this, EventArgs.Empty);
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tblTeilnehmer aktTeilnehmer = selectedParticipant;
            this.layoutControlGroupAdressenUndKontaktdaten.Expanded = true;
            this.layoutControlGroupKontaktDetails.Expanded = true;
            if (aktTeilnehmer == null | dataStatus == DataStatus.newMode | dataStatus == DataStatus.undisclosed) return;
            // The contact details form gets the participant and the legacy data set, and the grid
            // is refreshed only when it returns OK.
            frm_ContactDetails showElements = new frm_ContactDetails();
            showElements.loadForm(aktTeilnehmer, globWerte.dsLegacy);
            if (showElements.ShowDialog(this) == DialogResult.OK)
            {
                dGVContactDetails.RefreshDataSource();
            }
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tblTeilnehmer aktTeilnehmer = selectedParticipant;
            this.layoutControlGroupAdressenUndKontaktdaten.Expanded = true;
            if (aktTeilnehmer == null | dataStatus == DataStatus.newMode | dataStatus == DataStatus.undisclosed) return;
            // Reuses the double-click path, which leads to changeAdress.
            vGridControl1_DoubleClick(this, EventArgs.Empty);
        }

        private void löschenToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Only the nURead right level is refused here; every other level may delete.
            if (MITETOR.classes.Benutzerrechte.Instance().UserPropertiesFile.KontodatenLoeschen == KursOrganizer.UserProperties.Rechte.nURead)
            {
                XtraMessageBox.Show(this, TLS_Rechtfehlt);
                return;
            }
            tblTeilnehmer aktTeilnehmer = selectedParticipant;
            // The tab switch happens before the selection check, as in barButtonItem4_ItemClick.
            this.tabbedControlGroupTabGroup.SelectedTabPageIndex = 2;
            this.layoutControlGroupTabs.Expanded = true;
            if (aktTeilnehmer == null | dataStatus == DataStatus.newMode | dataStatus == DataStatus.undisclosed)
            {
                XtraMessageBox.Show(this, TLS_ErsteeineAuswahltreffen);
                return;
            }
            if (aktTeilnehmer.TeilnehmerBank.Count > 0)
            {
                if (XtraMessageBox.Show(this, TLS_Bankdatenloeschenbestaetigen, K3Daten.TranslationStrings.TLS_MessageBoxTitleA, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only the first account is deleted, even if the participant has several; the
                    // data sources are reloaded afterwards.
                    tblKonto konto = aktTeilnehmer.TeilnehmerBank[0];
                    if (globWerte.nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TblKonto, replikationsStatus.repStatus.delete, konto.repGuid);
                    }
                    konto.Delete();
                    setDataSources(false, aktTeilnehmer, false);
                }
            }
        }

        private void Participants_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S saves through saveItem, like the Grunddaten button but without the wait
            // cursor.
            if (e.KeyCode == Keys.S && e.Control) saveItem();
        }

        private void dGVTeilnehmerliste_Click(object sender, EventArgs e)
        {
            // Each click on the list reloads the participant through loadTeilnehmer(false).
            loadTeilnehmer(false);
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles the find panel of the participant list between always visible and hidden.
            if (customerListUserControl2.gridViewTeilnehmerListe.OptionsFind.AlwaysVisible) customerListUserControl2.gridViewTeilnehmerListe.OptionsFind.AlwaysVisible = false;
            else customerListUserControl2.gridViewTeilnehmerListe.OptionsFind.AlwaysVisible = true;
        }

        #region ---- neue Tabellenkonfigurationen-----
        /// <summary>
        /// Stores the current list layout as a centralStorageEngine record. The layout is first
        /// written to the chosen file, whose name and extension become topic, DocName and docExt,
        /// while doc takes its bytes from HelperClassStreamHelper.GetBuffer for the grid view. The
        /// file is deleted afterwards, so the layout lives only in the database. cent must already
        /// exist because its Session is used; refreshAnsichtenBar creates it.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog save = new System.Windows.Forms.SaveFileDialog())
            {
                save.InitialDirectory = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml");
                // The filter fixes the extension to .TLAnsichten, the value refreshAnsichtenBar
                // filters on.
                save.Filter = "K :3 GridTemplate (*.TLAnsichten)|*.TLAnsichten";
                if (save.ShowDialog(this) == DialogResult.Cancel) return;
                customerListUserControl2.gridViewTeilnehmerListe.SaveLayoutToXml(save.FileName);
                centralStorageEngine cnt = new centralStorageEngine(cent.Session);
                System.IO.FileInfo fi = new System.IO.FileInfo(save.FileName);
                cnt.topic = fi.Name;
                cnt.DocName = fi.Name;
                cnt.docExt = fi.Extension;
                cnt.doc = HelperClassStreamHelper.GetBuffer(customerListUserControl2.gridViewTeilnehmerListe);
                cnt.Save();
                cent.Add(cnt);
                fi.Delete();
            }
            refreshAnsichtenBar();
        }

        /// <summary>
        /// Loads the stored layouts into cent and rebuilds the Ansicht ribbon group with one button
        /// per distinct name, then applies the record flagged isStartAnsicht, if there is one. The
        /// collection is created only on the first call; later calls reuse it and reload it.
        /// </summary>
        private void refreshAnsichtenBar()
        {
            DevExpress.Xpo.Session s = globWerte.dbConnect.GetNewSession();
            if (cent == null)
            {
                cent = new DevExpress.Xpo.XPCollection<centralStorageEngine>(s);
            }
            // With no wildcard, LIKE selects records whose docExt is exactly .TLAnsichten, the
            // extension written by barButtonItem7_ItemClick.
            cent.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("docExt like '.TLAnsichten'");
            if (cent.IsLoaded == true)
            {
                cent.Reload();
            }
            else
            {
                cent.Load();
            }

            // BeginUpdate and EndUpdate batch the ribbon changes so the bar is not redrawn for
            // each button.
            ribbonControlMainRibbon.Manager.BeginUpdate();

            // Links and barDict are cleared together, so names from an earlier call do not block
            // new buttons.
            ribbonPageGroupAnsicht.ItemLinks.Clear();
            barDict.Clear();

            string s1;
            centralStorageEngine cemtImage;

            DevExpress.XtraBars.BarButtonItem barItem;
            foreach (centralStorageEngine cnt in cent)
            {
                s1 = string.Empty;
                // The button name is DocName with every occurrence of the extension removed; for
                // example, Standard.TLAnsichten gives Standard. The name serves as both Tag and
                // caption, and preview_ItemClick looks the layout up by this Tag.
                s1 = cnt.DocName.Replace(cnt.docExt, "");
                barItem = new DevExpress.XtraBars.BarButtonItem(ribbonControlMainRibbon.Manager, s1);
                barItem.Tag = s1;
                barItem.Caption = s1;
                barItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(preview_ItemClick);
                // barDict keeps the names unique: a second record with the same name gets a button
                // that is never linked into the group.
                if (barDict.ContainsKey(s1) == false)
                {
                    barDict.Add(s1, s1);
                    ribbonPageGroupAnsicht.ItemLinks.Add(barItem);
                }
            }
            // The first record flagged isStartAnsicht becomes the start layout; if none is
            // flagged, the grid keeps its current layout.
            cemtImage = cent.Where(c => c.isStartAnsicht).FirstOrDefault();
            if (cemtImage != null)
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(cemtImage.doc))
                {
                    customerListUserControl2.gridViewTeilnehmerListe.RestoreLayoutFromStream(ms);
                    ms.Close(); ms.Dispose();
                }
                // The grid options are set after the restore so the stored layout cannot switch
                // off copying, the find panel, multi-select, the filter row or the footer.
                customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsFind.AlwaysVisible = true;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsMenu.ShowGroupSummaryEditorItem = true;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsSelection.MultiSelect = true;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsView.EnableAppearanceEvenRow = true;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsView.EnableAppearanceOddRow = false;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsView.ShowAutoFilterRow = true;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsView.ShowDetailButtons = false;
                customerListUserControl2.gridViewTeilnehmerListe.OptionsView.ShowFooter = true;
            }
            ribbonControlMainRibbon.Manager.EndUpdate();
        }

        /// <summary>
        /// Restores the layout of the clicked button from the first record in cent whose DocName
        /// contains the Tag text. A Tag such as Liste therefore also matches Liste2.TLAnsichten if
        /// that record comes first. The same grid options as in refreshAnsichtenBar are reapplied
        /// afterwards.
        /// </summary>
        private void preview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string name = e.Item.Tag.ToString();
            this.Cursor = Cursors.WaitCursor;
            foreach (centralStorageEngine cem in cent)
            {
                if (cem.DocName.Contains(name))
                {
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(cem.doc))
                    {
                        customerListUserControl2.gridViewTeilnehmerListe.RestoreLayoutFromStream(ms);
                        ms.Close(); ms.Dispose();
                    }
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsFind.AlwaysVisible = true;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsSelection.MultiSelect = true;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsView.EnableAppearanceEvenRow = true;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsView.EnableAppearanceOddRow = false;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsView.ShowAutoFilterRow = true;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsView.ShowDetailButtons = false;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsView.ShowFooter = true;
                    break;
                }
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only turns multi-select on; it never turns it off.
            customerListUserControl2.gridViewTeilnehmerListe.OptionsSelection.MultiSelect = true;
        }

        /// <summary>
        /// Fees only belong to creditors; a debtor keeps none.
        /// </summary>
        private void radioGroupKreditorenDebitoren_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is debtor; any other index enables the fee editors, matching the creditor
            // branch of btnSaveFibu_Click.
            bool kreditor = radioGroupKreditorenDebitoren.SelectedIndex != 0;
            spinKursleiterHonorar.Enabled = kreditor;
            spinAssistentenHonorar.Enabled = kreditor;
            spinEditVerkaufspreis.Enabled = kreditor;
            spinEditKursleiterProzent.Enabled = kreditor;
            spinEditGebietsleiterInProzent.Enabled = kreditor;
            chkNutzeReduziertesHonorar.Enabled = kreditor;
            chkKeinTrainerHonorar.Enabled = kreditor;
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // Requires a selection in editMode. After the dialog closes, whatever its result, the
            // data sources are reloaded with the third argument true.
            if (selectedParticipant == null || dataStatus != DataStatus.editMode)
            {
                XtraMessageBox.Show(this, TLS_ErstEintragwaehlen);
                return;
            }
            using (DebitorenKreditorenManagement fibu = new DebitorenKreditorenManagement(selectedParticipant))
            {
                fibu.ShowDialog(this);
            }
            setDataSources(false, selectedParticipant, true);
        }

        /// <summary>
        /// Gives the subordinate entries the bank data of the selected one: their first account
        /// is overwritten, or one is added.
        /// </summary>
        private void aufUntergeordneteEinträgeÜbertragenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the gesperrt level blocks this. The right is read from publicProperties, not
            // from Benutzerrechte as in the account delete handler.
            if (publicProperties.Instance().UserPropertiesFile.KontodatenAendern == KursOrganizer.UserProperties.Rechte.gesperrt)
            {
                XtraMessageBox.Show(this, TLS_Rechtfehlt);
                return;
            }
            tblTeilnehmer tn = selectedParticipant;
            if (tn == null || tn.TeilnehmerBank.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_KeineBankdaten);
                return;
            }
            // Subordinate entries are participants whose Reference equals this TNID, excluding the
            // participant itself; for example, TNID 7 finds every entry with Reference 7 except 7.
            // The list is materialized so the count and the loop see the same result.
            var untergeordnet = new XPQuery<tblTeilnehmer>(tn.Session).Where(c => c.Reference == tn.TNID && c.TNID != tn.TNID).ToList();
            if (untergeordnet.Count == 0) return;
            // The count is formatted into the confirmation text, and any answer but Yes cancels.
            if (XtraMessageBox.Show(this, string.Format(TLS_Eintraegeueberschreiben, untergeordnet.Count, " "), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            tblKonto quelle = tn.TeilnehmerBank[0];
            foreach (tblTeilnehmer ziel in untergeordnet)
            {
                // Targets without an account receive a copy from copyKonto and are skipped by
                // continue. Targets with accounts get their first account overwritten field by
                // field and saved, with an update replication entry when replication is on.
                if (ziel.TeilnehmerBank.Count == 0)
                {
                    ziel.TeilnehmerBank.Add(copyKonto(quelle, ziel));
                    continue;
                }
                tblKonto konto = ziel.TeilnehmerBank[0];
                konto.Bank = quelle.Bank;
                konto.Blz = quelle.Blz;
                konto.Konto = quelle.Konto;
                konto.KontoInhaber = quelle.KontoInhaber;
                konto.Ort = quelle.Ort;
                konto.BICCode = quelle.BICCode;
                konto.IBANCode = quelle.IBANCode;
                if (globWerte.nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.KontoInstance, replikationsStatus.repStatus.Update, konto.repGuid, null);
                konto.Save();
            }
            // The completion message appears only after every target has been processed.
            XtraMessageBox.Show(this, TLS_Vorgangabgeschlossen);
        }

        /// <summary>
        /// Change history of an address of the selected entry.
        /// </summary>
        private void historieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When chooseAdress returns null, the handler ends without opening a viewer.
            tblAdresse adresse = chooseAdress();
            if (adresse == null) return;
            using (MITETOR.Booking.AuditTrailViewer viewer = new MITETOR.Booking.AuditTrailViewer(adresse))
            {
                viewer.ShowDialog(this);
            }
        }

        /// <summary>
        /// Change history of the focused contact detail.
        /// </summary>
        private void versionshistorieToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The as cast gives null when no row is focused or the row is not a contact detail,
            // and then nothing opens.
            tblContactDetails detail = gridContactDetails.GetFocusedRow() as tblContactDetails;
            if (detail == null) return;
            using (MITETOR.Booking.AuditTrailViewer viewer = new MITETOR.Booking.AuditTrailViewer(detail))
            {
                viewer.ShowDialog(this);
            }
        }

        /// <summary>
        /// Change history of the contract behind the focused booking.
        /// </summary>
        private void versionshistorieToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Rows that are not a BookingHistory, or that have no Contract, are ignored.
            BookingHistory buchung = gridKursHistorie.GetFocusedRow() as BookingHistory;
            if (buchung == null || buchung.Contract == null) return;
            using (MITETOR.Booking.AuditTrailViewer viewer = new MITETOR.Booking.AuditTrailViewer(buchung.Contract))
            {
                viewer.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the base data of the contract behind the double-clicked booking.
        /// </summary>
        private void gridKursHistorie_DoubleClick(object sender, EventArgs e)
        {
            BookingHistory buchung = gridKursHistorie.GetFocusedRow() as BookingHistory;
            // Same guard as the history item: a booking without a contract opens nothing.
            if (buchung == null || buchung.Contract == null) return;
            using (MITETOR.helperForms.VertragsgrunddatenUeberarbeiten vertrag = new MITETOR.helperForms.VertragsgrunddatenUeberarbeiten())
            {
                vertrag.loadForm(buchung.Contract);
                // The data sources are reloaded only when the contract dialog returns OK.
                if (vertrag.ShowDialog(this) == DialogResult.OK)
                    setDataSources(false, selectedParticipant, false);
            }
        }

        private void vKBuchenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both VK menu items only report that the function is not available.
            XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
        }

        private void vKKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
        }

        private void gridControlMarketingDocs_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the marketing document through loadDoc(true).
            loadDoc(true);
        }
    }
}
