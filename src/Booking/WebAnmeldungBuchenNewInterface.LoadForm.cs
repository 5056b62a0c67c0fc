/*
 * Loads a web registration form into the booking control. The form is split into one or more
 * entries and shown in a list, and each picked entry fills the address, payment, newsletter,
 * category, relation and course fields. The form-level loadForm converts the form and binds the
 * list under the selectedIndexChange guard. It loads the entry at once when there is only one;
 * otherwise the user double-clicks an entry. Loading an entry marks its record as loaded by the
 * current user, resets static booking state in BookingMethods and looks up possible duplicates
 * among the cached participants. The payment combo's change handler writes the chosen method back
 * to the entry and to BookingMethods; zahlArtReload silences it while the code sets a selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MITETOR;
using MITETOR.classes;
using K3Daten;
using K3Daten.Data;
using KursOrganizer;
using Datenbank.Login;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Layout;
using System.Data;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraPrinting;

namespace MITETOR.Booking
{
    public partial class WebAnmeldungBuchenNewInterface : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set while the entry list is refilled and rebound, so
        /// lstWebAnmeldungsliste_SelectedIndexChanged ignores the selection moves this causes.
        /// </summary>
        public bool selectedIndexChange { get; set; }



        /// <summary>
        /// Entry point for a whole form. With exactly one entry, anmelderDatenDatenbankSatz is
        /// cleared first so that entry loads as the main address-book entry, and the data fields
        /// are enabled at once. With several entries, the data fields stay disabled until an entry
        /// is picked from the list.
        /// </summary>
        public void loadForm(tblAnmeldeformular Anmeldung)
        {
            selectedIndexChange = true;
            this.Anmeldungskonverter(Anmeldung);

            // Relation choices come from the first column of the legacy Relation table, and the
            // text is blanked so that no relation is preselected.
            cbRelationText.Properties.Items.Clear();
            foreach (DataRow dr in globalWerte.dsLegacy.Tables["Relation"].Rows)
            {
                cbRelationText.Properties.Items.Add(dr[0].ToString());
            }
            cbRelationText.Text = "";


            lstWebAnmeldungsliste.DataSource = webanmeldungenList;

            selectedIndexChange = false;

            if (webanmeldungenList.Count == 1)
            {
                K3Daten.webanmeldung anmeldung = webanmeldungenList[0];

                anmelderDatenDatenbankSatz = null;
                loadForm(anmeldung);
                layoutControlGroupDatenFeld.Enabled = true;
                chkHaupteintrag.Checked = true;
                cbRelationText.ResetText();
                cbRelationText.Enabled = false;
                chkHaupteintrag.Enabled = false;
                cbRelationText.Enabled = false;
                btnCommitPersons.Enabled = true;
                layoutControlGroupTeilnehmerDaten.Enabled = true;
                labelControl1.Text = "<b>Anweisung:</b></br></br>Bitte verarbeiten Sie die Adressbuchdaten.</br>Wählen Sie evtl. einen Doubletteneintrag.</br>Klicken Sie anschließend auf: Daten übernehmen | anlegen";
            }
            else
            {
                layoutControlGroupDatenFeld.Enabled = false;
                labelControl1.Text = "<b>Anweisung:</b></br></br>Bitte wählen Sie den Eintrag aus, der als Haupteintrag, z.B. als Rechnungsempfänger im Adressbuch erscheinen soll.";
            }
            // This runs after any single-entry load above, which clears and refills txtKurs. That
            // way the form's own course or tariff ends up in the box and in the parent's title.
            // For a tariff, the date parts of the format stay empty.
            if (!(Anmeldung.GuidKurs == null))
            {
                tblKursTimelineMainEntry kurs = dbLookUp.getMaintimelineByGuid(Anmeldung.GuidKurs, XpoDefault.Session);


                if (kurs != null)
                {
                    txtKurs.Tag = kurs;
                    txtKurs.Text = string.Format("{0} - {1}({2} - {3})", kurs.Kursnummer, kurs.Kursname, kurs.StartTime.Date.ToShortDateString(), kurs.getRealLastDate.ToShortDateString());

                    this.Parent.Text = "Webanmeldungen - " + txtKurs.Text;
                }
            }
            else if (Anmeldung.isTarifBuchung)
            {
                tblMitgliedschaft tarif = dbLookUp.getMitgliedschaftByRepID(Anmeldung.tarifGuidID, XpoDefault.Session);

                txtKurs.Tag = tarif;
                txtKurs.Text = string.Format("{0} - {1}({2} - {3})", tarif.Description, "", "", "");
                this.Parent.Text = "Webanmeldungen - " + txtKurs.Text;
            }
            // When the form books several related people, the entry is forced to be a main entry
            // with no relation text, overriding what the single-entry load set.
            if (multiAnmeldungForRelations)
            {
                {
                    chkHaupteintrag.Checked = true;
                    chkHaupteintrag.Enabled = false;
                    cbRelationText.ResetText();
                    cbRelationText.Enabled = false;
                }
            }
        }


        public void loadForm(K3Daten.webanmeldung _Anmeldung, Session _ses)
        {
            loadForm(_Anmeldung);
        }




        /// <summary>
        /// Loads one entry into the fields. The order matters: the legacy lists are refilled before
        /// their check states are set, and the relation, name and course fields are reset before
        /// they are filled, so nothing from the previously loaded entry stays behind.
        /// </summary>
        public void loadForm(K3Daten.webanmeldung _Anmeldung)
        {


            // The control's web session is used for the save retry and for the query of stale
            // entries below.
            this.ses = WebSession;
            this.Anmeldung = _Anmeldung;
            // Clears any external account that an earlier booking left in the static
            // BookingMethods fields.
            K3Daten.BookingMethods.boolNutzeExternesKonto = false;
            K3Daten.BookingMethods.externesKonto = null;

            // Marks the record as opened by the current user at the current time. The stale-entry
            // query below compares against this timestamp, so the entry just loaded never counts
            // as stale itself.
            Anmeldung.Datensatz.anmeldungGeladen = true;
            Anmeldung.Datensatz.anmeldungGeladenVon = Datenbank.Login.frm_login.Instance().User;
            Anmeldung.Datensatz.AnmeldungverarbeitetAm = DateTime.Now;
            // If the first save throws, the session connection is closed and the save is tried
            // once more; a second failure propagates to the caller.
            try
            {
                Anmeldung.Datensatz.Save();
            }
            catch (Exception)
            {
                ses.Connection.Close();
                Anmeldung.Datensatz.Save();
            }

            anzahlAnmeldungen = webanmeldungenList.Count();
            XPQuery<tblAnmeldeformular> _xpWebanmeldungen = new XPQuery<tblAnmeldeformular>(ses);
            // Counts records that were opened but never processed, with an opening time more than
            // 30 minutes ago. Example: an entry opened at 10:00 and still unprocessed at 10:31 is
            // counted, and the star button lights up.
            var query = from ent in _xpWebanmeldungen
                        where ent.anmeldungVerarbeitet == false && ent.anmeldungGeladen == true && ent.AnmeldungverarbeitetAm < DateTime.Now.AddMinutes(-30)
                        select ent;
            if (query.Count() > 0)
            {
                inaktiveDatensaetzeVorhanden = true;
                btnGetLostData.Image = MITETOR.Properties.Resources.ActiveStar;
            }
            else
            {
                inaktiveDatensaetzeVorhanden = false;
                btnGetLostData.Image = MITETOR.Properties.Resources.InActiveStar;
            }


            // A file counts only when it is present with a name longer than one character, and
            // never for a registrant signed as parent. btnCommitPersons is enabled either way.
            if (this.Anmeldung.Datei != null && Anmeldung.Dateiname.Length > 1 && !Anmeldung.hasBeenSignedAsParent)
            {
                chkDokumentOderFamilienpass.Checked = true;
                btnShowDoc.Enabled = true;
                btnCommitPersons.Enabled = true;
            }
            else
            {
                chkDokumentOderFamilienpass.Checked = false;
                btnShowDoc.Enabled = false;
                btnCommitPersons.Enabled = true;
            }

            if (this.Anmeldung.DateiZusatz != null && Anmeldung.DateinameZusatz.Length > 1)
            {
                chk2Document.Checked = true;
                btn2DocumentBetrachten.Enabled = true;
            }
            else
            {
                chk2Document.Checked = false;
                btn2DocumentBetrachten.Enabled = false;
            }



            // For a customer whose configured name contains a certain text, the registration's own
            // flags can also tick the two document boxes, even when no file is attached.
            if (string.IsNullOrEmpty(PropertiesClass.NameDesKunden) == false)
            {
                if (PropertiesClass.NameDesKunden.ToLower().Contains("musterverein"))
                {
                    if (Anmeldung.Familienpass) chkDokumentOderFamilienpass.Checked = true;
                    if (Anmeldung.AnderesDokument) chk2Document.Checked = true;
                }
            }



            this.SelectedWebanmeldung = _Anmeldung;

            // The price override is reset for each entry, so a previous entry's price choice
            // cannot carry over.
            BookingMethods.overWritePriceDetails = null;
            // Example: an entry with ChoosenAmount 25 and a description gets its course's price
            // model filled, and the price item matching that description is taken as the override.
            // Without a course, amount or description, no price item is selected.
            if (_Anmeldung.ChoosenAmount > 0 && !string.IsNullOrEmpty(_Anmeldung.ChoosenAmountDescription))
            {
                tblKursTimelineMainEntry kurs = null;
                if (!(_Anmeldung.GuidKurs == null))
                {
                    kurs = dbLookUp.getMaintimelineByGuid(_Anmeldung.GuidKurs);
                }
                else
                {
                    kurs = dbLookUp.getMaintimelineByGuid(_Anmeldung.GuidKurs);
                }

                if (kurs != null)
                {
                    BookingMethods.fillPriceModell(kurs.KursIDReftblKursPool, kurs);
                    BookingMethods.overWritePriceDetails = BookingMethods.getSelectedPriceItemLookupAndSetter(_Anmeldung.ChoosenAmountDescription);
                }
                else BookingMethods.getSelectedPriceItem = null;
            }
            else BookingMethods.getSelectedPriceItem = null;





            // Payment choices: if the entry already names a payment method, only the matching
            // global methods are offered. Otherwise the course's or tariff's own methods are
            // offered, filtered by ktoRequired.
            if (!_Anmeldung.IsTarifBuchung)
            {
                if (!string.IsNullOrEmpty(_Anmeldung.Zahlart))
                {
                    cboZahlart.Properties.Items.Clear();
                    // Matching is by substring. Example: for Zahlart "Lastschrift SEPA", a global
                    // method named "Lastschrift" is added, and one named "Rechnung" is not.
                    foreach (paymentItem item in globalPaymentMethods.Instance().PaymentClient.ClientConfiguration)
                    {
                        if (_Anmeldung.Zahlart.Contains(item.NameDesZahlverfahrens))
                        {
                            cboZahlart.Properties.Items.Add(item.NameDesZahlverfahrens);
                            // zahlArtReload is off while the index is set, so
                            // cboZahlart_SelectedIndexChanged returns early. Index 0 stays on the
                            // first method added, even when several match.
                            zahlArtReload = false;
                            cboZahlart.SelectedIndex = 0;
                            zahlArtReload = true;
                        }
                    }
                }
                else
                {
                    tblKursTimelineMainEntry kurs = null;
                    if (!(_Anmeldung.GuidKurs == null))
                    {
                        kurs = dbLookUp.getMaintimelineByGuid(_Anmeldung.GuidKurs);
                    }
                    else
                    {
                        kurs = dbLookUp.getMaintimelineByGuid(_Anmeldung.GuidKurs);
                    }

                    try
                    {
                        // Any failure here, such as no course being found, is swallowed by the
                        // outer catch, which can leave the combo unchanged or only partly filled.
                        PaymentMethodList paymentMethods = kurs.KursIDReftblKursPool.getPaymentMethods(kurs.KursIDReftblKursPool.paymentMethods);
                        cboZahlart.Properties.Items.Clear();
                        foreach (paymentItem item in paymentMethods.ClientConfiguration)
                        {
                            // When ktoRequired is false, only methods that need no bank account
                            // are offered; when it is true, every method of the course is offered.
                            if (ktoRequired == false)
                            {
                                try
                                {
                                    if (item.KontoRequired == false)
                                        cboZahlart.Properties.Items.Add(item.NameDesZahlverfahrens);
                                }
                                catch { }
                            }
                            else
                            {
                                try
                                {
                                    cboZahlart.Properties.Items.Add(item.NameDesZahlverfahrens);
                                }
                                catch { }
                            }
                        }
                    }
                    catch { }
                }
            }
            else
            {
                // The tariff branch applies the same ktoRequired filter to the tariff's methods.
                // It has no outer catch, so failures in the lookup propagate.
                tblMitgliedschaft tarif = dbLookUp.getMitgliedschaftByRepID(_Anmeldung.TarifGuidID, XpoDefault.Session);
                PaymentMethodList paymentMethods = tarif.getPaymentMethods(tarif.paymentMethods);
                cboZahlart.Properties.Items.Clear();
                foreach (paymentItem item in paymentMethods.ClientConfiguration)
                {
                    if (ktoRequired == false)
                    {
                        try
                        {
                            if (item.KontoRequired == false)
                                cboZahlart.Properties.Items.Add(item.NameDesZahlverfahrens);
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            cboZahlart.Properties.Items.Add(item.NameDesZahlverfahrens);
                        }
                        catch { }
                    }
                }
            }


            // The dock panel with the registrant's message and risk text is shown only when there
            // is a message; otherwise it is hidden and cleared.
            if (!string.IsNullOrEmpty(Anmeldung.Mitteilung))
            {
                btnShowMitteilung.Image = MITETOR.Properties.Resources.ActiveStar;
                memoMitteilung.Text = string.Format("{0}\r\nRISIKEN:\r\n{1}", Anmeldung.Mitteilung, Anmeldung.Risikentextbox);
                dockPanel1.Visibility = DockVisibility.Visible;
            }
            else
            {

                btnShowMitteilung.Image = MITETOR.Properties.Resources.InActiveStar;
                memoMitteilung.ResetText();
                dockPanel1.Visibility = DockVisibility.Hidden;
            }


            // This has to run before the newsletter and category check states are set, because it
            // clears and refills both lists.
            loadLegacyData();


            // A newsletter opt-in ticks only the first newsletter item. Without an opt-in, every
            // item is unticked. The list stays enabled in both cases.
            if (Anmeldung.Newsletter)
            {
                if (lstNewsletter.Items.Count > 0)
                {
                    lstNewsletter.Items[0].CheckState = CheckState.Checked;
                }
                lstNewsletter.Enabled = true;
            }
            else
            {
                for (int i = 0; i < lstNewsletter.Items.Count; i++)
                {
                    lstNewsletter.Items[i].CheckState = CheckState.Unchecked;
                }
                lstNewsletter.Enabled = true;
            }

            // Exactly one category is ticked: the one whose value equals Sonderfeld1. Registrants
            // signed as parent get no category.
            if (string.IsNullOrEmpty(Anmeldung.Sonderfeld1) == false && !Anmeldung.hasBeenSignedAsParent)
            {
                for (int i = 0; i < lstZusatzKategorien.Items.Count; i++)
                {
                    if (Anmeldung.Sonderfeld1 == lstZusatzKategorien.Items[i].Value.ToString())
                        lstZusatzKategorien.Items[i].CheckState = CheckState.Checked;
                    else lstZusatzKategorien.Items[i].CheckState = CheckState.Unchecked;
                }
            }
            else
            {
                for (int i = 0; i < lstZusatzKategorien.Items.Count; i++)
                {
                    lstZusatzKategorien.Items[i].CheckState = CheckState.Unchecked;
                }
            }


            // When a main address-book entry already exists, this person becomes a relation of it.
            // For a company main entry, the relation containing "angestell" is preselected, and
            // the last such item wins if there are several; otherwise the first relation is
            // preselected.
            if (anmelderDatenDatenbankSatz != null)
            {
                cbRelationText.Enabled = true;
                chkHaupteintrag.Enabled = true;
                chkHaupteintrag.Checked = false;
                if (anmelderDatenDatenbankSatz.isFirmenEintrag)
                {
                    foreach (object item in this.cbRelationText.Properties.Items)
                    {
                        if (item.ToString().ToLower().Contains("angestell"))
                        {
                            cbRelationText.SelectedItem = item;
                        }

                    }
                }
                else
                {
                    if (cbRelationText.Properties.Items.Count > 0) cbRelationText.SelectedIndex = 0;
                }
            }
            else
            {
                // Without an existing main entry, this person must be the main entry, so the
                // relation choice is locked and empty.
                chkHaupteintrag.Checked = true;
                chkHaupteintrag.Enabled = false;
                cbRelationText.Text = string.Empty;
                cbRelationText.Enabled = false;
            }



            // Booking and cancelling are disabled anew for every loaded entry, whatever state the
            // previous entry left them in.
            btnBuchen.Enabled = false;
            btnAbbrechen.Enabled = false;



            txtFirmenname.Text = Anmeldung.AnmelderCompanyName;
            txtNachname.Text = Anmeldung.Nachname;
            txtVorname.Text = Anmeldung.Vorname;
            layoutControlGroupTeilnehmerDaten.Enabled = true;
            // A company registrant signed as parent is entered by company name only, so the
            // personal name fields are cleared and locked. Otherwise the company field is cleared
            // and locked.
            if (!string.IsNullOrEmpty(Anmeldung.AnmelderCompanyName) && Anmeldung.hasBeenSignedAsParent)
            {
                txtNachname.Enabled = false;
                txtVorname.Enabled = false;
                txtFirmenname.Enabled = true;
                txtVorname.ResetText();
                txtNachname.ResetText();
            }
            else
            {
                txtNachname.Enabled = true;
                txtVorname.Enabled = true;
                txtFirmenname.Enabled = false;
                txtFirmenname.ResetText();
            }


            // The previous duplicate choice and course display are cleared before the current
            // entry's course or tariff is filled in.
            ausgewaehlteDoublette = null;
            txtKurs.Tag = null;
            txtKurs.Text = string.Empty;

            // For a course, the calculated fields are refreshed before the end date is read for
            // the display text; the box shows "number - name(start - end)".
            if (!_Anmeldung.IsTarifBuchung)
            {
                tblKursTimelineMainEntry kurs = dbLookUp.getMaintimelineByGuid(Anmeldung.GuidKurs, XpoDefault.Session);
                if (kurs != null)
                {
                    kurs.updateCalculatedFields();
                    txtKurs.Tag = kurs;
                    txtKurs.Text = string.Format("{0} - {1}({2} - {3})", kurs.Kursnummer, kurs.Kursname, kurs.StartTime.Date.ToShortDateString(), kurs.getRealLastDate.ToShortDateString());

                    this.Parent.Text = "Webanmeldungen - " + txtKurs.Text;
                }




            }
            else
            {
                tblMitgliedschaft tarif = dbLookUp.getMitgliedschaftByRepID(_Anmeldung.TarifGuidID, XpoDefault.Session);
                txtKurs.Tag = tarif;
                txtKurs.Text = tarif.Description;
                this.Parent.Text = "Webbuchung Tarif: " + txtKurs.Text;
            }

            dateBirthday.DateTime = Anmeldung.Geburtsdatum;



            // Unbinding and refreshing first makes the grid drop the previous entry's duplicates
            // before the new matches are bound.
            this.dGVDoublettenTeilnehmer.DataSource = null;
            dGVDoublettenTeilnehmer.RefreshDataSource();
            this.dGVDoublettenTeilnehmer.DataSource = check(Anmeldung.Vorname, Anmeldung.Nachname, Anmeldung.Geburtsdatum);
            gridViewTeilnehmerDoubletten.OptionsFind.AllowFindPanel = true;
            gridViewTeilnehmerDoubletten.OptionsFind.AlwaysVisible = false;
            dGVDoublettenTeilnehmer.RefreshDataSource();

            layoutControlGroupMoeglicheDoublette.ExpandButtonVisible = true;
            gridColumnHistorie.Visible = true;

            // The duplicate group opens by itself only when check found at least one candidate.
            if (gridViewTeilnehmerDoubletten.RowCount == 0)
            {
                layoutControlGroupMoeglicheDoublette.Expanded = false;
                dGVDoublettenTeilnehmer.Enabled = true;
            }
            else
            {
                layoutControlGroupMoeglicheDoublette.Expanded = true;
                dGVDoublettenTeilnehmer.Enabled = true;
            }


            // Builds the read-only summary of address, contact and bank data that is shown in
            // memoAdresseUndKontakt.
            string adresse = string.Empty;
            adresse += Anmeldung.Strasse + " " + Anmeldung.Hausnummer + "\r\n";
            adresse += Anmeldung.PLZ + " " + Anmeldung.Wohnort + "\r\n";
            adresse += "Kontaktdetails:\r\n";
            adresse += "Telefon: " + Anmeldung.Telefon + "\r\n ";
            adresse += "eMail: " + Anmeldung.Email + "\r\n";
            adresse += "Mobil: " + Anmeldung.Handy + "\r\n";
            adresse += "----------------------------\r\n\r\n";
            adresse += "Konto  : " + Anmeldung.Konto + "\r\n";
            adresse += "BLZ    : " + Anmeldung.Blz + "\r\n";
            adresse += "IBAN   : " + Anmeldung.IBAN + "\r\n";
            adresse += "BIC    : " + Anmeldung.BIC + "\r\n";
            adresse += "Inhaber: " + Anmeldung.KontoInhaber + "\r\n";
            adresse += "Bank   : " + Anmeldung.Bank + "\r\n";


            // A first name containing "intern", or the global setting, turns the collective
            // invoice off and locks it.
            if (Anmeldung.Vorname.ToLower().Contains("intern"))
            {
                chkSammelrechnung.Checked = false;
                chkSammelrechnung.Enabled = false;
            }
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.deaktiviereSammelrechungInWebanmeldungenKomplett)
            {
                chkSammelrechnung.Checked = false;
                chkSammelrechnung.Enabled = false;
            }

            // A relation text sent with the registration replaces the preselection made above.
            if (string.IsNullOrEmpty(Anmeldung.Beziehungsfeld) == false)
                cbRelationText.Text = Anmeldung.Beziehungsfeld;


            lblAbweichendenKontaktVerarbeiten.Enabled = true;
            lblAdressenUeberarbeiten.Enabled = true;
            memoAdresseUndKontakt.Text = adresse;
            memoEdit1.ResetText();

            // Like the form-level load, this forces a main entry for multi-person relation
            // bookings; it runs last so it overrides the relation setup above.
            if (multiAnmeldungForRelations)
            {
                {
                    chkHaupteintrag.Checked = true;
                    chkHaupteintrag.Enabled = false;
                    cbRelationText.ResetText();
                    cbRelationText.Enabled = false;
                }
            }

            // The group name is carried for multi-person bookings, and is reset to empty when the
            // entry has none.
            if (string.IsNullOrEmpty(Anmeldung.GroupName) == false) GroupNameForMultiPersonBooking = Anmeldung.GroupName;
            else GroupNameForMultiPersonBooking = string.Empty;

            this.Update();
        }



        /// <summary>
        /// Turns the form into this control's list: the same rows the registration overview shows
        /// for it (one per course, or one per attendee plus the registrant).
        /// </summary>
        private void Anmeldungskonverter(tblAnmeldeformular anmeldungsformular)
        {
            // Cleared first, so entries of a previously loaded form do not remain.
            webanmeldungenList.Clear();
            using (MITETOR.helperForms.WebAnmeldungenAnzeigen uebersicht = new MITETOR.helperForms.WebAnmeldungenAnzeigen())
            {
                uebersicht.Anmeldungskonverter(anmeldungsformular);
                foreach (K3Daten.webanmeldung anmeldung in uebersicht.webanmeldungenList)
                    webanmeldungenList.Add(anmeldung);
            }
            // Example: a form with one registrant and two attendees yields three rows, so the form
            // counts as a multi-person registration.
            multiPersonAnmeldung = webanmeldungenList.Count > 1;
        }

        /// <summary>
        /// Fills the newsletter and category lists from the first column of the legacy tables.
        /// </summary>
        private void loadLegacyData()
        {
            // Both lists are cleared before filling, so repeated loads do not duplicate items.
            lstNewsletter.Items.Clear();
            foreach (DataRow row in globalWerte.dsLegacy.Tables["Newsletter"].Rows)
                lstNewsletter.Items.Add(row[0].ToString());
            lstZusatzKategorien.Items.Clear();
            foreach (DataRow row in globalWerte.dsLegacy.Tables["Berufsgruppen"].Rows)
                lstZusatzKategorien.Items.Add(row[0].ToString());
        }

        private void lstWebAnmeldungsliste_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding the list after a booking moves the selection; that is no choice of the user.
            if (selectedIndexChange)
                return;
            // Only webanmeldung items are taken; any other item makes SelectedWebanmeldung null.
            SelectedWebanmeldung = lstWebAnmeldungsliste.SelectedItem as K3Daten.webanmeldung;
        }

        /// <summary>
        /// Loads the picked entry of a form with several entries. While a loaded entry is not yet
        /// entered into the address book, no other entry can be picked.
        /// </summary>
        private void lstWebAnmeldungsliste_DoubleClick(object sender, EventArgs e)
        {
            K3Daten.webanmeldung auswahl = lstWebAnmeldungsliste.SelectedItem as K3Daten.webanmeldung;
            if (auswahl == null)
                return;
            // Switching is refused while the loaded entry belongs to this form, its data fields
            // are enabled and it can still be committed, which means it has not yet been entered.
            if (Anmeldung != null && Anmeldung != auswahl && webanmeldungenList.Contains(Anmeldung) && layoutControlGroupDatenFeld.Enabled && btnCommitPersons.Enabled)
            {
                XtraMessageBox.Show(this, TLS_Personbearbeiten);
                return;
            }
            // After loading, the data fields, commit button and duplicate grid are enabled for the
            // picked entry.
            loadForm(auswahl);
            layoutControlGroupDatenFeld.Enabled = true;
            layoutControlGroupTeilnehmerDaten.Enabled = true;
            btnCommitPersons.Enabled = true;
            dGVDoublettenTeilnehmer.Enabled = true;
            labelControl1.Text = "<b>Anweisung:</b></br></br>Bitte bearbeiten Sie die Adressbuchdaten.</br>Wählen Sie bei Bedarf eine Doublette aus und klicken Sie auf:</br><b>Daten übernehmen | anlegen</b>";
        }

        /// <summary>
        /// The chosen payment method is used for the booking of this registration.
        /// </summary>
        private void cboZahlart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while the code is setting the selection, and when no entry is loaded.
            if (!zahlArtReload || Anmeldung == null)
                return;
            // The name is looked up in the global payment configuration, not in the course's list;
            // a name not found there is ignored.
            paymentItem zahlart = globalPaymentMethods.Instance().PaymentClient.ClientConfiguration.FirstOrDefault(p => p.NameDesZahlverfahrens == cboZahlart.Text);
            if (zahlart == null)
                return;
            // The choice is stored on the entry and in the static BookingMethods fields, and is
            // flagged as externally defined for the later booking.
            Anmeldung.Zahlart = zahlart.NameDesZahlverfahrens;
            BookingMethods.selectedZahlart = zahlart;
            BookingMethods.Zahlungsmethode = zahlart.NameDesZahlverfahrens;
            BookingMethods.boolZahlungsmethodeExternDefiniert = true;
            BookingMethods.ktoRequired = zahlart.KontoRequired;
        }

        public string NewsletterString
        {
            get { return _NewsletterString; }
            set { _NewsletterString = value; }
        }



        public string zusatzCharakteristikaString
        {
            get { return _ZusatzCharakteristikaString; }
            set { _ZusatzCharakteristikaString = value; }
        }



        /// <summary>
        /// Ticks newsletters and categories from a chosen duplicate's stored strings. With null,
        /// the strings from the previous call are reused. Ticking is by exact value.
        /// </summary>
        private void loadAdditionalInformationFromDoublette(tblTeilnehmer teil)
        {
            NewsletterList.Clear();
            zusatzCharakteristikaList.Clear();

            if (!(teil == null))
            {
                NewsletterString = teil.NewsletterEintraege;
                zusatzCharakteristikaString = teil.MultiplikatorBeschreibung;
            }

            NewsletterList = new List<string>(K3Daten.HelperClassStreamHelper.convertToList(NewsletterString));

            for (int i = 0; i < lstNewsletter.Items.Count; i++)
            {
                if (NewsletterList.Contains(lstNewsletter.Items[i].Value.ToString()))
                    lstNewsletter.Items[i].CheckState = CheckState.Checked;
                else lstNewsletter.Items[i].CheckState = CheckState.Unchecked;
            }

            zusatzCharakteristikaList = new List<string>(K3Daten.HelperClassStreamHelper.convertToList(zusatzCharakteristikaString));

            for (int i = 0; i < lstZusatzKategorien.Items.Count; i++)
            {
                if (zusatzCharakteristikaList.Contains(lstZusatzKategorien.Items[i].Value.ToString()))
                    lstZusatzKategorien.Items[i].CheckState = CheckState.Checked;
                else lstZusatzKategorien.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Builds an unsaved collection of possible duplicates from the cached participant list.
        /// Loading is disabled, so the collection holds only the items added here.
        /// </summary>
        private XPCollection<tblTeilnehmer> check(string vorname, string nachname, DateTime birth)
        {
            doubles = new XPCollection<tblTeilnehmer>();
            doubles.LoadingEnabled = false;

            // Company registrants signed as parent, and internal company entries, are also matched
            // by the SoundEX code of the organisation name.
            if ((!string.IsNullOrEmpty(Anmeldung.AnmelderCompanyName) && Anmeldung.hasBeenSignedAsParent) || (Anmeldung.Anrede == "Firma" && vorname == "intern"))
            {
                foreach (tblTeilnehmer item in centralTempDataStore.Instance().xpTeilnehmerIntern)
                {
                    if (HelperClassStreamHelper.SoundEX(Anmeldung.AnmelderCompanyName) == HelperClassStreamHelper.SoundEX(item.OrganisationName))
                    {
                        doubles.Add(item);
                    }
                }
            }
            // Every registration is matched on both last and first name by SoundEX code, so
            // spellings with equal codes count as duplicates.
            foreach (tblTeilnehmer item in centralTempDataStore.Instance().xpTeilnehmerIntern)
            {
                if (HelperClassStreamHelper.SoundEX(nachname) == HelperClassStreamHelper.SoundEX(item.Nachname))
                {
                    if (HelperClassStreamHelper.SoundEX(vorname) == HelperClassStreamHelper.SoundEX(item.Vorname))
                    {
                        doubles.Add(item);
                    }
                }
            }

            return doubles;
        }







        public tblTeilnehmer ausgewaehlteDoublette
        {
            get { return _AusgewaehlteDoublette; }
            set { _AusgewaehlteDoublette = value; }
        }

        public tblTeilnehmer zuVerarbeitendePerson
        {
            get { return _zuVerarbeitendePerson; }
            set { _zuVerarbeitendePerson = value; }
        }

        public K3Daten.webanmeldung SelectedWebanmeldung
        {
            get { return selectedWebanmeldung; }
            set { selectedWebanmeldung = value; }
        }

        /// <summary>
        /// Flips the checked state of the verarbeitet box.
        /// </summary>
        private void DoVerarbeitet()
        {
            if (verarbeitet.Checked)
                verarbeitet.Checked = false;
            else verarbeitet.Checked = true;
        }

        public bool bookingAllowed
        {
            get { return _BookingAllowed; }
            set { _BookingAllowed = value; }
        }

        public bool useRabatt
        {
            get { return _UseRabatt; }
            set { _UseRabatt = value; }
        }
    }
}
