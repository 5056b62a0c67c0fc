/*
 * Handles the clicks and editor events of the address book control and routes each action to
 * shared helpers of the class, such as newParticipant, deletePersons, newWordDoc, setDataSources
 * and refreshGridAndSelectTeilnehmer, or to a modal dialog. Most handlers read the shared fields
 * selectedParticipant, dataStatus and loadEvent. loadEvent is raised around editor changes made by
 * code so that the change handlers ignore them. Changed entries are written with XPO Save and,
 * when globWerte.nutzeReplikation is set, also registered through
 * streamHelper.setReplikationsEintraege. Bulk menu actions edit semicolon-separated tag and
 * newsletter strings on the selected grid rows, and contact detail edits keep the in-memory e-mail
 * dictionaries matched to the stored values.
 */
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.Export;
using K3Daten;
using K3Daten.Data;
using MITETOR.classes;
using System.Xml.Serialization;
using System.IO;
using DevExpress.XtraBars.Ribbon;
using DevExpress.DataAccess.Native;
using System.Web;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten, IObserver
    {
        #region Clicks
        /// <summary>
        /// Sets newMode before newParticipant runs, because handlers here branch on dataStatus; the
        /// extension note button, for example, only fills its editor in new mode and writes nothing
        /// to selectedParticipant. The editors are then unlocked and focus goes to the salutation
        /// box.
        /// </summary>
        private void lblNeuerEintrag_Click(object sender, EventArgs e)
        {
            dataStatus = DataStatus.newMode;
            newParticipant();
            unlockControls();
            cboAnrede.Focus();
        }

        /// <summary>
        /// Ribbon twin of the new-entry label. It passes EventArgs.Empty because the label handler
        /// does not read its arguments.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            lblNeuerEintrag_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Leaves the address book for the start page of the hub.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            formCaller = FormCaller.DirectCall;
            DevExpress.Metro.Navigation.Navigation.GoHome();
        }

        /// <summary>
        /// The ribbon save and the label save share one routine by delegating to lblSave_Click.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            lblSave_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Same deletion routine as the context menu item eintragLöschen.
        /// </summary>
        private void barDelSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            deletePersons();
        }

        /// <summary>
        /// Same document routine as lblNewDoc and the e-mail button of the contact details.
        /// </summary>
        private void barBriefschreiben_ItemClick(object sender, ItemClickEventArgs e)
        {
            newWordDoc();
        }

        /// <summary>
        /// No card reader is connected to this installation, so the user is asked to check the
        /// device.
        /// </summary>
        private void lblHealthCardReader_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show(this, TLS_Geraetangeschlossen);
        }

        /// <summary>
        /// Lists the projects the bookings of the selected entry are attached to.
        /// </summary>
        private void lblProjects_Click(object sender, EventArgs e)
        {
            // With no selected entry there are no bookings to list, so the user is asked to choose
            // one.
            if (selectedParticipant == null)
            {
                XtraMessageBox.Show(this, TLS_AuswahltreffenAdressbuch);
                return;
            }
            // Only bookings that carry an attached project are kept, and each becomes one row with
            // project text, booking name and date range. An entry with three bookings, two of them
            // tied to projects, yields two rows. A project shared by several bookings appears once
            // per booking.
            var projekte = selectedParticipant.TarifeTeilnehmer
                .Where(c => c.AttachedProject != null)
                .Select(c => new { Projekt = c.AttachedProject.ToString(), Buchung = c.DisplayedKursName, Von = c.FromDate, Bis = c.ToDate })
                .ToList();
            showListDialog("Projekte: " + selectedParticipant.DisplayName, projekte, false);
        }

        /// <summary>
        /// Opens the processing of the web registrations; the list is read again afterwards.
        /// </summary>
        private void lblOpenRegistration_Click(object sender, EventArgs e)
        {
            // The registration dialog is modal and is disposed by the using block before the list
            // is reloaded.
            using (MITETOR.Booking.ProcessRegistration registrierungen = new MITETOR.Booking.ProcessRegistration())
            {
                registrierungen.ShowDialog(this);
            }
            // The collection is reloaded after the dialog closes so that entries changed while
            // processing registrations appear, and checkToggleState then runs against the reloaded
            // data.
            data.xpTeilnehmerIntern.Reload();
            checkToggleState();
        }

        /// <summary>
        /// A company entry takes company name, addition and contact person; a private one takes
        /// birthday and birth name.
        /// </summary>
        private void chkPrivatOrBusiness_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means company. Checking the box enables the company name, addition, contact
            // person and its reset label, and disables birthday and birth name. Unchecking does
            // the reverse.
            bool firma = chkPrivatOrBusiness.Checked;
            txtCompanyName.Enabled = firma;
            txtFirmenZusatz.Enabled = firma;
            lookUpEditAnsprechpartnerFirma.Enabled = firma;
            lblResetAnsprechpartner.Enabled = firma;
            dateBirthday.Enabled = !firma;
            txtBirthname.Enabled = !firma;
        }

        /// <summary>
        /// Only an entry that does not pay itself refers to a payer and a relation.
        /// </summary>
        private void chkSelfpayer_CheckedChanged(object sender, EventArgs e)
        {
            lePaymentReference.Enabled = !chkSelfpayer.Checked;
            cboReferenceBy.Enabled = !chkSelfpayer.Checked;
        }

        /// <summary>
        /// A relation changed on a stored entry is saved at once when the user agrees.
        /// </summary>
        private void cboReferenceBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to user changes in edit mode with a stored entry. Changes while
            // loadEvent is set, in new mode or with no selection are ignored here.
            if (loadEvent || dataStatus != DataStatus.editMode || selectedParticipant == null) return;
            // Picking the value that is already stored raises no prompt.
            if (selectedParticipant.RelationToParent == cboReferenceBy.Text) return;

            if (XtraMessageBox.Show(this, TLS_Veraenderunguebernehmen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The text goes onto the entry, SetRelationTextToTblTeilnehmer receives the entry,
                // and the replication entry is registered before Save writes it.
                selectedParticipant.RelationToParent = cboReferenceBy.Text;
                K3Daten.ParticipantsExtensions.SetRelationTextToTblTeilnehmer(selectedParticipant);
                if (globWerte.nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.Update, selectedParticipant.repGuid);
                selectedParticipant.Save();
            }
            else
            {
                // On No the box is reset to the stored value. loadEvent around the assignment
                // stops this handler from reacting to the reset and asking a second time.
                loadEvent = true;
                cboReferenceBy.EditValue = selectedParticipant.RelationToParent;
                loadEvent = false;
            }
        }

        /// <summary>
        /// Shows qualifications and notes of the entry in the chosen language; setDBEntries stores
        /// them for that language.
        /// </summary>
        private void cboLanguages_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped while loading, when multi-language support is off, or when no language is
            // picked. The pick becomes the default language even if no entry is selected.
            if (loadEvent || !languageChoise.useMultiLanguageSupport || lookUpEditsprache1.EditValue == null) return;
            languageChoise.ChoosenLanguageDefault = (languageChoise.languages)lookUpEditsprache1.EditValue;
            if (selectedParticipant == null) return;

            // FirstOrDefault gives null when the entry has no texts for that language. The
            // null-conditional access then hands null to each setter instead of throwing.
            var texte = selectedParticipant.getLanguages.data.Where(x => x.language == languageChoise.ChoosenLanguageDefault).FirstOrDefault();
            // loadEvent blocks the editors' own change handlers while they are being filled.
            loadEvent = true;
            setCheckedItems(cboQualifications, texte?.Qualifikationen);
            setCheckedItems(cboAdditionalQualifications, texte?.QualifikationenZusatz);
            setRichText(reBemerkung, texte?.NotizSonstiges);
            setRichText(richEditControlExtensionTExt, texte?.NotizExtension);
            loadEvent = false;
        }

        /// <summary>
        /// The e-mail button of the contact details writes to this contact.
        /// </summary>
        private void layoutControlGroupContactDetails_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (selectedParticipant == null)
            {
                XtraMessageBox.Show(this, TLS_AuswahltreffenAdressbuch);
                return;
            }
            // An entry without an e-mail address is stopped before newWordDoc opens.
            if (string.IsNullOrEmpty(selectedParticipant.getEMail))
            {
                XtraMessageBox.Show(this, TLS_KontakthatkeineEmailAdresse);
                return;
            }
            newWordDoc();
        }

        /// <summary>
        /// Contact details that stand for a date or the payment method get the matching editor.
        /// </summary>
        private void gridContactDetails_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Only the content column gets a custom editor. Every other column keeps the grid
            // default.
            if (e.Column.FieldName != "itemContent") return;
            tblContactDetails detail = gridContactDetails.GetRow(e.RowHandle) as tblContactDetails;
            if (detail == null) return;

            // The editor type comes from the contact mapper entry whose methodName matches the
            // row. A row with no mapping keeps the default editor.
            var zuordnung = publicProperties.Instance().contactMapper.data.Where(c => c.methodName == detail.methodName).FirstOrDefault();
            if (zuordnung == null) return;
            if (zuordnung.function == KursOrganizer.classes.detailsToFunction.functionsEnum.Date)
            {
                e.RepositoryItem = repositoryItemDateEditContactDetails;
            }
            else if (zuordnung.function == KursOrganizer.classes.detailsToFunction.functionsEnum.PaymentMethod)
            {
                // The payment-method list is filled once, from the payment client configuration of
                // the detail's session, when the first payment-method row asks for an editor.
                // Later rows reuse it. With three configured methods, the combo box holds their
                // three names from then on.
                if (repositoryItemComboBoxKontaktDetails.Items.Count == 0)
                {
                    foreach (var zahlart in KursOrganizer.globalPaymentMethods.Instance(detail.Session).PaymentClient.ClientConfiguration)
                        repositoryItemComboBoxKontaktDetails.Items.Add(zahlart.NameDesZahlverfahrens);
                }
                e.RepositoryItem = repositoryItemComboBoxKontaktDetails;
            }
        }

        private void simpleButtonExtensionNotizStart_Click(object sender, EventArgs e)
        {
            // The document-loading flags of globText are cleared before K3WordEdit is created.
            // This happens even when the method returns on the next line.
            globText.ladeDokumentenID = false;
            globText.docIDZumLaden = 0;
            // New mode proceeds without a selected entry. Every other mode needs one.
            if (dataStatus != DataStatus.newMode && selectedParticipant == null) return;

            using (MITETOR.Word.K3WordEdit wordForm = new MITETOR.Word.K3WordEdit())
            {
                wordForm.formCaller = MITETOR.Word.K3WordEdit.FormCaller.frmParticipants;
                wordForm.loadFormForPureText();
                // Edit mode preloads the stored note. Any other mode starts with an empty text.
                wordForm.TextEditString = dataStatus == DataStatus.editMode ? selectedParticipant.NotizExtension : "";
                // Cancel leaves both the editor and the entry unchanged.
                if (wordForm.ShowDialog(this) != DialogResult.OK) return;

                richEditControlExtensionTExt.RtfText = wordForm.TextEditString;
                // In new mode the text only goes into the rich edit control. No entry is written
                // here.
                if (dataStatus == DataStatus.newMode) return;
                selectedParticipant.NotizExtension = wordForm.TextEditString;
                // This path registers replication under propClass.Teilnehmer with status isEdited
                // before the save.
                if (globWerte.nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Teilnehmer, replikationsStatus.repStatus.isEdited, selectedParticipant.repGuid);
                selectedParticipant.Save();
            }
        }

        /// <summary>
        /// The organisation chart is built the first time its page is shown and follows the
        /// selected entry.
        /// </summary>
        private void tabbedControlGroupMainGroupRight_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            // Page changes to any other tab are ignored.
            if (e.Page != layoutControlGroupOrganigramm) return;
            // The chart control is created and added to the group once, then reused. loadCompany
            // runs on every switch to the page, so it gets the current selectedParticipant, which
            // is null when nothing is selected.
            if (comanyOrganigrammControl1 == null)
            {
                comanyOrganigrammControl1 = new MITETOR.Modules.comanyOrganigrammControl();
                layoutControlGroupOrganigramm.AddItem(string.Empty, comanyOrganigrammControl1).TextVisible = false;
            }
            comanyOrganigrammControl1.loadCompany(selectedParticipant);
        }

        /// <summary>
        /// A right click saves the photo to a file.
        /// </summary>
        private void picTN_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right mouse button opens the save dialog.
            if (e.Button != MouseButtons.Right) return;
            if (picTN.Image == null)
            {
                XtraMessageBox.Show(this, TLS_Bildhinterlegen);
                return;
            }
            using (SaveFileDialog speichern = new SaveFileDialog())
            {
                speichern.Filter = "JPEG (*.jpg)|*.jpg";
                // The suggested name is the entry's display name, or "Bild" when nothing is
                // selected, followed by .jpg.
                speichern.FileName = (selectedParticipant != null ? selectedParticipant.DisplayName : "Bild") + ".jpg";
                if (speichern.ShowDialog(this) == DialogResult.OK)
                    picTN.Image.Save(speichern.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Takes a photo from a file; it is stored with the next save.
        /// </summary>
        private void btnUploadPicture_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog oeffnen = new OpenFileDialog())
            {
                oeffnen.Filter = "Bilder|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (oeffnen.ShowDialog(this) != DialogResult.OK) return;
                // Image.FromFile keeps the file open while the image lives. Copying it into a new
                // Bitmap and disposing the loaded image releases the file, while the picture box
                // keeps the copy.
                using (Image bild = Image.FromFile(oeffnen.FileName))
                {
                    picTN.Image = new Bitmap(bild);
                }
            }
        }


     
        /// <summary>
        /// Runs after a contact detail row is updated. It walks all details of the selected entry
        /// and refreshes the entry's addresses in data.mailingList and data.mailingListE_Invoice.
        /// </summary>
        private void gridContactDetails_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Only the first filled detail whose methodName is in vergleichsListeEmails is used.
            // The flag is set after that detail whether or not its address validates, so later
            // details of that kind are not tried.
            bool schonVorhanden = false;

            foreach (tblContactDetails c in selectedParticipant.TeilnehmerKontaktDetails)
            {
                if (!schonVorhanden && globWerte.vergleichsListeEmails.Contains(c.methodName))
                { 
                    if (!string.IsNullOrEmpty(c.itemContent))
                    {
                        #region alte Liste aktualisieren, falls vorhanden und anpassen | Ansonsten ehemeleicer Eintrag
                        bool ok = Validator.EmailIsValid(c.itemContent.Trim());
                        if (ok)
                        {
                            // Keyed by the owning entry: the address is added when the key is
                            // missing and overwritten otherwise. The dictionary therefore holds at
                            // most one address per entry.
                            if(!data.mailingList.ContainsKey(c.RefTotblTeilnehmerCD))
                                data.mailingList.Add(c.RefTotblTeilnehmerCD, c.itemContent.Trim());
                            else data.mailingList[c.RefTotblTeilnehmerCD] = c.itemContent.Trim();
                        }
                        #endregion
                        schonVorhanden = true;

                        // When the configured grouping mode is Email, SetEmailAdressesAsRepGuid is
                        // called with the entry's TNID.
                        if(publicProperties.Instance().PropertiesClass.GruppierungsmethodenStringAlsGroupIndexRepGuid == KursOrganizer.CProperties.RepGuidGroupIndexMode.Email)
                            HelperClassStreamHelper.SetEmailAdressesAsRepGuid(selectedParticipant.TNID);
                    }
                }
            }

            // Selects the details whose methodName equals the configured e-invoice indicator.
            var rechnungsEmails = (from c in selectedParticipant.TeilnehmerKontaktDetails where publicProperties.Instance().PropertiesClass.E_RechnungsIndikatorKontaktDetails == c.methodName select (c));
            foreach (tblContactDetails c in rechnungsEmails)
            {
                if (!string.IsNullOrEmpty(c.itemContent) && c.itemContent.Length > 5 && c.RefTotblTeilnehmerCD != null && !c.RefTotblTeilnehmerCD.IsMystified && !c.RefTotblTeilnehmerCD.IsDeleted)
                {
                    // Any exception from validation or from the dictionary update is swallowed
                    // inside the loop, so the remaining invoice details are still processed.
                    try
                    {
                        bool ok = Validator.EmailIsValid(c.itemContent.Trim());
                        if (ok)
                        {
                            if (!data.mailingListE_Invoice.ContainsKey(c.RefTotblTeilnehmerCD))
                                data.mailingListE_Invoice.Add(c.RefTotblTeilnehmerCD, c.itemContent.Trim());
                            else data.mailingListE_Invoice[c.RefTotblTeilnehmerCD] = c.itemContent.Trim();
                        }

                    }
                    catch 
                    {}

                }
            }

        }
        #region Notizen
        private void lblAddNotiz_Click(object sender, EventArgs e)
        {
            // Without a selected entry no note can be attached.
            if (selectedParticipant == null) return;
            // The dialog is opened for reason Teilnehmer and the entry's TNID.
            using (Modules.centralNotizenAdd nd = new Modules.centralNotizenAdd(tblNotizen.notizGrund.Teilnehmer, selectedParticipant.TNID))
            {
                if (nd.ShowDialog(this) == DialogResult.OK)
                {
                    // After a confirmed note the label shows the active star image, marking that
                    // notes exist.
                    lblNotizenVorhanden.ImageOptions.Image = Properties.Resources.ActiveStar;
                }
            }
        }

        private void lblNotizenVorhanden_Click(object sender, EventArgs e)
        {
         
                if (selectedParticipant == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_EintragausListewaehlen);
                    return;
                }

                // The wait form covers data.loadNotizenMitAbhaenigkeiten and is closed before the
                // modal notes dialog opens. The visibility checks keep show and close paired.
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

                // Notes and their dependencies are loaded before the notes form is constructed.
                data.loadNotizenMitAbhaenigkeiten(tblNotizen.notizGrund.Teilnehmer, selectedParticipant.TNID);
                using (Modules.centralNotizen notizForm = new Modules.centralNotizen(Modules.centralNotizen.aufrufendeMaske.Participants, true, selectedParticipant.TNID, true))
                {

                    if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                    // On OK, loadItemFromNotizen receives the dialog, the splash manager and this
                    // control.
                    if (notizForm.ShowDialog(this) == DialogResult.OK) CHelperClasses.loadItemFromNotizen(notizForm, splashScreenManager1, this);

                }
        
        }
        #endregion
        private void lblExtendedSearch_Click(object sender, EventArgs e)
        {
            // loadForm must run before the dialog is shown.
            ExtendedSearchMask extendedS = new ExtendedSearchMask();
            extendedS.loadForm();
            if (extendedS.ShowDialog(this) == DialogResult.OK)
            {
                // A selectedTN of zero or less means no hit was taken, and the list stays as it
                // is.
                if (extendedS.selectedTN > 0)
                {
                    // The hit is fetched by ID, refreshGridAndSelectTeilnehmer focuses it in the
                    // grid, and loadTeilnehmer(false) then fills the editors.
                    tblTeilnehmer tln = dbLookUp.getTeilnehmerByID(extendedS.selectedTN);
                    refreshGridAndSelectTeilnehmer(tln, false);
                    loadTeilnehmer(false);
                }
            }
        }
      

      

        private void neuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Context menu entry of the address list. It adds an address through addAdress.
            addAdress();
        }

        private void neuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Context menu entry of the bank data list. It adds bank data through addBankData.
            addBankData();
        }

        #region TagsImKatalog
        private void auswahlGruppierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmZusatzEintrag ze = new frmZusatzEintrag())
            {
                ze.loadForm(frmZusatzEintrag.zielEintrag.ZusatzCharakteristika, frmZusatzEintrag.funktion.Eintragen);
                if (ze.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen tags go to every selected row of the participant grid.
                    int[] selRowsInGrid = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
                    for (int i = 0; i < selRowsInGrid.Length; i++)
                    {
                        tblTeilnehmer teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selRowsInGrid[i]);
                        // Any entry that receives tags is marked as Multiplikator.
                        if (!teilnehmer.Multiplikator) teilnehmer.Multiplikator = true;
                        // Becomes true as soon as at least one tag is appended to this entry.
                        bool atLEast_one_item_has_been_removed = false;
                        foreach (string item in ze.AuswahlList)
                        {
                            // Contains is a substring test, so a tag that appears inside a longer
                            // stored tag counts as already present and is not appended.
                            if (string.IsNullOrEmpty(teilnehmer.MultiplikatorBeschreibung) || !teilnehmer.MultiplikatorBeschreibung.Contains(item))
                            {
                                atLEast_one_item_has_been_removed = true;
                                teilnehmer.MultiplikatorBeschreibung = String.Format("{0};{1}", teilnehmer.MultiplikatorBeschreibung, item);
                            }

                        }
                        // Worked example with an empty field and tags A and B: appending gives
                        // ";A;B", the trailing semicolon gives ";A;B;", and removing the leading
                        // semicolon on the next lines gives "A;B;".
                        if(atLEast_one_item_has_been_removed) teilnehmer.MultiplikatorBeschreibung = teilnehmer.MultiplikatorBeschreibung + ";";
                        // A single Replace pass collapses doubled separators that come from
                        // appending to a string already ending in ";".
                        if (!string.IsNullOrEmpty(teilnehmer.MultiplikatorBeschreibung)) teilnehmer.MultiplikatorBeschreibung = teilnehmer.MultiplikatorBeschreibung.Replace(";;", ";");
                        if (!string.IsNullOrEmpty(teilnehmer.MultiplikatorBeschreibung) && teilnehmer.MultiplikatorBeschreibung.StartsWith(";")) teilnehmer.MultiplikatorBeschreibung = teilnehmer.MultiplikatorBeschreibung.Remove(0, 1);
                        // Each entry is saved and registered for replication on its own, inside
                        // the loop.
                        teilnehmer.Save();

                        if (globWerte.nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.Update, teilnehmer.repGuid);
                        }
                    }
                }
            }
            // Runs even when the dialog was cancelled, so the check lists follow the legacy data
            // set in either case.
            checkForNewLegacyEntries();
        }

        private void gruppierungseintragEntfernenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmZusatzEintrag ze = new frmZusatzEintrag())
            {
                ze.loadForm(frmZusatzEintrag.zielEintrag.ZusatzCharakteristika, frmZusatzEintrag.funktion.Loeschen);
                ze.Text = "Entfernen Sie Zusatz Charakteristika aus der Auswahl";
                if (ze.ShowDialog(this) == DialogResult.OK)
                {
                    int[] selRowsInGrid = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
                    for (int i = 0; i < selRowsInGrid.Length; i++)
                    {
                        tblTeilnehmer teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selRowsInGrid[i]);
                        // Unlike the adding path, every access here is guarded against a null row.
                        if (teilnehmer != null && !teilnehmer.Multiplikator) teilnehmer.Multiplikator = true;

                        bool atLEast_one_item_has_been_removed = false;
                        foreach (string item in ze.AuswahlList)
                        {
                            if (teilnehmer != null && !string.IsNullOrEmpty(teilnehmer.MultiplikatorBeschreibung) && teilnehmer.MultiplikatorBeschreibung.Contains(item))
                            {
                                atLEast_one_item_has_been_removed = true;
                                // Removal replaces "tag;" with nothing. For example, removing A
                                // from "A;B;" leaves "B;". A tag stored without a following
                                // semicolon is not matched by this replacement.
                                teilnehmer.MultiplikatorBeschreibung = teilnehmer.MultiplikatorBeschreibung.Replace(string.Format("{0};", item), "");
                            }
                        }
                        if (teilnehmer != null && !string.IsNullOrEmpty(teilnehmer.MultiplikatorBeschreibung) && teilnehmer.MultiplikatorBeschreibung.StartsWith(";")) teilnehmer.MultiplikatorBeschreibung = teilnehmer.MultiplikatorBeschreibung.Remove(0, 1);
                        // Once no tag is left, the Multiplikator mark is cleared again.
                        if (teilnehmer != null && string.IsNullOrEmpty(teilnehmer.MultiplikatorBeschreibung)) teilnehmer.Multiplikator = false;
                        if (teilnehmer != null) teilnehmer.Save();
                        if (globWerte.nutzeReplikation && teilnehmer != null)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.Update, teilnehmer.repGuid);
                        }
                    }
                }
            }

        }
        #endregion
        #region Ansichten Katalog
        /// <summary>
        /// Öffnet das Popup, welches die Ansichten zeigt
        /// </summary>
        private void lblAnsichtenLaden_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt each time it opens and appears just below the label.
            InitializePopupMenu();
            popupMenu1.ShowPopup(lblAnsichtenLaden.PointToScreen(new Point(0, lblAnsichtenLaden.Height)));
        }
        /// <summary>
        /// Füllt dynamisch die Liste der Ansichten in die Liste
        /// </summary>
        private void InitializePopupMenu()
        {
            // Clears the popup links and every item of barManager1 before the stored views are
            // added again.
            popupMenu1.ItemLinks.Clear();
            barManager1.Items.Clear();

            // The collection is created once and reused. The criteria select stored documents
            // whose extension is '.TLAnsichten'.
            if (cent == null) cent = new XPCollection<centralStorageEngine>();
            cent.Criteria = CriteriaOperator.Parse("docExt like '.TLAnsichten'");
            // Reloads a collection that is already loaded, so views stored since the last opening
            // appear.
            if (cent.IsLoaded) cent.Reload(); else cent.Load();
            barDict.Clear();
            foreach (centralStorageEngine c in cent)
            {
                string dok = string.Empty;
                // The caption is the document name without its extension; "Standard.TLAnsichten"
                // becomes "Standard".
                dok = c.DocName.Replace(c.docExt, "");
                BarButtonItem itemTeilnehmerErstellenMeb = new BarButtonItem() { Name = dok, Tag = dok, Caption = dok };
                itemTeilnehmerErstellenMeb.ItemClick += new ItemClickEventHandler(preview_ItemClick1);
                // barDict removes duplicate names. A second document with the same name adds no
                // item to the menu or to barManager1.
                if (!barDict.ContainsKey(dok))
                {
                    barDict.Add(dok, dok);
                    barManager1.Items.Add(itemTeilnehmerErstellenMeb);
                    popupMenu1.ItemLinks.Add(itemTeilnehmerErstellenMeb);
                }

            }
        }
        /// <summary>
        /// Lädt die ausgewählte Ansicht und zeigt sie in der Liste
        /// </summary>
        private void preview_ItemClick1(object sender, ItemClickEventArgs e)
        {
            // The button's Tag carries the view name given in InitializePopupMenu.
            string itemName = e.Item.Tag.ToString();
            this.Cursor = Cursors.WaitCursor;
            foreach (centralStorageEngine c in cent)
            {
                // The first document whose name contains the view name is used. Because this is a
                // substring test, "Standard" also matches "Standard2.TLAnsichten" when that
                // document comes first in the collection.
                if (c.DocName.Contains(itemName))
                {


                    // The stored bytes are the saved grid layout and are restored into the
                    // participant list.
                    using (MemoryStream ms = new MemoryStream(c.doc))
                    {
                        customerListUserControl2.gridViewTeilnehmerListe.RestoreLayoutFromStream(ms);
                        ms.Close();
                        ms.Dispose();
                    }

                    // These options are set after the restore, so they apply whatever the stored
                    // layout contains: no clipboard copy, a visible find panel, an auto filter
                    // row, multi-select and a footer.
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.False;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Text;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsFind.AlwaysVisible = true;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsSelection.MultiSelect = true;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsView.EnableAppearanceOddRow = true;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsView.ShowAutoFilterRow = true;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsView.ShowDetailButtons = false;
                    customerListUserControl2.gridViewTeilnehmerListe.OptionsView.ShowFooter = true;
                   
                    break;
                }
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region TeilnehmerAdressen

        private void löschenToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // The address group is expanded before deleteAdress runs, so the list it works on is
            // visible.
            this.layoutControlGroupAdressenUndKontaktdaten.Expanded = true;
            deleteAdress();
        }

        #endregion
        private void newsletterHinzufügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmZusatzEintrag ze = new frmZusatzEintrag())
            {
                ze.loadForm(frmZusatzEintrag.zielEintrag.Newsletter, frmZusatzEintrag.funktion.Eintragen);
                if (ze.ShowDialog(this) == DialogResult.OK)
                {
                    // Adds the chosen newsletters to every selected row, in the same way as the
                    // tag menu.
                    int[] selRowsInGrid = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
                    for (int i = 0; i < selRowsInGrid.Length; i++)
                    {
                        tblTeilnehmer teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selRowsInGrid[i]);
                        bool atLEast_one_item_has_been_removed = false;
                        foreach (string item in ze.AuswahlList)
                        {
                            if (string.IsNullOrEmpty(teilnehmer.NewsletterEintraege) || !teilnehmer.NewsletterEintraege.Contains(item))
                            {
                                atLEast_one_item_has_been_removed = true;
                                teilnehmer.NewsletterEintraege = String.Format("{0};{1}", teilnehmer.NewsletterEintraege, item);
                            }

                            
                            
                        }

                        // A semicolon is appended only when the string does not already end in
                        // one. For example, "N1;" plus N2 gives "N1;;N2", then "N1;;N2;", and
                        // after the Replace "N1;N2;".
                        if(!string.IsNullOrEmpty(teilnehmer.NewsletterEintraege) && !teilnehmer.NewsletterEintraege.EndsWith(";")) teilnehmer.NewsletterEintraege = teilnehmer.NewsletterEintraege + ";";

                        if (!string.IsNullOrEmpty(teilnehmer.NewsletterEintraege)) teilnehmer.NewsletterEintraege = teilnehmer.NewsletterEintraege.Replace(";;", ";");
                        if (!string.IsNullOrEmpty(teilnehmer.NewsletterEintraege) && teilnehmer.NewsletterEintraege.StartsWith(";")) teilnehmer.NewsletterEintraege = teilnehmer.NewsletterEintraege.Remove(0, 1);
                        teilnehmer.Save();

                        if (globWerte.nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.Update, teilnehmer.repGuid);
                        }
                    }
                }
            }
            // Refreshes the check lists even when the dialog was cancelled.
            checkForNewLegacyEntries();
        }
        void checkForNewLegacyEntries()
        {
            // The newsletter and occupational group lists are refilled from the first column of
            // dsLegacy only when the row count differs from the item count. Same-size tables with
            // changed content leave the lists as they are.
            if (globWerte.dsLegacy.Tables["Newsletter"].Rows.Count != cbNewsletter.Properties.Items.Count)
            {
                cbNewsletter.Properties.Items.Clear();
                foreach (DataRow newsletter in globWerte.dsLegacy.Tables["Newsletter"].Rows)
                {
                    cbNewsletter.Properties.Items.Add(newsletter[0].ToString());
                }
            }
            if (globWerte.dsLegacy.Tables["Berufsgruppen"].Rows.Count != cbCategoryItems.Properties.Items.Count)
            {
                cbCategoryItems.Properties.Items.Clear();
                foreach (DataRow item in globWerte.dsLegacy.Tables["Berufsgruppen"].Rows)
                {
                    cbCategoryItems.Properties.Items.Add(item[0].ToString());
                }
            }
        }
        private void newsletterEintragenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmZusatzEintrag ze = new frmZusatzEintrag())
            {
                // Removes the chosen newsletters from the selected rows by replacing "name;" with
                // nothing.
                ze.loadForm(frmZusatzEintrag.zielEintrag.Newsletter, frmZusatzEintrag.funktion.Loeschen);
                ze.Text = "Entfernen Sie Newsletter Einträge aus der Auswahl";
                if (ze.ShowDialog(this) == DialogResult.OK)
                {
                    int[] selRowsInGrid = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
                    for (int i = 0; i < selRowsInGrid.Length; i++)
                    {
                        tblTeilnehmer teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selRowsInGrid[i]);

                        bool atLEast_one_item_has_been_removed = false;
                        foreach (string item in ze.AuswahlList)
                        {
                            if (!string.IsNullOrEmpty(teilnehmer.NewsletterEintraege) && teilnehmer.NewsletterEintraege.Contains(item))
                            {
                                atLEast_one_item_has_been_removed = true;
                                // For example, removing N1 from "N1;N2;" leaves "N2;".
                                teilnehmer.NewsletterEintraege = teilnehmer.NewsletterEintraege.Replace(string.Format("{0};", item), "");
                            }
                        }
                        if (!string.IsNullOrEmpty(teilnehmer.NewsletterEintraege) && teilnehmer.NewsletterEintraege.StartsWith(";")) teilnehmer.NewsletterEintraege = teilnehmer.NewsletterEintraege.Remove(0, 1);

                        // Here the replication entry is registered before Save, while the adding
                        // path saves first.
                        if (globWerte.nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.Update, teilnehmer.repGuid);
                        }
                        teilnehmer.Save();
                    }
                }
            }

        }

        private void eintragLöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same deletion routine as the ribbon delete button.
            deletePersons();
        }

        #region Weitere Daten
        private void lblNewDoc_Click(object sender, EventArgs e)
        {
            newWordDoc();
        }

        private void lblAddAdobe_Click(object sender, EventArgs e)
        {
            addDoc();
        }

        private void lblOpenDok_Click(object sender, EventArgs e)
        {
            // Opens the stored document through loadDoc with false.
            loadDoc(false);
        }
        #endregion
        #region Menü
        private void lblShowMenu_Click(object sender, EventArgs e)
        {
            // Opens the second popup menu just below the label.
            popupMenu2.ShowPopup(lblShowMenu.PointToScreen(new Point(0, lblShowMenu.Height)));
        }
        #endregion
        #endregion

        private void lblResetKrankenkasse_Click(object sender, EventArgs e)
        {
            // Clears the health insurance link by setting the lookup to null.
            lookUpEditKrankenkasse.EditValue = null;
        }

        private void lblResetAnsprechpartner_Click(object sender, EventArgs e)
        {
            // Clears the company contact person link by setting the lookup to null.
            lookUpEditAnsprechpartnerFirma.EditValue = null;
        }


        #region IUpdateStateOnActivateStammaten Members

        /// <summary>
        /// Runs when the address book is activated again, and only when ReloadAttached is true.
        /// </summary>
        public void UpdateStateOnActivateStammdaten()
        {

            if (ReloadAttached == false) return;

            // The focused row is read before the reload and the unbinding below, which would lose
            // it.
            tblTeilnehmer teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(customerListUserControl2.gridViewTeilnehmerListe.FocusedRowHandle);
           

            this.data.xpTeilnehmerIntern.Reload();
            // The grid is unbound before checkToggleState(false) runs against the reloaded
            // collection.
            this.customerListUserControl2.dGVTeilnehmerliste.DataSource = null;
            checkToggleState(false);
            // Focuses the previously focused entry again, if there was one.
            if(teilnehmer != null)
            refreshGridAndSelectTeilnehmer(teilnehmer, false);
            // Rebinds the detail sources with the current selectedParticipant.
            setDataSources(false, selectedParticipant, false);    

        }

        #endregion

        #region Delete Kredi|Debi
        private void btnDelKrediDebi_Click(object sender, EventArgs e)
        {
            // Acts only when the entry has records. After confirmation, only the first record is
            // deleted, through XpoDefault.Session.
            if (selectedParticipant.DebitorenKreditoren.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_FiBuDatenEintragloeschen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        tblDebitorenKreditorenManagement dkmanag = this.selectedParticipant.DebitorenKreditoren[0];
                        XpoDefault.Session.Delete(dkmanag);
                    }
                    catch (Exception ex)
                    {
                        // A failed delete shows the exception message, and the sources below are
                        // still reloaded.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    }

                }
            }
            // Runs whether or not anything was deleted, so the display matches the stored state.
            setDataSources(false, selectedParticipant, false);
        }
        #endregion

        #region Checks

        private void repositoryItemTextEditContactContent_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region Controls
            var txtE = (TextEdit)sender;
            string cont = txtE.Text;
            // The row being edited is the focused row of the contact details grid.
            tblContactDetails det = (tblContactDetails)gridContactDetails.GetFocusedRow();

            // A detail without an owner is attached to the selected entry and saved first, so the
            // owner can serve as the key of the dictionaries below.
            if (det.RefTotblTeilnehmerCD == null)
            {
                det.RefTotblTeilnehmerCD = this.selectedParticipant;
                det.Save();
            }
            #endregion

            #region Update Liste

            // The entry's address is removed from data.mailingList and added back only when the
            // new text validates. An invalid text therefore leaves the entry without an address
            // there.
            if (globWerte.vergleichsListeEmails.Contains(det.methodName))
            {
                data.mailingList.Remove(det.RefTotblTeilnehmerCD);
                bool isOK = Validator.EmailIsValid(cont.Trim());
                if (isOK)
                    data.mailingList.Add(det.RefTotblTeilnehmerCD, cont.Trim());
            }


            // Picks the global e-mail list whose identifier equals this detail's methodName. Its
            // entry is replaced only when the text validates, and it is stored untrimmed.
            var contactsGlobalList = GlobalEMailCollectorList.allEMailsList.Where(c => c.CollectionNameOfEmailIdentifier == det.methodName).Select(c => c.mailingList).FirstOrDefault();
            if (contactsGlobalList != null)
            {
                bool isOK = Validator.EmailIsValid(cont.Trim());
                if (isOK)
                {
                    contactsGlobalList.Remove(det.RefTotblTeilnehmerCD);
                    if (!contactsGlobalList.ContainsKey(det.RefTotblTeilnehmerCD))
                        contactsGlobalList.Add(det.RefTotblTeilnehmerCD, cont);
                }
            }



            // The global contact list is keyed by TNID, and its entry is replaced with the raw
            // text whether or not it validates.
            var globalContactsGlobalList = GlobalContactDetailsCollectorList.internalList.Where(c => c.CollectionNameOfEmailIdentifier == det.methodName).Select(c => c.mailingList).FirstOrDefault();
            if (globalContactsGlobalList != null)
            {
                globalContactsGlobalList.Remove(det.RefTotblTeilnehmerCD.TNID);
                if (!globalContactsGlobalList.ContainsKey(det.RefTotblTeilnehmerCD.TNID))
                    globalContactsGlobalList.Add(det.RefTotblTeilnehmerCD.TNID, cont);

            }
            #endregion

            #region Replikation
            if (globWerte.nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblContactDetails, replikationsStatus.repStatus.Update, det.repGuid);
            }
            #endregion

            // SyncICas runs last, with the owning entry, after all lists are updated.
            SyncICas(det.RefTotblTeilnehmerCD );
        }

      

        #region Import


        private void barButtonItemImportFromExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Import.frmImport fi = new Import.frmImport())
            {
                // The import dialog opens with nutzeTrainerEintrag set to false.
                fi.nutzeTrainerEintrag = false;
                fi.ShowDialog(this);
            }
            // The participant data are reloaded after the dialog whatever it returned.
            data.xpTeilnehmerLoad();
            // Refreshes other open forms that show address book entries. Any exception there is
            // ignored so the import still finishes.
            try
            {
                MITETOR.classes.loadedFormsWithAdressbookItems.RunRefreshs();

            }
            catch
            {

            }
            // BeginUpdate and EndUpdate wrap RefreshDataSource so the grid redraws once.
            this.customerListUserControl2.dGVTeilnehmerliste.BeginUpdate();
            customerListUserControl2.dGVTeilnehmerliste.RefreshDataSource();
            customerListUserControl2.dGVTeilnehmerliste.EndUpdate();

        }
        #endregion
        #endregion
    }
}
