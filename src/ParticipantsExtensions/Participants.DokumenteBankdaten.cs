/*
 * Opens participant documents and edits a participant's bank data for the Participants user
 * control. The document code hands its inputs to the word editor through the shared globText
 * state, which is reset on each call and filled with the selected participant, before K3WordEdit
 * is loaded, the view navigates to the editor wrapper and setGroupCaption renames the main form's
 * page. loadDoc picks a viewer from the extension of the focused grid row: the word editor, a memo
 * form, a PDF, Excel or mail dialog, or an external process. The bank-data handlers edit the
 * participant's single account in a bankAccount dialog, save it, and can copy the new values to
 * participants that reference this one. The remaining menu handlers reload the participant, delete
 * a booking contract or show the booking history.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using MITETOR.helperForms;
using MITETOR.Word;
using K3Daten;
using K3Daten.Data;
using KursOrganizer;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq;
using MITETOR.userControls;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using MITETOR.classes;
using DevExpress.XtraGrid.Views.Grid;
using MITETOR.Booking.Navigation;

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants : XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten, IObserver
    {
        /// <summary>
        /// Neues Word-Dokument erstellen
        /// </summary>
        private void newWordDoc()
        {
            // Creating a document is refused with a message while the control is in the
            // undisclosed or new data state.
            if(dataStatus == DataStatus.undisclosed || dataStatus == DataStatus.newMode)
            {
                XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
                return;
            }
            if (selectedParticipant == null)
                return;
            // The participant's SNUsername is stored in globWerte.SerialKeyK3Internal before the
            // editor state is filled.
            globWerte.SerialKeyK3Internal = selectedParticipant.SNUsername;
            // Every globText field the editor reads is reset so that values from an earlier editor
            // call, such as a cash record or a course Guid, do not carry over. ladeDokumentenID
            // false and docIDZumLaden 0 are set here, whereas loadDoc sets them to load a stored
            // document. The selected participant is the only entry in teilnehmerIDListe.
            globText.CashRecord = null;
            globText.ladeDokumentenID = false;
            globText.CashTermineIDListe.Clear();
            globText.docIDZumLaden = 0;
            globText.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.eventManager;
            globText.guidKurs = Guid.Empty;
            globText.interneKommunikationAbbruch = false;
            globText.MainTimelineRecord = null;
            globText.nutzeCashRecord = false;
            globText.nutzeTarifRecord = false;
            globText.TarifRecord = null;
            globText.teilnehmerIDListe.Clear();
            globText.teilnehmerIDListe.Add(selectedParticipant.TNID);
            globText.TeilnehmerRecord = selectedParticipant;



            #region email addresses for mailtool
            if (selectedParticipant == null)
                return;

            // mailingList is only written when the EMailUebernahmeVonBestellerOderVorgesetztem
            // property is set. Otherwise centralTempDataStore is left as it is.
            if(publicProperties.Instance().PropertiesClass.EMailUebernahmeVonBestellerOderVorgesetztem)
            {
                // If the participant's eMail contact contains the text seminarverwaltung, the
                // address from GetSuperiorEMailByNMRelationsTable is stored in place of the
                // participant's own.
                if (selectedParticipant.GetContactMethodByNameOfGivenTeilnehmer("eMail").Contains("seminarverwaltung"))
                {
                    string em = string.Empty;
                    if (string.IsNullOrEmpty(em))
                        em = selectedParticipant.GetSuperiorEMailByNMRelationsTable();

                    // The list is keyed by the participant record. An existing entry is
                    // overwritten, so a participant has at most one address in it.
                    if (centralTempDataStore.Instance().mailingList.ContainsKey(selectedParticipant))
                        centralTempDataStore.Instance().mailingList[selectedParticipant] = em;
                    else
                        centralTempDataStore.Instance().mailingList.Add(selectedParticipant, em);
                }
                else
                {
                    // Without that text, the participant's own address is used. A null or empty
                    // address falls back to the superior's address, in the same way as above.
                    string email = selectedParticipant.GetContactMethodByNameOfGivenTeilnehmer("eMail");
                    if (string.IsNullOrEmpty(email))
                    {
                        string em = string.Empty;
                        if (string.IsNullOrEmpty(em))
                            em = selectedParticipant.GetSuperiorEMailByNMRelationsTable();

                        if (centralTempDataStore.Instance().mailingList.ContainsKey(selectedParticipant))
                            centralTempDataStore.Instance().mailingList[selectedParticipant] = em;
                        else
                            centralTempDataStore.Instance().mailingList.Add(selectedParticipant, em);
                    }
                    else
                    {
                        if (centralTempDataStore.Instance().mailingList.ContainsKey(selectedParticipant))
                            centralTempDataStore.Instance().mailingList[selectedParticipant] = email;
                        else
                            centralTempDataStore.Instance().mailingList.Add(selectedParticipant, email);
                    }
                }
            }


            #endregion

            // The editor form is prepared for the address-book caller before the wait form appears
            // and navigation starts.
            K3WordEdit.Instance().loadFormForAdressbook();
            // The wait form is only opened if none is visible yet. If navigation or showing
            // throws, the call ends without a message, and the finally block still closes the wait
            // form.
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();

            splashScreenManager1.SetWaitFormDescription(TLS_Editorladen);  
            try
            {
                DevExpress.Metro.Navigation.Navigation.GoTo<userControls.K3WordEditorWrapper>(this);
                // Show is non-modal, so setGroupCaption runs right after the editor opens.
                K3WordEdit.Instance().Show(this);

                setGroupCaption();
            }
            catch
            {

            }
            finally
            {
                splashScreenManager1.CloseWaitForm();
            }
            
        }
        /// <summary>
        /// Caption der Grupppe setzen
        /// </summary>
        private void setGroupCaption()
        {
            // Renames the main form's participants document to Adressbuch between BeginUpdate and
            // EndUpdate on pageGroup1. Exceptions are caught here, so callers need no handling of
            // their own.
            try
            {
                HelperUtils.MainForm.pageGroup1.BeginUpdate();

                HelperUtils.MainForm.participantsDocument.Caption = "Adressbuch";
                HelperUtils.MainForm.pageGroup1.EndUpdate();
            }
            catch
            {

            }
            
        }
        /// <summary>
        /// Doppelklick im Grid -> Datei wird geöffnet
        /// </summary>
        private void gridDocs_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the focused row of the normal document grid, because Marketing
            // keeps its default of false.
            loadDoc();
        }
        /// <summary>
        /// Lädt ein Dokument
        /// </summary>
        /// <param name="Marketing">Kommt vom Marketingtool</param>
        private void loadDoc(bool Marketing = false)
        {
            string xOutputPath2 = string.Empty;
            #region check for nullrecord
            if (selectedParticipant == null)
                return;

            centralGeneratedDocuments record = null;
            K3Daten.Data.customerDocumentsRepresentation docs = null;
            // Marketing decides which grid is read: the marketing documents view or the normal
            // document grid. The focused row is cast to customerDocumentsRepresentation, and
            // without a focused row GetRow gives null and the method returns.
            if(!Marketing)
                docs = (K3Daten.Data.customerDocumentsRepresentation)gridDocs.GetRow(gridDocs.FocusedRowHandle);
            else
                docs = (K3Daten.Data.customerDocumentsRepresentation)gridViewMarketingDocs.GetRow(gridViewMarketingDocs.FocusedRowHandle);

            if (docs == null)
                return;
            #endregion

            string docExt = docs.docExt;

            bool showDoc = true;
            // When the user's right to see personal accounting data is blocked, the document stays
            // closed if any tblCashTermine with this docID belongs to a tariff flagged
            // isPersonalabrechnung. IMAP documents skip the check: isFromIMAP is part of the query
            // condition, so for them no rows match.
            if (Benutzerrechte.Instance().UserPropertiesFile.PersonalAbrechnungsDatenSehen == UserProperties.Rechte.gesperrt)
            {
                var xp = new XPQuery<tblCashTermine>(DevExpress.Xpo.XpoDefault.Session);
                var cashEntries = xp.Where(c => docs.isFromIMAP == false && c.docID == docs.internID);
                if(cashEntries != null)
                {
                    foreach(var cash in cashEntries)
                    {
                        if(cash.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung)
                        {
                            showDoc = false;
                        }
                    }
                }
            }

            if (!showDoc)
                return;

            // The extension is lowercased before the switch, so a stored ".PNG" reaches the ".png"
            // case. The IMAP case is labelled "imap", without a leading dot.
            switch (docExt.ToLower())
            {
                // Stored .email documents reopen in the word editor after the same globText reset
                // used for a new document. The document itself is handed over through
                // loadFormForAdressbookMitDokument with its internID.
                case ".email": 
                    if (dataStatus == DataStatus.undisclosed || dataStatus == DataStatus.newMode)
                    {
                        XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
                        return;
                    }
                    globText.CashRecord = null;
                    globText.ladeDokumentenID = false;
                    globText.CashTermineIDListe.Clear();
                    globText.docIDZumLaden = 0;
                    globText.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.eventManager;
                    globText.guidKurs = Guid.Empty;
                    globText.interneKommunikationAbbruch = false;
                    globText.MainTimelineRecord = null;
                    globText.nutzeCashRecord = false;
                    globText.nutzeTarifRecord = false;
                    globText.TarifRecord = null;
                    globText.teilnehmerIDListe.Clear();
                    globText.teilnehmerIDListe.Add(selectedParticipant.TNID);
                    globText.TeilnehmerRecord = selectedParticipant;

                    if (selectedParticipant == null)
                        return;

                    K3WordEdit.Instance().loadFormForAdressbookMitDokument(docs.internID);
                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();

                    splashScreenManager1.SetWaitFormDescription(TLS_Editorladen);
                    try
                    {
                        DevExpress.Metro.Navigation.Navigation.GoTo<userControls.K3WordEditorWrapper>(this);
                        // ShowDialog blocks until the editor closes, so here setGroupCaption only
                        // runs after that point, unlike the non-modal Show in the other cases.
                        K3WordEdit.Instance().ShowDialog(this);

                        setGroupCaption();
                    }
                    catch
                    {

                    }
                    finally
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    break;
                case ".sms":
                    // The SMS text opens read-only (enableForm false) in a memo form. The creation
                    // date and creator are appended, giving "text vom: date von: creator".
                    using (frmMemoTextEdit frm = new frmMemoTextEdit())
                    {
                        record = dbLookUp.getCentralGeneratedDocsByID(docs.internID);
                        frm.enableForm = false;
                        frm.loadForm(record.RtfText + " vom: " + docs.docDate.ToString() + " von: " + docs.Creator);
                        frm.ShowDialog(this);
                    }
                    break;
                case ".notiz":
                    // Notes are loaded by ID: ladeDokumentenID true, docIDZumLaden set to the
                    // document's internID and nutzeTarifRecord true. The view then navigates to
                    // the editor wrapper without calling Show on the K3WordEdit instance.
                    globText.CashRecord = null;
                    globText.ladeDokumentenID = true;
                    globText.CashTermineIDListe.Clear();
                    globText.docIDZumLaden = docs.internID;
                    globText.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.eventManager;
                    globText.guidKurs = Guid.Empty;
                    globText.interneKommunikationAbbruch = false;
                    globText.MainTimelineRecord = null;
                    globText.nutzeCashRecord = false;
                    globText.nutzeTarifRecord = true;
                    globText.TarifRecord = null;
                    globText.teilnehmerIDListe.Clear();
                    globText.teilnehmerIDListe.Add(selectedParticipant.TNID);
                    globText.TeilnehmerRecord = selectedParticipant;

                    K3WordEdit.Instance().loadFormForAdressbookMitDokument(docs.internID);
                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();

                    splashScreenManager1.SetWaitFormDescription(TLS_Editorladen);
                    try
                    {
                        DevExpress.Metro.Navigation.Navigation.GoTo<userControls.K3WordEditorWrapper>(this);
                        setGroupCaption();
                    }
                    catch
                    {

                    }
                    finally
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    break;
                case ".pdf":
                case ".PDF":
                    // The stored document is read as a memory stream and shown non-modally in
                    // frmPDFViewer. If loading fails, no viewer appears and no message is shown.
                    try
                    {
                        record = dbLookUp.getCentralGeneratedDocsByID(docs.internID);

                        k3PFDFViever.frmPDFViewer dv = new k3PFDFViever.frmPDFViewer(record.GetMemoryStream(), record, false);
                        dv.Show(this);
                    }
                    catch
                    {
                        try
                        {
                        }
                        catch
                        {

                        }
                    }
                    break;
                case ".jpg":
                case ".jpeg":
                case ".png":
                case ".bmp":
                case ".tif":
                case ".tiff":
                    try
                    {
                        // Images are opened by starting a process with the record's file path as
                        // FileName. If that fails, the TLS_AcrobatReaderinstallieren message is
                        // shown.
                        record = dbLookUp.getCentralGeneratedDocsByID(docs.internID);

                        Process p = new Process();
                        p.StartInfo.FileName = record.GetFilePath();
                        p.Start();
                        if (!globaleWerte.Instance().tempSavedFiles.Contains(xOutputPath2.ToString()))
                            globaleWerte.Instance().tempSavedFiles.Add(xOutputPath2.ToString());

                    }
                    catch
                    {
                        XtraMessageBox.Show(this, K3Daten.TranslationStrings.TLS_AcrobatReaderinstallieren);
                        break;
                    }
                    break;
                case ".xls":
                case ".xlsx":
                    try
                    {

                        record = dbLookUp.getCentralGeneratedDocsByID(docs.internID);
                        // Excel files open modally in ExcelViewer from the record's memory stream.
                        // The using block disposes the viewer after it closes.
                        using (K3Excel.ExcelViewer sv = new K3Excel.ExcelViewer(record.GetMemoryStream(), record, false, false))
                        {
                            sv.ShowDialog(this);
                        }
                    }
                    catch
                    {

                    }
                    break;
                case ("imap"):
                    try
                    {
                        // IMAP mails are found in tblEMails by internID. getOriginalMessage is
                        // called before mailMessage is read, and the message opens in frmEditMail
                        // with the selected participant. If no record is found, or an exception
                        // occurs, no dialog appears.
                        var mailing = new XPQuery<tblEMails>(DevExpress.Xpo.XpoDefault.Session);
                        tblEMails currentMailrecord = mailing.Where(c => c.internID == docs.internID).FirstOrDefault();
                        if (currentMailrecord != null)
                        {
                            currentMailrecord.getOriginalMessage();

                            var mlObject = currentMailrecord.mailMessage;

                            dorraRex.frmEditMail frmEmail = new dorraRex.frmEditMail(mlObject, false, mlObject.Subject, selectedParticipant);
                            frmEmail.ShowDialog(this);
                        }
                    }
                    catch (Exception)
                    {

                    }
                    break;
                default:
                    // Any other extension is loaded into the word editor as in the .notiz case,
                    // but here the K3WordEdit instance is also shown non-modally.
                    globText.CashRecord = null;
                    globText.ladeDokumentenID = true;
                    globText.CashTermineIDListe.Clear();
                    globText.docIDZumLaden = docs.internID;
                    globText.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.eventManager;
                    globText.guidKurs = Guid.Empty;
                    globText.interneKommunikationAbbruch = false;
                    globText.MainTimelineRecord = null;
                    globText.nutzeCashRecord = false;
                    globText.nutzeTarifRecord = true;
                    globText.TarifRecord = null;
                    globText.teilnehmerIDListe.Clear();
                    globText.teilnehmerIDListe.Add(selectedParticipant.TNID);
                    globText.TeilnehmerRecord = selectedParticipant;

                    K3WordEdit.Instance().loadFormForAdressbookMitDokument(docs.internID);
                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();

                    splashScreenManager1.SetWaitFormDescription(TLS_Editorladen);
                    try
                    {
                        DevExpress.Metro.Navigation.Navigation.GoTo<userControls.K3WordEditorWrapper>(this);
                        K3WordEdit.Instance().Show(this);
                        setGroupCaption();
                    }
                    catch
                    {

                    }
                    finally
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    break;
            }
        }

        private void bareMailSchreiben_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Shows the participant's distinct booking history, built from the TNID by
        /// procHelper.dtMapDistinctTeilnehmerHistory, in a modal TeilnehmerHistorie form.
        /// </summary>
        private void buchungshistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer teilnehmerRecord = selectedParticipant;
            if (teilnehmerRecord == null)
                return;

            int teilnehmerID = teilnehmerRecord.TNID;
            DataTable dataTable = new DataTable();

            dataTable = procHelper.dtMapDistinctTeilnehmerHistory(teilnehmerID);

            using (TeilnehmerHistorie f = new TeilnehmerHistorie())
            {
                f.loadForm(dataTable);
                f.ShowDialog(this);
                f.Dispose();
            }
        }

        private void notizHinterlegenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The note menu entry starts a new word document for the selected participant.
            newWordDoc();
        }

        private void barOtherKommunikation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedParticipant == null)
                return;

            // The participant is reloaded through the session of xpTeilnehmerIntern, so the
            // controls and data sources rebuilt next show the stored values.
            data.xpTeilnehmerIntern.Session.Reload(selectedParticipant);
            
            setControls(selectedParticipant);
            setDataSources(false, selectedParticipant, false);
        }

        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Confirmation is asked before the focused row is read. On Yes, the Contract of the
            // focused BookingHistory row is deleted in the default session, and the controls and
            // data sources are rebuilt for the same participant.
            if (XtraMessageBox.Show(this, TLS_Eintragloeschen2, K3Daten.TranslationStrings.TLS_MessageBoxTitleD, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                BookingHistory selectedRecord = (BookingHistory)gridKursHistorie.GetRow(gridKursHistorie.FocusedRowHandle);
                if (selectedRecord == null)
                    return;
                DevExpress.Xpo.XpoDefault.Session.Delete(selectedRecord.Contract);  
                tblTeilnehmer curParticipant = selectedParticipant;
                setControls(curParticipant);
                setDataSources(false, curParticipant, false);
            }
        }

        private void ändernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Bank data can only be changed with the KontodatenAendern right. That right is read
            // from publicProperties, not from Benutzerrechte as in loadDoc.
            if (publicProperties.Instance().UserPropertiesFile.KontodatenAendern == UserProperties.Rechte.gesperrt)
            {
                XtraMessageBox.Show(this, TLS_Rechtfehlt);
                return;
            }

            tblTeilnehmer tn = selectedParticipant;
            if (tn == null)
                return;
            // Only a participant with exactly one bank account is edited. With none or several
            // accounts this handler does nothing, while changeBankData shows a message in that
            // case.
            if (tn.TeilnehmerBank.Count == 1)
            {
                tn.TeilnehmerBank.Reload();
                tblKonto kb = tn.TeilnehmerBank.FirstOrDefault();

                // The old bank code, account number and holder are kept before the dialog opens,
                // because after saving they are the key for finding the same account on related
                // participants.
                string _blz = kb.Blz;
                string _konto = kb.Konto;
                string _inhaber = kb.KontoInhaber;


                bankAccount bac = new bankAccount();
                // The country code of the first address, if there is one, goes to the dialog
                // before initForm.
                if (tn.TeilnehmerAdresse.Count > 0)
                    bac.LaenderCode = tn.TeilnehmerAdresse.Load(0).Landeskennzeichen;
                bac.initForm(kb, dbconnect);
                if (bac.ShowDialog(this) == DialogResult.OK)
                {
                    // The dialog's getKonto replaces kb. With replication enabled, an update entry
                    // for its repGuid is written before Save.
                    kb = bac.getKonto;
                    if(globWerte.nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.KontoInstance, replikationsStatus.repStatus.Update, kb.repGuid, null);
                    }
                    kb.Save();
                    // Related participants are those whose Reference equals this TNID. The user is
                    // asked only once whether the new data should be copied to all of them.
                    var ups = new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                    var list = ups.Where(c => c.Reference == tn.TNID);
                    if (list.Count() > 0)
                    {
                        if (XtraMessageBox.Show(this, TLS_Kontoinformationenaendern, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            foreach (var ln in list)
                            {
                                if(ln.TeilnehmerBank.IsLoaded)
                                    ln.TeilnehmerBank.Reload();
                                foreach (var kb2 in ln.TeilnehmerBank)
                                {
                                    // A related account is updated only if holder, account number
                                    // and bank code all equal the old values. For example, with
                                    // old Blz 100 and Konto 42, an account with Blz 100, Konto 42
                                    // and the same holder gets the new Blz, Bank, holder, Konto,
                                    // BIC and IBAN, while one with Konto 43 stays unchanged.
                                    if (kb2.KontoInhaber == _inhaber & kb2.Konto == _konto & kb2.Blz == _blz)
                                    {
                                        kb2.Blz = kb.Blz;
                                        kb2.Bank = kb.Bank;
                                        kb2.KontoInhaber = kb.KontoInhaber;
                                        kb2.Konto = kb.Konto;
                                        kb2.BICCode = kb.BICCode;
                                        kb2.IBANCode = kb.IBANCode;
                                        if (globWerte.nutzeReplikation)
                                        {
                                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.KontoInstance, replikationsStatus.repStatus.Update, kb2.repGuid, null);
                                        }
                                        kb2.Save();
                                    }
                                }
                            }
                        }
                    }

                    // layoutView2 is refreshed so the edited account data is shown.
                    layoutView2.Refresh();
                }
            }
        }
        /// <summary>
        /// Runs the same edit as ändernToolStripMenuItem_Click, with some differences. It first
        /// expands the tab group and selects the bank-data tab, even when the right check then
        /// refuses. It reads the account with Load(0), reloads each related account before
        /// comparing, and shows TLS_KeineBankdaten when the account count is not exactly one.
        /// </summary>
        private void changeBankData()
        {
            layoutControlGroupTabs.Expanded = true;
            tabbedControlGroupTabGroup.SelectedTabPage = layoutControlGroupBankdaten;

            if (publicProperties.Instance().UserPropertiesFile.KontodatenAendern == UserProperties.Rechte.gesperrt)
            {
                XtraMessageBox.Show(this, TLS_Rechtfehlt);
                return;
            }

            tblTeilnehmer tn = selectedParticipant;
            if (tn == null)
                return;
            if (tn.TeilnehmerBank.Count == 1)
            {
                layoutControlGroupTabs.Expanded = true;
                layoutControlGroupBankdaten.Selected = true;
                tblKonto kb = tn.TeilnehmerBank.Load(0);

                string _blz = kb.Blz;
                string _konto = kb.Konto;
                string _inhaber = kb.KontoInhaber;


                bankAccount bac = new bankAccount();
                if (tn.TeilnehmerAdresse.Count > 0)
                    bac.LaenderCode = tn.TeilnehmerAdresse.Load(0).Landeskennzeichen;
                bac.initForm(kb, dbconnect);
                if (bac.ShowDialog(this) == DialogResult.OK)
                {
                    kb = bac.getKonto;
                    if(globWerte.nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.KontoInstance, replikationsStatus.repStatus.Update, kb.repGuid, null);
                    }
                    kb.Save();
                    var ups = new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                    var list = ups.Where(c => c.Reference == tn.TNID);
                    if (list.Count() > 0)
                    {
                        if (XtraMessageBox.Show(this, TLS_Kontoinformationenaendern, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            foreach (var ln in list)
                            {
                                if(ln.TeilnehmerBank.IsLoaded)
                                    ln.TeilnehmerBank.Reload();
                                foreach (var kb2 in ln.TeilnehmerBank)
                                {
                                    // Each related account is reloaded from the database first, so
                                    // the comparison with the old values uses stored data rather
                                    // than an in-memory copy.
                                    DevExpress.Xpo.XpoDefault.Session.Reload(kb2);
                                    if (kb2.KontoInhaber == _inhaber & kb2.Konto == _konto & kb2.Blz == _blz)
                                    {
                                        kb2.Blz = kb.Blz;
                                        kb2.Bank = kb.Bank;
                                        kb2.KontoInhaber = kb.KontoInhaber;
                                        kb2.Konto = kb.Konto;
                                        kb2.IBANCode = kb.IBANCode;
                                        kb2.BICCode = kb.BICCode;
                                        if(globWerte.nutzeReplikation)
                                        {
                                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.KontoInstance, replikationsStatus.repStatus.Update, kb2.repGuid, null);
                                        }
                                        kb2.Save();
                                    }
                                }
                            }
                        }
                    }

                    layoutView2.Refresh();
                }
            }
            else
            {
                // Reached with zero accounts and also with more than one account.
                XtraMessageBox.Show(this, TLS_KeineBankdaten);
            }
        }
    }
}
