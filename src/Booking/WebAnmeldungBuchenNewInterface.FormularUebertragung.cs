/*
 * Turns a loaded web registration (Anmeldung) into a participant record, either by creating a new
 * person or by merging it into a duplicate the user picks. btnCommitPersons_Click drives the flow.
 * It checks the registration and branches on the duplicate grid. With no candidates, or with the
 * choice Neu, it calls PersonSpeichern. With the choice Doublette it compares address, bank and
 * contact data through HelperClassStreamHelper and asks before overwriting anything. It then
 * stores the registration message as a note, assigns a voucher and switches the controls over to
 * booking. The edit handlers change fields of Anmeldung before the commit and refresh the memo.
 * The name handlers run the duplicate search again. Replication entries follow saves whenever
 * nutzeReplikation is set.
 */
using System;
using KursOrganizer;
using Datenbank;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MITETOR.classes;
using MITETOR.Booking;

namespace MITETOR.Booking
{
    public partial class WebAnmeldungBuchenNewInterface : DevExpress.XtraEditors.XtraUserControl
    {
        #region Übertragung der Formularinformationen

        /// <summary>
        /// Commits the current registration to a person record and unlocks booking. On success
        /// zuVerarbeitendePerson is the stored person and anmelderDatenSindEingetragen is true.
        /// Every early return (no registration, blocked booking, a cancelled dialog or check, a Yes
        /// to the geocoding question, or a voucher step without a person) skips the final control
        /// changes. The commit button therefore stays enabled and the user can try again.
        /// </summary>
        private void btnCommitPersons_Click(object sender, EventArgs e)
        {
            // Nothing can be compared or saved without a registration, so the method shows a
            // message and stops before touching any control or record.
            if (Anmeldung == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(TLS_KeinDatensatzgewaehlt);
                return;
            }
            // When booking is prohibited, the method returns. With a single registration in the
            // list it returns silently; with several registrations it first shows a hint to choose
            // the next record.
            if (Anmeldung.bookingProhibited)
            {
                // The count is taken from webanmeldungenList. One entry means there is no other
                // record to switch to, so no instruction is shown.
                if (webanmeldungenList.Count == 1)
                {
                    return;
                }
                else
                {
                    // Only the instruction label changes here; btnCommitPersons stays enabled and
                    // no data are written.
                    labelControl1.Text = "<b>Anweisung:</b></br></br>Bitte wählen Sie den nächsten Datensatz";
                    return;
                }

            }

            // The user sees this instruction once the method gets this far.
            labelControl1.Text = "<b>Anweisung:</b></br></br>Bitte wählen Sie jetzt, ob Sie die Buchung durchführen oder einzeln ablehnen möchten.";


            /* =================================================
                 * Die Personenzuordung hat 2 Stufen
                 * 1. Stufe: Abgleich Adresse / Doubletten
                 * 2. Stufe: Abgleich Rückmeldedaten
                 * =================================================
                 */
            if (gridViewTeilnehmerDoubletten.RowCount > 0)
            {
                //1. Stufe: Abgleich Adresse / Doubletten

                //Die Doublettenbehandlung wird aktiv.
                string nachname = string.Empty;
                // The focused duplicate row supplies the name shown in the dialog. When GetRow
                // yields null, the dialog receives an empty string.
                K3Daten.tblTeilnehmer teln = (K3Daten.tblTeilnehmer)gridViewTeilnehmerDoubletten.GetRow(gridViewTeilnehmerDoubletten.FocusedRowHandle);
                if (teln != null)
                {
                    nachname = teln.DisplayNameReverse;
                }
                // The dialog's Selection decides the path. Abbruch stops the whole commit. Neu
                // creates a fresh person exactly as when no duplicates exist. Doublette merges the
                // registration into the focused duplicate.
                MITETOR.helperForms.AnmeldungDoublettenProvider ADP = new MITETOR.helperForms.AnmeldungDoublettenProvider(nachname);
                ADP.ShowDialog(this);
                switch (ADP.Selection)
                {
                    case MITETOR.helperForms.AnmeldungDoublettenProvider.Adressauswahl.Abbruch:
                        return;
                    case MITETOR.helperForms.AnmeldungDoublettenProvider.Adressauswahl.Neu:
                        // showSplashScreen is checked around the call because PersonSpeichern
                        // shows its wait form only while this box is checked. It is unchecked
                        // afterwards so later calls don't show one unless asked.
                        showSplashScreen.Checked = true;
                        // Passing false for sammelrechnungAbfragen means no collective-invoice
                        // question is asked on this path.
                        PersonSpeichern(mitObereintrag.ElternEintragReferenzieren, false);
                        showSplashScreen.Checked = false;
                        break;
                    case MITETOR.helperForms.AnmeldungDoublettenProvider.Adressauswahl.Doublette:
                        /* =================================================
                         * Hier prüfen wir die Adresse (Anschrift), ob sie sich von den vorhandenen Feldern unterscheidet
                         * Ist dies der Fall wird nachgefragt, ob die Daten gespeichert werden sollen
                         * Sind noch ( keine ) Adressdaten vorhanden soll das auch nachgefragt werden
                         */
                        K3Daten.tblTeilnehmer TelnohneDoublette = (K3Daten.tblTeilnehmer)gridViewTeilnehmerDoubletten.GetRow(gridViewTeilnehmerDoubletten.FocusedRowHandle);
                        // The focused duplicate becomes zuVerarbeitendePerson. Every later step
                        // works on it: the file documents, the note, the voucher and the
                        // isFirmenEintrag test before booking.
                        zuVerarbeitendePerson = (K3Daten.tblTeilnehmer)gridViewTeilnehmerDoubletten.GetRow(gridViewTeilnehmerDoubletten.FocusedRowHandle);
                        /*=======================================================================================================================================*/
                        // Zunahst die Adressdaten
                        /*=======================================================================================================================================*/
                        K3Daten.datenStatus adresseErstePruefungErgebnis = K3Daten.HelperClassStreamHelper.checkAdress(zuVerarbeitendePerson, Anmeldung, this);


                        // Returning here happens before any write, so the duplicate stays exactly
                        // as it was stored.
                        if (adresseErstePruefungErgebnis == K3Daten.datenStatus.canceled)
                        {
                            return;
                        }

                        /*=======================================================================================================================================*/
                        // Jetzt die Kontodaten
                        /*=======================================================================================================================================*/

                        K3Daten.datenStatus kontoDatenPruefungErgebnis = K3Daten.datenStatus.notChecked;
                        // The bank check runs only when IBAN, Konto and Blz are all filled.
                        // Otherwise the status stays notChecked, neither the isWrong nor the
                        // unknown branch below runs, and no bank data of the duplicate are
                        // touched. Example: a registration with only an IBAN leaves the stored
                        // account as it is.
                        if (!String.IsNullOrEmpty(Anmeldung.IBAN) && !String.IsNullOrEmpty(Anmeldung.Konto) && !String.IsNullOrEmpty(Anmeldung.Blz))
                        {
                            kontoDatenPruefungErgebnis = K3Daten.HelperClassStreamHelper.checkBankAccount(zuVerarbeitendePerson, Anmeldung, this);
                            // A cancel here also returns before the address result has been acted
                            // on, because all address and bank writes come further below.
                            if (kontoDatenPruefungErgebnis == K3Daten.datenStatus.canceled)
                            {
                                return;
                            }

                            /*=======================================================================================================================================*/
                            // Zuguterletzt die Kontaktdaten... da reicht eine Prüfung
                            /*=======================================================================================================================================*/


                        }

                        // Contact details are handled in one call that also receives the customer
                        // name from PropertiesClass. The method carries on whatever status comes
                        // back, and this call happens before the address and bank answers are
                        // applied.
                        K3Daten.datenStatus kontaktDatenPruefungErgebnis = K3Daten.HelperClassStreamHelper.changeKontaktDetails(zuVerarbeitendePerson, Anmeldung, this.PropertiesClass.NameDesKunden, this);

                        /*=======================================================================================================================================*/
                        // Adressdaten
                        /*=======================================================================================================================================*/

                        //Prüfstatus is wrong


                        if (adresseErstePruefungErgebnis == K3Daten.datenStatus.isWrong)
                        {
                            // Only a Yes writes the registration address. The birthday comparison
                            // further down runs whatever the answer, but only inside this isWrong
                            // case.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Adressdatenstimmennicht, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // An existing first address is overwritten in place, and any
                                // further stored addresses are left alone. A person without
                                // addresses gets a new one instead.
                                if (zuVerarbeitendePerson.TeilnehmerAdresse.Count > 0)
                                {
                                    K3Daten.tblAdresse adr = zuVerarbeitendePerson.TeilnehmerAdresse[0];
                                    adr.Hausnummer = Anmeldung.Hausnummer;
                                    adr.Landeskennzeichen = Anmeldung.Landeskennzeichen;
                                    adr.Ort = Anmeldung.Wohnort;
                                    adr.PLZ = Anmeldung.PLZ;
                                    adr.Strasse = Anmeldung.Strasse;
                                    // The address is saved once before replication. When a repGuid
                                    // is newly assigned it is saved again so the GUID is stored.
                                    // Example: an address without repGuid gets a GUID, a New entry
                                    // and a second save; one with a repGuid only gets an Update
                                    // entry.
                                    adr.Save();
                                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                    {
                                        if (string.IsNullOrEmpty(adr.repGuid))
                                        {
                                            adr.repGuid = K3Daten.streamHelper.getGuid();
                                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.AdressDaten, K3Daten.replikationsStatus.repStatus.New, adr.repGuid, null);
                                            adr.Save();
                                        }
                                        else
                                        {
                                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.AdressDaten, K3Daten.replikationsStatus.repStatus.Update, adr.repGuid, null);
                                        }
                                    }
                                    // Geocoding runs after the fields and the replication entry
                                    // are stored, and its result is saved again. A latitude of
                                    // exactly 0 is treated as a failed lookup.
                                    MITETOR.classes.geoCoding.geocode(adr);
                                    adr.Save();
                                    if (adr.dblgeoLatitude == 0)
                                    {
                                        // The geocoding question comes only when
                                        // nutzeGeoCodierungBeiAllenAdressDaten is set. With the
                                        // setting off, a failed lookup passes silently.
                                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeGeoCodierungBeiAllenAdressDaten)
                                        {
                                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_GeolokalisierungFehler, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                // Leaving here keeps the updated address, but skips
                                                // the birthday question, the documents, the bank
                                                // data, the note, the voucher and the control
                                                // changes.
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // No reference property is set on this new address. It is
                                    // saved first and then joined to the person by adding it to
                                    // TeilnehmerAdresse.
                                    K3Daten.tblAdresse adr = new K3Daten.tblAdresse();
                                    adr.Hausnummer = Anmeldung.Hausnummer;
                                    adr.Landeskennzeichen = Anmeldung.Landeskennzeichen;
                                    adr.Ort = Anmeldung.Wohnort;
                                    adr.PLZ = Anmeldung.PLZ;
                                    adr.Strasse = Anmeldung.Strasse;
                                    adr.Save();
                                    zuVerarbeitendePerson.TeilnehmerAdresse.Add(adr);
                                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                    {
                                        if (string.IsNullOrEmpty(adr.repGuid))
                                        {
                                            adr.repGuid = K3Daten.streamHelper.getGuid();
                                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.AdressDaten, K3Daten.replikationsStatus.repStatus.New, adr.repGuid, null);
                                            adr.Save();
                                        }
                                        else
                                        {
                                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.AdressDaten, K3Daten.replikationsStatus.repStatus.Update, adr.repGuid, null);
                                        }
                                    }
                                    MITETOR.classes.geoCoding.geocode(adr);
                                    adr.Save();
                                    if (adr.dblgeoLatitude == 0)
                                    {
                                        if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeGeoCodierungBeiAllenAdressDaten)
                                        {
                                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_GeolokalisierungFehler, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                // Same exit as in the overwrite branch: the new
                                                // address stays stored and the rest of the commit is
                                                // skipped.
                                                return;
                                            }
                                        }
                                    }

                                }
                            }
                            // Only the date parts are compared, so differing times of day do not
                            // trigger the question. The text receives the registration date as {0}
                            // and the stored date as {1}. On OK the registration date replaces the
                            // stored birthday.
                            if (Anmeldung.Geburtsdatum.Date != zuVerarbeitendePerson.Birthday.Date)
                            {
                                string quest = string.Format(TLS_Geburtsdatumuebernehmen, Anmeldung.Geburtsdatum.ToShortDateString(), zuVerarbeitendePerson.Birthday.ToShortDateString());
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, quest, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    zuVerarbeitendePerson.Birthday = Anmeldung.Geburtsdatum;
                                    zuVerarbeitendePerson.Save();
                                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                    {
                                        // The Person entry is written as Update with the person's
                                        // existing repGuid.
                                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.Person, K3Daten.replikationsStatus.repStatus.Update, zuVerarbeitendePerson.repGuid, null);
                                    }
                                }
                            }
                        }
                        // The attached file becomes a document of the person that is not bound to
                        // a course. Both DocName and topic take the file name, and docDate is the
                        // current time. Registrations signed as parent skip this file.
                        if (Anmeldung.Datei != null && !String.IsNullOrEmpty(Anmeldung.Dateiname) && !Anmeldung.hasBeenSignedAsParent)
                        {
                            K3Daten.centralGeneratedDocuments centralGD = new K3Daten.centralGeneratedDocuments();
                            centralGD.boundToCourse = "false";
                            centralGD.boundToSingleCourseGuid = "";
                            centralGD.doc = Anmeldung.Datei;
                            centralGD.docDate = DateTime.Now;
                            centralGD.docExt = Anmeldung.Dateiformat;
                            centralGD.DocName = Anmeldung.Dateiname;
                            centralGD.topic = Anmeldung.Dateiname;
                            centralGD.RefTotblTeilnehmerGD = zuVerarbeitendePerson;
                            centralGD.Save();
                            zuVerarbeitendePerson.TeilnehmerGeneratedDocuments.Add(centralGD);
                        }
                        // Unlike the main file, the additional file has no hasBeenSignedAsParent
                        // condition, so it is stored for parent-signed registrations too.
                        if (Anmeldung.DateiZusatz != null && !String.IsNullOrEmpty(Anmeldung.DateinameZusatz))
                        {
                            K3Daten.centralGeneratedDocuments centralGDZusatz = new K3Daten.centralGeneratedDocuments();
                            centralGDZusatz.boundToCourse = "false";
                            centralGDZusatz.boundToSingleCourseGuid = "";
                            centralGDZusatz.doc = Anmeldung.DateiZusatz;
                            centralGDZusatz.docDate = DateTime.Now;
                            centralGDZusatz.docExt = Anmeldung.DateiformatZusatz;
                            centralGDZusatz.DocName = Anmeldung.DateinameZusatz;
                            centralGDZusatz.topic = Anmeldung.DateinameZusatz;
                            centralGDZusatz.RefTotblTeilnehmerGD = zuVerarbeitendePerson;
                            centralGDZusatz.Save();
                            zuVerarbeitendePerson.TeilnehmerGeneratedDocuments.Add(centralGDZusatz);
                        }

                        // isWrong means the stored account differs from the registration.
                        // TeilnehmerBank is reloaded before its Count decides between overwriting
                        // the first account and creating a new one without asking.
                        if (kontoDatenPruefungErgebnis == K3Daten.datenStatus.isWrong)
                        {
                            zuVerarbeitendePerson.TeilnehmerBank.Reload();
                            if (zuVerarbeitendePerson.TeilnehmerBank.Count > 0)
                            {
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_AndereKontodatenhinterlegt, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // Overwriting keeps the existing SEPA mandate reference. Only
                                    // a newly created account gets a fresh reference.
                                    // isSEPAChecked is set to true in both cases.
                                    K3Daten.tblKonto kt = zuVerarbeitendePerson.TeilnehmerBank[0];
                                    kt.Bank = Anmeldung.Bank;
                                    kt.BICCode = Anmeldung.BIC;
                                    kt.Blz = Anmeldung.Blz;
                                    kt.IBANCode = Anmeldung.IBAN;
                                    kt.isSEPAChecked = true;
                                    kt.Konto = Anmeldung.Konto;
                                    kt.KontoInhaber = Anmeldung.KontoInhaber;
                                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                    {
                                        // Here the Update entry is written before kt.Save(), the
                                        // reverse of the address branches.
                                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.KontoDaten, K3Daten.replikationsStatus.repStatus.Update, kt.repGuid, null);
                                    }
                                    kt.Save();
                                }
                            }
                            else
                            {
                                // This branch runs when the bank data differ but the person has no
                                // stored account. It creates an account from the registration, and
                                // there is no confirmation question.
                                K3Daten.tblKonto kt = new K3Daten.tblKonto();
                                kt.Bank = Anmeldung.Bank;
                                kt.BICCode = Anmeldung.BIC;
                                kt.Blz = Anmeldung.Blz;
                                kt.IBANCode = Anmeldung.IBAN;
                                kt.isSEPAChecked = true;
                                kt.Konto = Anmeldung.Konto;
                                kt.KontoInhaber = Anmeldung.KontoInhaber;
                                kt.RefTotblTeilnehmerKTO = zuVerarbeitendePerson;
                                // A new account gets a mandate reference built from the person and
                                // today's date as its creation date. The replication GUID is set
                                // before the single save, so it is stored with it.
                                kt.SEPAMandatsReferenz = K3Daten.HelperClassStreamHelper.CreateSEPAMandatsReferenz(zuVerarbeitendePerson);
                                kt.SEPAMandatsReferenzCreatedOn = DateTime.Today;
                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                {
                                    kt.repGuid = K3Daten.streamHelper.getGuid();
                                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.KontoDaten, K3Daten.replikationsStatus.repStatus.New, kt.repGuid, null);
                                }
                                kt.Save();
                            }
                        }

                        if (adresseErstePruefungErgebnis == K3Daten.datenStatus.unknown) //keine Adresse im Datensatz vorhanden
                        {
                            // The new address created here is not geocoded, unlike the addresses
                            // written in the isWrong branch. A No leaves the person without an
                            // address but still goes on to the birthday question.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_KeinAdressdatenvorhanden, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                K3Daten.tblAdresse adr = new K3Daten.tblAdresse();
                                adr.Hausnummer = Anmeldung.Hausnummer;
                                adr.Landeskennzeichen = Anmeldung.Landeskennzeichen;
                                adr.Ort = Anmeldung.Wohnort;
                                adr.PLZ = Anmeldung.PLZ;
                                adr.Strasse = Anmeldung.Strasse;
                                adr.Save();
                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                {
                                    if (string.IsNullOrEmpty(adr.repGuid))
                                    {
                                        adr.repGuid = K3Daten.streamHelper.getGuid();
                                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.AdressDaten, K3Daten.replikationsStatus.repStatus.New, adr.repGuid, null);
                                        adr.Save();
                                    }
                                    else
                                    {
                                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.AdressDaten, K3Daten.replikationsStatus.repStatus.Update, adr.repGuid, null);
                                    }
                                }
                                zuVerarbeitendePerson.TeilnehmerAdresse.Add(adr);
                            }
                            // A duplicate whose address is wrong or missing gets the birthday
                            // question. When the address matches, no birthday comparison takes
                            // place.
                            if (Anmeldung.Geburtsdatum.Date != zuVerarbeitendePerson.Birthday.Date)
                            {
                                string quest = string.Format(TLS_Geburtsdatumuebernehmen, Anmeldung.Geburtsdatum.ToShortDateString(), zuVerarbeitendePerson.Birthday.ToShortDateString());
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, quest, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    zuVerarbeitendePerson.Birthday = Anmeldung.Geburtsdatum;
                                    zuVerarbeitendePerson.Save();
                                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                    {
                                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.Person, K3Daten.replikationsStatus.repStatus.Update, zuVerarbeitendePerson.repGuid, null);
                                    }
                                }
                            }
                        }
                        /*=======================================================================================================================================*/
                        // Kontodaten
                        /*=======================================================================================================================================*/

                        if (kontoDatenPruefungErgebnis == K3Daten.datenStatus.unknown)//keine Kontoverbindung im Datensatz vorhanden
                        {
                            // unknown can only result from checkBankAccount, which ran only with
                            // IBAN, Konto and Blz filled. An account created here therefore
                            // carries all three values from the registration.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_KeineKontodaten, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                K3Daten.tblKonto kt = new K3Daten.tblKonto();
                                kt.Bank = Anmeldung.Bank;
                                kt.BICCode = Anmeldung.BIC;
                                kt.Blz = Anmeldung.Blz;
                                kt.IBANCode = Anmeldung.IBAN;
                                kt.isSEPAChecked = true;
                                kt.Konto = Anmeldung.Konto;
                                kt.KontoInhaber = Anmeldung.KontoInhaber;
                                kt.RefTotblTeilnehmerKTO = zuVerarbeitendePerson;
                                kt.SEPAMandatsReferenz = K3Daten.HelperClassStreamHelper.CreateSEPAMandatsReferenz(zuVerarbeitendePerson);
                                kt.SEPAMandatsReferenzCreatedOn = DateTime.Today;
                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                {
                                    kt.repGuid = K3Daten.streamHelper.getGuid();
                                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.KontoDaten, K3Daten.replikationsStatus.repStatus.New, kt.repGuid, null);
                                }
                                kt.Save();
                            }
                        }

                        /*=======================================================================================================================================*/

                        if (!multiPersonAnmeldung || Anmeldung.hasBeenSignedAsParent)
                            anmelderDatenDatenbankSatz = zuVerarbeitendePerson;
                        break;
                }
            }
            else
            {
                // Without duplicate candidates the registration goes straight to a new person, the
                // same as the Neu choice.
                showSplashScreen.Checked = true;
                // PersonSpeichern sets zuVerarbeitendePerson only when it gets as far as saving.
                // If it returns early because the relation text is missing, the variable keeps its
                // earlier value and the steps below use that value.
                PersonSpeichern(mitObereintrag.ElternEintragReferenzieren, false);
                zuVerarbeitendePerson = zuVerarbeitendePerson;
                showSplashScreen.Checked = false;
            }

            // A non-empty message becomes a note with importance 9 and source bridaro. Its time is
            // the registration time and its author is the logged-in user. The headline reads
            // "Webanmeldung für: <Kursnummer> - <course name>".
            if (!String.IsNullOrEmpty(Anmeldung.Mitteilung))
            {
                K3Daten.tblNotizen not = new K3Daten.tblNotizen();
                not.Headline = String.Format("Webanmeldung für: {0} - {1}", Anmeldung.Kursnummer, Anmeldung.DisplayedKursName);
                not.Notiz = Anmeldung.Mitteilung;
                not.notizAufgenommenVon = Datenbank.Login.frm_login.Instance().User;
                not.notizQuelle = K3Daten.tblNotizen.notizGrund.bridaro;
                not.notizZeit = Anmeldung.AnmeldungVom;
                not.wichtigkeit = 9;
                not.datensatzID = zuVerarbeitendePerson.TNID;
                // The note points to the person by TNID and repGuid. A person without repGuid
                // first gets one and is saved, so the note takes the freshly assigned GUID rather
                // than an empty field.
                if (String.IsNullOrEmpty(zuVerarbeitendePerson.repGuid))
                {
                    zuVerarbeitendePerson.repGuid = K3Daten.streamHelper.getGuid();
                    zuVerarbeitendePerson.Save();
                }
                not.datensatzGuid = zuVerarbeitendePerson.repGuid;
                not.Save();
            }

            // With a voucher code but the module set to ist_Nein, only a hint appears. The else
            // branch needs ist_Ja explicitly, so any other setting skips both the hint and the
            // assignment.
            if (!String.IsNullOrEmpty(Anmeldung.GutscheinCode) && PropertiesClass.nutzeGutscheinModul == KursOrganizer.CProperties.boolVal.ist_Nein)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Gutscheinmodul);
            }
            else
            {
                // Parent-signed registrations never reach the voucher dialog, even with a code
                // present.
                if (!String.IsNullOrEmpty(Anmeldung.GutscheinCode) && !Anmeldung.hasBeenSignedAsParent && PropertiesClass.nutzeGutscheinModul == CProperties.boolVal.ist_Ja)
                {
                    // The dialog is prefilled with the code from the registration. On OK the
                    // chosen Gutschein is attached through RefToTeilnehmer and TarifeTeilnehmer
                    // and saved, and replication records it as an Update of ZuordnungZuTn.
                    using (MITETOR.helperForms.getGutscheinCode ggc = new MITETOR.helperForms.getGutscheinCode())
                    {
                        ggc.textFuerBox = Anmeldung.GutscheinCode;
                        ggc.Text = "Ordnen Sie den Gutscheincode der verarbeiteten Person zu";
                        ggc.loadForm();
                        if (ggc.ShowDialog(this) == DialogResult.OK)
                        {
                            K3Daten.tblTeilnehmer teilnehmer = zuVerarbeitendePerson;
                            // With no processed person the method returns before the final control
                            // changes, so the commit can be repeated.
                            if (teilnehmer == null) return;
                            if (ggc.Gutschein != null)
                            {
                                ggc.Gutschein.RefToTeilnehmer = teilnehmer;
                                teilnehmer.TarifeTeilnehmer.Add(ggc.Gutschein);
                                ggc.Gutschein.Save();
                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                {
                                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.ZuordnungZuTn, K3Daten.replikationsStatus.repStatus.Update, ggc.Gutschein.repGuid, null);
                                }
                            }

                        }
                    }
                }
            }
            // Once the commit has gone through, the data group and edit links are locked and
            // cancel is enabled. Committing again and picking another duplicate are both turned
            // off. Booking is enabled only for persons that are not company entries.
            layoutControlGroupTeilnehmerDaten.Enabled = false;
            lblAbweichendenKontaktVerarbeiten.Enabled = false;
            lblAdressenUeberarbeiten.Enabled = false;
            if (!this.zuVerarbeitendePerson.isFirmenEintrag)
                btnBuchen.Enabled = true;
            btnAbbrechen.Enabled = true;
            // This flag marks that the registrant data are now stored.
            anmelderDatenSindEingetragen = true;
            btnCommitPersons.Enabled = false;
            dGVDoublettenTeilnehmer.Enabled = false;
        }

        /// <summary>
        /// Enters the loaded registration as a new person into the address book: address, contact
        /// details, bank account, newsletters and characteristics. With ElternEintragReferenzieren
        /// and "Haupteintrag" unchecked it is filed under the registrant entered before, with the
        /// chosen relation.
        /// </summary>
        private void PersonSpeichern(mitObereintrag obereintrag, bool sammelrechnungAbfragen)
        {
            // A parent is used only with ElternEintragReferenzieren and Haupteintrag unchecked. It
            // is whatever anmelderDatenDatenbankSatz holds. If that is null, the person becomes
            // its own group head.
            K3Daten.tblTeilnehmer eltern = null;
            if (obereintrag == mitObereintrag.ElternEintragReferenzieren && !chkHaupteintrag.Checked)
                eltern = anmelderDatenDatenbankSatz;
            // A relation needs a text. Without one nothing is saved, and the method returns before
            // the wait form appears.
            if (eltern != null && string.IsNullOrEmpty(cbRelationText.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Beziehungstypwaehlen);
                return;
            }
            // The wait form appears only when requested and not already visible. The finally block
            // closes it on every exit, including exceptions.
            if (showSplashScreen.Checked && !splashScreenManager2.IsSplashFormVisible)
                splashScreenManager2.ShowWaitForm();
            try
            {
                // First name, last name, company and birthday come from the form controls rather
                // than from Anmeldung. Edits in those fields are therefore saved even if they were
                // never taken over into the registration.
                K3Daten.tblTeilnehmer person = new K3Daten.tblTeilnehmer();
                person.Anrede = Anmeldung.Anrede;
                person.Vorname = txtVorname.Text;
                person.Nachname = txtNachname.Text;
                person.OrganisationName = txtFirmenname.Text;
                // A person counts as a company entry only when a company name is given and the
                // last name is empty. Example: company filled and last name empty gives true; both
                // filled gives false.
                person.isFirmenEintrag = !string.IsNullOrEmpty(txtFirmenname.Text) && string.IsNullOrEmpty(txtNachname.Text);
                person.Birthday = dateBirthday.DateTime;
                person.Participant = true;
                // Only a person without a parent is marked as payer.
                person.Payer = eltern == null;
                // Newsletters and characteristics are read from the checked list items at save
                // time, in the ';'-separated format. Multiplikator becomes true as soon as any
                // characteristic is checked.
                person.NewsletterEintraege = angehakteWerte(lstNewsletter);
                person.MultiplikatorBeschreibung = angehakteWerte(lstZusatzKategorien);
                person.Multiplikator = !string.IsNullOrEmpty(person.MultiplikatorBeschreibung);
                person.createDate = DateTime.Today;
                person.ErsterKontakt = DateTime.Today;
                person.Creator = Datenbank.Login.frm_login.Instance().User;
                person.repGuid = K3Daten.streamHelper.getGuid();
                // In the Anrede table, column 0 is matched against the salutation, column 1 gives
                // the letter salutation and column 2 the gender. The first matching row wins. With
                // no match, both fields stay unset.
                foreach (System.Data.DataRow row in K3Daten.globaleWerte.Instance().dsLegacy.Tables["Anrede"].Rows)
                {
                    if (row[0].ToString() == person.Anrede)
                    {
                        person.BriefAnrede = row[1].ToString();
                        person.Gender = row[2].ToString();
                        break;
                    }
                }
                // TNID is read only after this first save, for Reference and GroupIndex below, so
                // the person is saved a second time once these are set.
                person.Save();

                // A main entry heads its own group; a relation points to the registrant's group.
                if (eltern != null)
                {
                    person.Reference = eltern.TNID;
                    person.ReferenceRepGuid = eltern.repGuid;
                    person.RelationToParent = cbRelationText.Text;
                    person.GroupIndex = eltern.GroupIndex;
                    person.GroupIndexRepGuid = eltern.GroupIndexRepGuid;
                }
                else
                {
                    person.Reference = person.TNID;
                    person.GroupIndex = person.TNID;
                    person.GroupIndexRepGuid = person.repGuid;
                }
                // The customer number is generated after the grouping fields are set, using the
                // numbering mode and text from PropertiesClass.
                person.ZusatzID = CHelperClasses.Kundennummer(person, PropertiesClass.PKundennummererzeugung, PropertiesClass.TextBeiKundennummer);
                person.Save();
                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.Person, K3Daten.replikationsStatus.repStatus.New, person.repGuid, null);

                // A main address is always created, even when the registration's address fields
                // are empty.
                K3Daten.tblAdresse adr = new K3Daten.tblAdresse();
                adr.Adressart = "Hauptadresse";
                adr.Strasse = Anmeldung.Strasse;
                adr.Hausnummer = Anmeldung.Hausnummer;
                adr.PLZ = Anmeldung.PLZ;
                adr.Ort = Anmeldung.Wohnort;
                adr.Landeskennzeichen = Anmeldung.Landeskennzeichen;
                adr.RefToTblTeilnehmerAd = person;
                adr.repGuid = K3Daten.streamHelper.getGuid();
                adr.Save();
                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.AdressDaten, K3Daten.replikationsStatus.repStatus.New, adr.repGuid, null);

                // Every contact type gets an entry; telephone, e-mail and mobile are filled into
                // the first type of their kind.
                System.Collections.Generic.List<string> gefuellt = new System.Collections.Generic.List<string>();
                // Every KontaktArt row yields one contact record. The gefuellt list is shared
                // across the loop, so only the first type of each kind gets a value. Example: with
                // two phone types in the comparison list, the first gets Anmeldung.Telefon and the
                // second stays empty.
                foreach (System.Data.DataRow row in K3Daten.globaleWerte.Instance().dsLegacy.Tables["KontaktArt"].Rows)
                {
                    string art = row[0].ToString();
                    K3Daten.tblContactDetails kontakt = new K3Daten.tblContactDetails();
                    kontakt.methodName = art;
                    kontakt.itemContent = kontaktInhalt(art, gefuellt);
                    kontakt.RefTotblTeilnehmerCD = person;
                    kontakt.repGuid = K3Daten.streamHelper.getGuid();
                    kontakt.Save();
                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.Kontakt, K3Daten.replikationsStatus.repStatus.New, kontakt.repGuid, null);
                }

                // An account is created when there is an IBAN, or both Konto and Blz. Example:
                // Konto without Blz and no IBAN creates no account.
                if (!string.IsNullOrEmpty(Anmeldung.IBAN) || (!string.IsNullOrEmpty(Anmeldung.Konto) && !string.IsNullOrEmpty(Anmeldung.Blz)))
                {
                    K3Daten.tblKonto kt = new K3Daten.tblKonto();
                    kt.Bank = Anmeldung.Bank;
                    kt.BICCode = Anmeldung.BIC;
                    kt.Blz = Anmeldung.Blz;
                    kt.Konto = Anmeldung.Konto;
                    // When the registration has no account holder, the person's display name is
                    // used.
                    kt.KontoInhaber = string.IsNullOrEmpty(Anmeldung.KontoInhaber) ? person.DisplayName : Anmeldung.KontoInhaber;
                    kt.IBANCode = Anmeldung.IBAN;
                    // Without an IBAN, one is built from Blz and Konto with country DE through
                    // Subsembly's SepaIBAN. If that throws, a message appears and the IBAN stays
                    // empty, which in turn leaves isSEPAChecked false.
                    if (string.IsNullOrEmpty(kt.IBANCode))
                    {
                        try
                        {
                            kt.IBANCode = new Subsembly.Sepa.SepaIBAN("DE", Anmeldung.Blz, Anmeldung.Konto).ToString();
                        }
                        catch
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_IBANWandlungFehler);
                        }
                    }
                    kt.isSEPAChecked = !string.IsNullOrEmpty(kt.IBANCode);
                    kt.RefTotblTeilnehmerKTO = person;
                    kt.SEPAMandatsReferenz = K3Daten.HelperClassStreamHelper.CreateSEPAMandatsReferenz(person);
                    kt.SEPAMandatsReferenzCreatedOn = DateTime.Today;
                    kt.repGuid = K3Daten.streamHelper.getGuid();
                    kt.Save();
                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.KontoDaten, K3Daten.replikationsStatus.repStatus.New, kt.repGuid, null);
                }

                // The new person is added to xpTeilnehmerIntern in centralTempDataStore, and then
                // becomes the processed person.
                K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Add(person);
                zuVerarbeitendePerson = person;
                // anmelderDatenDatenbankSatz is what later persons of the same registration
                // reference as their parent. In a multi-person registration only an entry signed
                // as parent takes that role.
                if (!multiPersonAnmeldung || Anmeldung.hasBeenSignedAsParent)
                    anmelderDatenDatenbankSatz = person;

                // The collective-invoice question is asked only for dependent persons, when the
                // caller requests it and the checkbox is enabled. The wait form is closed first,
                // and the answer sets chkSammelrechnung.
                if (eltern != null && sammelrechnungAbfragen && chkSammelrechnung.Enabled)
                {
                    if (splashScreenManager2.IsSplashFormVisible)
                        splashScreenManager2.CloseWaitForm();
                    chkSammelrechnung.Checked = DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Sammelrechnungsoptionaktivieren, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes;
                }
            }
            finally
            {
                if (splashScreenManager2.IsSplashFormVisible)
                    splashScreenManager2.CloseWaitForm();
            }
        }

        /// <summary>
        /// The registration's telephone, e-mail or mobile for the first contact type of that kind;
        /// empty for every other type.
        /// </summary>
        private string kontaktInhalt(string art, System.Collections.Generic.List<string> gefuellt)
        {
            // The three lists are tried in a fixed order: phone, then e-mail, then mobile. A type
            // found in several lists counts as phone. Unrecognised types and kinds already in
            // gefuellt get an empty string, and null registration values become empty as well.
            K3Daten.globaleWerte werte = K3Daten.globaleWerte.Instance();
            string kind = werte.vergleichsListenTelefon.Contains(art) ? "Telefon"
                : werte.vergleichsListeEmails.Contains(art) ? "eMail"
                : werte.vergleichsListenMobilTelefon.Contains(art) ? "Mobil" : null;
            if (kind == null || gefuellt.Contains(kind))
                return string.Empty;
            gefuellt.Add(kind);
            if (kind == "Telefon")
                return Anmeldung.Telefon ?? string.Empty;
            if (kind == "eMail")
                return Anmeldung.Email ?? string.Empty;
            return Anmeldung.Handy ?? string.Empty;
        }

        /// <summary>
        /// The checked entries of the list, each followed by ';' (the format of the stored
        /// newsletter and characteristics fields).
        /// </summary>
        private static string angehakteWerte(DevExpress.XtraEditors.CheckedListBoxControl liste)
        {
            // Builds the string by concatenation. The result is empty when nothing is checked.
            // Example: checked items A and C give "A;C;".
            string werte = string.Empty;
            for (int i = 0; i < liste.Items.Count; i++)
            {
                if (liste.Items[i].CheckState == CheckState.Checked)
                    werte += liste.Items[i].Value + ";";
            }
            return werte;
        }

        /// <summary>
        /// Edits the address of the registration before it is taken over.
        /// </summary>
        private void lblAdressenUeberarbeiten_Click(object sender, EventArgs e)
        {
            // A temporary address built from the registration fills the dialog. On OK only the
            // registration fields take the edited values; on cancel nothing changes and the memo
            // is not refreshed.
            if (Anmeldung == null)
                return;
            K3Daten.tblAdresse adresse = new K3Daten.tblAdresse()
            {
                Strasse = Anmeldung.Strasse,
                Hausnummer = Anmeldung.Hausnummer,
                PLZ = Anmeldung.PLZ,
                Ort = Anmeldung.Wohnort,
                Landeskennzeichen = Anmeldung.Landeskennzeichen
            };
            using (MITETOR.ParticipantsExtensions.frmAdress frmadr = new MITETOR.ParticipantsExtensions.frmAdress())
            {
                // The country code setting from PropertiesClass is passed as an int, together with
                // the Adressart table.
                frmadr.initForm(adresse, K3Daten.globaleWerte.Instance().dsLegacy.Tables["Adressart"], false, (int)PropertiesClass.Landeskennzeichen);
                if (frmadr.ShowDialog(this) != DialogResult.OK)
                    return;
                Anmeldung.Strasse = frmadr.tbladresse.Strasse;
                Anmeldung.Hausnummer = frmadr.tbladresse.Hausnummer;
                Anmeldung.PLZ = frmadr.tbladresse.PLZ;
                Anmeldung.Wohnort = frmadr.tbladresse.Ort;
                Anmeldung.Landeskennzeichen = frmadr.tbladresse.Landeskennzeichen;
            }
            anmeldungsDatenAnzeigen();
        }

        /// <summary>
        /// Chooses per contact detail between the registration's and the stored value.
        /// </summary>
        private void lblAbweichendenKontaktVerarbeiten_Click(object sender, EventArgs e)
        {
            if (Anmeldung == null)
                return;
            // The dialog receives the registration's contacts together with ausgewaehlteDoublette,
            // which is null after a new duplicate search. On OK all three contact values are
            // replaced by the dialog's choice.
            using (MITETOR.helperForms.webAnmeldungKontaktDetails kontakte = new MITETOR.helperForms.webAnmeldungKontaktDetails())
            {
                kontakte.loadForm(Anmeldung.Email, Anmeldung.Telefon, Anmeldung.Handy, ausgewaehlteDoublette);
                if (kontakte.ShowDialog(this) != DialogResult.OK)
                    return;
                Anmeldung.Email = kontakte.eMailAdresse;
                Anmeldung.Telefon = kontakte.Telefonnummer;
                Anmeldung.Handy = kontakte.HandyNummer;
            }
            anmeldungsDatenAnzeigen();
        }

        /// <summary>
        /// Edits the bank account of the registration before it is taken over.
        /// </summary>
        private void labelControlKontodaten_Click(object sender, EventArgs e)
        {
            if (Anmeldung == null)
                return;
            // The dialog is prefilled with all six bank fields of the registration. On OK every
            // one of them is replaced, so a field cleared in the dialog becomes empty in the
            // registration.
            using (MITETOR.bankAccountForWeb konto = new MITETOR.bankAccountForWeb())
            {
                konto.initForm(Anmeldung.Konto, Anmeldung.Blz, Anmeldung.IBAN, Anmeldung.BIC, Anmeldung.Bank, Anmeldung.KontoInhaber);
                if (konto.ShowDialog(this) != DialogResult.OK)
                    return;
                Anmeldung.Konto = konto.kto;
                Anmeldung.Blz = konto.blz;
                Anmeldung.IBAN = konto.iban;
                Anmeldung.BIC = konto.bic;
                Anmeldung.Bank = konto.institut;
                Anmeldung.KontoInhaber = konto.inhaber;
            }
            anmeldungsDatenAnzeigen();
        }

        /// <summary>
        /// Writes address, contact and bank data of the registration into the memo.
        /// </summary>
        private void anmeldungsDatenAnzeigen()
        {
            // Lines in the memo: street and house number, then postcode and town, then the three
            // contacts, a separator, and the bank fields. Callers check Anmeldung for null before
            // calling.
            memoAdresseUndKontakt.Text = string.Format("{0} {1}\r\n{2} {3}\r\nKontaktdetails:\r\nTelefon: {4}\r\n eMail: {5}\r\nMobil: {6}\r\n----------------------------\r\n\r\nKonto  : {7}\r\nBLZ    : {8}\r\nIBAN   : {9}\r\nBIC    : {10}\r\nInhaber: {11}\r\nBank   : {12}\r\n",
                Anmeldung.Strasse, Anmeldung.Hausnummer, Anmeldung.PLZ, Anmeldung.Wohnort, Anmeldung.Telefon, Anmeldung.Email, Anmeldung.Handy,
                Anmeldung.Konto, Anmeldung.Blz, Anmeldung.IBAN, Anmeldung.BIC, Anmeldung.KontoInhaber, Anmeldung.Bank);
        }

        /// <summary>
        /// Takes a corrected first name into the registration and searches the duplicates again.
        /// </summary>
        private void lblTakeChangeVorname_Click(object sender, EventArgs e)
        {
            // Only the edited first name is written back, and then the candidates are searched
            // again with the new name.
            if (Anmeldung == null)
                return;
            Anmeldung.Vorname = txtVorname.Text;
            doublettenNeuSuchen();
        }

        /// <summary>
        /// Takes the corrected last name into the registration and searches the duplicates again,
        /// in the same way as for the first name.
        /// </summary>
        private void lblTakeChangedNachname_Click(object sender, EventArgs e)
        {
            if (Anmeldung == null)
                return;
            Anmeldung.Nachname = txtNachname.Text;
            doublettenNeuSuchen();
        }

        /// <summary>
        /// Clears the chosen duplicate and reruns check with name and birthday. The group is
        /// expanded only when candidates are found. Because btnCommitPersons branches on RowCount,
        /// an empty result means the commit creates a new person directly.
        /// </summary>
        private void doublettenNeuSuchen()
        {
            ausgewaehlteDoublette = null;
            dGVDoublettenTeilnehmer.DataSource = check(Anmeldung.Vorname, Anmeldung.Nachname, Anmeldung.Geburtsdatum);
            dGVDoublettenTeilnehmer.RefreshDataSource();
            layoutControlGroupMoeglicheDoublette.Expanded = gridViewTeilnehmerDoubletten.RowCount > 0;
        }

        /// <summary>
        /// Edits newsletters and characteristics for a person not yet in the address book; they are
        /// stored with the new entry.
        /// </summary>
        private void btnQualifizierungsdaten_Click(object sender, EventArgs e)
        {
            // The dialog is prefilled from the checked list items, and loadForm gets null because
            // there is no stored person. On OK the results go into NewsletterString and
            // zusatzCharakteristikaString before loadAdditionalInformationFromDoublette(null)
            // runs. A cancel skips both.
            using (MITETOR.helperForms.qualifyingProvider qualifizierung = new MITETOR.helperForms.qualifyingProvider())
            {
                qualifizierung.NewsletterString = angehakteWerte(lstNewsletter);
                qualifizierung.zusatzCharakteristikaString = angehakteWerte(lstZusatzKategorien);
                qualifizierung.loadForm(null);
                if (qualifizierung.ShowDialog(this) != DialogResult.OK)
                    return;
                NewsletterString = qualifizierung.getNewsletter();
                zusatzCharakteristikaString = qualifizierung.getCharakteristika();
            }
            loadAdditionalInformationFromDoublette(null);
        }

        /// <summary>
        /// Clicking a candidate copies its newsletter and characteristic strings into the form's
        /// fields and sets doubletteClicked. A click with no focused row changes nothing.
        /// </summary>
        private void gridViewTeilnehmerDoubletten_Click(object sender, EventArgs e)
        {
            K3Daten.tblTeilnehmer doubletteTN = (K3Daten.tblTeilnehmer)gridViewTeilnehmerDoubletten.GetFocusedRow();
            if (doubletteTN == null) return;
            newsletterEintraege = doubletteTN.NewsletterEintraege;
            zusatzCharakter = doubletteTN.MultiplikatorBeschreibung;
            doubletteClicked = true;
        }


        #endregion

        /// <summary>
        /// Plain wrapper around _InaktiveDatensaetzeVorhanden with no checks in either accessor.
        /// </summary>
        public bool inaktiveDatensaetzeVorhanden
        {
            get
            {
                return _InaktiveDatensaetzeVorhanden;
            }
            set
            {
                _InaktiveDatensaetzeVorhanden = value;
            }
        }

        private void btnGetLostData_Click(object sender, EventArgs e)
        {

        }
    }



}
