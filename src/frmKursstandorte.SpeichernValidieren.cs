/*
 * Saves course locations and their rooms from the form's controls into the XPO unit of work `uow`,
 * checks the input first, and handles the toolbar, menu and grid events that start these actions.
 * `dataStatus` decides whether `saveOrt` creates or updates a location, and `dataStatusDetail`
 * does the same for rooms in `btnSaveDetail_Click`. The location being worked on comes from the
 * focused row of `gridStandorte` or from `selectedStandort`, and the room from
 * `leDetails.EditValue`. When `nutzeReplikation` is on, each create, change or delete also writes
 * a replication entry keyed by the record's `repGuid`. To open the Participants view, the code
 * sets caller and participant values on the `globaleWerte` singleton, calls `GoTo`, and resets
 * those values right after it returns.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using MITETOR;
using MITETOR.ParticipantsExtensions;
using K3Daten;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class frmKursstandorte : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles the three values of `dataStatus`. `undisclosed` only shows a message. `newMode`
        /// builds a new location from the controls. Any other value writes the controls into the
        /// focused grid row. Both saving paths call `validateNewOrt(false)`, so the room name and
        /// rent checks are not run here.
        /// </summary>
        private void saveOrt()
        {
            if (this.dataStatus == DataStatus.undisclosed)
            {
                XtraMessageBox.Show(this, TLS_EingabeneuerDaten);
            }
            // neuer Datensatz
            else if (this.dataStatus == DataStatus.newMode)
            {
                if (!validateNewOrt(false)) return;

                // Creating the object inside `uow` is what lets the later `CommitChanges` calls
                // persist it.
                tblKursstandorte neuerOrt = new tblKursstandorte(this.uow);

                neuerOrt.ImWebAktiv = this.chkWebAktiv.Checked;

                neuerOrt.Aktiv = this.chkAktiv.Checked;

                neuerOrt.FaxZentrale = this.txtFax.Text;
                neuerOrt.PLZ = this.txtPLZ.Text;
                neuerOrt.Standort = this.txtOrt.Text;
                neuerOrt.Standortkuerzel = this.txtKurzBezeichnung.Text;
                neuerOrt.Standortname = this.txtStandortname.Text;

                neuerOrt.Strasse = this.txtStrasse.Text;
                neuerOrt.TelefonZentrale = this.txtTelefon.Text;
                neuerOrt.STHausnummer = this.txtHausnummer.Text;
                neuerOrt.Landeskennzeichen = this.cboLandeskennzeichen.EditValue.ToString();

                neuerOrt.ZusatzInfo = this.txtZusatzInfo.Text;

                neuerOrt.hasFoodService = this.chkHasFoodService.Checked;
                neuerOrt.isAccomodation = this.chkHasAccomodationServices.Checked;

                neuerOrt.eMailStandort = this.txteMailAdress.Text;
                neuerOrt.webPage = this.txtWebPage.Text;

                // An empty lookup text maps to `undefiniert`. Any other text must exactly match a
                // member name of `kindOfLocation`, because `Enum.Parse` here is case-sensitive and
                // throws `ArgumentException` for an unknown name.
                neuerOrt.LocationsType = String.IsNullOrEmpty(this.lookUpEditlocation.Text) ? tblKursstandorte.kindOfLocation.undefiniert : (tblKursstandorte.kindOfLocation)Enum.Parse(typeof(tblKursstandorte.kindOfLocation), this.lookUpEditlocation.Text);
                
                neuerOrt.RTFBeschreibung = this.RTFTextControl.RtfText;

                neuerOrt.allgemeinesBild = this.picStandort.Image;

                // `Convert.ToInt32` turns a null `EditValue` into 0, so an empty spin edit stores
                // a cancellation period of 0 days.
                neuerOrt.StornierungsfirstInTagenVorKursBeginn = Convert.ToInt32(this.spinEditStornoInTageVorKursbeginn.EditValue);

                // Geocoding runs only when a company name is configured and is not the value
                // compared here; a null name skips it.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.Unternehmensname != null && MITETOR.classes.publicProperties.Instance().PropertiesClass.Unternehmensname != "rzv")
                    MITETOR.classes.geoCoding.geocode(neuerOrt);



                // An organizer address is linked only when one is picked and the tenant allows
                // several organizer addresses or the multi-portal option; in every other case the
                // link is cleared. The key goes through a string to an int ID and is looked up in
                // the same `uow`, so the referenced participant belongs to the same session as the
                // location.
                if (this.leVeranstalter.EditValue != null && (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.ja || MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeMultiPortalOption == true))
                {
                    tblTeilnehmer tn = dbLookUp.getTeilnehmerByID(Convert.ToInt32(this.leVeranstalter.EditValue.ToString()), this.uow);
                    neuerOrt.VeranstalterAdresse = tn;
                }
                else
                    neuerOrt.VeranstalterAdresse = null;

                    // Writes the three text controls into the field set of the editing language.
                    // With multi-language support off, or German chosen, the base fields are used;
                    // English, French and Italian use the EN, FR and IT fields. Any other language
                    // value writes none of these text fields.
                    if (!K3Daten.languageChoise.useMultiLanguageSupport || K3Daten.languageChoise.ChoosenLanguageForEditingLocations == languageChoise.languages.german)
                    {
                        neuerOrt.NotizMemo = this.memoStandort.Text;
                        neuerOrt.Zusatzbeschreibung = this.txtBausteineLocation.Text;
                        neuerOrt.Textbaustein2 = this.txtBausteinLocation2.Text;
                    }
                    else if (K3Daten.languageChoise.ChoosenLanguageForEditingLocations == languageChoise.languages.english)
                    {
                        neuerOrt.NotizMemoEN = this.memoStandort.Text;
                        neuerOrt.ZusatzbeschreibungEN = this.txtBausteineLocation.Text;
                        neuerOrt.Textbaustein2EN = this.txtBausteinLocation2.Text;
                    }
                    else if (K3Daten.languageChoise.ChoosenLanguageForEditingLocations == languageChoise.languages.french)
                    {
                        neuerOrt.NotizMemoFR = this.memoStandort.Text;
                        neuerOrt.ZusatzbeschreibungFR = this.txtBausteineLocation.Text;
                        neuerOrt.Textbaustein2FR = this.txtBausteinLocation2.Text;
                    }
                    else if (K3Daten.languageChoise.ChoosenLanguageForEditingLocations == languageChoise.languages.italian)
                    {
                        neuerOrt.NotizMemoIT = this.memoStandort.Text;
                        neuerOrt.ZusatzbeschreibungIT = this.txtBausteineLocation.Text;
                        neuerOrt.Textbaustein2IT = this.txtBausteinLocation2.Text;
                    }

                    // Adding the new location to `xpStandorte` makes it a row the focus loop below
                    // can find in `gridStandorte`.
                    this.xpStandorte.Add(neuerOrt);

                    // A new location gets a fresh `repGuid` before the `anlegen` entry is
                    // recorded, so the entry and the record carry the same key; the edit path
                    // reuses the stored guid.
                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    {
                        neuerOrt.repGuid = K3Daten.streamHelper.getGuid();
                        K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.kursstandorte, replikationsStatus.repStatus.anlegen, neuerOrt.repGuid);
                    }

                    // `information` is a shared object, so it is cleared first to leave only the
                    // region chosen now. When no region is chosen, `gl` is null and that null is
                    // still added.
                    this.information.Data.Clear();
                    gebietsLocations gl = (gebietsLocations)this.leGebiete.Properties.GetDataSourceRowByKeyValue(this.leGebiete.EditValue);
                    this.information.Data.Add(gl);

                    neuerOrt.setRegionInformation(this.information);

                    // Copies the region's colour into `colorEdit1`, which `btnSaveDetail_Click`
                    // saves as the room colour `RaumFarbe`.
                    if(gl != null)
                    {
                        colorEdit1.Color = gl.colorCode;
                    }
                    neuerOrt.Save(); 
                    this.uow.CommitChanges();

                    this.selectedStandort = neuerOrt;

                    // Finds the new location by object reference in the grid and focuses it. If no
                    // row matches, the focus stays where it was.
                    for (int i = 0; i < this.gridStandorte.RowCount; i++)
                    {
                        tblKursstandorte row = (tblKursstandorte)this.gridStandorte.GetRow(i);

                        if (row == this.selectedStandort)
                        {
                            this.gridStandorte.FocusedRowHandle = i;
                            break;
                        }
                    }

                    // Switching to `editMode` makes the next save update this record instead of
                    // creating a second one.
                    this.dataStatus = DataStatus.editMode;
                    this.uow.CommitChanges();

                    // Rooms are unlocked only once the location exists, because each room stores a
                    // reference to its location.
                    unlockRaeume();

                    XtraMessageBox.Show(this, TLS_Rauemeanlegen);

            }
            // Edit des Datensatzes
            else
            {

                if (!validateNewOrt(false)) return;

                // The record updated is whatever row has focus in `gridStandorte`, not
                // `selectedStandort`.
                tblKursstandorte editOrt = (tblKursstandorte)this.gridStandorte.GetRow(this.gridStandorte.FocusedRowHandle);

                editOrt.ImWebAktiv = this.chkWebAktiv.Checked;
                editOrt.FaxZentrale = this.txtFax.Text;
                // Only the edit path writes `Infos`. The same `memoEdit1` text also goes into a
                // room's `Merkmal3` in `btnSaveDetail_Click`.
                editOrt.Infos = this.memoEdit1.Text;
                editOrt.PLZ = this.txtPLZ.Text;
                editOrt.Standort = this.txtOrt.Text;
                editOrt.Standortkuerzel = this.txtKurzBezeichnung.Text;
                editOrt.Standortname = this.txtStandortname.Text;
                editOrt.Strasse = this.txtStrasse.Text;
                editOrt.TelefonZentrale = this.txtTelefon.Text;
                editOrt.STHausnummer = this.txtHausnummer.Text;
                editOrt.Aktiv = this.chkAktiv.Checked;
                editOrt.allgemeinesBild = this.picStandort.Image;
                editOrt.Landeskennzeichen = this.cboLandeskennzeichen.EditValue.ToString();

                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.Unternehmensname != null && MITETOR.classes.publicProperties.Instance().PropertiesClass.Unternehmensname != "rzv")
                    MITETOR.classes.geoCoding.geocode(editOrt);

                // With coordinate release enabled, the values in the two calc edits take priority
                // over the geocoding result. After both checks the stored coordinates always equal
                // the field values. For example, if geocoding gives 8.5/47.3 and the fields show
                // 8.6/47.3, then 8.6/47.3 is stored.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeFreigabeVonGEOKoordinatenInDerStandortVerwaltung)
                {
                    if (editOrt.longitude == 0 && editOrt.latitude == 0)
                    {
                        editOrt.longitude = Convert.ToDouble(this.calcEditLongitude.EditValue);
                        editOrt.latitude = Convert.ToDouble(this.calcEditLatitude.EditValue);
                    }
                    if (editOrt.longitude != Convert.ToDouble(this.calcEditLongitude.EditValue) || editOrt.latitude != Convert.ToDouble(this.calcEditLatitude.EditValue))
                    {
                        editOrt.longitude = Convert.ToDouble(this.calcEditLongitude.EditValue);
                        editOrt.latitude = Convert.ToDouble(this.calcEditLatitude.EditValue);
                    }
                }

                editOrt.hasFoodService = this.chkHasFoodService.Checked;
                editOrt.isAccomodation = this.chkHasAccomodationServices.Checked;

                editOrt.eMailStandort = this.txteMailAdress.Text;
                editOrt.webPage = this.txtWebPage.Text;

                editOrt.LocationsType = String.IsNullOrEmpty(this.lookUpEditlocation.Text) ? tblKursstandorte.kindOfLocation.undefiniert : (tblKursstandorte.kindOfLocation)Enum.Parse(typeof(tblKursstandorte.kindOfLocation), this.lookUpEditlocation.Text);

                editOrt.RTFBeschreibung = this.RTFTextControl.RtfText;

                editOrt.StornierungsfirstInTagenVorKursBeginn = Convert.ToInt32(this.spinEditStornoInTageVorKursbeginn.EditValue);


                if (this.leVeranstalter.EditValue != null && (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.ja || MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeMultiPortalOption == true))
                {
                    tblTeilnehmer tn = dbLookUp.getTeilnehmerByID(Convert.ToInt32(this.leVeranstalter.EditValue.ToString()), this.uow);
                    editOrt.VeranstalterAdresse = tn;
                }
                else
                    editOrt.VeranstalterAdresse = null;

                if (!K3Daten.languageChoise.useMultiLanguageSupport || K3Daten.languageChoise.ChoosenLanguageForEditingLocations == languageChoise.languages.german)
                {
                    editOrt.NotizMemo = this.memoStandort.Text;
                    editOrt.Zusatzbeschreibung = this.txtBausteineLocation.Text;
                    editOrt.Textbaustein2 = this.txtBausteinLocation2.Text;
                }
                else if (K3Daten.languageChoise.ChoosenLanguageForEditingLocations == languageChoise.languages.english)
                {
                    editOrt.NotizMemoEN = this.memoStandort.Text;
                    editOrt.ZusatzbeschreibungEN = this.txtBausteineLocation.Text;
                    editOrt.Textbaustein2EN = this.txtBausteinLocation2.Text;
                }
                else if (K3Daten.languageChoise.ChoosenLanguageForEditingLocations == languageChoise.languages.french)
                {
                    editOrt.NotizMemoFR = this.memoStandort.Text;
                    editOrt.ZusatzbeschreibungFR = this.txtBausteineLocation.Text;
                    editOrt.Textbaustein2FR = this.txtBausteinLocation2.Text;
                }
                else if (K3Daten.languageChoise.ChoosenLanguageForEditingLocations == languageChoise.languages.italian)
                {
                    editOrt.NotizMemoIT = this.memoStandort.Text;
                    editOrt.ZusatzbeschreibungIT = this.txtBausteineLocation.Text;
                    editOrt.Textbaustein2IT = this.txtBausteinLocation2.Text;
                }

                // A change is recorded under the guid assigned when the location was created.
                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.kursstandorte, replikationsStatus.repStatus.aendern, editOrt.repGuid);
                }

                // Passes the region again as in the create path, but here the region colour is not
                // copied into `colorEdit1`.
                this.information.Data.Clear();
                gebietsLocations gl = (gebietsLocations)this.leGebiete.Properties.GetDataSourceRowByKeyValue(this.leGebiete.EditValue);
                this.information.Data.Add(gl);
                editOrt.setRegionInformation(this.information);
                editOrt.Save();

                this.uow.CommitChanges();
            }
        }

        /// <summary>
        /// Runs the checks in order; the first one that fails shows its message and returns false.
        /// `withDetails` adds the room name and rent checks. Most text minimums are 2 characters,
        /// so a name such as "A" is rejected.
        /// </summary>
        private bool validateNewOrt(Boolean withDetails)
        {
            if (this.txtStandortname.Text.Length < 2)
            {
                XtraMessageBox.Show(this, TLS_Standortnamenpruefen);
                return false;
            }

            // Only the length of the postal code is checked, and the minimum depends on the
            // country text. "D" and "F" need 5 characters; "CH", "LI", "FL" and "A" need 4. For
            // example, "CH" with "800" fails and with "8001" passes, and letters count like
            // digits.
            switch (this.cboLandeskennzeichen.Text)
            {
                case "D":
                    if (this.txtPLZ.Text.Length < 5)
                    {
                        XtraMessageBox.Show(this, TLS_Postleitzahlpruefen);
                        return false;
                    }
                    break;

                case "CH":
                    if (this.txtPLZ.Text.Length < 4)
                    {
                        XtraMessageBox.Show(this, TLS_Postleitzahlpruefen);
                        return false;
                    }
                    break;

                case "LI":
                case "FL":
                    if (this.txtPLZ.Text.Length < 4)
                    {
                        XtraMessageBox.Show(this, TLS_Postleitzahlpruefen);
                        return false;
                    }
                    break;

                case "F":
                    if (this.txtPLZ.Text.Length < 5)
                    {
                        XtraMessageBox.Show(this, TLS_Postleitzahlpruefen);
                        return false;
                    }
                    break;

                case "A":
                    if (this.txtPLZ.Text.Length < 4)
                    {
                        XtraMessageBox.Show(this, TLS_Postleitzahlpruefen);
                        return false;
                    }
                    break;
                default:
                    XtraMessageBox.Show(this, TLS_Landeskennzeichenhinterlegen);
                    return true;
            }
            if (this.txtOrt.Text.Length < 2)
            {
                XtraMessageBox.Show(this, TLS_Ortsnamepruefen);
                return false;
            }

            if (withDetails)
            {
                if (this.txtStandortDetailName.Text.Length < 2)
                {
                    XtraMessageBox.Show(this, TLS_Detailname);
                    return false;
                }
            }

            if (this.txtStrasse.Text.Length < 2)
            {
                XtraMessageBox.Show(this, TLS_Strassennamepruefen);
                return false;
            }

            if (withDetails)
            {
                try
                {
                    if (this.txtMietpreis.Text.Length < 1)
                        return true;

                    // The converted value is only used to detect bad input. A format or overflow
                    // error from `Convert.ToInt32` lands in the catch block and rejects the rent.
                    int i = Convert.ToInt32(this.txtMietpreis.EditValue);
                }
                catch
                {
                    XtraMessageBox.Show(this, TLS_Mietpreisfalsch);
                    return false;
                }
            }

            // The location short name needs at least 2 characters.
            if (this.txtKurzBezeichnung.Text.Length < 2)
            {
                XtraMessageBox.Show(this, TLS_Standortkuerzel);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks a room before it is saved. The name must be 2 to 49 characters, so 50 characters
        /// fail. The rent may be empty, but when given it must convert to decimal.
        /// </summary>
        private Boolean validateDetail()
        {
            if (this.txtStandortDetailName.Text.Length < 2 || this.txtStandortDetailName.Text.Length > 49)
            {
                XtraMessageBox.Show(this, TLS_Detailnamepruefen);
                return false;
            }

            decimal dc;

            try
            {
                if (this.txtMietpreis.Text.Length < 1)
                    return true;

                // Only the success of the conversion matters; `dc` is not used afterwards.
                dc = Convert.ToDecimal(this.txtMietpreis.EditValue);
            }
            catch
            {
                XtraMessageBox.Show(this, TLS_Mietpreisfalsch);
                return false;
            }
            


            return true;
        }

        /// <summary>
        /// The room is attached to the focused location row. `dataStatusDetail` chooses between
        /// creating a room and updating the one selected in `leDetails`. The toolbar's room-save
        /// button calls this handler as well.
        /// </summary>
        private void btnSaveDetail_Click(object sender, EventArgs e)
        {
            if (!validateDetail())
                return;

            tblKursstandorte standort = (tblKursstandorte)this.gridStandorte.GetRow(gridStandorte.FocusedRowHandle);

            //Neu
            if (this.dataStatusDetail == DataStatus.newMode)
            {
                tblKursortDetails neudetail = new tblKursortDetails(this.uow);

                neudetail.Raum = this.txtStandortDetailName.Text;
                // `Convert.ToDecimal` turns a null `EditValue` into 0, so an empty rent, which
                // `validateDetail` allows, is stored as 0.
                neudetail.Mietpreis = Convert.ToDecimal(this.txtMietpreis.EditValue);
                neudetail.Nutzungszeiten = getStringFromTimeSheetTable(dtSelectedZeiten);
                neudetail.Merkmal3 = this.memoEdit1.Text;
                // The location is written both to `refTotblKurstandorte` and to
                // `tblKursstandorte`.
                neudetail.refTotblKurstandorte = standort;
                neudetail.RaumIcon = picResource.Image;
                neudetail.RaumFarbe = this.colorEdit1.Color.ToArgb();
                // The participant-limit text is not checked by `validateDetail`. `Convert.ToInt32`
                // needs whole-number text here and throws `FormatException` for empty or
                // non-numeric text.
                neudetail.TeilnehmerLimit = Convert.ToInt32(this.txtTeilnehmerLimit.Text);
                neudetail.tblKursstandorte = standort;
                neudetail.Aktiv = this.chkAktivRaum.Checked;
                neudetail.admissionFeePerUsage = Convert.ToDecimal(this.txtKundenumlageJeEintritt.EditValue);
                neudetail.setTimeTable(this.timeTableList);
                neudetail.additionalWebInformation = this.chkAdditionalWebInformation.Checked;
                neudetail.additionalWebText = this.memoAdditionelText.Text;
                neudetail.CostCentre = this.txtKostenstelle.Text;
                neudetail.KurzNotiz = this.txtKurzNotiz.Text;
                neudetail.URLRaum = this.txtURLRoom.Text;

                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                    neudetail.repGuid = K3Daten.streamHelper.getGuid();
                    // As with locations, a new `repGuid` is set before the `anlegen` entry is
                    // written, here under the room class.
                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.raeume, replikationsStatus.repStatus.anlegen, neudetail.repGuid);
                }

                neudetail.UseAsExtraMarkedLocation = this.chkExtraStrongMarked.Checked;

                neudetail.Save();

                // The commit comes before the room is added to its location's collection, and
                // `IDtblStandortDetails` is read only after it, so `leDetails` can select the new
                // room by its ID.
                this.uow.CommitChanges();

                standort.xpStandortDetails.Add(neudetail);
                standort.Save();

                this.dataStatusDetail = DataStatus.editMode;




                // Rebinds the room lookup to this location's rooms and selects the new one.
                // Switching to `editMode` before this makes the next save update the room instead
                // of adding another.
                this.leDetails.Properties.DataSource = standort.xpStandortDetails;
                this.leDetails.EditValue = neudetail.IDtblStandortDetails;

                neudetail.Reload();

                this.leDetails.EditValue = neudetail.IDtblStandortDetails;
                this.dGVStandorte.RefreshDataSource();

                this.uow.CommitChanges();

                neudetail.Reload();

                this.leDetails.EditValue = neudetail.IDtblStandortDetails;

                // A sort value of 0 means "use the room ID", so the room with ID 57 gets
                // `Reihenfolge` 57; any other spin value is used as it is. This assignment comes
                // after the last commit, so it stays pending in `uow` until the next
                // `CommitChanges`.
                if (Convert.ToInt32(this.spinReihenfolge.EditValue) == 0)
                {
                    neudetail.Reihenfolge = neudetail.IDtblStandortDetails;
                }
                else
                {
                    neudetail.Reihenfolge = Convert.ToInt32(this.spinReihenfolge.EditValue);
                }
            }
            else
            {

                // Matches rooms by comparing the room ID and `leDetails.EditValue` as strings, so
                // `EditValue` must be non-null. Only the first match is updated; if nothing
                // matches, nothing is saved.
                foreach (tblKursortDetails detail in standort.xpStandortDetails)
                {
                    if (detail.IDtblStandortDetails.ToString() == this.leDetails.EditValue.ToString())
                    {
                        detail.Raum = this.txtStandortDetailName.Text;
                        detail.Mietpreis = Convert.ToDecimal(this.txtMietpreis.EditValue);
                        detail.Nutzungszeiten = getStringFromTimeSheetTable(dtSelectedZeiten);
                        detail.refTotblKurstandorte = standort;
                        detail.Merkmal3 = this.memoEdit1.Text;
                        detail.RaumIcon = picResource.Image;
                        detail.RaumFarbe = this.colorEdit1.Color.ToArgb();
                        detail.TeilnehmerLimit = Convert.ToInt32(this.txtTeilnehmerLimit.Text);
                        // Unlike the create path, an update stores the spin value unchanged,
                        // including 0.
                        detail.Reihenfolge = Convert.ToInt32(this.spinReihenfolge.EditValue);
                        detail.Aktiv = this.chkAktivRaum.Checked;
                        detail.admissionFeePerUsage = Convert.ToDecimal(this.txtKundenumlageJeEintritt.EditValue);
                        detail.additionalWebInformation = this.chkAdditionalWebInformation.Checked;
                        detail.additionalWebText = this.memoAdditionelText.Text;
                        detail.CostCentre = this.txtKostenstelle.Text;
                        detail.UseAsExtraMarkedLocation = this.chkExtraStrongMarked.Checked;
                        detail.KurzNotiz = this.txtKurzNotiz.Text;
                        detail.URLRaum = this.txtURLRoom.Text;
                        detail.setTimeTable(this.timeTableList);

                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.raeume, replikationsStatus.repStatus.aendern, detail.repGuid);
                        }

                        detail.Save();

                        this.uow.CommitChanges();
                        // Reloads the room collection and refreshes the grid so that the committed
                        // values are shown.
                        this.selectedStandort.xpStandortDetails.Reload();
                        this.dGVStandorte.RefreshDataSource();
                        break;
                    }

                }

            }


        }

        /// <summary>
        /// Opens the Participants view in new-participant mode, with location management set as the
        /// caller. Both global values are set back to their defaults after `GoTo` returns, so other
        /// callers of the view do not inherit them. The wait form is shown only if it is not
        /// already visible, and it is closed at the end.
        /// </summary>
        private void addNewTeilnehmer()
        {
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

            splashScreenManager1.SetWaitFormDescription(TLS_Stammdatenladen);

            K3Daten.globaleWerte.Instance().ParticipantsCaller = K3Daten.globaleWerte.ParticipamtsCallerEnum.schulungsorte;
            K3Daten.globaleWerte.Instance().ParticipantsNeuerTeilnehmer = true;

            DevExpress.Metro.Navigation.Navigation.GoTo<Participants>(this);

            K3Daten.globaleWerte.Instance().ParticipantsNeuerTeilnehmer = false;
            K3Daten.globaleWerte.Instance().ParticipantsCaller = K3Daten.globaleWerte.ParticipamtsCallerEnum.standard;

            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// A contact can only be added while a location is selected.
        /// </summary>
        private void btnNewContact_Click(object sender, EventArgs e)
        {
            if (this.selectedStandort == null)
                return;

            addNewTeilnehmer();
        }

        /// <summary>
        /// Opens the participant behind the focused contact row. The row's `TNID` column is passed
        /// through the global `ParticipantsTNID`, which is reset to 0 afterwards. With no focused
        /// row, nothing happens.
        /// </summary>
        private void gridAnsprechpartner_Click(object sender, EventArgs e)
        {
            DataRow drRow = this.gridAnsprechpartner.GetDataRow(this.gridAnsprechpartner.FocusedRowHandle);

            if (drRow == null)
                return;


            K3Daten.globaleWerte.Instance().ParticipantsCaller = K3Daten.globaleWerte.ParticipamtsCallerEnum.schulungsorte;

            K3Daten.globaleWerte.Instance().ParticipantsNeuerTeilnehmer = false;
            K3Daten.globaleWerte.Instance().ParticipantsTNID = Convert.ToInt32(drRow["TNID"].ToString());

            DevExpress.Metro.Navigation.Navigation.GoTo<Participants>(this);

            K3Daten.globaleWerte.Instance().ParticipantsTNID = 0;
            K3Daten.globaleWerte.Instance().ParticipantsCaller = K3Daten.globaleWerte.ParticipamtsCallerEnum.standard;
        }

        private void docNewAdress_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {

        }

        private void labelControl4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a JPG, GIF, BMP or PNG file and shows it in `picResource`. The room
        /// save stores that picture as `RaumIcon`.
        /// </summary>
        private void btnUploadPic_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter =
                    "Joint Photographic Experts Group (*.jpg)|*.jpg|Graphics Interchange Format (*.gif)|*.gif|Bitmap (*.bmp)|*.bmp|W3C Portable Network Graphics (*.png)|*.png";
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    string filePath = ofd.FileName;

                    FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);

                    picResource.Image = Image.FromStream(fs);
                }
            }

        }

        /// <summary>
        /// Passes the double-clicked room's ID to `loadStandort`.
        /// </summary>
        private void gridDetails_DoubleClick(object sender, EventArgs e)
        {
            tblKursortDetails row = (tblKursortDetails)this.gridDetails.GetRow(this.gridDetails.FocusedRowHandle);

            loadStandort(row.IDtblStandortDetails);
        }

        /// <summary>
        /// Starts a new location: `newMode` makes the next `saveOrt` create a record, and the
        /// fields are cleared for input.
        /// </summary>
        private void barNeuerStandort_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            unlockForm();
            this.dataStatus = DataStatus.newMode;
            clearFields();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            saveOrt();
        }

        /// <summary>
        /// Starts a new room and switches to the tab that holds the room fields.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            addNewRoom();
            this.tabDetails.SelectedTabPage = this.tabMisc;
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnSaveDetail_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Deletes the room selected in `leDetails` from `selectedStandort`. When replication is
        /// on, the `loeschen` entry is recorded first, using the room's `repGuid`. After removal
        /// the change is committed and `loadStandort(0)` is called. The `break` is required because
        /// the loop is enumerating the collection it just changed.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            foreach (tblKursortDetails detail in this.selectedStandort.xpStandortDetails)
            {
                if (detail.IDtblStandortDetails.ToString() == this.leDetails.EditValue.ToString())
                {

                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    {
                        K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.raeume, replikationsStatus.repStatus.loeschen, detail.repGuid);
                    }


                    this.selectedStandort.xpStandortDetails.Remove(detail);
                    this.uow.CommitChanges();




                    this.loadStandort(0);
                    break;
                }

            }
        }

        /// <summary>
        /// Reloads the contact list.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadAnsprechpartner();
        }

        private void neuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addNewTeilnehmer();
        }

        /// <summary>
        /// Opens the focused contact like `gridAnsprechpartner_Click`, but leaves
        /// `ParticipantsNeuerTeilnehmer` unchanged.
        /// </summary>
        private void detaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow drRow = this.gridAnsprechpartner.GetDataRow(this.gridAnsprechpartner.FocusedRowHandle);

            if (drRow == null)
                return;



            K3Daten.globaleWerte.Instance().ParticipantsCaller = K3Daten.globaleWerte.ParticipamtsCallerEnum.schulungsorte;
            K3Daten.globaleWerte.Instance().ParticipantsTNID = Convert.ToInt32(drRow["TNID"].ToString());

            DevExpress.Metro.Navigation.Navigation.GoTo<Participants>(this);

            K3Daten.globaleWerte.Instance().ParticipantsTNID = 0;
            K3Daten.globaleWerte.Instance().ParticipantsCaller = K3Daten.globaleWerte.ParticipamtsCallerEnum.standard;
        }

        private void barButtonItemDeleteDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Deleting the location is handed to `deleteStandort`.
        /// </summary>
        private void barButtonItemDeleteStandort_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            deleteStandort();
        }
    }
}
