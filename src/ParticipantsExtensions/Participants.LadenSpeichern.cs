/*
 * Keeps an address-book entry for a person or a company in step with the edit form and the
 * database. setDBEntries copies every control onto a tblTeilnehmer, links it to a payer and group,
 * and saves it. For a new entry it then walks the user through address, contact details, payment
 * method, bank account and debtor number. loadTeilnehmer, setControls and setDataSources go the
 * other way and show a stored entry. saveItem validates the form, calls setDBEntries and stores
 * the course need, while the helpers add or delete addresses, bank accounts and whole entries.
 * Form fields such as selectedParticipant, dataStatus, SelAdress, SelKonto, selectedStandort and
 * groupIndexSetter carry state between calls, and with replication on, each new or changed record
 * is also noted through streamHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Drawing;
using System.Web.Services.Description;
using K3Daten;
using MITETOR.helperForms;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using MITETOR;
using MITETOR.classes;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors.Controls;
using System.Data;
using KursOrganizer;
using System.Configuration;
using System.Web;
using DevExpress.Xpo;
using DexExpress = DevExpress.XtraScheduler;
using KursOrganizer.classes;
using DevExpress.XtraScheduler;
using KontactInterface;
using DevExpress.Xpo.DB;
using MoodleWrapper;

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants
    {
        /// <summary>
        /// Writes the form into newPart and saves it. isNew adds creation data, a first address,
        /// contact details, a payment method, a bank account and a debtor record, and ends in
        /// editMode. newPart is saved several times, so an exception part-way through leaves the
        /// earlier saves in place. Payer choice, groupIndexSetter, SelAdress and selectedStandort
        /// are read from or written to form fields shared with newParticipant and
        /// loadForSpecialData.
        /// </summary>
        public void setDBEntries(tblTeilnehmer newPart, bool isNew)
        {
            // The title derived here from the salutation is written into Titels, but Titels is
            // assigned again from cboVorgestellterTitel further down, and that later value is the
            // one that gets saved.
            newPart.Anrede = cboAnrede.Text;
            String strTitle = string.Empty;

            // Bestimmung Titel Prof./Dr.
            if (newPart.Anrede != null && newPart.Anrede.ToLower().Contains("prof")) strTitle = "Prof.";
            else strTitle = string.Empty;

            // Matching is on lower-cased substrings. "Prof. Dr." gives "Prof." and then "Prof. Dr.
            // ", a plain "Dr." gives "Dr. ", and a salutation with neither keeps the empty string.
            if (newPart.Anrede != null && newPart.Anrede.ToLower().Contains("dr"))
            {
                if (strTitle == string.Empty) strTitle = "Dr. ";
                else strTitle += " Dr. ";
            }

            newPart.Titels = strTitle;

            if (languageChoise.useMultiLanguageSupport) languageChoise.loadOriginalValues = true;
            // Birthday is written only for private entries, where the business box is unchecked; a
            // business entry keeps whatever birthday it already had.
            if (!chkPrivatOrBusiness.Checked) newPart.Birthday = dateBirthday.DateTime;

            // hasChanged later records whether the self-payer box differs from the stored Payer
            // flag. It has to be computed before Payer is overwritten, and the self-payer branch
            // uses it to decide whether group references are cleared.
            bool hasChanged = false;
            // Looks up the chosen salutation in the legacy "Anrede" table: column 0 is matched
            // against the combo's EditValue, column 1 gives the letter salutation and column 2 the
            // gender. Without a match, the fields tmp and tmpGender keep their earlier values.
            // EditValue must not be null here, which checkEingaben ensures before saveItem calls
            // this method.
            foreach (DataRow row in globWerte.dsLegacy.Tables["Anrede"].Rows)
            {
                if (row[0].ToString() == this.cboAnrede.EditValue.ToString())
                {
                    tmp = row[1].ToString();
                    tmpGender = row[2].ToString();
                    break;
                }
            }

            // Creation date, creator and first contact are stamped only once, when the record is
            // first created; later edits never touch them.
            if (isNew)
            {
                newPart.createDate = System.DateTime.Today;
                newPart.Creator = Datenbank.Login.frm_login.Instance().User;
                newPart.ErsterKontakt = System.DateTime.Today;
            }

            // The new language is set before the booking check below, so bookings are compared
            // with the language just chosen, not with the stored one.
            newPart.CustomerLanguage = (languageChoise.languages)lookUpEditSprache.EditValue;

            // Online rights are rebuilt from the selected role with its standard rights. Any
            // exception, for example a lookup value that is not a UserRoles value, is swallowed
            // and saving goes on.
            try
            {
                ProjectTrackerConfig pcf = new ProjectTrackerConfig();
                pcf.UserRole = (ProjectTrackerConfig.UserRoles)lookUpEditOnlinerollen.EditValue;
                pcf.SetStandardRights();
                newPart.SerializeP3RightsManagement(pcf);
            }
            catch { }

            // Only existing records under the multilingual interface are checked. The booking
            // collection is reloaded if already loaded, or loaded for the first time, so the
            // language comparison sees the database state.
            if (!isNew && _propertiesKO.nutzeMultilingualInterface == CProperties.boolVal.True)
            {
                if (newPart.TarifeTeilnehmer.IsLoaded) newPart.TarifeTeilnehmer.Reload();
                else newPart.TarifeTeilnehmer.Load();

                List<tblTarifeTeilnehmer> list1 = newPart.TarifeTeilnehmer.ToList<tblTarifeTeilnehmer>();
                // Enum values are compared through their string form. One booking in another
                // language is enough to ask the user.
                int intCountMedSprache = list1.Where(c => c.CustomerLanguage.ToString() != newPart.CustomerLanguage.ToString()).Count();

                if (intCountMedSprache > 0)
                {
                    if (XtraMessageBox.Show(this, string.Format(TLS_AndereSprache,
                        lookUpEditSprache.Text),
                        TranslationStrings.TLS_MessageBoxTitleQ,
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // On Yes, every booking of the participant gets the new language and is
                        // saved one by one, not only those that differed.
                        foreach (tblTarifeTeilnehmer tbltTarifeTeilnehmer in newPart.TarifeTeilnehmer)
                        {
                            tbltTarifeTeilnehmer.CustomerLanguage = (languageChoise.languages)lookUpEditSprache.EditValue;
                            tbltTarifeTeilnehmer.Save();
                        }

                        XtraMessageBox.Show(this, TLS_Veraenderungendurchgefuehrt);
                    }
                }
            }


            // Set letter salutation
            newPart.BriefAnrede = tmp;

            // Check Changes
            if (newPart.Payer != chkSelfpayer.Checked) hasChanged = true;
            else hasChanged = false;

            // set Values
            newPart.Payer = chkSelfpayer.Checked;
            // Visibility, birth name and language come straight from the controls; the language is
            // assigned a second time with the same value.
            newPart.isVisibleOnWebSelection = chkHaupteintragImWebSichtbar.Checked;
            newPart.birthName = txtBirthname.Text;
            newPart.CustomerLanguage = (languageChoise.languages)lookUpEditSprache.EditValue;

            // These titles replace the one derived from the salutation above.
            newPart.TitelsBehindTheName = cboNachgestellterTitel.Text;
            newPart.Titels = cboVorgestellterTitel.Text;

            // With the manual customer-number button the box is copied here; the same box is
            // copied again further down without this condition.
            if (_propertiesKO.ManuellerKundenNummerErzeugungsButton)
                newPart.ZusatzID = txtZusatzID.Text;

            // Each role item is matched by its untranslated Value. A checked item sets its flag
            // and an unchecked one clears it, and items with any other value are ignored. The same
            // value strings are read back in setControls, so both places have to stay in step.
            foreach (CheckedListBoxItem tmpCheck in cbRoles.Properties.GetItems())
            {
                switch (tmpCheck.Value.ToString())
                {
                    case "Participant":
                        if (tmpCheck.CheckState == CheckState.Checked) newPart.Participant = true;
                        else newPart.Participant = false;
                        break;

                    case "Courseleader":
                        if (tmpCheck.CheckState == CheckState.Checked) newPart.CourseLeader = true;
                        else newPart.CourseLeader = false;
                        break;

                    case "Assistence":
                        if (tmpCheck.CheckState == CheckState.Checked) newPart.Assistent = true;
                        else newPart.Assistent = false;
                        break;

                    case "Interessted":
                        if (tmpCheck.CheckState == CheckState.Checked) newPart.Interested = true;
                        else newPart.Interested = false;
                        break;

                    case "HealthInsurance":
                        if (tmpCheck.CheckState == CheckState.Checked) newPart.isKrankenkasse = true;
                        else newPart.isKrankenkasse = false;
                        break;

                    case "Coworker":
                        if (tmpCheck.CheckState == CheckState.Checked) newPart.internerMitarbeiter = true;
                        else newPart.internerMitarbeiter = false;
                        break;

                    case "Veranstalter":
                        if (tmpCheck.CheckState == CheckState.Checked) newPart.isVeranstalter = true;
                        else newPart.isVeranstalter = false;
                        break;

                    case "NoRole":
                        if (tmpCheck.CheckState == CheckState.Checked) newPart.NoRole = true;
                        else newPart.NoRole = false;
                        break;
                }
            }

            // Business entries keep organisation name, company suffix and contact person. Private
            // entries have all three cleared, so switching an entry to private drops them.
            newPart.isFirmenEintrag = chkPrivatOrBusiness.Checked;
            if (chkPrivatOrBusiness.Checked)
            {
                newPart.OrganisationName = txtCompanyName.Text;
                newPart.FirmenzusatzText = txtFirmenZusatz.Text;
                if (lookUpEditAnsprechpartnerFirma.EditValue != null)
                    newPart.AnsprechpartnerFirma = dbLookUp.getTeilnehmerByID((int)lookUpEditAnsprechpartnerFirma.EditValue);
                else newPart.AnsprechpartnerFirma = null;
            }
            else
            {
                newPart.OrganisationName = string.Empty;
                newPart.FirmenzusatzText = string.Empty;
                newPart.AnsprechpartnerFirma = null;
            }

            // The lookup counts as empty when EditValue is null or its text equals the NullText
            // placeholder; otherwise EditValue must be an int TNID for the cast.
            if (lookUpEditCompanyGrouping.EditValue != null &&
                lookUpEditCompanyGrouping.EditValue.ToString() != lookUpEditCompanyGrouping.Properties.NullText)
            {
                newPart.CompanyGrouping =
                    dbLookUp.getTeilnehmerByID((int)lookUpEditCompanyGrouping.EditValue);
            }
            else
            {
                newPart.CompanyGrouping = null;
            }

            newPart.Nachname = txtSurename.Text;
            newPart.Vorname = txtForename.Text;
            newPart.Gender = tmpGender;

            // Insurance number, validity and status are kept only together with a chosen health
            // insurer; without one all four are cleared.
            if (lookUpEditKrankenkasse.EditValue != null &&
                lookUpEditKrankenkasse.EditValue.ToString() != lookUpEditKrankenkasse.Properties.NullText)
            {
                newPart.KrankenkassenAdresse = dbLookUp.getTeilnehmerByID((int)lookUpEditKrankenkasse.EditValue);
                newPart.Versichertennummer = txtVersichertennummer.Text;
                newPart.VersicherungGueltigBis = txtKarteGültigBis.Text;
                newPart.StatusVersicherung = txtKRankenkassenstatus.Text;
            }
            else
            {
                newPart.KrankenkassenAdresse = null;
                newPart.Versichertennummer = string.Empty;
                newPart.VersicherungGueltigBis = string.Empty;
                newPart.StatusVersicherung = string.Empty;
            }

            // The web flag is taken from the box only while the webshop is used; otherwise it is
            // stored as false.
            if (UseWebShop)
            {
                newPart.imWebAktiv = chkKursleiterImWeb.Checked;
            }
            else newPart.imWebAktiv = false;

            // Unless the setting allows several organizer addresses, isVeranstalter is forced back
            // to false even if the Veranstalter role was checked above.
            if (_propertiesKO.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.ja)
            {
            }
            else
            {
                newPart.isVeranstalter = false;
            }

            // Set Multiplikator
            if (!string.IsNullOrEmpty(newPart.MultiplikatorBeschreibung)) newPart.Multiplikator = true;
            else newPart.Multiplikator = false;


            // Bemerkung
            if (reBemerkung.RtfText == string.Empty)
            {
                // An empty note is stored as a single space rather than an empty string.
                // setRichText treats that as empty when the record is loaded again. With
                // multilingual support a non-empty note is not written here but in the language
                // block below.
                newPart.NotizSonstiges = " ";
            }
            else
            {
                if (!languageChoise.useMultiLanguageSupport) newPart.NotizSonstiges = reBemerkung.RtfText;
            }

            // Notizen
            if (richEditControlExtensionTExt.Text == string.Empty) { newPart.NotizExtension = string.Empty; }
            else
            {
                // Same rule as for the note, but tested on the plain Text, and an empty extension
                // is stored as an empty string.
                if (!languageChoise.useMultiLanguageSupport) newPart.NotizExtension = richEditControlExtensionTExt.RtfText;
            }

            // Copies the customer number box unconditionally. The automatic numbering after the
            // first save only runs when this value is empty or "0".
            newPart.ZusatzID = txtZusatzID.Text;

            // Newsletter
            string val2 = string.Empty;
            // Each checked item is turned back into its untranslated value and joined with a
            // trailing ';'. Checked "A" and "B" give "A;B;"; setCheckedItems splits with
            // RemoveEmptyEntries, so the trailing separator does no harm.
            foreach (CheckedListBoxItem tmpCheck in cbNewsletter.Properties.GetItems())
            {
                if (tmpCheck.CheckState == CheckState.Checked) val2 += LocalizeExtension.TranslateSingleTextBack(tmpCheck.Value.ToString()) + ";";
            }

            newPart.NewsletterEintraege = val2;

            // Qualifikationen
            string val = string.Empty;
            // Qualifications (val) and additional qualifications (val3) are only collected here.
            // They are written in the language block near the end, either onto the record or into
            // the per-language item.
            foreach (CheckedListBoxItem tmpCheck in cboQualifications.Properties.GetItems())
            {
                if (tmpCheck.CheckState == CheckState.Checked) val += LocalizeExtension.TranslateSingleTextBack(tmpCheck.Value.ToString()) + ";";
            }

            string val3 = string.Empty;
            foreach (CheckedListBoxItem tmpCheck in cboAdditionalQualifications.Properties.GetItems())
            {
                if (tmpCheck.CheckState == CheckState.Checked) val3 += LocalizeExtension.TranslateSingleTextBack(tmpCheck.Value.ToString()) + ";";
            }

            string multiplikator = string.Empty;
            // Categories are built the same way into MultiplikatorBeschreibung. A non-empty list
            // sets Multiplikator, so this replaces the flag computed earlier from the stored
            // description.
            foreach (CheckedListBoxItem tmpCheck in cbCategoryItems.Properties.GetItems())
            {
                if (tmpCheck.CheckState == CheckState.Checked) multiplikator += LocalizeExtension.TranslateSingleTextBack(tmpCheck.Value.ToString()) + ";";
            }

            newPart.MultiplikatorBeschreibung = multiplikator;
            if (!string.IsNullOrEmpty(multiplikator)) newPart.Multiplikator = true;
            else newPart.Multiplikator = false;

            newPart.Payer = chkSelfpayer.Checked;
            // Video link and its switch are stored as entered, also when the switch is off.
            newPart.UseVideoLink = chkUseVideoLink.Checked;
            newPart.VideoLink = txtVideoLink.Text;

            if (publicProperties.Instance().PropertiesClass.ShowDeactivationOfSpecialContractsOnCompanyChangeInAdressbook)
            {
                // No selection (-1) gives reference 0. The
                // tariff switch-off below runs only when that value differs from the stored
                // Reference.
                string reference = lePaymentReference.ItemIndex >= 0 ? lePaymentReference.Properties.GetDataSourceValue("TNID", lePaymentReference.ItemIndex).ToString() : 0.ToString();
                // Convert.ToInt32 on the TNID string; "0" when nothing is selected.
                var newReference = Convert.ToInt32(reference);
                // newPart.Reference still holds the stored payer here, because it is only
                // overwritten in the self-payer branch below. The tariff switch-off and the
                // document move therefore run only when the user picked a different payer.
                if (newPart.Reference != newReference)
                {
                    // Zuerst die alten Tarife als gesetzt
                    var tarifToSwitchOff = newPart.TarifeTeilnehmer.Where(c => publicProperties.Instance().PropertiesClass.DeactivationOfSpecialContractsOnCompanyChangeInAdressbook.Contains(c.RefIDToTarif.repGuid));
                    // Only bookings whose tariff repGuid is in the configured list are touched.
                    // Each one not yet expired is marked expired, its booking note moves to
                    // BuchungsvermerkHistorisch, a fixed note replaces it, and it is saved.
                    foreach (var tbltTarifeTeilnehmer in tarifToSwitchOff)
                    {
                        // Falls nicht schon gesetzt um unnötige Dokumente zu verhindern
                        if(!tbltTarifeTeilnehmer.Expired)
                        {
                            tbltTarifeTeilnehmer.Expired = true;
                            tbltTarifeTeilnehmer.BuchungsvermerkHistorisch = tbltTarifeTeilnehmer.Buchungsvermerk;
                            tbltTarifeTeilnehmer.Buchungsvermerk = "Referenz Veränderung - Auto Quit";
                            tbltTarifeTeilnehmer.Save();
                        }
                    }

                    // Ab jetzt Dokumente verschieben die, die alte Buchung zugeordnet haben
                    if (newPart.TeilnehmerGeneratedDocuments.Count > 0 &&
                        XtraMessageBox.Show(this, TLS_MOVE_DOCS_TO_NEW_PARENT, TLS_Status, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Documents of type tblTeilnehmer are moved to what GetSuperiorOrParent
                        // returns for newPart, and only after the user confirms.
                        var newParentOfDocuments = K3Daten.ParticipantsExtensions.GetSuperiorOrParent(newPart);
                        // The matching documents are gathered into a list first, so their owner is
                        // changed only after the enumeration of the participant's document
                        // collection has finished.
                        var listDocuments = new List<centralGeneratedDocuments>();
                        foreach (var centralGeneratedDocuments in newPart.TeilnehmerGeneratedDocuments.Where(
                                     x => x.DocumentType == K3Daten.centralGeneratedDocuments.documentType.tblTeilnehmer))
                        {
                            listDocuments.Add(centralGeneratedDocuments);
                        }
                        foreach (var ele in listDocuments)
                        {
                            ele.RefTotblTeilnehmerGD = newParentOfDocuments;
                            ele.Save();
                        }
                    }
                }
            }

            // Folgend die referenzen neu setzen, falls in diesem Fall diese abgewählt wurde dann ist die Referenz 0
            // ansonsten ist der Wert auch gesetzt und kann übernommen werden
            if (!chkSelfpayer.Checked)
            {
                // A participant that is not a self-payer takes the TNID of the payer row at
                // ItemIndex as both Reference and GroupIndex. checkEingaben has already refused a
                // save with no payer selected.
                string reference = lePaymentReference.Properties.GetDataSourceValue("TNID", lePaymentReference.ItemIndex).ToString();
                newPart.Reference = Convert.ToInt32(reference);
                newPart.GroupIndex = Convert.ToInt32(reference);

                // Umgestellt Tracker 1512 - aber erschient mir logisch
                var m_allParticipantOfAccount = dbLookUp.getTeilnehmerByID(reference);
                // A payer without a usable repGuid gets one and is saved first, so the guid copied
                // into newPart below points to a stored value.
                if (string.IsNullOrEmpty(m_allParticipantOfAccount.repGuid) || m_allParticipantOfAccount.repGuid == Guid.Empty.ToString())
                {
                    m_allParticipantOfAccount.repGuid = streamHelper.getGuid();
                    m_allParticipantOfAccount.Save();
                }

                // repGuid Set
                newPart.ReferenceRepGuid = m_allParticipantOfAccount.repGuid;
                newPart.GroupIndexRepGuid = m_allParticipantOfAccount.repGuid;

                // The payer heads its own group: an empty GroupIndexRepGuid becomes its own
                // repGuid, and a GroupIndex of 0 becomes its own TNID, so payer 42 gets GroupIndex
                // 42.
                if (m_allParticipantOfAccount.GroupIndexRepGuid  == Guid.Empty.ToString())
                {
                    m_allParticipantOfAccount.GroupIndexRepGuid = m_allParticipantOfAccount.repGuid;
                    m_allParticipantOfAccount.Save();
                }

                // Each of these corrections saves the payer separately, and only when something
                // was missing.
                if (m_allParticipantOfAccount.GroupIndex == 0)
                {
                    m_allParticipantOfAccount.GroupIndex = m_allParticipantOfAccount.TNID;
                    m_allParticipantOfAccount.Save();
                }

                // The payer is loaded through the default session by its key. groupIndexSetter
                // remembers to set the payer's GroupIndex and guid to the reference, and this is
                // applied only after newPart itself has been saved near the end of the method.
                var loadTblTeilnehmer = XpoDefault.Session.GetObjectByKey<tblTeilnehmer>(Convert.ToInt32(reference));
                groupIndexSetter = new groupindexSetter()
                {
                    teilnehmer = loadTblTeilnehmer,
                    overrideGIndex = true,
                    gIndex = Convert.ToInt32(reference),
                    gIndexRepGuid = m_allParticipantOfAccount.repGuid
                };
                // With replication a record without repGuid gets a new guid and a newEntry note;
                // one that has a guid gets a changed note.
                if (globWerte.nutzeReplikation)
                {
                    if (string.IsNullOrEmpty(newPart.repGuid) || newPart.repGuid == Guid.Empty.ToString())
                    {
                        newPart.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.newEntry, newPart.repGuid);
                    }
                    else
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.changed, newPart.repGuid);
                    }
                }

                // get first Bank if present
                if (loadTblTeilnehmer.TeilnehmerBank.Count > 0) SelKonto = loadTblTeilnehmer.TeilnehmerBank[0];

                // get the only one standort
                if (loadTblTeilnehmer.TeilnehmerAdresse.Count == 1) SelAdress = loadTblTeilnehmer.TeilnehmerAdresse[0];
                else
                {
                    // With several payer addresses the user picks one only for a new entry. An
                    // edit leaves SelAdress as it was.
                    if (isNew)
                    {
                        if (loadTblTeilnehmer.TeilnehmerAdresse.Count > 1)
                        {
                            // The address types of the payer fill the dialog; OK chooses, anything
                            // else leaves SelAdress unchanged.
                            using (DropDownDecision ddd = new DropDownDecision())
                            {
                                foreach (tblAdresse tbla in loadTblTeilnehmer.TeilnehmerAdresse)
                                    ddd.comboList.Add(tbla.Adressart);

                                ddd.loadForm();
                                if (ddd.ShowDialog(this) == DialogResult.OK)
                                {
                                    string strAdresse = ddd.selectedValue;
                                    int ind = ddd.selectedIndex;
                                    int tmpI = 0;
                                    foreach (tblAdresse tmpAdress in loadTblTeilnehmer.TeilnehmerAdresse)
                                    {
                                        // Matching both the type text and the position separates
                                        // two addresses of the same type. For Home, Work, Home,
                                        // choosing the third item selects the second Home address.
                                        if (strAdresse == tmpAdress.Adressart && ind == tmpI)
                                        { SelAdress = tmpAdress; break; }
                                        tmpI++;
                                    }
                                }
                            }
                        }
                    }
                }

                // set Relation
                newPart.RelationToParent = this.cboReferenceBy.Text;
            }
            else
            {
                // Reached when the self-payer box is checked. References are cleared only for a
                // participant that still has a group (GroupIndex > 0) and whose Payer flag was
                // just changed; a participant that was already a self-payer keeps its fields.
                if (chkSelfpayer.Checked)
                {
                    // Both outcomes of the query below clear reference, relation and both group
                    // fields, so the participant leaves its former group either way.
                    if (newPart.GroupIndex > 0 & hasChanged)
                    {
                        var searchGroupIndex = data.xpTeilnehmerIntern
                            .Where(c => c.GroupIndex == newPart.GroupIndex && c.Reference > 0)
                            .Select(c => c.TNID);
                        if (searchGroupIndex.Count() > 0)
                        {
                            newPart.Reference = 0;
                            newPart.RelationToParent = "";
                            newPart.GroupIndex = 0;
                            newPart.ReferenceRepGuid = "";
                            newPart.GroupIndexRepGuid = "";
                        }
                        else
                        {
                            newPart.Reference = 0;
                            newPart.RelationToParent = "";
                            newPart.GroupIndex = 0;
                            newPart.ReferenceRepGuid = "";
                            newPart.GroupIndexRepGuid = "";
                        }
                    }
                }
            }

            // insert Picture if !null
            if (picTN.Image != null) newPart.Passbild = picTN.Image;
            else newPart.Passbild = null;

            // Make RepGuid

            if (globWerte.nutzeReplikation)
            {
                // Runs on every save with replication on. For a dependant the reference branch
                // above has already given the record its repGuid, so a changed note is written
                // here as well.
                if (string.IsNullOrEmpty(newPart.repGuid) || newPart.repGuid == Guid.Empty.ToString())
                {
                    newPart.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.newEntry, newPart.repGuid);
                }
                else
                {
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.changed, newPart.repGuid);
                }
            }

            // write connections
            newPart.setExtendedRelationsships(extendedRelationshipManager1.DataSource);


            // Don't save Language Fields when using Multilingual Interface
            if (!languageChoise.useMultiLanguageSupport | isNew)
            {
                // Without multilingual support, or for a new record, the language-dependent fields
                // go straight onto the record. loadOriginalValues is raised around these writes
                // and lowered afterwards.
                if (languageChoise.useMultiLanguageSupport) languageChoise.loadOriginalValues = true;
                newPart.Qualifikationen = val;
                newPart.QualifikationenZusatz = val3;
                newPart.NotizSonstiges = reBemerkung.RtfText;
                // Under multilingual support the extension note is written only when its plain
                // text is not empty.
                if (languageChoise.useMultiLanguageSupport && richEditControlExtensionTExt.Text != string.Empty) newPart.NotizExtension = richEditControlExtensionTExt.RtfText;
                if (isNew && languageChoise.useMultiLanguageSupport) lookUpEditsprache1.Enabled = true;
                if (languageChoise.useMultiLanguageSupport) languageChoise.loadOriginalValues = false;
            }
            else
            {
                // An existing record under the multilingual interface stores the texts in the
                // language item of the default language. A missing item is created and added, an
                // existing one is overwritten, and the whole set is written back through
                // setINITLanguage.
                var tmpqualThis = newPart.getLanguages;
                var resultThis = newPart.getLanguages.data.Where(x => x.language == languageChoise.ChoosenLanguageDefault).FirstOrDefault();
                if (resultThis == null)
                {
                    resultThis = new ParticipantsLanguageItems()
                    {
                        language = languageChoise.ChoosenLanguageDefault,
                        Qualifikationen = val,
                        QualifikationenZusatz = val3,
                        NotizSonstiges = reBemerkung.RtfText,
                        NotizExtension = richEditControlExtensionTExt.RtfText
                    };

                    tmpqualThis.data.Add(resultThis);
                }
                else
                {
                    resultThis.Qualifikationen = val;
                    resultThis.QualifikationenZusatz = val3;
                    resultThis.NotizSonstiges = reBemerkung.RtfText;
                    resultThis.NotizExtension = richEditControlExtensionTExt.RtfText;
                }

                newPart.setINITLanguage(tmpqualThis);
                languageChoise.loadOriginalValues = false;
            }

            /* Set Relation Text*/
            K3Daten.ParticipantsExtensions.SetRelationTextToTblTeilnehmer(newPart);

            // First save of the record; everything after this point works on a stored entry.
            newPart.Save();

            // Automatic numbering fills an empty or "0" customer number after the first save,
            // shows it in the box and saves again. A number entered by hand is kept.
            if (_propertiesKO.SetzenDerKundennummer == CProperties.Kundennummersetzen.automatisch &&
                (string.IsNullOrEmpty(newPart.ZusatzID) || newPart.ZusatzID == "0"))
            {
                newPart.ZusatzID = CHelperClasses.Kundennummer(
                    newPart, _propertiesKO.PKundennummererzeugung, _propertiesKO.TextBeiKundennummer);
                txtZusatzID.Text = newPart.ZusatzID;
                newPart.Save();
            }

            // add new Value to Participant Collection
            if (isNew)
            {
                // A new record gets its language items initialised and joins the in-memory
                // participant collection that backs the list.
                CHelperClasses.setInitLanguageParticipants(newPart);
                data.xpTeilnehmerIntern.Add(newPart);
            }

            // set as Selected for Creating Adress Book Adresses
            selectedParticipant = newPart;

            // ================================================================================
            // Standard-Adress pflegen
            // ================================================================================
            if (isNew)
            {
                // The first address of a new entry is prefilled from a course location chosen in
                // loadForSpecialData. For a dependant the payer's address chosen above takes
                // precedence and also brings the country code.
                frmAdress tmpfrmAdress = new frmAdress();
                tblAdresse tmpadress = new tblAdresse();
                if (selectedStandort != null)
                {
                    tmpadress.Adressart = strPredifinedOrt;
                    tmpadress.Hausnummer = selectedStandort.STHausnummer;
                    tmpadress.Ort = selectedStandort.Standort;
                    tmpadress.PLZ = selectedStandort.PLZ;
                    tmpadress.Strasse = selectedStandort.Strasse;
                }

                if (SelAdress != null & !chkSelfpayer.Checked)
                {
                    tmpadress.Adressart = SelAdress.Adressart;
                    tmpadress.Hausnummer = SelAdress.Hausnummer;
                    tmpadress.Ort = SelAdress.Ort;
                    tmpadress.PLZ = SelAdress.PLZ;
                    tmpadress.Strasse = SelAdress.Strasse;
                    tmpadress.Landeskennzeichen = SelAdress.Landeskennzeichen;
                }

                tmpfrmAdress.initForm(
                    tmpadress,
                    globWerte.dsLegacy.Tables[TLS_Adressart],
                    ZeigezusatzFeldAdressen,
                    (int)_propertiesKO.Landeskennzeichen);



                // Location and payer address are cleared before the dialog, so the next new entry
                // does not inherit them.
                selectedStandort = null;
                SelAdress = null;
                // OK links the address, notes it for replication, adds it and saves. Cancel asks a
                // question: Yes ends the loop without an address, any other answer opens the
                // dialog again.
                while (true)
                {
                    if (tmpfrmAdress.ShowDialog(this) == DialogResult.OK)
                    {
                        tmpadress = tmpfrmAdress.tbladresse;
                        tmpadress.RefToTblTeilnehmerAd = newPart;

                        if (globWerte.nutzeReplikation)
                        {
                            tmpadress.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblAdresse, replikationsStatus.repStatus.newEntry, tmpadress.repGuid);
                        }

                        newPart.TeilnehmerAdresse.Add(tmpadress);
                        newPart.Save();
                        break;
                    }
                    else
                    {
                        if (XtraMessageBox.Show(this, TLS_Adressehinterlegen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes) break;
                    }
                }

                // ================================================================================
                // add Standard ContactDetails
                // ================================================================================
                // ### Standard Contact Details
                if (_propertiesKO.AdressbuchAutomatischerUebertragKontaktDetails == CProperties.uebertrageContactDetails.ja && !newPart.Payer)
                {
                    // Only a new dependant, with the copy setting on, is asked. OK copies the
                    // payer's contact details; Cancel creates empty details for every contact
                    // type.
                    if (XtraMessageBox.Show(this, TLS_Kontaktdetailskopieren,
                        K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // hole dir den Zahler 
                        var tmpZahler = dbLookUp.getTeilnehmerByID(newPart.Reference);

                        // hole dir alle Details
                        foreach (tblContactDetails ele in tmpZahler.TeilnehmerKontaktDetails)
                        {
                            // Each payer detail is reloaded in the payer's session before copying,
                            // so the copy gets the stored content. A null content is stored as an
                            // empty string, and the Order is not copied.
                            Session tmpsess = tmpZahler.Session;

                            tmpsess.Reload(ele);

                            var newObject = new tblContactDetails()
                            {
                                methodName = ele.methodName,
                                RefTotblTeilnehmerCD = newPart
                            };

                            // check if null
                            if (ele.itemContent == null) newObject.itemContent = string.Empty;
                            else newObject.itemContent = ele.itemContent;

                            // check if repgUI
                            if (globWerte.nutzeReplikation)
                            {
                                newObject.repGuid = streamHelper.getGuid();
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblContactDetails, replikationsStatus.repStatus.newEntry, newObject.repGuid);
                            }

                            newObject.Save();
                            newPart.TeilnehmerKontaktDetails.Add(newObject);
                            newPart.Save();
                        }
                    }
                    else
                    {
                        // One empty detail per row of the legacy "Kontaktart" table, with the
                        // order configured for that method. An unconfigured method keeps 0 here,
                        // while the branch below turns 0 into 100.
                        foreach (DataRow ro in globWerte.dsLegacy.Tables["Kontaktart"].Rows)
                        {
                            // Abgleich mit int ordering
                            var order = MITETOR.classes.publicProperties.Instance().ContactsOrdering.Configuration.Where(x => x.MethodName == ro[0].ToString()).Select(x => x.OrderNumber).FirstOrDefault();

                            tblContactDetails tmpCont = new tblContactDetails()
                            {
                                methodName = ro[0].ToString(),
                                itemContent = string.Empty,
                                RefTotblTeilnehmerCD = newPart,
                                Order = order,
                            };

                            // check if repgUI
                            if (globWerte.nutzeReplikation)
                            {
                                tmpCont.repGuid = streamHelper.getGuid();
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblContactDetails, replikationsStatus.repStatus.newEntry, tmpCont.repGuid);
                            }

                            tmpCont.Save();
                            newPart.TeilnehmerKontaktDetails.Add(tmpCont);
                            newPart.Save();
                        }

                        // After all details exist, the order from the configuration is applied to
                        // the whole set once more.
                        K3Daten.ParticipantsExtensions.SetContactDetailsOrderFromConfig(newPart);
                    }
                }
                else
                {
                    foreach (DataRow ro in globWerte.dsLegacy.Tables["Kontaktart"].Rows)
                    {
                        // Abgleich mit int ordering
                        var order = MITETOR.classes.publicProperties.Instance().ContactsOrdering.Configuration.Where(x => x.MethodName == ro[0].ToString()).Select(x => x.OrderNumber).FirstOrDefault();
                        // Methods without a configured order get 100. Example: configuration lists
                        // phone with 1 and mail with 2, so an unlisted fax gets 100.
                        if (order == 0) order = 100;

                        tblContactDetails tmpCont = new tblContactDetails()
                        {
                            methodName = ro[0].ToString(),
                            itemContent = string.Empty,
                            RefTotblTeilnehmerCD = newPart,
                            Order = order
                        };

                        // check if repgUI
                        if (globWerte.nutzeReplikation)
                        {
                            tmpCont.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblContactDetails, replikationsStatus.repStatus.newEntry, tmpCont.repGuid);
                        }

                        tmpCont.Save();
                        newPart.TeilnehmerKontaktDetails.Add(tmpCont);
                    }
                    K3Daten.ParticipantsExtensions.SetContactDetailsOrderFromConfig(newPart);
                }

                // Zahlungsmethode in den Teilnehmer einpflegen nach Anlage
                List<paymentItem> searchResult = new List<paymentItem>();
                // Collects the payment methods marked as standard and fallback. If there are none,
                // no payment method is set.
                var payclient = globalPaymentMethods.Instance(newPart.Session).PaymentClient;
                foreach (var dic in payclient.ClientConfiguration.Where(x => x.SetAsStandardAndFallbackPayment)) searchResult.Add(dic);

                if (searchResult.Count == 0) { }
                else
                {
                    // Bankkonto hinterlegt
                    if (newPart.TeilnehmerBank.Count > 0)
                    {
                        // Setze das Kontoverfahren, eher SEPA
                        var separesult = MITETOR.classes.publicProperties.Instance().contactMapper.data.Where(c => c.function == detailsToFunction.functionsEnum.PaymentMethod).FirstOrDefault();
                        // The payment method is stored in the contact detail whose method name is
                        // mapped to the PaymentMethod function. Without that mapping, or without a
                        // detail of that name, nothing is written.
                        if (separesult != null)
                        {
                            // With a bank account the first SEPA-based standard method is used.
                            var paymentSEPa = searchResult.FirstOrDefault(x => x.isSEPABased);
                            if (paymentSEPa != null)
                            {
                                // set new PaymentMethod
                                string paymentMethodNameOfCustomer = separesult.methodName;
                                tblContactDetails tmpDet =
                                    newPart.TeilnehmerKontaktDetails.Where(c => c.methodName == paymentMethodNameOfCustomer)
                                        .FirstOrDefault();
                                if (tmpDet != null)
                                {
                                    tmpDet.itemContent = paymentSEPa.NameDesZahlverfahrens;
                                    tmpDet.Save();
                                }
                            }
                        }
                    }
                    // Bankkonto nicht hinterlegt
                    else
                    {
                        // Setze das Kontoverfahren ohne Konto
                        var separesult = MITETOR.classes.publicProperties.Instance().contactMapper.data.Where(c => c.function == detailsToFunction.functionsEnum.PaymentMethod).FirstOrDefault();
                        if (separesult != null)
                        {
                            // Without a bank account the first method that is neither SEPA-based
                            // nor needs an account is used.
                            var paymentSEPAnok = searchResult.FirstOrDefault(x => x.isSEPABased == false && x.KontoRequired == false);
                            if (paymentSEPAnok != null)
                            {
                                // set new PaymentMethod
                                string paymentMethodNameOfCustomer = separesult.methodName;
                                tblContactDetails tmpDet =
                                    newPart.TeilnehmerKontaktDetails.Where(c => c.methodName == paymentMethodNameOfCustomer)
                                        .FirstOrDefault();
                                if (tmpDet != null)
                                {
                                    tmpDet.itemContent = paymentSEPAnok.NameDesZahlverfahrens;
                                    tmpDet.Save();
                                }
                            }
                        }
                    }
                }

                // Adresse Zahlungsdaten hinterlegen
                if (_propertiesKO.AbfrageDerKontoDaten == CProperties.KontoDatenAbfragen.abfragen)
                {
                    // Self Payer
                    if (chkSelfpayer.Checked)
                    {
                        // A new self-payer is asked for an account, owner prefilled with the
                        // display name. The dialog repeats until OK, or until the user answers Yes
                        // to going without.
                        tblKonto tmpKonto = new tblKonto();
                        tmpKonto.KontoInhaber = newPart.DisplayName;
                        bankAccount ddd = new bankAccount();
                        // The country code of the first address, if any, preselects the bank
                        // country in the dialog.
                        if (newPart.TeilnehmerAdresse.Count > 0) ddd.LaenderCode = newPart.TeilnehmerAdresse[0].Landeskennzeichen;
                        ddd.initForm(tmpKonto, dbconnect);
                        while (true)
                        {
                            if (ddd.ShowDialog(this) == DialogResult.OK)
                            {
                                tmpKonto = ddd.getKonto;

                                tmpKonto.RefTotblTeilnehmerKTO = newPart;

                                if (globWerte.nutzeReplikation)
                                {
                                    tmpKonto.repGuid = streamHelper.getGuid();
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKonto, replikationsStatus.repStatus.newEntry, tmpKonto.repGuid);
                                }

                                newPart.TeilnehmerBank.Add(tmpKonto);

                                // Save errors here are swallowed, so the account may only be
                                // stored by a later save.
                                try { newPart.Save(); } catch { }

                                dGVBank.Refresh();
                                break;
                            }
                            else
                            {
                                if (XtraMessageBox.Show(this,
                                    TLS_KeineBankverbindunghinterlegen,
                                    TranslationStrings.TLS_MessageBoxTitleQ,
                                    MessageBoxButtons.YesNo) == DialogResult.Yes) break;
                            }
                        }
                    }
                    else
                    {
                        // Copy Account Details from other Partners
                        tblTeilnehmer tmpTeilnehmer = data.xpTeilnehmerIntern.Lookup(newPart.Reference);

                        // A dependant looks up its payer by Reference. If the payer has an
                        // account, the user may copy it or enter a new one; otherwise the user is
                        // asked whether to enter a separate one. addAccount turns false whenever
                        // the user cancels or declines.
                        bool addAccount = true;
                        tblKonto tmpKonto = new tblKonto();
                        if (tmpTeilnehmer.TeilnehmerBank.Count > 0)
                        {
                            if (XtraMessageBox.Show(this, string.Format(TLS_Kontodatenuebernehmen, tmpTeilnehmer.DisplayName), TLS_Datenuebernahme, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The payer's first account is copied field by field into a new
                                // tblKonto, SEPA mandate reference and date included, so both
                                // entries carry the same mandate data.
                                tblKonto con1 = tmpTeilnehmer.TeilnehmerBank[0];
                                tmpKonto.Bank = con1.Bank;
                                tmpKonto.Blz = con1.Blz;
                                tmpKonto.Konto = con1.Konto;
                                tmpKonto.KontoInhaber = con1.KontoInhaber;
                                tmpKonto.Ort = con1.Ort;
                                tmpKonto.BICCode = con1.BICCode;
                                tmpKonto.IBANCode = con1.IBANCode;
                                tmpKonto.SEPAMandatsReferenzCreatedOn = con1.SEPAMandatsReferenzCreatedOn;
                                tmpKonto.SEPAMandatsReferenz = con1.SEPAMandatsReferenz;

                                if (globWerte.nutzeReplikation)
                                {
                                    tmpKonto.repGuid = streamHelper.getGuid();
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKonto, replikationsStatus.repStatus.newEntry, tmpKonto.repGuid);
                                }
                            }
                            else
                            {
                                tmpKonto = new tblKonto();
                                tmpKonto.KontoInhaber = newPart.DisplayName;
                                bankAccount ddd = new bankAccount();
                                if (newPart.TeilnehmerAdresse.Count > 0) ddd.LaenderCode = newPart.TeilnehmerAdresse[0].Landeskennzeichen;
                                ddd.initForm(tmpKonto, dbconnect);

                                if (ddd.ShowDialog(this) == DialogResult.OK)
                                {
                                    tmpKonto = ddd.getKonto;

                                    tmpKonto.RefTotblTeilnehmerKTO = newPart;

                                    if (globWerte.nutzeReplikation)
                                    {
                                        tmpKonto.repGuid = streamHelper.getGuid();
                                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKonto, replikationsStatus.repStatus.newEntry, tmpKonto.repGuid);
                                    }

                                    newPart.TeilnehmerBank.Add(tmpKonto);
                                }
                                else addAccount = false;
                            }
                        }
                        else
                        {
                            if (XtraMessageBox.Show(this, TLS_SeparateKontodaten,
                                TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                tmpKonto = new tblKonto();
                                tmpKonto.KontoInhaber = newPart.DisplayName;
                                bankAccount ddd = new bankAccount();
                                if (newPart.TeilnehmerAdresse.Count > 0) ddd.LaenderCode = newPart.TeilnehmerAdresse[0].Landeskennzeichen;
                                ddd.initForm(tmpKonto, dbconnect);

                                if (ddd.ShowDialog(this) == DialogResult.OK)
                                {
                                    tmpKonto = ddd.getKonto;

                                    tmpKonto.RefTotblTeilnehmerKTO = newPart;

                                    if (globWerte.nutzeReplikation)
                                    {
                                        tmpKonto.repGuid = streamHelper.getGuid();
                                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKonto, replikationsStatus.repStatus.newEntry, tmpKonto.repGuid);
                                    }

                                    newPart.TeilnehmerBank.Add(tmpKonto);
                                }
                                else addAccount = false;
                            }
                            else addAccount = false;
                        }

                        // Adding to the collection and saving each swallow their errors.
                        if (addAccount)
                        {
                            try { newPart.TeilnehmerBank.Add(tmpKonto); } catch { }
                            try { newPart.Save(); } catch { }
                        }
                    }
                }

                // ================================================================================
                // add Ledger Numbers / DeKr
                // ================================================================================
                if (Kontenrahmen.nutzeAutomatischesDebitorenSetzen)
                {
                    // The debtor number range depends on two flags, coworker and business. A
                    // coworker's business entry uses the internal company range, an external
                    // business the standard range, an external private person the private-external
                    // range, and a coworker's private entry the private-internal range.
                    int intObergrenze = 0;
                    int intUntergrenze = 0;

                    if (newPart.internerMitarbeiter && chkPrivatOrBusiness.Checked)
                    {
                        intObergrenze = Kontenrahmen.DebitorenKontenObergrenzeUnternehmensIntern;
                        intUntergrenze = Kontenrahmen.DebitorenKontenUntergrenzeUnternehmensIntern;
                    }
                    if (!newPart.internerMitarbeiter && chkPrivatOrBusiness.Checked)
                    {
                        intObergrenze = Kontenrahmen.DebitorenKontenObergrenze;
                        intUntergrenze = Kontenrahmen.DebitorenKontenUntergrenze;
                    }
                    if (!newPart.internerMitarbeiter && !chkPrivatOrBusiness.Checked)
                    {
                        intObergrenze = Kontenrahmen.DebitorenKontenObergrenzePrivatExtern;
                        intUntergrenze = Kontenrahmen.DebitorenKontenUntergrenzePrivatExtern;
                    }
                    if (newPart.internerMitarbeiter && !chkPrivatOrBusiness.Checked)
                    {
                        intObergrenze = Kontenrahmen.DebitorenKontenObergrenzePrivatIntern;
                        intUntergrenze = Kontenrahmen.DebitorenKontenUntergrenzePrivatIntern;
                    }

                    // Every new entry gets one customer debtor record.
                    tblDebitorenKreditorenManagement tmpDeKr = new tblDebitorenKreditorenManagement()
                    {
                        KindoFRelation = tblDebitorenKreditorenManagement.typeOfAccountingRelation.Customer
                    };
                    // DebitorenNummernCheck takes the upper bound first and the lower bound
                    // second.
                    int tmpGetDesDebitor = CashHelpers.DebitorenNummernCheck(intObergrenze, intUntergrenze);
                    // A result below 10000 is replaced by the lower bound of the contact's own
                    // range, chosen by coworker and business as above.
                    if (tmpGetDesDebitor < 10000)
                    {
                        if (newPart.internerMitarbeiter) tmpGetDesDebitor = chkPrivatOrBusiness.Checked ? Kontenrahmen.DebitorenKontenUntergrenzeUnternehmensIntern : Kontenrahmen.DebitorenKontenUntergrenzePrivatIntern;
                        else tmpGetDesDebitor = chkPrivatOrBusiness.Checked ? Kontenrahmen.DebitorenKontenUntergrenze : Kontenrahmen.DebitorenKontenUntergrenzePrivatExtern;
                    }
                    // The number is stored as text in the first debtor field.
                    tmpDeKr.Debitorennummer1 = tmpGetDesDebitor.ToString();
                    tmpDeKr.RefTotblTeilnehmerDeKr = newPart;

                    // Special Settings for Courseleader
                    tmpDeKr.UseOverrideRuleCourseLeaderPament = chkUseOverrideRuleCourseleaderPayment.Checked;
                    // Convert.ToDecimal turns a null EditValue into 0.
                    tmpDeKr.VATCourseleader = Convert.ToDecimal(cbUmsatzsteuerKursleiter.EditValue);

                    // Only for business addresses when a VAT ID is required for addresses outside D and CH.
                    if (Kontenrahmen.USTIdAufnahmePflichtBeiInnergemeinschaftlichenAdressen && chkPrivatOrBusiness.Checked)
                    {
                        // Federated Address Only, no sparation in this version
                        if (newPart.TeilnehmerAdresse.Count > 0)
                        {
                            // Only the first address decides. Country codes "D" and "CH" need no
                            // VAT ID; any other code, or none, opens the prompt.
                            tblAdresse federated = newPart.TeilnehmerAdresse[0];

                            if (federated.Landeskennzeichen == "D" || federated.Landeskennzeichen == "CH")
                            { }
                            else
                            {
                                // An OK with fewer than 10 characters shows the prompt again. An
                                // accepted entry sets the VAT ID and input-tax deduction, and
                                // Cancel stores neither.
                                using (changeText tmpChangeText = new changeText())
                                {
                                    while (true)
                                    {
                                        tmpChangeText.Text = "UST ID Eintragen (Eingabe erforderlich)";
                                        if (tmpChangeText.ShowDialog(this) == DialogResult.OK)
                                        {
                                            string strUSTIDnumber = tmpChangeText.textFuerBox;
                                            if (strUSTIDnumber.Length < 10)
                                            {
                                                continue;
                                            }
                                            tmpDeKr.Umsatzsteuernummer = strUSTIDnumber;
                                            tmpDeKr.Vorsteuerabzug = true;
                                            break;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The debtor record is saved before it gets a repGuid, and saved a second time
                    // once replication has assigned one.
                    tmpDeKr.Save();

                    if (globWerte.nutzeReplikation)
                    {
                        tmpDeKr.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblDebitorenKreditorenManagement, replikationsStatus.repStatus.newEntry, tmpDeKr.repGuid);
                        tmpDeKr.Save();
                    }
                }

                // From here on the entry counts as stored, so later saves edit it and
                // unlockControlsNewParticipant opens the locked groups.
                dataStatus = DataStatus.editMode;
            }

            // Turn off DataSource of allready set
            setDataSources(false, newPart, false);

            // Load to hover fields
            selectedParticipant = newPart;
            // The saved entry also becomes the address book's last participant for other parts of
            // the program.
            globWerte.lastTeilnehmerAdressbuch = newPart;

            // set Source if not Null
            if (groupIndexSetter != null && groupIndexSetter.overrideGIndex)
            {
                // Deferred from the reference branch: the payer's GroupIndex and guid are now set
                // to the reference and saved. Clearing the field makes this happen once per save.
                groupIndexSetter.teilnehmer.GroupIndex = groupIndexSetter.gIndex;
                groupIndexSetter.teilnehmer.GroupIndexRepGuid = groupIndexSetter.gIndexRepGuid;
                groupIndexSetter.teilnehmer.Save();
                groupIndexSetter = null;
            }

            // Reload List
            if (isNew)
            {
                // A new entry is focused in the list without loading it again into the form, which
                // already shows it.
                ReloadAttached = true;
                refreshGridAndSelectTeilnehmer(selectedParticipant, false);
            }

            // After saving a payer, the collection is reloaded and the payment-reference lookup is
            // rebound to payers that are not mystified, so a new or changed payer can be chosen at
            // once.
            if (selectedParticipant.Payer)
            {
                // resort after payer change
                data.xpTeilnehmerIntern.Reload();

                // reset datasource for payment reference control
                this.lePaymentReference.Properties.DataSource =
                    data.xpTeilnehmerIntern.Where(x => x.IsMystified == false & x.Payer == true);
            }
            // Opens address, tab and FiBu groups; this does nothing while the form is still in
            // newMode.
            unlockControlsNewParticipant();
        }

    

        /// <summary>
        /// Loads the participant focused in the list into the form. With neuLaden the record is
        /// read again from the database first.
        /// </summary>
        private void loadTeilnehmer(bool neuLaden)
        {
            // Takes the focused list row; with no row focused the form stays as it is.
            tblTeilnehmer teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
            if (teilnehmer == null) return;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // neuLaden reads the record from the database before showing it, and
                // setDataSources then reloads its collections too.
                if (neuLaden) teilnehmer.Reload();
                selectedParticipant = teilnehmer;
                globWerte.lastTeilnehmerAdressbuch = teilnehmer;
                dataStatus = DataStatus.editMode;

                setControls(teilnehmer);
                setDataSources(false, teilnehmer, neuLaden);
                unlockControls();
                unlockControlsNewParticipant();

                // The record still loads, but if any imported entry matches the participant's
                // postcode test the user is warned. Any exception while loading is shown as a
                // message, and the cursor is reset in finally.
                if (K3Daten.ImportClasses.ICAS_PLZ.list.Any(IsPlzOfSelectedParticipant))
                    XtraMessageBox.Show(this, TLS_Datensatzkannnichtgenutztwerden);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, string.Format(TLS_DatensatzFehler, ex.Message));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears the list's filters and focuses the row of the given participant; with laden the
        /// participant is also loaded into the form.
        /// </summary>
        public void refreshGridAndSelectTeilnehmer(tblTeilnehmer teilnehmer, bool laden)
        {
            if (teilnehmer == null) return;

            var view = customerListUserControl2.gridViewTeilnehmerListe;
            // Find text and filter are cleared first, so the row can be found among all rows.
            view.ApplyFindFilter(string.Empty);
            view.ActiveFilterString = string.Empty;

            // Looks for the row once, reloads the collection if it is missing, and tries again. If
            // it is still not found, focus and form stay unchanged.
            int handle = findRowOfTeilnehmer(teilnehmer.TNID);
            if (handle < 0)
            {
                // A record stored since the list was loaded is only found after a reload.
                data.xpTeilnehmerIntern.Reload();
                checkToggleState();
                handle = findRowOfTeilnehmer(teilnehmer.TNID);
            }
            if (handle < 0) return;

            view.FocusedRowHandle = handle;
            if (laden) loadTeilnehmer(false);
        }

        /// <summary>
        /// Linear scan over visible row handles 0 to RowCount-1. It returns the first handle whose
        /// participant has the TNID, or -1.
        /// </summary>
        private int findRowOfTeilnehmer(int tnid)
        {
            var view = customerListUserControl2.gridViewTeilnehmerListe;
            for (int i = 0; i < view.RowCount; i++)
            {
                tblTeilnehmer row = view.GetRow(i) as tblTeilnehmer;
                if (row != null && row.TNID == tnid) return i;
            }
            return -1;
        }

        /// <summary>
        /// Shows the stored values of the participant in the edit controls; null empties them for
        /// a new entry.
        /// </summary>
        private void setControls(tblTeilnehmer teilnehmer)
        {
            // loadEvent is raised while controls are filled and lowered in finally, even when
            // filling throws.
            loadEvent = true;
            try
            {
                // With null, an unsaved placeholder in its own session stands in, with Payer true,
                // so a new entry starts as a self-payer with empty fields.
                tblTeilnehmer tn = teilnehmer ?? new tblTeilnehmer(new Session()) { Payer = true };

                cboAnrede.EditValue = tn.Anrede;
                cboVorgestellterTitel.Text = tn.Titels;
                cboNachgestellterTitel.Text = tn.TitelsBehindTheName;
                txtForename.Text = tn.Vorname;
                txtSurename.Text = tn.Nachname;
                txtBirthname.Text = tn.birthName;
                // DateTime.MinValue means no birthday and empties the date editor.
                if (tn.Birthday == DateTime.MinValue) dateBirthday.EditValue = null;
                else dateBirthday.DateTime = tn.Birthday;

                // The business box follows a non-empty organisation name, not the stored
                // isFirmenEintrag flag.
                chkPrivatOrBusiness.Checked = !string.IsNullOrEmpty(tn.OrganisationName);
                txtCompanyName.Text = tn.OrganisationName;
                txtFirmenZusatz.Text = tn.FirmenzusatzText;
                // The lookups hold TNIDs; a missing link sets null, which shows the placeholder.
                lookUpEditAnsprechpartnerFirma.EditValue = tn.AnsprechpartnerFirma != null ? (object)tn.AnsprechpartnerFirma.TNID : null;
                lookUpEditCompanyGrouping.EditValue = tn.CompanyGrouping != null ? (object)tn.CompanyGrouping.TNID : null;

                lookUpEditKrankenkasse.EditValue = tn.KrankenkassenAdresse != null ? (object)tn.KrankenkassenAdresse.TNID : null;
                txtVersichertennummer.Text = tn.Versichertennummer;
                txtKarteGültigBis.Text = tn.VersicherungGueltigBis;
                txtKRankenkassenstatus.Text = tn.StatusVersicherung;

                chkSelfpayer.Checked = tn.Payer;
                // A Reference of 0 means no payer and leaves the payer lookup empty.
                lePaymentReference.EditValue = tn.Reference > 0 ? (object)tn.Reference : null;
                cboReferenceBy.EditValue = tn.RelationToParent;
                chkHaupteintragImWebSichtbar.Checked = tn.isVisibleOnWebSelection;
                chkKursleiterImWeb.Checked = tn.imWebAktiv;
                txtZusatzID.Text = tn.ZusatzID;
                lookUpEditSprache.EditValue = tn.CustomerLanguage;
                chkUseVideoLink.Checked = tn.UseVideoLink;
                txtVideoLink.Text = tn.VideoLink;

                // Mirrors the role mapping in setDBEntries; each item gets exactly the stored
                // flag, and unknown values are unchecked.
                foreach (CheckedListBoxItem item in cbRoles.Properties.GetItems())
                {
                    bool rolle = false;
                    switch (item.Value.ToString())
                    {
                        case "Participant": rolle = tn.Participant; break;
                        case "Courseleader": rolle = tn.CourseLeader; break;
                        case "Assistence": rolle = tn.Assistent; break;
                        case "Interessted": rolle = tn.Interested; break;
                        case "HealthInsurance": rolle = tn.isKrankenkasse; break;
                        case "Coworker": rolle = tn.internerMitarbeiter; break;
                        case "Veranstalter": rolle = tn.isVeranstalter; break;
                        case "NoRole": rolle = tn.NoRole; break;
                    }
                    item.CheckState = rolle ? CheckState.Checked : CheckState.Unchecked;
                }

                setCheckedItems(cbNewsletter, tn.NewsletterEintraege);
                setCheckedItems(cbCategoryItems, tn.MultiplikatorBeschreibung);
                setCheckedItems(cboQualifications, tn.Qualifikationen);
                setCheckedItems(cboAdditionalQualifications, tn.QualifikationenZusatz);

                setRichText(reBemerkung, tn.NotizSonstiges);
                setRichText(richEditControlExtensionTExt, tn.NotizExtension);
                picTN.Image = tn.Passbild;
                // The NACE codes get the original argument, which is null for a new entry, not the
                // placeholder.
                showNaceCodes(teilnehmer);

                extendedRelationshipManager1.DataSource = tn.getExtendedRelationships(tn.extendedRelationshipMapping);

                // The change handlers are called directly so controls that depend on the business
                // and self-payer boxes follow the loaded values.
                chkPrivatOrBusiness_CheckedChanged(chkPrivatOrBusiness, EventArgs.Empty);
                chkSelfpayer_CheckedChanged(chkSelfpayer, EventArgs.Empty);
            }
            finally
            {
                loadEvent = false;
            }
        }

        /// <summary>
        /// Checks the items of a checked combo whose untranslated value is in the semicolon list.
        /// </summary>
        private static void setCheckedItems(CheckedComboBoxEdit combo, string semicolonList)
        {
            // Stored values the combo does not offer are added as items first, so they can be
            // shown as checked.
            addMissingItems(combo, semicolonList);
            // Null counts as an empty list. "A;B;" gives A and B, since empty pieces are dropped.
            List<string> werte = new List<string>((semicolonList ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            foreach (CheckedListBoxItem item in combo.Properties.GetItems())
            {
                // Compares the untranslated form of each item, the same form setDBEntries stores,
                // so the check holds in any interface language.
                bool gesetzt = werte.Contains(LocalizeExtension.TranslateSingleTextBack(item.Value.ToString()));
                item.CheckState = gesetzt ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Notes are stored as RTF; plain text from older records is shown as text.
        /// </summary>
        private static void setRichText(RichEditControl editor, string inhalt)
        {
            // Blank or whitespace-only content, including the single space stored for an empty
            // note, empties the editor. Content starting with {\rtf after leading whitespace is
            // loaded as RTF, and anything else as plain text.
            if (string.IsNullOrWhiteSpace(inhalt)) editor.Text = string.Empty;
            else if (inhalt.TrimStart().StartsWith(@"{\rtf")) editor.RtfText = inhalt;
            else editor.Text = inhalt;
        }

        /// <summary>
        /// Binds the grids, the address text and the FiBu fields to the participant. With leeren,
        /// or without a participant, everything is emptied; neuLaden reads the collections again.
        /// </summary>
        private void setDataSources(bool leeren, tblTeilnehmer teilnehmer, bool neuLaden)
        {
            // Emptying clears every grid, the address label, the superiors list and the FiBu
            // fields, and then returns.
            if (leeren || teilnehmer == null)
            {
                lblAdresses.Text = string.Empty;
                dGVContactDetails.DataSource = null;
                dGVBank.DataSource = null;
                dGVDocs.DataSource = null;
                gridControlMarketingDocs.DataSource = null;
                dGVKursHistorie.DataSource = null;
                dgvCoursTypesParticipants.DataSource = null;
                dgvAssociatedCoursesForCourseleaders.DataSource = null;
                listBoxControl_hierarchiekonfig.Items.Clear();
                vorgesetztenlisteFuerListbox = null;
                setFibuControls(null);
                return;
            }

            // Reloads the child collections so the grids show the database state.
            if (neuLaden)
            {
                teilnehmer.TeilnehmerAdresse.Reload();
                teilnehmer.TeilnehmerBank.Reload();
                teilnehmer.TeilnehmerKontaktDetails.Reload();
                teilnehmer.TeilnehmerGeneratedDocuments.Reload();
                teilnehmer.DebitorenKreditoren.Reload();
            }

            // Addresses
            List<string> adressen = new List<string>();
            // Each address becomes a bold type line followed by its HTML address, with a blank
            // line between addresses.
            foreach (tblAdresse adresse in teilnehmer.TeilnehmerAdresse)
                adressen.Add("<b>" + adresse.Adressart + "</b><br>" + adresse.htmlAdress);
            lblAdresses.Text = string.Join("<br><br>", adressen);

            dGVContactDetails.DataSource = teilnehmer.TeilnehmerKontaktDetails;
            dGVBank.DataSource = teilnehmer.TeilnehmerBank;

            // Documents, with the mails of every address the collectors know for the participant
            List<string> allEmails = new List<string>();
            // Gathers the participant's mail address from every collector that has one, so
            // documents sent to those addresses are listed too.
            foreach (K3Daten.Data.GlobalEMailCollector glb in K3Daten.Data.GlobalEMailCollectorList.allEMailsList)
            {
                string tempMail = string.Empty;
                glb.mailingList.TryGetValue(teilnehmer, out tempMail);
                if (!string.IsNullOrEmpty(tempMail)) allEmails.Add(tempMail);
            }
            List<K3Daten.Data.customerDocumentsRepresentation> dokumente = data.getCustomerDocuments(teilnehmer, allEmails, true);
            dGVDocs.BeginUpdate();
            dGVDocs.DataSource = dokumente;
            dGVDocs.EndUpdate();

            // Booking history comes as a table for the participant's TNID.
            dGVKursHistorie.DataSource = procHelper.dtMapTarifHistory(teilnehmer.TNID, false, this.ToString());

            // Course types: imported course-management links belong to the course leader list,
            // every other link is the participant's course need.
            List<tblAssociatedCourseTypes> kursarten = new XPQuery<tblAssociatedCourseTypes>(teilnehmer.Session).Where(c => c.RefTotblAssociatedTeilnehmer == teilnehmer).ToList();
            // Links from the course-management import go to the course-leader grid. All others are
            // the course need, bound as a BindingList so the grid can add and remove rows.
            dgvAssociatedCoursesForCourseleaders.DataSource = kursarten.Where(c => c.ConnectionForAssociation == tblAssociatedCourseTypes.SourceOfConnection.CourseManagementImport).ToList();
            dgvCoursTypesParticipants.DataSource = new System.ComponentModel.BindingList<tblAssociatedCourseTypes>(kursarten.Where(c => c.ConnectionForAssociation != tblAssociatedCourseTypes.SourceOfConnection.CourseManagementImport).ToList());

            // Superiors, from the direct one upwards
            vorgesetztenlisteFuerListbox = new List<tblTeilnehmer>();
            listBoxControl_hierarchiekonfig.Items.Clear();
            // Walks the superiors upwards. The loop stops at null, at the participant itself or at
            // a repeat, so a cycle cannot run forever. Each level is indented four more spaces: A
            // above B gives "A" and then "    B".
            tblTeilnehmer vorgesetzter = teilnehmer.GetSuperiorOrParent();
            string einzug = string.Empty;
            while (vorgesetzter != null && vorgesetzter.TNID != teilnehmer.TNID && !vorgesetztenlisteFuerListbox.Contains(vorgesetzter))
            {
                vorgesetztenlisteFuerListbox.Add(vorgesetzter);
                listBoxControl_hierarchiekonfig.Items.Add(einzug + vorgesetzter.DisplayNameReverse);
                einzug += "    ";
                vorgesetzter = vorgesetzter.GetSuperiorOrParent();
            }

            // Only the first FiBu record is shown.
            setFibuControls(teilnehmer.DebitorenKreditoren.Count > 0 ? teilnehmer.DebitorenKreditoren[0] : null);
        }

        /// <summary>
        /// Shows the first FiBu record of the participant, or empty fields when there is none.
        /// </summary>
        private void setFibuControls(tblDebitorenKreditorenManagement fibu)
        {
            // Without a record, debtor is selected, text fields are emptied, switches are off and
            // amounts are 0.
            if (fibu == null)
            {
                radioGroupKreditorenDebitoren.SelectedIndex = 0;
                txtDebt1.Text = string.Empty;
                txtDebt2.Text = string.Empty;
                txtSteuernummer.Text = string.Empty;
                txtUStID.Text = string.Empty;
                chkVorsteuerAbzug.Checked = false;
                spinKursleiterHonorar.EditValue = 0m;
                spinAssistentenHonorar.EditValue = 0m;
                spinEditVerkaufspreis.EditValue = 0m;
                spinEditKursleiterProzent.EditValue = 0m;
                spinEditGebietsleiterInProzent.EditValue = 0m;
                spinKrankenkasseMaxBetrag.EditValue = 0m;
                spinKrankenkassenquaote.EditValue = 0m;
                chkNutzeReduziertesHonorar.Checked = false;
                chkKeinTrainerHonorar.Checked = false;
                chkUseOverrideRuleCourseleaderPayment.Checked = false;
                cbUmsatzsteuerKursleiter.EditValue = 0m;
                return;
            }

            // Debitor selects index 0 and shows the debtor numbers; otherwise index 1 with the
            // creditor numbers.
            radioGroupKreditorenDebitoren.SelectedIndex = fibu.Debitor ? 0 : 1;
            txtDebt1.Text = fibu.Debitor ? fibu.Debitorennummer1 : fibu.Kreditorennummer1;
            txtDebt2.Text = fibu.Debitor ? fibu.Debitorennummer2 : fibu.Kreditorennummer2;
            txtSteuernummer.Text = fibu.Steuernummer;
            txtUStID.Text = fibu.Umsatzsteuernummer;
            chkVorsteuerAbzug.Checked = fibu.Vorsteuerabzug;
            spinKursleiterHonorar.EditValue = fibu.TeamleaderHonorarJeStunde;
            spinAssistentenHonorar.EditValue = fibu.AssistentenHonorarJeStunde;
            spinEditVerkaufspreis.EditValue = fibu.HonorarKalkulation;
            spinEditKursleiterProzent.EditValue = fibu.KursleiterHonorarInProzent;
            spinEditGebietsleiterInProzent.EditValue = fibu.KursleiterverwaltungInProzent;
            spinKrankenkasseMaxBetrag.EditValue = fibu.KrankenkasseMaxZuzahlungshöhe;
            spinKrankenkassenquaote.EditValue = fibu.KrankenkassenProzentsatzVerrechnung;
            chkNutzeReduziertesHonorar.Checked = fibu.nutzeReduziertenHonorarbetragAusKursPool;
            chkKeinTrainerHonorar.Checked = fibu.nutzeKeineHonorarAbrechnung;
            chkUseOverrideRuleCourseleaderPayment.Checked = fibu.UseOverrideRuleCourseLeaderPament;
            cbUmsatzsteuerKursleiter.EditValue = fibu.VATCourseleader;
        }

        /// <summary>
        /// Starts a new entry: empties the form and locks what needs a stored record. A sub entry
        /// (untereintrag) takes teilFuerUnterEintrag as its payer reference.
        /// </summary>
        public void newParticipant()
        {
            // The order matters: newMode first, then empty controls as a self-payer, then empty
            // grids. Only after that may a sub entry switch to a dependant of
            // teilFuerUnterEintrag.
            selectedParticipant = null;
            dataStatus = DataStatus.newMode;
            setControls(null);
            setDataSources(true, null, false);

            // The payer's single address and first account are preselected as SelAdress and
            // SelKonto, which setDBEntries uses for the new entry.
            if (untereintrag && teilFuerUnterEintrag != null)
            {
                chkSelfpayer.Checked = false;
                lePaymentReference.EditValue = teilFuerUnterEintrag.TNID;
                if (teilFuerUnterEintrag.TeilnehmerAdresse.Count == 1) SelAdress = teilFuerUnterEintrag.TeilnehmerAdresse[0];
                if (teilFuerUnterEintrag.TeilnehmerBank.Count > 0) SelKonto = teilFuerUnterEintrag.TeilnehmerBank[0];
            }

            // Addresses, bank data, documents and histories need the stored record.
            layoutControlGroupAdressenUndKontaktdaten.Enabled = false;
            layoutControlGroupTabs.Enabled = false;
            layoutControlGroupDebitorenKreditoren.Enabled = false;
        }

        /// <summary>
        /// Opens the base data for editing.
        /// </summary>
        private void unlockControls()
        {
            // Opens the main group and both save controls.
            layoutControlGroupMainControl.Enabled = true;
            lblSave.Enabled = true;
            btnSaveGrunddaten.Enabled = true;
        }

        /// <summary>
        /// Opens what newParticipant locked, once the entry is stored.
        /// </summary>
        private void unlockControlsNewParticipant()
        {
            // Returns while there is no entry or the form is in newMode.
            if (selectedParticipant == null || dataStatus == DataStatus.newMode) return;
            layoutControlGroupAdressenUndKontaktdaten.Enabled = true;
            layoutControlGroupTabs.Enabled = true;
            toolStripMenuItemNewNaceCode.Enabled = true;
            try
            {
                // When the right reads Nein, the FiBu group stays locked. If reading the right
                // throws, the exception is ignored and the group is opened.
                if (Rechte.UserPropertiesFile.KreditorenDebitorenKontoVeraenderungAdressbuch == KursOrganizer.UserProperties.Rechte.Nein) return;
            }
            catch
            { }
            layoutControlGroupDebitorenKreditoren.Enabled = true;
        }

        /// <summary>
        /// Prepares a new entry from other data; "Location" takes the address of a chosen course
        /// location for the first address.
        /// </summary>
        private void loadForSpecialData(string art)
        {
            // Only "Location" does something; any other value leaves the form unchanged.
            switch (art)
            {
                case "Location":
                    // Active locations are offered in list order, so the chosen index maps back to
                    // the same list. No locations, Cancel or an index below 0 end without a
                    // choice.
                    List<tblKursstandorte> standorte = new XPQuery<tblKursstandorte>(XpoDefault.Session).Where(c => c.Aktiv).ToList();
                    if (standorte.Count == 0) return;
                    using (DropDownDecision auswahl = new DropDownDecision())
                    {
                        foreach (tblKursstandorte standort in standorte) auswahl.comboList.Add(standort.Standortname);
                        auswahl.loadForm(0);
                        if (auswahl.ShowDialog(this) != DialogResult.OK || auswahl.selectedIndex < 0) return;
                        // selectedStandort and its name as address type prefill the first address
                        // in setDBEntries, which clears both again.
                        selectedStandort = standorte[auswahl.selectedIndex];
                        strPredifinedOrt = selectedStandort.Standortname;
                    }
                    break;
            }
        }

        /// <summary>
        /// Checks the form and stores the new or edited entry through setDBEntries.
        /// </summary>
        private void saveItem()
        {
            // A save needs a started entry: undisclosed means neither new nor loaded, and editMode
            // needs a selected participant.
            if (dataStatus == DataStatus.undisclosed)
            {
                XtraMessageBox.Show(this, TLS_NeuenDatensatzstarten);
                return;
            }
            if (dataStatus == DataStatus.editMode && selectedParticipant == null)
            {
                XtraMessageBox.Show(this, TLS_KeinDatensatzgewaehlt);
                return;
            }

            // Checks run in order: form fields, course need, then duplicates. The first failure
            // stops the save.
            string fehler = checkEingaben();
            if (!string.IsNullOrEmpty(fehler))
            {
                XtraMessageBox.Show(this, fehler + TLS_Eintraegeueberpruefen);
                return;
            }
            if (!checkKursbedarf()) return;
            if (!checkDoubletten()) return;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // A new entry is created in the session of the participant collection so it can
                // join that collection.
                if (dataStatus == DataStatus.newMode)
                {
                    tblTeilnehmer neu = new tblTeilnehmer(data.xpTeilnehmerIntern.Session);
                    setDBEntries(neu, true);
                }
                else
                {
                    setDBEntries(selectedParticipant, false);
                }
                // selectedParticipant is set by setDBEntries, so the course need is stored for a
                // new entry as well.
                saveKursbedarf(selectedParticipant);
                customerListUserControl2.dGVTeilnehmerliste.RefreshDataSource();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the first thing the form lacks, or an empty string.
        /// </summary>
        private string checkEingaben()
        {
            // A salutation of null, empty or the text "<Null>" counts as missing.
            if (cboAnrede.EditValue == null || string.IsNullOrEmpty(cboAnrede.Text) || cboAnrede.Text == "<Null>") return TLS_Anrede;
            if (chkPrivatOrBusiness.Checked)
            {
                if (string.IsNullOrWhiteSpace(txtCompanyName.Text)) return TLS_Firmenname;
            }
            else
            {
                // Names of private entries need at least two characters after trimming. A given
                // birthday may not lie in the future or before 1900.
                if (txtForename.Text.Trim().Length < 2) return TLS_Vorname;
                if (txtSurename.Text.Trim().Length < 2) return TLS_Nachname;
                if (dateBirthday.EditValue != null && (dateBirthday.DateTime > DateTime.Today || dateBirthday.DateTime.Year < 1900)) return TLS_Geburtstag;
            }
            // Slashes are refused in all three name fields, whether private or business.
            if (txtForename.Text.Contains("/") || txtSurename.Text.Contains("/") || txtCompanyName.Text.Contains("/")) return TLS_SchraegstricheFehler;

            bool rolle = false;
            foreach (CheckedListBoxItem item in cbRoles.Properties.GetItems())
                if (item.CheckState == CheckState.Checked) rolle = true;
            // At least one role must be checked.
            if (!rolle) return TLS_Status;

            // A dependant needs a selected payer row; setDBEntries relies on ItemIndex being
            // valid.
            if (!chkSelfpayer.Checked && (lePaymentReference.EditValue == null || lePaymentReference.ItemIndex < 0)) return TLS_Selbstzahler;
            return string.Empty;
        }

        /// <summary>
        /// A course need lists every course type once, each with a course, and exactly one
        /// standard entry that names the school.
        /// </summary>
        private bool checkKursbedarf()
        {
            // Commits the cell being edited, so the rows read below hold the latest input.
            gridViewCourseTypesParticipants.PostEditor();
            gridViewCourseTypesParticipants.UpdateCurrentRow();
            List<tblAssociatedCourseTypes> bedarf = kursbedarfZeilen();
            if (bedarf.Count == 0) return true;

            string fehler = string.Empty;
            // The rules are checked in order and only the first failure is shown. Every row needs
            // a course, exactly one is marked standard, no course appears twice, and the standard
            // row needs a school note. Two rows with the same course, for example, report that
            // each course type may be chosen once.
            if (bedarf.Any(c => string.IsNullOrEmpty(c.RepGuidFromtblKursPool))) fehler = TLS_Kurszuordnen;
            else if (bedarf.Count(c => c.IsStandardValue) == 0) fehler = TLS_Kursbedarfmarkieren;
            else if (bedarf.Count(c => c.IsStandardValue) > 1) fehler = TLS_NureinenKursmarkieren;
            else if (bedarf.GroupBy(c => c.RepGuidFromtblKursPool).Any(g => g.Count() > 1)) fehler = TLS_JedeKursartnureinmalwaehlen;
            else if (string.IsNullOrWhiteSpace(bedarf.First(c => c.IsStandardValue).Note)) fehler = TLS_Schuleeintragen;

            if (string.IsNullOrEmpty(fehler)) return true;
            XtraMessageBox.Show(this, fehler, TLS_KursbedarfAngaben);
            return false;
        }

        private List<tblAssociatedCourseTypes> kursbedarfZeilen()
        {
            List<tblAssociatedCourseTypes> zeilen = new List<tblAssociatedCourseTypes>();
            // DataRowCount covers data rows only, and the as-cast skips any row that is not a
            // course need.
            for (int i = 0; i < gridViewCourseTypesParticipants.DataRowCount; i++)
            {
                tblAssociatedCourseTypes zeile = gridViewCourseTypesParticipants.GetRow(i) as tblAssociatedCourseTypes;
                if (zeile != null) zeilen.Add(zeile);
            }
            return zeilen;
        }

        /// <summary>
        /// Stores the course need rows with the participant they were entered for.
        /// </summary>
        private void saveKursbedarf(tblTeilnehmer teilnehmer)
        {
            if (teilnehmer == null) return;
            foreach (tblAssociatedCourseTypes zeile in kursbedarfZeilen())
            {
                // Each row is linked to the participant, gets a repGuid when it has none, and is
                // saved.
                zeile.RefTotblAssociatedTeilnehmer = teilnehmer;
                if (string.IsNullOrEmpty(zeile.repGuid)) zeile.repGuid = streamHelper.getGuid();
                zeile.Save();
            }
        }

        /// <summary>
        /// A new private entry with the name and birthday of a stored one is refused; entries
        /// with the same name only are shown, and the user decides.
        /// </summary>
        private bool checkDoubletten()
        {
            // Only new private entries are checked; edits and business entries pass.
            if (dataStatus != DataStatus.newMode || chkPrivatOrBusiness.Checked) return true;

            string vorname = txtForename.Text.Trim();
            string nachname = txtSurename.Text.Trim();
            // Names are trimmed and compared without case, and mystified entries are left out.
            List<tblTeilnehmer> gleicheNamen = data.xpTeilnehmerIntern.Where(c => !c.IsMystified && string.Equals(c.Vorname, vorname, StringComparison.OrdinalIgnoreCase) && string.Equals(c.Nachname, nachname, StringComparison.OrdinalIgnoreCase)).ToList();
            if (gleicheNamen.Count == 0) return true;

            if (dateBirthday.EditValue != null)
            {
                // A match on name and birthday date refuses the save with a message.
                tblTeilnehmer gleich = gleicheNamen.FirstOrDefault(c => c.Birthday.Date == dateBirthday.DateTime.Date);
                if (gleich != null)
                {
                    XtraMessageBox.Show(this, string.Format(TLS_DoppelterEintrag, Application.ProductName, gleich.Nachname, gleich.Vorname, gleich.Birthday.ToShortDateString(), Environment.NewLine));
                    return false;
                }
            }

            // Otherwise every same-name entry is listed with its birthday, "-" when unknown, and
            // Yes lets the save go on.
            string liste = string.Empty;
            foreach (tblTeilnehmer tn in gleicheNamen)
                liste += string.Format(TLS_Geborenam, tn.Vorname + " ", tn.Nachname, tn.Birthday == DateTime.MinValue ? "-" : tn.Birthday.ToShortDateString(), Environment.NewLine);
            return XtraMessageBox.Show(this, string.Format(TLS_MoeglicheDoubletten, Environment.NewLine + liste, Environment.NewLine), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        /// <summary>
        /// Adds an address to the selected participant through the address dialog.
        /// </summary>
        private void addAdress()
        {
            // Addresses need a stored entry.
            if (dataStatus == DataStatus.newMode || selectedParticipant == null)
            {
                XtraMessageBox.Show(this, TLS_Grundeintragspeichern);
                return;
            }

            // The address is created in the participant's session; Cancel discards it.
            tblAdresse adresse = new tblAdresse(selectedParticipant.Session);
            frmAdress dialog = new frmAdress();
            dialog.initForm(adresse, globWerte.dsLegacy.Tables[TLS_Adressart], ZeigezusatzFeldAdressen, (int)_propertiesKO.Landeskennzeichen);
            if (dialog.ShowDialog(this) != DialogResult.OK) return;

            adresse = dialog.tbladresse;
            adresse.RefToTblTeilnehmerAd = selectedParticipant;
            if (globWerte.nutzeReplikation)
            {
                adresse.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblAdresse, replikationsStatus.repStatus.newEntry, adresse.repGuid);
            }
            adresse.Save();
            selectedParticipant.TeilnehmerAdresse.Add(adresse);
            // Rebuilds the address label and the grids.
            setDataSources(false, selectedParticipant, false);
        }

        /// <summary>
        /// Deletes one address of the selected participant after confirmation; with several the
        /// user chooses which.
        /// </summary>
        private void deleteAdress()
        {
            if (selectedParticipant == null || selectedParticipant.TeilnehmerAdresse.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_Befehlnichtgestattet);
                return;
            }

            tblAdresse adresse = chooseAdress();
            if (adresse == null) return;

            if (XtraMessageBox.Show(this, string.Format(TLS_Eintragloeschen, adresse.Adressart, adresse.Strasse + " " + adresse.Hausnummer + ",", adresse.PLZ + " " + adresse.Ort), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            // The replication delete note uses the guid before the address is removed from the
            // collection and deleted.
            if (globWerte.nutzeReplikation)
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblAdresse, replikationsStatus.repStatus.delete, adresse.repGuid);
            selectedParticipant.TeilnehmerAdresse.Remove(adresse);
            adresse.Delete();
            setDataSources(false, selectedParticipant, false);
        }

        /// <summary>
        /// The only address of the selected participant, or the one the user picks; null when
        /// there is none or the choice is cancelled.
        /// </summary>
        private tblAdresse chooseAdress()
        {
            if (selectedParticipant == null || selectedParticipant.TeilnehmerAdresse.Count == 0) return null;
            if (selectedParticipant.TeilnehmerAdresse.Count == 1) return selectedParticipant.TeilnehmerAdresse[0];

            // With several addresses the user picks one from a selector filtered by the
            // participant's TNID.
            MITETOR.helperForms.LookupEditSelector auswahl = new MITETOR.helperForms.LookupEditSelector(MITETOR.helperForms.LookupEditSelector.selection.Adresses, selectedParticipant.TNID, GetSession);
            auswahl.Text = TLS_Adressewaehlen;
            if (auswahl.ShowDialog(this) != DialogResult.OK) return null;
            return (tblAdresse)auswahl.leAdressSelector.Properties.GetDataSourceRowByKeyValue(auswahl.leAdressSelector.EditValue);
        }

        /// <summary>
        /// Adds the bank account of the selected participant; only one account per person is
        /// kept. Dependent entries may take the same account.
        /// </summary>
        private void addBankData()
        {
            // A locked right, a new entry or an existing account stop before the dialog opens.
            if (publicProperties.Instance().UserPropertiesFile.KontodatenAendern == UserProperties.Rechte.gesperrt)
            {
                XtraMessageBox.Show(this, TLS_Rechtfehlt);
                return;
            }
            if (dataStatus == DataStatus.newMode || selectedParticipant == null)
            {
                XtraMessageBox.Show(this, string.Format(TLS_Dateneintragspeichern, Application.ProductName));
                return;
            }
            tblTeilnehmer tn = selectedParticipant;
            if (tn.TeilnehmerBank.Count > 0)
            {
                XtraMessageBox.Show(this, TLS_NureineBankverbindungmoeglich);
                return;
            }

            tblKonto konto = new tblKonto(tn.Session) { KontoInhaber = tn.DisplayName };
            bankAccount dialog = new bankAccount();
            if (tn.TeilnehmerAdresse.Count > 0) dialog.LaenderCode = tn.TeilnehmerAdresse[0].Landeskennzeichen;
            dialog.initForm(konto, dbconnect);
            if (dialog.ShowDialog(this) != DialogResult.OK) return;

            konto = dialog.getKonto;
            konto.RefTotblTeilnehmerKTO = tn;
            if (globWerte.nutzeReplikation)
            {
                konto.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKonto, replikationsStatus.repStatus.newEntry, konto.repGuid);
            }
            konto.Save();
            tn.TeilnehmerBank.Add(konto);

            // After the account is stored, each dependant (Reference equal to this TNID, not
            // itself) without an account is asked about separately. Yes gives it a copy of the
            // account.
            foreach (tblTeilnehmer abhaengig in new XPQuery<tblTeilnehmer>(tn.Session).Where(c => c.Reference == tn.TNID && c.TNID != tn.TNID).ToList())
            {
                if (abhaengig.TeilnehmerBank.Count > 0) continue;
                if (XtraMessageBox.Show(this, string.Format(TLS_Bankdatenhinterlegen, abhaengig.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) continue;
                tblKonto kopie = copyKonto(konto, abhaengig);
                abhaengig.TeilnehmerBank.Add(kopie);
            }
            setDataSources(false, tn, false);
        }

        /// <summary>
        /// Copies the account fields, SEPA mandate included, into a new account in the target's
        /// session. It notes the copy for replication, saves it and returns it.
        /// </summary>
        private tblKonto copyKonto(tblKonto quelle, tblTeilnehmer ziel)
        {
            tblKonto kopie = new tblKonto(ziel.Session)
            {
                Bank = quelle.Bank,
                Blz = quelle.Blz,
                Konto = quelle.Konto,
                KontoInhaber = quelle.KontoInhaber,
                Ort = quelle.Ort,
                BICCode = quelle.BICCode,
                IBANCode = quelle.IBANCode,
                SEPAMandatsReferenz = quelle.SEPAMandatsReferenz,
                SEPAMandatsReferenzCreatedOn = quelle.SEPAMandatsReferenzCreatedOn,
                RefTotblTeilnehmerKTO = ziel
            };
            if (globWerte.nutzeReplikation)
            {
                kopie.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKonto, replikationsStatus.repStatus.newEntry, kopie.repGuid);
            }
            kopie.Save();
            return kopie;
        }

        /// <summary>
        /// Deletes the selected list entries that nothing else refers to, with their addresses,
        /// accounts and contact details.
        /// </summary>
        private void deletePersons()
        {
            // Collects the participants of all selected rows.
            int[] zeilen = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
            List<tblTeilnehmer> auswahl = new List<tblTeilnehmer>();
            foreach (int zeile in zeilen)
            {
                tblTeilnehmer tn = customerListUserControl2.gridViewTeilnehmerListe.GetRow(zeile) as tblTeilnehmer;
                if (tn != null) auswahl.Add(tn);
            }
            if (auswahl.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_ErstEintragwaehlen);
                return;
            }

            // An entry with bookings, documents, a FiBu record, dependants, bookings it ordered,
            // or a role as contact person or insurer is skipped with a message; the other selected
            // entries are still processed.
            foreach (tblTeilnehmer tn in auswahl)
            {
                if (tn.TarifeTeilnehmer.Count > 0) { XtraMessageBox.Show(this, tn.DisplayName + ": " + TLS_Loeschennichtmoeglich); continue; }
                if (tn.TeilnehmerGeneratedDocuments.Count > 0) { XtraMessageBox.Show(this, tn.DisplayName + ": " + TLS_Loeschennichtmoeglich2); continue; }
                if (tn.DebitorenKreditoren.Count > 0) { XtraMessageBox.Show(this, tn.DisplayName + ": " + TLS_Erstnummerentfernen); continue; }
                if (new XPQuery<tblTeilnehmer>(tn.Session).Any(c => c.Reference == tn.TNID && c.TNID != tn.TNID)) { XtraMessageBox.Show(this, tn.DisplayName + ": " + TLS_Eintraegeentfernen); continue; }
                if (new XPQuery<tblTarifeTeilnehmer>(tn.Session).Any(c => c.Besteller == tn)) { XtraMessageBox.Show(this, tn.DisplayName + ": " + TLS_Eintraghinterlegt); continue; }
                if (new XPQuery<tblTeilnehmer>(tn.Session).Any(c => c.AnsprechpartnerFirma == tn || c.KrankenkassenAdresse == tn)) { XtraMessageBox.Show(this, tn.DisplayName + ": " + TLS_Eintraghinterlegt2); continue; }

                if (XtraMessageBox.Show(this, string.Format(TLS_Eintragwirklichloeschen, tn.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) continue;

                // Addresses, accounts and contact details are deleted from copies of the
                // collections, so deleting does not change a collection while it is enumerated.
                foreach (tblAdresse adresse in tn.TeilnehmerAdresse.ToList()) adresse.Delete();
                foreach (tblKonto konto in tn.TeilnehmerBank.ToList()) konto.Delete();
                foreach (tblContactDetails detail in tn.TeilnehmerKontaktDetails.ToList()) detail.Delete();
                if (globWerte.nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.delete, tn.repGuid);
                data.mailingList.Remove(tn);
                // If the entry shown in the form is deleted, the form is emptied and set to
                // undisclosed before the record goes.
                if (selectedParticipant == tn)
                {
                    selectedParticipant = null;
                    dataStatus = DataStatus.undisclosed;
                    setControls(null);
                    setDataSources(true, null, false);
                }
                tn.Delete();
            }
            // Reloads the list once all selected entries are handled.
            data.xpTeilnehmerIntern.Reload();
            checkToggleState();
        }

        /// <summary>
        /// Hands a changed contact detail on to the connected school administration service.
        /// </summary>
        private void SyncICas(tblTeilnehmer teilnehmer)
        {
            // Nothing is sent without a participant or when the service use is switched off.
            if (teilnehmer == null || !publicProperties.Instance().PropertiesClass.ICasUsage) return;
            KontaktInterface.UpdateCustomerInService(teilnehmer);
        }

        /// <summary>
        /// The school types the connected school administration service knows.
        /// </summary>
        public List<SchoolType> GetSchoolTypes()
        {
            return KontaktInterface.GetSchoolTypes();
        }

    }

}
